#region Librerias
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DevExpress.XtraReports.UI;
using Infragistics.Win.UltraWinGrid;
using UserControls.Reportes.Rpt.Emision.Polizas;
using MdlPolizasReportes.Clases;
using Utilidad;
using Utilidad_Base;
using Infragistics.Win.UltraWinDataSource;

#endregion Librerias


namespace MdlPolizasReportes.Consultas
{
    public partial class frmListadoPolizasClientes : frm_Base
    {
        #region Constructor
        readonly ManejadorControl _mc = new ManejadorControl();
        /// <summary>
        /// Only builds the controls. TraerFiltrado stays null and the grids stay unbound, so
        /// queries depend on the constructor that takes connection information.
        /// </summary>
        public frmListadoPolizasClientes()
        {
            InitializeComponent();
        }

        /// <summary>
        /// These three are set only by the connection constructor. The company code is the first
        /// query parameter; the branch name and user fill the report labels.
        /// </summary>
        private readonly string _codigoEmpresa;
        private readonly string _codigoUsuario;
        private readonly string _nombreSucursal;
        #endregion Constructor
        #region Eventos
        /// <summary>
        /// Assigned directly from the connection information. Consultar invokes TraerFiltrado like
        /// a delegate to run the stored procedure.
        /// </summary>
        public event Traer_FiltradoHandler TraerFiltrado = null;
        public event TransactionHandler Transaction = null;

        public frmListadoPolizasClientes(ConnectionInformation connectionInformation)
        {
            InitializeComponent();

            TraerFiltrado = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;

            _codigoEmpresa = connectionInformation.SeguroAcceso.CodigoEmpresa;
            long codigoSucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
            _codigoUsuario = connectionInformation.SeguroAcceso.Usuario;
            _nombreSucursal = connectionInformation.SeguroAcceso.NombreSucursal;

            // Tablas receives the company, branch and both delegates, and supplies the three
            // lookup tables used below.
            Tablas _tablas = new Tablas(_codigoEmpresa, codigoSucursal, TraerFiltrado, Transaction);

            DataTable TablaSucursal = AgregaCheck(_tablas.SucursalDataTable);
            DataTable TablaCliente = AgregaCheck(_tablas.ClienteDataTable);
            DataTable TablaTipoSeguro = AgregaCheck(_tablas.TiposSeguros);

            ugSucursal.DataSource = TablaSucursal;
            ugClientes.DataSource = TablaCliente;
            ugTipoSeguro.DataSource = TablaTipoSeguro;

            _mc.ChangeCheckbox(ugSucursal, "opcion", ckb_stodo.CheckState);
            _mc.ChangeCheckbox(ugClientes, "opcion", ckb_ctodo.CheckState);
            _mc.ChangeCheckbox(ugTipoSeguro, "opcion", ckbTodoSeguro.CheckState);

            // Hides the base toolbar buttons and leaves only export visible.
            VerBtonNuevo = false;
            VerBtonGuardar = false;
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonBuscar = false;
            VerBtonAyuda = false;
            VerBtonSalir = false;
            VerBtonExportar = true;
        }
        #endregion Eventos
        #region Metodos

