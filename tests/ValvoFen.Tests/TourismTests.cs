/*
 * Exercises the tourism screens end to end against the database as the logged-in admin. Helpers
 * seed hotels, contracts, SPOs and extras with plain SQL, host a user control on a shown form, and
 * drive it through fields read by reflection, raised key and double-click events, and combo picks.
 * Each test body runs inside Ui.Run on the single UI thread, with seeding mostly done before it.
 * During clicks that show a message box, Boxes answers it, and its recorded text or caption is
 * part of what is asserted.
 */
using System;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using ValvoFen.ClassesFdr;
using ValvoFen.Properties;
using ValvoFen.UControlTurism;
using Xunit;

namespace ValvoFen.Tests
{
    // Contracts (UcAddContract) and Reservation (UcReservation), behind the login as 'admin'.
    public class TourismTests
    {
        static void Login() => Db.Login();

        /// <summary>
        /// Reads the query's result as text, so tests compare counts, IDs and formatted amounts as
        /// strings.
        /// </summary>
        static string Get(string q) => new DBClass().dataget(q, 0);

        static void Sql(string q) => new DBClass().saveway(q, "", 0);

        /// <summary>
        /// Shorthand for Ui.Field: reads a field by name, and throws if no field has that name.
        /// </summary>
        static T F<T>(object owner, string name) => Ui.Field<T>(owner, name);

        // Raises a control's protected event method as a person's action does (a double click, a key).
        static void Raise(Control c, string method, EventArgs e) =>
            typeof(Control).GetMethod(method, BindingFlags.Instance | BindingFlags.NonPublic).Invoke(c, new object[] { e });

        /// <summary>
        /// Focuses the first row whose cell equals value and double-clicks the grid. Equals needs
        /// the same type, so SPO_ID is passed as an int. First throws when no row matches, which
        /// fails the test.
        /// </summary>
        static void DoubleClickRow(UcReservation uc, string grid, string field, object value)
        {
            var view = F<GridView>(uc, "gridView" + grid);
            view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => Equals(view.GetRowCellValue(i, field), value));
            // The double click is raised on the first DataGridView inside the GridControl named
            // after the grid, e.g. gridControlCST for "CST".
            Raise(F<GridControl>(uc, "gridControl" + grid).Controls.OfType<DataGridView>().First(), "OnDoubleClick", EventArgs.Empty);
        }

        // Picks a list entry so that its SelectedIndexChanged runs even when the entry was already shown.
        static void Pick(UcReservation uc, string combo, object value)
        {
            var c = F<ComboBox>(uc, combo);
            // Clearing the selection first makes the next assignment a change, so
            // SelectedIndexChanged fires even if value was already selected.
            c.SelectedIndex = -1;
            // An unbound combo is matched by item, a bound one by its value member.
            if (c.DataSource == null) c.SelectedItem = value; else c.SelectedValue = value;
        }

        // A hotel's contract valid from yesterday for a month, one SPO with rates, a room-category and a meal extra; returns the SPO_ID.
        static string Contract(string hotel, string spo, string active = "True", int beginDays = -1, int endDays = 30)
        {
            Sql("Insert Into Hotels (Hotel_name) Values ('" + hotel + "')");
            Sql("Insert Into TourContracts_Tbl (hotel_Name, begin_Date, end_Date, active) Values ('" + hotel + "', '" + DateTime.Today.AddDays(beginDays) + "', '" + DateTime.Today.AddDays(endDays) + "', '" + active + "')");
            // MAX(contract_ID) ties the SPO to the contract inserted just before, as long as IDs
            // grow with each insert.
            Sql("Insert Into TourContSPOs_Tbl (contract_ID, SPO_Name, SGL_Rate, DBL_Rate, TPL_Rate, Child_Rate) Select MAX(contract_ID), '" + spo + "', 100, 150, 200, 40 From TourContracts_Tbl");
            var id = Get("Select MAX(SPO_ID) From TourContSPOs_Tbl");
            // Category and meal names carry the SPO name, so each call's extras and list entries
            // differ from other calls'. Seeded values are SGL 100, DBL 150, TPL 200, child 40,
            // category extra 20 and meal extra 15.
            Sql("Insert Into TourRoomCatExtra (SPO_ID, room_Category, extra_Amount, roomsCount) Values (" + id + ", 'Sea " + spo + "', 20, 5)");
            Sql("Insert Into TourMealTypesExtra (SPO_ID, meal_Type, extra_Amount) Values (" + id + ", 'HB " + spo + "', 15)");
            Sql("Insert Into TourRoomCatTbl (RoomCategory) Values ('Sea " + spo + "')");
            Sql("Insert Into TourMealTypesTbl (MealType) Values ('HB " + spo + "')");
            return id;
        }

