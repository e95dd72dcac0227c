namespace MdlPolizasReportes.Impresion
{
    /// <summary>
    /// Clave de un documento de póliza: compañía, sucursal, ramo, póliza y anexo.
    /// Está en MdlPolizasReportes.Impresion para que la vean tanto Clases como Dialogos.
    /// </summary>
    public class CodigoPoliza
    {
        /// <summary>
        /// Values are kept as given, without checks; anexo comes straight from a text box and may
        /// be empty.
        /// </summary>
        public CodigoPoliza(string ciaId, long sucursal, int ramo, int poliza, string anexo, int secuencia)
        {
            CiaId = ciaId;
            Sucursal = sucursal;
            Ramo = ramo;
            Poliza = poliza;
            Anexo = anexo;
        }

        /// <summary>
        /// Get-only properties, so a key cannot change after it is built.
        /// </summary>
        public string CiaId { get; }
        public long Sucursal { get; }
        public int Ramo { get; }
        public int Poliza { get; }
        public string Anexo { get; }
    }
}
