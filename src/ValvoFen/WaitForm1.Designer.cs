namespace ValvoFen
{
    partial class WaitForm1
    {
        private DevExpress.XtraWaitForm.ProgressPanel progressPanel1;

        private void InitializeComponent()
        {
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.SuspendLayout();
            // 
            // progressPanel1
            // 
            this.progressPanel1.Caption = "Please Wait";
            this.progressPanel1.Description = "Loading ...";
            this.progressPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.progressPanel1.Name = "progressPanel1";
            // 
            // WaitForm1
            // 
            this.ClientSize = new System.Drawing.Size(246, 66);
            this.Controls.Add(this.progressPanel1);
            this.Name = "WaitForm1";
            this.Text = "WaitForm1";
            this.ResumeLayout(false);
        }
    }
}
