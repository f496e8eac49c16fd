/*
 * Drives the login form and the main window against throwaway databases that OwnDb builds, and
 * checks what the screens show and what they write back to the global settings. The first test
 * points the keyword, database, department and user settings at its own databases and opens the
 * login form. It reads the form's combos, private fields and date picker before and after
 * switching database, while Boxes records every message box and answers it. The second test hands
 * the logging-in state to MainWindowTests.Open. Both tests rely on process-wide settings and
 * static fields, so every value a test changes is put back afterwards.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using ValvoFen.ClassesFdr;
using ValvoFen.Properties;
using ValvoFen.UControls;
using Xunit;

namespace ValvoFen.Tests
{
    public class LoginTests
    {
        /// <summary>
        /// Reads one column from every row of the DataTable bound to the combo, so the assertions
        /// check the data source rather than the displayed text. The cast throws if DataSource is
        /// not a DataTable.
        /// </summary>
        static string[] Items(ComboBox combo, string column) => ((DataTable)combo.DataSource).Rows.Cast<DataRow>().Select(r => r[column].ToString()).ToArray();

        [Fact]
        public void ListsTheKeyWordsDatabasesLoadsDepartmentsUsersAndDateAndLocksWithoutALicence()
        {
            var today = DateTime.Today;
            OwnDb.Make("LoginTA");
            // LoginTB differs from LoginTA so the switch can be seen: its last closed day is three
            // days back, the period of two days back is open, it has an extra department and user,
            // and admin's password is changed.
            OwnDb.Make("LoginTB", OwnDb.Closed(new[] { today.AddDays(-3) }, OwnDb.P(today.AddDays(-2)) + " Opened")
                .Concat(new[] { "Insert Into Emp_Dep_Tbl (DepName, LocationName) Values ('TB Desk', 'TB Hall')",
                    "Insert Into usersTbl (UserName, Password_, Department) Values ('tbclerk', '1', 'Administrator')", "Update usersTbl Set Password_ = '123' Where UserName = 'admin'" }).ToArray());
            OwnDb.Make("XLoginT");
            var old = new[] { Settings.Default.KeyWord, Settings.Default.DBName, Settings.Default.DefDepartment, Settings.Default.DefUserName };
            Settings.Default.KeyWord = "LoginT"; Settings.Default.DBName = "LoginTA"; Settings.Default.DefDepartment = "Administrator"; Settings.Default.DefUserName = "admin";
            try
            {
                Ui.Run(() =>
                {
                    // Every message box raised while the form loads or changes is answered No and
                    // recorded.
                    using (var boxes = new Boxes(DialogResult.No))
                    using (var login = new LoginPage())
                    {
                        login.Show();
                        Ui.Pump();
                        var dbs = Ui.Field<ComboBox>(login, "DBcombo");
                        // With KeyWord "LoginT", only LoginTA and LoginTB are expected, both in
                        // the combo and in the DBTbl table behind it.
                        Assert.Equal(new[] { "LoginTA", "LoginTB" }, dbs.Items.Cast<object>().Select(o => o.ToString()));
                        Assert.Equal(new[] { "LoginTA", "LoginTB" }, Ui.Field<DataSetDB>(login, "dataSetDB").Tables["DBTbl"].Rows.Cast<DataRow>().Select(r => r["DB_Name"]));
                        Assert.Equal("LoginTA", dbs.Text);
                        Assert.Equal(new[] { "Administrator" }, Items(Ui.Field<ComboBox>(login, "depCombo"), "DepName"));
                        Assert.Equal(new[] { "admin" }, Items(Ui.Field<ComboBox>(login, "userNameCombo"), "UserName"));
                        Assert.Equal("66403596", Ui.Field<string>(login, "userPass"));
                        Assert.Equal(today, Ui.Field<DateTimePicker>(login, "sysDateAdmin").Value.Date);
                        Assert.Equal(OwnDb.P(today), Ui.Field<string>(login, "currentPeriod"));

                        // Without a licence, one load-error box appears, groupBox1 stays shown and
                        // none of the four login controls are visible.
                        Assert.Equal("Catch Error of load", boxes.Captions.Single());
                        Assert.True(Ui.Field<GroupBox>(login, "groupBox1").Visible);
                        Assert.DoesNotContain(new[] { "passTxt", "userNameCombo", "loginBtn", "depCombo" }, n => Ui.Field<Control>(login, n).Visible);

                        // Only after depShowBtn is clicked is the database combo expected to be
                        // visible.
                        Ui.Click(Ui.Field<Control>(login, "depShowBtn"));
                        Assert.True(dbs.Visible);
                        dbs.SelectedItem = "LoginTB";
                        Ui.Pump();
                        // Choosing a database in the combo also writes it to
                        // Settings.Default.DBName.
                        Assert.Equal("LoginTB", Settings.Default.DBName);
                        Assert.Equal(new[] { "Administrator", "TB Desk" }, Items(Ui.Field<ComboBox>(login, "depCombo"), "DepName"));
                        Assert.Equal(new[] { "admin", "tbclerk" }, Items(Ui.Field<ComboBox>(login, "userNameCombo"), "UserName"));
                        // LoginTB's setup changed admin's password to 123, so userPass follows
                        // whichever database was chosen.
                        Assert.Equal("123", Ui.Field<string>(login, "userPass"));
                        // The switch adds an "Open System" prompt, answered No, followed by a
                        // second load error.
                        Assert.Equal(new[] { "Catch Error of load", "Open System", "Catch Error of load" }, boxes.Captions);
                        // LoginTB's last closed day is three days back, so the system date becomes
                        // the day after it, two days back.
                        Assert.Equal(today.AddDays(-2), Ui.Field<DateTimePicker>(login, "sysDateAdmin").Value.Date);
                    }
                });
            }
            finally
            {
                Settings.Default.KeyWord = old[0]; Settings.Default.DBName = old[1]; Settings.Default.DefDepartment = old[2]; Settings.Default.DefUserName = old[3];
            }
        }

        // Behind the licence check, as DESIGN.md says: the settings and GeneralVarClass set as loginBtn_Click sets them, then the main window.
        [Fact]
        public void LoggingInOpensTheMainWindowForTheUserWithTheDateAndPeriod()
        {
            // The doubled quote stores the name o'neil, so the captions below check that a quote
            // in a user name survives the queries.
            OwnDb.Make("LoginIn", "Insert Into Emp_Dep_Tbl (DepName, LocationName) Values ('Accounts', 'Office')",
                "Insert Into usersTbl (UserName, Password_, Department, AddJVPerm) Values ('o''neil', '1', 'Accounts', 1)");
            var day = DateTime.Today.AddDays(-1);
            Ui.Run(() => MainWindowTests.Open("LoginIn", "o'neil", "Accounts", day, OwnDb.P(day), DialogResult.OK, (main, boxes) =>
            {
                Assert.Equal("User Name is : o'neil -- LoginIn", Ui.Field<BarItem>(main, "barUserName").Caption);
                Assert.Equal("System Date is : " + day.ToShortDateString(), Ui.Field<BarItem>(main, "barSysDate").Caption);
                // The permission fields hold strings. AddJVPerm reads "True" from the inserted 1,
                // and AdminPerm reads "False" because the row leaves it at its default.
                Assert.Equal(new[] { "Accounts", "True", "False" }, new[] { UsersPermClass.userDep, UsersPermClass.AddJVPerm, UsersPermClass.AdminPerm });
                var welcome = Ui.Field<NavigationFrame>(main, "navigationFrame1").SelectedPage.Controls.OfType<UcWelcomePage>().Single();
                // The second control on the welcome page carries the greeting text.
                Assert.Equal("Welcome o'neil", welcome.Controls[1].Text);
                Assert.True(main.Visible);
            }));
        }
    }
}
