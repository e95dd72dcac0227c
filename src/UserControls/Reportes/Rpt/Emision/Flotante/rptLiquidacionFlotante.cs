using System.Data;

namespace UserControls.Reportes.Rpt.Emision.Flotante
{
    /// <summary>Liquidación de una póliza flotante: el período y una línea por declaración.</summary>
    public class rptLiquidacionFlotante : ReporteBase
    {
        public rptLiquidacionFlotante(string periodo, string titulo, DataSet ds) : base(titulo, "dtFlotanteDetalle")
        {
            Etiqueta("Período: " + periodo);
            Etiqueta("Declaraciones: " + ds.Tables[0].Rows.Count);
            Detalle("poliza", "anexo", "descripcion", "valor:n2");
        }
    }
}
