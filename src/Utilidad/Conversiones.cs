using System;
using System.Diagnostics;

namespace Utilidad
{
    public static class Conversiones
    {
        /// <summary>
        /// Abre el archivo con el programa que el sistema asocia a su extensión (en Unix, por xdg-open: Mono no
        /// abre con el shell un archivo que no es ejecutable).
        /// </summary>
        public static void MostrarArchivo(string extension, string ruta)
        {
            if (Environment.OSVersion.Platform == PlatformID.Unix)
                Process.Start(new ProcessStartInfo("xdg-open", "\"" + ruta + "\"") { UseShellExecute = false });
            else
                Process.Start(ruta);
        }
    }
}
