using System.Data;

namespace UserControls.Reportes.Rpt.Emision.Transporte
{
    /// <summary>Aplicaciones de una póliza de transporte abierta: cada embarque, su detalle y sus deducibles.</summary>
    public class rptAplicaciones : ReporteBase
    {
        public rptAplicaciones(DataSet ds) : base("APLICACIONES DE TRANSPORTE", "aplicacionTransporte")
        {
            Etiqueta("Aplicaciones: " + ds.Tables["aplicacionTransporte"].Rows.Count);
            Detalle("secuencia", "descripcion", "valor:n2");
            Tabla("aplicacionTransporteDet", "DETALLE", "secuencia", "descripcion", "valor:n2");
            Tabla("aplicacionTransporteDeducibles", "DEDUCIBLES", "secuencia", "descripcion", "valor:n2");
        }
    }
}
