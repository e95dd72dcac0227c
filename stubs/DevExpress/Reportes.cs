// Stand-in for the DevExpress XtraReports report engine (DevExpress.XtraReports.UI, DevExpress.XtraReports.Parameters):
// a plain renderer, not the real product. A report holds bands of XRLabels; CreateDocument lays it out as pages of
// text lines: the labels of its header bands, one line a label, then for each row of its data member the detail
// band's lines (its labels of one TopF in order, bound ones taking the row's column), then its detail reports over
// other tables.
using System;
using System.Collections.Generic;
using System.Collections.ObjectModel;
using System.ComponentModel;
using System.Data;
using System.Linq;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using DevExpress.XtraReports.Parameters;

namespace DevExpress.XtraReports.Parameters
{
    public class Parameter
    {
        public string Name { get; set; }
        public object Value { get; set; }
    }

    public class ParameterCollection : Collection<Parameter>
    {
        public Parameter this[string name]
        {
            get { return this.FirstOrDefault(p => p.Name == name); }
        }
    }
}

namespace DevExpress.XtraReports.UI
{
    public abstract class XRControl
    {
        public string Text { get; set; } = "";
        public float LeftF { get; set; }
        public float TopF { get; set; }
        public float WidthF { get; set; }
        public XRBindingCollection DataBindings { get; } = new XRBindingCollection();

        /// <summary>The text the control shows for a row of its band's table (null when the band has no row).</summary>
        internal string TextoPara(DataRow fila)
        {
            var enlace = DataBindings.FirstOrDefault(b => b.PropertyName == "Text");
            if (enlace == null) return Text;
            object valor;
            if (enlace.Parameter != null)
                valor = enlace.Parameter.Value;
            else
            {
                var columna = enlace.DataMember.Substring(enlace.DataMember.LastIndexOf('.') + 1);
                if (fila == null || !fila.Table.Columns.Contains(columna)) return "";
                valor = fila[columna];
            }
            if (valor == null || valor is DBNull) return "";
            return string.IsNullOrEmpty(enlace.FormatString) ? Convert.ToString(valor) : string.Format(enlace.FormatString, valor);
        }
    }

    public class XRLabel : XRControl
    {
    }

    public class XRBinding
    {
        /// <summary>
        /// This stub drops the dataSource argument, so the value always comes from the row the band
        /// is laid out for; DevExpress's XRBinding keeps it as its DataSource.
        /// </summary>
        public XRBinding(string propertyName, object dataSource, string dataMember, string formatString)
        {
            PropertyName = propertyName;
            DataMember = dataMember;
            FormatString = formatString;
        }

        public XRBinding(Parameter parameter, string propertyName, string formatString)
        {
            Parameter = parameter;
            PropertyName = propertyName;
            FormatString = formatString;
        }

        public string PropertyName { get; }
        public string DataMember { get; }
        public string FormatString { get; }
        public Parameter Parameter { get; }
    }

    public class XRBindingCollection : Collection<XRBinding>
    {
        public XRBinding Add(string propertyName, object dataSource, string dataMember, string formatString)
        {
            var enlace = new XRBinding(propertyName, dataSource, dataMember, formatString);
            Add(enlace);
            return enlace;
        }
    }

    public class XRControlCollection : Collection<XRControl>
    {
    }

    public abstract class Band
    {
        public XRControlCollection Controls { get; } = new XRControlCollection();
    }

    public class ReportHeaderBand : Band { }
    public class PageHeaderBand : Band { }
    public class DetailBand : Band { }
    public class ReportFooterBand : Band { }

    /// <summary>A nested report over another table of the data source: its bands laid out for each row of DataMember.</summary>
    public class DetailReportBand : Band
    {
        public string DataMember { get; set; }
        public BandCollection Bands { get; } = new BandCollection();
    }

    public class BandCollection : Collection<Band>
    {
    }

    public class XtraReport : Component
    {
        /// <summary>Text lines on one page of the stand-in's layout.</summary>
        public const int LineasPorPagina = 50;

        public object DataSource { get; set; }
        public string DataMember { get; set; }
        public BandCollection Bands { get; } = new BandCollection();
        public ParameterCollection Parameters { get; } = new ParameterCollection();
        public PageList Pages { get; } = new PageList();
        public Watermark Watermark { get; } = new Watermark();
        public PrintingSystemBase PrintingSystem { get; } = new PrintingSystemBase();

        /// <summary>
        /// Pages here are lists of text lines: the page header lines are repeated on each page,
        /// followed by up to LineasPorPagina body lines. DevExpress instead draws its pages from
        /// the controls' bounds.
        /// </summary>
        public void CreateDocument()
        {
            Pages.Clear();
            var cabecera = Bands.OfType<PageHeaderBand>().SelectMany(b => Lineas(b, null)).ToList();
            var cuerpo = Componer(Bands, DataMember).ToList();
            for (var inicio = 0; inicio == 0 || inicio < cuerpo.Count; inicio += LineasPorPagina)
            {
                var pagina = new Page();
                pagina.Lineas.AddRange(cabecera);
                pagina.Lineas.AddRange(cuerpo.Skip(inicio).Take(LineasPorPagina));
                if (!string.IsNullOrEmpty(Watermark.Text)) pagina.AssignWatermark(Watermark);
                Pages.Add(pagina);
            }
        }

        public void ExportToPdf(string path)
        {
            if (Pages.Count == 0) CreateDocument();
            ExportadorPdf.Escribir(Pages, path);
        }

        private IEnumerable<string> Componer(IEnumerable<Band> bandas, string miembro)
        {
            var filas = Filas(miembro);
            var primera = filas.FirstOrDefault();
            foreach (var banda in bandas.OfType<ReportHeaderBand>())
                foreach (var linea in Lineas(banda, primera)) yield return linea;
            // Each data row gives one text line per distinct TopF, with the labels joined by " | "
            // in collection order. LeftF and WidthF are never read, whereas DevExpress places
            // controls by their position and size.
            foreach (var fila in filas)
                foreach (var banda in bandas.OfType<DetailBand>())
                    foreach (var linea in banda.Controls.GroupBy(c => c.TopF))
                        yield return string.Join(" | ", linea.Select(c => c.TextoPara(fila)));
            foreach (var detalle in bandas.OfType<DetailReportBand>())
                if (Filas(detalle.DataMember).Any())
                    foreach (var linea in Componer(detalle.Bands, detalle.DataMember)) yield return linea;
            foreach (var banda in bandas.OfType<ReportFooterBand>())
                foreach (var linea in Lineas(banda, primera)) yield return linea;
        }

        private static IEnumerable<string> Lineas(Band banda, DataRow fila)
        {
            return banda.Controls.Select(c => c.TextoPara(fila)).Where(t => !string.IsNullOrEmpty(t));
        }

        private List<DataRow> Filas(string miembro)
        {
            DataTable tabla = DataSource as DataTable;
            var datos = DataSource as DataSet;
            if (datos != null)
                tabla = string.IsNullOrEmpty(miembro) ? (datos.Tables.Count > 0 ? datos.Tables[0] : null) : datos.Tables[miembro];
            return tabla == null ? new List<DataRow>() : tabla.Rows.Cast<DataRow>().ToList();
        }
    }
}
