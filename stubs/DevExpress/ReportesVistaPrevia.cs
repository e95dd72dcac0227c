// Stand-in for the DevExpress report preview (ReportPrintTool, the ShowPreview extension, PrintPreviewFormEx): a plain
// renderer, not the real product. The preview is a modeless window that lists the lines of the report's pages.
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;

namespace DevExpress.XtraPrinting.Preview
{
    public class PrintPreviewFormEx : Form
    {
        private readonly ListBox lista = new ListBox { Dock = DockStyle.Fill, Font = new Font(FontFamily.GenericMonospace, 9f), HorizontalScrollbar = true };

        public PrintPreviewFormEx(DevExpress.XtraReports.UI.XtraReport report)
        {
            Text = "Vista previa";
            Size = new Size(900, 700);
            for (var i = 0; i < report.Pages.Count; i++)
            {
                var pagina = report.Pages[i];
                lista.Items.Add(string.Format("--- Página {0} de {1} ---", i + 1, report.Pages.Count));
                if (pagina.Watermark != null && !string.IsNullOrEmpty(pagina.Watermark.Text))
                    lista.Items.Add("[" + pagina.Watermark.Text + "]");
                lista.Items.AddRange(pagina.Lineas.Cast<object>().ToArray());
            }
            Controls.Add(lista);
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    public class ReportPrintTool
    {
        private readonly XtraReport report;

        public ReportPrintTool(XtraReport report)
        {
            this.report = report;
        }

        /// <summary>
        /// The value is only stored: this preview has no parameters panel to show.
        /// </summary>
        public bool AutoShowParametersPanel { get; set; } = true;

        public void ShowPreview()
        {
            if (report.Pages.Count == 0) report.CreateDocument();
            new PrintPreviewFormEx(report).Show();
        }
    }

    public static class XtraReportPreviewExtensions
    {
        public static void ShowPreview(this XtraReport report)
        {
            new ReportPrintTool(report).ShowPreview();
        }
    }
}
