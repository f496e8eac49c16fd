namespace ValvoFen.UControls
{
    partial class UcEditOldJVs
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Component Designer generated code

        /// <summary> 
        /// Required method for Designer support - do not modify 
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(UcEditOldJVs));
            this.printJVBtn = new DevExpress.XtraEditors.SimpleButton();
            this.reverseBtn = new DevExpress.XtraEditors.SimpleButton();
            this.jVIDTxt = new System.Windows.Forms.TextBox();
            this.showBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlOldJVs = new DevExpress.XtraGrid.GridControl();
            this.gridviewOldJVs = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.updateBtn = new DevExpress.XtraEditors.SimpleButton();
            this.gridControlDetails = new DevExpress.XtraGrid.GridControl();
            this.gridViewDetails = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAcc_Code = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDescription = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colreferance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colremarks = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepitAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCreditAmount = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurr = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCurrValue = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAmountEGP = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colLocation_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHotelName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTravelAgency = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colInsuranceComp = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSplit_Reference = new DevExpress.XtraGrid.Columns.GridColumn();
            this.label5 = new System.Windows.Forms.Label();
            this.jVDetailsEditBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetJV = new ValvoFen.DataSetsFdr.DataSetJV();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOldJVs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewOldJVs)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetails)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.jVDetailsEditBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetJV)).BeginInit();
            this.SuspendLayout();
            // 
            // printJVBtn
            // 
            this.printJVBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.printJVBtn.Appearance.Options.UseFont = true;
            this.printJVBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("printJVBtn.ImageOptions.Image")));
            this.printJVBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.printJVBtn.Location = new System.Drawing.Point(273, 16);
            this.printJVBtn.Name = "printJVBtn";
            this.printJVBtn.Size = new System.Drawing.Size(122, 53);
            this.printJVBtn.TabIndex = 452;
            this.printJVBtn.Text = "Print";
            this.printJVBtn.Click += new System.EventHandler(this.printJVBtn_Click);
            // 
            // reverseBtn
            // 
            this.reverseBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.reverseBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.reverseBtn.Appearance.Options.UseFont = true;
            this.reverseBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("reverseBtn.ImageOptions.Image")));
            this.reverseBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.reverseBtn.Location = new System.Drawing.Point(1096, 13);
            this.reverseBtn.Name = "reverseBtn";
            this.reverseBtn.Size = new System.Drawing.Size(187, 56);
            this.reverseBtn.TabIndex = 451;
            this.reverseBtn.Text = "Reverse To The Hold Table";
            this.reverseBtn.Click += new System.EventHandler(this.reverseBtn_Click);
            // 
            // jVIDTxt
            // 
            this.jVIDTxt.Location = new System.Drawing.Point(17, 48);
            this.jVIDTxt.Name = "jVIDTxt";
            this.jVIDTxt.Size = new System.Drawing.Size(122, 21);
            this.jVIDTxt.TabIndex = 449;
            this.jVIDTxt.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            // 
            // showBtn
            // 
            this.showBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.showBtn.Appearance.Options.UseFont = true;
            this.showBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("showBtn.ImageOptions.Image")));
            this.showBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.showBtn.Location = new System.Drawing.Point(145, 16);
            this.showBtn.Name = "showBtn";
            this.showBtn.Size = new System.Drawing.Size(122, 53);
            this.showBtn.TabIndex = 450;
            this.showBtn.Text = "Show";
            this.showBtn.Click += new System.EventHandler(this.showBtn_Click);
            // 
            // gridControlOldJVs
            // 
            this.gridControlOldJVs.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlOldJVs.Location = new System.Drawing.Point(17, 75);
            this.gridControlOldJVs.MainView = this.gridviewOldJVs;
            this.gridControlOldJVs.Name = "gridControlOldJVs";
            this.gridControlOldJVs.Size = new System.Drawing.Size(1266, 178);
            this.gridControlOldJVs.TabIndex = 448;
            this.gridControlOldJVs.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridviewOldJVs});
            // 
            // gridviewOldJVs
            // 
            this.gridviewOldJVs.GridControl = this.gridControlOldJVs;
            this.gridviewOldJVs.Name = "gridviewOldJVs";
            this.gridviewOldJVs.OptionsFind.AlwaysVisible = true;
            this.gridviewOldJVs.OptionsView.ShowGroupPanel = false;
            // 
            // updateBtn
            // 
            this.updateBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.updateBtn.Appearance.Options.UseFont = true;
            this.updateBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("updateBtn.ImageOptions.Image")));
            this.updateBtn.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.RightCenter;
            this.updateBtn.Location = new System.Drawing.Point(401, 16);
            this.updateBtn.Name = "updateBtn";
            this.updateBtn.Size = new System.Drawing.Size(254, 53);
            this.updateBtn.TabIndex = 453;
            this.updateBtn.Text = "Update";
            this.updateBtn.Click += new System.EventHandler(this.updateBtn_Click);
            // 
            // gridControlDetails
            // 
            this.gridControlDetails.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControlDetails.DataSource = this.jVDetailsEditBindingSource;
            this.gridControlDetails.Location = new System.Drawing.Point(17, 261);
            this.gridControlDetails.MainView = this.gridViewDetails;
            this.gridControlDetails.Name = "gridControlDetails";
            this.gridControlDetails.Size = new System.Drawing.Size(1266, 332);
            this.gridControlDetails.TabIndex = 454;
            this.gridControlDetails.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDetails});
            // 
            // gridViewDetails
            // 
            this.gridViewDetails.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colID,
            this.colAcc_Code,
            this.colDescription,
            this.colreferance,
            this.colremarks,
            this.colDepitAmount,
            this.colCreditAmount,
            this.colCurr,
            this.colCurrValue,
            this.colAmountEGP,
            this.colLocation_Name,
            this.colHotelName,
            this.colTravelAgency,
            this.colInsuranceComp,
            this.colSplit_Reference});
            this.gridViewDetails.GridControl = this.gridControlDetails;
            this.gridViewDetails.Name = "gridViewDetails";
            this.gridViewDetails.OptionsFind.AlwaysVisible = true;
            this.gridViewDetails.OptionsView.ShowGroupPanel = false;
            this.gridViewDetails.CellValueChanged += new DevExpress.XtraGrid.Views.Base.CellValueChangedEventHandler(this.gridViewDetails_CellValueChanged);
            // 
            // colID
            // 
            this.colID.FieldName = "ID";
            this.colID.Name = "colID";
            this.colID.Visible = true;
            this.colID.VisibleIndex = 0;
            // 
            // colAcc_Code
            // 
            this.colAcc_Code.FieldName = "Acc_Code";
            this.colAcc_Code.Name = "colAcc_Code";
            this.colAcc_Code.Visible = true;
            this.colAcc_Code.VisibleIndex = 1;
            // 
            // colDescription
            // 
            this.colDescription.FieldName = "Description";
            this.colDescription.Name = "colDescription";
            this.colDescription.Visible = true;
            this.colDescription.VisibleIndex = 2;
            // 
            // colreferance
            // 
            this.colreferance.FieldName = "referance";
            this.colreferance.Name = "colreferance";
            this.colreferance.Visible = true;
            this.colreferance.VisibleIndex = 3;
            // 
            // colremarks
            // 
            this.colremarks.FieldName = "remarks";
            this.colremarks.Name = "colremarks";
            this.colremarks.Visible = true;
            this.colremarks.VisibleIndex = 4;
            // 
            // colDepitAmount
            // 
            this.colDepitAmount.FieldName = "DepitAmount";
            this.colDepitAmount.Name = "colDepitAmount";
            this.colDepitAmount.Visible = true;
            this.colDepitAmount.VisibleIndex = 5;
            // 
            // colCreditAmount
            // 
            this.colCreditAmount.FieldName = "CreditAmount";
            this.colCreditAmount.Name = "colCreditAmount";
            this.colCreditAmount.Visible = true;
            this.colCreditAmount.VisibleIndex = 6;
            // 
            // colCurr
            // 
            this.colCurr.FieldName = "Curr";
            this.colCurr.Name = "colCurr";
            this.colCurr.Visible = true;
            this.colCurr.VisibleIndex = 7;
            // 
            // colCurrValue
            // 
            this.colCurrValue.FieldName = "CurrValue";
            this.colCurrValue.Name = "colCurrValue";
            this.colCurrValue.Visible = true;
            this.colCurrValue.VisibleIndex = 8;
            // 
            // colAmountEGP
            // 
            this.colAmountEGP.FieldName = "AmountEGP";
            this.colAmountEGP.Name = "colAmountEGP";
            // 
            // colLocation_Name
            // 
            this.colLocation_Name.FieldName = "Location_Name";
            this.colLocation_Name.Name = "colLocation_Name";
            this.colLocation_Name.Visible = true;
            this.colLocation_Name.VisibleIndex = 9;
            // 
            // colHotelName
            // 
            this.colHotelName.FieldName = "HotelName";
            this.colHotelName.Name = "colHotelName";
            this.colHotelName.Visible = true;
            this.colHotelName.VisibleIndex = 10;
            // 
            // colTravelAgency
            // 
            this.colTravelAgency.FieldName = "TravelAgency";
            this.colTravelAgency.Name = "colTravelAgency";
            this.colTravelAgency.Visible = true;
            this.colTravelAgency.VisibleIndex = 11;
            // 
            // colInsuranceComp
            // 
            this.colInsuranceComp.FieldName = "InsuranceComp";
            this.colInsuranceComp.Name = "colInsuranceComp";
            this.colInsuranceComp.Visible = true;
            this.colInsuranceComp.VisibleIndex = 12;
            // 
            // colSplit_Reference
            // 
            this.colSplit_Reference.FieldName = "Split_Reference";
            this.colSplit_Reference.Name = "colSplit_Reference";
            this.colSplit_Reference.Visible = true;
            this.colSplit_Reference.VisibleIndex = 13;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 9F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(17, 24);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(122, 21);
            this.label5.TabIndex = 455;
            this.label5.Text = "JV Number";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // jVDetailsEditBindingSource
            // 
            this.jVDetailsEditBindingSource.DataMember = "JVDetailsEdit";
            this.jVDetailsEditBindingSource.DataSource = this.dataSetJV;
            // 
            // dataSetJV
            // 
            this.dataSetJV.DataSetName = "DataSetJV";
            this.dataSetJV.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // UcEditOldJVs
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.AutoScroll = true;
            this.Controls.Add(this.label5);
            this.Controls.Add(this.gridControlDetails);
            this.Controls.Add(this.updateBtn);
            this.Controls.Add(this.printJVBtn);
            this.Controls.Add(this.reverseBtn);
            this.Controls.Add(this.jVIDTxt);
            this.Controls.Add(this.showBtn);
            this.Controls.Add(this.gridControlOldJVs);
            this.Name = "UcEditOldJVs";
            this.Size = new System.Drawing.Size(1300, 700);
            this.Load += new System.EventHandler(this.UcEditOldJVs_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlOldJVs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridviewOldJVs)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDetails)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.jVDetailsEditBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetJV)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private DevExpress.XtraEditors.SimpleButton printJVBtn;
        private DevExpress.XtraEditors.SimpleButton reverseBtn;
        private System.Windows.Forms.TextBox jVIDTxt;
        private DevExpress.XtraEditors.SimpleButton showBtn;
        private DevExpress.XtraGrid.GridControl gridControlOldJVs;
        private DevExpress.XtraGrid.Views.Grid.GridView gridviewOldJVs;
        private DevExpress.XtraEditors.SimpleButton updateBtn;
        private DevExpress.XtraGrid.GridControl gridControlDetails;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDetails;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.BindingSource jVDetailsEditBindingSource;
        private DataSetsFdr.DataSetJV dataSetJV;
        private DevExpress.XtraGrid.Columns.GridColumn colID;
        private DevExpress.XtraGrid.Columns.GridColumn colAcc_Code;
        private DevExpress.XtraGrid.Columns.GridColumn colDescription;
        private DevExpress.XtraGrid.Columns.GridColumn colreferance;
        private DevExpress.XtraGrid.Columns.GridColumn colremarks;
        private DevExpress.XtraGrid.Columns.GridColumn colDepitAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCreditAmount;
        private DevExpress.XtraGrid.Columns.GridColumn colCurr;
        private DevExpress.XtraGrid.Columns.GridColumn colCurrValue;
        private DevExpress.XtraGrid.Columns.GridColumn colAmountEGP;
        private DevExpress.XtraGrid.Columns.GridColumn colLocation_Name;
        private DevExpress.XtraGrid.Columns.GridColumn colHotelName;
        private DevExpress.XtraGrid.Columns.GridColumn colTravelAgency;
        private DevExpress.XtraGrid.Columns.GridColumn colInsuranceComp;
        private DevExpress.XtraGrid.Columns.GridColumn colSplit_Reference;
    }
}
