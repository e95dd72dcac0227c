namespace MdlPolizasReportes.Impresion.Dialogos
{
    partial class FrmFormatoGa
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
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.uosFormato = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.ubtnAceptar = new Infragistics.Win.Misc.UltraButton();
            this.ultraGroupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.uosFormato);
            this.ultraGroupBox1.Location = new System.Drawing.Point(8, 8);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(264, 72);
            this.ultraGroupBox1.TabIndex = 0;
            this.ultraGroupBox1.Text = "Formato de la Garantía Aduanera";
            // 
            // uosFormato
            // 
            valueListItem1.DataValue = "GENERAL";
            valueListItem1.DisplayText = "Garantía General";
            valueListItem2.DataValue = "ESPECIFICA";
            valueListItem2.DisplayText = "Garantía Específica";
            this.uosFormato.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2});
            this.uosFormato.CheckedIndex = 0;
            this.uosFormato.Location = new System.Drawing.Point(10, 20);
            this.uosFormato.Name = "uosFormato";
            this.uosFormato.Size = new System.Drawing.Size(240, 44);
            this.uosFormato.TabIndex = 1;
            // 
            // ubtnAceptar
            // 
            this.ubtnAceptar.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.ubtnAceptar.Location = new System.Drawing.Point(197, 88);
            this.ubtnAceptar.Name = "ubtnAceptar";
            this.ubtnAceptar.Size = new System.Drawing.Size(75, 23);
            this.ubtnAceptar.TabIndex = 2;
            this.ubtnAceptar.Text = "Aceptar";
            // 
            // FrmFormatoGa
            // 
            this.AcceptButton = this.ubtnAceptar;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(280, 119);
            this.Controls.Add(this.ubtnAceptar);
            this.Controls.Add(this.ultraGroupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmFormatoGa";
            this.Text = "Garantía Aduanera";
            this.ultraGroupBox1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion

        public Infragistics.Win.UltraWinEditors.UltraOptionSet uosFormato;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.Misc.UltraButton ubtnAceptar;
    }
}
