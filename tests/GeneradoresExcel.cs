/*
 * Runs each Excel-producing job of the example program by name and checks the sheet it writes as a
 * tab-separated file in the temp folder. Generar deletes the expected file, runs the job, requires
 * a null result and returns the file as rows of cells. Fila finds a row by the text of one cell,
 * optionally searching only after an anchor row. The facts check values, year columns and the
 * Spanish-language formulas in cells; the theories cover a year with no production, a branch with
 * no rows and the filter lists of PorSucursalRamoOperador.
 */
using System;
using System.IO;
using System.Linq;
using Ejemplo;
using Xunit;

namespace MdlPolizasReportes.Tests
{
    /// <summary>The Excel generators run as the example runs them; each sheet lands as &lt;name&gt;.tsv in the temp folder.</summary>
    public class GeneradoresExcel
    {
        /// <summary>Runs the example's job and returns the rows of the named sheet it wrote.</summary>
        internal static string[][] Generar(string hoja, string trabajo, params string[] argumentos)
        {
            var ruta = Path.Combine(Path.GetTempPath(), hoja + ".tsv");
            // The file is deleted first so a sheet from an earlier test cannot be read back; if
            // the job then writes nothing, ReadAllLines throws and the test fails.
            File.Delete(ruta);
            var datos = Datos.DesdeConfiguracion(out var ci);
            Assert.Null(Program.Trabajos(datos, ci)[trabajo](argumentos));
            // Rows are split on tabs and can differ in length, which is why Fila checks a row's
            // length before reading a cell.
            return File.ReadAllLines(ruta).Select(l => l.Split('\t')).ToArray();
        }

        /// <summary>The first row, from the one holding <paramref name="desde"/> on, whose cell <paramref name="columna"/> is the text.</summary>
        internal static string[] Fila(string[][] hoja, int columna, string texto, string desde = null)
        {
            // FindIndex returns -1 when no row holds desde, and Skip(-1) skips nothing, so the
            // search then starts at the top; Contains matches a whole cell, not part of one.
            int inicio = desde == null ? 0 : Array.FindIndex(hoja, f => f.Contains(desde));
            // First throws when no row matches. For example, Fila(hoja, 0, VEHÍCULOS) takes the
            // Guayaquil row, while passing the Quito title as desde takes the first VEHÍCULOS row
            // after that title.
            return hoja.Skip(inicio).First(f => f.Length > columna && f[columna] == texto);
        }

        [Fact]
        public void ComparativaPorSucursalRamo()
        {
            // The arguments 2024 and 2025-06-30 give the sheet name Prod. 2024 - 2025.
            var hoja = Generar("Prod. 2024 - 2025", "ComparativaPorSucursalRamo", "2024", "2025-06-30");
            Assert.Equal("INTERMEDIARIOS DE  SEGUROS - GUAYAQUIL", hoja[1][0]);
            Assert.Equal(new[] { "VEHÍCULOS", "1250.00", "1300.00" }, Fila(hoja, 0, "VEHÍCULOS").Take(3));
            Assert.Equal(new[] { "VEHÍCULOS", "1500.00", "1450.00" }, Fila(hoja, 0, "VEHÍCULOS", "INTERMEDIARIOS DE  SEGUROS - QUITO").Take(3));
            var total = Fila(hoja, 0, "Total Producción RAMOS");
            // F9C2:F29C2 means rows 9 to 29 of column 2 in Spanish R1C1 form; the total sits on
            // row 30, which the next formula reads as $B$30.
            Assert.Equal("=SUMA(F9C2:F29C2)", total[1]);
            // Formulas in the user's language (SUMA, SI, ";") go through the local formula properties.
            Assert.Equal("=SI($B$30=0;0;$G$30/$B$30)", total[8]);
        }

