/*
 * Drives a payment form that talks to a card terminal through a PosConnection and keeps its fee
 * fields in step with each other. InitConnection opens the link and sets the time-out.
 * doDocumntalTransaction checks the documental tab, builds an XML fragment from its fields and the
 * current reference, and hands it to doSend with the total. While the shared frmWaiting is
 * visible, timer1 runs; pc_DataReceived stops the timer, closes that form on the UI thread and
 * parses the reply. The calSum methods recompute totals from the amount fields, and the Read
 * methods fill the location combo boxes, with the zones depending on the selected state.
 */
using System;
using System.Data.OleDb;
using System.Drawing;
using System.Security;
using System.Windows.Forms;
using SAPOS_Library;
using sabt.DAL;
using sabt.Domain;
using sabt.Helpers;

namespace sabt
{
    public partial class frmPayment : Form
    {
        /// <summary>
        /// xml_ keeps the last request that was built; QStr is reused by each query method for its
        /// SQL text.
        /// </summary>
        private string xml_, QStr, TempRefNo;
        private bool IsLoaded;
        // The terminal's reply; DateTime is its date and time as text (yyyyMMddHHmmss).
        private string TermID, SerialNumber, BatchNumber, CustomerPan, DateTime, ResponseCode, ReferenceNumber, ConfirmTransaction, persianDate;
        private PosConnection pc = new PosConnection();
        /// <summary>
        /// A single waiting form lives as long as this form; in the constructor's handler, its
        /// visibility drives timer1 and the reference.
        /// </summary>
        private frmWaiting waitingform = new frmWaiting();

        public frmPayment()
        {
            InitializeComponent();
            pc.DataReceived += pc_DataReceived;
            // The waiting form is up once for each request sent: the time-out runs while it is, and the
            // next request gets a new reference.
            waitingform.VisibleChanged += (s, e) =>
            {
                timer1.Enabled = waitingform.Visible;
                TempRefNo = System.DateTime.Now.ToString("yyMMddHHmmss");
            };
        }

        /// <summary>
        /// Opens the link to the terminal (an open link is kept) and starts a new reference.
        /// </summary>
        private void InitConnection()
        {
            // If the link fails to open, the error is shown but the method goes on, so the
            // interval and reference are still set.
            if (!pc.Open(globals.__connectionType, globals.__port))
                Messaging.Error(pc.XmlError);
            // __delayTime is in seconds and Interval is in milliseconds: a delay of 30 gives
            // 30000.
            timer1.Interval = globals.__delayTime * 1000;
            // yyMMddHHmmss gives 12 digits that change once a second, so two references taken
            // within the same second are equal.
            TempRefNo = System.DateTime.Now.ToString("yyMMddHHmmss");
        }

        /// <summary>
        /// Runs on the library's thread: the waiting form is closed on the form's thread, and the
        /// reply is parsed here, where parseRecievedXML opens the receipt through Invoke.
        /// </summary>
        private void pc_DataReceived(string xml)
        {
            // BeginInvoke queues the work and returns at once, so parseRecievedXML below can start
            // before the timer is stopped and the form is closed.
            BeginInvoke(new Action(() =>
            {
                timer1.Enabled = false;
                if (waitingform.Visible)
                    waitingform.Close();
            }));
            parseRecievedXML(xml);
        }

