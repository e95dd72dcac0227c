namespace MdlPolizasReportes.Impresion.Clases
{
    /// <summary>
    /// Grupos de ramos con formato propio de condiciones; el valor por omisión (0) no es ninguno de ellos
    /// y sus ramos se imprimen con el formato general.
    /// </summary>
    public enum TipoRamos
    {
        /// <summary>
        /// Numbering starts at 1, so default(TipoRamos) matches no group.
        /// </summary>
        Fianzas = 1,
        EquipoElectronico = 2,
        Fidelidad = 3,
        TransporteAbierta = 4
    }
}
