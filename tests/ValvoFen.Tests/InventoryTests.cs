/*
 * Drives the inventory screens end to end against the database and checks both what they show and
 * the rows they write. The screens covered are selling, receiving, products, customers, suppliers
 * and the invoice lists. Each test calls Login, then inside Ui.Run it seeds rows with raw SQL
 * through Scalar and hosts a user control. It acts on that control through F, which reaches
 * private fields, and through the T, N, Set, Click and Find wrappers. Saves go through Save; the
 * test then reads back headers, movement lines, payment rows and remains with Dec, and closes
 * every open form. Tests share the print setting written by Login and the static UsersPermClass
 * permissions, which some tests set to "False".
 */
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
        /// <summary>
        /// Seed inserts and check queries alike go through this one call as a single SQL string;
        /// callers that insert ignore the result.
        /// </summary>
        static object Scalar(string sql) => Db.Scalar(sql);

        /// <summary>
        /// Convert.ToDecimal maps a null result to 0 but throws InvalidCastException on
        /// DBNull.Value.
        /// </summary>
        static decimal Dec(string sql) => Convert.ToDecimal(Scalar(sql));

        // Behind the login, as LoginPage and MainPageFrm set it for the admin user (every permission 'True').
        static void Login(string printStatus = "")
        {
            Db.Login();
            // The print setting decides the report a save opens: tests passing "A4" later expect a
            // preview named "Invoice A4", and those passing "Rec" expect one named "Invoice
            // Receipt". The empty default is used where no print is checked.
            Settings.Default.DefPrintStatus = printStatus;
        }

        // An item with a piece (factor 1) and a box of 10, and pieces received into Main Store.
        static void Item(string code, decimal pieces)
        {
            // The code is pasted into the SQL text, so it must hold no single quote. The name is
            // the code plus " name", which the invoice details test reads back as "DET-1 name".
            Scalar("Insert into Items (item_code, item_name, dep_name) Values ('" + code + "', '" + code + " name', 'Main')");
            // Serial 1 makes the piece the default package. Its basic, dealer and client prices
            // are 10, 12 and 15, so a dealer customer is offered 12 and a client 15.
            Scalar("Insert into Items_Packages (Item_Code, Package_Serial, Package_Name, NumOfDefault, Basic_Price, Dealer_Price, Clint_Price) Values ('" + code + "', 1, 'Piece', 1, 10, 12, 15)");
            // The box holds 10 pieces (NumOfDefault 10) at 100, 110 and 140; the stock test swaps
            // the two serials to make this box serial 1.
            Scalar("Insert into Items_Packages (Item_Code, Package_Serial, Package_Name, NumOfDefault, Basic_Price, Dealer_Price, Clint_Price) Values ('" + code + "', 2, 'Box', 10, 100, 110, 140)");
            // With zero pieces no movement is written, so the item starts with no stock, as the
            // purchase tests need. Otherwise the row carries invoice_id 0 and a cost of 10 per
            // piece, the cost the average-price checks start from.
            if (pieces > 0)
                Scalar("Insert into in_movements (invoice_id, item_no, IN_Package, Pack_Factor, Pack_QTY, Pack_Price, Stock_Place) Values (0, '" + code + "', 'Piece', 1, " + pieces + ", 10, 'Main Store')");
        }

        /// <summary>
        /// Every customer gets code 100 and, unless told otherwise, is "Cash", of type "Dealler"
        /// and without discount. The discount is a percent, as the first test's 10 turning 30 into
        /// 27 shows.
        /// </summary>
        static void Customer(string name, string cash = "Cash", string type = "Dealler", decimal discount = 0) =>
            Scalar("Insert into Customers (customer_name, customer_code, Cash, TypeOfCST, Discount) Values ('" + name + "', 100, '" + cash + "', '" + type + "', " + discount + ")");

        /// <summary>
        /// Every supplier also gets code 100. A "Credit" supplier keeps what is left unpaid as
        /// remain, while a default "Cash" one in the discount test ends with remain 0.
        /// </summary>
        static void Supplier(string name, string cash = "Cash") =>
            Scalar("Insert into Suppliers (supplier_name, supplier_code, Cash) Values ('" + name + "', 100, '" + cash + "')");

        // A screen's private field, also one its base class declares (UcSuppliers is UcCustomers over Suppliers).
        static T F<T>(object owner, string name)
        {
            // The loop has no condition: it climbs from the runtime type through BaseType until it
            // finds a field of that name, so UcSuppliers reaches fields declared in UcCustomers. A
            // name found nowhere runs past object and fails with a NullReferenceException, and a
            // field of another type fails the cast.
            for (var t = owner.GetType(); ; t = t.BaseType)
            {
                var f = t.GetField(name, System.Reflection.BindingFlags.Instance | System.Reflection.BindingFlags.NonPublic | System.Reflection.BindingFlags.Public);
                if (f != null) return (T)f.GetValue(owner);
            }
        }

        /// <summary>
        /// T reads the Text of any named control. N converts that text under the current culture,
        /// so a label showing "15.00" compares as 15m; empty or non-numeric text throws
        /// FormatException.
        /// </summary>
        static string T(object owner, string name) => F<Control>(owner, name).Text;
        static decimal N(object owner, string name) => Convert.ToDecimal(T(owner, name));
        /// <summary>
        /// Set changes Text without moving focus, so the tax test that needs a leave check moves
        /// focus itself.
        /// </summary>
        static void Set(object owner, string name, string text) => F<Control>(owner, name).Text = text;
        static void Click(object owner, string name) => Ui.Click(F<Control>(owner, name));

        // Types in a grid's find panel, as a person picks a row: the first row found is taken.
        static void Find(object owner, string view, string text)
        {
            // ApplyFindFilter filters the grid as its find panel would. Each search text here is a
            // code or name seeded in the same test, so the first match is the wanted row.
            F<GridView>(owner, view).ApplyFindFilter(text);
            Ui.Pump();
        }

        static Boxes Save(object uc, string button = "saveInvBtn")
        {
            // The Boxes is built with DialogResult.Yes before the click, and the click runs inside
            // its using block. It is returned after that block ends, and every caller here ignores
            // it.
            var boxes = new Boxes(DialogResult.Yes);
            using (boxes) Click(uc, button);
            return boxes;
        }

        // A selling invoice with an item of the customer picked and a quantity added.
        static UcSelling Selling(string cst, string item, string qty)
        {
            // "New" opens an empty invoice. The customer is picked before the item, and the price
            // offered follows the customer's type: 12 for the default dealer, 15 for a client.
            var uc = new UcSelling("New", "", "", null);
            Ui.Host(uc);
            Find(uc, "gridViewCst", cst);
            Find(uc, "gridViewItems", item);
            Set(uc, "outQtyTxt", qty);
            return uc;
        }

        static UcReceiving Receiving(string sup, string item, string qty, string price)
        {
            // Same order as Selling, with the unit price typed last. The purchase tests that
            // switch to Box type the price again after changing the package.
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
            // ToList copies the open forms first, because closing a form removes it from
            // Application.OpenForms and enumerating that collection directly would throw.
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
                // A dealer is offered the piece dealer price 12, with all 20 received pieces on
                // hand.
                Assert.Equal(12m, N(uc, "outPriceTxt"));
                Assert.Equal(20m, N(uc, "onHandLbl"));
                // 6 is an amount off the invoice, not a percent. 3 × 12 = 36, less 6 gives 30, and
                // the customer's 10% discount turns 30 into 27.
                Set(uc, "disAmountTxt", "6");
                Click(uc, "addToInvBtn");
                Assert.Equal(30m, N(uc, "itemsAmTxt"));
                Assert.Equal(27m, N(uc, "totalTaxtxt"));
                // NotCash with 10 paid leaves 27 − 10 = 17 as the customer's remain, checked
                // below.
                Set(uc, "paymentCombo", "NotCash");
                Set(uc, "payAmountTxt", "10");
                Save(uc);

                // Expected rows: the header stores the customer's 10%, and the line stores the
                // piece's basic price 10. The invoice discount is its own line of item '99999' at
                // −6, the payment is a separate row naming the invoice, and SellingStock drops
                // from 20 to 17.
                int inv = InvoiceOf("Invoices_customers", "customer", "Sell-CST-1");
                Assert.Equal(10m, Dec("Select discount From Invoices_customers Where sysInvNo = " + inv));
                Assert.Equal(3m, Dec("Select Pack_QTY From out_movements Where invoice_id = " + inv + " And item_no = 'SELL-1'"));
                Assert.Equal(10m, Dec("Select Basic From out_movements Where invoice_id = " + inv + " And item_no = 'SELL-1'"));
                Assert.Equal(-6m, Dec("Select Pack_Price From out_movements Where invoice_id = " + inv + " And item_no = '99999'"));
                Assert.Equal(10m, Dec("Select amount From Invoices_customers Where invoice_comment = 'Payment from Invoice : " + inv + "'"));
                Assert.Equal(17m, Dec("Select remain From Customers Where customer_name = 'Sell-CST-1'"));
                Assert.Equal(17m, Dec("Select Stock From SellingStock Where item_code = 'SELL-1'"));
                // The last preview is the one the save opened. Its data has 2 rows, the item line
                // and the discount line.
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
                // A credit supplier, so paying 50 of the 180 leaves 130 as remain.
                Supplier("Rcv-SUP-1", "Credit");
                Item("RCV-1", 0);
                var uc = Receiving("Rcv-SUP-1", "RCV-1", "2", "90");
                // Two boxes at 90 make 180. price2Txt becomes the box client price 150, as checked
                // below.
                F<ComboBox>(uc, "packCombo").Text = "Box";
                Set(uc, "outPriceTxt", "90");
                Set(uc, "price1Txt", "120");
                Set(uc, "price2Txt", "150");
                Click(uc, "addToInvBtn");
                Assert.Equal(180m, N(uc, "totalTaxtxt"));
                Set(uc, "payAmountTxt", "50");
                Save(uc);

                int inv = InvoiceOf("Invoices_suppliers", "supplier", "Rcv-SUP-1");
                // 2 boxes of factor 10 are stored as 20 pieces, and the piece cost becomes 90 / 10
                // = 9.
                Assert.Equal(20m, Dec("Select Pack_QTY * Pack_Factor From in_movements Where invoice_id = " + inv + " And item_no = 'RCV-1'"));
                Assert.Equal(9m, Dec("Select Basic_Price From Items_Packages Where Item_Code = 'RCV-1' And Package_Name = 'Piece'"));
                Assert.Equal(150m, Dec("Select Clint_Price From Items_Packages Where Item_Code = 'RCV-1' And Package_Name = 'Box'"));
                Assert.Equal(50m, Dec("Select amount From Invoices_suppliers Where invoice_comment = 'Payment from Invoice : " + inv + "'"));
                Assert.Equal(130m, Dec("Select remain From Suppliers Where supplier_name = 'Rcv-SUP-1'"));

                // A dealer now sees the 20 received pieces, still at the piece dealer price 12.
                Customer("Rcv-CST-1");
                var sell = Selling("Rcv-CST-1", "RCV-1", "1");
                Assert.Equal(20m, N(sell, "onHandLbl"));
                Assert.Equal(12m, N(sell, "outPriceTxt"));
                CloseForms();
            });
        }

        [Fact]
        public void PurchaseAddsTheItemShownOnOpeningAndAfterASearchInItsPackage()
        {
            Login();
            Ui.Run(() =>
            {
                Item("OPEN-R1", 0);
                Item("OPEN-R2", 0);
                var uc = new UcReceiving("New", "", "");
                Ui.Host(uc);
                // Clicking before any search adds the item the grid shows on opening; the second
                // click adds OPEN-R2 after its search.
                Click(uc, "addToInvBtn");
                Find(uc, "gridViewItems", "OPEN-R2");
                Click(uc, "addToInvBtn");
                // Each line's Pack_ID must equal the Product_Packages row for its item and package
                // name, and the searched item must be the second line.
                var lines = F<System.Data.DataSet>(uc, "dsOfInv").Tables["DataTableOfInv2"].Rows;
                foreach (System.Data.DataRow line in lines)
                    Assert.Equal(Convert.ToString(Scalar("Select Pack_ID From Product_Packages Where Item_Code = '" + line["Item_Code"] + "' And Package_Name = '" + line["IN_Package"] + "'")), line["Pack_ID"]);
                Assert.Equal("OPEN-R2", lines[1]["Item_Code"]);
                CloseForms();
            });
        }

        [Fact]
        public void SellingOffersTheItemShownOnOpeningAtItsPriceAndStock()
        {
            Login();
            Ui.Run(() =>
            {
                Item("0OPEN-S1", 20); // listed first
                // No customer is picked, and the page shows the client price 15.00 rather than the
                // dealer 12.
                var uc = new UcSelling("New", "", "", null);
                Ui.Host(uc);
                Assert.Equal("0OPEN-S1|15.00|20.00", T(uc, "itemCodeTxt") + "|" + T(uc, "clintPriceLbl") + "|" + T(uc, "onHandLbl"));
                // This Boxes is given no answer; an empty All means adding the shown item raised
                // no message.
                using (var boxes = new Boxes())
                {
                    Click(uc, "addToInvBtn");
                    Assert.Equal("", boxes.All);
                }
                CloseForms();
            });
        }

        // An invoice saved before: its header, one line and its number.
        static int OldInvoice(string table, string party, string name, string lines, string item, decimal price)
        {
            // The next number is the largest in the whole table plus one; on an empty table MAX is
            // NULL and the conversion throws. The header has amount 0, so InvoiceOf's filter would
            // count it as an invoice. Its one line is one piece of factor 1 at the given price in
            // Main Store.
            int inv = Convert.ToInt32(Scalar("Select MAX(sysInvNo) From " + table)) + 1;
            Scalar("Insert into " + table + " (sysInvNo, " + party + ", amount) Values (" + inv + ", '" + name + "', 0)");
            Scalar("Insert into " + lines + " (invoice_id, item_no, Pack_Factor, Pack_QTY, Pack_Price, Stock_Place) Values (" + inv + ", '" + item + "', 1, 1, " + price + ", 'Main Store')");
            return inv;
        }

        [Fact]
        public void SameInvoiceAddsLinesToAnExistingPurchaseAndSellingInvoice()
        {
            Login("A4");
            Ui.Run(() =>
            {
                Supplier("Same-SUP-1");
                Item("SAME-1", 0);
                int pInv = OldInvoice("Invoices_suppliers", "supplier", "Same-SUP-1", "in_movements", "SAME-1", 10);
                // "Same" with an invoice number and supplier opens that saved invoice to take more
                // lines.
                var rcv = new UcReceiving("Same", pInv.ToString(), "Same-SUP-1");
                Ui.Host(rcv);
                Find(rcv, "gridViewItems", "SAME-1");
                Set(rcv, "outQtyTxt", "2");
                // The added line takes the piece price 10, so after saveSameInvBtn the invoice
                // holds 1 + 2 = 3 pieces under one header. The supplier's remain is 3 × 10 = 30.
                Click(rcv, "addToInvBtn");
                Save(rcv, "saveSameInvBtn");
                Assert.Equal(3m, Dec("Select SUM(Pack_QTY) From in_movements Where invoice_id = " + pInv));
                Assert.Equal(1L, Convert.ToInt64(Scalar("Select COUNT(*) From Invoices_suppliers Where supplier = 'Same-SUP-1'")));
                Assert.Equal(30m, Dec("Select remain From Suppliers Where supplier_name = 'Same-SUP-1'"));

                Customer("Same-CST-1", type: "Client");
                int sInv = OldInvoice("Invoices_customers", "customer", "Same-CST-1", "out_movements", "SAME-1", 15);
                // For a sale, lines are added from the invoice details form rather than by
                // constructing UcSelling directly.
                var details = new cstInvDetailsFrm(sInv.ToString(), "Same-CST-1");
                details.Show();
                Click(details, "addLinesBtn");
                // The selling page is taken as the first control of the last open form, so the
                // cast fails if another form opened after it.
                var sell = (UcSelling)Application.OpenForms.Cast<Form>().Last().Controls[0];
                Ui.Pump();
                Find(sell, "gridViewItems", "SAME-1");
                Set(sell, "outQtyTxt", "2");
                Click(sell, "addToInvBtn");
                // Previews are counted before saving, to show that the same-invoice save opens
                // none even though Login chose "A4".
                int previews = Application.OpenForms.OfType<PrintPreviewFormEx>().Count();
                Save(sell, "saveSameInvBtn");
                Assert.Equal(3m, Dec("Select SUM(Pack_QTY) From out_movements Where invoice_id = " + sInv));
                Assert.Equal(1L, Convert.ToInt64(Scalar("Select COUNT(*) From Invoices_customers Where customer = 'Same-CST-1'")));
                // A client pays 15 a piece, so 3 × 15 = 45.
                Assert.Equal(45m, Dec("Select remain From Customers Where customer_name = 'Same-CST-1'"));
                Assert.Equal(previews, Application.OpenForms.OfType<PrintPreviewFormEx>().Count());
                CloseForms();
            });
        }

        [Fact]
        public void CustomersInvoicesListsTheChosenCustomersInvoicesAndOpensOne()
        {
            Login();
            Ui.Run(() =>
            {
                Customer("List-CST-1");
                Item("LIST-1", 10);
                int inv = OldInvoice("Invoices_customers", "customer", "List-CST-1", "out_movements", "LIST-1", 15);
                // A second line of 2 pieces at 20 with a 10% line discount and 14% VAT. The
                // payment row of 40 takes the number right after the invoice.
                Scalar("Insert into out_movements (invoice_id, item_no, Pack_Factor, Pack_QTY, Pack_Price, dis, taxOn, vat, TaxCIP) Values (" + inv + ", 'LIST-1', 1, 2, 20, 10, 1, 0.14, 1)");
                Scalar("Insert into Invoices_customers (sysInvNo, customer, amount, invoice_comment) Values (" + (inv + 1) + ", 'List-CST-1', 40, 'Payment from Invoice : " + inv + "')");
                var uc = new UcCSTsInv();
                Ui.Host(uc);
                Find(uc, "gridViewCst", "List-CST-1");
                var invoices = F<GridView>(uc, "gridViewInv");
                // The invoice and its payment list as two rows. The total follows the trailing
                // note, with 18 being 20 less its 10%.
                Assert.Equal(2, invoices.RowCount);
                Assert.Equal(55.68m, Convert.ToDecimal(invoices.GetRowCellValue(0, "Total"))); // 15 + 2 * 18 * (1 + 0.14 - 1 / 100)
                Assert.Equal(40m, Convert.ToDecimal(invoices.GetRowCellValue(1, "Paid")));
                // The details form opened here shows this invoice's number and both its lines.
                Click(uc, "showInvBtn");
                var details = Application.OpenForms.OfType<cstInvDetailsFrm>().Last();
                Assert.Equal(inv.ToString(), T(details, "invNoLbl"));
                Assert.Equal(2, F<GridView>(details, "gridViewLines").RowCount);
                CloseForms();
            });
        }

        [Fact]
        public void InvoiceDetailsShowsTheLinesAndOpensTheSellingInvoiceOnIt()
        {
            Login();
            Ui.Run(() =>
            {
                Item("DET-1", 5);
                // Det-CST-1 is never inserted as a customer; the details still list the line, with
                // the item name read from Items.
                int inv = OldInvoice("Invoices_customers", "customer", "Det-CST-1", "out_movements", "DET-1", 15);
                var details = new cstInvDetailsFrm(inv.ToString(), "Det-CST-1");
                details.Show();
                Ui.Pump();
                var lines = F<GridView>(details, "gridViewLines");
                Assert.Equal("DET-1 name", lines.GetRowCellValue(0, "item_name"));
                // Opened from the details, the selling page is in same-invoice mode: the invoice
                // number is filled, only saveSameInvBtn is visible, and it holds a reference back
                // to this details form.
                Click(details, "addLinesBtn");
                var sell = (UcSelling)Application.OpenForms.Cast<Form>().Last().Controls[0];
                Ui.Pump();
                Assert.Equal(inv.ToString(), T(sell, "sysInvNoTxt"));
                Assert.False(F<Control>(sell, "saveInvBtn").Visible);
                Assert.True(F<Control>(sell, "saveSameInvBtn").Visible);
                Assert.Same(details, F<cstInvDetailsFrm>(sell, "detailsFrm"));
                CloseForms();
            });
        }

        [Fact]
        public void ProductsAddMakesAnItemWithPackagesThatReceivingLists()
        {
            Login();
            Ui.Run(() =>
            {
                var uc = new UcProductAddEdit();
                Ui.Host(uc);
                Set(uc, "itemCodeTxt", "PRD-1");
                Set(uc, "itemNameTxt", "Product One");
                F<ComboBox>(uc, "depCombo").Text = "Main";
                F<NumericUpDown>(uc, "fUpPeriodNum").Value = 7;
                // addItemBtn writes the item row at once, with dep_name and fUpPeriod taken from
                // the combo and the number box.
                Click(uc, "addItemBtn");
                Assert.Equal("Main", Scalar("Select dep_name From Items Where item_code = 'PRD-1'"));
                Assert.Equal(7, Convert.ToInt32(Scalar("Select fUpPeriod From Items Where item_code = 'PRD-1'")));
                // After one addPackBtn the packages grid has two rows. The second becomes Dozen
                // with 12 pieces and dealer price 50, and the item name is edited in the items
                // grid. saveBtn writes both and reports "Done".
                Click(uc, "addPackBtn");
                var packs = F<GridView>(uc, "gridViewPacks");
                Assert.Equal(2, packs.RowCount);
                packs.FocusedRowHandle = 1;
                packs.SetFocusedRowCellValue("Package_Name", "Dozen");
                packs.SetFocusedRowCellValue("NumOfDefault", 12);
                packs.SetFocusedRowCellValue("Dealer_Price", 50m);
                F<GridView>(uc, "gridViewItems").SetFocusedRowCellValue("item_name", "Product 1");
                using (var boxes = new Boxes()) { Click(uc, "saveBtn"); Assert.Equal("Done", boxes.All); }
                Assert.Equal("Product 1", Scalar("Select item_name From Items Where item_code = 'PRD-1'"));
                Assert.Equal(50m, Dec("Select Dealer_Price From Items_Packages Where Item_Code = 'PRD-1' And Package_Serial = 2 And Package_Name = 'Dozen' And NumOfDefault = 12"));

                // A fresh receiving page lists the item under its edited name with both packages.
                var rcv = new UcReceiving("New", "", "");
                Ui.Host(rcv);
                Find(rcv, "gridViewItems", "PRD-1");
                Assert.Equal("Product 1", T(rcv, "itemNameTxt"));
                Assert.Equal(2, F<ComboBox>(rcv, "packCombo").Items.Count);
                CloseForms();
            });
        }

        [Fact]
        public void CustomersAddsEditsAndDeletesACustomer()
        {
            Login();
            Ui.Run(() =>
            {
                var uc = new UcCustomers();
                Ui.Host(uc);
                // addNewBtn adds and focuses a row named "New", which is edited in the grid and
                // written by updateBtn.
                Click(uc, "addNewBtn");
                var grid = F<GridView>(uc, "gridViewData");
                Assert.Equal("New", grid.GetFocusedRowCellValue("customer_name"));
                grid.SetFocusedRowCellValue("customer_name", "Edit-CST-1");
                grid.SetFocusedRowCellValue("Cash", "NotCash");
                using (new Boxes()) Click(uc, "updateBtn");
                Assert.Equal("NotCash", Scalar("Select Cash From Customers Where customer_name = 'Edit-CST-1'"));
                Find(uc, "gridViewData", "Edit-CST-1");
                // Deleting asks first; this Boxes answers Yes, and the row is gone.
                using (new Boxes(DialogResult.Yes)) Click(uc, "deleteBtn");
                Assert.Equal(0L, Convert.ToInt64(Scalar("Select COUNT(*) From Customers Where customer_name = 'Edit-CST-1'")));
                CloseForms();
            });
        }

        [Fact]
        public void SuppliersAddsAndEditsASupplierWithCashOrCredit()
        {
            Login();
            Ui.Run(() =>
            {
                var uc = new UcSuppliers();
                Ui.Host(uc);
                Click(uc, "addNewBtn");
                var grid = F<GridView>(uc, "gridViewData");
                // The supplier screen offers exactly Cash and Credit in its cash column.
                Assert.Equal(new object[] { "Cash", "Credit" }, F<DevExpress.XtraEditors.Repository.RepositoryItemComboBox>(uc, "cashCombo").Items.ToArray());
                grid.SetFocusedRowCellValue("supplier_name", "Edit-SUP-1");
                grid.SetFocusedRowCellValue("Cash", "Credit");
                using (new Boxes()) Click(uc, "updateBtn");
                Assert.Equal("Credit", Scalar("Select Cash From Suppliers Where supplier_name = 'Edit-SUP-1'"));
                CloseForms();
            });
        }

        [Fact]
        public void SellingKeepsLinesWithinTheStockOnHandInThePackageChosen()
        {
            Login();
            Ui.Run(() =>
            {
                Customer("Stock-CST-1");
                // Four items: plain pieces, box first, NumOfDefault 0, and one with a second
                // receipt of 10 pieces at 20, giving two costs.
                Item("STOCK-PIECES", 20);
                Item("STOCK-BOX-FIRST", 20);
                // Serials 1 and 2 swap, since 3 − 1 = 2 and 3 − 2 = 1.
                Scalar("Update Items_Packages Set Package_Serial = 3 - Package_Serial Where Item_Code = 'STOCK-BOX-FIRST'"); // the box of 10 is its default
                Item("STOCK-NO-FACTOR", 5);
                Scalar("Update Items_Packages Set NumOfDefault = 0 Where Item_Code = 'STOCK-NO-FACTOR'"); // no stock can be shown
                Item("STOCK-TWO-BATCHES", 20);
                Scalar("Insert into in_movements (invoice_id, item_no, IN_Package, Pack_Factor, Pack_QTY, Pack_Price, Stock_Place) Values (-1, 'STOCK-TWO-BATCHES', 'Piece', 1, 10, 20, 'Main Store')");
                var uc = Selling("Stock-CST-1", "STOCK-PIECES", "25");
                // Tries 25 pieces against 20 on hand. Saving the empty invoice warns first, then
                // the add warns. The quantity is cut to 20 and no line is added.
                using (var boxes = new Boxes()) { Click(uc, "saveInvBtn"); Click(uc, "addToInvBtn"); Assert.Equal("Empty Invoice | It's only 20.00 pieces valid for sale", boxes.All); }
                Assert.Equal(20m, N(uc, "outQtyTxt"));
                Assert.Equal(0, F<GridView>(uc, "gridViewInvoice").DataRowCount);
                // In boxes the 20 pieces are 2 boxes, at the box dealer price 110.
                F<ComboBox>(uc, "packCombo").Text = "Box";
                Assert.Equal(2m, N(uc, "onHandLbl"));
                Assert.Equal(110m, N(uc, "outPriceTxt"));
                Set(uc, "outQtyTxt", "1");
                Click(uc, "addToInvBtn");
                var lines = F<GridView>(uc, "gridViewInvoice");
                lines.FocusedRowHandle = 0;
                // Raising the line to 5 boxes warns and sets the quantity to 2, the most on hand,
                // so the line is 2 × 110 = 220.
                using (var boxes = new Boxes()) { lines.SetFocusedRowCellValue("Pack_QTY", "5"); Assert.Equal("More Than Stock", boxes.All); }
                Assert.Equal(2m, Convert.ToDecimal(lines.GetRowCellValue(0, "Pack_QTY")));
                Assert.Equal(220m, N(uc, "itemsAmTxt"));
                Find(uc, "gridViewItems", "STOCK-PIECES");
                Assert.Equal(0m, N(uc, "onHandLbl")); // the 2 boxes on the invoice are its 20 pieces

                Find(uc, "gridViewItems", "STOCK-BOX-FIRST");
                // Stock and average cost follow the package chosen: 2 boxes at 100, or 20 pieces
                // at 10.
                Assert.Equal(new[] { 2m, 100m }, new[] { N(uc, "onHandLbl"), N(uc, "avPriceLbl") });
                F<ComboBox>(uc, "packCombo").Text = "Piece";
                Assert.Equal(new[] { 20m, 10m }, new[] { N(uc, "onHandLbl"), N(uc, "avPriceLbl") });
                Find(uc, "gridViewItems", "STOCK-TWO-BATCHES");
                // 20 pieces at 10 and 10 at 20 cost 400, so 400 / 30 = 13.33 a piece; in boxes
                // that is 3 at 133.33.
                Assert.Equal(new[] { 30m, 13.33m }, new[] { N(uc, "onHandLbl"), N(uc, "avPriceLbl") }); // 20 pieces at 10 and 10 at 20
                F<ComboBox>(uc, "packCombo").Text = "Box";
                Assert.Equal(new[] { 3m, 133.33m }, new[] { N(uc, "onHandLbl"), N(uc, "avPriceLbl") });
                Find(uc, "gridViewItems", "STOCK-NO-FACTOR");
                Set(uc, "outQtyTxt", "1");
                // With factor 0 the sale is refused.
                using (var boxes = new Boxes()) { Click(uc, "addToInvBtn"); Assert.Equal("Not valid selling", boxes.All); }
                CloseForms();
            });
        }

        [Fact]
        public void SellingWithTaxPaysCashAtTheClientPriceAndPrintsAReceipt()
        {
            Login("Rec");
            Ui.Run(() =>
            {
                Customer("Tax-CST-1", type: "Client");
                Item("TAX-1", 30);
                var uc = Selling("Tax-CST-1", "TAX-1", "25");
                // A client, so the price is the piece client price 15.
                Assert.Equal(15m, N(uc, "outPriceTxt"));
                // Checking tax fills taxInvNoTxt with the next number. Emptying it and moving
                // focus shows the message and puts that number back.
                F<CheckBox>(uc, "taxChBox").Checked = true;
                var taxNo = F<TextBox>(uc, "taxInvNoTxt");
                string next = taxNo.Text;
                taxNo.Focus();
                taxNo.Text = ""; // cleared and left: number 0 is used, the next number comes back
                using (var boxes = new Boxes()) { F<Control>(uc, "outQtyTxt").Focus(); Ui.Pump(); Assert.Equal("رقم الفاتورة استخدم من قبل", boxes.All); }
                Assert.Equal(next, taxNo.Text);
                Click(uc, "addToInvBtn");
                // 25 × 15 = 375, and 375 × (1 + 0.14 − 1 / 100) = 423.75. The pay box of a cash
                // customer takes the whole total.
                Assert.Equal(423.75m, N(uc, "totalTaxtxt"));
                Assert.Equal(423.75m, N(uc, "payAmountTxt"));
                Save(uc);

                int inv = InvoiceOf("Invoices_customers", "customer", "Tax-CST-1");
                // Expected rows: the header is marked "Tax" with CIPTax 1 and a tax number, and
                // the line keeps VAT 0.14. The cash row in 'Main Save' leaves a remain of 0, which
                // a fresh page shows as balance.
                Assert.Equal("Tax", Scalar("Select Tax From Invoices_customers Where sysInvNo = " + inv));
                Assert.Equal(1m, Dec("Select CIPTax From Invoices_customers Where sysInvNo = " + inv));
                Assert.True(Dec("Select taxInvNo From Invoices_customers Where sysInvNo = " + inv) > 0);
                Assert.Equal(0.14m, Dec("Select vat From out_movements Where invoice_id = " + inv));
                Assert.Equal(423.75m, Dec("Select amount From Invoices_customers Where saveName = 'Main Save' And invoice_comment = 'Cash of Invoice : " + inv + "'"));
                Assert.Equal(0m, Dec("Select remain From Customers Where customer_name = 'Tax-CST-1'"));
                Assert.Equal(0m, N(Selling("Tax-CST-1", "TAX-1", "1"), "balanceLbl"));
                Assert.Equal("Invoice Receipt", Application.OpenForms.OfType<PrintPreviewFormEx>().Last().Report.DisplayName);
                CloseForms();
            });
        }

        [Fact]
        public void PurchaseTakesLineAndInvoiceDiscountsAndPaysCash()
        {
            Login();
            Ui.Run(() =>
            {
                Supplier("Dis-SUP-1");
                Item("DIS-1", 0);
                var uc = new UcReceiving("New", "", "");
                Ui.Host(uc);
                Find(uc, "gridViewSup", "Dis-SUP-1");
                Find(uc, "gridViewItems", "DIS-1");
                Set(uc, "outQtyTxt", "0");
                // A zero quantity gives "Null Value", and the later total of 85 shows no line was
                // added.
                using (var boxes = new Boxes()) { Click(uc, "addToInvBtn"); Assert.Equal("Null Value", boxes.All); }
                Set(uc, "outQtyTxt", "10");
                // itemDisTxt is a percent on the line, and disAmountTxt is an amount off the
                // invoice. 10 × 10 = 100, less 10% is 90, less 5 is 85.
                Set(uc, "itemDisTxt", "10");
                Set(uc, "disAmountTxt", "5");
                Click(uc, "addToInvBtn");
                Assert.Equal(85m, N(uc, "totalTaxtxt"));
                Save(uc);

                int inv = InvoiceOf("Invoices_suppliers", "supplier", "Dis-SUP-1");
                // The line keeps the discounted unit price 9, and the invoice discount is its own
                // −5 line. A cash supplier is paid the whole 85, so the remain stays 0.
                Assert.Equal(9m, Dec("Select IN_Price From in_movements Where invoice_id = " + inv + " And item_no = 'DIS-1'"));
                Assert.Equal(-5m, Dec("Select Pack_Price From in_movements Where invoice_id = " + inv + " And item_no = '99999'"));
                Assert.Equal(85m, Dec("Select amount From Invoices_suppliers Where invoice_comment = 'Cash of Invoice : " + inv + "'"));
                Assert.Equal(0m, Dec("Select remain From Suppliers Where supplier_name = 'Dis-SUP-1'"));
                CloseForms();
            });
        }

        [Fact]
        public void PurchaseWithTaxTakesTheInvoiceDiscountOnceAndAFreshPageShowsTheRemain()
        {
            Login();
            Ui.Run(() =>
            {
                Supplier("TaxP-SUP-1", "Credit");
                Item("TAXP-1", 0);
                var uc = Receiving("TaxP-SUP-1", "TAXP-1", "2", "840");
                // 2 boxes at 840 are 1680. The invoice discount of 80 comes off once, before tax.
                F<ComboBox>(uc, "packCombo").Text = "Box";
                Set(uc, "outPriceTxt", "840");
                F<CheckBox>(uc, "taxChBox").Checked = true;
                Set(uc, "disAmountTxt", "80");
                Click(uc, "addToInvBtn");
                Assert.Equal(1808m, N(uc, "totalTaxtxt")); // (1680 - 80) * (1 + 0.14 - 1 / 100)
                Set(uc, "payAmountTxt", "500");
                // 1808 − 500 = 1308 stays as remain, and the next page shows it as balance.
                Save(uc);
                Assert.Equal(1308m, Dec("Select remain From Suppliers Where supplier_name = 'TaxP-SUP-1'"));
                var more = Receiving("TaxP-SUP-1", "TAXP-1", "1", "1");
                Assert.Equal(1308m, N(more, "balanceLbl"));
                Click(more, "addToInvBtn");
                decimal total = N(more, "totalTaxtxt");
                // With the pay box left empty, the whole new total is added to the remain.
                Set(more, "payAmountTxt", ""); // nothing paid
                Save(more);
                Assert.Equal(1308m + total, Dec("Select remain From Suppliers Where supplier_name = 'TaxP-SUP-1'"));
                CloseForms();
            });
        }

        [Fact]
        public void DealerSellingOnCreditKeepsItsRemainOnAFreshPageWithoutOfferingTheDiscountItem()
        {
            Login();
            Ui.Run(() =>
            {
                // A credit dealer with a 7.5% discount, buying 100 pieces at 12.
                Customer("Dlr-CST-1", "Credit", discount: 7.5m);
                Item("DLR-1", 100);
                var uc = Selling("Dlr-CST-1", "DLR-1", "100");
                Set(uc, "disAmountTxt", "38");
                Click(uc, "addToInvBtn");
                // 100 × 12 = 1200, less 38 is 1162, and 1162 × 0.925 = 1074.85. Paying 500 leaves
                // 574.85.
                Assert.Equal(1074.85m, N(uc, "totalTaxtxt")); // (100 * 12 - 38) * (1 - 7.5 / 100)
                Set(uc, "paymentCombo", "NotCash");
                Set(uc, "payAmountTxt", "500");
                Save(uc);
                Assert.Equal(574.85m, Dec("Select remain From Customers Where customer_name = 'Dlr-CST-1'"));
                var more = Selling("Dlr-CST-1", "DLR-1", "1");
                Assert.Equal(574.85m, N(more, "balanceLbl"));
                Click(more, "addToInvBtn");
                decimal total = N(more, "totalTaxtxt");
                Set(more, "payAmountTxt", ""); // nothing paid
                Save(more);
                Assert.Equal(574.85m + total, Dec("Select remain From Customers Where customer_name = 'Dlr-CST-1'"));
                // The discount lines' item '99999' is never in the stock list that selling offers.
                Assert.Equal(0L, Convert.ToInt64(Scalar("Select COUNT(*) From SellingStock Where item_code = '99999'"))); // the list the selling page offers
                CloseForms();
            });
        }

        [Fact]
        public void ProductsAddChecksItsPermissionsAndTheItemCode()
        {
            Login();
            Ui.Run(() =>
            {
                Item("PRD-USED", 0);
                var uc = new UcProductAddEdit();
                Ui.Host(uc);
                // The code already exists, so the clicks below give one message each, in order.
                // The first is for the empty name, the second for the used code, and the rest are
                // "No Permission" for add item, add package and save.
                Set(uc, "itemCodeTxt", "PRD-USED");
                Set(uc, "itemNameTxt", "");
                using (var boxes = new Boxes())
                {
                    Click(uc, "addItemBtn");
                    Set(uc, "itemNameTxt", "Used");
                    Click(uc, "addItemBtn");
                    // Both permissions are static strings; once set to "False" here they stay so
                    // for the rest of this test.
                    UsersPermClass.NewItemPerm = UsersPermClass.EditItemPerm = "False";
                    Click(uc, "addItemBtn");
                    Click(uc, "addPackBtn");
                    Click(uc, "saveBtn");
                    Assert.Equal("Null | Item code used before | No Permission | No Permission | No Permission", boxes.All);
                    // Skipping the first two messages leaves the captions of the three refusals,
                    // each naming the action refused.
                    Assert.Equal("New Item,New Item,Edit Items", string.Join(",", boxes.Captions.Skip(2)));
                }
                // The refused addPackBtn and saveBtn leave the item with its two seeded packages.
                Assert.Equal(2L, Convert.ToInt64(Scalar("Select COUNT(*) From Items_Packages Where Item_Code = 'PRD-USED'")));
                CloseForms();
            });
        }

        [Fact]
        public void CustomersAndSuppliersCheckTheirOwnPermissions()
        {
            Login();
            Ui.Run(() =>
            {
                // All six permissions are static, so this one step disables both screens.
                UsersPermClass.NewCSTPerm = UsersPermClass.EditCSTPerm = UsersPermClass.DeleteCSTPerm = "False";
                UsersPermClass.NewSPLPerm = UsersPermClass.EditSPLPerm = UsersPermClass.DeleteSPLPerm = "False";
                long before = Convert.ToInt64(Scalar("Select COUNT(*) From Customers")) + Convert.ToInt64(Scalar("Select COUNT(*) From Suppliers"));
                // The same button names work on both screens, because F also finds fields that
                // UcSuppliers inherits from UcCustomers.
                foreach (Control uc in new Control[] { new UcCustomers(), new UcSuppliers() })
                {
                    Ui.Host(uc);
                    using (var boxes = new Boxes())
                    {
                        foreach (var b in new[] { "addNewBtn", "updateBtn", "deleteBtn" }) Click(uc, b);
                        // The captions name each screen's own entity, showing that each screen
                        // checks its own permissions.
                        var t = uc is UcSuppliers ? "Suppliers" : "Customers";
                        Assert.Equal(new[] { "Add " + t, "Edit " + t, "Delete " + t }, boxes.Captions);
                        Assert.Equal("No Permission | No Permission | No Permission", boxes.All);
                    }
                }
                // With every action refused, no customer or supplier row is added or removed.
                Assert.Equal(before, Convert.ToInt64(Scalar("Select COUNT(*) From Customers")) + Convert.ToInt64(Scalar("Select COUNT(*) From Suppliers")));
                CloseForms();
            });
        }
    }
}
