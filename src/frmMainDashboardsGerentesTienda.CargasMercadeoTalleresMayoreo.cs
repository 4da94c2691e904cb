/*
 * Loads the rows behind the form's pivot dashboards in background workers and then enables the
 * tabs that show them. Each worker builds a year-range query only for the view in
 * Ver_Informacion_Dashboard and fills a detached copy of its dataset table on the worker thread.
 * It then hands everything else to the form's thread through Invoke: it swaps the rows into
 * dashboards1, enables the matching group control and reads the dashboards catalogue to enable
 * each listed tab and select the first one. The shared psConnection supplies the connection
 * settings, and frmOrigenDatos supplies the year bounds. The first activation of the form runs the
 * menu handler once, guarded by PrimerVez.
 */
using System;
using System.Windows.Forms;
using System.ComponentModel;
using System.Data;
using System.Data.OleDb;
using System.Security.Cryptography;
using System.Net.Mail;

//Librerias de Infragistics
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Chart;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using Infragistics.Excel;
using Infragistics.UltraChart.Shared.Styles;
using Devart.Data.PostgreSql;

namespace AnalisisInformacion
{
    public partial class frmMainDashboardsGerentesTienda : Form
    {
        #region -------------------EVENTOS------DE-CONTROLES-DE-LA-VENTANA--
        /// <summary>
        /// Runs on every activation of the form, but the PrimerVez guard means only the first one
        /// does any work.
        /// </summary>
        private void frmMainDashboardsGerentesTienda_Activated(object sender, EventArgs e)
        {
            // The flag is cleared before the menu handler is called, so an activation raised while
            // that handler runs does not start it a second time.
            if (PrimerVez)
            {
                PrimerVez = false;
                // Reuses the menu item's click handler with this event's sender and arguments, so
                // the first activation does exactly what a click on that item does.
                ddToolStripMenuItem_Click(sender, e);
                
            }
        }
       
