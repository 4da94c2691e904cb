/*
 * Builds a window with one tab per dashboard row read from analisis_informacion.dashboards, each
 * holding a cControlTablaPlana, and all of those tabs start disabled. The data-source button asks
 * for a year range, disables every tab but the first, and starts a background worker. The worker
 * loads sales rows for those years into the shared Dashboards dataset, then re-enables the tabs
 * whose dashboard row has origen_datos 8 and marks them unconfigured. Selecting one of those tabs
 * hides its control and configures it against the dataset. The control's success event then shows
 * it, enables its tab and gives it back the form's connection. Every handler finds a tab by its
 * key, which is the dashboard id as a string.
 */
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Win;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinStatusBar;
using Infragistics.Win.UltraWinTabControl;

namespace AnalisisInformacion
{
    public class frmCargaDashboardRapida : Form
    {
        #region VARIABLES
        /// <summary>
        /// This is the connection passed in. CargarTabs queries through it, each tab control is
        /// given it, and the worker copies its connection string.
        /// </summary>
        private PgSqlConnection psConnection;

        /// <summary>
        /// The worker reads the year range straight from this dialog's text boxes, so its last
        /// accepted values drive every load.
        /// </summary>
        private frmRangoFecha frmRango = new frmRangoFecha();

        /// <summary>
        /// This picks the SQL used by CargarTabs and the worker. The enum has one member, so each
        /// switch always takes that case.
        /// </summary>
        private VerInformacion Ver_Informacion_Dashboard = VerInformacion.Info_Talleres_Expertos;
        public enum VerInformacion
        {
            Info_Talleres_Expertos = 1,
        }

        #endregion
        /// <summary>
        /// CargarTabs queries pConnection during construction, so the connection has to be usable
        /// before the form is built.
        /// </summary>
        public frmCargaDashboardRapida(PgSqlConnection pConnection)
        {
            InitializeComponent();
            psConnection = pConnection;
            Ver_Informacion_Dashboard = VerInformacion.Info_Talleres_Expertos;
            CargarTabs();
            Text = "Dashboard para Gerencia General - Todas las sucursales";
            frmRango = new frmRangoFecha();
        }


        private void CargarTabs()
        {
            string Query = "";

            switch (Ver_Informacion_Dashboard)
            {
                case VerInformacion.Info_Talleres_Expertos:
                    Query = @"SELECT 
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
                    break;
            }


            PgSqlCommand psComando = new PgSqlCommand(Query, psConnection);
            PgSqlDataReader psReader = psComando.ExecuteReader();
            while (psReader.Read())
            {
                // The tab key is the dashboardid as text. The success, tooltip and worker code all
                // find tabs with DashBoardID.ToString(), so this key format has to stay in step
                // with them.
                UltraTab tab = uTabPrincipal.Tabs.Add(psReader.GetInt32(0).ToString(), psReader.GetString(1));
                cControlTablaPlana control = new cControlTablaPlana();
                control.Dock = DockStyle.Fill;
                tab.TabPage.Controls.Add(control);
                control.psConnection = psConnection;
                
                control.DashBoardID = psReader.GetInt32(0); //EL ID DEL DASHBOARD QUE ESTOY INTENTANDO CARGAR
                // Column 3 is origen_datos, and it is stored in Tag.
                control.Tag = psReader.GetInt32(3); //POSIBLE ENVIO DE PARAMETROS ESPECIFICOS AL CONTROL.
                control.ObjetoDashboardCargado += control_ObjetoDashboardCargado;
                control.ControlCargadoConExito += control_ControlCargadoConExito;

                // A tab stays disabled until the worker or the control's success event enables it.
                tab.Enabled = false;
            }
            psReader.Close();
        }

