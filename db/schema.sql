-- PostgreSQL schema read by the dashboards program (plainest working form: tables and SQL functions).
-- Columns are typed as the code reads them; text and numbers default to '' and 0 so seed rows stay short.

CREATE SCHEMA IF NOT EXISTS analisis_informacion;

-- ---------------------------------------------------------------- company tables

CREATE TABLE public.localidades (
    sucursal    text PRIMARY KEY,
    descripcion text NOT NULL DEFAULT '',
    activa      boolean NOT NULL DEFAULT true
);

CREATE TABLE public.vendedores (
    codigovendedor text PRIMARY KEY,
    nombre         text NOT NULL DEFAULT '',
    codigoempleado text,
    sucursal       text,
    activo         boolean NOT NULL DEFAULT true
);

-- ---------------------------------------------------------------- dashboard definitions

CREATE TABLE analisis_informacion.dashboards (
    dashboardid                    integer PRIMARY KEY,
    nombre_tab                     text NOT NULL DEFAULT '',
    descripcion                    text NOT NULL DEFAULT '',
    origen_datos                   integer NOT NULL,
    orden_aparicion                integer NOT NULL DEFAULT 0,
    visible                        boolean NOT NULL DEFAULT false,
    titulo_grafico                 text NOT NULL DEFAULT '',
    titulo_eje_x                   text NOT NULL DEFAULT '',
    titulo_eje_y                   text NOT NULL DEFAULT '',
    tipo_grafico                   text NOT NULL DEFAULT 'Lineas',   -- Lineas / Barras / Pastel
    forma_presentacion_datos_dashboard integer NOT NULL DEFAULT 1,   -- 1 pivot, 2 flat table
    ordenamiento_datos             text NOT NULL DEFAULT '',         -- ASC / DESC / PRED / ''
    graph_swap_columns_rows        boolean NOT NULL DEFAULT false,
    no_generar_grafico             boolean NOT NULL DEFAULT false,
    mostrar_columna_porcentaje_comparacion   boolean NOT NULL DEFAULT false,
    mostrar_columna_porcentaje_participacion boolean NOT NULL DEFAULT false,
    mostrar_columna_porcentaje_acumulado     boolean NOT NULL DEFAULT false,
    mostrar_columna_promedio_diario          boolean NOT NULL DEFAULT false,
    mostrar_columna_totales                  boolean NOT NULL DEFAULT false,
    mostrar_porcentaje_por_total_de_columna  boolean NOT NULL DEFAULT false,
    mostrar_porcentaje_total_fila            boolean NOT NULL DEFAULT false,
    mostrar_porcentaje_de_efectividad        boolean NOT NULL DEFAULT false,
    mostrar_porcentaje_acumulado_del_porcentaje_de_columna boolean NOT NULL DEFAULT false,
    porcentaje_efectividad_cd_vs_fact        boolean NOT NULL DEFAULT false,
    mostrar_simbolo_moneda                   boolean NOT NULL DEFAULT false,
    mostrar_porcentaje_fila                  boolean NOT NULL DEFAULT false,
    solicita_rango_de_fechas                 boolean NOT NULL DEFAULT false,
    -- audiences (one per view of the main window, plus the loyalty-programme screens)
    mostrar_gerentes_tienda            boolean NOT NULL DEFAULT false,
    mostrar_gerencia_general           boolean NOT NULL DEFAULT false,
    dashboard_para_televentas          boolean NOT NULL DEFAULT false,
    mostrar_gerentes_programa_lealtad  boolean NOT NULL DEFAULT false,
    mostrar_mercadeo                   boolean NOT NULL DEFAULT false,
    dashboards_talleres_galnelin       boolean NOT NULL DEFAULT false,
    dashboards_mayoreo_galnelin        boolean NOT NULL DEFAULT false,
    es_dashboard_devoluciones          boolean NOT NULL DEFAULT false,
    es_dashboards_canales_venta        boolean NOT NULL DEFAULT false
);

