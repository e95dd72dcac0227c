/*
 * Bit flags for the printable sections of a policy; each is a distinct power of two, so sections
 * combine with | and Ninguna (0) means none.
 */
using System;

namespace MdlPolizasReportes.Impresion.Clases
{
    /// <summary>
    /// Secciones de una póliza que se pueden imprimir (combinables).
    /// </summary>
    [Flags]
    public enum SeccionesDePoliza
    {
        Ninguna = 0,
        Carátula = 1,
        CondicionesParticulares = 2,
        CondicionesGenerales = 4,
        FacturaONotaDeCrédito = 8,
        OrdenOperacion = 16,
        DocumentosAdicionales = 32,
        Renovacion = 64,
        TransporteAbierta = 128,
        LiquidacionFlotante = 256,
        Resumen = 512,
        LetrasCuotas = 1024,
        GuiaDeCobranza = 2048
    }
}
