/*
 * Keeps a list of currency rates and a dated history of those rates. On load, the left grid shows
 * the current rates. Add writes the typed currency and rate to both the current and history
 * tables, then reloads the grid. Update sends the current-rates query in "Update" mode, reloads,
 * copies every row into history, and then closes the app. Show History fills the right grid with
 * history rows whose ChangeDate falls between the two pickers.
 */
using DevExpress.XtraEditors;
using System;
using System.Data;
using System.Data.SqlClient;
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
            // Captions are set by column index, so they depend on the SELECT order ID, Curr,
            // Value, ChangeDate: index 1 is Curr and index 2 is Value.
            this.gridViewCurr.Columns[1].Caption = "Currency";
            this.gridViewCurr.Columns[2].Caption = "Rate Value";
        }
        private void AddCurrenciesHist()
        {
            // Copies whatever currDT holds at the time of the call, so it must run after a reload.
            // Every row gets the same sysDate stamp.
            for (int r = 0; r < currDT.Rows.Count; r++)
            {
                DBObject.saveway("Insert Into Curr_History_Tbl (Curr, Value, ChangeDate) Values (N'" + currDT.Rows[r][1].ToString().Replace("'", "''") + "'" +
                            " , @Value" +
                            " , @ChangeDate)", "", 0, new SqlParameter("@Value", Convert.ToDecimal(currDT.Rows[r][2])), new SqlParameter("@ChangeDate", ValvoFen.ClassesFdr.GeneralVarClass.sysDate));
            }

        }

        private void addCurrBtn_Click(object sender, EventArgs e)
        {
            decimal rate;
            // Text such as "" or "abc" fails to parse, so nothing is written.
            if (!decimal.TryParse(rateVlaueTxt.Text, out rate))
            {
                MessageBox.Show("Rate Value should be a number");
                return;
            }
            // Single quotes in the currency text are doubled before it is placed in the SQL, so
            // US'D is sent as 'US''D'.
            DBObject.saveway("Insert Into CurrenciesTbl (Curr, Value, ChangeDate) Values (N'" + currTxt.Text.Replace("'", "''") + "'" +
                            " , @Value" +
                            " , @ChangeDate)", "", 0, new SqlParameter("@Value", rate), new SqlParameter("@ChangeDate", ValvoFen.ClassesFdr.GeneralVarClass.sysDate));

            DBObject.saveway("Insert Into Curr_History_Tbl (Curr, Value, ChangeDate) Values (N'" + currTxt.Text.Replace("'", "''") + "'" +
                            " , @Value" +
                            " , @ChangeDate)", "", 0, new SqlParameter("@Value", rate), new SqlParameter("@ChangeDate", ValvoFen.ClassesFdr.GeneralVarClass.sysDate));

            ShowCurrentCurrencies();
        }

        private void updateBtn_Click(object sender, EventArgs e)
        {
            // Uses DBObjectCurr, the same instance that filled the grid. The reload that follows
            // gives AddCurrenciesHist the values just sent.
            DBObjectCurr.dataget("Select ID, Curr, Value, ChangeDate From CurrenciesTbl Order By ID", "Update");
            ShowCurrentCurrencies();
            AddCurrenciesHist();

            MessageBox.Show("The App showuld be closed to update the changes");
            Application.Exit();
        }

        private void showHisBtn_Click(object sender, EventArgs e)
        {

            currHistDT = DBObject.dataget("Select ID, Curr, Value, ChangeDate From Curr_History_Tbl Where ChangeDate >= @From " +
                                          "AND ChangeDate <= @To", "get", new SqlParameter("@From", fromDate.Value), new SqlParameter("@To", toDate.Value));
            gridControlHist.DataSource = currHistDT;
            this.gridViewHist.Columns[1].Caption = "Currency";
            this.gridViewHist.Columns[2].Caption = "Rate Value";
        }
    }
}