CREATE TABLE analisis_informacion.dashboards_campos (
    dashboardid        integer NOT NULL REFERENCES analisis_informacion.dashboards ON DELETE CASCADE,
    campo              text NOT NULL,
    orden              integer NOT NULL DEFAULT 0,
    titulo_campo       text NOT NULL DEFAULT '',
    es_filtro          boolean NOT NULL DEFAULT false,
    es_columna         boolean NOT NULL DEFAULT false,
    es_fila            boolean NOT NULL DEFAULT false,
    es_valor           boolean NOT NULL DEFAULT false,
    es_campo_calculado boolean NOT NULL DEFAULT false,
    formula            text NOT NULL DEFAULT '',
    campo_dependiente  text NOT NULL DEFAULT '',   -- child filter reloaded when this one changes
    columna_tipo       text NOT NULL DEFAULT 'STRING',   -- STRING / INT / DECIMAL / DATE / BOOL
    agrupar            boolean NOT NULL DEFAULT false,
    PRIMARY KEY (dashboardid, campo)
);

-- ---------------------------------------------------------------- data sources (origen_datos)

-- 2: yearly sales, profit and inventory
CREATE TABLE analisis_informacion.estadisticas_ventas_utilidades_inventarios_anual (
    anio integer NOT NULL, sucursal text NOT NULL DEFAULT '', grupo text NOT NULL DEFAULT '',
    descripcion_categoria text NOT NULL DEFAULT '', descripcion_clase text NOT NULL DEFAULT '',
    descripcion_subclase text NOT NULL DEFAULT '', marca text NOT NULL DEFAULT '',
    ventas numeric NOT NULL DEFAULT 0, utilidad numeric NOT NULL DEFAULT 0,
    costo_ventas numeric NOT NULL DEFAULT 0, inventario_promedio numeric NOT NULL DEFAULT 0
);

-- 3: expert-customer sales, read through ft_carga_datos_experto(_v2)
CREATE TABLE analisis_informacion.ventas_clientes_expertos (
    fecha_dia date NOT NULL, anio integer NOT NULL, mes integer NOT NULL, semana integer NOT NULL DEFAULT 0,
    mes_char text NOT NULL DEFAULT '', sucursal text NOT NULL DEFAULT '', nombrecliente text NOT NULL DEFAULT '',
    tipo_cliente_en_factura text NOT NULL DEFAULT '', nombre_cliente_experto text NOT NULL DEFAULT '',
    empresa_taller text NOT NULL DEFAULT '', nombre_ciudad text NOT NULL DEFAULT '', grupo text NOT NULL DEFAULT '',
    numerofactura text NOT NULL DEFAULT '', categoria text NOT NULL DEFAULT '', clase text NOT NULL DEFAULT '',
    subclase text NOT NULL DEFAULT '', vendedor text NOT NULL DEFAULT '', marca text NOT NULL DEFAULT '',
    categoria_cliente text NOT NULL DEFAULT '', cuenta_or_experto text NOT NULL DEFAULT '',
    ventas numeric NOT NULL DEFAULT 0
);

CREATE FUNCTION analisis_informacion.ft_carga_datos_experto(p_fecha_i date, p_fecha_f date)
RETURNS SETOF analisis_informacion.ventas_clientes_expertos LANGUAGE sql STABLE AS $$
    SELECT * FROM analisis_informacion.ventas_clientes_expertos
    WHERE fecha_dia BETWEEN p_fecha_i AND p_fecha_f $$;

CREATE FUNCTION analisis_informacion.ft_carga_datos_experto_v2(p_fecha_i date, p_fecha_f date, p_sucursal varchar)
RETURNS SETOF analisis_informacion.ventas_clientes_expertos LANGUAGE sql STABLE AS $$
    SELECT * FROM analisis_informacion.ventas_clientes_expertos
    WHERE fecha_dia BETWEEN p_fecha_i AND p_fecha_f AND sucursal = p_sucursal $$;

