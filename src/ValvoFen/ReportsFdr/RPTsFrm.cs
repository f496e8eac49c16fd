/*
 * Builds an XtraReport in code and shows it in the document viewer. Load shows the date panel only
 * when the report name is empty, then calls the Show button's handler, so the first report appears
 * without a click. With an empty name, that handler totals posted JV lines per account between the
 * two dates. Otherwise it reads one JV's lines, held or posted, by number.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;
using ValvoFen.ClassesFdr;

namespace ValvoFen.ReportsFdr
{
    // Shows a JV's print ("JV_Holded" / "JV_Posted" with its number) or, with no report name, the PL - Balance between two dates.
    public partial class RPTsFrm : DevExpress.XtraEditors.XtraForm
    {
        DBClass DBObject = new DBClass();
        /// <summary>
        /// str and rptDT hold only the latest query text and result, and each Show overwrites them.
        /// </summary>
        string reportName, jvNumber, str;
        DataTable rptDT;

        /// <summary>
        /// from and to only preset the pickers, and the JV branch ignores them.
        /// </summary>
        public RPTsFrm(string report, string jvNumber, DateTime from, DateTime to)
        {
            InitializeComponent();
            reportName = report;
            this.jvNumber = jvNumber;
            fromDate.Value = from;
            toDate.Value = to;
        }

        private void RPTsFrm_Load(object sender, EventArgs e)
        {
            // Only the balance report lets the user change dates; a null name is not equal to ""
            // and so takes the JV branch.
            datesPanel.Visible = reportName == "";
            showBtn_Click(sender, e);
        }

        private void showBtn_Click(object sender, EventArgs e)
        {
            XtraReport report = new XtraReport();
            if (reportName == "")
            {
                str = "Select Accounts_Items.Account_ID, Accounts_Items.Account_Name, Accounts_Items.Acc_Type, SUM(JV_Details.DepitAmount * JV_Details.CurrValue) AS [Depit], SUM(JV_Details.CreditAmount * JV_Details.CurrValue) AS [Credit], SUM(JV_Details.AmountEGP) AS [Balance] From JV inner join(JV_Details inner join Accounts_Items On JV_Details.Acc_Code = Accounts_Items.Account_ID) On JV.JV_Num = JV_Details.JV_Num Where JV.PostedDate >= @From AND JV.PostedDate < @To Group By Accounts_Items.Account_ID, Accounts_Items.Account_Name, Accounts_Items.Acc_Type Order By Accounts_Items.Account_ID";
                // The To date is moved to midnight of the next day and compared with <, so lines
                // posted at any time on the To day are included.
                rptDT = DBObject.dataget(str, "get", new SqlParameter("@From", fromDate.Value.Date), new SqlParameter("@To", toDate.Value.Date.AddDays(1)));
                report.DisplayName = "PL - Balance";
                report.Parameters.Add(new Parameter { Name = "Dates", Value = fromDate.Value.ToShortDateString() + " - " + toDate.Value.ToShortDateString() });
                // Without the balance permission the report gets no data source, though the query
                // still runs.
                if (UsersPermClass.ShowBalncePerm == "True")
                {
                    report.DataSource = rptDT;
                }
                if (UsersPermClass.ShowPLPerm == "True")
                {
                    // Profit or loss is the sum of Balance over Revenue and Expenses rows; with no
                    // such rows, Compute returns DBNull.
                    report.Parameters.Add(new Parameter { Name = "PL", Description = "Profit / Loss", Value = rptDT.Compute("SUM(Balance)", "Acc_Type = 'Revenue' OR Acc_Type = 'Expenses'") });
                }
            }
            else
            {
                // Any name other than JV_Holded reads the posted JV tables.
                if (reportName == "JV_Holded")
                {
                    str = "Select JV_Hold.JV_Num, JV_Hold.AddDate AS [JVDate], JV_Hold.Comment, JV_Hold.Acc_Code, Accounts_Items.Account_Name, JV_Hold.Description, JV_Hold.DepitAmount, JV_Hold.CreditAmount, JV_Hold.Curr, JV_Hold.CurrValue, JV_Hold.AmountEGP, JV_Hold.DepitAmount * JV_Hold.CurrValue AS [DepitEGP], JV_Hold.CreditAmount * JV_Hold.CurrValue AS [CreditEGP] From JV_Hold inner join Accounts_Items On JV_Hold.Acc_Code = Accounts_Items.Account_ID Where JV_Hold.JV_Num = @JV";
                }
                else
                {
                    str = "Select JV.JV_Num, JV.PostedDate AS [JVDate], JV.Comment, JV_Details.Acc_Code, Accounts_Items.Account_Name, JV_Details.Description, JV_Details.DepitAmount, JV_Details.CreditAmount, JV_Details.Curr, JV_Details.CurrValue, JV_Details.AmountEGP, JV_Details.DepitAmount * JV_Details.CurrValue AS [DepitEGP], JV_Details.CreditAmount * JV_Details.CurrValue AS [CreditEGP] From JV inner join(JV_Details inner join Accounts_Items On JV_Details.Acc_Code = Accounts_Items.Account_ID) On JV.JV_Num = JV_Details.JV_Num Where JV.JV_Num = @JV";
                }
                rptDT = DBObject.dataget(str, "get", new SqlParameter("@JV", jvNumber));
                report.DataSource = rptDT;
                // For JV_Posted and number 15, the title is "JV Posted 15".
                report.DisplayName = reportName.Replace("_", " ") + " " + jvNumber;
                // The totals use the converted amounts, DepitAmount or CreditAmount times
                // CurrValue per line, and are DBNull when the JV has no lines.
                report.Parameters.Add(new Parameter { Name = "TotalDepit", Description = "Total Depit", Value = rptDT.Compute("SUM(DepitEGP)", "") });
                report.Parameters.Add(new Parameter { Name = "TotalCredit", Description = "Total Credit", Value = rptDT.Compute("SUM(CreditEGP)", "") });
            }
            documentViewer1.DocumentSource = report;
        }
    }
}
