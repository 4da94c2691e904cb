/*
 * Loads the data behind four dashboard views of the main form, each in its own BackgroundWorker
 * DoWork handler: per-day workshop sales, a monthly sales summary by customer type, returns, and
 * sales channels. Each handler first checks that its worker is not cancelled and that
 * Ver_Informacion_Dashboard names its view. It then builds the SQL, opens its own connection from
 * psConnection's settings and fills a detached clone of the target dashboards1 table on the worker
 * thread. It then hands control to the UI thread with Invoke. There it replaces the rows of the
 * bound table and enables the grid. It then reads analisis_informacion.dashboards for the tabs of
 * one origen_datos value, enables those tabs and marks each pivot control as not loaded. Year
 * bounds come from frmOrigenDatos, and three of the handlers add the month filter from
 * construir_where_meses.
 */
using System;

using Devart.Data.PostgreSql;
using System.Data;
using System.Windows.Forms;

//Para utilizar en las exportaciones a excel
using Infragistics.Documents.Excel;
using Infragistics.UltraChart.Data;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using System.Data.SqlTypes;
using System.Linq;



namespace AnalisisInformacion
{
    public partial class frmMainDashboardsGerentesTienda : Form
    {
        /// <summary>
        /// Runs on the worker thread and loads the workshop rows for the chosen day window, then
        /// enables the workshop dashboards (origen_datos 15) without changing which tab is
        /// selected.
        /// </summary>
        private void bgwkTalleresGalnelinPorDia_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Does nothing unless DefinioFechasDashboarTallerDia is true; the UI-thread part sets
            // it back to false at the end, so each later run needs it set again together with
            // tFechaDesde and tFechaHasta.
            if (!bgwkTalleresGalnelinPorDia.CancellationPending && DefinioFechasDashboarTallerDia)
            {
                string sSql = "";
                // Forces a full garbage collection before a fill that can return many rows; the
                // previous rows are still held by dashboards1 until the Clear inside Invoke.
                GC.Collect();

                // Only the TalleresGALNELIN view has a query here; for any other view sSql stays
                // empty and the method returns below before opening a connection.
                if(Ver_Informacion_Dashboard == VerInformacion.TalleresGALNELIN)
                {
                    // Rows must pass both filters, inclusive at both ends: anio between the two
                    // year boxes and fecha_dia between the two dates, so a day window that lies
                    // outside the year bounds returns no rows.
                    sSql = @"SELECT 
                                      sucursal,
                                      numero_factura,
                                      tipo_factura,
                                      tipo_cliente,
                                      anio,
                                      mes,
                                      cantidad,
                                      codigo_producto,
                                      codigo_familia,
                                      codigo_categoria,
                                      codigo_clase,
                                      codigo_subclase,
                                      descripcion,
                                      mecanico,
                                      trabajo_sugerido,
                                      fecha_libero_cono,
                                      tipo_orden_trabajo,
                                      vendedor,
                                      vehiculo_id,
                                      venta_total,
                                      mes_numero_text,
                                      marca,
                                      modelo,
                                      motor,
                                      combustible,
                                      anio_vehiculo,
                                      version,
                                      cuenta_credito,
                                      cliente_experto,
                                      cliente_exclusivo,
                                      tipo_venta,
                                      clasificacion_mecanico,
                                      grupo,
                                      unidades_vendidas,
                                      fecha_dia
                                FROM analisis_informacion.dashboards_analisis_talleres_galnelin_por_dia  
                                where anio >= :anio_desde and
                                      anio <= :anio_hasta and 
                                      fecha_dia >= cast(:p_fecha_desde as date) and
                                      fecha_dia <= cast(:p_fecha_hasta as date)";

                }

                if (sSql == "")
                    return;

                //Cargar la información del Browser
                PgSqlConnection pgConnec = new PgSqlConnection();
                // A new connection is built for each run instead of using psConnection itself,
                // copying its connection string and setting the password as a separate property.
                pgConnec.ConnectionString = psConnection.ConnectionString;
                pgConnec.Password = psConnection.Password;
                pgConnec.Open();
                PgSqlCommand pgComm = new PgSqlCommand(sSql, pgConnec);
                // The year bounds are read from frmOrigenDatos's controls when the worker runs,
                // not when it was started.
                pgComm.Parameters.Add("anio_desde", PgSqlType.Int).Value = frmOrigenDatos.txtAnioDesde.Value;
                pgComm.Parameters.Add("anio_hasta", PgSqlType.Int).Value = frmOrigenDatos.txtAnioHasta.Value;
                // The dates are sent as timestamps and the SQL casts them to date, which drops any
                // time part, so the upper date still takes in its whole day.
                pgComm.Parameters.Add("p_fecha_desde", PgSqlType.TimeStamp).Value = tFechaDesde;
                pgComm.Parameters.Add("p_fecha_hasta", PgSqlType.TimeStamp).Value = tFechaHasta;

                PgSqlDataAdapter pgAdap = new PgSqlDataAdapter(pgComm);

                // The table is cleared before the merge, so a reload for a new range does not keep
                // rows from the previous one.
                var dtDatos = dashboards1.DatosTalleresGALNELIN_por_dia.Clone();
                // The fill goes into the detached clone, which has the same schema as the bound
                // table, so the shared table is not touched from this thread.
                pgAdap.Fill(dtDatos);

                // The connection object is kept after closing and is reopened inside the Invoke
                // delegate for the dashboards query.
                pgConnec.Close();

                // Invoke runs the delegate on the UI thread and the worker waits for it to finish;
                // every change to dashboards1 and to the form's controls happens inside it.
                this.Invoke((MethodInvoker)delegate {
                    dashboards1.DatosTalleresGALNELIN_por_dia.Clear();
                    // Merge copies the fetched rows into the now empty table; an empty result
                    // leaves the table empty.
                    dashboards1.DatosTalleresGALNELIN_por_dia.Merge(dtDatos);
                    //Cuando la tabla se termina de cargar se habilitan las tabs
                    grTalleresGalnelinPorDia.Enabled = true;

                    ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
                    // This status text stays up while the tabs are enabled and is replaced by the
                    // success message at the end of the delegate.
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";

                    // sSql is reused for the dashboards list: only visible rows with origen_datos
                    // 15 and dashboards_talleres_galnelin set, in orden_aparicion then dashboardid
                    // order.
                    if (Ver_Informacion_Dashboard == VerInformacion.TalleresGALNELIN)
                    {
                        sSql = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM analisis_informacion.dashboards d
                                where origen_datos = 15 and
                                       visible and d.dashboards_talleres_galnelin
                                          order by d.orden_aparicion, d.dashboardid";
                    }
                    // This second query runs synchronously on the UI thread, using the same
                    // connection object that was closed after the fill.
                    pgConnec.Open();
                    PgSqlCommand query2 = new PgSqlCommand(sSql, pgConnec);
                    PgSqlDataReader querydr2 = query2.ExecuteReader();
                    while (querydr2.Read())
                    {
                        // Tabs are found by a key equal to dashboardid as text, so id 42 looks up
                        // the tab keyed "42"; the code expects such a tab to exist in
                        // uTabPrincipal.
                        UltraTab cTabInformacion = uTabPrincipal.Tabs[querydr2.GetInt32(0).ToString()];
                        // Each listed tab is enabled, and the first control on its page, cast to
                        // cControlTablaPivote, gets DashboardCargado set to false so the pivot is
                        // rebuilt from the new rows.
                        cTabInformacion.Enabled = true;
                        ((AnalisisInformacion.cControlTablaPivote)cTabInformacion.TabPage.Controls[0]).DashboardCargado = false;
                    }
                    // The reader is closed before the connection it uses.
                    querydr2.Close();
                    pgConnec.Close();

                    // Clearing the flag here, after the tabs are enabled, is what makes the check
                    // at the top of this handler skip later runs until new dates are defined.
                    DefinioFechasDashboarTallerDia = false;
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;

                    ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Default;
                    ultraStatusBar1.Panels[0].Text = "Exito en la operación.";
                });
            }

        }

