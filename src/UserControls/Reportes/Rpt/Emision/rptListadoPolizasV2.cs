/*
 * Passes the production title and DATOS to ReporteBase, creates two empty labels, and adds an
 * eleven-field detail line with no billing date.
 */
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Emision
{
    /// <summary>Listado de producción (FrmListadoProduccion): una línea por documento de DATOS.</summary>
    public class rptListadoPolizasV2 : ReporteBase
    {
        /// <summary>
        /// Both start with no text from Etiqueta(); any text has to be set through these fields
        /// afterwards.
        /// </summary>
        public XRLabel lblUsuario, lblDesde;

        public rptListadoPolizasV2() : base("LISTADO DE PRODUCCIÓN", "DATOS")
        {
            lblUsuario = Etiqueta();
            lblDesde = Etiqueta();
            Detalle("sucursal", "ramo", "poliza", "anexo", "cliente", "fechaEmision:dd/MM/yyyy", "vigenciaDesde:dd/MM/yyyy",
                "vigenciaHasta:dd/MM/yyyy", "sumaAsegurada:n2", "primaNeta:n2", "broker");
        }
    }
}
