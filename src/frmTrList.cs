/*
 * Lists transactions from an Access data file chosen by Persian year, in a read-only grid filtered
 * by a date range, a record type and a nonzero payment column, and sorted by one chosen field.
 * Every refresh goes through loadData. It checks the dates, builds the SELECT text into QStr,
 * binds the reader to bsMain and records the year in loadedYear. The radio button handlers and the
 * show button call it, guarded by IsLoaded so the setup in Shown does not set off reloads. The
 * bottom buttons act on the first selected grid row or on QStr: they open report forms, or open
 * the edit panel, whose save writes five fields back to the year file the rows came from.
 */
using System;
using System.Linq;
using System.Text;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using System.Data.OleDb;
using sabt.Domain;


namespace sabt
{
    public partial class frmTrList : Form
    {
        /// <summary>
        /// The SELECT text from the last loadData call; btnList_Click passes it to the report form
        /// as param1.
        /// </summary>
        private string QStr = "";
        /// <summary>
        /// While false, the CheckedChanged handlers (except rbStatusAll's) and the show button skip
        /// loadData. This keeps setup in Shown and Load from running queries before the dates are
        /// set.
        /// </summary>
        private bool IsLoaded = false;
        string connectionStringName = string.Empty;
        
        /// <summary>
        /// Rebuilt on every loadData call from the start date's Persian year, so it follows the
        /// date picker rather than loadedYear.
        /// </summary>
        string connectionString = string.Empty;
        // The Persian year whose file the rows on screen were read from.
        private int loadedYear;
        public frmTrList()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Validates the date range, then queries tblTransaction in the start date's year file and
        /// binds the result. If any check fails, the grid and loadedYear are left as they were.
        /// </summary>
        private void loadData()
        {
            connectionString = DAL.baseDAL.GetAccessConnectionString(_selectedYear);
            StringBuilder errorMessage = new StringBuilder();
            if (FarsiLibrary.Utils.PersianDateConverter.ToPersianDate(this.dpFromDate.SelectedDateTime) > FarsiLibrary.Utils.PersianDateConverter.ToPersianDate(System.DateTime.Now))
            {
                errorMessage.Append("تاریخ شروع گزارش نباید بزگتر از امروز باشد. \n");
            }
            if (FarsiLibrary.Utils.PersianDateConverter.ToPersianDate(this.dpToDate.SelectedDateTime) > FarsiLibrary.Utils.PersianDateConverter.ToPersianDate(System.DateTime.Now))
            {
                errorMessage.Append("تاریخ پایان گزارش نباید بزگتر از امروز باشد. \n");
            }
            // The data file is picked by the start date's Persian year, so both ends must fall in
            // the same Persian year for the range to be covered by one file.
            if (FarsiLibrary.Utils.PersianDateConverter.ToPersianDate(this.dpToDate.SelectedDateTime).Year != FarsiLibrary.Utils.PersianDateConverter.ToPersianDate(this.dpFromDate.SelectedDateTime).Year)
            {
                errorMessage.Append("بازه انتخابی تاریخ باید درون یک سال باشد \n");
            }

            // All failed checks are joined into one warning, so the user sees every problem at
            // once.
            if (!string.IsNullOrEmpty(errorMessage.ToString()))
            {
                Messaging.Warn(errorMessage.ToString());
                return;
            }
            else
            {

                // The slicing expects eight digits in month-day-year order once the slashes are
                // removed. For example, 03/21/2024 becomes 03212024, then 2024 + 03 + 21 =
                // 20240321.
                string fromDate = FarsiLibrary.Utils.PersianDateConverter.ToGregorianDate(this.dpFromDate.SelectedDateTime);
                fromDate = fromDate.Replace("/", "");
                fromDate = fromDate.Substring(4, 4) + fromDate.Substring(0, 2) + fromDate.Substring(2, 2);
                string toDate = FarsiLibrary.Utils.PersianDateConverter.ToGregorianDate(this.dpToDate.SelectedDateTime);
                toDate = toDate.Replace("/", "");
                toDate = toDate.Substring(4, 4) + toDate.Substring(0, 2) + toDate.Substring(2, 2);
                // yyyyMMdd strings sort as text in date order, so comparing the first eight
                // characters of sTrDate with BETWEEN selects whole days, both ends included.
                string tempWhereStr = " (LEFT(sTrDate,8) BETWEEN '" + fromDate + "' AND '" + toDate + "')";
                string temporderBy = " ";
                // The three sort buttons share groupBox2, so at most one applies. With none
                // checked, temporderBy stays a single space and no ORDER BY is added.
                if (rbSortByDate.Checked)
                    temporderBy = " ORDER BY sTrDate";
                if (rbSortByDocNo.Checked)
                    temporderBy = " ORDER BY iTrDocNo";
                if (rbSortByDocPrice.Checked)
                    temporderBy = " ORDER BY iTrDocPrice";


                // Status and payment buttons sit in separate group boxes, so one of each can be
                // checked and their conditions are joined with AND. rbStatusAll and rbPayTotal add
                // no condition.
                if (rbStatusDocs.Checked)
                    tempWhereStr = tempWhereStr + " AND iTrType=1";
                if (rbStatusServices.Checked)
                    tempWhereStr = tempWhereStr + " AND iTrType=2";
                if (rbStatusInquiry.Checked)
                    tempWhereStr = tempWhereStr + " AND iTrType=3";
                if (rbStatusRemaining.Checked)
                    tempWhereStr = tempWhereStr + " AND iTrType=4";
                if (rbStatusOnePage.Checked)
                    tempWhereStr = tempWhereStr + " AND iTrType=5";
                if (rbPayRegPay.Checked)
                    tempWhereStr = tempWhereStr + " AND iTrRegPay<>0";
                if (rbPayTax.Checked)
                    tempWhereStr = tempWhereStr + " AND iTrTax<>0";
                if (rbPayComission.Checked)
                    tempWhereStr = tempWhereStr + " AND iTrComission<>0";
                if (rbPayOtherIncomes.Checked)
                    tempWhereStr = tempWhereStr + " AND iTrOtherIncomes<>0";
                if (rbPayInquiry.Checked)
                    tempWhereStr = tempWhereStr + " AND iTrInquiry<>0";
                if (rbPayRemaining.Checked)
                    tempWhereStr = tempWhereStr + " AND iTrRemaining<>0";
                if (rbPayChanging.Checked)
                    tempWhereStr = tempWhereStr + " AND iTrChanging<>0";
                if (rbElectronicIssuance.Checked)
                    tempWhereStr = tempWhereStr + " AND iTrElectronicIssuance<>0";
                QStr = "SELECT t1.* FROM tblTransaction t1 WHERE" + tempWhereStr + temporderBy;
                using (OleDbConnection cnn = new OleDbConnection(connectionString))
                {
                    try
                    {
                        OleDbCommand sqlCmdLoad = new OleDbCommand(QStr, cnn);
                        cnn.Open();

                        OleDbDataReader reader = sqlCmdLoad.ExecuteReader();

                        // The fish, list and edit buttons all read the first selected grid row or
                        // the list query, so they are enabled only when the query returned rows.
                        if (reader.HasRows)
                        {
                            btnFish.Enabled = true;
                            btnList.Enabled = true;
                            btnEdit.Enabled = true;
                        }

                        else
                        {
                            btnFish.Enabled = false;
                            btnList.Enabled = false;
                            btnEdit.Enabled = false;
                        }

                        bsMain.DataSource = reader;
                        // Set only after a successful bind, so the report and save actions use the
                        // year of the rows actually on screen.
                        loadedYear = _selectedYear;

                        reader.Close();
                    }
                    catch (OleDbException ex)
                    {
                        // Two OleDb message texts are turned into user messages that name the
                        // year; any other database error is passed on unchanged.
                        if (ex.Message.Contains("Could not find file"))
                        {
                            ExceptionHelpers.Handle(new SEPException(string.Format("فایل اطلاعات مربوط به سال {0} موجود نیست.", _selectedYear)));
                        }
                        else if (ex.Message.Contains("Not a valid password"))
                        {
                            ExceptionHelpers.Handle(new SEPException(string.Format(".فایل اطلاعات سال {0} مربوط به دفتر ثبت شده نیست.", _selectedYear)));
                        }
                        else
                        {
                            ExceptionHelpers.Handle(ex);
                        }
                    }
                    catch (Exception ex)
                    {
                        ExceptionHelpers.Handle(ex);
                    }
                }
            }
        }