        [Fact]
        public void ComparativaPorSucursalBroker()
        {
            var hoja = Generar("Prod. Gen. 2024 - 2025", "ComparativaPorSucursalBroker", "2024", "2025-06-30");
            Assert.Equal("INTERMEDIARIOS DE  SEGUROS - GUAYAQUIL", hoja[1][0]);
            Assert.Equal(new[] { "1000.00", "3000.00" }, Fila(hoja, 0, "ASESORES DE SEGUROS DEL LITORAL S.A.").Skip(1).Take(2));
            // Column 3 divides row 9 by the total on row 12, and SI returns 0 when that total is
            // 0.
            Assert.Equal("=SI(F12C2=0;0;F9C2/F12C2)", Fila(hoja, 0, "ASESORES DE SEGUROS DEL LITORAL S.A.")[3]);
            Assert.Equal("=SUMA(F9C2:F11C2)", Fila(hoja, 0, "Total Producción Broker")[1]);
            Assert.Equal("=SI($B$12=0;0;ABS($G$12/$B$12))", Fila(hoja, 0, "Total Producción Broker")[8]);
        }

        [Fact]
        public void ComparativaPorSucursalRamoBroker()
        {
            var hoja = Generar("Prod. Gen. 2024 - 2025", "ComparativaPorSucursalRamoBroker", "2024", "2025-06-30");
            var vehiculos = Fila(hoja, 1, "VEHÍCULOS", "CORREDORES UNIDOS CIA. LTDA.");
            Assert.Equal(new[] { "1250.00", "1300.00" }, vehiculos.Skip(2).Take(2));
            Assert.Equal(new[] { "3200.00", "2500.00" }, vehiculos.Skip(7).Take(2));
            Assert.Equal("=SUMA(F15C3:F15C3)", Fila(hoja, 1, "SubTotal", "CORREDORES UNIDOS CIA. LTDA.")[2]);
            Assert.Equal("=SI(F22C3=0;0;F15C3/F22C3)", vehiculos[4]);
            // The broker total adds the SubTotal rows 12, 16 and 20 of column 3 one by one instead
            // of summing a range.
            Assert.Equal("=F12C3+F16C3+F20C3", Fila(hoja, 0, "Total Producción Broker")[2]);
            Assert.Equal("=SI($C$22=0;0;ABS($H$22/$C$22))", Fila(hoja, 0, "Total Producción Broker")[9]);
        }

        [Fact]
        public void AcumuladaPorSucursalRamoBrokerSiniestro()
        {
            var hoja = Generar("Prod. Vida. 2024 - 2025", "AcumuladaPorSucursalRamoBrokerSiniestro", "2024", "2025-06-30");
            var accidentes = Fila(hoja, 1, "ACCIDENTES PERSONALES", "INTERMEDIARIOS DE  SEGUROS - QUITO");
            Assert.Equal(new[] { "900.00", "0.00" }, accidentes.Skip(2).Take(2));
            Assert.Equal("3000.00", accidentes[8]);
            Assert.Equal("=SUMA(F25C3:F26C3)", Fila(hoja, 1, "SubTotal", "TECNISEGUROS S.A.")[2]);
            Assert.Equal("=SI($C$27=0;0;ABS($H$27/$C$27))", Fila(hoja, 1, "SubTotal", "TECNISEGUROS S.A.")[9]);
        }

