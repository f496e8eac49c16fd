/*
 * Runs the main ribbon window: at load it fills in missing day-closing rows, shows the footer,
 * hides ribbon pages for unused features, loads the user's permissions into UsersPermClass and
 * opens a start page. Most ribbon handlers create a new user control, add it to one of the
 * designer's navigation pages and select that page by its index in navigationFrame1.Pages. The day
 * and month closing handlers change GeneralVarClass.sysDate, GeneralVarClass.Period,
 * closingDaysTbl and Periods_Tbl, then exit the application so the new date and period take effect
 * on the next start. Buttons on the General page forward to the Accounts page buttons through
 * PerformClick, so they share the same checks. The skin name is read from settings before the
 * controls are built and saved back on the first close.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;
using ValvoFen.ReportsFdr;
using ValvoFen.UControls;
using ValvoFen.UControlsHospital;
using ValvoFen.UControlsHR;
using ValvoFen.UControlsInventory;
using ValvoFen.UControlsSPAOpr;
using ValvoFen.UControlTurism;

namespace ValvoFen {
    public partial class MainPageFrm : DevExpress.XtraBars.Ribbon.RibbonForm {
        /// <summary>
        /// Database helper used by every query here; the one-argument dataget is used for single
        /// values and the "get" form for tables.
        /// </summary>
        DBClass DBObject = new DBClass();
        /// <summary>
        /// Shared by CheckSysDate and closingDays; each reloads it from closingDaysTbl before using
        /// it.
        /// </summary>
        private DateTime lastClosedDate;
        /// <summary>
        /// Guards FormClosing against its second run, which Application.Exit raises on this same
        /// form.
        /// </summary>
        private bool closeApp = true;
        /// <summary>
        /// Reused by each permission query in UsersPerm; each block overwrites the previous result.
        /// </summary>
        DataTable permTable = new DataTable();

        /// <summary>
        /// Sets the skin before InitializeComponent so the controls are created with the skin saved
        /// by MainPageFrm_FormClosing.
        /// </summary>
        public MainPageFrm() {
            DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName = Properties.Settings.Default["SkinName"].ToString();
            InitializeComponent();
        }

        /// <summary>
        /// Returns false and exits the application when the system date does not follow the last
        /// closed day. The check is skipped when the real date equals sysDate. Example: real date
        /// the 12th, sysDate the 10th and last closed day the 9th gives 9 + 1 = 10, so the check
        /// passes; a last closed day of the 8th fails it.
        /// </summary>
        private bool CheckSysDate() {
            // Takes the row with the highest ID, whatever its saveName.
            lastClosedDate = Convert.ToDateTime(DBObject.dataget("Select ss_Date From closingDaysTbl Where ID = (Select MAX(ID) From closingDaysTbl)"));
            if (DateTime.Now.ToShortDateString() != GeneralVarClass.sysDate.ToShortDateString()) {
                if (lastClosedDate.AddDays(1).ToShortDateString() != GeneralVarClass.sysDate.ToShortDateString()) {
                    // Shows both dates first so the user can see the mismatch before the error
                    // message.
                    MessageBox.Show(lastClosedDate.ToShortDateString() + "  " + GeneralVarClass.sysDate.ToShortDateString());
                    MessageBox.Show("System date error", "Date Error");
                    Application.Exit();
                    return false;
                }
            }
            return true;
        }

        /// <summary>
        /// Load order matters: closingDays fills the closing rows before anything reads them, and
        /// UsersPerm runs after FeturesUsed so it can still show the Hospital page.
        /// </summary>
        private void MainPageFrm_Load(object sender, EventArgs e) {
            // Starts with the ribbon collapsed so the navigation area gets most of the window.
            ribbon.Minimized = true;

            closingDays();
            FooterInfo();
            FeturesUsed();
            // Both account lists are stored globally for use by other screens; the tax and revenue
            // sets are picked by the Acc_Type column.
            GeneralVarClass.taxesAccountCode = DBObject.dataget("Select Account_ID, Account_Name From Accounts_Items Where Acc_Type = 'Taxes'  Order By Account_Name");
            GeneralVarClass.revenuAccountCode = DBObject.dataget("Select Account_ID, Account_Name From Accounts_Items Where Acc_Type = 'Revenue'  Order By Account_Name");

            UsersPerm(GeneralVarClass.userName);
            // The same department test is used in FeturesUsed: departments other than Accounts,
            // Administrator and General start on the hospital reception page, and the others on
            // the welcome page.
            if (Properties.Settings.Default["DefDepartment"].ToString() != "Accounts" && Properties.Settings.Default["DefDepartment"].ToString() != "Administrator" && Properties.Settings.Default["DefDepartment"].ToString() != "General") {
                // Raises recPageBtn's ItemClick, so the start page is built by the same handler as
                // a ribbon click.
                recPageBtn.PerformClick();
            }
            else {
                UcWelcomePage ucWelcomePage = new UcWelcomePage() { Dock = DockStyle.Fill };
                navigationPage1.Controls.Add(ucWelcomePage);
                // Index 0 in navigationFrame1.Pages is navigationPage1.
                navigationFrame1.SelectedPageIndex = 0;
            }
        }

        /// <summary>
        /// Inserts one 'All' row into closingDaysTbl for each day missing between the last closed
        /// day and the day before sysDate. Example: last closed day the 5th and sysDate the 9th:
        /// the loop reads the 5th and inserts the 6th, then reads the 6th and inserts the 7th, then
        /// reads the 7th and inserts the 8th; 7 + 1 &lt; 8 is false, so it stops. When the last
        /// closed day is already the 8th or later, nothing is inserted.
        /// </summary>
        public void closingDays() {
            lastClosedDate = Convert.ToDateTime(DBObject.dataget("Select ss_Date From closingDaysTbl Where ID = (Select MAX(ID) From closingDaysTbl)"));

            // Uses the date part of sysDate only, so its time of day cannot affect the comparison.
            if (lastClosedDate.AddDays(1) < Convert.ToDateTime(GeneralVarClass.sysDate.ToShortDateString())) {
                do {
                    // Inside the loop only 'All' rows are read, so the next insert follows the
                    // newest 'All' day.
                    lastClosedDate = Convert.ToDateTime(DBObject.dataget("Select ss_Date From closingDaysTbl Where ID = (Select MAX(ID) From closingDaysTbl Where saveName = 'All')"));
                    // The loop condition tests the date read before this insert, so the last row
                    // written is sysDate minus one day.
                    DBObject.saveway("Insert into closingDaysTbl (ss_Date, ss_Old , ss_In, saveName) Values (@D, 0 , 0 , 'All')", "First Time", 0, new SqlParameter("@D", lastClosedDate.AddDays(1)));
 
                } while (lastClosedDate.AddDays(1) < Convert.ToDateTime(GeneralVarClass.sysDate.ToShortDateString()).AddDays(-1));
            }
        }

        /// <summary>
        /// Copies the user's permission columns from usersTbl into the static UsersPermClass by
        /// column position, so changing the SELECT lists means changing these indexes too. The
        /// hospital and inventory sets are read only when ShownFetures enables them. Errors in
        /// those two blocks are ignored and leave their fields as they were, but the first block
        /// has no try, so a user with no row makes Rows[0] throw to the caller.
        /// </summary>
        public void UsersPerm(string userName0) {
            // Doubles single quotes because the name is joined into the SQL text; a null name
            // stays null.
            string safeUserName = userName0?.Replace("'", "''");
            permTable = DBObject.dataget("Select EmpID, UserName, Password_, Department, AdminPerm, AddAccountPerm, EditAccountPerm, AddJVPerm, UpdateJVPerm, DeleteJVPerm, ClosingDays, ReOpenDayPerm, ClosingMonthPerm,  ReOpenMonthPerm, ShowPLPerm, ShowBalancePerm, ChangeCurrencyPerm, UpdateClosedJVPerm, DeleteClosedJVPerm, AllocationPerm, SplitPerm From usersTbl Where UserName = '" + safeUserName + "'", "get");
            // Index 3 is Department; indexes 0 to 2 (EmpID, UserName, Password_) are selected but
            // not copied.
            UsersPermClass.userDep = permTable.Rows[0][3].ToString();
            UsersPermClass.AdminPerm = permTable.Rows[0][4].ToString();
            UsersPermClass.AddAccountPerm = permTable.Rows[0][5].ToString();
            UsersPermClass.EditAccountPerm = permTable.Rows[0][6].ToString();
            UsersPermClass.AddJVPerm = permTable.Rows[0][7].ToString();
            UsersPermClass.UpdateJVPerm = permTable.Rows[0][8].ToString();
            UsersPermClass.DeleteJVPerm = permTable.Rows[0][9].ToString();
            UsersPermClass.ClosingDays = permTable.Rows[0][10].ToString();
            UsersPermClass.ReOpenDayPerm = permTable.Rows[0][11].ToString();
            UsersPermClass.ClosingMonthPerm = permTable.Rows[0][12].ToString();
            UsersPermClass.ReOpenMonthPerm = permTable.Rows[0][13].ToString();
            UsersPermClass.ShowPLPerm = permTable.Rows[0][14].ToString();
            UsersPermClass.ShowBalncePerm = permTable.Rows[0][15].ToString();
            UsersPermClass.ChangeCurrencyPerm = permTable.Rows[0][16].ToString();
            UsersPermClass.UpdateClosedJVPerm = permTable.Rows[0][17].ToString();
            UsersPermClass.DeleteClosedJVPerm = permTable.Rows[0][18].ToString();
            UsersPermClass.AllocationPerm = permTable.Rows[0][19].ToString();
            UsersPermClass.SplitPerm = permTable.Rows[0][20].ToString();

            try {
                // The hospital permissions and the Hospital ribbon page, which starts hidden,
                // depend on this flag being exactly "Yes".
                if (DBObject.dataget("Select Hospital From ShownFetures") == "Yes") {
                    permTable = DBObject.dataget("Select AddCases, UpdateCases, CloseCases, OpenClosedCases, UpdateClosedCases, AddInvoices, UpdateInvoices, ClearInvoice, addEditHotels, addEditInsCOmp, addEditTravelAg, addEditLocation, addEditDoctors, addEditMedical, addEditLab, addEditPlist, addEditNationality From UsersTbl Where UserName = '" + safeUserName + "'", "get");
                    UsersPermClass.AddCases = permTable.Rows[0][0].ToString();
                    UsersPermClass.UpdateCases = permTable.Rows[0][1].ToString();
                    UsersPermClass.CloseCases = permTable.Rows[0][2].ToString();
                    UsersPermClass.OpenClosedCases = permTable.Rows[0][3].ToString();
                    UsersPermClass.UpdateClosedCases = permTable.Rows[0][4].ToString();
                    UsersPermClass.AddInvoices = permTable.Rows[0][5].ToString();
                    UsersPermClass.UpdateInvoices = permTable.Rows[0][6].ToString();
                    UsersPermClass.ClearInvoice = permTable.Rows[0][7].ToString();
                    UsersPermClass.addEditHotels = permTable.Rows[0][8].ToString();
                    UsersPermClass.addEditInsCOmp = permTable.Rows[0][9].ToString();
                    UsersPermClass.addEditTravelAg = permTable.Rows[0][10].ToString();
                    UsersPermClass.addEditLocation = permTable.Rows[0][11].ToString();
                    UsersPermClass.addEditDoctors = permTable.Rows[0][12].ToString();
                    UsersPermClass.addEditMedical = permTable.Rows[0][13].ToString();
                    UsersPermClass.addEditLab = permTable.Rows[0][14].ToString();
                    UsersPermClass.addEditPlist = permTable.Rows[0][15].ToString();
                    UsersPermClass.addEditNationality = permTable.Rows[0][16].ToString();
                    // Only place that makes the Hospital page visible; nothing here hides it
                    // again.
                    ribbonPage3.Visible = true;
                }
            }
            catch (Exception) {
            }

            try {
                if (DBObject.dataget("Select Inventory From ShownFetures") == "Yes") {
                    // Repeats the first four columns so the inventory permissions start at index
                    // 4, and index 24 (ClosingDays) goes into ClosingDaysPerm as well.
                    permTable = DBObject.dataget("Select EmpID, UserName, Password_, Department, NewItemPerm, EditItemPerm, ShowBPricePerm, ShowProfitPerm, DeleteItemPerm, SellingPerm, NewCSTPerm, EditCSTPerm, DeleteCSTPerm,  ReturnSellPerm, DeleteSInvPerm, ReceivingPerm, NewSPLPerm, EditSPLPerm, DeleteSPLPerm, ReturnRecievePerm, DeleteRInvPerm, TaxPerm, DiscountPerm, changeSellPrice, ClosingDays From UsersTbl Where UserName = '" + safeUserName + "'", "get");
                    UsersPermClass.NewItemPerm = permTable.Rows[0][4].ToString();
                    UsersPermClass.EditItemPerm = permTable.Rows[0][5].ToString();
                    UsersPermClass.ShowBPricePerm = permTable.Rows[0][6].ToString();
                    UsersPermClass.ShowProfitPerm = permTable.Rows[0][7].ToString();
                    UsersPermClass.DeleteItemPerm = permTable.Rows[0][8].ToString();
                    UsersPermClass.SellingPerm = permTable.Rows[0][9].ToString();
                    UsersPermClass.NewCSTPerm = permTable.Rows[0][10].ToString();
                    UsersPermClass.EditCSTPerm = permTable.Rows[0][11].ToString();
                    UsersPermClass.DeleteCSTPerm = permTable.Rows[0][12].ToString();
                    UsersPermClass.ReturnSellPerm = permTable.Rows[0][13].ToString();
                    UsersPermClass.DeleteSInvPerm = permTable.Rows[0][14].ToString();
                    UsersPermClass.ReceivingPerm = permTable.Rows[0][15].ToString();
                    UsersPermClass.NewSPLPerm = permTable.Rows[0][16].ToString();
                    UsersPermClass.EditSPLPerm = permTable.Rows[0][17].ToString();
                    UsersPermClass.DeleteSPLPerm = permTable.Rows[0][18].ToString();
                    UsersPermClass.ReturnRecievePerm = permTable.Rows[0][19].ToString();
                    UsersPermClass.DeleteRInvPerm = permTable.Rows[0][20].ToString();
                    UsersPermClass.addTaxPerm = permTable.Rows[0][21].ToString();
                    UsersPermClass.addDisPerm = permTable.Rows[0][22].ToString();
                    UsersPermClass.changeSellPricePerm = permTable.Rows[0][23].ToString();
                    UsersPermClass.ClosingDaysPerm = permTable.Rows[0][24].ToString();
                }
            }
            catch (Exception) {
            }
        }

        /// <summary>
        /// Sets which ribbon pages are visible from the default department and FeturesClass.
        /// Accounts and SPA Operation can only be hidden here; HR, Tourism and Inventory are set
        /// both ways. Any exception is shown as a message and stops the remaining steps.
        /// </summary>
        public void FeturesUsed() {
            try {
                if (Properties.Settings.Default["DefDepartment"].ToString() != "Accounts" && Properties.Settings.Default["DefDepartment"].ToString() != "Administrator" && Properties.Settings.Default["DefDepartment"].ToString() != "General")
                    accountsRibbon.Visible = false;
                if (FeturesClass.Accounts != "Yes")
                    accountsRibbon.Visible = false;
                if (FeturesClass.OperationSPA != "Yes")
                    operationSPARibbon.Visible = false;
                // HR is compared with the text "Yes", while Tourism and Inventory are used
                // directly as booleans.
                hrRibbon.Visible = FeturesClass.HR == "Yes";
                tourRibbon.Visible = FeturesClass.Tourism;
                inventoryRibbon.Visible = FeturesClass.Inventory;
            }
            catch (Exception e) {
                MessageBox.Show(e.Message);
            }
        }

        /// <summary>
        /// Fills the three status bar captions once at load; they are not refreshed when sysDate
        /// changes, since the closing handlers exit the application.
        /// </summary>
        private void FooterInfo() {
            barSysDate.Caption = "System Date is : " + GeneralVarClass.sysDate.ToShortDateString();
            barUserName.Caption = "User Name is : " + GeneralVarClass.userName + " -- " + Properties.Settings.Default["DBName"].ToString();
            barVersion.Caption = "Software Version is : Dev221121";
        }

        /// <summary>
        /// Application.Exit raises FormClosing again on this form. The first pass clears closeApp,
        /// saves the skin and exits; the nested pass only sets the flag back, so the skin is saved
        /// once and Exit is not called again.
        /// </summary>
        private void MainPageFrm_FormClosing(object sender, FormClosingEventArgs e) {
            if (closeApp) {
                closeApp = false;
                Properties.Settings.Default["SkinName"] = DevExpress.LookAndFeel.UserLookAndFeel.Default.SkinName.ToString();
                Properties.Settings.Default.Save();
                Application.Exit();
            }
            else {
                closeApp = true;
            }
        }

        #region Accounts Pages

        /// <summary>
        /// Index 2 in navigationFrame1.Pages is navigationPage3. A new control is created on each
        /// click and added to the page.
        /// </summary>
        private void operationBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcSimpleOprSPA ucSimpleOpr = new UcSimpleOprSPA { Dock = DockStyle.Fill };
            navigationPage3.Controls.Add(ucSimpleOpr);
            navigationFrame1.SelectedPageIndex = 2;
        }

        private void AddJVBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcAddJV addJV = new UcAddJV() { Dock = DockStyle.Fill };
            navigationPage9.Controls.Add(addJV);
            // Pages order is 1, 2, 3, 4, 5, 6, 8, 9, ..., so navigationPage9 is at index 7.
            navigationFrame1.SelectedPageIndex = 7;
        }

        private void accountsMgtBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcAccountsMgt AccountsMgtFrm = new UcAccountsMgt() { Dock = DockStyle.Fill };
            navigationPage2.Controls.Add(AccountsMgtFrm);
            navigationFrame1.SelectedPageIndex = 1;
        }

        private void currencyRateBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcCurrencies currencyFrm = new UcCurrencies() { Dock = DockStyle.Fill };
            navigationPage4.Controls.Add(currencyFrm);
            navigationFrame1.SelectedPageIndex = 3;
        }

        /// <summary>
        /// Opens user management only when AdminPerm is the text "True"; navigationPage6 is at
        /// index 5.
        /// </summary>
        private void usersBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (UsersPermClass.AdminPerm == "True") {
                UcUsers addUserFrm = new UcUsers() { Dock = DockStyle.Fill };
                navigationPage6.Controls.Add(addUserFrm);
                navigationFrame1.SelectedPageIndex = 5;
            }
            else {
                MessageBox.Show("You have no permission", "Admin Permission");
            }
        }

        /// <summary>
        /// Advances sysDate by one day after four checks in order: the system date passes
        /// CheckSysDate, the user has ClosingDays, the next day stays in the open Period, and the
        /// real date has moved past sysDate. Example: sysDate 31 Jan 2024 with Period "202401"
        /// gives "202402" for the next day, so the month must be closed first.
        /// </summary>
        private void closingDayBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!CheckSysDate()) return;
            if (UsersPermClass.ClosingDays == "True") {
                if (GeneralVarClass.sysDate.AddDays(1).Year.ToString() + GeneralVarClass.sysDate.AddDays(1).Month.ToString("00") == GeneralVarClass.Period) {
                    if (System.DateTime.Now.ToShortDateString() != GeneralVarClass.sysDate.ToShortDateString()) {
                        // A held invoice with a nonzero number blocks closing; this code treats a
                        // null result as "no held invoice".
                        string heldInvNo = DBObject.dataget("Select InvNo From Inv_Hold Where InvNo != 0");
                        if (heldInvNo != null) {
                            MessageBox.Show("You have to close the open sheft first");
                        }
                        else {
                            DialogResult res = MessageBox.Show("Do You Want To Close This Day?", "Closing Day", MessageBoxButtons.YesNo);
                            if (res == DialogResult.Yes) {
                                GeneralVarClass.sysDate = GeneralVarClass.sysDate.AddDays(1);
                                // With sysDate already advanced, closingDays writes the row for
                                // the day being closed. Example: last closed the 9th, sysDate
                                // moves from the 10th to the 11th: 10 < 11, so the 10th is
                                // inserted and the loop stops because 10 < 10 is false.
                                closingDays();
                                ChangeInfoAfterClosing();
                            }
                        }
                    }
                    else
                        MessageBox.Show("Close it after 12:00 AM", "Closing The Same Day");
                }
                else {
                    MessageBox.Show("Close the Month first", "Closing Period");
                }
            }
            else {
                MessageBox.Show("You have no permission", "Closing Day Permission");
            }
        }

        /// <summary>
        /// Exits so the next start reads the new closing rows and period; the changed
        /// GeneralVarClass values are not kept.
        /// </summary>
        public void ChangeInfoAfterClosing() {
            Application.Exit();
        }

        /// <summary>
        /// Steps sysDate back one day and deletes that day's closing row; this handler checks
        /// AdminPerm rather than ReOpenDayPerm.
        /// </summary>
        private void reOpenDayBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!CheckSysDate()) return;
            if (UsersPermClass.AdminPerm == "True") {
                DialogResult resRe = MessageBox.Show("Do You Want To Reopen The Last Day?", "Reopen", MessageBoxButtons.YesNo);
                if (resRe == DialogResult.Yes) {
                    DBObject.saveway("Delete From closingDaysTbl Where ss_Date = @D", "First Time", 0, new SqlParameter("@D", GeneralVarClass.sysDate.AddDays(-1).Date));

                    // yyyyMM of the day being reopened, formatted the same way as Period.
                    var updPrdMnth = GeneralVarClass.sysDate.AddDays(-1).Year.ToString() + GeneralVarClass.sysDate.AddDays(-1).Month.ToString("00");

                    // Crossing back into the previous month also removes the current period row
                    // and reopens the previous one. Example: sysDate 1 Feb 2024 with Period
                    // "202402" reopens 31 Jan, deletes "202402" and sets "202401" back to Opened.
                    if (updPrdMnth != GeneralVarClass.Period) {
                        DBObject.saveway("Delete From Periods_Tbl Where Period = '" + GeneralVarClass.Period + "'", "First Time");
                        DBObject.saveway("Update Periods_Tbl SET Status = 'Opened', stockAmount = 0 Where Period = '" + updPrdMnth + "'", "First Time");
                        GeneralVarClass.Period = updPrdMnth;
                    }
                    GeneralVarClass.sysDate = GeneralVarClass.sysDate.AddDays(-1);
                    ChangeInfoAfterClosing();
                }
            }
            else {
                MessageBox.Show("You have no permission", "Admin Permission");
            }
        }

        /// <summary>
        /// Moves the system to the first day of the next month and records the period change in
        /// Periods_Tbl. The loop counts days until the month number changes. Example: sysDate 29
        /// Jan 2024 gives days 1 and 2 in January, and day 3 is 1 Feb, so prdMonth is "202402".
        /// From 31 Dec the month difference 1 − 12 is nonzero, so the year rolls over. After the
        /// update it calls closingDays to add the missing daily rows up to the day before the new
        /// sysDate.
        /// </summary>
        void ClosingMonthFn() {
            int days = 0;
            do {
                days++;
            } while ((GeneralVarClass.sysDate.AddDays(days).Month - GeneralVarClass.sysDate.Month) == 0);
            string year = GeneralVarClass.sysDate.AddDays(days).Year.ToString();
            string month = GeneralVarClass.sysDate.AddDays(days).Month.ToString("00");
            string prdMonth = year + month;
            MessageBox.Show("It will takes few minutes then will be colsed    " + prdMonth);
            // Closes the current Period before inserting the new Opened period.
            DBObject.saveway("Update Periods_Tbl SET Status = 'Closed' , stockAmount = 0 Where Period = '" + GeneralVarClass.Period + "'", "");
            DBObject.saveway("Insert Into Periods_Tbl (Period, Status) Values ('" + prdMonth + "' , 'Opened')", "");
            GeneralVarClass.Period = year + month;
            GeneralVarClass.sysDate = Convert.ToDateTime(year + "-" + month + "-01");
            closingDays();
        }

        /// <summary>
        /// Month closing is allowed only when the real yyyyMM is greater than Period as a number,
        /// e.g. 202403 &gt; 202402; the month in progress can never be closed. A held invoice also
        /// blocks it, as in day closing.
        /// </summary>
        private void closingMonthBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!CheckSysDate()) return;
            if (UsersPermClass.ClosingMonthPerm == "True") {
                if (Convert.ToInt32(System.DateTime.Now.Year.ToString() + System.DateTime.Now.Month.ToString("00")) > Convert.ToInt32(GeneralVarClass.Period)) {
                    string heldInvNo = DBObject.dataget("Select InvNo From Inv_Hold Where InvNo != 0");
                    if (heldInvNo != null) {
                        MessageBox.Show("You have to close the open sheft first");
                    }
                    else {
                        DialogResult res = MessageBox.Show("Do You Want To Close This Period?", "Closing", MessageBoxButtons.YesNo);
                        if (res == DialogResult.Yes) {
                            ClosingMonthFn();
                            ChangeInfoAfterClosing();
                        };
                    }
                }
                else {
                    MessageBox.Show("You Cannot Close the Current Month", "Closing Month Error");
                }
            }
            else {
                MessageBox.Show("You have no permission", "Admin Permission");
            }
        }

        /// <summary>
        /// Moves the system back to the last day of the previous month, after CheckSysDate and a
        /// ReOpenMonthPerm check. Example: sysDate 15 Mar 2024 gives prevMonthDate 1 Feb,
        /// newPrdMonth "202402" and newDate 1 Mar − 2 days = 28 Feb. Closing rows after 28 Feb are
        /// deleted, Period "202403" is deleted, "202402" is reopened and sysDate becomes 29 Feb.
        /// </summary>
        private void reOpenMonthBtn0_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (!CheckSysDate()) return;
            if (UsersPermClass.ReOpenMonthPerm == "True") {
                DialogResult res = MessageBox.Show("Do You Want To Reopen The Last Month?", "Reopen Month", MessageBoxButtons.YesNo);
                if (res == DialogResult.Yes) {
                    if (GeneralVarClass.sysDate.Month >= 1) {
                        var prevMonthDate = new DateTime(GeneralVarClass.sysDate.Year, GeneralVarClass.sysDate.Month, 1).AddMonths(-1);
                        var newPrdMonth = prevMonthDate.Year.ToString() + prevMonthDate.Month.ToString("00");
                        // Two days back from the first of the current month, so sysDate lands on
                        // the last day of the previous month and the closing rows stop one day
                        // before it.
                        var newDate = prevMonthDate.AddMonths(1).AddDays(-2);
                        DBObject.saveway("Delete From closingDaysTbl Where ss_Date > @D", "First Time", 0, new SqlParameter("@D", newDate));
                        DBObject.saveway("Delete From Periods_Tbl Where Period = '" + GeneralVarClass.Period + "'", "First Time");

                        DBObject.saveway("Update Periods_Tbl SET Status = 'Opened', stockAmount = 0 Where Period = '" + newPrdMonth + "'", "First Time");
                        GeneralVarClass.Period = newPrdMonth;
                        GeneralVarClass.sysDate = newDate.AddDays(1);
                    }
                    ChangeInfoAfterClosing();
                }
            }
            else {
                MessageBox.Show("You have no permission", "Admin Permission");
            }
        }

        private void AccOpBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // The constructor argument 1 is passed unchanged; navigationPage5 is at index 4.
            UcAccountsOperations accOp = new UcAccountsOperations(1) { Dock = DockStyle.Fill };
            navigationPage5.Controls.Add(accOp);
            navigationFrame1.SelectedPageIndex = 4;
        }

        private void plBalanceRptFrm_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Opens the report in its own window, with empty text arguments and today's date for
            // both dates.
            RPTsFrm rptForm = new RPTsFrm("", "", DateTime.Now, DateTime.Now);
            rptForm.Show();
        }

        /// <summary>
        /// Runs a BACKUP DATABASE command for the database named in settings. The target path is
        /// the two ShownFetures path columns joined together, followed by the database name and
        /// ddMMyyyy. Example: database "Db" on 5 Mar 2024 writes "Db05032024.bak". NOINIT appends
        /// to a file that already exists, and STATS = 10 reports progress every ten percent.
        /// </summary>
        private void backupBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            string path = DBObject.dataget("Select (BackUp_Path1 + BackUp_Path2) AS [BackUp_Path] From ShownFetures Where ID = 1");
            string source = "BACKUP DATABASE [" + Properties.Settings.Default["DBName"]?.ToString() + "] TO  DISK = N'" + path +
                   Properties.Settings.Default["DBName"]?.ToString() + DateTime.Now.Day.ToString("00") + DateTime.Now.Month.ToString("00") + DateTime.Now.Year.ToString() + ".bak' WITH NOFORMAT, NOINIT,  NAME = N'" + Properties.Settings.Default["DBName"]?.ToString() + "-Full Database Backup', SKIP, NOREWIND, NOUNLOAD,  STATS = 10";
            DBObject.saveway(source, "");
            // Shown after saveway returns; this code does not check whether the backup succeeded.
            MessageBox.Show("BackUp Done");
        }

        /// <summary>
        /// Without AdminPerm the click does nothing and shows no message.
        /// </summary>
        private void adminPageBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            if (UsersPermClass.AdminPerm == "True") {
                AminPageFrm adminFrm = new AminPageFrm();
                adminFrm.Show();
            }
        }

        private void editOldJVs_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcEditOldJVs editOldJVs = new UcEditOldJVs() { Dock = DockStyle.Fill };
            navigationPage8.Controls.Add(editOldJVs);
            // navigationPage8 is at index 6.
            navigationFrame1.SelectedPageIndex = 6;
        }

        #endregion

        #region Hospital Pages

        /// <summary>
        /// Also run from MainPageFrm_Load for departments outside Accounts, Administrator and
        /// General; navigationPage10 is at index 8.
        /// </summary>
        private void recPageBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcHosReception ucHosReception = new UcHosReception() { Dock = DockStyle.Fill };
            navigationPage10.Controls.Add(ucHosReception);
            navigationFrame1.SelectedPageIndex = 8;
        }

        /// <summary>
        /// Reloads the permissions from usersTbl so changes made elsewhere apply without
        /// restarting.
        /// </summary>
        private void updateUserPermBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UsersPerm(GeneralVarClass.userName);
        }

        private void updateUserPermBtn2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UsersPerm(GeneralVarClass.userName);
        }

        private void controlBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcControls ucControls = new UcControls() { Dock = DockStyle.Fill };
            navigationPage11.Controls.Add(ucControls);
            // navigationPage11 is at index 9.
            navigationFrame1.SelectedPageIndex = 9;
        }

        #endregion

        #region HR Pages

        /// <summary>
        /// navigationPage17 is at index 10, because pages 12 to 16 are not in
        /// navigationFrame1.Pages; the HR pages 18 to 21 follow at 11 to 14.
        /// </summary>
        private void employeesBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcEmployees ucEmployees = new UcEmployees() { Dock = DockStyle.Fill };
            navigationPage17.Controls.Add(ucEmployees);
            navigationFrame1.SelectedPageIndex = 10;
        }

        private void empActivitiesBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcEmpActivities ucEmpActivities = new UcEmpActivities() { Dock = DockStyle.Fill };
            navigationPage18.Controls.Add(ucEmpActivities);
            navigationFrame1.SelectedPageIndex = 11;
        }

        private void empAttendanceBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcAttendance ucAttendance = new UcAttendance() { Dock = DockStyle.Fill };
            navigationPage19.Controls.Add(ucAttendance);
            navigationFrame1.SelectedPageIndex = 12;
        }

        private void empAttendCollectedBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcAttendCollected ucAttendCollected = new UcAttendCollected() { Dock = DockStyle.Fill };
            navigationPage20.Controls.Add(ucAttendCollected);
            navigationFrame1.SelectedPageIndex = 13;
        }

        private void empSalariesBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcSalaries ucSalaries = new UcSalaries() { Dock = DockStyle.Fill };
            navigationPage21.Controls.Add(ucSalaries);
            navigationFrame1.SelectedPageIndex = 14;
        }

        #endregion

        #region Inventory Pages

        /// <summary>
        /// navigationPage22 is at index 15.
        /// </summary>
        private void fastPOSBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcPOS offsetClc = new UcPOS() { Dock = DockStyle.Fill };
            navigationPage22.Controls.Add(offsetClc);
            navigationFrame1.SelectedPageIndex = 15;
        }

        #endregion

        #region Turism/Contracts Page

        /// <summary>
        /// navigationPage23 and navigationPage24 are at indexes 16 and 17.
        /// </summary>
        private void contractsBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcAddContract ucAddContract = new UcAddContract() { Dock = DockStyle.Fill };
            navigationPage23.Controls.Add(ucAddContract);
            navigationFrame1.SelectedPageIndex = 16;
        }

        private void reservationBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcReservation ucReservation = new UcReservation() { Dock = DockStyle.Fill };
            navigationPage24.Controls.Add(ucReservation);
            navigationFrame1.SelectedPageIndex = 17;
        }

        #endregion

        /// <summary>
        /// navigationPage32 is at index 25.
        /// </summary>
        private void dailyReportBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcDailyReport ucDailyReport = new UcDailyReport() { Dock = DockStyle.Fill };
            navigationPage32.Controls.Add(ucDailyReport);
            navigationFrame1.SelectedPageIndex = 25;
        }

        /// <summary>
        /// navigationPage33 is at index 26.
        /// </summary>
        private void cstInvoicesBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcCSTsInv csTrans = new UcCSTsInv { Dock = DockStyle.Fill };
            navigationPage33.Controls.Add(csTrans);
            navigationFrame1.SelectedPageIndex = 26;
        }

        /// <summary>
        /// Opens the selling screen in "New" mode with empty text arguments and a null last
        /// argument; navigationPage30 is at index 23.
        /// </summary>
        private void barButtonItem9_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcSelling ucSelling = new UcSelling("New", "", "", null) { Dock = DockStyle.Fill };
            navigationPage30.Controls.Add(ucSelling);
            navigationFrame1.SelectedPageIndex = 23;
        }

        /// <summary>
        /// Opens the receiving screen in "New" mode; navigationPage31 is at index 24.
        /// </summary>
        private void barButtonItem6_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcReceiving ucReceiving = new UcReceiving("New", "", "") { Dock = DockStyle.Fill };
            navigationPage31.Controls.Add(ucReceiving);
            navigationFrame1.SelectedPageIndex = 24;
        }

        /// <summary>
        /// navigationPage25 is at index 18.
        /// </summary>
        private void prodDetailsBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcProductAddEdit editNewPrd = new UcProductAddEdit() { Dock = DockStyle.Fill };
            navigationPage25.Controls.Add(editNewPrd);
            navigationFrame1.SelectedPageIndex = 18;
        }

        /// <summary>
        /// The General page buttons forward to the Accounts page buttons, so the AdminPerm and
        /// other checks in those handlers still apply.
        /// </summary>
        private void usersBtn0_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            usersBtn.PerformClick();
        }

        private void updateUserPermBtn0_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            updateUserPermBtn.PerformClick();
        }

        private void currencyRateBtn0_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            currencyRateBtn.PerformClick();
        }

        private void backupBtn2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            backupBtn.PerformClick();
        }

        private void adminPageBtn2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            adminPageBtn.PerformClick();
        }

        private void addCSTsBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcCustomers CSTs = new UcCustomers() { Dock = DockStyle.Fill };
            navigationPage26.Controls.Add(CSTs);
            navigationFrame1.SelectedPageIndex = 19;
        }

        /// <summary>
        /// navigationPage27 is at index 20.
        /// </summary>
        private void addExpensesBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcExpenses ucExpenses = new UcExpenses() { Dock = DockStyle.Fill };
            navigationPage27.Controls.Add(ucExpenses);
            navigationFrame1.SelectedPageIndex = 20;
        }

        private void sheftReportBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // Opens the shift form in its own window with a null first argument and the "Show"
            // mode.
            ClosingSheftFrm closingSheftFrm = new ClosingSheftFrm(null, "Show");
            closingSheftFrm.Show();
        }

        /// <summary>
        /// Opens the same employees page as the HR ribbon.
        /// </summary>
        private void salesMasseursBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            employeesBtn.PerformClick();
        }

        /// <summary>
        /// navigationPage28 is at index 21.
        /// </summary>
        private void sessionsPageBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcSessionsSPA sessionsSPA = new UcSessionsSPA() { Dock = DockStyle.Fill };
            navigationPage28.Controls.Add(sessionsSPA);
            navigationFrame1.SelectedPageIndex = 21;
        }

        /// <summary>
        /// navigationPage29 is at index 22.
        /// </summary>
        private void suppliersBtn_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            UcSuppliers ucSuppliers = new UcSuppliers { Dock = DockStyle.Fill };
            navigationPage29.Controls.Add(ucSuppliers);
            navigationFrame1.SelectedPageIndex = 22;
        }

        /// <summary>
        /// Goes through closingMonthBtn so all the month-closing checks run.
        /// </summary>
        private void closeMonthBtn2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            closingMonthBtn.PerformClick();
        }

        private void closeDayBtn2_ItemClick(object sender, DevExpress.XtraBars.ItemClickEventArgs e) {
            // closingDayBtn0 is the button wired to closingDayBtn_ItemClick, so the day-closing
            // checks apply here too.
            closingDayBtn0.PerformClick();
        }
    }
}
