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
            monySaveCombo.DataSource = DBObject.dataget("Select Save_Name From Mony_Saves_Tbl Order By ID", "get");
            monySaveCombo.ValueMember = "Save_Name";
            monySaveCombo.DisplayMember = "Save_Name";
            ShowExpenses();
        }

        void ShowExpenses()
        {
            gridControlExp.DataSource = DBObject.dataget("Select ID, Exp_Item, Exp_Details, amount, saveName, Exp_Date, AddUser, Location From expenses Where period = '" + GeneralVarClass.Period + "' Order By ID", "get");
        }

        private void addBtn_Click(object sender, EventArgs e)
        {
            DBObject.saveway("Insert Into expenses (amount, saveName, Exp_Details, Exp_Date, AddUser, period, Exp_Item, Location) Values (" + Convert.ToDecimal(amountTxt.Text).ToString() +
                " , N'" + monySaveCombo.Text.Replace("'", "''") + "' , N'" + detailsTxt.Text.Replace("'", "''") + "' , '" + GeneralVarClass.sysDate.ToString() + "' , '" + GeneralVarClass.userName.Replace("'", "''") +
                "' , '" + GeneralVarClass.Period + "' , N'" + itemTxt.Text.Replace("'", "''") + "' , N'" + GeneralVarClass.currentLocation.Replace("'", "''") + "')", "", 0);
            ShowExpenses();
        }
    }
}
