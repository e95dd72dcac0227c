using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;

namespace MdlPolizasReportes.Clases
{
    /// <summary>
    /// Manejo de las grillas de selección de los filtros: una columna de marca ("opcion") por fila y una casilla
    /// "Todos" que marca, desmarca o queda indeterminada según las filas.
    /// </summary>
    public class ManejadorControl
    {
        private const string ColumnaMarca = "opcion";

        /// <summary>Marca todas las filas (Checked), las desmarca (Unchecked) o las deja como están (Indeterminate).</summary>
        public void ChangeCheckbox(UltraGrid grid, string columna, CheckState estado)
        {
            if (estado == CheckState.Indeterminate)
                return;
            foreach (UltraGridRow fila in grid.Rows)
                fila.Cells[columna].Value = estado == CheckState.Checked;
        }

        /// <summary>Los valores de la columna en las filas marcadas, separados por comas ("" si no hay ninguna).</summary>
        public string asignaValores(UltraGrid grid, string columna)
        {
            var valores = new List<string>();
            foreach (UltraGridRow fila in grid.Rows)
                if (Marcada(fila.Cells[ColumnaMarca].Value))
                    valores.Add(Convert.ToString(fila.Cells[columna].Value));
            return string.Join(",", valores);
        }

        /// <summary>Los valores de la columna en las filas marcadas de la tabla, separados por comas.</summary>
        public string asignaValores(DataTable tabla, string columna)
        {
            var valores = new List<string>();
            foreach (DataRow fila in tabla.Rows)
                if (Marcada(fila[ColumnaMarca]))
                    valores.Add(Convert.ToString(fila[columna]));
            return string.Join(",", valores);
        }

        /// <summary>Tras cambiar una marca de la grilla, pone la casilla "Todos" según las filas marcadas.</summary>
        public void CellChange(object sender, CheckBox checkBox)
        {
            var grid = (UltraGrid)sender;
            grid.UpdateData();
            int marcadas = 0;
            foreach (UltraGridRow fila in grid.Rows)
                if (Marcada(fila.Cells[ColumnaMarca].Value))
                    marcadas++;

            if (marcadas == 0)
                checkBox.CheckState = CheckState.Unchecked;
            else if (marcadas == grid.Rows.Count)
                checkBox.CheckState = CheckState.Checked;
            else
                checkBox.CheckState = CheckState.Indeterminate;
        }

        /// <summary>Deja visibles la marca y la columna de texto, esta con el ancho dado.</summary>
        public void InitializeLayoutGrid(object sender, string columna, int ancho)
        {
            var banda = ((UltraGrid)sender).DisplayLayout.Bands[0];
            foreach (UltraGridColumn columnaGrid in banda.Columns)
                columnaGrid.Hidden = columnaGrid.Key != ColumnaMarca && columnaGrid.Key != columna;
            banda.Columns[columna].Width = ancho;
        }

        /// <summary>Oculta la columna del código (la primera) y da el ancho a la descripción (la segunda).</summary>
        public void Initialize(object sender, int ancho)
        {
            var columnas = ((UltraGrid)sender).DisplayLayout.Bands[0].Columns.ToList();
            columnas[0].Hidden = true;
            columnas[1].Width = ancho;
            columnas[1].Header.Caption = "Descripción";
        }

        /// <summary>Muestra la fila de filtro de la grilla.</summary>
        public void GridInitializeLayout(UltraGrid grid, InitializeLayoutEventArgs e)
        {
            e.Layout.Override.FilterUIType = FilterUIType.FilterRow;
        }

        /// <summary>Marca las filas que la fila de filtro deja ver (su texto empieza por el filtro) y desmarca las demás.</summary>
        public void GridFilterRowCheck(UltraGrid grid, string columnaCheck, string columnaTexto, string texto)
        {
            foreach (UltraGridRow fila in grid.Rows)
                fila.Cells[columnaCheck].Value = Convert.ToString(fila.Cells[columnaTexto].Value)
                    .StartsWith(texto, StringComparison.CurrentCultureIgnoreCase);
        }

        private static bool Marcada(object valor)
        {
            return valor is bool && (bool)valor;
        }
    }
}
