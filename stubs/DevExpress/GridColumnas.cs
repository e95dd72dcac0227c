// Stand-in for DevExpress.XtraGrid.Columns (GridColumn, GridColumnCollection, OptionsColumn) of the DevExpress
// WinForms grid: the columns of a GridView, shown by the view as Windows Forms DataGridView columns.
using System;
using System.Collections;
using System.Collections.Generic;
using System.ComponentModel;
using System.Linq;
using DevExpress.Utils;
using DevExpress.XtraGrid.Views.Grid;

namespace DevExpress.XtraGrid.Columns
{
    public class OptionsColumn
    {
        /// <summary>La celda no se edita en este stand-in (la rejilla es de solo lectura): se guarda el valor.</summary>
        public bool AllowEdit { get; set; } = true;
        public bool ReadOnly { get; set; }
    }

    public class GridColumn : Component
    {
        private string fieldName = "";
        private string caption = "";
        private int width = 75;
        private int groupIndex = -1;
        internal int indiceVisible = -1;
        internal GridView vista;

        public GridColumn()
        {
            DisplayFormat.Changed += (s, e) => Cambio();
            AppearanceHeader.Changed += (s, e) => Cambio();
            AppearanceCell.Changed += (s, e) => Cambio();
        }

        public string Name { get; set; } = "";

        public string FieldName { get { return fieldName; } set { fieldName = value ?? ""; Cambio(); } }

        /// <summary>El título de la cabecera; vacío muestra el FieldName.</summary>
        public string Caption { get { return caption; } set { caption = value ?? ""; Cambio(); } }

        internal string TituloMostrado => caption.Length > 0 ? caption : fieldName;

        public bool Visible
        {
            get { return indiceVisible >= 0; }
            set
            {
                if (value == Visible) return;
                if (vista != null) vista.MoverColumna(this, value ? int.MaxValue : -1);
                else indiceVisible = value ? int.MaxValue : -1;
            }
        }

        /// <summary>La posición entre las columnas visibles; -1 la oculta. Las demás se corren.</summary>
        public int VisibleIndex
        {
            get { return indiceVisible; }
            set
            {
                if (vista != null) vista.MoverColumna(this, value < 0 ? -1 : value);
                else indiceVisible = value < 0 ? -1 : value;
            }
        }

        public int Width { get { return width; } set { width = Math.Max(1, value); Cambio(); } }

        /// <summary>Nivel de agrupación (-1 ninguno): las filas se ordenan por las columnas agrupadas.</summary>
        public int GroupIndex
        {
            get { return groupIndex; }
            set
            {
                if (vista != null) vista.AgruparColumna(this, value);
                else groupIndex = value < 0 ? -1 : value;
            }
        }

        internal void FijarGrupo(int indice) { groupIndex = indice; }

        /// <summary>El tipo de la columna de datos de FieldName (object si la fuente no la tiene).</summary>
        public Type ColumnType => vista?.TipoDeCampo(fieldName) ?? typeof(object);

        public FormatInfo DisplayFormat { get; } = new FormatInfo();

        public OptionsColumn OptionsColumn { get; } = new OptionsColumn();

        public AppearanceObject AppearanceHeader { get; } = new AppearanceObject();

        public AppearanceObject AppearanceCell { get; } = new AppearanceObject();

        private void Cambio() { vista?.ColumnasCambiadas(); }
    }

    public class GridColumnCollection : IEnumerable<GridColumn>
    {
        private readonly List<GridColumn> columnas = new List<GridColumn>();
        private readonly GridView vista;

        internal GridColumnCollection(GridView vista) { this.vista = vista; }

        public int Count => columnas.Count;

        /// <summary>La columna de ese FieldName (o de ese Name), null si no hay.</summary>
        public GridColumn this[string fieldName] =>
            columnas.FirstOrDefault(c => c.FieldName == fieldName) ?? columnas.FirstOrDefault(c => c.Name == fieldName);

        public void AddRange(GridColumn[] columns)
        {
            foreach (var c in columns) Agregar(c);
            vista.OrdenarColumnas();
        }

        internal void Agregar(GridColumn columna)
        {
            columna.vista = vista;
            columnas.Add(columna);
        }

        internal void Limpiar()
        {
            foreach (var c in columnas) c.vista = null;
            columnas.Clear();
        }

        public IEnumerator<GridColumn> GetEnumerator() => columnas.GetEnumerator();

        IEnumerator IEnumerable.GetEnumerator() => columnas.GetEnumerator();
    }
}
