// Stand-in for DevExpress.XtraGrid.GridControl of the DevExpress WinForms grid: a UserControl that shows its
// MainView (a GridView drawn as a Windows Forms DataGridView) over its DataSource, the expanded master rows' detail
// views in tabs below it, and exports what the view shows to an .xlsx file (ExportToXlsx, through MiniExcel).
using System;
using System.ComponentModel;
using System.Windows.Forms;
using DevExpress.LookAndFeel;
using DevExpress.XtraGrid.Views.Base;
using DevExpress.XtraGrid.Views.Grid;
using DevExpress.XtraPrinting;

namespace DevExpress.XtraGrid
{
    public delegate void ViewOperationEventHandler(object sender, ViewOperationEventArgs e);

    public class ViewOperationEventArgs : EventArgs
    {
        internal ViewOperationEventArgs(BaseView view) { View = view; }

        public BaseView View { get; }
    }

    /// <summary>Las vistas del GridControl hechas en el diseñador.</summary>
    public class ViewRepositoryCollection
    {
        public void AddRange(BaseView[] views) { }
    }

    public class GridControl : UserControl, ISupportInitialize
    {
        private BaseView mainView;
        private object dataSource;
        private readonly Panel panelPrincipal = new Panel { Dock = DockStyle.Fill };
        private readonly Splitter separador = new Splitter { Dock = DockStyle.Bottom, Visible = false };
        private readonly TabControl detalles = new TabControl { Dock = DockStyle.Bottom, Height = 160, Visible = false };

        public GridControl()
        {
            Controls.Add(panelPrincipal);
            Controls.Add(separador);
            Controls.Add(detalles);
        }

        public UserLookAndFeel LookAndFeel { get; } = new UserLookAndFeel();

        public ViewRepositoryCollection ViewCollection { get; } = new ViewRepositoryCollection();

        /// <summary>Se registra una vista de detalle (al expandir una fila maestra), ya con sus columnas.</summary>
        public event ViewOperationEventHandler ViewRegistered;

        public BaseView MainView
        {
            get { return mainView; }
            set
            {
                if (mainView is GridView) panelPrincipal.Controls.Remove(((GridView)mainView).Rejilla);
                mainView = value;
                if (mainView == null) return;
                if (mainView.GridControl == null) mainView.GridControl = this;
                if (mainView is GridView)
                {
                    panelPrincipal.Controls.Add(((GridView)mainView).Rejilla);
                    ((GridView)mainView).EnlazarFuente(dataSource);
                }
            }
        }

        /// <summary>Un DataTable, un DataView o un DataSet (su primera tabla).</summary>
        public object DataSource
        {
            get { return dataSource; }
            set
            {
                dataSource = value;
                Vista.EnlazarFuente(dataSource);
            }
        }

        /// <summary>Vuelve a leer las filas de la fuente.</summary>
        public void RefreshDataSource()
        {
            Vista.EnlazarFuente(dataSource);
        }

        /// <summary>Deja la vista con sus columnas y filas listas antes de mostrarse.</summary>
        public void ForceInitialize()
        {
            if (Vista.Columns.Count == 0) Vista.EnlazarFuente(dataSource);
        }

        /// <summary>Escribe en un .xlsx lo que muestra la vista principal (títulos, columnas visibles en su orden, textos).</summary>
        public void ExportToXlsx(string filePath)
        {
            ExportToXlsx(filePath, new XlsxExportOptionsEx());
        }

        public void ExportToXlsx(string filePath, XlsxExportOptionsEx options)
        {
            ExportadorXlsx.Escribir(Vista, filePath);
        }

        /// <summary>La GridView principal; sin MainView asignada se crea una, como hace el GridControl de DevExpress.</summary>
        private GridView Vista
        {
            get
            {
                if (mainView == null) MainView = new GridView();
                var vista = mainView as GridView;
                if (vista == null) throw new InvalidOperationException("La MainView del GridControl no es una GridView.");
                return vista;
            }
        }

        public void BeginInit() { }

        public void EndInit() { }

        internal void RegistrarDetalle(GridView detalle, string titulo)
        {
            ViewRegistered?.Invoke(this, new ViewOperationEventArgs(detalle));
            var pestana = new TabPage(titulo) { Tag = detalle };
            pestana.Controls.Add(detalle.Rejilla);
            detalles.TabPages.Add(pestana);
            detalles.SelectedTab = pestana;
            detalles.Visible = separador.Visible = true;
        }

        internal void QuitarDetalle(GridView detalle)
        {
            foreach (TabPage pestana in detalles.TabPages)
                if (pestana.Tag == detalle)
                {
                    pestana.Controls.Clear();
                    detalles.TabPages.Remove(pestana);
                    pestana.Dispose();
                    break;
                }
            detalles.Visible = separador.Visible = detalles.TabPages.Count > 0;
        }
    }
}
