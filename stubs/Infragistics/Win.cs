// Stand-in for Infragistics.Win (Infragistics NetAdvantage, outside code): the appearance objects, value list items
// and enumerations the designers set. Plain property holders; the controls built on Windows Forms ignore the looks.
using System.Drawing;

namespace Infragistics.Win
{
    public class FontData
    {
        public string BoldAsString { get; set; }
    }

    public class Appearance
    {
        public Color BackColor { get; set; }
        public Color BackColor2 { get; set; }
        public Color BackColorDisabled { get; set; }
        public GradientStyle BackGradientStyle { get; set; }
        public Alpha BorderAlpha { get; set; }
        public Color BorderColor { get; set; }
        public Color BorderColor3DBase { get; set; }
        public FontData FontData { get; } = new FontData();
        public Color ForeColor { get; set; }
        public Color ForeColorDisabled { get; set; }
        public object Image { get; set; }
        public HAlign TextHAlign { get; set; }
        public string TextHAlignAsString { get; set; }
        public string TextVAlignAsString { get; set; }
        public Alpha ThemedElementAlpha { get; set; }
    }

    /// <summary>Una opción de una lista de valores: el valor que guarda y el texto que se ve.</summary>
    public class ValueListItem
    {
        public ValueListItem() { }

        internal ValueListItem(object dataValue, string displayText)
        {
            DataValue = dataValue;
            DisplayText = displayText;
        }

        public object DataValue { get; set; }
        public string DisplayText { get; set; }
        public System.Windows.Forms.CheckState CheckState { get; set; }
        public Appearance Appearance { get; set; }

        public override string ToString() => DisplayText ?? System.Convert.ToString(DataValue);
    }

    public enum GradientStyle { Vertical = 2, Horizontal, Elliptical }
    public enum UIElementBorderStyle { None = 1, Solid, Dotted, Etched, Rounded1 = 6, Rounded1Etched }
    public enum Alpha { Opaque = 1, Transparent }
    public enum HeaderStyle { WindowsXPCommand = 2 }
    public enum DefaultableBoolean { True = 1, False }
    public enum DropDownStyle { DropDown = 1, DropDownList }
    public enum AutoCompleteMode { Suggest = 2, Append, SuggestAppend }
    public enum HAlign { Center = 2 }
}
