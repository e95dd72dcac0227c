namespace MdlPolizasReportes.Impresion.Dialogos
{
    partial class ImpresionPolizasExtra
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

        private void InitializeComponent()
        {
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
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance19 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            this.plRamo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.plPoliza = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.plAnexo = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.plSucursal = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.scCaratula = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.scResumen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.scLetrasCuotas = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.scGuiaDeCobranza = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.scFacturaNotaCredito = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.scCondicionesParticulares = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cpOriginal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cpCopia = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cpDuplicado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ubtnVistaPrevia = new Infragistics.Win.Misc.UltraButton();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ubtnImprimir = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.plRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plAnexo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plRamo
            // 
            this.plRamo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.plRamo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.plRamo.Location = new System.Drawing.Point(65, 46);
            this.plRamo.Name = "plRamo";
            this.plRamo.Size = new System.Drawing.Size(308, 21);
            this.plRamo.TabIndex = 2;
            this.plRamo.ValueChanged += new System.EventHandler(this.plRamo_ValueChanged);
            // 
            // ultraLabel30
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance1.TextHAlignAsString = "Right";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance1;
            this.ultraLabel30.Location = new System.Drawing.Point(11, 46);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel30.TabIndex = 7;
            this.ultraLabel30.Text = "Ramo";
            // 
            // ultraLabel1
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextHAlignAsString = "Right";
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(11, 71);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Póliza";
            // 
            // ultraLabel2
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextHAlignAsString = "Right";
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(11, 100);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel2.TabIndex = 7;
            this.ultraLabel2.Text = "Anexo";
            // 
            // plPoliza
            // 
            this.plPoliza.Location = new System.Drawing.Point(65, 73);
            this.plPoliza.MaskInput = "-nnnnnnn";
            this.plPoliza.Name = "plPoliza";
            this.plPoliza.Size = new System.Drawing.Size(100, 21);
            this.plPoliza.TabIndex = 3;
            this.plPoliza.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.plPoliza_BeforeEnterEditMode);
            // 
            // plAnexo
            // 
            this.plAnexo.Location = new System.Drawing.Point(65, 100);
            this.plAnexo.MaskInput = "-nnnnnnn";
            this.plAnexo.Name = "plAnexo";
            this.plAnexo.Size = new System.Drawing.Size(100, 21);
            this.plAnexo.TabIndex = 4;
            this.plAnexo.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.plPoliza_BeforeEnterEditMode);
            // 
            // plSucursal
            // 
            this.plSucursal.DropDownStyle = Infragistics.Win.DropDownStyle.DropDown;
            this.plSucursal.Location = new System.Drawing.Point(65, 19);
            this.plSucursal.Name = "plSucursal";
            this.plSucursal.Size = new System.Drawing.Size(308, 21);
            this.plSucursal.TabIndex = 1;
            this.plSucursal.ValueChanged += new System.EventHandler(this.plSucursal_ValueChanged);
            // 
            // ultraLabel3
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(11, 19);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Sucursal";
            // 
            // scCaratula
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scCaratula.Appearance = appearance5;
            this.scCaratula.BackColor = System.Drawing.Color.Transparent;
            this.scCaratula.BackColorInternal = System.Drawing.Color.Transparent;
            this.scCaratula.Location = new System.Drawing.Point(11, 71);
            this.scCaratula.Name = "scCaratula";
            this.scCaratula.Size = new System.Drawing.Size(152, 20);
            this.scCaratula.TabIndex = 3;
            this.scCaratula.Text = "Carátula";
            // 
            // ultraGroupBox1
            // 
            appearance6.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance6;
            this.ultraGroupBox1.Controls.Add(this.scResumen);
            this.ultraGroupBox1.Controls.Add(this.scLetrasCuotas);
            this.ultraGroupBox1.Controls.Add(this.scGuiaDeCobranza);
            this.ultraGroupBox1.Controls.Add(this.scFacturaNotaCredito);
            this.ultraGroupBox1.Controls.Add(this.scCondicionesParticulares);
            this.ultraGroupBox1.Controls.Add(this.scCaratula);
            appearance7.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance7;
            this.ultraGroupBox1.Location = new System.Drawing.Point(1, 137);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(193, 187);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = "Secciones";
            // 
            // scResumen
            // 
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scResumen.Appearance = appearance8;
            this.scResumen.BackColor = System.Drawing.Color.Transparent;
            this.scResumen.BackColorInternal = System.Drawing.Color.Transparent;
            this.scResumen.Location = new System.Drawing.Point(11, 149);
            this.scResumen.Name = "scResumen";
            this.scResumen.Size = new System.Drawing.Size(152, 20);
            this.scResumen.TabIndex = 6;
            this.scResumen.Text = "Resumen para el Agente";
            // 
            // scLetrasCuotas
            // 
            appearance9.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scLetrasCuotas.Appearance = appearance9;
            this.scLetrasCuotas.BackColor = System.Drawing.Color.Transparent;
            this.scLetrasCuotas.BackColorInternal = System.Drawing.Color.Transparent;
            this.scLetrasCuotas.Location = new System.Drawing.Point(11, 123);
            this.scLetrasCuotas.Name = "scLetrasCuotas";
            this.scLetrasCuotas.Size = new System.Drawing.Size(152, 20);
            this.scLetrasCuotas.TabIndex = 5;
            this.scLetrasCuotas.Text = "Letras / Cuotas";
            // 
            // scGuiaDeCobranza
            // 
            appearance10.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scGuiaDeCobranza.Appearance = appearance10;
            this.scGuiaDeCobranza.BackColor = System.Drawing.Color.Transparent;
            this.scGuiaDeCobranza.BackColorInternal = System.Drawing.Color.Transparent;
            this.scGuiaDeCobranza.Location = new System.Drawing.Point(11, 45);
            this.scGuiaDeCobranza.Name = "scGuiaDeCobranza";
            this.scGuiaDeCobranza.Size = new System.Drawing.Size(152, 20);
            this.scGuiaDeCobranza.TabIndex = 2;
            this.scGuiaDeCobranza.Text = "Guía de Cobranza";
            // 
            // scFacturaNotaCredito
            // 
            appearance11.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scFacturaNotaCredito.Appearance = appearance11;
            this.scFacturaNotaCredito.BackColor = System.Drawing.Color.Transparent;
            this.scFacturaNotaCredito.BackColorInternal = System.Drawing.Color.Transparent;
            this.scFacturaNotaCredito.Checked = true;
            this.scFacturaNotaCredito.CheckState = System.Windows.Forms.CheckState.Checked;
            this.scFacturaNotaCredito.Location = new System.Drawing.Point(11, 19);
            this.scFacturaNotaCredito.Name = "scFacturaNotaCredito";
            this.scFacturaNotaCredito.Size = new System.Drawing.Size(152, 20);
            this.scFacturaNotaCredito.TabIndex = 1;
            this.scFacturaNotaCredito.Text = "Factura / Nota de Crédito";
            // 
            // scCondicionesParticulares
            // 
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scCondicionesParticulares.Appearance = appearance12;
            this.scCondicionesParticulares.BackColor = System.Drawing.Color.Transparent;
            this.scCondicionesParticulares.BackColorInternal = System.Drawing.Color.Transparent;
            this.scCondicionesParticulares.Location = new System.Drawing.Point(11, 97);
            this.scCondicionesParticulares.Name = "scCondicionesParticulares";
            this.scCondicionesParticulares.Size = new System.Drawing.Size(152, 20);
            this.scCondicionesParticulares.TabIndex = 4;
            this.scCondicionesParticulares.Text = "Condiciones Particulares";
            // 
            // ultraGroupBox2
            // 
            appearance13.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance13;
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.plRamo);
            this.ultraGroupBox2.Controls.Add(this.plAnexo);
            this.ultraGroupBox2.Controls.Add(this.plSucursal);
            this.ultraGroupBox2.Controls.Add(this.plPoliza);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel30);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            appearance14.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance14;
            this.ultraGroupBox2.Location = new System.Drawing.Point(1, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(399, 131);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Póliza";
            // 
            // ultraGroupBox3
            // 
            appearance15.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance15;
            this.ultraGroupBox3.Controls.Add(this.flowLayoutPanel1);
            appearance16.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance16;
            this.ultraGroupBox3.Location = new System.Drawing.Point(200, 137);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(200, 187);
            this.ultraGroupBox3.TabIndex = 3;
            this.ultraGroupBox3.Text = "Copias";
            // 
            // flowLayoutPanel1
            // 
            this.flowLayoutPanel1.Controls.Add(this.cpOriginal);
            this.flowLayoutPanel1.Controls.Add(this.cpCopia);
            this.flowLayoutPanel1.Controls.Add(this.cpDuplicado);
            this.flowLayoutPanel1.Location = new System.Drawing.Point(9, 19);
            this.flowLayoutPanel1.Name = "flowLayoutPanel1";
            this.flowLayoutPanel1.Size = new System.Drawing.Size(165, 130);
            this.flowLayoutPanel1.TabIndex = 5;
            // 
            // cpOriginal
            // 
            appearance17.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cpOriginal.Appearance = appearance17;
            this.cpOriginal.BackColor = System.Drawing.Color.Transparent;
            this.cpOriginal.BackColorInternal = System.Drawing.Color.Transparent;
            this.cpOriginal.Checked = true;
            this.cpOriginal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cpOriginal.Location = new System.Drawing.Point(3, 3);
            this.cpOriginal.Name = "cpOriginal";
            this.cpOriginal.Size = new System.Drawing.Size(152, 20);
            this.cpOriginal.TabIndex = 1;
            this.cpOriginal.Text = "Original";
            // 
            // cpCopia
            // 
            appearance18.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cpCopia.Appearance = appearance18;
            this.cpCopia.BackColor = System.Drawing.Color.Transparent;
            this.cpCopia.BackColorInternal = System.Drawing.Color.Transparent;
            this.cpCopia.Checked = true;
            this.cpCopia.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cpCopia.Location = new System.Drawing.Point(3, 29);
            this.cpCopia.Name = "cpCopia";
            this.cpCopia.Size = new System.Drawing.Size(152, 20);
            this.cpCopia.TabIndex = 2;
            this.cpCopia.Text = "Copia";
            // 
            // cpDuplicado
            // 
            appearance19.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cpDuplicado.Appearance = appearance19;
            this.cpDuplicado.BackColor = System.Drawing.Color.Transparent;
            this.cpDuplicado.BackColorInternal = System.Drawing.Color.Transparent;
            this.cpDuplicado.Checked = true;
            this.cpDuplicado.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cpDuplicado.Location = new System.Drawing.Point(3, 55);
            this.cpDuplicado.Name = "cpDuplicado";
            this.cpDuplicado.Size = new System.Drawing.Size(152, 20);
            this.cpDuplicado.TabIndex = 3;
            this.cpDuplicado.Text = "Duplicado";
            // 
            // ubtnVistaPrevia
            // 
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnVistaPrevia.Appearance = appearance20;
            this.ubtnVistaPrevia.Location = new System.Drawing.Point(12, 330);
            this.ubtnVistaPrevia.Name = "ubtnVistaPrevia";
            this.ubtnVistaPrevia.Size = new System.Drawing.Size(75, 23);
            this.ubtnVistaPrevia.TabIndex = 4;
            this.ubtnVistaPrevia.Text = "Vista Previa";
            this.ubtnVistaPrevia.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ubtnCancel
            // 
            appearance21.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnCancel.Appearance = appearance21;
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(315, 330);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 6;
            this.ubtnCancel.Text = "Salir";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ubtnImprimir
            // 
            appearance22.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnImprimir.Appearance = appearance22;
            this.ubtnImprimir.Location = new System.Drawing.Point(93, 330);
            this.ubtnImprimir.Name = "ubtnImprimir";
            this.ubtnImprimir.Size = new System.Drawing.Size(75, 23);
            this.ubtnImprimir.TabIndex = 5;
            this.ubtnImprimir.Text = "Imprimir";
            this.ubtnImprimir.Click += new System.EventHandler(this.ubtnImprimir_Click);
            // 
            // ImpresionPolizasExtra
            // 
            this.AcceptButton = this.ubtnVistaPrevia;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.CancelButton = this.ubtnCancel;
            this.ClientSize = new System.Drawing.Size(402, 382);
            this.Controls.Add(this.ubtnImprimir);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ubtnVistaPrevia);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox2);
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ImpresionPolizasExtra";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impresión de Polizas";
            this.Shown += new System.EventHandler(this.ImpresionPolizas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.plRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plAnexo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        private Infragistics.Win.UltraWinEditors.UltraComboEditor plRamo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor plPoliza;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor plAnexo;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor plSucursal;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scCaratula;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scCondicionesParticulares;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox2;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scResumen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scLetrasCuotas;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scFacturaNotaCredito;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cpDuplicado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cpCopia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cpOriginal;
        private Infragistics.Win.Misc.UltraButton ubtnVistaPrevia;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.Misc.UltraButton ubtnImprimir;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scGuiaDeCobranza;
    }
}
