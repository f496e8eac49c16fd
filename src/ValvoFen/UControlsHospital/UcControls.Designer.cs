namespace ValvoFen.UControlsHospital
{
    partial class UcControls
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcControls));
            this.hotelsRadio = new System.Windows.Forms.RadioButton();
            this.insCompRadio = new System.Windows.Forms.RadioButton();
            this.locationsRadio = new System.Windows.Forms.RadioButton();
            this.travelAgRadio = new System.Windows.Forms.RadioButton();
            this.priceListsRadio = new System.Windows.Forms.RadioButton();
            this.labRadio = new System.Windows.Forms.RadioButton();
            this.medicalsRadio = new System.Windows.Forms.RadioButton();
            this.doctorsRadio = new System.Windows.Forms.RadioButton();
            this.nationalitiesRadio = new System.Windows.Forms.RadioButton();
            this.addNewBtn = new DevExpress.XtraEditors.SimpleButton();
            this.updateBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // hotelsRadio
            // 
            this.hotelsRadio.AutoSize = true;
            this.hotelsRadio.Location = new System.Drawing.Point(35, 017);
            this.hotelsRadio.Name = "hotelsRadio";
            this.hotelsRadio.Size = new System.Drawing.Size(055, 017);
            this.hotelsRadio.TabIndex = 437;
            this.hotelsRadio.TabStop = true;
            this.hotelsRadio.Text = "Hotels";
            this.hotelsRadio.UseVisualStyleBackColor = true;
            this.hotelsRadio.CheckedChanged += new System.EventHandler(this.hotelsRadio_CheckedChanged);
            // 
            // insCompRadio
            // 
            this.insCompRadio.AutoSize = true;
            this.insCompRadio.Location = new System.Drawing.Point(35, 040);
            this.insCompRadio.Name = "insCompRadio";
            this.insCompRadio.Size = new System.Drawing.Size(128, 017);
            this.insCompRadio.TabIndex = 438;
            this.insCompRadio.TabStop = true;
            this.insCompRadio.Text = "Insurance Companies";
            this.insCompRadio.UseVisualStyleBackColor = true;
            this.insCompRadio.CheckedChanged += new System.EventHandler(this.insCompRadio_CheckedChanged);
            // 
            // locationsRadio
            // 
            this.locationsRadio.AutoSize = true;
            this.locationsRadio.Location = new System.Drawing.Point(35, 086);
            this.locationsRadio.Name = "locationsRadio";
            this.locationsRadio.Size = new System.Drawing.Size(070, 017);
            this.locationsRadio.TabIndex = 440;
            this.locationsRadio.TabStop = true;
            this.locationsRadio.Text = "Locations";
            this.locationsRadio.UseVisualStyleBackColor = true;
            this.locationsRadio.CheckedChanged += new System.EventHandler(this.locationsRadio_CheckedChanged);
            // 
            // travelAgRadio
            // 
            this.travelAgRadio.AutoSize = true;
            this.travelAgRadio.Location = new System.Drawing.Point(35, 063);
            this.travelAgRadio.Name = "travelAgRadio";
            this.travelAgRadio.Size = new System.Drawing.Size(101, 017);
            this.travelAgRadio.TabIndex = 439;
            this.travelAgRadio.TabStop = true;
            this.travelAgRadio.Text = "Travel Agencies";
            this.travelAgRadio.UseVisualStyleBackColor = true;
            this.travelAgRadio.CheckedChanged += new System.EventHandler(this.travelAgRadio_CheckedChanged);
            // 
            // priceListsRadio
            // 
            this.priceListsRadio.AutoSize = true;
            this.priceListsRadio.Location = new System.Drawing.Point(169, 063);
            this.priceListsRadio.Name = "priceListsRadio";
            this.priceListsRadio.Size = new System.Drawing.Size(072, 017);
            this.priceListsRadio.TabIndex = 444;
            this.priceListsRadio.TabStop = true;
            this.priceListsRadio.Text = "Price Lists";
            this.priceListsRadio.UseVisualStyleBackColor = true;
            this.priceListsRadio.CheckedChanged += new System.EventHandler(this.priceListsRadio_CheckedChanged);
            // 
            // labRadio
            // 
            this.labRadio.AutoSize = true;
            this.labRadio.Location = new System.Drawing.Point(169, 040);
            this.labRadio.Name = "labRadio";
            this.labRadio.Size = new System.Drawing.Size(042, 017);
            this.labRadio.TabIndex = 443;
            this.labRadio.TabStop = true;
            this.labRadio.Text = "Lab";
            this.labRadio.UseVisualStyleBackColor = true;
            this.labRadio.CheckedChanged += new System.EventHandler(this.labRadio_CheckedChanged);
            // 
            // medicalsRadio
            // 
            this.medicalsRadio.AutoSize = true;
            this.medicalsRadio.Location = new System.Drawing.Point(169, 017);
            this.medicalsRadio.Name = "medicalsRadio";
            this.medicalsRadio.Size = new System.Drawing.Size(065, 017);
            this.medicalsRadio.TabIndex = 442;
            this.medicalsRadio.TabStop = true;
            this.medicalsRadio.Text = "Medicals";
            this.medicalsRadio.UseVisualStyleBackColor = true;
            this.medicalsRadio.CheckedChanged += new System.EventHandler(this.medicalsRadio_CheckedChanged);
            // 
            // doctorsRadio
            // 
            this.doctorsRadio.AutoSize = true;
            this.doctorsRadio.Location = new System.Drawing.Point(35, 109);
            this.doctorsRadio.Name = "doctorsRadio";
            this.doctorsRadio.Size = new System.Drawing.Size(062, 017);
            this.doctorsRadio.TabIndex = 441;
            this.doctorsRadio.TabStop = true;
            this.doctorsRadio.Text = "Doctors";
            this.doctorsRadio.UseVisualStyleBackColor = true;
            this.doctorsRadio.CheckedChanged += new System.EventHandler(this.doctorsRadio_CheckedChanged);
            // 
            // nationalitiesRadio
            // 
            this.nationalitiesRadio.AutoSize = true;
            this.nationalitiesRadio.Location = new System.Drawing.Point(169, 088);
            this.nationalitiesRadio.Name = "nationalitiesRadio";
            this.nationalitiesRadio.Size = new System.Drawing.Size(083, 017);
            this.nationalitiesRadio.TabIndex = 445;
            this.nationalitiesRadio.TabStop = true;
            this.nationalitiesRadio.Text = "Nationalities";
            this.nationalitiesRadio.UseVisualStyleBackColor = true;
            this.nationalitiesRadio.CheckedChanged += new System.EventHandler(this.nationalitiesRadio_CheckedChanged);
            // 
            // addNewBtn
            // 
            this.addNewBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.addNewBtn.Appearance.Options.UseFont = true;
            this.addNewBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addNewBtn.ImageOptions.Image")));
            this.addNewBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.addNewBtn.Location = new System.Drawing.Point(016, 178);
            this.addNewBtn.Name = "addNewBtn";
            this.addNewBtn.Size = new System.Drawing.Size(244, 071);
            this.addNewBtn.TabIndex = 448;
            this.addNewBtn.Text = "Add New";
            this.addNewBtn.Click += new System.EventHandler(this.addNewBtn_Click);
            // 
            // updateBtn
            // 
            this.updateBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.updateBtn.Appearance.Options.UseFont = true;
            this.updateBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("updateBtn.ImageOptions.Image")));
            this.updateBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.updateBtn.Location = new System.Drawing.Point(016, 255);
            this.updateBtn.Name = "updateBtn";
            this.updateBtn.Size = new System.Drawing.Size(244, 071);
            this.updateBtn.TabIndex = 447;
            this.updateBtn.Text = "Update";
            this.updateBtn.Click += new System.EventHandler(this.updateBtn_Click);
            // 
            // gridControlData
            // 
            this.gridControlData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlData.Location = new System.Drawing.Point(266, 017);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(1031, 680);
            this.gridControlData.TabIndex = 449;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // gridViewData
            // 
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsSelection.MultiSelect = true;
            this.gridViewData.OptionsView.ColumnAutoWidth = false;
            // 
            // UcControls
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlData);
            this.Controls.Add(this.addNewBtn);
            this.Controls.Add(this.updateBtn);
            this.Controls.Add(this.nationalitiesRadio);
            this.Controls.Add(this.priceListsRadio);
            this.Controls.Add(this.labRadio);
            this.Controls.Add(this.medicalsRadio);
            this.Controls.Add(this.doctorsRadio);
            this.Controls.Add(this.locationsRadio);
            this.Controls.Add(this.travelAgRadio);
            this.Controls.Add(this.insCompRadio);
            this.Controls.Add(this.hotelsRadio);
            this.Name = "UcControls";
            this.Size = new System.Drawing.Size(1300, 700);
            this.Load += new System.EventHandler(this.UcControls_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.RadioButton hotelsRadio;
        private System.Windows.Forms.RadioButton insCompRadio;
        private System.Windows.Forms.RadioButton locationsRadio;
        private System.Windows.Forms.RadioButton travelAgRadio;
        private System.Windows.Forms.RadioButton priceListsRadio;
        private System.Windows.Forms.RadioButton labRadio;
        private System.Windows.Forms.RadioButton medicalsRadio;
        private System.Windows.Forms.RadioButton doctorsRadio;
        private System.Windows.Forms.RadioButton nationalitiesRadio;
        private DevExpress.XtraEditors.SimpleButton addNewBtn;
        private DevExpress.XtraEditors.SimpleButton updateBtn;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
    }
}
