/*
 * Builds an Excel report of insured vehicles, one block per branch stacked down a single sheet.
 * Generar fetches a DataSet through the injected Traer_Filtrado delegate and hands its first table
 * to the two-argument export. That export starts Excel, filters the table to sucursal 1 and then
 * sucursal 2, and calls the four-argument export for each subset. Each call writes a title band, a
 * header row, the data in one array assignment and a total row, then returns the total row's index
 * so the next block can start below it. objApp and objBook hold the Excel instance, which is left
 * open and visible for the user.
 */
using System;
using System.Data;

namespace MdlPolizasReportes.Consultas.Produccion
{
    public class ListadoDeVehiculosPorAnexo
    {
        /// <summary>
        /// Assigned by the two-argument export; the application is never quit here but handed to
        /// the user in its finally block.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application objApp;
        private Microsoft.Office.Interop.Excel._Workbook objBook;

        /// <summary>
        /// The delegate passed in becomes the event's only handler and is the report's sole data
        /// source; if it is null, invoking it in Generar throws NullReferenceException.
        /// </summary>
        public ListadoDeVehiculosPorAnexo(Common.Traer_FiltradoHandler Traer_Filtrado)
        {
            this.Traer_Filtrado = Traer_Filtrado;
        }

        public event Common.Traer_FiltradoHandler Traer_Filtrado;

        public void Generar(DateTime desde, DateTime hasta, string asistencia)
        {
            // hasta doubles as the cut-off date shown in the title and in the sheet name.
            DataSet ds = Traer_Filtrado("SOL_SEG_PROD_LISTADO_DE_VEHICULOS_C", desde, hasta, asistencia);

            DataTable dt = ds.Tables[0];

            // Detaches the first table so it stands alone; any other tables in the DataSet are
            // ignored.
            ds.Tables.Remove(dt);

            ExportarSOL_SEG_PROD_LISTADO_DE_VEHICULOS_C(hasta, dt);
        }

