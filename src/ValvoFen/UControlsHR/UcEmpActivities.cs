/*
 * Lets the user pick an employee from a DevExpress grid and record, list and delete that
 * employee's vacation days, absences, sick leave, cash loans or salary advances, and penalties.
 * Selecting a row sets the shared fields empID, empStorePlace and basicSalary, then reloads every
 * list. The from and to pickers set daysCountTxt, and each change to it recomputes the absence and
 * sick amounts from basicSalary. Absence and sick entries write one Emp_Deductions_Tbl row, then
 * one Attendance_Tbl row per day whose RefNo is that row's ID, so deleting the deduction also
 * removes its days. Grid deletions use the row ID captured on CellEnter and run on the Delete key.
 */
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using System;
using System.Data.SqlClient;
using ValvoFen.ClassesFdr;
using System.Windows.Forms;

namespace ValvoFen.UControlsHR
{
    public partial class UcEmpActivities: DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// sqlDBObj runs every write, every single-value lookup and the employee list. sqlDBObj1
        /// fills the vacation and penalty grids, sqlDBObj2 the absence grid, sqlDBObj3 the sick
        /// grid and sqlDBObj4 the loan/advance grid.
        /// </summary>
        DBClass sqlDBObj = new DBClass();
        DBClass sqlDBObj1 = new DBClass();
        DBClass sqlDBObj2 = new DBClass();
        DBClass sqlDBObj3 = new DBClass();
        DBClass sqlDBObj4 = new DBClass();
        /// <summary>
        /// EmpTblSelection sets empID and empStorePlace, and they are pasted into every query.
        /// empID stays null until a row is selected, and ShowVacations checks for that.
        /// addDeductQry and checkDateExisting are scratch strings that each handler overwrites.
        /// </summary>
        private string showEmpQry, empID, empStorePlace, addDeductQry, checkDateExisting;
        /// <summary>
        /// Each *ID field holds the hidden ID of the row last entered in its grid, and 0 blocks the
        /// Delete key. RefNo holds the deduction ID just inserted, which ties attendance days to
        /// it.
        /// </summary>
        int vacID, RefNo, absID, sickID, clID, penID;
        int CheckPeriod(DateTime d)
        {
            int i;
            if (GeneralVarClass.Period == d.Year.ToString() + d.Month.ToString("00")) { i = 0; }
            else
            {
                if (Convert.ToInt32(d.Year.ToString() + d.Month.ToString("00")) < Convert.ToInt32(GeneralVarClass.Period)) { i = -1; } else { i = 1; }
            }
            return i;
        }
        public UcEmpActivities()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Gives the four-digit year followed by a two-digit month, so month 7 yields the year then
        /// "07". This matches the form of GeneralVarClass.Period that the other queries compare
        /// against.
        /// </summary>
        string GetPeriodFromDate(DateTime d0)
        {
            return d0.Year.ToString() + d0.Month.ToString("00");
        }
        /// <summary>
        /// Convert.ToInt16 makes non-numeric text or anything outside the Int16 range, such as
        /// "40000", come back as 0. The result is then widened to int.
        /// </summary>
        int CheckInteger(string x)
        {
            int x1; try { x1 = Convert.ToInt16(x); } catch { x1 = 0; };
            return x1;
        }
        decimal CheckDescimal(string y)
        {
            decimal y1; try { y1 = Math.Round(Convert.ToDecimal(y),2); } catch { y1 = 0M; };
            return y1;
        }
        /// <summary>
        /// Doubles each single quote so the text can sit inside a quoted SQL literal, so "it's"
        /// becomes "it''s". Null becomes an empty string.
        /// </summary>
        string SqlText(string s)
        {
            return s == null ? "" : s.Replace("'", "''");
        }
        /// <summary>
        /// resignedQry is either empty or a complete Where clause that is appended as is. Columns
        /// are hidden by position: 0 (EmpID) and 3 through 22 are hidden, leaving the name and
        /// location visible. Reordering the select list changes which columns show. The holiday
        /// columns must stay in it because ShowVacations reads them by name from the focused row.
        /// </summary>
        private void ShowEmpTable(string resignedQry)
        {
            showEmpQry = "Select EmpID, EmpName, Location, EmpNatonal_ID, BirthDate, Gender, Nationality, PhoneNumber, Address, HiringDate, holydaysPerYear, extraHolydays, transHolidays, CST , Education, Housing, SocialIns_No, SocialIns_StartDate, MedicalCer_ExpDate, Custodies, VaccineStatus, ResignationDate, resigned, Location From Emp_Tbl " + resignedQry;
            gridControlEmp.DataSource = sqlDBObj.dataget(showEmpQry, "get");
            this.gridViewEmp.OptionsBehavior.Editable = false;
            this.gridViewEmp.Columns[0].Visible = false;
            this.gridViewEmp.Columns[1].Width = 200; 
            for (int i = 3; i <= 22; i++)
            { this.gridViewEmp.Columns[i].Visible = false; }
        }
        /// <summary>
        /// Any combo text other than "All" or "Hired Only", including "Resigned Only", falls
        /// through to the resigned = 'True' filter.
        /// </summary>
        private void ShowEmpTbl()
        {
            if (refreshEmpTblCombo.Text == "All")
            {
                ShowEmpTable("");
            }
            else
            {
                if (refreshEmpTblCombo.Text == "Hired Only") { ShowEmpTable("Where resigned = 'False'"); }
                else { ShowEmpTable("Where resigned = 'True'"); }
            }
        }
        /// <summary>
        /// toDate gets sysDate first and then fromDate, so the days count is 1. fromDate's
        /// ValueChanged reaches ShowVacations, which returns early because empID is still null.
        /// Setting the DropDownList text selects "Hired Only", which raises SelectedIndexChanged
        /// and fills the employee grid.
        /// </summary>
        private void UcEmpActivities_Load(object sender, EventArgs e)
        {
            fromDate.Value = toDate.Value = GeneralVarClass.sysDate;
            refreshEmpTblCombo.Text = "Hired Only";
            fromStoreCombo1.DataSource = sqlDBObj.dataget("Select Save_Name From Mony_Saves_Tbl  Order By ID", "get");
            fromStoreCombo1.ValueMember = "Save_Name";
            fromStoreCombo1.DisplayMember = "Save_Name";

        }

