/*
 * A Windows Forms screen that queries released policies between two dates and lets the user view
 * them in a grid, print them as a report, or export the grid to Excel. Each action is an override
 * of a frm_Base hook, and each one runs the injected _traerFiltrado query with the query name and
 * the two picker dates. Search and print query separately, so printing never depends on what the
 * grid shows. Export reads only the grid, so it needs a successful search first.
 */
using System;
using System.Windows.Forms;
using Common;
using Utilidad;
using Utilidad_Base;
using Utilidad_Vo;

namespace MdlPolizasReportes.Consultas
{
    public class FrmListadoLiberadas : frm_Base
    {
        /// <summary>
        /// Called with a query name and two date strings, and returns a DataSet.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        /// <summary>
        /// Supplies the branch name and user name for the report parameters.
        /// </summary>
        private readonly Acceso _acceso;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private DevExpress.XtraGrid.GridControl gcLiberadas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvLiberadas;
        private DevExpress.XtraGrid.Columns.GridColumn colFechaLib;
        private DevExpress.XtraGrid.Columns.GridColumn colPoliza;
        private DevExpress.XtraGrid.Columns.GridColumn colRamo;
        private DevExpress.XtraGrid.Columns.GridColumn colAsegurado;
        private DevExpress.XtraGrid.Columns.GridColumn colSolicitante;
        private DevExpress.XtraGrid.Columns.GridColumn colDesde;
        private DevExpress.XtraGrid.Columns.GridColumn colHasta;
        private DevExpress.XtraGrid.Columns.GridColumn colSumaAseg;
        private DevExpress.XtraGrid.Columns.GridColumn colPrima;
        private DevExpress.XtraGrid.Columns.GridColumn colUsuario;
        private DevExpress.XtraGrid.Columns.GridColumn colMotivo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpHasta;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dtpDesde;
        private System.ComponentModel.IContainer components = null;

        public FrmListadoLiberadas(Acceso acceso, Traer_FiltradoHandler traerFiltrado)
        {
            InitializeComponent();
            _traerFiltrado = traerFiltrado;
            _acceso = acceso;

            // These are frm_Base toolbar flags; export must stay on for metExportarFormaBase to be
            // reachable from the toolbar.
            VerBtonNuevo = true;
            VerBtonGuardar = false;
            VerBtonModificar = false;
            VerBtonEliminar = false;
            VerBtonExportar = true;
        }