        /// <summary>
        /// Handles selection changes of uTabPrincipal and has an empty body.
        /// </summary>
        private void uTabPrincipal_SelectedTabChanged(object sender, Infragistics.Win.UltraWinTabControl.SelectedTabChangedEventArgs e)
        {
            
        }

        /// <summary>
        /// Loads the monthly sales summary by customer type for the Estrategia_Mercadeo view, then
        /// enables its dashboards (origen_datos 16) and selects the first of them.
        /// </summary>
        private void bgwkrTotalMesXTipoCliente_resumido_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (!bgwkrTotalMesXTipoCliente_resumido.CancellationPending)
            {
                // DatosTablaTotalXMesXTipoClienteCargados stays false from here until the delegate
                // has merged the new rows; an early return leaves it false.
                DatosTablaTotalXMesXTipoClienteCargados = false;
                string sSql = "";
                GC.Collect();

                if (Ver_Informacion_Dashboard == VerInformacion.Estrategia_Mercadeo)
                {
                    // total_venta is summed over the other selected columns, so source rows that
                    // match on all of them collapse into one. construir_where_meses("mes") is
                    // concatenated between the year condition and GROUP BY, so its text has to fit
                    // after a WHERE clause. Only the year bounds are bound as parameters.
                    sSql = @"SELECT 
                                      tipo_cliente_mejorado,
                                      sucursal,
                                      tipo_factura,
                                      anio,
                                      mes,
                                      mes_numero_text,
                                      nombre_cliente,
                                      pickup_delivery,
                                      sum(total_venta) as total_venta
                                    FROM analisis_informacion.estadisticas_ventas_por_mes_por_tipo_cliente 
                                    where (anio >= :anio_desde and
                                          anio <= :anio_hasta) " + construir_where_meses("mes") + @" group by                                       
                                      tipo_cliente_mejorado,
                                      tipo_cliente_mejorado,
                                      sucursal,
                                      tipo_factura,
                                      anio,
                                      mes,
                                      mes_numero_text,
                                      nombre_cliente,
                                      pickup_delivery
								order by nombre_cliente, anio, mes_numero_text ";                                      
                }

                // With no query for the current view the method ends here, before any connection
                // is opened, and the UI is not touched.
                if (sSql == "")
                    return;

                //Cargar la información del Browser
                PgSqlConnection pgConnec = new PgSqlConnection();
                pgConnec.ConnectionString = psConnection.ConnectionString;
                pgConnec.Password = psConnection.Password;
                pgConnec.Open();
                PgSqlCommand pgComm = new PgSqlCommand(sSql, pgConnec);
                pgComm.Parameters.Add("anio_desde", PgSqlType.Int).Value = frmOrigenDatos.txtAnioDesde.Value;
                pgComm.Parameters.Add("anio_hasta", PgSqlType.Int).Value = frmOrigenDatos.txtAnioHasta.Value;
                // This adapter only binds the two year parameters; this view has no date window.
                PgSqlDataAdapter pgAdap = new PgSqlDataAdapter(pgComm);

                // The table is cleared before the merge, so each run holds only the rows of the
                // current year range.
                var dtDatos = dashboards1.ventas_totales_por_mes_por_tipo_de_cliente_resumido.Clone();
                pgAdap.Fill(dtDatos);

                pgConnec.Close();

                this.Invoke((MethodInvoker)delegate {
                    dashboards1.ventas_totales_por_mes_por_tipo_de_cliente_resumido.Clear();
                    dashboards1.ventas_totales_por_mes_por_tipo_de_cliente_resumido.Merge(dtDatos);
                    //Cuando la tabla se termina de cargar se habilitan las tabs
                    grTotalMesPorTipoClienteResumido.Enabled = true;
                    // The flag is set inside the delegate, right after the merge, so it only turns
                    // true once the UI-thread table holds the new rows.
                    DatosTablaTotalXMesXTipoClienteCargados = true;

                    ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";

                    if (Ver_Informacion_Dashboard == VerInformacion.Estrategia_Mercadeo)
                    {
                        // Picks only the visible dashboards with origen_datos 16 and
                        // mostrar_mercadeo set, in orden_aparicion then dashboardid order; that
                        // order decides which tab is selected below.
                        sSql = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM 
                                          analisis_informacion.dashboards d
                                 where origen_datos = 16 and
                                       visible and d.mostrar_mercadeo
                                          order by d.orden_aparicion, d.dashboardid";                                          
                    }
                    pgConnec.Open();
                    PgSqlCommand query2 = new PgSqlCommand(sSql, pgConnec);
                    PgSqlDataReader querydr2 = query2.ExecuteReader();

                    // bPrimero and tabxSeleccionar remember the first tab returned, which is the
                    // one with the lowest orden_aparicion.
                    bool bPrimero = true;
                    Infragistics.Win.UltraWinTabControl.UltraTab tabxSeleccionar = null;
                    while (querydr2.Read())
                    {
                        // The wait cursor is set and reset once for each row; the cursor is also
                        // set to Arrow again after the loop, so it ends as Arrow even when no rows
                        // come back.
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1;

                        // Primera Pestaña
                        ultraTab1 = uTabPrincipal.Tabs[querydr2.GetInt32(0).ToString()];
                        ultraTab1.Enabled = true;
                        //Recargar el dashboard cuando lo seleccione
                        cControlTablaPivote ctrlTempPivot;
                        ctrlTempPivot = (cControlTablaPivote)ultraTab1.TabPage.Controls[0];
                        // Marking the pivot as not loaded makes it rebuild from the newly merged
                        // rows instead of showing what it held before.
                        ctrlTempPivot.DashboardCargado = false;

                        if (bPrimero)
                        {
                            tabxSeleccionar = ultraTab1;
                            bPrimero = false;
                        }
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                    querydr2.Close();
                    pgConnec.Close();

                    if (tabxSeleccionar != null)
                    {
                        // The first tab is selected only after the reader and connection are
                        // closed. With no dashboard rows the current selection is left as it is.
                        uTabPrincipal.SelectedTab = tabxSeleccionar;
                    }
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;


                    ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Default;
                    ultraStatusBar1.Panels[0].Text = "Exito en la operación.";
                });
            }
        }

