/*
 * Shows, for each current employee who has not resigned, how many vacation days fall in each month
 * of a chosen year, plus the year total, the allowance and what remains. The Load handler builds
 * the SQL connection from application settings and preselects the current year. Each Show click
 * calls RefreshTbl, which empties DataTable2 of the dataset, refills it from one query using the
 * selected year, and binds the grid to it. Load must run before RefreshTbl, because the connection
 * is only created there.
 */
using System;
using System.Linq;
using DevExpress.XtraEditors;
using System.Data.SqlClient;
using DevExpress.XtraGrid.Columns;

namespace ValvoFen.UControlsHR
{
    public partial class UcAttendCollected : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Set in the Load handler; SqlDataAdapter.Fill opens and closes it itself when it is
        /// closed.
        /// </summary>
        private System.Data.SqlClient.SqlConnection sqlConn;
        private string Qry;
        ValvoFen.ClassesFdr.DBClass DBObj = new ValvoFen.ClassesFdr.DBClass();
        /// <summary>
        /// DataTable2 of this dataset holds the result; its columns must match the query aliases 1
        /// to 12, Total, HolidaysPerYear and Remaining that the grid columns use.
        /// </summary>
        private DataSetAttendance ds = new DataSetAttendance();

        public UcAttendCollected()
        {
            InitializeComponent();
        }

        private void UcAttendCollected_Load(object sender, EventArgs e)
        {
            //Initialize SQL connection
            string connectionString = "Data Source=" + ValvoFen.Properties.Settings.Default["DBPath"].ToString() + ";Initial Catalog=" + ValvoFen.Properties.Settings.Default["DBName"].ToString() + ";"
                                    + "Persist Security Info=True;User ID=" + "sa" + ";Password=" + ValvoFen.Properties.Settings.Default["DBPass"].ToString();
            sqlConn = new System.Data.SqlClient.SqlConnection(connectionString);
            // This year string becomes the @Year parameter when Show is clicked.
            YearCombo.Text = DateTime.Now.Year.ToString();
        }

