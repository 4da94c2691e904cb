// Typed DataSet dsDatosEstadisticos of the credit accounts by weekday: the result table
// (TablaConstruida, one row per credit account with an amount and a share column per weekday, the
// account as the query names it in cuenta), the filter list (Filtros) and the filter values of the
// chosen week (Filtros_Values, dia as '01-LUN'..'06-SAB'). The table names are the grids' DataMember strings.
using System.Data;
using Tablas = AnalisisInformacion.EstadisticasExpertos.dsDatosEstadisticos;

namespace AnalisisInformacion.EstadisticasCuentasCreditoDiario
{
    public partial class dsDatosEstadisticos : DataSet
    {
        private readonly DataTable tableTablaConstruida = Tablas.Tabla("TablaConstruida", @"cuenta_credito nombre_cuenta clasificacion
            _01-lunes:decimal %_01-lunes:decimal _02-martes:decimal %_02-martes:decimal _03-miercoles:decimal %_03-miercoles:decimal
            _04-jueves:decimal %_04-jueves:decimal _05-viernes:decimal %_05-viernes:decimal _06-sabado:decimal %_06-sabado:decimal
            _total:decimal %_total:decimal cuenta");
        private readonly DataTable tableFiltros = Tablas.Tabla("Filtros", Tablas.ColumnasFiltros);
        private readonly DataTable tableFiltros_Values = Tablas.Tabla("Filtros_Values", "grupo sucursal dia categoria");

        public dsDatosEstadisticos()
        {
            this.DataSetName = "dsDatosEstadisticos";
            this.Tables.AddRange(new[] { tableTablaConstruida, tableFiltros, tableFiltros_Values });
        }

        public DataTable TablaConstruida { get { return this.tableTablaConstruida; } }
        public DataTable Filtros { get { return this.tableFiltros; } }
        public DataTable Filtros_Values { get { return this.tableFiltros_Values; } }
    }
}
