namespace ValvoFen.UControlsHR
{
    partial class UcAttendCollected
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
            this.components = new System.ComponentModel.Container();
            this.colRemaining = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTotal = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col12 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col11 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col10 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col9 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col8 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col7 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col6 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col5 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col4 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col3 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col2 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.col1 = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Stock_Place = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colHolidaysPerYear = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.dataTable2BindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.YearCombo = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.showBtn = new DevExpress.XtraEditors.SimpleButton();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2BindingSource)).BeginInit();
            this.SuspendLayout();
            // 
            // colRemaining
            // 
            this.colRemaining.FieldName = "Remaining";
            this.colRemaining.Name = "colRemaining";
            this.colRemaining.Visible = true;
            this.colRemaining.VisibleIndex = 18;
            // 
            // colTotal
            // 
            this.colTotal.FieldName = "Total";
            this.colTotal.Name = "colTotal";
            this.colTotal.Visible = true;
            this.colTotal.VisibleIndex = 16;
            // 
            // col12
            // 
            this.col12.Caption = "Dec";
            this.col12.FieldName = "12";
            this.col12.Name = "col12";
            this.col12.Visible = true;
            this.col12.VisibleIndex = 15;
            // 
            // col11
            // 
            this.col11.Caption = "Nov";
            this.col11.FieldName = "11";
            this.col11.Name = "col11";
            this.col11.Visible = true;
            this.col11.VisibleIndex = 14;
            // 
            // col10
            // 
            this.col10.Caption = "Oct";
            this.col10.FieldName = "10";
            this.col10.Name = "col10";
            this.col10.Visible = true;
            this.col10.VisibleIndex = 13;
            // 
            // col9
            // 
            this.col9.Caption = "Sep";
            this.col9.FieldName = "9";
            this.col9.Name = "col9";
            this.col9.Visible = true;
            this.col9.VisibleIndex = 12;
            // 
            // col8
            // 
            this.col8.Caption = "Aug";
            this.col8.FieldName = "8";
            this.col8.Name = "col8";
            this.col8.Visible = true;
            this.col8.VisibleIndex = 11;
            // 
            // col7
            // 
            this.col7.Caption = "Jul";
            this.col7.FieldName = "7";
            this.col7.Name = "col7";
            this.col7.Visible = true;
            this.col7.VisibleIndex = 10;
            // 
            // col6
            // 
            this.col6.Caption = "Jun";
            this.col6.FieldName = "6";
            this.col6.Name = "col6";
            this.col6.Visible = true;
            this.col6.VisibleIndex = 9;
            // 
            // col5
            // 
            this.col5.Caption = "May";
            this.col5.FieldName = "5";
            this.col5.Name = "col5";
            this.col5.Visible = true;
            this.col5.VisibleIndex = 8;
            // 
            // col4
            // 
            this.col4.Caption = "Apr";
            this.col4.FieldName = "4";
            this.col4.Name = "col4";
            this.col4.Visible = true;
            this.col4.VisibleIndex = 7;
            // 
            // col3
            // 
            this.col3.Caption = "Mar";
            this.col3.FieldName = "3";
            this.col3.Name = "col3";
            this.col3.Visible = true;
            this.col3.VisibleIndex = 6;
            // 
            // col2
            // 
            this.col2.Caption = "Feb";
            this.col2.FieldName = "2";
            this.col2.Name = "col2";
            this.col2.Visible = true;
            this.col2.VisibleIndex = 5;
            // 
            // col1
            // 
            this.col1.Caption = "Jan";
            this.col1.FieldName = "1";
            this.col1.Name = "col1";
            this.col1.Visible = true;
            this.col1.VisibleIndex = 4;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 3;
            // 
            // Stock_Place
            // 
            this.Stock_Place.Caption = "Branch";
            this.Stock_Place.FieldName = "Location";
            this.Stock_Place.Name = "Stock_Place";
            this.Stock_Place.Visible = true;
            this.Stock_Place.VisibleIndex = 2;
            // 
            // colEmpName
            // 
            this.colEmpName.FieldName = "EmpName";
            this.colEmpName.Name = "colEmpName";
            this.colEmpName.Visible = true;
            this.colEmpName.VisibleIndex = 1;
            // 
            // colEmpID
            // 
            this.colEmpID.FieldName = "EmpID";
            this.colEmpID.Name = "colEmpID";
            this.colEmpID.Visible = true;
            this.colEmpID.VisibleIndex = 0;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmpID,
            this.colEmpName,
            this.Stock_Place,
            this.colDepartment,
            this.col1,
            this.col2,
            this.col3,
            this.col4,
            this.col5,
            this.col6,
            this.col7,
            this.col8,
            this.col9,
            this.col10,
            this.col11,
            this.col12,
            this.colTotal,
            this.colHolidaysPerYear,
            this.colRemaining});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Count, "EmpID", null, "(Emp ID: Count={0})")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsBehavior.Editable = false;
            this.gridView1.OptionsSelection.MultiSelect = true;
            // 
            // colHolidaysPerYear
            // 
            this.colHolidaysPerYear.FieldName = "HolidaysPerYear";
            this.colHolidaysPerYear.Name = "colHolidaysPerYear";
            this.colHolidaysPerYear.Visible = true;
            this.colHolidaysPerYear.VisibleIndex = 17;
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.dataTable2BindingSource;
            this.gridControl1.Location = new System.Drawing.Point(20, 104);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1260, 565);
            this.gridControl1.TabIndex = 1070;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // dataTable2BindingSource
            // 
            this.dataTable2BindingSource.DataMember = "DataTable2";
            // 
            // YearCombo
            // 
            this.YearCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.YearCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.YearCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.YearCombo.FormattingEnabled = true;
            this.YearCombo.Items.AddRange(new object[] {
            "2021",
            "2022",
            "2023",
            "2024",
            "2025",
            "2026",
            "2027",
            "2028",
            "2029",
            "2030",
            "2031",
            "2032"});
            this.YearCombo.Location = new System.Drawing.Point(225, 73);
            this.YearCombo.Name = "YearCombo";
            this.YearCombo.Size = new System.Drawing.Size(103, 21);
            this.YearCombo.TabIndex = 1069;
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(225, 50);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(103, 20);
            this.label17.TabIndex = 1068;
            this.label17.Text = "Year";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // showBtn
            // 
            this.showBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.showBtn.Appearance.Options.UseFont = true;
            this.showBtn.Location = new System.Drawing.Point(20, 31);
            this.showBtn.Name = "showBtn";
            this.showBtn.Size = new System.Drawing.Size(188, 67);
            this.showBtn.TabIndex = 1067;
            this.showBtn.Text = "Show";
            this.showBtn.Click += new System.EventHandler(this.showBtn_Click);
            // 
            // UcAttendCollected
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.gridControl1);
            this.Controls.Add(this.YearCombo);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.showBtn);
            this.Name = "UcAttendCollected";
            this.Size = new System.Drawing.Size(1300, 700);
            this.Load += new System.EventHandler(this.UcAttendCollected_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataTable2BindingSource)).EndInit();
            this.ResumeLayout(false);

        }

        private DevExpress.XtraGrid.Columns.GridColumn colRemaining;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal;
        private DevExpress.XtraGrid.Columns.GridColumn col12;
        private DevExpress.XtraGrid.Columns.GridColumn col11;
        private DevExpress.XtraGrid.Columns.GridColumn col10;
        private DevExpress.XtraGrid.Columns.GridColumn col9;
        private DevExpress.XtraGrid.Columns.GridColumn col8;
        private DevExpress.XtraGrid.Columns.GridColumn col7;
        private DevExpress.XtraGrid.Columns.GridColumn col6;
        private DevExpress.XtraGrid.Columns.GridColumn col5;
        private DevExpress.XtraGrid.Columns.GridColumn col4;
        private DevExpress.XtraGrid.Columns.GridColumn col3;
        private DevExpress.XtraGrid.Columns.GridColumn col2;
        private DevExpress.XtraGrid.Columns.GridColumn col1;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn Stock_Place;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpID;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.Columns.GridColumn colHolidaysPerYear;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource dataTable2BindingSource;
        private System.Windows.Forms.ComboBox YearCombo;
        private System.Windows.Forms.Label label17;
        private DevExpress.XtraEditors.SimpleButton showBtn;
    }
}