        private void refreshEmpTblCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            ShowEmpTbl();
        }

        /// <summary>
        /// The null check on EmpName skips a focused row with no name value, such as when a filter
        /// leaves no rows. The salary is the sum of three columns from the employee's 'Current'
        /// position row.
        /// </summary>
        private void EmpTblSelection()
        {
            if (gridViewEmp.RowCount >= 1 && this.gridViewEmp.GetFocusedRowCellValue("EmpName") != null)
            {
                empNameTxt.Text = this.gridViewEmp.GetFocusedRowCellValue("EmpName").ToString();
                empID = this.gridViewEmp.GetFocusedRowCellValue("EmpID").ToString();
                empStorePlace = this.gridViewEmp.GetFocusedRowCellValue("Location").ToString();
                basicSalary = Convert.ToDecimal(sqlDBObj.dataget("Select (BasicSalary + IncreaseBeforeYear + IncreaseThisYear), EmpID, Status_ From Emp_Position_Tbl Where EmpID = " + empID + " AND Status_ = 'Current'", 0));
                // Called directly because basicSalary has just changed while daysCountTxt has not,
                // so its TextChanged event would not fire.
                daysCountTxt_TextChanged(null, null);
                // ShowPenalities, ShowAbsents and ShowsickLeaves each reset both pickers to
                // sysDate. ShowVacations runs last so its date-based list uses the reset fromDate.
                ShowPenalities();
                ShowAbsents();
                ShowsickLeaves();
                ShowCLs();
                ShowVacations();
            }
        }

        /// <summary>
        /// Filtering, focus changes and double-clicks all reload the selected employee through the
        /// same path.
        /// </summary>
        private void gridViewEmp_ColumnFilterChanged(object sender, EventArgs e)
        {
            EmpTblSelection();
        }

        private void gridViewEmp_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            EmpTblSelection();
        }

        private void gridViewEmp_DoubleClick(object sender, EventArgs e)
        {
            EmpTblSelection();
        }

        /// <summary>
        /// holyDaysCount is the yearly entitlement. basicSalary is the monthly figure that
        /// daysCountTxt_TextChanged divides by 30 or 120.
        /// </summary>
        int holyDaysCount;
        decimal basicSalary;
        /// <summary>
        /// Lists vacation days from fromDate onward, so fromDate_ValueChanged refreshes this grid.
        /// Balance is the sum of the three holiday columns minus this year's vacation rows, matched
        /// by a Period that starts with sysDate's year. For example, 21 + 2 + 0 = 23 days with 5
        /// already taken shows 18.
        /// </summary>
        private void ShowVacations()
        {
            if (empID == "" || empID == null) { return; }
            vacDataGridView.DataSource = sqlDBObj1.dataget("Select * From Attendance_Tbl Where (EmpID = " + empID + ") AND (DateAtt >= '" + fromDate.Value.ToString() + "') AND (Status = 'Vacation')", "get");
            vacDataGridView.Columns[0].Visible = false; vacDataGridView.Columns[1].Visible = false;
            holyDaysCount = Convert.ToInt32(gridViewEmp.GetFocusedRowCellValue("holydaysPerYear")) + Convert.ToInt32(gridViewEmp.GetFocusedRowCellValue("extraHolydays")) +
                Convert.ToInt32(gridViewEmp.GetFocusedRowCellValue("transHolidays"));
            holyDaysBalanceTxt.Text = (holyDaysCount - Convert.ToInt32(sqlDBObj.dataget("Select COUNT(ID) From Attendance_Tbl Where EmpID = " + empID + " AND Status = 'Vacation' " +
                " AND Period Like '" + GeneralVarClass.sysDate.Year.ToString() + "%'", 0))).ToString();
        }

        /// <summary>
        /// A count above the balance shows a message and sets daysCountTxt to "0", which also
        /// zeroes the absence and sick amounts. Each day gets its own Period, so 3 days starting on
        /// the 30th of a 31-day month land in two periods. Days that already have any attendance
        /// row are skipped with a message. RefNo '0' ties vacation days to no deduction.
        /// </summary>
        private void vacAddBtn_Click(object sender, EventArgs e)
        {
            if (Convert.ToInt32(daysCountTxt.Text) <= 0)
            { return; }
            if (Convert.ToInt32(daysCountTxt.Text) > Convert.ToInt32(holyDaysBalanceTxt.Text))
            { MessageBox.Show("Max Holydays", "Max Holydays"); daysCountTxt.Text = "0"; return; }
            for (int i = 0; i < Convert.ToInt16(daysCountTxt.Text); i++)
            {
                checkDateExisting = "Select * From Attendance_Tbl Where EmpID = " + empID + " AND DateAtt = '" + fromDate.Value.AddDays(i).ToString() + "'";
                if (sqlDBObj.dataget(checkDateExisting, 0) == null)
                {
                    addDeductQry = "Insert Into Attendance_Tbl (EmpID, DateAtt, Status, Period, RefNo) Values (" + empID + " , '" + fromDate.Value.AddDays(i).ToString() + "' , 'Vacation' , '" + GetPeriodFromDate(fromDate.Value.AddDays(i)) + "' , '0')";
                    sqlDBObj.saveway(addDeductQry, "", 0);
                }
                else { MessageBox.Show(fromDate.Value.AddDays(i).ToShortDateString() + "  هذا اليوم غياب او مرضى او اجازة مسبقة"); }
            }
            ShowVacations();
        }

        /// <summary>
        /// Column 0 is the hidden ID. Any conversion failure sets it to 0, which stops deletion.
        /// </summary>
        private void vacDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try { vacID = Convert.ToInt32(vacDataGridView[0, e.RowIndex].Value); }
            catch { vacID = 0; }
        }

        /// <summary>
        /// Removes only the single attendance row. The grid and balance refresh afterward.
        /// </summary>
        private void vacDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (vacID == 0) { return; }
            if(e.KeyCode == Keys.Delete)
            {
                sqlDBObj.saveway("Delete From Attendance_Tbl Where ID = " + vacID.ToString(), "", 0); ShowVacations();
            }
        }
        /// <summary>
        /// The deduction row is written first so its ID can be read back with MAX(ID) as RefNo for
        /// the attendance days. Days and amount go in as parameters. Every day uses
        /// GeneralVarClass.Period, not the day's own month. A day that already has a status, such
        /// as Vacation or Sick, is overwritten to Absent and re-pointed to this RefNo, with a
        /// message naming its former status.
        /// </summary>
        private void absAddBtn_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Confirm to add absence", "Absence", MessageBoxButtons.YesNo);
            if (dr == DialogResult.No)
            { return; }
            if (Convert.ToDecimal(absAmTxt.Text) <= 0) { return; }
            addDeductQry = "Insert Into Emp_Deductions_Tbl (EmpID, PenalityDays, PenalityAmount, PenDetails, AbsentDays, AbsentAmount, AbsDetails, AbsFromDate, AbsToDate, SickLeaveDays, SickLeaveAmount, SickDetails, CLAmount, CLDetails, Period) Values (" + empID + " , 0 , 0 , 'No', @Days , @Amount , '" + SqlText(absDetTxt.Text) + "' , '" + fromDate.Value.ToString() + "' , '" + toDate.Value.ToString() + "' , 0 , 0 , 'No' , 0 , 'No' , '" + GeneralVarClass.Period + "')";
            sqlDBObj.saveway(addDeductQry, "", 0, new SqlParameter("@Days", Convert.ToInt32(daysCountTxt.Text)), new SqlParameter("@Amount", Convert.ToDecimal(absAmTxt.Text)));
            RefNo = Convert.ToInt32(sqlDBObj.dataget("Select MAX(ID) From Emp_Deductions_Tbl", 0));
            for (int i = 0; i < Convert.ToInt16(daysCountTxt.Text); i++)
            {
                checkDateExisting = sqlDBObj.dataget("Select Status From Attendance_Tbl Where EmpID = " + empID + " AND DateAtt = '" + fromDate.Value.AddDays(i).ToString() + "'", 0);
                if (checkDateExisting == null)
                {
                    addDeductQry = "Insert Into Attendance_Tbl (EmpID, DateAtt, Status, Period, RefNo) Values (" + empID + " , '" + fromDate.Value.AddDays(i).ToString() + "' , 'Absent' , '" + GeneralVarClass.Period + "' , " + RefNo.ToString() + ")";
                    sqlDBObj.saveway(addDeductQry, "", 0);
                }
                else { sqlDBObj.saveway("Update Attendance_Tbl Set Status = 'Absent', RefNo = " + RefNo.ToString() + " Where EmpID = " + empID + " AND DateAtt = '" + fromDate.Value.AddDays(i).ToString() + "'", "", 0);
                    MessageBox.Show(fromDate.Value.AddDays(i).ToShortDateString() + " Was " + checkDateExisting + " But changed to be Absent"); }
            }
            ShowAbsents();
        }
        /// <summary>
        /// Lists only the current period's rows with a positive AbsentAmount. Resetting the pickers
        /// to sysDate brings the days count back to 1 and recomputes both amounts.
        /// </summary>
        private void ShowAbsents()
        {
            absDataGridView.DataSource = sqlDBObj2.dataget("Select ID, EmpID, AbsentDays, AbsentAmount, AbsDetails, AbsFromDate, AbsToDate From Emp_Deductions_Tbl Where (EmpID = " + empID + ") AND (Period = '" + GeneralVarClass.Period + "') AND (AbsentAmount > 0)", "get");
            absDataGridView.Columns[0].Visible = false; absDataGridView.Columns[1].Visible = false;
            fromDate.Value = toDate.Value = GeneralVarClass.sysDate;
            absDetTxt.Text = "";
        }

        private void absDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try { absID = Convert.ToInt32(absDataGridView[0, e.RowIndex].Value); }
            catch { absID = 0; }
        }

        /// <summary>
        /// Deletes the deduction, then every attendance day whose RefNo matches it. Vacation days
        /// carry RefNo 0 and are untouched. Days that were overwritten from another status are
        /// removed, not given back their earlier status.
        /// </summary>
        private void absDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (absID == 0) { return; }
            if (e.KeyCode == Keys.Delete)
            {
                sqlDBObj.saveway("Delete From Emp_Deductions_Tbl Where ID = " + absID.ToString(), "", 0);
                sqlDBObj.saveway("Delete From Attendance_Tbl Where RefNo = " + absID.ToString(), "", 0);
                ShowAbsents();
            }
        }

        /// <summary>
        /// Follows the same steps as absAddBtn_Click. The amount comes from the read-only
        /// sickAmTxt, which is a quarter of the absence rate, and the status written is 'Sick'.
        /// </summary>
        private void sickAddBtn_Click(object sender, EventArgs e)
        {
            DialogResult dr = MessageBox.Show("Confirm to add SickLeave", "SickLeave", MessageBoxButtons.YesNo);
            if (dr == DialogResult.No)
            { return; }
            if (Convert.ToDecimal(sickAmTxt.Text) <= 0) { return; }
            addDeductQry = "Insert Into Emp_Deductions_Tbl (EmpID, PenalityDays, PenalityAmount, PenDetails, AbsentDays, AbsentAmount, AbsDetails, SickLeaveDays, SickLeaveAmount, SickDetails, SickFromDate, SickToDate, CLAmount, CLDetails, Period) Values (" + empID + " , 0 , 0 , 'No', 0 , 0 , 'No' , @Days , @Amount , '" + SqlText(sickDetTxt.Text) + "' , '" + fromDate.Value.ToString() + "' , '" + toDate.Value.ToString() + "' , 0 , 'No' , '" + GeneralVarClass.Period + "')";
            sqlDBObj.saveway(addDeductQry, "", 0, new SqlParameter("@Days", Convert.ToInt32(daysCountTxt.Text)), new SqlParameter("@Amount", Convert.ToDecimal(sickAmTxt.Text)));
            RefNo = Convert.ToInt32(sqlDBObj.dataget("Select MAX(ID) From Emp_Deductions_Tbl", 0));
            for (int i = 0; i < Convert.ToInt16(daysCountTxt.Text); i++)
            {
                checkDateExisting = sqlDBObj.dataget("Select Status From Attendance_Tbl Where EmpID = " + empID + " AND DateAtt = '" + fromDate.Value.AddDays(i).ToString() + "'", 0);
                if(checkDateExisting == null)
                {
                    addDeductQry = "Insert Into Attendance_Tbl (EmpID, DateAtt, Status, Period, RefNo) Values (" + empID + " , '" + fromDate.Value.AddDays(i).ToString() + "' , 'Sick' , '" + GeneralVarClass.Period + "' , " + RefNo.ToString() + ")";
                    sqlDBObj.saveway(addDeductQry, "", 0);
                }
                else
                {
                    sqlDBObj.saveway("Update Attendance_Tbl Set Status = 'Sick', RefNo = " + RefNo.ToString() + " Where EmpID = " + empID + " AND DateAtt = '" + fromDate.Value.AddDays(i).ToString() + "'", "", 0);
                    MessageBox.Show(fromDate.Value.AddDays(i).ToShortDateString() + " Was " + checkDateExisting + " But changed to be Sick");
                }
            }
            ShowsickLeaves();
        }
        /// <summary>
        /// Lists the current period's rows with a positive SickLeaveAmount, then resets the pickers
        /// and the details box just as ShowAbsents does.
        /// </summary>
        private void ShowsickLeaves()
        {
            sickDataGridView.DataSource = sqlDBObj3.dataget("Select ID, EmpID, SickLeaveDays, SickLeaveAmount, SickDetails, SickFromDate, SickToDate From Emp_Deductions_Tbl Where (EmpID = " + empID + ") AND (Period = '" + GeneralVarClass.Period + "') AND (SickLeaveAmount > 0)", "get");
            sickDataGridView.Columns[0].Visible = false; sickDataGridView.Columns[1].Visible = false;
            fromDate.Value = toDate.Value = GeneralVarClass.sysDate;
            sickDetTxt.Text = "";
        }

        private void sickDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try { sickID = Convert.ToInt32(sickDataGridView[0, e.RowIndex].Value); }
            catch { sickID = 0; }
        }

        /// <summary>
        /// Removes the sick deduction and, by RefNo, the attendance days it wrote.
        /// </summary>
        private void sickDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (sickID == 0) { return; }
            if (e.KeyCode == Keys.Delete)
            {
                sqlDBObj.saveway("Delete From Emp_Deductions_Tbl Where ID = " + sickID.ToString(), "", 0);
                sqlDBObj.saveway("Delete From Attendance_Tbl Where RefNo = " + sickID.ToString(), "", 0);
                ShowsickLeaves();
            }
        }
        /// <summary>
        /// The checkbox chooses between the loan columns and the advance columns of the same table.
        /// The filter is != 0, so negative amounts are listed. In both selects column 4 is the date
        /// that clDataGridView_CellEnter reads.
        /// </summary>
        private void ShowCLs()
        {
            if (clChBox.Checked)
            { clDataGridView.DataSource = sqlDBObj4.dataget("Select ID, EmpID, CLAmount, CLDetails, CL_Date From Emp_Deductions_Tbl Where (EmpID = " + empID + ") AND (Period = '" + GeneralVarClass.Period + "') AND (CLAmount != 0)", "get"); }
            else { clDataGridView.DataSource = sqlDBObj4.dataget("Select ID, EmpID, advAmount, advDetails, adv_Date From Emp_Deductions_Tbl Where (EmpID = " + empID + ") AND (Period = '" + GeneralVarClass.Period + "') AND (advAmount != 0)", "get"); }
            clDataGridView.Columns[0].Visible = false; clDataGridView.Columns[1].Visible = false;
            clAmTxt.Text = "0"; clDetTxt.Text = "";
        }

        /// <summary>
        /// Only one add button is visible at a time. Both buttons share clAmTxt and clDetTxt, and
        /// the grid switches to match.
        /// </summary>
        private void clChBox_CheckedChanged(object sender, EventArgs e)
        {
            if (clChBox.Checked) { clAddBtn.Visible = true; advAddBtn.Visible = false; } else { clAddBtn.Visible = false; advAddBtn.Visible = true; }
            ShowCLs();
        }
        /// <summary>
        /// Any non-zero amount, including a negative one, is accepted. It writes the deduction row
        /// and an expenses row charged to the money save chosen in fromStoreCombo1, with item
        /// 'Advanced Salary'. Both rows carry sysDate and the same amount, which is what
        /// clDataGridView_KeyDown matches on to delete them together.
        /// </summary>
        private void advAddBtn_Click(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(clAmTxt.Text) != 0)
            {
                addDeductQry = "Insert Into Emp_Deductions_Tbl (EmpID, PenalityDays, PenalityAmount, PenDetails, AbsentDays, AbsentAmount, AbsDetails, SickLeaveDays, SickLeaveAmount, SickDetails, advAmount, advDetails, adv_Date, Period) Values (" + empID + " , 0 , 0 , 'No', 0 , 0 , 'No' , 0 , 0 , 'No' , " + Convert.ToDecimal(clAmTxt.Text).ToString() + " , '" + SqlText(clDetTxt.Text) + "' , '" + GeneralVarClass.sysDate.ToString() + "' , '" + GeneralVarClass.Period + "')";
                sqlDBObj.saveway(addDeductQry, "", 0);
                addDeductQry = "Insert Into expenses (amount, saveName, Exp_Details, Exp_Date, AddUser, period, Exp_Item, Emp_ID, Location) Values (" + Convert.ToDecimal(clAmTxt.Text).ToString() + " , '" + SqlText(fromStoreCombo1.Text) + "' , 'CL : ' + '" + SqlText(empNameTxt.Text) + "' , '" + GeneralVarClass.sysDate.ToString() + "' , '" + SqlText(GeneralVarClass.userName) + "' , '" + GeneralVarClass.Period + "', 'Advanced Salary' , " + empID + " , '" + SqlText(empStorePlace) + "')";
                sqlDBObj.saveway(addDeductQry, "", 0);
                ShowCLs();
            }
            else { MessageBox.Show("CL Amount is Zero", "Zero Payment"); }
        }

        /// <summary>
        /// Does the same as advAddBtn_Click but fills CLAmount, CLDetails and CL_Date, and tags the
        /// expense 'CL'. Both buttons store the details text as 'CL : ' followed by the employee
        /// name.
        /// </summary>
        private void clAddBtn_Click(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(clAmTxt.Text) != 0)
            {
                addDeductQry = "Insert Into Emp_Deductions_Tbl (EmpID, PenalityDays, PenalityAmount, PenDetails, AbsentDays, AbsentAmount, AbsDetails, SickLeaveDays, SickLeaveAmount, SickDetails, CLAmount, CLDetails, CL_Date, Period) Values (" + empID + " , 0 , 0 , 'No', 0 , 0 , 'No' , 0 , 0 , 'No' , " + Convert.ToDecimal(clAmTxt.Text).ToString() + " , '" + SqlText(clDetTxt.Text) + "' , '" + GeneralVarClass.sysDate.ToString() + "' , '" + GeneralVarClass.Period + "')";
                sqlDBObj.saveway(addDeductQry, "", 0);
                addDeductQry = "Insert Into expenses (amount, saveName, Exp_Details, Exp_Date, AddUser, period, Exp_Item, Emp_ID, Location) Values (" + Convert.ToDecimal(clAmTxt.Text).ToString() + " , '" + SqlText(fromStoreCombo1.Text) + "' , 'CL : ' + '" + SqlText(empNameTxt.Text) + "' , '" + GeneralVarClass.sysDate.ToString() + "' , '" + SqlText(GeneralVarClass.userName) + "' , '" + GeneralVarClass.Period + "', 'CL' , " + empID + " , '"+ SqlText(empStorePlace) + "')";
                sqlDBObj.saveway(addDeductQry, "", 0);
                ShowCLs();
            }
            else { MessageBox.Show("CL Amount is Zero", "Zero Payment"); }
        }
        /// <summary>
        /// Holds the date of the row last entered. If the date can't be converted, the catch sets
        /// clID to 0, so that row can't be deleted.
        /// </summary>
        DateTime selectedClDate;
        private void clDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try { clID = Convert.ToInt32(clDataGridView[0, e.RowIndex].Value); selectedClDate = Convert.ToDateTime(clDataGridView[4, e.RowIndex].Value); }
            catch { clID = 0; }
        }

        /// <summary>
        /// Deletion is allowed only on the same calendar day as sysDate. The expenses row is found
        /// by employee, amount, date and item, and the highest matching ID is removed, so one of
        /// several identical entries goes. The deduction row is then deleted.
        /// </summary>
        private void clDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (clID == 0) { return; }
            if (e.KeyCode == Keys.Delete)
            {
                if (selectedClDate.ToShortDateString() == GeneralVarClass.sysDate.ToShortDateString())
                {
                    sqlDBObj.saveway("Delete From expenses Where ID = (Select MAX(expenses.ID) From expenses, Emp_Deductions_Tbl D Where D.ID = " + clID.ToString() + " AND expenses.Emp_ID = D.EmpID AND " +
                        (clChBox.Checked ? "expenses.amount = D.CLAmount AND expenses.Exp_Date = D.CL_Date AND expenses.Exp_Item = 'CL')" : "expenses.amount = D.advAmount AND expenses.Exp_Date = D.adv_Date AND expenses.Exp_Item = 'Advanced Salary')"), "", 0);
                    sqlDBObj.saveway("Delete From Emp_Deductions_Tbl Where ID = " + clID.ToString(), "", 0);
                    ShowCLs();
                }
                else { MessageBox.Show("You can't delete out of the same date", "Not the same date"); }
            }
        }
        /// <summary>
        /// Lists the current period's rows with a positive PenalityAmount, then resets the pickers
        /// and clears the details box.
        /// </summary>
        private void ShowPenalities()
        {
            penDataGridView.DataSource = sqlDBObj1.dataget("Select ID, EmpID, PenalityDays, PenalityAmount, PenDetails, Pen_Date From Emp_Deductions_Tbl Where (EmpID = " + empID + ") AND (Period = '" + GeneralVarClass.Period + "') AND (PenalityAmount > 0)", "get");
            penDataGridView.Columns[0].Visible = false; penDataGridView.Columns[1].Visible = false;
            fromDate.Value = toDate.Value = GeneralVarClass.sysDate;
            penDetTxt.Text = "";
        }
        /// <summary>
        /// Only positive amounts are saved. Days go through CheckInteger, so bad text is stored as
        /// 0. No attendance rows are written, so deleting a penalty removes just its deduction row.
        /// </summary>
        private void penAddBtn_Click(object sender, EventArgs e)
        {
            if (Convert.ToDecimal(penAmTxt.Text) > 0)
            {
                addDeductQry = "Insert Into Emp_Deductions_Tbl (EmpID, PenalityDays, PenalityAmount, PenDetails, Pen_Date, AbsentDays, AbsentAmount, AbsDetails, SickLeaveDays, SickLeaveAmount, SickDetails, CLAmount, CLDetails, Period) Values (" + empID + " , " + CheckInteger(penDaysTxt.Text).ToString() + " , " + Convert.ToDecimal(penAmTxt.Text).ToString() + " , '" + SqlText(penDetTxt.Text) + "', '" + GeneralVarClass.sysDate.ToString() + "' , 0 , 0 , 'No' , 0 , 0 , 'No' , 0 , 'No' , '" + GeneralVarClass.Period + "')";
                sqlDBObj.saveway(addDeductQry, "", 0);
                ShowPenalities();
            }
        }

        private void penDataGridView_CellEnter(object sender, DataGridViewCellEventArgs e)
        {
            try { penID = Convert.ToInt32(penDataGridView[0, e.RowIndex].Value); }
            catch { penID = 0; }
        }

        /// <summary>
        /// Deletes the penalty deduction by the ID captured on CellEnter, then reloads the grid.
        /// </summary>
        private void penDataGridView_KeyDown(object sender, KeyEventArgs e)
        {
            if (penID == 0) { return; }
            if (e.KeyCode == Keys.Delete)
            {
                sqlDBObj.saveway("Delete From Emp_Deductions_Tbl Where ID = " + penID.ToString(), "", 0);
                ShowPenalities();
            }
        }

        /// <summary>
        /// The count includes both ends, so from the 3rd to the 5th gives 2 + 1 = 3. A to date
        /// before the from date gives 0 or less, which vacAddBtn_Click ignores.
        /// </summary>
        private void fromDate_ValueChanged(object sender, EventArgs e)
        {
            daysCountTxt.Text = ((toDate.Value - fromDate.Value).Days + 1).ToString();
            ShowVacations();
        }

        /// <summary>
        /// Unlike fromDate, this handler does not refresh the vacation grid, because that list is
        /// filtered only by the start date.
        /// </summary>
        private void toDate_ValueChanged(object sender, EventArgs e)
        {
            daysCountTxt.Text = ((toDate.Value - fromDate.Value).Days + 1).ToString();
        }

        /// <summary>
        /// daysCountTxt is read-only, so only the pickers, vacAddBtn_Click and direct calls change
        /// the amounts. With a salary of 6000 and 3 days, absence is 6000 × 3 / 30 = 600.00 and
        /// sick leave is 6000 × 3 / 120 = 150.00.
        /// </summary>
        private void daysCountTxt_TextChanged(object sender, EventArgs e)
        {

            absAmTxt.Text = (basicSalary * Convert.ToDecimal(daysCountTxt.Text) / 30M).ToString("0.00");
            sickAmTxt.Text = (basicSalary * Convert.ToDecimal(daysCountTxt.Text) / 120M).ToString("0.00");
        }
    }
}
