/*
 * Lets the user edit the SQL Server connection settings and a shared folder path. On load it fills
 * the text boxes from application settings, then lists the server's databases whose names start
 * with the saved keyword. Saving the connection info writes five settings, persists them and exits
 * the application. Saving the folder path writes it into three tables through DBClass and closes
 * the form.
 */
namespace ValvoFen
{
    using System;
    using System.ComponentModel;
    using System.Windows.Forms;
    using DevExpress.XtraEditors;

    public class serverConnectionFrm : XtraForm
    {
        private SimpleButton saveFolderPathBtn;
        private SimpleButton browsingBtn;
        private Label label4;
        private TextBox folderPathTxt;
        private ComboBox DBcombo;
        private SimpleButton changeServerInfoBtn;
        private Label label3;
        private Label label2;
        private Label label1;
        private TextBox serverIpTxt;
        private TextBox dbPassTxt;
        private Label label5;
        private TextBox dbUserTxt;
        private Label label6;
        private TextBox keyWordTxt;
        private IContainer components = null;

        public serverConnectionFrm()
        {
            this.InitializeComponent();
        }

        private void serverConnectionFrm_Load(object sender, EventArgs e)
        {
            // The text boxes are filled before the try block, so they still show the saved values
            // if the database query below fails.
            this.serverIpTxt.Text = global::ValvoFen.Properties.Settings.Default["DBPath"].ToString();
            this.dbUserTxt.Text = global::ValvoFen.Properties.Settings.Default["DBUser"].ToString();
            this.dbPassTxt.Text = global::ValvoFen.Properties.Settings.Default["DBPass"].ToString();
            this.keyWordTxt.Text = global::ValvoFen.Properties.Settings.Default["KeyWord"].ToString();
            try
            {
                // The database list comes from the connection string in
                // GeneralVarClass.LoginconnString, not from the values just placed in the text
                // boxes.
                var connection = new System.Data.SqlClient.SqlConnection(global::ValvoFen.ClassesFdr.GeneralVarClass.LoginconnString);
                connection.Open();
                var dataTable = new System.Data.DataTable();
                // GetSchema("databases") returns one row per database, with the name in column 0.
                dataTable = connection.GetSchema("databases");
                connection.Close();
                if (dataTable.Rows.Count > 0)
                {
                    for (int i = 0; i < dataTable.Rows.Count; i++)
                    {
                        // This is a case-insensitive prefix match on the saved KeyWord setting,
                        // not on keyWordTxt. With the keyword "valvo", "ValvoFen2020" is kept and
                        // "TestValvo" is not.
                        if (dataTable.Rows[i][0].ToString().ToLower().StartsWith(global::ValvoFen.Properties.Settings.Default["KeyWord"].ToString().ToLower()))
                        {
                            this.DBcombo.Items.Add(dataTable.Rows[i][0]);
                        }
                    }
                }
            }
            catch (Exception ex) { MessageBox.Show(ex.Message); }
        }

        private void changeServerInfoBtn_Click(object sender, EventArgs e)
        {
            global::ValvoFen.Properties.Settings.Default["DBPath"] = this.serverIpTxt.Text;
            // DBcombo is a DropDownList, so its text is either a listed database name or empty
            // when nothing was chosen.
            global::ValvoFen.Properties.Settings.Default["DBName"] = this.DBcombo.Text;
            global::ValvoFen.Properties.Settings.Default["DBUser"] = this.dbUserTxt.Text;
            global::ValvoFen.Properties.Settings.Default["DBPass"] = this.dbPassTxt.Text;
            global::ValvoFen.Properties.Settings.Default["KeyWord"] = this.keyWordTxt.Text;
            global::ValvoFen.Properties.Settings.Default.Save();
            // The whole application ends here rather than just this form.
            Application.Exit();
        }

        private void browsingBtn_Click(object sender, EventArgs e)
        {
            var folderBrowserDialog = new FolderBrowserDialog();
            if (folderBrowserDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                this.folderPathTxt.Text = folderBrowserDialog.SelectedPath;
            }
            folderBrowserDialog.Dispose();
        }

