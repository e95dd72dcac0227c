// Stand-in for the DevExpress printing document (DevExpress.XtraPrinting, DevExpress.XtraPrinting.Drawing): a plain
// renderer, not the real product. A page is a list of text lines with an optional watermark; ExportToPdf writes the
// pages as a small PDF in the base-14 Helvetica font (no font files needed).
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using DevExpress.XtraPrinting.Drawing;

namespace DevExpress.XtraPrinting.Drawing
{
    public class Watermark
    {
        public string Text { get; set; } = "";

        public void CopyFrom(Watermark watermark)
        {
            // Only Text is copied, the one property this stub has. The DevExpress Watermark also
            // carries image, font, color and placement settings, and CopyFrom copies those too.
            Text = watermark.Text;
        }
    }
}

namespace DevExpress.XtraPrinting
{
    public class Page
    {
        public List<string> Lineas { get; } = new List<string>();
        public Watermark Watermark { get; private set; }

        public void AssignWatermark(Watermark watermark)
        {
            Watermark = new Watermark();
            Watermark.CopyFrom(watermark);
        }
    }

    public class PageList : List<Page>
    {
    }

    public class PrintingSystemBase
    {
        /// <summary>
        /// The value is only stored: no page numbers are drawn in this stub. In DevExpress it sets
        /// whether merged documents number their pages in one run.
        /// </summary>
        public bool ContinuousPageNumbering { get; set; }
    }

    internal static class ExportadorPdf
    {
        public static void Escribir(IList<Page> paginas, string ruta)
        {
            if (paginas.Count == 0) paginas = new[] { new Page() };
            var objetos = new List<string>
            {
                "<< /Type /Catalog /Pages 2 0 R >>",
                "<< /Type /Pages /Kids [" + string.Join(" ", paginas.Select((p, i) => (4 + 2 * i) + " 0 R")) + "] /Count " + paginas.Count + " >>",
                "<< /Type /Font /Subtype /Type1 /BaseFont /Helvetica /Encoding /WinAnsiEncoding >>"
            };
            for (var i = 0; i < paginas.Count; i++)
            {
                var contenido = Contenido(paginas[i]);
                objetos.Add("<< /Type /Page /Parent 2 0 R /MediaBox [0 0 595 842] /Resources << /Font << /F1 3 0 R >> >> /Contents " + (5 + 2 * i) + " 0 R >>");
                objetos.Add("<< /Length " + contenido.Length + " >>\nstream\n" + contenido + "\nendstream");
            }
            var salida = new MemoryStream();
            var desplazamientos = new List<long>();
            Action<string> escribir = texto =>
            {
                var bytes = texto.Select(c => c < 256 ? (byte)c : (byte)'?').ToArray();
                salida.Write(bytes, 0, bytes.Length);
            };
            escribir("%PDF-1.4\n");
            for (var i = 0; i < objetos.Count; i++)
            {
                desplazamientos.Add(salida.Position);
                escribir((i + 1) + " 0 obj\n" + objetos[i] + "\nendobj\n");
            }
            var xref = salida.Position;
            var tabla = new StringBuilder("xref\n0 " + (objetos.Count + 1) + "\n0000000000 65535 f \n");
            foreach (var d in desplazamientos) tabla.Append(d.ToString("D10", CultureInfo.InvariantCulture) + " 00000 n \n");
            tabla.Append("trailer\n<< /Size " + (objetos.Count + 1) + " /Root 1 0 R >>\nstartxref\n" + xref + "\n%%EOF\n");
            escribir(tabla.ToString());
            File.WriteAllBytes(ruta, salida.ToArray());
        }

        private static string Contenido(Page pagina)
        {
            var texto = new StringBuilder();
            if (pagina.Watermark != null && !string.IsNullOrEmpty(pagina.Watermark.Text))
                texto.Append("q 0.85 g BT /F1 60 Tf 0.7071 0.7071 -0.7071 0.7071 160 260 Tm (" + Escapar(pagina.Watermark.Text) + ") Tj ET Q\n");
            texto.Append("BT /F1 9 Tf 12 TL 40 800 Td\n");
            foreach (var linea in pagina.Lineas) texto.Append("(" + Escapar(linea) + ") '\n");
            texto.Append("ET");
            return texto.ToString();
        }

        private static string Escapar(string texto)
        {
            return texto.Replace("\\", "\\\\").Replace("(", "\\(").Replace(")", "\\)").Replace("\r", " ").Replace("\n", " ");
        }
    }
}
