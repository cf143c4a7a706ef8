/*
 * Collects payment details on tabs, checks them, builds an XML fragment and sends it to a card
 * terminal through `pc`. Each `do…Transaction` method checks its own tab and writes the fragment
 * into the shared `xml_` field. `doSend` then asks for confirmation and blocks on `waitingform`
 * while the terminal works. `parseRecievedXML` takes the terminal's reply, cuts its fields into
 * form fields and logs both messages. When the reply confirms success, it stores the transaction,
 * looks up the new row id and opens a report form. Both the send path and the reply path pick
 * their branch from `tcnt.SelectedIndex`, so the selected tab decides how a reply is stored.
 */
using DevExpress.XtraEditors;
using FarsiLibrary.Utils;
using NumberToWordsLib;
using sabt.DAL;
using sabt.Domain;
using sabt.Helpers;
using sabt.Properties;
using System;
using System.Data.OleDb;
using System.IO;
using System.Security;
using System.Windows.Forms;

namespace sabt
{
    public partial class frmPayment : Form
    {
        /// <summary>
        /// Builds and sends a service payment. The checks run in order, and only the first one that
        /// fails is reported, with focus moved to that control. Nothing is sent unless every check
        /// passes.
        /// </summary>
        private void doServiceTransaction()
        {
            // When `ValidateTextBoxValues` rejects the current tab, this method does nothing
            // further.
            if (ValidateTextBoxValues(tcnt.SelectedTab))
            {
                if (cmbServiceType.SelectedIndex == -1)
                {
                    MessageBox.Show("نوع سرویس مشخص نشده است");
                    cmbServiceType.Focus();
                }
                else if (txtSrvCount.Text == "0")
                {
                    // The comparison is on raw text, so only the exact string "0" is caught here.
                    MessageBox.Show("تعداد سرویس وارد نشده است");
                    txtSrvCount.Focus();
                }
                else if (txtSrvTotal.Text == "0")
                {
                    MessageBox.Show("مبالغ وارد نشده است");
                    txtSrvTotal.Focus();
                }
                else if (
                    Convert.ToInt64(txtSrvCount.Text.DelComma()) > 999999999999999
                    ||
                    Convert.ToInt64(txtFromDoc.Text.DelComma()) > 999999999999999
                    ||
                    Convert.ToInt64(txtToDoc.Text.DelComma()) > 999999999999999
                    ||
                    Convert.ToInt64(txtSrvvCommission.Text.DelComma()) > 999999999999999
                    ||
                    Convert.ToInt64(txtSrvvOtherIncomes.Text.DelComma()) > 999999999999999
                    ||
                    Convert.ToInt64(txtSrvvTotal.Text.DelComma()) > 999999999999999
                    )
                {
                    // Each amount is parsed after `DelComma` strips its separators. Any value
                    // above 999999999999999 (fifteen digits) stops the send. For example,
                    // "1,000,000,000,000,000" becomes 1000000000000000, which is over the limit.
                    MessageBox.Show("مقادیر وردی نامعتبر است");
                }
                else
                {
                    // The numeric code and display text both come from the item that
                    // `BindDocServices` added to the combo.
                    int ServiceTypeCode = ((MyComboBoxItem)cmbServiceType.SelectedItem).Value;
                    string ServiceTypeName = ((MyComboBoxItem)cmbServiceType.SelectedItem).Text;


                    // Only service code 207 adds the `StartSignWitness` and `EndSignWitness`
                    // elements from `txtFromDoc` and `txtToDoc`. Every other service type leaves
                    // them out.
                    if (ServiceTypeCode == 207)
                    {
                        // The fragment has no root element. Free-text values go through
                        // `SecurityElement.Escape`, which turns characters such as < and & into
                        // entities. Amounts only have their commas removed. The result is kept in
                        // `xml_` so that `parseRecievedXML` can write it to the log.
                        xml_ = "<TransactionType>Service</TransactionType><ServiceNumber>" + SecurityElement.Escape(txtSrvCount.Text) + "</ServiceNumber><ServiceTypeCode>" + ServiceTypeCode + "</ServiceTypeCode><ServiceTypeName>" + SecurityElement.Escape(ServiceTypeName) + "</ServiceTypeName><StartSignWitness>" + SecurityElement.Escape(txtFromDoc.Text) + "</StartSignWitness><EndSignWitness>" + SecurityElement.Escape(txtToDoc.Text) + "</EndSignWitness><ServiceFee>" + txtSrvTotal.Text.DelComma() + "</ServiceFee><TotalFee>" + txtSrvvTotal.Text.DelComma() + "</TotalFee><NotaryFees>" + txtSrvvCommission.Text.DelComma() + "</NotaryFees><OtherRegistrationFee>" + txtSrvvOtherIncomes.Text.DelComma() + "</OtherRegistrationFee><ReferenceNumber>" + TempRefNo + "</ReferenceNumber><PrgVer>" + Application.ProductVersion + "</PrgVer>";
                    }
                    else
                    {
                        xml_ = "<TransactionType>Service</TransactionType><ServiceNumber>" + SecurityElement.Escape(txtSrvCount.Text) + "</ServiceNumber><ServiceTypeCode>" + ServiceTypeCode + "</ServiceTypeCode><ServiceTypeName>" + SecurityElement.Escape(ServiceTypeName) + "</ServiceTypeName><ServiceFee>" + txtSrvTotal.Text.DelComma() + "</ServiceFee><TotalFee>" + txtSrvvTotal.Text.DelComma() + "</TotalFee><NotaryFees>" + txtSrvvCommission.Text.DelComma() + "</NotaryFees><OtherRegistrationFee>" + txtSrvvOtherIncomes.Text.DelComma() + "</OtherRegistrationFee><ReferenceNumber>" + TempRefNo + "</ReferenceNumber><PrgVer>" + Application.ProductVersion + "</PrgVer>";
                    }
                    // The amount confirmed and charged is `txtSrvvTotal`, not `txtSrvTotal`.
                    doSend(xml_, Convert.ToInt64(txtSrvvTotal.Text.DelComma()));
                }
            }
        }
        /// <summary>
        /// Builds and sends an inquiry payment. It checks the zone, plate number, region, count and
        /// total in that order before the range check.
        /// </summary>
        private void doInquiryTransaction()
        {
            if (ValidateTextBoxValues(tcnt.SelectedTab))
            {
                if (cmbZone.SelectedIndex == -1)
                {
                    MessageBox.Show("حوزه ثبتی مشخص نشده است");
                    cmbZone.Focus();
                }
                else if (string.IsNullOrEmpty(txtInquiryDocNo.Text.Trim()))
                {
                    // The text is trimmed first, so a plate number made only of spaces counts as
                    // missing.
                    MessageBox.Show("شماره پلاک ثبتی وارد نشده است");
                    txtInquiryDocNo.Focus();
                }
                else if (cmbRegion.SelectedIndex == -1)
                {
                    MessageBox.Show("منطقه شهری یا غیر شهری مشخص نشده است");
                    cmbRegion.Focus();
                }
                else if (txtInquiryCount.Text == "0")
                {
                    MessageBox.Show("تعداد استعلام وارد نشده است");
                    txtInquiryCount.Focus();
                }
                else if (txtInquiryTotal.Text == "0")
                {
                    MessageBox.Show("مبالغ وارد نشده است");
                    txtInquiryTotal.Focus();
                }
                else if (
                    Convert.ToInt64(txtInquiryCount.Text.DelComma()) > 999999999999999
                    ||
                    Convert.ToInt64(txtInquiryyTotalPrice.Text.DelComma()) > 999999999999999
                    ||
                    Convert.ToInt64(txtInquiryyCommission.Text.DelComma()) > 999999999999999
                    ||
                    Convert.ToInt64(txtTotalPrice.Text.DelComma()) > 999999999999999
                    )
                {
                    MessageBox.Show("مقادیر وردی نامعتبر است");
                }
                else
                {
                    // State and zone are sent as the integer `Value`s of the selected combo items.
                    int StateID = ((MyComboBoxItem)cmbState.SelectedItem).Value;
                    int ZoneID = ((MyComboBoxItem)cmbZone.SelectedItem).Value;

                    // `ServiceTypeCode` and `ServiceTypeName` come from `globals` rather than a
                    // combo. `RegionFee` is taken from `txtEInquiryTotal`.
                    xml_ = "<TransactionType>Inquiry</TransactionType><VendorName>" + SecurityElement.Escape(txtSalerNameInquiry.Text) + "</VendorName><VendorInternationalCode>" + SecurityElement.Escape(txtSalerCodeInquiry.Text) + "</VendorInternationalCode><ServiceNumber>" + SecurityElement.Escape(txtInquiryCount.Text) + "</ServiceNumber><ServiceTypeCode>" + globals.InquiryCode + "</ServiceTypeCode><ServiceTypeName>" + globals.InquiryName + "</ServiceTypeName><ServiceFee>" + txtInquiryTotal.Text.DelComma() + "</ServiceFee><TotalFee>" + txtTotalPrice.Text.DelComma() + "</TotalFee><InquiryFee>" + txtInquiryyTotalPrice.Text.DelComma() + "</InquiryFee><NotaryFees>" + txtInquiryyCommission.Text.DelComma() + "</NotaryFees><RegionFee>" + txtEInquiryTotal.Text.DelComma() + "</RegionFee><StateID>" + StateID.ToString() + "</StateID><ZoneID>" + ZoneID.ToString() + "</ZoneID><InquiryDocNo>" + SecurityElement.Escape(txtInquiryDocNo.Text) + "</InquiryDocNo><ReferenceNumber>" + TempRefNo + "</ReferenceNumber><PrgVer>" + Application.ProductVersion + "</PrgVer>";
                    // The amount confirmed and charged is `txtTotalPrice`.
                    doSend(xml_, Convert.ToInt64(txtTotalPrice.Text.DelComma()));
                }
            }
        }
        /// <summary>
        /// Builds and sends a payment of a remaining amount. Its only required field is the total.
        /// </summary>
        private void doRamainingTransaction()
        {
            if (ValidateTextBoxValues(tcnt.SelectedTab))
            {
                if (txtRemainingTotal.Text == "0")
                {
                    MessageBox.Show("مبالغ وارد نشده است");
                    txtRemainingTotal.Focus();
                }
                else if (
                    Convert.ToInt64(txtRemaining.Text.DelComma()) > 999999999999999
                    ||
                    Convert.ToInt64(txtRemainingCommission.Text.DelComma()) > 999999999999999
                    ||
                    Convert.ToInt64(txtRemainingTotal.Text.DelComma()) > 999999999999999
                    )
                {
                    MessageBox.Show("مقادیر وردی نامعتبر است");
                }
                else
                {
                    // The fragment has the same shape as the others: type, code, name, fees,
                    // reference number and program version.
                    xml_ = "<TransactionType>Remaining</TransactionType>" +
                                 "<ServiceTypeCode>" + globals.RemainingCode + "</ServiceTypeCode>" +
                                 "<ServiceTypeName>" + globals.RemainingName + "</ServiceTypeName>" +
                                 "<TotalFee>" + txtRemainingTotal.Text.DelComma() + "</TotalFee>" +
                                 "<RemainingFee>" + txtRemaining.Text.DelComma() + "</RemainingFee>" +
                                 "<NotaryFees>" + txtRemainingCommission.Text.DelComma() + "</NotaryFees>" +
                                 "<ReferenceNumber>" + TempRefNo + "</ReferenceNumber>" +
                                 "<PrgVer>" + Application.ProductVersion + "</PrgVer>";

                    // The amount confirmed and charged is `txtRemainingTotal`.
                    doSend(xml_, Convert.ToInt64(txtRemainingTotal.Text.DelComma()));
                }
            }
        }
        /// <summary>
        /// Builds and sends a one-page payment. It needs a non-zero total and five amounts within
        /// the fifteen-digit limit.
        /// </summary>
        private void doOnePageTransaction()
        {
            if (ValidateTextBoxValues(tcnt.SelectedTab))
            {
                if (txtOnePage_TotalPrice.Text == "0")
                {
                    MessageBox.Show("مبالغ وارد نشده است");
                    txtOnePage_TotalPrice.Focus();
                }
                else
                if (
                    Convert.ToInt64(txtOnePage_Commision.Text.DelComma()) > 999999999999999
                    ||
                    Convert.ToInt64(txtOnePage_Changing.Text.DelComma()) > 999999999999999
                    ||
                    Convert.ToInt64(txtOnePage_PagesPrice.Text.DelComma()) > 999999999999999
                    ||
                    Convert.ToInt64(txtOnePage_RegPay.Text.DelComma()) > 999999999999999
                    ||
                    Convert.ToInt64(txtOnePage_TotalPrice.Text.DelComma()) > 999999999999999
                    )
                {
                    MessageBox.Show("مقادیر وردی نامعتبر است");
                }
                else
                {
                    // The registration, changing and pages fees each get their own element, and
                    // the commission goes into `NotaryFees`.
                    xml_ = "<TransactionType>OnePage</TransactionType>" +
                                 "<ServiceTypeCode>" + globals.OnePageCode + "</ServiceTypeCode>" +
                                 "<ServiceTypeName>" + globals.OnePageName + "</ServiceTypeName>" +
                                 "<TotalFee>" + txtOnePage_TotalPrice.Text.DelComma() + "</TotalFee>" +
                                 "<RegistrationFee>" + txtOnePage_RegPay.Text.DelComma() + "</RegistrationFee>" +
                                 "<ChangingFee>" + txtOnePage_Changing.Text.DelComma() + "</ChangingFee>" +
                                 "<PagesPriceFee>" + txtOnePage_PagesPrice.Text.DelComma() + "</PagesPriceFee>" +
                                 "<NotaryFees>" + txtOnePage_Commision.Text.DelComma() + "</NotaryFees>" +
                                 "<ReferenceNumber>" + TempRefNo + "</ReferenceNumber>" +
                                 "<PrgVer>" + Application.ProductVersion + "</PrgVer>";

                    doSend(xml_, Convert.ToInt64(txtOnePage_TotalPrice.Text.DelComma()));
                }
            }
        }
        /// <summary>
        /// Hands a built fragment to the terminal after two yes/no prompts. A No on either prompt
        /// returns before anything is sent.
        /// </summary>
        private void doSend(string xml, long TotalPrice)
        {
            // The amount is shown in Persian words through `HumanReadableInteger.NumberToText`, so
            // the user confirms the written sum.
            if (MessageBox.Show(
                String.Format("مبلغ تراکنش '{0}' ریال را تایید می نمایید",
                HumanReadableInteger.NumberToText(TotalPrice, Language.Persian))
                , "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // The second prompt asks whether the card terminal is ready. It also tells the user to
            // keep the form open until the three-part receipt is printed.
            if (MessageBox.Show("دستگاه پوز آماده دریافت اطلاعات می باشد ؟\r (تا پایان انجام تراکنش و دریافت رسید سه برگی ، فرم پرداخت را نبندید)", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                return;

            // The connection type picks socket or serial port inside `pc`. On success,
            // `ShowDialog` blocks here until `waitingform` is closed, for example by
            // `timer1_Tick`. On failure, `pc.XmlError` is shown.
            if (pc.Send(xml, globals.__connectionType))
            {
                waitingform.ShowDialog();
            }
            else
                Messaging.Error(pc.XmlError);
            
        }
        /// <summary>
        /// Turns the terminal's reply into field values, logs the exchange and, on success, stores
        /// the transaction for the selected tab and opens its report.
        /// </summary>
        private void parseRecievedXML(string xml)
        {
            // The match is exact, including the trailing carriage return. A refusal in any other
            // form goes on to parsing.
            if (xml == "<ConfirmTransaction>NO</ConfirmTransaction>\r")
                return;
            // Each added offset is the length of its opening tag. "<TerminalId>" is 12 characters,
            // so the value starts 12 characters after the tag's index. Its length runs up to the
            // closing tag. For example, "<TerminalId>ABC</TerminalId>" at index 0 gives start 12
            // and length 3, which yields "ABC".
            TermID = xml.Substring(xml.IndexOf("<TerminalId>") + 12, xml.IndexOf("</TerminalId>") - (xml.IndexOf("<TerminalId>") + 12));
            // The other seven tags use the same rule: 14, 13, 13, 10, 14, 17 and 20 are the
            // lengths of their opening tags. Every tag must be present. If one is missing,
            // `IndexOf` gives -1 and `Substring` throws.
            SerialNumber = xml.Substring(xml.IndexOf("<SerialNumber>") + 14, xml.IndexOf("</SerialNumber>") - (xml.IndexOf("<SerialNumber>") + 14));
            BatchNumber = xml.Substring(xml.IndexOf("<BatchNumber>") + 13, xml.IndexOf("</BatchNumber>") - (xml.IndexOf("<BatchNumber>") + 13));
            CustomerPan = xml.Substring(xml.IndexOf("<CustomerPan>") + 13, xml.IndexOf("</CustomerPan>") - (xml.IndexOf("<CustomerPan>") + 13));
            // This assigns a string member named `DateTime`. In expressions in this class, the
            // bare name refers to that member rather than to the `System.DateTime` type.
            DateTime = xml.Substring(xml.IndexOf("<DateTime>") + 10, xml.IndexOf("</DateTime>") - (xml.IndexOf("<DateTime>") + 10));
            ResponseCode = xml.Substring(xml.IndexOf("<ResponseCode>") + 14, xml.IndexOf("</ResponseCode>") - (xml.IndexOf("<ResponseCode>") + 14));
            // When stored, this reference is prefixed with `globals.__uCode`.
            ReferenceNumber = xml.Substring(xml.IndexOf("<ReferenceNumber>") + 17, xml.IndexOf("</ReferenceNumber>") - (xml.IndexOf("<ReferenceNumber>") + 17));
            ConfirmTransaction = xml.Substring(xml.IndexOf("<ConfirmTransaction>") + 20, xml.IndexOf("</ConfirmTransaction>") - (xml.IndexOf("<ConfirmTransaction>") + 20));

            try
            {
                // The terminal's DateTime is read as yyyyMMdd from its first 8 characters and
                // turned into a Persian date. Only its first 10 characters are kept. If parsing
                // fails, persianDate is left empty rather than keeping an earlier payment's date.
                persianDate = Convert.ToDateTime(
                    DateTime.Substring(0, 4) + "-" +
                    DateTime.Substring(4, 2) + "-" +
                    DateTime.Substring(6, 2)).ToPersianDate().ToString().Substring(0, 10);
            }
            catch { persianDate = ""; }

            #region Log file

            // Logging happens only when `globals.__hasLog` is set. It writes one file per reply.
            if (globals.__hasLog)
            {
                // `System.DateTime` is spelled out because the bare name in an expression would
                // resolve to the string member assigned above.
                DateTime sd = System.DateTime.Now;
                // The name is the four-digit year followed by month, day, hour, minute and second,
                // each padded to two digits, with no extension. Two replies in the same second get
                // the same name.
                string filename = sd.Year.ToString() +
                                  sd.Month.ToString().PadLeft(2, '0') +
                                  sd.Day.ToString().PadLeft(2, '0') +
                                  sd.Hour.ToString().PadLeft(2, '0') +
                                  sd.Minute.ToString().PadLeft(2, '0') +
                                  sd.Second.ToString().PadLeft(2, '0');

                // `StreamWriter(path)` creates or overwrites the file, and it throws if the log
                // folder under the startup path does not exist.
                TextWriter log = new StreamWriter(Application.StartupPath + @"\log\" + filename);

                log.WriteLine("Sended Xml");
                log.WriteLine(xml_);
                log.WriteLine("Recieved Xml");
                // The `CustomerPan` element is cut out before logging. The text before its opening
                // tag is joined to the text after its closing tag, and 14 is the length of
                // "</CustomerPan>".
                log.WriteLine(xml.Substring(0, xml.IndexOf("<CustomerPan>")) + xml.Substring(xml.IndexOf("</CustomerPan>") + 14));
                // `Close` flushes the writer and releases the file.
                log.Close();

            }
            #endregion

            // The transaction is saved and reported only when the terminal confirms with "Yes" and
            // the response code is exactly "0". Any other reply leaves nothing stored.
            if (ConfirmTransaction == "Yes")
            {
                if (ResponseCode == "0")
                {
                    // This static `Control` setting turns off the cross-thread access check for
                    // every control in the process, not just this form.
                    CheckForIllegalCrossThreadCalls = false;


                    // The branch is chosen by the tab selected now, when the reply arrives. It
                    // must still be the tab whose data was sent. Index 5 has no action.
                    switch (tcnt.SelectedIndex)
                    {
                        case 0:
                            {
                                // The numeric type comes from the second document combo. The
                                // stored name joins both combos' texts with " - ".
                                int TransactionType = ((MyComboBoxItem)cmbDocType2.SelectedItem).Value;
                                string TransactionTypeName = ((MyComboBoxItem)cmbDocType1.SelectedItem).Text;

                                string TransactionTypeName2 = ((MyComboBoxItem)cmbDocType2.SelectedItem).Text;

                                // `insertTransaction` takes its values by position, with "0" or 0
                                // filling slots this transaction type does not use.
                                // `TermID.Substring(1)` drops the first character of the terminal
                                // id. A false result shows an error and opens no report.
                                if (
                                    !transaction.insertTransaction(
                                        txtSalerName.Text,
                                        txtSalerCode.Text,
                                        txtBuyerName.Text,
                                        txtBuyerCode.Text,
                                        txtDocNo.Text,
                                        txtDocPrice.Text,
                                        TransactionType.ToString(),
                                        TransactionTypeName + " - " + TransactionTypeName2,
                                        globals.__uCode + ReferenceNumber, "",
                                        txtRegPay.Text.DelComma(),
                                        txtCommision.Text.DelComma(),
                                        txtTax.Text.DelComma(),
                                        "0",
                                        "0",
                                        "0",
                                        txtAddedValueTax.Text.Trim().DelComma(),
                                        txtIssue.Text.Trim().DelComma(),
                                        txtTotal.Text.DelComma(),
                                        TermID.Substring(1),
                                        SerialNumber,
                                        BatchNumber,
                                        CustomerPan,
                                        DateTime,
                                        persianDate,
                                        (short)Enums.enumTransactionType.Documental,
                                        0, 0, 0, "", 0, 0, 0
                                        )
                                    )
                                {
                                    MessageBox.Show("اشکال در ذخیره اطلاعات", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    string TrID = "";

                                    #region GetTransactionId
                                    // The id of the row just saved is taken as the highest `iTrID`
                                    // in the table, so this query has to follow the insert
                                    // directly.
                                    QStr = "SELECT MAX(iTrID) FROM tblTransAction";

                                    // The `using` block closes the connection once the single
                                    // value has been read.
                                    using (OleDbConnection conn = new OleDbConnection(baseDAL.AccessConnectionString))
                                    {
                                        OleDbCommand command; OleDbDataReader dataReader;

                                        command = new OleDbCommand(QStr, conn);
                                        conn.Open();
                                        dataReader = command.ExecuteReader();
                                        dataReader.Read();
                                        TrID = dataReader[0].ToString();
                                    }
                                    #endregion

                                    // The report kind includes the commission unless the tax text
                                    // is exactly "0".
                                    short TrKind = (short)Enums.enumTransactionReportKind.IncludeCommision;

                                    if (txtTax.Text == "0")
                                        TrKind = (short)Enums.enumTransactionReportKind.NotIncludeCommision;

                                    // `Invoke` runs `ShowReport` on the thread that owns this form
                                    // and waits for it to return.
                                    this.Invoke(new Action<string, int>(ShowReport), TrID, TrKind);


                                }
                                break;
                            }
                        case 1:
                            {
                                // A service row uses the selected service's code and text as its
                                // transaction type and name.
                                int TransactionType = ((MyComboBoxItem)cmbServiceType.SelectedItem).Value;
                                string TransactionTypeName = ((MyComboBoxItem)cmbServiceType.SelectedItem).Text;

                                // Buyer, seller and document fields are left empty. The service
                                // count and the from/to document numbers are stored as numbers.
                                if (
                                    !transaction.insertTransaction(
                                        "", "",
                                        "", "", "0",
                                        txtSrvTotal.Text.DelComma(),
                                        TransactionType.ToString(),
                                        TransactionTypeName,
                                        globals.__uCode + ReferenceNumber, "", "0",
                                        txtSrvvCommission.Text.DelComma(),
                                        "0",
                                        txtSrvvOtherIncomes.Text.DelComma(),
                                        "0",
                                        "0",
                                        "0",
                                        "0",
                                        txtSrvvTotal.Text.DelComma(),
                                        TermID.Substring(1),
                                        SerialNumber,
                                        BatchNumber,
                                        CustomerPan,
                                        DateTime,
                                        persianDate,
                                        (short)Enums.enumTransactionType.Service,
                                        Convert.ToInt64(txtSrvCount.Text.DelComma()),
                                        Convert.ToInt64(txtFromDoc.Text.DelComma()),
                                        Convert.ToInt64(txtToDoc.Text.DelComma()),

                                        "", 0, 0, 0
                                        )
                                    )
                                {
                                    MessageBox.Show("اشکال در ذخیره اطلاعات", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    string TrID = "";

                                    #region GetTransactionId
                                    QStr = "SELECT MAX(iTrID) FROM tblTransAction";

                                    using (OleDbConnection conn = new OleDbConnection(baseDAL.AccessConnectionString))
                                    {
                                        OleDbCommand command; OleDbDataReader dataReader;

                                        command = new OleDbCommand(QStr, conn);
                                        conn.Open();
                                        dataReader = command.ExecuteReader();
                                        dataReader.Read();
                                        TrID = dataReader[0].ToString();
                                    }
                                    #endregion
                                    // Service rows open the report in its service layout.
                                    this.Invoke(new Action<string, int>(ShowReport), TrID, (int)Enums.enumTransactionReportKind.ServiceTrans);
                                }
                                break;
                            }
                        case 2:
                            {
                                // The combo values are narrowed to `byte` and `short` before they
                                // are stored.
                                byte StateID = (byte)((MyComboBoxItem)cmbState.SelectedItem).Value;
                                short ZoneID = (short)((MyComboBoxItem)cmbZone.SelectedItem).Value;

                                // An inquiry row stores the seller, the inquiry and region fees,
                                // the count, the plate number, and the state and zone ids.
                                if (
                                    !transaction.insertTransaction(
                                        txtSalerNameInquiry.Text,
                                        txtSalerCodeInquiry.Text,
                                        "",
                                        "", "0",
                                        txtInquiryTotal.Text.DelComma(),
                                        globals.InquiryCode,
                                        globals.InquiryName,
                                        globals.__uCode + ReferenceNumber, "", "0",
                                        txtInquiryyCommission.Text.DelComma(),
                                        "0",
                                        "0",
                                        txtInquiryyTotalPrice.Text.DelComma(),
                                        "0",
                                        txtEInquiryTotal.Text.Trim().DelComma(),
                                        "0",
                                        txtTotalPrice.Text.DelComma(),
                                        TermID.Substring(1),
                                        SerialNumber,
                                        BatchNumber,
                                        CustomerPan,
                                        DateTime, persianDate,
                                        (short)Enums.enumTransactionType.Inquiry,
                                        Convert.ToInt64(txtInquiryCount.Text.DelComma()),
                                        0, 0, txtInquiryDocNo.Text,
                                        StateID,
                                        ZoneID,
                                        0
                                        )
                                    )
                                {
                                    MessageBox.Show("اشکال در ذخیره اطلاعات", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    string TrID = "";

                                    #region GetTransactionId
                                    QStr = "SELECT MAX(iTrID) FROM tblTransAction";
                                    using (OleDbConnection conn = new OleDbConnection(baseDAL.AccessConnectionString))
                                    {
                                        OleDbCommand command; OleDbDataReader dataReader;

                                        command = new OleDbCommand(QStr, conn);
                                        conn.Open();
                                        dataReader = command.ExecuteReader();
                                        dataReader.Read();
                                        TrID = dataReader[0].ToString();
                                    }
                                    #endregion
                                    // Inquiry rows open the report in its inquiry layout.
                                    this.Invoke(new Action<string, int>(ShowReport), TrID, (int)Enums.enumTransactionReportKind.InquiryTrans);
                                }
                                break;

                            }
                        case 3:
                            {
                                // A remaining-amount row carries only the commission, the
                                // remaining amount and the total; the rest are zero or empty.
                                if (
                                    !transaction.insertTransaction(
                                        "", "",
                                        "", "", "0", "0",
                                        globals.RemainingCode,
                                        globals.RemainingName,
                                        globals.__uCode + ReferenceNumber, "", "0",
                                        txtRemainingCommission.Text.DelComma(),
                                        "0",
                                        "0",
                                        "0",
                                        txtRemaining.Text.DelComma(),
                                        "0",
                                        "0",
                                        txtRemainingTotal.Text.DelComma(),
                                        TermID.Substring(1), SerialNumber, BatchNumber, CustomerPan, DateTime, persianDate,
                                        (short)Enums.enumTransactionType.Remaining, 0, 0, 0, "", 0, 0, 0
                                        )
                                    )
                                {
                                    MessageBox.Show("اشکال در ذخیره اطلاعات", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    string TrID = "";

                                    #region GetTransactionId
                                    QStr = "SELECT MAX(iTrID) FROM tblTransAction";
                                    using (OleDbConnection conn = new OleDbConnection(baseDAL.AccessConnectionString))
                                    {
                                        OleDbCommand command; OleDbDataReader dataReader;

                                        command = new OleDbCommand(QStr, conn);
                                        conn.Open();
                                        dataReader = command.ExecuteReader();
                                        dataReader.Read();
                                        TrID = dataReader[0].ToString();
                                    }
                                    #endregion
                                    // Remaining-amount rows open the report in their own layout.
                                    this.Invoke(new Action<string, int>(ShowReport), TrID, (int)Enums.enumTransactionReportKind.RemainingTrans);
                                }
                                break;

                            }
                        case 4:
                            {
                                // A one-page row stores the registration, commission, changing,
                                // pages-price and total amounts.
                                if (
                                    !transaction.insertTransaction(
                                        "", "",
                                        "", "", "0", "0",
                                        globals.OnePageCode,
                                        globals.OnePageName,
                                        globals.__uCode + ReferenceNumber, "",
                                        txtOnePage_RegPay.Text.DelComma(),
                                        txtOnePage_Commision.Text.DelComma(),
                                        "0",
                                        "0",
                                        "0",
                                        "0",
                                        txtOnePage_Changing.Text.DelComma(),
                                        txtOnePage_PagesPrice.Text.DelComma(),
                                        txtOnePage_TotalPrice.Text.DelComma(),
                                        TermID.Substring(1), SerialNumber, BatchNumber, CustomerPan, DateTime, persianDate,
                                        (short)Enums.enumTransactionType.OnePage, 0, 0, 0, "", 0, 0, 0
                                        )
                                    )
                                {
                                    MessageBox.Show("اشکال در ذخیره اطلاعات", "Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                }
                                else
                                {
                                    string TrID = "";

                                    #region GetTransactionId
                                    QStr = "SELECT MAX(iTrID) FROM tblTransAction";
                                    using (OleDbConnection conn = new OleDbConnection(baseDAL.AccessConnectionString))
                                    {
                                        OleDbCommand command; OleDbDataReader dataReader;

                                        command = new OleDbCommand(QStr, conn);
                                        conn.Open();
                                        dataReader = command.ExecuteReader();
                                        dataReader.Read();
                                        TrID = dataReader[0].ToString();
                                    }
                                    #endregion
                                    // One-page rows open the report in their own layout.
                                    this.Invoke(new Action<string, int>(ShowReport), TrID, (int)Enums.enumTransactionReportKind.OnePageTrans);
                                }
                                break;
                            }
                        // Index 5 stores nothing and opens no report.
                        case 5:
                            {
                                break;
                            }


                    }

                }
            }

        }
        /// <summary>
        /// Opens a report for one stored transaction. `trKind` is narrowed to `short` for the
        /// report's `kind`.
        /// </summary>
        private void ShowReport(string TrID, int trKind)
        {

            frmReport frm = new frmReport();
            frm.kind = (short)trKind;
            frm.TrID = TrID;
            // The report gets the same MDI parent, so it opens inside the same main window. `Show`
            // is non-modal, so the payment form stays usable.
            frm.MdiParent = this.MdiParent;
            frm.Show();


        }
        /// <summary>
        /// Releases the terminal link when the form closes. Connection type 0 closes the socket;
        /// any other type closes the serial port.
        /// </summary>
        private void frmPayment_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (globals.__connectionType == 0)
            {
                pc.CloseSocket();
            }
            else
            {
                try
                {
                    // Exceptions from closing the port are swallowed, so closing the form does not
                    // fail on them.
                    pc.ClosePort();
                }
                catch { }
            }
        }
        /// <summary>
        /// Recomputes the totals through `calSum` whenever this amount changes.
        /// </summary>
        private void txtAmount_EditValueChanged(object sender, EventArgs e)
        {
            calSum();
        }
        /// <summary>
        /// Recomputes the totals through `calSum` whenever other incomes change.
        /// </summary>
        private void txtOtherIncomes_EditValueChanged(object sender, EventArgs e)
        {
            calSum();
        }
        /// <summary>
        /// Prepares the form the first time it is shown: it removes a tab, opens the terminal
        /// connection and fills the fixed fields and combos.
        /// </summary>
        private void frmPayment_Shown(object sender, EventArgs e)
        {
            // This runs before anything else. The tabs after index 4 move down one place, so the
            // index cases in `btnSend_Click` and `parseRecievedXML` refer to positions after this
            // removal.
            tcnt.TabPages.RemoveAt(4);

            // `IsLoaded` stays false while the connection opens and the combos fill, and is set
            // true only at the end of setup.
            IsLoaded = false;
            InitConnection();
            // The user code is padded to 21 characters with 'x'. For example, "1234" becomes
            // "1234" followed by 17 x's.
            txtRefNo.Text = globals.__uCode.PadRight(21, 'x');
            // The configured fees are shown with thousands separators through `globals.Comma`.
            txtIssue.Text = sabt.Helpers.globals.Comma(GeneralConfigurations.ElectronicIssuanceFee);
            txtInquiry.Text = sabt.Helpers.globals.Comma(GeneralConfigurations.InquiryFee);
            ReadStates();
            ReadRegions();
            BindDocTypes();
            BindDocServices();

            IsLoaded = true;

        }
        /// <summary>
        /// Appends one item per configured service without clearing first, so a second call would
        /// duplicate the list.
        /// </summary>
        private void BindDocServices()
        {
            foreach (var item in GeneralConfigurations.DocServices)
            {
                cmbServiceType.Items.Add(new MyComboBoxItem(item.Key, item.Value));
            }
        }
        /// <summary>
        /// Clears and refills the second document combo with the items whose usage matches the
        /// selected first combo's `Value`. It needs an item selected in `cmbDocType1`.
        /// </summary>
        private void BindDocItems()
        {
            cmbDocType2.Items.Clear();
            foreach (var item in GeneralConfigurations.GetKeyValueByUsage(Keywords.DocItem, ((MyComboBoxItem)cmbDocType1.SelectedItem).Value))
            {
                cmbDocType2.Items.Add(new MyComboBoxItem(item.Key, item.Value));
            }
        }
        /// <summary>
        /// Appends one item per configured document type without clearing first.
        /// </summary>
        private void BindDocTypes()
        {
            foreach (var item in GeneralConfigurations.DocTypes)
            {
                cmbDocType1.Items.Add(new MyComboBoxItem(item.Key, item.Value));
            }
        }
        /// <summary>
        /// Sends the transaction for the selected tab. Indexes 0 to 3 map to documentary, service,
        /// inquiry and remaining; any other index does nothing.
        /// </summary>
        private void btnSend_Click(object sender, EventArgs e)
        {
            switch (tcnt.SelectedIndex)
            {
                case 0: doDocumntalTransaction(); break;
                case 1: doServiceTransaction(); break;
                case 2: doInquiryTransaction(); break;
                case 3: doRamainingTransaction(); break;
            }

        }
        /// <summary>
        /// Handles a terminal timeout. The timer is disabled first so it fires only once. Closing
        /// `waitingform` releases the `ShowDialog` call in `doSend`, and then the timeout message
        /// is shown.
        /// </summary>
        private void timer1_Tick(object sender, EventArgs e)
        {
            timer1.Enabled = false;
            waitingform.Close();
            ShowTimeOutMessage();
        }

    }
}
