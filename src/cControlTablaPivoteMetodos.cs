/*
 * Hosts a pivot-style dashboard: it reads a dashboard definition by ID over PostgreSQL and splits
 * its fields into filter, column, row and value tables, which are bound to four grids.
 * ConfigurarControl drives the whole load. DashBoardID and psConnection must be set first, and the
 * caller passes in the dataset that holds the statistics tables. ObtenerDataCampo reads distinct
 * values of one field from the table that matches the dashboard's data source, and those values
 * feed the filter picker opened from the grid's cell button. That picker dialog is kept in the row
 * itself, so each later click reopens the same instance with its earlier selections.
 */
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Core.Clases.CajaDialogo;

namespace AnalisisInformacion
{
    public partial class cControlTablaPivote : UserControl
    {
        /// <summary>
        /// Zero means no dashboard has been chosen, and ConfigurarControl then stops with an error
        /// dialog and loads nothing.
        /// </summary>
        public int DashBoardID = 0;

        public bool DashboardCargado = false;

        /// <summary>
        /// Set by ConfigurarControl to a Dashboard built on the freshly opened connection, and read
        /// afterwards for its field list, data source and ordering text.
        /// </summary>
        public Dashboard dashboard_info_class;

        private System.ComponentModel.IContainer components;
        /// <summary>
        /// Holds the filtros, columnas, filas and valores tables that are rebuilt on every load and
        /// bound to the four field grids.
        /// </summary>
        private Dashboards dashboards1;
        private UltraGrid grdFiltros;
        private UltraChart Grafico;
        private UltraComboEditor ultraComboEditor1;
        private UltraGrid grdFilas;
        private UltraGrid grdColumnas;
        private UltraGrid grdValores;
        private UltraGrid ultraGrid1;
        private UltraComboEditor cmbTipoGrafico;
        private UltraButton cmbCambiarEjes;
        private UltraGrid ultraGrid2;
        private UltraComboEditor cmbMoneda;
        private UltraLabel ultraLabel1;
        private UltraNumericEditor txtCambio;
        private UltraButton Regenerar;
        private UltraPanel ultraPanel1;
        private UltraPanel ultraPanel3;
        private UltraSplitter ultraSplitter1;
        private UltraPanel ultraPanel2;
        /// <summary>
        /// Points at the dataset passed to ConfigurarControl, and is the only source the
        /// ObtenerDataCampo overloads read from, so it must be assigned before either overload
        /// runs.
        /// </summary>
        private Dashboards dashboardDataSource;
        private UltraButton cmdRegenerarMain;
        private UltraComboEditor ultraComboEditor2;
        private UltraLabel ultraLabel2;
        private UltraButton cmdRegenerar;
        private UltraNumericEditor ultraNumericEditor1;
        private UltraLabel ultraLabel3;
        private UltraGrid ultraGrid3;
        private UltraPictureBox ArrowDown;
        private UltraPictureBox ArrowUp;
        private UltraPanel ultraPanel4;
        private UltraSplitter ultraSplitter2;
        private UltraPanel ultraPanel5;
        private UltraButton cmdExportarXLS;
        private UltraGridExcelExporter uGridExporter;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        /// <summary>
        /// The caller must assign this before ConfigurarControl, which swaps it for a new instance,
        /// opens it for the load and closes it before returning.
        /// </summary>
        public Devart.Data.PostgreSql.PgSqlConnection psConnection;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.SplitContainer splitContainer2;
        private System.Windows.Forms.SplitContainer splitContainer3;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.ComponentModel.BackgroundWorker bgProcesando;
        private System.Windows.Forms.PictureBox pictureBox2;
        private UltraLabel lblestado;

        /// <summary>
        /// Raised with the recovered Dashboard object as sender, before the field tables are
        /// refilled, so handlers can read its settings first.
        /// </summary>
        public event EventHandler ObjetoDashboardCargado;
        /// <summary>
        /// Raised with the control as sender at the end of a successful record recovery, even when
        /// master table generation inside the try block has already failed and shown its own error.
        /// </summary>
        public event EventHandler ControlCargadoConExito;
        public event EventHandler ProcesandoDashboard;
        /// <summary>
        /// The sender argument here is the exception message string, not the control.
        /// </summary>
        public event EventHandler ReportarError;

        public cControlTablaPivote()
        {
            InitializeComponent();

            // Default selections for the chart type and currency combos, which are set before any
            // dashboard is loaded.
            cmbTipoGrafico.Value = "Lineas";
            cmbMoneda.Value = "Lempiras";
        }

