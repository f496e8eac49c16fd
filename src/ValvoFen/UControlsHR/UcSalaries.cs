/*
 * Shows one pay period's salary grid and lets the user drill into one employee's deduction
 * details. Each current, non-resigned employee gets a row summed from their deduction records for
 * the period. Changing the period or the name filter calls RefreshPage, which empties and refills
 * the shared dsOfSalaries table. Double-clicking a row stores EmpID, which the four detail queries
 * and the selected-employee print then read. Printing opens HRPrintFrm in a mode chosen from the
 * check box and radio buttons.
 */
using System;
using System.Data;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValvoFen.ClassesFdr;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;


namespace ValvoFen.UControlsHR
{
    public partial class UcSalaries : XtraUserControl
    {
        public UcSalaries()
        {
            InitializeComponent();
        }

        DBClass sqlDBObj = new DBClass();

        string Qry;
        HRDataSet dsOfSalaries = new HRDataSet();
        string rowEmpID;
        DataTable EmbTable;
        DataTable EmbSalaries;
        DataRow[] checkExistingTbl;
        string periodOfThisDay;
        /// <summary>
        /// Set only by gridView1_DoubleClick; it stays 0 until a row is double-clicked, so detail
        /// queries and the selected-employee print use 0 before then.
        /// </summary>
        int EmpID;

        /// <summary>
        /// Doubles single quotes so text can sit inside a quoted SQL literal, e.g. O'Neil becomes
        /// O''Neil; null is returned as is.
        /// </summary>
        static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }

        private void UcSalaries_Load(object sender, EventArgs e)
        {
            // Periods are sorted newest first, so the first item is the latest period.
            periodCombo.DataSource = sqlDBObj.dataget("Select Period From Periods_Tbl Order By Period DESC", "get");
            periodCombo.DisplayMember = "Period";
            periodCombo.ValueMember = "Period";
            // Called directly so the grid is filled for the initially bound period; setting Text
            // next selects GeneralVarClass.Period, which refreshes again if it picks a different
            // item.
            periodCombo_SelectedIndexChanged(periodCombo, EventArgs.Empty);
            periodCombo.Text = GeneralVarClass.Period;
        }

        DataTable salariesDT;

        void RefreshPage()
        {
            // Emptied first so each refresh replaces the rows instead of appending to them.
            dsOfSalaries.Tables["SalariesTbl"].Rows.Clear();
            // The left join keeps employees with no deduction rows in the period; COALESCE then
            // gives them the chosen period and zero amounts. Total_Salary is basic + allowances −
            // deductions − taxes − insurance, e.g. 5000+300+200+100−250−400−350 = 4600. An empty
            // name box matches every name through LIKE '%%'.
            Qry = "Select Emp_Tbl.EmpID, COALESCE((SalaryGroup.Period), '" + EscapeSql(periodCombo.Text) + "') AS [Period], Emp_Tbl.EmpName, Emp_Position_Tbl.Department, Emp_Position_Tbl.Position, COALESCE((SalaryGroup.BasicSalary), 0) AS[Salary], COALESCE(SalaryGroup.Accom_Allowance, 0) AS[Accom_Allowance], COALESCE(SalaryGroup.Meals_Allowance, 0) AS[Meals_Allowance], COALESCE(SalaryGroup.Trans_Allowance, 0) AS[Trans_Allowance], COALESCE(SalaryGroup.Deductions, 0) AS[Deductions], COALESCE(SalaryGroup.InsuranceAmount, 0) AS[InsuranceAmount], COALESCE(SalaryGroup.TaxesAmount, 0) AS[TaxesAmount], COALESCE((SalaryGroup.BasicSalary + SalaryGroup.Accom_Allowance + SalaryGroup.Meals_Allowance + SalaryGroup.Trans_Allowance - SalaryGroup.Deductions - SalaryGroup.TaxesAmount - SalaryGroup.InsuranceAmount), 0) AS[Total_Salary], Emp_Tbl.CST From Emp_Tbl inner join Emp_Position_Tbl ON Emp_Tbl.EmpID = Emp_Position_Tbl.EmpID left join(Select Emp_Deductions_Tbl.EmpID, Emp_Deductions_Tbl.Period, COALESCE((SUM(Emp_Deductions_Tbl.AbsentAmount)+SUM(Emp_Deductions_Tbl.PenalityAmount) + SUM(Emp_Deductions_Tbl.SickLeaveAmount) + SUM(Emp_Deductions_Tbl.CLAmount) + SUM(Emp_Deductions_Tbl.advAmount)) , 0) AS[Deductions], COALESCE(SUM(Emp_Deductions_Tbl.BasicSalary + Emp_Deductions_Tbl.IncreaseBeforeYear + Emp_Deductions_Tbl.IncreaseThisYear), 0) AS[BasicSalary], COALESCE(SUM(Emp_Deductions_Tbl.Trans_Allowance), 0) AS[Trans_Allowance], COALESCE(SUM(Emp_Deductions_Tbl.Accom_Allowance), 0) AS[Accom_Allowance], COALESCE(SUM(Emp_Deductions_Tbl.Meals_Allowance), 0) AS[Meals_Allowance], COALESCE(SUM(Emp_Deductions_Tbl.InsuranceAmount), 0) AS[InsuranceAmount], COALESCE(SUM(Emp_Deductions_Tbl.TaxesAmount), 0) AS[TaxesAmount] From Emp_Deductions_Tbl Where Emp_Deductions_Tbl.Period = '" + EscapeSql(periodCombo.Text) + "' Group By Emp_Deductions_Tbl.EmpID, Emp_Deductions_Tbl.Period) SalaryGroup On Emp_Tbl.EmpID = SalaryGroup.EmpID Where Emp_Position_Tbl.Status_ = 'Current' AND Emp_Tbl.EmpName Like '%"+EscapeSql(empNameTxt.Text)+"%' AND Emp_Tbl.resigned = 'False'";

            salariesDT = sqlDBObj.dataget(Qry, "get");
            for (int i = 0; i < salariesDT.Rows.Count; i++)
            {
                dsOfSalaries.Tables["SalariesTbl"].Rows.Add();
                // Copies the first 14 result columns by position, so the query's column order must
                // match the SalariesTbl columns.
                for (int j = 0; j <= 13; j++)
                {
                    dsOfSalaries.Tables["SalariesTbl"].Rows[i][j] = salariesDT.Rows[i][j];
                }
            }

            gridControl1.DataSource = dsOfSalaries.Tables["SalariesTbl"];
            gridView1.OptionsBehavior.Editable = false;
            // Hides EmpID, Period and CST by index, which depends on the same column order; EmpID
            // stays readable from the row.
            gridView1.Columns[0].Visible = false;
            gridView1.Columns[1].Visible = false;
            gridView1.Columns[2].Width = 200;
            gridView1.Columns[13].Visible = false;
        }

