using System;
using System.Data;
using System.Windows.Forms;

using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlTurism
{
    public partial class UcReservation : DevExpress.XtraEditors.XtraUserControl
    {
        DBClass DBObject = new DBClass();

        bool firstLoad = true;

        string insertResQry;
        string showContractSPOQry;
        string contractSPODetailsQry;

        DataTable contractSPODetailsDT;
        DataRow[] drFiltered;

        public UcReservation()
        {
            InitializeComponent();
        }

        private void UcReservation_Load(object sender, EventArgs e)
        {
            GetCSTsInfo();

            hotelCombo.DataSource = DBObject.dataget("Select Hotel_name From Hotels Order By Hotel_ID", "get");
            hotelCombo.ValueMember = "Hotel_name";
            hotelCombo.DisplayMember = "Hotel_name";

            roomCategoryTxt.DataSource = DBObject.dataget("Select RoomCategory From TourRoomCatTbl", "get");
            roomCategoryTxt.ValueMember = "RoomCategory";
            roomCategoryTxt.DisplayMember = "RoomCategory";

            mealTypeCombo.DataSource = DBObject.dataget("Select MealType From TourMealTypesTbl", "get");
            mealTypeCombo.ValueMember = "MealType";
            mealTypeCombo.DisplayMember = "MealType";

            currCombo.DataSource = DBObject.dataget("Select Curr, Value From CurrenciesTbl", "get");
            currCombo.ValueMember = "Value";
            currCombo.DisplayMember = "Curr";

            firstLoad = false;
        }

        private void addCaseBtn_Click(object sender, EventArgs e)
        {
            nightsCountTxt.Text = (DODTxt.Value.Date - AODTxt.Value.Date).Days.ToString();
            totalAmountTxt.Text = ((Convert.ToDecimal(roomRateTxt.Text) + Convert.ToDecimal(catRateTxt.Text) + Convert.ToDecimal(mealRateTxt.Text)) * Convert.ToDecimal(roomsCountTxt.Text) * Convert.ToDecimal(nightsCountTxt.Text) + Convert.ToDecimal(childRateTxt.Text) * Convert.ToDecimal(childsCountTxt.Text) * Convert.ToDecimal(nightsCountTxt.Text) - Convert.ToDecimal(descountAmTxt.Text)).ToString();
            remainingTxt.Text = (Convert.ToDecimal(totalAmountTxt.Text) - Convert.ToDecimal(paidTxt.Text)).ToString();
            insertResQry = "Insert Into JV (JV_Num, Comment, AddDate, AddUser, Period, JV_Status, PostedDate, PostedUser) Select ISNULL(MAX(JV_Num), 0) + 1, N'Reservation " + customerTxt.Text.Replace("'", "''") + " / " + guestNameTxt.Text.Replace("'", "''") + " / " + hotelCombo.Text.Replace("'", "''") + "', '" + GeneralVarClass.sysDate.ToString() + "', '" + GeneralVarClass.userName + "', '" + GeneralVarClass.Period + "', 'Opened', '" + GeneralVarClass.sysDate.ToString() + "', '" + GeneralVarClass.userName + "' From JV";
            DBObject.saveway(insertResQry, "", 0);

            insertResQry = "Insert Into TourReservationTbl (JV_Num, customer_name, guest_Name, hotel_Name, contract_ID, SPO_ID, SPO_Name, room_Type, room_Category, meal_Type, booking_Date, arrival_Date, departure_Date, rooms_Count, childs_Count, nights_Count, note) Select MAX(JV_Num), N'" + customerTxt.Text.Replace("'", "''") + "', N'" + guestNameTxt.Text.Replace("'", "''") + "', N'" + hotelCombo.Text.Replace("'", "''") + "', " + contractIDCombo.Text + ", " + SPOIDTxt.Text + ", N'" + SPONameCombo.Text.Replace("'", "''") + "', '" + roomTypeCombo.Text + "', N'" + roomCategoryTxt.Text.Replace("'", "''") + "', N'" + mealTypeCombo.Text.Replace("'", "''") + "', '" + bookingDateTxt.Value.ToString() + "', '" + AODTxt.Value.ToString() + "', '" + DODTxt.Value.ToString() + "', " + roomsCountTxt.Text + ", " + childsCountTxt.Text + ", " + nightsCountTxt.Text + ", N'" + noteTxt.Text.Replace("'", "''") + "' From JV";
            DBObject.saveway(insertResQry, "", 0);

            insertResQry = "Update TourReservationTbl Set room_Rate = " + roomRateTxt.Text + ", cat_Rate = " + catRateTxt.Text + ", meal_Rate = " + mealRateTxt.Text + ", child_Rate = " + childRateTxt.Text + ", discount_PRTG = " + discountPRTGTxt.Text + ", discount_Amount = " + descountAmTxt.Text + ", total_Amount = " + totalAmountTxt.Text + ", paid = " + paidTxt.Text + ", remaining = " + remainingTxt.Text + ", Curr = N'" + currCombo.Text.Replace("'", "''") + "' Where JV_Num = (Select MAX(JV_Num) From JV)";
            DBObject.saveway(insertResQry, "", 0);
        }

        private void customerTxt_KeyDown(object sender, KeyEventArgs e)
        {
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
            gridControlCST.DataSource = DBObject.dataget("Select customer_name, Tel_no, address, comments, Discount From Customers ORDER BY customer_code", "get");
        }

        private void gridViewCST_DoubleClick(object sender, EventArgs e)
        {
            customerTxt.Text = gridViewCST.GetFocusedRowCellValue("customer_name").ToString();
            gridControlCST.Dock = DockStyle.None;
            gridControlCST.Visible = false;
        }

        private void getContBtn_Click(object sender, EventArgs e)
        {
            showContractSPOQry = "select TourContSPOs_Tbl.contract_ID, TourContSPOs_Tbl.SPO_ID, TourContSPOs_Tbl.SPO_Name, TourContracts_Tbl.begin_Date, TourContracts_Tbl.end_Date From TourContracts_Tbl inner join TourContSPOs_Tbl on TourContracts_Tbl.contract_ID = TourContSPOs_Tbl.contract_ID Where TourContracts_Tbl.begin_Date <= '" + AODTxt.Value.ToString() + "' AND TourContracts_Tbl.end_Date >= '" + AODTxt.Value.ToString() + "' AND TourContracts_Tbl.hotel_Name = '" + hotelCombo.Text.Replace("'", "''") + "' AND TourContracts_Tbl.active = 'True' Order By TourContSPOs_Tbl.contract_ID";
            gridControlCont.DataSource = DBObject.dataget(showContractSPOQry, "get");

            gridControlCont.Visible = true;
            gridControlCont.Dock = DockStyle.Fill;
            gridControlCont.BringToFront();
        }

        private void gridViewCont_DoubleClick(object sender, EventArgs e)
        {
            if (gridViewCont.RowCount > 0)
            {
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
                    "Where TourContSPOs_Tbl.SPO_ID = " + SPOIDTxt.Text;
            contractSPODetailsDT = DBObject.dataget(contractSPODetailsQry, "get");
        }

        private void roomTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!firstLoad)
            {
                try
                {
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
                    drFiltered = contractSPODetailsDT.Select("meal_Type = '" + mealTypeCombo.Text.Replace("'", "''") + "'");
                    mealRateTxt.Text = drFiltered.CopyToDataTable().Rows[0].Field<decimal>("MealExtraAmount").ToString();
                }
                catch
                {
                    mealRateTxt.Text = "0.00";
                }
            }
        }

        private void currCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (!firstLoad)
            {}
        }
    }
}
