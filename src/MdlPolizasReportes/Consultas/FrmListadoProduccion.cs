/*
 * Runs a production query from a date range and a branch choice, then either previews a DevExpress
 * report or exports the rows to Excel. The constructor loads the two lookup tables once and marks
 * every row selected. Consultar builds the positional parameter array for the query and hands it
 * to the injected filter handler. Both print and export call Consultar and stop when it returns
 * null, which it does after showing an error.
 */
using System;
using System.Data;
using System.Windows.Forms;
using Common;
using DevExpress.XtraPrinting;
using DevExpress.XtraReports.UI;
using Utilidad;
using Infragistics.Win;

using MdlPolizasReportes.Clases;
using UserControls.Reportes.Rpt.Emision;
using Utilidad_Vo;

namespace MdlPolizasReportes.Consultas {
    public partial class FrmListadoProduccion : Utilidad_Base.frm_Base {
        private readonly Acceso _acceso;
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private readonly ManejadorControl _mc = new ManejadorControl();
        private readonly DataTable ramosDt;
        private readonly DataTable tipoSeguroDt;

        public FrmListadoProduccion(
            Acceso acceso,
            Traer_FiltradoHandler traerFiltrado,
            TransactionHandler transaction) {
            InitializeComponent();

            _acceso = acceso;
            _traerFiltrado = traerFiltrado;

            Tablas t =
                new Tablas(_acceso.Empresa.ToString(), long.Parse(_acceso.Metodo.ToString()), _traerFiltrado, transaction);
            // AgregaCheck changes the table in place and returns it. Calling it twice on the same
            // table throws, because the "opcion" column already exists.
            ramosDt = AgregaCheck(t.RamosDataTable);
            tipoSeguroDt = AgregaCheck(t.TiposSeguros);
        }

        public override void metImprimirFormaBase() {
            DataSet data = Consultar();
            // A null result means Consultar has already shown the error, so nothing more is done
            // here.
            if (data == null) return;
            MostrarSplash(this);

            rptListadoPolizasV2 rptListado = new rptListadoPolizasV2 { DataSource = data };
            rptListado.lblUsuario.Text = _acceso.Usuario.ToString();
            rptListado.lblDesde.Text =
                string.Format("Producción Desde : {0:dd/MM/yyyy} - Hasta : {1:dd/MM/yyyy} ",
                    dfDesde.DateTime, dfHasta.DateTime);

            rptListado.CreateDocument();
            OcultarSplash();

            ReportPrintTool ptrReporte = new ReportPrintTool(rptListado) {
                AutoShowParametersPanel = false
            };
            ptrReporte.ShowPreview();
        }

        public override void metExportarFormaBase() {
            DataSet ds = Consultar();
            if (ds == null) return;
            // Only the first table (DATOS) is bound to the grid. The report receives the whole
            // DataSet, IMAGEN included.
            gridControl1.DataSource = ds.Tables[0];
            gridControl1.RefreshDataSource();
            // The file name carries a timestamp down to the second, so repeated exports get
            // distinct names.
            CargaDeExcel.ExportExcel(gridControl1, $"ProdMensual_{DateTime.Now:ddMMyyyyHHmmss}.xlsx");
        }

        private void FrmListadoProduccion_Load(object sender, EventArgs e) {
            VerBtonNuevo = false;
            VerBtonGuardar = false;
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonBuscar = false;
            VerBtonExportar = true;

        }

        public DataTable AgregaCheck(DataTable dt) {
            dt.Columns.Add("opcion", typeof(Boolean));
            foreach (DataRow dr in dt.Rows) {
                dr["opcion"] = true;
            }
            return dt;
        }

        private DataSet Consultar() {
            MostrarSplash(this);
            try {
                string sucursal = uosSucursal.Value.ToString();
                string ramos = _mc.asignaValores(ramosDt, "id");
                string tipoSeguro = _mc.asignaValores(tipoSeguroDt, "codigo");

                // The values are positional, so their order must match what the procedure expects.
                // Dates go out as yyyy-MM-dd text, which keeps them independent of the machine's
                // culture.
                object[] parametros = {
                    _acceso.Empresa,
                    sucursal,
                    ramos,
                    ">0",
                    tipoSeguro,
                    dfDesde.DateTime.ToString("yyyy-MM-dd"),
                    dfHasta.DateTime.ToString("yyyy-MM-dd"),
                    "T",
                    ",",
                    "F",
                    null,
                    null
                };

                DataSet ds = _traerFiltrado("SOL_SEGURO_POLIZAS_IMPX", parametros);
                // The tables are renamed so the report can bind to them by name. A result with
                // fewer than two tables throws here and ends in the catch, which returns null.
                ds.Tables[0].TableName = "DATOS";
                ds.Tables[1].TableName = "IMAGEN";

                OcultarSplash();
                return ds;
            }
            catch (Exception e) {
                // The splash is hidden on the error path as well, so it does not stay on screen
                // behind the message box.
                OcultarSplash();
                MessageBox.Show(e.Message, @"Administracion", MessageBoxButtons.OK, MessageBoxIcon.Warning);

                return null;
            }
        }
    }
}
