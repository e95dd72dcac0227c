namespace MdlPolizasReportes.Consultas
{
    partial class frmPrimasAnticipadas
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmPrimasAnticipadas));
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            this.gcAnticipadas = new DevExpress.XtraGrid.GridControl();
            this.gvPoliza = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.Poliza = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colOficina = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVigDesde = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colVigHasta = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colDias = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSolicitante = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colSuma = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colPrima = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colFactura = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colEstado = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAsientoPrima = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAsientoRea = new DevExpress.XtraGrid.Columns.GridColumn();
            this.colAsientoBro = new DevExpress.XtraGrid.Columns.GridColumn();
            this.labelControl7 = new DevExpress.XtraEditors.LabelControl();
            this.labelControl13 = new DevExpress.XtraEditors.LabelControl();
            this.btnLimpiar = new DevExpress.XtraEditors.SimpleButton();
            this.btnExport = new DevExpress.XtraEditors.SimpleButton();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.ugbValores = new Infragistics.Win.Misc.UltraGroupBox();
            this.dateHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dateDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.panel1 = new System.Windows.Forms.Panel();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAnticipadas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbValores)).BeginInit();
            this.ugbValores.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            this.utbm_menu.Visible = false;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 411);
            this.stb_mensages.Size = new System.Drawing.Size(1170, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 384);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(1170, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 384);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(1170, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 384);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(1170, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Dock = System.Windows.Forms.DockStyle.None;
            this.frm_Base_Fill_Panel.Location = new System.Drawing.Point(514, 389);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(179, 22);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            this.progressBar.Size = new System.Drawing.Size(157, 100);
            // 
            // progressPanel1
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            // 
            // gcAnticipadas
            // 
            this.gcAnticipadas.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcAnticipadas.Location = new System.Drawing.Point(3, 17);
            this.gcAnticipadas.MainView = this.gvPoliza;
            this.gcAnticipadas.Name = "gcAnticipadas";
            this.gcAnticipadas.Size = new System.Drawing.Size(1164, 314);
            this.gcAnticipadas.TabIndex = 0;
            this.gcAnticipadas.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvPoliza});
            // 
            // gvPoliza
            // 
            this.gvPoliza.Columns.AddRange(new DevExpress.XtraGrid.Columns.GridColumn[] {
            this.Poliza,
            this.colOficina,
            this.colVigDesde,
            this.colVigHasta,
            this.colDias,
            this.colSolicitante,
            this.colSuma,
            this.colPrima,
            this.colFactura,
            this.colEstado,
            this.colAsientoPrima,
            this.colAsientoRea,
            this.colAsientoBro});
            this.gvPoliza.GridControl = this.gcAnticipadas;
            this.gvPoliza.Name = "gvPoliza";
            this.gvPoliza.OptionsView.ColumnAutoWidth = false;
            this.gvPoliza.OptionsView.ShowGroupPanel = false;
            // 
            // Poliza
            // 
            this.Poliza.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.Poliza.AppearanceHeader.Options.UseFont = true;
            this.Poliza.Caption = "Póliza";
            this.Poliza.FieldName = "Poliza";
            this.Poliza.Name = "Poliza";
            this.Poliza.OptionsColumn.AllowEdit = false;
            this.Poliza.OptionsColumn.ReadOnly = true;
            this.Poliza.Visible = true;
            this.Poliza.VisibleIndex = 0;
            this.Poliza.Width = 164;
            // 
            // colOficina
            // 
            this.colOficina.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colOficina.AppearanceHeader.Options.UseFont = true;
            this.colOficina.Caption = "Oficina";
            this.colOficina.FieldName = "Oficina";
            this.colOficina.Name = "colOficina";
            this.colOficina.OptionsColumn.AllowEdit = false;
            this.colOficina.OptionsColumn.ReadOnly = true;
            this.colOficina.Width = 110;
            // 
            // colVigDesde
            // 
            this.colVigDesde.AppearanceCell.Options.UseTextOptions = true;
            this.colVigDesde.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVigDesde.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colVigDesde.AppearanceHeader.Options.UseFont = true;
            this.colVigDesde.Caption = "Inicio Vig.";
            this.colVigDesde.DisplayFormat.FormatString = "d";
            this.colVigDesde.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colVigDesde.FieldName = "Vigencia Desde";
            this.colVigDesde.Name = "colVigDesde";
            this.colVigDesde.OptionsColumn.AllowEdit = false;
            this.colVigDesde.OptionsColumn.ReadOnly = true;
            this.colVigDesde.Visible = true;
            this.colVigDesde.VisibleIndex = 1;
            this.colVigDesde.Width = 94;
            // 
            // colVigHasta
            // 
            this.colVigHasta.AppearanceCell.Options.UseTextOptions = true;
            this.colVigHasta.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Center;
            this.colVigHasta.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colVigHasta.AppearanceHeader.Options.UseFont = true;
            this.colVigHasta.Caption = "Fin Vig.";
            this.colVigHasta.DisplayFormat.FormatString = "d";
            this.colVigHasta.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
            this.colVigHasta.FieldName = "Vigencia Hasta";
            this.colVigHasta.Name = "colVigHasta";
            this.colVigHasta.OptionsColumn.AllowEdit = false;
            this.colVigHasta.OptionsColumn.ReadOnly = true;
            this.colVigHasta.Visible = true;
            this.colVigHasta.VisibleIndex = 2;
            this.colVigHasta.Width = 93;
            // 
            // colDias
            // 
            this.colDias.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colDias.AppearanceHeader.Options.UseFont = true;
            this.colDias.Caption = "Vig. Días";
            this.colDias.FieldName = "Vigencia Dias";
            this.colDias.Name = "colDias";
            this.colDias.OptionsColumn.AllowEdit = false;
            this.colDias.OptionsColumn.ReadOnly = true;
            this.colDias.Visible = true;
            this.colDias.VisibleIndex = 3;
            this.colDias.Width = 63;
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
            this.colSolicitante.Visible = true;
            this.colSolicitante.VisibleIndex = 4;
            this.colSolicitante.Width = 194;
            // 
            // colSuma
            // 
            this.colSuma.AppearanceCell.Options.UseTextOptions = true;
            this.colSuma.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colSuma.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colSuma.AppearanceHeader.Options.UseFont = true;
            this.colSuma.Caption = "Suma Aseg.";
            this.colSuma.DisplayFormat.FormatString = "n2";
            this.colSuma.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colSuma.FieldName = "Suma";
            this.colSuma.Name = "colSuma";
            this.colSuma.OptionsColumn.AllowEdit = false;
            this.colSuma.OptionsColumn.ReadOnly = true;
            this.colSuma.Visible = true;
            this.colSuma.VisibleIndex = 5;
            this.colSuma.Width = 94;
            // 
            // colPrima
            // 
            this.colPrima.AppearanceCell.Options.UseTextOptions = true;
            this.colPrima.AppearanceCell.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Far;
            this.colPrima.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colPrima.AppearanceHeader.Options.UseFont = true;
            this.colPrima.Caption = "Prima Neta";
            this.colPrima.DisplayFormat.FormatString = "n2";
            this.colPrima.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
            this.colPrima.FieldName = "Prima Neta";
            this.colPrima.Name = "colPrima";
            this.colPrima.OptionsColumn.AllowEdit = false;
            this.colPrima.OptionsColumn.ReadOnly = true;
            this.colPrima.Visible = true;
            this.colPrima.VisibleIndex = 6;
            this.colPrima.Width = 93;
            // 
            // colFactura
            // 
            this.colFactura.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colFactura.AppearanceHeader.Options.UseFont = true;
            this.colFactura.Caption = "No. Factura";
            this.colFactura.FieldName = "No. Factura";
            this.colFactura.Name = "colFactura";
            this.colFactura.OptionsColumn.AllowEdit = false;
            this.colFactura.OptionsColumn.ReadOnly = true;
            this.colFactura.Visible = true;
            this.colFactura.VisibleIndex = 7;
            this.colFactura.Width = 110;
            // 
            // colEstado
            // 
            this.colEstado.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colEstado.AppearanceHeader.Options.UseFont = true;
            this.colEstado.Caption = "Estado";
            this.colEstado.FieldName = "Estado";
            this.colEstado.Name = "colEstado";
            this.colEstado.OptionsColumn.AllowEdit = false;
            this.colEstado.OptionsColumn.ReadOnly = true;
            this.colEstado.Visible = true;
            this.colEstado.VisibleIndex = 8;
            this.colEstado.Width = 87;
            // 
            // colAsientoPrima
            // 
            this.colAsientoPrima.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAsientoPrima.AppearanceHeader.Options.UseFont = true;
            this.colAsientoPrima.Caption = "Asiento Prima";
            this.colAsientoPrima.FieldName = "Asiento Prima";
            this.colAsientoPrima.Name = "colAsientoPrima";
            this.colAsientoPrima.Visible = true;
            this.colAsientoPrima.VisibleIndex = 9;
            // 
            // colAsientoRea
            // 
            this.colAsientoRea.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAsientoRea.AppearanceHeader.Options.UseFont = true;
            this.colAsientoRea.Caption = "Asiento Reaseguro";
            this.colAsientoRea.FieldName = "Asiento Rease";
            this.colAsientoRea.Name = "colAsientoRea";
            this.colAsientoRea.Visible = true;
            this.colAsientoRea.VisibleIndex = 10;
            // 
            // colAsientoBro
            // 
            this.colAsientoBro.AppearanceHeader.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.colAsientoBro.AppearanceHeader.Options.UseFont = true;
            this.colAsientoBro.Caption = "Asiento Bróker";
            this.colAsientoBro.FieldName = "Asiento Brok";
            this.colAsientoBro.Name = "colAsientoBro";
            this.colAsientoBro.Visible = true;
            this.colAsientoBro.VisibleIndex = 11;
            // 
            // labelControl7
            // 
            this.labelControl7.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl7.Appearance.Options.UseFont = true;
            this.labelControl7.Appearance.Options.UseTextOptions = true;
            this.labelControl7.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl7.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl7.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl7.Location = new System.Drawing.Point(587, 12);
            this.labelControl7.MaximumSize = new System.Drawing.Size(0, 20);
            this.labelControl7.MinimumSize = new System.Drawing.Size(0, 20);
            this.labelControl7.Name = "labelControl7";
            this.labelControl7.Padding = new System.Windows.Forms.Padding(10, 5, 5, 5);
            this.labelControl7.Size = new System.Drawing.Size(46, 20);
            this.labelControl7.TabIndex = 40;
            this.labelControl7.Text = "Bodega";
            // 
            // labelControl13
            // 
            this.labelControl13.Appearance.Font = new System.Drawing.Font("Tahoma", 8.25F, System.Drawing.FontStyle.Bold);
            this.labelControl13.Appearance.Options.UseFont = true;
            this.labelControl13.Appearance.Options.UseTextOptions = true;
            this.labelControl13.Appearance.TextOptions.HAlignment = DevExpress.Utils.HorzAlignment.Near;
            this.labelControl13.AutoSizeMode = DevExpress.XtraEditors.LabelAutoSizeMode.None;
            this.labelControl13.ImageAlignToText = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.labelControl13.Location = new System.Drawing.Point(180, 12);
            this.labelControl13.MaximumSize = new System.Drawing.Size(0, 20);
            this.labelControl13.MinimumSize = new System.Drawing.Size(0, 20);
            this.labelControl13.Name = "labelControl13";
            this.labelControl13.Padding = new System.Windows.Forms.Padding(10, 5, 5, 5);
            this.labelControl13.Size = new System.Drawing.Size(0, 20);
            this.labelControl13.TabIndex = 75;
            this.labelControl13.Text = "Tipo de Documento";
            // 
            // btnLimpiar
            // 
            this.btnLimpiar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnLimpiar.ImageOptions.Image")));
            this.btnLimpiar.Location = new System.Drawing.Point(471, 15);
            this.btnLimpiar.Name = "btnLimpiar";
            this.btnLimpiar.Size = new System.Drawing.Size(77, 26);
            this.btnLimpiar.TabIndex = 93;
            this.btnLimpiar.Text = "Limpiar";
            this.btnLimpiar.Click += new System.EventHandler(this.btnLimpiar_Click);
            // 
            // btnExport
            // 
            this.btnExport.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnExport.ImageOptions.Image")));
            this.btnExport.Location = new System.Drawing.Point(390, 15);
            this.btnExport.Name = "btnExport";
            this.btnExport.Size = new System.Drawing.Size(77, 26);
            this.btnExport.TabIndex = 92;
            this.btnExport.Text = "Exportar";
            this.btnExport.Click += new System.EventHandler(this.btnExport_Click);
            // 
            // btnConsultar
            // 
            this.btnConsultar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnConsultar.ImageOptions.Image")));
            this.btnConsultar.Location = new System.Drawing.Point(304, 15);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(82, 26);
            this.btnConsultar.TabIndex = 91;
            this.btnConsultar.Text = "Consultar";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // ugbValores
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            appearance1.ForeColor = System.Drawing.Color.Black;
            this.ugbValores.ContentAreaAppearance = appearance1;
            this.ugbValores.Controls.Add(this.dateHasta);
            this.ugbValores.Controls.Add(this.dateDesde);
            this.ugbValores.Controls.Add(this.btnLimpiar);
            this.ugbValores.Controls.Add(this.ultraLabel3);
            this.ugbValores.Controls.Add(this.btnExport);
            this.ugbValores.Controls.Add(this.btnConsultar);
            this.ugbValores.Controls.Add(this.ultraLabel10);
            this.ugbValores.Dock = System.Windows.Forms.DockStyle.Left;
            appearance2.FontData.BoldAsString = "True";
            appearance2.ForeColor = System.Drawing.Color.Black;
            this.ugbValores.HeaderAppearance = appearance2;
            this.ugbValores.Location = new System.Drawing.Point(0, 0);
            this.ugbValores.Name = "ugbValores";
            this.ugbValores.Size = new System.Drawing.Size(560, 50);
            this.ugbValores.TabIndex = 76;
            this.ugbValores.Text = "Fecha Ingresa a Producción";
            // 
            // dateHasta
            // 
            this.dateHasta.Location = new System.Drawing.Point(206, 17);
            this.dateHasta.Name = "dateHasta";
            this.dateHasta.Size = new System.Drawing.Size(89, 22);
            this.dateHasta.TabIndex = 127;
            // 
            // dateDesde
            // 
            this.dateDesde.Location = new System.Drawing.Point(62, 17);
            this.dateDesde.Name = "dateDesde";
            this.dateDesde.Size = new System.Drawing.Size(89, 22);
            this.dateDesde.TabIndex = 126;
            // 
            // ultraLabel3
            // 
            appearance3.BackColor = System.Drawing.Color.Transparent;
            appearance3.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance3.ForeColorDisabled = System.Drawing.Color.Black;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance3;
            this.ultraLabel3.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel3.Location = new System.Drawing.Point(155, 19);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(45, 19);
            this.ultraLabel3.TabIndex = 125;
            this.ultraLabel3.Text = "Hasta";
            // 
            // ultraLabel10
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance4;
            this.ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel10.Location = new System.Drawing.Point(12, 19);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(46, 19);
            this.ultraLabel10.TabIndex = 98;
            this.ultraLabel10.Text = "Desde";
            // 
            // ultraGroupBox1
            // 
            appearance5.BorderColor = System.Drawing.Color.Black;
            appearance5.ForeColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance5;
            this.ultraGroupBox1.Controls.Add(this.gcAnticipadas);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance6.FontData.BoldAsString = "True";
            appearance6.ForeColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.HeaderAppearance = appearance6;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 50);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(1170, 334);
            this.ultraGroupBox1.TabIndex = 77;
            this.ultraGroupBox1.Text = "Resultado de la Búsqueda";
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ugbValores);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Top;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(1170, 50);
            this.panel1.TabIndex = 78;
            // 
            // frmPrimasAnticipadas
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.ClientSize = new System.Drawing.Size(1170, 432);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.labelControl13);
            this.Name = "frmPrimasAnticipadas";
            this.Text = "Pólizas Anticipadas";
            this.WindowState = System.Windows.Forms.FormWindowState.Maximized;
            this.Load += new System.EventHandler(this.frmPolizasEmitidas_Load);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Top, 0);
            this.Controls.SetChildIndex(this.stb_mensages, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Bottom, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Right, 0);
            this.Controls.SetChildIndex(this._frm_Base_Toolbars_Dock_Area_Left, 0);
            this.Controls.SetChildIndex(this.progressBar, 0);
            this.Controls.SetChildIndex(this.labelControl13, 0);
            this.Controls.SetChildIndex(this.frm_Base_Fill_Panel, 0);
            this.Controls.SetChildIndex(this.panel1, 0);
            this.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcAnticipadas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugbValores)).EndInit();
            this.ugbValores.ResumeLayout(false);
            this.ugbValores.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dateHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dateDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        private DevExpress.XtraEditors.LabelControl labelControl7;
        private DevExpress.XtraEditors.LabelControl labelControl13;
        private DevExpress.XtraEditors.SimpleButton btnLimpiar;
        private DevExpress.XtraEditors.SimpleButton btnExport;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private Infragistics.Win.Misc.UltraGroupBox ugbValores;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateHasta;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dateDesde;
        private DevExpress.XtraGrid.GridControl gcAnticipadas;
        private DevExpress.XtraGrid.Views.Grid.GridView gvPoliza;
        private DevExpress.XtraGrid.Columns.GridColumn Poliza;
        private DevExpress.XtraGrid.Columns.GridColumn colOficina;
        private DevExpress.XtraGrid.Columns.GridColumn colVigDesde;
        private DevExpress.XtraGrid.Columns.GridColumn colVigHasta;
        private DevExpress.XtraGrid.Columns.GridColumn colDias;
        private DevExpress.XtraGrid.Columns.GridColumn colSolicitante;
        private DevExpress.XtraGrid.Columns.GridColumn colSuma;
        private DevExpress.XtraGrid.Columns.GridColumn colPrima;
        private DevExpress.XtraGrid.Columns.GridColumn colFactura;
        private DevExpress.XtraGrid.Columns.GridColumn colEstado;
        private DevExpress.XtraGrid.Columns.GridColumn colAsientoPrima;
        private DevExpress.XtraGrid.Columns.GridColumn colAsientoRea;
        private DevExpress.XtraGrid.Columns.GridColumn colAsientoBro;
    }
}
