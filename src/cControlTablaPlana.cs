/*
 * Loads a saved dashboard definition through a PostgreSQL connection and shows it as a flat table.
 * The definition's fields become filter, column, row and value lists in the typed dataset
 * dashboards1, and grdInfo shows rows copied from one in-memory table of the Dashboards dataset
 * given to ConfigurarControl. ConfigurarControl must run first, because it sets
 * dashboard_info_class and dashboardDataSource, which the other methods read. Each list row caches
 * its frmElegirElementos selection dialog in the hidden "formulario" cell; ConstruirWhere turns
 * those selections into a DataView RowFilter, and GenerarTableMaestraDatos applies it and rebuilds
 * TablaResumen. Dialog change events refresh the value lists of fields linked through
 * CampoDependiente.
 */
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Infragistics.Shared;
using Infragistics.UltraChart.Resources;
using Infragistics.UltraChart.Resources.Appearance;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using CajaDialogo = Core.Clases.CajaDialogo;

namespace AnalisisInformacion
{
    /// <summary>
    /// Este control presenta la tabla plana generada por el origen de datos, en base a los filtros, columnas y filas y valores de la tabla plana
    /// </summary>
    public class cControlTablaPlana : UserControl
    {
        /// <summary>
        /// InitializeComponent has already wired the handlers when the two combos get their
        /// starting values. Setting cmbTipoGrafico raises its ValueChanged handler, which applies
        /// the line chart type. cmbMoneda's text is later put in front of the number formats that
        /// GenerarTableMaestraDatos sets on int columns.
        /// </summary>
        public cControlTablaPlana()
        {
            // This call is required by the Windows.Forms Designer.
            InitializeComponent();

            cmbTipoGrafico.Value = "Lineas";
            cmbMoneda.Value = "Lempiras";
        }

        /// <summary>
        /// Raised with the newly loaded Dashboard object as sender, after RecuperarRegistro
        /// succeeds and before the field lists are filled. A subscriber therefore sees the
        /// definition but not yet the side grids or the summary table.
        /// </summary>
        public event EventHandler ObjetoDashboardCargado;

        /// <summary>
        /// Raised with this control as sender at the end of a successful load. It still fires when
        /// GenerarTableMaestraDatos threw, because that exception is caught and shown in a dialog
        /// first. It does not fire when the ID is zero, the connection is null or the record cannot
        /// be read.
        /// </summary>
        public event EventHandler ControlCargadoConExito;

        /// <summary>
        /// Must hold a nonzero ID before ConfigurarControl is called; zero shows an error dialog
        /// and nothing is loaded. SetControlGrafico reloads by dashboard_info_class.DashBoardID,
        /// not by this field.
        /// </summary>
        public int DashBoardID;

        public bool DashboardCargado;

        /// <summary>
        /// Definition loaded by ConfigurarControl and read by the list, grouping, filter and chart
        /// methods. Its ListadoCamposDashboard drives the side grids, the dependency chains, the
        /// TablaResumen columns and the grouping, and its OrigenDatos picks the source table.
        /// SetControlGrafico replaces it with a newly loaded copy.
        /// </summary>
        public Dashboard dashboard_info_class;

