namespace UserControls.Reportes.Rpt.Emision.Condiciones_Particulares
{
    /// <summary>Condiciones particulares de equipo electrónico; con detalle, los equipos de cada ítem.</summary>
    public class rptCPEqElect : CondicionesParticularesBase
    {
        public rptCPEqElect(bool detalle) : base("CONDICIONES PARTICULARES - EQUIPO ELECTRÓNICO")
        {
            Items("UBICACIONES");
            if (detalle)
                Tabla("dtItemObjetos", "DETALLE DE EQUIPOS", "secuencia", "objetoId", "descripcion", "valor:n2");
            CoberturasYClausulas();
        }
    }
}
