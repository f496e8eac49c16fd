/*
 * Drives the currency, account and user screens and the admin form through hosted controls, typing
 * into text boxes and grid cells found by field name and clicking their buttons, then checks both
 * what the grids show and what the database holds. Each test first calls Login, which points the
 * settings at the run's database, resets the system date and period, and sets every permission
 * flag to True, so flags one test lowers do not reach the next. Message boxes raised inside a
 * Boxes scope are collected, and their Captions, Texts and All are compared with what the screen
 * should have said.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValvoFen.ClassesFdr;
using ValvoFen.Properties;
using ValvoFen.UControls;
using Xunit;

namespace ValvoFen.Tests
{
    // Change Currency Rate, Accounts MGT, Acounts Operations, Users and the Admin Page, behind the login as 'admin'.
    public class AccountsAdminTests
    {
        static void Login() => Db.Login();

        /// <summary>
        /// Returns column 0 of the first row the query gives, as text; when the query gives no row
        /// it returns null.
        /// </summary>
        static string Get(string q) => new DBClass().dataget(q, 0);

        /// <summary>
        /// Runs the statement through the program's own saveway, which refuses statements with a
        /// Date Error when GeneralVarClass.sysDate is moved back, so it relies on Login having
        /// reset that date.
        /// </summary>
        static void Sql(string q) => new DBClass().saveway(q, "", 0);

        /// <summary>
        /// Gives the handle of the grid row whose field holds value; tests set it as
        /// FocusedRowHandle so the following SetFocusedRowCellValue lands on that row.
        /// </summary>
        static int Row(GridView view, string field, object value) => Ui.Row(view, field, value);

        /// <summary>
        /// Finds the button by its field name on the control or form and clicks it, running the
        /// same handler a user's click would.
        /// </summary>
        static void Click(Control owner, string button) => Ui.Click(Ui.Field<Control>(owner, button));

        [Fact]
        public void ChangeCurrencyRateAddsUpdatesRatesThenExitsAndShowsHistory()
        {
            Login();
            Ui.Run(() =>
            {
                var uc = new UcCurrencies();
                var form = Ui.Host(uc);
                var curr = Ui.Field<GridView>(uc, "gridViewCurr");
                // A fresh database lists LE first; the LE history count taken below depends on
                // that row being present.
                Assert.Equal("LE", curr.GetRowCellValue(0, "Curr"));
                Ui.Field<TextBox>(uc, "currTxt").Text = "CUR-A";
                Ui.Field<TextBox>(uc, "rateVlaueTxt").Text = "48.5";
                Click(uc, "addCurrBtn");
                // Adding writes the rate twice: the current value in CurrenciesTbl and a first
                // entry in Curr_History_Tbl.
                Assert.Equal(48.5m, Convert.ToDecimal(Get("Select Value From CurrenciesTbl Where Curr = 'CUR-A'")));
                Assert.Equal(48.5m, Convert.ToDecimal(Get("Select Value From Curr_History_Tbl Where Curr = 'CUR-A'")));

                // Focus moves to the new currency's row, so the 50.25 edit goes to it rather than
                // to LE in row 0.
                curr.FocusedRowHandle = Row(curr, "Curr", "CUR-A");
                curr.SetFocusedRowCellValue("Value", 50.25m);
                // Counted before the update because the update adds a history row for LE as well,
                // though LE was not edited; the count therefore grows by exactly one.
                int leHistory = int.Parse(Get("Select COUNT(*) From Curr_History_Tbl Where Curr = 'LE'"));
                using (var boxes = new Boxes())
                {
                    Click(uc, "updateBtn");
                    Assert.Equal("The App showuld be closed to update the changes", boxes.All);
                }
                Ui.Pump(); // takes the quit message Application.Exit posts, which would end the next message box at once
                Assert.True(form.IsDisposed); // Application.Exit closed the program's windows
                Assert.Equal(50.25m, Convert.ToDecimal(Get("Select Value From CurrenciesTbl Where Curr = 'CUR-A'")));
                // Order By ID DESC makes Get read the newest history entry, 50.25, instead of the
                // first one, 48.5.
                Assert.Equal(50.25m, Convert.ToDecimal(Get("Select Value From Curr_History_Tbl Where Curr = 'CUR-A' Order By ID DESC")));
                Assert.Equal((leHistory + 1).ToString(), Get("Select COUNT(*) From Curr_History_Tbl Where Curr = 'LE'"));

                // An entry dated 2020-01-01 that must fall outside the first date range and inside
                // the second.
                Sql("Insert Into Curr_History_Tbl (Curr, Value, ChangeDate) Values ('CUR-A', 40, '2020-01-01')");
                uc = new UcCurrencies();
                Ui.Host(uc);
                Ui.Field<DateTimePicker>(uc, "fromDate").Value = DateTime.Today.AddDays(-1);
                // toDate runs one minute past now so the entries written during this test fall
                // inside the range.
                Ui.Field<DateTimePicker>(uc, "toDate").Value = DateTime.Now.AddMinutes(1);
                Click(uc, "showHisBtn");
                var hist = Ui.Field<GridView>(uc, "gridViewHist");
                var shown = Enumerable.Range(0, hist.RowCount).Where(i => (string)hist.GetRowCellValue(i, "Curr") == "CUR-A")
                    .Select(i => Convert.ToDecimal(hist.GetRowCellValue(i, "Value"))).ToArray();
                // Only today's two entries for CUR-A are listed, in the order they were written;
                // the 2020 entry stays out of the range.
                Assert.Equal(new[] { 48.5m, 50.25m }, shown);
                Assert.Equal("Rate Value", hist.Columns[2].Caption);
                // Under en-GB the range ends on 13 January, and 13 cannot be a month, so the
                // history query still has to find the 40 entry however the culture writes the
                // dates.
                Ui.InCulture("en-GB", () =>
                {
                    Ui.Field<DateTimePicker>(uc, "fromDate").Value = new DateTime(2019, 12, 31);
                    Ui.Field<DateTimePicker>(uc, "toDate").Value = new DateTime(2020, 1, 13);
                    using (var boxes = new Boxes())
                        Click(uc, "showHisBtn");
                    hist = Ui.Field<GridView>(uc, "gridViewHist");
                    Assert.Equal(40m, Convert.ToDecimal(hist.GetRowCellValue(Row(hist, "Curr", "CUR-A"), "Value")));
                });
            });
        }

        /// <summary>
        /// Runs under de-DE, where the decimal separator is a comma, against both the user control
        /// and the separate currenciesFrm; both have the same field names, so one loop drives them.
        /// </summary>
        [Fact]
        public void AddCurrencyAndUpdateTakeRatesWithACommaAndAnEmptyRateIsRefused()
        {
            Login();
            Ui.Run(() => Ui.InCulture("de-DE", () =>
            {
                var uc = new UcCurrencies();
                var form = Ui.Host(uc);
                var frm = new currenciesFrm();
                frm.Show();
                foreach (var (owner, curr) in new[] { ((Control)uc, "CUR-B"), (frm, "CUR-C") })
                {
                    Ui.Field<TextBox>(owner, "currTxt").Text = curr;
                    // An empty rate is refused with a box before anything is written; the same
                    // currency code is then added again with a valid rate.
                    Ui.Field<TextBox>(owner, "rateVlaueTxt").Text = "";
                    using (var boxes = new Boxes())
                    {
                        Click(owner, "addCurrBtn");
                        Assert.Equal("Rate Value should be a number", boxes.All);
                    }
                    // 12,75 is read with the culture's comma as 12.75 and stored as that value.
                    Ui.Field<TextBox>(owner, "rateVlaueTxt").Text = "12,75";
                    Click(owner, "addCurrBtn");
                    Assert.Equal(12.75m, Convert.ToDecimal(Get("Select Value From CurrenciesTbl Where Curr = '" + curr + "'")));
                    Assert.Equal(12.75m, Convert.ToDecimal(Get("Select Value From Curr_History_Tbl Where Curr = '" + curr + "'")));
                }
                var grid = Ui.Field<GridView>(uc, "gridViewCurr");
                grid.FocusedRowHandle = Row(grid, "Curr", "CUR-B");
                grid.SetFocusedRowCellValue("Value", 13.25m);
                // The update ends with Application.Exit, which closes every open window, so frm,
                // shown apart from the hosted control, is disposed too.
                using (var boxes = new Boxes())
                    Click(uc, "updateBtn");
                Ui.Pump(); // takes the quit message Application.Exit posts
                Assert.True(form.IsDisposed && frm.IsDisposed);
                Assert.Equal(13.25m, Convert.ToDecimal(Get("Select Value From Curr_History_Tbl Where Curr = 'CUR-B' Order By ID DESC")));
            }));
        }

        [Fact]
        public void AccountsMgtAddsAGroupAndAnAccountThatTheJVPageOffers()
        {
            Login();
            Ui.Run(() =>
            {
                var uc = new UcAccountsMgt();
                Ui.Host(uc);
                var main = Ui.Field<GridView>(uc, "gridViewMain");
                var acc = Ui.Field<GridView>(uc, "gridViewAcc");
                // addMainBtn appends a new group row, so the new group is read from the last row.
                Click(uc, "addMainBtn");
                main.FocusedRowHandle = main.RowCount - 1;
                var depId = main.GetFocusedRowCellValue("Dep_ID");
                // addAccBtn adds an account row whose Account_ID reads New, under the group
                // focused at that moment; that is why the new group is focused first.
                Click(uc, "addAccBtn");
                main.FocusedRowHandle = Row(main, "Dep_ID", depId);
                main.SetFocusedRowCellValue("Dep_Name", "MGT Cash Group");
                acc.FocusedRowHandle = Row(acc, "Account_ID", "New");
                // The new account takes the Dep_ID of the group that was focused when it was
                // added.
                Assert.Equal(depId, acc.GetFocusedRowCellValue("Dep_Code"));
                acc.SetFocusedRowCellValue("Account_ID", "MGT-1101");
                acc.SetFocusedRowCellValue("Account_Name", "MGT Cash");
                acc.SetFocusedRowCellValue("Acc_Type", "MonySave");
                using (var boxes = new Boxes())
                {
                    // One save writes the renamed group and the new account together and reports
                    // Done.
                    Click(uc, "saveBtn");
                    Assert.Equal("Done", boxes.All);
                }
                Assert.Equal("MGT Cash Group", Get("Select Dep_Name From Accounts_Main Where Dep_ID = " + depId));
                // the JV page's accounts list (UcAddJV) offers it
                var offered = new DBClass().dataget("Select Accounts_Items.Account_ID, Accounts_Items.Account_Name, Accounts_Main.Depit_Credit, Accounts_Items.Acc_Type From Accounts_Main inner join Accounts_Items ON Accounts_Main.Dep_ID = Accounts_Items.Dep_Code Where Accounts_Main.Active = 'True' AND Accounts_Items.Active = 'True' AND Account_ID = 'MGT-1101'", "get");
                // The row shows that the new group came out active with Depit as its Depit_Credit,
                // since the join keeps only active groups and active accounts.
                Assert.Equal(new object[] { "MGT-1101", "MGT Cash", "Depit", "MonySave" }, offered.Rows[0].ItemArray);
                Assert.Equal("MGT-1101", acc.GetRowCellValue(Row(acc, "Account_Name", "MGT Cash"), "Account_ID"));
            });
        }

        [Fact]
        public void AccountsMgtAddsOnlyWithAddAccountPermAndSavesOnlyWithEditAccountPerm()
        {
            Login();
            // A known group to rename, inserted directly so the test does not rest on what earlier
            // tests left.
            Sql("Insert into Accounts_Main (Dep_Name, Depit_Credit, Active) Values ('PRM Group', 'Credit', 'True')");
            // Both flags are static strings; the next test's Login sets them back to True.
            UsersPermClass.AddAccountPerm = UsersPermClass.EditAccountPerm = "False";
            Ui.Run(() =>
            {
                var uc = new UcAccountsMgt();
                Ui.Host(uc);
                var main = Ui.Field<GridView>(uc, "gridViewMain");
                // Counts taken before the clicks, so that any row the refused buttons added would
                // show.
                string groups = Get("Select COUNT(*) From Accounts_Main"), accounts = Get("Select COUNT(*) From Accounts_Items");
                main.FocusedRowHandle = Row(main, "Dep_Name", "PRM Group");
                main.SetFocusedRowCellValue("Dep_Name", "PRM Renamed");
                using (var boxes = new Boxes())
                {
                    Click(uc, "addMainBtn");
                    Click(uc, "addAccBtn");
                    Click(uc, "saveBtn");
                    // Each button checks its own flag before doing anything: adding a group and
                    // adding an account both need AddAccountPerm, saving needs EditAccountPerm,
                    // and each refusal shows one box.
                    Assert.Equal(new[] { "Add Account", "Add Account", "Edit Account" }, boxes.Captions);
                    Assert.Equal("No Permission | No Permission | No Permission", boxes.All);
                }
                Assert.Equal(groups, Get("Select COUNT(*) From Accounts_Main"));
                Assert.Equal(accounts, Get("Select COUNT(*) From Accounts_Items"));
                // The rename typed into the grid was not saved.
                Assert.Equal("1", Get("Select COUNT(*) From Accounts_Main Where Dep_Name = 'PRM Group'"));
            });
        }

        [Fact]
        public void AccountsOperationsShowsThePostedLinesOfTheAccountInTheDatesWithARunningBalance()
        {
            Login();
            // Sets up one account with a March debit, a March credit in USD at rate 2, an April
            // line outside the range and a held line in JV_Hold, plus another account's line in
            // the first journal.
            Sql("Insert into Accounts_Items (Account_ID, Account_Name, Dep_Code, Acc_Type, Active) Values ('OPS-1', 'OPS Bank', 1, 'MonySave', 'True')");
            Sql("Insert into JV (JV_Num, Comment, PostedDate, AddUser, Period, JV_Status) Values (880001, 'a', '2025-03-02', 'admin', '202503', 'Opened')");
            // Posted at 18:30 on the last day; it is still listed with toDate set to 31 March, so
            // the range takes in that whole day.
            Sql("Insert into JV (JV_Num, Comment, PostedDate, AddUser, Period, JV_Status) Values (880002, 'b', '2025-03-31 18:30:00', 'admin', '202503', 'Opened')");
            Sql("Insert into JV (JV_Num, Comment, PostedDate, AddUser, Period, JV_Status) Values (880003, 'c', '2025-04-01', 'admin', '202504', 'Opened')");
            Sql("Insert into JV_Details (JV_Num, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue, Description) Values (880001, 'OPS-1', 100, 0, 'LE', 1, 'deposit')");
            Sql("Insert into JV_Details (JV_Num, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue, Description) Values (880001, 'OPS-2', 0, 100, 'LE', 1, 'other account')");
            Sql("Insert into JV_Details (JV_Num, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue, Description) Values (880002, 'OPS-1', 0, 30, 'USD', 2, 'fees')");
            Sql("Insert into JV_Details (JV_Num, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue, Description) Values (880003, 'OPS-1', 999, 0, 'LE', 1, 'after the dates')");
            Sql("Insert into JV_Hold (JV_Num, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue, Description, AddDate) Values (880004, 'OPS-1', 555, 0, 'LE', 1, 'held', '2025-03-03')");
            Ui.Run(() =>
            {
                var uc = new UcAccountsOperations(1);
                Ui.Host(uc);
                Ui.Field<ComboBox>(uc, "accCombo").SelectedValue = "OPS-1";
                Ui.Field<DateTimePicker>(uc, "fromDate").Value = new DateTime(2025, 3, 1);
                Ui.Field<DateTimePicker>(uc, "toDate").Value = new DateTime(2025, 3, 31);
                Click(uc, "showBtn");
                var op = Ui.Field<GridView>(uc, "gridViewOp");
                // Only 880001 and 880002 are listed: the April journal, the other account's line
                // and the held line are all left out.
                Assert.Equal(2, op.RowCount);
                Assert.Equal(new object[] { 880001, "deposit", 100m, 0m, 100m }, new[] { "JV_Num", "Description", "DepitAmount", "CreditAmount", "Balance" }.Select(f => op.GetRowCellValue(0, f)));
                // The balance runs debit less credit at each line's rate: 100, then 100 - 30 × 2 =
                // 40, while the credit column still shows 30 in its own currency.
                Assert.Equal(new object[] { 880002, "fees", 0m, 30m, 40m }, new[] { "JV_Num", "Description", "DepitAmount", "CreditAmount", "Balance" }.Select(f => op.GetRowCellValue(1, f)));
                // PostedDate comes back as a DateTime whose time part is zero, as inserted.
                Assert.Equal(new DateTime(2025, 3, 2), op.GetRowCellValue(0, "PostedDate"));
                Ui.Field<DateTimePicker>(uc, "fromDate").Value = new DateTime(2025, 3, 3); // after the deposit: its 100 opens the balance
                Click(uc, "showBtn");
                Assert.Equal(new object[] { 880002, 40m }, new[] { "JV_Num", "Balance" }.Select(f => op.GetRowCellValue(0, f)));
                // Under en-GB the same March range has to give the same lines, with 880002 still
                // in row 1 at a balance of 40.
                Ui.InCulture("en-GB", () =>
                {
                    Ui.Field<DateTimePicker>(uc, "fromDate").Value = new DateTime(2025, 3, 1);
                    using (var boxes = new Boxes())
                        Click(uc, "showBtn");
                    Assert.Equal(new object[] { 880002, 40m }, new[] { "JV_Num", "Balance" }.Select(f => op.GetRowCellValue(1, f)));
                });
            });
        }

        [Fact]
        public void UsersAddsAUserWhosePasswordPassesTheLoginCheckAndSavesPermissions()
        {
            Login();
            Ui.Run(() =>
            {
                var uc = new UcUsers();
                Ui.Host(uc);
                var users = Ui.Field<GridView>(uc, "gridViewUsers");
                // The stored password hash is hidden in the grid, while the permission columns
                // come back as bool, so cells are read and written as true and false.
                Assert.False(users.Columns["Password_"].Visible);
                Assert.Equal(typeof(bool), ((DataTable)Ui.Field<GridControl>(uc, "gridControlUsers").DataSource).Columns["UpdateClosedJVPerm"].DataType);
                // The name holds an apostrophe, which the insert must keep; the queries here
                // double it inside their SQL literals.
                Ui.Field<TextBox>(uc, "userNameTxt").Text = "usr-o'neil";
                Ui.Field<TextBox>(uc, "passTxt").Text = "s3cret";
                Ui.Field<ComboBox>(uc, "depCombo").Text = "Administrator";
                Click(uc, "addUserBtn");
                // LoginPage: passTxt.Text.GetHashCode().ToString() == (Select Password_ from usersTbl Where UserName = ...)
                Assert.Equal("s3cret".GetHashCode().ToString(), Get("Select Password_ from usersTbl Where UserName = 'usr-o''neil'"));
                // The stored value is the text of the password's string.GetHashCode, so a
                // different password's hash does not match it.
                Assert.NotEqual("wrong".GetHashCode().ToString(), Get("Select Password_ from usersTbl Where UserName = 'usr-o''neil'"));
                Assert.Equal("Administrator", Get("Select Department From usersTbl Where UserName = 'usr-o''neil'"));

                users.FocusedRowHandle = Row(users, "UserName", "usr-o'neil");
                // A new user starts with AddJVPerm false; the cell comes back boxed, so it is
                // compared with the object false.
                Assert.Equal(false, users.GetFocusedRowCellValue("AddJVPerm"));
                users.SetFocusedRowCellValue("AddJVPerm", true);
                users.SetFocusedRowCellValue("ShowPLPerm", true);
                using (var boxes = new Boxes())
                {
                    Click(uc, "saveBtn");
                    Assert.Equal("Done", boxes.All);
                }
                // Saving writes back the two edited permission cells while AdminPerm stays false,
                // as it was when the user was added.
                Assert.Equal(new object[] { true, true, false }, new DBClass().dataget("Select AddJVPerm, ShowPLPerm, AdminPerm From usersTbl Where UserName = 'usr-o''neil'", "get").Rows[0].ItemArray);
            });
        }

        [Fact]
        public void AdminPageSavesTheSwitchesDepartmentsAndJournalTypes()
        {
            Login();
            Ui.Run(() =>
            {
                var frm = new AminPageFrm();
                frm.Show();
                // Pump lets the form's load run so its grids are filled before they are read.
                Ui.Pump();
                try
                {
                    var fet = Ui.Field<GridView>(frm, "gridViewFet");
                    // The fresh database's feature switch row is first and has Hospital set to
                    // Yes.
                    Assert.Equal("Yes", fet.GetRowCellValue(0, "Hospital"));
                    fet.FocusedRowHandle = 0;
                    fet.SetFocusedRowCellValue("BarCode", "Yes");
                    fet.SetFocusedRowCellValue("BackUp_Path2", "adm-backups/");
                    // The Append button of each grid's embedded navigator adds a new row and
                    // focuses it, so the next cell values fill that row.
                    foreach (var grid in new[] { "gridControlDep", "gridControlJour" })
                        Ui.Click(Ui.Field<GridControl>(frm, grid).Controls.Find("navigatorAppend", true)[0]);
                    var dep = Ui.Field<GridView>(frm, "gridViewDep");
                    dep.SetFocusedRowCellValue("DepName", "ADM-Dep");
                    dep.SetFocusedRowCellValue("LocationName", "ADM-Loc");
                    var jour = Ui.Field<GridView>(frm, "gridViewJour");
                    jour.SetFocusedRowCellValue("Jornal_Type", "ADM-Journal");
                    jour.SetFocusedRowCellValue("Transaction_Ref", "ADM");
                    using (var boxes = new Boxes())
                    {
                        Click(frm, "saveBtn");
                        Assert.Equal("Done", boxes.All);
                    }
                    Assert.Equal("Yes", Get("Select BarCode from ShownFetures"));
                    Assert.Equal("adm-backups/", Get("Select BackUp_Path2 From ShownFetures Where ID = 1"));
                    Assert.Equal("ADM-Loc", Get("Select LocationName From Emp_Dep_Tbl Where DepName = 'ADM-Dep'"));
                    Assert.Equal("ADM", Get("Select Transaction_Ref From JornalTypes_Tbl Where Jornal_Type = 'ADM-Journal'"));
                    // After the save the new department is still the grid's last row.
                    Assert.Equal("ADM-Dep", dep.GetRowCellValue(dep.RowCount - 1, "DepName"));
                }
                finally
                {
                    // The run shares one database, so the switch row changed here is put back even
                    // when an assertion above fails.
                    Sql("Update ShownFetures Set BarCode = 'No', BackUp_Path2 = '' Where ID = 1");
                    frm.Dispose();
                }
            });
        }
    }
}
