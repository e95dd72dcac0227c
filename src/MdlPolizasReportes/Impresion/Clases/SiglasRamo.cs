namespace MdlPolizasReportes.Impresion.Clases
{
    /// <summary>
    /// Siglas de cada ramo por su id, para nombrar los PDF de la póliza.
    /// </summary>
    public enum SiglasRamo
    {
        /// <summary>
        /// Values are ramo ids, not a sequence: 15, 16 and 23 to 32 have no member, so casting
        /// those ids gives an unnamed value.
        /// </summary>
        IN = 1,   // Incendio y líneas aliadas
        TE = 2,   // Terremoto
        VH = 3,   // Vehículos
        TR = 4,   // Transporte
        RC = 5,   // Responsabilidad civil
        AP = 6,   // Accidentes personales
        VG = 7,   // Vida en grupo
        EE = 8,   // Equipo electrónico
        RM = 9,   // Rotura de maquinaria
        EC = 10,  // Equipo y maquinaria de contratistas
        RO = 11,  // Robo
        FI = 12,  // Fidelidad
        VI = 13,  // Vida individual
        AM = 14,  // Asistencia médica
        /// <summary>
        /// The print dialog shows the Duplicado copy option only for ids 17 to 22.
        /// </summary>
        FC = 17,  // Fiel cumplimiento de contrato
        BA = 18,  // Buen uso de anticipo
        SO = 19,  // Seriedad de oferta
        GA = 20,  // Garantías aduaneras
        EO = 21,  // Ejecución de obra
        OG = 22,  // Otras garantías
        CA = 33   // Casco aéreo
    }
}
