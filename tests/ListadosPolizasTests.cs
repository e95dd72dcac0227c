/*
 * Opens the four listing screens the way the sample does, through Program.Trabajos, and presses
 * the Imprimir and Exportar tools on the frm_Base toolbar. Abrir wraps the connection's
 * TraerFiltrado. Each call to a procedure whose name contains _IMPX, or to
 * SOL_SEGURO_VENCIMIENTO_POLIZAS, records its parameter array in _llamadas and its row count in
 * _filas. Tests then check what reached the procedure, or that nothing did when validation stops
 * the query. Output is read back from the preview window's list and from the newest exported
 * .xlsx; xUnit creates a fresh instance per test, so _llamadas starts empty each time.
 */
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using DevExpress.XtraPrinting.Preview;
using Ejemplo;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MiniExcelLibs;
using Utilidad_Base;
using Xunit;

namespace MdlPolizasReportes.Tests
{
    /// <summary>ListadoPolizasV2, frmListadoPolizasClientes, ListadoVencimientosPolizas y FrmListadoProduccion,
    /// abiertas como las abre el ejemplo y manejadas desde la barra de frm_Base.</summary>
    public class ListadosPolizasTests : IDisposable
    {
        /// <summary>
        /// Set by Abrir so that Dispose can close the host the screen was shown in.
        /// </summary>
        private frm_Base _pantalla;
        /// <summary>
        /// Holds one raw parameter array per recorded listing call, in call order.
        /// </summary>
        private readonly List<object[]> _llamadas = new List<object[]>();
        /// <summary>
        /// Holds the row count of the first table from the last recorded call, compared with the
        /// number of exported rows.
        /// </summary>
        private int _filas;

        public ListadosPolizasTests()
        {
            Environment.SetEnvironmentVariable("BROWSER", "true"); // xdg-open abre el .xlsx sin navegador de texto
        }

        public void Dispose()
        {
            // ToList copies the open-forms list first, because closing a form removes it from
            // Application.OpenForms while the loop runs.
            foreach (var vista in Application.OpenForms.OfType<PrintPreviewFormEx>().ToList()) vista.Close();
            // Cerrar closes the MDI host when there is one, and the child screen closes with it.
            PantallaDeEjemplo.Cerrar(_pantalla);
        }

        /// <summary>La pantalla del trabajo, con TraerFiltrado envuelto para ver lo que llega a los listados.</summary>
        private frm_Base Abrir(string trabajo, params string[] args)
        {
            var datos = Datos.DesdeConfiguracion(out var conexion);
            // The original delegate is kept so the wrapper still returns the real sample data.
            var traer = conexion.TraerFiltrado;
            conexion.TraerFiltrado = (procedimiento, parametros) =>
            {
                var ds = traer(procedimiento, parametros);
                // Only listing procedures are recorded and other procedures pass through. So
                // _llamadas.Single() in a test means exactly one listing query ran.
                if (procedimiento.Contains("_IMPX") || procedimiento == "SOL_SEGURO_VENCIMIENTO_POLIZAS")
                {
                    _llamadas.Add(parametros);
                    _filas = ds.Tables[0].Rows.Count;
                }
                return ds;
            };
            // Program.Trabajos maps the job name to a factory that takes the arguments. The screen
            // is stored before it is returned so Dispose can close it even when a later assertion
            // fails.
            return _pantalla = PantallaDeEjemplo.Mostrar((frm_Base)Program.Trabajos(datos, conexion)[trabajo](args));
        }

        private static void Fechas(frm_Base pantalla, string desde, string hasta, DateTime inicio, DateTime fin)
        {
            // Some screens use an Infragistics date editor and others a plain DateTimePicker; the
            // cast throws if the field is neither.
            foreach (var (nombre, fecha) in new[] { (desde, inicio), (hasta, fin) })
            {
                var control = PantallaDeEjemplo.Campo<Control>(pantalla, nombre);
                if (control is UltraDateTimeEditor editor) editor.Value = fecha;
                else ((DateTimePicker)control).Value = fecha;
            }
        }

        /// <summary>
        /// Returns the messages the tool click raised, so an empty list means the screen gave no
        /// warning.
        /// </summary>
        private static List<string> Pulsar(frm_Base pantalla, string herramienta) =>
            Dialogos.Capturar(() => PantallaDeEjemplo.Herramienta(pantalla, herramienta));

