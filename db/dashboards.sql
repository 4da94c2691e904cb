-- Shipped dashboards: one per data source (origen_datos) a screen loads, with its pivot fields.
-- Load after schema.sql. Ids are fixed: 21-23 (expert customers) and 70 (workshops per day) are
-- the tabs that ask for a date range; 1 is the tab the loyalty-programme screen selects first.

-- Store managers and general management (origen 2, 3, 4, 6)
INSERT INTO analisis_informacion.dashboards
    (dashboardid, nombre_tab, descripcion, origen_datos, orden_aparicion, tipo_grafico, titulo_grafico,
     visible, mostrar_columna_totales, mostrar_gerencia_general, mostrar_gerentes_tienda)
VALUES
    (106, 'Ventas por Mes', 'Ventas por grupo y mes', 6, 1, 'Lineas', 'Ventas por mes', true, true, true, true),
    (102, 'Ventas y Utilidades', 'Ventas anuales por grupo', 2, 2, 'Barras', 'Ventas por grupo', true, true, true, true),
    (104, 'Productos por Inhabilitar', 'Ventas de productos marcados para inhabilitar', 4, 3, 'Barras', 'Ventas por categoría', true, true, true, true),
    (21, 'Expertos por Sucursal', 'Ventas a clientes expertos por sucursal', 3, 4, 'Barras', 'Ventas a expertos', true, true, true, true),
    (22, 'Expertos por Cliente', 'Ventas por cliente experto', 3, 5, 'Barras', 'Ventas por experto', true, true, true, true),
    (23, 'Expertos por Vendedor', 'Ventas a clientes expertos por vendedor', 3, 6, 'Barras', 'Ventas por vendedor', true, true, true, true);

-- Sales channels (origen 6)
INSERT INTO analisis_informacion.dashboards
    (dashboardid, nombre_tab, descripcion, origen_datos, orden_aparicion, tipo_grafico, titulo_grafico,
     visible, mostrar_columna_totales, es_dashboards_canales_venta)
VALUES (119, 'Ventas por Canal', 'Ventas por canal de venta', 6, 1, 'Barras', 'Ventas por canal', true, true, true);

-- Call centre (origen 7)
INSERT INTO analisis_informacion.dashboards
    (dashboardid, nombre_tab, descripcion, origen_datos, orden_aparicion, tipo_grafico, titulo_grafico,
     visible, mostrar_columna_totales, dashboard_para_televentas)
VALUES (107, 'Televentas por Vendedor', 'Ventas de televentas por vendedor', 7, 1, 'Lineas', 'Ventas por vendedor', true, true, true);

-- Marketing (origen 9, 10, 11, 16)
INSERT INTO analisis_informacion.dashboards
    (dashboardid, nombre_tab, descripcion, origen_datos, orden_aparicion, tipo_grafico, titulo_grafico,
     visible, mostrar_columna_totales, mostrar_mercadeo)
VALUES
    (109, 'Ventas por Tipo de Cliente', 'Ventas mensuales por tipo de cliente', 9, 1, 'Lineas', 'Ventas por tipo de cliente', true, true, true),
    (110, 'Ventas al Crédito', 'Ventas al crédito por tipo de cliente', 10, 2, 'Barras', 'Ventas al crédito', true, true, true),
    (111, 'Cotizado vs Facturado', 'Ventas cotizadas y facturadas', 11, 3, 'Barras', 'Cotizado vs facturado', true, true, true),
    (116, 'Resumen por Entrega', 'Ventas mensuales por forma de entrega', 16, 4, 'Pastel', 'Ventas por entrega', true, true, true);

-- Company workshops (origen 12, 14, 15)
INSERT INTO analisis_informacion.dashboards
    (dashboardid, nombre_tab, descripcion, origen_datos, orden_aparicion, tipo_grafico, titulo_grafico,
     visible, mostrar_columna_totales, dashboards_talleres_galnelin)
VALUES
    (112, 'Talleres por Mecánico', 'Ventas de talleres por mecánico', 12, 1, 'Barras', 'Ventas por mecánico', true, true, true),
    (114, 'Talleres Cotizado', 'Cotizaciones de talleres por tipo de orden', 14, 2, 'Barras', 'Cotizado por tipo de orden', true, true, true),
    (70, 'Talleres por Día', 'Ventas de talleres en un rango de fechas', 15, 3, 'Lineas', 'Ventas por mecánico', true, true, true);