        private void frmTrList_Shown(object sender, EventArgs e)
        {

            // Cleared first so that setting both pickers and the initial load below do not trigger
            // the CheckedChanged reload path.
            IsLoaded = false;
            // Moves the edit panel from panel1 onto the form itself. Otherwise, disabling panel1
            // while editing would also disable the edit fields inside it.
            this.panel2.Parent = this;

            panel1.Enabled = true;
            panel2.Visible = false;

            this.dpFromDate.SelectedDateTime = System.DateTime.Now;
            this.dpToDate.SelectedDateTime = System.DateTime.Now;
            // The first load covers today only, since both pickers were just set to now.
            this.loadData();
            IsLoaded = true;
        }

        /// <summary>
        /// Opens a report for the first selected row, choosing the report kind from the iTrType
        /// value in column 1. If the type matches none of the branches, kind keeps whatever default
        /// frmReport gives it.
        /// </summary>
        private void btnFish_Click(object sender, EventArgs e)
        {
            frmReport tmp_frm = new frmReport(loadedYear);
            if (Convert.ToInt64(dgvMain.SelectedRows[0].Cells[1].Value) == (int)Enums.enumTransactionType.Documental)
            {
                // Cells[14] is the iTrTax column by the grid's column order. When it is zero,
                // NotIncludeCommision is chosen; otherwise IncludeCommision.
                if (Convert.ToInt64(dgvMain.SelectedRows[0].Cells[14].Value) == 0)
                    tmp_frm.kind = (short)Enums.enumTransactionReportKind.NotIncludeCommision;
                else
                    tmp_frm.kind = (short)Enums.enumTransactionReportKind.IncludeCommision;
            }
            else if (Convert.ToInt64(dgvMain.SelectedRows[0].Cells[1].Value) == (int)Enums.enumTransactionType.Service)
            {
                tmp_frm.kind = (short)Enums.enumTransactionReportKind.ServiceTrans;
            }
            else if (Convert.ToInt64(dgvMain.SelectedRows[0].Cells[1].Value) == (int)Enums.enumTransactionType.Inquiry)
            {
                tmp_frm.kind = (short)Enums.enumTransactionReportKind.InquiryTrans;
            }
            else if (Convert.ToInt64(dgvMain.SelectedRows[0].Cells[1].Value) == (int)Enums.enumTransactionType.Remaining)
            {
                tmp_frm.kind = (short)Enums.enumTransactionReportKind.RemainingTrans;
            }
            else if (Convert.ToInt64(dgvMain.SelectedRows[0].Cells[1].Value) == (int)Enums.enumTransactionType.OnePage)
            {
                tmp_frm.kind = (short)Enums.enumTransactionReportKind.OnePageTrans;
            }

            // Column 0 is the hidden iTrID, which the report uses to find the transaction.
            tmp_frm.TrID = dgvMain.SelectedRows[0].Cells[0].Value.ToString();
            tmp_frm.MdiParent = this.MdiParent;
            tmp_frm.Show();
        }

