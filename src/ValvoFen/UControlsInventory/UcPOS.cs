/*
 * Runs a point-of-sale screen in which items are picked from a package list, collected into an
 * in-memory cart and then written to the journal in one SQL batch. Load fills the lookup combos,
 * builds the cart's columns and binds both grids, and it must run before any other handler because
 * they all rely on those columns. Add appends one priced row per click, and Save turns every cart
 * row into a credit line and adds a single debit line for their sum. The cart DataTable is the
 * only state shared between Add and Save, and Save empties it once the batch has been sent.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsInventory
{
    // Fast POS: a sale to a customer (room) posted into the sales journal (JV_Customers, JV_CST_Details) as the daily report reads it.
    public partial class UcPOS : DevExpress.XtraEditors.XtraUserControl
    {
        DBClass DBObject = new DBClass();
        /// <summary>
        /// The cart: its columns are created in Load, addBtn_Click adds rows to it, and
        /// saveBtn_Click reads and then clears it.
        /// </summary>
        DataTable invDT = new DataTable();

        public UcPOS()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles each single quote so that the text can sit inside a quoted SQL literal;
        /// Convert.ToString turns null into an empty string.
        /// </summary>
        static string SqlText(object s)
        {
            return Convert.ToString(s).Replace("'", "''");
        }

        /// <summary>
        /// Binds a combo to the rows of a query and sets which column is shown and which becomes
        /// SelectedValue.
        /// </summary>
        void Fill(ComboBox combo, string qry, string display, string value)
        {
            combo.DataSource = DBObject.dataget(qry, "get");
            combo.DisplayMember = display;
            combo.ValueMember = value;
        }

        private void UcPOS_Load(object sender, EventArgs e)
        {
            Fill(cstCombo, "Select customer_name From Customers Order By customer_name", "customer_name", "customer_name");
            Fill(salesCombo, "Select EmpName From Emp_Tbl Where resigned = 'False' Order By EmpName", "EmpName", "EmpName");
            Fill(masseurCombo, "Select EmpName From Emp_Tbl Where resigned = 'False' Order By EmpName", "EmpName", "EmpName");
            Fill(monySaveCombo, "Select Account_ID, Account_Name From Accounts_Items Where Acc_Type = 'MonySave' Order By Account_ID", "Account_Name", "Account_ID");
            Fill(currCombo, "Select Curr, Value From CurrenciesTbl Order By ID", "Curr", "Value");
            Fill(stockPlaceCombo, "Select places From Stock_Places Order By ID", "places", "places");
            // A permission counts only when it is exactly "True"; any other value keeps the box
            // read-only, so the default value is used.
            disTxt.ReadOnly = UsersPermClass.addDisPerm != "True";
            priceTxt.ReadOnly = UsersPermClass.changeSellPricePerm != "True";
            foreach (string c in new[] { "Pack_ID", "Item", "Package", "QTY", "Price", "Dis", "Total", "StockPlace" })
            {
                // QTY, Price, Dis and Total are decimal so that Compute("Sum(Total)") adds numbers
                // rather than strings.
                invDT.Columns.Add(c, c == "QTY" || c == "Price" || c == "Dis" || c == "Total" ? typeof(decimal) : typeof(string));
            }
            gridControlInv.DataSource = invDT;
            gridControlItems.DataSource = DBObject.dataget("Select Product_Packages.Pack_ID, Products.item_name, Product_Packages.Package_Name, Product_Packages.Clint_Price " +
                "From Products inner join Product_Packages ON Products.item_code = Product_Packages.Item_Code Where Products.item_name != 'None' Order By Products.item_name", "get");
            // Pack_ID is hidden but stays in the view, and addBtn_Click still reads it from the
            // focused row.
            gridViewItems.Columns["Pack_ID"].Visible = false;
        }

        // The price of the item chosen: the focused row, also the first one found.
        private void gridViewItems_FocusedRowChanged(object sender, EventArgs e)
        {
            // This handler is also wired to ColumnFilterChanged, and it replaces any price typed
            // earlier, so a manual price has to be entered after the item is picked.
            priceTxt.Text = Convert.ToString(gridViewItems.GetFocusedRowCellValue("Clint_Price"));
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            // With an empty list, or a filter that matches nothing, the click does nothing.
            if (gridViewItems.RowCount == 0)
            {
                return;
            }
            decimal qty, price, dis;
            if (!decimal.TryParse(qtyTxt.Text, out qty) || !decimal.TryParse(priceTxt.Text, out price) || !decimal.TryParse(disTxt.Text, out dis))
            {
                MessageBox.Show("Null Value", "Add");
                return;
            }
            // The stock place is copied into each row when it is added, so changing the combo
            // afterwards does not alter rows already in the cart. For example, qty 2, price 15.50
            // and Dis 10 give 2 × 15.50 × 90 / 100 = 27.90.
            invDT.Rows.Add(gridViewItems.GetFocusedRowCellValue("Pack_ID"), gridViewItems.GetFocusedRowCellValue("item_name"), gridViewItems.GetFocusedRowCellValue("Package_Name"),
                qty, price, dis, Math.Round(qty * price * (100 - dis) / 100, 2), stockPlaceCombo.Text);
            // The total is recomputed from all cart rows on every add.
            totalTxt.Text = invDT.Compute("Sum(Total)", "").ToString();
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            if (UsersPermClass.SellingPerm != "True")
            {
                MessageBox.Show("No Permission", "Selling");
                return;
            }
            if (invDT.Rows.Count == 0)
            {
                MessageBox.Show("No Items", "Save");
                return;
            }
            // One transaction: the header takes the next journal number under a table lock held until Commit, and its lines read that number back.
            string jvNum = "(Select MAX(JV_Num) From JV_Customers)";
            // The currency name and its rate parameter are reused by every detail line and by the
            // closing debit line.
            string curr = "N'" + SqlText(currCombo.Text) + "' , @CurrValue";
            var prms = new List<SqlParameter> { new SqlParameter("@PostedDate", GeneralVarClass.sysDate.Date), new SqlParameter("@CurrValue", currCombo.SelectedValue), new SqlParameter("@Sum", invDT.Compute("Sum(Total)", "")) };

            string qry = "Set XACT_ABORT On; Begin Tran; Insert Into JV_Customers (JV_Num, Customer_Name, PostedDate, AddUser, Sheft, Sales_Name, Masseur_Name, Comment, JournalType) Select ISNULL(MAX(JV_Num), 0) + 1" +
                " , N'" + SqlText(cstCombo.Text) + "' , @PostedDate , '" + SqlText(GeneralVarClass.userName) + "' , " + GeneralVarClass.sheftNo +
                " , N'" + SqlText(salesCombo.Text) + "' , N'" + SqlText(masseurCombo.Text) + "' , N'" + SqlText(commentTxt.Text) + "' , '01' From JV_Customers With (TABLOCKX); ";
            foreach (DataRow r in invDT.Rows)
            {
                // The row index makes the parameter names unique within the batch, so rows 0 and 1
                // use @QTY0 and @QTY1.
                string n = invDT.Rows.IndexOf(r).ToString();
                // Each cart row becomes a credit line (cred_ind 1) against the revenue account,
                // carrying the package id and that row's quantity, price, discount and total.
                qry += "Insert Into JV_CST_Details (JV_Num, Acc_Code, Description, Prod_Pack_ID, Pack_QTY, Pack_Price, dis, cred_ind, CreditAmount, Curr, CurrValue, Stock_Place) Values (" + jvNum +
                    " , '" + SqlText(GeneralVarClass.revenuAccountCode) + "' , N'" + SqlText(r["Item"] + " " + r["Package"]) + "' , " + r["Pack_ID"] + " , @QTY" + n + " , @Price" + n +
                    " , @Dis" + n + " , 1 , @Total" + n + " , " + curr + " , N'" + SqlText(r["StockPlace"]) + "'); ";
                prms.AddRange(new[] { new SqlParameter("@QTY" + n, r["QTY"]), new SqlParameter("@Price" + n, r["Price"]), new SqlParameter("@Dis" + n, r["Dis"]), new SqlParameter("@Total" + n, r["Total"]) });
            }
            // The closing line debits the chosen money account with @Sum, which is the sum of the
            // row totals, so credits and debits match.
            DBObject.saveway(qry + "Insert Into JV_CST_Details (JV_Num, Acc_Code, Description, dep_ind, DepitAmount, Curr, CurrValue) Values (" + jvNum +
                " , '" + SqlText(monySaveCombo.SelectedValue) + "' , N'" + SqlText(cstCombo.Text) + "' , 1 , @Sum , " + curr + "); Commit", "", 0, prms.ToArray());
            MessageBox.Show("Done", "Save");
            // The cart is cleared only after saveway returns; the Done message is shown before
            // that.
            invDT.Clear();
            totalTxt.Text = "0";
        }
    }
}
