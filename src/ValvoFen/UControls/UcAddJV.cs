/*
 * Lets a user build journal vouchers (JVs) line by line, hold them as drafts, post them, and edit
 * or delete posted ones. The working lines live in accDataSet, which is bound to gridControlJV.
 * Lines come from the account grid plus the input fields, from a hold or posted JV loaded by
 * showBtn, or from an Excel sheet. Three radio modes (new, holded, posted) set the visible buttons
 * and which amounts can be edited, and decide whether postBtn inserts a new JV or updates a posted
 * one. Hold writes lines to JV_Hold; post writes a JV header, JV_Details rows and copies
 * attachments into a per-JV folder. Posted JVs are copied to JV_Deleted or JV_Modified before
 * being deleted or changed.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using ValvoFen.ClassesFdr;
using ValvoFen.DataSetsFdr;
using ValvoFen.Properties;
using ValvoFen.ReportsFdr;
using DevExpress.XtraGrid.Views.Grid.ViewInfo;
using DevExpress.XtraEditors.ViewInfo;
using DevExpress.XtraEditors.DXErrorProvider;

namespace ValvoFen.UControls
{
    public partial class UcAddJV : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Every query goes through DBObject: dataget with "get" yields a DataTable for grids and
        /// combos, dataget with 0 yields a single value that callers convert or concatenate, and
        /// saveway runs inserts, updates and deletes with the SqlParameters passed after its first
        /// three arguments.
        /// </summary>
        readonly DBClass DBObject = new DBClass();
        //Getting Values Strings for JVGrid
        private string JVNumber, HoldedJVNumber, newJVQry, saveJVQry, newHoldQry, decrip, comm, remarks, journalType, transaction_Ref, accCode, curr, str, changedDatePeriod, JVStatus;
        /// <summary>
        /// Per-row scratch values shared by the hold, post and update loops, each overwritten for
        /// every row before its query is built; attachFolderPath is set on load, destinationFile by
        /// CopyAttachFile, and attachFileHeader by showBtn.
        /// </summary>
        private string locationName0, attachFile0, hotelName0, travelAg0, insComp0, ref0, destinationFile, attachFolderPath, attachFileHeader;
        /// <summary>
        /// Insert-select statements that copy a posted JV's current rows into the audit tables
        /// before a delete or an update.
        /// </summary>
        private string copyDeletedJVQry, copyUpdatedJVQry;
        //Getting Values Decimals For JVGrid
        private decimal accAmount, currValue, depAmount, credAmount, totalJVAmount;
        private int d_c;

        #region Attaching
        /// <summary>
        /// Lookup tables loaded by refreshAllBtn; each feeds both a form combo and the matching
        /// in-grid repository combo, so both offer the same names.
        /// </summary>
        DataTable LocationsDT = new DataTable();
        DataTable HotelsDT = new DataTable();
        DataTable TravelAgencyDT = new DataTable();
        DataTable InsCompanyDT = new DataTable();
        #endregion Attaching
        /// <summary>
        /// lastClosedDate is refreshed by every CheckSysDateIfClosed call.
        /// </summary>
        private DateTime JVDate, lastClosedDate;
        /// <summary>
        /// Last JV loaded by showBtn, from JV_Hold or from the posted tables; its column order
        /// matches accDataSet for the first 23 columns.
        /// </summary>
        private DataTable HoldedJV;

        /// <summary>
        /// Working lines of the JV on screen, in column order 0 JV_Num, 1 Description, 2 Comment, 3
        /// remarks, 4 JournalType, 5 Transaction_Ref, 6 Period, 7 Acc_Code, 8 DepitAmount, 9
        /// CreditAmount, 10 Curr, 11 CurrValue, 12 AmountEGP, 13 Acc_Name, 14 AddUser, 15 AddDate,
        /// 16 LocationName, 17 HotelName, 18 TravelAgency, 19 InsCompany, 20 AttachPath, 21 ID, 22
        /// Ref. Column 21 holds "New" for lines not yet in JV_Details, otherwise the database ID.
        /// </summary>
        readonly DataSetJV.JVTblDataTable accDataSet = new DataSetJV.JVTblDataTable();
        #region Functions
        /// <summary>
        /// Doubles each single quote so the value can sit inside a quoted SQL literal; for example
        /// it's becomes it''s. Null is returned unchanged.
        /// </summary>
        private static string EscapeSql(string value)
        {
            return value == null ? value : value.Replace("'", "''");
        }
        /// <summary>
        /// Sums the signed local-currency amounts in column 12 into the shared total field. Debits
        /// are positive and credits negative, so a balanced JV gives 0: a 500 debit and a 500
        /// credit at rate 1 give 500 + -500 = 0.
        /// </summary>
        private decimal TotalJVCalc()
        {
            total = 0;
            for (int i = 0; i <= accDataSet.Rows.Count - 1; i++)
            {
                total += Convert.ToDecimal(accDataSet.Rows[i][12]);
            }
            return total;
        }
        /// <summary>
        /// Allows changes only when the system date is exactly the day after the last closing day.
        /// If the latest closing day is the 14th, the system date must be the 15th; any other date
        /// returns false and the callers refuse the action.
        /// </summary>
        private bool CheckSysDateIfClosed()
        {
            // The latest closing row is found by highest ID, not by latest ss_Date.
            lastClosedDate = Convert.ToDateTime(DBObject.dataget("Select ss_Date From closingDaysTbl Where ID = (Select MAX(ID) From closingDaysTbl)", 0));
            // Compared as short date strings, so the time of day does not matter.
            if (lastClosedDate.AddDays(1).ToShortDateString() != GeneralVarClass.sysDate.ToShortDateString())
            {
                return false;
            }
            else
            {
                return true;
            }

        }
        /// <summary>
        /// Next JV number is the current MAX(JV_Num) in JV plus one; if MAX is 57 the result is 58.
        /// If reading or converting throws, for example on an empty table, the number starts at 1.
        /// </summary>
        private int GetNewJVNo()
        {
            try
            {
                return Convert.ToInt32(DBObject.dataget("select MAX(JV_Num) from JV", 0)) + 1;
            }
            catch
            {
                return 1;
            }
        }
        /// <summary>
        /// Same rule as GetNewJVNo but over JV_Hold, so hold numbers run independently of posted JV
        /// numbers.
        /// </summary>
        private int GetHoldedJVNo()
        {
            try
            {
                return Convert.ToInt32(DBObject.dataget("select MAX(JV_Num) from JV_Hold", 0)) + 1;
            }
            catch
            {
                return 1;
            }

        }
        /// <summary>
        /// Resets only the line inputs and the running totals; the JV number, combos and attachment
        /// path keep their values.
        /// </summary>
        private void ClearInputData()
        {
            accountCodeTxt.Text = accountNameTxt.Text = descriptionTxt.Text = commentTxt.Text = remarksTxt.Text = refTxt.Text = "";
            amountTxt.Text = totalAmountTxt.Text = jvBalanceTxt.Text = "0";
        }
        /// <summary>
        /// Fills the upper grid with one summary row per JV: drafts from JV_Hold in hold mode,
        /// otherwise posted JVs of the session period.
        /// </summary>
        private void ShowHoldedTabel()
        {
            if (holdedJVsRadio.Checked == true)
            {
                // Grouping by the header fields collapses a hold's lines into one row, with the
                // summed AmountEGP shown as the JV amount.
                str = "select JV_Num, Comment AS [Comment], JournalType, Transaction_Ref, AddDate, AddUser, SUM(AmountEGP) AS [JV Amount] From JV_Hold Group By JV_Num, Comment, JournalType, Transaction_Ref, AddDate, AddUser";
            }
            else
            {
                // The inner join lists only posted JVs that have at least one JV_Details row, and
                // only those in GeneralVarClass.Period.
                str = "Select JV.JV_Num, JV.Comment AS [Comment], JV.JournalType, JV.Transaction_Ref, JV.AddDate, JV.AddUser, SUM(AmountEGP) AS [JV Amount] From JV inner join JV_Details On JV.JV_Num = JV_Details.JV_Num Where JV.Period = '" + GeneralVarClass.Period + "' Group By JV.JV_Num, JV.Comment, JV.remarks, JV.JournalType, JV.Transaction_Ref, JV.AddDate, JV.AddUser";
            }
            gridControlHoldedJV.DataSource = DBObject.dataget(str, "get");
            // Preselects the first JV so showBtn, printJVBtn and clearHoldBtn have a target even
            // before the user clicks a row.
            if (gridviewHoldedJV.RowCount >= 1)
            {
                holdedJVIDTxt.Text = gridviewHoldedJV.GetRowCellValue(0, "JV_Num").ToString();
            }
        }
        /// <summary>
        /// Gives the same sum as TotalJVCalc, kept in totalJVAmount; postBtn posts only when this
        /// returns 0.
        /// </summary>
        private decimal CalcJVAmount()
        {
            totalJVAmount = 0;
            for (int i = 0; i <= accDataSet.Rows.Count - 1; i++)
            {
                totalJVAmount += Convert.ToDecimal(accDataSet.Rows[i][12]);
            }
            return totalJVAmount;
        }
        /// <summary>
        /// Loads active accounts whose parent main account is also active; the columns are
        /// generated from the query.
        /// </summary>
        private void ShowAccountsGrid()
        {
            str = "Select Accounts_Items.Account_ID, Accounts_Items.Account_Name, Accounts_Main.Depit_Credit, Accounts_Items.Account_Name AS [LocationName] From Accounts_Main inner join Accounts_Items ON Accounts_Main.Dep_ID = Accounts_Items.Dep_Code Where Accounts_Main.Active = 'True' AND Accounts_Items.Active = 'True'";
            gridControlAcc.DataSource = DBObject.dataget(str, "get");

            // Column indices follow the query: 1 is Account_Name, 2 Depit_Credit and 3 the
            // LocationName alias. Both hidden columns stay readable through
            // GetFocusedRowCellValue.
            gridViewAcc.Columns[1].Width = 170;

            gridViewAcc.Columns[2].Visible = false;
            gridViewAcc.Columns[3].Visible = false;
        }
        #endregion Functions
        public UcAddJV()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Load order matters: the lookups must be bound before the mode switch and date set below
        /// trigger handlers that read them.
        /// </summary>
        private void UcAddJV_Load(object sender, EventArgs e)
        {
            // Runs the refresh handler, so the first load and the refresh button fill the combos
            // and grids the same way.
            refreshAllBtn.PerformClick();

            // Fires newJVRadio_CheckedChanged, which assigns a new JV number and empties the
            // working lines.
            newJVRadio.Checked = true;

            // Setting the date raises JVDateTxt_ValueChanged. The next line then puts the period
            // back to the session period whatever the handler decided.
            JVDateTxt.Value = GeneralVarClass.sysDate;
            changedDatePeriod = GeneralVarClass.Period;
            //Attaching
            attachFolderPath = DBObject.dataget("Select BackUp_Path1  From ShownFetures Where ID = 1", 0) + "\\Attachments\\";
        }
        /// <summary>
        /// Rebinds every lookup source and applies the feature flags that hide the hotel, travel
        /// agency and insurance columns and inputs.
        /// </summary>
        private void refreshAllBtn_Click(object sender, EventArgs e)
        {
            ShowAccountsGrid();

            // Each journal type carries its transaction reference as the combo value, which
            // journalTypeCombo_SelectedIndexChanged copies into transRefTxt.
            journalTypeCombo.DataSource = DBObject.dataget("Select Jornal_Type, Transaction_Ref From JornalTypes_Tbl", "get");
            journalTypeCombo.ValueMember = "Transaction_Ref";
            journalTypeCombo.DisplayMember = "Jornal_Type";
            // Called by hand after ValueMember is set, so transRefTxt shows the Transaction_Ref
            // value. The SelectedIndex guard skips the call when the table is empty, where
            // SelectedValue would be null.
            if (journalTypeCombo.SelectedIndex >= 0) journalTypeCombo_SelectedIndexChanged(journalTypeCombo, EventArgs.Empty);

            currCombo.DataSource = DBObject.dataget("Select Curr, Value From CurrenciesTbl", "get");
            currCombo.ValueMember = "Value";
            currCombo.DisplayMember = "Curr";
            // Selects the currency whose display text is LE; its Value column is the rate
            // CalcTotalAmount multiplies by.
            currCombo.Text = "LE" ;
            //attaching
            LocationsDT = DBObject.dataget("Select LocationName, LocationID From Location_Tbl Order By LocationID DESC", "get");
            locationsCombo.DataSource = LocationsDT;
            locationsCombo.ValueMember = "LocationID";
            locationsCombo.DisplayMember = "LocationName";
            // Same reason as for the journal type: fills locationIDTxt with the bound LocationID
            // once ValueMember is set.
            if (locationsCombo.SelectedIndex >= 0) locationsCombo_SelectedIndexChanged(locationsCombo, EventArgs.Empty);

            HotelsDT = DBObject.dataget("Select Hotel_name From Hotels Order By Hotel_ID", "get");
            hotelNameCombo.DataSource = HotelsDT;
            hotelNameCombo.ValueMember = "Hotel_name";
            hotelNameCombo.DisplayMember = "Hotel_name";

            TravelAgencyDT = DBObject.dataget("Select Agent_name From Travel_Agency Order By Agent_ID", "get");
            travelAgCombo.DataSource = TravelAgencyDT;
            travelAgCombo.ValueMember = "Agent_name";
            travelAgCombo.DisplayMember = "Agent_name";

            InsCompanyDT = DBObject.dataget("Select insComp_Name From InsuranceComp Order By ID", "get");
            insCompanyCombo.DataSource = InsCompanyDT;
            insCompanyCombo.ValueMember = "insComp_Name";
            insCompanyCombo.DisplayMember = "insComp_Name";

            // The in-grid editors get plain name lists copied from the same tables, cleared first
            // so repeated refreshes don't duplicate entries.
            locationComboTbl.Items.Clear();
            for (int i = 0; i < LocationsDT.Rows.Count; i++)
            {
                locationComboTbl.Items.Add(LocationsDT.Rows[i][0].ToString());
            }

            HotelNameComboTbl.Items.Clear();
            for (int i = 0; i < HotelsDT.Rows.Count; i++)
            {
                HotelNameComboTbl.Items.Add(HotelsDT.Rows[i][0].ToString());
            }

            TravelAgencyComboTbl.Items.Clear();
            for (int i = 0; i < TravelAgencyDT.Rows.Count; i++)
            {
                TravelAgencyComboTbl.Items.Add(TravelAgencyDT.Rows[i][0].ToString());
            }

            InsCompanyComboTbl.Items.Clear();
            for (int i = 0; i < InsCompanyDT.Rows.Count; i++)
            {
                InsCompanyComboTbl.Items.Add(InsCompanyDT.Rows[i][0].ToString());
            }
            
            // Indices follow the column order in InitializeComponent: 15 is HotelName, 16
            // TravelAgency and 17 InsCompany. Only the exact text "No" hides a feature.
            if (FeturesClass.ShowHotels == "No")
            {
                label15.Visible = hotelNameCombo.Visible = false;
                gridViewJV.Columns[15].Visible = false;
            }
            else
            {
                label15.Visible = hotelNameCombo.Visible = true;
                gridViewJV.Columns[15].Visible = true;
            }
            
            if (FeturesClass.ShowTravelAg == "No")
            {
                label14.Visible = travelAgCombo.Visible = false;
                gridViewJV.Columns[16].Visible = false;
            }
            else
            {
                label14.Visible = travelAgCombo.Visible = true;
                gridViewJV.Columns[16].Visible = true;
            }
            
            if (FeturesClass.ShowInsComp == "No")
            {
                label16.Visible = insCompanyCombo.Visible = false;
                gridViewJV.Columns[17].Visible = false;
            }
            else
            {
                label16.Visible = insCompanyCombo.Visible = true;
                gridViewJV.Columns[17].Visible = true;
            }
        }
        /// <summary>
        /// SelectedValue is the Transaction_Ref of the chosen type because ValueMember is set to
        /// that column.
        /// </summary>
        private void journalTypeCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            transRefTxt.Text = journalTypeCombo.SelectedValue.ToString();
        }
        /// <summary>
        /// Keeps holdedJVIDTxt on the focused summary row; this text is the JV number used by show,
        /// print and delete.
        /// </summary>
        private void gridviewHoldedJV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (gridviewHoldedJV.RowCount >= 1)
            {
                holdedJVIDTxt.Text = gridviewHoldedJV.GetFocusedRowCellValue("JV_Num").ToString();
            }
        }
        /// <summary>
        /// After filtering, the target moves to the first visible row so it never names a JV that
        /// was filtered out.
        /// </summary>
        private void gridviewHoldedJV_ColumnFilterChanged(object sender, EventArgs e)
        {
            if (gridviewHoldedJV.RowCount >= 1)
            {
                holdedJVIDTxt.Text = gridviewHoldedJV.GetRowCellValue(0, "JV_Num").ToString();
            }

        }
        private void gridviewHoldedJV_DoubleClick(object sender, EventArgs e)
        {
            if (gridviewHoldedJV.RowCount >= 1)
            {
                holdedJVIDTxt.Text = gridviewHoldedJV.GetFocusedRowCellValue("JV_Num").ToString();
            }
        }
        /// <summary>
        /// Local-currency line amount is amount times the currency rate, negated for credit. For
        /// example, 100 at rate 30 gives 3000 as a debit or -3000 as a credit. This signed value
        /// becomes column 12 of the added line.
        /// </summary>
        private void CalcTotalAmount()
        {
            try
            {
                if (dOrCCombo.Text == "Credit")
                {
                    totalAmountTxt.Text = (Convert.ToDecimal(amountTxt.Text) * -1 * Convert.ToDecimal(currCombo.SelectedValue)).ToString();
                }
                else
                {
                    totalAmountTxt.Text = (Convert.ToDecimal(amountTxt.Text) * Convert.ToDecimal(currCombo.SelectedValue)).ToString();
                }

            }
            catch
            {
                // An unparsable amount or a missing rate shows 0.00 instead of raising.
                totalAmountTxt.Text = "0.00";
            }
        }
        /// <summary>
        /// Double-clicking an account fills the code and name and presets debit or credit from the
        /// account's main group, then puts focus on the amount box.
        /// </summary>
        private void gridViewAcc_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                if (gridViewAcc.RowCount >= 1)
                {
                    accountCodeTxt.Text = gridViewAcc.GetFocusedRowCellValue("Account_ID").ToString();
                    accountNameTxt.Text = gridViewAcc.GetFocusedRowCellValue("Account_Name").ToString();
                    // Sets the combo by text, so Depit_Credit must read exactly Depit or Credit to
                    // select an item; this raises dOrCCombo_SelectedIndexChanged, which
                    // recalculates again.
                    dOrCCombo.Text = gridViewAcc.GetFocusedRowCellValue("Depit_Credit").ToString();
                    CalcTotalAmount();
                    amountTxt.Focus();
                }
            }
            catch
            {

            }
        }
        private void gridViewAcc_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
        }
        private void gridViewAcc_ColumnFilterChanged(object sender, EventArgs e)
        {
        }
        /// <summary>
        /// In new mode the JV number already assigned is kept; in the other modes it is blanked, so
        /// addToJVBtn refuses lines until another JV is shown.
        /// </summary>
        private void clearBtn_Click(object sender, EventArgs e)
        {
            if (newJVRadio.Checked == false)
            {
                JVNumberTxt.Text = "";
            }

            accDataSet.Rows.Clear();
            accDataSet.AcceptChanges();
            gridControlJV.DataSource = accDataSet;
            ClearInputData();
        }
        /// <summary>
        /// Deletes the JV named in holdedJVIDTxt, but only on the day after the last closing day
        /// and after confirmation.
        /// </summary>
        private void clearHoldBtn_Click(object sender, EventArgs e)
        {
            if (CheckSysDateIfClosed())
            {
                DialogResult result = MessageBox.Show("Do You want to Delete That JV", "Delete", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    if (holdedJVsRadio.Checked == true)
                    {
                        // Draft lines are removed directly, with no audit copy and no permission
                        // check.
                        DBObject.saveway("Delete From JV_Hold Where JV_Num = @JV", "", 0, new SqlParameter("@JV", holdedJVIDTxt.Text));
                    }
                    else if (postedJVsRadio.Checked == true)
                    {
                        if (UsersPermClass.DeleteJVPerm == "True")
                        {
                            // Before a posted JV is deleted, each of its detail lines is copied to
                            // JV_Deleted with the current user as DeletedUser. The inner joins
                            // mean lines whose account is missing from Accounts_Items are not
                            // copied.
                            copyDeletedJVQry = "Insert into JV_Deleted (JV_Num, Description, Comment, remarks, JournalType, Transaction_Ref ,Period, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue, Acc_Name, AddUser, AddDate, Location_Name, Location_ID, AttachPath, JV_Status, Allocation_Marker, Allocation_Ref, Allocation_Period, Allocated_By, Allocation_Date, Split_Original_Line, Split_Date, Split_Reference, Split_By, HotelName, TravelAgency, InsuranceComp, referance, DeletedUser) Select JV.JV_Num, JV_Details.Description, JV.Comment, JV.remarks, JV.JournalType, JV.Transaction_Ref, JV.Period, JV_Details.Acc_Code, JV_Details.DepitAmount, JV_Details.CreditAmount, JV_Details.Curr, JV_Details.CurrValue, Accounts_Items.Account_Name, JV.AddUser, JV.AddDate, JV_Details.Location_Name, JV_Details.Location_ID, JV_Details.AttachFile, JV.JV_Status, JV_Details.Allocation_Marker, JV_Details.Allocation_Ref, JV_Details.Allocation_Period, JV_Details.Allocated_By, JV_Details.Allocation_Date, JV_Details.Split_Original_Line, JV_Details.Split_Date, JV_Details.Split_Reference, JV_Details.Split_By, JV_Details.HotelName, JV_Details.TravelAgency, JV_Details.InsuranceComp, JV_Details.referance, '" + EscapeSql(GeneralVarClass.userName) + "' From JV inner join(JV_Details inner join Accounts_Items On JV_Details.Acc_Code = Accounts_Items.Account_ID) On JV.JV_Num = JV_Details.JV_Num Where JV.JV_Num = @JV";

                            DBObject.saveway(copyDeletedJVQry, "", 0, new SqlParameter("@JV", holdedJVIDTxt.Text));
                            // Runs after the copy so the audit rows are read while the JV still
                            // exists.
                            DBObject.saveway("Delete From JV Where JV_Num = @JV", "", 0, new SqlParameter("@JV", holdedJVIDTxt.Text));
                        }
                        else
                        {
                            MessageBox.Show("No Permission", "Delete JV Permission");
                        }
                    }
                    // Refreshes the summary grid, which also moves holdedJVIDTxt to the first
                    // remaining JV.
                    ShowHoldedTabel();
                }
            }
            else
            {
                MessageBox.Show("You have to reopen the system to get the right system date", "System Date Error");
            }
        }
        /// <summary>
        /// Saves the working lines as a new draft in JV_Hold; unlike posting, the lines do not have
        /// to balance.
        /// </summary>
        private void holdBtn_Click(object sender, EventArgs e)
        {
            if (gridViewJV.RowCount >= 1)
            {
                DialogResult result = MessageBox.Show("Do You want to Hold that JV", "Hold", MessageBoxButtons.YesNo);
                if (result == DialogResult.Yes)
                {
                    // A fresh hold number is taken even when re-holding a loaded draft; the old
                    // draft is deleted below by its previous number.
                    HoldedJVNumber = GetHoldedJVNo().ToString();

                    // Header values are read again for every line because JV_Hold stores them on
                    // each line.
                    for (int i = 0; i <= accDataSet.Rows.Count - 1; i++)
                    {
                        comm = EscapeSql(commentTxt.Text);
                        journalType = EscapeSql(journalTypeCombo.Text);
                        transaction_Ref = EscapeSql(transRefTxt.Text);
                        decrip = EscapeSql(accDataSet.Rows[i][1].ToString());
                        accCode = EscapeSql(accDataSet.Rows[i][7].ToString());
                        depAmount = Convert.ToDecimal(accDataSet.Rows[i][8]);
                        credAmount = Convert.ToDecimal(accDataSet.Rows[i][9]);
                        curr = EscapeSql(accDataSet.Rows[i][10].ToString());
                        currValue = Convert.ToDecimal(accDataSet.Rows[i][11]);
                        locationName0 = EscapeSql(accDataSet.Rows[i][16].ToString());
                        hotelName0 = EscapeSql(accDataSet.Rows[i][17].ToString());
                        travelAg0 = EscapeSql(accDataSet.Rows[i][18].ToString());
                        insComp0 = EscapeSql(accDataSet.Rows[i][19].ToString());
                        attachFile0 = EscapeSql(accDataSet.Rows[i][20].ToString());
                        ref0 = EscapeSql(accDataSet.Rows[i][22].ToString());
                        remarks = EscapeSql(accDataSet.Rows[i][3].ToString());
                        // Amounts and dates go as SqlParameters; text values are escaped and
                        // embedded, with N prefixes on the Unicode columns.
                        newHoldQry = "insert into JV_Hold (JV_Num, Description, Comment, remarks, JournalType, Transaction_Ref, AddDate, AddUser,Period, JV_Status, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue, Acc_Name, Location_Name, HotelName, TravelAgency, InsuranceComp, AttachPath, referance) Values (" + HoldedJVNumber + " , N'" + decrip + "' , N'" + comm + "' , N'" + remarks + "' , '" + journalType + "' , N'" + transaction_Ref + "' , @AddDate , '" + EscapeSql(GeneralVarClass.userName) + "' , '" + GeneralVarClass.Period + "' , 'Holded' , '" + accCode + "' , @Dep , @Cred , '" + curr + "' , @CurrValue , '" + EscapeSql(accDataSet.Rows[i][13].ToString()) + "', '" + locationName0 + "' , '" + hotelName0 + "' , '" + travelAg0 + "' , '" + insComp0 + "' , N'" + attachFile0 + "' , N'" + ref0 + "')";
                        DBObject.saveway(newHoldQry, "", 0, new SqlParameter("@AddDate", GeneralVarClass.sysDate), new SqlParameter("@Dep", depAmount), new SqlParameter("@Cred", credAmount), new SqlParameter("@CurrValue", currValue));
                    }

                    // When the draft came from JV_Hold, JVNumberTxt still holds its old hold
                    // number, so the previous copy is removed after the new one is saved.
                    if (holdedJVsRadio.Checked == true)
                    {
                        DBObject.saveway("Delete From JV_Hold Where JV_Num = @JV", "", 0, new SqlParameter("@JV", JVNumberTxt.Text));
                    }

                    ShowHoldedTabel();
                    accDataSet.Rows.Clear();
                    accDataSet.AcceptChanges();
                    gridControlJV.DataSource = accDataSet;
                    ClearInputData();
                    // The screen is left ready for a new JV with the next posted number.
                    JVNumberTxt.Text = GetNewJVNo().ToString();
                }
            }
            else
            {
                MessageBox.Show("JV Amount Should be Zero");
            }

        }
        /// <summary>
        /// Inserts the JV header, creates the attachment folder, inserts one JV_Details row per
        /// line, then opens the posted report and resets the screen.
        /// </summary>
        private void postNewJV()
        {
            DialogResult result = MessageBox.Show("Do You want to Post that JV", "Post", MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                // The number is computed again at post time, so it can differ from the one shown
                // in JVNumberTxt.
                JVNumber = GetNewJVNo().ToString();
                comm = EscapeSql(commentTxt.Text);
                journalType = EscapeSql(journalTypeCombo.Text);
                transaction_Ref = EscapeSql(transRefTxt.Text);
                // AddUser and AddDate come from the first line (columns 14 and 15), which keeps
                // the original author and date of a loaded draft; the period is changedDatePeriod,
                // taken from the chosen JV date.
                newJVQry = "insert into JV (JV_Num, Comment, JournalType, Transaction_Ref, AddDate, AddUser, Period, JV_Status, PostedDate, PostedUser) Values (" + JVNumber + " , N'" + comm + "'  , '" + journalType + "' , N'" + transaction_Ref + "' , @AddDate , '" + EscapeSql(accDataSet.Rows[0][14].ToString()) + "' , '" + changedDatePeriod + "' , 'Opened' , @PostedDate , '" + EscapeSql(GeneralVarClass.userName) + "')";
                // PostedDate is the date picker's value, not the system date.
                DBObject.saveway(newJVQry, "", 0, new SqlParameter("@AddDate", Convert.ToDateTime(accDataSet.Rows[0][15])), new SqlParameter("@PostedDate", JVDateTxt.Value));
                // Creates the JV's folder before any line copies its attachment into it.
                CheckAttachFolder(JVNumber);

                for (int i = 0; i <= accDataSet.Rows.Count - 1; i++)
                {
                    decrip = EscapeSql(accDataSet.Rows[i][1].ToString());
                    accCode = EscapeSql(accDataSet.Rows[i][7].ToString());
                    depAmount = Convert.ToDecimal(accDataSet.Rows[i][8]);
                    credAmount = Convert.ToDecimal(accDataSet.Rows[i][9]);
                    curr = EscapeSql(accDataSet.Rows[i][10].ToString());
                    currValue = Convert.ToDecimal(accDataSet.Rows[i][11]);
                    locationName0 = EscapeSql(accDataSet.Rows[i][16].ToString());
                    hotelName0 = EscapeSql(accDataSet.Rows[i][17].ToString());
                    travelAg0 = EscapeSql(accDataSet.Rows[i][18].ToString());
                    insComp0 = EscapeSql(accDataSet.Rows[i][19].ToString());
                    attachFile0 = accDataSet.Rows[i][20].ToString();
                    // Replaces the source path with the path relative to attachFolderPath, such as
                    // the JV number followed by \File.pdf; a line with no attachment gets an empty
                    // string.
                    attachFile0 = EscapeSql(CopyAttachFile(JVNumber, attachFile0, Path.GetExtension(attachFile0)));
                    ref0 = EscapeSql(accDataSet.Rows[i][22].ToString());
                    remarks = EscapeSql(accDataSet.Rows[i][3].ToString());
                    newJVQry = "insert into JV_Details (JV_Num, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue, Description, Location_Name, HotelName, TravelAgency, InsuranceComp, AttachFile, referance, remarks) values (" + JVNumber + " , '" + accCode + "' , @Dep , @Cred , '" + curr + "' , @CurrValue , N'" + decrip + "', '" + locationName0 + "' , '" + hotelName0 + "' , '" + travelAg0 + "' , '" + insComp0 + "' , N'" + attachFile0 + "' , N'" + ref0 + "', N'" + remarks + "')";
                    DBObject.saveway(newJVQry, "", 0, new SqlParameter("@Dep", depAmount), new SqlParameter("@Cred", credAmount), new SqlParameter("@CurrValue", currValue));
                }

                // Opens the JV_Posted report for the new number before the lines are cleared.
                RPTsFrm RPT = new RPTsFrm("JV_Posted", JVNumber, DateTime.Now, DateTime.Now); RPT.Show();
                accDataSet.Rows.Clear();
                accDataSet.AcceptChanges();
                gridControlJV.DataSource = accDataSet;

                // A posted draft is removed from JV_Hold using its hold number, still held in
                // JVNumberTxt at this point.
                if (holdedJVsRadio.Checked == true)
                {
                    DBObject.saveway("Delete From JV_Hold Where JV_Num = @JV", "", 0, new SqlParameter("@JV", JVNumberTxt.Text));
                    ShowHoldedTabel();
                }
                ClearInputData();
                JVNumberTxt.Text = GetNewJVNo().ToString();
            }
        }
        /// <summary>
        /// Saves edits to a posted JV: snapshots its current rows, updates the header, then inserts
        /// new lines and updates text fields of existing ones.
        /// </summary>
        private void updatePostedJV()
        {
            DialogResult result = MessageBox.Show("Do You want to Save changes", "Post", MessageBoxButtons.YesNo);

            if (result == DialogResult.Yes)
            {
                // Copies the JV as it is before the change into JV_Modified with the current user
                // as ModifiedUser.
                copyUpdatedJVQry = "Insert into JV_Modified (JV_Num, Description, Comment, remarks, JournalType, Transaction_Ref ,Period, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue, Acc_Name, AddUser, AddDate, Location_Name, Location_ID, AttachPath, JV_Status, Allocation_Marker, Allocation_Ref, Allocation_Period, Allocated_By, Allocation_Date, Split_Original_Line, Split_Date, Split_Reference, Split_By, HotelName, TravelAgency, InsuranceComp, referance, ModifiedUser) Select JV.JV_Num, JV_Details.Description, JV.Comment, JV.remarks, JV.JournalType, JV.Transaction_Ref, JV.Period, JV_Details.Acc_Code, JV_Details.DepitAmount, JV_Details.CreditAmount, JV_Details.Curr, JV_Details.CurrValue, Accounts_Items.Account_Name, JV.AddUser, JV.AddDate, JV_Details.Location_Name, JV_Details.Location_ID, JV_Details.AttachFile, JV.JV_Status, JV_Details.Allocation_Marker, JV_Details.Allocation_Ref, JV_Details.Allocation_Period, JV_Details.Allocated_By, JV_Details.Allocation_Date, JV_Details.Split_Original_Line, JV_Details.Split_Date, JV_Details.Split_Reference, JV_Details.Split_By, JV_Details.HotelName, JV_Details.TravelAgency, JV_Details.InsuranceComp, JV_Details.referance, '" + EscapeSql(GeneralVarClass.userName) + "' From JV inner join(JV_Details inner join Accounts_Items On JV_Details.Acc_Code = Accounts_Items.Account_ID) On JV.JV_Num = JV_Details.JV_Num Where JV.JV_Num = @JV";
                DBObject.saveway(copyUpdatedJVQry, "", 0, new SqlParameter("@JV", JVNumberTxt.Text));

                // Only the comment, journal type and transaction reference of the header change;
                // period and posted date are not touched.
                saveJVQry = "Update JV SET Comment = N'" + EscapeSql(commentTxt.Text) + "', JournalType = '" + EscapeSql(journalTypeCombo.Text) + "', Transaction_Ref = '" + EscapeSql(transRefTxt.Text) + "', ModifiedDate = @ModifiedDate, ModifiedUser = '" + EscapeSql(GeneralVarClass.userName) + "' Where JV_Num = @JV";
                DBObject.saveway(saveJVQry, "", 0, new SqlParameter("@ModifiedDate", GeneralVarClass.sysDate), new SqlParameter("@JV", JVNumberTxt.Text));


                for (int i = 0; i <= accDataSet.Rows.Count - 1; i++)
                {
                    decrip = EscapeSql(accDataSet.Rows[i][1].ToString());
                    accCode = EscapeSql(accDataSet.Rows[i][7].ToString());
                    depAmount = Convert.ToDecimal(accDataSet.Rows[i][8]);
                    credAmount = Convert.ToDecimal(accDataSet.Rows[i][9]);
                    curr = EscapeSql(accDataSet.Rows[i][10].ToString());
                    currValue = Convert.ToDecimal(accDataSet.Rows[i][11]);
                    locationName0 = EscapeSql(accDataSet.Rows[i][16].ToString());
                    hotelName0 = EscapeSql(accDataSet.Rows[i][17].ToString());
                    travelAg0 = EscapeSql(accDataSet.Rows[i][18].ToString());
                    insComp0 = EscapeSql(accDataSet.Rows[i][19].ToString());
                    attachFile0 = accDataSet.Rows[i][20].ToString();
                    attachFile0 = EscapeSql(CopyAttachFile(JVNumberTxt.Text, attachFile0, Path.GetExtension(attachFile0)));
                    ref0 = EscapeSql(accDataSet.Rows[i][22].ToString());
                    remarks = EscapeSql(accDataSet.Rows[i][3].ToString());
                    // Lines added after loading carry "New" in column 21 and are inserted; the
                    // others carry their JV_Details ID and are updated.
                    if (accDataSet.Rows[i][21].ToString() == "New")
                    {
                        newJVQry = "insert into JV_Details (JV_Num, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue, Description, Location_Name, HotelName, TravelAgency, InsuranceComp, AttachFile, referance, remarks) values (@JV , '" + accCode + "' , @Dep , @Cred , '" + curr + "' , @CurrValue , N'" + decrip + "', '" + locationName0 + "' , N'" + hotelName0 + "' , N'" + travelAg0 + "' , N'" + insComp0 + "' , N'" + attachFile0 + "' , N'" + ref0 + "' , N'" + remarks + "')";
                        DBObject.saveway(newJVQry, "", 0, new SqlParameter("@JV", JVNumberTxt.Text), new SqlParameter("@Dep", depAmount), new SqlParameter("@Cred", credAmount), new SqlParameter("@CurrValue", currValue));
                    }
                    else
                    {
                        // Existing lines get only their text fields updated; account, amounts,
                        // currency and attachment stay as stored, matching the locked amount
                        // columns in posted mode.
                        saveJVQry = "Update JV_Details SET Description = N'" + decrip + "' , Location_Name = N'" + locationName0 + "' , HotelName = N'" + hotelName0 + "', TravelAgency = N'" + travelAg0 + "', InsuranceComp = '" + insComp0 + "' , referance = N'" + ref0 + "', remarks = N'" + remarks + "' Where ID = " + accDataSet.Rows[i][21].ToString();
                        DBObject.saveway(saveJVQry, "", 0);
                    }
                }
                MessageBox.Show("Done");
                // Reloads the JV through showBtn, which reads holdedJVIDTxt, so the grid shows the
                // saved IDs instead of "New".
                showBtn.PerformClick();
            }
        }

        /// <summary>
        /// Posting or saving needs the day-after-closing check, at least one line, a zero balance,
        /// and the permission for the current mode, where "True" is the only granting text.
        /// </summary>
        private void postBtn_Click(object sender, EventArgs e)
        {
            if (CheckSysDateIfClosed())
            {
                // Checks the balance with CalcJVAmount, which sums column 12 again instead of
                // reading jvBalanceTxt.
                if (gridViewJV.RowCount >= 1 && CalcJVAmount() == 0)
                {
                    if (holdedJVsRadio.Checked == true)
                    {
                        if (UsersPermClass.AddJVPerm == "True")
                        {
                            postNewJV();
                        }
                        else
                        {
                            MessageBox.Show("No Permission", "Add JV Permission");
                        }
                    }
                    else if (postedJVsRadio.Checked == true)
                    {
                        if (UsersPermClass.UpdateJVPerm == "True")
                        {
                            updatePostedJV();
                        }
                        else
                        {
                            MessageBox.Show("No Permission", "Update JV Permission");
                        }
                    }
                    else if (newJVRadio.Checked == true)
                    {
                        if (UsersPermClass.AddJVPerm == "True")
                        {
                            postNewJV();
                        }
                        else
                        {
                            MessageBox.Show("No Permission", "Add JV Permission");
                        }

                    }
                }
                else
                {
                    MessageBox.Show("JV Amount Should be Zero");
                }
            }
            else
            {
                MessageBox.Show("You have to reopen the system to get the right system date", "System Date Error");
            }
        }
        /// <summary>
        /// Appends the current inputs as one line, putting the amount into the debit or credit
        /// column and the signed rate-applied value into column 12.
        /// </summary>
        private void addToJVBtn_Click(object sender, EventArgs e)
        {
            // An empty JV number means hold or posted mode with nothing shown yet, so there is no
            // JV to add to.
            if (JVNumberTxt.Text == "")
            {
                MessageBox.Show("Choose JV to show");
            }
            else
            {
                // Needs an account chosen from the grid and a nonzero amount; amountTxt_Leave has
                // already replaced unparsable text with 0.
                if (accountCodeTxt.Text != "" && Convert.ToDecimal(amountTxt.Text) != 0)
                {
                    if (dOrCCombo.Text == "Depit")
                    {
                        // Argument order follows accDataSet's columns; "New" in column 21 tells
                        // updatePostedJV to insert this line.
                        accDataSet.Rows.Add(JVNumberTxt.Text, descriptionTxt.Text, commentTxt.Text, remarksTxt.Text, journalTypeCombo.Text, transRefTxt.Text, GeneralVarClass.Period, accountCodeTxt.Text, Convert.ToDecimal(amountTxt.Text), 0, currCombo.Text, currCombo.SelectedValue, Convert.ToDecimal(totalAmountTxt.Text), accountNameTxt.Text, GeneralVarClass.userName, GeneralVarClass.sysDate, locationsCombo.Text, hotelNameCombo.Text, travelAgCombo.Text, insCompanyCombo.Text, attachTxt.Text, "New", refTxt.Text);
                    }
                    else
                    {
                        accDataSet.Rows.Add(JVNumberTxt.Text, descriptionTxt.Text, commentTxt.Text, remarksTxt.Text, journalTypeCombo.Text, transRefTxt.Text, GeneralVarClass.Period, accountCodeTxt.Text, 0, Convert.ToDecimal(amountTxt.Text), currCombo.Text, currCombo.SelectedValue, Convert.ToDecimal(totalAmountTxt.Text), accountNameTxt.Text, GeneralVarClass.userName, GeneralVarClass.sysDate, locationsCombo.Text, hotelNameCombo.Text, travelAgCombo.Text, insCompanyCombo.Text, attachTxt.Text, "New", refTxt.Text);
                    }
                    // Lines are kept accepted so the table never holds pending changes between
                    // edits.
                    accDataSet.AcceptChanges();
                    gridControlJV.DataSource = accDataSet;
                    amountTxt.Text = totalAmountTxt.Text = "0";
                    // Refreshes the running balance shown beside the general info.
                    jvBalanceTxt.Text = TotalJVCalc().ToString();
                }
                else
                {
                    MessageBox.Show("Choose Account from the Tabel");
                }
                gridControlAcc.Focus();
                gridViewAcc.ShowFindPanel();
            }
        }
        /// <summary>
        /// Loads the JV named in holdedJVIDTxt into accDataSet, from JV_Hold in hold mode or from
        /// JV and JV_Details in posted mode; the button is hidden in new mode.
        /// </summary>
        private void showBtn_Click(object sender, EventArgs e)
        {
            if (holdedJVsRadio.Checked == true)
            {
                // Drafts store full source paths for attachments, so no prefix is added.
                attachFileHeader = "";
                HoldedJV = DBObject.dataget("Select JV_Num, Description, Comment, remarks, JournalType, Transaction_Ref, Period, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue, AmountEGP, Acc_Name, AddUser, AddDate, Location_Name, HotelName, TravelAgency, InsuranceComp, AttachPath, ID, referance From JV_Hold Where JV_Num = @JV", "get", new SqlParameter("@JV", holdedJVIDTxt.Text));
            }
            else if (postedJVsRadio.Checked == true)
            {
                // Posted lines store paths relative to attachFolderPath, so the folder is added
                // back to give a path that Process.Start can open.
                attachFileHeader = attachFolderPath;
                HoldedJV = DBObject.dataget("Select JV.JV_Num, JV_Details.Description, JV.Comment, JV_Details.remarks, JV.JournalType, JV.Transaction_Ref, JV.Period, JV_Details.Acc_Code, JV_Details.DepitAmount, JV_Details.CreditAmount, JV_Details.Curr, JV_Details.CurrValue, JV_Details.AmountEGP, Accounts_Items.Account_Name, JV.AddUser, JV.AddDate, JV_Details.Location_Name, JV_Details.HotelName, JV_Details.TravelAgency, JV_Details.InsuranceComp, JV_Details.AttachFile, JV_Details.ID, JV_Details.referance From JV inner join(JV_Details inner join Accounts_Items On JV_Details.Acc_Code = Accounts_Items.Account_ID) On JV.JV_Num = JV_Details.JV_Num Where JV.JV_Num = @JV", "get", new SqlParameter("@JV", holdedJVIDTxt.Text));
            }
            if (HoldedJV.Rows.Count < 1)
            {
                MessageBox.Show("That is Empty JV");
            }
            else
            {
                JVNumberTxt.Text = HoldedJV.Rows[0][0].ToString();
                commentTxt.Text = HoldedJV.Rows[0][2].ToString();
                journalTypeCombo.Text = HoldedJV.Rows[0][4].ToString();
                accDataSet.Rows.Clear();
                for (int i = 0; i <= HoldedJV.Rows.Count - 1; i++)
                {
                    accDataSet.Rows.Add();
                    // Columns 0 to 19 are copied as text; columns 20 to 22 are handled separately
                    // below because the attachment needs a prefix.
                    for (int j = 0; j <= 19; j++)
                    {
                        accDataSet.Rows[i][j] = HoldedJV.Rows[i][j].ToString();
                    }
                    // An empty stored path stays empty instead of becoming the bare folder path.
                    if (HoldedJV.Rows[i][20].ToString() == null || HoldedJV.Rows[i][20].ToString() == "")
                    {
                        accDataSet.Rows[i][20] = "";
                    }
                    else
                    {
                        accDataSet.Rows[i][20] = attachFileHeader + HoldedJV.Rows[i][20].ToString();
                    }

                    // Column 21 receives the database ID, so loaded lines are never treated as
                    // "New".
                    accDataSet.Rows[i][21] = HoldedJV.Rows[i][21].ToString();
                    accDataSet.Rows[i][22] = HoldedJV.Rows[i][22].ToString();
                }
                accDataSet.AcceptChanges();
                gridControlJV.DataSource = accDataSet;
                jvBalanceTxt.Text = TotalJVCalc().ToString();
            }
        }
        /// <summary>
        /// Any text that does not parse as a decimal is reset to 0 before the line total is
        /// recalculated.
        /// </summary>
        private void amountTxt_Leave(object sender, EventArgs e)
        {
            try
            {
                Convert.ToDecimal(amountTxt.Text);
            }
            catch
            {
                amountTxt.Text = "0";
            }
            CalcTotalAmount();
        }
        private void refreshAccBtn_Click(object sender, EventArgs e)
        {
            ShowAccountsGrid();
        }
        /// <summary>
        /// Hold mode: shows the draft list and its buttons, allows import, unlocks amount editing
        /// and clears the JV number until a draft is shown.
        /// </summary>
        private void holdedJVsRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (holdedJVsRadio.Checked == true)
            {
                JVNumberTxt.Text = "";
                JVStatus = "Holded";
                holdBtn.Visible = clearBtn.Visible = gridControlHoldedJV.Visible = holdedJVIDTxt.Visible = showBtn.Visible = clearHoldBtn.Visible = printJVBtn.Visible = true;
                postBtn.Text = "Post";
                impotBtn.Visible = excelVerTxt.Visible = true;
                JVDateTxt.Value = GeneralVarClass.sysDate;
                ShowHoldedTabel();
                gridControlJV.UseEmbeddedNavigator = true;
                gridViewJV.Columns["DepitAmount"].OptionsColumn.AllowEdit = true;
                gridViewJV.Columns["CreditAmount"].OptionsColumn.AllowEdit = true;
            }
        }
        /// <summary>
        /// Posted mode: the button reads Save, import and clear are hidden, the embedded navigator
        /// is off, and amounts are locked because updatePostedJV does not rewrite them.
        /// </summary>
        private void postedJVsRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (postedJVsRadio.Checked == true)
            {
                JVNumberTxt.Text = "";
                JVStatus = "Posted";
                holdBtn.Visible = gridControlHoldedJV.Visible = holdedJVIDTxt.Visible = showBtn.Visible = clearHoldBtn.Visible = printJVBtn.Visible = true;
                clearBtn.Visible = false;
                postBtn.Text = "Save";
                impotBtn.Visible = excelVerTxt.Visible = false;
                ShowHoldedTabel();
                gridControlJV.UseEmbeddedNavigator = false;
                gridViewJV.Columns["DepitAmount"].OptionsColumn.AllowEdit = false;
                gridViewJV.Columns["CreditAmount"].OptionsColumn.AllowEdit = false;
            }

        }
        /// <summary>
        /// New mode: takes the next JV number, hides the upper grid and its buttons, and empties
        /// the working lines and inputs.
        /// </summary>
        private void newJVRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (newJVRadio.Checked == true)
            {
                JVStatus = "New";
                JVNumberTxt.Text = GetNewJVNo().ToString();
                holdBtn.Visible = clearBtn.Visible = true;
                gridControlHoldedJV.Visible = holdedJVIDTxt.Visible = showBtn.Visible = clearHoldBtn.Visible = printJVBtn.Visible = false;
                postBtn.Text = "Post";
                impotBtn.Visible = excelVerTxt.Visible = true;
                JVDateTxt.Value = GeneralVarClass.sysDate;
                accDataSet.Rows.Clear();
                accDataSet.AcceptChanges();
                gridControlJV.DataSource = accDataSet;
                ClearInputData();
                gridControlJV.UseEmbeddedNavigator = true;
                gridViewJV.Columns["DepitAmount"].OptionsColumn.AllowEdit = true;
                gridViewJV.Columns["CreditAmount"].OptionsColumn.AllowEdit = true;
            }
        }
        /// <summary>
        /// Toggles the account grid between its normal height and one that reaches down over the JV
        /// grid.
        /// </summary>
        private void expColpsBtn_Click(object sender, EventArgs e)
        {
            if (expColpsBtn.Text != "Colps")
            {
                // With the JV grid at 230 pixels the expanded height is 411; BringToFront keeps
                // the grid and its two buttons above the controls it now covers.
                gridControlAcc.Height = gridControlJV.Height + 181;
                expColpsBtn.Text = "Colps";
                gridControlAcc.BringToFront();
                refreshAccBtn.BringToFront();
                expColpsBtn.BringToFront();
            }
            else
            {
                gridControlAcc.Height = 211;
                expColpsBtn.Text = "Exp";
            }
        }
        /// <summary>
        /// Prints the JV in holdedJVIDTxt with the report that matches the mode; new mode prints
        /// nothing.
        /// </summary>
        private void printJVBtn_Click(object sender, EventArgs e)
        {
            if (postedJVsRadio.Checked == true)
            {
                RPTsFrm RPT = new RPTsFrm("JV_Posted", holdedJVIDTxt.Text, DateTime.Now, DateTime.Now); RPT.Show();
            }
            else if (holdedJVsRadio.Checked == true)
            {
                RPTsFrm RPT = new RPTsFrm("JV_Holded", holdedJVIDTxt.Text, DateTime.Now, DateTime.Now); RPT.Show();
            }
        }
        private void dOrCCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcTotalAmount();
        }
        private void currCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            CalcTotalAmount();
        }
        /// <summary>
        /// Reads Sheet1 of the workbook at the path in the connection string, with the first row as
        /// headers, and loads it as the working lines.
        /// </summary>
        private void impotBtn_Click(object sender, EventArgs e)
        {
            System.Data.OleDb.OleDbConnection conn = null;
            try
            {
                // The Excel version in the extended properties comes from excelVerTxt, which
                // defaults to 12.
                string connectionString = "Provider=Microsoft.ACE.OLEDB.12.0;Data Source=E:\\AccReport.xlsx;Extended Properties='Excel " + excelVerTxt.Text + ".0 XML;HDR=YES;';";

                conn = new System.Data.OleDb.OleDbConnection(connectionString);
                conn.Open();
                System.Data.OleDb.OleDbDataAdapter da = new System.Data.OleDb.OleDbDataAdapter(String.Format("select * from [{0}$]", "Sheet1"), conn);
                DataTable dt = new DataTable();
                da.Fill(dt);

                // Exactly 19 columns are required, matching the columns 0 to 18 that exportBtn
                // writes.
                if (dt.Columns.Count == 19)
                {
                    // Clears the current lines before importing; the header fields are then taken
                    // from the first sheet row.
                    clearBtn.PerformClick();

                    JVNumberTxt.Text = dt.Rows[0][0].ToString();
                    commentTxt.Text = dt.Rows[0][2].ToString();
                    journalTypeCombo.Text = dt.Rows[0][4].ToString();

                    for (int i = 0; i < dt.Rows.Count; i++)
                    {
                        // Only the first 19 columns are filled, so location, attachment, ID and
                        // reference are left at their defaults.
                        accDataSet.Rows.Add(dt.Rows[i][0], dt.Rows[i][1], dt.Rows[i][2], dt.Rows[i][3], dt.Rows[i][4], dt.Rows[i][5], dt.Rows[i][6], dt.Rows[i][7], Convert.ToDecimal(dt.Rows[i][8]), Convert.ToDecimal(dt.Rows[i][9]), dt.Rows[i][10], dt.Rows[i][11], Convert.ToDecimal(dt.Rows[i][12]), dt.Rows[i][13], dt.Rows[i][14], Convert.ToDateTime(dt.Rows[i][15]), dt.Rows[i][16], dt.Rows[i][17], dt.Rows[i][18]);
                    }
                }
                else
                {
                    MessageBox.Show("Not Matched Excel Data");
                }
            }
            catch
            {
                MessageBox.Show("Unhandled DataBase");
            }
            finally
            {
                // The OLE DB connection is disposed whether the import succeeds or fails.
                if (conn != null) conn.Dispose();
            }
        }
        /// <summary>
        /// Writes the working lines to a chosen xlsx file in the layout impotBtn accepts.
        /// </summary>
        private void exportBtn_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog sd = new SaveFileDialog { Filter = "Excel Files|*.xlsx", FileName = "AccReport.xlsx" })
            {
                if (sd.ShowDialog() == DialogResult.OK)
                {
                    // Works on a copy and drops every column from index 19 on, so the live table
                    // keeps all 23 columns.
                    DataTable dt = accDataSet.Copy();
                    while (dt.Columns.Count > 19) dt.Columns.RemoveAt(19);
                    using (DevExpress.XtraGrid.GridControl grid = new DevExpress.XtraGrid.GridControl { DataSource = dt }) grid.ExportToXlsx(sd.FileName);
                    MessageBox.Show("Done");
                }
            }
        }
        /// <summary>
        /// Shows the LocationID bound as the combo value.
        /// </summary>
        private void locationsCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            locationIDTxt.Text = locationsCombo.SelectedValue.ToString();
        }
        /// <summary>
        /// Makes sure the per-JV attachment folder exists; a failure is only shown and posting
        /// continues.
        /// </summary>
        private void CheckAttachFolder(string JVID)
        {
            try
            {
                bool isExists = System.IO.Directory.Exists(attachFolderPath + JVID);
                if (!isExists) System.IO.Directory.CreateDirectory(attachFolderPath + JVID);
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message, "CheckAttachFolder");
            }
        }
        /// <summary>
        /// Copies an attachment into the JV's folder as File plus the source extension and returns
        /// the path relative to attachFolderPath.
        /// </summary>
        private string CopyAttachFile(string JVNumber, string sourceFile, string fileExtention)
        {
            try
            {
                destinationFile = attachFolderPath + JVNumber + "\\File" + fileExtention;
                if (!File.Exists(destinationFile))
                {
                    File.Copy(sourceFile, destinationFile);
                    return JVNumber + "\\File" + fileExtention;
                }

                // If File.pdf exists, File_1.pdf, File_2.pdf and so on are tried in turn; with
                // File.pdf and File_1.pdf taken, the copy becomes File_2.pdf and the JV number
                // followed by \File_2.pdf is returned.
                int i = 1;
                int FileExistNum = 1;
                while (true)
                {
                    i = FileExistNum;

                    string destFileExist = Path.Combine(Path.GetDirectoryName(destinationFile), Path.GetFileNameWithoutExtension(destinationFile) + string.Format("_{0}", FileExistNum) + Path.GetExtension(destinationFile));

                    if (!File.Exists(destFileExist))
                    {
                        File.Copy(sourceFile, destFileExist);
                        break;
                    }
                    FileExistNum++;
                }

                return (JVNumber + "\\File" + string.Format("_{0}", i) + fileExtention);
            }
            catch (Exception r)
            {
                // An empty source path makes File.Copy throw; that case returns an empty path
                // without a message, so lines without attachments stay silent.
                if (sourceFile != "") MessageBox.Show(r.Message, "CopyAttachFile");
                return "";
            }
        }
        /// <summary>
        /// Only records the chosen file's full path; the copy into the JV folder happens when the
        /// JV is posted.
        /// </summary>
        private void attachBtn_Click(object sender, EventArgs e)
        {
            try
            {
                string srcFile, fileExtention;
                OpenFileDialog fd = new OpenFileDialog();
                if (fd.ShowDialog() == DialogResult.OK)
                {
                    srcFile = fd.FileName;
                    fileExtention = Path.GetExtension(srcFile);
                    attachTxt.Text = srcFile;
                }
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message, "AttachBtn");
            }

        }
        /// <summary>
        /// Opens the attachment with the program associated with its file type.
        /// </summary>
        private void attachTxt_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Process.Start(attachTxt.Text);
            }
            catch (Exception r)
            {
                MessageBox.Show(r.Message, "ShowAttachment");
            }
        }
        /// <summary>
        /// Opens the focused line's attachment; a line with no attachment is ignored.
        /// </summary>
        private void gridViewJV_DoubleClick(object sender, EventArgs e)
        {
            try
            {
                Process.Start(gridViewJV.GetFocusedRowCellValue("AttachPath").ToString());
            }
            catch (Exception)
            {
            }
        }
        private void clearAttachBtn_Click(object sender, EventArgs e)
        {
            attachTxt.Text = "";
        }
        /// <summary>
        /// Derives the period from the chosen date, as the year followed by a two-digit month
        /// (month 3 becomes 03). A date outside the session period is accepted only with the
        /// reopen-month permission.
        /// </summary>
        private void JVDateTxt_ValueChanged(object sender, EventArgs e)
        {
            changedDatePeriod = JVDateTxt.Value.Year.ToString() + JVDateTxt.Value.Month.ToString("00");
            if (changedDatePeriod != GeneralVarClass.Period)
            {
                if (UsersPermClass.ReOpenMonthPerm == "True")
                {
                    changedDatePeriod = JVDateTxt.Value.Year.ToString() + JVDateTxt.Value.Month.ToString("00");
                }
                else
                {
                    // Setting Value raises this handler again with the system date; the period is
                    // then set to the session period explicitly.
                    JVDateTxt.Value = GeneralVarClass.sysDate;
                    MessageBox.Show("Select date within the current period");
                    changedDatePeriod = GeneralVarClass.Period;
                }

            }
        }

        /// <summary>
        /// In posted mode, pressing Delete on a "New" line turns the embedded navigator on so that
        /// line can be removed.
        /// </summary>
        private void gridViewJV_KeyDown(object sender, KeyEventArgs e)
        {
            if (postedJVsRadio.Checked == true)
            {
                if (e.KeyCode == Keys.Delete)
                {
                    if (gridViewJV.GetFocusedRowCellValue("ID").ToString() == "New")
                    {
                        gridControlJV.UseEmbeddedNavigator = true;
                    }
                }
            }
        }
        /// <summary>
        /// In posted mode the navigator turns off on every focus change, so it never stays on for a
        /// saved line.
        /// </summary>
        private void gridViewJV_FocusedRowChanged(object sender, DevExpress.XtraGrid.Views.Base.FocusedRowChangedEventArgs e)
        {
            if (postedJVsRadio.Checked == true)
            {
                gridControlJV.UseEmbeddedNavigator = false;
            }
        }

        /// <summary>
        /// Recomputes column 12 for every line after any cell edit and refreshes the balance;
        /// posted mode is skipped because its amounts are locked.
        /// </summary>
        private void gridViewJV_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            if (!postedJVsRadio.Checked)
            {
                total = 0;
                for (int i = 0; i < accDataSet.Rows.Count; i++)
                {
                    depAmChange = Convert.ToDecimal(accDataSet.Rows[i][8]);
                    credAmChange = Convert.ToDecimal(accDataSet.Rows[i][9]);
                    currValChange = Convert.ToDecimal(accDataSet.Rows[i][11]);
                    // Signed amount is debit minus credit, times the rate; a credit of 200 at rate
                    // 2 gives (0 - 200) * 2 = -400.
                    egpAmChange = (depAmChange - credAmChange) * currValChange;
                    accDataSet.Rows[i][12] = egpAmChange.ToString();
                    total += egpAmChange;

                }
                // Accepting and rebinding keeps the table free of pending changes after the
                // recomputation.
                accDataSet.AcceptChanges();
                gridControlJV.DataSource = accDataSet;
                jvBalanceTxt.Text = total.ToString();
            }
        }
        /// <summary>
        /// Shared fields: total is written by TotalJVCalc and by the cell-edit handler; the others
        /// hold per-line values while the cell-edit handler loops.
        /// </summary>
        private decimal total, depAmChange, credAmChange, currValChange, egpAmChange;
    }
}
