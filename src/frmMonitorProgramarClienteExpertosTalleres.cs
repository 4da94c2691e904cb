/*
 * Loads a year range of sales statistics from PostgreSQL into a read-only grid and builds one
 * dashboard tab for each configured dashboard. The constructor reads the dashboards table and adds
 * a disabled tab for each row, keyed by dashboard id, holding a flat or pivot control. On load, or
 * from the menu, a year-range dialog supplies the bounds and the background worker starts. The
 * worker fills a detached table on its own connection. On the UI thread it then merges that table
 * into the shared dataset bound to the grid, and starts a thread for each dashboard with
 * origen_datos 8 that asks its control to configure itself from that dataset. Each control reports
 * back through events that enable its tab and swap out its connection, and closing the form closes
 * the connections the controls still hold open.
 */
using System;
using System.Data;
using System.Windows.Forms;
using System.Collections.Generic;
using System.Threading;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;





using Core.Clases;

using Galnelin.CuentasxCobrar;

using Devart.Data;
using Devart.Data.PostgreSql;


namespace AnalisisInformacion
{
    public class frmMonitorProgramarClienteExpertosTalleres : Form
    {

        #region Vars
        /// <summary>
        /// Shared connection supplied by the caller. It runs the tab queries and is handed to every
        /// dashboard control, and its ConnectionString and Password seed the worker's separate
        /// connection.
        /// </summary>
        PgSqlConnection psConnection;
        /// <summary>
        /// Created once and reused, so its year fields keep the last accepted values. DoWork and
        /// the reload handler read txtAnioDesde and txtAnioHasta straight from it.
        /// </summary>
        private frmRangoFecha frmOrigenDatos;
        #endregion
        private bool DatosTabla1Cargados;
        private bool DatosTabla2Cargados;
        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private Infragistics.Win.Misc.UltraPanel frmMainDashboards_Fill_Panel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem datosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ObtenerOrigenDatos;
        private System.Windows.Forms.ToolStripMenuItem recargarDatosToolStripMenuItem;
        /// <summary>
        /// Tab 0 is the designer's "Origen de Datos" tab. Every other tab is keyed by its dashboard
        /// id as a string, and the code finds tabs by that key with Tabs[id.ToString()].
        /// </summary>
        private Infragistics.Win.UltraWinTabControl.UltraTabControl uTabPrincipal;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        /// <summary>
        /// Typed dataset shared by the grid, which binds to its dsMonitorTalleresExpertos table,
        /// and by every dashboard control, which receives the whole dataset in ConfigurarControl.
        /// </summary>
        private Dashboards dashboards1;
        private cPosteoDeducciones cPosteoDeducciones1;
        private Infragistics.Win.Misc.UltraLabel lblTotalesRegistros;
        /// <summary>
        /// IsBusy on this worker guards the load, menu and reload handlers, so only one load runs
        /// at a time.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private cControlTablaPivote cControlBaseTablaPivote;
        private Infragistics.Win.Misc.UltraLabel lblTotalProductosMarcadosparaInhabilitar;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdMonitorTallerExpertos;
        private Infragistics.Win.Misc.UltraButton cmdExportarExcel;
        private cControlTablaPlana cControlBaseTablaPlana;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ugExcelExporter;
        private System.Windows.Forms.SaveFileDialog svFileDialog;

        /// <summary>
        /// InitializeComponent must run first so uTabPrincipal exists. psConnection must be
        /// assigned before CargarTabs because CargarTabs queries with it. The range dialog is only
        /// needed later, when the form loads.
        /// </summary>
        public frmMonitorProgramarClienteExpertosTalleres(PgSqlConnection pConnection)
        {


            InitializeComponent();

            CheckForIllegalCrossThreadCalls = false;
            psConnection = pConnection;

            CargarTabs();

            frmOrigenDatos = new frmRangoFecha();
        }


        #region Events and Methods

