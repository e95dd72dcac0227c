// Stand-in for Infragistics.Win.UltraWinStatusBar (Infragistics NetAdvantage, outside code): UltraStatusBar on a
// Windows Forms StatusStrip (docked at the bottom) whose one label shows the bar's Text.
using System.ComponentModel;
using System.Windows.Forms;

namespace Infragistics.Win.UltraWinStatusBar
{
    /// <summary>La barra de estado del formulario: muestra Text.</summary>
    public class UltraStatusBar : StatusStrip, ISupportInitialize
    {
        private readonly ToolStripStatusLabel _texto = new ToolStripStatusLabel { Spring = true, TextAlign = System.Drawing.ContentAlignment.MiddleLeft };

        public UltraStatusBar()
        {
            SizingGrip = false;
            Items.Add(_texto);
        }

        public override string Text
        {
            get => _texto.Text;
            set => _texto.Text = value;
        }

        public void BeginInit() { }
        public void EndInit() { }
    }
}
