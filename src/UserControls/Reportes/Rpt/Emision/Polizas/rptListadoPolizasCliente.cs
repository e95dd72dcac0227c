/*
 * Passes the title and DATOS to ReporteBase, then creates five empty labels and one detail line
 * whose first field is cliente.
 */
using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Emision.Polizas
{
    /// <summary>Listado de pólizas por cliente (frmListadoPolizasClientes): una línea por documento de DATOS, el cliente primero.</summary>
    public class rptListadoPolizasCliente : ReporteBase
    {
        /// <summary>
        /// The constructor creates these labels with Etiqueta() and no text, so any text they show
        /// has to be set on these public fields after construction.
        /// </summary>
        public XRLabel lblSubTitulo, lblSucursal, lblUsuario, lblDesde, lblHasta;

        public rptListadoPolizasCliente() : base("LISTADO DE PÓLIZAS POR CLIENTE", "DATOS")
        {
            lblSubTitulo = Etiqueta();
            lblSucursal = Etiqueta();
            lblUsuario = Etiqueta();
            lblDesde = Etiqueta();
            lblHasta = Etiqueta();
            Detalle("cliente", "sucursal", "ramo", "poliza", "anexo", "fechaEmision:dd/MM/yyyy", "vigenciaDesde:dd/MM/yyyy",
                "vigenciaHasta:dd/MM/yyyy", "sumaAsegurada:n2", "primaNeta:n2");
        }
    }
}
