using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Emision.Condiciones_Particulares
{
    /// <summary>Condiciones particulares de una fianza: el objeto garantizado, los garantes y la firma técnica de la sucursal.</summary>
    public class rptCPFianzas : CondicionesParticularesBase
    {
        private readonly XRLabel lblFirma;

        public rptCPFianzas() : base("CONDICIONES PARTICULARES DE LA GARANTÍA")
        {
            Items("OBLIGACIONES GARANTIZADAS");
            Condiciones("dtGarantes", "GARANTES");
            Condiciones("dtClausulasPoliza", "CLÁUSULAS");
            Condiciones("dtTextosPoliza", "TEXTOS");
            Tabla("dtOtros", "FIRMA AUTORIZADA", "nombre", "cargo");
            lblFirma = Etiqueta();
            ReporteWeb = false;
        }

        /// <summary>El reporte web va firmado electrónicamente; el impreso se firma a mano.</summary>
        public bool ReporteWeb
        {
            get { return lblFirma.Text.StartsWith("Documento firmado"); }
            set { lblFirma.Text = value ? "Documento firmado electrónicamente" : "Documento impreso: válido con la firma autorizada"; }
        }
    }
}
