/*
 * The public constructor gives the policy title, and the protected one lets rpt_cp_it_anexo reuse
 * the same layout.
 */
namespace UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.IT
{
    /// <summary>Condiciones particulares de incendio (ramos 1 y 2), póliza o renovación.</summary>
    public class rpt_cp_it_poliza : CondicionesParticularesBase
    {
        public rpt_cp_it_poliza() : this("CONDICIONES PARTICULARES - PÓLIZA DE INCENDIO Y LÍNEAS ALIADAS")
        {
        }

        protected rpt_cp_it_poliza(string titulo) : base(titulo)
        {
            Items("UBICACIONES");
            // Both object tables carry the item secuencia and objetoId, and they sit between the
            // locations and the coverages.
            Tabla("dtItemObjetos", "OBJETOS ASEGURADOS", "secuencia", "objetoId", "descripcion", "valor:n2");
            Tabla("dtItemObjetosSubRubro", "SUBRUBROS", "secuencia", "objetoId", "descripcion", "valor:n2");
            CoberturasYClausulas();
        }
    }
}