        /// <summary>
        /// Reloads whether or not IsLoaded is set. Because CheckedChanged fires for the button
        /// being unchecked as well as the one being checked, switching status can run loadData
        /// twice.
        /// </summary>
        private void rbStatusAll_CheckedChanged(object sender, EventArgs e)
        {
            this.loadData();
        }
        private void rbStatusDocs_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        private void rbStatusServices_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        /// <summary>
        /// No handlers are attached to the date pickers, so a changed range takes effect only
        /// through the show button or a radio button reload.
        /// </summary>
        private void dpFromDate_SelectedDateTimeChanged(object sender, EventArgs e)
        {
        }

        private void dpToDate_SelectedDateTimeChanged(object sender, EventArgs e)
        {
        }

        private void rbPayTotal_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        private void rbPayRegPay_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        private void rbPayComission_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        private void rbPayTax_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        private void rbPayOtherIncomes_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        private void rbSortByDate_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        private void rbSortByDocNo_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        private void rbSortByDocPrice_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        /// <summary>
        /// Opens the list report (kind 4) with the last query text and the current picker texts.
        /// param4 and param5 encode which payment and status button is checked, in control order,
        /// with "0" when rbPayTotal or rbStatusAll is selected.
        /// </summary>
        private void btnList_Click(object sender, EventArgs e)
        {
            frmReport tempFrm = new frmReport(loadedYear); 
            tempFrm.kind = 4;
            tempFrm.param1 = QStr;
            tempFrm.param2 = dpFromDate.Text;
            tempFrm.param3 = dpToDate.Text;
            tempFrm.param4 = "0";
            if (rbPayRegPay.Checked)
                tempFrm.param4 = "1";
            if (rbPayComission.Checked)
                tempFrm.param4 = "2";
            if (rbPayTax.Checked)
                tempFrm.param4 = "3";
            if (rbPayOtherIncomes.Checked)
                tempFrm.param4 = "4";
            if (rbPayInquiry.Checked)
                tempFrm.param4 = "5";
            if (rbPayRemaining.Checked)
                tempFrm.param4 = "6";
            if (rbPayChanging.Checked)
                tempFrm.param4 = "7";
            if (rbElectronicIssuance.Checked)
                tempFrm.param4 = "8";
            tempFrm.param5 = "0";
            if (rbStatusDocs.Checked)
                tempFrm.param5 = "1";
            if (rbStatusServices.Checked)
                tempFrm.param5 = "2";
            if (rbStatusInquiry.Checked)
                tempFrm.param5 = "3";
            if (rbStatusRemaining.Checked)
                tempFrm.param5 = "4";
            if (rbStatusOnePage.Checked)
                tempFrm.param5 = "5";
            tempFrm.MdiParent = this.MdiParent;
            tempFrm.Show();
        }

