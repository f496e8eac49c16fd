/*
 * Shows the currency rates stored in CurrenciesTbl in a grid and adds new ones. The grid is filled
 * on load and refilled after each add, and each add writes the same name, rate and date to both
 * CurrenciesTbl and Curr_History_Tbl.
 */
using DevExpress.XtraPrinting;
using ValvoFen.ClassesFdr;
using System;
using System.Data;
using System.Data.SqlClient;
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
            // Column indexes follow the select list, so 1 is Curr and 2 is Value; reordering the
            // query moves these captions.
            gridViewCurr.Columns[1].Caption = "Currency";
            gridViewCurr.Columns[2].Caption = "Rate Value";
        }

        private void addCurrBtn_Click(object sender, EventArgs e)
        {
            // Doubling single quotes keeps the name inside the N'...' literal, so O'Brien becomes
            // O''Brien.
            string currName = currTxt.Text.Replace("'", "''");
            decimal rate;
            // A non-numeric rate returns before either insert, so neither table gets a row.
            if (!decimal.TryParse(rateVlaueTxt.Text, out rate))
            {
                MessageBox.Show("Rate Value should be a number");
                return;
            }

            DBObject.saveway("Insert Into CurrenciesTbl (Curr, Value, ChangeDate) Values (N'" + currName + "' , @Value , @ChangeDate)", "", 0, new SqlParameter("@Value", rate), new SqlParameter("@ChangeDate", GeneralVarClass.sysDate));

            DBObject.saveway("Insert Into Curr_History_Tbl (Curr, Value, ChangeDate) Values (N'" + currName + "' , @Value , @ChangeDate)", "", 0, new SqlParameter("@Value", rate), new SqlParameter("@ChangeDate", GeneralVarClass.sysDate));
            this.ShowCurrentCurrencies();
        }



 
        private void currenciesFrm_Load(object sender, EventArgs e)
        {
            this.ShowCurrentCurrencies();
        }
    }
}
