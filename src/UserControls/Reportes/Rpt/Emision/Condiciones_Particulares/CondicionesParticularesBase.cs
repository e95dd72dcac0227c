namespace UserControls.Reportes.Rpt.Emision.Condiciones_Particulares
{
    /// <summary>
    /// Formato común de las condiciones particulares: la cabecera de la póliza (dtCondicionesParticulares),
    /// luego las tablas de la póliza que cada reporte imprime; las tablas de condiciones traen descripcion y valor.
    /// </summary>
    public class CondicionesParticularesBase : ReporteBase
    {
        public CondicionesParticularesBase(string titulo) : base(titulo, "dtCondicionesParticulares")
        {
            Detalle("ramo", "poliza", "anexo", "cliente");
            Detalle("vigenciaDesde:dd/MM/yyyy", "vigenciaHasta:dd/MM/yyyy", "sumaAsegurada:n2", "primaNeta:n2");
            Detalle("objeto");
        }

        /// <summary>Los ítems de la póliza.</summary>
        protected void Items(string encabezado = "ÍTEMS")
        {
            Tabla("dtItem", encabezado, "secuencia", "descripcion", "sumaAsegurada:n2", "prima:n2");
        }

        /// <summary>Una tabla de condiciones (descripcion, valor), de la póliza o por ítem (con su secuencia).</summary>
        protected void Condiciones(string tabla, string encabezado, bool porItem = false)
        {
            if (porItem)
                Tabla(tabla, encabezado, "secuencia", "descripcion", "valor:n2");
            else
                Tabla(tabla, encabezado, "descripcion", "valor:n2");
        }

        /// <summary>Coberturas, deducibles, exclusiones, cláusulas y textos de la póliza y de sus ítems.</summary>
        protected void CoberturasYClausulas()
        {
            Condiciones("dtCoberturasPoliza", "COBERTURAS");
            Condiciones("dtCoberturasItem", "COBERTURAS POR ÍTEM", true);
            Condiciones("dtCoberturasAdicionalesPoliza", "COBERTURAS ADICIONALES");
            Condiciones("dtCoberturasAdicionalesItem", "COBERTURAS ADICIONALES POR ÍTEM", true);
            Condiciones("dtDeduciblesPoliza", "DEDUCIBLES");
            Condiciones("dtDeduciblesItem", "DEDUCIBLES POR ÍTEM", true);
            Condiciones("dtExclusionesPoliza", "EXCLUSIONES");
            Condiciones("dtClausulasPoliza", "CLÁUSULAS");
            Condiciones("dtTextosPoliza", "TEXTOS");
        }
    }
}
