// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program: a plain stand-in, not Excel).
// A rectangle of a sheet: values and formulas go to the sheet's cells, formats to the sheet's format list.
using System;
using System.Reflection;
using System.Runtime.InteropServices;

namespace Microsoft.Office.Interop.Excel
{
    public class Range
    {
        internal readonly _Worksheet Hoja;
        internal readonly int Fila1, Columna1, Fila2, Columna2;

        internal Range(_Worksheet hoja, int fila1, int columna1, int fila2, int columna2)
        {
            Hoja = hoja;
            Fila1 = fila1;
            Columna1 = columna1;
            Fila2 = fila2;
            Columna2 = columna2;
        }

        internal bool Contiene(int fila, int columna)
        {
            return fila >= Fila1 && fila <= Fila2 && columna >= Columna1 && columna <= Columna2;
        }

        /// <summary>The cell at (row, column) counted from this range's top left cell; assigning sets its value.</summary>
        public dynamic this[object RowIndex, object ColumnIndex]
        {
            get
            {
                int f = Fila1 + Convert.ToInt32(RowIndex) - 1, c = Columna1 + Convert.ToInt32(ColumnIndex) - 1;
                return new Range(Hoja, f, c, f, c);
            }
            set
            {
                ((Range)this[RowIndex, ColumnIndex]).Value2 = value;
            }
        }

        /// <summary>
        /// The top left cell's value. Setting a single value fills every cell (a merged block takes it in its
        /// top left cell); an object[] fills each row, an object[,] the block; cells past the array get #N/A.
        /// A text that begins with "=" is a formula in Excel's own syntax, whose arguments are separated by ",":
        /// one with the local separator ";" is refused, as Excel refuses it.
        /// </summary>
        public object Value2
        {
            get
            {
                object valor;
                // Only the top left cell's value is returned, and a formula cell gives back its
                // formula text. Excel returns an array for a block and the calculated value for a
                // formula.
                return Hoja.Celdas.TryGetValue((Fila1, Columna1), out valor) ? valor : null;
            }
            set
            {
                if (value is string texto && texto.StartsWith("=") && texto.Contains(";"))
                    throw new COMException("Exception from HRESULT: 0x800A03EC", unchecked((int)0x800A03EC));
                Escribir(value);
            }
        }

        private void Escribir(object value)
        {
            for (int f = Fila1; f <= Fila2; f++)
                for (int c = Columna1; c <= Columna2; c++)
                {
                    object valor = value;
                    if (value is object[] fila)
                        valor = c - Columna1 < fila.Length ? fila[c - Columna1] : "#N/A";
                    else if (value is object[,] bloque)
                    {
                        int i = f - Fila1 + bloque.GetLowerBound(0), j = c - Columna1 + bloque.GetLowerBound(1);
                        valor = i <= bloque.GetUpperBound(0) && j <= bloque.GetUpperBound(1) ? bloque[i, j] : "#N/A";
                    }
                    else if (Hoja.Combinadas.Exists(m => m.Contiene(f, c) && (m.Fila1 != f || m.Columna1 != c)))
                        continue;
                    if (valor == null || valor is DBNull)
                        Hoja.Celdas.Remove((f, c));
                    else
                        Hoja.Celdas[(f, c)] = valor;
                }
        }

        /// <summary>A formula in Excel's own syntax (English, A1 references), as Value2 takes it; kept as written.</summary>
        public object Formula
        {
            get { return Value2; }
            set { Value2 = value; }
        }

        /// <summary>A formula in the user's language (SUMA, SI, ";") with A1 references; kept as written.</summary>
        public object FormulaLocal
        {
            get { return Value2; }
            // The text is stored as given, so Formula and Value2 read back this local text. Excel
            // translates it and keeps the formula in its own syntax.
            set { Escribir(value); }
        }

        /// <summary>A formula in the user's language with row-column references (F1C1); kept as written.</summary>
        public object FormulaR1C1Local
        {
            get { return Value2; }
            // The text is kept with no conversion from F1C1 references, unlike in Excel.
            set { Escribir(value); }
        }

        /// <summary>Merges the range into one block: only the top left cell keeps its content.</summary>
        public void Merge(object Across = null)
        {
            Hoja.Combinadas.Add(this);
            for (int f = Fila1; f <= Fila2; f++)
                for (int c = Columna1; c <= Columna2; c++)
                    if (f != Fila1 || c != Columna1)
                        Hoja.Celdas.Remove((f, c));
        }

        /// <summary>The address in A1 style, absolute unless RowAbsolute/ColumnAbsolute say false.</summary>
        public string get_Address(object RowAbsolute = null, object ColumnAbsolute = null,
            XlReferenceStyle ReferenceStyle = XlReferenceStyle.xlA1, object External = null, object RelativeTo = null)
        {
            string fila = RowAbsolute is bool rf && !rf ? "" : "$";
            string columna = ColumnAbsolute is bool cf && !cf ? "" : "$";
            string direccion = columna + Letras(Columna1) + fila + Fila1;
            if (Fila2 != Fila1 || Columna2 != Columna1)
                direccion += ":" + columna + Letras(Columna2) + fila + Fila2;
            return direccion;
        }

        private static string Letras(int columna)
        {
            string letras = "";
            for (; columna > 0; columna = (columna - 1) / 26)
                letras = (char)('A' + (columna - 1) % 26) + letras;
            return letras;
        }

        public Font Font
        {
            get { return new Font(this); }
        }

        public Interior Interior
        {
            get { return new Interior(this); }
        }

        public Borders Borders
        {
            get { return new Borders(this); }
        }

        public object NumberFormat
        {
            get { return Leer("NumberFormat"); }
            set { Poner("NumberFormat", value); }
        }

        /// <summary>The number format in the user's language ("#.##0,00").</summary>
        public object NumberFormatLocal
        {
            get { return Leer("NumberFormatLocal"); }
            set { Poner("NumberFormatLocal", value); }
        }

        public object HorizontalAlignment
        {
            get { return Leer("HorizontalAlignment"); }
            set { Poner("HorizontalAlignment", value); }
        }

        public object VerticalAlignment
        {
            get { return Leer("VerticalAlignment"); }
            set { Poner("VerticalAlignment", value); }
        }

        /// <summary>The width of the range's columns.</summary>
        public object ColumnWidth
        {
            get { return Leer("ColumnWidth"); }
            set { Hoja.Formatos.Add((new Range(Hoja, 1, Columna1, _Worksheet.UltimaFila, Columna2), "ColumnWidth", value)); }
        }

        internal object Leer(string propiedad)
        {
            return Hoja.Formato(propiedad, Fila1, Columna1);
        }

        internal void Poner(string propiedad, object valor)
        {
            Hoja.Formatos.Add((this, propiedad, valor));
        }
    }
}
