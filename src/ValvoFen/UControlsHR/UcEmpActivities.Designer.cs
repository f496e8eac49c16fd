namespace ValvoFen.UControlsHR
{
    partial class UcEmpActivities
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcEmpActivities));
            this.clChBox = new System.Windows.Forms.CheckBox();
            this.advAddBtn = new DevExpress.XtraEditors.SimpleButton();
            this.empNameTxt = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.penAddBtn = new DevExpress.XtraEditors.SimpleButton();
            this.penDaysTxt = new System.Windows.Forms.TextBox();
            this.penAmTxt = new System.Windows.Forms.TextBox();
            this.penDetTxt = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.penDataGridView = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.fromStoreCombo1 = new System.Windows.Forms.ComboBox();
            this.clAddBtn = new DevExpress.XtraEditors.SimpleButton();
            this.clAmTxt = new System.Windows.Forms.TextBox();
            this.clDetTxt = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.label40 = new System.Windows.Forms.Label();
            this.clDataGridView = new System.Windows.Forms.DataGridView();
            this.sickAddBtn = new DevExpress.XtraEditors.SimpleButton();
            this.sickAmTxt = new System.Windows.Forms.TextBox();
            this.sickDetTxt = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.sickDataGridView = new System.Windows.Forms.DataGridView();
            this.absAddBtn = new DevExpress.XtraEditors.SimpleButton();
            this.absAmTxt = new System.Windows.Forms.TextBox();
            this.absDetTxt = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.absDataGridView = new System.Windows.Forms.DataGridView();
            this.holyDaysBalanceTxt = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.vacAddBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridViewEmp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlEmp = new DevExpress.XtraGrid.GridControl();
            this.vacDataGridView = new System.Windows.Forms.DataGridView();
            this.daysCountTxt = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.toDate = new System.Windows.Forms.DateTimePicker();
            this.fromDate = new System.Windows.Forms.DateTimePicker();
            this.refreshEmpTblCombo = new System.Windows.Forms.ComboBox();
            ((System.ComponentModel.ISupportInitialize)(this.penDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sickDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.absDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vacDataGridView)).BeginInit();
            this.SuspendLayout();
            // 
            // clChBox
            // 
            this.clChBox.AutoSize = true;
            this.clChBox.Checked = true;
            this.clChBox.CheckState = System.Windows.Forms.CheckState.Checked;
            this.clChBox.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.clChBox.Location = new System.Drawing.Point(1057, 257);
            this.clChBox.Name = "clChBox";
            this.clChBox.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.clChBox.Size = new System.Drawing.Size(38, 17);
            this.clChBox.TabIndex = 1216;
            this.clChBox.Text = "CL";
            this.clChBox.UseVisualStyleBackColor = true;
            this.clChBox.CheckedChanged += new System.EventHandler(this.clChBox_CheckedChanged);
            // 
            // advAddBtn
            // 
            this.advAddBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.advAddBtn.Appearance.Options.UseFont = true;
            this.advAddBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("advAddBtn.ImageOptions.Image")));
            this.advAddBtn.Location = new System.Drawing.Point(1101, 227);
            this.advAddBtn.Name = "advAddBtn";
            this.advAddBtn.Size = new System.Drawing.Size(144, 36);
            this.advAddBtn.TabIndex = 1215;
            this.advAddBtn.Text = "Add Adv. Salary";
            this.advAddBtn.Visible = false;
            this.advAddBtn.Click += new System.EventHandler(this.advAddBtn_Click);
            // 
            // empNameTxt
            // 
            this.empNameTxt.Location = new System.Drawing.Point(6, 33);
            this.empNameTxt.Name = "empNameTxt";
            this.empNameTxt.ReadOnly = true;
            this.empNameTxt.Size = new System.Drawing.Size(245, 21);
            this.empNameTxt.TabIndex = 1214;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(8, 10);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(103, 20);
            this.label18.TabIndex = 1213;
            this.label18.Text = "Emp Name";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // penAddBtn
            // 
            this.penAddBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.penAddBtn.Appearance.Options.UseFont = true;
            this.penAddBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("penAddBtn.ImageOptions.Image")));
            this.penAddBtn.Location = new System.Drawing.Point(1101, 464);
            this.penAddBtn.Name = "penAddBtn";
            this.penAddBtn.Size = new System.Drawing.Size(144, 48);
            this.penAddBtn.TabIndex = 1212;
            this.penAddBtn.Text = "Add Penality";
            this.penAddBtn.Click += new System.EventHandler(this.penAddBtn_Click);
            // 
            // penDaysTxt
            // 
            this.penDaysTxt.Location = new System.Drawing.Point(863, 446);
            this.penDaysTxt.Name = "penDaysTxt";
            this.penDaysTxt.Size = new System.Drawing.Size(122, 21);
            this.penDaysTxt.TabIndex = 1211;
            this.penDaysTxt.Text = "0";
            // 
            // penAmTxt
            // 
            this.penAmTxt.Location = new System.Drawing.Point(863, 469);
            this.penAmTxt.Name = "penAmTxt";
            this.penAmTxt.Size = new System.Drawing.Size(122, 21);
            this.penAmTxt.TabIndex = 1206;
            this.penAmTxt.Text = "0.00";
            // 
            // penDetTxt
            // 
            this.penDetTxt.Location = new System.Drawing.Point(863, 491);
            this.penDetTxt.Name = "penDetTxt";
            this.penDetTxt.Size = new System.Drawing.Size(232, 21);
            this.penDetTxt.TabIndex = 1207;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Transparent;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label21.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label21.Location = new System.Drawing.Point(754, 491);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(103, 20);
            this.label21.TabIndex = 1210;
            this.label21.Text = "Deatails";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(754, 469);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(103, 20);
            this.label20.TabIndex = 1209;
            this.label20.Text = "Pen. Amount";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Transparent;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label19.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label19.Location = new System.Drawing.Point(754, 446);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(103, 20);
            this.label19.TabIndex = 1208;
            this.label19.Text = "Days Count";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // penDataGridView
            // 
            this.penDataGridView.AllowUserToAddRows = false;
            this.penDataGridView.AllowUserToDeleteRows = false;
            this.penDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.penDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.penDataGridView.Location = new System.Drawing.Point(757, 515);
            this.penDataGridView.Name = "penDataGridView";
            this.penDataGridView.ReadOnly = true;
            this.penDataGridView.Size = new System.Drawing.Size(488, 131);
            this.penDataGridView.TabIndex = 1205;
            this.penDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.penDataGridView_CellEnter);
            this.penDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.penDataGridView_KeyDown);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(754, 260);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(103, 20);
            this.label2.TabIndex = 1204;
            this.label2.Text = "Mony Save";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fromStoreCombo1
            // 
            this.fromStoreCombo1.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.fromStoreCombo1.FormattingEnabled = true;
            this.fromStoreCombo1.Location = new System.Drawing.Point(863, 259);
            this.fromStoreCombo1.Name = "fromStoreCombo1";
            this.fromStoreCombo1.Size = new System.Drawing.Size(122, 21);
            this.fromStoreCombo1.TabIndex = 1203;
            // 
            // clAddBtn
            // 
            this.clAddBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.clAddBtn.Appearance.Options.UseFont = true;
            this.clAddBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("clAddBtn.ImageOptions.Image")));
            this.clAddBtn.Location = new System.Drawing.Point(1101, 266);
            this.clAddBtn.Name = "clAddBtn";
            this.clAddBtn.Size = new System.Drawing.Size(144, 37);
            this.clAddBtn.TabIndex = 1202;
            this.clAddBtn.Text = "Add CL";
            this.clAddBtn.Click += new System.EventHandler(this.clAddBtn_Click);
            // 
            // clAmTxt
            // 
            this.clAmTxt.Location = new System.Drawing.Point(863, 237);
            this.clAmTxt.Name = "clAmTxt";
            this.clAmTxt.Size = new System.Drawing.Size(122, 21);
            this.clAmTxt.TabIndex = 1201;
            this.clAmTxt.Text = "0";
            // 
            // clDetTxt
            // 
            this.clDetTxt.Location = new System.Drawing.Point(863, 282);
            this.clDetTxt.Name = "clDetTxt";
            this.clDetTxt.Size = new System.Drawing.Size(232, 21);
            this.clDetTxt.TabIndex = 1197;
            // 
            // label38
            // 
            this.label38.BackColor = System.Drawing.Color.Transparent;
            this.label38.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label38.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label38.Location = new System.Drawing.Point(754, 282);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(103, 20);
            this.label38.TabIndex = 1200;
            this.label38.Text = "Details";
            this.label38.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label40
            // 
            this.label40.BackColor = System.Drawing.Color.Transparent;
            this.label40.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label40.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label40.Location = new System.Drawing.Point(754, 237);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(103, 20);
            this.label40.TabIndex = 1199;
            this.label40.Text = "CL Amount";
            this.label40.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // clDataGridView
            // 
            this.clDataGridView.AllowUserToAddRows = false;
            this.clDataGridView.AllowUserToDeleteRows = false;
            this.clDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.clDataGridView.Location = new System.Drawing.Point(757, 309);
            this.clDataGridView.Name = "clDataGridView";
            this.clDataGridView.ReadOnly = true;
            this.clDataGridView.Size = new System.Drawing.Size(488, 131);
            this.clDataGridView.TabIndex = 1198;
            this.clDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.clDataGridView_CellEnter);
            this.clDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.clDataGridView_KeyDown);
            // 
            // sickAddBtn
            // 
            this.sickAddBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.sickAddBtn.Appearance.Options.UseFont = true;
            this.sickAddBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("sickAddBtn.ImageOptions.Image")));
            this.sickAddBtn.Location = new System.Drawing.Point(578, 458);
            this.sickAddBtn.Name = "sickAddBtn";
            this.sickAddBtn.Size = new System.Drawing.Size(144, 48);
            this.sickAddBtn.TabIndex = 1196;
            this.sickAddBtn.Text = "Add Sick Leave";
            this.sickAddBtn.Click += new System.EventHandler(this.sickAddBtn_Click);
            // 
            // sickAmTxt
            // 
            this.sickAmTxt.Location = new System.Drawing.Point(370, 461);
            this.sickAmTxt.Name = "sickAmTxt";
            this.sickAmTxt.ReadOnly = true;
            this.sickAmTxt.Size = new System.Drawing.Size(105, 21);
            this.sickAmTxt.TabIndex = 1191;
            this.sickAmTxt.Text = "0.00";
            // 
            // sickDetTxt
            // 
            this.sickDetTxt.Location = new System.Drawing.Point(370, 485);
            this.sickDetTxt.Name = "sickDetTxt";
            this.sickDetTxt.Size = new System.Drawing.Size(195, 21);
            this.sickDetTxt.TabIndex = 1192;
            // 
            // label33
            // 
            this.label33.BackColor = System.Drawing.Color.Transparent;
            this.label33.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label33.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label33.Location = new System.Drawing.Point(261, 488);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(103, 20);
            this.label33.TabIndex = 1195;
            this.label33.Text = "Deatails";
            this.label33.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label34
            // 
            this.label34.BackColor = System.Drawing.Color.Transparent;
            this.label34.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label34.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label34.Location = new System.Drawing.Point(261, 464);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(103, 20);
            this.label34.TabIndex = 1194;
            this.label34.Text = "S.Leave Amount";
            this.label34.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // sickDataGridView
            // 
            this.sickDataGridView.AllowUserToAddRows = false;
            this.sickDataGridView.AllowUserToDeleteRows = false;
            this.sickDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.sickDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sickDataGridView.Location = new System.Drawing.Point(260, 510);
            this.sickDataGridView.Name = "sickDataGridView";
            this.sickDataGridView.ReadOnly = true;
            this.sickDataGridView.Size = new System.Drawing.Size(462, 136);
            this.sickDataGridView.TabIndex = 1193;
            this.sickDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.sickDataGridView_CellEnter);
            this.sickDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.sickDataGridView_KeyDown);
            // 
            // absAddBtn
            // 
            this.absAddBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.absAddBtn.Appearance.Options.UseFont = true;
            this.absAddBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("absAddBtn.ImageOptions.Image")));
            this.absAddBtn.Location = new System.Drawing.Point(578, 257);
            this.absAddBtn.Name = "absAddBtn";
            this.absAddBtn.Size = new System.Drawing.Size(144, 48);
            this.absAddBtn.TabIndex = 1190;
            this.absAddBtn.Text = "Add Absent";
            this.absAddBtn.Click += new System.EventHandler(this.absAddBtn_Click);
            // 
            // absAmTxt
            // 
            this.absAmTxt.Location = new System.Drawing.Point(370, 261);
            this.absAmTxt.Name = "absAmTxt";
            this.absAmTxt.ReadOnly = true;
            this.absAmTxt.Size = new System.Drawing.Size(105, 21);
            this.absAmTxt.TabIndex = 1185;
            this.absAmTxt.Text = "0.00";
            // 
            // absDetTxt
            // 
            this.absDetTxt.Location = new System.Drawing.Point(370, 285);
            this.absDetTxt.Name = "absDetTxt";
            this.absDetTxt.Size = new System.Drawing.Size(195, 21);
            this.absDetTxt.TabIndex = 1186;
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label26.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label26.Location = new System.Drawing.Point(261, 285);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(103, 20);
            this.label26.TabIndex = 1189;
            this.label26.Text = "Details";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label27.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label27.Location = new System.Drawing.Point(261, 261);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(103, 20);
            this.label27.TabIndex = 1188;
            this.label27.Text = "Absent Amount";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // absDataGridView
            // 
            this.absDataGridView.AllowUserToAddRows = false;
            this.absDataGridView.AllowUserToDeleteRows = false;
            this.absDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.absDataGridView.Location = new System.Drawing.Point(261, 311);
            this.absDataGridView.Name = "absDataGridView";
            this.absDataGridView.ReadOnly = true;
            this.absDataGridView.Size = new System.Drawing.Size(461, 131);
            this.absDataGridView.TabIndex = 1187;
            this.absDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.absDataGridView_CellEnter);
            this.absDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.absDataGridView_KeyDown);
            // 
            // holyDaysBalanceTxt
            // 
            this.holyDaysBalanceTxt.Location = new System.Drawing.Point(370, 85);
            this.holyDaysBalanceTxt.Name = "holyDaysBalanceTxt";
            this.holyDaysBalanceTxt.ReadOnly = true;
            this.holyDaysBalanceTxt.Size = new System.Drawing.Size(105, 21);
            this.holyDaysBalanceTxt.TabIndex = 1184;
            this.holyDaysBalanceTxt.Text = "0";
            // 
            // label42
            // 
            this.label42.BackColor = System.Drawing.Color.Transparent;
            this.label42.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label42.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label42.Location = new System.Drawing.Point(257, 86);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(107, 20);
            this.label42.TabIndex = 1183;
            this.label42.Text = "Balance";
            this.label42.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // vacAddBtn
            // 
            this.vacAddBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.vacAddBtn.Appearance.Options.UseFont = true;
            this.vacAddBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("vacAddBtn.ImageOptions.Image")));
            this.vacAddBtn.Location = new System.Drawing.Point(578, 58);
            this.vacAddBtn.Name = "vacAddBtn";
            this.vacAddBtn.Size = new System.Drawing.Size(144, 48);
            this.vacAddBtn.TabIndex = 1182;
            this.vacAddBtn.Text = "Add Holyday";
            this.vacAddBtn.Click += new System.EventHandler(this.vacAddBtn_Click);
            // 
            // gridViewEmp
            // 
            this.gridViewEmp.GridControl = this.gridControlEmp;
            this.gridViewEmp.Name = "gridViewEmp";
            this.gridViewEmp.OptionsFind.AlwaysVisible = true;
            this.gridViewEmp.OptionsView.ColumnAutoWidth = false;
            this.gridViewEmp.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewEmp_FocusedRowChanged);
            this.gridViewEmp.ColumnFilterChanged += new System.EventHandler(this.gridViewEmp_ColumnFilterChanged);
            this.gridViewEmp.DoubleClick += new System.EventHandler(this.gridViewEmp_DoubleClick);
            // 
            // gridControlEmp
            // 
            this.gridControlEmp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlEmp.Location = new System.Drawing.Point(6, 60);
            this.gridControlEmp.MainView = this.gridViewEmp;
            this.gridControlEmp.Name = "gridControlEmp";
            this.gridControlEmp.Size = new System.Drawing.Size(245, 586);
            this.gridControlEmp.TabIndex = 1173;
            this.gridControlEmp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEmp});
            // 
            // vacDataGridView
            // 
            this.vacDataGridView.AllowUserToAddRows = false;
            this.vacDataGridView.AllowUserToDeleteRows = false;
            this.vacDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.vacDataGridView.Location = new System.Drawing.Point(260, 112);
            this.vacDataGridView.Name = "vacDataGridView";
            this.vacDataGridView.ReadOnly = true;
            this.vacDataGridView.Size = new System.Drawing.Size(462, 131);
            this.vacDataGridView.TabIndex = 1181;
            this.vacDataGridView.CellEnter += new System.Windows.Forms.DataGridViewCellEventHandler(this.vacDataGridView_CellEnter);
            this.vacDataGridView.KeyDown += new System.Windows.Forms.KeyEventHandler(this.vacDataGridView_KeyDown);
            // 
            // daysCountTxt
            // 
            this.daysCountTxt.Location = new System.Drawing.Point(617, 9);
            this.daysCountTxt.Name = "daysCountTxt";
            this.daysCountTxt.ReadOnly = true;
            this.daysCountTxt.Size = new System.Drawing.Size(105, 21);
            this.daysCountTxt.TabIndex = 1180;
            this.daysCountTxt.Text = "1";
            this.daysCountTxt.TextChanged += new System.EventHandler(this.daysCountTxt_TextChanged);
            // 
            // label37
            // 
            this.label37.BackColor = System.Drawing.Color.Transparent;
            this.label37.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label37.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label37.Location = new System.Drawing.Point(504, 10);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(107, 20);
            this.label37.TabIndex = 1179;
            this.label37.Text = "Days Count";
            this.label37.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(257, 33);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(107, 20);
            this.label1.TabIndex = 1178;
            this.label1.Text = "To";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(257, 8);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(107, 20);
            this.label24.TabIndex = 1177;
            this.label24.Text = "From";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toDate
            // 
            this.toDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDate.Location = new System.Drawing.Point(370, 31);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(105, 21);
            this.toDate.TabIndex = 1176;
            this.toDate.ValueChanged += new System.EventHandler(this.toDate_ValueChanged);
            // 
            // fromDate
            // 
            this.fromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDate.Location = new System.Drawing.Point(370, 8);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(105, 21);
            this.fromDate.TabIndex = 1175;
            this.fromDate.ValueChanged += new System.EventHandler(this.fromDate_ValueChanged);
            // 
            // refreshEmpTblCombo
            // 
            this.refreshEmpTblCombo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.refreshEmpTblCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.refreshEmpTblCombo.FormattingEnabled = true;
            this.refreshEmpTblCombo.Items.AddRange(new object[] {
            "All",
            "Hired Only",
            "Resigned Only"});
            this.refreshEmpTblCombo.Location = new System.Drawing.Point(6, 625);
            this.refreshEmpTblCombo.Name = "refreshEmpTblCombo";
            this.refreshEmpTblCombo.Size = new System.Drawing.Size(105, 21);
            this.refreshEmpTblCombo.TabIndex = 1174;
            this.refreshEmpTblCombo.SelectedIndexChanged += new System.EventHandler(this.refreshEmpTblCombo_SelectedIndexChanged);
            // 
            // UcEmpActivities
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.clChBox);
            this.Controls.Add(this.advAddBtn);
            this.Controls.Add(this.empNameTxt);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.penAddBtn);
            this.Controls.Add(this.penDaysTxt);
            this.Controls.Add(this.penAmTxt);
            this.Controls.Add(this.penDetTxt);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.penDataGridView);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fromStoreCombo1);
            this.Controls.Add(this.clAddBtn);
            this.Controls.Add(this.clAmTxt);
            this.Controls.Add(this.clDetTxt);
            this.Controls.Add(this.label38);
            this.Controls.Add(this.label40);
            this.Controls.Add(this.clDataGridView);
            this.Controls.Add(this.sickAddBtn);
            this.Controls.Add(this.sickAmTxt);
            this.Controls.Add(this.sickDetTxt);
            this.Controls.Add(this.label33);
            this.Controls.Add(this.label34);
            this.Controls.Add(this.sickDataGridView);
            this.Controls.Add(this.absAddBtn);
            this.Controls.Add(this.absAmTxt);
            this.Controls.Add(this.absDetTxt);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.absDataGridView);
            this.Controls.Add(this.holyDaysBalanceTxt);
            this.Controls.Add(this.label42);
            this.Controls.Add(this.vacAddBtn);
            this.Controls.Add(this.vacDataGridView);
            this.Controls.Add(this.daysCountTxt);
            this.Controls.Add(this.label37);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.toDate);
            this.Controls.Add(this.fromDate);
            this.Controls.Add(this.refreshEmpTblCombo);
            this.Controls.Add(this.gridControlEmp);
            this.Name = "UcEmpActivities";
            this.Size = new System.Drawing.Size(1300, 700);
            this.Load += new System.EventHandler(this.UcEmpActivities_Load);
            ((System.ComponentModel.ISupportInitialize)(this.penDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sickDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.absDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vacDataGridView)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private System.Windows.Forms.CheckBox clChBox;
        private DevExpress.XtraEditors.SimpleButton advAddBtn;
        private System.Windows.Forms.TextBox empNameTxt;
        private System.Windows.Forms.Label label18;
        private DevExpress.XtraEditors.SimpleButton penAddBtn;
        private System.Windows.Forms.TextBox penDaysTxt;
        private System.Windows.Forms.TextBox penAmTxt;
        private System.Windows.Forms.TextBox penDetTxt;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DataGridView penDataGridView;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.ComboBox fromStoreCombo1;
        private DevExpress.XtraEditors.SimpleButton clAddBtn;
        private System.Windows.Forms.TextBox clAmTxt;
        private System.Windows.Forms.TextBox clDetTxt;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.DataGridView clDataGridView;
        private DevExpress.XtraEditors.SimpleButton sickAddBtn;
        private System.Windows.Forms.TextBox sickAmTxt;
        private System.Windows.Forms.TextBox sickDetTxt;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.DataGridView sickDataGridView;
        private DevExpress.XtraEditors.SimpleButton absAddBtn;
        private System.Windows.Forms.TextBox absAmTxt;
        private System.Windows.Forms.TextBox absDetTxt;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.DataGridView absDataGridView;
        private System.Windows.Forms.TextBox holyDaysBalanceTxt;
        private System.Windows.Forms.Label label42;
        private DevExpress.XtraEditors.SimpleButton vacAddBtn;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEmp;
        private DevExpress.XtraGrid.GridControl gridControlEmp;
        private System.Windows.Forms.DataGridView vacDataGridView;
        private System.Windows.Forms.TextBox daysCountTxt;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.DateTimePicker toDate;
        private System.Windows.Forms.DateTimePicker fromDate;
        private System.Windows.Forms.ComboBox refreshEmpTblCombo;
    }
}
