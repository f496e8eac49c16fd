namespace ValvoFen.UControlTurism
{
    partial class UcAddContract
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
            this.contractsRadio = new System.Windows.Forms.RadioButton();
            this.SPOsRadio = new System.Windows.Forms.RadioButton();
            this.roomCatExtraRadio = new System.Windows.Forms.RadioButton();
            this.mealExtraRadio = new System.Windows.Forms.RadioButton();
            this.roomCatRadio = new System.Windows.Forms.RadioButton();
            this.mealTypesRadio = new System.Windows.Forms.RadioButton();
            this.addNewBtn = new DevExpress.XtraEditors.SimpleButton();
            this.updateBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlData = new DevExpress.XtraGrid.GridControl();
            this.gridViewData = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).BeginInit();
            this.SuspendLayout();
            // 
            // contractsRadio
            // 
            this.contractsRadio.AutoSize = true;
            this.contractsRadio.Location = new System.Drawing.Point(35, 17);
            this.contractsRadio.Name = "contractsRadio";
            this.contractsRadio.TabIndex = 0;
            this.contractsRadio.TabStop = true;
            this.contractsRadio.Text = "Contracts";
            this.contractsRadio.UseVisualStyleBackColor = true;
            this.contractsRadio.CheckedChanged += new System.EventHandler(this.dataRadio_CheckedChanged);
            // 
            // SPOsRadio
            // 
            this.SPOsRadio.AutoSize = true;
            this.SPOsRadio.Location = new System.Drawing.Point(35, 40);
            this.SPOsRadio.Name = "SPOsRadio";
            this.SPOsRadio.TabIndex = 1;
            this.SPOsRadio.TabStop = true;
            this.SPOsRadio.Text = "SPOs";
            this.SPOsRadio.UseVisualStyleBackColor = true;
            this.SPOsRadio.CheckedChanged += new System.EventHandler(this.dataRadio_CheckedChanged);
            // 
            // roomCatExtraRadio
            // 
            this.roomCatExtraRadio.AutoSize = true;
            this.roomCatExtraRadio.Location = new System.Drawing.Point(35, 63);
            this.roomCatExtraRadio.Name = "roomCatExtraRadio";
            this.roomCatExtraRadio.TabIndex = 2;
            this.roomCatExtraRadio.TabStop = true;
            this.roomCatExtraRadio.Text = "Room Category Extras";
            this.roomCatExtraRadio.UseVisualStyleBackColor = true;
            this.roomCatExtraRadio.CheckedChanged += new System.EventHandler(this.dataRadio_CheckedChanged);
            // 
            // mealExtraRadio
            // 
            this.mealExtraRadio.AutoSize = true;
            this.mealExtraRadio.Location = new System.Drawing.Point(35, 86);
            this.mealExtraRadio.Name = "mealExtraRadio";
            this.mealExtraRadio.TabIndex = 3;
            this.mealExtraRadio.TabStop = true;
            this.mealExtraRadio.Text = "Meal Extras";
            this.mealExtraRadio.UseVisualStyleBackColor = true;
            this.mealExtraRadio.CheckedChanged += new System.EventHandler(this.dataRadio_CheckedChanged);
            // 
            // roomCatRadio
            // 
            this.roomCatRadio.AutoSize = true;
            this.roomCatRadio.Location = new System.Drawing.Point(35, 109);
            this.roomCatRadio.Name = "roomCatRadio";
            this.roomCatRadio.TabIndex = 4;
            this.roomCatRadio.TabStop = true;
            this.roomCatRadio.Text = "Room Categories";
            this.roomCatRadio.UseVisualStyleBackColor = true;
            this.roomCatRadio.CheckedChanged += new System.EventHandler(this.dataRadio_CheckedChanged);
            // 
            // mealTypesRadio
            // 
            this.mealTypesRadio.AutoSize = true;
            this.mealTypesRadio.Location = new System.Drawing.Point(35, 132);
            this.mealTypesRadio.Name = "mealTypesRadio";
            this.mealTypesRadio.TabIndex = 5;
            this.mealTypesRadio.TabStop = true;
            this.mealTypesRadio.Text = "Meal Types";
            this.mealTypesRadio.UseVisualStyleBackColor = true;
            this.mealTypesRadio.CheckedChanged += new System.EventHandler(this.dataRadio_CheckedChanged);
            // 
            // addNewBtn
            // 
            this.addNewBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.addNewBtn.Appearance.Options.UseFont = true;
            this.addNewBtn.Location = new System.Drawing.Point(16, 178);
            this.addNewBtn.Name = "addNewBtn";
            this.addNewBtn.Size = new System.Drawing.Size(244, 71);
            this.addNewBtn.TabIndex = 6;
            this.addNewBtn.Text = "Add New";
            this.addNewBtn.Click += new System.EventHandler(this.addNewBtn_Click);
            // 
            // updateBtn
            // 
            this.updateBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.updateBtn.Appearance.Options.UseFont = true;
            this.updateBtn.Location = new System.Drawing.Point(16, 255);
            this.updateBtn.Name = "updateBtn";
            this.updateBtn.Size = new System.Drawing.Size(244, 71);
            this.updateBtn.TabIndex = 7;
            this.updateBtn.Text = "Update";
            this.updateBtn.Click += new System.EventHandler(this.updateBtn_Click);
            // 
            // gridControlData
            // 
            this.gridControlData.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlData.Location = new System.Drawing.Point(266, 17);
            this.gridControlData.MainView = this.gridViewData;
            this.gridControlData.Name = "gridControlData";
            this.gridControlData.Size = new System.Drawing.Size(1031, 680);
            this.gridControlData.TabIndex = 8;
            this.gridControlData.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewData});
            // 
            // gridViewData
            // 
            this.gridViewData.GridControl = this.gridControlData;
            this.gridViewData.Name = "gridViewData";
            this.gridViewData.OptionsView.ColumnAutoWidth = false;
            // 
            // UcAddContract
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlData);
            this.Controls.Add(this.addNewBtn);
            this.Controls.Add(this.updateBtn);
            this.Controls.Add(this.mealTypesRadio);
            this.Controls.Add(this.roomCatRadio);
            this.Controls.Add(this.mealExtraRadio);
            this.Controls.Add(this.roomCatExtraRadio);
            this.Controls.Add(this.SPOsRadio);
            this.Controls.Add(this.contractsRadio);
            this.Name = "UcAddContract";
            this.Size = new System.Drawing.Size(1300, 700);
            this.Load += new System.EventHandler(this.UcAddContract_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlData)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewData)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton contractsRadio;
        private System.Windows.Forms.RadioButton SPOsRadio;
        private System.Windows.Forms.RadioButton roomCatExtraRadio;
        private System.Windows.Forms.RadioButton mealExtraRadio;
        private System.Windows.Forms.RadioButton roomCatRadio;
        private System.Windows.Forms.RadioButton mealTypesRadio;
        private DevExpress.XtraEditors.SimpleButton addNewBtn;
        private DevExpress.XtraEditors.SimpleButton updateBtn;
        private DevExpress.XtraGrid.GridControl gridControlData;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewData;
    }
}
