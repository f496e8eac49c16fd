namespace ValvoFen.UControlsHR
{
    partial class UcSalaries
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
            this.components = new System.ComponentModel.Container();
            this.salariesTblBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.colTotal_Salary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Taxes = new DevExpress.XtraGrid.Columns.GridColumn();
            this.Insurance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDeductions = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colTrans_Allowance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMeals_Allowance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAccom_Allowance = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSalary = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPosition = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDepartment = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpName = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPeriod = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEmpID = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colCST = new DevExpress.XtraGrid.Columns.GridColumn();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.salariesTblBindingSource1 = new System.Windows.Forms.BindingSource(this.components);
            this.collectingCheck = new System.Windows.Forms.CheckBox();
            this.allEmpRdo = new System.Windows.Forms.RadioButton();
            this.selectedEmpRdo = new System.Windows.Forms.RadioButton();
            this.SalariesPrintBtn = new System.Windows.Forms.Button();
            this.clDataGridView = new System.Windows.Forms.DataGridView();
            this.sickDataGridView = new System.Windows.Forms.DataGridView();
            this.absDataGridView = new System.Windows.Forms.DataGridView();
            this.periodCombo = new System.Windows.Forms.ComboBox();
            this.label17 = new System.Windows.Forms.Label();
            this.empNameTxt = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.PenDataGridView2 = new System.Windows.Forms.DataGridView();
            ((System.ComponentModel.ISupportInitialize)(this.salariesTblBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.salariesTblBindingSource1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.clDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.sickDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.absDataGridView)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PenDataGridView2)).BeginInit();
            this.SuspendLayout();
            // 
            // salariesTblBindingSource
            // 
            this.salariesTblBindingSource.DataMember = "SalariesTbl";
            // 
            // colTotal_Salary
            // 
            this.colTotal_Salary.FieldName = "Total_Salary";
            this.colTotal_Salary.Name = "colTotal_Salary";
            this.colTotal_Salary.Visible = true;
            this.colTotal_Salary.VisibleIndex = 12;
            // 
            // Taxes
            // 
            this.Taxes.Caption = "Taxes";
            this.Taxes.FieldName = "Taxes";
            this.Taxes.Name = "Taxes";
            this.Taxes.Visible = true;
            this.Taxes.VisibleIndex = 11;
            // 
            // Insurance
            // 
            this.Insurance.Caption = "Insurance";
            this.Insurance.FieldName = "Insurance";
            this.Insurance.Name = "Insurance";
            this.Insurance.Visible = true;
            this.Insurance.VisibleIndex = 10;
            // 
            // colDeductions
            // 
            this.colDeductions.FieldName = "Deductions";
            this.colDeductions.Name = "colDeductions";
            this.colDeductions.Visible = true;
            this.colDeductions.VisibleIndex = 9;
            // 
            // colTrans_Allowance
            // 
            this.colTrans_Allowance.FieldName = "Trans_Allowance";
            this.colTrans_Allowance.Name = "colTrans_Allowance";
            this.colTrans_Allowance.Visible = true;
            this.colTrans_Allowance.VisibleIndex = 8;
            // 
            // colMeals_Allowance
            // 
            this.colMeals_Allowance.FieldName = "Meals_Allowance";
            this.colMeals_Allowance.Name = "colMeals_Allowance";
            this.colMeals_Allowance.Visible = true;
            this.colMeals_Allowance.VisibleIndex = 7;
            // 
            // colAccom_Allowance
            // 
            this.colAccom_Allowance.FieldName = "Accom_Allowance";
            this.colAccom_Allowance.Name = "colAccom_Allowance";
            this.colAccom_Allowance.Visible = true;
            this.colAccom_Allowance.VisibleIndex = 6;
            // 
            // colSalary
            // 
            this.colSalary.FieldName = "Salary";
            this.colSalary.Name = "colSalary";
            this.colSalary.Visible = true;
            this.colSalary.VisibleIndex = 5;
            // 
            // colPosition
            // 
            this.colPosition.FieldName = "Position";
            this.colPosition.Name = "colPosition";
            this.colPosition.Visible = true;
            this.colPosition.VisibleIndex = 4;
            // 
            // colDepartment
            // 
            this.colDepartment.FieldName = "Department";
            this.colDepartment.Name = "colDepartment";
            this.colDepartment.Visible = true;
            this.colDepartment.VisibleIndex = 3;
            // 
            // colEmpName
            // 
            this.colEmpName.FieldName = "EmpName";
            this.colEmpName.Name = "colEmpName";
            this.colEmpName.Visible = true;
            this.colEmpName.VisibleIndex = 2;
            // 
            // colPeriod
            // 
            this.colPeriod.FieldName = "Period";
            this.colPeriod.Name = "colPeriod";
            this.colPeriod.Visible = true;
            this.colPeriod.VisibleIndex = 1;
            // 
            // colEmpID
            // 
            this.colEmpID.FieldName = "EmpID";
            this.colEmpID.Name = "colEmpID";
            this.colEmpID.Visible = true;
            this.colEmpID.VisibleIndex = 0;
            // 
            // colCST
            // 
            this.colCST.FieldName = "CST";
            this.colCST.Name = "colCST";
            this.colCST.Visible = true;
            this.colCST.VisibleIndex = 13;
            // 
            // gridView1
            // 
            this.gridView1.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colEmpID,
            this.colPeriod,
            this.colEmpName,
            this.colDepartment,
            this.colPosition,
            this.colSalary,
            this.colAccom_Allowance,
            this.colMeals_Allowance,
            this.colTrans_Allowance,
            this.colDeductions,
            this.Insurance,
            this.Taxes,
            this.colTotal_Salary,
            this.colCST});
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.GroupSummary.AddRange(new DevExpress.XtraGrid.GridSummaryItem[] {
            new DevExpress.XtraGrid.GridGroupSummaryItem(DevExpress.Data.SummaryItemType.Sum, "Total_Salary", null, "(Total_Salary: SUM={0:0.##})")});
            this.gridView1.Name = "gridView1";
            this.gridView1.OptionsSelection.MultiSelect = true;
            this.gridView1.DoubleClick += new System.EventHandler(this.gridView1_DoubleClick);
            // 
            // gridControl1
            // 
            this.gridControl1.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.gridControl1.DataSource = this.salariesTblBindingSource1;
            this.gridControl1.Location = new System.Drawing.Point(18, 96);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(1265, 320);
            this.gridControl1.TabIndex = 1070;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            // 
            // salariesTblBindingSource1
            // 
            this.salariesTblBindingSource1.DataMember = "SalariesTbl";
            // 
            // collectingCheck
            // 
            this.collectingCheck.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.collectingCheck.AutoSize = true;
            this.collectingCheck.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.collectingCheck.Location = new System.Drawing.Point(1067, 4);
            this.collectingCheck.Name = "collectingCheck";
            this.collectingCheck.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.collectingCheck.Size = new System.Drawing.Size(72, 17);
            this.collectingCheck.TabIndex = 1069;
            this.collectingCheck.Text = "Collecting";
            this.collectingCheck.UseVisualStyleBackColor = true;
            this.collectingCheck.CheckedChanged += new System.EventHandler(this.collectingCheck_CheckedChanged);
            // 
            // allEmpRdo
            // 
            this.allEmpRdo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.allEmpRdo.AutoSize = true;
            this.allEmpRdo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.allEmpRdo.Location = new System.Drawing.Point(1080, 77);
            this.allEmpRdo.Name = "allEmpRdo";
            this.allEmpRdo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.allEmpRdo.Size = new System.Drawing.Size(59, 17);
            this.allEmpRdo.TabIndex = 1068;
            this.allEmpRdo.Text = "All Emp";
            this.allEmpRdo.UseVisualStyleBackColor = true;
            // 
            // selectedEmpRdo
            // 
            this.selectedEmpRdo.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.selectedEmpRdo.AutoSize = true;
            this.selectedEmpRdo.Checked = true;
            this.selectedEmpRdo.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.selectedEmpRdo.Location = new System.Drawing.Point(1050, 50);
            this.selectedEmpRdo.Name = "selectedEmpRdo";
            this.selectedEmpRdo.RightToLeft = System.Windows.Forms.RightToLeft.Yes;
            this.selectedEmpRdo.Size = new System.Drawing.Size(89, 17);
            this.selectedEmpRdo.TabIndex = 1067;
            this.selectedEmpRdo.TabStop = true;
            this.selectedEmpRdo.Text = "Selected Emp";
            this.selectedEmpRdo.UseVisualStyleBackColor = true;
            // 
            // SalariesPrintBtn
            // 
            this.SalariesPrintBtn.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.SalariesPrintBtn.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.SalariesPrintBtn.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.SalariesPrintBtn.Location = new System.Drawing.Point(1145, 0);
            this.SalariesPrintBtn.Name = "SalariesPrintBtn";
            this.SalariesPrintBtn.Size = new System.Drawing.Size(138, 94);
            this.SalariesPrintBtn.TabIndex = 1066;
            this.SalariesPrintBtn.Text = "Print Salary";
            this.SalariesPrintBtn.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.SalariesPrintBtn.UseVisualStyleBackColor = true;
            this.SalariesPrintBtn.Click += new System.EventHandler(this.SalariesPrintBtn_Click);
            // 
            // clDataGridView
            // 
            this.clDataGridView.AllowUserToAddRows = false;
            this.clDataGridView.AllowUserToDeleteRows = false;
            this.clDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.clDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.clDataGridView.Location = new System.Drawing.Point(659, 564);
            this.clDataGridView.Name = "clDataGridView";
            this.clDataGridView.ReadOnly = true;
            this.clDataGridView.Size = new System.Drawing.Size(624, 136);
            this.clDataGridView.TabIndex = 1065;
            // 
            // sickDataGridView
            // 
            this.sickDataGridView.AllowUserToAddRows = false;
            this.sickDataGridView.AllowUserToDeleteRows = false;
            this.sickDataGridView.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
            this.sickDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.sickDataGridView.Location = new System.Drawing.Point(659, 422);
            this.sickDataGridView.Name = "sickDataGridView";
            this.sickDataGridView.ReadOnly = true;
            this.sickDataGridView.Size = new System.Drawing.Size(624, 136);
            this.sickDataGridView.TabIndex = 1064;
            // 
            // absDataGridView
            // 
            this.absDataGridView.AllowUserToAddRows = false;
            this.absDataGridView.AllowUserToDeleteRows = false;
            this.absDataGridView.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.absDataGridView.Location = new System.Drawing.Point(18, 564);
            this.absDataGridView.Name = "absDataGridView";
            this.absDataGridView.ReadOnly = true;
            this.absDataGridView.Size = new System.Drawing.Size(627, 136);
            this.absDataGridView.TabIndex = 1063;
            // 
            // periodCombo
            // 
            this.periodCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.periodCombo.FormattingEnabled = true;
            this.periodCombo.Location = new System.Drawing.Point(107, 69);
            this.periodCombo.Name = "periodCombo";
            this.periodCombo.Size = new System.Drawing.Size(103, 21);
            this.periodCombo.TabIndex = 1062;
            this.periodCombo.SelectedIndexChanged += new System.EventHandler(this.periodCombo_SelectedIndexChanged);
            // 
            // label17
            // 
            this.label17.BackColor = System.Drawing.Color.Transparent;
            this.label17.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label17.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label17.Location = new System.Drawing.Point(107, 46);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(103, 20);
            this.label17.TabIndex = 1061;
            this.label17.Text = "Period";
            this.label17.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // empNameTxt
            // 
            this.empNameTxt.Location = new System.Drawing.Point(20, 23);
            this.empNameTxt.Name = "empNameTxt";
            this.empNameTxt.Size = new System.Drawing.Size(276, 21);
            this.empNameTxt.TabIndex = 1060;
            this.empNameTxt.TextChanged += new System.EventHandler(this.empNameTxt_TextChanged);
            // 
            // label18
            // 
            this.label18.BackColor = System.Drawing.Color.Transparent;
            this.label18.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Bold);
            this.label18.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.label18.Location = new System.Drawing.Point(107, 0);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(103, 20);
            this.label18.TabIndex = 1059;
            this.label18.Text = "Emp Name";
            this.label18.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
            // 
            // PenDataGridView2
            // 
            this.PenDataGridView2.AllowUserToAddRows = false;
            this.PenDataGridView2.AllowUserToDeleteRows = false;
            this.PenDataGridView2.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.PenDataGridView2.Location = new System.Drawing.Point(18, 422);
            this.PenDataGridView2.Name = "PenDataGridView2";
            this.PenDataGridView2.ReadOnly = true;
            this.PenDataGridView2.Size = new System.Drawing.Size(627, 136);
            this.PenDataGridView2.TabIndex = 1058;
            // 
            // UcSalaries
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.collectingCheck);
            this.Controls.Add(this.allEmpRdo);
            this.Controls.Add(this.selectedEmpRdo);
            this.Controls.Add(this.SalariesPrintBtn);
            this.Controls.Add(this.clDataGridView);
            this.Controls.Add(this.sickDataGridView);
            this.Controls.Add(this.absDataGridView);
            this.Controls.Add(this.periodCombo);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.empNameTxt);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.PenDataGridView2);
            this.Controls.Add(this.gridControl1);
            this.Name = "UcSalaries";
            this.Size = new System.Drawing.Size(1300, 700);
            this.Load += new System.EventHandler(this.UcSalaries_Load);
            ((System.ComponentModel.ISupportInitialize)(this.salariesTblBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.salariesTblBindingSource1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.clDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.sickDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.absDataGridView)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PenDataGridView2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.BindingSource salariesTblBindingSource;
        private DevExpress.XtraGrid.Columns.GridColumn colTotal_Salary;
        private DevExpress.XtraGrid.Columns.GridColumn Taxes;
        private DevExpress.XtraGrid.Columns.GridColumn Insurance;
        private DevExpress.XtraGrid.Columns.GridColumn colDeductions;
        private DevExpress.XtraGrid.Columns.GridColumn colTrans_Allowance;
        private DevExpress.XtraGrid.Columns.GridColumn colMeals_Allowance;
        private DevExpress.XtraGrid.Columns.GridColumn colAccom_Allowance;
        private DevExpress.XtraGrid.Columns.GridColumn colSalary;
        private DevExpress.XtraGrid.Columns.GridColumn colPosition;
        private DevExpress.XtraGrid.Columns.GridColumn colDepartment;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpName;
        private DevExpress.XtraGrid.Columns.GridColumn colPeriod;
        private DevExpress.XtraGrid.Columns.GridColumn colEmpID;
        private DevExpress.XtraGrid.Columns.GridColumn colCST;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
        private DevExpress.XtraGrid.GridControl gridControl1;
        private System.Windows.Forms.BindingSource salariesTblBindingSource1;
        private System.Windows.Forms.CheckBox collectingCheck;
        private System.Windows.Forms.RadioButton allEmpRdo;
        private System.Windows.Forms.RadioButton selectedEmpRdo;
        private System.Windows.Forms.Button SalariesPrintBtn;
        private System.Windows.Forms.DataGridView clDataGridView;
        private System.Windows.Forms.DataGridView sickDataGridView;
        private System.Windows.Forms.DataGridView absDataGridView;
        private System.Windows.Forms.ComboBox periodCombo;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox empNameTxt;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.DataGridView PenDataGridView2;
    }
}
