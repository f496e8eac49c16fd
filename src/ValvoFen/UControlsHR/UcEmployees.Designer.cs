namespace ValvoFen.UControlsHR
{
    partial class UcEmployees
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
            this.gridControlEmp = new DevExpress.XtraGrid.GridControl();
            this.gridViewEmp = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlPay = new DevExpress.XtraGrid.GridControl();
            this.gridViewPay = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.addNewBtn = new DevExpress.XtraEditors.SimpleButton();
            this.updateBtn = new DevExpress.XtraEditors.SimpleButton();
            this.savePayBtn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmp)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPay)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPay)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlEmp
            // 
            this.gridControlEmp.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlEmp.Location = new System.Drawing.Point(266, 17);
            this.gridControlEmp.MainView = this.gridViewEmp;
            this.gridControlEmp.Name = "gridControlEmp";
            this.gridControlEmp.Size = new System.Drawing.Size(1031, 420);
            this.gridControlEmp.TabIndex = 0;
            this.gridControlEmp.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewEmp});
            // 
            // gridViewEmp
            // 
            this.gridViewEmp.GridControl = this.gridControlEmp;
            this.gridViewEmp.Name = "gridViewEmp";
            this.gridViewEmp.OptionsFind.AlwaysVisible = true;
            this.gridViewEmp.OptionsView.ColumnAutoWidth = false;
            this.gridViewEmp.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewEmp_FocusedRowChanged);
            // 
            // gridControlPay
            // 
            this.gridControlPay.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlPay.Location = new System.Drawing.Point(266, 443);
            this.gridControlPay.MainView = this.gridViewPay;
            this.gridControlPay.Name = "gridControlPay";
            this.gridControlPay.Size = new System.Drawing.Size(1031, 254);
            this.gridControlPay.TabIndex = 1;
            this.gridControlPay.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewPay});
            // 
            // gridViewPay
            // 
            this.gridViewPay.GridControl = this.gridControlPay;
            this.gridViewPay.Name = "gridViewPay";
            this.gridViewPay.OptionsView.ColumnAutoWidth = false;
            // 
            // addNewBtn
            // 
            this.addNewBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.addNewBtn.Appearance.Options.UseFont = true;
            this.addNewBtn.Location = new System.Drawing.Point(16, 17);
            this.addNewBtn.Name = "addNewBtn";
            this.addNewBtn.Size = new System.Drawing.Size(244, 71);
            this.addNewBtn.TabIndex = 2;
            this.addNewBtn.Text = "Add New";
            this.addNewBtn.Click += new System.EventHandler(this.addNewBtn_Click);
            // 
            // updateBtn
            // 
            this.updateBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.updateBtn.Appearance.Options.UseFont = true;
            this.updateBtn.Location = new System.Drawing.Point(16, 94);
            this.updateBtn.Name = "updateBtn";
            this.updateBtn.Size = new System.Drawing.Size(244, 71);
            this.updateBtn.TabIndex = 3;
            this.updateBtn.Text = "Save";
            this.updateBtn.Click += new System.EventHandler(this.updateBtn_Click);
            // 
            // savePayBtn
            // 
            this.savePayBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.savePayBtn.Appearance.Options.UseFont = true;
            this.savePayBtn.Location = new System.Drawing.Point(16, 443);
            this.savePayBtn.Name = "savePayBtn";
            this.savePayBtn.Size = new System.Drawing.Size(244, 71);
            this.savePayBtn.TabIndex = 4;
            this.savePayBtn.Text = "Save Position && Pay";
            this.savePayBtn.Click += new System.EventHandler(this.savePayBtn_Click);
            // 
            // UcEmployees
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControlEmp);
            this.Controls.Add(this.gridControlPay);
            this.Controls.Add(this.addNewBtn);
            this.Controls.Add(this.updateBtn);
            this.Controls.Add(this.savePayBtn);
            this.Name = "UcEmployees";
            this.Size = new System.Drawing.Size(1300, 700);
            this.Load += new System.EventHandler(this.UcEmployees_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewEmp)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlPay)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewPay)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlEmp;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewEmp;
        private DevExpress.XtraGrid.GridControl gridControlPay;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewPay;
        private DevExpress.XtraEditors.SimpleButton addNewBtn;
        private DevExpress.XtraEditors.SimpleButton updateBtn;
        private DevExpress.XtraEditors.SimpleButton savePayBtn;
    }
}
