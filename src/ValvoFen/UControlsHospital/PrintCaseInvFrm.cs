/*
 * Shows a case's invoice lines as a report in the form's document viewer. The constructor only
 * stores the case number and status. On Load the case header and its invoice lines are read, the
 * lines become the report's data member, and the header fields and the price total become named
 * report parameters.
 */
using System;
using System.Data;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;
using ValvoFen.ClassesFdr;

namespace ValvoFen.UControlsHospital
{
    public partial class PrintCaseInvFrm : XtraForm
    {
        DBClass DBObject = new DBClass();
        string caseNum;
        string caseStatus;

        public PrintCaseInvFrm(string caseNum0, string caseStatus0)
        {
            InitializeComponent();
            caseNum = caseNum0;
            caseStatus = caseStatus0;
        }

        private void PrintCaseInvFrm_Load(object sender, EventArgs e)
        {
            // Single quotes are doubled so the case number can sit inside the SQL string literals
            // of both queries below.
            string caseNo = caseNum.Replace("'", "''");
            DataTable caseDt = DBObject.dataget("Select case_id, P_name, Travel_Agency, Ins_Comp, Arrival_date, Departure_date From Cases Where case_id = '" + caseNo + "'", "get");
            DataTable invDt = DBObject.dataget("Select S, ItemName, Notes, Price, curr From CaseInvoice Where CaseNo = '" + caseNo + "' ORDER BY AreaName DESC", "get");
            invDt.TableName = "CaseInvoice";
            DataSet ds = new DataSet();
            ds.Tables.Add(invDt);

            // DisplayName uses the raw caseNum, not the quote-doubled copy.
            XtraReport caseInvReport = new XtraReport { DataSource = ds, DataMember = "CaseInvoice", DisplayName = "Case Invoice No: " + caseNum + " (" + caseStatus + ")" };
            string[] names = { "Case No", "Patient", "Agency", "Insurance", "Arrival", "Departure" };
            for (int i = 0; i < names.Length; i++)
            {
                // The names match the six columns of the case query by position, so names[i] takes
                // column i. This assumes at least one Cases row matched.
                caseInvReport.Parameters.Add(new Parameter { Name = names[i], Value = caseDt.Rows[0][i] });
            }
            // The empty filter makes Compute sum Price over every invoice row. When there are no
            // rows, the sum is DBNull.
            caseInvReport.Parameters.Add(new Parameter { Name = "Total", Value = invDt.Compute("Sum(Price)", "") });
            documentViewer1.DocumentSource = caseInvReport;
        }
    }
}
