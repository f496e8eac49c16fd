using System;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Preview;
using ValvoFen.ClassesFdr;
using ValvoFen.Properties;
using ValvoFen.UControlsInventory;
using Xunit;

namespace ValvoFen.Tests
{
    public class InventoryTests
    {
        static object Scalar(string sql)
        {
            using (var c = new SqlConnection(Db.ConnString))
            {
                c.Open();
                return new SqlCommand(sql, c).ExecuteScalar();
            }
        }

        static decimal Dec(string sql) => Convert.ToDecimal(Scalar(sql));

        // Behind the login, as LoginPage and MainPageFrm set it for the admin user (every permission 'True').
        static void Login(string printStatus = "", string taxState = "False")
        {
            Db.Start();
            GeneralVarClass.userName = "admin";
            GeneralVarClass.sysDate = DateTime.Now;
            GeneralVarClass.Period = DateTime.Now.ToString("yyyyMM");
            Settings.Default.DefDepartment = "Administrator";
            Settings.Default.DBName = "ValvoFen";
            Settings.Default.DefPrintStatus = printStatus;
            Settings.Default.TaxStateSell = Settings.Default.TaxStateRec = taxState;
            foreach (var p in typeof(UsersPermClass).GetProperties().Where(p => p.Name.EndsWith("Perm")))
                p.SetValue(null, "True");
        }

        // An item with a piece (factor 1) and a box of 10, and pieces received into Main Store.
        static void Item(string code, decimal pieces)
        {
            Scalar("Insert into Items (item_code, item_name, dep_name) Values ('" + code + "', '" + code + " name', 'Main')");
            Scalar("Insert into Items_Packages (Item_Code, Package_Serial, Package_Name, NumOfDefault, Basic_Price, Dealer_Price, Clint_Price) Values ('" + code + "', 1, 'Piece', 1, 10, 12, 15)");
            Scalar("Insert into Items_Packages (Item_Code, Package_Serial, Package_Name, NumOfDefault, Basic_Price, Dealer_Price, Clint_Price) Values ('" + code + "', 2, 'Box', 10, 100, 110, 140)");
            if (pieces > 0)
                Scalar("Insert into in_movements (invoice_id, item_no, IN_Package, Pack_Factor, Pack_QTY, Pack_Price, Stock_Place) Values (0, '" + code + "', 'Piece', 1, " + pieces + ", 10, 'Main Store')");
        }

        static void Customer(string name, string cash = "Cash", string type = "Dealler", decimal discount = 0) =>
            Scalar("Insert into Customers (customer_name, customer_code, Cash, TypeOfCST, Discount) Values ('" + name + "', 100, '" + cash + "', '" + type + "', " + discount + ")");

        static void Supplier(string name, string cash = "Cash") =>
            Scalar("Insert into Suppliers (supplier_name, supplier_code, Cash) Values ('" + name + "', 100, '" + cash + "')");

        static T F<T>(object owner, string name) => Ui.Field<T>(owner, name);
        static string T(object owner, string name) => Ui.Field<Control>(owner, name).Text;
        static decimal N(object owner, string name) => Convert.ToDecimal(T(owner, name));
        static void Set(object owner, string name, string text) => Ui.Field<Control>(owner, name).Text = text;
        static void Click(object owner, string name) => Ui.Click(Ui.Field<Control>(owner, name));

        // Types in a grid's find panel, as a person picks a row: the first row found is taken.
        static void Find(object owner, string view, string text)
        {
            F<GridView>(owner, view).ApplyFindFilter(text);
            Ui.Pump();
        }

        static Boxes Save(object uc, string button = "saveInvBtn")
        {
            var boxes = new Boxes(DialogResult.Yes);
            using (boxes) Click(uc, button);
            return boxes;
        }

        // A selling invoice with an item of the customer picked and a quantity added.
        static UcSelling Selling(string cst, string item, string qty)
        {
            var uc = new UcSelling("New", "", "", null);
            Ui.Host(uc);
            Find(uc, "gridViewCst", cst);
            Find(uc, "gridViewItems", item);
            Set(uc, "outQtyTxt", qty);
            return uc;
        }

        static UcReceiving Receiving(string sup, string item, string qty, string price)
        {
            var uc = new UcReceiving("New", "", "");
            Ui.Host(uc);
            Find(uc, "gridViewSup", sup);
            Find(uc, "gridViewItems", item);
            Set(uc, "outQtyTxt", qty);
            Set(uc, "outPriceTxt", price);
            return uc;
        }

