using System;
using System.Data;

namespace AnalisisInformacion.Analisis_Diario_Gerencia
{
    /// <summary>
    /// DataSet tipado del análisis diario de gerencia: una tabla por pestaña, con las columnas en el
    /// orden de las bandas de sus grids. La relación dtDias_dtSucursales_Dias (por dia) da la banda
    /// hija de las sucursales por día.
    /// </summary>
    public partial class dsDatos : DataSet
    {
        private const string ColumnasComparacion = "venta_diaria_anio1:decimal acum_1:decimal venta_diaria_anio2:decimal acum_2:decimal venta_diaria_diferencia:decimal acum_diferencia:decimal venta_diaria_diferencia_porcentual:decimal venta_diaria_acum_diferencia_porcentual:decimal";

        public dsDatos()
        {
            this.DataSetName = "dsDatos";
            this.Tables.Add(this.datos = new datosDataTable());
            this.Tables.Add(this.datos2 = new datos2DataTable());
            this.Tables.Add(this.dtVentasComisiones = new dtVentasComisionesDataTable());
            this.Tables.Add(this.dtVentasComisiones_Mensual = new dtVentasComisiones_MensualDataTable());
            this.Tables.Add(this.dtVentasComisiones_PorVendedor = new dtVentasComisiones_PorVendedorDataTable());
            this.Tables.Add(this.dtTemporalVentasPorVendedor = new dtTemporalVentasPorVendedorDataTable());
            this.Tables.Add(this.dtDias = new dtDiasDataTable());
            this.Tables.Add(this.dtSucursales_Dias = new dtSucursales_DiasDataTable());
            this.Tables.Add(this.dtResumenVentasComisiones = new dtResumenVentasComisionesDataTable());
            this.Tables.Add(this.grafico_ds = new grafico_dsDataTable());
            this.Relations.Add("dtDias_dtSucursales_Dias", this.dtDias.Columns["dia"], this.dtSucursales_Dias.Columns["dia"], false);
        }

        public datosDataTable datos { get; }
        public datos2DataTable datos2 { get; }
        public dtVentasComisionesDataTable dtVentasComisiones { get; }
        public dtVentasComisiones_MensualDataTable dtVentasComisiones_Mensual { get; }
        public dtVentasComisiones_PorVendedorDataTable dtVentasComisiones_PorVendedor { get; }
        public dtTemporalVentasPorVendedorDataTable dtTemporalVentasPorVendedor { get; }
        public dtDiasDataTable dtDias { get; }
        public dtSucursales_DiasDataTable dtSucursales_Dias { get; }
        public dtResumenVentasComisionesDataTable dtResumenVentasComisiones { get; }
        public grafico_dsDataTable grafico_ds { get; }

        public class datosDataTable : TablaTipada<DataRow>
        {
            public datosDataTable() : base("datos", "fecha " + ColumnasComparacion, null) { }
        }

        public class datos2DataTable : TablaTipada<DataRow>
        {
            public datos2DataTable() : base("datos2", "canal_venta " + ColumnasComparacion, null) { }
        }

        /// <summary>Las columnas calculadas (dif_*, porcentaje_venta/comision) van al final, como en la banda.</summary>
        public class dtVentasComisionesDataTable : TablaTipada<DataRow>
        {
            public dtVentasComisionesDataTable() : base("dtVentasComisiones", "fecha venta_diaria_anio1:decimal comision_diaria_anio1:decimal venta_diaria_anio2:decimal comision_diaria_anio2:decimal porcentaje_comision_anio1:decimal porcentaje_comision_anio2:decimal dif_venta:decimal dif_comision:decimal porcentaje_venta:decimal porcentaje_comision:decimal", null) { }
        }

        public class dtVentasComisiones_MensualDataTable : TablaTipada<DataRow>
        {
            public dtVentasComisiones_MensualDataTable() : base("dtVentasComisiones_Mensual", "mes ventas comisiones diferencia_porcentual", null)
            {
                this.Columns.Add("% Ventas", typeof(decimal));
                this.Columns.Add("% Comisiones", typeof(decimal));
                this.Columns.Add("Diferencia", typeof(decimal));
            }
        }

