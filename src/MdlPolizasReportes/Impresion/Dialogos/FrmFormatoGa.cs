using System.Windows.Forms;

namespace MdlPolizasReportes.Impresion.Dialogos
{
    /// <summary>
    /// Pregunta el formato de las condiciones de una garantía aduanera (ramo 20); la elección queda en uosFormato.
    /// </summary>
    public partial class FrmFormatoGa : Form
    {
        public FrmFormatoGa()
        {
            InitializeComponent();
        }
    }
}
