using System.Data;
using Common;

namespace MdlPolizasReportes.Clases
{
    /// <summary>
    /// Las tablas de referencia que los filtros de los listados ofrecen para marcar.
    /// </summary>
    public class Tablas
    {
        private readonly string _empresa;
        private readonly long _sucursal;
        private readonly Traer_FiltradoHandler _traerFiltrado;

        public Tablas(string empresa, long sucursal, Traer_FiltradoHandler traerFiltrado, TransactionHandler transaction)
        {
            _empresa = empresa;
            _sucursal = sucursal;
            _traerFiltrado = traerFiltrado;
        }

        /// <summary>Sucursales de la empresa: seguri_codigo, seguri_descripcion.</summary>
        public DataTable SucursalDataTable
        {
            get { return _traerFiltrado("SEGURI_METODOTRABAJO_C", _empresa).Tables[0]; }
        }

        /// <summary>Ramos de la sucursal del usuario, todos los estados: id, titulo.</summary>
        public DataTable RamosDataTable
        {
            get { return _traerFiltrado("SOL_SEGURO_RAMOS_DETALLE_C", _empresa, _sucursal, null).Tables[0]; }
        }

        /// <summary>Tipos de seguro: codigo, descripcion.</summary>
        public DataTable TiposSeguros
        {
            get { return _traerFiltrado("SOL_SEGURO_TIPOS_SEGURO_C").Tables[0]; }
        }

        /// <summary>Clientes de la empresa: codigo, razonSocial.</summary>
        public DataTable ClienteDataTable
        {
            get { return _traerFiltrado("SOL_SEGURO_CLIENTES_C", _empresa).Tables[0]; }
        }
    }
}
