using System;
using System.Data.SqlClient;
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
            // SelectedValue here is Account_ID, which the journal line stores as Acc_Code; Text is
            // the save name kept in expenses.
            monySaveCombo.DataSource = DBObject.dataget("Select Account_ID, Account_Name From Accounts_Items Where Acc_Type = 'MonySave' Order By Account_ID", "get");
            monySaveCombo.ValueMember = "Account_ID";
            monySaveCombo.DisplayMember = "Account_Name";
            // Text is the currency name saved as Curr; SelectedValue is its Value, sent as
            // @CurrValue.
            currCombo.DataSource = DBObject.dataget("Select Curr, Value From CurrenciesTbl Order By ID", "get");
            currCombo.DisplayMember = "Curr";
            currCombo.ValueMember = "Value";
            ShowExpenses();
        }

        void ShowExpenses()
        {
            // Only rows of the current period show, the same period Add writes, so reloading after
            // Add brings the new row in.
            gridControlExp.DataSource = DBObject.dataget("Select ID, Exp_Item, Exp_Details, amount, saveName, Exp_Date, AddUser, Location From expenses Where period = '" + GeneralVarClass.Period + "' Order By ID", "get");
        }

        // The expense is kept in the period's list and posted into the sales journal as money going out of the save (JournalType '05'), as the daily and sheft reports read it.
        private void addBtn_Click(object sender, EventArgs e)
        {
            decimal amount;
            // A blank or non-numeric amount gets the same zero message as 0; parsing follows the
            // current culture.
            if (!decimal.TryParse(amountTxt.Text, out amount) || amount == 0)
            {
                MessageBox.Show("Expense Amount is Zero", "Zero Payment");
                return;
            }
            // One transaction: the journal takes the next number under a table lock held until Commit, and its line reads that number back.
            string jvNum = "(Select MAX(JV_Num) From JV_Customers)";
            // XACT_ABORT rolls the whole batch back on any error, so an expense row never stays
            // without its journal. An empty journal table starts at number 1. The line credits the
            // chosen save; Exp_Date keeps the time, PostedDate only the date.
            DBObject.saveway("Set XACT_ABORT On; Begin Tran; Insert Into expenses (amount, saveName, Exp_Details, Exp_Date, AddUser, period, Exp_Item, Location) Values (@Amount" +
                " , N'" + monySaveCombo.Text.Replace("'", "''") + "' , N'" + detailsTxt.Text.Replace("'", "''") + "' , @Date , '" + GeneralVarClass.userName.Replace("'", "''") +
                "' , '" + GeneralVarClass.Period + "' , N'" + itemTxt.Text.Replace("'", "''") + "' , N'" + GeneralVarClass.currentLocation.Replace("'", "''") + "'); " +
                "Insert Into JV_Customers (JV_Num, Customer_Name, PostedDate, AddUser, Sheft, Comment, JournalType) Select ISNULL(MAX(JV_Num), 0) + 1 , N'" + itemTxt.Text.Replace("'", "''") +
                "' , @PostedDate , '" + GeneralVarClass.userName.Replace("'", "''") + "' , " + GeneralVarClass.sheftNo + " , N'" + detailsTxt.Text.Replace("'", "''") + "' , '05' From JV_Customers With (TABLOCKX); " +
                "Insert Into JV_CST_Details (JV_Num, Acc_Code, Description, cred_ind, CreditAmount, Curr, CurrValue) Values (" + jvNum + " , '" + Convert.ToString(monySaveCombo.SelectedValue).Replace("'", "''") +
                "' , N'" + detailsTxt.Text.Replace("'", "''") + "' , 1 , @Amount , N'" + currCombo.Text.Replace("'", "''") + "' , @CurrValue); Commit", "", 0,
                new SqlParameter("@Amount", amount), new SqlParameter("@Date", GeneralVarClass.sysDate), new SqlParameter("@PostedDate", GeneralVarClass.sysDate.Date), new SqlParameter("@CurrValue", currCombo.SelectedValue));
            ShowExpenses();
        }
    }
}
