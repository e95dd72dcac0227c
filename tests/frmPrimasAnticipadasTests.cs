/*
 * Tests the anticipated-premiums screen: a query over a date range typed into the editors, export
 * to Excel, and the warnings for empty or reversed ranges. Excel is replaced by a stub found first
 * on PATH. The export test counts the rows of the newest temp workbook. The path test checks that
 * the stub receives the whole path even when it contains a space.
 */
using System;
using System.Data;
using System.IO;
using System.Reflection;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.UltraWinEditors;
using MdlPolizasReportes.Consultas;
using Xunit;
using static MdlPolizasReportes.Tests.PantallaDeEjemplo;

namespace MdlPolizasReportes.Tests
{
    public class frmPrimasAnticipadasTests
    {
        // Datos de ejemplo: la póliza 9001 se factura el 20/12/2025 y su vigencia empieza el 31/12/2025.
        [Fact]
        public void Consultar_Exportar()
        {
            var pantalla = Abrir<frmPrimasAnticipadas>("frmPrimasAnticipadas");
            try
            {
                // December 1 to 30 includes the billing date (20/12) and leaves out the start of
                // cover (31/12), which is why 9001 appears.
                Control<UltraDateTimeEditor>(pantalla, "dateDesde").Value = new DateTime(2025, 12, 1);
                Control<UltraDateTimeEditor>(pantalla, "dateHasta").Value = new DateTime(2025, 12, 30);
                Control<SimpleButton>(pantalla, "btnConsultar").PerformClick();
                var vista = Campo<GridView>(pantalla, "gvPoliza");
                Assert.Equal(1, vista.RowCount);
                Assert.Equal("9001", Convert.ToString(((DataTable)Control<GridControl>(pantalla, "gcAnticipadas").DataSource).Rows[0]["Poliza"]));

                // Only workbooks written after this moment are counted.
                var inicio = DateTime.Now;
                ExcelEnElPath();
                Assert.Null(Record.Exception(() => Control<SimpleButton>(pantalla, "btnExport").PerformClick()));
                // The newest matching temp workbook must hold two rows for the one-row result.
                Assert.Equal(2, FilasDelUltimoXlsx("*temp*.xlsx", inicio));
            }
            finally
            {
                Cerrar(pantalla);
            }
        }

        // La carpeta temporal del usuario suele llevar espacios (el nombre de su perfil): Excel recibe la ruta entera.
        [Fact]
        public void Exportar_AbreElLibroConEspaciosEnLaRuta()
        {
            // The folder name has a space in it on purpose.
            var libro = Path.Combine(Path.GetTempPath(), "con espacio", "temp.xlsx");
            Directory.CreateDirectory(Path.GetDirectoryName(libro));
            // An empty file is enough, because only the path given to Excel is checked.
            File.WriteAllText(libro, "");
            var recientes = Path.Combine(Path.GetTempPath(), "EXCEL.EXE.recientes");
            // Deleting the old record first stops a file left by an earlier run from passing the
            // test.
            File.Delete(recientes);
            ExcelEnElPath();
            using (var pantalla = new frmPrimasAnticipadas())
                typeof(frmPrimasAnticipadas).GetMethod("AbrirArchivos", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pantalla, new object[] { libro, "xlsx" });
            // Waits up to 50 × 100 ms = 5 s for the stub to write its record.
            for (var i = 0; i < 50 && !File.Exists(recientes); i++) System.Threading.Thread.Sleep(100);
            Assert.Equal(libro, File.ReadAllText(recientes).Trim());
        }

        // El archivo se abre con EXCEL.EXE, hallado por PATH: el sustituto de stubs/Excel.
        private static void ExcelEnElPath()
        {
            // Goes up four levels from the output folder to the stubs/Excel folder.
            var excel = Path.GetFullPath(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "../../../../stubs/Excel"));
            // Putting the folder first means its EXCEL.EXE is found before any other on PATH.
            Environment.SetEnvironmentVariable("PATH", excel + Path.PathSeparator + Environment.GetEnvironmentVariable("PATH"));
        }

        [Theory]
        [InlineData(null, "2025-12-30", "Debe seleccionar un rango de Fecha para la consulta")]
        [InlineData("2025-12-01", null, "Debe seleccionar un rango de Fecha para la consulta")]
        [InlineData("2025-12-31", "2025-12-01", "La fecha Desde debe ser menor que la fecha hasta")]
        public void Consultar_FechasVaciasOInvertidas_Avisa(string desde, string hasta, string mensaje)
        {
            var pantalla = Abrir<frmPrimasAnticipadas>("frmPrimasAnticipadas");
            try
            {
                // Clearing first means any date not set below stays empty.
                Control<SimpleButton>(pantalla, "btnLimpiar").PerformClick();
                if (desde != null) Control<UltraDateTimeEditor>(pantalla, "dateDesde").Value = desde;
                if (hasta != null) Control<UltraDateTimeEditor>(pantalla, "dateHasta").Value = hasta;
                // Exactly one dialog must appear, with the expected text.
                Assert.Equal(new[] { mensaje }, Dialogos.Capturar(() => Control<SimpleButton>(pantalla, "btnConsultar").PerformClick()));
                // A failed check must not bind any data.
                Assert.Null(Control<GridControl>(pantalla, "gcAnticipadas").DataSource);
            }
            finally
            {
                Cerrar(pantalla);
            }
        }
    }
}
