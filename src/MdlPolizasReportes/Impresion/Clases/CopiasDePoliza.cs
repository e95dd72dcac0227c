using System;

namespace MdlPolizasReportes.Impresion.Clases
{
    /// <summary>
    /// Copias de la póliza a imprimir (combinables); Todas son las cuatro.
    /// </summary>
    [Flags]
    public enum CopiasDePoliza
    {
        /// <summary>
        /// Each value is its own bit so copies combine. Zero means none, and Todas sets all four.
        /// </summary>
        Ninguna = 0,
        Original = 1,
        Copia = 2,
        Duplicado = 4,
        SirvaseDevolverFirmado = 8,
        Todas = Original | Copia | Duplicado | SirvaseDevolverFirmado
    }
}