        /// <summary>El clic del usuario: OnClick de la casilla, OnCellClick de la grilla.</summary>
        private static void Clic(Control control, EventArgs e) =>
            control.GetType().GetMethod(e is DataGridViewCellEventArgs ? "OnCellClick" : "OnClick", BindingFlags.NonPublic | BindingFlags.Instance,
                null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });

        private static List<string> Vista()
        {
            // Single throws unless exactly one preview window is open. The window is closed after
            // reading so the next print opens a fresh one.
            var vista = Application.OpenForms.OfType<PrintPreviewFormEx>().Single();
            var lineas = PantallaDeEjemplo.Lineas(vista);
            vista.Close();
            return lineas;
        }

        private static List<IDictionary<string, object>> Exportado(string prefijo)
        {
            // Earlier runs leave files behind, so the newest file by last write time with the
            // prefix is taken. useHeaderRow turns the title row into keys such as poliza and
            // cliente.
            var archivo = new DirectoryInfo(Path.GetTempPath()).GetFiles(prefijo + "*.xlsx").OrderByDescending(f => f.LastWriteTimeUtc).First();
            return MiniExcel.Query(archivo.FullName, useHeaderRow: true).Cast<IDictionary<string, object>>().ToList();
        }

        /// <summary>
        /// A wide date range takes in all sample rows. The preview must contain a line starting
        /// with the expected row and a line reading ADMIN. The export must have as many rows as the
        /// recorded query, more than three, and one of them must match the expected line's policy
        /// and client.
        /// </summary>
        [Theory]
        [InlineData("ListadoPolizasV2", "emision", "dfDesde", "dfHasta", "ListadoPolizas_", "GUAYAQUIL | ROBO | 9001 | 0 | IMPORTADORA ANDINA S.A. | 20/12/2025")]
        [InlineData("ListadoPolizasV2", "reaseguros", "dfDesde", "dfHasta", "ListadoPolizas_", "QUITO | INCENDIO Y LÍNEAS ALIADAS | 1002 | 0 | TRANSPORTES QUITEÑOS S.A. | Reaseguros Aceptados")]
        [InlineData("frmListadoPolizasClientes", null, "udteDesde", "udteHasta", "LISTADOP", "TEXTILES SIERRA NORTE S.A. | QUITO | ACCIDENTES PERSONALES | 3001 | 0")]
        [InlineData("ListadoVencimientosPolizas", null, "udte_desde", "udte_hasta", "ListadoVcmtos_", "GUAYAQUIL | TRANSPORTE | 5001 | 0 | CONSTRUCTORA DEL PACÍFICO CIA. LTDA. | 12/11/2024 | 12/11/2025")]
        [InlineData("FrmListadoProduccion", null, "dfDesde", "dfHasta", "ProdMensual_", "QUITO | VEHÍCULOS | 2003 | 0 | PAREDES VERA JUAN CARLOS | 17/02/2026")]
        public void ImprimeYExportaLosDatosDeEjemplo(string trabajo, string tipo, string desde, string hasta, string archivo, string linea)
        {
            var pantalla = Abrir(trabajo, tipo == null ? new string[0] : new[] { tipo });
            Fechas(pantalla, desde, hasta, new DateTime(2024, 1, 1), new DateTime(2026, 12, 31));

            Assert.Empty(Pulsar(pantalla, "Imprimir"));
            var lineas = Vista();
            Assert.Contains(lineas, l => l.StartsWith(linea));
            Assert.Contains(lineas, l => l == "ADMIN");

            Assert.Empty(Pulsar(pantalla, "Exportar"));
            var filas = Exportado(archivo);
            Assert.Equal(_filas, filas.Count);
            Assert.True(_filas > 3);
            // Wrapping the policy in " | " on both sides keeps 9001 from matching a longer number
            // inside the line.
            Assert.Contains(filas, f => linea.Contains(" | " + f["poliza"] + " | ") && linea.Contains((string)f["cliente"]));
        }

