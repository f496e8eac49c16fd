/*
 * Drives the hospital screens the way a person would and checks the results both on screen and in
 * the database. The screens covered are the reception control, the case invoice form with its
 * print form, and the all-data control page. Each test starts with Db.Start, seeds rows with raw
 * SQL, and runs its steps inside Ui.Run after Login. It hosts the control in a form and keeps a
 * Boxes scope open so the exact sequence of message texts and captions can be asserted. The
 * helpers build on one another: NewCase seeds a case, ShowCase finds and opens it on the
 * reception, OpenInvoice goes from there to the invoice form, and Lines seeds invoice lines for a
 * case. Several tests change GeneralVarClass.userName, GeneralVarClass.sysDate or the login
 * permissions partway through, so the order of their steps decides which messages appear.
 */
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
    /// <summary>
    /// Each test seeds its own case numbers, HR-1xx for the reception and HI-2xx for the invoice.
    /// As a result, the count and value queries of one test match only the rows that test inserted.
    /// </summary>
    public class HospitalTests
    {
        /// <summary>
        /// Assert.Equal(1, Scalar(...)) compares boxed values with Equals, so the expected literal
        /// must have the same type as the column: int for COUNT(*), decimal for prices and amounts,
        /// and string for text columns.
        /// </summary>
        static object Scalar(string sql) => Db.Scalar(sql);

        // Behind the login as the admin, with the hospital permissions MainPageFrm reads from usersTbl set to perm.
        static void Login(string perm = "True") => Db.Login(perm);

        /// <summary>
        /// Every control is reached through this call by its designer name. A wrong name therefore
        /// breaks the test here and not at the assertion.
        /// </summary>
        static T F<T>(object owner, string name) => Ui.Field<T>(owner, name);
        /// <summary>
        /// Values go in through the Text property, so combos, pickers and cost boxes receive text
        /// exactly as a person would type it. The cost boxes then parse that text in the current
        /// culture, which is why some steps run under de-DE or en-GB.
        /// </summary>
        static void Set(object owner, string name, string text) => F<Control>(owner, name).Text = text;
        /// <summary>
        /// Clicks go through Ui.Click, so the button's own handler runs, including any message
        /// boxes, which the surrounding Boxes scope captures.
        /// </summary>
        static void Click(object owner, string name) => Ui.Click(F<Control>(owner, name));
        // What a person's click, double-click or key raises on a grid.
        static void Raise(Control grid, string method, object args) =>
            grid.GetType().GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(grid, new[] { args });
        /// <summary>
        /// Case-list grids are reached through the first DataGridView among the named control's
        /// children. First throws if that control holds none.
        /// </summary>
        static DataGridView Inner(object owner, string gridControl) => F<Control>(owner, gridControl).Controls.OfType<DataGridView>().First();

        // Types the text into the InputBox that comes up and presses OK, as a person answers it.
        static Timer Type(string text)
        {
            // With System.Windows.Forms imported and no other Timer namespace, this is the Forms
            // timer. It ticks on the UI thread, including while the InputBox's modal loop is
            // running inside the button click.
            var timer = new Timer { Interval = 50 };
            // Each tick looks for a visible form named InputBox. Until the click has opened one,
            // the tick does nothing, so the 50 ms delay only sets how soon the answer is typed.
            timer.Tick += (s, e) =>
            {
                var box = Application.OpenForms.OfType<Form>().FirstOrDefault(f => f.Name == "InputBox" && f.Visible);
                if (box == null) return;
                // The answer goes into the child control named response, which is the text the
                // caller of the InputBox reads back once it closes.
                box.Controls["response"].Text = text;
                // Setting DialogResult on a form shown modally ends its ShowDialog with OK, just
                // as pressing the OK button would.
                box.DialogResult = DialogResult.OK;
            };
            timer.Start();
            // Callers wrap the returned timer in using. Dispose then stops it as soon as the click
            // returns, so it cannot answer a later InputBox.
            return timer;
        }

        /// <summary>
        /// Fills only the new-case radio, case number and name. Fields that a test does not set are
        /// left at whatever the control shows.
        /// </summary>
        static void TypeNewCase(UcHosReception uc, string caseNo, string name)
        {
            F<RadioButton>(uc, "newCaseRadio").Checked = true;
            Set(uc, "caseIdTxt", caseNo);
            Set(uc, "nameTxt", name);
        }

        /// <summary>
        /// Every call inserts another 'Agency H' and 'Insurer H' row, and the case refers to them
        /// by name. The one arrival string fills all four date columns. Because the case number is
        /// concatenated into the SQL, it must not contain a quote.
        /// </summary>
        static void NewCase(string caseNo, string arrival = "2021-01-01")
        {
            Scalar("Insert into Travel_Agency (Agent_name) Values ('Agency H'); Insert into InsuranceComp (insComp_Name) Values ('Insurer H')");
            Scalar("Insert into Cases (case_id, P_name, Nationality, Birth_date, Arrival_date, Departure_date, Hotel_ArrDate, Hotel_DepDate, Travel_Agency, Ins_Comp) Values ('" + caseNo + "', 'Patient " + caseNo + "', 'German', '1980-01-01', '"
                + arrival + "', '" + arrival + "', '" + arrival + "', '" + arrival + "', 'Agency H', 'Insurer H')");
        }

        // The reception with the case of that number found and shown, as a person finds it by its number and double-clicks it.
        static UcHosReception ShowCase(Form host, string caseNo)
        {
            // A new reception control is created and added on every call. OpenInvoice used twice
            // on one host therefore leaves two receptions on it.
            var uc = new UcHosReception { Dock = DockStyle.Fill };
            host.Controls.Add(uc);
            // Pending messages are processed once before the search fields are set, so whatever
            // the new control does when shown has already happened.
            Ui.Pump();
            // The case is looked up by its number and the double-click then opens the grid's
            // current row. Because the search leaves that case in the grid, it is the one that
            // gets shown.
            Set(uc, "searchCaseIdTxt", caseNo);
            Click(uc, "refreshSearchBtn");
            Raise(Inner(uc, "gridControlCases"), "OnDoubleClick", EventArgs.Empty);
            return uc;
        }

        // The case invoice as the reception's invoice button opens it.
        static HosInvoiceFrm OpenInvoice(Form host, string caseNo)
        {
            // The invoice button works from the case currently shown on the reception, which is
            // why the case is found and opened first.
            Click(ShowCase(host, caseNo), "invBtn");
            Ui.Pump();
            // Last is used because one test can open several invoice forms in turn, and the newest
            // one belongs to this call.
            return Application.OpenForms.OfType<HosInvoiceFrm>().Last();
        }

        /// <summary>
        /// Each argument has the form item=price and is split at '=' into ItemName and Price. For
        /// example, "A=10" inserts item A at price 10. The price goes into the SQL unquoted as a
        /// number, and every line gets S '1', AreaName 'Before' and currency 'LE'. Item names must
        /// not contain '='.
        /// </summary>
        static void Lines(string caseNo, params string[] itemPrices)
        {
            foreach (var line in itemPrices)
                Scalar("Insert into CaseInvoice (S, CaseNo, ItemName, AreaName, Price, curr) Values ('1', '" + caseNo + "', '" + line.Split('=')[0] + "', 'Before', " + line.Split('=')[1] + ", 'LE')");
        }

        /// <summary>
        /// Adds a new case through the reception form and checks that the stored row and the
        /// refreshed display both show it.
        /// </summary>
        [Fact]
        public void ReceptionAddsACaseAndShowsIt()
        {
            Db.Start();
            // The nationality, agency and insurer are seeded first so that the values typed into
            // those combos exist in their lists.
            Scalar("Insert into Nationalities (Nat) Values ('German'); Insert into Travel_Agency (Agent_name) Values ('Agency H'); Insert into InsuranceComp (insComp_Name) Values ('Insurer H')");
            Ui.Run(() =>
            {
                Login();
                var uc = new UcHosReception();
                using (var form = Ui.Host(uc))
                using (var boxes = new Boxes())
                {
                    // The apostrophe in the name checks that it reaches the database whole. The
                    // query below matches it with the SQL-escaped form 'Ann O''Neil'.
                    TypeNewCase(uc, "HR-100", "Ann O'Neil");
                    Set(uc, "sexTxt", "Female");
                    Set(uc, "natTxt", "German");
                    Set(uc, "agencyTxt", "Agency H");
                    Set(uc, "insCoCombo", "Insurer H");
                    Set(uc, "roomTxt", "212");
                    F<DateTimePicker>(uc, "dArivalTxt").Value = new DateTime(2021, 2, 3);
                    // Running the click under en-GB, which reads dates day first, checks that the
                    // 3 February 2021 arrival is still stored as 2021-02-03.
                    Ui.InCulture("en-GB", () => Click(uc, "addCaseBtn"));
                    Assert.Equal("Done", boxes.All);
                    Assert.Equal("Opened", Scalar("Select closecase From Cases Where case_id = 'HR-100' And P_name = 'Ann O''Neil' And Travel_Agency = 'Agency H' And Ins_Comp = 'Insurer H' And Room_No = '212' And Arrival_date = '2021-02-03' And EntryUser = 'admin'"));
                    // After a successful add, the control switches to the old-cases view and lists
                    // just the new case, with its fields still filled in.
                    Assert.True(F<RadioButton>(uc, "showOldCasesRadio").Checked);
                    Assert.Equal(1, F<GridView>(uc, "gridViewCases").RowCount);
                    Assert.Equal("Ann O'Neil", F<Control>(uc, "nameTxt").Text);
                    Assert.Equal("Insurer H", F<Control>(uc, "insCoCombo").Text);
                }
            });
        }

        /// <summary>
        /// The message sequence is built up click by click, so these steps cannot be reordered. The
        /// first two refusals happen with full permission. After Login("False"), the add, update
        /// and delete clicks are refused for lack of permission.
        /// </summary>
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
                    TypeNewCase(uc, "HR-110", "Someone Else");
                    Click(uc, "addCaseBtn");
                    Set(uc, "nameTxt", "");
                    Click(uc, "addCaseBtn");
                    // Permissions are dropped only after the duplicate-number and empty-name
                    // checks have run. This shows that those two refusals come from validation and
                    // not from the permission check.
                    Login("False");
                    Set(uc, "nameTxt", "Someone Else");
                    Click(uc, "addCaseBtn");
                    F<RadioButton>(uc, "showOldCasesRadio").Checked = true;
                    Click(uc, "UpdateBtn");
                    Click(uc, "deleteCaseBtn");
                    Click(uc, "invBtn");
                    // The delete button is refused with the same update-permission text as the
                    // Update button. The invoice button, pressed in this state, answers "Not
                    // Valid".
                    Assert.Equal("This Case number is already exist | Patient name must not be null | You have no permission to add cases | You have no permission to update cases | You have no permission to update cases | Not Valid", boxes.All);
                    Assert.Equal(1, Scalar("Select COUNT(*) From Cases Where case_id = 'HR-110'"));
                    // The static system date is moved one day ahead, and the caption of the next
                    // message, not its text, reports the mismatch when Update is pressed.
                    GeneralVarClass.sysDate = GeneralVarClass.sysDate.AddDays(1);
                    Click(uc, "UpdateBtn");
                    Assert.Equal("System Date Error", boxes.Captions.Last());
                }
            });
        }

        /// <summary>
        /// Arrivals fall on 2, 4 and 9 May 2019. The range 1–5 May returns HR-121 and HR-122, and
        /// the range 3–13 May returns HR-122 and HR-123.
        /// </summary>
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
                using (var boxes = new Boxes())
                {
                    var view = F<GridView>(uc, "gridViewCases");
                    F<DateTimePicker>(uc, "fromDate").Value = new DateTime(2019, 5, 1);
                    F<DateTimePicker>(uc, "toDate").Value = new DateTime(2019, 5, 5);
                    Click(uc, "refreshSearchBtn");
                    Assert.Equal(new object[] { "HR-121", "HR-122" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "case_id")));
                    F<DateTimePicker>(uc, "fromDate").Value = new DateTime(2019, 5, 3);
                    F<DateTimePicker>(uc, "toDate").Value = new DateTime(2019, 5, 13);
                    // Under en-GB, 3 May is written day first. The expected rows show the range is
                    // still read as 3–13 May: a month-first reading would turn 13 into an invalid
                    // month.
                    Ui.InCulture("en-GB", () => Click(uc, "refreshSearchBtn"));
                    Assert.Equal(new object[] { "HR-122", "HR-123" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "case_id")));
                    // Searching by number leaves one row, whose DOA column holds that case's
                    // arrival date, 9 May 2019.
                    Set(uc, "searchCaseIdTxt", "HR-123");
                    Click(uc, "refreshSearchBtn");
                    Assert.Equal(1, view.RowCount);
                    Assert.Equal(new DateTime(2019, 5, 9), view.GetRowCellValue(0, "DOA"));
                }
            });
        }

        /// <summary>
        /// Boxes is opened with DialogResult.Yes, so the change-number and delete confirmations are
        /// answered Yes and the changes go ahead.
        /// </summary>
        [Fact]
        public void ReceptionUpdatesACaseChangesItsNumberAndDeletesIt()
        {
            Db.Start();
            NewCase("HR-130");
            NewCase("HR-132");
            // One treatment and one invoice line are attached to HR-130 so the number change can
            // be checked on both tables. After the change, the 2 asserted below is 1 + 1 under the
            // new number.
            Scalar("Insert into Treatments (CaseNo, Details) Values ('HR-130', 'CBC'); Insert into CaseInvoice (CaseNo, ItemName) Values ('HR-130', 'Consult')");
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
                    F<DateTimePicker>(uc, "dDepTxt").Value = new DateTime(2021, 2, 3);
                    // Update writes the typed name, diagnosis and departure date, and records the
                    // logged-in user as ModifyUser.
                    Ui.InCulture("en-GB", () => Click(uc, "UpdateBtn"));
                    Assert.Equal("Done", boxes.All);
                    Assert.Equal(1, Scalar("Select COUNT(*) From Cases Where case_id = 'HR-130' And P_name = 'Patient Renamed' And Diagnosis = 'Otitis' And ModifyUser = 'admin' And Departure_date = '2021-02-03'"));

                    // The InputBox gets a number HR-132 already uses. The change is refused and
                    // HR-132 still has exactly one row, so the other case is not overwritten.
                    using (Type("HR-132"))
                        Click(uc, "changeCaseNoBtn");
                    Assert.Equal("This Case number is already exist", boxes.Texts.Last());
                    Assert.Equal(1, Scalar("Select COUNT(*) From Cases Where case_id = 'HR-132'"));

                    // A free number is confirmed and then applied to the case row, its treatments
                    // and its invoice lines. The reception's case number box then shows the new
                    // value.
                    using (Type("HR-131"))
                        Click(uc, "changeCaseNoBtn");
                    Assert.Equal("Do you really want to change case number?", boxes.Texts.Last());
                    Assert.Equal("HR-131", F<Control>(uc, "caseIdTxt").Text);
                    Assert.Equal("Patient Renamed", Scalar("Select P_name From Cases Where case_id = 'HR-131'"));
                    Assert.Equal(2, Scalar("Select (Select COUNT(*) From Treatments Where CaseNo = 'HR-131') + (Select COUNT(*) From CaseInvoice Where CaseNo = 'HR-131')"));

                    // Deleting asks for confirmation, removes the case row and clears the form's
                    // fields.
                    Click(uc, "deleteCaseBtn");
                    Assert.Equal("Are are sure about deleting this Case?", boxes.Texts.Last());
                    Assert.Equal(0, Scalar("Select COUNT(*) From Cases Where case_id = 'HR-131'"));
                    Assert.Equal("", F<Control>(uc, "nameTxt").Text);
                }
            });
        }

        /// <summary>
        /// Adds one item from the medicals list and one from the lab list to a case, then deletes
        /// the lab line.
        /// </summary>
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
                    // The radio chooses which list dataGridView1 shows, and the search text
                    // narrows it to the seeded item. Cell (0,0) is then its first row.
                    F<RadioButton>(uc, "mRadio").Checked = true;
                    Set(uc, "trSearchTxt", "Syrup HR-140");
                    F<NumericUpDown>(uc, "qtyTxt").Value = 3;
                    var list = F<DataGridView>(uc, "dataGridView1");
                    // The medical is added under de-DE, where the decimal separator is a comma.
                    // Its cost must still be stored as 12.5.
                    Ui.InCulture("de-DE", () => Raise(list, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0)));
                    F<RadioButton>(uc, "lRadio").Checked = true;
                    Set(uc, "trSearchTxt", "CBC HR-140");
                    // qtyTxt still reads 3 when the lab test is added, but the stored row has Qty
                    // 1. This shows that lab lines ignore the quantity box.
                    Raise(list, "OnCellDoubleClick", new DataGridViewCellEventArgs(0, 0));

                    var treats = F<DataGridView>(uc, "dataGridView3");
                    Assert.Equal(2, treats.Rows.Count);
                    Assert.Equal(1, Scalar("Select COUNT(*) From Treatments Where CaseNo = 'HR-140' And Details = 'Syrup HR-140' And Qty = 3 And Cost = 12.5 And type = 'Med' And Doctor = 'Dr HR-140' And Done = 'False'"));
                    Assert.Equal(1, Scalar("Select COUNT(*) From Treatments Where CaseNo = 'HR-140' And Details = 'CBC HR-140' And Qty = 1 And Cost = 40 And type = 'Lab'"));

                    // Row 1 of the treatments grid is the lab line. Deleting it shows only
                    // "Deleted" with no confirmation, and the syrup row stays.
                    Ui.PressDelete(treats, 1);
                    Assert.Equal("Deleted", boxes.All);
                    Assert.Equal(1, treats.Rows.Count);
                    Assert.Equal("Syrup HR-140", Scalar("Select Details From Treatments Where CaseNo = 'HR-140'"));
                }
            });
        }

        [Fact]
        public void InvoiceShowsTheCaseTreatmentTotalsAndAddsThemAsLines()
        {
            Db.Start();
            NewCase("HI-200");
            // Totals per type are Lab 1×40 = 40, Med Sup 2×5 = 10 and Med 3×12.5 = 37.5. These are
            // the three values read back from the invoice boxes.
            Scalar("Insert into Treatments (CaseNo, Details, Qty, Cost, type) Values ('HI-200', 'CBC', 1, 40, 'Lab'), ('HI-200', 'Gauze', 2, 5, 'Med Sup'), ('HI-200', 'Syrup', 3, 12.5, 'Med')");
            Ui.Run(() =>
            {
                Login();
                using (var form = Ui.Host(new Panel()))
                using (var inv = OpenInvoice(form, "HI-200"))
                using (var boxes = new Boxes())
                {
                    Assert.Equal(new[] { 40m, 10m, 37.5m }, new[] { "opReqTxt", "medSuppTxt", "medTxt" }.Select(t => decimal.Parse(F<Control>(inv, t).Text)));
                    F<ComboBox>(inv, "currCombo").SelectedItem = "LE";
                    // The three totals become invoice lines named Laboratory, Medical Supplies and
                    // Medications. They are stored with AreaName 'After', the chosen currency, and
                    // S values 100 to 102. Their sum, 87.5, is the invoice total.
                    Click(inv, "addTreatsBtn");
                    var lines = (DataTable)F<DataGridView>(inv, "dataGridView2").DataSource;
                    Assert.Equal(new object[] { "Laboratory", "Medical Supplies", "Medications" }, lines.Rows.Cast<DataRow>().Select(r => r["ItemName"]));
                    Assert.Equal(87.5m, decimal.Parse(F<Control>(inv, "totalLbl").Text));
                    Assert.Equal(3, Scalar("Select COUNT(*) From CaseInvoice Where CaseNo = 'HI-200' And AreaName = 'After' And curr = 'LE' And EntryUser = 'admin' And S In ('100', '101', '102')"));
                    // Opening the invoice again and adding treatments a second time, under de-DE,
                    // adds another 37.5 Medications line rather than replacing the first.
                    Ui.InCulture("de-DE", () => { using (var inv2 = OpenInvoice(form, "HI-200")) Click(inv2, "addTreatsBtn"); });
                    Assert.Equal(2, Scalar("Select COUNT(*) From CaseInvoice Where CaseNo = 'HI-200' And ItemName = 'Medications' And Price = 37.5"));
                }
            });
        }

        /// <summary>
        /// Adds a price-list item to an invoice, then saves edits made to an existing line after
        /// the search text has changed.
        /// </summary>
        [Fact]
        public void InvoiceAddsAPriceListItemAndSavesEditsMadeAfterAnotherSearch()
        {
            Db.Start();
            NewCase("HI-210");
            Scalar("Insert into priceList (Item, price, area, ItemAccount) Values ('X-ray HI-210', 300, 'Before', '4100'), ('Dressing HI-210', 50, 'Before', '4100')");
            Ui.Run(() =>
            {
                Login();
                using (var form = Ui.Host(new Panel()))
                using (var inv = OpenInvoice(form, "HI-210"))
                using (var boxes = new Boxes())
                {
                    Set(inv, "searchTxt", "X-ray HI-210");
                    // Double-clicking the searched row fills the cost box from the list price,
                    // formatted with two decimals as 300.00.
                    Raise(F<DataGridView>(inv, "dataGridView1"), "OnCellDoubleClick", new DataGridViewCellEventArgs(1, 0));
                    Assert.Equal("300.00", F<Control>(inv, "costTxt").Text);
                    Set(inv, "serialTxt", "1");
                    Set(inv, "NoteTxt", "left arm");
                    Click(inv, "Addbtn");
                    Assert.Equal(1, Scalar("Select COUNT(*) From CaseInvoice Where CaseNo = 'HI-210' And ItemName = 'X-ray HI-210' And AreaName = 'Before' And Price = 300 And Notes = 'left arm' And EntryUser = 'admin'"));

                    // The search text changes before the line is edited. The save below must still
                    // find the edited line.
                    Set(inv, "searchTxt", "Dressing");
                    var lines = F<DataGridView>(inv, "dataGridView2");
                    lines.Rows[0].Cells["Notes"].Value = "right arm";
                    lines.Rows[0].Cells["Price"].Value = 280m;
                    // The cell values are committed to the bound DataTable row here. Without this
                    // step they would stay a pending grid edit, and saveUpdatesBtn would not see
                    // them.
                    lines.BindingContext[lines.DataSource].EndCurrentEdit();
                    Click(inv, "saveUpdatesBtn");
                    Assert.Equal(1, Scalar("Select COUNT(*) From CaseInvoice Where CaseNo = 'HI-210' And Notes = 'right arm' And Price = 280 And ModifyUser = 'admin'"));
                    // After the save, the total is taken from the edited price, 280, since this is
                    // the invoice's only line.
                    Assert.Equal(280m, decimal.Parse(F<Control>(inv, "totalLbl").Text));
                    // Under de-DE the typed cost "12,5" is parsed in the current culture and
                    // stored as 12.5.
                    Ui.InCulture("de-DE", () => { Set(inv, "itemTxt", "Gauze HI-210"); Set(inv, "costTxt", "12,5"); Click(inv, "Addbtn"); });
                    Assert.Equal(12.5m, Scalar("Select Price From CaseInvoice Where CaseNo = 'HI-210' And ItemName = 'Gauze HI-210'"));
                }
            });
        }

        [Fact]
        public void InvoiceChangesTheCurrencyDeletesALineAndClears()
        {
            Db.Start();
            NewCase("HI-220");
            Lines("HI-220", "A=10", "B=20", "C=30");
            Ui.Run(() =>
            {
                Login();
                using (var form = Ui.Host(new Panel()))
                using (var inv = OpenInvoice(form, "HI-220"))
                using (var boxes = new Boxes(DialogResult.Yes))
                {
                    // Choosing "$" rewrites the currency of all three stored lines at once, with
                    // no separate save.
                    F<ComboBox>(inv, "currCombo").SelectedItem = "$";
                    Assert.Equal(3, Scalar("Select COUNT(*) From CaseInvoice Where CaseNo = 'HI-220' And curr = '$'"));

                    var lines = F<DataGridView>(inv, "dataGridView2");
                    int b = lines.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["ItemName"].Value == "B").Index;
                    // Row B is clicked before it is deleted. The confirmation is answered Yes, and
                    // the remaining lines A and C total 10 + 30 = 40.
                    Raise(lines, "OnCellClick", new DataGridViewCellEventArgs(1, b));
                    Ui.PressDelete(lines, b);
                    Assert.Equal("Are are sure about Deleting this Row?", boxes.All);
                    Assert.Equal(2, lines.Rows.Count);
                    Assert.Equal(0, Scalar("Select COUNT(*) From CaseInvoice Where CaseNo = 'HI-220' And ItemName = 'B'"));
                    Assert.Equal(40m, decimal.Parse(F<Control>(inv, "totalLbl").Text));
                    // A is deleted without clicking it first, and it is still removed from the
                    // database.
                    Ui.PressDelete(lines, lines.Rows.Cast<DataGridViewRow>().First(r => (string)r.Cells["ItemName"].Value == "A").Index);
                    Assert.Equal(0, Scalar("Select COUNT(*) From CaseInvoice Where CaseNo = 'HI-220' And ItemName = 'A'"));

                    // Clearing removes every line of the case, both from the database and from the
                    // grid.
                    Click(inv, "clearInvBtn");
                    Assert.Equal(0, Scalar("Select COUNT(*) From CaseInvoice Where CaseNo = 'HI-220'"));
                    Assert.Equal(0, F<DataGridView>(inv, "dataGridView2").Rows.Count);
                }
            });
        }

        /// <summary>
        /// Closes and reopens a case from its invoice, and checks that a user without close
        /// permission can change nothing while the case is closed.
        /// </summary>
        [Fact]
        public void InvoiceClosesAndReopensTheCaseWhichClosedRefusesChangesWithoutCloseCases()
        {
            Db.Start();
            NewCase("HI-230");
            Lines("HI-230", "A=10");
            // hos-clerk has the invoice update and clear permissions but not the close permission.
            // The refusals below therefore come from the closed state and from that one missing
            // permission.
            Scalar("Insert into usersTbl (UserName, Department, UpdateInvoices, ClearInvoice) Values ('hos-clerk', 'Administrator', 1, 1)");
            Ui.Run(() =>
            {
                Login();
                using (var form = Ui.Host(new Panel()))
                using (var boxes = new Boxes(DialogResult.Yes))
                {
                    using (var inv = OpenInvoice(form, "HI-230"))
                    {
                        // As admin, closing sets closecase to 'Closed' and turns the button into
                        // its reopen label.
                        Click(inv, "closeCaseBtn");
                        Assert.Equal("Closed", Scalar("Select closecase From Cases Where case_id = 'HI-230'"));
                        Assert.Equal("Open The Case", F<Control>(inv, "closeCaseBtn").Text);
                    }
                    // The user name is switched after the first invoice is disposed, so the next
                    // invoice opens as the clerk.
                    GeneralVarClass.userName = "hos-clerk";
                    using (var inv = OpenInvoice(form, "HI-230"))
                    {
                        Set(inv, "itemTxt", "D");
                        Set(inv, "costTxt", "5");
                        Click(inv, "Addbtn");
                        Click(inv, "addTreatsBtn");
                        Click(inv, "saveUpdatesBtn");
                        F<ComboBox>(inv, "currCombo").SelectedItem = "$";
                        Click(inv, "clearInvBtn");
                        Click(inv, "closeCaseBtn");
                        // Add, add treatments, save, currency change and clear are each refused
                        // with the closed-case text, five in all. The close button gives the
                        // close-permission refusal, and the line keeps currency 'LE'.
                        Assert.Equal(string.Join(" | ", Enumerable.Repeat("No permission -- It is closed Case", 5)) + " | You have no permission to close invoices", boxes.All);
                        Assert.Equal(1, Scalar("Select COUNT(*) From CaseInvoice Where CaseNo = 'HI-230' And curr = 'LE'"));
                    }
                    GeneralVarClass.userName = "admin";
                    using (var inv = OpenInvoice(form, "HI-230"))
                    {
                        // Back as admin, the same button reopens the case and restores its close
                        // label.
                        Click(inv, "closeCaseBtn");
                        Assert.Equal("Opened", Scalar("Select closecase From Cases Where case_id = 'HI-230'"));
                        Assert.Equal("Close The Case", F<Control>(inv, "closeCaseBtn").Text);
                    }
                }
            });
        }

        /// <summary>
        /// Checks the empty-item refusal and then the refusals for a user who holds no invoice
        /// permissions.
        /// </summary>
        [Fact]
        public void InvoiceRefusesAnEmptyItemAndAUserWithoutInvoicePermissions()
        {
            Db.Start();
            NewCase("HI-240");
            Lines("HI-240", "A=10");
            // hos-viewer is in the Administrator department but has no invoice permission columns
            // set. Every invoice action is refused for it, so the department alone grants none.
            Scalar("Insert into usersTbl (UserName, Department) Values ('hos-viewer', 'Administrator')");
            Ui.Run(() =>
            {
                Login();
                // Login signs in as admin, so the user name is overwritten after it and before the
                // invoice opens.
                GeneralVarClass.userName = "hos-viewer";
                using (var form = Ui.Host(new Panel()))
                using (var inv = OpenInvoice(form, "HI-240"))
                using (var boxes = new Boxes(DialogResult.Yes))
                {
                    // An empty item and cost are reported before the permission check. With both
                    // filled in, the same button says "No permission".
                    Click(inv, "Addbtn");
                    Set(inv, "itemTxt", "D");
                    Set(inv, "costTxt", "5");
                    Click(inv, "Addbtn");
                    Click(inv, "addTreatsBtn");
                    Click(inv, "saveUpdatesBtn");
                    F<ComboBox>(inv, "currCombo").SelectedItem = "$";
                    Click(inv, "clearInvBtn");
                    Click(inv, "closeCaseBtn");
                    Ui.PressDelete(F<DataGridView>(inv, "dataGridView2"), 0);
                    // The refusals arrive in click order. Clear and close have their own wording,
                    // and the delete key gives the plain "No permission". The line stays in both
                    // the database and the grid.
                    Assert.Equal("Fill Item & Cost Fields | No permission | No permission | No permission | No permission | You have no permission to clear invoices | You have no permission to close invoices | No permission", boxes.All);
                    Assert.Equal(1, Scalar("Select COUNT(*) From CaseInvoice Where CaseNo = 'HI-240' And curr = 'LE'"));
                    Assert.Equal(1, F<DataGridView>(inv, "dataGridView2").Rows.Count);
                }
            });
        }

        /// <summary>
        /// Holds a journal voucher from an invoice and checks its rows, and also the two cases it
        /// refuses.
        /// </summary>
        [Fact]
        public void InvoiceJVHoldWritesAHeldJVThatTheJVPageListsAndRefusesALineWithoutAccount()
        {
            Db.Start();
            NewCase("HI-250");
            NewCase("HI-251");
            NewCase("HI-252");
            Scalar("Insert into Accounts_Main (Dep_Name, Depit_Credit) Values ('Revenue HI', 'Credit')");
            // The account item is linked to the newest Accounts_Main row, which is the one
            // inserted just above.
            Scalar("Insert into Accounts_Items (Account_ID, Account_Name, Dep_Code) Values ('4100-HI', 'Clinic Revenue', (Select MAX(Dep_ID) From Accounts_Main))");
            Scalar("Insert into priceList (Item, price, area, ItemAccount) Values ('Consult HI-250', 100, 'Before', '4100-HI'), ('Suture HI-250', 50, 'Before', '4100-HI')");
            Lines("HI-250", "Consult HI-250=100", "Suture HI-250=50");
            // HI-251 has a line whose item is missing from the price list, so no account can be
            // found for it. The hold is refused and nothing is written to JV_Hold for that case.
            Lines("HI-251", "Consult HI-250=100", "No account=5");
            Ui.Run(() =>
            {
                Login();
                using (var form = Ui.Host(new Panel()))
                using (var boxes = new Boxes())
                {
                    using (var inv = OpenInvoice(form, "HI-251"))
                        Click(inv, "jvHoldBtn");
                    Assert.Equal("Check the Account Number", boxes.Texts.Last());
                    Assert.Equal(0, Scalar("Select COUNT(*) From JV_Hold Where referance = 'HI-251'"));

                    // HI-252 has no invoice lines at all, which gives its own message.
                    using (var inv = OpenInvoice(form, "HI-252"))
                        Click(inv, "jvHoldBtn");
                    Assert.Equal("The invoice has no items", boxes.Texts.Last());

                    using (var inv = OpenInvoice(form, "HI-250"))
                        Ui.InCulture("de-DE", () => Click(inv, "jvHoldBtn"));
                    var jv = Scalar("Select MAX(JV_Num) From JV_Hold Where referance = 'HI-250'");
                    Assert.Equal("JV has been Holded with number : " + jv, boxes.Texts.Last());
                    Assert.Equal(2, Scalar("Select COUNT(*) From JV_Hold Where JV_Num = " + jv + " And Acc_Code = '4100-HI' And Acc_Name = 'Clinic Revenue' And DepitAmount = 0 And Curr = 'LE' And CurrValue = 1 And TravelAgency = 'Agency H' And InsuranceComp = 'Insurer H' And AddUser = 'admin'"));
                    // The debit row carries the invoice total 100 + 50 = 150 on the account code
                    // and name shown here.
                    Assert.Equal(150m, Scalar("Select DepitAmount From JV_Hold Where JV_Num = " + jv + " And Acc_Code = '90120026' And Acc_Name = 'City Ledger Hospital'"));
                    // the JV page's list of held JVs (UcAddJV.ShowHoldedTabel)
                    var held = new DBClass().dataget("select JV_Num, Comment AS [Comment], JournalType, Transaction_Ref, AddDate, AddUser, SUM(AmountEGP) AS [JV Amount] From JV_Hold Group By JV_Num, Comment, JournalType, Transaction_Ref, AddDate, AddUser", "get")
                        .Select("JV_Num = " + jv).Single();
                    // The grouped query finds the held JV, with the case number in its comment and
                    // an AmountEGP total of 0 across its rows.
                    Assert.Equal("Case No: HI-250", held["Comment"]);
                    Assert.Equal(0m, Convert.ToDecimal(held["JV Amount"]));
                }
            });
        }

        [Fact]
        public void InvoicePrintShowsTheCaseAndItsLinesWithTheTotal()
        {
            Db.Start();
            NewCase("HI-260");
            Lines("HI-260", "Consult=100", "Suture=50");
            Ui.Run(() =>
            {
                Login();
                using (var form = Ui.Host(new Panel()))
                using (var inv = OpenInvoice(form, "HI-260"))
                {
                    // The print button opens the print form, and the pump lets it show before it
                    // is looked up.
                    Click(inv, "printInvBtn");
                    Ui.Pump();
                    using (var print = Application.OpenForms.OfType<PrintCaseInvFrm>().Single())
                    {
                        var viewer = print.Controls[0];
                        Assert.Contains("HI-260", viewer.Controls["reportTitle"].Text);
                        var shown = viewer.Controls["reportParameters"].Text;
                        // The parameters show the values NewCase seeded. Arrival is its default
                        // 2021-01-01, and the total is 100 + 50 = 150.
                        foreach (var part in new[] { "Case No = HI-260", "Patient = Patient HI-260", "Agency = Agency H", "Insurance = Insurer H", "Arrival = 1/1/2021", "Total = 150" })
                            Assert.Contains(part, shown);
                        // The report has one row per invoice line, so 2 here.
                        Assert.Equal(2, ((DataGridView)viewer.Controls["reportRows"]).Rows.Count);
                    }
                }
            });
        }

        /// <summary>
        /// Each entry gives the radio that picks the list, its table, the name column, and the
        /// caption suffix of its permission message. Both tests below walk all nine entries.
        /// </summary>
        static readonly string[][] lists =
        {
            new[] { "hotelsRadio", "Hotels", "Hotel_name", "Hotels" }, new[] { "insCompRadio", "InsuranceComp", "insComp_Name", "Insurance Companies" },
            new[] { "travelAgRadio", "Travel_Agency", "Agent_name", "Travel Agencies" }, new[] { "locationsRadio", "Location_Tbl", "LocationName", "Locations" },
            new[] { "doctorsRadio", "Doctors", "Doctor_name", "Doctors" }, new[] { "medicalsRadio", "Medical", "Med_name", "Medicals" },
            new[] { "labRadio", "Lab", "Lab_Name", "Lab" }, new[] { "priceListsRadio", "priceList", "Item", "Price Lists" },
            new[] { "nationalitiesRadio", "Nationalities", "Nat", "Nationalities" },
        };

        /// <summary>
        /// Adds and saves one row in each of the nine lists on the all-data page.
        /// </summary>
        [Fact]
        public void ControlAllDataAddsNewAndSavesEachList()
        {
            Db.Start();
            Ui.Run(() =>
            {
                Login();
                var uc = new UcControls();
                using (var form = Ui.Host(uc))
                using (var boxes = new Boxes())
                {
                    var view = F<GridView>(uc, "gridViewData");
                    foreach (var l in lists)
                    {
                        F<RadioButton>(uc, l[0]).Checked = true;
                        Click(uc, "addNewBtn");
                        // The grid shows exactly one row right after Add New, which is the blank
                        // new row.
                        Assert.Equal(1, view.RowCount);
                        view.FocusedRowHandle = 0;
                        // Focusing row 0 first makes SetFocusedRowCellValue write the name into
                        // the new row.
                        view.SetFocusedRowCellValue(l[2], "UC " + l[1]);
                        Click(uc, "updateBtn");
                        Assert.Equal(1, Scalar("Select COUNT(*) From " + l[1] + " Where " + l[2] + " = 'UC " + l[1] + "'"));
                        // After saving, the grid is reloaded and shows as many rows as its table
                        // now holds.
                        Assert.Equal(Convert.ToInt32(Scalar("Select COUNT(*) From " + l[1])), view.RowCount);
                    }
                    // Every save reports "Done" under the caption "Save", once for each of the
                    // nine lists.
                    Assert.Equal(Enumerable.Repeat("Done", 9), boxes.Texts);
                    Assert.Equal(Enumerable.Repeat("Save", 9), boxes.Captions);
                }
            });
        }

        /// <summary>
        /// Checks that each of the nine lists refuses both adding and saving when the user lacks
        /// permission.
        /// </summary>
        [Fact]
        public void ControlAllDataSaysNoPermissionForEachListWithoutIt()
        {
            Db.Start();
            Ui.Run(() =>
            {
                // Without permission, Add New and Save each give a "No Permission" message, so
                // nine lists produce 18.
                Login("False");
                var uc = new UcControls();
                using (var form = Ui.Host(uc))
                using (var boxes = new Boxes())
                {
                    foreach (var l in lists)
                    {
                        F<RadioButton>(uc, l[0]).Checked = true;
                        Click(uc, "addNewBtn");
                        Click(uc, "updateBtn");
                        Assert.Equal(0, Scalar("Select COUNT(*) From " + l[1] + " Where " + l[2] + " = 'New'"));
                    }
                    Assert.Equal(Enumerable.Repeat("No Permission", 18), boxes.Texts);
                    // Both messages of a list carry the caption "Add Edit" followed by the list's
                    // own name from the table above.
                    Assert.Equal(lists.SelectMany(l => new[] { "Add Edit " + l[3], "Add Edit " + l[3] }), boxes.Captions);
                }
            });
        }
    }
}
