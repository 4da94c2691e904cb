// Typed DataSet dsDatosEstadisticos of the expert-client monitor: the result table (TablaConstruida,
// one row per client with an amount and a share column per month), the filter list (Filtros), the
// filter values of the chosen year (Filtros_Values) and the two detail tables of the hidden grids.
// The table names are the grids' DataMember strings. Column lists: "name" is a string column,
// "name:int", "name:decimal" and "name:object" give the other types.
using System;
using System.Data;

namespace AnalisisInformacion.EstadisticasExpertos
{
    public partial class dsDatosEstadisticos : DataSet
    {
        /// <summary>Month amount and share columns in calendar order, as the queries name them.</summary>
        internal const string ColumnasMeses = @"_01-ene:decimal %_01-ene:decimal _02-feb:decimal %_02-feb:decimal _03-mar:decimal %_03-mar:decimal
            _04-abr:decimal %_04-abr:decimal _05-may:decimal %_05-may:decimal _06-jun:decimal %_06-jun:decimal
            _07-jul:decimal %_07-jul:decimal _08-ago:decimal %_08-ago:decimal _09-sep:decimal %_09-sep:decimal
            _10-oct:decimal %_10-oct:decimal _11-nov:decimal %_11-nov:decimal _12-dic:decimal %_12-dic:decimal
            _total:decimal %_total:decimal";

        /// <summary>Filter rows are added positionally: column, shown value, button, picker form.</summary>
        internal const string ColumnasFiltros = "filtro_columna filtro_valor filtro_accion formulario:object";

        private readonly DataTable tableEstadisticasMonitorExpertos = Tabla("EstadisticasMonitorExpertos", "clienteid:int nombre_experto mes anio:int grupo sucursal venta:decimal mes_number:int");
        private readonly DataTable tableTablaConstruida = Tabla("TablaConstruida", "clienteid:int nombre_experto clasificacion " + ColumnasMeses);
        private readonly DataTable tableFiltros = Tabla("Filtros", ColumnasFiltros);
        private readonly DataTable tableFiltros_Values = Tabla("Filtros_Values", "sucursal grupo mes");
        private readonly DataTable tableEstadisticasSoloClientes = Tabla("EstadisticasSoloClientes", "clienteid:int nombre_experto clasificacion");

        public dsDatosEstadisticos()
        {
            this.DataSetName = "dsDatosEstadisticos";
            this.Tables.AddRange(new[] { tableEstadisticasMonitorExpertos, tableTablaConstruida, tableFiltros, tableFiltros_Values, tableEstadisticasSoloClientes });
        }

        public DataTable EstadisticasMonitorExpertos { get { return this.tableEstadisticasMonitorExpertos; } }
        public DataTable TablaConstruida { get { return this.tableTablaConstruida; } }
        public DataTable Filtros { get { return this.tableFiltros; } }
        public DataTable Filtros_Values { get { return this.tableFiltros_Values; } }
        public DataTable EstadisticasSoloClientes { get { return this.tableEstadisticasSoloClientes; } }

        /// <summary>A table with the columns of a space-separated list, in order.</summary>
        internal static DataTable Tabla(string pNombre, string pColumnas)
        {
            DataTable tabla = new DataTable(pNombre);
            Dashboards.AgregarColumnas(tabla, pColumnas);
            return tabla;
        }
    }
}
