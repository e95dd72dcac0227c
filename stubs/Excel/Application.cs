// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program: a plain stand-in, not Excel).
// The application keeps its workbooks in memory; UserControl = true hands them to the user: each sheet
// that holds cells is written as tab-separated text "<sheet name>.tsv" in the temp folder, its path printed.
using System;
using System.IO;

namespace Microsoft.Office.Interop.Excel
{
    public class Application
    {
        private bool _userControl;

        public Application()
        {
            Workbooks = new Workbooks();
        }

        public Workbooks Workbooks { get; }

        public bool Visible { get; set; }

        public bool UserControl
        {
            get { return _userControl; }
            set
            {
                _userControl = value;
                if (!value)
                    return;
                foreach (Workbook libro in Workbooks.Libros)
                    foreach (Worksheet hoja in libro.Worksheets.Hojas)
                    {
                        if (hoja.Celdas.Count == 0)
                            continue;
                        string ruta = Path.Combine(Path.GetTempPath(), hoja.Name + ".tsv");
                        File.WriteAllText(ruta, hoja.ComoTexto());
                        Console.WriteLine(ruta);
                    }
            }
        }

        public void Quit()
        {
            Workbooks.Libros.Clear();
        }
    }

    public class ApplicationClass : Application
    {
    }
}
