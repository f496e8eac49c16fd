namespace ValvoFen
{
    partial class ClosingSheftFrm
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
            this.gridControlSheft = new DevExpress.XtraGrid.GridControl();
            this.gridViewSheft = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.label1 = new System.Windows.Forms.Label();
            this.totalTxt = new System.Windows.Forms.TextBox();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSheft)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSheft)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlSheft
            // 
            this.gridControlSheft.Location = new System.Drawing.Point(12, 12);
            this.gridControlSheft.MainView = this.gridViewSheft;
            this.gridControlSheft.Name = "gridControlSheft";
            this.gridControlSheft.Size = new System.Drawing.Size(560, 380);
            this.gridControlSheft.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSheft});
            this.gridViewSheft.GridControl = this.gridControlSheft;
            this.gridViewSheft.Name = "gridViewSheft";
            this.gridViewSheft.OptionsBehavior.Editable = false;
            // 
            // totalTxt
            // 
            this.label1.Location = new System.Drawing.Point(12, 404);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 21);
            this.label1.Text = "Total";
            this.totalTxt.Location = new System.Drawing.Point(120, 404);
            this.totalTxt.Name = "totalTxt";
            this.totalTxt.ReadOnly = true;
            this.totalTxt.Size = new System.Drawing.Size(200, 21);
            // 
            // ClosingSheftFrm
            // 
            this.ClientSize = new System.Drawing.Size(584, 440);
            this.Controls.Add(this.gridControlSheft);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.totalTxt);
            this.Name = "ClosingSheftFrm";
            this.Text = "Sheft Report";
            this.Load += new System.EventHandler(this.ClosingSheftFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSheft)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSheft)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private DevExpress.XtraGrid.GridControl gridControlSheft;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSheft;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox totalTxt;
    }
}
