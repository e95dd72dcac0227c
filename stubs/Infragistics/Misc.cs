// Stand-in for Infragistics.Win.Misc (Infragistics NetAdvantage, outside code): UltraGroupBox on a GroupBox,
// UltraLabel on a Label, UltraButton on a Button. Appearances are kept, not drawn.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.Misc
{
    public enum GroupBoxBorderStyle { Heading = 3, HeaderDouble }

    public class UltraGroupBox : GroupBox, ISupportInitialize
    {
        public Appearance Appearance { get; set; }
        public Appearance ContentAreaAppearance { get; set; }
        public Appearance HeaderAppearance { get; set; }
        public GroupBoxBorderStyle BorderStyle { get; set; }

        public void BeginInit() { }
        public void EndInit() { }
    }

    public class UltraLabel : Label
    {
        public Appearance Appearance { get; set; }
        public UIElementBorderStyle BorderStyleOuter { get; set; }
    }

    public class UltraButton : Button
    {
        public Appearance Appearance { get; set; }
    }
}
