namespace sabt
{
    partial class frmPayment
    {
        private System.ComponentModel.IContainer components = null;

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            this.tcnt = new DevExpress.XtraTab.XtraTabControl();
            this.tpDocumental = new DevExpress.XtraTab.XtraTabPage();
            this.tpService = new DevExpress.XtraTab.XtraTabPage();
            this.tpInquiry = new DevExpress.XtraTab.XtraTabPage();
            this.tpRemaining = new DevExpress.XtraTab.XtraTabPage();
            this.tpOnePage = new DevExpress.XtraTab.XtraTabPage();
            this.txtSalerName = new DevExpress.XtraEditors.TextEdit();
            this.label1 = new System.Windows.Forms.Label();
            this.txtSalerCode = new DevExpress.XtraEditors.TextEdit();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBuyerName = new DevExpress.XtraEditors.TextEdit();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBuyerCode = new DevExpress.XtraEditors.TextEdit();
            this.label4 = new System.Windows.Forms.Label();
            this.cmbDocType1 = new System.Windows.Forms.ComboBox();
            this.label5 = new System.Windows.Forms.Label();
            this.cmbDocType2 = new System.Windows.Forms.ComboBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.txtDocPrice = new DevExpress.XtraEditors.TextEdit();
            this.label8 = new System.Windows.Forms.Label();
            this.txtRegPay = new DevExpress.XtraEditors.TextEdit();
            this.label9 = new System.Windows.Forms.Label();
            this.txtTax = new DevExpress.XtraEditors.TextEdit();
            this.label10 = new System.Windows.Forms.Label();
            this.txtCommision = new DevExpress.XtraEditors.TextEdit();
            this.label11 = new System.Windows.Forms.Label();
            this.txtAddedValueTax = new DevExpress.XtraEditors.TextEdit();
            this.label12 = new System.Windows.Forms.Label();
            this.txtIssue = new DevExpress.XtraEditors.TextEdit();
            this.label13 = new System.Windows.Forms.Label();
            this.txtTotal = new DevExpress.XtraEditors.TextEdit();
            this.label14 = new System.Windows.Forms.Label();
            this.cmbServiceType = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtSrvCount = new DevExpress.XtraEditors.TextEdit();
            this.label16 = new System.Windows.Forms.Label();
            this.txtFromDoc = new DevExpress.XtraEditors.TextEdit();
            this.label17 = new System.Windows.Forms.Label();
            this.txtToDoc = new DevExpress.XtraEditors.TextEdit();
            this.label18 = new System.Windows.Forms.Label();
            this.txtSrvCommission = new DevExpress.XtraEditors.TextEdit();
            this.label19 = new System.Windows.Forms.Label();
            this.txtSrvOtherIncomes = new DevExpress.XtraEditors.TextEdit();
            this.label20 = new System.Windows.Forms.Label();
            this.txtSrvTotal = new DevExpress.XtraEditors.TextEdit();
            this.label21 = new System.Windows.Forms.Label();
            this.txtSrvvCommission = new DevExpress.XtraEditors.TextEdit();
            this.label22 = new System.Windows.Forms.Label();
            this.txtSrvvOtherIncomes = new DevExpress.XtraEditors.TextEdit();
            this.label23 = new System.Windows.Forms.Label();
            this.txtSrvvTotal = new DevExpress.XtraEditors.TextEdit();
            this.label24 = new System.Windows.Forms.Label();
            this.txtSalerNameInquiry = new DevExpress.XtraEditors.TextEdit();
            this.label25 = new System.Windows.Forms.Label();
            this.txtSalerCodeInquiry = new DevExpress.XtraEditors.TextEdit();
            this.label26 = new System.Windows.Forms.Label();
            this.cmbState = new System.Windows.Forms.ComboBox();
            this.label27 = new System.Windows.Forms.Label();
            this.cmbZone = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.cmbRegion = new System.Windows.Forms.ComboBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtInquiryDocNo = new DevExpress.XtraEditors.TextEdit();
            this.label30 = new System.Windows.Forms.Label();
            this.txtInquiryCount = new DevExpress.XtraEditors.TextEdit();
            this.label31 = new System.Windows.Forms.Label();
            this.txtInquiry = new DevExpress.XtraEditors.TextEdit();
            this.label32 = new System.Windows.Forms.Label();
            this.txtInquiryCommission = new DevExpress.XtraEditors.TextEdit();
            this.label33 = new System.Windows.Forms.Label();
            this.txtEInquiry = new DevExpress.XtraEditors.TextEdit();
            this.label34 = new System.Windows.Forms.Label();
            this.txtInquiryTotal = new DevExpress.XtraEditors.TextEdit();
            this.label35 = new System.Windows.Forms.Label();
            this.txtInquiryyTotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.label36 = new System.Windows.Forms.Label();
            this.txtInquiryyCommission = new DevExpress.XtraEditors.TextEdit();
            this.label37 = new System.Windows.Forms.Label();
            this.txtEInquiryTotal = new DevExpress.XtraEditors.TextEdit();
            this.label38 = new System.Windows.Forms.Label();
            this.txtTotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.label39 = new System.Windows.Forms.Label();
            this.txtRemaining = new DevExpress.XtraEditors.TextEdit();
            this.label40 = new System.Windows.Forms.Label();
            this.txtRemainingCommission = new DevExpress.XtraEditors.TextEdit();
            this.label41 = new System.Windows.Forms.Label();
            this.txtRemainingTotal = new DevExpress.XtraEditors.TextEdit();
            this.label42 = new System.Windows.Forms.Label();
            this.txtOnePage_RegPay = new DevExpress.XtraEditors.TextEdit();
            this.label43 = new System.Windows.Forms.Label();
            this.txtOnePage_Changing = new DevExpress.XtraEditors.TextEdit();
            this.label44 = new System.Windows.Forms.Label();
            this.txtOnePage_PagesPrice = new DevExpress.XtraEditors.TextEdit();
            this.label45 = new System.Windows.Forms.Label();
            this.txtOnePage_Commision = new DevExpress.XtraEditors.TextEdit();
            this.label46 = new System.Windows.Forms.Label();
            this.txtOnePage_TotalPrice = new DevExpress.XtraEditors.TextEdit();
            this.label47 = new System.Windows.Forms.Label();
            this.txtRefNo = new DevExpress.XtraEditors.TextEdit();
            this.lblRefNo = new System.Windows.Forms.Label();
            this.btnSend = new DevExpress.XtraEditors.SimpleButton();
            this.btnNew = new DevExpress.XtraEditors.SimpleButton();
            this.btnCalc = new DevExpress.XtraEditors.SimpleButton();
            this.errorProvider1 = new System.Windows.Forms.ErrorProvider(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.tcnt.SuspendLayout();
            this.tpDocumental.SuspendLayout();
            this.tpService.SuspendLayout();
            this.tpInquiry.SuspendLayout();
            this.tpRemaining.SuspendLayout();
            this.tpOnePage.SuspendLayout();
            this.SuspendLayout();
            // 
            // tcnt
            // 
            this.tcnt.Controls.Add(this.tpDocumental);
            this.tcnt.Controls.Add(this.tpService);
            this.tcnt.Controls.Add(this.tpInquiry);
            this.tcnt.Controls.Add(this.tpRemaining);
            this.tcnt.Controls.Add(this.tpOnePage);
            this.tcnt.Location = new System.Drawing.Point(12, 12);
            this.tcnt.Name = "tcnt";
            this.tcnt.SelectedIndex = 0;
            this.tcnt.Size = new System.Drawing.Size(720, 330);
            this.tcnt.TabIndex = 0;
            this.tcnt.SelectedPageChanged += new DevExpress.XtraTab.TabPageChangedEventHandler(this.tcnt_SelectedPageChanged);
            // 
            // tpDocumental
            // 
            this.tpDocumental.Controls.Add(this.txtSalerName);
            this.tpDocumental.Controls.Add(this.label1);
            this.tpDocumental.Controls.Add(this.txtSalerCode);
            this.tpDocumental.Controls.Add(this.label2);
            this.tpDocumental.Controls.Add(this.txtBuyerName);
            this.tpDocumental.Controls.Add(this.label3);
            this.tpDocumental.Controls.Add(this.txtBuyerCode);
            this.tpDocumental.Controls.Add(this.label4);
            this.tpDocumental.Controls.Add(this.cmbDocType1);
            this.tpDocumental.Controls.Add(this.label5);
            this.tpDocumental.Controls.Add(this.cmbDocType2);
            this.tpDocumental.Controls.Add(this.label6);
            this.tpDocumental.Controls.Add(this.txtDocNo);
            this.tpDocumental.Controls.Add(this.label7);
            this.tpDocumental.Controls.Add(this.txtDocPrice);
            this.tpDocumental.Controls.Add(this.label8);
            this.tpDocumental.Controls.Add(this.txtRegPay);
            this.tpDocumental.Controls.Add(this.label9);
            this.tpDocumental.Controls.Add(this.txtTax);
            this.tpDocumental.Controls.Add(this.label10);
            this.tpDocumental.Controls.Add(this.txtCommision);
            this.tpDocumental.Controls.Add(this.label11);
            this.tpDocumental.Controls.Add(this.txtAddedValueTax);
            this.tpDocumental.Controls.Add(this.label12);
            this.tpDocumental.Controls.Add(this.txtIssue);
            this.tpDocumental.Controls.Add(this.label13);
            this.tpDocumental.Controls.Add(this.txtTotal);
            this.tpDocumental.Controls.Add(this.label14);
            this.tpDocumental.Name = "tpDocumental";
            this.tpDocumental.Text = "اسناد";
            // 
            // tpService
            // 
            this.tpService.Controls.Add(this.cmbServiceType);
            this.tpService.Controls.Add(this.label15);
            this.tpService.Controls.Add(this.txtSrvCount);
            this.tpService.Controls.Add(this.label16);
            this.tpService.Controls.Add(this.txtFromDoc);
            this.tpService.Controls.Add(this.label17);
            this.tpService.Controls.Add(this.txtToDoc);
            this.tpService.Controls.Add(this.label18);
            this.tpService.Controls.Add(this.txtSrvCommission);
            this.tpService.Controls.Add(this.label19);
            this.tpService.Controls.Add(this.txtSrvOtherIncomes);
            this.tpService.Controls.Add(this.label20);
            this.tpService.Controls.Add(this.txtSrvTotal);
            this.tpService.Controls.Add(this.label21);
            this.tpService.Controls.Add(this.txtSrvvCommission);
            this.tpService.Controls.Add(this.label22);
            this.tpService.Controls.Add(this.txtSrvvOtherIncomes);
            this.tpService.Controls.Add(this.label23);
            this.tpService.Controls.Add(this.txtSrvvTotal);
            this.tpService.Controls.Add(this.label24);
            this.tpService.Name = "tpService";
            this.tpService.Text = "خدمات";
            // 
            // tpInquiry
            // 
            this.tpInquiry.Controls.Add(this.txtSalerNameInquiry);
            this.tpInquiry.Controls.Add(this.label25);
            this.tpInquiry.Controls.Add(this.txtSalerCodeInquiry);
            this.tpInquiry.Controls.Add(this.label26);
            this.tpInquiry.Controls.Add(this.cmbState);
            this.tpInquiry.Controls.Add(this.label27);
            this.tpInquiry.Controls.Add(this.cmbZone);
            this.tpInquiry.Controls.Add(this.label28);
            this.tpInquiry.Controls.Add(this.cmbRegion);
            this.tpInquiry.Controls.Add(this.label29);
            this.tpInquiry.Controls.Add(this.txtInquiryDocNo);
            this.tpInquiry.Controls.Add(this.label30);
            this.tpInquiry.Controls.Add(this.txtInquiryCount);
            this.tpInquiry.Controls.Add(this.label31);
            this.tpInquiry.Controls.Add(this.txtInquiry);
            this.tpInquiry.Controls.Add(this.label32);
            this.tpInquiry.Controls.Add(this.txtInquiryCommission);
            this.tpInquiry.Controls.Add(this.label33);
            this.tpInquiry.Controls.Add(this.txtEInquiry);
            this.tpInquiry.Controls.Add(this.label34);
            this.tpInquiry.Controls.Add(this.txtInquiryTotal);
            this.tpInquiry.Controls.Add(this.label35);
            this.tpInquiry.Controls.Add(this.txtInquiryyTotalPrice);
            this.tpInquiry.Controls.Add(this.label36);
            this.tpInquiry.Controls.Add(this.txtInquiryyCommission);
            this.tpInquiry.Controls.Add(this.label37);
            this.tpInquiry.Controls.Add(this.txtEInquiryTotal);
            this.tpInquiry.Controls.Add(this.label38);
            this.tpInquiry.Controls.Add(this.txtTotalPrice);
            this.tpInquiry.Controls.Add(this.label39);
            this.tpInquiry.Name = "tpInquiry";
            this.tpInquiry.Text = "استعلام";
            // 
            // tpRemaining
            // 
            this.tpRemaining.Controls.Add(this.txtRemaining);
            this.tpRemaining.Controls.Add(this.label40);
            this.tpRemaining.Controls.Add(this.txtRemainingCommission);
            this.tpRemaining.Controls.Add(this.label41);
            this.tpRemaining.Controls.Add(this.txtRemainingTotal);
            this.tpRemaining.Controls.Add(this.label42);
            this.tpRemaining.Name = "tpRemaining";
            this.tpRemaining.Text = "باقیمانده";
            // 
            // tpOnePage
            // 
            this.tpOnePage.Controls.Add(this.txtOnePage_RegPay);
            this.tpOnePage.Controls.Add(this.label43);
            this.tpOnePage.Controls.Add(this.txtOnePage_Changing);
            this.tpOnePage.Controls.Add(this.label44);
            this.tpOnePage.Controls.Add(this.txtOnePage_PagesPrice);
            this.tpOnePage.Controls.Add(this.label45);
            this.tpOnePage.Controls.Add(this.txtOnePage_Commision);
            this.tpOnePage.Controls.Add(this.label46);
            this.tpOnePage.Controls.Add(this.txtOnePage_TotalPrice);
            this.tpOnePage.Controls.Add(this.label47);
            this.tpOnePage.Name = "tpOnePage";
            this.tpOnePage.Text = "تک برگ";
            // 
            // txtSalerName
            // 
            this.txtSalerName.EnterMoveNextControl = true;
            this.txtSalerName.Location = new System.Drawing.Point(380, 18);
            this.txtSalerName.Name = "txtSalerName";
            this.txtSalerName.Size = new System.Drawing.Size(170, 22);
            this.txtSalerName.TabIndex = 0;
            this.txtSalerName.Enter += new System.EventHandler(this.txtSalerName_Enter);
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.Location = new System.Drawing.Point(556, 21);
            this.label1.Name = "label1";
            this.label1.Text = "نام فروشنده :";
            // 
            // txtSalerCode
            // 
            this.txtSalerCode.EnterMoveNextControl = true;
            this.txtSalerCode.Location = new System.Drawing.Point(380, 52);
            this.txtSalerCode.Name = "txtSalerCode";
            this.txtSalerCode.Properties.Mask.EditMask = "\\d+";
            this.txtSalerCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalerCode.Size = new System.Drawing.Size(170, 22);
            this.txtSalerCode.TabIndex = 1;
            this.txtSalerCode.Enter += new System.EventHandler(this.txtSalerCode_Enter);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.Location = new System.Drawing.Point(556, 55);
            this.label2.Name = "label2";
            this.label2.Text = "کد ملی فروشنده :";
            // 
            // txtBuyerName
            // 
            this.txtBuyerName.EnterMoveNextControl = true;
            this.txtBuyerName.Location = new System.Drawing.Point(380, 86);
            this.txtBuyerName.Name = "txtBuyerName";
            this.txtBuyerName.Size = new System.Drawing.Size(170, 22);
            this.txtBuyerName.TabIndex = 2;
            this.txtBuyerName.Enter += new System.EventHandler(this.txtBuyerName_Enter);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.Location = new System.Drawing.Point(556, 89);
            this.label3.Name = "label3";
            this.label3.Text = "نام خریدار :";
            // 
            // txtBuyerCode
            // 
            this.txtBuyerCode.EnterMoveNextControl = true;
            this.txtBuyerCode.Location = new System.Drawing.Point(380, 120);
            this.txtBuyerCode.Name = "txtBuyerCode";
            this.txtBuyerCode.Properties.Mask.EditMask = "\\d+";
            this.txtBuyerCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBuyerCode.Size = new System.Drawing.Size(170, 22);
            this.txtBuyerCode.TabIndex = 3;
            this.txtBuyerCode.Enter += new System.EventHandler(this.txtBuyerCode_Enter);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.Location = new System.Drawing.Point(556, 123);
            this.label4.Name = "label4";
            this.label4.Text = "کد ملی خریدار :";
            // 
            // cmbDocType1
            // 
            this.cmbDocType1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocType1.Location = new System.Drawing.Point(380, 153);
            this.cmbDocType1.Name = "cmbDocType1";
            this.cmbDocType1.Size = new System.Drawing.Size(170, 24);
            this.cmbDocType1.TabIndex = 4;
            this.cmbDocType1.SelectedIndexChanged += new System.EventHandler(this.cmbDocType1_SelectedIndexChanged);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.Location = new System.Drawing.Point(556, 157);
            this.label5.Name = "label5";
            this.label5.Text = "نوع سند :";
            // 
            // cmbDocType2
            // 
            this.cmbDocType2.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbDocType2.Location = new System.Drawing.Point(380, 187);
            this.cmbDocType2.Name = "cmbDocType2";
            this.cmbDocType2.Size = new System.Drawing.Size(170, 24);
            this.cmbDocType2.TabIndex = 5;
            this.cmbDocType2.SelectedIndexChanged += new System.EventHandler(this.cmbDocType2_SelectedIndexChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.Location = new System.Drawing.Point(556, 191);
            this.label6.Name = "label6";
            this.label6.Text = "عنوان سند :";
            // 
            // txtDocNo
            // 
            this.txtDocNo.EnterMoveNextControl = true;
            this.txtDocNo.Location = new System.Drawing.Point(380, 222);
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Properties.Mask.EditMask = "\\d+";
            this.txtDocNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDocNo.Size = new System.Drawing.Size(170, 22);
            this.txtDocNo.TabIndex = 6;
            this.txtDocNo.Enter += new System.EventHandler(this.txtDocNo_Enter);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.Location = new System.Drawing.Point(556, 225);
            this.label7.Name = "label7";
            this.label7.Text = "شماره سند :";
            // 
            // txtDocPrice
            // 
            this.txtDocPrice.EnterMoveNextControl = true;
            this.txtDocPrice.Location = new System.Drawing.Point(380, 256);
            this.txtDocPrice.Name = "txtDocPrice";
            this.txtDocPrice.Properties.Mask.EditMask = "\\d+";
            this.txtDocPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDocPrice.Size = new System.Drawing.Size(170, 22);
            this.txtDocPrice.TabIndex = 7;
            this.txtDocPrice.Text = "0";
            this.txtDocPrice.Enter += new System.EventHandler(this.txtDocPrice_Enter);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.ForeColor = System.Drawing.Color.Navy;
            this.label8.Location = new System.Drawing.Point(556, 259);
            this.label8.Name = "label8";
            this.label8.Text = "مبلغ سند :";
            // 
            // txtRegPay
            // 
            this.txtRegPay.EnterMoveNextControl = true;
            this.txtRegPay.Location = new System.Drawing.Point(30, 18);
            this.txtRegPay.Name = "txtRegPay";
            this.txtRegPay.Properties.Mask.EditMask = "[\\d,]+";
            this.txtRegPay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRegPay.Size = new System.Drawing.Size(170, 22);
            this.txtRegPay.TabIndex = 8;
            this.txtRegPay.Text = "0";
            this.txtRegPay.EditValueChanged += new System.EventHandler(this.txtAmount_EditValueChanged);
            this.txtRegPay.Enter += new System.EventHandler(this.txtRegPay_Enter);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.Navy;
            this.label9.Location = new System.Drawing.Point(206, 21);
            this.label9.Name = "label9";
            this.label9.Text = "حق الثبت :";
            // 
            // txtTax
            // 
            this.txtTax.EnterMoveNextControl = true;
            this.txtTax.Location = new System.Drawing.Point(30, 52);
            this.txtTax.Name = "txtTax";
            this.txtTax.Properties.Mask.EditMask = "[\\d,]+";
            this.txtTax.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtTax.Size = new System.Drawing.Size(170, 22);
            this.txtTax.TabIndex = 9;
            this.txtTax.Text = "0";
            this.txtTax.EditValueChanged += new System.EventHandler(this.txtAmount_EditValueChanged);
            this.txtTax.Enter += new System.EventHandler(this.txtTax_Enter);
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.Navy;
            this.label10.Location = new System.Drawing.Point(206, 55);
            this.label10.Name = "label10";
            this.label10.Text = "مالیات :";
            // 
            // txtCommision
            // 
            this.txtCommision.EnterMoveNextControl = true;
            this.txtCommision.Location = new System.Drawing.Point(30, 86);
            this.txtCommision.Name = "txtCommision";
            this.txtCommision.Properties.Mask.EditMask = "[\\d,]+";
            this.txtCommision.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtCommision.Size = new System.Drawing.Size(170, 22);
            this.txtCommision.TabIndex = 10;
            this.txtCommision.Text = "0";
            this.txtCommision.EditValueChanged += new System.EventHandler(this.txtCommision_EditValueChanged);
            this.txtCommision.Enter += new System.EventHandler(this.txtCommision_Enter);
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.ForeColor = System.Drawing.Color.Navy;
            this.label11.Location = new System.Drawing.Point(206, 89);
            this.label11.Name = "label11";
            this.label11.Text = "حق التحریر :";
            // 
            // txtAddedValueTax
            // 
            this.txtAddedValueTax.Location = new System.Drawing.Point(30, 120);
            this.txtAddedValueTax.Name = "txtAddedValueTax";
            this.txtAddedValueTax.ReadOnly = true;
            this.txtAddedValueTax.Size = new System.Drawing.Size(170, 22);
            this.txtAddedValueTax.TabIndex = 11;
            this.txtAddedValueTax.Text = "0";
            this.txtAddedValueTax.EditValueChanged += new System.EventHandler(this.txtOtherIncomes_EditValueChanged);
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.ForeColor = System.Drawing.Color.Navy;
            this.label12.Location = new System.Drawing.Point(206, 123);
            this.label12.Name = "label12";
            this.label12.Text = "مالیات بر ارزش افزوده :";
            // 
            // txtIssue
            // 
            this.txtIssue.EnterMoveNextControl = true;
            this.txtIssue.Location = new System.Drawing.Point(30, 154);
            this.txtIssue.Name = "txtIssue";
            this.txtIssue.Properties.Mask.EditMask = "[\\d,]+";
            this.txtIssue.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtIssue.Size = new System.Drawing.Size(170, 22);
            this.txtIssue.TabIndex = 12;
            this.txtIssue.Text = "0";
            this.txtIssue.EditValueChanged += new System.EventHandler(this.txtOtherIncomes_EditValueChanged);
            this.txtIssue.Enter += new System.EventHandler(this.txtIssue_Enter);
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.ForeColor = System.Drawing.Color.Navy;
            this.label13.Location = new System.Drawing.Point(206, 157);
            this.label13.Name = "label13";
            this.label13.Text = "هزینه صدور الکترونیک :";
            // 
            // txtTotal
            // 
            this.txtTotal.Location = new System.Drawing.Point(30, 188);
            this.txtTotal.Name = "txtTotal";
            this.txtTotal.ReadOnly = true;
            this.txtTotal.Size = new System.Drawing.Size(170, 22);
            this.txtTotal.TabIndex = 13;
            this.txtTotal.Text = "0";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.ForeColor = System.Drawing.Color.Navy;
            this.label14.Location = new System.Drawing.Point(206, 191);
            this.label14.Name = "label14";
            this.label14.Text = "جمع کل :";
            // 
            // cmbServiceType
            // 
            this.cmbServiceType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbServiceType.Location = new System.Drawing.Point(380, 17);
            this.cmbServiceType.Name = "cmbServiceType";
            this.cmbServiceType.Size = new System.Drawing.Size(170, 24);
            this.cmbServiceType.TabIndex = 0;
            this.cmbServiceType.SelectedIndexChanged += new System.EventHandler(this.cmbServiceType_SelectedIndexChanged);
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.ForeColor = System.Drawing.Color.Navy;
            this.label15.Location = new System.Drawing.Point(556, 21);
            this.label15.Name = "label15";
            this.label15.Text = "نوع خدمت :";
            // 
            // txtSrvCount
            // 
            this.txtSrvCount.EnterMoveNextControl = true;
            this.txtSrvCount.Location = new System.Drawing.Point(380, 52);
            this.txtSrvCount.Name = "txtSrvCount";
            this.txtSrvCount.Properties.Mask.EditMask = "\\d+";
            this.txtSrvCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSrvCount.Size = new System.Drawing.Size(170, 22);
            this.txtSrvCount.TabIndex = 1;
            this.txtSrvCount.Text = "0";
            this.txtSrvCount.EditValueChanged += new System.EventHandler(this.txtSrvCount_EditValueChanged);
            this.txtSrvCount.Enter += new System.EventHandler(this.txtSrvCount_Enter);
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.ForeColor = System.Drawing.Color.Navy;
            this.label16.Location = new System.Drawing.Point(556, 55);
            this.label16.Name = "label16";
            this.label16.Text = "تعداد :";
            // 
            // txtFromDoc
            // 
            this.txtFromDoc.EnterMoveNextControl = true;
            this.txtFromDoc.Enabled = false;
            this.txtFromDoc.Location = new System.Drawing.Point(380, 86);
            this.txtFromDoc.Name = "txtFromDoc";
            this.txtFromDoc.Properties.Mask.EditMask = "\\d+";
            this.txtFromDoc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtFromDoc.Size = new System.Drawing.Size(170, 22);
            this.txtFromDoc.TabIndex = 2;
            this.txtFromDoc.Text = "0";
            this.txtFromDoc.Enter += new System.EventHandler(this.txtFromDoc_Enter);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.ForeColor = System.Drawing.Color.Navy;
            this.label17.Location = new System.Drawing.Point(556, 89);
            this.label17.Name = "label17";
            this.label17.Text = "از شماره شاهد امضاء :";
            // 
            // txtToDoc
            // 
            this.txtToDoc.EnterMoveNextControl = true;
            this.txtToDoc.Enabled = false;
            this.txtToDoc.Location = new System.Drawing.Point(380, 120);
            this.txtToDoc.Name = "txtToDoc";
            this.txtToDoc.Properties.Mask.EditMask = "\\d+";
            this.txtToDoc.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtToDoc.Size = new System.Drawing.Size(170, 22);
            this.txtToDoc.TabIndex = 3;
            this.txtToDoc.Text = "0";
            this.txtToDoc.Enter += new System.EventHandler(this.txtToDoc_Enter);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.ForeColor = System.Drawing.Color.Navy;
            this.label18.Location = new System.Drawing.Point(556, 123);
            this.label18.Name = "label18";
            this.label18.Text = "تا شماره شاهد امضاء :";
            // 
            // txtSrvCommission
            // 
            this.txtSrvCommission.EnterMoveNextControl = true;
            this.txtSrvCommission.Location = new System.Drawing.Point(30, 18);
            this.txtSrvCommission.Name = "txtSrvCommission";
            this.txtSrvCommission.Properties.Mask.EditMask = "[\\d,]+";
            this.txtSrvCommission.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSrvCommission.Size = new System.Drawing.Size(170, 22);
            this.txtSrvCommission.TabIndex = 4;
            this.txtSrvCommission.Text = "0";
            this.txtSrvCommission.EditValueChanged += new System.EventHandler(this.txtSrvCommission_EditValueChanged);
            this.txtSrvCommission.Enter += new System.EventHandler(this.txtSrvCommission_Enter);
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.ForeColor = System.Drawing.Color.Navy;
            this.label19.Location = new System.Drawing.Point(206, 21);
            this.label19.Name = "label19";
            this.label19.Text = "حق التحریر یک خدمت :";
            // 
            // txtSrvOtherIncomes
            // 
            this.txtSrvOtherIncomes.EnterMoveNextControl = true;
            this.txtSrvOtherIncomes.Location = new System.Drawing.Point(30, 52);
            this.txtSrvOtherIncomes.Name = "txtSrvOtherIncomes";
            this.txtSrvOtherIncomes.Properties.Mask.EditMask = "[\\d,]+";
            this.txtSrvOtherIncomes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSrvOtherIncomes.Size = new System.Drawing.Size(170, 22);
            this.txtSrvOtherIncomes.TabIndex = 5;
            this.txtSrvOtherIncomes.Text = "0";
            this.txtSrvOtherIncomes.EditValueChanged += new System.EventHandler(this.txtSrvOtherIncomes_EditValueChanged);
            this.txtSrvOtherIncomes.Enter += new System.EventHandler(this.txtSrvOtherIncomes_Enter);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.ForeColor = System.Drawing.Color.Navy;
            this.label20.Location = new System.Drawing.Point(206, 55);
            this.label20.Name = "label20";
            this.label20.Text = "سایر درآمدهای یک خدمت :";
            // 
            // txtSrvTotal
            // 
            this.txtSrvTotal.Location = new System.Drawing.Point(30, 86);
            this.txtSrvTotal.Name = "txtSrvTotal";
            this.txtSrvTotal.ReadOnly = true;
            this.txtSrvTotal.Size = new System.Drawing.Size(170, 22);
            this.txtSrvTotal.TabIndex = 6;
            this.txtSrvTotal.Text = "0";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.ForeColor = System.Drawing.Color.Navy;
            this.label21.Location = new System.Drawing.Point(206, 89);
            this.label21.Name = "label21";
            this.label21.Text = "جمع یک خدمت :";
            // 
            // txtSrvvCommission
            // 
            this.txtSrvvCommission.EnterMoveNextControl = true;
            this.txtSrvvCommission.Location = new System.Drawing.Point(30, 120);
            this.txtSrvvCommission.Name = "txtSrvvCommission";
            this.txtSrvvCommission.Properties.Mask.EditMask = "[\\d,]+";
            this.txtSrvvCommission.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSrvvCommission.Size = new System.Drawing.Size(170, 22);
            this.txtSrvvCommission.TabIndex = 7;
            this.txtSrvvCommission.Text = "0";
            this.txtSrvvCommission.EditValueChanged += new System.EventHandler(this.txtSrvvCommission_EditValueChanged);
            this.txtSrvvCommission.Enter += new System.EventHandler(this.txtSrvvCommission_Enter);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.ForeColor = System.Drawing.Color.Navy;
            this.label22.Location = new System.Drawing.Point(206, 123);
            this.label22.Name = "label22";
            this.label22.Text = "جمع حق التحریر :";
            // 
            // txtSrvvOtherIncomes
            // 
            this.txtSrvvOtherIncomes.EnterMoveNextControl = true;
            this.txtSrvvOtherIncomes.Location = new System.Drawing.Point(30, 154);
            this.txtSrvvOtherIncomes.Name = "txtSrvvOtherIncomes";
            this.txtSrvvOtherIncomes.Properties.Mask.EditMask = "[\\d,]+";
            this.txtSrvvOtherIncomes.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSrvvOtherIncomes.Size = new System.Drawing.Size(170, 22);
            this.txtSrvvOtherIncomes.TabIndex = 8;
            this.txtSrvvOtherIncomes.Text = "0";
            this.txtSrvvOtherIncomes.EditValueChanged += new System.EventHandler(this.txtSrvvOtherIncomes_EditValueChanged);
            this.txtSrvvOtherIncomes.Enter += new System.EventHandler(this.txtSrvvOtherIncomes_Enter);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.ForeColor = System.Drawing.Color.Navy;
            this.label23.Location = new System.Drawing.Point(206, 157);
            this.label23.Name = "label23";
            this.label23.Text = "جمع سایر درآمدها :";
            // 
            // txtSrvvTotal
            // 
            this.txtSrvvTotal.Location = new System.Drawing.Point(30, 188);
            this.txtSrvvTotal.Name = "txtSrvvTotal";
            this.txtSrvvTotal.ReadOnly = true;
            this.txtSrvvTotal.Size = new System.Drawing.Size(170, 22);
            this.txtSrvvTotal.TabIndex = 9;
            this.txtSrvvTotal.Text = "0";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.ForeColor = System.Drawing.Color.Navy;
            this.label24.Location = new System.Drawing.Point(206, 191);
            this.label24.Name = "label24";
            this.label24.Text = "جمع کل :";
            // 
            // txtSalerNameInquiry
            // 
            this.txtSalerNameInquiry.EnterMoveNextControl = true;
            this.txtSalerNameInquiry.Location = new System.Drawing.Point(380, 18);
            this.txtSalerNameInquiry.Name = "txtSalerNameInquiry";
            this.txtSalerNameInquiry.Size = new System.Drawing.Size(170, 22);
            this.txtSalerNameInquiry.TabIndex = 0;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.ForeColor = System.Drawing.Color.Navy;
            this.label25.Location = new System.Drawing.Point(556, 21);
            this.label25.Name = "label25";
            this.label25.Text = "نام فروشنده :";
            // 
            // txtSalerCodeInquiry
            // 
            this.txtSalerCodeInquiry.EnterMoveNextControl = true;
            this.txtSalerCodeInquiry.Location = new System.Drawing.Point(380, 52);
            this.txtSalerCodeInquiry.Name = "txtSalerCodeInquiry";
            this.txtSalerCodeInquiry.Properties.Mask.EditMask = "\\d+";
            this.txtSalerCodeInquiry.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalerCodeInquiry.Size = new System.Drawing.Size(170, 22);
            this.txtSalerCodeInquiry.TabIndex = 1;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.ForeColor = System.Drawing.Color.Navy;
            this.label26.Location = new System.Drawing.Point(556, 55);
            this.label26.Name = "label26";
            this.label26.Text = "کد ملی فروشنده :";
            // 
            // cmbState
            // 
            this.cmbState.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbState.Location = new System.Drawing.Point(380, 85);
            this.cmbState.Name = "cmbState";
            this.cmbState.Size = new System.Drawing.Size(170, 24);
            this.cmbState.TabIndex = 2;
            this.cmbState.SelectedIndexChanged += new System.EventHandler(this.cmbState_SelectedIndexChanged);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.ForeColor = System.Drawing.Color.Navy;
            this.label27.Location = new System.Drawing.Point(556, 89);
            this.label27.Name = "label27";
            this.label27.Text = "استان :";
            // 
            // cmbZone
            // 
            this.cmbZone.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbZone.Location = new System.Drawing.Point(380, 119);
            this.cmbZone.Name = "cmbZone";
            this.cmbZone.Size = new System.Drawing.Size(170, 24);
            this.cmbZone.TabIndex = 3;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.ForeColor = System.Drawing.Color.Navy;
            this.label28.Location = new System.Drawing.Point(556, 123);
            this.label28.Name = "label28";
            this.label28.Text = "حوزه ثبتی :";
            // 
            // cmbRegion
            // 
            this.cmbRegion.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cmbRegion.Location = new System.Drawing.Point(380, 153);
            this.cmbRegion.Name = "cmbRegion";
            this.cmbRegion.Size = new System.Drawing.Size(170, 24);
            this.cmbRegion.TabIndex = 4;
            this.cmbRegion.SelectedIndexChanged += new System.EventHandler(this.cmbRegion_SelectedIndexChanged);
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.ForeColor = System.Drawing.Color.Navy;
            this.label29.Location = new System.Drawing.Point(556, 157);
            this.label29.Name = "label29";
            this.label29.Text = "منطقه :";
            // 
            // txtInquiryDocNo
            // 
            this.txtInquiryDocNo.EnterMoveNextControl = true;
            this.txtInquiryDocNo.Location = new System.Drawing.Point(380, 188);
            this.txtInquiryDocNo.Name = "txtInquiryDocNo";
            this.txtInquiryDocNo.Size = new System.Drawing.Size(170, 22);
            this.txtInquiryDocNo.TabIndex = 5;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.ForeColor = System.Drawing.Color.Navy;
            this.label30.Location = new System.Drawing.Point(556, 191);
            this.label30.Name = "label30";
            this.label30.Text = "شماره پلاک ثبتی :";
            // 
            // txtInquiryCount
            // 
            this.txtInquiryCount.EnterMoveNextControl = true;
            this.txtInquiryCount.Location = new System.Drawing.Point(380, 222);
            this.txtInquiryCount.Name = "txtInquiryCount";
            this.txtInquiryCount.Properties.Mask.EditMask = "\\d+";
            this.txtInquiryCount.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtInquiryCount.Size = new System.Drawing.Size(170, 22);
            this.txtInquiryCount.TabIndex = 6;
            this.txtInquiryCount.Text = "1";
            this.txtInquiryCount.EditValueChanged += new System.EventHandler(this.txtInquiryCount_EditValueChanged);
            this.txtInquiryCount.Enter += new System.EventHandler(this.txtInquiryCount_Enter);
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.ForeColor = System.Drawing.Color.Navy;
            this.label31.Location = new System.Drawing.Point(556, 225);
            this.label31.Name = "label31";
            this.label31.Text = "تعداد استعلام :";
            // 
            // txtInquiry
            // 
            this.txtInquiry.EnterMoveNextControl = true;
            this.txtInquiry.Location = new System.Drawing.Point(30, 18);
            this.txtInquiry.Name = "txtInquiry";
            this.txtInquiry.Properties.Mask.EditMask = "[\\d,]+";
            this.txtInquiry.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtInquiry.Size = new System.Drawing.Size(170, 22);
            this.txtInquiry.TabIndex = 7;
            this.txtInquiry.Text = "0";
            this.txtInquiry.EditValueChanged += new System.EventHandler(this.txtInquiry_EditValueChanged);
            this.txtInquiry.Enter += new System.EventHandler(this.txtInquiry_Enter);
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.ForeColor = System.Drawing.Color.Navy;
            this.label32.Location = new System.Drawing.Point(206, 21);
            this.label32.Name = "label32";
            this.label32.Text = "هزینه استعلام :";
            // 
            // txtInquiryCommission
            // 
            this.txtInquiryCommission.EnterMoveNextControl = true;
            this.txtInquiryCommission.Location = new System.Drawing.Point(30, 52);
            this.txtInquiryCommission.Name = "txtInquiryCommission";
            this.txtInquiryCommission.Properties.Mask.EditMask = "[\\d,]+";
            this.txtInquiryCommission.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtInquiryCommission.Size = new System.Drawing.Size(170, 22);
            this.txtInquiryCommission.TabIndex = 8;
            this.txtInquiryCommission.Text = "0";
            this.txtInquiryCommission.EditValueChanged += new System.EventHandler(this.txtInquiryCommission_EditValueChanged);
            this.txtInquiryCommission.Enter += new System.EventHandler(this.txtInquiryCommission_Enter);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.ForeColor = System.Drawing.Color.Navy;
            this.label33.Location = new System.Drawing.Point(206, 55);
            this.label33.Name = "label33";
            this.label33.Text = "حق التحریر :";
            // 
            // txtEInquiry
            // 
            this.txtEInquiry.Location = new System.Drawing.Point(30, 86);
            this.txtEInquiry.Name = "txtEInquiry";
            this.txtEInquiry.ReadOnly = true;
            this.txtEInquiry.Size = new System.Drawing.Size(170, 22);
            this.txtEInquiry.TabIndex = 9;
            this.txtEInquiry.Text = "0";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.ForeColor = System.Drawing.Color.Navy;
            this.label34.Location = new System.Drawing.Point(206, 89);
            this.label34.Name = "label34";
            this.label34.Text = "هزینه منطقه :";
            // 
            // txtInquiryTotal
            // 
            this.txtInquiryTotal.Location = new System.Drawing.Point(30, 120);
            this.txtInquiryTotal.Name = "txtInquiryTotal";
            this.txtInquiryTotal.ReadOnly = true;
            this.txtInquiryTotal.Size = new System.Drawing.Size(170, 22);
            this.txtInquiryTotal.TabIndex = 10;
            this.txtInquiryTotal.Text = "0";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.ForeColor = System.Drawing.Color.Navy;
            this.label35.Location = new System.Drawing.Point(206, 123);
            this.label35.Name = "label35";
            this.label35.Text = "جمع یک استعلام :";
            // 
            // txtInquiryyTotalPrice
            // 
            this.txtInquiryyTotalPrice.EnterMoveNextControl = true;
            this.txtInquiryyTotalPrice.Location = new System.Drawing.Point(30, 154);
            this.txtInquiryyTotalPrice.Name = "txtInquiryyTotalPrice";
            this.txtInquiryyTotalPrice.Properties.Mask.EditMask = "[\\d,]+";
            this.txtInquiryyTotalPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtInquiryyTotalPrice.Size = new System.Drawing.Size(170, 22);
            this.txtInquiryyTotalPrice.TabIndex = 11;
            this.txtInquiryyTotalPrice.Text = "0";
            this.txtInquiryyTotalPrice.EditValueChanged += new System.EventHandler(this.txtInquiryyTotalPrice_EditValueChanged);
            this.txtInquiryyTotalPrice.Enter += new System.EventHandler(this.txtInquiryyTotalPrice_Enter);
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.ForeColor = System.Drawing.Color.Navy;
            this.label36.Location = new System.Drawing.Point(206, 157);
            this.label36.Name = "label36";
            this.label36.Text = "جمع هزینه استعلام :";
            // 
            // txtInquiryyCommission
            // 
            this.txtInquiryyCommission.EnterMoveNextControl = true;
            this.txtInquiryyCommission.Location = new System.Drawing.Point(30, 188);
            this.txtInquiryyCommission.Name = "txtInquiryyCommission";
            this.txtInquiryyCommission.Properties.Mask.EditMask = "[\\d,]+";
            this.txtInquiryyCommission.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtInquiryyCommission.Size = new System.Drawing.Size(170, 22);
            this.txtInquiryyCommission.TabIndex = 12;
            this.txtInquiryyCommission.Text = "0";
            this.txtInquiryyCommission.EditValueChanged += new System.EventHandler(this.txtInquiryyCommission_EditValueChanged);
            this.txtInquiryyCommission.Enter += new System.EventHandler(this.txtInquiryyCommission_Enter);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.ForeColor = System.Drawing.Color.Navy;
            this.label37.Location = new System.Drawing.Point(206, 191);
            this.label37.Name = "label37";
            this.label37.Text = "جمع حق التحریر :";
            // 
            // txtEInquiryTotal
            // 
            this.txtEInquiryTotal.Location = new System.Drawing.Point(30, 222);
            this.txtEInquiryTotal.Name = "txtEInquiryTotal";
            this.txtEInquiryTotal.ReadOnly = true;
            this.txtEInquiryTotal.Size = new System.Drawing.Size(170, 22);
            this.txtEInquiryTotal.TabIndex = 13;
            this.txtEInquiryTotal.Text = "0";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.ForeColor = System.Drawing.Color.Navy;
            this.label38.Location = new System.Drawing.Point(206, 225);
            this.label38.Name = "label38";
            this.label38.Text = "جمع هزینه منطقه :";
            // 
            // txtTotalPrice
            // 
            this.txtTotalPrice.Location = new System.Drawing.Point(30, 256);
            this.txtTotalPrice.Name = "txtTotalPrice";
            this.txtTotalPrice.ReadOnly = true;
            this.txtTotalPrice.Size = new System.Drawing.Size(170, 22);
            this.txtTotalPrice.TabIndex = 14;
            this.txtTotalPrice.Text = "0";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.ForeColor = System.Drawing.Color.Navy;
            this.label39.Location = new System.Drawing.Point(206, 259);
            this.label39.Name = "label39";
            this.label39.Text = "جمع کل :";
            // 
            // txtRemaining
            // 
            this.txtRemaining.EnterMoveNextControl = true;
            this.txtRemaining.Location = new System.Drawing.Point(380, 18);
            this.txtRemaining.Name = "txtRemaining";
            this.txtRemaining.Properties.Mask.EditMask = "[\\d,]+";
            this.txtRemaining.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRemaining.Size = new System.Drawing.Size(170, 22);
            this.txtRemaining.TabIndex = 0;
            this.txtRemaining.Text = "0";
            this.txtRemaining.EditValueChanged += new System.EventHandler(this.txtRemaining_EditValueChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.ForeColor = System.Drawing.Color.Navy;
            this.label40.Location = new System.Drawing.Point(556, 21);
            this.label40.Name = "label40";
            this.label40.Text = "مبلغ باقیمانده :";
            // 
            // txtRemainingCommission
            // 
            this.txtRemainingCommission.EnterMoveNextControl = true;
            this.txtRemainingCommission.Location = new System.Drawing.Point(380, 52);
            this.txtRemainingCommission.Name = "txtRemainingCommission";
            this.txtRemainingCommission.Properties.Mask.EditMask = "[\\d,]+";
            this.txtRemainingCommission.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtRemainingCommission.Size = new System.Drawing.Size(170, 22);
            this.txtRemainingCommission.TabIndex = 1;
            this.txtRemainingCommission.Text = "0";
            this.txtRemainingCommission.EditValueChanged += new System.EventHandler(this.txtRemainingCommission_EditValueChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.ForeColor = System.Drawing.Color.Navy;
            this.label41.Location = new System.Drawing.Point(556, 55);
            this.label41.Name = "label41";
            this.label41.Text = "حق التحریر :";
            // 
            // txtRemainingTotal
            // 
            this.txtRemainingTotal.Location = new System.Drawing.Point(380, 86);
            this.txtRemainingTotal.Name = "txtRemainingTotal";
            this.txtRemainingTotal.ReadOnly = true;
            this.txtRemainingTotal.Size = new System.Drawing.Size(170, 22);
            this.txtRemainingTotal.TabIndex = 2;
            this.txtRemainingTotal.Text = "0";
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.ForeColor = System.Drawing.Color.Navy;
            this.label42.Location = new System.Drawing.Point(556, 89);
            this.label42.Name = "label42";
            this.label42.Text = "جمع کل :";
            // 
            // txtOnePage_RegPay
            // 
            this.txtOnePage_RegPay.EnterMoveNextControl = true;
            this.txtOnePage_RegPay.Location = new System.Drawing.Point(380, 18);
            this.txtOnePage_RegPay.Name = "txtOnePage_RegPay";
            this.txtOnePage_RegPay.Properties.Mask.EditMask = "[\\d,]+";
            this.txtOnePage_RegPay.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOnePage_RegPay.Size = new System.Drawing.Size(170, 22);
            this.txtOnePage_RegPay.TabIndex = 0;
            this.txtOnePage_RegPay.Text = "0";
            this.txtOnePage_RegPay.EditValueChanged += new System.EventHandler(this.txtOnePage_RegPay_EditValueChanged);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.ForeColor = System.Drawing.Color.Navy;
            this.label43.Location = new System.Drawing.Point(556, 21);
            this.label43.Name = "label43";
            this.label43.Text = "حق الثبت :";
            // 
            // txtOnePage_Changing
            // 
            this.txtOnePage_Changing.EnterMoveNextControl = true;
            this.txtOnePage_Changing.Location = new System.Drawing.Point(380, 52);
            this.txtOnePage_Changing.Name = "txtOnePage_Changing";
            this.txtOnePage_Changing.Properties.Mask.EditMask = "[\\d,]+";
            this.txtOnePage_Changing.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOnePage_Changing.Size = new System.Drawing.Size(170, 22);
            this.txtOnePage_Changing.TabIndex = 1;
            this.txtOnePage_Changing.Text = "0";
            this.txtOnePage_Changing.EditValueChanged += new System.EventHandler(this.txtOnePage_Changing_EditValueChanged);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.ForeColor = System.Drawing.Color.Navy;
            this.label44.Location = new System.Drawing.Point(556, 55);
            this.label44.Name = "label44";
            this.label44.Text = "هزینه تغییرات :";
            // 
            // txtOnePage_PagesPrice
            // 
            this.txtOnePage_PagesPrice.EnterMoveNextControl = true;
            this.txtOnePage_PagesPrice.Location = new System.Drawing.Point(380, 86);
            this.txtOnePage_PagesPrice.Name = "txtOnePage_PagesPrice";
            this.txtOnePage_PagesPrice.Properties.Mask.EditMask = "[\\d,]+";
            this.txtOnePage_PagesPrice.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOnePage_PagesPrice.Size = new System.Drawing.Size(170, 22);
            this.txtOnePage_PagesPrice.TabIndex = 2;
            this.txtOnePage_PagesPrice.Text = "0";
            this.txtOnePage_PagesPrice.EditValueChanged += new System.EventHandler(this.txtOnePage_PagesPrice_EditValueChanged);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.ForeColor = System.Drawing.Color.Navy;
            this.label45.Location = new System.Drawing.Point(556, 89);
            this.label45.Name = "label45";
            this.label45.Text = "بهای اوراق :";
            // 
            // txtOnePage_Commision
            // 
            this.txtOnePage_Commision.EnterMoveNextControl = true;
            this.txtOnePage_Commision.Location = new System.Drawing.Point(380, 120);
            this.txtOnePage_Commision.Name = "txtOnePage_Commision";
            this.txtOnePage_Commision.Properties.Mask.EditMask = "[\\d,]+";
            this.txtOnePage_Commision.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtOnePage_Commision.Size = new System.Drawing.Size(170, 22);
            this.txtOnePage_Commision.TabIndex = 3;
            this.txtOnePage_Commision.Text = "0";
            this.txtOnePage_Commision.EditValueChanged += new System.EventHandler(this.txtOnePage_Commision_EditValueChanged);
            this.txtOnePage_Commision.Enter += new System.EventHandler(this.txtOnePage_Commision_Enter);
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.ForeColor = System.Drawing.Color.Navy;
            this.label46.Location = new System.Drawing.Point(556, 123);
            this.label46.Name = "label46";
            this.label46.Text = "حق التحریر :";
            // 
            // txtOnePage_TotalPrice
            // 
            this.txtOnePage_TotalPrice.Location = new System.Drawing.Point(380, 154);
            this.txtOnePage_TotalPrice.Name = "txtOnePage_TotalPrice";
            this.txtOnePage_TotalPrice.ReadOnly = true;
            this.txtOnePage_TotalPrice.Size = new System.Drawing.Size(170, 22);
            this.txtOnePage_TotalPrice.TabIndex = 4;
            this.txtOnePage_TotalPrice.Text = "0";
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.ForeColor = System.Drawing.Color.Navy;
            this.label47.Location = new System.Drawing.Point(556, 157);
            this.label47.Name = "label47";
            this.label47.Text = "جمع کل :";
            // 
            // txtRefNo
            // 
            this.txtRefNo.Location = new System.Drawing.Point(436, 359);
            this.txtRefNo.Name = "txtRefNo";
            this.txtRefNo.ReadOnly = true;
            this.txtRefNo.Size = new System.Drawing.Size(200, 22);
            this.txtRefNo.TabIndex = 1;
            // 
            // lblRefNo
            // 
            this.lblRefNo.AutoSize = true;
            this.lblRefNo.ForeColor = System.Drawing.Color.Navy;
            this.lblRefNo.Location = new System.Drawing.Point(642, 362);
            this.lblRefNo.Name = "lblRefNo";
            this.lblRefNo.Text = "شماره مرجع :";
            // 
            // btnSend
            // 
            this.btnSend.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnSend.Location = new System.Drawing.Point(212, 356);
            this.btnSend.Name = "btnSend";
            this.btnSend.Size = new System.Drawing.Size(200, 28);
            this.btnSend.TabIndex = 2;
            this.btnSend.Text = "ارسال به کارتخوان (Ctrl+S)";
            this.btnSend.Click += new System.EventHandler(this.btnSend_Click);
            // 
            // btnNew
            // 
            this.btnNew.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnNew.Location = new System.Drawing.Point(112, 356);
            this.btnNew.Name = "btnNew";
            this.btnNew.Size = new System.Drawing.Size(90, 28);
            this.btnNew.TabIndex = 3;
            this.btnNew.Text = "جدید";
            this.btnNew.Click += new System.EventHandler(this.btnNew_Click);
            // 
            // btnCalc
            // 
            this.btnCalc.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnCalc.Location = new System.Drawing.Point(12, 356);
            this.btnCalc.Name = "btnCalc";
            this.btnCalc.Size = new System.Drawing.Size(90, 28);
            this.btnCalc.TabIndex = 4;
            this.btnCalc.Text = "ماشین حساب";
            this.btnCalc.Click += new System.EventHandler(this.btnCalc_Click);
            // 
            // errorProvider1
            // 
            this.errorProvider1.ContainerControl = this;
            this.errorProvider1.RightToLeft = true;
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // frmPayment
            // 
            this.ClientSize = new System.Drawing.Size(744, 396);
            this.Controls.Add(this.tcnt);
            this.Controls.Add(this.txtRefNo);
            this.Controls.Add(this.lblRefNo);
            this.Controls.Add(this.btnSend);
            this.Controls.Add(this.btnNew);
            this.Controls.Add(this.btnCalc);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.KeyPreview = true;
            this.MaximizeBox = false;
            this.Name = "frmPayment";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "پرداخت";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.frmPayment_FormClosed);
            this.Shown += new System.EventHandler(this.frmPayment_Shown);
            this.KeyDown += new System.Windows.Forms.KeyEventHandler(this.frmPayment_KeyDown);
            this.tcnt.ResumeLayout(false);
            this.tpDocumental.ResumeLayout(false);
            this.tpDocumental.PerformLayout();
            this.tpService.ResumeLayout(false);
            this.tpService.PerformLayout();
            this.tpInquiry.ResumeLayout(false);
            this.tpInquiry.PerformLayout();
            this.tpRemaining.ResumeLayout(false);
            this.tpRemaining.PerformLayout();
            this.tpOnePage.ResumeLayout(false);
            this.tpOnePage.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraTab.XtraTabControl tcnt;
        private DevExpress.XtraTab.XtraTabPage tpDocumental;
        private DevExpress.XtraTab.XtraTabPage tpService;
        private DevExpress.XtraTab.XtraTabPage tpInquiry;
        private DevExpress.XtraTab.XtraTabPage tpRemaining;
        private DevExpress.XtraTab.XtraTabPage tpOnePage;
        private DevExpress.XtraEditors.TextEdit txtSalerName;
        private System.Windows.Forms.Label label1;
        private DevExpress.XtraEditors.TextEdit txtSalerCode;
        private System.Windows.Forms.Label label2;
        private DevExpress.XtraEditors.TextEdit txtBuyerName;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtBuyerCode;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox cmbDocType1;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox cmbDocType2;
        private System.Windows.Forms.Label label6;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private System.Windows.Forms.Label label7;
        private DevExpress.XtraEditors.TextEdit txtDocPrice;
        private System.Windows.Forms.Label label8;
        private DevExpress.XtraEditors.TextEdit txtRegPay;
        private System.Windows.Forms.Label label9;
        private DevExpress.XtraEditors.TextEdit txtTax;
        private System.Windows.Forms.Label label10;
        private DevExpress.XtraEditors.TextEdit txtCommision;
        private System.Windows.Forms.Label label11;
        private DevExpress.XtraEditors.TextEdit txtAddedValueTax;
        private System.Windows.Forms.Label label12;
        private DevExpress.XtraEditors.TextEdit txtIssue;
        private System.Windows.Forms.Label label13;
        private DevExpress.XtraEditors.TextEdit txtTotal;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.ComboBox cmbServiceType;
        private System.Windows.Forms.Label label15;
        private DevExpress.XtraEditors.TextEdit txtSrvCount;
        private System.Windows.Forms.Label label16;
        private DevExpress.XtraEditors.TextEdit txtFromDoc;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.TextEdit txtToDoc;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.TextEdit txtSrvCommission;
        private System.Windows.Forms.Label label19;
        private DevExpress.XtraEditors.TextEdit txtSrvOtherIncomes;
        private System.Windows.Forms.Label label20;
        private DevExpress.XtraEditors.TextEdit txtSrvTotal;
        private System.Windows.Forms.Label label21;
        private DevExpress.XtraEditors.TextEdit txtSrvvCommission;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraEditors.TextEdit txtSrvvOtherIncomes;
        private System.Windows.Forms.Label label23;
        private DevExpress.XtraEditors.TextEdit txtSrvvTotal;
        private System.Windows.Forms.Label label24;
        private DevExpress.XtraEditors.TextEdit txtSalerNameInquiry;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.TextEdit txtSalerCodeInquiry;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox cmbState;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.ComboBox cmbZone;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.ComboBox cmbRegion;
        private System.Windows.Forms.Label label29;
        private DevExpress.XtraEditors.TextEdit txtInquiryDocNo;
        private System.Windows.Forms.Label label30;
        private DevExpress.XtraEditors.TextEdit txtInquiryCount;
        private System.Windows.Forms.Label label31;
        private DevExpress.XtraEditors.TextEdit txtInquiry;
        private System.Windows.Forms.Label label32;
        private DevExpress.XtraEditors.TextEdit txtInquiryCommission;
        private System.Windows.Forms.Label label33;
        private DevExpress.XtraEditors.TextEdit txtEInquiry;
        private System.Windows.Forms.Label label34;
        private DevExpress.XtraEditors.TextEdit txtInquiryTotal;
        private System.Windows.Forms.Label label35;
        private DevExpress.XtraEditors.TextEdit txtInquiryyTotalPrice;
        private System.Windows.Forms.Label label36;
        private DevExpress.XtraEditors.TextEdit txtInquiryyCommission;
        private System.Windows.Forms.Label label37;
        private DevExpress.XtraEditors.TextEdit txtEInquiryTotal;
        private System.Windows.Forms.Label label38;
        private DevExpress.XtraEditors.TextEdit txtTotalPrice;
        private System.Windows.Forms.Label label39;
        private DevExpress.XtraEditors.TextEdit txtRemaining;
        private System.Windows.Forms.Label label40;
        private DevExpress.XtraEditors.TextEdit txtRemainingCommission;
        private System.Windows.Forms.Label label41;
        private DevExpress.XtraEditors.TextEdit txtRemainingTotal;
        private System.Windows.Forms.Label label42;
        private DevExpress.XtraEditors.TextEdit txtOnePage_RegPay;
        private System.Windows.Forms.Label label43;
        private DevExpress.XtraEditors.TextEdit txtOnePage_Changing;
        private System.Windows.Forms.Label label44;
        private DevExpress.XtraEditors.TextEdit txtOnePage_PagesPrice;
        private System.Windows.Forms.Label label45;
        private DevExpress.XtraEditors.TextEdit txtOnePage_Commision;
        private System.Windows.Forms.Label label46;
        private DevExpress.XtraEditors.TextEdit txtOnePage_TotalPrice;
        private System.Windows.Forms.Label label47;
        private DevExpress.XtraEditors.TextEdit txtRefNo;
        private System.Windows.Forms.Label lblRefNo;
        private DevExpress.XtraEditors.SimpleButton btnSend;
        private DevExpress.XtraEditors.SimpleButton btnNew;
        private DevExpress.XtraEditors.SimpleButton btnCalc;
        private System.Windows.Forms.ErrorProvider errorProvider1;
        private System.Windows.Forms.Timer timer1;
    }
}
