namespace MdlPolizasReportes.Consultas
{
    partial class FrmListadoContragarantias
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
            if (disposing) _fuenteTitulos.Dispose();
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinEditors.EditorButton editorButton1 = new Infragistics.Win.UltraWinEditors.EditorButton();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab2 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab3 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.gcGarantias = new DevExpress.XtraGrid.GridControl();
            this.gvGarantias = new DevExpress.XtraGrid.Views.Grid.GridView();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosReporte = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.btnConsultar = new DevExpress.XtraEditors.SimpleButton();
            this.txtCliente = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.ultraLabel10 = new Infragistics.Win.Misc.UltraLabel();
            this.tabOpciones = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl2 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraTabPageControl3 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.uosRpt2 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.uosRpt1 = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.gcGarantias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGarantias)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosReporte)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOpciones)).BeginInit();
            this.tabOpciones.SuspendLayout();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraTabPageControl2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uosRpt2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosRpt1)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu.MenuSettings
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            // 
            // utbm_menu.ToolbarSettings
            // 
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 442);
            this.stb_mensages.Size = new System.Drawing.Size(995, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 415);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(995, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 415);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(995, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 415);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(995, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox1);
            this.frm_Base_Fill_Panel.Controls.Add(this.ultraGroupBox2);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(995, 415);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox2, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ultraGroupBox1, 0);
            // 
            // progressBar.Properties
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // progressPanel1.Appearance
            // 
            this.progressPanel1.Appearance.BackColor = System.Drawing.Color.Transparent;
            this.progressPanel1.Appearance.Options.UseBackColor = true;
            this.progressPanel1.Location = new System.Drawing.Point(173, 40);
            // 
            // ultraGroupBox1.ContentAreaAppearance
            // 
            appearance1.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance1;
            this.ultraGroupBox1.Controls.Add(this.gcGarantias);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Fill;
            // 
            // ultraGroupBox1.HeaderAppearance
            // 
            appearance2.BorderColor = System.Drawing.Color.Transparent;
            appearance2.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance2;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 100);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(995, 315);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.Text = "Listado de Contragarantias";
            // 
            // gcGarantias
            // 
            this.gcGarantias.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcGarantias.Location = new System.Drawing.Point(3, 17);
            this.gcGarantias.MainView = this.gvGarantias;
            this.gcGarantias.Name = "gcGarantias";
            this.gcGarantias.Size = new System.Drawing.Size(989, 295);
            this.gcGarantias.TabIndex = 0;
            this.gcGarantias.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvGarantias});
            // 
            // gvGarantias
            // 
            this.gvGarantias.GridControl = this.gcGarantias;
            this.gvGarantias.Name = "gvGarantias";
            this.gvGarantias.OptionsView.ShowGroupPanel = false;
            // 
            // ultraGroupBox2.ContentAreaAppearance
            // 
            appearance3.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance3;
            this.ultraGroupBox2.Controls.Add(this.ultraGroupBox3);
            this.ultraGroupBox2.Controls.Add(this.btnConsultar);
            this.ultraGroupBox2.Controls.Add(this.txtCliente);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel10);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            // 
            // ultraGroupBox2.HeaderAppearance
            // 
            appearance4.BorderColor = System.Drawing.Color.Transparent;
            appearance4.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance4;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(995, 100);
            this.ultraGroupBox2.TabIndex = 2;
            this.ultraGroupBox2.Text = "Filtros";
            // 
            // ultraGroupBox3.ContentAreaAppearance
            // 
            appearance5.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance5;
            this.ultraGroupBox3.Controls.Add(this.tabOpciones);
            this.ultraGroupBox3.Controls.Add(this.uosReporte);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Left;
            // 
            // ultraGroupBox3.HeaderAppearance
            // 
            appearance6.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance6;
            this.ultraGroupBox3.Location = new System.Drawing.Point(3, 17);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(551, 80);
            this.ultraGroupBox3.TabIndex = 105;
            this.ultraGroupBox3.Text = "Tipo de Reporte";
            // 
            // uosReporte
            // 
            this.uosReporte.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosReporte.Dock = System.Windows.Forms.DockStyle.Left;
            this.uosReporte.ItemOrigin = new System.Drawing.Point(5, 0);
            valueListItem1.DataValue = "rpt1";
            valueListItem1.DisplayText = "Listado Contragarantías (Personales/Reales)";
            valueListItem2.DataValue = "rpt2";
            valueListItem2.DisplayText = "Listado Contragarantías (Vinculadas/No Vinculadas)";
            valueListItem3.DataValue = "rpt3";
            valueListItem3.DisplayText = "Listado Contragarantías (Pólizas Liberadas)";
            this.uosReporte.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uosReporte.ItemSpacingVertical = 2;
            this.uosReporte.Location = new System.Drawing.Point(3, 17);
            this.uosReporte.Name = "uosReporte";
            this.uosReporte.Size = new System.Drawing.Size(306, 60);
            this.uosReporte.TabIndex = 104;
            this.uosReporte.ValueChanged += new System.EventHandler(this.uosReporte_ValueChanged);
            // 
            // btnConsultar
            // 
            this.btnConsultar.ImageOptions.Image = global::MdlPolizasReportes.Properties.Resources.findhs;
            this.btnConsultar.ImageOptions.ImageToTextAlignment = DevExpress.XtraEditors.ImageAlignToText.LeftCenter;
            this.btnConsultar.Location = new System.Drawing.Point(560, 71);
            this.btnConsultar.Name = "btnConsultar";
            this.btnConsultar.Size = new System.Drawing.Size(113, 23);
            this.btnConsultar.TabIndex = 103;
            this.btnConsultar.Text = "CONSULTAR";
            this.btnConsultar.Click += new System.EventHandler(this.btnConsultar_Click);
            // 
            // txtCliente
            // 
            appearance7.Image = global::MdlPolizasReportes.Properties.Resources.findhs;
            editorButton1.Appearance = appearance7;
            this.txtCliente.ButtonsRight.Add(editorButton1);
            this.txtCliente.Location = new System.Drawing.Point(560, 45);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.Size = new System.Drawing.Size(429, 22);
            this.txtCliente.TabIndex = 101;
            this.txtCliente.EditorButtonClick += new Infragistics.Win.UltraWinEditors.EditorButtonEventHandler(this.txtCliente_EditorButtonClick);
            // 
            // ultraLabel10
            // 
            appearance8.BackColor = System.Drawing.Color.Transparent;
            appearance8.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance8.ForeColorDisabled = System.Drawing.Color.Black;
            appearance8.TextVAlignAsString = "Middle";
            this.ultraLabel10.Appearance = appearance8;
            this.ultraLabel10.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel10.Location = new System.Drawing.Point(560, 20);
            this.ultraLabel10.Name = "ultraLabel10";
            this.ultraLabel10.Size = new System.Drawing.Size(82, 19);
            this.ultraLabel10.TabIndex = 99;
            this.ultraLabel10.Text = "Cliente";
            // 
            // tabOpciones
            // 
            this.tabOpciones.Controls.Add(this.ultraTabSharedControlsPage1);
            this.tabOpciones.Controls.Add(this.ultraTabPageControl1);
            this.tabOpciones.Controls.Add(this.ultraTabPageControl2);
            this.tabOpciones.Controls.Add(this.ultraTabPageControl3);
            this.tabOpciones.Dock = System.Windows.Forms.DockStyle.Right;
            this.tabOpciones.Location = new System.Drawing.Point(298, 17);
            this.tabOpciones.Name = "tabOpciones";
            this.tabOpciones.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.tabOpciones.Size = new System.Drawing.Size(250, 60);
            this.tabOpciones.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Wizard;
            this.tabOpciones.TabIndex = 105;
            ultraTab1.Key = "rpt1";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "tab1";
            ultraTab2.Key = "rpt2";
            ultraTab2.TabPage = this.ultraTabPageControl2;
            ultraTab2.Text = "tab2";
            ultraTab3.Key = "rpt3";
            ultraTab3.TabPage = this.ultraTabPageControl3;
            ultraTab3.Text = "tab3";
            this.tabOpciones.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1,
            ultraTab2,
            ultraTab3});
            this.tabOpciones.Visible = false;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(250, 60);
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.uosRpt1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(0, 0);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(250, 60);
            // 
            // ultraTabPageControl2
            // 
            this.ultraTabPageControl2.Controls.Add(this.uosRpt2);
            this.ultraTabPageControl2.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl2.Name = "ultraTabPageControl2";
            this.ultraTabPageControl2.Size = new System.Drawing.Size(250, 60);
            // 
            // ultraTabPageControl3
            // 
            this.ultraTabPageControl3.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabPageControl3.Name = "ultraTabPageControl3";
            this.ultraTabPageControl3.Size = new System.Drawing.Size(250, 60);
            // 
            // uosRpt2
            // 
            this.uosRpt2.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosRpt2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uosRpt2.ItemOrigin = new System.Drawing.Point(30, 5);
            valueListItem4.DataValue = "VI";
            valueListItem4.DisplayText = "Vinculadas";
            valueListItem5.DataValue = "NV";
            valueListItem5.DisplayText = "No Vinculadas";
            valueListItem6.DataValue = "TD";
            valueListItem6.DisplayText = "Todas";
            this.uosRpt2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem4,
            valueListItem5,
            valueListItem6});
            this.uosRpt2.Location = new System.Drawing.Point(0, 0);
            this.uosRpt2.Name = "uosRpt2";
            this.uosRpt2.Size = new System.Drawing.Size(250, 60);
            this.uosRpt2.TabIndex = 0;
            // 
            // uosRpt1
            // 
            this.uosRpt1.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosRpt1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uosRpt1.ItemOrigin = new System.Drawing.Point(30, 5);
            valueListItem7.DataValue = "PER";
            valueListItem7.DisplayText = "Personales";
            valueListItem8.DataValue = "REA";
            valueListItem8.DisplayText = "Reales";
            valueListItem9.DataValue = "TOD";
            valueListItem9.DisplayText = "Todas";
            this.uosRpt1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.uosRpt1.Location = new System.Drawing.Point(0, 0);
            this.uosRpt1.Name = "uosRpt1";
            this.uosRpt1.Size = new System.Drawing.Size(250, 60);
            this.uosRpt1.TabIndex = 0;
            // 
            // FrmListadoContragarantias
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(995, 463);
            this.Name = "FrmListadoContragarantias";
            this.Text = "FrmListadoContragarantias";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.gcGarantias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvGarantias)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosReporte)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.tabOpciones)).EndInit();
            this.tabOpciones.ResumeLayout(false);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraTabPageControl2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uosRpt2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosRpt1)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private DevExpress.XtraGrid.GridControl gcGarantias;
        private DevExpress.XtraGrid.Views.Grid.GridView gvGarantias;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtCliente;
        private Infragistics.Win.Misc.UltraLabel ultraLabel10;
        private DevExpress.XtraEditors.SimpleButton btnConsultar;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosReporte;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl tabOpciones;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl2;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosRpt2;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl3;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosRpt1;
    }
}
