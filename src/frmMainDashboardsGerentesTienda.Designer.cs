namespace AnalisisInformacion
{
    partial class frmMainDashboardsGerentesTienda
    {
        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Devoluciones", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_char");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("dia_semana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("semana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subclase_descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_transaccion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subtotal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("motivo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("observaciones");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DatosTalleresGALNELIN", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_factura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_factura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_producto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_familia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_categoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_clase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_subclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajo_sugerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_libero_cono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_orden_trabajo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("venta_total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_numero_text");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("motor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("combustible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio_vehiculo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("version");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuenta_credito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_experto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_exclusivo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn48 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn49 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_mecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn50 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn51 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidades_vendidas");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ventas_totales_por_mes_por_tipo_de_cliente_resumido", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn52 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn53 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_factura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn54 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total_venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn55 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn56 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn57 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn58 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_numero_text");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn59 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pickup_delivery");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn60 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente_mejorado");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Estadisticas_Televentas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn61 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ticket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn62 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn63 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_numero");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn64 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_texto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn65 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("semana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn66 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn67 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("hora");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn68 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn69 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn70 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn71 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_negocio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn72 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_ticket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn73 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_entrega");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn74 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn75 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn76 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("taller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn77 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("motivo_cierre_ticket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn78 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_motivo_cierre");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn79 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valor_facturado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn80 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("forma_entrega");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn81 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn82 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_categoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn83 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_clase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn84 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_subclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn85 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn86 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_facturacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn87 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_number_text");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("EstadisticasVentasMesSemanaDiaSegmetadoTaller", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn88 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn89 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn90 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn91 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_text");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn92 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_number_text");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn93 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("semana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn94 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn95 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn96 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_categoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn97 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_clase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn98 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_subclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn99 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn100 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ventas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn101 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("utilidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn102 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo_ventas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn103 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_facturacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn104 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("segmentacion_taller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn105 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand6 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DatosTalleresGALNELIN_por_dia", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn106 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn107 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_factura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn108 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_factura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn109 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn110 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn111 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn112 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn113 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_producto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn114 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_familia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn115 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_categoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn116 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_clase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn117 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_subclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn118 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn119 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn120 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajo_sugerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn121 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_libero_cono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn122 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_orden_trabajo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn123 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn124 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn125 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("venta_total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn126 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_numero_text");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn127 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn128 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn129 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("motor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn130 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("combustible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn131 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio_vehiculo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn132 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("version");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn133 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuenta_credito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn134 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_experto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn135 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_exclusivo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn136 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn137 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_mecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn138 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn139 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("unidades_vendidas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn140 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_dia");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand7 = new Infragistics.Win.UltraWinGrid.UltraGridBand("DatosTalleresGALNELINCotizado", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn141 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn142 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numero_factura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn143 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_factura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn144 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn145 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn146 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn147 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cantidad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn148 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_producto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn149 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_familia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn150 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_categoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn151 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_clase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn152 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigo_subclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn153 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn154 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn155 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("trabajo_sugerido");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn156 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_libero_cono");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn157 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_orden_trabajo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn158 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn159 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vehiculo_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn160 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("venta_total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn161 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_numero_text");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn162 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn163 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("modelo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn164 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("motor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn165 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("combustible");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn166 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio_vehiculo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn167 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("version");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn168 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuenta_credito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn169 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_experto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn170 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_exclusivo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn171 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn172 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_mecanico");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn173 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand8 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ventas_totales_por_mes_por_tipo_de_cliente", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn174 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn175 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_factura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn176 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn177 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contiene_ot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn178 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total_venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn179 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn180 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn181 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_exclusivo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn182 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_experto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn183 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuenta_credito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn184 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn185 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_numero_text");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn186 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn187 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pickup_delivery");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn188 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente_mejorado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn189 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_vendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn190 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ticket_id");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand9 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ventas_productos_marcados_para_inhabilitar", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn191 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn192 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn193 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn194 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_char");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn195 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn196 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigoproducto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn197 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_producto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn198 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn199 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn200 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn201 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn202 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("venta");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand10 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ventas_totales_credito", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn203 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn204 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn205 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn206 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contiene_ot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn207 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn208 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn209 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn210 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_numero_text");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn211 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total_venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn212 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn213 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn214 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("pais");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn215 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("departamento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn216 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ciudad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn217 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sector");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand11 = new Infragistics.Win.UltraWinGrid.UltraGridBand("EstadisticasClientesExpertos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn218 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn219 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn220 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("semana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn221 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn222 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn223 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fecha_dia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn224 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente_en_factura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn225 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_cliente_experto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn226 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("empresa_taller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn227 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_ciudad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn228 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn229 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn230 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn231 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn232 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("subclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn233 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn234 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn235 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ventas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn236 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_char");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn237 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoria_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn238 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuenta_or_experto");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand12 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dashboard_ventas_vs_cotizado", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn239 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn240 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn241 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn242 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn243 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_cliente_mejorado");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn244 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("contiene_ot");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn245 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_factura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn246 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn247 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_numero_text");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn248 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn249 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("total_venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn250 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_exclusivo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn251 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_experto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn252 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuenta_credito");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand13 = new Infragistics.Win.UltraWinGrid.UltraGridBand("ventas_mayoreo", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn253 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn254 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn255 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentacredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn256 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn257 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn258 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("categoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn259 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn260 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("producto_marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn261 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("vendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn262 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("fam");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn263 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cat");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn264 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cla");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn265 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("scla");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn266 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn267 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion_departamento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn268 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion_ciudad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn269 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("campo_adicional1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn270 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("campo_adicional2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn271 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("campo_adicional3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn272 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand14 = new Infragistics.Win.UltraWinGrid.UltraGridBand("EstadisiticasUtilidadesVentasInventarios", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn273 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn274 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn275 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("marca");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn276 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_categoria");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn277 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_clase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn278 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("descripcion_subclase");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn279 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("inventario_promedio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn280 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ventas");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn281 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("utilidades");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn282 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("costo_ventas");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinTabControl.UltraTab tab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.grdDevoluciones = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dashboards1 = new AnalisisInformacion.Dashboards();
            this.grdDataTalleresGALNELIN = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grTotalMesPorTipoClienteResumido = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdTeleventas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdVentasUtilidadesSegmendatasSemanaMesDia = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grTalleresGalnelinPorDia = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cControlBase = new AnalisisInformacion.cControlTablaPivote();
            this.grTalleresCotizado = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grTotalMesPorTipoCliente = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdSeguimientoProductoMarcadosParaInhabilitar = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grTotalesVentasALCredito = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdClientexExpertos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grFacturadoVsCotizado = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grMayoreo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdDetalleUtilidadesVentasInventariosAnual = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cPosteoDeducciones1 = new Galnelin.CuentasxCobrar.cPosteoDeducciones();
            this.lblestadoCargaDashboard = new Infragistics.Win.Misc.UltraLabel();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.frmMainDashboards_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.uTabPrincipal = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.datosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ObtenerOrigenDatos = new System.Windows.Forms.ToolStripMenuItem();
            this.recargarDatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker2 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker3 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker4 = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorker6 = new System.ComponentModel.BackgroundWorker();
            this.bgwkrTeleventas = new System.ComponentModel.BackgroundWorker();
            this.bgwkrTotalMesXTipoCliente = new System.ComponentModel.BackgroundWorker();
            this.bgwkrTotalVentasCredito = new System.ComponentModel.BackgroundWorker();
            this.bgwkrFacturadoVsCotizado = new System.ComponentModel.BackgroundWorker();
            this.backgroundWorkerTalleresGALNELIN = new System.ComponentModel.BackgroundWorker();
            this.bgwkrMayoreo = new System.ComponentModel.BackgroundWorker();
            this.bgwkrTalleresGalnelinCotizaciones = new System.ComponentModel.BackgroundWorker();
            this.bgwkTalleresGalnelinPorDia = new System.ComponentModel.BackgroundWorker();
            this.bgwkrTotalMesXTipoCliente_resumido = new System.ComponentModel.BackgroundWorker();
            this.bgwkDevoluciones = new System.ComponentModel.BackgroundWorker();
            this.bgwkrCanalesVenta = new System.ComponentModel.BackgroundWorker();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdDevoluciones)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboards1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDataTalleresGALNELIN)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTotalMesPorTipoClienteResumido)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTeleventas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentasUtilidadesSegmendatasSemanaMesDia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTalleresGalnelinPorDia)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTalleresCotizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTotalMesPorTipoCliente)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSeguimientoProductoMarcadosParaInhabilitar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTotalesVentasALCredito)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdClientexExpertos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grFacturadoVsCotizado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grMayoreo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleUtilidadesVentasInventariosAnual)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            this.frmMainDashboards_Fill_Panel.ClientArea.SuspendLayout();
            this.frmMainDashboards_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTabPrincipal)).BeginInit();
            this.uTabPrincipal.SuspendLayout();
            this.ultraTabSharedControlsPage1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl1.Controls.Add(this.cPosteoDeducciones1);
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel2);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1219, 521);
            // 
            // ultraPanel1
            // 
            appearance8.ImageBackground = global::AnalisisInformacion.Properties.Resources.LOGO_TALDARA;
            appearance8.ImageBackgroundStyle = Infragistics.Win.ImageBackgroundStyle.Stretched;
            this.ultraPanel1.Appearance = appearance8;
            this.ultraPanel1.ClientArea.Controls.Add(this.grdDevoluciones);
            this.ultraPanel1.ClientArea.Controls.Add(this.grdDataTalleresGALNELIN);
            this.ultraPanel1.ClientArea.Controls.Add(this.grTotalMesPorTipoClienteResumido);
            this.ultraPanel1.ClientArea.Controls.Add(this.grdTeleventas);
            this.ultraPanel1.ClientArea.Controls.Add(this.grdVentasUtilidadesSegmendatasSemanaMesDia);
            this.ultraPanel1.ClientArea.Controls.Add(this.grTalleresGalnelinPorDia);
            this.ultraPanel1.ClientArea.Controls.Add(this.cControlBase);
            this.ultraPanel1.ClientArea.Controls.Add(this.grTalleresCotizado);
            this.ultraPanel1.ClientArea.Controls.Add(this.grTotalMesPorTipoCliente);
            this.ultraPanel1.ClientArea.Controls.Add(this.grdSeguimientoProductoMarcadosParaInhabilitar);
            this.ultraPanel1.ClientArea.Controls.Add(this.grTotalesVentasALCredito);
            this.ultraPanel1.ClientArea.Controls.Add(this.grdClientexExpertos);
            this.ultraPanel1.ClientArea.Controls.Add(this.grFacturadoVsCotizado);
            this.ultraPanel1.ClientArea.Controls.Add(this.grMayoreo);
            this.ultraPanel1.ClientArea.Controls.Add(this.grdDetalleUtilidadesVentasInventariosAnual);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1219, 521);
            this.ultraPanel1.TabIndex = 7;
            // 
            // grdDevoluciones
            // 
            this.grdDevoluciones.DataMember = "Devoluciones";
            this.grdDevoluciones.DataSource = this.dashboards1;
            ultraGridColumn1.Header.VisiblePosition = 5;
            ultraGridColumn2.Header.VisiblePosition = 6;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 0;
            ultraGridColumn7.Header.VisiblePosition = 7;
            ultraGridColumn8.Header.VisiblePosition = 8;
            ultraGridColumn9.Header.VisiblePosition = 10;
            ultraGridColumn10.Header.VisiblePosition = 11;
            ultraGridColumn11.Header.VisiblePosition = 16;
            ultraGridColumn12.Header.VisiblePosition = 13;
            ultraGridColumn13.Header.VisiblePosition = 14;
            ultraGridColumn14.Header.VisiblePosition = 15;
            ultraGridColumn15.Header.VisiblePosition = 12;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn17.Header.VisiblePosition = 9;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6,
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17});
            this.grdDevoluciones.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdDevoluciones.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDevoluciones.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDevoluciones.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDevoluciones.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDevoluciones.Location = new System.Drawing.Point(27, 12);
            this.grdDevoluciones.Name = "grdDevoluciones";
            this.grdDevoluciones.Size = new System.Drawing.Size(70, 86);
            this.grdDevoluciones.TabIndex = 21;
            this.grdDevoluciones.Text = "Devoluciones";
            this.grdDevoluciones.Visible = false;
            // 
            // dashboards1
            // 
            this.dashboards1.DataSetName = "Dashboards";
            this.dashboards1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdDataTalleresGALNELIN
            // 
            this.grdDataTalleresGALNELIN.DataMember = "DatosTalleresGALNELIN";
            this.grdDataTalleresGALNELIN.DataSource = this.dashboards1;
            ultraGridColumn18.Header.VisiblePosition = 1;
            ultraGridColumn19.Header.VisiblePosition = 2;
            ultraGridColumn20.Header.VisiblePosition = 3;
            ultraGridColumn21.Header.VisiblePosition = 4;
            ultraGridColumn22.Header.VisiblePosition = 5;
            ultraGridColumn23.Header.VisiblePosition = 6;
            ultraGridColumn24.Header.VisiblePosition = 7;
            ultraGridColumn25.Header.VisiblePosition = 8;
            ultraGridColumn26.Header.VisiblePosition = 10;
            ultraGridColumn27.Header.VisiblePosition = 11;
            ultraGridColumn28.Header.VisiblePosition = 12;
            ultraGridColumn29.Header.VisiblePosition = 13;
            ultraGridColumn30.Header.VisiblePosition = 14;
            ultraGridColumn31.Header.VisiblePosition = 15;
            ultraGridColumn32.Header.VisiblePosition = 16;
            ultraGridColumn33.Header.VisiblePosition = 17;
            ultraGridColumn34.Header.VisiblePosition = 18;
            ultraGridColumn35.Header.VisiblePosition = 19;
            ultraGridColumn36.Header.VisiblePosition = 20;
            ultraGridColumn37.Header.VisiblePosition = 21;
            ultraGridColumn38.Header.VisiblePosition = 22;
            ultraGridColumn39.Header.VisiblePosition = 9;
            ultraGridColumn40.Header.VisiblePosition = 23;
            ultraGridColumn41.Header.VisiblePosition = 24;
            ultraGridColumn42.Header.VisiblePosition = 25;
            ultraGridColumn43.Header.VisiblePosition = 26;
            ultraGridColumn44.Header.VisiblePosition = 27;
            ultraGridColumn45.Header.VisiblePosition = 28;
            ultraGridColumn46.Header.VisiblePosition = 29;
            ultraGridColumn47.Header.VisiblePosition = 30;
            ultraGridColumn48.Header.VisiblePosition = 31;
            ultraGridColumn49.Header.VisiblePosition = 32;
            ultraGridColumn50.Header.VisiblePosition = 0;
            ultraGridColumn51.Header.VisiblePosition = 33;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn18,
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24,
            ultraGridColumn25,
            ultraGridColumn26,
            ultraGridColumn27,
            ultraGridColumn28,
            ultraGridColumn29,
            ultraGridColumn30,
            ultraGridColumn31,
            ultraGridColumn32,
            ultraGridColumn33,
            ultraGridColumn34,
            ultraGridColumn35,
            ultraGridColumn36,
            ultraGridColumn37,
            ultraGridColumn38,
            ultraGridColumn39,
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43,
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47,
            ultraGridColumn48,
            ultraGridColumn49,
            ultraGridColumn50,
            ultraGridColumn51});
            this.grdDataTalleresGALNELIN.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdDataTalleresGALNELIN.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDataTalleresGALNELIN.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDataTalleresGALNELIN.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDataTalleresGALNELIN.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDataTalleresGALNELIN.Location = new System.Drawing.Point(27, 12);
            this.grdDataTalleresGALNELIN.Name = "grdDataTalleresGALNELIN";
            this.grdDataTalleresGALNELIN.Size = new System.Drawing.Size(70, 86);
            this.grdDataTalleresGALNELIN.TabIndex = 12;
            this.grdDataTalleresGALNELIN.Text = "Datos de Talleres GALNELIN";
            this.grdDataTalleresGALNELIN.Visible = false;
            // 
            // grTotalMesPorTipoClienteResumido
            // 
            this.grTotalMesPorTipoClienteResumido.DataMember = "ventas_totales_por_mes_por_tipo_de_cliente_resumido";
            this.grTotalMesPorTipoClienteResumido.DataSource = this.dashboards1;
            ultraGridColumn52.Header.VisiblePosition = 3;
            ultraGridColumn53.Header.VisiblePosition = 1;
            ultraGridColumn54.Header.VisiblePosition = 4;
            ultraGridColumn55.Header.VisiblePosition = 0;
            ultraGridColumn56.Header.VisiblePosition = 2;
            ultraGridColumn57.Header.VisiblePosition = 6;
            ultraGridColumn58.Header.VisiblePosition = 5;
            ultraGridColumn59.Header.VisiblePosition = 7;
            ultraGridColumn60.Header.VisiblePosition = 8;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn52,
            ultraGridColumn53,
            ultraGridColumn54,
            ultraGridColumn55,
            ultraGridColumn56,
            ultraGridColumn57,
            ultraGridColumn58,
            ultraGridColumn59,
            ultraGridColumn60});
            this.grTotalMesPorTipoClienteResumido.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grTotalMesPorTipoClienteResumido.Location = new System.Drawing.Point(27, 12);
            this.grTotalMesPorTipoClienteResumido.Name = "grTotalMesPorTipoClienteResumido";
            this.grTotalMesPorTipoClienteResumido.Size = new System.Drawing.Size(70, 86);
            this.grTotalMesPorTipoClienteResumido.TabIndex = 20;
            this.grTotalMesPorTipoClienteResumido.Text = "Totales Ventas por Mes por Tipo de Cliente";
            this.grTotalMesPorTipoClienteResumido.Visible = false;
            // 
            // grdTeleventas
            // 
            this.grdTeleventas.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdTeleventas.DataMember = "Estadisticas_Televentas";
            this.grdTeleventas.DataSource = this.dashboards1;
            ultraGridColumn61.Header.VisiblePosition = 0;
            ultraGridColumn62.Header.VisiblePosition = 2;
            ultraGridColumn63.Header.VisiblePosition = 4;
            ultraGridColumn64.Header.VisiblePosition = 5;
            ultraGridColumn65.Header.VisiblePosition = 7;
            ultraGridColumn66.Header.VisiblePosition = 6;
            ultraGridColumn67.Header.VisiblePosition = 8;
            ultraGridColumn68.Header.VisiblePosition = 3;
            ultraGridColumn69.Header.VisiblePosition = 10;
            ultraGridColumn70.Header.VisiblePosition = 11;
            ultraGridColumn71.Header.VisiblePosition = 12;
            ultraGridColumn72.Header.VisiblePosition = 13;
            ultraGridColumn73.Header.VisiblePosition = 14;
            ultraGridColumn74.Header.VisiblePosition = 15;
            ultraGridColumn75.Header.VisiblePosition = 16;
            ultraGridColumn76.Header.VisiblePosition = 17;
            ultraGridColumn77.Header.VisiblePosition = 18;
            ultraGridColumn78.Header.VisiblePosition = 19;
            ultraGridColumn79.Header.VisiblePosition = 20;
            ultraGridColumn80.Header.VisiblePosition = 21;
            ultraGridColumn81.Header.VisiblePosition = 1;
            ultraGridColumn82.Header.VisiblePosition = 22;
            ultraGridColumn83.Header.VisiblePosition = 23;
            ultraGridColumn84.Header.VisiblePosition = 24;
            ultraGridColumn85.Header.VisiblePosition = 9;
            ultraGridColumn86.Header.VisiblePosition = 25;
            ultraGridColumn87.Header.VisiblePosition = 26;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn61,
            ultraGridColumn62,
            ultraGridColumn63,
            ultraGridColumn64,
            ultraGridColumn65,
            ultraGridColumn66,
            ultraGridColumn67,
            ultraGridColumn68,
            ultraGridColumn69,
            ultraGridColumn70,
            ultraGridColumn71,
            ultraGridColumn72,
            ultraGridColumn73,
            ultraGridColumn74,
            ultraGridColumn75,
            ultraGridColumn76,
            ultraGridColumn77,
            ultraGridColumn78,
            ultraGridColumn79,
            ultraGridColumn80,
            ultraGridColumn81,
            ultraGridColumn82,
            ultraGridColumn83,
            ultraGridColumn84,
            ultraGridColumn85,
            ultraGridColumn86,
            ultraGridColumn87});
            this.grdTeleventas.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdTeleventas.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdTeleventas.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdTeleventas.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdTeleventas.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdTeleventas.Location = new System.Drawing.Point(27, 12);
            this.grdTeleventas.Name = "grdTeleventas";
            this.grdTeleventas.Size = new System.Drawing.Size(70, 86);
            this.grdTeleventas.TabIndex = 11;
            this.grdTeleventas.Text = "Televentas";
            this.grdTeleventas.Visible = false;
            // 
            // grdVentasUtilidadesSegmendatasSemanaMesDia
            // 
            this.grdVentasUtilidadesSegmendatasSemanaMesDia.DataMember = "EstadisticasVentasMesSemanaDiaSegmetadoTaller";
            this.grdVentasUtilidadesSegmendatasSemanaMesDia.DataSource = this.dashboards1;
            ultraGridColumn88.Header.VisiblePosition = 0;
            ultraGridColumn89.Header.VisiblePosition = 3;
            ultraGridColumn90.Header.VisiblePosition = 2;
            ultraGridColumn91.Header.VisiblePosition = 4;
            ultraGridColumn92.Header.VisiblePosition = 5;
            ultraGridColumn93.Header.VisiblePosition = 6;
            ultraGridColumn94.Header.VisiblePosition = 7;
            ultraGridColumn95.Header.VisiblePosition = 1;
            ultraGridColumn96.Header.VisiblePosition = 8;
            ultraGridColumn97.Header.VisiblePosition = 10;
            ultraGridColumn98.Header.VisiblePosition = 11;
            ultraGridColumn99.Header.VisiblePosition = 9;
            ultraGridColumn100.Header.VisiblePosition = 12;
            ultraGridColumn101.Header.VisiblePosition = 13;
            ultraGridColumn102.Header.VisiblePosition = 14;
            ultraGridColumn103.Header.VisiblePosition = 15;
            ultraGridColumn104.Header.VisiblePosition = 16;
            ultraGridColumn105.Header.VisiblePosition = 17;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn88,
            ultraGridColumn89,
            ultraGridColumn90,
            ultraGridColumn91,
            ultraGridColumn92,
            ultraGridColumn93,
            ultraGridColumn94,
            ultraGridColumn95,
            ultraGridColumn96,
            ultraGridColumn97,
            ultraGridColumn98,
            ultraGridColumn99,
            ultraGridColumn100,
            ultraGridColumn101,
            ultraGridColumn102,
            ultraGridColumn103,
            ultraGridColumn104,
            ultraGridColumn105});
            this.grdVentasUtilidadesSegmendatasSemanaMesDia.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdVentasUtilidadesSegmendatasSemanaMesDia.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdVentasUtilidadesSegmendatasSemanaMesDia.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdVentasUtilidadesSegmendatasSemanaMesDia.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdVentasUtilidadesSegmendatasSemanaMesDia.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdVentasUtilidadesSegmendatasSemanaMesDia.Location = new System.Drawing.Point(27, 12);
            this.grdVentasUtilidadesSegmendatasSemanaMesDia.Name = "grdVentasUtilidadesSegmendatasSemanaMesDia";
            this.grdVentasUtilidadesSegmendatasSemanaMesDia.Size = new System.Drawing.Size(70, 86);
            this.grdVentasUtilidadesSegmendatasSemanaMesDia.TabIndex = 13;
            this.grdVentasUtilidadesSegmendatasSemanaMesDia.Text = "Estadisticas Ventas Segmentacion Taller";
            this.grdVentasUtilidadesSegmendatasSemanaMesDia.Visible = false;
            // 
            // grTalleresGalnelinPorDia
            // 
            this.grTalleresGalnelinPorDia.DataMember = "DatosTalleresGALNELIN_por_dia";
            this.grTalleresGalnelinPorDia.DataSource = this.dashboards1;
            ultraGridColumn106.Header.VisiblePosition = 6;
            ultraGridColumn107.Header.VisiblePosition = 1;
            ultraGridColumn108.Header.VisiblePosition = 3;
            ultraGridColumn109.Header.VisiblePosition = 5;
            ultraGridColumn110.Header.VisiblePosition = 2;
            ultraGridColumn111.Header.VisiblePosition = 4;
            ultraGridColumn112.Header.VisiblePosition = 7;
            ultraGridColumn113.Header.VisiblePosition = 8;
            ultraGridColumn114.Header.VisiblePosition = 9;
            ultraGridColumn115.Header.VisiblePosition = 10;
            ultraGridColumn116.Header.VisiblePosition = 12;
            ultraGridColumn117.Header.VisiblePosition = 13;
            ultraGridColumn118.Header.VisiblePosition = 14;
            ultraGridColumn119.Header.VisiblePosition = 15;
            ultraGridColumn120.Header.VisiblePosition = 16;
            ultraGridColumn121.Header.VisiblePosition = 17;
            ultraGridColumn122.Header.VisiblePosition = 18;
            ultraGridColumn123.Header.VisiblePosition = 19;
            ultraGridColumn124.Header.VisiblePosition = 20;
            ultraGridColumn125.Header.VisiblePosition = 21;
            ultraGridColumn126.Header.VisiblePosition = 22;
            ultraGridColumn127.Header.VisiblePosition = 11;
            ultraGridColumn128.Header.VisiblePosition = 23;
            ultraGridColumn129.Header.VisiblePosition = 24;
            ultraGridColumn130.Header.VisiblePosition = 25;
            ultraGridColumn131.Header.VisiblePosition = 26;
            ultraGridColumn132.Header.VisiblePosition = 27;
            ultraGridColumn133.Header.VisiblePosition = 28;
            ultraGridColumn134.Header.VisiblePosition = 29;
            ultraGridColumn135.Header.VisiblePosition = 30;
            ultraGridColumn136.Header.VisiblePosition = 31;
            ultraGridColumn137.Header.VisiblePosition = 32;
            ultraGridColumn138.Header.VisiblePosition = 0;
            ultraGridColumn139.Header.VisiblePosition = 33;
            ultraGridColumn140.Header.VisiblePosition = 34;
            ultraGridBand6.Columns.AddRange(new object[] {
            ultraGridColumn106,
            ultraGridColumn107,
            ultraGridColumn108,
            ultraGridColumn109,
            ultraGridColumn110,
            ultraGridColumn111,
            ultraGridColumn112,
            ultraGridColumn113,
            ultraGridColumn114,
            ultraGridColumn115,
            ultraGridColumn116,
            ultraGridColumn117,
            ultraGridColumn118,
            ultraGridColumn119,
            ultraGridColumn120,
            ultraGridColumn121,
            ultraGridColumn122,
            ultraGridColumn123,
            ultraGridColumn124,
            ultraGridColumn125,
            ultraGridColumn126,
            ultraGridColumn127,
            ultraGridColumn128,
            ultraGridColumn129,
            ultraGridColumn130,
            ultraGridColumn131,
            ultraGridColumn132,
            ultraGridColumn133,
            ultraGridColumn134,
            ultraGridColumn135,
            ultraGridColumn136,
            ultraGridColumn137,
            ultraGridColumn138,
            ultraGridColumn139,
            ultraGridColumn140});
            this.grTalleresGalnelinPorDia.DisplayLayout.BandsSerializer.Add(ultraGridBand6);
            this.grTalleresGalnelinPorDia.Location = new System.Drawing.Point(27, 12);
            this.grTalleresGalnelinPorDia.Name = "grTalleresGalnelinPorDia";
            this.grTalleresGalnelinPorDia.Size = new System.Drawing.Size(70, 86);
            this.grTalleresGalnelinPorDia.TabIndex = 19;
            this.grTalleresGalnelinPorDia.Text = "Talleres Galnelin por dia";
            this.grTalleresGalnelinPorDia.Visible = false;
            // 
            // cControlBase
            // 
            this.cControlBase.Location = new System.Drawing.Point(27, 12);
            this.cControlBase.Name = "cControlBase";
            this.cControlBase.Size = new System.Drawing.Size(70, 86);
            this.cControlBase.TabIndex = 3;
            this.cControlBase.Visible = false;
            // 
            // grTalleresCotizado
            // 
            this.grTalleresCotizado.DataMember = "DatosTalleresGALNELINCotizado";
            this.grTalleresCotizado.DataSource = this.dashboards1;
            ultraGridColumn141.Header.VisiblePosition = 6;
            ultraGridColumn142.Header.VisiblePosition = 1;
            ultraGridColumn143.Header.VisiblePosition = 3;
            ultraGridColumn144.Header.VisiblePosition = 5;
            ultraGridColumn145.Header.VisiblePosition = 2;
            ultraGridColumn146.Header.VisiblePosition = 4;
            ultraGridColumn147.Header.VisiblePosition = 7;
            ultraGridColumn148.Header.VisiblePosition = 8;
            ultraGridColumn149.Header.VisiblePosition = 9;
            ultraGridColumn150.Header.VisiblePosition = 10;
            ultraGridColumn151.Header.VisiblePosition = 12;
            ultraGridColumn152.Header.VisiblePosition = 13;
            ultraGridColumn153.Header.VisiblePosition = 14;
            ultraGridColumn154.Header.VisiblePosition = 15;
            ultraGridColumn155.Header.VisiblePosition = 16;
            ultraGridColumn156.Header.VisiblePosition = 17;
            ultraGridColumn157.Header.VisiblePosition = 18;
            ultraGridColumn158.Header.VisiblePosition = 19;
            ultraGridColumn159.Header.VisiblePosition = 20;
            ultraGridColumn160.Header.VisiblePosition = 21;
            ultraGridColumn161.Header.VisiblePosition = 22;
            ultraGridColumn162.Header.VisiblePosition = 11;
            ultraGridColumn163.Header.VisiblePosition = 23;
            ultraGridColumn164.Header.VisiblePosition = 24;
            ultraGridColumn165.Header.VisiblePosition = 25;
            ultraGridColumn166.Header.VisiblePosition = 26;
            ultraGridColumn167.Header.VisiblePosition = 27;
            ultraGridColumn168.Header.VisiblePosition = 28;
            ultraGridColumn169.Header.VisiblePosition = 29;
            ultraGridColumn170.Header.VisiblePosition = 30;
            ultraGridColumn171.Header.VisiblePosition = 31;
            ultraGridColumn172.Header.VisiblePosition = 32;
            ultraGridColumn173.Header.VisiblePosition = 0;
            ultraGridBand7.Columns.AddRange(new object[] {
            ultraGridColumn141,
            ultraGridColumn142,
            ultraGridColumn143,
            ultraGridColumn144,
            ultraGridColumn145,
            ultraGridColumn146,
            ultraGridColumn147,
            ultraGridColumn148,
            ultraGridColumn149,
            ultraGridColumn150,
            ultraGridColumn151,
            ultraGridColumn152,
            ultraGridColumn153,
            ultraGridColumn154,
            ultraGridColumn155,
            ultraGridColumn156,
            ultraGridColumn157,
            ultraGridColumn158,
            ultraGridColumn159,
            ultraGridColumn160,
            ultraGridColumn161,
            ultraGridColumn162,
            ultraGridColumn163,
            ultraGridColumn164,
            ultraGridColumn165,
            ultraGridColumn166,
            ultraGridColumn167,
            ultraGridColumn168,
            ultraGridColumn169,
            ultraGridColumn170,
            ultraGridColumn171,
            ultraGridColumn172,
            ultraGridColumn173});
            this.grTalleresCotizado.DisplayLayout.BandsSerializer.Add(ultraGridBand7);
            this.grTalleresCotizado.Location = new System.Drawing.Point(27, 12);
            this.grTalleresCotizado.Name = "grTalleresCotizado";
            this.grTalleresCotizado.Size = new System.Drawing.Size(70, 86);
            this.grTalleresCotizado.TabIndex = 18;
            this.grTalleresCotizado.Text = "Dashboard Taller GALNELIN Cotizado";
            this.grTalleresCotizado.Visible = false;
            // 
            // grTotalMesPorTipoCliente
            // 
            this.grTotalMesPorTipoCliente.DataMember = "ventas_totales_por_mes_por_tipo_de_cliente";
            this.grTotalMesPorTipoCliente.DataSource = this.dashboards1;
            ultraGridColumn174.Header.VisiblePosition = 5;
            ultraGridColumn175.Header.VisiblePosition = 2;
            ultraGridColumn176.Header.VisiblePosition = 0;
            ultraGridColumn177.Header.VisiblePosition = 4;
            ultraGridColumn178.Header.VisiblePosition = 6;
            ultraGridColumn179.Header.VisiblePosition = 1;
            ultraGridColumn180.Header.VisiblePosition = 3;
            ultraGridColumn181.Header.VisiblePosition = 7;
            ultraGridColumn182.Header.VisiblePosition = 8;
            ultraGridColumn183.Header.VisiblePosition = 10;
            ultraGridColumn184.Header.VisiblePosition = 11;
            ultraGridColumn185.Header.VisiblePosition = 9;
            ultraGridColumn186.Header.VisiblePosition = 12;
            ultraGridColumn187.Header.VisiblePosition = 13;
            ultraGridColumn188.Header.VisiblePosition = 14;
            ultraGridColumn189.Header.VisiblePosition = 15;
            ultraGridColumn190.Header.VisiblePosition = 16;
            ultraGridBand8.Columns.AddRange(new object[] {
            ultraGridColumn174,
            ultraGridColumn175,
            ultraGridColumn176,
            ultraGridColumn177,
            ultraGridColumn178,
            ultraGridColumn179,
            ultraGridColumn180,
            ultraGridColumn181,
            ultraGridColumn182,
            ultraGridColumn183,
            ultraGridColumn184,
            ultraGridColumn185,
            ultraGridColumn186,
            ultraGridColumn187,
            ultraGridColumn188,
            ultraGridColumn189,
            ultraGridColumn190});
            this.grTotalMesPorTipoCliente.DisplayLayout.BandsSerializer.Add(ultraGridBand8);
            this.grTotalMesPorTipoCliente.Location = new System.Drawing.Point(27, 12);
            this.grTotalMesPorTipoCliente.Name = "grTotalMesPorTipoCliente";
            this.grTotalMesPorTipoCliente.Size = new System.Drawing.Size(70, 86);
            this.grTotalMesPorTipoCliente.TabIndex = 14;
            this.grTotalMesPorTipoCliente.Text = "Totales Ventas por Mes por Tipo de Cliente";
            this.grTotalMesPorTipoCliente.Visible = false;
            this.grTotalMesPorTipoCliente.InitializeLayout += new Infragistics.Win.UltraWinGrid.InitializeLayoutEventHandler(this.grTotalMesPorTipoCliente_InitializeLayout);
            // 
            // grdSeguimientoProductoMarcadosParaInhabilitar
            // 
            this.grdSeguimientoProductoMarcadosParaInhabilitar.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
            this.grdSeguimientoProductoMarcadosParaInhabilitar.DataMember = "ventas_productos_marcados_para_inhabilitar";
            this.grdSeguimientoProductoMarcadosParaInhabilitar.DataSource = this.dashboards1;
            ultraGridColumn191.Header.VisiblePosition = 0;
            ultraGridColumn192.Header.VisiblePosition = 3;
            ultraGridColumn193.Header.VisiblePosition = 2;
            ultraGridColumn194.Header.VisiblePosition = 11;
            ultraGridColumn195.Header.VisiblePosition = 1;
            ultraGridColumn196.Header.VisiblePosition = 4;
            ultraGridColumn197.Header.VisiblePosition = 5;
            ultraGridColumn198.Header.VisiblePosition = 8;
            ultraGridColumn199.Header.VisiblePosition = 9;
            ultraGridColumn200.Header.VisiblePosition = 10;
            ultraGridColumn201.Header.VisiblePosition = 6;
            ultraGridColumn202.Header.VisiblePosition = 7;
            ultraGridBand9.Columns.AddRange(new object[] {
            ultraGridColumn191,
            ultraGridColumn192,
            ultraGridColumn193,
            ultraGridColumn194,
            ultraGridColumn195,
            ultraGridColumn196,
            ultraGridColumn197,
            ultraGridColumn198,
            ultraGridColumn199,
            ultraGridColumn200,
            ultraGridColumn201,
            ultraGridColumn202});
            this.grdSeguimientoProductoMarcadosParaInhabilitar.DisplayLayout.BandsSerializer.Add(ultraGridBand9);
            this.grdSeguimientoProductoMarcadosParaInhabilitar.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdSeguimientoProductoMarcadosParaInhabilitar.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdSeguimientoProductoMarcadosParaInhabilitar.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdSeguimientoProductoMarcadosParaInhabilitar.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdSeguimientoProductoMarcadosParaInhabilitar.Location = new System.Drawing.Point(27, 12);
            this.grdSeguimientoProductoMarcadosParaInhabilitar.Name = "grdSeguimientoProductoMarcadosParaInhabilitar";
            this.grdSeguimientoProductoMarcadosParaInhabilitar.Size = new System.Drawing.Size(70, 86);
            this.grdSeguimientoProductoMarcadosParaInhabilitar.TabIndex = 9;
            this.grdSeguimientoProductoMarcadosParaInhabilitar.Text = "Ventas productos marcados para inhabilitar";
            this.grdSeguimientoProductoMarcadosParaInhabilitar.Visible = false;
            // 
            // grTotalesVentasALCredito
            // 
            this.grTotalesVentasALCredito.DataMember = "ventas_totales_credito";
            this.grTotalesVentasALCredito.DataSource = this.dashboards1;
            ultraGridColumn203.Header.VisiblePosition = 5;
            ultraGridColumn204.Header.VisiblePosition = 1;
            ultraGridColumn205.Header.VisiblePosition = 2;
            ultraGridColumn206.Header.VisiblePosition = 4;
            ultraGridColumn207.Header.VisiblePosition = 0;
            ultraGridColumn208.Header.VisiblePosition = 6;
            ultraGridColumn209.Header.VisiblePosition = 3;
            ultraGridColumn210.Header.VisiblePosition = 7;
            ultraGridColumn211.Header.VisiblePosition = 8;
            ultraGridColumn212.Header.VisiblePosition = 9;
            ultraGridColumn213.Header.VisiblePosition = 10;
            ultraGridColumn214.Header.VisiblePosition = 11;
            ultraGridColumn215.Header.VisiblePosition = 12;
            ultraGridColumn216.Header.VisiblePosition = 13;
            ultraGridColumn217.Header.VisiblePosition = 14;
            ultraGridBand10.Columns.AddRange(new object[] {
            ultraGridColumn203,
            ultraGridColumn204,
            ultraGridColumn205,
            ultraGridColumn206,
            ultraGridColumn207,
            ultraGridColumn208,
            ultraGridColumn209,
            ultraGridColumn210,
            ultraGridColumn211,
            ultraGridColumn212,
            ultraGridColumn213,
            ultraGridColumn214,
            ultraGridColumn215,
            ultraGridColumn216,
            ultraGridColumn217});
            this.grTotalesVentasALCredito.DisplayLayout.BandsSerializer.Add(ultraGridBand10);
            this.grTotalesVentasALCredito.Location = new System.Drawing.Point(27, 12);
            this.grTotalesVentasALCredito.Name = "grTotalesVentasALCredito";
            this.grTotalesVentasALCredito.Size = new System.Drawing.Size(70, 86);
            this.grTotalesVentasALCredito.TabIndex = 15;
            this.grTotalesVentasALCredito.Text = "Totales Ventas al Credito";
            this.grTotalesVentasALCredito.Visible = false;
            // 
            // grdClientexExpertos
            // 
            this.grdClientexExpertos.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
            this.grdClientexExpertos.DataMember = "EstadisticasClientesExpertos";
            this.grdClientexExpertos.DataSource = this.dashboards1;
            ultraGridColumn218.Header.VisiblePosition = 1;
            ultraGridColumn219.Header.VisiblePosition = 2;
            ultraGridColumn220.Header.VisiblePosition = 3;
            ultraGridColumn221.Header.VisiblePosition = 4;
            ultraGridColumn222.Header.VisiblePosition = 5;
            ultraGridColumn223.Header.VisiblePosition = 6;
            ultraGridColumn224.Header.VisiblePosition = 7;
            ultraGridColumn225.Header.VisiblePosition = 8;
            ultraGridColumn226.Header.VisiblePosition = 10;
            ultraGridColumn227.Header.VisiblePosition = 11;
            ultraGridColumn228.Header.VisiblePosition = 0;
            ultraGridColumn229.Header.VisiblePosition = 12;
            ultraGridColumn230.Header.VisiblePosition = 13;
            ultraGridColumn231.Header.VisiblePosition = 14;
            ultraGridColumn232.Header.VisiblePosition = 15;
            ultraGridColumn233.Header.VisiblePosition = 16;
            ultraGridColumn234.Header.VisiblePosition = 9;
            ultraGridColumn235.Header.VisiblePosition = 17;
            ultraGridColumn236.Header.VisiblePosition = 18;
            ultraGridColumn237.Header.VisiblePosition = 19;
            ultraGridColumn238.Header.VisiblePosition = 20;
            ultraGridBand11.Columns.AddRange(new object[] {
            ultraGridColumn218,
            ultraGridColumn219,
            ultraGridColumn220,
            ultraGridColumn221,
            ultraGridColumn222,
            ultraGridColumn223,
            ultraGridColumn224,
            ultraGridColumn225,
            ultraGridColumn226,
            ultraGridColumn227,
            ultraGridColumn228,
            ultraGridColumn229,
            ultraGridColumn230,
            ultraGridColumn231,
            ultraGridColumn232,
            ultraGridColumn233,
            ultraGridColumn234,
            ultraGridColumn235,
            ultraGridColumn236,
            ultraGridColumn237,
            ultraGridColumn238});
            this.grdClientexExpertos.DisplayLayout.BandsSerializer.Add(ultraGridBand11);
            this.grdClientexExpertos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdClientexExpertos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdClientexExpertos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdClientexExpertos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdClientexExpertos.Location = new System.Drawing.Point(27, 12);
            this.grdClientexExpertos.Name = "grdClientexExpertos";
            this.grdClientexExpertos.Size = new System.Drawing.Size(70, 86);
            this.grdClientexExpertos.TabIndex = 7;
            this.grdClientexExpertos.Text = "Clientes Expertos";
            this.grdClientexExpertos.Visible = false;
            // 
            // grFacturadoVsCotizado
            // 
            this.grFacturadoVsCotizado.DataMember = "dashboard_ventas_vs_cotizado";
            this.grFacturadoVsCotizado.DataSource = this.dashboards1;
            appearance6.Image = global::AnalisisInformacion.Properties.Resources.accept;
            ultraGridColumn239.CellAppearance = appearance6;
            ultraGridColumn239.Header.VisiblePosition = 5;
            ultraGridColumn240.Header.VisiblePosition = 1;
            ultraGridColumn241.Header.VisiblePosition = 2;
            ultraGridColumn242.Header.VisiblePosition = 0;
            ultraGridColumn243.Header.VisiblePosition = 4;
            ultraGridColumn244.Header.VisiblePosition = 6;
            ultraGridColumn245.Header.VisiblePosition = 7;
            ultraGridColumn246.Header.VisiblePosition = 3;
            ultraGridColumn247.Header.VisiblePosition = 8;
            ultraGridColumn248.Header.VisiblePosition = 9;
            ultraGridColumn249.Header.VisiblePosition = 10;
            ultraGridColumn250.Header.VisiblePosition = 11;
            ultraGridColumn251.Header.VisiblePosition = 12;
            ultraGridColumn252.Header.VisiblePosition = 13;
            ultraGridBand12.Columns.AddRange(new object[] {
            ultraGridColumn239,
            ultraGridColumn240,
            ultraGridColumn241,
            ultraGridColumn242,
            ultraGridColumn243,
            ultraGridColumn244,
            ultraGridColumn245,
            ultraGridColumn246,
            ultraGridColumn247,
            ultraGridColumn248,
            ultraGridColumn249,
            ultraGridColumn250,
            ultraGridColumn251,
            ultraGridColumn252});
            this.grFacturadoVsCotizado.DisplayLayout.BandsSerializer.Add(ultraGridBand12);
            this.grFacturadoVsCotizado.Location = new System.Drawing.Point(27, 12);
            this.grFacturadoVsCotizado.Name = "grFacturadoVsCotizado";
            this.grFacturadoVsCotizado.Size = new System.Drawing.Size(70, 86);
            this.grFacturadoVsCotizado.TabIndex = 16;
            this.grFacturadoVsCotizado.Text = "DashBoard Facturado vs Cotizado";
            this.grFacturadoVsCotizado.Visible = false;
            // 
            // grMayoreo
            // 
            this.grMayoreo.DataMember = "ventas_mayoreo";
            this.grMayoreo.DataSource = this.dashboards1;
            ultraGridColumn253.Header.VisiblePosition = 1;
            ultraGridColumn254.Header.VisiblePosition = 2;
            ultraGridColumn255.Header.VisiblePosition = 3;
            ultraGridColumn256.Header.VisiblePosition = 4;
            ultraGridColumn257.Header.VisiblePosition = 5;
            ultraGridColumn258.Header.VisiblePosition = 6;
            ultraGridColumn259.Header.VisiblePosition = 8;
            ultraGridColumn260.Header.VisiblePosition = 9;
            ultraGridColumn261.Header.VisiblePosition = 10;
            ultraGridColumn262.Header.VisiblePosition = 11;
            ultraGridColumn263.Header.VisiblePosition = 12;
            ultraGridColumn264.Header.VisiblePosition = 13;
            ultraGridColumn265.Header.VisiblePosition = 14;
            ultraGridColumn266.Header.VisiblePosition = 0;
            ultraGridColumn267.Header.VisiblePosition = 15;
            ultraGridColumn268.Header.VisiblePosition = 16;
            ultraGridColumn269.Header.VisiblePosition = 17;
            ultraGridColumn270.Header.VisiblePosition = 18;
            ultraGridColumn271.Header.VisiblePosition = 19;
            ultraGridColumn272.Header.VisiblePosition = 7;
            ultraGridBand13.Columns.AddRange(new object[] {
            ultraGridColumn253,
            ultraGridColumn254,
            ultraGridColumn255,
            ultraGridColumn256,
            ultraGridColumn257,
            ultraGridColumn258,
            ultraGridColumn259,
            ultraGridColumn260,
            ultraGridColumn261,
            ultraGridColumn262,
            ultraGridColumn263,
            ultraGridColumn264,
            ultraGridColumn265,
            ultraGridColumn266,
            ultraGridColumn267,
            ultraGridColumn268,
            ultraGridColumn269,
            ultraGridColumn270,
            ultraGridColumn271,
            ultraGridColumn272});
            this.grMayoreo.DisplayLayout.BandsSerializer.Add(ultraGridBand13);
            this.grMayoreo.Location = new System.Drawing.Point(27, 12);
            this.grMayoreo.Name = "grMayoreo";
            this.grMayoreo.Size = new System.Drawing.Size(70, 86);
            this.grMayoreo.TabIndex = 17;
            this.grMayoreo.Text = "Dashboard Mayoreo";
            this.grMayoreo.Visible = false;
            // 
            // grdDetalleUtilidadesVentasInventariosAnual
            // 
            this.grdDetalleUtilidadesVentasInventariosAnual.DataMember = "EstadisiticasUtilidadesVentasInventarios";
            this.grdDetalleUtilidadesVentasInventariosAnual.DataSource = this.dashboards1;
            ultraGridColumn273.Header.VisiblePosition = 1;
            ultraGridColumn274.Header.VisiblePosition = 0;
            ultraGridColumn275.Header.VisiblePosition = 7;
            ultraGridColumn276.Header.VisiblePosition = 2;
            ultraGridColumn277.Header.VisiblePosition = 4;
            ultraGridColumn278.Header.VisiblePosition = 5;
            ultraGridColumn279.Header.VisiblePosition = 3;
            ultraGridColumn280.Header.VisiblePosition = 8;
            ultraGridColumn281.Header.VisiblePosition = 6;
            ultraGridColumn282.Header.VisiblePosition = 9;
            ultraGridBand14.Columns.AddRange(new object[] {
            ultraGridColumn273,
            ultraGridColumn274,
            ultraGridColumn275,
            ultraGridColumn276,
            ultraGridColumn277,
            ultraGridColumn278,
            ultraGridColumn279,
            ultraGridColumn280,
            ultraGridColumn281,
            ultraGridColumn282});
            this.grdDetalleUtilidadesVentasInventariosAnual.DisplayLayout.BandsSerializer.Add(ultraGridBand14);
            this.grdDetalleUtilidadesVentasInventariosAnual.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdDetalleUtilidadesVentasInventariosAnual.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalleUtilidadesVentasInventariosAnual.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdDetalleUtilidadesVentasInventariosAnual.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdDetalleUtilidadesVentasInventariosAnual.Location = new System.Drawing.Point(27, 12);
            this.grdDetalleUtilidadesVentasInventariosAnual.Name = "grdDetalleUtilidadesVentasInventariosAnual";
            this.grdDetalleUtilidadesVentasInventariosAnual.Size = new System.Drawing.Size(70, 86);
            this.grdDetalleUtilidadesVentasInventariosAnual.TabIndex = 1;
            this.grdDetalleUtilidadesVentasInventariosAnual.Text = "Utilidades Ventas Inventarios por año";
            this.grdDetalleUtilidadesVentasInventariosAnual.Visible = false;
            // 
            // cPosteoDeducciones1
            // 
            this.cPosteoDeducciones1.Conexion = null;
            this.cPosteoDeducciones1.Location = new System.Drawing.Point(445, 380);
            this.cPosteoDeducciones1.Name = "cPosteoDeducciones1";
            this.cPosteoDeducciones1.Size = new System.Drawing.Size(8, 8);
            this.cPosteoDeducciones1.Sucursal = null;
            this.cPosteoDeducciones1.TabIndex = 4;
            // 
            // lblestadoCargaDashboard
            // 
            this.lblestadoCargaDashboard.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            appearance9.BackColor = System.Drawing.Color.Transparent;
            appearance9.ForeColor = System.Drawing.Color.Blue;
            appearance9.TextHAlignAsString = "Center";
            this.lblestadoCargaDashboard.Appearance = appearance9;
            this.lblestadoCargaDashboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblestadoCargaDashboard.Location = new System.Drawing.Point(20, 309);
            this.lblestadoCargaDashboard.Name = "lblestadoCargaDashboard";
            this.lblestadoCargaDashboard.Size = new System.Drawing.Size(893, 83);
            this.lblestadoCargaDashboard.TabIndex = 29;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Anchor = System.Windows.Forms.AnchorStyles.Bottom;
            this.pictureBox2.Image = global::AnalisisInformacion.Properties.Resources.ajax_loader__3_;
            this.pictureBox2.InitialImage = global::AnalisisInformacion.Properties.Resources.ajax_loader__3_;
            this.pictureBox2.Location = new System.Drawing.Point(457, 282);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(16, 16);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.pictureBox2.TabIndex = 28;
            this.pictureBox2.TabStop = false;
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 566);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            ultraStatusPanel1.MarqueeInfo.MarqueeStyle = Infragistics.Win.UltraWinStatusBar.MarqueeStyle.Right;
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Spring;
            ultraStatusPanel1.Width = 600;
            this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1});
            this.ultraStatusBar1.Size = new System.Drawing.Size(1221, 23);
            this.ultraStatusBar1.TabIndex = 0;
            this.ultraStatusBar1.Text = "ultraStatusBar1";
            // 
            // frmMainDashboards_Fill_Panel
            // 
            this.frmMainDashboards_Fill_Panel.ClientArea.Controls.Add(this.uTabPrincipal);
            this.frmMainDashboards_Fill_Panel.ClientArea.Controls.Add(this.menuStrip1);
            this.frmMainDashboards_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmMainDashboards_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmMainDashboards_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.frmMainDashboards_Fill_Panel.Name = "frmMainDashboards_Fill_Panel";
            this.frmMainDashboards_Fill_Panel.Size = new System.Drawing.Size(1221, 566);
            this.frmMainDashboards_Fill_Panel.TabIndex = 1;
            // 
            // uTabPrincipal
            // 
            appearance5.BackColor = System.Drawing.Color.Red;
            appearance5.BackColor2 = System.Drawing.Color.Red;
            appearance5.FontData.BoldAsString = "True";
            appearance5.ForeColor = System.Drawing.Color.White;
            this.uTabPrincipal.ActiveTabAppearance = appearance5;
            this.uTabPrincipal.Controls.Add(this.ultraTabSharedControlsPage1);
            this.uTabPrincipal.Controls.Add(this.ultraTabPageControl1);
            this.uTabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTabPrincipal.Location = new System.Drawing.Point(0, 24);
            this.uTabPrincipal.MultiRowSelectionStyle = Infragistics.Win.UltraWinTabs.MultiRowSelectionStyle.Appearance3D;
            this.uTabPrincipal.Name = "uTabPrincipal";
            this.uTabPrincipal.SharedControls.AddRange(new System.Windows.Forms.Control[] {
            this.ultraPanel2});
            this.uTabPrincipal.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.uTabPrincipal.ShowPartialTabs = Infragistics.Win.DefaultableBoolean.True;
            this.uTabPrincipal.ShowTabListButton = Infragistics.Win.DefaultableBoolean.True;
            this.uTabPrincipal.Size = new System.Drawing.Size(1221, 542);
            this.uTabPrincipal.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.VisualStudio;
            this.uTabPrincipal.TabIndex = 2;
            this.uTabPrincipal.TabLayoutStyle = Infragistics.Win.UltraWinTabs.TabLayoutStyle.Wrapped;
            this.uTabPrincipal.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.LeftTop;
            tab1.Key = "Origen de Datos";
            tab1.TabPage = this.ultraTabPageControl1;
            tab1.Text = "Origen de Datos";
            this.uTabPrincipal.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            tab1});
            this.uTabPrincipal.TabsPerRow = 10;
            this.uTabPrincipal.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2010;
            this.uTabPrincipal.SelectedTabChanging += new Infragistics.Win.UltraWinTabControl.SelectedTabChangingEventHandler(this.uTabPrincipal_SelectedTabChanging);
            this.uTabPrincipal.SelectedTabChanged += new Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventHandler(this.uTabPrincipal_SelectedTabChanged);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Controls.Add(this.ultraPanel2);
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1219, 521);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance7.ImageBackground = global::AnalisisInformacion.Properties.Resources.LOGO_TALDARA;
            this.ultraPanel2.Appearance = appearance7;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.pictureBox2);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblestadoCargaDashboard);
            this.ultraPanel2.Location = new System.Drawing.Point(145, 55);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(927, 405);
            this.ultraPanel2.TabIndex = 32;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.datosToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1221, 24);
            this.menuStrip1.TabIndex = 1;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // datosToolStripMenuItem
            // 
            this.datosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.ObtenerOrigenDatos,
            this.recargarDatosToolStripMenuItem});
            this.datosToolStripMenuItem.Name = "datosToolStripMenuItem";
            this.datosToolStripMenuItem.Size = new System.Drawing.Size(49, 20);
            this.datosToolStripMenuItem.Text = "Datos";
            // 
            // ObtenerOrigenDatos
            // 
            this.ObtenerOrigenDatos.Name = "ObtenerOrigenDatos";
            this.ObtenerOrigenDatos.Size = new System.Drawing.Size(205, 22);
            this.ObtenerOrigenDatos.Text = "Obtener origen de datos";
            this.ObtenerOrigenDatos.Click += new System.EventHandler(this.ddToolStripMenuItem_Click);
            // 
            // recargarDatosToolStripMenuItem
            // 
            this.recargarDatosToolStripMenuItem.Name = "recargarDatosToolStripMenuItem";
            this.recargarDatosToolStripMenuItem.Size = new System.Drawing.Size(205, 22);
            this.recargarDatosToolStripMenuItem.Text = "Recargar origen de datos";
            this.recargarDatosToolStripMenuItem.Click += new System.EventHandler(this.recargarDatosToolStripMenuItem_Click);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // backgroundWorker3
            // 
            this.backgroundWorker3.WorkerSupportsCancellation = true;
            this.backgroundWorker3.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker3_DoWork);
            // 
            // backgroundWorker4
            // 
            this.backgroundWorker4.WorkerSupportsCancellation = true;
            this.backgroundWorker4.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker4_DoWork);
            // 
            // backgroundWorker6
            // 
            this.backgroundWorker6.WorkerSupportsCancellation = true;
            this.backgroundWorker6.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker6_DoWork);
            // 
            // bgwkrTeleventas
            // 
            this.bgwkrTeleventas.WorkerSupportsCancellation = true;
            this.bgwkrTeleventas.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwkrTeleventas_DoWork);
            // 
            // bgwkrTotalMesXTipoCliente
            // 
            this.bgwkrTotalMesXTipoCliente.WorkerSupportsCancellation = true;
            this.bgwkrTotalMesXTipoCliente.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwkrTotalMesXTipoCliente_DoWork);
            // 
            // bgwkrTotalVentasCredito
            // 
            this.bgwkrTotalVentasCredito.WorkerSupportsCancellation = true;
            this.bgwkrTotalVentasCredito.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwkrTotalVentasCredito_DoWork);
            // 
            // bgwkrFacturadoVsCotizado
            // 
            this.bgwkrFacturadoVsCotizado.WorkerSupportsCancellation = true;
            this.bgwkrFacturadoVsCotizado.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwkrFacturadoVsCotizado_DoWork);
            // 
            // backgroundWorkerTalleresGALNELIN
            // 
            this.backgroundWorkerTalleresGALNELIN.WorkerSupportsCancellation = true;
            this.backgroundWorkerTalleresGALNELIN.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorkerTalleresGALNELIN_DoWork);
            // 
            // bgwkrMayoreo
            // 
            this.bgwkrMayoreo.WorkerSupportsCancellation = true;
            this.bgwkrMayoreo.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwkrMayoreo_DoWork);
            // 
            // bgwkrTalleresGalnelinCotizaciones
            // 
            this.bgwkrTalleresGalnelinCotizaciones.WorkerSupportsCancellation = true;
            this.bgwkrTalleresGalnelinCotizaciones.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwkrTalleresGalnelinCotizaciones_DoWork);
            // 
            // bgwkTalleresGalnelinPorDia
            // 
            this.bgwkTalleresGalnelinPorDia.WorkerSupportsCancellation = true;
            this.bgwkTalleresGalnelinPorDia.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwkTalleresGalnelinPorDia_DoWork);
            // 
            // bgwkrTotalMesXTipoCliente_resumido
            // 
            this.bgwkrTotalMesXTipoCliente_resumido.WorkerSupportsCancellation = true;
            this.bgwkrTotalMesXTipoCliente_resumido.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwkrTotalMesXTipoCliente_resumido_DoWork);
            // 
            // bgwkDevoluciones
            // 
            this.bgwkDevoluciones.WorkerSupportsCancellation = true;
            this.bgwkDevoluciones.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwkDevoluciones_DoWork);
            // 
            // bgwkrCanalesVenta
            // 
            this.bgwkrCanalesVenta.WorkerSupportsCancellation = true;
            this.bgwkrCanalesVenta.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bgwkrCanalesVenta_DoWork);
            // 
            // frmMainDashboardsGerentesTienda
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1221, 589);
            this.Controls.Add(this.frmMainDashboards_Fill_Panel);
            this.Controls.Add(this.ultraStatusBar1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMainDashboardsGerentesTienda";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dashboard para gerentes de Tienda - ";
            this.Activated += new System.EventHandler(this.frmMainDashboardsGerentesTienda_Activated);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainDashboards_FormClosing);
            this.Load += new System.EventHandler(this.frmMainDashboards_Load);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdDevoluciones)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboards1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDataTalleresGALNELIN)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTotalMesPorTipoClienteResumido)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdTeleventas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdVentasUtilidadesSegmendatasSemanaMesDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTalleresGalnelinPorDia)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTalleresCotizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTotalMesPorTipoCliente)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSeguimientoProductoMarcadosParaInhabilitar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grTotalesVentasALCredito)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdClientexExpertos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grFacturadoVsCotizado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grMayoreo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalleUtilidadesVentasInventariosAnual)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            this.frmMainDashboards_Fill_Panel.ClientArea.ResumeLayout(false);
            this.frmMainDashboards_Fill_Panel.ClientArea.PerformLayout();
            this.frmMainDashboards_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTabPrincipal)).EndInit();
            this.uTabPrincipal.ResumeLayout(false);
            this.ultraTabSharedControlsPage1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        } 

        #endregion
    }
}
