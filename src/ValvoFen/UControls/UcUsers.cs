/*
 * Lists usersTbl rows in a grid with Password_ hidden, adds users from the text boxes and
 * department combo, and passes the grid's query back with "Update" on save.
 */
using System;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControls
{
    public partial class UcUsers : DevExpress.XtraEditors.XtraUserControl
    {
        DBClass DBObject = new DBClass();
        /// <summary>
        /// Only this instance runs usersQry, both to fill the grid and with "Update" in
        /// saveBtn_Click, while DBObject serves the department list and inserts.
        /// </summary>
        DBClass DBObjectUsers = new DBClass();
        string usersQry = "Select * From usersTbl Order By ID";

        public UcUsers()
        {
            InitializeComponent();
        }

        private void UcUsers_Load(object sender, EventArgs e)
        {
            depCombo.DataSource = DBObject.dataget("Select DepName, LocationName From Emp_Dep_Tbl", "get");
            depCombo.DisplayMember = "DepName";
            GetData();
        }

        void GetData()
        {
            gridControlUsers.DataSource = DBObjectUsers.dataget(usersQry, "get");
            gridViewUsers.Columns["Password_"].Visible = false;
        }

        private void addUserBtn_Click(object sender, EventArgs e)
        {
            // The password is stored as the decimal text of string.GetHashCode, and single quotes
            // are doubled so name and department stay inside their N'...' literals.
            DBObject.saveway("Insert Into usersTbl (UserName, Password_, Department) Values (N'" + userNameTxt.Text.Replace("'", "''") + "' , '" + passTxt.Text.GetHashCode().ToString() + "' , N'" + depCombo.Text.Replace("'", "''") + "')", "", 0);
            GetData();
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            DBObjectUsers.dataget(usersQry, "Update");
            MessageBox.Show("Done", "Save");
            GetData();
        }
    }
}
