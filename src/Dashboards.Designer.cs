// Typed DataSet Dashboards: the selector tables of the dashboard controls (filtros, columnas, filas,
// valores), their result tables (TablaResumen, TablaResumenConCamposCalculados) and one source table
// per origin of data, filled by the forms with PgSqlDataAdapter.Fill. The table names are the
// grids' DataMember strings. Column lists: "name" is a string column, "name:int", "name:decimal",
// "name:DateTime" and "name:object" give the other types.
using System;
using System.Data;

namespace AnalisisInformacion
{
    public partial class Dashboards : DataSet
    {
        private filtrosDataTable tablefiltros;
        private columnasDataTable tablecolumnas;
        private filasDataTable tablefilas;
        private valoresDataTable tablevalores;
        private TablaResumenDataTable tableTablaResumen;
        private TablaResumenConCamposCalculadosDataTable tableTablaResumenConCamposCalculados;
        private EstadisticasUtilidadesVentasSoloPorAnioMesSucursalDataTable tableEstadisticasUtilidadesVentasSoloPorAnioMesSucursal;
        private EstadisiticasUtilidadesVentasInventariosDataTable tableEstadisiticasUtilidadesVentasInventarios;
        private EstadisticasClientesExpertosDataTable tableEstadisticasClientesExpertos;
        private ventas_productos_marcados_para_inhabilitarDataTable tableventas_productos_marcados_para_inhabilitar;
        private EstadisticasVentasSegmentacionTallerDataTable tableEstadisticasVentasSegmentacionTaller;
        private EstadisticasVentasMesSemanaDiaSegmetadoTallerDataTable tableEstadisticasVentasMesSemanaDiaSegmetadoTaller;
        private Estadisticas_TeleventasDataTable tableEstadisticas_Televentas;
        private dsMonitorTalleresExpertosDataTable tabledsMonitorTalleresExpertos;
        private ventas_totales_por_mes_por_tipo_de_clienteDataTable tableventas_totales_por_mes_por_tipo_de_cliente;
        private ventas_totales_por_mes_por_tipo_de_cliente_resumidoDataTable tableventas_totales_por_mes_por_tipo_de_cliente_resumido;
        private ventas_totales_creditoDataTable tableventas_totales_credito;
        private dashboard_ventas_vs_cotizadoDataTable tabledashboard_ventas_vs_cotizado;
        private ventas_mayoreoDataTable tableventas_mayoreo;
        private DatosTalleresGALNELINDataTable tableDatosTalleresGALNELIN;
        private DatosTalleresGALNELINCotizadoDataTable tableDatosTalleresGALNELINCotizado;
        private DatosTalleresGALNELIN_por_diaDataTable tableDatosTalleresGALNELIN_por_dia;
        private DevolucionesDataTable tableDevoluciones;

        public Dashboards()
        {
            this.DataSetName = "Dashboards";
            this.Tables.Add(this.tablefiltros = new filtrosDataTable());
            this.Tables.Add(this.tablecolumnas = new columnasDataTable());
            this.Tables.Add(this.tablefilas = new filasDataTable());
            this.Tables.Add(this.tablevalores = new valoresDataTable());
            this.Tables.Add(this.tableTablaResumen = new TablaResumenDataTable());
            this.Tables.Add(this.tableTablaResumenConCamposCalculados = new TablaResumenConCamposCalculadosDataTable());
            this.Tables.Add(this.tableEstadisticasUtilidadesVentasSoloPorAnioMesSucursal = new EstadisticasUtilidadesVentasSoloPorAnioMesSucursalDataTable());
            this.Tables.Add(this.tableEstadisiticasUtilidadesVentasInventarios = new EstadisiticasUtilidadesVentasInventariosDataTable());
            this.Tables.Add(this.tableEstadisticasClientesExpertos = new EstadisticasClientesExpertosDataTable());
            this.Tables.Add(this.tableventas_productos_marcados_para_inhabilitar = new ventas_productos_marcados_para_inhabilitarDataTable());
            this.Tables.Add(this.tableEstadisticasVentasSegmentacionTaller = new EstadisticasVentasSegmentacionTallerDataTable());
            this.Tables.Add(this.tableEstadisticasVentasMesSemanaDiaSegmetadoTaller = new EstadisticasVentasMesSemanaDiaSegmetadoTallerDataTable());
            this.Tables.Add(this.tableEstadisticas_Televentas = new Estadisticas_TeleventasDataTable());
            this.Tables.Add(this.tabledsMonitorTalleresExpertos = new dsMonitorTalleresExpertosDataTable());
            this.Tables.Add(this.tableventas_totales_por_mes_por_tipo_de_cliente = new ventas_totales_por_mes_por_tipo_de_clienteDataTable());
            this.Tables.Add(this.tableventas_totales_por_mes_por_tipo_de_cliente_resumido = new ventas_totales_por_mes_por_tipo_de_cliente_resumidoDataTable());
            this.Tables.Add(this.tableventas_totales_credito = new ventas_totales_creditoDataTable());
            this.Tables.Add(this.tabledashboard_ventas_vs_cotizado = new dashboard_ventas_vs_cotizadoDataTable());
            this.Tables.Add(this.tableventas_mayoreo = new ventas_mayoreoDataTable());
            this.Tables.Add(this.tableDatosTalleresGALNELIN = new DatosTalleresGALNELINDataTable());
            this.Tables.Add(this.tableDatosTalleresGALNELINCotizado = new DatosTalleresGALNELINCotizadoDataTable());
            this.Tables.Add(this.tableDatosTalleresGALNELIN_por_dia = new DatosTalleresGALNELIN_por_diaDataTable());
            this.Tables.Add(this.tableDevoluciones = new DevolucionesDataTable());
        }

