namespace ValvoFen.UControls
{
    partial class currenciesFrm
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(currenciesFrm));
            this.currTxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.rateVlaueTxt = new System.Windows.Forms.TextBox();
            this.addCurrBtn = new DevExpress.XtraEditors.SimpleButton();
            this.updateBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlCurr = new DevExpress.XtraGrid.GridControl();
            this.gridViewCurr = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCurr)).BeginInit();
            this.SuspendLayout();
            // 
            // currTxt
            // 
            this.currTxt.Location = new System.Drawing.Point(116, 19);
            this.currTxt.Name = "currTxt";
            this.currTxt.Size = new System.Drawing.Size(82, 21);
            this.currTxt.TabIndex = 455;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(22, 43);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 23);
            this.label7.TabIndex = 457;
            this.label7.Text = "Rate Value";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(22, 19);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(92, 23);
            this.label20.TabIndex = 454;
            this.label20.Text = "Currency";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rateVlaueTxt
            // 
            this.rateVlaueTxt.Location = new System.Drawing.Point(116, 43);
            this.rateVlaueTxt.Name = "rateVlaueTxt";
            this.rateVlaueTxt.Size = new System.Drawing.Size(82, 21);
            this.rateVlaueTxt.TabIndex = 456;
            this.rateVlaueTxt.Text = "0";
            this.rateVlaueTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // addCurrBtn
            // 
            this.addCurrBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.addCurrBtn.Appearance.Options.UseFont = true;
            this.addCurrBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addCurrBtn.ImageOptions.Image")));
            this.addCurrBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.addCurrBtn.Location = new System.Drawing.Point(204, 19);
            this.addCurrBtn.Name = "addCurrBtn";
            this.addCurrBtn.Size = new System.Drawing.Size(221, 71);
            this.addCurrBtn.TabIndex = 453;
            this.addCurrBtn.Text = "Add";
            this.addCurrBtn.Click += new System.EventHandler(this.addCurrBtn_Click);
            // 
            // updateBtn
            // 
            this.updateBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.updateBtn.Appearance.Options.UseFont = true;
            this.updateBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("updateBtn.ImageOptions.Image")));
            this.updateBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.updateBtn.Location = new System.Drawing.Point(25, 96);
            this.updateBtn.Name = "updateBtn";
            this.updateBtn.Size = new System.Drawing.Size(400, 71);
            this.updateBtn.TabIndex = 452;
            this.updateBtn.Text = "Update";
            // 
            // gridControlCurr
            // 
            this.gridControlCurr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlCurr.Location = new System.Drawing.Point(25, 173);
            this.gridControlCurr.MainView = this.gridViewCurr;
            this.gridControlCurr.Name = "gridControlCurr";
            this.gridControlCurr.Size = new System.Drawing.Size(400, 430);
            this.gridControlCurr.TabIndex = 451;
            this.gridControlCurr.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCurr});
            // 
            // gridViewCurr
            // 
            this.gridViewCurr.GridControl = this.gridControlCurr;
            this.gridViewCurr.Name = "gridViewCurr";
            // 
            // currenciesFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(700, 756);
            this.Controls.Add(this.currTxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.rateVlaueTxt);
            this.Controls.Add(this.addCurrBtn);
            this.Controls.Add(this.updateBtn);
            this.Controls.Add(this.gridControlCurr);
            this.Name = "currenciesFrm";
            this.Text = "currenciesFrm";
            this.Load += new System.EventHandler(this.currenciesFrm_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCurr)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.TextBox currTxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox rateVlaueTxt;
        private DevExpress.XtraEditors.SimpleButton addCurrBtn;
        private DevExpress.XtraEditors.SimpleButton updateBtn;
        private DevExpress.XtraGrid.GridControl gridControlCurr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCurr;
    }
}