        private void doDocumntalTransaction()
        {
            // Each check stops at the first failure and focuses the field so the user can correct
            // it; doSend runs only when every check passes.
            if (ValidateTextBoxValues(tcnt.SelectedTab))
            {
                if (cmbDocType1.SelectedIndex == -1)
                {
                    MessageBox.Show("نوع سند مشخص نشده است");
                    cmbDocType1.Focus();
                }
                else if (cmbDocType2.SelectedIndex == -1)
                {
                    MessageBox.Show("عنوان سند مشخص نشده است");
                    cmbDocType2.Focus();
                }
                else if (txtTotal.Text == "0")
                {
                    // Only the exact text 0 is matched here.
                    MessageBox.Show("مبالغ وارد نشده است");
                    txtTotal.Focus();
                }
                else if (Amount(txtDocPrice) > 999999999999999 || Amount(txtRegPay) > 999999999999999 || Amount(txtTax) > 999999999999999 || Amount(txtCommision) > 999999999999999
                    || Amount(txtAddedValueTax) > 999999999999999 || Amount(txtIssue) > 999999999999999 || Amount(txtTotal) > 999999999999999)
                {
                    // The cap is 15 digits (999,999,999,999,999); any single amount above it
                    // blocks the request.
                    MessageBox.Show("مقادیر وردی نامعتبر است");
                }
                else
                {
                    MyComboBoxItem docType = (MyComboBoxItem)cmbDocType1.SelectedItem, docItem = (MyComboBoxItem)cmbDocType2.SelectedItem;
                    // Text typed by the user goes through SecurityElement.Escape, so characters
                    // like < and & cannot break the XML. Amounts are sent with separators removed,
                    // and the combo items' Value codes are sent as they are. The fragment has no
                    // root element.
                    xml_ = "<TransactionType>Documental</TransactionType>" +
                           "<VendorName>" + SecurityElement.Escape(txtSalerName.Text) + "</VendorName>" +
                           "<VendorInternationalCode>" + SecurityElement.Escape(txtSalerCode.Text) + "</VendorInternationalCode>" +
                           "<BuyerName>" + SecurityElement.Escape(txtBuyerName.Text) + "</BuyerName>" +
                           "<BuyerInternationalCode>" + SecurityElement.Escape(txtBuyerCode.Text) + "</BuyerInternationalCode>" +
                           "<DocTypeCode>" + docType.Value + "</DocTypeCode>" +
                           "<DocTypeName>" + SecurityElement.Escape(docType.Text) + "</DocTypeName>" +
                           "<DocItemCode>" + docItem.Value + "</DocItemCode>" +
                           "<DocItemName>" + SecurityElement.Escape(docItem.Text) + "</DocItemName>" +
                           "<DocNo>" + SecurityElement.Escape(txtDocNo.Text) + "</DocNo>" +
                           "<DocPrice>" + txtDocPrice.Text.DelComma() + "</DocPrice>" +
                           "<RegistrationFee>" + txtRegPay.Text.DelComma() + "</RegistrationFee>" +
                           "<TaxFee>" + txtTax.Text.DelComma() + "</TaxFee>" +
                           "<NotaryFees>" + txtCommision.Text.DelComma() + "</NotaryFees>" +
                           "<AddedValueTax>" + txtAddedValueTax.Text.DelComma() + "</AddedValueTax>" +
                           "<ElectronicIssuanceFee>" + txtIssue.Text.DelComma() + "</ElectronicIssuanceFee>" +
                           "<TotalFee>" + txtTotal.Text.DelComma() + "</TotalFee>" +
                           "<ReferenceNumber>" + TempRefNo + "</ReferenceNumber>" +
                           "<PrgVer>" + Application.ProductVersion + "</PrgVer>";
                    // The total is passed as a number, parsed again from txtTotal.
                    doSend(xml_, Amount(txtTotal));
                }
            }
        }

        /// <summary>An amount field's value without thousands separators; empty counts as 0.</summary>
        private static long Amount(Control field)
        {
            string text = field.Text.DelComma().Trim();
            // Convert.ToInt64 throws a FormatException for non-digit text and an OverflowException
            // past the range of long; a field holding 1,250 yields 1250.
            return text.Length == 0 ? 0 : Convert.ToInt64(text);
        }

        private void calSum()
        {
            // txtDocPrice is not part of the sum: fees of 1000, 2000, 500, 90 and 10 give a total
            // of 3600, whatever the document price.
            txtTotal.Text = globals.Comma((Amount(txtRegPay) + Amount(txtTax) + Amount(txtCommision) + Amount(txtAddedValueTax) + Amount(txtIssue)).ToString());
        }

        /// <summary>One service's total, then the fees for the count; their handlers run calSumService2.</summary>
        private void calSumService1()
        {
            // A count of 3, a commission of 20000 and other incomes of 5000 give a per-service
            // total of 25000 and fees of 60000 and 15000; an empty count gives fees of 0.
            long count = Amount(txtSrvCount);
            txtSrvTotal.Text = globals.Comma((Amount(txtSrvCommission) + Amount(txtSrvOtherIncomes)).ToString());
            txtSrvvCommission.Text = globals.Comma((count * Amount(txtSrvCommission)).ToString());
            txtSrvvOtherIncomes.Text = globals.Comma((count * Amount(txtSrvOtherIncomes)).ToString());
        }

        private void calSumService2()
        {
            // Reads the fee fields that calSumService1 writes, so it shows current values only
            // after that method has run.
            txtSrvvTotal.Text = globals.Comma((Amount(txtSrvvCommission) + Amount(txtSrvvOtherIncomes)).ToString());
        }

