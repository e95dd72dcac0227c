/*
 * Builds, from a modal dialog, two flag values naming which policy sections to print and which
 * copy formats to produce. The Imprimir handler rebuilds both values from the check boxes on every
 * click, ORing in one flag per checked box. If either value is empty it shows a message and leaves
 * the dialog open; otherwise it sets DialogResult to OK. Callers read SeccionesDePoliza and
 * CopiasDePoliza once ShowDialog returns OK.
 */
using System;
using System.Windows.Forms;
using MdlPolizasReportes.Impresion.Clases;

namespace MdlPolizasReportes.Impresion.Dialogos
{
    public partial class Impresion_Seccion_CopiaDe : Form
    {
        /// <summary>
        /// These controls are created and laid out by InitializeComponent, so the handlers can read
        /// their Checked state only after the constructor has run.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scCaratula;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scCondicionesParticulares;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox3;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scResumen;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scLetrasCuotas;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scFacturaNotaCredito;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cpDuplicado;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cpCopia;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cpOriginal;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private System.Windows.Forms.FlowLayoutPanel flowLayoutPanel1;
        private PrintDialog printDialog1;
        private Infragistics.Win.Misc.UltraButton ubtnImprimir;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scGuiaDeCobranza;

        // Propiedades
        public SeccionesDePoliza SeccionesDePoliza { get; set; }
        /// <summary>
        /// If the section check passes but the copy check fails, SeccionesDePoliza already holds
        /// the new sections while this property is Ninguna, so both should be trusted only after
        /// DialogResult is OK.
        /// </summary>
        public CopiasDePoliza CopiasDePoliza { get; set; }

        /// <summary>
        /// Inicializa una instancia de la clase/forma Impresion_Seccion_CopiaDe
        /// </summary>
        public Impresion_Seccion_CopiaDe()
        {
            // Builds the controls and wires both Click handlers; every box starts checked except
            // Guía de Cobranza.
            InitializeComponent();
        }

        #region Handlers

        /// <summary>
        /// Handler del evento Click particular del control Infragistics ubtnCancel 
        /// </summary>
        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            this.DialogResult = DialogResult.Cancel;
            this.Close();
        }

        /// <summary>
        /// Handler del evento Click particular del control Infragistics ubtnImprimir,
        /// valida las secciones y copias seleccionadas y acepta el diálogo.
        /// </summary>
        /// <param name="sender"></param>
        /// <param name="e"></param>
        private void ubtnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                // The wait cursor is restored in the finally block, which also runs on the early
                // validation returns.
                Cursor.Current = Cursors.WaitCursor;

                // Starting from Ninguna drops flags left by an earlier click; with the default
                // checks the result is Carátula | CondicionesParticulares | FacturaONotaDeCrédito
                // | Resumen | LetrasCuotas.
                this.SeccionesDePoliza = SeccionesDePoliza.Ninguna;
                if (scCaratula.Checked)
                    this.SeccionesDePoliza = this.SeccionesDePoliza | SeccionesDePoliza.Carátula;
                if (scCondicionesParticulares.Checked)
                    this.SeccionesDePoliza = this.SeccionesDePoliza | SeccionesDePoliza.CondicionesParticulares;
                if (scFacturaNotaCredito.Checked)
                    this.SeccionesDePoliza = this.SeccionesDePoliza | SeccionesDePoliza.FacturaONotaDeCrédito;
                if (scResumen.Checked)
                    this.SeccionesDePoliza = this.SeccionesDePoliza | SeccionesDePoliza.Resumen;
                if (scLetrasCuotas.Checked)
                    this.SeccionesDePoliza = this.SeccionesDePoliza | SeccionesDePoliza.LetrasCuotas;
                if (scGuiaDeCobranza.Checked)
                    this.SeccionesDePoliza = this.SeccionesDePoliza | SeccionesDePoliza.GuiaDeCobranza;
                // Returning without setting DialogResult keeps the modal dialog open so the user
                // can correct the selection.
                if (this.SeccionesDePoliza == SeccionesDePoliza.Ninguna)
                {
                    MessageBox.Show("Debe seleccionar almenos una sección de la póliza a imprimir.");
                    return;
                }

                /*
                 * Copias
                 * */
                this.CopiasDePoliza = CopiasDePoliza.Ninguna;
                // Copies accumulate the same way; the defaults give Original | Copia | Duplicado.
                if (cpOriginal.Checked)
                    this.CopiasDePoliza = this.CopiasDePoliza | CopiasDePoliza.Original;
                if (cpCopia.Checked)
                    this.CopiasDePoliza = this.CopiasDePoliza | CopiasDePoliza.Copia;
                if (cpDuplicado.Checked)
                    this.CopiasDePoliza = this.CopiasDePoliza | CopiasDePoliza.Duplicado;
                if (this.CopiasDePoliza == CopiasDePoliza.Ninguna)
                {
                    MessageBox.Show("Debe seleccionar almenos un formato de copia para la póliza a imprimir.");
                    return;
                }

                // On a modal form this closes the dialog and makes ShowDialog return OK; Enter
                // reaches this handler too because ubtnImprimir is the AcceptButton.
                this.DialogResult = DialogResult.OK;
            }
            finally
            {
                Cursor.Current = Cursors.Default;
            }
        }

        #endregion Handlers
    }
}
