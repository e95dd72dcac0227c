namespace UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.AP
{
    /// <summary>Anexo de extensión de vigencia de accidentes personales (ramo 6, endoso 11).</summary>
    public class rpt_cp_ap_extension : rpt_cp_ap_poliza
    {
        public rpt_cp_ap_extension(bool detalle) : base("ANEXO DE EXTENSIÓN DE VIGENCIA - ACCIDENTES PERSONALES", detalle)
        {
            Condiciones("dtDesglosePoliza", "DESGLOSE DE LA PRIMA");
        }
    }
}