        /// <summary>
        /// Hosts a new reservation control, picks the hotel, sets arrival to today plus
        /// arrivalDays, and clicks getContBtn so gridViewCont lists the matching SPOs.
        /// </summary>
        static UcReservation Reservation(string hotel, int arrivalDays)
        {
            var uc = new UcReservation();
            Ui.Host(uc);
            Pick(uc, "hotelCombo", hotel);
            F<DateTimePicker>(uc, "AODTxt").Value = DateTime.Today.AddDays(arrivalDays);
            Ui.Click(F<Control>(uc, "getContBtn"));
            return uc;
        }

        // Contracts: Add New on each list shows the new row, Update saves what was typed into it.
        static object AddRow(UcAddContract uc, string radio, params (string field, object value)[] cells)
        {
            F<RadioButton>(uc, radio).Checked = true;
            Ui.Click(F<Control>(uc, "addNewBtn"));
            var view = F<GridView>(uc, "gridViewData");
            // After Add New the data grid holds only the new row, so the row to fill is handle 0.
            Assert.Equal(1, view.RowCount);
            view.FocusedRowHandle = 0;
            foreach (var c in cells) view.SetFocusedRowCellValue(c.field, c.value);
            // The first column is the row's key; it is read before Update and returned so child
            // rows, such as a contract's SPOs, can point to it.
            var id = view.GetFocusedRowCellValue(view.Columns[0].FieldName);
            using (var boxes = new Boxes())
            {
                Ui.Click(F<Control>(uc, "updateBtn"));
                // Update must show exactly one box, reading Done; any error box would be recorded
                // here too.
                Assert.Equal("Done", boxes.All);
            }
            return id;
        }

        [Fact]
        public void ContractsAddsAHotelsContractItsSPORatesExtrasAndTheLists()
        {
            Login();
            Sql("Insert Into Hotels (Hotel_name) Values ('Hotel C1')");
            Ui.Run(() =>
            {
                var uc = new UcAddContract();
                Ui.Host(uc);
                // Each list is chosen by its radio button; the contract and SPO IDs returned by
                // AddRow link the rows below to the ones above.
                var contract = AddRow(uc, "contractsRadio", ("hotel_Name", "Hotel C1"), ("begin_Date", DateTime.Today.AddDays(-1)), ("end_Date", DateTime.Today.AddDays(10)));
                var spo = AddRow(uc, "SPOsRadio", ("contract_ID", contract), ("SPO_Name", "SPO C1"), ("SGL_Rate", 90m), ("DBL_Rate", 120m), ("TPL_Rate", 160m), ("Child_Rate", 30m));
                AddRow(uc, "roomCatExtraRadio", ("SPO_ID", spo), ("room_Category", "Suite C1"), ("extra_Amount", 25m), ("roomsCount", 4));
                AddRow(uc, "mealExtraRadio", ("SPO_ID", spo), ("meal_Type", "AI C1"), ("extra_Amount", 35m));
                AddRow(uc, "roomCatRadio", ("RoomCategory", "Suite C1"));
                AddRow(uc, "mealTypesRadio", ("MealType", "AI C1"));
                // After Update the grid lists the whole meal types table, not just the new row.
                Assert.Equal(Get("Select COUNT(*) From TourMealTypesTbl"), F<GridView>(uc, "gridViewData").RowCount.ToString());

                Assert.Equal("True", Get("Select active From TourContracts_Tbl Where contract_ID = " + contract));
                // Amounts are converted to text in SQL, so they are compared with their two stored
                // decimal places.
                Assert.Equal("SPO C1|120.00|30.00", Get("Select SPO_Name + '|' + CONVERT(nvarchar, DBL_Rate) + '|' + CONVERT(nvarchar, Child_Rate) From TourContSPOs_Tbl Where contract_ID = " + contract));
                Assert.Equal("Suite C1", Get("Select room_Category From TourRoomCatExtra Where SPO_ID = " + spo + " AND extra_Amount = 25 AND roomsCount = 4"));
                Assert.Equal("AI C1", Get("Select meal_Type From TourMealTypesExtra Where SPO_ID = " + spo + " AND extra_Amount = 35"));
                Assert.Equal("1", Get("Select COUNT(*) From TourRoomCatTbl Where RoomCategory = 'Suite C1'"));
                Assert.Equal("1", Get("Select COUNT(*) From TourMealTypesTbl Where MealType = 'AI C1'"));

                // the reservation screen offers the contract's SPO on a date inside it
                var res = Reservation("Hotel C1", 2);
                // Arrival at today+2 falls inside the contract's yesterday-to-today+10 range.
                Assert.Equal("SPO C1", F<GridView>(res, "gridViewCont").GetRowCellValue(0, "SPO_Name"));
            });
        }

