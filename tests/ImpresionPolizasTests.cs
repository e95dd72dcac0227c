/*
 * Runs policy printing against the sample data. Screens open as MDI children of a throwaway host
 * form, and Campo sets their private controls by reflection. A button click, or a direct
 * ImpresionPolizas.VistaPrevia call, then writes one PDF per chosen copy into the temp folder.
 * Imprimir deletes the expected files first, runs the action while collecting its messages, and
 * reads back whichever files now exist, so a null entry means that copy was not written. Copias
 * builds those file names in NombresCopia order, which lets assertions pair pdfs[i] with
 * NombresCopia[i].
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Common;
using Ejemplo;
using MdlPolizasReportes.Impresion;
using MdlPolizasReportes.Impresion.Clases;
using MdlPolizasReportes.Impresion.Dialogos;
using Xunit;
using static MdlPolizasReportes.Tests.PantallaDeEjemplo;

namespace MdlPolizasReportes.Tests
{
    /// <summary>Impresión de pólizas: los diálogos, los PDF que escribe ImpresionPolizas y sus reglas.</summary>
    public class ImpresionPolizasTests
    {
        /// <summary>
        /// Each label is both the prefix of a copy's PDF file name and the text that copy prints.
        /// Expectations name copies by their index here; for example, Copia | Duplicado expects
        /// indices 1 and 3.
        /// </summary>
        private static readonly string[] NombresCopia = { "ORIGINAL", "COPIA", "Sírvase devolver firmado", "Duplicado" };

        private static ConnectionInformation Conexion()
        {
            // Only the connection is used; the data returned by DesdeConfiguracion is discarded.
            Datos.DesdeConfiguracion(out var conexion);
            return conexion;
        }

        /// <summary>El texto de cada PDF nombrado que la acción escribe (null si no) y sus mensajes.</summary>
        private static (string[] pdfs, string[] mensajes) Imprimir(Action accion, params string[] nombres)
        {
            Environment.SetEnvironmentVariable("BROWSER", "true"); // xdg-open abre el PDF sin navegador de texto
            // Deleting the files before the action means any file found afterwards was written by
            // this action, not left over from an earlier run.
            var rutas = nombres.Select(n => Path.Combine(Path.GetTempPath(), n + ".pdf")).ToArray();
            foreach (var ruta in rutas)
                File.Delete(ruta);
            // Capturar runs the action and returns the messages it raised, so an empty result
            // means no warning or error appeared.
            var mensajes = Dialogos.Capturar(accion).ToArray();
            // A missing file becomes null so callers can assert which copies were produced. Code
            // page 28591 (ISO-8859-1) maps one byte to one character, so single-byte accented
            // letters such as the Ó in PÓLIZA read back as the same letters.
            return (rutas.Select(r => File.Exists(r) ? File.ReadAllText(r, Encoding.GetEncoding(28591)) : null).ToArray(), mensajes);
        }

        private static string[] Copias(int ramo, int poliza, string anexo)
        {
            // The name is label_RAMO_poliza_anexo, where RAMO is the SiglasRamo member name for
            // the numeric ramo. For ramo 3, policy 2001 and annex "0", the Original file is
            // ORIGINAL_VH_2001_0, as the FrmImpresionPolizas test expects.
            return NombresCopia.Select(c => $"{c}_{Enum.GetName(typeof(SiglasRamo), ramo)}_{poliza}_{anexo}").ToArray();
        }

        /// <summary>Vista previa de ImpresionPolizasExtra (hija MDI) con la póliza de vehículos, Carátula y Cond. Particulares o ninguna, y Original o ninguna.</summary>
        private static (string[] pdfs, string[] mensajes) VistaPreviaExtra(int? poliza, bool secciones, bool original)
        {
            // Disposing the host at the end of the using block also takes down the child screen.
            using (var host = new Form { IsMdiContainer = true })
            {
                var pantalla = new ImpresionPolizasExtra(Conexion()) { MdiParent = host };
                host.Show();
                pantalla.Show();
                // DoEvents lets pending messages from showing the forms run before the fields are
                // set.
                Application.DoEvents();
                // Ramo 3 and annex 0 match the file names built below with Copias(3, ..., "0").
                Campo<Infragistics.Win.UltraWinEditors.UltraComboEditor>(pantalla, "plRamo").Value = 3;
                Campo<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(pantalla, "plPoliza").Value = poliza;
                Campo<Infragistics.Win.UltraWinEditors.UltraNumericEditor>(pantalla, "plAnexo").Value = 0;
                // With secciones true, Carátula and Condiciones Particulares are checked.
                // Factura/Nota de Crédito is always cleared, so false leaves no section, which is
                // the case behind the section warning row.
                foreach (var nombre in new[] { "scCaratula", "scCondicionesParticulares", "scFacturaNotaCredito" })
                    Campo<CheckBox>(pantalla, nombre).Checked = secciones && nombre != "scFacturaNotaCredito";
                // original true checks Original alone; false leaves no copy format, which is the
                // case behind the copy-format warning row.
                foreach (var nombre in new[] { "cpOriginal", "cpCopia", "cpDuplicado" })
                    Campo<CheckBox>(pantalla, nombre).Checked = original && nombre == "cpOriginal";
                // A null policy still yields file names ending in _0, so the null row checks that
                // no such file appears.
                return Imprimir(Campo<Button>(pantalla, "ubtnVistaPrevia").PerformClick, Copias(3, poliza ?? 0, "0"));
            }
        }

        /// <summary>ImpresionPolizas sobre una póliza de la sucursal 1 con estas secciones y copias.</summary>
        private static (string[] pdfs, string[] mensajes) VistaPrevia(int ramo, int poliza, string anexo, SeccionesDePoliza secciones,
            CopiasDePoliza copias = CopiasDePoliza.Original, TipoRamos tipo = default)
        {
            var conexion = Conexion();
            // VistaPrevia(false) writes the files; the web test passes true to get the pages back
            // instead.
            var impresion = new ImpresionPolizas(conexion.TraerFiltrado, conexion.Transaction) { Seccion = secciones, CopiasDePoliza = copias, TipoRamos = tipo };
            impresion.Polizas.Add(new CodigoPoliza("1", 1, ramo, poliza, anexo, 0));
            return Imprimir(() => impresion.VistaPrevia(false), Copias(ramo, poliza, anexo));
        }

        [Fact]
        public void FrmImpresionPolizas_VistaPrevia_DeLaPolizaBuscada()
        {
            var conexion = Conexion();
            // Select(...)[0] keeps the first row for branch 1 and ramo 3 and throws if none
            // exists. Clone copies only the schema, so the one-row table matches the search
            // result's columns.
            var encontradas = conexion.TraerFiltrado("SOL_SEGURO_POLIZAS_CI", "1", "2001", 1, 999).Tables[0];
            var elegida = encontradas.Clone();
            elegida.ImportRow(encontradas.Select("sucursalId = 1 AND ramoId = 3")[0]);
            var busqueda = new System.Data.DataSet();
            busqueda.Tables.Add(elegida);
            using (var host = new Form { IsMdiContainer = true })
            {
                var pantalla = new FrmImpresionPolizas(conexion) { MdiParent = host };
                host.Show();
                pantalla.Show();
                Application.DoEvents();
                // SetPoliza is non-public, so reflection calls it with the one-row data set; this
                // is what fills txtCliente, checked below.
                pantalla.GetType().GetMethod("SetPoliza", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pantalla, new object[] { busqueda });
                foreach (var nombre in new[] { "scCaratula", "scCondicionesParticulares", "scOrdenOperacion", "cpOriginal", "cpCopia" })
                    Campo<CheckBox>(pantalla, nombre).Checked = true;

                // The order of operation file uses its own OP_ prefix, which is not in
                // NombresCopia, so the three names are given by hand.
                var (pdfs, mensajes) = Imprimir(Campo<Button>(pantalla, "ubtnVistaPrevia").PerformClick, "ORIGINAL_VH_2001_0", "COPIA_VH_2001_0", "OP_VH_2001_0");

                Assert.Empty(mensajes);
                Assert.Equal("LÓPEZ TORRES MARÍA FERNANDA", Campo<TextBox>(pantalla, "txtCliente").Text);
                // Only Original and Copia were checked, so only pdfs[0] and pdfs[1] are searched.
                // A leading ( is added because each line appears as a PDF string literal.
                for (int i = 0; i < 2; i++)
                    foreach (var linea in new[] { NombresCopia[i], "GUAYAQUIL | VEHÍCULOS | EMISION | 2001 | 0", "CONDICIONES PARTICULARES",
                                                  "1 | TOYOTA COROLLA XEI 2023 PLACA GSA-1234", "DANOS PARCIALES POR CHOQUE", "CLAUSULA DE AUTO SUSTITUTO POR 10 DIAS" })
                        Assert.Contains("(" + linea, pdfs[i]);
                Assert.Contains("(ORDEN DE OPERACIÓN)", pdfs[2]);
                Assert.Contains("001-001-000000102", pdfs[2]);
            }
        }

        [Theory]
        [InlineData(null, true, true, "Debe ingresar el código de la póliza.")]
        [InlineData(9999, false, true, "Debe seleccionar almenos una sección de la póliza a imprimir.")]
        [InlineData(9999, true, false, "Debe seleccionar almenos un formato de copia para la póliza a imprimir.")]
        [InlineData(9999, true, true, "Ocurrio un error\nNo existe el documento indicado")]
        public void ImpresionPolizasExtra_VistaPrevia_AvisaLoQueFalta(int? poliza, bool secciones, bool copias, string mensaje)
        {
            var (pdfs, mensajes) = VistaPreviaExtra(poliza, secciones, copias);

            // Exactly one message and no PDF are expected, so each check stops the print before
            // anything is written. In the last row the form is complete, but policy 9999 is not
            // found.
            Assert.Equal(new[] { mensaje }, mensajes);
            Assert.All(pdfs, Assert.Null);
        }

        [Fact]
        public void Impresion_Seccion_CopiaDe_DevuelveLasSeccionesYCopiasElegidas()
        {
            using (var dialogo = new Impresion_Seccion_CopiaDe())
            {
                dialogo.Show();
                Application.DoEvents();
                foreach (var nombre in new[] { "scCondicionesParticulares", "cpOriginal" })
                    Campo<CheckBox>(dialogo, nombre).Checked = false;
                Campo<CheckBox>(dialogo, "scGuiaDeCobranza").Checked = true;

                // Imprimir must raise no message and close with OK. The expected flags show which
                // boxes start checked: everything listed except the two cleared boxes, plus
                // GuiaDeCobranza.
                Assert.Empty(Dialogos.Capturar(Campo<Button>(dialogo, "ubtnImprimir").PerformClick));
                Assert.Equal(DialogResult.OK, dialogo.DialogResult);
                Assert.Equal(SeccionesDePoliza.Carátula | SeccionesDePoliza.FacturaONotaDeCrédito | SeccionesDePoliza.Resumen
                    | SeccionesDePoliza.LetrasCuotas | SeccionesDePoliza.GuiaDeCobranza, dialogo.SeccionesDePoliza);
                Assert.Equal(CopiasDePoliza.Copia | CopiasDePoliza.Duplicado, dialogo.CopiasDePoliza);
            }
        }

        [Theory]
        [InlineData(CopiasDePoliza.Todas, default(TipoRamos), new[] { 0, 1, 2, 3 })]
        [InlineData(CopiasDePoliza.Copia | CopiasDePoliza.Duplicado, default(TipoRamos), new[] { 1, 3 })]
        [InlineData(CopiasDePoliza.Todas, TipoRamos.TransporteAbierta, new[] { 0 })]
        public void VistaPrevia_EscribeUnPdfPorCadaCopiaElegida(CopiasDePoliza copias, TipoRamos tipo, int[] cuales)
        {
            // Carátula only. The last row shows that TransporteAbierta yields only the original
            // even when Todas is asked for.
            var (pdfs, mensajes) = VistaPrevia(3, 2001, "0", SeccionesDePoliza.Carátula, copias, tipo);

            Assert.Empty(mensajes);
            // Comparing the indices of the files that exist with the expected list makes both
            // extra and missing copies fail.
            Assert.Equal(cuales, Enumerable.Range(0, 4).Where(i => pdfs[i] != null));
            foreach (var i in cuales)
                Assert.Contains("(" + NombresCopia[i] + ")", pdfs[i]);
        }

        [Fact]
        public void VistaPrevia_ParaLaWebDevuelveLasPaginasDeCadaCopia()
        {
            var conexion = Conexion();
            var impresion = new ImpresionPolizas(conexion.TraerFiltrado, conexion.Transaction) { Seccion = SeccionesDePoliza.Carátula, CopiasDePoliza = CopiasDePoliza.Original | CopiasDePoliza.Copia };
            impresion.Polizas.Add(new CodigoPoliza("1", 1, 3, 2001, "0", 0));

            // With true, the report is returned instead of being written. Two copies with a
            // carátula each give two pages carrying the carátula title.
            var reporte = impresion.VistaPrevia(true);

            Assert.Equal(2, reporte.Pages.Count(p => p.Lineas.Contains("CARÁTULA DE LA PÓLIZA")));
        }

        [Theory]
        [InlineData(-1, true)]
        [InlineData(1001, false)]
        public void VistaPrevia_MarcaDeAguaSoloEnPolizaTemporal(int poliza, bool temporal)
        {
            // Policy -1 is the temporal row and 1001 the regular one.
            var (pdfs, _) = VistaPrevia(1, poliza, "0", SeccionesDePoliza.Carátula | SeccionesDePoliza.CondicionesParticulares);

            // Splitting on the page object marker and dropping the part before the first page
            // leaves one chunk per page. Two sections give two pages, and each must draw the
            // TEMPORAL text, or not, as a whole.
            var paginas = pdfs[0].Split(new[] { "/Type /Page " }, StringSplitOptions.None).Skip(1).ToArray();
            Assert.Equal(2, paginas.Length);
            Assert.All(paginas, p => Assert.Equal(temporal, p.Contains("(TEMPORAL) Tj")));
        }

        [Theory]
        [InlineData(1, 1001, "0", "(CONDICIONES PARTICULARES - PÓLIZA DE INCENDIO Y LÍNEAS ALIADAS)")]
        [InlineData(1, 1001, "1", "(CONDICIONES PARTICULARES - ANEXO DE INCENDIO Y LÍNEAS ALIADAS)")]
        [InlineData(5, 8001, "0", "(CONDICIONES PARTICULARES - PÓLIZA DE RESPONSABILIDAD CIVIL)")]
        [InlineData(17, 6001, "1", "(ANEXO DE EXTENSIÓN DE VIGENCIA)")]
        [InlineData(3, 2001, "0", "(CONDICIONES PARTICULARES)")]
        public void VistaPrevia_CondicionesSegunRamoYTipoDeEndoso(int ramo, int poliza, string anexo, string titulo)
        {
            // Only pdfs[0] is read, since Original is the default copy. The title depends on ramo
            // and annex; for example, ramo 1 with annex "1" prints ANEXO instead of PÓLIZA.
            var (pdfs, mensajes) = VistaPrevia(ramo, poliza, anexo, SeccionesDePoliza.CondicionesParticulares);

            Assert.Empty(mensajes);
            Assert.Contains(titulo, pdfs[0]);
        }
    }
}
