// Stand-in for DevExpress.Utils (AppearanceObject, FormatInfo, FormatType, HorzAlignment) and DevExpress.LookAndFeel
// (UserLookAndFeel, LookAndFeelStyle) of the DevExpress WinForms suite: property holders that the grid and the
// editors of this stand-in apply to their Windows Forms controls.
using System;
using System.Drawing;

namespace DevExpress.Utils
{
    public enum FormatType { None, Numeric, DateTime }

    public enum HorzAlignment { Near = 1, Center, Far }

    /// <summary>Formato de presentación de un valor: "n2", "c2", "p4", "d" o "{0:n2}".</summary>
    public class FormatInfo
    {
        private FormatType formatType;
        private string formatString = "";

        internal event EventHandler Changed;

        public FormatType FormatType
        {
            get { return formatType; }
            set { formatType = value; Changed?.Invoke(this, EventArgs.Empty); }
        }

        public string FormatString
        {
            get { return formatString; }
            set { formatString = value ?? ""; Changed?.Invoke(this, EventArgs.Empty); }
        }

        /// <summary>El texto del valor según el formato; null si el formato no se aplica a ese valor.</summary>
        internal string Formatear(object valor)
        {
            if (formatString.Length == 0 || !(valor is IFormattable)) return null;
            if (formatType == FormatType.Numeric && (valor is DateTime)) return null;
            if (formatType == FormatType.DateTime && !(valor is DateTime)) return null;
            if (formatType == FormatType.None) return null;
            return formatString.Contains("{0")
                ? string.Format(formatString, valor)
                : ((IFormattable)valor).ToString(formatString, null);
        }
    }

    public class AppearanceOptions
    {
        private bool useFont, useTextOptions, useBackColor;

        internal event EventHandler Changed;

        public bool UseFont { get { return useFont; } set { useFont = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseTextOptions { get { return useTextOptions; } set { useTextOptions = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public bool UseBackColor { get { return useBackColor; } set { useBackColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    public class TextOptions
    {
        private HorzAlignment hAlignment;

        internal event EventHandler Changed;

        public HorzAlignment HAlignment { get { return hAlignment; } set { hAlignment = value; Changed?.Invoke(this, EventArgs.Empty); } }
    }

    /// <summary>Apariencia de un control, una cabecera o una celda.</summary>
    public class AppearanceObject
    {
        private Font font;
        private Color backColor = Color.Empty;

        internal event EventHandler Changed;

        public AppearanceObject()
        {
            Options.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
            TextOptions.Changed += (s, e) => Changed?.Invoke(this, EventArgs.Empty);
        }

        public Font Font { get { return font; } set { font = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public Color BackColor { get { return backColor; } set { backColor = value; Changed?.Invoke(this, EventArgs.Empty); } }
        public AppearanceOptions Options { get; } = new AppearanceOptions();
        public TextOptions TextOptions { get; } = new TextOptions();

        /// <summary>La fuente a usar, o null si la apariencia no la fija.</summary>
        internal Font FuenteUsada => Options.UseFont ? font : null;

        internal System.Windows.Forms.DataGridViewContentAlignment? AlineacionUsada
        {
            get
            {
                if (!Options.UseTextOptions) return null;
                switch (TextOptions.HAlignment)
                {
                    case HorzAlignment.Near: return System.Windows.Forms.DataGridViewContentAlignment.MiddleLeft;
                    case HorzAlignment.Center: return System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
                    case HorzAlignment.Far: return System.Windows.Forms.DataGridViewContentAlignment.MiddleRight;
                    default: return null;
                }
            }
        }
    }
}

namespace DevExpress.LookAndFeel
{
    public enum LookAndFeelStyle { Skin, Office2003 }

    /// <summary>Estilo visual de un control: un contenedor de valores (no hay skins en Windows Forms).</summary>
    public class UserLookAndFeel
    {
        public Color SkinMaskColor { get; set; } = Color.Empty;
        public LookAndFeelStyle Style { get; set; } = LookAndFeelStyle.Skin;
        public bool UseDefaultLookAndFeel { get; set; } = true;
    }
}
