namespace UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.AP
{
    /// <summary>Condiciones particulares de un anexo de accidentes personales (ramo 6).</summary>
    public class rpt_cp_ap_anexo : rpt_cp_ap_poliza
    {
        public rpt_cp_ap_anexo(bool detalle) : base("CONDICIONES PARTICULARES - ANEXO DE ACCIDENTES PERSONALES", detalle)
        {
        }
    }
}
