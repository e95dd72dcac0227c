/*
 * Tests the generic document grid screen that loads a procedure result and shows it as master and
 * detail grids. The first test opens the screen through the shared helpers with a 2025 filter and
 * checks the rows, the one relation on codigoPoliza, the hidden key columns, the captions and the
 * formats, including a detail row shown after a simulated "+" key press. The second test feeds a
 * hand-built DataSet whose first table lists the relations, so no procedure is needed. The third
 * test edits the filter and checks that Limpiar reloads. Each test closes the screen in finally.
 */
using System.Data;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Common;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using MdlPolizasReportes.Consultas;
using Xunit;
using static MdlPolizasReportes.Tests.PantallaDeEjemplo;

namespace MdlPolizasReportes.Tests
{
    public class frmPolizasConsultaGeneriaGridTests
    {
        /// <summary>
        /// Filter covering all of 2025; the Limpiar test rewrites its start date in the screen's
        /// copy of the filter.
        /// </summary>
        private const string Filtro2025 = "<filtro><desde>2025-01-01</desde><hasta>2025-12-31</hasta></filtro>";

        // Datos de ejemplo: 11 documentos emitidos en 2025; el primero (póliza 1002 de incendio) tiene un ítem.
        [Fact]
        public void Abrir_MuestraLosDocumentosConSusItems()
        {
            var pantalla = Abrir<frmPolizasConsultaGeneriaGrid>("frmPolizasConsultaGeneriaGrid", "SOL_SEGURO_DOCUMENTOS_XML", Filtro2025);
            try
            {
                Assert.True(pantalla.IsMdiChild);
                var vista = Campo<GridView>(pantalla, "gvDocumentos");
                Assert.Equal(11, vista.RowCount);
                // The bound table must have exactly one child relation, and its parent side must
                // be the single column codigoPoliza.
                var relacion = Assert.Single(((DataTable)Control<GridControl>(pantalla, "gcDocumentos").DataSource).ChildRelations.Cast<DataRelation>());
                Assert.Equal("codigoPoliza", relacion.ParentColumns.Single().ColumnName);
                Assert.False(vista.Columns["codigoPoliza"].Visible);
                Assert.Equal("aPrima", vista.Columns["tasaPrima"].Caption);

                // El usuario expande la primera fila con "+".
                var rejilla = Todos(pantalla).OfType<DataGridView>().First(d => d.Visible && d.RowCount == 11);
                rejilla.CurrentCell = rejilla[1, 0];
                // OnKeyDown is protected on Control, so it is called by reflection with Keys.Add,
                // the numeric-pad "+", to expand row 0.
                typeof(Control).GetMethod("OnKeyDown", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(rejilla, new object[] { new KeyEventArgs(Keys.Add) });
                // Arguments are row 0 and relation 0; the detail view is only there after the
                // expansion above.
                var detalle = (GridView)vista.GetDetailView(0, 0);
                Assert.Equal(1, detalle.RowCount);
                Assert.False(detalle.Columns["codigoPoliza"].Visible);
                // Item amounts use the "c2" format: currency with two decimals.
                Assert.Equal("c2", detalle.Columns["primaNeta"].DisplayFormat.FormatString);
            }
            finally
            {
                Cerrar(pantalla);
            }
        }

        // Un procedimiento de tres niveles (dos relaciones) con una llave de nombre corto.
        [Fact]
        public void Abrir_DosRelacionesYNombreCorto()
        {
            // Table "Table" describes relations: tabla1 and tabla2 are table indexes, and pk and
            // fk are column names. The rows (0,1,id,id) and (1,2,item,item) chain Table1 to Table2
            // to Table3.
            var ds = new DataSet();
            var relaciones = ds.Tables.Add("Table");
            relaciones.Columns.Add("tabla1", typeof(int));
            relaciones.Columns.Add("tabla2", typeof(int));
            relaciones.Columns.Add("pk");
            relaciones.Columns.Add("fk");
            relaciones.Rows.Add(0, 1, "id", "id");
            relaciones.Rows.Add(1, 2, "item", "item");
            ds.Tables.Add("Table1").Columns.Add("id", typeof(int)).Table.Rows.Add(1);
            var items = ds.Tables.Add("Table2");
            items.Columns.Add("id", typeof(int));
            items.Columns.Add("item", typeof(int));
            items.Rows.Add(1, 1);
            ds.Tables.Add("Table3").Columns.Add("item", typeof(int)).Table.Rows.Add(1);
            // TraerFiltrado ignores its arguments and always returns the DataSet above, with an
            // empty filter.
            var pantalla = new frmPolizasConsultaGeneriaGrid(new ConnectionInformation { TraerFiltrado = (p, a) => ds }, new StringBuilder(), "X");
            try
            {
                // Capture returns the messages of any dialogs shown while opening, so an empty
                // list means no error was reported.
                Assert.Empty(Dialogos.Capturar(() => Mostrar(pantalla)));
                Assert.Equal(1, Campo<GridView>(pantalla, "gvDocumentos").RowCount);
                // Relations are counted on the DataSet, not the root table, because the second one
                // starts from Table2.
                Assert.Equal(2, ((DataTable)Control<GridControl>(pantalla, "gcDocumentos").DataSource).DataSet.Relations.Count);
            }
            finally
            {
                Cerrar(pantalla);
            }
        }

        [Fact]
        public void Limpiar_VuelveACargarDelProcedimiento()
        {
            var pantalla = Abrir<frmPolizasConsultaGeneriaGrid>("frmPolizasConsultaGeneriaGrid", "SOL_SEGURO_DOCUMENTOS_XML", Filtro2025);
            try
            {
                var grilla = Control<GridControl>(pantalla, "gcDocumentos");
                var anterior = (DataTable)grilla.DataSource;
                // Moving the start to July should leave 4 of the 11 documents.
                pantalla._xml.Replace("2025-01-01", "2025-07-01");
                Herramienta(pantalla, "Limpiar");
                // A different table instance shows the data was fetched again, not just filtered
                // again.
                Assert.NotSame(anterior, grilla.DataSource);
                Assert.Equal(4, Campo<GridView>(pantalla, "gvDocumentos").RowCount);
                // The relation is rebuilt on the new table.
                Assert.Single(((DataTable)grilla.DataSource).ChildRelations.Cast<DataRelation>());
            }
            finally
            {
                Cerrar(pantalla);
            }
        }
    }
}