-- 4: sales of products marked to be disabled, read through sp_devuelve_...
CREATE TABLE analisis_informacion.ventas_productos_marcados_para_inhabilitar (
    anio integer NOT NULL, mes integer NOT NULL, mes_char text NOT NULL DEFAULT '',
    grupo text NOT NULL DEFAULT '', sucursal text NOT NULL DEFAULT '', codigoproducto text NOT NULL DEFAULT '',
    descripcion_producto text NOT NULL DEFAULT '', categoria text NOT NULL DEFAULT '', clase text NOT NULL DEFAULT '',
    subclase text NOT NULL DEFAULT '', marca text NOT NULL DEFAULT '', venta numeric NOT NULL DEFAULT 0
);

CREATE FUNCTION analisis_informacion.sp_devuelve_ventas_productos_marcados_para_inhabilitar(p_anio_desde integer, p_anio_hasta integer)
RETURNS SETOF analisis_informacion.ventas_productos_marcados_para_inhabilitar LANGUAGE sql STABLE AS $$
    SELECT * FROM analisis_informacion.ventas_productos_marcados_para_inhabilitar
    WHERE anio BETWEEN p_anio_desde AND p_anio_hasta $$;

CREATE FUNCTION analisis_informacion.sp_devuelve_ventas_productos_marcados_para_inhabilitar(p_anio_desde integer, p_anio_hasta integer, p_sucursal varchar)
RETURNS SETOF analisis_informacion.ventas_productos_marcados_para_inhabilitar LANGUAGE sql STABLE AS $$
    SELECT * FROM analisis_informacion.ventas_productos_marcados_para_inhabilitar
    WHERE anio BETWEEN p_anio_desde AND p_anio_hasta AND sucursal = p_sucursal $$;

-- 6: sales per month, week and day (also the daily-management and commission screens:
--    cliente_experto_id, numerodocumento, comision)
CREATE TABLE analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda (
    fecha date NOT NULL, anio integer NOT NULL, mes integer NOT NULL, semana integer NOT NULL DEFAULT 0,
    mes_text text NOT NULL DEFAULT '', mes_number_text text NOT NULL DEFAULT '',
    grupo text NOT NULL DEFAULT '', sucursal text NOT NULL DEFAULT '', descripcion_categoria text NOT NULL DEFAULT '',
    descripcion_clase text NOT NULL DEFAULT '', descripcion_subclase text NOT NULL DEFAULT '', marca text NOT NULL DEFAULT '',
    ventas numeric NOT NULL DEFAULT 0, utilidad numeric NOT NULL DEFAULT 0, costo_ventas numeric NOT NULL DEFAULT 0,
    tipo_facturacion text NOT NULL DEFAULT '', segmentacion_taller text NOT NULL DEFAULT '',
    codigovendedor text NOT NULL DEFAULT '', canal_venta text NOT NULL DEFAULT '',
    cliente_experto_id integer, numerodocumento text NOT NULL DEFAULT '', comision numeric NOT NULL DEFAULT 0
);

-- 7: call-centre (televentas) tickets
CREATE TABLE analisis_informacion.estadisticas_dashboards_televentas (
    ticket integer NOT NULL, fecha date NOT NULL, anio integer NOT NULL, mes_numero integer NOT NULL,
    mes_texto text NOT NULL DEFAULT '', mes_number_text text NOT NULL DEFAULT '', semana integer NOT NULL DEFAULT 0,
    hora text NOT NULL DEFAULT '', sucursal text NOT NULL DEFAULT '', vendedor text NOT NULL DEFAULT '',
    tipo_cliente text NOT NULL DEFAULT '', tipo_negocio text NOT NULL DEFAULT '', tipo_ticket text NOT NULL DEFAULT '',
    tipo_entrega text NOT NULL DEFAULT '', nombre_cliente text NOT NULL DEFAULT '', telefonos text NOT NULL DEFAULT '',
    taller text NOT NULL DEFAULT '', motivo_cierre_ticket text NOT NULL DEFAULT '',
    descripcion_motivo_cierre text NOT NULL DEFAULT '', venta numeric NOT NULL DEFAULT 0,
    forma_entrega text NOT NULL DEFAULT '', grupo text NOT NULL DEFAULT '', descripcion_categoria text NOT NULL DEFAULT '',
    descripcion_clase text NOT NULL DEFAULT '', descripcion_subclase text NOT NULL DEFAULT '',
    marca text NOT NULL DEFAULT '', tipo_facturacion text NOT NULL DEFAULT ''
);

