namespace ValvoFen.UControlsSPAOpr
{
    partial class UcSimpleOprSPA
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

        #region Component Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcSimpleOprSPA));
            this.label3 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.toTxt = new System.Windows.Forms.DateTimePicker();
            this.fromTxt = new System.Windows.Forms.DateTimePicker();
            this.gridControlInv = new DevExpress.XtraGrid.GridControl();
            this.gridViewInv = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.showBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlSessions = new DevExpress.XtraGrid.GridControl();
            this.gridViewSessions = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.addNewSessionBtn = new DevExpress.XtraEditors.SimpleButton();
            this.label2 = new System.Windows.Forms.Label();
            this.sessionDate = new System.Windows.Forms.DateTimePicker();
            this.updateSessionsBtn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInv)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSessions)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSessions)).BeginInit();
            this.SuspendLayout();
            // 
            // label3
            // 
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label3.Location = new System.Drawing.Point(253, 11);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(92, 20);
            this.label3.TabIndex = 189;
            this.label3.Text = "To";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // label1
            // 
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label1.Location = new System.Drawing.Point(157, 11);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(92, 20);
            this.label1.TabIndex = 188;
            this.label1.Text = "From";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // toTxt
            // 
            this.toTxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.toTxt.Location = new System.Drawing.Point(255, 34);
            this.toTxt.Name = "toTxt";
            this.toTxt.Size = new System.Drawing.Size(90, 21);
            this.toTxt.TabIndex = 187;
            // 
            // fromTxt
            // 
            this.fromTxt.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.fromTxt.Location = new System.Drawing.Point(159, 34);
            this.fromTxt.Name = "fromTxt";
            this.fromTxt.Size = new System.Drawing.Size(90, 21);
            this.fromTxt.TabIndex = 186;
            // 
            // gridControlInv
            // 
            this.gridControlInv.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlInv.Location = new System.Drawing.Point(3, 61);
            this.gridControlInv.MainView = this.gridViewInv;
            this.gridControlInv.Name = "gridControlInv";
            this.gridControlInv.Size = new System.Drawing.Size(1294, 214);
            this.gridControlInv.TabIndex = 185;
            this.gridControlInv.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewInv});
            // 
            // gridViewInv
            // 
            this.gridViewInv.GridControl = this.gridControlInv;
            this.gridViewInv.Name = "gridViewInv";
            this.gridViewInv.OptionsBehavior.Editable = false;
            this.gridViewInv.FocusedRowChanged += new DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventHandler(this.gridViewInv_FocusedRowChanged);
            this.gridViewInv.ColumnFilterChanged += new System.EventHandler(this.gridViewInv_ColumnFilterChanged);
            this.gridViewInv.DoubleClick += new System.EventHandler(this.gridViewInv_DoubleClick);
            // 
            // showBtn
            // 
            this.showBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.showBtn.Appearance.Options.UseFont = true;
            this.showBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("showBtn.ImageOptions.Image")));
            this.showBtn.Location = new System.Drawing.Point(3, 5);
            this.showBtn.Name = "showBtn";
            this.showBtn.Size = new System.Drawing.Size(146, 50);
            this.showBtn.TabIndex = 190;
            this.showBtn.Text = "Show";
            this.showBtn.Click += new System.EventHandler(this.showBtn_Click);
            // 
            // gridControlSessions
            // 
            this.gridControlSessions.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
            | System.Windows.Forms.AnchorStyles.Left)
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlSessions.Location = new System.Drawing.Point(3, 337);
            this.gridControlSessions.MainView = this.gridViewSessions;
            this.gridControlSessions.Name = "gridControlSessions";
            this.gridControlSessions.Size = new System.Drawing.Size(1294, 360);
            this.gridControlSessions.TabIndex = 191;
            this.gridControlSessions.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewSessions});
            // 
            // gridViewSessions
            // 
            this.gridViewSessions.GridControl = this.gridControlSessions;
            this.gridViewSessions.Name = "gridViewSessions";
            // 
            // addNewSessionBtn
            // 
            this.addNewSessionBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.addNewSessionBtn.Appearance.Options.UseFont = true;
            this.addNewSessionBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("addNewSessionBtn.ImageOptions.Image")));
            this.addNewSessionBtn.Location = new System.Drawing.Point(3, 281);
            this.addNewSessionBtn.Name = "addNewSessionBtn";
            this.addNewSessionBtn.Size = new System.Drawing.Size(203, 50);
            this.addNewSessionBtn.TabIndex = 192;
            this.addNewSessionBtn.Text = "Add New Session";
            this.addNewSessionBtn.Click += new System.EventHandler(this.addNewSessionBtn_Click);
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label2.Location = new System.Drawing.Point(253, 288);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(92, 20);
            this.label2.TabIndex = 194;
            this.label2.Text = "Session Date";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // sessionDate
            // 
            this.sessionDate.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.sessionDate.Location = new System.Drawing.Point(255, 311);
            this.sessionDate.Name = "sessionDate";
            this.sessionDate.Size = new System.Drawing.Size(90, 21);
            this.sessionDate.TabIndex = 193;
            // 
            // updateSessionsBtn
            // 
            this.updateSessionsBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.updateSessionsBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.updateSessionsBtn.Appearance.Options.UseFont = true;
            this.updateSessionsBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("updateSessionsBtn.ImageOptions.Image")));
            this.updateSessionsBtn.Location = new System.Drawing.Point(1151, 282);
            this.updateSessionsBtn.Name = "updateSessionsBtn";
            this.updateSessionsBtn.Size = new System.Drawing.Size(146, 50);
            this.updateSessionsBtn.TabIndex = 195;
            this.updateSessionsBtn.Text = "Update";
            this.updateSessionsBtn.Click += new System.EventHandler(this.updateSessionsBtn_Click);
            // 
            // UcSimpleOprSPA
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.updateSessionsBtn);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.sessionDate);
            this.Controls.Add(this.addNewSessionBtn);
            this.Controls.Add(this.gridControlSessions);
            this.Controls.Add(this.showBtn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.toTxt);
            this.Controls.Add(this.fromTxt);
            this.Controls.Add(this.gridControlInv);
            this.Name = "UcSimpleOprSPA";
            this.Size = new System.Drawing.Size(1300, 700);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewInv)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlSessions)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewSessions)).EndInit();
            this.ResumeLayout(false);
        }

        #endregion

        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.DateTimePicker toTxt;
        private System.Windows.Forms.DateTimePicker fromTxt;
        private DevExpress.XtraGrid.GridControl gridControlInv;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewInv;
        private DevExpress.XtraEditors.SimpleButton showBtn;
        private DevExpress.XtraGrid.GridControl gridControlSessions;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewSessions;
        private DevExpress.XtraEditors.SimpleButton addNewSessionBtn;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.DateTimePicker sessionDate;
        private DevExpress.XtraEditors.SimpleButton updateSessionsBtn;
    }
}