        /// <summary>
        /// Works in two passes. The first pass reads every row and adds a tab, and the reader is
        /// closed before the second pass. The second pass builds a Dashboard on the same connection
        /// for each new tab and places the matching control in it.
        /// </summary>
        private void CargarTabs()
        {
            // Returns only rows that are visible and flagged mostrar_gerentes_programa_lealtad,
            // ordered by orden_aparicion with dashboardid as tie-break. For example, ids 5 and 3
            // that share orden_aparicion 1 become tabs in the order 3, then 5.
            string strselect = @"SELECT 
                              d.dashboardid,
                              d.nombre_tab,
                              d.descripcion,
                              d.origen_datos,                              
                              d.visible
                            FROM 
                              analisis_informacion.dashboards d
                         WHERE visible and
                               mostrar_gerentes_programa_lealtad                      
                         order by d.orden_aparicion, d.dashboardid";

            PgSqlCommand pgcommand = new PgSqlCommand(strselect, psConnection);

            PgSqlDataReader pgdatareader = pgcommand.ExecuteReader();
            while (pgdatareader.Read())
            {
                // The key is the id text (for example "12") and the caption is nombre_tab. The tab
                // stays disabled until its control raises ControlCargadoConExito.
                UltraTab ut = this.uTabPrincipal.Tabs.Add(pgdatareader.GetInt32(0).ToString(), pgdatareader.GetString(1));
                ut.Enabled = false;
            }
            pgdatareader.Close();

            foreach (UltraTab ut in this.uTabPrincipal.Tabs)
            {

                // Skips the designer tab, whose key is not a number and would make Convert.ToInt32
                // throw.
                if (ut.Key != "Origen de Datos")
                {

                    Dashboard dashboard = new Dashboard(psConnection);
                    dashboard.RecuperarRegistro(Convert.ToInt32(ut.Key));

                    Control cControl;

                    // Only TablaPlana gets the flat control. Every other presentation form falls
                    // through to the pivot control.
                    if (dashboard.Forma_Presentacion_Datos_Dashboard == Dashboard.FormaPresentacionDatos.TablaPlana)
                    {
                        //Creamos un nuevo cControl dentro del formulario.
                        cControl = new cControlTablaPlana();
                        cControl.Dock = DockStyle.Fill;
                        // The control becomes the page's only child, and later code gets it back
                        // as TabPage.Controls[0].
                        ut.TabPage.Controls.Add(cControl);


                        ((cControlTablaPlana)cControl).psConnection = psConnection;
                        ((cControlTablaPlana)cControl).DashBoardID = dashboard.DashBoardID;
                        ((cControlTablaPlana)cControl).Tag = Convert.ToInt32(dashboard.OrigenDatos);

                        //Detectar cuando finaliza la configuraion del las propiedades del dashboaard
                        ((cControlTablaPlana)cControl).ObjetoDashboardCargado += new EventHandler(control_ObjetoDashboardCargado);
                        ((cControlTablaPlana)cControl).ControlCargadoConExito += new EventHandler(control_ControlCargadoConExito);


                    }
                    else
                    {
                        cControl = new cControlTablaPivote();
                        cControl.Dock = DockStyle.Fill;
                        ut.TabPage.Controls.Add(cControl);

                        ((cControlTablaPivote)cControl).psConnection = psConnection;
                        ((cControlTablaPivote)cControl).DashBoardID = dashboard.DashBoardID;
                        ((cControlTablaPivote)cControl).Tag = Convert.ToInt32(dashboard.OrigenDatos);

                        //Detectar cuando finaliza la configuraion del las propiedades del dashboaard
                        ((cControlTablaPivote)cControl).ObjetoDashboardCargado += new EventHandler(control_ObjetoDashboardCargado);
                        ((cControlTablaPivote)cControl).ControlCargadoConExito += new EventHandler(control_ControlCargadoConExito);


                    }
                }                

            }

        }


