using System;
using System.Configuration;
using System.Data;
using System.Linq;
using Common;
using MySqlConnector;

namespace Ejemplo
{
    /// <summary>
    /// The shell's data access: the two delegates of Common over the company's database on MariaDB.
    /// </summary>
    public class Datos
    {
        private readonly string _cadena;

        /// <summary>The user's company, branch (Metodo) and user name from the same settings, for the screens that take an Acceso.</summary>
        public Utilidad_Vo.Acceso Acceso { get; private set; }

        public Datos(string cadena)
        {
            _cadena = cadena;
        }

        /// <summary>The connection and the user's company and branch from Ejemplo.exe.config.</summary>
        public static Datos DesdeConfiguracion(out ConnectionInformation conexion)
        {
            var config = ConfigurationManager.OpenExeConfiguration(typeof(Datos).Assembly.Location);
            var datos = new Datos(config.ConnectionStrings.ConnectionStrings["seguros"].ConnectionString);
            var valores = config.AppSettings.Settings;
            conexion = new ConnectionInformation { TraerFiltrado = datos.TraerFiltrado, Transaction = datos.Transaction };
            conexion.SeguroAcceso.CodigoEmpresa = valores["Empresa"].Value;
            // Sucursal and Empresa must be numeric; Parse throws at startup otherwise.
            conexion.SeguroAcceso.CodigoSucursal = long.Parse(valores["Sucursal"].Value);
            conexion.SeguroAcceso.Usuario = valores["Usuario"].Value;
            conexion.SeguroAcceso.NombreSucursal = valores["NombreSucursal"].Value;
            datos.Acceso = new Utilidad_Vo.Acceso { Empresa = int.Parse(valores["Empresa"].Value), Metodo = int.Parse(valores["Sucursal"].Value), Usuario = valores["Usuario"].Value, Nombresuc = valores["NombreSucursal"].Value };
            return datos;
        }

        /// <summary>Calls the procedure with the arguments by position; result sets come back as Table, Table1, …</summary>
        public DataSet TraerFiltrado(string procedimiento, params object[] parametros)
        {
            var ds = new DataSet();
            // A lone null passed as the params argument arrives as a null array; this sends it as
            // one NULL argument instead.
            Llamar(procedimiento, parametros ?? new object[] { null }, ds);
            return ds;
        }

        /// <summary>Each table is a procedure, each row one call, all in one transaction (an error rolls back the calls before it);
        /// result set i comes back as the procedure's name, then name_i.</summary>
        public DataSet Transaction(DataSet datos)
        {
            var resultado = new DataSet();
            using (var cn = new MySqlConnection(_cadena))
            {
                cn.Open();
                using (var transaccion = cn.BeginTransaction())
                {
                    foreach (DataTable tabla in datos.Tables)
                        foreach (DataRow fila in tabla.Rows)
                        {
                            var parcial = new DataSet();
                            Llamar(tabla.TableName, fila.ItemArray, parcial, transaccion);
                            for (int i = 0; i < parcial.Tables.Count; i++)
                            {
                                // A procedure "X" returning two result sets gives tables "X" and
                                // "X_1". Later rows of the same procedure merge into those tables.
                                var nombre = i == 0 ? tabla.TableName : tabla.TableName + "_" + i;
                                if (resultado.Tables.Contains(nombre))
                                    resultado.Tables[nombre].Merge(parcial.Tables[i]);
                                else
                                {
                                    var copia = parcial.Tables[i].Copy();
                                    copia.TableName = nombre;
                                    resultado.Tables.Add(copia);
                                }
                            }
                        }
                    // Commit runs only after every row's call succeeds. An exception leaves
                    // through the using blocks, and disposing an uncommitted transaction rolls it
                    // back.
                    transaccion.Commit();
                }
            }
            return resultado;
        }

        private void Llamar(string procedimiento, object[] parametros, DataSet ds, MySqlTransaction transaccion = null)
        {
            // Surrounding spaces and brackets are stripped so "[name]" and "name" call the same
            // procedure, quoted with MariaDB backticks.
            var nombre = procedimiento.Trim().TrimStart('[').TrimEnd(']');
            // With a transaction, the command runs on the transaction's connection so the call
            // joins it.
            using (var cn = new MySqlConnection(_cadena))
            using (var cmd = new MySqlCommand("CALL `" + nombre + "`(" + string.Join(",", parametros.Select((p, i) => "@p" + i)) + ")", transaccion?.Connection ?? cn, transaccion))
            {
                // Placeholders @p0, @p1, … follow array order. Null values go as DBNull so the
                // procedure receives SQL NULL.
                for (int i = 0; i < parametros.Length; i++)
                    cmd.Parameters.AddWithValue("@p" + i, parametros[i] ?? DBNull.Value);
                // Each result set of the call becomes a table of ds: Table, Table1, …
                new MySqlDataAdapter(cmd).Fill(ds);
            }
        }
    }
}
