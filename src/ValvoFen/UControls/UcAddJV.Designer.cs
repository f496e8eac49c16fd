namespace ValvoFen.UControls
{
    partial class UcAddJV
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcAddJV));
            this.label11 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.newJVRadio = new System.Windows.Forms.RadioButton();
            this.postedJVsRadio = new System.Windows.Forms.RadioButton();
            this.holdedJVsRadio = new System.Windows.Forms.RadioButton();
            this.holdedJVIDTxt = new System.Windows.Forms.TextBox();
            this.gridControlHoldedJV = new DevExpress.XtraGrid.GridControl();
            this.gridviewHoldedJV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.clearHoldBtn = new DevExpress.XtraEditors.SimpleButton();
            this.showBtn = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label17 = new System.Windows.Forms.Label();
            this.refTxt = new System.Windows.Forms.TextBox();
            this.insCompanyCombo = new System.Windows.Forms.ComboBox();
            this.label16 = new System.Windows.Forms.Label();
            this.hotelNameCombo = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.travelAgCombo = new System.Windows.Forms.ComboBox();
            this.label14 = new System.Windows.Forms.Label();
            this.clearAttachBtn = new DevExpress.XtraEditors.SimpleButton();
            this.label1 = new System.Windows.Forms.Label();
            this.attachBtn = new DevExpress.XtraEditors.SimpleButton();
            this.remarksTxt = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.attachTxt = new System.Windows.Forms.TextBox();
            this.locationIDTxt = new System.Windows.Forms.TextBox();
            this.locationsCombo = new System.Windows.Forms.ComboBox();
            this.label12 = new System.Windows.Forms.Label();
            this.addToJVBtn = new DevExpress.XtraEditors.SimpleButton();
            this.totalAmountTxt = new System.Windows.Forms.TextBox();
            this.dOrCCombo = new System.Windows.Forms.ComboBox();
            this.currCombo = new System.Windows.Forms.ComboBox();
            this.label9 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.accountCodeTxt = new System.Windows.Forms.TextBox();
            this.accountNameTxt = new System.Windows.Forms.TextBox();
            this.descriptionTxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.amountTxt = new System.Windows.Forms.TextBox();
            this.refreshAccBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlAcc = new DevExpress.XtraGrid.GridControl();
            this.gridViewAcc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label18 = new System.Windows.Forms.Label();
            this.jvBalanceTxt = new System.Windows.Forms.TextBox();
            this.excelVerTxt = new System.Windows.Forms.TextBox();
            this.impotBtn = new DevExpress.XtraEditors.SimpleButton();
            this.exportBtn = new DevExpress.XtraEditors.SimpleButton();
            this.refreshAllBtn = new DevExpress.XtraEditors.SimpleButton();
            this.journalTypeCombo = new System.Windows.Forms.ComboBox();
            this.transRefTxt = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.JVDateTxt = new System.Windows.Forms.DateTimePicker();
            this.label21 = new System.Windows.Forms.Label();
            this.JVNumberTxt = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.commentTxt = new System.Windows.Forms.TextBox();
            this.clearBtn = new DevExpress.XtraEditors.SimpleButton();
            this.postBtn = new DevExpress.XtraEditors.SimpleButton();
            this.holdBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlJV = new DevExpress.XtraGrid.GridControl();
            this.gridViewJV = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colJV_Num = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Description = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Comment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colJournalType = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTransaction_Ref = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcc_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepitAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountEGP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcc_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.LocationName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.locationComboTbl = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.HotelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.HotelNameComboTbl = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.TravelAgency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.TravelAgencyComboTbl = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.InsCompany = new DevExpress.XtraGrid.Columns.GridColumn();
            this.InsCompanyComboTbl = new DevExpress.XtraEditors.Repository.RepositoryItemComboBox();
            this.AttachPath = new DevExpress.XtraGrid.Columns.GridColumn();
            this.ID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Ref = new DevExpress.XtraGrid.Columns.GridColumn();
            this.expColpsBtn = new DevExpress.XtraEditors.SimpleButton();
            this.printJVBtn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHoldedJV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewHoldedJV)).BeginInit();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAcc)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlJV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJV)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationComboTbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotelNameComboTbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TravelAgencyComboTbl)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsCompanyComboTbl)).BeginInit();
            this.SuspendLayout();
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Transparent;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label11.Location = new System.Drawing.Point(9, 145);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(77, 34);
            this.label11.TabIndex = 439;
            this.label11.Text = "New JV";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label10.Location = new System.Drawing.Point(9, 85);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(77, 34);
            this.label10.TabIndex = 438;
            this.label10.Text = "Posted JVs";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(9, 18);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 34);
            this.label3.TabIndex = 431;
            this.label3.Text = "Holded JVs";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // newJVRadio
            // 
            this.newJVRadio.AutoSize = true;
            this.newJVRadio.Location = new System.Drawing.Point(38, 182);
            this.newJVRadio.Name = "newJVRadio";
            this.newJVRadio.Size = new System.Drawing.Size(14, 13);
            this.newJVRadio.TabIndex = 437;
            this.newJVRadio.UseVisualStyleBackColor = true;
            this.newJVRadio.CheckedChanged += new System.EventHandler(this.newJVRadio_CheckedChanged);
            // 
            // postedJVsRadio
            // 
            this.postedJVsRadio.AutoSize = true;
            this.postedJVsRadio.Location = new System.Drawing.Point(38, 122);
            this.postedJVsRadio.Name = "postedJVsRadio";
            this.postedJVsRadio.Size = new System.Drawing.Size(14, 13);
            this.postedJVsRadio.TabIndex = 436;
            this.postedJVsRadio.UseVisualStyleBackColor = true;
            this.postedJVsRadio.CheckedChanged += new System.EventHandler(this.postedJVsRadio_CheckedChanged);
            // 
            // holdedJVsRadio
            // 
            this.holdedJVsRadio.AutoSize = true;
            this.holdedJVsRadio.Checked = true;
            this.holdedJVsRadio.Location = new System.Drawing.Point(38, 55);
            this.holdedJVsRadio.Name = "holdedJVsRadio";
            this.holdedJVsRadio.Size = new System.Drawing.Size(14, 13);
            this.holdedJVsRadio.TabIndex = 435;
            this.holdedJVsRadio.TabStop = true;
            this.holdedJVsRadio.UseVisualStyleBackColor = true;
            this.holdedJVsRadio.CheckedChanged += new System.EventHandler(this.holdedJVsRadio_CheckedChanged);
            // 
            // holdedJVIDTxt
            // 
            this.holdedJVIDTxt.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.holdedJVIDTxt.Location = new System.Drawing.Point(1150, 20);
            this.holdedJVIDTxt.Name = "holdedJVIDTxt";
            this.holdedJVIDTxt.ReadOnly = true;
            this.holdedJVIDTxt.Size = new System.Drawing.Size(122, 21);
            this.holdedJVIDTxt.TabIndex = 432;
            this.holdedJVIDTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gridControlHoldedJV
            // 
            this.gridControlHoldedJV.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlHoldedJV.Location = new System.Drawing.Point(92, 18);
            this.gridControlHoldedJV.MainView = this.gridviewHoldedJV;
            this.gridControlHoldedJV.Name = "gridControlHoldedJV";
            this.gridControlHoldedJV.Size = new System.Drawing.Size(1052, 204);
            this.gridControlHoldedJV.TabIndex = 430;
            this.gridControlHoldedJV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewHoldedJV});
            // 
            // gridviewHoldedJV
            // 
            this.gridviewHoldedJV.GridControl = this.gridControlHoldedJV;
            this.gridviewHoldedJV.Name = "gridviewHoldedJV";
            this.gridviewHoldedJV.OptionsBehavior.Editable = false;
            this.gridviewHoldedJV.OptionsFind.AlwaysVisible = true;
            this.gridviewHoldedJV.OptionsView.ShowGroupPanel = false;
            this.gridviewHoldedJV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridviewHoldedJV_FocusedRowChanged);
            this.gridviewHoldedJV.ColumnFilterChanged += new System.EventHandler(this.gridviewHoldedJV_ColumnFilterChanged);
            this.gridviewHoldedJV.DoubleClick += new System.EventHandler(this.gridviewHoldedJV_DoubleClick);
            // 
            // clearHoldBtn
            // 
            this.clearHoldBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clearHoldBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clearHoldBtn.Appearance.Options.UseFont = true;
            this.clearHoldBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("clearHoldBtn.ImageOptions.Image")));
            this.clearHoldBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.clearHoldBtn.Location = new System.Drawing.Point(1150, 166);
            this.clearHoldBtn.Name = "clearHoldBtn";
            this.clearHoldBtn.Size = new System.Drawing.Size(122, 56);
            this.clearHoldBtn.TabIndex = 434;
            this.clearHoldBtn.Text = "Delete Selected";
            this.clearHoldBtn.Click += new System.EventHandler(this.clearHoldBtn_Click);
            // 
            // showBtn
            // 
            this.showBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.showBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.showBtn.Appearance.Options.UseFont = true;
            this.showBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("showBtn.ImageOptions.Image")));
            this.showBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.showBtn.Location = new System.Drawing.Point(1150, 47);
            this.showBtn.Name = "showBtn";
            this.showBtn.Size = new System.Drawing.Size(122, 53);
            this.showBtn.TabIndex = 433;
            this.showBtn.Text = "Show Selected";
            this.showBtn.Click += new System.EventHandler(this.showBtn_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label17);
            this.groupBox2.Controls.Add(this.refTxt);
            this.groupBox2.Controls.Add(this.insCompanyCombo);
            this.groupBox2.Controls.Add(this.label16);
            this.groupBox2.Controls.Add(this.hotelNameCombo);
            this.groupBox2.Controls.Add(this.label15);
            this.groupBox2.Controls.Add(this.travelAgCombo);
            this.groupBox2.Controls.Add(this.label14);
            this.groupBox2.Controls.Add(this.clearAttachBtn);
            this.groupBox2.Controls.Add(this.label1);
            this.groupBox2.Controls.Add(this.attachBtn);
            this.groupBox2.Controls.Add(this.remarksTxt);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.attachTxt);
            this.groupBox2.Controls.Add(this.locationIDTxt);
            this.groupBox2.Controls.Add(this.locationsCombo);
            this.groupBox2.Controls.Add(this.label12);
            this.groupBox2.Controls.Add(this.addToJVBtn);
            this.groupBox2.Controls.Add(this.totalAmountTxt);
            this.groupBox2.Controls.Add(this.dOrCCombo);
            this.groupBox2.Controls.Add(this.currCombo);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label5);
            this.groupBox2.Controls.Add(this.label6);
            this.groupBox2.Controls.Add(this.accountCodeTxt);
            this.groupBox2.Controls.Add(this.accountNameTxt);
            this.groupBox2.Controls.Add(this.descriptionTxt);
            this.groupBox2.Controls.Add(this.label7);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label20);
            this.groupBox2.Controls.Add(this.amountTxt);
            this.groupBox2.Location = new System.Drawing.Point(311, 228);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(497, 220);
            this.groupBox2.TabIndex = 441;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "JV Items";
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(6, 116);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(91, 23);
            this.label17.TabIndex = 434;
            this.label17.Text = "Referance";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // refTxt
            // 
            this.refTxt.Location = new System.Drawing.Point(103, 116);
            this.refTxt.Name = "refTxt";
            this.refTxt.Size = new System.Drawing.Size(71, 21);
            this.refTxt.TabIndex = 400;
            // 
            // insCompanyCombo
            // 
            this.insCompanyCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.insCompanyCombo.FormattingEnabled = true;
            this.insCompanyCombo.Location = new System.Drawing.Point(329, 65);
            this.insCompanyCombo.Name = "insCompanyCombo";
            this.insCompanyCombo.Size = new System.Drawing.Size(162, 21);
            this.insCompanyCombo.TabIndex = 432;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Transparent;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label16.Location = new System.Drawing.Point(253, 65);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(76, 21);
            this.label16.TabIndex = 431;
            this.label16.Text = "Ins. Comp.";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hotelNameCombo
            // 
            this.hotelNameCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hotelNameCombo.FormattingEnabled = true;
            this.hotelNameCombo.Location = new System.Drawing.Point(329, 17);
            this.hotelNameCombo.Name = "hotelNameCombo";
            this.hotelNameCombo.Size = new System.Drawing.Size(162, 21);
            this.hotelNameCombo.TabIndex = 430;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Transparent;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label15.Location = new System.Drawing.Point(253, 17);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(76, 21);
            this.label15.TabIndex = 429;
            this.label15.Text = "Hotel Name";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // travelAgCombo
            // 
            this.travelAgCombo.FormattingEnabled = true;
            this.travelAgCombo.Location = new System.Drawing.Point(329, 41);
            this.travelAgCombo.Name = "travelAgCombo";
            this.travelAgCombo.Size = new System.Drawing.Size(162, 21);
            this.travelAgCombo.TabIndex = 428;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Transparent;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label14.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label14.Location = new System.Drawing.Point(253, 41);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(76, 21);
            this.label14.TabIndex = 427;
            this.label14.Text = "Travel Ag.";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clearAttachBtn
            // 
            this.clearAttachBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clearAttachBtn.Appearance.Options.UseFont = true;
            this.clearAttachBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.clearAttachBtn.Location = new System.Drawing.Point(466, 116);
            this.clearAttachBtn.Name = "clearAttachBtn";
            this.clearAttachBtn.Size = new System.Drawing.Size(25, 21);
            this.clearAttachBtn.TabIndex = 426;
            this.clearAttachBtn.Text = "C";
            this.clearAttachBtn.Click += new System.EventHandler(this.clearAttachBtn_Click);
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(6, 65);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(91, 23);
            this.label1.TabIndex = 404;
            this.label1.Text = "Remarks";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // attachBtn
            // 
            this.attachBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.attachBtn.Appearance.Options.UseFont = true;
            this.attachBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.attachBtn.Location = new System.Drawing.Point(433, 116);
            this.attachBtn.Name = "attachBtn";
            this.attachBtn.Size = new System.Drawing.Size(34, 21);
            this.attachBtn.TabIndex = 425;
            this.attachBtn.Text = ":::";
            this.attachBtn.Click += new System.EventHandler(this.attachBtn_Click);
            // 
            // remarksTxt
            // 
            this.remarksTxt.Location = new System.Drawing.Point(103, 65);
            this.remarksTxt.Name = "remarksTxt";
            this.remarksTxt.Size = new System.Drawing.Size(144, 21);
            this.remarksTxt.TabIndex = 398;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Transparent;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label13.Location = new System.Drawing.Point(180, 116);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(76, 21);
            this.label13.TabIndex = 424;
            this.label13.Text = "Attachment";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // attachTxt
            // 
            this.attachTxt.Location = new System.Drawing.Point(256, 116);
            this.attachTxt.Name = "attachTxt";
            this.attachTxt.ReadOnly = true;
            this.attachTxt.Size = new System.Drawing.Size(177, 21);
            this.attachTxt.TabIndex = 423;
            this.attachTxt.DoubleClick += new System.EventHandler(this.attachTxt_DoubleClick);
            // 
            // locationIDTxt
            // 
            this.locationIDTxt.Location = new System.Drawing.Point(433, 140);
            this.locationIDTxt.Name = "locationIDTxt";
            this.locationIDTxt.ReadOnly = true;
            this.locationIDTxt.Size = new System.Drawing.Size(59, 21);
            this.locationIDTxt.TabIndex = 422;
            this.locationIDTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // locationsCombo
            // 
            this.locationsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.locationsCombo.FormattingEnabled = true;
            this.locationsCombo.Location = new System.Drawing.Point(256, 140);
            this.locationsCombo.Name = "locationsCombo";
            this.locationsCombo.Size = new System.Drawing.Size(177, 21);
            this.locationsCombo.TabIndex = 421;
            this.locationsCombo.SelectedIndexChanged += new System.EventHandler(this.locationsCombo_SelectedIndexChanged);
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Transparent;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label12.Location = new System.Drawing.Point(180, 140);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(76, 21);
            this.label12.TabIndex = 420;
            this.label12.Text = "Location";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // addToJVBtn
            // 
            this.addToJVBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.addToJVBtn.Appearance.Options.UseFont = true;
            this.addToJVBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addToJVBtn.ImageOptions.Image")));
            this.addToJVBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.addToJVBtn.Location = new System.Drawing.Point(256, 167);
            this.addToJVBtn.Name = "addToJVBtn";
            this.addToJVBtn.Size = new System.Drawing.Size(235, 43);
            this.addToJVBtn.TabIndex = 404;
            this.addToJVBtn.Text = "Add To JV";
            this.addToJVBtn.Click += new System.EventHandler(this.addToJVBtn_Click);
            // 
            // totalAmountTxt
            // 
            this.totalAmountTxt.Location = new System.Drawing.Point(176, 189);
            this.totalAmountTxt.Name = "totalAmountTxt";
            this.totalAmountTxt.ReadOnly = true;
            this.totalAmountTxt.Size = new System.Drawing.Size(78, 21);
            this.totalAmountTxt.TabIndex = 418;
            this.totalAmountTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // dOrCCombo
            // 
            this.dOrCCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.dOrCCombo.FormattingEnabled = true;
            this.dOrCCombo.Items.AddRange(new object[] {
            "Depit",
            "Credit"});
            this.dOrCCombo.Location = new System.Drawing.Point(103, 189);
            this.dOrCCombo.Name = "dOrCCombo";
            this.dOrCCombo.Size = new System.Drawing.Size(71, 21);
            this.dOrCCombo.TabIndex = 403;
            this.dOrCCombo.SelectedIndexChanged += new System.EventHandler(this.dOrCCombo_SelectedIndexChanged);
            // 
            // currCombo
            // 
            this.currCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.currCombo.FormattingEnabled = true;
            this.currCombo.Items.AddRange(new object[] {
            "LE"});
            this.currCombo.Location = new System.Drawing.Point(103, 166);
            this.currCombo.Name = "currCombo";
            this.currCombo.Size = new System.Drawing.Size(71, 21);
            this.currCombo.TabIndex = 402;
            this.currCombo.SelectedIndexChanged += new System.EventHandler(this.currCombo_SelectedIndexChanged);
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Transparent;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label9.Location = new System.Drawing.Point(9, 188);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(92, 23);
            this.label9.TabIndex = 414;
            this.label9.Text = "Depit/Credit";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Transparent;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label5.Location = new System.Drawing.Point(9, 165);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(92, 23);
            this.label5.TabIndex = 412;
            this.label5.Text = "Currency";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label6.Location = new System.Drawing.Point(6, 19);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 23);
            this.label6.TabIndex = 406;
            this.label6.Text = "Account Code";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // accountCodeTxt
            // 
            this.accountCodeTxt.Location = new System.Drawing.Point(103, 19);
            this.accountCodeTxt.Name = "accountCodeTxt";
            this.accountCodeTxt.ReadOnly = true;
            this.accountCodeTxt.Size = new System.Drawing.Size(144, 21);
            this.accountCodeTxt.TabIndex = 405;
            this.accountCodeTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // accountNameTxt
            // 
            this.accountNameTxt.Location = new System.Drawing.Point(103, 42);
            this.accountNameTxt.Name = "accountNameTxt";
            this.accountNameTxt.ReadOnly = true;
            this.accountNameTxt.Size = new System.Drawing.Size(144, 21);
            this.accountNameTxt.TabIndex = 407;
            this.accountNameTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // descriptionTxt
            // 
            this.descriptionTxt.Location = new System.Drawing.Point(103, 92);
            this.descriptionTxt.Name = "descriptionTxt";
            this.descriptionTxt.Size = new System.Drawing.Size(388, 21);
            this.descriptionTxt.TabIndex = 399;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(9, 140);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 23);
            this.label7.TabIndex = 410;
            this.label7.Text = "Amount";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Transparent;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label8.Location = new System.Drawing.Point(6, 42);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(91, 23);
            this.label8.TabIndex = 408;
            this.label8.Text = "Account Name";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(6, 92);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(91, 23);
            this.label20.TabIndex = 398;
            this.label20.Text = "Description";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // amountTxt
            // 
            this.amountTxt.Location = new System.Drawing.Point(103, 140);
            this.amountTxt.Name = "amountTxt";
            this.amountTxt.Size = new System.Drawing.Size(71, 21);
            this.amountTxt.TabIndex = 401;
            this.amountTxt.Text = "0";
            this.amountTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.amountTxt.Leave += new System.EventHandler(this.amountTxt_Leave);
            // 
            // refreshAccBtn
            // 
            this.refreshAccBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshAccBtn.ImageOptions.Image")));
            this.refreshAccBtn.Location = new System.Drawing.Point(814, 237);
            this.refreshAccBtn.Name = "refreshAccBtn";
            this.refreshAccBtn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.refreshAccBtn.Size = new System.Drawing.Size(37, 35);
            this.refreshAccBtn.TabIndex = 425;
            this.refreshAccBtn.Click += new System.EventHandler(this.refreshAccBtn_Click);
            // 
            // gridControlAcc
            // 
            this.gridControlAcc.Location = new System.Drawing.Point(852, 237);
            this.gridControlAcc.MainView = this.gridViewAcc;
            this.gridControlAcc.Name = "gridControlAcc";
            this.gridControlAcc.Size = new System.Drawing.Size(420, 211);
            this.gridControlAcc.TabIndex = 415;
            this.gridControlAcc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAcc});
            // 
            // gridViewAcc
            // 
            this.gridViewAcc.GridControl = this.gridControlAcc;
            this.gridViewAcc.Name = "gridViewAcc";
            this.gridViewAcc.OptionsBehavior.Editable = false;
            this.gridViewAcc.OptionsFind.AlwaysVisible = true;
            this.gridViewAcc.OptionsView.ColumnAutoWidth = false;
            this.gridViewAcc.OptionsView.ShowGroupPanel = false;
            this.gridViewAcc.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewAcc_FocusedRowChanged);
            this.gridViewAcc.ColumnFilterChanged += new System.EventHandler(this.gridViewAcc_ColumnFilterChanged);
            this.gridViewAcc.DoubleClick += new System.EventHandler(this.gridViewAcc_DoubleClick);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label18);
            this.groupBox1.Controls.Add(this.jvBalanceTxt);
            this.groupBox1.Controls.Add(this.excelVerTxt);
            this.groupBox1.Controls.Add(this.impotBtn);
            this.groupBox1.Controls.Add(this.exportBtn);
            this.groupBox1.Controls.Add(this.refreshAllBtn);
            this.groupBox1.Controls.Add(this.journalTypeCombo);
            this.groupBox1.Controls.Add(this.transRefTxt);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.JVDateTxt);
            this.groupBox1.Controls.Add(this.label21);
            this.groupBox1.Controls.Add(this.JVNumberTxt);
            this.groupBox1.Controls.Add(this.label19);
            this.groupBox1.Controls.Add(this.commentTxt);
            this.groupBox1.Location = new System.Drawing.Point(12, 228);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(293, 220);
            this.groupBox1.TabIndex = 440;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "General Info";
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(6, 154);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(80, 23);
            this.label18.TabIndex = 453;
            this.label18.Text = "JV Balance";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // jvBalanceTxt
            // 
            this.jvBalanceTxt.Location = new System.Drawing.Point(92, 156);
            this.jvBalanceTxt.Name = "jvBalanceTxt";
            this.jvBalanceTxt.ReadOnly = true;
            this.jvBalanceTxt.Size = new System.Drawing.Size(86, 21);
            this.jvBalanceTxt.TabIndex = 452;
            this.jvBalanceTxt.Text = "0";
            this.jvBalanceTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // excelVerTxt
            // 
            this.excelVerTxt.Location = new System.Drawing.Point(145, 193);
            this.excelVerTxt.Name = "excelVerTxt";
            this.excelVerTxt.Size = new System.Drawing.Size(33, 21);
            this.excelVerTxt.TabIndex = 451;
            this.excelVerTxt.Text = "12";
            this.excelVerTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // impotBtn
            // 
            this.impotBtn.ImageOptions.Image = global::ValvoFen.Properties.Resources.Excel_Import3;
            this.impotBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.impotBtn.Location = new System.Drawing.Point(179, 153);
            this.impotBtn.Name = "impotBtn";
            this.impotBtn.Size = new System.Drawing.Size(51, 61);
            this.impotBtn.TabIndex = 450;
            this.impotBtn.Click += new System.EventHandler(this.impotBtn_Click);
            // 
            // exportBtn
            // 
            this.exportBtn.ImageOptions.Image = global::ValvoFen.Properties.Resources.Excel_Export3;
            this.exportBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.exportBtn.Location = new System.Drawing.Point(236, 153);
            this.exportBtn.Name = "exportBtn";
            this.exportBtn.Size = new System.Drawing.Size(51, 61);
            this.exportBtn.TabIndex = 449;
            this.exportBtn.Click += new System.EventHandler(this.exportBtn_Click);
            // 
            // refreshAllBtn
            // 
            this.refreshAllBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshAllBtn.ImageOptions.Image")));
            this.refreshAllBtn.Location = new System.Drawing.Point(3, 179);
            this.refreshAllBtn.Name = "refreshAllBtn";
            this.refreshAllBtn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.refreshAllBtn.Size = new System.Drawing.Size(37, 35);
            this.refreshAllBtn.TabIndex = 448;
            this.refreshAllBtn.Click += new System.EventHandler(this.refreshAllBtn_Click);
            // 
            // journalTypeCombo
            // 
            this.journalTypeCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.Suggest;
            this.journalTypeCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.journalTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.journalTypeCombo.FormattingEnabled = true;
            this.journalTypeCombo.ItemHeight = 13;
            this.journalTypeCombo.Location = new System.Drawing.Point(92, 54);
            this.journalTypeCombo.Name = "journalTypeCombo";
            this.journalTypeCombo.Size = new System.Drawing.Size(47, 21);
            this.journalTypeCombo.TabIndex = 396;
            this.journalTypeCombo.SelectedIndexChanged += new System.EventHandler(this.journalTypeCombo_SelectedIndexChanged);
            // 
            // transRefTxt
            // 
            this.transRefTxt.Location = new System.Drawing.Point(145, 54);
            this.transRefTxt.Name = "transRefTxt";
            this.transRefTxt.ReadOnly = true;
            this.transRefTxt.Size = new System.Drawing.Size(120, 21);
            this.transRefTxt.TabIndex = 405;
            this.transRefTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label4.Location = new System.Drawing.Point(6, 52);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(80, 23);
            this.label4.TabIndex = 408;
            this.label4.Text = "Journal Type";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(6, 129);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.TabIndex = 402;
            this.label2.Text = "JV Date";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // JVDateTxt
            // 
            this.JVDateTxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.JVDateTxt.Location = new System.Drawing.Point(92, 129);
            this.JVDateTxt.Name = "JVDateTxt";
            this.JVDateTxt.Size = new System.Drawing.Size(86, 21);
            this.JVDateTxt.TabIndex = 401;
            this.JVDateTxt.ValueChanged += new System.EventHandler(this.JVDateTxt_ValueChanged);
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(6, 29);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(80, 23);
            this.label21.TabIndex = 396;
            this.label21.Text = "JV Number";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // JVNumberTxt
            // 
            this.JVNumberTxt.Location = new System.Drawing.Point(92, 29);
            this.JVNumberTxt.Name = "JVNumberTxt";
            this.JVNumberTxt.ReadOnly = true;
            this.JVNumberTxt.Size = new System.Drawing.Size(137, 21);
            this.JVNumberTxt.TabIndex = 395;
            this.JVNumberTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(6, 79);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(80, 23);
            this.label19.TabIndex = 400;
            this.label19.Text = "Comment";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // commentTxt
            // 
            this.commentTxt.Location = new System.Drawing.Point(92, 79);
            this.commentTxt.Name = "commentTxt";
            this.commentTxt.Size = new System.Drawing.Size(173, 21);
            this.commentTxt.TabIndex = 397;
            // 
            // clearBtn
            // 
            this.clearBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.clearBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clearBtn.Appearance.Options.UseFont = true;
            this.clearBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("clearBtn.ImageOptions.Image")));
            this.clearBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.clearBtn.Location = new System.Drawing.Point(1163, 626);
            this.clearBtn.Name = "clearBtn";
            this.clearBtn.Size = new System.Drawing.Size(111, 56);
            this.clearBtn.TabIndex = 445;
            this.clearBtn.Text = "Clear";
            this.clearBtn.Click += new System.EventHandler(this.clearBtn_Click);
            // 
            // postBtn
            // 
            this.postBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.postBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.postBtn.Appearance.Options.UseFont = true;
            this.postBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("postBtn.ImageOptions.Image")));
            this.postBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.postBtn.Location = new System.Drawing.Point(1163, 562);
            this.postBtn.Name = "postBtn";
            this.postBtn.Size = new System.Drawing.Size(111, 56);
            this.postBtn.TabIndex = 444;
            this.postBtn.Text = "Post";
            this.postBtn.Click += new System.EventHandler(this.postBtn_Click);
            // 
            // holdBtn
            // 
            this.holdBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.holdBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.holdBtn.Appearance.Options.UseFont = true;
            this.holdBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("holdBtn.ImageOptions.Image")));
            this.holdBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.holdBtn.Location = new System.Drawing.Point(1163, 499);
            this.holdBtn.Name = "holdBtn";
            this.holdBtn.Size = new System.Drawing.Size(111, 56);
            this.holdBtn.TabIndex = 443;
            this.holdBtn.Text = "Hold";
            this.holdBtn.Click += new System.EventHandler(this.holdBtn_Click);
            // 
            // gridControlJV
            // 
            this.gridControlJV.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlJV.Location = new System.Drawing.Point(14, 454);
            this.gridControlJV.MainView = this.gridViewJV;
            this.gridControlJV.Name = "gridControlJV";
            this.gridControlJV.RepositoryItems.AddRange(new DevExpress.XtraEditors.Repository.RepositoryItem[] {
            this.locationComboTbl,
            this.HotelNameComboTbl,
            this.TravelAgencyComboTbl,
            this.InsCompanyComboTbl});
            this.gridControlJV.Size = new System.Drawing.Size(1143, 230);
            this.gridControlJV.TabIndex = 442;
            this.gridControlJV.UseEmbeddedNavigator = true;
            this.gridControlJV.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewJV});
            // 
            // gridViewJV
            // 
            this.gridViewJV.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colJV_Num,
            this.Description,
            this.Comment,
            this.colremarks,
            this.colJournalType,
            this.colTransaction_Ref,
            this.colPeriod,
            this.colAcc_Code,
            this.colDepitAmount,
            this.colCreditAmount,
            this.colCurr,
            this.colCurrValue,
            this.colAmountEGP,
            this.colAcc_Name,
            this.LocationName,
            this.HotelName,
            this.TravelAgency,
            this.InsCompany,
            this.AttachPath,
            this.ID,
            this.Ref});
            this.gridViewJV.GridControl = this.gridControlJV;
            this.gridViewJV.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "AmountEGP", null, "")});
            this.gridViewJV.Name = "gridViewJV";
            this.gridViewJV.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            this.gridViewJV.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewJV_FocusedRowChanged);
            this.gridViewJV.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewJV_CellValueChanged);
            this.gridViewJV.KeyDown += new System.Windows.Forms.KeyEventHandler(this.gridViewJV_KeyDown);
            this.gridViewJV.DoubleClick += new System.EventHandler(this.gridViewJV_DoubleClick);
            // 
            // colJV_Num
            // 
            this.colJV_Num.FieldName = "JV_Num";
            this.colJV_Num.Name = "colJV_Num";
            this.colJV_Num.OptionsColumn.AllowEdit = false;
            this.colJV_Num.Visible = true;
            this.colJV_Num.VisibleIndex = 1;
            // 
            // Description
            // 
            this.Description.Caption = "Description";
            this.Description.FieldName = "Description";
            this.Description.Name = "Description";
            this.Description.Visible = true;
            this.Description.VisibleIndex = 4;
            // 
            // Comment
            // 
            this.Comment.Caption = "Comment";
            this.Comment.FieldName = "Comment";
            this.Comment.Name = "Comment";
            this.Comment.OptionsColumn.AllowEdit = false;
            this.Comment.Visible = true;
            this.Comment.VisibleIndex = 3;
            // 
            // colremarks
            // 
            this.colremarks.Caption = "Remarks";
            this.colremarks.FieldName = "remarks";
            this.colremarks.Name = "colremarks";
            this.colremarks.Visible = true;
            this.colremarks.VisibleIndex = 6;
            // 
            // colJournalType
            // 
            this.colJournalType.FieldName = "JournalType";
            this.colJournalType.Name = "colJournalType";
            this.colJournalType.OptionsColumn.AllowEdit = false;
            // 
            // colTransaction_Ref
            // 
            this.colTransaction_Ref.FieldName = "Transaction_Ref";
            this.colTransaction_Ref.Name = "colTransaction_Ref";
            this.colTransaction_Ref.OptionsColumn.AllowEdit = false;
            // 
            // colPeriod
            // 
            this.colPeriod.FieldName = "Period";
            this.colPeriod.Name = "colPeriod";
            this.colPeriod.OptionsColumn.AllowEdit = false;
            this.colPeriod.Visible = true;
            this.colPeriod.VisibleIndex = 2;
            // 
            // colAcc_Code
            // 
            this.colAcc_Code.FieldName = "Acc_Code";
            this.colAcc_Code.Name = "colAcc_Code";
            this.colAcc_Code.OptionsColumn.AllowEdit = false;
            this.colAcc_Code.Visible = true;
            this.colAcc_Code.VisibleIndex = 8;
            // 
            // colDepitAmount
            // 
            this.colDepitAmount.FieldName = "DepitAmount";
            this.colDepitAmount.Name = "colDepitAmount";
            this.colDepitAmount.OptionsColumn.AllowEdit = false;
            this.colDepitAmount.Visible = true;
            this.colDepitAmount.VisibleIndex = 14;
            // 
            // colCreditAmount
            // 
            this.colCreditAmount.FieldName = "CreditAmount";
            this.colCreditAmount.Name = "colCreditAmount";
            this.colCreditAmount.OptionsColumn.AllowEdit = false;
            this.colCreditAmount.Visible = true;
            this.colCreditAmount.VisibleIndex = 15;
            // 
            // colCurr
            // 
            this.colCurr.FieldName = "Curr";
            this.colCurr.Name = "colCurr";
            this.colCurr.OptionsColumn.AllowEdit = false;
            this.colCurr.Visible = true;
            this.colCurr.VisibleIndex = 16;
            // 
            // colCurrValue
            // 
            this.colCurrValue.FieldName = "CurrValue";
            this.colCurrValue.Name = "colCurrValue";
            this.colCurrValue.OptionsColumn.AllowEdit = false;
            this.colCurrValue.Visible = true;
            this.colCurrValue.VisibleIndex = 17;
            // 
            // colAmountEGP
            // 
            this.colAmountEGP.FieldName = "AmountEGP";
            this.colAmountEGP.Name = "colAmountEGP";
            this.colAmountEGP.OptionsColumn.AllowEdit = false;
            this.colAmountEGP.Visible = true;
            this.colAmountEGP.VisibleIndex = 18;
            // 
            // colAcc_Name
            // 
            this.colAcc_Name.Caption = "Acc Name";
            this.colAcc_Name.FieldName = "Acc_Name";
            this.colAcc_Name.Name = "colAcc_Name";
            this.colAcc_Name.OptionsColumn.AllowEdit = false;
            this.colAcc_Name.Visible = true;
            this.colAcc_Name.VisibleIndex = 9;
            // 
            // LocationName
            // 
            this.LocationName.Caption = "Location Name";
            this.LocationName.ColumnEdit = this.locationComboTbl;
            this.LocationName.FieldName = "LocationName";
            this.LocationName.Name = "LocationName";
            this.LocationName.Visible = true;
            this.LocationName.VisibleIndex = 10;
            // 
            // locationComboTbl
            // 
            this.locationComboTbl.AutoHeight = false;
            this.locationComboTbl.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.locationComboTbl.Name = "locationComboTbl";
            // 
            // HotelName
            // 
            this.HotelName.Caption = "Hotel Name";
            this.HotelName.ColumnEdit = this.HotelNameComboTbl;
            this.HotelName.FieldName = "HotelName";
            this.HotelName.Name = "HotelName";
            this.HotelName.Visible = true;
            this.HotelName.VisibleIndex = 11;
            // 
            // HotelNameComboTbl
            // 
            this.HotelNameComboTbl.AutoHeight = false;
            this.HotelNameComboTbl.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.HotelNameComboTbl.Name = "HotelNameComboTbl";
            // 
            // TravelAgency
            // 
            this.TravelAgency.Caption = "Travel Agency";
            this.TravelAgency.ColumnEdit = this.TravelAgencyComboTbl;
            this.TravelAgency.FieldName = "TravelAgency";
            this.TravelAgency.Name = "TravelAgency";
            this.TravelAgency.Visible = true;
            this.TravelAgency.VisibleIndex = 12;
            // 
            // TravelAgencyComboTbl
            // 
            this.TravelAgencyComboTbl.AutoHeight = false;
            this.TravelAgencyComboTbl.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.TravelAgencyComboTbl.Name = "TravelAgencyComboTbl";
            // 
            // InsCompany
            // 
            this.InsCompany.Caption = "Ins Company";
            this.InsCompany.ColumnEdit = this.InsCompanyComboTbl;
            this.InsCompany.FieldName = "InsCompany";
            this.InsCompany.Name = "InsCompany";
            this.InsCompany.Visible = true;
            this.InsCompany.VisibleIndex = 13;
            // 
            // InsCompanyComboTbl
            // 
            this.InsCompanyComboTbl.AutoHeight = false;
            this.InsCompanyComboTbl.Buttons.AddRange(new DevExpress.XtraEditors.Controls.EditorButton[] {
            new DevExpress.XtraEditors.Controls.EditorButton(DevExpress.XtraEditors.Controls.ButtonPredefines.Combo)});
            this.InsCompanyComboTbl.Name = "InsCompanyComboTbl";
            // 
            // AttachPath
            // 
            this.AttachPath.Caption = "Attach";
            this.AttachPath.FieldName = "AttachPath";
            this.AttachPath.Name = "AttachPath";
            this.AttachPath.OptionsColumn.AllowEdit = false;
            this.AttachPath.Visible = true;
            this.AttachPath.VisibleIndex = 7;
            // 
            // ID
            // 
            this.ID.Caption = "ID";
            this.ID.FieldName = "ID";
            this.ID.Name = "ID";
            this.ID.OptionsColumn.AllowEdit = false;
            this.ID.Visible = true;
            this.ID.VisibleIndex = 0;
            // 
            // Ref
            // 
            this.Ref.Caption = "Ref";
            this.Ref.FieldName = "Ref";
            this.Ref.Name = "Ref";
            this.Ref.Visible = true;
            this.Ref.VisibleIndex = 5;
            // 
            // expColpsBtn
            // 
            this.expColpsBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("expColpsBtn.ImageOptions.Image")));
            this.expColpsBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.TopCenter;
            this.expColpsBtn.Location = new System.Drawing.Point(814, 278);
            this.expColpsBtn.Name = "expColpsBtn";
            this.expColpsBtn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.expColpsBtn.Size = new System.Drawing.Size(37, 60);
            this.expColpsBtn.TabIndex = 446;
            this.expColpsBtn.Text = "Exp";
            this.expColpsBtn.Click += new System.EventHandler(this.expColpsBtn_Click);
            // 
            // printJVBtn
            // 
            this.printJVBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.printJVBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.printJVBtn.Appearance.Options.UseFont = true;
            this.printJVBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("printJVBtn.ImageOptions.Image")));
            this.printJVBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.printJVBtn.Location = new System.Drawing.Point(1150, 106);
            this.printJVBtn.Name = "printJVBtn";
            this.printJVBtn.Size = new System.Drawing.Size(122, 53);
            this.printJVBtn.TabIndex = 447;
            this.printJVBtn.Text = "Print";
            this.printJVBtn.Click += new System.EventHandler(this.printJVBtn_Click);
            // 
            // UcAddJV
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.printJVBtn);
            this.Controls.Add(this.expColpsBtn);
            this.Controls.Add(this.refreshAccBtn);
            this.Controls.Add(this.clearBtn);
            this.Controls.Add(this.postBtn);
            this.Controls.Add(this.holdBtn);
            this.Controls.Add(this.gridControlJV);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.gridControlAcc);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.newJVRadio);
            this.Controls.Add(this.postedJVsRadio);
            this.Controls.Add(this.holdedJVsRadio);
            this.Controls.Add(this.clearHoldBtn);
            this.Controls.Add(this.holdedJVIDTxt);
            this.Controls.Add(this.showBtn);
            this.Controls.Add(this.gridControlHoldedJV);
            this.Name = "UcAddJV";
            this.Size = new System.Drawing.Size(1300, 700);
            this.Load += new System.EventHandler(this.UcAddJV_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHoldedJV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewHoldedJV)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAcc)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlJV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewJV)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.locationComboTbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.HotelNameComboTbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TravelAgencyComboTbl)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.InsCompanyComboTbl)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.RadioButton newJVRadio;
        private System.Windows.Forms.RadioButton postedJVsRadio;
        private System.Windows.Forms.RadioButton holdedJVsRadio;
        private DevExpress.XtraEditors.SimpleButton clearHoldBtn;
        private System.Windows.Forms.TextBox holdedJVIDTxt;
        private DevExpress.XtraEditors.SimpleButton showBtn;
        private DevExpress.XtraGrid.GridControl gridControlHoldedJV;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewHoldedJV;
        private System.Windows.Forms.GroupBox groupBox2;
        private DevExpress.XtraEditors.SimpleButton refreshAccBtn;
        private DevExpress.XtraEditors.SimpleButton addToJVBtn;
        private System.Windows.Forms.TextBox totalAmountTxt;
        private System.Windows.Forms.ComboBox dOrCCombo;
        private System.Windows.Forms.ComboBox currCombo;
        private DevExpress.XtraGrid.GridControl gridControlAcc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAcc;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.TextBox accountCodeTxt;
        private System.Windows.Forms.TextBox accountNameTxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox amountTxt;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox journalTypeCombo;
        private System.Windows.Forms.TextBox transRefTxt;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox remarksTxt;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.DateTimePicker JVDateTxt;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox JVNumberTxt;
        private System.Windows.Forms.TextBox descriptionTxt;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox commentTxt;
        private DevExpress.XtraEditors.SimpleButton clearBtn;
        private DevExpress.XtraEditors.SimpleButton postBtn;
        private DevExpress.XtraEditors.SimpleButton holdBtn;
        private DevExpress.XtraGrid.GridControl gridControlJV;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewJV;
        private DevExpress.XtraGrid.Columns.GridColumn colJV_Num;
        private DevExpress.XtraGrid.Columns.GridColumn Description;
        private DevExpress.XtraGrid.Columns.GridColumn Comment;
        private DevExpress.XtraGrid.Columns.GridColumn colremarks;
        private DevExpress.XtraGrid.Columns.GridColumn colJournalType;
        private DevExpress.XtraGrid.Columns.GridColumn colTransaction_Ref;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colAcc_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colDepitAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrValue;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountEGP;
        private DevExpress.XtraGrid.Columns.GridColumn colAcc_Name;
        private DevExpress.XtraEditors.SimpleButton expColpsBtn;
        private DevExpress.XtraEditors.SimpleButton printJVBtn;
        private DevExpress.XtraEditors.SimpleButton refreshAllBtn;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.ComboBox locationsCombo;
        private DevExpress.XtraGrid.Columns.GridColumn LocationName;
        private DevExpress.XtraGrid.Columns.GridColumn HotelName;
        private DevExpress.XtraEditors.SimpleButton exportBtn;
        private DevExpress.XtraEditors.SimpleButton impotBtn;
        private System.Windows.Forms.TextBox locationIDTxt;
        private System.Windows.Forms.TextBox excelVerTxt;
        private DevExpress.XtraEditors.SimpleButton attachBtn;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox attachTxt;
        private DevExpress.XtraGrid.Columns.GridColumn AttachPath;
        private DevExpress.XtraEditors.SimpleButton clearAttachBtn;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox locationComboTbl;
        private System.Windows.Forms.ComboBox hotelNameCombo;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.ComboBox travelAgCombo;
        private System.Windows.Forms.Label label14;
        private DevExpress.XtraGrid.Columns.GridColumn TravelAgency;
        private DevExpress.XtraGrid.Columns.GridColumn InsCompany;
        private System.Windows.Forms.ComboBox insCompanyCombo;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox refTxt;
        private DevExpress.XtraGrid.Columns.GridColumn ID;
        private DevExpress.XtraGrid.Columns.GridColumn Ref;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox HotelNameComboTbl;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox TravelAgencyComboTbl;
        private DevExpress.XtraEditors.Repository.RepositoryItemComboBox InsCompanyComboTbl;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox jvBalanceTxt;
    }
}
