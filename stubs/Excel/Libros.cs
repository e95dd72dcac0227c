// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program: a plain stand-in, not Excel).
// Workbooks, a workbook and its sheets, all in memory; a workbook is saved and opened as the
// tab-separated text of its first sheet.
using System.Collections.Generic;
using System.IO;
using System.Reflection;

namespace Microsoft.Office.Interop.Excel
{
    public class Workbooks
    {
        internal readonly List<Workbook> Libros = new List<Workbook>();

        /// <summary>A new workbook of one sheet (Hoja1), as current Excel makes it by default.</summary>
        public Workbook Add(object Template = null)
        {
            var libro = new Workbook(this);
            libro.Worksheets.Hojas.Add(new Worksheet("Hoja1"));
            Libros.Add(libro);
            return libro;
        }

        /// <summary>Opens a tab-separated text file into the first sheet of a new workbook.</summary>
        public Workbook Open(string Filename, object UpdateLinks, object ReadOnly, object Format, object Password,
            object WriteResPassword, object IgnoreReadOnlyRecommended, object Origin, object Delimiter, object Editable,
            object Notify, object Converter, object AddToMru, object Local, object CorruptLoad)
        {
            var libro = new Workbook(this);
            var hoja = new Worksheet(Path.GetFileNameWithoutExtension(Filename));
            // Only Filename is used, and the file is read as tab-separated text rather than as an
            // Excel workbook.
            string[] lineas = File.ReadAllLines(Filename);
            for (int f = 0; f < lineas.Length; f++)
            {
                string[] valores = lineas[f].Split('\t');
                for (int c = 0; c < valores.Length; c++)
                    if (valores[c].Length > 0)
                        hoja.Celdas[(f + 1, c + 1)] = valores[c];
            }
            libro.Worksheets.Hojas.Add(hoja);
            Libros.Add(libro);
            return libro;
        }
    }

    public class _Workbook
    {
        private readonly Workbooks _libros;

        internal _Workbook(Workbooks libros)
        {
            _libros = libros;
            Worksheets = new Sheets();
        }

        public Sheets Worksheets { get; }

        /// <summary>Writes the first sheet as tab-separated text to the file.</summary>
        public void SaveAs(object Filename, object FileFormat, object Password, object WriteResPassword,
            object ReadOnlyRecommended, object CreateBackup, XlSaveAsAccessMode AccessMode, object ConflictResolution,
            object AddToMru, object TextCodepage, object TextVisualLayout, object Local)
        {
            // FileFormat is ignored here, unlike in Excel.
            File.WriteAllText((string)Filename, Worksheets.Hojas[0].ComoTexto());
        }

        public void Close(object SaveChanges, object Filename, object RouteWorkbook)
        {
            if (SaveChanges is bool guardar && guardar && Filename is string nombre)
                SaveAs(nombre, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value,
                    XlSaveAsAccessMode.xlExclusive, Missing.Value, Missing.Value, Missing.Value, Missing.Value, Missing.Value);
            _libros.Libros.Remove((Workbook)this);
        }
    }

    public class Workbook : _Workbook
    {
        internal Workbook(Workbooks libros) : base(libros)
        {
        }
    }

    public class Sheets
    {
        internal readonly List<Worksheet> Hojas = new List<Worksheet>();

        public int Count
        {
            get { return Hojas.Count; }
        }

        /// <summary>A new sheet (Hoja n) after the sheet given.</summary>
        public object Add(object After)
        {
            var hoja = new Worksheet("Hoja" + (Hojas.Count + 1));
            Hojas.Insert(Hojas.IndexOf((Worksheet)After) + 1, hoja);
            return hoja;
        }

        /// <summary>The sheet by its 1-based position.</summary>
        public object get_Item(object Index)
        {
            // Only a 1-based position works here. Excel also accepts a sheet name.
            return Hojas[System.Convert.ToInt32(Index) - 1];
        }

        [System.Runtime.CompilerServices.IndexerName("_Default")]
        public dynamic this[object Index]
        {
            get { return get_Item(Index); }
        }
    }
}
