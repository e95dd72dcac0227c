namespace Common_UI.Busqueda
{
    /// <summary>
    /// La misma ventana de búsqueda con el nombre que usan los diálogos de impresión.
    /// </summary>
    public class Busqueda_Inteligente : SegurosBusqueda
    {
        public Busqueda_Inteligente() : base(null)
        {
        }
    }
}
