/*
 * Records goods received from a supplier. The user picks a supplier and items from two DevExpress
 * grids, collects invoice lines in the in-memory DataTableOfInv2 table, and on save writes them as
 * SQL inserts into Invoices_suppliers and in_movements. Grid focus and filter events fill the
 * supplier and item fields, query stock on hand and the supplier's old balance. totalCalc
 * recomputes the item total, the discounts, the tax and the payment amount whenever the lines or
 * the discount change. Handlers share many fields, such as packageFactor, packageID, sumOnHand,
 * CIPTax, VATValue, taxOn and oldBalanceAmount, so the values a save writes depend on which
 * handlers ran last. fillSameInvoice chooses between inserting a new invoice header and appending
 * lines to an existing invoice number.
 */
using DevExpress.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using ValvoFen.ClassesFdr;
using ValvoFen.Properties;
using System;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace ValvoFen.UControlsInventory
{
    public class UcReceiving : XtraUserControl
    {
        /// <summary>
        /// Every read and write in this control goes through this one instance: dataget with "get"
        /// returns a DataTable, dataget with a number returns a single value, and saveway runs a
        /// statement.
        /// </summary>
        private DBClass DBObject = new DBClass();

        /// <summary>
        /// Filled by taxesValues from TaxValues; only its first row is read.
        /// </summary>
        private DataTable taxInfo = new DataTable();

        private DataTable basicDt = new DataTable();

        private DataTable PackageInfo = new DataTable();

        private DataTable PackageInfo2 = new DataTable();

        /// <summary>
        /// CIP rate for the current invoice. totalCalc sets it to CIPTaxValue when the
        /// after-discount total is at least 300 and to 0 otherwise, and the save writes it into the
        /// header and every line.
        /// </summary>
        private decimal CIPTax = 0m;

        private decimal basic = 0m;

        /// <summary>
        /// Per-package scale used during saving to carry a line's price across to each package size
        /// of the same item.
        /// </summary>
        private decimal PackRatio;

        /// <summary>
        /// Set during saving: the invoice date for cash, or the invoice date plus dueDaysTxt days
        /// for credit.
        /// </summary>
        private DateTime dueDate;

        private DateTime fUpDate;

        /// <summary>
        /// 0 makes the save insert a new Invoices_suppliers header; 1 appends lines to the invoice
        /// number already in sysInvNoTxt and inserts no header.
        /// </summary>
        private int fillSameInvoice = 0;

        private int n;

        private int n0;

        /// <summary>
        /// Invoice number given to the lines. After the lines are written it is reassigned to
        /// MAX(sysInvNo) + 1 to number the separate payment row.
        /// </summary>
        private int invID;

        /// <summary>
        /// 1 when the tax box is checked and 0 otherwise. It is written into each in_movements row,
        /// where the old-balance query multiplies VAT by it.
        /// </summary>
        private int taxOn;

        private int fUpPeriod;

        /// <summary>
        /// NumOfDefault of the selected package, which is the base units per package. It is copied
        /// into each line as its pack factor and divides the on-hand figure.
        /// </summary>
        private int packageFactor;

        private long taxInvID;

        private string sumQtyQry;

        private string cashIndecation;

        private string taxIndecation;

        /// <summary>
        /// ID of the selected package. During saving it is overwritten with each line's stored
        /// package ID, and then with the discount item's package ID.
        /// </summary>
        private string packageID;

        private string ItemDepartment;

        private string newInvQry;

        private string scrInsertQry;

        private string cashInsertQry;

        private string oldBalanceQry;

        private string scrItemName;

        private string fillInvQry;

        private string scrItemCode;

        /// <summary>
        /// CIP rate read from TaxValues column 2; totalCalc copies it into CIPTax only above the
        /// 300 threshold.
        /// </summary>
        private decimal CIPTaxValue;

        private decimal VATValue;

        /// <summary>
        /// VAT rate read from TaxValues column 1. totalCalc adds it to 1 as it is stored, without
        /// dividing by 100.
        /// </summary>
        private decimal VatTax;

        private decimal total;

        private decimal totalDis;

        private decimal outQtyBill;

        /// <summary>
        /// Stock in base units for the selected item, store, serial, size and colour, as computed
        /// by showOnHand_Serial.
        /// </summary>
        private decimal sumOnHand;

        /// <summary>
        /// The supplier's outstanding balance, found by the supplier grid handlers. It is stored on
        /// each saved header and added into the supplier's remain on save.
        /// </summary>
        private decimal oldBalanceAmount;

        private decimal paiedAmount;

        private bool directChoose = false;

        private string adminPass;

        private string itemPiece;

        private decimal remainQty;

        private decimal sellQty = 0m;

        private decimal availableQty = 0m;

        private decimal outqty1 = 0m;

        private int ind;

        private int ind1;

        private decimal sellAmount = 0m;

        private string basicQry = "";

        private string lineItemName;


        private string lineItemCode;

        private string lineQty;

        private string linePrice;

        private string lineDate;


        private string lineStore;

        private string lineSerial;


        private string lineComment;

        private string packName;

        private string packFactor;

        private string nSize;

        private string nColor;

        private string price1;

        private string price2;

        private string itemDiscount;

        /// <summary>
        /// Holds the pending lines in DataTableOfInv2, read by column position: 0 code, 1 name, 2
        /// package, 3 qty, 4 price, 5 store, 6 serial, 7 size, 8 colour, 9 date, 10 comment, 11
        /// pack factor, 12 package ID, 13 price1, 14 price2, 15 discount percent.
        /// </summary>
        private DataSetRcvSell dsOfInv = new DataSetRcvSell();

        private IContainer components = null;

        private Label label5;
        private Label label2;
        private Label label1;
        private TextBox taxInvNoTxt;
        private Label label17;
        private Label label11;
        private TextBox sysInvNoTxt;
        private Label label9;
        private Label label8;
        private Label label38;
        private Label label7;
        private Label label6;
        private Label label3;
        private Label label4;
        private ComboBox currCombo;
        private TextBox dueDaysTxt;
        private ComboBox paymentCombo;
        private ComboBox monyStoreCombo;
        private CheckBox taxChBox;
        private DateTimePicker invDateTxt;
        private TextBox payAmountTxt;
        private Label balanceLbl;
        private GridColumn Store_;
        private GroupBox groupBox2;
        private Label label36;
        private GroupBox groupBox3;
        private SimpleButton refreshSubBtn;
        private GridControl gridControlSup;
        private GridView gridViewSup;
        private Label label15;
        private Label label14;
        private Label label13;
        private Label label10;
        private Label label16;
        private TextBox cstGroupTxt;
        private TextBox cstPayTypeTxt;
        private TextBox cstDisTxt;
        private TextBox supNameTxt;
        private GridControl gridControlInvoice;
        private BindingSource dataTableOfInv2DataTableBindingSource;
        private GridView gridViewInvoice;
        private GridColumn Item_Code;
        private GridColumn Item_Name;
        private GridColumn OUT_Package;
        private GridColumn Pack_QTY;
        private GridColumn Pack_Price;
        private GridColumn Serial_;
        private GridColumn Size_;
        private GridColumn Color_;
        private GridColumn Inv_Date;
        private GridColumn Comment_;
        private GridColumn Pack_Factor;
        private GridColumn Pack_ID;
        private GridColumn price_1;
        private GridColumn price_2;
        private GridColumn dis;
        private Label label32;
        private GroupBox groupBox5;
        private Label label34;
        private Label label35;
        private TextBox disAmountTxt;
        private TextBox totalDisTxt;
        private TextBox totalTaxtxt;
        private TextBox itemsAmTxt;
        private Label label39;
        private TextBox itemDisTxt;
        private SimpleButton refreshItemsBtn;
        private GridControl gridControlItems;
        private GridView gridViewItems;
        private Label basicPriceLbl;
        private Label label37;
        private Label label31;
        private GroupBox groupBox4;
        private Label label30;
        private Label label12;
        private Label label22;
        private Label label23;
        private Label label24;
        private Label label25;
        private Label label21;
        private Label label19;
        private Label label20;
        private TextBox price2Txt;
        private TextBox price1Txt;
        private TextBox itemColorTxt;
        private TextBox itemSizeTxt;
        private SimpleButton addToInvBtn;
        private Label onHandLbl;
        private Label label18;
        private ComboBox packCombo;
        private ComboBox stockPlaceCombo;
        private TextBox outPriceTxt;
        private TextBox outQtyTxt;
        private TextBox itemNameTxt;
        private TextBox itemCodeTxt;
        private TextBox itemSerialTxt;
        private GroupBox groupBox1;
        private Label label27;
        private Label label26;
        private TextBox invCommentTxt;
        private SimpleButton saveSameInvBtn;
        private SimpleButton saveInvBtn;
        private GroupBox groupBox6;
        private Label label29;
        private RadioButton noPrintRadio;
        private RadioButton printRecRadio;
        private RadioButton printA4Radio;
        private BindingSource dataTableOfInvDataTableBindingSource;
        private BindingSource dataTableOfInv2BindingSource;
        private DataSetRcvSell dataSetRcvSell;

        /// <summary>
        /// Leaves fillSameInvoice at 0, so the control saves a new invoice and both save buttons
        /// stay visible.
        /// </summary>
        public UcReceiving()
        {
            InitializeComponent();
        }

        public UcReceiving(string mode, string invNo, string supName)
        {
            InitializeComponent();
            // "New" starts a fresh invoice. Any other mode appends to invNo for supName: it hides
            // the regular save button, the payment group, the supplier group and the tax invoice
            // number.
            if (mode == "New")
            {
                saveSameInvBtn.Visible = false;
                fillSameInvoice = 0;
            }
            else
            {
                saveInvBtn.Visible = false;
                fillSameInvoice = 1;
                sysInvNoTxt.Text = invNo;
                supNameTxt.Text = supName;
                groupBox3.Visible = false;
                groupBox2.Visible = false;
                taxInvNoTxt.Visible = false;
                // Narrows the supplier grid to rows matching the given name.
                gridViewSup.ApplyFindFilter(supName);
            }
        }

        /// <summary>
        /// Doubles every single quote so the value can sit inside a '...' SQL literal, as in O'Neil
        /// becoming O''Neil. Null passes through unchanged.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// Any text that is zero or that checkNumeric cannot parse becomes "0.00". Each line
        /// therefore stores a parseable discount percent for totalCalc and the save.
        /// </summary>
        private void itemDisTxt_Leave(object sender, EventArgs e)
        {
            if (checkNumeric(itemDisTxt.Text) == 0m)
            {
                itemDisTxt.Text = "0.00";
            }
        }

        /// <summary>
        /// Reads the VAT and CIP rates from the first TaxValues row. An empty table makes Rows[0]
        /// throw, and nothing in this method catches it.
        /// </summary>
        private void taxesValues()
        {
            taxInfo = DBObject.dataget("Select * From TaxValues", "get");
            VatTax = Convert.ToDecimal(taxInfo.Rows[0][1]);
            CIPTaxValue = Convert.ToDecimal(taxInfo.Rows[0][2]);
        }

        /// <summary>
        /// Returns 0 for any text Convert.ToDecimal rejects, so callers cannot tell invalid input
        /// from a real zero.
        /// </summary>
        private decimal checkNumeric(string chechedTxt)
        {
            try
            {
                return Convert.ToDecimal(chechedTxt);
            }
            catch
            {
                return 0m;
            }
        }

        /// <summary>
        /// Resets the item entry fields to their placeholder values, gets a new invoice number, and
        /// applies the discount permission and the date-change feature flag.
        /// </summary>
        private void refreshPage()
        {
            itemNameTxt.Text = itemCodeTxt.Text = "";
            itemSerialTxt.Text = "NoSerial";
            itemSizeTxt.Text = "NoSize";
            itemColorTxt.Text = "NoColor";
            outQtyTxt.Text = "1";
            outPriceTxt.Text = basicPriceLbl.Text = onHandLbl.Text = "0.00";
            disAmountTxt.Text = "0.00";
            // firstTime: true also refreshes the tax invoice number and the tax state from
            // taxChBox.
            getInvoiceNumber(firstTime: true);
            if (UsersPermClass.addDisPerm == "True")
            {
                itemDisTxt.ReadOnly = false;
                disAmountTxt.ReadOnly = false;
            }
            else
            {
                itemDisTxt.ReadOnly = true;
                disAmountTxt.ReadOnly = true;
            }
            if (FeturesClass.ChangeInvDate == "Yes")
            {
                invDateTxt.Enabled = true;
            }
            else
            {
                invDateTxt.Enabled = false;
            }
        }

        /// <summary>
        /// Recomputes all totals from every row of DataTableOfInv2 and then resets the payment
        /// fields to match paymentCombo.
        /// </summary>
        private void totalCalc()
        {
            total = 0m;
            totalDis = 0m;
            for (int i = 0; i <= dsOfInv.Tables["DataTableOfInv2"].Rows.Count - 1; i++)
            {
                total += Convert.ToDecimal(dsOfInv.Tables["DataTableOfInv2"].Rows[i][3]) * Convert.ToDecimal(dsOfInv.Tables["DataTableOfInv2"].Rows[i][4]);
                // Adds up the discount money per line as qty × price × percent / 100. Example: 2 ×
                // 50 at 10% adds 10.
                totalDis += Convert.ToDecimal(dsOfInv.Tables["DataTableOfInv2"].Rows[i][3]) * Convert.ToDecimal(dsOfInv.Tables["DataTableOfInv2"].Rows[i][4]) * Convert.ToDecimal(dsOfInv.Tables["DataTableOfInv2"].Rows[i][15]) / 100m;
            }
            // Turns the accumulated line discounts into the net amount. Example: total 100, line
            // discounts 10, invoice discount 5 gives 85. Non-numeric discount text throws here, so
            // disAmountTxt_Leave cleans it first.
            totalDis = total - totalDis - Convert.ToDecimal(disAmountTxt.Text);
            itemsAmTxt.Text = Math.Round(total, 2).ToString();
            totalDisTxt.Text = Math.Round(totalDis, 2).ToString();
            if (taxChBox.Checked)
            {
                if (totalDis >= 300m)
                {
                    CIPTax = CIPTaxValue;
                }
                else
                {
                    CIPTax = 0m;
                }
                VATValue = VatTax;
                // VAT is added as stored and CIP is divided by 100. Example: net 1000, VatTax
                // 0.14, CIP 1 gives 1000 × (1 + 0.14 − 0.01) = 1130. A net of 85 is below 300, so
                // CIP is 0 and the result is 96.90.
                totalTaxtxt.Text = Math.Round(totalDis * (1m + VATValue - CIPTax / 100m), 2).ToString();
            }
            else
            {
                totalTaxtxt.Text = totalDisTxt.Text;
                CIPTax = (VATValue = 0m);
            }
            // Cash locks the due days at 0 and the paid amount at the after-tax total. Credit
            // unlocks both and sets 30 days and 0.00 paid.
            if (paymentCombo.Text == "Cash")
            {
                dueDaysTxt.ReadOnly = (payAmountTxt.ReadOnly = true);
                dueDaysTxt.Text = "0";
                payAmountTxt.Text = totalTaxtxt.Text;
            }
            else
            {
                dueDaysTxt.ReadOnly = (payAmountTxt.ReadOnly = false);
                dueDaysTxt.Text = "30";
                payAmountTxt.Text = "0.00";
            }
        }

        /// <summary>
        /// Proposes the next invoice number and, when firstTime is true, sets the tax invoice
        /// number and the tax state.
        /// </summary>
        private void getInvoiceNumber(bool firstTime)
        {
            invDateTxt.Value = GeneralVarClass.sysDate;
            if (fillSameInvoice == 0)
            {
                // Numbering here comes from MAX(JV_Num) in JV_Suppliers. saveInvBtn_Click replaces
                // it with MAX(sysInvNo) + 1 from Invoices_suppliers before saving.
                invID = Convert.ToInt32(DBObject.dataget("select MAX(JV_Num) from JV_Suppliers", 0)) + 1;
                sysInvNoTxt.Text = invID.ToString();
            }
            // With firstTime false only the system number is refreshed and the tax fields stay as
            // they are.
            if (!firstTime)
            {
                return;
            }
            if (taxChBox.Checked)
            {
                // The tax choice goes into the application settings so the next Load restores it.
                // It is persisted when addToInvBtn_Click calls Settings.Default.Save.
                Settings.Default["TaxStateRec"] = "True";
                // The tax invoice number proposed is MAX(Tax_Inv_No) + 1. The field is made
                // editable, so the user may override it.
                taxInvID = Convert.ToInt64(DBObject.dataget("select MAX(Tax_Inv_No) from JV_Suppliers", 0)) + 1;
                taxInvNoTxt.Text = taxInvID.ToString();
                taxOn = 1;
                taxIndecation = "Tax";
                taxInvNoTxt.ReadOnly = false;
            }
            else
            {
                Settings.Default["TaxStateRec"] = "False";
                taxInvID = 0L;
                taxInvNoTxt.Text = "0";
                taxInvNoTxt.ReadOnly = true;
                taxOn = 0;
                taxIndecation = "NoTax";
            }
        }

        /// <summary>
        /// Returns zero, so the subtraction in showOnHand_Serial leaves the on-hand figure
        /// unchanged.
        /// </summary>
        private decimal outOfthisBill()
        {
            return 0m;
        }

        /// <summary>
        /// Shows stock for the selected item in base units: quantity received minus quantity sold,
        /// for the chosen store, serial, size and colour.
        /// </summary>
        private void showOnHand_Serial()
        {
            try
            {
                // Each side sums Pack_QTY × NumOfDefault over its detail table. Received
                // quantities come from JV_Sup_Details and sold quantities from JV_CST_Details,
                // with missing sides counted as 0 through COALESCE. Example: 3 cartons of 12 in
                // and 10 pieces out gives 26.
                sumQtyQry = "select(COALESCE(TotalIn.SumOfIN_QTY , 0) - COALESCE(TotalOut.SumOfOUT_QTY , 0))AS [Stock] From Products Inner join Product_Packages ON Products.item_code = Product_Packages.Item_Code left join( SELECT Product_Packages.Item_Code, Sum((JV_CST_Details.Pack_QTY) * (Product_Packages.NumOfDefault)) AS SumOfOUT_QTY, JV_CST_Details.Stock_Place, JV_CST_Details.PieceSerial FROM JV_CST_Details inner join Product_Packages ON JV_CST_Details.Prod_Pack_ID = Product_Packages.Pack_ID Where(((Product_Packages.Item_Code) = '" + SqlText(itemCodeTxt.Text) + "') AND((JV_CST_Details.Stock_Place) = '" + SqlText(stockPlaceCombo.Text) + "') AND((JV_CST_Details.PieceSerial) = '" + SqlText(itemSerialTxt.Text) + "') AND((JV_CST_Details.PieceSize) = '" + SqlText(itemSizeTxt.Text) + "') AND((JV_CST_Details.PieceColor) = '" + SqlText(itemColorTxt.Text) + "')) GROUP BY Product_Packages.Item_Code, JV_CST_Details.Stock_Place, JV_CST_Details.PieceSerial ) TotalOut On Products.item_code = TotalOut.Item_Code left join( SELECT Product_Packages.Item_Code, Sum((JV_Sup_Details.Pack_QTY) * (Product_Packages.NumOfDefault)) AS SumOfIN_QTY, JV_Sup_Details.Stock_Place, JV_Sup_Details.PieceSerial FROM JV_Sup_Details inner join Product_Packages ON JV_Sup_Details.Prod_Pack_ID = Product_Packages.Pack_ID Where(((Product_Packages.Item_Code) = '" + SqlText(itemCodeTxt.Text) + "') AND((JV_Sup_Details.Stock_Place) = '" + SqlText(stockPlaceCombo.Text) + "') AND((JV_Sup_Details.PieceSerial) = '" + SqlText(itemSerialTxt.Text) + "') AND((JV_Sup_Details.PieceSize) = '" + SqlText(itemSizeTxt.Text) + "') AND((JV_Sup_Details.PieceColor) = '" + SqlText(itemColorTxt.Text) + "')) GROUP BY Product_Packages.Item_Code, JV_Sup_Details.Stock_Place, JV_Sup_Details.PieceSerial ) TotalIn On Products.item_code = TotalIn.Item_Code Where(Products.item_code) = '" + SqlText(itemCodeTxt.Text) + "' AND Product_Packages.Inventory_calc = 1";
                sumOnHand = Convert.ToDecimal(DBObject.dataget(sumQtyQry, 0));
                // A negative stock figure is shown as 0. Any query or conversion failure shows
                // "Error".
                if (sumOnHand >= 0m)
                {
                    sumOnHand -= outOfthisBill();
                }
                else
                {
                    sumOnHand = 0m;
                }
                onHandLbl.Text = sumOnHand.ToString();
            }
            catch (Exception)
            {
                onHandLbl.Text = "Error";
            }
        }

        /// <summary>
        /// Loads all suppliers in supplier_code order into a read-only grid. The handlers read the
        /// column names used here, such as supplier_name, Discount, Sup_Group and Cash.
        /// </summary>
        private void FillSupGrid()
        {
            gridControlSup.DataSource = DBObject.dataget("Select supplier_name, supplier_code, Cash, Discount, Sup_Group From Suppliers ORDER BY supplier_code", "get");
            gridViewSup.OptionsBehavior.Editable = false;
            gridViewSup.Columns[0].Width = 200;
        }

        /// <summary>
        /// Lists one row per item package that counts toward inventory, limited to departments of
        /// type 'Stock' with a non-zero Dep_No. An item with two such packages appears twice.
        /// </summary>
        private void FillItemsGrid()
        {
            gridControlItems.DataSource = DBObject.dataget("Select Products.item_name, Products.item_code, Products.fUpPeriod, Product_Packages.Package_Name From(Products_Dep inner join Products On Products_Dep.Dep = Products.dep_name) inner join Product_Packages On Products.item_code = Product_Packages.Item_Code Where Product_Packages.Inventory_calc = 1 AND Products_Dep.Type = 'Stock' AND Products_Dep.Dep_No != 0", "get");
            gridViewItems.OptionsBehavior.Editable = false;
            gridViewItems.Columns[0].Width = 200;
            gridViewItems.Columns[1].Width = 200;
        }

        /// <summary>
        /// Startup order: reset the fields, fill the grids and combos, restore the default store
        /// and the tax state, read the tax rates, then number the invoice.
        /// </summary>
        private void UcReceiving_Load(object sender, EventArgs e)
        {
            refreshPage();
            FillSupGrid();
            FillItemsGrid();
            stockPlaceCombo.DataSource = DBObject.dataget("Select * From Stock_Places Order By ID", "get");
            stockPlaceCombo.ValueMember = "places";
            stockPlaceCombo.DisplayMember = "places";
            // Called directly so the on-hand label is computed for the first store right after
            // binding.
            stockPlaceCombo_SelectedIndexChanged(stockPlaceCombo, EventArgs.Empty);
            currCombo.DataSource = DBObject.dataget("Select * From CurrenciesTbl Order By ID", "get");
            currCombo.ValueMember = "Value";
            currCombo.DisplayMember = "Curr";
            try
            {
                // Restores the last store used. A missing or unreadable DefShop setting is
                // ignored.
                stockPlaceCombo.Text = Settings.Default["DefShop"].ToString();
            }
            catch
            {
            }
            monyStoreCombo.DataSource = DBObject.dataget("Select Account_ID, Account_Name From Accounts_Items Where Acc_Type = 'MonySave'  Order By Account_ID", "get");
            monyStoreCombo.ValueMember = "Account_ID";
            monyStoreCombo.DisplayMember = "Account_Name";
            paymentCombo.Text = "Cash";
            // When the tax feature is off, the tax box is hidden and unchecked so taxOn stays 0
            // and "NoTax" is used.
            if (FeturesClass.TaxFeture != "No")
            {
                taxChBox.Visible = true;
                if (Settings.Default["TaxStateRec"].ToString() == "False")
                {
                    taxChBox.Checked = false;
                }
                else
                {
                    taxChBox.Checked = true;
                }
            }
            else
            {
                taxChBox.Visible = false;
                label5.Visible = false;
                taxChBox.Checked = false;
            }
            taxesValues();
            getInvoiceNumber(firstTime: true);
        }

        /// <summary>
        /// Shortcuts: F5 adds the line, Ctrl+S saves, F6 moves to the serial field, and Enter loads
        /// the focused item as a double-click would.
        /// </summary>
        private void UcReceiving_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.F5)
            {
                addToInvBtn.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.S && ModifierKeys == Keys.Control)
            {
                saveInvBtn.PerformClick();
                return;
            }
            if (e.KeyCode == Keys.F6)
            {
                itemSerialTxt.Focus();
                return;
            }
            if (e.KeyCode == Keys.Return)
            {
                // Null arguments are passed because the handler only reads gridViewItems.
                gridViewItems_DoubleClick(null, null);
            }
        }

        /// <summary>
        /// Loads the focused item into the entry fields, fills packCombo with its packages,
        /// refreshes the prices and shows stock. Any failure, such as a null cell, is swallowed.
        /// </summary>
        private void gridViewItems_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            if (gridViewItems.RowCount >= 1)
            {
                try
                {
                    itemNameTxt.Text = gridViewItems.GetFocusedRowCellValue("item_name").ToString();
                    itemCodeTxt.Text = gridViewItems.GetFocusedRowCellValue("item_code").ToString();
                    fUpPeriod = Convert.ToInt16(gridViewItems.GetFocusedRowCellValue("fUpPeriod"));
                    // fUpDate is the system date plus the item's fUpPeriod days.
                    fUpDate = GeneralVarClass.sysDate.AddDays(fUpPeriod);
                    packCombo.DataSource = DBObject.dataget("Select * From Product_Packages Where Item_Code = '" + SqlText(itemCodeTxt.Text) + "' Order By Package_Serial", "get");
                    packCombo.ValueMember = "NumOfDefault";
                    packCombo.DisplayMember = "Package_Name";
                    // Called explicitly so the prices load even when binding raises no index
                    // change. The next line then selects the package shown in the grid row.
                    packCombo_SelectedIndexChanged(packCombo, EventArgs.Empty);
                    packCombo.Text = gridViewItems.GetFocusedRowCellValue("Package_Name").ToString();
                    showOnHand_Serial();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Same loading as the focus handler, then moves focus to the serial field for the next
        /// entry.
        /// </summary>
        private void gridViewItems_DoubleClick(object sender, EventArgs e)
        {
            if (gridViewItems.RowCount >= 1)
            {
                try
                {
                    itemNameTxt.Text = gridViewItems.GetFocusedRowCellValue("item_name").ToString();
                    itemCodeTxt.Text = gridViewItems.GetFocusedRowCellValue("item_code").ToString();
                    fUpPeriod = Convert.ToInt16(gridViewItems.GetFocusedRowCellValue("fUpPeriod"));
                    fUpDate = GeneralVarClass.sysDate.AddDays(fUpPeriod);
                    packCombo.DataSource = DBObject.dataget("Select * From Product_Packages Where Item_Code = '" + SqlText(itemCodeTxt.Text) + "' Order By Package_Serial", "get");
                    packCombo.ValueMember = "NumOfDefault";
                    packCombo.DisplayMember = "Package_Name";
                    packCombo_SelectedIndexChanged(packCombo, EventArgs.Empty);
                    packCombo.Text = gridViewItems.GetFocusedRowCellValue("Package_Name").ToString();
                    showOnHand_Serial();
                    itemSerialTxt.Focus();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// After a filter change it takes the first visible row rather than the focused one, and
        /// reads packages from Items_Packages instead of Product_Packages.
        /// </summary>
        private void gridViewItems_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (gridViewItems.RowCount >= 1)
            {
                try
                {
                    itemNameTxt.Text = gridViewItems.GetRowCellValue(0, "item_name").ToString();
                    itemCodeTxt.Text = gridViewItems.GetRowCellValue(0, "item_code").ToString();
                    fUpPeriod = Convert.ToInt16(gridViewItems.GetRowCellValue(0, "fUpPeriod"));
                    fUpDate = GeneralVarClass.sysDate.AddDays(fUpPeriod);
                    packCombo.DataSource = DBObject.dataget("Select * From Items_Packages Where Item_Code = '" + SqlText(itemCodeTxt.Text) + "' Order By Package_Serial", "get");
                    packCombo.ValueMember = "NumOfDefault";
                    packCombo.DisplayMember = "Package_Name";
                    packCombo_SelectedIndexChanged(packCombo, EventArgs.Empty);
                    packCombo.Text = gridViewItems.GetRowCellValue(0, "Package_Name").ToString();
                    showOnHand_Serial();
                }
                catch
                {
                }
            }
        }

        /// <summary>
        /// Reads the basic, dealer and client prices and the ID for the item and the selected
        /// package name, using only the first matching row.
        /// </summary>
        private void GetPackagePrices()
        {
            if (gridViewItems.RowCount >= 1)
            {
                try
                {
                    PackageInfo = DBObject.dataget("Select Basic_Price , Dealer_Price, Clint_Price, ID From Product_Packages Where ((Item_Code = '" + SqlText(itemCodeTxt.Text) + "') AND (Package_Name = '" + SqlText(packCombo.Text) + "'))", "get");
                    basicPriceLbl.Text = (outPriceTxt.Text = PackageInfo.Rows[0][0].ToString());
                    price1Txt.Text = PackageInfo.Rows[0][1].ToString();
                    price2Txt.Text = PackageInfo.Rows[0][2].ToString();
                    packageID = PackageInfo.Rows[0][3].ToString();
                    packageFactor = Convert.ToInt16(packCombo.SelectedValue);
                    // Converts the stored base-unit stock to the chosen package. Example: 24
                    // pieces with a factor of 12 shows 2. A zero factor throws and is caught
                    // silently.
                    onHandLbl.Text = Math.Round(sumOnHand / packageFactor, 2).ToString();
                    // Without the basic-price permission the entry price is blanked to 0, while
                    // basicPriceLbl keeps the real value.
                    if (UsersPermClass.ShowBPricePerm == "False")
                    {
                        outPriceTxt.Text = "0";
                    }
                }
                catch
                {
                }
            }
        }

        private void packCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            GetPackagePrices();
        }

        private void stockPlaceCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            showOnHand_Serial();
        }

        private void outPriceTxt_Leave(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Zero or unparseable quantities become "0.00", which addToInvBtn_Click then rejects as
        /// empty.
        /// </summary>
        private void outQtyTxt_Leave(object sender, EventArgs e)
        {
            if (checkNumeric(outQtyTxt.Text) == 0m)
            {
                outQtyTxt.Text = "0.00";
            }
        }

        /// <summary>
        /// Fills the supplier fields from the focused row after filtering and recomputes the old
        /// balance.
        /// </summary>
        private void gridViewSup_ColumnFilterChanged(object sender, EventArgs e)
        {
            try
            {
                supNameTxt.Text = gridViewSup.GetFocusedRowCellValue("supplier_name").ToString();
                cstDisTxt.Text = gridViewSup.GetFocusedRowCellValue("Discount").ToString();
                cstGroupTxt.Text = gridViewSup.GetFocusedRowCellValue("Sup_Group").ToString();
                paymentCombo.Text = gridViewSup.GetFocusedRowCellValue("Cash").ToString();
                // Balance is the sum over the supplier's movements of qty × price × (1 + vat ×
                // taxOn − TaxCIP / 100), minus the sum of paid_amount. Example: 10 × 5 with vat
                // 0.14, taxOn 1 and TaxCIP 0 is 57. With nothing paid the balance is 57, and no
                // rows give 0.
                oldBalanceQry = "SELECT Invoices_suppliers.supplier, CONVERT([decimal](14,2), COALESCE(Sum(((([Pack_QTY] *[IN_Price]) * (1 + ([vat]) *[taxOn] - [TaxCIP] / 100)))), 0) - COALESCE(Sum(Invoices_suppliers.paid_amount), 0)) AS OldBalance FROM Invoices_suppliers left JOIN in_movements ON Invoices_suppliers.sysInvNo = in_movements.invoice_id Where(((Invoices_suppliers.supplier) = '" + SqlText(supNameTxt.Text) + "')) GROUP BY Invoices_suppliers.supplier";
                try
                {
                    oldBalanceAmount = Convert.ToDecimal(DBObject.dataget(oldBalanceQry, 1));
                }
                catch
                {
                    oldBalanceAmount = 0m;
                }
                balanceLbl.Text = oldBalanceAmount.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Does the same as the filter handler when the user moves between suppliers.
        /// </summary>
        private void gridViewSup_FocusedRowChanged(object sender, FocusedRowChangedEventArgs e)
        {
            try
            {
                supNameTxt.Text = gridViewSup.GetFocusedRowCellValue("supplier_name").ToString();
                cstDisTxt.Text = gridViewSup.GetFocusedRowCellValue("Discount").ToString();
                cstGroupTxt.Text = gridViewSup.GetFocusedRowCellValue("Sup_Group").ToString();
                paymentCombo.Text = gridViewSup.GetFocusedRowCellValue("Cash").ToString();
                oldBalanceQry = "SELECT Invoices_suppliers.supplier, CONVERT([decimal](14,2), COALESCE(Sum(((([Pack_QTY] *[IN_Price]) * (1 + ([vat]) *[taxOn] - [TaxCIP] / 100)))), 0) - COALESCE(Sum(Invoices_suppliers.paid_amount), 0)) AS OldBalance FROM Invoices_suppliers left JOIN in_movements ON Invoices_suppliers.sysInvNo = in_movements.invoice_id Where(((Invoices_suppliers.supplier) = '" + SqlText(supNameTxt.Text) + "')) GROUP BY Invoices_suppliers.supplier";
                try
                {
                    oldBalanceAmount = Convert.ToDecimal(DBObject.dataget(oldBalanceQry, 1));
                }
                catch
                {
                    oldBalanceAmount = 0m;
                }
                balanceLbl.Text = oldBalanceAmount.ToString();
            }
            catch
            {
            }
        }

        /// <summary>
        /// Appends the entry fields as one line of DataTableOfInv2, in the column order listed at
        /// dsOfInv, then refreshes the totals and resets the per-piece fields for the next item.
        /// </summary>
        private void addToInvBtn_Click(object sender, EventArgs e)
        {
            // A line needs an item code, an item name and a non-zero quantity. Text that is not a
            // number makes Convert.ToDecimal throw here.
            if (!(itemCodeTxt.Text != "") || !(itemNameTxt.Text != "") || !(Convert.ToDecimal(outQtyTxt.Text) != 0m))
            {
                MessageBox.Show("Null Value", "Null");
                return;
            }
            // packageFactor and packageID are taken from the last package lookup, so they must
            // match the package shown in packCombo.
            dsOfInv.Tables["DataTableOfInv2"].Rows.Add(itemCodeTxt.Text, itemNameTxt.Text, packCombo.Text, outQtyTxt.Text, outPriceTxt.Text, stockPlaceCombo.Text, itemSerialTxt.Text, itemSizeTxt.Text, itemColorTxt.Text, invDateTxt.Value.ToShortDateString(), invCommentTxt.Text, packageFactor.ToString(), packageID.ToString(), price1Txt.Text, price2Txt.Text, itemDisTxt.Text);
            dsOfInv.Tables["DataTableOfInv2"].AcceptChanges();
            // Rebinds the grid to dsOfInv, replacing the designer binding to dataSetRcvSell.
            gridControlInvoice.DataSource = dsOfInv.Tables["DataTableOfInv2"];
            totalCalc();
            itemSerialTxt.Text = "NoSerial";
            itemSizeTxt.Text = "NoSize";
            itemColorTxt.Text = "NoColor";
            outQtyTxt.Text = "1";
            // Remembers the store as the default and saves all settings, including TaxStateRec.
            Settings.Default["DefShop"] = stockPlaceCombo.Text;
            Settings.Default.Save();
            gridControlItems.Focus();
            gridViewItems.ShowFindPanel();
        }

        /// <summary>
        /// Recalculates after a quantity or price edit in the invoice grid. A value that cannot be
        /// converted resets the focused row's price to 0.
        /// </summary>
        private void gridViewInvoice_CellValueChanged(object sender, CellValueChangedEventArgs e)
        {
            GridView gridView = sender as GridView;
            if (gridView != null)
            {
                try
                {
                    total = 0m;
                    totalDis = 0m;
                    // This single-row figure is written to itemsAmTxt and then replaced by
                    // totalCalc, which recomputes over every row.
                    total += Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, "Pack_QTY")) * Convert.ToDecimal(gridView.GetRowCellValue(e.RowHandle, "Pack_Price"));
                    total -= Convert.ToDecimal(disAmountTxt.Text);
                    itemsAmTxt.Text = Math.Round(total, 2).ToString();
                    totalCalc();
                }
                catch
                {
                    gridView.SetFocusedRowCellValue("Pack_Price", 0);
                }
            }
        }

        /// <summary>
        /// Re-reads the tax invoice number and state before recomputing, so taxOn, taxIndecation
        /// and the CIP and VAT figures follow the checkbox.
        /// </summary>
        private void taxChBox_CheckedChanged(object sender, EventArgs e)
        {
            getInvoiceNumber(firstTime: true);
            totalCalc();
        }

        /// <summary>
        /// Repeats the payment rules at the end of totalCalc when the user switches between cash
        /// and credit.
        /// </summary>
        private void paymentCombo_TextChanged(object sender, EventArgs e)
        {
            if (paymentCombo.Text == "Cash")
            {
                dueDaysTxt.ReadOnly = (payAmountTxt.ReadOnly = true);
                dueDaysTxt.Text = "0";
                payAmountTxt.Text = totalTaxtxt.Text;
            }
            else
            {
                dueDaysTxt.ReadOnly = (payAmountTxt.ReadOnly = false);
                dueDaysTxt.Text = "30";
                payAmountTxt.Text = "0.00";
            }
        }

        /// <summary>
        /// Saves the invoice. It writes the header if the invoice is new, then one in_movements row
        /// per line, reprices every package of each item, adds an optional discount line and a
        /// payment row, and updates the supplier's remain.
        /// </summary>
        private void saveInvBtn_Click(object sender, EventArgs e)
        {
            if (fillSameInvoice == 0)
            {
                // For a new invoice the number is taken again just before saving, as MAX(sysInvNo)
                // + 1.
                invID = Convert.ToInt32(DBObject.dataget("select MAX(sysInvNo) from Invoices_suppliers", 0)) + 1;
                sysInvNoTxt.Text = invID.ToString();
            }
            if (gridViewInvoice.DataRowCount <= 0)
            {
                MessageBox.Show("Empty Invoice");
                return;
            }
            if (MessageBox.Show("Do You want to save that invoice", "Save", MessageBoxButtons.YesNo) != DialogResult.Yes)
            {
                return;
            }
            // Cash is due on the invoice date. Credit adds dueDaysTxt days, which must parse as an
            // integer.
            if (paymentCombo.Text == "Cash")
            {
                cashIndecation = "True";
                dueDate = invDateTxt.Value;
            }
            else
            {
                cashIndecation = "False";
                dueDate = invDateTxt.Value.AddDays(Convert.ToInt32(dueDaysTxt.Text));
            }
            if (fillSameInvoice == 0)
            {
                // The header's amount and discount are saved as 0; the line rows carry the
                // amounts.
                newInvQry = "insert into Invoices_suppliers (sysInvNo, taxInvNo, supplier, amount, invoice_date, invoice_comment, paid, old_palance, Tax, CIPTax, discount, due_Date, AddUser, period) values (" + invID + " , " + checkNumeric(taxInvNoTxt.Text) + " , '" + SqlText(supNameTxt.Text) + "', 0 , '" + invDateTxt.Value.ToString() + "' , '" + SqlText(invCommentTxt.Text) + "' , '" + cashIndecation + "' , " + oldBalanceAmount.ToString() + " , '" + taxIndecation + "' , " + CIPTax.ToString() + " , 0 , '" + dueDate.ToString() + "' , '" + SqlText(GeneralVarClass.userName) + "' , '" + SqlText(GeneralVarClass.Period) + "')";
                DBObject.saveway(newInvQry, "", 0);
            }
            int i;
            for (i = 0; i <= dsOfInv.Tables["DataTableOfInv2"].Rows.Count - 1; i++)
            {
                lineItemName = dsOfInv.Tables["DataTableOfInv2"].Rows[i][1].ToString();
                lineItemCode = dsOfInv.Tables["DataTableOfInv2"].Rows[i][0].ToString();
                packName = dsOfInv.Tables["DataTableOfInv2"].Rows[i][2].ToString();
                lineQty = dsOfInv.Tables["DataTableOfInv2"].Rows[i][3].ToString();
                linePrice = dsOfInv.Tables["DataTableOfInv2"].Rows[i][4].ToString();
                lineDate = dsOfInv.Tables["DataTableOfInv2"].Rows[i][9].ToString();
                lineStore = dsOfInv.Tables["DataTableOfInv2"].Rows[i][5].ToString();
                lineSerial = dsOfInv.Tables["DataTableOfInv2"].Rows[i][6].ToString();
                nSize = dsOfInv.Tables["DataTableOfInv2"].Rows[i][7].ToString();
                nColor = dsOfInv.Tables["DataTableOfInv2"].Rows[i][8].ToString();
                lineComment = dsOfInv.Tables["DataTableOfInv2"].Rows[i][10].ToString();
                packFactor = dsOfInv.Tables["DataTableOfInv2"].Rows[i][11].ToString();
                packageID = dsOfInv.Tables["DataTableOfInv2"].Rows[i][12].ToString();
                price1 = dsOfInv.Tables["DataTableOfInv2"].Rows[i][13].ToString();
                price2 = dsOfInv.Tables["DataTableOfInv2"].Rows[i][14].ToString();
                itemDiscount = dsOfInv.Tables["DataTableOfInv2"].Rows[i][15].ToString();
                // Each line is written with the tax state, VAT and CIP of the invoice as a whole,
                // together with its own discount percent.
                fillInvQry = "insert into in_movements (invoice_id, item_no, IN_Package, Pack_Factor, Pack_QTY, Pack_Price, THE_DATE, Stock_Place, PieceSerial, PieceSize, PieceColor, comments, taxOn, vat, dis, TaxCIP, AddUser, PackID) values(" + invID + ",'" + SqlText(lineItemCode) + "', '" + SqlText(packName) + "' , " + Convert.ToInt16(packFactor) + " , " + Convert.ToDecimal(lineQty) + "," + Convert.ToDecimal(linePrice) + ",'" + Convert.ToDateTime(lineDate) + "' , '" + SqlText(lineStore) + "' , '" + SqlText(lineSerial) + "', '" + SqlText(nSize) + "' , '" + SqlText(nColor) + "' , '" + SqlText(lineComment) + "' , " + taxOn + ", " + VATValue + " , " + Convert.ToDecimal(itemDiscount) + " ,  " + CIPTax + " , '" + SqlText(GeneralVarClass.userName) + "' , " + packageID + ")";
                DBObject.saveway(fillInvQry, "", 0);
                // Loads every package of the item so all of their prices can be scaled from this
                // line.
                PackageInfo2 = DBObject.dataget("Select ID, NumOfDefault From Items_Packages Where (Item_Code = '" + SqlText(lineItemCode) + "')", "get");
                for (int j = 0; j <= PackageInfo2.Rows.Count - 1; j++)
                {
                    // Ratio of each package's base units to the line's package. Example: a line in
                    // a carton of 12 at price 120 gives a one-piece package the ratio 1/12, so its
                    // basic price becomes 10. price1 and price2 scale the same way.
                    PackRatio = Convert.ToDecimal(PackageInfo2.Rows[j][1]) / Convert.ToDecimal(packFactor);
                    fillInvQry = "Update Items_Packages Set Basic_Price = " + (Convert.ToDecimal(linePrice) * PackRatio).ToString() + " , Dealer_Price = " + (Convert.ToDecimal(price1) * PackRatio).ToString() + " , Clint_Price = " + (Convert.ToDecimal(price2) * PackRatio).ToString() + " Where Item_Code = '" + SqlText(lineItemCode) + "' AND ID = " + PackageInfo2.Rows[j][0]?.ToString() + "";
                    DBObject.saveway(fillInvQry, "", 0);
                }
            }
            // An invoice-level discount is saved as one line of item '99999' with quantity 1 and a
            // negative price. The item and its Default package are created the first time they are
            // needed.
            if (checkNumeric(disAmountTxt.Text) > 0m)
            {
                string cs = DBObject.dataget("Select * From Items Where item_code = '99999'", 0);
                if (cs == null)
                {
                    cs = "insert into Items (item_code , item_name , dep_name , AddUser) values('99999','خصم', 'None' , '" + SqlText(GeneralVarClass.userName) + "')";
                    DBObject.saveway(cs, "", 0);
                    cs = "Insert into Items_Packages (Item_Code, Package_Serial, Package_Name, NumOfDefault, Inventory_calc, AddUser) Values ('99999' , 1 , 'Default' , 1 , 1 , '" + SqlText(GeneralVarClass.userName) + "')";
                    DBObject.saveway(cs, "", 0);
                }
                packageID = DBObject.dataget("Select ID From Items_Packages Where Item_Code = '99999'", 0);
                // The discount line takes its date and store from the last line processed by the
                // loop above.
                fillInvQry = "insert into in_movements (invoice_id, item_no, IN_Package, Pack_Factor, Pack_QTY, Pack_Price, THE_DATE, Stock_Place, PieceSerial, comments, taxOn, vat, dis, TaxCIP, AddUser, PackID) values(" + invID + ",'99999', 'Default' , 1 , 1," + (Convert.ToDecimal(disAmountTxt.Text) * -1m) + ",'" + Convert.ToDateTime(lineDate) + "' , '" + SqlText(lineStore) + "' , 'NoSerial' , 'Discount' , " + taxOn + ", " + VATValue + " , 0 ,  " + CIPTax + " , '" + SqlText(GeneralVarClass.userName) + "' , " + packageID + ")";
                DBObject.saveway(fillInvQry, "", 0);
            }
            // The payment row gets its own next sysInvNo. Its comment refers back to the goods
            // invoice number in sysInvNoTxt.
            invID = Convert.ToInt32(DBObject.dataget("select MAX(sysInvNo) from Invoices_suppliers", 0)) + 1;
            // Cash records the full after-tax total as paid. Credit records a payment row only
            // when a positive amount was entered.
            if (paymentCombo.Text == "Cash")
            {
                cashInsertQry = "insert into Invoices_suppliers (sysInvNo, taxInvNo, supplier, amount, invoice_date, invoice_comment, paid, old_palance, Tax, CIPTax, discount, due_Date, AddUser, saveName, period, currency, currencyRate) values (" + invID + " , 0 , '" + SqlText(supNameTxt.Text) + "', " + Convert.ToDecimal(totalTaxtxt.Text) + " , '" + invDateTxt.Value.ToString() + "' , 'Cash of Invoice : " + SqlText(sysInvNoTxt.Text) + "' , 'True' , " + oldBalanceAmount.ToString() + " , 'NoTax' , 0 , 0 , '" + dueDate.ToString() + "' , '" + SqlText(GeneralVarClass.userName) + "' , '" + SqlText(monyStoreCombo.Text) + "' , '" + SqlText(GeneralVarClass.Period) + "' , '" + SqlText(currCombo.Text) + "' , " + currCombo.SelectedValue?.ToString() + ")";
                DBObject.saveway(cashInsertQry, "", 0);
            }
            else if (checkNumeric(payAmountTxt.Text) > 0m)
            {
                cashInsertQry = "insert into Invoices_suppliers (sysInvNo, taxInvNo, supplier, amount, invoice_date, invoice_comment, paid, old_palance, Tax, CIPTax, discount, due_Date, AddUser, saveName, period, currency, currencyRate) values (" + invID + " , 0 , '" + SqlText(supNameTxt.Text) + "', " + Convert.ToDecimal(payAmountTxt.Text) + " , '" + invDateTxt.Value.ToString() + "' , 'Payment from Invoice : " + SqlText(sysInvNoTxt.Text) + "' , 'True' , " + oldBalanceAmount.ToString() + " , '' , 0 , 0 , '" + dueDate.ToString() + "' , '" + SqlText(GeneralVarClass.userName) + "' , '" + SqlText(monyStoreCombo.Text) + "' , '" + SqlText(GeneralVarClass.Period) + "' , '" + SqlText(currCombo.Text) + "' , " + currCombo.SelectedValue?.ToString() + ")";
                DBObject.saveway(cashInsertQry, "", 0);
            }
            // The new remain is after-tax total + old balance − paid. Example: 1130 + 200 − 1130 =
            // 200.
            DBObject.saveway("Update Suppliers Set remain = " + (Convert.ToDecimal(totalTaxtxt.Text) + oldBalanceAmount - checkNumeric(payAmountTxt.Text)).ToString() + " Where supplier_name = '" + SqlText(supNameTxt.Text) + "'", "", 0);
            // Clears the lines and resets the form for the next invoice.
            dsOfInv.Tables["DataTableOfInv2"].Rows.Clear();
            dsOfInv.Tables["DataTableOfInv2"].AcceptChanges();
            gridControlInvoice.DataSource = dsOfInv.Tables["DataTableOfInv2"];
            disAmountTxt.Text = "0";
            totalCalc();
            refreshPage();
            invCommentTxt.Text = "";
            monyStoreCombo.Text = "";
        }

        /// <summary>
        /// Appends the lines to the existing number in sysInvNoTxt as credit, with nothing paid and
        /// no printing, by showing the regular save button and clicking it.
        /// </summary>
        private void saveSameInvBtn_Click(object sender, EventArgs e)
        {
            invID = Convert.ToInt32(sysInvNoTxt.Text);
            fillSameInvoice = 1;
            paymentCombo.Text = "Credit";
            payAmountTxt.Text = "0";
            noPrintRadio.Checked = true;
            saveInvBtn.Visible = true;
            saveInvBtn.PerformClick();
        }

        /// <summary>
        /// Deleting a row from the invoice grid rebinds the table and recomputes the totals.
        /// </summary>
        private void gridViewInvoice_RowDeleted(object sender, RowDeletedEventArgs e)
        {
            dsOfInv.Tables["DataTableOfInv2"].AcceptChanges();
            gridControlInvoice.DataSource = dsOfInv.Tables["DataTableOfInv2"];
            totalCalc();
        }

        private void refreshItemsBtn_Click(object sender, EventArgs e)
        {
            FillItemsGrid();
        }

        /// <summary>
        /// Replaces an unparseable invoice discount with "0.00" before recalculating, because
        /// totalCalc converts it without a check.
        /// </summary>
        private void disAmountTxt_Leave(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDecimal(disAmountTxt.Text);
            }
            catch
            {
                disAmountTxt.Text = "0.00";
            }
            totalCalc();
        }

        private void refreshSubBtn_Click(object sender, EventArgs e)
        {
            FillSupGrid();
        }

        /// <summary>
        /// Keeps the invoice date within the system date's month and year. Any other date reverts
        /// to the system date; for example, picking the next month resets it.
        /// </summary>
        private void invDateTxt_ValueChanged(object sender, EventArgs e)
        {
            if (invDateTxt.Value.Year != GeneralVarClass.sysDate.Year)
            {
                invDateTxt.Value = GeneralVarClass.sysDate;
            }
            else if (invDateTxt.Value.Month != GeneralVarClass.sysDate.Month)
            {
                invDateTxt.Value = GeneralVarClass.sysDate;
            }
        }

        /// <summary>
        /// Disposes the designer components container, then the base control.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. It wires every event handler used above, and binds gridControlInvoice
        /// at first to DataTableOfInv2 of dataSetRcvSell, a different DataSetRcvSell instance from
        /// dsOfInv.
        /// </summary>
        private void InitializeComponent()
        {
            components = new Container();
            label5 = new Label();
            label2 = new Label();
            label1 = new Label();
            taxInvNoTxt = new TextBox();
            label17 = new Label();
            label11 = new Label();
            sysInvNoTxt = new TextBox();
            label9 = new Label();
            label8 = new Label();
            label38 = new Label();
            label7 = new Label();
            label6 = new Label();
            label3 = new Label();
            label4 = new Label();
            currCombo = new ComboBox();
            dueDaysTxt = new TextBox();
            paymentCombo = new ComboBox();
            monyStoreCombo = new ComboBox();
            taxChBox = new CheckBox();
            invDateTxt = new DateTimePicker();
            payAmountTxt = new TextBox();
            balanceLbl = new Label();
            Store_ = new GridColumn();
            groupBox2 = new GroupBox();
            label36 = new Label();
            groupBox3 = new GroupBox();
            refreshSubBtn = new SimpleButton();
            gridControlSup = new GridControl();
            gridViewSup = new GridView();
            label15 = new Label();
            label14 = new Label();
            label13 = new Label();
            label10 = new Label();
            label16 = new Label();
            cstGroupTxt = new TextBox();
            cstPayTypeTxt = new TextBox();
            cstDisTxt = new TextBox();
            supNameTxt = new TextBox();
            gridControlInvoice = new GridControl();
            dataTableOfInv2BindingSource = new BindingSource(components);
            dataSetRcvSell = new DataSetRcvSell();
            gridViewInvoice = new GridView();
            Item_Code = new GridColumn();
            Item_Name = new GridColumn();
            OUT_Package = new GridColumn();
            Pack_QTY = new GridColumn();
            Pack_Price = new GridColumn();
            Serial_ = new GridColumn();
            Size_ = new GridColumn();
            Color_ = new GridColumn();
            Inv_Date = new GridColumn();
            Comment_ = new GridColumn();
            Pack_Factor = new GridColumn();
            Pack_ID = new GridColumn();
            price_1 = new GridColumn();
            price_2 = new GridColumn();
            dis = new GridColumn();
            dataTableOfInv2DataTableBindingSource = new BindingSource(components);
            label32 = new Label();
            groupBox5 = new GroupBox();
            label34 = new Label();
            label35 = new Label();
            disAmountTxt = new TextBox();
            totalDisTxt = new TextBox();
            totalTaxtxt = new TextBox();
            itemsAmTxt = new TextBox();
            label39 = new Label();
            itemDisTxt = new TextBox();
            refreshItemsBtn = new SimpleButton();
            gridControlItems = new GridControl();
            gridViewItems = new GridView();
            basicPriceLbl = new Label();
            label37 = new Label();
            label31 = new Label();
            groupBox4 = new GroupBox();
            label30 = new Label();
            label12 = new Label();
            label22 = new Label();
            label23 = new Label();
            label24 = new Label();
            label25 = new Label();
            label21 = new Label();
            label19 = new Label();
            label20 = new Label();
            price2Txt = new TextBox();
            price1Txt = new TextBox();
            itemColorTxt = new TextBox();
            itemSizeTxt = new TextBox();
            addToInvBtn = new SimpleButton();
            onHandLbl = new Label();
            label18 = new Label();
            packCombo = new ComboBox();
            stockPlaceCombo = new ComboBox();
            outPriceTxt = new TextBox();
            outQtyTxt = new TextBox();
            itemNameTxt = new TextBox();
            itemCodeTxt = new TextBox();
            itemSerialTxt = new TextBox();
            groupBox1 = new GroupBox();
            label27 = new Label();
            label26 = new Label();
            invCommentTxt = new TextBox();
            saveSameInvBtn = new SimpleButton();
            saveInvBtn = new SimpleButton();
            groupBox6 = new GroupBox();
            label29 = new Label();
            noPrintRadio = new RadioButton();
            printRecRadio = new RadioButton();
            printA4Radio = new RadioButton();
            dataTableOfInvDataTableBindingSource = new BindingSource(components);
            groupBox2.SuspendLayout();
            groupBox3.SuspendLayout();
            ((ISupportInitialize)gridControlSup).BeginInit();
            ((ISupportInitialize)gridViewSup).BeginInit();
            ((ISupportInitialize)gridControlInvoice).BeginInit();
            ((ISupportInitialize)dataTableOfInv2BindingSource).BeginInit();
            ((ISupportInitialize)dataSetRcvSell).BeginInit();
            ((ISupportInitialize)gridViewInvoice).BeginInit();
            ((ISupportInitialize)dataTableOfInv2DataTableBindingSource).BeginInit();
            groupBox5.SuspendLayout();
            ((ISupportInitialize)gridControlItems).BeginInit();
            ((ISupportInitialize)gridViewItems).BeginInit();
            groupBox4.SuspendLayout();
            groupBox1.SuspendLayout();
            groupBox6.SuspendLayout();
            ((ISupportInitialize)dataTableOfInvDataTableBindingSource).BeginInit();
            SuspendLayout();
            // label5
            label5.BackColor = Color.Transparent;
            label5.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label5.ImeMode = ImeMode.NoControl;
            label5.Location = new Point(5, 86);
            label5.Name = "label5";
            label5.Size = new Size(92, 23);
            label5.TabIndex = 375;
            label5.Text = "Tax Invoice";
            label5.TextAlign = ContentAlignment.MiddleLeft;
            // label2
            label2.BackColor = Color.Transparent;
            label2.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label2.ImeMode = ImeMode.NoControl;
            label2.Location = new Point(5, 63);
            label2.Name = "label2";
            label2.Size = new Size(92, 23);
            label2.TabIndex = 370;
            label2.Text = "Inv Date";
            label2.TextAlign = ContentAlignment.MiddleLeft;
            // label1
            label1.BackColor = Color.Transparent;
            label1.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label1.ImeMode = ImeMode.NoControl;
            label1.Location = new Point(5, 17);
            label1.Name = "label1";
            label1.Size = new Size(92, 23);
            label1.TabIndex = 183;
            label1.Text = "System Inv No";
            label1.TextAlign = ContentAlignment.MiddleLeft;
            // taxInvNoTxt
            taxInvNoTxt.Location = new Point(99, 40);
            taxInvNoTxt.Name = "taxInvNoTxt";
            taxInvNoTxt.Size = new Size(96, 21);
            taxInvNoTxt.TabIndex = 180;
            taxInvNoTxt.TextAlign = HorizontalAlignment.Center;
            // label17
            label17.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label17.BackColor = Color.Transparent;
            label17.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label17.ImeMode = ImeMode.NoControl;
            label17.Location = new Point(423, 711);
            label17.Name = "label17";
            label17.Size = new Size(92, 23);
            label17.TabIndex = 475;
            label17.Text = "Comment";
            label17.TextAlign = ContentAlignment.MiddleLeft;
            // label11
            label11.BackColor = Color.Transparent;
            label11.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label11.ImeMode = ImeMode.NoControl;
            label11.Location = new Point(5, 40);
            label11.Name = "label11";
            label11.Size = new Size(92, 23);
            label11.TabIndex = 181;
            label11.Text = "Tax Inv No";
            label11.TextAlign = ContentAlignment.MiddleLeft;
            // sysInvNoTxt
            sysInvNoTxt.Location = new Point(99, 17);
            sysInvNoTxt.Name = "sysInvNoTxt";
            sysInvNoTxt.ReadOnly = true;
            sysInvNoTxt.Size = new Size(96, 21);
            sysInvNoTxt.TabIndex = 182;
            sysInvNoTxt.TextAlign = HorizontalAlignment.Center;
            // label9
            label9.BackColor = Color.Transparent;
            label9.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label9.ImeMode = ImeMode.NoControl;
            label9.Location = new Point(155, 61);
            label9.Name = "label9";
            label9.Size = new Size(39, 21);
            label9.TabIndex = 382;
            label9.Text = "LE";
            label9.TextAlign = ContentAlignment.MiddleCenter;
            // label8
            label8.BackColor = Color.Transparent;
            label8.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label8.ImeMode = ImeMode.NoControl;
            label8.Location = new Point(155, 39);
            label8.Name = "label8";
            label8.Size = new Size(39, 21);
            label8.TabIndex = 381;
            label8.Text = "Days";
            label8.TextAlign = ContentAlignment.MiddleCenter;
            // label38
            label38.BackColor = Color.Transparent;
            label38.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label38.ImeMode = ImeMode.NoControl;
            label38.Location = new Point(4, 84);
            label38.Name = "label38";
            label38.Size = new Size(92, 23);
            label38.TabIndex = 385;
            label38.Text = "Currency";
            label38.TextAlign = ContentAlignment.MiddleLeft;
            // label7
            label7.BackColor = Color.Transparent;
            label7.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label7.ImeMode = ImeMode.NoControl;
            label7.Location = new Point(4, 62);
            label7.Name = "label7";
            label7.Size = new Size(92, 23);
            label7.TabIndex = 380;
            label7.Text = "Amount";
            label7.TextAlign = ContentAlignment.MiddleLeft;
            // label6
            label6.BackColor = Color.Transparent;
            label6.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label6.ImeMode = ImeMode.NoControl;
            label6.Location = new Point(4, 39);
            label6.Name = "label6";
            label6.Size = new Size(92, 23);
            label6.TabIndex = 378;
            label6.Text = "Due Days";
            label6.TextAlign = ContentAlignment.MiddleLeft;
            // label3
            label3.BackColor = Color.Transparent;
            label3.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label3.ImeMode = ImeMode.NoControl;
            label3.Location = new Point(4, 15);
            label3.Name = "label3";
            label3.Size = new Size(92, 23);
            label3.TabIndex = 371;
            label3.Text = "Payment Type";
            label3.TextAlign = ContentAlignment.MiddleLeft;
            // label4
            label4.BackColor = Color.Transparent;
            label4.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label4.ImeMode = ImeMode.NoControl;
            label4.Location = new Point(4, 106);
            label4.Name = "label4";
            label4.Size = new Size(92, 23);
            label4.TabIndex = 373;
            label4.Text = "Mony Store";
            label4.TextAlign = ContentAlignment.MiddleLeft;
            // currCombo
            currCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            currCombo.FormattingEnabled = true;
            currCombo.Location = new Point(98, 85);
            currCombo.Name = "currCombo";
            currCombo.Size = new Size(96, 21);
            currCombo.TabIndex = 386;
            // dueDaysTxt
            dueDaysTxt.Location = new Point(98, 39);
            dueDaysTxt.Name = "dueDaysTxt";
            dueDaysTxt.Size = new Size(54, 21);
            dueDaysTxt.TabIndex = 377;
            dueDaysTxt.Text = "45";
            dueDaysTxt.TextAlign = HorizontalAlignment.Center;
            // paymentCombo
            paymentCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            paymentCombo.FormattingEnabled = true;
            paymentCombo.Items.AddRange(new object[] { "Cash", "Credit" });
            paymentCombo.Location = new Point(98, 16);
            paymentCombo.Name = "paymentCombo";
            paymentCombo.Size = new Size(96, 21);
            paymentCombo.TabIndex = 372;
            paymentCombo.TextChanged += paymentCombo_TextChanged;
            // monyStoreCombo
            monyStoreCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            monyStoreCombo.FormattingEnabled = true;
            monyStoreCombo.Location = new Point(98, 107);
            monyStoreCombo.Name = "monyStoreCombo";
            monyStoreCombo.Size = new Size(96, 21);
            monyStoreCombo.TabIndex = 374;
            // taxChBox
            taxChBox.AutoSize = true;
            taxChBox.ImeMode = ImeMode.NoControl;
            taxChBox.Location = new Point(99, 91);
            taxChBox.Name = "taxChBox";
            taxChBox.Size = new Size(15, 14);
            taxChBox.TabIndex = 376;
            taxChBox.UseVisualStyleBackColor = true;
            taxChBox.CheckedChanged += taxChBox_CheckedChanged;
            // invDateTxt
            invDateTxt.Enabled = false;
            invDateTxt.Format = DateTimePickerFormat.Short;
            invDateTxt.Location = new Point(99, 63);
            invDateTxt.Name = "invDateTxt";
            invDateTxt.Size = new Size(96, 21);
            invDateTxt.TabIndex = 369;
            invDateTxt.ValueChanged += invDateTxt_ValueChanged;
            // payAmountTxt
            payAmountTxt.Location = new Point(98, 62);
            payAmountTxt.Name = "payAmountTxt";
            payAmountTxt.Size = new Size(54, 21);
            payAmountTxt.TabIndex = 379;
            payAmountTxt.Text = "0";
            payAmountTxt.TextAlign = HorizontalAlignment.Center;
            // balanceLbl
            balanceLbl.BackColor = Color.Transparent;
            balanceLbl.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            balanceLbl.ForeColor = Color.FromArgb(192, 0, 0);
            balanceLbl.ImeMode = ImeMode.NoControl;
            balanceLbl.Location = new Point(343, 220);
            balanceLbl.Name = "balanceLbl";
            balanceLbl.Size = new Size(80, 23);
            balanceLbl.TabIndex = 388;
            balanceLbl.Text = "0.00";
            balanceLbl.TextAlign = ContentAlignment.MiddleCenter;
            // Store_
            Store_.Caption = "Store";
            Store_.FieldName = "Store_";
            Store_.Name = "Store_";
            Store_.OptionsColumn.AllowEdit = false;
            Store_.Visible = true;
            Store_.VisibleIndex = 5;
            Store_.Width = 80;
            // groupBox2
            groupBox2.Controls.Add(label9);
            groupBox2.Controls.Add(label8);
            groupBox2.Controls.Add(label38);
            groupBox2.Controls.Add(label7);
            groupBox2.Controls.Add(label6);
            groupBox2.Controls.Add(label3);
            groupBox2.Controls.Add(label4);
            groupBox2.Controls.Add(currCombo);
            groupBox2.Controls.Add(payAmountTxt);
            groupBox2.Controls.Add(dueDaysTxt);
            groupBox2.Controls.Add(paymentCombo);
            groupBox2.Controls.Add(monyStoreCombo);
            groupBox2.Location = new Point(724, 3);
            groupBox2.Name = "groupBox2";
            groupBox2.Size = new Size(214, 133);
            groupBox2.TabIndex = 468;
            groupBox2.TabStop = false;
            groupBox2.Text = "Payment Method";
            // label36
            label36.BackColor = Color.Transparent;
            label36.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label36.ImeMode = ImeMode.NoControl;
            label36.Location = new Point(6, 104);
            label36.Name = "label36";
            label36.Size = new Size(92, 23);
            label36.TabIndex = 454;
            label36.Text = "After Tax";
            label36.TextAlign = ContentAlignment.MiddleLeft;
            // groupBox3
            groupBox3.Controls.Add(refreshSubBtn);
            groupBox3.Controls.Add(gridControlSup);
            groupBox3.Controls.Add(label15);
            groupBox3.Controls.Add(label14);
            groupBox3.Controls.Add(label13);
            groupBox3.Controls.Add(label10);
            groupBox3.Controls.Add(balanceLbl);
            groupBox3.Controls.Add(label16);
            groupBox3.Controls.Add(cstGroupTxt);
            groupBox3.Controls.Add(cstPayTypeTxt);
            groupBox3.Controls.Add(cstDisTxt);
            groupBox3.Controls.Add(supNameTxt);
            groupBox3.Location = new Point(8, 1);
            groupBox3.Name = "groupBox3";
            groupBox3.Size = new Size(495, 265);
            groupBox3.TabIndex = 469;
            groupBox3.TabStop = false;
            groupBox3.Text = "Supplier Info";
            // refreshSubBtn
            refreshSubBtn.Location = new Point(6, 233);
            refreshSubBtn.Name = "refreshSubBtn";
            refreshSubBtn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            refreshSubBtn.Size = new Size(34, 23);
            refreshSubBtn.TabIndex = 422;
            refreshSubBtn.Click += refreshSubBtn_Click;
            // gridControlSup
            gridControlSup.Location = new Point(7, 20);
            gridControlSup.MainView = gridViewSup;
            gridControlSup.Name = "gridControlSup";
            gridControlSup.Size = new Size(245, 236);
            gridControlSup.TabIndex = 0;
            gridControlSup.ViewCollection.AddRange(new BaseView[] { gridViewSup });
            // gridViewSup
            gridViewSup.GridControl = gridControlSup;
            gridViewSup.Name = "gridViewSup";
            gridViewSup.OptionsFind.AlwaysVisible = true;
            gridViewSup.OptionsView.ColumnAutoWidth = false;
            gridViewSup.FocusedRowChanged += gridViewSup_FocusedRowChanged;
            gridViewSup.ColumnFilterChanged += gridViewSup_ColumnFilterChanged;
            // label15
            label15.BackColor = Color.Transparent;
            label15.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label15.ImeMode = ImeMode.NoControl;
            label15.Location = new Point(258, 110);
            label15.Name = "label15";
            label15.Size = new Size(92, 23);
            label15.TabIndex = 386;
            label15.Text = "SUP Group";
            label15.TextAlign = ContentAlignment.MiddleLeft;
            // label14
            label14.BackColor = Color.Transparent;
            label14.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label14.ImeMode = ImeMode.NoControl;
            label14.Location = new Point(258, 86);
            label14.Name = "label14";
            label14.Size = new Size(92, 23);
            label14.TabIndex = 384;
            label14.Text = "Payment Type";
            label14.TextAlign = ContentAlignment.MiddleLeft;
            // label13
            label13.BackColor = Color.Transparent;
            label13.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label13.ImeMode = ImeMode.NoControl;
            label13.Location = new Point(258, 63);
            label13.Name = "label13";
            label13.Size = new Size(92, 23);
            label13.TabIndex = 382;
            label13.Text = "SUP Discount";
            label13.TextAlign = ContentAlignment.MiddleLeft;
            // label10
            label10.BackColor = Color.Transparent;
            label10.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label10.ImeMode = ImeMode.NoControl;
            label10.Location = new Point(258, 17);
            label10.Name = "label10";
            label10.Size = new Size(92, 23);
            label10.TabIndex = 378;
            label10.Text = "SUP Name";
            label10.TextAlign = ContentAlignment.MiddleLeft;
            // label16
            label16.BackColor = Color.Transparent;
            label16.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            label16.ImeMode = ImeMode.NoControl;
            label16.Location = new Point(257, 220);
            label16.Name = "label16";
            label16.Size = new Size(80, 23);
            label16.TabIndex = 387;
            label16.Text = "Balance";
            label16.TextAlign = ContentAlignment.MiddleLeft;
            // cstGroupTxt
            cstGroupTxt.Location = new Point(352, 110);
            cstGroupTxt.Name = "cstGroupTxt";
            cstGroupTxt.ReadOnly = true;
            cstGroupTxt.Size = new Size(137, 21);
            cstGroupTxt.TabIndex = 385;
            cstGroupTxt.TextAlign = HorizontalAlignment.Center;
            // cstPayTypeTxt
            cstPayTypeTxt.Location = new Point(352, 86);
            cstPayTypeTxt.Name = "cstPayTypeTxt";
            cstPayTypeTxt.ReadOnly = true;
            cstPayTypeTxt.Size = new Size(92, 21);
            cstPayTypeTxt.TabIndex = 383;
            cstPayTypeTxt.TextAlign = HorizontalAlignment.Center;
            // cstDisTxt
            cstDisTxt.Location = new Point(352, 63);
            cstDisTxt.Name = "cstDisTxt";
            cstDisTxt.ReadOnly = true;
            cstDisTxt.Size = new Size(92, 21);
            cstDisTxt.TabIndex = 381;
            cstDisTxt.TextAlign = HorizontalAlignment.Center;
            // supNameTxt
            supNameTxt.Location = new Point(352, 17);
            supNameTxt.Name = "supNameTxt";
            supNameTxt.ReadOnly = true;
            supNameTxt.Size = new Size(137, 21);
            supNameTxt.TabIndex = 377;
            supNameTxt.TextAlign = HorizontalAlignment.Center;
            // gridControlInvoice
            gridControlInvoice.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            gridControlInvoice.DataSource = dataTableOfInv2BindingSource;
            gridControlInvoice.Location = new Point(507, 143);
            gridControlInvoice.MainView = gridViewInvoice;
            gridControlInvoice.Name = "gridControlInvoice";
            gridControlInvoice.Size = new Size(786, 549);
            gridControlInvoice.TabIndex = 470;
            gridControlInvoice.UseEmbeddedNavigator = true;
            gridControlInvoice.ViewCollection.AddRange(new BaseView[] { gridViewInvoice });
            // dataTableOfInv2BindingSource
            dataTableOfInv2BindingSource.DataMember = "DataTableOfInv2";
            dataTableOfInv2BindingSource.DataSource = dataSetRcvSell;
            // dataSetRcvSell
            dataSetRcvSell.DataSetName = "DataSetRcvSell";
            dataSetRcvSell.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // gridViewInvoice
            gridViewInvoice.Columns.AddRange(new GridColumn[] { Item_Code, Item_Name, OUT_Package, Pack_QTY, Pack_Price, Store_, Serial_, Size_, Color_, Inv_Date, Comment_, Pack_Factor, Pack_ID, price_1, price_2, dis });
            gridViewInvoice.GridControl = gridControlInvoice;
            gridViewInvoice.Name = "gridViewInvoice";
            gridViewInvoice.OptionsBehavior.AllowAddRows = DevExpress.Utils.DefaultBoolean.True;
            gridViewInvoice.OptionsBehavior.AllowDeleteRows = DevExpress.Utils.DefaultBoolean.True;
            gridViewInvoice.OptionsView.ShowFooter = true;
            gridViewInvoice.CellValueChanged += gridViewInvoice_CellValueChanged;
            gridViewInvoice.RowDeleted += gridViewInvoice_RowDeleted;
            // Item_Code
            Item_Code.Caption = "Item Code";
            Item_Code.FieldName = "Item_Code";
            Item_Code.Name = "Item_Code";
            Item_Code.OptionsColumn.AllowEdit = false;
            Item_Code.Visible = true;
            Item_Code.VisibleIndex = 0;
            Item_Code.Width = 150;
            // Item_Name
            Item_Name.Caption = "Item Name";
            Item_Name.FieldName = "Item_Name";
            Item_Name.Name = "Item_Name";
            Item_Name.OptionsColumn.AllowEdit = false;
            Item_Name.Visible = true;
            Item_Name.VisibleIndex = 1;
            Item_Name.Width = 200;
            // OUT_Package
            OUT_Package.Caption = "Package";
            OUT_Package.FieldName = "IN_Package";
            OUT_Package.Name = "OUT_Package";
            OUT_Package.OptionsColumn.AllowEdit = false;
            OUT_Package.Visible = true;
            OUT_Package.VisibleIndex = 2;
            OUT_Package.Width = 88;
            // Pack_QTY
            Pack_QTY.Caption = "QTY";
            Pack_QTY.FieldName = "Pack_QTY";
            Pack_QTY.Name = "Pack_QTY";
            Pack_QTY.Visible = true;
            Pack_QTY.VisibleIndex = 3;
            Pack_QTY.Width = 50;
            // Pack_Price
            Pack_Price.Caption = "Price";
            Pack_Price.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            Pack_Price.FieldName = "Pack_Price";
            Pack_Price.Name = "Pack_Price";
            Pack_Price.Visible = true;
            Pack_Price.VisibleIndex = 4;
            Pack_Price.Width = 50;
            // Serial_
            Serial_.Caption = "Serial";
            Serial_.FieldName = "Serial_";
            Serial_.Name = "Serial_";
            Serial_.OptionsColumn.AllowEdit = false;
            Serial_.Visible = true;
            Serial_.VisibleIndex = 6;
            Serial_.Width = 134;
            // Size_
            Size_.Caption = "Size";
            Size_.FieldName = "Size_";
            Size_.Name = "Size_";
            Size_.Visible = true;
            Size_.VisibleIndex = 7;
            // Color_
            Color_.Caption = "Color";
            Color_.FieldName = "Color_";
            Color_.Name = "Color_";
            Color_.Visible = true;
            Color_.VisibleIndex = 8;
            // Inv_Date
            Inv_Date.Caption = "Date";
            Inv_Date.FieldName = "Inv_Date";
            Inv_Date.Name = "Inv_Date";
            // Comment_
            Comment_.Caption = "Comment";
            Comment_.FieldName = "Comment_";
            Comment_.Name = "Comment_";
            // Pack_Factor
            Pack_Factor.Caption = "Pack Factor";
            Pack_Factor.FieldName = "Pack_Factor";
            Pack_Factor.Name = "Pack_Factor";
            // Pack_ID
            Pack_ID.Caption = "Pack ID";
            Pack_ID.FieldName = "Pack_ID";
            Pack_ID.Name = "Pack_ID";
            // price_1
            price_1.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            price_1.FieldName = "price1";
            price_1.Name = "price_1";
            // price_2
            price_2.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            price_2.FieldName = "price2";
            price_2.Name = "price_2";
            // dis
            dis.FieldName = "discount";
            dis.Name = "dis";
            // label32
            label32.BackColor = Color.Transparent;
            label32.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label32.ImeMode = ImeMode.NoControl;
            label32.Location = new Point(6, 59);
            label32.Name = "label32";
            label32.Size = new Size(92, 23);
            label32.TabIndex = 386;
            label32.Text = "Discount Amt";
            label32.TextAlign = ContentAlignment.MiddleLeft;
            // groupBox5
            groupBox5.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox5.Controls.Add(label36);
            groupBox5.Controls.Add(label32);
            groupBox5.Controls.Add(label34);
            groupBox5.Controls.Add(label35);
            groupBox5.Controls.Add(disAmountTxt);
            groupBox5.Controls.Add(totalDisTxt);
            groupBox5.Controls.Add(totalTaxtxt);
            groupBox5.Controls.Add(itemsAmTxt);
            groupBox5.Location = new Point(943, 3);
            groupBox5.Name = "groupBox5";
            groupBox5.Size = new Size(188, 133);
            groupBox5.TabIndex = 472;
            groupBox5.TabStop = false;
            // label34
            label34.BackColor = Color.Transparent;
            label34.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label34.ImeMode = ImeMode.NoControl;
            label34.Location = new Point(6, 12);
            label34.Name = "label34";
            label34.Size = new Size(92, 23);
            label34.TabIndex = 383;
            label34.Text = "Items Amount";
            label34.TextAlign = ContentAlignment.MiddleLeft;
            // label35
            label35.BackColor = Color.Transparent;
            label35.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label35.ImeMode = ImeMode.NoControl;
            label35.Location = new Point(6, 81);
            label35.Name = "label35";
            label35.Size = new Size(92, 23);
            label35.TabIndex = 384;
            label35.Text = "After Discount";
            label35.TextAlign = ContentAlignment.MiddleLeft;
            // disAmountTxt
            disAmountTxt.Location = new Point(102, 59);
            disAmountTxt.MaxLength = 5;
            disAmountTxt.Name = "disAmountTxt";
            disAmountTxt.ReadOnly = true;
            disAmountTxt.Size = new Size(76, 21);
            disAmountTxt.TabIndex = 453;
            disAmountTxt.Text = "0";
            disAmountTxt.TextAlign = HorizontalAlignment.Center;
            disAmountTxt.Leave += disAmountTxt_Leave;
            // totalDisTxt
            totalDisTxt.Location = new Point(102, 83);
            totalDisTxt.Name = "totalDisTxt";
            totalDisTxt.ReadOnly = true;
            totalDisTxt.Size = new Size(76, 21);
            totalDisTxt.TabIndex = 451;
            totalDisTxt.Text = "0";
            totalDisTxt.TextAlign = HorizontalAlignment.Center;
            // totalTaxtxt
            totalTaxtxt.Location = new Point(102, 106);
            totalTaxtxt.Name = "totalTaxtxt";
            totalTaxtxt.ReadOnly = true;
            totalTaxtxt.Size = new Size(76, 21);
            totalTaxtxt.TabIndex = 446;
            totalTaxtxt.Text = "0";
            totalTaxtxt.TextAlign = HorizontalAlignment.Center;
            // itemsAmTxt
            itemsAmTxt.Location = new Point(102, 12);
            itemsAmTxt.Name = "itemsAmTxt";
            itemsAmTxt.ReadOnly = true;
            itemsAmTxt.Size = new Size(76, 21);
            itemsAmTxt.TabIndex = 444;
            itemsAmTxt.Text = "0";
            itemsAmTxt.TextAlign = HorizontalAlignment.Center;
            // label39
            label39.BackColor = Color.Transparent;
            label39.ImeMode = ImeMode.NoControl;
            label39.Location = new Point(406, 255);
            label39.Name = "label39";
            label39.Size = new Size(43, 18);
            label39.TabIndex = 439;
            label39.Text = "Dis %";
            // itemDisTxt
            itemDisTxt.Location = new Point(451, 252);
            itemDisTxt.Name = "itemDisTxt";
            itemDisTxt.Size = new Size(37, 21);
            itemDisTxt.TabIndex = 438;
            itemDisTxt.Text = "0";
            itemDisTxt.Leave += itemDisTxt_Leave;
            // refreshItemsBtn
            refreshItemsBtn.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            refreshItemsBtn.Location = new Point(6, 370);
            refreshItemsBtn.Name = "refreshItemsBtn";
            refreshItemsBtn.PaintStyle = DevExpress.XtraEditors.Controls.PaintStyles.Light;
            refreshItemsBtn.Size = new Size(33, 42);
            refreshItemsBtn.TabIndex = 417;
            refreshItemsBtn.Click += refreshItemsBtn_Click;
            // gridControlItems
            gridControlItems.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            gridControlItems.Location = new Point(6, 23);
            gridControlItems.MainView = gridViewItems;
            gridControlItems.Name = "gridControlItems";
            gridControlItems.Size = new Size(245, 390);
            gridControlItems.TabIndex = 389;
            gridControlItems.ViewCollection.AddRange(new BaseView[] { gridViewItems });
            // gridViewItems
            gridViewItems.GridControl = gridControlItems;
            gridViewItems.Name = "gridViewItems";
            gridViewItems.OptionsFind.AlwaysVisible = true;
            gridViewItems.OptionsView.ColumnAutoWidth = false;
            gridViewItems.FocusedRowChanged += gridViewItems_FocusedRowChanged;
            gridViewItems.ColumnFilterChanged += gridViewItems_ColumnFilterChanged;
            gridViewItems.DoubleClick += gridViewItems_DoubleClick;
            // basicPriceLbl
            basicPriceLbl.BackColor = Color.Transparent;
            basicPriceLbl.Font = new Font("Tahoma", 8.25f);
            basicPriceLbl.ImeMode = ImeMode.NoControl;
            basicPriceLbl.Location = new Point(420, 231);
            basicPriceLbl.Name = "basicPriceLbl";
            basicPriceLbl.Size = new Size(48, 23);
            basicPriceLbl.TabIndex = 409;
            basicPriceLbl.Text = "0.00";
            basicPriceLbl.TextAlign = ContentAlignment.MiddleCenter;
            // label37
            label37.BackColor = Color.Transparent;
            label37.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label37.ImeMode = ImeMode.NoControl;
            label37.Location = new Point(257, 307);
            label37.Name = "label37";
            label37.Size = new Size(88, 23);
            label37.TabIndex = 421;
            label37.Text = "Price2";
            // label31
            label31.BackColor = Color.Transparent;
            label31.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label31.ImeMode = ImeMode.NoControl;
            label31.Location = new Point(257, 284);
            label31.Name = "label31";
            label31.Size = new Size(88, 23);
            label31.TabIndex = 419;
            label31.Text = "Price1";
            // groupBox4
            groupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            groupBox4.Controls.Add(label39);
            groupBox4.Controls.Add(itemDisTxt);
            groupBox4.Controls.Add(refreshItemsBtn);
            groupBox4.Controls.Add(gridControlItems);
            groupBox4.Controls.Add(basicPriceLbl);
            groupBox4.Controls.Add(label37);
            groupBox4.Controls.Add(label31);
            groupBox4.Controls.Add(label30);
            groupBox4.Controls.Add(label12);
            groupBox4.Controls.Add(label22);
            groupBox4.Controls.Add(label23);
            groupBox4.Controls.Add(label24);
            groupBox4.Controls.Add(label25);
            groupBox4.Controls.Add(label21);
            groupBox4.Controls.Add(label19);
            groupBox4.Controls.Add(label20);
            groupBox4.Controls.Add(price2Txt);
            groupBox4.Controls.Add(price1Txt);
            groupBox4.Controls.Add(itemColorTxt);
            groupBox4.Controls.Add(itemSizeTxt);
            groupBox4.Controls.Add(addToInvBtn);
            groupBox4.Controls.Add(onHandLbl);
            groupBox4.Controls.Add(label18);
            groupBox4.Controls.Add(packCombo);
            groupBox4.Controls.Add(stockPlaceCombo);
            groupBox4.Controls.Add(outPriceTxt);
            groupBox4.Controls.Add(outQtyTxt);
            groupBox4.Controls.Add(itemNameTxt);
            groupBox4.Controls.Add(itemCodeTxt);
            groupBox4.Controls.Add(itemSerialTxt);
            groupBox4.Location = new Point(6, 271);
            groupBox4.Name = "groupBox4";
            groupBox4.Size = new Size(496, 418);
            groupBox4.TabIndex = 471;
            groupBox4.TabStop = false;
            groupBox4.Text = "Products Info";
            // label30
            label30.BackColor = Color.Transparent;
            label30.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label30.ImeMode = ImeMode.NoControl;
            label30.Location = new Point(257, 159);
            label30.Name = "label30";
            label30.Size = new Size(92, 23);
            label30.TabIndex = 416;
            label30.Text = "Item Color";
            label30.TextAlign = ContentAlignment.MiddleLeft;
            // label12
            label12.BackColor = Color.Transparent;
            label12.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label12.ImeMode = ImeMode.NoControl;
            label12.Location = new Point(257, 136);
            label12.Name = "label12";
            label12.Size = new Size(92, 23);
            label12.TabIndex = 414;
            label12.Text = "Item Size";
            label12.TextAlign = ContentAlignment.MiddleLeft;
            // label22
            label22.BackColor = Color.Transparent;
            label22.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label22.ImeMode = ImeMode.NoControl;
            label22.Location = new Point(257, 253);
            label22.Name = "label22";
            label22.Size = new Size(92, 23);
            label22.TabIndex = 406;
            label22.Text = "Price";
            label22.TextAlign = ContentAlignment.MiddleLeft;
            // label23
            label23.BackColor = Color.Transparent;
            label23.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label23.ImeMode = ImeMode.NoControl;
            label23.Location = new Point(257, 229);
            label23.Name = "label23";
            label23.Size = new Size(92, 23);
            label23.TabIndex = 405;
            label23.Text = "Qty";
            label23.TextAlign = ContentAlignment.MiddleLeft;
            // label24
            label24.BackColor = Color.Transparent;
            label24.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label24.ImeMode = ImeMode.NoControl;
            label24.Location = new Point(257, 206);
            label24.Name = "label24";
            label24.Size = new Size(92, 23);
            label24.TabIndex = 404;
            label24.Text = "Store Place";
            label24.TextAlign = ContentAlignment.MiddleLeft;
            // label25
            label25.BackColor = Color.Transparent;
            label25.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label25.ImeMode = ImeMode.NoControl;
            label25.Location = new Point(257, 183);
            label25.Name = "label25";
            label25.Size = new Size(92, 23);
            label25.TabIndex = 403;
            label25.Text = "Item Package";
            label25.TextAlign = ContentAlignment.MiddleLeft;
            // label21
            label21.BackColor = Color.Transparent;
            label21.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label21.ImeMode = ImeMode.NoControl;
            label21.Location = new Point(257, 66);
            label21.Name = "label21";
            label21.Size = new Size(92, 23);
            label21.TabIndex = 390;
            label21.Text = "Item Name";
            label21.TextAlign = ContentAlignment.MiddleLeft;
            // label19
            label19.BackColor = Color.Transparent;
            label19.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label19.ImeMode = ImeMode.NoControl;
            label19.Location = new Point(257, 112);
            label19.Name = "label19";
            label19.Size = new Size(92, 23);
            label19.TabIndex = 394;
            label19.Text = "Item Serial";
            label19.TextAlign = ContentAlignment.MiddleLeft;
            // label20
            label20.BackColor = Color.Transparent;
            label20.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            label20.ImeMode = ImeMode.NoControl;
            label20.Location = new Point(257, 89);
            label20.Name = "label20";
            label20.Size = new Size(92, 23);
            label20.TabIndex = 392;
            label20.Text = "Item Code";
            label20.TextAlign = ContentAlignment.MiddleLeft;
            // price2Txt
            price2Txt.Location = new Point(351, 309);
            price2Txt.Name = "price2Txt";
            price2Txt.Size = new Size(51, 21);
            price2Txt.TabIndex = 401;
            price2Txt.Text = "0";
            // price1Txt
            price1Txt.Location = new Point(351, 286);
            price1Txt.Name = "price1Txt";
            price1Txt.Size = new Size(51, 21);
            price1Txt.TabIndex = 400;
            price1Txt.Text = "0";
            // itemColorTxt
            itemColorTxt.Location = new Point(351, 159);
            itemColorTxt.Name = "itemColorTxt";
            itemColorTxt.Size = new Size(137, 21);
            itemColorTxt.TabIndex = 395;
            itemColorTxt.Text = "NoColor";
            itemColorTxt.TextAlign = HorizontalAlignment.Center;
            // itemSizeTxt
            itemSizeTxt.Location = new Point(351, 136);
            itemSizeTxt.Name = "itemSizeTxt";
            itemSizeTxt.Size = new Size(137, 21);
            itemSizeTxt.TabIndex = 394;
            itemSizeTxt.Text = "NoSize";
            itemSizeTxt.TextAlign = HorizontalAlignment.Center;
            // addToInvBtn
            addToInvBtn.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            addToInvBtn.Appearance.Options.UseFont = true;
            addToInvBtn.ImageOptions.ImageToTextAlignment = ImageAlignToText.LeftCenter;
            addToInvBtn.Location = new Point(260, 20);
            addToInvBtn.Name = "addToInvBtn";
            addToInvBtn.Size = new Size(228, 42);
            addToInvBtn.TabIndex = 412;
            addToInvBtn.Text = "Add To Invoice";
            addToInvBtn.Click += addToInvBtn_Click;
            // onHandLbl
            onHandLbl.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            onHandLbl.BackColor = Color.Transparent;
            onHandLbl.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            onHandLbl.ForeColor = Color.FromArgb(192, 0, 0);
            onHandLbl.ImeMode = ImeMode.NoControl;
            onHandLbl.Location = new Point(343, 390);
            onHandLbl.Name = "onHandLbl";
            onHandLbl.Size = new Size(71, 23);
            onHandLbl.TabIndex = 408;
            onHandLbl.Text = "0.00";
            onHandLbl.TextAlign = ContentAlignment.MiddleCenter;
            // label18
            label18.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            label18.BackColor = Color.Transparent;
            label18.Font = new Font("Tahoma", 12f, FontStyle.Bold);
            label18.ImeMode = ImeMode.NoControl;
            label18.Location = new Point(257, 390);
            label18.Name = "label18";
            label18.Size = new Size(92, 23);
            label18.TabIndex = 407;
            label18.Text = "On Hand";
            label18.TextAlign = ContentAlignment.MiddleLeft;
            // packCombo
            packCombo.AutoCompleteMode = AutoCompleteMode.Append;
            packCombo.AutoCompleteSource = AutoCompleteSource.ListItems;
            packCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            packCombo.FormattingEnabled = true;
            packCombo.Location = new Point(351, 183);
            packCombo.Name = "packCombo";
            packCombo.Size = new Size(102, 21);
            packCombo.TabIndex = 396;
            packCombo.SelectedIndexChanged += packCombo_SelectedIndexChanged;
            // stockPlaceCombo
            stockPlaceCombo.AutoCompleteMode = AutoCompleteMode.SuggestAppend;
            stockPlaceCombo.AutoCompleteSource = AutoCompleteSource.ListItems;
            stockPlaceCombo.DropDownStyle = ComboBoxStyle.DropDownList;
            stockPlaceCombo.FormattingEnabled = true;
            stockPlaceCombo.Location = new Point(351, 207);
            stockPlaceCombo.Name = "stockPlaceCombo";
            stockPlaceCombo.Size = new Size(102, 21);
            stockPlaceCombo.TabIndex = 397;
            stockPlaceCombo.SelectedIndexChanged += stockPlaceCombo_SelectedIndexChanged;
            // outPriceTxt
            outPriceTxt.Location = new Point(351, 255);
            outPriceTxt.Name = "outPriceTxt";
            outPriceTxt.Size = new Size(51, 21);
            outPriceTxt.TabIndex = 399;
            outPriceTxt.Text = "0";
            outPriceTxt.TextAlign = HorizontalAlignment.Center;
            outPriceTxt.Leave += outPriceTxt_Leave;
            // outQtyTxt
            outQtyTxt.Location = new Point(351, 231);
            outQtyTxt.Name = "outQtyTxt";
            outQtyTxt.Size = new Size(51, 21);
            outQtyTxt.TabIndex = 398;
            outQtyTxt.Text = "1";
            outQtyTxt.TextAlign = HorizontalAlignment.Center;
            outQtyTxt.Leave += outQtyTxt_Leave;
            // itemNameTxt
            itemNameTxt.Location = new Point(351, 66);
            itemNameTxt.Name = "itemNameTxt";
            itemNameTxt.ReadOnly = true;
            itemNameTxt.Size = new Size(137, 21);
            itemNameTxt.TabIndex = 389;
            itemNameTxt.TextAlign = HorizontalAlignment.Center;
            // itemCodeTxt
            itemCodeTxt.Location = new Point(351, 89);
            itemCodeTxt.Name = "itemCodeTxt";
            itemCodeTxt.ReadOnly = true;
            itemCodeTxt.Size = new Size(137, 21);
            itemCodeTxt.TabIndex = 391;
            itemCodeTxt.TextAlign = HorizontalAlignment.Center;
            // itemSerialTxt
            itemSerialTxt.Location = new Point(351, 112);
            itemSerialTxt.Name = "itemSerialTxt";
            itemSerialTxt.Size = new Size(137, 21);
            itemSerialTxt.TabIndex = 393;
            itemSerialTxt.Text = "NoSerial";
            itemSerialTxt.TextAlign = HorizontalAlignment.Center;
            // groupBox1
            groupBox1.Controls.Add(label5);
            groupBox1.Controls.Add(label2);
            groupBox1.Controls.Add(label1);
            groupBox1.Controls.Add(label11);
            groupBox1.Controls.Add(taxChBox);
            groupBox1.Controls.Add(invDateTxt);
            groupBox1.Controls.Add(sysInvNoTxt);
            groupBox1.Controls.Add(taxInvNoTxt);
            groupBox1.Location = new Point(507, 3);
            groupBox1.Name = "groupBox1";
            groupBox1.Size = new Size(214, 133);
            groupBox1.TabIndex = 467;
            groupBox1.TabStop = false;
            groupBox1.Text = "Invoices Info";
            // label27
            label27.AutoSize = true;
            label27.ImeMode = ImeMode.NoControl;
            label27.Location = new Point(12, 73);
            label27.Name = "label27";
            label27.Size = new Size(20, 13);
            label27.TabIndex = 4;
            label27.Text = "A4";
            // label26
            label26.AutoSize = true;
            label26.ImeMode = ImeMode.NoControl;
            label26.Location = new Point(2, 109);
            label26.Name = "label26";
            label26.Size = new Size(43, 13);
            label26.TabIndex = 3;
            label26.Text = "Receipt";
            // invCommentTxt
            invCommentTxt.Anchor = AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            invCommentTxt.Location = new Point(517, 711);
            invCommentTxt.Name = "invCommentTxt";
            invCommentTxt.Size = new Size(859, 21);
            invCommentTxt.TabIndex = 473;
            invCommentTxt.TextAlign = HorizontalAlignment.Center;
            // saveSameInvBtn
            saveSameInvBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            saveSameInvBtn.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            saveSameInvBtn.Appearance.Options.UseFont = true;
            saveSameInvBtn.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            saveSameInvBtn.Location = new Point(1203, 8);
            saveSameInvBtn.Name = "saveSameInvBtn";
            saveSameInvBtn.Size = new Size(89, 58);
            saveSameInvBtn.TabIndex = 477;
            saveSameInvBtn.Text = "Same Invoice";
            saveSameInvBtn.Click += saveSameInvBtn_Click;
            // saveInvBtn
            saveInvBtn.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            saveInvBtn.Appearance.Font = new Font("Tahoma", 8.25f, FontStyle.Bold);
            saveInvBtn.Appearance.Options.UseFont = true;
            saveInvBtn.ImageOptions.ImageToTextAlignment = ImageAlignToText.TopCenter;
            saveInvBtn.Location = new Point(1203, 78);
            saveInvBtn.Name = "saveInvBtn";
            saveInvBtn.Size = new Size(89, 58);
            saveInvBtn.TabIndex = 474;
            saveInvBtn.Text = "Save Invoice";
            saveInvBtn.Click += saveInvBtn_Click;
            // groupBox6
            groupBox6.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            groupBox6.Controls.Add(label29);
            groupBox6.Controls.Add(label27);
            groupBox6.Controls.Add(label26);
            groupBox6.Controls.Add(noPrintRadio);
            groupBox6.Controls.Add(printRecRadio);
            groupBox6.Controls.Add(printA4Radio);
            groupBox6.Location = new Point(1144, 3);
            groupBox6.Name = "groupBox6";
            groupBox6.Size = new Size(44, 133);
            groupBox6.TabIndex = 476;
            groupBox6.TabStop = false;
            groupBox6.Text = "Print";
            // label29
            label29.AutoSize = true;
            label29.ImeMode = ImeMode.NoControl;
            label29.Location = new Point(12, 34);
            label29.Name = "label29";
            label29.Size = new Size(20, 13);
            label29.TabIndex = 5;
            label29.Text = "No";
            // noPrintRadio
            noPrintRadio.AutoSize = true;
            noPrintRadio.Checked = true;
            noPrintRadio.ImeMode = ImeMode.NoControl;
            noPrintRadio.Location = new Point(15, 18);
            noPrintRadio.Name = "noPrintRadio";
            noPrintRadio.Size = new Size(14, 13);
            noPrintRadio.TabIndex = 2;
            noPrintRadio.TabStop = true;
            noPrintRadio.UseVisualStyleBackColor = true;
            // printRecRadio
            printRecRadio.AutoSize = true;
            printRecRadio.ImeMode = ImeMode.NoControl;
            printRecRadio.Location = new Point(15, 93);
            printRecRadio.Name = "printRecRadio";
            printRecRadio.Size = new Size(14, 13);
            printRecRadio.TabIndex = 1;
            printRecRadio.UseVisualStyleBackColor = true;
            // printA4Radio
            printA4Radio.AutoSize = true;
            printA4Radio.ImeMode = ImeMode.NoControl;
            printA4Radio.Location = new Point(15, 55);
            printA4Radio.Name = "printA4Radio";
            printA4Radio.Size = new Size(14, 13);
            printA4Radio.TabIndex = 0;
            printA4Radio.UseVisualStyleBackColor = true;
            // UcReceiving
            AutoScaleDimensions = new SizeF(6f, 13f);
            AutoScaleMode = AutoScaleMode.Font;
            AutoScroll = true;
            Controls.Add(label17);
            Controls.Add(groupBox2);
            Controls.Add(groupBox3);
            Controls.Add(gridControlInvoice);
            Controls.Add(groupBox5);
            Controls.Add(groupBox4);
            Controls.Add(groupBox1);
            Controls.Add(invCommentTxt);
            Controls.Add(saveSameInvBtn);
            Controls.Add(saveInvBtn);
            Controls.Add(groupBox6);
            Margin = new Padding(3, 2, 3, 2);
            Name = "UcReceiving";
            Size = new Size(1298, 696);
            Load += UcReceiving_Load;
            KeyDown += UcReceiving_KeyDown;
            groupBox2.ResumeLayout(false);
            groupBox2.PerformLayout();
            groupBox3.ResumeLayout(false);
            groupBox3.PerformLayout();
            ((ISupportInitialize)gridControlSup).EndInit();
            ((ISupportInitialize)gridViewSup).EndInit();
            ((ISupportInitialize)gridControlInvoice).EndInit();
            ((ISupportInitialize)dataTableOfInv2BindingSource).EndInit();
            ((ISupportInitialize)dataSetRcvSell).EndInit();
            ((ISupportInitialize)gridViewInvoice).EndInit();
            ((ISupportInitialize)dataTableOfInv2DataTableBindingSource).EndInit();
            groupBox5.ResumeLayout(false);
            groupBox5.PerformLayout();
            ((ISupportInitialize)gridControlItems).EndInit();
            ((ISupportInitialize)gridViewItems).EndInit();
            groupBox4.ResumeLayout(false);
            groupBox4.PerformLayout();
            groupBox1.ResumeLayout(false);
            groupBox1.PerformLayout();
            groupBox6.ResumeLayout(false);
            groupBox6.PerformLayout();
            ((ISupportInitialize)dataTableOfInvDataTableBindingSource).EndInit();
            ResumeLayout(false);
            PerformLayout();
        }
    }
}
