// Typed DataSet dsDatosExpertosSemana of the expert clients by day: the filter list (Filtros), the
// filter values of the chosen branch and dates (Filtros_Values, fecha as 'DD/MM/YYYY') and an expert's
// phones (telefonos). The table names are the grids' DataMember strings.
using System.Data;
using AnalisisInformacion.EstadisticasExpertos;

namespace AnalisisInformacion.EstadisticasExpertosSemana
{
    public partial class dsDatosExpertosSemana : DataSet
    {
        private readonly DataTable tableFiltros_Values = dsDatosEstadisticos.Tabla("Filtros_Values", "grupo sucursal fecha");
        private readonly DataTable tableFiltros = dsDatosEstadisticos.Tabla("Filtros", dsDatosEstadisticos.ColumnasFiltros);
        private readonly DataTable tabletelefonos = dsDatosEstadisticos.Tabla("telefonos", "tipo telefono");

        public dsDatosExpertosSemana()
        {
            this.DataSetName = "dsDatosExpertosSemana";
            this.Tables.AddRange(new[] { tableFiltros_Values, tableFiltros, tabletelefonos });
        }

        public DataTable Filtros_Values { get { return this.tableFiltros_Values; } }
        public DataTable Filtros { get { return this.tableFiltros; } }
        public DataTable telefonos { get { return this.tabletelefonos; } }
    }
}
