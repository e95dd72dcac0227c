/*
 * Layout for branches without a format of their own: items, the optional object detail, coverages
 * and clauses, and coinsurance last.
 */
namespace UserControls.Reportes.Rpt.Emision.Condiciones_Particulares
{
    /// <summary>Condiciones particulares de los ramos sin formato propio.</summary>
    public class rptCondParticulares : CondicionesParticularesBase
    {
        public rptCondParticulares(bool detalle) : base("CONDICIONES PARTICULARES")
        {
            Items();
            // Without detalle, the dtItemObjetos table is not requested.
            if (detalle)
                Tabla("dtItemObjetos", "DETALLE DE OBJETOS ASEGURADOS", "secuencia", "objetoId", "descripcion", "valor:n2");
            CoberturasYClausulas();
            Condiciones("dtCoaseguradoras", "COASEGURO");
        }
    }
}