        /// <summary>
        /// Raised by a dashboard control once it has configured itself. The exact runtime type
        /// picks the branch, and a sender of any other type changes nothing but the cursor. For a
        /// known type it reports the tab name, brings dashboard 1 to the front, and swaps any other
        /// open connection the control holds for the shared one. It then enables the tab keyed by
        /// the control's dashboard id.
        /// </summary>
        private void control_ControlCargadoConExito(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;

            if (sender.GetType() == typeof(cControlTablaPivote))
            {

                ultraStatusBar1.Panels[0].Text = "Se cargo con exito Dashboard:  " + ((cControlTablaPivote)sender).dashboard_info_class.Nombre_Tab;

                // Only the dashboard with id 1 selects its own tab. The others just become
                // clickable.
                if (((cControlTablaPivote)sender).dashboard_info_class.DashBoardID == 1)
                    uTabPrincipal.SelectedTab = uTabPrincipal.Tabs[((cControlTablaPivote)sender).dashboard_info_class.DashBoardID.ToString()];

                //Cerrar Coneccion ya que ya no va a ser utilizada
                if (((cControlTablaPivote)sender).psConnection != this.psConnection && ((cControlTablaPivote)sender).psConnection.State == ConnectionState.Open)
                {
                    ((cControlTablaPivote)sender).psConnection.Close();

                    if (((cControlTablaPivote)sender).psConnection != null)
                        ((cControlTablaPivote)sender).psConnection.Dispose();

                    GC.Collect();
                    ((cControlTablaPivote)sender).psConnection = this.psConnection;
                }

                uTabPrincipal.Tabs[((cControlTablaPivote)sender).dashboard_info_class.DashBoardID.ToString()].Enabled = true;

            }
            else if (sender.GetType() == typeof(cControlTablaPlana))
            {
                ultraStatusBar1.Panels[0].Text = "Se cargo con exito Dashboard:  " + ((cControlTablaPlana)sender).dashboard_info_class.Nombre_Tab;


                if (((cControlTablaPlana)sender).dashboard_info_class.DashBoardID == 1)
                    uTabPrincipal.SelectedTab = uTabPrincipal.Tabs[((cControlTablaPlana)sender).dashboard_info_class.DashBoardID.ToString()];

                //Cerrar Coneccion ya que ya no va a ser utilizada
                if (((cControlTablaPlana)sender).psConnection != this.psConnection && ((cControlTablaPlana)sender).psConnection.State == ConnectionState.Open)
                {
                    ((cControlTablaPlana)sender).psConnection.Close();

                    if (((cControlTablaPlana)sender).psConnection != null)
                        ((cControlTablaPlana)sender).psConnection.Dispose();

                    GC.Collect();
                    ((cControlTablaPlana)sender).psConnection = this.psConnection;
                }

                uTabPrincipal.Tabs[((cControlTablaPlana)sender).dashboard_info_class.DashBoardID.ToString()].Enabled = true;

            }

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The sender is cast to Dashboard, so the controls must raise this event with their
        /// Dashboard object as sender. Any other sender throws InvalidCastException. The tab
        /// description becomes the tooltip of the tab with that id.
        /// </summary>
        private void control_ObjetoDashboardCargado(object sender, EventArgs e)
        {
            uTabPrincipal.Tabs[((Dashboard)sender).DashBoardID.ToString()].ToolTipText = ((Dashboard)sender).Descripcion_Tab;
        }

        private void ultraToolbarsManager1_ToolClick(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {


        }

        private void ultraToolbarsManager1_ToolClick_1(object sender, Infragistics.Win.UltraWinToolbars.ToolClickEventArgs e)
        {

        }

        /// <summary>
        /// "Obtener origen de datos" menu item. It asks for a new year range and reloads only on
        /// OK. While a load is running it just posts a wait message.
        /// </summary>
        private void ddToolStripMenuItem_Click(object sender, EventArgs e)
        {

            if (!backgroundWorker1.IsBusy)
            {
                if (frmOrigenDatos.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    CargarOrigenesDatos((int)frmOrigenDatos.txtAnioDesde.Value, (int)frmOrigenDatos.txtAnioHasta.Value, (int)0);
                }
            }
            else
            {
                ultraStatusBar1.Panels[0].Text = "Debe esperar a que se termine de construir los dashboards para realizar esta operación.";
            }
        }

        /// <summary>
        /// Selects tab 0 first so the user is not left on a tab that is about to be disabled, then
        /// disables every dashboard tab until its control reports success again.
        /// </summary>
        private void DeshabilitarTabs()
        {
            this.uTabPrincipal.SelectedTab = this.uTabPrincipal.Tabs[0];
            foreach (UltraTab ut in this.uTabPrincipal.Tabs)
            {
                if (ut.Index > 0)
                    ut.Enabled = false;
            }

        }

        /// <summary>
        /// Returns right after starting the worker, so the cursor is reset at once. The query range
        /// itself comes from frmOrigenDatos, which DoWork reads directly.
        /// </summary>
        private void CargarOrigenesDatos(int pAnioDesde, int pAnioHasta, int pAnioAnalisis)
        {
            this.Cursor = Cursors.WaitCursor;

            DeshabilitarTabs();

            DatosTabla1Cargados = false;
            DatosTabla1Cargados = false;

            lblTotalesRegistros.Text = "Cargando set de datos...";
            lblTotalProductosMarcadosparaInhabilitar.Text = "Cargando set de datos...";

            // Callers check IsBusy first because RunWorkerAsync throws InvalidOperationException
            // while the worker is still running.
            backgroundWorker1.RunWorkerAsync();

            this.Cursor = Cursors.Arrow;
        }

        #region BackGround Worker
        /// <summary>
        /// The query and Fill run on a thread-pool thread. Everything from the merge onward,
        /// including the second query and the thread launches, runs inside Invoke on the UI thread.
        /// </summary>
        private void backgroundWorker1_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {






            #region Datos de la grid de excelia

            // Cancellation is checked only here. A CancelAsync that arrives after this point does
            // not stop the load.
            if (backgroundWorker1.CancellationPending == false)
            {
                DatosTabla1Cargados = false;

                // Both bounds are inclusive. A range of 2022 to 2023 returns rows for both years,
                // and a start year greater than the end year returns no rows.
                string strCommand = @"SELECT 
                                  btrim(da.sucursal) as sucursal,
                                  da.mes,
                                  da.mes_numero_text,
                                  da.anio,
                                  da.semana,
                                  da.nombre_vendedor,
                                  da.cliente_exclusivo_id,
                                  da.cliente_experto_id,
                                  da.tipofactura,
                                  da.tipofacturacion,
                                  da.tallerid,
                                  btrim(upper(da.nombre_taller)) as nombre_taller,
                                  btrim(upper(da.nombre_experto)) as nombre_experto,
                                  da.nombrecliente_en_factura,
                                  btrim(da.direccion_taller_full) as direccion_taller_full,
                                  upper(btrim(da.direccion_taller_departamento)) as direccion_taller_departamento,
                                  upper(btrim(da.direccion_taller_ciudad)) as direccion_taller_ciudad,
                                  upper(btrim(da.direccion_taller_sector)) as direccion_taller_sector,
                                  upper(btrim(da.direccion_taller_colonia)) as direccion_taller_colonia,
                                  da.direccion_taller_calle,
                                  da.direccion_taller_avenida,
                                  da.ticketid,
                                  da.codigovendedor_factura,
                                  da.codigovendedor_ticket,
                                  da.venta,
                                  da.tipo_venta,
                                  da.telefonos_cliente,
                                  da.tipo_establecimiento,
                                  da.clasificacion_taller_experto,
                                  da.clasificacion_1,
                                  da.clasificacion_2,
                                  da.clasificacion_3,
                                  da.clasificacion_4,
                                  da.clasificacion_5,
                                  da.clasificacion_6,
                                  da.clasificacion_7,
                                  da.numerofactura,
                                  da.cuentacredito,
                                  da.nombre_cliente_credito,
                                  da.tipo_clasificacion_categoria_taller
                                FROM 
                                  analisis_informacion.estadisticas_ventas_programa_fidelidad_expertos_talleres da
                                where da.anio >= :aniodesde and
 	                                   da.anio <= :aniohasta ";



                // A separate connection keeps this query off the shared connection. The password
                // is assigned separately from the connection string.
                PgSqlConnection cnn = new PgSqlConnection(psConnection.ConnectionString);
                cnn.Password = psConnection.Password;
                cnn.Open();

                PgSqlCommand command = new PgSqlCommand(strCommand, cnn);


                // The parameter names match :aniodesde and :aniohasta in the query text. The
                // values come from the dialog's controls, read from this worker thread.
                command.Parameters.Add("aniodesde", PgSqlType.Integer).Value = frmOrigenDatos.txtAnioDesde.Value;
                command.Parameters.Add("aniohasta", PgSqlType.Integer).Value = frmOrigenDatos.txtAnioHasta.Value;


                PgSqlDataAdapter pgcommand = new PgSqlDataAdapter(command);
                // Clone copies only the table's columns, so Fill loads rows into a detached table
                // while the bound table keeps showing the old rows.
                var dtDatos = dashboards1.dsMonitorTalleresExpertos.Clone();
                pgcommand.Fill(dtDatos);

                cnn.Close();

                // Invoke blocks the worker until this delegate finishes on the UI thread, so the
                // worker completes only after every dashboard thread has been started.
                this.Invoke((MethodInvoker)delegate {
                    // Cleared first so a reload replaces the rows. Without it, Merge would add the new
                    // rows to those from the previous range.
                    dashboards1.dsMonitorTalleresExpertos.Clear();
                    dashboards1.dsMonitorTalleresExpertos.Merge(dtDatos);

                    grdMonitorTallerExpertos.Enabled = true;
                    // The row count is read after the merge, so an empty year range shows "Total
                    // de Registros: 0".
                    lblTotalesRegistros.Text = "Total de Registros: " + this.grdMonitorTallerExpertos.Rows.Count.ToString();

                    DatosTabla1Cargados = true;

                    #endregion
                    #region Crear Tabs
                    this.ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Progress;
                    this.ultraStatusBar1.Panels[0].Text = @"Cargando Dashboards";

                    // Applies the same visibility filters as CargarTabs and additionally requires
                    // origen_datos = 8. Every row returned should therefore have a tab keyed by
                    // its id.
                    string strselect = @"SELECT 
                              d.dashboardid,
                              d.nombre_tab,
                              d.descripcion,
                              d.origen_datos,                              
                              d.visible
                            FROM 
                              analisis_informacion.dashboards d
                  where origen_datos = 8 and
                        visible and mostrar_gerentes_programa_lealtad
                  order by d.orden_aparicion, d.dashboardid";

                    // Reopens the connection that was closed after Fill and reuses it for this
                    // reader.
                    cnn.Password = psConnection.Password;
                    cnn.Open();

                    PgSqlCommand pgselect = new PgSqlCommand(strselect, cnn);

                    PgSqlDataReader pgdatareader = pgselect.ExecuteReader();
                    bool bFirst = true;


                    UltraTab ut = null;

                    while (pgdatareader.Read())
                    {

                        this.Cursor = Cursors.WaitCursor;

                        // Relies on the id-text keys assigned in CargarTabs.
                        UltraTab ut2 = this.uTabPrincipal.Tabs[pgdatareader.GetInt32(0).ToString()];

                        this.ultraStatusBar1.Panels[0].Text = @"Cargando Dashboard " + pgdatareader.GetInt32(0).ToString();

                        object lDashboard = ut2.TabPage.Controls[0];//Control del dashboard.

                        // One thread per dashboard. Its Invoke call waits for the UI thread, which
                        // is busy running this delegate, so each control actually configures
                        // itself only after this loop and the delegate return. A control of
                        // neither type leaves the thread unstarted.
                        Thread tmp = new Thread(new ParameterizedThreadStart(ConfigurarControl));
                        if (lDashboard.GetType() == typeof(cControlTablaPivote))
                        {
                            tmp.Start(((cControlTablaPivote)ut2.TabPage.Controls[0]));
                        }
                        else if (lDashboard.GetType() == typeof(cControlTablaPlana))
                        {
                            tmp.Start(((cControlTablaPlana)ut2.TabPage.Controls[0]));
                        }

                        this.Cursor = Cursors.Arrow;

                        if (bFirst)
                        {
                            ut = ut2;

                            bFirst = false;
                        }


                    }
                    pgdatareader.Close();
                    cnn.Close();
                    #endregion
                    this.Cursor = Cursors.Arrow;


                    // Success is reported once the threads are started, before the controls have
                    // finished configuring.
                    this.ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Marquee;
                    this.ultraStatusBar1.Panels[0].Text = @"Exito en la operación.";
                });
            }
        }

        /// <summary>
        /// Thread body for one dashboard. Invoke runs the control's ConfigurarControl on the UI
        /// thread with the shared dataset. An exception thrown there is rethrown from Invoke on
        /// this thread, caught below and shown in the status bar.
        /// </summary>
        private void ConfigurarControl(object cControl)
        {

            this.Cursor = Cursors.WaitCursor;
            try
            {


                if (cControl.GetType() == typeof(cControlTablaPivote))
                {

                    Invoke((MethodInvoker)(() => ((cControlTablaPivote)cControl).ConfigurarControl(dashboards1)));

                }
                else if (cControl.GetType() == typeof(cControlTablaPlana))
                {

                    Invoke((MethodInvoker)(() => ((cControlTablaPlana)cControl).ConfigurarControl(dashboards1)));

                }
            }
            catch (Exception exc)
            {
                this.ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Marquee;
                this.ultraStatusBar1.Panels[0].Text = @"Error en la operación." + exc.Message;
            }

            GC.Collect();


        }
        #endregion


        /// <summary>
        /// Reloads with the last accepted range without showing the dialog again.
        /// </summary>
        private void recargarDatosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
            {
                this.ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Marquee;
                this.ultraStatusBar1.Panels[0].Text = @"Cargando datos...Por Favor Espere";

                CargarOrigenesDatos((int)frmOrigenDatos.txtAnioDesde.Value, (int)frmOrigenDatos.txtAnioHasta.Value, (int)0);
            }
            else
            {
                ultraStatusBar1.Panels[0].Text = "Debe esperar a que se termine de construir los dashboards para realizar esta operación.";
            }
        }

















        #endregion

        /// <summary>
        /// At load time the worker is idle, so the range dialog shows. Cancelling it leaves the
        /// grid empty and every dashboard tab disabled.
        /// </summary>
        private void frmMainDashboards_Load(object sender, EventArgs e)
        {
            if (!backgroundWorker1.IsBusy)
            {
                if (frmOrigenDatos.ShowDialog() == System.Windows.Forms.DialogResult.OK)
                {

                    CargarOrigenesDatos((int)frmOrigenDatos.txtAnioDesde.Value, (int)frmOrigenDatos.txtAnioHasta.Value, (int)0);
                }
            }
            else
            {
                ultraStatusBar1.Panels[0].Text = "Debe esperar a que se termine de construir los dashboards para realizar esta operación.";
            }

        }

        /// <summary>
        /// CancelAsync only sets CancellationPending. The loop then closes and disposes each open
        /// connection held by a dashboard control. A control that was handed the shared connection
        /// closes that same connection here.
        /// </summary>
        private void frmMainDashboards_FormClosing(object sender, FormClosingEventArgs e)
        {
            this.backgroundWorker1.CancelAsync();

            foreach (UltraTab ut in this.uTabPrincipal.Tabs)
            {
                // Index 0 is the designer tab, whose first child is a panel, not a dashboard
                // control.
                if (ut.Index > 0)
                    if (ut.TabPage.Controls[0].GetType() == typeof(cControlTablaPivote))
                    {
                        ///Cierro las conexiones que quedan abiertas
                        if (((cControlTablaPivote)ut.TabPage.Controls[0]).psConnection.State == ConnectionState.Open)
                        {
                            ((cControlTablaPivote)ut.TabPage.Controls[0]).psConnection.Close();
                            if (((cControlTablaPivote)ut.TabPage.Controls[0]).psConnection != null)
                                ((cControlTablaPivote)ut.TabPage.Controls[0]).psConnection.Dispose();
                        }

                    }
                    else if (ut.TabPage.Controls[0].GetType() == typeof(cControlTablaPlana))
                    {
                        ///Cierro las conexiones que quedan abiertas
                        if (((cControlTablaPlana)ut.TabPage.Controls[0]).psConnection.State == ConnectionState.Open)
                        {
                            ((cControlTablaPlana)ut.TabPage.Controls[0]).psConnection.Close();
                            if (((cControlTablaPlana)ut.TabPage.Controls[0]).psConnection != null)
                                ((cControlTablaPlana)ut.TabPage.Controls[0]).psConnection.Dispose();
                        }

                    }
            }

        }

        /// <summary>
        /// Exports the grid's rows to the chosen .xls file, then starts that file as a process so
        /// the system opens it. Failures in either step show the exception message.
        /// </summary>
        private void cmdExportarExcel_Click(object sender, EventArgs e)
        {

            if (svFileDialog.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    this.ugExcelExporter.Export(this.grdMonitorTallerExpertos, this.svFileDialog.FileName);

                    System.Diagnostics.Process p = new System.Diagnostics.Process();
                    p.StartInfo.FileName = this.svFileDialog.FileName;
                    p.Start();
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al exportar archivo." + ex.Message, "Exportar Excel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }


        }

        private void cControlBaseTablaPlana_ControlCargadoConExito(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Disposes the designer container, which holds the Excel exporter created with it.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// Designer layout. The grid is bound to dashboards1.dsMonitorTalleresExpertos and made
        /// read-only with row selection, and the venta column is shown at position 8. This method
        /// also defines the "Origen de Datos" tab and wires DoWork to a worker that allows
        /// cancellation.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("dsMonitorTalleresExpertos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_numero_text");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("semana");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_vendedor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_exclusivo_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cliente_experto_id");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipofacturacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tallerid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_taller");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_experto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombrecliente_en_factura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion_taller_full");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion_taller_departamento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion_taller_ciudad");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion_taller_sector");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion_taller_colonia");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion_taller_calle");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("direccion_taller_avenida");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("ticketid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor_factura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("codigovendedor_ticket");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("telefonos_cliente");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_establecimiento");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_taller_experto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_1");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_2");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_3");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_4");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_5");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_6");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion_7");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("numerofactura");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuentacredito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_cliente_credito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("tipo_clasificacion_categoria_taller");
            Infragistics.Win.UltraWinStatusBar.UltraStatusPanel ultraStatusPanel1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel();
            Infragistics.Win.UltraWinTabControl.UltraTab ultraTab1 = new Infragistics.Win.UltraWinTabControl.UltraTab();
            this.ultraTabPageControl1 = new Infragistics.Win.UltraWinTabControl.UltraTabPageControl();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.lblTotalProductosMarcadosparaInhabilitar = new Infragistics.Win.Misc.UltraLabel();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.cmdExportarExcel = new Infragistics.Win.Misc.UltraButton();
            this.grdMonitorTallerExpertos = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dashboards1 = new Dashboards();
            this.lblTotalesRegistros = new Infragistics.Win.Misc.UltraLabel();
            this.ultraStatusBar1 = new Infragistics.Win.UltraWinStatusBar.UltraStatusBar();
            this.frmMainDashboards_Fill_Panel = new Infragistics.Win.Misc.UltraPanel();
            this.uTabPrincipal = new Infragistics.Win.UltraWinTabControl.UltraTabControl();
            this.ultraTabSharedControlsPage1 = new Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.datosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.ObtenerOrigenDatos = new System.Windows.Forms.ToolStripMenuItem();
            this.recargarDatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.backgroundWorker1 = new System.ComponentModel.BackgroundWorker();
            this.ugExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.svFileDialog = new System.Windows.Forms.SaveFileDialog();
            this.cControlBaseTablaPivote = new cControlTablaPivote();
            this.cControlBaseTablaPlana = new cControlTablaPlana();
            this.cPosteoDeducciones1 = new cPosteoDeducciones();
            this.ultraTabPageControl1.SuspendLayout();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdMonitorTallerExpertos)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboards1)).BeginInit();
            this.frmMainDashboards_Fill_Panel.ClientArea.SuspendLayout();
            this.frmMainDashboards_Fill_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.uTabPrincipal)).BeginInit();
            this.uTabPrincipal.SuspendLayout();
            this.menuStrip1.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.ultraPanel1);
            this.ultraTabPageControl1.Controls.Add(this.cPosteoDeducciones1);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1295, 575);
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(1295, 575);
            this.ultraPanel1.TabIndex = 7;
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.lblTotalProductosMarcadosparaInhabilitar);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 551);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(1295, 24);
            this.ultraPanel3.TabIndex = 2;
            // 
            // lblTotalProductosMarcadosparaInhabilitar
            // 
            this.lblTotalProductosMarcadosparaInhabilitar.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalProductosMarcadosparaInhabilitar.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalProductosMarcadosparaInhabilitar.Location = new System.Drawing.Point(5, 40);
            this.lblTotalProductosMarcadosparaInhabilitar.Name = "lblTotalProductosMarcadosparaInhabilitar";
            this.lblTotalProductosMarcadosparaInhabilitar.Size = new System.Drawing.Size(727, 25);
            this.lblTotalProductosMarcadosparaInhabilitar.TabIndex = 10;
            this.lblTotalProductosMarcadosparaInhabilitar.Text = "Total de Registros: 0";
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(226)))), ((int)(((byte)(235)))), ((int)(((byte)(247)))));
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraSplitter1.Location = new System.Drawing.Point(0, 535);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 193;
            this.ultraSplitter1.Size = new System.Drawing.Size(1295, 16);
            this.ultraSplitter1.TabIndex = 1;
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.grdMonitorTallerExpertos);
            this.ultraPanel2.ClientArea.Controls.Add(this.cControlBaseTablaPlana);
            this.ultraPanel2.ClientArea.Controls.Add(this.cmdExportarExcel);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblTotalesRegistros);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(1295, 535);
            this.ultraPanel2.TabIndex = 0;
            // 
            // cmdExportarExcel
            // 
            this.cmdExportarExcel.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance1.Image = global::AnalisisInformacion.Properties.Resources.page_excel;
            this.cmdExportarExcel.Appearance = appearance1;
            this.cmdExportarExcel.Location = new System.Drawing.Point(1147, 500);
            this.cmdExportarExcel.Name = "cmdExportarExcel";
            this.cmdExportarExcel.Size = new System.Drawing.Size(137, 29);
            this.cmdExportarExcel.TabIndex = 10;
            this.cmdExportarExcel.Text = "Exportar a Excel";
            this.cmdExportarExcel.Click += new System.EventHandler(this.cmdExportarExcel_Click);
            // 
            // grdMonitorTallerExpertos
            // 
            this.grdMonitorTallerExpertos.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.grdMonitorTallerExpertos.DataMember = "dsMonitorTalleresExpertos";
            this.grdMonitorTallerExpertos.DataSource = this.dashboards1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn7.Header.VisiblePosition = 6;
            ultraGridColumn8.Header.VisiblePosition = 7;
            ultraGridColumn9.Header.VisiblePosition = 9;
            ultraGridColumn10.Header.VisiblePosition = 10;
            ultraGridColumn11.Header.VisiblePosition = 11;
            ultraGridColumn12.Header.VisiblePosition = 12;
            ultraGridColumn13.Header.VisiblePosition = 13;
            ultraGridColumn14.Header.VisiblePosition = 14;
            ultraGridColumn15.Header.VisiblePosition = 15;
            ultraGridColumn16.Header.VisiblePosition = 16;
            ultraGridColumn17.Header.VisiblePosition = 17;
            ultraGridColumn18.Header.VisiblePosition = 18;
            ultraGridColumn19.Header.VisiblePosition = 19;
            ultraGridColumn20.Header.VisiblePosition = 20;
            ultraGridColumn21.Header.VisiblePosition = 21;
            ultraGridColumn22.Header.VisiblePosition = 22;
            ultraGridColumn23.Header.VisiblePosition = 23;
            ultraGridColumn24.Header.VisiblePosition = 24;
            ultraGridColumn25.Header.VisiblePosition = 8;
            ultraGridColumn26.Header.VisiblePosition = 25;
            ultraGridColumn27.Header.VisiblePosition = 26;
            ultraGridColumn28.Header.VisiblePosition = 27;
            ultraGridColumn29.Header.VisiblePosition = 28;
            ultraGridColumn30.Header.VisiblePosition = 29;
            ultraGridColumn31.Header.VisiblePosition = 30;
            ultraGridColumn32.Header.VisiblePosition = 31;
            ultraGridColumn33.Header.VisiblePosition = 32;
            ultraGridColumn34.Header.VisiblePosition = 33;
            ultraGridColumn35.Header.VisiblePosition = 34;
            ultraGridColumn36.Header.VisiblePosition = 35;
            ultraGridColumn37.Header.VisiblePosition = 36;
            ultraGridColumn38.Header.VisiblePosition = 37;
            ultraGridColumn39.Header.VisiblePosition = 38;
            ultraGridColumn40.Header.VisiblePosition = 39;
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
            ultraGridColumn17,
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
            ultraGridColumn40});
            this.grdMonitorTallerExpertos.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdMonitorTallerExpertos.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdMonitorTallerExpertos.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdMonitorTallerExpertos.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdMonitorTallerExpertos.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdMonitorTallerExpertos.Location = new System.Drawing.Point(8, 3);
            this.grdMonitorTallerExpertos.Name = "grdMonitorTallerExpertos";
            this.grdMonitorTallerExpertos.Size = new System.Drawing.Size(1279, 498);
            this.grdMonitorTallerExpertos.TabIndex = 9;
            this.grdMonitorTallerExpertos.Text = "Detallle de Estadisticas - Ventas, Utilidades, Inventarios por Año Especifico";
            // 
            // dashboards1
            // 
            this.dashboards1.DataSetName = "Dashboards";
            this.dashboards1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // lblTotalesRegistros
            // 
            this.lblTotalesRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) | System.Windows.Forms.AnchorStyles.Right)));
            this.lblTotalesRegistros.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblTotalesRegistros.Location = new System.Drawing.Point(3, 507);
            this.lblTotalesRegistros.Name = "lblTotalesRegistros";
            this.lblTotalesRegistros.Size = new System.Drawing.Size(1296, 25);
            this.lblTotalesRegistros.TabIndex = 5;
            this.lblTotalesRegistros.Text = "Total de Registros: 0";
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 620);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            ultraStatusPanel1.MarqueeInfo.MarqueeStyle = Infragistics.Win.UltraWinStatusBar.MarqueeStyle.ContinuousScroll;
            ultraStatusPanel1.SizingMode = Infragistics.Win.UltraWinStatusBar.PanelSizingMode.Automatic;
            ultraStatusPanel1.Width = 600;
            this.ultraStatusBar1.Panels.AddRange(new Infragistics.Win.UltraWinStatusBar.UltraStatusPanel[] {
            ultraStatusPanel1});
            this.ultraStatusBar1.Size = new System.Drawing.Size(1297, 23);
            this.ultraStatusBar1.TabIndex = 0;
            this.ultraStatusBar1.Text = "ultraStatusBar1";
            // 
            // frmMainDashboards_Fill_Panel
            // 
            this.frmMainDashboards_Fill_Panel.ClientArea.Controls.Add(this.cControlBaseTablaPivote);
            this.frmMainDashboards_Fill_Panel.ClientArea.Controls.Add(this.uTabPrincipal);
            this.frmMainDashboards_Fill_Panel.ClientArea.Controls.Add(this.menuStrip1);
            this.frmMainDashboards_Fill_Panel.Cursor = System.Windows.Forms.Cursors.Default;
            this.frmMainDashboards_Fill_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.frmMainDashboards_Fill_Panel.Location = new System.Drawing.Point(0, 0);
            this.frmMainDashboards_Fill_Panel.Name = "frmMainDashboards_Fill_Panel";
            this.frmMainDashboards_Fill_Panel.Size = new System.Drawing.Size(1297, 620);
            this.frmMainDashboards_Fill_Panel.TabIndex = 1;
            // 
            // uTabPrincipal
            // 
            this.uTabPrincipal.Controls.Add(this.ultraTabSharedControlsPage1);
            this.uTabPrincipal.Controls.Add(this.ultraTabPageControl1);
            this.uTabPrincipal.Dock = System.Windows.Forms.DockStyle.Fill;
            this.uTabPrincipal.Location = new System.Drawing.Point(0, 24);
            this.uTabPrincipal.MultiRowSelectionStyle = Infragistics.Win.UltraWinTabs.MultiRowSelectionStyle.MaintainRowOrder;
            this.uTabPrincipal.Name = "uTabPrincipal";
            this.uTabPrincipal.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.uTabPrincipal.ShowTabListButton = Infragistics.Win.DefaultableBoolean.True;
            this.uTabPrincipal.Size = new System.Drawing.Size(1297, 596);
            this.uTabPrincipal.Style = Infragistics.Win.UltraWinTabControl.UltraTabControlStyle.Office2007Ribbon;
            this.uTabPrincipal.TabIndex = 2;
            this.uTabPrincipal.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.Key = "Origen de Datos";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Origen de Datos";
            this.uTabPrincipal.Tabs.AddRange(new Infragistics.Win.UltraWinTabControl.UltraTab[] {
            ultraTab1});
            this.uTabPrincipal.TabsPerRow = 10;
            this.uTabPrincipal.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1295, 575);
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.datosToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1297, 24);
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
            // backgroundWorker1
            // 
            this.backgroundWorker1.WorkerSupportsCancellation = true;
            this.backgroundWorker1.DoWork += new System.ComponentModel.DoWorkEventHandler(this.backgroundWorker1_DoWork);
            // 
            // svFileDialog
            // 
            this.svFileDialog.Filter = "Excel 97-2003|*.xls";
            // 
            // cControlBaseTablaPivote
            // 
            this.cControlBaseTablaPivote.Location = new System.Drawing.Point(950, 54);
            this.cControlBaseTablaPivote.Name = "cControlBaseTablaPivote";
            this.cControlBaseTablaPivote.Size = new System.Drawing.Size(116, 57);
            this.cControlBaseTablaPivote.TabIndex = 3;
            this.cControlBaseTablaPivote.Visible = false;
            // 
            // cControlBaseTablaPlana
            // 
            this.cControlBaseTablaPlana.Location = new System.Drawing.Point(674, 111);
            this.cControlBaseTablaPlana.Name = "cControlBaseTablaPlana";
            this.cControlBaseTablaPlana.Size = new System.Drawing.Size(135, 97);
            this.cControlBaseTablaPlana.TabIndex = 11;
            this.cControlBaseTablaPlana.Visible = false;
            this.cControlBaseTablaPlana.ControlCargadoConExito += new System.EventHandler(this.cControlBaseTablaPlana_ControlCargadoConExito);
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
            // frmMonitorProgramarClienteExpertosTalleres
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1297, 643);
            this.Controls.Add(this.frmMainDashboards_Fill_Panel);
            this.Controls.Add(this.ultraStatusBar1);
            this.MainMenuStrip = this.menuStrip1;
            this.Name = "frmMonitorProgramarClienteExpertosTalleres";
            this.Text = "Dashboard";
            this.Load += new System.EventHandler(this.frmMainDashboards_Load);
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.frmMainDashboards_FormClosing);
            this.ultraTabPageControl1.ResumeLayout(false);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdMonitorTallerExpertos)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboards1)).EndInit();
            this.frmMainDashboards_Fill_Panel.ClientArea.ResumeLayout(false);
            this.frmMainDashboards_Fill_Panel.ClientArea.PerformLayout();
            this.frmMainDashboards_Fill_Panel.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.uTabPrincipal)).EndInit();
            this.uTabPrincipal.ResumeLayout(false);
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.ResumeLayout(false);

        }



    }
}
