using System.Diagnostics;

namespace Utilidad
{
    public static class Conversiones
    {
        /// <summary>
        /// Abre el archivo con el programa que el sistema asocia a su extensión.
        /// </summary>
        public static void MostrarArchivo(string extension, string ruta)
        {
            Process.Start(new ProcessStartInfo(ruta) { UseShellExecute = true });
        }
    }
}
