// Stand-in for the views of the DevExpress WinForms grid (DevExpress.XtraGrid.Views.Base.BaseView,
// DevExpress.XtraGrid.Views.Grid.GridView with its options and events): the rows of the bound table shown in a
// Windows Forms DataGridView (virtual mode) through the view's columns, master rows expanding into detail views.
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using DevExpress.XtraGrid.Columns;

namespace DevExpress.XtraGrid.Views.Base
{
    public class BaseView : Component, ISupportInitialize
    {
        private GridControl gridControl;

        public string Name { get; set; } = "";

        public GridControl GridControl
        {
            get { return gridControl; }
            set { gridControl = value; }
        }

        /// <summary>true en la vista que muestra las filas hijas de una fila maestra.</summary>
        public bool IsDetailView { get; internal set; }

        protected int inicializando;

        public virtual void BeginInit() { inicializando++; }

        public virtual void EndInit() { if (inicializando > 0) inicializando--; }
    }

    public class CustomColumnDisplayTextEventArgs : EventArgs
    {
        internal CustomColumnDisplayTextEventArgs(GridColumn column, object value, string displayText)
        {
            Column = column;
            Value = value;
            DisplayText = displayText;
        }

        public GridColumn Column { get; }

        /// <summary>El valor de la celda (null si la base trae DBNull).</summary>
        public object Value { get; }

        public string DisplayText { get; set; }
    }
}

namespace DevExpress.XtraGrid.Views.Grid
{
    using DevExpress.XtraGrid.Views.Base;

    public delegate void CustomMasterRowEventHandler(object sender, CustomMasterRowEventArgs e);

    public class CustomMasterRowEventArgs : EventArgs
    {
        internal CustomMasterRowEventArgs(int rowHandle, int relationIndex)
        {
            RowHandle = rowHandle;
            RelationIndex = relationIndex;
        }

        public int RowHandle { get; }
        public int RelationIndex { get; }
    }

    public class GridOptionsView
    {
        private bool columnAutoWidth = true;

        internal event EventHandler Changed;

        /// <summary>true: las columnas se reparten el ancho de la rejilla; false: cada una con su Width.</summary>
        public bool ColumnAutoWidth { get { return columnAutoWidth; } set { columnAutoWidth = value; Changed?.Invoke(this, EventArgs.Empty); } }

        /// <summary>Panel de agrupación de DevExpress: no existe en este stand-in, se guarda el valor.</summary>
        public bool ShowGroupPanel { get; set; } = true;

        /// <summary>Fila de filtro de DevExpress: no existe en este stand-in, se guarda el valor.</summary>
        public bool ShowAutoFilterRow { get; set; }
    }

    public class GridOptionsDetail
    {
        /// <summary>Tooltip de las pestañas de detalle: se guarda el valor.</summary>
        public bool EnableDetailToolTip { get; set; }
    }

    public class GridView : BaseView
    {
        private DataTable tabla;
        private List<DataRow> filasFuente = new List<DataRow>();
        private List<DataRow> filas = new List<DataRow>();
        private readonly Dictionary<Tuple<int, int>, GridView> detalles = new Dictionary<Tuple<int, int>, GridView>();
        private RejillaVista rejilla;

        public GridView()
        {
            Columns = new GridColumnCollection(this);
            OptionsView.Changed += (s, e) => ColumnasCambiadas();
        }

        public GridColumnCollection Columns { get; }

        public GridOptionsView OptionsView { get; } = new GridOptionsView();

        public GridOptionsDetail OptionsDetail { get; } = new GridOptionsDetail();

        /// <summary>Cada celda pasa por aquí con el texto de su formato antes de mostrarse o exportarse.</summary>
        public event EventHandler<CustomColumnDisplayTextEventArgs> CustomColumnDisplayText;

        /// <summary>Una fila maestra se expandió: su vista de detalle ya está registrada y con columnas.</summary>
        public event CustomMasterRowEventHandler MasterRowExpanded;

        /// <summary>Filas de datos que la vista muestra.</summary>
        public int RowCount => filas.Count;

        /// <summary>Crea una columna visible por cada columna de la tabla enlazada, en su orden.</summary>
        public void PopulateColumns()
        {
            Columns.Limpiar();
            if (tabla != null)
                foreach (DataColumn dc in tabla.Columns)
                {
                    var columna = new GridColumn { FieldName = dc.ColumnName, Caption = dc.ColumnName, Name = "col" + dc.ColumnName };
                    columna.indiceVisible = dc.Ordinal;
                    Columns.Agregar(columna);
                }
            OrdenarColumnas();
        }

