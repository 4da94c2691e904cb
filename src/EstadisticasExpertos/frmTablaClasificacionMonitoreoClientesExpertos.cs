/*
 * Builds a per-client sales table for one year with a column pair (amount and percentage) for each
 * month, and lets the user narrow it by group, branch, classification and month. On first
 * activation a modal dialog picks the year. The distinct group, branch and month values for that
 * year are loaded into Filtros_Values, and Filtros gets one row per value column. Each Filtros row
 * caches its own selection dialog in the hidden "formulario" cell. When a selection changes, the
 * dialog's change event rebuilds a WHERE fragment and stores it in the hidden txtSql_Where.
 * Processing splices that fragment, the classification radio choice and the chosen months into one
 * SQL query, fills TablaConstruida, then computes row totals and percentages in the grid, which
 * can be exported to Excel.
 */
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinGrid;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace AnalisisInformacion.EstadisticasExpertos
{
    public partial class frmTablaClasificacionMonitoreoClientesExpertos : Form
    {

        /// <summary>
        /// Connection received from the caller. Every command built here runs on it, and nothing
        /// here opens or closes it.
        /// </summary>
        public PgSqlConnection psConnection;
        /// <summary>
        /// Stamped when processing starts. Only ConstruirTiempoProceso reads it, to measure elapsed
        /// time.
        /// </summary>
        private DateTime fecha_hora_inicio_proceso;
        /// <summary>
        /// Created on the first menu click and then reused, so the last chosen year persists. Its
        /// cmbAnio value is bound to :anio in both the filter query and the main query, so
        /// processing needs this dialog to exist first; the first Activated event sees to that.
        /// </summary>
        private frmSeleccionOrigenTiempo frm_Origen_Tiempo;

        public frmTablaClasificacionMonitoreoClientesExpertos(PgSqlConnection pConnection)
        {
            InitializeComponent();
            // This is a static WinForms setting, so it turns off cross-thread access checks for
            // every control in the process, not just this form.
            Control.CheckForIllegalCrossThreadCalls = false;

            psConnection = pConnection;

            // Column types come from the TablaConstruida schema in the typed dataset, and only
            // decimal columns get formatting and a Sum summary. The "%" in the key separates
            // percentage columns from amount columns. Later code relies on that split and on each
            // amount column having a "%"-prefixed twin.
            foreach (UltraGridColumn column in grdResultSet.DisplayLayout.Bands[0].Columns)
            {
                if (column.DataType == typeof(decimal))
                {
                    if (!column.Key.Contains("%"))
                    {
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        // "L" is not a format specifier, so it is copied literally as a prefix:
                        // 1234.5 shows as "L 1,234.50".
                        column.Format = "L #,##0.00";
                        var lsumacolumna = grdResultSet.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, column);
                        lsumacolumna.DisplayFormat = "L {0:#,##0.00}";
                        lsumacolumna.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    }
                    else
                    {
                        column.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        // Percentages are stored already multiplied by 100 during processing, so
                        // this format has no percent sign and does no scaling: 25 shows as "25.0".
                        column.Format = "#,##0.0";
                        column.CellAppearance.BackColor = Color.White;
                        column.CellAppearance.BackColor2 = Color.LightYellow;
                        column.CellAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                        var lsumacolumna = grdResultSet.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, column);
                        // The % sits outside the placeholder, so it is appended as plain text and
                        // does not multiply the value by 100. A column whose percentages add to
                        // 100 shows "100.0%".
                        lsumacolumna.DisplayFormat = "{0:#,##0.0}%";
                        lsumacolumna.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;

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
        /// This is the handler the designer wires to the menu item. Cancelling the year dialog
        /// leaves the loaded filters, cached dialogs and WHERE text untouched. OK reloads them all
        /// for the chosen year.
        /// </summary>
        private void cambiarOrigenDeDatosToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (frm_Origen_Tiempo == null)
                frm_Origen_Tiempo = new frmSeleccionOrigenTiempo();


            if (frm_Origen_Tiempo.ShowDialog() == DialogResult.OK)
            {
                CargarFiltrosSegunOrigenDatos();
            }
        }
        /// <summary>
        /// Reloads the selectable filter values for the chosen year and resets Filtros. The month
        /// labels produced by the CASE ('01-ENE' through '12-DIC') must match the strings listed in
        /// ProyeccionColumnas exactly. Month selections are compared against those strings as text,
        /// so any label change has to be made in both places.
        /// </summary>
        private void CargarFiltrosSegunOrigenDatos()
        {
            PgSqlCommand _comando = new PgSqlCommand(@"SELECT 
                              grupo,
                              sucursal,
                              case mes
			  	 when 1 then '01-ENE'
				 when 2 then '02-FEB'				 
				 when 3 then '03-MAR'
				 when 4 then '04-ABR'
				 when 5 then '05-MAY'
				 when 6 then '06-JUN'
				 when 7 then '07-JUL'
				 when 8 then '08-AGO'
				 when 9 then '09-SEP'
				 when 10 then '10-OCT'
				 when 11 then '11-NOV'
				 when 12 then '12-DIC'
			 end as mes
                            FROM 
                              analisis_informacion.estadisticas_monitor_expertos d
                             where d.anio = :anio
                            group by grupo,sucursal, mes
                            order by sucursal, grupo, mes", psConnection);
            _comando.Parameters.Add("anio", PgSqlType.Int).Value = frm_Origen_Tiempo.cmbAnio.Value;

            PgSqlDataAdapter _adaptador = new PgSqlDataAdapter(_comando);
            // Cleared before filling so that values from a previously chosen year do not linger in
            // the selection dialogs.
            dsDatosEstadisticos1.Filtros_Values.Clear();
            _adaptador.Fill(dsDatosEstadisticos1.Filtros_Values);
            // Clearing Filtros also drops every dialog cached in the formulario cells. Blanking
            // txtSql_Where keeps a condition built for the previous year out of the next query.
            dsDatosEstadisticos1.Filtros.Clear();
            txtSql_Where.Value = "";
            // Adds one filter row per result column (grupo, sucursal, mes), with the first letter
            // capitalised for display, e.g. "grupo" becomes "Grupo". Every consumer lowercases
            // this value again before using it as a column name or comparing it to "mes", so the
            // capitalisation affects display only.
            foreach (DataColumn lcdata in dsDatosEstadisticos1.Filtros_Values.Columns)
            {
                dsDatosEstadisticos1.Filtros.Rows.Add(lcdata.ColumnName.Substring(0, 1).ToUpper() + lcdata.ColumnName.Substring(1, lcdata.ColumnName.Length - 1), "Todos los elementos...", System.DBNull.Value, System.DBNull.Value);
            }

        }


        /// <summary>
        /// Returns an extra WHERE fragment that keeps clients with a classification, clients
        /// without one, or everyone. The fragment starts with "and" and refers to alias d, so it
        /// only fits after an existing condition in a query that aliases the monitor table as d.
        /// </summary>
        private string FiltroClientesConOSinClasificacion()
        {
            string lreturn = "";
            int ltipo = 0;

            if (rdConClafisicacion.Checked)
                ltipo = 1;
            else if (rdSinClasificacion.Checked)
                ltipo = 2;
            else if (rdTodos.Checked)
                ltipo = 3;
            else
                ltipo = 0;

            switch (ltipo)
            {
                case 1:
                    lreturn = @"and btrim((select cce.descripcion
                              from lealtad.clientes cl join
                                   lealtad.clasificacion_cliente_experto cce on cl.id_categoria = cce.id_categoria
                              where cl.clienteid = d.clienteid)) != btrim('Ninguna') ";
                    break;
                case 2:
                    lreturn = @"and btrim((select cce.descripcion
                              from lealtad.clientes cl join
                                   lealtad.clasificacion_cliente_experto cce on cl.id_categoria = cce.id_categoria
                              where cl.clienteid = d.clienteid)) = btrim('Ninguna') ";
                    break;
                case 3:
                    lreturn = @" ";
                    break;
                default:
                    lreturn = @" ";
                    break;
            }
            return lreturn;
        }
        /// <summary>
        /// Builds and runs the main query, then post-processes the grid. Disabling the button first
        /// keeps it from being pressed again while the query and the row loops run. The start time
        /// and the spinner mark the beginning of the work.
        /// </summary>
        private void cmdProcesarFiltros_Click(object sender, EventArgs e)
        {
            cmdProcesarFiltros.Enabled = false;
            this.fecha_hora_inicio_proceso = DateTime.Now;
            lblestadoCargaDashboard.Text = "Formateando datos..";
            imgestado.Visible = true;

            PgSqlCommand _comando;
            // Produces one row per client, expert name and classification. Each month amount comes
            // from its own correlated subquery built by ProyeccionColumnas, so GROUP BY only
            // collapses duplicates. _total and %_total start at 0 and are filled in afterwards.
            // Filtro_Tabla is applied both here, which decides which clients appear, and inside
            // every month subquery, which decides what is summed. The @ before Filtro_Tabla is
            // only a verbatim identifier prefix and calls the same method.
            _comando = new PgSqlCommand(@"
                            SELECT 
                              d.clienteid,
                              nombre_experto,
                              (select cce.descripcion
                              from lealtad.clientes cl join
                                   lealtad.clasificacion_cliente_experto cce on cl.id_categoria = cce.id_categoria
                              where cl.clienteid = d.clienteid) as clasificacion,  " +
                            ProyeccionColumnas() + @"
                                0 as _total,
                                0 as ""%_total""
                            FROM 
                              analisis_informacion.estadisticas_monitor_expertos d 
                             where (d.anio = :anio) " + FiltroClientesConOSinClasificacion() + @Filtro_Tabla() + @" 
                            group by d.clienteid, d.nombre_experto, clasificacion 
                            ", psConnection);

            // The single :anio parameter serves the outer WHERE and every month subquery.
            _comando.Parameters.Add("anio", PgSqlType.Int).Value = frm_Origen_Tiempo.cmbAnio.Value;


            PgSqlDataAdapter _adaptador = new PgSqlDataAdapter(_comando);
            // Cleared before filling, so a failed run leaves an empty table rather than mixed old
            // and new rows. The catch restores the controls, reports the database message and
            // stops before any post-processing.
            dsDatosEstadisticos1.TablaConstruida.Clear();
            try
            {
                _adaptador.Fill(dsDatosEstadisticos1.TablaConstruida);
            }
            catch (Exception ex)
            {
                cmdProcesarFiltros.Enabled = true;
                lblestadoCargaDashboard.Text = "";
                imgestado.Visible = false;
                CajaDialogo.Error(" Error al procesar datos " + ex.Message);
                return;
            }
            // The filters and grid stay disabled while totals and percentages are written cell by
            // cell. They are re-enabled at the end of this method.
            grdFiltros.Enabled = false;
            cmdProcesarFiltros.Enabled = false;
            grdResultSet.Enabled = false;


            // Resets visibility left by a previous run. The zero-sum check further down then hides
            // columns again according to the new data.
            foreach (SummarySettings lsummary in grdResultSet.DisplayLayout.Bands[0].Summaries)
            {
                lsummary.SourceColumn.Hidden = false;
            }
            // Hidden only in the grid. The value stays in the row and is still exported if the
            // exporter includes hidden columns.
            grdResultSet.DisplayLayout.Bands[0].Columns["clienteid"].Hidden = true;
            // Fills _total per row by adding every decimal amount column except _total itself,
            // percentage columns and clienteid. It starts from the 0 the query returned, e.g.
            // January 100 plus February 50 with no other months gives _total 150.
            foreach (UltraGridRow rw in grdResultSet.Rows)
            {
                foreach (UltraGridColumn column in grdResultSet.DisplayLayout.Bands[0].Columns)
                {
                    if (column.DataType == typeof(decimal) && column.Key != "_total" && !column.Key.Contains("%") && column.Key != "clienteid")
                    {
                        rw.Cells["_total"].Value = Convert.ToDecimal(rw.Cells["_total"].Value) + Convert.ToDecimal(rw.Cells[column].Value);
                    }
                }
            }

            // Each amount summary, _total included, is paired with its "%" twin by prefixing the
            // key, e.g. "_01-ene" becomes "%_01-ene". When the column sum is exactly zero both
            // columns are hidden. Months excluded in the month filter come back as 0 from the
            // query, so they disappear this way.
            foreach (SummarySettings lsummary in grdResultSet.DisplayLayout.Bands[0].Summaries)
            {

                if (!lsummary.SourceColumn.Key.Contains("%"))
                {
                    string _columnaPorcentaje = "%" + lsummary.SourceColumn.Key;
                    if (Convert.ToDecimal(grdResultSet.Rows.SummaryValues[lsummary].Value) == 0)
                    {
                        lsummary.SourceColumn.Hidden = true;
                        grdResultSet.DisplayLayout.Bands[0].Columns[_columnaPorcentaje].Hidden = true;
                    }
                    else
                    {
                        lsummary.SourceColumn.Hidden = false;
                        grdResultSet.DisplayLayout.Bands[0].Columns[_columnaPorcentaje].Hidden = false;
                    }

                    foreach (UltraGridRow rw in grdResultSet.Rows)
                    {
                        // A row's percentage is its value divided by the column sum, times 100. It
                        // is written only when both are positive, e.g. a client with 100 in a
                        // month that sums to 400 gets 25. Rows with zero or negative values, and
                        // columns with a negative sum, keep the 0 from the query.
                        if (Convert.ToDecimal(grdResultSet.Rows.SummaryValues[lsummary].Value) > 0
                            &&
                            Convert.ToDecimal(rw.Cells[lsummary.SourceColumn].Value) > 0)
                        {
                            rw.Cells[_columnaPorcentaje].Value = Convert.ToDecimal(rw.Cells[lsummary.SourceColumn].Value) / Convert.ToDecimal(grdResultSet.Rows.SummaryValues[lsummary].Value) * 100;
                        }
                    }
                }

            }

            // Sized after the values are written so the widths fit the computed totals and
            // percentages.
            grdResultSet.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
            // Setting the sort indicator on an Infragistics grid column sorts its rows, so clients
            // come out ordered by total, largest first.
            grdResultSet.DisplayLayout.Bands[0].Columns["_total"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Descending;

            grdResultSet.Enabled = true;
            grdResultSet.EventManager.AllEventsEnabled = true;
            cmdProcesarFiltros.Enabled = true;
            grdFiltros.Enabled = true;
            lblestadoCargaDashboard.Text = "";
            imgestado.Visible = false;
        }
        /// <summary>
        /// Returns the 24 month select items (amount and percentage per month), each ending in a
        /// comma so the caller can append _total after them. Only the filter row whose column is
        /// "mes" contributes. Its dialog is created and cached here if the user never opened it.
        /// The aliases must match the TablaConstruida column names, such as "_01-ene", for Fill to
        /// place the values.
        /// </summary>
        private string ProyeccionColumnas()
        {
            string lreturn = "";

            foreach (UltraGridRow rw in grdFiltros.Rows)
            {
                ArrayList lmeses = new ArrayList();
                lmeses.Add("01-ENE");
                lmeses.Add("02-FEB");
                lmeses.Add("03-MAR");
                lmeses.Add("04-ABR");
                lmeses.Add("05-MAY");
                lmeses.Add("06-JUN");
                lmeses.Add("07-JUL");
                lmeses.Add("08-AGO");
                lmeses.Add("09-SEP");
                lmeses.Add("10-OCT");
                lmeses.Add("11-NOV");
                lmeses.Add("12-DIC");
                // The month row never enters txtSql_Where, because the change handler skips it.
                // Month selection works only here, by choosing which columns are queried and which
                // are returned as 0.
                if (rw.Cells["filtro_columna"].Value.ToString().ToLower() == "mes")
                {
                    frmElegirElementos _frm_Filtros = null;
                    if (rw.Cells["formulario"].Value == null ||
                        rw.Cells["formulario"].Value == System.DBNull.Value ||
                        rw.Cells["formulario"].Value == "")
                    {
                        string _key = rw.Cells[0].Value.ToString();
                        _frm_Filtros = new frmElegirElementos(this.dsDatosEstadisticos1.Filtros_Values, _key.ToLower(), true);
                        _frm_Filtros.SeHizoCambioEnFiltros += new EventHandler(frm_SeHizoCambioEnFiltros);
                        rw.Cells["formulario"].Value = _frm_Filtros;
                    }
                    else
                    {
                        _frm_Filtros = (frmElegirElementos)rw.Cells["formulario"].Value;
                    }

                    // The returned items are compared as strings with the labels in lmeses, so
                    // they must use the same '01-ENE' style that the filter query produces.
                    ArrayList llistaSeleccionados = _frm_Filtros.ObtenerCantidadNodosSeleccionados();

                    // Selecting no months is treated like selecting all of them: all twelve
                    // subqueries are emitted.
                    if (llistaSeleccionados.Count == 0)
                    {
                        // Each subquery sums venta for the outer row's client, the chosen year and
                        // one month, plus the same table filter as the outer query. The
                        // unqualified mes resolves to the subquery's own table mon.
                        lreturn = @"
                              
                              (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 1 " + Filtro_Tabla() + @" ) as ""_01-ene"" ,
                               0 as ""%_01-ene"",

                              (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 2 " + Filtro_Tabla() + @" ) as ""_02-feb"", 
                               0 as ""%_02-feb"",
                              
                              (select analisis_informacion.cast_decimal_dbnull ( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 3 " + Filtro_Tabla() + @" ) as ""_03-mar"",
                               0 as ""%_03-mar"",
                               
                              (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 4 " + Filtro_Tabla() + @" ) as ""_04-abr"",
                               0 as ""%_04-abr"",   
                               
                              (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 5 " + Filtro_Tabla() + @" ) as ""_05-may"",
                               0 as ""%_05-may"",
                               
                              (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 6 " + Filtro_Tabla() + @" ) as ""_06-jun"",
                               0 as ""%_06-jun"",
                               
                              (select analisis_informacion.cast_decimal_dbnull (sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 7 " + Filtro_Tabla() + @" ) as ""_07-jul"",
                               0 as ""%_07-jul"",
                               
                              (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 8 " + Filtro_Tabla() + @" ) as ""_08-ago"",
                               0 as ""%_08-ago"",   
                               
                              (select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 9 " + Filtro_Tabla() + @" ) as ""_09-sep"",
                               0 as ""%_09-sep"",
                              
                              (select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 10 " + Filtro_Tabla() + @" ) as ""_10-oct"",
                               0 as ""%_10-oct"",  
                              
                              (select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 11 " + Filtro_Tabla() + @" ) as ""_11-nov"",
                               0 as ""%_11-nov"",
                               
                               (select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 12  " + Filtro_Tabla() + @") as ""_12-dic"",
                               0 as ""%_12-dic"",

                    ";
                    }
                    else
                    {
                        // Checks each month label against the selection in turn. For example,
                        // choosing only 01-ENE and 03-MAR emits subqueries for January and March
                        // and literal zeros for the other ten months, which processing later
                        // hides.
                        foreach (string it in lmeses)
                        {
                            bool lagregarcolumna = false;
                            foreach (string cer in llistaSeleccionados)
                            {
                                if (it == cer)
                                {
                                    lagregarcolumna = true;
                                    break;
                                }
                            }
                            switch (it.ToString())
                            {
                                case "01-ENE":
                                    if (lagregarcolumna)
                                    {
                                        lreturn += @" (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta))
                                           from analisis_informacion.estadisticas_monitor_expertos mon
                                           where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 1 " + Filtro_Tabla() + @" ) as ""_01-ene"" ,
                                           0 as ""%_01-ene"", ";
                                    }
                                    else
                                    {
                                        lreturn += @" 0 as ""_01-ene"" ,
                                                  0 as ""%_01-ene"", ";
                                    }
                                    break;
                                case "02-FEB":
                                    if (lagregarcolumna)
                                    {
                                        lreturn += @" (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 2 " + Filtro_Tabla() + @" ) as ""_02-feb"", 
                               0 as ""%_02-feb"",";
                                    }
                                    else
                                    {
                                        lreturn += @" 0 as ""_02-feb"" ,
                                                  0 as ""%_02-feb"", ";
                                    }
                                    break;
                                case "03-MAR":
                                    if (lagregarcolumna)
                                    {
                                        lreturn += @"(select analisis_informacion.cast_decimal_dbnull ( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 3 " + Filtro_Tabla() + @" ) as ""_03-mar"",
                               0 as ""%_03-mar"",";
                                    }
                                    else
                                    {
                                        lreturn += @" 0 as ""_03-mar"" ,
                                                  0 as ""%_03-mar"", ";
                                    }
                                    break;
                                case "04-ABR":
                                    if (lagregarcolumna)
                                    {
                                        lreturn += @"  
                              (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 4 " + Filtro_Tabla() + @" ) as ""_04-abr"",
                               0 as ""%_04-abr"",";
                                    }
                                    else
                                    {
                                        lreturn += @" 0 as ""_04-abr"" ,
                                                  0 as ""%_04-abr"", ";
                                    }
                                    break;
                                case "05-MAY":
                                    if (lagregarcolumna)
                                    {
                                        lreturn += @"  (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 5 " + Filtro_Tabla() + @" ) as ""_05-may"",
                               0 as ""%_05-may"",";
                                    }
                                    else
                                    {
                                        lreturn += @" 0 as ""_05-may"" ,
                                                  0 as ""%_05-may"", ";
                                    }
                                    break;
                                case "06-JUN":
                                    if (lagregarcolumna)
                                    {
                                        lreturn += @" (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 6 " + Filtro_Tabla() + @" ) as ""_06-jun"",
                               0 as ""%_06-jun"",";
                                    }
                                    else
                                    {
                                        lreturn += @" 0 as ""_06-jun"" ,
                                                  0 as ""%_06-jun"", ";
                                    }
                                    break;
                                case "07-JUL":
                                    if (lagregarcolumna)
                                    {
                                        lreturn += @" (select analisis_informacion.cast_decimal_dbnull (sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 7 " + Filtro_Tabla() + @" ) as ""_07-jul"",
                               0 as ""%_07-jul"",";
                                    }
                                    else
                                    {
                                        lreturn += @" 0 as ""_07-jul"" ,
                                                  0 as ""%_07-jul"", ";
                                    }
                                    break;
                                case "08-AGO":
                                    if (lagregarcolumna)
                                    {
                                        lreturn += @" (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 8 " + Filtro_Tabla() + @" ) as ""_08-ago"",
                               0 as ""%_08-ago"",   ";
                                    }
                                    else
                                    {
                                        lreturn += @" 0 as ""_08-ago"" ,
                                                  0 as ""%_08-ago"", ";
                                    }
                                    break;
                                case "09-SEP":
                                    if (lagregarcolumna)
                                    {

                                        lreturn += @" (select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 9 " + Filtro_Tabla() + @" ) as ""_09-sep"",
                               0 as ""%_09-sep"",";
                                    }
                                    else
                                    {
                                        lreturn += @" 0 as ""_09-sep"" ,
                                                  0 as ""%_09-sep"", ";
                                    }
                                    break;
                                case "10-OCT":
                                    if (lagregarcolumna)
                                    {
                                        lreturn += @"(select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 10 " + Filtro_Tabla() + @" ) as ""_10-oct"",
                               0 as ""%_10-oct"",";
                                    }
                                    else
                                    {
                                        lreturn += @" 0 as ""_10-oct"" ,
                                                  0 as ""%_10-oct"", ";
                                    }
                                    break;
                                case "11-NOV":
                                    if (lagregarcolumna)
                                    {
                                        lreturn += @"(select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 11 " + Filtro_Tabla() + @" ) as ""_11-nov"",
                               0 as ""%_11-nov"",";
                                    }
                                    else
                                    {
                                        lreturn += @" 0 as ""_11-nov"" ,
                                                  0 as ""%_11-nov"", ";
                                    }
                                    break;
                                case "12-DIC":
                                    if (lagregarcolumna)
                                    {
                                        lreturn += @"  (select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_expertos mon
                               where mon.clienteid = d.clienteid and mon.anio = :anio and mes = 12  " + Filtro_Tabla() + @") as ""_12-dic"",
                               0 as ""%_12-dic"",";
                                    }
                                    else
                                    {
                                        lreturn += @" 0 as ""_12-dic"" ,
                                                  0 as ""%_12-dic"", ";
                                    }
                                    break;
                            }

                        }
                    }

                }


            }
            return lreturn;
        }
        /// <summary>
        /// Turns the condition kept in the hidden text box into an " and ..." suffix, or an empty
        /// string when there is none. The condition built by ConstruirWhere uses bare column names
        /// such as sucursal, so it resolves against d in the outer query and against mon inside
        /// each subquery.
        /// </summary>
        private string Filtro_Tabla()
        {
            if (txtSql_Where.Text.Trim() == "")
            {
                return "";
            }
            else
            {
                return " and " + txtSql_Where.Text.Trim();
            }
        }

        /// <summary>
        /// Only the button column opens a dialog. The row's first cell, lowercased (e.g. "Grupo"
        /// becomes "grupo"), tells the dialog which Filtros_Values column to list. The dialog is
        /// cached in the hidden formulario cell and shown modally, so reopening it keeps the
        /// earlier selection.
        /// </summary>
        private void grdFiltros_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "filtro_accion")
            {

                string lkey = e.Cell.Row.Cells[0].Value.ToString();
                if (e.Cell.Row.Cells["formulario"].Value == System.DBNull.Value ||
                    e.Cell.Row.Cells["formulario"].Value == null)
                {
                    frmElegirElementos _frm = new frmElegirElementos(this.dsDatosEstadisticos1.Filtros_Values, lkey.ToLower(), true);
                    _frm.SeHizoCambioEnFiltros += new EventHandler(frm_SeHizoCambioEnFiltros);
                    e.Cell.Row.Cells["formulario"].Value = _frm;
                }

                ((frmElegirElementos)e.Cell.Row.Cells["formulario"].Value).ShowDialog();
            }
        }

        /// <summary>
        /// Rebuilds the whole WHERE condition from every non-month filter row whenever any dialog
        /// reports a change. The sender is an object array: the first element is the changed
        /// field's name and the second is the ArrayList of chosen values. For the row matching that
        /// name the sent list is used; every other row uses its dialog's current selection. Grid
        /// events are paused while cells are rewritten and resumed at the end.
        /// </summary>
        void frm_SeHizoCambioEnFiltros(object sender, EventArgs e)
        {
            object[] larreglo = (object[])sender;
            string _Campodeveniente = larreglo[0].ToString();
            ArrayList _lista = (ArrayList)larreglo[1];

            grdFiltros.EventManager.AllEventsEnabled = false;


            string _condicion = "";
            string _where = "";
            foreach (UltraGridRow row in grdFiltros.Rows)
            {
                if (row.Cells["filtro_columna"].Value.ToString().ToLower() != "mes")
                {
                    // Clears the displayed value before it is recomputed. When every value is
                    // chosen but the first tree node is unchecked, none of the cases below apply
                    // and the cell stays empty.
                    row.Cells[1].Value = "";
                    frmElegirElementos _frm_Filtros = null;
                    if (row.Cells["formulario"].Value == null ||
                            row.Cells["formulario"].Value == System.DBNull.Value ||
                            row.Cells["formulario"].Value == "")
                    {
                        string _key = row.Cells[0].Value.ToString();
                        // Each non-month row gets a dialog here even if the user never opened it,
                        // so every row can report its current selection.
                        _frm_Filtros = new frmElegirElementos(this.dsDatosEstadisticos1.Filtros_Values, _key.ToLower(), true);
                        _frm_Filtros.SeHizoCambioEnFiltros += new EventHandler(frm_SeHizoCambioEnFiltros);
                        row.Cells["formulario"].Value = _frm_Filtros;
                    }
                    else
                    {
                        _frm_Filtros = (frmElegirElementos)row.Cells["formulario"].Value;
                    }
                    _condicion = "";
                    ArrayList _listagenerada = _frm_Filtros.ObtenerCantidadNodosSeleccionados();
                    if (row.Cells["filtro_columna"].Value.ToString().ToLower() == _Campodeveniente.ToLower())
                    {

                        string _campo = larreglo[0].ToString();
                        ArrayList _celdas = (ArrayList)larreglo[1];
                        // A condition is added only when fewer values are chosen than the tree's
                        // node count minus one. With 5 nodes and 2 chosen, 4 > 2 gives a
                        // condition. With 4 chosen, nothing is added. With 0 chosen,
                        // ConstruirWhere returns an empty string, so no restriction applies.
                        if (_frm_Filtros.ultraTree1.Nodes.Count - 1 > _celdas.Count)
                        {
                            _condicion = ConstruirWhere(_campo, _celdas);
                        }
                    }
                    else
                    {
                        string _campoOcion = row.Cells[0].Value.ToString().ToLower();

                        if (_frm_Filtros.ultraTree1.Nodes.Count - 1 > _listagenerada.Count)
                        {
                            _condicion = ConstruirWhere(_campoOcion, _listagenerada);
                        }
                    }

                    // Conditions from different rows are joined with " and ", so a client must
                    // satisfy every filtered column. Values within one column are joined with "or"
                    // inside ConstruirWhere.
                    if (_condicion != "")
                    {
                        if (_where == "")
                        {
                            _where = _condicion;
                        }
                        else
                        {
                            _where = _where + " and " + _condicion;
                        }
                    }

                    // A checked first node is treated as "everything" for display. Otherwise a
                    // single choice shows that value, and a partial set, including an empty one,
                    // shows "Varios elementos...".
                    if (_frm_Filtros.ultraTree1.Nodes[0].CheckedState == CheckState.Checked

                        )
                    {
                        row.Cells["filtro_valor"].Value = "Todos los elementos...";
                    }
                    else
                    {
                        ArrayList lmuestra = _frm_Filtros.ObtenerCantidadNodosSeleccionados();
                        if (lmuestra.Count == 1)
                        {
                            row.Cells["filtro_valor"].Value = lmuestra[0].ToString();
                        }
                        else if (lmuestra.Count < _frm_Filtros.ultraTree1.Nodes.Count - 1)
                        {
                            row.Cells["filtro_valor"].Value = "Varios elementos...";
                        }

                    }
                }
            }
            // The next processing run reads this through Filtro_Tabla. Until then, only the hidden
            // text changes and the result grid stays as it is.
            txtSql_Where.Value = _where;
            grdFiltros.EventManager.AllEventsEnabled = true;
        }
        /// <summary>
        /// Builds one parenthesised OR group comparing a column with each chosen value as a quoted
        /// literal, doubling any embedded single quote. For example, values A and O'B on sucursal
        /// give "( sucursal = 'A' or sucursal = 'O''B' )", with extra spaces. An empty list returns
        /// an empty string.
        /// </summary>
        private string ConstruirWhere(string pCampoOrigen, ArrayList plista)
        {
            string _where = "";
            if (plista.Count > 0)
            {
                ArrayList _celdas = plista;
                if (_where != "")
                {
                    _where += " and ";
                }
                if (_celdas.Count > 0)
                {
                    _where += " ( ";
                }

                foreach (Object _valor in _celdas)
                {
                    // The first value directly follows the opening " ( " and takes no "or". Every
                    // later value gets " or " in front.
                    if (!_where.EndsWith(" ( "))
                    {
                        _where += " or ";
                    }
                    _where += " " + pCampoOrigen + " = '" + Convert.ToString(_valor).Replace("'", "''") + "'  ";
                }
                if (_celdas.Count > 0)
                {
                    _where += " ) ";
                }
            }
            return _where;
        }

        private void frmTablaClasificacionMonitoreoClientesExpertos_Load(object sender, EventArgs e)
        {

        }
        /// <summary>
        /// Activated fires every time the form regains focus, including when a modal dialog closes.
        /// The flag is cleared before the year dialog is shown, so that dialog's own closing does
        /// not open it again.
        /// </summary>
        private bool PrimeraVez = true;
        private void frmTablaClasificacionMonitoreoClientesExpertos_Activated(object sender, EventArgs e)
        {
            if (PrimeraVez)
            {
                PrimeraVez = false;
                cambiarOrigenDeDatosToolStripMenuItem_Click_1(sender, e);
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
        /// Formats the time since processing started, showing only non-zero parts, e.g. 1 h 0 min 5
        /// s gives "1 Hrs. 5 Seg. ". Under one second it returns an empty string. Whole days are
        /// dropped, because Hours is only the 0 to 23 component.
        /// </summary>
        private string ConstruirTiempoProceso()
        {
            string lmensaje = "";
            TimeSpan _ts = DateTime.Now - fecha_hora_inicio_proceso;
            if (_ts.Hours > 0) { lmensaje = _ts.Hours.ToString() + " Hrs. "; }
            if (_ts.Minutes > 0) { lmensaje += _ts.Minutes.ToString() + " Min. "; }
            if (_ts.Seconds > 0) { lmensaje += _ts.Seconds.ToString() + " Seg. "; }

            return lmensaje;
        }

        private void picEstadoProceso_Click(object sender, EventArgs e)
        {

        }
        private void cmdExportarRegistros_Click(object sender, EventArgs e)
        {
            // The date text depends on the current culture. Slashes are replaced because they are
            // not allowed in file names.
            SalvarDialogo.FileName = "Monitor de Estadisticas Clientes Expertos " + DateTime.Now.ToShortDateString().Replace("/", "-");
            if (SalvarDialogo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                try
                {
                    // Export and opening share one try block, so a failure in either one, such as
                    // the file being locked, is reported as an export error. Disposing the Process
                    // object only releases its handle; the program that opened the file keeps
                    // running.
                    ultraGridExcelExporter1.Export(grdResultSet, SalvarDialogo.FileName);
                    CajaDialogo.Information("Cuadro de datos exportado con exito.");
                    using (Process prop = new Process())
                    {
                        prop.StartInfo.FileName = SalvarDialogo.FileName;
                        prop.Start();
                    }


                }
                catch (Exception ex)
                {
                    CajaDialogo.Error(" Error al exportar cuadro de datos " + ex.Message);
                }
            }
        }

        private void grdResultSet_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// All three radio buttons sit in the same group box, where WinForms already makes them
        /// mutually exclusive. Unchecking the others here fires their handlers, but those act only
        /// when their own button is checked, so the calls do not loop.
        /// </summary>
        private void rdConClafisicacion_CheckedChanged(object sender, EventArgs e)
        {
            if (rdConClafisicacion.Checked)
            {
                this.rdSinClasificacion.Checked = false;
                this.rdTodos.Checked = false;
            }
        }

        private void rdSinClasificacion_CheckedChanged(object sender, EventArgs e)
        {
            if (rdSinClasificacion.Checked)
            {
                this.rdConClafisicacion.Checked = false;
                this.rdTodos.Checked = false;
            }
        }

        private void rdTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rdTodos.Checked)
            {
                this.rdSinClasificacion.Checked = false;
                this.rdConClafisicacion.Checked = false;
            }
        }
    }
}
