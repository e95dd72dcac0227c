namespace UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.RC
{
    /// <summary>Condiciones particulares de un anexo de responsabilidad civil (ramo 5).</summary>
    public class rpt_cp_rc_anexo : rpt_cp_rc_poliza
    {
        public rpt_cp_rc_anexo() : base("CONDICIONES PARTICULARES - ANEXO DE RESPONSABILIDAD CIVIL")
        {
        }
    }
}