        /// <summary>Los grupos se muestran siempre expandidos en este stand-in (sus filas, ordenadas por grupo).</summary>
        public void ExpandAllGroups() { }

        /// <summary>Ajusta el ancho de cada columna mostrada a su cabecera y a sus textos.</summary>
        public void BestFitColumns()
        {
            var fuente = rejilla?.Font ?? Control.DefaultFont;
            foreach (var columna in ColumnasMostradas())
            {
                var ancho = TextRenderer.MeasureText(columna.TituloMostrado, columna.AppearanceHeader.FuenteUsada ?? fuente).Width;
                foreach (var fila in filas)
                    ancho = Math.Max(ancho, TextRenderer.MeasureText(TextoMostrado(columna, fila), fuente).Width);
                columna.Width = ancho + 12;
            }
        }

        /// <summary>La vista de detalle de esa fila y relación si está expandida; null si no.</summary>
        public BaseView GetDetailView(int rowHandle, int relationIndex)
        {
            GridView detalle;
            return detalles.TryGetValue(Tuple.Create(rowHandle, relationIndex), out detalle) ? detalle : null;
        }

        public override void EndInit()
        {
            base.EndInit();
            if (inicializando == 0) OrdenarColumnas();
        }

        // ---- datos ----

        internal IList<DataRow> Filas => filas;

        /// <summary>Enlaza la vista principal a la fuente del GridControl (DataTable, DataView o DataSet).</summary>
        internal void EnlazarFuente(object fuente)
        {
            ColapsarDetalles();
            DataTable nueva = null;
            IEnumerable<DataRow> filasNuevas = Enumerable.Empty<DataRow>();
            if (fuente is DataView)
            {
                var vistaDatos = (DataView)fuente;
                nueva = vistaDatos.Table;
                filasNuevas = vistaDatos.Cast<DataRowView>().Select(r => r.Row);
            }
            else
            {
                nueva = fuente as DataTable ?? (fuente as DataSet)?.Tables.Cast<DataTable>().FirstOrDefault();
                if (nueva != null) filasNuevas = nueva.Rows.Cast<DataRow>().Where(r => r.RowState != DataRowState.Deleted);
            }
            AsignarFilas(nueva, filasNuevas);
        }

        internal void AsignarFilas(DataTable nueva, IEnumerable<DataRow> filasNuevas)
        {
            tabla = nueva;
            filasFuente = filasNuevas.ToList();
            if (Columns.Count == 0 && tabla != null) PopulateColumns();
            else ColumnasCambiadas();
        }

        internal Type TipoDeCampo(string campo)
        {
            return tabla != null && tabla.Columns.Contains(campo) ? tabla.Columns[campo].DataType : null;
        }

        /// <summary>Las columnas en pantalla: primero las agrupadas (por GroupIndex), luego las visibles (por VisibleIndex).</summary>
        internal List<GridColumn> ColumnasMostradas()
        {
            // Grouped columns stay on screen here, placed first, and only set the row order.
            // DevExpress GridView hides grouped columns by default
            // (OptionsView.ShowGroupedColumns) and shows their values in group rows.
            var agrupadas = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex);
            var visibles = Columns.Where(c => c.GroupIndex < 0 && c.Visible).OrderBy(c => c.VisibleIndex);
            return agrupadas.Concat(visibles).ToList();
        }

        /// <summary>El texto de la celda: el formato de la columna y luego CustomColumnDisplayText.</summary>
        internal string TextoMostrado(GridColumn columna, DataRow fila)
        {
            var valor = ValorCelda(columna, fila);
            string texto;
            if (valor == null) texto = "";
            else texto = columna.DisplayFormat.Formatear(valor)
                ?? (valor is DateTime ? ((DateTime)valor).ToString("d") : Convert.ToString(valor));
            if (CustomColumnDisplayText != null)
            {
                var args = new CustomColumnDisplayTextEventArgs(columna, valor, texto);
                CustomColumnDisplayText(this, args);
                texto = args.DisplayText ?? "";
            }
            return texto;
        }

        internal object ValorCelda(GridColumn columna, DataRow fila)
        {
            if (!fila.Table.Columns.Contains(columna.FieldName)) return null;
            var valor = fila[columna.FieldName];
            return valor == DBNull.Value ? null : valor;
        }

        /// <summary>true si la columna se exporta con su texto mostrado; false con su valor.</summary>
        internal bool ExportaTexto(GridColumn columna)
        {
            return CustomColumnDisplayText != null || columna.DisplayFormat.FormatString.Length > 0;
        }

        // ---- columnas ----

