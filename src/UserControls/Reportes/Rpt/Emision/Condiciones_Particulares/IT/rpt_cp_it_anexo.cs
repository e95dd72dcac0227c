namespace UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.IT
{
    /// <summary>Condiciones particulares de un anexo de incendio (ramos 1 y 2): el formato de la póliza.</summary>
    public class rpt_cp_it_anexo : rpt_cp_it_poliza
    {
        public rpt_cp_it_anexo() : base("CONDICIONES PARTICULARES - ANEXO DE INCENDIO Y LÍNEAS ALIADAS")
        {
        }
    }
}
