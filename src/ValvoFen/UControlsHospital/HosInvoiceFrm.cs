/*
 * Shows and edits the invoice lines of one case and can post them as a held journal voucher. The
 * constructor stores the user, case number, agency and insurance company. Load then fills the
 * grid, the case status and the total through InvRefresh, reads the user's permission flags
 * through refreshUsers, and sums the case's treatments by type. Every handler that changes data
 * checks the "True" flags and the caseStatus field first. Cases not marked "Opened" also need
 * CloseCases. After each write, InvRefresh reloads the grid so the total and the status follow the
 * database.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;
using DevExpress.XtraEditors;

namespace ValvoFen.UControlsHospital
{
    public partial class HosInvoiceFrm : XtraForm
    {
        /// <summary>
        /// DBObject serves the users, price list, accounts, currency, location and JV_Hold queries.
        /// invClass serves the CaseInvoice, Treatments and Cases queries.
        /// </summary>
        DBClass DBObject = new DBClass();
        DBClass invClass = new DBClass();

        string prSearchQry;
        /// <summary>
        /// Set from column 3 of a double-clicked price-list row and stored as AreaName by
        /// Addbtn_Click. It stays null until an item is picked.
        /// </summary>
        string areaValue;
        /// <summary>
        /// The three permission fields hold the text of the user's UsersTbl columns, and only the
        /// exact string "True" grants a right. If refreshUsers fails they stay null, and every
        /// check then refuses.
        /// </summary>
        string UpdateInvoices;
        string ClearInvoice;
        string CloseCases;
        string agency;
        string insComp;
        string user;
        string locationName;
        string commentHold;
        string caseNum;
        string addQry;
        /// <summary>
        /// Read from Cases on every InvRefresh. The edit handlers compare it with "Opened", while
        /// InvRefresh and closeCaseBtn_Click compare it with "Closed". Any other value, null
        /// included, therefore takes the closed-case branch when editing.
        /// </summary>
        string caseStatus;
        decimal costCheck;
        /// <summary>
        /// Sum of the Price column from the last InvRefresh. jvHoldBtn_Click reuses it as the
        /// balancing amount without adding it up again.
        /// </summary>
        decimal totInv;
        int rowId;

        /// <summary>
        /// InitializeComponent must run first so the labels and text boxes exist before their text
        /// is set.
        /// </summary>
        public HosInvoiceFrm(string user0, string caseNum0,string agency0,string insComp0)
        {
            InitializeComponent();
            // Mono's grid deletes the selected row on the Delete key without raising UserDeletedRow: run the program's handler once the row is gone, as .NET's grid does.
            dataGridView2.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete && dataGridView2.SelectedRows.Count > 0) { var row = dataGridView2.SelectedRows[0]; BeginInvoke(new Action(() => dataGridView2_UserDeletedRow(dataGridView2, new DataGridViewRowEventArgs(row)))); } };
            user = user0;
            caseNum = caseNum0;
            userNameLbl.Text = "Login User is : " + user;
            caseIdTxt.Text = caseNum;
            agency = agency0;
            insComp = insComp0;
        }

        /// <summary>
        /// Doubles each single quote so the value can sit inside a '...' SQL literal. For example,
        /// it's becomes it''s. A null input stays null, and C# string concatenation turns it into
        /// nothing between the quotes.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? null : value.Replace("'", "''");
        }

        /// <summary>
        /// InvRefresh runs before refreshUsers, so the case status is known before any permission
        /// is checked.
        /// </summary>
        private void HosInvoiceFrm_Load(object sender, EventArgs e)
        {
            InvRefresh();
            refreshUsers();
            string[] treatsArray = new string[3] { "Lab", "Med Sup", "Med" };
            decimal[] treatsSum = new decimal[3];
            string treatsSumQ;
            for (int i = 0; i <= 2; i++)
            {
                // The query groups Treatments by case and type, and HAVING keeps just this case
                // and the current type. It yields one Sum(Qty*Cost) row per type. The three type
                // strings are fixed literals and are not escaped.
                treatsSumQ = "SELECT Treatments.CaseNo, Sum([Qty]*[Cost]) AS Costs, Treatments.type FROM Treatments GROUP BY Treatments.CaseNo, Treatments.type HAVING (((Treatments.CaseNo)='" + SqlText(caseNum) + "') AND ((Treatments.type)='" + treatsArray[i] + "'))";
                // A null result converts to 0, and any exception also leaves 0, so a type with no
                // treatments shows 0.
                try { treatsSum[i] = Convert.ToDecimal(invClass.dataget(treatsSumQ, 1)); }
                catch { treatsSum[i] = 0; }
            }
            // The sums are shown in the order Lab, Med Sup, Med. The user can overwrite these
            // boxes before Add Treats reads them.
            opReqTxt.Text = treatsSum[0].ToString();
            medSuppTxt.Text = treatsSum[1].ToString();
            medTxt.Text = treatsSum[2].ToString();
        }

        /// <summary>
        /// Columns keep fixed positions that other handlers rely on: 0 ID, 3 ItemName, 4 Price, 5
        /// curr and 6 ItemAccount. ItemAccount comes from a LEFT JOIN, so it is empty when the item
        /// name has no priceList match.
        /// </summary>
        private void InvRefresh()
        {
            try
            {
                dataGridView2.DataSource = invClass.dataget("SELECT CaseInvoice.ID, CaseInvoice.S, CaseInvoice.Notes, CaseInvoice.ItemName, CaseInvoice.Price, CaseInvoice.curr , priceList.ItemAccount FROM CaseInvoice LEFT JOIN priceList On CaseInvoice.ItemName = priceList.Item WHERE ((CaseInvoice.CaseNo='" + SqlText(caseNum) + "')) ORDER BY CaseInvoice.AreaName DESC", "get");
                dataGridView2.Columns[0].Visible = false;
                dataGridView2.Columns[2].Width = 200;
                dataGridView2.Columns[3].Width = 200;
                caseStatus = invClass.dataget("SELECT closecase FROM Cases WHERE ((case_id='" + SqlText(caseNum) + "'))", 0);
                // The button caption and colour offer the opposite of the current status.
                if (caseStatus == "Closed")
                {
                    closeCaseBtn.Text = "Open The Case";
                    closeCaseBtn.BackColor = Color.LightGreen;
                }
                else
                {
                    closeCaseBtn.Text = "Close The Case";
                    closeCaseBtn.BackColor = Color.LightCoral;
                }
                // Prices are added without regard to their currency, so 100 and 250.5 give 350.5.
                // A row with a null Price makes Convert.ToDecimal throw. The catch then shows the
                // message and leaves the label with its old text.
                totInv = 0;
                foreach (DataGridViewRow row in dataGridView2.Rows)
                {
                    totInv += Convert.ToDecimal(row.Cells[4].Value);
                }
                totalLbl.Text = totInv.ToString();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }
        void refreshUsers()
        {
            try
            {
                // Only Rows[0] is read. An unknown user name throws on that index, shows the
                // message, and leaves all three flags unset.
                DataTable usersDtb = DBObject.dataget("Select CloseCases, UpdateInvoices, ClearInvoice From UsersTbl Where UserName = '" + SqlText(user) + "'", "get");
                CloseCases = usersDtb.Rows[0][0].ToString();
                UpdateInvoices = usersDtb.Rows[0][1].ToString();
                ClearInvoice = usersDtb.Rows[0][2].ToString();
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }

        }



        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // Column 1 fills the item, column 2 the cost and column 3 the area.
                // Double-clicking the header row gives index -1, and the exception is ignored.
                itemTxt.Text = dataGridView1[1, e.RowIndex].Value.ToString();
                costTxt.Text = dataGridView1[2, e.RowIndex].Value.ToString();
                areaValue = dataGridView1[3, e.RowIndex].Value.ToString();
            }
            catch { }
        }

        private void searchTxt_TextChanged(object sender, EventArgs e)
        {
            // Runs a new query on every keystroke. An empty box matches the whole price list.
            // Columns 0 and 3 are hidden, but column 3 is still read on double-click.
            prSearchQry = "Select * From priceList Where Item Like '%" + SqlText(searchTxt.Text) + "%'";
            dataGridView1.DataSource = DBObject.dataget(prSearchQry, "get");
            dataGridView1.Columns[0].Visible = false;
            dataGridView1.Columns[3].Visible = false;
            dataGridView1.Columns[1].Width = 200;
        }

        private void Addbtn_Click(object sender, EventArgs e)
        {
            // costTxt_TextChanged replaces empty or non-numeric text with "0", so the cost test
            // seldom fires. Choosing an item is what this check really enforces.
            if (itemTxt.Text == "" || costTxt.Text == "")
            {
                MessageBox.Show("Fill Item & Cost Fields");
                return;
            }
            if (UpdateInvoices == "True")
            {
                // An open case needs only UpdateInvoices. Any other status also needs CloseCases.
                if (caseStatus == "Opened")
                {
                    // Price is sent as a parameter and the other values as escaped literals. If no
                    // currency has been chosen, currCombo.Text is empty and curr is stored as ''.
                    addQry = "Insert into CaseInvoice (S, CaseNo, ItemName, AreaName, Price, Notes, EntryUser, curr) values ('" + SqlText(serialTxt.Text) + "' , '" + SqlText(caseNum) + "' , '" + SqlText(itemTxt.Text) + "' , '" + SqlText(areaValue) + "' , @Price , '" + SqlText(NoteTxt.Text) + "' , '" + SqlText(user) + "' , '" + SqlText(currCombo.Text) + "')";
                    invClass.saveway(addQry, "", 0, new SqlParameter("@Price", Convert.ToDecimal(costTxt.Text)));
                    InvRefresh();
                }
                else
                {
                    if (CloseCases == "True")
                    {
                        addQry = "Insert into CaseInvoice (S, CaseNo, ItemName, AreaName, Price, Notes, EntryUser, curr) values ('" + SqlText(serialTxt.Text) + "' , '" + SqlText(caseNum) + "' , '" + SqlText(itemTxt.Text) + "' , '" + SqlText(areaValue) + "' , @Price , '" + SqlText(NoteTxt.Text) + "' , '" + SqlText(user) + "' , '" + SqlText(currCombo.Text) + "')";
                        invClass.saveway(addQry, "", 0, new SqlParameter("@Price", Convert.ToDecimal(costTxt.Text)));
                        InvRefresh();
                    }
                    else
                    {
                        MessageBox.Show("No permission -- It is closed Case");
                    }

                }

            }
            else { MessageBox.Show("No permission"); }
        }

        /// <summary>
        /// Text that does not convert becomes "0". That raises TextChanged once more, and the
        /// second pass converts cleanly. For example, typing 12a turns the box into 0.
        /// </summary>
        private void costTxt_TextChanged(object sender, EventArgs e)
        {
            try { costCheck = Convert.ToDecimal(costTxt.Text); }
            catch { costTxt.Text = "0"; }
        }

        /// <summary>
        /// The print form gets the case number and the status as loaded by the last InvRefresh.
        /// </summary>
        private void printInvBtn_Click(object sender, EventArgs e)
        {
            PrintCaseInvFrm printCaseInvFrm = new PrintCaseInvFrm(caseNum, caseStatus);
            printCaseInvFrm.Show();
        }



        private void addTreatsBtn_Click(object sender, EventArgs e)
        {
            if (UpdateInvoices == "True")
            {
                if (caseStatus == "Opened")
                {
                    // Writes three fixed rows with S values '100', '101' and '102', AreaName
                    // 'After', and prices from the Laboratory, Medical supplies and Medication
                    // boxes. Each click adds all three again. A box that does not convert throws
                    // at its own insert, after the earlier inserts have already been saved.
                    addQry = "Insert into CaseInvoice (S, CaseNo, ItemName, AreaName, Price, EntryUser, curr) values ('100' , '" + SqlText(caseNum) + "' , 'Laboratory' , 'After' , @Price , '" + SqlText(user) + "' , '" + SqlText(currCombo.Text) + "')";
                    invClass.saveway(addQry, "", 0, new SqlParameter("@Price", Convert.ToDecimal(opReqTxt.Text)));
                    addQry = "Insert into CaseInvoice (S, CaseNo, ItemName, AreaName, Price, EntryUser, curr) values ('101' , '" + SqlText(caseNum) + "' , 'Medical Supplies' , 'After' , @Price , '" + SqlText(user) + "' , '" + SqlText(currCombo.Text) + "')";
                    invClass.saveway(addQry, "", 0, new SqlParameter("@Price", Convert.ToDecimal(medSuppTxt.Text)));
                    addQry = "Insert into CaseInvoice (S, CaseNo, ItemName, AreaName, Price, EntryUser, curr) values ('102' , '" + SqlText(caseNum) + "' , 'Medications' , 'After' , @Price , '" + SqlText(user) + "' , '" + SqlText(currCombo.Text) + "')";
                    invClass.saveway(addQry, "", 0, new SqlParameter("@Price", Convert.ToDecimal(medTxt.Text)));
                    InvRefresh();
                }
                else
                {
                    if (CloseCases == "True")
                    {
                        addQry = "Insert into CaseInvoice (S, CaseNo, ItemName, AreaName, Price, EntryUser, curr) values ('100' , '" + SqlText(caseNum) + "' , 'Laboratory' , 'After' , @Price , '" + SqlText(user) + "' , '" + SqlText(currCombo.Text) + "')";
                        invClass.saveway(addQry, "", 0, new SqlParameter("@Price", Convert.ToDecimal(opReqTxt.Text)));
                        addQry = "Insert into CaseInvoice (S, CaseNo, ItemName, AreaName, Price, EntryUser, curr) values ('101' , '" + SqlText(caseNum) + "' , 'Medical Supplies' , 'After' , @Price , '" + SqlText(user) + "' , '" + SqlText(currCombo.Text) + "')";
                        invClass.saveway(addQry, "", 0, new SqlParameter("@Price", Convert.ToDecimal(medSuppTxt.Text)));
                        addQry = "Insert into CaseInvoice (S, CaseNo, ItemName, AreaName, Price, EntryUser, curr) values ('102' , '" + SqlText(caseNum) + "' , 'Medications' , 'After' , @Price , '" + SqlText(user) + "' , '" + SqlText(currCombo.Text) + "')";
                        invClass.saveway(addQry, "", 0, new SqlParameter("@Price", Convert.ToDecimal(medTxt.Text)));
                        InvRefresh();

                    }
                    else
                    {
                        MessageBox.Show("No permission -- It is closed Case");
                    }

                }

            }

            else { MessageBox.Show("No permission"); }
        }

        /// <summary>
        /// Clearing is gated by ClearInvoice rather than UpdateInvoices, and still asks for
        /// confirmation.
        /// </summary>
        private void clearInvBtn_Click(object sender, EventArgs e)
        {
            if (ClearInvoice == "True")
            {
                if (caseStatus == "Opened")
                {
                    DialogResult dr = MessageBox.Show("Are are sure about clearing this Invoice?", "Clear", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        // Removes every CaseInvoice row of this case, not just the visible ones.
                        invClass.saveway("Delete From CaseInvoice Where CaseNo = '" + SqlText(caseNum) + "'", "", 0);
                        InvRefresh();
                    }
                }
                else
                {
                    if (CloseCases == "True")
                    {
                        DialogResult dr = MessageBox.Show("Are are sure about clearing this Invoice?", "Clear", MessageBoxButtons.YesNo);
                        if (dr == DialogResult.Yes)
                        {
                            invClass.saveway("Delete From CaseInvoice Where CaseNo = '" + SqlText(caseNum) + "'", "", 0);
                            InvRefresh();
                        }
                    }
                    else
                    {
                        MessageBox.Show("No permission -- It is closed Case");
                    }

                }
            }
            else { MessageBox.Show("You have no permission to clear invoices"); }
        }

        /// <summary>
        /// Remembers the hidden ID of the clicked row. Clicking the header row gives index -1, and
        /// the resulting exception is shown as a message.
        /// </summary>
        private void dataGridView2_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                rowId = Convert.ToInt32(dataGridView2[0, e.RowIndex].Value);
            }
            catch (Exception exc)
            {
                MessageBox.Show(exc.Message);
            }
        }

        private void saveUpdatesBtn_Click(object sender, EventArgs e)
        {
            if (UpdateInvoices == "True")
            {
                if (caseStatus == "Opened")
                {
                    // Passes the case's invoice query to dataget in "update" mode. That query has
                    // no ItemAccount column, so InvRefresh below rebinds the grid with the full
                    // column set.
                    dataGridView2.DataSource = invClass.dataget("SELECT ID, S, Notes, ItemName, Price, curr FROM CaseInvoice WHERE ((CaseNo='" + SqlText(caseNum) + "')) ORDER BY AreaName DESC", "update");
                    // Stamps every invoice row of the case with the user and today's date, whether
                    // or not that row changed.
                    invClass.saveway("Update CaseInvoice Set ModifyUser = '" + SqlText(user) + "' , ModifyDate = @Today WHERE ((CaseNo='" + SqlText(caseNum) + "')) ", "", 0, new SqlParameter("@Today", DateTime.Today));
                    InvRefresh();
                }
                else
                {
                    if (CloseCases == "True")
                    {
                        dataGridView2.DataSource = invClass.dataget("SELECT ID, S, Notes, ItemName, Price, curr FROM CaseInvoice WHERE ((CaseNo='" + SqlText(caseNum) + "')) ORDER BY AreaName DESC", "update");
                        invClass.saveway("Update CaseInvoice Set ModifyUser = '" + SqlText(user) + "' , ModifyDate = @Today WHERE ((CaseNo='" + SqlText(caseNum) + "')) ", "", 0, new SqlParameter("@Today", DateTime.Today));
                        InvRefresh();
                    }
                    else
                    {
                        MessageBox.Show("No permission -- It is closed Case");
                    }

                }
            }
            else { MessageBox.Show("No permission"); }
        }

        /// <summary>
        /// A new selection rewrites curr on every invoice row of the case, not only on rows added
        /// later.
        /// </summary>
        private void currCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (UpdateInvoices == "True")
            {
                if (caseStatus == "Opened")
                {
                    invClass.saveway("Update CaseInvoice Set curr = '" + SqlText(currCombo.Text) + "' Where ((CaseNo='" + SqlText(caseNum) + "'))", "", 0);
                    InvRefresh();
                }
                else
                {
                    if (CloseCases == "True")
                    {
                        invClass.saveway("Update CaseInvoice Set curr = '" + SqlText(currCombo.Text) + "' Where ((CaseNo='" + SqlText(caseNum) + "'))", "", 0);
                        InvRefresh();
                    }
                    else
                    {
                        MessageBox.Show("No permission -- It is closed Case");
                    }

                }
            }
            else { MessageBox.Show("No permission"); }

        }

        private void closeCaseBtn_Click(object sender, EventArgs e)
        {
            // Only CloseCases matters here. Any status other than "Closed", null included, is
            // switched to 'Closed'.
            if (CloseCases == "True")
            {
                if (caseStatus == "Closed")
                {
                    invClass.saveway("Update Cases Set closecase = 'Opened' Where ((case_id='" + SqlText(caseNum) + "'))", "", 0);
                }
                else
                {
                    invClass.saveway("Update Cases Set closecase = 'Closed' Where ((case_id='" + SqlText(caseNum) + "'))", "", 0);
                }
                // Refreshing reads the new status back, which also flips the button caption and
                // colour.
                InvRefresh();
            }
            else
            {
                MessageBox.Show("You have no permission to close invoices");
            }
        }

        private void jvHoldBtn_Click(object sender, EventArgs e)
        {
            int jvHoldNum;
            DateTime addDate;
            string period;
            string accCode;
            string accName;
            decimal depitAmount;
            decimal creditAmount;
            string curr;
            decimal currValue;


            // The next voucher number is the largest JV_Num plus one. If the lookup fails, a
            // message is shown and numbering starts at 1.
            try { jvHoldNum = Convert.ToInt32(DBObject.dataget("SELECT Max(JV_Num) AS L FROM JV_Hold", 0)) + 1; }
            catch
            {
                MessageBox.Show("HoldedJV 1");
                jvHoldNum = 1;
            }

            int jvHoldSw = 1;
            // An empty invoice blocks posting, and the validation loop below then does not run.
            if (dataGridView2.Rows.Count == 0)
            {
                MessageBox.Show("The invoice has no items");
                jvHoldSw = 0;
            }
            // The period is the year followed by the two-digit month, so month 3 ends in 03.
            period = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("00");
            DataTable dtb;
            // Every row must be checked before anything is written. Each row's ItemAccount must
            // match an active account, or Rows[0] throws. The first bad row is selected, a warning
            // is shown and posting stops, so no partial voucher is saved.
            for (int movingJvRows = 0; movingJvRows <= dataGridView2.Rows.Count - 1; movingJvRows++)
            {
                try
                {
                    accCode = dataGridView2.Rows[movingJvRows].Cells[6].Value.ToString();
                    dtb = DBObject.dataget("Select Accounts_Items.Account_ID, Accounts_Items.Account_Name, Accounts_Main.Depit_Credit From Accounts_Items Inner Join Accounts_Main On Accounts_Items.Dep_Code = Accounts_Main.Dep_ID Where Accounts_Items.Account_ID = '" + SqlText(accCode) + "' AND Accounts_Items.Active = 'True'", "get");
                    accName = dtb.Rows[0][1].ToString();
                }
                catch
                {
                    dataGridView2.CurrentCell = dataGridView2.Rows[movingJvRows].Cells[6];
                    MessageBox.Show("Check the Account Number");
                    jvHoldSw = 0;
                    break;
                }
            }
            if (jvHoldSw == 1)
            {
                addDate = DateTime.Today;
                period = DateTime.Now.Year.ToString() + DateTime.Now.Month.ToString("00");
                // The currency of the first row is used for every line. Its rate is rounded to two
                // decimals, so a stored 30.4567 becomes 30.46.
                curr = dataGridView2.Rows[0].Cells[5].Value.ToString();

                string currValueStr = DBObject.dataget("Select Value From CurrenciesTbl Where Curr = '" + SqlText(curr) + "'", 0);
                currValue = Math.Round(Convert.ToDecimal(currValueStr), 2);

                // Takes the single value dataget returns for the location query and stamps it on
                // every line.
                locationName = DBObject.dataget("Select LocationName From Location_Tbl", 0);
                commentHold = "Case No: " + caseIdTxt.Text;

                for (int rm = 0; rm <= dataGridView2.Rows.Count - 1; rm++)
                {
                    accCode = dataGridView2.Rows[rm].Cells[6].Value.ToString();
                    dtb = DBObject.dataget("Select Accounts_Items.Account_ID, Accounts_Items.Account_Name, Accounts_Main.Depit_Credit From Accounts_Items Inner Join Accounts_Main On Accounts_Items.Dep_Code = Accounts_Main.Dep_ID Where Accounts_Items.Account_ID = '" + SqlText(accCode) + "' AND Accounts_Items.Active = 'True'", "get");
                    accName = dtb.Rows[0][1].ToString();
                    string accSign = dtb.Rows[0][2].ToString();

                    string amount = dataGridView2.Rows[rm].Cells[4].Value.ToString();

                    // Where the account's main group reads "Depit", the rounded price goes to the
                    // debit side. Otherwise it goes to the credit side. For example, 150.456
                    // becomes a credit of 150.46.
                    if (accSign == "Depit")
                    {

                        depitAmount = Math.Round(Convert.ToDecimal(amount), 2);
                        creditAmount = 0;

                    }
                    else
                    {

                        depitAmount = 0;
                        creditAmount = Math.Round(Convert.ToDecimal(amount), 2);
                    }
                    // Every line shares jvHoldNum. The row's ItemName becomes the Description and
                    // the case number the reference.
                    addQry = "Insert into JV_Hold (JV_Num, AddDate, Period, Acc_Code, Acc_Name, DepitAmount, CreditAmount, Curr, CurrValue, AddUser, InsuranceComp, TravelAgency, referance, Description, Location_Name, Comment) Values (" + jvHoldNum.ToString() + " , @AddDate , '" + period + "' , '" + SqlText(accCode) + "'  , '" + SqlText(accName) + "' , @Depit , @Credit , '" + SqlText(curr) + "' , @CurrValue , '" + SqlText(user) + "' , '" + SqlText(insComp) + "' , '" + SqlText(agency) + "', '" + SqlText(caseNum) + "' , '" + SqlText(dataGridView2.Rows[rm].Cells[3].Value.ToString()) + "' , '" + SqlText(locationName) + "', '" + SqlText(commentHold) + "')";
                    DBObject.saveway(addQry, "", 0, new SqlParameter("@AddDate", addDate), new SqlParameter("@Depit", depitAmount), new SqlParameter("@Credit", creditAmount), new SqlParameter("@CurrValue", currValue));
                }

                // Adds one balancing line with a fixed account code and name. Its debit is totInv,
                // which comes from the last refresh and is not rounded. Clicking again posts a
                // second voucher under the next number.
                addQry = "Insert into JV_Hold (JV_Num, AddDate, Period, Acc_Code, Acc_Name, DepitAmount, CreditAmount, Curr, CurrValue, AddUser, InsuranceComp, TravelAgency, referance, Description, Location_Name, Comment) Values (" + jvHoldNum.ToString() + " , @AddDate , '" + period + "' , '90120026'  , 'City Ledger Hospital' , @Total , 0 , '" + SqlText(curr) + "' , @CurrValue, '" + SqlText(user) + "' , '" + SqlText(insComp) + "' , '" + SqlText(agency) + "' , '" + SqlText(caseNum) + "' , '' , '" + SqlText(locationName) + "', '" + SqlText(commentHold) + "')";
                DBObject.saveway(addQry, "", 0, new SqlParameter("@AddDate", addDate), new SqlParameter("@Total", totInv), new SqlParameter("@CurrValue", currValue));
                MessageBox.Show("JV has been Holded with number : " + jvHoldNum.ToString());

            }
        }

        /// <summary>
        /// By the time this runs, the grid has already marked the row Deleted in its bound
        /// DataTable. The row's ID is therefore read from its Original version.
        /// </summary>
        private void dataGridView2_UserDeletedRow(object sender, DataGridViewRowEventArgs e)
        {
            rowId = Convert.ToInt32(((DataTable)dataGridView2.DataSource).Select("", "", DataViewRowState.Deleted)[0]["ID", DataRowVersion.Original]);
            // Deleting a row needs ClearInvoice, and also CloseCases when the case is not
            // "Opened".
            if (ClearInvoice == "True")
            {
                if (caseStatus == "Opened")
                {
                    DialogResult dr = MessageBox.Show("Are are sure about Deleting this Row?", "Delete", MessageBoxButtons.YesNo);
                    if (dr == DialogResult.Yes)
                    {
                        invClass.saveway("Delete From CaseInvoice Where ID = " + rowId.ToString(), "", 0);
                    }
                }
                else
                {
                    if (CloseCases == "True")
                    {
                        DialogResult dr = MessageBox.Show("Are are sure about Deleting this Row?", "Delete", MessageBoxButtons.YesNo);
                        if (dr == DialogResult.Yes)
                        {
                            invClass.saveway("Delete From CaseInvoice Where ID = " + rowId.ToString(), "", 0);
                        }
                    }
                    else
                    {
                        MessageBox.Show("No permission -- It is closed Case");
                    }

                }

            }
            else { MessageBox.Show("No permission"); }
            // Runs on every path. A refused or cancelled delete leaves the database unchanged, so
            // the reload brings the row back into the grid.
            InvRefresh();
        }
    }
}
