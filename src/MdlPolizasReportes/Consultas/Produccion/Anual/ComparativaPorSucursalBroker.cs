/*
 * Exports a year-by-year comparison of broker production to Excel through COM interop. Generar
 * fetches one table through the Traer_Filtrado delegate and passes it to the private export
 * method. That method opens a new Excel instance and filters the table by grupo and sucursal
 * through its DefaultView. It writes GENERALES for sucursal 1 and 2 on the first sheet, then VIDA
 * for sucursal 1 and 2 on the second. Each block is drawn by the per-sheet overload, which returns
 * its total row so the next block can start below it; FormatoDeCeldas and OColor supply formats,
 * borders and colours.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Reflection;
using Common;
using System.Drawing;
using ex = Microsoft.Office.Interop.Excel;

namespace MdlPolizasReportes.Consultas.Produccion.Anual
{
    public class ComparativaPorSucursalBroker
    {
        /// <summary>
        /// The Excel application and workbook are kept in fields so the finally block can reach
        /// objApp; each export replaces them with a new instance.
        /// </summary>
        private ex.Application objApp;
        private ex._Workbook objBook;

        public ComparativaPorSucursalBroker(Traer_FiltradoHandler Traer_Filtrado)
        {
            this.Traer_Filtrado = Traer_Filtrado;
        }

        /// <summary>
        /// Assigned from the constructor and invoked directly by Generar, so a null handler throws
        /// when Generar runs.
        /// </summary>
        public event Traer_FiltradoHandler Traer_Filtrado;

        public void Generar(int desde, DateTime corte)
        {
            // desde is the first year of the comparison; the Year of corte is the last.
            DataSet ds = Traer_Filtrado("SOL_SEG_PROD_CMP_ANUAL_X_SUC_BROKER", new object[] { "POR", desde, corte });
            DataTable dt = ds.Tables[0];
            ds.Tables.Remove(dt);

            ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_BROKER(desde, corte, dt);
        }

        /// <summary>
        /// Fills two sheets, each holding a sucursal 1 block above a sucursal 2 block, all filtered
        /// from the same table; hasta only feeds the sheet names.
        /// </summary>
        private void ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_BROKER(int desde, DateTime corte, DataTable dt)
        {
            try
            {

                int hasta = corte.Year;

                objApp = new ex.ApplicationClass();
                ex.Workbooks objBooks = objApp.Workbooks;
                objBook = objBooks.Add(Missing.Value);
                ex.Sheets sheets = objBook.Worksheets;
                ex.Worksheet Ws = (ex.Worksheet)sheets.get_Item(1);
                Ws.Name = "Prod. Gen. " + desde.ToString() + " - " + hasta.ToString();
                Ws.Rows.Font.Size = 10;
                Ws.Rows.Font.Name = "Arial";

                // RowFilter plus ToTable yields a copy holding only matching rows, in table order
                // because no Sort is set. The per-sheet overload depends on that order. The filter
                // stays set on dt's DefaultView after the export.
                dt.DefaultView.RowFilter = "grupo='GENERALES' AND sucursal=1";

                // The overload returns the row of its total line, and adding 3 leaves two empty
                // rows before the sucursal 2 block: a total on row 14 puts the next title on row
                // 17.
                int nextInitialRow = 3 + ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_BROKER(Ws, 1, desde, corte, dt.DefaultView.ToTable());

                dt.DefaultView.RowFilter = "grupo='GENERALES' AND sucursal=2";

                ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_BROKER(Ws, nextInitialRow, desde, corte, dt.DefaultView.ToTable());


                ////VIDA
                Ws = (ex.Worksheet)(sheets.Count < 2 ? sheets.Add(After: Ws) : sheets.get_Item(2));

                // The VIDA sheet is the workbook's second sheet if one exists, otherwise one added
                // after the first. Excel becomes visible before the VIDA blocks are written, so
                // that sheet fills on screen.
                objApp.Visible = true;
                Ws.Name = "Prod. Vida. " + desde.ToString() + " - " + hasta.ToString();

                Ws.Rows.Font.Size = 10;
                Ws.Rows.Font.Name = "Arial";
                dt.DefaultView.RowFilter = "grupo='VIDA' AND sucursal=1";

                nextInitialRow = 3 + ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_BROKER(Ws, 1, desde, corte, dt.DefaultView.ToTable());

                dt.DefaultView.RowFilter = "grupo='VIDA' AND sucursal=2";

                ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_BROKER(Ws, nextInitialRow, desde, corte, dt.DefaultView.ToTable());
            }
            catch (Exception Ex)
            {
                // The source is appended to the message, the text is written to the console, and
                // the caught exception becomes the InnerException of the one rethrown.
                string strE = "Error: ";
                strE += Ex.Message;
                strE += " Line: ";
                strE += Ex.Source;
                Console.Write(strE);
                throw new Exception(strE, Ex);
            }
            finally
            {
                // Runs on success and failure alike: whatever was written stays on screen, and
                // UserControl = true hands the Excel instance to the user so it stays open.
                if (objApp != null)
                {
                    objApp.Visible = true;
                    objApp.UserControl = true;
                }
            }

        }
        /// <summary>
        /// Writes one block starting at initialRow and returns the row of its Total Producción
        /// Broker line. Column 1 holds broker names. Then come four groups of nYears columns each:
        /// Prima Neta, Participación, Siniestros Pagados and Siniestralidad Anual. A narrow spacer
        /// column sits between the second and third groups.
        /// </summary>
        private int ExportarSOL_SEG_PROD_CMP_ANUAL_X_SUC_BROKER(ex.Worksheet Ws, int initialRow, int desde, DateTime corte, DataTable dt)
        {
            ex.Range vRange;

            int iniYear = desde;
            int finalYear = corte.Year;
            // Both ends count. With desde 2020 and a corte in 2023, nYears is 4: Prima Neta fills
            // columns 2-5 and Participación 6-9, and column 10 is the spacer. Siniestros Pagados
            // then fills 11-14 and Siniestralidad Anual 15-18, the last column being 4 * nYears +
            // 2.
            int nYears = finalYear - iniYear + 1;
            int initCurrRow = initialRow;

            // The block heading uses the highest sucursal in the filtered table: 0 reads SIN
            // DATOS, 1 GUAYAQUIL, and any other value QUITO.
            int idSuc = Convert.ToInt32(Common.Common.DBNullToNull(dt.Compute("max(sucursal)", "")));

            string sucursalDescription = idSuc == 0 ? "SIN DATOS" : idSuc == 1 ? "GUAYAQUIL" : "QUITO";

            ((ex.Range)Ws.Cells[initCurrRow, 1]).ColumnWidth = 54.85;
            ((ex.Range)Ws.Cells[initCurrRow, 2 + 2 * nYears]).ColumnWidth = 1.14;

            for (int i = 0; i < nYears; i++)
            {
                ((ex.Range)Ws.Cells[initCurrRow, 2 + i]).ColumnWidth = 17;
                ((ex.Range)Ws.Cells[initCurrRow, 2 + nYears + i]).ColumnWidth = 11;

                ((ex.Range)Ws.Cells[initCurrRow, 3 + 2 * nYears + i]).ColumnWidth = 17;
                ((ex.Range)Ws.Cells[initCurrRow, 3 + 3 * nYears + i]).ColumnWidth = 11;
            }


            // The title band spans four rows across every column, white on navy; its first two
            // lines are then enlarged in Arial Black.
            vRange = Ws.get_Range(Ws.Cells[initCurrRow, 1], Ws.Cells[initCurrRow + 3, 4 * nYears + 2]);
            vRange.Font.Color = OColor(255, 255, 255);
            vRange.Interior.Color = OColor(0, 0, 128);
            Ws.Cells[initCurrRow, 1] = "PRODUCCION Comparativa " + iniYear.ToString() + " - " + finalYear.ToString();
            Ws.Cells[initCurrRow + 1, 1] = "INTERMEDIARIOS DE  SEGUROS - " + sucursalDescription;
            Ws.Cells[initCurrRow + 2, 1] = "CORTE " + corte.ToShortDateString();
            vRange = Ws.get_Range(Ws.Cells[initCurrRow, 1], Ws.Cells[initCurrRow + 1, 1]);
            vRange.Font.Name = "Arial Black";
            vRange.Font.Size = 18;

            // initCurrRow steps through the title rows only to restyle them: the second line drops
            // to size 11, and the third, the CORTE line, becomes bold Arial 10.
            initCurrRow++;
            vRange = (ex.Range)Ws.Cells[initCurrRow, 1];
            vRange.Font.Size = 11;


            initCurrRow++;
            vRange = (ex.Range)Ws.Cells[initCurrRow, 1];
            vRange.Font.Name = "Arial";
            vRange.Font.Bold = true;
            vRange.Font.Size = 10;


            // Jumps to the group caption row. With initialRow 1 the captions land on row 7, the
            // year headers on row 8 and the first broker on row 9.
            initCurrRow += 4;
            Ws.Cells[initCurrRow, 2] = "Prima Neta";
            Ws.Cells[initCurrRow, 2 + nYears] = "Participación";
            Ws.Cells[initCurrRow, 3 + 2 * nYears] = "Siniestros Pagados";
            Ws.Cells[initCurrRow, 3 + 3 * nYears] = "Siniestralidad Anual";
            // Formato para los titulos
            vRange = Ws.get_Range(Ws.Cells[initCurrRow, 2], Ws.Cells[initCurrRow, 4 * nYears + 2]);
            vRange.Font.Name = "Arial";
            vRange.Font.Size = 10;
            vRange.Font.Bold = true;
            vRange.Font.Color = OColor(255, 255, 255);
            vRange.Interior.Color = OColor(0, 0, 128);

            // Each caption is merged across its own nYears columns and centred; the spacer column
            // 2 * nYears + 2 gets no caption.
            vRange = Ws.get_Range(Ws.Cells[initCurrRow, 2], Ws.Cells[initCurrRow, nYears + 1]);
            vRange.Merge(Type.Missing);
            vRange.HorizontalAlignment = ex.XlHAlign.xlHAlignCenter;

            vRange = Ws.get_Range(Ws.Cells[initCurrRow, nYears + 2], Ws.Cells[initCurrRow, 2 * nYears + 1]);
            vRange.Merge(Type.Missing);
            vRange.HorizontalAlignment = ex.XlHAlign.xlHAlignCenter;

            vRange = Ws.get_Range(Ws.Cells[initCurrRow, 2 * nYears + 3], Ws.Cells[initCurrRow, 3 * nYears + 2]);
            vRange.Merge(Type.Missing);
            vRange.HorizontalAlignment = ex.XlHAlign.xlHAlignCenter;

            vRange = Ws.get_Range(Ws.Cells[initCurrRow, 3 * nYears + 3], Ws.Cells[initCurrRow, 4 * nYears + 2]);
            vRange.Merge(Type.Missing);
            vRange.HorizontalAlignment = ex.XlHAlign.xlHAlignCenter;

            vRange = Ws.get_Range(Ws.Cells[initCurrRow, 1], Ws.Cells[initCurrRow + 1, 4 * nYears + 2]);
            vRange.Borders.Weight = ex.XlBorderWeight.xlMedium;


            initCurrRow++;
            vRange = (ex.Range)Ws.Cells[initCurrRow, 1];
            vRange.Value2 = "Broker";
            vRange.Font.Bold = true;
            vRange.Font.Color = OColor(255, 255, 255);
            vRange.Interior.Color = OColor(0, 0, 128);
            //// Titulos de los años
            for (int i = 0; i < nYears; i++)
            {
                // The same year sequence heads all four groups, so year iniYear + i sits at offset
                // i inside each group.
                Ws.Cells[initCurrRow, 2 + i] = iniYear + i;
                Ws.Cells[initCurrRow, 2 + nYears + i] = iniYear + i;

                Ws.Cells[initCurrRow, 3 + 2 * nYears + i] = iniYear + i;
                Ws.Cells[initCurrRow, 3 + 3 * nYears + i] = iniYear + i;
            }

            vRange = Ws.get_Range(Ws.Cells[initCurrRow, 2], Ws.Cells[initCurrRow, nYears + 1]);
            vRange.Borders[ex.XlBordersIndex.xlInsideVertical].Weight = ex.XlBorderWeight.xlThin;

            vRange = Ws.get_Range(Ws.Cells[initCurrRow, nYears + 2], Ws.Cells[initCurrRow, 2 * nYears + 1]);
            vRange.Borders[ex.XlBordersIndex.xlInsideVertical].Weight = ex.XlBorderWeight.xlThin;

            vRange = Ws.get_Range(Ws.Cells[initCurrRow, 2 * nYears + 3], Ws.Cells[initCurrRow, 3 * nYears + 2]);
            vRange.Borders[ex.XlBordersIndex.xlInsideVertical].Weight = ex.XlBorderWeight.xlThin;

            vRange = Ws.get_Range(Ws.Cells[initCurrRow, 3 * nYears + 3], Ws.Cells[initCurrRow, 4 * nYears + 2]);
            vRange.Borders[ex.XlBordersIndex.xlInsideVertical].Weight = ex.XlBorderWeight.xlThin;

            vRange = Ws.get_Range(Ws.Cells[initCurrRow, 2], Ws.Cells[initCurrRow, 4 * nYears + 2]);
            vRange.Font.Name = "Arial";
            vRange.Font.Size = 11;
            vRange.Font.Bold = true;
            vRange.Font.Color = OColor(0, 0, 128);
            vRange.HorizontalAlignment = ex.XlHAlign.xlHAlignCenter;

            initCurrRow++;

            // filaAuxInicio is the first broker row; the participation formulas and the column
            // sums are anchored to it.
            int filaAuxInicio = initCurrRow;

            string prevSubtitulo = string.Empty;
            string prevRazon = string.Empty;

            List<string> brokerFilas = new List<string>();

            DataView dvBrokers = new DataView(dt);

            // ToTable(true, ...) keeps only distinct razonSocial values, so totalBrokers counts
            // brokers, not data rows.
            DataTable dtBrokersDistintos = dvBrokers.ToTable(true, "razonSocial");


            // The participation formulas expect the total row at filaAuxInicio + totalBrokers. The
            // loop ends there when each broker's rows are consecutive in dt, because each broker
            // then takes exactly one row. For example, 5 brokers starting on row 9 put the totals
            // on row 14.
            int totalBrokers = dtBrokersDistintos.Rows.Count;

            foreach (DataRow row in dt.Rows)
            {
                string razon = Convert.ToString(row["razonSocial"]);
                // A change of razonSocial starts a new sheet row; the first broker stays on
                // filaAuxInicio because prevRazon starts empty.
                if (razon != prevRazon)
                {
                    if (prevRazon != string.Empty)
                        initCurrRow++;

                    prevRazon = razon;
                    Ws.Cells[initCurrRow, 1] = razon;
                    // Every year cell of a new row starts at 0, so a year with no data row for
                    // this broker shows 0 in all four groups instead of a formula.
                    for (int i = 0; i < nYears; i++)
                    {
                        Ws.Cells[initCurrRow, 2 + i] = 0.00M;
                        Ws.Cells[initCurrRow, 2 + nYears + i] = 0.00M;

                        Ws.Cells[initCurrRow, 3 + 2 * nYears + i] = 0.00M;
                        Ws.Cells[initCurrRow, 3 + 3 * nYears + i] = 0.00M;
                    }
                }


                // offsetAnio places the row inside each group. With iniYear 2020 and nYears 4, año
                // 2022 gives offset 2, Prima Neta in column 4 and Siniestros Pagados in column 13.
                int offsetAnio = Convert.ToInt32(row["año"]) - iniYear;
                int cell = 2 + offsetAnio;
                int cell2 = 3 + 2 * nYears + offsetAnio;

                // Participación is this premium divided by the year's total premium on row
                // filaAuxInicio + totalBrokers, or 0 when that total is 0. The formula is in
                // localized R1C1 form as FormulaR1C1Local takes it: SI, F for row, C for column
                // and ; between arguments.
                Ws.Cells[initCurrRow, cell] = Convert.ToDecimal(Common.Common.DBNullToNull(row["prima_neta"]));
                ((ex.Range)Ws.Cells[initCurrRow, 2 + nYears + offsetAnio]).FormulaR1C1Local = "=SI(F" + (totalBrokers + filaAuxInicio).ToString() + "C" + cell + "=0;0;F" + initCurrRow + "C" + cell + "/F" + (totalBrokers + filaAuxInicio).ToString() + "C" + cell + ")";
                // Siniestralidad is ABS(claims / premium) for the same row and year, or 0 when the
                // premium is 0. Claims of 250 on a premium of 1000 give 0.25.
                Ws.Cells[initCurrRow, cell2] = Convert.ToDecimal(Common.Common.DBNullToNull(row["Siniestros Pagados"]));
                ((ex.Range)Ws.Cells[initCurrRow, 3 + 3 * nYears + offsetAnio]).FormulaR1C1Local = "=SI(F" + initCurrRow + "C" + cell + "=0;0;ABS(F" + initCurrRow + "C" + cell2 + "/F" + initCurrRow + "C" + cell + "))";
            }

            // The total row sits directly below the last broker row; with no data rows it lands on
            // filaAuxInicio itself.
            initCurrRow++;

            for (int i = 0; i < nYears; i++)
            {
                // col0 and col2 hold the A1 addresses of this year's total premium and total
                // claims for the total siniestralidad formula. The first three groups sum their
                // broker rows from filaAuxInicio to the row above. The Participación total
                // therefore comes to 1 whenever the year's premium is nonzero, while
                // Siniestralidad is recomputed from the totals rather than summed.
                string col0 = Ws.get_Range(Ws.Cells[initCurrRow, 2 + i], Ws.Cells[initCurrRow, 2 + i]).get_Address(Type.Missing, Type.Missing, ex.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                string col1 = Ws.get_Range(Ws.Cells[initCurrRow, 2 + nYears + i], Ws.Cells[initCurrRow, 2 + nYears + i]).get_Address(Type.Missing, Type.Missing, ex.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                string col2 = Ws.get_Range(Ws.Cells[initCurrRow, 3 + 2 * nYears + i], Ws.Cells[initCurrRow, 3 + 2 * nYears + i]).get_Address(Type.Missing, Type.Missing, ex.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                string col3 = Ws.get_Range(Ws.Cells[initCurrRow, 3 + 3 * nYears + i], Ws.Cells[initCurrRow, 3 + 3 * nYears + i]).get_Address(Type.Missing, Type.Missing, ex.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);


                ((ex.Range)Ws.Cells[initCurrRow, 2 + i]).FormulaR1C1Local = "=SUMA(F" + filaAuxInicio + "C" + (2 + i) + ":F" + (initCurrRow - 1) + "C" + (2 + i) + ")";
                ((ex.Range)Ws.Cells[initCurrRow, 2 + nYears + i]).FormulaR1C1Local = "=SUMA(F" + filaAuxInicio + "C" + (2 + nYears + i) + ":F" + (initCurrRow - 1) + "C" + (2 + nYears + i) + ")";
                ((ex.Range)Ws.Cells[initCurrRow, 3 + 2 * nYears + i]).FormulaR1C1Local = "=SUMA(F" + filaAuxInicio + "C" + (3 + 2 * nYears + i) + ":F" + (initCurrRow - 1) + "C" + (3 + 2 * nYears + i) + ")";
                ((ex.Range)Ws.Cells[initCurrRow, 3 + 3 * nYears + i]).FormulaLocal = "=SI(" + col0 + "=0;0;ABS(" + col2 + "/" + col0 + "))";
            }

            // Borders and number formats cover the broker rows and the total row; the total row's
            // own styling follows and overrides its fonts and colours.
            FormatoDeCeldas(Ws, filaAuxInicio, initCurrRow, nYears);

            vRange = Ws.get_Range(Ws.Cells[initCurrRow, 1], Ws.Cells[initCurrRow, 4 * nYears + 2]);
            vRange.Borders[ex.XlBordersIndex.xlEdgeTop].Weight = ex.XlBorderWeight.xlMedium;
            vRange.Borders[ex.XlBordersIndex.xlEdgeBottom].Weight = ex.XlBorderWeight.xlMedium;
            vRange.Font.Color = OColor(255, 255, 255);
            vRange.Interior.Color = OColor(0, 0, 128);
            vRange.Font.Name = "Arial";
            vRange.Font.Bold = true;
            vRange.Font.Size = 10;
            Ws.Cells[initCurrRow, 1] = "Total Producción Broker";

            return initCurrRow;
        }

        /// <summary>
        /// Excel's Color properties take an OLE colour, which packs blue * 65536 + green * 256 +
        /// red: OColor(0, 0, 128) gives 8388608 and OColor(255, 255, 255) gives 16777215.
        /// </summary>
        public int OColor(int r, int g, int b)
        {
            return System.Drawing.ColorTranslator.ToOle(System.Drawing.Color.FromArgb(r, g, b));
        }

        /// <summary>
        /// Styles rows filaInicio to filaFinal of a block whose groups are tColumnas wide. Column 1
        /// gets a left edge, and each group gets a medium frame with thin inner lines; the spacer
        /// column 2 * tColumnas + 2 is left untouched.
        /// </summary>
        private void FormatoDeCeldas(ex.Worksheet Ws, int filaInicio, int filaFinal, int tColumnas)
        {
            ex.Range vRange = Ws.get_Range(Ws.Cells[filaInicio, 1], Ws.Cells[filaFinal, 1]);
            vRange.Borders[ex.XlBordersIndex.xlEdgeLeft].Weight = ex.XlBorderWeight.xlMedium;

            vRange = Ws.get_Range(Ws.Cells[filaInicio, 2], Ws.Cells[filaFinal, tColumnas + 1]);
            vRange.Borders[ex.XlBordersIndex.xlEdgeLeft].Weight = ex.XlBorderWeight.xlMedium;
            vRange.Borders[ex.XlBordersIndex.xlInsideVertical].Weight = ex.XlBorderWeight.xlThin;
            vRange.Borders[ex.XlBordersIndex.xlEdgeRight].Weight = ex.XlBorderWeight.xlMedium;
            // Localized format with . for thousands and , for decimals. Positives are padded by
            // the width of a closing parenthesis, negatives get a minus sign, and zero shows as -.
            vRange.NumberFormatLocal = "#.##0,00_);-#.##0,00;\"-\"";

            vRange = Ws.get_Range(Ws.Cells[filaInicio, tColumnas + 2], Ws.Cells[filaFinal, 2 * tColumnas + 1]);
            vRange.Borders[ex.XlBordersIndex.xlEdgeLeft].Weight = ex.XlBorderWeight.xlMedium;
            vRange.Borders[ex.XlBordersIndex.xlInsideVertical].Weight = ex.XlBorderWeight.xlThin;
            vRange.Borders[ex.XlBordersIndex.xlEdgeRight].Weight = ex.XlBorderWeight.xlMedium;
            // The same pattern as a percentage, so a stored 0.25 shows as 25,00%.
            vRange.NumberFormatLocal = "#.##0,00%_);-#.##0,00%;\"-\"";

            vRange = Ws.get_Range(Ws.Cells[filaInicio, 2 * tColumnas + 3], Ws.Cells[filaFinal, 3 * tColumnas + 2]);
            vRange.Borders[ex.XlBordersIndex.xlEdgeLeft].Weight = ex.XlBorderWeight.xlMedium;
            vRange.Borders[ex.XlBordersIndex.xlInsideVertical].Weight = ex.XlBorderWeight.xlThin;
            vRange.Borders[ex.XlBordersIndex.xlEdgeRight].Weight = ex.XlBorderWeight.xlMedium;
            vRange.NumberFormatLocal = "#.##0,00_);-#.##0,00;\"-\"";

            vRange = Ws.get_Range(Ws.Cells[filaInicio, 3 * tColumnas + 3], Ws.Cells[filaFinal, 4 * tColumnas + 2]);
            vRange.Borders[ex.XlBordersIndex.xlEdgeLeft].Weight = ex.XlBorderWeight.xlMedium;
            vRange.Borders[ex.XlBordersIndex.xlInsideVertical].Weight = ex.XlBorderWeight.xlThin;
            vRange.Borders[ex.XlBordersIndex.xlEdgeRight].Weight = ex.XlBorderWeight.xlMedium;
            vRange.NumberFormatLocal = "#.##0,00%_);-#.##0,00%;\"-\"";
        }
    }
}
