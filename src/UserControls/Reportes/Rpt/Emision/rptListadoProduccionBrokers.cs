namespace UserControls.Reportes.Rpt.Emision
{
    /// <summary>Producción acumulada por broker (AcumuladaPorSucursalBroker): una línea por broker, sucursal y año de produccionAcumuladaBroker.</summary>
    public class rptListadoProduccionBrokers : ReporteBase
    {
        public rptListadoProduccionBrokers() : base("", "produccionAcumuladaBroker")
        {
            Parametro("fechaDesde", "Desde : {0:dd/MM/yyyy}");
            Parametro("fechaCorte", "Corte : {0:dd/MM/yyyy}");
            Detalle("razonSocial", "sucursal", "año", "prima_neta:n2");
        }
    }
}
