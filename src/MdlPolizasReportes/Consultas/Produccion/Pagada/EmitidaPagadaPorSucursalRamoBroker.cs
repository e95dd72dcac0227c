/*
 * Builds an Excel workbook of issued and paid premium for a date range. Generar fetches rows
 * through the injected Traer_Filtrado procedure call and passes the first result set to the
 * exporter. The exporter opens Excel and writes one worksheet per distinct sucursal. Each sheet
 * gets a header, ramo groups of client rows with subtotals, and a grand total. objApp and objBook
 * hold the Excel instance and workbook across these calls, and Excel is made visible for the user
 * whether writing ends or fails.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Common;
using Excel = Microsoft.Office.Interop.Excel;

namespace MdlPolizasReportes.Consultas.Produccion.Pagada
{
    public class EmitidaPagadaPorSucursalRamoBroker
    {
        private Excel.Application objApp;
        private Excel._Workbook objBook;

        public EmitidaPagadaPorSucursalRamoBroker(Traer_FiltradoHandler Traer_Filtrado)
        {
            this.Traer_Filtrado = Traer_Filtrado;
        }

        /// <summary>
        /// Generar invokes this handler directly, so it must be non-null; the constructor sets it.
        /// </summary>
        public event Traer_FiltradoHandler Traer_Filtrado;

        /// <summary>
        /// Prima emitida y pagada entre desde y hasta, una hoja por sucursal; lista vacía o null = todas.
        /// </summary>
        public void Generar(DateTime desde, DateTime hasta, List<string> sucursales)
        {
            // A null or empty list becomes a null argument, which means every sucursal; ["1","2"]
            // is sent as "1,2".
            string pSucursales = (sucursales == null || sucursales.Count == 0) ? null : string.Join(",", sucursales);

            DataSet ds = Traer_Filtrado("SOL_SEG_PROD_EMI_PAG_X_SUC_RAMO_BROKER", desde, hasta, pSucursales);
            DataTable dt = ds.Tables[0];
            ds.Tables.Remove(dt);

            ExportarSOL_SEG_PROD_EMI_PAG_X_SUC_RAMO_BROKER(desde, hasta, dt);
        }

        private void ExportarSOL_SEG_PROD_EMI_PAG_X_SUC_RAMO_BROKER(DateTime desde, DateTime hasta, DataTable dt)
        {
            try
            {
                objApp = new Excel.Application();
                Excel.Workbooks objBooks = objApp.Workbooks;
                objBook = objBooks.Add(Missing.Value);
                Excel.Sheets objSheets = objBook.Worksheets;

                // Distinct sucursal values, sorted ascending, so the sheets follow sucursal order.
                DataTable dtSucursales = new DataView(dt, "", "sucursal", DataViewRowState.CurrentRows).ToTable(true, "sucursal");

                int hoja = 1;
                foreach (DataRow suc in dtSucursales.Rows)
                {
                    int sucursal = Convert.ToInt32(suc["sucursal"]);
                    // Sheets the new workbook already has are reused by position; past them, each
                    // new sheet is added after the previous one.
                    Excel.Worksheet Ws = (Excel.Worksheet)(hoja <= objSheets.Count ? objSheets.get_Item(hoja) : objSheets.Add(After: objSheets.get_Item(hoja - 1)));
                    hoja++;
                    // Sucursal 1 is labelled GUAYAQUIL and any other value QUITO; the same rule
                    // builds the title inside the sheet.
                    Ws.Name = "Emi. Pag. " + (sucursal == 1 ? "GUAYAQUIL" : "QUITO");
                    Ws.Rows.Font.Size = 10;
                    Ws.Rows.Font.Name = "Arial";

                    // The sort by ramo is required because the grouping loop starts a new group
                    // whenever ramo differs from the previous row, so unsorted rows would split
                    // one ramo into several groups.
                    DataView dv = new DataView(dt, "sucursal=" + sucursal, "ramo, razonSocial", DataViewRowState.CurrentRows);
                    ExportarSOL_SEG_PROD_EMI_PAG_X_SUC_RAMO_BROKER(Ws, 1, desde, hasta, dv.ToTable());
                }
            }
            catch (Exception ex)
            {
                string strE = "Error: ";
                strE += ex.Message;
                strE += " Line: ";
                strE += ex.Source;
                Console.WriteLine(strE);
                // The console line is also kept as the message of the rethrown exception, which
                // wraps the original.
                throw new Exception(strE, ex);
            }
            finally
            {
                // Even after a failure, the Excel instance is shown and handed to the user with
                // whatever was written.
                if (objApp != null)
                {
                    objApp.Visible = true;
                    objApp.UserControl = true;
                }
            }
        }

        private int ExportarSOL_SEG_PROD_EMI_PAG_X_SUC_RAMO_BROKER(Excel.Worksheet Ws, int initialRow, DateTime desde, DateTime hasta, DataTable dt)
        {
            Excel.Range r;
            int row = initialRow;

            // Every row of this table has the same sucursal, so max simply reads it.
            int sucursal = Convert.ToInt32(dt.Compute("max(sucursal)", ""));
            string sufijo_sucursal = sucursal == 1 ? "GUAYAQUIL" : "QUITO";

            ((Excel.Range)Ws.Cells[row, 1]).ColumnWidth = 2;
            ((Excel.Range)Ws.Cells[row, 2]).ColumnWidth = 54.85;
            ((Excel.Range)Ws.Cells[row, 3]).ColumnWidth = 17;
            ((Excel.Range)Ws.Cells[row, 4]).ColumnWidth = 17;

            r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row + 3, 4]);
            r.Font.Color = OColor(255, 255, 255);
            r.Interior.Color = OColor(0, 0, 128);

            Ws.Cells[row, 1] = "PRODUCCION Emitida y Pagada";
            Ws.Cells[row + 1, 1] = "INTERMEDIARIOS DE  SEGUROS - " + sufijo_sucursal;
            Ws.Cells[row + 2, 1] = "DESDE " + desde.ToShortDateString() + "  HASTA " + hasta.ToShortDateString();

            // Rows 1–2 are set to 18 pt, row 2 is then reset to 11 pt and row 3 becomes bold 10
            // pt; row += 4 puts the column header at row 7 and the data at row 8.
            r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row + 1, 1]);
            r.Font.Name = "Arial Black";
            r.Font.Size = 18;
            row++;

            r = (Excel.Range)Ws.Cells[row, 1];
            r.Font.Size = 11;
            row++;

            r = (Excel.Range)Ws.Cells[row, 1];
            r.Font.Name = "Arial";
            r.Font.Bold = true;
            r.Font.Size = 10;
            row += 4;

            r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row, 2]);
            r.Merge(Type.Missing);
            r.Value2 = "Ramos";
            Ws.Cells[row, 3] = "Prima Emitida";
            Ws.Cells[row, 4] = "Prima Pagada";

            r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row, 4]);
            r.Font.Bold = true;
            r.Font.Color = OColor(255, 255, 255);
            r.Interior.Color = OColor(0, 0, 128);
            r.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            r.Borders.Weight = Excel.XlBorderWeight.xlMedium;
            row++;

            int filaInicio = row;
            string ramoControl = string.Empty;
            decimal subEmitida = 0, subPagada = 0, totEmitida = 0, totPagada = 0;

            foreach (DataRow rw in dt.Rows)
            {
                string ramo = Convert.ToString(rw["ramo"]);
                // A group is a ramo heading, then its client rows, then a subtotal and a blank
                // row. With ramo A (2 clients) and B (1 client), A's heading is on row 8, its
                // clients on 9–10 and its subtotal on 11. B's heading is on 13, its client on 14
                // and its subtotal on 15. The total goes on row 17.
                if (ramo != ramoControl)
                {
                    if (ramoControl != string.Empty)
                    {
                        SubTotal(Ws, row, subEmitida, subPagada);
                        subEmitida = 0;
                        subPagada = 0;
                        row += 2;
                    }
                    ramoControl = ramo;
                    r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row, 2]);
                    r.Merge(Type.Missing);
                    r.Value2 = ramo;
                    r.Font.Bold = true;
                    row++;
                }

                // A DB null becomes null, which Convert.ToDecimal turns into 0.
                decimal emitida = Convert.ToDecimal(Common.Common.DBNullToNull(rw["prima_emitida"]));
                decimal pagada = Convert.ToDecimal(Common.Common.DBNullToNull(rw["prima_pagada"]));
                // Only the shown value is rounded; subtotals and totals add the unrounded amounts.
                // Two rows of 0.005 therefore show 0.01 each, and their subtotal shows 0.01.
                object[] objDataRow = { "", Convert.ToString(rw["razonSocial"]), Math.Round(emitida, 2, MidpointRounding.AwayFromZero), Math.Round(pagada, 2, MidpointRounding.AwayFromZero) };
                r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row, 4]);
                // A four-element array assigned to a one-row, four-cell range fills the cells left
                // to right.
                r.Value2 = objDataRow;

                subEmitida += emitida;
                subPagada += pagada;
                totEmitida += emitida;
                totPagada += pagada;
                row++;
            }
            // Closes the last group, which the loop cannot close because no later ramo follows it.
            if (ramoControl != string.Empty)
            {
                SubTotal(Ws, row, subEmitida, subPagada);
                row += 2;
            }

            object[] objDataRow1 = { "Total Producción", "", Math.Round(totEmitida, 2, MidpointRounding.AwayFromZero), Math.Round(totPagada, 2, MidpointRounding.AwayFromZero) };
            r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row, 4]);
            r.Value2 = objDataRow1;
            r.Font.Color = OColor(255, 255, 255);
            r.Interior.Color = OColor(0, 0, 128);
            r.Font.Bold = true;
            r.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlMedium;
            r.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;

            // Covers both amount columns from the first data row through the total row.
            r = Ws.get_Range(Ws.Cells[filaInicio, 3], Ws.Cells[row, 4]);
            // The format uses "." for thousands and "," for decimals, and the third section shows
            // zero as "-".
            r.NumberFormatLocal = "#.##0,00_);-#.##0,00;\"-\"";
            r.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            r.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlMedium;
            r.Borders[Excel.XlBordersIndex.xlEdgeRight].Weight = Excel.XlBorderWeight.xlMedium;

            return row;
        }

        private void SubTotal(Excel.Worksheet Ws, int row, decimal emitida, decimal pagada)
        {
            object[] objDataRow = { "", "SubTotal", Math.Round(emitida, 2, MidpointRounding.AwayFromZero), Math.Round(pagada, 2, MidpointRounding.AwayFromZero) };
            // Only columns 2–4 get the grey fill; the bold applies to all four.
            Excel.Range r = Ws.get_Range(Ws.Cells[row, 2], Ws.Cells[row, 4]);
            r.Interior.Color = OColor(242, 242, 242);
            r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row, 4]);
            r.Value2 = objDataRow;
            r.Font.Bold = true;
        }

        /// <summary>
        /// Excel colours take OLE order (red in the low byte, blue in the high byte), so OColor(0,
        /// 0, 128) gives 128 &lt;&lt; 16 = 8388608.
        /// </summary>
        public int OColor(int r, int g, int b)
        {
            return System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(r, g, b));
        }
    }
}