        void control_ControlCargadoConExito(object sender, EventArgs e)
        {
            Cursor = Cursors.WaitCursor;
            // The sender is cast to cControlTablaPlana, so this handler only suits events raised
            // by those controls.
            ultraStatusBar1.Panels[0].Text = "Se cargo con exito Dashboard:  " + ((cControlTablaPlana)sender).dashboard_info_class.Nombre_Tab;

            // The dashboard with id 1 is selected as soon as it loads. Its DashboardCargado flag
            // is already true by then, so SelectedTabChanging does not configure it again.
            if (((cControlTablaPlana)sender).dashboard_info_class.DashBoardID == 1)
            {
                uTabPrincipal.SelectedTab = uTabPrincipal.Tabs[((cControlTablaPlana)sender).dashboard_info_class.DashBoardID.ToString()];
            }

            // If the control ended up on its own open connection, that connection is closed and
            // disposed, and the control goes back to the form's shared connection.
            if (((cControlTablaPlana) sender).psConnection != psConnection && ((cControlTablaPlana) sender).psConnection.State == ConnectionState.Open)
            {
                ((cControlTablaPlana) sender).psConnection.Close();
                if (((cControlTablaPlana) sender).psConnection != null)
                    ((cControlTablaPlana) sender).psConnection.Dispose();
                GC.Collect();
                ((cControlTablaPlana) sender).psConnection = psConnection;
            }

            // This re-enables the tab and shows the control that was hidden when the tab was first
            // selected.
            uTabPrincipal.Tabs[((cControlTablaPlana)sender).dashboard_info_class.DashBoardID.ToString()].Enabled = true;
            ((cControlTablaPlana) sender).Visible = true;
            Cursor = Cursors.Arrow;
        }

        void control_ObjetoDashboardCargado(object sender, EventArgs e)
        {
            // Here the sender is the Dashboard object rather than the control, and its id finds
            // the tab that gets the tooltip.
            uTabPrincipal.Tabs[((Dashboard)sender).DashBoardID.ToString()].ToolTipText = ((Dashboard)sender).Descripcion_Tab;
        }

        private void cmdNuevoOrigenDatos_Click(object sender, EventArgs e)
        {
            if (frmRango.ShowDialog() == DialogResult.OK)
            {
                // Only an OK result starts a load. A cancelled dialog leaves the tabs as they are.
                CargarOrigenesDatos((int)frmRango.txtAnioDesde.Value, (int)frmRango.txtAnioHasta.Value);
            }
        }

        private void CargarOrigenesDatos(int pAnioDesde,int pAnioHasta)
        {
            Cursor = Cursors.WaitCursor;
            DeshabilitarTabs();
            // If a load is already running, a second click only disables the tabs and does not
            // queue another run. The cursor comes back straight away because the work runs
            // asynchronously.
            if (!backgroundWorker2.IsBusy)
                backgroundWorker2.RunWorkerAsync();
            Cursor = Cursors.Arrow;
        }

        private void DeshabilitarTabs()
        {
            
            // Index 0 is the designer's "Set de Datos" tab holding the raw grid. It is added
            // before CargarTabs runs, so it always comes first and stays enabled.
            uTabPrincipal.SelectedTab = uTabPrincipal.Tabs[0];
            foreach (UltraTab tab in uTabPrincipal.Tabs)
            {
                if (tab.Index > 0)
                {
                    tab.Enabled = false;
                }
            }
        }

        /// <summary>
        /// Configura el dashboard de la pestaña la primera vez que se elige despues de cargar el
        /// origen de datos, como la pantalla principal.
        /// </summary>
        private void uTabPrincipal_SelectedTabChanging(object sender, SelectedTabChangingEventArgs e)
        {
            // Index 0 is skipped because that page has no cControlTablaPlana. Every other page
            // holds the one control added in CargarTabs as Controls[0]. The flag is set before
            // configuring, so choosing the tab again does not start a second configuration.
            if (e.Tab.Index != 0 && !((cControlTablaPlana)e.Tab.TabPage.Controls[0]).DashboardCargado)
            {
                ((cControlTablaPlana)e.Tab.TabPage.Controls[0]).Visible = false;
                ((cControlTablaPlana)e.Tab.TabPage.Controls[0]).DashboardCargado = true;
                // The thread only calls Invoke, so ConfigurarControl runs on the UI thread after
                // this handler returns.
                new System.Threading.Thread(ConfigurarControl).Start(e.Tab.TabPage.Controls[0]);
            }
        }

