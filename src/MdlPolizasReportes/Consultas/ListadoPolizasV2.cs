using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DevExpress.XtraGrid.Columns;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasReportes.Clases;
using UserControls.Reportes.Rpt.Emision;
using UserControls.Reportes.Rpt.Reaseguros;
using Utilidad;

namespace MdlPolizasReportes.Consultas
{
    public partial class ListadoPolizasV2 : Utilidad_Base.frm_Base
    {
        private readonly string _codigoEmpresa;
        private readonly string _codigoUsuario;
        private readonly string _sucursal;
        private readonly ManejadorControl _mc = new ManejadorControl();
        /// <summary>
        /// Decides the report class in metImprimirFormaBase: "emision" selects rptListadoPolizas,
        /// any other value selects rptListadoPolizasRea.
        /// </summary>
        private string _tipoReporte;
        /// <summary>
        /// Mirrors TipoSituacion's value. It is set in the constructor and in
        /// TipoSituacion_ValueChanged, and Consultar sends it to the procedure.
        /// </summary>
        private string _tipoFecha;

        public event Traer_FiltradoHandler TraerFiltrado;

        public event global::Common.TransactionHandler Transaction;

        /// <summary>
        /// Only builds the controls; no data is bound and the delegates stay unset.
        /// </summary>
        public ListadoPolizasV2()
        {
            InitializeComponent();
        }

        public ListadoPolizasV2(ConnectionInformation connectionInformation, string tipoReporte)
        {
            InitializeComponent();

            TraerFiltrado = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;
            _codigoEmpresa = connectionInformation.SeguroAcceso.CodigoEmpresa;
            var codigoSucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
            _codigoUsuario = connectionInformation.SeguroAcceso.Usuario;
            _sucursal = connectionInformation.SeguroAcceso.NombreSucursal;
            _tipoReporte = tipoReporte;

            // Tablas receives the company and branch codes plus both delegates; its three tables
            // become the grid sources.
            var t = new Tablas(_codigoEmpresa, codigoSucursal, TraerFiltrado, Transaction);

            // AgregaCheck changes and returns the same table, so each grid is bound to the Tablas
            // table with the added column.
            var sucursalDataTable = AgregaCheck(t.SucursalDataTable);
            var ramo = AgregaCheck(t.RamosDataTable);
            var seguros = AgregaCheck(t.TiposSeguros);

            ugSucursal.DataSource = sucursalDataTable;
            ugRamos.DataSource = ramo;
            ugTipoSeguro.DataSource = seguros;

            // Read here because the designer sets CheckedIndex 2 ("T") before it attaches
            // ValueChanged, so the handler does not run for the initial value.
            _tipoFecha = TipoSituacion.Value.ToString();

            _mc.ChangeCheckbox(ugSucursal, "opcion", ckb_stodo.CheckState);
            _mc.ChangeCheckbox(ugRamos, "opcion", ckb_rtodo.CheckState);
            _mc.ChangeCheckbox(ugTipoSeguro, "opcion", ckbTodoSeguro.CheckState);

            // Only the export button stays visible on the base form toolbar.
            VerBtonNuevo = false;
            VerBtonGuardar = false;
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonBuscar = false;
            VerBtonAyuda = false;
            VerBtonSalir = false;
            VerBtonExportar = true;
        }