-- 9 and 16: sales per month per customer type
CREATE TABLE analisis_informacion.estadisticas_ventas_por_mes_por_tipo_cliente (
    anio integer NOT NULL, mes integer NOT NULL, mes_numero_text text NOT NULL DEFAULT '',
    sucursal text NOT NULL DEFAULT '', tipo_cliente_mejorado text NOT NULL DEFAULT '', tipo_factura text NOT NULL DEFAULT '',
    grupo text NOT NULL DEFAULT '', contiene_ot text NOT NULL DEFAULT '', tipo_venta text NOT NULL DEFAULT '',
    cliente_exclusivo text NOT NULL DEFAULT '', cliente_experto text NOT NULL DEFAULT '',
    nombre_cliente text NOT NULL DEFAULT '', cuenta_credito text NOT NULL DEFAULT '',
    pickup_delivery text NOT NULL DEFAULT '', nombre_vendedor text NOT NULL DEFAULT '',
    total_venta numeric NOT NULL DEFAULT 0
);

-- 10: credit sales
CREATE TABLE analisis_informacion.ventas_totales_credito (
    anio integer NOT NULL, mes integer NOT NULL, mes_numero_text text NOT NULL DEFAULT '',
    sucursal text NOT NULL DEFAULT '', tipo_venta text NOT NULL DEFAULT '', contiene_ot text NOT NULL DEFAULT '',
    grupo text NOT NULL DEFAULT '', tipo_cliente text NOT NULL DEFAULT '', nombre_cliente text NOT NULL DEFAULT '',
    categoria text NOT NULL DEFAULT '', pais text NOT NULL DEFAULT '', departamento text NOT NULL DEFAULT '',
    ciudad text NOT NULL DEFAULT '', sector text NOT NULL DEFAULT '', total_venta numeric NOT NULL DEFAULT 0
);

-- 11: quoted vs invoiced
CREATE TABLE analisis_informacion.estadisticas_ventas_cotizado_vs_facturado (
    anio integer NOT NULL, mes integer NOT NULL, mes_numero_text text NOT NULL DEFAULT '',
    sucursal text NOT NULL DEFAULT '', vendedor text NOT NULL DEFAULT '', grupo text NOT NULL DEFAULT '',
    tipo_cliente_mejorado text NOT NULL DEFAULT '', contiene_ot text NOT NULL DEFAULT '',
    tipo_factura text NOT NULL DEFAULT '', tipo_venta text NOT NULL DEFAULT '',
    cliente_exclusivo text NOT NULL DEFAULT '', cliente_experto text NOT NULL DEFAULT '',
    cuenta_credito text NOT NULL DEFAULT '', total_venta numeric NOT NULL DEFAULT 0
);