        private int ExportarSOL_SEG_PROD_LISTADO_DE_VEHICULOS_C(Microsoft.Office.Interop.Excel.Worksheet Ws, int initialRow, DateTime corte, DataTable dt)
        {
            int colLimit = 27;
            int rowInit = initialRow;

            // Each call receives rows of one branch only, so the maximum is just that branch's
            // code; for an empty table Compute yields DBNull.
            object maxsuc = Common.Common.DBNullToNull(dt.Compute("max(sucursal)", ""));
            int? suc = null;

            if (maxsuc != null)
                suc = Convert.ToInt32(maxsuc);


            string nombre_suc = "SIN DATOS";

            // Any non-null code other than 1 is labelled QUITO, e.g. 2 gives QUITO, while no rows
            // gives SIN DATOS.
            if (suc != null)
                nombre_suc = (suc == 1 ? "GUAYAQUIL" : "QUITO");

            #region Titulo

            // The title band spans four rows by 27 columns, white text on navy (0,0,128).
            Microsoft.Office.Interop.Excel.Range range = Ws.get_Range(
                                Ws.Cells[rowInit, 1],
                                Ws.Cells[rowInit + 3, colLimit]
                                );

            range.Font.Color = OColor(255, 255, 255);
            range.Interior.Color = OColor(0, 0, 128);

            Ws.Cells[rowInit, 1] = "CARTERA DE VEHICULOS";
            Ws.Cells[rowInit + 1, 1] = "SUCURSAL - " + nombre_suc;
            Ws.Cells[rowInit + 2, 1] = "CORTE " + corte.ToShortDateString();

            range = Ws.get_Range(
                                Ws.Cells[rowInit, 1],
                                Ws.Cells[rowInit + 1, 1]
                                );
            range.Font.Name = "Arial Black";
            range.Font.Size = 18;

            // Resizes the second title line to 11 points, so only the first line keeps Arial Black
            // 18.
            rowInit++;

            range = Ws.get_Range(
                            Ws.Cells[rowInit, 1],
                            Ws.Cells[rowInit, 1]
                            );

            range.Font.Size = 11;

            rowInit++;

            range = Ws.get_Range(
                            Ws.Cells[rowInit, 1],
                            Ws.Cells[rowInit, 1]
                            );

            range.Font.Name = "Arial";
            range.Font.Bold = true;
            range.Font.Size = 10;


            #endregion

            // rowInit is now initialRow + 2, so the header lands at initialRow + 6; with
            // initialRow 1 the header is row 7, one blank row below the band.
            rowInit += 4;

            #region Encabezado

            Ws.Cells[rowInit, 1] = "Póliza";
            Ws.Cells[rowInit, 2] = "Item";
            Ws.Cells[rowInit, 3] = "Emisión";
            Ws.Cells[rowInit, 4] = "Asegurado";
            Ws.Cells[rowInit, 5] = "Suma Asegurada";
            Ws.Cells[rowInit, 6] = "Prima Neta";
            Ws.Cells[rowInit, 7] = "Tipo de Negocio";
            Ws.Cells[rowInit, 8] = "Vigencia Desde";
            Ws.Cells[rowInit, 9] = "Vigencia Hasta";
            Ws.Cells[rowInit, 10] = "Clase";
            Ws.Cells[rowInit, 11] = "Tipo";
            Ws.Cells[rowInit, 12] = "Servicio";
            Ws.Cells[rowInit, 13] = "Marca";
            Ws.Cells[rowInit, 14] = "Modelo";
            Ws.Cells[rowInit, 15] = "Año";
            Ws.Cells[rowInit, 16] = "Placa";
            Ws.Cells[rowInit, 17] = "Chasis";
            Ws.Cells[rowInit, 18] = "Motor";
            Ws.Cells[rowInit, 19] = "Carroceria";
            Ws.Cells[rowInit, 20] = "Color";
            Ws.Cells[rowInit, 21] = "Asistencia No.";
            Ws.Cells[rowInit, 22] = "Número de Asistencia";
            Ws.Cells[rowInit, 23] = "Conductor";
            Ws.Cells[rowInit, 24] = "Identificacion";
            Ws.Cells[rowInit, 25] = "Genero";
            Ws.Cells[rowInit, 26] = "Fecha de Nacimiento";
            Ws.Cells[rowInit, 27] = "Ocupantes";

            range = Ws.get_Range(
                            Ws.Cells[rowInit, 1],
                            Ws.Cells[rowInit, colLimit]
                            );

            range.Font.Name = "Arial";
            range.Font.Size = 10;
            range.Font.Bold = true;
            range.Font.Color = OColor(255, 255, 255);
            range.Interior.Color = OColor(0, 0, 128);
            range.HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignCenter;
            range.Borders.Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
            range.Borders.Color = OColor(128, 128, 128);

            rowInit++;

            # endregion

            int rowStart = rowInit;

            // Fields from the third onward are copied into consecutive columns, so DataRow field 2
            // becomes Excel column 1; the first two fields are not written.
            object[,] data = new object[dt.Rows.Count, 28];

            for (int index = 0; index < dt.Rows.Count; index++)
            {
                DataRow dr = dt.Rows[index];
                for (int arrayIndex = 2; arrayIndex < dr.ItemArray.Length; arrayIndex++)
                    data[index, arrayIndex - 2] = dr[arrayIndex];
            }

            // With zero rows the range would end above where it starts, so the write is skipped
            // and the total row follows the header directly.
            if (dt.Rows.Count > 0)
            {
                range = Ws.get_Range(
                                Ws.Cells[rowInit, 1],
                                Ws.Cells[rowInit + dt.Rows.Count - 1, colLimit]
                                );

                range.Value2 = data;
            }

            // rowInit now points at the row right after the last data row, which becomes the total
            // row.
            rowInit += dt.Rows.Count;

            Ws.Cells[rowInit, 1] = "TOTAL";
            // FormulaR1C1Local takes Excel's localized Spanish syntax (SUMA, F for row, C for
            // column); e.g. rowStart 8 with 3 rows gives total row 11 and =SUMA(F8C5:F10C5) for
            // Suma Asegurada.
            if (dt.Rows.Count > 0)
            {
                ((Microsoft.Office.Interop.Excel.Range)Ws.Cells[rowInit, 5]).FormulaR1C1Local = "=SUMA(F" + rowStart + "C5:F" + (rowInit - 1) + "C5)";
                ((Microsoft.Office.Interop.Excel.Range)Ws.Cells[rowInit, 6]).FormulaR1C1Local = "=SUMA(F" + rowStart + "C6:F" + (rowInit - 1) + "C6)";
            }

            ((Microsoft.Office.Interop.Excel.Range)Ws.Cells[rowInit, 5]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;
            ((Microsoft.Office.Interop.Excel.Range)Ws.Cells[rowInit, 6]).HorizontalAlignment = Microsoft.Office.Interop.Excel.XlHAlign.xlHAlignRight;

            range = Ws.get_Range(
                            Ws.Cells[rowInit, 1],
                            Ws.Cells[rowInit, colLimit]
                            );

            range.Font.Name = "Arial";
            range.Font.Size = 10;
            range.Font.Bold = true;
            range.Font.Color = OColor(255, 255, 255);
            range.Interior.Color = OColor(0, 0, 128);
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeLeft].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
            range.Borders[Microsoft.Office.Interop.Excel.XlBordersIndex.xlEdgeRight].Weight = Microsoft.Office.Interop.Excel.XlBorderWeight.xlThin;
            range.Borders.Color = OColor(128, 128, 128);

            // Pads policy numbers to six digits, e.g. 1234 shows as 001234; the total row is left
            // out.
            range = Ws.get_Range(
                            Ws.Cells[rowStart, 1],
                            Ws.Cells[rowInit - 1, 1]
                            );

            range.NumberFormat = "000000";

            range = Ws.get_Range(
                            Ws.Cells[rowStart, 3],
                            Ws.Cells[rowInit, 3]
                            );

            range.NumberFormat = "dd/mm/yyyy";

            range = Ws.get_Range(
                            Ws.Cells[rowStart, 5],
                            Ws.Cells[rowInit, 6]
                            );

            // Local format with dot for thousands and comma for decimals; zero values display as a
            // dash.
            range.NumberFormatLocal = "#.##0,00_);-#.##0,00;\"-\"";

            range = Ws.get_Range(
                            Ws.Cells[rowStart, 8],
                            Ws.Cells[rowInit, 9]
                            );

            range.NumberFormat = "dd/mm/yyyy";

            range = Ws.get_Range(
                            Ws.Cells[rowStart, 26],
                            Ws.Cells[rowInit, 26]
                            );

            range.NumberFormat = "dd/mm/yyyy";

            // The caller adds 3 to this total row index to place the next branch's block.
            return rowInit;

        }

