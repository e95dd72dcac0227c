/*
 * Drives the FiltroEmitidaPagadaPorSucursalRamoBroker window inside an MDI host. Procesar deletes
 * both branch sheets, opens the window, lets the test change the branch choice, sets the date
 * range and clicks the process button while Dialogos captures any message. The tests then check
 * the messages, which tab-separated sheets were written to the temp folder and, through
 * GeneradoresExcel.Fila, the cells of the Guayaquil sheet.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ejemplo;
using Infragistics.Win.UltraWinEditors;
using Xunit;

namespace MdlPolizasReportes.Tests
{
    /// <summary>FiltroEmitidaPagadaPorSucursalRamoBroker as the example opens it: an MDI child; Procesar writes a sheet per branch.</summary>
    public class FiltroEmitidaPagada
    {
        private static string Ruta(string sucursal)
        {
            // Each branch's sheet is a .tsv in the temp folder named after the branch; for
            // example, GUAYAQUIL gives Emi. Pag. GUAYAQUIL.tsv.
            return Path.Combine(Path.GetTempPath(), "Emi. Pag. " + sucursal + ".tsv");
        }

        /// <summary>Opens the window, lets <paramref name="elegir"/> tick, sets the range, clicks Procesar; the messages shown.</summary>
        private static List<string> Procesar(Action<Form> elegir, string desde, string hasta)
        {
            // Both sheets are deleted first so a file left by an earlier run cannot pass the
            // File.Exists checks; File.Delete does nothing when the file is absent.
            File.Delete(Ruta("GUAYAQUIL"));
            File.Delete(Ruta("QUITO"));
            var datos = Datos.DesdeConfiguracion(out var ci);
            using (var host = new Form { IsMdiContainer = true })
            {
                host.Show();
                // The job runs with no arguments and its result is used as a Form, which gets the
                // MDI parent before Show.
                var filtro = Program.Trabajos(datos, ci)["FiltroEmitidaPagadaPorSucursalRamoBroker"](new string[0]);
                filtro.MdiParent = host;
                filtro.Show();
                Application.DoEvents();
                // The choice is made after DoEvents so that the pending messages from showing the
                // window run before the grid and the check boxes are touched.
                elegir(filtro);
                ((UltraDateTimeEditor)filtro.Controls.Find("udteDesde", true)[0]).Value = DateTime.Parse(desde);
                ((UltraDateTimeEditor)filtro.Controls.Find("udteHasta", true)[0]).Value = DateTime.Parse(hasta);
                // The click runs inside Capturar so that any message box it raises is closed and
                // its text returned, instead of blocking the test.
                return Dialogos.Capturar(() => ((Button)filtro.Controls.Find("btn_procesar", true)[0]).PerformClick());
            }
        }

        /// <summary>A click on the branch's check box in the grid.</summary>
        private static void Destildar(Form filtro, string sucursal)
        {
            var grilla = (DataGridView)filtro.Controls.Find("ugSucursal", true)[0];
            // First throws if no row holds the branch name, so a missing branch fails the test
            // here.
            var fila = grilla.Rows.Cast<DataGridViewRow>().First(f => f.Cells.Cast<DataGridViewCell>().Any(c => Equals(c.Value, sucursal)));
            var columna = grilla.Columns.Cast<DataGridViewColumn>().First(c => c.DataPropertyName == "checked");
            // OnCellClick is protected, so reflection calls it to raise the grid's CellClick event
            // for that row and the checked column, as a user's click on the box would.
            typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(grilla, new object[] { new DataGridViewCellEventArgs(columna.Index, fila.Index) });
        }

        [Fact]
        public void ProcesarConAlgunasSucursales()
        {
            Assert.Empty(Procesar(f => Destildar(f, "QUITO"), "2025-01-01", "2025-06-30"));
            Assert.False(File.Exists(Ruta("QUITO")));
            var hoja = File.ReadAllLines(Ruta("GUAYAQUIL")).Select(l => l.Split('\t')).ToArray();
            Assert.Equal("INTERMEDIARIOS DE  SEGUROS - GUAYAQUIL", hoja[1][0]);
            // Fila searches from the first row holding RESPONSABILIDAD CIVIL, then takes the first
            // row whose column 1 is TECNISEGUROS S.A.
            Assert.Equal(new[] { "", "TECNISEGUROS S.A.", "700.00", "0.00" }, GeneradoresExcel.Fila(hoja, 1, "TECNISEGUROS S.A.", "RESPONSABILIDAD CIVIL"));
            Assert.Equal(new[] { "", "SubTotal", "2600.00", "2600.00" }, GeneradoresExcel.Fila(hoja, 1, "SubTotal", "VIDA EN GRUPO"));
            Assert.Equal(new[] { "Total Producción", "", "7600.00", "6900.00" }, GeneradoresExcel.Fila(hoja, 0, "Total Producción"));
        }

        // All ticked passes every branch (an empty list); none ticked and a reversed range stop with their message.
        [Theory]
        [InlineData("todas", "2025-01-01", "2025-06-30", null)]
        [InlineData("ninguna", "2025-01-01", "2025-06-30", "Al menos una Localidad debe estar seleccionada.")]
        [InlineData("todas", "2025-06-30", "2025-01-01", "La fecha de corte DESDE no debe ser mayor a la fecha de corte HASTA")]
        public void ReglasDeProcesar(string sucursales, string desde, string hasta, string mensaje)
        {
            var mensajes = Procesar(f =>
            {
                if (sucursales == "ninguna")
                    ((CheckBox)f.Controls.Find("ckb_stodo", true)[0]).CheckState = CheckState.Unchecked;
            }, desde, hasta);
            Assert.Equal(mensaje == null ? new string[0] : new[] { mensaje }, mensajes);
            // Both sheets must exist exactly when no message stopped the run; because the files
            // were deleted first, any that exist come from this click.
            Assert.Equal(mensaje == null, File.Exists(Ruta("GUAYAQUIL")) && File.Exists(Ruta("QUITO")));
        }
    }
}
