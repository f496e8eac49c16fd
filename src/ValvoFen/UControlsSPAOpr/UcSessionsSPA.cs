using System;
using System.Data.SqlClient;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsSPAOpr
{
    // The sessions of two dates with the sale of each (room, item, masseur); the sessions are edited in the grid and saved.
    public partial class UcSessionsSPA : DevExpress.XtraEditors.XtraUserControl
    {
        DBClass DBObject = new DBClass();
        string Qry;

        public UcSessionsSPA()
        {
            InitializeComponent();
        }

        // The shown days, for the @From and @To of the list's query (Show and the Save that re-runs it).
        SqlParameter[] DateParameters()
        {
            // To is the day after toTxt at midnight and is matched with '<', so a session late on
            // the last picked day still counts.
            return new[] { new SqlParameter("@From", fromTxt.Value.Date), new SqlParameter("@To", toTxt.Value.Date.AddDays(1)) };
        }

        static string Sale(string column, string name)
        {
            // A correlated subquery per column, keyed on the session's JVDetailsID. It yields null
            // when no detail matches, and the left joins keep the sale without a package or
            // product.
            return "(Select " + column + " From (JV_Customers inner join JV_CST_Details ON JV_Customers.JV_Num = JV_CST_Details.JV_Num) left join Product_Packages ON " +
                "Product_Packages.Pack_ID = JV_CST_Details.Prod_Pack_ID left join Products ON Products.item_code = Product_Packages.Item_Code Where JV_CST_Details.ID = SessionsTbl.JVDetailsID) AS [" + name + "]";
        }

        private void showBtn_Click(object sender, EventArgs e)
        {
            Qry = "Select ID, JVDetailsID, SessionDate, Done, Comment, " + Sale("JV_Customers.Customer_Name", "Room") + ", " + Sale("Products.item_name", "Item") + ", " +
                Sale("JV_Customers.Masseur_Name", "Masseur") + " From SessionsTbl Where SessionDate >= @From And SessionDate < @To Order By SessionDate";
            gridControlSessions.DataSource = DBObject.dataget(Qry, "get", DateParameters());
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            // Reruns the query from the last Show with the pickers' current dates.
            DBObject.dataget(Qry, "Update", DateParameters());
            MessageBox.Show("Done", "Save");
        }
    }
}
