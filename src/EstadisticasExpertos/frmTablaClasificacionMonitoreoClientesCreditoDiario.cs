/*
 * Builds a weekly per-account credit sales table for one branch, with a column pair per weekday, a
 * total, and each row's share of every column. On first activation the form opens
 * frmSeleccionOrigenTiempo; confirming it runs CargarFiltrosSegunOrigenDatos, which takes a
 * seven-day window ending on the chosen date, orders the day columns by that window, loads the
 * distinct filter values and creates one row in grdFiltros per filterable field. Each row's action
 * button opens a cached frmElegirElementos, and that form's change event rebuilds the WHERE text
 * kept in the hidden txtSql_Where. "Procesar Filtros" then builds the query from
 * ProyeccionColumnas and Filtro_Tabla, fills TablaConstruida, and computes totals and percentages
 * in the grid. The date selector must have been confirmed before processing, because processing
 * reads its date.
 */
using BSE.Windows.Forms;
using Core.Clases.CajaDialogo;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Linq;
using System.Runtime.Remoting.Contexts;
using System.Windows.Forms;

namespace AnalisisInformacion.EstadisticasExpertos
{
    public partial class frmTablaClasificacionMonitoreoClientesCreditoDiario : Form
    {
        /// <summary>
        /// Shared PostgreSQL connection supplied by the caller; both the filter-value query and the
        /// main query run on it.
        /// </summary>
        public Devart.Data.PostgreSql.PgSqlConnection psConnection;
        private DateTime fecha_hora_inicio_proceso;