        [Fact]
        public void ReservationStoresTheReservationAndItsJVHeaderAndShowsNightsTotalAndRemaining()
        {
            Login();
            var spo = Contract("Hotel R1", "R1");
            Sql("Insert Into Customers (customer_name, Tel_no) Values ('Customer R1', '0100')");
            Ui.Run(() =>
            {
                var uc = Reservation("Hotel R1", 2);
                // Enter in the customer box opens the customer grid; double-clicking a row fills
                // the box and hides the grid again.
                Raise(F<TextBox>(uc, "customerTxt"), "OnKeyDown", new KeyEventArgs(Keys.Enter));
                Assert.True(F<GridControl>(uc, "gridControlCST").Visible);
                DoubleClickRow(uc, "CST", "customer_name", "Customer R1");
                Assert.Equal("Customer R1", F<TextBox>(uc, "customerTxt").Text);
                Assert.False(F<GridControl>(uc, "gridControlCST").Visible);

                DoubleClickRow(uc, "Cont", "SPO_ID", int.Parse(spo));
                Assert.Equal(spo, F<TextBox>(uc, "SPOIDTxt").Text);
                Assert.Equal("R1", F<ComboBox>(uc, "SPONameCombo").Text);
                Pick(uc, "roomTypeCombo", "DBL");
                Pick(uc, "roomCategoryTxt", "Sea R1");
                Pick(uc, "mealTypeCombo", "HB R1");
                // With DBL, Sea R1 and HB R1 picked, the boxes show the seeded DBL rate 150, child
                // rate 40, category extra 20 and meal extra 15.
                Assert.Equal(new[] { "150.00", "40.00", "20.00", "15.00" }, new[] { "roomRateTxt", "childRateTxt", "catRateTxt", "mealRateTxt" }.Select(t => F<TextBox>(uc, t).Text));

                F<TextBox>(uc, "guestNameTxt").Text = "Guest R1";
                F<DateTimePicker>(uc, "DODTxt").Value = DateTime.Today.AddDays(5);
                F<TextBox>(uc, "roomsCountTxt").Text = "2";
                F<TextBox>(uc, "descountAmTxt").Text = "50";
                F<TextBox>(uc, "paidTxt").Text = "500";
                F<TextBox>(uc, "noteTxt").Text = "Late arrival R1";
                // The JV number this reservation is expected to take; ISNULL makes it 1 on an
                // empty JV table.
                var jvNum = int.Parse(Get("Select ISNULL(MAX(JV_Num), 0) From JV")) + 1;
                Ui.Click(F<Control>(uc, "addResBtn"));

                // (150 + 20 + 15) x 2 rooms x 3 nights + 40 x 1 child x 3 nights - 50 = 1180; 1180 - 500 paid = 680
                Assert.Equal(new[] { 3m, 1180m, 680m }, new[] { "nightsCountTxt", "totalAmountTxt", "remainingTxt" }.Select(t => Convert.ToDecimal(F<TextBox>(uc, t).Text)));
                var row = new DBClass().dataget("Select * From TourReservationTbl Where guest_Name = 'Guest R1'", "get").Rows.Cast<System.Data.DataRow>().Single();
                // Nights are 3 because departure is today+5 and arrival today+2; childs_Count is
                // expected as 1 though the test never types it.
                Assert.Equal(new object[] { jvNum, "Customer R1", "Hotel R1", int.Parse(spo), "R1", "DBL", "Sea R1", "HB R1", DateTime.Today.AddDays(2), DateTime.Today.AddDays(5), 2, 1, 3 },
                    new[] { "JV_Num", "customer_name", "hotel_Name", "SPO_ID", "SPO_Name", "room_Type", "room_Category", "meal_Type", "arrival_Date", "departure_Date", "rooms_Count", "childs_Count", "nights_Count" }.Select(c => row[c]));
                Assert.Equal(new[] { 150m, 20m, 15m, 40m, 50m, 1180m, 500m, 680m },
                    new[] { "room_Rate", "cat_Rate", "meal_Rate", "child_Rate", "discount_Amount", "total_Amount", "paid", "remaining" }.Select(c => (decimal)row[c]));
                Assert.Equal("LE|Late arrival R1|" + Get("Select contract_ID From TourContSPOs_Tbl Where SPO_ID = " + spo), row["Curr"] + "|" + row["note"] + "|" + row["contract_ID"]);

                var jv = new DBClass().dataget("Select Comment, AddUser, Period, JV_Status, PostedUser From JV Where JV_Num = " + jvNum, "get").Rows[0].ItemArray;
                // The JV header's comment joins customer, guest and hotel; AddUser and PostedUser
                // are the logged-in admin, and Period comes from GeneralVarClass.
                Assert.Equal(new object[] { "Reservation Customer R1 / Guest R1 / Hotel R1", "admin", GeneralVarClass.Period, "Opened", "admin" }, jv);

                // an Add without a contract / SPO fails, writes no JV header and leaves the reservation before it as it was
                var failed = Reservation("Hotel R1", 2);
                // A rate is typed but no SPO row is double-clicked, so there is no contract or SPO
                // to store.
                F<TextBox>(failed, "roomRateTxt").Text = "90";
                using (var boxes = new Boxes())
                {
                    Ui.Click(F<Control>(failed, "addResBtn"));
                    Assert.Equal("SaveWay Error", boxes.Captions.Single());
                }
                // An unchanged MAX(JV_Num) shows that the failed Add wrote no JV header.
                Assert.Equal(jvNum.ToString(), Get("Select MAX(JV_Num) From JV"));
                // The earlier reservation's rate, total and paid are still 150, 1180 and 500.
                Assert.Equal("150.00|1180.00|500.00", Get("Select CONVERT(nvarchar, room_Rate) + '|' + CONVERT(nvarchar, total_Amount) + '|' + CONVERT(nvarchar, paid) From TourReservationTbl Where guest_Name = 'Guest R1'"));

                // on a machine with German settings (day.month.year, decimal comma) the contract is found and the dates and amounts stored as typed
                Ui.InCulture("de-DE", () =>
                {
                    using (var boxes = new Boxes())
                    {
                        var de = Reservation("Hotel R1", 2);
                        DoubleClickRow(de, "Cont", "SPO_ID", int.Parse(spo));
                        Pick(de, "roomTypeCombo", "DBL");
                        F<TextBox>(de, "guestNameTxt").Text = "Guest R1 de";
                        F<DateTimePicker>(de, "DODTxt").Value = DateTime.Today.AddDays(5);
                        // Typed with a decimal comma, as under de-DE; it must be stored as 2.5.
                        F<TextBox>(de, "discountPRTGTxt").Text = "2,5";
                        Ui.Click(F<Control>(de, "addResBtn"));
                        // No message box may appear, so both the contract lookup and the save
                        // succeed under the German culture.
                        Assert.Equal("", boxes.All);
                    }
                });
                // Read back after the culture is restored; dates and decimals are compared as
                // values, not as text.
                row = new DBClass().dataget("Select * From TourReservationTbl Where guest_Name = 'Guest R1 de'", "get").Rows.Cast<System.Data.DataRow>().Single();
                Assert.Equal(new object[] { DateTime.Today.AddDays(2), DateTime.Today.AddDays(5), 150m, 2.5m, 570m }, new[] { "arrival_Date", "departure_Date", "room_Rate", "discount_PRTG", "total_Amount" }.Select(c => row[c]));
            });
        }

