using System;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using ValvoFen.ClassesFdr;
using ValvoFen.Properties;
using ValvoFen.UControlsHospital;
using Xunit;

namespace ValvoFen.Tests
{
    public class HospitalTests
    {
        static object Scalar(string sql)
        {
            using (var c = new SqlConnection(Db.ConnString))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        // Behind the login as the admin, with the hospital permissions MainPageFrm reads from usersTbl set to perm.
        static void Login(string perm = "True")
        {
            GeneralVarClass.userName = "admin";
            GeneralVarClass.sysDate = Convert.ToDateTime(Scalar("Select MAX(ss_Date) From closingDaysTbl")).AddDays(1);
            GeneralVarClass.Period = GeneralVarClass.sysDate.ToString("yyyyMM");
            Settings.Default.DefDepartment = "Administrator";
            Settings.Default.DBName = "ValvoFen";
            foreach (var p in typeof(UsersPermClass).GetProperties().Where(p => p.Name.StartsWith("addEdit") || p.Name.EndsWith("Cases") || p.Name.Contains("Invoice")))
                p.SetValue(null, perm);
        }

        static T F<T>(object owner, string name) => Ui.Field<T>(owner, name);
        static void Set(object owner, string name, string text) => F<Control>(owner, name).Text = text;
        static void Click(object owner, string name) => Ui.Click(F<Control>(owner, name));
        // What a person's click, double-click or Delete key raises on a grid (Mono's DataGridView raises no UserDeletingRow/UserDeletedRow on Delete).
        static void Raise(Control grid, string method, object args) =>
            grid.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new[] { args });
        static DataGridView Inner(object owner, string gridControl) => F<Control>(owner, gridControl).Controls.OfType<DataGridView>().First();

