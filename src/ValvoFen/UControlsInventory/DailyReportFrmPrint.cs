/*
 * Builds a report over the given DataSetDailyReport and shows it in the form's viewer, with the
 * date range passed in as From and To parameters.
 */
using System;
using DevExpress.XtraEditors;
using DevExpress.XtraReports.UI;
using DevExpress.XtraReports.Parameters;

namespace ValvoFen.UControlsInventory
{
    // The daily report's items ("Items") or payments ("Payment") as UcDailyReport shows them, for the dates shown.
    public partial class DailyReportFrmPrint : XtraForm
    {
        public DailyReportFrmPrint(DataSetDailyReport ds, string kind, DateTime from, DateTime to)
        {
            InitializeComponent();
            // Any kind other than "Items" reads PLReportTbl, so both "Payment" and any unknown
            // value land there.
            XtraReport report = new XtraReport { DataSource = ds, DataMember = kind == "Items" ? "SellingReportTbl" : "PLReportTbl", DisplayName = "Daily Report (" + kind + ")" };
            // Dates are passed as short-date text in the current culture, not as DateTime values.
            report.Parameters.Add(new Parameter { Name = "From", Value = from.ToShortDateString() });
            report.Parameters.Add(new Parameter { Name = "To", Value = to.ToShortDateString() });
            documentViewer1.DocumentSource = report;
        }
    }
}
