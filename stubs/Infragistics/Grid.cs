// Stand-in for Infragistics.Win.UltraWinGrid (Infragistics NetAdvantage, outside code): UltraGrid on a Windows Forms
// DataGridView (its other members are there too; Rows and DataSource are the grid's own).
//
//   grid.DataSource = tabla;                 shows the rows of the DataTable (or DataView) through a DataView of
//                                            its own (the table's DefaultView is left alone), then raises
//                                            InitializeLayout(e.Layout); setting it again rebuilds the columns
//   e.Layout.Bands[0].Columns["col"]         Hidden, Width, MaxWidth, Header.Caption, CellActivation (NoEdit: no
//                                            editing), CellClickAction (CellSelect, RowSelect: no editing) take
//                                            effect; Key is the DataTable column name
//   e.Layout.AutoFitStyle = ResizeAllColumns the columns fill the grid's width in proportion to their Width
//   e.Layout.Override.FilterUIType = FilterUIType.FilterRow
//                                            a filter row under the headers: a text box per column; typing raises
//                                            FilterCellValueChanged (e.FilterCell.Column.Key, e.FilterCell.Text);
//                                            e.FilterCell.CancelUpdate() puts the text back, otherwise the grid
//                                            hides the rows whose text in that column does not start with it
//   bool column                              a check box: a click (or the space bar) on an editable one raises
//                                            AfterEnterEditMode; if the handler did not leave edit mode
//                                            (PerformAction(UltraGridAction.ExitEditMode, false, false)), the value
//                                            flips in the DataTable's row and CellChange is raised, the row
//                                            already holding the new value (UpdateData() is then harmless)
//   grid.ActiveCell                          the current cell: Column.Key, Value (get/set, written to the row)
//   grid.ActiveRow                           the current cell's row (null if none); ListObject is its DataRowView
//   grid.Rows                                every row of the DataSource (also those the filter row hides), in order:
//                                            row.Cells["col"].Value (get/set, written to the row)
//   DisplayLayout's other settings (appearances, borders, scroll, group-by box, caption) are plain holders;
//   Override.AllowAddNew/AllowDelete set whether the user may add or delete rows (neither by default).
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinGrid
{
    public enum AutoFitStyle { ResizeAllColumns = 1 }
    public enum ScrollStyle { Immediate = 1 }
    public enum ScrollBounds { ScrollToLastItem, ScrollToFill }
    public enum HeaderClickAction { SortMulti = 3 }
    public enum CellClickAction { Default, RowSelect = 2, CellSelect, EditAndSelectText }
    public enum Activation { AllowEdit, NoEdit = 2 }
    public enum UltraGridAction { ExitEditMode }
    public enum SelectType { None = 1, Single }
    public enum AllowAddNew { Yes = 1, No }
    public enum FilterUIType { FilterRow = 2 }

    public class GroupByBox
    {
        public Appearance Appearance { get; set; }
        public Appearance BandLabelAppearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance PromptAppearance { get; set; }
    }

    /// <summary>Los valores por omisión de las filas y celdas.</summary>
    public class UltraGridOverride
    {
        private readonly UltraGrid _grid;
        private AllowAddNew _allowAddNew;
        private DefaultableBoolean _allowDelete;
        private CellClickAction _cellClickAction;
        private FilterUIType _filterUIType;

        internal UltraGridOverride(UltraGrid grid) { _grid = grid; }

        public Appearance ActiveRowAppearance { get; set; }
        public UIElementBorderStyle BorderStyleCell { get; set; }
        public UIElementBorderStyle BorderStyleRow { get; set; }
        public Appearance CardAreaAppearance { get; set; }
        public int CellPadding { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public HeaderClickAction HeaderClickAction { get; set; }
        public HeaderStyle HeaderStyle { get; set; }
        public Appearance RowAlternateAppearance { get; set; }
        public Appearance RowSelectorAppearance { get; set; }
        public SelectType SelectTypeCol { get; set; }
        public SelectType SelectTypeRow { get; set; }
        public Appearance SelectedRowAppearance { get; set; }
        public Appearance TemplateAddRowAppearance { get; set; }

        public AllowAddNew AllowAddNew
        {
            get => _allowAddNew;
            set { _allowAddNew = value; _grid.AllowUserToAddRows = value == AllowAddNew.Yes; }
        }

        public DefaultableBoolean AllowDelete
        {
            get => _allowDelete;
            set { _allowDelete = value; _grid.AllowUserToDeleteRows = value == DefaultableBoolean.True; }
        }

        /// <summary>CellSelect o RowSelect: un clic no edita las celdas.</summary>
        public CellClickAction CellClickAction
        {
            get => _cellClickAction;
            set { _cellClickAction = value; _grid.AplicarColumnas(); }
        }

        /// <summary>FilterRow: la fila de filtro bajo los encabezados.</summary>
        public FilterUIType FilterUIType
        {
            get => _filterUIType;
            set { _filterUIType = value; _grid.ArmarFiltro(); }
        }
    }

    /// <summary>El diseño de la grilla: sus bandas y los ajustes generales.</summary>
    public class UltraGridLayout
    {
        private AutoFitStyle _autoFitStyle;

        internal UltraGridLayout(UltraGrid grid)
        {
            Grid = grid;
            Bands = new BandsCollection();
            Override = new UltraGridOverride(grid);
        }

        public UltraGrid Grid { get; }
        public BandsCollection Bands { get; }
        public UltraGridOverride Override { get; }
        public GroupByBox GroupByBox { get; } = new GroupByBox();
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyle { get; set; }
        public Appearance CaptionAppearance { get; set; }
        public DefaultableBoolean CaptionVisible { get; set; }
        public int MaxColScrollRegions { get; set; }
        public int MaxRowScrollRegions { get; set; }
        public Color RowConnectorColor { get; set; }
        public ScrollBounds ScrollBounds { get; set; }
        public ScrollStyle ScrollStyle { get; set; }

        /// <summary>ResizeAllColumns: las columnas llenan el ancho, en proporción a su Width.</summary>
        public AutoFitStyle AutoFitStyle
        {
            get => _autoFitStyle;
            set { _autoFitStyle = value; Grid.AplicarColumnas(); }
        }
    }

    public class BandsCollection
    {
        /// <summary>
        /// Only band 0 exists, and any other index throws. UltraGrid has one band for each level of
        /// related data.
        /// </summary>
        private readonly UltraGridBand _banda;
        internal BandsCollection() { _banda = new UltraGridBand(); }

        /// <summary>Hay una banda: la de la tabla mostrada.</summary>
        public UltraGridBand this[int index] => index == 0 ? _banda : throw new ArgumentOutOfRangeException(nameof(index));
    }

    public class UltraGridBand
    {
        internal UltraGridBand() { Columns = new ColumnsCollection(); }

        public ColumnsCollection Columns { get; }
        public int ColHeaderLines { get; set; }
    }

    public class ColumnsCollection : IEnumerable<UltraGridColumn>
    {
        private readonly List<UltraGridColumn> _columnas = new List<UltraGridColumn>();

        public UltraGridColumn this[string key] =>
            _columnas.FirstOrDefault(c => string.Equals(c.Key, key, StringComparison.OrdinalIgnoreCase))
            ?? throw new ArgumentException("No existe la columna " + key, nameof(key));

        internal void Poner(IEnumerable<UltraGridColumn> columnas)
        {
            _columnas.Clear();
            _columnas.AddRange(columnas);
        }

        public IEnumerator<UltraGridColumn> GetEnumerator() => _columnas.GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => _columnas.GetEnumerator();
    }

    public class ColumnHeader
    {
        private readonly UltraGridColumn _columna;
        internal ColumnHeader(UltraGridColumn columna) { _columna = columna; }

        public string Caption
        {
            get => _columna.Columna.HeaderText;
            set => _columna.Columna.HeaderText = value;
        }
    }

    /// <summary>Una columna de la grilla, sobre la columna del DataGridView.</summary>
    public class UltraGridColumn
    {
        private readonly UltraGrid _grid;
        private int? _width;
        private int _maxWidth;
        private Activation _cellActivation;
        private CellClickAction _cellClickAction;

        internal UltraGridColumn(UltraGrid grid, DataGridViewColumn columna)
        {
            _grid = grid;
            Columna = columna;
            Header = new ColumnHeader(this);
        }

        internal DataGridViewColumn Columna { get; }
        internal bool EsCasilla => Columna is DataGridViewCheckBoxColumn;

        internal bool Editable =>
            _cellActivation == Activation.AllowEdit
            && _cellClickAction != CellClickAction.CellSelect && _cellClickAction != CellClickAction.RowSelect
            && (_cellClickAction != CellClickAction.Default
                || (_grid.DisplayLayout.Override.CellClickAction != CellClickAction.CellSelect
                    && _grid.DisplayLayout.Override.CellClickAction != CellClickAction.RowSelect));

        public string Key => Columna.DataPropertyName;
        public ColumnHeader Header { get; }
        public Appearance CellAppearance { get; } = new Appearance();

        public bool Hidden
        {
            get => !Columna.Visible;
            set { Columna.Visible = !value; _grid.UbicarFiltro(); }
        }

        public int Width
        {
            get => Columna.Width;
            set { _width = value; Aplicar(); }
        }

        public int MaxWidth
        {
            get => _maxWidth;
            set { _maxWidth = value; Aplicar(); }
        }

        public Activation CellActivation
        {
            get => _cellActivation;
            set { _cellActivation = value; Aplicar(); }
        }

        public CellClickAction CellClickAction
        {
            get => _cellClickAction;
            set { _cellClickAction = value; Aplicar(); }
        }

        /// <summary>Ancho (o peso, si las columnas llenan la grilla) y edición, en la columna del DataGridView.</summary>
        internal void Aplicar()
        {
            // Las casillas las cambia la grilla misma (ver UltraGrid.Alternar).
            Columna.ReadOnly = EsCasilla || !Editable;
            int ancho = _width ?? Columna.Width;
            if (_maxWidth > 0) ancho = Math.Min(ancho, _maxWidth);
            if (_grid.DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns)
            {
                Columna.AutoSizeMode = DataGridViewAutoSizeColumnMode.Fill;
                Columna.FillWeight = Math.Max(1, ancho);
            }
            else
            {
                Columna.AutoSizeMode = DataGridViewAutoSizeColumnMode.NotSet;
                Columna.Width = Math.Max(Columna.MinimumWidth, ancho);
            }
            _grid.UbicarFiltro();
        }
    }

    /// <summary>Una celda: el valor de una columna en una fila de la tabla.</summary>
    public class UltraGridCell
    {
        private readonly DataRow _fila;

        internal UltraGridCell(DataRow fila, UltraGridColumn columna)
        {
            _fila = fila;
            Column = columna;
        }

        public UltraGridColumn Column { get; }

        /// <summary>El valor en la fila de la tabla; fijarlo lo escribe en ella.</summary>
        public object Value
        {
            get => _fila[Column.Key];
            set => _fila[Column.Key] = value ?? DBNull.Value;
        }
    }

    public class CellsCollection
    {
        private readonly UltraGrid _grid;
        private readonly DataRow _fila;

        internal CellsCollection(UltraGrid grid, DataRow fila)
        {
            _grid = grid;
            _fila = fila;
        }

        public UltraGridCell this[string key] => new UltraGridCell(_fila, _grid.DisplayLayout.Bands[0].Columns[key]);
    }

    /// <summary>Una fila de la tabla mostrada.</summary>
    public class UltraGridRow
    {
        private readonly DataRow _fila;
        internal UltraGridRow(UltraGrid grid, DataRow fila) { Cells = new CellsCollection(grid, fila); _fila = fila; }

        public CellsCollection Cells { get; }

        /// <summary>La fila de la fuente de datos que se muestra (su DataRowView).</summary>
        public object ListObject => _fila.Table.DefaultView.Cast<DataRowView>().FirstOrDefault(v => v.Row == _fila);
    }

    /// <summary>Todas las filas de la tabla, también las que oculta la fila de filtro.</summary>
    public class RowsCollection : IEnumerable<UltraGridRow>
    {
        private readonly UltraGrid _grid;
        internal RowsCollection(UltraGrid grid) { _grid = grid; }

        private IEnumerable<DataRow> Filas => _grid.Tabla == null ? Enumerable.Empty<DataRow>()
            : _grid.Tabla.Rows.Cast<DataRow>().Where(f => f.RowState != DataRowState.Deleted && f.RowState != DataRowState.Detached);

        public int Count => Filas.Count();

        public IEnumerator<UltraGridRow> GetEnumerator() => Filas.Select(f => new UltraGridRow(_grid, f)).GetEnumerator();
        IEnumerator IEnumerable.GetEnumerator() => GetEnumerator();
    }

    public class InitializeLayoutEventArgs : EventArgs
    {
        internal InitializeLayoutEventArgs(UltraGridLayout layout) { Layout = layout; }
        public UltraGridLayout Layout { get; }
    }

    public delegate void InitializeLayoutEventHandler(object sender, InitializeLayoutEventArgs e);

    /// <summary>
    /// This stub has no Cell property, unlike the Infragistics CellEventArgs, which carries the
    /// cell that changed.
    /// </summary>
    public class CellEventArgs : EventArgs
    {
    }

    public delegate void CellEventHandler(object sender, CellEventArgs e);

    /// <summary>La celda de la fila de filtro de una columna: el texto escrito.</summary>
    public class UltraGridFilterCell
    {
        internal UltraGridFilterCell(UltraGridColumn column, string text)
        {
            Column = column;
            Text = text;
        }

        public UltraGridColumn Column { get; }
        public string Text { get; }
        internal bool Cancelado { get; private set; }

        /// <summary>Deja la celda de filtro con el texto que tenía.</summary>
        public void CancelUpdate() => Cancelado = true;
    }

    public class FilterCellValueChangedEventArgs : EventArgs
    {
        internal FilterCellValueChangedEventArgs(UltraGridFilterCell filterCell) { FilterCell = filterCell; }
        public UltraGridFilterCell FilterCell { get; }
    }

    public delegate void FilterCellValueChangedEventHandler(object sender, FilterCellValueChangedEventArgs e);

    /// <summary>Una grilla que muestra las filas de su DataSource (una DataTable o una DataView).</summary>
    public class UltraGrid : DataGridView
    {
        private readonly Dictionary<UltraGridColumn, TextBox> _filtros = new Dictionary<UltraGridColumn, TextBox>();
        private readonly Dictionary<TextBox, string> _textosFiltro = new Dictionary<TextBox, string>();
        private object _dataSource;
        private DataView _vista;
        private int _altoEncabezado;
        private bool _enEdicion;
        private bool _reponiendo;

        public UltraGrid()
        {
            DisplayLayout = new UltraGridLayout(this);
            Rows = new RowsCollection(this);
            AllowUserToAddRows = false;
            AllowUserToDeleteRows = false;
            BackgroundColor = SystemColors.Window;
        }

        public UltraGridLayout DisplayLayout { get; }
        public new RowsCollection Rows { get; }
        internal DataTable Tabla => _vista?.Table;

        public event InitializeLayoutEventHandler InitializeLayout;
        public event CellEventHandler CellChange;
        public event EventHandler AfterEnterEditMode;
        public event FilterCellValueChangedEventHandler FilterCellValueChanged;

        /// <summary>La tabla a mostrar; al fijarla, las columnas se arman y se levanta InitializeLayout.</summary>
        public new object DataSource
        {
            get => _dataSource;
            set
            {
                if (BindingContext == null) BindingContext = new BindingContext();
                _enEdicion = false;
                _dataSource = value;
                // La grilla muestra una vista propia de la tabla, que la fila de filtro filtra.
                var tabla = value as DataTable ?? (value as DataView)?.Table;
                // Later changes to the RowFilter or Sort of a given DataView do not reach the
                // grid. UltraGrid bound to that DataView would follow them.
                _vista = tabla == null ? null : new DataView(tabla, (value as DataView)?.RowFilter, (value as DataView)?.Sort, DataViewRowState.CurrentRows);
                // Las columnas las arma la grilla (no el DataGridView, que bajo Mono las rehace al crear su ventana).
                AutoGenerateColumns = false;
                base.DataSource = null;
                Columns.Clear();
                var columnas = new List<UltraGridColumn>();
                object origen = _vista ?? value;
                if (origen != null)
                    foreach (PropertyDescriptor propiedad in BindingContext[origen, DataMember].GetItemProperties())
                    {
                        DataGridViewColumn columna = propiedad.PropertyType == typeof(bool)
                            ? new DataGridViewCheckBoxColumn() : (DataGridViewColumn)new DataGridViewTextBoxColumn();
                        columna.DataPropertyName = propiedad.Name;
                        columna.Name = propiedad.Name;
                        columna.HeaderText = propiedad.Name;
                        columna.ValueType = propiedad.PropertyType;
                        Columns.Add(columna);
                        columnas.Add(new UltraGridColumn(this, columna));
                    }
                DisplayLayout.Bands[0].Columns.Poner(columnas);
                base.DataSource = origen;
                AplicarColumnas();
                InitializeLayout?.Invoke(this, new InitializeLayoutEventArgs(DisplayLayout));
                ArmarFiltro();
            }
        }

        /// <summary>La fila de la celda actual, null si no hay.</summary>
        public UltraGridRow ActiveRow
        {
            get
            {
                var celda = CurrentCell;
                var fila = celda == null || celda.RowIndex < 0 ? null : (base.Rows[celda.RowIndex].DataBoundItem as DataRowView)?.Row;
                return fila == null ? null : new UltraGridRow(this, fila);
            }
        }

        /// <summary>La celda actual, null si no hay.</summary>
        public UltraGridCell ActiveCell
        {
            get
            {
                var celda = CurrentCell;
                if (celda == null || celda.RowIndex < 0) return null;
                var fila = (base.Rows[celda.RowIndex].DataBoundItem as DataRowView)?.Row;
                var columna = DisplayLayout.Bands[0].Columns.FirstOrDefault(c => c.Columna == celda.OwningColumn);
                return fila == null || columna == null ? null : new UltraGridCell(fila, columna);
            }
        }

        /// <summary>ExitEditMode deja el modo de edición (guardando lo escrito).</summary>
        public bool PerformAction(UltraGridAction action, bool shift, bool control)
        {
            // The action and the shift and control flags are never examined, so every call only
            // leaves edit mode. UltraGrid carries out whichever action is asked.
            _enEdicion = false;
            return !IsCurrentCellInEditMode || EndEdit();
        }

        /// <summary>Pasa a la tabla lo editado en la grilla.</summary>
        public void UpdateData()
        {
            if (IsCurrentCellInEditMode) EndEdit();
            if (base.DataSource != null && BindingContext != null)
                BindingContext[base.DataSource, DataMember].EndCurrentEdit();
        }

        internal void AplicarColumnas()
        {
            AutoSizeColumnsMode = DisplayLayout.AutoFitStyle == AutoFitStyle.ResizeAllColumns
                ? DataGridViewAutoSizeColumnsMode.Fill : DataGridViewAutoSizeColumnsMode.None;
            foreach (var columna in DisplayLayout.Bands[0].Columns) columna.Aplicar();
        }

        // ---- Casillas ----

        protected override void OnCellClick(DataGridViewCellEventArgs e)
        {
            base.OnCellClick(e);
            Alternar(e.RowIndex, e.ColumnIndex);
        }

        protected override void OnKeyDown(KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Space && CurrentCell != null && !IsCurrentCellInEditMode
                && Alternar(CurrentCell.RowIndex, CurrentCell.ColumnIndex))
            {
                e.Handled = true;
                return;
            }
            base.OnKeyDown(e);
        }

        protected override void OnCurrentCellChanged(EventArgs e)
        {
            _enEdicion = false;
            base.OnCurrentCellChanged(e);
        }

        protected override void OnCellBeginEdit(DataGridViewCellCancelEventArgs e)
        {
            base.OnCellBeginEdit(e);
            if (!e.Cancel) AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
        }

        /// <summary>Un clic en una casilla editable: entra en edición y, si nadie la dejó, cambia el valor.</summary>
        private bool Alternar(int fila, int columna)
        {
            if (fila < 0 || columna < 0) return false;
            var col = DisplayLayout.Bands[0].Columns.FirstOrDefault(c => c.Columna.Index == columna);
            var dataRow = (base.Rows[fila].DataBoundItem as DataRowView)?.Row;
            if (col == null || dataRow == null || !col.EsCasilla || !col.Editable) return false;
            if (CurrentCell == null || CurrentCell.RowIndex != fila || CurrentCell.ColumnIndex != columna)
                CurrentCell = base.Rows[fila].Cells[columna];
            var celda = new UltraGridCell(dataRow, col);
            _enEdicion = true;
            AfterEnterEditMode?.Invoke(this, EventArgs.Empty);
            if (!_enEdicion) return true;
            var valor = celda.Value;
            // The new value goes straight into the DataRow before CellChange is raised. In
            // UltraGrid the cell's Value still holds the old value during CellChange, and the row
            // gets the new one only when the edit is committed.
            celda.Value = !(valor != null && !(valor is DBNull) && Convert.ToBoolean(valor));
            CellChange?.Invoke(this, new CellEventArgs());
            return true;
        }

        // ---- Fila de filtro ----

        internal void ArmarFiltro()
        {
            foreach (var caja in _filtros.Values) { Controls.Remove(caja); caja.Dispose(); }
            _filtros.Clear();
            _textosFiltro.Clear();
            if (_altoEncabezado > 0)
            {
                ColumnHeadersHeight = _altoEncabezado;
                _altoEncabezado = 0;
            }
            if (DisplayLayout.Override.FilterUIType != FilterUIType.FilterRow || _vista == null) return;

            _altoEncabezado = ColumnHeadersHeight;
            var alto = new TextBox().PreferredHeight;
            ColumnHeadersHeightSizeMode = DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            ColumnHeadersHeight = _altoEncabezado + alto;
            ColumnHeadersDefaultCellStyle.Alignment = DataGridViewContentAlignment.TopLeft;
            foreach (var columna in DisplayLayout.Bands[0].Columns)
            {
                var caja = new TextBox { BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle, Tag = columna };
                caja.TextChanged += Filtro_TextChanged;
                _filtros[columna] = caja;
                _textosFiltro[caja] = string.Empty;
                Controls.Add(caja);
            }
            UbicarFiltro();
        }

        /// <summary>Cada caja de filtro bajo el encabezado de su columna.</summary>
        internal void UbicarFiltro()
        {
            if (_filtros.Count == 0 || !IsHandleCreated) return;
            foreach (var par in _filtros)
            {
                var columna = par.Key.Columna;
                var rect = columna.Visible && columna.DataGridView == this ? GetColumnDisplayRectangle(columna.Index, true) : Rectangle.Empty;
                par.Value.Visible = rect.Width > 0;
                if (rect.Width > 0)
                    par.Value.Bounds = new Rectangle(rect.X, rect.Y + _altoEncabezado, rect.Width, ColumnHeadersHeight - _altoEncabezado);
            }
        }

        protected override void OnColumnWidthChanged(DataGridViewColumnEventArgs e)
        {
            base.OnColumnWidthChanged(e);
            UbicarFiltro();
        }

        protected override void OnLayout(LayoutEventArgs e)
        {
            base.OnLayout(e);
            UbicarFiltro();
        }

        protected override void OnScroll(ScrollEventArgs e)
        {
            base.OnScroll(e);
            UbicarFiltro();
        }

        private void Filtro_TextChanged(object sender, EventArgs e)
        {
            if (_reponiendo) return;
            var caja = (TextBox)sender;
            var args = new FilterCellValueChangedEventArgs(new UltraGridFilterCell((UltraGridColumn)caja.Tag, caja.Text));
            FilterCellValueChanged?.Invoke(this, args);
            if (args.FilterCell.Cancelado)
            {
                _reponiendo = true;
                caja.Text = _textosFiltro[caja];
                _reponiendo = false;
                return;
            }
            _textosFiltro[caja] = caja.Text;
            Filtrar();
        }

        /// <summary>Muestra solo las filas cuyo texto, en cada columna con filtro, empieza por el texto del filtro.</summary>
        private void Filtrar()
        {
            var condiciones = _filtros.Where(p => p.Value.Text.Length > 0)
                .Select(p => "CONVERT([" + p.Key.Key.Replace("]", "\\]") + "], 'System.String') LIKE '" + Literal(p.Value.Text) + "%'");
            _vista.RowFilter = string.Join(" AND ", condiciones);
        }

        /// <summary>El texto como literal de LIKE: comillas dobladas, comodines entre corchetes.</summary>
        private static string Literal(string texto)
        {
            var sb = new System.Text.StringBuilder();
            foreach (char c in texto)
            {
                if (c == '\'') sb.Append("''");
                else if (c == '*' || c == '%' || c == '[' || c == ']') sb.Append('[').Append(c).Append(']');
                else sb.Append(c);
            }
            return sb.ToString();
        }
    }
}
