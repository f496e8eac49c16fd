namespace ValvoFen.UControlsInventory
{
    partial class UcDailyReport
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
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcDailyReport));
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.allChBox2 = new System.Windows.Forms.CheckBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.shopsCombo = new System.Windows.Forms.ComboBox();
            this.itemRadio = new System.Windows.Forms.RadioButton();
            this.depRadio = new System.Windows.Forms.RadioButton();
            this.allChBox = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.itemNameTxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.depCombo = new System.Windows.Forms.ComboBox();
            this.simpleButton2 = new DevExpress.XtraEditors.SimpleButton();
            this.simpleButton1 = new DevExpress.XtraEditors.SimpleButton();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.pLReportTblBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetDailyReport = new DataSetDailyReport();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContact = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItem = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackage = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQTY = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMonySave = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepNo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLastAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AddUser2_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Currency2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CurrencyRate2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SalesName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MasseurName2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.pLReportTblDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridControlSelling = new DevExpress.XtraGrid.GridControl();
            this.sellingReportTblBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.gridViewSelling = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colInvNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colContact1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colItem1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPackage1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colQTY1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrice1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDate1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colStockPlace1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepNo1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.AddUser_ = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Sheft = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Currency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.CurrencyRate = new DevExpress.XtraGrid.Columns.GridColumn();
            this.SalesName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.MasseurName1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.sellingReportTblDataTableBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.showBtn = new DevExpress.XtraEditors.SimpleButton();
            this.toTxt = new System.Windows.Forms.DateTimePicker();
            this.fromTxt = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLReportTblBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetDailyReport)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLReportTblDataTableBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sellingReportTblBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSelling)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sellingReportTblDataTableBindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // progressBar1
            // 
            this.progressBar1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.progressBar1.Location = new System.Drawing.Point(8, 159);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(1119, 10);
            this.progressBar1.TabIndex = 1103;
            // 
            // allChBox2
            // 
            this.allChBox2.AutoSize = true;
            this.allChBox2.Checked = true;
            this.allChBox2.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allChBox2.Location = new System.Drawing.Point(462, 133);
            this.allChBox2.Name = "allChBox2";
            this.allChBox2.Size = new System.Drawing.Size(15, 14);
            this.allChBox2.TabIndex = 1101;
            this.allChBox2.UseVisualStyleBackColor = true;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(457, 111);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(23, 19);
            this.label7.TabIndex = 1102;
            this.label7.Text = "All";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Transparent;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(196, 129);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 20);
            this.label6.TabIndex = 1100;
            this.label6.Text = "Shops";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // shopsCombo
            // 
            this.shopsCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.shopsCombo.FormattingEnabled = true;
            this.shopsCombo.Location = new System.Drawing.Point(303, 128);
            this.shopsCombo.Name = "shopsCombo";
            this.shopsCombo.Size = new System.Drawing.Size(153, 21);
            this.shopsCombo.TabIndex = 1099;
            // 
            // itemRadio
            // 
            this.itemRadio.AutoSize = true;
            this.itemRadio.Location = new System.Drawing.Point(461, 95);
            this.itemRadio.Name = "itemRadio";
            this.itemRadio.Size = new System.Drawing.Size(14, 13);
            this.itemRadio.TabIndex = 1092;
            this.itemRadio.UseVisualStyleBackColor = true;
            // 
            // depRadio
            // 
            this.depRadio.AutoSize = true;
            this.depRadio.Checked = true;
            this.depRadio.Location = new System.Drawing.Point(461, 70);
            this.depRadio.Name = "depRadio";
            this.depRadio.Size = new System.Drawing.Size(14, 13);
            this.depRadio.TabIndex = 1089;
            this.depRadio.TabStop = true;
            this.depRadio.UseVisualStyleBackColor = true;
            // 
            // allChBox
            // 
            this.allChBox.AutoSize = true;
            this.allChBox.Checked = true;
            this.allChBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.allChBox.Location = new System.Drawing.Point(486, 89);
            this.allChBox.Name = "allChBox";
            this.allChBox.Size = new System.Drawing.Size(15, 14);
            this.allChBox.TabIndex = 1090;
            this.allChBox.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(481, 67);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(23, 19);
            this.label2.TabIndex = 1091;
            this.label2.Text = "All";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Transparent;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(196, 90);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 23);
            this.label10.TabIndex = 1088;
            this.label10.Text = "Item Name";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // itemNameTxt
            // 
            this.itemNameTxt.Location = new System.Drawing.Point(302, 92);
            this.itemNameTxt.Name = "itemNameTxt";
            this.itemNameTxt.Size = new System.Drawing.Size(154, 21);
            this.itemNameTxt.TabIndex = 1087;
            this.itemNameTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(196, 68);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(101, 20);
            this.label3.TabIndex = 1086;
            this.label3.Text = "Departments";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // depCombo
            // 
            this.depCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.depCombo.FormattingEnabled = true;
            this.depCombo.Location = new System.Drawing.Point(303, 67);
            this.depCombo.Name = "depCombo";
            this.depCombo.Size = new System.Drawing.Size(153, 21);
            this.depCombo.TabIndex = 1085;
            // 
            // simpleButton2
            // 
            this.simpleButton2.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton2.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton2.Appearance.Options.UseFont = true;
            this.simpleButton2.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton2.ImageOptions.Image")));
            this.simpleButton2.Location = new System.Drawing.Point(1131, 415);
            this.simpleButton2.Name = "simpleButton2";
            this.simpleButton2.Size = new System.Drawing.Size(163, 60);
            this.simpleButton2.TabIndex = 1083;
            this.simpleButton2.Text = "Print Payments";
            this.simpleButton2.Click += new System.EventHandler(this.simpleButton2_Click);
            // 
            // simpleButton1
            // 
            this.simpleButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.simpleButton1.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.simpleButton1.Appearance.Options.UseFont = true;
            this.simpleButton1.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("simpleButton1.ImageOptions.Image")));
            this.simpleButton1.Location = new System.Drawing.Point(1131, 166);
            this.simpleButton1.Name = "simpleButton1";
            this.simpleButton1.Size = new System.Drawing.Size(163, 60);
            this.simpleButton1.TabIndex = 1082;
            this.simpleButton1.Text = "Print Items";
            this.simpleButton1.Click += new System.EventHandler(this.simpleButton1_Click);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.pLReportTblBindingSource;
            this.gridControl1.Location = new System.Drawing.Point(7, 415);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1122, 273);
            this.gridControl1.TabIndex = 1075;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // pLReportTblBindingSource
            // 
            this.pLReportTblBindingSource.DataMember = "PLReportTbl";
            this.pLReportTblBindingSource.DataSource = this.dataSetDailyReport;
            // 
            // dataSetDailyReport
            // 
            this.dataSetDailyReport.DataSetName = "DataSetDailyReport";
            this.dataSetDailyReport.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvNo,
            this.colContact,
            this.colItem,
            this.colPackage,
            this.colQTY,
            this.colPrice,
            this.colTotal,
            this.colDate,
            this.colMonySave,
            this.colDepNo,
            this.colDepName,
            this.colLastAmount,
            this.AddUser2_,
            this.Currency2,
            this.CurrencyRate2,
            this.SalesName2,
            this.MasseurName2});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", null, "(Total: SUM={0:0.##})")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            // 
            // colInvNo
            // 
            this.colInvNo.FieldName = "InvNo";
            this.colInvNo.Name = "colInvNo";
            this.colInvNo.Visible = true;
            this.colInvNo.VisibleIndex = 0;
            // 
            // colContact
            // 
            this.colContact.FieldName = "Contact";
            this.colContact.Name = "colContact";
            this.colContact.Visible = true;
            this.colContact.VisibleIndex = 1;
            // 
            // colItem
            // 
            this.colItem.FieldName = "Item";
            this.colItem.Name = "colItem";
            this.colItem.Visible = true;
            this.colItem.VisibleIndex = 2;
            // 
            // colPackage
            // 
            this.colPackage.FieldName = "Package";
            this.colPackage.Name = "colPackage";
            this.colPackage.Visible = true;
            this.colPackage.VisibleIndex = 3;
            // 
            // colQTY
            // 
            this.colQTY.FieldName = "QTY";
            this.colQTY.Name = "colQTY";
            this.colQTY.Visible = true;
            this.colQTY.VisibleIndex = 4;
            // 
            // colPrice
            // 
            this.colPrice.FieldName = "Price";
            this.colPrice.Name = "colPrice";
            this.colPrice.Visible = true;
            this.colPrice.VisibleIndex = 5;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 8;
            // 
            // colDate
            // 
            this.colDate.FieldName = "Date";
            this.colDate.Name = "colDate";
            this.colDate.Visible = true;
            this.colDate.VisibleIndex = 9;
            // 
            // colMonySave
            // 
            this.colMonySave.FieldName = "MonySave";
            this.colMonySave.Name = "colMonySave";
            this.colMonySave.Visible = true;
            this.colMonySave.VisibleIndex = 10;
            // 
            // colDepNo
            // 
            this.colDepNo.FieldName = "DepNo";
            this.colDepNo.Name = "colDepNo";
            // 
            // colDepName
            // 
            this.colDepName.FieldName = "DepName";
            this.colDepName.Name = "colDepName";
            this.colDepName.Visible = true;
            this.colDepName.VisibleIndex = 11;
            // 
            // colLastAmount
            // 
            this.colLastAmount.FieldName = "LastAmount";
            this.colLastAmount.Name = "colLastAmount";
            // 
            // AddUser2_
            // 
            this.AddUser2_.Caption = "AddUser";
            this.AddUser2_.FieldName = "AddUser";
            this.AddUser2_.Name = "AddUser2_";
            this.AddUser2_.Visible = true;
            this.AddUser2_.VisibleIndex = 12;
            // 
            // Currency2
            // 
            this.Currency2.Caption = "Currency";
            this.Currency2.FieldName = "Currency";
            this.Currency2.Name = "Currency2";
            this.Currency2.Visible = true;
            this.Currency2.VisibleIndex = 6;
            // 
            // CurrencyRate2
            // 
            this.CurrencyRate2.Caption = "CurrencyRate";
            this.CurrencyRate2.FieldName = "CurrencyRate";
            this.CurrencyRate2.Name = "CurrencyRate2";
            this.CurrencyRate2.Visible = true;
            this.CurrencyRate2.VisibleIndex = 7;
            // 
            // SalesName2
            // 
            this.SalesName2.Caption = "SalesName";
            this.SalesName2.FieldName = "SalesName";
            this.SalesName2.Name = "SalesName2";
            this.SalesName2.Visible = true;
            this.SalesName2.VisibleIndex = 13;
            // 
            // MasseurName2
            // 
            this.MasseurName2.Caption = "MasseurName";
            this.MasseurName2.FieldName = "MasseurName";
            this.MasseurName2.Name = "MasseurName2";
            this.MasseurName2.Visible = true;
            this.MasseurName2.VisibleIndex = 14;
            // 
            // gridControlSelling
            // 
            this.gridControlSelling.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlSelling.DataSource = this.sellingReportTblBindingSource;
            this.gridControlSelling.Location = new System.Drawing.Point(7, 166);
            this.gridControlSelling.MainView = this.gridViewSelling;
            this.gridControlSelling.Name = "gridControlSelling";
            this.gridControlSelling.Size = new System.Drawing.Size(1122, 243);
            this.gridControlSelling.TabIndex = 1081;
            this.gridControlSelling.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSelling});
            this.gridControlSelling.DoubleClick += new System.EventHandler(this.gridControlSelling_DoubleClick);
            // 
            // sellingReportTblBindingSource
            // 
            this.sellingReportTblBindingSource.DataMember = "SellingReportTbl";
            this.sellingReportTblBindingSource.DataSource = this.dataSetDailyReport;
            // 
            // gridViewSelling
            // 
            this.gridViewSelling.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colInvNo1,
            this.colContact1,
            this.colItem1,
            this.colPackage1,
            this.colQTY1,
            this.colPrice1,
            this.colTotal1,
            this.colDate1,
            this.colStockPlace1,
            this.colDepNo1,
            this.colDepName1,
            this.AddUser_,
            this.Sheft,
            this.Currency,
            this.CurrencyRate,
            this.SalesName1,
            this.MasseurName1});
            this.gridViewSelling.GridControl = this.gridControlSelling;
            this.gridViewSelling.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total", null, "(Amount: SUM={0:0.##})"),
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "QTY", null, "(QTY: SUM={0:0.##})")});
            this.gridViewSelling.Name = "gridViewSelling";
            this.gridViewSelling.OptionsBehavior.Editable = false;
            this.gridViewSelling.OptionsSelection.MultiSelect = true;
            // 
            // colInvNo1
            // 
            this.colInvNo1.FieldName = "InvNo";
            this.colInvNo1.Name = "colInvNo1";
            this.colInvNo1.Visible = true;
            this.colInvNo1.VisibleIndex = 0;
            // 
            // colContact1
            // 
            this.colContact1.FieldName = "Contact";
            this.colContact1.Name = "colContact1";
            this.colContact1.Visible = true;
            this.colContact1.VisibleIndex = 1;
            // 
            // colItem1
            // 
            this.colItem1.FieldName = "Item";
            this.colItem1.Name = "colItem1";
            this.colItem1.Visible = true;
            this.colItem1.VisibleIndex = 2;
            // 
            // colPackage1
            // 
            this.colPackage1.FieldName = "Package";
            this.colPackage1.Name = "colPackage1";
            this.colPackage1.Visible = true;
            this.colPackage1.VisibleIndex = 3;
            // 
            // colQTY1
            // 
            this.colQTY1.FieldName = "QTY";
            this.colQTY1.Name = "colQTY1";
            this.colQTY1.Visible = true;
            this.colQTY1.VisibleIndex = 4;
            // 
            // colPrice1
            // 
            this.colPrice1.DisplayFormat.FormatString = "0.00";
            this.colPrice1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice1.FieldName = "Price";
            this.colPrice1.GroupFormat.FormatString = "0.00";
            this.colPrice1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrice1.Name = "colPrice1";
            this.colPrice1.Visible = true;
            this.colPrice1.VisibleIndex = 5;
            // 
            // colTotal1
            // 
            this.colTotal1.DisplayFormat.FormatString = "0.00";
            this.colTotal1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal1.FieldName = "Total";
            this.colTotal1.GroupFormat.FormatString = "0.00";
            this.colTotal1.GroupFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colTotal1.Name = "colTotal1";
            this.colTotal1.Visible = true;
            this.colTotal1.VisibleIndex = 8;
            // 
            // colDate1
            // 
            this.colDate1.FieldName = "Date";
            this.colDate1.Name = "colDate1";
            this.colDate1.Visible = true;
            this.colDate1.VisibleIndex = 9;
            // 
            // colStockPlace1
            // 
            this.colStockPlace1.FieldName = "StockPlace";
            this.colStockPlace1.Name = "colStockPlace1";
            this.colStockPlace1.Visible = true;
            this.colStockPlace1.VisibleIndex = 10;
            // 
            // colDepNo1
            // 
            this.colDepNo1.FieldName = "DepNo";
            this.colDepNo1.Name = "colDepNo1";
            // 
            // colDepName1
            // 
            this.colDepName1.FieldName = "DepName";
            this.colDepName1.Name = "colDepName1";
            this.colDepName1.Visible = true;
            this.colDepName1.VisibleIndex = 11;
            // 
            // AddUser_
            // 
            this.AddUser_.Caption = "AddUser";
            this.AddUser_.FieldName = "AddUser";
            this.AddUser_.Name = "AddUser_";
            this.AddUser_.Visible = true;
            this.AddUser_.VisibleIndex = 12;
            // 
            // Sheft
            // 
            this.Sheft.Caption = "Sheft";
            this.Sheft.FieldName = "Sheft";
            this.Sheft.Name = "Sheft";
            this.Sheft.Visible = true;
            this.Sheft.VisibleIndex = 13;
            // 
            // Currency
            // 
            this.Currency.Caption = "Currency";
            this.Currency.FieldName = "Currency";
            this.Currency.Name = "Currency";
            this.Currency.Visible = true;
            this.Currency.VisibleIndex = 6;
            // 
            // CurrencyRate
            // 
            this.CurrencyRate.Caption = "CurrencyRate";
            this.CurrencyRate.FieldName = "CurrencyRate";
            this.CurrencyRate.Name = "CurrencyRate";
            this.CurrencyRate.Visible = true;
            this.CurrencyRate.VisibleIndex = 7;
            // 
            // SalesName1
            // 
            this.SalesName1.Caption = "SalesName";
            this.SalesName1.FieldName = "SalesName";
            this.SalesName1.Name = "SalesName1";
            this.SalesName1.Visible = true;
            this.SalesName1.VisibleIndex = 14;
            // 
            // MasseurName1
            // 
            this.MasseurName1.Caption = "MasseurName";
            this.MasseurName1.FieldName = "MasseurName";
            this.MasseurName1.Name = "MasseurName1";
            this.MasseurName1.Visible = true;
            this.MasseurName1.VisibleIndex = 15;
            // 
            // showBtn
            // 
            this.showBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.showBtn.Appearance.Options.UseFont = true;
            this.showBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("showBtn.ImageOptions.Image")));
            this.showBtn.Location = new System.Drawing.Point(4, 95);
            this.showBtn.Name = "showBtn";
            this.showBtn.Size = new System.Drawing.Size(186, 54);
            this.showBtn.TabIndex = 1080;
            this.showBtn.Text = "Show";
            this.showBtn.Click += new System.EventHandler(this.showBtn_Click);
            // 
            // toTxt
            // 
            this.toTxt.Enabled = false;
            this.toTxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toTxt.Location = new System.Drawing.Point(100, 68);
            this.toTxt.Name = "toTxt";
            this.toTxt.Size = new System.Drawing.Size(90, 21);
            this.toTxt.TabIndex = 1079;
            // 
            // fromTxt
            // 
            this.fromTxt.Enabled = false;
            this.fromTxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromTxt.Location = new System.Drawing.Point(4, 68);
            this.fromTxt.Name = "fromTxt";
            this.fromTxt.Size = new System.Drawing.Size(90, 21);
            this.fromTxt.TabIndex = 1078;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.LightGray;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(100, 45);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.TabIndex = 1077;
            this.label1.Text = "To";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.LightGray;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(4, 45);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(90, 20);
            this.label5.TabIndex = 1076;
            this.label5.Text = "From";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UcDailyReport
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.progressBar1);
            this.Controls.Add(this.allChBox2);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.shopsCombo);
            this.Controls.Add(this.itemRadio);
            this.Controls.Add(this.depRadio);
            this.Controls.Add(this.allChBox);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.itemNameTxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.depCombo);
            this.Controls.Add(this.simpleButton2);
            this.Controls.Add(this.simpleButton1);
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.gridControlSelling);
            this.Controls.Add(this.showBtn);
            this.Controls.Add(this.toTxt);
            this.Controls.Add(this.fromTxt);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label5);
            this.Name = "UcDailyReport";
            this.Size = new System.Drawing.Size(1300, 700);
            this.Load += new System.EventHandler(this.UcDailyReport_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLReportTblBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetDailyReport)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pLReportTblDataTableBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSelling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sellingReportTblBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSelling)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sellingReportTblDataTableBindingSource)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.CheckBox allChBox2;
        private DevExpress.XtraGrid.Columns.GridColumn colDate1;
        private DevExpress.XtraGrid.Columns.GridColumn colStockPlace1;
        private DevExpress.XtraGrid.Columns.GridColumn colDepNo1;
        private DevExpress.XtraGrid.Columns.GridColumn colDepName1;
        private DevExpress.XtraGrid.Columns.GridColumn AddUser_;
        private DevExpress.XtraGrid.Columns.GridColumn Sheft;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal1;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.ComboBox shopsCombo;
        private System.Windows.Forms.RadioButton itemRadio;
        private System.Windows.Forms.RadioButton depRadio;
        private System.Windows.Forms.CheckBox allChBox;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox itemNameTxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox depCombo;
        private DevExpress.XtraEditors.SimpleButton simpleButton2;
        private DevExpress.XtraEditors.SimpleButton simpleButton1;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource pLReportTblDataTableBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colInvNo;
        private DevExpress.XtraGrid.Columns.GridColumn colContact;
        private DevExpress.XtraGrid.Columns.GridColumn colItem;
        private DevExpress.XtraGrid.Columns.GridColumn colPackage;
        private DevExpress.XtraGrid.Columns.GridColumn colQTY;
        private DevExpress.XtraGrid.Columns.GridColumn colPrice;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn colDate;
        private DevExpress.XtraGrid.Columns.GridColumn colMonySave;
        private DevExpress.XtraGrid.Columns.GridColumn colDepNo;
        private DevExpress.XtraGrid.Columns.GridColumn colDepName;
        private DevExpress.XtraGrid.Columns.GridColumn colLastAmount;
        private DevExpress.XtraGrid.Columns.GridColumn AddUser2_;
        private DevExpress.XtraGrid.Columns.GridColumn colQTY1;
        private DevExpress.XtraGrid.GridControl gridControlSelling;
        private System.Windows.Forms.BindingSource sellingReportTblDataTableBindingSource;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSelling;
        private DevExpress.XtraGrid.Columns.GridColumn colInvNo1;
        private DevExpress.XtraGrid.Columns.GridColumn colContact1;
        private DevExpress.XtraGrid.Columns.GridColumn colItem1;
        private DevExpress.XtraGrid.Columns.GridColumn colPackage1;
        private DevExpress.XtraEditors.SimpleButton showBtn;
        private System.Windows.Forms.DateTimePicker toTxt;
        private System.Windows.Forms.DateTimePicker fromTxt;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label5;
        private DevExpress.XtraGrid.Columns.GridColumn Currency2;
        private DevExpress.XtraGrid.Columns.GridColumn CurrencyRate2;
        private DevExpress.XtraGrid.Columns.GridColumn Currency;
        private DevExpress.XtraGrid.Columns.GridColumn CurrencyRate;
        private System.Windows.Forms.BindingSource pLReportTblBindingSource;
        private DataSetDailyReport dataSetDailyReport;
        private DevExpress.XtraGrid.Columns.GridColumn SalesName2;
        private DevExpress.XtraGrid.Columns.GridColumn MasseurName2;
        private System.Windows.Forms.BindingSource sellingReportTblBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn SalesName1;
        private DevExpress.XtraGrid.Columns.GridColumn MasseurName1;
    }
}