        /// <summary>
        /// Desde falls one day after Hasta. Both tools must show only the date warning, and no
        /// listing query may be recorded.
        /// </summary>
        [Theory]
        [InlineData("ListadoPolizasV2", "dfDesde", "dfHasta")]
        [InlineData("frmListadoPolizasClientes", "udteDesde", "udteHasta")]
        [InlineData("ListadoVencimientosPolizas", "udte_desde", "udte_hasta")]
        public void DesdeMayorQueHastaNoConsulta(string trabajo, string desde, string hasta)
        {
            var pantalla = Abrir(trabajo);
            Fechas(pantalla, desde, hasta, new DateTime(2026, 2, 1), new DateTime(2026, 1, 31));
            foreach (var herramienta in new[] { "Imprimir", "Exportar" })
                Assert.Equal(new[] { "La fecha desde debe ser menor que la fecha hasta" }, Pulsar(pantalla, herramienta));
            Assert.Empty(_llamadas);
        }

        // Vencidas: el rango de frmListadoPolizasClientes acaba ayer, el tope de Hasta, sin avisos.
        [Fact]
        public void ClientesVencidasHastaAyer()
        {
            var pantalla = Abrir("frmListadoPolizasClientes");
            // The culture is swapped only around the option change and restored in finally, so
            // later tests run under the original culture.
            var cultura = CultureInfo.CurrentCulture;
            CultureInfo.CurrentCulture = new CultureInfo("es-EC"); // la del ejemplo: la pantalla lee fechas día primero
            try
            {
                // Setting CheckedIndex runs the screen's own change handling, which moves Hasta;
                // no message may appear while it does.
                Assert.Empty(Dialogos.Capturar(() => PantallaDeEjemplo.Campo<UltraOptionSet>(pantalla, "uosTipoSituacion").CheckedIndex = 0));
            }
            finally
            {
                CultureInfo.CurrentCulture = cultura;
            }
            // Only the date part is compared, since the picker value can carry a time of day.
            Assert.Equal(DateTime.Today.AddDays(-1), PantallaDeEjemplo.Campo<DateTimePicker>(pantalla, "udteHasta").Value.Date);
        }

        [Theory]
        [InlineData("ListadoPolizasV2", "ckb_stodo", "Escoja una o varias Sucursales")]
        [InlineData("ListadoPolizasV2", "ckb_rtodo", "Escoja uno o varios Ramos")]
        [InlineData("ListadoPolizasV2", "ckbTodoSeguro", "Escoja uno o varios Tipo de Seguro")]
        [InlineData("frmListadoPolizasClientes", "ckb_ctodo", "Escoja uno o varios Clientes")]
        [InlineData("ListadoVencimientosPolizas", "ckb_stodo", "Escoja una o varias Sucursales")]
        public void SinNadaMarcadoNoConsulta(string trabajo, string todos, string mensaje)
        {
            var pantalla = Abrir(trabajo);
            PantallaDeEjemplo.Campo<CheckBox>(pantalla, todos).CheckState = CheckState.Unchecked;
            Assert.Equal(new[] { mensaje }, Pulsar(pantalla, "Imprimir"));
            Assert.Empty(_llamadas);
        }

        /// <summary>Las opciones marcadas ("control=índice") y los parámetros que llegan ("posición=valor").</summary>
        [Theory]
        [InlineData("ListadoPolizasV2", "", "3=>0;7=T;9=F")]
        [InlineData("ListadoPolizasV2", "TipoEstado=1;TipoSituacion=0", "3=>0;7=V;9=N")]
        [InlineData("ListadoPolizasV2", "TipoPoliza=1;TipoSituacion=1", "3=<0;7=PV;9=T")]
        [InlineData("ListadoPolizasV2", "TipoPoliza=2", "3=;9=T")]
        [InlineData("frmListadoPolizasClientes", "", "3=D;7=T;9=F")]
        [InlineData("frmListadoPolizasClientes", "uosTipoEstado=1", "3=D;9=N")]
        [InlineData("frmListadoPolizasClientes", "uosTipoPoliza=1", "3=T;9=")]
        [InlineData("frmListadoPolizasClientes", "uosTipoPoliza=2", "3=;9=")]
        [InlineData("ListadoVencimientosPolizas", "", "4=V;5=F")]
        [InlineData("ListadoVencimientosPolizas", "uosFiltro=1;uosEstado=1", "4=T;5=NF")]
        [InlineData("FrmListadoProduccion", "uosSucursal=0", "1=1;3=>0;7=T;9=F")]
        [InlineData("FrmListadoProduccion", "uosSucursal=1", "1=2")]
        [InlineData("FrmListadoProduccion", "", "1=1,2")]
        public void LasOpcionesLleganAlProcedimiento(string trabajo, string opciones, string esperados)
        {
            // opciones pairs a UltraOptionSet field with the index to check. esperados pairs a
            // parameter position with its exact value, so "7=T" means parametros[7] equals "T" and
            // "3=" expects an empty string.
            var pantalla = Abrir(trabajo);
            // RemoveEmptyEntries lets an empty opciones string leave every option at its default.
            foreach (var opcion in opciones.Split(new[] { ';' }, StringSplitOptions.RemoveEmptyEntries).Select(o => o.Split('=')))
                PantallaDeEjemplo.Campo<UltraOptionSet>(pantalla, opcion[0]).CheckedIndex = int.Parse(opcion[1]);
            Assert.Empty(Pulsar(pantalla, "Imprimir"));
            // Single requires exactly one listing call per print.
            var parametros = _llamadas.Single();
            // Splitting with a count of 2 cuts only at the first =, so "3=>0" gives position 3 and
            // the value ">0".
            foreach (var esperado in esperados.Split(';').Select(e => e.Split(new[] { '=' }, 2)))
                Assert.Equal(esperado[1], parametros[int.Parse(esperado[0])]);
        }