        public filtrosDataTable filtros { get { return this.tablefiltros; } }
        public columnasDataTable columnas { get { return this.tablecolumnas; } }
        public filasDataTable filas { get { return this.tablefilas; } }
        public valoresDataTable valores { get { return this.tablevalores; } }
        public TablaResumenDataTable TablaResumen { get { return this.tableTablaResumen; } }
        public TablaResumenConCamposCalculadosDataTable TablaResumenConCamposCalculados { get { return this.tableTablaResumenConCamposCalculados; } }
        public EstadisticasUtilidadesVentasSoloPorAnioMesSucursalDataTable EstadisticasUtilidadesVentasSoloPorAnioMesSucursal { get { return this.tableEstadisticasUtilidadesVentasSoloPorAnioMesSucursal; } }
        public EstadisiticasUtilidadesVentasInventariosDataTable EstadisiticasUtilidadesVentasInventarios { get { return this.tableEstadisiticasUtilidadesVentasInventarios; } }
        public EstadisticasClientesExpertosDataTable EstadisticasClientesExpertos { get { return this.tableEstadisticasClientesExpertos; } }
        public ventas_productos_marcados_para_inhabilitarDataTable ventas_productos_marcados_para_inhabilitar { get { return this.tableventas_productos_marcados_para_inhabilitar; } }
        public EstadisticasVentasSegmentacionTallerDataTable EstadisticasVentasSegmentacionTaller { get { return this.tableEstadisticasVentasSegmentacionTaller; } }
        public EstadisticasVentasMesSemanaDiaSegmetadoTallerDataTable EstadisticasVentasMesSemanaDiaSegmetadoTaller { get { return this.tableEstadisticasVentasMesSemanaDiaSegmetadoTaller; } }
        public Estadisticas_TeleventasDataTable Estadisticas_Televentas { get { return this.tableEstadisticas_Televentas; } }
        public dsMonitorTalleresExpertosDataTable dsMonitorTalleresExpertos { get { return this.tabledsMonitorTalleresExpertos; } }
        public ventas_totales_por_mes_por_tipo_de_clienteDataTable ventas_totales_por_mes_por_tipo_de_cliente { get { return this.tableventas_totales_por_mes_por_tipo_de_cliente; } }
        public ventas_totales_por_mes_por_tipo_de_cliente_resumidoDataTable ventas_totales_por_mes_por_tipo_de_cliente_resumido { get { return this.tableventas_totales_por_mes_por_tipo_de_cliente_resumido; } }
        public ventas_totales_creditoDataTable ventas_totales_credito { get { return this.tableventas_totales_credito; } }
        public dashboard_ventas_vs_cotizadoDataTable dashboard_ventas_vs_cotizado { get { return this.tabledashboard_ventas_vs_cotizado; } }
        public ventas_mayoreoDataTable ventas_mayoreo { get { return this.tableventas_mayoreo; } }
        public DatosTalleresGALNELINDataTable DatosTalleresGALNELIN { get { return this.tableDatosTalleresGALNELIN; } }
        public DatosTalleresGALNELINCotizadoDataTable DatosTalleresGALNELINCotizado { get { return this.tableDatosTalleresGALNELINCotizado; } }
        public DatosTalleresGALNELIN_por_diaDataTable DatosTalleresGALNELIN_por_dia { get { return this.tableDatosTalleresGALNELIN_por_dia; } }
        public DevolucionesDataTable Devoluciones { get { return this.tableDevoluciones; } }

