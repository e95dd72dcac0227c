/*
 * Runs the AcumuladaPorSucursalBroker job through the example program and reads the print preview
 * it leaves open. It checks the title and the broker's accumulated premium line for two sets of
 * arguments. 5600 is 1200 + 1800 + 2600, and 4400 is 1800 + 2600.
 */
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using Ejemplo;
using Xunit;

namespace MdlPolizasReportes.Tests
{
    public class AcumuladaPorSucursalBrokerTests
    {
        // Datos de ejemplo: ASESORES DE SEGUROS DEL LITORAL emite en GUAYAQUIL 1200 (10/01/2025), 1800 (08/04/2025) y 2600 (15/05/2025).
        [Theory]
        [InlineData(new[] { "2024", "2024-03-01", "2025-06-30" }, "PRODUCCIÓN ACUMULADA 2024", 4400)]
        [InlineData(new[] { "2024", "2025-06-30" }, "PRODUCCIÓN ACUMULADA 2024 - 2025", 5600)]
        public void Generar_PrevisualizaLaPrimaAcumuladaDeCadaBroker(string[] argumentos, string titulo, double prima)
        {
            var datos = Datos.DesdeConfiguracion(out var conexion);
            Assert.Null(Program.Trabajos(datos, conexion)["AcumuladaPorSucursalBroker"](argumentos));
            // The previews are collected before the try so the finally closes every one of them,
            // even when an assertion fails.
            var vistas = Application.OpenForms.OfType<PrintPreviewFormEx>().ToList();
            try
            {
                Application.DoEvents();
                var lineas = PantallaDeEjemplo.Lineas(Assert.Single(vistas));
                Assert.Contains(titulo, lineas);
                // The premium is cast to decimal and formatted with n2 in the current culture, so
                // 5600 becomes 5,600.00 under en-US.
                Assert.Contains(string.Format("ASESORES DE SEGUROS DEL LITORAL S.A. | GUAYAQUIL | 2025 | {0:n2}", (decimal)prima), lineas);
            }
            finally
            {
                vistas.ForEach(v => v.Close());
            }
        }
    }
}
