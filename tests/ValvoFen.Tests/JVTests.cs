/*
 * Drives the JV entry page, the old-JV editor and the report form the way a user would, then
 * checks the database tables and the reports they produce. Each test starts the database, runs its
 * steps inside Ui.Run and logs in as the admin with the latest period. Each test also creates its
 * own accounts and posted JVs with distinct codes, so no test sees another's rows. Controls are
 * reached by their private field names through F, grid rows are picked by Focus, and events with
 * no public trigger are raised by reflection. Message boxes go through a Boxes scope whose
 * recorded texts and captions the assertions compare.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Preview;
using DevExpress.XtraReports.UI;
using DocumentFormat.OpenXml.Packaging;
using ValvoFen.ClassesFdr;
using ValvoFen.Properties;
using ValvoFen.ReportsFdr;
using ValvoFen.UControls;
using Xunit;

namespace ValvoFen.Tests
{
    // The JV page (UcAddJV), Edit Old JVs (UcEditOldJVs) and their reports (RPTsFrm), with PL - Balance.
    public class JVTests
    {
        /// <summary>
        /// Used both for setup statements and for checks. The checks compare its result to boxed
        /// int, decimal, string or DateTime values, so the column's SQL type decides which expected
        /// type matches: COUNT gives int, and SUM of amounts gives decimal.
        /// </summary>
        static object Scalar(string sql) => Db.Scalar(sql);

        // As the login and the main window set them: the admin, the open day and period, every permission given.
        static void LogIn()
        {
            Db.Login();
            // The period is taken from the newest row of Periods_Tbl.
            GeneralVarClass.Period = Scalar("Select Period From Periods_Tbl Where ID = (Select MAX(ID) From Periods_Tbl)").ToString();
            // The system date is the day after the last closed day; the date refusals and the
            // PostedJV calls below are built on it.
            GeneralVarClass.sysDate = Convert.ToDateTime(Scalar("Select ss_Date From closingDaysTbl Where ID = (Select MAX(ID) From closingDaysTbl)")).AddDays(1);
        }

        // An active account in an active group of that side ('Depit' / 'Credit').
        static string Account(string id, string side, string type = "MonySave")
        {
            // Each account gets its own active group in Accounts_Main, and the group's new ID from
            // SCOPE_IDENTITY becomes the account's Dep_Code.
            var dep = Scalar("Insert into Accounts_Main (Dep_Name, Depit_Credit, Active) Values (N'" + id + " group', '" + side + "', 1); Select SCOPE_IDENTITY()");
            // The name is the id plus ' name', which the report assertions look for; for example,
            // JVN-D becomes 'JVN-D name'.
            Scalar("Insert into Accounts_Items (Account_ID, Account_Name, Dep_Code, Acc_Type, Active) Values ('" + id + "', N'" + id + " name', " + dep + ", '" + type + "', 1)");
            // Returning the id lets a call sit inside another statement, as when the first test
            // makes JVN-X inactive.
            return id;
        }

        // A posted JV of that date: lines of (account, debit, credit) in LE.
        static int PostedJV(DateTime date, params object[] lines)
        {
            // The next JV number is one past the largest, or 1 when the JV table is empty.
            int n = Convert.ToInt32(Scalar("Select ISNULL(MAX(JV_Num), 0) + 1 From JV"));
            // The header is written as posted on that date, with Period as yyyyMM, so 5 March 2001
            // gives 200103. Its comment is 'JV n', which the modified and unsaved checks compare.
            Scalar("Insert into JV (JV_Num, Comment, JournalType, AddDate, AddUser, Period, JV_Status, PostedDate, PostedUser) Values (" + n + ", N'JV " + n + "', 'General', '" + date.ToString("yyyy-MM-dd") + "', 'admin', '" + date.ToString("yyyyMM") + "', 'Opened', '" + date.ToString("yyyy-MM-dd") + "', 'admin')");
            for (int i = 0; i < lines.Length; i += 3)
                Scalar("Insert into JV_Details (JV_Num, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue, Description) Values (" + n + ", '" + lines[i] + "', " + lines[i + 1] + ", " + lines[i + 2] + ", 'LE', 1, N'line " + (i / 3 + 1) + "')");
            return n;
        }

        /// <summary>
        /// Returns the owner's private field of that name through Ui.Field, typed as T.
        /// </summary>
        static T F<T>(object owner, string name) => Ui.Field<T>(owner, name);

        /// <summary>
        /// Focuses the first row whose cell text equals the value's text, so an int JV number
        /// matches a string cell. First throws when no row matches, which fails the test.
        /// </summary>
        static void Focus(GridView view, string field, object value) =>
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => view.GetRowCellValue(i, field).ToString() == value.ToString());

        // Raises a control's event as a person's action does ("DoubleClick", "Leave").
        static void Raise(Control control, string name) =>
            typeof(Control).GetMethod("On" + name, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { EventArgs.Empty });

        // Adds a line as a person does: double-clicks the account in the accounts grid, types the amount, picks the currency.
        static void AddLine(UcAddJV uc, string account, decimal amount, string curr)
        {
            // Focusing the account's row first makes it the row the double-click acts on.
            Focus(F<GridView>(uc, "gridViewAcc"), "Account_ID", account);
            // The double-click is raised on the DataGridView inside the grid control, not on the
            // grid control itself.
            Raise(F<GridControl>(uc, "gridControlAcc").Controls.OfType<DataGridView>().First(), "DoubleClick");
            // The currency is picked before the amount is typed and left. In the first test, 100
            // JVX at rate 2 then shows a balance of 200.
            F<ComboBox>(uc, "currCombo").Text = curr;
            F<TextBox>(uc, "amountTxt").Text = amount.ToString();
            // Leave is raised after the text is set, as tabbing away would raise it; under de-DE,
            // amount.ToString() types 7,5 for 7.5.
            Raise(F<TextBox>(uc, "amountTxt"), "Leave");
            Ui.Click(F<Control>(uc, "addToJVBtn"));
        }

        // The report of the last RPTsFrm shown (all of them closed).
        static XtraReport ShownReport()
        {
            // Pending messages are pumped so that a report form shown by the last click is open
            // before the lookup.
            Ui.Pump();
            var forms = Application.OpenForms.OfType<RPTsFrm>().ToList();
            // Takes the newest RPTsFrm; Last throws when none is open, which fails a test whose
            // click showed no report.
            var report = (XtraReport)F<DocumentViewer>(forms.Last(), "documentViewer1").DocumentSource;
            // Every RPTsFrm is disposed, so the next call finds only forms opened after this one.
            forms.ForEach(f => f.Dispose());
            return report;
        }

        /// <summary>
        /// Gives the rows of a report whose DataSource is a DataTable.
        /// </summary>
        static DataTable Rows(XtraReport report) => (DataTable)report.DataSource;

        [Fact]
        public void NewJVIsPostedWithItsLinesAttachmentAndPrint()
        {
            Db.Start();
            Ui.Run(() =>
            {
                LogIn();
                // Adds a currency JVX at rate 2, so a 100 JVX line is worth 200 LE.
                Scalar("Insert into CurrenciesTbl (Curr, Value, ChangeDate) Values ('JVX', 2, GETDATE())");
                Account("JVN-D", "Depit"); Account("JVN-C", "Credit");
                // JVN-X is added and then made inactive, so the accounts grid must leave it out.
                Scalar("Update Accounts_Items Set Active = 0 Where Account_ID = '" + Account("JVN-X", "Depit") + "'");
                // The backup path ends in '/', and the attachment is later expected at backup plus
                // '\Attachments\<jv>\File.txt'.
                var backup = Path.Combine(Db.Folder, "backup") + "/";
                Directory.CreateDirectory(backup);
                Scalar("Update ShownFetures Set BackUp_Path1 = N'" + backup + "' Where ID = 1");
                var attach = Path.Combine(Db.Folder, "invoice.txt");
                File.WriteAllText(attach, "invoice");
                // A second journal type is added, yet the posted JV must carry the type with the
                // lowest ID.
                Scalar("Insert into JornalTypes_Tbl (Jornal_Type, Transaction_Ref) Values ('Opening', 'OPN')");

                var uc = new UcAddJV();
                using (var form = Ui.Host(uc))
                {
                    var accounts = F<GridView>(uc, "gridViewAcc");
                    Assert.DoesNotContain(Enumerable.Range(0, accounts.RowCount), i => accounts.GetRowCellValue(i, "Account_ID").ToString() == "JVN-X");
                    // The number the page offers before posting is the number the JV is saved
                    // under.
                    string jv = F<TextBox>(uc, "JVNumberTxt").Text;
                    F<TextBox>(uc, "commentTxt").Text = "Rent's JV";
                    // The attachment path is set only while the first line is added and then
                    // cleared, so only the JVN-D line carries it.
                    F<TextBox>(uc, "attachTxt").Text = attach;
                    AddLine(uc, "JVN-D", 100, "JVX");
                    // 100 JVX at rate 2 gives a balance of 200.
                    Assert.Equal(200m, decimal.Parse(F<TextBox>(uc, "jvBalanceTxt").Text));
                    F<TextBox>(uc, "attachTxt").Text = "";
                    AddLine(uc, "JVN-C", 200, "LE");
                    // 200 LE on the credit side brings the balance to 0.
                    Assert.Equal(0m, decimal.Parse(F<TextBox>(uc, "jvBalanceTxt").Text));

                    // Boxes is given Yes while the post runs, so the post's confirmation is
                    // answered Yes.
                    using (var boxes = new Boxes(DialogResult.Yes))
                        Ui.Click(F<Control>(uc, "postBtn"));

                    Assert.Equal("Rent's JV", Scalar("Select Comment From JV Where JV_Num = " + jv));
                    Assert.Equal(Scalar("Select Transaction_Ref From JornalTypes_Tbl Where ID = (Select MIN(ID) From JornalTypes_Tbl)"), Scalar("Select Transaction_Ref From JV Where JV_Num = " + jv)); // the type shown on opening
                    // DepitAmount keeps the amount in its currency, so 100 at rate 2 gives 200.
                    Assert.Equal(200m, Scalar("Select SUM(DepitAmount * CurrValue) From JV_Details Where JV_Num = " + jv));
                    // AmountEGP nets to zero over the JV: +200 against -200.
                    Assert.Equal(0m, Scalar("Select SUM(AmountEGP) From JV_Details Where JV_Num = " + jv));
                    // The stored attachment path is relative, the JV number then File.txt, and the
                    // file's text is copied unchanged into the backup folder.
                    Assert.Equal(jv + "\\File.txt", Scalar("Select AttachFile From JV_Details Where JV_Num = " + jv + " And Acc_Code = 'JVN-D'"));
                    Assert.Equal("invoice", File.ReadAllText(backup + "\\Attachments\\" + jv + "\\File.txt"));
                    // After posting, the page offers the next number.
                    Assert.Equal((int.Parse(jv) + 1).ToString(), F<TextBox>(uc, "JVNumberTxt").Text);

                    // Posting also shows the JV's report, with its two lines and totals of 200 on
                    // each side.
                    var report = ShownReport();
                    Assert.Equal(2, Rows(report).Rows.Count);
                    Assert.Contains(Rows(report).Rows.Cast<DataRow>(), r => r["Account_Name"].ToString() == "JVN-D name");
                    Assert.Equal(200m, Convert.ToDecimal(report.Parameters["TotalDepit"].Value));
                    Assert.Equal(200m, Convert.ToDecimal(report.Parameters["TotalCredit"].Value));
                }
            });
        }

        [Fact]
        public void HeldJVIsShownPrintedPostedOrDeleted()
        {
            Db.Start();
            Ui.Run(() =>
            {
                LogIn();
                Account("JVH-D", "Depit"); Account("JVH-C", "Credit");
                var uc = new UcAddJV();
                using (var form = Ui.Host(uc))
                {
                    F<TextBox>(uc, "commentTxt").Text = "Held JV";
                    AddLine(uc, "JVH-D", 75, "LE");
                    AddLine(uc, "JVH-C", 75, "LE");
                    // The number the hold will take is one past the largest in JV_Hold, read
                    // before holding.
                    string held = (Convert.ToInt32(Scalar("Select ISNULL(MAX(JV_Num), 0) From JV_Hold")) + 1).ToString();
                    using (var boxes = new Boxes(DialogResult.Yes))
                        Ui.Click(F<Control>(uc, "holdBtn"));
                    // Each line of the held JV is its own JV_Hold row, and the rows share the
                    // number and comment.
                    Assert.Equal(2, Scalar("Select COUNT(*) From JV_Hold Where JV_Num = " + held + " And Comment = 'Held JV'"));
                    // Holding clears the lines grid.
                    Assert.Equal(0, F<GridView>(uc, "gridViewJV").RowCount);
                    int other = int.Parse(held) + 1;
                    // A second held JV is inserted directly under the next number, so two are
                    // listed.
                    Scalar("Insert into JV_Hold (JV_Num, Comment, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue) Values (" + other + ", N'Other held', 'JVH-D', 1, 0, 'LE', 1)");

                    F<RadioButton>(uc, "holdedJVsRadio").Checked = true;
                    // Focusing a held JV copies its number into holdedJVIDTxt.
                    Focus(F<GridView>(uc, "gridviewHoldedJV"), "JV_Num", held);
                    Assert.Equal(held, F<TextBox>(uc, "holdedJVIDTxt").Text);
                    Ui.Click(F<Control>(uc, "showBtn"));
                    Focus(F<GridView>(uc, "gridviewHoldedJV"), "JV_Num", other);
                    using (var boxes = new Boxes(DialogResult.Yes))
                        Ui.Click(F<Control>(uc, "holdBtn")); // held again: the shown JV moves to a new number, the focused one stays
                    Assert.Equal(0, Scalar("Select COUNT(*) From JV_Hold Where JV_Num = " + held));
                    // other was then the largest held number, so the re-held JV took other + 1.
                    held = (other + 1).ToString();
                    Assert.Equal(2, Scalar("Select COUNT(*) From JV_Hold Where JV_Num = " + held + " And Comment = 'Held JV'"));
                    Focus(F<GridView>(uc, "gridviewHoldedJV"), "JV_Num", held);
                    Ui.Click(F<Control>(uc, "showBtn"));
                    Assert.Equal("Held JV", F<TextBox>(uc, "commentTxt").Text);
                    Assert.Equal(2, F<GridView>(uc, "gridViewJV").RowCount);

                    Ui.Click(F<Control>(uc, "printJVBtn"));
                    var report = ShownReport();
                    // Names are sorted so that the report's row order does not matter.
                    Assert.Equal(new[] { "JVH-C name", "JVH-D name" }, Rows(report).Rows.Cast<DataRow>().Select(r => r["Account_Name"].ToString()).OrderBy(n => n));
                    Assert.Equal(75m, Convert.ToDecimal(report.Parameters["TotalDepit"].Value));

                    string jv = (Convert.ToInt32(Scalar("Select ISNULL(MAX(JV_Num), 0) From JV")) + 1).ToString();
                    // Focusing other before posting checks that post acts on the shown JV and
                    // leaves the focused one held.
                    Focus(F<GridView>(uc, "gridviewHoldedJV"), "JV_Num", other);
                    using (var boxes = new Boxes(DialogResult.Yes))
                        Ui.Click(F<Control>(uc, "postBtn"));
                    // Closes the report that posting showed.
                    ShownReport();
                    Assert.Equal(0, Scalar("Select COUNT(*) From JV_Hold Where JV_Num = " + held));
                    Assert.Equal(1, Scalar("Select COUNT(*) From JV_Hold Where JV_Num = " + other));
                    Assert.Equal("Held JV", Scalar("Select Comment From JV Where JV_Num = " + jv));
                    Assert.Equal(2, Scalar("Select COUNT(*) From JV_Details Where JV_Num = " + jv));

                    // Switching to new and back rereads the held list. That is how the row
                    // inserted between the two switches can then be focused.
                    F<RadioButton>(uc, "newJVRadio").Checked = true;
                    Scalar("Insert into JV_Hold (JV_Num, Comment, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue) Values (" + held + ", N'Held again', 'JVH-D', 1, 0, 'LE', 1)");
                    F<RadioButton>(uc, "holdedJVsRadio").Checked = true;
                    Focus(F<GridView>(uc, "gridviewHoldedJV"), "JV_Num", held);
                    using (var boxes = new Boxes(DialogResult.Yes))
                        Ui.Click(F<Control>(uc, "clearHoldBtn"));
                    // With Yes, clearHoldBtn deletes every row of the focused held JV.
                    Assert.Equal(0, Scalar("Select COUNT(*) From JV_Hold Where JV_Num = " + held));
                }
            });
        }

        [Fact]
        public void AFractionalAmountIsHeldAndPostedUnderACommaCultureByAUserWithAnApostrophe()
        {
            Db.Start();
            Ui.Run(() =>
            {
                LogIn();
                // The apostrophe in the user name is stored as is, and the checks double it inside
                // their SQL literals.
                GeneralVarClass.userName = "jvg-o'neil";
                Account("JVG-D", "Depit"); Account("JVG-C", "Credit");
                // Under de-DE the amount box receives 7,5 for 7.5.
                Ui.InCulture("de-DE", () =>
                {
                    var uc = new UcAddJV();
                    using (var form = Ui.Host(uc))
                    using (var boxes = new Boxes(DialogResult.Yes))
                    {
                        AddLine(uc, "JVG-D", 7.5m, "LE");
                        AddLine(uc, "JVG-C", 7.5m, "LE");
                        string held = (Convert.ToInt32(Scalar("Select ISNULL(MAX(JV_Num), 0) From JV_Hold")) + 1).ToString();
                        Ui.Click(F<Control>(uc, "holdBtn"));
                        // The held sum must be exactly 7.5, not 75, and the rows must carry the
                        // user with the apostrophe.
                        Assert.Equal(7.5m, Scalar("Select SUM(DepitAmount) From JV_Hold Where JV_Num = " + held + " And AddUser = 'jvg-o''neil'"));
                        F<RadioButton>(uc, "holdedJVsRadio").Checked = true;
                        Focus(F<GridView>(uc, "gridviewHoldedJV"), "JV_Num", held);
                        Ui.Click(F<Control>(uc, "showBtn"));
                        string jv = (Convert.ToInt32(Scalar("Select ISNULL(MAX(JV_Num), 0) From JV")) + 1).ToString();
                        Ui.Click(F<Control>(uc, "postBtn"));
                        ShownReport();
                        // Only the two confirmations appeared, in order, so no error box came up
                        // under the comma culture.
                        Assert.Equal(new[] { "Do You want to Hold that JV", "Do You want to Post that JV" }, boxes.Texts);
                        Assert.Equal(7.5m, Scalar("Select SUM(CreditAmount) From JV_Details Where JV_Num = " + jv));
                        // The posted JV carries the system date and the user with the apostrophe.
                        Assert.Equal(GeneralVarClass.sysDate.Date, Scalar("Select PostedDate From JV Where JV_Num = " + jv + " And PostedUser = 'jvg-o''neil'"));
                    }
                });
            });
        }

        [Fact]
        public void PostedJVOfThePeriodIsChangedSavedAndDeleted()
        {
            Db.Start();
            Ui.Run(() =>
            {
                LogIn();
                Account("JVP-D", "Depit"); Account("JVP-C", "Credit");
                // A JV posted on the system date lies in the open period, so the page lets it be
                // changed.
                int jv = PostedJV(GeneralVarClass.sysDate, "JVP-D", 40, 0, "JVP-C", 0, 40);
                var uc = new UcAddJV();
                using (var form = Ui.Host(uc))
                {
                    F<RadioButton>(uc, "postedJVsRadio").Checked = true;
                    // With posted JVs chosen, the post button reads Save.
                    Assert.Equal("Save", F<Control>(uc, "postBtn").Text);
                    Focus(F<GridView>(uc, "gridviewHoldedJV"), "JV_Num", jv);
                    Ui.Click(F<Control>(uc, "showBtn"));
                    var lines = F<GridView>(uc, "gridViewJV");
                    Assert.Equal(2, lines.RowCount);
                    F<TextBox>(uc, "commentTxt").Text = "Changed JV";
                    // The first loaded line's description is changed in the grid.
                    lines.FocusedRowHandle = 0;
                    lines.SetFocusedRowCellValue("Description", "changed line");
                    // Two more balanced lines of 5 take the JV from two lines to four.
                    AddLine(uc, "JVP-D", 5, "LE");
                    AddLine(uc, "JVP-C", 5, "LE");
                    using (var boxes = new Boxes(DialogResult.Yes))
                    {
                        Ui.Click(F<Control>(uc, "postBtn"));
                        Assert.Contains("Done", boxes.Texts);
                    }
                    Assert.Equal("Changed JV", Scalar("Select Comment From JV Where JV_Num = " + jv));
                    // ModifiedUser is the logged-in admin.
                    Assert.Equal("admin", Scalar("Select ModifiedUser From JV Where JV_Num = " + jv));
                    Assert.Equal(1, Scalar("Select COUNT(*) From JV_Details Where JV_Num = " + jv + " And Description = 'changed line'"));
                    Assert.Equal(4, Scalar("Select COUNT(*) From JV_Details Where JV_Num = " + jv));
                    // JV_Modified keeps the two lines as they were before the save, under the old
                    // comment 'JV n'.
                    Assert.Equal(2, Scalar("Select COUNT(*) From JV_Modified Where JV_Num = " + jv + " And Comment = 'JV " + jv + "' And ModifiedUser = 'admin'"));
                    Assert.Equal(4, lines.RowCount);

                    using (var boxes = new Boxes(DialogResult.Yes))
                        Ui.Click(F<Control>(uc, "clearHoldBtn"));
                    // In posted mode, clearHoldBtn deletes the JV's header and its lines.
                    Assert.Equal(0, Scalar("Select COUNT(*) From JV Where JV_Num = " + jv));
                    Assert.Equal(0, Scalar("Select COUNT(*) From JV_Details Where JV_Num = " + jv));
                    // JV_Deleted receives one row per line, four in all, each with its account
                    // name and the deleting user.
                    Assert.Equal(4, Scalar("Select COUNT(*) From JV_Deleted Where JV_Num = " + jv + " And DeletedUser = 'admin' And Acc_Name Like 'JVP-%'"));
                }
            });
        }

        // Answers the save dialog with that file: Mono's file dialog form, its file name box and its Save button.
        static System.Windows.Forms.Timer SaveAs(string path)
        {
            // The timer ticks every 50 ms on the UI thread while the modal save dialog runs its
            // own message loop.
            var timer = new System.Windows.Forms.Timer { Interval = 50 };
            timer.Tick += (s, e) =>
            {
                // The dialog is the visible open form whose type name ends in DialogForm; until it
                // shows, each tick does nothing.
                var dialog = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && f.GetType().FullName.EndsWith("DialogForm"));
                if (dialog == null) return;
                // Stopped first so the dialog is answered only once.
                timer.Stop();
                // The form's private owner field holds the FileDialog, whose private fields are
                // read next.
                var owner = dialog.GetType().GetField("owner", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(dialog);
                T Of<T>(string name) => (T)typeof(FileDialog).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(owner);
                Of<ComboBox>("fileNameComboBox").Text = path;
                // Clicking the Save button accepts the typed path and closes the dialog.
                Of<Button>("openSaveButton").PerformClick();
            };
            timer.Start();
            // Returned so the caller's using disposes it, which also stops it if the dialog never
            // showed.
            return timer;
        }

        [Fact]
        public void ExportWritesTheLinesInTheImportsColumnsAndImportEndsInItsMessage()
        {
            Db.Start();
            Ui.Run(() =>
            {
                LogIn();
                Account("JVE-D", "Depit"); Account("JVE-C", "Credit");
                var uc = new UcAddJV();
                using (var form = Ui.Host(uc))
                {
                    AddLine(uc, "JVE-D", 30, "LE");
                    AddLine(uc, "JVE-C", 30, "LE");
                    var file = Path.Combine(Db.Folder, "AccReport.xlsx");
                    using (SaveAs(file))
                    using (var boxes = new Boxes())
                    {
                        // Export writes to the path given through SaveAs and reports Done.
                        Ui.Click(F<Control>(uc, "exportBtn"));
                        Assert.Equal(new[] { "Done" }, boxes.Texts);
                    }
                    using (var doc = SpreadsheetDocument.Open(file, false))
                    {
                        var rows = doc.WorkbookPart.WorksheetParts.First().Worksheet.Descendants<DocumentFormat.OpenXml.Spreadsheet.Row>().ToList();
                        // One header row plus one row per line gives 3.
                        Assert.Equal(3, rows.Count);
                        // The file has 19 columns, from JV_Num to TravelAgency.
                        Assert.Equal(19, rows[0].ChildElements.Count);
                        Assert.Equal("JV_Num", rows[0].ChildElements[0].InnerText);
                        Assert.Equal("TravelAgency", rows[0].ChildElements[18].InnerText);
                        // The second data row is the credit line, with its account in column 7 and
                        // its amount in column 12 as -30, so credits are written negative.
                        Assert.Equal("JVE-C", rows[2].ChildElements[7].InnerText);
                        Assert.Equal(-30m, decimal.Parse(rows[2].ChildElements[12].InnerText));
                    }

                    using (var boxes = new Boxes())
                    {
                        // Import ends in the message Unhandled DataBase, and the grid keeps its
                        // two lines.
                        Ui.Click(F<Control>(uc, "impotBtn"));
                        Assert.Equal(new[] { "Unhandled DataBase" }, boxes.Texts);
                    }
                    Assert.Equal(2, F<GridView>(uc, "gridViewJV").RowCount);
                }
            });
        }

        [Fact]
        public void PostAndDeleteRefuseAnUnbalancedJVAClosedDayOrNoPermission()
        {
            Db.Start();
            Ui.Run(() =>
            {
                LogIn();
                Account("JVR-D", "Depit"); Account("JVR-C", "Credit");
                // A posted JV that is reopened later for the save and delete refusals.
                int jv = PostedJV(GeneralVarClass.sysDate, "JVR-D", 9, 0, "JVR-C", 0, 9);
                // The JV count before the attempts; none of the refused posts may add a row.
                int count = Convert.ToInt32(Scalar("Select COUNT(*) From JV"));
                var uc = new UcAddJV();
                using (var form = Ui.Host(uc))
                using (var boxes = new Boxes(DialogResult.Yes))
                {
                    AddLine(uc, "JVR-D", 10, "LE");
                    // Only the debit line is present, so this post is refused for the nonzero
                    // balance.
                    Ui.Click(F<Control>(uc, "postBtn"));
                    AddLine(uc, "JVR-C", 10, "LE");
                    // With the lines now balanced, AddJVPerm False refuses the post; the
                    // permission is restored before the next case.
                    UsersPermClass.AddJVPerm = "False";
                    Ui.Click(F<Control>(uc, "postBtn"));
                    UsersPermClass.AddJVPerm = "True";
                    // A system date one day later triggers the system date refusal; the date is
                    // moved back afterwards.
                    GeneralVarClass.sysDate = GeneralVarClass.sysDate.AddDays(1);
                    Ui.Click(F<Control>(uc, "postBtn"));
                    GeneralVarClass.sysDate = GeneralVarClass.sysDate.AddDays(-1);
                    Assert.Equal(new[] { "JV Amount Should be Zero", "No Permission", "You have to reopen the system to get the right system date" }, boxes.Texts);
                    // The unbalanced refusal has an empty caption.
                    Assert.Equal(new[] { "", "Add JV Permission", "System Date Error" }, boxes.Captions);
                    Assert.Equal(count, Scalar("Select COUNT(*) From JV"));

                    // Texts is cleared so the next sequence is checked on its own.
                    boxes.Texts.Clear();
                    F<RadioButton>(uc, "postedJVsRadio").Checked = true;
                    Focus(F<GridView>(uc, "gridviewHoldedJV"), "JV_Num", jv);
                    Ui.Click(F<Control>(uc, "showBtn"));
                    F<TextBox>(uc, "commentTxt").Text = "Not saved";
                    // Without update and delete permission, Save is refused outright, and delete
                    // is refused after its confirmation.
                    UsersPermClass.UpdateJVPerm = UsersPermClass.DeleteJVPerm = "False";
                    Ui.Click(F<Control>(uc, "postBtn"));
                    Ui.Click(F<Control>(uc, "clearHoldBtn"));
                    Assert.Equal(new[] { "No Permission", "Do You want to Delete That JV", "No Permission" }, boxes.Texts);
                    // The comment typed before Save was not stored, and both lines remain.
                    Assert.Equal("JV " + jv, Scalar("Select Comment From JV Where JV_Num = " + jv));
                    Assert.Equal(2, Scalar("Select COUNT(*) From JV_Details Where JV_Num = " + jv));
                }
            });
        }

        [Fact]
        public void ADateOutsideTheOpenPeriodNeedsReOpenMonthPerm()
        {
            Db.Start();
            Ui.Run(() =>
            {
                LogIn();
                var uc = new UcAddJV();
                using (var form = Ui.Host(uc))
                using (var boxes = new Boxes())
                {
                    var date = F<DateTimePicker>(uc, "JVDateTxt");
                    UsersPermClass.ReOpenMonthPerm = "False";
                    // A date a month back leaves the open period. Without ReOpenMonthPerm, the
                    // picker returns to the system date and one message shows.
                    date.Value = GeneralVarClass.sysDate.AddMonths(-1);
                    Assert.Equal(GeneralVarClass.sysDate, date.Value);
                    Assert.Equal(new[] { "Select date within the current period" }, boxes.Texts);
                    UsersPermClass.ReOpenMonthPerm = "True";
                    // With the permission, the same date is kept and no further message appears.
                    date.Value = GeneralVarClass.sysDate.AddMonths(-1);
                    Assert.Equal(GeneralVarClass.sysDate.AddMonths(-1), date.Value);
                    Assert.Single(boxes.Texts);
                }
            });
        }

        [Fact]
        public void EditOldJVIsChangedUpdatedReversedAndPrinted()
        {
            Db.Start();
            Ui.Run(() =>
            {
                LogIn();
                Account("JVO-D", "Depit"); Account("JVO-C", "Credit"); Account("JVO-B", "Depit");
                int jv = PostedJV(GeneralVarClass.sysDate, "JVO-D", 60, 0, "JVO-C", 0, 60);
                var uc = new UcEditOldJVs();
                using (var form = Ui.Host(uc))
                {
                    // The JV is looked up by the number typed into jVIDTxt.
                    F<TextBox>(uc, "jVIDTxt").Text = jv.ToString();
                    Ui.Click(F<Control>(uc, "showBtn"));
                    var header = F<GridView>(uc, "gridviewOldJVs");
                    var lines = F<GridView>(uc, "gridViewDetails");
                    Assert.Equal(2, lines.RowCount);
                    // For an admin the amount columns are editable.
                    Assert.True(lines.Columns["DepitAmount"].OptionsColumn.AllowEdit);
                    header.SetFocusedRowCellValue("Comment", "Old JV changed");
                    Focus(lines, "Acc_Code", "JVO-D");
                    // The debit line moves to JVO-B, and both sides rise from 60 to 70, so the JV
                    // stays balanced.
                    lines.SetFocusedRowCellValue("Acc_Code", "JVO-B");
                    lines.SetFocusedRowCellValue("DepitAmount", 70m);
                    Focus(lines, "Acc_Code", "JVO-C");
                    lines.SetFocusedRowCellValue("CreditAmount", 70m);
                    using (var boxes = new Boxes())
                    {
                        Ui.Click(F<Control>(uc, "updateBtn"));
                        Assert.Equal(new[] { "Done" }, boxes.Texts);
                    }
                    Assert.Equal("Old JV changed", Scalar("Select Comment From JV Where JV_Num = " + jv));
                    Assert.Equal(70m, Scalar("Select DepitAmount From JV_Details Where JV_Num = " + jv + " And Acc_Code = 'JVO-B'"));
                    // After the update, AmountEGP still nets to zero over the JV.
                    Assert.Equal(0m, Scalar("Select SUM(AmountEGP) From JV_Details Where JV_Num = " + jv));
                    // JV_Modified holds the two original lines, each with 60 on one side and 0 on
                    // the other, under the old comment.
                    Assert.Equal(2, Scalar("Select COUNT(*) From JV_Modified Where JV_Num = " + jv + " And Comment = 'JV " + jv + "' And DepitAmount + CreditAmount = 60"));

                    // The number the reversal will be held under.
                    int held = Convert.ToInt32(Scalar("Select ISNULL(MAX(JV_Num), 0) + 1 From JV_Hold"));
                    using (var boxes = new Boxes())
                    {
                        // Reverse writes a copy with debit and credit swapped into JV_Hold,
                        // commented 'Reversed JV n', and leaves it held rather than posted.
                        Ui.Click(F<Control>(uc, "reverseBtn"));
                        Assert.Equal(new[] { "Sent To The Holded Table" }, boxes.Texts);
                    }
                    // JVO-B, a 70 debit after the update, becomes a 70 credit, and JVO-C goes the
                    // other way.
                    Assert.Equal(70m, Scalar("Select CreditAmount From JV_Hold Where JV_Num = " + held + " And Acc_Code = 'JVO-B' And Comment = 'Reversed JV " + jv + "'"));
                    Assert.Equal(70m, Scalar("Select DepitAmount From JV_Hold Where JV_Num = " + held + " And Acc_Code = 'JVO-C'"));

                    Ui.Click(F<Control>(uc, "printJVBtn"));
                    var report = ShownReport();
                    // The printed report shows the updated accounts and amounts.
                    Assert.Equal(new[] { "JVO-B name", "JVO-C name" }, Rows(report).Rows.Cast<DataRow>().Select(r => r["Account_Name"].ToString()).OrderBy(n => n));
                    Assert.Equal(70m, Convert.ToDecimal(report.Parameters["TotalCredit"].Value));
                }
            });
        }

        [Fact]
        public void EditOldJVUpdatesOnlyBalancedWithPermissionAndAmountsOnlyForAnAdmin()
        {
            Db.Start();
            Ui.Run(() =>
            {
                LogIn();
                Account("JVQ-D", "Depit"); Account("JVQ-C", "Credit");
                int jv = PostedJV(GeneralVarClass.sysDate, "JVQ-D", 15, 0, "JVQ-C", 0, 15);
                var uc = new UcEditOldJVs();
                using (var form = Ui.Host(uc))
                using (var boxes = new Boxes())
                {
                    F<TextBox>(uc, "jVIDTxt").Text = jv.ToString();
                    Ui.Click(F<Control>(uc, "showBtn"));
                    var lines = F<GridView>(uc, "gridViewDetails");
                    Focus(lines, "Acc_Code", "JVQ-D");
                    // 16 against 15 leaves the JV 1 out of balance, so this update is refused.
                    lines.SetFocusedRowCellValue("DepitAmount", 16m);
                    Ui.Click(F<Control>(uc, "updateBtn"));
                    // Balanced again, the update is now refused because UpdateClosedJVPerm is
                    // False.
                    lines.SetFocusedRowCellValue("DepitAmount", 15m);
                    UsersPermClass.UpdateClosedJVPerm = "False";
                    Ui.Click(F<Control>(uc, "updateBtn"));
                    // The unbalanced message is 'JV Amount' followed by the difference, 1.
                    Assert.Equal(1m, decimal.Parse(boxes.Texts[0].Replace("JV Amount", "")));
                    Assert.Equal(new[] { "UnBalanced JV", "" }, boxes.Captions);
                    Assert.Equal("No Permission", boxes.Texts[1]);
                    // Neither refused update changed the line or wrote a JV_Modified copy.
                    Assert.Equal(15m, Scalar("Select DepitAmount From JV_Details Where JV_Num = " + jv + " And Acc_Code = 'JVQ-D'"));
                    Assert.Equal(0, Scalar("Select COUNT(*) From JV_Modified Where JV_Num = " + jv));

                    // Shown again without AdminPerm, the amounts lock while descriptions stay
                    // editable.
                    UsersPermClass.AdminPerm = "False";
                    Ui.Click(F<Control>(uc, "showBtn"));
                    Assert.False(lines.Columns["DepitAmount"].OptionsColumn.AllowEdit);
                    Assert.True(lines.Columns["Description"].OptionsColumn.AllowEdit);
                }
            });
        }

        [Fact]
        public void EditOldJVUpdatesAFractionalAmountAndReversesUnderACommaCulture()
        {
            Db.Start();
            Ui.Run(() =>
            {
                LogIn();
                Account("JVK-D", "Depit"); Account("JVK-C", "Credit");
                int jv = PostedJV(GeneralVarClass.sysDate, "JVK-D", 20, 0, "JVK-C", 0, 20);
                int held = Convert.ToInt32(Scalar("Select ISNULL(MAX(JV_Num), 0) + 1 From JV_Hold"));
                Ui.InCulture("de-DE", () =>
                {
                    var uc = new UcEditOldJVs();
                    using (var form = Ui.Host(uc))
                    using (var boxes = new Boxes())
                    {
                        F<TextBox>(uc, "jVIDTxt").Text = jv.ToString();
                        Ui.Click(F<Control>(uc, "showBtn"));
                        var lines = F<GridView>(uc, "gridViewDetails");
                        Focus(lines, "Acc_Code", "JVK-D");
                        // 20.5 on both sides keeps the JV balanced under de-DE.
                        lines.SetFocusedRowCellValue("DepitAmount", 20.5m);
                        Focus(lines, "Acc_Code", "JVK-C");
                        lines.SetFocusedRowCellValue("CreditAmount", 20.5m);
                        Ui.Click(F<Control>(uc, "updateBtn"));
                        Ui.Click(F<Control>(uc, "reverseBtn"));
                        Assert.Equal(new[] { "Done", "Sent To The Holded Table" }, boxes.Texts);
                    }
                });
                // Checked after leaving de-DE: the stored amount is 20.5, not 205.
                Assert.Equal(20.5m, Scalar("Select DepitAmount From JV_Details Where JV_Num = " + jv + " And Acc_Code = 'JVK-D'"));
                // The reversal is held with the system date as its AddDate.
                Assert.Equal(GeneralVarClass.sysDate.Date, Scalar("Select AddDate From JV_Hold Where JV_Num = " + held + " And Acc_Code = 'JVK-C'"));
            });
        }

        [Fact]
        public void PLBalanceListsEachAccountAndTheProfitOrLossBetweenTheDates()
        {
            Db.Start();
            Ui.Run(() =>
            {
                LogIn();
                // Cash is an ordinary account; the other two are of the Revenue and Expenses
                // types.
                Account("PLB-Cash", "Depit"); Account("PLB-Rev", "Credit", "Revenue"); Account("PLB-Exp", "Depit", "Expenses");
                PostedJV(new DateTime(2001, 3, 5), "PLB-Cash", 500, 0, "PLB-Rev", 0, 500);
                PostedJV(new DateTime(2001, 3, 31), "PLB-Exp", 120, 0, "PLB-Cash", 0, 120);
                // 1 April lies outside the report range and must not count.
                PostedJV(new DateTime(2001, 4, 1), "PLB-Exp", 1000, 0, "PLB-Cash", 0, 1000);
                using (var frm = new RPTsFrm("", "", DateTime.Now, DateTime.Now))
                {
                    frm.Show();
                    F<DateTimePicker>(frm, "fromDate").Value = new DateTime(2001, 3, 1);
                    // The range 1 to 31 March 2001 holds the first two JVs.
                    F<DateTimePicker>(frm, "toDate").Value = new DateTime(2001, 3, 31);
                    Ui.Click(F<Control>(frm, "showBtn"));
                    var report = (XtraReport)F<DocumentViewer>(frm, "documentViewer1").DocumentSource;
                    var rows = Rows(report).Rows.Cast<DataRow>().ToDictionary(r => r["Account_ID"].ToString());
                    Assert.Equal(new[] { "PLB-Cash", "PLB-Exp", "PLB-Rev" }, rows.Keys.OrderBy(k => k));
                    // Cash has 500 debit and 120 credit, so its balance is 500 - 120 = 380.
                    Assert.Equal(new[] { 500m, 120m, 380m }, new[] { "Depit", "Credit", "Balance" }.Select(c => Convert.ToDecimal(rows["PLB-Cash"][c])));
                    // Balance is debit minus credit, so revenue's 500 credit gives -500.
                    Assert.Equal(-500m, Convert.ToDecimal(rows["PLB-Rev"]["Balance"]));
                    // A PL of -380 is revenue's -500 plus expenses' 120, so a profit comes out
                    // negative.
                    Assert.Equal(-380m, Convert.ToDecimal(report.Parameters["PL"].Value));
                    // en-GB writes dates day first, and the same range must still give the same
                    // rows and PL.
                    Ui.InCulture("en-GB", () =>
                    {
                        // Any message box this click shows is taken by the Boxes scope.
                        using (var boxes = new Boxes())
                            Ui.Click(F<Control>(frm, "showBtn"));
                        report = (XtraReport)F<DocumentViewer>(frm, "documentViewer1").DocumentSource;
                        Assert.Equal(3, Rows(report).Rows.Count);
                        Assert.Equal(-380m, Convert.ToDecimal(report.Parameters["PL"].Value));
                    });
                }
            });
        }

        [Fact]
        public void PLBalancePartsFollowShowBalncePermAndShowPLPerm()
        {
            Db.Start();
            Ui.Run(() =>
            {
                LogIn();
                Account("PLP-Cash", "Depit"); Account("PLP-Rev", "Credit", "Revenue");
                PostedJV(new DateTime(2002, 6, 5), "PLP-Cash", 50, 0, "PLP-Rev", 0, 50);
                UsersPermClass.ShowBalncePerm = "False";
                // The form opens on June 2002, so the report is built on Show without a click.
                using (var frm = new RPTsFrm("", "", new DateTime(2002, 6, 1), new DateTime(2002, 6, 30)))
                {
                    frm.Show();
                    var report = (XtraReport)F<DocumentViewer>(frm, "documentViewer1").DocumentSource;
                    // Without ShowBalncePerm the balance rows are left out, while the PL of -50
                    // still shows.
                    Assert.Null(report.DataSource);
                    Assert.Equal(-50m, Convert.ToDecimal(report.Parameters["PL"].Value));
                    UsersPermClass.ShowBalncePerm = "True";
                    UsersPermClass.ShowPLPerm = "False";
                    // With balances allowed and PL refused, both account rows show and the PL
                    // parameter is absent.
                    Ui.Click(F<Control>(frm, "showBtn"));
                    report = (XtraReport)F<DocumentViewer>(frm, "documentViewer1").DocumentSource;
                    Assert.Equal(2, Rows(report).Rows.Count);
                    Assert.Null(report.Parameters["PL"]);
                }
            });
        }
    }
}
