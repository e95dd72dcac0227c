/*
 * Lists counter-guarantees in a grid, filtered by report type, an optional sub-filter and an
 * optional client. Picking a report type in uosReporte shows the tab page holding that report's
 * sub-filter options. The client comes from a separate search window whose Exportar callback fills
 * txtCliente's Text and Tag. Consultar checks the choices, builds a four-slot parameter array,
 * calls the injected _traerFiltrado with a stored procedure name, binds the first result table and
 * then adjusts columns per report. The base form's New clears grid and client, and Print exports
 * the grid to a temporary xlsx file.
 */
using System;
using System.IO;
using System.Data;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Common;
using Utilidad;
using Utilidad_Vo;
using DevExpress.Utils;
using DevExpress.XtraGrid.Columns;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasReportes.Properties;
using ModeloDeDatos;

namespace MdlPolizasReportes.Consultas
{
    public partial class FrmListadoContragarantias : Utilidad_Base.frm_Base
    {
        private scEntities _context = new scEntities(VariablesGlobales.BaseEntities + VariablesGlobales.ModoConexion);
        /// <summary>
        /// Passed to the client search window as its Buscar handler.
        /// </summary>
        private readonly TransactionHandler _transaction;
        /// <summary>
        /// Takes a procedure name and parameter array and returns a DataSet; btnConsultar_Click
        /// uses only its first table.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly Acceso _acceso;
        /// <summary>
        /// Shared by every grid column header after each query; the designer's Dispose releases it
        /// when disposing is true.
        /// </summary>
        private readonly Font _fuenteTitulos = new Font("Tahoma", (float)8.25, FontStyle.Bold);

        /// <summary>
        /// Hides four of the base form's toolbar buttons: delete, modify, search and save.
        /// </summary>
        public FrmListadoContragarantias(Acceso acceso, TransactionHandler transaction, Traer_FiltradoHandler traerFiltrado)
        {
            InitializeComponent();
            _acceso = acceso;
            _transaction = transaction;
            _traerFiltrado = traerFiltrado;
            VerBtonEliminar = false;
            VerBtonModificar = false;
            VerBtonBuscar = false;
            VerBtonGuardar = false;
        }

