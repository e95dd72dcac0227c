namespace MdlPolizasReportes.Consultas
{
    partial class frmListadoPolizasClientes
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance39 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance40 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance41 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance42 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance43 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance44 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance45 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance46 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn1 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("codigo");
            Infragistics.Win.UltraWinDataSource.UltraDataColumn ultraDataColumn2 = new Infragistics.Win.UltraWinDataSource.UltraDataColumn("Descripción");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmListadoPolizasClientes));
            this.ckbTodoSeguro = new System.Windows.Forms.CheckBox();
            this.ckb_ctodo = new System.Windows.Forms.CheckBox();
            this.ugbFechas = new Infragistics.Win.Misc.UltraGroupBox();
            this.udteHasta = new System.Windows.Forms.DateTimePicker();
            this.udteDesde = new System.Windows.Forms.DateTimePicker();
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.ugbVigencia = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosTipoSituacion = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ugbTipoPolizas = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugbSubTipoPolizas = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosTipoEstado = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uosTipoPoliza = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ugbClientes = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugClientes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugbTipoSeguro = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugTipoSeguro = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugbFiltros = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugbLocalidad = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugSucursal = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ckb_stodo = new System.Windows.Forms.CheckBox();
            this.udsTipoSeguro = new Infragistics.Win.UltraWinDataSource.UltraDataSource(this.components);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFechas)).BeginInit();
            this.ugbFechas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVigencia)).BeginInit();
            this.ugbVigencia.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoSituacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTipoPolizas)).BeginInit();
            this.ugbTipoPolizas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSubTipoPolizas)).BeginInit();
            this.ugbSubTipoPolizas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbClientes)).BeginInit();
            this.ugbClientes.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTipoSeguro)).BeginInit();
            this.ugbTipoSeguro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugTipoSeguro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFiltros)).BeginInit();
            this.ugbFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbLocalidad)).BeginInit();
            this.ugbLocalidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udsTipoSeguro)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 497);
            this.stb_mensages.Size = new System.Drawing.Size(651, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 470);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(651, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 470);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(651, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 470);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(651, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbVigencia);
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbTipoPolizas);
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbFiltros);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(651, 470);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbFiltros, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbTipoPolizas, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbVigencia, 0);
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
            // ckbTodoSeguro
            // 
            this.ckbTodoSeguro.AutoSize = true;
            this.ckbTodoSeguro.Checked = true;
            this.ckbTodoSeguro.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckbTodoSeguro.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckbTodoSeguro.Location = new System.Drawing.Point(204, 125);
            this.ckbTodoSeguro.Name = "ckbTodoSeguro";
            this.ckbTodoSeguro.Size = new System.Drawing.Size(65, 17);
            this.ckbTodoSeguro.TabIndex = 53;
            this.ckbTodoSeguro.Text = "Todos";
            this.ckbTodoSeguro.UseVisualStyleBackColor = true;
            this.ckbTodoSeguro.CheckedChanged += new System.EventHandler(this.ckbTodoSeguro_CheckedChanged);
            // 
            // ckb_ctodo
            // 
            this.ckb_ctodo.AutoSize = true;
            this.ckb_ctodo.Checked = true;
            this.ckb_ctodo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_ctodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckb_ctodo.Location = new System.Drawing.Point(518, 143);
            this.ckb_ctodo.Name = "ckb_ctodo";
            this.ckb_ctodo.Size = new System.Drawing.Size(65, 17);
            this.ckb_ctodo.TabIndex = 30;
            this.ckb_ctodo.Text = "Todos";
            this.ckb_ctodo.UseVisualStyleBackColor = true;
            this.ckb_ctodo.CheckedChanged += new System.EventHandler(this.ckb_ctodo_CheckedChanged);
            // 
            // ugbFechas
            // 
            appearance1.FontData.BoldAsString = "False";
            appearance1.ForeColor = System.Drawing.Color.Transparent;
            this.ugbFechas.Appearance = appearance1;
            this.ugbFechas.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDouble;
            appearance2.BorderColor = System.Drawing.Color.Black;
            appearance2.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugbFechas.ContentAreaAppearance = appearance2;
            this.ugbFechas.Controls.Add(this.udteHasta);
            this.ugbFechas.Controls.Add(this.udteDesde);
            this.ugbFechas.Controls.Add(this.label1);
            this.ugbFechas.Controls.Add(this.label2);
            this.ugbFechas.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbFechas.ForeColor = System.Drawing.Color.Black;
            appearance3.FontData.BoldAsString = "True";
            this.ugbFechas.HeaderAppearance = appearance3;
            this.ugbFechas.Location = new System.Drawing.Point(126, 14);
            this.ugbFechas.Name = "ugbFechas";
            this.ugbFechas.Size = new System.Drawing.Size(171, 81);
            this.ugbFechas.TabIndex = 3;
            this.ugbFechas.Text = "Rango Fechas";
            // 
            // udteHasta
            // 
            this.udteHasta.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.udteHasta.Location = new System.Drawing.Point(52, 47);
            this.udteHasta.Name = "udteHasta";
            this.udteHasta.Size = new System.Drawing.Size(105, 20);
            this.udteHasta.TabIndex = 37;
            // 
            // udteDesde
            // 
            this.udteDesde.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.udteDesde.Location = new System.Drawing.Point(52, 23);
            this.udteDesde.Name = "udteDesde";
            this.udteDesde.Size = new System.Drawing.Size(105, 20);
            this.udteDesde.TabIndex = 25;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.BackColor = System.Drawing.Color.Transparent;
            this.label1.Location = new System.Drawing.Point(6, 25);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 13);
            this.label1.TabIndex = 35;
            this.label1.Text = "Desde";
            // 
            // label2
            // 
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.Location = new System.Drawing.Point(6, 51);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(44, 14);
            this.label2.TabIndex = 36;
            this.label2.Text = "Hasta";
            // 
            // ugbVigencia
            // 
            appearance4.FontData.BoldAsString = "False";
            appearance4.ForeColor = System.Drawing.Color.Transparent;
            this.ugbVigencia.Appearance = appearance4;
            appearance5.BorderColor = System.Drawing.Color.Black;
            appearance5.ForeColor = System.Drawing.Color.Black;
            this.ugbVigencia.ContentAreaAppearance = appearance5;
            this.ugbVigencia.Controls.Add(this.ugbFechas);
            this.ugbVigencia.Controls.Add(this.uosTipoSituacion);
            this.ugbVigencia.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbVigencia.ForeColor = System.Drawing.Color.Black;
            appearance6.FontData.BoldAsString = "True";
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.ugbVigencia.HeaderAppearance = appearance6;
            this.ugbVigencia.Location = new System.Drawing.Point(329, 12);
            this.ugbVigencia.Name = "ugbVigencia";
            this.ugbVigencia.Size = new System.Drawing.Size(308, 102);
            this.ugbVigencia.TabIndex = 39;
            this.ugbVigencia.Text = "Vigencia de Pólizas";
            // 
            // uosTipoSituacion
            // 
            this.uosTipoSituacion.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosTipoSituacion.CheckedIndex = 2;
            valueListItem1.DataValue = "V";
            valueListItem1.DisplayText = "Vencidas";
            valueListItem2.DataValue = "PV";
            valueListItem2.DisplayText = "Por Vencer";
            valueListItem3.DataValue = "T";
            valueListItem3.DisplayText = "Todas";
            this.uosTipoSituacion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uosTipoSituacion.ItemSpacingVertical = 10;
            this.uosTipoSituacion.Location = new System.Drawing.Point(9, 20);
            this.uosTipoSituacion.Name = "uosTipoSituacion";
            this.uosTipoSituacion.Size = new System.Drawing.Size(99, 76);
            this.uosTipoSituacion.TabIndex = 45;
            this.uosTipoSituacion.Text = "Todas";
            this.uosTipoSituacion.ValueChanged += new System.EventHandler(this.TipoSituacion_ValueChanged);
            // 
            // ugbTipoPolizas
            // 
            appearance7.FontData.BoldAsString = "False";
            appearance7.ForeColor = System.Drawing.Color.Transparent;
            this.ugbTipoPolizas.Appearance = appearance7;
            appearance8.BorderColor = System.Drawing.Color.Black;
            appearance8.ForeColor = System.Drawing.Color.Black;
            this.ugbTipoPolizas.ContentAreaAppearance = appearance8;
            this.ugbTipoPolizas.Controls.Add(this.ugbSubTipoPolizas);
            this.ugbTipoPolizas.Controls.Add(this.uosTipoPoliza);
            this.ugbTipoPolizas.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbTipoPolizas.ForeColor = System.Drawing.Color.Black;
            appearance9.FontData.BoldAsString = "True";
            appearance9.ForeColor = System.Drawing.Color.Black;
            this.ugbTipoPolizas.HeaderAppearance = appearance9;
            this.ugbTipoPolizas.Location = new System.Drawing.Point(12, 12);
            this.ugbTipoPolizas.Name = "ugbTipoPolizas";
            this.ugbTipoPolizas.Size = new System.Drawing.Size(311, 102);
            this.ugbTipoPolizas.TabIndex = 39;
            this.ugbTipoPolizas.Text = "Tipo de Pólizas";
            // 
            // ugbSubTipoPolizas
            // 
            appearance10.FontData.BoldAsString = "False";
            appearance10.ForeColor = System.Drawing.Color.Transparent;
            this.ugbSubTipoPolizas.Appearance = appearance10;
            this.ugbSubTipoPolizas.BorderStyle = Infragistics.Win.Misc.GroupBoxBorderStyle.HeaderDouble;
            appearance11.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.ugbSubTipoPolizas.ContentAreaAppearance = appearance11;
            this.ugbSubTipoPolizas.Controls.Add(this.uosTipoEstado);
            this.ugbSubTipoPolizas.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance12.FontData.BoldAsString = "True";
            this.ugbSubTipoPolizas.HeaderAppearance = appearance12;
            this.ugbSubTipoPolizas.Location = new System.Drawing.Point(148, 20);
            this.ugbSubTipoPolizas.Name = "ugbSubTipoPolizas";
            this.ugbSubTipoPolizas.Size = new System.Drawing.Size(130, 75);
            this.ugbSubTipoPolizas.TabIndex = 40;
            this.ugbSubTipoPolizas.Text = "Definitivas";
            // 
            // uosTipoEstado
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColorDisabled = System.Drawing.Color.Transparent;
            this.uosTipoEstado.Appearance = appearance13;
            this.uosTipoEstado.BackColor = System.Drawing.Color.Transparent;
            this.uosTipoEstado.BackColorInternal = System.Drawing.Color.Transparent;
            this.uosTipoEstado.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosTipoEstado.CheckedIndex = 0;
            this.uosTipoEstado.Cursor = System.Windows.Forms.Cursors.Default;
            appearance14.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance14.BorderColor = System.Drawing.Color.Navy;
            valueListItem4.Appearance = appearance14;
            valueListItem4.DataValue = "F";
            valueListItem4.DisplayText = "Facturadas";
            valueListItem5.DataValue = "N";
            valueListItem5.DisplayText = "No Facturadas";
            this.uosTipoEstado.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.uosTipoEstado.ItemSpacingVertical = 3;
            this.uosTipoEstado.Location = new System.Drawing.Point(13, 27);
            this.uosTipoEstado.Name = "uosTipoEstado";
            this.uosTipoEstado.Size = new System.Drawing.Size(106, 38);
            this.uosTipoEstado.TabIndex = 46;
            this.uosTipoEstado.Text = "Facturadas";
            this.uosTipoEstado.ValueChanged += new System.EventHandler(this.TipoEstado_ValueChanged);
            // 
            // uosTipoPoliza
            // 
            this.uosTipoPoliza.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosTipoPoliza.CheckedIndex = 0;
            valueListItem6.DataValue = "D";
            valueListItem6.DisplayText = "Definitivas";
            valueListItem7.DataValue = "T";
            valueListItem7.DisplayText = "Temporales";
            valueListItem8.DataValue = "";
            valueListItem8.DisplayText = "Todas";
            this.uosTipoPoliza.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.uosTipoPoliza.ItemSpacingVertical = 10;
            this.uosTipoPoliza.Location = new System.Drawing.Point(13, 20);
            this.uosTipoPoliza.Name = "uosTipoPoliza";
            this.uosTipoPoliza.Size = new System.Drawing.Size(112, 76);
            this.uosTipoPoliza.TabIndex = 43;
            this.uosTipoPoliza.Text = "Definitivas";
            this.uosTipoPoliza.ValueChanged += new System.EventHandler(this.TipoPoliza_ValueChanged);
            // 
            // ugbClientes
            // 
            appearance15.FontData.BoldAsString = "False";
            appearance15.ForeColor = System.Drawing.Color.Transparent;
            this.ugbClientes.Appearance = appearance15;
            appearance16.BorderColor = System.Drawing.Color.Black;
            appearance16.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugbClientes.ContentAreaAppearance = appearance16;
            this.ugbClientes.Controls.Add(this.ugClientes);
            this.ugbClientes.Controls.Add(this.ckb_ctodo);
            this.ugbClientes.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance17.FontData.BoldAsString = "True";
            this.ugbClientes.HeaderAppearance = appearance17;
            this.ugbClientes.Location = new System.Drawing.Point(13, 14);
            this.ugbClientes.Name = "ugbClientes";
            this.ugbClientes.Size = new System.Drawing.Size(597, 165);
            this.ugbClientes.TabIndex = 41;
            this.ugbClientes.Text = "Clientes";
            // 
            // ugClientes
            // 
            this.ugClientes.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugClientes.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ugClientes.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugClientes.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugClientes.DisplayLayout.MaxColScrollRegions = 1;
            this.ugClientes.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugClientes.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugClientes.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugClientes.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugClientes.DisplayLayout.Override.CardAreaAppearance = appearance19;
            this.ugClientes.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugClientes.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.White;
            appearance20.TextHAlignAsString = "Center";
            appearance20.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ugClientes.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.ugClientes.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugClientes.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugClientes.DisplayLayout.Override.RowAlternateAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.ForeColor = System.Drawing.Color.White;
            this.ugClientes.DisplayLayout.Override.RowSelectorAppearance = appearance22;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.ForeColor = System.Drawing.Color.Black;
            this.ugClientes.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.ugClientes.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ugClientes.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugClientes.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugClientes.Location = new System.Drawing.Point(13, 19);
            this.ugClientes.Name = "ugClientes";
            this.ugClientes.Size = new System.Drawing.Size(570, 123);
            this.ugClientes.TabIndex = 52;
            this.ugClientes.Text = "ultraGrid1";
            this.ugClientes.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugClientes_InitializeLayout);
            this.ugClientes.FilterCellValueChanged += new Infragistics.Win.UltraWinGrid.FilterCellValueChangedEventHandler(this.ugClientes_FilterCellValueChanged);
            // 
            // ugbTipoSeguro
            // 
            appearance24.BorderColor = System.Drawing.Color.Black;
            appearance24.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugbTipoSeguro.ContentAreaAppearance = appearance24;
            this.ugbTipoSeguro.Controls.Add(this.ugTipoSeguro);
            this.ugbTipoSeguro.Controls.Add(this.ckbTodoSeguro);
            this.ugbTipoSeguro.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance25.FontData.BoldAsString = "True";
            this.ugbTipoSeguro.HeaderAppearance = appearance25;
            this.ugbTipoSeguro.Location = new System.Drawing.Point(320, 182);
            this.ugbTipoSeguro.Name = "ugbTipoSeguro";
            this.ugbTipoSeguro.Size = new System.Drawing.Size(290, 147);
            this.ugbTipoSeguro.TabIndex = 50;
            this.ugbTipoSeguro.Text = "Tipo de Seguro";
            // 
            // ugTipoSeguro
            // 
            this.ugTipoSeguro.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugTipoSeguro.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ugTipoSeguro.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance26.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance26.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance26.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance26.BorderColor = System.Drawing.SystemColors.Window;
            this.ugTipoSeguro.DisplayLayout.GroupByBox.Appearance = appearance26;
            appearance27.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTipoSeguro.DisplayLayout.GroupByBox.BandLabelAppearance = appearance27;
            this.ugTipoSeguro.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance28.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance28.BackColor2 = System.Drawing.SystemColors.Control;
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance28.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugTipoSeguro.DisplayLayout.GroupByBox.PromptAppearance = appearance28;
            this.ugTipoSeguro.DisplayLayout.MaxColScrollRegions = 1;
            this.ugTipoSeguro.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugTipoSeguro.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTipoSeguro.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugTipoSeguro.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugTipoSeguro.DisplayLayout.Override.CellPadding = 0;
            appearance29.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance29.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance29.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance29.ForeColor = System.Drawing.Color.White;
            appearance29.TextHAlignAsString = "Center";
            appearance29.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ugTipoSeguro.DisplayLayout.Override.HeaderAppearance = appearance29;
            this.ugTipoSeguro.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugTipoSeguro.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugTipoSeguro.DisplayLayout.Override.RowAlternateAppearance = appearance30;
            appearance31.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance31.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance31.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance31.ForeColor = System.Drawing.Color.White;
            this.ugTipoSeguro.DisplayLayout.Override.RowSelectorAppearance = appearance31;
            appearance32.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance32.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance32.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance32.ForeColor = System.Drawing.Color.Black;
            this.ugTipoSeguro.DisplayLayout.Override.SelectedRowAppearance = appearance32;
            appearance33.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugTipoSeguro.DisplayLayout.Override.TemplateAddRowAppearance = appearance33;
            this.ugTipoSeguro.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ugTipoSeguro.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugTipoSeguro.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugTipoSeguro.Location = new System.Drawing.Point(10, 20);
            this.ugTipoSeguro.Name = "ugTipoSeguro";
            this.ugTipoSeguro.Size = new System.Drawing.Size(266, 104);
            this.ugTipoSeguro.TabIndex = 53;
            this.ugTipoSeguro.Text = "ultraGrid1";
            this.ugTipoSeguro.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugTipoSeguro_InitializeLayout_1);
            this.ugTipoSeguro.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugTipoSeguro_CellChange);
            // 
            // ugbFiltros
            // 
            appearance34.BorderColor = System.Drawing.Color.Black;
            this.ugbFiltros.ContentAreaAppearance = appearance34;
            this.ugbFiltros.Controls.Add(this.ugbClientes);
            this.ugbFiltros.Controls.Add(this.ugbTipoSeguro);
            this.ugbFiltros.Controls.Add(this.ugbLocalidad);
            appearance35.FontData.BoldAsString = "True";
            appearance35.ForeColor = System.Drawing.Color.Black;
            this.ugbFiltros.HeaderAppearance = appearance35;
            this.ugbFiltros.Location = new System.Drawing.Point(12, 120);
            this.ugbFiltros.Name = "ugbFiltros";
            this.ugbFiltros.Size = new System.Drawing.Size(625, 337);
            this.ugbFiltros.TabIndex = 52;
            this.ugbFiltros.Text = "Filtrado Por";
            // 
            // ugbLocalidad
            // 
            appearance36.FontData.BoldAsString = "False";
            appearance36.ForeColor = System.Drawing.Color.Transparent;
            this.ugbLocalidad.Appearance = appearance36;
            appearance37.BorderColor = System.Drawing.Color.Black;
            appearance37.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance37.ForeColor = System.Drawing.Color.Black;
            this.ugbLocalidad.ContentAreaAppearance = appearance37;
            this.ugbLocalidad.Controls.Add(this.ugSucursal);
            this.ugbLocalidad.Controls.Add(this.ckb_stodo);
            this.ugbLocalidad.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance38.FontData.BoldAsString = "True";
            this.ugbLocalidad.HeaderAppearance = appearance38;
            this.ugbLocalidad.Location = new System.Drawing.Point(13, 182);
            this.ugbLocalidad.Name = "ugbLocalidad";
            this.ugbLocalidad.Size = new System.Drawing.Size(302, 147);
            this.ugbLocalidad.TabIndex = 40;
            this.ugbLocalidad.Text = "Localidad";
            // 
            // ugSucursal
            // 
            this.ugSucursal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugSucursal.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1;
            this.ugSucursal.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            appearance39.BackColor = System.Drawing.SystemColors.ActiveBorder;
            appearance39.BackColor2 = System.Drawing.SystemColors.ControlDark;
            appearance39.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance39.BorderColor = System.Drawing.SystemColors.Window;
            this.ugSucursal.DisplayLayout.GroupByBox.Appearance = appearance39;
            appearance40.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSucursal.DisplayLayout.GroupByBox.BandLabelAppearance = appearance40;
            this.ugSucursal.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            appearance41.BackColor = System.Drawing.SystemColors.ControlLightLight;
            appearance41.BackColor2 = System.Drawing.SystemColors.Control;
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Elliptical;
            appearance41.ForeColor = System.Drawing.SystemColors.GrayText;
            this.ugSucursal.DisplayLayout.GroupByBox.PromptAppearance = appearance41;
            this.ugSucursal.DisplayLayout.MaxColScrollRegions = 1;
            this.ugSucursal.DisplayLayout.MaxRowScrollRegions = 1;
            this.ugSucursal.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSucursal.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugSucursal.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugSucursal.DisplayLayout.Override.CellPadding = 0;
            appearance42.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance42.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance42.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance42.ForeColor = System.Drawing.Color.White;
            appearance42.TextHAlignAsString = "Center";
            appearance42.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ugSucursal.DisplayLayout.Override.HeaderAppearance = appearance42;
            this.ugSucursal.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugSucursal.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance43.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugSucursal.DisplayLayout.Override.RowAlternateAppearance = appearance43;
            appearance44.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance44.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance44.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance44.ForeColor = System.Drawing.Color.White;
            this.ugSucursal.DisplayLayout.Override.RowSelectorAppearance = appearance44;
            appearance45.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance45.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance45.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance45.ForeColor = System.Drawing.Color.Black;
            this.ugSucursal.DisplayLayout.Override.SelectedRowAppearance = appearance45;
            appearance46.BackColor = System.Drawing.SystemColors.ControlLight;
            this.ugSucursal.DisplayLayout.Override.TemplateAddRowAppearance = appearance46;
            this.ugSucursal.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ugSucursal.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugSucursal.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugSucursal.Location = new System.Drawing.Point(10, 17);
            this.ugSucursal.Name = "ugSucursal";
            this.ugSucursal.Size = new System.Drawing.Size(281, 107);
            this.ugSucursal.TabIndex = 52;
            this.ugSucursal.Text = "ultraGrid1";
            this.ugSucursal.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugSucursal_InitializeLayout);
            this.ugSucursal.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugSucursal_CellChange);
            // 
            // ckb_stodo
            // 
            this.ckb_stodo.AutoSize = true;
            this.ckb_stodo.Checked = true;
            this.ckb_stodo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_stodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckb_stodo.Location = new System.Drawing.Point(233, 125);
            this.ckb_stodo.Name = "ckb_stodo";
            this.ckb_stodo.Size = new System.Drawing.Size(65, 17);
            this.ckb_stodo.TabIndex = 29;
            this.ckb_stodo.Text = "Todos";
            this.ckb_stodo.UseVisualStyleBackColor = true;
            this.ckb_stodo.CheckedChanged += new System.EventHandler(this.ckb_stodo_CheckedChanged);
            // 
            // udsTipoSeguro
            // 
            this.udsTipoSeguro.Band.Columns.AddRange(new object[] {
            ultraDataColumn1,
            ultraDataColumn2});
            // 
            // frmListadoPolizasClientes
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(651, 518);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 57);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "frmListadoPolizasClientes";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Listado de Pólizas Clientes";
            this.Load += new System.EventHandler(this.ListadoPolizas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFechas)).EndInit();
            this.ugbFechas.ResumeLayout(false);
            this.ugbFechas.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbVigencia)).EndInit();
            this.ugbVigencia.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoSituacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTipoPolizas)).EndInit();
            this.ugbTipoPolizas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbSubTipoPolizas)).EndInit();
            this.ugbSubTipoPolizas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosTipoPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbClientes)).EndInit();
            this.ugbClientes.ResumeLayout(false);
            this.ugbClientes.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTipoSeguro)).EndInit();
            this.ugbTipoSeguro.ResumeLayout(false);
            this.ugbTipoSeguro.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugTipoSeguro)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFiltros)).EndInit();
            this.ugbFiltros.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbLocalidad)).EndInit();
            this.ugbLocalidad.ResumeLayout(false);
            this.ugbLocalidad.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.udsTipoSeguro)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox ckb_ctodo;
        private Infragistics.Win.Misc.UltraGroupBox ugbFechas;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label1;
        private Infragistics.Win.Misc.UltraGroupBox ugbVigencia;
        private Infragistics.Win.Misc.UltraGroupBox ugbTipoPolizas;
        private Infragistics.Win.Misc.UltraGroupBox ugbClientes;
        private Infragistics.Win.Misc.UltraGroupBox ugbSubTipoPolizas;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugClientes;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosTipoPoliza;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosTipoSituacion;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosTipoEstado;
        private Infragistics.Win.Misc.UltraGroupBox ugbTipoSeguro;
        private System.Windows.Forms.DateTimePicker udteDesde;
        private System.Windows.Forms.DateTimePicker udteHasta;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugTipoSeguro;
        private Infragistics.Win.Misc.UltraGroupBox ugbFiltros;
        private Infragistics.Win.Misc.UltraGroupBox ugbLocalidad;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSucursal;
        private System.Windows.Forms.CheckBox ckb_stodo;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsTipoSeguro;
        private System.Windows.Forms.CheckBox ckbTodoSeguro;
    }
}
