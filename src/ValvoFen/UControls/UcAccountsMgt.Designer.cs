namespace ValvoFen.UControls
{
    partial class UcAccountsMgt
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
            this.gridControlMain = new DevExpress.XtraGrid.GridControl();
            this.gridViewMain = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControlAcc = new DevExpress.XtraGrid.GridControl();
            this.gridViewAcc = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.addMainBtn = new DevExpress.XtraEditors.SimpleButton();
            this.addAccBtn = new DevExpress.XtraEditors.SimpleButton();
            this.saveBtn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAcc)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAcc)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlMain
            // 
            this.gridControlMain.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlMain.Location = new System.Drawing.Point(18, 94);
            this.gridControlMain.MainView = this.gridViewMain;
            this.gridControlMain.Name = "gridControlMain";
            this.gridControlMain.Size = new System.Drawing.Size(450, 592);
            this.gridControlMain.TabIndex = 0;
            this.gridControlMain.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewMain});
            // 
            // gridViewMain
            // 
            this.gridViewMain.GridControl = this.gridControlMain;
            this.gridViewMain.Name = "gridViewMain";
            // 
            // gridControlAcc
            // 
            this.gridControlAcc.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlAcc.Location = new System.Drawing.Point(486, 94);
            this.gridControlAcc.MainView = this.gridViewAcc;
            this.gridControlAcc.Name = "gridControlAcc";
            this.gridControlAcc.Size = new System.Drawing.Size(796, 592);
            this.gridControlAcc.TabIndex = 1;
            this.gridControlAcc.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewAcc});
            // 
            // gridViewAcc
            // 
            this.gridViewAcc.GridControl = this.gridControlAcc;
            this.gridViewAcc.Name = "gridViewAcc";
            // 
            // addMainBtn
            // 
            this.addMainBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.addMainBtn.Appearance.Options.UseFont = true;
            this.addMainBtn.Location = new System.Drawing.Point(18, 17);
            this.addMainBtn.Name = "addMainBtn";
            this.addMainBtn.Size = new System.Drawing.Size(221, 71);
            this.addMainBtn.TabIndex = 2;
            this.addMainBtn.Text = "Add Main Group";
            this.addMainBtn.Click += new System.EventHandler(this.addMainBtn_Click);
            // 
            // addAccBtn
            // 
            this.addAccBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.addAccBtn.Appearance.Options.UseFont = true;
            this.addAccBtn.Location = new System.Drawing.Point(486, 17);
            this.addAccBtn.Name = "addAccBtn";
            this.addAccBtn.Size = new System.Drawing.Size(221, 71);
            this.addAccBtn.TabIndex = 3;
            this.addAccBtn.Text = "Add Account";
            this.addAccBtn.Click += new System.EventHandler(this.addAccBtn_Click);
            // 
            // saveBtn
            // 
            this.saveBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.saveBtn.Appearance.Options.UseFont = true;
            this.saveBtn.Location = new System.Drawing.Point(713, 17);
            this.saveBtn.Name = "saveBtn";
            this.saveBtn.Size = new System.Drawing.Size(221, 71);
            this.saveBtn.TabIndex = 4;
            this.saveBtn.Text = "Save";
            this.saveBtn.Click += new System.EventHandler(this.saveBtn_Click);
            // 
            // UcAccountsMgt
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.saveBtn);
            this.Controls.Add(this.addAccBtn);
            this.Controls.Add(this.addMainBtn);
            this.Controls.Add(this.gridControlAcc);
            this.Controls.Add(this.gridControlMain);
            this.Name = "UcAccountsMgt";
            this.Size = new System.Drawing.Size(1300, 700);
            this.Load += new System.EventHandler(this.UcAccountsMgt_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewMain)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlAcc)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewAcc)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.GridControl gridControlMain;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewMain;
        private DevExpress.XtraGrid.GridControl gridControlAcc;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewAcc;
        private DevExpress.XtraEditors.SimpleButton addMainBtn;
        private DevExpress.XtraEditors.SimpleButton addAccBtn;
        private DevExpress.XtraEditors.SimpleButton saveBtn;
    }
}
