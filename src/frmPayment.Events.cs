/*
 * Holds the event handlers of the payment form. Edit-value handlers pass recalculation to the
 * form's calSum helpers. Ctrl+R fills the first two tabs from values stored under a registry key,
 * and choosing a service type loads its default amounts from an Access table. The handlers share
 * the form's controls, the globals and GeneralConfigurations values, the IsLoaded flag and the
 * QStr field. Several handlers run only once IsLoaded is true, so combo changes made during
 * loading do not trigger database reads or rebinding.
 */
using System;
using System.Data.OleDb;
using System.Diagnostics;
using System.Windows.Forms;
using sabt.DAL;
using sabt.Domain;
using sabt.Helpers;
using SAPOS_Library;

namespace sabt
{
    public partial class frmPayment : Form
    {
        /// <summary>
        /// Shows a warning that no response came from the card reader and asks the user to check
        /// the reader and try again. It is static because it reads no form state.
        /// </summary>
        private static void ShowTimeOutMessage()
        {
            MessageBox.Show("پاسخی از کارتخوان دریافت نشد، لطفا کارتخوان را بررسی کرده و مجددا تلاش نمایید.", "خطا در ارتباط با کارتخوان", MessageBoxButtons.OK, MessageBoxIcon.Warning);
        }

        private void tcnt_SelectedPageChanged(object sender, DevExpress.XtraTab.TabPageChangedEventArgs e)
        {
            // On tab 4 the one-page fields are refreshed from the global values each time the tab
            // is shown. On tab 1 the range fields are enabled only while service 207 is chosen.
            if (tcnt.SelectedIndex == 4)
            {
                txtOnePage_PagesPrice.Text = globals.OnePage_PagesPrice.ToString();
                txtOnePage_Changing.Text = globals.OnePage_Changing.ToString();
                txtOnePage_RegPay.Text = globals.OnePage_RegPay.ToString();
            }
            if (tcnt.SelectedIndex == 1)
            {
                // The SelectedIndex check comes first and short-circuits, so the item is never
                // cast and read while nothing is selected, for example right after btnNew_Click.
                bool signWitness = cmbServiceType.SelectedIndex != -1 && (cmbServiceType.SelectedItem as MyComboBoxItem).Value == 207;
                txtFromDoc.Enabled = signWitness;
                txtToDoc.Enabled = signWitness;
            }
        }

        /// <summary>
        /// Rebuilds the connection and then returns every input on all tabs to its starting value.
        /// Text fields are cleared, amounts become "0" and combos become -1.
        /// </summary>
        private void btnNew_Click(object sender, EventArgs e)
        {
            InitConnection();
            txtBuyerName.Text = "";
            txtBuyerCode.Text = "";
            txtSalerName.Text = "";
            txtSalerCode.Text = "";
            // The issue fee starts at the configured electronic issuance fee, not at zero as the
            // other amounts do.
            txtIssue.Text = GeneralConfigurations.ElectronicIssuanceFee;
            txtAddedValueTax.Text = "0";
            cmbDocType1.SelectedIndex = -1;
            cmbDocType2.SelectedIndex = -1;
            txtDocNo.Text = "";
            // Amount fields are reset to "0" rather than left empty, because setting Text raises
            // their change handlers and those handlers parse the value as a number.
            txtDocPrice.Text = "0";
            txtRegPay.Text = "0";
            txtTax.Text = "0";
            txtCommision.Text = "0";
            txtTotal.Text = "0";
            // Setting -1 raises cmbServiceType_SelectedIndexChanged, but that handler does nothing
            // when no item is selected, so no database query runs here.
            cmbServiceType.SelectedIndex = -1;
            txtSrvCommission.Text = "0";
            txtSrvOtherIncomes.Text = "0";
            txtSrvCount.Text = "0";
            txtSrvTotal.Text = "0";
            txtSrvvCommission.Text = "0";
            txtSrvvOtherIncomes.Text = "0";
            txtSrvvTotal.Text = "0";
            txtFromDoc.Text = "0";
            txtToDoc.Text = "0";
            txtSalerNameInquiry.Text = "";
            txtSalerCodeInquiry.Text = "";
            txtInquiry.Text = "0";
            txtInquiryCommission.Text = "0";
            txtInquiryTotal.Text = "0";
            txtRemaining.Text = "0";
            txtRemainingCommission.Text = "0";
            txtRemainingTotal.Text = "0";
        }

