/*
 * Reads one period's rows from Emp_Deductions_Tbl, joined to each employee's current position,
 * binds them to an XtraReport and shows that in the document viewer. The constructor only stores
 * mode, employee id and period. The Load handler uses them to pick a per-employee summary or a
 * row-by-row detail query.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsHR
{
    public partial class HRPrintFrm : XtraForm
    {
        DBClass sqlDBObj = new DBClass();
        string mode, period;
        int empId;

        public HRPrintFrm(string mode0, int empId0, string period0)
        {
            InitializeComponent();
            mode = mode0;
            empId = empId0;
            period = period0;
        }

        private void HRPrintFrm_Load(object sender, EventArgs e)
        {
            // This FROM/WHERE tail is shared by both queries. The inner join on Status_ 'Current'
            // drops any employee without a current position row, and the period is quote-doubled
            // into its literal.
            string Qry = " From Emp_Deductions_Tbl D inner join Emp_Tbl On Emp_Tbl.EmpID = D.EmpID inner join Emp_Position_Tbl On Emp_Position_Tbl.EmpID = D.EmpID AND Emp_Position_Tbl.Status_ = 'Current' Where D.Period = '" + period.Replace("'", "''") + "'";
            DataTable dt;
            if (mode == "Collected")
            {
                dt = sqlDBObj.dataget("Select Emp_Tbl.EmpName, Emp_Position_Tbl.Department, Emp_Position_Tbl.Position, SUM(D.BasicSalary + D.IncreaseBeforeYear + D.IncreaseThisYear) AS Salary, SUM(D.Accom_Allowance + D.Meals_Allowance + D.Trans_Allowance) AS Allowances, " +
                    "SUM(D.PenalityAmount + D.AbsentAmount + D.SickLeaveAmount + D.CLAmount + D.advAmount) AS Deductions, SUM(D.InsuranceAmount) AS Insurance, SUM(D.TaxesAmount) AS Taxes" + Qry +
                    " Group By Emp_Tbl.EmpID, Emp_Tbl.EmpName, Emp_Position_Tbl.Department, Emp_Position_Tbl.Position Order By Emp_Tbl.EmpName", "get");
                // The DataTable evaluates Net per row, for example Salary 5000, Allowances 800,
                // Deductions 300, Insurance 200 and Taxes 150 give Net 5150.
                dt.Columns.Add("Net", typeof(decimal), "Salary + Allowances - Deductions - Insurance - Taxes");
            }
            else
            {
                // Any mode other than "Collected" lists individual deduction rows. An empId of 0
                // keeps all employees, and any other value filters to that EmpID.
                dt = sqlDBObj.dataget("Select Emp_Tbl.EmpName, Emp_Position_Tbl.Position, D.BasicSalary, D.IncreaseBeforeYear, D.IncreaseThisYear, D.Accom_Allowance, D.Meals_Allowance, D.Trans_Allowance, D.PenalityAmount, D.PenDetails, D.AbsentDays, D.AbsentAmount, " +
                    "D.SickLeaveDays, D.SickLeaveAmount, D.CLAmount, D.advAmount, D.InsuranceAmount, D.TaxesAmount" + Qry + (empId == 0 ? "" : " AND D.EmpID = " + empId) + " Order By Emp_Tbl.EmpName, D.ID", "get");
            }
            XtraReport report = new XtraReport { DataSource = dt, DisplayName = mode == "Collected" ? "Salaries" : "Salaries Details" };
            // The parameter carries the period string as passed in, not the quote-doubled form
            // used in the query.
            report.Parameters.Add(new DevExpress.XtraReports.Parameters.Parameter { Name = "Period", Value = period });
            documentViewer1.DocumentSource = report;
        }
    }
}
