// Typed DataSet dsCreditoMes of the monthly credit-account monitor: the result table (TablaConstruida,
// one row per credit account with an amount and a share column per month), the filter list (Filtros)
// and the filter values of the chosen year (Filtros_Values). The table names are the grids'
// DataMember strings.
using System.Data;

namespace AnalisisInformacion.EstadisticasExpertos
{
    public partial class dsCreditoMes : DataSet
    {
        private readonly DataTable tableTablaConstruida = dsDatosEstadisticos.Tabla("TablaConstruida", "cuenta_credito nombre_cuenta clasificacion " + dsDatosEstadisticos.ColumnasMeses);
        private readonly DataTable tableFiltros = dsDatosEstadisticos.Tabla("Filtros", dsDatosEstadisticos.ColumnasFiltros);
        private readonly DataTable tableFiltros_Values = dsDatosEstadisticos.Tabla("Filtros_Values", "grupo sucursal mes categoria");

        public dsCreditoMes()
        {
            this.DataSetName = "dsCreditoMes";
            this.Tables.AddRange(new[] { tableTablaConstruida, tableFiltros, tableFiltros_Values });
        }

        public DataTable TablaConstruida { get { return this.tableTablaConstruida; } }
        public DataTable Filtros { get { return this.tableFiltros; } }
        public DataTable Filtros_Values { get { return this.tableFiltros_Values; } }
    }
}
