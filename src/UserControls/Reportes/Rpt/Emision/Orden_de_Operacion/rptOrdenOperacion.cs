/*
 * Passes the title and FACTURA to ReporteBase, then adds an optional policy heading, the invoice
 * fields and the two sub-tables, in that order.
 */
using System.Data;

namespace UserControls.Reportes.Rpt.Emision.Orden_de_Operacion
{
    /// <summary>Orden de operación: el documento facturado, sus valores y sus cuotas.</summary>
    public class rptOrdenOperacion : ReporteBase
    {
        public rptOrdenOperacion(DataSet ds) : base("ORDEN DE OPERACIÓN", "FACTURA")
        {
            var caratula = ds.Tables["ImpresionCaratula"];
            // A missing or empty ImpresionCaratula table skips the heading instead of failing on
            // Rows[0]. Only the first row is read.
            if (caratula != null && caratula.Rows.Count > 0)
                Etiqueta(string.Format("{0} No. {1} Anexo {2} - Broker: {3}", caratula.Rows[0]["ramo"], caratula.Rows[0]["poliza"], caratula.Rows[0]["anexo"], caratula.Rows[0]["broker"]));
            Detalle("numeroFactura", "fechaFactura:dd/MM/yyyy", "cliente", "total:n2");
            Tabla("FacturaDetalle", "VALORES", "descripcion", "precioTotal:n2");
            Tabla("LETRAS_CUOTAS", "CUOTAS", "cuota", "vencimiento:dd/MM/yyyy", "valor:n2");
        }
    }
}
