// DevExpress stand-in: reports and their preview on System.Windows.Forms. Reports are a renderer that is not rebuilt here: a report keeps its
// DataSource, DataMember and Parameters, and its preview window shows its title, its parameters and the rows it was given. It is not DevExpress.
using System;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter : Component
    {
        public string Name { get; set; } = "";
        public string Description { get; set; } = "";
        public Type Type { get; set; } = typeof(string);
        public object Value { get; set; }
        public bool Visible { get; set; } = true;
    }

    public class ParameterCollection : Collection<Parameter>
    {
        // The parameter of that name, or null.
        public Parameter this[string name] => this.FirstOrDefault(p => p.Name == name);

        public void AddRange(Parameter[] parameters) { foreach (var p in parameters) Add(p); }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class XtraReport : Component
    {
        internal event EventHandler DocumentCreated;

        public object DataSource { get; set; }
        public string DataMember { get; set; } = "";
        public string DisplayName { get; set; } = "";
        public Parameters.ParameterCollection Parameters { get; } = new Parameters.ParameterCollection();

        internal string Title => !string.IsNullOrEmpty(DisplayName) ? DisplayName : Site?.Name ?? GetType().Name;

        // Makes the document anew from the report's current data and parameters (a DocumentViewer showing the report shows it again).
        public void CreateDocument() => DocumentCreated?.Invoke(this, EventArgs.Empty);

        public void ShowPreview() => new ReportPrintTool(this).ShowPreview();
        public void ShowPreviewDialog() => new ReportPrintTool(this).ShowPreviewDialog();

        // Printing is not rebuilt: nothing is sent to a printer.
        public void Print() { }
    }

    public class ReportPrintTool : XtraPrinting.PrintTool
    {
        XtraPrinting.Preview.PrintPreviewFormEx previewForm;

        public ReportPrintTool(XtraReport report) { Report = report; }

        public XtraReport Report { get; }

        public XtraPrinting.Preview.PrintPreviewFormEx PreviewForm =>
            previewForm == null || previewForm.IsDisposed ? previewForm = new XtraPrinting.Preview.PrintPreviewFormEx { Report = Report } : previewForm;

        public void ShowPreview() => PreviewForm.Show();
        public DialogResult ShowPreviewDialog() => PreviewForm.ShowDialog();
    }
}

namespace DevExpress.XtraPrinting
{
    public class PrintTool : IDisposable
    {
        // Printing is not rebuilt: nothing is sent to a printer.
        public void Print() { }
        public void Dispose() { }
    }
}

namespace DevExpress.XtraPrintingLinks
{
    // Joins several printing links into one document; the stand-in builds no printed documents, so it only keeps them.
    public class CompositeLink : Component
    {
        public Collection<object> Links { get; } = new Collection<object>();
    }
}

namespace DevExpress.Printing
{
    public class PrinterItem
    {
        public PrinterItem(string fullName) { FullName = fullName; }
        public string FullName { get; }
    }
}

namespace DevExpress.XtraPrinting.Preview
{
    // Shows a report (DocumentSource): its title, its parameters (name = value) and the rows of its DataSource/DataMember.
    public class DocumentViewer : UserControl
    {
        readonly Label title = new Label { Dock = DockStyle.Top, Height = 34, Font = new Font(FontFamily.GenericSansSerif, 14f, FontStyle.Bold), Name = "reportTitle", TextAlign = ContentAlignment.MiddleLeft };
        readonly Label parameters = new Label { Dock = DockStyle.Top, AutoSize = true, Name = "reportParameters", Padding = new Padding(3) };
        readonly DataGridView rows = new DataGridView { Dock = DockStyle.Fill, ReadOnly = true, AllowUserToAddRows = false, AllowUserToDeleteRows = false, Name = "reportRows", BackgroundColor = SystemColors.Window };
        object documentSource;

        public DocumentViewer()
        {
            Controls.Add(rows);
            Controls.Add(parameters);
            Controls.Add(title);
        }

        public object DocumentSource
        {
            get => documentSource;
            set
            {
                if (documentSource is XtraReport old) old.DocumentCreated -= OnDocumentCreated;
                documentSource = value;
                if (value is XtraReport report) report.DocumentCreated += OnDocumentCreated;
                ShowDocument();
            }
        }

        void OnDocumentCreated(object sender, EventArgs e) => ShowDocument();

        void ShowDocument()
        {
            var report = documentSource as XtraReport;
            title.Text = report?.Title ?? "";
            parameters.Text = report == null ? "" : string.Join(Environment.NewLine, report.Parameters.Select(p => (string.IsNullOrEmpty(p.Description) ? p.Name : p.Description) + " = " + Convert.ToString(p.Value)));
            rows.DataSource = null;
            rows.DataMember = "";
            if (report?.DataSource == null) return;
            rows.DataSource = report.DataSource;
            rows.DataMember = report.DataMember ?? "";
        }
    }

    // The report preview window; the report it shows is its Report.
    public class PrintPreviewFormEx : XtraEditors.XtraForm
    {
        XtraReport report;

        public PrintPreviewFormEx()
        {
            Size = new Size(900, 600);
            StartPosition = FormStartPosition.CenterScreen;
            Viewer.Dock = DockStyle.Fill;
            Controls.Add(Viewer);
        }

        public DocumentViewer Viewer { get; } = new DocumentViewer { Name = "documentViewer" };

        public XtraReport Report
        {
            get => report;
            set { report = value; Text = "Print Preview - " + (value?.Title ?? ""); Viewer.DocumentSource = value; }
        }
    }
}
