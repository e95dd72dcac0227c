/*
 * A Windows form that fetches records for a date range through a delegate passed to its
 * constructor, shows them in a grid, and can export that grid to a temporary xlsx file opened in
 * Excel. The delegate-taking constructor seeds Desde with the first day of the current month and
 * Hasta with now. Consultar checks the range, sends both dates as yyyy-MM-dd strings with a fixed
 * query name to the delegate, and binds the first returned table. Export writes the grid to the
 * temp folder and hands the path to AbrirArchivos. Limpiar unbinds the grid and blanks both dates.
 */
using System;
using System.Data;
using System.IO;
using System.Web;
using System.Windows.Forms;
using DevExpress.XtraPivotGrid;
using Common;
using System.Diagnostics;

namespace MdlPolizasReportes.Consultas
{
    public partial class frmPrimasAnticipadas : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Set only by the constructor that takes it; called with a query name and an argument
        /// array and expected to return a DataSet.
        /// </summary>
        readonly Traer_FiltradoHandler _traerFiltrado;

        #region Constructores y metodos de la clase
        public frmPrimasAnticipadas()
        {
            InitializeComponent();
        }

        public frmPrimasAnticipadas(Traer_FiltradoHandler traerFiltrado)
        {
            this.InitializeComponent();
            this._traerFiltrado = traerFiltrado;

            // On the 17th of a month, Desde becomes the 1st of that month at midnight and Hasta is
            // today including the current time.
            DateTime primerDiaDelMes = new DateTime(System.DateTime.Now.Year, System.DateTime.Now.Month, 1);
            this.dateDesde.Value = primerDiaDelMes;
            this.dateHasta.Value = System.DateTime.Now;
            this.utbm_menu.Visible = false;
        }

        private void btnConsultar_Click(object sender, EventArgs e)
        {
            // The splash is shown before validation, so each early return and the catch call
            // OcultarSplash to hide it again.
            MostrarSplash(this);
            try
            {
                if (dateDesde.Text == "" || dateHasta.Text == "")
                {
                    MessageBox.Show("Debe seleccionar un rango de Fecha para la consulta", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    OcultarSplash();
                    return;
                }
                // Only a Desde later than Hasta is rejected; equal days pass, so a single-day
                // range is allowed.
                if (dateDesde.DateTime.CompareTo(dateHasta.DateTime) > 0)
                {
                    MessageBox.Show("La fecha Desde debe ser menor que la fecha hasta", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    dateDesde.Focus();
                    OcultarSplash();
                    return;
                }

                if (dateDesde.Text != "" && dateHasta.Text != "")
                {
                    DateTime FechaHasta = Convert.ToDateTime(dateHasta.Value);
                    DateTime FechaDesde = Convert.ToDateTime(dateDesde.Value);

                    // Order is Desde then Hasta, and the format drops the time of day, so Hasta's
                    // current time is not sent.
                    var objetos = new object[]
                    {
                        FechaDesde.ToString("yyyy-MM-dd"),
                        FechaHasta.ToString("yyyy-MM-dd"),
                    };
                    
                    System.Data.DataSet ds =_traerFiltrado("SOL_SEGURO_POLIZAS_PRIMAS_ANTICIPADAS_RPT", objetos);

                    // Only the first table is shown; its column names must match the grid columns'
                    // FieldName values for the cells to fill.
                    gcAnticipadas.DataSource = ds.Tables[0];
                    gcAnticipadas.RefreshDataSource(); 
                    OcultarSplash();
                    
                }                
            }
            catch (Exception ex)
            {
                var mensaje = Utilidad.Excepciones.ManejoExcepcion(ex);
                MessageBox.Show(mensaje, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                OcultarSplash();
            }

            Cursor.Current = Cursors.Default;
        }

        private void frmPolizasEmitidas_Load(object sender, EventArgs e)
        {

        }

        private void AbrirArchivos(String fileName, string extension)
        {
            try
            {
                ProcessStartInfo excelPath = new ProcessStartInfo();
                // Only "xlsx" and "pdf" are handled and any other extension does nothing; the xlsx
                // path is quoted so spaces in it survive as one argument.
                switch (extension)
                {
                    case "xlsx":
                        excelPath.FileName = "EXCEL.EXE";
                        excelPath.Arguments = "\"" + fileName + "\"";
                        Process.Start(excelPath);
                        break;
                    case "pdf":
                        Process.Start(fileName);
                        break;
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }
        #endregion

        private void btnExport_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;

                string temppath = Path.GetTempPath();

                // The name is stamped to the second, so two exports within one second reuse it and
                // the delete below clears the earlier file.
                String fileName = temppath + String.Format("\\temp{0:yyyyMMddHHmmss}.xlsx", DateTime.Now);

                if (System.IO.File.Exists(fileName))
                    System.IO.File.Delete(fileName);

                // WYSIWYG exports the grid as it is displayed.
                PivotXlsxExportOptions option = new PivotXlsxExportOptions
                {
                    ExportType = DevExpress.Export.ExportType.WYSIWYG
                };

                gcAnticipadas.ExportToXlsx(fileName, option);
                Cursor.Current = Cursors.Default;
                AbrirArchivos(fileName, "xlsx");
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        private void btnLimpiar_Click(object sender, EventArgs e)
        {
            gcAnticipadas.DataSource = null;            
            // Blanking the editors makes a following Consultar stop at the empty-range warning.
            dateDesde.Text = null;
            dateHasta.Text = null;
        }
    }
}
