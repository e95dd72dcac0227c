/*
 * Turns one query result into an Excel workbook with a yearly comparison per broker and line of
 * business: premiums, share of the grand total, claims paid and loss ratio. Generar fetches the
 * rows through the injected handler and passes the first table to the workbook routine. That
 * routine splits the rows by group (GENERALES or VIDA) and branch (sucursal 1 or 2). It then calls
 * the block writer twice per sheet, feeding the returned total row back in as the start of the
 * next block. The fields hold the Excel instance so the finally block can show it and hand it to
 * the user even after a failure.
 */
using System;
using Excel = Microsoft.Office.Interop.Excel;
using Common;
using System.Data;
using System.Reflection;
using System.Collections.Generic;


namespace MdlPolizasReportes.Consultas.Produccion.Anual
{
    /// <summary>
    /// Each call to Generar starts a new Excel instance and overwrites both fields, so a previous
    /// workbook is left to the user.
    /// </summary>
    public class ComparativaPorSucursalRamoBroker
    {
        #region Excel
        /// <summary>
        /// Kept in a field rather than a local so the finally block in the export can still reach
        /// the instance when building the sheets throws.
        /// </summary>
        private Excel.Application objApp;
        private Excel._Workbook objBook;
        #endregion Excel

        /// <summary>
        /// The handler is stored in the event field and invoked directly by Generar, so passing
        /// null makes Generar throw a NullReferenceException.
        /// </summary>
        public ComparativaPorSucursalRamoBroker(Common.Traer_FiltradoHandler Traer_Filtrado)
        {
            this.Traer_Filtrado = Traer_Filtrado;
        }

        /// <summary>
        /// Called with a query name, a mode string, the first year and the cut-off date; only the
        /// first table of the returned DataSet is read.
        /// </summary>
        public event Common.Traer_FiltradoHandler Traer_Filtrado;

        public void Generar(int desde, DateTime corte)
        {
            // The first year comes from desde, while the last year is taken from corte.Year, so
            // desde=2019 with a 2023 cut-off covers five years.
            DataSet ds = this.Traer_Filtrado("SOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO_BROKER", "POR", desde, corte);

            DataTable dt = ds.Tables[0];
            ds.Tables.Remove(dt);
           
            ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO_BROKER(desde, corte, dt);
        }

        private void ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO_BROKER(int desde, DateTime corte, DataTable dt)
        {
            try
            {
                #region Excel
                objApp = new Excel.ApplicationClass();
                Excel.Workbooks objBooks = objApp.Workbooks;

                objBook = objBooks.Add(System.Reflection.Missing.Value);

                Excel.Sheets objSheets = objBook.Worksheets;

                Excel.Worksheet ws = (Excel.Worksheet)objSheets.get_Item(1);
                ws.Name = "Prod. Gen. " + desde.ToString() + " - " + corte.Year.ToString();
                ws.Rows.Font.Size = 10;
                ws.Rows.Font.Name = "Arial";
                dt.DefaultView.RowFilter = "grupo='GENERALES' AND sucursal=1";
                // The writer returns the row of its grand-total line, and adding 3 leaves two
                // empty rows before the second branch's block starts. Setting RowFilter and then
                // calling ToTable copies only the matching rows into a separate table, keeping
                // their original order.
                int rowsUsed = 3 + ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO_BROKER(ws, 1, desde, corte, dt.DefaultView.ToTable());
                dt.DefaultView.RowFilter = "grupo='GENERALES' AND sucursal=2";
                rowsUsed = ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO_BROKER(ws, rowsUsed, desde, corte, dt.DefaultView.ToTable());

                // A new workbook may hold only one sheet, depending on Excel's settings, so a
                // second sheet is added after the first when it is missing.
                ws = (Excel.Worksheet)(objSheets.Count < 2 ? objSheets.Add(After: ws) : objSheets.get_Item(2));
                // The application becomes visible before the VIDA sheet is filled, so the user can
                // watch the second sheet being written.
                objApp.Visible = true;
                ws.Name = "Prod. Vida. " + desde.ToString() + " - " + corte.Year.ToString();
                ws.Rows.Font.Size = 10;
                ws.Rows.Font.Name = "Arial";
                dt.DefaultView.RowFilter = "grupo='VIDA' AND sucursal=1";
                rowsUsed = 3 + ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO_BROKER(ws, 1, desde, corte, dt.DefaultView.ToTable());
                dt.DefaultView.RowFilter = "grupo='VIDA' AND sucursal=2";
                rowsUsed = ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO_BROKER(ws, rowsUsed, desde, corte, dt.DefaultView.ToTable());
                #endregion
            }
            catch (Exception e)
            {
                // The wrapped message joins the exception's Message and Source, and the original
                // exception is kept as the inner exception.
                string errorMessage = "Error: ";
                errorMessage = String.Concat(errorMessage, e.Message);
                errorMessage = String.Concat(errorMessage, " Line: ");
                errorMessage = String.Concat(errorMessage, e.Source);
                throw new Exception(errorMessage, e);
            }
            finally
            {
                #region Excel
                // Runs on success and on failure, so a partly built workbook is still shown.
                // Setting UserControl stops Excel from closing when the program releases its
                // references.
                if (objApp != null)
                {
                    objApp.Visible = true;
                    objApp.UserControl = true;
                }
                #endregion Excel
            }

        }

