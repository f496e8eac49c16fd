/*
 * Shows invoice detail lines posted in a date range and the session rows recorded against a chosen
 * line. The Show button fills the upper grid. Filtering, focusing or double-clicking that grid
 * stores the chosen row's ID in selectedDetailsID and reloads the lower sessions grid for that ID.
 * Adding a session inserts a row for the stored ID using the session date picker, then reloads the
 * sessions grid. Update passes the same sessions query to the sessions DBClass with the "Update"
 * mode.
 */
using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsSPAOpr
{
    public partial class UcSimpleOprSPA : DevExpress.XtraEditors.XtraUserControl
    {
        public UcSimpleOprSPA()
        {
            InitializeComponent();
        }

        DBClass DBObject = new DBClass();
        /// <summary>
        /// A separate DBClass instance, used for every sessions-grid query, including the update.
        /// </summary>
        DBClass DBObjectSessions = new DBClass();
        string Qry;
        string addSessionQry;
        /// <summary>
        /// Holds the ID of the chosen detail line, or "0" when the upper grid has no rows. Every
        /// session query and insert is built from it.
        /// </summary>
        string selectedDetailsID;

        #region Get Data
        private void showBtn_Click(object sender, EventArgs e)
        {
            // Leaves out 'None' and 'Discount' items and zero-quantity lines. Both date bounds are
            // inclusive. The ID column is what the session handlers read.
            Qry =
                "SELECT JV_Customers.JV_Num AS [InvNo], JV_Customers.PostedDate AS[date], Customers.customer_name As [Room], Products.item_name AS [Item], JV_CST_Details.Pack_QTY As [QTY], JV_Customers.AddUser, JV_Customers.Sheft, JV_Customers.Sales_Name, JV_Customers.Masseur_Name, JV_CST_Details.ID FROM (Products inner join Product_Packages ON Products.item_code = Product_Packages.Item_Code) INNER JOIN ((Customers INNER JOIN JV_Customers ON Customers.customer_name = JV_Customers.Customer_Name) INNER JOIN JV_CST_Details ON JV_Customers.JV_Num = JV_CST_Details.JV_Num) ON Product_Packages.Pack_ID = JV_CST_Details.Prod_Pack_ID WHERE (Products.item_name != 'None' AND Products.item_name != 'Discount' AND (JV_Customers.PostedDate)>= @From" +
                "  And (JV_Customers.PostedDate)<= @To" +
                " AND (JV_CST_Details.Pack_QTY != 0))";

            // The dates are parsed from the pickers' text, so parsing follows the current
            // culture's short date format.
            gridControlInv.DataSource = DBObject.dataget(Qry,"get", new SqlParameter("@From", Convert.ToDateTime(fromTxt.Text)), new SqlParameter("@To", Convert.ToDateTime(toTxt.Text)));
        }

        private void gridViewInv_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (gridViewInv.RowCount >= 1)
            {
                // After a filter change, the first visible row (row handle 0) is taken, not the
                // focused row.
                selectedDetailsID = (gridViewInv.GetRowCellValue(0, "ID").ToString());
            }
            else
            {
                // With no rows, "0" is used so the sessions query still runs.
                selectedDetailsID = "0";
            }

            gridControlSessions.DataSource = DBObjectSessions.dataget("Select * From SessionsTbl Where JVDetailsID = " + selectedDetailsID, "get");
        }

        private void gridViewInv_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridViewInv.RowCount >= 1)
            {
                selectedDetailsID = (gridViewInv.GetFocusedRowCellValue("ID").ToString());
            }
            else
            {
                selectedDetailsID = "0";
            }

            gridControlSessions.DataSource = DBObjectSessions.dataget("Select * From SessionsTbl Where JVDetailsID = " + selectedDetailsID, "get");
        }

        private void gridViewInv_DoubleClick(object sender, EventArgs e)
        {
            if (gridViewInv.RowCount >= 1)
            {
                selectedDetailsID = (gridViewInv.GetFocusedRowCellValue("ID").ToString());
            }
            else
            {
                selectedDetailsID = "0";
            }

            gridControlSessions.DataSource = DBObjectSessions.dataget("Select * From SessionsTbl Where JVDetailsID = " + selectedDetailsID, "get");
        }

        private void addNewSessionBtn_Click(object sender, EventArgs e)
        {
            addSessionQry = "Insert Into SessionsTbl (JVDetailsID, SessionDate) Values (" + selectedDetailsID + " , @SessionDate)";
            // The insert goes through DBObject, and the sessions grid is then queried again so the
            // new row appears.
            DBObject.saveway(addSessionQry, "", 0, new SqlParameter("@SessionDate", sessionDate.Value));

            gridControlSessions.DataSource = DBObjectSessions.dataget("Select * From SessionsTbl Where JVDetailsID = " + selectedDetailsID, "get");
        }

        private void updateSessionsBtn_Click(object sender, EventArgs e)
        {
            // The result is not bound to the grid. The call relies on the "Update" mode of dataget
            // on the instance that loaded the sessions grid.
            DBObjectSessions.dataget("Select * From SessionsTbl Where JVDetailsID = " + selectedDetailsID, "Update");
        }
        #endregion
    }
}