        /// <summary>One inquiry's total, then the fees for the count and the grand total.</summary>
        private void calSumInquiry1()
        {
            long count = Amount(txtInquiryCount);
            // A count of 2 with an inquiry of 10000, a commission of 3000 and an e-inquiry of 1000
            // gives 14000 per inquiry and, through CalculateTotalPrice, 28000 in all.
            txtInquiryTotal.Text = globals.Comma((Amount(txtInquiry) + Amount(txtInquiryCommission) + Amount(txtEInquiry)).ToString());
            txtInquiryyTotalPrice.Text = globals.Comma((count * Amount(txtInquiry)).ToString());
            txtInquiryyCommission.Text = globals.Comma((count * Amount(txtInquiryCommission)).ToString());
            txtEInquiryTotal.Text = globals.Comma((count * Amount(txtEInquiry)).ToString());
            CalculateTotalPrice();
        }

        private void CalculateTotalPrice()
        {
            // Sums the three count-multiplied fields, so it reflects the count only after
            // calSumInquiry1 has written them.
            txtTotalPrice.Text = globals.Comma((Amount(txtInquiryyTotalPrice) + Amount(txtInquiryyCommission) + Amount(txtEInquiryTotal)).ToString());
        }

        private void calSumRemaining()
        {
            // The remaining amount plus its commission: 40000 and 2000 make 42000.
            txtRemainingTotal.Text = globals.Comma((Amount(txtRemaining) + Amount(txtRemainingCommission)).ToString());
        }

        private void calSumOnePage()
        {
            // Four fields are summed; an empty one counts as 0 through Amount.
            txtOnePage_TotalPrice.Text = globals.Comma((Amount(txtOnePage_RegPay) + Amount(txtOnePage_Changing) + Amount(txtOnePage_PagesPrice) + Amount(txtOnePage_Commision)).ToString());
        }

        private void ReadStates()
        {
            // The using block closes the connection on exit, also when a read throws.
            using (OleDbConnection conn = new OleDbConnection(baseDAL.AccessConnectionString))
            {
                QStr = "SELECT StateID, StateName FROM tblState ORDER BY StateID";
                OleDbCommand cmd = new OleDbCommand(QStr, conn);
                conn.Open();
                OleDbDataReader reader = cmd.ExecuteReader();
                // cmbState is not cleared first, so each call appends another full list of states.
                while (reader.Read())
                    cmbState.Items.Add(new MyComboBoxItem(reader["StateName"].ToString(), Convert.ToInt32(reader["StateID"])));
            }
        }

        /// <summary>The zones of the chosen state.</summary>
        private void ReadZones()
        {
            // Clearing first keeps zones from a previously chosen state out of the list.
            cmbZone.Items.Clear();
            using (OleDbConnection conn = new OleDbConnection(baseDAL.AccessConnectionString))
            {
                QStr = "SELECT ZoneID, ZoneName FROM tblZone WHERE StateID=? ORDER BY ZoneID";
                OleDbCommand cmd = new OleDbCommand(QStr, conn);
                // OleDb binds parameters to ? by position, not by name. A state must be selected,
                // since a null SelectedItem makes .Value throw a NullReferenceException.
                cmd.Parameters.AddWithValue("@StateID", ((MyComboBoxItem)cmbState.SelectedItem).Value);
                conn.Open();
                OleDbDataReader reader = cmd.ExecuteReader();
                while (reader.Read())
                    cmbZone.Items.Add(new MyComboBoxItem(reader["ZoneName"].ToString(), Convert.ToInt32(reader["ZoneID"])));
            }
        }

        /// <summary>Value 1 is a city region, 2 a non-city one (cmbRegion_SelectedIndexChanged picks the fee).</summary>
        private void ReadRegions()
        {
            cmbRegion.Items.Add(new MyComboBoxItem("شهری", 1));
            cmbRegion.Items.Add(new MyComboBoxItem("غیر شهری", 2));
        }
    }

    /// <summary>
    /// Shown modally while a request is at the terminal; the reply or the time-out closes it.
    /// </summary>
    internal class frmWaiting : Form
    {
        /// <summary>
        /// With ControlBox off and a fixed border, the user has no close button, so only code
        /// closes the dialog; RightToLeft lays out the label's right-to-left text.
        /// </summary>
        public frmWaiting()
        {
            Controls.Add(new Label { Text = "در انتظار پاسخ کارتخوان ...", Dock = DockStyle.Fill, TextAlign = ContentAlignment.MiddleCenter });
            ClientSize = new Size(300, 80);
            ControlBox = false;
            Font = new Font("Tahoma", 9.75F);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            RightToLeft = RightToLeft.Yes;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterScreen;
        }
    }
}
