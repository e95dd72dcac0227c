#region USING DIRECTIVES

using System;
using System.Data;
using System.Windows.Forms;
using Common;
using MdlPolizasReportes.Clases;
using UserControls.Reportes;
using UserControls.Reportes.Rpt.Emision;
using Utilidad;

#endregion

namespace MdlPolizasReportes.Consultas
{
    public class ListadoVencimientosPolizas : Utilidad_Base.frm_Base
    {
        #region EVENTOS

        /// <summary>
        /// Only the connection-based constructor assigns these, and both the print and export
        /// methods invoke TraerFiltrado directly.
        /// </summary>
        public event Traer_FiltradoHandler TraerFiltrado;
        public event TransactionHandler Transaction;

        #endregion

        #region CAMPOS

        private readonly string _codigoEmpresa;
        private readonly string _codigoUsuario;
        private readonly ManejadorControl _mc = new ManejadorControl();

        private System.ComponentModel.IContainer components = null;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox4;
        private Infragistics.Win.UltraWinGrid.UltraGrid ug_sucursal;
        private System.Windows.Forms.CheckBox ckb_stodo;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udte_desde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel34;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor udte_hasta;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosFiltro;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosEstado;

        #endregion

        #region CONSTRUCTOR

        /// <summary>
        /// Builds the controls and toolbar only; no branch data is loaded and no data delegates are
        /// assigned.
        /// </summary>
        public ListadoVencimientosPolizas()
        {
            InitializeComponent();
            VerBtonNuevo = false;
            VerBtonGuardar = false;
            VerBtonModificar = false;
            VerBtonBuscar = false;
            VerBtonEliminar = false;
            VerBtonAyuda = false;
            VerBtonSalir = false;
            VerBtonExportar = true;
        }

        public ListadoVencimientosPolizas(ConnectionInformation connectionInformation)
        {
            InitializeComponent();

            TraerFiltrado = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;

            _codigoEmpresa = connectionInformation.SeguroAcceso.CodigoEmpresa;

            var codLocalidadUsuario = connectionInformation.SeguroAcceso.CodigoSucursal;
            _codigoUsuario = connectionInformation.SeguroAcceso.Usuario;

            // The company and the user's branch code go to Tablas with the delegates; its
            // SucursalDataTable supplies the rows of the branch grid.
            var tablas = new Tablas(_codigoEmpresa, codLocalidadUsuario, TraerFiltrado, Transaction);

            var dtAgregadoCheck = AgregaCheck(tablas.SucursalDataTable);
            ug_sucursal.DataSource = dtAgregadoCheck;

            _mc.ChangeCheckbox(ug_sucursal, "opcion", ckb_stodo.CheckState);

            VerBtonNuevo = false;
            VerBtonGuardar = false;
            VerBtonModificar = false;
            VerBtonBuscar = false;
            VerBtonEliminar = false;
            VerBtonAyuda = false;
            VerBtonSalir = false;
            VerBtonExportar = true;
        }

        #endregion

        #region MÉTODOS

