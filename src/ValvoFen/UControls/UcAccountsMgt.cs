/*
 * Shows account main groups and account items in two grids side by side, adds placeholder rows,
 * and saves edits. Each action is gated by a permission flag held as the text "True". Each grid
 * has its own DBClass instance, which loads it and is later called with the same query in "Update"
 * mode. A third instance runs the inserts, and both grids reload after every add or save.
 */
using System;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControls
{
    public partial class UcAccountsMgt : DevExpress.XtraEditors.XtraUserControl
    {
        DBClass DBObject = new DBClass();
        DBClass DBObjectMain = new DBClass();
        DBClass DBObjectAcc = new DBClass();
        string mainQry = "Select Dep_ID, Dep_Name, Depit_Credit, Active From Accounts_Main Order By Dep_ID";
        string accQry = "Select Account_ID, Account_Name, Dep_Code, Acc_Type, Active From Accounts_Items Order By Account_ID";

        public UcAccountsMgt()
        {
            InitializeComponent();
        }

        private void UcAccountsMgt_Load(object sender, EventArgs e)
        {
            GetData();
        }

        void GetData()
        {
            gridControlMain.DataSource = DBObjectMain.dataget(mainQry, "get");
            gridControlAcc.DataSource = DBObjectAcc.dataget(accQry, "get");
        }

        private void addMainBtn_Click(object sender, EventArgs e)
        {
            if (UsersPermClass.AddAccountPerm == "True")
            {
                DBObject.saveway("Insert into Accounts_Main (Dep_Name, Depit_Credit, Active) Values ('New', 'Depit', 'True')", "", 0);
                GetData();
            }
            else
            {
                MessageBox.Show("No Permission", "Add Account");
            }
        }

        private void addAccBtn_Click(object sender, EventArgs e)
        {
            if (UsersPermClass.AddAccountPerm == "True")
            {
                // The new item is linked to the main group focused in the left grid, with that
                // group's Dep_ID placed unquoted as Dep_Code.
                DBObject.saveway("Insert into Accounts_Items (Account_ID, Account_Name, Dep_Code, Active) Values ('New', 'New', " + gridViewMain.GetFocusedRowCellValue("Dep_ID") + ", 'True')", "", 0);
                GetData();
            }
            else
            {
                MessageBox.Show("No Permission", "Add Account");
            }
        }

        private void saveBtn_Click(object sender, EventArgs e)
        {
            if (UsersPermClass.EditAccountPerm == "True")
            {
                // Both grids are saved before the reload, because GetData replaces both data
                // sources.
                DBObjectMain.dataget(mainQry, "Update");
                DBObjectAcc.dataget(accQry, "Update");
                MessageBox.Show("Done", "Save");
                GetData();
            }
            else
            {
                MessageBox.Show("No Permission", "Edit Account");
            }
        }
    }
}