        void ShowPenalities()
        {
            // Lists only this employee's records in the selected period with a positive penalty
            // amount; columns 0 and 1 (ID, EmpID) are hidden.
            PenDataGridView2.DataSource = sqlDBObj.dataget("Select ID, EmpID, PenalityDays, PenalityAmount, PenDetails, Pen_Date From Emp_Deductions_Tbl Where (EmpID = " + EmpID + ") AND (Period = '" + EscapeSql(periodCombo.Text) + "') AND (PenalityAmount > 0)", "get");
            PenDataGridView2.Columns[0].Visible = false;
            PenDataGridView2.Columns[1].Visible = false;
        }

        void ShowAbsents()
        {
            // Same pattern as the penalties list, keeping only records with a positive absence
            // amount.
            absDataGridView.DataSource = sqlDBObj.dataget("Select ID, EmpID, AbsentDays, AbsentAmount, AbsDetails, AbsFromDate, AbsToDate From Emp_Deductions_Tbl Where (EmpID = " + EmpID + ") AND (Period = '" + EscapeSql(periodCombo.Text) + "') AND (AbsentAmount > 0)", "get");
            absDataGridView.Columns[0].Visible = false;
            absDataGridView.Columns[1].Visible = false;
        }

        void ShowsickLeaves()
        {
            // Same pattern, keeping only records with a positive sick-leave amount.
            sickDataGridView.DataSource = sqlDBObj.dataget("Select ID, EmpID, SickLeaveDays, SickLeaveAmount, SickDetails, SickFromDate, SickToDate From Emp_Deductions_Tbl Where (EmpID = " + EmpID + ") AND (Period = '" + EscapeSql(periodCombo.Text) + "') AND (SickLeaveAmount > 0)", "get");
            sickDataGridView.Columns[0].Visible = false;
            sickDataGridView.Columns[1].Visible = false;
        }

        void ShowCLs()
        {
            // Same pattern, keeping only records with a positive CL amount.
            clDataGridView.DataSource = sqlDBObj.dataget("Select ID, EmpID, CLAmount, CLDetails, CL_Date From Emp_Deductions_Tbl Where (EmpID = " + EmpID + ") AND (Period = '" + EscapeSql(periodCombo.Text) + "') AND (CLAmount > 0)", "get");
            clDataGridView.Columns[0].Visible = false;
            clDataGridView.Columns[1].Visible = false;
        }

        private void empNameTxt_TextChanged(object sender, EventArgs e)
        {
            RefreshPage();
        }
        private void periodCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            RefreshPage();
        }

        private void gridView1_DoubleClick(object sender, EventArgs e)
        {
            // Returns early when the grid is empty, before the focused row is read.
            if (gridView1.RowCount < 1) { return; }
            DataRowView rowView = (DataRowView)gridView1.GetFocusedRow();
            // Column 0 of the bound row is EmpID, even though that column is hidden in the grid.
            EmpID = Convert.ToInt32(rowView[0]);
            ShowPenalities();
            ShowAbsents();
            ShowsickLeaves();
            ShowCLs();
        }

        private void collectingCheck_CheckedChanged(object sender, EventArgs e)
        {
            // The employee choice is hidden while collecting, because the collected print passes 0
            // whatever is selected.
            if (collectingCheck.Checked)
            {
                allEmpRdo.Visible = false;
                selectedEmpRdo.Visible = false;
            }
            else
            {
                allEmpRdo.Visible = true;
                selectedEmpRdo.Visible = true;
            }
        }

        private void SalariesPrintBtn_Click(object sender, EventArgs e)
        {
            if (collectingCheck.Checked)
            {
                // Collected mode always passes employee 0 with the period text.
                HRPrintFrm salariesPrintFrm = new HRPrintFrm("Collected", 0, periodCombo.Text);
                salariesPrintFrm.Show();
            }
            else
            {
                if (allEmpRdo.Checked)
                {
                    // All employees are requested in detailed mode by passing 0 as the employee.
                    HRPrintFrm salariesPrintFrm = new HRPrintFrm("Detailed", 0, periodCombo.Text);
                    salariesPrintFrm.Show();
                }
                else
                {
                    // Uses the EmpID from the last double-clicked row, or 0 if none was
                    // double-clicked.
                    HRPrintFrm salariesPrintFrm = new HRPrintFrm("Detailed", EmpID, periodCombo.Text);
                    salariesPrintFrm.Show();
                }
            }
        }
    }
}
