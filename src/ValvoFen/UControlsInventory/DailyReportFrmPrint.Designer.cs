namespace ValvoFen.UControlsInventory
{
    partial class DailyReportFrmPrint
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
            this.documentViewer1 = new DevExpress.XtraPrinting.Preview.DocumentViewer();
            this.SuspendLayout();
            this.documentViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentViewer1.Name = "documentViewer1";
            this.ClientSize = new System.Drawing.Size(1000, 650);
            this.Controls.Add(this.documentViewer1);
            this.Name = "DailyReportFrmPrint";
            this.Text = "Daily Report";
            this.ResumeLayout(false);
        }

        private DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer1;
    }
}
