/*
 * Runs the HR screens against the run's database: adding an employee and pay, recording vacations,
 * absences, sick leave, CLs, advances and penalties, recording attendance, the yearly vacation
 * summary, and the salaries list and its print. Employees are inserted by plain SQL with a current
 * position, so each test starts from a known basic salary, and most dates are days of the current
 * month so they fall in the login's period. Screens are hosted in forms, filled through fields
 * found by name and driven by button clicks; Boxes collects message boxes and, when given a
 * DialogResult, answers confirmations with it. Every test uses its own employee names because the
 * whole run shares the database.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraReports.UI;
using ValvoFen.UControlsHR;
using Xunit;

namespace ValvoFen.Tests
{
    public class HRTests
    {
        /// <summary>
        /// Read once for the class; Day builds dates in this month, and the tests use only days 1
        /// to 6, which every month has.
        /// </summary>
        static readonly DateTime Today = DateTime.Today;
        /// <summary>
        /// Matches the yyyyMM period Db.Start gives the login, so rows written with it count as
        /// this period's.
        /// </summary>
        static readonly string Period = Today.ToString("yyyyMM");
        static DateTime Day(int d) => new DateTime(Today.Year, Today.Month, d);

        static object Scalar(string sql) => Db.Scalar(sql);

        // An employee with a current position; returns the EmpID.
        static int Employee(string name, int holidays = 0, decimal basic = 3000m, string location = "Main")
        {
            // Adds the employee and a Current Spa position with the given basic salary; the
            // activity amounts checked below are worked from that salary.
            Scalar("Insert Into Emp_Tbl (EmpName, Location, holydaysPerYear) Values (N'" + name + "', N'" + location + "', " + holidays + ")");
            // Looks the new ID up by name, so names must be unique across the run.
            int id = Convert.ToInt32(Scalar("Select EmpID From Emp_Tbl Where EmpName = N'" + name + "'"));
            Scalar("Insert Into Emp_Position_Tbl (EmpID, Department, Position, BasicSalary, Status_) Values (" + id + ", N'Spa', N'Therapist', " + basic + ", 'Current')");
            return id;
        }

        static T F<T>(object owner, string name) => Ui.Field<T>(owner, name);

        /// <summary>
        /// Focusing an employee's row is what loads that employee into the screen's fields and
        /// lists.
        /// </summary>
        static void Focus(GridView view, string field, object value) =>
            view.FocusedRowHandle = Ui.Row(view, field, value);


        static void Dates(UcEmpActivities uc, int from, int to)
        {
            F<DateTimePicker>(uc, "toDate").Value = Day(to);
            F<DateTimePicker>(uc, "fromDate").Value = Day(from);
        }

        /// <summary>
        /// Hosts a fresh activities screen and focuses the employee, which fills the name, the
        /// vacation balance and the lists.
        /// </summary>
        static UcEmpActivities Activities(int empID)
        {
            var uc = new UcEmpActivities();
            Ui.Host(uc);
            Focus(F<GridView>(uc, "gridViewEmp"), "EmpID", empID);
            return uc;
        }

        /// <summary>
        /// Adds one attendance day through its own attendance screen, as a user would, and disposes
        /// the host form afterwards.
        /// </summary>
        static void Record(int empID, DateTime date, string status)
        {
            var uc = new UcAttendance();
            using (Ui.Host(uc))
            {
                F<ComboBox>(uc, "empCombo").SelectedValue = empID;
                F<DateTimePicker>(uc, "attDate").Value = date;
                F<ComboBox>(uc, "statusCombo").Text = status;
                Ui.Click(F<Control>(uc, "addBtn"));
            }
        }

        [Fact]
        public void EmployeesAddsAnEmployeeAndItsPayWritesThePeriodsSalary()
        {
            Db.Login();
            Ui.Run(() =>
            {
                var uc = new UcEmployees();
                using (Ui.Host(uc))
                using (var boxes = new Boxes())
                {
                    var emp = F<GridView>(uc, "gridViewEmp");
                    var pay = F<GridView>(uc, "gridViewPay");
                    // addNewBtn starts a new employee, the only row in the grid, with a pay row
                    // whose status is already Current.
                    Ui.Click(F<Control>(uc, "addNewBtn"));
                    Assert.Equal(1, emp.RowCount);
                    Assert.Equal("Current", pay.GetFocusedRowCellValue("Status_"));
                    pay.SetFocusedRowCellValue("Department", "Spa");
                    pay.SetFocusedRowCellValue("Position", "Therapist");
                    pay.SetFocusedRowCellValue("BasicSalary", 3000m);
                    pay.SetFocusedRowCellValue("IncreaseThisYear", 100m);
                    pay.SetFocusedRowCellValue("Trans_Allowance", 50m);
                    pay.SetFocusedRowCellValue("InsuranceAmount", 200m);
                    pay.SetFocusedRowCellValue("TaxesAmount", 30m);
                    // savePayBtn writes the position and this period's salary row; updateBtn then
                    // saves the name and the yearly holidays, and each shows Done.
                    Ui.Click(F<Control>(uc, "savePayBtn"));
                    emp.SetFocusedRowCellValue("EmpName", "HR-Emp Nadia");
                    emp.SetFocusedRowCellValue("holydaysPerYear", 21);
                    Ui.Click(F<Control>(uc, "updateBtn"));
                    Assert.Equal(new[] { "Done", "Done" }, boxes.Texts);

                    int id = Convert.ToInt32(Scalar("Select EmpID From Emp_Tbl Where EmpName = 'HR-Emp Nadia' AND holydaysPerYear = 21"));
                    Assert.Equal("Therapist", Scalar("Select Position From Emp_Position_Tbl Where Status_ = 'Current' AND EmpID = " + id));
                    string salary = "Select SUM(BasicSalary + IncreaseThisYear + Trans_Allowance - InsuranceAmount - TaxesAmount) From Emp_Deductions_Tbl Where EmpID = " + id + " AND Period = '" + Period + "'";
                    // The period's net pay: 3000 + 100 + 50 - 200 - 30 = 2920.
                    Assert.Equal(2920m, Scalar(salary));

                    // Saving the pay again replaces the period's salary.
                    Focus(emp, "EmpID", id);
                    pay.SetFocusedRowCellValue("BasicSalary", 3200m);
                    Ui.Click(F<Control>(uc, "savePayBtn"));
                    // 3200 + 100 + 50 - 200 - 30 = 3120; had the first salary row stayed, the sum
                    // would be 6040.
                    Assert.Equal(3120m, Scalar(salary));
                }
                var sal = new UcSalaries();
                using (Ui.Host(sal))
                {
                    // Typing in the name box filters the salaries list to this employee, whose
                    // total is the pay just saved.
                    F<TextBox>(sal, "empNameTxt").Text = "HR-Emp Nadia";
                    Assert.Equal(3120m, F<GridView>(sal, "gridView1").GetRowCellValue(0, "Total_Salary"));
                }
            });
        }

        [Fact]
        public void ActivitiesAddsVacationsAbsencesSickLeavesCLsAdvancesAndPenalties()
        {
            Db.Login();
            // Five vacation days a year, and a branch location that the CL expense row must carry.
            int id = Employee("HR-Act Omar", holidays: 5, location: "Branch-A");
            Ui.Run(() =>
            {
                // Every confirmation in this test is answered Yes.
                using (var boxes = new Boxes(DialogResult.Yes))
                {
                    var uc = Activities(id);
                    Assert.Equal("HR-Act Omar", F<TextBox>(uc, "empNameTxt").Text);
                    Assert.Equal("5", F<TextBox>(uc, "holyDaysBalanceTxt").Text);
                    Dates(uc, 1, 2);
                    Ui.Click(F<Control>(uc, "vacAddBtn"));
                    // Days 1 and 2 as vacation take the balance from 5 to 3 and list two rows.
                    Assert.Equal("3", F<TextBox>(uc, "holyDaysBalanceTxt").Text);
                    Assert.Equal(2, F<DataGridView>(uc, "vacDataGridView").Rows.Count);

                    Dates(uc, 3, 4);
                    // Picking days 3 and 4 already fills the absence amount, 200.00 for two days
                    // at a basic salary of 3000, before anything is added; one sick day below
                    // gives 25.00.
                    Assert.Equal("200.00", F<TextBox>(uc, "absAmTxt").Text);
                    Ui.Click(F<Control>(uc, "absAddBtn"));
                    Dates(uc, 5, 5);
                    Assert.Equal("25.00", F<TextBox>(uc, "sickAmTxt").Text);
                    Ui.Click(F<Control>(uc, "sickAddBtn"));
                    F<TextBox>(uc, "clAmTxt").Text = "50";
                    Ui.Click(F<Control>(uc, "clAddBtn"));
                    // Unchecking clChBox lets the same amount box feed the advance, 70.
                    F<CheckBox>(uc, "clChBox").Checked = false;
                    F<TextBox>(uc, "clAmTxt").Text = "70";
                    Ui.Click(F<Control>(uc, "advAddBtn"));
                    F<TextBox>(uc, "penDaysTxt").Text = "1";
                    F<TextBox>(uc, "penAmTxt").Text = "40";
                    Ui.Click(F<Control>(uc, "penAddBtn"));

                    foreach (var list in new[] { "absDataGridView", "sickDataGridView", "clDataGridView", "penDataGridView" })
                        Assert.Equal(1, F<DataGridView>(uc, list).Rows.Count);
                    Assert.Equal(200m, F<DataGridView>(uc, "absDataGridView")[3, 0].Value);
                    Assert.Equal(70m, F<DataGridView>(uc, "clDataGridView")[2, 0].Value);
                    // 200 absence + 25 sick + 50 CL + 70 advance + 40 penalty = 385.
                    Assert.Equal(385m, Scalar("Select SUM(AbsentAmount + SickLeaveAmount + CLAmount + advAmount + PenalityAmount) From Emp_Deductions_Tbl Where EmpID = " + id));
                    // Two absence days and one sick day; the vacation days are left out of the
                    // count.
                    Assert.Equal(3, Scalar("Select COUNT(*) From Attendance_Tbl Where EmpID = " + id + " AND Status <> 'Vacation'"));
                    // The CL and the advance both post to expenses, 50 + 70 = 120, with the
                    // employee's branch and the save named Main Save.
                    Assert.Equal("CL : HR-Act Omar|Main Save|Branch-A|120", Scalar("Select MAX(Exp_Details) + '|' + MAX(saveName) + '|' + MAX(Location) + '|' + CONVERT(nvarchar(20), CONVERT(int, SUM(amount))) From expenses Where Emp_ID = " + id));

                    // The Delete key on a list row removes that entry's deduction; deleting one
                    // vacation day then gives it back, taking the balance from 3 to 4.
                    Ui.PressDelete(F<DataGridView>(uc, "penDataGridView"), 0);
                    Dates(uc, 1, 1);
                    Ui.PressDelete(F<DataGridView>(uc, "vacDataGridView"), 0);
                    Assert.Equal(0, F<DataGridView>(uc, "penDataGridView").Rows.Count);
                    Assert.Equal("4", F<TextBox>(uc, "holyDaysBalanceTxt").Text);
                    Assert.Equal(0m, Scalar("Select SUM(PenalityAmount) From Emp_Deductions_Tbl Where EmpID = " + id));
                    uc.ParentForm.Dispose();
                }
            });
        }

        [Fact]
        public void VacationsStayWithinTheBalanceAndSkipDaysAlreadyRecorded()
        {
            Db.Login();
            int id = Employee("HR-Vac Aya", holidays: 2);
            // Day 2 already holds an Attend record, and the employee has only two vacation days.
            Scalar("Insert Into Attendance_Tbl (EmpID, DateAtt, Status, Period, RefNo) Values (" + id + ", '" + Day(2).ToString("yyyy-MM-dd") + "', 'Attend', '" + Period + "', 0)");
            Ui.Run(() =>
            {
                using (var boxes = new Boxes())
                {
                    var uc = Activities(id);
                    Dates(uc, 1, 3);
                    // Days 1 to 3 ask for three days against a balance of two, so nothing is added
                    // and one Max Holydays box shows.
                    Ui.Click(F<Control>(uc, "vacAddBtn"));
                    Assert.Equal("Max Holydays", boxes.Captions.Single());
                    Dates(uc, 1, 2);
                    // Days 1 and 2 fit the balance, but day 2 is taken, so it is skipped with a
                    // box starting with its short date, and only day 1 becomes a vacation, leaving
                    // a balance of 1.
                    Ui.Click(F<Control>(uc, "vacAddBtn"));
                    Assert.StartsWith(Day(2).ToShortDateString(), boxes.Texts[1]);
                    Assert.Equal("1", F<TextBox>(uc, "holyDaysBalanceTxt").Text);
                    Assert.Equal(1, Scalar("Select COUNT(*) From Attendance_Tbl Where EmpID = " + id + " AND Status = 'Vacation'"));
                    uc.ParentForm.Dispose();
                }
            });
        }

        [Fact]
        public void AbsencesNeedConfirmingTakeOverRecordedDaysAndGoWithTheirDays()
        {
            Db.Login();
            int id = Employee("HR-Abs Karim", holidays: 5);
            Ui.Run(() =>
            {
                var uc = Activities(id);
                using (var boxes = new Boxes(DialogResult.No))
                {
                    // Answering No to the SickLeave confirmation writes nothing.
                    Ui.Click(F<Control>(uc, "sickAddBtn"));
                    Assert.Equal("SickLeave", boxes.Captions.Single());
                }
                Assert.Equal(0, Scalar("Select COUNT(*) From Emp_Deductions_Tbl Where EmpID = " + id));
                using (var boxes = new Boxes(DialogResult.Yes))
                {
                    Dates(uc, 1, 1);
                    Ui.Click(F<Control>(uc, "vacAddBtn"));
                    Dates(uc, 1, 2);
                    // An absence over days 1 and 2 replaces the vacation on day 1 and says so,
                    // leaving no vacation rows.
                    Ui.Click(F<Control>(uc, "absAddBtn"));
                    Assert.Contains("Was Vacation But changed to be Absent", boxes.All);
                    Assert.Equal(0, Scalar("Select COUNT(*) From Attendance_Tbl Where EmpID = " + id + " AND Status = 'Vacation'"));
                    // Deleting the absence removes its deduction and both of its attendance days.
                    Ui.PressDelete(F<DataGridView>(uc, "absDataGridView"), 0);
                    Assert.Equal(0, Scalar("Select COUNT(*) From Emp_Deductions_Tbl Where EmpID = " + id));
                    Assert.Equal(0, Scalar("Select COUNT(*) From Attendance_Tbl Where EmpID = " + id));
                    Dates(uc, 1, 1);
                    Ui.Click(F<Control>(uc, "vacAddBtn"));
                    Ui.Click(F<Control>(uc, "sickAddBtn"));
                    Ui.PressDelete(F<DataGridView>(uc, "sickDataGridView"), 0);
                    // After the sick leave on day 1 is deleted, no attendance row is left for the
                    // employee, the vacation on that day included.
                    Assert.Equal(0, Scalar("Select COUNT(*) From Attendance_Tbl Where EmpID = " + id));

                    Ui.InCulture("sv-SE", () => // comma decimals
                    {
                        Dates(uc, 3, 4);
                        Ui.Click(F<Control>(uc, "absAddBtn"));
                        Dates(uc, 5, 5);
                        Ui.Click(F<Control>(uc, "sickAddBtn"));
                    });
                    // Worked under sv-SE, the absence and sick amounts still store as 200 + 25 =
                    // 225, as in the activities test.
                    Assert.Equal(225m, Scalar("Select SUM(AbsentAmount + SickLeaveAmount) From Emp_Deductions_Tbl Where EmpID = " + id));
                }
                uc.ParentForm.Dispose();
            });
        }

        [Fact]
        public void CLsNeedAnAmountAndAreDeletedOnlyOnTheirDay()
        {
            Db.Login();
            int id = Employee("HR-CL Rania");
            // An older CL of 30 dated yesterday, written straight to the table in this period.
            Scalar("Insert Into Emp_Deductions_Tbl (EmpID, CLAmount, CLDetails, CL_Date, Period) Values (" + id + ", 30, 'old', '" + Today.AddDays(-1).ToString("yyyy-MM-dd") + "', '" + Period + "')");
            Ui.Run(() =>
            {
                using (var boxes = new Boxes())
                {
                    var uc = Activities(id);
                    // With no amount the CL is refused with a Zero Payment box.
                    Ui.Click(F<Control>(uc, "clAddBtn"));
                    Assert.Equal("Zero Payment", boxes.Captions.Single());
                    F<TextBox>(uc, "clAmTxt").Text = "20";
                    Ui.Click(F<Control>(uc, "clAddBtn"));
                    var list = F<DataGridView>(uc, "clDataGridView");
                    // Row 0 is yesterday's CL and cannot be deleted on another day; row 1, today's
                    // 20, can, which leaves the old 30.
                    Ui.PressDelete(list, 0);
                    Assert.Equal("Not the same date", boxes.Captions[1]);
                    Ui.PressDelete(list, 1);
                    Assert.Equal(30m, Scalar("Select SUM(CLAmount) From Emp_Deductions_Tbl Where EmpID = " + id));
                    Assert.Equal(1, list.Rows.Count);
                    F<CheckBox>(uc, "clChBox").Checked = false;
                    F<TextBox>(uc, "clAmTxt").Text = "70";
                    Ui.Click(F<Control>(uc, "advAddBtn"));
                    // The advance adds an expense row for the employee, and after this delete none
                    // is left.
                    Ui.PressDelete(list, 0);
                    Assert.Equal(0, Scalar("Select COUNT(*) From expenses Where Emp_ID = " + id));
                    uc.ParentForm.Dispose();
                }
            });
        }

        [Fact]
        public void AttendanceRecordsListsAndDeletesAnEmployeesDays()
        {
            Db.Login();
            int id = Employee("HR-Att Salma", holidays: 3);
            Ui.Run(() =>
            {
                // Day 1 goes in as a vacation through a separate attendance screen; the screen
                // opened next must list it too.
                Record(id, Day(1), "Vacation");
                var uc = new UcAttendance();
                using (Ui.Host(uc))
                {
                    F<ComboBox>(uc, "empCombo").SelectedValue = id;
                    F<DateTimePicker>(uc, "attDate").Value = Day(2);
                    F<ComboBox>(uc, "statusCombo").Text = "Attend";
                    Ui.Click(F<Control>(uc, "addBtn"));
                    var grid = F<GridView>(uc, "gridViewAtt");
                    Assert.Equal(2, grid.RowCount);
                    Assert.Equal("Attend", grid.GetRowCellValue(0, "Status"));
                    // Rows added on this screen carry the login's period and a RefNo of 0.
                    Assert.Equal("Vacation|" + Period + "|0", Scalar("Select Status + '|' + Period + '|' + CONVERT(nvarchar(5), RefNo) From Attendance_Tbl Where EmpID = " + id + " AND DateAtt = '" + Day(1).ToString("yyyy-MM-dd") + "'"));
                    Ui.Click(F<Control>(uc, "deleteBtn"));
                    Assert.Equal(1, grid.RowCount);
                    Assert.Equal(1, Scalar("Select COUNT(*) From Attendance_Tbl Where EmpID = " + id));
                }
                var act = Activities(id);
                // Three yearly days less the remaining vacation give 2, so deleteBtn removed the
                // Attend day and kept the vacation.
                Assert.Equal("2", F<TextBox>(act, "holyDaysBalanceTxt").Text);
                act.ParentForm.Dispose();
            });
        }

        [Fact]
        public void AttendanceRefusesARecordedDayAndKeepsTheDaysOfAnAbsence()
        {
            Db.Login();
            int id = Employee("HR-Att Fady");
            // An Absent day with a nonzero RefNo, written straight to the table.
            Scalar("Insert Into Attendance_Tbl (EmpID, DateAtt, Status, Period, RefNo) Values (" + id + ", '" + Day(1).ToString("yyyy-MM-dd") + "', 'Absent', '" + Period + "', 99)");
            Ui.Run(() =>
            {
                var uc = new UcAttendance();
                using (Ui.Host(uc))
                using (var boxes = new Boxes())
                {
                    F<ComboBox>(uc, "empCombo").SelectedValue = id;
                    F<DateTimePicker>(uc, "attDate").Value = Day(1);
                    Ui.Click(F<Control>(uc, "addBtn"));
                    Assert.Contains("is already recorded", boxes.All);
                    // Deleting it from the attendance screen does nothing: the row and its Absent
                    // status stay.
                    Ui.Click(F<Control>(uc, "deleteBtn"));
                    Assert.Equal(1, F<GridView>(uc, "gridViewAtt").RowCount);
                    Assert.Equal("Absent", Scalar("Select Status From Attendance_Tbl Where EmpID = " + id));
                    Record(id, Day(2).AddHours(9), "Attend"); // a login's time of day, then a later login the same day
                    F<DateTimePicker>(uc, "attDate").Value = Day(2).AddHours(14);
                    // The same day at a later hour also counts as already recorded, so two such
                    // boxes have shown by now.
                    Ui.Click(F<Control>(uc, "addBtn"));
                    Assert.Equal(2, boxes.Texts.Count(t => t.EndsWith("is already recorded")));
                }
            });
        }

        [Fact]
        public void CollectedAttendanceShowsEachMonthsVacationsAndWhatRemains()
        {
            Db.Login();
            int id = Employee("HR-Col Hany", holidays: 21, location: "Branch-C");
            // A yearly allowance of 21 plus extraHolydays 2 and transHolidays 1 gives the 24 shown
            // as HolidaysPerYear.
            Scalar("Update Emp_Tbl Set extraHolydays = 2, transHolidays = 1 Where EmpID = " + id);
            Ui.Run(() =>
            {
                foreach (var d in new[] { 5, 6 }) Record(id, new DateTime(Today.Year, 1, d), "Vacation");
                Record(id, new DateTime(Today.Year, 3, 3), "Vacation");
                Record(id, new DateTime(Today.Year, 3, 4), "Attend");
                var uc = new UcAttendCollected();
                using (Ui.Host(uc))
                {
                    F<ComboBox>(uc, "YearCombo").Text = Today.Year.ToString();
                    // The year is chosen before showBtn, which builds one row per employee with a
                    // column for each month.
                    Ui.Click(F<Control>(uc, "showBtn"));
                    var grid = F<GridView>(uc, "gridView1");
                    Focus(grid, "EmpID", id);
                    Assert.Equal("Branch-C", grid.GetFocusedRowCellValue(F<DevExpress.XtraGrid.Columns.GridColumn>(uc, "Stock_Place")));
                    // January has two vacation days, February none and March one; the Attend day
                    // is not counted, so Total is 3 and Remaining is 24 - 3 = 21.
                    Assert.Equal(new object[] { 2, 0, 1, 3, 24, 21 }, new[] { "1", "2", "3", "Total", "HolidaysPerYear", "Remaining" }.Select(f => grid.GetFocusedRowCellValue(f)));
                }
            });
        }

        [Fact]
        public void SalariesShowsThePeriodsPayLessDeductionsAndPrintsIt()
        {
            Db.Login();
            int id = Employee("HR-Sal Mona");
            // The period's pay row holds the salary parts; each deduction below sits on its own
            // row, the way the screens write them.
            Scalar("Insert Into Emp_Deductions_Tbl (EmpID, BasicSalary, IncreaseBeforeYear, IncreaseThisYear, Accom_Allowance, Meals_Allowance, Trans_Allowance, InsuranceAmount, TaxesAmount, PenDetails, Period) Values (" + id + ", 3000, 100, 50, 10, 20, 30, 100, 50, 'Salary', '" + Period + "')");
            foreach (var col in new[] { "AbsentAmount = 100", "PenalityAmount = 40", "SickLeaveAmount = 25", "CLAmount = 60", "advAmount = 70" })
                Scalar("Insert Into Emp_Deductions_Tbl (EmpID, " + col.Split(' ')[0] + ", Period) Values (" + id + ", " + col.Split(' ')[2] + ", '" + Period + "')");
            // A second employee with pay, so that the all-employees print has other names in it.
            Scalar("Insert Into Emp_Deductions_Tbl (EmpID, BasicSalary, PenDetails, Period) Values (" + Employee("HR-Sal Omar") + ", 2000, 'Salary', '" + Period + "')");
            Ui.Run(() =>
            {
                var uc = new UcSalaries();
                using (Ui.Host(uc))
                {
                    var grid = F<GridView>(uc, "gridView1");
                    // 3000 + 100 + 50 = 3150 salary, plus allowances 10 + 20 + 30 = 3210, less
                    // deductions 100 + 40 + 25 + 60 + 70 = 295, insurance 100 and taxes 50, gives
                    // 2765.
                    Assert.Equal(2765m, grid.GetRowCellValue(Ui.Row(grid, "EmpName", "HR-Sal Mona"), "Total_Salary")); // on opening, with the login's period
                    F<TextBox>(uc, "empNameTxt").Text = "HR-Sal Mona";
                    Assert.Equal(1, grid.RowCount);
                    Assert.Equal(new object[] { 3150m, 10m, 20m, 30m, 295m, 100m, 50m, 2765m },
                        new[] { "Salary", "Accom_Allowance", "Meals_Allowance", "Trans_Allowance", "Deductions", "Insurance", "Taxes", "Total_Salary" }.Select(f => grid.GetRowCellValue(0, f)));

                    // Raises OnDoubleClick through reflection on the first DataGridView inside the
                    // grid control; each detail list then holds one row of the focused employee's
                    // deductions.
                    typeof(Control).GetMethod("OnDoubleClick", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(F<GridControl>(uc, "gridControl1").Controls.OfType<DataGridView>().First(), new object[] { EventArgs.Empty });
                    foreach (var list in new[] { "PenDataGridView2", "absDataGridView", "sickDataGridView", "clDataGridView" })
                        Assert.Equal(1, F<DataGridView>(uc, list).Rows.Count);

                    // With collectingCheck set the print has one row per employee carrying the
                    // net; cleared, it has one row per pay or deduction row, six here.
                    F<CheckBox>(uc, "collectingCheck").Checked = true;
                    Ui.Click(F<Control>(uc, "SalariesPrintBtn"));
                    var rows = PrintedRows();
                    Assert.Equal(2765m, rows.First(r => (string)r["EmpName"] == "HR-Sal Mona")["Net"]);
                    F<CheckBox>(uc, "collectingCheck").Checked = false;
                    Ui.Click(F<Control>(uc, "SalariesPrintBtn"));
                    Assert.Equal(6, PrintedRows().Count(r => (string)r["EmpName"] == "HR-Sal Mona"));
                    // allEmpRdo prints every employee, not only the one the name box filters to.
                    F<RadioButton>(uc, "allEmpRdo").Checked = true;
                    Ui.Click(F<Control>(uc, "SalariesPrintBtn"));
                    Assert.Contains(PrintedRows(), r => (string)r["EmpName"] != "HR-Sal Mona");
                }
            });
        }

        // The rows of the report the last salaries print form shows; closes the form.
        static DataRow[] PrintedRows()
        {
            // Pump lets the print form open before it is looked up among the open forms.
            Ui.Pump();
            var form = Application.OpenForms.OfType<HRPrintFrm>().Last();
            var report = (XtraReport)F<DevExpress.XtraPrinting.Preview.DocumentViewer>(form, "documentViewer1").DocumentSource;
            form.Dispose();
            return ((DataTable)report.DataSource).Select();
        }

        [Fact]
        public void SalariesShowZerosWithoutPayAndLeaveOutResignedEmployees()
        {
            Db.Login();
            // Has a position but no pay row in this period.
            Employee("HR-Sal2 Tamer");
            int gone = Employee("HR-Sal2 Hoda");
            Scalar("Update Emp_Tbl Set resigned = 1 Where EmpID = " + gone);
            Ui.Run(() =>
            {
                var uc = new UcSalaries();
                using (Ui.Host(uc))
                {
                    // The prefix matches both employees; only the one not resigned is listed, and
                    // its total is 0 because no pay row exists.
                    F<TextBox>(uc, "empNameTxt").Text = "HR-Sal2";
                    var grid = F<GridView>(uc, "gridView1");
                    Assert.Equal(1, grid.RowCount);
                    Assert.Equal("HR-Sal2 Tamer", grid.GetRowCellValue(0, "EmpName"));
                    Assert.Equal(0m, grid.GetRowCellValue(0, "Total_Salary"));
                }
            });
        }
    }
}
