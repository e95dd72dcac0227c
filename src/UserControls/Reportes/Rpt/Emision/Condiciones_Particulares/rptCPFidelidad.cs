namespace UserControls.Reportes.Rpt.Emision.Condiciones_Particulares
{
    /// <summary>Condiciones particulares de fidelidad: los cargos y empleados afianzados.</summary>
    public class rptCPFidelidad : CondicionesParticularesBase
    {
        public rptCPFidelidad() : base("CONDICIONES PARTICULARES - FIDELIDAD")
        {
            Items();
            Condiciones("dtItemFidelidad", "EMPLEADOS AFIANZADOS", true);
            CoberturasYClausulas();
        }
    }
}
