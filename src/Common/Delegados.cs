using System.Data;

namespace Common
{
    /// <summary>
    /// Ejecuta un procedimiento almacenado con los parámetros por posición; las tablas vuelven como Table, Table1, …
    /// </summary>
    public delegate DataSet Traer_FiltradoHandler(string procedimiento, params object[] parametros);

    /// <summary>
    /// Cada tabla es una llamada al procedimiento de su nombre, cada fila una llamada con sus valores en orden de columna.
    /// </summary>
    public delegate DataSet TransactionHandler(DataSet datos);
}
