/*
 * Lets the user pick one of six lookup tables with radio buttons, shows that table in a grid, adds
 * placeholder rows and sends edits back. GetData picks the table and name column from whichever
 * radio is checked, builds the select query into the shared fields, and rebinds the grid. The add
 * and update handlers reuse those fields, so GetData must have run first.
 */
using System;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlTurism
{
    public partial class UcAddContract : DevExpress.XtraEditors.XtraUserControl
    {
        public UcAddContract()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Fills the grid and is later called with the same query text in "Update" mode, so both
        /// calls go through this one instance.
        /// </summary>
        DBClass DBObject = new DBClass();
        DBClass DBObjectAdd = new DBClass();
        string Qry;
        string tableName;
        string nameField;

        private void UcAddContract_Load(object sender, EventArgs e)
        {
            contractsRadio.Checked = true;
        }

        private void dataRadio_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the radio being unchecked, so this guard reloads only
            // once, for the newly checked radio.
            if (((RadioButton)sender).Checked == true)
                GetData("");
        }

        private void updateBtn_Click(object sender, EventArgs e)
        {
            DBObject.dataget(Qry, "Update");
            MessageBox.Show("Done", "Save");
            GetData("");
        }

        private void addNewBtn_Click(object sender, EventArgs e)
        {
            // The new row gets 'New' in the chosen table's name column, and GetData("New") then
            // shows only the rows whose name is still 'New'.
            DBObjectAdd.saveway("Insert into " + tableName + " (" + nameField + ") Values ('New')", "", 0);
            GetData("New");
        }

        void GetData(string newIn)
        {
            if (contractsRadio.Checked == true)
            {
                tableName = "TourContracts_Tbl";
                nameField = "hotel_Name";
            }
            else if (SPOsRadio.Checked == true)
            {
                tableName = "TourContSPOs_Tbl";
                nameField = "SPO_Name";
            }
            else if (roomCatExtraRadio.Checked == true)
            {
                tableName = "TourRoomCatExtra";
                nameField = "room_Category";
            }
            else if (mealExtraRadio.Checked == true)
            {
                tableName = "TourMealTypesExtra";
                nameField = "meal_Type";
            }
            else if (roomCatRadio.Checked == true)
            {
                tableName = "TourRoomCatTbl";
                nameField = "RoomCategory";
            }
            else
            {
                tableName = "TourMealTypesTbl";
                nameField = "MealType";
            }
            if (newIn == "")
            {
                Qry = "Select * From " + tableName;
            }
            else
            {
                Qry = "Select * From " + tableName + " Where " + nameField + " = 'New'";
            }
            // Clearing the source and the columns lets the grid build columns for the newly chosen
            // table instead of keeping the previous table's columns.
            gridControlData.DataSource = null;
            gridViewData.Columns.Clear();
            gridControlData.DataSource = DBObject.dataget(Qry, "get");
        }
    }
}
