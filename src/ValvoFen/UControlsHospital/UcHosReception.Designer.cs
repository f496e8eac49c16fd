namespace ValvoFen.UControlsHospital
{
    partial class UcHosReception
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcHosReception));
            this.invType = new System.Windows.Forms.ComboBox();
            this.hotelTxt = new System.Windows.Forms.TextBox();
            this.natTxt = new System.Windows.Forms.ComboBox();
            this.hotelDODTxt = new System.Windows.Forms.DateTimePicker();
            this.hotelDOATxt = new System.Windows.Forms.DateTimePicker();
            this.label36 = new System.Windows.Forms.Label();
            this.insCoCombo = new System.Windows.Forms.ComboBox();
            this.label21 = new System.Windows.Forms.Label();
            this.pRefTxt = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.label17 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.label15 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.dgnosTxt = new System.Windows.Forms.TextBox();
            this.rpTxt = new System.Windows.Forms.TextBox();
            this.plsTxt = new System.Windows.Forms.TextBox();
            this.tmpTxt = new System.Windows.Forms.TextBox();
            this.gExTxt = new System.Windows.Forms.TextBox();
            this.adresTxt = new System.Windows.Forms.TextBox();
            this.agencyTxt = new System.Windows.Forms.ComboBox();
            this.roomTxt = new System.Windows.Forms.TextBox();
            this.policyTxt = new System.Windows.Forms.TextBox();
            this.dDepTxt = new System.Windows.Forms.DateTimePicker();
            this.dArivalTxt = new System.Windows.Forms.DateTimePicker();
            this.sexTxt = new System.Windows.Forms.ComboBox();
            this.dBirthTxt = new System.Windows.Forms.DateTimePicker();
            this.nameTxt = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.phoneTxt = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.gridControlCases = new DevExpress.XtraGrid.GridControl();
            this.gridViewCases = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label23 = new System.Windows.Forms.Label();
            this.newCaseRadio = new System.Windows.Forms.RadioButton();
            this.label24 = new System.Windows.Forms.Label();
            this.showOldCasesRadio = new System.Windows.Forms.RadioButton();
            this.UpdateBtn = new DevExpress.XtraEditors.SimpleButton();
            this.addCaseBtn = new DevExpress.XtraEditors.SimpleButton();
            this.expColpsBtn = new DevExpress.XtraEditors.SimpleButton();
            this.caseIdTxt = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.refreshSearchBtn = new DevExpress.XtraEditors.SimpleButton();
            this.label26 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.toDate = new System.Windows.Forms.DateTimePicker();
            this.fromDate = new System.Windows.Forms.DateTimePicker();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.qtyTxt = new System.Windows.Forms.NumericUpDown();
            this.doctorCombo = new System.Windows.Forms.ComboBox();
            this.label28 = new System.Windows.Forms.Label();
            this.dataGridView1 = new System.Windows.Forms.DataGridView();
            this.label29 = new System.Windows.Forms.Label();
            this.trSearchTxt = new System.Windows.Forms.TextBox();
            this.mRadio = new System.Windows.Forms.RadioButton();
            this.lRadio = new System.Windows.Forms.RadioButton();
            this.dataGridView3 = new System.Windows.Forms.DataGridView();
            this.invBtn = new DevExpress.XtraEditors.SimpleButton();
            this.deleteCaseBtn = new DevExpress.XtraEditors.SimpleButton();
            this.changeCaseNoBtn = new DevExpress.XtraEditors.SimpleButton();
            this.ageLbl = new System.Windows.Forms.Label();
            this.searchCaseIdTxt = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.searchDateRadio = new System.Windows.Forms.RadioButton();
            this.searchCaseIdRadio = new System.Windows.Forms.RadioButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCases)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCases)).BeginInit();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qtyTxt)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // invType
            // 
            this.invType.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.invType.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.invType.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.invType.FormattingEnabled = true;
            this.invType.Items.AddRange(new object[] {
            "In-Patient",
            "Out-Patient"});
            this.invType.Location = new System.Drawing.Point(102, 265);
            this.invType.Name = "invType";
            this.invType.Size = new System.Drawing.Size(110, 21);
            this.invType.TabIndex = 15;
            // 
            // hotelTxt
            // 
            this.hotelTxt.Location = new System.Drawing.Point(102, 238);
            this.hotelTxt.Name = "hotelTxt";
            this.hotelTxt.Size = new System.Drawing.Size(110, 21);
            this.hotelTxt.TabIndex = 14;
            // 
            // natTxt
            // 
            this.natTxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.natTxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.natTxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.natTxt.FormattingEnabled = true;
            this.natTxt.Location = new System.Drawing.Point(102, 157);
            this.natTxt.Name = "natTxt";
            this.natTxt.Size = new System.Drawing.Size(150, 21);
            this.natTxt.TabIndex = 11;
            // 
            // hotelDODTxt
            // 
            this.hotelDODTxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.hotelDODTxt.Location = new System.Drawing.Point(361, 155);
            this.hotelDODTxt.Name = "hotelDODTxt";
            this.hotelDODTxt.Size = new System.Drawing.Size(109, 21);
            this.hotelDODTxt.TabIndex = 20;
            // 
            // hotelDOATxt
            // 
            this.hotelDOATxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.hotelDOATxt.Location = new System.Drawing.Point(361, 128);
            this.hotelDOATxt.Name = "hotelDOATxt";
            this.hotelDOATxt.Size = new System.Drawing.Size(109, 21);
            this.hotelDOATxt.TabIndex = 19;
            // 
            // label36
            // 
            this.label36.BackColor = System.Drawing.Color.Silver;
            this.label36.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label36.Location = new System.Drawing.Point(257, 155);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(101, 23);
            this.label36.TabIndex = 1052;
            this.label36.Text = "Hotel DOD";
            this.label36.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // insCoCombo
            // 
            this.insCoCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.insCoCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.insCoCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.insCoCombo.FormattingEnabled = true;
            this.insCoCombo.Location = new System.Drawing.Point(361, 317);
            this.insCoCombo.Name = "insCoCombo";
            this.insCoCombo.Size = new System.Drawing.Size(150, 21);
            this.insCoCombo.TabIndex = 26;
            // 
            // label21
            // 
            this.label21.BackColor = System.Drawing.Color.Silver;
            this.label21.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(257, 317);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(101, 23);
            this.label21.TabIndex = 1051;
            this.label21.Text = "Insurance Comp";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // pRefTxt
            // 
            this.pRefTxt.Location = new System.Drawing.Point(102, 292);
            this.pRefTxt.Name = "pRefTxt";
            this.pRefTxt.Size = new System.Drawing.Size(109, 21);
            this.pRefTxt.TabIndex = 16;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Silver;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(3, 292);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(96, 23);
            this.label20.TabIndex = 1050;
            this.label20.Text = "Patient Ref No";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label19
            // 
            this.label19.BackColor = System.Drawing.Color.Silver;
            this.label19.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(2, 445);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(97, 23);
            this.label19.TabIndex = 1049;
            this.label19.Text = "Diagnosis";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Silver;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(388, 399);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(67, 20);
            this.label17.TabIndex = 1048;
            this.label17.Text = "R.P";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label16
            // 
            this.label16.BackColor = System.Drawing.Color.Silver;
            this.label16.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(279, 399);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(67, 20);
            this.label16.TabIndex = 1047;
            this.label16.Text = "Pulse";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label15
            // 
            this.label15.BackColor = System.Drawing.Color.Silver;
            this.label15.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(167, 399);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(67, 20);
            this.label15.TabIndex = 1046;
            this.label15.Text = "Temp";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label14
            // 
            this.label14.BackColor = System.Drawing.Color.Silver;
            this.label14.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(3, 400);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(147, 41);
            this.label14.TabIndex = 1044;
            this.label14.Text = "Vital Signs";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label13
            // 
            this.label13.BackColor = System.Drawing.Color.Silver;
            this.label13.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(2, 373);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(97, 23);
            this.label13.TabIndex = 1043;
            this.label13.Text = "General Exam.";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dgnosTxt
            // 
            this.dgnosTxt.Location = new System.Drawing.Point(102, 446);
            this.dgnosTxt.Name = "dgnosTxt";
            this.dgnosTxt.Size = new System.Drawing.Size(409, 21);
            this.dgnosTxt.TabIndex = 31;
            // 
            // rpTxt
            // 
            this.rpTxt.Location = new System.Drawing.Point(370, 420);
            this.rpTxt.Name = "rpTxt";
            this.rpTxt.Size = new System.Drawing.Size(100, 21);
            this.rpTxt.TabIndex = 30;
            // 
            // plsTxt
            // 
            this.plsTxt.Location = new System.Drawing.Point(261, 420);
            this.plsTxt.Name = "plsTxt";
            this.plsTxt.Size = new System.Drawing.Size(100, 21);
            this.plsTxt.TabIndex = 29;
            // 
            // tmpTxt
            // 
            this.tmpTxt.Location = new System.Drawing.Point(152, 420);
            this.tmpTxt.Name = "tmpTxt";
            this.tmpTxt.Size = new System.Drawing.Size(100, 21);
            this.tmpTxt.TabIndex = 28;
            // 
            // gExTxt
            // 
            this.gExTxt.Location = new System.Drawing.Point(102, 374);
            this.gExTxt.Name = "gExTxt";
            this.gExTxt.Size = new System.Drawing.Size(409, 21);
            this.gExTxt.TabIndex = 27;
            // 
            // adresTxt
            // 
            this.adresTxt.Location = new System.Drawing.Point(102, 346);
            this.adresTxt.Name = "adresTxt";
            this.adresTxt.Size = new System.Drawing.Size(409, 21);
            this.adresTxt.TabIndex = 18;
            // 
            // agencyTxt
            // 
            this.agencyTxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.agencyTxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.agencyTxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.agencyTxt.FormattingEnabled = true;
            this.agencyTxt.Location = new System.Drawing.Point(361, 290);
            this.agencyTxt.Name = "agencyTxt";
            this.agencyTxt.Size = new System.Drawing.Size(150, 21);
            this.agencyTxt.TabIndex = 25;
            // 
            // roomTxt
            // 
            this.roomTxt.Location = new System.Drawing.Point(361, 263);
            this.roomTxt.Name = "roomTxt";
            this.roomTxt.Size = new System.Drawing.Size(109, 21);
            this.roomTxt.TabIndex = 24;
            // 
            // policyTxt
            // 
            this.policyTxt.Location = new System.Drawing.Point(361, 236);
            this.policyTxt.Name = "policyTxt";
            this.policyTxt.Size = new System.Drawing.Size(109, 21);
            this.policyTxt.TabIndex = 23;
            // 
            // dDepTxt
            // 
            this.dDepTxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dDepTxt.Location = new System.Drawing.Point(361, 209);
            this.dDepTxt.Name = "dDepTxt";
            this.dDepTxt.Size = new System.Drawing.Size(109, 21);
            this.dDepTxt.TabIndex = 22;
            // 
            // dArivalTxt
            // 
            this.dArivalTxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dArivalTxt.Location = new System.Drawing.Point(361, 182);
            this.dArivalTxt.Name = "dArivalTxt";
            this.dArivalTxt.Size = new System.Drawing.Size(109, 21);
            this.dArivalTxt.TabIndex = 21;
            this.dArivalTxt.ValueChanged += new System.EventHandler(this.dArivalTxt_ValueChanged);
            // 
            // sexTxt
            // 
            this.sexTxt.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.sexTxt.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.sexTxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.sexTxt.FormattingEnabled = true;
            this.sexTxt.Items.AddRange(new object[] {
            "Male",
            "Female"});
            this.sexTxt.Location = new System.Drawing.Point(102, 211);
            this.sexTxt.Name = "sexTxt";
            this.sexTxt.Size = new System.Drawing.Size(109, 21);
            this.sexTxt.TabIndex = 13;
            // 
            // dBirthTxt
            // 
            this.dBirthTxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.dBirthTxt.Location = new System.Drawing.Point(102, 184);
            this.dBirthTxt.Name = "dBirthTxt";
            this.dBirthTxt.Size = new System.Drawing.Size(87, 21);
            this.dBirthTxt.TabIndex = 12;
            this.dBirthTxt.ValueChanged += new System.EventHandler(this.dBirthTxt_ValueChanged);
            // 
            // nameTxt
            // 
            this.nameTxt.Location = new System.Drawing.Point(102, 130);
            this.nameTxt.Name = "nameTxt";
            this.nameTxt.Size = new System.Drawing.Size(150, 21);
            this.nameTxt.TabIndex = 10;
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Silver;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(3, 346);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(96, 23);
            this.label18.TabIndex = 1024;
            this.label18.Text = "Address";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Silver;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(257, 290);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(101, 23);
            this.label7.TabIndex = 1023;
            this.label7.Text = "Travel Agency";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label8
            // 
            this.label8.BackColor = System.Drawing.Color.Silver;
            this.label8.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(257, 263);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(101, 23);
            this.label8.TabIndex = 1022;
            this.label8.Text = "Room No";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label9
            // 
            this.label9.BackColor = System.Drawing.Color.Silver;
            this.label9.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(257, 236);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(101, 23);
            this.label9.TabIndex = 1021;
            this.label9.Text = "Policy No";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.BackColor = System.Drawing.Color.Silver;
            this.label11.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(257, 182);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(101, 23);
            this.label11.TabIndex = 1019;
            this.label11.Text = "DOA";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label12
            // 
            this.label12.BackColor = System.Drawing.Color.Silver;
            this.label12.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(3, 265);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(96, 23);
            this.label12.TabIndex = 1018;
            this.label12.Text = "Invoice\'s Type";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.BackColor = System.Drawing.Color.Silver;
            this.label5.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(3, 238);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(96, 23);
            this.label5.TabIndex = 1017;
            this.label5.Text = "Hotel";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label6
            // 
            this.label6.BackColor = System.Drawing.Color.Silver;
            this.label6.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(3, 211);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(96, 23);
            this.label6.TabIndex = 1016;
            this.label6.Text = "Sex";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Silver;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 184);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(96, 23);
            this.label3.TabIndex = 1015;
            this.label3.Text = "Date of Birth";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Silver;
            this.label4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(3, 157);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(96, 23);
            this.label4.TabIndex = 1014;
            this.label4.Text = "Nationality";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Silver;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(257, 128);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(101, 23);
            this.label2.TabIndex = 1013;
            this.label2.Text = "Hotel DOA";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Silver;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 130);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(96, 23);
            this.label1.TabIndex = 1012;
            this.label1.Text = "Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label10
            // 
            this.label10.BackColor = System.Drawing.Color.Silver;
            this.label10.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(257, 209);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(101, 23);
            this.label10.TabIndex = 1020;
            this.label10.Text = "DOD";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // phoneTxt
            // 
            this.phoneTxt.Location = new System.Drawing.Point(102, 319);
            this.phoneTxt.Name = "phoneTxt";
            this.phoneTxt.Size = new System.Drawing.Size(109, 21);
            this.phoneTxt.TabIndex = 17;
            // 
            // label22
            // 
            this.label22.BackColor = System.Drawing.Color.Silver;
            this.label22.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(3, 319);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(96, 23);
            this.label22.TabIndex = 1055;
            this.label22.Text = "Phone";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridControlCases
            // 
            this.gridControlCases.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlCases.Location = new System.Drawing.Point(517, 63);
            this.gridControlCases.MainView = this.gridViewCases;
            this.gridControlCases.Name = "gridControlCases";
            this.gridControlCases.Size = new System.Drawing.Size(780, 405);
            this.gridControlCases.TabIndex = 1057;
            this.gridControlCases.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCases});
            // 
            // gridViewCases
            // 
            this.gridViewCases.GridControl = this.gridControlCases;
            this.gridViewCases.Name = "gridViewCases";
            this.gridViewCases.OptionsBehavior.Editable = false;
            this.gridViewCases.OptionsFind.AlwaysVisible = true;
            this.gridViewCases.OptionsSelection.MultiSelect = true;
            this.gridViewCases.OptionsView.ColumnAutoWidth = false;
            this.gridViewCases.DoubleClick += new System.EventHandler(this.gridViewCases_DoubleClick);
            // 
            // label23
            // 
            this.label23.BackColor = System.Drawing.Color.Transparent;
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label23.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label23.Location = new System.Drawing.Point(3, 12);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(96, 26);
            this.label23.TabIndex = 1059;
            this.label23.Text = "New Case";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // newCaseRadio
            // 
            this.newCaseRadio.AutoSize = true;
            this.newCaseRadio.Location = new System.Drawing.Point(6, 11);
            this.newCaseRadio.Name = "newCaseRadio";
            this.newCaseRadio.Size = new System.Drawing.Size(14, 13);
            this.newCaseRadio.TabIndex = 1058;
            this.newCaseRadio.UseVisualStyleBackColor = true;
            this.newCaseRadio.CheckedChanged += new System.EventHandler(this.newCaseRadio_CheckedChanged);
            // 
            // label24
            // 
            this.label24.BackColor = System.Drawing.Color.Transparent;
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label24.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label24.Location = new System.Drawing.Point(3, 36);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(96, 26);
            this.label24.TabIndex = 1061;
            this.label24.Text = "Show Old Case";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // showOldCasesRadio
            // 
            this.showOldCasesRadio.AutoSize = true;
            this.showOldCasesRadio.Location = new System.Drawing.Point(6, 37);
            this.showOldCasesRadio.Name = "showOldCasesRadio";
            this.showOldCasesRadio.Size = new System.Drawing.Size(14, 13);
            this.showOldCasesRadio.TabIndex = 1060;
            this.showOldCasesRadio.UseVisualStyleBackColor = true;
            this.showOldCasesRadio.CheckedChanged += new System.EventHandler(this.showOldCasesRadio_CheckedChanged);
            // 
            // UpdateBtn
            // 
            this.UpdateBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.UpdateBtn.Appearance.Options.UseFont = true;
            this.UpdateBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("UpdateBtn.ImageOptions.Image")));
            this.UpdateBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.UpdateBtn.Location = new System.Drawing.Point(359, 63);
            this.UpdateBtn.Name = "UpdateBtn";
            this.UpdateBtn.Size = new System.Drawing.Size(111, 56);
            this.UpdateBtn.TabIndex = 1062;
            this.UpdateBtn.Text = "Update";
            this.UpdateBtn.Click += new System.EventHandler(this.UpdateBtn_Click);
            // 
            // addCaseBtn
            // 
            this.addCaseBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.addCaseBtn.Appearance.Options.UseFont = true;
            this.addCaseBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addCaseBtn.ImageOptions.Image")));
            this.addCaseBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.addCaseBtn.Location = new System.Drawing.Point(359, 3);
            this.addCaseBtn.Name = "addCaseBtn";
            this.addCaseBtn.Size = new System.Drawing.Size(111, 56);
            this.addCaseBtn.TabIndex = 1063;
            this.addCaseBtn.Text = "Add Case";
            this.addCaseBtn.Click += new System.EventHandler(this.addCaseBtn_Click);
            // 
            // expColpsBtn
            // 
            this.expColpsBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.expColpsBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("expColpsBtn.ImageOptions.Image")));
            this.expColpsBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.expColpsBtn.Location = new System.Drawing.Point(1260, 10);
            this.expColpsBtn.Name = "expColpsBtn";
            this.expColpsBtn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            this.expColpsBtn.Size = new System.Drawing.Size(37, 50);
            this.expColpsBtn.TabIndex = 1064;
            this.expColpsBtn.Text = "Exp";
            this.expColpsBtn.Click += new System.EventHandler(this.expColpsBtn_Click);
            // 
            // caseIdTxt
            // 
            this.caseIdTxt.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.caseIdTxt.Location = new System.Drawing.Point(102, 84);
            this.caseIdTxt.Name = "caseIdTxt";
            this.caseIdTxt.Size = new System.Drawing.Size(150, 30);
            this.caseIdTxt.TabIndex = 9;
            this.caseIdTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // label25
            // 
            this.label25.BackColor = System.Drawing.Color.Silver;
            this.label25.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(3, 84);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(96, 30);
            this.label25.TabIndex = 1066;
            this.label25.Text = "Case ID";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // refreshSearchBtn
            // 
            this.refreshSearchBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.refreshSearchBtn.Appearance.Options.UseFont = true;
            this.refreshSearchBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("refreshSearchBtn.ImageOptions.Image")));
            this.refreshSearchBtn.Location = new System.Drawing.Point(858, 4);
            this.refreshSearchBtn.Name = "refreshSearchBtn";
            this.refreshSearchBtn.Size = new System.Drawing.Size(125, 51);
            this.refreshSearchBtn.TabIndex = 1071;
            this.refreshSearchBtn.Text = "Refresh";
            this.refreshSearchBtn.Click += new System.EventHandler(this.refreshSearchBtn_Click);
            // 
            // label26
            // 
            this.label26.BackColor = System.Drawing.Color.Transparent;
            this.label26.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(675, 2);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(32, 23);
            this.label26.TabIndex = 1070;
            this.label26.Text = "To";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label27
            // 
            this.label27.BackColor = System.Drawing.Color.Transparent;
            this.label27.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label27.Location = new System.Drawing.Point(520, 3);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(39, 23);
            this.label27.TabIndex = 1069;
            this.label27.Text = "From";
            this.label27.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toDate
            // 
            this.toDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDate.Location = new System.Drawing.Point(713, 3);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(106, 21);
            this.toDate.TabIndex = 1068;
            this.toDate.ValueChanged += new System.EventHandler(this.toDate_ValueChanged);
            // 
            // fromDate
            // 
            this.fromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDate.Location = new System.Drawing.Point(565, 4);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(104, 21);
            this.fromDate.TabIndex = 1067;
            this.fromDate.ValueChanged += new System.EventHandler(this.fromDate_ValueChanged);
            // 
            // groupBox1
            // 
            this.groupBox1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.groupBox1.Controls.Add(this.qtyTxt);
            this.groupBox1.Controls.Add(this.doctorCombo);
            this.groupBox1.Controls.Add(this.label28);
            this.groupBox1.Controls.Add(this.dataGridView1);
            this.groupBox1.Controls.Add(this.label29);
            this.groupBox1.Controls.Add(this.trSearchTxt);
            this.groupBox1.Controls.Add(this.mRadio);
            this.groupBox1.Controls.Add(this.lRadio);
            this.groupBox1.Location = new System.Drawing.Point(6, 474);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(586, 209);
            this.groupBox1.TabIndex = 1072;
            this.groupBox1.TabStop = false;
            // 
            // qtyTxt
            // 
            this.qtyTxt.Location = new System.Drawing.Point(139, 17);
            this.qtyTxt.Name = "qtyTxt";
            this.qtyTxt.Size = new System.Drawing.Size(57, 21);
            this.qtyTxt.TabIndex = 948;
            this.qtyTxt.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // doctorCombo
            // 
            this.doctorCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.doctorCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.doctorCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.doctorCombo.FormattingEnabled = true;
            this.doctorCombo.Location = new System.Drawing.Point(139, 47);
            this.doctorCombo.Name = "doctorCombo";
            this.doctorCombo.Size = new System.Drawing.Size(106, 21);
            this.doctorCombo.TabIndex = 946;
            // 
            // label28
            // 
            this.label28.BackColor = System.Drawing.Color.Silver;
            this.label28.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label28.Location = new System.Drawing.Point(14, 15);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(118, 23);
            this.label28.TabIndex = 946;
            this.label28.Text = "Qty";
            this.label28.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // dataGridView1
            // 
            this.dataGridView1.AllowUserToAddRows = false;
            this.dataGridView1.AllowUserToDeleteRows = false;
            this.dataGridView1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.dataGridView1.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView1.Location = new System.Drawing.Point(251, 15);
            this.dataGridView1.Name = "dataGridView1";
            this.dataGridView1.ReadOnly = true;
            this.dataGridView1.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView1.Size = new System.Drawing.Size(325, 186);
            this.dataGridView1.TabIndex = 939;
            this.dataGridView1.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView1_CellDoubleClick);
            // 
            // label29
            // 
            this.label29.BackColor = System.Drawing.Color.Silver;
            this.label29.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label29.Location = new System.Drawing.Point(14, 47);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(118, 23);
            this.label29.TabIndex = 947;
            this.label29.Text = "Doctor Name";
            this.label29.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // trSearchTxt
            // 
            this.trSearchTxt.Location = new System.Drawing.Point(17, 106);
            this.trSearchTxt.Name = "trSearchTxt";
            this.trSearchTxt.Size = new System.Drawing.Size(228, 21);
            this.trSearchTxt.TabIndex = 942;
            this.trSearchTxt.TextChanged += new System.EventHandler(this.trSearchTxt_TextChanged);
            // 
            // mRadio
            // 
            this.mRadio.AutoSize = true;
            this.mRadio.Location = new System.Drawing.Point(67, 83);
            this.mRadio.Name = "mRadio";
            this.mRadio.Size = new System.Drawing.Size(65, 17);
            this.mRadio.TabIndex = 940;
            this.mRadio.Text = "Medicals";
            this.mRadio.UseVisualStyleBackColor = true;
            this.mRadio.CheckedChanged += new System.EventHandler(this.mRadio_CheckedChanged);
            // 
            // lRadio
            // 
            this.lRadio.AutoSize = true;
            this.lRadio.Location = new System.Drawing.Point(16, 83);
            this.lRadio.Name = "lRadio";
            this.lRadio.Size = new System.Drawing.Size(42, 17);
            this.lRadio.TabIndex = 941;
            this.lRadio.Text = "Lab";
            this.lRadio.UseVisualStyleBackColor = true;
            this.lRadio.CheckedChanged += new System.EventHandler(this.lRadio_CheckedChanged);
            // 
            // dataGridView3
            // 
            this.dataGridView3.AllowUserToAddRows = false;
            this.dataGridView3.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.dataGridView3.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dataGridView3.Location = new System.Drawing.Point(598, 474);
            this.dataGridView3.Name = "dataGridView3";
            this.dataGridView3.ReadOnly = true;
            this.dataGridView3.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.dataGridView3.Size = new System.Drawing.Size(582, 209);
            this.dataGridView3.TabIndex = 1073;
            this.dataGridView3.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dataGridView3_CellClick);
            this.dataGridView3.UserDeletingRow += new System.Windows.Forms.DataGridViewRowCancelEventHandler(this.dataGridView3_UserDeletingRow);
            // 
            // invBtn
            // 
            this.invBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            this.invBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.invBtn.Appearance.Options.UseFont = true;
            this.invBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("invBtn.ImageOptions.Image")));
            this.invBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.invBtn.Location = new System.Drawing.Point(1186, 605);
            this.invBtn.Name = "invBtn";
            this.invBtn.Size = new System.Drawing.Size(111, 78);
            this.invBtn.TabIndex = 1074;
            this.invBtn.Text = "Invoice";
            this.invBtn.Click += new System.EventHandler(this.invBtn_Click);
            // 
            // deleteCaseBtn
            // 
            this.deleteCaseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.deleteCaseBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.deleteCaseBtn.Appearance.Options.UseFont = true;
            this.deleteCaseBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("deleteCaseBtn.ImageOptions.Image")));
            this.deleteCaseBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.deleteCaseBtn.Location = new System.Drawing.Point(1131, 5);
            this.deleteCaseBtn.Name = "deleteCaseBtn";
            this.deleteCaseBtn.Size = new System.Drawing.Size(111, 56);
            this.deleteCaseBtn.TabIndex = 1075;
            this.deleteCaseBtn.Text = "Delete Case";
            this.deleteCaseBtn.Click += new System.EventHandler(this.deleteCaseBtn_Click);
            // 
            // changeCaseNoBtn
            // 
            this.changeCaseNoBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.changeCaseNoBtn.Appearance.Options.UseFont = true;
            this.changeCaseNoBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.changeCaseNoBtn.Location = new System.Drawing.Point(256, 84);
            this.changeCaseNoBtn.Name = "changeCaseNoBtn";
            this.changeCaseNoBtn.Size = new System.Drawing.Size(99, 30);
            this.changeCaseNoBtn.TabIndex = 1076;
            this.changeCaseNoBtn.Text = "Change Case No.";
            this.changeCaseNoBtn.Click += new System.EventHandler(this.changeCaseNoBtn_Click);
            // 
            // ageLbl
            // 
            this.ageLbl.Location = new System.Drawing.Point(193, 184);
            this.ageLbl.Name = "ageLbl";
            this.ageLbl.Size = new System.Drawing.Size(59, 19);
            this.ageLbl.TabIndex = 1077;
            this.ageLbl.Text = "label30";
            // 
            // searchCaseIdTxt
            // 
            this.searchCaseIdTxt.Location = new System.Drawing.Point(678, 34);
            this.searchCaseIdTxt.Name = "searchCaseIdTxt";
            this.searchCaseIdTxt.Size = new System.Drawing.Size(141, 21);
            this.searchCaseIdTxt.TabIndex = 1078;
            this.searchCaseIdTxt.TextChanged += new System.EventHandler(this.searchCaseIdTxt_TextChanged);
            // 
            // label30
            // 
            this.label30.BackColor = System.Drawing.Color.Silver;
            this.label30.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label30.Location = new System.Drawing.Point(517, 32);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(152, 23);
            this.label30.TabIndex = 1079;
            this.label30.Text = "Search With Case No.";
            this.label30.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.showOldCasesRadio);
            this.groupBox2.Controls.Add(this.newCaseRadio);
            this.groupBox2.Location = new System.Drawing.Point(105, 10);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(42, 66);
            this.groupBox2.TabIndex = 1080;
            this.groupBox2.TabStop = false;
            // 
            // searchDateRadio
            // 
            this.searchDateRadio.AutoSize = true;
            this.searchDateRadio.Location = new System.Drawing.Point(838, 7);
            this.searchDateRadio.Name = "searchDateRadio";
            this.searchDateRadio.Size = new System.Drawing.Size(14, 13);
            this.searchDateRadio.TabIndex = 1061;
            this.searchDateRadio.UseVisualStyleBackColor = true;
            // 
            // searchCaseIdRadio
            // 
            this.searchCaseIdRadio.AutoSize = true;
            this.searchCaseIdRadio.Checked = true;
            this.searchCaseIdRadio.Location = new System.Drawing.Point(838, 42);
            this.searchCaseIdRadio.Name = "searchCaseIdRadio";
            this.searchCaseIdRadio.Size = new System.Drawing.Size(14, 13);
            this.searchCaseIdRadio.TabIndex = 1081;
            this.searchCaseIdRadio.TabStop = true;
            this.searchCaseIdRadio.UseVisualStyleBackColor = true;
            // 
            // UcHosReception
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.searchCaseIdRadio);
            this.Controls.Add(this.searchDateRadio);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.label30);
            this.Controls.Add(this.searchCaseIdTxt);
            this.Controls.Add(this.ageLbl);
            this.Controls.Add(this.changeCaseNoBtn);
            this.Controls.Add(this.deleteCaseBtn);
            this.Controls.Add(this.invBtn);
            this.Controls.Add(this.dataGridView3);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.refreshSearchBtn);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.toDate);
            this.Controls.Add(this.fromDate);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.caseIdTxt);
            this.Controls.Add(this.expColpsBtn);
            this.Controls.Add(this.addCaseBtn);
            this.Controls.Add(this.UpdateBtn);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.gridControlCases);
            this.Controls.Add(this.phoneTxt);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.invType);
            this.Controls.Add(this.hotelTxt);
            this.Controls.Add(this.natTxt);
            this.Controls.Add(this.hotelDODTxt);
            this.Controls.Add(this.hotelDOATxt);
            this.Controls.Add(this.label36);
            this.Controls.Add(this.insCoCombo);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.pRefTxt);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.dgnosTxt);
            this.Controls.Add(this.rpTxt);
            this.Controls.Add(this.plsTxt);
            this.Controls.Add(this.tmpTxt);
            this.Controls.Add(this.gExTxt);
            this.Controls.Add(this.adresTxt);
            this.Controls.Add(this.agencyTxt);
            this.Controls.Add(this.roomTxt);
            this.Controls.Add(this.policyTxt);
            this.Controls.Add(this.dDepTxt);
            this.Controls.Add(this.dArivalTxt);
            this.Controls.Add(this.sexTxt);
            this.Controls.Add(this.dBirthTxt);
            this.Controls.Add(this.nameTxt);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label10);
            this.Name = "UcHosReception";
            this.Size = new System.Drawing.Size(1300, 700);
            this.Load += new System.EventHandler(this.UcHosReception_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCases)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCases)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.qtyTxt)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataGridView3)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.ComboBox invType;
        private System.Windows.Forms.TextBox hotelTxt;
        private System.Windows.Forms.ComboBox natTxt;
        private System.Windows.Forms.DateTimePicker hotelDODTxt;
        private System.Windows.Forms.DateTimePicker hotelDOATxt;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.ComboBox insCoCombo;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.TextBox pRefTxt;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox dgnosTxt;
        private System.Windows.Forms.TextBox rpTxt;
        private System.Windows.Forms.TextBox plsTxt;
        private System.Windows.Forms.TextBox tmpTxt;
        private System.Windows.Forms.TextBox gExTxt;
        private System.Windows.Forms.TextBox adresTxt;
        private System.Windows.Forms.ComboBox agencyTxt;
        private System.Windows.Forms.TextBox roomTxt;
        private System.Windows.Forms.TextBox policyTxt;
        private System.Windows.Forms.DateTimePicker dDepTxt;
        private System.Windows.Forms.DateTimePicker dArivalTxt;
        private System.Windows.Forms.ComboBox sexTxt;
        private System.Windows.Forms.DateTimePicker dBirthTxt;
        private System.Windows.Forms.TextBox nameTxt;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.TextBox phoneTxt;
        private System.Windows.Forms.Label label22;
        private DevExpress.XtraGrid.GridControl gridControlCases;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCases;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.RadioButton newCaseRadio;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.RadioButton showOldCasesRadio;
        private DevExpress.XtraEditors.SimpleButton UpdateBtn;
        private DevExpress.XtraEditors.SimpleButton addCaseBtn;
        private DevExpress.XtraEditors.SimpleButton expColpsBtn;
        private System.Windows.Forms.TextBox caseIdTxt;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraEditors.SimpleButton refreshSearchBtn;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.DateTimePicker toDate;
        private System.Windows.Forms.DateTimePicker fromDate;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.NumericUpDown qtyTxt;
        private System.Windows.Forms.ComboBox doctorCombo;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.DataGridView dataGridView1;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.TextBox trSearchTxt;
        private System.Windows.Forms.RadioButton mRadio;
        private System.Windows.Forms.RadioButton lRadio;
        private System.Windows.Forms.DataGridView dataGridView3;
        private DevExpress.XtraEditors.SimpleButton invBtn;
        private DevExpress.XtraEditors.SimpleButton deleteCaseBtn;
        private DevExpress.XtraEditors.SimpleButton changeCaseNoBtn;
        private System.Windows.Forms.Label ageLbl;
        private System.Windows.Forms.TextBox searchCaseIdTxt;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.RadioButton searchDateRadio;
        private System.Windows.Forms.RadioButton searchCaseIdRadio;
    }
}
