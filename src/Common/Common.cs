using System;

namespace Common
{
    public static class Common
    {
        /// <summary>
        /// Convierte DBNull en null; cualquier otro valor vuelve igual.
        /// </summary>
        public static object DBNullToNull(this object valor)
        {
            return valor == DBNull.Value ? null : valor;
        }
    }
}
