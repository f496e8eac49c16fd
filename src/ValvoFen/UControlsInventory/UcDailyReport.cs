/*
 * Builds a date-range report of item lines and of entries on accounts of type MonySave, shows it
 * in two grids and hands it to a print form. The Show button runs ShowItemsReport, which merges
 * sales lines and purchase lines into SellingReportTbl of ds_Items, and then ShowPaymentsReport,
 * which merges Getting, Payment and Expenses lines into PLReportTbl of ds_Payments; each grid is
 * bound to its table. Both methods take the range from DateParameters and copy query rows into the
 * typed tables by column position, tagging each row with a numeric code and a label for its
 * source. Department, item and shop filters come from controls filled on load.
 */
using ValvoFen.ClassesFdr;
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;

namespace ValvoFen.UControlsInventory
{
    public partial class UcDailyReport : DevExpress.XtraEditors.XtraUserControl
    {
        public UcDailyReport()
        {
            InitializeComponent();
        }
        /// <summary>
        /// Runs every query here; dataget is called with "get" to return a DataTable and with a
        /// column index to return a single value that is compared or converted as a string.
        /// </summary>
        DBClass DBObject = new DBClass();
        decimal MonyOnSave, oldAmount, reportCurrValue;
        /// <summary>
        /// Query pieces kept as fields, so searchingGroup and searchingRef keep their previous
        /// values if neither radio is checked; each ifAll string is empty when its All box is
        /// checked and otherwise holds an AND clause appended to a WHERE.
        /// </summary>
        string Qry, packageSerialOut, packageSerialIn, reportCurr, searchingGroup, searchingRef, ifAllDepQry,
               ifAllShopsQryIn, ifAllShopsQryOut;
        /// <summary>
        /// Two instances of the same typed dataset: the items report fills only SellingReportTbl of
        /// ds_Items and the payments report only PLReportTbl of ds_Payments, and each instance is
        /// what its print button passes on.
        /// </summary>
        DataSetDailyReport ds_Items = new DataSetDailyReport();
        DataSetDailyReport ds_Payments = new DataSetDailyReport();
        DataTable dt_Items, dt_Payments, saveMonyTbl;
        /// <summary>
        /// Multiplier for purchase Price and Total: 1 keeps them, 0 turns both into 0.
        /// </summary>
        int showBasicParameter = default(int);

        private void UcDailyReport_Load(object sender, EventArgs e)
        {
            // Each combo shows and returns the same column, so its Text is the value later quoted
            // into the filters.
            depCombo.DataSource = DBObject.dataget("Select Dep From Products_Dep", "get");
            depCombo.ValueMember = "Dep";
            depCombo.DisplayMember = "Dep";
            shopsCombo.DataSource = DBObject.dataget("Select places From Stock_Places", "get");
            shopsCombo.DisplayMember = "places";
            shopsCombo.ValueMember = "places";

            // Only the exact string "True" grants the multiplier 1; any other value, including
            // "true", zeroes purchase amounts.
            if (UsersPermClass.ShowBPricePerm == "True")
            {
                showBasicParameter = 1;
            }
            else
            {
                showBasicParameter = 0;
            }

            // Both ends start at the system date, so the default report covers a single day.
            fromTxt.Value = GeneralVarClass.sysDate;
            toTxt.Value = GeneralVarClass.sysDate;

            // In POS mode the pickers stay disabled, so the range stays fixed at the system date;
            // otherwise the user may change both ends.
            if (FeturesClass.OfficeOrPOS == "POS")
            {
                fromTxt.Enabled = false;
                toTxt.Enabled = false;
            }
            else
            {
                fromTxt.Enabled = true;
                toTxt.Enabled = true;
            }
        }

        // The report's From and To dates, for the @From and @To of each of its queries.
        SqlParameter[] DateParameters()
        {
            // Reads the pickers' Text rather than Value; with the Short format that text carries
            // no time, so both parameters fall at midnight of the shown days. A new array per call
            // keeps queries from sharing SqlParameter objects, which ADO.NET allows in only one
            // parameter collection at a time.
            return new[] { new SqlParameter("@From", Convert.ToDateTime(fromTxt.Text)), new SqlParameter("@To", Convert.ToDateTime(toTxt.Text)) };
        }

