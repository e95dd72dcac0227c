/*
 * Builds policy print documents with DevExpress XtraReports. For each CodigoPoliza in Polizas, it
 * fetches data through the two delegates given to the constructor and merges the results into one
 * related DataSet. It then renders the selected sections once per requested copy and exports each
 * rendered copy to a PDF in the temp folder. TraerFiltrado is called with a name and a parameter
 * array, while Transaction receives a DataSet holding one request table named after the query plus
 * one parameter row. GenerarReporte picks report classes from SeccionesImpresion, TipoRamos,
 * cp.Ramo and tipoEndoso. Callers set the sections, CopiasDePoliza and TipoRamos and fill Polizas
 * before calling Pdf or VistaPrevia; with reporteWeb true the pages are also gathered into one
 * returned report.
 */
using Common;
using System;
using System.Collections.Generic;
using System.Data;
using System.Diagnostics;
using System.IO;
using System.Text;
using System.Windows.Forms;
using DevExpress.XtraReports.UI;
using MdlPolizasReportes.Impresion.Dialogos;
using DevExpress.XtraPrinting;
using DevExpress.XtraPrinting.Drawing;
using System.Drawing.Printing;

namespace MdlPolizasReportes.Impresion.Clases
{

    /// <summary>
    /// One instance serves a batch. Settings and Polizas are read on each Pdf call, and the data
    /// delegates are invoked again for every policy and section, because no fetched data is kept in
    /// fields between calls.
    /// </summary>
    public class ImpresionPolizas
    {
        #region Eventos

        /// <summary>
        /// Called as TraerFiltrado(name, parameters) and expected to return a DataSet. DatosEmpresa
        /// and DatosFactura skip the call when it is null and keep an empty DataSet, while
        /// DatosCaratula and DatosFlotante call it without a check.
        /// </summary>
        public event Traer_FiltradoHandler TraerFiltrado;

        /// <summary>
        /// Receives a request DataSet whose single table is named after the query and carries one
        /// parameter row, and returns the result DataSet. DatosAplicacion,
        /// DatosCondicionesParticulares, DatosCondicionesGenerales and the dtOtros fetch in
        /// DatosPoliza call it without a null check.
        /// </summary>
        public event TransactionHandler Transaction;

        #endregion

        #region Variables Privadas
        /// <summary>
        /// Set at the start of Pdf and read by GenerarReporte when it builds the cover and the
        /// Fianzas particular conditions, so it reflects the most recent Pdf call.
        /// </summary>
        private bool _esReporteWeb;
        /// <summary>
        /// Readonly fixes only the list instance; its contents change through Polizas. Pdf returns
        /// null at once when it is empty.
        /// </summary>
        private readonly List<CodigoPoliza> _polizas = new List<CodigoPoliza>();
        #endregion

        #region Constructor
        /// <summary>
        /// Constructor de la clase
        /// Traer fltrado y transaccion deben estar asociados a un metodo
        /// </summary>
        /// <param name="traerFiltrado"></param>
        /// <param name="transaction"></param>
        public ImpresionPolizas(Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction)
        {
            // Inside the class an event field can be assigned directly, which replaces any handler
            // list with exactly the delegate passed in.
            TraerFiltrado = traerFiltrado;
            Transaction = transaction;
            // Starts with no sections, so until Seccion or SeccionesImpresion is set,
            // GenerarReporte returns a report with no pages.
            SeccionesImpresion = new List<SeccionesDePoliza>();
        }

        #endregion

        #region Propiedades
        /// <summary>
        /// Flags view of SeccionesImpresion: the getter ORs every list entry onto Ninguna, and the
        /// setter rebuilds the list from the bits in value.
        /// </summary>
        public SeccionesDePoliza Seccion
        {
            // Example: the list [Carátula, CondicionesGenerales] yields Carátula |
            // CondicionesGenerales, and an empty list yields Ninguna. Duplicate entries do not
            // change the result because OR-ing a flag twice has no further effect.
            get { var s = SeccionesDePoliza.Ninguna; SeccionesImpresion.ForEach(x => s |= x); return s; }
            set
            {
                // A new list replaces the old one, so code still holding the previous list
                // instance no longer sees the current sections.
                SeccionesImpresion = new List<SeccionesDePoliza>();
                // Each enum member other than Ninguna is added when all its bits are present in
                // value, in the order Enum.GetValues returns them (sorted by underlying value).
                // Assigning Ninguna leaves the list empty.
                foreach (SeccionesDePoliza s in Enum.GetValues(typeof(SeccionesDePoliza)))
                    if (s != SeccionesDePoliza.Ninguna && (value & s) == s) SeccionesImpresion.Add(s);
            }
        }
        /// <summary>
        /// Bit flags: Pdf counts how many of Original, Copia, Duplicado and SirvaseDevolverFirmado
        /// are set to decide how many copies to render, except when TipoRamos is TransporteAbierta.
        /// </summary>
        public CopiasDePoliza CopiasDePoliza { get; set; }
        /// <summary>
        /// Selects the particular- and general-conditions report family in GenerarReporte; when it
        /// is TransporteAbierta, Pdf renders exactly one copy.
        /// </summary>
        public TipoRamos TipoRamos { get; set; }
        /// <summary>
        /// Read by GenerarReporte and Pdf through Contains only. The order of entries does not
        /// affect the order of sections, which is fixed by the sequence of checks in
        /// GenerarReporte.
        /// </summary>
        public List<SeccionesDePoliza> SeccionesImpresion;
        /// <summary>
        /// Exposes the same list instance as _polizas, so Add or Clear on it changes what the next
        /// Pdf call processes.
        /// </summary>
        public List<CodigoPoliza> Polizas { get { return _polizas; } }
        public Boolean PuedeImprimir { get; set; }
        public PrinterSettings PrinterSettings { get; set; }
        #endregion

