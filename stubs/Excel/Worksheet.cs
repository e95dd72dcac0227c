// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program: a plain stand-in, not Excel).
// A sheet keeps its cells' values and formulas, and the formats set on its ranges, in memory.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;

namespace Microsoft.Office.Interop.Excel
{
    public class _Worksheet
    {
        internal const int UltimaFila = 1048576, UltimaColumna = 16384;

        /// <summary>Cell contents by (row, column): a value, or a formula as written.</summary>
        internal readonly Dictionary<(int Fila, int Columna), object> Celdas = new Dictionary<(int, int), object>();

        /// <summary>Each format set, in order: the range it was set on, the property and its value.</summary>
        internal readonly List<(Range Rango, string Propiedad, object Valor)> Formatos = new List<(Range, string, object)>();

        internal readonly List<Range> Combinadas = new List<Range>();

        internal _Worksheet(string nombre)
        {
            Name = nombre;
        }

        public string Name { get; set; }

        public Range Cells
        {
            get { return new Range(this, 1, 1, UltimaFila, UltimaColumna); }
        }

        public Range Rows
        {
            get { return new Range(this, 1, 1, UltimaFila, UltimaColumna); }
        }

        /// <summary>The rectangle that spans both cells (or ranges).</summary>
        public Range get_Range(object Cell1, object Cell2 = null)
        {
            var a = (Range)Cell1;
            var b = Cell2 as Range ?? a;
            return new Range(this, Math.Min(a.Fila1, b.Fila1), Math.Min(a.Columna1, b.Columna1),
                Math.Max(a.Fila2, b.Fila2), Math.Max(a.Columna2, b.Columna2));
        }

        /// <summary>The last value set for the property on a range that holds the cell.</summary>
        internal object Formato(string propiedad, int fila, int columna)
        {
            for (int i = Formatos.Count - 1; i >= 0; i--)
                if (Formatos[i].Propiedad == propiedad && Formatos[i].Rango.Contiene(fila, columna))
                    return Formatos[i].Valor;
            return null;
        }

        /// <summary>One line a row up to the last row that holds cells, its cells up to the last one it holds, tab-separated.</summary>
        internal string ComoTexto()
        {
            var texto = new StringBuilder();
            int filas = Celdas.Keys.Max(k => k.Fila);
            for (int f = 1; f <= filas; f++)
            {
                var columnas = Celdas.Keys.Where(k => k.Fila == f).Select(k => k.Columna).DefaultIfEmpty(0).Max();
                for (int c = 1; c <= columnas; c++)
                {
                    if (c > 1)
                        texto.Append('\t');
                    object valor;
                    if (Celdas.TryGetValue((f, c), out valor))
                        texto.Append(Texto(valor));
                }
                texto.Append('\n');
            }
            return texto.ToString();
        }

        private static string Texto(object valor)
        {
            string s;
            if (valor is DateTime fecha)
                s = fecha.TimeOfDay == TimeSpan.Zero ? fecha.ToString("yyyy-MM-dd") : fecha.ToString("yyyy-MM-dd HH:mm:ss");
            else if (valor is bool b)
                s = b ? "TRUE" : "FALSE";
            else
                s = Convert.ToString(valor, CultureInfo.InvariantCulture);
            return s.Replace('\t', ' ').Replace('\r', ' ').Replace('\n', ' ');
        }
    }

    public class Worksheet : _Worksheet
    {
        internal Worksheet(string nombre) : base(nombre)
        {
        }
    }
}