        private void ExportarSOL_SEG_PROD_LISTADO_DE_VEHICULOS_C(DateTime corte, DataTable dt)
        {

            try
            {

                // Each export starts a fresh Excel instance with a new workbook.
                objApp = new Microsoft.Office.Interop.Excel.Application();

                Microsoft.Office.Interop.Excel.Workbooks objBooks = objApp.Workbooks;
                objBook = objBooks.Add(System.Reflection.Missing.Value);

                Microsoft.Office.Interop.Excel.Sheets objSheets = objBook.Worksheets;
                // The same first sheet is fetched through two interface types; _Worksheet sets the
                // sheet-wide font, and Worksheet is renamed and passed to the block writer.
                Microsoft.Office.Interop.Excel._Worksheet Ws = objSheets[1];
                Microsoft.Office.Interop.Excel.Worksheet _Ws = objSheets[1];

                //Cambiar el nombre de la hoja de Excel
                _Ws.Name = "Prod. " + corte.Year.ToString();

                Ws.Rows.Font.Size = 10;
                Ws.Rows.Font.Name = "Arial";


                // ToTable copies the rows that pass the filter into a new table; rows whose
                // sucursal is neither 1 nor 2 appear in no block.
                dt.DefaultView.RowFilter = "sucursal=1";
                int siguiente_fila = ExportarSOL_SEG_PROD_LISTADO_DE_VEHICULOS_C(_Ws, 1, corte, dt.DefaultView.ToTable());

                // E.g. if the first block's total is row 20, the second block starts at row 23.
                siguiente_fila += 3;

                dt.DefaultView.RowFilter = "sucursal=2";
                siguiente_fila = ExportarSOL_SEG_PROD_LISTADO_DE_VEHICULOS_C(_Ws, siguiente_fila, corte, dt.DefaultView.ToTable());

            }
            catch (Exception ex)
            {
                // The part labelled Line holds ex.Source, and the caught exception stays attached
                // as InnerException.
                string msg = "Error: ";
                msg += ex.Message;
                msg += " Line: ";
                msg += ex.Source;
                throw new Exception(msg, ex);
            }
            finally
            {
                // Runs even when the export fails partway, so whatever was already written is
                // shown and left under the user's control.
                if (objApp != null)
                {
                    objApp.Visible = true;
                    objApp.UserControl = true;
                }
            }
        }

        /// <summary>
        /// Colours the range between the two given cells a blue (67,101,247).
        /// </summary>
        public void FormatoCellExcel(Microsoft.Office.Interop.Excel.Worksheet ws, object cell1, object cell2)
        {
            Microsoft.Office.Interop.Excel.Range range = ws.get_Range(cell1, cell2);
            range.Font.Color = OColor(67, 101, 247);
        }

        /// <summary>
        /// Converts RGB to the OLE integer Excel expects, in blue-green-red order, e.g. (0,0,128)
        /// gives 128 &lt;&lt; 16 = 8388608.
        /// </summary>
        public int OColor(int r, int g, int b)
        {
            return System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(r, g, b));

        }

    }

}
