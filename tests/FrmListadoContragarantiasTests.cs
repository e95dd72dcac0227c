/*
 * Tests the contragarantías listing window. The first test picks a client through the search
 * dialog, runs the query, prints to an .xlsx and clears the window with Nuevo; the theories check
 * the parameters the query passes and the validation messages. Construir wraps the data access so
 * that each call of SP_SOL_SEGURO_ENTIDAD_CONTRAGARANTIAS_RPT records its parameters before
 * reaching the real data. This lets a test check both what was requested and the rows shown.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Ejemplo;
using Infragistics.Win.UltraWinEditors;
using MdlPolizasReportes.Consultas;
using Xunit;
using static MdlPolizasReportes.Tests.PantallaDeEjemplo;

namespace MdlPolizasReportes.Tests
{
    public class FrmListadoContragarantiasTests
    {
        // Datos de ejemplo: IMPORTADORA ANDINA S.A. (101) tiene un pagaré (personal) y una hipoteca (real).
        [Fact]
        public void ClienteDelBuscador_Consultar_Imprimir_Nuevo()
        {
            var pantalla = Abrir<FrmListadoContragarantias>("FrmListadoContragarantias");
            try
            {
                var txtCliente = Control<UltraTextEditor>(pantalla, "txtCliente");
                // The client editor carries a single Button child; Single fails if there is none
                // or more than one, and clicking it opens the SegurosBusqueda dialog.
                txtCliente.Controls.OfType<Button>().Single().PerformClick();
                var buscador = Application.OpenForms.OfType<SegurosBusqueda>().Single();
                // Lets the dialog finish loading before its controls are filled.
                Application.DoEvents();
                Control<TextBox>(buscador, "txtValor").Text = "importadora";
                Control<Button>(buscador, "btnBuscar").PerformClick();
                Assert.Equal(1, buscador.sp_bus.Rows.Count);
                // A current cell is set so that Aceptar has a selected row to return.
                buscador.sp_bus.CurrentCell = buscador.sp_bus[0, 0];
                Control<Button>(buscador, "btnAceptar").PerformClick();
                // Aceptar disposes the dialog and puts the client's name into txtCliente.
                Assert.True(buscador.IsDisposed);
                Assert.Equal("IMPORTADORA ANDINA S.A.", txtCliente.Text);

                Control<UltraOptionSet>(pantalla, "uosReporte").Value = "rpt1";
                Control<UltraOptionSet>(pantalla, "uosRpt1").Value = "TOD";
                Control<DevExpress.XtraEditors.SimpleButton>(pantalla, "btnConsultar").PerformClick();
                var vista = Campo<GridView>(pantalla, "gvGarantias");
                // Two rows are expected: the pagaré and the hipoteca of the sample client.
                Assert.Equal(2, vista.RowCount);
                Assert.All(((DataTable)Control<GridControl>(pantalla, "gcGarantias").DataSource).Rows.Cast<DataRow>(),
                    fila => Assert.Equal("IMPORTADORA ANDINA S.A.", fila["Cliente"]));

                // The time taken just before the click is passed, together with the file pattern,
                // to FilasDelUltimoXlsx.
                var inicio = DateTime.Now;
                Herramienta(pantalla, "Imprimir");
                Assert.Equal(3, FilasDelUltimoXlsx("rpt*.xlsx", inicio));

                // Nuevo empties the grid and the client text; both are checked on the same view
                // and editor objects used above.
                Herramienta(pantalla, "Nuevo");
                Assert.Equal(0, vista.RowCount);
                Assert.Equal("", txtCliente.Text);
            }
            finally
            {
                Cerrar(pantalla);
            }
        }

        // El procedimiento recibe (cliente, null, reporte, filtro): rpt3 no lleva filtro aunque otra pestaña tenga uno marcado.
        [Theory]
        [InlineData("rpt1", "PER", null, "PER", 4)]
        [InlineData("rpt1", "REA", null, "REA", 2)]
        [InlineData("rpt2", null, "NV", "NV", 2)]
        [InlineData("rpt2", null, "VI", "VI", 4)]
        [InlineData("rpt3", "PER", "VI", null, 2)]
        public void Consultar_PasaElReporteYSuFiltro(string reporte, string filtro1, string filtro2, string filtro, int filas)
        {
            // Each recorded entry is the parameter array of one call, and Assert.Single below
            // requires the query to make exactly one call.
            var llamadas = new List<object[]>();
            var pantalla = Construir(llamadas);
            try
            {
                Control<UltraOptionSet>(pantalla, "uosReporte").Value = reporte;
                Control<UltraOptionSet>(pantalla, "uosRpt1").Value = filtro1;
                Control<UltraOptionSet>(pantalla, "uosRpt2").Value = filtro2;
                Assert.Empty(Dialogos.Capturar(() => Control<DevExpress.XtraEditors.SimpleButton>(pantalla, "btnConsultar").PerformClick()));
                // No client is chosen here, so the first two parameters are null; with rpt3 the
                // filter is null even though both option sets hold a value.
                Assert.Equal(new object[] { null, null, reporte, filtro }, Assert.Single(llamadas));
                Assert.Equal(filas, Campo<GridView>(pantalla, "gvGarantias").RowCount);
            }
            finally
            {
                Cerrar(pantalla);
            }
        }

        /// <summary>
        /// With no report, or with rpt1 or rpt2 but no filter, exactly one message is shown and the
        /// procedure is never called.
        /// </summary>
        [Theory]
        [InlineData(null, "Debe de seleccionar un tipo de reporte")]
        [InlineData("rpt1", "Debe de seleccionar un filtro")]
        [InlineData("rpt2", "Debe de seleccionar un filtro")]
        public void Consultar_SinReporteOFiltro_AvisaYNoConsulta(string reporte, string mensaje)
        {
            var llamadas = new List<object[]>();
            var pantalla = Construir(llamadas);
            try
            {
                Control<UltraOptionSet>(pantalla, "uosReporte").Value = reporte;
                Assert.Equal(new[] { mensaje }, Dialogos.Capturar(() => Control<DevExpress.XtraEditors.SimpleButton>(pantalla, "btnConsultar").PerformClick()));
                Assert.Empty(llamadas);
            }
            finally
            {
                Cerrar(pantalla);
            }
        }

        private static FrmListadoContragarantias Construir(List<object[]> llamadas)
        {
            var datos = Datos.DesdeConfiguracion(out _);
            Traer_FiltradoHandler traer = (procedimiento, parametros) =>
            {
                // Only this procedure is recorded; other queries the window makes pass through
                // unrecorded, and every call still returns the real data.
                if (procedimiento == "SP_SOL_SEGURO_ENTIDAD_CONTRAGARANTIAS_RPT") llamadas.Add(parametros);
                return datos.TraerFiltrado(procedimiento, parametros);
            };
            return Mostrar(new FrmListadoContragarantias(datos.Acceso, datos.Transaction, traer));
        }
    }
}
