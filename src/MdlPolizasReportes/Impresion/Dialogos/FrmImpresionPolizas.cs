/*
 * Lets the user pick one policy, choose which of its sections and copy formats to produce, and
 * then preview or print it through ImpresionPolizas. Branch, line and policy data come from the
 * Transaction callback supplied at construction. When the form is shown, the branch list loads and
 * the session branch is selected, which loads the lines of business. Picking a line shows or hides
 * the Duplicado box. The search button opens a non-modal search whose result is pushed back
 * through SetPoliza. Each button click rebuilds the SeccionesDePoliza and CopiasDePoliza flags
 * from the check boxes, validates them and builds a CodigoPoliza, but only does this when the form
 * is hosted as an MDI child.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Common;
using Common_UI.Busqueda;
using Infragistics.Win.UltraWinGrid;
using MdlPolizasReportes.Impresion.Clases;
using Cursor = System.Windows.Forms.Cursor;

namespace MdlPolizasReportes.Impresion.Dialogos
{
    public partial class FrmImpresionPolizas : Form
    {
        /// <summary>
        /// Company code taken from the session at construction; it goes into every request dataset
        /// and into the CodigoPoliza that is printed.
        /// </summary>
        private readonly string _codigoEmpresa;
        /// <summary>
        /// Session branch code, applied to plSucursal only after the branch list has been filled in
        /// the Shown handler.
        /// </summary>
        private readonly long _codigoSucursal;

        /// <summary>
        /// InitializeComponent runs first so that the controls exist before anything else touches
        /// them. The two delegates are copied into this form's events, so later calls reuse the
        /// caller's data access. connectionInformation and its SeguroAcceso must be non-null, or
        /// construction throws.
        /// </summary>
        public FrmImpresionPolizas(ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            TraerFiltrado = connectionInformation.TraerFiltrado;
            Transaction = connectionInformation.Transaction;
            _codigoEmpresa = connectionInformation.SeguroAcceso.CodigoEmpresa;
            _codigoSucursal = connectionInformation.SeguroAcceso.CodigoSucursal;
        }

        /// <summary>
        /// Rebuilt from scratch on every preview or print click, so it always holds the last
        /// validated selection rather than a running total.
        /// </summary>
        public SeccionesDePoliza SeccionesDePoliza { get; set; }
        public CopiasDePoliza CopiasDePoliza { get; set; }

        /// <summary>
        /// Passed on unchanged to ImpresionPolizas; this form never invokes it directly.
        /// </summary>
        public event Traer_FiltradoHandler TraerFiltrado;

        /// <summary>
        /// Invoked directly in ImpresionPolizas_Shown and ListarRamos and handed to the search
        /// form, so it must have a subscriber before the form is shown.
        /// </summary>
        public event TransactionHandler Transaction;

        private void ubtnVistaPrevia_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                // Disabling the button blocks a second click while the report builds; the finally
                // block re-enables it even on the early validation returns.
                ubtnVistaPrevia.Enabled = false;

                if (plPoliza.Value == null)
                {
                    MessageBox.Show("Debe seleccionar una póliza.", "Mensaje del Sistema", MessageBoxButtons.OK,
                                    MessageBoxIcon.Exclamation);
                    return;
                }

                // Starts from Ninguna and ORs in one flag per checked box; for example, Carátula
                // plus Orden de Operación gives Carátula | OrdenOperacion. Only these four boxes
                // feed the section flags.
                SeccionesDePoliza = SeccionesDePoliza.Ninguna;
                if (scCaratula.Checked)
                    SeccionesDePoliza |= SeccionesDePoliza.Carátula;
                if (scCondicionesParticulares.Checked)
                    SeccionesDePoliza |= SeccionesDePoliza.CondicionesParticulares;
                if (scFacturaNotaCredito.Checked)
                    SeccionesDePoliza |= SeccionesDePoliza.FacturaONotaDeCrédito;
                if (scOrdenOperacion.Checked)
                    SeccionesDePoliza |= SeccionesDePoliza.OrdenOperacion;

                if (SeccionesDePoliza == SeccionesDePoliza.Ninguna)
                {
                    MessageBox.Show("Debe seleccionar almenos una sección de la póliza a imprimir.", "Mensaje del Sistema",
                                    MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Copies follow the same pattern as sections, so an empty result is detected by
                // comparing with Ninguna.
                CopiasDePoliza = CopiasDePoliza.Ninguna;

                if (cpCopia.Checked)
                    CopiasDePoliza |= CopiasDePoliza.Copia;
                if (cpOriginal.Checked)
                    CopiasDePoliza |= CopiasDePoliza.Original;
                if (cpDuplicado.Checked)
                    CopiasDePoliza |= CopiasDePoliza.Duplicado;
                // Assigns rather than ORs, so Todas replaces whatever the individual boxes
                // produced.
                if (cpTodos.Checked)
                    CopiasDePoliza = CopiasDePoliza.Todas;

                if (CopiasDePoliza == CopiasDePoliza.Ninguna)
                {
                    MessageBox.Show("Debe seleccionar almenos un formato de copia para la póliza a imprimir.",
                                    "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    return;
                }

                // Outside an MDI parent the validation still runs, but nothing is previewed.
                if (IsMdiChild)
                {
                    // The key is company, branch, line, policy number, annex text and a trailing
                    // 0; each combo value is converted at this point, so the combos must hold
                    // numeric ids.
                    var polizas = new CodigoPoliza(_codigoEmpresa, Convert.ToInt64(plSucursal.Value),Convert.ToInt32(plRamo.Value), Convert.ToInt32(plPoliza.Value), txtAnexo.Text, 0);

                    var impresion = new ImpresionPolizas(TraerFiltrado, Transaction);

                    // Transaction is both passed to the constructor and subscribed to the event,
                    // so ImpresionPolizas can reach it through either path.
                    impresion.Transaction += Transaction;
                    impresion.Polizas.Add(polizas);
                    impresion.CopiasDePoliza = CopiasDePoliza;
                    impresion.Seccion = SeccionesDePoliza;

                    try
                    {
                        impresion.VistaPrevia(false);
                    }
                    catch (Exception ex)
                    {
                        // An inner-exception message that contains the not-found text is reduced
                        // to that short phrase; any other inner message is shown as is. Either
                        // way, the outer message is skipped.
                        if (ex.InnerException != null)
                        {
                            MessageBox.Show((ex.InnerException.Message.Contains("No existe el documento indicado"))
                                          ? "No existe el documento indicado"
                                          : ex.InnerException.Message);
                            return;
                        }
                        MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK,
                                        MessageBoxIcon.Exclamation);
                    }
                }
            }
            finally
            {
                ubtnVistaPrevia.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void ImpresionPolizas_Shown(object sender, EventArgs e)
        {
            // The request is a DataSet whose table name and columns form the call contract; a
            // single row carries the company code.
            var dsSucursales = new DataSet();

            var dt = new DataTable("SEGURI_METODOTRABAJO_C");
            dt.Columns.Add("empresa", typeof(string));
            dsSucursales.Tables.Add(dt);

            var dr = dt.NewRow();
            dr["empresa"] = _codigoEmpresa;

            dt.Rows.Add(dr);

            try
            {
                // The response replaces the request dataset. Its first table must supply
                // seguri_codigo as the item value and seguri_descripcion as the display text.
                dsSucursales = Transaction(dsSucursales);
                plSucursal.BeginUpdate();
                foreach (DataRow sucursal in dsSucursales.Tables[0].Rows)
                    plSucursal.Items.Add(sucursal["seguri_codigo"], Convert.ToString(sucursal["seguri_descripcion"]));
            }
            catch (Exception ex)
            {
                // A connection timeout is reported and the method returns, so plSucursal.Value is
                // never set and no lines load. Any other error is rethrown after finally closes
                // the update.
                if (ex.Message.Contains("Connection Timeout"))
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

            // Setting the value raises plSucursal_ValueChanged, which runs ListarRamos, so the
            // line list fills right after the branches.
            plSucursal.Value = _codigoSucursal;
        }

        /// <summary>
        /// Reloads plRamo for the current branch and keeps the previously chosen line only if the
        /// new list still contains it.
        /// </summary>
        private void ListarRamos()
        {
            // With no branch selected, the list is emptied and no request is sent.
            if (plSucursal.Value == null)
            {
                plRamo.Items.Clear();
                return;
            }

            var ds = new DataSet();

            var dt = new DataTable("SOL_SEGURO_RAMOS_DETALLE_C");
            dt.Columns.Add("ciaId", typeof(string));
            dt.Columns.Add("sucursal", typeof(int));
            dt.Columns.Add("estado", typeof(string));
            ds.Tables.Add(dt);

            var dr = dt.NewRow();
            dr["ciaId"] = _codigoEmpresa;
            dr["sucursal"] = plSucursal.Value;
            dt.Rows.Add(dr);

            // Called outside the try block, so a failure here leaves plRamo untouched and
            // propagates to the caller.
            ds = Transaction(ds);

            try
            {
                // The current id is read before Clear wipes the value; a value that cannot be
                // converted falls back to 0.
                var id = 0;

                try
                {
                    id = Convert.ToInt32(plRamo.Value);
                }
                catch (Exception) { }

                plRamo.BeginUpdate();
                plRamo.Clear();
                plRamo.Items.Clear();

                foreach (DataRow RAMO in ds.Tables[0].Rows)
                    plRamo.Items.Add(RAMO["id"], Convert.ToString(RAMO["titulo"]));

                var result = Convert.ToInt32(ds.Tables[0].Compute("count(id)", "id=" + id.ToString()));
                if (result != 0)
                    plRamo.Value = id;
            }
            finally
            {
                plRamo.EndUpdate();
            }
        }

        private void plSucursal_ValueChanged(object sender, EventArgs e)
        {
            // Every branch change, including the one made from SetPoliza, reloads the line list.
            ListarRamos();
        }

        private void ubtnCancel_Click(object sender, EventArgs e)
        {
            // ubtnCancel also carries DialogResult.Cancel and is the form's CancelButton, so Esc
            // reaches this same Close.
            Close();
        }

        private void plPoliza_BeforeEnterEditMode(object sender, CancelEventArgs e)
        {
            // Selecting all text on entry means typed digits replace the whole number instead of
            // being inserted into it.
            if (sender is Infragistics.Win.UltraWinEditors.UltraNumericEditor)
                (sender as Infragistics.Win.UltraWinEditors.UltraNumericEditor).SelectAll();
        }

        private void plRamo_ValueChanged(object sender, EventArgs e)
        {
            var idRamo = 0;

            try
            {
                idRamo = Convert.ToInt32(plRamo.Value);
            }
            catch
            {            }

            // Only line ids 17 through 22 show the Duplicado box, and they pre-check it. Every
            // other id hides and unchecks it, so a hidden box never adds the Duplicado flag.
            if ((idRamo == 17) || (idRamo == 18) || (idRamo == 19) || (idRamo == 20) || (idRamo == 21) || (idRamo == 22))
            {
                cpDuplicado.Visible = true;
                cpDuplicado.Checked = true;
            }
            else
            {
                cpDuplicado.Visible = false;
                cpDuplicado.Checked = false;
            }
        }

        /// <summary>
        /// Performs the same checks as preview but with shorter messages. It then opens the print
        /// dialog and prints only if the user confirms.
        /// </summary>
        private void ubtnImprimir_Click(object sender, EventArgs e)
        {
            try
            {
                Cursor.Current = Cursors.WaitCursor;
                ubtnImprimir.Enabled = false;

                if (plPoliza.Value == null)
                {
                    MessageBox.Show("Debe ingresar el código de la póliza.");
                    return;
                }

                SeccionesDePoliza = SeccionesDePoliza.Ninguna;
                if (scCaratula.Checked) SeccionesDePoliza |= SeccionesDePoliza.Carátula;
                if (scCondicionesParticulares.Checked) SeccionesDePoliza |= SeccionesDePoliza.CondicionesParticulares;
                if (scFacturaNotaCredito.Checked) SeccionesDePoliza |= SeccionesDePoliza.FacturaONotaDeCrédito;
                if (scOrdenOperacion.Checked) SeccionesDePoliza |= SeccionesDePoliza.OrdenOperacion;
                if (SeccionesDePoliza == MdlPolizasReportes.Impresion.Clases.SeccionesDePoliza.Ninguna)
                {
                    MessageBox.Show("Debe seleccionar almenos una sección de la póliza a imprimir.");
                    return;
                }

                CopiasDePoliza = CopiasDePoliza.Ninguna;
                // There is no cpTodos override here; cpTodos_CheckedChanged already ticks the
                // three boxes, so Todas still yields Copia | Original | Duplicado.
                if (cpCopia.Checked) CopiasDePoliza |= CopiasDePoliza.Copia;
                if (cpOriginal.Checked) CopiasDePoliza |= CopiasDePoliza.Original;
                if (cpDuplicado.Checked) CopiasDePoliza |= CopiasDePoliza.Duplicado;

                if (CopiasDePoliza == CopiasDePoliza.Ninguna)
                {
                    MessageBox.Show("Debe seleccionar almenos un formato de copia para la póliza a imprimir.");
                    return;
                }

                if (IsMdiChild)
                {
                    var polizas = new CodigoPoliza(_codigoEmpresa, Convert.ToInt64(plSucursal.Value),Convert.ToInt32(plRamo.Value), Convert.ToInt32(plPoliza.Value), txtAnexo.Text, 0);

                    var impresion = new ImpresionPolizas(TraerFiltrado, Transaction);
                    impresion.Transaction += Transaction;
                    impresion.Polizas.Add(polizas);
                    impresion.CopiasDePoliza = CopiasDePoliza;
                    impresion.Seccion = SeccionesDePoliza;

                    try
                    {
                        // A4 paper and vertical duplex are set again before each dialog opens. The
                        // user can change them, and they reach ImpresionPolizas only on OK.
                        printDialog1.PrinterSettings.DefaultPageSettings.PaperSize.RawKind = (int)System.Drawing.Printing.PaperKind.A4;
                        printDialog1.PrinterSettings.Duplex = System.Drawing.Printing.Duplex.Vertical;

                        if (printDialog1.ShowDialog() == DialogResult.OK)
                        {
                            impresion.PrinterSettings = printDialog1.PrinterSettings;
                            impresion.Imprimir();
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                    }
                }
            }
            finally
            {
                ubtnImprimir.Enabled = true;
                Cursor.Current = Cursors.Default;
            }
        }

        private void scTodas_CheckedChanged(object sender, EventArgs e)
        {
            // Mirrors the master box into all seven section boxes, including hidden ones;
            // unticking it clears every one of them.
            scCaratula.Checked = scTodas.Checked;
            scCondicionesParticulares.Checked = scTodas.Checked;
            scFacturaNotaCredito.Checked = scTodas.Checked;
            scGuiaDeCobranza.Checked = scTodas.Checked;
            scLetrasCuotas.Checked = scTodas.Checked;
            scCoaseguro.Checked = scTodas.Checked;
            scOrdenOperacion.Checked = scTodas.Checked;
        }

        private void cpTodos_CheckedChanged(object sender, EventArgs e)
        {
            // cpDuplicado is set even while hidden; the next line change in plRamo_ValueChanged
            // overrides it.
            cpDuplicado.Checked = cpTodos.Checked;
            cpOriginal.Checked = cpTodos.Checked;
            cpCopia.Checked = cpTodos.Checked;
        }

        private void btnBuscar_Click(object sender, EventArgs e)
        {
            Cursor.Current=Cursors.WaitCursor;

            // The search opens as a non-modal MDI sibling docked at the bottom, so this method
            // returns at once and the result arrives later through Exportar.
            var buscarpol = new Busqueda_Inteligente
            {
                MdiParent = MdiParent,
                Dock = DockStyle.Bottom
            };

            buscarpol.Buscar += Transaction;
            buscarpol.Exportar += SetPoliza;
            // The procedure name and column indices 0, 1 and 3 tell the search which result
            // columns hold the query field, the query value and the requested row count.
            buscarpol.Procedimiento = "SOL_SEGURO_POLIZAS_CI";
            buscarpol.NumeroColumnaCampoConsulta = 0;
            buscarpol.NumeroColumnaValorConsulta = 1;
            buscarpol.NumeroColumnaRegistrosPedidos = 3;
            buscarpol.sp_bus.InitializeLayout += Buscador_InitializeLayout;

            var datosbusqueda = new object[] { "1", null, 1, 999 };
            buscarpol.DatosBusqueda = datosbusqueda;

            buscarpol.Show();
        }

        /// <summary>
        /// Only the first row is used. The line is set before the branch; the branch change then
        /// runs ListarRamos, which keeps that line id if the new branch offers it and otherwise
        /// leaves the line blank.
        /// </summary>
        private void SetPoliza(DataSet dsPoliza)
        {
            DataTable dt = dsPoliza.Tables[0];
            if (dt.Rows.Count > 0)
            {
                plPoliza.Value = dt.Rows[0]["poliza"];
                txtAnexo.Text = dt.Rows[0]["anexo"].ToString();
                plRamo.Value = dt.Rows[0]["ramoId"];
                plSucursal.Value = dt.Rows[0]["sucursalId"];
                txtCliente.Text = dt.Rows[0]["Solicitante"].ToString();
            }
            else
            {
                // An empty result leaves every field as it was.
                System.Windows.Forms.MessageBox.Show("Seleccione un registro valido", "Advertencia...", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        private static void Buscador_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {
            // Every column is hidden first and then ten are shown by key, so any extra column the
            // procedure returns stays invisible; these exact keys must exist in the result.
            UltraGridBand band = e.Layout.Bands[0];
            foreach (UltraGridColumn item in band.Columns)
                item.Hidden = true;

            band.Columns["Sucursal"].Hidden = false;
            band.Columns["Ramo"].Hidden = false;
            band.Columns["poliza"].Hidden = false;
            band.Columns["anexo"].Hidden = false;
            band.Columns["documento"].Hidden = false;
            band.Columns["Fecha Emision"].Hidden = false;
            band.Columns["Vigencia Desde"].Hidden = false;
            band.Columns["Vigencia Hasta"].Hidden = false;
            band.Columns["Solicitante"].Hidden = false;
            band.Columns["status"].Hidden = false;

            //Força el ancho de las así sea que tenga este seteado en la definición.

            band.Columns["Sucursal"].Width = 60;
            band.Columns["Ramo"].Width = 150;
            band.Columns["poliza"].Width = 60;
            band.Columns["anexo"].Width = 60;
            band.Columns["documento"].Width = 80;
            band.Columns["Fecha Emision"].Width = 60;
            band.Columns["Vigencia Desde"].Width = 60;
            band.Columns["Vigencia Hasta"].Width = 60;
            band.Columns["Solicitante"].Width = 200;
            band.Columns["status"].Width = 60;

            //Headers
            band.Columns["Sucursal"].Header.Caption = "Sucursal";
            band.Columns["Ramo"].Header.Caption = "Ramo";
            band.Columns["poliza"].Header.Caption = "Póliza";
            band.Columns["anexo"].Header.Caption = "Anexo";
            band.Columns["documento"].Header.Caption = "Tipo Doc.";
            band.Columns["Fecha Emision"].Header.Caption = "Fecha Emisión";
            band.Columns["Vigencia Desde"].Header.Caption = "Vig. Desde";
            band.Columns["Vigencia Hasta"].Header.Caption = "Vig. Hasta";
            band.Columns["Solicitante"].Header.Caption = "Afianzado/Asegurado";
            band.Columns["status"].Header.Caption = "Estado";
        }
    }
}
