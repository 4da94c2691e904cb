/*
 * Shows a set of dashboard tabs for one viewing role, each tab holding a cControlTablaPivote. The
 * constructor picks the role, and CargarTabs reads analisis_informacion.dashboards, filtered by
 * that role's flag column, to build one tab per row. Data loading starts from the menu: the
 * year-range dialog or a reload starts fifteen background workers at once, and a new load is
 * refused while any of them is still busy. backgroundWorker2 reads yearly sales, profit and
 * inventory statistics on its own connection into a detached copy, then on the UI thread merges it
 * into dashboards1 and re-enables the tabs whose origen_datos is 2. The pivot controls report
 * progress, success, errors and loaded objects through events that update the status bar, the
 * label and the tab states.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using System.Text;
using System.Data;
using System.Collections;
using System.Data.Common;
using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinTabControl;
using System.Drawing.Imaging;

namespace AnalisisInformacion
{
    public partial class frmMainDashboardsGerentesTienda : Form
    {        

        /// <summary>
        /// Connection passed in by the caller. CargarTabs queries it on the UI thread, each pivot
        /// control gets a reference to it, and backgroundWorker2 copies its ConnectionString and
        /// Password to open a separate connection of its own.
        /// </summary>
        PgSqlConnection psConnection;
        /// <summary>
        /// Year-range dialog, created once per form in every constructor and reused. Its year
        /// controls keep their values between openings, and the reload menu and backgroundWorker2
        /// read them directly.
        /// </summary>
        frmObtenerRangoDatos frmOrigenDatos;

        /// <summary>
        /// Set to today, together with tFechaHasta, only by the constructor that takes a connection
        /// and a view but no branch.
        /// </summary>
        private DateTime tFechaDesde;
        private DateTime tFechaHasta;

        bool DatosTabla1Cargados;
        /// <summary>
        /// backgroundWorker2 sets this to false when it starts and to true only after its rows are
        /// merged on the UI thread. It stays false if the view has no query and the worker returns
        /// early.
        /// </summary>
        bool DatosTabla2Cargados;
        bool DatosTablaTotalXMesXTipoClienteCargados;
        bool DatosTotalVentasAlCredito;
        /// <summary>
        /// Branch code. Only the Gerente_Tienda query in backgroundWorker2 filters by it.
        /// Constructors that take no branch leave it null.
        /// </summary>
        private string sucursal;
        bool MostrarVentanaSolicitaRangoFecha;
        bool DefinioFechasDashboarTallerDia;

        /// <summary>
        /// Set to true only by the constructor that opens the call center view for all branches.
        /// </summary>
        bool Mostrar_solo_televentas = false;
        private DateTime tiempo_anterior;
        private decimal Porcentaje_anterior;
        private bool DefinioFechasDashBoarClientesExpertos;

        private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinStatusBar.UltraStatusBar ultraStatusBar1;
        private Infragistics.Win.Misc.UltraPanel frmMainDashboards_Fill_Panel;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem datosToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem ObtenerOrigenDatos;
        private System.Windows.Forms.ToolStripMenuItem recargarDatosToolStripMenuItem;
        private Infragistics.Win.UltraWinTabControl.UltraTabControl uTabPrincipal;
        private Infragistics.Win.UltraWinTabControl.UltraTabSharedControlsPage ultraTabSharedControlsPage1;
        private Infragistics.Win.UltraWinTabControl.UltraTabPageControl ultraTabPageControl1;
        private Dashboards dashboards1;
        private Galnelin.CuentasxCobrar.cPosteoDeducciones cPosteoDeducciones1;
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private cControlTablaPivote cControlBase;
        private System.ComponentModel.BackgroundWorker backgroundWorker3;
        private System.ComponentModel.BackgroundWorker backgroundWorker4;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdSeguimientoProductoMarcadosParaInhabilitar;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdClientexExpertos;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDetalleUtilidadesVentasInventariosAnual;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdVentasUtilidadesSegmendatasSemanaMesDia;
        private System.ComponentModel.BackgroundWorker backgroundWorker6;
        private System.Windows.Forms.PictureBox pictureBox2;
        private Infragistics.Win.Misc.UltraLabel lblestadoCargaDashboard;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdTeleventas;
        private System.ComponentModel.BackgroundWorker bgwkrTeleventas;
        private Infragistics.Win.UltraWinGrid.UltraGrid grTotalMesPorTipoCliente;
        private System.ComponentModel.BackgroundWorker bgwkrTotalMesXTipoCliente;
        private Infragistics.Win.UltraWinGrid.UltraGrid grTotalesVentasALCredito;
        private System.ComponentModel.BackgroundWorker bgwkrTotalVentasCredito;
        private Infragistics.Win.UltraWinGrid.UltraGrid grFacturadoVsCotizado;
        private System.ComponentModel.BackgroundWorker bgwkrFacturadoVsCotizado;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDataTalleresGALNELIN;
        private System.ComponentModel.BackgroundWorker backgroundWorkerTalleresGALNELIN;
        private Infragistics.Win.UltraWinGrid.UltraGrid grMayoreo;
        private System.ComponentModel.BackgroundWorker bgwkrMayoreo;
        private System.ComponentModel.BackgroundWorker bgwkrTalleresGalnelinCotizaciones;
        private Infragistics.Win.UltraWinGrid.UltraGrid grTalleresCotizado;
        private Infragistics.Win.UltraWinGrid.UltraGrid grTalleresGalnelinPorDia;
        private System.ComponentModel.BackgroundWorker bgwkTalleresGalnelinPorDia;
        private Infragistics.Win.UltraWinGrid.UltraGrid grTotalMesPorTipoClienteResumido;
        private System.ComponentModel.BackgroundWorker bgwkrTotalMesXTipoCliente_resumido;
        private System.ComponentModel.BackgroundWorker bgwkDevoluciones;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdDevoluciones;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private System.ComponentModel.BackgroundWorker bgwkrCanalesVenta;

        /// <summary>
        /// Selects which flag column of analisis_informacion.dashboards CargarTabs and
        /// backgroundWorker2 filter on. It must hold its final value before CargarTabs runs,
        /// because the tabs are built only once, from the value current at that moment.
        /// </summary>
        public VerInformacion Ver_Informacion_Dashboard = VerInformacion.Gerente_General;
        /// <summary>
        /// Set back to true by control_ProcesandoDashboard when a dashboard reaches 100% progress.
        /// </summary>
        bool PrimerVez_Configuro_Tiempo = true;
        bool PrimerVez = true;

        #region ***                      Constructores                            ***  

        /// <summary>
        /// Opens the form for one branch manager. The view is fixed to Gerente_Tienda, and the
        /// branch's description is appended to the designer title.
        /// </summary>
        public frmMainDashboardsGerentesTienda(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            // Cross-thread checks are turned off, but the background workers below fill a copy of
            // their table and hand it, the grids, labels and status bar to the form's thread.
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            
            psConnection = pConnection;
            sucursal = pSucursal;
            // Assigned before CargarTabs so the tabs come from the mostrar_gerentes_tienda query
            // rather than from the field's default Gerente_General.
            Ver_Informacion_Dashboard = VerInformacion.Gerente_Tienda;

            // Must follow InitializeComponent, which creates uTabPrincipal, and the psConnection
            // assignment, because CargarTabs adds tabs to that control using that connection.
            CargarTabs();                                  
            
            // Loads the branch record on the shared connection to get its Descripcion for the
            // window title.
            Galnelin.Core.Sucursal wSucursal = new Galnelin.Core.Sucursal(psConnection);
            wSucursal.RecuperarRegistro(pSucursal);

            this.Text = this.Text + " " + wSucursal.Descripcion;

            frmOrigenDatos = new frmObtenerRangoDatos();
        }

        /// <summary>
        /// Opens the form for a branch and an explicit view. The branch is stored, but only the
        /// Gerente_Tienda title uses its description.
        /// </summary>
        public frmMainDashboardsGerentesTienda(PgSqlConnection pConnection, string pSucursal, VerInformacion pVerPantallaDashboard)
        {
            InitializeComponent();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            psConnection = pConnection;
            sucursal = pSucursal;
            Ver_Informacion_Dashboard = pVerPantallaDashboard;

            CargarTabs();         

            Galnelin.Core.Sucursal wSucursal = new Galnelin.Core.Sucursal(psConnection);
            wSucursal.RecuperarRegistro(pSucursal);
            // A view value outside these cases keeps the title set by the designer.
            switch (pVerPantallaDashboard)
            {
                case VerInformacion.Gerente_General:
                    this.Text = "Dashboard para gerencia general";
                    break;
                case VerInformacion.Gerente_Tienda:
                    this.Text = "Dashboard para gerente de tienda " + wSucursal.Descripcion;
                    break;
                case VerInformacion.Supervisor_Televentas:
                    this.Text = "Dashboard para supervisor de call center";
                    break;
                case VerInformacion.Estrategia_Mercadeo:
                    this.Text = "Dashboard para mercadeo";
                    break;
                case VerInformacion.TalleresGALNELIN:
                    this.Text = "Dashboard monitor de talleres GALNELIN";
                    break;
                case VerInformacion.Mayoreo:
                    this.Text = "Dashboard de Ventas de Mayoreo";
                    break;
                case VerInformacion.Devoluciones:
                    this.Text = "Dashboard de Devoluciones";
                    break;
                case VerInformacion.Canales_Venta:
                    this.Text = "Canales de Venta";
                    break;
            }


            frmOrigenDatos = new frmObtenerRangoDatos();
        }

        /// <summary>
        /// Opens a view without a branch, so sucursal stays null. It is the only constructor that
        /// initializes the date fields.
        /// </summary>
        public frmMainDashboardsGerentesTienda(PgSqlConnection pConnection, VerInformacion pVerPantallaDashboard)
        {
            InitializeComponent();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            psConnection = pConnection;
            Ver_Informacion_Dashboard = pVerPantallaDashboard;

            CargarTabs();

            switch (pVerPantallaDashboard)
            {
                case VerInformacion.Gerente_General:
                    this.Text = "Dashboard para gerencia general";
                    break;
                case VerInformacion.Gerente_Tienda:
                    this.Text = "Dashboard para gerente de tienda";
                    break;
                case VerInformacion.Supervisor_Televentas:
                    this.Text = "Dashboard para supervisor de call center";
                    break;
                case VerInformacion.Estrategia_Mercadeo:
                    this.Text = "Dashboard para mercadeo";
                    break;
                case VerInformacion.TalleresGALNELIN:
                    this.Text = "Dashboard monitor de talleres GALNELIN";
                    break;
                case VerInformacion.Mayoreo:
                    this.Text = "Dashboard de Ventas de Mayoreo";
                    break;
                case VerInformacion.Devoluciones:
                    this.Text = "Dashrboard de Devoluciones";
                    break;
                case VerInformacion.Canales_Venta:
                    this.Text = "Canales de Venta";
                    break;
            }
            // Both ends of the range start at today's date with no time part.
            tFechaDesde = System.DateTime.Today;
            tFechaHasta = System.DateTime.Today;

            frmOrigenDatos = new frmObtenerRangoDatos();
        }

        /// <summary>
        /// Opens the general management view covering all branches.
        /// </summary>
        public frmMainDashboardsGerentesTienda(PgSqlConnection pConnection)
        {
            InitializeComponent();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;

            psConnection = pConnection;
            Ver_Informacion_Dashboard = VerInformacion.Gerente_General;

            CargarTabs();

            this.Text = "Dashboard para Gerencia General - Todas las sucursales";
            frmOrigenDatos = new frmObtenerRangoDatos();
        }

        /// <summary>
        /// Opens the call center supervisor view for all branches. It filters tabs on
        /// dashboard_para_televentas.
        /// </summary>
        public frmMainDashboardsGerentesTienda(PgSqlConnection pConnection, bool pMostrarTeleventasUnicamente)
        {
            InitializeComponent();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            Mostrar_solo_televentas = true;
            psConnection = pConnection;
            Ver_Informacion_Dashboard = VerInformacion.Supervisor_Televentas;

            CargarTabs();

            this.Text = "Dashboard para Televentas - Todas las sucursales";
            frmOrigenDatos = new frmObtenerRangoDatos();
        }
        //ESTRATEGIA Mercadeo
        public frmMainDashboardsGerentesTienda(PgSqlConnection pConnection, bool Estrategia_Mercadeo, string user)
        {
            // Only the connection is read here; the view is always Estrategia_Mercadeo.
            // psConnection is assigned before CargarTabs, which needs it to run its query.
            InitializeComponent();
            psConnection = pConnection;
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            Ver_Informacion_Dashboard = VerInformacion.Estrategia_Mercadeo;

            CargarTabs();

            this.Text = "Dashboard Ventas por Totales por Mes por Tipo de Cliente";
            frmOrigenDatos = new frmObtenerRangoDatos();

        }

        #endregion

        #region ***                       Eventos                                 ***

        /// <summary>
        /// Builds the tabs once, when the form is constructed. It picks a query by
        /// Ver_Informacion_Dashboard and, for each visible dashboard flagged for that view and
        /// ordered by orden_aparicion then dashboardid, adds a tab keyed by the id's string. Every
        /// tab gets one cControlTablaPivote, and the rest of the form finds that control as
        /// TabPage.Controls[0].
        /// </summary>
        private void CargarTabs()
        {
            string mSQl = "";
            // The eight queries differ only in the boolean flag column in the WHERE clause. Any
            // view value not listed leaves mSQl empty.
            switch (Ver_Informacion_Dashboard)
            {
                case VerInformacion.Gerente_Tienda:
                    mSQl = @"SELECT 
                              d.dashboardid,
                              d.nombre_tab,
                              d.descripcion,
                              d.origen_datos,                              
                              d.visible
                            FROM 
                              analisis_informacion.dashboards d
                         WHERE visible and
                               mostrar_gerentes_tienda                     
                         order by d.orden_aparicion, d.dashboardid";
                    break;
                case VerInformacion.Gerente_General:
                    mSQl = @"SELECT 
                              d.dashboardid,
                              d.nombre_tab,
                              d.descripcion,
                              d.origen_datos,                              
                              d.visible
                            FROM 
                              analisis_informacion.dashboards d
                         WHERE visible and
                               mostrar_gerencia_general                     
                         order by d.orden_aparicion, d.dashboardid";
                    break;
                case VerInformacion.Supervisor_Televentas:
                    mSQl = @"SELECT 
                              d.dashboardid,
                              d.nombre_tab,
                              d.descripcion,
                              d.origen_datos,                              
                              d.visible
                            FROM 
                              analisis_informacion.dashboards d
                         WHERE visible and
                               dashboard_para_televentas                     
                         order by d.orden_aparicion, d.dashboardid";
                    break;
                case VerInformacion.Estrategia_Mercadeo:
                    mSQl = @"SELECT 
                                d.dashboardid,
                                d.nombre_tab,
                                d.descripcion,
                                d.origen_datos,                              
                                d.visible
                              FROM 
                                analisis_informacion.dashboards d
                            WHERE visible and
                                 d.mostrar_mercadeo                  
                            order by d.orden_aparicion, d.dashboardid";
                    break;

                case VerInformacion.TalleresGALNELIN:
                    mSQl = @"SELECT 
                                d.dashboardid,
                                d.nombre_tab,
                                d.descripcion,
                                d.origen_datos,                              
                                d.visible
                              FROM 
                                analisis_informacion.dashboards d
                            WHERE visible and
                                 d.dashboards_talleres_galnelin                  
                            order by d.orden_aparicion, d.dashboardid";
                    break;

                case VerInformacion.Mayoreo:
                    mSQl = @"SELECT 
                                d.dashboardid,
                                d.nombre_tab,
                                d.descripcion,
                                d.origen_datos,                              
                                d.visible
                              FROM 
                                analisis_informacion.dashboards d
                            WHERE visible and
                                 d.dashboards_mayoreo_galnelin                  
                            order by d.orden_aparicion, d.dashboardid";
                    break;

                case VerInformacion.Devoluciones:
                    mSQl = @"SELECT 
                                d.dashboardid,
                                d.nombre_tab,
                                d.descripcion,
                                d.origen_datos,                              
                                d.visible
                              FROM 
                                analisis_informacion.dashboards d
                            WHERE visible and
                                 d.es_dashboard_devoluciones                  
                            order by d.orden_aparicion, d.dashboardid";
                    break;

                case VerInformacion.Canales_Venta:
                    mSQl = @"SELECT 
                                d.dashboardid,
                                d.nombre_tab,
                                d.descripcion,
                                d.origen_datos,                              
                                d.visible
                              FROM 
                                analisis_informacion.dashboards d
                            WHERE visible and
                                 d.es_dashboards_canales_venta                  
                            order by d.orden_aparicion, d.dashboardid";
                    break;
            }

     
            // Runs on the shared connection on the UI thread, so the form is blocked until every
            // row has been read.
            PgSqlCommand psComando = new PgSqlCommand(mSQl, psConnection);
           var psDatos = psComando.ExecuteReader();
            while (psDatos.Read())
            {
                // The key is the dashboardid as text, for example "21". Every later lookup through
                // uTabPrincipal.Tabs[id.ToString()] depends on that key format.
                var newTab = uTabPrincipal.Tabs.Add(psDatos.GetInt32(0).ToString(), psDatos.GetString(1));
                cControlTablaPivote Controlpivote = new cControlTablaPivote();
                Controlpivote.Dock = DockStyle.Fill;
                newTab.TabPage.Controls.Add(Controlpivote);
                Controlpivote.psConnection = psConnection;
                Controlpivote.DashBoardID = psDatos.GetInt32(0);
                // Tag holds origen_datos, column 3 of the query, while DashBoardID holds column 0.
                Controlpivote.Tag = psDatos.GetInt32(3);
                // The form subscribes to the control's four events before it is shown, so loading
                // progress, success, errors and loaded objects all report back to this form's
                // handlers.
                Controlpivote.ObjetoDashboardCargado += new EventHandler(control_ObjetoDashboardCargado);
                Controlpivote.ControlCargadoConExito += new EventHandler(control_ControlCargadoConExito);                
                Controlpivote.ProcesandoDashboard += new EventHandler(control_ProcesandoDashboard);
                Controlpivote.ReportarError += new EventHandler(control_ReportarError);

                // Only tabs 70, 21, 22 and 23 start enabled. Every other tab waits until data has
                // been loaded for it, either by backgroundWorker2 or by
                // control_ControlCargadoConExito.
                if (newTab.Key != "70" && newTab.Key != "21" && newTab.Key != "22" && newTab.Key != "23")
                {
                    newTab.Enabled = false;
                }
                else
                {
                    newTab.Enabled = true;
                }
                
                #region *** Liberando Memoria ***            
                GC.Collect();
                #endregion
            }
            // Closed once all rows are read, leaving psConnection free for the branch lookup the
            // constructors run next.
            psDatos.Close();
            #region *** Liberando Memoria ***            
            GC.Collect();
            #endregion
        }

        /// <summary>
        /// The pivot control reports an error by raising this event. The message includes the
        /// sender's ToString() text.
        /// </summary>
        private void control_ReportarError(object sender, EventArgs e)
        {
            Core.Clases.CajaDialogo.CajaDialogo.Error("Error reportado desde Dashboard " + sender.ToString());
        }

        /// <summary>
        /// The sender carries an ArrayList: [0] records processed, [1] total records, [2] start
        /// time. From these the handler works out the percentage, elapsed seconds and an estimate
        /// of seconds left. The same text goes to both the status bar and the label.
        /// </summary>
        private void control_ProcesandoDashboard(object sender, EventArgs e)
        {
            ArrayList mRegistro = (ArrayList)sender;
            // A total of zero would divide by zero in the percentage, so that event updates
            // nothing.
            if (Convert.ToDecimal(mRegistro[1]) != 0)
            {
                // Example: 250 of 1000 started 50 s ago gives 25%, 5 records per second, and 750
                // remaining ÷ 5 = 150 s left. Math.Round on decimal rounds half to even, so 12.5%
                // shows as 12%.
                decimal wTotalPorcentaje = System.Math.Round(Convert.ToDecimal(mRegistro[0]) / Convert.ToDecimal(mRegistro[1]) * 100, 0);
                DateTime tiempo = (DateTime)mRegistro[2];

                TimeSpan mTiempoTranscurrido = DateTime.Now - tiempo;

                decimal mSegundosTranscurridos = Convert.ToDecimal(mTiempoTranscurrido.TotalSeconds);
                decimal wRegXSegundoTranscurrido = 0;
                // Zero elapsed seconds leave the rate at 0, and the check below then keeps the
                // remaining-time estimate at 0 as well.
                if (mSegundosTranscurridos > 0)
                {
                    wRegXSegundoTranscurrido = Convert.ToDecimal(mRegistro[0]) / mSegundosTranscurridos;
                }

                int wRegsRestantes = Convert.ToInt32(mRegistro[1]) - Convert.ToInt32(mRegistro[0]);
                decimal wSegundosRestantes = 0;
                if (wRegXSegundoTranscurrido > 0)
                    wSegundosRestantes = wRegsRestantes / wRegXSegundoTranscurrido;

                string wDatos = "Procesando reg. " + mRegistro[0] + " de " + mRegistro[1] + " ( " + wTotalPorcentaje + "% en " + System.Math.Round(mSegundosTranscurridos, 0) + " seg.) restante " + System.Math.Round(wSegundosRestantes, 0) + " seg. ";

                ultraStatusBar1.Panels[0].Text = "Procesando, por favor espere. " + wDatos;

                lblestadoCargaDashboard.Text = "Procesando, por favor espere. " + wDatos;
                // Reaching exactly 100 after rounding replaces the progress text on the label with
                // a message that the view and chart are being built. The status bar keeps the last
                // progress text.
                if (wTotalPorcentaje == 100)
                {
                    lblestadoCargaDashboard.Text = "Procesamiento terminado, generando vista y grafico.";
                    PrimerVez_Configuro_Tiempo = true;
                }
            }            
        }        

        /// <summary>
        /// Raised by a pivot control once its dashboard has loaded. The handler enables that
        /// dashboard's tab and shows the control. The sender must be a cControlTablaPivote whose
        /// dashboard_info_class is filled, because every line below casts it and reads it.
        /// </summary>
        private void control_ControlCargadoConExito(object sender, EventArgs e)
        {
            this.Cursor = Cursors.WaitCursor;
            ultraStatusBar1.Panels[0].Text = "Se cargo con exito Dashboard:  " + ((cControlTablaPivote)sender).dashboard_info_class.Nombre_Tab;
            // Only dashboard id 1 pulls focus to its own tab when it finishes. Other dashboards
            // load without changing the selected tab.
            if (((cControlTablaPivote)sender).dashboard_info_class.DashBoardID == 1)
            {
                uTabPrincipal.SelectedTab = uTabPrincipal.Tabs[((cControlTablaPivote)sender).dashboard_info_class.DashBoardID.ToString()];
            }

            // When the control's connection is open and is not the form's shared connection it is
            // closed and disposed, then replaced by the shared one, so the control's next query uses psConnection.
            if (((cControlTablaPivote)sender).psConnection != psConnection && ((cControlTablaPivote)sender).psConnection.State == ConnectionState.Open)
            {
                ((cControlTablaPivote)sender).psConnection.Close();
                if (((cControlTablaPivote)sender).psConnection != null)
                {
                    ((cControlTablaPivote)sender).psConnection.Dispose();
                }
                #region *** Liberando Memoria ***            
                GC.Collect();
                #endregion
                ((cControlTablaPivote)sender).psConnection = psConnection;
            }
            // This is the step that enables tabs which CargarTabs or DeshabilitarTabs left
            // disabled. It relies on the id-string key given to each tab in CargarTabs.
            uTabPrincipal.Tabs[((cControlTablaPivote)sender).dashboard_info_class.DashBoardID.ToString()].Enabled = true;            
            ((cControlTablaPivote)sender).Visible = true;
            
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// The sender here is the Dashboard object, not the pivot control. Its Descripcion_Tab
        /// becomes the tooltip of the tab with the same id key.
        /// </summary>
        private void control_ObjetoDashboardCargado(object sender, EventArgs e)
        {
            lblestadoCargaDashboard.Text = "Iniciando la carga de datos, por favor espere...";
            uTabPrincipal.Tabs[((Dashboard)sender).DashBoardID.ToString()].ToolTipText = ((Dashboard)sender).Descripcion_Tab;
        }

        /// <summary>
        /// Asks for the year range, then starts a full load with the chosen years. If the dialog is
        /// cancelled nothing is loaded.
        /// </summary>
        private void ddToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // A new load is refused while any background worker is busy, because
            // RunWorkerAsync on a busy worker throws.
            if (!AlgunTrabajadorOcupado())
            {
                // Because the dialog object is reused, it opens with the years picked last time.
                if (frmOrigenDatos.ShowDialog() == DialogResult.OK)
                {
                    CargarOrigenesDatos((int)frmOrigenDatos.txtAnioDesde.Value, (int)frmOrigenDatos.txtAnioHasta.Value, (int)frmOrigenDatos.txtAnioAnalisis.Value);
                }
            }
            else
            {
                ultraStatusBar1.Panels[0].Text = "Debe esperar a que se termine de construir los dashboards para realizar esta operación.";                         
            }            
        }

        /// <summary>
        /// Selects the first tab, then disables every other tab except keys 21, 22 and 23. The
        /// first tab keeps its enabled state. Unlike CargarTabs, key 70 is not in the list, so it
        /// is disabled here unless it is the first tab.
        /// </summary>
        private void DeshabilitarTabs()
        {
            uTabPrincipal.SelectedTab = uTabPrincipal.Tabs[0];

            foreach (UltraTab tab_grafica in uTabPrincipal.Tabs)
            {
                // Index 0 is skipped so the tab that was just selected is never disabled.
                if (tab_grafica.Index > 0)
                {
                    if (tab_grafica.Key == "22" || tab_grafica.Key == "23" || tab_grafica.Key == "21")
                    {
                        tab_grafica.Enabled = true;
                    }
                    else
                    {
                        tab_grafica.Enabled = false;
                    }
                }
            }
        }      
        
        /// <summary>
        /// Checks the same fifteen workers that CargarOrigenesDatos starts, returning true if any
        /// one of them is still running.
        /// </summary>
        private bool AlgunTrabajadorOcupado()
        {
            return backgroundWorker2.IsBusy || backgroundWorker3.IsBusy || backgroundWorker4.IsBusy
                || backgroundWorker6.IsBusy || bgwkrTeleventas.IsBusy || bgwkrTotalMesXTipoCliente.IsBusy
                || bgwkrTotalMesXTipoCliente_resumido.IsBusy || bgwkrTotalVentasCredito.IsBusy
                || bgwkrFacturadoVsCotizado.IsBusy || backgroundWorkerTalleresGALNELIN.IsBusy
                || bgwkrMayoreo.IsBusy || bgwkrTalleresGalnelinCotizaciones.IsBusy
                || bgwkTalleresGalnelinPorDia.IsBusy || bgwkDevoluciones.IsBusy || bgwkrCanalesVenta.IsBusy;
        }

        /// <summary>
        /// Resets the tabs and the annual grid, then starts every worker. The parameters are not
        /// read here; backgroundWorker2 reads the analysis year from frmOrigenDatos.txtAnioAnalisis
        /// itself, so the dialog's values are what matter.
        /// </summary>
        private void CargarOrigenesDatos(int pAnioDesde, int pAnioHasta, int pAnioAnalisis)
        {
            this.Cursor = Cursors.WaitCursor;
            // Tabs are disabled before any worker starts, so the user cannot open a dashboard
            // whose data is being replaced. Each worker's completion path enables its tabs again.
            DeshabilitarTabs();
            grdDetalleUtilidadesVentasInventariosAnual.Enabled = false;
            

            DatosTabla1Cargados = false;
            DatosTabla1Cargados = false;
            
            ultraStatusBar1.Panels[0].Text = "Cargando set de datos...";

            // All workers start at once; the menu handlers refuse a new load while any of them is
            // still running from a previous load, because RunWorkerAsync on a busy worker throws.
            backgroundWorker2.RunWorkerAsync();
            backgroundWorker3.RunWorkerAsync();
            backgroundWorker4.RunWorkerAsync();
            backgroundWorker6.RunWorkerAsync();
            bgwkrTeleventas.RunWorkerAsync();
            bgwkrTotalMesXTipoCliente.RunWorkerAsync();
            bgwkrTotalMesXTipoCliente_resumido.RunWorkerAsync();
            bgwkrTotalVentasCredito.RunWorkerAsync();
            bgwkrFacturadoVsCotizado.RunWorkerAsync();
            backgroundWorkerTalleresGALNELIN.RunWorkerAsync();
            bgwkrMayoreo.RunWorkerAsync();
            bgwkrTalleresGalnelinCotizaciones.RunWorkerAsync();
            bgwkTalleresGalnelinPorDia.RunWorkerAsync();          
            bgwkDevoluciones.RunWorkerAsync();
            bgwkrCanalesVenta.RunWorkerAsync();

            // RunWorkerAsync returns at once, so the wait cursor is reset while the workers are
            // still running. Later progress shows only in the status bar and the label.
            this.Cursor = Cursors.Arrow;
        }        

        #endregion

        #region ***                     Métodos                                   ***   

        /// <summary>
        /// Configures one pivot control against dashboards1. A failure is reported in the status
        /// bar instead of being thrown to the caller.
        /// </summary>
        private void ConfigurarControl(object cControl)
        {
            this.Cursor = Cursors.WaitCursor;
            try
            {
                #region *** Configurando cButonTablaPivote ***
                // The pivot builds its grids and chart, so under Mono it runs on the UI thread.
                Invoke((MethodInvoker)(() => ((cControlTablaPivote)cControl).ConfigurarControl(dashboards1)));
                #endregion                
            }
            catch (Exception ex)
            {                
                // Writing to the status bar can itself fail; that second error is swallowed so the
                // first error does not bring down the caller.
                try
                {
                    ultraStatusBar1.Panels[0].Style =Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar ;
                    ultraStatusBar1.Panels[0].Text = "Error en la operación." + ex.Message;
                }
                catch { }
            }
            #region *** Liberando Memoria ***
            GC.Collect();
            #endregion
        } 

        #endregion

        /// <summary>
        /// Runs on a worker thread. It loads the yearly sales, profit and inventory statistics for
        /// the analysis year, restricted to the branch in the Gerente_Tienda view, then re-enables
        /// the tabs that use this data set. Only the Gerente_General and Gerente_Tienda views have
        /// a query; every other view returns without touching the table or the tabs.
        /// </summary>
        private void backgroundWorker2_DoWork(object sender, DoWorkEventArgs e)
        {
            // Cancellation is checked only once, at the start. A cancel requested later does not
            // stop the query or the merge.
            if (!backgroundWorker2.CancellationPending)
            {
            #region *** Liberando Memoria ***            
            GC.Collect();
            #endregion

                DatosTabla2Cargados = false;

                String mSQl = "";

                // A separate connection keeps this thread's query off psConnection, which the UI
                // thread and the pivot controls use. The password is copied as its own property in
                // addition to the connection string.
                PgSqlConnection psConnection_trabajo = new PgSqlConnection();
                psConnection_trabajo.ConnectionString = psConnection.ConnectionString;
                psConnection_trabajo.Password = psConnection.Password;
                psConnection_trabajo.Open();
                PgSqlCommand psComando = new PgSqlCommand(mSQl, psConnection_trabajo);

                // The command is created before the SQL is known, so each case adds its parameters
                // first and CommandText is assigned after the switch.
                switch (this.Ver_Informacion_Dashboard)
                {
                    case VerInformacion.Gerente_General:                        
                        mSQl = @"SELECT 
                                          da.grupo,
                                          da.sucursal,
                                          da.descripcion_categoria,
                                          da.descripcion_clase,
                                          da.descripcion_subclase,
                                          da.marca,
                                          da.ventas,
                                          da.utilidad,
                                          da.costo_ventas,
                                          da.inventario_promedio,
                                          da.anio
                                        FROM 
                                          analisis_informacion.estadisticas_ventas_utilidades_inventarios_anual da
                                        where da.anio = :anio";
                        // The year comes from the dialog's analysis-year control, not from
                        // CargarOrigenesDatos' parameter.
                        psComando.Parameters.Add("anio", PgSqlType.Int).Value = this.frmOrigenDatos.txtAnioAnalisis.Value;                       
                        break;
                    case VerInformacion.Gerente_Tienda:
                        mSQl = @"SELECT 
                                          da.grupo,
                                          da.sucursal,
                                          da.descripcion_categoria,
                                          da.descripcion_clase,
                                          da.descripcion_subclase,
                                          da.marca,
                                          da.ventas,
                                          da.utilidad,
                                          da.costo_ventas,
                                          da.inventario_promedio,
                                          da.anio
                                        FROM 
                                          analisis_informacion.estadisticas_ventas_utilidades_inventarios_anual da
                                        where da.anio = :anio  and sucursal = :sucursal";
                        psComando.Parameters.Add("anio", PgSqlType.Int).Value = this.frmOrigenDatos.txtAnioAnalisis.Value;
                        // In a view opened without a branch, sucursal is null and is bound as the
                        // parameter value.
                        psComando.Parameters.Add("sucursal", PgSqlType.VarChar).Value = this.sucursal;                                                               
                        break;
                }

                // Reached for any view other than the two above. The connection is closed and
                // DatosTabla2Cargados stays false.
                if (mSQl == "")
                {
                    psConnection_trabajo.Close();
                    return;
                }
                psComando.CommandText = mSQl;
                // The adapter uses the command with both its SQL and the parameters added in the
                // switch.
                PgSqlDataAdapter SEDA = new PgSqlDataAdapter(psComando);
                // The table is cleared before the merge so a reload replaces rows instead of adding
                // to them.
                var dtDatos = dashboards1.EstadisiticasUtilidadesVentasInventarios.Clone();
                // Filled into a clone that has the same columns but no rows, so the slow query
                // never touches the data-set table that bound grids read on the UI thread.
                SEDA.Fill(dtDatos);
                psConnection_trabajo.Close();
                // Everything from here runs on the form's thread, and the worker waits for it to
                // finish. The clear, the merge, the grid enabling and the tab query all happen
                // there.
                this.Invoke((MethodInvoker)delegate {
                    dashboards1.EstadisiticasUtilidadesVentasInventarios.Clear();
                    dashboards1.EstadisiticasUtilidadesVentasInventarios.Merge(dtDatos);
                    grdDetalleUtilidadesVentasInventariosAnual.Enabled = true;
                    DatosTabla2Cargados = true;

                    ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.Default;
                    ultraStatusBar1.Panels[0].Text = "Cargando Dashboards";
                    #region *** Cargando ***
                    switch (this.Ver_Informacion_Dashboard)
                    {                    
                        // Selects the dashboards with origen_datos = 2 for the same view, which
                        // are the ones built from the table just merged.
                        case VerInformacion.Gerente_General:                        
                            mSQl = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM 
                                          analisis_informacion.dashboards d
                                 where origen_datos = 2 and
                                       visible and d.mostrar_gerencia_general
                                          order by d.orden_aparicion, d.dashboardid";
                        
                            break;
                        case VerInformacion.Gerente_Tienda:
                            mSQl = @"SELECT 
                                          d.dashboardid,
                                          d.nombre_tab,
                                          d.descripcion,
                                          d.origen_datos,                              
                                          d.visible
                                FROM 
                                          analisis_informacion.dashboards d
                                 where origen_datos = 2 and
                                       visible and d.mostrar_gerentes_tienda
                                          order by d.orden_aparicion, d.dashboardid";                        
                            break;
                    }

                    // Reopens the worker's connection, now from the UI thread, to read the tab
                    // list.
                    psConnection_trabajo.Open();                
                    psComando = new PgSqlCommand(mSQl, psConnection_trabajo);
                    PgSqlDataReader psDatos = psComando.ExecuteReader();
                    while (psDatos.Read())
                    {                                    
                        this.Cursor = Cursors.WaitCursor;
                        // The tab is found by the same id-string key that CargarTabs gave it.
                        UltraTab tab_grafica = uTabPrincipal.Tabs[psDatos.GetInt32(0).ToString()];
                        tab_grafica.Enabled = true;                        
                        ((cControlTablaPivote)tab_grafica.TabPage.Controls[0]).DashboardCargado = false;
                        this.Cursor = Cursors.Arrow;
                    }
                    psDatos.Close();
                    psConnection_trabajo.Close();
                    #endregion                
                    this.Cursor = Cursors.Arrow;
                    // The success message is set only after the merge and the tab loop have
                    // finished.
                    ultraStatusBar1.Panels[0].Style =Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar ;
                    ultraStatusBar1.Panels[0].Text = "Exito en la operación.";
                });
            }
        }               

        /// <summary>
        /// Reloads using the years already held in the dialog, without showing it. If the dialog
        /// was never confirmed, those are its initial values.
        /// </summary>
        private void recargarDatosToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (!AlgunTrabajadorOcupado())
            {
                ultraStatusBar1.Panels[0].Style = Infragistics.Win.UltraWinStatusBar.PanelStyle.ProgressBar;
                ultraStatusBar1.Panels[0].Text = "Cargando datos...Por Favor Espere";
                // Goes through the same path as the dialog menu, so DeshabilitarTabs and all
                // fifteen workers run again.
                CargarOrigenesDatos((int)frmOrigenDatos.txtAnioDesde.Value, (int)frmOrigenDatos.txtAnioHasta.Value, (int)frmOrigenDatos.txtAnioAnalisis.Value);

            }
            else
            {
                ultraStatusBar1.Panels[0].Text = "Debe esperar a que se termine de construir los dashboards para realizar esta operación.";
            }                        
        }

        private void frmMainDashboards_Load(object sender, EventArgs e)
        {            
        }        
    }
}