        private void saveFolderPathBtn_Click(object sender, EventArgs e)
        {
            var dBClass = new global::ValvoFen.ClassesFdr.DBClass();
            // Doubling single quotes keeps a path such as C:\Data's inside the quoted SQL literal.
            string folderPath = this.folderPathTxt.Text.Replace("'", "''");
            // None of the three updates has a WHERE clause, so every row in each table receives
            // the same path.
            dBClass.saveway("Update ShownFetures Set BackUp_Path1 = '" + folderPath + "'", "", 0);
            dBClass.saveway("Update Report1Tbl Set RptImgPath = '" + folderPath + "'", "", 0);
            dBClass.saveway("Update ImgLinks Set imgpath1 = '" + folderPath + "'", "", 0);
            this.Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            var resources = new System.ComponentModel.ComponentResourceManager(typeof(ValvoFen.serverConnectionFrm));
            this.saveFolderPathBtn = new DevExpress.XtraEditors.SimpleButton();
            this.browsingBtn = new DevExpress.XtraEditors.SimpleButton();
            this.label4 = new System.Windows.Forms.Label();
            this.folderPathTxt = new System.Windows.Forms.TextBox();
            this.DBcombo = new System.Windows.Forms.ComboBox();
            this.changeServerInfoBtn = new DevExpress.XtraEditors.SimpleButton();
            this.label3 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label1 = new System.Windows.Forms.Label();
            this.serverIpTxt = new System.Windows.Forms.TextBox();
            this.dbPassTxt = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.dbUserTxt = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.keyWordTxt = new System.Windows.Forms.TextBox();
            this.SuspendLayout();
            // 
            // saveFolderPathBtn
            // 
            this.saveFolderPathBtn.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("saveFolderPathBtn.ImageOptions.Image")));
            this.saveFolderPathBtn.Location = new System.Drawing.Point(352, 203);
            this.saveFolderPathBtn.Name = "saveFolderPathBtn";
            this.saveFolderPathBtn.Size = new System.Drawing.Size(40, 42);
            this.saveFolderPathBtn.TabIndex = 54;
            this.saveFolderPathBtn.Click += new System.EventHandler(this.saveFolderPathBtn_Click);
            // 
            // browsingBtn
            // 
            this.browsingBtn.Location = new System.Drawing.Point(319, 211);
            this.browsingBtn.Name = "browsingBtn";
            this.browsingBtn.Size = new System.Drawing.Size(27, 23);
            this.browsingBtn.TabIndex = 53;
            this.browsingBtn.Text = ":::";
            this.browsingBtn.Click += new System.EventHandler(this.browsingBtn_Click);
            // 
            // label4
            // 
            this.label4.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label4.Location = new System.Drawing.Point(19, 212);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(93, 21);
            this.label4.TabIndex = 52;
            this.label4.Text = "Folder Path";
            this.label4.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // folderPathTxt
            // 
            this.folderPathTxt.Location = new System.Drawing.Point(118, 212);
            this.folderPathTxt.Name = "folderPathTxt";
            this.folderPathTxt.Size = new System.Drawing.Size(195, 21);
            this.folderPathTxt.TabIndex = 51;
            // 
            // DBcombo
            // 
            this.DBcombo.AutoCompleteMode = System.Windows.Forms.AutoCompleteMode.SuggestAppend;
            this.DBcombo.AutoCompleteSource = System.Windows.Forms.AutoCompleteSource.ListItems;
            this.DBcombo.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.DBcombo.FormattingEnabled = true;
            this.DBcombo.Location = new System.Drawing.Point(118, 65);
            this.DBcombo.Name = "DBcombo";
            this.DBcombo.Size = new System.Drawing.Size(277, 21);
            this.DBcombo.TabIndex = 50;
            // 
            // changeServerInfoBtn
            // 
            this.changeServerInfoBtn.Appearance.BackColor = System.Drawing.Color.Gray;
            this.changeServerInfoBtn.Appearance.Font = new System.Drawing.Font("Tahoma", 14F, System.Drawing.FontStyle.Bold);
            this.changeServerInfoBtn.Appearance.Options.UseBackColor = true;
            this.changeServerInfoBtn.Appearance.Options.UseFont = true;
            this.changeServerInfoBtn.Location = new System.Drawing.Point(19, 144);
            this.changeServerInfoBtn.Name = "changeServerInfoBtn";
            this.changeServerInfoBtn.Size = new System.Drawing.Size(373, 48);
            this.changeServerInfoBtn.TabIndex = 49;
            this.changeServerInfoBtn.Text = "Change Server Info";
            this.changeServerInfoBtn.Click += new System.EventHandler(this.changeServerInfoBtn_Click);
            // 
            // label3
            // 
            this.label3.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label3.Location = new System.Drawing.Point(19, 117);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(93, 21);
            this.label3.TabIndex = 48;
            this.label3.Text = "DB Password";
            this.label3.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label2
            // 
            this.label2.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label2.Location = new System.Drawing.Point(19, 65);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(93, 21);
            this.label2.TabIndex = 47;
            this.label2.Text = "DB Name";
            this.label2.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // label1
            // 
            this.label1.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label1.Location = new System.Drawing.Point(19, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(93, 21);
            this.label1.TabIndex = 46;
            this.label1.Text = "Server Name";
            this.label1.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // serverIpTxt
            // 
            this.serverIpTxt.Location = new System.Drawing.Point(118, 15);
            this.serverIpTxt.Name = "serverIpTxt";
            this.serverIpTxt.Size = new System.Drawing.Size(277, 21);
            this.serverIpTxt.TabIndex = 44;
            // 
            // dbPassTxt
            // 
            this.dbPassTxt.Location = new System.Drawing.Point(118, 117);
            this.dbPassTxt.Name = "dbPassTxt";
            this.dbPassTxt.PasswordChar = '*';
            this.dbPassTxt.Size = new System.Drawing.Size(277, 21);
            this.dbPassTxt.TabIndex = 45;
            // 
            // label5
            // 
            this.label5.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label5.Location = new System.Drawing.Point(19, 91);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(93, 21);
            this.label5.TabIndex = 56;
            this.label5.Text = "DB UserName";
            this.label5.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // dbUserTxt
            // 
            this.dbUserTxt.Location = new System.Drawing.Point(118, 91);
            this.dbUserTxt.Name = "dbUserTxt";
            this.dbUserTxt.PasswordChar = '*';
            this.dbUserTxt.Size = new System.Drawing.Size(277, 21);
            this.dbUserTxt.TabIndex = 55;
            // 
            // label6
            // 
            this.label6.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.label6.Location = new System.Drawing.Point(19, 39);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(93, 21);
            this.label6.TabIndex = 58;
            this.label6.Text = "Key Word";
            this.label6.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            // 
            // keyWordTxt
            // 
            this.keyWordTxt.Location = new System.Drawing.Point(118, 39);
            this.keyWordTxt.Name = "keyWordTxt";
            this.keyWordTxt.Size = new System.Drawing.Size(277, 21);
            this.keyWordTxt.TabIndex = 57;
            // 
            // serverConnectionFrm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(414, 266);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.keyWordTxt);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.dbUserTxt);
            this.Controls.Add(this.saveFolderPathBtn);
            this.Controls.Add(this.browsingBtn);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.folderPathTxt);
            this.Controls.Add(this.DBcombo);
            this.Controls.Add(this.changeServerInfoBtn);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.serverIpTxt);
            this.Controls.Add(this.dbPassTxt);
            this.IconOptions.Image = global::ValvoFen.Properties.Resources.if__M_1156669;
            this.Name = "serverConnectionFrm";
            this.Text = "serverConnectionFrm";
            this.Load += new System.EventHandler(this.serverConnectionFrm_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
