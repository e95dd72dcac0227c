/*
 * Builds an Excel workbook of accumulated yearly production per broker and line, over the years
 * from a start year to a cut-off date. Generar fetches one table through the injected
 * Traer_Filtrado handler and hands it to the sheet builder. The sheet builder filters the table
 * into four blocks: GENERALES and VIDA groups, each split into sucursal 1 and 2, on two sheets.
 * The worksheet overload writes each block and returns the row of its grand total, and the next
 * block starts three rows below that row. Excel is started through COM interop and left open and
 * visible for the user, and the workbook is not saved.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Runtime.InteropServices;
using Microsoft.Office.Interop.Excel;
using System.Drawing;
using System.Reflection;
using DataTable = System.Data.DataTable;

namespace MdlPolizasReportes.Consultas.Produccion.Anual
{
    public class AcumuladaPorSucursalRamoBrokerSiniestro
    {
        /// <summary>
        /// Excel instance and workbook of the latest export; they are replaced on every call and
        /// stay open after the method returns.
        /// </summary>
        private Application objApp;
        private _Workbook objBook;

        /// <summary>
        /// Makes the given handler the only subscriber of Traer_Filtrado. Generar invokes the event
        /// directly, so a null handler makes Generar throw NullReferenceException.
        /// </summary>
        public AcumuladaPorSucursalRamoBrokerSiniestro(Common.Traer_FiltradoHandler Traer_Filtrado)
        {
            this.Traer_Filtrado = Traer_Filtrado;
        }

        #region TRAER_FILTRADO
        public event Common.Traer_FiltradoHandler Traer_Filtrado;
        #endregion

        public void Generar(int desde, DateTime corte)
        {
            // Runs the named query with the fixed "POR" argument, the first year and the cut-off
            // date; only the first returned table is used.
            DataSet ds = Traer_Filtrado("SOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER_SIN_EJE", "POR", desde, corte);
            DataTable dt = ds.Tables[0];
            ds.Tables.Remove(dt);
            ExportarSOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER_SIN_EJE(desde, corte, dt);
        }

        /// <summary>
        /// Writes the GENERALES block to the first sheet and the VIDA block to the second, each
        /// with sucursal 1 above sucursal 2. Any failure is rethrown with the original exception
        /// kept as InnerException.
        /// </summary>
        private void ExportarSOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER_SIN_EJE(int desde, DateTime corte, DataTable dt)
        {
            try
            {
                #region Creando excel
                objApp = new ApplicationClass();
                Workbooks wbs = objApp.Workbooks;
                objBook = wbs.Add(Missing.Value);
                Sheets sheets = objBook.Worksheets;
                #region Hoja 1 - Generales
                Worksheet ws1 = (Worksheet)sheets.get_Item(1);
                // Sheet name carries the year span, e.g. desde 2019 and corte in 2023 give "Prod.
                // Gen. 2019 - 2023".
                ws1.Name = "Prod. Gen. " + desde.ToString() + " - " + corte.Year.ToString();
                ws1.Rows.Font.Size = 10;
                ws1.Rows.Font.Name = "Arial";
                // The RowFilter narrows the shared DefaultView, and ToTable copies the matching
                // rows in table order, so each block gets its own table. The filter is overwritten
                // before every block.
                dt.DefaultView.RowFilter = "grupo='GENERALES' AND sucursal=1";
                // The overload returns the grand-total row of the block. Adding 3 leaves two empty
                // rows before the next block; e.g. a total at row 18 puts the next block at row
                // 21.
                int rowFinal = 3 + ExportarSOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER_SIN_EJE(ws1, 1, desde, corte, dt.DefaultView.ToTable());
                dt.DefaultView.RowFilter = "grupo='GENERALES' AND sucursal=2";
                ExportarSOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER_SIN_EJE(ws1, rowFinal, desde, corte, dt.DefaultView.ToTable());
                #endregion
                #region Hoja 2 - Vida
                // A new workbook may hold only one sheet, so a second sheet is added after the
                // first when missing; otherwise the existing second sheet is reused.
                Worksheet ws2 = (Worksheet)(sheets.Count < 2 ? sheets.Add(After: ws1) : sheets.get_Item(2));
                // Excel becomes visible here, before the VIDA sheet is filled.
                objApp.Visible = true;
                ws2.Name = "Prod. Vida. " + desde.ToString() + " - " + corte.Year.ToString();
                ws2.Rows.Font.Size = 10;
                ws2.Rows.Font.Name = "Arial";
                dt.DefaultView.RowFilter = "grupo='VIDA' AND sucursal=1";
                rowFinal = 3 + ExportarSOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER_SIN_EJE(ws2, 1, desde, corte, dt.DefaultView.ToTable());
                dt.DefaultView.RowFilter = "grupo='VIDA' AND sucursal=2";
                ExportarSOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER_SIN_EJE(ws2, rowFinal, desde, corte, dt.DefaultView.ToTable());
                #endregion
                #endregion
            }
            catch (Exception ex)
            {
                // The text labelled "Line" holds ex.Source, which is the name of the object or
                // application that raised the error, not a line number.
                string sError = "Error: ";
                sError += ex.Message;
                sError += " Line: ";
                sError += ex.Source;
                throw new Exception(sError, ex);
            }
            finally
            {
                // Runs on success and on failure. It shows Excel and gives control to the user, so
                // the partly or fully built workbook stays open.
                if (objApp != null)
                {
                    objApp.Visible = true;
                    objApp.UserControl = true;
                }
            }
        }

        /// <summary>
        /// Writes one block starting at initialRow and returns the row of its grand total. Columns:
        /// 1 and 2 hold labels. From column 3, four groups of tY year columns follow: net premium,
        /// share of total, paid claims and loss ratio. One narrow spacer column sits between the
        /// second and third groups. Rows must arrive grouped by razonSocial and then by ramo,
        /// because the row layout and the total-row position both depend on it.
        /// </summary>
        private int ExportarSOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER_SIN_EJE(Worksheet Ws, int initialRow, int desde, DateTime corte, DataTable dt)
        {
            #region Variables
            Range rng;
            int iniY = desde;
            int finY = corte.Year;
            // Inclusive year count, e.g. desde 2019 and corte in 2023 give tY = 5. Premium is then
            // columns 3–7, share 8–12, spacer 13, claims 14–18 and loss ratio 19–23 (the last
            // column is 4 * tY + 3).
            int tY = finY - iniY + 1;
            int iniR = initialRow;
            // The block's branch is taken from the largest sucursal value in the filtered rows.
            // When the result converts to 0 the city reads "SIN DATOS", 1 gives "GUAYAQUIL" and
            // any other value gives "QUITO".
            int sucursal = Convert.ToInt32(Common.Common.DBNullToNull(dt.Compute("max(sucursal)", "")));
            string ciudad = sucursal == 0 ? "SIN DATOS" : sucursal == 1 ? "GUAYAQUIL" : "QUITO";
            #endregion
            #region Establecer tamaño columnas
            ((Range)Ws.Cells[iniR, 1]).ColumnWidth = 2;
            ((Range)Ws.Cells[iniR, 2]).ColumnWidth = 54.85;
            ((Range)Ws.Cells[iniR, 3 + 2 * tY]).ColumnWidth = 1.14;
            // ColumnWidth applies to the whole column, so every block on a sheet sets the same
            // widths again.
            for (int i = 0; i < tY; i++)
            {
                ((Range)Ws.Cells[iniR, 3 + i]).ColumnWidth = 17;
                ((Range)Ws.Cells[iniR, 3 + tY + i]).ColumnWidth = 11;
                ((Range)Ws.Cells[iniR, 4 + 2 * tY + i]).ColumnWidth = 17;
                ((Range)Ws.Cells[iniR, 4 + 3 * tY + i]).ColumnWidth = 11;
            }
            #endregion
            #region Cabeceras de la hoja
            // Paints the four title rows navy with white text across the full block width.
            rng = Ws.get_Range(Ws.Cells[iniR, 1], Ws.Cells[iniR + 3, 4 * tY + 3]);
            rng.Font.Color = OColor(255, 255, 255);
            rng.Interior.Color = OColor(0, 0, 128);
            //Establecer título
            Ws.Cells[iniR, 1] = "PRODUCCION Acumulada " + iniY.ToString() + " - " + finY.ToString();
            Ws.Cells[iniR + 1, 1] = "INTERMEDIARIOS DE  SEGUROS - " + ciudad;
            Ws.Cells[iniR + 2, 1] = "CORTE " + corte.ToShortDateString();
            rng = Ws.get_Range(Ws.Cells[iniR, 1], Ws.Cells[iniR + 1, 1]);
            rng.Font.Name = "Arial Black";
            rng.Font.Size = 18;
            // The two increments move to the second and third title rows to restyle them. The
            // following += 4 places the column headers six rows below initialRow.
            iniR++;
            rng = Ws.get_Range(Ws.Cells[iniR, 1], Ws.Cells[iniR, 1]);
            rng.Font.Size = 11;
            iniR++;
            rng = Ws.get_Range(Ws.Cells[iniR, 1], Ws.Cells[iniR, 1]);
            rng.Font.Name = "Arial";
            rng.Font.Bold = true;
            rng.Font.Size = 10;
            iniR += 4;
            //Establecer Cabecera
            ((Range)Ws.Cells[iniR, 3]).Value2 = "Prima Neta";
            ((Range)Ws.Cells[iniR, 3 + tY]).Value2 = "Participación";
            ((Range)Ws.Cells[iniR, 4 + 2 * tY]).Value2 = "Siniestros Pagados";
            ((Range)Ws.Cells[iniR, 4 + 3 * tY]).Value2 = "Siniestralidad Anual";
            rng = Ws.get_Range(Ws.Cells[iniR, 3], Ws.Cells[iniR, 4 * tY + 3]);
            rng.Font.Name = "Arial";
            rng.Font.Size = 10;
            rng.Font.Bold = true;
            rng.Font.Color = OColor(255, 255, 255);
            rng.Interior.Color = OColor(0, 0, 128);
            // Each of the four group titles is merged across its tY year columns and centered; the
            // spacer column stays outside every merge.
            rng = Ws.get_Range(Ws.Cells[iniR, 3], Ws.Cells[iniR, tY + 2]);
            rng.Merge();
            rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rng = Ws.get_Range(Ws.Cells[iniR, tY + 3], Ws.Cells[iniR, 2 * tY + 2]);
            rng.Merge();
            rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rng = Ws.get_Range(Ws.Cells[iniR, 2 * tY + 4], Ws.Cells[iniR, 3 * tY + 3]);
            rng.Merge();
            rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            rng = Ws.get_Range(Ws.Cells[iniR, 3 * tY + 4], Ws.Cells[iniR, 4 * tY + 3]);
            rng.Merge();
            rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            //Establecer Años
            rng = Ws.get_Range(Ws.Cells[iniR, 1], Ws.Cells[iniR + 1, 4 * tY + 3]);
            // Medium borders frame the two header rows: the group-title row with "Broker" and the
            // year row with "Ramos".
            rng.Borders.Weight = XlBorderWeight.xlMedium;
            rng = (Range)Ws.Cells[iniR, 1];
            rng.Value2 = "Broker";
            rng.Font.Bold = true;
            rng = Ws.get_Range(Ws.Cells[iniR, 1], Ws.Cells[iniR, 2]);
            rng.Merge();
            rng.Font.Color = OColor(255, 255, 255);
            rng.Interior.Color = OColor(0, 0, 128);
            iniR++;
            rng = (Range)Ws.Cells[iniR, 2];
            rng.Value2 = "Ramos";
            rng.Font.Bold = true;
            rng.Font.Color = OColor(255, 255, 255);
            rng.Interior.Color = OColor(0, 0, 128);
            for (int i = 0; i < tY; i++)
            {
                // Each group repeats the same year numbers, from iniY to finY, in its own columns.
                Ws.Cells[iniR, 3 + i] = iniY + i;
                Ws.Cells[iniR, 3 + tY + i] = iniY + i;
                Ws.Cells[iniR, 4 + 2 * tY + i] = iniY + i;
                Ws.Cells[iniR, 4 + 3 * tY + i] = iniY + i;
            }
            rng = Ws.get_Range(Ws.Cells[iniR, 3], Ws.Cells[iniR, tY + 2]);
            rng.Borders[XlBordersIndex.xlInsideVertical].Weight = XlBorderWeight.xlThin;
            rng = Ws.get_Range(Ws.Cells[iniR, tY + 3], Ws.Cells[iniR, 2 * tY + 2]);
            rng.Borders[XlBordersIndex.xlInsideVertical].Weight = XlBorderWeight.xlThin;
            rng = Ws.get_Range(Ws.Cells[iniR, 2 * tY + 4], Ws.Cells[iniR, 3 * tY + 3]);
            rng.Borders[XlBordersIndex.xlInsideVertical].Weight = XlBorderWeight.xlThin;
            rng = Ws.get_Range(Ws.Cells[iniR, 3 * tY + 4], Ws.Cells[iniR, 4 * tY + 3]);
            rng.Borders[XlBordersIndex.xlInsideVertical].Weight = XlBorderWeight.xlThin;
            rng = Ws.get_Range(Ws.Cells[iniR, 3], Ws.Cells[iniR, 4 * tY + 3]);
            rng.Font.Name = "Arial";
            rng.Font.Size = 11;
            rng.Font.Bold = true;
            rng.Font.Color = OColor(0, 0, 128);
            rng.HorizontalAlignment = Microsoft.Office.Interop.Excel.Constants.xlCenter;
            // The first data row is initialRow + 8.
            iniR++;
            #endregion
            #region Procesamiento
            int ri = iniR;
            int ri_aux = 0;
            string rs_aux = string.Empty, rm_aux = string.Empty;
            var tots = new List<string>();
            DataView dvCompany = new DataView(dt);
            // Distinct broker names and distinct broker/line pairs give the block's body height.
            DataTable dtRs = dvCompany.ToTable(true, "razonSocial");
            DataTable dtRsRm = dvCompany.ToTable(true, "razonSocial", "ramo");
            // Each broker uses a name row, one row per line, a subtotal row and a blank row. The
            // total row is therefore iniR + 3 * brokers + pairs. Example: iniR 9, broker A with 2
            // lines and broker B with 1 give 9 + 6 + 3 = 18. The share formulas point at that row
            // before it is written.
            int ctRowBody = 3 * dtRs.Rows.Count + dtRsRm.Rows.Count;
            // A new broker or line is detected only by comparing each row with the previous one.
            // Rows of the same broker or line must therefore be consecutive, or extra groups are
            // printed and the predicted total row no longer matches.
            foreach (DataRow row in dt.Rows)
	        {
                string rs = Convert.ToString(row["razonSocial"]);
                // An empty or DBNull name becomes " SIN NOMBRE", and the rows that follow are
                // grouped under that label.
                if (rs == string.Empty) rs = " SIN NOMBRE";
                if (rs != rs_aux)
                {
                    #region Subtotales Compañia e Imprimiento de datos
                    // Closing the previous broker: its subtotal goes on the row after its last
                    // line. The first broker has no predecessor, so it skips this step.
                    if (rs_aux != string.Empty)
                    {
                        ri++;
                        rng = Ws.get_Range(Ws.Cells[ri, 2], Ws.Cells[ri, 4 * tY + 3]);
                        rng.Interior.Color = OColor(242, 242, 242);
                        rng.Font.Bold = true;
                        ((Range)Ws.Cells[ri, 2]).Value2 = "SubTotal";
                        // The SUMA and SI formulas are written through the Local properties with
                        // "F" row markers and ";" separators. They therefore depend on a
                        // Spanish-language Excel. Premium, share and claims sum from ri_aux (first
                        // line row) to ri - 1. The loss ratio is |claims / premium|, or 0 when
                        // premium is 0.
                        for (int i = 0; i < tY; i++)
                        {
                            string cellR = ((Range)Ws.Cells[ri, 3 + i]).get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                            string cellR3 = ((Range)Ws.Cells[ri, 4 + 2 * tY + i]).get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                            ((Range)Ws.Cells[ri, 3 + i]).FormulaR1C1Local = "=SUMA(F" + ri_aux.ToString() + "C" + (3 + i).ToString() + ":F" + (ri - 1).ToString() + "C" + (3 + i).ToString() + ")";
                            ((Range)Ws.Cells[ri, 3 + tY + i]).FormulaR1C1Local = "=SUMA(F" + ri_aux.ToString() + "C" + (3 + tY + i).ToString() + ":F" + (ri - 1).ToString() + "C" + (3 + tY + i).ToString() + ")";
                            ((Range)Ws.Cells[ri, 4 + 2 * tY + i]).FormulaR1C1Local = "=SUMA(F" + ri_aux.ToString() + "C" + (4 + 2 * tY + i).ToString() + ":F" + (ri - 1).ToString() + "C" + (4 + 2 * tY + i).ToString() + ")";
                            ((Range)Ws.Cells[ri, 4 + 3 * tY + i]).FormulaLocal = "=SI(" + cellR + "=0;0;ABS(" + cellR3 + "/" + cellR + "))";
                        }
                        // Each subtotal row number is kept so the grand total can add the
                        // subtotals instead of every line row.
                        tots.Add(ri.ToString());
                        // The two increments skip a blank row and land on the next broker's name
                        // row.
                        ri++;
                        ri++;
                    }
                    #endregion
                    rs_aux = rs;
                    rng = Ws.get_Range(Ws.Cells[ri, 1], Ws.Cells[ri, 2]);
                    rng.Merge();
                    rng.Value2 = rs;
                    ri++;
                    // ri_aux marks the broker's first line row, which is the start of its subtotal
                    // range. rm_aux is reset so the first line of the new broker starts on this
                    // row without an extra increment.
                    ri_aux = ri;
                    rm_aux = string.Empty;
                }
                string rm = Convert.ToString(row["ramo"]);
                if(rm_aux!= rm)
                {
                    // Later lines of the same broker move down one row; the first line reuses the
                    // row prepared above.
                    if (rm_aux != string.Empty) ri++;
                    rm_aux = rm;
                    ((Range)Ws.Cells[ri, 2]).Value2 = rm;
                    // Every year cell of a new line starts at zero, so years with no data still
                    // hold a number. The number formats show a zero as "-".
                    for (int i = 0; i < tY; i++)
                    {
                        ((Range)Ws.Cells[ri, 3 + i]).Value2 = 0.00m;
                        ((Range)Ws.Cells[ri, 3 + tY + i]).Value2 = 0.00m;
                        ((Range)Ws.Cells[ri, 4 + 2 * tY + i]).Value2 = 0.00m;
                        ((Range)Ws.Cells[ri, 4 + 3 * tY + i]).Value2 = 0.00m;
                    }
                }
                // Year offset from desde picks the column within each group. For example, year
                // 2021 with desde 2019 gives offset 2, premium in column 5 and claims in column 4
                // + 2 * tY + 2.
                int iC = Convert.ToInt32(row["año"]) - iniY;
                int celC = 3 + iC;
                // Premium and claims are stored as values. The share is this row's premium over
                // the block total row in the same column (0 when that total is 0). The loss ratio
                // is |claims / premium| for the row (0 when premium is 0).
                int celCSin = 4 + 2 * tY + iC;
                ((Range)Ws.Cells[ri, celC]).Value2 = Convert.ToDecimal(Common.Common.DBNullToNull(row["prima_neta"]));
                ((Range)Ws.Cells[ri, 3 + tY + iC]).FormulaR1C1Local = "=SI(F" + (ctRowBody + iniR).ToString() + "C" + celC.ToString() + "=0;0;F" + ri.ToString() + "C" + celC.ToString() + "/F" + (ctRowBody + iniR).ToString() + "C" + celC.ToString() + ")";
                ((Range)Ws.Cells[ri, celCSin]).Value2 = Convert.ToDecimal(Common.Common.DBNullToNull(row["Siniestros Pagados"]));
                ((Range)Ws.Cells[ri, 4 + 3 * tY + iC]).FormulaR1C1Local = "=SI(F" + ri.ToString() + "C" + celC.ToString() + "=0;0;ABS(F" + ri.ToString() + "C" + celCSin.ToString() + "/F" + ri.ToString() + "C" + celC.ToString() + "))";
	        }
            // Closes the last broker, which the loop never reaches because no following name
            // triggers it.
            if (rs_aux != string.Empty)
            {
                ri++;
                rng = Ws.get_Range(Ws.Cells[ri, 2], Ws.Cells[ri, 4 * tY + 3]);
                rng.Interior.Color = OColor(242, 242, 242);
                rng.Font.Bold = true;
                ((Range)Ws.Cells[ri, 2]).Value2 = "SubTotal";
                for (int i = 0; i < tY; i++)
                {
                    string cellR = ((Range)Ws.Cells[ri, 3 + i]).get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                    string cellR3 = ((Range)Ws.Cells[ri, 4 + 2 * tY + i]).get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                    ((Range)Ws.Cells[ri, 3 + i]).FormulaR1C1Local = "=SUMA(F" + ri_aux.ToString() + "C" + (3 + i).ToString() + ":F" + (ri - 1).ToString() + "C" + (3 + i).ToString() + ")";
                    ((Range)Ws.Cells[ri, 3 + tY + i]).FormulaR1C1Local = "=SUMA(F" + ri_aux.ToString() + "C" + (3 + tY + i).ToString() + ":F" + (ri - 1).ToString() + "C" + (3 + tY + i).ToString() + ")";
                    ((Range)Ws.Cells[ri, 4 + 2 * tY + i]).FormulaR1C1Local = "=SUMA(F" + ri_aux.ToString() + "C" + (4 + 2 * tY + i).ToString() + ":F" + (ri - 1).ToString() + "C" + (4 + 2 * tY + i).ToString() + ")";
                    ((Range)Ws.Cells[ri, 4 + 3 * tY + i]).FormulaLocal = "=SI(" + cellR + "=0;0;ABS(" + cellR3 + "/" + cellR + "))";
                }
                tots.Add(ri.ToString());
            }
            // Skips one blank row to reach the grand-total row, which equals the row predicted by
            // ctRowBody + iniR.
            ri += 2;
            var totsSub = tots.ToArray();
            // The grand total adds the saved subtotal rows. For subtotals at rows 12 and 16,
            // column 3 gets "=F12C3+F16C3". The loss ratio is recomputed from the summed premium
            // and claims.
            for (int i = 0; i < tY; i++)
            {
                string cellR = ((Range)Ws.Cells[ri, 3 + i]).get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                string cellR3 = ((Range)Ws.Cells[ri, 4 + 2 * tY + i]).get_Address(Type.Missing, Type.Missing, Microsoft.Office.Interop.Excel.XlReferenceStyle.xlA1, Type.Missing, Type.Missing);
                ((Range)Ws.Cells[ri, 3 + i]).FormulaR1C1Local = "=F" + string.Join("C" + (3 + i).ToString() + "+F", totsSub) + "C" + (3 + i).ToString();
                ((Range)Ws.Cells[ri, 3 + tY + i]).FormulaR1C1Local = "=F" + string.Join("C" + (3 + tY + i).ToString() + "+F", totsSub) + "C" + (3 + tY + i).ToString();
                ((Range)Ws.Cells[ri, 4 + 2 * tY + i]).FormulaR1C1Local = "=F" + string.Join("C" + (4 + 2 * tY + i).ToString() + "+F", totsSub) + "C" + (4 + 2 * tY + i).ToString();
                ((Range)Ws.Cells[ri, 4 + 3 * tY + i]).FormulaLocal = "=SI(" + cellR + "=0;0;ABS(" + cellR3 + "/" + cellR + "))";
            }
	        // Borders and number formats cover the span from the first data row to the total row.
	        // The total row is then restyled navy on top.
	        FormatoDeCeldas(Ws, iniR, ri, tY);
            rng = Ws.get_Range(Ws.Cells[ri, 1], Ws.Cells[ri, 4 * tY + 3]);
            rng.Borders[XlBordersIndex.xlEdgeTop].Weight = XlBorderWeight.xlMedium;
            rng.Borders[XlBordersIndex.xlEdgeBottom].Weight = XlBorderWeight.xlMedium;
            rng.Font.Color = OColor(255, 255, 255);
            rng.Interior.Color = OColor(0, 0, 128);
            rng.Font.Name = "Arial";
            rng.Font.Bold = true;
            rng.Font.Size = 10;
            ((Range)Ws.Cells[ri, 1]).Value2 = "Total Producción Broker";
            #endregion

            // The caller places the next block three rows below this value.
            return ri;
        }

        /// <summary>
        /// Returns the OLE color integer that Excel's Color properties take, with red in the low
        /// byte; e.g. (0, 0, 128) becomes 128 &lt;&lt; 16 = 8388608.
        /// </summary>
        public int OColor(int r, int g, int b)
        {
            return ColorTranslator.ToOle(Color.FromArgb(r, g, b));
        }

        private void FormatoDeCeldas(Worksheet Ws, int filaInicio, int filaFinal, int tColumnas)
        {
            // The left border spans the label columns over the whole body, while the right border
            // is set only on the first row's label cell.
            Range rng = Ws.get_Range(Ws.Cells[filaInicio, 2], Ws.Cells[filaFinal, 1]);
            rng.Borders[XlBordersIndex.xlEdgeLeft].Weight = XlBorderWeight.xlMedium;
            rng = Ws.get_Range(Ws.Cells[filaInicio, 2], Ws.Cells[filaInicio, 2]);
            rng.Borders[XlBordersIndex.xlEdgeRight].Weight = XlBorderWeight.xlMedium;

            // Each of the four groups gets medium outer borders and thin borders between its year
            // columns. The spacer column, tColumnas * 2 + 3, is left out.
            rng = Ws.get_Range(Ws.Cells[filaInicio, 3], Ws.Cells[filaFinal, tColumnas + 2]);
            rng.Borders[XlBordersIndex.xlEdgeLeft].Weight = XlBorderWeight.xlMedium;
            rng.Borders[XlBordersIndex.xlInsideVertical].Weight = XlBorderWeight.xlThin;
            rng.Borders[XlBordersIndex.xlEdgeRight].Weight = XlBorderWeight.xlMedium;
            // Local format with "." for thousands and "," for decimals. The third section shows
            // "-" for zero, and "_)" pads positives to line up with negatives.
            rng.NumberFormatLocal = "#.##0,00_);-#.##0,00;\"-\"";
            rng = Ws.get_Range(Ws.Cells[filaInicio, tColumnas + 3], Ws.Cells[filaFinal, 2 * tColumnas + 2]);
            rng.Borders[XlBordersIndex.xlEdgeLeft].Weight = XlBorderWeight.xlMedium;
            rng.Borders[XlBordersIndex.xlInsideVertical].Weight = XlBorderWeight.xlThin;
            rng.Borders[XlBordersIndex.xlEdgeRight].Weight = XlBorderWeight.xlMedium;
            // The share and loss-ratio groups use the same layout as a percentage.
            rng.NumberFormatLocal = "#.##0,00%_);-#.##0,00%;\"-\"";
            rng = Ws.get_Range(Ws.Cells[filaInicio, 2 * tColumnas + 4], Ws.Cells[filaFinal, 3 * tColumnas + 3]);
            rng.Borders[XlBordersIndex.xlEdgeLeft].Weight = XlBorderWeight.xlMedium;
            rng.Borders[XlBordersIndex.xlInsideVertical].Weight = XlBorderWeight.xlThin;
            rng.Borders[XlBordersIndex.xlEdgeRight].Weight = XlBorderWeight.xlMedium;
            rng.NumberFormatLocal = "#.##0,00_);-#.##0,00;\"-\"";
            rng = Ws.get_Range(Ws.Cells[filaInicio, 3 * tColumnas + 4], Ws.Cells[filaFinal, 4 * tColumnas + 3]);
            rng.Borders[XlBordersIndex.xlEdgeLeft].Weight = XlBorderWeight.xlMedium;
            rng.Borders[XlBordersIndex.xlInsideVertical].Weight = XlBorderWeight.xlThin;
            rng.Borders[XlBordersIndex.xlEdgeRight].Weight = XlBorderWeight.xlMedium;
            rng.NumberFormatLocal = "#.##0,00%_);-#.##0,00%;\"-\"";

        }
    }
}