        // Types the text into the InputBox that comes up and presses OK, as a person answers it.
        static Timer Type(string text)
        {
            var timer = new Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Name == "InputBox" && f.Visible);
                if (box == null) return;
                box.Controls["response"].Text = text;
                box.DialogResult = DialogResult.OK;
            };
            timer.Start();
            return timer;
        }

        static void NewCase(string caseNo, string arrival = "2021-01-01")
        {
            Scalar("Insert into Cases (case_id, P_name, Nationality, Birth_date, Arrival_date, Departure_date, Hotel_ArrDate, Hotel_DepDate, Travel_Agency, Ins_Comp) Values ('" + caseNo + "', 'Patient " + caseNo + "', 'German', '1980-01-01', '"
                + arrival + "', '" + arrival + "', '" + arrival + "', '" + arrival + "', 'Agency H', 'Insurer H')");
        }

        // The reception with the case of that number found and shown, as a person finds it by its number and double-clicks it.
        static UcHosReception ShowCase(Form host, string caseNo)
        {
            var uc = new UcHosReception { Dock = DockStyle.Fill };
            host.Controls.Add(uc);
            Ui.Pump();
            Set(uc, "searchCaseIdTxt", caseNo);
            Click(uc, "refreshSearchBtn");
            Raise(Inner(uc, "gridControlCases"), "OnDoubleClick", EventArgs.Empty);
            return uc;
        }

        [Fact]
        public void ReceptionAddsACaseAndShowsIt()
        {
            Db.Start();
            Scalar("Insert into Nationalities (Nat) Values ('German'); Insert into Travel_Agency (Agent_name) Values ('Agency H'); Insert into InsuranceComp (insComp_Name) Values ('Insurer H')");
            Ui.Run(() =>
            {
                Login();
                var uc = new UcHosReception();
                using (var form = Ui.Host(uc))
                using (var boxes = new Boxes())
                {
                    F<RadioButton>(uc, "newCaseRadio").Checked = true;
                    Set(uc, "caseIdTxt", "HR-100");
                    Set(uc, "nameTxt", "Ann O'Neil");
                    Set(uc, "sexTxt", "Female");
                    Set(uc, "natTxt", "German");
                    Set(uc, "agencyTxt", "Agency H");
                    Set(uc, "insCoCombo", "Insurer H");
                    Set(uc, "roomTxt", "212");
                    F<DateTimePicker>(uc, "dArivalTxt").Value = new DateTime(2021, 2, 3);
                    Click(uc, "addCaseBtn");
                    Assert.Equal("Done", boxes.All);
                    Assert.Equal("Opened", Scalar("Select closecase From Cases Where case_id = 'HR-100' And P_name = 'Ann O''Neil' And Travel_Agency = 'Agency H' And Ins_Comp = 'Insurer H' And Room_No = '212' And Arrival_date = '2021-02-03' And EntryUser = 'admin'"));
                    Assert.True(F<RadioButton>(uc, "showOldCasesRadio").Checked);
                    Assert.Equal(1, F<GridView>(uc, "gridViewCases").RowCount);
                    Assert.Equal("Ann O'Neil", F<Control>(uc, "nameTxt").Text);
                    Assert.Equal("Insurer H", F<Control>(uc, "insCoCombo").Text);
                }
            });
        }

        [Fact]
        public void ReceptionRefusesACaseNumberAlreadyUsedANamelessCaseAndAUserWithoutPermission()
        {
            Db.Start();
            NewCase("HR-110");
            Ui.Run(() =>
            {
                Login();
                var uc = new UcHosReception();
                using (var form = Ui.Host(uc))
                using (var boxes = new Boxes())
                {
                    F<RadioButton>(uc, "newCaseRadio").Checked = true;
                    Set(uc, "caseIdTxt", "HR-110");
                    Set(uc, "nameTxt", "Someone Else");
                    Click(uc, "addCaseBtn");
                    Set(uc, "nameTxt", "");
                    Click(uc, "addCaseBtn");
                    Login("False");
                    Set(uc, "nameTxt", "Someone Else");
                    Click(uc, "addCaseBtn");
                    F<RadioButton>(uc, "showOldCasesRadio").Checked = true;
                    Click(uc, "UpdateBtn");
                    Click(uc, "deleteCaseBtn");
                    Click(uc, "invBtn");
                    Assert.Equal("This Case number is already exist | Patient name must not be null | You have no permission to add cases | You have no permission to update cases | You have no permission to update cases | Not Valid", boxes.All);
                    Assert.Equal(1, Scalar("Select COUNT(*) From Cases Where case_id = 'HR-110'"));
                    GeneralVarClass.sysDate = GeneralVarClass.sysDate.AddDays(1);
                    Click(uc, "UpdateBtn");
                    Assert.Equal("System Date Error", boxes.Captions.Last());
                }
            });
        }

        [Fact]
        public void ReceptionSearchesByArrivalDatesOrByCaseNumber()
        {
            Db.Start();
            NewCase("HR-121", "2019-05-02");
            NewCase("HR-122", "2019-05-04");
            NewCase("HR-123", "2019-05-09");
            Ui.Run(() =>
            {
                Login();
                var uc = new UcHosReception();
                using (var form = Ui.Host(uc))
                {
                    var view = F<GridView>(uc, "gridViewCases");
                    F<DateTimePicker>(uc, "fromDate").Value = new DateTime(2019, 5, 1);
                    F<DateTimePicker>(uc, "toDate").Value = new DateTime(2019, 5, 5);
                    Click(uc, "refreshSearchBtn");
                    Assert.Equal(new object[] { "HR-121", "HR-122" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "case_id")));
                    Set(uc, "searchCaseIdTxt", "HR-123");
                    Click(uc, "refreshSearchBtn");
                    Assert.Equal(1, view.RowCount);
                    Assert.Equal(new DateTime(2019, 5, 9), view.GetRowCellValue(0, "DOA"));
                }
            });
        }

        [Fact]
        public void ReceptionUpdatesACaseChangesItsNumberAndDeletesIt()
        {
            Db.Start();
            NewCase("HR-130");
            Ui.Run(() =>
            {
                Login();
                using (var form = Ui.Host(new Panel()))
                using (var boxes = new Boxes(DialogResult.Yes))
                {
                    var uc = ShowCase(form, "HR-130");
                    Assert.Equal("Patient HR-130", F<Control>(uc, "nameTxt").Text);
                    Set(uc, "nameTxt", "Patient Renamed");
                    Set(uc, "dgnosTxt", "Otitis");
                    Click(uc, "UpdateBtn");
                    Assert.Equal("Done", boxes.All);
                    Assert.Equal(1, Scalar("Select COUNT(*) From Cases Where case_id = 'HR-130' And P_name = 'Patient Renamed' And Diagnosis = 'Otitis' And ModifyUser = 'admin'"));

                    using (Type("HR-131"))
                        Click(uc, "changeCaseNoBtn");
                    Assert.Equal("Do you really want to change case number?", boxes.Texts.Last());
                    Assert.Equal("HR-131", F<Control>(uc, "caseIdTxt").Text);
                    Assert.Equal("Patient Renamed", Scalar("Select P_name From Cases Where case_id = 'HR-131'"));

                    Click(uc, "deleteCaseBtn");
                    Assert.Equal("Are are sure about deleting this Case?", boxes.Texts.Last());
                    Assert.Equal(0, Scalar("Select COUNT(*) From Cases Where case_id = 'HR-131'"));
                    Assert.Equal("", F<Control>(uc, "nameTxt").Text);
                }
            });
        }

        [Fact]
        public void ReceptionAddsAMedicalAndALabTestToACaseAndDeletesOne()
        {
            Db.Start();
            NewCase("HR-140");
            Scalar("Insert into Doctors (Doctor_name) Values ('Dr HR-140'); Insert into Medical (Med_name, mCost, type) Values ('Syrup HR-140', 12.5, 'Med'); Insert into Lab (Lab_Name, lCost) Values ('CBC HR-140', 40)");
            Ui.Run(() =>
            {
                Login();
                using (var form = Ui.Host(new Panel()))
                using (var boxes = new Boxes())
                {
                    var uc = ShowCase(form, "HR-140");
                    Set(uc, "doctorCombo", "Dr HR-140");
                    F<RadioButton>(uc, "mRadio").Checked = true;
                    Set(uc, "trSearchTxt", "Syrup HR-140");
                    F<NumericUpDown>(uc, "qtyTxt").Value = 3;
                    var list = F<DataGridView>(uc, "dataGridView1");
                    Raise(list, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));
                    F<RadioButton>(uc, "lRadio").Checked = true;
                    Set(uc, "trSearchTxt", "CBC HR-140");
                    Raise(list, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));

                    var treats = F<DataGridView>(uc, "dataGridView3");
                    Assert.Equal(2, treats.Rows.Count);
                    Assert.Equal(1, Scalar("Select COUNT(*) From Treatments Where CaseNo = 'HR-140' And Details = 'Syrup HR-140' And Qty = 3 And Cost = 12.5 And type = 'Med' And Doctor = 'Dr HR-140' And Done = 'False'"));
                    Assert.Equal(1, Scalar("Select COUNT(*) From Treatments Where CaseNo = 'HR-140' And Details = 'CBC HR-140' And Qty = 1 And Cost = 40 And type = 'Lab'"));

                    Raise(treats, "OnUserDeletingRow", new DataGridViewRowCancelEventArgs(treats.Rows[1]));
                    Assert.Equal("Deleted", boxes.All);
                    Assert.Equal("Syrup HR-140", Scalar("Select Details From Treatments Where CaseNo = 'HR-140'"));
                }
            });
        }
    }
}
