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
            insertResQry = "Insert Into JV () Values ()";
            DBObject.saveway(insertResQry, "", 0);

            insertResQry = "Insert Into TourReservationTbl () Values ()";
            DBObject.saveway(insertResQry, "", 0);

            insertResQry = "Insert Into TourReservationTbl () Values ()";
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