        [Fact]
        public void AcumuladaPorSucursalRamoBroker()
        {
            var hoja = Generar("Prod. Gen. 2025", "AcumuladaPorSucursalRamoBroker", "2025", "2025-01-01", "2025-06-30");
            // A starting year of 2025 puts PRODUCCION Acumulada 2025 at the head of the sheet.
            Assert.Equal("PRODUCCION Acumulada 2025", hoja[0][0]);
            Assert.Equal("1800.00", Fila(hoja, 1, "FIEL CUMPLIMIENTO DE CONTRATO")[2]);
            Assert.Equal("3000.00", Fila(hoja, 1, "SubTotal")[2]);
            Assert.Equal(new[] { "5000.00", "0", "", "2500.00" }, Fila(hoja, 0, "Total Producción Broker").Skip(2).Take(4));
            Assert.Equal("1450.00", Fila(hoja, 0, "Total Producción Broker", "INTERMEDIARIOS DE  SEGUROS - QUITO")[2]);

            // From an earlier year each year has its subtotals and totals under its own columns.
            hoja = Generar("Prod. Gen. 2024", "AcumuladaPorSucursalRamoBroker", "2024", "2025-01-01", "2025-06-30");
            Assert.Equal(new[] { "1000.00", "3000.00", "0", "0", "", "0.00", "0.00", "0", "0" }, Fila(hoja, 1, "SubTotal").Skip(2));
            Assert.Equal(new[] { "2250.00", "5000.00", "0", "0", "", "3200.00", "2500.00", "0", "0" }, Fila(hoja, 0, "Total Producción Broker").Skip(2));
        }

        [Fact]
        public void PorSucursalRamoOperador()
        {
            // The sheet name is built by Operadores rather than written out, because its month
            // names follow the current culture.
            var hoja = Generar(Operadores("GYE"), "PorSucursalRamoOperador", "2025-01-01", "2025-06-30");
            Assert.Equal("SUCURSAL GUAYAQUIL", hoja[1][0]);
            // Row 7 holds the operator names across the columns from the third one on.
            Assert.Equal(new[] { "JPEREZ", "", "MTORRES" }, hoja[7].Skip(2).Take(3));
            // June, MTORRES: one policy of civil liability issued in 25 minutes.
            Assert.Equal(new[] { "1", "25" }, Fila(hoja, 1, "EMISION", "RESPONSABILIDAD CIVIL").Skip(24).Take(2));
        }

        [Fact]
        public void ListadoDeVehiculosPorAnexo()
        {
            // The sheet and its cut-off line take the end of the range.
            var hoja = Generar("Prod. 2026", "ListadoDeVehiculosPorAnexo", "2024-01-01", "2026-12-31");
            // ToShortDateString follows the current culture, so the expected cut-off line is built
            // the same way.
            Assert.Equal(new[] { "SUCURSAL - GUAYAQUIL", "CORTE " + new DateTime(2026, 12, 31).ToShortDateString() }, hoja.Skip(1).Take(2).Select(f => f[0]));
            // Column 15 holds the plate; the first six cells of its row are checked.
            var picanto = Fila(hoja, 15, "PCD-9012");
            Assert.Equal(new[] { "2001", "2", "2024-02-20", "PAREDES VERA JUAN CARLOS", "12000.00", "600.00" }, picanto.Take(6));
            // The totals stand under Suma Asegurada and Prima Neta, not under Asegurado.
            Assert.Equal(new[] { "", "=SUMA(F21C5:F26C5)", "=SUMA(F21C6:F26C6)" }, Fila(hoja, 0, "TOTAL", "SUCURSAL - QUITO").Skip(3).Take(3));
        }

        internal static string Operadores(string sucursal)
        {
            // For example, GYE gives Est.Emi.GYE. followed by January and June 2025 in yyyy-MMM
            // form, which is 2025-Jan and 2025-Jun under en-US.
            return "Est.Emi." + sucursal + "." + new DateTime(2025, 1, 1).ToString("yyyy-MMM") + "." + new DateTime(2025, 6, 30).ToString("yyyy-MMM");
        }

