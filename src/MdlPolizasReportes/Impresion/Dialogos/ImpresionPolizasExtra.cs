/*
 * Lets the user pick a branch, a ramo, a policy number and an annex, choose sections and copy
 * formats, and then preview or print that policy through Clases.ImpresionPolizas. When the form is
 * shown it loads the branch list through the Transaction delegate and selects the user's own
 * branch. That selection raises plSucursal_ValueChanged, which reloads the ramo list for the
 * branch. Both buttons run the same checks and build the same flag values. Only when the form is
 * an MDI child do they build a CodigoPoliza and pass it on.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Common;
using DataTable = System.Data.DataTable;

namespace MdlPolizasReportes.Impresion.Dialogos
{
    public partial class ImpresionPolizasExtra : Form
    {
        /// <summary>
        /// Copied from SeguroAcceso when the form is built. The company code goes into every
        /// request DataSet and into the CodigoPoliza. The branch code preselects plSucursal once
        /// the branch list has loaded.
        /// </summary>
        readonly string _codigoEmpresa;
        readonly long _codigoSucursal;

        /// <summary>
        /// Both delegates come from ConnectionInformation. Transaction takes a DataSet whose table
        /// name and columns describe the request, and returns the result DataSet. Both delegates
        /// are also handed to ImpresionPolizas.
        /// </summary>
        public event Traer_FiltradoHandler Traer_Filtrado;
        public event TransactionHandler Transaction;

        public ImpresionPolizasExtra(ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            Traer_Filtrado = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;
            _codigoEmpresa = connectionInformation.SeguroAcceso.CodigoEmpresa;
            _codigoSucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
        }

        /// <summary>
        /// Rebuilt on every button click. They keep the last combination built, even a Ninguna
        /// value that validation then rejected.
        /// </summary>
        public Clases.SeccionesDePoliza SeccionesDePoliza { get; set; }
        public Clases.CopiasDePoliza CopiasDePoliza { get; set; }

        private void ultraButton1_Click(object sender, EventArgs e)
        {
            try
            {
                // The finally block restores the cursor and re-enables the button on every exit,
                // including the early returns after validation messages.
                Cursor.Current = Cursors.WaitCursor;
                ubtnVistaPrevia.Enabled = false;

                // A Value is null while its editor is empty, so all four parts of the policy code
                // must be filled in.
                if (plSucursal.Value == null || plRamo.Value == null || plPoliza.Value == null || plAnexo.Value == null)
                {
                    MessageBox.Show("Debe ingresar el código de la póliza.");
                    return;
                }

                // The flags are OR-ed together from the three check boxes read here. For example,
                // checking Carátula and Factura gives Carátula | FacturaONotaDeCrédito. With none
                // checked the value stays Ninguna and the click stops.
                SeccionesDePoliza = Clases.SeccionesDePoliza.Ninguna;
                if (scCaratula.Checked) SeccionesDePoliza |= Clases.SeccionesDePoliza.Carátula;
                if (scCondicionesParticulares.Checked) SeccionesDePoliza |= Clases.SeccionesDePoliza.CondicionesParticulares;
                if (scFacturaNotaCredito.Checked) SeccionesDePoliza |= Clases.SeccionesDePoliza.FacturaONotaDeCrédito;

                if (SeccionesDePoliza == Clases.SeccionesDePoliza.Ninguna)
                {
                    MessageBox.Show("Debe seleccionar almenos una sección de la póliza a imprimir.");
                    return;
                }

                CopiasDePoliza = Clases.CopiasDePoliza.Ninguna;
                if (cpOriginal.Checked) CopiasDePoliza |= Clases.CopiasDePoliza.Original;
                if (cpCopia.Checked) CopiasDePoliza |= Clases.CopiasDePoliza.Copia;
                if (cpDuplicado.Checked) CopiasDePoliza |= Clases.CopiasDePoliza.Duplicado;

                if (CopiasDePoliza == Clases.CopiasDePoliza.Ninguna)
                {
                    MessageBox.Show("Debe seleccionar almenos un formato de copia para la póliza a imprimir.");
                    return;
                }

                // Outside an MDI parent the click only validates and then returns with no preview.
                if (IsMdiChild)
                {
                    // The branch is converted to long, and the ramo and policy number to int. The
                    // annex is passed as its text form, and the last argument is fixed at 0.
                    var CodigoPoliza = new CodigoPoliza(_codigoEmpresa, Convert.ToInt64(plSucursal.Value), Convert.ToInt32(plRamo.Value), Convert.ToInt32(plPoliza.Value), plAnexo.Value.ToString(), 0);

                    var imprimir = new Clases.ImpresionPolizas(Traer_Filtrado, Transaction);
                    imprimir.Transaction += Transaction;
                    imprimir.Polizas.Add(CodigoPoliza);
                    imprimir.CopiasDePoliza = CopiasDePoliza;
                    imprimir.Seccion = SeccionesDePoliza;

                    try
                    {
                        imprimir.VistaPrevia(false);
                    }
                    catch (Exception exception)
                    {
                        // If there is an inner exception, its message is shown alone. Otherwise
                        // the outer message appears in a warning box.
                        if (exception.InnerException != null)
                            MessageBox.Show(exception.InnerException.Message);
                        else
                            MessageBox.Show(exception.Message, @"Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            finally
            {
                ubtnVistaPrevia.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        /// <summary>
        /// Sends one table, named after the procedure, with a single row holding the company code.
        /// In each returned row, seguri_codigo becomes the item value and seguri_descripcion its
        /// display text.
        /// </summary>
        private void ImpresionPolizas_Shown(object sender, EventArgs e)
        {
            var lDatos = new DataSet();
            var dtEntrada = new DataTable("SEGURI_METODOTRABAJO_C");   // CLASSNAME DEL SP
            dtEntrada.Columns.Add("empresa", typeof(string)); //CAMPO DEL SP 
            lDatos.Tables.Add(dtEntrada);

            DataRow dr = dtEntrada.NewRow();
            dr["empresa"] = _codigoEmpresa;
            dtEntrada.Rows.Add(dr);

            try
            {
                lDatos = Transaction(lDatos);
                // EndUpdate is in finally, so the combo leaves update mode even if reading the
                // rows throws.
                plSucursal.BeginUpdate();
                foreach (DataRow drRow in lDatos.Tables[0].Rows)
                    plSucursal.Items.Add(drRow["seguri_codigo"], Convert.ToString(drRow["seguri_descripcion"]));

            }
            catch (Exception exception)
            {
                // A timeout shows a message and returns, which also skips the branch preselection
                // below. Any other exception is rethrown after EndUpdate.
                if (exception.Message.Contains("Connection Timeout"))
                {
                    MessageBox.Show("Connection Timeout.");
                    return;
                }
                throw;
            }
            finally
            {
                plSucursal.EndUpdate();
            }
            
            // Setting the value raises plSucursal_ValueChanged, so the ramos for this branch load
            // right away.
            plSucursal.Value = _codigoSucursal;
            
        }

        /// <summary>
        /// With no branch chosen, the ramo list is emptied. Otherwise the request sends the company
        /// code and the branch value. The estado column is added, but the row leaves it unset.
        /// </summary>
        private void ListarRamos()
        {
            if (plSucursal.Value == null)
                plRamo.Items.Clear();
            else
            {

                var lDatos = new DataSet();
                var dtEntrada = new DataTable("SOL_SEGURO_RAMOS_DETALLE_C");   // CLASSNAME DEL SP
                dtEntrada.Columns.Add("ciaId", typeof(string)); //CAMPO DEL SP         
                dtEntrada.Columns.Add("sucursal", typeof(int)); //CAMPO DEL SP         
                dtEntrada.Columns.Add("estado", typeof(string)); //CAMPO DEL SP         
                lDatos.Tables.Add(dtEntrada);
                DataRow dr = dtEntrada.NewRow();
                dr["ciaId"] = _codigoEmpresa;
                dr["sucursal"] = plSucursal.Value;
                dtEntrada.Rows.Add(dr);

                // The call sits outside the try, so if it fails the exception leaves the handler
                // before plRamo is touched, and the previous list stays.
                lDatos = Transaction(lDatos);

                try
                {
                    plRamo.BeginUpdate();
                    // Both the editor and its item list are cleared before refilling, so no ramo
                    // from the previous branch stays selected. Items use id as value and titulo as
                    // text.
                    plRamo.Clear();
                    plRamo.Items.Clear();
                    foreach (DataRow drRow in lDatos.Tables[0].Rows)
                        plRamo.Items.Add(drRow["id"], Convert.ToString(drRow["titulo"]));
                }
                finally
                {
                    plRamo.EndUpdate();
                }
            }
        }

        private void plSucursal_ValueChanged(object sender, EventArgs e)
        {
            ListarRamos();
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>
        /// Shared by plPoliza and plAnexo. Selecting all the text means typing replaces the whole
        /// number. The as check ignores any other kind of sender.
        /// </summary>
        private void plPoliza_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            var control = sender as Infragistics.Win.UltraWinEditors.UltraNumericEditor;
            if (control != null)
                control.SelectAll();
        }

        private void plRamo_ValueChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Runs the same validation and setup as the preview handler. It then asks for a printer:
        /// if the dialog is cancelled nothing prints. On OK, the chosen PrinterSettings are passed
        /// on and PuedeImprimir is set before Imprimir is called.
        /// </summary>
        private void ubtnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ubtnImprimir.Enabled = false;

                if (plSucursal.Value == null || plRamo.Value == null || plPoliza.Value == null || plAnexo.Value == null)
                {
                    MessageBox.Show("Debe ingresar el código de la póliza.");
                    return;
                }

                SeccionesDePoliza = Clases.SeccionesDePoliza.Ninguna;
                if (scCaratula.Checked) SeccionesDePoliza |= Clases.SeccionesDePoliza.Carátula;
                if (scCondicionesParticulares.Checked) SeccionesDePoliza |= Clases.SeccionesDePoliza.CondicionesParticulares;
                if (scFacturaNotaCredito.Checked) SeccionesDePoliza |= Clases.SeccionesDePoliza.FacturaONotaDeCrédito;

                if (SeccionesDePoliza == Clases.SeccionesDePoliza.Ninguna)
                {
                    MessageBox.Show("Debe seleccionar almenos una sección de la póliza a imprimir.");
                    return;
                }

                CopiasDePoliza = Clases.CopiasDePoliza.Ninguna;
                if (cpOriginal.Checked) CopiasDePoliza |= Clases.CopiasDePoliza.Original;
                if (cpCopia.Checked) CopiasDePoliza |= Clases.CopiasDePoliza.Copia;
                if (cpDuplicado.Checked) CopiasDePoliza |= Clases.CopiasDePoliza.Duplicado;

                if (CopiasDePoliza == Clases.CopiasDePoliza.Ninguna)
                {
                    MessageBox.Show("Debe seleccionar almenos un formato de copia para la póliza a imprimir.");
                    return;
                }

                if (IsMdiChild)
                {
                    var CodigoPoliza = new CodigoPoliza(_codigoEmpresa, Convert.ToInt64(plSucursal.Value), Convert.ToInt32(plRamo.Value), Convert.ToInt32(plPoliza.Value), plAnexo.Value.ToString(), 0);

                    var imprimir = new Clases.ImpresionPolizas(Traer_Filtrado, Transaction);
                    imprimir.Transaction += Transaction;
                    imprimir.Polizas.Add(CodigoPoliza);
                    imprimir.CopiasDePoliza = CopiasDePoliza;
                    imprimir.Seccion = SeccionesDePoliza;

                    try
                    {
                        if(this.printDialog1.ShowDialog() == DialogResult.OK)
                        {
                            imprimir.PrinterSettings = this.printDialog1.PrinterSettings;
                            imprimir.PuedeImprimir = true;
                            imprimir.Imprimir();
                        }
                    }
                    catch (Exception exception)
                    {
                        // Unlike the preview handler, this shows only the outer exception message.
                        MessageBox.Show(exception.Message, @"Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
            finally
            {
                ubtnImprimir.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }
    }
}
