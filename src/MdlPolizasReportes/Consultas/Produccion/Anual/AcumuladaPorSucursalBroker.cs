/*
 * Builds and previews an accumulated broker production listing. Each Generar overload fetches a
 * DataSet through the TraerFiltrado delegate passed to the constructor, renames the DataSet and
 * its first table, and binds it to a rptListadoProduccionBrokers report. The overloads differ in
 * procedure, arguments, title and which date parameters they set.
 */
namespace MdlPolizasReportes.Consultas.Produccion.Anual
{
    using Common;
    using DevExpress.XtraReports.UI;
    using System;
    using System.Data;
    using UserControls.Reportes.Rpt.Emision;

    public class AcumuladaPorSucursalBroker
    {
        public event Traer_FiltradoHandler TraerFiltrado;

        public AcumuladaPorSucursalBroker(Traer_FiltradoHandler traerFiltrado)
        {
            this.TraerFiltrado = traerFiltrado;
        }

        /// <summary>
        /// CARGA EL LISTADO DE PRODUCCIÓN POR BROKER
        /// </summary>
        public void Generar(int anio, DateTime desde, DateTime corte)
        {
            // Tables[0] is read right after this call, so the procedure must return at least one
            // table; the delegate is invoked directly, so a null handler throws here.
            DataSet dsProduccionBroker = this.TraerFiltrado("SOL_SEG_PROD_ACU_ANUAL_X_SUC_BROKER_LISTADO_V2", new object[] { "POR", anio, desde, corte });
            dsProduccionBroker.DataSetName = "dsProduccion";
            dsProduccionBroker.Tables[0].TableName = "produccionAcumuladaBroker";
              rptListadoProduccionBrokers rpt = new rptListadoProduccionBrokers()
              {
                  DataSource = dsProduccionBroker,
                  lblTitulo =
                  {
                      Text = string.Format("PRODUCCIÓN ACUMULADA {0}", anio)
                  }
              };
              rpt.Parameters["fechaDesde"].Value = desde;
              rpt.Parameters["fechaCorte"].Value = corte;

              rpt.CreateDocument();

            rpt.ShowPreview();
        }

        /// <summary>
        /// EMISION ACUMULADA BROKER
        /// </summary>
        public void Generar(int desde, DateTime corte)
        {
            // Here desde is a start year, not a date: desde 2020 with a corte in 2023 gives the
            // title PRODUCCIÓN ACUMULADA 2020 - 2023.
            DataSet dsProduccionBroker = this.TraerFiltrado("SOL_SEG_PROD_ACU_ANUAL_X_SUC_BROKER_LISTADO", new object[] { "POR", desde, corte });
            dsProduccionBroker.DataSetName = "dsProduccion";
            dsProduccionBroker.Tables[0].TableName = "produccionAcumuladaBroker";
            rptListadoProduccionBrokers rpt = new rptListadoProduccionBrokers()
            {
                DataSource = dsProduccionBroker,
                lblTitulo =
                {
                    Text = string.Format("PRODUCCIÓN ACUMULADA {0} - {1}", desde, corte.Year)
                }
            };
            // Only fechaCorte is assigned, so fechaDesde keeps the report's own value.
            rpt.Parameters["fechaCorte"].Value = corte;

            rpt.CreateDocument();

            rpt.ShowPreview();
        }
    }
}
