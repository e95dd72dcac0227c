/*
 * Builds an Excel worksheet that compares production per insurance line (ramo) across the years
 * from a start year to a cutoff date, with one block for each of the branches 1 and 2. The
 * constructor loads the ramo master table through the injected query delegate. Generar fetches the
 * comparison data and passes it to the private export overload. That overload opens a visible
 * Excel instance, filters the data by branch and calls the worksheet writer once for each branch,
 * stacking the blocks. The writer lays out four column groups of one column per year, lists every
 * ramo with zeros, adds a total row with formulas and then overwrites the cells that have data.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using System.Collections;

using Microsoft.Office.Interop.Excel;
using Excel = Microsoft.Office.Interop.Excel;
using DataTable = System.Data.DataTable;
using System.Drawing;
using System.Runtime.InteropServices;

using System.Reflection;

namespace MdlPolizasReportes.Consultas.Produccion.Anual
{
    public class ComparativaPorSucursalRamo
    {
        /// <summary>
        /// Used as a query function: each call passes a procedure name plus arguments and reads the
        /// first table of the returned DataSet. The constructor stores it before anything else
        /// runs.
        /// </summary>
        public event Common.Traer_FiltradoHandler Traer_Filtrado;

        /// <summary>
        /// Master list of ramos. Its rows supply "titulo" and "id", and its row count sets how many
        /// data rows each branch block has, so it must be loaded before any export runs.
        /// </summary>
        private DataTable dtRamos;

        // Las 2 hojas de excel: libro y aplicacion de Excel (lógica)
        private Microsoft.Office.Interop.Excel.Application objApp;
        /// <summary>
        /// These stay as fields after the export, while the Excel instance is left open for the
        /// user.
        /// </summary>
        private Microsoft.Office.Interop.Excel._Workbook objBook;

        /// <summary>
        /// CONSTRUCTOR, trae la tabla maestra de ramos.
        /// </summary>
        public ComparativaPorSucursalRamo(Common.Traer_FiltradoHandler Traer_Filtrado)
        {
            this.Traer_Filtrado = Traer_Filtrado;
            CargarRamos();
        }

        private void CargarRamos()
        {
            // The first table of the result is taken, so the query must return at least one table.
            DataSet ds = Traer_Filtrado("[SOL_SEGURO_REF_RAMOS_C]");
            dtRamos = ds.Tables[0];
            // A DataTable can belong to only one DataSet, so it is detached here before being kept
            // on its own.
            ds.Tables.Remove(dtRamos);
        }

        public void Generar(int desde, DateTime corte)
        {
            // desde is the first year and corte the cutoff date; the same two values later set the
            // number of year columns.
            DataSet ds = Traer_Filtrado("SOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO",
                "POR", desde, corte);
            DataTable dt = ds.Tables[0];
            ds.Tables.Remove(dt);

            ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO(desde, corte, dt);
        }


        /// <summary>
        /// Writes one branch block starting at initialRow and returns the row of its total line.
        /// With años = 3, column 1 holds the ramo names, columns 2–4 Prima Neta, 5–7 Participación,
        /// 8 a narrow spacer, 9–11 Siniestros Pagados and 12–14 Siniestralidad; the last column is
        /// always 4*años+2.
        /// </summary>
        private int ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO(
            Microsoft.Office.Interop.Excel.Worksheet Ws,
            int initialRow,
            int desde, DateTime corte,
            DataTable dt)
        {
            Microsoft.Office.Interop.Excel.Range rangoexcel;

            int añoDesde = desde;
            int añoCorte = corte.Year;
            // Counts both ends of the range: desde 2019 and a cutoff in 2021 give 3 year columns
            // per group.
            int años = añoCorte - añoDesde + 1;

            int fila = initialRow;

            // Because the caller filters to a single branch, the maximum is that branch's number.
            // A result of 0 gives "SIN DATOS", 1 gives GUAYAQUIL and any other value gives QUITO.
            int sucursalmax = Convert.ToInt32(Common.Common.DBNullToNull(dt.Compute("max(sucursal)", "")));

            string sSuc = (sucursalmax == 0) ? "SIN DATOS" : (sucursalmax == 1) ? "GUAYAQUIL" : "QUITO";

            // The title band covers four rows across the full width of the block.
            rangoexcel = Ws.get_Range(Ws.Cells[fila, 1],
                                      Ws.Cells[fila + 3, 4 * 
                                      años + 2]);
            rangoexcel.Font.Color = OColor(255, 255, 255);
            rangoexcel.Interior.Color = OColor(0, 0, 128);//Color de Fondo

            Ws.Cells[fila, 1] = "PRODUCCION Comparativa al " +
                corte.ToString("dd MMM") + ", " +
                añoDesde.ToString() + " - " + añoCorte.ToString();
            Ws.Cells[fila + 1, 1] = "INTERMEDIARIOS DE  SEGUROS - " + sSuc;
            Ws.Cells[fila + 2, 1] = "CORTE " + corte.ToShortDateString();

            // Styling is applied in layers: both title rows first get 18 pt, then the next two
            // steps resize row 2 to 11 pt and restyle row 3. Reordering these steps changes which
            // setting wins.
            rangoexcel = Ws.get_Range(Ws.Cells[fila, 1],
                                      Ws.Cells[fila + 1, 1]);
            rangoexcel.Font.Name = "Arial Black";
            rangoexcel.Font.Size = 18.0;

            fila++;
            rangoexcel = Ws.get_Range(Ws.Cells[fila, 1],
                                      Ws.Cells[fila, 1]);
            rangoexcel.Font.Size = 11.0;

            fila++;

            rangoexcel = Ws.get_Range(Ws.Cells[fila, 1],
                                      Ws.Cells[fila, 1]);
            rangoexcel.Font.Name = "Arial";
            rangoexcel.Font.Bold = true;
            rangoexcel.Font.Size = 10.0;

            // Moves from initialRow+2 to initialRow+6, so two blank rows sit between the title
            // band and the group headers.
            fila += 4;

            Ws.Cells[fila, 2] = "Prima Neta";
            Ws.Cells[fila, 2 + años] = "Participación";
            // Siniestros starts at 3+2*años rather than 2+2*años because column 2+2*años is the
            // spacer.
            Ws.Cells[fila, 3 + 2 *años] = "Siniestros Pagados";
            Ws.Cells[fila, 3 + 3 * años] = "Siniestralidad Anual";

            rangoexcel = Ws.get_Range(Ws.Cells[fila, 2],
                                      Ws.Cells[fila, 
                                      4 * años + 2]);
            rangoexcel.Font.Name = "Arial";
            rangoexcel.Font.Size = 10.0;
            rangoexcel.Font.Bold = true;
            rangoexcel.Font.Color = OColor(255, 255, 255);
            rangoexcel.Interior.Color = OColor(0, 0, 128);

            // Each group caption is merged across its años year columns and centered.
            rangoexcel = Ws.get_Range(Ws.Cells[fila, 2], 
                                      Ws.Cells[fila, años + 1]);
            rangoexcel.Merge(Type.Missing);
            rangoexcel.HorizontalAlignment =
              XlHAlign.xlHAlignCenter;

            rangoexcel = Ws.get_Range(Ws.Cells[fila, años + 2],
                                      Ws.Cells[fila, 2 * años + 1]);
            rangoexcel.Merge(Type.Missing);
            rangoexcel.HorizontalAlignment =
              XlHAlign.xlHAlignCenter;

            rangoexcel = Ws.get_Range(Ws.Cells[fila, 2 * años + 3],
                                      Ws.Cells[fila, 3 * años + 2]);
            rangoexcel.Merge(Type.Missing);
            rangoexcel.HorizontalAlignment =
              XlHAlign.xlHAlignCenter;

            rangoexcel = Ws.get_Range(Ws.Cells[fila, 3 * años + 3],
                                      Ws.Cells[fila, 4 * años + 2]);
            rangoexcel.Merge(Type.Missing);
            rangoexcel.HorizontalAlignment =
              XlHAlign.xlHAlignCenter;

            // The medium border frames both the caption row and the year row below it.
            rangoexcel = Ws.get_Range(Ws.Cells[fila, 1],
                Ws.Cells[fila + 1, 4 * años + 2]);

            rangoexcel.Borders.Weight =
              XlBorderWeight.xlMedium;
            fila++;




            // Every group repeats the same years, starting at añoDesde. Money columns are given
            // width 17 and percentage columns 9.8.
            Ws.Cells[fila, 1] = "Ramos";
            for (int i = 0; i < años; i++)
            {
                Ws.Cells[fila, 2 + i] = añoDesde + i;
                ((Excel.Range)Ws.Cells[fila, 2 + i]).ColumnWidth = 17;

                Ws.Cells[fila, 2 + años + i] = añoDesde + i;
                ((Excel.Range)Ws.Cells[fila, 2 + años + i]).ColumnWidth = 9.8d;

                Ws.Cells[fila, 3 + 2 * años + i] = añoDesde + i;
                ((Excel.Range)Ws.Cells[fila, 3 + 2 * años + i]).ColumnWidth = 17;

                Ws.Cells[fila, 3 + 3 * años + i] = añoDesde + i;
                ((Excel.Range)Ws.Cells[fila, 3 + 3 * años + i]).ColumnWidth = 9.8d;
            }

            rangoexcel = Ws.get_Range(Ws.Cells[fila, 2],
                Ws.Cells[fila, años + 1]);
            rangoexcel.Borders[XlBordersIndex.xlInsideVertical].Weight =
                XlBorderWeight.xlThin;

            rangoexcel = Ws.get_Range(Ws.Cells[fila, años + 2],
                Ws.Cells[fila, 2 * años + 1]);
            rangoexcel.Borders[XlBordersIndex.xlInsideVertical].Weight =
                XlBorderWeight.xlThin;

            rangoexcel = Ws.get_Range(Ws.Cells[fila, 2 * años + 3],
                Ws.Cells[fila, 3 * años + 2]);
            rangoexcel.Borders[XlBordersIndex.xlInsideVertical].Weight =
                XlBorderWeight.xlThin;

            rangoexcel = Ws.get_Range(Ws.Cells[fila, 3 * años + 3],
                Ws.Cells[fila, 4 * años + 2]);
            rangoexcel.Borders[XlBordersIndex.xlInsideVertical].Weight =
                XlBorderWeight.xlThin;

            // The spacer column between Participación and Siniestros is narrowed so it reads as a
            // gap.
            rangoexcel = (Excel.Range)Ws.Cells[fila, 2 + 2 * años];
            rangoexcel.ColumnWidth = 1.14d;

            rangoexcel = (Excel.Range)Ws.Cells[fila, 1];
            rangoexcel.ColumnWidth = 54.85d;
            rangoexcel.Font.Color = OColor(255, 255, 255);
            rangoexcel.Interior.Color = OColor(0, 0, 128);

            rangoexcel =
                Ws.get_Range(Ws.Cells[fila, 2],
                             Ws.Cells[fila, 4 * años + 2]);
            rangoexcel.Font.Name = "Arial";
            rangoexcel.Font.Size = 11.0;
            rangoexcel.Font.Bold = true;
            rangoexcel.Font.Color = OColor(0, 0, 128);

            rangoexcel.HorizontalAlignment =
                XlHAlign.xlHAlignCenter;

            // fila is now the first ramo row. The ranges below reach fila + row count, so they
            // also include the total row.
            fila++;

            rangoexcel = Ws.get_Range(Ws.Cells[fila, 1],
                Ws.Cells[fila + dtRamos.Rows.Count, 4 * años + 2]);
            rangoexcel.Borders.Weight = XlBorderWeight.xlMedium;
            rangoexcel.Borders[XlBordersIndex.xlInsideHorizontal].LineStyle =
                XlLineStyle.xlLineStyleNone;


            rangoexcel = Ws.get_Range(Ws.Cells[fila, 2],
                Ws.Cells[fila + dtRamos.Rows.Count, años + 1]);
            rangoexcel.Borders[XlBordersIndex.xlInsideVertical].Weight =
                XlBorderWeight.xlThin;
            // Uses locale-specific format codes with dot thousands and comma decimals. The third
            // section shows zero as "-", so ramos without data display a dash.
            rangoexcel.NumberFormatLocal = "#.##0,00_);-#.##0,00;\"-\"";

            rangoexcel = Ws.get_Range(Ws.Cells[fila, años + 2],
                Ws.Cells[fila + dtRamos.Rows.Count, 2 * años + 1]);
            rangoexcel.Borders[XlBordersIndex.xlInsideVertical].Weight =
                XlBorderWeight.xlThin;
            rangoexcel.NumberFormatLocal = "#.##0,00%_);-#.##0,00%;\"-\"";

            rangoexcel = Ws.get_Range(Ws.Cells[fila, 2 * años + 3],
                Ws.Cells[fila + dtRamos.Rows.Count, 3 * años + 2]);
            rangoexcel.Borders[XlBordersIndex.xlInsideVertical].Weight =
                XlBorderWeight.xlThin;
            rangoexcel.NumberFormatLocal = "#.##0,00_);-#.##0,00;\"-\"";

            rangoexcel = Ws.get_Range(Ws.Cells[fila, 3 * años + 3],
                Ws.Cells[fila + dtRamos.Rows.Count, 4 * años + 2]);
            rangoexcel.Borders[XlBordersIndex.xlInsideVertical].Weight =
                XlBorderWeight.xlThin;
            rangoexcel.NumberFormatLocal = "#.##0,00%_);-#.##0,00%;\"-\"";

            // The total row sits at fila + ramo count and receives its formulas before the data
            // rows are filled.
            for (int i = 0; i < años; i++)
            {
                string s1 = ((Excel.Range)Ws.Cells[fila + dtRamos.Rows.Count, 2 + i]).
                    get_Address(Type.Missing, Type.Missing,
                    XlReferenceStyle.xlA1, Type.Missing, Type.Missing);

                string s2 = ((Excel.Range)Ws.Cells[fila + dtRamos.Rows.Count, 2 + años + i]).
                    get_Address(Type.Missing, Type.Missing,
                    XlReferenceStyle.xlA1, Type.Missing, Type.Missing);

                string s3 = ((Excel.Range)Ws.Cells[fila + dtRamos.Rows.Count, 3 + 2 * años + i]).
                    get_Address(Type.Missing, Type.Missing,
                    XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                string s4 = ((Excel.Range)Ws.Cells[fila + dtRamos.Rows.Count, 3 + 3 * años + i]).
                    get_Address(Type.Missing, Type.Missing,
                    XlReferenceStyle.xlA1, Type.Missing, Type.Missing);

                ((Excel.Range)Ws.Cells[fila + dtRamos.Rows.Count, 2 + i]).FormulaR1C1Local =
                    "=SUMA(F" +
                    fila.ToString() + "C" + (2 + i).ToString() + ":F" +
                    (fila + dtRamos.Rows.Count - 1).ToString() +
                    "C" + (2 + i).ToString() +
                    ")";

                ((Excel.Range)Ws.Cells[fila + dtRamos.Rows.Count, 2 + años + i]).FormulaR1C1Local =
                    "=SUMA(F" +
                    fila.ToString() + "C" + (2 + años + i).ToString() + ":F" +
                    (fila + dtRamos.Rows.Count - 1).ToString() +
                    "C" + (2 + años + i).ToString() +
                    ")";

                ((Excel.Range)Ws.Cells[fila + dtRamos.Rows.Count, 3 + 2 * años + i]).FormulaR1C1Local =
                    "=SUMA(F" +
                    fila.ToString() + "C" + (3 + 2 * años + i).ToString() + ":F" +
                    (fila + dtRamos.Rows.Count - 1).ToString() +
                    "C" + (3 + 2 * años + i).ToString() +
                    ")";

                ((Excel.Range)Ws.Cells[fila + dtRamos.Rows.Count, 3 + 3 * años + i]).FormulaLocal =
                    "=SI(" + s1 + "=0;0;" + s3 + "/" + s1 + ")";
            }


            // Maps each ramo id to its sheet row so data rows can be placed by id. Hashtable.Add
            // throws if dtRamos has a duplicate id.
            Hashtable RamoPos = new Hashtable();
            foreach (DataRow dr in dtRamos.Rows)
            {
                Ws.Cells[fila, 1] = dr["titulo"];
                RamoPos.Add(dr["id"], fila);
                for (int i = 0; i < años; i++)
                {
                    // Every cell is prefilled with zero, so ramo/year pairs that have no data row
                    // still show the "-" zero format.
                    Ws.Cells[fila, 2 + i] = 0m;
                    Ws.Cells[fila, 2 + años + i] = 0m;
                    Ws.Cells[fila, 3 + 2 * años + i] = 0m;
                    Ws.Cells[fila, 3 + 3 * años + i] = 0m;
                }

                fila++;
            }

            // After the loop fila equals the total row, which already holds its formulas, and this
            // styles it.
            rangoexcel = Ws.get_Range(Ws.Cells[fila, 1],
                Ws.Cells[fila, 4 * años + 2]);
            rangoexcel.Borders[XlBordersIndex.xlEdgeTop].Weight = XlBorderWeight.xlMedium;
            rangoexcel.Font.Color = OColor(255, 255, 255);
            rangoexcel.Interior.Color = OColor(0, 0, 128);

            rangoexcel.Font.Name = "Arial";
            rangoexcel.Font.Bold = true;
            rangoexcel.Font.Size = 10.0;

            Ws.Cells[fila, 1] = "Total Producción RAMOS";

            foreach (DataRow dr in dt.Rows)
            {
                // Placement depends on the row's "ramo" value matching a key taken from dtRamos
                // "id".
                int ramoFila = Convert.ToInt32(RamoPos[dr["ramo"]]);
                // The year becomes a zero-based offset: año 2020 with desde 2019 gives 1, which is
                // Prima Neta column 3.
                int añoColumna = Convert.ToInt32(dr["año"]) - añoDesde;

                Ws.Cells[ramoFila, 2 + añoColumna] =
                    Convert.ToDecimal(Common.Common.DBNullToNull(dr["prima_neta"]));

                // The value is divided by 100 because the percent number format multiplies by 100;
                // 12.5 is stored as 0.125 and shown as 12,50%.
                Ws.Cells[ramoFila, 2 + años + añoColumna] =
                    Convert.ToDecimal(Common.Common.DBNullToNull(dr["participacion"])) /
                        100m;

                Ws.Cells[ramoFila, 3 + 2 * años + añoColumna] =
                    Convert.ToDecimal(Common.Common.DBNullToNull(dr["Siniestros Pagados"]));

                Ws.Cells[ramoFila, 3 + 3 * años + añoColumna] =
                    Convert.ToDecimal(Common.Common.DBNullToNull(dr["Siniestralidad"])) /
                        100m;
            }

            // The caller adds 3 to this total row to start the next branch block.
            return fila;
        }

        /// <summary>
        /// Creates the workbook, writes the branch 1 block and then the branch 2 block on the same
        /// sheet, and leaves Excel open for the user.
        /// </summary>
        private void ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO(int desde, DateTime corte, DataTable dt)
        {
            try
            {
                objApp = new Microsoft.Office.Interop.Excel.Application();
                
                Microsoft.Office.Interop.Excel.Workbooks objBooks = objApp.Workbooks;
                objBook = objBooks.Add(Missing.Value);

                Microsoft.Office.Interop.Excel.Sheets sheets = objBook.Worksheets;

                // Both variables refer to the first worksheet of the new workbook.
                Excel._Worksheet objSheet1 = (_Worksheet)sheets.get_Item(1);
                Microsoft.Office.Interop.Excel.Worksheet Hoja = (Microsoft.Office.Interop.Excel.Worksheet)sheets.get_Item(1);

                objApp.Visible = true;
                Hoja.Name = "Prod. " + desde.ToString() + " - " + corte.Year.ToString();
                objSheet1.Rows.Font.Size = 10;
                objSheet1.Rows.Font.Name = "Arial";

                // Guayaquil
                DataView dv = dt.DefaultView;
                // ToTable copies only the filtered rows, so each writer call receives one branch.
                // Changing RowFilter afterwards does not affect a copy that has already been made.
                dv.RowFilter = "sucursal=1";

                int ls = ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO(Hoja, 1, desde, corte, dv.ToTable());

                // The Quito block starts three rows below the Guayaquil total row, which leaves
                // two blank rows between them.
                ls = ls + 3;

                // Quito
                dv.RowFilter = "sucursal=2";
                ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO(Hoja, ls, desde, corte, dv.ToTable());

                // With UserControl set to true, Excel is not closed when the program's references
                // to it are released.
                objApp.UserControl = true;
            }
            catch (Exception ex)
            {
                // The wrapped message places ex.Source after the "Line:" label, and the original
                // exception is kept as the inner exception.
                string strMensaje = "Error: ";
                strMensaje += ex.Message;
                strMensaje += " Line: ";
                strMensaje += ex.Source;
                throw new Exception(strMensaje, ex);
            }
        }


        /// <summary>
        /// Opens the workbook at the path returned by the query, stamps the print date and time in
        /// column 12, recolors a few cells, saves and closes the workbook, and quits Excel.
        /// </summary>
        private void Exportar2()
        {
            string nombre = "";

            DataSet ds = Traer_Filtrado("SOL_SEGURO_RUTA_ARCHIVOS_C", 1);
            // The path is read from the first cell of the first row of the first table.
            string rutaFichero = ds.Tables[0].Rows[0][0].ToString();

            Microsoft.Office.Interop.Excel.Application objExcel = new Microsoft.Office.Interop.Excel.Application();
            // The third argument opens the file read-only, so the changes reach disk only through
            // SaveAs.
            Microsoft.Office.Interop.Excel.Workbook objBook = objExcel.Workbooks.Open
                (rutaFichero, Type.Missing, true, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing, Type.Missing);

            //Get list worksheet in active excel file.
            Microsoft.Office.Interop.Excel.Sheets objSheets = objBook.Worksheets;
            //Get first worksheet in list.
            Microsoft.Office.Interop.Excel.Worksheet objWorksheet = (Microsoft.Office.Interop.Excel.Worksheet)objSheets[1];

            objWorksheet.Cells[3, 12] = "FECH. IMP   :  " + DateTime.Now.ToShortDateString();
            objWorksheet.Cells[4, 12] = "HORA          :  " + DateTime.Now.ToShortTimeString();

            FormatoCellExcel(objWorksheet, objWorksheet.Cells[2, 12], objWorksheet.Cells[2, 12]);

            FormatoCellExcel(objWorksheet, objWorksheet.Cells[5, 6], objWorksheet.Cells[5, 6]);
            FormatoCellExcel(objWorksheet, objWorksheet.Cells[3, 12], objWorksheet.Cells[3, 12]);
            FormatoCellExcel(objWorksheet, objWorksheet.Cells[4, 12], objWorksheet.Cells[4, 12]);
            FormatoCellExcel(objWorksheet, objWorksheet.Cells[5, 12], objWorksheet.Cells[5, 12]);
            objBook.SaveAs(nombre, Microsoft.Office.Interop.Excel.XlFileFormat.xlWorkbookNormal, Missing.Value, Missing.Value, Missing.Value, Missing.Value, 
                Microsoft.Office.Interop.Excel.XlSaveAsAccessMode.xlExclusive, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);

            objBook.Close(true, nombre, Missing.Value);
            objBook = null;

            objExcel.Quit();
            objExcel = null;
        }


        /// <summary>
        /// Sets the font color of the range spanned by the two corner cells. Passing the same cell
        /// twice colors only that single cell.
        /// </summary>
        public void FormatoCellExcel(Microsoft.Office.Interop.Excel.Worksheet ws, object cell1, object cell2)
        {
            Microsoft.Office.Interop.Excel.Range rangoexcel;
            rangoexcel = ws.get_Range(cell1, cell2);
            rangoexcel.Font.Color = OColor(67, 101, 247);
        }

        /// <summary>
        /// Excel expects OLE colors, with red in the low byte and blue in the high byte. For
        /// example, (0, 0, 128) becomes 128 × 65536 = 8388608.
        /// </summary>
        public int OColor(int r, int g, int b)
        {
            return System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(r, g, b));
        }


    }
}
