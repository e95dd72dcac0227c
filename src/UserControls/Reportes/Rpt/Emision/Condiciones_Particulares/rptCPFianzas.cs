using DevExpress.XtraReports.UI;

namespace UserControls.Reportes.Rpt.Emision.Condiciones_Particulares
{
    /// <summary>Condiciones particulares de una fianza: el objeto garantizado, los garantes y la firma.</summary>
    public class rptCPFianzas : CondicionesParticularesBase
    {
        private readonly XRLabel lblFirma;

        public rptCPFianzas() : base("CONDICIONES PARTICULARES DE LA GARANTÍA")
        {
            Items("OBLIGACIONES GARANTIZADAS");
            Condiciones("dtGarantes", "GARANTES");
            Condiciones("dtClausulasPoliza", "CLÁUSULAS");
            Condiciones("dtTextosPoliza", "TEXTOS");
            lblFirma = Etiqueta();
            ReporteWeb = false;
        }

        /// <summary>El reporte web va firmado electrónicamente; el impreso lleva la línea de firma.</summary>
        public bool ReporteWeb
        {
            get { return lblFirma.Text.StartsWith("Firmado"); }
            set { lblFirma.Text = value ? "Firmado electrónicamente" : "f) ______________________ FIRMA AUTORIZADA"; }
        }
    }
}
