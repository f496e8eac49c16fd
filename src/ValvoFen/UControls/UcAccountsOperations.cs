/*
 * Lists the journal lines posted to one chosen account between two dates and adds a running
 * balance. Load fills the account list. Show queries the lines, then adds a Balance column and
 * fills it row by row.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControls
{
    public partial class UcAccountsOperations : DevExpress.XtraEditors.XtraUserControl
    {
        DBClass DBObject = new DBClass();

        public UcAccountsOperations(int opType)
        {
            InitializeComponent();
        }

        private void UcAccountsOperations_Load(object sender, EventArgs e)
        {
            accCombo.DataSource = DBObject.dataget("Select Account_ID, Account_Name From Accounts_Items Order By Account_Name", "get");
            accCombo.DisplayMember = "Account_Name";
            accCombo.ValueMember = "Account_ID";
        }

        private void showBtn_Click(object sender, EventArgs e)
        {
            // Single quotes are doubled because the account ID is placed inside a quoted SQL
            // literal.
            string account = Convert.ToString(accCombo.SelectedValue).Replace("'", "''");
            // The upper bound is the day after To and is exclusive, so the whole To day counts.
            // For example, a To date of the 10th gives PostedDate < the 11th at midnight.
            DataTable opDT = DBObject.dataget("Select JV.PostedDate, JV.JV_Num, JV_Details.Description, JV_Details.DepitAmount, JV_Details.CreditAmount, JV_Details.Curr, JV_Details.CurrValue, JV_Details.AmountEGP From JV inner join JV_Details On JV.JV_Num = JV_Details.JV_Num " +
                                              "Where JV_Details.Acc_Code = '" + account + "' AND JV.PostedDate >= @From AND JV.PostedDate < @To Order By JV.PostedDate, JV.JV_Num", "get", new SqlParameter("@From", fromDate.Value.Date), new SqlParameter("@To", toDate.Value.Date.AddDays(1)));
            opDT.Columns.Add("Balance", typeof(decimal));
            // the running balance starts from the account's posted balance before the From date
            decimal balance = Convert.ToDecimal(DBObject.dataget("Select ISNULL(SUM(JV_Details.AmountEGP), 0) From JV inner join JV_Details On JV.JV_Num = JV_Details.JV_Num " +
                                              "Where JV_Details.Acc_Code = '" + account + "' AND JV.PostedDate < @From", 0, new SqlParameter("@From", fromDate.Value.Date)));
            // Rows arrive sorted by date and then JV number, so each Balance is the opening sum
            // plus every AmountEGP up to that row. For example, an opening of 100 followed by
            // lines of 50 and -30 gives 150, then 120. ISNULL makes the opening 0 when nothing was
            // posted before From.
            foreach (DataRow row in opDT.Rows)
            {
                balance += Convert.ToDecimal(row["AmountEGP"]);
                row["Balance"] = balance;
            }
            gridControlOp.DataSource = opDT;
        }
    }
}
