namespace ModeloDeDatos
{
    /// <summary>
    /// El contexto del modelo de datos de la compañía, nombrado por su conexión (base + modo de conexión).
    /// </summary>
    public class scEntities
    {
        public scEntities(string nombreConexion)
        {
        }
    }

    /// <summary>
    /// El nombre de la conexión del modelo de datos: la base y el modo (vacío en producción).
    /// </summary>
    public static class VariablesGlobales
    {
        public static string BaseEntities = "name=scEntities";
        public static string ModoConexion = "";
    }
}