        [Fact]
        public void GetContractsListsOnlyTheHotelsActiveSPOsWhoseDatesHoldTheArrival()
        {
            Login();
            var valid = Contract("Hotel G1", "G1 valid");
            // Each decoy fails one rule for an arrival at today+2: inactive, ended at today+1,
            // starting at today+5, or another hotel.
            Contract("Hotel G1", "G1 inactive", "False");
            Contract("Hotel G1", "G1 ended", "True", -30, 1);
            Contract("Hotel G1", "G1 later", "True", 5, 30);
            Contract("Hotel G2", "G2 other");
            Ui.Run(() =>
            {
                var view = F<GridView>(Reservation("Hotel G1", 2), "gridViewCont");
                // At today+2 only the valid SPO qualifies.
                Assert.Equal(new object[] { int.Parse(valid) }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "SPO_ID")));
                // At today+6 the later contract (today+5 to today+30) also holds the arrival,
                // while the ended one (to today+1) still does not.
                view = F<GridView>(Reservation("Hotel G1", 6), "gridViewCont");
                Assert.Equal(new object[] { "G1 valid", "G1 later" }, Enumerable.Range(0, view.RowCount).Select(i => view.GetRowCellValue(i, "SPO_Name")));
            });
        }

        [Fact]
        public void RoomTypesTakeTheirOwnRateAndACategoryOrMealWithoutAnExtraShowsZero()
        {
            Login();
            var spo = Contract("Hotel T1", "T1");
            // Garden T1 is in the category list but has no extra row for this SPO.
            Sql("Insert Into TourRoomCatTbl (RoomCategory) Values ('Garden T1')");
            Ui.Run(() =>
            {
                var uc = Reservation("Hotel T1", 2);
                DoubleClickRow(uc, "Cont", "SPO_ID", int.Parse(spo));
                // Each room type takes its own rate from the SPO: SGL 100, TPL 200.
                Pick(uc, "roomTypeCombo", "SGL");
                Assert.Equal("100.00", F<TextBox>(uc, "roomRateTxt").Text);
                Pick(uc, "roomTypeCombo", "TPL");
                Assert.Equal("200.00", F<TextBox>(uc, "roomRateTxt").Text);
                Pick(uc, "roomCategoryTxt", "Sea T1");
                Assert.Equal("20.00", F<TextBox>(uc, "catRateTxt").Text);
                Pick(uc, "roomCategoryTxt", "Garden T1");
                // A category without an extra row for the SPO shows 0.00 rather than keeping the
                // previous 20.00.
                Assert.Equal("0.00", F<TextBox>(uc, "catRateTxt").Text);
            });
        }

        [Fact]
        public void CustomersListTakesNewCustomersOnF5AndAContractSwitchedOffLeavesTheReservationList()
        {
            Login();
            Contract("Hotel F1", "F1");
            Ui.Run(() =>
            {
                var uc = Reservation("Hotel F1", 2);
                // The customer is added after the control has loaded, so it appears only once F5
                // reloads the list; otherwise DoubleClickRow finds no row and throws.
                Sql("Insert Into Customers (customer_name) Values ('Customer F1')");
                Raise(F<TextBox>(uc, "customerTxt"), "OnKeyDown", new KeyEventArgs(Keys.F5));
                DoubleClickRow(uc, "CST", "customer_name", "Customer F1");
                Assert.Equal("Customer F1", F<TextBox>(uc, "customerTxt").Text);

                var contracts = new UcAddContract();
                Ui.Host(contracts);
                var view = F<GridView>(contracts, "gridViewData");
                // Focuses Hotel F1's contract row in the list the contracts control shows when it
                // loads.
                view.FocusedRowHandle = Enumerable.Range(0, view.RowCount).First(i => Equals(view.GetRowCellValue(i, "hotel_Name"), "Hotel F1"));
                view.SetFocusedRowCellValue("active", false);
                // Boxes answers whatever the update shows; its texts are not checked here.
                using (var boxes = new Boxes()) Ui.Click(F<Control>(contracts, "updateBtn"));
                // With the contract switched off, a fresh lookup for the same hotel and date lists
                // no SPO.
                Assert.Equal(0, F<GridView>(Reservation("Hotel F1", 2), "gridViewCont").RowCount);
            });
        }
    }
}
