using System;
using System.Data;
using System.Linq;

namespace UserControls.Reportes.Rpt.Emision.Caratula
{
    /// <summary>
    /// Carátula de la póliza (ImpresionCaratula) con el nombre de la copia; una póliza o anexo temporal
    /// (número negativo) lleva la marca de agua TEMPORAL.
    /// </summary>
    public class rptCaratula : ReporteBase
    {
        public rptCaratula(string tipoCopia, int ramo, bool esWeb)
            : base(ramo >= 17 && ramo <= 22 ? "CARÁTULA DE LA GARANTÍA" : "CARÁTULA DE LA PÓLIZA", "ImpresionCaratula")
        {
            if (!esWeb)
                Etiqueta(tipoCopia);
            Detalle("sucursal", "ramo", "documento", "poliza", "anexo");
            Detalle("cliente", "identificacion", "direccion");
            Detalle("vigenciaDesde:dd/MM/yyyy", "vigenciaHasta:dd/MM/yyyy", "sumaAsegurada:n2", "primaNeta:n2");
            Detalle("broker");
        }

        /// <summary>Marca de agua según la póliza impresa, luego las páginas.</summary>
        public new void CreateDocument()
        {
            var caratula = (DataSource as DataSet)?.Tables[DataMember];
            var temporal = caratula != null && caratula.Rows.Cast<DataRow>().Any(f => Convert.ToInt64(f["poliza"]) < 0 || Convert.ToInt64(f["anexo"]) < 0);
            Watermark.Text = temporal ? "TEMPORAL" : "";
            base.CreateDocument();
        }
    }
}