        private void txtCliente_EditorButtonClick(object sender, EditorButtonEventArgs e)
        {
            try
            {
                Common_UI.Busqueda.SegurosBusqueda sp = new Common_UI.Busqueda.SegurosBusqueda(this);
                if (WindowState == FormWindowState.Maximized)
                { WindowState = FormWindowState.Normal; }
                sp.MdiParent = MdiParent;
                sp.Dock = DockStyle.Bottom;
                // The search window runs its query through the injected handler and sends the
                // chosen row back through CargarEntidad.
                sp.Buscar += _transaction;
                sp.Exportar += CargarEntidad;
                sp.Procedimiento = "SOL_CXC_ENTIDAD_C";
                sp.sp_bus.InitializeLayout += sp_bus_InitializeLayout;
                sp.NumeroColumnaCampoConsulta = 2;
                sp.NumeroColumnaValorConsulta = 3;

                // Company and method come from the injected Acceso; the other three values are
                // fixed.
                object[] plaBusqueda = { _acceso.Empresa, _acceso.Metodo, "3", null, "True" };
                sp.DatosBusqueda = plaBusqueda;
                sp.Show();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        /// <summary>
        /// Returns without change when the DataSet is null or its first table has no rows. Only the
        /// first row is read: column 0 goes to Tag as a string, column 3 becomes the visible text.
        /// </summary>
        public void CargarEntidad(DataSet ds)
        {
            try
            {
                if (ds == null)
                    return;
                if (ds.Tables.Count <= 0)
                    return;
                if (ds.Tables[0].Rows.Count <= 0)
                    return;

                // The Tag is what btnConsultar_Click sends as the client parameter, so Text and
                // Tag must be set together.
                txtCliente.Tag = Convert.ToString(ds.Tables[0].Rows[0][0] == null ? 0 : ds.Tables[0].Rows[0][0]);
                txtCliente.Text = Convert.ToString(ds.Tables[0].Rows[0][3]);
            }
            catch (Exception ex)
            {
                Mensaje(ex.Message);
            }
        }


        /// <summary>
        /// Styles the search window's grid with two header lines and auto-fitted columns, then caps
        /// the widths of four columns looked up by header name. Any exception, such as a renamed
        /// column, is shown as an information message instead of propagating.
        /// </summary>
        private static void sp_bus_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            try
            {
                UltraGridBand band = e.Layout.Bands[0];
                ColumnsCollection cols = band.Columns;

                band.ColHeaderLines = 2;
                e.Layout.Grid.DisplayLayout.AutoFitStyle = AutoFitStyle.ResizeAllColumns;
                cols["TIENE DEUDA"].MaxWidth = 100;
                cols["TIENE DEUDA"].CellAppearance.TextHAlign = HAlign.Center;
                cols["CODIGO"].MaxWidth = 80;
                cols["CEDULA/RUC"].MaxWidth = 100;
                cols["CLIENTE/PROVEEDOR/BENFICIARIO"].MaxWidth = 250;
                
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Atención", MessageBoxButtons.OK, MessageBoxIcon.Information);
            }
        }
        /// <summary>
        /// Clearing Text makes the next query send a null client, even though a stale Tag would
        /// otherwise remain.
        /// </summary>
        public override void metNuevoFormaBase()
        {
            gcGarantias.DataSource = null;
            gcGarantias.RefreshDataSource();
            txtCliente.Tag = null;
            txtCliente.Text = string.Empty;
        }
        /// <summary>
        /// Does nothing when the grid has no rows. The file name carries a timestamp to the second,
        /// so repeated exports do not overwrite each other. The WYSIWYG export keeps the grid's
        /// current grouping, visibility and formatting.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            if (gvGarantias.RowCount > 0)
            {
                var path = Path.GetTempPath();
                string nombreRPT = string.Format("rpt{0:yyyyMMddHHmmss}.xlsx", DateTime.Now);
                string fullPath = Path.Combine(path, nombreRPT);

                DevExpress.XtraPrinting.XlsxExportOptionsEx exOptions = new DevExpress.XtraPrinting.XlsxExportOptionsEx();
                exOptions.ExportType = DevExpress.Export.ExportType.WYSIWYG;
                gcGarantias.ExportToXlsx(fullPath, exOptions);
                Conversiones.MostrarArchivo("xlsx", fullPath);
            }
        }
        private void btnConsultar_Click(object sender, EventArgs e)
        {
            try
            {
                // The splash is shown first, so every early return and the catch must hide it
                // again.
                MostrarSplash(this);

                // A report type is always required; rpt1 and rpt2 also need their sub-filter,
                // while rpt3 has none.
                if (uosReporte.Value == null)
                {
                    MessageBox.Show("Debe de seleccionar un tipo de reporte", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    OcultarSplash();
                    return;
                }
                else if (uosReporte.Value.ToString() == "rpt1" && uosRpt1.Value == null)
                {
                    MessageBox.Show("Debe de seleccionar un filtro", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    OcultarSplash();
                    return;
                }
                else if (uosReporte.Value.ToString() == "rpt2" && uosRpt2.Value == null)
                {
                    MessageBox.Show("Debe de seleccionar un filtro", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    OcultarSplash();
                    return;
                }

                // Slot 0 holds the client id, or null when the client text is empty; slot 1 is
                // always null; slot 2 holds the report key; slot 3 holds the sub-filter. Example:
                // rpt2 with "VI" and no client gives {null, null, "rpt2", "VI"}.
                object[] plaReportes = new object[]
                {
                    string.IsNullOrEmpty(txtCliente.Text) ? null : txtCliente.Tag.ToString(),
                    null,
                    uosReporte.Value.ToString(),
                    null
                };

                switch (uosReporte.Value.ToString())
                {
                    case "rpt1":
                        plaReportes[3] = uosRpt1.Value.ToString();
                        break;
                    case "rpt2":
                        plaReportes[3] = uosRpt2.Value.ToString();
                        break;
                    case "rpt3":
                        plaReportes[3] = null;
                        break;
                }

                DataSet ds = _traerFiltrado("SP_SOL_SEGURO_ENTIDAD_CONTRAGARANTIAS_RPT", plaReportes);

                gcGarantias.DataSource = ds.Tables[0];
                gcGarantias.RefreshDataSource();
                // Columns are rebuilt from the new table, so header font, read-only state and
                // formatting are reapplied on every query.
                gvGarantias.PopulateColumns();

                foreach (GridColumn col in gvGarantias.Columns)
                {
                    col.AppearanceHeader.Font = _fuenteTitulos;
                    col.OptionsColumn.ReadOnly = true;
                    col.OptionsColumn.AllowEdit = false;

                    if(col.FieldName == "Valor")
                    {
                        // "n2" shows two decimals with group separators in the current culture,
                        // for example 1234.5 as 1,234.50.
                        col.DisplayFormat.FormatType = FormatType.Numeric;
                        col.DisplayFormat.FormatString = "n2";
                    }
                }

                // Columns are addressed by field name, so these names must match the procedure's
                // result; any failure ends in the catch message. The rpt3 report gets no
                // per-report layout.
                switch (uosReporte.Value.ToString())
                {
                    case "rpt1":
                        // "REA" shows Entidad only, "PER" hides both columns, and any other value,
                        // such as "TOD", shows both.
                        switch (uosRpt1.Value.ToString())
                        {
                            case "REA":
                                gvGarantias.Columns["Tipo Garantía"].Visible = false;
                                gvGarantias.Columns["Entidad"].Visible = true;
                                break;
                            case "PER":
                                gvGarantias.Columns["Tipo Garantía"].Visible = false;
                                gvGarantias.Columns["Entidad"].Visible = false;
                                break;
                            default:
                                gvGarantias.Columns["Tipo Garantía"].Visible = true;
                                gvGarantias.Columns["Entidad"].Visible = true;
                                break;
                        }

                        gvGarantias.Columns["ContraGarantia"].Width = 120;
                        gvGarantias.Columns["Cliente"].Width = 300;
                        gvGarantias.Columns["Valor"].Width = 100;
                        gvGarantias.Columns["Observacion"].Width = 200;
                        break;

                    case "rpt2":
                        // Nothing in this method turns these view options back, so they stay in
                        // force for later rpt1 or rpt3 queries on the same form.
                        gvGarantias.OptionsView.ShowGroupPanel = true;
                        gvGarantias.OptionsView.ShowAutoFilterRow = false;
                        gvGarantias.OptionsView.ColumnAutoWidth = false;

                        // "NV" removes the Ramo grouping and hides the policy, branch and Ramo
                        // columns; "VI" groups by Ramo, moves Sucursal first and expands all
                        // groups. "TD" matches neither branch and only gets the shared widths
                        // below.
                        if(uosRpt2.Value.ToString() == "NV")
                        {
                            gvGarantias.Columns["Ramo"].GroupIndex = -1;
                            gvGarantias.Columns["Poliza"].Visible = false;
                            gvGarantias.Columns["Sucursal"].Visible = false;
                            gvGarantias.Columns["Ramo"].Visible = false;
                            gvGarantias.Columns["Cliente"].Width = 400;
                        }

                        if(uosRpt2.Value.ToString() == "VI")
                        {
                            gvGarantias.Columns["Poliza"].Visible = true;
                            gvGarantias.Columns["Ramo"].GroupIndex = 0;
                            gvGarantias.Columns["Sucursal"].VisibleIndex = 0;
                            gvGarantias.Columns["Cliente"].Width = 280;
                            gvGarantias.Columns["Sucursal"].Width = 100;
                            gvGarantias.ExpandAllGroups();
                        }

                        gvGarantias.Columns["Poliza"].Width = 150;
                        gvGarantias.Columns["Codigo"].Width = 60;
                        gvGarantias.Columns["ContraGarantia"].Width = 150;
                        gvGarantias.Columns["Valor"].Width = 100;
                        gvGarantias.Columns["Estado"].Width = 100;
                        break;
                }
                OcultarSplash();
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Ignores a null value. Each report key matches a tab key, so selecting the tab shows that
        /// report's option set; the rpt3 page holds no controls.
        /// </summary>
        private void uosReporte_ValueChanged(object sender, EventArgs e)
        {
            if (uosReporte.Value == null) return;

            switch (uosReporte.Value as string)
            {
                case "rpt1":
                    tabOpciones.Visible = true;
                    tabOpciones.SelectedTab = tabOpciones.Tabs["rpt1"];
                    break;

                case "rpt2":
                    tabOpciones.Visible = true;
                    tabOpciones.SelectedTab = tabOpciones.Tabs["rpt2"];
                    break;

                case "rpt3":
                    tabOpciones.Visible = true;
                    tabOpciones.SelectedTab = tabOpciones.Tabs["rpt3"];
                    break;
            }
        }
    }
}
