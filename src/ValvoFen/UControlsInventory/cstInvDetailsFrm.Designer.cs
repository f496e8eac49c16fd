namespace ValvoFen.UControlsInventory
{
    partial class cstInvDetailsFrm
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
            this.invNoLbl = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.cstNameLbl = new System.Windows.Forms.Label();
            this.addLinesBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlLines = new DevExpress.XtraGrid.GridControl();
            this.gridViewLines = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLines)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLines)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(80, 23);
            this.label1.Text = "Invoice No";
            // 
            // invNoLbl
            // 
            this.invNoLbl.Location = new System.Drawing.Point(95, 15);
            this.invNoLbl.Name = "invNoLbl";
            this.invNoLbl.Size = new System.Drawing.Size(100, 23);
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(210, 15);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(80, 23);
            this.label2.Text = "Customer";
            // 
            // cstNameLbl
            // 
            this.cstNameLbl.Location = new System.Drawing.Point(293, 15);
            this.cstNameLbl.Name = "cstNameLbl";
            this.cstNameLbl.Size = new System.Drawing.Size(250, 23);
            // 
            // addLinesBtn
            // 
            this.addLinesBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.addLinesBtn.Location = new System.Drawing.Point(652, 8);
            this.addLinesBtn.Name = "addLinesBtn";
            this.addLinesBtn.Size = new System.Drawing.Size(120, 35);
            this.addLinesBtn.Text = "Add Items";
            this.addLinesBtn.Click += new System.EventHandler(this.addLinesBtn_Click);
            // 
            // gridControlLines
            // 
            this.gridControlLines.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlLines.Location = new System.Drawing.Point(12, 50);
            this.gridControlLines.MainView = this.gridViewLines;
            this.gridControlLines.Name = "gridControlLines";
            this.gridControlLines.Size = new System.Drawing.Size(760, 400);
            this.gridControlLines.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewLines});
            // 
            // gridViewLines
            // 
            this.gridViewLines.GridControl = this.gridControlLines;
            this.gridViewLines.Name = "gridViewLines";
            this.gridViewLines.OptionsBehavior.Editable = false;
            // 
            // cstInvDetailsFrm
            // 
            this.ClientSize = new System.Drawing.Size(784, 462);
            this.Controls.Add(this.gridControlLines);
            this.Controls.Add(this.addLinesBtn);
            this.Controls.Add(this.cstNameLbl);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.invNoLbl);
            this.Controls.Add(this.label1);
            this.Name = "cstInvDetailsFrm";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Invoice Details";
            this.Load += new System.EventHandler(this.cstInvDetailsFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlLines)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewLines)).EndInit();
            this.ResumeLayout(false);
        }

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label invNoLbl;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label cstNameLbl;
        private DevExpress.XtraEditors.SimpleButton addLinesBtn;
        private DevExpress.XtraGrid.GridControl gridControlLines;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewLines;
    }
}
