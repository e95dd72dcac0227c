// Base de los reportes de la compañía. Un reporte se escribe en pocas líneas, en su constructor:
//
//     public class rptEjemplo : ReporteBase
//     {
//         public XRLabel lblUsuario;                              // etiquetas públicas que el llamador llena
//         public rptEjemplo() : base("LISTADO DE EJEMPLO", "DATOS") // título y tabla del DataSet (DataMember)
//         {
//             lblUsuario = Etiqueta();                           // una línea de cabecera
//             Parametro("desde", "Desde : {0:dd/MM/yyyy}");      // un parámetro, mostrado en la cabecera
//             Detalle("poliza", "cliente", "prima_neta:n2");     // una línea por fila: columnas ("columna:formato")
//             Tabla("dtItem", "ÍTEMS", "secuencia", "descripcion"); // las líneas de otra tabla del DataSet
//         }
//     }
//
// El llamador asigna DataSource (el DataSet), llena las etiquetas y parámetros, y llama CreateDocument:
// las páginas muestran el título y las etiquetas en el orden en que se crearon, una bajo otra, luego las líneas
// de Detalle por cada fila de la tabla (sus columnas lado a lado), luego cada Tabla (su encabezado y sus filas,
// si tiene filas).
using System.Linq;
using DevExpress.XtraReports.Parameters;
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt
{
    public class ReporteBase : XtraReport
    {
        /// <summary>El ancho útil de la página (carta, márgenes de una pulgada) y el alto de una línea, en centésimas de pulgada.</summary>
        private const float Ancho = 650F, Alto = 23F;

        public XRLabel lblTitulo;

        private readonly ReportHeaderBand cabecera = new ReportHeaderBand();
        private readonly DetailBand lineas = new DetailBand();

        public ReporteBase(string titulo, string tabla)
        {
            DataMember = tabla;
            Bands.Add(cabecera);
            // The base constructor runs before the derived constructor's body, so the title is
            // always the first header line, at TopF 0.
            lblTitulo = Etiqueta(titulo);
        }

        /// <summary>Una etiqueta de cabecera, una línea del reporte, bajo las creadas antes.</summary>
        protected XRLabel Etiqueta(string texto = "")
        {
            // Each label sits one line below the previous ones, so the third label gets TopF 2 ×
            // 23 = 46. This holds only while the band contains nothing but one-line labels added
            // here.
            var etiqueta = new XRLabel { Text = texto, TopF = cabecera.Controls.Count * Alto };
            cabecera.Controls.Add(etiqueta);
            return etiqueta;
        }

        /// <summary>Un parámetro del reporte; con formato, una línea de cabecera que muestra su valor.</summary>
        protected void Parametro(string nombre, string formato = null)
        {
            var parametro = new Parameter { Name = nombre };
            Parameters.Add(parametro);
            if (formato != null)
                Etiqueta().DataBindings.Add(new XRBinding(parametro, "Text", formato));
        }

        /// <summary>Una línea de detalle, bajo las anteriores: una por fila de la tabla del reporte, con estas columnas ("columna" o "columna:formato").</summary>
        protected void Detalle(params string[] columnas)
        {
            // The detail band is added on the first Detalle call only. Later calls stack further
            // lines in the same band, and a report without Detalle has no detail band.
            if (!Bands.Contains(lineas)) Bands.Add(lineas);
            Linea(lineas, columnas);
        }

        /// <summary>Las líneas de otra tabla del DataSet: su encabezado (si no es null) y una línea por fila con estas columnas.</summary>
        protected void Tabla(string tabla, string encabezado, params string[] columnas)
        {
            // Each Tabla call adds its own nested band, and the bands are laid out in the order
            // they were added.
            var detalle = new DetailReportBand { DataMember = tabla };
            if (encabezado != null)
            {
                var titulo = new ReportHeaderBand();
                titulo.Controls.Add(new XRLabel { Text = encabezado });
                detalle.Bands.Add(titulo);
            }
            detalle.Bands.Add(Linea(new DetailBand(), columnas));
            Bands.Add(detalle);
        }

        /// <summary>Añade a la banda una línea con estas columnas, lado a lado en el ancho de la página, bajo las que ya tiene.</summary>
        private static DetailBand Linea(DetailBand banda, string[] columnas)
        {
            // The new line starts one Alto below the lowest existing line. With lines at 0 and 23,
            // the next goes at 46; in an empty band it goes at 0.
            var arriba = banda.Controls.Count == 0 ? 0 : banda.Controls.Max(c => c.TopF) + Alto;
            // The width is split equally, so three columns get about 216.67 each. With no columns
            // no label is added.
            var ancho = Ancho / columnas.Length;
            var izquierda = 0F;
            foreach (var columna in columnas)
            {
                // The split is limited to two parts, so colons after the first stay in the format:
                // "hora:HH:mm" gives column "hora" and format "{0:HH:mm}".
                var partes = columna.Split(new[] { ':' }, 2);
                var etiqueta = new XRLabel { LeftF = izquierda, TopF = arriba, WidthF = ancho };
                izquierda += ancho;
                etiqueta.DataBindings.Add("Text", null, partes[0], partes.Length > 1 ? "{0:" + partes[1] + "}" : null);
                banda.Controls.Add(etiqueta);
            }
            return banda;
        }
    }
}
