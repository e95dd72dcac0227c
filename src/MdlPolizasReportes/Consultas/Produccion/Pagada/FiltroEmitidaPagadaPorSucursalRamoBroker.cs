using Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Windows.Forms;

namespace MdlPolizasReportes.Consultas.Produccion.Pagada
{
    public partial class FiltroEmitidaPagadaPorSucursalRamoBroker : Form
    {
        private readonly ConnectionInformation connectionInformation;
        private DataTable Sucursales;

        public FiltroEmitidaPagadaPorSucursalRamoBroker(ConnectionInformation connectionInformation)
        {
            InitializeComponent();
            // This subscription is what Load and the report depend on; without it, invoking
            // Traer_Filtrado throws a NullReferenceException.
            this.connectionInformation = connectionInformation;
            //Procedimiento
            Traer_Filtrado += this.connectionInformation.TraerFiltrado;
        }
        public event Traer_FiltradoHandler Traer_Filtrado;

        private void FiltroEmitidaPagadaPorSucursalRamoBroker_Load(object sender, EventArgs e)
        {
            DataTable Sucursal = SucursalDataTable();
            // Passing distinct=true keeps one row per code/description pair and drops every other
            // column.
            Sucursales = Sucursal.DefaultView.ToTable("Sucursal", true, new string[] { "seguri_codigo", "seguri_descripcion" });

            DataColumn dcIsChecked = new DataColumn("checked", typeof(bool));
            // Existing rows take this default when the column is added, so all branches start
            // ticked, matching ckb_stodo's initial Checked state.
            dcIsChecked.DefaultValue = true;
            Sucursales.Columns.Add(dcIsChecked);

            ugSucursal.DataSource = Sucursales;
        }

        private DataTable SucursalDataTable()
        {
            DataSet ds = Traer_Filtrado("SEGURI_METODOTRABAJO_C", connectionInformation.SeguroAcceso.CodigoEmpresa);
            DataTable Sucursal = ds.Tables[0];
            // Detaching the first table lets it be renamed and kept after the DataSet is gone.
            ds.Tables.Remove(Sucursal);
            Sucursal.TableName = "Sucursal";
            return Sucursal;
        }

        private void ugSucursal_InitializeLayout(object sender, Infragistics.Win.UltraWinGrid.InitializeLayoutEventArgs e)
        {
            Infragistics.Win.UltraWinGrid.UltraGridBand BandSucursal = e.Layout.Bands[0];
            Infragistics.Win.UltraWinGrid.ColumnsCollection SucursalCol = BandSucursal.Columns;

            SucursalCol["seguri_codigo"].Hidden = true;

            SucursalCol["seguri_descripcion"].Header.Caption = "Descripción";

            SucursalCol["checked"].Width = 20;

            // The description cannot be edited and clicking it only selects, so the checked column
            // is the only one that toggles.
            SucursalCol["seguri_descripcion"].CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.CellSelect;
            SucursalCol["seguri_descripcion"].CellActivation = Infragistics.Win.UltraWinGrid.Activation.NoEdit;

            e.Layout.AutoFitStyle = Infragistics.Win.UltraWinGrid.AutoFitStyle.ResizeAllColumns;
        }

        private void ckb_stodo_CheckStateChanged(object sender, EventArgs e)
        {
            // The user can cycle the box into Indeterminate but is not allowed to pick it; the
            // change to Unchecked fires this handler again and clears every row.
            if (ckb_stodo.CheckState == CheckState.Indeterminate)
                ckb_stodo.CheckState = CheckState.Unchecked;
            else
            {
                if (ckb_stodo.CheckState == CheckState.Checked)
                {
                    // Only rows that need changing are selected, so rows already ticked are not
                    // rewritten.
                    DataRow[] rows = Sucursales.Select("checked=false");
                    foreach (DataRow row in rows)
                        row["checked"] = true;
                }
                else
                {
                    DataRow[] rows = Sucursales.Select("checked=true");
                    foreach (DataRow row in rows)
                        row["checked"] = false;
                }
            }
        }

