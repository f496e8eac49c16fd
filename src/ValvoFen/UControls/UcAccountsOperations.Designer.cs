namespace ValvoFen.UControls
{
    partial class UcAccountsOperations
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
            this.gridControlOp = new DevExpress.XtraGrid.GridControl();
            this.gridViewOp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.showBtn = new DevExpress.XtraEditors.SimpleButton();
            this.accCombo = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.fromDate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.toDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOp)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlOp
            // 
            this.gridControlOp.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlOp.Location = new System.Drawing.Point(18, 131);
            this.gridControlOp.MainView = this.gridViewOp;
            this.gridControlOp.Name = "gridControlOp";
            this.gridControlOp.Size = new System.Drawing.Size(1264, 555);
            this.gridControlOp.TabIndex = 0;
            this.gridControlOp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewOp});
            // 
            // gridViewOp
            // 
            this.gridViewOp.GridControl = this.gridControlOp;
            this.gridViewOp.Name = "gridViewOp";
            this.gridViewOp.OptionsBehavior.Editable = false;
            // 
            // showBtn
            // 
            this.showBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.showBtn.Appearance.Options.UseFont = true;
            this.showBtn.Location = new System.Drawing.Point(412, 17);
            this.showBtn.Name = "showBtn";
            this.showBtn.Size = new System.Drawing.Size(221, 71);
            this.showBtn.TabIndex = 4;
            this.showBtn.Text = "Show";
            this.showBtn.Click += new System.EventHandler(this.showBtn_Click);
            // 
            // accCombo
            // 
            this.accCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.accCombo.Location = new System.Drawing.Point(124, 17);
            this.accCombo.Name = "accCombo";
            this.accCombo.Size = new System.Drawing.Size(260, 21);
            this.accCombo.TabIndex = 1;
            // 
            // label20
            // 
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.Location = new System.Drawing.Point(18, 17);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 21);
            this.label20.Text = "Account";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // fromDate
            // 
            this.fromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDate.Location = new System.Drawing.Point(124, 44);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(121, 21);
            this.fromDate.TabIndex = 2;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(18, 44);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 21);
            this.label6.Text = "From Date";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toDate
            // 
            this.toDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDate.Location = new System.Drawing.Point(124, 71);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(121, 21);
            this.toDate.TabIndex = 3;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(18, 71);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 21);
            this.label1.Text = "To Date";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UcAccountsOperations
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.fromDate);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.accCombo);
            this.Controls.Add(this.showBtn);
            this.Controls.Add(this.gridControlOp);
            this.Name = "UcAccountsOperations";
            this.Size = new System.Drawing.Size(1300, 700);
            this.Load += new System.EventHandler(this.UcAccountsOperations_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewOp)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlOp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewOp;
        private DevExpress.XtraEditors.SimpleButton showBtn;
        private System.Windows.Forms.ComboBox accCombo;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.DateTimePicker fromDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker toDate;
        private System.Windows.Forms.Label label1;
    }
}
