// Stand-in for Microsoft.Office.Interop.Excel (Excel is a host program: a plain stand-in, not Excel).
// Font, interior and borders of a range: each property set is kept in the sheet's format list.
namespace Microsoft.Office.Interop.Excel
{
    /// <summary>
    /// Only Name, Size, Bold and Color exist here. Excel's Font also has Italic, Underline,
    /// ColorIndex and other properties.
    /// </summary>
    public class Font
    {
        private readonly Range _rango;

        internal Font(Range rango)
        {
            _rango = rango;
        }

        public object Name
        {
            get { return _rango.Leer("Font.Name"); }
            set { _rango.Poner("Font.Name", value); }
        }

        public object Size
        {
            get { return _rango.Leer("Font.Size"); }
            set { _rango.Poner("Font.Size", value); }
        }

        public object Bold
        {
            get { return _rango.Leer("Font.Bold"); }
            set { _rango.Poner("Font.Bold", value); }
        }

        public object Color
        {
            get { return _rango.Leer("Font.Color"); }
            set { _rango.Poner("Font.Color", value); }
        }
    }

    public class Interior
    {
        private readonly Range _rango;

        internal Interior(Range rango)
        {
            _rango = rango;
        }

        public object Color
        {
            get { return _rango.Leer("Interior.Color"); }
            set { _rango.Poner("Interior.Color", value); }
        }
    }

    /// <summary>All the borders of a range, or one of them by its index.</summary>
    public class Borders
    {
        private readonly Range _rango;

        internal Borders(Range rango)
        {
            _rango = rango;
        }

        public Border this[XlBordersIndex Index]
        {
            get { return new Border(_rango, "Borders[" + Index + "]"); }
        }

        public object Weight
        {
            get { return _rango.Leer("Borders.Weight"); }
            set { _rango.Poner("Borders.Weight", value); }
        }

        public object Color
        {
            get { return _rango.Leer("Borders.Color"); }
            set { _rango.Poner("Borders.Color", value); }
        }
    }

    /// <summary>
    /// A single border has only Weight and LineStyle here. Excel's Border also has Color and
    /// ColorIndex.
    /// </summary>
    public class Border
    {
        private readonly Range _rango;
        private readonly string _clave;

        internal Border(Range rango, string clave)
        {
            _rango = rango;
            _clave = clave;
        }

        public object Weight
        {
            get { return _rango.Leer(_clave + ".Weight"); }
            set { _rango.Poner(_clave + ".Weight", value); }
        }

        public object LineStyle
        {
            get { return _rango.Leer(_clave + ".LineStyle"); }
            set { _rango.Poner(_clave + ".LineStyle", value); }
        }
    }
}