        private void btn_salir_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        private void btn_procesar_Click(object sender, EventArgs e)
        {
            // Unchecked is only reached when no row is ticked.
            if (ckb_stodo.CheckState == CheckState.Unchecked)
                MessageBox.Show("Al menos una Localidad debe estar seleccionada.");
            else if (!udteDesde.IsDateValid) //Si la fecha NO es valida!!!
                MessageBox.Show("La fecha de corte DESDE es inválida");
            else if (!udteHasta.IsDateValid) //Si la fecha NO es valida!!!
                MessageBox.Show("La fecha de corte HASTA es inválida");
            else
            {
                DateTime desde = udteDesde.DateTime;
                DateTime hasta = udteHasta.DateTime;
                // Days truncates toward zero: from 10:00 to 08:00 on the same day is minus two
                // hours, which gives 0, so that range is accepted.
                int pDIAS = (hasta - desde).Days;

                if (pDIAS < 0)
                {
                    MessageBox.Show("La fecha de corte DESDE no debe ser mayor a la fecha de corte HASTA");
                }
                else
                {
                    try
                    {
                        List<string> SucursalCodigo = null;

                        if (ckb_stodo.CheckState != CheckState.Unchecked)
                            SucursalCodigo = new List<string>();

                        if (ckb_stodo.CheckState == CheckState.Indeterminate)
                        {
                            DataRow[] rows = Sucursales.Select("checked=true");
                            foreach (DataRow row in rows)
                                SucursalCodigo.Add(row["seguri_codigo"].ToString());
                        }

                        // The report receives the same delegate, so it queries through the same
                        // connection.
                        EmitidaPagadaPorSucursalRamoBroker Reporte = new EmitidaPagadaPorSucursalRamoBroker(Traer_Filtrado);

                        try
                        {
                            Cursor.Current = Cursors.WaitCursor;
                            Reporte.Generar(desde, hasta, SucursalCodigo);
                        }
                        finally
                        {
                            // The cursor is restored even when Generar throws; the exception is
                            // then shown by the outer catch.
                            Cursor.Current = Cursors.Default;
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                    }
                }
            }
        }

        private void ugSucursal_AfterEnterEditMode(object sender, EventArgs e)
        {
            // Entering edit mode on a check cell becomes an immediate toggle: the value is
            // inverted, edit mode is left, and the change is committed.
            if (ugSucursal.ActiveCell != null && ugSucursal.ActiveCell.Column.Key == "checked")
            {
                //Cambiando estado del check
                bool checkState = !Convert.ToBoolean(ugSucursal.ActiveCell.Value);
                ugSucursal.ActiveCell.Value = checkState;
                ugSucursal.PerformAction(Infragistics.Win.UltraWinGrid.UltraGridAction.ExitEditMode, false, false);
                // This commits the cell to the DataTable; without it, the Select calls below would
                // still see the old value.
                ugSucursal.UpdateData();

                try
                {
                    // The handler is detached so that setting Indeterminate does not run
                    // ckb_stodo_CheckStateChanged, which would turn it into Unchecked and clear
                    // every row; finally reattaches it.
                    ckb_stodo.CheckStateChanged -= ckb_stodo_CheckStateChanged;

                    // For example, with three branches all ticked, unticking one leaves two rows
                    // true, so the box becomes Indeterminate.
                    if (checkState)
                    {
                        DataRow[] rows = Sucursales.Select("checked=false");
                        if (rows.Length != 0) //Si aun quedan checks en FALSE entonces el CheckBox debe ser en Indeterminado
                            ckb_stodo.CheckState = CheckState.Indeterminate;
                        else   //Si no quedan checks en FALSE entonces el CheckBox se queda en checked
                            ckb_stodo.CheckState = CheckState.Checked;
                    }
                    else
                    {
                        DataRow[] rows = Sucursales.Select("checked=true");
                        if (rows.Length != 0) //Si aun quedan checks en TRUE entonces el CheckBox debe estar en Indeterminado
                            ckb_stodo.CheckState = CheckState.Indeterminate;
                        else  //Si no quedan checks en TRUE entonces el CheckBox se queda en Unchecked
                            ckb_stodo.CheckState = CheckState.Unchecked;
                    }
                }
                finally
                {
                    ckb_stodo.CheckStateChanged += ckb_stodo_CheckStateChanged;
                }
            }
        }
    }
}
