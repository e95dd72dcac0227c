/*
 * The public constructor titles the policy; the protected one lets rpt_cp_rc_anexo reuse the same
 * layout of activities and limits, then coverages and clauses.
 */
namespace UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.RC
{
    /// <summary>Condiciones particulares de responsabilidad civil (ramo 5), póliza o renovación.</summary>
    public class rpt_cp_rc_poliza : CondicionesParticularesBase
    {
        public rpt_cp_rc_poliza() : this("CONDICIONES PARTICULARES - PÓLIZA DE RESPONSABILIDAD CIVIL")
        {
        }

        protected rpt_cp_rc_poliza(string titulo) : base(titulo)
        {
            Items("ACTIVIDADES Y LÍMITES");
            CoberturasYClausulas();
        }
    }
}
