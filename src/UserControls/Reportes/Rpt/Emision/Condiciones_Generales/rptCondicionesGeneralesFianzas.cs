/*
 * Guarantee variant of the general conditions where only the title differs;
 * CondicionesGeneralesBase builds the heading and the text lines.
 */
using System.Data;

namespace UserControls.Reportes.Rpt.Emision.Condiciones_Generales
{
    /// <summary>Condiciones generales de una fianza.</summary>
    public class rptCondicionesGeneralesFianzas : CondicionesGeneralesBase
    {
        public rptCondicionesGeneralesFianzas(string texto, DataSet ds) : base("CONDICIONES GENERALES DE LA GARANTÍA", texto, ds)
        {
        }
    }
}
