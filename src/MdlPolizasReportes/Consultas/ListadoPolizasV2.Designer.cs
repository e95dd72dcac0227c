namespace MdlPolizasReportes.Consultas
{
    partial class ListadoPolizasV2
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
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(ListadoPolizasV2));
            this.ckbTodoSeguro = new System.Windows.Forms.CheckBox();
            this.ckb_rtodo = new System.Windows.Forms.CheckBox();
            this.TipoSituacion = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ugbTipoPolizas = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugFechasFacturacion = new Infragistics.Win.Misc.UltraGroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugbSubTipoPolizas = new Infragistics.Win.Misc.UltraGroupBox();
            this.TipoEstado = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.TipoPoliza = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ugbRamos = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugRamos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugbTipoSeguro = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugTipoSeguro = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ugbFiltros = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugbLocalidad = new Infragistics.Win.Misc.UltraGroupBox();
            this.ugSucursal = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ckb_stodo = new System.Windows.Forms.CheckBox();
            this.udsTipoSeguro = new Infragistics.Win.UltraWinDataSource.UltraDataSource();
            this.dfDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dfHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoSituacion)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTipoPolizas)).BeginInit();
            this.ugbTipoPolizas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugFechasFacturacion)).BeginInit();
            this.ugFechasFacturacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbSubTipoPolizas)).BeginInit();
            this.ugbSubTipoPolizas.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.TipoEstado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRamos)).BeginInit();
            this.ugbRamos.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTipoSeguro)).BeginInit();
            this.ugbTipoSeguro.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugTipoSeguro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbFiltros)).BeginInit();
            this.ugbFiltros.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugbLocalidad)).BeginInit();
            this.ugbLocalidad.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.udsTipoSeguro)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfHasta)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Size = new System.Drawing.Size(696, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 449);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(696, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 449);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(696, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 449);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(696, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbTipoPolizas);
            this.frm_Base_Fill_Panel.Controls.Add(this.ugbFiltros);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(696, 449);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbFiltros, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugbTipoPolizas, 0);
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
            this.ckbTodoSeguro.Location = new System.Drawing.Point(240, 125);
            this.ckbTodoSeguro.Name = "ckbTodoSeguro";
            this.ckbTodoSeguro.Size = new System.Drawing.Size(65, 17);
            this.ckbTodoSeguro.TabIndex = 53;
            this.ckbTodoSeguro.Text = "Todos";
            this.ckbTodoSeguro.UseVisualStyleBackColor = true;
            this.ckbTodoSeguro.CheckedChanged += new System.EventHandler(this.ckbTodoSeguro_CheckedChanged);
            // 
            // ckb_rtodo
            // 
            this.ckb_rtodo.AutoSize = true;
            this.ckb_rtodo.Checked = true;
            this.ckb_rtodo.CheckState = System.Windows.Forms.CheckState.Checked;
            this.ckb_rtodo.Font = new System.Drawing.Font("Verdana", 8.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ckb_rtodo.Location = new System.Drawing.Point(581, 145);
            this.ckb_rtodo.Name = "ckb_rtodo";
            this.ckb_rtodo.Size = new System.Drawing.Size(65, 17);
            this.ckb_rtodo.TabIndex = 30;
            this.ckb_rtodo.Text = "Todos";
            this.ckb_rtodo.UseVisualStyleBackColor = true;
            this.ckb_rtodo.CheckedChanged += new System.EventHandler(this.ckb_rtodo_CheckedChanged);
            // 
            // TipoSituacion
            // 
            this.TipoSituacion.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.TipoSituacion.CheckedIndex = 2;
            valueListItem1.DataValue = "V";
            valueListItem1.DisplayText = "Vencidas";
            valueListItem2.DataValue = "PV";
            valueListItem2.DisplayText = "Por Vencer";
            valueListItem3.DataValue = "T";
            valueListItem3.DisplayText = "Todas";
            this.TipoSituacion.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.TipoSituacion.Location = new System.Drawing.Point(16, 20);
            this.TipoSituacion.Name = "TipoSituacion";
            this.TipoSituacion.Size = new System.Drawing.Size(99, 45);
            this.TipoSituacion.TabIndex = 45;
            this.TipoSituacion.Text = "Todas";
            this.TipoSituacion.ValueChanged += new System.EventHandler(this.TipoSituacion_ValueChanged);
            // 
            // ugbTipoPolizas
            // 
            appearance1.FontData.BoldAsString = "False";
            appearance1.ForeColor = System.Drawing.Color.Transparent;
            this.ugbTipoPolizas.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.ugbTipoPolizas.ContentAreaAppearance = appearance2;
            this.ugbTipoPolizas.Controls.Add(this.ugFechasFacturacion);
            this.ugbTipoPolizas.Controls.Add(this.ultraGroupBox1);
            this.ugbTipoPolizas.Controls.Add(this.ugbSubTipoPolizas);
            this.ugbTipoPolizas.Controls.Add(this.TipoPoliza);
            this.ugbTipoPolizas.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugbTipoPolizas.ForeColor = System.Drawing.Color.Black;
            appearance3.FontData.BoldAsString = "True";
            appearance3.ForeColor = System.Drawing.Color.Black;
            this.ugbTipoPolizas.HeaderAppearance = appearance3;
            this.ugbTipoPolizas.Location = new System.Drawing.Point(12, 3);
            this.ugbTipoPolizas.Name = "ugbTipoPolizas";
            this.ugbTipoPolizas.Size = new System.Drawing.Size(673, 102);
            this.ugbTipoPolizas.TabIndex = 39;
            this.ugbTipoPolizas.Text = "Tipo de Pólizas";
            // 
            // ugFechasFacturacion
            // 
            appearance4.FontData.BoldAsString = "False";
            appearance4.ForeColor = System.Drawing.Color.Transparent;
            this.ugFechasFacturacion.Appearance = appearance4;
            this.ugFechasFacturacion.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(8));
            appearance5.BorderColor = System.Drawing.Color.Black;
            appearance5.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugFechasFacturacion.ContentAreaAppearance = appearance5;
            this.ugFechasFacturacion.Controls.Add(this.dfHasta);
            this.ugFechasFacturacion.Controls.Add(this.dfDesde);
            this.ugFechasFacturacion.Controls.Add(this.label3);
            this.ugFechasFacturacion.Controls.Add(this.label4);
            this.ugFechasFacturacion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugFechasFacturacion.ForeColor = System.Drawing.Color.Black;
            appearance6.FontData.BoldAsString = "True";
            this.ugFechasFacturacion.HeaderAppearance = appearance6;
            this.ugFechasFacturacion.Location = new System.Drawing.Point(372, 20);
            this.ugFechasFacturacion.Name = "ugFechasFacturacion";
            this.ugFechasFacturacion.Size = new System.Drawing.Size(171, 74);
            this.ugFechasFacturacion.TabIndex = 44;
            this.ugFechasFacturacion.Text = "Fecha de Facturación";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.BackColor = System.Drawing.Color.Transparent;
            this.label3.Location = new System.Drawing.Point(6, 25);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(37, 13);
            this.label3.TabIndex = 35;
            this.label3.Text = "Desde";
            // 
            // label4
            // 
            this.label4.BackColor = System.Drawing.Color.Transparent;
            this.label4.Location = new System.Drawing.Point(4, 50);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(44, 14);
            this.label4.TabIndex = 36;
            this.label4.Text = "Hasta";
            // 
            // ultraGroupBox1
            // 
            appearance7.FontData.BoldAsString = "False";
            appearance7.ForeColor = System.Drawing.Color.Transparent;
            this.ultraGroupBox1.Appearance = appearance7;
            this.ultraGroupBox1.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(8));
            appearance8.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance8.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.ultraGroupBox1.ContentAreaAppearance = appearance8;
            this.ultraGroupBox1.Controls.Add(this.TipoSituacion);
            this.ultraGroupBox1.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance9.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance9;
            this.ultraGroupBox1.Location = new System.Drawing.Point(236, 19);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(130, 75);
            this.ultraGroupBox1.TabIndex = 44;
            this.ultraGroupBox1.Text = "Vigencia";
            // 
            // ugbSubTipoPolizas
            // 
            appearance10.FontData.BoldAsString = "False";
            appearance10.ForeColor = System.Drawing.Color.Transparent;
            this.ugbSubTipoPolizas.Appearance = appearance10;
            this.ugbSubTipoPolizas.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(8));
            appearance11.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            appearance11.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(0)))), ((int)(((byte)(0)))), ((int)(((byte)(192)))));
            this.ugbSubTipoPolizas.ContentAreaAppearance = appearance11;
            this.ugbSubTipoPolizas.Controls.Add(this.TipoEstado);
            this.ugbSubTipoPolizas.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance12.FontData.BoldAsString = "True";
            this.ugbSubTipoPolizas.HeaderAppearance = appearance12;
            this.ugbSubTipoPolizas.Location = new System.Drawing.Point(100, 19);
            this.ugbSubTipoPolizas.Name = "ugbSubTipoPolizas";
            this.ugbSubTipoPolizas.Size = new System.Drawing.Size(130, 75);
            this.ugbSubTipoPolizas.TabIndex = 40;
            this.ugbSubTipoPolizas.Text = "Definitivas";
            // 
            // TipoEstado
            // 
            appearance13.BackColor = System.Drawing.Color.Transparent;
            appearance13.BackColorDisabled = System.Drawing.Color.Transparent;
            this.TipoEstado.Appearance = appearance13;
            this.TipoEstado.BackColor = System.Drawing.Color.Transparent;
            this.TipoEstado.BackColorInternal = System.Drawing.Color.Transparent;
            this.TipoEstado.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.TipoEstado.CheckedIndex = 0;
            appearance14.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance14.BorderColor = System.Drawing.Color.Navy;
            valueListItem4.Appearance = appearance14;
            valueListItem4.DataValue = "F";
            valueListItem4.DisplayText = "Facturadas";
            valueListItem5.DataValue = "N";
            valueListItem5.DisplayText = "No Facturadas";
            this.TipoEstado.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5});
            this.TipoEstado.ItemSpacingVertical = 3;
            this.TipoEstado.Location = new System.Drawing.Point(13, 24);
            this.TipoEstado.Name = "TipoEstado";
            this.TipoEstado.Size = new System.Drawing.Size(106, 38);
            this.TipoEstado.TabIndex = 46;
            this.TipoEstado.Text = "Facturadas";
            this.TipoEstado.ValueChanged += new System.EventHandler(this.TipoEstado_ValueChanged);
            // 
            // TipoPoliza
            // 
            this.TipoPoliza.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.TipoPoliza.CheckedIndex = 0;
            valueListItem6.DataValue = "D";
            valueListItem6.DisplayText = "Definitivas";
            valueListItem7.DataValue = "TM";
            valueListItem7.DisplayText = "Temporales";
            valueListItem8.DataValue = "T";
            valueListItem8.DisplayText = "Todas";
            this.TipoPoliza.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem6,
            valueListItem7,
            valueListItem8});
            this.TipoPoliza.ItemSpacingVertical = 10;
            this.TipoPoliza.Location = new System.Drawing.Point(13, 20);
            this.TipoPoliza.Name = "TipoPoliza";
            this.TipoPoliza.Size = new System.Drawing.Size(81, 76);
            this.TipoPoliza.TabIndex = 43;
            this.TipoPoliza.Text = "Definitivas";
            this.TipoPoliza.ValueChanged += new System.EventHandler(this.TipoPoliza_ValueChanged);
            // 
            // ugbRamos
            // 
            appearance15.FontData.BoldAsString = "False";
            appearance15.ForeColor = System.Drawing.Color.Transparent;
            this.ugbRamos.Appearance = appearance15;
            this.ugbRamos.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(8));
            appearance16.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugbRamos.ContentAreaAppearance = appearance16;
            this.ugbRamos.Controls.Add(this.ugRamos);
            this.ugbRamos.Controls.Add(this.ckb_rtodo);
            this.ugbRamos.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance17.FontData.BoldAsString = "True";
            this.ugbRamos.HeaderAppearance = appearance17;
            this.ugbRamos.Location = new System.Drawing.Point(13, 14);
            this.ugbRamos.Name = "ugbRamos";
            this.ugbRamos.Size = new System.Drawing.Size(654, 165);
            this.ugbRamos.TabIndex = 41;
            this.ugbRamos.Text = "Ramo";
            // 
            // ugRamos
            // 
            this.ugRamos.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugRamos.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
            this.ugRamos.DisplayLayout.CaptionVisible = Infragistics.Win.DefaultableBoolean.False;
            this.ugRamos.DisplayLayout.GroupByBox.BorderStyle = Infragistics.Win.UIElementBorderStyle.Solid;
            this.ugRamos.DisplayLayout.MaxColScrollRegions = 1;
            this.ugRamos.DisplayLayout.MaxRowScrollRegions = 1;
            appearance18.BackColor = System.Drawing.SystemColors.Highlight;
            appearance18.ForeColor = System.Drawing.SystemColors.HighlightText;
            this.ugRamos.DisplayLayout.Override.ActiveRowAppearance = appearance18;
            this.ugRamos.DisplayLayout.Override.BorderStyleCell = Infragistics.Win.UIElementBorderStyle.Dotted;
            this.ugRamos.DisplayLayout.Override.BorderStyleRow = Infragistics.Win.UIElementBorderStyle.Dotted;
            appearance19.BackColor = System.Drawing.SystemColors.Window;
            this.ugRamos.DisplayLayout.Override.CardAreaAppearance = appearance19;
            this.ugRamos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.EditAndSelectText;
            this.ugRamos.DisplayLayout.Override.CellPadding = 0;
            appearance20.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance20.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance20.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance20.ForeColor = System.Drawing.Color.White;
            appearance20.TextHAlignAsString = "Center";
            appearance20.ThemedElementAlpha = Infragistics.Win.Alpha.Transparent;
            this.ugRamos.DisplayLayout.Override.HeaderAppearance = appearance20;
            this.ugRamos.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.ugRamos.DisplayLayout.Override.HeaderStyle = Infragistics.Win.HeaderStyle.WindowsXPCommand;
            appearance21.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugRamos.DisplayLayout.Override.RowAlternateAppearance = appearance21;
            appearance22.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(89)))), ((int)(((byte)(135)))), ((int)(((byte)(214)))));
            appearance22.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(7)))), ((int)(((byte)(59)))), ((int)(((byte)(150)))));
            appearance22.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance22.ForeColor = System.Drawing.Color.White;
            this.ugRamos.DisplayLayout.Override.RowSelectorAppearance = appearance22;
            appearance23.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(129)))), ((int)(((byte)(169)))), ((int)(((byte)(226)))));
            appearance23.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(221)))), ((int)(((byte)(235)))), ((int)(((byte)(254)))));
            appearance23.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance23.ForeColor = System.Drawing.Color.Black;
            this.ugRamos.DisplayLayout.Override.SelectedRowAppearance = appearance23;
            this.ugRamos.DisplayLayout.RowConnectorColor = System.Drawing.Color.FromArgb(((int)(((byte)(1)))), ((int)(((byte)(68)))), ((int)(((byte)(208)))));
            this.ugRamos.DisplayLayout.ScrollBounds = Infragistics.Win.UltraWinGrid.ScrollBounds.ScrollToFill;
            this.ugRamos.DisplayLayout.ScrollStyle = Infragistics.Win.UltraWinGrid.ScrollStyle.Immediate;
            this.ugRamos.Location = new System.Drawing.Point(13, 19);
            this.ugRamos.Name = "ugRamos";
            this.ugRamos.Size = new System.Drawing.Size(633, 123);
            this.ugRamos.TabIndex = 52;
            this.ugRamos.Text = "ultraGrid1";
            this.ugRamos.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugRamos_InitializeLayout);
            this.ugRamos.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugRamos_CellChange);
            // 
            // ugbTipoSeguro
            // 
            this.ugbTipoSeguro.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(8));
            appearance24.BorderColor3DBase = System.Drawing.Color.FromArgb(((int)(((byte)(224)))), ((int)(((byte)(224)))), ((int)(((byte)(224)))));
            this.ugbTipoSeguro.ContentAreaAppearance = appearance24;
            this.ugbTipoSeguro.Controls.Add(this.ugTipoSeguro);
            this.ugbTipoSeguro.Controls.Add(this.ckbTodoSeguro);
            this.ugbTipoSeguro.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            appearance25.FontData.BoldAsString = "True";
            this.ugbTipoSeguro.HeaderAppearance = appearance25;
            this.ugbTipoSeguro.Location = new System.Drawing.Point(347, 182);
            this.ugbTipoSeguro.Name = "ugbTipoSeguro";
            this.ugbTipoSeguro.Size = new System.Drawing.Size(320, 147);
            this.ugbTipoSeguro.TabIndex = 50;
            this.ugbTipoSeguro.Text = "Tipo de Seguro";
            // 
            // ugTipoSeguro
            // 
            this.ugTipoSeguro.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugTipoSeguro.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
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
            appearance28.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
            this.ugTipoSeguro.Size = new System.Drawing.Size(302, 104);
            this.ugTipoSeguro.TabIndex = 53;
            this.ugTipoSeguro.Text = "ultraGrid1";
            this.ugTipoSeguro.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.ugTipoSeguro_InitializeLayout_1);
            this.ugTipoSeguro.CellChange += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ugTipoSeguro_CellChange);
            // 
            // ugbFiltros
            // 
            appearance34.BorderColor = System.Drawing.Color.Black;
            this.ugbFiltros.ContentAreaAppearance = appearance34;
            this.ugbFiltros.Controls.Add(this.ugbRamos);
            this.ugbFiltros.Controls.Add(this.ugbTipoSeguro);
            this.ugbFiltros.Controls.Add(this.ugbLocalidad);
            appearance35.FontData.BoldAsString = "True";
            appearance35.ForeColor = System.Drawing.Color.Black;
            this.ugbFiltros.HeaderAppearance = appearance35;
            this.ugbFiltros.Location = new System.Drawing.Point(12, 106);
            this.ugbFiltros.Name = "ugbFiltros";
            this.ugbFiltros.Size = new System.Drawing.Size(673, 337);
            this.ugbFiltros.TabIndex = 52;
            this.ugbFiltros.Text = "Filtrado Por";
            // 
            // ugbLocalidad
            // 
            appearance36.FontData.BoldAsString = "False";
            appearance36.ForeColor = System.Drawing.Color.Transparent;
            this.ugbLocalidad.Appearance = appearance36;
            this.ugbLocalidad.BorderStyle = ((Infragistics.Win.Misc.GroupBoxBorderStyle)(8));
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
            this.ugbLocalidad.Size = new System.Drawing.Size(328, 147);
            this.ugbLocalidad.TabIndex = 40;
            this.ugbLocalidad.Text = "Localidad";
            // 
            // ugSucursal
            // 
            this.ugSucursal.DisplayLayout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
            this.ugSucursal.DisplayLayout.BorderStyle = Infragistics.Win.UIElementBorderStyle.Rounded1Etched;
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
            appearance41.BackGradientStyle = Infragistics.Win.GradientStyle.Horizontal;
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
            this.ugSucursal.Size = new System.Drawing.Size(312, 107);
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
            this.ckb_stodo.Location = new System.Drawing.Point(251, 125);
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
            // dfDesde
            // 
            this.dfDesde.Location = new System.Drawing.Point(52, 21);
            this.dfDesde.Name = "dfDesde";
            this.dfDesde.Size = new System.Drawing.Size(105, 22);
            this.dfDesde.TabIndex = 45;
            // 
            // dfHasta
            // 
            this.dfHasta.Location = new System.Drawing.Point(52, 46);
            this.dfHasta.Name = "dfHasta";
            this.dfHasta.Size = new System.Drawing.Size(105, 22);
            this.dfHasta.TabIndex = 46;
            // 
            // ListadoPolizasV2
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(696, 497);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Location = new System.Drawing.Point(0, 57);
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ListadoPolizasV2";
            this.SizeGripStyle = System.Windows.Forms.SizeGripStyle.Hide;
            this.Text = "Listado de Pólizas";
            this.Load += new System.EventHandler(this.ListadoPolizas_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoSituacion)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbTipoPolizas)).EndInit();
            this.ugbTipoPolizas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugFechasFacturacion)).EndInit();
            this.ugFechasFacturacion.ResumeLayout(false);
            this.ugFechasFacturacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ugbSubTipoPolizas)).EndInit();
            this.ugbSubTipoPolizas.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.TipoEstado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.TipoPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbRamos)).EndInit();
            this.ugbRamos.ResumeLayout(false);
            this.ugbRamos.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ugRamos)).EndInit();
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
            ((System.ComponentModel.ISupportInitialize)(this.dfDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfHasta)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.CheckBox ckb_rtodo;
        private Infragistics.Win.Misc.UltraGroupBox ugbTipoPolizas;
        private Infragistics.Win.Misc.UltraGroupBox ugbRamos;
        private Infragistics.Win.Misc.UltraGroupBox ugbSubTipoPolizas;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugRamos;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet TipoPoliza;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet TipoSituacion;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet TipoEstado;
        private Infragistics.Win.Misc.UltraGroupBox ugbTipoSeguro;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugTipoSeguro;
        private Infragistics.Win.Misc.UltraGroupBox ugbFiltros;
        private Infragistics.Win.Misc.UltraGroupBox ugbLocalidad;
        private Infragistics.Win.UltraWinGrid.UltraGrid ugSucursal;
        private System.Windows.Forms.CheckBox ckb_stodo;
        private Infragistics.Win.UltraWinDataSource.UltraDataSource udsTipoSeguro;
        private System.Windows.Forms.CheckBox ckbTodoSeguro;
        private Infragistics.Win.Misc.UltraGroupBox ugFechasFacturacion;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label4;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dfHasta;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dfDesde;
    }
}
