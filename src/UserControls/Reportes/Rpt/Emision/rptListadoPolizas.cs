/*
 * Passes the title and DATOS to ReporteBase, then creates three empty labels and a detail line of
 * twelve fields, the last being broker.
 */
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Emision
{
    /// <summary>Listado de pólizas emitidas (ListadoPolizasV2, emisión): una línea por documento de DATOS.</summary>
    public class rptListadoPolizas : ReporteBase
    {
        /// <summary>
        /// Created empty by Etiqueta(); whatever they show has to be assigned to these public
        /// fields after construction.
        /// </summary>
        public XRLabel lblsubtitulo, lblUsuario, lblDesde;

        public rptListadoPolizas() : base("LISTADO DE PÓLIZAS", "DATOS")
        {
            lblsubtitulo = Etiqueta();
            lblUsuario = Etiqueta();
            lblDesde = Etiqueta();
            Detalle("sucursal", "ramo", "poliza", "anexo", "cliente", "fechaEmision:dd/MM/yyyy", "fechaFacturacion:dd/MM/yyyy",
                "vigenciaDesde:dd/MM/yyyy", "vigenciaHasta:dd/MM/yyyy", "sumaAsegurada:n2", "primaNeta:n2", "broker");
        }
    }
}