-- 12, 14, 15: the company's own workshops (invoiced, quoted, per day)
CREATE TABLE analisis_informacion.dashboards_analisis_talleres_galnelin (
    anio integer NOT NULL, mes integer NOT NULL, mes_numero_text text NOT NULL DEFAULT '',
    sucursal text NOT NULL DEFAULT '', numero_factura text NOT NULL DEFAULT '', tipo_factura text NOT NULL DEFAULT '',
    tipo_cliente text NOT NULL DEFAULT '', codigo_producto text NOT NULL DEFAULT '', codigo_familia text NOT NULL DEFAULT '',
    codigo_categoria text NOT NULL DEFAULT '', codigo_clase text NOT NULL DEFAULT '', codigo_subclase text NOT NULL DEFAULT '',
    descripcion text NOT NULL DEFAULT '', mecanico text NOT NULL DEFAULT '', trabajo_sugerido text NOT NULL DEFAULT '',
    fecha_libero_cono date, tipo_orden_trabajo text NOT NULL DEFAULT '', vendedor text NOT NULL DEFAULT '',
    vehiculo_id integer, marca text NOT NULL DEFAULT '', modelo text NOT NULL DEFAULT '', motor text NOT NULL DEFAULT '',
    combustible text NOT NULL DEFAULT '', anio_vehiculo integer, version text NOT NULL DEFAULT '',
    cuenta_credito text NOT NULL DEFAULT '', cliente_experto text NOT NULL DEFAULT '', cliente_exclusivo text NOT NULL DEFAULT '',
    tipo_venta text NOT NULL DEFAULT '', clasificacion_mecanico text NOT NULL DEFAULT '', grupo text NOT NULL DEFAULT '',
    cantidad numeric NOT NULL DEFAULT 0, venta_total numeric NOT NULL DEFAULT 0, unidades_vendidas numeric NOT NULL DEFAULT 0
);

CREATE TABLE analisis_informacion.dashboards_analisis_talleres_galnelin_cotizaciones
    (LIKE analisis_informacion.dashboards_analisis_talleres_galnelin INCLUDING DEFAULTS);

CREATE TABLE analisis_informacion.dashboards_analisis_talleres_galnelin_por_dia
    (LIKE analisis_informacion.dashboards_analisis_talleres_galnelin INCLUDING DEFAULTS, fecha_dia date NOT NULL);

-- 13: wholesale
CREATE TABLE analisis_informacion.ventas_mayoreo (
    anio integer NOT NULL, mes integer NOT NULL, sucursal text NOT NULL DEFAULT '', cuentacredito text NOT NULL DEFAULT '',
    nombre_cliente text NOT NULL DEFAULT '', tipofactura text NOT NULL DEFAULT '', categoria text NOT NULL DEFAULT '',
    producto_marca text NOT NULL DEFAULT '', vendedor text NOT NULL DEFAULT '', fam text NOT NULL DEFAULT '',
    cat text NOT NULL DEFAULT '', cla text NOT NULL DEFAULT '', scla text NOT NULL DEFAULT '', grupo text NOT NULL DEFAULT '',
    direccion_departamento text NOT NULL DEFAULT '', direccion_ciudad text NOT NULL DEFAULT '',
    campo_adicional1 text NOT NULL DEFAULT '', campo_adicional2 text NOT NULL DEFAULT '',
    campo_adicional3 text NOT NULL DEFAULT '', venta numeric NOT NULL DEFAULT 0
);

-- 17: returns
CREATE TABLE analisis_informacion.estadisticas_devoluciones (
    anio integer NOT NULL, mes integer NOT NULL, mes_char text NOT NULL DEFAULT '', semana integer NOT NULL DEFAULT 0,
    dia_semana text NOT NULL DEFAULT '', grupo text NOT NULL DEFAULT '', sucursal text NOT NULL DEFAULT '',
    codigoproducto text NOT NULL DEFAULT '', producto_descripcion text NOT NULL DEFAULT '',
    subclase_descripcion text NOT NULL DEFAULT '', tipo_transaccion text NOT NULL DEFAULT '',
    vendedor text NOT NULL DEFAULT '', motivo text NOT NULL DEFAULT '', observaciones text NOT NULL DEFAULT '',
    marca text NOT NULL DEFAULT '', subtotal numeric NOT NULL DEFAULT 0, cantidad numeric NOT NULL DEFAULT 0
);

