/*
 * Records a status per employee and date in Attendance_Tbl. The combo lists employees not marked
 * resigned, and the grid shows the chosen employee's rows newest first. Add and Delete change
 * rows, then reload the grid.
 */
using System;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsHR
{
    public partial class UcAttendance : DevExpress.XtraEditors.XtraUserControl
    {
        public UcAttendance()
        {
            InitializeComponent();
        }
        DBClass DBObject = new DBClass();

        private void UcAttendance_Load(object sender, EventArgs e)
        {
            attDate.Value = GeneralVarClass.sysDate;
            statusCombo.SelectedIndex = 0;
            // DisplayMember and ValueMember are set before DataSource so that SelectedValue is the
            // EmpID value, which the `is int` checks test.
            empCombo.DisplayMember = "EmpName";
            empCombo.ValueMember = "EmpID";
            empCombo.DataSource = DBObject.dataget("Select EmpID, EmpName From Emp_Tbl Where resigned = 'False' Order By EmpName", "get");
        }

        void ShowAttendance()
        {
            gridControlAtt.DataSource = DBObject.dataget("Select * From Attendance_Tbl Where EmpID = " + Convert.ToString(empCombo.SelectedValue) + " Order By DateAtt DESC", "get");
            // Select * decides column order, so this hides whatever the table's first two columns
            // are.
            gridViewAtt.Columns[0].Visible = gridViewAtt.Columns[1].Visible = false;
        }

        private void empCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (empCombo.SelectedValue is int) { ShowAttendance(); }
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            if (!(empCombo.SelectedValue is int)) { return; }
            // A second row is refused when one exists for the same EmpID and DateAtt, matched on
            // the picker's full date-time text.
            if (DBObject.dataget("Select ID From Attendance_Tbl Where EmpID = " + empCombo.SelectedValue + " AND DateAtt = '" + attDate.Value.ToString() + "'", 0) != null)
            { MessageBox.Show(attDate.Value.ToShortDateString() + " is already recorded", "Attendance"); return; }
            // Period is the picker value formatted "yyyyMM", a six-digit year and month. RefNo is
            // written as 0.
            DBObject.saveway("Insert Into Attendance_Tbl (EmpID, DateAtt, Status, Period, RefNo) Values (" + empCombo.SelectedValue + " , '" + attDate.Value.ToString() + "' , '" + statusCombo.Text + "' , '" + attDate.Value.ToString("yyyyMM") + "' , 0)", "", 0);
            ShowAttendance();
        }

        private void deleteBtn_Click(object sender, EventArgs e)
        {
            if (gridViewAtt.RowCount < 1) { return; }
            // Only a row with RefNo 0 is deleted. The grid reloads even when another RefNo leaves
            // the row in place.
            DBObject.saveway("Delete From Attendance_Tbl Where RefNo = 0 AND ID = " + gridViewAtt.GetFocusedRowCellValue("ID"), "", 0);
            ShowAttendance();
        }
    }
}
