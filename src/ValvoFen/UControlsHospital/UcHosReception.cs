/*
 * A reception screen for hospital cases. It lists rows of the Cases table in a DevExpress grid,
 * filtered either by an arrival-date range or by one case number. It copies a focused row into the
 * entry fields, and it inserts, updates, deletes or renumbers cases through DBClass. A lower panel
 * searches the Medical or Lab table and adds the chosen item as a Treatments row of the shown
 * case; those rows are listed in dataGridView3, where deleting a row also deletes it in the
 * database. Adding, updating and deleting a case, and opening an invoice, first require the system
 * date to be the day after the last closing day, then a permission flag from UsersPermClass. cID
 * is the P_ID that update, delete and renumber act on, and only showCaseDetails sets it, so a case
 * must be shown before those buttons target it.
 */
using System;
using System.Data;
using System.Drawing;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;
using System.Data.SqlClient;
using System.Data.OleDb;
using Microsoft.VisualBasic;
using DevExpress.XtraEditors;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrintingLinks;
using DevExpress.XtraReports.UI;
using DevExpress.Printing;
using DevExpress.XtraPrinting.Preview;

namespace ValvoFen.UControlsHospital
{
    public partial class UcHosReception : DevExpress.XtraEditors.XtraUserControl
    {
        /// <summary>
        /// Shared data access for every query here. dataget with "get" yields a table that is bound
        /// or counted. dataget with 0 yields a single value, compared with null or converted.
        /// saveway runs the statements that change data.
        /// </summary>
        DBClass DBObject = new DBClass();
        /// <summary>
        /// Refreshed on each CheckSysDateIfClosed call from the newest closingDaysTbl row.
        /// </summary>
        DateTime lastClosedDate;
        /// <summary>
        /// caseQry holds the text of the last built case query; both RefreshSerch and
        /// addCaseBtn_Click overwrite it.
        /// </summary>
        private string currentCase, caseQry;
        DataTable caseDt;
        /// <summary>
        /// P_ID of the case last loaded by showCaseDetails. It is spliced as a bare number into the
        /// update, delete and renumber statements, so those act on the last shown case and not on
        /// whatever is typed in caseIdTxt.
        /// </summary>
        string cID;
        /// <summary>
        /// Treatment ID taken from column 0 of dataGridView3, set by both a cell click and a row
        /// delete.
        /// </summary>
        long treatDeleteId;
        string changedDOAPeriod, changedDODPeriod, changedHDOAPeriod, changedHDODPeriod;
        /// <summary>
        /// Makes text fit inside a '...' SQL literal by doubling each single quote, so it''s
        /// becomes it''''s. A null value becomes an empty literal.
        /// </summary>
        static string SqlText(string value)
        {
            return value == null ? "" : value.Replace("'", "''");
        }
        // The case's dates, for the @DOA, @Birth, @DOD, @HDOA and @HDOD of its insert and update.
        SqlParameter[] CaseDateParameters()
        {
            return new[] { new SqlParameter("@DOA", dArivalTxt.Value), new SqlParameter("@Birth", dBirthTxt.Value), new SqlParameter("@DOD", dDepTxt.Value), new SqlParameter("@HDOA", hotelDOATxt.Value), new SqlParameter("@HDOD", hotelDODTxt.Value) };
        }
        /// <summary>
        /// True only when the system date is exactly one calendar day after ss_Date of the
        /// closingDaysTbl row with the highest ID. For a last closing day D, D+1 passes, while D or
        /// D+2 fail. Comparing ToShortDateString results ignores the time of day.
        /// </summary>
        bool CheckSysDateIfClosed()
        {
            lastClosedDate = Convert.ToDateTime(DBObject.dataget(@"Select ss_Date From closingDaysTbl Where ID = (Select MAX(ID) From closingDaysTbl)", 0));

            // The comparison is between formatted strings, so both sides go through the same
            // culture's short date format.
            if (lastClosedDate.AddDays(1).ToShortDateString() != GeneralVarClass.sysDate.ToShortDateString())
            {
                return false;
            }
            else
            {
                return true;
            }
        }
        public UcHosReception()
        {
            InitializeComponent();
            // Mono's grid deletes the selected rows on the Delete key without raising UserDeletingRow: run the program's handler first, as .NET's grid does.
            dataGridView3.KeyDown += (s, e) => { if (e.KeyCode == Keys.Delete) foreach (DataGridViewRow row in dataGridView3.SelectedRows) dataGridView3_UserDeletingRow(dataGridView3, new DataGridViewRowCancelEventArgs(row)); };
        }
        /// <summary>
        /// The date pickers are set before the refresh so that the first search uses the system
        /// date as both ends of the range.
        /// </summary>
        private void UcHosReception_Load(object sender, EventArgs e)
        {
            // When this changes a picker's value, fromDate_ValueChanged and toDate_ValueChanged
            // check searchDateRadio, so the PerformClick below then searches by date rather than
            // by the still empty case number.
            toDate.Value = fromDate.Value = GeneralVarClass.sysDate;
            hotelDODTxt.Value = hotelDOATxt.Value = dDepTxt.Value = dArivalTxt.Value = GeneralVarClass.sysDate;
            refreshSearchBtn.PerformClick();
            // newCaseRadio starts unchecked, so only showOldCasesRadio_CheckedChanged fires. It
            // puts the screen in browse mode: Update, the treatment panel, the invoice, delete and
            // renumber buttons are shown, and the grid's find panel is opened.
            showOldCasesRadio.Checked = true;
            #region comboGet
            // Each lookup combo binds to a one-column result, so ValueMember and DisplayMember
            // name that same column. With DropDownList style, only these values can be picked.
            doctorCombo.DataSource = DBObject.dataget("Select Doctor_name From Doctors ORDER BY Doctor_name", "get");
            doctorCombo.ValueMember = "Doctor_name";
            doctorCombo.DisplayMember = "Doctor_name";

            natTxt.DataSource = DBObject.dataget("Select Nat From Nationalities ORDER BY Nat", "get");
            natTxt.ValueMember = "Nat";
            natTxt.DisplayMember = "Nat";

            agencyTxt.DataSource = DBObject.dataget("Select Agent_name From Travel_Agency ORDER BY Agent_name", "get");
            agencyTxt.ValueMember = "Agent_name";
            agencyTxt.DisplayMember = "Agent_name";

            insCoCombo.DataSource = DBObject.dataget("Select insComp_Name From InsuranceComp ORDER BY insComp_Name", "get");
            insCoCombo.ValueMember = "insComp_Name";
            insCoCombo.DisplayMember = "insComp_Name";
            #endregion
        }
        /// <summary>
        /// An empty argument searches Arrival_date between fromDate and toDate, both bounds
        /// included. Any other text matches that exact case_id. The two date parameters are passed
        /// in both cases, and the case-number query simply does not use them. The column aliases
        /// DOA, DOD and Address are the names showCaseDetails reads back.
        /// </summary>
        void RefreshSerch(string sershCaseNo)
        {
            if (sershCaseNo == "")
            {
                caseQry = "Select case_id, Ex_date, P_name, Sex, Birth_date, Nationality, Hotel, Room_No, Arrival_date AS [DOA], Departure_date AS [DOD], Travel_Agency, Ins_Comp, P_Ref_No, Policy_No, PhoneAddress AS [Address], G_Ex, Temp, Pulse, R_P, Diagnosis, Hotel_ArrDate, Hotel_DepDate, PhoneNumber, Inv_type, P_ID, closecase From Cases Where Arrival_date >= @From AND Arrival_date <= @To";
            }
            else
            {
                caseQry = "Select case_id, Ex_date, P_name, Sex, Birth_date, Nationality, Hotel, Room_No, Arrival_date AS [DOA], Departure_date AS [DOD], Travel_Agency, Ins_Comp, P_Ref_No, Policy_No, PhoneAddress AS [Address], G_Ex, Temp, Pulse, R_P, Diagnosis, Hotel_ArrDate, Hotel_DepDate, PhoneNumber, Inv_type, P_ID, closecase From Cases Where case_id = '" + SqlText(sershCaseNo) + "'";
            }

            // The grid is rebound on each call, which replaces the rows and the focused row.
            gridControlCases.DataSource = DBObject.dataget(caseQry, "get", new SqlParameter("@From", fromDate.Value), new SqlParameter("@To", toDate.Value));
        }
        private void refreshSearchBtn_Click(object sender, EventArgs e)
        {
            // searchDateRadio and searchCaseIdRadio sit directly on this control, so exactly one
            // of them is checked. With the case-number radio checked and an empty search box,
            // RefreshSerch gets "" and falls back to the date range.
            if (searchDateRadio.Checked)
            {
                RefreshSerch("");
            }
            else
            {
                RefreshSerch(searchCaseIdTxt.Text);
            }
        }
        private void expColpsBtn_Click(object sender, EventArgs e)
        {
            // The button text doubles as the state flag. "Exp" widens the grid over the entry
            // fields, and "Colps" returns it. The move from x 517 to 5 goes with a width change of
            // +505, and collapsing subtracts the same 505 and restores x 517, so repeated toggles
            // leave the width where it started.
            if (expColpsBtn.Text != "Colps")
            {
                gridControlCases.Location = new Point(5, 63);
                gridControlCases.Width = gridControlCases.Width + 505;
                expColpsBtn.Text = "Colps";
                // Brought to front so the widened grid covers the entry fields, and the toggle
                // button stays clickable above it.
                gridControlCases.BringToFront();
                expColpsBtn.BringToFront();
            }
            else
            {
                gridControlCases.Location = new Point(517, 63);
                gridControlCases.Width = gridControlCases.Width - 505;
                expColpsBtn.Text = "Exp";
            }
        }
        /// <summary>
        /// New-case mode: Add is shown in place of Update, the case ID becomes editable, and the
        /// fields are blanked. The treatment, invoice, delete and renumber controls are hidden,
        /// since they need an existing case.
        /// </summary>
        private void newCaseRadio_CheckedChanged(object sender, EventArgs e)
        {
            if (newCaseRadio.Checked)
            {
                addCaseBtn.Visible = true;
                UpdateBtn.Visible = false;
                caseIdTxt.ReadOnly = false;
                clearingAll();
                caseIdTxt.Focus();
                groupBox1.Visible = dataGridView3.Visible = invBtn.Visible = deleteCaseBtn.Visible = changeCaseNoBtn.Visible = false;
            }
            else
            {
                addCaseBtn.Visible = false;
                UpdateBtn.Visible = true;
                caseIdTxt.ReadOnly = true;
                gridControlCases.Focus();
                gridViewCases.ShowFindPanel();
                groupBox1.Visible = dataGridView3.Visible = invBtn.Visible = deleteCaseBtn.Visible = changeCaseNoBtn.Visible = true;
            }
        }
        /// <summary>
        /// Same body as newCaseRadio_CheckedChanged and it also tests newCaseRadio. Whichever radio
        /// raised the event, the screen ends in the mode of the radio now checked. Switching radios
        /// raises both handlers, and they agree.
        /// </summary>
        private void showOldCasesRadio_CheckedChanged(object sender, EventArgs e)
        {

            if (newCaseRadio.Checked)
            {
                addCaseBtn.Visible = true;
                UpdateBtn.Visible = false;
                caseIdTxt.ReadOnly = false;
                clearingAll();
                caseIdTxt.Focus();
                groupBox1.Visible = dataGridView3.Visible = invBtn.Visible = deleteCaseBtn.Visible = changeCaseNoBtn.Visible = false;
            }
            else
            {
                addCaseBtn.Visible = false;
                UpdateBtn.Visible = true;
                caseIdTxt.ReadOnly = true;
                gridControlCases.Focus();
                gridViewCases.ShowFindPanel();
                groupBox1.Visible = dataGridView3.Visible = invBtn.Visible = deleteCaseBtn.Visible = changeCaseNoBtn.Visible = true;
            }
        }
        /// <summary>
        /// Blanks every entry field, including the case ID, so a new ID must be typed. cID is left
        /// as it was.
        /// </summary>
        void clearingAll()
        {
            caseIdTxt.Text = nameTxt.Text = natTxt.Text = sexTxt.Text = hotelTxt.Text = invType.Text = policyTxt.Text = roomTxt.Text = agencyTxt.Text = adresTxt.Text = phoneTxt.Text = gExTxt.Text = tmpTxt.Text = plsTxt.Text = rpTxt.Text = dgnosTxt.Text = dBirthTxt.Text = dArivalTxt.Text = dDepTxt.Text = pRefTxt.Text = insCoCombo.Text = hotelDOATxt.Text = hotelDODTxt.Text = "";
        }
        /// <summary>
        /// Copies the grid's focused row into the fields, so a row must be focused. Columns are
        /// read by name, and several are the aliases set in RefreshSerch. The case ID is set first
        /// because showTrGrid, called last, lists treatments by caseIdTxt.
        /// </summary>
        void showCaseDetails()
        {
            caseIdTxt.Text = gridViewCases.GetFocusedRowCellValue("case_id").ToString();
            dArivalTxt.Value = Convert.ToDateTime(gridViewCases.GetFocusedRowCellValue("DOA"));
            nameTxt.Text = gridViewCases.GetFocusedRowCellValue("P_name").ToString();
            sexTxt.Text = gridViewCases.GetFocusedRowCellValue("Sex").ToString();
            dBirthTxt.Value = Convert.ToDateTime(gridViewCases.GetFocusedRowCellValue("Birth_date"));
            natTxt.Text = gridViewCases.GetFocusedRowCellValue("Nationality").ToString();
            hotelTxt.Text = gridViewCases.GetFocusedRowCellValue("Hotel").ToString();
            roomTxt.Text = gridViewCases.GetFocusedRowCellValue("Room_No").ToString();
            dDepTxt.Value = Convert.ToDateTime(gridViewCases.GetFocusedRowCellValue("DOD"));
            agencyTxt.Text = gridViewCases.GetFocusedRowCellValue("Travel_Agency").ToString();
            insCoCombo.Text = gridViewCases.GetFocusedRowCellValue("Ins_Comp").ToString();
            pRefTxt.Text = gridViewCases.GetFocusedRowCellValue("P_Ref_No").ToString();
            policyTxt.Text = gridViewCases.GetFocusedRowCellValue("Policy_No").ToString();
            adresTxt.Text = gridViewCases.GetFocusedRowCellValue("Address").ToString();
            gExTxt.Text = gridViewCases.GetFocusedRowCellValue("G_Ex").ToString();
            tmpTxt.Text = gridViewCases.GetFocusedRowCellValue("Temp").ToString();
            plsTxt.Text = gridViewCases.GetFocusedRowCellValue("Pulse").ToString();
            rpTxt.Text = gridViewCases.GetFocusedRowCellValue("R_P").ToString();
            dgnosTxt.Text = gridViewCases.GetFocusedRowCellValue("Diagnosis").ToString();
            hotelDOATxt.Value = Convert.ToDateTime(gridViewCases.GetFocusedRowCellValue("Hotel_ArrDate"));
            hotelDODTxt.Value = Convert.ToDateTime(gridViewCases.GetFocusedRowCellValue("Hotel_DepDate"));
            phoneTxt.Text = gridViewCases.GetFocusedRowCellValue("PhoneNumber").ToString();
            invType.Text = gridViewCases.GetFocusedRowCellValue("Inv_type").ToString();
            // The key that UpdateBtn, deleteCaseBtn and changeCaseNoBtn use to find this case.
            cID = gridViewCases.GetFocusedRowCellValue("P_ID").ToString();
            showTrGrid();
        }
        private void addCaseBtn_Click(object sender, EventArgs e)
        {
            // Guards run in a fixed order: system date, then the AddCases permission, then the
            // required name and case ID, then a lookup for an existing case with the same number,
            // and only then the insert.
            if (CheckSysDateIfClosed())
            {
                if (UsersPermClass.AddCases == "True")
                {
                    currentCase = caseIdTxt.Text;

                    if (nameTxt.Text != "" && caseIdTxt.Text != "")
                    {
                        try
                        {
                            if (caseIdTxt.Text != "")
                            {
                                caseQry = "Select * From Cases Where case_id = '" + SqlText(caseIdTxt.Text) + "'";
                                DataTable dtCounter = DBObject.dataget(caseQry, "get");

                                // Any existing Cases row with the typed case_id blocks the insert.
                                if (dtCounter.Rows.Count != 0)
                                {
                                    MessageBox.Show("This Case number is already exist");
                                    caseIdTxt.Focus();
                                }
                                else
                                {
                                    // @DOA fills both Ex_date and Arrival_date, so the exam date
                                    // is always stored as the arrival date. Text columns use N''
                                    // literals for Unicode, except case_id, Sex, Inv_type, Room_No
                                    // and EntryUser. The current user is stored as EntryUser.
                                    string caseInsert = "Insert into Cases (case_id, P_name, Ex_date, Nationality, Birth_date, Sex, Hotel, Inv_type, P_Ref_No, Arrival_date, Departure_date, Policy_No, Room_No, Travel_Agency, Ins_Comp, PhoneAddress, PhoneNumber, G_Ex, Temp, Pulse, R_P, Diagnosis, Hotel_ArrDate, Hotel_DepDate, EntryUser) Values ('" + SqlText(caseIdTxt.Text) + "' , N'" 
                                        + SqlText(nameTxt.Text) + "' , @DOA , N'" + SqlText(natTxt.Text) + "' , @Birth , '" + SqlText(sexTxt.Text) + "' , N'" + SqlText(hotelTxt.Text) + "' , '" + SqlText(invType.Text) + "' , N'" + SqlText(pRefTxt.Text) + "' , @DOA , @DOD , N'"
                                        + SqlText(policyTxt.Text) + "' , '" + SqlText(roomTxt.Text) + "' , N'" + SqlText(agencyTxt.Text) + "' , N'" + SqlText(insCoCombo.Text) + "' , N'" + SqlText(adresTxt.Text) + "' , N'" + SqlText(phoneTxt.Text) + "' , N'" + SqlText(gExTxt.Text) + "' , N'" + SqlText(tmpTxt.Text) + "' , N'" + SqlText(plsTxt.Text) + "' , N'" + SqlText(rpTxt.Text) + "' , N'" + SqlText(dgnosTxt.Text) + "' , @HDOA , @HDOD , '" + SqlText(GeneralVarClass.userName) + "')";
                                    
                                    DBObject.saveway(caseInsert,  "", 0, CaseDateParameters());
                                    
                                    MessageBox.Show("Done");

                                    // Reloads the grid with just the new case, then switches to
                                    // browse mode. showCaseDetails then reads that single row,
                                    // which must be the focused one, so that cID picks up the new
                                    // P_ID.
                                    RefreshSerch(caseIdTxt.Text);
                                    showOldCasesRadio.Checked = true;
                                    showCaseDetails();
                                }
                            }
                            else
                            {
                                MessageBox.Show("You should enter the case Ref. number");
                                caseIdTxt.Text = "";
                                caseIdTxt.Focus();
                            }
                        }
                        catch
                        {
                            // Any exception from the lookup or the insert ends here with a generic
                            // message, and nothing else is rolled back or refreshed.
                            MessageBox.Show("Not be saved, check your inputs");
                        }
                    }
                    else
                    {
                        MessageBox.Show("Patient name must not be null");
                    }
                }
                else
                {
                    MessageBox.Show("You have no permission to add cases");
                }
            }
            else
            {
                MessageBox.Show("You have to reopen the system to get the right system date", "System Date Error");
            }
       }
        private void UpdateBtn_Click(object sender, EventArgs e)
        {
            if (CheckSysDateIfClosed())
            {
                if (UsersPermClass.UpdateCases == "True")
                {
                    if (nameTxt.Text != "")
                    {
                        // Rewrites every field except case_id, which only changeCaseNoBtn_Click
                        // changes. As in the insert, Ex_date and Arrival_date both take @DOA. The
                        // row is picked by cID, and the current user is stored as ModifyUser.
                        string caseUpdate = "Update Cases Set P_name = N'" + SqlText(nameTxt.Text) + "' , Ex_date = @DOA ,  Nationality = N'" + SqlText(natTxt.Text) + "' , Birth_date = @Birth , Sex = '" + SqlText(sexTxt.Text) + "' , Hotel = N'" + SqlText(hotelTxt.Text) + "' , Inv_type = '" + SqlText(invType.Text) + "' , P_Ref_No = N'" + SqlText(pRefTxt.Text) + "' , Arrival_date = @DOA , Departure_date = @DOD , Policy_No = N'" + SqlText(policyTxt.Text) + "' , Room_No = '" + SqlText(roomTxt.Text) + "' , Travel_Agency = N'" + SqlText(agencyTxt.Text) + "' ,  Ins_Comp = N'" + SqlText(insCoCombo.Text) + "' , PhoneAddress = N'" + SqlText(adresTxt.Text) + "', PhoneNumber = N'" + SqlText(phoneTxt.Text) + "' , G_Ex = N'" + SqlText(gExTxt.Text) + "' , Temp = N'" + SqlText(tmpTxt.Text) + "' , Pulse = N'" + SqlText(plsTxt.Text) + "' , R_P = N'" + SqlText(rpTxt.Text) + "' , Diagnosis = N'" + SqlText(dgnosTxt.Text) + "' , Hotel_ArrDate = @HDOA, Hotel_DepDate = @HDOD , ModifyUser = '" + SqlText(GeneralVarClass.userName) + "' Where P_ID = " + cID;

                        DBObject.saveway(caseUpdate, "", 0, CaseDateParameters());
                        
                        MessageBox.Show("Done");
                        
                        // Refreshing through the button keeps whichever search, date or case
                        // number, is selected.
                        refreshSearchBtn.PerformClick();
                    }
                    else
                    {
                        MessageBox.Show("Patient name must not be null");
                    }
                }
                else
                {
                    MessageBox.Show("You have no permission to update cases");
                }
            }
            else
            {
                MessageBox.Show("You have to reopen the system to get the right system date", "System Date Error");
            }

        }
        private void gridViewCases_DoubleClick(object sender, EventArgs e)
        {
            // Loading a case is allowed only in browse mode, so new-case input is not overwritten
            // by a stray double-click.
            if (showOldCasesRadio.Checked)
            {
                showCaseDetails();
            }
            else
            {
                MessageBox.Show ("Mark the check box to show the old cases", "Selection");
            }
        }
        void showTrGrid()
        {
            try
            {
                // Lists the Treatments rows whose CaseNo equals the case ID now in caseIdTxt.
                dataGridView3.DataSource = DBObject.dataget("Select * From Treatments Where CaseNo = '" + SqlText(caseIdTxt.Text) + "'", "get");
                // Columns are addressed by position, so these lines depend on the column order of
                // Treatments as returned by Select *.
                dataGridView3.Columns[4].Visible = false;
                dataGridView3.Columns[5].Visible = false;
                dataGridView3.Columns[2].Width = 200;
                // The doctor combo takes the doctor of the first treatment. With no treatments,
                // Rows[0] throws, and the catch below blanks the combo instead.
                doctorCombo.Text = dataGridView3.Rows[0].Cells[7].Value.ToString();
                foreach (DataGridViewRow dgv in dataGridView3.Rows)
                {
                    // Rows whose column 9 reads "True" are painted green. New rows are inserted
                    // with Done 'False', so they stay unpainted.
                    if (dgv.Cells[9].Value.ToString() == "True")
                    {
                        dgv.DefaultCellStyle.BackColor = Color.GreenYellow;
                    }
                }
            }
            catch
            {
                doctorCombo.Text = "";
            }
        }
        /// <summary>
        /// Double-clicking a search result adds it to the shown case as one Treatments row. A
        /// header double-click gives a RowIndex of -1, the cell lookup throws, and the empty catch
        /// ignores it.
        /// </summary>
        private void dataGridView1_CellDoubleClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                string caseNoT, trName, doctorName, trType;

