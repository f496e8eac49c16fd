using System;
using System.Data;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsInventory
{
    // Fast POS: a sale to a customer (room) posted into the sales journal (JV_Customers, JV_CST_Details) as the daily report reads it.
    public partial class UcPOS : DevExpress.XtraEditors.XtraUserControl
    {
        DBClass DBObject = new DBClass();
        DataTable invDT = new DataTable();

        public UcPOS()
        {
            InitializeComponent();
        }

        static string SqlText(object s)
        {
            return Convert.ToString(s).Replace("'", "''");
        }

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
            disTxt.ReadOnly = UsersPermClass.addDisPerm != "True";
            priceTxt.ReadOnly = UsersPermClass.changeSellPricePerm != "True";
            foreach (string c in new[] { "Pack_ID", "Item", "Package", "QTY", "Price", "Dis", "Total", "StockPlace" })
            {
                invDT.Columns.Add(c, c == "QTY" || c == "Price" || c == "Dis" || c == "Total" ? typeof(decimal) : typeof(string));
            }
            gridControlInv.DataSource = invDT;
            gridControlItems.DataSource = DBObject.dataget("Select Product_Packages.Pack_ID, Products.item_name, Product_Packages.Package_Name, Product_Packages.Clint_Price " +
                "From Products inner join Product_Packages ON Products.item_code = Product_Packages.Item_Code Where Products.item_name != 'None' Order By Products.item_name", "get");
            gridViewItems.Columns["Pack_ID"].Visible = false;
        }

        // The price of the item chosen: the focused row, also the first one found.
        private void gridViewItems_FocusedRowChanged(object sender, EventArgs e)
        {
            priceTxt.Text = Convert.ToString(gridViewItems.GetFocusedRowCellValue("Clint_Price"));
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            if (gridViewItems.RowCount == 0)
            {
                return;
            }
            decimal qty = Convert.ToDecimal(qtyTxt.Text), price = Convert.ToDecimal(priceTxt.Text), dis = Convert.ToDecimal(disTxt.Text);
            invDT.Rows.Add(gridViewItems.GetFocusedRowCellValue("Pack_ID"), gridViewItems.GetFocusedRowCellValue("item_name"), gridViewItems.GetFocusedRowCellValue("Package_Name"),
                qty, price, dis, Math.Round(qty * price * (100 - dis) / 100, 2), stockPlaceCombo.Text);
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
            string jvNum = DBObject.dataget("Select ISNULL(MAX(JV_Num), 0) + 1 From JV_Customers", 0);
            string curr = "N'" + SqlText(currCombo.Text) + "' , " + currCombo.SelectedValue;

            DBObject.saveway("Insert Into JV_Customers (JV_Num, Customer_Name, PostedDate, AddUser, Sheft, Sales_Name, Masseur_Name, Comment, JournalType) Values (" + jvNum +
                " , N'" + SqlText(cstCombo.Text) + "' , '" + GeneralVarClass.sysDate.ToShortDateString() + "' , '" + SqlText(GeneralVarClass.userName) + "' , " + GeneralVarClass.sheftNo +
                " , N'" + SqlText(salesCombo.Text) + "' , N'" + SqlText(masseurCombo.Text) + "' , N'" + SqlText(commentTxt.Text) + "' , '01')", "", 0);
            foreach (DataRow r in invDT.Rows)
            {
                DBObject.saveway("Insert Into JV_CST_Details (JV_Num, Acc_Code, Description, Prod_Pack_ID, Pack_QTY, Pack_Price, dis, cred_ind, CreditAmount, Curr, CurrValue, Stock_Place) Values (" + jvNum +
                    " , '" + SqlText(GeneralVarClass.revenuAccountCode) + "' , N'" + SqlText(r["Item"] + " " + r["Package"]) + "' , " + r["Pack_ID"] + " , " + r["QTY"] + " , " + r["Price"] +
                    " , " + r["Dis"] + " , 1 , " + r["Total"] + " , " + curr + " , N'" + SqlText(r["StockPlace"]) + "')", "", 0);
            }
            DBObject.saveway("Insert Into JV_CST_Details (JV_Num, Acc_Code, Description, dep_ind, DepitAmount, Curr, CurrValue) Values (" + jvNum +
                " , '" + SqlText(monySaveCombo.SelectedValue) + "' , N'" + SqlText(cstCombo.Text) + "' , 1 , " + invDT.Compute("Sum(Total)", "") + " , " + curr + ")", "", 0);
            MessageBox.Show("Done", "Save");
            invDT.Clear();
            totalTxt.Text = "0";
        }
    }
}