        /// <summary>Clics en "Todos" ("todos") y en las casillas de la grilla ("clic=fila"), texto en la fila de filtro
        /// ("filtro=texto"); el estado en que queda "Todos" y lo que llega al procedimiento.</summary>
        [Theory]
        [InlineData("ListadoPolizasV2", "ugSucursal", "ckb_stodo", "clic=1", CheckState.Indeterminate, 1, "1")]
        [InlineData("ListadoPolizasV2", "ugSucursal", "ckb_stodo", "todos;clic=1", CheckState.Indeterminate, 1, "2")]
        [InlineData("ListadoPolizasV2", "ugSucursal", "ckb_stodo", "todos;clic=1;clic=0", CheckState.Checked, 1, "1,2")]
        [InlineData("ListadoPolizasV2", "ugSucursal", "ckb_stodo", "clic=0;clic=0", CheckState.Checked, 1, "1,2")]
        [InlineData("ListadoPolizasV2", "ugTipoSeguro", "ckbTodoSeguro", "todos;clic=0;clic=3", CheckState.Indeterminate, 4, "OD,RA")]
        [InlineData("ListadoVencimientosPolizas", "ug_sucursal", "ckb_stodo", "clic=0", CheckState.Indeterminate, 1, "2")]
        [InlineData("frmListadoPolizasClientes", "ugClientes", "ckb_ctodo", "filtro=tex", CheckState.Indeterminate, 2, "104")]
        [InlineData("frmListadoPolizasClientes", "ugClientes", "ckb_ctodo", "filtro=tex;filtro=", CheckState.Checked, 2, "106,109,102,101,103,105,104,107")]
        public void LasFilasMarcadasLleganAlProcedimiento(string trabajo, string grilla, string todos, string acciones,
            CheckState estado, int posicion, string esperado)
        {
            var pantalla = Abrir(trabajo);
            var grid = PantallaDeEjemplo.Campo<UltraGrid>(pantalla, grilla);
            var casilla = PantallaDeEjemplo.Campo<CheckBox>(pantalla, todos);
            foreach (var accion in acciones.Split(';').Select(a => a.Split('=')))
            {
                // Clic calls the protected handlers so the screen reacts as it would to a user
                // click. The cell args take the column index, looked up through a DataGridView
                // cast, then the row number.
                if (accion[0] == "todos")
                    Clic(casilla, EventArgs.Empty);
                else if (accion[0] == "clic")
                    Clic(grid, new DataGridViewCellEventArgs(((DataGridView)grid).Columns["opcion"].Index, int.Parse(accion[1])));
                else
                    grid.Controls.OfType<TextBox>().Single(t => ((UltraGridColumn)t.Tag).Key == "razonSocial").Text = accion[1];
            }
            Assert.Equal(estado, casilla.CheckState);
            // The messages are ignored here; only the recorded call is checked.
            Pulsar(pantalla, "Imprimir");
            Assert.Equal(esperado, _llamadas.Single()[posicion]);
        }
    }
}
