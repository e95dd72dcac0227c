namespace Utilidad_Vo
{
    /// <summary>
    /// Los datos del usuario conectado que el sistema entrega a las pantallas: empresa, sucursal (Metodo),
    /// usuario y nombre de la sucursal.
    /// </summary>
    public class Acceso
    {
        public int Empresa { get; set; }
        public int Metodo { get; set; }
        public string Usuario { get; set; }
        public string Nombresuc { get; set; }
    }
}
