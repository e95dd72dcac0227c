/*
 * The public constructor fixes the policy title. The protected one lets rpt_cp_ap_anexo and
 * rpt_cp_ap_extension reuse the same layout under their own titles.
 */
namespace UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.AP
{
    /// <summary>Condiciones particulares de accidentes personales (ramo 6); con detalle, los asegurados.</summary>
    public class rpt_cp_ap_poliza : CondicionesParticularesBase
    {
        public rpt_cp_ap_poliza(bool detalle) : this("CONDICIONES PARTICULARES - PÓLIZA DE ACCIDENTES PERSONALES", detalle)
        {
        }

        protected rpt_cp_ap_poliza(string titulo, bool detalle) : base(titulo)
        {
            Items("GRUPOS ASEGURADOS");
            // Without detalle, the insured list (dtAsegurados) is left out.
            if (detalle)
                Condiciones("dtAsegurados", "NÓMINA DE ASEGURADOS", true);
            CoberturasYClausulas();
        }
    }
}