        /// <summary>
        /// Closes the edit panel without writing anything and re-enables the main controls.
        /// </summary>
        private void btnCancel_Click(object sender, EventArgs e)
        {
            panel2.Visible = false;
            panel1.Enabled = true;
        }

        /// <summary>
        /// Only rows whose iTrType is Documental open the edit panel; for any other type, the click
        /// does nothing.
        /// </summary>
        private void btnEdit_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt16(dgvMain.SelectedRows[0].Cells[1].Value) == (int)Enums.enumTransactionType.Documental)
            {
                panel1.Enabled = false;
                panel2.Visible = true;
                panel2.BringToFront();
                // Column indices follow the designer's column order: 6 and 7 are the saler name
                // and code, 8 and 9 the buyer name and code, and 2 the document number.
                txtSalerName.Text = dgvMain.SelectedRows[0].Cells[6].Value.ToString();
                txtSalerCode.Text = dgvMain.SelectedRows[0].Cells[7].Value.ToString();
                txtBuyerName.Text = dgvMain.SelectedRows[0].Cells[8].Value.ToString();
                txtBuyerCode.Text = dgvMain.SelectedRows[0].Cells[9].Value.ToString();
                txtDocNo.Text = dgvMain.SelectedRows[0].Cells[2].Value.ToString();
            }
        }

        private void btnSave_Click(object sender, EventArgs e)
        {
            if (MessageBox.Show("تغییرات ذخیره گردد ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == System.Windows.Forms.DialogResult.No)
                return;
            // OleDb binds parameters by position, not by name, so the order of AddWithValue calls
            // must match the order of the question marks.
            // The update text is kept apart from QStr, which holds the list query for the statement.
            string QSt = "UPDATE tblTransaction SET  sTrSalerName=?,sTrSalerCode=?,sTrBuyerName=?,sTrBuyerCode=?,iTrDocNo=? WHERE iTrID=?";
            // The update uses the year file that loadData read the rows on screen from, even when
            // the start date has been changed since.
            using (var cnn = new OleDbConnection(DAL.baseDAL.GetAccessConnectionString(loadedYear)))
            {
                try
                {
                    OleDbCommand sqlCmdLoad = new OleDbCommand(QSt, cnn);
                    sqlCmdLoad.Parameters.AddWithValue("@SalerName", txtSalerName.Text);
                    sqlCmdLoad.Parameters.AddWithValue("@SalerCode", txtSalerCode.Text);
                    sqlCmdLoad.Parameters.AddWithValue("@BuyerName", txtBuyerName.Text);
                    sqlCmdLoad.Parameters.AddWithValue("@BuyerCode", txtBuyerCode.Text);
                    sqlCmdLoad.Parameters.AddWithValue("@DocNo", txtDocNo.Text);
                    // The row key is read from the grid again at save time, while panel1 is
                    // disabled, so the selection cannot change in between.
                    sqlCmdLoad.Parameters.AddWithValue("@TrID", dgvMain.SelectedRows[0].Cells[0].Value.ToString());
                    cnn.Open();
                    sqlCmdLoad.ExecuteNonQuery();
                }
                catch (Exception ex)
                {
                    // A failed update is shown and logged; the edit panel stays open.
                    ExceptionHelpers.Handle(new SEPException(ex.Message, ex));
                    return;
                }
            }
            // Reloads so the grid shows the saved values. The edit panel closes only after a
            // successful update.
            loadData();

            panel2.Visible = false;
            panel1.Enabled = true;
        }

        /// <summary>
        /// IsLoaded is cleared again here because Load runs before Shown. The title gets extra text
        /// when connectionStringName contains History.
        /// </summary>
        private void frmTrList_Load(object sender, EventArgs e)
        {
            IsLoaded = false;
            if (connectionStringName.Contains("History"))
                Text += " قدیمی";
        }

        private void rbStatusOnePage_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        private void rbStatusInquiry_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        private void rbStatusRemaining_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        private void rbPayInquiry_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        private void rbPayRemaining_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }
        private void rbElectronicIssuance_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        private void rbPayChanging_CheckedChanged(object sender, EventArgs e)
        {
            if (IsLoaded) this.loadData();
        }

        /// <summary>
        /// The Persian year of the start date. loadData uses it to pick the data file and, after a
        /// successful load, copies it into loadedYear.
        /// </summary>
        public int _selectedYear
        {
            get
            {
                return FarsiLibrary.Utils.PersianDateConverter.ToPersianDate(dpFromDate.SelectedDateTime).Year;
            }
        }

        /// <summary>
        /// This is the form's AcceptButton, so pressing Enter also reloads. It does nothing until
        /// Shown has finished its first load.
        /// </summary>
        private void btnShowReport_Click(object sender, EventArgs e)
        {
            if (IsLoaded)
                this.loadData();
        }



    }
}
