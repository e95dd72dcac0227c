/*
 * Passes the title and VENCIMIENTO_POLIZAS to ReporteBase, then creates three empty labels and a
 * detail line that ends with estado.
 */
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Emision
{
    /// <summary>Listado de vencimientos de pólizas (ListadoVencimientosPolizas): una línea por fila de VENCIMIENTO_POLIZAS.</summary>
    public class rptListadoVencPolizas : ReporteBase
    {
        /// <summary>
        /// Etiqueta() gives these labels no text here; any text they show has to be set through
        /// these public fields after construction.
        /// </summary>
        public XRLabel lblFechas, lblFiltros, lblUsuario;

        public rptListadoVencPolizas() : base("LISTADO DE VENCIMIENTOS DE PÓLIZAS", "VENCIMIENTO_POLIZAS")
        {
            lblFechas = Etiqueta();
            lblFiltros = Etiqueta();
            lblUsuario = Etiqueta();
            Detalle("sucursal", "ramo", "poliza", "anexo", "cliente", "vigenciaDesde:dd/MM/yyyy", "vigenciaHasta:dd/MM/yyyy",
                "sumaAsegurada:n2", "primaNeta:n2", "estado");
        }
    }
}
