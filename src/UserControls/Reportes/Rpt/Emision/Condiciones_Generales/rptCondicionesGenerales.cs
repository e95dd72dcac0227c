/*
 * Fixes the title CONDICIONES GENERALES; CondicionesGeneralesBase builds the policy heading line
 * and the text lines.
 */
using System.Data;

namespace UserControls.Reportes.Rpt.Emision.Condiciones_Generales
{
    /// <summary>Condiciones generales del ramo.</summary>
    public class rptCondicionesGenerales : CondicionesGeneralesBase
    {
        public rptCondicionesGenerales(string texto, DataSet ds) : base("CONDICIONES GENERALES", texto, ds)
        {
        }
    }
}
