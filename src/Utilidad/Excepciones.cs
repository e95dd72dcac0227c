using System;

namespace Utilidad
{
    public static class Excepciones
    {
        /// <summary>
        /// El mensaje que se muestra al usuario: el de la excepción de origen (la del servidor cuando viene envuelta).
        /// </summary>
        public static string ManejoExcepcion(Exception ex)
        {
            while (ex.InnerException != null)
                ex = ex.InnerException;
            return ex.Message;
        }
    }
}
