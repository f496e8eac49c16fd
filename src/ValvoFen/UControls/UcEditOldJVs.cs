/*
 * Loads one posted journal voucher by number and lets the user edit its lines and write them back.
 * showBtn_Click reads the JV header and its JV_Details lines and copies the lines as text into the
 * typed JVDetailsEdit table that the detail grid shows. It then locks columns and attaches
 * combo-box editors filled from lookup tables that the Load handler reads once. updateBtn_Click
 * needs a zero weighted balance, the date check and a permission flag. It copies the stored lines
 * into JV_Modified, after which UpdateJVDetails rewrites each line by ID and reloads.
 * reverseBtn_Click copies the lines with debit and credit swapped into JV_Hold under a new number.
 * SelectedJVNumber, set by a successful show, is what the print, update and reverse handlers read.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Windows.Forms;
using ValvoFen.ReportsFdr;
using ValvoFen.ClassesFdr;
using Newtonsoft.Json;
using DevExpress.XtraEditors;
using System.Net.Http;
using DevExpress.XtraEditors.DXErrorProvider;
using DevExpress.XtraGrid.Columns;
using DevExpress.XtraEditors.Repository;
using ValvoFen.DataSetsFdr;

namespace ValvoFen.UControls
{
    public partial class UcEditOldJVs : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Used for the lookup loads, the closing-date query, the hold-number query and every
        /// insert or update; DBObjectJV and DBObjectDetails run the header and detail reads.
        /// </summary>
        DBClass DBObject = new DBClass();

        // Variables
        String SelectedJVNumber;
        /// <summary>
        /// Built in showBtn_Click and reused by updateBtn_Click, which only gets past its guard
        /// once a show has set SelectedJVNumber together with this query.
        /// </summary>
        String oldJVsQry;
        String oldJVDetailsQry;
        String copyUpdatedJVQry;
        String reverseJVQry;
        /// <summary>
        /// Set by each CheckSysDateIfClosed call from the closingDaysTbl row with the highest ID.
        /// </summary>
        DateTime lastClosedDate;

        DataTable OldJVsDt = new DataTable();
        /// <summary>
        /// Raw detail rows as the query returns them; used only as the source for the copy into
        /// JVDetailsEdit.
        /// </summary>
        DataTable OldJVDeatailsDt = new DataTable();

        String saveJVQry;

        // Columns & Rows
        String decrip;
        /// <summary>
        /// These string and decimal fields are scratch values, overwritten for each row inside the
        /// UpdateJVDetails loop before its UPDATE is built.
        /// </summary>
        String remarks;
        String curr;
        String accCode;
        String locationName0;
        String attachFile0;
        String hotelName0;
        String travelAg0;
        String insComp0;
        String ref0;

        Decimal accAmount;
        Decimal currValue;
        Decimal depAmount;
        Decimal credAmount;

        DBClass DBObjectJV = new DBClass();
        DBClass DBObjectDetails = new DBClass();

        DataTable AccountsDT = new DataTable();
        DataTable LocationsDT = new DataTable();
        DataTable HotelsDT = new DataTable();
        DataTable TravelAgencyDT = new DataTable();
        DataTable InsCompanyDT = new DataTable();
        DataTable CurrencyDT = new DataTable();

        /// <summary>
        /// A separate instance from the designer's dataSetJV; showBtn_Click points the detail grid
        /// at this instance's JVDetailsEdit table, replacing the designer binding source.
        /// </summary>
        DataSetJV jvDetailsDataSet = new DataSetJV();

        public UcEditOldJVs()
        {
            InitializeComponent();
        }

        /// <summary>
        /// Doubles every single quote so the text can sit inside a '...' SQL literal, and turns
        /// null into an empty literal; for example O'Neil becomes O''Neil.
        /// </summary>
        private static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }

        private void showBtn_Click(object sender, EventArgs e)
        {
            long jvNumber;
            // Text that is not numeric fails TryParse and nothing happens, so the previously shown
            // JV stays selected. Turning the parsed number back into a string normalises input
            // such as "007" to "7".
            if (jVIDTxt.Text != "" && long.TryParse(jVIDTxt.Text, out jvNumber))
            {
                SelectedJVNumber = jvNumber.ToString();
                        
                oldJVsQry = "Select JV_Num, Comment, JournalType, Transaction_Ref, PostedDate, PostedUser, Period From JV Where JV.JV_Num = " + SelectedJVNumber;
                OldJVsDt = DBObjectJV.dataget(oldJVsQry, "get");
                gridControlOldJVs.DataSource = OldJVsDt;

                // Indexes follow the SELECT order above, so only Comment (index 1) stays editable
                // in the header grid.
                gridviewOldJVs.Columns[0].OptionsColumn.AllowEdit = false;
                gridviewOldJVs.Columns[2].OptionsColumn.AllowEdit = false;
                gridviewOldJVs.Columns[3].OptionsColumn.AllowEdit = false;
                gridviewOldJVs.Columns[4].OptionsColumn.AllowEdit = false;
                gridviewOldJVs.Columns[5].OptionsColumn.AllowEdit = false;
                gridviewOldJVs.Columns[6].OptionsColumn.AllowEdit = false;

                // The 15 selected columns are copied by position into JVDetailsEdit columns 0 to
                // 14, so this SELECT order must match that table's column order.
                oldJVDetailsQry = "Select ID, Acc_Code, Description, referance, remarks, DepitAmount, CreditAmount, Curr, CurrValue, AmountEGP, Location_Name, HotelName, TravelAgency, InsuranceComp, Split_Reference From JV_Details Where JV_Num = " + SelectedJVNumber;
                OldJVDeatailsDt = DBObjectDetails.dataget(oldJVDetailsQry, "get");

                // Clearing first keeps a repeated show, including the reload after an update, from
                // appending to the previous rows.
                jvDetailsDataSet.Tables["JVDetailsEdit"].Clear();
                for (int i = 0; i <= OldJVDeatailsDt.Rows.Count - 1; i++)
                {
                    jvDetailsDataSet.Tables["JVDetailsEdit"].Rows.Add();
                    for (int u = 0; u <= 14; u++)
                    {
                        jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[i][u] = OldJVDeatailsDt.Rows[i][u].ToString();
                    }
                }
                // Marks the copied rows as unchanged so they start as a clean baseline.
                jvDetailsDataSet.Tables["JVDetailsEdit"].AcceptChanges();

                gridControlDetails.DataSource = jvDetailsDataSet.Tables["JVDetailsEdit"];

                // By default the ID, debit, credit, currency, rate and AmountEGP columns (indexes
                // 0 and 5 to 9) are read-only.
                gridViewDetails.Columns[0].OptionsColumn.AllowEdit = false;
                gridViewDetails.Columns[5].OptionsColumn.AllowEdit = false;
                gridViewDetails.Columns[6].OptionsColumn.AllowEdit = false;
                gridViewDetails.Columns[7].OptionsColumn.AllowEdit = false;
                gridViewDetails.Columns[8].OptionsColumn.AllowEdit = false;
                gridViewDetails.Columns[9].OptionsColumn.AllowEdit = false;

                // The amount and currency columns are unlocked only when the first header row's
                // PostedDate falls in the same year as the system date and AdminPerm is the string
                // "True".
                if (GeneralVarClass.sysDate.Year == Convert.ToDateTime(gridviewOldJVs.GetRowCellValue(0, "PostedDate")).Year)
                {
                    if (UsersPermClass.AdminPerm == "True")
                    {
                        // The currency list exists only in this branch, so the Curr column gets a
                        // combo editor only for users who may edit it.
                        RepositoryItemComboBox currComboItem = new RepositoryItemComboBox();
                        for (int i = 0; i < CurrencyDT.Rows.Count; i++)
                        {
                            currComboItem.Items.Add(CurrencyDT.Rows[i][0].ToString());
                        }
                        this.gridControlDetails.RepositoryItems.Add(currComboItem);
                        this.gridViewDetails.Columns["Curr"].ColumnEdit = currComboItem;


                        gridViewDetails.Columns[5].OptionsColumn.AllowEdit = true;
                        gridViewDetails.Columns[6].OptionsColumn.AllowEdit = true;
                        gridViewDetails.Columns[7].OptionsColumn.AllowEdit = true;
                        gridViewDetails.Columns[8].OptionsColumn.AllowEdit = true;
                    }
                }

                // Each show adds a fresh combo item per column to the grid's repository, filled
                // from column 0 of the lookup tables that the Load handler read.
                RepositoryItemComboBox accComboItem = new RepositoryItemComboBox();
                for (int i = 0; i < AccountsDT.Rows.Count; i++)
                {
                    accComboItem.Items.Add(AccountsDT.Rows[i][0].ToString());
                }
                this.gridControlDetails.RepositoryItems.Add(accComboItem);
                this.gridViewDetails.Columns["Acc_Code"].ColumnEdit = accComboItem;

                // LocationsDT is ordered by LocationID descending, so the highest ID is listed
                // first. Only the name is offered, and UpdateJVDetails writes Location_Name but
                // not Location_ID.
                RepositoryItemComboBox locationComboItem = new RepositoryItemComboBox();
                for (int i = 0; i < LocationsDT.Rows.Count; i++)
                {
                    locationComboItem.Items.Add(LocationsDT.Rows[i][0].ToString());
                }
                this.gridControlDetails.RepositoryItems.Add(locationComboItem);
                this.gridViewDetails.Columns["Location_Name"].ColumnEdit = locationComboItem;

                RepositoryItemComboBox hotelComboItem = new RepositoryItemComboBox();
                for (int i = 0; i < HotelsDT.Rows.Count; i++)
                {
                    hotelComboItem.Items.Add(HotelsDT.Rows[i][0].ToString());
                }
                this.gridControlDetails.RepositoryItems.Add(hotelComboItem);
                this.gridViewDetails.Columns["HotelName"].ColumnEdit = hotelComboItem;

                RepositoryItemComboBox travelAgComboItem = new RepositoryItemComboBox();
                for (int i = 0; i < TravelAgencyDT.Rows.Count; i++)
                {
                    travelAgComboItem.Items.Add(TravelAgencyDT.Rows[i][0].ToString());
                }
                this.gridControlDetails.RepositoryItems.Add(travelAgComboItem);
                this.gridViewDetails.Columns["TravelAgency"].ColumnEdit = travelAgComboItem;

                RepositoryItemComboBox insCompComboItem = new RepositoryItemComboBox();
                for (int i = 0; i < InsCompanyDT.Rows.Count; i++)
                {
                    insCompComboItem.Items.Add(InsCompanyDT.Rows[i][0].ToString());
                }
                this.gridControlDetails.RepositoryItems.Add(insCompComboItem);
                this.gridViewDetails.Columns["InsuranceComp"].ColumnEdit = insCompComboItem;
            }
        }

        /// <summary>
        /// The lookups are read once when the control loads; rows added to those tables later do
        /// not appear until the control is loaded again.
        /// </summary>
        private void UcEditOldJVs_Load(object sender, EventArgs e)
        {
            AccountsDT = DBObject.dataget("Select Account_ID From Accounts_Items", "get");
            LocationsDT = DBObject.dataget("Select LocationName, LocationID From Location_Tbl Order By LocationID DESC", "get");
            HotelsDT = DBObject.dataget("Select Hotel_name From Hotels", "get");
            TravelAgencyDT = DBObject.dataget("Select Agent_name From Travel_Agency", "get");
            InsCompanyDT = DBObject.dataget("Select insComp_Name From InsuranceComp", "get");
            CurrencyDT = DBObject.dataget("Select Curr From CurrenciesTbl", "get");
        }

        /// <summary>
        /// Opens the JV_Posted report for the JV selected by the last successful show, passing the
        /// current time for both date arguments.
        /// </summary>
        private void printJVBtn_Click(object sender, EventArgs e)
        {
            RPTsFrm RPT = new RPTsFrm("JV_Posted", SelectedJVNumber, DateTime.Now, DateTime.Now);
            RPT.Show();
        }

        private void RecalcJVAmount()
        {
            int i = 0;
            while (i < gridViewDetails.RowCount)
            {
                i = i + 1;
            }
        }

        /// <summary>
        /// Sums (debit minus credit) times CurrValue over columns 5, 6 and 8 of every row. For
        /// example, a debit of 100 at rate 1.5 gives +150 and a credit of 150 at rate 1 gives -150,
        /// for a total of 0, which updateBtn_Click accepts as balanced.
        /// </summary>
        private decimal TotalJVCalc()
        {
            decimal returnNum = 0;
            for (int counter = 0; counter <= jvDetailsDataSet.Tables["JVDetailsEdit"].Rows.Count - 1; counter++)
            {
                returnNum += (Convert.ToDecimal(jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[counter][5]) - Convert.ToDecimal(jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[counter][6])) * Convert.ToDecimal(jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[counter][8]);
            }
            return returnNum;
        }

        private bool CheckSysDateIfClosed()
        {
            // Returns true only when the system date, compared as short date strings, is exactly
            // the day after the latest closing date; a closing on the 9th lets only the 10th pass.
            lastClosedDate = Convert.ToDateTime(DBObject.dataget("Select ss_Date From closingDaysTbl Where ID = (Select MAX(ID) From closingDaysTbl)", 0));
            if (lastClosedDate.AddDays(1).ToShortDateString() != GeneralVarClass.sysDate.ToShortDateString())
            {
                return false;
            }
            else
            {
                return true;
            }
        }

        private void updateBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(SelectedJVNumber))
            {
                return;
            }
            // The order of checks is balance, then date, then permission, and each failure shows
            // its own message and writes nothing.
            if (TotalJVCalc() == 0)
            {
                if (CheckSysDateIfClosed() == true)
                {
                    if (UsersPermClass.UpdateClosedJVPerm == "True")
                    {
                        // Snapshots the stored lines with account name and the current user into
                        // JV_Modified before anything is overwritten. The inner join copies only
                        // lines whose Acc_Code matches an Accounts_Items row.
                        copyUpdatedJVQry = "Insert into JV_Modified (JV_Num, Description, Comment, remarks, JournalType, Transaction_Ref ,Period, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue, Acc_Name, AddUser, AddDate, Location_Name, Location_ID, AttachPath, JV_Status, Allocation_Marker, Allocation_Ref, Allocation_Period, Allocated_By, Allocation_Date, Split_Original_Line, Split_Date, Split_Reference, Split_By, HotelName, TravelAgency, InsuranceComp, referance, ModifiedUser) Select JV.JV_Num, JV_Details.Description, JV.Comment, JV.remarks, JV.JournalType, JV.Transaction_Ref, JV.Period, JV_Details.Acc_Code, JV_Details.DepitAmount, JV_Details.CreditAmount, JV_Details.Curr, JV_Details.CurrValue, Accounts_Items.Account_Name, JV.AddUser, JV.AddDate, JV_Details.Location_Name, JV_Details.Location_ID, JV_Details.AttachFile, JV.JV_Status, JV_Details.Allocation_Marker, JV_Details.Allocation_Ref, JV_Details.Allocation_Period, JV_Details.Allocated_By, JV_Details.Allocation_Date, JV_Details.Split_Original_Line, JV_Details.Split_Date, JV_Details.Split_Reference, JV_Details.Split_By, JV_Details.HotelName, JV_Details.TravelAgency, JV_Details.InsuranceComp, JV_Details.referance, '" + SqlText(GeneralVarClass.userName) + "' From JV inner join(JV_Details inner join Accounts_Items On JV_Details.Acc_Code = Accounts_Items.Account_ID) On JV.JV_Num = JV_Details.JV_Num Where JV.JV_Num = " + SelectedJVNumber;
                        DBObject.saveway(copyUpdatedJVQry, "", 0);

                        // Passes the header query with mode "Update" to the same DBClass instance
                        // that ran it in showBtn_Click. It runs after the snapshot and before the
                        // detail rewrite.
                        DBObjectJV.dataget(oldJVsQry, "Update");
                        UpdateJVDetails();
                    }
                    else
                    {
                        MessageBox.Show("No Permission");
                    }
                }
                else
                {
                    MessageBox.Show("You have to reopen the system to get the right system date", "System Date Error");
                }
            }
            else
            {
                // Shows the nonzero weighted total that made TotalJVCalc fail the balance check.
                MessageBox.Show("JV Amount" + TotalJVCalc().ToString(), "UnBalanced JV");
            }
        }

        private void UpdateJVDetails()
        {   
            // Issues one UPDATE per grid row, matched on the row's ID. Text fields are inlined
            // through SqlText and the three amounts are passed as SqlParameters; Curr and
            // InsuranceComp are written without the N prefix.
            for (int i = 0; i <= jvDetailsDataSet.Tables["JVDetailsEdit"].Rows.Count - 1; i++)
            {
                accCode = jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[i][1].ToString();
                decrip = jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[i][2].ToString();
                ref0 = jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[i][3].ToString();
                remarks = jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[i][4].ToString();
                depAmount = Convert.ToDecimal(jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[i][5]);
                credAmount = Convert.ToDecimal(jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[i][6]);
                curr = jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[i][7].ToString();
                currValue = Convert.ToDecimal(jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[i][8]);
                locationName0 = jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[i][10].ToString();
                hotelName0 = jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[i][11].ToString();
                travelAg0 = jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[i][12].ToString();
                insComp0 = jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[i][13].ToString();

                saveJVQry = "Update JV_Details SET Acc_Code = N'" + SqlText(accCode) + "' , Description = N'" + SqlText(decrip) + "' , referance = N'" + SqlText(ref0) + "' , remarks = N'" + SqlText(remarks) + "' , DepitAmount = @Dep , CreditAmount = @Cred , Curr = '" + SqlText(curr) + "' , CurrValue = @CurrValue , Location_Name = N'" + SqlText(locationName0) + "' , HotelName = N'" + SqlText(hotelName0) + "', TravelAgency = N'" + SqlText(travelAg0) + "', InsuranceComp = '" + SqlText(insComp0) + "' Where ID = " + SqlText(jvDetailsDataSet.Tables["JVDetailsEdit"].Rows[i][0].ToString());
                DBObject.saveway(saveJVQry, "", 0, new SqlParameter("@Dep", depAmount), new SqlParameter("@Cred", credAmount), new SqlParameter("@CurrValue", currValue));
            }
            MessageBox.Show("Done");
            // Reloads from the database by rerunning showBtn_Click on the text box's current
            // contents, so the rows shown afterwards are what was stored.
            showBtn.PerformClick();
        }

        private int GetHoldedJVNo()
        {
            try
            {
                // Next hold number is the highest JV_Num in JV_Hold plus one, so a maximum of 41
                // gives 42. If the query or the conversion throws, numbering starts at 1.
                return Convert.ToInt32(DBObject.dataget("select MAX(JV_Num) from JV_Hold", 0))  + 1;
            }
            catch
            {
                return 1;
            }
        }

        private void reverseBtn_Click(object sender, EventArgs e)
        {
            if (string.IsNullOrEmpty(SelectedJVNumber))
            {
                return;
            }
            if (CheckSysDateIfClosed() == true)
            {
                // GetHoldedJVNo is called once while building the string, so every copied line
                // shares one hold number. Debit and credit are swapped, and the Comment and
                // Description columns are set to "Reversed JV " plus the JV number. The referance
                // column gets the source line's ID, and AddDate gets the system date as a
                // parameter. This path checks neither balance nor permission.
                reverseJVQry = "Insert into JV_Hold (JV_Num, Comment, remarks, JournalType, Transaction_Ref ,Period, Acc_Code, DepitAmount, CreditAmount, Curr, CurrValue, Acc_Name, Location_Name, Location_ID, AttachPath, JV_Status, HotelName, TravelAgency, InsuranceComp, referance, Description, AddUser, AddDate) Select '" + GetHoldedJVNo() + "', 'Reversed JV ' + '" + SelectedJVNumber + "', JV.remarks, JV.JournalType, JV.Transaction_Ref, JV.Period, JV_Details.Acc_Code, JV_Details.CreditAmount, JV_Details.DepitAmount, JV_Details.Curr, JV_Details.CurrValue, Accounts_Items.Account_Name, JV_Details.Location_Name, JV_Details.Location_ID, JV_Details.AttachFile, JV.JV_Status, JV_Details.HotelName, JV_Details.TravelAgency, JV_Details.InsuranceComp, JV_Details.ID, 'Reversed JV ' + '" + SelectedJVNumber + "' , '" + SqlText(GeneralVarClass.userName) + "', @AddDate From JV inner join(JV_Details inner join Accounts_Items On JV_Details.Acc_Code = Accounts_Items.Account_ID) On JV.JV_Num = JV_Details.JV_Num Where JV.JV_Num = " + SelectedJVNumber;
                DBObject.saveway(reverseJVQry, "", 0, new SqlParameter("@AddDate", GeneralVarClass.sysDate));

                MessageBox.Show("Sent To The Holded Table");
            }
            else
            {
                MessageBox.Show("You have to reopen the system to get the right system date", "System Date Error");
            }
        }

        private void gridViewDetails_CellValueChanged(object sender, DevExpress.XtraGrid.Views.Base.CellValueChangedEventArgs e)
        {
            // Commits the edit in the table's row state right away. UpdateJVDetails reads every
            // row regardless of state, so edits stay in the table until it runs or a new show
            // clears them.
            jvDetailsDataSet.Tables["JVDetailsEdit"].AcceptChanges();
        }
    }
}
