/*
 * Builds an Excel report of accumulated production and paid claims per broker and ramo, using
 * Office interop. Generar gets one DataTable through the injected Traer_Filtrado handler and
 * passes it to the private export. The export opens a new Excel instance and fills two sheets: one
 * for grupo GENERALES rows and one for VIDA rows. Each sheet holds two stacked blocks, sucursal 1
 * and then sucursal 2. The block writer lays out the data with one column per year from anio to
 * the cut-off year, and returns its last row so the next block can start below it.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Data;
using Excel = Microsoft.Office.Interop.Excel;
using System.Data.SqlClient;
using System.Drawing;
using System.Configuration.Assemblies;
using System.Reflection;
using Common;

namespace MdlPolizasReportes.Consultas.Produccion.Anual
{
    /// <summary>
    /// Each export overwrites the objApp and objBook fields, so they refer to the Excel instance of
    /// the latest call.
    /// </summary>
    public class AcumuladaPorSucursalRamoBroker
    {

        /// <summary>
        /// Excel instance created by the export. The finally block in the export leaves it visible
        /// and under user control.
        /// </summary>
        private Microsoft.Office.Interop.Excel.Application objApp;
        private Microsoft.Office.Interop.Excel._Workbook objBook;

        /// <summary>
        /// Stores the handler in the event field. If the handler is null, the later invocation in
        /// Generar throws NullReferenceException.
        /// </summary>
        public AcumuladaPorSucursalRamoBroker(Common.Traer_FiltradoHandler Traer_Filtrado)
        {
            this.Traer_Filtrado = Traer_Filtrado;
        }

        public event Traer_FiltradoHandler Traer_Filtrado;


        /// <summary>
        /// Entry point. anio is the first year column, and corte.Year is the last one.
        /// </summary>
        public void Generar(int anio, DateTime desde, DateTime corte)
        {
            // Invokes the handler with the report name and the parameters "POR", year, start date
            // and cut-off date. Only the first returned table is used.
            DataSet ds = Traer_Filtrado("SOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER_LISTADO_V2", new object[] { "POR", anio, desde, corte });

            DataTable dt = ds.Tables[0];
            // Detaches the table from its DataSet before the export filters it.
            ds.Tables.Remove(dt);
            ExportarSOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER(anio, desde, corte, dt);
        }

        /// <summary>
        /// Fills two worksheets from the same table by changing its DefaultView.RowFilter before
        /// each block. Any failure is rethrown wrapped in a new exception.
        /// </summary>
        private void ExportarSOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER(int anio, DateTime desde, DateTime corte, DataTable dt)
        {
            try
            {
                objApp = new Microsoft.Office.Interop.Excel.Application();

                Excel.Workbooks oBooks; 
                Excel.Sheets oSheets; 
                Excel.Worksheet oSheet; 

                oBooks =objApp.Workbooks;
                objBook = oBooks.Add(System.Reflection.Missing.Value);
                oSheets = objBook.Worksheets;
                oSheet = (Excel.Worksheet)oSheets.get_Item(1);
                // The year in the sheet name keeps the names distinct between reports for
                // different years.
                oSheet.Name = "Prod. Gen. " + anio.ToString();
                oSheet.Rows.Font.Size = 10;
                oSheet.Rows.Font.Name = "Arial";

                // ToTable copies only the filtered rows, in view order, into a standalone table
                // for the block writer.
                dt.DefaultView.RowFilter = "grupo='GENERALES' AND sucursal=1";
                int rg = ExportarSOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER(oSheet, 1, anio, desde, corte, dt.DefaultView.ToTable());

                dt.DefaultView.RowFilter = "grupo='GENERALES' AND sucursal=2";
                // The first block returns its grand-total row, so rg+3 leaves two empty rows
                // before the second block.
                ExportarSOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER(oSheet, rg+3, anio, desde, corte, dt.DefaultView.ToTable());

                // Reuses the workbook's second sheet if it exists; otherwise it adds a sheet after
                // the first one.
                oSheet = (Excel.Worksheet)(oSheets.Count < 2 ? oSheets.Add(After: oSheet) : oSheets.get_Item(2));
                // Excel becomes visible here, so the user sees the VIDA sheet being filled.
                objApp.Visible = true;
                oSheet.Name = "Prod. Vida. " + anio.ToString();
                oSheet.Rows.Font.Size = 10;
                oSheet.Rows.Font.Name = "Arial";

                dt.DefaultView.RowFilter = "grupo='VIDA' AND sucursal=1";
                int rv = ExportarSOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER(oSheet, 1, anio, desde, corte, dt.DefaultView.ToTable());

                dt.DefaultView.RowFilter = "grupo='VIDA' AND sucursal=2";
                ExportarSOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER(oSheet, rv + 3, anio, desde, corte, dt.DefaultView.ToTable());
            }
            catch (Exception ex)
            {
                // The message joins the original message and ex.Source. The original exception is
                // kept as the inner exception.
                String errorMessage;
                errorMessage = "Error: ";
                errorMessage = String.Concat(errorMessage, ex.Message);
                errorMessage = String.Concat(errorMessage, " Line: ");
                errorMessage = String.Concat(errorMessage, ex.Source);
                throw new Exception(errorMessage, ex);
            }
            finally
            {
                // Runs on both success and failure. With UserControl set, Excel stays open for the
                // user after the export ends.
                if (objApp != null)
                {
                    objApp.Visible = true;
                    objApp.UserControl = true;
                }
            }
        }

        /// <summary>
        /// Writes one block starting at initialRow and returns the row of its grand total. Column
        /// layout with T year columns: column 1 is narrow, column 2 holds the ramo names, columns
        /// 3..T+2 hold Prima Neta, columns T+3..2T+2 hold Participación, column 2T+3 is a spacer,
        /// columns 2T+4..3T+3 hold Siniestros Pagados, and columns 3T+4..4T+3 hold Siniestralidad
        /// Anual.
        /// </summary>
        private int ExportarSOL_SEG_PROD_ACU_ANUAL_X_SUC_RAMO_BROKER(Microsoft.Office.Interop.Excel.Worksheet Ws, int initialRow, int anio, DateTime desde, DateTime corte, DataTable dt)
        {
            int anioDesde = anio;
            int anioHasta = corte.Year;
            // Example: with anio 2022 and corte in 2024, T is 3, so the last column is 4*3+3 = 15
            // and the spacer is column 9.
            int totalColumnas = anioHasta - anioDesde + 1;
            Excel.Range r;

            int row = initialRow;

            // Reads the branch from the filtered rows. The label is SIN DATOS for 0, GUAYAQUIL for
            // 1, and QUITO for any other value.
            int sucursal = Convert.ToInt32(Common.Common.DBNullToNull(dt.Compute("max(sucursal)", "")));
            string sufijo_sucursal = sucursal == 0 ? "SIN DATOS" : sucursal == 1 ? "GUAYAQUIL" : "QUITO";

            // Column widths are set through cells on the first row, but they apply to the whole
            // column on the sheet.
            Ws.Cells[row, 1].ColumnWidth = 2;
            Ws.Cells[row, 2].ColumnWidth = 54.85;
            Ws.Cells[row, 3 + 2 * totalColumnas].ColumnWidth = 1.14;
            for (int i = 0; i < totalColumnas; i++)
            {
                Ws.Cells[row, 3 + i].ColumnWidth = 17;
                Ws.Cells[row, 3 + totalColumnas + i].ColumnWidth = 11;

                Ws.Cells[row, 4 + 2 * totalColumnas + i].ColumnWidth = 17;
                Ws.Cells[row, 4 + 3 * totalColumnas + i].ColumnWidth = 11;
            }

            // The four title rows get white text on navy across the full block width.
            r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row + 3, 4 * totalColumnas + 3]);
            r.Font.Color = OColor(255, 255, 255);
            r.Interior.Color = OColor(0, 0, 128);

            Ws.Cells[row, 1] = "PRODUCCION Acumulada " + anio.ToString();
            Ws.Cells[row + 1, 1] = "INTERMEDIARIOS DE  SEGUROS - " + sufijo_sucursal;
            Ws.Cells[row + 2, 1] = "DESDE " + desde.ToShortDateString() + "  HASTA " + corte.ToShortDateString();

            // The title and branch lines first get Arial Black 18. The next step then shrinks the
            // branch line to size 11.
            r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row + 1, 1]);
            r.Font.Name = "Arial Black";
            r.Font.Size = 18;
            row++;

            r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row, 1]);
            r.Font.Size = 11;
            row++;

            r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row, 1]);
            r.Font.Name = "Arial";
            r.Font.Bold = true;
            r.Font.Size = 10;
            // Skips to initialRow+6, leaving the title area above the column headers.
            row += 4;

            // Each group label goes into the first column of its group and is merged across the
            // group's year columns below.
            Ws.Cells[row, 3] = "Prima Neta";
            Ws.Cells[row, 3 + totalColumnas] = "Participación";

            Ws.Cells[row, 4 + 2 * totalColumnas] = "Siniestros Pagados";
            Ws.Cells[row, 4 + 3 * totalColumnas] = "Siniestralidad Anual";

            r = Ws.get_Range(Ws.Cells[row, 3], Ws.Cells[row, 4 * totalColumnas + 3]);
            r.Font.Name = "Arial";
            r.Font.Size = 10;
            r.Font.Bold = true;
            r.Font.Color = OColor(255, 255, 255);
            r.Interior.Color = OColor(0, 0, 128);

            r = Ws.get_Range(Ws.Cells[row, 3], Ws.Cells[row, totalColumnas + 2]);
            r.Merge();
            r.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            r = Ws.get_Range(Ws.Cells[row, totalColumnas + 3], Ws.Cells[row, 2 * totalColumnas + 2]);
            r.Merge();
            r.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            r = Ws.get_Range(Ws.Cells[row, 2 * totalColumnas + 4], Ws.Cells[row, 3 * totalColumnas + 3]);
            r.Merge();
            r.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            r = Ws.get_Range(Ws.Cells[row, 3 * totalColumnas + 4], Ws.Cells[row, 4 * totalColumnas + 3]);
            r.Merge();
            r.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;

            // Medium borders surround the two header rows: the group labels and the years.
            r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row + 1, 4 * totalColumnas + 3]);
            r.Borders.Weight = Excel.XlBorderWeight.xlMedium;

            // "Broker" occupies the header cell merged over columns 1 and 2.
            r = (Excel.Range)Ws.Cells[row, 1];
            r.Value2 = "Broker";
            r.Font.Bold = true;

            r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row, 2]);
            r.Merge(Type.Missing);
            r.Font.Color = OColor(255, 255, 255);
            r.Interior.Color = OColor(0, 0, 128);
            row++;

            r = (Excel.Range)Ws.Cells[row, 2];
            r.Value2 = "Ramos";
            r.Font.Bold = true;
            r.Font.Color = OColor(255, 255, 255);
            r.Interior.Color = OColor(0, 0, 128);

            // Each of the four groups repeats the same year sequence. For example, 2022 to 2024
            // gives 2022, 2023, 2024 in every group.
            for (int i = 0; i < totalColumnas; i++)
            {
                Ws.Cells[row, 3 + i] = anioDesde + i;
                Ws.Cells[row, 3 + totalColumnas + i] = anioDesde + i;

                Ws.Cells[row, 4 + 2 * totalColumnas + i] = anioDesde + i;
                Ws.Cells[row, 4 + 3 * totalColumnas + i] = anioDesde + i;
            }

            r = Ws.get_Range(Ws.Cells[row, 3], Ws.Cells[row, totalColumnas + 2]);
            r.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            r = Ws.get_Range(Ws.Cells[row, totalColumnas + 3], Ws.Cells[row, 2 * totalColumnas + 2]);
            r.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;

            r = Ws.get_Range(Ws.Cells[row, 2 * totalColumnas + 4], Ws.Cells[row, 3 * totalColumnas + 3]);
            r.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            r = Ws.get_Range(Ws.Cells[row, 3 * totalColumnas + 4], Ws.Cells[row, 4 * totalColumnas + 3]);
            r.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;

            r = Ws.get_Range(Ws.Cells[row, 3], Ws.Cells[row, 4 * totalColumnas + 3]);
            r.Font.Name = "Arial";
            r.Font.Size = 11;
            r.Font.Bold = true;
            r.Font.Color = OColor(0, 0, 128);
            r.HorizontalAlignment = Excel.XlHAlign.xlHAlignCenter;
            row++;

            // filaInicio is the first data row. FormatoDeCeldas formats from here down to the
            // total row.
            int filaInicio = row;
            int columnaGrupo = 0;
            string columnaGrupoControl = string.Empty;
            string columnaRamoControl = string.Empty;
            List<string> columnaRamo = new List<string>();
            DataView dv = new DataView(dt);
            DataTable t_broker = dv.ToTable(true, new string[] { "razonSocial" });
            DataTable t_ramos = dv.ToTable(true, new string[] { "razonSocial", "ramo" });
            int columnasOp = (3 * t_broker.Rows.Count) + t_ramos.Rows.Count;

            decimal[] subPrimaNetaA = new decimal[totalColumnas];
            decimal subPrimaNetaB = 0;
            decimal[] subSiniestroPagadoA = new decimal[totalColumnas];
            decimal subSiniestroPagadoB = 0;

            decimal[] gtPrimaNetaA = new decimal[totalColumnas];
            decimal gtPrimaNetaB = 0;
            decimal[] gtSiniestroPagadoA = new decimal[totalColumnas];
            decimal gtSiniestroPagadoB = 0;

            // Grouping depends on row order: a new broker block starts whenever razonSocial
            // changes. If the rows are not sorted by broker and then ramo, the same broker appears
            // in several blocks, each with its own subtotal.
            foreach (DataRow rw in dt.Rows)
            {
                string rzBroker = Convert.ToString(rw["razonSocial"]);
                if (rzBroker != columnaGrupoControl)
                {
                    // Skipped for the first broker. Later changes first close the previous broker
                    // with its subtotal row.
                    if (columnaGrupoControl != string.Empty)
                    {
                        row++;
                        r = Ws.get_Range(Ws.Cells[row, 2], Ws.Cells[row, 4 * totalColumnas + 3]);
                        r.Interior.Color = OColor(242, 242, 242);
                        r.Font.Bold = true;
                        // The array maps to columns 1..4T+3 in a single Value2 write. Index 0 is
                        // column 1 and stays empty, index 1 holds the "SubTotal" label, and index
                        // 2+2T is the spacer column.
                        object[] objDataRow = new object[4 * totalColumnas + 3];
                        objDataRow[1] = "SubTotal";
                        for (int i = 0; i < totalColumnas; i++)
                        {
                            objDataRow[2 + i] = Math.Round(subPrimaNetaA[i], 2, MidpointRounding.AwayFromZero);
                            objDataRow[2 + totalColumnas + i] = Math.Round(subPrimaNetaB, 2, MidpointRounding.AwayFromZero);
                            objDataRow[3 + 2 * totalColumnas + i] = Math.Round(subSiniestroPagadoA[i], 2, MidpointRounding.AwayFromZero);
                            objDataRow[3 + 3 * totalColumnas + i] = Math.Round(subSiniestroPagadoB, 2, MidpointRounding.AwayFromZero);
                        }
                        r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row, 4 * totalColumnas + 3]);
                        r.Value2 = objDataRow;
                        r.Font.Bold = true;

                        // Grand totals only receive finished subtotals. The last broker's subtotal
                        // is added after the loop.
                        for (int i = 0; i < totalColumnas; i++)
                        {
                            gtPrimaNetaA[i] += subPrimaNetaA[i];
                            gtSiniestroPagadoA[i] += subSiniestroPagadoA[i];
                        }
                        subPrimaNetaA = new decimal[totalColumnas];
                        subPrimaNetaB = 0;
                        subSiniestroPagadoA = new decimal[totalColumnas];
                        subSiniestroPagadoB = 0;

                        // Leaves one empty row between the subtotal and the next broker name.
                        row++;
                        row++;
                    }
                    columnaGrupoControl = rzBroker;
                    r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row, 2]);
                    r.Merge();
                    r.Value2 = rzBroker;
                    row++;
                    // Clearing the ramo marker makes the new broker's first ramo start on the row
                    // just below the broker name.
                    columnaRamoControl = string.Empty;
                }
                string ramo = Convert.ToString(rw["ramo"]);
                if (columnaRamoControl != ramo)
                {
                    // A new ramo moves down a row, except for the first ramo of a broker.
                    if (columnaRamoControl != string.Empty) row++;
                    columnaRamoControl = ramo;
                    Ws.Cells[row, 2] = ramo;
                    // Pre-fills every year cell with zero, so years without data show the zero
                    // format "-" instead of being blank.
                    for (int i = 0; i < totalColumnas; i++)
                    {
                        Ws.Cells[row, 3 + i] = decimal.Zero;
                        Ws.Cells[row, 3 + totalColumnas + i] = decimal.Zero;

                        Ws.Cells[row, 4 + 2 * totalColumnas + i] = decimal.Zero;
                        Ws.Cells[row, 4 + 3 * totalColumnas + i] = decimal.Zero;
                    }
                }

                // año must lie between anio and corte.Year. Otherwise offsetNeta falls outside the
                // subtotal arrays and the indexing throws, which the outer catch rewraps.
                int anioActual = Convert.ToInt32(rw["año"]);
                int offsetNeta = anioActual - anioDesde;
                int colNeta = 3 + offsetNeta;
                int colSinXPag = 4 + 2 * totalColumnas + offsetNeta;

                // The cell shows the value rounded half away from zero, but the subtotal adds the
                // unrounded value. For example, two 10.005 values display 10.01 each, yet their
                // subtotal shows 20.01. If a broker, ramo and year repeat, the cell keeps the
                // later value while the subtotal adds both.
                Ws.Cells[row, colNeta] = Math.Round(Convert.ToDecimal(Common.Common.DBNullToNull(rw["prima_neta"])), 2, MidpointRounding.AwayFromZero);
                subPrimaNetaA[offsetNeta] += Convert.ToDecimal(Common.Common.DBNullToNull(rw["prima_neta"]));
                // This row writes 0 into the Participación cell for this year.
                Ws.Cells[row, (3 + totalColumnas) + offsetNeta] = 0;

                Ws.Cells[row, colSinXPag] = Math.Round(Convert.ToDecimal(Common.Common.DBNullToNull(rw["Siniestros Pagados"])), 2, MidpointRounding.AwayFromZero);
                subSiniestroPagadoA[offsetNeta] += Convert.ToDecimal(Common.Common.DBNullToNull(rw["Siniestros Pagados"]));
                Ws.Cells[row, (4 + 3 * totalColumnas) + offsetNeta] = 0;

            }
            // Closes the last broker. An empty table skips this and leaves only a zero grand
            // total.
            if (columnaGrupoControl != string.Empty)
            {
                row++;
                r = Ws.get_Range(Ws.Cells[row, 2], Ws.Cells[row, 4 * totalColumnas + 3]);
                r.Interior.Color = OColor(242, 242, 242);
                r.Font.Bold = true;
                object[] objDataRow = new object[4 * totalColumnas + 3];
                objDataRow[1] = "SubTotal";
                for (int i = 0; i < totalColumnas; i++)
                {
                    objDataRow[2 + i] = Math.Round(subPrimaNetaA[i], 2, MidpointRounding.AwayFromZero);
                    objDataRow[2 + totalColumnas + i] = Math.Round(subPrimaNetaB, 2, MidpointRounding.AwayFromZero);
                    objDataRow[3 + 2 * totalColumnas + i] = Math.Round(subSiniestroPagadoA[i], 2, MidpointRounding.AwayFromZero);
                    objDataRow[3 + 3 * totalColumnas + i] = Math.Round(subSiniestroPagadoB, 2, MidpointRounding.AwayFromZero);
                }
                r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row, 4 * totalColumnas + 3]);
                r.Value2 = objDataRow;
                r.Font.Bold = true;
            }
            // Leaves one empty row before the grand-total row.
            row += 2;

            // Same index-to-column mapping as the subtotal rows. The last broker's subtotals are
            // folded into the grand totals here.
            object[] objDataRow1 = new object[4 * totalColumnas + 3];
            for (int i = 0; i < totalColumnas; i++)
            {
                gtPrimaNetaA[i] += subPrimaNetaA[i];
                gtSiniestroPagadoA[i] += subSiniestroPagadoA[i];
                objDataRow1[2 + i] = Math.Round(gtPrimaNetaA[i], 2, MidpointRounding.AwayFromZero);
                objDataRow1[2 + totalColumnas + i] = Math.Round(gtPrimaNetaB, 2, MidpointRounding.AwayFromZero);
                objDataRow1[3 + 2 * totalColumnas + i] = Math.Round(gtSiniestroPagadoA[i], 2, MidpointRounding.AwayFromZero);
                objDataRow1[3 + 3 * totalColumnas + i] = Math.Round(gtSiniestroPagadoB, 2, MidpointRounding.AwayFromZero);
            }
            r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row, 4 * totalColumnas + 3]);
            r.Value2 = objDataRow1;
            r.Font.Bold = true;

            // Borders and number formats are applied before the total row is restyled, so the navy
            // total styling below overrides them on that row.
            FormatoDeCeldas(Ws, filaInicio, row, totalColumnas);

            r = Ws.get_Range(Ws.Cells[row, 1], Ws.Cells[row, 4 * totalColumnas + 3]);
            r.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlMedium;
            r.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlMedium;

            r.Font.Color = OColor(255, 255, 255);
            r.Interior.Color = OColor(0, 0, 128);
            r.Font.Name = "Arial";
            r.Font.Bold = true;
            r.Font.Size = 10;

            // The label must follow the Value2 write, because index 0 of that array is null and
            // would clear column 1.
            Ws.Cells[row, 1] = "Total Producción Broker";

            // The caller adds 3 to this row to place the next block.
            return row;
        }

        /// <summary>
        /// Converts RGB to the OLE color integer that Excel's Color properties take, with red in
        /// the low byte. Navy (0,0,128), for example, becomes 128 &lt;&lt; 16 = 8388608.
        /// </summary>
        public int OColor(int r, int g, int b)
        {
            return System.Drawing.ColorTranslator.ToOle(Color.FromArgb(r, g, b));
        }

        /// <summary>
        /// Applies grid borders and number formats over rows filaInicio..filaFinal, separately for
        /// the name columns and each of the four year groups. tColumnas must match the T the block
        /// writer used.
        /// </summary>
        private void FormatoDeCeldas(Microsoft.Office.Interop.Excel.Worksheet Ws, int filaInicio, int filaFinal, int tColumnas)
        {
            Excel.Range r;

            // Excel normalizes the corners, so this range covers columns 1 and 2.
            r = Ws.get_Range(Ws.Cells[filaInicio, 2], Ws.Cells[filaFinal, 1]);
            r.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlMedium;

            r = Ws.get_Range(Ws.Cells[filaInicio, 2], Ws.Cells[filaInicio, 2]);
            r.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;

            // Prima Neta group: medium lines between rows, thin lines between years, and a medium
            // bottom edge.
            r = Ws.get_Range(Ws.Cells[filaInicio, 3], Ws.Cells[filaFinal, tColumnas + 2]);
            r.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlMedium;
            r.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            r.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;
            // NumberFormatLocal follows Excel's locale, where these formats use "." for thousands
            // and "," for decimals. The third section shows zero as "-".
            r.NumberFormatLocal = @"#.##0,00_);-#.##0,00;""-""";

            r = Ws.get_Range(Ws.Cells[filaInicio, tColumnas + 3], Ws.Cells[filaFinal, 2 * tColumnas + 2]);
            r.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlMedium;
            r.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            r.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;
            // Percent format: a value of 0.25 displays as 25,00%.
            r.NumberFormatLocal = @"#.##0,00%_);-#.##0,00%;""-""";

            r = Ws.get_Range(Ws.Cells[filaInicio, 2 * tColumnas + 4], Ws.Cells[filaFinal, 3 * tColumnas + 3]);
            r.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlMedium;
            r.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            r.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;
            // Siniestros Pagados uses the same amount format as Prima Neta.
            r.NumberFormatLocal = @"#.##0,00_);-#.##0,00;""-""";

            r = Ws.get_Range(Ws.Cells[filaInicio, 3 * tColumnas + 4], Ws.Cells[filaFinal, 4 * tColumnas + 3]);
            r.Borders[Excel.XlBordersIndex.xlInsideHorizontal].Weight = Excel.XlBorderWeight.xlMedium;
            r.Borders[Excel.XlBordersIndex.xlInsideVertical].Weight = Excel.XlBorderWeight.xlThin;
            r.Borders[Excel.XlBordersIndex.xlEdgeBottom].Weight = Excel.XlBorderWeight.xlMedium;
            // Siniestralidad Anual uses the same percent format as Participación.
            r.NumberFormatLocal = @"#.##0,00%_);-#.##0,00%;""-""";
        }

    }
}