        /// <summary>
        /// Returns null after showing a message and focusing the offending control. Both callers
        /// test for null before using the result.
        /// </summary>
        private DataSet Consultar()
        {
            // Compares only the date parts, so equal days pass even if the times differ.
            if (DateTime.Compare(udteDesde.Value.Date, udteHasta.Value.Date) > 0)
            {
                MessageBox.Show("La fecha desde debe ser menor que la fecha hasta",
                    "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                udteDesde.Focus();
                return null;
            }
            
            string tipoEstado = "";

            // An empty string from asignaValores counts as no selection, and the query is blocked
            // until one is made.
            string sucursales = _mc.asignaValores(ugSucursal, "seguri_codigo");
            if (sucursales == "")
            {
                MessageBox.Show("Escoja una o varias Sucursales", "Mensaje Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ugSucursal.Focus();
                return null;
            }

            string clientes = _mc.asignaValores(ugClientes, "codigo");
            if (clientes == "")
            {
                MessageBox.Show("Escoja uno o varios Clientes", "Mensaje Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ugClientes.Focus();
                return null;
            }

            string tipoSeguro = _mc.asignaValores(ugTipoSeguro, "codigo");
            if (tipoSeguro == "")
            {
                MessageBox.Show("Escoja uno o varios Tipo de Seguro", "Mensaje Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                ugTipoSeguro.Focus();
                return null;
            }

            // The billing-state filter applies only to definitive policies. For example,
            // Definitivas plus Facturadas sends "F", while Temporales sends an empty tipoEstado.
            if (uosTipoPoliza.Value.ToString() == "D") tipoEstado = uosTipoEstado.Value.ToString();

            // The stored procedure reads these values by position, so the order here must match
            // its parameter list. That includes the literal "," in ninth place.
            object[] parametros = { _codigoEmpresa, sucursales, clientes, uosTipoPoliza.Value.ToString(), tipoSeguro, udteDesde.Value, udteHasta.Value, uosTipoSituacion.Value.ToString(), ",", tipoEstado };

            DataSet ds = TraerFiltrado("SOL_SEGURO_POLIZAS_CLIENTE_IMPX", parametros);
            // The report binds to these names. Tables[1] must exist, or the indexer throws inside
            // the caller's try block.
            ds.DataSetName = "dsPolizas_Reportes";
            ds.Tables[0].TableName = "DATOS";
            ds.Tables[1].TableName = "IMAGEN";

            return ds;
        }

        /// <summary>
        /// The splash is shown first and hidden on every exit path: null result, success, or
        /// exception.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            try
            {
                MostrarSplash(this);
                DataSet ds = Consultar();
                if (ds == null)
                {
                    OcultarSplash();
                    return;
                }
                
                string subtitulo = "Pólizas Emitidas";
                // The title switch matches only when the whole selection string equals exactly one
                // of these codes. Any other string, such as several codes, falls to the generic
                // title.
                string tiposSeguros = _mc.asignaValores(ugTipoSeguro, "codigo");

                // Appends each filter that is not "T". For example, Definitivas, Facturadas and
                // Vencidas give "Pólizas Emitidas Definitivas Facturadas Vencidas".
                if (uosTipoPoliza.Value.ToString() != "T") subtitulo += " " + uosTipoPoliza.Text;
                if (uosTipoEstado.Value.ToString() != "T" && uosTipoPoliza.Value.ToString() == "D") subtitulo += " " + uosTipoEstado.Text;
                if (uosTipoSituacion.Value.ToString() != "T") subtitulo += " " + uosTipoSituacion.Text;
                string titulo;
                switch (tiposSeguros)
                {
                    case "OD":
                        titulo = "Listado de Pólizas de Operaciones Directas".ToUpper();
                        break;
                    case "CA":
                        titulo = "Listado de Pólizas de Coaseguros Aceptados".ToUpper();
                        break;
                    case "RA":
                        titulo = "Listado de Pólizas de Reaseguros Aceptados".ToUpper();
                        break;
                    default:
                        titulo = "Listado de Pólizas ".ToUpper();
                        break;
                }

                // The labels are set before CreateDocument so the generated pages include them.
                rptListadoPolizasCliente oReporte = new rptListadoPolizasCliente { DataSource = ds };
                oReporte.lblTitulo.Text = titulo;
                oReporte.lblSubTitulo.Text = subtitulo;
                oReporte.lblSucursal.Text = _nombreSucursal;
                oReporte.lblUsuario.Text = _codigoUsuario;
                oReporte.lblDesde.Text = "Desde : " + udteDesde.Value.ToString("dd/MM/yyyy");
                oReporte.lblHasta.Text = "Hasta : " + udteHasta.Value.ToString("dd/MM/yyyy");

                oReporte.CreateDocument();

                // Hides the parameters panel so the preview opens straight on the generated pages.
                ReportPrintTool tool = new ReportPrintTool(oReporte) { AutoShowParametersPanel = false };

                tool.ShowPreview();

                OcultarSplash();
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show("Error :" + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }


        }

        public override void metExportarFormaBase()
        {
            try
            {
                MostrarSplash(this);

                // Runs the same validation and query as printing. Only the DATOS table is
                // exported.
                DataSet ds = Consultar();
                if (ds == null)
                {
                    OcultarSplash();
                    return;
                }
                string tiposSeguros = _mc.asignaValores(ugTipoSeguro, "codigo");
                
                string titulo;
                switch (tiposSeguros)
                {
                    case "OD":
                        titulo = "ListadoOperacionesDirectas".ToUpper();
                        break;
                    case "CA":
                        titulo = "ListadoCoasegurosAceptados".ToUpper();
                        break;
                    case "RA":
                        titulo = "ListadoReasegurosAceptados".ToUpper();
                        break;
                    default:
                        // The trailing space stays in the file name, giving names such as
                        // "LISTADOPÓLIZAS _" followed by the timestamp.
                        titulo = "ListadoPólizas ".ToUpper();
                        break;
                }
                gridControl1.DataSource = ds.Tables[0];
                gridControl1.RefreshDataSource();
                // The name is the title, an underscore and the current time as day, month, year,
                // hours, minutes and seconds, with an xlsx extension.
                CargaDeExcel.ExportExcel(gridControl1, String.Format("{0}_{1:ddMMyyyyHHmmss}.xlsx", titulo, DateTime.Now));
                OcultarSplash();
                mensaje("Reporte procesado");

            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show("Error :" + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        #endregion Metodos

        #region Seleccion masica


        /// <summary>
        /// Passes the checkbox's new state to the helper along with the branch grid's "opcion"
        /// column.
        /// </summary>
        private void ckb_stodo_CheckedChanged(object sender, EventArgs e)
        {
            _mc.ChangeCheckbox(ugSucursal, "opcion", ((CheckBox)sender).CheckState);
        }

        private void ckb_ctodo_CheckedChanged(object sender, EventArgs e)
        {
            _mc.ChangeCheckbox(ugClientes, "opcion", ((CheckBox)sender).CheckState);
        }

        /// <summary>
        /// Adds the column to the table passed in and returns that same table.
        /// DataColumnCollection.Add throws if an "opcion" column already exists; an empty table
        /// just gains the column.
        /// </summary>
        public DataTable AgregaCheck(DataTable dt)
        {

            dt.Columns.Add("opcion", typeof(bool));
            foreach (DataRow row in dt.Rows)
                row["opcion"] = true;
            return dt;
        }

        #endregion

        #region Formato Grillas
        /// <summary>
        /// The helper is given the description column and a width of 190. The caption is then
        /// renamed for display.
        /// </summary>
        private void ugSucursal_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            _mc.InitializeLayoutGrid(sender, "seguri_descripcion", 190);
            ugSucursal.DisplayLayout.Bands[0].Columns["seguri_descripcion"].Header.Caption = @"Descripción";
        }

        private void ugSucursal_CellChange(object sender, CellEventArgs e)
        {
            _mc.CellChange(sender, ckb_stodo);
        }

        private void ugClientes_CellChange(object sender, CellEventArgs e)
        {
            _mc.CellChange(sender, ckb_ctodo);
        }

        #endregion Formato Grillas
        #region Eventos
        private void TipoEstado_ValueChanged(object sender, EventArgs e)
        {
            // When the situation is "Todas", the date group caption becomes the emission-date
            // text.
            try
            {
                if (uosTipoEstado.Value.ToString() == "P")
                {
                    ugbFechas.Text = uosTipoSituacion.Value.ToString() == "T" ? "Fecha de Producción" : "Fecha de Emisión";
                    uosTipoPoliza.Value = "D";
                }
                else if (uosTipoSituacion.Value.ToString() == "T")
                {
                    ugbFechas.Text = "Fecha de Emisión";
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void TipoSituacion_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                // The bounds are widened before any Value is set, because DateTimePicker throws
                // when a value falls outside MinDate and MaxDate. These literals are parsed
                // day-first, so they rely on a culture that reads dd/MM; otherwise the catch below
                // shows the error.
                udteDesde.MinDate = Convert.ToDateTime("01/01/1753");
                udteHasta.MinDate = Convert.ToDateTime("01/01/1753");
                udteDesde.MaxDate = Convert.ToDateTime("31/12/9998");
                udteHasta.MaxDate = Convert.ToDateTime("31/12/9998");
                udteDesde.MinDate = Convert.ToDateTime("01/01/1753");
                udteDesde.MaxDate = Convert.ToDateTime("31/12/9998"); 

                string tipoSituacion = uosTipoSituacion.Value.ToString();
                if (tipoSituacion == "V")
                {
                    // Expired: "Hasta" is capped at and set to yesterday. "Desde" becomes the
                    // first day of the current month, which is also its latest allowed date.
                    ugbFechas.Text = "Fecha de Vencimiento";
                    udteHasta.MaxDate = DateTime.Now.AddDays(-1);
                    udteHasta.Value = udteHasta.MaxDate;
                    udteDesde.Value = Convert.ToDateTime("01/" + DateTime.Now.Month + "/" + DateTime.Now.Year);
                    udteDesde.MaxDate = Convert.ToDateTime("01/" + DateTime.Now.Month + "/" + DateTime.Now.Year);
                }
                else if (tipoSituacion == "PV")
                {
                    // Upcoming expiry: the range runs from now to one month ahead. "Desde" cannot
                    // be moved before now.
                    ugbFechas.Text = "Fecha de Pólizas por Vencer";
                    udteDesde.Value = DateTime.Now.AddDays(-1);
                    udteHasta.Value = DateTime.Now.AddMonths(1);
                    udteDesde.Value = DateTime.Now;
                    udteDesde.MinDate = DateTime.Now;

                }
                else
                {
                    // "Todas" keeps the widened bounds and moves only "Hasta" to now.
                    ugbFechas.Text = uosTipoEstado.Value.ToString() == "P" ? "Fecha de Producción" : "Fecha de Emisión";
                    udteHasta.Value = DateTime.Now;
                }

            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private void TipoPoliza_ValueChanged(object sender, EventArgs e)
        {
            // The billing sub-options are usable only for definitive policies. This matches
            // Consultar, which sends tipoEstado only when the type is "D".
            if (uosTipoPoliza.Value.ToString() == "D")
            {
                ugbSubTipoPolizas.Enabled = true;
                ugbSubTipoPolizas.Text = @"Definitivas";
            }
            else
            {
                ugbSubTipoPolizas.Enabled = false;
                ugbSubTipoPolizas.Text = "";
            }
        }

        /// <summary>
        /// All setup happens in the connection constructor, so this handler has nothing to do.
        /// </summary>
        private void ListadoPolizas_Load(object sender, EventArgs e)
        {

        }

        private void ugTipoSeguro_CellChange(object sender, CellEventArgs e)
        {
            _mc.CellChange(sender, ckbTodoSeguro);
        }

        private void ckbTodoSeguro_CheckedChanged(object sender, EventArgs e)
        {
            _mc.ChangeCheckbox(ugTipoSeguro, "opcion", ((CheckBox)sender).CheckState);
        }

        private void ugClientes_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Runs the helper's general grid setup first. The name column then gets width 350 and
            // the caption "Nombre".
            _mc.GridInitializeLayout(ugClientes, e);
            _mc.InitializeLayoutGrid(sender, "razonSocial", 350);
            ugClientes.DisplayLayout.Bands[0].Columns["razonSocial"].Header.Caption = @"Nombre";
        }

        #endregion
        #region Filtrado
        private void ugTipoSeguro_InitializeLayout_1(object sender, InitializeLayoutEventArgs e)
        {
            _mc.InitializeLayoutGrid(sender, "descripcion", 190);
            ugTipoSeguro.DisplayLayout.Bands[0].Columns["descripcion"].Header.Caption = @"Descripción";
        }

        private void ugClientes_FilterCellValueChanged(object sender, FilterCellValueChangedEventArgs e)
        {           
            // Filter edits on the check column are cancelled, so filtering applies only to the
            // other columns.
            if (e.FilterCell.Column.Key == "opcion")
            {
                e.FilterCell.CancelUpdate();
                return;
            }

            _mc.GridFilterRowCheck(ugClientes, "opcion", "razonSocial", e.FilterCell.Text);
            _mc.CellChange(sender, ckb_ctodo);
        }

        #endregion
    }
}
