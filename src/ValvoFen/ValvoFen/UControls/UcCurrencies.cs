using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Windows.Forms;

namespace ValvoFen.UControls
{
    public partial class UcCurrencies : DevExpress.XtraEditors.XtraUserControl
    {
        ClassesFdr.DBClass DBObject = new ClassesFdr.DBClass();
        ClassesFdr.DBClass DBObjectCurr = new ClassesFdr.DBClass();
        DataTable currDT;
        DataTable currHistDT;

        public UcCurrencies()
        {
            InitializeComponent();
        }
        
        private void UcCurrencies_Load(object sender, EventArgs e)
        {
            ShowCurrentCurrencies();
        }
        private void ShowCurrentCurrencies()
        {
            currDT = DBObjectCurr.dataget("Select ID, Curr, Value, ChangeDate From CurrenciesTbl Order By ID", "get");

            gridControlCurr.DataSource = currDT;
            this.gridViewCurr.Columns[1].Caption = "Currency";
            this.gridViewCurr.Columns[2].Caption = "Rate Value";
        }
        private void AddCurrenciesHist()
        {
            for (int r = 0; r < currDT.Rows.Count; r++)
            {
                DBObject.saveway("Insert Into Curr_History_Tbl (Curr, Value, ChangeDate) Values ('" + currDT.Rows[r][1].ToString().Replace("'", "''") + "'" +
                            " , " + Convert.ToDecimal(currDT.Rows[r][2]).ToString() +
                            " , '" + ValvoFen.ClassesFdr.GeneralVarClass.sysDate.ToString() + "')", "", 0);
            }

        }

        private void addCurrBtn_Click(object sender, EventArgs e)
        {
            DBObject.saveway("Insert Into CurrenciesTbl (Curr, Value, ChangeDate) Values (N'" + currTxt.Text.Replace("'", "''") + "'" +
                            " , " + Convert.ToDecimal(rateVlaueTxt.Text).ToString() +
                            " , '" + ValvoFen.ClassesFdr.GeneralVarClass.sysDate.ToString() + "')", "", 0);

            DBObject.saveway("Insert Into Curr_History_Tbl (Curr, Value, ChangeDate) Values (N'" + currTxt.Text.Replace("'", "''") + "'" +
                            " , " + Convert.ToDecimal(rateVlaueTxt.Text).ToString() +
                            " , '" + ValvoFen.ClassesFdr.GeneralVarClass.sysDate.ToString() + "')", "", 0);

            ShowCurrentCurrencies();
        }

        private void updateBtn_Click(object sender, EventArgs e)
        {
            DBObjectCurr.dataget("Select ID, Curr, Value, ChangeDate From CurrenciesTbl Order By ID", "Update");
            ShowCurrentCurrencies();
            AddCurrenciesHist();

            MessageBox.Show("The App showuld be closed to update the changes");
            Application.Exit();
        }

        private void showHisBtn_Click(object sender, EventArgs e)
        {

            currHistDT = DBObject.dataget("Select ID, Curr, Value, ChangeDate From Curr_History_Tbl Where ChangeDate >= '" + fromDate.Value.ToString() + "' " +
                                          "AND ChangeDate <= '" + toDate.Value.ToString() + "'", "get");
            gridControlHist.DataSource = currHistDT;
            this.gridViewHist.Columns[1].Caption = "Currency";
            this.gridViewHist.Columns[2].Caption = "Rate Value";
        }
    }
}
