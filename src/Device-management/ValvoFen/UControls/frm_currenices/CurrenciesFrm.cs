using DevExpress.XtraPrinting;
using ValvoFen.ClassesFdr;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvoFen.UControls
{
    public partial class currenciesFrm : DevExpress.XtraEditors.XtraForm
    {
        DBClass DBObject = new DBClass();
        DBClass DBObjectCurr = new DBClass();
        public currenciesFrm()
        {
            InitializeComponent();
        }

        DataTable currDT, currHistDT;
        private void ShowCurrentCurrencies()
        {
            currDT = DBObjectCurr.dataget("Select ID, Curr, Value, ChangeDate From CurrenciesTbl Order By ID", "get");
            gridControlCurr.DataSource = currDT;
            gridViewCurr.Columns[1].Caption = "Currency";
            gridViewCurr.Columns[2].Caption = "Rate Value";
        }

        private void addCurrBtn_Click(object sender, EventArgs e)
        {
            string currName = currTxt.Text.Replace("'", "''");

            DBObject.saveway("Insert Into CurrenciesTbl (Curr, Value, ChangeDate) Values ('" + currName + "' , " + Convert.ToDecimal(rateVlaueTxt.Text).ToString() + " , '" + GeneralVarClass.sysDate.ToString() + "')", "", 0);

            DBObject.saveway("Insert Into Curr_History_Tbl (Curr, Value, ChangeDate) Values ('" + currName + "' , " + Convert.ToDecimal(rateVlaueTxt.Text).ToString() + " , '" + GeneralVarClass.sysDate.ToString() + "')", "", 0);
            this.ShowCurrentCurrencies();
        }



 
        private void currenciesFrm_Load(object sender, EventArgs e)
        {
            this.ShowCurrentCurrencies();
        }
    }
}
