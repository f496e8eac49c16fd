namespace ValvoFen.UControls
{
    partial class UcCurrencies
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcCurrencies));
            this.gridControlCurr = new DevExpress.XtraGrid.GridControl();
            this.gridViewCurr = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.updateBtn = new DevExpress.XtraEditors.SimpleButton();
            this.addCurrBtn = new DevExpress.XtraEditors.SimpleButton();
            this.currTxt = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.label20 = new System.Windows.Forms.Label();
            this.rateVlaueTxt = new System.Windows.Forms.TextBox();
            this.gridControlHist = new DevExpress.XtraGrid.GridControl();
            this.gridViewHist = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.showHisBtn = new DevExpress.XtraEditors.SimpleButton();
            this.fromDate = new System.Windows.Forms.DateTimePicker();
            this.label6 = new System.Windows.Forms.Label();
            this.toDate = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCurr)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHist)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHist)).BeginInit();
            this.SuspendLayout();
            // 
            // gridControlCurr
            // 
            this.gridControlCurr.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlCurr.Location = new System.Drawing.Point(18, 231);
            this.gridControlCurr.MainView = this.gridViewCurr;
            this.gridControlCurr.Name = "gridControlCurr";
            this.gridControlCurr.Size = new System.Drawing.Size(400, 455);
            this.gridControlCurr.TabIndex = 0;
            this.gridControlCurr.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewCurr});
            // 
            // gridViewCurr
            // 
            this.gridViewCurr.GridControl = this.gridControlCurr;
            this.gridViewCurr.Name = "gridViewCurr";
            // 
            // updateBtn
            // 
            this.updateBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.updateBtn.Appearance.Options.UseFont = true;
            this.updateBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("updateBtn.ImageOptions.Image")));
            this.updateBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.updateBtn.Location = new System.Drawing.Point(18, 154);
            this.updateBtn.Name = "updateBtn";
            this.updateBtn.Size = new System.Drawing.Size(400, 71);
            this.updateBtn.TabIndex = 445;
            this.updateBtn.Text = "Update";
            this.updateBtn.Click += new System.EventHandler(this.updateBtn_Click);
            // 
            // addCurrBtn
            // 
            this.addCurrBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.addCurrBtn.Appearance.Options.UseFont = true;
            this.addCurrBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addCurrBtn.ImageOptions.Image")));
            this.addCurrBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.addCurrBtn.Location = new System.Drawing.Point(197, 77);
            this.addCurrBtn.Name = "addCurrBtn";
            this.addCurrBtn.Size = new System.Drawing.Size(221, 71);
            this.addCurrBtn.TabIndex = 446;
            this.addCurrBtn.Text = "Add";
            this.addCurrBtn.Click += new System.EventHandler(this.addCurrBtn_Click);
            // 
            // currTxt
            // 
            this.currTxt.Location = new System.Drawing.Point(109, 77);
            this.currTxt.Name = "currTxt";
            this.currTxt.Size = new System.Drawing.Size(82, 21);
            this.currTxt.TabIndex = 448;
            // 
            // label7
            // 
            this.label7.BackColor = System.Drawing.Color.Transparent;
            this.label7.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label7.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label7.Location = new System.Drawing.Point(15, 101);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(92, 23);
            this.label7.TabIndex = 450;
            this.label7.Text = "Rate Value";
            this.label7.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label20
            // 
            this.label20.BackColor = System.Drawing.Color.Transparent;
            this.label20.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label20.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label20.Location = new System.Drawing.Point(15, 77);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(92, 23);
            this.label20.TabIndex = 447;
            this.label20.Text = "Currency";
            this.label20.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // rateVlaueTxt
            // 
            this.rateVlaueTxt.Location = new System.Drawing.Point(109, 101);
            this.rateVlaueTxt.Name = "rateVlaueTxt";
            this.rateVlaueTxt.Size = new System.Drawing.Size(82, 21);
            this.rateVlaueTxt.TabIndex = 449;
            this.rateVlaueTxt.Text = "0";
            this.rateVlaueTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // gridControlHist
            // 
            this.gridControlHist.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left)));
            this.gridControlHist.Location = new System.Drawing.Point(517, 231);
            this.gridControlHist.MainView = this.gridViewHist;
            this.gridControlHist.Name = "gridControlHist";
            this.gridControlHist.Size = new System.Drawing.Size(400, 455);
            this.gridControlHist.TabIndex = 451;
            this.gridControlHist.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewHist});
            // 
            // gridViewHist
            // 
            this.gridViewHist.GridControl = this.gridControlHist;
            this.gridViewHist.Name = "gridViewHist";
            this.gridViewHist.OptionsBehavior.Editable = false;
            // 
            // showHisBtn
            // 
            this.showHisBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.showHisBtn.Appearance.Options.UseFont = true;
            this.showHisBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("showHisBtn.ImageOptions.Image")));
            this.showHisBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.BottomCenter;
            this.showHisBtn.Location = new System.Drawing.Point(517, 154);
            this.showHisBtn.Name = "showHisBtn";
            this.showHisBtn.Size = new System.Drawing.Size(400, 71);
            this.showHisBtn.TabIndex = 452;
            this.showHisBtn.Text = "Show History";
            this.showHisBtn.Click += new System.EventHandler(this.showHisBtn_Click);
            // 
            // fromDate
            // 
            this.fromDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromDate.Location = new System.Drawing.Point(620, 76);
            this.fromDate.Name = "fromDate";
            this.fromDate.Size = new System.Drawing.Size(121, 21);
            this.fromDate.TabIndex = 454;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(514, 76);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 21);
            this.label6.TabIndex = 453;
            this.label6.Text = "From Date";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // toDate
            // 
            this.toDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toDate.Location = new System.Drawing.Point(620, 103);
            this.toDate.Name = "toDate";
            this.toDate.Size = new System.Drawing.Size(121, 21);
            this.toDate.TabIndex = 456;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(514, 103);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(100, 21);
            this.label1.TabIndex = 455;
            this.label1.Text = "To Date";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // UcCurrencies
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.toDate);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.fromDate);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.showHisBtn);
            this.Controls.Add(this.gridControlHist);
            this.Controls.Add(this.currTxt);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.rateVlaueTxt);
            this.Controls.Add(this.addCurrBtn);
            this.Controls.Add(this.updateBtn);
            this.Controls.Add(this.gridControlCurr);
            this.Name = "UcCurrencies";
            this.Size = new System.Drawing.Size(1300, 700);
            this.Load += new System.EventHandler(this.UcCurrencies_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewCurr)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlHist)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewHist)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gridControlCurr;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewCurr;
        private DevExpress.XtraEditors.SimpleButton updateBtn;
        private DevExpress.XtraEditors.SimpleButton addCurrBtn;
        private System.Windows.Forms.TextBox currTxt;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.TextBox rateVlaueTxt;
        private DevExpress.XtraGrid.GridControl gridControlHist;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewHist;
        private DevExpress.XtraEditors.SimpleButton showHisBtn;
        private System.Windows.Forms.DateTimePicker fromDate;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.DateTimePicker toDate;
        private System.Windows.Forms.Label label1;
    }
}
