/*
 * Builds a tour reservation in several steps. The user picks a customer from a pop-up customer
 * grid, then lists active contract/SPO rows for the chosen hotel and arrival date, and
 * double-clicks one to load that SPO's rate details. Room type, category and meal selections then
 * copy rates from those details into the rate boxes. On add, nights, total and remaining are
 * recomputed from the boxes, and one transaction inserts a JV row numbered one above the current
 * maximum, inserts the reservation under that number and writes its amounts. Rate lookups need the
 * Get button and a contract double-click to have run first.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlTurism
{
    public partial class UcReservation : DevExpress.XtraEditors.XtraUserControl
    {
        DBClass DBObject = new DBClass();

        /// <summary>
        /// Stays true until Load has bound every combo, so the SelectedIndexChanged handlers skip
        /// their lookups while DataSource assignments move the selection.
        /// </summary>
        bool firstLoad = true;

        string insertResQry;
        string showContractSPOQry;
        string contractSPODetailsQry;

        /// <summary>
        /// One SPO's rates joined with its room-category and meal extras; set by
        /// gridViewCont_DoubleClick and read by the rate handlers. While it is still null, the
        /// room-type handler leaves the rates unchanged and the category and meal handlers write
        /// 0.00.
        /// </summary>
        DataTable contractSPODetailsDT;
        /// <summary>
        /// Scratch result reused by the category and meal handlers.
        /// </summary>
        DataRow[] drFiltered;

        public UcReservation()
        {
            InitializeComponent();
        }

        private void UcReservation_Load(object sender, EventArgs e)
        {
            GetCSTsInfo();

            // The hotel name is both value and display text, because the name is what the contract
            // query matches and what the reservation stores.
            hotelCombo.DataSource = DBObject.dataget("Select Hotel_name From Hotels Order By Hotel_ID", "get");
            hotelCombo.ValueMember = "Hotel_name";
            hotelCombo.DisplayMember = "Hotel_name";

            roomCategoryTxt.DataSource = DBObject.dataget("Select RoomCategory From TourRoomCatTbl", "get");
            roomCategoryTxt.ValueMember = "RoomCategory";
            roomCategoryTxt.DisplayMember = "RoomCategory";

            mealTypeCombo.DataSource = DBObject.dataget("Select MealType From TourMealTypesTbl", "get");
            mealTypeCombo.ValueMember = "MealType";
            mealTypeCombo.DisplayMember = "MealType";

            // Shows the Curr code and keeps Value as SelectedValue; only the displayed Curr text
            // is saved with a reservation.
            currCombo.DataSource = DBObject.dataget("Select Curr, Value From CurrenciesTbl", "get");
            currCombo.ValueMember = "Value";
            currCombo.DisplayMember = "Curr";

            firstLoad = false;
        }

        private void addResBtn_Click(object sender, EventArgs e)
        {
            try
            {
                // Uses date parts only, so the time of day does not change the count: arrival on
                // the 10th and departure on the 13th give 3. A departure before the arrival gives
                // a negative count.
                nightsCountTxt.Text = (DODTxt.Value.Date - AODTxt.Value.Date).Days.ToString();
                // Example: (room 100 + category 20 + meal 15) × 2 rooms × 3 nights = 810, plus
                // child 10 × 1 child × 3 nights = 30, minus discount amount 40, gives 800. The
                // discount percentage box does not enter this sum. Any box that is not a decimal
                // raises FormatException, which is caught below.
                totalAmountTxt.Text = ((Convert.ToDecimal(roomRateTxt.Text) + Convert.ToDecimal(catRateTxt.Text) + Convert.ToDecimal(mealRateTxt.Text)) * Convert.ToDecimal(roomsCountTxt.Text) * Convert.ToDecimal(nightsCountTxt.Text) + Convert.ToDecimal(childRateTxt.Text) * Convert.ToDecimal(childsCountTxt.Text) * Convert.ToDecimal(nightsCountTxt.Text) - Convert.ToDecimal(descountAmTxt.Text)).ToString();
                // Example: a total of 800 with 300 paid leaves 500.
                remainingTxt.Text = (Convert.ToDecimal(totalAmountTxt.Text) - Convert.ToDecimal(paidTxt.Text)).ToString();
                // XACT_ABORT makes SQL Server roll back the whole transaction on a run-time error,
                // so the three statements take effect together. The JV number is MAX+1, which is 1
                // on an empty table. Single quotes are doubled in text placed inside the SQL
                // literals.
                insertResQry = "SET XACT_ABORT ON; BEGIN TRAN; Insert Into JV (JV_Num, Comment, AddDate, AddUser, Period, JV_Status, PostedDate, PostedUser) Select ISNULL(MAX(JV_Num), 0) + 1, N'Reservation " + customerTxt.Text.Replace("'", "''") + " / " + guestNameTxt.Text.Replace("'", "''") + " / " + hotelCombo.Text.Replace("'", "''") + "', @sysDate, '" + GeneralVarClass.userName + "', '" + GeneralVarClass.Period + "', 'Opened', @sysDate, '" + GeneralVarClass.userName + "' From JV; ";

                // Inside the same transaction, MAX(JV_Num) is the number the JV insert just
                // created, which links the reservation to it.
                insertResQry += "Insert Into TourReservationTbl (JV_Num, customer_name, guest_Name, hotel_Name, contract_ID, SPO_ID, SPO_Name, room_Type, room_Category, meal_Type, booking_Date, arrival_Date, departure_Date, rooms_Count, childs_Count, nights_Count, note) Select MAX(JV_Num), N'" + customerTxt.Text.Replace("'", "''") + "', N'" + guestNameTxt.Text.Replace("'", "''") + "', N'" + hotelCombo.Text.Replace("'", "''") + "', @contract_ID, @SPO_ID, N'" + SPONameCombo.Text.Replace("'", "''") + "', @room_Type, N'" + roomCategoryTxt.Text.Replace("'", "''") + "', N'" + mealTypeCombo.Text.Replace("'", "''") + "', @booking_Date, @arrival_Date, @departure_Date, @rooms_Count, @childs_Count, @nights_Count, N'" + noteTxt.Text.Replace("'", "''") + "' From JV; ";

                // Rates and amounts are written by a separate update keyed on the same maximum JV
                // number.
                insertResQry += "Update TourReservationTbl Set room_Rate = @room_Rate, cat_Rate = @cat_Rate, meal_Rate = @meal_Rate, child_Rate = @child_Rate, discount_PRTG = @discount_PRTG, discount_Amount = @discount_Amount, total_Amount = @total_Amount, paid = @paid, remaining = @remaining, Curr = N'" + currCombo.Text.Replace("'", "''") + "' Where JV_Num = (Select MAX(JV_Num) From JV); COMMIT TRAN";
                // An empty contract ID or SPO ID box makes Convert.ToInt32 throw FormatException
                // before anything is sent.
                DBObject.saveway(insertResQry, "", 0, new SqlParameter("@sysDate", GeneralVarClass.sysDate), new SqlParameter("@contract_ID", Convert.ToInt32(contractIDCombo.Text)), new SqlParameter("@SPO_ID", Convert.ToInt32(SPOIDTxt.Text)), new SqlParameter("@room_Type", roomTypeCombo.Text),
                    new SqlParameter("@booking_Date", bookingDateTxt.Value), new SqlParameter("@arrival_Date", AODTxt.Value), new SqlParameter("@departure_Date", DODTxt.Value), new SqlParameter("@rooms_Count", Convert.ToDecimal(roomsCountTxt.Text)), new SqlParameter("@childs_Count", Convert.ToDecimal(childsCountTxt.Text)), new SqlParameter("@nights_Count", Convert.ToDecimal(nightsCountTxt.Text)),
                    new SqlParameter("@room_Rate", Convert.ToDecimal(roomRateTxt.Text)), new SqlParameter("@cat_Rate", Convert.ToDecimal(catRateTxt.Text)), new SqlParameter("@meal_Rate", Convert.ToDecimal(mealRateTxt.Text)), new SqlParameter("@child_Rate", Convert.ToDecimal(childRateTxt.Text)), new SqlParameter("@discount_PRTG", Convert.ToDecimal(discountPRTGTxt.Text)),
                    new SqlParameter("@discount_Amount", Convert.ToDecimal(descountAmTxt.Text)), new SqlParameter("@total_Amount", Convert.ToDecimal(totalAmountTxt.Text)), new SqlParameter("@paid", Convert.ToDecimal(paidTxt.Text)), new SqlParameter("@remaining", Convert.ToDecimal(remainingTxt.Text)));
            }
            catch (FormatException ex)
            {
                // Only format errors are handled here; other exception types leave this method.
                MessageBox.Show(ex.Message, "SaveWay Error");
            }
        }

        private void customerTxt_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter shows the customer grid as last loaded; F5 queries the customers again first.
            // Docking to Fill and BringToFront lay the grid over the whole form.
            if (e.KeyCode == Keys.Enter)
            {
                gridControlCST.Visible = true;
                gridControlCST.Dock = DockStyle.Fill;
                gridControlCST.BringToFront();
            }
            else if (e.KeyCode == Keys.F5)
            {
                GetCSTsInfo();
                gridControlCST.Visible = true;
                gridControlCST.Dock = DockStyle.Fill;
                gridControlCST.BringToFront();
            }
        }

        private void GetCSTsInfo()
        {
            // The double-click handler reads the customer_name column.
            gridControlCST.DataSource = DBObject.dataget("Select customer_name, Tel_no, address, comments, Discount From Customers ORDER BY customer_code", "get");
        }

        private void gridViewCST_DoubleClick(object sender, EventArgs e)
        {
            // Without the row check, an empty grid has no focused row to read. The grid is hidden
            // either way.
            if (gridViewCST.RowCount > 0)
                customerTxt.Text = gridViewCST.GetFocusedRowCellValue("customer_name").ToString();
            gridControlCST.Dock = DockStyle.None;
            gridControlCST.Visible = false;
        }

        private void getContBtn_Click(object sender, EventArgs e)
        {
            // Returns one row per SPO of each active contract for the selected hotel whose date
            // range covers the arrival date.
            showContractSPOQry = "select TourContSPOs_Tbl.contract_ID, TourContSPOs_Tbl.SPO_ID, TourContSPOs_Tbl.SPO_Name, TourContracts_Tbl.begin_Date, TourContracts_Tbl.end_Date From TourContracts_Tbl inner join TourContSPOs_Tbl on TourContracts_Tbl.contract_ID = TourContSPOs_Tbl.contract_ID Where TourContracts_Tbl.begin_Date <= @AOD AND TourContracts_Tbl.end_Date >= @AOD AND TourContracts_Tbl.hotel_Name = '" + hotelCombo.Text.Replace("'", "''") + "' AND TourContracts_Tbl.active = 'True' Order By TourContSPOs_Tbl.contract_ID";
            gridControlCont.DataSource = DBObject.dataget(showContractSPOQry, "get", new SqlParameter("@AOD", AODTxt.Value));

            gridControlCont.Visible = true;
            gridControlCont.Dock = DockStyle.Fill;
            gridControlCont.BringToFront();
        }

        private void gridViewCont_DoubleClick(object sender, EventArgs e)
        {
            if (gridViewCont.RowCount > 0)
            {
                // Fills SPOIDTxt, which is read-only, so this is its only source in this class.
                contractIDCombo.Text = gridViewCont.GetFocusedRowCellValue("contract_ID").ToString();
                SPONameCombo.Text = gridViewCont.GetFocusedRowCellValue("SPO_Name").ToString();
                SPOIDTxt.Text = gridViewCont.GetFocusedRowCellValue("SPO_ID").ToString();
            }
            gridControlCont.Dock = DockStyle.None;
            gridControlCont.Visible = false;

            contractSPODetailsQry = "Select " +
                    "TourContSPOs_Tbl.SPO_ID, " +
                    "TourContSPOs_Tbl.SGL_Rate, " +
                    "TourContSPOs_Tbl.DBL_Rate, " +
                    "TourContSPOs_Tbl.TPL_Rate, " +
                    "TourContSPOs_Tbl.Child_Rate, " +
                    "TourRoomCatExtra.room_Category, " +
                    "TourRoomCatExtra.extra_Amount AS [CatExtraAmount], " +
                    "TourRoomCatExtra.roomsCount, " +
                    "TourMealTypesExtra.meal_Type, " +
                    "TourMealTypesExtra.extra_Amount AS [MealExtraAmount] " +
                    "From (TourContSPOs_Tbl inner join TourRoomCatExtra on TourContSPOs_Tbl.SPO_ID = TourRoomCatExtra.SPO_ID) " +
                    "inner join TourMealTypesExtra on TourContSPOs_Tbl.SPO_ID = TourMealTypesExtra.SPO_ID " +
                    "Where TourContSPOs_Tbl.SPO_ID = @SPO_ID";
            // Runs even when the grid had no rows, and then uses whatever SPOIDTxt held before.
            // The joins return one row per category and meal pair, so the SPO rates repeat on
            // every row.
            contractSPODetailsDT = DBObject.dataget(contractSPODetailsQry, "get", new SqlParameter("@SPO_ID", SPOIDTxt.Text));
        }

        private void roomTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!firstLoad)
            {
                try
                {
                    // The column indexes follow the select list: 1 SGL, 2 DBL, 3 TPL, 4 Child.
                    // Reordering the query shifts them. The combo offers only three items, so the
                    // else branch means TPL.
                    if (roomTypeCombo.Text == "SGL")
                    {
                        roomRateTxt.Text = contractSPODetailsDT.Rows[0][1].ToString();
                    }
                    else if (roomTypeCombo.Text == "DBL")
                    {
                        roomRateTxt.Text = contractSPODetailsDT.Rows[0][2].ToString();
                    }
                    else
                    {
                        roomRateTxt.Text = contractSPODetailsDT.Rows[0][3].ToString();
                    }

                    // Child rate comes from the first row, since every row carries the same SPO
                    // rates.
                    childRateTxt.Text = contractSPODetailsDT.Rows[0][4].ToString();
                }
                catch
                { }
            }
        }

        private void roomCategoryTxt_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!firstLoad)
            {
                try
                {
                    // Takes CatExtraAmount from the first matching row. CopyToDataTable throws
                    // when no row matches, so the catch writes 0.00 for that case and for any
                    // other failure.
                    drFiltered = contractSPODetailsDT.Select("room_Category = '" + roomCategoryTxt.Text.Replace("'", "''") + "'");
                    catRateTxt.Text = drFiltered.CopyToDataTable().Rows[0].Field<decimal>("CatExtraAmount").ToString();
                }
                catch
                {
                    catRateTxt.Text = "0.00";
                }
            }
        }

        private void mealTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!firstLoad)
            {
                try
                {
                    // Same pattern as the category lookup, using meal_Type and MealExtraAmount.
                    drFiltered = contractSPODetailsDT.Select("meal_Type = '" + mealTypeCombo.Text.Replace("'", "''") + "'");
                    mealRateTxt.Text = drFiltered.CopyToDataTable().Rows[0].Field<decimal>("MealExtraAmount").ToString();
                }
                catch
                {
                    mealRateTxt.Text = "0.00";
                }
            }
        }

        /// <summary>
        /// Changing the currency does no work here.
        /// </summary>
        private void currCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!firstLoad)
            {}
        }
    }
}
