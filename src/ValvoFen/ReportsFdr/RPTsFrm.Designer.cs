namespace ValvoFen.ReportsFdr
{
    partial class RPTsFrm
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
            this.datesPanel = new System.Windows.Forms.Panel();
            this.showBtn = new DevExpress.XtraEditors.SimpleButton();
            this.toDate = new System.Windows.Forms.DateTimePicker();
            this.label2 = new System.Windows.Forms.Label();
            this.fromDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.datesPanel.SuspendLayout();
            this.SuspendLayout();
            // 
            // documentViewer1
            // 
            this.documentViewer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.documentViewer1.Location = new System.Drawing.Point(0, 40);
            this.documentViewer1.Name = "documentViewer1";
            this.documentViewer1.Size = new System.Drawing.Size(900, 560);
            this.documentViewer1.TabIndex = 0;
            // 
            // datesPanel
            // 
            this.datesPanel.Controls.Add(this.showBtn);
            this.datesPanel.Controls.Add(this.toDate);
            this.datesPanel.Controls.Add(this.label2);
            this.datesPanel.Controls.Add(this.fromDate);
            this.datesPanel.Controls.Add(this.label1);
            this.datesPanel.Dock = System.Windows.Forms.DockStyle.Top;
            this.datesPanel.Location = new System.Drawing.Point(0, 0);
            this.datesPanel.Name = "datesPanel";
            this.datesPanel.Size = new System.Drawing.Size(900, 40);
            this.datesPanel.TabIndex = 1;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 12);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(31, 13);
            this.label1.Text = "From";
            // 
            // fromDate
            // 
            this.fromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDate.Location = new System.Drawing.Point(50, 9);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(100, 21);
            this.fromDate.TabIndex = 0;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(165, 12);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(20, 13);
            this.label2.Text = "To";
            // 
            // toDate
            // 
            this.toDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDate.Location = new System.Drawing.Point(192, 9);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(100, 21);
            this.toDate.TabIndex = 1;
            // 
            // showBtn
            // 
            this.showBtn.Location = new System.Drawing.Point(310, 6);
            this.showBtn.Name = "showBtn";
            this.showBtn.Size = new System.Drawing.Size(90, 27);
            this.showBtn.TabIndex = 2;
            this.showBtn.Text = "Show";
            this.showBtn.Click += new System.EventHandler(this.showBtn_Click);
            // 
            // RPTsFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(900, 600);
            this.Controls.Add(this.documentViewer1);
            this.Controls.Add(this.datesPanel);
            this.Name = "RPTsFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Reports";
            this.Load += new System.EventHandler(this.RPTsFrm_Load);
            this.datesPanel.ResumeLayout(false);
            this.datesPanel.PerformLayout();
            this.ResumeLayout(false);
        }

        private DevExpress.XtraPrinting.Preview.DocumentViewer documentViewer1;
        private System.Windows.Forms.Panel datesPanel;
        private DevExpress.XtraEditors.SimpleButton showBtn;
        private System.Windows.Forms.DateTimePicker fromDate;
        private System.Windows.Forms.DateTimePicker toDate;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
    }
}