        static int InvoiceOf(string table, string party, string name) =>
            Convert.ToInt32(Scalar("Select MAX(sysInvNo) From " + table + " Where " + party + " = '" + name + "' And amount = 0"));

        static void CloseForms()
        {
            foreach (var f in Application.OpenForms.Cast<Form>().ToList()) f.Close();
        }

        [Fact]
        public void NewSellingInvoiceSavesHeaderLinesPaymentAndRemainAndPrints()
        {
            Login("A4");
            Ui.Run(() =>
            {
                Customer("Sell-CST-1", discount: 10);
                Item("SELL-1", 20);
                var uc = Selling("Sell-CST-1", "SELL-1", "3");
                Assert.Equal(12m, N(uc, "outPriceTxt"));
                Assert.Equal(20m, N(uc, "onHandLbl"));
                Set(uc, "disAmountTxt", "6");
                Click(uc, "addToInvBtn");
                Assert.Equal(30m, N(uc, "itemsAmTxt"));
                Assert.Equal(27m, N(uc, "totalTaxtxt"));
                Set(uc, "paymentCombo", "NotCash");
                Set(uc, "payAmountTxt", "10");
                Save(uc);

                int inv = InvoiceOf("Invoices_customers", "customer", "Sell-CST-1");
                Assert.Equal(10m, Dec("Select discount From Invoices_customers Where sysInvNo = " + inv));
                Assert.Equal(3m, Dec("Select Pack_QTY From out_movements Where invoice_id = " + inv + " And item_no = 'SELL-1'"));
                Assert.Equal(-6m, Dec("Select Pack_Price From out_movements Where invoice_id = " + inv + " And item_no = '99999'"));
                Assert.Equal(10m, Dec("Select amount From Invoices_customers Where invoice_comment = 'Payment from Invoice : " + inv + "'"));
                Assert.Equal(17m, Dec("Select remain From Customers Where customer_name = 'Sell-CST-1'"));
                Assert.Equal(17m, Dec("Select Stock From SellingStock Where item_code = 'SELL-1'"));
                var preview = Application.OpenForms.OfType<PrintPreviewFormEx>().Last();
                Assert.Equal("Invoice A4", preview.Report.DisplayName);
                Assert.Equal(inv.ToString(), preview.Report.Parameters["InvNo"].Value);
                Assert.Equal(2, ((System.Data.DataTable)preview.Report.DataSource).Rows.Count);
                CloseForms();
            });
        }

        [Fact]
        public void NewPurchaseInvoiceSavesLinesPricesPaymentAndRemainAndFillsTheSellingStock()
        {
            Login();
            Ui.Run(() =>
            {
                Supplier("Rcv-SUP-1", "Credit");
                Item("RCV-1", 0);
                var uc = Receiving("Rcv-SUP-1", "RCV-1", "2", "90");
                F<ComboBox>(uc, "packCombo").Text = "Box";
                Set(uc, "outPriceTxt", "90");
                Set(uc, "price1Txt", "120");
                Set(uc, "price2Txt", "150");
                Click(uc, "addToInvBtn");
                Assert.Equal(180m, N(uc, "totalTaxtxt"));
                Set(uc, "payAmountTxt", "50");
                Save(uc);

                int inv = InvoiceOf("Invoices_suppliers", "supplier", "Rcv-SUP-1");
                Assert.Equal(20m, Dec("Select Pack_QTY * Pack_Factor From in_movements Where invoice_id = " + inv + " And item_no = 'RCV-1'"));
                Assert.Equal(9m, Dec("Select Basic_Price From Items_Packages Where Item_Code = 'RCV-1' And Package_Name = 'Piece'"));
                Assert.Equal(150m, Dec("Select Clint_Price From Items_Packages Where Item_Code = 'RCV-1' And Package_Name = 'Box'"));
                Assert.Equal(50m, Dec("Select amount From Invoices_suppliers Where invoice_comment = 'Payment from Invoice : " + inv + "'"));
                Assert.Equal(130m, Dec("Select remain From Suppliers Where supplier_name = 'Rcv-SUP-1'"));

                Customer("Rcv-CST-1");
                var sell = Selling("Rcv-CST-1", "RCV-1", "1");
                Assert.Equal(20m, N(sell, "onHandLbl"));
                Assert.Equal(12m, N(sell, "outPriceTxt"));
                CloseForms();
            });
        }
    }
}
