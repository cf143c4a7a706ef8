namespace sabt
{
    partial class frmTrList
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn1 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn2 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn3 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn4 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn5 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn6 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn7 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn8 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn9 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn10 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn11 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn12 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn13 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn14 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn15 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn16 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn17 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn18 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn19 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn20 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn21 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn22 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridViewTextBoxColumn gridViewTextBoxColumn23 = new Telerik.WinControls.UI.GridViewTextBoxColumn();
            Telerik.WinControls.UI.GridSortField gridSortField1 = new Telerik.WinControls.UI.GridSortField();
            this.label1 = new System.Windows.Forms.Label();
            this.bsMain = new System.Windows.Forms.BindingSource(this.components);
            this.btnFish = new DevExpress.XtraEditors.SimpleButton();
            this.rbSortByDocPrice = new System.Windows.Forms.RadioButton();
            this.dpToDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.rbSortByDocNo = new System.Windows.Forms.RadioButton();
            this.dpFromDate = new FarsiLibrary.Win.Controls.FADatePicker();
            this.rbStatusAll = new System.Windows.Forms.RadioButton();
            this.label2 = new System.Windows.Forms.Label();
            this.rbSortByDate = new System.Windows.Forms.RadioButton();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rbStatusOnePage = new System.Windows.Forms.RadioButton();
            this.rbStatusRemaining = new System.Windows.Forms.RadioButton();
            this.rbStatusInquiry = new System.Windows.Forms.RadioButton();
            this.rbStatusServices = new System.Windows.Forms.RadioButton();
            this.rbStatusDocs = new System.Windows.Forms.RadioButton();
            this.grpKind = new System.Windows.Forms.GroupBox();
            this.rbElectronicIssuance = new System.Windows.Forms.RadioButton();
            this.rbPayChanging = new System.Windows.Forms.RadioButton();
            this.rbPayRemaining = new System.Windows.Forms.RadioButton();
            this.rbPayInquiry = new System.Windows.Forms.RadioButton();
            this.rbPayOtherIncomes = new System.Windows.Forms.RadioButton();
            this.rbPayTax = new System.Windows.Forms.RadioButton();
            this.rbPayComission = new System.Windows.Forms.RadioButton();
            this.rbPayRegPay = new System.Windows.Forms.RadioButton();
            this.rbPayTotal = new System.Windows.Forms.RadioButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.btnShowReport = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.btnList = new DevExpress.XtraEditors.SimpleButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btnEdit = new DevExpress.XtraEditors.SimpleButton();
            this.panel2 = new System.Windows.Forms.Panel();
            this.txtDocNo = new DevExpress.XtraEditors.TextEdit();
            this.txtBuyerCode = new DevExpress.XtraEditors.TextEdit();
            this.txtSalerCode = new DevExpress.XtraEditors.TextEdit();
            this.btnCancel = new DevExpress.XtraEditors.SimpleButton();
            this.btnSave = new DevExpress.XtraEditors.SimpleButton();
            this.txtBuyerName = new DevExpress.XtraEditors.TextEdit();
            this.txtSalerName = new DevExpress.XtraEditors.TextEdit();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.dgvMain = new Telerik.WinControls.UI.RadGridView();
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).BeginInit();
            this.groupBox4.SuspendLayout();
            this.grpKind.SuspendLayout();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.panel1.SuspendLayout();
            this.panel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalerCode.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalerName.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain.MasterGridViewTemplate)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.Navy;
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(172, 40);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(55, 16);
            this.label1.TabIndex = 2;
            this.label1.Text = "از تاریخ :";
            // 
            // btnFish
            // 
            this.btnFish.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnFish.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnFish.Location = new System.Drawing.Point(264, 521);
            this.btnFish.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnFish.Name = "btnFish";
            this.btnFish.Size = new System.Drawing.Size(120, 28);
            this.btnFish.TabIndex = 32;
            this.btnFish.Text = "صدور فیش";
            this.btnFish.Click += new System.EventHandler(this.btnFish_Click);
            // 
            // rbSortByDocPrice
            // 
            this.rbSortByDocPrice.AutoSize = true;
            this.rbSortByDocPrice.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbSortByDocPrice.Location = new System.Drawing.Point(41, 28);
            this.rbSortByDocPrice.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbSortByDocPrice.Name = "rbSortByDocPrice";
            this.rbSortByDocPrice.Size = new System.Drawing.Size(80, 20);
            this.rbSortByDocPrice.TabIndex = 2;
            this.rbSortByDocPrice.TabStop = true;
            this.rbSortByDocPrice.Text = "مبلغ سند";
            this.rbSortByDocPrice.UseVisualStyleBackColor = true;
            this.rbSortByDocPrice.CheckedChanged += new System.EventHandler(this.rbSortByDocPrice_CheckedChanged);
            // 
            // dpToDate
            // 
            this.dpToDate.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dpToDate.Location = new System.Drawing.Point(15, 70);
            this.dpToDate.Name = "dpToDate";
            this.dpToDate.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dpToDate.Size = new System.Drawing.Size(153, 27);
            this.dpToDate.TabIndex = 7;
            this.dpToDate.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2003;
            this.dpToDate.SelectedDateTimeChanged += new System.EventHandler(this.dpToDate_SelectedDateTimeChanged);
            // 
            // rbSortByDocNo
            // 
            this.rbSortByDocNo.AutoSize = true;
            this.rbSortByDocNo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbSortByDocNo.Location = new System.Drawing.Point(139, 28);
            this.rbSortByDocNo.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbSortByDocNo.Name = "rbSortByDocNo";
            this.rbSortByDocNo.Size = new System.Drawing.Size(91, 20);
            this.rbSortByDocNo.TabIndex = 1;
            this.rbSortByDocNo.TabStop = true;
            this.rbSortByDocNo.Text = "شماره سند";
            this.rbSortByDocNo.UseVisualStyleBackColor = true;
            this.rbSortByDocNo.CheckedChanged += new System.EventHandler(this.rbSortByDocNo_CheckedChanged);
            // 
            // dpFromDate
            // 
            this.dpFromDate.Font = new System.Drawing.Font("Tahoma", 10F);
            this.dpFromDate.Location = new System.Drawing.Point(15, 35);
            this.dpFromDate.Name = "dpFromDate";
            this.dpFromDate.RightToLeft = System.Windows.Forms.RightToLeft.Inherit;
            this.dpFromDate.Size = new System.Drawing.Size(153, 27);
            this.dpFromDate.TabIndex = 6;
            this.dpFromDate.Theme = FarsiLibrary.Win.Enums.ThemeTypes.Office2003;
            this.dpFromDate.SelectedDateTimeChanged += new System.EventHandler(this.dpFromDate_SelectedDateTimeChanged);
            // 
            // rbStatusAll
            // 
            this.rbStatusAll.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbStatusAll.AutoSize = true;
            this.rbStatusAll.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbStatusAll.Location = new System.Drawing.Point(250, 32);
            this.rbStatusAll.Margin = new System.Windows.Forms.Padding(3, 1, 1, 4);
            this.rbStatusAll.Name = "rbStatusAll";
            this.rbStatusAll.Size = new System.Drawing.Size(50, 20);
            this.rbStatusAll.TabIndex = 0;
            this.rbStatusAll.TabStop = true;
            this.rbStatusAll.Text = "همه";
            this.rbStatusAll.UseVisualStyleBackColor = true;
            this.rbStatusAll.CheckedChanged += new System.EventHandler(this.rbStatusAll_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.ForeColor = System.Drawing.Color.Navy;
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(172, 75);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(55, 16);
            this.label2.TabIndex = 4;
            this.label2.Text = "تا تاریخ :";
            // 
            // rbSortByDate
            // 
            this.rbSortByDate.AutoSize = true;
            this.rbSortByDate.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbSortByDate.Location = new System.Drawing.Point(248, 28);
            this.rbSortByDate.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbSortByDate.Name = "rbSortByDate";
            this.rbSortByDate.Size = new System.Drawing.Size(52, 20);
            this.rbSortByDate.TabIndex = 0;
            this.rbSortByDate.TabStop = true;
            this.rbSortByDate.Text = "تاریخ";
            this.rbSortByDate.UseVisualStyleBackColor = true;
            this.rbSortByDate.CheckedChanged += new System.EventHandler(this.rbSortByDate_CheckedChanged);
            // 
            // groupBox4
            // 
            this.groupBox4.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox4.BackColor = System.Drawing.Color.Transparent;
            this.groupBox4.Controls.Add(this.rbStatusOnePage);
            this.groupBox4.Controls.Add(this.rbStatusRemaining);
            this.groupBox4.Controls.Add(this.rbStatusInquiry);
            this.groupBox4.Controls.Add(this.rbStatusServices);
            this.groupBox4.Controls.Add(this.rbStatusDocs);
            this.groupBox4.Controls.Add(this.rbStatusAll);
            this.groupBox4.ForeColor = System.Drawing.Color.Navy;
            this.groupBox4.Location = new System.Drawing.Point(355, 71);
            this.groupBox4.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Padding = new System.Windows.Forms.Padding(3, 1, 3, 1);
            this.groupBox4.Size = new System.Drawing.Size(323, 95);
            this.groupBox4.TabIndex = 30;
            this.groupBox4.TabStop = false;
            this.groupBox4.Text = "نوع";
            // 
            // rbStatusOnePage
            // 
            this.rbStatusOnePage.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbStatusOnePage.AutoSize = true;
            this.rbStatusOnePage.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbStatusOnePage.Location = new System.Drawing.Point(11, 57);
            this.rbStatusOnePage.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbStatusOnePage.Name = "rbStatusOnePage";
            this.rbStatusOnePage.Size = new System.Drawing.Size(110, 20);
            this.rbStatusOnePage.TabIndex = 5;
            this.rbStatusOnePage.TabStop = true;
            this.rbStatusOnePage.Text = "اسناد تک برگی";
            this.rbStatusOnePage.UseVisualStyleBackColor = true;
            this.rbStatusOnePage.Visible = false;
            this.rbStatusOnePage.CheckedChanged += new System.EventHandler(this.rbStatusOnePage_CheckedChanged);
            // 
            // rbStatusRemaining
            // 
            this.rbStatusRemaining.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbStatusRemaining.AutoSize = true;
            this.rbStatusRemaining.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbStatusRemaining.Location = new System.Drawing.Point(30, 32);
            this.rbStatusRemaining.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbStatusRemaining.Name = "rbStatusRemaining";
            this.rbStatusRemaining.Size = new System.Drawing.Size(91, 20);
            this.rbStatusRemaining.TabIndex = 4;
            this.rbStatusRemaining.TabStop = true;
            this.rbStatusRemaining.Text = "بقایای ثبتی";
            this.rbStatusRemaining.UseVisualStyleBackColor = true;
            this.rbStatusRemaining.CheckedChanged += new System.EventHandler(this.rbStatusRemaining_CheckedChanged);
            // 
            // rbStatusInquiry
            // 
            this.rbStatusInquiry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbStatusInquiry.AutoSize = true;
            this.rbStatusInquiry.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbStatusInquiry.Location = new System.Drawing.Point(160, 57);
            this.rbStatusInquiry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbStatusInquiry.Name = "rbStatusInquiry";
            this.rbStatusInquiry.Size = new System.Drawing.Size(70, 20);
            this.rbStatusInquiry.TabIndex = 3;
            this.rbStatusInquiry.TabStop = true;
            this.rbStatusInquiry.Text = "استعلام";
            this.rbStatusInquiry.UseVisualStyleBackColor = true;
            this.rbStatusInquiry.CheckedChanged += new System.EventHandler(this.rbStatusInquiry_CheckedChanged);
            // 
            // rbStatusServices
            // 
            this.rbStatusServices.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbStatusServices.AutoSize = true;
            this.rbStatusServices.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbStatusServices.Location = new System.Drawing.Point(135, 32);
            this.rbStatusServices.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbStatusServices.Name = "rbStatusServices";
            this.rbStatusServices.Size = new System.Drawing.Size(95, 20);
            this.rbStatusServices.TabIndex = 2;
            this.rbStatusServices.TabStop = true;
            this.rbStatusServices.Text = "خدمات ثبتی";
            this.rbStatusServices.UseVisualStyleBackColor = true;
            this.rbStatusServices.CheckedChanged += new System.EventHandler(this.rbStatusServices_CheckedChanged);
            // 
            // rbStatusDocs
            // 
            this.rbStatusDocs.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbStatusDocs.AutoSize = true;
            this.rbStatusDocs.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbStatusDocs.Location = new System.Drawing.Point(243, 57);
            this.rbStatusDocs.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbStatusDocs.Name = "rbStatusDocs";
            this.rbStatusDocs.Size = new System.Drawing.Size(57, 20);
            this.rbStatusDocs.TabIndex = 1;
            this.rbStatusDocs.TabStop = true;
            this.rbStatusDocs.Text = "اسناد";
            this.rbStatusDocs.UseVisualStyleBackColor = true;
            this.rbStatusDocs.CheckedChanged += new System.EventHandler(this.rbStatusDocs_CheckedChanged);
            // 
            // grpKind
            // 
            this.grpKind.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grpKind.BackColor = System.Drawing.Color.Transparent;
            this.grpKind.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.grpKind.Controls.Add(this.rbElectronicIssuance);
            this.grpKind.Controls.Add(this.rbPayChanging);
            this.grpKind.Controls.Add(this.rbPayRemaining);
            this.grpKind.Controls.Add(this.rbPayInquiry);
            this.grpKind.Controls.Add(this.rbPayOtherIncomes);
            this.grpKind.Controls.Add(this.rbPayTax);
            this.grpKind.Controls.Add(this.rbPayComission);
            this.grpKind.Controls.Add(this.rbPayRegPay);
            this.grpKind.Controls.Add(this.rbPayTotal);
            this.grpKind.ForeColor = System.Drawing.Color.Navy;
            this.grpKind.Location = new System.Drawing.Point(12, 10);
            this.grpKind.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.grpKind.Name = "grpKind";
            this.grpKind.Padding = new System.Windows.Forms.Padding(3, 1, 1, 3);
            this.grpKind.Size = new System.Drawing.Size(337, 156);
            this.grpKind.TabIndex = 29;
            this.grpKind.TabStop = false;
            this.grpKind.Text = " نوع واریز ";
            // 
            // rbElectronicIssuance
            // 
            this.rbElectronicIssuance.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbElectronicIssuance.AutoSize = true;
            this.rbElectronicIssuance.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbElectronicIssuance.Location = new System.Drawing.Point(214, 129);
            this.rbElectronicIssuance.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbElectronicIssuance.Name = "rbElectronicIssuance";
            this.rbElectronicIssuance.Size = new System.Drawing.Size(108, 20);
            this.rbElectronicIssuance.TabIndex = 8;
            this.rbElectronicIssuance.TabStop = true;
            this.rbElectronicIssuance.Text = "صدور الکترونیک";
            this.rbElectronicIssuance.UseVisualStyleBackColor = true;
            this.rbElectronicIssuance.CheckedChanged += new System.EventHandler(this.rbElectronicIssuance_CheckedChanged);
            // 
            // rbPayChanging
            // 
            this.rbPayChanging.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbPayChanging.AutoSize = true;
            this.rbPayChanging.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbPayChanging.Location = new System.Drawing.Point(76, 103);
            this.rbPayChanging.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbPayChanging.Name = "rbPayChanging";
            this.rbPayChanging.Size = new System.Drawing.Size(125, 20);
            this.rbPayChanging.TabIndex = 7;
            this.rbPayChanging.TabStop = true;
            this.rbPayChanging.Text = "استعلام الکترونیک";
            this.rbPayChanging.UseVisualStyleBackColor = true;
            this.rbPayChanging.CheckedChanged += new System.EventHandler(this.rbPayChanging_CheckedChanged);
            // 
            // rbPayRemaining
            // 
            this.rbPayRemaining.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbPayRemaining.AutoSize = true;
            this.rbPayRemaining.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbPayRemaining.Location = new System.Drawing.Point(133, 75);
            this.rbPayRemaining.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbPayRemaining.Name = "rbPayRemaining";
            this.rbPayRemaining.Size = new System.Drawing.Size(68, 20);
            this.rbPayRemaining.TabIndex = 6;
            this.rbPayRemaining.TabStop = true;
            this.rbPayRemaining.Text = "کاداستر";
            this.rbPayRemaining.UseVisualStyleBackColor = true;
            this.rbPayRemaining.CheckedChanged += new System.EventHandler(this.rbPayRemaining_CheckedChanged);
            // 
            // rbPayInquiry
            // 
            this.rbPayInquiry.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbPayInquiry.AutoSize = true;
            this.rbPayInquiry.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbPayInquiry.Location = new System.Drawing.Point(131, 48);
            this.rbPayInquiry.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbPayInquiry.Name = "rbPayInquiry";
            this.rbPayInquiry.Size = new System.Drawing.Size(70, 20);
            this.rbPayInquiry.TabIndex = 5;
            this.rbPayInquiry.TabStop = true;
            this.rbPayInquiry.Text = "استعلام";
            this.rbPayInquiry.UseVisualStyleBackColor = true;
            this.rbPayInquiry.CheckedChanged += new System.EventHandler(this.rbPayInquiry_CheckedChanged);
            // 
            // rbPayOtherIncomes
            // 
            this.rbPayOtherIncomes.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbPayOtherIncomes.AutoSize = true;
            this.rbPayOtherIncomes.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbPayOtherIncomes.Location = new System.Drawing.Point(62, 21);
            this.rbPayOtherIncomes.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbPayOtherIncomes.Name = "rbPayOtherIncomes";
            this.rbPayOtherIncomes.Size = new System.Drawing.Size(139, 20);
            this.rbPayOtherIncomes.TabIndex = 4;
            this.rbPayOtherIncomes.TabStop = true;
            this.rbPayOtherIncomes.Text = "سایر درآمدهای ثبتی";
            this.rbPayOtherIncomes.UseVisualStyleBackColor = true;
            this.rbPayOtherIncomes.CheckedChanged += new System.EventHandler(this.rbPayOtherIncomes_CheckedChanged);
            // 
            // rbPayTax
            // 
            this.rbPayTax.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbPayTax.AutoSize = true;
            this.rbPayTax.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbPayTax.Location = new System.Drawing.Point(261, 102);
            this.rbPayTax.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbPayTax.Name = "rbPayTax";
            this.rbPayTax.Size = new System.Drawing.Size(61, 20);
            this.rbPayTax.TabIndex = 3;
            this.rbPayTax.TabStop = true;
            this.rbPayTax.Text = "مالیات";
            this.rbPayTax.UseVisualStyleBackColor = true;
            this.rbPayTax.CheckedChanged += new System.EventHandler(this.rbPayTax_CheckedChanged);
            // 
            // rbPayComission
            // 
            this.rbPayComission.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbPayComission.AutoSize = true;
            this.rbPayComission.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbPayComission.Location = new System.Drawing.Point(236, 75);
            this.rbPayComission.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbPayComission.Name = "rbPayComission";
            this.rbPayComission.Size = new System.Drawing.Size(86, 20);
            this.rbPayComission.TabIndex = 2;
            this.rbPayComission.TabStop = true;
            this.rbPayComission.Text = "حق التحریر";
            this.rbPayComission.UseVisualStyleBackColor = true;
            this.rbPayComission.CheckedChanged += new System.EventHandler(this.rbPayComission_CheckedChanged);
            // 
            // rbPayRegPay
            // 
            this.rbPayRegPay.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbPayRegPay.AutoSize = true;
            this.rbPayRegPay.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbPayRegPay.Location = new System.Drawing.Point(242, 48);
            this.rbPayRegPay.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbPayRegPay.Name = "rbPayRegPay";
            this.rbPayRegPay.Size = new System.Drawing.Size(80, 20);
            this.rbPayRegPay.TabIndex = 1;
            this.rbPayRegPay.TabStop = true;
            this.rbPayRegPay.Text = "حق الثبت";
            this.rbPayRegPay.UseVisualStyleBackColor = true;
            this.rbPayRegPay.CheckedChanged += new System.EventHandler(this.rbPayRegPay_CheckedChanged);
            // 
            // rbPayTotal
            // 
            this.rbPayTotal.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.rbPayTotal.AutoSize = true;
            this.rbPayTotal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.rbPayTotal.Location = new System.Drawing.Point(230, 21);
            this.rbPayTotal.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.rbPayTotal.Name = "rbPayTotal";
            this.rbPayTotal.Size = new System.Drawing.Size(92, 20);
            this.rbPayTotal.TabIndex = 0;
            this.rbPayTotal.TabStop = true;
            this.rbPayTotal.Text = "تمامی وجوه";
            this.rbPayTotal.UseVisualStyleBackColor = true;
            this.rbPayTotal.CheckedChanged += new System.EventHandler(this.rbPayTotal_CheckedChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox1.BackColor = System.Drawing.Color.Transparent;
            this.groupBox1.Controls.Add(this.btnShowReport);
            this.groupBox1.Controls.Add(this.dpToDate);
            this.groupBox1.Controls.Add(this.dpFromDate);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.ForeColor = System.Drawing.Color.Navy;
            this.groupBox1.Location = new System.Drawing.Point(684, 10);
            this.groupBox1.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Padding = new System.Windows.Forms.Padding(3, 1, 1, 6);
            this.groupBox1.Size = new System.Drawing.Size(239, 156);
            this.groupBox1.TabIndex = 27;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = " محدوده تاریخی  ";
            // 
            // btnShowReport
            // 
            this.btnShowReport.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.btnShowReport.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnShowReport.Location = new System.Drawing.Point(15, 107);
            this.btnShowReport.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnShowReport.Name = "btnShowReport";
            this.btnShowReport.Size = new System.Drawing.Size(209, 28);
            this.btnShowReport.TabIndex = 69;
            this.btnShowReport.Text = "نمایش گزارش";
            this.btnShowReport.Click += new System.EventHandler(this.btnShowReport_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.groupBox2.BackColor = System.Drawing.Color.Transparent;
            this.groupBox2.Controls.Add(this.rbSortByDocPrice);
            this.groupBox2.Controls.Add(this.rbSortByDocNo);
            this.groupBox2.Controls.Add(this.rbSortByDate);
            this.groupBox2.ForeColor = System.Drawing.Color.Navy;
            this.groupBox2.Location = new System.Drawing.Point(355, 10);
            this.groupBox2.Margin = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Padding = new System.Windows.Forms.Padding(3, 6, 3, 6);
            this.groupBox2.Size = new System.Drawing.Size(323, 57);
            this.groupBox2.TabIndex = 28;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = " مرتب سازی بر اساس ";
            // 
            // btnList
            // 
            this.btnList.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnList.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnList.Location = new System.Drawing.Point(12, 521);
            this.btnList.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnList.Name = "btnList";
            this.btnList.Size = new System.Drawing.Size(120, 28);
            this.btnList.TabIndex = 33;
            this.btnList.Text = "چاپ صورت حساب";
            this.btnList.Click += new System.EventHandler(this.btnList_Click);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.Controls.Add(this.btnEdit);
            this.panel1.Controls.Add(this.panel2);
            this.panel1.Controls.Add(this.groupBox4);
            this.panel1.Controls.Add(this.btnFish);
            this.panel1.Controls.Add(this.btnList);
            this.panel1.Controls.Add(this.groupBox1);
            this.panel1.Controls.Add(this.groupBox2);
            this.panel1.Controls.Add(this.grpKind);
            this.panel1.Controls.Add(this.dgvMain);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(934, 562);
            this.panel1.TabIndex = 65;
            // 
            // btnEdit
            // 
            this.btnEdit.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.btnEdit.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnEdit.Location = new System.Drawing.Point(138, 521);
            this.btnEdit.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnEdit.Name = "btnEdit";
            this.btnEdit.Size = new System.Drawing.Size(120, 28);
            this.btnEdit.TabIndex = 67;
            this.btnEdit.Text = "ویرایش اطلاعات";
            this.btnEdit.Click += new System.EventHandler(this.btnEdit_Click);
            // 
            // panel2
            // 
            this.panel2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.panel2.Controls.Add(this.txtDocNo);
            this.panel2.Controls.Add(this.txtBuyerCode);
            this.panel2.Controls.Add(this.txtSalerCode);
            this.panel2.Controls.Add(this.btnCancel);
            this.panel2.Controls.Add(this.btnSave);
            this.panel2.Controls.Add(this.txtBuyerName);
            this.panel2.Controls.Add(this.txtSalerName);
            this.panel2.Controls.Add(this.label7);
            this.panel2.Controls.Add(this.label6);
            this.panel2.Controls.Add(this.label5);
            this.panel2.Controls.Add(this.label4);
            this.panel2.Controls.Add(this.label3);
            this.panel2.Location = new System.Drawing.Point(162, 229);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(580, 163);
            this.panel2.TabIndex = 66;
            // 
            // txtDocNo
            // 
            this.txtDocNo.EnterMoveNextControl = true;
            this.txtDocNo.Location = new System.Drawing.Point(339, 91);
            this.txtDocNo.Name = "txtDocNo";
            this.txtDocNo.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtDocNo.Properties.Appearance.Options.UseFont = true;
            this.txtDocNo.Properties.Mask.EditMask = "\\d+";
            this.txtDocNo.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtDocNo.Properties.ValidateOnEnterKey = true;
            this.txtDocNo.Size = new System.Drawing.Size(146, 22);
            this.txtDocNo.TabIndex = 15;
            // 
            // txtBuyerCode
            // 
            this.txtBuyerCode.EnterMoveNextControl = true;
            this.txtBuyerCode.Location = new System.Drawing.Point(16, 58);
            this.txtBuyerCode.Name = "txtBuyerCode";
            this.txtBuyerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuyerCode.Properties.Appearance.Options.UseFont = true;
            this.txtBuyerCode.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d\\d\\d\\d\\d\\d";
            this.txtBuyerCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtBuyerCode.Properties.Mask.PlaceHolder = ' ';
            this.txtBuyerCode.Properties.Mask.SaveLiteral = false;
            this.txtBuyerCode.Properties.Mask.ShowPlaceHolders = false;
            this.txtBuyerCode.Properties.MaxLength = 10;
            this.txtBuyerCode.Properties.ValidateOnEnterKey = true;
            this.txtBuyerCode.Size = new System.Drawing.Size(138, 22);
            this.txtBuyerCode.TabIndex = 13;
            // 
            // txtSalerCode
            // 
            this.txtSalerCode.EnterMoveNextControl = true;
            this.txtSalerCode.Location = new System.Drawing.Point(16, 20);
            this.txtSalerCode.Name = "txtSalerCode";
            this.txtSalerCode.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalerCode.Properties.Appearance.Options.UseFont = true;
            this.txtSalerCode.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txtSalerCode.Properties.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSalerCode.Properties.EditFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.txtSalerCode.Properties.Mask.EditMask = "\\d\\d\\d\\d\\d\\d\\d\\d\\d\\d";
            this.txtSalerCode.Properties.Mask.MaskType = DevExpress.XtraEditors.Mask.MaskType.RegEx;
            this.txtSalerCode.Properties.Mask.PlaceHolder = ' ';
            this.txtSalerCode.Properties.Mask.SaveLiteral = false;
            this.txtSalerCode.Properties.Mask.ShowPlaceHolders = false;
            this.txtSalerCode.Properties.Mask.UseMaskAsDisplayFormat = true;
            this.txtSalerCode.Properties.MaxLength = 10;
            this.txtSalerCode.Properties.ValidateOnEnterKey = true;
            this.txtSalerCode.Size = new System.Drawing.Size(138, 22);
            this.txtSalerCode.TabIndex = 11;
            // 
            // btnCancel
            // 
            this.btnCancel.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnCancel.Location = new System.Drawing.Point(16, 128);
            this.btnCancel.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnCancel.Name = "btnCancel";
            this.btnCancel.Size = new System.Drawing.Size(99, 25);
            this.btnCancel.TabIndex = 17;
            this.btnCancel.Text = "انصراف";
            this.btnCancel.Click += new System.EventHandler(this.btnCancel_Click);
            // 
            // btnSave
            // 
            this.btnSave.ButtonStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.btnSave.Location = new System.Drawing.Point(16, 94);
            this.btnSave.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.btnSave.Name = "btnSave";
            this.btnSave.Size = new System.Drawing.Size(99, 26);
            this.btnSave.TabIndex = 16;
            this.btnSave.Text = "ذخیره";
            this.btnSave.Click += new System.EventHandler(this.btnSave_Click);
            // 
            // txtBuyerName
            // 
            this.txtBuyerName.EnterMoveNextControl = true;
            this.txtBuyerName.Location = new System.Drawing.Point(261, 58);
            this.txtBuyerName.Name = "txtBuyerName";
            this.txtBuyerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtBuyerName.Properties.Appearance.Options.UseFont = true;
            this.txtBuyerName.Properties.ValidateOnEnterKey = true;
            this.txtBuyerName.Size = new System.Drawing.Size(224, 22);
            this.txtBuyerName.TabIndex = 12;
            // 
            // txtSalerName
            // 
            this.txtSalerName.EnterMoveNextControl = true;
            this.txtSalerName.Location = new System.Drawing.Point(261, 20);
            this.txtSalerName.Name = "txtSalerName";
            this.txtSalerName.Properties.Appearance.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.txtSalerName.Properties.Appearance.Options.UseFont = true;
            this.txtSalerName.Properties.BorderStyle = DevExpress.XtraEditors.Controls.BorderStyles.Office2003;
            this.txtSalerName.Properties.ValidateOnEnterKey = true;
            this.txtSalerName.Size = new System.Drawing.Size(224, 22);
            this.txtSalerName.TabIndex = 10;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.ForeColor = System.Drawing.Color.Navy;
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(488, 94);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 16);
            this.label7.TabIndex = 9;
            this.label7.Text = "شماره سند :";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.Navy;
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(159, 61);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 16);
            this.label6.TabIndex = 8;
            this.label6.Text = "کد ملی متعامل :";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.Navy;
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(159, 23);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 16);
            this.label5.TabIndex = 7;
            this.label5.Text = "کد ملی معامل :";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.ForeColor = System.Drawing.Color.Navy;
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(491, 58);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(75, 16);
            this.label4.TabIndex = 6;
            this.label4.Text = "نام متعامل :";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.Navy;
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(491, 23);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(70, 16);
            this.label3.TabIndex = 5;
            this.label3.Text = "نام معامل :";
            // 
            // dgvMain
            // 
            this.dgvMain.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.dgvMain.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(255)))));
            this.dgvMain.Cursor = System.Windows.Forms.Cursors.Default;
            this.dgvMain.EnableHotTracking = false;
            this.dgvMain.Font = new System.Drawing.Font("Tahoma", 9.75F);
            this.dgvMain.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(72)))), ((int)(((byte)(58)))));
            this.dgvMain.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.dgvMain.Location = new System.Drawing.Point(12, 175);
            // 
            // 
            // 
            this.dgvMain.MasterGridViewTemplate.AllowAddNewRow = false;
            gridViewTextBoxColumn1.FieldName = "iTrID";
            gridViewTextBoxColumn1.HeaderText = "iTrID";
            gridViewTextBoxColumn1.IsVisible = false;
            gridViewTextBoxColumn1.UniqueName = "iTrID";
            gridViewTextBoxColumn2.FieldName = "iTrType";
            gridViewTextBoxColumn2.HeaderText = "iTrType";
            gridViewTextBoxColumn2.IsVisible = false;
            gridViewTextBoxColumn2.UniqueName = "column1";
            gridViewTextBoxColumn3.FieldName = "iTrDocNo";
            gridViewTextBoxColumn3.HeaderText = "شماره سند";
            gridViewTextBoxColumn3.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn3.UniqueName = "column7";
            gridViewTextBoxColumn3.Width = 100;
            gridViewTextBoxColumn4.FieldName = "sTrPDate";
            gridViewTextBoxColumn4.HeaderText = "تاریخ";
            gridViewTextBoxColumn4.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn4.UniqueName = "column22";
            gridViewTextBoxColumn4.Width = 100;
            gridViewTextBoxColumn5.FieldName = "sTrDocType";
            gridViewTextBoxColumn5.HeaderText = "نوع سند";
            gridViewTextBoxColumn5.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            gridViewTextBoxColumn5.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn5.UniqueName = "column6";
            gridViewTextBoxColumn5.Width = 200;
            gridViewTextBoxColumn6.FieldName = "sTrRefNo";
            gridViewTextBoxColumn6.HeaderText = "شماره مرجع";
            gridViewTextBoxColumn6.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn6.UniqueName = "column9";
            gridViewTextBoxColumn6.Width = 150;
            gridViewTextBoxColumn7.FieldName = "sTrSalerName";
            gridViewTextBoxColumn7.HeaderText = "نام معامل";
            gridViewTextBoxColumn7.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn7.UniqueName = "column2";
            gridViewTextBoxColumn7.Width = 200;
            gridViewTextBoxColumn8.FieldName = "sTrSalerCode";
            gridViewTextBoxColumn8.HeaderText = "کد ملی معامل";
            gridViewTextBoxColumn8.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn8.UniqueName = "column3";
            gridViewTextBoxColumn8.Width = 120;
            gridViewTextBoxColumn9.FieldAlias = "sTrBuyerName";
            gridViewTextBoxColumn9.FieldName = "sTrBuyerName";
            gridViewTextBoxColumn9.HeaderText = "نام متعامل";
            gridViewTextBoxColumn9.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn9.UniqueName = "column4";
            gridViewTextBoxColumn9.Width = 200;
            gridViewTextBoxColumn10.FieldAlias = "sTrBuyerCode";
            gridViewTextBoxColumn10.FieldName = "sTrBuyerCode";
            gridViewTextBoxColumn10.HeaderText = "کد ملی متعامل";
            gridViewTextBoxColumn10.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn10.UniqueName = "column5";
            gridViewTextBoxColumn10.Width = 120;
            gridViewTextBoxColumn11.FieldName = "iTrDocPrice";
            gridViewTextBoxColumn11.HeaderText = "مبلغ سند";
            gridViewTextBoxColumn11.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn11.UniqueName = "column8";
            gridViewTextBoxColumn11.Width = 100;
            gridViewTextBoxColumn12.FieldName = "iTrRegPay";
            gridViewTextBoxColumn12.HeaderText = "حق الثبت";
            gridViewTextBoxColumn12.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn12.UniqueName = "column10";
            gridViewTextBoxColumn12.Width = 100;
            gridViewTextBoxColumn13.FieldName = "iTrComission";
            gridViewTextBoxColumn13.HeaderText = "حق التحریر";
            gridViewTextBoxColumn13.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn13.UniqueName = "column11";
            gridViewTextBoxColumn13.Width = 100;
            gridViewTextBoxColumn14.FieldName = "iTrChanging";
            gridViewTextBoxColumn14.HeaderText = "استعلام الکترونیک";
            gridViewTextBoxColumn14.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn14.UniqueName = "column16";
            gridViewTextBoxColumn14.Width = 130;
            gridViewTextBoxColumn15.FieldName = "iTrTax";
            gridViewTextBoxColumn15.HeaderText = "مالیات";
            gridViewTextBoxColumn15.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn15.UniqueName = "column12";
            gridViewTextBoxColumn15.Width = 100;
            gridViewTextBoxColumn16.FieldName = "iTrElectronicIssuance";
            gridViewTextBoxColumn16.HeaderText = "صدور الکترونیک";
            gridViewTextBoxColumn16.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn16.UniqueName = "column17";
            gridViewTextBoxColumn16.Width = 100;
            gridViewTextBoxColumn17.FieldName = "iTrOtherIncomes";
            gridViewTextBoxColumn17.HeaderText = "سایر درآمدها";
            gridViewTextBoxColumn17.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn17.UniqueName = "column13";
            gridViewTextBoxColumn17.Width = 120;
            gridViewTextBoxColumn18.FieldName = "iTrInquiry";
            gridViewTextBoxColumn18.HeaderText = "استعلام";
            gridViewTextBoxColumn18.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn18.UniqueName = "column14";
            gridViewTextBoxColumn18.Width = 100;
            gridViewTextBoxColumn19.FieldName = "iTrRemaining";
            gridViewTextBoxColumn19.HeaderText = "کاداستر";
            gridViewTextBoxColumn19.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn19.UniqueName = "column15";
            gridViewTextBoxColumn19.Width = 100;
            gridViewTextBoxColumn20.FieldName = "iTrDocCount";
            gridViewTextBoxColumn20.HeaderText = "تعداد";
            gridViewTextBoxColumn20.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn20.UniqueName = "column18";
            gridViewTextBoxColumn20.Width = 100;
            gridViewTextBoxColumn21.FieldAlias = "iTrFromDoc";
            gridViewTextBoxColumn21.FieldName = "iTrFromDoc";
            gridViewTextBoxColumn21.HeaderText = "از شماره";
            gridViewTextBoxColumn21.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn21.UniqueName = "column19";
            gridViewTextBoxColumn21.Width = 100;
            gridViewTextBoxColumn22.FieldName = "iTrToDoc";
            gridViewTextBoxColumn22.HeaderText = "تا شماره";
            gridViewTextBoxColumn22.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn22.UniqueName = "column20";
            gridViewTextBoxColumn22.Width = 100;
            gridViewTextBoxColumn23.FieldName = "sTrInquiryDocNo";
            gridViewTextBoxColumn23.HeaderText = "شماره برگه استعلام";
            gridViewTextBoxColumn23.TextAlignment = System.Drawing.ContentAlignment.MiddleCenter;
            gridViewTextBoxColumn23.UniqueName = "column21";
            gridViewTextBoxColumn23.Width = 150;
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn1);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn2);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn3);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn4);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn5);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn6);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn7);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn8);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn9);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn10);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn11);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn12);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn13);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn14);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn15);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn16);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn17);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn18);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn19);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn20);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn21);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn22);
            this.dgvMain.MasterGridViewTemplate.Columns.Add(gridViewTextBoxColumn23);
            this.dgvMain.MasterGridViewTemplate.DataSource = this.bsMain;
            this.dgvMain.MasterGridViewTemplate.EnableFiltering = true;
            this.dgvMain.MasterGridViewTemplate.EnableGrouping = false;
            gridSortField1.FieldAlias = "column6";
            gridSortField1.FieldName = "column6";
            gridSortField1.SortOrder = Telerik.WinControls.UI.RadSortOrder.Ascending;
            this.dgvMain.MasterGridViewTemplate.SortExpressions.Add(gridSortField1);
            this.dgvMain.Name = "dgvMain";
            this.dgvMain.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.dgvMain.ReadOnly = true;
            this.dgvMain.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            // 
            // 
            // 
            this.dgvMain.RootElement.ControlBounds = new System.Drawing.Rectangle(12, 175, 240, 150);
            this.dgvMain.RootElement.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(74)))), ((int)(((byte)(72)))), ((int)(((byte)(58)))));
            this.dgvMain.RootElement.Padding = new System.Windows.Forms.Padding(0, 0, 0, 1);
            this.dgvMain.ShowGroupPanel = false;
            this.dgvMain.ShowItemToolTips = false;
            this.dgvMain.ShowNoDataText = false;
            this.dgvMain.Size = new System.Drawing.Size(910, 335);
            this.dgvMain.TabIndex = 68;
            this.dgvMain.ThemeName = "Desert";
            // 
            // frmTrList
            // 
            this.AcceptButton = this.btnShowReport;
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImage = global::sabt.Properties.Resources.body_back;
            this.ClientSize = new System.Drawing.Size(934, 562);
            this.Controls.Add(this.panel1);
            this.Font = new System.Drawing.Font("Tahoma", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(178)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.Margin = new System.Windows.Forms.Padding(3, 4, 3, 4);
            this.MinimizeBox = false;
            this.Name = "frmTrList";
            this.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.ShowIcon = false;
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "نمایش تراکنشها";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmTrList_Load);
            this.Shown += new System.EventHandler(this.frmTrList_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.bsMain)).EndInit();
            this.groupBox4.ResumeLayout(false);
            this.groupBox4.PerformLayout();
            this.grpKind.ResumeLayout(false);
            this.grpKind.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.panel1.ResumeLayout(false);
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.txtDocNo.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalerCode.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtBuyerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSalerName.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain.MasterGridViewTemplate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dgvMain)).EndInit();
            this.ResumeLayout(false);

        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.BindingSource bsMain;
        private DevExpress.XtraEditors.SimpleButton btnFish;
        private System.Windows.Forms.RadioButton rbSortByDocPrice;
        private FarsiLibrary.Win.Controls.FADatePicker dpToDate;
        private System.Windows.Forms.RadioButton rbSortByDocNo;
        private FarsiLibrary.Win.Controls.FADatePicker dpFromDate;
        private System.Windows.Forms.RadioButton rbStatusAll;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.RadioButton rbSortByDate;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rbStatusServices;
        private System.Windows.Forms.RadioButton rbStatusDocs;
        private System.Windows.Forms.RadioButton rbPayOtherIncomes;
        private System.Windows.Forms.RadioButton rbPayTax;
        private System.Windows.Forms.RadioButton rbPayComission;
        private System.Windows.Forms.RadioButton rbPayRegPay;
        private System.Windows.Forms.RadioButton rbPayTotal;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton btnList;
        private System.Windows.Forms.Panel panel1;
        private System.Windows.Forms.Panel panel2;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label3;
        private DevExpress.XtraEditors.TextEdit txtBuyerName;
        private DevExpress.XtraEditors.TextEdit txtSalerName;
        private DevExpress.XtraEditors.SimpleButton btnCancel;
        private DevExpress.XtraEditors.SimpleButton btnSave;
        private DevExpress.XtraEditors.SimpleButton btnEdit;
        private DevExpress.XtraEditors.TextEdit txtBuyerCode;
        private DevExpress.XtraEditors.TextEdit txtSalerCode;
        private DevExpress.XtraEditors.TextEdit txtDocNo;
        private System.Windows.Forms.GroupBox grpKind;
        private System.Windows.Forms.RadioButton rbElectronicIssuance;
        private System.Windows.Forms.RadioButton rbPayChanging;
        private System.Windows.Forms.RadioButton rbPayRemaining;
        private System.Windows.Forms.RadioButton rbPayInquiry;
        private System.Windows.Forms.RadioButton rbStatusOnePage;
        private System.Windows.Forms.RadioButton rbStatusRemaining;
        private System.Windows.Forms.RadioButton rbStatusInquiry;
        private Telerik.WinControls.UI.RadGridView dgvMain;
        private DevExpress.XtraEditors.SimpleButton btnShowReport;
    }
}
