namespace MdlPolizasReportes.Impresion.Dialogos
{
    partial class Impresion_Seccion_CopiaDe
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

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
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            this.scCaratula = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.scResumen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.scLetrasCuotas = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.scGuiaDeCobranza = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.scFacturaNotaCredito = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.scCondicionesParticulares = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.flowLayoutPanel1 = new System.Windows.Forms.FlowLayoutPanel();
            this.cpOriginal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cpCopia = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cpDuplicado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ubtnImprimir = new Infragistics.Win.Misc.UltraButton();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.flowLayoutPanel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // scCaratula
            // 
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scCaratula.Appearance = appearance1;
            this.scCaratula.BackColor = System.Drawing.Color.Transparent;
            this.scCaratula.BackColorInternal = System.Drawing.Color.Transparent;
            this.scCaratula.Checked = true;
            this.scCaratula.CheckState = System.Windows.Forms.CheckState.Checked;
            this.scCaratula.Location = new System.Drawing.Point(11, 71);
            this.scCaratula.Name = "scCaratula";
            this.scCaratula.Size = new System.Drawing.Size(152, 20);
            this.scCaratula.TabIndex = 3;
            this.scCaratula.Text = "Carátula";
            // 
            // ultraGroupBox1
            // 
            appearance2.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance2;
            this.ultraGroupBox1.Controls.Add(this.scResumen);
            this.ultraGroupBox1.Controls.Add(this.scLetrasCuotas);
            this.ultraGroupBox1.Controls.Add(this.scGuiaDeCobranza);
            this.ultraGroupBox1.Controls.Add(this.scFacturaNotaCredito);
            this.ultraGroupBox1.Controls.Add(this.scCondicionesParticulares);
            this.ultraGroupBox1.Controls.Add(this.scCaratula);
            appearance3.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance3;
            this.ultraGroupBox1.Location = new System.Drawing.Point(1, 1);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(193, 187);
            this.ultraGroupBox1.TabIndex = 1;
            this.ultraGroupBox1.Text = "Secciones";
            // 
            // scResumen
            // 
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scResumen.Appearance = appearance4;
            this.scResumen.BackColor = System.Drawing.Color.Transparent;
            this.scResumen.BackColorInternal = System.Drawing.Color.Transparent;
            this.scResumen.Checked = true;
            this.scResumen.CheckState = System.Windows.Forms.CheckState.Checked;
            this.scResumen.Location = new System.Drawing.Point(11, 149);
            this.scResumen.Name = "scResumen";
            this.scResumen.Size = new System.Drawing.Size(152, 20);
            this.scResumen.TabIndex = 6;
            this.scResumen.Text = "Resumen para el Agente";
            // 
            // scLetrasCuotas
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scLetrasCuotas.Appearance = appearance5;
            this.scLetrasCuotas.BackColor = System.Drawing.Color.Transparent;
            this.scLetrasCuotas.BackColorInternal = System.Drawing.Color.Transparent;
            this.scLetrasCuotas.Checked = true;
            this.scLetrasCuotas.CheckState = System.Windows.Forms.CheckState.Checked;
            this.scLetrasCuotas.Location = new System.Drawing.Point(11, 123);
            this.scLetrasCuotas.Name = "scLetrasCuotas";
            this.scLetrasCuotas.Size = new System.Drawing.Size(152, 20);
            this.scLetrasCuotas.TabIndex = 5;
            this.scLetrasCuotas.Text = "Letras / Cuotas";
            // 
            // scGuiaDeCobranza
            // 
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scGuiaDeCobranza.Appearance = appearance6;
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
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scFacturaNotaCredito.Appearance = appearance7;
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
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scCondicionesParticulares.Appearance = appearance8;
            this.scCondicionesParticulares.BackColor = System.Drawing.Color.Transparent;
            this.scCondicionesParticulares.BackColorInternal = System.Drawing.Color.Transparent;
            this.scCondicionesParticulares.Checked = true;
            this.scCondicionesParticulares.CheckState = System.Windows.Forms.CheckState.Checked;
            this.scCondicionesParticulares.Location = new System.Drawing.Point(11, 97);
            this.scCondicionesParticulares.Name = "scCondicionesParticulares";
            this.scCondicionesParticulares.Size = new System.Drawing.Size(152, 20);
            this.scCondicionesParticulares.TabIndex = 4;
            this.scCondicionesParticulares.Text = "Condiciones Particulares";
            // 
            // ultraGroupBox3
            // 
            appearance10.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance10;
            this.ultraGroupBox3.Controls.Add(this.flowLayoutPanel1);
            appearance11.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance11;
            this.ultraGroupBox3.Location = new System.Drawing.Point(200, 1);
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
            appearance12.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cpOriginal.Appearance = appearance12;
            this.cpOriginal.BackColor = System.Drawing.Color.Transparent;
            this.cpOriginal.BackColorInternal = System.Drawing.Color.Transparent;
            this.cpOriginal.Checked = true;
            this.cpOriginal.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cpOriginal.Location = new System.Drawing.Point(3, 3);
            this.cpOriginal.Name = "cpOriginal";
            this.cpOriginal.Size = new System.Drawing.Size(152, 20);
            this.cpOriginal.TabIndex = 1;
            this.cpOriginal.Text = "Original ";
            // 
            // cpCopia
            // 
            appearance13.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cpCopia.Appearance = appearance13;
            this.cpCopia.BackColor = System.Drawing.Color.Transparent;
            this.cpCopia.BackColorInternal = System.Drawing.Color.Transparent;
            this.cpCopia.Checked = true;
            this.cpCopia.CheckState = System.Windows.Forms.CheckState.Checked;
            this.cpCopia.Location = new System.Drawing.Point(3, 29);
            this.cpCopia.Name = "cpCopia";
            this.cpCopia.Size = new System.Drawing.Size(152, 20);
            this.cpCopia.TabIndex = 2;
            this.cpCopia.Text = "Copia ";
            // 
            // cpDuplicado
            // 
            appearance14.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cpDuplicado.Appearance = appearance14;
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
            // ubtnCancel
            // 
            appearance15.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnCancel.Appearance = appearance15;
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(200, 194);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 7;
            this.ubtnCancel.Text = "Cerrar";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ubtnImprimir
            // 
            appearance16.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnImprimir.Appearance = appearance16;
            this.ubtnImprimir.Location = new System.Drawing.Point(119, 194);
            this.ubtnImprimir.Name = "ubtnImprimir";
            this.ubtnImprimir.Size = new System.Drawing.Size(75, 23);
            this.ubtnImprimir.TabIndex = 6;
            this.ubtnImprimir.Text = "Imprimir";
            this.ubtnImprimir.Click += new System.EventHandler(this.ubtnImprimir_Click);
            // 
            // Impresion_Seccion_CopiaDe
            // 
            this.AcceptButton = this.ubtnImprimir;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.CancelButton = this.ubtnCancel;
            this.ClientSize = new System.Drawing.Size(402, 227);
            this.Controls.Add(this.ubtnImprimir);
            this.Controls.Add(this.ubtnCancel);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Impresion_Seccion_CopiaDe";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impresión de Polizas";
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.flowLayoutPanel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        #endregion
    }
}
