/*
 * Runs a stored procedure and shows its result as a read-only master-detail grid. The
 * three-argument constructor stores a fetch delegate, an XML filter and the procedure name.
 * Loading the form, or metLimpiarFormaBase, calls CargarData, which copies the result tables,
 * builds relations from the first result table and binds the first copied table to the grid. Key
 * columns are hidden and a leading "tas" is removed from captions, for the main view in CargarData
 * and for detail views in gcDocumentos_ViewRegistered. Numbers and dates are formatted per column
 * type: the main view uses en-US culture, while expanded detail views use the current culture.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Text;
using System.Windows.Forms;
using System.Globalization;
using DevExpress.XtraGrid;
using DevExpress.XtraGrid.Views.Grid;
using Common;


namespace MdlPolizasReportes.Consultas
{
    using System.Linq;

    public class frmPolizasConsultaGeneriaGrid : Utilidad_Base.frm_Base
    {
        /// <summary>
        /// Set only by the three-argument constructor. CargarData calls it with the procedure name
        /// and the XML text as the single argument.
        /// </summary>
        private readonly Traer_FiltradoHandler _traerFiltrado;
        private DataSet _data;
        /// <summary>
        /// Copy of the first result table. Its rows carry tabla1, tabla2, pk and fk; it is read
        /// again to hide key columns in every view.
        /// </summary>
        private DataTable _dtrelacion;
        public string _procedimiento;
        public StringBuilder _xml;
       
        /// <summary>
        /// Fixes the currency and percent formats in the main view to en-US, whatever the machine
        /// culture is.
        /// </summary>
        private readonly CultureInfo ciUSA = new CultureInfo("en-US");
        private DevExpress.XtraGrid.GridControl gcDocumentos;
        private DevExpress.XtraGrid.Views.Grid.GridView gvDocumentos;
        private IContainer components = null;

        /// <summary>
        /// Leaves _traerFiltrado and _xml unset, so CargarData can only run after the
        /// three-argument constructor.
        /// </summary>
        public frmPolizasConsultaGeneriaGrid()
        {
            this.InitializeComponent();
        }

        public frmPolizasConsultaGeneriaGrid(ConnectionInformation coninf, StringBuilder xml, string procedimiento)
        {
            this.InitializeComponent();
            _traerFiltrado = coninf.TraerFiltrado;
            _xml = xml;
            _procedimiento = procedimiento;
        }

        private void frmPolizasConsultaGeneriaGrid_Load(object sender, EventArgs e)
        {
            try
            {
                CargarData();
                this.BloquearBotones(true, true, false, true, true, true, true, true);
                
                // Closes this form when the parent form closes. The handler is unhooked when this
                // form closes, so the parent no longer points at a closed form.
                if (this.ParentForm != null)
                {
                    var padre = this.ParentForm;
                    padre.FormClosed += this._ParentForm_FormClosed;
                    this.FormClosed += (s, a) => padre.FormClosed -= this._ParentForm_FormClosed;
                    // Joins the parent's MDI container, or keeps the current MdiParent when the
                    // parent has none.
                    this.MdiParent = this.ParentForm.MdiParent ?? this.MdiParent;
                }
            }
            catch (Exception ex)
            {
                // Also shows errors that CargarData rethrows.
                MessageBox.Show(ex.Message);
            }
        }

       
        private void _ParentForm_FormClosed(object sender, FormClosedEventArgs e)
        {
            this.Close();
        }
        /// <summary>
        /// Refreshing re-runs the procedure and rebuilds the data set and its relations from
        /// scratch.
        /// </summary>
        public override void metLimpiarFormaBase()
        {
            CargarData();
        }
        private void CargarData()
        {
            try
            {
                var ds = _traerFiltrado(_procedimiento, new object[] { _xml.ToString() });
                _data = new DataSet();
                // Skips tables named "Table", so the indexes in tabla1 and tabla2 count only the
                // copied tables.
                foreach (DataTable dtTable in ds.Tables)
                {
                    if (dtTable.TableName != "Table")
                    {
                        _data.Tables.Add(dtTable.Copy());
                    }
                }
                _dtrelacion = ds.Tables[0].Copy();
                // Gets the distinct table pairs. All rows of a pair form one relation, which may
                // have several columns. For example, rows (0,1,id,idPadre) and (0,1,serie,serie)
                // give one relation of two column pairs.
                DataTable paresDeTablas = _dtrelacion.DefaultView.ToTable(true, new string[] { "tabla1", "tabla2" });
                foreach (DataRow row in paresDeTablas.Rows)
                {
                    int tabla1 = Int32.Parse(row["tabla1"].ToString());
                    int tabla2 = Int32.Parse(row["tabla2"].ToString());
                    var select = _dtrelacion.Select("tabla1 = " + tabla1.ToString() + " and tabla2 = " + tabla2.ToString());
                    var columnasPadre = new DataColumn[select.Length];
                    var columnasHijo = new DataColumn[select.Length];
                    var count = 0;
                    foreach (DataRow dataRow in select)
                    {
                        // Throws if a pk or fk name is not a column of its table; the catch below
                        // rethrows it.
                        columnasPadre[count] = _data.Tables[tabla1].Columns[dataRow["pk"].ToString()];
                        columnasHijo[count] = _data.Tables[tabla2].Columns[dataRow["fk"].ToString()];
                        count++;
                    }
                    // Relation names come from the count before adding, giving "Detalle",
                    // "Detalle1", "Detalle2" and so on.
                    var dataRelation = new DataRelation(
                        _data.Relations.Count == 0 ? "Detalle" : "Detalle" + _data.Relations.Count,
                        columnasPadre,
                        columnasHijo);
                    _data.Relations.Add(dataRelation);
                }
                // Only the first copied table is bound. The other tables are reached as detail
                // levels through the relations.
                gcDocumentos.DataSource = _data.Tables[0];
                gcDocumentos.RefreshDataSource();
                // Forces the grid to create its columns now, so that the loop below finds them.
                gcDocumentos.ForceInitialize();

                gvDocumentos.BestFitColumns();

                ///Quitar llave primarias y foraneas
                if (gvDocumentos.Columns.Count > 0)
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in gvDocumentos.Columns)
                    {
                        // A column is hidden if its name appears as any pk or fk in the relation
                        // table, whichever table that row refers to.
                        var dr = _dtrelacion.Select("pk = '" + col.FieldName + "' or fk='" + col.FieldName + "'");
                        for (int i = 0; i < dr.Length; i++)
                        {
                            col.Visible = false;
                            break;
                        }
                        // PadRight(3) keeps Substring from throwing on names shorter than three
                        // characters. Replace removes every "tas" in the name, so "tasaNeta" gets
                        // the caption "aNeta".
                        switch (col.FieldName.PadRight(3).Substring(0, 3))
                        {
                            case "tas":
                                col.Caption = col.FieldName.Replace(col.FieldName.Substring(0, 3), "");
                                break;
                        }
                        col.OptionsColumn.AllowEdit = false;
                    }
               
                }

            }
            catch (Exception ex)
            {
                // Rethrows with only the message. The Load handler shows it in a message box.
                throw new Exception(ex.Message);     
            }
        }
 
        private void gcDocumentos_ViewRegistered(object sender, ViewOperationEventArgs e)
        {
            try
            {
                // Main-view columns are handled in CargarData. Editing in detail views is turned
                // off later, in gvDocumentos_MasterRowExpanded.
                if (!e.View.IsDetailView) return;
                {
                    foreach (DevExpress.XtraGrid.Columns.GridColumn col in (e.View as GridView).Columns)
                    {
                        var dr = _dtrelacion.Select("pk = '" + col.FieldName + "' or fk='" + col.FieldName + "'");
                        for (int i = 0; i < dr.Length; i++)
                        {
                            col.Visible = false;
                            break;
                        }
                        switch (col.FieldName.PadRight(3).Substring(0, 3))
                        {
                            case "tas":
                                col.Caption = col.FieldName.Replace(col.FieldName.Substring(0, 3), "");
                                break;
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }

        /// <summary>
        /// Hooked only to the main view; detail views use the DisplayFormat set on expansion
        /// instead.
        /// </summary>
        private void gvDocumentos_CustomColumnDisplayText(object sender, DevExpress.XtraGrid.Views.Base.CustomColumnDisplayTextEventArgs e)
        {
            try
            {
                // Null and DBNull cells keep the grid's default text.
                if (e.Value != null && e.Value != DBNull.Value)
                {
                    if (e.Column.FieldName.Contains("tasa"))
                    {
                        e.DisplayText = "";
                    }
                    if (e.Column.ColumnType == typeof(double))
                    {
                        // Doubles are shown as a percent when the name starts with "tas",
                        // otherwise as currency. For example, 0.125 shows as 12.50% and 1500 shows
                        // as $1,500.00.
                        e.DisplayText = string.Format(ciUSA, (e.Column.FieldName.StartsWith("tas") ? "{0:p}" : "{0:c}"), e.Value);
                    }
                    else if (e.Column.ColumnType == typeof(DateTime))
                    {
                        // Short date in the current culture, not in ciUSA.
                        e.DisplayText = ((DateTime)e.Value).ToString("d");
                    }
                    else
                    {
                        e.DisplayText = e.Value.ToString();
                    }
                    
                }
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
          
        }

        private void gvDocumentos_MasterRowExpanded(object sender, DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventArgs e)
        {
            try
            {
                GridView masterView = sender as GridView;
                // Gets the detail view created for this row and relation index. Its formats are
                // set each time a row is expanded.
                GridView detailView = masterView.GetDetailView(e.RowHandle, e.RelationIndex) as GridView;

                foreach (DevExpress.XtraGrid.Columns.GridColumn col in detailView.Columns)
                {
                    if (col.ColumnType == typeof(double))
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.Numeric;
                        // p4 shows 0.125 as 12.5000%; c2 uses the current culture's currency
                        // symbol.
                        col.DisplayFormat.FormatString = (col.FieldName.StartsWith("tas") ? "p4" : "c2");
                    }
                    else if (col.ColumnType == typeof(DateTime))
                    {
                        col.DisplayFormat.FormatType = DevExpress.Utils.FormatType.DateTime;
                        col.DisplayFormat.FormatString = "d";
                    }
                    
                    col.OptionsColumn.AllowEdit = false;
                }
                // Fits column widths after the formats change.
                detailView.BestFitColumns();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
            }
        }


        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            // Releases the components created by the designer before the base form disposes.
            if (disposing && this.components != null)
            {
                this.components.Dispose();
            }

            base.Dispose(disposing);
        }
        

        /// <summary>
        /// Designer setup. It docks the grid into the base fill panel and wires the Load,
        /// ViewRegistered, MasterRowExpanded and CustomColumnDisplayText handlers.
        /// </summary>
        private void InitializeComponent()
        {
            this.gcDocumentos = new DevExpress.XtraGrid.GridControl();
            this.gvDocumentos = new DevExpress.XtraGrid.Views.Grid.GridView();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDocumentos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.MenuAnimationStyle = Infragistics.Win.UltraWinToolbars.MenuAnimationStyle.Slide;
            this.utbm_menu.MenuSettings.ForceSerialization = true;
            this.utbm_menu.Style = Infragistics.Win.UltraWinToolbars.ToolbarStyle.Office2003;
            this.utbm_menu.ToolbarSettings.ForceSerialization = true;
            this._frm_Base_Toolbars_Dock_Area_Left.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 448);
            this._frm_Base_Toolbars_Dock_Area_Right.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 448);
            this._frm_Base_Toolbars_Dock_Area_Top.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frm_Base_Toolbars_Dock_Area_Bottom.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(215)))));
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 448);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(818, 28);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.frm_Base_Fill_Panel.Controls.Add(this.gcDocumentos);
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(818, 448);
            // 
            // progressBar
            // 
            this.progressBar.Properties.LookAndFeel.SkinMaskColor = System.Drawing.Color.RoyalBlue;
            this.progressBar.Properties.LookAndFeel.Style = DevExpress.LookAndFeel.LookAndFeelStyle.Office2003;
            this.progressBar.Properties.LookAndFeel.UseDefaultLookAndFeel = false;
            // 
            // gcDocumentos
            // 
            this.gcDocumentos.Dock = System.Windows.Forms.DockStyle.Fill;
            this.gcDocumentos.Location = new System.Drawing.Point(0, 0);
            this.gcDocumentos.LookAndFeel.UseDefaultLookAndFeel = false;
            this.gcDocumentos.MainView = this.gvDocumentos;
            this.gcDocumentos.Name = "gcDocumentos";
            this.gcDocumentos.Size = new System.Drawing.Size(818, 448);
            this.gcDocumentos.TabIndex = 1;
            this.gcDocumentos.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gvDocumentos});
            this.gcDocumentos.ViewRegistered += new DevExpress.XtraGrid.ViewOperationEventHandler(this.gcDocumentos_ViewRegistered);
            // 
            // gvDocumentos
            // 
            this.gvDocumentos.GridControl = this.gcDocumentos;
            this.gvDocumentos.Name = "gvDocumentos";
            this.gvDocumentos.OptionsDetail.EnableDetailToolTip = true;
            this.gvDocumentos.OptionsView.ShowGroupPanel = false;
            this.gvDocumentos.MasterRowExpanded += new DevExpress.XtraGrid.Views.Grid.CustomMasterRowEventHandler(this.gvDocumentos_MasterRowExpanded);
            this.gvDocumentos.CustomColumnDisplayText += gvDocumentos_CustomColumnDisplayText;
            // 
            // frmPolizasConsultaGeneriaGrid
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(818, 497);
            this.Name = "frmPolizasConsultaGeneriaGrid";
            this.Text = "Reporte de Documentos";
            this.Load += new System.EventHandler(this.frmPolizasConsultaGeneriaGrid_Load);
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gcDocumentos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gvDocumentos)).EndInit();
            this.ResumeLayout(false);

        }

   

  
    }


}