        private void ConfigurarControl(object cControl)
        {
            try
            {
                // The control is configured from dashboards1, which the worker fills.
                Invoke((MethodInvoker)(() => ((cControlTablaPlana)cControl).ConfigurarControl(dashboards1)));
            }
            catch (Exception exc)
            {
                // A failure during configuration is shown in the first status panel instead of
                // being raised.
                ultraStatusBar1.Panels[0].Text = "Error en la operación." + exc.Message;
            }
        }

        private void cmdExportarExcel_Click(object sender, EventArgs e)
        {
            if (svFileDialog.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // This exports the raw data grid, not a dashboard tab. The file is then opened
                    // with whatever program handles .xls files.
                    ugExcelExporter.Export(grdMonitorTallerExpertos, svFileDialog.FileName);
                    System.Diagnostics.Process.Start(svFileDialog.FileName);
                }
                catch (Exception ex)
                {
                    MessageBox.Show("Error al exportar archivo." + ex.Message, "Exportar Excel", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cancellation is checked only once, before any query runs.
            if (!backgroundWorker2.CancellationPending)
            {
                #region CARGA ORIGEN DE DATOS
                string Query = "";


                switch (Ver_Informacion_Dashboard)
                {
                    case VerInformacion.Info_Talleres_Expertos:
                        Query = @"SELECT 
                                  d.sucursal,
                                  d.mes,
                                  d.mes_numero_text,
                                  d.anio,
                                  d.semana,
                                  d.nombre_vendedor,
                                  d.cliente_exclusivo_id,
                                  d.cliente_experto_id,
                                  d.tipofactura,
                                  d.tipofacturacion,
                                  d.tallerid,
                                  d.nombre_taller,
                                  d.nombre_experto,
                                  d.nombrecliente_en_factura,
                                  d.direccion_taller_full,
                                  d.direccion_taller_departamento,
                                  d.direccion_taller_ciudad,
                                  d.direccion_taller_sector,
                                  d.direccion_taller_colonia,
                                  d.direccion_taller_calle,
                                  d.direccion_taller_avenida,
                                  d.ticketid,
                                  d.codigovendedor_factura,
                                  d.codigovendedor_ticket,
                                  d.venta,
                                  d.tipo_venta,
                                  d.telefonos_cliente,
                                  d.tipo_establecimiento,
                                  d.clasificacion_taller_experto,
                                  d.clasificacion_1,
                                  d.clasificacion_2,
                                  d.clasificacion_3,
                                  d.clasificacion_4,
                                  d.clasificacion_5,
                                  d.clasificacion_6,
                                  d.clasificacion_7,
                                  d.numerofactura,
                                  d.cuentacredito,
                                  d.nombre_cliente_credito,
                                  d.tipo_clasificacion_categoria_taller
                                FROM 
                                  analisis_informacion.estadisticas_ventas_programa_fidelidad_expertos_talleres d
                                 where d.anio >= :desde and
                                       d.anio <= :hasta order by anio,mes;";
                        break;
                }


                // The worker uses a separate connection built from the same connection string, so
                // the UI thread's connection is never used from this thread.
                var psConn = new PgSqlConnection(psConnection.ConnectionString);
                psConn.Open();

                var psCommand = new PgSqlCommand(Query, psConn);
                // The years are bound to :desde and :hasta. For example, 2022 and 2023 load every
                // row whose anio is 2022 or 2023.
                psCommand.Parameters.Add("desde", PgSqlType.Int).Value = frmRango.txtAnioDesde.Value;
                psCommand.Parameters.Add("hasta", PgSqlType.Int).Value = frmRango.txtAnioHasta.Value;
                var psDataAdapter = new PgSqlDataAdapter(psCommand);
                // Clone copies only the table structure. The fill therefore runs off the UI thread
                // without touching the bound table.
                var dtDatos = dashboards1.dsMonitorTalleresExpertos.Clone();
                psDataAdapter.Fill(dtDatos);

                psConn.Close();

                // The bound table is cleared and merged on the UI thread because the grid is bound
                // to it. This replaces the earlier rows instead of adding to them.
                Invoke((MethodInvoker)delegate
                {
                    dashboards1.dsMonitorTalleresExpertos.Clear();
                    dashboards1.dsMonitorTalleresExpertos.Merge(dtDatos);

                    grdMonitorTallerExpertos.Enabled = true;
                });

                #endregion
                #region CARGA DE TABS

                Invoke((MethodInvoker)delegate
                {
                    ultraStatusBar1.Panels[0].Style = PanelStyle.IndeterminateProgress;
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";
                });
                switch (Ver_Informacion_Dashboard)
                {
                    case VerInformacion.Info_Talleres_Expertos:
                        // Unlike CargarTabs, this query keeps only dashboards with origen_datos 8.
                        // Tabs for any other source stay disabled after the load.
                        Query = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM 
                                          analisis_informacion.dashboards d
                                 where origen_datos = 8 and
                                       visible and d.mostrar_gerentes_programa_lealtad
                                          order by d.orden_aparicion, d.dashboardid";
                        break;
                }

                // The same worker connection is opened again, since it was closed after the fill.
                psConn.Open();
                var psComando = new PgSqlCommand(Query, psConn);
                var psReader = psComando.ExecuteReader();
                while (psReader.Read())
                {
                    // The key is copied into a local inside the loop, so each delegate enables the
                    // tab for its own row.
                    string tabKey = psReader.GetInt32(0).ToString();
                    // Resetting DashboardCargado to false makes the next selection of this tab
                    // reconfigure it against the new data.
                    Invoke((MethodInvoker)delegate
                    {
                        Cursor = Cursors.WaitCursor;
                        UltraTab tab = uTabPrincipal.Tabs[tabKey];
                        tab.Enabled = true;
                        ((cControlTablaPlana)tab.TabPage.Controls[0]).DashboardCargado = false;
                        Cursor = Cursors.Arrow;
                    });
                }
                psReader.Close();
                #endregion
                psConn.Close();
                // On completion the marquee panel goes back to a plain text style to show that the
                // load succeeded.
                Invoke((MethodInvoker)delegate
                {
                    Cursor = Cursors.Arrow;
                    ultraStatusBar1.Panels[0].Style = PanelStyle.HyperlinkText;
                    ultraStatusBar1.Panels[0].Text = "Exito en la operación.";
                });
            }
        }

        #region DISEÑADOR
        private IContainer components;
        /// <summary>
        /// This is the typed dataset shared by the grid, the worker and every dashboard control's
        /// configuration.
        /// </summary>
        private Dashboards dashboards1;
        private UltraGrid grdMonitorTallerExpertos;
        private UltraTabControl uTabPrincipal;
        private UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private UltraTabPageControl ultraTabPageControl1;
        private UltraButton ultraButton2;
        private cControlTablaPlana cControlTablaPlana1;
        private UltraStatusBar ultraStatusBar1;
        private UltraButton cmdNuevoOrigenDatos;
        /// <summary>
        /// The worker supports cancellation, and its DoWork handler does all the loading.
        /// </summary>
        private BackgroundWorker backgroundWorker2;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ugExcelExporter;
        private SaveFileDialog svFileDialog;

        protected override void Dispose(bool disposing)
        {
            if (disposing && components != null)
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// The grid band declares the 40 columns that the worker query returns. venta is placed at
        /// position 8, between cliente_experto_id and tipofactura. The single "Set de Datos" tab
        /// added here becomes index 0.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new Container();
            UltraGridBand ultraGridBand1 = new UltraGridBand("dsMonitorTalleresExpertos", -1);
            UltraGridColumn ultraGridColumn1 = new UltraGridColumn("sucursal");
            UltraGridColumn ultraGridColumn2 = new UltraGridColumn("mes");
            UltraGridColumn ultraGridColumn3 = new UltraGridColumn("mes_numero_text");
            UltraGridColumn ultraGridColumn4 = new UltraGridColumn("anio");
            UltraGridColumn ultraGridColumn5 = new UltraGridColumn("semana");
            UltraGridColumn ultraGridColumn6 = new UltraGridColumn("nombre_vendedor");
            UltraGridColumn ultraGridColumn7 = new UltraGridColumn("cliente_exclusivo_id");
            UltraGridColumn ultraGridColumn8 = new UltraGridColumn("cliente_experto_id");
            UltraGridColumn ultraGridColumn9 = new UltraGridColumn("tipofactura");
            UltraGridColumn ultraGridColumn10 = new UltraGridColumn("tipofacturacion");
            UltraGridColumn ultraGridColumn11 = new UltraGridColumn("tallerid");
            UltraGridColumn ultraGridColumn12 = new UltraGridColumn("nombre_taller");
            UltraGridColumn ultraGridColumn13 = new UltraGridColumn("nombre_experto");
            UltraGridColumn ultraGridColumn14 = new UltraGridColumn("nombrecliente_en_factura");
            UltraGridColumn ultraGridColumn15 = new UltraGridColumn("direccion_taller_full");
            UltraGridColumn ultraGridColumn16 = new UltraGridColumn("direccion_taller_departamento");
            UltraGridColumn ultraGridColumn17 = new UltraGridColumn("direccion_taller_ciudad");
            UltraGridColumn ultraGridColumn18 = new UltraGridColumn("direccion_taller_sector");
            UltraGridColumn ultraGridColumn19 = new UltraGridColumn("direccion_taller_colonia");
            UltraGridColumn ultraGridColumn20 = new UltraGridColumn("direccion_taller_calle");
            UltraGridColumn ultraGridColumn21 = new UltraGridColumn("direccion_taller_avenida");
            UltraGridColumn ultraGridColumn22 = new UltraGridColumn("ticketid");
            UltraGridColumn ultraGridColumn23 = new UltraGridColumn("codigovendedor_factura");
            UltraGridColumn ultraGridColumn24 = new UltraGridColumn("codigovendedor_ticket");
            UltraGridColumn ultraGridColumn25 = new UltraGridColumn("venta");
            UltraGridColumn ultraGridColumn26 = new UltraGridColumn("tipo_venta");
            UltraGridColumn ultraGridColumn27 = new UltraGridColumn("telefonos_cliente");
            UltraGridColumn ultraGridColumn28 = new UltraGridColumn("tipo_establecimiento");
            UltraGridColumn ultraGridColumn29 = new UltraGridColumn("clasificacion_taller_experto");
            UltraGridColumn ultraGridColumn30 = new UltraGridColumn("clasificacion_1");
            UltraGridColumn ultraGridColumn31 = new UltraGridColumn("clasificacion_2");
            UltraGridColumn ultraGridColumn32 = new UltraGridColumn("clasificacion_3");
            UltraGridColumn ultraGridColumn33 = new UltraGridColumn("clasificacion_4");
            UltraGridColumn ultraGridColumn34 = new UltraGridColumn("clasificacion_5");
            UltraGridColumn ultraGridColumn35 = new UltraGridColumn("clasificacion_6");
            UltraGridColumn ultraGridColumn36 = new UltraGridColumn("clasificacion_7");
            UltraGridColumn ultraGridColumn37 = new UltraGridColumn("numerofactura");
            UltraGridColumn ultraGridColumn38 = new UltraGridColumn("cuentacredito");
            UltraGridColumn ultraGridColumn39 = new UltraGridColumn("nombre_cliente_credito");
            UltraGridColumn ultraGridColumn40 = new UltraGridColumn("tipo_clasificacion_categoria_taller");
            UltraTab ultraTab1 = new UltraTab();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            UltraStatusPanel ultraStatusPanel1 = new UltraStatusPanel();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            this.ultraTabPageControl1 = new UltraTabPageControl();
            this.grdMonitorTallerExpertos = new UltraGrid();
            this.dashboards1 = new Dashboards();
            this.uTabPrincipal = new UltraTabControl();
            this.ultraTabSharedControlsPage1 = new UltraTabSharedControlsPage();
            this.ultraButton2 = new UltraButton();
            this.cControlTablaPlana1 = new cControlTablaPlana();
            this.ultraStatusBar1 = new UltraStatusBar();
            this.cmdNuevoOrigenDatos = new UltraButton();
            this.backgroundWorker2 = new BackgroundWorker();
            this.ugExcelExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.svFileDialog = new SaveFileDialog();
            this.ultraTabPageControl1.SuspendLayout();
            ((ISupportInitialize)(this.grdMonitorTallerExpertos)).BeginInit();
            ((ISupportInitialize)(this.dashboards1)).BeginInit();
            ((ISupportInitialize)(this.uTabPrincipal)).BeginInit();
            this.uTabPrincipal.SuspendLayout();
            this.SuspendLayout();
            // 
            // ultraTabPageControl1
            // 
            this.ultraTabPageControl1.Controls.Add(this.grdMonitorTallerExpertos);
            this.ultraTabPageControl1.Location = new System.Drawing.Point(1, 1);
            this.ultraTabPageControl1.Name = "ultraTabPageControl1";
            this.ultraTabPageControl1.Size = new System.Drawing.Size(1174, 523);
            // 
            // grdMonitorTallerExpertos
            // 
            this.grdMonitorTallerExpertos.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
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
            this.grdMonitorTallerExpertos.DisplayLayout.Override.AllowAddNew = AllowAddNew.No;
            this.grdMonitorTallerExpertos.DisplayLayout.Override.AllowDelete = DefaultableBoolean.False;
            this.grdMonitorTallerExpertos.DisplayLayout.Override.AllowUpdate = DefaultableBoolean.False;
            this.grdMonitorTallerExpertos.DisplayLayout.Override.CellClickAction = CellClickAction.RowSelect;
            this.grdMonitorTallerExpertos.Location = new System.Drawing.Point(8, 7);
            this.grdMonitorTallerExpertos.Name = "grdMonitorTallerExpertos";
            this.grdMonitorTallerExpertos.Size = new System.Drawing.Size(1158, 509);
            this.grdMonitorTallerExpertos.TabIndex = 10;
            this.grdMonitorTallerExpertos.Text = "Detallle de Estadisticas - Ventas, Utilidades, Inventarios por Año Especifico";
            // 
            // dashboards1
            // 
            this.dashboards1.DataSetName = "Dashboards";
            this.dashboards1.SchemaSerializationMode = SchemaSerializationMode.IncludeSchema;
            // 
            // uTabPrincipal
            // 
            this.uTabPrincipal.Controls.Add(this.ultraTabSharedControlsPage1);
            this.uTabPrincipal.Controls.Add(this.ultraTabPageControl1);
            this.uTabPrincipal.Location = new System.Drawing.Point(12, 12);
            this.uTabPrincipal.Name = "uTabPrincipal";
            this.uTabPrincipal.SharedControlsPage = this.ultraTabSharedControlsPage1;
            this.uTabPrincipal.Size = new System.Drawing.Size(1176, 546);
            this.uTabPrincipal.TabIndex = 17;
            this.uTabPrincipal.TabOrientation = Infragistics.Win.UltraWinTabs.TabOrientation.BottomLeft;
            ultraTab1.Key = "Set de Datos";
            ultraTab1.TabPage = this.ultraTabPageControl1;
            ultraTab1.Text = "Set de Datos";
            this.uTabPrincipal.Tabs.AddRange(new UltraTab[] {
            ultraTab1});
            this.uTabPrincipal.ViewStyle = Infragistics.Win.UltraWinTabControl.ViewStyle.Office2007;
            this.uTabPrincipal.SelectedTabChanging += new SelectedTabChangingEventHandler(this.uTabPrincipal_SelectedTabChanging);
            // 
            // ultraTabSharedControlsPage1
            // 
            this.ultraTabSharedControlsPage1.Location = new System.Drawing.Point(-10000, -10000);
            this.ultraTabSharedControlsPage1.Name = "ultraTabSharedControlsPage1";
            this.ultraTabSharedControlsPage1.Size = new System.Drawing.Size(1174, 523);
            // 
            // ultraButton2
            // 
            this.ultraButton2.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            appearance1.Image = global::AnalisisInformacion.Properties.Resources.page_excel;
            this.ultraButton2.Appearance = appearance1;
            this.ultraButton2.Location = new System.Drawing.Point(1047, 564);
            this.ultraButton2.Name = "ultraButton2";
            this.ultraButton2.Size = new System.Drawing.Size(141, 33);
            this.ultraButton2.TabIndex = 18;
            this.ultraButton2.Text = "Exportar a Excel";
            this.ultraButton2.Click += new EventHandler(this.cmdExportarExcel_Click);
            // 
            // cControlTablaPlana1
            // 
            this.cControlTablaPlana1.Location = new System.Drawing.Point(193, 582);
            this.cControlTablaPlana1.Name = "cControlTablaPlana1";
            this.cControlTablaPlana1.Size = new System.Drawing.Size(29, 15);
            this.cControlTablaPlana1.TabIndex = 0;
            this.cControlTablaPlana1.Visible = false;
            // 
            // ultraStatusBar1
            // 
            this.ultraStatusBar1.Location = new System.Drawing.Point(0, 605);
            this.ultraStatusBar1.Name = "ultraStatusBar1";
            ultraStatusPanel1.MarqueeInfo.MarqueeStyle = MarqueeStyle.Bounce;
            ultraStatusPanel1.SizingMode = PanelSizingMode.Spring;
            ultraStatusPanel1.Width = 600;
            this.ultraStatusBar1.Panels.AddRange(new UltraStatusPanel[] {
            ultraStatusPanel1});
            this.ultraStatusBar1.Size = new System.Drawing.Size(1198, 23);
            this.ultraStatusBar1.TabIndex = 19;
            this.ultraStatusBar1.Text = "ultraStatusBar1";
            // 
            // cmdNuevoOrigenDatos
            // 
            this.cmdNuevoOrigenDatos.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            appearance2.Image = global::AnalisisInformacion.Properties.Resources.page_white;
            this.cmdNuevoOrigenDatos.Appearance = appearance2;
            this.cmdNuevoOrigenDatos.Location = new System.Drawing.Point(13, 564);
            this.cmdNuevoOrigenDatos.Name = "cmdNuevoOrigenDatos";
            this.cmdNuevoOrigenDatos.Size = new System.Drawing.Size(209, 33);
            this.cmdNuevoOrigenDatos.TabIndex = 20;
            this.cmdNuevoOrigenDatos.Text = "Obtener Nuevo Origen de Datos";
            this.cmdNuevoOrigenDatos.Click += new EventHandler(this.cmdNuevoOrigenDatos_Click);
            // 
            // backgroundWorker2
            // 
            this.backgroundWorker2.WorkerSupportsCancellation = true;
            this.backgroundWorker2.DoWork += new DoWorkEventHandler(this.backgroundWorker2_DoWork);
            // 
            // svFileDialog
            // 
            this.svFileDialog.Filter = "Excel 97-2003|*.xls";
            // 
            // frmCargaDashboardRapida
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1198, 628);
            this.Controls.Add(this.cmdNuevoOrigenDatos);
            this.Controls.Add(this.ultraStatusBar1);
            this.Controls.Add(this.cControlTablaPlana1);
            this.Controls.Add(this.ultraButton2);
            this.Controls.Add(this.uTabPrincipal);
            this.Name = "frmCargaDashboardRapida";
            this.Text = "Datos de Clientes Expertos";
            this.ultraTabPageControl1.ResumeLayout(false);
            ((ISupportInitialize)(this.grdMonitorTallerExpertos)).EndInit();
            ((ISupportInitialize)(this.dashboards1)).EndInit();
            ((ISupportInitialize)(this.uTabPrincipal)).EndInit();
            this.uTabPrincipal.ResumeLayout(false);
            this.ResumeLayout(false);
        }
        #endregion
    }
}