-- 8: loyalty programme for expert workshops
CREATE TABLE analisis_informacion.estadisticas_ventas_programa_fidelidad_expertos_talleres (
    anio integer NOT NULL, mes integer NOT NULL, mes_numero_text text NOT NULL DEFAULT '', semana integer NOT NULL DEFAULT 0,
    sucursal text NOT NULL DEFAULT '', nombre_vendedor text NOT NULL DEFAULT '',
    cliente_exclusivo_id integer, cliente_experto_id integer, tipofactura text NOT NULL DEFAULT '',
    tipofacturacion text NOT NULL DEFAULT '', tallerid integer, nombre_taller text NOT NULL DEFAULT '',
    nombre_experto text NOT NULL DEFAULT '', nombrecliente_en_factura text NOT NULL DEFAULT '',
    direccion_taller_full text NOT NULL DEFAULT '', direccion_taller_departamento text NOT NULL DEFAULT '',
    direccion_taller_ciudad text NOT NULL DEFAULT '', direccion_taller_sector text NOT NULL DEFAULT '',
    direccion_taller_colonia text NOT NULL DEFAULT '', direccion_taller_calle text NOT NULL DEFAULT '',
    direccion_taller_avenida text NOT NULL DEFAULT '', ticketid integer, codigovendedor_factura text NOT NULL DEFAULT '',
    codigovendedor_ticket text NOT NULL DEFAULT '', venta numeric NOT NULL DEFAULT 0, tipo_venta text NOT NULL DEFAULT '',
    telefonos_cliente text NOT NULL DEFAULT '', tipo_establecimiento text NOT NULL DEFAULT '',
    clasificacion_taller_experto text NOT NULL DEFAULT '',
    clasificacion_1 text NOT NULL DEFAULT '', clasificacion_2 text NOT NULL DEFAULT '', clasificacion_3 text NOT NULL DEFAULT '',
    clasificacion_4 text NOT NULL DEFAULT '', clasificacion_5 text NOT NULL DEFAULT '', clasificacion_6 text NOT NULL DEFAULT '',
    clasificacion_7 text NOT NULL DEFAULT '', numerofactura text NOT NULL DEFAULT '', cuentacredito text NOT NULL DEFAULT '',
    nombre_cliente_credito text NOT NULL DEFAULT '', tipo_clasificacion_categoria_taller text NOT NULL DEFAULT ''
);