        /// <summary>
        /// Returns null after showing a message on any validation failure or exception; both
        /// callers then hide the splash and stop.
        /// </summary>
        private DataSet Consultar()
        {
            // Compares full DateTime values, so equal dates pass.
            if (dfDesde.DateTime > dfHasta.DateTime)
            {
                MessageBox.Show("La fecha desde debe ser menor que la fecha hasta", "Mensaje del Sistema",
                    MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                return null;
            }
            try
            {
                // An empty result is treated as no selection. Branches are checked first, then
                // lines, then insurance types, so only the first empty grid is reported and
                // focused.
                var sucursales = _mc.asignaValores(ugSucursal, "seguri_codigo");
                if (sucursales == "")
                {
                    MessageBox.Show("Escoja una o varias Sucursales", "Mensaje Sistema", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    ugSucursal.Focus();
                    return null;
                }

                var ramos = _mc.asignaValores(ugRamos, "id");
                if (ramos == "")
                {
                    MessageBox.Show("Escoja uno o varios Ramos", "Mensaje Sistema", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    ugRamos.Focus();
                    return null;
                }

                var tipoSeguro = _mc.asignaValores(ugTipoSeguro, "codigo");
                if (tipoSeguro == "")
                {
                    MessageBox.Show("Escoja uno o varios Tipo de Seguro", "Mensaje Sistema", MessageBoxButtons.OK,
                        MessageBoxIcon.Asterisk);
                    ugTipoSeguro.Focus();
                    return null;
                }

                var tipoPolizaSub = "";
                var tipoesta = "";

                // Definitivas sends ">0" with TipoEstado's value, so Definitivas plus No
                // Facturadas gives ">0" and "N". Temporales sends "<0" with "T", and Todas sends
                // "" with "T".
                if (TipoPoliza.Value.ToString() == "D")
                {
                    tipoPolizaSub = ">0";
                    tipoesta = TipoEstado.Value.ToString();
                }
                else if (TipoPoliza.Value.ToString() == "TM")
                {
                    tipoPolizaSub = "<0";
                    tipoesta = "T";
                }
                else
                {
                    tipoPolizaSub = "";
                    tipoesta = "T";
                }

                // The procedure reads these twelve values by position, so the order must match it.
                // Dates are sent as year-month-day text, and the last two slots are null.
                var parametros = new object[]
                {
                        _codigoEmpresa,sucursales,ramos,
                        tipoPolizaSub,tipoSeguro,
                        dfDesde.DateTime.ToString("yyyy-MM-dd"),
                        dfHasta.DateTime.ToString("yyyy-MM-dd"),
                        _tipoFecha,",",tipoesta,null,null
                };

                // Renames the first two result tables to DATOS and IMAGEN. A result with fewer
                // than two tables throws here, and the catch below shows the message.
                var ds = TraerFiltrado("SOL_SEGURO_POLIZAS_IMPX", parametros);
                ds.Tables[0].TableName = "DATOS";
                ds.Tables[1].TableName = "IMAGEN";

                return ds;
            }
            catch (Exception exp)
            {
                MessageBox.Show("Error :" + exp.Message, "Mensaje del Sistema", MessageBoxButtons.OK,
                    MessageBoxIcon.Error);
                return null;
            }
        }

        /// <summary>
        /// Shows the splash before querying; every exit path hides it again.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            MostrarSplash(this);
            var ds = Consultar();
            if (ds == null)
            {
                OcultarSplash();
                return;
            }

            string subtitulo = "Pólizas Emitidas";
            string mEmiFac;
            // Asked again from the grid after Consultar, so it reflects the same checks that were
            // just validated.
            string mtipoSeguro = _mc.asignaValores(ugTipoSeguro, "codigo");

            // TipoEstado only has the items F and N, so with Definitivas its text is always
            // appended. Definitivas, Facturadas and Vencidas give "Pólizas Emitidas Definitivas
            // Facturadas Vencidas".
            if (TipoPoliza.Value.ToString() != "T") subtitulo = subtitulo + " " + TipoPoliza.Text;

            if (TipoEstado.Value.ToString() != "T" && TipoPoliza.Value.ToString() == "D") subtitulo = subtitulo + " " + TipoEstado.Text;

            if (TipoSituacion.Value.ToString() != "T") subtitulo = subtitulo + " " + TipoSituacion.Text;

            // The date caption says facturación only for Definitivas plus Facturadas; every other
            // combination says emisión.
            if (TipoPoliza.Value.ToString() == "D")
            {
                mEmiFac = TipoEstado.Value.ToString() == "F" ? "Fecha de Facturación: " : "Fecha de Emisión: ";
            }
            else
            {
                mEmiFac = "Fecha de Emisión: ";
            }

            string mtitulo;
            // Only the exact strings "OD", "CA" or "CC" get a specific title; any other returned
            // value gets the generic upper-case title.
            switch (mtipoSeguro)
            {
                case "OD":
                    mtitulo = "Listado de Pólizas de Operaciones Directas".ToUpper();
                    break;
                case "CA" :
                    mtitulo = "Listado de Pólizas de Coaseguros Aceptados".ToUpper();
                    break;
                case "CC" :
                    mtitulo = "Listado de Pólizas de Coaseguros Cedidos".ToUpper();
                    break;
                default:
                    mtitulo = "Listado de Pólizas ".ToUpper();
                    break;
            }

            if (_tipoReporte == "emision")
            {
                var rpt = new rptListadoPolizas { DataSource = ds };
                rpt.lblTitulo.Text = mtitulo;
                rpt.lblsubtitulo.Text = subtitulo;
                rpt.lblUsuario.Text = _codigoUsuario;
                rpt.lblDesde.Text = string.Format("{0} Desde : {1:dd/MM/yyyy} - Hasta : {2:dd/MM/yyyy} ", mEmiFac,
                    dfDesde.DateTime, dfHasta.DateTime);

                // The document is built while the splash is still shown, and the splash is hidden
                // only before the preview opens.
                rpt.CreateDocument();
                OcultarSplash();

                var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(rpt)
                {
                    AutoShowParametersPanel = false
                };
                printTool.ShowPreview();
            }
            else
            {
                // Gets the same title, subtitle, user and date-range labels as the emission
                // report.
                var rpt = new rptListadoPolizasRea { DataSource = ds };
                rpt.lblTitulo.Text = mtitulo;
                rpt.lblsubtitulo.Text = subtitulo;
                rpt.lblUsuario.Text = _codigoUsuario;
                rpt.lblDesde.Text = string.Format("{0} Desde : {1:dd/MM/yyyy} - Hasta : {2:dd/MM/yyyy} ", mEmiFac,
                    dfDesde.DateTime, dfHasta.DateTime);

                rpt.CreateDocument();
                OcultarSplash();

                var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(rpt)
                {
                    AutoShowParametersPanel = false
                };
                printTool.ShowPreview();
            }

        }

        /// <summary>
        /// Exports only the DATOS table through the inherited gridControl1. The file name ends in
        /// the current day, month, year, hours, minutes and seconds.
        /// </summary>
        public override void metExportarFormaBase()
        {
            MostrarSplash(this);
            var ds = Consultar();
            if (ds == null)
            {
                OcultarSplash();
                return;
            }

            gridControl1.DataSource = ds.Tables[0];
            gridControl1.RefreshDataSource();
            CargaDeExcel.ExportExcel(gridControl1, string.Format("ListadoPolizas_{0:ddMMyyyyHHmmss}.xlsx", DateTime.Now));
            OcultarSplash();
            mensaje("Reporte procesado");

        }

        #region Check

        /// <summary>
        /// Applies the new check state to the opcion cell of every branch row.
        /// </summary>
        private void ckb_stodo_CheckedChanged(object sender, EventArgs e)
        {
            _mc.ChangeCheckbox(ugSucursal, "opcion", (sender as CheckBox).CheckState);
        }

        private void ckb_rtodo_CheckedChanged(object sender, EventArgs e)
        {
            _mc.ChangeCheckbox(ugRamos, "opcion", (sender as CheckBox).CheckState);
        }

        #endregion

        #region Combos
        /// <summary>
        /// Adds the opcion column and marks every row true. A table that already has an "opcion"
        /// column makes Columns.Add throw DuplicateNameException. The same instance is returned,
        /// not a copy.
        /// </summary>
        public DataTable AgregaCheck(DataTable dt)
        {
            dt.Columns.Add("opcion", typeof(bool));
            foreach (DataRow dr in dt.Rows)
                dr["opcion"] = true;
            return dt;
        }
        #endregion

        #region Grillas
        /// <summary>
        /// The caption is set after the helper call, so it replaces whatever header the helper
        /// left.
        /// </summary>
        private void ugSucursal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            _mc.InitializeLayoutGrid(sender, "seguri_descripcion", 190);
            (ugSucursal.DisplayLayout.Bands[0].Columns["seguri_descripcion"].Header).Caption = "Descripción";

        }
        private void ugSucursal_CellChange(object sender, CellEventArgs e)
        {
            _mc.CellChange(sender, ckb_stodo);
        }

        private void ugRamos_CellChange(object sender, CellEventArgs e)
        {
            _mc.CellChange(sender, ckb_rtodo);
        }
        #endregion

        /// <summary>
        /// Choosing Facturadas also forces TipoPoliza to "D". That fires TipoPoliza_ValueChanged,
        /// which sets the same caption again and disables the Vigencia group.
        /// </summary>
        private void TipoEstado_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                switch (TipoEstado.Value.ToString())
                {
                    case "N":
                        ugFechasFacturacion.Text = "Fecha de Emisión";
                        break;
                    case "F":
                        ugFechasFacturacion.Text = "Fecha de Facturación";
                        TipoPoliza.Value = "D";
                        break;
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Updates the value Consultar sends as well as the date group caption. The caption is
        /// changed only if no exception is raised.
        /// </summary>
        private void TipoSituacion_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                _tipoFecha = TipoSituacion.Value.ToString();

                if (TipoSituacion.Value.ToString() == "V")
                {
                    ugFechasFacturacion.Text = "Fecha de Vencimiento";
                }
                else if (TipoSituacion.Value.ToString() == "PV")
                {
                    ugFechasFacturacion.Text = "Fecha de Pólizas por Vencer";
                }
                else
                {
                    // Apart from V and PV, the caption depends on TipoEstado's current value.
                    ugFechasFacturacion.Text = TipoEstado.Value.ToString() == "P" ? "Fecha de Producción" : "Fecha de Emisión";
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Only Todas enables the Vigencia group, and only Definitivas enables the Facturadas
        /// group. A disabled option set keeps its last value, and Consultar still reads it.
        /// </summary>
        private void TipoPoliza_ValueChanged(object sender, EventArgs e)
        {
            switch (TipoPoliza.Value.ToString())
            {
                case "T":
                    ugFechasFacturacion.Text = "Fecha de Emisión";
                    ugbSubTipoPolizas.Enabled = false;
                    ultraGroupBox1.Enabled = true;
                    break;
                case "D":
                    ugFechasFacturacion.Text = "Fecha de Facturación";
                    ugbSubTipoPolizas.Enabled = true;
                    ultraGroupBox1.Enabled = false;
                    break;
                case "TM":
                    ugFechasFacturacion.Text = "Fecha de Emisión";
                    ugbSubTipoPolizas.Enabled = false;
                    ultraGroupBox1.Enabled = false;
                    break;
            }
        }

        private void ListadoPolizas_Load(object sender, EventArgs e)
        {

        }

        private void ugTipoSeguro_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }

        /// <summary>
        /// Passes insurance-type row edits to the same helper used by the other two grids.
        /// </summary>
        private void ugTipoSeguro_CellChange(object sender, CellEventArgs e)
        {
            _mc.CellChange(sender, ckbTodoSeguro);
        }

        /// <summary>
        /// Sets every insurance-type row's opcion to the checkbox state.
        /// </summary>
        private void ckbTodoSeguro_CheckedChanged(object sender, EventArgs e)
        {
            _mc.ChangeCheckbox(ugTipoSeguro, "opcion", (sender as CheckBox).CheckState);
        }

        private void ugRamos_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Widens the "titulo" column to 350 and shows it under the header "Nombre".
            _mc.InitializeLayoutGrid(sender, "titulo", 350);
            (ugRamos.DisplayLayout.Bands[0].Columns["titulo"].Header).Caption = "Nombre";
        }

        /// <summary>
        /// This handler is the one the designer attaches to the insurance-type grid. It formats the
        /// "descripcion" column at 190 wide.
        /// </summary>
        private void ugTipoSeguro_InitializeLayout_1(object sender, InitializeLayoutEventArgs e)
        {
            _mc.InitializeLayoutGrid(sender, "descripcion", 190);
            (ugTipoSeguro.DisplayLayout.Bands[0].Columns["descripcion"].Header).Caption = "Descripción";
        }
    }
}
