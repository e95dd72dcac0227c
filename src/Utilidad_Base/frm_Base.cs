/*
 * Base form for the screens. Its toolbar utbm_menu looks up each button by key: the VerBton
 * properties switch a button's visibility, and BloquearBotones switches whether it is enabled.
 * Clicks go through utbm_menu_ToolClick to empty virtual met…FormaBase methods that screens
 * override, and Salir closes the form. MostrarSplash and OcultarSplash share _formaEspera so the
 * wait cursor set on one form is put back on that same form.
 */
using System.Windows.Forms;
using Infragistics.Win.UltraWinToolbars;

namespace Utilidad_Base
{
    /// <summary>
    /// Pantalla base de los módulos: la barra de herramientas (abajo) con Nuevo, Guardar, Limpiar, Modificar,
    /// Eliminar, Buscar, Imprimir, Exportar, Ayuda y Salir, la barra de mensajes, el aviso de espera y una
    /// grilla oculta que las pantallas llenan para exportar.
    /// </summary>
    public partial class frm_Base : Form
    {
        /// <summary>
        /// Null until MostrarSplash runs. If MostrarSplash is called twice with different forms,
        /// only the last form gets its cursor restored.
        /// </summary>
        private Form _formaEspera;

        public frm_Base()
        {
            InitializeComponent();
        }

        #region Botones

        /// <summary>
        /// Each VerBton property reads or writes SharedProps.Visible of the tool with that key.
        /// Limpiar and Imprimir have no such property.
        /// </summary>
        public bool VerBtonNuevo
        {
            get { return VerBoton("Nuevo"); }
            set { VerBoton("Nuevo", value); }
        }

        public bool VerBtonGuardar
        {
            get { return VerBoton("Guardar"); }
            set { VerBoton("Guardar", value); }
        }

        public bool VerBtonModificar
        {
            get { return VerBoton("Modificar"); }
            set { VerBoton("Modificar", value); }
        }

        public bool VerBtonEliminar
        {
            get { return VerBoton("Eliminar"); }
            set { VerBoton("Eliminar", value); }
        }

        public bool VerBtonBuscar
        {
            get { return VerBoton("Buscar"); }
            set { VerBoton("Buscar", value); }
        }

        public bool VerBtonExportar
        {
            get { return VerBoton("Exportar"); }
            set { VerBoton("Exportar", value); }
        }

        public bool VerBtonAyuda
        {
            get { return VerBoton("Ayuda"); }
            set { VerBoton("Ayuda", value); }
        }

        public bool VerBtonSalir
        {
            get { return VerBoton("Salir"); }
            set { VerBoton("Salir", value); }
        }

        private bool VerBoton(string clave)
        {
            return utbm_menu.Tools[clave].SharedProps.Visible;
        }

        private void VerBoton(string clave, bool visible)
        {
            utbm_menu.Tools[clave].SharedProps.Visible = visible;
        }

        /// <summary>
        /// Deshabilita los botones cuya bandera es true (los demás quedan habilitados).
        /// </summary>
        public void BloquearBotones(bool nuevo, bool guardar, bool limpiar, bool modificar, bool eliminar,
            bool buscar, bool imprimir, bool exportar)
        {
            // Each flag is inverted: BloquearBotones(false, true, false, false, false, false,
            // false, false) leaves Nuevo enabled and disables Guardar. Ayuda and Salir are not
            // touched and keep their current state.
            utbm_menu.Tools["Nuevo"].SharedProps.Enabled = !nuevo;
            utbm_menu.Tools["Guardar"].SharedProps.Enabled = !guardar;
            utbm_menu.Tools["Limpiar"].SharedProps.Enabled = !limpiar;
            utbm_menu.Tools["Modificar"].SharedProps.Enabled = !modificar;
            utbm_menu.Tools["Eliminar"].SharedProps.Enabled = !eliminar;
            utbm_menu.Tools["Buscar"].SharedProps.Enabled = !buscar;
            utbm_menu.Tools["Imprimir"].SharedProps.Enabled = !imprimir;
            utbm_menu.Tools["Exportar"].SharedProps.Enabled = !exportar;
        }

        private void utbm_menu_ToolClick(object sender, ToolClickEventArgs e)
        {
            // Guardar, Modificar, Eliminar and Ayuda have no case here, so clicking them does
            // nothing through this handler.
            switch (e.Tool.Key)
            {
                case "Nuevo":
                    metNuevoFormaBase();
                    break;
                case "Limpiar":
                    metLimpiarFormaBase();
                    break;
                case "Buscar":
                    metBuscarFormaBase();
                    break;
                case "Imprimir":
                    metImprimirFormaBase();
                    break;
                case "Exportar":
                    metExportarFormaBase();
                    break;
                case "Salir":
                    Close();
                    break;
            }
        }

        #endregion

        #region Acciones de la barra (cada pantalla sobrescribe las suyas)

        /// <summary>
        /// Empty in the base, so a screen that does not override an action gets no response from
        /// its button.
        /// </summary>
        public virtual void metNuevoFormaBase()
        {
        }

        public virtual void metLimpiarFormaBase()
        {
        }

        public virtual void metBuscarFormaBase()
        {
        }

        public virtual void metImprimirFormaBase()
        {
        }

        public virtual void metExportarFormaBase()
        {
        }

        #endregion

        #region Mensajes y espera

        /// <summary>Muestra el texto en la barra de mensajes.</summary>
        public void mensaje(string texto)
        {
            // The text is replaced, not appended, so only the last message stays visible.
            stb_mensages.Text = texto;
        }

        /// <summary>Muestra el texto en la barra de mensajes.</summary>
        public void Mensaje(string texto)
        {
            // Forwards to mensaje, so both spellings behave the same.
            mensaje(texto);
        }

        /// <summary>Muestra el aviso de espera sobre el panel de la pantalla.</summary>
        public void MostrarSplash(Form forma)
        {
            // Kept so OcultarSplash can reset the cursor on this form, which may differ from the
            // base form.
            _formaEspera = forma;
            forma.Cursor = Cursors.WaitCursor;
            progressPanel1.Visible = true;
            // BringToFront keeps the panel above the screen's other controls. Refresh paints it
            // right away, before the caller starts work that blocks the UI thread.
            progressPanel1.BringToFront();
            progressPanel1.Refresh();
        }

        /// <summary>Oculta el aviso de espera.</summary>
        public void OcultarSplash()
        {
            progressPanel1.Visible = false;
            // Covers OcultarSplash being called before any MostrarSplash: the panel is hidden and
            // no cursor is touched.
            if (_formaEspera != null)
                _formaEspera.Cursor = Cursors.Default;
        }

        #endregion
    }
}
