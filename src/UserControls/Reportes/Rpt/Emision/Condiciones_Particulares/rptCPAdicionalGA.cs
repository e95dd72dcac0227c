namespace UserControls.Reportes.Rpt.Emision.Condiciones_Particulares
{
    /// <summary>Condiciones particulares de una garantía aduanera (ramo 20) en el formato elegido.</summary>
    public class rptCPAdicionalGA : CondicionesParticularesBase
    {
        public rptCPAdicionalGA(string formato) : base("CONDICIONES PARTICULARES - GARANTÍA ADUANERA")
        {
            Etiqueta("Formato: " + formato);
            Items("OBLIGACIONES GARANTIZADAS");
            Condiciones("dtOpcionGa", "OPCIONES DE LA GARANTÍA");
            Condiciones("dtClausulasPoliza", "CLÁUSULAS");
        }
    }
}