        private void btnCalc_Click(object sender, EventArgs e)
        {
            Process calc = new Process();
            calc.StartInfo.FileName = "calc.exe";
            // With UseShellExecute false the program is started directly rather than through the
            // shell. This setting is also required before RedirectStandardOutput may be set.
            calc.StartInfo.UseShellExecute = false;
            calc.StartInfo.RedirectStandardOutput = true;
            // The process is started and not awaited, so the form stays responsive; its handle and
            // pipe are released at once.
            calc.Start();
            calc.Dispose();
        }

        /// <summary>
        /// This handler and the other Enter handlers below select the whole content when a field
        /// gains focus, so typing replaces the current value instead of adding to it.
        /// </summary>
        private void txtSalerName_Enter(object sender, EventArgs e)
        {
            txtSalerName.SelectAll();
        }

        private void txtSalerCode_Enter(object sender, EventArgs e)
        {
            txtSalerCode.SelectAll();
        }

        private void txtBuyerName_Enter(object sender, EventArgs e)
        {
            txtBuyerName.SelectAll();
        }

        private void txtBuyerCode_Enter(object sender, EventArgs e)
        {
            txtBuyerCode.SelectAll();
        }

        private void txtDocNo_Enter(object sender, EventArgs e)
        {
            txtDocNo.SelectAll();
        }

        private void txtDocPrice_Enter(object sender, EventArgs e)
        {
            txtDocPrice.SelectAll();
        }

        private void txtRegPay_Enter(object sender, EventArgs e)
        {
            txtRegPay.SelectAll();
        }

        private void txtTax_Enter(object sender, EventArgs e)
        {
            txtTax.SelectAll();
        }

