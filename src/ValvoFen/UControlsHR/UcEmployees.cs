/*
 * Edits employees in the upper grid and the focused employee's current position row in the lower
 * grid. Each grid has its own DBClass instance, and its query is kept for the later "Update" call.
 * Saving pay also rewrites that employee's 'Salary' row in Emp_Deductions_Tbl for
 * GeneralVarClass.Period.
 */
using System;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsHR
{
    public partial class UcEmployees : DevExpress.XtraEditors.XtraUserControl
    {
        public UcEmployees()
        {
            InitializeComponent();
        }
        DBClass DBObject = new DBClass();
        DBClass DBObjectEmp = new DBClass();
        DBClass DBObjectPay = new DBClass();
        /// <summary>
        /// These are set by ShowEmployees and ShowPay and reused by the save handlers.
        /// </summary>
        string empQry, payQry, empID;

        private void UcEmployees_Load(object sender, EventArgs e)
        {
            ShowEmployees("");
        }

        void ShowEmployees(string whereClause)
        {
            empQry = "Select * From Emp_Tbl" + whereClause + " Order By EmpName";
            gridControlEmp.DataSource = DBObjectEmp.dataget(empQry, "get");
            gridViewEmp.Columns[0].OptionsColumn.AllowEdit = false;
            ShowPay();
        }

        void ShowPay()
        {
            empID = Convert.ToString(gridViewEmp.GetFocusedRowCellValue("EmpID"));
            // With no focused row, empID is empty and EmpID = 0 is queried in its place.
            payQry = "Select * From Emp_Position_Tbl Where EmpID = " + (empID == "" ? "0" : empID) + " AND Status_ = 'Current'";
            gridControlPay.DataSource = DBObjectPay.dataget(payQry, "get");
            gridViewPay.Columns[0].Visible = gridViewPay.Columns[1].Visible = false;
        }

        private void gridViewEmp_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            ShowPay();
        }

        private void addNewBtn_Click(object sender, EventArgs e)
        {
            DBObject.saveway("Insert Into Emp_Tbl (EmpName, HiringDate) Values ('New', '" + GeneralVarClass.sysDate.ToString() + "')", "", 0);
            // MAX(EmpID) is read right after the insert to link the new position row to the
            // employee just added.
            DBObject.saveway("Insert Into Emp_Position_Tbl (EmpID, Status_) Values (" + DBObject.dataget("Select MAX(EmpID) From Emp_Tbl", 0) + ", 'Current')", "", 0);
            // Filters to employees still named 'New', which brings the added row into view.
            ShowEmployees(" Where EmpName = 'New'");
        }

        private void updateBtn_Click(object sender, EventArgs e)
        {
            DBObjectEmp.dataget(empQry, "Update");
            MessageBox.Show("Done", "Save");
            ShowEmployees("");
        }

        private void savePayBtn_Click(object sender, EventArgs e)
        {
            // empID is empty when no employee row had focus at the last ShowPay.
            if (empID == "") { return; }
            DBObjectPay.dataget(payQry, "Update");
            // The delete and insert replace earlier 'Salary' rows for this employee and period
            // with a copy of the current position's pay, which HRPrintFrm reads by period.
            DBObject.saveway("Delete From Emp_Deductions_Tbl Where EmpID = " + empID + " AND Period = '" + GeneralVarClass.Period + "' AND PenDetails = 'Salary'", "", 0);
            DBObject.saveway("Insert Into Emp_Deductions_Tbl (EmpID, BasicSalary, IncreaseBeforeYear, IncreaseThisYear, Accom_Allowance, Meals_Allowance, Trans_Allowance, InsuranceAmount, TaxesAmount, PenDetails, Period) " +
                "Select EmpID, BasicSalary, IncreaseBeforeYear, IncreaseThisYear, Accom_Allowance, Meals_Allowance, Trans_Allowance, InsuranceAmount, TaxesAmount, 'Salary', '" + GeneralVarClass.Period + "' From Emp_Position_Tbl Where EmpID = " + empID + " AND Status_ = 'Current'", "", 0);
            MessageBox.Show("Done", "Save Pay");
            ShowPay();
        }
    }
}