        internal void MoverColumna(GridColumn columna, int indice)
        {
            if (inicializando > 0)
            {
                columna.indiceVisible = indice == int.MaxValue ? Columns.Max(c => c.indiceVisible) + 1 : indice;
                return;
            }
            var visibles = Columns.Where(c => c.Visible && c != columna).OrderBy(c => c.indiceVisible).ToList();
            if (indice >= 0) visibles.Insert(Math.Min(indice, visibles.Count), columna);
            else columna.indiceVisible = -1;
            for (int i = 0; i < visibles.Count; i++) visibles[i].indiceVisible = i;
            ColumnasCambiadas();
        }

        internal void AgruparColumna(GridColumn columna, int indice)
        {
            var agrupadas = Columns.Where(c => c.GroupIndex >= 0 && c != columna).OrderBy(c => c.GroupIndex).ToList();
            if (indice >= 0) agrupadas.Insert(Math.Min(indice, agrupadas.Count), columna);
            else columna.FijarGrupo(-1);
            for (int i = 0; i < agrupadas.Count; i++) agrupadas[i].FijarGrupo(i);
            ColumnasCambiadas();
        }

        /// <summary>Numera las columnas visibles 0..n-1 por su VisibleIndex y su lugar en la colección.</summary>
        internal void OrdenarColumnas()
        {
            var lista = Columns.ToList();
            var visibles = lista.Where(c => c.indiceVisible >= 0).OrderBy(c => c.indiceVisible).ThenBy(c => lista.IndexOf(c)).ToList();
            for (int i = 0; i < visibles.Count; i++) visibles[i].indiceVisible = i;
            ColumnasCambiadas();
        }

        internal void ColumnasCambiadas()
        {
            if (inicializando > 0) return;
            OrdenarFilas();
            rejilla?.Reconstruir();
        }

        /// <summary>
        /// Grouping here only sorts the rows, with null values ahead of the rest, and adds no group
        /// rows. In DevExpress each group is a row of its own that can be collapsed.
        /// </summary>
        private void OrdenarFilas()
        {
            var grupos = Columns.Where(c => c.GroupIndex >= 0).OrderBy(c => c.GroupIndex).ToList();
            IEnumerable<DataRow> orden = filasFuente;
            if (grupos.Count > 0)
            {
                var ordenado = orden.OrderBy(f => ValorCelda(grupos[0], f), Comparador.Instancia);
                foreach (var g in grupos.Skip(1)) ordenado = ordenado.ThenBy(f => ValorCelda(g, f), Comparador.Instancia);
                orden = ordenado;
            }
            filas = orden.ToList();
        }

        private class Comparador : IComparer<object>
        {
            internal static readonly Comparador Instancia = new Comparador();

            public int Compare(object x, object y)
            {
                if (x == null || y == null) return (x == null ? 0 : 1) - (y == null ? 0 : 1);
                if (x.GetType() == y.GetType() && x is IComparable) return ((IComparable)x).CompareTo(y);
                return string.Compare(Convert.ToString(x), Convert.ToString(y), StringComparison.CurrentCulture);
            }
        }

        // ---- maestro-detalle ----

        internal bool TieneDetalle => tabla != null && tabla.ChildRelations.Count > 0;

        internal bool Expandida(int fila) => detalles.Keys.Any(k => k.Item1 == fila);

        /// <summary>Expande la fila maestra en la vista de detalle de su relación, o la colapsa si ya lo está.</summary>
        internal void AlternarFila(int fila)
        {
            if (!TieneDetalle || fila < 0 || fila >= filas.Count) return;
            // A click or key here only ever opens the first relation. DevExpress shows a tab for
            // each relation of the master row in its detail area.
            if (Expandida(fila)) ColapsarFila(fila);
            else ExpandirFila(fila, 0);
        }

        internal void ExpandirFila(int fila, int relacion)
        {
            var clave = Tuple.Create(fila, relacion);
            if (detalles.ContainsKey(clave)) return;
            var rel = tabla.ChildRelations[relacion];
            var detalle = new GridView { IsDetailView = true, GridControl = GridControl, Name = Name + "_" + rel.RelationName };
            detalle.AsignarFilas(rel.ChildTable, filas[fila].GetChildRows(rel));
            detalles[clave] = detalle;
            GridControl?.RegistrarDetalle(detalle, rel.RelationName + " (fila " + (fila + 1) + ")");
            rejilla?.InvalidateRow(fila);
            MasterRowExpanded?.Invoke(this, new CustomMasterRowEventArgs(fila, relacion));
        }

        internal void ColapsarFila(int fila)
        {
            foreach (var clave in detalles.Keys.Where(k => k.Item1 == fila).ToList())
            {
                var detalle = detalles[clave];
                detalles.Remove(clave);
                detalle.ColapsarDetalles();
                GridControl?.QuitarDetalle(detalle);
                detalle.Dispose();
            }
            rejilla?.InvalidateRow(fila);
        }