-- ---------------------------------------------------------------- payroll (daily management analysis: salespeople's names)

CREATE SCHEMA IF NOT EXISTS planilla;

CREATE TABLE planilla.empleados (
    codigoempleado text PRIMARY KEY,
    primernombre   text NOT NULL DEFAULT '',
    primerapellido text NOT NULL DEFAULT '',
    sucursal       text NOT NULL DEFAULT '',
    inhabilitado   boolean NOT NULL DEFAULT false
);

-- ---------------------------------------------------------------- expert-client and credit-account monitors

CREATE SCHEMA IF NOT EXISTS lealtad;

-- A numeric, 0 for NULL (the monitors' monthly sums of no rows); not STRICT, so NULL comes in.
CREATE FUNCTION analisis_informacion.cast_decimal_dbnull(numeric) RETURNS numeric
    LANGUAGE sql IMMUTABLE AS $$ SELECT coalesce($1, 0) $$;

CREATE TABLE lealtad.clasificacion_cliente_experto (
    id_categoria integer PRIMARY KEY,
    descripcion  text NOT NULL DEFAULT ''
);

CREATE TABLE lealtad.clientes (
    clienteid    integer PRIMARY KEY,
    id_categoria integer REFERENCES lealtad.clasificacion_cliente_experto,
    nombres      text NOT NULL DEFAULT '',
    apellido1    text NOT NULL DEFAULT ''
);

-- cuentacredito is the key: the credit monitor groups by it and reads categoria.
CREATE TABLE public.clientescredito (
    cuentacredito text PRIMARY KEY,
    categoria     text NOT NULL DEFAULT ''
);

CREATE TABLE analisis_informacion.estadisticas_monitor_expertos (
    anio integer NOT NULL, mes integer NOT NULL, grupo text NOT NULL DEFAULT '', sucursal text NOT NULL DEFAULT '',
    clienteid integer NOT NULL, nombre_experto text NOT NULL DEFAULT '', venta numeric NOT NULL DEFAULT 0
);

CREATE TABLE analisis_informacion.estadisticas_monitor_cuentas_credito_mensual (
    anio integer NOT NULL, mes integer NOT NULL, grupo text NOT NULL DEFAULT '', sucursal text NOT NULL DEFAULT '',
    cuenta_credito text NOT NULL, nombre_cuenta text NOT NULL DEFAULT '', venta numeric NOT NULL DEFAULT 0
);

-- ---------------------------------------------------------------- commission report (names of the expert clients, the mechanics)

CREATE SCHEMA IF NOT EXISTS accounts;

-- id_cliente_lealtad is unique: the report reads the name through a scalar subquery.
CREATE TABLE accounts.contacts (
    id_cliente_lealtad integer PRIMARY KEY,
    nombre_completo    text NOT NULL DEFAULT ''
);

-- ---------------------------------------------------------------- expert clients by day, credit accounts by weekday, expert contacts

-- The monitors compare dates with 'DD/MM/YYYY' text (their filter values), so the database reads them day first.
DO $$ BEGIN EXECUTE format('ALTER DATABASE %I SET datestyle = %L', current_database(), 'ISO, DMY'); END $$;

-- dia is the weekday of fecha: 0 Sunday (left out by the monitors), 1 Monday .. 6 Saturday.
CREATE TABLE analisis_informacion.estadisticas_monitor_expertos_diario (
    fecha date NOT NULL, dia integer GENERATED ALWAYS AS (extract(dow FROM fecha)::integer) STORED,
    grupo text NOT NULL DEFAULT '', sucursal text NOT NULL DEFAULT '', clienteid integer NOT NULL, venta numeric NOT NULL DEFAULT 0
);

CREATE TABLE analisis_informacion.estadisticas_monitor_clientes_credito_diario (
    fecha date NOT NULL, dia integer GENERATED ALWAYS AS (extract(dow FROM fecha)::integer) STORED,
    grupo text NOT NULL DEFAULT '', sucursal text NOT NULL DEFAULT '',
    cuenta text NOT NULL, nombre_cuenta text NOT NULL DEFAULT '', venta numeric NOT NULL DEFAULT 0
);

-- An expert's workshop and its phones (tipo: whom the number belongs to).
CREATE TABLE lealtad.talleres_clientes (
    clienteid        integer PRIMARY KEY REFERENCES lealtad.clientes,
    nombre_taller    text NOT NULL DEFAULT '',
    direccion_taller text NOT NULL DEFAULT ''
);

CREATE TABLE lealtad.telefonos_clientes (
    clienteid integer NOT NULL REFERENCES lealtad.clientes,
    tipo      text NOT NULL DEFAULT '',
    telefono  text NOT NULL
);

-- Name, workshop and address, in this order (read by position); none NULL (read with GetString).
CREATE FUNCTION analisis_informacion.ft_carga_datos_de_contacto_experto(p_cliente_id integer)
    RETURNS TABLE (nombre_experto text, nombre_taller text, direccion_taller text)
    LANGUAGE sql STABLE AS $$
    SELECT cl.nombres || ' ' || cl.apellido1, coalesce(t.nombre_taller, ''), coalesce(t.direccion_taller, '')
    FROM lealtad.clientes cl LEFT JOIN lealtad.talleres_clientes t ON t.clienteid = cl.clienteid
    WHERE cl.clienteid = p_cliente_id $$;

CREATE FUNCTION analisis_informacion.ft_carga_telefonos_cliente_experto(p_cliente integer)
    RETURNS TABLE (tipo text, telefono text)
    LANGUAGE sql STABLE AS $$
    SELECT t.tipo, t.telefono FROM lealtad.telefonos_clientes t WHERE t.clienteid = p_cliente ORDER BY t.tipo, t.telefono $$;
