using System.IO;
using DevExpress.XtraGrid;

namespace Utilidad
{
    public static class CargaDeExcel
    {
        /// <summary>
        /// Escribe las filas que muestra la grilla en un .xlsx de la carpeta temporal y lo abre.
        /// </summary>
        public static void ExportExcel(GridControl grid, string nombreArchivo)
        {
            var ruta = Path.Combine(Path.GetTempPath(), nombreArchivo);
            grid.ExportToXlsx(ruta);
            Conversiones.MostrarArchivo("xlsx", ruta);
        }
    }
}