-- Wholesale (origen 13)
INSERT INTO analisis_informacion.dashboards
    (dashboardid, nombre_tab, descripcion, origen_datos, orden_aparicion, tipo_grafico, titulo_grafico,
     visible, mostrar_columna_totales, dashboards_mayoreo_galnelin)
VALUES (113, 'Mayoreo por Categoría', 'Ventas de mayoreo por categoría', 13, 1, 'Barras', 'Ventas de mayoreo', true, true, true);

-- Returns (origen 17)
INSERT INTO analisis_informacion.dashboards
    (dashboardid, nombre_tab, descripcion, origen_datos, orden_aparicion, tipo_grafico, titulo_grafico,
     visible, mostrar_columna_totales, es_dashboard_devoluciones)
VALUES (117, 'Devoluciones por Motivo', 'Devoluciones por motivo', 17, 1, 'Barras', 'Devoluciones por motivo', true, true, true);

-- Loyalty programme for expert workshops (origen 8): a flat table and a pivot
INSERT INTO analisis_informacion.dashboards
    (dashboardid, nombre_tab, descripcion, origen_datos, orden_aparicion, tipo_grafico, titulo_grafico,
     visible, mostrar_columna_totales, forma_presentacion_datos_dashboard, mostrar_gerentes_programa_lealtad)
VALUES
    (1, 'Ventas por Taller', 'Detalle de ventas a talleres expertos', 8, 1, 'Barras', 'Ventas por taller', true, true, 2, true),
    (2, 'Talleres por Mes', 'Ventas mensuales por taller experto', 8, 2, 'Lineas', 'Ventas por taller', true, true, 1, true);

-- Fields: one filter, one column, one row and one value per pivot
INSERT INTO analisis_informacion.dashboards_campos
    (dashboardid, campo, orden, titulo_campo, es_filtro, es_columna, es_fila, es_valor, columna_tipo)