        private void RefreshTbl()
        {
            // Without clearing, Fill would add the new year's rows to those already loaded.
            ds.Tables["DataTable2"].Rows.Clear();
            // The subquery groups attendance by employee, period and status, so each group puts
            // its row count into the one month column its period matches, e.g. year 2024 and
            // period 202403 with status Vacation gives Month3 = count and 0 elsewhere, and
            // TotalYear gets the same count through LIKE '2024%'. The outer SUM merges those rows
            // per employee. COALESCE turns the nulls of employees with no attendance rows into 0.
            // Remaining is allowance minus total, e.g. 21 + 2 + 3 = 26 allowed and 5 taken gives
            // 21.
            Qry = "select Emp_Tbl.EmpID, Emp_Tbl.EmpName, Emp_Tbl.Location, Emp_Position_Tbl.Department, SUM(COALESCE(Vacations.Month1,0)) AS [1], SUM(COALESCE(Vacations.Month2,0)) AS [2], SUM(COALESCE(Vacations.Month3,0)) AS [3], SUM(COALESCE(Vacations.Month4,0)) AS [4], SUM(COALESCE(Vacations.Month5, 0)) AS[5], SUM(COALESCE(Vacations.Month6, 0)) AS[6], SUM(COALESCE(Vacations.Month7, 0)) AS[7], SUM(COALESCE(Vacations.Month8, 0)) AS[8], SUM(COALESCE(Vacations.Month9, 0)) AS[9], SUM(COALESCE(Vacations.Month10, 0)) AS[10], SUM(COALESCE(Vacations.Month11, 0)) AS[11], SUM(COALESCE(Vacations.Month12, 0)) AS[12], SUM(COALESCE(Vacations.TotalYear, 0)) AS[Total], (Emp_Tbl.holydaysPerYear + Emp_Tbl.extraHolydays + Emp_Tbl.transHolidays) AS [HolidaysPerYear], " +
                  "(Emp_Tbl.holydaysPerYear + Emp_Tbl.extraHolydays + Emp_Tbl.transHolidays - SUM(COALESCE(Vacations.TotalYear, 0))) AS [Remaining] " +
                  "from Emp_Tbl inner join Emp_Position_Tbl On Emp_Tbl.EmpID = Emp_Position_Tbl.EmpID " +
                  "" +
                  "Left join " +
                  "( Select Attendance_Tbl.EmpID, " +
                  " (CASE WHEN Attendance_Tbl.Period = @Year + '01' AND Attendance_Tbl.Status = 'Vacation' THEN COUNT(Attendance_Tbl.ID) ELSE 0 END) AS Month1, " +
                  " (CASE WHEN Attendance_Tbl.Period = @Year + '02' AND Attendance_Tbl.Status = 'Vacation' THEN COUNT(Attendance_Tbl.ID) ELSE 0 END) AS Month2, " +
                  " (CASE WHEN Attendance_Tbl.Period = @Year + '03' AND Attendance_Tbl.Status = 'Vacation' THEN COUNT(Attendance_Tbl.ID) ELSE 0 END) AS Month3, " +
                  " (CASE WHEN Attendance_Tbl.Period = @Year + '04' AND Attendance_Tbl.Status = 'Vacation' THEN COUNT(Attendance_Tbl.ID) ELSE 0 END) AS Month4, " +
                  " (CASE WHEN Attendance_Tbl.Period = @Year + '05' AND Attendance_Tbl.Status = 'Vacation' THEN COUNT(Attendance_Tbl.ID) ELSE 0 END) AS Month5, " +
                  " (CASE WHEN Attendance_Tbl.Period = @Year + '06' AND Attendance_Tbl.Status = 'Vacation' THEN COUNT(Attendance_Tbl.ID) ELSE 0 END) AS Month6, " +
                  " (CASE WHEN Attendance_Tbl.Period = @Year + '07' AND Attendance_Tbl.Status = 'Vacation' THEN COUNT(Attendance_Tbl.ID) ELSE 0 END) AS Month7, " +
                  " (CASE WHEN Attendance_Tbl.Period = @Year + '08' AND Attendance_Tbl.Status = 'Vacation' THEN COUNT(Attendance_Tbl.ID) ELSE 0 END) AS Month8, " +
                  " (CASE WHEN Attendance_Tbl.Period = @Year + '09' AND Attendance_Tbl.Status = 'Vacation' THEN COUNT(Attendance_Tbl.ID) ELSE 0 END) AS Month9, " +
                  " (CASE WHEN Attendance_Tbl.Period = @Year + '10' AND Attendance_Tbl.Status = 'Vacation' THEN COUNT(Attendance_Tbl.ID) ELSE 0 END) AS Month10, " +
                  " (CASE WHEN Attendance_Tbl.Period = @Year + '11' AND Attendance_Tbl.Status = 'Vacation' THEN COUNT(Attendance_Tbl.ID) ELSE 0 END) AS Month11, " +
                  " (CASE WHEN Attendance_Tbl.Period = @Year + '12' AND Attendance_Tbl.Status = 'Vacation' THEN COUNT(Attendance_Tbl.ID) ELSE 0 END) AS Month12, " +
                  " (CASE WHEN Attendance_Tbl.Period Like @Year + '%' AND Attendance_Tbl.Status = 'Vacation' THEN COUNT(Attendance_Tbl.ID) ELSE 0 END) AS TotalYear " +
                  " From Attendance_Tbl Group By Attendance_Tbl.EmpID, Attendance_Tbl.Period, Attendance_Tbl.Status " +
                  ") Vacations On Vacations.EmpID = Emp_Tbl.EmpID Where Emp_Position_Tbl.Status_ = 'Current' AND Emp_Tbl.resigned = 'False' group by Emp_Tbl.EmpID, Emp_Tbl.EmpName, Emp_Tbl.Location, Emp_Position_Tbl.Department, (Emp_Tbl.holydaysPerYear + Emp_Tbl.extraHolydays + Emp_Tbl.transHolidays)";
            SqlDataAdapter sqlAdapter = new SqlDataAdapter(Qry, sqlConn);
            // The parameter is a string, so SQL joins it to the month suffix as text.
            sqlAdapter.SelectCommand.Parameters.AddWithValue("@Year", YearCombo.Text);
            sqlAdapter.Fill(ds.Tables["DataTable2"]);
            // Binds the table directly, replacing the binding source set in the designer.
            gridControl1.DataSource = ds.Tables["DataTable2"];
        }

        private void showBtn_Click(object sender, EventArgs e)
        {
            // Each click reruns the query for the year currently shown in the combo box.
            RefreshTbl();
        }
    }
}
