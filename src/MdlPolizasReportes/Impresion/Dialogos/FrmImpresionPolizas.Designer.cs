using DevExpress.Utils;
using Infragistics.Win;
namespace MdlPolizasReportes.Impresion.Dialogos
{
    partial class FrmImpresionPolizas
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
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance20 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance21 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance22 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance23 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance24 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance25 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance26 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance27 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance28 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance29 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance30 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance31 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FrmImpresionPolizas));
            Infragistics.Win.Appearance appearance38 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance32 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance33 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance34 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance35 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance36 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance37 = new Infragistics.Win.Appearance();
            this.plRamo = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel30 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.plPoliza = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.plSucursal = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.scCaratula = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.scCoaseguro = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.scTodas = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.scCondicionesParticulares = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ultraGroupBox2 = new Infragistics.Win.Misc.UltraGroupBox();
            this.btnBuscar = new DevExpress.XtraEditors.SimpleButton();
            this.ultraLabel4 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCliente = new System.Windows.Forms.TextBox();
            this.txtAnexo = new System.Windows.Forms.TextBox();
            this.ultraGroupBox3 = new Infragistics.Win.Misc.UltraGroupBox();
            this.cpTodos = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.printDialog1 = new System.Windows.Forms.PrintDialog();
            this.ubtnImprimir = new Infragistics.Win.Misc.UltraButton();
            this.panel1 = new System.Windows.Forms.Panel();
            this.ubtnVistaPrevia = new Infragistics.Win.Misc.UltraButton();
            this.cpCopia = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cpOriginal = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.cpDuplicado = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.ubtnCancel = new Infragistics.Win.Misc.UltraButton();
            this.scResumen = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.scLetrasCuotas = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.scGuiaDeCobranza = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.scFacturaNotaCredito = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            this.scOrdenOperacion = new Infragistics.Win.UltraWinEditors.UltraCheckEditor();
            ((System.ComponentModel.ISupportInitialize)(this.plRamo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plPoliza)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.plSucursal)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).BeginInit();
            this.ultraGroupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).BeginInit();
            this.ultraGroupBox3.SuspendLayout();
            this.panel1.SuspendLayout();
            this.SuspendLayout();
            // 
            // plRamo
            // 
            this.plRamo.AutoCompleteMode = Infragistics.Win.AutoCompleteMode.SuggestAppend;
            this.plRamo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
            this.plRamo.Location = new System.Drawing.Point(65, 72);
            this.plRamo.Name = "plRamo";
            this.plRamo.ReadOnly = true;
            this.plRamo.Size = new System.Drawing.Size(348, 21);
            this.plRamo.TabIndex = 2;
            this.plRamo.ValueChanged += new System.EventHandler(this.plRamo_ValueChanged);
            // 
            // ultraLabel30
            // 
            appearance1.BackColor = System.Drawing.Color.Transparent;
            appearance1.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel30.Appearance = appearance1;
            this.ultraLabel30.Location = new System.Drawing.Point(12, 72);
            this.ultraLabel30.Name = "ultraLabel30";
            this.ultraLabel30.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel30.TabIndex = 7;
            this.ultraLabel30.Text = "Ramo";
            // 
            // ultraLabel1
            // 
            appearance2.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance2.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance2;
            this.ultraLabel1.Location = new System.Drawing.Point(13, 19);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel1.TabIndex = 7;
            this.ultraLabel1.Text = "Póliza";
            // 
            // ultraLabel2
            // 
            appearance3.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance3.TextVAlignAsString = "Middle";
            this.ultraLabel2.Appearance = appearance3;
            this.ultraLabel2.Location = new System.Drawing.Point(258, 21);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(48, 23);
            this.ultraLabel2.TabIndex = 7;
            this.ultraLabel2.Text = "Anexo";
            // 
            // plPoliza
            // 
            this.plPoliza.Location = new System.Drawing.Point(65, 21);
            this.plPoliza.MaskInput = "-nnnnnnn";
            this.plPoliza.Name = "plPoliza";
            this.plPoliza.ReadOnly = true;
            this.plPoliza.Size = new System.Drawing.Size(100, 21);
            this.plPoliza.TabIndex = 3;
            this.plPoliza.BeforeEnterEditMode += new System.ComponentModel.CancelEventHandler(this.plPoliza_BeforeEnterEditMode);
            // 
            // plSucursal
            // 
            this.plSucursal.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            this.plSucursal.Location = new System.Drawing.Point(65, 47);
            this.plSucursal.Name = "plSucursal";
            this.plSucursal.ReadOnly = true;
            this.plSucursal.Size = new System.Drawing.Size(348, 21);
            this.plSucursal.TabIndex = 1;
            this.plSucursal.ValueChanged += new System.EventHandler(this.plSucursal_ValueChanged);
            // 
            // ultraLabel3
            // 
            appearance4.BackColor = System.Drawing.Color.Transparent;
            appearance4.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance4.TextHAlignAsString = "Right";
            appearance4.TextVAlignAsString = "Middle";
            this.ultraLabel3.Appearance = appearance4;
            this.ultraLabel3.Location = new System.Drawing.Point(13, 48);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(48, 20);
            this.ultraLabel3.TabIndex = 7;
            this.ultraLabel3.Text = "Sucursal";
            // 
            // scCaratula
            // 
            appearance20.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scCaratula.Appearance = appearance20;
            this.scCaratula.BackColor = System.Drawing.Color.Transparent;
            this.scCaratula.BackColorInternal = System.Drawing.Color.Transparent;
            this.scCaratula.Location = new System.Drawing.Point(11, 19);
            this.scCaratula.Name = "scCaratula";
            this.scCaratula.Size = new System.Drawing.Size(76, 20);
            this.scCaratula.TabIndex = 3;
            this.scCaratula.Text = "Carátula";
            // 
            // ultraGroupBox1
            // 
            appearance21.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox1.ContentAreaAppearance = appearance21;
            this.ultraGroupBox1.Controls.Add(this.scCoaseguro);
            this.ultraGroupBox1.Controls.Add(this.scTodas);
            this.ultraGroupBox1.Controls.Add(this.scOrdenOperacion);
            this.ultraGroupBox1.Controls.Add(this.scFacturaNotaCredito);
            this.ultraGroupBox1.Controls.Add(this.scCondicionesParticulares);
            this.ultraGroupBox1.Controls.Add(this.scCaratula);
            this.ultraGroupBox1.Dock = System.Windows.Forms.DockStyle.Top;
            appearance22.FontData.BoldAsString = "True";
            this.ultraGroupBox1.HeaderAppearance = appearance22;
            this.ultraGroupBox1.Location = new System.Drawing.Point(0, 153);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(423, 73);
            this.ultraGroupBox1.TabIndex = 2;
            this.ultraGroupBox1.Text = "Secciones";
            // 
            // scCoaseguro
            // 
            appearance23.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scCoaseguro.Appearance = appearance23;
            this.scCoaseguro.BackColor = System.Drawing.Color.Transparent;
            this.scCoaseguro.BackColorInternal = System.Drawing.Color.Transparent;
            this.scCoaseguro.Location = new System.Drawing.Point(145, 45);
            this.scCoaseguro.Name = "scCoaseguro";
            this.scCoaseguro.Size = new System.Drawing.Size(133, 20);
            this.scCoaseguro.TabIndex = 9;
            this.scCoaseguro.Text = "Cont. Coaseguro";
            // 
            // scTodas
            // 
            appearance24.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scTodas.Appearance = appearance24;
            this.scTodas.BackColor = System.Drawing.Color.Transparent;
            this.scTodas.BackColorInternal = System.Drawing.Color.Transparent;
            this.scTodas.Location = new System.Drawing.Point(280, 47);
            this.scTodas.Name = "scTodas";
            this.scTodas.Size = new System.Drawing.Size(133, 20);
            this.scTodas.TabIndex = 8;
            this.scTodas.Text = "Todas las Secciones";
            this.scTodas.CheckedChanged += new System.EventHandler(this.scTodas_CheckedChanged);
            // 
            // scCondicionesParticulares
            // 
            appearance25.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scCondicionesParticulares.Appearance = appearance25;
            this.scCondicionesParticulares.BackColor = System.Drawing.Color.Transparent;
            this.scCondicionesParticulares.BackColorInternal = System.Drawing.Color.Transparent;
            this.scCondicionesParticulares.Location = new System.Drawing.Point(145, 21);
            this.scCondicionesParticulares.Name = "scCondicionesParticulares";
            this.scCondicionesParticulares.Size = new System.Drawing.Size(129, 20);
            this.scCondicionesParticulares.TabIndex = 4;
            this.scCondicionesParticulares.Text = "Cond. Particulares";
            // 
            // ultraGroupBox2
            // 
            appearance26.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox2.ContentAreaAppearance = appearance26;
            this.ultraGroupBox2.Controls.Add(this.btnBuscar);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel4);
            this.ultraGroupBox2.Controls.Add(this.txtCliente);
            this.ultraGroupBox2.Controls.Add(this.txtAnexo);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel3);
            this.ultraGroupBox2.Controls.Add(this.scLetrasCuotas);
            this.ultraGroupBox2.Controls.Add(this.scResumen);
            this.ultraGroupBox2.Controls.Add(this.scGuiaDeCobranza);
            this.ultraGroupBox2.Controls.Add(this.plRamo);
            this.ultraGroupBox2.Controls.Add(this.plSucursal);
            this.ultraGroupBox2.Controls.Add(this.plPoliza);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel30);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel2);
            this.ultraGroupBox2.Controls.Add(this.ultraLabel1);
            this.ultraGroupBox2.Dock = System.Windows.Forms.DockStyle.Top;
            appearance27.FontData.BoldAsString = "True";
            this.ultraGroupBox2.HeaderAppearance = appearance27;
            this.ultraGroupBox2.Location = new System.Drawing.Point(0, 0);
            this.ultraGroupBox2.Name = "ultraGroupBox2";
            this.ultraGroupBox2.Size = new System.Drawing.Size(423, 153);
            this.ultraGroupBox2.TabIndex = 1;
            this.ultraGroupBox2.Text = "Póliza";
            // 
            // btnBuscar
            // 
            this.btnBuscar.ImageOptions.Image = ((System.Drawing.Image)(resources.GetObject("btnBuscar.ImageOptions.Image")));
            this.btnBuscar.ImageOptions.Location = DevExpress.XtraEditors.ImageLocation.MiddleRight;
            this.btnBuscar.Location = new System.Drawing.Point(169, 20);
            this.btnBuscar.Name = "btnBuscar";
            this.btnBuscar.Size = new System.Drawing.Size(40, 23);
            this.btnBuscar.TabIndex = 11;
            this.btnBuscar.Click += new System.EventHandler(this.btnBuscar_Click);
            // 
            // ultraLabel4
            // 
            appearance28.BackColor = System.Drawing.Color.Transparent;
            appearance28.ForeColor = System.Drawing.SystemColors.ControlText;
            appearance28.TextVAlignAsString = "Middle";
            this.ultraLabel4.Appearance = appearance28;
            this.ultraLabel4.Location = new System.Drawing.Point(12, 101);
            this.ultraLabel4.Name = "ultraLabel4";
            this.ultraLabel4.Size = new System.Drawing.Size(119, 16);
            this.ultraLabel4.TabIndex = 10;
            this.ultraLabel4.Text = "Afianzado/Asegurado";
            // 
            // txtCliente
            // 
            this.txtCliente.Location = new System.Drawing.Point(11, 123);
            this.txtCliente.Name = "txtCliente";
            this.txtCliente.ReadOnly = true;
            this.txtCliente.Size = new System.Drawing.Size(399, 20);
            this.txtCliente.TabIndex = 9;
            // 
            // txtAnexo
            // 
            this.txtAnexo.Location = new System.Drawing.Point(312, 22);
            this.txtAnexo.Name = "txtAnexo";
            this.txtAnexo.ReadOnly = true;
            this.txtAnexo.Size = new System.Drawing.Size(100, 20);
            this.txtAnexo.TabIndex = 8;
            // 
            // ultraGroupBox3
            // 
            appearance29.BorderColor = System.Drawing.Color.Black;
            this.ultraGroupBox3.ContentAreaAppearance = appearance29;
            this.ultraGroupBox3.Controls.Add(this.cpTodos);
            this.ultraGroupBox3.Controls.Add(this.cpCopia);
            this.ultraGroupBox3.Controls.Add(this.cpOriginal);
            this.ultraGroupBox3.Controls.Add(this.cpDuplicado);
            this.ultraGroupBox3.Dock = System.Windows.Forms.DockStyle.Fill;
            appearance30.FontData.BoldAsString = "True";
            this.ultraGroupBox3.HeaderAppearance = appearance30;
            this.ultraGroupBox3.Location = new System.Drawing.Point(0, 226);
            this.ultraGroupBox3.Name = "ultraGroupBox3";
            this.ultraGroupBox3.Size = new System.Drawing.Size(423, 76);
            this.ultraGroupBox3.TabIndex = 3;
            this.ultraGroupBox3.Text = "Copias";
            // 
            // cpTodos
            // 
            appearance38.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cpTodos.Appearance = appearance38;
            this.cpTodos.BackColor = System.Drawing.Color.Transparent;
            this.cpTodos.BackColorInternal = System.Drawing.Color.Transparent;
            this.cpTodos.Location = new System.Drawing.Point(10, 45);
            this.cpTodos.Name = "cpTodos";
            this.cpTodos.Size = new System.Drawing.Size(121, 20);
            this.cpTodos.TabIndex = 6;
            this.cpTodos.Text = "Todas las Copias";
            this.cpTodos.CheckedChanged += new System.EventHandler(this.cpTodos_CheckedChanged);
            // 
            // printDialog1
            // 
            this.printDialog1.UseEXDialog = true;
            // 
            // ubtnImprimir
            // 
            appearance31.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnImprimir.Appearance = appearance31;
            this.ubtnImprimir.Location = new System.Drawing.Point(149, 5);
            this.ubtnImprimir.Name = "ubtnImprimir";
            this.ubtnImprimir.Size = new System.Drawing.Size(75, 23);
            this.ubtnImprimir.TabIndex = 6;
            this.ubtnImprimir.Text = "Imprimir";
            this.ubtnImprimir.Visible = false;
            this.ubtnImprimir.Click += new System.EventHandler(this.ubtnImprimir_Click);
            // 
            // panel1
            // 
            this.panel1.Controls.Add(this.ubtnImprimir);
            this.panel1.Controls.Add(this.ubtnVistaPrevia);
            this.panel1.Controls.Add(this.ubtnCancel);
            this.panel1.Dock = System.Windows.Forms.DockStyle.Bottom;
            this.panel1.Location = new System.Drawing.Point(0, 302);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(423, 33);
            this.panel1.TabIndex = 8;
            // 
            // ubtnVistaPrevia
            // 
            appearance8.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnVistaPrevia.Appearance = appearance8;
            this.ubtnVistaPrevia.Location = new System.Drawing.Point(9, 5);
            this.ubtnVistaPrevia.Name = "ubtnVistaPrevia";
            this.ubtnVistaPrevia.Size = new System.Drawing.Size(75, 23);
            this.ubtnVistaPrevia.TabIndex = 4;
            this.ubtnVistaPrevia.Text = "Vista Previa";
            this.ubtnVistaPrevia.Click += new System.EventHandler(this.ubtnVistaPrevia_Click);
            // 
            // cpCopia
            // 
            appearance32.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cpCopia.Appearance = appearance32;
            this.cpCopia.BackColor = System.Drawing.Color.Transparent;
            this.cpCopia.BackColorInternal = System.Drawing.Color.Transparent;
            this.cpCopia.Location = new System.Drawing.Point(145, 19);
            this.cpCopia.Name = "cpCopia";
            this.cpCopia.Size = new System.Drawing.Size(127, 20);
            this.cpCopia.TabIndex = 1;
            this.cpCopia.Text = "Copia";
            // 
            // cpOriginal
            // 
            appearance33.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cpOriginal.Appearance = appearance33;
            this.cpOriginal.BackColor = System.Drawing.Color.Transparent;
            this.cpOriginal.BackColorInternal = System.Drawing.Color.Transparent;
            this.cpOriginal.Location = new System.Drawing.Point(10, 19);
            this.cpOriginal.Name = "cpOriginal";
            this.cpOriginal.Size = new System.Drawing.Size(133, 20);
            this.cpOriginal.TabIndex = 3;
            this.cpOriginal.Text = "Original";
            // 
            // cpDuplicado
            // 
            appearance34.ForeColor = System.Drawing.SystemColors.ControlText;
            this.cpDuplicado.Appearance = appearance34;
            this.cpDuplicado.BackColor = System.Drawing.Color.Transparent;
            this.cpDuplicado.BackColorInternal = System.Drawing.Color.Transparent;
            this.cpDuplicado.Location = new System.Drawing.Point(269, 19);
            this.cpDuplicado.Name = "cpDuplicado";
            this.cpDuplicado.Size = new System.Drawing.Size(135, 20);
            this.cpDuplicado.TabIndex = 4;
            this.cpDuplicado.Text = "Duplicado";
            this.cpDuplicado.Visible = false;
            // 
            // ubtnCancel
            // 
            appearance36.ForeColor = System.Drawing.SystemColors.ControlText;
            this.ubtnCancel.Appearance = appearance36;
            this.ubtnCancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.ubtnCancel.Location = new System.Drawing.Point(312, 5);
            this.ubtnCancel.Name = "ubtnCancel";
            this.ubtnCancel.Size = new System.Drawing.Size(75, 23);
            this.ubtnCancel.TabIndex = 7;
            this.ubtnCancel.Text = "Salir";
            this.ubtnCancel.Click += new System.EventHandler(this.ubtnCancel_Click);
            // 
            // scResumen
            // 
            appearance5.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scResumen.Appearance = appearance5;
            this.scResumen.BackColor = System.Drawing.Color.Transparent;
            this.scResumen.BackColorInternal = System.Drawing.Color.Transparent;
            this.scResumen.Location = new System.Drawing.Point(145, 217);
            this.scResumen.Name = "scResumen";
            this.scResumen.Size = new System.Drawing.Size(152, 20);
            this.scResumen.TabIndex = 6;
            this.scResumen.Text = "Resumen para el Agente";
            this.scResumen.Visible = false;
            // 
            // scLetrasCuotas
            // 
            appearance35.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scLetrasCuotas.Appearance = appearance35;
            this.scLetrasCuotas.BackColor = System.Drawing.Color.Transparent;
            this.scLetrasCuotas.BackColorInternal = System.Drawing.Color.Transparent;
            this.scLetrasCuotas.Location = new System.Drawing.Point(221, 200);
            this.scLetrasCuotas.Name = "scLetrasCuotas";
            this.scLetrasCuotas.Size = new System.Drawing.Size(98, 20);
            this.scLetrasCuotas.TabIndex = 5;
            this.scLetrasCuotas.Text = "Letras / Cuotas";
            this.scLetrasCuotas.Visible = false;
            // 
            // scGuiaDeCobranza
            // 
            appearance37.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scGuiaDeCobranza.Appearance = appearance37;
            this.scGuiaDeCobranza.BackColor = System.Drawing.Color.Transparent;
            this.scGuiaDeCobranza.BackColorInternal = System.Drawing.Color.Transparent;
            this.scGuiaDeCobranza.Location = new System.Drawing.Point(145, 200);
            this.scGuiaDeCobranza.Name = "scGuiaDeCobranza";
            this.scGuiaDeCobranza.Size = new System.Drawing.Size(119, 20);
            this.scGuiaDeCobranza.TabIndex = 2;
            this.scGuiaDeCobranza.Text = "Guía de Cobranza";
            this.scGuiaDeCobranza.Visible = false;
            // 
            // scFacturaNotaCredito
            // 
            appearance6.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scFacturaNotaCredito.Appearance = appearance6;
            this.scFacturaNotaCredito.BackColor = System.Drawing.Color.Transparent;
            this.scFacturaNotaCredito.BackColorInternal = System.Drawing.Color.Transparent;
            this.scFacturaNotaCredito.Location = new System.Drawing.Point(280, 19);
            this.scFacturaNotaCredito.Name = "scFacturaNotaCredito";
            this.scFacturaNotaCredito.Size = new System.Drawing.Size(115, 20);
            this.scFacturaNotaCredito.TabIndex = 1;
            this.scFacturaNotaCredito.Text = "Factura / NC";
            // 
            // scOrdenOperacion
            // 
            appearance7.ForeColor = System.Drawing.SystemColors.ControlText;
            this.scOrdenOperacion.Appearance = appearance7;
            this.scOrdenOperacion.BackColor = System.Drawing.Color.Transparent;
            this.scOrdenOperacion.BackColorInternal = System.Drawing.Color.Transparent;
            this.scOrdenOperacion.Location = new System.Drawing.Point(11, 45);
            this.scOrdenOperacion.Name = "scOrdenOperacion";
            this.scOrdenOperacion.Size = new System.Drawing.Size(128, 20);
            this.scOrdenOperacion.TabIndex = 7;
            this.scOrdenOperacion.Text = "Orden de Operación";
            // 
            // FrmImpresionPolizas
            // 
            this.AcceptButton = this.ubtnVistaPrevia;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.SystemColors.ActiveBorder;
            this.CancelButton = this.ubtnCancel;
            this.ClientSize = new System.Drawing.Size(423, 335);
            this.Controls.Add(this.ultraGroupBox3);
            this.Controls.Add(this.panel1);
            this.Controls.Add(this.ultraGroupBox1);
            this.Controls.Add(this.ultraGroupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "FrmImpresionPolizas";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Impresión de Polizas";
            this.Shown += new System.EventHandler(this.ImpresionPolizas_Shown);
            ((System.ComponentModel.ISupportInitialize)(this.plRamo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plPoliza)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.plSucursal)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox2)).EndInit();
            this.ultraGroupBox2.ResumeLayout(false);
            this.ultraGroupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox3)).EndInit();
            this.ultraGroupBox3.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.ResumeLayout(false);

        }

        #endregion
        private Infragistics.Win.UltraWinEditors.UltraComboEditor plRamo;
        private Infragistics.Win.Misc.UltraLabel ultraLabel30;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor plPoliza;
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
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cpOriginal;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cpCopia;
        private Infragistics.Win.Misc.UltraButton ubtnVistaPrevia;
        private Infragistics.Win.Misc.UltraButton ubtnCancel;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cpDuplicado;
        private System.Windows.Forms.PrintDialog printDialog1;
        private Infragistics.Win.Misc.UltraButton ubtnImprimir;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scGuiaDeCobranza;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scOrdenOperacion;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scTodas;
        private DevExpress.XtraEditors.SimpleButton btnBuscar;
        private Infragistics.Win.Misc.UltraLabel ultraLabel4;
        private System.Windows.Forms.TextBox txtCliente;
        private System.Windows.Forms.TextBox txtAnexo;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor cpTodos;
        private System.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinEditors.UltraCheckEditor scCoaseguro;
    }
}
