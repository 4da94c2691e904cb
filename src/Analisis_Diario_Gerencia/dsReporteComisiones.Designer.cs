using System;
using System.Data;

namespace AnalisisInformacion.Analisis_Diario_Gerencia
{
    /// <summary>
    /// DataSet tipado de los filtros (sucursales, grupos, canales y vendedores, con su marca de
    /// selección e imagen) y del reporte de comisiones por vendedor: vendedor, ventas con y sin
    /// comisión, y sus facturas, unidos por las relaciones que dan las bandas hijas del grid.
    /// </summary>
    public partial class dsReporteComisiones : DataSet
    {
        public dsReporteComisiones()
        {
            this.DataSetName = "dsReporteComisiones";
            this.Tables.Add(this.dtSucursales = new dtSucursalesDataTable());
            this.Tables.Add(this.dtGrupo = new dtGrupoDataTable());
            this.Tables.Add(this.dtCanales = new dtCanalesDataTable());
            this.Tables.Add(this.dtComboVendedores = new dtComboVendedoresDataTable());
            this.Tables.Add(this.dtVendedores = new dtVendedoresDataTable());
            this.Tables.Add(this.dtVendedores_Comisiones = new dtVendedores_ComisionesDataTable());
            this.Tables.Add(this.dtVendedoresFacturas = new dtVendedoresFacturasDataTable());
            this.Tables.Add(this.dtMecanicos = new dtMecanicosDataTable());
            this.Tables.Add(this.dtMecanicosFacturas = new dtMecanicosFacturasDataTable());
            this.Tables.Add(this.dtTemporalMecanicos = new dtTemporalMecanicosDataTable());
            // Sin restricciones: los detalles pueden traer vendedores que no están en dtVendedores.
            this.Relations.Add("dtVendedores_dtVendedores_Comisiones", this.dtVendedores.Columns["codigovendedor"], this.dtVendedores_Comisiones.Columns["codigovendedor"], false);
            this.Relations.Add("dtVendedores_Comisiones_dtVendedoresFacturas",
                new[] { this.dtVendedores_Comisiones.Columns["codigovendedor"], this.dtVendedores_Comisiones.Columns["tipo_dato"] },
                new[] { this.dtVendedoresFacturas.Columns["codigovendedor"], this.dtVendedoresFacturas.Columns["tipo_dato"] }, false);
        }

        public dtSucursalesDataTable dtSucursales { get; }
        public dtGrupoDataTable dtGrupo { get; }
        public dtCanalesDataTable dtCanales { get; }
        public dtComboVendedoresDataTable dtComboVendedores { get; }
        public dtVendedoresDataTable dtVendedores { get; }
        public dtVendedores_ComisionesDataTable dtVendedores_Comisiones { get; }
        public dtVendedoresFacturasDataTable dtVendedoresFacturas { get; }
        public dtMecanicosDataTable dtMecanicos { get; }
        public dtMecanicosFacturasDataTable dtMecanicosFacturas { get; }
        public dtTemporalMecanicosDataTable dtTemporalMecanicos { get; }

        /// <summary>Fila de una lista de filtro: la marca de selección y la imagen que la muestra.</summary>
        public class FilaFiltro : DataRow
        {
            internal FilaFiltro(DataRowBuilder pConstructor) : base(pConstructor) { }
            public bool seleccionado { get { return (bool)this["seleccionado"]; } set { this["seleccionado"] = value; } }
            public object imagen { get { return this["imagen"]; } set { this["imagen"] = value ?? DBNull.Value; } }
        }

        public class dtSucursalesDataTable : TablaTipada<dtSucursalesRow>
        {
            public dtSucursalesDataTable() : base("dtSucursales", "sucursal seleccionado:bool imagen:object", b => new dtSucursalesRow(b)) { }
        }

        public class dtSucursalesRow : FilaFiltro
        {
            internal dtSucursalesRow(DataRowBuilder pConstructor) : base(pConstructor) { }
            public string sucursal { get { return (string)this["sucursal"]; } set { this["sucursal"] = value; } }
        }

        public class dtGrupoDataTable : TablaTipada<dtGrupoRow>
        {
            public dtGrupoDataTable() : base("dtGrupo", "grupo seleccionado:bool imagen:object", b => new dtGrupoRow(b)) { }
        }

        public class dtGrupoRow : FilaFiltro
        {
            internal dtGrupoRow(DataRowBuilder pConstructor) : base(pConstructor) { }
            public string grupo { get { return (string)this["grupo"]; } set { this["grupo"] = value; } }
        }

