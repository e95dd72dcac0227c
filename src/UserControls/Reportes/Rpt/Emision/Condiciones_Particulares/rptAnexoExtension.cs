/*
 * Prints the extension sentence, then the items, the premium breakdown and the clauses, without
 * the other coverage tables.
 */
using System;
using System.Data;

namespace UserControls.Reportes.Rpt.Emision.Condiciones_Particulares
{
    /// <summary>Anexo de extensión de vigencia: la nueva vigencia y el desglose de la prima.</summary>
    public class rptAnexoExtension : CondicionesParticularesBase
    {
        public rptAnexoExtension(DataSet ds) : base("ANEXO DE EXTENSIÓN DE VIGENCIA")
        {
            var poliza = ds.Tables["dtCondicionesParticulares"];
            // The date comes from the first row of dtCondicionesParticulares; the sentence is
            // skipped when that table is missing or empty or its vigenciaHasta is DBNull.
            if (poliza != null && poliza.Rows.Count > 0 && poliza.Rows[0]["vigenciaHasta"] != DBNull.Value)
                Etiqueta(string.Format("Se extiende la vigencia de la póliza hasta el {0:dd/MM/yyyy}", poliza.Rows[0]["vigenciaHasta"]));
            Items();
            Condiciones("dtDesglosePoliza", "DESGLOSE DE LA PRIMA");
            Condiciones("dtClausulasPoliza", "CLÁUSULAS");
        }
    }
}