        // A year with no production keeps its column at zero beside the years that have it.
        [Theory]
        [InlineData("ComparativaPorSucursalRamo", "Prod. 2023 - 2024", 0, "VEHÍCULOS", 1)]
        [InlineData("ComparativaPorSucursalBroker", "Prod. Gen. 2023 - 2024", 0, "CORREDORES UNIDOS CIA. LTDA.", 1)]
        [InlineData("ComparativaPorSucursalRamoBroker", "Prod. Gen. 2023 - 2024", 1, "VEHÍCULOS", 2)]
        [InlineData("AcumuladaPorSucursalRamoBrokerSiniestro", "Prod. Gen. 2023 - 2024", 1, "VEHÍCULOS", 2)]
        public void UnAnioSinProduccion(string trabajo, string hoja, int columna, string fila, int anio2023)
        {
            // The range runs from 2023 to 2024-12-31: the 2023 column at anio2023 must be 0, and
            // the next column, 2024, must hold 1250.
            var valores = Fila(Generar(hoja, trabajo, "2023", "2024-12-31"), columna, fila);
            Assert.Equal(0m, decimal.Parse(valores[anio2023]));
            Assert.Equal(1250m, decimal.Parse(valores[anio2023 + 1]));
        }

        // A branch with no rows (Quito in January 2024; Quito for JPEREZ) is headed "SIN DATOS" and the export goes on past it.
        [Theory]
        [InlineData("ListadoDeVehiculosPorAnexo", "Prod. 2024", "SUCURSAL - SIN DATOS", "2024-03-01", "2024-12-31")]
        [InlineData("ComparativaPorSucursalRamo", "Prod. 2024 - 2024", "INTERMEDIARIOS DE  SEGUROS - SIN DATOS", "2024", "2024-01-31")]
        [InlineData("ComparativaPorSucursalBroker", "Prod. Vida. 2024 - 2024", "INTERMEDIARIOS DE  SEGUROS - SIN DATOS", "2024", "2024-01-31")]
        [InlineData("ComparativaPorSucursalRamoBroker", "Prod. Vida. 2024 - 2024", "INTERMEDIARIOS DE  SEGUROS - SIN DATOS", "2024", "2024-01-31")]
        [InlineData("AcumuladaPorSucursalRamoBrokerSiniestro", "Prod. Vida. 2024 - 2024", "INTERMEDIARIOS DE  SEGUROS - SIN DATOS", "2024", "2024-01-31")]
        [InlineData("AcumuladaPorSucursalRamoBroker", "Prod. Vida. 2024", "INTERMEDIARIOS DE  SEGUROS - SIN DATOS", "2024", "2024-01-01", "2024-01-31")]
        [InlineData("PorSucursalRamoOperador", "UIO", "SUCURSAL SIN DATOS", "2025-01-01", "2025-06-30", "", "", "JPEREZ")]
        public void UnaSucursalSinFilas(string trabajo, string hoja, string titulo, params string[] argumentos)
        {
            // For PorSucursalRamoOperador the sheet name comes from Operadores(UIO), and the
            // arguments pass empty ramos and tipos, with JPEREZ as the only operator.
            Assert.Contains(Generar(hoja == "UIO" ? Operadores(hoja) : hoja, trabajo, argumentos), f => f[0] == titulo);
        }

        // The lists of PorSucursalRamoOperador (ramos, tipos de documento, operadores) narrow the rows and columns.
        [Theory]
        [InlineData("3,7", "", "", "VIDA EN GRUPO", "INCENDIO Y LÍNEAS ALIADAS")]
        [InlineData("", "RENOVACION", "", "INCENDIO Y LÍNEAS ALIADAS", "FIEL CUMPLIMIENTO DE CONTRATO")]
        [InlineData("", "", "MTORRES, LGOMEZ", "MTORRES", "JPEREZ")]
        public void ListasDePorSucursalRamoOperador(string ramos, string tipos, string operadores, string esta, string noEsta)
        {
            // The three lists follow the date range in that order; each case fills one list and
            // passes the other two as empty strings.
            var hoja = Generar(Operadores("GYE"), "PorSucursalRamoOperador", "2025-01-01", "2025-06-30", ramos, tipos, operadores);
            // Contains on a row matches a whole cell, so esta and noEsta must each equal the full
            // text of a cell.
            Assert.Contains(hoja, f => f.Contains(esta));
            Assert.DoesNotContain(hoja, f => f.Contains(noEsta));
        }
    }
}
