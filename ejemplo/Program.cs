/*
 * Starts one named job from the command line inside a maximized MDI host window. Main builds the
 * job table from the data object and the connection information. A missing or unknown name gets a
 * usage line and exit code 1. Otherwise Main sets the culture and runs the host. When the host is
 * first shown, the job's factory receives the remaining arguments: a returned form becomes an MDI
 * child, while null means a generator has already run. The factories read their arguments with
 * Fecha and Lista.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Common;

namespace Ejemplo
{
    /// <summary>
    /// The shell's part: Ejemplo.exe &lt;Nombre&gt; [args] opens a plain MDI host window and shows the named
    /// screen as its MDI child, or runs the named generator with its arguments.
    /// </summary>
    public static class Program
    {
        [STAThread]
        public static int Main(string[] args)
        {
            // DesdeConfiguracion returns the data object and, through the out parameter, the
            // connection information; every factory in the table captures one or both.
            var datos = Datos.DesdeConfiguracion(out var conexion);
            var trabajos = Trabajos(datos, conexion);
            // The lookup ignores case, so "listadopolizasv2" selects ListadoPolizasV2, and the
            // usage line lists every key. No window is created until this check passes.
            if (args.Length == 0 || !trabajos.ContainsKey(args[0]))
            {
                Console.WriteLine("Uso: Ejemplo.exe <Nombre> [args]. Nombres: " + string.Join(", ", trabajos.Keys));
                return 1;
            }
            // The company's regional settings: the screens write and parse dates day first.
            System.Threading.Thread.CurrentThread.CurrentCulture = new CultureInfo("es-EC");
            Application.EnableVisualStyles();
            var host = new Form { IsMdiContainer = true, Text = "MdlPolizasReportes", Size = new System.Drawing.Size(1280, 900), WindowState = FormWindowState.Maximized };
            // The job runs in Shown rather than before Application.Run, so the host already exists
            // and is on screen when a screen is parented to it or a generator opens its own
            // dialog.
            host.Shown += (s, e) =>
            {
                // Everything after the job name is passed on, so "ListadoPolizasV2 x" gives the
                // factory a = {"x"}.
                var pantalla = trabajos[args[0]](args.Skip(1).ToArray());
                // Null means a generator finished. The host closes only when it is the sole open
                // form, so a window the generator left open keeps the application running.
                if (pantalla != null)
                {
                    pantalla.MdiParent = host;
                    pantalla.Show();
                }
                else if (Application.OpenForms.Count == 1)
                    host.Close();
            };
            // Blocks until the host closes; the exit code is 0 whatever the job did.
            Application.Run(host);
            return 0;
        }

        /// <summary>Each job by name: a screen to show, or a generator that runs and returns null.</summary>
        public static Dictionary<string, Func<string[], Form>> Trabajos(Datos datos, ConnectionInformation conexion)
        {
            // One delegate over datos.TraerFiltrado, shared by every entry that takes a
            // Traer_FiltradoHandler.
            Traer_FiltradoHandler traer = datos.TraerFiltrado;
            return new Dictionary<string, Func<string[], Form>>(StringComparer.OrdinalIgnoreCase)
            {
                ["AcumuladaPorSucursalBroker"] = a =>
                {
                    // Three arguments pass an int and two dates; any other count passes the int
                    // and a single date, so a[2] is read only when it is present.
                    var generador = new MdlPolizasReportes.Consultas.Produccion.Anual.AcumuladaPorSucursalBroker(traer);
                    if (a.Length == 3) generador.Generar(int.Parse(a[0]), Fecha(a[1]), Fecha(a[2]));
                    else generador.Generar(int.Parse(a[0]), Fecha(a[1]));
                    // Null tells Main that there is no screen to show.
                    return null;
                },
                ["AcumuladaPorSucursalRamoBroker"] = a => { new MdlPolizasReportes.Consultas.Produccion.Anual.AcumuladaPorSucursalRamoBroker(traer).Generar(int.Parse(a[0]), Fecha(a[1]), Fecha(a[2])); return null; },
                ["ComparativaPorSucursalRamo"] = a => { new MdlPolizasReportes.Consultas.Produccion.Anual.ComparativaPorSucursalRamo(traer).Generar(int.Parse(a[0]), Fecha(a[1])); return null; },
                ["ComparativaPorSucursalBroker"] = a => { new MdlPolizasReportes.Consultas.Produccion.Anual.ComparativaPorSucursalBroker(traer).Generar(int.Parse(a[0]), Fecha(a[1])); return null; },
                ["ComparativaPorSucursalRamoBroker"] = a => { new MdlPolizasReportes.Consultas.Produccion.Anual.ComparativaPorSucursalRamoBroker(traer).Generar(int.Parse(a[0]), Fecha(a[1])); return null; },
                ["AcumuladaPorSucursalRamoBrokerSiniestro"] = a => { new MdlPolizasReportes.Consultas.Produccion.Anual.AcumuladaPorSucursalRamoBrokerSiniestro(traer).Generar(int.Parse(a[0]), Fecha(a[1])); return null; },
                ["PorSucursalRamoOperador"] = a => { new MdlPolizasReportes.Consultas.EstadisticasEmision.PorSucursalRamoOperador(traer).Generar(Fecha(a[0]), Fecha(a[1]), Lista(a, 2), Lista(a, 3), Lista(a, 4)); return null; },
                ["FiltroEmitidaPagadaPorSucursalRamoBroker"] = a => new MdlPolizasReportes.Consultas.Produccion.Pagada.FiltroEmitidaPagadaPorSucursalRamoBroker(conexion),
                ["ListadoDeVehiculosPorAnexo"] = a => { new MdlPolizasReportes.Consultas.Produccion.ListadoDeVehiculosPorAnexo(traer).Generar(Fecha(a[0]), Fecha(a[1]), Lista(a, 2)); return null; },
                ["ListadoPolizasV2"] = a => new MdlPolizasReportes.Consultas.ListadoPolizasV2(conexion, a.Length > 0 ? a[0] : "emision"),
                ["frmListadoPolizasClientes"] = a => new MdlPolizasReportes.Consultas.frmListadoPolizasClientes(conexion),
                ["ListadoVencimientosPolizas"] = a => new MdlPolizasReportes.Consultas.ListadoVencimientosPolizas(conexion),
                ["FrmListadoProduccion"] = a => new MdlPolizasReportes.Consultas.FrmListadoProduccion(datos.Acceso, conexion.TraerFiltrado, conexion.Transaction),
                ["FrmListadoContragarantias"] = a => new MdlPolizasReportes.Consultas.FrmListadoContragarantias(datos.Acceso, datos.Transaction, traer),
                ["FrmListadoLiberadas"] = a => new MdlPolizasReportes.Consultas.FrmListadoLiberadas(datos.Acceso, traer),
                ["frmPrimasAnticipadas"] = a => new MdlPolizasReportes.Consultas.frmPrimasAnticipadas(traer),
                ["frmPolizasConsultaGeneriaGrid"] = a => new MdlPolizasReportes.Consultas.frmPolizasConsultaGeneriaGrid(conexion, new System.Text.StringBuilder(a[1]), a[0]),
                ["FrmImpresionPolizas"] = a => new MdlPolizasReportes.Impresion.Dialogos.FrmImpresionPolizas(conexion),
                ["ImpresionPolizasExtra"] = a => new MdlPolizasReportes.Impresion.Dialogos.ImpresionPolizasExtra(conexion),
                ["Impresion_Seccion_CopiaDe"] = a =>
                {
                    // The dialog is modal and is disposed when it closes; only OK prints the
                    // chosen sections and copies.
                    using (var dialogo = new MdlPolizasReportes.Impresion.Dialogos.Impresion_Seccion_CopiaDe())
                        if (dialogo.ShowDialog() == DialogResult.OK)
                            Console.WriteLine("Secciones: " + dialogo.SeccionesDePoliza + "; copias: " + dialogo.CopiasDePoliza);
                    return null;
                },
            };
        }

        /// <summary>
        /// Command-line dates must be exactly year-month-day with dashes. They are parsed with the
        /// invariant culture, independent of the es-EC culture Main sets, and any other shape
        /// throws FormatException.
        /// </summary>
        private static DateTime Fecha(string texto)
        {
            return DateTime.ParseExact(texto, "yyyy-MM-dd", CultureInfo.InvariantCulture);
        }

        /// <summary>The optional argument i; missing or empty is null (all).</summary>
        private static string Lista(string[] a, int i)
        {
            // The length test comes first, so a[i] is never read past the end: with a = {"d1",
            // "d2"}, Lista(a, 2) is null, and with a = {"d1", "d2", "1,3"} it returns "1,3".
            return a.Length > i && a[i].Length > 0 ? a[i] : null;
        }
    }
}