        public override void metBuscarFormaBase()
        {
            try
            {
                MostrarSplash(this);
                // Only the date part is sent, as yyyy-MM-dd, so the time of day in the pickers is
                // ignored.
                var ds = _traerFiltrado("ConsultaPolizasLiberadas", dtpDesde.DateTime.ToString("yyyy-MM-dd"), 
                    dtpHasta.DateTime.ToString("yyyy-MM-dd"));
                // The grid is cleared before the result checks, so an empty result leaves
                // DataSource null and export then reports no data. If the query itself throws,
                // this line is never reached and the old rows stay.
                gcLiberadas.DataSource = null;

                // There is no finally block, so every early return must hide the splash itself.
                if (ds.Tables.Count <= 0)
                {
                    MessageBox.Show("No se produjeron resultados para su búsqueda", "Administrador",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    OcultarSplash();
                    return;
                }

                // Only the first table is bound; an empty first table counts as no results even if
                // other tables have rows.
                if (ds.Tables[0].Rows.Count == 0)
                {
                    MessageBox.Show("No se produjeron resultados para su búsqueda", "Administrador",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    OcultarSplash();
                    return;
                }

                gcLiberadas.DataSource = ds.Tables[0];
                gcLiberadas.RefreshDataSource();

                // Turning auto width off keeps the fixed column widths set in InitializeComponent.
                gvLiberadas.OptionsView.ColumnAutoWidth = false;
                OcultarSplash();
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show("Ocurrio un error al consultar datos " + ex.Message, "Administrador",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void metImprimirFormaBase()
        {
            try
            {
                MostrarSplash(this);
                // The query runs again here rather than reusing the grid's data, so the report
                // reflects the current dates even without a prior search.
                var ds = _traerFiltrado("ConsultaPolizasLiberadas", dtpDesde.DateTime.ToString("yyyy-MM-dd"),
                    dtpHasta.DateTime.ToString("yyyy-MM-dd"));

                // The data set and its first two tables are renamed before the report gets them. A
                // result with fewer than two tables throws here, and the catch shows the error.
                ds.DataSetName = "Datos_PolizasR";
                ds.Tables[0].TableName = "Liberadas";
                ds.Tables[1].TableName = "IMAGEN";

                var report = new UserControls.Reportes.Rpt.Emision.rptListadoLiberadas {DataSource = ds};
                report.Parameters["localidad"].Value = _acceso.Nombresuc.ToString();
                report.Parameters["usuario"].Value = _acceso.Usuario.ToString();
                // The same date strings as the query, so the report header matches the filtered
                // range.
                report.Parameters["desde"].Value = dtpDesde.DateTime.ToString("yyyy-MM-dd");
                report.Parameters["hasta"].Value = dtpHasta.DateTime.ToString("yyyy-MM-dd");
                // The pages are built here, before the preview opens.
                report.CreateDocument();

                // The parameter panel is hidden because every parameter is already filled in code.
                var printTool = new DevExpress.XtraReports.UI.ReportPrintTool(report) {AutoShowParametersPanel = false};
                printTool.ShowPreview();

                OcultarSplash();
            }
            catch (Exception ex)
            {
                OcultarSplash();
                MessageBox.Show("Ocurrio un error al generar el reporte " + ex.Message, "Administrador",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        public override void metExportarFormaBase()
        {
            if (gcLiberadas.DataSource == null)
            {
                MessageBox.Show("No existen datos para exportar", "Administrador",
                    MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            else
            {
                try
                {
                    MostrarSplash(this);
                    var optionsXlsx = new DevExpress.XtraPrinting.XlsxExportOptionsEx { ExportType = DevExpress.Export.ExportType.WYSIWYG};
                    // The timestamp has second precision, so each export within a different second
                    // gets its own file in the temp folder.
                    var tempfilepath = $@"{System.IO.Path.GetTempPath()}/ListadoPolizasLiberadas{DateTime.Now:yyyyMMddHHmmss}.xlsx";
                    // The WYSIWYG export writes the grid as it is laid out on screen.
                    gcLiberadas.ExportToXlsx(tempfilepath, optionsXlsx);
                    Conversiones.MostrarArchivo("xlsx", tempfilepath);

                    OcultarSplash();
                }
                catch (Exception ex)
                {
                    OcultarSplash();
                    MessageBox.Show("Ocurrio un error al exportar el reporte " + ex.Message, "Administrador",
                        MessageBoxButtons.OK, MessageBoxIcon.Warning);
                }
            }
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Each column's FieldName must match a column name in the first result table, such as
        /// "Fecha Lib". Ramo, Asegurado and Solicitante are never set Visible, so they stay out of
        /// the displayed grid.
        /// </summary>
        private void InitializeComponent()
        {
            var appearance1 = new Infragistics.Win.Appearance();
            var appearance2 = new Infragistics.Win.Appearance();
            var appearance3 = new Infragistics.Win.Appearance();
            var appearance4 = new Infragistics.Win.Appearance();
            var appearance5 = new Infragistics.Win.Appearance();
            var appearance6 = new Infragistics.Win.Appearance();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gcLiberadas = new DevExpress.XtraGrid.GridControl();
            this.gvLiberadas = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.colFechaLib = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPoliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colRamo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAsegurado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSolicitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDesde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colHasta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSumaAseg = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrima = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colUsuario = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colMotivo = new DevExpress.XtraGrid.Columns.GridColumn();
            this.dtpDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dtpHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcLiberadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLiberadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 429);
            this.stb_mensages.Size = new System.Drawing.Size(800, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 402);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(800, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 402);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(800, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 402);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(800, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(800, 402);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // ultraGroupBox1
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.dtpHasta);
            this.ultraGroupBox1.Controls.Add(this.dtpDesde);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox1.Controls.Add(this.ultraLabel34);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(800, 54);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Filtros de Consulta";
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance3;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(175, 23);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(55, 19);
            this.ultraLabel1.TabIndex = 112;
            this.ultraLabel1.Text = "Hasta";
            // 
            // ultraLabel34
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel34.Appearance = appearance4;
            this.ultraLabel34.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel34.Location = new System.Drawing.Point(12, 23);
            this.ultraLabel34.Name = "ultraLabel34";
            this.ultraLabel34.Size = new System.Drawing.Size(55, 19);
            this.ultraLabel34.TabIndex = 111;
            this.ultraLabel34.Text = "Desde";
            // 
            // ultraGroupBox2
            // 
            appearance5.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance5;
            this.ultraGroupBox2.Controls.Add(this.gcLiberadas);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance6.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance6;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 54);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(800, 348);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Resultado de la búsqueda";
            // 
            // gcLiberadas
            // 
            this.gcLiberadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcLiberadas.Location = new System.Drawing.Point(3, 17);
            this.gcLiberadas.MainView = this.gvLiberadas;
            this.gcLiberadas.Name = "gcLiberadas";
            this.gcLiberadas.Size = new System.Drawing.Size(794, 328);
            this.gcLiberadas.TabIndex = 0;
            this.gcLiberadas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvLiberadas});
            // 
            // gvLiberadas
            // 
            this.gvLiberadas.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.colFechaLib,
            this.colPoliza,
            this.colRamo,
            this.colAsegurado,
            this.colSolicitante,
            this.colDesde,
            this.colHasta,
            this.colSumaAseg,
            this.colPrima,
            this.colUsuario,
            this.colMotivo});
            this.gvLiberadas.GridControl = this.gcLiberadas;
            this.gvLiberadas.Name = "gvLiberadas";
            this.gvLiberadas.OptionsView.ColumnAutoWidth = false;
            this.gvLiberadas.OptionsView.ShowGroupPanel = false;
            // 
            // colFechaLib
            // 
            this.colFechaLib.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colFechaLib.AppearanceHeader.Options.UseFont = true;
            this.colFechaLib.Caption = "Fecha Lib.";
            this.colFechaLib.FieldName = "Fecha Lib";
            this.colFechaLib.Name = "colFechaLib";
            this.colFechaLib.OptionsColumn.AllowEdit = false;
            this.colFechaLib.OptionsColumn.ReadOnly = true;
            this.colFechaLib.Visible = true;
            this.colFechaLib.VisibleIndex = 0;
            // 
            // colPoliza
            // 
            this.colPoliza.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPoliza.AppearanceHeader.Options.UseFont = true;
            this.colPoliza.Caption = "Poliza";
            this.colPoliza.FieldName = "Poliza";
            this.colPoliza.Name = "colPoliza";
            this.colPoliza.OptionsColumn.AllowEdit = false;
            this.colPoliza.OptionsColumn.ReadOnly = true;
            this.colPoliza.Visible = true;
            this.colPoliza.VisibleIndex = 1;
            this.colPoliza.Width = 175;
            // 
            // colRamo
            // 
            this.colRamo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colRamo.AppearanceHeader.Options.UseFont = true;
            this.colRamo.Caption = "Ramo";
            this.colRamo.FieldName = "Ramo";
            this.colRamo.Name = "colRamo";
            this.colRamo.OptionsColumn.AllowEdit = false;
            this.colRamo.OptionsColumn.ReadOnly = true;
            // 
            // colAsegurado
            // 
            this.colAsegurado.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAsegurado.AppearanceHeader.Options.UseFont = true;
            this.colAsegurado.Caption = "Asegurado";
            this.colAsegurado.FieldName = "Asegurado";
            this.colAsegurado.Name = "colAsegurado";
            this.colAsegurado.OptionsColumn.AllowEdit = false;
            this.colAsegurado.OptionsColumn.ReadOnly = true;
            // 
            // colSolicitante
            // 
            this.colSolicitante.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSolicitante.AppearanceHeader.Options.UseFont = true;
            this.colSolicitante.Caption = "Solicitante";
            this.colSolicitante.FieldName = "Solicitante";
            this.colSolicitante.Name = "colSolicitante";
            this.colSolicitante.OptionsColumn.AllowEdit = false;
            this.colSolicitante.OptionsColumn.ReadOnly = true;
            // 
            // colDesde
            // 
            this.colDesde.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDesde.AppearanceHeader.Options.UseFont = true;
            this.colDesde.Caption = "Vig. Desde";
            this.colDesde.FieldName = "Vig Desde";
            this.colDesde.Name = "colDesde";
            this.colDesde.OptionsColumn.AllowEdit = false;
            this.colDesde.OptionsColumn.ReadOnly = true;
            this.colDesde.Visible = true;
            this.colDesde.VisibleIndex = 2;
            this.colDesde.Width = 86;
            // 
            // colHasta
            // 
            this.colHasta.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colHasta.AppearanceHeader.Options.UseFont = true;
            this.colHasta.Caption = "Vig. Hasta";
            this.colHasta.FieldName = "Vig Hasta";
            this.colHasta.Name = "colHasta";
            this.colHasta.OptionsColumn.AllowEdit = false;
            this.colHasta.OptionsColumn.ReadOnly = true;
            this.colHasta.Visible = true;
            this.colHasta.VisibleIndex = 3;
            this.colHasta.Width = 87;
            // 
            // colSumaAseg
            // 
            this.colSumaAseg.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSumaAseg.AppearanceHeader.Options.UseFont = true;
            this.colSumaAseg.Caption = "Suma Aseg.";
            this.colSumaAseg.DisplayFormat.FormatString = "c2";
            this.colSumaAseg.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSumaAseg.FieldName = "Suma Aseg";
            this.colSumaAseg.Name = "colSumaAseg";
            this.colSumaAseg.OptionsColumn.AllowEdit = false;
            this.colSumaAseg.OptionsColumn.ReadOnly = true;
            this.colSumaAseg.Visible = true;
            this.colSumaAseg.VisibleIndex = 4;
            this.colSumaAseg.Width = 89;
            // 
            // colPrima
            // 
            this.colPrima.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPrima.AppearanceHeader.Options.UseFont = true;
            this.colPrima.Caption = "Prima Neta";
            this.colPrima.DisplayFormat.FormatString = "c2";
            this.colPrima.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrima.FieldName = "Prima Neta";
            this.colPrima.Name = "colPrima";
            this.colPrima.OptionsColumn.AllowEdit = false;
            this.colPrima.OptionsColumn.ReadOnly = true;
            this.colPrima.Visible = true;
            this.colPrima.VisibleIndex = 5;
            this.colPrima.Width = 91;
            // 
            // colUsuario
            // 
            this.colUsuario.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colUsuario.AppearanceHeader.Options.UseFont = true;
            this.colUsuario.Caption = "Liberado Por";
            this.colUsuario.FieldName = "Usuario Lib";
            this.colUsuario.Name = "colUsuario";
            this.colUsuario.OptionsColumn.AllowEdit = false;
            this.colUsuario.OptionsColumn.ReadOnly = true;
            this.colUsuario.Visible = true;
            this.colUsuario.VisibleIndex = 6;
            this.colUsuario.Width = 89;
            // 
            // colMotivo
            // 
            this.colMotivo.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colMotivo.AppearanceHeader.Options.UseFont = true;
            this.colMotivo.Caption = "Motivo Lib.";
            this.colMotivo.FieldName = "Motivo Lib";
            this.colMotivo.Name = "colMotivo";
            this.colMotivo.OptionsColumn.AllowEdit = false;
            this.colMotivo.OptionsColumn.ReadOnly = true;
            this.colMotivo.Visible = true;
            this.colMotivo.VisibleIndex = 7;
            this.colMotivo.Width = 155;
            // 
            // dtpDesde
            // 
            this.dtpDesde.Location = new System.Drawing.Point(73, 20);
            this.dtpDesde.Name = "dtpDesde";
            this.dtpDesde.Size = new System.Drawing.Size(96, 22);
            this.dtpDesde.TabIndex = 113;
            // 
            // dtpHasta
            // 
            this.dtpHasta.Location = new System.Drawing.Point(236, 21);
            this.dtpHasta.Name = "dtpHasta";
            this.dtpHasta.Size = new System.Drawing.Size(92, 22);
            this.dtpHasta.TabIndex = 114;
            // 
            // FrmListadoLiberadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(800, 450);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.Name = "FrmListadoLiberadas";
            this.Text = "FrmListadoLiberadas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox2, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcLiberadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvLiberadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtpHasta)).EndInit();
            this.ResumeLayout(false);
        }
    }
}