        public class dtCanalesDataTable : TablaTipada<dtCanalesRow>
        {
            public dtCanalesDataTable() : base("dtCanales", "canal_venta seleccionado:bool imagen:object", b => new dtCanalesRow(b)) { }
        }

        public class dtCanalesRow : FilaFiltro
        {
            internal dtCanalesRow(DataRowBuilder pConstructor) : base(pConstructor) { }
            public string canal_venta { get { return (string)this["canal_venta"]; } set { this["canal_venta"] = value; } }
            public bool Iscanal_ventaNull() { return IsNull("canal_venta"); }
        }

        public class dtComboVendedoresDataTable : TablaTipada<DataRow>
        {
            public dtComboVendedoresDataTable() : base("dtComboVendedores", "nombre sucursal codigovendedor", null) { }
        }

        public class dtVendedoresDataTable : TablaTipada<dtVendedoresRow>
        {
            public dtVendedoresDataTable() : base("dtVendedores", "codigovendedor nombrevendedor venta_total:decimal comision_total:decimal porcentaje:decimal", b => new dtVendedoresRow(b)) { }
        }

        public class dtVendedoresRow : DataRow
        {
            internal dtVendedoresRow(DataRowBuilder pConstructor) : base(pConstructor) { }
            public string codigovendedor { get { return (string)this["codigovendedor"]; } set { this["codigovendedor"] = value; } }
            public decimal venta_total { get { return (decimal)this["venta_total"]; } set { this["venta_total"] = value; } }
            public decimal comision_total { get { return (decimal)this["comision_total"]; } set { this["comision_total"] = value; } }
        }

        public class dtVendedores_ComisionesDataTable : TablaTipada<dtVendedores_ComisionesRow>
        {
            public dtVendedores_ComisionesDataTable() : base("dtVendedores_Comisiones", "codigovendedor tipo_dato venta_total:decimal comision_total:decimal porcentaje_total:decimal porcentaje_comision:decimal", b => new dtVendedores_ComisionesRow(b)) { }
        }

        public class dtVendedores_ComisionesRow : DataRow
        {
            internal dtVendedores_ComisionesRow(DataRowBuilder pConstructor) : base(pConstructor) { }
            public string codigovendedor { get { return (string)this["codigovendedor"]; } set { this["codigovendedor"] = value; } }
            public string tipo_dato { get { return (string)this["tipo_dato"]; } set { this["tipo_dato"] = value; } }
            public decimal venta_total { get { return (decimal)this["venta_total"]; } set { this["venta_total"] = value; } }
            public decimal comision_total { get { return (decimal)this["comision_total"]; } set { this["comision_total"] = value; } }
            public decimal porcentaje_total { get { return (decimal)this["porcentaje_total"]; } set { this["porcentaje_total"] = value; } }
        }

        public class dtVendedoresFacturasDataTable : TablaTipada<DataRow>
        {
            public dtVendedoresFacturasDataTable() : base("dtVendedoresFacturas", "codigovendedor tipo_dato numerodocumento total:decimal total_comision:decimal mecanico porcentaje:decimal actualizado:bool porcentaje_venta:decimal porcentaje_comision:decimal", null) { }
        }

        public class dtMecanicosDataTable : TablaTipada<DataRow>
        {
            public dtMecanicosDataTable() : base("dtMecanicos", "codigomecanico:int nombremecanico venta_total:decimal", null) { }
        }

        public class dtMecanicosFacturasDataTable : TablaTipada<dtMecanicosFacturasRow>
        {
            public dtMecanicosFacturasDataTable() : base("dtMecanicosFacturas", "actualizado:bool porcentaje:decimal", b => new dtMecanicosFacturasRow(b)) { }
        }

        public class dtMecanicosFacturasRow : DataRow
        {
            internal dtMecanicosFacturasRow(DataRowBuilder pConstructor) : base(pConstructor) { }
            public bool actualizado { get { return (bool)this["actualizado"]; } set { this["actualizado"] = value; } }
            public decimal porcentaje { get { return (decimal)this["porcentaje"]; } set { this["porcentaje"] = value; } }
            public bool IsporcentajeNull() { return IsNull("porcentaje"); }
        }

        public class dtTemporalMecanicosDataTable : TablaTipada<dtTemporalMecanicosRow>
        {
            public dtTemporalMecanicosDataTable() : base("dtTemporalMecanicos", "actualizado:bool", b => new dtTemporalMecanicosRow(b)) { }
        }

        public class dtTemporalMecanicosRow : DataRow
        {
            internal dtTemporalMecanicosRow(DataRowBuilder pConstructor) : base(pConstructor) { }
            public bool actualizado { get { return (bool)this["actualizado"]; } set { this["actualizado"] = value; } }
        }
    }
}
