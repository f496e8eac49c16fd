/*
 * Builds one SQL Server database per test from the program's schema script, opens the main form
 * with the settings and GeneralVarClass values that a login sets, and checks the ribbon, the
 * footer, the navigation pages and the day and month closing commands. The checks read rows back
 * straight from that database. OwnDb creates the databases and runs queries. Open saves the global
 * state, shows the form with a Boxes answering its message boxes, runs the test body and restores
 * the state in a finally block. Click and the small readers below let each test body act on a
 * ribbon item and then inspect closingDaysTbl and Periods_Tbl.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using DevExpress.XtraBars;
using DevExpress.XtraBars.Navigation;
using DevExpress.XtraBars.Ribbon;
using ValvoFen.ClassesFdr;
using ValvoFen.Properties;
using ValvoFen.UControls;
using ValvoFen.UControlsHospital;
using ValvoFen.UControlsHR;
using ValvoFen.UControlsInventory;
using ValvoFen.UControlsSPAOpr;
using ValvoFen.UControlTurism;
using Xunit;

namespace ValvoFen.Tests
{
    // A database of the test's own, made from the program's script, so that closing days and periods change only there.
    static class OwnDb
    {
        /// <summary>
        /// Swaps the catalog in the shared connection string, so Conn("master") reaches the
        /// server's master database. If the string does not contain exactly "Catalog=ValvoFen;", it
        /// is returned unchanged.
        /// </summary>
        static string Conn(string db) => Db.ConnString.Replace("Catalog=ValvoFen;", "Catalog=" + db + ";");

        /// <summary>
        /// The database is created through master, then the schema script and the extra statements
        /// run in order. CREATE DATABASE throws if the name already exists, so every test uses a
        /// distinct name.
        /// </summary>
        public static void Make(string db, params string[] sql)
        {
            Db.Start();
            using (var c = new SqlConnection(Conn("master"))) { c.Open(); new SqlCommand("CREATE DATABASE " + db, c).ExecuteNonQuery(); }
            // GO separates batches for client tools and is not SQL, so the script is split on any
            // line that holds only GO, in any case, optionally followed by a semicolon.
            var script = Regex.Split(File.ReadAllText(Path.Combine(Db.Root, "src", "ValvoFen", "Database", "ValvoFen.sql")), @"^\s*GO\s*;?\s*$", RegexOptions.Multiline | RegexOptions.IgnoreCase);
            // Blank pieces are skipped, for example the text after a trailing GO.
            foreach (var b in script.Concat(sql).Where(b => b.Trim().Length > 0)) Q(db, b);
        }

        /// <summary>
        /// Opens a fresh connection for each call. It returns the first column of the first row, or
        /// null when the statement returns no rows.
        /// </summary>
        public static object Q(string db, string sql)
        {
            using (var c = new SqlConnection(Conn(db))) { c.Open(); return new SqlCommand(sql, c).ExecuteScalar(); }
        }

        /// <summary>
        /// D writes a date literal such as 2025-01-05. For the same day, P gives the period key
        /// 202501.
        /// </summary>
        public static string D(DateTime d) => d.ToString("yyyy-MM-dd");
        public static string P(DateTime d) => d.ToString("yyyyMM");

        // The closed days and periods a test starts from (last ones last).
        public static string[] Closed(DateTime[] days, params string[] periods) => new[] { "Delete From closingDaysTbl", "Delete From Periods_Tbl" }
            .Concat(days.Select(d => "Insert into closingDaysTbl (ss_Date, ss_Old, ss_In, saveName) Values ('" + D(d) + "', 0, 0, 'All')"))
            .Concat(periods.Select(p => "Insert Into Periods_Tbl (Period, Status) Values ('" + p.Split(' ')[0] + "', '" + p.Split(' ')[1] + "')")).ToArray();
    }

    public class MainWindowTests
    {
        /// <summary>
        /// Today and First, the first day of the current month, are computed once when the class
        /// loads.
        /// </summary>
        static readonly DateTime Today = DateTime.Today, First = new DateTime(Today.Year, Today.Month, 1);

        // Opens the main window as the login opens it (settings and GeneralVarClass set as loginBtn_Click sets them), runs the body, puts them back.
        internal static void Open(string db, string user, string department, DateTime sysDate, string period, DialogResult answer, Action<MainPageFrm, Boxes> body)
        {
            // The saved values are in the same order as the indexes used in the finally block.
            var old = new object[] { Settings.Default.DBName, Settings.Default.DefDepartment, GeneralVarClass.userName, GeneralVarClass.sysDate, GeneralVarClass.Period };
            Settings.Default.DBName = db;
            Settings.Default.DefDepartment = department;
            GeneralVarClass.userName = user;
            GeneralVarClass.sysDate = sysDate;
            GeneralVarClass.Period = period;
            try
            {
                // Disposal runs in reverse order, so the form is disposed while Boxes is still
                // answering.
                using (var boxes = new Boxes(answer))
                using (var main = new MainPageFrm())
                {
                    main.Show();
                    // The pump lets the form's load handlers finish before the body asserts
                    // anything.
                    Ui.Pump();
                    body(main, boxes);
                }
            }
            finally
            {
                Settings.Default.DBName = (string)old[0]; Settings.Default.DefDepartment = (string)old[1];
                GeneralVarClass.userName = (string)old[2]; GeneralVarClass.sysDate = (DateTime)old[3]; GeneralVarClass.Period = (string)old[4];
            }
        }

        /// <summary>
        /// Pumping after PerformClick lets the click handler and any boxes it raises complete
        /// before the caller checks results.
        /// </summary>
        static void Click(MainPageFrm main, string item) { Ui.Field<BarItem>(main, item).PerformClick(); Ui.Pump(); }
        /// <summary>
        /// Returns the tab captions in the order the ribbon holds them.
        /// </summary>
        static string[] Tabs(MainPageFrm main) => Ui.Field<RibbonControl>(main, "ribbon").Controls["ribbonTabs"].Controls.Cast<Control>().Select(t => t.Text).ToArray();
        /// <summary>
        /// Returns the latest closed day as yyyy-MM-dd. The cast throws when closingDaysTbl is
        /// empty.
        /// </summary>
        static string LastDay(string db) => OwnDb.D((DateTime)OwnDb.Q(db, "Select MAX(ss_Date) From closingDaysTbl"));
        /// <summary>
        /// Returns null when Periods_Tbl has no row for that month, which some tests assert.
        /// </summary>
        static string Status(string db, DateTime month) => (string)OwnDb.Q(db, "Select Status From Periods_Tbl Where Period = '" + OwnDb.P(month) + "'");
        [Fact]
        public void ShowsTheFooterThePagesAndThePermissionsAndWelcomesTheUser()
        {
            OwnDb.Make("MwMain");
            Ui.Run(() => Open("MwMain", "admin", "Administrator", DateTime.Now, OwnDb.P(Today), DialogResult.OK, (main, boxes) =>
            {
                Assert.Equal("System Date is : " + Today.ToShortDateString(), Ui.Field<BarItem>(main, "barSysDate").Caption);
                Assert.Equal("User Name is : admin -- MwMain", Ui.Field<BarItem>(main, "barUserName").Caption);
                Assert.Equal("Software Version is : Dev221121", Ui.Field<BarItem>(main, "barVersion").Caption);
                Assert.Equal(new[] { "General", "Accounts", "SPA Operation", "Hospital", "Inventory" }, Tabs(main));
                // The admin row from the script grants these permissions.
                Assert.Equal(new[] { "True", "True", "True", "True" }, new[] { UsersPermClass.AdminPerm, UsersPermClass.ClosingDays, UsersPermClass.AddCases, UsersPermClass.SellingPerm });
                var frame = Ui.Field<NavigationFrame>(main, "navigationFrame1");
                // An Administrator lands on page 0, the welcome page.
                Assert.Equal(0, frame.SelectedPageIndex);
                var welcome = Assert.IsType<UcWelcomePage>(frame.SelectedPage.Controls[0]);
                // The welcome controls are held in reverse of their reading order, so they are
                // reversed before joining.
                Assert.Equal("Welcome admin | System Date is : " + Today.ToShortDateString(), string.Join(" | ", welcome.Controls.Cast<Control>().Reverse().Select(c => c.Text)));
                // A normal open raises no message box.
                Assert.Empty(boxes.Texts);
            }));
        }

        [Fact]
        public void OtherDepartmentsLandOnTheReceptionPageAndPagesFollowTheSwitches()
        {
            // Hospital is switched off in the database, while the other features come from static
            // flags that are restored below.
            OwnDb.Make("MwReception", "Update ShownFetures Set Hospital = 'No'");
            var old = new object[] { FeturesClass.HR, FeturesClass.OperationSPA, FeturesClass.Tourism, FeturesClass.Inventory };
            FeturesClass.HR = "Yes"; FeturesClass.OperationSPA = "No"; FeturesClass.Tourism = true; FeturesClass.Inventory = false;
            try
            {
                Ui.Run(() => Open("MwReception", "admin", "Reception", DateTime.Now, OwnDb.P(Today), DialogResult.OK, (main, boxes) =>
                {
                    // Only General and the enabled HR and Tourism tabs appear for this department.
                    Assert.Equal(new[] { "General", "HR", "Tourism" }, Tabs(main));
                    var frame = Ui.Field<NavigationFrame>(main, "navigationFrame1");
                    // The Reception department opens page 8 with the reception screen, even though
                    // the Hospital tab is hidden.
                    Assert.Equal(8, frame.SelectedPageIndex);
                    Assert.IsType<UcHosReception>(frame.SelectedPage.Controls[0]);
                }));
            }
            finally
            {
                FeturesClass.HR = (string)old[0]; FeturesClass.OperationSPA = (string)old[1]; FeturesClass.Tourism = (bool)old[2]; FeturesClass.Inventory = (bool)old[3];
            }
        }

        [Fact]
        public void ClosesTheDaysMissedSinceTheLastClosedDay()
        {
            // The last closed day is four days back, so opening the form closes the three missed
            // days. That gives four 'All' rows in total, ending yesterday.
            OwnDb.Make("MwMissed", OwnDb.Closed(new[] { Today.AddDays(-4) }, OwnDb.P(Today) + " Opened"));
            Ui.Run(() => Open("MwMissed", "admin", "Administrator", DateTime.Now, OwnDb.P(Today), DialogResult.OK, (main, boxes) =>
            {
                Assert.Equal(4L, Convert.ToInt64(OwnDb.Q("MwMissed", "Select COUNT(*) From closingDaysTbl Where saveName = 'All'")));
                Assert.Equal(OwnDb.D(Today.AddDays(-1)), LastDay("MwMissed"));
            }));
            OwnDb.Make("MwMissedGB", OwnDb.Closed(new[] { new DateTime(2025, 1, 2) }, "202501 Opened"));
            // With fixed dates in a day-first culture, the missed days are closed up to the day
            // before the system date.
            Ui.Run(() => Ui.InCulture("en-GB", () => Open("MwMissedGB", "admin", "Administrator", new DateTime(2025, 1, 5), "202501", DialogResult.OK, (main, boxes) =>
                Assert.Equal("2025-01-04", LastDay("MwMissedGB")))));
        }

        // The screen each item's handler in MainPageFrm creates (items that click another item included).
        static readonly (string Item, Type Screen)[] Screens =
        {
            ("operationBtn", typeof(UcSimpleOprSPA)), ("sessionsPageBtn", typeof(UcSessionsSPA)),
            ("accountsMgtBtn", typeof(UcAccountsMgt)), ("AddJVBtn", typeof(UcAddJV)), ("AccOpBtn", typeof(UcAccountsOperations)), ("editOldJVs", typeof(UcEditOldJVs)),
            ("currencyRateBtn", typeof(UcCurrencies)), ("currencyRateBtn0", typeof(UcCurrencies)), ("usersBtn", typeof(UcUsers)), ("usersBtn0", typeof(UcUsers)),
            ("recPageBtn", typeof(UcHosReception)), ("controlBtn", typeof(UcControls)),
            ("employeesBtn", typeof(UcEmployees)), ("salesMasseursBtn", typeof(UcEmployees)), ("empActivitiesBtn", typeof(UcEmpActivities)),
            ("empAttendanceBtn", typeof(UcAttendance)), ("empAttendCollectedBtn", typeof(UcAttendCollected)), ("empSalariesBtn", typeof(UcSalaries)),
            ("prodDetailsBtn", typeof(UcProductAddEdit)), ("suppliersBtn", typeof(UcSuppliers)), ("barButtonItem6", typeof(UcReceiving)),
            ("addCSTsBtn", typeof(UcCustomers)), ("cstInvoicesBtn", typeof(UcCSTsInv)), ("barButtonItem9", typeof(UcSelling)), ("fastPOSBtn", typeof(UcPOS)),
            ("addExpensesBtn", typeof(UcExpenses)), ("dailyReportBtn", typeof(UcDailyReport)), ("contractsBtn", typeof(UcAddContract)), ("reservationBtn", typeof(UcReservation)),
        };

        [Fact]
        public void EachRibbonItemOpensItsScreenOnItsOwnPage()
        {
            OwnDb.Make("MwScreens");
            Ui.Run(() => Open("MwScreens", "admin", "Administrator", DateTime.Now, OwnDb.P(Today), DialogResult.OK, (main, boxes) =>
            {
                var frame = Ui.Field<NavigationFrame>(main, "navigationFrame1");
                var pages = new Dictionary<Type, NavigationPageBase>();
                // Every item is clicked in turn. The screen it creates must be the last control on
                // the page it selects.
                foreach (var (item, screen) in Screens)
                {
                    Click(main, item);
                    var page = frame.SelectedPage;
                    Assert.True(page.Controls[page.Controls.Count - 1].GetType() == screen, item + " shows " + page.Controls[page.Controls.Count - 1].GetType().Name);
                    // The first click for a screen type records its page, and later items of the
                    // same type must select that same page. For example, currencyRateBtn0 must
                    // select the page that currencyRateBtn selected.
                    Assert.Same(pages.TryGetValue(screen, out var p) ? p : pages[screen] = page, page);
                }
                // No page is shared by two different screen types.
                Assert.Equal(pages.Count, pages.Values.Distinct().Count());
            }));
        }

        [Fact]
        public void CloseDayClosesTheSystemDateAndEndsTheProgram()
        {
            // The last closed day is three days back and the system date is two days back, so
            // closing the day should close the system date.
            OwnDb.Make("MwCloseDay", OwnDb.Closed(new[] { Today.AddDays(-3) }, OwnDb.P(Today.AddDays(-1)) + " Opened"));
            Ui.Run(() => Open("MwCloseDay", "admin", "General", Today.AddDays(-2), OwnDb.P(Today.AddDays(-1)), DialogResult.Yes, (main, boxes) =>
            {
                Click(main, "closeDayBtn2");
                Assert.Equal("Closing Day", boxes.Captions.Single());
                Assert.Equal(OwnDb.D(Today.AddDays(-2)), LastDay("MwCloseDay"));
                // After the close, the system date moves on by one day and the form is disposed.
                Assert.Equal(Today.AddDays(-1), GeneralVarClass.sysDate);
                Assert.True(main.IsDisposed);
            }));
        }

        [Fact]
        public void CloseDayIsRefusedInAClosedPeriodOnTodayWithAnOpenShiftOrWithoutPermission()
        {
            OwnDb.Make("MwRefuse", OwnDb.Closed(new[] { Today.AddDays(-3) }, OwnDb.P(Today.AddDays(-1)) + " Opened"));
            // The period 199901 is not open, which triggers the first refusal.
            Ui.Run(() => Open("MwRefuse", "admin", "Administrator", Today.AddDays(-2), "199901", DialogResult.OK, (main, boxes) =>
            {
                Click(main, "closingDayBtn0");
                // With a system date of today, the second click is refused because of the time.
                GeneralVarClass.sysDate = DateTime.Now; GeneralVarClass.Period = OwnDb.P(Today.AddDays(1));
                Click(main, "closingDayBtn0");
                GeneralVarClass.sysDate = Today.AddDays(-2); GeneralVarClass.Period = OwnDb.P(Today.AddDays(-1));
                // A held invoice counts as an open shift, which blocks the third click.
                OwnDb.Q("MwRefuse", "Insert Into Inv_Hold (InvNo) Values (7)");
                Click(main, "closingDayBtn0");
                OwnDb.Q("MwRefuse", "Update usersTbl Set ClosingDays = 0 Where UserName = 'admin'");
                // The permission is revoked in the table, then reloaded, so the fourth click meets
                // the permission check.
                Click(main, "updateUserPermBtn0");
                Click(main, "closingDayBtn0");
                // boxes.All joins the message texts with " | ". None of the refusals changes the
                // last closed day.
                Assert.Equal("Close the Month first | Close it after 12:00 AM | You have to close the open sheft first | You have no permission", boxes.All);
                Assert.Equal("Closing Day Permission", boxes.Captions.Last());
                Assert.Equal(OwnDb.D(Today.AddDays(-3)), LastDay("MwRefuse"));
                Assert.False(main.IsDisposed);
            }));
        }

        [Fact]
        public void ReOpenDayReopensTheLastClosedDayAndItsMonth()
        {
            // The last two days of the previous month are closed and that period is Closed, while
            // the current month is Opened.
            OwnDb.Make("MwReopenDay", OwnDb.Closed(new[] { First.AddDays(-2), First.AddDays(-1) }, OwnDb.P(First.AddDays(-1)) + " Closed", OwnDb.P(First) + " Opened"));
            var login = First.AddHours(4).AddMinutes(38); // "Open System ...?" answered Yes: the login's time of day
            Ui.Run(() => Open("MwReopenDay", "admin", "Administrator", login, OwnDb.P(First), DialogResult.Yes, (main, boxes) =>
            {
                Ui.InCulture("en-GB", () => Click(main, "reOpenDayBtn"));
                // Reopening removes the last closed day, reopens its month and deletes the current
                // month's row. The system date steps back one day and keeps the login's time of
                // day.
                Assert.Equal(OwnDb.D(First.AddDays(-2)), LastDay("MwReopenDay"));
                Assert.Equal("Opened", Status("MwReopenDay", First.AddDays(-1)));
                Assert.Null(Status("MwReopenDay", First));
                Assert.Equal((login.AddDays(-1), OwnDb.P(First.AddDays(-1))), (GeneralVarClass.sysDate, GeneralVarClass.Period));
            }));
        }

        [Fact]
        public void CloseMonthClosesThePeriodAndOpensTheNext()
        {
            // last is the final day of the previous month, and the day before it is the last one
            // closed.
            var last = First.AddDays(-1);
            OwnDb.Make("MwCloseMonth", OwnDb.Closed(new[] { last.AddDays(-1) }, OwnDb.P(last) + " Opened"));
            Ui.Run(() => Open("MwCloseMonth", "admin", "Administrator", last, OwnDb.P(last), DialogResult.Yes, (main, boxes) =>
            {
                Click(main, "closeMonthBtn2");
                // Closing asks one question captioned "Closing", followed by a box with an empty
                // caption.
                Assert.Equal(new[] { "Closing", "" }, boxes.Captions);
                Assert.Equal("Closed", Status("MwCloseMonth", last));
                Assert.Equal("Opened", Status("MwCloseMonth", First));
                Assert.Equal(OwnDb.D(last), LastDay("MwCloseMonth"));
                // The month is closed, the next one is opened, last is recorded as closed, and the
                // system date moves to the first day of the new month.
                Assert.Equal((First, OwnDb.P(First)), (GeneralVarClass.sysDate, GeneralVarClass.Period));
            }));
        }

        [Fact]
        public void CloseMonthIsRefusedForTheCurrentMonth()
        {
            OwnDb.Make("MwCurrentMonth");
            Ui.Run(() => Open("MwCurrentMonth", "admin", "Administrator", DateTime.Now, OwnDb.P(Today), DialogResult.Yes, (main, boxes) =>
            {
                // A month that is still current is refused, and its status stays Opened.
                Click(main, "closingMonthBtn");
                Assert.Equal("Closing Month Error", boxes.Captions.Single());
                Assert.Equal("Opened", Status("MwCurrentMonth", Today));
            }));
        }

        [Fact]
        public void ReOpenMonthOpensThePreviousMonthAgain()
        {
            var prev = First.AddMonths(-1);
            // Both months' final two days are closed, the previous month is Closed and the current
            // one is Opened.
            OwnDb.Make("MwReopenMonth", OwnDb.Closed(new[] { prev.AddDays(-1), prev, First.AddDays(-2), First.AddDays(-1) }, OwnDb.P(prev) + " Closed", OwnDb.P(First) + " Opened"));
            Ui.Run(() => Open("MwReopenMonth", "admin", "Administrator", First, OwnDb.P(First), DialogResult.Yes, (main, boxes) =>
            {
                Ui.InCulture("en-GB", () => Click(main, "reOpenMonthBtn0"));
                Assert.Equal(OwnDb.D(First.AddDays(-2)), LastDay("MwReopenMonth"));
                Assert.Equal("Opened", Status("MwReopenMonth", prev));
                Assert.Null(Status("MwReopenMonth", First));
                // Reopening removes the last closed day, reopens the previous month, drops the
                // current month's row, and moves the system date back to the previous month's last
                // day.
                Assert.Equal((First.AddDays(-1), OwnDb.P(prev)), (GeneralVarClass.sysDate, GeneralVarClass.Period));
            }));
        }

        [Fact]
        public void BackupWritesTheDatabaseToTheBackupPath()
        {
            var folder = Path.Combine(Db.Folder, "backups");
            Directory.CreateDirectory(folder);
            // The two path columns are joined to give the backup folder.
            OwnDb.Make("MwBackup", "Update ShownFetures Set BackUp_Path1 = '" + Db.Folder + "/', BackUp_Path2 = 'backups/' Where ID = 1");
            Ui.Run(() => Open("MwBackup", "admin", "Administrator", DateTime.Now, OwnDb.P(Today), DialogResult.OK, (main, boxes) =>
            {
                Click(main, "backupBtn2");
                Assert.Equal("BackUp Done", boxes.All);
                // The backup file name is the database name followed by the date as ddMMyyyy and
                // ".bak".
                var file = new FileInfo(Path.Combine(folder, "MwBackup" + DateTime.Now.ToString("ddMMyyyy") + ".bak"));
                Assert.True(file.Exists && file.Length > 0);
            }));
        }

        [Fact]
        public void UpdateUserPermissionsReloadsThemAndTheChosenSkinIsKept()
        {
            OwnDb.Make("MwPerms");
            Ui.Run(() =>
            {
                Open("MwPerms", "admin", "Administrator", DateTime.Now, OwnDb.P(Today), DialogResult.OK, (main, boxes) =>
                {
                    OwnDb.Q("MwPerms", "Update usersTbl Set AddJVPerm = 0, SplitPerm = 0 Where UserName = 'admin'");
                    // Reloading picks up the two revoked permissions, while AdminPerm stays
                    // "True".
                    Click(main, "updateUserPermBtn");
                    Assert.Equal(new[] { "False", "False", "True" }, new[] { UsersPermClass.AddJVPerm, UsersPermClass.SplitPerm, UsersPermClass.AdminPerm });

                    var ribbon = Ui.Field<RibbonControl>(main, "ribbon");
                    // The skin gallery is found only after its ribbon page is selected.
                    Ui.Click(ribbon.Controls["ribbonTabs"].Controls["ribbonPage4"]);
                    ((ComboBox)ribbon.Controls.Find("skinRibbonGalleryBarItem5", true).Single()).SelectedItem = "Office 2019 Black";
                    main.Close();
                    Ui.Pump();
                    // Closing the form saves the chosen skin to the settings.
                    Assert.Equal("Office 2019 Black", Settings.Default.SkinName);
                });
                DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = "Basic";
                // The skin is reset first, so building a new form shows that it applies the saved
                // skin.
                new MainPageFrm().Dispose();
                Assert.Equal("Office 2019 Black", DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName);
            });
        }
    }
}