        //Devoluciones
        private void bgwkDevoluciones_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            // Loads the returns rows for the Devoluciones view, then enables its dashboards
            // (origen_datos 17) and selects the first of them.
            if (!bgwkDevoluciones.CancellationPending)
            {
                GC.Collect();
                // DatosTabla2Cargados is also cleared and set by bgwkrCanalesVenta_DoWork, so its
                // value reflects whichever of those two loaders last changed it.
                DatosTabla2Cargados = false;

                string sSql = "";
                //Cargar la información del Browser
                PgSqlConnection pgConnec = new PgSqlConnection();
                pgConnec.ConnectionString = psConnection.ConnectionString;
                pgConnec.Password = psConnection.Password;
                pgConnec.Open();
                // The command is created with empty text. Its parameters are added only when the
                // view matches, and its CommandText is set once the query is known.
                PgSqlCommand pgComm = new PgSqlCommand(sSql, pgConnec);

                if (Ver_Informacion_Dashboard == VerInformacion.Devoluciones)
                {
                    // The returns are read without aggregation, one row per source row, filtered
                    // by the year bounds and by the month condition from
                    // construir_where_meses("mes").
                    sSql = @"SELECT 
                                      anio,
                                      mes,
                                      mes_char,
                                      dia_semana,
                                      semana,
                                      grupo,
                                      codigoproducto,
                                      producto_descripcion,
                                      subclase_descripcion,
                                      tipo_transaccion,
                                      vendedor,
                                      subtotal,
                                      motivo,
                                      observaciones,
                                      marca,
                                      sucursal,
                                      cantidad
                                    FROM 
                                      analisis_informacion.estadisticas_devoluciones 
                                    where (anio >= :anio_desde and
                                          anio <= :anio_hasta) " + construir_where_meses("mes") ;
                    pgComm.Parameters.Add("anio_desde", PgSqlType.Int).Value = frmOrigenDatos.txtAnioDesde.Value;
                    pgComm.Parameters.Add("anio_hasta", PgSqlType.Int).Value = frmOrigenDatos.txtAnioHasta.Value;
                }

                if (sSql == "")
                    return;

                // The SQL is assigned after the parameters, which were added to this same command,
                // so the :anio_desde and :anio_hasta placeholders find their values.
                pgComm.CommandText = sSql;
                PgSqlDataAdapter pgAdap = new PgSqlDataAdapter(pgComm);

                // The table is cleared before the merge, so returns from a previous range do not
                // remain.
                var dtDatos = dashboards1.Devoluciones.Clone();
                pgAdap.Fill(dtDatos);

                pgConnec.Close();

                this.Invoke((MethodInvoker)delegate {
                    dashboards1.Devoluciones.Clear();
                    // After the clear, the table holds only the rows from this fill.
                    dashboards1.Devoluciones.Merge(dtDatos);
                    //Cuando la tabla se termina de cargar se habilitan las tabs
                    grdDevoluciones.Enabled = true;
                    // This flag turns true only after the merge on the UI thread.
                    DatosTabla2Cargados = true;

                    ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";


                    if (Ver_Informacion_Dashboard == VerInformacion.Devoluciones)
                    {
                        // Picks only the visible dashboards with origen_datos 17 and
                        // es_dashboard_devoluciones set, in orden_aparicion then dashboardid
                        // order.
                        sSql = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM 
                                          analisis_informacion.dashboards d
                                 where origen_datos = 17 and
                                       visible and d.es_dashboard_devoluciones
                                          order by d.orden_aparicion, d.dashboardid";
                    }
                    // A return here leaves the delegate, not DoWork, and skips the tab setup and
                    // the status updates.
                    if(sSql=="")
                        return;
                    pgConnec.Open();
                    // pgComm is replaced by a new command for the dashboards list; the year
                    // parameters of the data command are not carried over.
                    pgComm = new PgSqlCommand(sSql, pgConnec);
                    PgSqlDataReader querydr2 = pgComm.ExecuteReader();

                    bool bPrimero = true;
                    Infragistics.Win.UltraWinTabControl.UltraTab tabxSeleccionar = null;
                    while (querydr2.Read())
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1;

                        // Primera Pestaña
                        ultraTab1 = uTabPrincipal.Tabs[querydr2.GetInt32(0).ToString()];
                        ultraTab1.Enabled = true;
                        //Recargar el dashboard cuando lo seleccione
                        cControlTablaPivote ctrlTempPivot;
                        ctrlTempPivot = (cControlTablaPivote)ultraTab1.TabPage.Controls[0];
                        ctrlTempPivot.DashboardCargado = false;

                        if (bPrimero)
                        {
                            tabxSeleccionar = ultraTab1;
                            bPrimero = false;
                        }
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                    querydr2.Close();
                    pgConnec.Close();

                    if (tabxSeleccionar != null)
                    {
                        // Selecting the first enabled returns tab brings it to the front after the
                        // reload.
                        uTabPrincipal.SelectedTab = tabxSeleccionar;
                    }
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;

                    ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Default;
                    ultraStatusBar1.Panels[0].Text = "Exito en la operación.";
                });
            }
        }

        /// <summary>
        /// Loads the sales-channel statistics for the Canales_Venta view, then enables its
        /// dashboards (origen_datos 6) and selects the first of them.
        /// </summary>
        private void bgwkrCanalesVenta_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (!bgwkrCanalesVenta.CancellationPending)
            {
                GC.Collect();
                // Shares DatosTabla2Cargados with the returns loader: it is cleared here and set
                // again after this merge.
                DatosTabla2Cargados = false;

                string sSql = "";
                //Cargar la información del Browser
                PgSqlConnection pgConnec = new PgSqlConnection();
                pgConnec.ConnectionString = psConnection.ConnectionString;
                pgConnec.Password = psConnection.Password;
                pgConnec.Open();
                PgSqlCommand pgComm = new PgSqlCommand(sSql, pgConnec);

                if (Ver_Informacion_Dashboard == VerInformacion.Canales_Venta)
                {
                    // semana is built as mes_number_text, a dash and the week, so a month text M
                    // with week 2 yields "M-2". fecha is cut to its two-digit day of month, for
                    // example "07" for the seventh. The codigovendedor column holds the
                    // upper-cased seller name from the subquery, which is null when no seller has
                    // that code.
                    sSql = @"SELECT 
                                      grupo,
                                      anio,
                                      mes,
                                      mes_text,
                                      mes_number_text,
                                      mes_number_text || '-' || x.semana as semana,
                                      to_char(fecha,'DD') as fecha,
                                      sucursal,
                                      descripcion_categoria,
                                      descripcion_clase,
                                      descripcion_subclase,
                                      marca,
                                      ventas,
                                      utilidad,
                                      costo_ventas,
                                      tipo_facturacion,
                                      segmentacion_taller,
                                      (select upper(vend.nombre)
                                       from public.vendedores vend
                                       where vend.codigovendedor = x.codigovendedor) as codigovendedor,
                                       canal_venta
                                    FROM 
                                      analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda x
                            where 
                                    (anio >= :anio_desde and anio <= :anio_hasta ) " + construir_where_meses("mes");
                    pgComm.Parameters.Add("anio_desde", PgSqlType.Int).Value = frmOrigenDatos.txtAnioDesde.Value;
                    pgComm.Parameters.Add("anio_hasta", PgSqlType.Int).Value = frmOrigenDatos.txtAnioHasta.Value;
                }

                if (sSql == "")
                    return;

                // CommandText is set only after the query and its parameters are ready on this
                // command.
                pgComm.CommandText = sSql;
                PgSqlDataAdapter pgAdap = new PgSqlDataAdapter(pgComm);

                // The table is cleared before the merge, so a new year range replaces the rows
                // instead of adding to them.
                var dtDatos = dashboards1.EstadisticasVentasMesSemanaDiaSegmetadoTaller.Clone();
                // Fills off the UI thread into a clone of
                // EstadisticasVentasMesSemanaDiaSegmetadoTaller.
                pgAdap.Fill(dtDatos);

                pgConnec.Close();

                this.Invoke((MethodInvoker)delegate {
                    dashboards1.EstadisticasVentasMesSemanaDiaSegmetadoTaller.Clear();
                    // The clear and merge leave the bound table holding only the rows from this
                    // run.
                    dashboards1.EstadisticasVentasMesSemanaDiaSegmetadoTaller.Merge(dtDatos);
                    //Cuando la tabla se termina de cargar se habilitan las tabs
                    grdVentasUtilidadesSegmendatasSemanaMesDia.Enabled = true;
                    DatosTabla2Cargados = true;

                    ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Date;
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";


                    if (Ver_Informacion_Dashboard == VerInformacion.Canales_Venta)
                    {
                        // Picks only the visible dashboards with origen_datos 6 and
                        // es_dashboards_canales_venta set, in orden_aparicion then dashboardid
                        // order.
                        sSql = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM 
                                          analisis_informacion.dashboards d
                                 where origen_datos = 6 and
                                       visible and d.es_dashboards_canales_venta
                                          order by d.orden_aparicion, d.dashboardid";
                    }
                    pgConnec.Open();
                    pgComm = new PgSqlCommand(sSql, pgConnec);
                    PgSqlDataReader querydr2 = pgComm.ExecuteReader();

                    bool bPrimero = true;
                    Infragistics.Win.UltraWinTabControl.UltraTab tabxSeleccionar = null;
                    while (querydr2.Read())
                    {
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1;

                        // Primera Pestaña
                        ultraTab1 = uTabPrincipal.Tabs[querydr2.GetInt32(0).ToString()];
                        ultraTab1.Enabled = true;
                        //Recargar el dashboard cuando lo seleccione
                        cControlTablaPivote ctrlTempPivot;
                        ctrlTempPivot = (cControlTablaPivote)ultraTab1.TabPage.Controls[0];
                        // Each channel pivot is marked as not loaded so it rebuilds from the
                        // merged rows.
                        ctrlTempPivot.DashboardCargado = false;

                        if (bPrimero)
                        {
                            tabxSeleccionar = ultraTab1;
                            bPrimero = false;
                        }
                        this.Cursor = System.Windows.Forms.Cursors.Arrow;
                    }
                    querydr2.Close();
                    pgConnec.Close();

                    if (tabxSeleccionar != null)
                    {
                        // The first channel dashboard becomes the selected tab; with no rows the
                        // selection is unchanged.
                        uTabPrincipal.SelectedTab = tabxSeleccionar;
                    }
                    this.Cursor = System.Windows.Forms.Cursors.Arrow;

                    ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Default;
                    // The success text replaces "Cargando Dashboards" once the tabs are set up.
                    ultraStatusBar1.Panels[0].Text = "Exito en la operación.";
                });
            }
        }

        /// <summary>
        /// Disposes the components container only when called with disposing true and the container
        /// exists, then always lets the base Form finish disposal.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