        /// <summary>
        /// Rebuilds SellingReportTbl from sales lines first and purchase lines second. extraQry1 is
        /// appended inside the sales WHERE and extraQry2 inside the purchase WHERE, just before the
        /// closing parenthesis, so each must begin with AND or be empty.
        /// </summary>
        private void ShowItemsReport(string extraQry1, string extraQry2, string extraQry3)
        {
            // Items Report
            dt_Items = new DataTable();
            MonyOnSave = 0;
            // Clearing first makes repeated Show clicks replace the rows instead of appending, and
            // the rowIndex arithmetic below assumes the table starts empty.
            ds_Items.Tables["SellingReportTbl"].Clear();

            if (depRadio.Checked == true)
            {
                searchingGroup = "Products.dep_name";
                // Single quotes are doubled so a name such as Men's Wear stays one SQL string
                // literal.
                searchingRef = depCombo.Text.Replace("'", "''");
            }
            else if (itemRadio.Checked == true)
            {
                searchingGroup = "Products.item_name";
                searchingRef = itemNameTxt.Text.Replace("'", "''");
            }

            if (allChBox.Checked == true)
            {
                ifAllDepQry = "";
            }
            else
            {
                // For example, with the department radio and "Tools" selected this becomes " AND
                // (Products.dep_name = 'Tools') ".
                ifAllDepQry = " AND (" + searchingGroup + " = '" + searchingRef + "') ";
            }

            if (allChBox2.Checked == true)
            {
                ifAllShopsQryOut = "";
                ifAllShopsQryIn = "";
            }
            else
            {
                // Two forms are needed because the sales query reads the shop from JV_CST_Details
                // and the purchase query from JV_Sup_Details.
                ifAllShopsQryOut = " AND (JV_CST_Details.Stock_Place = '" + shopsCombo.Text.Replace("'", "''") + "') ";
                ifAllShopsQryIn = " AND (JV_Sup_Details.Stock_Place = '" + shopsCombo.Text.Replace("'", "''") + "') ";
            }

            // When the BarCode setting is "Yes" the Package column shows each line's piece serial;
            // any other value shows the package name.
            if (DBObject.dataget("Select BarCode from ShownFetures", 0) == "Yes")
            {
                packageSerialOut = "JV_CST_Details.PieceSerial"; packageSerialIn = "JV_Sup_Details.PieceSerial";
            }
            else { packageSerialOut = "Product_Packages.Package_Name"; packageSerialIn = "Product_Packages.Package_Name"; }
            // Sales lines in the range with non-zero quantity, excluding the item named 'None'.
            // Price is the discounted line amount rounded to two places times the negated dep_ind
            // minus cred_ind, and Total is negated too; e.g. Pack_Price 10, Pack_QTY 3 and dis 0
            // give 30.00, and with dep_ind 0 and cred_ind 1 the factor is (0-1)*-1 = 1. The copy
            // below depends on the column order: InvNo, Contact, Item, Package, QTY, Price, Total,
            // date, StockPlace, AddUser, Sheft, Curr, CurrValue, Sales_Name, Masseur_Name.
            Qry = "SELECT JV_Customers.JV_Num AS [InvNo], Customers.customer_name As [Contact], " +
                "Products.item_name AS [Item], " + packageSerialOut + " AS [Package], JV_CST_Details.Pack_QTY As [QTY], " +
                "(CONVERT([decimal](14,2),([Pack_Price]*[Pack_QTY])*(((100)-[dis])/(100)))*(([dep_ind]-[cred_ind]) * -1)) AS [Price], ((AmountEGP + Tax_Value - CIP_Value + Service_Amount) * -1) AS " +
                "[Total], JV_Customers.PostedDate AS " +
                "[date], JV_CST_Details.Stock_Place AS [StockPlace], JV_Customers.AddUser, JV_Customers.Sheft, " +
                "JV_CST_Details.Curr, JV_CST_Details.CurrValue, JV_Customers.Sales_Name, JV_Customers.Masseur_Name FROM (" +
                "Products inner join Product_Packages ON Products.item_code = Product_Packages.Item_Code) INNER JOIN " +
                "((Customers INNER JOIN JV_Customers ON Customers.customer_name = JV_Customers.Customer_Name) INNER JOIN " +
                "JV_CST_Details ON JV_Customers.JV_Num = JV_CST_Details.JV_Num) ON Product_Packages.Pack_ID = " +
                "JV_CST_Details.Prod_Pack_ID WHERE (Products.item_name != 'None' AND (JV_Customers.PostedDate)>= @From " +
                " And (JV_Customers.PostedDate)<= @To AND (JV_CST_Details.Pack_QTY != 0) " + ifAllDepQry + ifAllShopsQryOut + extraQry1 + ")";
            dt_Items = DBObject.dataget(Qry, "get", DateParameters());

            // Shared by both loops; starting at -1 makes the first added row index 0.
            int rowIndex = -1;
            for (int i = 0; i <= dt_Items.Rows.Count - 1; i++)
            {
                ds_Items.Tables["SellingReportTbl"].Rows.Add();
                rowIndex = i;

                // Copies source columns 0 to 9 by position; a cell whose assignment throws is left
                // empty rather than stopping the report.
                for (int j = 0; j <= 9; j++)
                {
                    try { ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][j] = dt_Items.Rows[i][j]; } catch { }
                }

                // Column 9 received AddUser from the copy and is overwritten with the source code
                // 0 for sales, and column 10 with its label, so AddUser and the later fields land
                // one slot further on, in columns 11 to 16.
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][9] = "0";
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][10] = "Selling";
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][11] = dt_Items.Rows[i][9];
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][12] = dt_Items.Rows[i][10];
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][13] = dt_Items.Rows[i][11];
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][14] = dt_Items.Rows[i][12];
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][15] = dt_Items.Rows[i][13];
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][16] = dt_Items.Rows[i][14];
            }
            // First of six steps: two here, four in ShowPaymentsReport.
            progressBar1.PerformStep();

            // Purchase lines under the same filters, but Price and Total keep the sign of dep_ind
            // minus cred_ind without negation. Here column 9 is AddUser, 10 is JV_Num, 11 Curr and
            // 12 CurrValue; there is no salesperson or masseur, so columns 15 and 16 stay empty.
            Qry = "SELECT JV_Suppliers.JV_Num AS [InvNo], Suppliers.supplier_name As [Contact], " +
                  "Products.item_name AS [Item], " + packageSerialIn + " AS [Package], JV_Sup_Details.Pack_QTY As [QTY], " +
                  "(CONVERT([decimal](14,2),([Pack_Price]*[Pack_QTY])*(((100)-[dis])/(100)))*(([dep_ind]-[cred_ind])))AS " +
                  "[Price], ((AmountEGP + Tax_Value - CIP_Value)) AS [Total], JV_Suppliers.PostedDate AS[date], JV_Sup_Details.Stock_Place AS" +
                  "[StockPlace], JV_Suppliers.AddUser, JV_Suppliers.JV_Num, JV_Sup_Details.Curr, JV_Sup_Details.CurrValue FROM (" +
                  "Products inner join Product_Packages ON Products.item_code = Product_Packages.Item_Code) INNER JOIN " +
                  "((Suppliers INNER JOIN JV_Suppliers ON Suppliers.supplier_name = JV_Suppliers.Supplier_Name) INNER JOIN" +
                  " JV_Sup_Details ON JV_Suppliers.JV_Num = JV_Sup_Details.JV_Num) ON Product_Packages.Pack_ID = JV_Sup_Details.Prod_Pack_ID WHERE (" +
                  "Products.item_name != 'None' AND (JV_Suppliers.PostedDate)>= @From " +
                  " And (JV_Suppliers.PostedDate)<= @To AND (JV_Sup_Details.Pack_QTY != 0) " + ifAllDepQry + ifAllShopsQryIn + extraQry2 + ")";
            dt_Items = DBObject.dataget(Qry, "get", DateParameters());

            for (int i = 0; i <= dt_Items.Rows.Count - 1; i++)
            {
                ds_Items.Tables["SellingReportTbl"].Rows.Add();
                // Continues after the sales rows; with no sales rows it goes from -1 to 0.
                rowIndex++;

                for (int j = 0; j <= 9; j++)
                {
                    try { ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][j] = dt_Items.Rows[i][j]; } catch { }
                }

                // Applies the permission multiplier, e.g. a Price of 45.50 becomes 0 when
                // showBasicParameter is 0.
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][5] = Convert.ToDecimal(dt_Items.Rows[i][5]) * showBasicParameter;
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][6] = Convert.ToDecimal(dt_Items.Rows[i][6]) * showBasicParameter;
                // Source code 1 for purchases; column 12 gets "0" because this query has no Sheft,
                // and JV_Num at source column 10 is not copied.
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][9] = "1";
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][10] = "Purchasing";
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][11] = dt_Items.Rows[i][9];
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][12] = "0";
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][13] = dt_Items.Rows[i][11];
                ds_Items.Tables["SellingReportTbl"].Rows[rowIndex][14] = dt_Items.Rows[i][12];
            }
            progressBar1.PerformStep();
            // Binds the grid straight to this table in place of the designer's binding source; the
            // grid's group sums of Total and QTY then add sales and purchase rows with their
            // signs.
            gridControlSelling.DataSource = ds_Items.Tables["SellingReportTbl"];
        }

        /// <summary>
        /// Rebuilds PLReportTbl from three queries over MonySave account lines, tagged Getting 1,
        /// Payment 2 and Expenses 3, appended in that order with a shared rowIndex; each query
        /// sorts by PostedDate, so dates are in order only within each block.
        /// </summary>
        private void ShowPaymentsReport()
        {
            // Both reads run the same query, taking Curr from column 0 and Value from column 1;
            // the pair fills columns 17 and 18 of every row.
            Qry = "Select Curr, Value From CurrenciesTbl Where Report = 'True'";
            reportCurr = DBObject.dataget(Qry, 0);
            reportCurrValue = Convert.ToDecimal(DBObject.dataget(Qry, 1));

            // Payments Report
            dt_Payments = new DataTable();
            ds_Payments.Tables["PLReportTbl"].Clear();

            //Getting
            Qry = "SELECT  JV_Customers.JV_Num AS [InvNo], JV_Customers.Customer_Name AS [Contact], JV_Customers.Comment AS [Item], " +
                "(CONVERT([decimal](14,2),([Pack_Price]*[Pack_QTY])*(((100)-[dis])/(100)))*(([dep_ind]-[cred_ind]))) AS " +
                "[Price], (CONVERT([decimal](14,2),(AmountEGP + Tax_Value - CIP_Value + Service_Amount))) AS" +
                "[Total], JV_Customers.PostedDate AS[Date], Accounts_Items.Account_Name AS [MonySave], JV_Customers.AddUser ," +
                "JV_CST_Details.Curr, JV_CST_Details.CurrValue, JV_Customers.Sales_Name, JV_Customers.Masseur_Name, JV_Customers.Sheft " +
                "FROM (JV_Customers inner join JV_CST_Details ON JV_Customers.JV_Num = JV_CST_Details.JV_Num) inner join Accounts_Items" +
                " ON JV_CST_Details.Acc_Code = Accounts_Items.Account_ID where Accounts_Items.Acc_Type = 'MonySave' " +
                "AND JV_Customers.JournalType != '05' AND ((Not(JV_CST_Details.AmountEGP)=0) AND (((JV_Customers.PostedDate)>= @From " +
                " And (JV_Customers.PostedDate)<= @To))) ORDER BY JV_Customers.PostedDate";

            // Getting: customer lines on MonySave accounts with non-zero AmountEGP whose
            // JournalType is not '05'. Price keeps the sign of dep_ind minus cred_ind, and Total
            // is AmountEGP + Tax_Value - CIP_Value + Service_Amount, e.g. 100 + 14 - 0 + 10 =
            // 124.00.
            dt_Payments = DBObject.dataget(Qry, "get", DateParameters());

            int rowIndex = -1;
            for (int i = 0; i <= dt_Payments.Rows.Count - 1; i++)
            {
                rowIndex = i;
                ds_Payments.Tables["PLReportTbl"].Rows.Add();

                // All cells of a row share one try, so a throwing assignment leaves the rest of
                // that row unset while the added row stays in the table.
                try
                {
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][0] = dt_Payments.Rows[i][0];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][1] = dt_Payments.Rows[i][1];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][2] = dt_Payments.Rows[i][2];
                    // Money rows have no package, so Package is blank and QTY is "1"; column 19
                    // takes Sheft, the query's last column.
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][3] = "";
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][4] = "1";
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][5] = dt_Payments.Rows[i][3];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][6] = dt_Payments.Rows[i][4];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][7] = dt_Payments.Rows[i][5];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][8] = dt_Payments.Rows[i][6];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][9] = "1";
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][10] = "Getting";
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][11] = "0";
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][12] = dt_Payments.Rows[i][7];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][13] = dt_Payments.Rows[i][8];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][14] = dt_Payments.Rows[i][9];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][15] = dt_Payments.Rows[i][10];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][16] = dt_Payments.Rows[i][11];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][17] = reportCurr;
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][18] = reportCurrValue;
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][19] = dt_Payments.Rows[i][12];
                }
                catch { }

            }
            // Third progress step.
            progressBar1.PerformStep();
            // Paying
            Qry = "SELECT  JV_Suppliers.JV_Num AS [InvNo], JV_Suppliers.Supplier_Name AS [Contact], JV_Sup_Details.Description AS [Item], " +
                "(CONVERT([decimal](14,2),([Pack_Price]*[Pack_QTY])*(((100)-[dis])/(100)))*(([dep_ind]-[cred_ind]) * -1))AS " +
                "[Price], (CONVERT([decimal](14,2),((AmountEGP + Tax_Value - CIP_Value) * -1))) AS" +
                "[Total], JV_Suppliers.PostedDate AS[Date], Accounts_Items.Account_Name AS[MonySave], JV_Suppliers.AddUser, " +
                "JV_Sup_Details.Curr, JV_Sup_Details.CurrValue FROM(JV_Suppliers inner join JV_Sup_Details ON JV_Suppliers.JV_Num = JV_Sup_Details.JV_Num) inner join Accounts_Items" +
                " ON JV_Sup_Details.Acc_Code = Accounts_Items.Account_ID where Accounts_Items.Acc_Type = 'MonySave' " +
                "AND JV_Suppliers.JournalType != '05' AND ((Not(JV_Sup_Details.AmountEGP)=0) AND (((JV_Suppliers.PostedDate)>= @From " +
                " And (JV_Suppliers.PostedDate)<= @To))) ORDER BY JV_Suppliers.PostedDate";

            // Payment: supplier lines under the same filters, with Price and Total negated, e.g.
            // AmountEGP 200, Tax_Value 0 and CIP_Value 0 give a Total of -200.00. The query
            // returns ten columns, so columns 15 and 16 stay empty and 19 gets a fixed "1".
            dt_Payments = DBObject.dataget(Qry, "get", DateParameters());

            for (int i = 0; i <= dt_Payments.Rows.Count - 1; i++)
            {
                rowIndex++;
                ds_Payments.Tables["PLReportTbl"].Rows.Add();

                try
                {
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][0] = dt_Payments.Rows[i][0];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][1] = dt_Payments.Rows[i][1];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][2] = dt_Payments.Rows[i][2];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][3] = "";
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][4] = "1";
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][5] = dt_Payments.Rows[i][3];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][6] = dt_Payments.Rows[i][4];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][7] = dt_Payments.Rows[i][5];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][8] = dt_Payments.Rows[i][6];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][9] = "2";
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][10] = "Payment";
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][11] = "0";
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][12] = dt_Payments.Rows[i][7];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][13] = dt_Payments.Rows[i][8];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][14] = dt_Payments.Rows[i][9];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][17] = reportCurr;
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][18] = reportCurrValue;
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][19] = "1";
                }
                catch { }

            }
            // Fourth progress step.
            progressBar1.PerformStep();
            // Expenses
            Qry = "SELECT  JV_Customers.JV_Num AS [InvNo], JV_Customers.Customer_Name AS [Contact], JV_CST_Details.Description AS [Item], " +
                "(CONVERT([decimal](14, 2), ([DepitAmount] - [CreditAmount]))) AS " +
                "[Price], " +
                " (CONVERT([decimal](14, 2),(AmountEGP)))" +
                "AS" +
                "[Total], JV_Customers.PostedDate AS[Date], Accounts_Items.Account_Name AS[MonySave], JV_Customers.AddUser , JV_CST_Details.Curr, JV_CST_Details.CurrValue, JV_Customers.Sales_Name, JV_Customers.Masseur_Name FROM" +
                "(JV_Customers inner join JV_CST_Details ON JV_Customers.JV_Num = JV_CST_Details.JV_Num) inner join Accounts_Items" +
                " ON JV_CST_Details.Acc_Code = Accounts_Items.Account_ID where Accounts_Items.Acc_Type = 'MonySave' " +
                "AND JV_Customers.JournalType = '05' AND ((Not(JV_CST_Details.AmountEGP)=0) AND(((JV_Customers.PostedDate)>= @From " +
                " And (JV_Customers.PostedDate)<= @To))) ORDER BY JV_Customers.PostedDate";

            // Expenses: customer lines whose JournalType is '05', the ones the Getting query
            // leaves out; Price is DepitAmount minus CreditAmount and Total is AmountEGP alone,
            // with no tax, service or sign change.
            dt_Payments = DBObject.dataget(Qry, "get", DateParameters());

            for (int i = 0; i <= dt_Payments.Rows.Count - 1; i++)
            {
                rowIndex++;
                ds_Payments.Tables["PLReportTbl"].Rows.Add();

                try
                {
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][0] = dt_Payments.Rows[i][0];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][1] = dt_Payments.Rows[i][1];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][2] = dt_Payments.Rows[i][2];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][3] = "";
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][4] = "1";
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][5] = dt_Payments.Rows[i][3];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][6] = dt_Payments.Rows[i][4];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][7] = dt_Payments.Rows[i][5];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][8] = dt_Payments.Rows[i][6];
                    // Source code 3 for expenses; column 19 stays empty because this query has no
                    // Sheft.
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][9] = "3";
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][10] = "Expenses";
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][11] = "0";
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][12] = dt_Payments.Rows[i][7];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][13] = dt_Payments.Rows[i][8];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][14] = dt_Payments.Rows[i][9];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][15] = dt_Payments.Rows[i][10];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][16] = dt_Payments.Rows[i][11];
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][17] = reportCurr;
                    ds_Payments.Tables["PLReportTbl"].Rows[rowIndex][18] = reportCurrValue;
                }
                catch { }

            }
            // Two steps here bring the count to 6, the Maximum set by the Show button: two in the
            // items report plus four in this one.
            progressBar1.PerformStep();
            progressBar1.PerformStep();

            gridControl1.DataSource = ds_Payments.Tables["PLReportTbl"];
        }

        private void monyStoreCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Re-runs both reports through the Show button's click handler, so the grids refresh
            // with the current filters.
            showBtn.PerformClick();
        }

        /// <summary>
        /// Range 0 to 6 matches the six PerformStep calls across both reports; Value returns to 0
        /// afterwards, so the bar reads empty once the run ends.
        /// </summary>
        private void showBtn_Click(object sender, EventArgs e)
        {
            progressBar1.Visible = true;
            progressBar1.Minimum = 0;
            progressBar1.Maximum = 6;
            progressBar1.Step = 1;
            // Empty extra clauses, so only the radio, All boxes and combos narrow the items
            // report.
            ShowItemsReport("", "", "");
            ShowPaymentsReport();
            progressBar1.Value = 0;
        }

        private void simpleButton1_Click(object sender, EventArgs e)
        {
            // Passes the ds_Items instance with the mode "Items" and the pickers' Value; before
            // any Show its SellingReportTbl is empty.
            DailyReportFrmPrint frmObj = new DailyReportFrmPrint(ds_Items, "Items", fromTxt.Value, toTxt.Value);
            frmObj.Show();
        }

        private void simpleButton2_Click(object sender, EventArgs e)
        {
            // Same print form in "Payment" mode, given ds_Payments whose PLReportTbl the last Show
            // filled.
            DailyReportFrmPrint frmObj = new DailyReportFrmPrint(ds_Payments, "Payment", fromTxt.Value, toTxt.Value);
            frmObj.Show();
        }

        private void gridControlSelling_DoubleClick(object sender, EventArgs e)
        {
            // Copies the Item of the focused row into the item box, or an empty string when no row
            // is focused; the next Show filters on it only if the item radio is selected and the
            // first All box is unchecked.
            itemNameTxt.Text = Convert.ToString(gridViewSelling.GetFocusedRowCellValue("Item"));
        }
    }
}
