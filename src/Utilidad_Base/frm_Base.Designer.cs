namespace Utilidad_Base
{
    partial class frm_Base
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

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.UltraWinToolbars.UltraToolbar ultraToolbar1 = new Infragistics.Win.UltraWinToolbars.UltraToolbar("Menu");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool1 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nuevo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool2 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Guardar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool3 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Limpiar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool4 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Modificar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool5 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Eliminar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool6 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Buscar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool7 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Imprimir");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool8 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exportar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool9 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Ayuda");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool10 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Salir");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool11 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Nuevo");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool12 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Guardar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool13 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Limpiar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool14 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Modificar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool15 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Eliminar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool16 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Buscar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool17 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Imprimir");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool18 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Exportar");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool19 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Ayuda");
            Infragistics.Win.UltraWinToolbars.ButtonTool buttonTool20 = new Infragistics.Win.UltraWinToolbars.ButtonTool("Salir");
            this.utbm_menu = new Infragistics.Win.UltraWinToolbars.UltraToolbarsManager(this.components);
            this.frm_Base_Fill_Panel = new System.Windows.Forms.Panel();
            this.progressPanel1 = new DevExpress.XtraWaitForm.ProgressPanel();
            this.progressBar = new DevExpress.XtraEditors.ProgressBarControl();
            this.gridControl1 = new DevExpress.XtraGrid.GridControl();
            this.gridView1 = new DevExpress.XtraGrid.Views.Grid.GridView();
            this._frm_Base_Toolbars_Dock_Area_Left = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frm_Base_Toolbars_Dock_Area_Right = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frm_Base_Toolbars_Dock_Area_Top = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this._frm_Base_Toolbars_Dock_Area_Bottom = new Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea();
            this.stb_mensages = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).BeginInit();
            this.frm_Base_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).BeginInit();
            this.SuspendLayout();
            // 
            // utbm_menu
            // 
            this.utbm_menu.DockWithinContainer = this;
            ultraToolbar1.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            ultraToolbar1.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool1,
            buttonTool2,
            buttonTool3,
            buttonTool4,
            buttonTool5,
            buttonTool6,
            buttonTool7,
            buttonTool8,
            buttonTool9,
            buttonTool10});
            this.utbm_menu.Toolbars.AddRange(new Infragistics.Win.UltraWinToolbars.UltraToolbar[] {
            ultraToolbar1});
            buttonTool11.SharedProps.Caption = "Nuevo";
            buttonTool12.SharedProps.Caption = "Guardar";
            buttonTool13.SharedProps.Caption = "Limpiar";
            buttonTool14.SharedProps.Caption = "Modificar";
            buttonTool15.SharedProps.Caption = "Eliminar";
            buttonTool16.SharedProps.Caption = "Buscar";
            buttonTool17.SharedProps.Caption = "Imprimir";
            buttonTool18.SharedProps.Caption = "Exportar";
            buttonTool19.SharedProps.Caption = "Ayuda";
            buttonTool20.SharedProps.Caption = "Salir";
            this.utbm_menu.Tools.AddRange(new Infragistics.Win.UltraWinToolbars.ToolBase[] {
            buttonTool11,
            buttonTool12,
            buttonTool13,
            buttonTool14,
            buttonTool15,
            buttonTool16,
            buttonTool17,
            buttonTool18,
            buttonTool19,
            buttonTool20});
            this.utbm_menu.ToolClick += new Infragistics.Win.UltraWinToolbars.ToolClickEventHandler(this.utbm_menu_ToolClick);
            // 
            // frm_Base_Fill_Panel
            // 
            this.frm_Base_Fill_Panel.Controls.Add(this.progressPanel1);
            this.frm_Base_Fill_Panel.Controls.Add(this.gridControl1);
            this.frm_Base_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frm_Base_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frm_Base_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.frm_Base_Fill_Panel.Name = "frm_Base_Fill_Panel";
            this.frm_Base_Fill_Panel.Size = new System.Drawing.Size(600, 352);
            this.frm_Base_Fill_Panel.TabIndex = 0;
            // 
            // progressPanel1
            // 
            this.progressPanel1.Location = new System.Drawing.Point(200, 140);
            this.progressPanel1.Name = "progressPanel1";
            this.progressPanel1.Size = new System.Drawing.Size(200, 66);
            this.progressPanel1.TabIndex = 0;
            this.progressPanel1.Visible = false;
            // 
            // progressBar
            // 
            this.progressBar.Location = new System.Drawing.Point(0, 0);
            this.progressBar.Name = "progressBar";
            this.progressBar.Size = new System.Drawing.Size(150, 18);
            this.progressBar.TabIndex = 1;
            this.progressBar.Visible = false;
            // 
            // gridControl1
            // 
            this.gridControl1.Location = new System.Drawing.Point(0, 0);
            this.gridControl1.MainView = this.gridView1;
            this.gridControl1.Name = "gridControl1";
            this.gridControl1.Size = new System.Drawing.Size(400, 200);
            this.gridControl1.TabIndex = 2;
            this.gridControl1.ViewCollection.AddRange(new DevExpress.XtraGrid.Views.Base.BaseView[] {
            this.gridView1});
            this.gridControl1.Visible = false;
            // 
            // gridView1
            // 
            this.gridView1.GridControl = this.gridControl1;
            this.gridView1.Name = "gridView1";
            // 
            // _frm_Base_Toolbars_Dock_Area_Left
            // 
            this._frm_Base_Toolbars_Dock_Area_Left.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Left;
            this._frm_Base_Toolbars_Dock_Area_Left.Location = new System.Drawing.Point(0, 0);
            this._frm_Base_Toolbars_Dock_Area_Left.Name = "_frm_Base_Toolbars_Dock_Area_Left";
            this._frm_Base_Toolbars_Dock_Area_Left.Size = new System.Drawing.Size(0, 352);
            this._frm_Base_Toolbars_Dock_Area_Left.ToolbarsManager = this.utbm_menu;
            // 
            // _frm_Base_Toolbars_Dock_Area_Right
            // 
            this._frm_Base_Toolbars_Dock_Area_Right.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Right;
            this._frm_Base_Toolbars_Dock_Area_Right.Location = new System.Drawing.Point(600, 0);
            this._frm_Base_Toolbars_Dock_Area_Right.Name = "_frm_Base_Toolbars_Dock_Area_Right";
            this._frm_Base_Toolbars_Dock_Area_Right.Size = new System.Drawing.Size(0, 352);
            this._frm_Base_Toolbars_Dock_Area_Right.ToolbarsManager = this.utbm_menu;
            // 
            // _frm_Base_Toolbars_Dock_Area_Top
            // 
            this._frm_Base_Toolbars_Dock_Area_Top.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Top;
            this._frm_Base_Toolbars_Dock_Area_Top.Location = new System.Drawing.Point(0, 0);
            this._frm_Base_Toolbars_Dock_Area_Top.Name = "_frm_Base_Toolbars_Dock_Area_Top";
            this._frm_Base_Toolbars_Dock_Area_Top.Size = new System.Drawing.Size(600, 0);
            this._frm_Base_Toolbars_Dock_Area_Top.ToolbarsManager = this.utbm_menu;
            // 
            // _frm_Base_Toolbars_Dock_Area_Bottom
            // 
            this._frm_Base_Toolbars_Dock_Area_Bottom.DockedPosition = Infragistics.Win.UltraWinToolbars.DockedPosition.Bottom;
            this._frm_Base_Toolbars_Dock_Area_Bottom.Location = new System.Drawing.Point(0, 352);
            this._frm_Base_Toolbars_Dock_Area_Bottom.Name = "_frm_Base_Toolbars_Dock_Area_Bottom";
            this._frm_Base_Toolbars_Dock_Area_Bottom.Size = new System.Drawing.Size(600, 27);
            this._frm_Base_Toolbars_Dock_Area_Bottom.ToolbarsManager = this.utbm_menu;
            // 
            // stb_mensages
            // 
            this.stb_mensages.Location = new System.Drawing.Point(0, 379);
            this.stb_mensages.Name = "stb_mensages";
            this.stb_mensages.Size = new System.Drawing.Size(600, 21);
            this.stb_mensages.TabIndex = 5;
            // 
            // frm_Base
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(600, 400);
            this.Controls.Add(this.frm_Base_Fill_Panel);
            this.Controls.Add(this._frm_Base_Toolbars_Dock_Area_Left);
            this.Controls.Add(this._frm_Base_Toolbars_Dock_Area_Right);
            this.Controls.Add(this._frm_Base_Toolbars_Dock_Area_Top);
            this.Controls.Add(this._frm_Base_Toolbars_Dock_Area_Bottom);
            this.Controls.Add(this.stb_mensages);
            this.Controls.Add(this.progressBar);
            this.Name = "frm_Base";
            this.Text = "frm_Base";
            ((System.ComponentModel.ISupportInitialize)(this.utbm_menu)).EndInit();
            this.frm_Base_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.progressBar.Properties)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridControl1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.gridView1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.stb_mensages)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsManager utbm_menu;
        protected System.Windows.Forms.Panel frm_Base_Fill_Panel;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Left;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Right;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Top;
        protected Infragistics.Win.UltraWinToolbars.UltraToolbarsDockArea _frm_Base_Toolbars_Dock_Area_Bottom;
        protected Infragistics.Win.UltraWinStatusBar.UltraStatusBar stb_mensages;
        protected DevExpress.XtraWaitForm.ProgressPanel progressPanel1;
        protected DevExpress.XtraEditors.ProgressBarControl progressBar;
        protected DevExpress.XtraGrid.GridControl gridControl1;
        private DevExpress.XtraGrid.Views.Grid.GridView gridView1;
    }
}