        public class dtVentasComisiones_PorVendedorDataTable : TablaTipada<dtVentasComisiones_PorVendedorRow>
        {
            public dtVentasComisiones_PorVendedorDataTable() : base("dtVentasComisiones_PorVendedor", "vendedor sucursal enero febrero marzo abril mayo junio julio agosto septiembre octubre noviembre diciembre codigovendedor numero_mes:int ordenamiento:decimal", b => new dtVentasComisiones_PorVendedorRow(b)) { }
        }

        public class dtVentasComisiones_PorVendedorRow : DataRow
        {
            internal dtVentasComisiones_PorVendedorRow(DataRowBuilder pConstructor) : base(pConstructor) { }
            public string codigovendedor { get { return (string)this["codigovendedor"]; } set { this["codigovendedor"] = value; } }
            public string enero { get { return (string)this["enero"]; } set { this["enero"] = value; } }
            public string febrero { get { return (string)this["febrero"]; } set { this["febrero"] = value; } }
            public string marzo { get { return (string)this["marzo"]; } set { this["marzo"] = value; } }
            public string abril { get { return (string)this["abril"]; } set { this["abril"] = value; } }
            public string mayo { get { return (string)this["mayo"]; } set { this["mayo"] = value; } }
            public string junio { get { return (string)this["junio"]; } set { this["junio"] = value; } }
            public string julio { get { return (string)this["julio"]; } set { this["julio"] = value; } }
            public string agosto { get { return (string)this["agosto"]; } set { this["agosto"] = value; } }
            public string septiembre { get { return (string)this["septiembre"]; } set { this["septiembre"] = value; } }
            public string octubre { get { return (string)this["octubre"]; } set { this["octubre"] = value; } }
            public string noviembre { get { return (string)this["noviembre"]; } set { this["noviembre"] = value; } }
            public string diciembre { get { return (string)this["diciembre"]; } set { this["diciembre"] = value; } }
            public decimal ordenamiento { get { return (decimal)this["ordenamiento"]; } set { this["ordenamiento"] = value; } }
        }

        public class dtTemporalVentasPorVendedorDataTable : TablaTipada<dtTemporalVentasPorVendedorRow>
        {
            public dtTemporalVentasPorVendedorDataTable() : base("dtTemporalVentasPorVendedor", "numero_mes:int codigovendedor diferencia:decimal diferencia_texto", b => new dtTemporalVentasPorVendedorRow(b)) { }
        }

        public class dtTemporalVentasPorVendedorRow : DataRow
        {
            internal dtTemporalVentasPorVendedorRow(DataRowBuilder pConstructor) : base(pConstructor) { }
            public int numero_mes { get { return (int)this["numero_mes"]; } set { this["numero_mes"] = value; } }
            public string codigovendedor { get { return (string)this["codigovendedor"]; } set { this["codigovendedor"] = value; } }
            public decimal diferencia { get { return (decimal)this["diferencia"]; } set { this["diferencia"] = value; } }
            public string diferencia_texto { get { return (string)this["diferencia_texto"]; } set { this["diferencia_texto"] = value; } }
        }

        public class dtDiasDataTable : TablaTipada<DataRow>
        {
            public dtDiasDataTable() : base("dtDias", "dia:int descripcion_dia", null) { }
        }

        public class dtSucursales_DiasDataTable : TablaTipada<dtSucursales_DiasRow>
        {
            public dtSucursales_DiasDataTable() : base("dtSucursales_Dias", "sucursal ventas:decimal comisiones:decimal porcentaje dia:int", b => new dtSucursales_DiasRow(b)) { }
        }

        public class dtSucursales_DiasRow : DataRow
        {
            internal dtSucursales_DiasRow(DataRowBuilder pConstructor) : base(pConstructor) { }
            public decimal ventas { get { return (decimal)this["ventas"]; } set { this["ventas"] = value; } }
            public decimal comisiones { get { return (decimal)this["comisiones"]; } set { this["comisiones"] = value; } }
        }

        public class dtResumenVentasComisionesDataTable : TablaTipada<DataRow>
        {
            public dtResumenVentasComisionesDataTable() : base("dtResumenVentasComisiones", "sucursal ventas:decimal comisiones:decimal porcentaje", null) { }
        }

        /// <summary>Solo el nombre que los gráficos usan como DataMember; nunca se llena.</summary>
        public class grafico_dsDataTable : TablaTipada<DataRow>
        {
            public grafico_dsDataTable() : base("grafico_ds", "", null) { }
        }
    }
}
