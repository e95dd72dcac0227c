using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace MdlPolizasReportes.Consultas.Produccion.Pagada
{
    partial class FiltroEmitidaPagadaPorSucursalRamoBroker
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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
        }

        private UltraGroupBox ultraGroupBox6;
        private UltraDateTimeEditor udteDesde;
        private Label label2;
        private Panel panel8;
        private UltraButton btn_procesar;
        private UltraButton btn_salir;
        private UltraGroupBox ugbLocalidad;
        private UltraGrid ugSucursal;
        private CheckBox ckb_stodo;
        private UltraDateTimeEditor udteHasta;
        private Label label1;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            ComponentResourceManager resources = new ComponentResourceManager(typeof(FiltroEmitidaPagadaPorSucursalRamoBroker));
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            ultraGroupBox6 = new UltraGroupBox();
            udteHasta = new UltraDateTimeEditor();
            label1 = new Label();
            udteDesde = new UltraDateTimeEditor();
            label2 = new Label();
            panel8 = new Panel();
            btn_procesar = new UltraButton();
            btn_salir = new UltraButton();
            ugbLocalidad = new UltraGroupBox();
            ugSucursal = new UltraGrid();
            ckb_stodo = new CheckBox();
            ((ISupportInitialize)ultraGroupBox6).BeginInit();
            ultraGroupBox6.SuspendLayout();
            ((ISupportInitialize)udteDesde).BeginInit();
            panel8.SuspendLayout();
            ((ISupportInitialize)ugbLocalidad).BeginInit();
            ugbLocalidad.SuspendLayout();
            ((ISupportInitialize)ugSucursal).BeginInit();
            ((ISupportInitialize)udteHasta).BeginInit();
            SuspendLayout();
            // 
            // ultraGroupBox6
            // 
            appearance1.FontData.BoldAsString = "False";
            appearance1.ForeColor = Color.Transparent;
            ultraGroupBox6.Appearance = appearance1;
            appearance3.BorderColor = Color.Gray;
            appearance3.ForeColor = Color.Black;
            ultraGroupBox6.ContentAreaAppearance = appearance3;
            ultraGroupBox6.Controls.Add(udteHasta);
            ultraGroupBox6.Controls.Add(label1);
            ultraGroupBox6.Controls.Add(udteDesde);
            ultraGroupBox6.Controls.Add(label2);
            ultraGroupBox6.Dock = DockStyle.Top;
            ultraGroupBox6.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            ultraGroupBox6.ForeColor = Color.Black;
            appearance4.FontData.BoldAsString = "True";
            appearance4.ForeColor = Color.Black;
            ultraGroupBox6.HeaderAppearance = appearance4;
            ultraGroupBox6.Location = new Point(0, 132);
            ultraGroupBox6.Name = "ultraGroupBox6";
            ultraGroupBox6.Size = new Size(361, 75);
            ultraGroupBox6.TabIndex = 1;
            ultraGroupBox6.Text = "Fecha de Corte";
            // 
            // udteHasta
            // 
            udteHasta.Anchor = AnchorStyles.None;
            udteHasta.Location = new Point(146, 45);
            udteHasta.MaximumSize = new Size(150, 19);
            udteHasta.Name = "udteHasta";
            udteHasta.Size = new Size(112, 19);
            udteHasta.TabIndex = 1;
            // 
            // label1
            // 
            label1.Anchor = AnchorStyles.None;
            label1.AutoSize = true;
            label1.BackColor = Color.Transparent;
            label1.Location = new Point(103, 48);
            label1.Name = "label1";
            label1.Size = new Size(35, 13);
            label1.TabIndex = 38;
            label1.Text = "Hasta";
            // 
            // udteDesde
            // 
            udteDesde.Anchor = AnchorStyles.None;
            udteDesde.Location = new Point(146, 20);
            udteDesde.MaximumSize = new Size(150, 19);
            udteDesde.Name = "udteDesde";
            udteDesde.Size = new Size(112, 19);
            udteDesde.TabIndex = 1;
            // 
            // label2
            // 
            label2.Anchor = AnchorStyles.None;
            label2.AutoSize = true;
            label2.BackColor = Color.Transparent;
            label2.Location = new Point(103, 23);
            label2.Name = "label2";
            label2.Size = new Size(37, 13);
            label2.TabIndex = 38;
            label2.Text = "Desde";
            // 
            // panel8
            // 
            panel8.Controls.Add(btn_procesar);
            panel8.Controls.Add(btn_salir);
            panel8.Dock = DockStyle.Bottom;
            panel8.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            panel8.Location = new Point(0, 208);
            panel8.Name = "panel8";
            panel8.Size = new Size(361, 30);
            panel8.TabIndex = 59;
            // 
            // btn_procesar
            // 
            btn_procesar.Anchor = (((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right)));
            appearance29.ForeColor = Color.Black;
            appearance29.Image = (Image)resources.GetObject("appearance29.Image");
            btn_procesar.Appearance = appearance29;
            btn_procesar.DialogResult = DialogResult.Cancel;
            btn_procesar.Font = new Font("Tahoma", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_procesar.Location = new Point(146, 3);
            btn_procesar.Name = "btn_procesar";
            btn_procesar.Size = new Size(105, 25);
            btn_procesar.TabIndex = 2;
            btn_procesar.Text = "&Procesar";
            btn_procesar.Click += btn_procesar_Click;
            // 
            // btn_salir
            // 
            btn_salir.Anchor = (((AnchorStyles)(AnchorStyles.Top | AnchorStyles.Right)));
            appearance6.ForeColor = Color.Black;
            appearance6.Image = (Image)resources.GetObject("appearance1.Image");
            btn_salir.Appearance = appearance6;
            btn_salir.DialogResult = DialogResult.Cancel;
            btn_salir.Font = new Font("Verdana", 8.25F, FontStyle.Regular, GraphicsUnit.Point, 0);
            btn_salir.Location = new Point(253, 3);
            btn_salir.Name = "btn_salir";
            btn_salir.Size = new Size(105, 25);
            btn_salir.TabIndex = 3;
            btn_salir.Text = "&Salir";
            btn_salir.Click += btn_salir_Click;
            // 
            // ugbLocalidad
            // 
            appearance5.FontData.BoldAsString = "False";
            appearance5.ForeColor = Color.Transparent;
            ugbLocalidad.Appearance = appearance5;
            ugbLocalidad.BorderStyle = GroupBoxBorderStyle.Heading;
            appearance2.BorderColor3DBase = Color.FromArgb(224, 224, 224);
            appearance2.ForeColor = Color.Black;
            ugbLocalidad.ContentAreaAppearance = appearance2;
            ugbLocalidad.Controls.Add(ugSucursal);
            ugbLocalidad.Controls.Add(ckb_stodo);
            ugbLocalidad.Dock = DockStyle.Top;
            ugbLocalidad.Font = new Font("Tahoma", 8F, FontStyle.Regular, GraphicsUnit.Point, 0);
            appearance23.FontData.BoldAsString = "True";
            ugbLocalidad.HeaderAppearance = appearance23;
            ugbLocalidad.Location = new Point(0, 0);
            ugbLocalidad.Name = "ugbLocalidad";
            ugbLocalidad.Size = new Size(361, 132);
            ugbLocalidad.TabIndex = 0;
            ugbLocalidad.Text = "Localidad";
            // 
            // ugSucursal
            // 
            ugSucursal.DisplayLayout.BorderStyle = UIElementBorderStyle.Rounded1;
            ugSucursal.DisplayLayout.CaptionVisible = DefaultableBoolean.False;
            appearance21.BackColor = SystemColors.ActiveBorder;
            appearance21.BackColor2 = SystemColors.ControlDark;
            appearance21.BackGradientStyle = GradientStyle.Vertical;
            appearance21.BorderColor = SystemColors.Window;
            ugSucursal.DisplayLayout.GroupByBox.Appearance = appearance21;
            appearance20.ForeColor = SystemColors.GrayText;
            ugSucursal.DisplayLayout.GroupByBox.BandLabelAppearance = appearance20;
            ugSucursal.DisplayLayout.GroupByBox.BorderStyle = UIElementBorderStyle.Solid;
            appearance17.BackColor = SystemColors.ControlLightLight;
            appearance17.BackColor2 = SystemColors.Control;
            appearance17.BackGradientStyle = GradientStyle.Horizontal;
            appearance17.ForeColor = SystemColors.GrayText;
            ugSucursal.DisplayLayout.GroupByBox.PromptAppearance = appearance17;
            ugSucursal.DisplayLayout.MaxColScrollRegions = 1;
            ugSucursal.DisplayLayout.MaxRowScrollRegions = 1;
            ugSucursal.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            ugSucursal.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            ugSucursal.DisplayLayout.Override.BorderStyleCell = UIElementBorderStyle.Dotted;
            ugSucursal.DisplayLayout.Override.BorderStyleRow = UIElementBorderStyle.Dotted;
            ugSucursal.DisplayLayout.Override.CellClickAction = CellClickAction.EditAndSelectText;
            ugSucursal.DisplayLayout.Override.CellPadding = 0;
            appearance22.BackColor = Color.FromArgb(89, 135, 214);
            appearance22.BackColor2 = Color.FromArgb(7, 59, 150);
            appearance22.BackGradientStyle = GradientStyle.Vertical;
            appearance22.ForeColor = Color.White;
            appearance22.TextHAlign = HAlign.Center;
            appearance22.ThemedElementAlpha = Alpha.Opaque;
            ugSucursal.DisplayLayout.Override.HeaderAppearance = appearance22;
            ugSucursal.DisplayLayout.Override.HeaderClickAction = HeaderClickAction.SortMulti;
            ugSucursal.DisplayLayout.Override.HeaderStyle = HeaderStyle.WindowsXPCommand;
            appearance24.BackColor = Color.FromArgb(224, 224, 224);
            ugSucursal.DisplayLayout.Override.RowAlternateAppearance = appearance24;
            appearance26.BackColor = Color.FromArgb(89, 135, 214);
            appearance26.BackColor2 = Color.FromArgb(7, 59, 150);
            appearance26.BackGradientStyle = GradientStyle.Vertical;
            appearance26.ForeColor = Color.White;
            ugSucursal.DisplayLayout.Override.RowSelectorAppearance = appearance26;
            appearance27.BackColor = Color.FromArgb(129, 169, 226);
            appearance27.BackColor2 = Color.FromArgb(221, 235, 254);
            appearance27.BackGradientStyle = GradientStyle.Vertical;
            appearance27.ForeColor = Color.Black;
            ugSucursal.DisplayLayout.Override.SelectedRowAppearance = appearance27;
            ugSucursal.DisplayLayout.Override.SelectTypeCol = SelectType.None;
            ugSucursal.DisplayLayout.Override.SelectTypeRow = SelectType.Single;
            appearance28.BackColor = SystemColors.ControlLight;
            ugSucursal.DisplayLayout.Override.TemplateAddRowAppearance = appearance28;
            ugSucursal.DisplayLayout.RowConnectorColor = Color.FromArgb(1, 68, 208);
            ugSucursal.DisplayLayout.ScrollBounds = ScrollBounds.ScrollToFill;
            ugSucursal.DisplayLayout.ScrollStyle = ScrollStyle.Immediate;
            ugSucursal.Dock = DockStyle.Top;
            ugSucursal.Location = new Point(3, 17);
            ugSucursal.Name = "ugSucursal";
            ugSucursal.Size = new Size(355, 88);
            ugSucursal.TabIndex = 0;
            ugSucursal.Text = "ugSucursal";
            ugSucursal.InitializeLayout += ugSucursal_InitializeLayout;
            ugSucursal.AfterEnterEditMode += ugSucursal_AfterEnterEditMode;
            // 
            // ckb_stodo
            // 
            ckb_stodo.Anchor = ((AnchorStyles)(AnchorStyles.Bottom | AnchorStyles.Right));
            ckb_stodo.AutoSize = true;
            ckb_stodo.Checked = true;
            ckb_stodo.CheckState = CheckState.Checked;
            ckb_stodo.Font = new Font("Verdana", 8.25F, FontStyle.Bold, GraphicsUnit.Point, 0);
            ckb_stodo.Location = new Point(284, 109);
            ckb_stodo.Name = "ckb_stodo";
            ckb_stodo.Size = new Size(65, 17);
            ckb_stodo.TabIndex = 1;
            ckb_stodo.Text = "Todos";
            ckb_stodo.ThreeState = true;
            ckb_stodo.UseVisualStyleBackColor = true;
            ckb_stodo.CheckStateChanged += ckb_stodo_CheckStateChanged;
            // 
            // FiltroEmitidaPagadaPorSucursalRamoBroker
            // 
            AcceptButton = btn_procesar;
            AutoScaleDimensions = new SizeF(6F, 13F);
            AutoScaleMode = AutoScaleMode.Font;
            CancelButton = btn_salir;
            ClientSize = new Size(361, 238);
            Controls.Add(ultraGroupBox6);
            Controls.Add(ugbLocalidad);
            Controls.Add(panel8);
            FormBorderStyle = FormBorderStyle.FixedSingle;
            MaximizeBox = false;
            MinimizeBox = false;
            MinimumSize = new Size(229, 147);
            Name = "FiltroEmitidaPagadaPorSucursalRamoBroker";
            StartPosition = FormStartPosition.CenterScreen;
            Text = "Producción Emitida Pagada por Sucursal, Ramo y Broker";
            Load += FiltroEmitidaPagadaPorSucursalRamoBroker_Load;
            ((ISupportInitialize)ultraGroupBox6).EndInit();
            ultraGroupBox6.ResumeLayout(false);
            ultraGroupBox6.PerformLayout();
            ((ISupportInitialize)udteDesde).EndInit();
            panel8.ResumeLayout(false);
            ((ISupportInitialize)ugbLocalidad).EndInit();
            ugbLocalidad.ResumeLayout(false);
            ugbLocalidad.PerformLayout();
            ((ISupportInitialize)ugSucursal).EndInit();
            ((ISupportInitialize)udteHasta).EndInit();
            ResumeLayout(false);
        }

        #endregion
    }
}
