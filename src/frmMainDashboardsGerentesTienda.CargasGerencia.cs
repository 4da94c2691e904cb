/*
 * Loads dashboard data for the manager form from PostgreSQL and enables the pivot-control tabs
 * that show it. Each DoWork handler first checks CancellationPending. It opens its own connection
 * copied from psConnection, picks a query by Ver_Informacion_Dashboard and fills a schema clone of
 * a dashboards1 table off the UI thread. Back on the UI thread it replaces the table's rows,
 * enables the grid, updates the status bar and enables the dashboard tabs fed by that data. Year
 * bounds come from frmOrigenDatos and month filters from construir_where_meses, and selecting a
 * tab configures its pivot control lazily through the DashboardCargado flag.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using System.Drawing.Drawing2D;
using System.Threading;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Documents.Excel;
using Devart.Data.PostgreSql;

namespace AnalisisInformacion
{
    public partial class frmMainDashboardsGerentesTienda : Form
    {
        
        /// <summary>
        /// Runs when the form closes. CancelAsync only raises CancellationPending, and the DoWork
        /// handlers here test that flag once at entry, so a query that is already running still
        /// finishes.
        /// </summary>
        private void frmMainDashboards_FormClosing(object sender, FormClosingEventArgs e)
        {
            GC.Collect();
            backgroundWorker2.CancelAsync();
            backgroundWorker3.CancelAsync();
            backgroundWorker4.CancelAsync();
            backgroundWorker6.CancelAsync();
            bgwkrTotalMesXTipoCliente.CancelAsync();
            bgwkrTotalMesXTipoCliente_resumido.CancelAsync();
            bgwkrTotalVentasCredito.CancelAsync();
            bgwkrFacturadoVsCotizado.CancelAsync();
            backgroundWorkerTalleresGALNELIN.CancelAsync();
            bgwkrMayoreo.CancelAsync();
            bgwkrTalleresGalnelinCotizaciones.CancelAsync();
            bgwkDevoluciones.CancelAsync();
            bgwkrCanalesVenta.CancelAsync();
            // The cast assumes every tab past index 0 holds a cControlTablaPivote as its first
            // control, each with its own connection; the ones still open are closed and disposed.
            foreach (UltraTab tab in uTabPrincipal.Tabs)
            {
                if (tab.Index > 0)
                {
                    if (((AnalisisInformacion.cControlTablaPivote)(tab.TabPage.Controls[0])).psConnection.State == ConnectionState.Open)
                    {
                        ((AnalisisInformacion.cControlTablaPivote)(tab.TabPage.Controls[0])).psConnection.Close();
                        if (((AnalisisInformacion.cControlTablaPivote)(tab.TabPage.Controls[0])).psConnection != null)
                        {
                            ((AnalisisInformacion.cControlTablaPivote)(tab.TabPage.Controls[0])).psConnection.Dispose();
                        }
                    }
                }
            }


            // Closing the form's shared connection is wrapped so that any exception from Close or
            // Dispose is swallowed and the form still closes.
            try
            {
                psConnection.Close(); psConnection.Dispose(); 
            }
            catch (Exception){}

            GC.Collect(GC.MaxGeneration);
        }

        
        /// <summary>
        /// Loads the expert-client statistics for the date range chosen in
        /// uTabPrincipal_SelectedTabChanging. It does nothing unless
        /// DefinioFechasDashBoarClientesExpertos was set there, and it clears that flag at the end,
        /// so each later load needs a newly picked range. The tab handler calls it directly on the
        /// UI thread.
        /// </summary>
        void backgroundWorker3_DoWork(object sender, DoWorkEventArgs e)
        {
            #region code
            if (backgroundWorker3.CancellationPending == false)
            {
                if (DefinioFechasDashBoarClientesExpertos)
                {
                    // DatosTabla2Cargados stays false until the new rows are merged, which marks
                    // the load as in progress.
                    DatosTabla2Cargados = false;
                    GC.Collect();
                    string lcSqlStatement = "";

                    // Each load gets a separate connection built from the shared connection's
                    // string, and the password is copied onto it as well.
                    PgSqlConnection localConnection = new PgSqlConnection(psConnection.ConnectionString);
                    localConnection.Password = psConnection.Password;
                    localConnection.Open();

                    // The command starts with empty text. Parameters are attached per view and the
                    // text is set once the switch has chosen it.
                    PgSqlCommand localCommand = new PgSqlCommand(lcSqlStatement, localConnection);

                    // General management calls ft_carga_datos_experto with the two dates, and
                    // store managers call the _v2 function with the branch added. Any other view
                    // leaves the text empty, and the handler returns before querying.
                    switch (Ver_Informacion_Dashboard)
                    {
                        case VerInformacion.Gerente_General:
                            lcSqlStatement = "select * from analisis_informacion.ft_carga_datos_experto (:p_fecha_i, :p_fecha_f);";
                            localCommand.Parameters.Add("p_fecha_i", PgSqlType.Date).Value = tFechaDesde;
                            localCommand.Parameters.Add("p_fecha_f", PgSqlType.Date).Value = tFechaHasta;
                            break;

                        case VerInformacion.Gerente_Tienda:
                            lcSqlStatement = "select * from analisis_informacion.ft_carga_datos_experto_v2 (:p_fecha_i, :p_fecha_f, :p_sucursal);";
                            localCommand.Parameters.Add("p_fecha_i", PgSqlType.Date).Value = tFechaDesde;
                            localCommand.Parameters.Add("p_fecha_f", PgSqlType.Date).Value = tFechaHasta;
                            localCommand.Parameters.Add("p_sucursal",PgSqlType.VarChar).Value = sucursal;
                            break;
                    }
                    if (lcSqlStatement == "")
                        return;

                    localCommand.CommandText = lcSqlStatement;

                    PgSqlDataAdapter localAdapter = new PgSqlDataAdapter(localCommand);
                    // Clone copies only the table's schema, so Fill builds a detached table and
                    // does not touch the table bound to the grid while it runs.
                    var dtDatos = dashboards1.EstadisticasClientesExpertos.Clone();
                    localAdapter.Fill(dtDatos);

                    // The rows are swapped on the UI thread: Clear then Merge replaces the bound
                    // table's contents with the new result. When the caller is already on the UI
                    // thread, as from the tab handler, Invoke runs this delegate at once.
                    this.Invoke((MethodInvoker)delegate {
                        dashboards1.EstadisticasClientesExpertos.Clear();
                        dashboards1.EstadisticasClientesExpertos.Merge(dtDatos);
                        // If one of the date-range tabs (keys 21, 22 or 23) is active and its
                        // pivot control is not yet configured, the control is hidden and handed to
                        // ConfigurarControl on a new thread. DashboardCargado is left false.
                        if ((uTabPrincipal.ActiveTab.Key == "22") || (uTabPrincipal.ActiveTab.Key == "23") || (uTabPrincipal.ActiveTab.Key == "21"))
                        {
                            Control cDasboard = uTabPrincipal.ActiveTab.TabPage.Controls[0];
                            if (!(((AnalisisInformacion.cControlTablaPivote)cDasboard).DashboardCargado))
                            {
                                ((AnalisisInformacion.cControlTablaPivote)cDasboard).Visible = false;
                                ((AnalisisInformacion.cControlTablaPivote)cDasboard).DashboardCargado = false;
                                System.Threading.Thread hilo = new System.Threading.Thread(ConfigurarControl);
                                hilo.Start(((AnalisisInformacion.cControlTablaPivote)(uTabPrincipal.ActiveTab.TabPage.Controls[0])));
                            }
                        }

                        // The connection stays open through Fill and is closed only here, inside
                        // the UI-thread delegate.
                        localConnection.Close();
                        grdClientexExpertos.Enabled = true;
                        DatosTabla2Cargados = true;

                        // The status panel switches to progress style while dashboards load and
                        // returns to the default style with a success message at the end.
                        ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
                        ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";

                        switch (Ver_Informacion_Dashboard)
                        {
                            case VerInformacion.Gerente_General:
                                lcSqlStatement = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM 
                                          analisis_informacion.dashboards d
                                 where origen_datos = 3 and
                                       visible and d.mostrar_gerencia_general
                                          order by d.orden_aparicion, d.dashboardid";
                                break;

                            case VerInformacion.Gerente_Tienda:
                                lcSqlStatement = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM 
                                          analisis_informacion.dashboards d
                                 where origen_datos = 3 and
                                       visible and d.mostrar_gerentes_tienda
                                          order by d.orden_aparicion, d.dashboardid";
                                break;
                        }

                        ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Default;
                        ultraStatusBar1.Panels[0].Text = "Exito en la operación.";

                        // Clearing the flag makes later calls skip the load until the tab handler
                        // sets a new range.
                        DefinioFechasDashBoarClientesExpertos = false;
                    });
                }
            }
            #endregion
        }

        /// <summary>
        /// Loads sales of products marked to be disabled for the chosen years and months. It then
        /// re-enables every visible dashboard tab whose origen_datos is 4 for the current view.
        /// </summary>
        void backgroundWorker4_DoWork(object sender, DoWorkEventArgs e)
        {
            #region code
            if (backgroundWorker4.CancellationPending == false)
            {
                //Cargar datos en la tabla
                DatosTabla2Cargados = false;
                string lcSqlStatement = "";

                GC.Collect();

                // construir_where_meses returns a clause that starts with ' and ', but this query
                // has no WHERE of its own. So the 'and' is stripped and ' where ' is put in front.
                // Example: with months 3 and 5 checked, ' and ( mes = 3 or mes = 5 ) ' becomes '
                // where  ( mes = 3 or mes = 5 ) '. An empty result adds no filter.
                string filtroMeses = construir_where_meses("mes");
                if (filtroMeses != "")
                {
                    filtroMeses = " where " + filtroMeses.Replace("and", "");
                }

                PgSqlConnection localConnection = new PgSqlConnection(psConnection.ConnectionString);
                localConnection.Password = psConnection.Password;

                localConnection.Open();

                PgSqlCommand localCommand = new PgSqlCommand(lcSqlStatement, localConnection);

                // Both views call the same function, and the store view passes the branch as a
                // third argument. The month filter applies to the rows the function returns.
                switch (Ver_Informacion_Dashboard)
                {
                    case VerInformacion.Gerente_General:
                        lcSqlStatement = "select * from analisis_informacion.sp_devuelve_ventas_productos_marcados_para_inhabilitar ( :anio_desde, :anio_hasta) " + filtroMeses;
                        break;

                    case VerInformacion.Gerente_Tienda:
                        lcSqlStatement = "select * from analisis_informacion.sp_devuelve_ventas_productos_marcados_para_inhabilitar ( :anio_desde, :anio_hasta, :sucursal) " + filtroMeses;
                        break;
                }

                // Year bounds from frmOrigenDatos are bound for both views. sucursal is bound only
                // for the store view, matching its extra placeholder.
                localCommand.Parameters.Add("anio_desde", PgSqlType.Int).Value = frmOrigenDatos.txtAnioDesde.Value;
                localCommand.Parameters.Add("anio_hasta", PgSqlType.Int).Value = frmOrigenDatos.txtAnioHasta.Value;

                if (Ver_Informacion_Dashboard == VerInformacion.Gerente_Tienda)
                   localCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sucursal  ;

                // The text is empty here only when the view is neither of the two manager views.
                if (lcSqlStatement == "")
                    return;

                localCommand.CommandText = lcSqlStatement;

                PgSqlDataAdapter localAdapter = new PgSqlDataAdapter(localCommand);
                var dtDatos = dashboards1.ventas_productos_marcados_para_inhabilitar.Clone();
                localAdapter.Fill(dtDatos);

                // The connection is closed before Invoke and reopened inside the delegate for the
                // dashboard lookup.
                localConnection.Close();
                this.Invoke((MethodInvoker)delegate {
                    dashboards1.ventas_productos_marcados_para_inhabilitar.Clear();
                    dashboards1.ventas_productos_marcados_para_inhabilitar.Merge(dtDatos);
                    grdSeguimientoProductoMarcadosParaInhabilitar.Enabled = true;
                    DatosTabla2Cargados = true;

                    ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";

                    // Selects visible dashboards fed by source 4, filtered by the
                    // general-management flag or the store-manager flag, ordered by
                    // orden_aparicion and then dashboardid.
                    switch (Ver_Informacion_Dashboard)
                    {
                        case VerInformacion.Gerente_General:
                            lcSqlStatement = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM 
                                          analisis_informacion.dashboards d
                                 where origen_datos = 4 and
                                       visible and d.mostrar_gerencia_general
                                          order by d.orden_aparicion, d.dashboardid";

                            break;

                        case VerInformacion.Gerente_Tienda:
                            lcSqlStatement = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM 
                                          analisis_informacion.dashboards d
                                 where origen_datos = 4 and
                                       visible and d.mostrar_gerentes_tienda
                                          order by d.orden_aparicion, d.dashboardid";
                            break;
                    }


                    localConnection.Open();
                    localCommand = new PgSqlCommand(lcSqlStatement, localConnection);


                    // Each returned dashboardid is used as a tab key. That tab is enabled, and its
                    // pivot control's DashboardCargado is reset so the control is configured again
                    // with the new data the next time the tab is selected.
                    PgSqlDataReader localReader = localCommand.ExecuteReader();

                    while (localReader.Read())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        UltraTab cTabInformacion = uTabPrincipal.Tabs[localReader.GetInt32(0).ToString()];
                        cTabInformacion.Enabled = true;
                        ((AnalisisInformacion.cControlTablaPivote)cTabInformacion.TabPage.Controls[0]).DashboardCargado = false;

                        this.Cursor = Cursors.Arrow;
                    }

                    localReader.Close();
                    localConnection.Close();
                    this.Cursor = Cursors.Arrow;
                    ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Default;
                    ultraStatusBar1.Panels[0].Text = "Exito en la operación.";
                });

            }
            #endregion
        }

        /// <summary>
        /// Loads monthly, weekly and daily sales statistics for managers. It then enables the
        /// source-6 dashboard tabs and selects the first one returned.
        /// </summary>
        void backgroundWorker6_DoWork(object sender, DoWorkEventArgs e)
        {
            #region code
            if (backgroundWorker6.CancellationPending == false)
            {
                GC.Collect();
                DatosTabla2Cargados = false;
                string lcSqlStatement = "";

                PgSqlConnection localConnection = new PgSqlConnection(psConnection.ConnectionString);
                localConnection.Password = psConnection.Password;
                localConnection.Open();
                PgSqlCommand localCommand = new PgSqlCommand(lcSqlStatement, localConnection);

                switch (Ver_Informacion_Dashboard)
                {
                    case VerInformacion.Gerente_General:
                        // General management reads every branch. The query builds semana as the
                        // month text, a dash and the week, and formats fecha as MM-DD. It also
                        // replaces codigovendedor with the seller's upper-case name from
                        // public.vendedores. The year range is inclusive, and the month clause is
                        // appended after it with its leading 'and'.
                        lcSqlStatement = @"SELECT 
                                      grupo,
                                      anio,
                                      mes,
                                      mes_text,
                                      mes_number_text,
                                      mes_number_text || '-' || x.semana as semana,
                                      to_char(fecha,'MM-DD') as fecha,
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
                            where (anio >= :anio_desde and anio <= :anio_hasta) " + construir_where_meses("mes");

                        localCommand.Parameters.Add("anio_desde", PgSqlType.Int).Value = frmOrigenDatos.txtAnioDesde.Value;
                        localCommand.Parameters.Add("anio_hasta", PgSqlType.Int).Value = frmOrigenDatos.txtAnioHasta.Value;
                        break;

                    case VerInformacion.Gerente_Tienda:
                        // Same columns as the general view, restricted to sucursal = :sucursal,
                        // with the branch bound as a third parameter.
                        lcSqlStatement = @"SELECT 
                                      grupo,
                                      anio,
                                      mes,
                                      mes_text,
                                      mes_number_text,
                                      mes_number_text || '-' || x.semana as semana,
                                      to_char(fecha,'MM-DD') as fecha,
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
                            where sucursal = :sucursal and
                                    (anio >= :anio_desde and anio <= :anio_hasta ) " + construir_where_meses("mes");

                        localCommand.Parameters.Add("anio_desde",PgSqlType.Int).Value = frmOrigenDatos.txtAnioDesde.Value;
                        localCommand.Parameters.Add("anio_hasta", PgSqlType.Int).Value = frmOrigenDatos.txtAnioHasta.Value;
                        localCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sucursal;
                        break;

                }

                // Any view other than the two manager views leaves the text empty and returns
                // before filling.
                if (lcSqlStatement == "")
                    return;

                localCommand.CommandText = lcSqlStatement;
                PgSqlDataAdapter localAdapter = new PgSqlDataAdapter(localCommand);
                // A schema-only clone is filled off the UI thread so the bound table keeps its
                // rows until the merge.
                var dtDatos = dashboards1.EstadisticasVentasMesSemanaDiaSegmetadoTaller.Clone();
                localAdapter.Fill(dtDatos);

                localConnection.Close();
                // On the UI thread the table is replaced, the grid is enabled and the source-6
                // dashboards are looked up on a reopened connection.
                this.Invoke((MethodInvoker)delegate {
                    dashboards1.EstadisticasVentasMesSemanaDiaSegmetadoTaller.Clear();
                    dashboards1.EstadisticasVentasMesSemanaDiaSegmetadoTaller.Merge(dtDatos);
                    grdVentasUtilidadesSegmendatasSemanaMesDia.Enabled = true;
                    DatosTabla2Cargados = true;
                    ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";

                    switch (Ver_Informacion_Dashboard)
                    {
                        case VerInformacion.Gerente_General:
                            lcSqlStatement = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM 
                                          analisis_informacion.dashboards d
                                 where origen_datos = 6 and
                                       visible and d.mostrar_gerencia_general
                                          order by d.orden_aparicion, d.dashboardid";

                            break;

                        case VerInformacion.Gerente_Tienda:
                            lcSqlStatement = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM 
                                          analisis_informacion.dashboards d
                                 where origen_datos = 6 and
                                       visible and d.mostrar_gerentes_tienda
                                          order by d.orden_aparicion, d.dashboardid";
                            break;
                    }


                    localConnection.Open();
                    localCommand = new PgSqlCommand(lcSqlStatement, localConnection);
                

                    // Selecciona keeps only the first row's tab, which is the first by
                    // orden_aparicion and dashboardid, as the one to select.
                    PgSqlDataReader localReader = localCommand.ExecuteReader();
                    bool Selecciona = true;
                    UltraTab SeleccionarTab = null;
                    while (localReader.Read())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Each dashboardid becomes a tab key. Resetting DashboardCargado makes the
                        // pivot control reconfigure with the new data when its tab is next
                        // selected.
                        UltraTab cTabInformacion = uTabPrincipal.Tabs[localReader.GetInt32(0).ToString()];
                        cTabInformacion.Enabled = true;
                        ((AnalisisInformacion.cControlTablaPivote)cTabInformacion.TabPage.Controls[0]).DashboardCargado = false;
                        if (Selecciona)
                        {
                            SeleccionarTab = cTabInformacion;
                            Selecciona = false;
                        }
                        this.Cursor = Cursors.Arrow;
                    }

                    localReader.Close();
                    localConnection.Close();
                    // If the query returned no dashboards, SeleccionarTab stays null and the
                    // current selection is left unchanged.
                    if (SeleccionarTab != null)
                    {
                        uTabPrincipal.SelectedTab = SeleccionarTab;
                    }

                    this.Cursor = Cursors.Arrow;
                    ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Default;
                    ultraStatusBar1.Panels[0].Text = "Exito en la operación.";
                });

            }
            #endregion
        }

        /// <summary>
        /// Builds an OR clause over the checked months in frmOrigenDatos.cmdSeleccion_Meses, on the
        /// column named by the argument, using each checked item's DataValue as an integer. The
        /// result begins with ' and ' so that it can follow an existing condition.
        /// </summary>
        string construir_where_meses(string pNombreCampoMesEnNumero)
        {
            #region code

            //Busca los check de los meses marcados para construir el filtro

            int iTotalMeses = frmOrigenDatos.cmdSeleccion_Meses.Items.Count;
            int iTotalMesesSeleccionados = 0;

            string strWhereMeses = "";

            // pritime marks the first checked item, which opens the parenthesis. Every later
            // checked item is joined with ' or '.
            bool pritime = true;
            foreach (Infragistics.Win.ValueListItem item in frmOrigenDatos.cmdSeleccion_Meses.Items)
            {
                if (item.CheckState == CheckState.Checked)
                {
                    iTotalMesesSeleccionados++;
                    if (pritime)
                    {
                        strWhereMeses += " and ( ";
                        pritime = false;
                    }
                    else
                    {
                        strWhereMeses += " or ";
                    }

                    // Example with column mes and items valued 3 and 5 checked: the string grows
                    // to ' and ( mes = 3 or mes = 5' and is closed below to ' and ( mes = 3 or mes
                    // = 5 ) '.
                    strWhereMeses += pNombreCampoMesEnNumero +" = " + Convert.ToInt32(item.DataValue);
                }
            }

            if (strWhereMeses != "")
            {
                strWhereMeses += " ) ";
            }

            // When every item is checked, including an empty list, no filter is returned. With
            // none checked the string is still empty, so that case also gives no month
            // restriction.
            if (iTotalMeses == iTotalMesesSeleccionados)
            {
                return "";
            }

            return strWhereMeses;

            #endregion
        }

        /// <summary>
        /// Runs as the selected tab changes. The tab at index 0 is skipped, and every other tab is
        /// assumed to hold a cControlTablaPivote as its first control.
        /// </summary>
        private void uTabPrincipal_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            #region codigo

            this.Cursor = Cursors.WaitCursor;
            UltraTab cTabInformacion = e.Tab;

            if (cTabInformacion.Index != 0)
            {
                // Tab 70 asks for a date range. If the dialog is accepted, it stores the dates,
                // sets DefinioFechasDashboarTallerDia and calls bgwkTalleresGalnelinPorDia_DoWork
                // directly on this thread. Because 70 is not a date-range key, it also goes
                // through the general branch below.
                if (e.Tab.Key == "70")
                {
                    frmSeleccionarRangoDeFechas frmSeleccionarRango = new frmSeleccionarRangoDeFechas();

                    if (frmSeleccionarRango.ShowDialog() == DialogResult.OK)
                    {
                        tFechaDesde = frmSeleccionarRango.vFechaDesde;
                        tFechaHasta = frmSeleccionarRango.vFechaHasta;
                        DefinioFechasDashboarTallerDia = true;
                        DoWorkEventArgs args = new DoWorkEventArgs(sender);
                        bgwkTalleresGalnelinPorDia_DoWork(sender, args);
                    }
                }
                //LOS DASHBOARD QUE PASAN FECHAS A LOS SP
                if ((e.Tab.Key == "22") || (e.Tab.Key == "23") || (e.Tab.Key == "21"))
                {
                    // Tabs 21, 22 and 23 ask for a date range and load expert-client data through
                    // backgroundWorker3_DoWork on this thread. Cancelling the dialog leaves the
                    // data as it was. These tabs get their pivot control configured from that
                    // handler, not from the branch below.
                    frmSeleccionarRangoDeFechas frmSeleccionarRango = new frmSeleccionarRangoDeFechas();

                    if (frmSeleccionarRango.ShowDialog() == DialogResult.OK)
                    {
                        tFechaDesde = frmSeleccionarRango.vFechaDesde;
                        tFechaHasta = frmSeleccionarRango.vFechaHasta;
                        DefinioFechasDashBoarClientesExpertos = true;
                        DoWorkEventArgs args = new DoWorkEventArgs(sender);
                        backgroundWorker3_DoWork(sender, args);
                    }
                }

                // Other tabs configure their pivot control only once. DashboardCargado is set true
                // before the thread starts, so later selections skip this step until a data load
                // resets the flag.
                if ((e.Tab.Key != "22") && (e.Tab.Key != "23") && (e.Tab.Key != "21"))
                {
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboard \"" + e.Tab.Text.ToUpper() + "\"";
                    Control cDasboard = cTabInformacion.TabPage.Controls[0];
                    if (!(((AnalisisInformacion.cControlTablaPivote)cDasboard).DashboardCargado))
                    {
                        ((AnalisisInformacion.cControlTablaPivote)cDasboard).Visible = false;
                        ((AnalisisInformacion.cControlTablaPivote)cDasboard).DashboardCargado = true;
                        // ConfigurarControl receives the pivot control as the thread argument, and
                        // the control is hidden before the thread starts.
                        System.Threading.Thread hilo = new System.Threading.Thread(ConfigurarControl);
                        hilo.Start(((AnalisisInformacion.cControlTablaPivote)(cTabInformacion.TabPage.Controls[0])));
                    }
                    // This message is shown right after the thread starts, not when configuration
                    // finishes.
                    ultraStatusBar1.Panels[0].Text = "Dashboard \"" + e.Tab.Text + "\" cargado con exito...";
                }
            }
            this.Cursor = Cursors.Arrow;

            #endregion
        }

        /// <summary>
        /// Loads telesales statistics for the chosen years and checked months. Only the
        /// Supervisor_Televentas view has a query, so any other view returns before filling.
        /// </summary>
        private void bgwkrTeleventas_DoWork(object sender, DoWorkEventArgs e)
        {
            if (bgwkrTeleventas.CancellationPending == false)
            {
                GC.Collect();
                DatosTabla2Cargados = false;
                string lcSqlStatement = "";

                PgSqlConnection localConnection = new PgSqlConnection(psConnection.ConnectionString);
                localConnection.Password = psConnection.Password;
                localConnection.Open();
                PgSqlCommand localCommand = new PgSqlCommand(lcSqlStatement, localConnection);

                switch (Ver_Informacion_Dashboard)
                {
                    case VerInformacion.Supervisor_Televentas:
                        // The month filter uses mes_numero as its column, and fecha is formatted
                        // MM-DD-YYYY. The year range is inclusive.
                        lcSqlStatement = @"SELECT 
                                      ticket,
                                      to_char(fecha,'MM-DD-YYYY') as fecha,
                                      mes_numero,
                                      mes_texto,
                                      semana,
                                      anio,
                                      hora,
                                      sucursal,
                                      vendedor,
                                      tipo_cliente,
                                      tipo_negocio,
                                      tipo_ticket,
                                      tipo_entrega,
                                      nombre_cliente,
                                      telefonos,
                                      taller,
                                      motivo_cierre_ticket,
                                      descripcion_motivo_cierre,
                                      venta,
                                      forma_entrega,
                                      grupo,
                                      descripcion_categoria,
                                      descripcion_clase,
                                      descripcion_subclase,
                                      marca,
                                      tipo_facturacion,
                                      mes_number_text
                                    FROM 
                                      analisis_informacion.estadisticas_dashboards_televentas 
                                    where (anio >= :anio_desde and
                                          anio <= :anio_hasta)" + construir_where_meses("mes_numero");
                           localCommand.Parameters.Add("anio_desde",PgSqlType.Int).Value = frmOrigenDatos.txtAnioDesde.Value;
                          localCommand.Parameters.Add("anio_hasta", PgSqlType.Int).Value = frmOrigenDatos.txtAnioHasta.Value;
                        break;
                }

                if (lcSqlStatement == "")
                    return;

                localCommand.CommandText = lcSqlStatement;

                // A schema-only clone is filled here and merged into Estadisticas_Televentas on
                // the UI thread.
                PgSqlDataAdapter localAdapter = new PgSqlDataAdapter(localCommand);
                var dtDatos = dashboards1.Estadisticas_Televentas.Clone();
                localAdapter.Fill(dtDatos);

                localConnection.Close();
                this.Invoke((MethodInvoker)delegate {
                    dashboards1.Estadisticas_Televentas.Clear();
                    dashboards1.Estadisticas_Televentas.Merge(dtDatos);
                    grdTeleventas.Enabled = true;
                    DatosTabla2Cargados = true;
                    ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";

                    switch (Ver_Informacion_Dashboard)
                    {
                        // Source-7 dashboards are chosen by the dashboard_para_televentas flag
                        // instead of the manager flags.
                        case VerInformacion.Supervisor_Televentas:
                            lcSqlStatement = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM 
                                          analisis_informacion.dashboards d
                                 where origen_datos = 7 and
                                       visible and d.dashboard_para_televentas
                                          order by d.orden_aparicion, d.dashboardid";
                            break;
                    }

                    // This return exits only the delegate, which skips the tab updates and the
                    // final status message.
                    if (lcSqlStatement == "")
                        return;

                    localConnection.Open();
                    localCommand = new PgSqlCommand(lcSqlStatement, localConnection);


                    // Same pattern as the other loads: each returned tab is enabled and its
                    // DashboardCargado reset, and the first one by orden_aparicion and dashboardid
                    // is selected afterwards.
                    PgSqlDataReader localReader = localCommand.ExecuteReader();
                    bool Selecciona = true;
                   UltraTab SeleccionarTab = null;
                    while (localReader.Read())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        UltraTab cTabInformacion = uTabPrincipal.Tabs[localReader.GetInt32(0).ToString()];
                        cTabInformacion.Enabled = true;
                        ((AnalisisInformacion.cControlTablaPivote)cTabInformacion.TabPage.Controls[0]).DashboardCargado = false;
                        if (Selecciona)
                        {
                            SeleccionarTab = cTabInformacion;
                            Selecciona = false;
                        }
                        this.Cursor = Cursors.Arrow;
                    }

                    localReader.Close();
                    localConnection.Close();
                    if (SeleccionarTab != null)
                    {
                        uTabPrincipal.SelectedTab = SeleccionarTab;
                    }

                    this.Cursor = Cursors.Arrow;
                    ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Default;
                    ultraStatusBar1.Panels[0].Text = "Exito en la operación.";
                });

            }

        }

    }
}