        /// <summary>
        /// Window bounds, recomputed from the selector's date each time filters load or data is
        /// processed.
        /// </summary>
        private DateTime FechaInicio;
        private DateTime FechaFin;
        /// <summary>
        /// Holds DiaFechaNodo entries in display order. GenerarListaDiasOrdenados fills it, and
        /// ReordenarGridSemana reads it to place the day columns.
        /// </summary>
        ArrayList ListaDiasOrdenados;
        private string sSucursal;
        /// <summary>
        /// Created on first use and then reused, so the chosen date persists between dialog
        /// openings and cmdProcesarFiltros_Click can read it.
        /// </summary>
        private frmSeleccionOrigenTiempo frm_Origen_Tiempo;
        /// <summary>
        /// Makes the first activation open the data-source dialog automatically.
        /// </summary>
        bool PrimeraVez = true;
        public frmTablaClasificacionMonitoreoClientesCreditoDiario(Devart.Data.PostgreSql.PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            // Turns off the WinForms check that throws when a control is used from a thread other
            // than the one that created it.
            CheckForIllegalCrossThreadCalls = false;
            psConnection = pConnection;
            sSucursal = pSucursal;

            // Must exist before CargarFiltrosSegunOrigenDatos clears and refills it.
            ListaDiasOrdenados = new ArrayList();
            // Walks the designer-defined columns of TablaConstruida once and attaches the Sum
            // summaries that cmdProcesarFiltros_Click later reads to hide empty days and compute
            // percentages.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in grdResultSet.DisplayLayout.Bands[0].Columns)
            {
                // Only Decimal-typed columns in the dataset schema get formatting and a summary;
                // the text columns such as nombre_cuenta are left as they are.
                if (col.DataType == System.Type.GetType("System.Decimal"))
                {
                    // Amount columns (day columns and _total) show two decimals with an "L"
                    // prefix, and their footer sums use the same format.
                    if (!col.Key.Contains("%"))
                    {
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.Format = "L #,##0.00";

                        // Each Sum summary is keyed to its source column, which lets the
                        // processing loop map a summary back to its "%"-prefixed partner column.
                        Infragistics.Win.UltraWinGrid.SummarySettings ss = grdResultSet.DisplayLayout.Bands[0].Summaries.Add(Infragistics.Win.UltraWinGrid.SummaryType.Sum, col);
                        ss.DisplayFormat = "L {0:#,##0.00}";
                        ss.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    }
                    else
                    {
                        // Percentage columns show one decimal on a white-to-yellow gradient; their
                        // footer sum gets a "%" suffix and should come to about 100 for each
                        // visible day.
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.Format = "#,##0.0";
                        col.CellAppearance.BackColor = Color.White;
                        col.CellAppearance.BackColor2 = Color.LightYellow;
                        col.CellAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;

                        Infragistics.Win.UltraWinGrid.SummarySettings ss = grdResultSet.DisplayLayout.Bands[0].Summaries.Add (Infragistics.Win.UltraWinGrid.SummaryType.Sum, col);
                        ss.DisplayFormat ="{0:#,##0.0}%";
                        ss.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

                    }
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, CancelEventArgs e)
        {

        }

        private void cambiarOrigenDeDatosToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Handler for the "Cambiar Origen de Datos" menu item, also called on first activation.
        /// The filters are reloaded only when the user confirms with OK; cancelling keeps the
        /// current window and filters.
        /// </summary>
        private void cambiarOrigenDeDatosToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (frm_Origen_Tiempo == null)
            {
                frm_Origen_Tiempo = new frmSeleccionOrigenTiempo(true);
            }

            if (frm_Origen_Tiempo.ShowDialog() == DialogResult.OK)
            {
                CargarFiltrosSegunOrigenDatos();
            }
        }

        /// <summary>
        /// Reloads the filter choices for the window ending on the selected date. Its output
        /// columns (grupo, sucursal, dia, categoria) become the filterable fields, and every "all"
        /// state resets.
        /// </summary>
        private void CargarFiltrosSegunOrigenDatos()
        {
            // Days 1 to 6 map to the labels "01-LUN" through "06-SAB". These must match the labels
            // ProyeccionColumnas compares against. Rows with dia 0 are excluded, so only Monday to
            // Saturday can be chosen.
            Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand("SELECT " +
                              "grupo," +
                              "sucursal," +
                              "case d.dia " +
                              " when 1 then '01-LUN'" +
                              " when 2 then '02-MAR'" +
                              " when 3 then '03-MIE'" +
                              " when 4 then '04-JUE'" +
                              " when 5 then '05-VIE'" +
                              " when 6 then '06-SAB'" +
                              " end as dia," +
                              "cc.categoria " +
                              "FROM " +
                              "analisis_informacion.estadisticas_monitor_clientes_credito_diario d left join " +
                              "public.clientescredito cc on " +
                              "cc.cuentacredito = d.cuenta " +
                              "where (d.fecha >= :fecha_inicio and d.fecha <= :fecha_fin) " +
                                    "and d.sucursal = :sucursal " +
                                    "and d.dia != 0 " +
                              "group by grupo,sucursal, dia,cc.cuentacredito " +
                              "order by sucursal, grupo, dia,cc.cuentacredito", psConnection);

            // Start is six days before the chosen date and end is the chosen date, giving an
            // inclusive seven-day window.
            FechaInicio = ObtenerFechaInicioSemanaActual(frm_Origen_Tiempo.dtFechaSeleccionada.Value);
            FechaFin = ObtenerFechaFinSemanaActual(frm_Origen_Tiempo.dtFechaSeleccionada.Value);

            // Column order depends only on the dates, so the list is rebuilt and the grid
            // reordered before the query runs.
            GenerarListaDiasOrdenados(FechaInicio, FechaFin);

            ReordenarGridSemana();

            cmd.Parameters.Add("fecha_inicio", Devart.Data.PostgreSql.PgSqlType.Date).Value = FechaInicio;
            cmd.Parameters.Add("fecha_fin", Devart.Data.PostgreSql.PgSqlType.Date).Value = FechaFin;
            cmd.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = sSucursal;

            Devart.Data.PostgreSql.PgSqlDataAdapter da = new Devart.Data.PostgreSql.PgSqlDataAdapter(cmd);
            // Cleared first so values from an earlier window do not remain among the choices.
            dsDatosEstadisticos2.Filtros_Values.Clear();
            da.Fill(dsDatosEstadisticos2.Filtros_Values);

            // Existing filter rows, and the chooser forms cached in their formulario cells, are
            // dropped; new choosers are created lazily on the next click or change event.
            dsDatosEstadisticos2.Filtros.Clear();
            // Clearing the stored WHERE text means the next processing run applies no filter until
            // the user picks values again.
            txtSql_Where.Value = "";
            // One filter row per result column, with the first letter capitalized: "grupo" becomes
            // "Grupo". Handlers lowercase it again to find the matching Filtros_Values column. The
            // four values fill filtro_columna, filtro_valor, filtro_accion and formulario.
            foreach (System.Data.DataColumn col in dsDatosEstadisticos2.Filtros_Values.Columns)
            {
                dsDatosEstadisticos2.Filtros.Rows.Add(col.ColumnName.Substring(0,1).ToUpper() + col.ColumnName.Substring(1,col.ColumnName.Length - 1),"Todos los elementos...",DBNull.Value,DBNull.Value);
            }
        }



        /// <summary>
        /// Runs the main query and computes the derived columns. The button, status label and
        /// spinner are set first, and every exit path resets them.
        /// </summary>
        private void cmdProcesarFiltros_Click(object sender, EventArgs e)
        {
            cmdProcesarFiltros.Enabled = false;
            fecha_hora_inicio_proceso = DateTime.Now;
            lblestadoCargaDashboard.Text = "Formateando datos..";
            imgestado.Visible = true;

            // Groups by account, so each account yields one row. The day columns come from
            // correlated subqueries built by ProyeccionColumnas, and _total and %_total start as 0
            // and are filled client-side. The stored filter is appended both here and inside each
            // subquery.
            Devart.Data.PostgreSql.PgSqlCommand cmd = new Devart.Data.PostgreSql.PgSqlCommand(@"
                            SELECT 
                              d.cuenta,
                              d.nombre_cuenta,
                              cc.categoria as clasificacion," +
                              ProyeccionColumnas() + @"
                              0 as _total,
                              0 as ""%_total""
                            FROM 
                              analisis_informacion.estadisticas_monitor_clientes_credito_diario d left join
                              public.clientescredito cc on 
                              cc.cuentacredito = d.cuenta
                              where d.sucursal = :sucursal and (d.fecha >= :fecha_inicio and d.fecha <= :fecha_fin) " + Filtro_Tabla() + @" 
                              group by d.cuenta, d.nombre_cuenta, cc.categoria
                            ", psConnection);

            // Recomputed from the selector's current date so the parameters match the window used
            // to build the filter values.
            FechaInicio = ObtenerFechaInicioSemanaActual(frm_Origen_Tiempo.dtFechaSeleccionada.Value);
            FechaFin = ObtenerFechaFinSemanaActual(frm_Origen_Tiempo.dtFechaSeleccionada.Value);

            cmd.Parameters.Add("fecha_inicio", Devart.Data.PostgreSql.PgSqlType.Date).Value = FechaInicio;
            cmd.Parameters.Add("fecha_fin", Devart.Data.PostgreSql.PgSqlType.Date).Value = FechaFin;
            cmd.Parameters.Add("sucursal", Devart.Data.PostgreSql.PgSqlType.VarChar).Value = sSucursal;

            Devart.Data.PostgreSql.PgSqlDataAdapter da = new Devart.Data.PostgreSql.PgSqlDataAdapter(cmd);
            // Cleared before filling so rows from an earlier run do not mix with the new ones.
            dsDatosEstadisticos2.TablaConstruida.Clear();
            try
            {
                da.Fill(dsDatosEstadisticos2.TablaConstruida);
            }
            catch (Exception ex)
            {
                cmdProcesarFiltros.Enabled = true;
                lblestadoCargaDashboard.Text = "";
                imgestado.Visible = false;
                CajaDialogo.Error(" Error al procesar datos " + ex.Message);
                return;
            }

            // Hides clienteid in the hidden detail grid.
            grdDetalle.DisplayLayout.Bands[0].Columns["clienteid"].Hidden = true;

            // The grids and button stay disabled while the loops below write cell values.
            grdFiltros.Enabled = false;
            cmdProcesarFiltros.Enabled = false;
            grdResultSet.Enabled = false;

            // Every summary column is first made visible, so a column hidden in an earlier run
            // because its sum was 0 can appear again.
            foreach (Infragistics.Win.UltraWinGrid.SummarySettings ss in grdResultSet.DisplayLayout.Bands[0].Summaries)
            {
                ss.SourceColumn.Hidden = false;
            }

            // Both account-number columns are hidden; the name and classification stay visible.
            grdResultSet.DisplayLayout.Bands[0].Columns["cuenta_credito"].Hidden = true;
            grdResultSet.DisplayLayout.Bands[0].Columns["cuenta"].Hidden = true;
            // _total for each row is the sum of its Decimal amount columns, skipping _total
            // itself, every "%" column and cuenta_credito. For example, Monday 100, Tuesday 0 and
            // Wednesday 50 give 150. The query sets _total to 0 before this loop.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdResultSet.Rows)
            {
                foreach (Infragistics.Win.UltraWinGrid.UltraGridColumn col in grdResultSet.DisplayLayout.Bands[0].Columns)
                {
                    if (col.DataType == System.Type.GetType("System.Decimal"))
                    {
                        if (col.Key != "_total" && !col.Key.Contains("%") && col.Key != "cuenta_credito") 
                        {
                            row.Cells["_total"].Value = Convert.ToDecimal(row.Cells["_total"].Value) + Convert.ToDecimal(row.Cells[col].Value);
                        }
                    }
                }
            }

            // The summaries here are the grid's footer sums over the rows just loaded. Only amount
            // summaries drive the loop; each is paired with the column named "%" plus its key,
            // such as "_01-lunes" with "%_01-lunes" or "_total" with "%_total".
            foreach (Infragistics.Win.UltraWinGrid.SummarySettings ss in grdResultSet.DisplayLayout.Bands[0].Summaries)
            {
                if (!ss.SourceColumn.Key.Contains("%"))
                {

                    string col_porcentaje = "%" + ss.SourceColumn.Key;
                    // A day whose column sum is 0 is hidden together with its percentage column,
                    // so days without sales take no space.
                    if (Convert.ToDecimal(grdResultSet.Rows.SummaryValues[ss].Value) == 0)
                    {
                        ss.SourceColumn.Hidden = true;
                        grdResultSet.DisplayLayout.Bands[0].Columns[col_porcentaje].Hidden = true;
                    }
                    else
                    {
                        ss.SourceColumn.Hidden = false;
                        grdResultSet.DisplayLayout.Bands[0].Columns[col_porcentaje].Hidden = false;
                    }

                    // Each row's share of the column sum, times 100. A cell of 250 in a column
                    // summing to 1000 stores 25, shown as "25.0". The share is computed only when
                    // both the sum and the cell are positive; otherwise the cell keeps the 0 the
                    // query returned, which also avoids dividing by zero.
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdResultSet.Rows)
                    {
                        if (Convert.ToDecimal(grdResultSet.Rows.SummaryValues[ss].Value) > 0 && Convert.ToDecimal(row.Cells[ss.SourceColumn].Value) > 0)
                        {
                            row.Cells[col_porcentaje].Value = (Convert.ToDecimal(row.Cells[ss.SourceColumn].Value) / Convert.ToDecimal(grdResultSet.Rows.SummaryValues[ss].Value) * 100);
                        }
                    }
                }

            }

            // Column widths fit only the visible rows and ignore header text.
            grdResultSet.DisplayLayout.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
            // Shows a descending sort indicator on _total, putting the largest accounts first.
            grdResultSet.DisplayLayout.Bands[0].Columns["_total"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;


            grdResultSet.Enabled = true;
            // Restores grid events.
            grdResultSet.EventManager.AllEventsEnabled = true;

            cmdProcesarFiltros.Enabled = true;
            grdFiltros.Enabled = true;
            lblestadoCargaDashboard.Text = "";
            imgestado.Visible = false;
        }

        /// <summary>
        /// Builds the day-column part of the SELECT list from the "dia" filter row. Every fragment
        /// ends with a comma so the caller's "0 as _total" follows directly. Rows other than "dia"
        /// add nothing, so the result is empty when grdFiltros has no "dia" row.
        /// </summary>
        private string ProyeccionColumnas()
        {
            string columnas_origen = "";

            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdFiltros.Rows)
            {
                // Fixed Monday-to-Saturday order that matches the labels produced by the
                // filter-value query.
                ArrayList ListaDias = new ArrayList();
                ListaDias.Add("01-LUN");
                ListaDias.Add("02-MAR");
                ListaDias.Add("03-MIE");
                ListaDias.Add("04-JUE");
                ListaDias.Add("05-VIE");
                ListaDias.Add("06-SAB");

                if (row.Cells["filtro_columna"].Value.ToString().ToLower() == "Dia" ||
                    row.Cells["filtro_columna"].Value.ToString().ToLower() == "dia")
                {
                    frmElegirElementos frm = null;
                    // The chooser for this row is created on first use, bound to Filtros_Values
                    // and the lowercased column name, and cached in the hidden formulario cell so
                    // later calls reuse it.
                    if (row.Cells["formulario"].Value == null || 
                        row.Cells["formulario"].Value == System.DBNull.Value ||
                        row.Cells["formulario"].Value == "")
                    {
                        string sColumna = row.Cells[0].Value.ToString();
                        frm = new frmElegirElementos(dsDatosEstadisticos2.Filtros_Values, sColumna.ToLower(), true);
                        frm.SeHizoCambioEnFiltros += frm_SeHizoCambioEnFiltros;
                        row.Cells["formulario"].Value = frm;
                    }
                    else
                    {
                        frm = (frmElegirElementos)row.Cells["formulario"].Value;
                    }

                    // Selected day labels from the chooser; an empty list is treated as "all
                    // days".
                    ArrayList NodosSeleccionados = frm.ObtenerCantidadNodosSeleccionados();
                    if (NodosSeleccionados.Count == 0)
                    {
                        // With no days selected, all six days get a correlated subquery summing
                        // venta for the current account, the window and the stored filter. The
                        // assignment replaces the string instead of appending to it.
                        columnas_origen = @"
                              
                              (select analisis_informacion.cast_decimal_dbnull( sum(diax.venta))
                               from analisis_informacion.estadisticas_monitor_clientes_credito_diario diax
                               where diax.cuenta = d.cuenta and (diax.fecha >= :fecha_inicio and diax.fecha <=:fecha_fin) and dia = 1 " + Filtro_Tabla() + @" ) as ""_01-lunes"" ,
                               0 as ""%_01-lunes"",

                              (select analisis_informacion.cast_decimal_dbnull( sum(diax.venta) )
                               from analisis_informacion.estadisticas_monitor_clientes_credito_diario diax
                               where diax.cuenta = d.cuenta and (diax.fecha >= :fecha_inicio and diax.fecha <=:fecha_fin) and dia = 2 " + Filtro_Tabla() + @" ) as ""_02-martes"", 
                               0 as ""%_02-martes"",
                              
                              (select analisis_informacion.cast_decimal_dbnull ( sum(diax.venta) )
                               from analisis_informacion.estadisticas_monitor_clientes_credito_diario diax
                               where diax.cuenta = d.cuenta and (diax.fecha >= :fecha_inicio and diax.fecha <=:fecha_fin) and dia = 3 " + Filtro_Tabla() + @" ) as ""_03-miercoles"",
                               0 as ""%_03-miercoles"",
                               
                              (select analisis_informacion.cast_decimal_dbnull( sum(diax.venta) )
                               from analisis_informacion.estadisticas_monitor_clientes_credito_diario diax
                               where diax.cuenta = d.cuenta and (diax.fecha >= :fecha_inicio and diax.fecha <=:fecha_fin) and dia = 4 " + Filtro_Tabla() + @" ) as ""_04-jueves"",
                               0 as ""%_04-jueves"",   
                               
                              (select analisis_informacion.cast_decimal_dbnull( sum(diax.venta) )
                               from analisis_informacion.estadisticas_monitor_clientes_credito_diario diax
                               where diax.cuenta = d.cuenta and (diax.fecha >= :fecha_inicio and diax.fecha <=:fecha_fin) and dia = 5 " + Filtro_Tabla() + @" ) as ""_05-viernes"",
                               0 as ""%_05-viernes"",
                               
                              (select analisis_informacion.cast_decimal_dbnull( sum(diax.venta) )
                               from analisis_informacion.estadisticas_monitor_clientes_credito_diario diax
                               where diax.cuenta = d.cuenta and (diax.fecha >= :fecha_inicio and diax.fecha <=:fecha_fin) and dia = 6 " + Filtro_Tabla() + @" ) as ""_06-sabado"",
                               0 as ""%_06-sabado"",

                        ";
                    }
                    else
                    {
                        // Every weekday always produces its two aliased columns, so the result set
                        // keeps the column names the grid layout expects. Unselected days become a
                        // constant 0, which the processing step then hides because its column sum
                        // is 0.
                        foreach (string Dia in ListaDias)
                        {
                            bool TieneKey = false;
                            // Linear search for this day's label among the selected labels.
                            foreach (string NodoSel in NodosSeleccionados)
                            {
                                if (Dia == NodoSel)
                                {
                                    TieneKey = true;
                                    break;
                                }
                            } 

                            switch (Dia)
                            {
                                case "01-LUN":
                                    if (TieneKey)
                                    {
                                        columnas_origen += @" (select analisis_informacion.cast_decimal_dbnull( sum(diax.venta))
                                                from analisis_informacion.estadisticas_monitor_clientes_credito_diario diax
                                                where diax.cuenta = d.cuenta and (diax.fecha >= :fecha_inicio and diax.fecha <=:fecha_fin) and dia = 1 " + Filtro_Tabla() + @" ) as ""_01-lunes"" ,
                                                0 as ""%_01-lunes"", ";
                                        
                                    }    
                                    else
                                    {
                                        columnas_origen += @" 0 as ""_01-lunes"" ,
                                                  0 as ""%_01-lunes"", ";
                                    }
                                    break;

                                case "02-MAR":
                                    if (TieneKey)
                                    {
                                        columnas_origen += @" (select analisis_informacion.cast_decimal_dbnull( sum(diax.venta) )
                                               from analisis_informacion.estadisticas_monitor_clientes_credito_diario diax
                                                where diax.cuenta = d.cuenta and (diax.fecha >= :fecha_inicio and diax.fecha <=:fecha_fin) and dia = 2 " + Filtro_Tabla() + @" ) as ""_02-martes"", 
                                               0 as ""%_02-martes"","  ;
                                        
                                    }
                                    else
                                    {
                                        columnas_origen += @" 0 as ""_02-martes"" ,
                                                  0 as ""%_02-martes"", ";
                                    }
                                    break;

                                case "03-MIE":
                                    if (TieneKey)
                                    {
                                        columnas_origen += @"(select analisis_informacion.cast_decimal_dbnull ( sum(diax.venta) )
                                               from analisis_informacion.estadisticas_monitor_clientes_credito_diario diax
                                                where diax.cuenta = d.cuenta and (diax.fecha >= :fecha_inicio and diax.fecha <=:fecha_fin) and dia = 3 " + Filtro_Tabla() + @" ) as ""_03-miercoles"",
                                               0 as ""%_03-miercoles"",";
                                        
                                    }
                                    else
                                    {
                                        columnas_origen += @" 0 as ""_03-miercoles"" ,
                                                  0 as ""%_03-miercoles"", ";
                                    }
                                    break;

                                case "04-JUE":
                                    if (TieneKey)
                                    {
                                        columnas_origen += @"  (select analisis_informacion.cast_decimal_dbnull( sum(diax.venta) )
                                                   from analisis_informacion.estadisticas_monitor_clientes_credito_diario diax
                                                   where diax.cuenta = d.cuenta and (diax.fecha >= :fecha_inicio and diax.fecha <=:fecha_fin) and dia = 4 " + Filtro_Tabla() + @" ) as ""_04-jueves"",
                                                   0 as ""%_04-jueves"",";
                                        
                                    }
                                    else
                                    {
                                        columnas_origen += @" 0 as ""_04-jueves"" ,
                                                  0 as ""%_04-jueves"", ";
                                    }
                                    break;

                                case "05-VIE":
                                    if (TieneKey)
                                    {
                                        columnas_origen += @"  (select analisis_informacion.cast_decimal_dbnull( sum(diax.venta) )
                                        from analisis_informacion.estadisticas_monitor_clientes_credito_diario diax
                                        where diax.cuenta = d.cuenta and (diax.fecha >= :fecha_inicio and diax.fecha <=:fecha_fin) and dia = 5 " + Filtro_Tabla() + @" ) as ""_05-viernes"",
                                        0 as ""%_05-viernes"",";

                                        
                                    }
                                    else
                                    {
                                        columnas_origen += @" 0 as ""_05-viernes"" ,
                                                  0 as ""%_05-viernes"", ";
                                    }
                                    break;

                                case "06-SAB":
                                    if (TieneKey)
                                    {
                                        columnas_origen += @" (select analisis_informacion.cast_decimal_dbnull( sum(diax.venta) )
                                        from analisis_informacion.estadisticas_monitor_clientes_credito_diario diax
                                        where diax.cuenta = d.cuenta and (diax.fecha >= :fecha_inicio and diax.fecha <=:fecha_fin) and dia = 6 " + Filtro_Tabla() + @" ) as ""_06-sabado"",
                                        0 as ""%_06-sabado"",";

                                        
                                    }
                                    else
                                    {
                                        columnas_origen += @" 0 as ""_06-sabado"" ,
                                                  0 as ""%_06-sabado"", ";
                                    }
                                    break;
                            }
                        } 
                    }
                }

                 
            }
            return columnas_origen;
        }

        /// <summary>
        /// Returns " and " plus the stored condition so it can follow an existing WHERE clause.
        /// With no condition it returns an empty string and the query is left unfiltered.
        /// </summary>
        private string Filtro_Tabla()
        {
            string Retorno = "";
            if (txtSql_Where.Text.Trim() != "")
            {
                Retorno = " and " + txtSql_Where.Text.Trim();
            }
            return Retorno;
        }
         

        /// <summary>
        /// Only the filtro_accion button opens a chooser. It is created and cached the first time,
        /// as in ProyeccionColumnas, and later clicks show the same instance, which keeps the
        /// earlier selection.
        /// </summary>
        private void grdFiltros_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            if (e.Cell.Column.Key == "filtro_accion")
            {
                string sColumna = e.Cell.Row.Cells[0].Value.ToString();
                if (e.Cell.Row.Cells["formulario"].Value == DBNull.Value || e.Cell.Row.Cells["formulario"].Value == null)
                {
                    frmElegirElementos frm = new frmElegirElementos(dsDatosEstadisticos2.Filtros_Values, sColumna.ToLower(), true);
                    frm.SeHizoCambioEnFiltros += frm_SeHizoCambioEnFiltros;
                    e.Cell.Row.Cells["formulario"].Value = frm;
                }
                ((frmElegirElementos)e.Cell.Row.Cells["formulario"].Value).ShowDialog();
            }
        }

        /// <summary>
        /// Chooser change handler. The sender is an object array holding the changed column name
        /// and the ArrayList of its selected values. The handler rebuilds the combined condition
        /// across all filter rows except "dia", and refreshes each row's displayed value.
        /// </summary>
        void frm_SeHizoCambioEnFiltros(object sender, EventArgs e)
        {
            object[] Parametros = (object[])(sender);
            string nodoSeleccionado = Parametros[0].ToString();
            ArrayList ListaNodos = (ArrayList)Parametros[1];

            // Grid events are suspended so writing filtro_valor and formulario cells does not
            // raise further grid events during the rebuild.
            grdFiltros.EventManager.AllEventsEnabled = false;
            string CondicionFormado = "";
            string SqlWhere = "";


            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in grdFiltros.Rows)
            {
                if (row.Cells["filtro_columna"].Value.ToString().ToLower() != "dia")
                {
                    // Cell 1 is filtro_valor; it is cleared here and set again by the checks at
                    // the end of this iteration.
                    row.Cells[1].Value = "";
                    frmElegirElementos frm = null;
                    if (row.Cells["formulario"].Value == null || 
                        row.Cells["formulario"].Value == System.DBNull.Value ||
                        row.Cells["formulario"].Value == "")
                    {
                        string sColumna = row.Cells[0].Value.ToString();
                        frm = new frmElegirElementos(dsDatosEstadisticos2.Filtros_Values, sColumna.ToLower(), true);
                        frm.SeHizoCambioEnFiltros += frm_SeHizoCambioEnFiltros;
                        row.Cells["formulario"].Value = frm;
                    }
                    else
                    {
                        frm = (frmElegirElementos)row.Cells["formulario"].Value;
                    }

                    CondicionFormado = "";
                    ArrayList NodosSeleccionados = frm.ObtenerCantidadNodosSeleccionados();

                    // For the field that just changed, the list passed in the event is used; other
                    // fields read their chooser's current selection.
                    if (row.Cells["filtro_columna"].Value.ToString().ToLower() == nodoSeleccionado.ToLower())
                    {
                        string sColumna = Parametros[0].ToString();
                        ArrayList listaNodosSel = (ArrayList)Parametros[1];

                        // No condition is added when every value is selected. With 4 tree nodes,
                        // selecting 2 values gives 3 > 2 and adds a condition; selecting 3 values
                        // adds none.
                        if (((frm.ultraTree1.Nodes.Count - 1) > listaNodosSel.Count))
                        {
                            CondicionFormado = ConstruirWhere(sColumna, listaNodosSel);
                        }
                    }
                    else
                    {
                        string sColumna = row.Cells[0].Value.ToString().ToLower();
                        if (((frm.ultraTree1.Nodes.Count - 1) > NodosSeleccionados.Count))
                        {
                            CondicionFormado = ConstruirWhere(sColumna, NodosSeleccionados);
                        }
                    }

                    // Conditions from different fields are joined with " and ", so a row must
                    // match every filtered field.
                    if (CondicionFormado != "")
                    {
                        if (SqlWhere == "")
                        {
                            SqlWhere = CondicionFormado;
                        }
                        else
                        {
                            SqlWhere = SqlWhere + " and " + CondicionFormado;
                        }
                    }

                    if (frm.ultraTree1.Nodes[0].CheckedState == CheckState.Checked)
                    {
                        row.Cells["filtro_valor"].Value = "Todos los elementos...";
                    }
                    else
                    {
                        ArrayList nodosselecs = frm.ObtenerCantidadNodosSeleccionados();
                        if (nodosselecs.Count == 1)
                        {
                            row.Cells["filtro_valor"].Value = nodosselecs[0].ToString();
                        }
                        else if (nodosselecs.Count < (frm.ultraTree1.Nodes.Count - 1))
                        {
                            row.Cells["filtro_valor"].Value = "Varios elementos...";
                        }
                    }
                }
            }

            // Stored in the hidden editor, where Filtro_Tabla picks it up on the next processing
            // run.
            txtSql_Where.Value = SqlWhere;
            grdFiltros.EventManager.AllEventsEnabled = true;
        }

        /// <summary>
        /// Turns a value list into a parenthesised OR group with single quotes doubled. For "grupo"
        /// with A and B it yields " (  grupo = 'A'   or  grupo = 'B'   ) ". An empty list returns
        /// an empty string.
        /// </summary>
        private string ConstruirWhere(string pCampoOrigen, ArrayList plista)
        {
            string Sql = "";
            if (plista.Count > 0)
            {
                ArrayList Lista = plista;

                if (Sql != "")
                {
                    Sql += " and ";
                }

                if (Lista.Count > 0)
                {
                    Sql += " ( ";
                }

                foreach (object o in Lista)
                {
                    // An " or " is added before every value except the first, which is detected by
                    // the text still ending in the opening " ( ".
                    if (!Sql.EndsWith(" ( "))
                    {
                        Sql += " or ";
                    }
                    Sql += " " + pCampoOrigen + " = '" + Convert.ToString(o).Replace("'", "''") + "'  ";
                }

                if (Lista.Count > 0)
                {
                    Sql += " ) ";
                }
            }
            return Sql;
        }

        private void frmTablaClasificacionMonitoreoClientesExpertos_Load(object sender, EventArgs e)
        {


        }

        private void frmTablaClasificacionMonitoreoClientesExpertos_Activated(object sender, EventArgs e)
        {
            if (PrimeraVez == true)
            {
                cambiarOrigenDeDatosToolStripMenuItem_Click_1(sender, e);
                PrimeraVez = false;
            }
        }

        private void ultraSplitter1_Click(object sender, EventArgs e)
        {

        }

        private void bkgTrabajador_DoWork(object sender, DoWorkEventArgs e)
        {

        }

        private void DesplegarPorcentajeTrabajo(int pCount, int pCountTotal)
        {
           
        }

        /// <summary>
        /// Formats the time elapsed since processing started, leaving out zero parts. For example,
        /// 1 hour, 0 minutes and 5 seconds gives "1 Hrs. 5 Seg. ", and under one second gives an
        /// empty string. Hours is the hour component only, so whole days are not shown.
        /// </summary>
        private string ConstruirTiempoProceso()
        {
            string Sql = "";
            TimeSpan ts = DateTime.Now - fecha_hora_inicio_proceso;

            if (ts.Hours > 0)
            {
                Sql = ts.Hours.ToString() + " Hrs. ";
            }
            if (ts.Minutes > 0)
            {
                Sql = Sql + ts.Minutes.ToString() + " Min. ";
            }
            if (ts.Seconds > 0)
            {
                Sql = Sql + ts.Seconds.ToString() + " Seg. ";
            }

            return Sql;
        }

        private void picEstadoProceso_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Exports the result grid to an .xls file, then opens the file with the program registered
        /// for its extension.
        /// </summary>
        private void cmdExportarRegistros_Click(object sender, EventArgs e)
        {
            // The short date's slashes become dashes because "/" cannot appear in a file name.
            SalvarDialogo.FileName = "Monitor de Estadisticas Clientes Expertos " + DateTime.Now.ToShortDateString().Replace("/", "-");
            if (SalvarDialogo.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    ultraGridExcelExporter1.Export(grdResultSet, SalvarDialogo.FileName);
                    CajaDialogo.Information("Cuadro de datos exportado con exito.");
                    ProcessStartInfo s = new ProcessStartInfo();
                    s.FileName = SalvarDialogo.FileName;
                    Process p = new Process();
                    p.StartInfo = s;
                    p.Start();
                }
                catch (Exception ex)
                {
                    CajaDialogo.Error(" Error al exportar cuadro de datos " + ex.Message);
                }
            }
        }

        private void grdResultSet_SummaryValueChanged(object sender, Infragistics.Win.UltraWinGrid.SummaryValueChangedEventArgs e)
        {

        }

        private void frmTablaClasificacionMonitoreoClientesCredito_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The flag is cleared before the dialog opens, because closing that modal dialog activates
        /// this form again and would otherwise reopen it.
        /// </summary>
        private void frmTablaClasificacionMonitoreoClientesCredito_Activated(object sender, EventArgs e)
        {
            if (PrimeraVez == true)
            {
                PrimeraVez = false;
                cambiarOrigenDeDatosToolStripMenuItem_Click_1(sender, e);
            }
        }

        /// <summary>
        /// Start of the seven-day window: six days before the given date. If the chosen date is a
        /// Wednesday, the window starts on the previous Thursday.
        /// </summary>
        private DateTime ObtenerFechaInicioSemanaActual(DateTime pFecha)
        {
            return pFecha.AddDays(-6.0);
        }

        private DateTime ObtenerFechaFinSemanaActual(DateTime pFecha)
        {
            return pFecha;
        }

        /// <summary>
        /// Lists the six non-Sunday days from the window start in date order, giving each its
        /// weekday index 1 to 6 and its position. A window starting on Thursday gives Thu 1, Fri 2,
        /// Sat 3, Mon 4, Tue 5, Wed 6, with Sunday skipped. A seven-day window holds exactly one
        /// Sunday, so six entries cover it.
        /// </summary>
        private void GenerarListaDiasOrdenados(DateTime pFechaInicio, DateTime pFechaFin)
        {
            ListaDiasOrdenados.Clear();
            int IndiceOrden = 1;

            DateTime LaFecha = pFechaInicio;
            while (IndiceOrden <= 6)
            {
                if (LaFecha.DayOfWeek != DayOfWeek.Sunday)
                {
                    EstadisticasExpertosSemana.DiaFechaNodo nodo = new EstadisticasExpertosSemana.DiaFechaNodo();

                    nodo.Dia = LaFecha.DayOfWeek;
                    nodo.FechaDia = LaFecha;
                    switch (LaFecha.DayOfWeek)
                    {
                        case DayOfWeek.Monday:
                            nodo.IndiceDia = 1;
                            break;
                        case DayOfWeek.Tuesday:
                            nodo.IndiceDia = 2;
                            break;
                        case DayOfWeek.Wednesday:
                            nodo.IndiceDia = 3;
                            break;
                        case DayOfWeek.Thursday:
                            nodo.IndiceDia = 4;
                            break;
                        case DayOfWeek.Friday:
                            nodo.IndiceDia = 5;
                            break;
                        case DayOfWeek.Saturday:
                            nodo.IndiceDia = 6;
                            break;
                    }
                    nodo.OrdenNodo = IndiceOrden;
                    ListaDiasOrdenados.Add(nodo);
                    LaFecha = LaFecha.AddDays(1);
                    IndiceOrden += 1;
                }
                else
                {
                    LaFecha = LaFecha.AddDays(1);
                }
            }
        }

        /// <summary>
        /// Moves one weekday's amount column and its percentage column to the given visible
        /// positions. Sunday has no case and leaves the columns unchanged.
        /// </summary>
        private void CambioDeIndice(DayOfWeek dia, int ColNormal, int ColPorcentaje)
        {
            switch (dia)
            {
                case DayOfWeek.Monday:
                    grdResultSet.DisplayLayout.Bands[0].Columns["_01-lunes"].Header.VisiblePosition = ColNormal;
                    grdResultSet.DisplayLayout.Bands[0].Columns["%_01-lunes"].Header.VisiblePosition = ColPorcentaje;
                    break;

                case DayOfWeek.Tuesday:
                    grdResultSet.DisplayLayout.Bands[0].Columns["_02-martes"].Header.VisiblePosition = ColNormal;
                    grdResultSet.DisplayLayout.Bands[0].Columns["%_02-martes"].Header.VisiblePosition = ColPorcentaje;
                    break;

                case DayOfWeek.Wednesday:
                    grdResultSet.DisplayLayout.Bands[0].Columns["_03-miercoles"].Header.VisiblePosition = ColNormal;
                    grdResultSet.DisplayLayout.Bands[0].Columns["%_03-miercoles"].Header.VisiblePosition = ColPorcentaje;
                    break;

                case DayOfWeek.Thursday:
                    grdResultSet.DisplayLayout.Bands[0].Columns["_04-jueves"].Header.VisiblePosition = ColNormal;
                    grdResultSet.DisplayLayout.Bands[0].Columns["%_04-jueves"].Header.VisiblePosition = ColPorcentaje;
                    break;

                case DayOfWeek.Friday:
                    grdResultSet.DisplayLayout.Bands[0].Columns["_05-viernes"].Header.VisiblePosition = ColNormal;
                    grdResultSet.DisplayLayout.Bands[0].Columns["%_05-viernes"].Header.VisiblePosition = ColPorcentaje;
                    break;

                case DayOfWeek.Saturday:
                    grdResultSet.DisplayLayout.Bands[0].Columns["_06-sabado"].Header.VisiblePosition = ColNormal;
                    grdResultSet.DisplayLayout.Bands[0].Columns["%_06-sabado"].Header.VisiblePosition = ColPorcentaje;
                    break;
            }
        }

        /// <summary>
        /// Positions 0 to 2 hold the account and classification columns, so the n-th day in the
        /// window takes positions 2n+1 and 2n+2. The first day gets 3 and 4, and the sixth gets 13
        /// and 14.
        /// </summary>
        private void ReordenarGridSemana()
        {
            foreach (EstadisticasExpertosSemana.DiaFechaNodo dfn in ListaDiasOrdenados)
            {
                switch (dfn.OrdenNodo)
                {
                    case 1:
                        CambioDeIndice(dfn.Dia, 3, 4);
                        break;
                    case 2:
                        CambioDeIndice(dfn.Dia, 5, 6);
                        break;
                    case 3:
                        CambioDeIndice(dfn.Dia, 7, 8);
                        break;
                    case 4:
                        CambioDeIndice(dfn.Dia, 9, 10);
                        break;
                    case 5:
                        CambioDeIndice(dfn.Dia, 11, 12);
                        break;
                    case 6:
                        CambioDeIndice(dfn.Dia, 13, 14);
                        break;
                }
            }
        }
    }
}