        #endregion
        #region ---------------------BACKGROUNDWORKERS------------------------------
        /// <summary>
        /// Runs on the BackgroundWorker's thread: it fills the month-by-customer-type sales table
        /// for the Estrategia_Mercadeo view, then marshals the table swap and tab enabling to the
        /// form's thread.
        /// </summary>
        private void bgwkrTotalMesXTipoCliente_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cancellation is checked only once, on entry; a cancel request made after this point
            // does not stop the query or the UI update.
            if (!bgwkrTotalMesXTipoCliente.CancellationPending)
            {
                // Stays false until the merge inside the Invoke delegate finishes, so any reader
                // of the flag sees the table as not ready while the load runs.
                DatosTablaTotalXMesXTipoClienteCargados = false;
                String Query = "";
                GC.Collect();

                // Only Estrategia_Mercadeo has a case, so for any other view Query stays empty and
                // the method returns below.
                switch (Ver_Informacion_Dashboard)
                {                    
                    case VerInformacion.Estrategia_Mercadeo:
                        // Both year bounds are inclusive and bound as parameters. When anio_desde
                        // equals anio_hasta, only that one year is read. The month filter is plain
                        // text that construir_where_meses builds for the "mes" column and is
                        // appended after the closing parenthesis.
                        Query = @"SELECT 
                                      tipo_cliente_mejorado,
                                      sucursal,
                                      tipo_factura,
                                      grupo,
                                      contiene_ot,
                                      total_venta,
                                      anio,
                                      mes,
                                      mes_numero_text,
                                      tipo_venta,
                                      cliente_exclusivo,
                                      cliente_experto,
                                      nombre_cliente,
                                      cuenta_credito,
                                      pickup_delivery,
                                      nombre_vendedor
                                    FROM analisis_informacion.estadisticas_ventas_por_mes_por_tipo_cliente 
                                    where (anio >= :anio_desde and
                                          anio <= :anio_hasta) " + construir_where_meses("mes");
                        break;                    
                }
                // The early return leaves DatosTablaTotalXMesXTipoClienteCargados false and skips
                // the tab enabling, so no dashboard for this source is turned on.
                if (Query == "")
                    return;

                // A new connection is built for each run from psConnection's string, and the
                // password is copied across separately onto the new object.
                PgSqlConnection myConnection = new PgSqlConnection(psConnection.ConnectionString);
                myConnection.Password = psConnection.Password;
                myConnection.Open();
                PgSqlCommand myCommand = new PgSqlCommand(Query, myConnection);
                // The year values are read from frmOrigenDatos's editors on the worker thread, at
                // the moment the command is built.
                myCommand.Parameters.Add("anio_desde", PgSqlType.Integer).Value = frmOrigenDatos.txtAnioDesde.Value;
                myCommand.Parameters.Add("anio_hasta", PgSqlType.Integer).Value = frmOrigenDatos.txtAnioHasta.Value;

                PgSqlDataAdapter DAdaptador = new PgSqlDataAdapter(myCommand);
                // The table is cleared before the merge so rows from an earlier year or month range
                // are replaced rather than added to.
                var dtDatos = dashboards1.ventas_totales_por_mes_por_tipo_de_cliente.Clone();
                // DataTable.Clone copies only the schema, so Fill writes into a table that no
                // control is bound to while it runs off the form's thread.
                DAdaptador.Fill(dtDatos);
                // Closed here and reopened inside the delegate, so the same connection object
                // serves the catalogue query on the form's thread.
                myConnection.Close();
                // Invoke blocks the worker until the delegate returns, so DoWork ends only after
                // the tabs have been enabled.
                this.Invoke((MethodInvoker)delegate {
                    // Clear then Merge replaces the rows in the bound table with those just
                    // fetched, in one step on the form's thread.
                    dashboards1.ventas_totales_por_mes_por_tipo_de_cliente.Clear();
                    dashboards1.ventas_totales_por_mes_por_tipo_de_cliente.Merge(dtDatos);
                    grTotalMesPorTipoCliente.Enabled = true;
                    // Set only after the merge, so the flag becomes true only once the rows are
                    // really in place.
                    DatosTablaTotalXMesXTipoClienteCargados = true;
                    // Panel 0 shows a progress bar while the catalogue is read, and the last lines
                    // of the delegate switch it back to Glass style.
                    ultraStatusBar1.Panels[0].Style = PanelStyle.ProgressBar;
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";

                    // The view already matched the same case above, so this switch swaps the data
                    // query for the catalogue query.
                    switch (Ver_Informacion_Dashboard)
                    {
                        case VerInformacion.Estrategia_Mercadeo:
                            // Reads the dashboards whose origen_datos is 9 that are visible and
                            // flagged for marketing. Sorting by orden_aparicion and then
                            // dashboardid decides which tab becomes the first: ids 31 and 55 with
                            // order 1 and id 40 with order 2 come back as 31, 55, 40.
                            Query = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM 
                                          analisis_informacion.dashboards d
                                 where origen_datos = 9 and
                                       visible and d.mostrar_mercadeo
                                          order by d.orden_aparicion, d.dashboardid";
                            break;
                    }
                    // Reopens the connection closed above; this query runs on the form's thread
                    // because it sits inside the delegate.
                    myConnection.Open();
                    PgSqlDataReader myReader = new PgSqlCommand(Query, myConnection).ExecuteReader();
                    // Together with tabAnterior this keeps the first tab the reader returns, so
                    // that tab is selected after the loop.
                    bool SeleccionarPrimero = true;
                    UltraTab tabAnterior = null;
                    while (myReader.Read())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // The tabs of uTabPrincipal are looked up by key, which must be the
                        // dashboardid written as a string, for example "31".
                        UltraTab Tab = uTabPrincipal.Tabs[myReader.GetInt32(0).ToString()];
                        // Each tab is enabled here, and the first control on its page is cast to
                        // cControlTablaPivote, so a page whose first control is of another type
                        // throws InvalidCastException.
                        Tab.Enabled = true;

                        ((cControlTablaPivote)Tab.TabPage.Controls[0]).DashboardCargado = false;

                        // Only the first row sets tabAnterior; later rows enable their tab but do
                        // not change the selection.
                        if (SeleccionarPrimero)
                        {
                            tabAnterior = Tab;
                            SeleccionarPrimero = false;
                        }
                        this.Cursor = Cursors.Arrow;
                    }
                    myReader.Close();
                    myConnection.Close();
                    // If the catalogue returns no rows, the selected tab stays as it was, although
                    // the data has still been replaced.
                    if(tabAnterior != null)
                        uTabPrincipal.SelectedTab = tabAnterior;

                    this.Cursor = Cursors.Arrow;
                    // Marks the end of the load on the status bar with the same success text that
                    // every worker here uses.
                    ultraStatusBar1.Panels[0].Style = PanelStyle.Glass;
                    ultraStatusBar1.Panels[0].Text = "Exito en la operación.";
                });
            }
        }

        /// <summary>
        /// Same flow as the month-by-customer-type worker, but for credit sales; it reads the table
        /// into ventas_totales_credito and enables the catalogue entries with origen_datos 10.
        /// </summary>
        private void bgwkrTotalVentasCredito_DoWork(object sender, DoWorkEventArgs e)
        {
            if (!bgwkrTotalVentasCredito.CancellationPending)
            {
                // Reset before any query, and set back to true only inside the Invoke delegate
                // after the credit rows are merged.
                DatosTotalVentasAlCredito = false;
                String Query = "";
                GC.Collect();

                // Credit sales are loaded only for Estrategia_Mercadeo; every other view returns
                // below with DatosTotalVentasAlCredito still false.
                switch (Ver_Informacion_Dashboard)
                {
                    case VerInformacion.Estrategia_Mercadeo:
                        // Besides the sales columns, this query brings pais, departamento, ciudad
                        // and sector, so the credit dashboards can group by location as well. The
                        // year filter is inclusive at both ends.
                        Query = @"SELECT 
                                      sucursal,
                                      tipo_venta,
                                      anio,
                                      contiene_ot,
                                      grupo,
                                      tipo_cliente,
                                      mes,
                                      mes_numero_text,
                                      total_venta,
                                      nombre_cliente,
                                      categoria,
                                      pais,
                                      departamento,
                                      ciudad,
                                      sector
                                    FROM analisis_informacion.ventas_totales_credito 
                                    where (anio >= :anio_desde and
                                          anio <= :anio_hasta) " + construir_where_meses("mes");
                        break;                    
                }
                // An empty query means the view had no case, so no connection is opened.
                if (Query == "")
                    return;

                PgSqlConnection myConnection = new PgSqlConnection(psConnection.ConnectionString);
                myConnection.Password = psConnection.Password;
                myConnection.Open();
                PgSqlCommand myCommand = new PgSqlCommand(Query, myConnection);
                // The bounds come from the same frmOrigenDatos editors as the other workers, so
                // all the data sources share one year range.
                myCommand.Parameters.Add("anio_desde", PgSqlType.Integer).Value = frmOrigenDatos.txtAnioDesde.Value;
                myCommand.Parameters.Add("anio_hasta", PgSqlType.Integer).Value = frmOrigenDatos.txtAnioHasta.Value;

                PgSqlDataAdapter DAdaptador = new PgSqlDataAdapter(myCommand);
                // Cleared before the merge so a new range replaces the credit rows instead of adding
                // to them.
                var dtDatos = dashboards1.ventas_totales_credito.Clone();
                // Fills the schema-only copy; ventas_totales_credito itself is not touched until
                // the delegate runs.
                DAdaptador.Fill(dtDatos);
                myConnection.Close();
                // Marshals the table swap and the control changes to the form's thread, since
                // DoWork runs on a pool thread.
                this.Invoke((MethodInvoker)delegate {
                    dashboards1.ventas_totales_credito.Clear();
                    // After the Clear, Merge leaves exactly the rows fetched for the current
                    // range.
                    dashboards1.ventas_totales_credito.Merge(dtDatos);
                    grTotalesVentasALCredito.Enabled = true;
                    // Set after grTotalesVentasALCredito is enabled and the rows are merged,
                    // marking the credit table as loaded.
                    DatosTotalVentasAlCredito = true;
                    ultraStatusBar1.Panels[0].Style = PanelStyle.ProgressBar;
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";

                    switch (Ver_Informacion_Dashboard)
                    {
                        case VerInformacion.Estrategia_Mercadeo:
                            // Same catalogue query as the other marketing loaders, with only the
                            // origen_datos value changed to 10.
                            Query = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM 
                                          analisis_informacion.dashboards d
                                 where origen_datos = 10 and
                                       visible and d.mostrar_mercadeo
                                          order by d.orden_aparicion, d.dashboardid";
                            break;
                    }
                    myConnection.Open();
                    PgSqlDataReader myReader = new PgSqlCommand(Query, myConnection).ExecuteReader();
                    bool SeleccionarPrimero = true;
                    UltraTab tabAnterior = null;
                    while (myReader.Read())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // A tab whose key is not the dashboardid as a string is not reached by
                        // this lookup, so the catalogue ids and the tab keys must agree.
                        UltraTab Tab = uTabPrincipal.Tabs[myReader.GetInt32(0).ToString()];
                        Tab.Enabled = true;

                        ((cControlTablaPivote)Tab.TabPage.Controls[0]).DashboardCargado = false;

                        if (SeleccionarPrimero)
                        {
                            tabAnterior = Tab;
                            SeleccionarPrimero = false;
                        }
                        this.Cursor = Cursors.Arrow;
                    }
                    myReader.Close();
                    myConnection.Close();
                    // Selects the first tab listed for origen_datos 10, replacing whatever tab
                    // another loader selected before.
                    if (tabAnterior != null)
                        uTabPrincipal.SelectedTab = tabAnterior;

                    this.Cursor = Cursors.Arrow;
                    ultraStatusBar1.Panels[0].Style = PanelStyle.Glass;
                    ultraStatusBar1.Panels[0].Text = "Exito en la operación.";
                });
            }
        }

        /// <summary>
        /// Loads the invoiced-versus-quoted table for Estrategia_Mercadeo and enables the catalogue
        /// entries with origen_datos 11. Unlike the two loaders above, it sets no loaded flag.
        /// </summary>
        private void bgwkrFacturadoVsCotizado_DoWork(object sender, DoWorkEventArgs e)
        {
            // Checked once on entry; a cancel request that arrives later does not stop the query.
            if (!bgwkrFacturadoVsCotizado.CancellationPending)
            {                
                GC.Collect();
                String Query = "";

                switch (Ver_Informacion_Dashboard)
                {
                    case VerInformacion.Estrategia_Mercadeo:
                        // Besides total_venta, this query brings vendedor, tipo_factura and the
                        // exclusive, expert and credit customer columns.
                        Query = @"SELECT 
                                      sucursal,
                                      anio,
                                      vendedor,
                                      grupo,
                                      tipo_cliente_mejorado,
                                      contiene_ot,
                                      tipo_factura,
                                      mes,
                                      mes_numero_text,
                                      tipo_venta,
                                      total_venta,
                                      cliente_exclusivo,
                                      cliente_experto,
                                      cuenta_credito
                                    FROM analisis_informacion.estadisticas_ventas_cotizado_vs_facturado
                                    where (anio >= :anio_desde and
                                          anio <= :anio_hasta) " + construir_where_meses("mes");
                        break;                    
                }
                // For any view but Estrategia_Mercadeo nothing is loaded, and
                // dashboard_ventas_vs_cotizado keeps its earlier rows.
                if (Query == "")
                    return;
                
                PgSqlConnection myConnection = new PgSqlConnection(psConnection.ConnectionString);
                myConnection.Password = psConnection.Password;
                myConnection.Open();
                PgSqlCommand myCommand = new PgSqlCommand(Query, myConnection);
                // Year bounds bound as integer parameters; the month text is already part of the
                // query string.
                myCommand.Parameters.Add("anio_desde", PgSqlType.Integer).Value = frmOrigenDatos.txtAnioDesde.Value;
                myCommand.Parameters.Add("anio_hasta", PgSqlType.Integer).Value = frmOrigenDatos.txtAnioHasta.Value;

                PgSqlDataAdapter DAdaptador = new PgSqlDataAdapter(myCommand);
                // Cleared before the merge so the table holds only rows for the current year and
                // month range.
                var dtDatos = dashboards1.dashboard_ventas_vs_cotizado.Clone();
                // The UI updates below are marshalled to the form's thread once Fill completes.
                DAdaptador.Fill(dtDatos);                  
                myConnection.Close();
                // Everything from the Clear to the final status text runs on the form's thread,
                // and the worker thread waits until it finishes.
                this.Invoke((MethodInvoker)delegate {
                    dashboards1.dashboard_ventas_vs_cotizado.Clear();
                    dashboards1.dashboard_ventas_vs_cotizado.Merge(dtDatos);
                    // The group control is enabled only once the new rows are in the table.
                    grFacturadoVsCotizado.Enabled = true;              
                    ultraStatusBar1.Panels[0].Style = PanelStyle.ProgressBar;
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";

                    switch (Ver_Informacion_Dashboard)
                    {
                        case VerInformacion.Estrategia_Mercadeo:
                            // Selects the visible marketing dashboards fed by source 11, in the
                            // order in which their tabs are enabled and the first one is chosen.
                            Query = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM analisis_informacion.dashboards d
                                where origen_datos = 11 and
                                       visible and d.mostrar_mercadeo
                                          order by d.orden_aparicion, d.dashboardid";
                            break;
                    }
                    myConnection.Open();
                    PgSqlDataReader myReader = new PgSqlCommand(Query, myConnection).ExecuteReader();
                    bool SeleccionarPrimero = true;
                    UltraTab tabAnterior = null;
                    while (myReader.Read())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Builds the tab key from column 0, the dashboardid, read as an integer.
                        UltraTab Tab = uTabPrincipal.Tabs[myReader.GetInt32(0).ToString()];
                        Tab.Enabled = true;

                        ((cControlTablaPivote)Tab.TabPage.Controls[0]).DashboardCargado = false;

                        // The first row, which has the lowest orden_aparicion and then the lowest
                        // dashboardid, gives the tab that will be selected.
                        if (SeleccionarPrimero)
                        {
                            tabAnterior = Tab;
                            SeleccionarPrimero = false;
                        }
                        this.Cursor = Cursors.Arrow;
                    }
                    myReader.Close();
                    myConnection.Close();
                    if (tabAnterior != null)
                        uTabPrincipal.SelectedTab = tabAnterior;

                    this.Cursor = Cursors.Arrow;
                    ultraStatusBar1.Panels[0].Style = PanelStyle.Glass;
                    ultraStatusBar1.Panels[0].Text = "Exito en la operación.";
                });
            }
        }

        /// <summary>
        /// Loads workshop sales detail into DatosTalleresGALNELIN for the TalleresGALNELIN view,
        /// then enables every visible workshop dashboard.
        /// </summary>
        private void backgroundWorkerTalleresGALNELIN_DoWork(object sender, DoWorkEventArgs e)
        {
            // Checked once before any work; later cancel requests are not seen.
            if (!backgroundWorkerTalleresGALNELIN.CancellationPending)
            {               
                GC.Collect();
                String Query = "";

                // For any view other than TalleresGALNELIN, Query stays empty and the worker
                // returns without touching DatosTalleresGALNELIN.
                switch (Ver_Informacion_Dashboard)
                {
                    // Only the TalleresGALNELIN view builds a query in this worker.
                    case VerInformacion.TalleresGALNELIN:
                        // Product-level detail with the mechanic, work order and vehicle columns
                        // plus unidades_vendidas, limited to the inclusive year range and the
                        // month clause that construir_where_meses builds.
                        Query = @"
                                SELECT 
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
                                      unidades_vendidas
                                FROM 
                                  analisis_informacion.dashboards_analisis_talleres_galnelin 
                                where (anio >= :anio_desde and
                                      anio <= :anio_hasta) " + construir_where_meses("mes");
                        break;
                }
                // Returns before opening a connection when the view has no workshop query.
                if (Query == "")
                    return;

                // A separate connection for this worker, built from psConnection's string with its
                // password copied across.
                PgSqlConnection myConnection = new PgSqlConnection(psConnection.ConnectionString);
                myConnection.Password = psConnection.Password;
                myConnection.Open();
                PgSqlCommand myCommand = new PgSqlCommand(Query, myConnection);
                myCommand.Parameters.Add("anio_desde", PgSqlType.Integer).Value = frmOrigenDatos.txtAnioDesde.Value;
                myCommand.Parameters.Add("anio_hasta", PgSqlType.Integer).Value = frmOrigenDatos.txtAnioHasta.Value;

                PgSqlDataAdapter DAdaptador = new PgSqlDataAdapter(myCommand);
                // Cleared before the merge so the workshop rows reflect only the current range.
                var dtDatos = dashboards1.DatosTalleresGALNELIN.Clone();
                // The detached clone holds the fetched rows until the delegate swaps them into the
                // bound table.
                DAdaptador.Fill(dtDatos);
                myConnection.Close();
                // The table swap and the reading of the catalogue both run on the form's thread
                // through Invoke.
                this.Invoke((MethodInvoker)delegate {
                    // The Clear and Merge pair leaves only the rows for the current range in
                    // DatosTalleresGALNELIN.
                    dashboards1.DatosTalleresGALNELIN.Clear();
                    dashboards1.DatosTalleresGALNELIN.Merge(dtDatos);
                    grFacturadoVsCotizado.Enabled = true;
                    ultraStatusBar1.Panels[0].Style = PanelStyle.ProgressBar;
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";

                    switch (Ver_Informacion_Dashboard)
                    {
                        case VerInformacion.TalleresGALNELIN:
                            // Unlike the other loaders, this query has no origen_datos filter, so
                            // every visible tab flagged dashboards_talleres_galnelin is enabled,
                            // including those that the quotation loader also enables.
                            Query = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM analisis_informacion.dashboards d
                                where visible and dashboards_talleres_galnelin
                                order by d.orden_aparicion, d.dashboardid";
                            break;
                    }
                    myConnection.Open();
                    PgSqlDataReader myReader = new PgSqlCommand(Query, myConnection).ExecuteReader();
                    bool SeleccionarPrimero = true;
                    UltraTab tabAnterior = null;
                    while (myReader.Read())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Looks up the tab by its dashboardid key; the tabs are looked up by key
                        // here, not by position.
                        UltraTab Tab = uTabPrincipal.Tabs[myReader.GetInt32(0).ToString()];
                        Tab.Enabled = true;
                
                        ((cControlTablaPivote)Tab.TabPage.Controls[0]).DashboardCargado = false;

                        if (SeleccionarPrimero)
                        {
                            tabAnterior = Tab;
                            SeleccionarPrimero = false;
                        }
                        this.Cursor = Cursors.Arrow;
                        // Forces a collection after each catalogue row, in addition to the one
                        // made on entry to the method.
                        GC.Collect();                    
                    }
                    myReader.Close();
                    myConnection.Close();
                    // One more forced collection after the reader and the connection are closed,
                    // before the tab is selected.
                    GC.Collect();
                    if (tabAnterior != null)
                        uTabPrincipal.SelectedTab = tabAnterior;

                    this.Cursor = Cursors.Arrow;
                    ultraStatusBar1.Panels[0].Style = PanelStyle.Glass;
                    ultraStatusBar1.Panels[0].Text = "Exito en la operación.";
                });
            }
        }

        /// <summary>
        /// Loads the wholesale table ventas_mayoreo for the Mayoreo view and enables the dashboards
        /// with origen_datos 13 that are flagged dashboards_mayoreo_galnelin.
        /// </summary>
        private void bgwkrMayoreo_DoWork(object sender, DoWorkEventArgs e)
        {
            // The cancel check happens only here, before the query is built.
            if(!bgwkrMayoreo.CancellationPending)
            {
                String Query = "";
                GC.Collect();

                // Mayoreo is the only view with a case; for other views the method returns below
                // with no changes.
                switch (Ver_Informacion_Dashboard)
                {
                    case VerInformacion.Mayoreo:
                        // The year filter names the column through the alias vm, while the month
                        // text from construir_where_meses uses the bare column "mes". The product
                        // hierarchy arrives as fam, cat, cla and scla, next to three
                        // campo_adicional columns.
                        Query = @"SELECT  anio,
                                        mes,
                                        cuentacredito,
                                        nombre_cliente,
                                        tipofactura,
                                        categoria,
                                        venta,
                                        producto_marca,
                                        vendedor,
                                        fam,
                                        cat,
                                        cla,
                                        scla,
                                        grupo,
                                        direccion_departamento,
                                        direccion_ciudad,
                                        campo_adicional1,
                                        campo_adicional2,
                                        campo_adicional3,
                                        sucursal
                                FROM analisis_informacion.ventas_mayoreo vm
                                    where (vm.anio >= :anio_desde and
                                          vm.anio <= :anio_hasta) " + construir_where_meses("mes");
                        break;                    
                }
                // An empty query means the view is not Mayoreo, so nothing is fetched.
                if (Query == "")
                    return;

                PgSqlConnection myConnection = new PgSqlConnection(psConnection.ConnectionString);
                myConnection.Password = psConnection.Password;
                myConnection.Open();
                PgSqlCommand myCommand = new PgSqlCommand(Query, myConnection);
                myCommand.Parameters.Add("anio_desde", PgSqlType.Integer).Value = frmOrigenDatos.txtAnioDesde.Value;
                myCommand.Parameters.Add("anio_hasta", PgSqlType.Integer).Value = frmOrigenDatos.txtAnioHasta.Value;

                PgSqlDataAdapter DAdaptador = new PgSqlDataAdapter(myCommand);
                // Cleared before the merge so rows from a range loaded earlier do not stay in the
                // table.
                var dtDatos = dashboards1.ventas_mayoreo.Clone();
                // Fills the schema-only copy on the worker thread; ventas_mayoreo changes only
                // inside the delegate.
                DAdaptador.Fill(dtDatos);
                myConnection.Close();
                // Invoke both runs the UI work on the form's thread and makes the worker wait for
                // it.
                this.Invoke((MethodInvoker)delegate {
                    dashboards1.ventas_mayoreo.Clear();
                    // Merging right after the Clear leaves ventas_mayoreo holding exactly the
                    // freshly fetched rows.
                    dashboards1.ventas_mayoreo.Merge(dtDatos);
                    grMayoreo.Enabled = true;             
                    ultraStatusBar1.Panels[0].Style = PanelStyle.ProgressBar;
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";

                    switch (Ver_Informacion_Dashboard)
                    {
                        case VerInformacion.Mayoreo:
                            // Unlike the marketing loaders, this one filters on
                            // dashboards_mayoreo_galnelin instead of mostrar_mercadeo, with
                            // origen_datos 13.
                            Query = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM analisis_informacion.dashboards d
                                where origen_datos = 13 and
                                       visible and d.dashboards_mayoreo_galnelin
                                          order by d.orden_aparicion, d.dashboardid";
                            break;
                    }
                    myConnection.Open();
                    PgSqlDataReader myReader = new PgSqlCommand(Query, myConnection).ExecuteReader();
                    bool SeleccionarPrimero = true;
                    UltraTab tabAnterior = null;
                    while (myReader.Read())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // Each catalogue id must match the key of a tab in uTabPrincipal for its
                        // tab to be enabled.
                        UltraTab Tab = uTabPrincipal.Tabs[myReader.GetInt32(0).ToString()];
                        Tab.Enabled = true;
                    
                        ((cControlTablaPivote)Tab.TabPage.Controls[0]).DashboardCargado = false;

                        if (SeleccionarPrimero)
                        {
                            tabAnterior = Tab;
                            SeleccionarPrimero = false;
                        }
                        this.Cursor = Cursors.Arrow;
                        // A collection is forced once for each catalogue row.
                        GC.Collect();
                    }
                    myReader.Close();
                    myConnection.Close();
                    GC.Collect();
                    // After the loop the first tab listed for this source is selected, if there is
                    // one.
                    if (tabAnterior != null)
                        uTabPrincipal.SelectedTab = tabAnterior;

                    this.Cursor = Cursors.Arrow;
                    ultraStatusBar1.Panels[0].Style = PanelStyle.Glass;
                    ultraStatusBar1.Panels[0].Text = "Exito en la operación.";
                });
            }
            
        }

        /// <summary>
        /// Loads workshop quotations into DatosTalleresGALNELINCotizado for the TalleresGALNELIN
        /// view, then enables the workshop tabs whose origen_datos is 14.
        /// </summary>
        private void bgwkrTalleresGalnelinCotizaciones_DoWork(object sender, DoWorkEventArgs e)
        {
            // Checked once on entry; the worker does not look at cancellation again.
            if (!bgwkrTalleresGalnelinCotizaciones.CancellationPending)
            {               
                String Query = "";
                GC.Collect();

                // Like the workshop detail loader, this worker does work only for
                // TalleresGALNELIN.
                switch (Ver_Informacion_Dashboard)
                {
                    // Only the TalleresGALNELIN view builds a query in this worker.
                    case VerInformacion.TalleresGALNELIN:
                        // Same columns as the workshop detail query but without unidades_vendidas,
                        // read from the quotations source and limited by the same inclusive years
                        // and month text.
                        Query = @"SELECT 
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
                                      grupo
                                FROM 
                                  analisis_informacion.dashboards_analisis_talleres_galnelin_cotizaciones 
                                where (anio >= :anio_desde and
                                      anio <= :anio_hasta) " + construir_where_meses("mes");
                        break;                    
                }
                // Returns before opening a connection for any view other than TalleresGALNELIN.
                if (Query == "")
                    return;

                PgSqlConnection myConnection = new PgSqlConnection(psConnection.ConnectionString);
                myConnection.Password = psConnection.Password;
                myConnection.Open();
                PgSqlCommand myCommand = new PgSqlCommand(Query, myConnection);
                myCommand.Parameters.Add("anio_desde", PgSqlType.Integer).Value = frmOrigenDatos.txtAnioDesde.Value;
                myCommand.Parameters.Add("anio_hasta", PgSqlType.Integer).Value = frmOrigenDatos.txtAnioHasta.Value;

                PgSqlDataAdapter DAdaptador = new PgSqlDataAdapter(myCommand);
                // Cleared before the merge so the quotation rows match only the current range.
                var dtDatos = dashboards1.DatosTalleresGALNELINCotizado.Clone();
                // The rows go into a detached copy here, and DatosTalleresGALNELINCotizado is
                // replaced only on the form's thread.
                DAdaptador.Fill(dtDatos);
                myConnection.Close();
                // All the control, table and status bar changes below happen inside this delegate
                // on the form's thread.
                this.Invoke((MethodInvoker)delegate {
                    // After the Clear, Merge leaves only the quotation rows of the current range.
                    dashboards1.DatosTalleresGALNELINCotizado.Clear();
                    dashboards1.DatosTalleresGALNELINCotizado.Merge(dtDatos);
                    grMayoreo.Enabled = true;
                    // Enabled once the quotation rows are in the table.
                    grTalleresCotizado.Enabled = true;
                    ultraStatusBar1.Panels[0].Style = PanelStyle.ProgressBar;
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";

                    switch (Ver_Informacion_Dashboard)
                    {
                        case VerInformacion.TalleresGALNELIN:
                            // Enables only the workshop tabs whose origen_datos is 14, first by
                            // orden_aparicion and then by dashboardid.
                            Query = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM analisis_informacion.dashboards d
                                where origen_datos = 14 and
                                       visible and d.dashboards_talleres_galnelin
                                          order by d.orden_aparicion, d.dashboardid";
                            break;
                    }
                    myConnection.Open();
                    PgSqlDataReader myReader = new PgSqlCommand(Query, myConnection).ExecuteReader();
                    bool SeleccionarPrimero = true;
                    UltraTab tabAnterior = null;
                    while (myReader.Read())
                    {
                        this.Cursor = Cursors.WaitCursor;
                        // The cast of the page's first control requires it to be a
                        // cControlTablaPivote, as in every loader here.
                        UltraTab Tab = uTabPrincipal.Tabs[myReader.GetInt32(0).ToString()];
                        Tab.Enabled = true;

                        ((cControlTablaPivote)Tab.TabPage.Controls[0]).DashboardCargado = false;

                        if (SeleccionarPrimero)
                        {
                            tabAnterior = Tab;
                            SeleccionarPrimero = false;
                        }
                        this.Cursor = Cursors.Arrow;
                        GC.Collect();
                    }
                    myReader.Close();
                    myConnection.Close();
                    GC.Collect();
                    // Selects the first quotation tab; if the workshop detail loader finishes
                    // after this, its own selection replaces this one.
                    if (tabAnterior != null)
                        uTabPrincipal.SelectedTab = tabAnterior;

                    this.Cursor = Cursors.Arrow;
                    ultraStatusBar1.Panels[0].Style = PanelStyle.Glass;
                    ultraStatusBar1.Panels[0].Text = "Exito en la operación.";
                });
            }
        }
        #endregion

        /// <summary>
        /// The handler body is empty, so raising InitializeLayout on this grid does nothing here.
        /// </summary>
        private void grTotalMesPorTipoCliente_InitializeLayout(object sender, InitializeLayoutEventArgs e)
        {

        }
    }
}
