using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Reaseguros
{
    /// <summary>Listado de pólizas para reaseguros (ListadoPolizasV2, reaseguros): una línea por documento de DATOS, con su tipo de seguro.</summary>
    public class rptListadoPolizasRea : ReporteBase
    {
        public XRLabel lblsubtitulo, lblUsuario, lblDesde;

        public rptListadoPolizasRea() : base("LISTADO DE PÓLIZAS", "DATOS")
        {
            lblsubtitulo = Etiqueta();
            lblUsuario = Etiqueta();
            lblDesde = Etiqueta();
            Detalle("sucursal", "ramo", "poliza", "anexo", "cliente", "tipoSeguroDescripcion", "vigenciaDesde:dd/MM/yyyy",
                "vigenciaHasta:dd/MM/yyyy", "sumaAsegurada:n2", "primaNeta:n2");
        }
    }
}