                if (caseIdTxt.Text != ""  && nameTxt.Text !="")
                {
                    caseNoT = caseIdTxt.Text;
                    trName = dataGridView1[0, e.RowIndex].Value.ToString();
                    double trCost = Convert.ToDouble(dataGridView1[1, e.RowIndex].Value);
                    doctorName = doctorCombo.Text;
                    int qty;

                    // Medical rows take the quantity from qtyTxt and the type from their third
                    // column. Otherwise the row is treated as Lab, whose query has only two
                    // columns, with a quantity of 1 and the type "Lab". For example, a Medical row
                    // with qtyTxt at 3 inserts Qty 3 and that row's cost.
                    if (mRadio.Checked)
                    {
                        qty = Convert.ToInt32(qtyTxt.Value);
                        trType = dataGridView1[2, e.RowIndex].Value.ToString();
                    }
                    else
                    {
                        qty = 1;
                        trType = "Lab";
                    }
                    string trInsert = "Insert Into Treatments (CaseNo, Details, Qty, Cost, Doctor, type, EntryUser, Done) Values ('" +
                        SqlText(caseNoT) + "' , '" + SqlText(trName) + "' , " + qty.ToString() + " , @Cost , '" + SqlText(doctorName) + "' , '" + SqlText(trType) + "' , '" + SqlText(GeneralVarClass.userName) + "' , 'False')";
                    // The cost goes in as a parameter, while the other values are spliced as
                    // quoted text. The list is then reloaded to show the new row.
                    DBObject.saveway(trInsert, "", 0, new SqlParameter("@Cost", trCost));
                    showTrGrid();
                }
                else
                {
                    MessageBox.Show("You have to choose Case");
                }
            }
            catch { }
        }
        void showTreat()
        {
            string sql;

            // A case-insensitive contains-match is not guaranteed, since the LIKE pattern '%text%'
            // follows the database's collation. An empty search box matches every row. The Medical
            // query adds a third column, type, which dataGridView1_CellDoubleClick reads.
            if (mRadio.Checked)
            {
                sql = "Select Med_name, mCost, type From Medical Where Med_name Like '%" + SqlText(trSearchTxt.Text) + "%'";
            }
            else
            {
                sql = "Select Lab_Name, lCost From Lab Where Lab_Name Like '%" + SqlText(trSearchTxt.Text) + "%'";
            }

            dataGridView1.DataSource = DBObject.dataget(sql, "get");
            dataGridView1.Columns[0].Width = 200;
            // Column 1 is the cost in both queries and is shown with two decimals.
            dataGridView1.Columns[1].DefaultCellStyle.Format = "N2";
        }
        private void trSearchTxt_TextChanged(object sender, EventArgs e)
        {
            showTreat();
        }
        /// <summary>
        /// Switching between Lab and Medical raises CheckedChanged on both radios, so the search
        /// runs twice, and the second run reflects the final state.
        /// </summary>
        private void lRadio_CheckedChanged(object sender, EventArgs e)
        {
            showTreat();
        }
        private void mRadio_CheckedChanged(object sender, EventArgs e)
        {
            showTreat();
        }
        private void dataGridView3_CellClick(object sender, DataGridViewCellEventArgs e)
        {
            try
            {
                // A header click gives a RowIndex of -1 and throws, and the empty catch leaves the
                // previous ID in place.
                treatDeleteId = Convert.ToInt32(dataGridView3[0, e.RowIndex].Value);
            }
            catch { }
        }
        /// <summary>
        /// Runs as the grid removes a row. The ID in column 0 of that row is deleted from
        /// Treatments right away, with no confirmation. An error is shown in a message box.
        /// </summary>
        private void dataGridView3_UserDeletingRow(object sender, DataGridViewRowCancelEventArgs e)
        {
            try
            {
                treatDeleteId = Convert.ToInt64(e.Row.Cells[0].Value);
                DBObject.saveway("Delete From Treatments Where ID = " + treatDeleteId.ToString(), "", 0);
                MessageBox.Show("Deleted");
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }
        private void invBtn_Click(object sender, EventArgs e)
        {
            if (CheckSysDateIfClosed())
            {
                // An invoice needs browse mode, the AddInvoices permission and a shown case. The
                // form gets the current user, case ID, agency and insurance company from the
                // fields, and it opens modelessly.
                if (showOldCasesRadio.Checked && UsersPermClass.AddInvoices == "True")
                {
                    if (caseIdTxt.Text != "" && nameTxt.Text != "")
                    {
                        HosInvoiceFrm hisInvFrm = new HosInvoiceFrm(GeneralVarClass.userName, caseIdTxt.Text, agencyTxt.Text, insCoCombo.Text);
                        hisInvFrm.Show();
                    }
                    else
                    {
                        MessageBox.Show("You have to choose case");
                    }
                }
                else
                {
                    MessageBox.Show("Not Valid");
                }
            }
            else
            {
                MessageBox.Show("You have to reopen the system to get the right system date", "System Date Error");
            }
        }
        private void deleteCaseBtn_Click(object sender, EventArgs e)
        {
            if (CheckSysDateIfClosed())
            {
                // Deleting uses the UpdateCases permission, since no separate delete flag is
                // checked.
                if (UsersPermClass.UpdateCases == "True")
                {
                    DialogResult delCase = MessageBox.Show("Are are sure about deleting this Case?", "Delete", MessageBoxButtons.YesNo);

                    if (delCase == DialogResult.Yes)
                    {
                        // Only the Cases row with P_ID = cID is deleted here. The fields are then
                        // blanked, and the grid is reloaded.
                        DBObject.saveway("delete From Cases Where P_ID = " + cID, "", 0);
                        clearingAll();
                        refreshSearchBtn.PerformClick();
                    }
                }
                else
                {
                    MessageBox.Show("You have no permission to update cases");
                }
            }
            else
            {
                MessageBox.Show("You have to reopen the system to get the right system date", "System Date Error");
            }
        }
        private void dBirthTxt_ValueChanged(object sender, EventArgs e)
        {
            // The year difference drops by one when this year's birthday is still ahead. Someone
            // born 30 years ago next month shows 29.
            int yearsAge = DateTime.Today.Year - dBirthTxt.Value.Year;
            if (dBirthTxt.Value.Date.AddYears(yearsAge) > DateTime.Today) yearsAge--;
            ageLbl.Text = yearsAge.ToString() + " Y. Old";
        }
        private void changeCaseNoBtn_Click(object sender, EventArgs e)
        {
            // InputBox returns an empty string when cancelled, and the check below treats that as
            // no change.
            string NewCaseNo = Microsoft.VisualBasic.Interaction.InputBox("Enter the New Case number", "Change Case Number", this.caseIdTxt.Text);
            
            if (NewCaseNo != "")
            {
                // Other cases are searched with P_ID <> cID, so re-entering the case's own number
                // is not a conflict. dataget with 0 returns null when no row matches.
                if (DBObject.dataget("Select case_id From Cases Where case_id = '" + SqlText(NewCaseNo) + "' And P_ID <> " + cID, 0) != null)
                {
                    MessageBox.Show("This Case number is already exist");
                    return;
                }
                DialogResult dr = MessageBox.Show("Do you really want to change case number?", "Confirm", MessageBoxButtons.YesNo);
                if (dr == DialogResult.Yes)
                {
                    // One batch changes Treatments, then CaseInvoice, then Cases. The first two
                    // find the old number through a subquery on Cases, so Cases must be updated
                    // last, or they would look up the new number and match nothing.
                    DBObject.saveway("Update Treatments Set CaseNo = '" + SqlText(NewCaseNo) + "' Where CaseNo = (Select case_id From Cases Where P_ID = " + cID + "); Update CaseInvoice Set CaseNo = '" + SqlText(NewCaseNo) + "' Where CaseNo = (Select case_id From Cases Where P_ID = " + cID + "); Update Cases Set case_id = '" + SqlText(NewCaseNo) + "' Where P_ID = " + cID, "", 0);
                    caseIdTxt.Text = NewCaseNo;
                    refreshSearchBtn.PerformClick();
                }
            }
        }
        private void dArivalTxt_ValueChanged(object sender, EventArgs e)
        {
        }
        private void fromDate_ValueChanged(object sender, EventArgs e)
        {
            // Editing either date selects the date search, so the next refresh uses the range.
            searchDateRadio.Checked = true;
        }
        private void toDate_ValueChanged(object sender, EventArgs e)
        {
            searchDateRadio.Checked = true;
        }
        private void searchCaseIdTxt_TextChanged(object sender, EventArgs e)
        {
            // Typing a case number selects the case-number search for the next refresh.
            searchCaseIdRadio.Checked = true;
        }
    }
}