        public void ConfigurarControl(Dashboards dsDataset)
        {
            // The chart and the second grid stay hidden with a wait cursor during the load. The
            // end of the method shows them again and restores the arrow cursor on every branch
            // that returns normally.
            ultraGrid2.Visible = false;
            Grafico.Visible = false;
            this.Cursor = Cursors.WaitCursor;

            // The two checks are ordered so that a missing ID is reported before a missing
            // connection, and either one skips the whole load.
            if (DashBoardID==0)
            {
                CajaDialogo.Error("No esta configurado el Dashboard a presentar.");                
            }
            else if (psConnection == null)
            {
                CajaDialogo.Error("No se ha configurado la conexión con la base de datos.");
            }
            else
            {
                // The password is read before the object is replaced and set again on the new one,
                // so the new connection keeps it whether or not the connection string carries it.
                string pPasswordData = psConnection.Password;
                psConnection = new Devart.Data.PostgreSql.PgSqlConnection(psConnection.ConnectionString);
                psConnection.Password = pPasswordData;

                psConnection.Open();

                dashboard_info_class = new Dashboard(psConnection);

                dashboardDataSource = dsDataset;
                // The filter table is emptied before the record is recovered, so a failed recovery
                // leaves no stale filters behind.
                dashboards1.filtros.Clear();

                grdValores.Visible = false;
                grdFilas.Visible = false;
                grdColumnas.Visible = false;
                grdFiltros.Visible = false;

                // Events on both grids are turned off while their data is rebuilt, and they are
                // turned back on after the success and failure branches alike.
                ultraGrid1.EventManager.AllEventsEnabled = false;
                ultraGrid2.EventManager.AllEventsEnabled = false;
                ultraGrid2.Enabled = false;

                // Everything that fills and binds the field tables runs only when the dashboard
                // record with this ID could be read.
                if (dashboard_info_class.RecuperarRegistro(DashBoardID)==true)
                {
                    if (this.ObjetoDashboardCargado != null)
                    {
                        ObjetoDashboardCargado(dashboard_info_class, new EventArgs());
                    }

                    // All four tables are cleared so that fields from an earlier dashboard are
                    // never mixed with the new ones.
                    dashboards1.filtros.Clear();
                    dashboards1.columnas.Clear();
                    dashboards1.filas.Clear();
                    dashboards1.valores.Clear();

                    // The four flags are tested one by one, so a single field can land in several
                    // tables at once, for example as both a filter and a row.
                    foreach (Dashboard.DashboardCampo itemrow in dashboard_info_class.ListadoCamposDashboard)
                    {
                        if (itemrow.EsFiltro == true)
                        {
                            // Filter rows put the distinct-values table in the third position, but
                            // column and row rows put it in the fourth. The value array order must
                            // match each table's column order, because Rows.Add fills columns by
                            // position.
                            dashboards1.filtros.Rows.Add(new object[] { itemrow.Campo, "", ObtenerDataCampo(itemrow.Campo, dashboard_info_class.OrigenDatos), "Todos los elementos...", null,itemrow.TituloCampo });
                        }

                        if (itemrow.EsColumna == true)
                        {
                            dashboards1.columnas.Rows.Add(new object[] { itemrow.Campo, "", null, ObtenerDataCampo(itemrow.Campo, dashboard_info_class.OrigenDatos), "Todos los elementos...",itemrow.TituloCampo });
                        }

                        if (itemrow.EsFila == true)
                        {
                            dashboards1.filas.Rows.Add(new object[] { itemrow.Campo, "", null, ObtenerDataCampo(itemrow.Campo, dashboard_info_class.OrigenDatos), "Todos los elementos...",itemrow.TituloCampo });
                        }

                        if (itemrow.EsValor == true)
                        {
                            // Value fields get no distinct-values table, since they are not
                            // offered in the element picker.
                            dashboards1.valores.Rows.Add(new object[] { itemrow.Campo, "", null, null, "Todos los elementos...", itemrow.TituloCampo });
                        }

                        GC.Collect();
                    }

                    try
                    {
                        // AcceptChanges marks the new rows as unchanged. Each table has its own
                        // try block with an empty catch, so a failure in one still lets the other
                        // three be committed.
                        dashboards1.filtros.AcceptChanges();
                    }
                    catch (Exception ex1)
                    {

                    }

                    try
                    {
                        dashboards1.columnas.AcceptChanges();
                    }
                    catch (Exception ex2)
                    {

                    }

                    try
                    {
                        dashboards1.filas.AcceptChanges();
                    }
                    catch (Exception ex3)
                    {

                    }

                    try
                    {
                        dashboards1.valores.AcceptChanges();
                    }
                    catch (Exception ex4)
                    {
                        
                    }

                    try
                    {
                        // Each grid is bound and refreshed in its own try block, so one binding
                        // error does not stop the remaining grids from being bound.
                        grdFiltros.DataSource = dashboards1.filtros;
                        grdFiltros.Rows.Refresh(RefreshRow.RefreshDisplay);
                    }
                    catch (Exception exultra1)
                    {

                    }

                    try
                    {
                        grdColumnas.DataSource = dashboards1.columnas;
                        grdColumnas.Rows.Refresh(RefreshRow.RefreshDisplay);
                    }
                    catch (Exception exultra1)
                    {

                    }

                    try
                    {
                        grdFilas.DataSource = dashboards1.filas;
                        grdFilas.Rows.Refresh(RefreshRow.RefreshDisplay);
                    }
                    catch (Exception exultra1)
                    {
                        
                    }

                    try
                    {
                        grdValores.DataSource = dashboards1.valores;
                        grdValores.Rows.Refresh(RefreshRow.RefreshDisplay);
                    }
                    catch (Exception exultra1)
                    {
                        
                    }
                    
                    // The field grids are shown again only after all four have been bound.
                    grdValores.Visible = true;
                    grdFilas.Visible = true;
                    grdColumnas.Visible = true;
                    grdFiltros.Visible = true;
                    
                    GC.Collect(GC.MaxGeneration);
                    try
                    {
                        // The ordering text is trimmed before use. Ordering must happen before the
                        // master table is generated, and an exception from either step is shown in
                        // a dialog while the load goes on.
                        ReordenarDatosTabla(dashboard_info_class.OrdenamientoDatos.Trim());
                        GenerarTableMaestraDatos();
                    }
                    catch (Exception expor)
                    {
                        CajaDialogo.Error("Error lanzado por generador de tabla maestra: " + expor.Message);
                    }

                    try
                    {
                        // Only the first column of band 0 in each result grid is auto-sized. A
                        // failure here, such as a grid with no band or column yet, goes to
                        // ReportarError rather than to a dialog.
                        ultraGrid1.DisplayLayout.Bands[0].Columns[0].PerformAutoResize();
                        ultraGrid2.DisplayLayout.Bands[0].Columns[0].PerformAutoResize();
                    }
                    catch (Exception ERROR)
                    {
                        if (this.ReportarError != null)
                        {
                            ReportarError(ERROR.Message, new EventArgs());
                        }
                    }

                    if (this.ControlCargadoConExito != null)
                    {
                        ControlCargadoConExito(this, new EventArgs());
                    }
                }
                else
                {
                    // The ID is added to the message so the failing dashboard can be identified.
                    CajaDialogo.Error("No pudo recuperarse el Dashboard ID = " + DashBoardID);
                }

                ultraGrid1.EventManager.AllEventsEnabled = true;
                ultraGrid2.EventManager.AllEventsEnabled = true;
                ultraGrid2.Enabled = true;
            }

            // The connection is closed whenever one is set, including on the branch where the ID
            // check failed before it was ever replaced or opened.
            if (psConnection != null)
            {
                psConnection.Close();
            }

            GC.Collect();

            ultraGrid2.Visible = true;
            Grafico.Visible = true;
            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Returns, boxed as object, a one-column DataTable with the distinct values of pCampo from
        /// the table that matches the data source. For example, if that column holds 2020, 2020 and
        /// 2021, the result has two rows, 2020 and 2021. A data source not listed in the switch
        /// falls to the default case, and the result is an empty table with no columns.
        /// </summary>
        private object ObtenerDataCampo(string pCampo, Dashboard.OrigenesDatos origenesDatos)
        {
            DataTable dtFiltroW = new DataTable();
            DataView dvTablaData = new DataView();

            switch (origenesDatos)
            {
                // Each case wraps a different table of dashboardDataSource in a DataView, and
                // ToTable with distinct set to true keeps one row per distinct value of the single
                // requested column.
                case Dashboard.OrigenesDatos.UtilidadesVentasInventariosPorAnio:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.EstadisiticasUtilidadesVentasInventarios);

                    // Only pCampo is projected, so the result carries no other fields from the
                    // source rows.
                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });

                    break;

                case Dashboard.OrigenesDatos.UtilidadesVentasMensualAnual:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.EstadisticasUtilidadesVentasSoloPorAnioMesSucursal);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });

                    break;

                case Dashboard.OrigenesDatos.ClienteExpertos:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.EstadisticasClientesExpertos);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });

                    break;

                case Dashboard.OrigenesDatos.ProductosMarcadosParaInhabilitar:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.ventas_productos_marcados_para_inhabilitar);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });

                    break;

                case Dashboard.OrigenesDatos.VentasSegmentadoPorTaller:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.EstadisticasVentasSegmentacionTaller);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });
                    
                    break;

                case Dashboard.OrigenesDatos.VentasSegmentadoPorTallerDiaSemanaMes:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.EstadisticasVentasMesSemanaDiaSegmetadoTaller);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });
                    
                    break;

                case Dashboard.OrigenesDatos.VentasPorSistemaTeleventas:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.Estadisticas_Televentas);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });

                    break;

                case Dashboard.OrigenesDatos.MonitorProgramaFidelidad:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.dsMonitorTalleresExpertos);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });

                    break;

                case Dashboard.OrigenesDatos.TotalVentasPorMesPorTipoCliente:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.ventas_totales_por_mes_por_tipo_de_cliente);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });

                    break;

                case Dashboard.OrigenesDatos.TotalVentasPorMesPorTipoClienteResumida:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.ventas_totales_por_mes_por_tipo_de_cliente_resumido);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });

                    break;

                case Dashboard.OrigenesDatos.TotalVentasCredito:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.ventas_totales_credito);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });

                    break;

                case Dashboard.OrigenesDatos.Facturado_VS_Cotizado:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.dashboard_ventas_vs_cotizado);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });

                    break;

                case Dashboard.OrigenesDatos.Ventas_Mayoreo:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.ventas_mayoreo);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });

                    break;

                case Dashboard.OrigenesDatos.DatosTalleresGALNELIN:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.DatosTalleresGALNELIN);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });

                    break;

                case Dashboard.OrigenesDatos.DatosTalleresGALNELIN_Cotizaciones:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.DatosTalleresGALNELINCotizado);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });

                    break;

                case Dashboard.OrigenesDatos.DatosTalleresGALNELIN_PorDia:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.DatosTalleresGALNELIN_por_dia);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });

                    break;

                case Dashboard.OrigenesDatos.Devoluciones:

                    dtFiltroW = new DataTable();
                    dvTablaData = new DataView(dashboardDataSource.Devoluciones);

                    dtFiltroW = dvTablaData.ToTable(true, new string[] { pCampo });

                    break;

                default:
                    
                    break;
            }

            return (dtFiltroW);
        }


        /// <summary>
        /// Works like the two-argument overload, except that the view's RowFilter is set to pWhere
        /// before the distinct projection, so only rows that pass the filter add values. pWhere
        /// uses DataView filter expression syntax, where for example "Anio = 2021" limits the
        /// values to that year's rows.
        /// </summary>
        private object ObtenerDataCampo(string CampoDesplegar, Dashboard.OrigenesDatos origenesDatos, string pWhere)
        {
            DataTable dtFiltroW = new DataTable();
            DataView dvTablaData = new DataView();

            switch (origenesDatos)
            {
                case Dashboard.OrigenesDatos.UtilidadesVentasInventariosPorAnio:

                    dtFiltroW = new DataTable();

                    // The RowFilter in the object initializer is applied before ToTable runs, so
                    // distinct values come from the filtered rows only.
                    dtFiltroW = (new DataView(dashboardDataSource.EstadisiticasUtilidadesVentasInventarios) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.UtilidadesVentasMensualAnual:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.EstadisticasUtilidadesVentasSoloPorAnioMesSucursal) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.ClienteExpertos:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.EstadisticasClientesExpertos) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.ProductosMarcadosParaInhabilitar:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.ventas_productos_marcados_para_inhabilitar) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.VentasSegmentadoPorTaller:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.EstadisticasVentasSegmentacionTaller) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.VentasSegmentadoPorTallerDiaSemanaMes:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.EstadisticasVentasMesSemanaDiaSegmetadoTaller) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.VentasPorSistemaTeleventas:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.Estadisticas_Televentas) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.MonitorProgramaFidelidad:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.dsMonitorTalleresExpertos) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.TotalVentasPorMesPorTipoCliente:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.ventas_totales_por_mes_por_tipo_de_cliente) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.TotalVentasPorMesPorTipoClienteResumida:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.ventas_totales_por_mes_por_tipo_de_cliente_resumido) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.TotalVentasCredito:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.ventas_totales_credito) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.Facturado_VS_Cotizado:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.dashboard_ventas_vs_cotizado) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.Ventas_Mayoreo:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.ventas_mayoreo) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.DatosTalleresGALNELIN:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.DatosTalleresGALNELIN) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.DatosTalleresGALNELIN_Cotizaciones:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.DatosTalleresGALNELINCotizado) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.DatosTalleresGALNELIN_PorDia:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.DatosTalleresGALNELIN_por_dia) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                case Dashboard.OrigenesDatos.Devoluciones:

                    dtFiltroW = new DataTable();

                    dtFiltroW = (new DataView(dashboardDataSource.Devoluciones) { RowFilter = pWhere }).ToTable(true, new string[] { CampoDesplegar });

                    break;

                // A data source without a case here returns an empty table with no columns, just
                // as in the other overload.
                default:

                    break;
            }

            return (dtFiltroW);
        }


        /// <summary>
        /// Only the button in the filtrovalor column is handled. The picker dialog is built once
        /// per row and stored in that row's formulario cell, so reopening it keeps the earlier
        /// check states.
        /// </summary>
        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "filtrovalor")
            {
                // A null, DBNull or empty formulario cell means this row has no cached picker yet,
                // so a new one is built from the row's distinct-values table and title.
                if (e.Cell.Row.Cells["formulario"].Value == null || e.Cell.Row.Cells["formulario"].Value == DBNull.Value || e.Cell.Row.Cells["formulario"].Value =="")
                {
                    frmElegirElementos Ednew = new frmElegirElementos((DataTable)e.Cell.Row.Cells["filtrovalorescampo"].Value, e.Cell.Row.Cells["titulo"].Value.ToString());

                    // The change handler is attached only when the dialog is created, so reopening
                    // a cached instance does not attach it a second time.
                    Ednew.SeHizoCambioEnFiltros += frm_SeHizoCambioEnFiltros;

                    // The dialog is stored in the row only when the user confirms with OK. After a
                    // cancel the next click builds a fresh dialog again.
                    if (Ednew.ShowDialog() == DialogResult.OK)
                    {
                        // Events on grdFiltros are turned off while the row's cells are written,
                        // so those writes do not set off its cell-change handling.
                        grdFiltros.EventManager.AllEventsEnabled = false;
                        e.Cell.Row.Cells["formulario"].Value = Ednew;
                        // A checked first node counts as every element being selected, and the
                        // summary text goes back to the default.
                        if (Ednew.ultraTree1.Nodes[0].CheckedState == CheckState.Checked)
                        {
                            e.Cell.Row.Cells["filtrovaloresseleccionadoscampo"].Value = "Todos los elementos...";
                        }
                        else
                        {
                            // With a tree of five root nodes the threshold is four. One selected
                            // item shows that item's text, while zero, two or three selected items
                            // show "Varios elementos...". Four selected items match neither
                            // branch, so the summary text stays as it was.
                            ArrayList lstNodos = Ednew.ObtenerCantidadNodosSeleccionados();
                            if (lstNodos.Count == 1)
                            {
                                e.Cell.Row.Cells["filtrovaloresseleccionadoscampo"].Value = lstNodos[0].ToString();
                            }
                            else if (lstNodos.Count < (Ednew.ultraTree1.Nodes.Count - 1))
                            {
                                e.Cell.Row.Cells["filtrovaloresseleccionadoscampo"].Value = "Varios elementos...";
                            }
                        }

                        grdFiltros.EventManager.AllEventsEnabled = true;

                    }

                    
                }
                else
                {
                    // The cached dialog is shown again as it is, and the confirmed selection is
                    // summed up by the same rules as in the creation branch.
                    frmElegirElementos Ednew = (frmElegirElementos)e.Cell.Row.Cells["formulario"].Value;

                    if (Ednew.ShowDialog() == DialogResult.OK)
                    {
                        grdFiltros.EventManager.AllEventsEnabled = false;

                        if (Ednew.ultraTree1.Nodes[0].CheckedState == CheckState.Checked)
                        {
                            e.Cell.Row.Cells["filtrovaloresseleccionadoscampo"].Value = "Todos los elementos...";
                        }
                        else
                        {
                            ArrayList lstNodos = Ednew.ObtenerCantidadNodosSeleccionados();
                            if (lstNodos.Count == 1)
                            {
                                e.Cell.Row.Cells["filtrovaloresseleccionadoscampo"].Value = lstNodos[0].ToString();
                            }
                            else if (lstNodos.Count < (Ednew.ultraTree1.Nodes.Count - 1))
                            {
                                e.Cell.Row.Cells["filtrovaloresseleccionadoscampo"].Value = "Varios elementos...";
                            }
                        }
                        
                        // Events on grdFiltros are turned back on only inside the OK branch,
                        // because that is the only branch that turned them off.
                        grdFiltros.EventManager.AllEventsEnabled = true;
                    }
                    
                }
            }
            
        }

    }
}