        #region File Components
        /// <summary>
        /// Fetches the table for cp.CiaId and cp.Sucursal through TraerFiltrado under
        /// SEGURI_EMPSUC_T and returns the first result table renamed dtEmpresa, or null when no
        /// tables come back.
        /// </summary>
        private DataTable DatosEmpresa(CodigoPoliza cp)
        {
            // Starts as an empty DataSet, so a null TraerFiltrado leads to the no-tables path and
            // a null return.
            DataSet empresa = new DataSet();

            try
            {
                if (TraerFiltrado != null)
                    empresa = TraerFiltrado("SEGURI_EMPSUC_T", new object[] { cp.CiaId, cp.Sucursal });
            }
            catch (Exception ex)
            {
                // An exception whose message contains this text is rethrown as a new Exception
                // with exactly that message and the original as InnerException. Any other
                // exception is rethrown by the bare throw with its stack trace intact.
                // DatosFactura, DatosCaratula and DatosAplicacion repeat this pattern.
                if (ex.Message.Contains("No existe el documento indicado"))
                    throw new Exception("No existe el documento indicado", ex);
                throw;
            }

            // Callers that use the result directly, such as DatosPoliza, need at least one table
            // to come back.
            if (empresa.Tables.Count <= 0) return null;

            // The name travels with the table when it is copied into other DataSets, where it must
            // not collide with another table name.
            empresa.Tables[0].TableName = "dtEmpresa";
            return empresa.Tables[0];
        }
        /// <summary>
        /// Fetches invoice data, names its first six tables, and adds a FacturaDetalle table with
        /// four fixed lines taken from the first FACTURA row. It then relates FACTURA.codigoPoliza
        /// to FacturaDetalle.detalleAdicional inside the returned DataSet.
        /// </summary>
        public DataSet DatosFactura(CodigoPoliza cp)
        {

            DataSet factura = new DataSet();
            try
            {
                if (TraerFiltrado != null)
                    factura = TraerFiltrado("SOL_SEGURO_POLIZAS_IMP_FACTURA", new object[] {cp.CiaId
                                                                                           ,cp.Sucursal
                                                                                           ,cp.Ramo
                                                                                           ,cp.Poliza
                                                                                           ,cp.Anexo });
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No existe el documento indicado"))
                    throw new Exception("No existe el documento indicado", ex);
                throw;
            }

            // With no tables, the empty DataSet is returned unchanged; DatosPoliza checks
            // Tables.Count and then skips all invoice tables and relations.
            if (factura.Tables.Count <= 0) return factura;

            // From here on the result must contain at least six tables in this fixed order, and
            // FACTURA must have a first row with the columns read below, or an indexer throws.
            factura.Tables[0].TableName = "FACTURA";
            factura.Tables[1].TableName = "LETRAS_CUOTAS";
            factura.Tables[2].TableName = "IMAGEN";
            factura.Tables[3].TableName = "dtGarantes";
            factura.Tables[4].TableName = "dtRiesgos";
            factura.Tables[5].TableName = "dtDeuda";

            // Built locally rather than fetched: one invoice-style line per fixed charge, with
            // codes, quantity, description, prices and discount.
            var det = new DataTable("FacturaDetalle");
            det.Columns.Add("codPrincipal", typeof(string));
            det.Columns.Add("codAuxiliar", typeof(string));
            det.Columns.Add("cantidad", typeof(int));
            det.Columns.Add("descripcion", typeof(string));
            det.Columns.Add("detalleAdicional", typeof(string));
            det.Columns.Add("precioUnitario", typeof(decimal));
            det.Columns.Add("descuento", typeof(decimal));
            det.Columns.Add("precioTotal", typeof(decimal));

            factura.Tables.Add(det);

            // i runs from 1 to 4, giving codPrincipal 01 to 04. For example, i = 3 gives
            // codPrincipal 03 and description Derecho de Póliza, with both unit and total price
            // copied from that column of the FACTURA row.
            for (int i = 1; i < 5; i++)
            {
                DataRow r = det.NewRow();
                r["codPrincipal"] = "0" + i;
                r["codAuxiliar"] = "";
                r["cantidad"] = 1;
                switch (i)
                {
                    case 1:
                        r["descripcion"] = "Valor Prima Neta";
                        // The value is assigned as text to a decimal column, so the DataColumn
                        // converts it and the text has to parse as a decimal.
                        r["precioUnitario"] = factura.Tables["FACTURA"].Rows[0]["Valor Prima Neta"].ToString();
                        r["precioTotal"] = factura.Tables["FACTURA"].Rows[0]["Valor Prima Neta"].ToString();
                        break;
                    case 2:
                        r["descripcion"] = "Tasa SuperIntendencia de Bancos y Seguros";
                        r["precioUnitario"] = factura.Tables["FACTURA"].Rows[0]["Tasa SuperIntendencia de Bancos y Seguros"].ToString();
                        r["precioTotal"] = factura.Tables["FACTURA"].Rows[0]["Tasa SuperIntendencia de Bancos y Seguros"].ToString();
                        break;
                    case 3:
                        r["descripcion"] = "Derecho de Póliza";
                        r["precioUnitario"] = factura.Tables["FACTURA"].Rows[0]["Derecho de Póliza"].ToString();
                        r["precioTotal"] = factura.Tables["FACTURA"].Rows[0]["Derecho de Póliza"].ToString();
                        break;
                    case 4:
                        r["descripcion"] = "Seguro Social Campesino";
                        r["precioUnitario"] = factura.Tables["FACTURA"].Rows[0]["Seguro Social Campesino"].ToString();
                        r["precioTotal"] = factura.Tables["FACTURA"].Rows[0]["Seguro Social Campesino"].ToString();
                        break;
                }
                // Every detail row stores the policy code of the first FACTURA row, which makes it
                // a child of that invoice through the relation added below.
                r["detalleAdicional"] = factura.Tables["FACTURA"].Rows[0]["codigoPoliza"].ToString();
                // cantidad is 1 and descuento is 0, so precioTotal equals precioUnitario on every
                // line.
                r["descuento"] = 0;
                det.Rows.Add(r);
            }

            DataColumn parent1 = factura.Tables["FACTURA"].Columns["codigoPoliza"];
            string table1Name = factura.Tables["FACTURA"].TableName;
            DataColumn child1 = factura.Tables["FacturaDetalle"].Columns["detalleAdicional"];
            string table2Name = factura.Tables["FacturaDetalle"].TableName;
            // Relations.Add creates constraints by default: a unique constraint on
            // FACTURA.codigoPoliza and a foreign key on detalleAdicional. FACTURA codes must
            // therefore be unique, and each detail value must match one of them.
            var relation = new DataRelation(table1Name + "_" + table2Name, parent1, child1);
            factura.Relations.Add(relation);

            return factura;
        }
        /// <summary>
        /// Fetches the cover data and returns its first table renamed ImpresionCaratula.
        /// </summary>
        private DataTable DatosCaratula(CodigoPoliza cp)
        {
            DataSet caratula;
            try
            {
                // TraerFiltrado must be set and the result must hold at least one table, since
                // both are used here without a check.
                caratula = TraerFiltrado("SOL_SEGURO_POLIZAS_IMP_CARATULA", new object[] { cp.CiaId
                                                                                          ,cp.Sucursal
                                                                                          ,cp.Ramo
                                                                                          ,cp.Poliza
                                                                                          ,cp.Anexo });
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No existe el documento indicado"))
                    throw new Exception("No existe el documento indicado", ex);
                throw;
            }
            caratula.Tables[0].TableName = "ImpresionCaratula";
            return caratula.Tables[0];
        }
        /// <summary>
        /// Sends a one-row request with ciaId, sucursal, ramo, poliza and anexo through Transaction
        /// and names the first three result tables for the transport application report.
        /// </summary>
        private DataSet DatosAplicacion(CodigoPoliza cp)
        {
            DataSet aplicacion = new DataSet();

            // The request table's name and its single parameter row make up the DataSet the
            // Transaction handler receives. DatosCondicionesParticulares,
            // DatosCondicionesGenerales and the dtOtros fetch in DatosPoliza build the same shape.
            var tableCotizacion = new DataTable("SOL_SEGURO_POLIZAS_IMP_APLICACIONES");
            tableCotizacion.Columns.Add("ciaId", typeof(string));
            // Column types fix how the CodigoPoliza values are stored: sucursal as long, ramo and
            // poliza as int, and ciaId and anexo as string.
            tableCotizacion.Columns.Add("sucursal", typeof(long));
            tableCotizacion.Columns.Add("ramo", typeof(int));
            tableCotizacion.Columns.Add("poliza", typeof(int));
            tableCotizacion.Columns.Add("anexo", typeof(string));
            aplicacion.Tables.Add(tableCotizacion);
            var rowCotizacion = tableCotizacion.NewRow();
            rowCotizacion.BeginEdit();
            rowCotizacion["ciaId"] = cp.CiaId;
            rowCotizacion["sucursal"] = cp.Sucursal;
            rowCotizacion["ramo"] = cp.Ramo;
            rowCotizacion["poliza"] = cp.Poliza;
            rowCotizacion["anexo"] = cp.Anexo;
            rowCotizacion.EndEdit();
            tableCotizacion.Rows.Add(rowCotizacion);

            try
            {
                // The variable now refers to whatever DataSet the handler returns, and the renames
                // below apply to that result.
                aplicacion = Transaction(aplicacion);
            }
            catch (Exception ex)
            {
                if (ex.Message.Contains("No existe el documento indicado"))
                    throw new Exception("No existe el documento indicado", ex);
                throw;
            }

            // The result must contain at least three tables.
            aplicacion.Tables[0].TableName = "aplicacionTransporte";
            aplicacion.Tables[1].TableName = "aplicacionTransporteDet";
            aplicacion.Tables[2].TableName = "aplicacionTransporteDeducibles";

            return aplicacion;
        }
        /// <summary>
        /// Fetches the particular-conditions data through Transaction and gives the result tables
        /// the names DatosPoliza looks up. An empty result is returned unchanged.
        /// </summary>
        private DataSet DatosCondicionesParticulares(CodigoPoliza cp)
        {
            var datosReporte = new DataSet();

            var tableCotizacion = new DataTable("SOL_SEGURO_POLIZAS_IMP_CONDICIONES_PARTICULARES");
            tableCotizacion.Columns.Add("ciaId", typeof(string));
            tableCotizacion.Columns.Add("sucursal", typeof(long));
            tableCotizacion.Columns.Add("ramo", typeof(int));
            tableCotizacion.Columns.Add("poliza", typeof(int));
            tableCotizacion.Columns.Add("anexo", typeof(string));
            datosReporte.Tables.Add(tableCotizacion);
            var rowCotizacion = tableCotizacion.NewRow();
            rowCotizacion.BeginEdit();
            rowCotizacion["ciaId"] = cp.CiaId;
            rowCotizacion["sucursal"] = cp.Sucursal;
            rowCotizacion["ramo"] = cp.Ramo;
            rowCotizacion["poliza"] = cp.Poliza;
            rowCotizacion["anexo"] = cp.Anexo;
            rowCotizacion.EndEdit();
            tableCotizacion.Rows.Add(rowCotizacion);

            // Unlike the fetches above, exceptions from Transaction here propagate unchanged, with
            // no rewrapping of the missing-document message.
            var datosParticulares = Transaction(datosReporte);
            // When anything comes back, the first eighteen tables must be present in this order,
            // because they are renamed by index.
            if (datosParticulares.Tables.Count > 0)
            {
                datosParticulares.Tables[0].TableName = "dtCondicionesParticulares";
                datosParticulares.Tables[1].TableName = "dtItem";
                datosParticulares.Tables[2].TableName = "dtItemObjetos";
                datosParticulares.Tables[3].TableName = "dtItemObjetosSubRubro";
                datosParticulares.Tables[4].TableName = "dtItemTransporte";
                datosParticulares.Tables[5].TableName = "dtAsegurados";
                datosParticulares.Tables[6].TableName = "dtItemFidelidad";
                datosParticulares.Tables[7].TableName = "dtCoberturasPoliza";
                datosParticulares.Tables[8].TableName = "dtCoberturasItem";
                datosParticulares.Tables[9].TableName = "dtCoberturasAdicionalesPoliza";
                datosParticulares.Tables[10].TableName = "dtCoberturasAdicionalesItem";
                datosParticulares.Tables[11].TableName = "dtDeduciblesPoliza";
                datosParticulares.Tables[12].TableName = "dtDeduciblesItem";
                datosParticulares.Tables[13].TableName = "dtExclusionesPoliza";
                datosParticulares.Tables[14].TableName = "dtClausulasPoliza";
                datosParticulares.Tables[15].TableName = "dtTextosPoliza";
                datosParticulares.Tables[16].TableName = "dtCoaseguradoras";
                datosParticulares.Tables[17].TableName = "dtDesglosePoliza";
                // The two optional tables are detected by the default names they arrive with: the
                // request table name plus _18 or _19. Only when found are they renamed to
                // dtReaseguradores and dtOpcionGa.
                if (datosParticulares.Tables.Contains("SOL_SEGURO_POLIZAS_IMP_CONDICIONES_PARTICULARES_18"))
                    datosParticulares.Tables[18].TableName = "dtReaseguradores";
                if (datosParticulares.Tables.Contains("SOL_SEGURO_POLIZAS_IMP_CONDICIONES_PARTICULARES_19"))
                    datosParticulares.Tables[19].TableName = "dtOpcionGa";
                return datosParticulares;
            }

            return datosParticulares;
        }
        /// <summary>
        /// Fetches the general-conditions text. The first cell of the first row of the first result
        /// table is read as bytes and decoded as UTF-8; the result is an empty string when there
        /// are no rows or the cell is DBNull.
        /// </summary>
        private string DatosCondicionesGenerales(CodigoPoliza cp)
        {

            var datosReporte = new DataSet();

            var tableCotizacion = new DataTable("SOL_SEGURO_POLIZAS_IMP_CONDICIONES_GENERALES");
            tableCotizacion.Columns.Add("ciaId", typeof(string));
            tableCotizacion.Columns.Add("sucursal", typeof(long));
            tableCotizacion.Columns.Add("ramo", typeof(int));
            tableCotizacion.Columns.Add("poliza", typeof(int));
            tableCotizacion.Columns.Add("anexo", typeof(string));
            datosReporte.Tables.Add(tableCotizacion);
            var rowCotizacion = tableCotizacion.NewRow();
            rowCotizacion.BeginEdit();
            rowCotizacion["ciaId"] = cp.CiaId;
            rowCotizacion["sucursal"] = cp.Sucursal;
            rowCotizacion["ramo"] = cp.Ramo;
            rowCotizacion["poliza"] = cp.Poliza;
            rowCotizacion["anexo"] = cp.Anexo;
            rowCotizacion.EndEdit();
            tableCotizacion.Rows.Add(rowCotizacion);

            // The rename happens outside the try, so a result with no tables throws to the caller
            // instead of reaching the message box below.
            var condicionGeneral = Transaction(datosReporte);
            condicionGeneral.Tables[0].TableName = "dtCondicionesGenerales";
            try
            {
                var datos = new byte[0];
                if (condicionGeneral.Tables[0].Rows.Count > 0)
                {
                    // A cell that is not DBNull must hold a byte array; any other type makes the
                    // cast throw, and the catch turns that into a message box and an empty string.
                    if (string.IsNullOrEmpty(condicionGeneral.Tables[0].Rows[0].ToString()) || condicionGeneral.Tables[0].Rows[0][0] == DBNull.Value)
                        datos = new byte[0];
                    else
                        datos = (byte[])condicionGeneral.Tables[0].Rows[0][0];
                }
                // An empty byte array decodes to an empty string, so every non-throwing path
                // yields text for the report constructors.
                var texto = Encoding.UTF8.GetString(datos);
                return texto;

            }
            catch (Exception ex)
            {
                // Errors here are shown to the user rather than propagated, so GenerarReporte
                // continues with empty general-conditions text.
                MessageBox.Show(ex.Message, "Administrador", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
                return string.Empty;
            }
        }
        /// <summary>
        /// Assembles the single DataSet every report receives. It copies in the company, invoice,
        /// cover, particular-conditions and dtOtros tables and adds the relations, keyed on the
        /// FACTURA policy code and on item sequence.
        /// </summary>
        public DataSet DatosPoliza(CodigoPoliza cp)
        {
            // parent1 is set only inside the invoice block, and the particular-conditions
            // relations below reuse it as their parent column.
            DataColumn parent1 = null;
            DataColumn child1;
            DataRelation relacion;
            var datosReporte = new DataSet();

            //-- Empresa
            var empresa = DatosEmpresa(cp);
            // Tables are copied because a DataTable can belong to only one DataSet. Copy brings
            // structure and rows but not the relations of the source DataSet.
            datosReporte.Tables.Add(empresa.Copy());

            //-- Factura
            var factura = DatosFactura(cp);
            if (factura.Tables.Count > 0)
            {
                // All seven tables from DatosFactura are copied, FacturaDetalle included; names
                // must be unique within datosReporte or Tables.Add throws.
                foreach (DataTable table in factura.Tables)
                    datosReporte.Tables.Add(table.Copy());

                // The FACTURA-to-FacturaDetalle relation from DatosFactura does not come along
                // with DataTable.Copy, so it is rebuilt here on the copies under the same name.
                parent1 = datosReporte.Tables["FACTURA"].Columns["codigoPoliza"];
                var table1Name = datosReporte.Tables["FACTURA"].TableName;
                child1 = datosReporte.Tables["FacturaDetalle"].Columns["detalleAdicional"];
                var table2Name = datosReporte.Tables["FacturaDetalle"].TableName;
                relacion = new DataRelation(table1Name + "_" + table2Name, parent1, child1);
                datosReporte.Relations.Add(relacion);

                // dtRiesgos, dtGarantes and dtDeuda link to FACTURA through their codigo_poliza
                // column. Because each relation adds a foreign key, their values must match a
                // FACTURA code.
                relacion = new DataRelation("FACTURA_dtRiesgos", datosReporte.Tables["FACTURA"].Columns["codigoPoliza"],
                  datosReporte.Tables["dtRiesgos"].Columns["codigo_poliza"]);
                datosReporte.Relations.Add(relacion);

                relacion = new DataRelation("FACTURA_dtGarantes", datosReporte.Tables["FACTURA"].Columns["codigoPoliza"], datosReporte.Tables["dtGarantes"].Columns["codigo_poliza"]);
                datosReporte.Relations.Add(relacion);

                relacion = new DataRelation("FACTURA_dtDeuda", datosReporte.Tables["FACTURA"].Columns["codigoPoliza"], datosReporte.Tables["dtDeuda"].Columns["codigo_poliza"]);
                datosReporte.Relations.Add(relacion);
            }

            //-- Caratula
            var caratula = DatosCaratula(cp);
            // ImpresionCaratula is added before the particular-conditions tables; its relation to
            // FACTURA is created inside the particular-conditions block below.
            datosReporte.Tables.Add(caratula.Copy());

            //-- Condiciones Particulares
            var condParticulares = DatosCondicionesParticulares(cp);

            // Copies every table that came back, including any whose name was not changed by
            // DatosCondicionesParticulares.
            foreach (DataTable table in condParticulares.Tables)
                datosReporte.Tables.Add(table.Copy());

            // The relations below are created only when particular-conditions data came back.
            // Policy-level tables hang off FACTURA, and ImpresionCaratula is linked through its
            // codigoPoliza column.
            if (condParticulares.Tables.Count > 0)
            {
                child1 = datosReporte.Tables["dtItem"].Columns["codigo_poliza"];
                relacion = new DataRelation("FACTURA_dtItem", parent1, child1);
                datosReporte.Relations.Add(relacion);

                child1 = datosReporte.Tables["dtExclusionesPoliza"].Columns["codigo_poliza"];
                relacion = new DataRelation("FACTURA_dtExclusionesPoliza", parent1, child1);
                datosReporte.Relations.Add(relacion);

                child1 = datosReporte.Tables["dtCoberturasPoliza"].Columns["codigo_poliza"];
                relacion = new DataRelation("FACTURA_dtCoberturasPoliza", parent1, child1);
                datosReporte.Relations.Add(relacion);

                child1 = datosReporte.Tables["dtCoberturasAdicionalesPoliza"].Columns["codigo_poliza"];
                relacion = new DataRelation("FACTURA_dtCoberturasAdicionalesPoliza", parent1, child1);
                datosReporte.Relations.Add(relacion);

                child1 = datosReporte.Tables["dtClausulasPoliza"].Columns["codigo_poliza"];
                relacion = new DataRelation("FACTURA_dtClausulasPoliza", parent1, child1);
                datosReporte.Relations.Add(relacion);

                child1 = datosReporte.Tables["dtDeduciblesPoliza"].Columns["codigo_poliza"];
                relacion = new DataRelation("FACTURA_dtDeduciblesPoliza", parent1, child1);
                datosReporte.Relations.Add(relacion);

                child1 = datosReporte.Tables["dtTextosPoliza"].Columns["codigo_poliza"];
                relacion = new DataRelation("FACTURA_dtTextosPoliza", parent1, child1);
                datosReporte.Relations.Add(relacion);

                child1 = datosReporte.Tables["ImpresionCaratula"].Columns["codigoPoliza"];
                relacion = new DataRelation("FACTURA_ImpresionCaratula", parent1, child1);
                datosReporte.Relations.Add(relacion);

                // dtReaseguradores exists only when DatosCondicionesParticulares found the
                // optional _18 table; it is keyed on codigoPoliza rather than codigo_poliza.
                if (datosReporte.Tables.Contains("dtReaseguradores"))
                {
                    child1 = datosReporte.Tables["dtReaseguradores"].Columns["codigoPoliza"];
                    relacion = new DataRelation("FACTURA_dtReaseguradores", parent1, child1);
                    datosReporte.Relations.Add(relacion);
                }

                // The pair codigo_poliza and secuencia in dtItem is the parent key for the
                // item-level tables. The relations add a unique constraint on that pair, so no two
                // item rows may share both values.
                var parent1c1 = datosReporte.Tables["dtItem"].Columns["codigo_poliza"];
                var parent1c2 = datosReporte.Tables["dtItem"].Columns["secuencia"];

                var child1c1 = datosReporte.Tables["dtItemTransporte"].Columns["codigo_poliza"];
                var child1c2 = datosReporte.Tables["dtItemTransporte"].Columns["secuencia"];

                relacion = new DataRelation("dtItem_dtItemTransporte", new[] { parent1c1, parent1c2 },
                  new[] { child1c1, child1c2 });

                // Added only when dtItemTransporte has rows; with zero rows, datosReporte has no
                // relation of this name.
                if (datosReporte.Tables["dtItemTransporte"].Rows.Count > 0)
                    datosReporte.Relations.Add(relacion);

                child1c1 = datosReporte.Tables["dtCoberturasItem"].Columns["codigo_poliza"];
                child1c2 = datosReporte.Tables["dtCoberturasItem"].Columns["secuencia"];

                relacion = new DataRelation("dtItem_dtCoberturasItem", new[] { parent1c1, parent1c2 }, new[] { child1c1, child1c2 });

                datosReporte.Relations.Add(relacion);

                child1c1 = datosReporte.Tables["dtCoberturasAdicionalesItem"].Columns["codigo_poliza"];
                child1c2 = datosReporte.Tables["dtCoberturasAdicionalesItem"].Columns["secuencia"];

                relacion = new DataRelation("dtItem_dtCoberturasAdicionalesItem", new[] { parent1c1, parent1c2 },
                  new[] { child1c1, child1c2 });

                datosReporte.Relations.Add(relacion);

                child1c1 = datosReporte.Tables["dtDeduciblesItem"].Columns["codigo_poliza"];
                child1c2 = datosReporte.Tables["dtDeduciblesItem"].Columns["secuencia"];

                relacion = new DataRelation("dtItem_dtDeducibles", new[] { parent1c1, parent1c2 }, new[] { child1c1, child1c2 });

                datosReporte.Relations.Add(relacion);

                child1c1 = datosReporte.Tables["dtItemObjetos"].Columns["codigo_poliza"];
                child1c2 = datosReporte.Tables["dtItemObjetos"].Columns["secuencia"];

                relacion = new DataRelation("dtItem_dtItemObjetos", new[] { parent1c1, parent1c2 }, new[] { child1c1, child1c2 });

                datosReporte.Relations.Add(relacion);

                // Sub-rows link to dtItemObjetos on three columns (codigo_poliza, objetoId and
                // secuencia), so an object row is identified by that triple. The relation name
                // lists the child table first.
                var parent1c3 = datosReporte.Tables["dtItemObjetos"].Columns["codigo_poliza"];
                var parent1c4 = datosReporte.Tables["dtItemObjetos"].Columns["objetoId"];
                var parent1c5 = datosReporte.Tables["dtItemObjetos"].Columns["secuencia"];

                child1c1 = datosReporte.Tables["dtItemObjetosSubRubro"].Columns["codigo_poliza"];
                child1c2 = datosReporte.Tables["dtItemObjetosSubRubro"].Columns["objetoId"];
                var child1c3 = datosReporte.Tables["dtItemObjetosSubRubro"].Columns["secuencia"];

                relacion = new DataRelation("dtItemObjetosSubRubro_dtItemObjetos", new[] { parent1c3, parent1c4, parent1c5 }, new[] {
           child1c1, child1c2, child1c3 });

                datosReporte.Relations.Add(relacion);

                child1c1 = datosReporte.Tables["dtAsegurados"].Columns["codigo_poliza"];
                child1c2 = datosReporte.Tables["dtAsegurados"].Columns["secuencia"];

                relacion = new DataRelation("dtItem_dtAsegurados", new[] { parent1c1, parent1c2 }, new[] { child1c1, child1c2 });

                datosReporte.Relations.Add(relacion);

                child1c1 = datosReporte.Tables["dtItemFidelidad"].Columns["codigo_poliza"];
                child1c2 = datosReporte.Tables["dtItemFidelidad"].Columns["secuencia"];

                relacion = new DataRelation("dtItem_dtItemFidelidad", new[] { parent1c1, parent1c2 }, new[] { child1c1, child1c2 });

                datosReporte.Relations.Add(relacion);
            }

            // dtOtros is fetched with only ciaId and sucursal, so its content does not vary with
            // ramo, poliza or anexo.
            var dSFirmaTecnico = new DataSet();

            var tableFirmaTecnico = new DataTable("SOL_SEGURO_POLIZAS_IMP_OTROS");
            tableFirmaTecnico.Columns.Add("ciaId", typeof(string));
            tableFirmaTecnico.Columns.Add("sucursal", typeof(long));
            dSFirmaTecnico.Tables.Add(tableFirmaTecnico);
            var rowFirmaTecnico = tableFirmaTecnico.NewRow();
            rowFirmaTecnico.BeginEdit();
            rowFirmaTecnico["ciaId"] = cp.CiaId;
            rowFirmaTecnico["sucursal"] = cp.Sucursal;
            rowFirmaTecnico.EndEdit();
            tableFirmaTecnico.Rows.Add(rowFirmaTecnico);

            var otros = Transaction(dSFirmaTecnico);
            // At least one result table is required, and only the first is copied in.
            otros.Tables[0].TableName = "dtOtros";
            datosReporte.Tables.Add(otros.Tables[0].Copy());

            return datosReporte;
        }
        /// <summary>
        /// Fetches data through TraerFiltrado, passing CiaId, Sucursal, Ramo and Poliza followed by
        /// fixed values, and returns the DataSet without renaming anything. GenerarReporte names
        /// its tables.
        /// </summary>
        public DataSet DatosFlotante(CodigoPoliza cp)
        {
            var flotante = TraerFiltrado("SOL_SEGURO_POLIZA_FLOTANTES_AME", new object[] { cp.CiaId
                                                                                   , cp.Sucursal
                                                                                   , cp.Ramo
                                                                                   , cp.Poliza
                                                                                   , null
                            , null
                            , null
                            , null
                , "C"
                , null });

            return flotante;
        }

        #endregion

        #region Pdf

        /// <summary>
        /// Renders every policy in Polizas. For each one it fetches data, asks any branch-specific
        /// questions, builds one report per selected copy via GenerarReporte, and exports each copy
        /// to a temp PDF handed to MostrarArchivo. It then exports the operation-order and
        /// rptDistReaseguro reports if those sections are selected. Returns the combined report
        /// only when reporteWeb is true; otherwise, on error, or with no policies, it returns null.
        /// </summary>
        public DevExpress.XtraReports.UI.XtraReport Pdf(Boolean reporteWeb)
        {
            try
            {
                // With no policies added, nothing is fetched or shown.
                if (_polizas.Count.Equals(0)) return null;
                _esReporteWeb = reporteWeb;
                // Pages from every copy of every policy are appended here, but only in web mode.
                var xReportTotal = new XtraReport();
                xReportTotal.CreateDocument();
                Application.DoEvents();

                //Procesar lista de polizas
                foreach (var cp in _polizas)
                {
                    // dtEmpresa is passed to GenerarReporte, which copies it into the transport
                    // application data; DatosPoliza fetches the same table again for its own
                    // DataSet.
                    DataTable dtEmpresa = DatosEmpresa(cp);

                    var datosReporte = DatosPoliza(cp);

                    string tipoCopia = "";

                    // copias holds the number of copies still to render. For example,
                    // CopiasDePoliza = Original | Duplicado gives 2, while TransporteAbierta gives
                    // 1 whatever flags are set.
                    var copias = 0;
                    if(this.TipoRamos == Impresion.Clases.TipoRamos.TransporteAbierta)
                        copias = 1;
                    else
                    {
                        if ((this.CopiasDePoliza & CopiasDePoliza.Original) == CopiasDePoliza.Original)
                            copias++;
                        if ((this.CopiasDePoliza & CopiasDePoliza.Copia) == CopiasDePoliza.Copia)
                            copias++;
                        if ((this.CopiasDePoliza & CopiasDePoliza.Duplicado) == CopiasDePoliza.Duplicado)
                            copias++;
                        if ((this.CopiasDePoliza & CopiasDePoliza.SirvaseDevolverFirmado) == CopiasDePoliza.SirvaseDevolverFirmado)
                            copias++;
                    }
                    
                    var imprimiDetalle = false;
                    String formatoGA = "";

                    // FACTURA must have a row, so a policy without invoice data throws here, and
                    // the outer catch ends the whole batch.
                    String tipoEndoso = datosReporte.Tables["FACTURA"].Rows[0]["tipoEndoso"].ToString();

                    // Branches 8, 9 and 10 ask about equipment detail only for tipoEndoso values
                    // 1, 2, 3 and 7; the answer reaches GenerarReporte as imprimeDetalle.
                    if (cp.Ramo == 8 || cp.Ramo == 9 || cp.Ramo == 10)
                    {
                        if (tipoEndoso == "1" || tipoEndoso == "2" || tipoEndoso == "3" || tipoEndoso == "7")
                        {
                            var detalle = MessageBox.Show(@"¿Desea imprimir detalle de equipos?", "Administrador", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                            imprimiDetalle = detalle == DialogResult.Yes;
                        }
                    }

                    // Branch 6 always asks about employee detail, whatever tipoEndoso is.
                    if (cp.Ramo == 6)
                    {
                        var detalle = MessageBox.Show(@"¿Desea imprimir detalle de empleados?", "Administrador", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
                        imprimiDetalle = detalle == DialogResult.Yes;
                    }

                    // Branch 20 shows FrmFormatoGa modally and reads uosFormato after it closes,
                    // whatever the dialog result. The value reaches rptCPAdicionalGA as its
                    // format.
                    if (cp.Ramo == 20)
                    {
                        using (var dialog = new FrmFormatoGa { StartPosition = FormStartPosition.CenterParent })
                        {
                            dialog.ShowDialog();

                            formatoGA = dialog.uosFormato.Value.ToString();
                        }
                    }

                    // Slots are tried in the fixed order ORIGINAL, COPIA, Sírvase devolver
                    // firmado, Duplicado, and the loop stops once copias reaches zero. For
                    // Original | Duplicado: i=1 renders ORIGINAL (copias becomes 1), i=2 and i=3
                    // are skipped, and i=4 renders Duplicado (copias becomes 0). For
                    // TransporteAbierta the flag test is bypassed, so i=1 renders ORIGINAL and the
                    // loop ends.
                    for (int i = 1; i <= 4 && copias > 0; i++)
                    {
                        var copia = CopiasDePoliza.Ninguna;
                        switch (i)
                        {
                            case 1:
                                tipoCopia = "ORIGINAL";
                                copia = CopiasDePoliza.Original;
                                break;
                            case 2:
                                tipoCopia = "COPIA";
                                copia = CopiasDePoliza.Copia;
                                break;  
                            case 3:
                                tipoCopia = "Sírvase devolver firmado";
                                copia = CopiasDePoliza.SirvaseDevolverFirmado;
                                break; 
                            case 4:
                                tipoCopia = "Duplicado";
                                copia = CopiasDePoliza.Duplicado;
                                break; 
                        }
                        //transporte abierta: un solo original
                        if (this.TipoRamos != Impresion.Clases.TipoRamos.TransporteAbierta && (this.CopiasDePoliza & copia) != copia) continue;
                        copias--;
                        // tipoCopia goes to the cover report constructor and is also the first
                        // segment of the PDF file name.
                        var xReport = GenerarReporte(dtEmpresa, datosReporte, cp, tipoCopia, reporteWeb, imprimiDetalle, formatoGA);

                        int anexo;
                        // A non-numeric anexo fails TryParse and leaves anexo at 0, so only a
                        // negative poliza can then trigger the watermark.
                        Int32.TryParse(cp.Anexo, out anexo);

                        //marca de agua
                        if (cp.Poliza < 0 || anexo < 0)
                        {
                            // The watermark GenerarReporte copied from the cover report is
                            // assigned to every page. If the cover section was not selected, it is
                            // the default watermark of a new XtraReport.
                            foreach (Page pp in xReport.Pages)
                            pp.AssignWatermark(xReport.Watermark);
                        }

                        var path = Path.GetTempPath();
                        var siglasRamo = Enum.GetName(typeof(SiglasRamo), cp.Ramo);
                        // Example: tipoCopia COPIA, a ramo whose SiglasRamo name is S, poliza 123
                        // and anexo 0 give COPIA_S_123_0.pdf in the temp folder. When ramo has no
                        // SiglasRamo name, GetName returns null and that segment is empty.
                        var rutaPdf = Path.Combine(path, string.Format("{0}_{1}_{2}_{3}.pdf", tipoCopia, siglasRamo, cp.Poliza, cp.Anexo));
                        xReport.ExportToPdf(rutaPdf);
                        Utilidad.Conversiones.MostrarArchivo("pdf", rutaPdf);
                        // In web mode the same pages are also appended to the combined report; the
                        // PDF is exported either way.
                        if (reporteWeb)
                            xReportTotal.Pages.AddRange(xReport.Pages);
                    }

                    // The operation-order report and the additional documents are rendered once
                    // per policy, not per copy, and are not added to the combined web report.
                    if (SeccionesImpresion.Contains(SeccionesDePoliza.OrdenOperacion))
                    {
                        var xReportOO = new UserControls.Reportes.Rpt.Emision.Orden_de_Operacion.rptOrdenOperacion(datosReporte)
                        {
                            DataSource = datosReporte
                        };
                        xReportOO.CreateDocument();
                        var path = Path.GetTempPath();
                        var siglasRamo = Enum.GetName(typeof(SiglasRamo), cp.Ramo);
                        var rutaPdf = Path.Combine(path, string.Format("OP_{0}_{1}_{2}.pdf", siglasRamo, cp.Poliza, cp.Anexo));
                        xReportOO.ExportToPdf(rutaPdf);
                        Utilidad.Conversiones.MostrarArchivo("pdf", rutaPdf);
                    }

                    if(SeccionesImpresion.Contains(SeccionesDePoliza.DocumentosAdicionales))
                    {

                        // Only branches 17, 18 and 33 produce a report for this section
                        // (rptDistReaseguro); for other branches the section adds nothing.
                        if (cp.Ramo == 17 || cp.Ramo == 18 || cp.Ramo == 33)
                        {
                            var xReportDR = new UserControls.Reportes.Rpt.Emision.DocumentosAdicionales.rptDistReaseguro
                            {
                                DataSource = datosReporte
                            };
                            xReportDR.CreateDocument();

                            var path = Path.GetTempPath();
                            var siglasRamo = Enum.GetName(typeof(SiglasRamo), cp.Ramo);
                            var rutaPdf = Path.Combine(path, string.Format("DIST_REASEGURO_{0}_{1}_{2}.pdf", siglasRamo, cp.Poliza, cp.Anexo));
                            xReportDR.ExportToPdf(rutaPdf);
                            Utilidad.Conversiones.MostrarArchivo("pdf", rutaPdf);

                        }

                    }
                }

                // Outside web mode the method falls through to return null even on success.
                if (reporteWeb)
                {
                    return xReportTotal;
                }
            }
            catch (Exception ex)
            {
                // An exception from any policy stops the whole batch; PDFs exported before it
                // remain in the temp folder.
                MessageBox.Show("Ocurrio un error" + "\n" + ex.Message, "Mensaje del Sistema", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
            return null;
        }

        /// <summary>
        /// Builds one copy of one policy by rendering each selected section into its own XtraReport
        /// and appending its pages in a fixed order: cover, renewal, particular conditions, general
        /// conditions, transport applications, floating liquidation. With no section selected, the
        /// returned report has no pages.
        /// </summary>
        private XtraReport GenerarReporte(DataTable dtEmpresa, DataSet dsPoliza, CodigoPoliza cp, string tipoCopia, Boolean reporteWeb, Boolean imprimeDetalle = false, String formato = "")
        {
            var xReportTotal = new XtraReport();

             if (SeccionesImpresion.Contains(SeccionesDePoliza.Carátula))
            {
                var caratula = new UserControls.Reportes.Rpt.Emision.Caratula.rptCaratula(tipoCopia, cp.Ramo, _esReporteWeb) { DataSource = dsPoliza };
                caratula.CreateDocument();
                xReportTotal.Pages.AddRange(caratula.Pages);
                // The combined report takes over the cover's watermark so that Pdf can stamp it
                // onto all pages, not only the cover pages.
                xReportTotal.Watermark.CopyFrom(caratula.Watermark);
            }

            if (SeccionesImpresion.Contains(SeccionesDePoliza.Renovacion))
            {
                var reporteRenovacion = new UserControls.Reportes.Rpt.Emision.Renovaciones.rptRenovacionesFianzas(dsPoliza) { DataSource = dsPoliza };
                reporteRenovacion.PrintingSystem.ContinuousPageNumbering = true;
                reporteRenovacion.CreateDocument();
                xReportTotal.Pages.AddRange(reporteRenovacion.Pages);
            }

            if (SeccionesImpresion.Contains(SeccionesDePoliza.CondicionesParticulares))
            {
                // The report class is chosen by TipoRamos first and then by cp.Ramo and
                // tipoEndoso.
                switch (this.TipoRamos)
                {
                    case TipoRamos.Fianzas:
                        if (cp.Ramo == 20)
                        {
                            var tipoEndosoFianza = dsPoliza.Tables["FACTURA"].Rows[0]["tipoEndoso"].ToString();
                            // In branch 20, tipoEndoso 1 and 7 use rptCPAdicionalGA with the
                            // format chosen in Pdf. Other values fall back to rptCPFianzas, as in
                            // every other Fianzas branch.
                            if (tipoEndosoFianza == "1" || tipoEndosoFianza == "7")
                            {
                                var condGarantiaAdicional = new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.rptCPAdicionalGA(formato) { DataSource = dsPoliza };
                                condGarantiaAdicional.CreateDocument();
                                xReportTotal.Pages.AddRange(condGarantiaAdicional.Pages);
                            }
                            else
                            {
                                var condicionesFianza = new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.rptCPFianzas { DataSource = dsPoliza, ReporteWeb = _esReporteWeb };
                                condicionesFianza.CreateDocument();
                                xReportTotal.Pages.AddRange(condicionesFianza.Pages);
                            }
                        }
                        else
                        {
                            var condicionesFianza = new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.rptCPFianzas { DataSource = dsPoliza, ReporteWeb = _esReporteWeb };
                            condicionesFianza.CreateDocument();
                            xReportTotal.Pages.AddRange(condicionesFianza.Pages);
                        }
                        break;

                    case TipoRamos.EquipoElectronico:
                        // int.Parse throws on an empty or non-numeric tipoEndoso, and Pdf's catch
                        // then stops the batch. Value 11 selects rptAnexoExtension, and any other
                        // value selects rptCPEqElect.
                        var tipoEndosoEletronico = int.Parse(dsPoliza.Tables["FACTURA"].Rows[0]["tipoEndoso"].ToString());
                        if (tipoEndosoEletronico != 11)
                        {
                            var condEquipoElectronico = new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.rptCPEqElect(imprimeDetalle)
                            {
                                DataSource = dsPoliza
                            };
                            condEquipoElectronico.CreateDocument();
                            xReportTotal.Pages.AddRange(condEquipoElectronico.Pages);
                        }
                        else
                        {
                            var miRpt = new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.rptAnexoExtension(dsPoliza) { DataSource = dsPoliza };
                            miRpt.PrintingSystem.ContinuousPageNumbering = true;
                            miRpt.CreateDocument();
                            xReportTotal.Pages.AddRange(miRpt.Pages);
                        }
                        break;

                    case TipoRamos.Fidelidad:
                        var condFidelidad = new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.rptCPFidelidad { DataSource = dsPoliza };
                        condFidelidad.PrintingSystem.ContinuousPageNumbering = true;
                        condFidelidad.CreateDocument();

                        xReportTotal.Pages.AddRange(condFidelidad.Pages);
                        break;

                    default:
                        // The conditional chain is checked top to bottom, so order matters.
                        // Examples: ramo 1 with tipoEndoso 7 gives rpt_cp_it_poliza; ramo 2 with 4
                        // gives rpt_cp_it_anexo; ramo 6 with 11 gives rpt_cp_ap_extension, caught
                        // before the general 11 test; ramo 5 with 11 gives rptAnexoExtension; ramo
                        // 3 with 2 gives rptCondParticulares.
                        var tipoEndoso = int.Parse(dsPoliza.Tables["FACTURA"].Rows[0]["tipoEndoso"].ToString());
                        var condicionesParticulares = cp.Ramo == 1 && (tipoEndoso == 1 || tipoEndoso == 7) ? new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.IT.rpt_cp_it_poliza() :
                            cp.Ramo == 2 && (tipoEndoso == 1 || tipoEndoso == 7) ? new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.IT.rpt_cp_it_poliza() :
                            cp.Ramo == 1 && (tipoEndoso != 1 && tipoEndoso != 7) && tipoEndoso != 11 ? new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.IT.rpt_cp_it_anexo() :
                            cp.Ramo == 2 && (tipoEndoso != 1 && tipoEndoso != 7) && tipoEndoso != 11 ? new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.IT.rpt_cp_it_anexo() :

                        cp.Ramo == 5 && (tipoEndoso == 1 || tipoEndoso == 7) ? new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.RC.rpt_cp_rc_poliza() :
                            cp.Ramo == 5 && (tipoEndoso != 1 && tipoEndoso != 7) && tipoEndoso != 11 ? new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.RC.rpt_cp_rc_anexo() :

                        cp.Ramo == 6 && (tipoEndoso == 1 || tipoEndoso == 7) ? new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.AP.rpt_cp_ap_poliza(imprimeDetalle) :
                            cp.Ramo == 6 && tipoEndoso == 11 ? new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.AP.rpt_cp_ap_extension(imprimeDetalle) :
                            cp.Ramo == 6 && (tipoEndoso != 1 && tipoEndoso != 7) ? new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.AP.rpt_cp_ap_anexo(imprimeDetalle) :
                            tipoEndoso == 11 ? new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.rptAnexoExtension(dsPoliza) :
                            ((XtraReport)new UserControls.Reportes.Rpt.Emision.Condiciones_Particulares.rptCondParticulares(imprimeDetalle));

                        // DataSource is set after construction for every choice, including
                        // rptAnexoExtension, which also received dsPoliza in its constructor.
                        condicionesParticulares.DataSource = dsPoliza;
                        condicionesParticulares.PrintingSystem.ContinuousPageNumbering = true;
                        condicionesParticulares.CreateDocument();
                        xReportTotal.Pages.AddRange(condicionesParticulares.Pages);

                        break;
                }
            }

            if (SeccionesImpresion.Contains(SeccionesDePoliza.CondicionesGenerales))
            {
                // The text is fetched inside GenerarReporte, which runs once per copy, so with
                // several copies Transaction is called again for each one.
                var textoCondicionesGenerales = DatosCondicionesGenerales(cp);
                switch (this.TipoRamos)
                {
                    case TipoRamos.Fianzas:
                        var condicionesGeneralesFianzas = new UserControls.Reportes.Rpt.Emision.Condiciones_Generales.rptCondicionesGeneralesFianzas(textoCondicionesGenerales, dsPoliza) { DataSource = dsPoliza };
                        condicionesGeneralesFianzas.PrintingSystem.ContinuousPageNumbering = true;
                        condicionesGeneralesFianzas.CreateDocument();
                        xReportTotal.Pages.AddRange(condicionesGeneralesFianzas.Pages);
                        break;
                    default:
                        var condicionesGenerales = new UserControls.Reportes.Rpt.Emision.Condiciones_Generales.rptCondicionesGenerales(textoCondicionesGenerales, dsPoliza) { DataSource = dsPoliza };
                        condicionesGenerales.PrintingSystem.ContinuousPageNumbering = true;
                        condicionesGenerales.CreateDocument();
                        xReportTotal.Pages.AddRange(condicionesGenerales.Pages);
                        break;
                }
            }

            if (SeccionesImpresion.Contains(SeccionesDePoliza.TransporteAbierta))
            {
                // The company table is appended only when the first application table has rows, so
                // rptAplicaciones then sees dtEmpresa alongside the three application tables.
                var dsAplicaciones = DatosAplicacion(cp);
                if (dsAplicaciones.Tables.Count > 0 && dsAplicaciones.Tables[0].Rows.Count > 0)
                {
                    dsAplicaciones.Tables.Add(dtEmpresa.Copy());
                    var rptAplicaciones = new UserControls.Reportes.Rpt.Emision.Transporte.rptAplicaciones(dsAplicaciones) { DataSource = dsAplicaciones };
                    rptAplicaciones.CreateDocument();
                    xReportTotal.Pages.AddRange(rptAplicaciones.Pages);
                }
            }

            if (SeccionesImpresion.Contains(SeccionesDePoliza.LiquidacionFlotante))
            {
                var datosFlotante = DatosFlotante(cp);
                // Requires at least two tables and a row in the second; periodo and titulo come
                // from that first row.
                if (datosFlotante.Tables.Count > 1 && datosFlotante.Tables[1].Rows.Count > 0)
                {
                    var periodo = datosFlotante.Tables[1].Rows[0]["periodo"].ToString();
                    var titulo = datosFlotante.Tables[1].Rows[0]["titulo"].ToString();
                    // The report is constructed with datosFlotante before its tables are renamed.
                    // DataSource is assigned and CreateDocument runs only after the renaming, the
                    // IMAGEN copy and the relation are in place.
                    var liquidacion = new UserControls.Reportes.Rpt.Emision.Flotante.rptLiquidacionFlotante(periodo, titulo, datosFlotante);

                    datosFlotante.DataSetName = "dsFlotante";
                    datosFlotante.Tables[0].TableName = "dtFlotanteDetalle";
                    datosFlotante.Tables[1].TableName = "dtFlotante";

                    // The IMAGEN table from the policy data is copied in, so this separate DataSet
                    // carries it as well.
                    datosFlotante.Tables.Add(dsPoliza.Tables["IMAGEN"].Copy());
                    var parent1Columnas = new[] { datosFlotante.Tables[1].Columns["ciaId"],
                            datosFlotante.Tables[1].Columns["sucursal"],
                            datosFlotante.Tables[1].Columns["ramoId"],
                            datosFlotante.Tables[1].Columns["poliza"],
                            datosFlotante.Tables[1].Columns["anexo"]};

                    var hijasFlotanteDetalle = new[] { datosFlotante.Tables[0].Columns["ciaId"],
                            datosFlotante.Tables[0].Columns["sucursal"],
                            datosFlotante.Tables[0].Columns["ramoId"],
                            datosFlotante.Tables[0].Columns["poliza"],
                            datosFlotante.Tables[0].Columns["anexo"]};
                    // The five-column relation puts a unique constraint on the dtFlotante key and
                    // a foreign key on dtFlotanteDetalle, so every detail row must match a header
                    // row.
                    datosFlotante.Relations.Add("dtFlotante_dtFlotanteDetalle", parent1Columnas, hijasFlotanteDetalle);

                    liquidacion.DataSource = datosFlotante;

                    liquidacion.CreateDocument();
                    xReportTotal.Pages.AddRange(liquidacion.Pages);
                }
            }

            return xReportTotal;
        }
        #endregion

        #region VistaPrevia

        /// <summary>
        /// Generates and exports the PDFs and discards the return value, which is null in this
        /// mode.
        /// </summary>
        public void VistaPrevia()
        {
            Pdf(false);
        }

        /// <summary>
        /// With reporteWeb true, the combined report is returned; with false, the call behaves like
        /// VistaPrevia() and returns null.
        /// </summary>
        public XtraReport VistaPrevia(Boolean reporteWeb)
        {
            return Pdf(reporteWeb);
        }

        #endregion

        #region Imprimir

        public void Imprimir()
        {
            try
            {
                var printerName = "";
                if (string.IsNullOrEmpty(printerName)) return;
                var proc = new Process
                {
                    StartInfo =
                    {
                        WindowStyle =ProcessWindowStyle.Hidden,
                        Verb = @"print",
                        FileName = @"C:\Program Files (x86)\Adobe\Acrobat Reader DC\Reader\AcroRd32.exe",
                        Arguments = string.Format(@"-t -h -p " + Path.GetTempFileName(), printerName)
                    }
                };
                MessageBox.Show(proc.StartInfo.Arguments);
                proc.StartInfo.UseShellExecute = false;
                proc.StartInfo.CreateNoWindow = true;
                proc.Start();
                proc.StartInfo.WindowStyle = ProcessWindowStyle.Hidden;
            }
            catch (Exception e)
            {
                Console.WriteLine(e);
                throw;
            }
        }

        #endregion
    }
}
