namespace UserControls.Reportes.Rpt.Emision.DocumentosAdicionales
{
    /// <summary>Distribución del reaseguro de la póliza: reasegurador y participación.</summary>
    public class rptDistReaseguro : ReporteBase
    {
        public rptDistReaseguro() : base("DISTRIBUCIÓN DE REASEGURO", "dtReaseguradores")
        {
            Detalle("descripcion", "valor:n2");
        }
    }
}
