/*
 * Drives the program's POS-side screens through their named controls and checks the database rows
 * and grid cells they produce. Each test calls Db.Login and then, inside Ui.Run, seeds a tagged
 * room, item, money save and staff with Shop. It makes a sale with Sell and reads the result back
 * through the query helpers (Sql, Dec, Values, Jv) or the grid helpers (Row, Cells). Screens are
 * reached by field name through F, filled with Set and Pick, and opened with Shown or Sheft. Some
 * steps are repeated under a de-DE or en-GB culture with inputs such as '12,5' or a day of 13.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Preview;
using ValvoFen.ClassesFdr;
using ValvoFen.UControlsInventory;
using ValvoFen.UControlsSPAOpr;
using Xunit;

namespace ValvoFen.Tests
{
    // Fast POS, Daily Reports, Sheft Report, Add Expenses, the Operation Page and the Sessions Page, behind the login as 'admin'.
    public class PosTests
    {
        /// <summary>
        /// Passes the query text to Db.Scalar and returns its result unconverted; Dec, Jv and the
        /// many direct calls build on it, including inserts whose result is ignored.
        /// </summary>
        static object Sql(string q) => Db.Scalar(q);

        /// <summary>
        /// Convert.ToDecimal throws if the result is not numeric, so this is used only where a
        /// number is certain, such as the second sale's debit.
        /// </summary>
        static decimal Dec(string q) => Convert.ToDecimal(Sql(q));

        // The first row's values, joined by '|'.
        static string Values(string q) => string.Join("|", new DBClass().dataget(q, "get").Rows[0].ItemArray);

        /// <summary>
        /// Every control, grid view and text box in these tests is reached by a name such as
        /// 'cstCombo' through this, so a renamed field on a screen breaks the lookups here before
        /// any assertion runs.
        /// </summary>
        static T F<T>(object owner, string name) => Ui.Field<T>(owner, name);

        /// <summary>
        /// Quantities, discounts, amounts and comments are typed in by setting Text; an empty
        /// string is passed to exercise the blank-input checks.
        /// </summary>
        static void Set(object owner, string name, string text) => F<Control>(owner, name).Text = text;

        static void Pick(object owner, string combo, string text)
        {
            var c = F<ComboBox>(owner, combo);
            // If the text is not in the list, FindStringExact returns -1, and setting
            // SelectedIndex to -1 leaves the combo with nothing selected; the filter test relies
            // on this with the department "x".
            c.SelectedIndex = c.FindStringExact(text);
        }

        /// <summary>
        /// Returns the first row index whose cell equals value, or -1 when none does. The
        /// comparison uses object.Equals, so the value must have the cell's type: a string matches
        /// a string cell, but a boxed int would not match a decimal cell.
        /// </summary>
        static int Row(GridView view, string field, object value) =>
            Enumerable.Range(0, view.RowCount).Where(i => Equals(view.GetRowCellValue(i, field), value)).DefaultIfEmpty(-1).First();

        // A room, an item with a package at 100, a money save account and a sales person and masseur, all named after tag.
        static void Shop(string tag)
        {
            // The tag keeps each test's rows distinct, which Jv depends on because it finds the
            // sale by the room name.
            Sql("Insert into Customers (customer_name) Values ('Room " + tag + "')");
            Sql("Insert into Items (item_code, item_name, dep_name) Values ('" + tag + "', 'Massage " + tag + "', 'Main')");
            // The price of 100 is what every expected total is built from, for example 2 hours at
            // 100 less 10 percent giving 180.
            Sql("Insert into Items_Packages (Item_Code, Package_Name, Clint_Price) Values ('" + tag + "', 'Hour', 100)");
            Sql("Insert into Accounts_Items (Account_ID, Account_Name, Acc_Type) Values ('S-" + tag + "', 'Save " + tag + "', 'MonySave')");
            Sql("Insert into Emp_Tbl (EmpName) Values ('Sales " + tag + "')");
            Sql("Insert into Emp_Tbl (EmpName) Values ('Masseur " + tag + "')");
        }

        // A POS sale of lines of qty hours (comma separated) at the item's price less dis percent, paid into the tag's money save in currency curr; returns the boxes shown.
        static Boxes Sell(string tag, string qty, string dis = "0", string curr = "LE")
        {
            // Each sale uses a new POS screen, so no lines or selections carry over from an
            // earlier sale in the same test.
            var uc = new UcPOS();
            Ui.Host(uc);
            Pick(uc, "cstCombo", "Room " + tag);
            Pick(uc, "salesCombo", "Sales " + tag);
            Pick(uc, "masseurCombo", "Masseur " + tag);
            Pick(uc, "monySaveCombo", "Save " + tag);
            Pick(uc, "currCombo", curr);
            F<GridView>(uc, "gridViewItems").ApplyFindFilter("Massage " + tag);
            // The discount is typed once and applies to every line added below; "10" means 10
            // percent, as 2 × 100 becoming 180 shows.
            Set(uc, "disTxt", dis);
            // One Add click per comma-separated quantity, so "1,2" yields two sale lines of 1 and
            // 2 hours; a single quantity therefore cannot contain a comma.
            foreach (var q in qty.Split(','))
            {
                Set(uc, "qtyTxt", q);
                Ui.Click(F<Control>(uc, "addBtn"));
            }
            Set(uc, "commentTxt", "Comment " + tag);
            // The Boxes scope is open only around the save click, so messages raised while lines
            // are added are not in the returned object; callers compare its All text, for example
            // "Done" or "No Permission".
            using (var boxes = new Boxes())
            {
                Ui.Click(F<Control>(uc, "saveBtn"));
                return boxes;
            }
        }

        // A grid row's values of the fields, joined by '|'.
        static string Cells(GridView view, int row, params string[] fields) => string.Join("|", fields.Select(f => view.GetRowCellValue(row, f)));

        // A screen shown as its opener shows it, with Show clicked.
        static T Shown<T>(T uc) where T : Control
        {
            Ui.Host(uc);
            // Returns the same control, so a test can open a screen and read its grids in one
            // expression.
            Ui.Click(F<Control>(uc, "showBtn"));
            return uc;
        }

        // The Sheft Report as the main window opens it.
        static ClosingSheftFrm Sheft()
        {
            // Callers dispose the returned form with using.
            var frm = new ClosingSheftFrm(null, "Show");
            frm.Show();
            Ui.Pump();
            return frm;
        }

        /// <summary>
        /// MAX picks the room's newest journal, so after a second sale it gives that sale. When the
        /// room has no journal, MAX is NULL; Convert.ToString gives an empty string for both null
        /// and DBNull, which the permission test checks.
        /// </summary>
        static string Jv(string tag) => Convert.ToString(Sql("Select MAX(JV_Num) From JV_Customers Where Customer_Name = 'Room " + tag + "'"));

        [Fact]
        public void FastPOSPostsTheSaleIntoTheSalesJournal()
        {
            Db.Login();
            Ui.Run(() =>
            {
                Shop("POS1");
                // 2 hours at 100 with a 10 percent discount: 200 − 20 = 180, which is both the
                // credit line and the debit to the money save.
                Assert.Equal("Done", Sell("POS1", "2", "10").All);
                string jv = Jv("POS1"), head = "From JV_Customers Where JV_Num = " + jv, line = "From JV_CST_Details Where JV_Num = " + jv;
                // PostedDate must be today's date, so the sale is posted on the day it is made.
                Assert.Equal(DateTime.Today, Convert.ToDateTime(Sql("Select PostedDate " + head)));
                // A POS sale carries Sheft 0 and JournalType '01'; the Daily Report's Sheft column
                // shows the same 0.
                Assert.Equal("admin|0|Sales POS1|Masseur POS1|Comment POS1|01", Values("Select AddUser, Sheft, Sales_Name, Masseur_Name, Comment, JournalType " + head));
                Assert.Equal(Sql("Select Pack_ID From Product_Packages Where Item_Code = 'POS1'"), Sql("Select Prod_Pack_ID " + line + " And cred_ind = 1"));
                // The sale line is on the credit side, so its AmountEGP is negative (-180 at rate
                // 1), while the money save debit checked next is positive.
                Assert.Equal("2.00|100.00|10.00|0|180.00|LE|1.0000|Main Store|-180.000000", Values("Select Pack_QTY, Pack_Price, dis, dep_ind, CreditAmount, Curr, CurrValue, Stock_Place, AmountEGP " + line + " And cred_ind = 1"));
                Assert.Equal("S-POS1|180.00|0|180.000000", Values("Select Acc_Code, DepitAmount, cred_ind, AmountEGP " + line + " And dep_ind = 1"));
                // Under de-DE "12,5" is twelve and a half percent: 200 × 0.875 = 175, the debit
                // checked next; reading the comma any other way gives a different amount.
                Ui.InCulture("de-DE", () => Assert.Equal("Done", Sell("POS1", "2", "12,5").All));
                Assert.Equal(175m, Dec("Select DepitAmount From JV_CST_Details Where JV_Num = " + Jv("POS1") + " And dep_ind = 1"));
            });
        }
    

        [Fact]
        public void FastPOSChecksItsPermissionsAndItemsAndPaysTheLinesInTheCurrency()
        {
            // With this login the first sale is refused with "No Permission" until SellingPerm is
            // set by hand below.
            Db.Login("False");
            Ui.Run(() =>
            {
                Shop("POS2");
                Sql("Insert into CurrenciesTbl (Curr, Value) Values ('USD POS2', 50)");
                Assert.Equal("No Permission", Sell("POS2", "1").All);
                UsersPermClass.SellingPerm = "True";
                var uc = new UcPOS();
                Ui.Host(uc);
                Assert.True(F<TextBox>(uc, "disTxt").ReadOnly && F<TextBox>(uc, "priceTxt").ReadOnly); // no discount or price change permission
                using (var boxes = new Boxes())
                {
                    // An empty quantity and a save with no lines each give a message, read
                    // together as "Null Value | No Items"; nothing is posted, as the empty Jv
                    // check after shows.
                    Set(uc, "qtyTxt", "");
                    Ui.Click(F<Control>(uc, "addBtn"));
                    Ui.Click(F<Control>(uc, "saveBtn"));
                    Assert.Equal("Null Value | No Items", boxes.All);
                }
                Assert.Equal("", Jv("POS2"));
                // Lines of 1 and 2 hours at 100 make 300 in USD POS2; at its rate of 50 this
                // becomes 15000 in AmountEGP.
                Assert.Equal("Done", Sell("POS2", "1,2", "0", "USD POS2").All);
                Assert.Equal("USD POS2|300.00|50.0000|15000.000000", Values("Select Curr, DepitAmount, CurrValue, AmountEGP From JV_CST_Details Where JV_Num = " + Jv("POS2") + " And dep_ind = 1"));
                // Each Add click makes its own credit line, so two quantities give two lines.
                Assert.Equal(2, Convert.ToInt32(Sql("Select COUNT(*) From JV_CST_Details Where JV_Num = " + Jv("POS2") + " And cred_ind = 1")));
            });
        }

        [Fact]
        public void DailyReportShowsThePOSSaleInItemsAndPaymentsAndPrintsThem()
        {
            Db.Login();
            Ui.Run(() =>
            {
                Shop("DR1");
                // 3 hours at 100 with no discount give the total of 300 that both grids show.
                Sell("DR1", "3");
                var uc = Shown(new UcDailyReport());
                var items = F<GridView>(uc, "gridViewSelling");
                int r = Row(items, "Contact", "Room DR1");
                Assert.Equal(Jv("DR1") + "|Massage DR1|Hour|3.00|300.00|300.000000|" + DateTime.Today + "|Main Store|0|Selling|admin|0|LE|1.0000|Sales DR1|Masseur DR1",
                    Cells(items, r, "InvNo", "Item", "Package", "QTY", "Price", "Total", "Date", "StockPlace", "DepNo", "DepName", "AddUser", "Sheft", "Currency", "CurrencyRate", "SalesName", "MasseurName"));
                var pays = F<GridView>(uc, "gridView1");
                r = Row(pays, "Contact", "Room DR1");
                Assert.Equal("Comment DR1|0.00|300.00|Save DR1|Getting|admin|Sales DR1|Masseur DR1|LE|1.0000|0",
                    Cells(pays, r, "Item", "Price", "Total", "MonySave", "DepName", "AddUser", "SalesName", "MasseurName", "ReportCurrency", "ReportCurrencyRate", "Sheft"));

                // Both print buttons open a DailyReportFrmPrint. The first one found in OpenForms
                // must have as many rows as the items grid, and the second as many as the payments
                // grid.
                Ui.Click(F<Control>(uc, "simpleButton1"));
                Ui.Click(F<Control>(uc, "simpleButton2"));
                Ui.Pump();
                var prints = Application.OpenForms.OfType<DailyReportFrmPrint>().ToList();
                Assert.Equal(new[] { items.RowCount, pays.RowCount }, prints.Select(p => ((DataGridView)p.Controls[0].Controls["reportRows"]).Rows.Count));
                Assert.Equal("Daily Report (Items)|From = " + DateTime.Today.ToShortDateString(), ((DocumentViewer)prints[0].Controls[0]).Controls["reportTitle"].Text + "|" + ((DocumentViewer)prints[0].Controls[0]).Controls["reportParameters"].Text.Split('\n')[0].Trim());
                // Closed so the print forms do not stay in Application.OpenForms for later tests.
                prints.ForEach(p => p.Close());
            });
        }
    

        [Fact]
        public void DailyReportFiltersTheItemsByDepartmentItemShopAndDates()
        {
            Db.Login();
            Ui.Run(() =>
            {
                Shop("DR2");
                Sell("DR2", "1");
                Sql("Insert into Products_Dep (Dep_No, Dep) Values (2, 'Spa DR2')");
                Sql("Insert into Stock_Places (places) Values ('Shop DR2')");
                var uc = new UcDailyReport();
                Ui.Host(uc);
                Assert.False(F<DateTimePicker>(uc, "fromTxt").Enabled); // a POS shows the system date only
                var items = F<GridView>(uc, "gridViewSelling");
                // Each set holds a department, an item name and a shop. An empty entry ticks the
                // matching "all" box, and a non-empty item name switches to item filtering. The
                // function returns whether the tagged room's sale is in the grid after Show.
                Func<string[], bool> shown = set =>
                {
                    F<CheckBox>(uc, "allChBox").Checked = set[0] == "";
                    F<RadioButton>(uc, set[1] == "" ? "depRadio" : "itemRadio").Checked = true;
                    Pick(uc, "depCombo", set[0]);
                    Set(uc, "itemNameTxt", set[1]);
                    F<CheckBox>(uc, "allChBox2").Checked = set[2] == "";
                    Pick(uc, "shopsCombo", set[2]);
                    Ui.Click(F<Control>(uc, "showBtn"));
                    return Row(items, "Contact", "Room DR2") >= 0;
                };
                Assert.True(shown(new[] { "", "", "" }));
                Assert.True(shown(new[] { "Main", "", "" }));
                Assert.False(shown(new[] { "Spa DR2", "", "" }));
                // With an item name, the department "x" matches nothing in the combo, so only the
                // name decides; another tag's item name hides the sale.
                Assert.True(shown(new[] { "x", "Massage DR2", "" }));
                Assert.False(shown(new[] { "x", "Massage DR1", "" }));
                // The POS sale was stored with Stock_Place 'Main Store', so only that shop shows
                // it.
                Assert.True(shown(new[] { "", "", "Main Store" }));
                Assert.False(shown(new[] { "", "", "Shop DR2" }));

                shown(new[] { "", "", "" });
                items.FocusedRowHandle = Row(items, "Contact", "Room DR2");
                // OnDoubleClick is protected, so it is invoked by reflection on the grid control
                // to act as a double click on the focused row, which copies that row's item into
                // the item name box.
                typeof(Control).GetMethod("OnDoubleClick", System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic).Invoke(F<Control>(uc, "gridControlSelling"), new object[] { EventArgs.Empty });
                Assert.Equal("Massage DR2", F<TextBox>(uc, "itemNameTxt").Text);

                // A range of tomorrow only leaves out today's sale.
                F<DateTimePicker>(uc, "fromTxt").Value = DateTime.Today.AddDays(1);
                F<DateTimePicker>(uc, "toTxt").Value = DateTime.Today.AddDays(1);
                Assert.False(shown(new[] { "", "", "" }));
                // The 13th can only be a day, so a date read month-first would be invalid; the row
                // is found under en-GB only if the range is read day-first.
                Sql("Update JV_Customers Set PostedDate = '2001-02-13' Where Customer_Name = 'Room DR2'");
                Ui.InCulture("en-GB", () => // day first
                {
                    F<DateTimePicker>(uc, "fromTxt").Value = F<DateTimePicker>(uc, "toTxt").Value = new DateTime(2001, 2, 13);
                    // Any box shown during this Show is collected and not checked.
                    using (new Boxes()) Assert.True(shown(new[] { "", "", "" }));
                });
            });
        }

        [Fact]
        public void DailyReportShowsPurchasesPaymentsAndExpensesAndHidesBasicPricesWithoutPermission()
        {
            Db.Login();
            // Set before Ui.Run; as a result, the purchase line's Price and Total below read 0.00
            // even though 25 and 100 were stored.
            UsersPermClass.ShowBPricePerm = "False";
            Ui.Run(() =>
            {
                Shop("DR3");
                Sql("Insert into Suppliers (supplier_name) Values ('Sup DR3')");
                // New journal numbers are one above each table's current maximum, so they don't
                // clash with journals already there.
                string sup = Convert.ToString(Sql("Select MAX(JV_Num) + 1 From JV_Suppliers")), cst = Convert.ToString(Sql("Select MAX(JV_Num) + 1 From JV_Customers"));
                Sql("Insert into JV_Suppliers (JV_Num, Supplier_Name, PostedDate, AddUser, JournalType) Values (" + sup + ", 'Sup DR3', '" + DateTime.Today + "', 'admin', '01')");
                Sql("Insert into JV_Sup_Details (JV_Num, Prod_Pack_ID, Pack_QTY, Pack_Price, dep_ind, DepitAmount, Stock_Place) Select " + sup + ", Pack_ID, 4, 25, 1, 100, 'Main Store' From Product_Packages Where Item_Code = 'DR3'");
                Sql("Insert into JV_Sup_Details (JV_Num, Acc_Code, Description, cred_ind, CreditAmount) Values (" + sup + ", 'S-DR3', 'Paid DR3', 1, 100)");
                // JournalType '05' is also the type the expense screen posts; the Daily Report
                // lists it under Expenses with DepNo 3 and shows its credit of 40 as -40.
                Sql("Insert into JV_Customers (JV_Num, Customer_Name, PostedDate, AddUser, JournalType) Values (" + cst + ", 'Taxi DR3', '" + DateTime.Today + "', 'admin', '05')");
                Sql("Insert into JV_CST_Details (JV_Num, Acc_Code, Description, cred_ind, CreditAmount) Values (" + cst + ", 'S-DR3', 'Fare DR3', 1, 40)");
                var uc = Shown(new UcDailyReport());
                var items = F<GridView>(uc, "gridViewSelling");
                // Purchases appear as DepNo 1 and the supplier payment below as DepNo 2, Payment.
                Assert.Equal(sup + "|Massage DR3|4.00|0.00|0.000000|Purchasing|1", Cells(items, Row(items, "Contact", "Sup DR3"), "InvNo", "Item", "QTY", "Price", "Total", "DepName", "DepNo"));
                var pays = F<GridView>(uc, "gridView1");
                Assert.Equal("Paid DR3|0.00|100.00|Save DR3|Payment|2", Cells(pays, Row(pays, "Contact", "Sup DR3"), "Item", "Price", "Total", "MonySave", "DepName", "DepNo"));
                Assert.Equal("Fare DR3|-40.00|-40.00|Save DR3|Expenses|3", Cells(pays, Row(pays, "Contact", "Taxi DR3"), "Item", "Price", "Total", "MonySave", "DepName", "DepNo"));
            });
        }
    

        [Fact]
        public void SheftReportShowsTheDaysMoneyPerMoneySaveAndShift()
        {
            Db.Login();
            Ui.Run(() =>
            {
                Shop("SH1");
                // 2 hours at 100 with no discount put 200 into Save SH1 in shift 0.
                Sell("SH1", "2");
                using (var frm = Sheft())
                {
                    var view = F<GridView>(frm, "gridViewSheft");
                    Assert.Equal("Save SH1|0|200.000000", Cells(view, Row(view, "MonySave", "Save SH1"), "MonySave", "Sheft", "Amount"));
                    // The total box must equal the sum of the Amount column over every row.
                    Assert.Equal(Enumerable.Range(0, view.RowCount).Sum(i => Convert.ToDecimal(view.GetRowCellValue(i, "Amount"))), Convert.ToDecimal(F<TextBox>(frm, "totalTxt").Text));
                }
            });
        }

        [Fact]
        public void SheftReportTakesOnlyTheSystemDatesMoneyLines()
        {
            Db.Login();
            // Set before Ui.Run; the lines dated 2/3/2001 count and the one dated 2/4/2001 does
            // not.
            GeneralVarClass.sysDate = new DateTime(2001, 2, 3);
            Ui.Run(() =>
            {
                Sql("Insert into Accounts_Items (Account_ID, Account_Name, Acc_Type) Values ('S-SH2', 'Save SH2', 'MonySave')");
                Sql("Insert into Accounts_Items (Account_ID, Account_Name, Acc_Type) Values ('R-SH2', 'Revenue SH2', 'Revenue')");
                // shift, date, account, debit, credit of one-line journals numbered below 0
                var lines = new[] { "1, '2/3/2001', 'S-SH2', 50, 0", "2, '2/3/2001', 'S-SH2', 30, 0", "2, '2/3/2001', 'S-SH2', 0, 10", "2, '2/3/2001', 'R-SH2', 0, 30", "1, '2/4/2001', 'S-SH2', 99, 0" };
                // Each line becomes its own journal, numbered -200, -201 and so on, with a header
                // row for shift and date and one detail row.
                for (int i = 0; i < lines.Length; i++)
                {
                    // Splitting on ',' keeps the surrounding spaces and quotes, and the SQL below
                    // uses the pieces as they are.
                    var v = lines[i].Split(',');
                    Sql("Insert into JV_Customers (JV_Num, Customer_Name, Sheft, PostedDate) Values (-" + (200 + i) + ", 'SH2', " + v[0] + ", " + v[1] + ")");
                    Sql("Insert into JV_CST_Details (JV_Num, Acc_Code, DepitAmount, CreditAmount) Values (-" + (200 + i) + ", " + v[2] + ", " + v[3] + ", " + v[4] + ")");
                }
                using (var frm = Sheft())
                {
                    var view = F<GridView>(frm, "gridViewSheft");
                    // Shift 1 has 50 and shift 2 has 30 − 10 = 20. The Revenue credit of 30 is not
                    // a money save line and the 99 falls on another date, so two rows remain and
                    // the total is 70.
                    Assert.Equal("Save SH2|1|50.000000 Save SH2|2|20.000000", string.Join(" ", Enumerable.Range(0, view.RowCount).Select(i => Cells(view, i, "MonySave", "Sheft", "Amount"))));
                    Assert.Equal(70m, Convert.ToDecimal(F<TextBox>(frm, "totalTxt").Text));
                }
            });
        }

        [Fact]
        public void AddExpensesPostsTheExpenseForTheDailyAndSheftReportsAndListsThePeriods()
        {
            Db.Login();
            GeneralVarClass.currentLocation = "Main";
            Ui.Run(() =>
            {
                Shop("EX1");
                Sell("EX1", "2");
                // The '199901' expense is outside the current period and must not be listed; the
                // 'CL' one in GeneralVarClass.Period must be.
                Sql("Insert into expenses (amount, Exp_Item, period) Values (5, 'Old EX1', '199901')");
                Sql("Insert into expenses (amount, Exp_Item, period, Emp_ID) Values (7, 'CL', '" + GeneralVarClass.Period + "', 1)");
                var uc = new UcExpenses();
                Ui.Host(uc);
                Set(uc, "itemTxt", "Taxi EX1");
                Set(uc, "detailsTxt", "Airport EX1");
                Pick(uc, "monySaveCombo", "Save EX1");
                using (var boxes = new Boxes())
                {
                    // An empty amount and a zero amount are refused with the same message, and
                    // neither posts a journal.
                    Set(uc, "amountTxt", "");
                    Ui.Click(F<Control>(uc, "addBtn"));
                    Set(uc, "amountTxt", "0");
                    Ui.Click(F<Control>(uc, "addBtn"));
                    Assert.Equal("Expense Amount is Zero | Expense Amount is Zero", boxes.All);
                }
                Assert.Equal(0, Convert.ToInt32(Sql("Select COUNT(*) From JV_Customers Where Customer_Name = 'Taxi EX1'")));
                // A valid amount writes the expenses row with the money save name, today, admin,
                // the period and the location set above. It also posts a type '05' journal
                // crediting S-EX1 by 25.50.
                Set(uc, "amountTxt", "25.5");
                Ui.Click(F<Control>(uc, "addBtn"));
                Assert.Equal("25.50|Save EX1|Airport EX1|" + DateTime.Today + "|admin|" + GeneralVarClass.Period + "|Main",
                    Values("Select amount, saveName, Exp_Details, CAST(Exp_Date AS date), AddUser, period, Location From expenses Where Exp_Item = 'Taxi EX1'"));
                Assert.Equal("admin|0|Airport EX1|05|S-EX1|Airport EX1|25.50|LE|-25.500000", Values("Select AddUser, Sheft, Comment, JournalType, Acc_Code, Description, CreditAmount, Curr, AmountEGP " +
                    "From JV_Customers inner join JV_CST_Details ON JV_Customers.JV_Num = JV_CST_Details.JV_Num Where Customer_Name = 'Taxi EX1'"));
                var view = F<GridView>(uc, "gridViewExp");
                Assert.True(Row(view, "Exp_Item", "Taxi EX1") >= 0);
                Assert.True(Row(view, "Exp_Item", "CL") >= 0);
                Assert.Equal(-1, Row(view, "Exp_Item", "Old EX1"));
                var pays = F<GridView>(Shown(new UcDailyReport()), "gridView1");
                Assert.Equal("Airport EX1|-25.50|-25.50|Save EX1|Expenses|3", Cells(pays, Row(pays, "Contact", "Taxi EX1"), "Item", "Price", "Total", "MonySave", "DepName", "DepNo"));
                using (var frm = Sheft())
                {
                    var sheft = F<GridView>(frm, "gridViewSheft");
                    // The sale's 200 less the 25.50 expense leaves 174.5 in Save EX1.
                    Assert.Equal(174.5m, Convert.ToDecimal(sheft.GetRowCellValue(Row(sheft, "MonySave", "Save EX1"), "Amount")));
                }
                Set(uc, "itemTxt", "Bus EX1");
                // Under de-DE "12,5" must be stored as 12.50, and its journal as -12.5 in
                // AmountEGP.
                Ui.InCulture("de-DE", () => { Set(uc, "amountTxt", "12,5"); using (new Boxes()) Ui.Click(F<Control>(uc, "addBtn")); });
                Assert.Equal("12.50|-12.500000", Values("Select amount, AmountEGP From expenses, JV_Customers inner join JV_CST_Details ON JV_Customers.JV_Num = JV_CST_Details.JV_Num " +
                    "Where Exp_Item = 'Bus EX1' And Customer_Name = 'Bus EX1'"));
            });
        }

        [Fact]
        public void OperationPageListsTheSoldLinesAddsAndUpdatesTheirSessions()
        {
            Db.Login();
            Ui.Run(() =>
            {
                Shop("OP1");
                Sell("OP1", "1");
                var uc = Shown(new UcSimpleOprSPA());
                var inv = F<GridView>(uc, "gridViewInv");
                // Focusing the room's line picks the line whose sessions are added and edited
                // below.
                inv.FocusedRowHandle = Row(inv, "Room", "Room OP1");
                Assert.Equal("Massage OP1|1.00|Sales OP1|Masseur OP1", Cells(inv, inv.FocusedRowHandle, "Item", "QTY", "Sales_Name", "Masseur_Name"));
                var sessions = F<GridView>(uc, "gridViewSessions");
                Assert.Equal(0, sessions.RowCount);
                // The new session is dated two days ahead and stored against the focused line's ID
                // as JVDetailsID.
                F<DateTimePicker>(uc, "sessionDate").Value = DateTime.Today.AddDays(2);
                Ui.Click(F<Control>(uc, "addNewSessionBtn"));
                string line = "From SessionsTbl Where JVDetailsID = " + inv.GetFocusedRowCellValue("ID");
                Assert.Equal(DateTime.Today.AddDays(2), Convert.ToDateTime(Sql("Select SessionDate " + line)).Date);
                Assert.Equal(1, sessions.RowCount);
                sessions.SetFocusedRowCellValue("Comment", "Back OP1");
                // Editing a cell in the sessions grid and clicking Update writes the comment back
                // to SessionsTbl.
                Ui.Click(F<Control>(uc, "updateSessionsBtn"));
                Assert.Equal("Back OP1", Sql("Select Comment " + line));
                // 13 January of next year is always later than today plus two days, so
                // MAX(SessionDate) below is this session; under en-GB the 13 can only be read as
                // the day.
                var next = new DateTime(DateTime.Today.Year + 1, 1, 13);
                using (var boxes = new Boxes())
                    Ui.InCulture("en-GB", () =>
                    {
                        F<DateTimePicker>(uc, "sessionDate").Value = next;
                        Ui.Click(F<Control>(uc, "addNewSessionBtn"));
                        // A start date far in the past must still list the room's line and show no
                        // message box.
                        F<DateTimePicker>(uc, "fromTxt").Value = new DateTime(2000, 1, 13);
                        Ui.Click(F<Control>(uc, "showBtn"));
                        Assert.Equal("", boxes.All);
                    });
                Assert.Equal(next, Convert.ToDateTime(Sql("Select MAX(SessionDate) " + line)).Date);
                // The line is still listed after the reload with the early start date.
                Assert.True(Row(inv, "Room", "Room OP1") >= 0);
            });
        }

        [Fact]
        public void OperationPageShowsTheSessionsOfTheFirstLineFound()
        {
            Db.Login();
            Ui.Run(() =>
            {
                Shop("OP2");
                Sell("OP2", "1");
                var uc = Shown(new UcSimpleOprSPA());
                var inv = F<GridView>(uc, "gridViewInv");
                // The session is inserted into the table after the page is shown; applying the
                // find filter next must make the sessions grid show it for the first line found.
                Sql("Insert into SessionsTbl (JVDetailsID, SessionDate, Comment) Values (" + inv.GetRowCellValue(Row(inv, "Room", "Room OP2"), "ID") + ", '" + DateTime.Today + "', 'Found OP2')");
                var sessions = F<GridView>(uc, "gridViewSessions");
                inv.ApplyFindFilter("Room OP2");
                Assert.Equal("Found OP2", sessions.GetRowCellValue(0, "Comment"));
                // A filter that matches no line leaves the sessions grid empty.
                inv.ApplyFindFilter("Nothing OP2");
                Assert.Equal(0, sessions.RowCount);
            });
        }

        [Fact]
        public void SessionsPageShowsTheDatesSessionsWithTheirSaleAndSavesEdits()
        {
            Db.Login();
            Ui.Run(() =>
            {
                Shop("SS1");
                Sell("SS1", "1");
                // The sale's credit line ID ties both sessions to it.
                var id = Sql("Select ID From JV_CST_Details Where JV_Num = " + Jv("SS1") + " And cred_ind = 1");
                // One session today at 10:00 and one five days ahead, so a range of today to
                // tomorrow shows only the first.
                Sql("Insert into SessionsTbl (JVDetailsID, SessionDate, Comment) Values (" + id + ", '" + DateTime.Today.AddHours(10) + "', 'In SS1')");
                Sql("Insert into SessionsTbl (JVDetailsID, SessionDate, Comment) Values (" + id + ", '" + DateTime.Today.AddDays(5) + "', 'Out SS1')");
                var uc = new UcSessionsSPA();
                Ui.Host(uc);
                F<DateTimePicker>(uc, "fromTxt").Value = DateTime.Today;
                F<DateTimePicker>(uc, "toTxt").Value = DateTime.Today.AddDays(1);
                Ui.Click(F<Control>(uc, "showBtn"));
                var view = F<GridView>(uc, "gridViewSessions");
                view.FocusedRowHandle = Row(view, "Comment", "In SS1");
                Assert.Equal("Room SS1|Massage SS1|Masseur SS1|False", Cells(view, view.FocusedRowHandle, "Room", "Item", "Masseur", "Done"));
                Assert.Equal(-1, Row(view, "Comment", "Out SS1"));
                // Done and the comment are changed, then saved; both must be stored for that
                // session only.
                view.SetFocusedRowCellValue("Done", true);
                view.SetFocusedRowCellValue("Comment", "Taken SS1");
                using (var boxes = new Boxes())
                {
                    Ui.Click(F<Control>(uc, "saveBtn"));
                    Assert.Equal("Done", boxes.All);
                }
                // A SessionDate before tomorrow selects today's session.
                Assert.Equal("True|Taken SS1", Values("Select Done, Comment From SessionsTbl Where JVDetailsID = " + id + " And SessionDate < '" + DateTime.Today.AddDays(1) + "'"));
                using (var boxes = new Boxes())
                    Ui.InCulture("en-GB", () =>
                    {
                        // The wider range takes in the session five days ahead, whose comment is
                        // then edited and saved.
                        F<DateTimePicker>(uc, "fromTxt").Value = new DateTime(2000, 1, 13);
                        F<DateTimePicker>(uc, "toTxt").Value = DateTime.Today.AddDays(5);
                        Ui.Click(F<Control>(uc, "showBtn"));
                        view.FocusedRowHandle = Row(view, "Comment", "Out SS1");
                        view.SetFocusedRowCellValue("Comment", "Back SS1");
                        Ui.Click(F<Control>(uc, "saveBtn"));
                        Assert.Equal("Done", boxes.All);
                    });
                // A SessionDate after tomorrow selects the later session.
                Assert.Equal("Back SS1", Sql("Select Comment From SessionsTbl Where JVDetailsID = " + id + " And SessionDate > '" + DateTime.Today.AddDays(1) + "'"));
            });
        }
    }
}