        /// <summary>
        /// Writes one block starting at initialRow and returns the row of its final total line.
        /// Columns 1 and 2 hold the broker and branch names. Four groups of l year columns follow:
        /// net premium, share, claims paid and loss ratio. One narrow spacer column sits between
        /// the second and third groups.
        /// </summary>
        private int ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_RAMO_BROKER(Excel.Worksheet Ws, int initialRow, int desde, DateTime corte, DataTable dt)
        {
            Excel.Range rng;
            int d = desde;
            int h = corte.Year;
            // Number of years, inclusive. For example, 2019 to 2023 gives l=5, so the groups
            // occupy columns 3-7, 8-12, 14-18 and 19-23, column 13 is the spacer and 4*l+3=23 is
            // the last column.
            int l = h - d + 1;
            int r = initialRow;

            // The branch label comes from the highest sucursal value in the block: 0 gives SIN
            // DATOS, 1 gives GUAYAQUIL and any other value gives QUITO.
            int sucursalMax = Convert.ToInt32(Common.Common.DBNullToNull(dt.Compute("max(sucursal)", "")));
            string sucursal = sucursalMax == 0 ? "SIN DATOS" : sucursalMax == 1 ? "GUAYAQUIL" : "QUITO";

            Ws.Cells[r, 1].ColumnWidth = 2;
            Ws.Cells[r, 2].ColumnWidth = 54.85;
            Ws.Cells[r, 3 + 2 * l].ColumnWidth = 1.14;

            for (int i = 0; i < l; i++)
            {
                Ws.Cells[r, 3 + i].ColumnWidth = 17;
                Ws.Cells[r, 3 + l + i].ColumnWidth = 11;
                Ws.Cells[r, 4 + 2 * l + i].ColumnWidth = 17;
                Ws.Cells[r, 4 + 3 * l + i].ColumnWidth = 11;
            }

            // Rows initialRow to initialRow+3 get the white-on-navy title band across every column
            // of the block.
            rng = Ws.get_Range(Ws.Cells[r, 1], Ws.Cells[r + 3, 4 * l + 3]);
            rng.Font.Color = OColor(255, 255, 255);
            rng.Interior.Color = OColor(0, 0, 128);

            Ws.Cells[r, 1] = "PRODUCCION Comparativa " + d.ToString() + " - " + h.ToString();
            Ws.Cells[r + 1, 1] = "INTERMEDIARIOS DE  SEGUROS - " + sucursal;
            Ws.Cells[r + 2, 1] = "CORTE " + corte.ToShortDateString();
            rng = Ws.get_Range(Ws.Cells[r, 1], Ws.Cells[r + 1, 1]);
            rng.Font.Name = "Arial Black";
            rng.Font.Size = 18;
            // The following two steps restyle the second title row to size 11 and the cut-off row
            // to bold Arial 10, overriding the 18-point font just set on the first two rows.
            r++;

            rng = Ws.get_Range(Ws.Cells[r, 1], Ws.Cells[r, 1]);
            rng.Font.Size = 11;

            r++;
            rng = Ws.get_Range(Ws.Cells[r, 1], Ws.Cells[r, 1]);
            rng.Font.Name = "Arial";
            rng.Font.Bold = true;
            rng.Font.Size = 10;

            // r now points three rows below the cut-off line, so with initialRow=1 the group
            // headers land on row 7 and the year row on row 8.
            r+=4;

            Ws.Cells[r, 3] = "Prima Neta";
            Ws.Cells[r, 3 + l] = "Participación";
            Ws.Cells[r, 4 + 2 * l] = "Siniestros Pagados";
            Ws.Cells[r, 4 + 3 * l] = "Siniestralidad Anual";

            rng = Ws.get_Range(Ws.Cells[r, 3], Ws.Cells[r, 4 * l + 3]);
            rng.Font.Name = "Arial";
            rng.Font.Size = 10;
            rng.Font.Bold = true;
            rng.Font.Color = OColor(255, 255, 255);
            rng.Interior.Color = OColor(0, 0, 128);

            // Each group's caption is merged across that group's l year columns. The spacer column
            // stays outside every merge.
            rng = Ws.get_Range(Ws.Cells[r, 3], Ws.Cells[r, l + 2]);
            rng.Merge(Type.Missing);
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            rng = Ws.get_Range(Ws.Cells[r, l + 3], Ws.Cells[r, 2 * l + 2]);
            rng.Merge(Type.Missing);
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            rng = Ws.get_Range(Ws.Cells[r, 2 * l + 4], Ws.Cells[r, 3 * l + 3]);
            rng.Merge(Type.Missing);
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            rng = Ws.get_Range(Ws.Cells[r, 3 * l + 4], Ws.Cells[r, 4 * l + 3]);
            rng.Merge(Type.Missing);
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            rng = Ws.get_Range(Ws.Cells[r, 1], Ws.Cells[r + 1, 4 * l + 3]);
            rng.Borders.Weight = Excel.XlBorderWeight.xlMedium;

            rng = (Excel.Range)Ws.Cells[r, 1];
            rng.Value2 = "Broker";
            rng.Font.Bold = true;
            rng = Ws.get_Range(Ws.Cells[r, 1], Ws.Cells[r, 2]);
            rng.Merge(Type.Missing);
            rng.Font.Color = OColor(255, 255, 255);
            rng.Interior.Color = OColor(0, 0, 128);

            r++;

            rng = (Excel.Range)Ws.Cells[r, 2];
            rng.Value2 = "Ramos";
            rng.Font.Bold = true;
            rng.Font.Color = OColor(255, 255, 255);
            rng.Interior.Color = OColor(0, 0, 128);

            // Every group repeats the same year sequence, so column 3+l+i always holds the same
            // year as column 3+i.
            for (int i = 0; i < l; i++)
            {
                Ws.Cells[r, 3 + i] = d + i;
                Ws.Cells[r, 3 + l + i] = d + i;
                Ws.Cells[r, 4 + 2 * l + i] = d + i;
                Ws.Cells[r, 4 + 3 * l + i] = d + i;
            }

            rng = Ws.get_Range(Ws.Cells[r, 3], Ws.Cells[r, l + 2]);
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;

            rng = Ws.get_Range(Ws.Cells[r, l + 3], Ws.Cells[r, 2 * l + 2]);
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;

            rng = Ws.get_Range(Ws.Cells[r, 2 * l + 4], Ws.Cells[r, 3 * l + 3]);
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;

            rng = Ws.get_Range(Ws.Cells[r, 3 * l + 4], Ws.Cells[r, 4 * l + 3]);
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;

            rng = Ws.get_Range(Ws.Cells[r, 3], Ws.Cells[r, 4 * l + 3]);
            rng.Font.Name = "Arial";
            rng.Font.Size = 11;
            rng.Font.Bold = true;
            rng.Font.Color = OColor(0, 0, 128);
            rng.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            r++;

            // rInicial is the first data row. r2 remembers the first branch row of the current
            // broker, so subtotals can sum from there.
            int rInicial = r;
            int r2 = 0;

            string last = string.Empty;
            string last2 = string.Empty;
            List<string> resumenRows = new List<string>();

            DataView view = new DataView(dt);
            DataTable subTable = view.ToTable(true, new string[] { "razonSocial" });
            DataTable subTable2 = view.ToTable(true, new string[] { "razonSocial", "ramo" });
            // Predicts the grand-total row before any row is written. Each broker uses one name
            // row, one row per branch, one subtotal row and one blank row. Example: brokers A with
            // 2 branches and B with 1 give 2*3+3=9, so with rInicial=9 the total lands on row 18.
            int totalRows = subTable.Rows.Count * 3 + subTable2.Rows.Count;

            // The layout depends on the rows arriving grouped by razonSocial and then by ramo.
            // Each input row fills one year's cells on the current branch row.
            foreach (DataRow row in dt.Rows)
            {
                string razonSocial = Convert.ToString(row["razonSocial"]);
                if (razonSocial != last)
                {
                    // A new broker closes the previous one. Its subtotal goes one row below its
                    // last branch row, followed by a blank row, and r ends up on the new broker's
                    // name row.
                    if (last != string.Empty)
                    {
                        r++;
                        rng = Ws.get_Range(Ws.Cells[r, 2], Ws.Cells[r, 4 * l + 3]);
                        rng.Interior.Color = OColor(242, 242, 242);
                        rng.Font.Bold = true;
                        Ws.Cells[r, 2] = "SubTotal";

                        for (int i = 0; i < l; i++)
                        {
                            string CeldaPrima = Ws.Cells[r, 3 + i].get_Address();
                            string CeldaPartiPorc = Ws.Cells[r, 3 + l + i].get_Address();
                            string CeldaSP = Ws.Cells[r, 4 + 2 * l + i].get_Address();
                            string CeldaSR = Ws.Cells[r, 4 + 3 * l + i].get_Address();

                            // The formulas use the Spanish local syntax (F/C for row and column,
                            // SUMA, SI and ';' separators), so they rely on Excel running with
                            // that language. Each sum covers rows r2 to r-1, which are exactly the
                            // broker's branch rows.
                            Ws.Cells[r, 3 + i].FormulaR1C1Local = "=SUMA(F" + r2.ToString() + "C" + (3 + i).ToString() + ":F" + (r - 1).ToString() + "C" + (3 + i).ToString() + ")";
                            Ws.Cells[r, 3 + l + i].FormulaR1C1Local = "=SUMA(F" + r2.ToString() + "C" + (3 + l + i).ToString() + ":F" + (r - 1).ToString() + "C" + (3 + l + i).ToString() + ")";
                            Ws.Cells[r, 4 + 2 * l + i].FormulaR1C1Local = "=SUMA(F" + r2.ToString() + "C" + (4 + 2 * l + i).ToString() + ":F" + (r - 1).ToString() + "C" + (4 + 2 * l + i).ToString() + ")";
                            // The loss ratio of a subtotal is recomputed from the subtotal's own
                            // premium and claims instead of being summed. It uses A1 addresses,
                            // and a zero premium gives 0 instead of a division error.
                            Ws.Cells[r, 4 + 3 * l + i].FormulaLocal = "=SI(" + CeldaPrima + "=0;0;ABS(" + CeldaSP + "/" + CeldaPrima + "))";
                        }
                        // Subtotal rows are collected so the final total can add them up without
                        // also counting the branch rows.
                        resumenRows.Add(r.ToString());
                        r++;
                        r++;
                    }
                    last = razonSocial;
                    rng = Ws.get_Range(Ws.Cells[r, 1], Ws.Cells[r, 2]);
                    rng.Merge(Type.Missing);
                    rng.Value2 = razonSocial;
                    r++;
                    // Only the first branch row follows the name row directly; each later branch
                    // moves r down by one.
                    r2 = r;
                    last2 = string.Empty;
                }
                string ramo = Convert.ToString(row["ramo"]);
                if (last2 != ramo)
                {
                    if (last2 != string.Empty)
                        r++;

                    last2 = ramo;
                    Ws.Cells[r, 2] = ramo;
                    // Years with no input row for this branch keep these zeros, which the number
                    // format then shows as "-".
                    for (int i = 0; i < l; i++)
                    {
                        Ws.Cells[r, 3 + i] = Convert.ToDecimal(0);
                        Ws.Cells[r, 3 + l + i] = Convert.ToDecimal(0);
                        Ws.Cells[r, 4 + 2 * l + i] = Convert.ToDecimal(0);
                        Ws.Cells[r, 4 + 3 * l + i] = Convert.ToDecimal(0);
                    }
                }


                // a is the year's offset from the first year. For example, año=2021 with d=2019
                // gives a=2, which places the premium in column 5 and the claims in column
                // 4+2*l+2.
                int a = Convert.ToInt32(row["año"]) - d;
                int x = 3 + a, y = 4 + 2 * l + a;
                Ws.Cells[r, x] = Convert.ToDecimal(Common.Common.DBNullToNull(row["prima_neta"]));
                // Share is this row's premium divided by the premium in the predicted grand-total
                // row for the same year column. It is 0 when that total is 0.
                Ws.Cells[r, 3 + l + a].FormulaR1C1Local = "=SI(F" + (totalRows + rInicial) + "C" + x + "=0;0;F" + r + "C" + x + "/F" + (totalRows + rInicial) + "C" + x + ")";
                Ws.Cells[r, y] = Convert.ToDecimal(Common.Common.DBNullToNull(row["Siniestros Pagados"]));
                // Loss ratio is the absolute value of claims divided by premium on the same row,
                // or 0 when the premium is 0.
                Ws.Cells[r, 4 + 3 * l + a].FormulaR1C1Local = "=SI(F" + r + "C" + x + "=0;0;ABS(F" + r + "C" + y + "/F" + r + "C" + x + "))";

            }
            // The loop only closes a broker when the next one starts, so the last broker's
            // subtotal is written here.
            if (last != string.Empty)
            {
                r++;
                rng = Ws.get_Range(Ws.Cells[r, 2], Ws.Cells[r, 4 * l + 3]);
                rng.Interior.Color = OColor(242, 242, 242);
                rng.Font.Bold = true;
                Ws.Cells[r, 2] = "SubTotal";
                for (int i = 0; i < l; i++)
                {
                    string CeldaPrima = Ws.Cells[r, 3 + i].get_Address();
                            string CeldaPartiPorc = Ws.Cells[r, 3 + l + i].get_Address();
                            string CeldaSP = Ws.Cells[r, 4 + 2 * l + i].get_Address();
                            string CeldaSR = Ws.Cells[r, 4 + 3 * l + i].get_Address();

                            Ws.Cells[r, 3 + i].FormulaR1C1Local = "=SUMA(F" + r2.ToString() + "C" + (3 + i).ToString() + ":F" + (r - 1).ToString() + "C" + (3 + i).ToString() + ")";
                            Ws.Cells[r, 3 + l + i].FormulaR1C1Local = "=SUMA(F" + r2.ToString() + "C" + (3 + l + i).ToString() + ":F" + (r - 1).ToString() + "C" + (3 + l + i).ToString() + ")";
                            Ws.Cells[r, 4 + 2 * l + i].FormulaR1C1Local = "=SUMA(F" + r2.ToString() + "C" + (4 + 2 * l + i).ToString() + ":F" + (r - 1).ToString() + "C" + (4 + 2 * l + i).ToString() + ")";
                            Ws.Cells[r, 4 + 3 * l + i].FormulaLocal = "=SI(" + CeldaPrima + "=0;0;ABS(" + CeldaSP + "/" + CeldaPrima + "))";
                }
                resumenRows.Add(r.ToString());
            }

            // Skips the blank row after the last subtotal. This is the same row predicted by
            // rInicial+totalRows.
            r += 2;

            string[] arrAux = resumenRows.ToArray();

            for (int i = 0; i < l; i++)
            {
                string CeldaPrima = Ws.Cells[r, 3 + i].get_Address();
                string CeldaPartiPorc = Ws.Cells[r, 3 + l + i].get_Address();
                string CeldaSP = Ws.Cells[r, 4 + 2 * l + i].get_Address();
                string CeldaSR = Ws.Cells[r, 4 + 3 * l + i].get_Address();

                // Adds the subtotal rows explicitly. For example, subtotals on rows 12 and 16 give
                // "=F12C3+F16C3" in the first premium column.
                Ws.Cells[r, 3 + i].FormulaR1C1Local = "=F" + string.Join("C" + (3 + i).ToString() + "+F", arrAux) + "C" + (3 + i).ToString();
                Ws.Cells[r, 3 + l + i].FormulaR1C1Local = "=F" + string.Join("C" + (3 + l + i).ToString() + "+F", arrAux) + "C" + (3 + l + i).ToString();
                Ws.Cells[r, 4 + 2 * l + i].FormulaR1C1Local = "=F" + string.Join("C" + (4 + 2 * l + i).ToString() + "+F", arrAux) + "C" + (4 + 2 * l + i).ToString();
                Ws.Cells[r, 4 + 3 * l + i].FormulaLocal = "=SI(" + CeldaPrima + "=0;0;ABS(" + CeldaSP + "/" + CeldaPrima + "))";
            }

            // Borders and number formats run from the first data row down to and including the
            // total row.
            FormatoDeCeldas(Ws, rInicial, r, l);

            rng = Ws.get_Range(Ws.Cells[r, 1], Ws.Cells[r, 4 * l + 3]);
            rng.Borders[Excel.XlBordersIndex.xlEdgeTop].Weight = Excel.XlBorderWeight.xlMedium;
            rng.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;
            rng.Font.Color = OColor(255, 255, 255);
            rng.Interior.Color = OColor(0, 0, 128);
            rng.Font.Name = "Arial";
            rng.Font.Bold = true;
            rng.Font.Size = 10;
            Ws.Cells[r, 1] = "Total Producción Broker";

            // The caller builds on this value, placing the next block three rows lower.
            return r;
        }

