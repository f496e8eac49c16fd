/*
 * Login screen for a SQL Server backed desktop program. It lists the server's databases whose
 * names start with the KeyWord setting and loads departments and users from the chosen one. It
 * then sets the working date from the last closed day and the current period, and checks a licence
 * code tied to this machine's Ethernet MAC. A matching password opens MainPageFrm. Control runs
 * from Load through refershPage; setting DBcombo.Text fires DBcombo_SelectedIndexChanged, which
 * fills departments and users, then calls testPcDate, testOldCode and testCodeValidation in that
 * order, because testCodeValidation reads the date parts that testOldCode parses.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using System.Linq;
using System.Net.NetworkInformation;
using System.Windows.Forms;
using DevExpress.XtraEditors;
using Microsoft.Win32;
using ValvoFen.Properties;
using ValvoFen.ClassesFdr;
using DevExpress.XtraSplashScreen;

namespace ValvoFen
{
	public class LoginPage : DevExpress.XtraEditors.XtraForm
	{
        DBClass linkObj = new DBClass();
        /// <summary>
        /// Date parts parsed out of a licence code by testOldCode or testNewCode;
        /// testCodeValidation builds the expiry date from day1, month1 and year1.
        /// </summary>
        int month1, month2, day1, day2, year1, year2;
        /// <summary>
        /// Stored Password_ value for the selected user; loginBtn_Click compares it with the string
        /// form of the typed password's hash code.
        /// </summary>
        string userPass;
        /// <summary>
        /// ClosingDays column of the selected user as text; the value "False" locks the date picker
        /// to the day after lastClosedDate.
        /// </summary>
        string adminUser;
        /// <summary>
        /// Latest Period from Periods_Tbl, compared with the picker's year followed by its
        /// two-digit month.
        /// </summary>
        string currentPeriod;
        string mac1;//first three characters of mac
        string mac2;//last three
        string machineMAC;
        string beginCode, endCode;
        public int timerCount = 0;
        bool showCode;
        int depComboCount = 0;
        /// <summary>
        /// Date of the latest closingDaysTbl row, set by testPcDate; until then it holds DateTime's
        /// default value.
        /// </summary>
        DateTime lastClosedDate;

		public LoginPage()
		{
			InitializeComponent();
        }
        /// <summary>
        /// Returns the address of the first Ethernet interface in enumeration order, or null when
        /// none exists.
        /// </summary>
        public static System.Net.NetworkInformation.PhysicalAddress GetMacAddress()
        {
            foreach (NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces())
            {
                // Only consider Ethernet network interfaces
                if (n.NetworkInterfaceType == NetworkInterfaceType.Ethernet)
                    return n.GetPhysicalAddress();
            }
            return null;
        }
        private void LoginPage_Load(object sender, EventArgs e)
        {
            try
            {
                // A null address throws here, and the catch then puts fixed fallback values into
                // mac1 and mac2.
                machineMAC = GetMacAddress().ToString();
                // mac1 keeps the first three characters and mac2 the last three; a string shorter
                // than three characters also falls to the catch.
                mac1 = machineMAC.Remove(3);
                mac2 = machineMAC.Substring(machineMAC.Length - 3);
            }
            catch (Exception) { mac1 = "123"; mac2 = "246"; }
           
            try
            {
                RegistryKey key;
                // Overwrites the current user's short date pattern; any failure, such as a missing
                // key, is swallowed.
                key = Registry.CurrentUser.OpenSubKey(@"Control Panel\International", true);
                key.SetValue("sShortDate", "dd/MMM/yyyy");
                key.Close();
             

            }
            catch
            {
            }

            // Filling DBcombo and setting its text here starts the whole database, user, date and
            // licence chain.
            refershPage();
            label3.Visible = DBcombo.Visible=gridControlDB.Visible=false;



        }


        /// <summary>
        /// Fills DBcombo and the grid's DBTbl with the server's database names that start with the
        /// KeyWord setting, ignoring case. It then sets the saved DBName as the combo text, which
        /// selects that item and raises DBcombo_SelectedIndexChanged.
        /// </summary>
        public void refershPage()
        {
            try
            {
                SqlConnection con = new SqlConnection(GeneralVarClass.LoginconnString);
                con.Open();
                DataTable dtablesData = new DataTable();
                dtablesData = con.GetSchema("databases");
                con.Close();

                if (dtablesData.Rows.Count > 0)
                {
                    for (int i = 0; i < dtablesData.Rows.Count; i++)
                    {
                        if (dtablesData.Rows[i][0].ToString().ToLower().
                            StartsWith(Settings.Default["KeyWord"].ToString().ToLower()))
                        {
                            DBcombo.Items.Add(dtablesData.Rows[i][0]);
                            // AcceptChanges after each row leaves DBTbl with no pending changes.
                            dataSetDB.Tables["DBTbl"].Rows.Add(dtablesData.Rows[i][0]);
                            dataSetDB.Tables["DBTbl"].AcceptChanges();
                        }


                    }
                }
                DBcombo.Text = Settings.Default["DBName"].ToString();
                gridControlDB.DataSource = dataSetDB.Tables["DBTbl"];
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Catch Error of load0");
            }
        }
        private void closeBtn_Click(object sender, EventArgs e)
        {

            Application.Exit();
        }

        private void sysDateAdmin_ValueChanged(object sender, EventArgs e)
        {
            // Both sides use year plus two-digit month, so a date in March gives the year followed
            // by "03".
            if (sysDateAdmin.Value.Year.ToString() + sysDateAdmin.Value.Month.ToString("00") == currentPeriod)
            {
                // Inside the current period, a future date or a date on or before the last closed
                // day is reset to now; setting Value raises this handler again for the new value.
                if (sysDateAdmin.Value > DateTime.Now ||
                    (Convert.ToDateTime(sysDateAdmin.Value.ToShortDateString()) <= Convert.ToDateTime(lastClosedDate.ToShortDateString())))
                    sysDateAdmin.Value = DateTime.Now;
            }
            else
            {
                // A date in any other period is forced to the first day after the last closing.
                sysDateAdmin.Value = lastClosedDate.AddDays(1);
                MessageBox.Show("You Should Close The Month First");

            }

        }

        private void checkCodeBtn_Click(object sender, EventArgs e)
        {
            testNewCode(newCodeTxt.Text);
        }

        private void serverConnectionBtn_Click(object sender, EventArgs e)
        {
            serverConnectionFrm tmpfrm = new serverConnectionFrm();
            tmpfrm.Show();
        }

        private void loginBtn_Click(object sender, EventArgs e)
        {
            try
            {

                // A null SelectedValue throws here, and the catch reports it as a failed login.
                GeneralVarClass.userName = userNameCombo.SelectedValue.ToString();
                GeneralVarClass.currentLocation = depCombo.SelectedValue.ToString();
                // Defaults are saved before the password check, so a failed attempt still records
                // the chosen user and department.
                Settings.Default["DefUserName"] = userNameCombo.SelectedValue.ToString();
                Settings.Default["DefDepartment"] = depCombo.Text.ToString();
                Settings.Default.Save();


                // Only the hash code's string form is compared, and it must equal userPass
                // exactly.
                if (passTxt.Text.GetHashCode().ToString() == userPass)
                {
                    GeneralVarClass.sysDate = sysDateAdmin.Value;
                    GeneralVarClass.Period = currentPeriod;
                    MainPageFrm mfrm = new MainPageFrm();
                    mfrm.Show();
                    passTxt.Text = "";
                    this.Hide();
                    // The form is hidden rather than closed; the main form is shown before this
                    // form disappears.
                    this.Parent = null;



                }

                else
                {
                    MessageBox.Show("Wrong Password", "Login Failed");
                    passTxt.Text = "";
                    passTxt.Focus();
                }

            }
            catch (Exception exp)
            { MessageBox.Show(exp.Message, "Login Failed"); }

        }

        private void passTxt_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                loginBtn.PerformClick();
            }
        }

        /// <summary>
        /// Sets lastClosedDate and currentPeriod, then sets or locks the date picker by comparing
        /// the day after the last closing with today, both cut to date-only through a short-date
        /// round trip.
        /// </summary>
        private void testPcDate(DBClass linkObj_Select)
        {
            try
            {
                lastClosedDate = Convert.ToDateTime(linkObj_Select.dataget("Select ss_Date, ([ss_Old]+[ss_In]) From closingDaysTbl Where ID = (Select MAX(ID) From closingDaysTbl)", 0));
                currentPeriod = linkObj_Select.dataget("Select Period From Periods_Tbl Where ID = (Select MAX(ID) From Periods_Tbl)", 0);
                // The wait form shown by DBcombo_SelectedIndexChanged closes here, before any
                // message box can appear.
                splashScreenManager2.CloseWaitForm();
                if (Convert.ToDateTime(lastClosedDate.AddDays(1).ToShortDateString()) < Convert.ToDateTime(DateTime.Now.ToShortDateString()))
                {
                    // A non-null result means held invoices with a nonzero InvNo still exist; the
                    // date is then fixed to the day after the last closing and cannot be changed.
                    string testDateSetting = linkObj_Select.dataget("Select InvNo From Inv_Hold Where InvNo != 0", 0);
                    if (testDateSetting != null)
                    {
                        MessageBox.Show("You have to close the open sheft first");
                        sysDateAdmin.Value = lastClosedDate.AddDays(1);
                        sysDateAdmin.Enabled = false;
                    }
                    else
                    {
                        DialogResult yesorno = MessageBox.Show("Do You Want To close the previous days & Open with the Current Date " + DateTime.Now.ToShortDateString() + "?", "Open System", MessageBoxButtons.YesNo);
                        if (yesorno == DialogResult.Yes)
                            sysDateAdmin.Value = DateTime.Now;
                        else
                        {
                            sysDateAdmin.Value = lastClosedDate.AddDays(1);
                        }


                    }
                }
                else if (lastClosedDate.AddDays(1).ToShortDateString() == DateTime.Now.ToShortDateString())
                {
                    sysDateAdmin.Value = lastClosedDate.AddDays(1);


                }
                else
                {
                    // Reached when the day after the last closing is later than today, that is,
                    // the PC clock is behind the closing records; the program then exits.
                    MessageBox.Show("System date is : " + sysDateAdmin.Value.ToShortDateString(), "Error On PC Date");
                    Application.Exit();
                }



            }
            catch (Exception esp)
            {
                if (splashScreenManager2.IsSplashFormVisible) splashScreenManager2.CloseWaitForm();
                MessageBox.Show(esp.Message);
            }
        }
        /// <summary>
        /// Checks the licence code stored in settings. The first three characters must equal mac1
        /// and the last three mac2. The loop walks the suffixes of length 15, 13, 11, 9, 7 and 5,
        /// taking two digits from each, so in an 18-character code positions 3–4 give day1, 5–6
        /// year2, 7–8 month1, 9–10 month2, 11–12 year1 and 13–14 day2. The paired parts must sum to
        /// 31, 12 and 100.
        /// </summary>
        void testOldCode(string code)
        {
            // Codes shorter than 15 characters, or pairs that are not digits, throw here or in the
            // loop; DBcombo_SelectedIndexChanged catches that and hides the login controls.
            beginCode = code.Remove(3);
            Int32[] array1 = new Int32[6];
            int counter = 0;

            for (int i = 15; i >= 5; i -= 2)
            {
                code = code.Substring(code.Length - i);
                array1[counter] = Convert.ToInt16(code.Remove(2));
                counter++;
            }
            // The remaining five-character suffix is cut to its last three, so endCode is the
            // code's final three characters.
            code = code.Substring(code.Length - 3);
            endCode = code;


            day1 = array1[0];
            year2 = array1[1];
            month1 = array1[2];
            month2 = array1[3];
            year1 = array1[4];
            day2 = array1[5];
            if (endCode.ToString() == mac2 && beginCode.ToString() == mac1)
            {

                if (day2 == 31 - day1 && month2 == 12 - month1 && year2 == 100 - year1)
                {
                    groupBox1.Visible = false;
                }
                else
                    MessageBox.Show("the Old Code is Wronge", "Date Error");
            }
            else
            {
                // On a MAC mismatch this machine's MAC is shown and the licence panel fills the
                // form; a date mismatch only shows a message.
                MessageBox.Show("the Old Code is Wronge", "Start Or End Error");
                MessageBox.Show(machineMAC);

                groupBox1.Visible = true;
                groupBox1.Dock = DockStyle.Fill;
                closeBtn.BringToFront();
                depCombo.Visible = false;
                label4.Visible = false;
            }
        }
        /// <summary>
        /// Builds the expiry as 20yyMMdd from year1, month1 and day1 and compares it with today as
        /// an integer. An expiry on or before today shows the licence panel. A later expiry within
        /// 7 of today warns; the gap is the difference of the two yyyyMMdd integers, so the 15th
        /// against the 10th of the same month gives 5.
        /// </summary>
        void testCodeValidation()
        {
            DateTime mydatetime = DateTime.Now;
            string expirationdate = "20" + year1.ToString("00") + month1.ToString("00") + day1.ToString("00"); ;
            string nowdate = mydatetime.Year.ToString() + mydatetime.Month.ToString("00") + mydatetime.Day.ToString("00");
            if (Convert.ToInt32(expirationdate) <= Convert.ToInt32(nowdate))
            {
                groupBox1.Visible = true;
                groupBox1.Dock = DockStyle.Fill;
                closeBtn.BringToFront();
                depCombo.Visible = false;
                label4.Visible = false;
            }
            else
            {
                if (Convert.ToInt32(expirationdate) - Convert.ToInt32(nowdate) <= 7)
                    MessageBox.Show("The App will be expired after : " +
                        (Convert.ToInt32(expirationdate) - Convert.ToInt32(nowdate)).ToString() + " Days", "Expiration");


            }
        }

        /// <summary>
        /// Loads the password and the ClosingDays flag for the chosen user.
        /// </summary>
        private void userNameCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            DBClass dbLoginForm = new DBClass();
            userPass = dbLoginForm.dataget("Select Password_ from usersTbl Where UserName = '" + userNameCombo.Text.Replace("'", "''") + "'", 0);
            adminUser = dbLoginForm.dataget("Select ClosingDays from usersTbl Where UserName = '" + userNameCombo.Text.Replace("'", "''") + "'", 0);
            if (adminUser == "False")
            {
                // On the first load this runs before testPcDate, while lastClosedDate is still
                // default; the picker rejects that value and the empty catch absorbs the
                // exception.
                try
                {
                    sysDateAdmin.Value = lastClosedDate.AddDays(1);
                    sysDateAdmin.Enabled = false;
                }
                catch { }
            }
        }
        /// <summary>
        /// Same parsing and checks as testOldCode, applied to the typed code; on success it stores
        /// the code as LicenseCode and exits, so the next start reads it as the old code.
        /// </summary>
        void testNewCode(string code)
        {
            beginCode = code.Remove(3);
            Int32[] array1 = new Int32[6];
            int counter = 0;

            for (int i = 15; i >= 5; i -= 2)
            {
                code = code.Substring(code.Length - i);
                array1[counter] = Convert.ToInt16(code.Remove(2));
                counter++;
            }
            code = code.Substring(code.Length - 3);
            endCode = code;


            day1 = array1[0];
            year2 = array1[1];
            month1 = array1[2];
            month2 = array1[3];
            year1 = array1[4];
            day2 = array1[5];
            if (endCode.ToString() == mac2 && beginCode.ToString() == mac1)
            {

                if (day2 == 31 - day1 && month2 == 12 - month1 && year2 == 100 - year1)
                {
                    Settings.Default["LicenseCode"] = newCodeTxt.Text;
                    Settings.Default.Save();
                    MessageBox.Show("Activated");
                    Application.Exit();
                }
                else
                    MessageBox.Show("the New Code is Wronge", "Date Error");
            }
            else
            {
                MessageBox.Show("the New Code is Wronge", "Start Or End Error");
                MessageBox.Show(machineMAC);
            }
        }

        /// <summary>
        /// The two eye buttons overlap; BringToFront decides which one receives clicks, and the
        /// '\0' password character shows the text in plain view.
        /// </summary>
        private void EyeOpenBtn_Click(object sender, EventArgs e)
        {
            if (passTxt.PasswordChar == '*')
            {
                EyeClosedBtn.BringToFront();
                passTxt.PasswordChar = '\0';
            }
        }

        private void EyeClosedBtn_Click(object sender, EventArgs e)
        {
            if (passTxt.PasswordChar == '\0')
            {
                EyeOpenBtn.BringToFront();
                passTxt.PasswordChar = '*';

            }
        }

        /// <summary>
        /// Opens the licence panel over the whole form while keeping the close and server buttons
        /// clickable on top.
        /// </summary>
        private void viewCodeBtn_Click(object sender, EventArgs e)
        {
            groupBox1.Visible = true;
            groupBox1.Dock = DockStyle.Fill;
            closeBtn.BringToFront();
            serverConnectionBtn.BringToFront();
            depCombo.Visible = false;
            label4.Visible = false;
        }

        private void gridViewDB_DoubleClick(object sender, EventArgs e)
        {
            // Setting the text selects that database, which raises DBcombo_SelectedIndexChanged
            // and reloads everything.
            DBcombo.Text = gridViewDB.GetFocusedRowCellValue("DB_Name").ToString();
        }

        private void depShowBtn_Click(object sender, EventArgs e)

        {
            // Toggles the database chooser, which Load hides.
            label3.Visible = !label3.Visible;
            DBcombo.Visible = !DBcombo.Visible;
            gridControlDB.Visible = !gridControlDB.Visible;
        }

        private void DBcombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            // The wait form is closed in testPcDate or in the catch below.
            splashScreenManager2.ShowWaitForm();
            try
            {
                Settings.Default["DBName"] = DBcombo.Text;
                Settings.Default.Save();
                DBClass dbLoginForm = new DBClass();
                depCombo.DataSource = dbLoginForm.dataget(@"Select DepName, LocationName From Emp_Dep_Tbl", "get");
                depCombo.ValueMember = "LocationName";
                depCombo.DisplayMember = "DepName";
                // Called directly so userNameCombo is filled for the department bound first;
                // setting depCombo.Text next may refill it for the saved department.
                depCombo_SelectedIndexChanged(depCombo, EventArgs.Empty);
                depCombo.Text = Settings.Default["DefDepartment"].ToString();
                testPcDate(dbLoginForm);

                oldCodeLbl.Text = Properties.Settings.Default["LicenseCode"].ToString();
                testOldCode(oldCodeLbl.Text);
                testCodeValidation();
            }
            catch (Exception exp)
            {
                if (splashScreenManager2.IsSplashFormVisible) splashScreenManager2.CloseWaitForm();
                MessageBox.Show(exp.Message, "Catch Error of load");
                // Any failure, including an unreadable licence code, leaves only the licence panel
                // and the close and server buttons usable.
                groupBox1.Visible = true;
                groupBox1.Dock = DockStyle.Fill;
                closeBtn.BringToFront();
                serverConnectionBtn.BringToFront();
                depCombo.Visible = false;
                label4.Visible = label1.Visible = label2.Visible = passTxt.Visible = userNameCombo.Visible = loginBtn.Visible = sysDateAdmin.Visible = false;
            }
        }

        private void depCombo_SelectedIndexChanged(object sender, EventArgs e)
        {
            DBClass dbLoginForm = new DBClass();
            // Fills the user list for the department's display text, then preselects the saved
            // user, which raises userNameCombo_SelectedIndexChanged to load the password.
            userNameCombo.DataSource = dbLoginForm.dataget(@"Select UserName From usersTbl Where Department = '" + depCombo.Text.Replace("'", "''") + "'", "get");
            userNameCombo.ValueMember = "UserName";
            userNameCombo.DisplayMember = "UserName";
            userNameCombo.SelectedValue = Settings.Default["DefUserName"].ToString();
        }

        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout: gridControlDB is bound through dBTblBindingSource to DBTbl of
        /// dataSetDB, groupBox1 holds the licence controls, and the event wiring here connects the
        /// handlers above; the two eye buttons sit one pixel apart at the same spot.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(LoginPage));
            this.gridControlDB = new DevExpress.XtraGrid.GridControl();
            this.dBTblBindingSource = new System.Windows.Forms.BindingSource(this.components);
            this.dataSetDB = new ValvoFen.DataSetDB();
            this.gridViewDB = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colDB_Name = new DevExpress.XtraGrid.Columns.GridColumn();
            this.closeBtn = new DevExpress.XtraEditors.SimpleButton();
            this.depShowBtn = new DevExpress.XtraEditors.SimpleButton();
            this.viewCodeBtn = new DevExpress.XtraEditors.SimpleButton();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.checkCodeBtn = new System.Windows.Forms.Button();
            this.newCodeTxt = new System.Windows.Forms.TextBox();
            this.oldCodeLbl = new System.Windows.Forms.Label();
            this.serverConnectionBtn = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.depCombo = new System.Windows.Forms.ComboBox();
            this.sysDateAdmin = new System.Windows.Forms.DateTimePicker();
            this.loginBtn = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.DBcombo = new System.Windows.Forms.ComboBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.passTxt = new System.Windows.Forms.TextBox();
            this.userNameCombo = new System.Windows.Forms.ComboBox();
            this.splashScreenManager1 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::ValvoFen.WaitForm1), true, true);
            this.splashScreenManager2 = new DevExpress.XtraSplashScreen.SplashScreenManager(this, typeof(global::ValvoFen.WaitForm2), true, true);
            this.EyeOpenBtn = new System.Windows.Forms.Button();
            this.EyeClosedBtn = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBTblBindingSource)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetDB)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDB)).BeginInit();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // gridControlDB
            // 
            this.gridControlDB.DataSource = this.dBTblBindingSource;
            this.gridControlDB.Location = new System.Drawing.Point(252, 44);
            this.gridControlDB.MainView = this.gridViewDB;
            this.gridControlDB.Name = "gridControlDB";
            this.gridControlDB.Size = new System.Drawing.Size(311, 293);
            this.gridControlDB.TabIndex = 0;
            this.gridControlDB.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridViewDB});
            // 
            // dBTblBindingSource
            // 
            this.dBTblBindingSource.DataMember = "DBTbl";
            this.dBTblBindingSource.DataSource = this.dataSetDB;
            // 
            // dataSetDB
            // 
            this.dataSetDB.DataSetName = "DataSetDB";
            this.dataSetDB.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // gridViewDB
            // 
            this.gridViewDB.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colDB_Name});
            this.gridViewDB.GridControl = this.gridControlDB;
            this.gridViewDB.Name = "gridViewDB";
            this.gridViewDB.OptionsBehavior.Editable = false;
            this.gridViewDB.DoubleClick += new System.EventHandler(this.gridViewDB_DoubleClick);
            // 
            // colDB_Name
            // 
            this.colDB_Name.FieldName = "DB_Name";
            this.colDB_Name.Name = "colDB_Name";
            this.colDB_Name.Visible = true;
            this.colDB_Name.VisibleIndex = 0;
            // 
            // closeBtn
            // 
            this.closeBtn.Appearance.BackColor = System.Drawing.Color.Brown;
            this.closeBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.closeBtn.Appearance.Options.UseBackColor = true;
            this.closeBtn.Appearance.Options.UseFont = true;
            this.closeBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("closeBtn.ImageOptions.Image")));
            this.closeBtn.Location = new System.Drawing.Point(522, -1);
            this.closeBtn.Name = "closeBtn";
            this.closeBtn.Size = new System.Drawing.Size(41, 39);
            this.closeBtn.TabIndex = 35;
            this.closeBtn.Click += new System.EventHandler(this.closeBtn_Click);
            // 
            // depShowBtn
            // 
            this.depShowBtn.Appearance.BackColor = System.Drawing.Color.CornflowerBlue;
            this.depShowBtn.Appearance.Options.UseBackColor = true;
            this.depShowBtn.Location = new System.Drawing.Point(547, 339);
            this.depShowBtn.Name = "depShowBtn";
            this.depShowBtn.Size = new System.Drawing.Size(18, 23);
            this.depShowBtn.TabIndex = 47;
            this.depShowBtn.Click += new System.EventHandler(this.depShowBtn_Click);
            // 
            // viewCodeBtn
            // 
            this.viewCodeBtn.Appearance.BackColor = System.Drawing.Color.CornflowerBlue;
            this.viewCodeBtn.Appearance.Options.UseBackColor = true;
            this.viewCodeBtn.Location = new System.Drawing.Point(547, 364);
            this.viewCodeBtn.Name = "viewCodeBtn";
            this.viewCodeBtn.Size = new System.Drawing.Size(18, 23);
            this.viewCodeBtn.TabIndex = 46;
            this.viewCodeBtn.Click += new System.EventHandler(this.viewCodeBtn_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.BackColor = System.Drawing.Color.CornflowerBlue;
            this.groupBox1.Controls.Add(this.checkCodeBtn);
            this.groupBox1.Controls.Add(this.newCodeTxt);
            this.groupBox1.Controls.Add(this.oldCodeLbl);
            this.groupBox1.Location = new System.Drawing.Point(9, 364);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(535, 46);
            this.groupBox1.TabIndex = 45;
            this.groupBox1.TabStop = false;
            // 
            // checkCodeBtn
            // 
            this.checkCodeBtn.Location = new System.Drawing.Point(362, 14);
            this.checkCodeBtn.Name = "checkCodeBtn";
            this.checkCodeBtn.Size = new System.Drawing.Size(75, 23);
            this.checkCodeBtn.TabIndex = 34;
            this.checkCodeBtn.Text = "Check Code";
            this.checkCodeBtn.UseVisualStyleBackColor = true;
            this.checkCodeBtn.Click += new System.EventHandler(this.checkCodeBtn_Click);
            // 
            // newCodeTxt
            // 
            this.newCodeTxt.Location = new System.Drawing.Point(206, 15);
            this.newCodeTxt.Name = "newCodeTxt";
            this.newCodeTxt.Size = new System.Drawing.Size(156, 21);
            this.newCodeTxt.TabIndex = 33;
            // 
            // oldCodeLbl
            // 
            this.oldCodeLbl.BackColor = System.Drawing.Color.LightSteelBlue;
            this.oldCodeLbl.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.oldCodeLbl.Location = new System.Drawing.Point(6, 14);
            this.oldCodeLbl.Name = "oldCodeLbl";
            this.oldCodeLbl.Size = new System.Drawing.Size(198, 23);
            this.oldCodeLbl.TabIndex = 32;
            // 
            // serverConnectionBtn
            // 
            this.serverConnectionBtn.Appearance.BackColor = System.Drawing.Color.CornflowerBlue;
            this.serverConnectionBtn.Appearance.Options.UseBackColor = true;
            this.serverConnectionBtn.Location = new System.Drawing.Point(547, 387);
            this.serverConnectionBtn.Name = "serverConnectionBtn";
            this.serverConnectionBtn.Size = new System.Drawing.Size(18, 23);
            this.serverConnectionBtn.TabIndex = 44;
            this.serverConnectionBtn.Click += new System.EventHandler(this.serverConnectionBtn_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(74, 101);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(91, 17);
            this.label4.TabIndex = 57;
            this.label4.Text = "Department";
            // 
            // depCombo
            // 
            this.depCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.depCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.depCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.depCombo.FormattingEnabled = true;
            this.depCombo.Location = new System.Drawing.Point(11, 123);
            this.depCombo.Name = "depCombo";
            this.depCombo.Size = new System.Drawing.Size(209, 21);
            this.depCombo.TabIndex = 56;
            this.depCombo.SelectedIndexChanged += new System.EventHandler(this.depCombo_SelectedIndexChanged);
            // 
            // sysDateAdmin
            // 
            this.sysDateAdmin.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.sysDateAdmin.Location = new System.Drawing.Point(68, 325);
            this.sysDateAdmin.Name = "sysDateAdmin";
            this.sysDateAdmin.Size = new System.Drawing.Size(89, 21);
            this.sysDateAdmin.TabIndex = 55;
            this.sysDateAdmin.ValueChanged += new System.EventHandler(this.sysDateAdmin_ValueChanged);
            // 
            // loginBtn
            // 
            this.loginBtn.Appearance.BackColor = System.Drawing.Color.DodgerBlue;
            this.loginBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.loginBtn.Appearance.Options.UseBackColor = true;
            this.loginBtn.Appearance.Options.UseFont = true;
            this.loginBtn.Location = new System.Drawing.Point(11, 270);
            this.loginBtn.Name = "loginBtn";
            this.loginBtn.Size = new System.Drawing.Size(209, 49);
            this.loginBtn.TabIndex = 54;
            this.loginBtn.Text = "Login";
            this.loginBtn.Click += new System.EventHandler(this.loginBtn_Click);
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(70, 24);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(84, 17);
            this.label3.TabIndex = 53;
            this.label3.Text = "Choose DB";
            // 
            // DBcombo
            // 
            this.DBcombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DBcombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DBcombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DBcombo.FormattingEnabled = true;
            this.DBcombo.Location = new System.Drawing.Point(8, 44);
            this.DBcombo.Name = "DBcombo";
            this.DBcombo.Size = new System.Drawing.Size(209, 21);
            this.DBcombo.TabIndex = 52;
            this.DBcombo.SelectedIndexChanged += new System.EventHandler(this.DBcombo_SelectedIndexChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(78, 208);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(75, 17);
            this.label2.TabIndex = 51;
            this.label2.Text = "Password";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Font = new System.Drawing.Font("Tahoma", 10F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(74, 161);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(83, 17);
            this.label1.TabIndex = 50;
            this.label1.Text = "User Name";
            // 
            // passTxt
            // 
            this.passTxt.Location = new System.Drawing.Point(11, 228);
            this.passTxt.Name = "passTxt";
            this.passTxt.PasswordChar = '*';
            this.passTxt.Size = new System.Drawing.Size(209, 21);
            this.passTxt.TabIndex = 49;
            this.passTxt.KeyDown += new System.Windows.Forms.KeyEventHandler(this.passTxt_KeyDown);
            // 
            // userNameCombo
            // 
            this.userNameCombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.userNameCombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.userNameCombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.userNameCombo.FormattingEnabled = true;
            this.userNameCombo.Location = new System.Drawing.Point(11, 183);
            this.userNameCombo.Name = "userNameCombo";
            this.userNameCombo.Size = new System.Drawing.Size(209, 21);
            this.userNameCombo.TabIndex = 48;
            this.userNameCombo.SelectedIndexChanged += new System.EventHandler(this.userNameCombo_SelectedIndexChanged);
            // 
            // splashScreenManager1
            // 
            this.splashScreenManager1.ClosingDelay = 500;
            // 
            // splashScreenManager2
            // 
            this.splashScreenManager2.ClosingDelay = 500;
            // 
            // EyeOpenBtn
            // 
            this.EyeOpenBtn.BackColor = System.Drawing.Color.Transparent;
            this.EyeOpenBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EyeOpenBtn.Image = global::ValvoFen.Properties.Resources.EyeOpened;
            this.EyeOpenBtn.Location = new System.Drawing.Point(194, 228);
            this.EyeOpenBtn.Name = "EyeOpenBtn";
            this.EyeOpenBtn.Size = new System.Drawing.Size(26, 21);
            this.EyeOpenBtn.TabIndex = 58;
            this.EyeOpenBtn.UseVisualStyleBackColor = false;
            this.EyeOpenBtn.Click += new System.EventHandler(this.EyeOpenBtn_Click);
            // 
            // EyeClosedBtn
            // 
            this.EyeClosedBtn.BackColor = System.Drawing.Color.Transparent;
            this.EyeClosedBtn.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.EyeClosedBtn.Image = global::ValvoFen.Properties.Resources.EyeClosed;
            this.EyeClosedBtn.Location = new System.Drawing.Point(194, 229);
            this.EyeClosedBtn.Name = "EyeClosedBtn";
            this.EyeClosedBtn.Size = new System.Drawing.Size(26, 21);
            this.EyeClosedBtn.TabIndex = 59;
            this.EyeClosedBtn.UseVisualStyleBackColor = false;
            this.EyeClosedBtn.Click += new System.EventHandler(this.EyeClosedBtn_Click);
            // 
            // LoginPage
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackgroundImageLayoutStore = System.Windows.Forms.ImageLayout.Stretch;
            this.BackgroundImageStore = global::ValvoFen.Properties.Resources.BackGround3;
            this.ClientSize = new System.Drawing.Size(569, 415);
            this.ControlBox = false;
            this.Controls.Add(this.EyeOpenBtn);
            this.Controls.Add(this.EyeClosedBtn);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.depCombo);
            this.Controls.Add(this.sysDateAdmin);
            this.Controls.Add(this.loginBtn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.DBcombo);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.passTxt);
            this.Controls.Add(this.userNameCombo);
            this.Controls.Add(this.depShowBtn);
            this.Controls.Add(this.viewCodeBtn);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.serverConnectionBtn);
            this.Controls.Add(this.closeBtn);
            this.Controls.Add(this.gridControlDB);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.IconOptions.Image = global::ValvoFen.Properties.Resources.if__M_1156669;
            this.Name = "LoginPage";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "LoginPage";
            this.Load += new System.EventHandler(this.LoginPage_Load);
            ((System.ComponentModel.ISupportInitialize)(this.gridControlDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dBTblBindingSource)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dataSetDB)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridViewDB)).EndInit();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        private DevExpress.XtraGrid.GridControl gridControlDB;
        private DevExpress.XtraGrid.Views.Grid.GridView gridViewDB;
        private DevExpress.XtraEditors.SimpleButton closeBtn;
        private DevExpress.XtraEditors.SimpleButton depShowBtn;
        private DevExpress.XtraEditors.SimpleButton viewCodeBtn;
        /// <summary>
        /// Licence panel holding oldCodeLbl, newCodeTxt and checkCodeBtn; several paths dock it to
        /// fill the form.
        /// </summary>
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Button checkCodeBtn;
        private System.Windows.Forms.TextBox newCodeTxt;
        private System.Windows.Forms.Label oldCodeLbl;
        private DevExpress.XtraEditors.SimpleButton serverConnectionBtn;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.ComboBox depCombo;
        private System.Windows.Forms.DateTimePicker sysDateAdmin;
        private DevExpress.XtraEditors.SimpleButton loginBtn;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox DBcombo;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox passTxt;
        private System.Windows.Forms.ComboBox userNameCombo;
        private System.Windows.Forms.BindingSource dBTblBindingSource;
        private DataSetDB dataSetDB;
        private DevExpress.XtraGrid.Columns.GridColumn colDB_Name;
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager1;
        /// <summary>
        /// Wait form shown while a database is loaded.
        /// </summary>
        private DevExpress.XtraSplashScreen.SplashScreenManager splashScreenManager2;
        private System.Windows.Forms.Button EyeOpenBtn;
        private System.Windows.Forms.Button EyeClosedBtn;
    }
}