        /// <summary>
        ///  Levanta los datos del control configurado, lo levanta un dashboard
        /// </summary>
        /// <param name="dsDataset"></param>
        public void ConfigurarControl(Dashboards dsDataset)
        {
            // The result grid and chart are hidden while loading. They are shown again, and the
            // cursor restored, at the end on every path that returns normally, error dialogs
            // included, since those lines follow both branches.
            grdInfo.Visible = false;
            Grafico.Visible = false;

            Cursor = Cursors.WaitCursor;

            // Checks run in order. A zero ID stops before any connection work, and a null
            // psConnection stops before the Dashboard object is created; both show an error dialog
            // and fall through to the shared cleanup.
            if (DashBoardID == 0)
            {
                CajaDialogo.CajaDialogo.Error("No esta configurador el Dashboard a presentar.");
            }
            else
            {
                if (psConnection == null)
                {
                    CajaDialogo.CajaDialogo.Error("No se ha configurado la conexión con la base de datos.");
                }
                else
                {
                    var connectingstring = psConnection.ConnectionString +
                                           $"; Pooling=true;Min Pool Size=0;Max Pool Size=100;Connection Lifetime=10;";
                    // A new connection object is built from the old one's connection string, and
                    // Password is copied onto it explicitly so it carries the same credential. It
                    // is opened and handed to the Dashboard object, which reads the definition
                    // through it. From here on the field psConnection refers to this new object.
                    string pPasswordData = psConnection.Password;
                    psConnection = new PgSqlConnection(psConnection.ConnectionString);
                    psConnection.Password = pPasswordData;
                    psConnection.Open();
                    dashboard_info_class = new Dashboard(psConnection);
                    // The caller's dataset is stored before the field loop because
                    // ObtenerDataCampo reads its source tables to build each field's
                    // distinct-value list.
                    dashboardDataSource = dsDataset;

                    dashboards1.filtros.Clear();

                    grdValores.Visible = false;
                    grdFilas.Visible = false;
                    grdColumnas.Visible = false;
                    grdFiltros.Visible = false;

                    // Events and input on grdInfo are off while the lists are rebuilt, so binding
                    // changes do not reach its handlers. Both come back once the connection branch
                    // finishes, whether or not the record loaded.
                    grdInfo.EventManager.AllEventsEnabled = false;

                    grdInfo.Enabled = false;

                    // RecuperarRegistro reports success as a bool. On false the ID is shown in an
                    // error dialog and none of the lists is refilled.
                    if (dashboard_info_class.RecuperarRegistro(DashBoardID))
                    {
                        if (ObjetoDashboardCargado != null)
                        {
                            ObjetoDashboardCargado.Invoke(dashboard_info_class, new EventArgs());
                        }

                        dashboards1.filtros.Clear();
                        dashboards1.columnas.Clear();
                        dashboards1.filas.Clear();
                        dashboards1.valores.Clear();

                        foreach (Dashboard.DashboardCampo campoDashboard in dashboard_info_class
                                     .ListadoCamposDashboard)
                        {
                            if (campoDashboard.EsFiltro)
                            {
                                dashboards1.filtros.Rows.Add(campoDashboard.Campo, "",
                                    ObtenerDataCampo(campoDashboard.Campo, dashboard_info_class.OrigenDatos),
                                    "Todos los elementos...", null, campoDashboard.TituloCampo);
                            }
                            if (campoDashboard.EsColumna)
                            {
                                dashboards1.columnas.Rows.Add(campoDashboard.Campo, "", null,
                                    ObtenerDataCampo(campoDashboard.Campo, dashboard_info_class.OrigenDatos),
                                    "Todos los elementos...", campoDashboard.TituloCampo);
                            }

                            if (campoDashboard.EsFila)
                            {
                                dashboards1.filas.Rows.Add(campoDashboard.Campo, "", null,
                                    ObtenerDataCampo(campoDashboard.Campo, dashboard_info_class.OrigenDatos),
                                    "Todos los elementos...", campoDashboard.TituloCampo);
                            }
                            if (campoDashboard.EsValor)
                            {
                                dashboards1.valores.Rows.Add(campoDashboard.Campo, "", null, null,
                                    "Todos los elementos...", campoDashboard.TituloCampo);
                            }
                        }

                        // Each AcceptChanges call has its own try with an empty catch. A failure
                        // in one table is dropped silently, and the remaining tables and grid
                        // bindings still run.
                        try
                        {
                            dashboards1.filtros.AcceptChanges();
                        }
                        catch
                        {
                        }

                        try
                        {
                            dashboards1.columnas.AcceptChanges();
                        }
                        catch
                        {
                        }

                        try
                        {
                            dashboards1.filas.AcceptChanges();
                        }
                        catch
                        {
                        }

                        try
                        {
                            dashboards1.valores.AcceptChanges();
                        }
                        catch
                        {
                        }

                        try
                        {
                            // Each grid is rebound to its table, and Refresh with
                            // FireInitializeRow raises InitializeRow for every row, so per-row
                            // setup runs against the new rows. As with AcceptChanges, any
                            // exception is swallowed and the next grid is still processed.
                            grdFiltros.DataSource = dashboards1.filtros;
                            grdFiltros.Rows.Refresh(RefreshRow.FireInitializeRow);
                        }
                        catch
                        {
                        }

                        try
                        {
                            grdColumnas.DataSource = dashboards1.columnas;
                            grdColumnas.Rows.Refresh(RefreshRow.FireInitializeRow);
                        }
                        catch
                        {
                        }

                        try
                        {
                            grdFilas.DataSource = dashboards1.filas;
                            grdFilas.Rows.Refresh(RefreshRow.FireInitializeRow);
                        }
                        catch
                        {
                        }

                        try
                        {
                            grdValores.DataSource = dashboards1.valores;
                            grdValores.Rows.Refresh(RefreshRow.FireInitializeRow);
                        }
                        catch
                        {
                        }

                        // The side grids are made visible only after their tables are bound, so
                        // they appear with their rows already in place.
                        grdValores.Visible = true;
                        grdFilas.Visible = true;
                        grdColumnas.Visible = true;
                        grdFiltros.Visible = true;

                        try
                        {
                            // Summary generation runs once at the end of the load. Its exceptions
                            // are caught and shown with their message, so the load can finish and
                            // ControlCargadoConExito still fires.
                            GenerarTableMaestraDatos();
                        }
                        catch (Exception ex)
                        {
                            CajaDialogo.CajaDialogo.Error("Error lanzado por generador de tabla maestra: " + ex.Message);
                        }

                        if (ControlCargadoConExito != null)
                        {
                            ControlCargadoConExito(this, new EventArgs());
                        }
                    }
                    else
                    {
                        CajaDialogo.CajaDialogo.Error("No pudo recuperarse el Dashboard ID = " + DashBoardID);
                    }

                    grdInfo.EventManager.AllEventsEnabled = true;
                    grdInfo.Enabled = true;
                }
            }
            // The connection is closed whenever the field is non-null, including after the error
            // dialogs. The regenerate handlers reopen it when they run.
            if (psConnection != null)
            {
                psConnection.Close();
            }
            GC.Collect();

            grdInfo.Visible = true;
            Grafico.Visible = true;

            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Handles the button in the filter grid's "filtrovalor" column; clicks in other columns
        /// are ignored. The first click builds a frmElegirElementos from the row's distinct-value
        /// table and title and subscribes frm_SeHizoCambioEnFiltros to it. Only an OK result stores
        /// that form in the hidden "formulario" cell, so a cancelled first dialog is thrown away
        /// and the next click starts over. Later clicks reopen the stored form, which keeps the
        /// earlier ticks.
        /// </summary>
        private void ultraGrid1_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "filtrovalor")
            {
                // A row has no cached dialog when "formulario" holds null, DBNull or an empty
                // string. ConstruirWhere applies the same three-way test to filter rows.
                if (e.Cell.Row.Cells["formulario"].Value == null ||
                    e.Cell.Row.Cells["formulario"].Value == DBNull.Value ||
                    e.Cell.Row.Cells["formulario"].Value == "")
                {
                    frmElegirElementos frm = new frmElegirElementos(
                        (DataTable) e.Cell.Row.Cells["filtrovalorescampo"].Value,
                        e.Cell.Row.Cells["titulo"].Value.ToString());
                    // The change handler is attached only when the form is created. A reused form
                    // therefore raises it once per change rather than once per click.
                    frm.SeHizoCambioEnFiltros += frm_SeHizoCambioEnFiltros;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        // Grid events are off while the summary text is written, so the cell
                        // update does not reach grdFiltros_AfterCellUpdate, which would rebuild
                        // the whole summary table. They come back on once the text is set.
                        grdFiltros.EventManager.AllEventsEnabled = false;


                        e.Cell.Row.Cells["formulario"].Value = frm;

                        if (frm.ultraTree1.Nodes[0].CheckedState != CheckState.Checked)
                        {
                            ArrayList nodosSeleccionados = frm.ObtenerCantidadNodosSeleccionados();
                            if (nodosSeleccionados.Count == 1)
                            {
                                e.Cell.Row.Cells["filtrovaloresseleccionadoscampo"].Value =
                                    nodosSeleccionados[0].ToString();
                            }
                            else
                            {
                                if (nodosSeleccionados.Count < frm.ultraTree1.Nodes.Count - 1)
                                {
                                    e.Cell.Row.Cells["filtrovaloresseleccionadoscampo"].Value = "Varios elementos...";
                                }
                            }
                        }
                        else
                        {
                            e.Cell.Row.Cells["filtrovaloresseleccionadoscampo"].Value = "Todos los elementos...";
                        }

                        grdFiltros.EventManager.AllEventsEnabled = true;
                    }
                }
                else
                {
                    // Reopening the cached form adds no second subscription. The row is left as it
                    // was if the dialog is cancelled; on OK the same summary rules are applied.
                    frmElegirElementos frm = (frmElegirElementos) e.Cell.Row.Cells["formulario"].Value;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        grdFiltros.EventManager.AllEventsEnabled = false;

                        if (frm.ultraTree1.Nodes[0].CheckedState != CheckState.Checked)
                        {
                            ArrayList nodosSeleccionados = frm.ObtenerCantidadNodosSeleccionados();
                            if (nodosSeleccionados.Count == 1)
                            {
                                e.Cell.Row.Cells["filtrovaloresseleccionadoscampo"].Value =
                                    nodosSeleccionados[0].ToString();
                            }
                            else
                            {
                                if (nodosSeleccionados.Count < frm.ultraTree1.Nodes.Count - 1)
                                {
                                    e.Cell.Row.Cells["filtrovaloresseleccionadoscampo"].Value = "Varios elementos...";
                                }
                            }
                        }
                        else
                        {
                            e.Cell.Row.Cells["filtrovaloresseleccionadoscampo"].Value = "Todos los elementos...";
                        }

                        grdFiltros.EventManager.AllEventsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Raised by a filter dialog with an object[] as sender: element 0 is the changed field's
        /// name and element 1 the ArrayList of its newly chosen values. For the matching field, the
        /// handler collects two chains of linked fields from ListadoCamposDashboard and builds one
        /// RowFilter from the selections along them. It then refreshes the distinct-value lists in
        /// grdFiltros, so linked filters offer only values that occur together with the chosen
        /// ones. Events on grdFiltros are off for the whole update, so none of these writes
        /// triggers a summary rebuild.
        /// </summary>
        private void frm_SeHizoCambioEnFiltros(object sender, EventArgs e)
        {
            object[] parametros = (object[]) sender;

            var CampoQueCambio = parametros[0].ToString();
            var Valores_Del_Campo = (ArrayList) parametros[1];

            ArrayList CamposAfectados = new ArrayList();
            ArrayList CamposPosteriores = new ArrayList();

            foreach (Dashboard.DashboardCampo dashCampo in dashboard_info_class.ListadoCamposDashboard)
            {
                string campo = dashCampo.Campo;

                // Only the definition entry for the changed field does any work. If several
                // entries share that name, the whole update runs once per entry.
                if (dashCampo.Campo == CampoQueCambio)
                {
                    //VARIABLES A LLENAR
                    string campodependiente = dashCampo.CampoDependiente;
                    string campoIZQ = dashCampo.Campo;

                    // Descendant chain. Each pass finds the first filter field whose
                    // CampoDependiente names the current field, records it, moves to it and
                    // restarts the scan with i = -1. Only one branch is followed at each step, and
                    // the IndexOf test stops the walk when the links form a cycle. Example: with B
                    // depending on A and C on B, a change to A records B and then C.
                    for (int i = 0; i < dashboard_info_class.ListadoCamposDashboard.Count; i++)
                    {
                        Dashboard.DashboardCampo CampoDashboard =
                            (Dashboard.DashboardCampo) dashboard_info_class.ListadoCamposDashboard[i];

                        if (CampoDashboard.EsFiltro)
                        {
                            if (CampoDashboard.CampoDependiente == campoIZQ)
                            {
                                if (CampoDashboard.Campo != "" && CampoDashboard.Campo != null)
                                {
                                    if (CamposPosteriores.IndexOf(CampoDashboard.Campo) < 0)
                                    {
                                        CamposPosteriores.Add(CampoDashboard.Campo);
                                        campoIZQ = CampoDashboard.Campo;
                                        i = -1;
                                    }
                                }
                            }
                        }
                    }

                    // Temp holds the descendants deepest first, so [B, C] becomes [C, B].
                    ArrayList Temp = new ArrayList();

                    for (int i = CamposPosteriores.Count - 1; i >= 0; i--)
                    {
                        Temp.Add(CamposPosteriores[i]);
                    }

                    campoIZQ = dashCampo.Campo;

                    // Ancestor chain. Starting again from the changed field, each entry's
                    // CampoDependiente is recorded and followed upward, with the same restart and
                    // duplicate check. Unlike the descendant walk, entries need not be filters.
                    // Example: with C depending on B and B on A, a change to C yields [B, A].
                    for (int i = 0; i < dashboard_info_class.ListadoCamposDashboard.Count; i++)
                    {
                        Dashboard.DashboardCampo CampoDashboard =
                            (Dashboard.DashboardCampo) dashboard_info_class.ListadoCamposDashboard[i];

                        if (CampoDashboard.Campo == campoIZQ)
                        {
                            if (CampoDashboard.CampoDependiente != "" && CampoDashboard.CampoDependiente != null)
                            {
                                if (CamposAfectados.IndexOf(CampoDashboard.CampoDependiente) < 0)
                                {
                                    CamposAfectados.Add(CampoDashboard.CampoDependiente);
                                    campoIZQ = CampoDashboard.CampoDependiente;
                                    i = -1;
                                }
                            }
                        }
                    }

                    //SI HAY CAMPOS DEPENDIENTES DE ESTE CAMPO QUE SE LE ESTAN HACIENDO UN CAMBIO ACTUALIZAMOS VALORES DEL CAMPO DEPENDIENTE DEL ANTERIOR

                    grdFiltros.EventManager.AllEventsEnabled = false;


                    // SQL_GENERAL collects every RowFilter piece for this change, joined with "
                    // and ". SQL_RESTRICCIONES_DEPENDIENTE holds only the piece built from the
                    // changed field's new values.
                    string SQL_RESTRICCIONES_DEPENDIENTE = "";


                    string SQL_GENERAL = "";


                    // Descendant rows contribute the selections already cached in their dialogs,
                    // and their button cell at position 1 is cleared. A descendant counts only
                    // when some of its values are left out, Nodes.Count - 1 > selected. With 5
                    // nodes and 4 selected no clause is added; with 2 selected, a clause such as (
                    // f = 'a' or f = 'b' ) is added.
                    if (Temp.Count > 0)
                    {
                        foreach (string s in Temp)
                        {
                            foreach (UltraGridRow row in grdFiltros.Rows)
                            {
                                if (row.Cells["filtrocampo"].Value.ToString() == s.ToString())
                                {
                                    row.Cells[1].Value = "";
                                    //SE RECUPERA EL FORMULARIO PARA LUEGO CONSULTAR LOS ELEMENTOS SELECCIONADOS
                                    frmElegirElementos frmForm = null;
                                    if (row.Cells["formulario"].Value == null ||
                                        row.Cells["formulario"].Value == DBNull.Value ||
                                        row.Cells["formulario"].Value == "")
                                    {
                                        // A row without a cached dialog gets a new one built from
                                        // its value table. It is stored in "formulario", so later
                                        // steps and clicks reuse it.
                                        frmForm = new frmElegirElementos((DataTable) row.Cells["filtrovalorescampo"].Value,
                                            row.Cells["titulo"].Value.ToString());
                                        row.Cells["formulario"].Value = frmForm;
                                    }
                                    else
                                    {
                                        frmForm = (frmElegirElementos) row.Cells["formulario"].Value;
                                    }

                                    ArrayList nodosSeleccionados =
                                        frmForm.ObtenerCantidadNodosSeleccionados();

                                    string where_general = "";


                                    if (frmForm.ultraTree1.Nodes.Count - 1 > nodosSeleccionados.Count)
                                    {
                                        where_general =
                                            ConstruirWhere(s.ToString(), nodosSeleccionados);
                                        if (where_general != "")
                                        {
                                            if (SQL_GENERAL == "")
                                            {
                                                SQL_GENERAL = where_general;
                                            }
                                            else
                                            {
                                                SQL_GENERAL += " and " + where_general;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }


                    // The changed field's own row. Its clause comes from the values carried by the
                    // event, not from its dialog, and is added only when some values are left out.
                    // Its value list at position 2 is then recomputed from the source table under
                    // the full accumulated filter, which includes its own selection. Example: if
                    // the event carries ['x'] out of 4 values, the refilled list holds at most
                    // 'x'.
                    foreach (UltraGridRow row in grdFiltros.Rows)
                    {
                        if (row.Cells["filtrocampo"].Value.ToString() == CampoQueCambio.ToString())
                        {
                            row.Cells[1].Value = "";
                            //SE RECUPERA EL FORMULARIO PARA LUEGO CONSULTAR LOS ELEMENTOS SELECCIONADOS
                            frmElegirElementos frmForm = null;
                            if (row.Cells["formulario"].Value == null ||
                                row.Cells["formulario"].Value == DBNull.Value ||
                                row.Cells["formulario"].Value == "")
                            {
                                frmForm = new frmElegirElementos((DataTable) row.Cells["filtrovalorescampo"].Value,
                                    row.Cells["titulo"].Value.ToString());
                                row.Cells["formulario"].Value = frmForm;
                            }
                            else
                            {
                                frmForm = (frmElegirElementos) row.Cells["formulario"].Value;
                            }

                            //OBTENEMOS QUE OPCIONES ESTAN SELECCIONADAS
                            frmForm.ObtenerCantidadNodosSeleccionados();

                            //COMPLETAMOS EL WHERE FINAL DE LOS RESULTADOS                          


                            string where_padre = CampoQueCambio;
                            ArrayList nodosSeleccionados = (ArrayList) parametros[1];

                            if (frmForm.ultraTree1.Nodes.Count - 1 > nodosSeleccionados.Count)
                            {
                                SQL_RESTRICCIONES_DEPENDIENTE = ConstruirWhere(where_padre, nodosSeleccionados);
                            }

                            if (SQL_RESTRICCIONES_DEPENDIENTE != "")
                            {
                                if (SQL_GENERAL == "")
                                {
                                    SQL_GENERAL = SQL_RESTRICCIONES_DEPENDIENTE;
                                }
                                else
                                {
                                    SQL_GENERAL = SQL_GENERAL + " and " + SQL_RESTRICCIONES_DEPENDIENTE;
                                }
                            }

                            // campo is the name taken from the matching definition entry, which
                            // equals CampoQueCambio, so the refreshed list belongs to the row's
                            // own field.
                            row.Cells[2].Value =
                                ObtenerDataCampo(campo, dashboard_info_class.OrigenDatos,
                                    SQL_GENERAL);
                            if (frmForm.ultraTree1.Nodes[0].CheckedState != CheckState.Checked)
                            {
                                ArrayList nodos = frmForm.ObtenerCantidadNodosSeleccionados();
                                if (nodos.Count == 1)
                                {
                                    row.Cells["filtrovaloresseleccionadoscampo"].Value = nodos[0].ToString();
                                }
                                else
                                {
                                    if (nodos.Count < frmForm.ultraTree1.Nodes.Count - 1)
                                    {
                                        row.Cells["filtrovaloresseleccionadoscampo"].Value =
                                            "Varios elementos...";
                                    }
                                }
                            }
                            else
                            {
                                row.Cells["filtrovaloresseleccionadoscampo"].Value = "Todos los elementos...";
                            }
                        }
                    }

                    foreach (string s in CamposAfectados)
                    {
                        foreach (UltraGridRow row in grdFiltros.Rows)
                        {
                            if (row.Cells["filtrocampo"].Value.ToString() == s.ToString())
                            {
                                frmElegirElementos frmForm = null;
                                if (row.Cells["formulario"].Value == null ||
                                    row.Cells["formulario"].Value == DBNull.Value ||
                                    row.Cells["formulario"].Value == "")
                                {
                                    frmForm = new frmElegirElementos((DataTable) row.Cells["filtrovalorescampo"].Value,
                                        row.Cells["titulo"].Value.ToString());
                                    row.Cells["formulario"].Value = frmForm;
                                }
                                else
                                {
                                    frmForm = (frmElegirElementos) row.Cells["formulario"].Value;
                                }

                                ArrayList nodosSeleccionados =
                                    frmForm.ObtenerCantidadNodosSeleccionados();

                                if (frmForm.ultraTree1.Nodes.Count - 1 > nodosSeleccionados.Count)
                                {
                                    string where_campo_hijo = "";
                                    where_campo_hijo =
                                        ConstruirWhere(s.ToString(), nodosSeleccionados);
                                    // An empty SQL_GENERAL simply takes the new clause, which may
                                    // itself be empty. Otherwise a nonempty clause is appended
                                    // after " and ".
                                    if (SQL_GENERAL == "")
                                    {
                                        SQL_GENERAL = SQL_GENERAL + where_campo_hijo;
                                    }
                                    else if (where_campo_hijo != "")
                                    {
                                        SQL_GENERAL += " and " + where_campo_hijo;
                                    }
                                }

                                row.Cells[2].Value =
                                    ObtenerDataCampo(s.ToString(), dashboard_info_class.OrigenDatos,
                                        SQL_GENERAL);
                                row.Cells["formulario"].Value = DBNull.Value;
                                row.Cells[3].Value = "Todos los elementos...";

                                // The summary text is then recomputed from the dialog just
                                // dropped. When that dialog's first node is not Checked, the reset
                                // text is replaced by its single value or by "Varios
                                // elementos...".
                                if (frmForm.ultraTree1.Nodes[0].CheckedState != CheckState.Checked)
                                {
                                    ArrayList nodos = frmForm.ObtenerCantidadNodosSeleccionados();
                                    if (nodos.Count == 1)
                                    {
                                        row.Cells["filtrovaloresseleccionadoscampo"].Value = nodos[0].ToString();
                                    }
                                    else
                                    {
                                        if (nodos.Count < frmForm.ultraTree1.Nodes.Count - 1)
                                        {
                                            row.Cells["filtrovaloresseleccionadoscampo"].Value =
                                                "Varios elementos...";
                                        }
                                    }
                                }
                                else
                                {
                                    row.Cells["filtrovaloresseleccionadoscampo"].Value = "Todos los elementos...";
                                }
                            }
                        }
                    }

                    // Events come back on only after every row has been written. After that, a
                    // committed cell edit in this grid again triggers a summary rebuild.
                    grdFiltros.EventManager.AllEventsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Same algorithm as frm_SeHizoCambioEnFiltros, applied to grdColumnas rows, which use the
        /// keys "campo", "valores_campo" and "valores_seleccionados". The descendant walk still
        /// requires EsFiltro, so only filter fields count as descendants here too. Dialogs opened
        /// from grdFilas and grdValores also subscribe this handler through
        /// grdColumnas_ClickCellButton. It only looks up rows in grdColumnas, so a field absent
        /// there updates nothing.
        /// </summary>
        private void frm_SeHizoCambioEnColumnas(object sender, EventArgs e)
        {
            object[] parametros = (object[]) sender;

            var CampoQueCambio = parametros[0].ToString();
            var Valores_Del_Campo = (ArrayList) parametros[1];

            ArrayList CamposAfectados = new ArrayList();
            ArrayList CamposPosteriores = new ArrayList();

            foreach (Dashboard.DashboardCampo dashCampo in dashboard_info_class.ListadoCamposDashboard)
            {
                string campo = dashCampo.Campo;

                if (dashCampo.Campo == CampoQueCambio)
                {
                    //VARIABLES A LLENAR
                    string campodependiente = dashCampo.CampoDependiente;
                    string campoIZQ = dashCampo.Campo;

                    for (int i = 0; i < dashboard_info_class.ListadoCamposDashboard.Count; i++)
                    {
                        Dashboard.DashboardCampo CampoDashboard =
                            (Dashboard.DashboardCampo) dashboard_info_class.ListadoCamposDashboard[i];

                        if (CampoDashboard.EsFiltro)
                        {
                            if (CampoDashboard.CampoDependiente == campoIZQ)
                            {
                                if (CampoDashboard.Campo != "" && CampoDashboard.Campo != null)
                                {
                                    if (CamposPosteriores.IndexOf(CampoDashboard.Campo) < 0)
                                    {
                                        CamposPosteriores.Add(CampoDashboard.Campo);
                                        campoIZQ = CampoDashboard.Campo;
                                        i = -1;
                                    }
                                }
                            }
                        }
                    }

                    ArrayList Temp = new ArrayList();

                    for (int i = CamposPosteriores.Count - 1; i >= 0; i--)
                    {
                        Temp.Add(CamposPosteriores[i]);
                    }

                    campoIZQ = dashCampo.Campo;

                    for (int i = 0; i < dashboard_info_class.ListadoCamposDashboard.Count; i++)
                    {
                        Dashboard.DashboardCampo CampoDashboard =
                            (Dashboard.DashboardCampo) dashboard_info_class.ListadoCamposDashboard[i];

                        if (CampoDashboard.Campo == campoIZQ)
                        {
                            if (CampoDashboard.CampoDependiente != "" && CampoDashboard.CampoDependiente != null)
                            {
                                if (CamposAfectados.IndexOf(CampoDashboard.CampoDependiente) < 0)
                                {
                                    CamposAfectados.Add(CampoDashboard.CampoDependiente);
                                    campoIZQ = CampoDashboard.CampoDependiente;
                                    i = -1;
                                }
                            }
                        }
                    }

                    //SI HAY CAMPOS DEPENDIENTES DE ESTE CAMPO QUE SE LE ESTAN HACIENDO UN CAMBIO ACTUALIZAMOS VALORES DEL CAMPO DEPENDIENTE DEL ANTERIOR

                    grdColumnas.EventManager.AllEventsEnabled = false;


                    string SQL_RESTRICCIONES_DEPENDIENTE = "";


                    string SQL_GENERAL = "";


                    if (Temp.Count > 0)
                    {
                        foreach (string s in Temp)
                        {
                            foreach (UltraGridRow row in grdColumnas.Rows)
                            {
                                if (row.Cells["campo"].Value.ToString() == s.ToString())
                                {
                                    row.Cells[1].Value = "";
                                    //SE RECUPERA EL FORMULARIO PARA LUEGO CONSULTAR LOS ELEMENTOS SELECCIONADOS
                                    frmElegirElementos frmForm = null;
                                    if (row.Cells["formulario"].Value == null ||
                                        row.Cells["formulario"].Value == DBNull.Value ||
                                        row.Cells["formulario"].Value == "")
                                    {
                                        frmForm = new frmElegirElementos((DataTable) row.Cells["valores_campo"].Value,
                                            row.Cells["titulo"].Value.ToString());
                                        row.Cells["formulario"].Value = frmForm;
                                    }
                                    else
                                    {
                                        frmForm = (frmElegirElementos) row.Cells["formulario"].Value;
                                    }

                                    ArrayList nodosSeleccionados =
                                        frmForm.ObtenerCantidadNodosSeleccionados();

                                    string where_general = "";


                                    if (frmForm.ultraTree1.Nodes.Count - 1 > nodosSeleccionados.Count)
                                    {
                                        where_general =
                                            ConstruirWhere(s.ToString(), nodosSeleccionados);
                                        if (where_general != "")
                                        {
                                            if (SQL_GENERAL == "")
                                            {
                                                SQL_GENERAL = where_general;
                                            }
                                            else
                                            {
                                                SQL_GENERAL += " and " + where_general;
                                            }
                                        }
                                    }
                                }
                            }
                        }
                    }


                    // The changed field's row reads and rewrites its value list through the
                    // "valores_campo" key, where the filter handler uses position 2.
                    foreach (UltraGridRow row in grdColumnas.Rows)
                    {
                        if (row.Cells["campo"].Value.ToString() == CampoQueCambio.ToString())
                        {
                            row.Cells[1].Value = "";
                            //SE RECUPERA EL FORMULARIO PARA LUEGO CONSULTAR LOS ELEMENTOS SELECCIONADOS
                            frmElegirElementos frmForm = null;
                            if (row.Cells["formulario"].Value == null ||
                                row.Cells["formulario"].Value == DBNull.Value ||
                                row.Cells["formulario"].Value == "")
                            {
                                frmForm = new frmElegirElementos((DataTable) row.Cells["valores_campo"].Value,
                                    row.Cells["titulo"].Value.ToString());
                                row.Cells["formulario"].Value = frmForm;
                            }
                            else
                            {
                                frmForm = (frmElegirElementos) row.Cells["formulario"].Value;
                            }

                            //OBTENEMOS QUE OPCIONES ESTAN SELECCIONADAS
                            frmForm.ObtenerCantidadNodosSeleccionados();

                            //COMPLETAMOS EL WHERE FINAL DE LOS RESULTADOS                          


                            string where_padre = CampoQueCambio;
                            ArrayList nodosSeleccionados = (ArrayList) parametros[1];

                            if (frmForm.ultraTree1.Nodes.Count - 1 > nodosSeleccionados.Count)
                            {
                                SQL_RESTRICCIONES_DEPENDIENTE = ConstruirWhere(where_padre, nodosSeleccionados);
                            }

                            if (SQL_RESTRICCIONES_DEPENDIENTE != "")
                            {
                                if (SQL_GENERAL == "")
                                {
                                    SQL_GENERAL = SQL_RESTRICCIONES_DEPENDIENTE;
                                }
                                else
                                {
                                    SQL_GENERAL = SQL_GENERAL + " and " + SQL_RESTRICCIONES_DEPENDIENTE;
                                }
                            }

                            row.Cells["valores_campo"].Value =
                                ObtenerDataCampo(campo, dashboard_info_class.OrigenDatos,
                                    SQL_GENERAL);
                            if (frmForm.ultraTree1.Nodes[0].CheckedState != CheckState.Checked)
                            {
                                ArrayList nodos = frmForm.ObtenerCantidadNodosSeleccionados();
                                if (nodos.Count == 1)
                                {
                                    row.Cells["valores_seleccionados"].Value = nodos[0].ToString();
                                }
                                else
                                {
                                    if (nodos.Count < frmForm.ultraTree1.Nodes.Count - 1)
                                    {
                                        row.Cells["valores_seleccionados"].Value =
                                            "Varios elementos...";
                                    }
                                }
                            }
                            else
                            {
                                row.Cells["valores_seleccionados"].Value = "Todos los elementos...";
                            }
                        }
                    }

                    // Ancestors in grdColumnas lose their cached dialog and get
                    // "valores_seleccionados" reset, then recomputed from the dropped dialog, as
                    // in the filter handler.
                    foreach (string s in CamposAfectados)
                    {
                        foreach (UltraGridRow row in grdColumnas.Rows)
                        {
                            if (row.Cells["campo"].Value.ToString() == s.ToString())
                            {
                                frmElegirElementos frmForm = null;
                                if (row.Cells["formulario"].Value == null ||
                                    row.Cells["formulario"].Value == DBNull.Value ||
                                    row.Cells["formulario"].Value == "")
                                {
                                    frmForm = new frmElegirElementos((DataTable) row.Cells["valores_campo"].Value,
                                        row.Cells["titulo"].Value.ToString());
                                    row.Cells["formulario"].Value = frmForm;
                                }
                                else
                                {
                                    frmForm = (frmElegirElementos) row.Cells["formulario"].Value;
                                }

                                ArrayList nodosSeleccionados =
                                    frmForm.ObtenerCantidadNodosSeleccionados();

                                if (frmForm.ultraTree1.Nodes.Count - 1 > nodosSeleccionados.Count)
                                {
                                    string where_campo_hijo = "";
                                    where_campo_hijo =
                                        ConstruirWhere(s.ToString(), nodosSeleccionados);
                                    if (SQL_GENERAL == "")
                                    {
                                        SQL_GENERAL = SQL_GENERAL + where_campo_hijo;
                                    }
                                    else if (where_campo_hijo != "")
                                    {
                                        SQL_GENERAL += " and " + where_campo_hijo;
                                    }
                                }

                                row.Cells["valores_campo"].Value =
                                    ObtenerDataCampo(s.ToString(), dashboard_info_class.OrigenDatos,
                                        SQL_GENERAL);
                                row.Cells["formulario"].Value = DBNull.Value;
                                row.Cells["valores_seleccionados"].Value = "Todos los elementos...";

                                if (frmForm.ultraTree1.Nodes[0].CheckedState != CheckState.Checked)
                                {
                                    ArrayList nodos = frmForm.ObtenerCantidadNodosSeleccionados();
                                    if (nodos.Count == 1)
                                    {
                                        row.Cells["valores_seleccionados"].Value = nodos[0].ToString();
                                    }
                                    else
                                    {
                                        if (nodos.Count < frmForm.ultraTree1.Nodes.Count - 1)
                                        {
                                            row.Cells["valores_seleccionados"].Value =
                                                "Varios elementos...";
                                        }
                                    }
                                }
                                else
                                {
                                    row.Cells["valores_seleccionados"].Value = "Todos los elementos...";
                                }
                            }
                        }
                    }

                    grdColumnas.EventManager.AllEventsEnabled = true;
                }
            }
        }

        /// <summary>
        /// Shared ClickCellButton handler for grdColumnas, grdFilas and grdValores, whose bands use
        /// the same column keys. Only the "editar_filtro" button reacts. On the first OK, a new
        /// frmElegirElementos is stored in "formulario"; it is built from the row's "valores_campo"
        /// table and subscribed to frm_SeHizoCambioEnColumnas. Later clicks reopen it. The
        /// "valores_seleccionados" text follows the same all, single and several rules as the
        /// filter grid, with the column grid's events off while it is written.
        /// </summary>
        private void grdColumnas_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "editar_filtro")
            {
                if (e.Cell.Row.Cells["formulario"].Value == null ||
                    e.Cell.Row.Cells["formulario"].Value == DBNull.Value ||
                    e.Cell.Row.Cells["formulario"].Value == "")
                {
                    frmElegirElementos frm = new frmElegirElementos((DataTable) e.Cell.Row.Cells["valores_campo"].Value,
                        e.Cell.Row.Cells["titulo"].Value.ToString());
                    frm.SeHizoCambiosEnColumnas += frm_SeHizoCambioEnColumnas;

                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        grdColumnas.EventManager.AllEventsEnabled = false;


                        e.Cell.Row.Cells["formulario"].Value = frm;

                        if (frm.ultraTree1.Nodes[0].CheckedState != CheckState.Checked)
                        {
                            ArrayList nodosSeleccionados = frm.ObtenerCantidadNodosSeleccionados();
                            if (nodosSeleccionados.Count == 1)
                            {
                                e.Cell.Row.Cells["valores_seleccionados"].Value =
                                    nodosSeleccionados[0].ToString();
                            }
                            else
                            {
                                if (nodosSeleccionados.Count < frm.ultraTree1.Nodes.Count - 1)
                                {
                                    e.Cell.Row.Cells["valores_seleccionados"].Value = "Varios elementos...";
                                }
                            }
                        }
                        else
                        {
                            e.Cell.Row.Cells["valores_seleccionados"].Value = "Todos los elementos...";
                        }

                        grdColumnas.EventManager.AllEventsEnabled = true;
                    }
                }
                else
                {
                    frmElegirElementos frm = (frmElegirElementos) e.Cell.Row.Cells["formulario"].Value;
                    if (frm.ShowDialog() == DialogResult.OK)
                    {
                        grdColumnas.EventManager.AllEventsEnabled = false;

                        if (frm.ultraTree1.Nodes[0].CheckedState != CheckState.Checked)
                        {
                            ArrayList nodosSeleccionados = frm.ObtenerCantidadNodosSeleccionados();
                            if (nodosSeleccionados.Count == 1)
                            {
                                e.Cell.Row.Cells["valores_seleccionados"].Value =
                                    nodosSeleccionados[0].ToString();
                            }
                            else
                            {
                                if (nodosSeleccionados.Count < frm.ultraTree1.Nodes.Count - 1)
                                {
                                    e.Cell.Row.Cells["valores_seleccionados"].Value = "Varios elementos...";
                                }
                            }
                        }
                        else
                        {
                            e.Cell.Row.Cells["valores_seleccionados"].Value = "Todos los elementos...";
                        }

                        grdColumnas.EventManager.AllEventsEnabled = true;
                    }
                }
            }
        }

        /// <summary>
        /// Rebuilds TablaResumen and formats grdInfo from the current selections. It clears the
        /// table and turns off events on the side grids and grdInfo. It picks the source view by
        /// OrigenDatos, applies the RowFilter from ConstruirWhere, recreates one column per column
        /// field and copies the matching values from each surviving source row. Int cells are
        /// totalled into any "Total" column and get currency formats and sums. AgruparPorColumnas
        /// then sets grouping and summaries, and events are re-enabled last. AfterCellUpdate on the
        /// side grids and the regenerate buttons call it.
        /// </summary>
        private void GenerarTableMaestraDatos()
        {
            Cursor = Cursors.WaitCursor;

            grdInfo.EventManager.AllEventsEnabled = false;
            grdInfo.Enabled = false;


            // PrimaryKey is cleared before the columns, because DataColumnCollection refuses to
            // remove a column that is part of the primary key.
            dashboards1.TablaResumen.Clear();
            dashboards1.TablaResumen.PrimaryKey = null;
            dashboards1.TablaResumen.Columns.Clear();
            grdFiltros.EventManager.AllEventsEnabled = false;
            grdColumnas.EventManager.AllEventsEnabled = false;
            grdFilas.EventManager.AllEventsEnabled = false;

            GC.Collect();

            // Indexing Rows[0] requires grdColumnas to hold at least one row. With no column
            // fields this throws, and ConfigurarControl reports the message.
            if (grdColumnas.Rows[0].Cells["formulario"].Value == null ||
                grdColumnas.Rows[0].Cells["formulario"].Value == DBNull.Value)
            {
                frmElegirElementos frm = new frmElegirElementos(
                    (DataTable) grdColumnas.Rows[0].Cells["valores_campo"].Value,
                    grdColumnas.Rows[0].Cells["titulo"].Value.ToString());
            }

            // First pass: one column per definition field, with four type names compared exactly
            // as written. Any other name leaves columna as the unattached DataColumn created
            // above, so its Caption goes nowhere. A repeated field name makes Columns.Add throw.
            // All these columns are cleared again before any data is copied.
            foreach (Dashboard.DashboardCampo campoDashboard in dashboard_info_class.ListadoCamposDashboard)
            {
                DataColumn columna = new DataColumn();
                switch (campoDashboard.Columna_Tipo)
                {
                    case "STRING":
                        columna = dashboards1.TablaResumen.Columns.Add(campoDashboard.Campo, typeof(string));
                        break;
                    case "DECIMAL":
                        columna = dashboards1.TablaResumen.Columns.Add(campoDashboard.Campo, typeof(decimal));
                        break;
                    case "DATE":
                        columna = dashboards1.TablaResumen.Columns.Add(campoDashboard.Campo, typeof(DateTime));
                        break;
                    case "BOOL":
                        columna = dashboards1.TablaResumen.Columns.Add(campoDashboard.Campo, typeof(bool));
                        break;
                }

                columna.Caption = campoDashboard.TituloCampo;
            }

            DataView view = new DataView();
            var SQLRestWhere = "";

            // The source view comes from dashboardDataSource according to OrigenDatos, and both
            // branches filter with the same ConstruirWhere result. A source not listed leaves view
            // as a new DataView with no table.
            if (dashboard_info_class.OrigenDatos == Dashboard.OrigenesDatos.MonitorProgramaFidelidad)
            {
                view = dashboardDataSource.dsMonitorTalleresExpertos.DefaultView;
                SQLRestWhere = ConstruirWhere();
            }
            else
            {
                switch (dashboard_info_class.OrigenDatos)
                {
                    case Dashboard.OrigenesDatos.UtilidadesVentasInventariosPorAnio:
                        view = dashboardDataSource.EstadisiticasUtilidadesVentasInventarios.DefaultView;
                        break;
                    case Dashboard.OrigenesDatos.UtilidadesVentasMensualAnual:
                        view = dashboardDataSource.EstadisticasUtilidadesVentasSoloPorAnioMesSucursal.DefaultView;
                        break;
                    case Dashboard.OrigenesDatos.ClienteExpertos:
                        view = dashboardDataSource.EstadisticasClientesExpertos.DefaultView;
                        break;
                    case Dashboard.OrigenesDatos.ProductosMarcadosParaInhabilitar:
                        view = dashboardDataSource.ventas_productos_marcados_para_inhabilitar.DefaultView;
                        break;
                    case Dashboard.OrigenesDatos.VentasSegmentadoPorTaller:
                        view = dashboardDataSource.EstadisticasVentasSegmentacionTaller.DefaultView;
                        break;
                    case Dashboard.OrigenesDatos.VentasSegmentadoPorTallerDiaSemanaMes:
                        view = dashboardDataSource.EstadisticasVentasMesSemanaDiaSegmetadoTaller.DefaultView;
                        break;
                    case Dashboard.OrigenesDatos.VentasPorSistemaTeleventas:
                        view = dashboardDataSource.Estadisticas_Televentas.DefaultView;
                        break;
                }

                SQLRestWhere = ConstruirWhere();
            }

            // An empty RowFilter keeps every row. Otherwise the string uses DataView expression
            // syntax, for example ( zona = 'A' or zona = 'B' ) and ( tipo = 'X' ). ToTable then
            // copies only the rows that pass.
            view.RowFilter = SQLRestWhere;

            DataTable ProductosDataView = view.ToTable();

            dashboards1.TablaResumen.Clear();
            dashboards1.TablaResumen.Columns.Clear();

            // Second pass: only column fields become TablaResumen columns. Type names are compared
            // upper-cased and with aliases, so "integer" maps to int here. Any unmatched name,
            // "STRING" included, becomes string. Column order follows ListadoCamposDashboard, the
            // same order ConfigurarControl used to fill dashboards1.columnas.
            foreach (Dashboard.DashboardCampo campoDashboard in dashboard_info_class.ListadoCamposDashboard)
            {
                if (campoDashboard.EsColumna)
                {
                    switch (campoDashboard.Columna_Tipo.ToUpper())
                    {
                        case "NUMERIC":
                        case "DECIMAL":
                            dashboards1.TablaResumen.Columns.Add(campoDashboard.Campo, typeof(decimal));
                            break;
                        case "DATE":
                        case "DATETIME":
                            dashboards1.TablaResumen.Columns.Add(campoDashboard.Campo, typeof(DateTime));
                            break;
                        case "INT":
                        case "INTEGER":
                            dashboards1.TablaResumen.Columns.Add(campoDashboard.Campo, typeof(int));
                            break;
                        case "BOOL":
                        case "BOOLEAN":
                            dashboards1.TablaResumen.Columns.Add(campoDashboard.Campo, typeof(bool));
                            break;
                        default:
                            dashboards1.TablaResumen.Columns.Add(campoDashboard.Campo, typeof(string));
                            break;
                    }
                }
            }

            //LLENAMOS LA TABLA RESUMEN CON LOS VALORES COLOCADOS EN LAS COLUMNAS
            object[] row_data = new object[dashboards1.TablaResumen.Columns.Count];

            // Each source row is copied by position: the n-th columnas row's field name supplies
            // the n-th value. This works because both lists come from the column fields in
            // definition order. Every columnas field must exist in the source table, or the
            // indexer throws. Reusing row_data across rows is fine because Rows.Add copies the
            // values into a new DataRow.
            foreach (DataRow producto_filtrado in ProductosDataView.Rows)
            {
                int conteo_column = 0;

                foreach (Dashboards.columnasRow row in dashboards1.columnas.Rows)
                {
                    row_data[conteo_column] = producto_filtrado[row.campo];
                    conteo_column++;
                }

                dashboards1.TablaResumen.Rows.Add(row_data);
            }

            dashboards1.TablaResumen.AcceptChanges();

            grdInfo.DataSource = dashboards1.TablaResumen;

            int Total_Fila = 0;


            // Per-row total. Int cells after the first column are summed into Total_Fila, and the
            // "Total" cell receives the sum as it stands when that cell is reached. Only int
            // columns to its left count. Example: cells [name, 3, 4, Total, 5] give Total = 7. A
            // "Total" column exists only if a column field has that name. Every column after the
            // first also gets #,##0, right alignment and width 100. Disabling each row makes the
            // grid read-only.
            foreach (UltraGridRow row in grdInfo.Rows)
            {
                Total_Fila = 0;
                row.Activation = Activation.Disabled;
                foreach (UltraGridCell cell in row.Cells)
                {
                    if (cell.Column.Index > 0 && cell.Column.Key != "Total")
                    {
                        if (cell.Column.DataType == typeof(int) && cell.Value != null && cell.Value != DBNull.Value)
                        {
                            Total_Fila += Convert.ToInt32(cell.Value);
                        }

                        cell.Column.Format = "#,##0";
                        cell.Column.CellAppearance.TextHAlign = HAlign.Right;
                        cell.Column.Width = 100;
                    }
                    else if (cell.Column.Key == "Total")
                    {
                        cell.Value = Total_Fila;
                        cell.Column.Format = "#,##0";
                        cell.Column.CellAppearance.TextHAlign = HAlign.Right;
                        cell.Column.Width = 100;
                    }
                }
            }

            // Column pass. Every column is disabled and left-aligned first. Int columns then get
            // the currency text from cmbMoneda in front of the #,##0 pattern, plus a Sum summary
            // in the same style; 12345 shows as the combo's text, a space and 12,345. Double
            // columns with the listed keys get percent or currency formats. "Comparacion" and
            // "Acumulado" are summarised as an Average shown as Prom = ..., the others as a Sum.
            foreach (UltraGridColumn Columna in grdInfo.DisplayLayout.Bands[0].Columns)
            {
                Columna.CellActivation = Activation.Disabled;
                Columna.CellAppearance.TextHAlign = HAlign.Left;
                if (Columna.DataType == typeof(int))
                {
                    Columna.Format = cmbMoneda.Text + " #,##0";
                    Columna.CellAppearance.TextHAlign = HAlign.Right;
                    Columna.Width = 100;
                    var sysummary = grdInfo.DisplayLayout.Bands[0]
                        .Summaries.Add(SummaryType.Sum, Columna);
                    sysummary.DisplayFormat = cmbMoneda.Text +
                                              " {0:#,###0}";
                    sysummary.Appearance.TextHAlign = HAlign.Right;
                }
                else
                {
                    if (Columna.DataType == typeof(double))
                    {
                        switch (Columna.Key)
                        {
                            case "Participacion":
                                Columna.Format = " #,##0.0 '%";
                                Columna.CellAppearance.TextHAlign = HAlign.Right;
                                Columna.Width = 85;
                                var sysummaryp =
                                    grdInfo.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, Columna);
                                sysummaryp.DisplayFormat = "{0:#,###0.0}%";
                                sysummaryp.Appearance.TextHAlign = HAlign.Right;
                                break;
                            case "Comparacion":
                                Columna.Format = " #,##0.0 '%";
                                Columna.CellAppearance.TextHAlign = HAlign.Right;
                                Columna.Width = 85;
                                var sysummaryc =
                                    grdInfo.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Average, Columna);
                                sysummaryc.DisplayFormat = "Prom = {0:#,###0.0}%";
                                sysummaryc.Appearance.TextHAlign = HAlign.Right;
                                break;
                            case "Acumulado":
                                Columna.Format = " #,##0.0 '%";
                                Columna.CellAppearance.TextHAlign = HAlign.Right;
                                Columna.Width = 85;
                                var sysummaryac =
                                    grdInfo.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Average, Columna);
                                sysummaryac.DisplayFormat = "Prom = {0:#,###0.0}%";
                                sysummaryac.Appearance.TextHAlign = HAlign.Right;
                                break;
                            case "PromedioDiario":
                                Columna.Format = cmbMoneda.Text + " #,##0";
                                Columna.CellAppearance.TextHAlign = HAlign.Right;
                                Columna.Width = 100;
                                var sysummarypd =
                                    grdInfo.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, Columna);
                                sysummarypd.DisplayFormat = cmbMoneda.Text + " {0:#,###0}";
                                sysummarypd.Appearance.TextHAlign = HAlign.Right;
                                break;
                        }
                    }
                }

                // The Total column is visible only when the definition's Mostrar_Columna_Totales
                // flag is set.
                if (Columna.Key == "Total")
                {
                    if (dashboard_info_class.Mostrar_Columna_Totales)
                    {
                        Columna.Hidden = false;
                    }
                    else
                    {
                        Columna.Hidden = true;
                    }
                }
            }

            // AgruparPorColumnas clears the band's summaries when it meets the first non-grouped
            // column field. The summaries added above therefore survive only when every column
            // field is grouped.
            AgruparPorColumnas();

            // Arrow images mark the sign of each row's "comparacion" and "acumulado" values:
            // positive gets ArrowUp's image, negative ArrowDown's, and zero gets none. The IndexOf
            // > 0 test skips the marking when the column is absent or is the first column.
            if (grdInfo.DisplayLayout.Bands[0].Columns.IndexOf("comparacion") > 0)
            {
                foreach (var Fila in grdInfo.Rows)
                {
                    if (Convert.ToDecimal(Fila.Cells["comparacion"].Value) > 0)
                    {
                        Fila.Cells["comparacion"].Appearance.Image = ArrowUp.Image;
                    }
                    else if (Convert.ToDecimal(Fila.Cells["comparacion"].Value) < 0)
                    {
                        Fila.Cells["comparacion"].Appearance.Image = ArrowDown.Image;
                    }

                    if (Convert.ToDecimal(Fila.Cells["acumulado"].Value) > 0)
                    {
                        Fila.Cells["acumulado"].Appearance.Image = ArrowUp.Image;
                    }
                    else if (Convert.ToDecimal(Fila.Cells["acumulado"].Value) < 0)
                    {
                        Fila.Cells["acumulado"].Appearance.Image = ArrowDown.Image;
                    }
                }
            }

            // The side grids' events, and grdInfo's after them, come back on only once every cell
            // value and format has been set.
            grdFiltros.EventManager.AllEventsEnabled = true;
            grdColumnas.EventManager.AllEventsEnabled = true;
            grdFilas.EventManager.AllEventsEnabled = true;

            grdInfo.Enabled = grdInfo.Enabled = true;
            grdInfo.DisplayLayout.Override.RowSelectorNumberStyle =
                RowSelectorNumberStyle.VisibleIndex;

            grdInfo.EventManager.AllEventsEnabled = true;
            grdInfo.EventManager.AllEventsEnabled = true;

            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Sets the result grid's sorting, grouping and summaries from the definition. With
        /// opAgrupar on, the band uses OutlookGroupBy and column fields marked Agrupar become
        /// group-by columns; otherwise they are only sorted. Grouped fields are added to
        /// SortedColumns before the others, all ascending, so they take sort precedence. Group rows
        /// show their value and row count, for example "North ( 12 )".
        /// </summary>
        private void AgruparPorColumnas()
        {
            UltraGridBand grdBand = grdInfo.DisplayLayout.Bands[0];

            SortedColumnsCollection sortedColumns = grdBand.SortedColumns;

            grdInfo.DisplayLayout.ViewStyle = ViewStyle.MultiBand;
            grdInfo.DisplayLayout.GroupByBox.Hidden = true;

            // opAgrupar's two items carry true and false, and the first is checked at start. A
            // value must be selected for the bool cast to work.
            if ((bool) opAgrupar.Value)
            {
                grdBand.Layout.ViewStyleBand = ViewStyleBand.OutlookGroupBy;
                grdBand.GroupHeadersVisible = true;
                grdBand.HeaderVisible = true;
                grdBand.ColHeadersVisible = true;
            }
            else
            {
                grdBand.GroupHeadersVisible = true;
                grdBand.HeaderVisible = true;
                grdBand.ColHeadersVisible = true;
            }

            foreach (Dashboard.DashboardCampo campoDashboard in dashboard_info_class.ListadoCamposDashboard)
            {
                if (campoDashboard.EsColumna == true && campoDashboard.Agrupar == true)
                {
                    if ((bool) opAgrupar.Value)
                    {
                        sortedColumns.Add(campoDashboard.Campo, false, true);
                    }
                    else
                    {
                        sortedColumns.Add(campoDashboard.Campo, false, false);
                    }
                }
            }

            foreach (Dashboard.DashboardCampo campoDashboard in dashboard_info_class.ListadoCamposDashboard)
            {
                if (campoDashboard.EsColumna == true && campoDashboard.Agrupar == false)
                {
                    sortedColumns.Add(campoDashboard.Campo, false, false);
                }
            }

            grdInfo.DisplayLayout.Override.SummaryDisplayArea = SummaryDisplayAreas.Top;

            //ESTABLEZCO EL CAMPO OBJETO DE AGRUPAMIENTO 
            grdBand.Override.GroupByRowDescriptionMask = "[value] ( [count] )";

            // Summaries are rebuilt for non-grouped column fields. The first one met clears all
            // existing summaries. Each INT, DECIMAL or NUMERIC field then gets a Sum shown as
            // "Lps. " and a thousands-grouped number, so 1234567 shows as Lps. 1,234,567.
            // "INTEGER" fields, though typed int in TablaResumen, get no sum here. If no field is
            // non-grouped, the summaries from GenerarTableMaestraDatos stay.
            bool resumenesLimpios = false;
            foreach (Dashboard.DashboardCampo campoDashboard in dashboard_info_class.ListadoCamposDashboard)
            {
                if (campoDashboard.EsColumna && campoDashboard.Agrupar == false)
                {
                    grdBand.Columns[campoDashboard.Campo].CellAppearance.TextHAlign = HAlign.Left;

                    if (!resumenesLimpios)
                    {
                        grdBand.Summaries.Clear();
                        resumenesLimpios = true;
                    }
                    //AGREGO LA SUMATORIA DE LA COLUMNA
                    switch (campoDashboard.Columna_Tipo.ToUpper())
                    {
                        case "INT":
                        case "DECIMAL":
                        case "NUMERIC":
                            SummarySettings summary = grdBand.Summaries.Add("summaryKey" + campoDashboard.Campo,
                                SummaryType.Sum, grdBand.Columns[campoDashboard.Campo]);
                            summary.DisplayFormat = "Lps. {0:#,###0}";
                            summary.Appearance.TextHAlign = HAlign.Right;
                            grdBand.Columns[campoDashboard.Campo].CellAppearance.TextHAlign = HAlign.Right;
                            break;
                    }
                }
            }
        }

        /// <summary>
        /// Retorna los campos que se deben retornar
        /// </summary>
        /// <param name="pCampo"></param>
        /// <param name="origenesDatos"></param>
        /// <returns></returns>
        private object ObtenerDataCampo(string pCampo, Dashboard.OrigenesDatos origenesDatos)
        {
            // Returns a one-column DataTable with the distinct values of pCampo from the source
            // table selected by OrigenDatos, via ToTable(true, pCampo). Callers store it in a grid
            // cell as object and cast it back to DataTable when building a dialog. A source not
            // listed returns an empty table with no columns. A field name missing from the source
            // table makes ToTable throw.
            DataTable dtTemp = new DataTable();
            DataView dvTemp = new DataView();

            switch (origenesDatos)
            {
                case Dashboard.OrigenesDatos.UtilidadesVentasInventariosPorAnio:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.EstadisiticasUtilidadesVentasInventarios);
                    dtTemp = dvTemp.ToTable(true, pCampo);
                    break;
                case Dashboard.OrigenesDatos.UtilidadesVentasMensualAnual:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.EstadisticasUtilidadesVentasSoloPorAnioMesSucursal);
                    dtTemp = dvTemp.ToTable(true, pCampo);
                    break;
                case Dashboard.OrigenesDatos.ClienteExpertos:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.EstadisticasClientesExpertos);
                    dtTemp = dvTemp.ToTable(true, pCampo);
                    break;
                case Dashboard.OrigenesDatos.ProductosMarcadosParaInhabilitar:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.ventas_productos_marcados_para_inhabilitar);
                    dtTemp = dvTemp.ToTable(true, pCampo);
                    break;
                case Dashboard.OrigenesDatos.VentasSegmentadoPorTaller:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.EstadisticasVentasSegmentacionTaller);
                    dtTemp = dvTemp.ToTable(true, pCampo);
                    break;
                case Dashboard.OrigenesDatos.VentasSegmentadoPorTallerDiaSemanaMes:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.EstadisticasVentasMesSemanaDiaSegmetadoTaller);
                    dtTemp = dvTemp.ToTable(true, pCampo);
                    break;
                case Dashboard.OrigenesDatos.VentasPorSistemaTeleventas:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.Estadisticas_Televentas);
                    dtTemp = dvTemp.ToTable(true, pCampo);
                    break;
                case Dashboard.OrigenesDatos.MonitorProgramaFidelidad:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.dsMonitorTalleresExpertos);
                    dtTemp = dvTemp.ToTable(true, pCampo);
                    break;
            }

            return dtTemp;
        }

        /// <summary>
        /// Same as the two-argument overload, except that pWhere is set as the view's RowFilter
        /// before the distinct values are taken. The list then holds only values found in matching
        /// rows, and an empty pWhere keeps every row. Example: pWhere ( zona = 'A' ) and field tipo
        /// over rows (A, X), (A, Y), (B, Z) returns X and Y.
        /// </summary>
        private object ObtenerDataCampo(string CampoDesplegar, Dashboard.OrigenesDatos origenesDatos, string pWhere)
        {
            DataTable dtTemp = new DataTable();
            DataView dvTemp = new DataView();
            switch (origenesDatos)
            {
                case Dashboard.OrigenesDatos.UtilidadesVentasInventariosPorAnio:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.EstadisiticasUtilidadesVentasInventarios);
                    dvTemp.RowFilter = pWhere;
                    dtTemp = dvTemp.ToTable(true, CampoDesplegar);
                    break;
                case Dashboard.OrigenesDatos.UtilidadesVentasMensualAnual:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.EstadisticasUtilidadesVentasSoloPorAnioMesSucursal);
                    dvTemp.RowFilter = pWhere;
                    dtTemp = dvTemp.ToTable(true, CampoDesplegar);
                    break;
                case Dashboard.OrigenesDatos.ClienteExpertos:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.EstadisticasClientesExpertos);
                    dvTemp.RowFilter = pWhere;
                    dtTemp = dvTemp.ToTable(true, CampoDesplegar);
                    break;
                case Dashboard.OrigenesDatos.ProductosMarcadosParaInhabilitar:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.ventas_productos_marcados_para_inhabilitar);
                    dvTemp.RowFilter = pWhere;
                    dtTemp = dvTemp.ToTable(true, CampoDesplegar);
                    break;
                case Dashboard.OrigenesDatos.VentasSegmentadoPorTaller:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.EstadisticasVentasSegmentacionTaller);
                    dvTemp.RowFilter = pWhere;
                    dtTemp = dvTemp.ToTable(true, CampoDesplegar);
                    break;
                case Dashboard.OrigenesDatos.VentasSegmentadoPorTallerDiaSemanaMes:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.EstadisticasVentasMesSemanaDiaSegmetadoTaller);
                    dvTemp.RowFilter = pWhere;
                    dtTemp = dvTemp.ToTable(true, CampoDesplegar);
                    break;
                case Dashboard.OrigenesDatos.VentasPorSistemaTeleventas:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.Estadisticas_Televentas);
                    dvTemp.RowFilter = pWhere;
                    dtTemp = dvTemp.ToTable(true, CampoDesplegar);
                    break;
                case Dashboard.OrigenesDatos.MonitorProgramaFidelidad:
                    dtTemp = new DataTable();
                    dvTemp = new DataView(dashboardDataSource.dsMonitorTalleresExpertos);
                    dvTemp.RowFilter = pWhere;
                    dtTemp = dvTemp.ToTable(true, CampoDesplegar);
                    break;
            }

            return dtTemp;
        }

        /// <summary>
        /// Adds comparison, share and daily-average figures to a summary table, then sorts and
        /// trims it. Years come from the cached dialog of the first columnas row when that row's
        /// field is "anio". The last selected value is taken and, when there are two or more, the
        /// one before it, each paired with a running total starting at 0. The figures, the Total
        /// sort chosen in ultraComboEditor2 and the Top count from ultraNumericEditor1 are applied,
        /// and the table is refilled in the new order.
        /// </summary>
        private void ReordenarDatos(Dashboards.TablaResumenDataTable tablaResumenDataTable)
        {
            DataTable TablaNueva = tablaResumenDataTable.Copy();
            TablaNueva.Clear();

            #region "Agrupamiento por anio"

            //Llenamos el agrupamiento por anio
            ArrayList Lista_Agrupamiento_Por_Anio = new ArrayList();

            // The selected year values double as column names, since each row is indexed by them
            // below. The first columnas row must have a cached dialog with at least one selected
            // value, or the cast or the index fails.
            if (grdColumnas.Rows[0].Cells["campo"].Value.ToString() == "anio")
            {
                var frm = (frmElegirElementos) grdColumnas.Rows[0].Cells["formulario"].Value;
                ArrayList nodosSeleccionados = new ArrayList();
                nodosSeleccionados = frm.ObtenerCantidadNodosSeleccionados();
                if (nodosSeleccionados.Count >= 2)
                {
                    Lista_Agrupamiento_Por_Anio.Add(new object[]
                    {
                        nodosSeleccionados[nodosSeleccionados.Count - 1], 0
                    });
                    Lista_Agrupamiento_Por_Anio.Add(new object[]
                    {
                        nodosSeleccionados[nodosSeleccionados.Count - 2], 0
                    });
                }
                else
                {
                    Lista_Agrupamiento_Por_Anio.Add(new object[]
                    {
                        nodosSeleccionados[nodosSeleccionados.Count - 1], 0
                    });
                }
            }

            #endregion

            //Solo si hay nodos seleccionados es decir en las columnas se esta trabajando hasta con dos campos de agrupamiento por Anio
            if (Lista_Agrupamiento_Por_Anio.Count == 1)
            {
                //Eliminar los Campos que no son necesarios si no hay agrupamiento

                if (tablaResumenDataTable.Columns.IndexOf("comparacion") > 0)
                {
                    // With a single year, the comparison columns are dropped from both the table
                    // and its copy. The year column is summed over every row into its running
                    // total, so values 100, 50 and 50 give 200.
                    tablaResumenDataTable.Columns.Remove("comparacion");
                    TablaNueva.Columns.Remove("comparacion");
                }

                if (tablaResumenDataTable.Columns.IndexOf("acumulado") > 0)
                {
                    tablaResumenDataTable.Columns.Remove("acumulado");
                    TablaNueva.Columns.Remove("acumulado");
                }

                foreach (DataRow RowFila in tablaResumenDataTable.Rows)
                {
                    if (Lista_Agrupamiento_Por_Anio.Count > 0)
                    {
                        foreach (var item2 in Lista_Agrupamiento_Por_Anio)
                        {
                            object Item1 = ((object[]) item2)[0];
                            object Item2 = ((object[]) item2)[1];

                            int Valor = Convert.ToInt32(RowFila[Item1.ToString()]);
                            ((object[]) item2)[1] = Convert.ToInt32(Item2) + Valor;
                        }
                    }
                }
            }
            else
            {
                // With two years, each row first adds its values into both running totals.
                // comparacion compares the row itself, (first - second) / second * 100, where
                // first is the last selected year: 120 against 100 gives 20. acumulado uses the
                // running totals up to and including this row, so totals of 300 and 250 give 20. A
                // second value of zero or less gives 0. With no years, nothing is computed here.
                foreach (DataRow RowFila in tablaResumenDataTable.Rows)
                {
                    if (Lista_Agrupamiento_Por_Anio.Count > 0)
                    {
                        foreach (var item1 in Lista_Agrupamiento_Por_Anio)
                        {
                            object Item1 = ((object[]) item1)[0];
                            object Item2 = ((object[]) item1)[1];

                            var Valor = Convert.ToInt32(RowFila[Item1.ToString()]);

                            ((object[]) item1)[1] = Convert.ToInt32(Item2) + Valor;
                        }

                        if (Lista_Agrupamiento_Por_Anio.Count == 2)
                        {
                            string Campo_Primer_Elemento = ((object[]) Lista_Agrupamiento_Por_Anio[0])[0].ToString();
                            string Campo_Segundo_Elemento = ((object[]) Lista_Agrupamiento_Por_Anio[1])[0].ToString();

                            if (tablaResumenDataTable.Columns.IndexOf("comparacion") > 0)
                            {
                                if (Convert.ToDecimal(RowFila[Campo_Segundo_Elemento]) > 0)
                                {
                                    RowFila["comparacion"] = (Convert.ToDecimal(RowFila[Campo_Primer_Elemento]) -
                                                              Convert.ToDecimal(RowFila[Campo_Segundo_Elemento])) /
                                                             Convert.ToDecimal(RowFila[Campo_Segundo_Elemento]) * 100;
                                }
                                else
                                {
                                    RowFila["comparacion"] = 0;
                                }
                            }

                            object[] Primer_Elemento = (object[]) Lista_Agrupamiento_Por_Anio[0];
                            object[] Segundo_Elemento = (object[]) Lista_Agrupamiento_Por_Anio[1];

                            if (tablaResumenDataTable.Columns.IndexOf("acumulado") > 0)
                            {
                                if (Convert.ToDecimal(Segundo_Elemento[1]) > 0)
                                {
                                    RowFila["acumulado"] = ((Convert.ToDecimal(Primer_Elemento[1]) -
                                                             Convert.ToDecimal(Segundo_Elemento[1])) /
                                                            Convert.ToDecimal(Segundo_Elemento[1])) * 100;
                                }
                                else
                                {
                                    RowFila["acumulado"] = 0;
                                }
                            }
                        }
                    }
                }
            }

            //Calcular las participaciones y promedios diarios en caso de existir la columnas
            foreach (DataRow RowFila in tablaResumenDataTable.Rows)
            {
                // Share and daily average use the first year's running total, which is complete
                // because the loops above have finished. participacion is the row's value over
                // that total, times 100: 50 of 200 gives 25. promediodiario divides the row's
                // value by the working days from SacarDiasHabilesLaborablesMesAnio, with the row's
                // first cell as the month. Convert.ToInt32 rounds, so 1000 over 24 days gives 42.
                // A zero total or zero days gives 0. Every row is copied into TablaNueva, whether
                // or not figures were computed.
                if (Lista_Agrupamiento_Por_Anio.Count >= 1)
                {
                    object[] Agrupamiento = (object[]) Lista_Agrupamiento_Por_Anio[0];
                    string Filtro_Campo = Agrupamiento[0].ToString();

                    //Participaciones
                    if (tablaResumenDataTable.Columns.IndexOf("participacion") > 0)
                    {
                        if (Convert.ToDecimal(Agrupamiento[1]) > 0)
                        {
                            RowFila["participacion"] = (Convert.ToDecimal(RowFila[Filtro_Campo]) /
                                                        Convert.ToDecimal(Agrupamiento[1])) * 100;
                        }
                        else
                        {
                            RowFila["participacion"] = 0;
                        }
                    }

                    //promedio diarios
                    if (tablaResumenDataTable.Columns.IndexOf("promediodiario") > 0)
                    {
                        if (Convert.ToDecimal(Agrupamiento[1]) > 0)
                        {
                            int dias_habiles = SacarDiasHabilesLaborablesMesAnio(RowFila.ItemArray[0].ToString(),
                                Agrupamiento[0].ToString());
                            if (dias_habiles > 0)
                            {
                                RowFila["promediodiario"] = Convert.ToInt32(Convert.ToDecimal(RowFila[Filtro_Campo]) /
                                                                            dias_habiles);
                            }
                            else
                            {
                                RowFila["promediodiario"] = 0;
                            }
                        }
                        else
                        {
                            RowFila["promediodiario"] = 0;
                        }
                    }
                }

                TablaNueva.Rows.Add(RowFila.ItemArray);
            }

            //Ordenar los datos de la tabla resumen
            DataView ProductosDataView = TablaNueva.DefaultView;
            // Only the two listed texts sort, and they sort by the "Total" column, which must
            // exist for that. The "Predeterminado" item has no value, so choosing it, or leaving
            // the combo empty, keeps the insertion order.
            if (ultraComboEditor2.Value != DBNull.Value && ultraComboEditor2.Value != null)
            {
                switch (ultraComboEditor2.Value.ToString())
                {
                    case "Ascendente":
                        ProductosDataView.Sort = " Total ASC ";
                        break;
                    case "Descendente":
                        ProductosDataView.Sort = " Total DESC ";
                        break;
                }
            }

            tablaResumenDataTable.Clear();

            DataTable Datos_Ordenados = ProductosDataView.ToTable();

            bool Top = false;

            // A null or DBNull Top value keeps every row. Otherwise only the first N sorted rows
            // are copied back: with N = 3 and 10 rows, three remain, and N = 0, the editor's
            // minimum, leaves the table empty. The loop still walks every row past the limit.
            if (ultraNumericEditor1.Value != null && ultraNumericEditor1.Value != DBNull.Value)
            {
                Top = true;
            }

            if (!Top)
            {
                foreach (DataRow Fila in Datos_Ordenados.Rows)
                {
                    tablaResumenDataTable.Rows.Add(Fila.ItemArray);
                }
            }
            else
            {
                int conteo_top = 1;
                int Top_Numero = Convert.ToInt32(ultraNumericEditor1.Value);
                foreach (DataRow Fila in Datos_Ordenados.Rows)
                {
                    if (conteo_top <= Top_Numero)
                    {
                        tablaResumenDataTable.Rows.Add(Fila.ItemArray);
                    }

                    conteo_top++;
                }
            }

            tablaResumenDataTable.AcceptChanges();
        }

        /// <summary>
        /// Reads the month from the first two characters of pMes, so a value starting "03" gives 3,
        /// and the year from p_Anio, then returns the working-day count from DiasEnMes. pMes needs
        /// at least two characters, and they must parse as a number.
        /// </summary>
        private int SacarDiasHabilesLaborablesMesAnio(object pMes, object p_Anio)
        {
            int Mes = Convert.ToInt32(pMes.ToString().Substring(0, 2));
            int Anio = Convert.ToInt32(p_Anio);

            //Dias Habiles a Mes actual o al mes completo dependiendo de si es el mes actual
            var Fecha_aplicacion = dashboard_info_class.FechaHoraActual;

            return DiasEnMes(Mes, Anio);
        }

        /// <summary>
        /// Counts days from the 1st to the end of the month, or up to today's day when this is the
        /// current month according to dashboard_info_class.FechaHoraActual. It then subtracts the
        /// Sundays in that span, and one more day in the current month. Example: a past 30-day
        /// month with 4 Sundays gives 26; the current month on day 10, with one Sunday so far,
        /// gives 10 - 1 - 1 = 8.
        /// </summary>
        private int DiasEnMes(int Mes_actual, int Anio_actual)
        {
            int Dias_Habiles_Mes = DateTime.DaysInMonth(Anio_actual, Mes_actual);

            if (Anio_actual == dashboard_info_class.FechaHoraActual.Year &&
                Mes_actual == dashboard_info_class.FechaHoraActual.Month)
            {
                Dias_Habiles_Mes = dashboard_info_class.FechaHoraActual.Day;
            }

            int Dias_domingo = 0;
            for (int conteo_dia = 1; conteo_dia <= Dias_Habiles_Mes; conteo_dia++)
            {
                string dia;
                // Day and month are padded to two digits to match the dd/MM/yyyy pattern, so day 5
                // of month 3 becomes "05/03/" followed by the year. A parse failure shows an error
                // dialog, and that day is not counted as a Sunday.
                if (conteo_dia < 10)
                {
                    dia = "0" + conteo_dia;
                }
                else
                {
                    dia = conteo_dia.ToString();
                }

                string mes;
                if (Mes_actual < 10)
                {
                    mes = "0" + Mes_actual;
                }
                else
                {
                    mes = Mes_actual.ToString();
                }

                try
                {
                    if (DateTime.ParseExact(dia + "/" + mes + "/" + Anio_actual, "dd/MM/yyyy",
                        CultureInfo.InvariantCulture).DayOfWeek == DayOfWeek.Sunday)
                    {
                        Dias_domingo++;
                    }
                }
                catch (Exception e)
                {
                    CajaDialogo.CajaDialogo.Error("Error de conversion de cadena a fecha.." + e.Message);
                }
            }

            Dias_Habiles_Mes = Dias_Habiles_Mes - Dias_domingo;

            if (Anio_actual == dashboard_info_class.FechaHoraActual.Year &&
                Mes_actual == dashboard_info_class.FechaHoraActual.Month)
            {
                Dias_Habiles_Mes--;
            }

            return Dias_Habiles_Mes;
        }

        /// <summary>
        /// Sums only elements whose runtime type is exactly int; decimals, doubles and strings are
        /// skipped, so ["x", 3, 2.5m, 4] gives 7. A null element makes GetType throw.
        /// </summary>
        private int ObtenerSumatoriaTotalFila(object[] pFila)
        {
            int Sum_row = 0;

            for (int i = 0; i < pFila.Length; i++)
            {
                if (pFila[i].GetType() == typeof(int))
                {
                    Sum_row = Sum_row + Convert.ToInt32(pFila[i]);
                }
            }

            return Sum_row;
        }

        /// <summary>
        /// Feeds the chart from a copy of TablaResumen's default view, so the chart follows the
        /// view's current sort and filter. The Total column must exist, because
        /// DataColumnCollection.Remove throws for a missing name. The other helper columns are
        /// removed only when found past position 0. The definition is then reloaded through
        /// psConnection and replaces dashboard_info_class, and its chart type, swap flag and titles
        /// are applied.
        /// </summary>
        private void SetControlGrafico()
        {
            Cursor = Cursors.WaitCursor;

            DataTable source_data = dashboards1.TablaResumen.DefaultView.ToTable();

            source_data.Columns.Remove("Total");
            //Eliminar los Campos que no son necesarios si no hay agrupamiento
            if (source_data.Columns.IndexOf("comparacion") > 0)
            {
                source_data.Columns.Remove("Comparacion");
            }

            if (source_data.Columns.IndexOf("participacion") > 0)
            {
                source_data.Columns.Remove("Participacion");
            }

            if (source_data.Columns.IndexOf("acumulado") > 0)
            {
                source_data.Columns.Remove("Acumulado");
            }

            if (source_data.Columns.IndexOf("promediodiario") > 0)
            {
                source_data.Columns.Remove("promediodiario");
            }

            //Borrar los datos del origen de datos.
            Grafico.ResetDataSource();

            // ResetDataSource drops the previous binding before the new table is assigned, and
            // DataBind redraws the chart from it.
            Grafico.DataSource = source_data;
            Grafico.DataBind();

            Grafico.Legend.SpanPercentage = 15;

            #region "Aplicar Caracteristicas del grafico"

            Dashboard dashboard_auxiliar = new Dashboard(psConnection);
            dashboard_auxiliar.RecuperarRegistro(dashboard_info_class.DashBoardID);
            dashboard_info_class = dashboard_auxiliar;

            // Setting cmbTipoGrafico from the stored TipoGrafico raises its ValueChanged handler,
            // which knows only "Lineas", "Barras" and "Pastel"; any other stored name leaves the
            // chart type unchanged.
            cmbTipoGrafico.Value = dashboard_info_class.TipoGrafico;
            // The swap flag is reset and then set from Grafico_SwapColumnsRows, which overrides
            // any toggle made earlier with cmbCambiarEjes.
            Grafico.Data.ResetSwapRowsAndColumns();
            Grafico.Data.SwapRowsAndColumns = dashboard_info_class.Grafico_SwapColumnsRows;

            Grafico.TitleTop.Text = dashboard_info_class.TituloGrafico;
            Grafico.TitleTop.Font = new Font(Grafico.TitleTop.Font.FontFamily, 10);
            Grafico.TitleTop.HorizontalAlign = StringAlignment.Center;
            Grafico.TitleTop.Visible = true;

            Grafico.TitleLeft.Text = dashboard_info_class.TituloEjeY;
            Grafico.TitleLeft.Font = new Font(Grafico.TitleLeft.Font.FontFamily, 10);
            Grafico.TitleLeft.HorizontalAlign = StringAlignment.Center;
            Grafico.TitleLeft.Visible = true;

            Grafico.TitleBottom.Text = dashboard_info_class.TituloEjeX;
            Grafico.TitleBottom.Font = new Font(Grafico.TitleBottom.Font.FontFamily, 10);
            Grafico.TitleBottom.HorizontalAlign = StringAlignment.Center;
            Grafico.TitleBottom.Visible = true;

            Grafico.TitleRight.Text = "Legenda";
            Grafico.TitleRight.Visible = true;

            #endregion

            Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// Builds the RowFilter for the summary table from the cached selections in grdFiltros,
        /// grdFilas and grdColumnas, in that order. A row adds a group only when some but not all
        /// of its values are selected, 0 &lt; selected &lt; Nodes.Count - 1. Values inside a group
        /// are joined with or, and groups with and. Example: zona with A and B chosen and tipo with
        /// X gives, spacing aside, ( zona = 'A' or zona = 'B' ) and ( tipo = 'X' ). An empty result
        /// means no filter.
        /// </summary>
        private string ConstruirWhere()
        {
            string Where = "";

            foreach (UltraGridRow row in grdFiltros.Rows)
            {
                Form form1 = new Form();
                // A row without a cached dialog gets a temporary one built from its value table.
                // It is not stored, so whatever selection it starts with is read and then dropped.
                // Filter rows also treat an empty string as no dialog; row and column rows check
                // only null and DBNull.
                if (row.Cells["formulario"].Value == null || row.Cells["formulario"].Value == DBNull.Value ||
                    row.Cells["formulario"].Value == "")
                {
                    form1 = new frmElegirElementos((DataTable) row.Cells["filtrovalorescampo"].Value,
                        row.Cells["titulo"].Value.ToString());
                }
                else
                {
                    form1 = (frmElegirElementos) row.Cells["formulario"].Value;
                }

                frmElegirElementos frm = (frmElegirElementos) form1;

                ArrayList nodosSeleccionados = frm.ObtenerCantidadNodosSeleccionados();

                if (nodosSeleccionados.Count < frm.ultraTree1.Nodes.Count - 1)
                {
                    if (Where != "" && nodosSeleccionados.Count > 0)
                    {
                        Where = Where + " and ";
                    }

                    if (nodosSeleccionados.Count > 0)
                    {
                        Where = Where + " ( ";
                    }

                    foreach (object valor_seleccionado in nodosSeleccionados)
                    {
                        if (!Where.EndsWith(" ( "))
                        {
                            Where = Where + " or ";
                        }

                        // Field names go in unquoted, so they must be valid column names in
                        // DataView expressions. Values are quoted as strings with embedded single
                        // quotes doubled, so x'y becomes 'x''y'.
                        Where = Where + " " + row.Cells["filtrocampo"].Value.ToString() + " = '" +
                                Convert.ToString(valor_seleccionado).Replace("'", "''") + "'  ";
                    }

                    if (nodosSeleccionados.Count > 0)
                    {
                        Where = Where + " ) ";
                    }
                }
            }

            // Row fields follow the same rules, keyed by "campo" and "valores_campo" instead of
            // the filter keys.
            foreach (UltraGridRow row in grdFilas.Rows)
            {
                Form form1 = new Form();
                if (row.Cells["formulario"].Value == null || row.Cells["formulario"].Value == DBNull.Value)
                {
                    form1 = new frmElegirElementos((DataTable) row.Cells["valores_campo"].Value,
                        row.Cells["titulo"].Value.ToString());
                }
                else
                {
                    form1 = (frmElegirElementos) row.Cells["formulario"].Value;
                }

                frmElegirElementos frm = (frmElegirElementos) form1;

                ArrayList nodosSeleccionados = frm.ObtenerCantidadNodosSeleccionados();

                if (nodosSeleccionados.Count < frm.ultraTree1.Nodes.Count - 1)
                {
                    if (Where != "" && nodosSeleccionados.Count > 0)
                    {
                        Where = Where + " and ";
                    }

                    if (nodosSeleccionados.Count > 0)
                    {
                        Where = Where + " ( ";
                    }

                    foreach (object valor_seleccionado in nodosSeleccionados)
                    {
                        if (!Where.EndsWith(" ( "))
                        {
                            Where = Where + " or ";
                        }

                        Where = Where + " " + row.Cells["campo"].Value.ToString() + " = '" +
                                Convert.ToString(valor_seleccionado).Replace("'", "''") + "'  ";
                    }

                    if (nodosSeleccionados.Count > 0)
                    {
                        Where = Where + " ) ";
                    }
                }
            }

            foreach (UltraGridRow row in grdColumnas.Rows)
            {
                Form form1 = new Form();
                if (row.Cells["formulario"].Value == null || row.Cells["formulario"].Value == DBNull.Value)
                {
                    form1 = new frmElegirElementos((DataTable) row.Cells["valores_campo"].Value,
                        row.Cells["titulo"].Value.ToString());
                }
                else
                {
                    form1 = (frmElegirElementos) row.Cells["formulario"].Value;
                }

                frmElegirElementos frm = (frmElegirElementos) form1;

                ArrayList nodosSeleccionados = frm.ObtenerCantidadNodosSeleccionados();

                if (nodosSeleccionados.Count < frm.ultraTree1.Nodes.Count - 1)
                {
                    if (Where != "" && nodosSeleccionados.Count > 0)
                    {
                        Where = Where + " and ";
                    }

                    if (nodosSeleccionados.Count > 0)
                    {
                        Where = Where + " ( ";
                    }

                    foreach (object valor_seleccionado in nodosSeleccionados)
                    {
                        if (!Where.EndsWith(" ( "))
                        {
                            Where = Where + " or ";
                        }

                        Where = Where + " " + row.Cells["campo"].Value.ToString() + " = '" +
                                Convert.ToString(valor_seleccionado).Replace("'", "''") + "'  ";
                    }

                    if (nodosSeleccionados.Count > 0)
                    {
                        Where = Where + " ) ";
                    }
                }
            }

            return Where;
        }

        /// <summary>
        /// Builds one group for a single field from the given values: field f with A and B gives (
        /// f = 'A' or f = 'B' ) plus extra spaces, and an empty list gives an empty string. It does
        /// not compare the count with any dialog's tree, so callers decide whether the selection is
        /// partial.
        /// </summary>
        private string ConstruirWhere(string pCampoOrigen, ArrayList plista)
        {
            string Where = "";

            if (plista.Count > 0)
            {
                ArrayList nodosSeleccionados = plista;
                if (Where != "")
                {
                    Where = Where + " and ";
                }

                if (nodosSeleccionados.Count > 0)
                {
                    Where = Where + " ( ";
                }

                foreach (object valor_seleccionado in nodosSeleccionados)
                {
                    if (!Where.EndsWith(" ( "))
                    {
                        Where = Where + " or ";
                    }

                    Where = Where + " " + pCampoOrigen + " = '" +
                            Convert.ToString(valor_seleccionado).Replace("'", "''") + "'  ";
                }

                if (nodosSeleccionados.Count > 0)
                {
                    Where = Where + " ) ";
                }
            }

            return Where;
        }

        /// <summary>
        /// Any committed cell change in the column list rebuilds the whole summary table. Code in
        /// this control that writes these cells turns the grid's events off first, so its own
        /// writes do not reach here.
        /// </summary>
        private void grdColumnas_AfterCellUpdate(object sender, CellEventArgs e)
        {
            GenerarTableMaestraDatos();
        }

        /// <summary>
        /// The same full rebuild runs for committed edits in the row list.
        /// </summary>
        private void grdFilas_AfterCellUpdate(object sender, CellEventArgs e)
        {
            GenerarTableMaestraDatos();
        }

        /// <summary>
        /// The same full rebuild runs for committed edits in the filter list.
        /// </summary>
        private void grdFiltros_AfterCellUpdate(object sender, CellEventArgs e)
        {
            GenerarTableMaestraDatos();
        }

        /// <summary>
        /// Toggles the chart's SwapRowsAndColumns flag. SetControlGrafico later sets the flag again
        /// from the stored definition.
        /// </summary>
        private void cmbCambiarEjes_Click(object sender, EventArgs e)
        {
            Grafico.Data.SwapRowsAndColumns = !Grafico.Data.SwapRowsAndColumns;
        }

        /// <summary>
        /// Maps the three combo texts to line, column and pie charts, and assigns ChartType only
        /// when it differs. Other values change nothing. Any exception, such as a null Value
        /// failing in ToString, is swallowed.
        /// </summary>
        private void cmbTipoGrafico_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                switch (cmbTipoGrafico.Value.ToString())
                {
                    case "Lineas":
                        if (Grafico.ChartType != Infragistics.UltraChart.Shared.Styles.ChartType.LineChart)
                        {
                            Grafico.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
                        }

                        break;
                    case "Barras":
                        if (Grafico.ChartType != Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart)
                        {
                            Grafico.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.ColumnChart;
                        }

                        break;
                    case "Pastel":
                        if (Grafico.ChartType != Infragistics.UltraChart.Shared.Styles.ChartType.PieChart)
                        {
                            Grafico.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.PieChart;
                        }

                        break;
                }
            }
            catch
            {
            }
        }

        /// <summary>
        /// Opens the connection when it is not already open, rebuilds the summary table with the
        /// button disabled, re-enables the button and closes the connection. If
        /// GenerarTableMaestraDatos throws, the re-enable and Close calls are not reached.
        /// </summary>
        private void Regenerar_Click(object sender, EventArgs e)
        {
            if (Regenerar.Enabled == true)
            {
                if (psConnection.State != ConnectionState.Open)
                {
                    psConnection.Open();
                }

                Regenerar.Enabled = false;
                GenerarTableMaestraDatos();
                Regenerar.Enabled = true;
                psConnection.Close();
            }
        }

        /// <summary>
        /// Same sequence for the Procesar Filtros Seleccionados button under the side grids.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            if (ultraButton1.Enabled == true)
            {
                if (psConnection.State != ConnectionState.Open)
                {
                    psConnection.Open();
                }

                ultraButton1.Enabled = false;
                GenerarTableMaestraDatos();
                ultraButton1.Enabled = true;
                psConnection.Close();
            }
        }

        /// <summary>
        /// Wired to cmdRegenerar's Click in InitializeComponent. It replaces psConnection with a
        /// new object built from the connection string alone, without the Password copy that
        /// ConfigurarControl makes. It then opens the connection, rebuilds the summary table with
        /// cmdRegenerar disabled and closes the connection.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            if (cmdRegenerar.Enabled == true)
            {
                psConnection = new PgSqlConnection(psConnection.ConnectionString);
                psConnection.Open();

                cmdRegenerar.Enabled = false;
                GenerarTableMaestraDatos();
                cmdRegenerar.Enabled = true;
                psConnection.Close();
            }
        }

        /// <summary>
        /// Suggests the definition's Nombre_Tab as the file name and exports grdInfo with the
        /// grid's Excel exporter. When Export returns a workbook and the user answers yes, it
        /// starts a process on the saved file path. A cancelled save dialog does nothing.
        /// </summary>
        private void cmdExportarXLS_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = dashboard_info_class.Nombre_Tab;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (uGridExporter.Export(grdInfo, saveFileDialog1.FileName) != null)
                {
                    if (CajaDialogo.CajaDialogo.Question("¿Desea abrir el archivo exportado?") == DialogResult.Yes)
                    {
                        System.Diagnostics.Process proc = new System.Diagnostics.Process();
                        proc.StartInfo.FileName = saveFileDialog1.FileName;
                        proc.Start();
                    }
                }
            }
        }

        private void Grafico_ChartDataClicked(object sender, ChartDataEventArgs e)
        {
        }

        private void ultraPictureBox1_Click(object sender, EventArgs e)
        {
        }

        private void ultraNumericEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            // Enter in the Top box moves focus to cmdRegenerar without clicking it.
            if (e.KeyCode == Keys.Enter)
            {
                cmdRegenerar.Focus();
            }
        }

        private void opAgrupar_ValueChanged(object sender, EventArgs e)
        {
            // The expand and collapse buttons are enabled only while Agrupar is chosen, the mode
            // in which AgruparPorColumnas creates group rows.
            cmdCollapseAll.Enabled = cmdExpandAll.Enabled = (bool) opAgrupar.Value;
        }

        private void cmdExpandAll_Click(object sender, EventArgs e)
        {
            // ExpandAll(true) and CollapseAll(true) act on nested group rows as well.
            grdInfo.Rows.ExpandAll(true);
        }

        private void cmdCollapseAll_Click(object sender, EventArgs e)
        {
            grdInfo.Rows.CollapseAll(true);
        }

        #region class default destructor

        /// <summary> 
        /// Clean up any resources being used.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            // Designer components are released only on an explicit dispose; base.Dispose runs in
            // every case.
            if (disposing && components != null)
            {
                components.Dispose();
            }

            base.Dispose(disposing);
        }

        #endregion

        #region Componentes

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components;

        /// <summary>
        /// Working dataset created by the designer. Its filtros, columnas, filas and valores tables
        /// back the four side grids, and TablaResumen backs grdInfo and the chart.
        /// </summary>
        private Dashboards dashboards1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdFiltros;
        private Infragistics.Win.UltraWinChart.UltraChart Grafico;
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor1;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdFilas;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdColumnas;
        private Infragistics.Win.UltraWinGrid.UltraGrid grdValores;
        /// <summary>
        /// Chart-type picker with the items Lineas, Barras and Pastel; SetControlGrafico also
        /// writes it from the definition.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbTipoGrafico;
        private Infragistics.Win.Misc.UltraButton cmbCambiarEjes;
        /// <summary>
        /// Currency picker whose text is put in front of int column formats and summaries in
        /// GenerarTableMaestraDatos.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor cmbMoneda;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor txtCambio;
        private Infragistics.Win.Misc.UltraButton Regenerar;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        /// <summary>
        /// Dataset holding the source tables. ConfigurarControl replaces the designer instance with
        /// its argument before any source table is read.
        /// </summary>
        private Dashboards dashboardDataSource;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        /// <summary>
        /// Sort choice for ReordenarDatos: "Ascendente", "Descendente", or the valueless
        /// "Predeterminado".
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraComboEditor ultraComboEditor2;
        private Infragistics.Win.Misc.UltraLabel ultraLabel2;
        private Infragistics.Win.Misc.UltraButton cmdRegenerar;
        private Infragistics.Win.UltraWinEditors.UltraNumericEditor ultraNumericEditor1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel3;
        private Infragistics.Win.UltraWinGrid.UltraGrid ultraGrid3;
        private Infragistics.Win.Misc.UltraPanel ultraPanel4;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter2;
        private Infragistics.Win.Misc.UltraPanel ultraPanel5;
        private Infragistics.Win.Misc.UltraButton cmdExportarXLS;
        private UltraGridExcelExporter uGridExporter;
        private SaveFileDialog saveFileDialog1;
        /// <summary>
        /// Public, so the host can assign a configured connection before ConfigurarControl. The
        /// designer creates an empty one, so the field is not null by default. ConfigurarControl
        /// and the cmdRegenerar handler replace it with new objects.
        /// </summary>
        public Devart.Data.PostgreSql.PgSqlConnection psConnection;
        /// <summary>
        /// Result grid bound to TablaResumen. It is read-only because every row and column is
        /// disabled after each rebuild.
        /// </summary>
        private UltraGrid grdInfo;
        /// <summary>
        /// Hidden picture boxes whose images are the source of the up and down arrows placed in
        /// result cells.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ArrowDown;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ArrowUp;
        /// <summary>
        /// Grouping switch with items true (Agrupar) and false (No Agrupar); the first is checked
        /// at start.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraOptionSet opAgrupar;
        private Infragistics.Win.Misc.UltraPanel ultraPanel6;
        private Infragistics.Win.Misc.UltraPanel ultraPanel3;
        private Infragistics.Win.Misc.UltraButton cmdExpandAll;
        private Infragistics.Win.Misc.UltraButton cmdCollapseAll;
        private enum ColoresDisponibles
        {
            LightYellow = 1,
            LightGreen = 2,
            LightRed = 3,
            LightMagenta = 4,
            LightBlue = 5,
            LightGray = 6
        }

        #endregion

        #region InitializeComponent

        /// <summary>
        /// Designer-generated layout and wiring. grdFiltros uses the keys filtrocampo, filtrovalor,
        /// filtrovalorescampo, filtrovaloresseleccionadoscampo, formulario and titulo. grdColumnas,
        /// grdFilas and grdValores use campo, editar_filtro, formulario, valores_campo,
        /// valores_seleccionados and titulo, and all three share grdColumnas_ClickCellButton.
        /// AfterCellUpdate is wired on the filter, column and row grids, and grdValores and
        /// grdFilas are sized 10 by 10. The chart is bound to dashboards1's TablaResumen with rows
        /// and columns swapped, and cmdRegenerar's Click goes to ultraButton2_Click.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.ValueListItem valueListItem1 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem2 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem3 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem4 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem5 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem6 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem7 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem8 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem9 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem10 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem11 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem12 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance15 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("valores", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("campo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("editar_filtro");
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formulario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valores_campo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valores_seleccionados");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("titulo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("columnas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("campo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("editar_filtro");
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formulario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valores_campo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valores_seleccionados");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("titulo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("filas", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("campo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("editar_filtro");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formulario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valores_campo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("valores_seleccionados");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("titulo");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("filtros", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtrocampo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtrovalor");
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtrovalorescampo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtrovaloresseleccionadoscampo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formulario");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("titulo");
            Infragistics.Win.ValueListItem valueListItem13 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem14 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem15 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem16 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("", -1);
            Infragistics.Win.Appearance appearance11 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance12 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance13 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance14 = new Infragistics.Win.Appearance();
            Infragistics.Win.ValueListItem valueListItem17 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem18 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.ValueListItem valueListItem19 = new Infragistics.Win.ValueListItem();
            Infragistics.Win.Appearance appearance16 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance17 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance18 = new Infragistics.Win.Appearance();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(cControlTablaPlana));
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement1 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.ColumnLineChartAppearance columnLineChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.ColumnLineChartAppearance();
            Infragistics.UltraChart.Resources.Appearance.DoughnutChartAppearance doughnutChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.DoughnutChartAppearance();
            Infragistics.UltraChart.Resources.Appearance.GradientEffect gradientEffect1 = new Infragistics.UltraChart.Resources.Appearance.GradientEffect();
            Infragistics.UltraChart.Resources.Appearance.StrokeEffect strokeEffect1 = new Infragistics.UltraChart.Resources.Appearance.StrokeEffect();
            Infragistics.UltraChart.Resources.Appearance.ThreeDEffect threeDEffect1 = new Infragistics.UltraChart.Resources.Appearance.ThreeDEffect();
            Infragistics.UltraChart.Resources.Appearance.GanttChartAppearance ganttChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.GanttChartAppearance();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement2 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.PaintElement paintElement3 = new Infragistics.UltraChart.Resources.Appearance.PaintElement();
            Infragistics.UltraChart.Resources.Appearance.RadarChartAppearance radarChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.RadarChartAppearance();
            Infragistics.UltraChart.Resources.Appearance.SplineAreaChart3DAppearance splineAreaChart3DAppearance1 = new Infragistics.UltraChart.Resources.Appearance.SplineAreaChart3DAppearance();
            Infragistics.UltraChart.Resources.Appearance.SplineChart3DAppearance splineChart3DAppearance1 = new Infragistics.UltraChart.Resources.Appearance.SplineChart3DAppearance();
            Infragistics.UltraChart.Resources.Appearance.TreeMapChartAppearance treeMapChartAppearance1 = new Infragistics.UltraChart.Resources.Appearance.TreeMapChartAppearance();
            this.ultraComboEditor1 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbTipoGrafico = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.cmbCambiarEjes = new Infragistics.Win.Misc.UltraButton();
            this.dashboards1 = new AnalisisInformacion.Dashboards();
            this.grdValores = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdColumnas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdFilas = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdFiltros = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmbMoneda = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.txtCambio = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.Regenerar = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.opAgrupar = new Infragistics.Win.UltraWinEditors.UltraOptionSet();
            this.grdInfo = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmdExportarXLS = new Infragistics.Win.Misc.UltraButton();
            this.cmdRegenerar = new Infragistics.Win.Misc.UltraButton();
            this.ultraNumericEditor1 = new Infragistics.Win.UltraWinEditors.UltraNumericEditor();
            this.ultraLabel3 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraComboEditor2 = new Infragistics.Win.UltraWinEditors.UltraComboEditor();
            this.ultraLabel2 = new Infragistics.Win.Misc.UltraLabel();
            this.dashboardDataSource = new AnalisisInformacion.Dashboards();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.ultraPanel4 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraSplitter2 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel5 = new Infragistics.Win.Misc.UltraPanel();
            this.uGridExporter = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.psConnection = new Devart.Data.PostgreSql.PgSqlConnection();
            this.ultraPanel3 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraPanel6 = new Infragistics.Win.Misc.UltraPanel();
            this.cmdExpandAll = new Infragistics.Win.Misc.UltraButton();
            this.cmdCollapseAll = new Infragistics.Win.Misc.UltraButton();
            this.ArrowUp = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.ArrowDown = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.Grafico = new Infragistics.Win.UltraWinChart.UltraChart();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoGrafico)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboards1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdValores)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdColumnas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFilas)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambio)).BeginInit();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.opAgrupar)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInfo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardDataSource)).BeginInit();
            this.ultraPanel4.ClientArea.SuspendLayout();
            this.ultraPanel4.SuspendLayout();
            this.ultraPanel5.ClientArea.SuspendLayout();
            this.ultraPanel5.SuspendLayout();
            this.ultraPanel3.ClientArea.SuspendLayout();
            this.ultraPanel3.SuspendLayout();
            this.ultraPanel6.ClientArea.SuspendLayout();
            this.ultraPanel6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Grafico)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraComboEditor1
            // 
            this.ultraComboEditor1.CheckedListSettings.CheckBoxStyle = Infragistics.Win.CheckStyle.CheckBox;
            this.ultraComboEditor1.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem1.DataValue = "ValueListItem0";
            valueListItem2.DataValue = "ValueListItem1";
            valueListItem3.DataValue = "ValueListItem2";
            valueListItem4.DataValue = "ValueListItem3";
            valueListItem5.DataValue = "ValueListItem4";
            valueListItem6.DataValue = "ValueListItem5";
            valueListItem7.DataValue = "ValueListItem6";
            valueListItem8.DataValue = "ValueListItem7";
            valueListItem9.DataValue = "ValueListItem8";
            this.ultraComboEditor1.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem1,
            valueListItem2,
            valueListItem3,
            valueListItem4,
            valueListItem5,
            valueListItem6,
            valueListItem7,
            valueListItem8,
            valueListItem9});
            this.ultraComboEditor1.Location = new System.Drawing.Point(700, 15);
            this.ultraComboEditor1.Name = "ultraComboEditor1";
            this.ultraComboEditor1.Size = new System.Drawing.Size(118, 21);
            this.ultraComboEditor1.TabIndex = 7;
            // 
            // cmbTipoGrafico
            // 
            this.cmbTipoGrafico.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem10.DataValue = "Lineas";
            valueListItem11.DataValue = "Barras";
            valueListItem12.DataValue = "Pastel";
            this.cmbTipoGrafico.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem10,
            valueListItem11,
            valueListItem12});
            this.cmbTipoGrafico.Location = new System.Drawing.Point(579, 9);
            this.cmbTipoGrafico.Name = "cmbTipoGrafico";
            this.cmbTipoGrafico.Size = new System.Drawing.Size(112, 21);
            this.cmbTipoGrafico.TabIndex = 15;
            this.cmbTipoGrafico.ValueChanged += new System.EventHandler(this.cmbTipoGrafico_ValueChanged);
            // 
            // cmbCambiarEjes
            // 
            appearance15.Image = global::AnalisisInformacion.Properties.Resources.arrow_switch;
            this.cmbCambiarEjes.Appearance = appearance15;
            this.cmbCambiarEjes.Location = new System.Drawing.Point(394, 8);
            this.cmbCambiarEjes.Name = "cmbCambiarEjes";
            this.cmbCambiarEjes.Size = new System.Drawing.Size(179, 23);
            this.cmbCambiarEjes.TabIndex = 16;
            this.cmbCambiarEjes.Click += new System.EventHandler(this.cmbCambiarEjes_Click);
            // 
            // dashboards1
            // 
            this.dashboards1.DataSetName = "ccControlTablaPivote4.ConfigurarControl((Dashboards)dashboards1.Copy());";
            this.dashboards1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdValores
            // 
            this.grdValores.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grdValores.DataMember = "valores";
            this.grdValores.DataSource = this.dashboards1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn1.Hidden = true;
            ultraGridColumn1.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(201, 0);
            appearance1.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance1.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance1.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn2.CellAppearance = appearance1;
            appearance2.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance2.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance2.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn2.CellButtonAppearance = appearance2;
            ultraGridColumn2.Header.Caption = "Editar Filtro";
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn2.Hidden = true;
            ultraGridColumn2.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn2.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(43, 0);
            ultraGridColumn2.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn2.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn2.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridColumn3.Hidden = true;
            ultraGridColumn3.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn3.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn3.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn3.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn4.Header.VisiblePosition = 3;
            ultraGridColumn4.Hidden = true;
            ultraGridColumn4.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn4.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn4.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn4.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn5.Header.Caption = "Filtro";
            ultraGridColumn5.Header.VisiblePosition = 4;
            ultraGridColumn5.Hidden = true;
            ultraGridColumn5.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn5.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn5.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(151, 0);
            ultraGridColumn5.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn5.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn6.Header.Caption = "Campo";
            ultraGridColumn6.Header.VisiblePosition = 5;
            ultraGridColumn6.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn6.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn6.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(208, 0);
            ultraGridColumn6.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn6.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3,
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            ultraGridBand1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdValores.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdValores.Location = new System.Drawing.Point(3, 633);
            this.grdValores.Name = "grdValores";
            this.grdValores.Size = new System.Drawing.Size(10, 10);
            this.grdValores.TabIndex = 13;
            this.grdValores.Text = "Valores";
            this.grdValores.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdColumnas_ClickCellButton);
            // 
            // grdColumnas
            // 
            this.grdColumnas.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdColumnas.DataMember = "columnas";
            this.grdColumnas.DataSource = this.dashboards1;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn7.Hidden = true;
            ultraGridColumn7.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(206, 0);
            appearance3.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance3.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance3.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn8.CellAppearance = appearance3;
            appearance4.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance4.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance4.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn8.CellButtonAppearance = appearance4;
            ultraGridColumn8.Header.Caption = "Editar Filtro";
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn8.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn8.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(45, 0);
            ultraGridColumn8.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn8.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn8.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn9.Hidden = true;
            ultraGridColumn9.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn9.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn9.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn9.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn10.Hidden = true;
            ultraGridColumn10.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn10.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn10.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn10.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn11.Header.Caption = "Filtro";
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn11.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn11.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn11.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(199, 0);
            ultraGridColumn11.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn11.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn12.Header.Caption = "Campo";
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn12.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn12.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn12.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(168, 0);
            ultraGridColumn12.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn12.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12});
            ultraGridBand2.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdColumnas.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdColumnas.Location = new System.Drawing.Point(3, 233);
            this.grdColumnas.Name = "grdColumnas";
            this.grdColumnas.Size = new System.Drawing.Size(307, 394);
            this.grdColumnas.TabIndex = 11;
            this.grdColumnas.Text = "Columnas";
            this.grdColumnas.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdColumnas_ClickCellButton);
            this.grdColumnas.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdColumnas_AfterCellUpdate);
            // 
            // grdFilas
            // 
            this.grdFilas.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left)));
            this.grdFilas.DataMember = "filas";
            this.grdFilas.DataSource = this.dashboards1;
            ultraGridColumn13.Header.VisiblePosition = 0;
            ultraGridColumn13.Hidden = true;
            ultraGridColumn13.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(217, 0);
            appearance5.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance5.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance5.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn14.CellAppearance = appearance5;
            appearance6.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance6.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance6.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn14.CellButtonAppearance = appearance6;
            ultraGridColumn14.Header.Caption = "Editar Filtro";
            ultraGridColumn14.Header.VisiblePosition = 1;
            ultraGridColumn14.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn14.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 0);
            ultraGridColumn14.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn14.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn14.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn15.Header.VisiblePosition = 2;
            ultraGridColumn15.Hidden = true;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Header.VisiblePosition = 3;
            ultraGridColumn16.Hidden = true;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 6;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Header.Caption = "Filtro";
            ultraGridColumn17.Header.VisiblePosition = 4;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 8;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(175, 0);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn18.Header.Caption = "Titulo";
            ultraGridColumn18.Header.VisiblePosition = 5;
            ultraGridColumn18.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn18.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn18.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(167, 0);
            ultraGridColumn18.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn18.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn13,
            ultraGridColumn14,
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            ultraGridBand3.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdFilas.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdFilas.Location = new System.Drawing.Point(3, 633);
            this.grdFilas.Name = "grdFilas";
            this.grdFilas.Size = new System.Drawing.Size(10, 10);
            this.grdFilas.TabIndex = 10;
            this.grdFilas.Text = "Filas";
            this.grdFilas.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdColumnas_ClickCellButton);
            this.grdFilas.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdFilas_AfterCellUpdate);
            // 
            // grdFiltros
            // 
            this.grdFiltros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.grdFiltros.DataMember = "filtros";
            this.grdFiltros.DataSource = this.dashboards1;
            ultraGridColumn19.Header.Caption = "Campo";
            ultraGridColumn19.Header.VisiblePosition = 0;
            ultraGridColumn19.Hidden = true;
            ultraGridColumn19.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn19.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn19.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(152, 0);
            ultraGridColumn19.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn19.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn19.Width = 130;
            appearance7.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance7.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance7.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn20.CellAppearance = appearance7;
            appearance8.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn20.CellButtonAppearance = appearance8;
            ultraGridColumn20.Header.Caption = "Editar Filtro";
            ultraGridColumn20.Header.VisiblePosition = 1;
            ultraGridColumn20.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn20.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(42, 0);
            ultraGridColumn20.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn20.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn20.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn20.Width = 132;
            ultraGridColumn21.Header.VisiblePosition = 2;
            ultraGridColumn21.Hidden = true;
            ultraGridColumn21.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn21.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn21.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(130, 0);
            ultraGridColumn21.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn21.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn21.Width = 173;
            ultraGridColumn22.Header.Caption = "Filtro";
            ultraGridColumn22.Header.VisiblePosition = 3;
            ultraGridColumn22.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn22.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn22.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(164, 0);
            ultraGridColumn22.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn22.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn22.Width = 287;
            ultraGridColumn23.Header.VisiblePosition = 4;
            ultraGridColumn23.Hidden = true;
            ultraGridColumn24.Header.Caption = "Campo";
            ultraGridColumn24.Header.VisiblePosition = 5;
            ultraGridColumn24.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn24.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn24.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(164, 0);
            ultraGridColumn24.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn24.RowLayoutColumnInfo.SpanY = 2;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn19,
            ultraGridColumn20,
            ultraGridColumn21,
            ultraGridColumn22,
            ultraGridColumn23,
            ultraGridColumn24});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdFiltros.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdFiltros.Location = new System.Drawing.Point(3, 0);
            this.grdFiltros.Name = "grdFiltros";
            this.grdFiltros.Size = new System.Drawing.Size(307, 184);
            this.grdFiltros.TabIndex = 8;
            this.grdFiltros.Text = "Filtros";
            this.grdFiltros.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.ultraGrid1_ClickCellButton);
            this.grdFiltros.AfterCellUpdate += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdFiltros_AfterCellUpdate);
            // 
            // cmbMoneda
            // 
            this.cmbMoneda.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem13.DataValue = "Lempiras";
            valueListItem13.DisplayText = "L";
            valueListItem13.Tag = "Lps";
            valueListItem14.DataValue = "Dolares";
            valueListItem14.DisplayText = "$";
            valueListItem14.Tag = "USD";
            this.cmbMoneda.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem13,
            valueListItem14});
            this.cmbMoneda.Location = new System.Drawing.Point(61, 9);
            this.cmbMoneda.Name = "cmbMoneda";
            this.cmbMoneda.Size = new System.Drawing.Size(65, 21);
            this.cmbMoneda.TabIndex = 18;
            // 
            // ultraLabel1
            // 
            this.ultraLabel1.Location = new System.Drawing.Point(13, 11);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(169, 13);
            this.ultraLabel1.TabIndex = 19;
            // 
            // txtCambio
            // 
            this.txtCambio.Location = new System.Drawing.Point(132, 8);
            this.txtCambio.MinValue = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.txtCambio.Name = "txtCambio";
            this.txtCambio.NumericType = Infragistics.Win.UltraWinEditors.NumericType.Decimal;
            this.txtCambio.Size = new System.Drawing.Size(100, 21);
            this.txtCambio.TabIndex = 20;
            this.txtCambio.Value = new decimal(new int[] {
            2030,
            0,
            0,
            131072});
            // 
            // Regenerar
            // 
            appearance9.Image = global::AnalisisInformacion.Properties.Resources.lightning;
            this.Regenerar.Appearance = appearance9;
            this.Regenerar.Location = new System.Drawing.Point(238, 7);
            this.Regenerar.Name = "Regenerar";
            this.Regenerar.Size = new System.Drawing.Size(103, 23);
            this.Regenerar.TabIndex = 21;
            this.Regenerar.Click += new System.EventHandler(this.Regenerar_Click);
            // 
            // ultraPanel1
            // 
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel1.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(848, 637);
            this.ultraPanel1.TabIndex = 22;
            // 
            // ultraPanel2
            // 
            appearance10.BackColor = System.Drawing.Color.White;
            this.ultraPanel2.Appearance = appearance10;
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel6);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPanel3);
            this.ultraPanel2.ClientArea.Controls.Add(this.ArrowUp);
            this.ultraPanel2.ClientArea.Controls.Add(this.ArrowDown);
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel2.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(848, 637);
            this.ultraPanel2.TabIndex = 0;
            // 
            // opAgrupar
            // 
            this.opAgrupar.BorderStyle = Infragistics.Win.UIElementBorderStyle.None;
            this.opAgrupar.CheckedIndex = 0;
            valueListItem15.DataValue = true;
            valueListItem15.DisplayText = "Agrupar";
            valueListItem16.DataValue = false;
            valueListItem16.DisplayText = "No Agrupar";
            this.opAgrupar.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem15,
            valueListItem16});
            this.opAgrupar.Location = new System.Drawing.Point(597, 11);
            this.opAgrupar.Name = "opAgrupar";
            this.opAgrupar.Size = new System.Drawing.Size(142, 18);
            this.opAgrupar.TabIndex = 30;
            this.opAgrupar.Text = "Agrupar";
            this.opAgrupar.ValueChanged += new System.EventHandler(this.opAgrupar_ValueChanged);
            // 
            // grdInfo
            // 
            ultraGridBand5.SummaryFooterCaption = "Totales";
            this.grdInfo.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdInfo.DisplayLayout.GroupByBox.Hidden = true;
            this.grdInfo.DisplayLayout.GroupByBox.ShowBandLabels = Infragistics.Win.UltraWinGrid.ShowBandLabels.None;
            this.grdInfo.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            appearance11.BackColor = System.Drawing.Color.White;
            appearance11.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance11.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdInfo.DisplayLayout.Override.SummaryFooterAppearance = appearance11;
            appearance12.BackColor = System.Drawing.Color.White;
            appearance12.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance12.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdInfo.DisplayLayout.Override.SummaryValueAppearance = appearance12;
            this.grdInfo.Dock = System.Windows.Forms.DockStyle.Fill;
            this.grdInfo.Location = new System.Drawing.Point(0, 0);
            this.grdInfo.Name = "grdInfo";
            this.grdInfo.Size = new System.Drawing.Size(848, 599);
            this.grdInfo.TabIndex = 27;
            this.grdInfo.Text = "Info";
            // 
            // cmdExportarXLS
            // 
            appearance13.Image = global::AnalisisInformacion.Properties.Resources.page_excel;
            this.cmdExportarXLS.Appearance = appearance13;
            this.cmdExportarXLS.Location = new System.Drawing.Point(468, 5);
            this.cmdExportarXLS.Name = "cmdExportarXLS";
            this.cmdExportarXLS.Size = new System.Drawing.Size(123, 28);
            this.cmdExportarXLS.TabIndex = 26;
            this.cmdExportarXLS.Text = "Exportar a Excel";
            this.cmdExportarXLS.Click += new System.EventHandler(this.cmdExportarXLS_Click);
            // 
            // cmdRegenerar
            // 
            appearance14.Image = global::AnalisisInformacion.Properties.Resources.lightning;
            this.cmdRegenerar.Appearance = appearance14;
            this.cmdRegenerar.Location = new System.Drawing.Point(343, 5);
            this.cmdRegenerar.Name = "cmdRegenerar";
            this.cmdRegenerar.Size = new System.Drawing.Size(123, 27);
            this.cmdRegenerar.TabIndex = 23;
            this.cmdRegenerar.Text = "Regenerar";
            this.cmdRegenerar.Click += new System.EventHandler(this.ultraButton2_Click);
            // 
            // ultraNumericEditor1
            // 
            this.ultraNumericEditor1.Location = new System.Drawing.Point(237, 8);
            this.ultraNumericEditor1.MinValue = 0;
            this.ultraNumericEditor1.Name = "ultraNumericEditor1";
            this.ultraNumericEditor1.Nullable = true;
            this.ultraNumericEditor1.NullText = "(Todos)";
            this.ultraNumericEditor1.Size = new System.Drawing.Size(100, 21);
            this.ultraNumericEditor1.TabIndex = 22;
            this.ultraNumericEditor1.Value = null;
            this.ultraNumericEditor1.KeyDown += new System.Windows.Forms.KeyEventHandler(this.ultraNumericEditor1_KeyDown);
            // 
            // ultraLabel3
            // 
            this.ultraLabel3.Location = new System.Drawing.Point(206, 10);
            this.ultraLabel3.Name = "ultraLabel3";
            this.ultraLabel3.Size = new System.Drawing.Size(44, 17);
            this.ultraLabel3.TabIndex = 21;
            this.ultraLabel3.Text = "Top";
            // 
            // ultraComboEditor2
            // 
            this.ultraComboEditor2.DropDownStyle = Infragistics.Win.DropDownStyle.DropDownList;
            valueListItem17.DataValue = "Ascendente";
            valueListItem17.DisplayText = "Ascendente";
            valueListItem18.DataValue = "Descendente";
            valueListItem18.DisplayText = "Descendente";
            valueListItem19.DisplayText = "Predeterminado";
            this.ultraComboEditor2.Items.AddRange(new Infragistics.Win.ValueListItem[] {
            valueListItem17,
            valueListItem18,
            valueListItem19});
            this.ultraComboEditor2.Location = new System.Drawing.Point(86, 8);
            this.ultraComboEditor2.Name = "ultraComboEditor2";
            this.ultraComboEditor2.NullText = "Predeterminado";
            this.ultraComboEditor2.Size = new System.Drawing.Size(114, 21);
            this.ultraComboEditor2.TabIndex = 18;
            // 
            // ultraLabel2
            // 
            this.ultraLabel2.Location = new System.Drawing.Point(3, 12);
            this.ultraLabel2.Name = "ultraLabel2";
            this.ultraLabel2.Size = new System.Drawing.Size(104, 13);
            this.ultraLabel2.TabIndex = 20;
            this.ultraLabel2.Text = "Ordenamiento";
            // 
            // dashboardDataSource
            // 
            this.dashboardDataSource.DataSetName = "ccControlTablaPivote4.ConfigurarControl((Dashboards)dashboards1.Copy());";
            this.dashboardDataSource.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraButton1
            // 
            appearance16.FontData.BoldAsString = "False";
            appearance16.FontData.SizeInPoints = 12F;
            appearance16.ForeColor = System.Drawing.Color.Blue;
            appearance16.Image = global::AnalisisInformacion.Properties.Resources.lightning;
            this.ultraButton1.Appearance = appearance16;
            this.ultraButton1.Location = new System.Drawing.Point(3, 190);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(307, 37);
            this.ultraButton1.TabIndex = 23;
            this.ultraButton1.Text = "Procesar Filtros Seleccionados";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // ultraPanel4
            // 
            this.ultraPanel4.ClientArea.Controls.Add(this.ultraButton1);
            this.ultraPanel4.ClientArea.Controls.Add(this.grdFiltros);
            this.ultraPanel4.ClientArea.Controls.Add(this.grdValores);
            this.ultraPanel4.ClientArea.Controls.Add(this.grdFilas);
            this.ultraPanel4.ClientArea.Controls.Add(this.grdColumnas);
            this.ultraPanel4.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel4.Location = new System.Drawing.Point(854, 0);
            this.ultraPanel4.Name = "ultraPanel4";
            this.ultraPanel4.Size = new System.Drawing.Size(313, 637);
            this.ultraPanel4.TabIndex = 26;
            // 
            // ultraSplitter2
            // 
            this.ultraSplitter2.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraSplitter2.Location = new System.Drawing.Point(848, 0);
            this.ultraSplitter2.Name = "ultraSplitter2";
            this.ultraSplitter2.RestoreExtent = 313;
            this.ultraSplitter2.Size = new System.Drawing.Size(6, 637);
            this.ultraSplitter2.TabIndex = 27;
            // 
            // ultraPanel5
            // 
            // 
            // ultraPanel5.ClientArea
            // 
            this.ultraPanel5.ClientArea.Controls.Add(this.ultraPanel1);
            this.ultraPanel5.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel5.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel5.Name = "ultraPanel5";
            this.ultraPanel5.Size = new System.Drawing.Size(848, 637);
            this.ultraPanel5.TabIndex = 28;
            // 
            // saveFileDialog1
            // 
            this.saveFileDialog1.Filter = "Archivos Excel | .xls";
            // 
            // ultraPanel3
            // 
            this.ultraPanel3.ClientArea.Controls.Add(this.cmdCollapseAll);
            this.ultraPanel3.ClientArea.Controls.Add(this.cmdExpandAll);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraNumericEditor1);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraComboEditor2);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel2);
            this.ultraPanel3.ClientArea.Controls.Add(this.opAgrupar);
            this.ultraPanel3.ClientArea.Controls.Add(this.ultraLabel3);
            this.ultraPanel3.ClientArea.Controls.Add(this.cmdRegenerar);
            this.ultraPanel3.ClientArea.Controls.Add(this.cmdExportarXLS);
            this.ultraPanel3.Dock = System.Windows.Forms.DockStyle.Top;
            this.ultraPanel3.Location = new System.Drawing.Point(0, 0);
            this.ultraPanel3.Name = "ultraPanel3";
            this.ultraPanel3.Size = new System.Drawing.Size(848, 38);
            this.ultraPanel3.TabIndex = 31;
            // 
            // ultraPanel6
            // 
            // 
            // ultraPanel6.ClientArea
            // 
            this.ultraPanel6.ClientArea.Controls.Add(this.grdInfo);
            this.ultraPanel6.Dock = System.Windows.Forms.DockStyle.Fill;
            this.ultraPanel6.Location = new System.Drawing.Point(0, 38);
            this.ultraPanel6.Name = "ultraPanel6";
            this.ultraPanel6.Size = new System.Drawing.Size(848, 599);
            this.ultraPanel6.TabIndex = 32;
            // 
            // cmdExpandAll
            // 
            appearance17.Image = global::AnalisisInformacion.Properties.Resources.add;
            this.cmdExpandAll.Appearance = appearance17;
            this.cmdExpandAll.Location = new System.Drawing.Point(745, 5);
            this.cmdExpandAll.Name = "cmdExpandAll";
            this.cmdExpandAll.Size = new System.Drawing.Size(26, 28);
            this.cmdExpandAll.TabIndex = 31;
            this.cmdExpandAll.Click += new System.EventHandler(this.cmdExpandAll_Click);
            // 
            // cmdCollapseAll
            // 
            appearance18.Image = global::AnalisisInformacion.Properties.Resources.delete;
            this.cmdCollapseAll.Appearance = appearance18;
            this.cmdCollapseAll.Location = new System.Drawing.Point(774, 5);
            this.cmdCollapseAll.Name = "cmdCollapseAll";
            this.cmdCollapseAll.Size = new System.Drawing.Size(26, 28);
            this.cmdCollapseAll.TabIndex = 32;
            this.cmdCollapseAll.Click += new System.EventHandler(this.cmdCollapseAll_Click);
            // 
            // ArrowUp
            // 
            this.ArrowUp.BackColor = System.Drawing.Color.White;
            this.ArrowUp.BorderShadowColor = System.Drawing.Color.Empty;
            this.ArrowUp.Image = ((object)(resources.GetObject("ArrowUp.Image")));
            this.ArrowUp.Location = new System.Drawing.Point(593, 110);
            this.ArrowUp.Name = "ArrowUp";
            this.ArrowUp.Size = new System.Drawing.Size(46, 43);
            this.ArrowUp.TabIndex = 29;
            this.ArrowUp.Visible = false;
            // 
            // ArrowDown
            // 
            this.ArrowDown.BackColor = System.Drawing.Color.White;
            this.ArrowDown.BorderShadowColor = System.Drawing.Color.Empty;
            this.ArrowDown.Image = ((object)(resources.GetObject("ArrowDown.Image")));
            this.ArrowDown.Location = new System.Drawing.Point(645, 110);
            this.ArrowDown.Name = "ArrowDown";
            this.ArrowDown.Size = new System.Drawing.Size(46, 43);
            this.ArrowDown.TabIndex = 28;
            this.ArrowDown.Visible = false;
            // 
            // Grafico
            // 
            this.Grafico.ChartType = Infragistics.UltraChart.Shared.Styles.ChartType.LineChart;
            this.Grafico.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom)
                        | System.Windows.Forms.AnchorStyles.Left)
                        | System.Windows.Forms.AnchorStyles.Right)));
            this.Grafico.AutoSizeMode = System.Windows.Forms.AutoSizeMode.GrowAndShrink;
            this.Grafico.Axis.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            paintElement1.ElementType = Infragistics.UltraChart.Shared.Styles.PaintElementType.None;
            paintElement1.Fill = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(248)))), ((int)(((byte)(220)))));
            this.Grafico.Axis.PE = paintElement1;
            this.Grafico.Axis.X.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Grafico.Axis.X.Labels.FontColor = System.Drawing.Color.DimGray;
            this.Grafico.Axis.X.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Grafico.Axis.X.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.Grafico.Axis.X.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Grafico.Axis.X.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.Grafico.Axis.X.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Grafico.Axis.X.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.Grafico.Axis.X.Labels.SeriesLabels.FormatString = "";
            this.Grafico.Axis.X.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Grafico.Axis.X.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Grafico.Axis.X.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.Grafico.Axis.X.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Grafico.Axis.X.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Grafico.Axis.X.LineThickness = 1;
            this.Grafico.Axis.X.MajorGridLines.AlphaLevel = ((byte)(255));
            this.Grafico.Axis.X.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.Grafico.Axis.X.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.Grafico.Axis.X.MajorGridLines.Visible = true;
            this.Grafico.Axis.X.MinorGridLines.AlphaLevel = ((byte)(255));
            this.Grafico.Axis.X.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.Grafico.Axis.X.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.Grafico.Axis.X.MinorGridLines.Visible = true;
            this.Grafico.Axis.X.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.Grafico.Axis.X.Visible = true;
            this.Grafico.Axis.X2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Grafico.Axis.X2.Labels.FontColor = System.Drawing.Color.Gray;
            this.Grafico.Axis.X2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.Grafico.Axis.X2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.Grafico.Axis.X2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Grafico.Axis.X2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.Grafico.Axis.X2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Grafico.Axis.X2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.Grafico.Axis.X2.Labels.SeriesLabels.FormatString = "";
            this.Grafico.Axis.X2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.Grafico.Axis.X2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Grafico.Axis.X2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.Horizontal;
            this.Grafico.Axis.X2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Grafico.Axis.X2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Grafico.Axis.X2.Labels.Visible = false;
            this.Grafico.Axis.X2.LineThickness = 1;
            this.Grafico.Axis.X2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.Grafico.Axis.X2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.Grafico.Axis.X2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.Grafico.Axis.X2.MajorGridLines.Visible = true;
            this.Grafico.Axis.X2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.Grafico.Axis.X2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.Grafico.Axis.X2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.Grafico.Axis.X2.MinorGridLines.Visible = false;
            this.Grafico.Axis.X2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.Grafico.Axis.X2.Visible = false;
            this.Grafico.Axis.Y.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Grafico.Axis.Y.Labels.FontColor = System.Drawing.Color.DimGray;
            this.Grafico.Axis.Y.Labels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.Grafico.Axis.Y.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.Grafico.Axis.Y.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Grafico.Axis.Y.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.Grafico.Axis.Y.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Grafico.Axis.Y.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.Grafico.Axis.Y.Labels.SeriesLabels.FormatString = "";
            this.Grafico.Axis.Y.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Far;
            this.Grafico.Axis.Y.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Grafico.Axis.Y.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.Grafico.Axis.Y.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Grafico.Axis.Y.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Grafico.Axis.Y.LineThickness = 1;
            this.Grafico.Axis.Y.MajorGridLines.AlphaLevel = ((byte)(255));
            this.Grafico.Axis.Y.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.Grafico.Axis.Y.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.Grafico.Axis.Y.MajorGridLines.Visible = true;
            this.Grafico.Axis.Y.MinorGridLines.AlphaLevel = ((byte)(255));
            this.Grafico.Axis.Y.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.Grafico.Axis.Y.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.Grafico.Axis.Y.MinorGridLines.Visible = false;
            this.Grafico.Axis.Y.TickmarkInterval = 10D;
            this.Grafico.Axis.Y.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.Grafico.Axis.Y.Visible = true;
            this.Grafico.Axis.Y2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Grafico.Axis.Y2.Labels.FontColor = System.Drawing.Color.Gray;
            this.Grafico.Axis.Y2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Grafico.Axis.Y2.Labels.ItemFormatString = "<DATA_VALUE:00.##>";
            this.Grafico.Axis.Y2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Grafico.Axis.Y2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.Grafico.Axis.Y2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Grafico.Axis.Y2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.Grafico.Axis.Y2.Labels.SeriesLabels.FormatString = "";
            this.Grafico.Axis.Y2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Grafico.Axis.Y2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Grafico.Axis.Y2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.Grafico.Axis.Y2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Grafico.Axis.Y2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Grafico.Axis.Y2.Labels.Visible = false;
            this.Grafico.Axis.Y2.LineThickness = 1;
            this.Grafico.Axis.Y2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.Grafico.Axis.Y2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.Grafico.Axis.Y2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.Grafico.Axis.Y2.MajorGridLines.Visible = true;
            this.Grafico.Axis.Y2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.Grafico.Axis.Y2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.Grafico.Axis.Y2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.Grafico.Axis.Y2.MinorGridLines.Visible = false;
            this.Grafico.Axis.Y2.TickmarkInterval = 10D;
            this.Grafico.Axis.Y2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.Grafico.Axis.Y2.Visible = false;
            this.Grafico.Axis.Z.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Grafico.Axis.Z.Labels.FontColor = System.Drawing.Color.DimGray;
            this.Grafico.Axis.Z.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Grafico.Axis.Z.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.Grafico.Axis.Z.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Grafico.Axis.Z.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.Grafico.Axis.Z.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Grafico.Axis.Z.Labels.SeriesLabels.FontColor = System.Drawing.Color.DimGray;
            this.Grafico.Axis.Z.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Grafico.Axis.Z.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Grafico.Axis.Z.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.Grafico.Axis.Z.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Grafico.Axis.Z.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Grafico.Axis.Z.Labels.Visible = false;
            this.Grafico.Axis.Z.LineThickness = 1;
            this.Grafico.Axis.Z.MajorGridLines.AlphaLevel = ((byte)(255));
            this.Grafico.Axis.Z.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.Grafico.Axis.Z.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.Grafico.Axis.Z.MajorGridLines.Visible = true;
            this.Grafico.Axis.Z.MinorGridLines.AlphaLevel = ((byte)(255));
            this.Grafico.Axis.Z.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.Grafico.Axis.Z.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.Grafico.Axis.Z.MinorGridLines.Visible = false;
            this.Grafico.Axis.Z.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.Grafico.Axis.Z.Visible = false;
            this.Grafico.Axis.Z2.Labels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Grafico.Axis.Z2.Labels.FontColor = System.Drawing.Color.Gray;
            this.Grafico.Axis.Z2.Labels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Grafico.Axis.Z2.Labels.ItemFormatString = "<ITEM_LABEL>";
            this.Grafico.Axis.Z2.Labels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Grafico.Axis.Z2.Labels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.Grafico.Axis.Z2.Labels.SeriesLabels.Font = new System.Drawing.Font("Verdana", 7F);
            this.Grafico.Axis.Z2.Labels.SeriesLabels.FontColor = System.Drawing.Color.Gray;
            this.Grafico.Axis.Z2.Labels.SeriesLabels.HorizontalAlign = System.Drawing.StringAlignment.Near;
            this.Grafico.Axis.Z2.Labels.SeriesLabels.Layout.Behavior = Infragistics.UltraChart.Shared.Styles.AxisLabelLayoutBehaviors.Auto;
            this.Grafico.Axis.Z2.Labels.SeriesLabels.Orientation = Infragistics.UltraChart.Shared.Styles.TextOrientation.VerticalLeftFacing;
            this.Grafico.Axis.Z2.Labels.SeriesLabels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Grafico.Axis.Z2.Labels.VerticalAlign = System.Drawing.StringAlignment.Center;
            this.Grafico.Axis.Z2.Labels.Visible = false;
            this.Grafico.Axis.Z2.LineThickness = 1;
            this.Grafico.Axis.Z2.MajorGridLines.AlphaLevel = ((byte)(255));
            this.Grafico.Axis.Z2.MajorGridLines.Color = System.Drawing.Color.Gainsboro;
            this.Grafico.Axis.Z2.MajorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.Grafico.Axis.Z2.MajorGridLines.Visible = true;
            this.Grafico.Axis.Z2.MinorGridLines.AlphaLevel = ((byte)(255));
            this.Grafico.Axis.Z2.MinorGridLines.Color = System.Drawing.Color.LightGray;
            this.Grafico.Axis.Z2.MinorGridLines.DrawStyle = Infragistics.UltraChart.Shared.Styles.LineDrawStyle.Dot;
            this.Grafico.Axis.Z2.MinorGridLines.Visible = false;
            this.Grafico.Axis.Z2.TickmarkStyle = Infragistics.UltraChart.Shared.Styles.AxisTickStyle.Smart;
            this.Grafico.Axis.Z2.Visible = false;
            this.Grafico.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Center;
            this.Grafico.ColorModel.AlphaLevel = ((byte)(150));
            this.Grafico.ColorModel.ColorBegin = System.Drawing.Color.YellowGreen;
            this.Grafico.ColorModel.ColorEnd = System.Drawing.Color.DarkRed;
            this.Grafico.ColorModel.ModelStyle = Infragistics.UltraChart.Shared.Styles.ColorModels.CustomLinear;
            this.Grafico.ColorModel.Scaling = Infragistics.UltraChart.Shared.Styles.ColorScaling.Exponential;
            columnLineChartAppearance1.Column.SeriesSpacing = 0;
            this.Grafico.ColumnLineChart = columnLineChartAppearance1;
            this.Grafico.Data.DataMember = "TablaResumen";
            this.Grafico.Data.SwapRowsAndColumns = true;
            this.Grafico.DataMember = "TablaResumen";
            this.Grafico.DataSource = this.dashboards1;
            this.Grafico.DoughnutChart3D = doughnutChartAppearance1;
            strokeEffect1.StrokeOpacity = ((byte)(255));
            this.Grafico.Effects.Effects.Add(gradientEffect1);
            this.Grafico.Effects.Effects.Add(strokeEffect1);
            this.Grafico.Effects.Effects.Add(threeDEffect1);
            paintElement2.Fill = System.Drawing.Color.Yellow;
            ganttChartAppearance1.CompletePercentagesPE = paintElement2;
            paintElement3.Fill = System.Drawing.Color.White;
            ganttChartAppearance1.EmptyPercentagesPE = paintElement3;
            ganttChartAppearance1.LinkLineStyle.EndStyle = Infragistics.UltraChart.Shared.Styles.LineCapStyle.ArrowAnchor;
            ganttChartAppearance1.OwnersLabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            this.Grafico.GanttChart = ganttChartAppearance1;
            this.Grafico.Legend.Visible = true;
            this.Grafico.Location = new System.Drawing.Point(3, 36);
            this.Grafico.Name = "Grafico";
            radarChartAppearance1.SplineTension = 0F;
            this.Grafico.RadarChart = radarChartAppearance1;
            this.Grafico.Size = new System.Drawing.Size(839, 236);
            this.Grafico.SplineAreaChart3D = splineAreaChart3DAppearance1;
            this.Grafico.SplineChart3D = splineChart3DAppearance1;
            this.Grafico.TabIndex = 9;
            this.Grafico.Tooltips.HighlightFillColor = System.Drawing.Color.DimGray;
            this.Grafico.Tooltips.HighlightOutlineColor = System.Drawing.Color.DarkGray;
            this.Grafico.Tooltips.TooltipControl = null;
            treeMapChartAppearance1.IndexOrder = null;
            treeMapChartAppearance1.LabelStyle.Font = new System.Drawing.Font("Microsoft Sans Serif", 7.8F);
            treeMapChartAppearance1.LabelStyle.VerticalAlign = System.Drawing.StringAlignment.Near;
            this.Grafico.TreeMapChart = treeMapChartAppearance1;
            this.Grafico.ChartDataClicked += new Infragistics.UltraChart.Shared.Events.ChartDataClickedEventHandler(this.Grafico_ChartDataClicked);
            // 
            // cControlTablaPlana
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.ultraPanel5);
            this.Controls.Add(this.ultraSplitter2);
            this.Controls.Add(this.ultraPanel4);
            this.Controls.Add(this.ultraComboEditor1);
            this.Name = "cControlTablaPlana";
            this.Size = new System.Drawing.Size(1167, 637);
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbTipoGrafico)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboards1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdValores)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdColumnas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFilas)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.cmbMoneda)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtCambio)).EndInit();
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.opAgrupar)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdInfo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraNumericEditor1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ultraComboEditor2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dashboardDataSource)).EndInit();
            this.ultraPanel4.ClientArea.ResumeLayout(false);
            this.ultraPanel4.ResumeLayout(false);
            this.ultraPanel5.ClientArea.ResumeLayout(false);
            this.ultraPanel5.ResumeLayout(false);
            this.ultraPanel3.ClientArea.ResumeLayout(false);
            this.ultraPanel3.ClientArea.PerformLayout();
            this.ultraPanel3.ResumeLayout(false);
            this.ultraPanel6.ClientArea.ResumeLayout(false);
            this.ultraPanel6.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.Grafico)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
