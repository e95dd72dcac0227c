namespace Common
{
    /// <summary>
    /// Lo que el sistema entrega a cada módulo: el acceso a datos y los datos del usuario conectado.
    /// </summary>
    public class ConnectionInformation
    {
        public ConnectionInformation()
        {
            SeguroAcceso = new SeguroAcceso();
        }

        public Traer_FiltradoHandler TraerFiltrado { get; set; }
        public TransactionHandler Transaction { get; set; }
        public SeguroAcceso SeguroAcceso { get; set; }
    }

    public class SeguroAcceso
    {
        public string CodigoEmpresa { get; set; }
        public long CodigoSucursal { get; set; }
        public string Usuario { get; set; }
        public string NombreSucursal { get; set; }
    }
}
