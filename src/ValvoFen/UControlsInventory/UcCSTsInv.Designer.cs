namespace ValvoFen.UControlsInventory
{
    partial class UcCSTsInv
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
            this.gridControlCst = new DevExpress.XtraGrid.GridControl();
            this.gridViewCst = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlInv = new DevExpress.XtraGrid.GridControl();
            this.gridViewInv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.showInvBtn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCst)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInv)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlCst
            // 
            this.gridControlCst.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlCst.Location = new System.Drawing.Point(12, 12);
            this.gridControlCst.MainView = this.gridViewCst;
            this.gridControlCst.Name = "gridControlCst";
            this.gridControlCst.Size = new System.Drawing.Size(350, 600);
            this.gridControlCst.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCst});
            // 
            // gridViewCst
            // 
            this.gridViewCst.GridControl = this.gridControlCst;
            this.gridViewCst.Name = "gridViewCst";
            this.gridViewCst.OptionsBehavior.Editable = false;
            this.gridViewCst.OptionsFind.AlwaysVisible = true;
            this.gridViewCst.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewCst_FocusedRowChanged);
            this.gridViewCst.ColumnFilterChanged += new System.EventHandler(this.gridViewCst_FocusedRowChanged);
            // 
            // gridControlInv
            // 
            this.gridControlInv.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlInv.Location = new System.Drawing.Point(368, 53);
            this.gridControlInv.MainView = this.gridViewInv;
            this.gridControlInv.Name = "gridControlInv";
            this.gridControlInv.Size = new System.Drawing.Size(620, 559);
            this.gridControlInv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInv});
            // 
            // gridViewInv
            // 
            this.gridViewInv.GridControl = this.gridControlInv;
            this.gridViewInv.Name = "gridViewInv";
            this.gridViewInv.OptionsBehavior.Editable = false;
            this.gridViewInv.DoubleClick += new System.EventHandler(this.showInvBtn_Click);
            // 
            // showInvBtn
            // 
            this.showInvBtn.Location = new System.Drawing.Point(368, 12);
            this.showInvBtn.Name = "showInvBtn";
            this.showInvBtn.Size = new System.Drawing.Size(150, 35);
            this.showInvBtn.Text = "Show Invoice";
            this.showInvBtn.Click += new System.EventHandler(this.showInvBtn_Click);
            // 
            // UcCSTsInv
            // 
            this.Controls.Add(this.showInvBtn);
            this.Controls.Add(this.gridControlInv);
            this.Controls.Add(this.gridControlCst);
            this.Name = "UcCSTsInv";
            this.Size = new System.Drawing.Size(1000, 624);
            this.Load += new System.EventHandler(this.UcCSTsInv_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCst)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInv)).EndInit();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraGrid.GridControl gridControlCst;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCst;
        private DevExpress.XtraGrid.GridControl gridControlInv;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInv;
        private DevExpress.XtraEditors.SimpleButton showInvBtn;
    }
}