VALUES
    (102, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (102, 'anio', 2, 'Año', false, true, false, false, 'INT'),
    (102, 'grupo', 3, 'Grupo', false, false, true, false, 'STRING'),
    (102, 'ventas', 4, 'Ventas', false, false, false, true, 'DECIMAL'),
    (21, 'grupo', 1, 'Grupo', true, false, false, false, 'STRING'),
    (21, 'mes', 2, 'Mes', false, true, false, false, 'INT'),
    (21, 'sucursal', 3, 'Sucursal', false, false, true, false, 'STRING'),
    (21, 'ventas', 4, 'Ventas', false, false, false, true, 'DECIMAL'),
    (22, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (22, 'mes', 2, 'Mes', false, true, false, false, 'INT'),
    (22, 'nombre_cliente_experto', 3, 'Cliente Experto', false, false, true, false, 'STRING'),
    (22, 'ventas', 4, 'Ventas', false, false, false, true, 'DECIMAL'),
    (23, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (23, 'mes', 2, 'Mes', false, true, false, false, 'INT'),
    (23, 'vendedor', 3, 'Vendedor', false, false, true, false, 'STRING'),
    (23, 'ventas', 4, 'Ventas', false, false, false, true, 'DECIMAL'),
    (104, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (104, 'anio', 2, 'Año', false, true, false, false, 'INT'),
    (104, 'categoria', 3, 'Categoría', false, false, true, false, 'STRING'),
    (104, 'venta', 4, 'Venta', false, false, false, true, 'DECIMAL'),
    (106, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (106, 'mes_number_text', 2, 'Mes', false, true, false, false, 'STRING'),
    (106, 'grupo', 3, 'Grupo', false, false, true, false, 'STRING'),
    (106, 'ventas', 4, 'Ventas', false, false, false, true, 'DECIMAL'),
    (119, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (119, 'anio', 2, 'Año', false, true, false, false, 'INT'),
    (119, 'canal_venta', 3, 'Canal de Venta', false, false, true, false, 'STRING'),
    (119, 'ventas', 4, 'Ventas', false, false, false, true, 'DECIMAL'),
    (107, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (107, 'mes_number_text', 2, 'Mes', false, true, false, false, 'STRING'),
    (107, 'vendedor', 3, 'Vendedor', false, false, true, false, 'STRING'),
    (107, 'venta', 4, 'Venta', false, false, false, true, 'DECIMAL'),
    (109, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (109, 'mes_numero_text', 2, 'Mes', false, true, false, false, 'STRING'),
    (109, 'tipo_cliente_mejorado', 3, 'Tipo de Cliente', false, false, true, false, 'STRING'),
    (109, 'total_venta', 4, 'Total Venta', false, false, false, true, 'DECIMAL'),
    (110, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (110, 'mes_numero_text', 2, 'Mes', false, true, false, false, 'STRING'),
    (110, 'tipo_cliente', 3, 'Tipo de Cliente', false, false, true, false, 'STRING'),
    (110, 'total_venta', 4, 'Total Venta', false, false, false, true, 'DECIMAL'),
    (111, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (111, 'mes_numero_text', 2, 'Mes', false, true, false, false, 'STRING'),
    (111, 'tipo_factura', 3, 'Tipo de Factura', false, false, true, false, 'STRING'),
    (111, 'total_venta', 4, 'Total Venta', false, false, false, true, 'DECIMAL'),
    (112, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (112, 'mes_numero_text', 2, 'Mes', false, true, false, false, 'STRING'),
    (112, 'mecanico', 3, 'Mecánico', false, false, true, false, 'STRING'),
    (112, 'venta_total', 4, 'Venta Total', false, false, false, true, 'DECIMAL'),
    (113, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (113, 'anio', 2, 'Año', false, true, false, false, 'INT'),
    (113, 'categoria', 3, 'Categoría', false, false, true, false, 'STRING'),
    (113, 'venta', 4, 'Venta', false, false, false, true, 'DECIMAL'),
    (114, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (114, 'mes_numero_text', 2, 'Mes', false, true, false, false, 'STRING'),
    (114, 'tipo_orden_trabajo', 3, 'Tipo de Orden', false, false, true, false, 'STRING'),
    (114, 'venta_total', 4, 'Venta Total', false, false, false, true, 'DECIMAL'),
    (70, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (70, 'mes_numero_text', 2, 'Mes', false, true, false, false, 'STRING'),
    (70, 'mecanico', 3, 'Mecánico', false, false, true, false, 'STRING'),
    (70, 'venta_total', 4, 'Venta Total', false, false, false, true, 'DECIMAL'),
    (116, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (116, 'mes_numero_text', 2, 'Mes', false, true, false, false, 'STRING'),
    (116, 'pickup_delivery', 3, 'Forma de Entrega', false, false, true, false, 'STRING'),
    (116, 'total_venta', 4, 'Total Venta', false, false, false, true, 'DECIMAL'),
    (117, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (117, 'anio', 2, 'Año', false, true, false, false, 'INT'),
    (117, 'motivo', 3, 'Motivo', false, false, true, false, 'STRING'),
    (117, 'subtotal', 4, 'Subtotal', false, false, false, true, 'DECIMAL'),
    (2, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (2, 'mes_numero_text', 2, 'Mes', false, true, false, false, 'STRING'),
    (2, 'nombre_taller', 3, 'Taller', false, false, true, false, 'STRING'),
    (2, 'venta', 4, 'Venta', false, false, false, true, 'DECIMAL'),
    -- flat table: filters, then the columns shown in order
    (1, 'sucursal', 1, 'Sucursal', true, false, false, false, 'STRING'),
    (1, 'mes_numero_text', 2, 'Mes', true, false, false, false, 'STRING'),
    (1, 'nombre_taller', 3, 'Taller', false, true, false, false, 'STRING'),
    (1, 'nombre_experto', 4, 'Experto', false, true, false, false, 'STRING'),
    (1, 'tipo_venta', 5, 'Tipo de Venta', false, true, false, false, 'STRING'),
    (1, 'venta', 6, 'Venta', false, true, false, false, 'DECIMAL');

-- Loyalty-programme flat table: rows grouped by workshop
UPDATE analisis_informacion.dashboards_campos SET agrupar = true WHERE dashboardid = 1 AND campo = 'nombre_taller';
