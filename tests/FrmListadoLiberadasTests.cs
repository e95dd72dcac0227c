/*
 * Tests the liberated-policies listing window against the sample data. One test searches a date
 * range, prints a preview and checks its header lines, then exports to .xlsx. A theory checks the
 * message that Buscar and Exportar each show when the range holds nothing.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting.Preview;
using Infragistics.Win.UltraWinEditors;
using MdlPolizasReportes.Consultas;
using Xunit;
using static MdlPolizasReportes.Tests.PantallaDeEjemplo;

namespace MdlPolizasReportes.Tests
{
    public class FrmListadoLiberadasTests
    {
        // Datos de ejemplo: dos pólizas liberadas, el 14/02/2025 (JPEREZ) y el 05/03/2026 (LGOMEZ).
        [Fact]
        public void Buscar_Imprimir_Exportar()
        {
            var pantalla = Abrir<FrmListadoLiberadas>("FrmListadoLiberadas");
            try
            {
                // The range runs from 2025-01-01 to 2026-12-31, so it covers both liberations,
                // 14/02/2025 and 05/03/2026.
                Control<UltraDateTimeEditor>(pantalla, "dtpDesde").Value = new DateTime(2025, 1, 1);
                Control<UltraDateTimeEditor>(pantalla, "dtpHasta").Value = new DateTime(2026, 12, 31);
                Herramienta(pantalla, "Buscar");
                Assert.Equal(2, Campo<GridView>(pantalla, "gvLiberadas").RowCount);

                Herramienta(pantalla, "Imprimir");
                var vista = Application.OpenForms.OfType<PrintPreviewFormEx>().Single();
                try
                {
                    Assert.Contains("Localidad : GUAYAQUIL", Lineas(vista));
                    Assert.Contains("Usuario : ADMIN", Lineas(vista));
                    Assert.Contains("Desde : 2025-01-01", Lineas(vista));
                    // Both rows carry GARANTÍAS ADUANERAS, so each grid row reached the preview.
                    Assert.Equal(2, Lineas(vista).Count(l => l.Contains("GARANTÍAS ADUANERAS")));
                }
                finally
                {
                    // The preview is closed in a finally so a failed assertion does not leave it
                    // open for the next test.
                    vista.Close();
                }

                // The time is taken just before Exportar and passed, with the
                // ListadoPolizasLiberadas pattern, to FilasDelUltimoXlsx.
                var inicio = DateTime.Now;
                Herramienta(pantalla, "Exportar");
                Assert.Equal(3, FilasDelUltimoXlsx("ListadoPolizasLiberadas*.xlsx", inicio));
            }
            finally
            {
                Cerrar(pantalla);
            }
        }

        [Theory]
        [InlineData("Buscar", "No se produjeron resultados para su búsqueda")]
        [InlineData("Exportar", "No existen datos para exportar")]
        public void SinLiberadasEnElRango_Avisa(string herramienta, string mensaje)
        {
            var pantalla = Abrir<FrmListadoLiberadas>("FrmListadoLiberadas");
            try
            {
                // The year 2024 holds neither sample liberation, so both tools find nothing and
                // the grid stays empty.
                Control<UltraDateTimeEditor>(pantalla, "dtpDesde").Value = new DateTime(2024, 1, 1);
                Control<UltraDateTimeEditor>(pantalla, "dtpHasta").Value = new DateTime(2024, 12, 31);
                Assert.Equal(new[] { mensaje }, Dialogos.Capturar(() => Herramienta(pantalla, herramienta)));
                Assert.Equal(0, Campo<GridView>(pantalla, "gvLiberadas").RowCount);
            }
            finally
            {
                Cerrar(pantalla);
            }
        }
    }
}