        internal void ColapsarDetalles()
        {
            foreach (var fila in detalles.Keys.Select(k => k.Item1).Distinct().ToList()) ColapsarFila(fila);
        }

        // ---- pantalla ----

        /// <summary>La DataGridView que muestra la vista.</summary>
        internal DataGridView Rejilla
        {
            get
            {
                if (rejilla == null)
                {
                    rejilla = new RejillaVista(this) { Dock = DockStyle.Fill };
                    rejilla.Reconstruir();
                }
                return rejilla;
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing) rejilla?.Dispose();
            base.Dispose(disposing);
        }

        private class RejillaVista : DataGridView
        {
            private readonly GridView vista;
            private List<GridColumn> columnas = new List<GridColumn>();
            private bool conExpansor;

            internal RejillaVista(GridView vista)
            {
                this.vista = vista;
                VirtualMode = true;
                // Cells can't be edited in this stub. DevExpress GridView lets the user edit cells
                // by default (OptionsBehavior.Editable).
                ReadOnly = true;
                AllowUserToAddRows = false;
                AllowUserToDeleteRows = false;
                RowHeadersVisible = false;
                EnableHeadersVisualStyles = false;
                SelectionMode = DataGridViewSelectionMode.FullRowSelect;
                BackgroundColor = SystemColors.Window;
            }

            internal void Reconstruir()
            {
                columnas = vista.ColumnasMostradas();
                conExpansor = vista.TieneDetalle;
                RowCount = 0;
                Columns.Clear();
                AutoSizeColumnsMode = vista.OptionsView.ColumnAutoWidth ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
                if (conExpansor)
                    Columns.Add(new DataGridViewTextBoxColumn
                    {
                        HeaderText = "", Width = 22, AutoSizeMode = DataGridViewAutoSizeColumnMode.None, Resizable = DataGridViewTriState.False,
                        DefaultCellStyle = { Alignment = DataGridViewContentAlignment.MiddleCenter }
                    });
                foreach (var c in columnas)
                {
                    // Clicking a header doesn't sort here. DevExpress sorts by a column when its
                    // header is clicked, unless sorting is turned off in its options.
                    var columna = new DataGridViewTextBoxColumn
                    {
                        HeaderText = c.TituloMostrado, Width = c.Width, FillWeight = c.Width, SortMode = DataGridViewColumnSortMode.NotSortable
                    };
                    var tipo = c.ColumnType;
                    var alineacion = c.AppearanceCell.AlineacionUsada;
                    if (alineacion == null && tipo != typeof(string) && tipo != typeof(object) && tipo != typeof(DateTime) && tipo != typeof(bool))
                        alineacion = DataGridViewContentAlignment.MiddleRight;
                    if (alineacion != null) columna.DefaultCellStyle.Alignment = alineacion.Value;
                    if (c.AppearanceHeader.FuenteUsada != null) columna.HeaderCell.Style.Font = c.AppearanceHeader.FuenteUsada;
                    Columns.Add(columna);
                }
                // The grid holds one row per data row and no detail rows, so an expanded detail
                // view is not drawn below its master row as it is in DevExpress.
                if (Columns.Count > 0) RowCount = vista.filas.Count;
            }

            protected override void OnCellValueNeeded(DataGridViewCellValueEventArgs e)
            {
                base.OnCellValueNeeded(e);
                if (e.RowIndex < 0 || e.RowIndex >= vista.filas.Count) return;
                int i = e.ColumnIndex - (conExpansor ? 1 : 0);
                if (i < 0) e.Value = vista.Expandida(e.RowIndex) ? "−" : "+";
                else if (i < columnas.Count) e.Value = vista.TextoMostrado(columnas[i], vista.filas[e.RowIndex]);
            }

            protected override void OnCellClick(DataGridViewCellEventArgs e)
            {
                base.OnCellClick(e);
                if (conExpansor && e.ColumnIndex == 0 && e.RowIndex >= 0) vista.AlternarFila(e.RowIndex);
            }

            protected override void OnKeyDown(KeyEventArgs e)
            {
                base.OnKeyDown(e);
                if (CurrentCell == null) return;
                if ((e.KeyCode == Keys.Add || e.KeyCode == Keys.Oemplus) && !vista.Expandida(CurrentCell.RowIndex)) vista.AlternarFila(CurrentCell.RowIndex);
                if ((e.KeyCode == Keys.Subtract || e.KeyCode == Keys.OemMinus) && vista.Expandida(CurrentCell.RowIndex)) vista.AlternarFila(CurrentCell.RowIndex);
            }
        }
    }
}