        /// <summary>
        /// Print path: validates the inputs, queries once, then fills and previews the report.
        /// </summary>
        public override void metImprimirFormaBase()
        {
            // Compares full DateTime values, so equal values pass and only a later start is
            // rejected.
            if (udte_desde.DateTime > udte_hasta.DateTime)
            {
                MessageBox.Show("La fecha desde debe ser menor que la fecha hasta", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                udte_desde.Focus();
                return;
            }

            // The splash starts only after the date check, so that early return has nothing to
            // hide; each later return inside the try hides it first.
            MostrarSplash(this);

            try
            {
                // Builds the branch argument from the "seguri_codigo" column of the grid; an empty
                // result is treated as no branch chosen.
                var sucursal = _mc.asignaValores(ug_sucursal, "seguri_codigo");

                if (sucursal == "")
                {
                    MessageBox.Show("Escoja una o varias Sucursales", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ug_sucursal.Focus();
                    OcultarSplash();
                    return;
                }

                if (uosFiltro.Value == null)
                {
                    MessageBox.Show("Seleccione un tipo de filtro", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ug_sucursal.Focus();
                    OcultarSplash();
                    return;
                }

                // The order is fixed: company, branches, start and end as year-month-day text, the
                // filter value ("V" or "T") and the state value ("F", "NF" or "T") from the option
                // sets.
                object[] arrParametros =
                {
                    _codigoEmpresa,
                    sucursal,
                    udte_desde.DateTime.ToString("yyyy-MM-dd"),
                    udte_hasta.DateTime.ToString("yyyy-MM-dd"),
                    uosFiltro.Value.ToString(),
                    uosEstado.Value.ToString()
                };

                var ds = TraerFiltrado("SOL_SEGURO_VENCIMIENTO_POLIZAS", arrParametros);
                // Both tables are renamed before binding; if the result holds fewer than two
                // tables, the indexing throws and the catch below shows the message.
                ds.Tables[0].TableName = "VENCIMIENTO_POLIZAS";
                ds.Tables[1].TableName = "IMAGEN";

                var rptListado = new rptListadoVencPolizas();
                rptListado.DataSource = ds;
                rptListado.lblFechas.Text = $@"Desde : {udte_desde.Value:dd/MM/yyyy} Hasta : {udte_hasta.Value:dd/MM/yyyy}";
                rptListado.lblFiltros.Text = $@"Filtros Aplicados ( Pólizas {uosEstado.Text} - Estado {uosFiltro.Text})";
                rptListado.lblUsuario.Text = _codigoUsuario;
                // Builds the report pages before the preview tool is created.
                rptListado.CreateDocument();

                var report = new DevExpress.XtraReports.UI.ReportPrintTool(rptListado)
                {
                    AutoShowParametersPanel = false
                };
                report.ShowPreview();
            }
            catch (Exception ex)
            {
                // Hides the splash before the modal error message, so it does not stay over the
                // dialog.
                OcultarSplash();
                string err = Excepciones.ManejoExcepcion(ex);
                MessageBox.Show(err, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            OcultarSplash();
        }

        /// <summary>
        /// Export path: uses the same checks and parameters as printing but only the first result
        /// table.
        /// </summary>
        public override void metExportarFormaBase()
        {
            if (udte_desde.DateTime > udte_hasta.DateTime)
            {
                MessageBox.Show("La fecha desde debe ser menor que la fecha hasta", "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                udte_desde.Focus();
                return;
            }

            MostrarSplash(this);

            try
            {
                var sucursal = _mc.asignaValores(ug_sucursal, "seguri_codigo");

                if (sucursal == "")
                {
                    MessageBox.Show("Escoja una o varias Sucursales", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ug_sucursal.Focus();
                    OcultarSplash();
                    return;
                }

                if (uosFiltro.Value == null)
                {
                    MessageBox.Show("Seleccione un tipo de filtro", "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
                    ug_sucursal.Focus();
                    OcultarSplash();
                    return;
                }

                object[] arrParametros =
                {
                    _codigoEmpresa,
                    sucursal,
                    udte_desde.DateTime.ToString("yyyy-MM-dd"),
                    udte_hasta.DateTime.ToString("yyyy-MM-dd"),
                    uosFiltro.Value.ToString(),
                    uosEstado.Value.ToString()
                };

                var ds = TraerFiltrado("SOL_SEGURO_VENCIMIENTO_POLIZAS", arrParametros);
                ds.Tables[0].TableName = "VENCIMIENTO_POLIZAS";
                gridControl1.DataSource = ds.Tables[0];
                gridControl1.RefreshDataSource();
                // The name uses day, month, year, hour, minute and second with no separators, so
                // two exports within the same second get the same name.
                CargaDeExcel.ExportExcel(gridControl1, $@"ListadoVcmtos_{DateTime.Now:ddMMyyyyHHmmss}.xlsx");
            }
            catch (Exception ex)
            {
                OcultarSplash();
                string err = Excepciones.ManejoExcepcion(ex);
                MessageBox.Show(err, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }

            OcultarSplash();
        }

        /// <summary>
        /// Changes the given table in place and returns the same instance with every row ticked. An
        /// empty table still gets the column. Columns.Add throws if an "opcion" column already
        /// exists, so this runs once per table.
        /// </summary>
        public DataTable AgregaCheck(DataTable dt)
        {
            dt.Columns.Add("opcion", typeof(bool));
            foreach (DataRow dataRow in dt.Rows)
                dataRow["opcion"] = true;
            return dt;
        }
        #endregion

        #region EVENTOS DE CONTROLES

        private void ckb_stodo_CheckedChanged(object sender, EventArgs e)
        {
            // The cast assumes the sender is the checkbox; its state is applied to the "opcion"
            // column of the grid rows.
            _mc.ChangeCheckbox(ug_sucursal, "opcion", ((System.Windows.Forms.CheckBox)sender).CheckState);
        }

        private void ug_sucursal_CellChange(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Passes the checkbox so the helper can update it after a cell in the grid is edited.
            _mc.CellChange(sender, ckb_stodo);
        }

        private void ug_sucursal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            // Layout setup for the branch grid is handed to the helper along with the value 250.
            _mc.Initialize(sender, 250);
        }

        #endregion

        #region DISEÑADOR

        /// <summary>
        /// Disposes the designer container, then lets the base form release its own resources.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The DataValue strings set on the option-set items below are what the query receives; the
        /// DisplayText strings only appear on screen and in the report's filter label.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListadoVencimientosPolizas));
            ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            uosEstado = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            uosFiltro = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            udte_hasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            ultraLabel34 = new Infragistics.Win.Misc.UltraLabel();
            udte_desde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ultraGroupBox4 = new Infragistics.Win.Misc.UltraGroupBox();
            ug_sucursal = new Infragistics.Win.UltraWinGrid.UltraGrid();
            ckb_stodo = new System.Windows.Forms.CheckBox();
            ((System.ComponentModel.ISupportInitialize)utbm_menu).BeginInit();
            ((System.ComponentModel.ISupportInitialize)stb_mensages).BeginInit();
            frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)progressBar.Properties).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).BeginInit();
            ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)uosEstado).BeginInit();
            ((System.ComponentModel.ISupportInitialize)uosFiltro).BeginInit();
            ((System.ComponentModel.ISupportInitialize)udte_hasta).BeginInit();
            ((System.ComponentModel.ISupportInitialize)udte_desde).BeginInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox4).BeginInit();
            ultraGroupBox4.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)ug_sucursal).BeginInit();
            SuspendLayout();
            // 
            // utbm_menu
            // 
            utbm_menu.MenuSettings.ForceSerialization = true;
            utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            stb_mensages.Location = new System.Drawing.Point(0, 276);
            stb_mensages.Size = new System.Drawing.Size(375, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            _frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 249);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            _frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(375, 0);
            _frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 249);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            _frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(375, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            _frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 249);
            _frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(375, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            frm_Base_Fill_Panel.Controls.Add(ultraGroupBox4);
            frm_Base_Fill_Panel.Controls.Add(ultraGroupBox1);
            frm_Base_Fill_Panel.Size = new System.Drawing.Size(375, 249);
            frm_Base_Fill_Panel.Controls.SetChildIndex(ultraGroupBox1, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(ultraGroupBox4, 0);
            frm_Base_Fill_Panel.Controls.SetChildIndex(progressPanel1, 0);
            // 
            // progressBar
            // 
            progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1
            // 
            progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            progressPanel1.Appearance.Options.UseBackColor = true;
            progressPanel1.Location = new System.Drawing.Point(97, 160);
            // 
            // ultraGroupBox1
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            ultraGroupBox1.ContentAreaAppearance = appearance1;
            ultraGroupBox1.Controls.Add(uosEstado);
            ultraGroupBox1.Controls.Add(uosFiltro);
            ultraGroupBox1.Controls.Add(udte_hasta);
            ultraGroupBox1.Controls.Add(ultraLabel1);
            ultraGroupBox1.Controls.Add(ultraLabel34);
            ultraGroupBox1.Controls.Add(udte_desde);
            ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance2.BorderColor = System.Drawing.Color.Black;
            appearance2.FontData.BoldAsString = "True";
            ultraGroupBox1.HeaderAppearance = appearance2;
            ultraGroupBox1.Location = new System.Drawing.Point(0, 0);
            ultraGroupBox1.Name = "ultraGroupBox1";
            ultraGroupBox1.Size = new System.Drawing.Size(375, 107);
            ultraGroupBox1.TabIndex = 135;
            ultraGroupBox1.Text = "Vencimiento de Pólizas";
            // 
            // uosEstado
            // 
            uosEstado.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            uosEstado.CheckedIndex = 0;
            uosEstado.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem1.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem1.DataValue = "F";
            valueListItem1.DisplayText = "Facturadas";
            valueListItem2.DataValue = "NF";
            valueListItem2.DisplayText = "No Facturadas";
            valueListItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem3.DataValue = "T";
            valueListItem3.DisplayText = "Facturas y No Facturadas";
            uosEstado.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem1, valueListItem2, valueListItem3 });
            uosEstado.Location = new System.Drawing.Point(13, 45);
            uosEstado.Name = "uosEstado";
            uosEstado.Size = new System.Drawing.Size(167, 59);
            uosEstado.TabIndex = 137;
            uosEstado.Text = "Facturadas";
            // 
            // uosFiltro
            // 
            uosFiltro.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            uosFiltro.CheckedIndex = 0;
            uosFiltro.ItemOrigin = new System.Drawing.Point(5, 5);
            valueListItem4.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem4.DataValue = "V";
            valueListItem4.DisplayText = "Vencidas sin Renovar";
            valueListItem5.DataValue = "T";
            valueListItem5.DisplayText = "Todas";
            uosFiltro.Items.AddRange(new Infragistics.Win.ValueListItem[] { valueListItem4, valueListItem5 });
            uosFiltro.Location = new System.Drawing.Point(205, 44);
            uosFiltro.Name = "uosFiltro";
            uosFiltro.Size = new System.Drawing.Size(144, 35);
            uosFiltro.TabIndex = 136;
            uosFiltro.Text = "Vencidas sin Renovar";
            // 
            // udte_hasta
            // 
            udte_hasta.Location = new System.Drawing.Point(247, 17);
            udte_hasta.Name = "udte_hasta";
            udte_hasta.Size = new System.Drawing.Size(102, 22);
            udte_hasta.TabIndex = 135;
            // 
            // ultraLabel1
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            ultraLabel1.Appearance = appearance3;
            ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            ultraLabel1.Location = new System.Drawing.Point(186, 19);
            ultraLabel1.Name = "ultraLabel1";
            ultraLabel1.Size = new System.Drawing.Size(55, 19);
            ultraLabel1.TabIndex = 134;
            ultraLabel1.Text = "Hasta";
            // 
            // ultraLabel34
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            ultraLabel34.Appearance = appearance4;
            ultraLabel34.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            ultraLabel34.Location = new System.Drawing.Point(13, 19);
            ultraLabel34.Name = "ultraLabel34";
            ultraLabel34.Size = new System.Drawing.Size(55, 19);
            ultraLabel34.TabIndex = 133;
            ultraLabel34.Text = "Desde";
            // 
            // udte_desde
            // 
            udte_desde.Location = new System.Drawing.Point(78, 17);
            udte_desde.Name = "udte_desde";
            udte_desde.Size = new System.Drawing.Size(102, 22);
            udte_desde.TabIndex = 53;
            // 
            // ultraGroupBox4
            // 
            appearance5.FontData.BoldAsString = "False";
            appearance5.ForeColor = System.Drawing.Color.Transparent;
            ultraGroupBox4.Appearance = appearance5;
            appearance6.BorderColor = System.Drawing.Color.Black;
            ultraGroupBox4.ContentAreaAppearance = appearance6;
            ultraGroupBox4.Controls.Add(ug_sucursal);
            ultraGroupBox4.Controls.Add(ckb_stodo);
            ultraGroupBox4.Dock = System.Windows.Forms.DockStyle.Fill;
            ultraGroupBox4.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, 0);
            appearance7.FontData.BoldAsString = "True";
            ultraGroupBox4.HeaderAppearance = appearance7;
            ultraGroupBox4.Location = new System.Drawing.Point(0, 107);
            ultraGroupBox4.Name = "ultraGroupBox4";
            ultraGroupBox4.Size = new System.Drawing.Size(375, 142);
            ultraGroupBox4.TabIndex = 134;
            ultraGroupBox4.Text = "Filtrado por";
            // 
            // ug_sucursal
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            ug_sucursal.DisplayLayout.Appearance = appearance8;
            ug_sucursal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            ug_sucursal.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.FontData.BoldAsString = "True";
            appearance9.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ug_sucursal.DisplayLayout.CaptionAppearance = appearance9;
            appearance10.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance10.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance10.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance10.BorderColor = System.Drawing.SystemColors.Window;
            ug_sucursal.DisplayLayout.GroupByBox.Appearance = appearance10;
            appearance11.ForeColor = System.Drawing.SystemColors.GrayText;
            ug_sucursal.DisplayLayout.GroupByBox.BandLabelAppearance = appearance11;
            ug_sucursal.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance12.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance12.BackColor2 = System.Drawing.SystemColors.Control;
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
            appearance12.ForeColor = System.Drawing.SystemColors.GrayText;
            ug_sucursal.DisplayLayout.GroupByBox.PromptAppearance = appearance12;
            ug_sucursal.DisplayLayout.MaxColScrollRegions = 1;
            ug_sucursal.DisplayLayout.MaxRowScrollRegions = 1;
            ug_sucursal.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            ug_sucursal.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            ug_sucursal.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            ug_sucursal.DisplayLayout.Override.CellPadding = 0;
            appearance13.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance13.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance13.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance13.ForeColor = System.Drawing.Color.White;
            appearance13.TextHAlignAsString = "Center";
            appearance13.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            ug_sucursal.DisplayLayout.Override.HeaderAppearance = appearance13;
            ug_sucursal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            ug_sucursal.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance14.BackColor = System.Drawing.Color.FromArgb(224, 224, 224);
            ug_sucursal.DisplayLayout.Override.RowAlternateAppearance = appearance14;
            appearance15.BackColor = System.Drawing.Color.FromArgb(89, 135, 214);
            appearance15.BackColor2 = System.Drawing.Color.FromArgb(7, 59, 150);
            appearance15.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance15.ForeColor = System.Drawing.Color.White;
            ug_sucursal.DisplayLayout.Override.RowSelectorAppearance = appearance15;
            appearance16.BackColor = System.Drawing.Color.FromArgb(129, 169, 226);
            appearance16.BackColor2 = System.Drawing.Color.FromArgb(221, 235, 254);
            appearance16.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance16.ForeColor = System.Drawing.Color.Black;
            ug_sucursal.DisplayLayout.Override.SelectedRowAppearance = appearance16;
            appearance17.BackColor = System.Drawing.SystemColors.ControlLight;
            ug_sucursal.DisplayLayout.Override.TemplateAddRowAppearance = appearance17;
            ug_sucursal.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(1, 68, 208);
            ug_sucursal.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToLastItem;
            ug_sucursal.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            ug_sucursal.Location = new System.Drawing.Point(13, 15);
            ug_sucursal.Name = "ug_sucursal";
            ug_sucursal.Size = new System.Drawing.Size(339, 103);
            ug_sucursal.TabIndex = 52;
            ug_sucursal.Text = "Localidad";
            ug_sucursal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(ug_sucursal_InitializeLayout);
            ug_sucursal.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(ug_sucursal_CellChange);
            // 
            // ckb_stodo
            // 
            ckb_stodo.AutoSize = true;
            ckb_stodo.BackColor = System.Drawing.Color.Transparent;
            ckb_stodo.Checked = true;
            ckb_stodo.CheckState = System.Windows.Forms.CheckState.Checked;
            ckb_stodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, 0);
            ckb_stodo.Location = new System.Drawing.Point(285, 121);
            ckb_stodo.Name = "ckb_stodo";
            ckb_stodo.Size = new System.Drawing.Size(65, 17);
            ckb_stodo.TabIndex = 29;
            ckb_stodo.Text = "Todos";
            ckb_stodo.UseVisualStyleBackColor = false;
            ckb_stodo.CheckedChanged += new System.EventHandler(ckb_stodo_CheckedChanged);
            // 
            // ListadoVencimientosPolizas
            // 
            AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            ClientSize = new System.Drawing.Size(375, 297);
            Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
            Name = "ListadoVencimientosPolizas";
            Text = "Listado Vencimientos de  Polizas";
            ((System.ComponentModel.ISupportInitialize)utbm_menu).EndInit();
            ((System.ComponentModel.ISupportInitialize)stb_mensages).EndInit();
            frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)progressBar.Properties).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox1).EndInit();
            ultraGroupBox1.ResumeLayout(false);
            ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)uosEstado).EndInit();
            ((System.ComponentModel.ISupportInitialize)uosFiltro).EndInit();
            ((System.ComponentModel.ISupportInitialize)udte_hasta).EndInit();
            ((System.ComponentModel.ISupportInitialize)udte_desde).EndInit();
            ((System.ComponentModel.ISupportInitialize)ultraGroupBox4).EndInit();
            ultraGroupBox4.ResumeLayout(false);
            ultraGroupBox4.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)ug_sucursal).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
