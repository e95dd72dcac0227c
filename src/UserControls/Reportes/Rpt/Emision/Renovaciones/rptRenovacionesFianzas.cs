using System.Data;

namespace UserControls.Reportes.Rpt.Emision.Renovaciones
{
    /// <summary>Renovación de una fianza: el afianzado, la nueva vigencia y el valor garantizado.</summary>
    public class rptRenovacionesFianzas : ReporteBase
    {
        public rptRenovacionesFianzas(DataSet ds) : base("RENOVACIÓN DE GARANTÍA", "ImpresionCaratula")
        {
            var factura = ds.Tables["FACTURA"];
            if (factura != null && factura.Rows.Count > 0)
                Etiqueta("Afianzado: " + factura.Rows[0]["cliente"]);
            Detalle("ramo", "poliza", "anexo");
            Detalle("vigenciaDesde:dd/MM/yyyy", "vigenciaHasta:dd/MM/yyyy", "sumaAsegurada:n2", "primaNeta:n2");
        }
    }
}
