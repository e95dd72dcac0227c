namespace MdlPolizasReportes.Consultas {
    partial class FrmListadoProduccion {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing) {
            if (disposing && (components != null)) {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent() {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            this.ugFechasFacturacion = new Infragistics.Win.Misc.UltraGroupBox();
            this.dfHasta = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.dfDesde = new Infragistics.Win.UltraWinEditors.UltraDateTimeEditor();
            this.ultraLabel12 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.uosSucursal = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugFechasFacturacion)).BeginInit();
            this.ugFechasFacturacion.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dfHasta)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfDesde)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSucursal)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 125);
            this.stb_mensages.Size = new System.Drawing.Size(372, 21);
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 98);
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(372, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 98);
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(372, 0);
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 98);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(372, 27);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.ugFechasFacturacion);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(372, 98);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.progressPanel1, 0);
            this.frm_Base_Fill_Panel.Controls.SetChildIndex(this.ugFechasFacturacion, 0);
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
            // ugFechasFacturacion
            // 
            appearance1.FontData.BoldAsString = "False";
            appearance1.ForeColor = System.Drawing.Color.Transparent;
            this.ugFechasFacturacion.Appearance = appearance1;
            appearance2.BorderColor = System.Drawing.Color.Black;
            appearance2.BorderColor3DBase = System.Drawing.Color.FromArgb(224, 224, 224);
            this.ugFechasFacturacion.ContentAreaAppearance = appearance2;
            this.ugFechasFacturacion.Controls.Add(this.uosSucursal);
            this.ugFechasFacturacion.Controls.Add(this.ultraLabel1);
            this.ugFechasFacturacion.Controls.Add(this.ultraLabel12);
            this.ugFechasFacturacion.Controls.Add(this.dfHasta);
            this.ugFechasFacturacion.Controls.Add(this.dfDesde);
            this.ugFechasFacturacion.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ugFechasFacturacion.Font = new System.Drawing.Font("Tahoma", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ugFechasFacturacion.ForeColor = System.Drawing.Color.Black;
            appearance3.FontData.BoldAsString = "True";
            this.ugFechasFacturacion.HeaderAppearance = appearance3;
            this.ugFechasFacturacion.Location = new System.Drawing.Point(0, 0);
            this.ugFechasFacturacion.Name = "ugFechasFacturacion";
            this.ugFechasFacturacion.Size = new System.Drawing.Size(372, 98);
            this.ugFechasFacturacion.TabIndex = 45;
            this.ugFechasFacturacion.Text = "Filtro";
            // 
            // dfHasta
            // 
            this.dfHasta.Location = new System.Drawing.Point(245, 18);
            this.dfHasta.Name = "dfHasta";
            this.dfHasta.Size = new System.Drawing.Size(105, 22);
            this.dfHasta.TabIndex = 46;
            // 
            // dfDesde
            // 
            this.dfDesde.Location = new System.Drawing.Point(73, 18);
            this.dfDesde.Name = "dfDesde";
            this.dfDesde.Size = new System.Drawing.Size(105, 22);
            this.dfDesde.TabIndex = 45;
            // 
            // ultraLabel12
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance4.ForeColorDisabled = System.Drawing.Color.Black;
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel12.Appearance = appearance4;
            this.ultraLabel12.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel12.Location = new System.Drawing.Point(12, 20);
            this.ultraLabel12.Name = "ultraLabel12";
            this.ultraLabel12.Size = new System.Drawing.Size(55, 19);
            this.ultraLabel12.TabIndex = 107;
            this.ultraLabel12.Text = "Desde";
            // 
            // ultraLabel1
            // 
            appearance5.BackColor = System.Drawing.Color.Transparent;
            appearance5.BorderColor3DBase = System.Drawing.Color.WhiteSmoke;
            appearance5.ForeColorDisabled = System.Drawing.Color.Black;
            appearance5.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance5;
            this.ultraLabel1.BorderStyleOuter = Infragistics.Win.UIElementBorderStyle.Etched;
            this.ultraLabel1.Location = new System.Drawing.Point(184, 20);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(55, 19);
            this.ultraLabel1.TabIndex = 108;
            this.ultraLabel1.Text = "Hasta";
            // 
            // uosSucursal
            // 
            appearance6.BackColor = System.Drawing.Color.Transparent;
            appearance6.BackColorDisabled = System.Drawing.Color.Transparent;
            this.uosSucursal.Appearance = appearance6;
            this.uosSucursal.BackColor = System.Drawing.Color.Transparent;
            this.uosSucursal.BackColorInternal = System.Drawing.Color.Transparent;
            this.uosSucursal.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.uosSucursal.CheckedIndex = 2;
            appearance7.BorderAlpha = Infragistics.Win.Alpha.Opaque;
            appearance7.BorderColor = System.Drawing.Color.Navy;
            valueListItem1.Appearance = appearance7;
            valueListItem1.DataValue = "1";
            valueListItem1.DisplayText = "Guayaquil";
            valueListItem2.DataValue = "2";
            valueListItem2.DisplayText = "Quito";
            valueListItem3.CheckState = System.Windows.Forms.CheckState.Checked;
            valueListItem3.DataValue = "1,2";
            valueListItem3.DisplayText = "Todos";
            this.uosSucursal.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3});
            this.uosSucursal.ItemSpacingVertical = 3;
            this.uosSucursal.Location = new System.Drawing.Point(103, 58);
            this.uosSucursal.Name = "uosSucursal";
            this.uosSucursal.Size = new System.Drawing.Size(184, 19);
            this.uosSucursal.TabIndex = 109;
            this.uosSucursal.Text = "Todos";
            // 
            // FrmListadoProduccion
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(372, 146);
            this.Name = "FrmListadoProduccion";
            this.Text = "FrmListadoProduccion";
            this.Load += new System.EventHandler(this.FrmListadoProduccion_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ugFechasFacturacion)).EndInit();
            this.ugFechasFacturacion.ResumeLayout(false);
            this.ugFechasFacturacion.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dfHasta)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dfDesde)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.uosSucursal)).EndInit();
            this.ResumeLayout(false);
        }

        private Infragistics.Win.Misc.UltraGroupBox ugFechasFacturacion;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dfHasta;
        private Infragistics.Win.UltraWinEditors.UltraDateTimeEditor dfDesde;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel12;
        private Infragistics.Win.UltraWinEditors.UltraOptionSet uosSucursal;
    }
}
