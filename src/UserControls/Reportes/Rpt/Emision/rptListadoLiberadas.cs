namespace UserControls.Reportes.Rpt.Emision
{
    /// <summary>Listado de pólizas liberadas (FrmListadoLiberadas): localidad, usuario y rango por parámetros; una línea por fila de Liberadas.</summary>
    public class rptListadoLiberadas : ReporteBase
    {
        public rptListadoLiberadas() : base("LISTADO DE PÓLIZAS LIBERADAS", "Liberadas")
        {
            Parametro("localidad", "Localidad : {0}");
            Parametro("usuario", "Usuario : {0}");
            Parametro("desde", "Desde : {0}");
            Parametro("hasta", "Hasta : {0}");
            Detalle("Fecha Lib:dd/MM/yyyy", "Poliza", "Ramo", "Asegurado", "Solicitante", "Vig Desde:dd/MM/yyyy", "Vig Hasta:dd/MM/yyyy",
                "Suma Aseg:n2", "Prima Neta:n2", "Usuario Lib", "Motivo Lib");
        }
    }
}
