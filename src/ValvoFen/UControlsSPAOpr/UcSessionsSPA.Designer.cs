namespace ValvoFen.UControlsSPAOpr
{
    partial class UcSessionsSPA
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
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.fromTxt = new System.Windows.Forms.DateTimePicker();
            this.toTxt = new System.Windows.Forms.DateTimePicker();
            this.showBtn = new DevExpress.XtraEditors.SimpleButton();
            this.saveBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlSessions = new DevExpress.XtraGrid.GridControl();
            this.gridViewSessions = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSessions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSessions)).BeginInit();
            this.SuspendLayout();
            // 
            // fromTxt, toTxt
            // 
            this.label1.Location = new System.Drawing.Point(160, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(90, 20);
            this.label1.Text = "From";
            this.label2.Location = new System.Drawing.Point(256, 11);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 20);
            this.label2.Text = "To";
            this.fromTxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromTxt.Location = new System.Drawing.Point(160, 34);
            this.fromTxt.Name = "fromTxt";
            this.fromTxt.Size = new System.Drawing.Size(90, 21);
            this.toTxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toTxt.Location = new System.Drawing.Point(256, 34);
            this.toTxt.Name = "toTxt";
            this.toTxt.Size = new System.Drawing.Size(90, 21);
            // 
            // showBtn
            // 
            this.showBtn.Location = new System.Drawing.Point(3, 5);
            this.showBtn.Name = "showBtn";
            this.showBtn.Size = new System.Drawing.Size(146, 50);
            this.showBtn.Text = "Show";
            this.showBtn.Click += new System.EventHandler(this.showBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.Location = new System.Drawing.Point(1151, 5);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(146, 50);
            this.saveBtn.Text = "Save";
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // gridControlSessions
            // 
            this.gridControlSessions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlSessions.Location = new System.Drawing.Point(3, 61);
            this.gridControlSessions.MainView = this.gridViewSessions;
            this.gridControlSessions.Name = "gridControlSessions";
            this.gridControlSessions.Size = new System.Drawing.Size(1294, 636);
            this.gridControlSessions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSessions});
            this.gridViewSessions.GridControl = this.gridControlSessions;
            this.gridViewSessions.Name = "gridViewSessions";
            // 
            // UcSessionsSPA
            // 
            this.Controls.Add(this.label1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.fromTxt);
            this.Controls.Add(this.toTxt);
            this.Controls.Add(this.showBtn);
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.gridControlSessions);
            this.Name = "UcSessionsSPA";
            this.Size = new System.Drawing.Size(1300, 700);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSessions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSessions)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker fromTxt;
        private System.Windows.Forms.DateTimePicker toTxt;
        private DevExpress.XtraEditors.SimpleButton showBtn;
        private DevExpress.XtraEditors.SimpleButton saveBtn;
        private DevExpress.XtraGrid.GridControl gridControlSessions;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSessions;
    }
}