        /// <summary>
        /// Form-level shortcuts. Ctrl+S sends the payment. Ctrl+R, allowed only on tab 0 or 1 and
        /// only after the user confirms, copies values stored under SOFTWARE\Sabt\Memory into the
        /// fields of the current tab.
        /// </summary>
        private void frmPayment_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.Control && e.KeyCode == Keys.S)
            {
                // The KeyEventArgs is passed as the EventArgs of the send button handler, so the
                // shortcut takes the same path as a click.
                btnSend_Click(sender, e);
            }
            else if (e.Control && e.KeyCode == Keys.R && tcnt.SelectedIndex < 2)
            {
                if (MessageBox.Show("اطلاعات نرم افزار مولف پرداخت فراخوانی گردد ؟", "", MessageBoxButtons.YesNo, MessageBoxIcon.Question) == DialogResult.No)
                    return;
                // globals.readRegistry returns the text "error" on failure. Each read stops the
                // method at the first failure, so fields filled by earlier reads keep their new
                // values while later fields stay unchanged.
                string st = "";
                switch (tcnt.SelectedIndex)
                {
                    case 0: //sabt
                        //فراخوانی اطلاعات فروشنده
                        st = globals.readRegistry(@"SOFTWARE\Sabt\Memory", "Persons1");
                        if (st == "error")
                        {
                            MessageBox.Show("اشکال در فراخوانی اطلاعات", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        txtSalerName.Text = st;

                        st = globals.readRegistry(@"SOFTWARE\Sabt\Memory", "ID1");
                        if (st == "error")
                        {
                            MessageBox.Show("اشکال در فراخوانی اطلاعات", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        txtSalerCode.Text = st;
                        //فراخوانی اطلاعات خریدار
                        st = globals.readRegistry(@"SOFTWARE\Sabt\Memory", "Persons2");
                        if (st == "error")
                        {
                            MessageBox.Show("اشکال در فراخوانی اطلاعات", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        txtBuyerName.Text = st;

                        st = globals.readRegistry(@"SOFTWARE\Sabt\Memory", "ID2");
                        if (st == "error")
                        {
                            MessageBox.Show("اشکال در فراخوانی اطلاعات", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        txtBuyerCode.Text = st;
                        //فراخوانی اطلاعات سند
                        st = globals.readRegistry(@"SOFTWARE\Sabt\Memory", "DocNo");
                        if (st == "error")
                        {
                            MessageBox.Show("اشکال در فراخوانی اطلاعات", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        txtDocNo.Text = st;

                        st = globals.readRegistry(@"SOFTWARE\Sabt\Memory", "DoCPrice");
                        if (st == "error")
                        {
                            MessageBox.Show("اشکال در فراخوانی اطلاعات", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        txtDocPrice.Text = st;

                        st = globals.readRegistry(@"SOFTWARE\Sabt\Memory", "DocType");
                        if (st == "error")
                        {
                            MessageBox.Show("اشکال در فراخوانی اطلاعات", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The matching item is found by selecting each item in turn until its
                        // Value equals the stored number. For example, if st is "207" and the
                        // second item has Value 207, the loop stops at index 1. If nothing
                        // matches, the last item stays selected. If st is not numeric,
                        // Convert.ToInt16 throws. While the form is loaded, each step also raises
                        // cmbDocType1_SelectedIndexChanged and rebinds the document items.
                        for (int i = 0; i < cmbDocType1.Items.Count; i++)
                        {
                            cmbDocType1.SelectedIndex = i;
                            if ((cmbDocType1.SelectedItem as MyComboBoxItem).Value == Convert.ToInt16(st))
                                break;
                        }

                        st = globals.readRegistry(@"SOFTWARE\Sabt\Memory", "SabtPrice");
                        if (st == "error")
                        {
                            MessageBox.Show("اشکال در فراخوانی اطلاعات", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        txtRegPay.Text = st;

                        st = globals.readRegistry(@"SOFTWARE\Sabt\Memory", "MaliyatPrice");
                        if (st == "error")
                        {
                            MessageBox.Show("اشکال در فراخوانی اطلاعات", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        txtTax.Text = st;

                        st = globals.readRegistry(@"SOFTWARE\Sabt\Memory", "TahrirPrice");
                        if (st == "error")
                        {
                            MessageBox.Show("اشکال در فراخوانی اطلاعات", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // Writing to txtCommision raises its change handler, which recomputes the
                        // value-added tax and the total from this amount.
                        txtCommision.Text = st;
                        break;

                    // The service type must be selected before the other values are read. Every
                    // selection step raises cmbServiceType_SelectedIndexChanged, which resets the
                    // range fields to "0" and overwrites both service amounts with database
                    // defaults. Only the reads that follow keep the stored values.
                    case 1:
                        st = "";
                        //نوع خدمت
                        st = globals.readRegistry(@"SOFTWARE\Sabt\Memory", "DocType");
                        if (st == "error")
                        {
                            MessageBox.Show("اشکال در فراخوانی اطلاعات", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The same select-and-compare search as for the document type, with the
                        // same results when no item matches or the text is not numeric.
                        for (int i = 0; i < cmbServiceType.Items.Count; i++)
                        {
                            cmbServiceType.SelectedIndex = i;
                            if ((cmbServiceType.SelectedItem as MyComboBoxItem).Value == Convert.ToInt16(st))
                                break;
                        }
                        //اگر خدمت ثبت شاهد امضاء باشد
                        st = globals.readRegistry(@"SOFTWARE\Sabt\Memory", "StartSignWitness");
                        if (st == "error")
                        {
                            MessageBox.Show("اشکال در فراخوانی اطلاعات", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        // The range is written even when the selected service is not 207. In that
                        // case the fields hold the value but stay disabled.
                        txtFromDoc.Text = st;

                        st = globals.readRegistry(@"SOFTWARE\Sabt\Memory", "EndSignWitness");
                        if (st == "error")
                        {
                            MessageBox.Show("اشکال در فراخوانی اطلاعات", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        txtToDoc.Text = st;
                        //درآمد مشمول. قیمت خدمت
                        st = globals.readRegistry(@"SOFTWARE\Sabt\Memory", "TahrirPrice");
                        if (st == "error")
                        {
                            MessageBox.Show("اشکال در فراخوانی اطلاعات", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        txtSrvCommission.Text = st;
                        //سایر درآمدها. قیمت خدمت
                        st = globals.readRegistry(@"SOFTWARE\Sabt\Memory", "SayerPrice");
                        if (st == "error")
                        {
                            MessageBox.Show("اشکال در فراخوانی اطلاعات", "خطا", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            return;
                        }
                        txtSrvOtherIncomes.Text = st;

                        break;
                }
            }
        }

        /// <summary>
        /// Both inquiry amount fields send any change to calSumInquiry1, so the inquiry total
        /// follows each edit.
        /// </summary>
        private void txtInquiry_EditValueChanged(object sender, EventArgs e)
        {
            calSumInquiry1();
        }

        private void txtInquiryCommission_EditValueChanged(object sender, EventArgs e)
        {
            calSumInquiry1();
        }

        /// <summary>
        /// Both remaining-amount fields recompute through calSumRemaining.
        /// </summary>
        private void txtRemaining_EditValueChanged(object sender, EventArgs e)
        {
            calSumRemaining();
        }

        private void txtRemainingCommission_EditValueChanged(object sender, EventArgs e)
        {
            calSumRemaining();
        }

        /// <summary>
        /// When a service is chosen, the document range is reset and enabled only for service 207.
        /// The service's default other-income and commission amounts are then loaded from
        /// tblServiceType.
        /// </summary>
        private void cmbServiceType_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbServiceType.SelectedIndex != -1)
            {
                var xSrvTypeNo = (cmbServiceType.SelectedItem as MyComboBoxItem).Value;

                // The range is reset on every change, so a range entered for service 207 does not
                // survive a switch to another service and back.
                this.txtFromDoc.Text = this.txtToDoc.Text = "0";
                if (xSrvTypeNo == 207)
                {
                    this.txtFromDoc.Enabled = true;
                    this.txtToDoc.Enabled = true;
                }
                else
                {
                    this.txtFromDoc.Enabled = false;
                    this.txtToDoc.Enabled = false;
                }
                //RegPay Mapping
                using (OleDbConnection conn = new OleDbConnection(baseDAL.AccessConnectionString))
                {
                    // QStr is a form-level field, so this query text stays in it after the handler
                    // ends. OleDb binds "?" placeholders by position, not by name, so the
                    // parameter name given below is only a label.
                    QStr = "SELECT * FROM tblServiceType WHERE iServiceNo=?";
                    OleDbCommand cmd = new OleDbCommand(QStr, conn);
                    cmd.Parameters.AddWithValue("@iServiceNo", xSrvTypeNo);
                    conn.Open();
                    OleDbDataReader reader = cmd.ExecuteReader();
                    // Only the first row is read, and a row is expected to exist for the chosen
                    // service number.
                    reader.Read();
                    // Both writes raise EditValueChanged on the service fields, so calSumService1
                    // runs once for each.
                    txtSrvOtherIncomes.Text = reader["iServiceRegPay"].ToString();
                    txtSrvCommission.Text = reader["iServiceCommission"].ToString();
                }
            }
        }

        /// <summary>
        /// The first service block (other incomes, commission, count) recomputes through
        /// calSumService1.
        /// </summary>
        private void txtSrvOtherIncomes_EditValueChanged(object sender, EventArgs e)
        {
            calSumService1();
        }

        private void txtSrvCommission_EditValueChanged(object sender, EventArgs e)
        {
            calSumService1();
        }

        private void txtSrvCount_EditValueChanged(object sender, EventArgs e)
        {
            calSumService1();
        }

        /// <summary>
        /// The second service block has its own fields and recomputes separately through
        /// calSumService2.
        /// </summary>
        private void txtSrvvOtherIncomes_EditValueChanged(object sender, EventArgs e)
        {
            calSumService2();
        }

        private void txtSrvvCommission_EditValueChanged(object sender, EventArgs e)
        {
            calSumService2();
        }

        private void txtSrvOtherIncomes_Enter(object sender, EventArgs e)
        {
            txtSrvOtherIncomes.SelectAll();
        }

        private void txtSrvCommission_Enter(object sender, EventArgs e)
        {
            txtSrvCommission.SelectAll();
        }

        private void txtSrvCount_Enter(object sender, EventArgs e)
        {
            txtSrvCount.SelectAll();
        }

        private void txtFromDoc_Enter(object sender, EventArgs e)
        {
            txtFromDoc.SelectAll();
        }

        private void txtToDoc_Enter(object sender, EventArgs e)
        {
            txtToDoc.SelectAll();
        }

        private void txtSrvvOtherIncomes_Enter(object sender, EventArgs e)
        {
            txtSrvvOtherIncomes.SelectAll();
        }

        private void txtSrvvCommission_Enter(object sender, EventArgs e)
        {
            txtSrvvCommission.SelectAll();
        }

        /// <summary>
        /// Keeps the inquiry count a positive whole number before recalculating. "0", "-2", "abc"
        /// or an empty field become "1", while " 3 " is accepted as 3. If writing "1" raises this
        /// event again, the new value passes the check, so there is no loop.
        /// </summary>
        private void txtInquiryCount_EditValueChanged(object sender, EventArgs e)
        {
            int count;
            if (!Int32.TryParse(txtInquiryCount.Text.Trim(), out count) || count <= 0)
            {
                txtInquiryCount.Text = "1";
            }
            calSumInquiry1();
        }

        private void txtInquiry_Enter(object sender, EventArgs e)
        {
            txtInquiry.SelectAll();
        }

        /// <summary>
        /// The two fields whose names end in Inquiryy recalculate through CalculateTotalPrice, not
        /// through calSumInquiry1.
        /// </summary>
        private void txtInquiryyTotalPrice_EditValueChanged(object sender, EventArgs e)
        {
            CalculateTotalPrice();
        }

        private void txtInquiryyCommission_EditValueChanged(object sender, EventArgs e)
        {
            CalculateTotalPrice();
        }

        private void txtInquiryCommission_Enter(object sender, EventArgs e)
        {
            txtInquiryCommission.SelectAll();
        }

        private void txtInquiryCount_Enter(object sender, EventArgs e)
        {
            txtInquiryCount.SelectAll();
        }

        private void txtInquiryyTotalPrice_Enter(object sender, EventArgs e)
        {
            txtInquiryyTotalPrice.SelectAll();
        }

        private void txtInquiryyCommission_Enter(object sender, EventArgs e)
        {
            txtInquiryyCommission.SelectAll();
        }

        /// <summary>
        /// Each of the four one-page fields recomputes through calSumOnePage. When tab 4 is shown,
        /// the three fields refreshed from globals run this path once each.
        /// </summary>
        private void txtOnePage_Commision_EditValueChanged(object sender, EventArgs e)
        {
            calSumOnePage();
        }

        private void txtOnePage_Changing_EditValueChanged(object sender, EventArgs e)
        {
            calSumOnePage();
        }

        private void txtOnePage_PagesPrice_EditValueChanged(object sender, EventArgs e)
        {
            calSumOnePage();
        }

        private void txtOnePage_RegPay_EditValueChanged(object sender, EventArgs e)
        {
            calSumOnePage();
        }

        private void txtOnePage_Commision_Enter(object sender, EventArgs e)
        {
            txtOnePage_Commision.SelectAll();
        }

        /// <summary>
        /// During loading IsLoaded is false, so filling the state combo does not reload zones.
        /// After loading, a new state reloads its zones and selects the first one, which assumes
        /// ReadZones leaves at least one zone in the list.
        /// </summary>
        private void cmbState_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (IsLoaded)
            {
                ReadZones();
                cmbZone.SelectedIndex = 0;
            }
        }

        private void cmbDocType2_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Items are rebound only when a document type is actually selected and the form has
        /// finished loading. Resetting to -1 or filling the combo during load does not trigger a
        /// rebind.
        /// </summary>
        private void cmbDocType1_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (cmbDocType1.SelectedItem != null)
                if (IsLoaded)
                    BindDocItems();
        }

        /// <summary>
        /// Walks the control tree below ctrl and checks the text length of each enabled TextBox and
        /// DevExpress TextEdit with Validation.ValidateTextBoxValueLength. A failing box is marked
        /// through errorProvider1 with a message that names GeneralConfigurations.TextBoxMaxLength.
        /// A passing or disabled box has its mark cleared. The result is true only if every box
        /// visited passes.
        /// </summary>
        private bool ValidateTextBoxValues(Control ctrl)
        {
            bool result = true;
            string errMsg = String.Format("خطا در طول مقدار ورودی. حداکثر {0} کاراکتر قابل قبول است.", GeneralConfigurations.TextBoxMaxLength);
            foreach (var item in ctrl.Controls)
            {
                if (item is TextBox)
                {
                    var txtBox = (TextBox)item;
                    if (txtBox.Enabled && !Validation.ValidateTextBoxValueLength(txtBox.Text))
                    {
                        errorProvider1.SetError(txtBox, errMsg);
                        result = false;
                    }
                    else
                        errorProvider1.SetError(txtBox, string.Empty);
                }
                if (item is DevExpress.XtraEditors.TextEdit)
                {
                    var txtBox = (DevExpress.XtraEditors.TextEdit)item;
                    if (txtBox.Enabled && !Validation.ValidateTextBoxValueLength(txtBox.Text))
                    {
                        errorProvider1.SetError(txtBox, errMsg);
                        result = false;
                    }
                    else
                        errorProvider1.SetError(txtBox, string.Empty);
                }
                // Every child is a Control, so this recursion runs for each item, including
                // TextEdits, which have inner controls of their own. It runs only while result is
                // still true. After the first failure, children of later containers are not
                // visited and keep their earlier error marks, but later direct text boxes at this
                // level are still checked.
                if (item is Control)
                {
                    if (result)
                        result = ValidateTextBoxValues(item as Control);
                }
            }
            return result;
        }

        /// <summary>
        /// Derives the value-added tax from the commission, then recomputes the total. For example,
        /// with a commission of "1,000,000" and a rate of 9, the product 9,000,000 divided by 100
        /// gives 90000, which is rounded and passed through globals.Comma before it is shown.
        /// Because the commission is parsed with Convert.ToInt64, the field has to hold a whole
        /// number.
        /// </summary>
        private void txtCommision_EditValueChanged(object sender, EventArgs e)
        {
            txtAddedValueTax.Text = (globals.Comma(Math.Round(Convert.ToInt64(globals.DelComma(txtCommision.Text)) * GeneralConfigurations.AddedValueTaxRate / 100).ToString()));
            calSum();
        }

        private void txtIssue_Enter(object sender, EventArgs e)
        {
            txtIssue.SelectAll();
        }

        private void txtCommision_Enter(object sender, EventArgs e)
        {
            txtCommision.SelectAll();
        }

        /// <summary>
        /// Region Value 1 selects the configured city inquiry fee, and any other value selects the
        /// non-city fee. The inquiry total is then recomputed with the new fee.
        /// </summary>
        private void cmbRegion_SelectedIndexChanged(object sender, EventArgs e)
        {
            txtEInquiry.Text = globals.Comma(((MyComboBoxItem)cmbRegion.SelectedItem).Value == 1 ? GeneralConfigurations.CityRegion.ToString() : GeneralConfigurations.NoneCityRegion.ToString());
            calSumInquiry1();
        }

        /// <summary>
        /// With disposing true, the designer's components container is released before the base
        /// form cleans up. When called with false, only the base cleanup runs.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
