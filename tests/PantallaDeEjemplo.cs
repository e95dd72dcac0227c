using System.Collections.Generic;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Ejemplo;
using MiniExcelLibs;

namespace MdlPolizasReportes.Tests
{
    /// <summary>Ayuda de las pruebas de las pantallas: las abre como el ejemplo, hija MDI de una ventana anfitriona.</summary>
    static class PantallaDeEjemplo
    {
        public static T Mostrar<T>(T pantalla) where T : Form
        {
            // Each call makes its own host. Cerrar closes it again through MdiParent.
            var anfitrion = new Form { IsMdiContainer = true, Size = new Size(1200, 800) };
            anfitrion.Show();
            pantalla.MdiParent = anfitrion;
            pantalla.Show();
            Application.DoEvents();
            return pantalla;
        }

        public static T Abrir<T>(string trabajo, params string[] argumentos) where T : Form
        {
            var datos = Datos.DesdeConfiguracion(out var conexion);
            return Mostrar((T)Program.Trabajos(datos, conexion)[trabajo](argumentos));
        }

        /// <summary>
        /// Closing the MDI parent also closes the child. A form without a parent closes itself.
        /// </summary>
        public static void Cerrar(Form pantalla) => (pantalla.MdiParent ?? pantalla).Close();

        /// <summary>
        /// Find searches nested controls. Single throws if the name is missing or repeated.
        /// </summary>
        public static T Control<T>(Control pantalla, string nombre) where T : Control => (T)pantalla.Controls.Find(nombre, true).Single();

        /// <summary>
        /// GetField does not see private fields declared in a base class. A missing field makes
        /// GetValue throw.
        /// </summary>
        public static T Campo<T>(object objeto, string nombre) =>
            (T)objeto.GetType().GetField(nombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(objeto);

        /// <summary>Pulsa la herramienta de la barra de frm_Base con esa clave.</summary>
        public static void Herramienta(Control pantalla, string clave) =>
            Todos(pantalla).OfType<ToolStrip>().SelectMany(t => t.Items.OfType<ToolStripItem>()).First(i => i.Name == clave).PerformClick();

        /// <summary>Las líneas que lista la ventana de vista previa (su ListBox), marcas de página incluidas.</summary>
        public static List<string> Lineas(Form vista) => vista.Controls.OfType<ListBox>().Single().Items.Cast<string>().ToList();

        public static IEnumerable<Control> Todos(Control c) => c.Controls.Cast<Control>().SelectMany(h => new[] { h }.Concat(Todos(h)));

        /// <summary>Las filas del .xlsx más nuevo de la carpeta temporal con ese patrón (la de títulos incluida).</summary>
        public static int FilasDelUltimoXlsx(string patron, System.DateTime desde)
        {
            // The one-second margin allows for file timestamp resolution. Last after OrderBy is
            // the newest file.
            var archivo = new DirectoryInfo(Path.GetTempPath()).GetFiles(patron).Where(f => f.LastWriteTime >= desde.AddSeconds(-1))
                .OrderBy(f => f.LastWriteTime).Last();
            return MiniExcel.Query(archivo.FullName).Count();
        }
    }
}