        /// <summary>
        /// Adds the columns of a space-separated list, in order. A bare name is a string column;
        /// "name:int", "name:decimal", "name:DateTime", "name:bool" and "name:object" give the other types.
        /// The program's other typed DataSets build their tables with it too.
        /// </summary>
        internal static void AgregarColumnas(DataTable pTabla, string pColumnas)
        {
            foreach (string columna in pColumnas.Split(new[] { ' ', '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries))
            {
                string[] partes = columna.Split(':');
                Type tipo = typeof(string);
                if (partes.Length > 1)
                {
                    switch (partes[1])
                    {
                        case "int": tipo = typeof(int); break;
                        case "decimal": tipo = typeof(decimal); break;
                        case "DateTime": tipo = typeof(DateTime); break;
                        case "bool": tipo = typeof(bool); break;
                        case "object": tipo = typeof(object); break;
                        default: throw new ArgumentException("Tipo de columna desconocido: " + columna);
                    }
                }
                pTabla.Columns.Add(partes[0], tipo);
            }
        }

        // The four selector tables. Rows are added positionally, so the column order is fixed;
        // formulario holds a frmElegirElementos, valores_campo and filtrovalorescampo a DataTable.
        private const string ColumnasSelector = "campo editar_filtro formulario:object valores_campo:object valores_seleccionados titulo";

        public class filtrosDataTable : DataTable
        {
            public filtrosDataTable() : base("filtros")
            {
                AgregarColumnas(this, "filtrocampo filtrovalor filtrovalorescampo:object filtrovaloresseleccionadoscampo formulario:object titulo");
            }
        }

        public class columnasDataTable : DataTable
        {
            public columnasDataTable() : base("columnas") { AgregarColumnas(this, ColumnasSelector); }
            public columnasRow this[int index] { get { return (columnasRow)this.Rows[index]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new columnasRow(builder); }
            protected override Type GetRowType() { return typeof(columnasRow); }
        }

        public class columnasRow : DataRow
        {
            internal columnasRow(DataRowBuilder rb) : base(rb) { }
            public string campo { get { return (string)this["campo"]; } set { this["campo"] = value; } }
            public string titulo { get { return (string)this["titulo"]; } set { this["titulo"] = value; } }
        }

        public class filasDataTable : DataTable
        {
            public filasDataTable() : base("filas") { AgregarColumnas(this, ColumnasSelector); }
            public filasRow this[int index] { get { return (filasRow)this.Rows[index]; } }
            protected override DataRow NewRowFromBuilder(DataRowBuilder builder) { return new filasRow(builder); }
            protected override Type GetRowType() { return typeof(filasRow); }
        }

        public class filasRow : DataRow
        {
            internal filasRow(DataRowBuilder rb) : base(rb) { }
            public string campo { get { return (string)this["campo"]; } set { this["campo"] = value; } }
            public string titulo { get { return (string)this["titulo"]; } set { this["titulo"] = value; } }
        }

        public class valoresDataTable : DataTable
        {
            public valoresDataTable() : base("valores") { AgregarColumnas(this, ColumnasSelector); }
        }

        // The result tables get all their columns at run time.
        public class TablaResumenDataTable : DataTable
        {
            public TablaResumenDataTable() : base("TablaResumen") { }
        }

        public class TablaResumenConCamposCalculadosDataTable : DataTable
        {
            public TablaResumenConCamposCalculadosDataTable() : base("TablaResumenConCamposCalculados") { }
        }

        // Source tables. Origins 1 and 5 are read by the controls but no form fills them and no
        // grid lists their columns, so they start empty.
        public class EstadisticasUtilidadesVentasSoloPorAnioMesSucursalDataTable : DataTable
        {
            public EstadisticasUtilidadesVentasSoloPorAnioMesSucursalDataTable() : base("EstadisticasUtilidadesVentasSoloPorAnioMesSucursal") { }
        }

        public class EstadisticasVentasSegmentacionTallerDataTable : DataTable
        {
            public EstadisticasVentasSegmentacionTallerDataTable() : base("EstadisticasVentasSegmentacionTaller") { }
        }

        public class EstadisiticasUtilidadesVentasInventariosDataTable : DataTable
        {
            public EstadisiticasUtilidadesVentasInventariosDataTable() : base("EstadisiticasUtilidadesVentasInventarios")
            {
                AgregarColumnas(this, @"sucursal grupo marca descripcion_categoria descripcion_clase descripcion_subclase
                    inventario_promedio:decimal ventas:decimal utilidades:decimal costo_ventas:decimal utilidad:decimal anio:int");
            }
        }

        public class EstadisticasClientesExpertosDataTable : DataTable
        {
            public EstadisticasClientesExpertosDataTable() : base("EstadisticasClientesExpertos")
            {
                AgregarColumnas(this, @"sucursal nombrecliente semana:int mes:int anio:int fecha_dia:DateTime tipo_cliente_en_factura
                    nombre_cliente_experto empresa_taller nombre_ciudad grupo numerofactura categoria clase subclase vendedor marca
                    ventas:decimal mes_char categoria_cliente cuenta_or_experto");
            }
        }

        public class ventas_productos_marcados_para_inhabilitarDataTable : DataTable
        {
            public ventas_productos_marcados_para_inhabilitarDataTable() : base("ventas_productos_marcados_para_inhabilitar")
            {
                AgregarColumnas(this, "grupo anio:int mes:int mes_char sucursal codigoproducto descripcion_producto categoria clase subclase marca venta:decimal");
            }
        }

        public class EstadisticasVentasMesSemanaDiaSegmetadoTallerDataTable : DataTable
        {
            public EstadisticasVentasMesSemanaDiaSegmetadoTallerDataTable() : base("EstadisticasVentasMesSemanaDiaSegmetadoTaller")
            {
                // semana is "mes_number_text || '-' || semana" and fecha is to_char(...): both text.
                AgregarColumnas(this, @"grupo anio:int mes:int mes_text mes_number_text semana fecha sucursal descripcion_categoria
                    descripcion_clase descripcion_subclase marca ventas:decimal utilidad:decimal costo_ventas:decimal tipo_facturacion
                    segmentacion_taller codigovendedor canal_venta");
            }
        }

        public class Estadisticas_TeleventasDataTable : DataTable
        {
            public Estadisticas_TeleventasDataTable() : base("Estadisticas_Televentas")
            {
                AgregarColumnas(this, @"ticket fecha mes_numero:int mes_texto semana:int anio:int hora sucursal vendedor tipo_cliente
                    tipo_negocio tipo_ticket tipo_entrega nombre_cliente telefonos taller motivo_cierre_ticket descripcion_motivo_cierre
                    valor_facturado:decimal forma_entrega grupo descripcion_categoria descripcion_clase descripcion_subclase marca
                    tipo_facturacion mes_number_text venta:decimal");
            }
        }

        public class dsMonitorTalleresExpertosDataTable : DataTable
        {
            public dsMonitorTalleresExpertosDataTable() : base("dsMonitorTalleresExpertos")
            {
                AgregarColumnas(this, @"sucursal mes:int mes_numero_text anio:int semana:int nombre_vendedor cliente_exclusivo_id
                    cliente_experto_id tipofactura tipofacturacion tallerid nombre_taller nombre_experto nombrecliente_en_factura
                    direccion_taller_full direccion_taller_departamento direccion_taller_ciudad direccion_taller_sector
                    direccion_taller_colonia direccion_taller_calle direccion_taller_avenida ticketid codigovendedor_factura
                    codigovendedor_ticket venta:decimal tipo_venta telefonos_cliente tipo_establecimiento clasificacion_taller_experto
                    clasificacion_1 clasificacion_2 clasificacion_3 clasificacion_4 clasificacion_5 clasificacion_6 clasificacion_7
                    numerofactura cuentacredito nombre_cliente_credito tipo_clasificacion_categoria_taller");
            }
        }

        public class ventas_totales_por_mes_por_tipo_de_clienteDataTable : DataTable
        {
            public ventas_totales_por_mes_por_tipo_de_clienteDataTable() : base("ventas_totales_por_mes_por_tipo_de_cliente")
            {
                AgregarColumnas(this, @"sucursal tipo_factura grupo contiene_ot total_venta:decimal anio:int mes:int cliente_exclusivo
                    cliente_experto cuenta_credito nombre_cliente mes_numero_text tipo_venta pickup_delivery tipo_cliente_mejorado
                    nombre_vendedor ticket_id");
            }
        }

        public class ventas_totales_por_mes_por_tipo_de_cliente_resumidoDataTable : DataTable
        {
            public ventas_totales_por_mes_por_tipo_de_cliente_resumidoDataTable() : base("ventas_totales_por_mes_por_tipo_de_cliente_resumido")
            {
                AgregarColumnas(this, "sucursal tipo_factura total_venta:decimal anio:int mes:int nombre_cliente mes_numero_text pickup_delivery tipo_cliente_mejorado");
            }
        }

        public class ventas_totales_creditoDataTable : DataTable
        {
            public ventas_totales_creditoDataTable() : base("ventas_totales_credito")
            {
                AgregarColumnas(this, @"sucursal tipo_venta anio:int contiene_ot grupo tipo_cliente mes:int mes_numero_text
                    total_venta:decimal nombre_cliente categoria pais departamento ciudad sector");
            }
        }

        public class dashboard_ventas_vs_cotizadoDataTable : DataTable
        {
            public dashboard_ventas_vs_cotizadoDataTable() : base("dashboard_ventas_vs_cotizado")
            {
                AgregarColumnas(this, @"sucursal anio:int vendedor grupo tipo_cliente_mejorado contiene_ot tipo_factura mes:int
                    mes_numero_text tipo_venta total_venta:decimal cliente_exclusivo cliente_experto cuenta_credito");
            }
        }

        public class ventas_mayoreoDataTable : DataTable
        {
            public ventas_mayoreoDataTable() : base("ventas_mayoreo")
            {
                AgregarColumnas(this, @"anio:int mes:int cuentacredito nombre_cliente tipofactura categoria venta:decimal producto_marca
                    vendedor fam cat cla scla grupo direccion_departamento direccion_ciudad campo_adicional1 campo_adicional2
                    campo_adicional3 sucursal");
            }
        }

        // The three workshop tables share their columns; the invoiced ones add unidades_vendidas,
        // the daily one also fecha_dia.
        private const string ColumnasTalleres = @"sucursal numero_factura tipo_factura tipo_cliente anio:int mes:int cantidad:int
            codigo_producto codigo_familia codigo_categoria codigo_clase codigo_subclase descripcion mecanico trabajo_sugerido
            fecha_libero_cono tipo_orden_trabajo vendedor vehiculo_id venta_total:decimal mes_numero_text marca modelo motor
            combustible anio_vehiculo version cuenta_credito cliente_experto cliente_exclusivo tipo_venta clasificacion_mecanico grupo";

        public class DatosTalleresGALNELINDataTable : DataTable
        {
            public DatosTalleresGALNELINDataTable() : base("DatosTalleresGALNELIN")
            {
                AgregarColumnas(this, ColumnasTalleres + " unidades_vendidas:decimal");
            }
        }

        public class DatosTalleresGALNELINCotizadoDataTable : DataTable
        {
            public DatosTalleresGALNELINCotizadoDataTable() : base("DatosTalleresGALNELINCotizado")
            {
                AgregarColumnas(this, ColumnasTalleres);
            }
        }

        public class DatosTalleresGALNELIN_por_diaDataTable : DataTable
        {
            public DatosTalleresGALNELIN_por_diaDataTable() : base("DatosTalleresGALNELIN_por_dia")
            {
                AgregarColumnas(this, ColumnasTalleres + " unidades_vendidas:decimal fecha_dia:DateTime");
            }
        }

        public class DevolucionesDataTable : DataTable
        {
            public DevolucionesDataTable() : base("Devoluciones")
            {
                AgregarColumnas(this, @"anio:int mes:int mes_char dia_semana semana:int grupo codigoproducto producto_descripcion
                    subclase_descripcion tipo_transaccion vendedor subtotal:decimal motivo observaciones marca sucursal cantidad:int");
            }
        }
    }
}
