namespace ValvoFen.UControls
{
    partial class UcWelcomePage
    {
        private System.Windows.Forms.Label welcomeLbl;
        private System.Windows.Forms.Label sysDateLbl;

        private void InitializeComponent()
        {
            this.welcomeLbl = new System.Windows.Forms.Label();
            this.sysDateLbl = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // welcomeLbl
            // 
            this.welcomeLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.welcomeLbl.Font = new System.Drawing.Font("Tahoma", 24F, System.Drawing.FontStyle.Bold);
            this.welcomeLbl.Name = "welcomeLbl";
            this.welcomeLbl.Size = new System.Drawing.Size(800, 120);
            this.welcomeLbl.TextAlign = System.Drawing.ContentAlignment.BottomCenter;
            // 
            // sysDateLbl
            // 
            this.sysDateLbl.Dock = System.Windows.Forms.DockStyle.Top;
            this.sysDateLbl.Font = new System.Drawing.Font("Tahoma", 14F);
            this.sysDateLbl.Name = "sysDateLbl";
            this.sysDateLbl.Size = new System.Drawing.Size(800, 60);
            this.sysDateLbl.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // UcWelcomePage
            // 
            this.Controls.Add(this.sysDateLbl);
            this.Controls.Add(this.welcomeLbl);
            this.Name = "UcWelcomePage";
            this.Size = new System.Drawing.Size(800, 500);
            this.Load += new System.EventHandler(this.UcWelcomePage_Load);
            this.ResumeLayout(false);
        }
    }
}
