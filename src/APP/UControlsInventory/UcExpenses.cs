using System;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsInventory
{
    // The period's expenses: the table the HR activities screen writes its CL and advances into.
    public partial class UcExpenses : DevExpress.XtraEditors.XtraUserControl
    {
        DBClass DBObject = new DBClass();

        public UcExpenses()
        {
            InitializeComponent();
        }

        private void UcExpenses_Load(object sender, EventArgs e)
        {
            monySaveCombo.DataSource = DBObject.dataget("Select Account_ID, Account_Name From Accounts_Items Where Acc_Type = 'MonySave' Order By Account_ID", "get");
            monySaveCombo.ValueMember = "Account_ID";
            monySaveCombo.DisplayMember = "Account_Name";
            currCombo.DataSource = DBObject.dataget("Select Curr, Value From CurrenciesTbl Order By ID", "get");
            currCombo.DisplayMember = "Curr";
            currCombo.ValueMember = "Value";
            ShowExpenses();
        }

        void ShowExpenses()
        {
            gridControlExp.DataSource = DBObject.dataget("Select ID, Exp_Item, Exp_Details, amount, saveName, Exp_Date, AddUser, Location From expenses Where period = '" + GeneralVarClass.Period + "' Order By ID", "get");
        }

        // The expense is kept in the period's list and posted into the sales journal as money going out of the save (JournalType '05'), as the daily and sheft reports read it.
        private void addBtn_Click(object sender, EventArgs e)
        {
            decimal amount;
            if (!decimal.TryParse(amountTxt.Text, out amount) || amount == 0)
            {
                MessageBox.Show("Expense Amount is Zero", "Zero Payment");
                return;
            }
            DBObject.saveway("Insert Into expenses (amount, saveName, Exp_Details, Exp_Date, AddUser, period, Exp_Item, Location) Values (" + amount.ToString() +
                " , N'" + monySaveCombo.Text.Replace("'", "''") + "' , N'" + detailsTxt.Text.Replace("'", "''") + "' , '" + GeneralVarClass.sysDate.ToString() + "' , '" + GeneralVarClass.userName.Replace("'", "''") +
                "' , '" + GeneralVarClass.Period + "' , N'" + itemTxt.Text.Replace("'", "''") + "' , N'" + GeneralVarClass.currentLocation.Replace("'", "''") + "')", "", 0);
            string jvNum = DBObject.dataget("Select ISNULL(MAX(JV_Num), 0) + 1 From JV_Customers", 0);
            DBObject.saveway("Insert Into JV_Customers (JV_Num, Customer_Name, PostedDate, AddUser, Sheft, Comment, JournalType) Values (" + jvNum + " , N'" + itemTxt.Text.Replace("'", "''") +
                "' , '" + GeneralVarClass.sysDate.ToShortDateString() + "' , '" + GeneralVarClass.userName.Replace("'", "''") + "' , " + GeneralVarClass.sheftNo + " , N'" + detailsTxt.Text.Replace("'", "''") + "' , '05')", "", 0);
            DBObject.saveway("Insert Into JV_CST_Details (JV_Num, Acc_Code, Description, cred_ind, CreditAmount, Curr, CurrValue) Values (" + jvNum + " , '" + Convert.ToString(monySaveCombo.SelectedValue).Replace("'", "''") +
                "' , N'" + detailsTxt.Text.Replace("'", "''") + "' , 1 , " + amount.ToString() + " , N'" + currCombo.Text.Replace("'", "''") + "' , " + currCombo.SelectedValue + ")", "", 0);
            ShowExpenses();
        }
    }
}
