// Stand-in for the xlsx export of the DevExpress WinForms grid: the options types the screens pass to
// GridControl.ExportToXlsx (DevExpress.XtraPrinting.XlsxExportOptionsEx, DevExpress.Export.ExportType,
// DevExpress.XtraPivotGrid.PivotXlsxExportOptions) and the writer, which puts what the view shows in a real
// .xlsx through MiniExcel.
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using DevExpress.XtraGrid.Views.Grid;
using MiniExcelLibs;

namespace DevExpress.Export
{
    public enum ExportType { WYSIWYG = 1 }
}

namespace DevExpress.XtraPrinting
{
    /// <summary>Opciones del .xlsx; el archivo se escribe siempre como la vista se ve (WYSIWYG).</summary>
    public class XlsxExportOptionsEx
    {
        /// <summary>
        /// This value is never read here, and the writer output is always the same. DevExpress
        /// instead chooses between data-aware and WYSIWYG export by it.
        /// </summary>
        public DevExpress.Export.ExportType ExportType { get; set; }
    }

    internal static class ExportadorXlsx
    {
        /// <summary>Una hoja: la fila de títulos de las columnas mostradas y una fila por fila de la vista.
        /// Las columnas con formato o con CustomColumnDisplayText llevan su texto; las demás, su valor.</summary>
        internal static void Escribir(GridView vista, string ruta)
        {
            var columnas = vista.ColumnasMostradas();
            var hoja = new DataTable("Sheet");
            foreach (var c in columnas)
            {
                var titulo = c.TituloMostrado;
                for (int n = 2; hoja.Columns.Contains(titulo); n++) titulo = c.TituloMostrado + " (" + n + ")";
                hoja.Columns.Add(titulo, typeof(object));
            }
            foreach (var fila in vista.Filas)
                hoja.Rows.Add(columnas.Select(c => vista.ExportaTexto(c) ? vista.TextoMostrado(c, fila) : vista.ValorCelda(c, fila) ?? DBNull.Value).ToArray());
            MiniExcel.SaveAs(ruta, hoja, overwriteFile: true);
        }
    }
}

namespace DevExpress.XtraPivotGrid
{
    public class PivotXlsxExportOptions : DevExpress.XtraPrinting.XlsxExportOptionsEx
    {
    }
}
