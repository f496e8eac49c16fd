using System;
using System.Data;
using System.Windows.Forms;
using ValvoFen.ClassesFdr;

namespace ValvoFen
{
    // Sheft Report: the money taken on the system date per money save account and shift (the sales journal's money lines).
    public partial class ClosingSheftFrm : DevExpress.XtraEditors.XtraForm
    {
        DBClass DBObject = new DBClass();

        // The main window opens it as (null, "Show").
        public ClosingSheftFrm(Form ownerFrm, string state)
        {
            InitializeComponent();
        }

        private void ClosingSheftFrm_Load(object sender, EventArgs e)
        {
            DataTable sheftDT = DBObject.dataget("Select Accounts_Items.Account_Name AS [MonySave], JV_Customers.Sheft, SUM(JV_CST_Details.AmountEGP) AS [Amount] " +
                "From (JV_Customers inner join JV_CST_Details ON JV_Customers.JV_Num = JV_CST_Details.JV_Num) inner join Accounts_Items ON JV_CST_Details.Acc_Code = Accounts_Items.Account_ID " +
                "Where Accounts_Items.Acc_Type = 'MonySave' AND JV_Customers.PostedDate = '" + GeneralVarClass.sysDate.ToShortDateString() + "' " +
                "Group By Accounts_Items.Account_Name, JV_Customers.Sheft Order By Accounts_Items.Account_Name, JV_Customers.Sheft", "get");
            gridControlSheft.DataSource = sheftDT;
            object total = sheftDT.Compute("Sum(Amount)", "");
            totalTxt.Text = total is DBNull ? "0" : total.ToString();
        }
    }
}
