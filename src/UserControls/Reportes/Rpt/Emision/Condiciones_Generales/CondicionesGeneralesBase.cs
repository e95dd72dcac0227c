using System;
using System.Data;

namespace UserControls.Reportes.Rpt.Emision.Condiciones_Generales
{
    /// <summary>Formato común de las condiciones generales: la póliza a la que se aplican y el texto, una línea por renglón.</summary>
    public class CondicionesGeneralesBase : ReporteBase
    {
        public CondicionesGeneralesBase(string titulo, string texto, DataSet ds) : base(titulo, "ImpresionCaratula")
        {
            var caratula = ds.Tables["ImpresionCaratula"];
            if (caratula != null && caratula.Rows.Count > 0)
                Etiqueta(string.Format("{0} No. {1} Anexo {2} - {3}", caratula.Rows[0]["ramo"], caratula.Rows[0]["poliza"], caratula.Rows[0]["anexo"], caratula.Rows[0]["cliente"]));
            foreach (var renglon in (texto ?? "").Split(new[] { "\r\n", "\n" }, StringSplitOptions.None))
                Etiqueta(renglon);
        }
    }
}
