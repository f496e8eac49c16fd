namespace ValvoFen.UControlTurism
{
    partial class UcReservation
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcReservation));
            this.AODTxt = new System.Windows.Forms.DateTimePicker();
            this.label18 = new System.Windows.Forms.Label();
            this.DODTxt = new System.Windows.Forms.DateTimePicker();
            this.label19 = new System.Windows.Forms.Label();
            this.bookingDateTxt = new System.Windows.Forms.DateTimePicker();
            this.label16 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.contractIDCombo = new System.Windows.Forms.ComboBox();
            this.customerTxt = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.SPONameCombo = new System.Windows.Forms.ComboBox();
            this.guestNameTxt = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.roomTypeCombo = new System.Windows.Forms.ComboBox();
            this.roomRateTxt = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.roomsCountTxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.roomCategoryTxt = new System.Windows.Forms.ComboBox();
            this.catRateTxt = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.mealRateTxt = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.mealTypeCombo = new System.Windows.Forms.ComboBox();
            this.childsCountTxt = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.childRateTxt = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.nightsCountTxt = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.roomsNightsCount = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.discountPRTGTxt = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.descountAmTxt = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.currCombo = new System.Windows.Forms.ComboBox();
            this.paidTxt = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.totalAmountTxt = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.remainingTxt = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.noteTxt = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.gridControlRes = new DevExpress.XtraGrid.GridControl();
            this.gridViewRes = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.addResBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCST = new DevExpress.XtraGrid.GridControl();
            this.gridViewCST = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label26 = new System.Windows.Forms.Label();
            this.hotelCombo = new System.Windows.Forms.ComboBox();
            this.getContBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCont = new DevExpress.XtraGrid.GridControl();
            this.gridViewCont = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.SPOIDTxt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCST)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCont)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCont)).BeginInit();
            this.SuspendLayout();
            // 
            // AODTxt
            // 
            this.AODTxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.AODTxt.Location = new System.Drawing.Point(109, 70);
            this.AODTxt.Name = "AODTxt";
            this.AODTxt.Size = new System.Drawing.Size(121, 21);
            this.AODTxt.TabIndex = 3;
            // 
            // label18
            // 
            this.label18.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label18.Location = new System.Drawing.Point(3, 70);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(100, 21);
            this.label18.TabIndex = 69;
            this.label18.Text = "Arrival";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // DODTxt
            // 
            this.DODTxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.DODTxt.Location = new System.Drawing.Point(109, 94);
            this.DODTxt.Name = "DODTxt";
            this.DODTxt.Size = new System.Drawing.Size(121, 21);
            this.DODTxt.TabIndex = 4;
            // 
            // label19
            // 
            this.label19.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label19.Location = new System.Drawing.Point(3, 94);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 21);
            this.label19.TabIndex = 67;
            this.label19.Text = "Departure";
            this.label19.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // bookingDateTxt
            // 
            this.bookingDateTxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.bookingDateTxt.Location = new System.Drawing.Point(109, 46);
            this.bookingDateTxt.Name = "bookingDateTxt";
            this.bookingDateTxt.Size = new System.Drawing.Size(121, 21);
            this.bookingDateTxt.TabIndex = 2;
            // 
            // label16
            // 
            this.label16.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label16.Location = new System.Drawing.Point(3, 46);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(100, 21);
            this.label16.TabIndex = 65;
            this.label16.Text = "Booking Date";
            this.label16.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(3, 145);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(100, 21);
            this.label4.TabIndex = 74;
            this.label4.Text = "Contract ID";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // contractIDCombo
            // 
            this.contractIDCombo.FormattingEnabled = true;
            this.contractIDCombo.Location = new System.Drawing.Point(109, 145);
            this.contractIDCombo.Name = "contractIDCombo";
            this.contractIDCombo.Size = new System.Drawing.Size(70, 21);
            this.contractIDCombo.TabIndex = 6;
            // 
            // customerTxt
            // 
            this.customerTxt.Location = new System.Drawing.Point(109, 22);
            this.customerTxt.Name = "customerTxt";
            this.customerTxt.ReadOnly = true;
            this.customerTxt.Size = new System.Drawing.Size(121, 21);
            this.customerTxt.TabIndex = 1;
            this.customerTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.customerTxt_KeyDown);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(3, 22);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(100, 21);
            this.label3.TabIndex = 71;
            this.label3.Text = "Customer";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(3, 169);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 21);
            this.label1.TabIndex = 76;
            this.label1.Text = "SPO Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // SPONameCombo
            // 
            this.SPONameCombo.FormattingEnabled = true;
            this.SPONameCombo.Location = new System.Drawing.Point(109, 169);
            this.SPONameCombo.Name = "SPONameCombo";
            this.SPONameCombo.Size = new System.Drawing.Size(70, 21);
            this.SPONameCombo.TabIndex = 7;
            // 
            // guestNameTxt
            // 
            this.guestNameTxt.Location = new System.Drawing.Point(342, 22);
            this.guestNameTxt.Name = "guestNameTxt";
            this.guestNameTxt.Size = new System.Drawing.Size(121, 21);
            this.guestNameTxt.TabIndex = 8;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(236, 22);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 21);
            this.label2.TabIndex = 77;
            this.label2.Text = "Guest Name";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(236, 46);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(100, 21);
            this.label5.TabIndex = 80;
            this.label5.Text = "Room Type";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // roomTypeCombo
            // 
            this.roomTypeCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.roomTypeCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.roomTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.roomTypeCombo.FormattingEnabled = true;
            this.roomTypeCombo.Items.AddRange(new object[] {
            "SGL",
            "DBL",
            "TPL"});
            this.roomTypeCombo.Location = new System.Drawing.Point(342, 46);
            this.roomTypeCombo.Name = "roomTypeCombo";
            this.roomTypeCombo.Size = new System.Drawing.Size(121, 21);
            this.roomTypeCombo.TabIndex = 9;
            this.roomTypeCombo.SelectedIndexChanged += new System.EventHandler(this.roomTypeCombo_SelectedIndexChanged);
            // 
            // roomRateTxt
            // 
            this.roomRateTxt.Location = new System.Drawing.Point(342, 70);
            this.roomRateTxt.Name = "roomRateTxt";
            this.roomRateTxt.Size = new System.Drawing.Size(121, 21);
            this.roomRateTxt.TabIndex = 10;
            this.roomRateTxt.Text = "0.00";
            // 
            // label8
            // 
            this.label8.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label8.Location = new System.Drawing.Point(236, 70);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(100, 21);
            this.label8.TabIndex = 81;
            this.label8.Text = "Room Rate";
            this.label8.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // roomsCountTxt
            // 
            this.roomsCountTxt.Location = new System.Drawing.Point(342, 94);
            this.roomsCountTxt.Name = "roomsCountTxt";
            this.roomsCountTxt.Size = new System.Drawing.Size(121, 21);
            this.roomsCountTxt.TabIndex = 11;
            this.roomsCountTxt.Text = "1";
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(236, 94);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 21);
            this.label6.TabIndex = 83;
            this.label6.Text = "Rooms Count";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label7
            // 
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.Location = new System.Drawing.Point(236, 118);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(100, 21);
            this.label7.TabIndex = 86;
            this.label7.Text = "Room Category";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // roomCategoryTxt
            // 
            this.roomCategoryTxt.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.roomCategoryTxt.FormattingEnabled = true;
            this.roomCategoryTxt.Location = new System.Drawing.Point(342, 118);
            this.roomCategoryTxt.Name = "roomCategoryTxt";
            this.roomCategoryTxt.Size = new System.Drawing.Size(121, 21);
            this.roomCategoryTxt.TabIndex = 12;
            this.roomCategoryTxt.SelectedIndexChanged += new System.EventHandler(this.roomCategoryTxt_SelectedIndexChanged);
            // 
            // catRateTxt
            // 
            this.catRateTxt.Location = new System.Drawing.Point(342, 142);
            this.catRateTxt.Name = "catRateTxt";
            this.catRateTxt.Size = new System.Drawing.Size(121, 21);
            this.catRateTxt.TabIndex = 13;
            this.catRateTxt.Text = "0.00";
            // 
            // label9
            // 
            this.label9.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label9.Location = new System.Drawing.Point(236, 142);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 21);
            this.label9.TabIndex = 87;
            this.label9.Text = "Categpry Rate";
            this.label9.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mealRateTxt
            // 
            this.mealRateTxt.Location = new System.Drawing.Point(575, 46);
            this.mealRateTxt.Name = "mealRateTxt";
            this.mealRateTxt.Size = new System.Drawing.Size(121, 21);
            this.mealRateTxt.TabIndex = 15;
            this.mealRateTxt.Text = "0.00";
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label10.Location = new System.Drawing.Point(469, 46);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(100, 21);
            this.label10.TabIndex = 91;
            this.label10.Text = "Meal Rate";
            this.label10.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label11
            // 
            this.label11.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label11.Location = new System.Drawing.Point(469, 22);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(100, 21);
            this.label11.TabIndex = 90;
            this.label11.Text = "Meal Type";
            this.label11.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // mealTypeCombo
            // 
            this.mealTypeCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.mealTypeCombo.FormattingEnabled = true;
            this.mealTypeCombo.Location = new System.Drawing.Point(575, 22);
            this.mealTypeCombo.Name = "mealTypeCombo";
            this.mealTypeCombo.Size = new System.Drawing.Size(121, 21);
            this.mealTypeCombo.TabIndex = 14;
            this.mealTypeCombo.SelectedIndexChanged += new System.EventHandler(this.mealTypeCombo_SelectedIndexChanged);
            // 
            // childsCountTxt
            // 
            this.childsCountTxt.Location = new System.Drawing.Point(575, 70);
            this.childsCountTxt.Name = "childsCountTxt";
            this.childsCountTxt.Size = new System.Drawing.Size(121, 21);
            this.childsCountTxt.TabIndex = 16;
            this.childsCountTxt.Text = "1";
            // 
            // label12
            // 
            this.label12.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label12.Location = new System.Drawing.Point(469, 70);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(100, 21);
            this.label12.TabIndex = 95;
            this.label12.Text = "Childs Count";
            this.label12.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // childRateTxt
            // 
            this.childRateTxt.Location = new System.Drawing.Point(575, 94);
            this.childRateTxt.Name = "childRateTxt";
            this.childRateTxt.Size = new System.Drawing.Size(121, 21);
            this.childRateTxt.TabIndex = 17;
            this.childRateTxt.Text = "0.00";
            // 
            // label13
            // 
            this.label13.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label13.Location = new System.Drawing.Point(469, 94);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(100, 21);
            this.label13.TabIndex = 93;
            this.label13.Text = "Child Rate";
            this.label13.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // nightsCountTxt
            // 
            this.nightsCountTxt.Location = new System.Drawing.Point(575, 118);
            this.nightsCountTxt.Name = "nightsCountTxt";
            this.nightsCountTxt.Size = new System.Drawing.Size(121, 21);
            this.nightsCountTxt.TabIndex = 18;
            this.nightsCountTxt.Text = "1";
            // 
            // label14
            // 
            this.label14.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label14.Location = new System.Drawing.Point(469, 118);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(100, 21);
            this.label14.TabIndex = 97;
            this.label14.Text = "Nights Count";
            this.label14.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // roomsNightsCount
            // 
            this.roomsNightsCount.Location = new System.Drawing.Point(575, 142);
            this.roomsNightsCount.Name = "roomsNightsCount";
            this.roomsNightsCount.ReadOnly = true;
            this.roomsNightsCount.Size = new System.Drawing.Size(121, 21);
            this.roomsNightsCount.TabIndex = 19;
            this.roomsNightsCount.Text = "1";
            // 
            // label15
            // 
            this.label15.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label15.Location = new System.Drawing.Point(469, 142);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(100, 21);
            this.label15.TabIndex = 99;
            this.label15.Text = "Room Nts Count";
            this.label15.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // discountPRTGTxt
            // 
            this.discountPRTGTxt.Location = new System.Drawing.Point(810, 23);
            this.discountPRTGTxt.Name = "discountPRTGTxt";
            this.discountPRTGTxt.Size = new System.Drawing.Size(121, 21);
            this.discountPRTGTxt.TabIndex = 20;
            this.discountPRTGTxt.Text = "0.00";
            // 
            // label17
            // 
            this.label17.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label17.Location = new System.Drawing.Point(704, 23);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(100, 21);
            this.label17.TabIndex = 101;
            this.label17.Text = "Discount %";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // descountAmTxt
            // 
            this.descountAmTxt.Location = new System.Drawing.Point(810, 47);
            this.descountAmTxt.Name = "descountAmTxt";
            this.descountAmTxt.Size = new System.Drawing.Size(121, 21);
            this.descountAmTxt.TabIndex = 21;
            this.descountAmTxt.Text = "0.00";
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(704, 47);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 21);
            this.label20.TabIndex = 103;
            this.label20.Text = "Discount Am";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label21
            // 
            this.label21.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label21.Location = new System.Drawing.Point(704, 71);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 21);
            this.label21.TabIndex = 106;
            this.label21.Text = "Currency";
            this.label21.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // currCombo
            // 
            this.currCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.currCombo.FormattingEnabled = true;
            this.currCombo.Location = new System.Drawing.Point(810, 71);
            this.currCombo.Name = "currCombo";
            this.currCombo.Size = new System.Drawing.Size(121, 21);
            this.currCombo.TabIndex = 22;
            this.currCombo.SelectedIndexChanged += new System.EventHandler(this.currCombo_SelectedIndexChanged);
            // 
            // paidTxt
            // 
            this.paidTxt.Location = new System.Drawing.Point(810, 119);
            this.paidTxt.Name = "paidTxt";
            this.paidTxt.Size = new System.Drawing.Size(121, 21);
            this.paidTxt.TabIndex = 24;
            this.paidTxt.Text = "0.00";
            // 
            // label22
            // 
            this.label22.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label22.Location = new System.Drawing.Point(704, 119);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 21);
            this.label22.TabIndex = 109;
            this.label22.Text = "Paid";
            this.label22.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // totalAmountTxt
            // 
            this.totalAmountTxt.Location = new System.Drawing.Point(810, 95);
            this.totalAmountTxt.Name = "totalAmountTxt";
            this.totalAmountTxt.ReadOnly = true;
            this.totalAmountTxt.Size = new System.Drawing.Size(121, 21);
            this.totalAmountTxt.TabIndex = 23;
            this.totalAmountTxt.Text = "0.00";
            // 
            // label23
            // 
            this.label23.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label23.Location = new System.Drawing.Point(704, 95);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 21);
            this.label23.TabIndex = 107;
            this.label23.Text = "Total Amount";
            this.label23.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // remainingTxt
            // 
            this.remainingTxt.Location = new System.Drawing.Point(810, 143);
            this.remainingTxt.Name = "remainingTxt";
            this.remainingTxt.ReadOnly = true;
            this.remainingTxt.Size = new System.Drawing.Size(121, 21);
            this.remainingTxt.TabIndex = 25;
            this.remainingTxt.Text = "0.00";
            // 
            // label24
            // 
            this.label24.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label24.Location = new System.Drawing.Point(704, 143);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 21);
            this.label24.TabIndex = 111;
            this.label24.Text = "Remaining";
            this.label24.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // noteTxt
            // 
            this.noteTxt.Location = new System.Drawing.Point(342, 169);
            this.noteTxt.Name = "noteTxt";
            this.noteTxt.Size = new System.Drawing.Size(589, 21);
            this.noteTxt.TabIndex = 26;
            // 
            // label25
            // 
            this.label25.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label25.Location = new System.Drawing.Point(236, 169);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 21);
            this.label25.TabIndex = 113;
            this.label25.Text = "Notes";
            this.label25.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // gridControlRes
            // 
            this.gridControlRes.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlRes.Location = new System.Drawing.Point(6, 196);
            this.gridControlRes.MainView = this.gridViewRes;
            this.gridControlRes.Name = "gridControlRes";
            this.gridControlRes.Size = new System.Drawing.Size(1284, 501);
            this.gridControlRes.TabIndex = 115;
            this.gridControlRes.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewRes});
            // 
            // gridViewRes
            // 
            this.gridViewRes.GridControl = this.gridControlRes;
            this.gridViewRes.Name = "gridViewRes";
            // 
            // addResBtn
            // 
            this.addResBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addResBtn.Appearance.BackColor = System.Drawing.Color.PowderBlue;
            this.addResBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.addResBtn.Appearance.Options.UseBackColor = true;
            this.addResBtn.Appearance.Options.UseFont = true;
            this.addResBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addResBtn.ImageOptions.Image")));
            this.addResBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.addResBtn.Location = new System.Drawing.Point(1169, 134);
            this.addResBtn.Name = "addResBtn";
            this.addResBtn.Size = new System.Drawing.Size(121, 56);
            this.addResBtn.TabIndex = 26;
            this.addResBtn.Text = "Add Reservation";
            this.addResBtn.Click += new System.EventHandler(this.addResBtn_Click);
            // 
            // gridControlCST
            // 
            this.gridControlCST.Location = new System.Drawing.Point(50, 282);
            this.gridControlCST.MainView = this.gridViewCST;
            this.gridControlCST.Name = "gridControlCST";
            this.gridControlCST.Size = new System.Drawing.Size(400, 200);
            this.gridControlCST.TabIndex = 116;
            this.gridControlCST.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCST});
            this.gridControlCST.Visible = false;
            // 
            // gridViewCST
            // 
            this.gridViewCST.GridControl = this.gridControlCST;
            this.gridViewCST.Name = "gridViewCST";
            this.gridViewCST.OptionsBehavior.Editable = false;
            this.gridViewCST.DoubleClick += new System.EventHandler(this.gridViewCST_DoubleClick);
            // 
            // label26
            // 
            this.label26.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label26.Location = new System.Drawing.Point(3, 119);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 21);
            this.label26.TabIndex = 118;
            this.label26.Text = "Hotel Name";
            this.label26.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // hotelCombo
            // 
            this.hotelCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.hotelCombo.FormattingEnabled = true;
            this.hotelCombo.Location = new System.Drawing.Point(109, 119);
            this.hotelCombo.Name = "hotelCombo";
            this.hotelCombo.Size = new System.Drawing.Size(121, 21);
            this.hotelCombo.TabIndex = 5;
            // 
            // getContBtn
            // 
            this.getContBtn.Appearance.BackColor = System.Drawing.Color.PowderBlue;
            this.getContBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.getContBtn.Appearance.Options.UseBackColor = true;
            this.getContBtn.Appearance.Options.UseFont = true;
            this.getContBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.getContBtn.Location = new System.Drawing.Point(185, 145);
            this.getContBtn.Name = "getContBtn";
            this.getContBtn.Size = new System.Drawing.Size(45, 21);
            this.getContBtn.TabIndex = 119;
            this.getContBtn.Text = "Get";
            this.getContBtn.Click += new System.EventHandler(this.getContBtn_Click);
            // 
            // gridControlCont
            // 
            this.gridControlCont.Location = new System.Drawing.Point(456, 282);
            this.gridControlCont.MainView = this.gridViewCont;
            this.gridControlCont.Name = "gridControlCont";
            this.gridControlCont.Size = new System.Drawing.Size(400, 200);
            this.gridControlCont.TabIndex = 120;
            this.gridControlCont.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCont});
            this.gridControlCont.Visible = false;
            // 
            // gridViewCont
            // 
            this.gridViewCont.GridControl = this.gridControlCont;
            this.gridViewCont.Name = "gridViewCont";
            this.gridViewCont.OptionsBehavior.Editable = false;
            this.gridViewCont.DoubleClick += new System.EventHandler(this.gridViewCont_DoubleClick);
            // 
            // SPOIDTxt
            // 
            this.SPOIDTxt.Location = new System.Drawing.Point(185, 172);
            this.SPOIDTxt.Name = "SPOIDTxt";
            this.SPOIDTxt.ReadOnly = true;
            this.SPOIDTxt.Size = new System.Drawing.Size(45, 21);
            this.SPOIDTxt.TabIndex = 121;
            // 
            // UcReservation
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.SPOIDTxt);
            this.Controls.Add(this.gridControlCont);
            this.Controls.Add(this.getContBtn);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.hotelCombo);
            this.Controls.Add(this.gridControlCST);
            this.Controls.Add(this.addResBtn);
            this.Controls.Add(this.gridControlRes);
            this.Controls.Add(this.noteTxt);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.remainingTxt);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.paidTxt);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.totalAmountTxt);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.currCombo);
            this.Controls.Add(this.descountAmTxt);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.discountPRTGTxt);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.roomsNightsCount);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.nightsCountTxt);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.childsCountTxt);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.childRateTxt);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.mealRateTxt);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.mealTypeCombo);
            this.Controls.Add(this.catRateTxt);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.roomCategoryTxt);
            this.Controls.Add(this.roomsCountTxt);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.roomRateTxt);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.roomTypeCombo);
            this.Controls.Add(this.guestNameTxt);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.SPONameCombo);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.contractIDCombo);
            this.Controls.Add(this.customerTxt);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.AODTxt);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.DODTxt);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.bookingDateTxt);
            this.Controls.Add(this.label16);
            this.Name = "UcReservation";
            this.Size = new System.Drawing.Size(1300, 700);
            this.Load += new System.EventHandler(this.UcReservation_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewRes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCST)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCont)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCont)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.DateTimePicker AODTxt;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DateTimePicker DODTxt;
        private System.Windows.Forms.Label label19;
        private System.Windows.Forms.DateTimePicker bookingDateTxt;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox contractIDCombo;
        private System.Windows.Forms.TextBox customerTxt;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ComboBox SPONameCombo;
        private System.Windows.Forms.TextBox guestNameTxt;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.ComboBox roomTypeCombo;
        private System.Windows.Forms.TextBox roomRateTxt;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox roomsCountTxt;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.ComboBox roomCategoryTxt;
        private System.Windows.Forms.TextBox catRateTxt;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox mealRateTxt;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.ComboBox mealTypeCombo;
        private System.Windows.Forms.TextBox childsCountTxt;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.TextBox childRateTxt;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox nightsCountTxt;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox roomsNightsCount;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.TextBox discountPRTGTxt;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox descountAmTxt;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.ComboBox currCombo;
        private System.Windows.Forms.TextBox paidTxt;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.TextBox totalAmountTxt;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.TextBox remainingTxt;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.TextBox noteTxt;
        private System.Windows.Forms.Label label25;
        private DevExpress.XtraGrid.GridControl gridControlRes;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewRes;
        private DevExpress.XtraEditors.SimpleButton addResBtn;
        private DevExpress.XtraGrid.GridControl gridControlCST;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCST;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.ComboBox hotelCombo;
        private DevExpress.XtraEditors.SimpleButton getContBtn;
        private DevExpress.XtraGrid.GridControl gridControlCont;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCont;
        private System.Windows.Forms.TextBox SPOIDTxt;
    }
}