        /// <summary>
        /// Converts an RGB triple into the integer form that Excel's Color properties take. For
        /// example, (0,0,128) becomes 128&lt;&lt;16 = 8388608 because blue occupies the high byte.
        /// </summary>
        public int OColor(int r, int g, int b)
        {
            return System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(r, g, b));
        }

        /// <summary>
        /// tColumnas is the year count l, so the four ranges below match the four column groups
        /// written by the block writer and skip the spacer column 2*l+3.
        /// </summary>
        private void FormatoDeCeldas(Excel.Worksheet Ws, int filaInicio, int filaFinal, int tColumnas)
        {

            Excel.Range rng = Ws.get_Range(Ws.Cells[filaInicio, 2], Ws.Cells[filaFinal, 1]);
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlMedium;

            rng = Ws.get_Range(Ws.Cells[filaInicio, 2], Ws.Cells[filaInicio, 2]);
            rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlMedium;

            rng = Ws.get_Range(Ws.Cells[filaInicio, 3], Ws.Cells[filaFinal, tColumnas + 2]);
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlMedium;
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlMedium;
            // The local format uses '.' for thousands and ',' for decimals. Negative amounts get a
            // minus sign and zero shows as "-", so the zero-filled years appear as dashes.
            rng.NumberFormatLocal = "#.##0,00_);-#.##0,00;\"-\"";

            rng = Ws.get_Range(Ws.Cells[filaInicio, tColumnas + 3], Ws.Cells[filaFinal, 2 * tColumnas + 2]);
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlMedium;
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlMedium;
            // The share and loss-ratio groups use the same layout as a percentage, so 0.125 is
            // shown as 12,50%.
            rng.NumberFormatLocal = "#.##0,00%_);-#.##0,00%;\"-\"";

            rng = Ws.get_Range(Ws.Cells[filaInicio, 2 * tColumnas + 4], Ws.Cells[filaFinal, 3 * tColumnas + 3]);
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlMedium;
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlMedium;
            rng.NumberFormatLocal = "#.##0,00_);-#.##0,00;\"-\"";

            rng = Ws.get_Range(Ws.Cells[filaInicio, 3 * tColumnas + 4], Ws.Cells[filaFinal, 4 * tColumnas + 3]);
            rng.Borders[Excel.XlBordersIndex.xlEdgeLeft].Weight = Excel.XlBorderWeight.xlMedium;
            rng.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            rng.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlMedium;
            rng.NumberFormatLocal = "#.##0,00%_);-#.##0,00%;\"-\"";
        }
    }
}
