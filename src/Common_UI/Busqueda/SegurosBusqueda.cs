/*
 * A search window: Consultar packs the typed text into a one-row request and binds what Buscar
 * returns, and Elegir hands the chosen row to Exportar and closes the window. Before a search the
 * caller must set Procedimiento, DatosBusqueda and NumeroColumnaValorConsulta and handle Buscar.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using Infragistics.Win.UltraWinGrid;

namespace Common_UI.Busqueda
{
    /// <summary>
    /// La ventana de búsqueda de la compañía: el usuario escribe un texto y busca; Buscar recibe una tabla
    /// con el nombre del procedimiento y DatosBusqueda como fila, con el texto en NumeroColumnaValorConsulta;
    /// los resultados llenan sp_bus; al elegir una fila, Exportar recibe esa fila y la ventana se cierra.
    /// </summary>
    public class SegurosBusqueda : Form
    {
        /// <summary>
        /// May be null, as Busqueda_Inteligente passes it; then nothing is activated after a
        /// choice.
        /// </summary>
        private readonly Form _propietario;
        private readonly TextBox txtValor;
        private readonly Button btnBuscar;
        private readonly Button btnAceptar;
        public UltraGrid sp_bus;

        public event TransactionHandler Buscar;
        public event Action<DataSet> Exportar;

        public string Procedimiento { get; set; }
        public object[] DatosBusqueda { get; set; }
        public int NumeroColumnaCampoConsulta { get; set; }
        public int NumeroColumnaValorConsulta { get; set; }
        public int NumeroColumnaRegistrosPedidos { get; set; }

        public SegurosBusqueda(Form propietario)
        {
            _propietario = propietario;
            Text = "Búsqueda";
            Height = 300;
            txtValor = new TextBox { Name = "txtValor", Dock = DockStyle.Fill };
            btnBuscar = new Button { Name = "btnBuscar", Text = "Buscar", Dock = DockStyle.Right };
            btnAceptar = new Button { Name = "btnAceptar", Text = "Aceptar", Dock = DockStyle.Right };
            sp_bus = new UltraGrid { Name = "sp_bus", Dock = DockStyle.Fill };
            // The panel is added last, so it docks to the top first and the grid fills the rest.
            // Inside the panel the buttons take the right side and the text box the remainder.
            var panel = new Panel { Dock = DockStyle.Top, Height = 24 };
            panel.Controls.Add(txtValor);
            panel.Controls.Add(btnBuscar);
            panel.Controls.Add(btnAceptar);
            Controls.Add(sp_bus);
            Controls.Add(panel);
            // Pressing Enter in the text box runs a search.
            AcceptButton = btnBuscar;
            btnBuscar.Click += (s, e) => Consultar();
            btnAceptar.Click += (s, e) => Elegir();
            sp_bus.DoubleClick += (s, e) => Elegir();
        }

        private void Consultar()
        {
            try
            {
                // The request table is named after the procedure, and the result table is looked
                // up by the same name.
                var tabla = new DataTable(Procedimiento);
                for (int i = 0; i < DatosBusqueda.Length; i++)
                    tabla.Columns.Add("p" + i, typeof(object));
                // Cloned so the typed text never lands in the caller's DatosBusqueda template.
                var datos = (object[])DatosBusqueda.Clone();
                // Blank or whitespace-only text is sent as null.
                datos[NumeroColumnaValorConsulta] = txtValor.Text.Trim() == "" ? null : txtValor.Text.Trim();
                tabla.Rows.Add(datos);
                var ds = new DataSet();
                ds.Tables.Add(tabla);
                var resultado = Buscar(ds);
                // A result without a table of that name empties the grid.
                sp_bus.DataSource = resultado.Tables.Contains(Procedimiento) ? resultado.Tables[Procedimiento] : null;
            }
            catch (Exception ex)
            {
                // Any exception, including one from Buscar, only shows its message, and the grid
                // keeps its previous data.
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Elegir()
        {
            // With no active row, or one not bound to a DataRowView, nothing happens and the
            // window stays open.
            var fila = sp_bus.ActiveRow == null ? null : sp_bus.ActiveRow.ListObject as DataRowView;
            if (fila == null)
                return;
            // Clone copies only the schema and ImportRow adds the one row, so Exportar gets a
            // one-row table with the grid's columns and table name, detached from the grid.
            var tabla = fila.Row.Table.Clone();
            tabla.ImportRow(fila.Row);
            var ds = new DataSet();
            ds.Tables.Add(tabla);
            Exportar?.Invoke(ds);
            Close();
            _propietario?.Activate();
        }
    }
}
