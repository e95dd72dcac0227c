/*
 * Builds an Excel emission-statistics report. Generar fetches one table through the Traer_Filtrado
 * handler, and the export method opens Excel and writes one sheet for sucursal 1 and one for
 * sucursal 2 by refiltering the table's default view; it then leaves the workbook open for the
 * user. The worksheet-level overload lays out each sheet: a title block, three header rows (month,
 * user, metric), then one row per ramo and tipo_documento holding Movimientos and Tiempo for each
 * month and user. OColor supplies every colour, and FormatoDeCeldas sets borders and number
 * formats over blocks of columns.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Drawing;
using Excel = Microsoft.Office.Interop.Excel;
using Common;

namespace MdlPolizasReportes.Consultas.EstadisticasEmision
{
    public class PorSucursalRamoOperador
    {
        /// <summary>
        /// Set by each export; the finally block reads objApp to hand the Excel instance to the
        /// user even after a failure.
        /// </summary>
        private Excel.Application objApp;
        private Excel._Workbook objBook;
        public PorSucursalRamoOperador(Traer_FiltradoHandler Traer_Filtrado) { this.Traer_Filtrado = Traer_Filtrado; }
        public event Traer_FiltradoHandler Traer_Filtrado;

        public void Generar(DateTime desde, DateTime hasta, string ramos, string tipo_documentos, string operadores)
        {
            // The handler receives the procedure name and the five filter values in this order,
            // and only the first returned table is used.
            var data =
                Traer_Filtrado("SOL_SEG_ESTADISTICAS_OPERADORES_EMISION", new object[] { desde, hasta, ramos, tipo_documentos, operadores });
            var estadisticas = data.Tables[0];
            // Detaches the table from the returned set before it is handed to the export.
            data.Tables.Remove(estadisticas);
            ExportarSOL_SEG_ESTADISTICAS_OPERADORES_EMISION(desde, hasta, estadisticas);
        }


        /// <summary>
        /// Requires the table to carry sucursal, usuario, ramo, tipo_documento, mes, movimiento and
        /// tiempo columns.
        /// </summary>
        private void ExportarSOL_SEG_ESTADISTICAS_OPERADORES_EMISION(DateTime desde, DateTime hasta, DataTable dt)
        {
            try
            {
                objApp = new Excel.ApplicationClass();
                Excel.Workbooks objBooks = objApp.Workbooks;
                objBook = objBooks.Add();
                Excel.Sheets objSheets = objBook.Worksheets;
                Excel.Worksheet objSheet = (Excel.Worksheet)objSheets[1];
                // With three-letter month abbreviations the name is 29 characters, inside Excel's
                // 31-character sheet-name limit.
                objSheet.Name = "Est.Emi.GYE." + desde.ToString("yyyy-MMM") + "." + hasta.ToString("yyyy-MMM");
                objSheet.Rows.Font.Size = 10;
                objSheet.Rows.Font.Name = "Arial";
                // ToTable copies the filtered rows in their current order, so this copy must be
                // taken before the filter is replaced for sucursal 2.
                dt.DefaultView.RowFilter = "sucursal=1";
                ExportarSOL_SEG_ESTADISTICAS_OPERADORES_EMISION(objSheet, 1, desde, hasta, dt.DefaultView.ToTable());
                // Reuses the workbook's second default sheet when one exists, otherwise adds a
                // sheet after the first.
                objSheet = (Excel.Worksheet)(objSheets.Count < 2 ? objSheets.Add(After: objSheet) : objSheets[2]);
                objApp.Visible = true;
                objSheet.Name = "Est.Emi.UIO." + desde.ToString("yyyy-MMM") + "." + hasta.ToString("yyyy-MMM");
                objSheet.Rows.Font.Size = 10;
                objSheet.Rows.Font.Name = "Arial";
                dt.DefaultView.RowFilter = "sucursal=2";
                ExportarSOL_SEG_ESTADISTICAS_OPERADORES_EMISION(objSheet, 1, desde, hasta, dt.DefaultView.ToTable());
            }
            catch (Exception Excepcion)
            {
                // The text after the "Line:" label is the exception's Source, and the original
                // exception is kept as the inner one.
                String Mens = "Error: ";
                Mens += Excepcion.Message;
                Mens += " Line: ";
                Mens += Excepcion.Source;
                Console.WriteLine(Mens);
                throw new Exception(Mens, Excepcion);
            }
            finally
            {
                // Runs on success and on failure, so the user gets whatever sheets were written.
                if (objApp != null)
                {
                    objApp.Visible = true;
                    objApp.UserControl = true;
                }
            }
        }

        /// <summary>
        /// Data column for month m, user u and metric k (0 movements, 1 time) is 3 + m*U*2 + u*2 +
        /// k, with U users. With 3 months and 2 users there are 12 data columns, 3 to 14, and month
        /// 1, user 1 lands in columns 9 and 10. Returns the last row written.
        /// </summary>
        private int ExportarSOL_SEG_ESTADISTICAS_OPERADORES_EMISION(Excel.Worksheet Ws, int initialRow, DateTime desde, DateTime hasta, DataTable dt)
        {

            Excel.Range oRng;

            int yearDesde = desde.Year;
            int yearHasta = hasta.Year;

            // Truncating both ends to day 1 makes the loop count whole months inclusive: the 15th
            // of one month to the 3rd of the month two later gives three entries.
            DateTime dateDesde = new DateTime(desde.Year, desde.Month, 01);
            DateTime dateHasta = new DateTime(hasta.Year, hasta.Month, 01);
            List<DateTime> listMeses = new List<DateTime>();
            for (var fecha = dateDesde; fecha <= dateHasta; fecha = fecha.AddMonths(1))
                listMeses.Add(fecha);

            int tColumnasMeses = listMeses.Count;

            // ToTable(true, ...) keeps distinct users in the view's sort order, which fixes the
            // left-to-right order of user blocks inside every month.
            var usuariosView = new DataView(dt, "", "usuario", DataViewRowState.CurrentRows);
            var usuariosTable = usuariosView.ToTable(true, "usuario");
            var usuarios = new List<string>(usuariosTable.Rows.Count);
            foreach (DataRow row in usuariosTable.Rows)
                usuarios.Add(Convert.ToString(row[0]));
            int tColumnasUsuarios = usuariosTable.Rows.Count;

            const int tColumnasMetricas = 2;
            int fila = initialRow;

            // The label follows the largest sucursal in the table: 0 gives SIN DATOS, 1 GUAYAQUIL,
            // and any other value QUITO.
            var sucursal = Convert.ToInt32(dt.Compute("max(sucursal)", "").DBNullToNull());
            string sucursalString = sucursal == 0 ? "SIN DATOS" : sucursal == 1 ? "GUAYAQUIL" : "QUITO";

            ((Excel.Range)Ws.Cells[fila, 1]).ColumnWidth = 2;
            ((Excel.Range)Ws.Cells[fila, 2]).ColumnWidth = 54.85;
            oRng = Ws.get_Range(Ws.Cells[fila, 3], Ws.Cells[fila, 3 + tColumnasMeses * tColumnasUsuarios * tColumnasMetricas]);
            oRng.ColumnWidth = 11.14;
            //**************************
            //TITULOS
            //**************************
            oRng = Ws.get_Range(Ws.Cells[fila, 1], Ws.Cells[fila + 3, 3 + tColumnasMeses * tColumnasUsuarios * tColumnasMetricas]);
            // Four title rows get white text on navy, one column wider than the header block
            // below.
            oRng.Font.Color = OColor(255, 255, 255);
            oRng.Interior.Color = OColor(0, 0, 128);

            Ws.Cells[fila, 1] = "ESTADISTICAS DE EMISION ";
            Ws.Cells[fila + 1, 1] = "SUCURSAL " + sucursalString;
            Ws.Cells[fila + 2, 1] = "CORTE: DESDE " + desde.ToShortDateString() + " - HASTA " + hasta.ToShortDateString();

            oRng = Ws.get_Range(Ws.Cells[fila, 1], Ws.Cells[fila + 1, 1]);
            oRng.Font.Name = "Arial Black";
            oRng.Font.Size = 18;

            // Row two of the title keeps Arial Black but is brought down from 18 to 11 points.
            fila++;
            oRng = Ws.get_Range(Ws.Cells[fila, 1], Ws.Cells[fila, 1]);
            oRng.Font.Size = 11;

            fila++;
            oRng = Ws.get_Range(Ws.Cells[fila, 1], Ws.Cells[fila, 1]);
            oRng.Font.Name = "Arial";
            oRng.Font.Bold = true;
            oRng.Font.Size = 10;
            // With initialRow 1 the title uses rows 1 to 3, and fila reaches 7, so the headers
            // take rows 7 to 9 and data starts at row 10.
            fila += 4;

            oRng = Ws.get_Range(Ws.Cells[fila, 1], Ws.Cells[fila + 2, 2 + tColumnasMeses * tColumnasUsuarios * tColumnasMetricas]);
            oRng.Font.Bold = true;
            oRng.Font.Color = OColor(255, 255, 255);
            oRng.Interior.Color = OColor(0, 0, 128);
            oRng.Borders.Color = OColor(128, 128, 128);
            oRng.Borders.Weight = Excel.XlBorderWeight.xlThin;
            //**************************
            //ENCABEZADO 1 MESES
            oRng = Ws.get_Range(Ws.Cells[fila, 1], Ws.Cells[fila, 2]);
            // Cells of the header block's first row above the label columns are merged and given a
            // white fill.
            oRng.Merge(Type.Missing);
            oRng.Interior.Color = OColor(255, 255, 255);
            for (int c = 0; c < tColumnasMeses; c++)
            {
                // Each month spans U*2 columns; with 2 users month 0 merges columns 3 to 6 and
                // month 1 columns 7 to 10.
                oRng = Ws.get_Range(Ws.Cells[fila, 3 + c * tColumnasUsuarios * tColumnasMetricas], Ws.Cells[fila, 2 + (c + 1) * tColumnasUsuarios * tColumnasMetricas]);
                oRng.Merge(Type.Missing);
                oRng.Value2 = listMeses[c].ToString("yyyy-MMMM");
                oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            }
            fila++;

            //**************************
            //ENCABEZADO 2 USUARIOS
            oRng = Ws.get_Range(Ws.Cells[fila, 1], Ws.Cells[fila, 2]);
            oRng.Merge(Type.Missing);
            oRng.Value2 = "Ramos";
            oRng.Font.Bold = true;
            oRng.Font.Color = OColor(255, 255, 255);
            oRng.Interior.Color = OColor(0, 0, 128);
            oRng.VerticalAlignment = Excel.XlVAlign.xlVAlignBottom;
            for (int c = 0; c < tColumnasMeses; c++)
            {
                for (int c2 = 0; c2 < tColumnasUsuarios; c2++)
                {
                    // Each user name is merged over its two metric columns and repeated in every
                    // month block.
                    oRng = Ws.get_Range(Ws.Cells[fila, 3 + c2 * tColumnasMetricas + c * tColumnasUsuarios * tColumnasMetricas], Ws.Cells[fila, 2 + (c2 + 1) * tColumnasMetricas + c * tColumnasUsuarios * tColumnasMetricas]);
                    oRng.Merge(Type.Missing);
                    oRng.Value2 = usuarios[c2];
                    oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                }
            }
            fila++;

            //**************************
            // ENCABEZADO 3 METRICAS
            oRng = Ws.Cells[fila, 2];
            oRng.Value2 = "Tipo de Endoso";
            oRng.Font.Bold = true;
            oRng.Font.Color = OColor(255, 255, 255);
            oRng.Interior.Color = OColor(0, 0, 128);

            for (int c = 0; c < tColumnasMeses; c++)
            {
                for (int c2 = 0; c2 < tColumnasUsuarios; c2++)
                {
                    oRng = Ws.Cells[fila, 3 + c2 * tColumnasMetricas + c * tColumnasUsuarios * tColumnasMetricas];
                    oRng.Value2 = "Movimientos";
                    oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                    oRng = Ws.Cells[fila, 4 + c2 * tColumnasMetricas + c * tColumnasUsuarios * tColumnasMetricas];
                    oRng.Value2 = "Tiempo";
                    oRng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
                }
            }
            fila++;

            string ramoSaved = string.Empty;
            string tipo_documentoSaved = string.Empty;
            // tColumnasCeldasUsuario is the total data-column count, so ultimaColumna is the last
            // data column.
            int tColumnasCeldasUsuario = tColumnasMeses * tColumnasUsuarios * tColumnasMetricas;
            int tColumnasCeldasRamo = tColumnasUsuarios * tColumnasMetricas;
            int ultimaColumna = 2 + tColumnasCeldasUsuario;
            foreach (DataRow dr in dt.Rows)
            {
                //Ramos por Categoria
                var ramo = Convert.ToString(dr["ramo"]);
                // Groups are detected only by a change from the previous row, so rows must arrive
                // ordered by ramo and then tipo_documento, or a ramo heading is repeated.
                if (ramoSaved != ramo)
                {
                    // After the first ramo, one merged blank row separates groups: a group ending
                    // at row r puts the new ramo heading at r+2 and its first tipo row at r+3.
                    if (ramoSaved != string.Empty)
                    {
                        fila++;
                        oRng = Ws.get_Range(Ws.Cells[fila, 1], Ws.Cells[fila, 2]);
                        oRng.Merge(Type.Missing);
                        fila++;
                    }
                    ramoSaved = ramo;
                    oRng = Ws.get_Range(Ws.Cells[fila, 1], Ws.Cells[fila, 2]);
                    oRng.Merge(Type.Missing);
                    oRng.Value2 = ramoSaved;
                    // Resetting forces the first tipo_documento of each ramo onto a new row, even
                    // if it matches the previous ramo's last one.
                    tipo_documentoSaved = string.Empty;
                }


                var tipo_documento = Convert.ToString(dr["tipo_documento"]);
                if (tipo_documento != tipo_documentoSaved)
                {
                    fila++;
                    tipo_documentoSaved = tipo_documento;
                    oRng = Ws.Cells[fila, 2];
                    oRng.Value2 = tipo_documento;
                    // Every data cell of a new tipo row starts at 0, so month and user
                    // combinations with no source row show zero.
                    oRng = Ws.get_Range(Ws.Cells[fila, 3], Ws.Cells[fila, ultimaColumna]);
                    oRng.Value2 = decimal.Zero;
                }

                // A match needs mes to equal the first of the month at midnight, and usuario to be
                // one of the listed names.
                var xMes = listMeses.FindIndex(delegate (DateTime date) { return date == Convert.ToDateTime(dr["mes"]); });
                var xUsuario = usuarios.FindIndex(delegate (String usuario) { return usuario == Convert.ToString(dr["usuario"]); });
                // Rows sharing ramo, tipo_documento, month and user write to the same cells, and
                // the last one read stays.
                Ws.Cells[fila, 3 + xMes * tColumnasCeldasRamo + xUsuario * tColumnasMetricas] = Convert.ToDecimal(dr["movimiento"].DBNullToNull());
                Ws.Cells[fila, 4 + xMes * tColumnasCeldasRamo + xUsuario * tColumnasMetricas] = dr["tiempo"].DBNullToNull();
            }
            // The returned row is the last tipo row written, or the first data row when the table
            // is empty.
            return fila;
        }

        /// <summary>
        /// Excel colours are OLE values in BGR order, so OColor(0, 0, 128) gives 128 * 65536 =
        /// 8388608.
        /// </summary>
        public int OColor(int r, int g, int b)
        {
            return ColorTranslator.ToOle(Color.FromArgb(r, g, b));
        }

        /// <summary>
        /// Draws medium outer borders and thin inner verticals over four blocks of tColumnas
        /// columns. With tColumnas 3 the blocks are columns 3-5, 6-8, 10-12 and 13-15, leaving
        /// column 9 outside them.
        /// </summary>
        private void FormatoDeCeldas(Excel.Worksheet Ws, int filaInicio, int filaFinal, int tColumnas)
        {
            Excel.Range oRng;
            oRng = Ws.get_Range(Ws.Cells[filaInicio, 2], Ws.Cells[filaFinal, 1]);
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlMedium;
            oRng = Ws.get_Range(Ws.Cells[filaInicio, 2], Ws.Cells[filaInicio, 2]);
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = Excel.XlBorderWeight.xlMedium;
            oRng = Ws.get_Range(Ws.Cells[filaInicio, 3], Ws.Cells[filaFinal, 2 + tColumnas]);
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlMedium;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = Excel.XlBorderWeight.xlMedium;
            // The local format uses period thousands and comma decimals, two decimals, a leading
            // minus for negatives and a dash for zero; the second and fourth blocks use the same
            // shape as percentages.
            oRng.NumberFormatLocal = "#.##0,00_);-#.##0,00;\"-\"";
            oRng = Ws.get_Range(Ws.Cells[filaInicio, 3 + tColumnas], Ws.Cells[filaFinal, 2 + 2 * tColumnas]);
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlMedium;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = Excel.XlBorderWeight.xlMedium;
            oRng.NumberFormatLocal = "#.##0,00%_);-#.##0,00%;\"-\"";
            oRng = Ws.get_Range(Ws.Cells[filaInicio, 4 + 2 * tColumnas], Ws.Cells[filaFinal, 3 + 3 * tColumnas]);
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlMedium;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = Excel.XlBorderWeight.xlMedium;
            oRng.NumberFormatLocal = "#.##0,00_);-#.##0,00;\"-\"";
            oRng = Ws.get_Range(Ws.Cells[filaInicio, 4 + 3 * tColumnas], Ws.Cells[filaFinal, 3 + 4 * tColumnas]);
            oRng.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlMedium;
            oRng.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            oRng.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = Excel.XlBorderWeight.xlMedium;
            oRng.NumberFormatLocal = "#.##0,00%_);-#.##0,00%;\"-\"";
        }
    }
}
