/*
 * Builds a yearly table of monthly sales per credit account, with per-month shares and a row
 * total, from a PostgreSQL statistics table. On first activation the year dialog opens, and on OK
 * CargarFiltrosSegunOrigenDatos loads the distinct values and one filter row per column. Each
 * filter row caches its selection form in the hidden formulario cell. That form's change event
 * rebuilds a WHERE fragment kept in the hidden txtSql_Where. Processing combines
 * ProyeccionColumnas and Filtro_Tabla into one query, fills TablaConstruida, then fills totals and
 * percentages in the grid, which can be exported to Excel. A year must be chosen before
 * processing, because both queries read frm_Origen_Tiempo.cmbAnio.
 */
using BSE.Windows.Forms;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using Infragistics.Excel;
using Infragistics.Shared;
using Infragistics.Win;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinGrid.ExcelExport;
using System;
using System.Collections;
using System.ComponentModel;
using System.Data;
using System.Diagnostics;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;

namespace AnalisisInformacion.EstadisticasExpertos
{
    public class frmTablaClasificacionMonitoreoCreditoMes_ : Form
    {
        /// <summary>
        /// Every query in this form runs on this connection, and the form never opens or closes it.
        /// </summary>
        public PgSqlConnection psConnection;
        /// <summary>
        /// Set when processing starts; ConstruirTiempoProceso measures elapsed time from this
        /// value.
        /// </summary>
        private DateTime fecha_hora_inicio_proceso;
        private string sSucursal;

        /// <summary>
        /// Lets the Activated handler open the year dialog only on the first activation.
        /// </summary>
        bool PrimeraVez = true;

        /// <summary>
        /// Created on first use and then reused, so the last chosen year stays selected. It stays
        /// null until the dialog has been shown, and both queries dereference it for the :anio
        /// parameter.
        /// </summary>
        private frmSeleccionOrigenTiempo frm_Origen_Tiempo;

        private System.ComponentModel.IContainer components = null;
        private UltraPictureBox ultraPictureBox1;
        private Infragistics.Win.Misc.UltraLabel ultraLabel1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel1;
        private UltraGrid grdDetalle;
        private Infragistics.Win.Misc.UltraSplitter ultraSplitter1;
        private Infragistics.Win.Misc.UltraPanel ultraPanel2;
        private dsDatosEstadisticos dsDatosEstadisticos1;
        private UltraGrid grdFiltros;
        private Infragistics.Win.Misc.UltraButton cmdProcesarFiltros;
        private MenuStrip menuStrip1;
        private ToolStripMenuItem origenDeDatosToolStripMenuItem;
        private ToolStripMenuItem cambiarOrigenDeDatosToolStripMenuItem;
        private UltraGrid grdFiltrosValues;
        /// <summary>
        /// Hidden editor that holds the combined WHERE fragment built from the non-month filter
        /// selections; Filtro_Tabla reads it back when queries are composed.
        /// </summary>
        private UltraTextEditor txtSql_Where;
        private BackgroundWorker bkgTrabajador;
        private Infragistics.Win.Misc.UltraButton cmdExportarRegistros;
        private BSE.Windows.Forms.Panel panel1;
        private UltraGridExcelExporter ultraGridExcelExporter1;
        private SaveFileDialog SalvarDialogo;
        private UltraGrid grdResultSet;
        private UltraGrid grdSoloClientes;
        private Infragistics.Win.Misc.UltraLabel lblestadoCargaDashboard;
        private PictureBox imgestado;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private RadioButton rdConClafisicacion;
        private RadioButton rdSinClasificacion;
        private RadioButton rdTodos;
        /// <summary>
        /// Holds the Filtros rows behind grdFiltros, the Filtros_Values lookup rows, and the
        /// TablaConstruida rows behind grdResultSet.
        /// </summary>
        private dsCreditoMes dsCreditoMes1;

        public frmTablaClasificacionMonitoreoCreditoMes_(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();
            sSucursal = pSucursal;
            CheckForIllegalCrossThreadCalls = false;
            psConnection = pConnection;

            //Configurar columnas resumen
            foreach (UltraGridColumn grdCol in grdResultSet.DisplayLayout.Bands[0].Columns)
            {
                // The loop runs over the TablaConstruida band columns defined in
                // InitializeComponent, and only decimal columns get formatting and a Sum summary.
                // Keys containing "%" are shares and get one decimal. The other keys are amounts
                // and get an "L" prefix and two decimals.
                if (grdCol.DataType == typeof(decimal))
                {
                    if (!grdCol.Key.Contains("%"))
                    {
                        grdCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        grdCol.Format = "L #,##0.00";
                        // This Sum summary is read back in cmdProcesarFiltros_Click, both to hide
                        // months whose total is zero and as the divisor for each row's share.
                        SummarySettings summVentas = grdResultSet.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, grdCol);
                        summVentas.DisplayFormat = "L {0:#,##0.00}";
                        summVentas.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    }
                    else
                    {
                        grdCol.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        grdCol.Format = "#,##0.0";
                        grdCol.CellAppearance.BackColor = System.Drawing.Color.White;
                        grdCol.CellAppearance.BackColor2 = System.Drawing.Color.LightYellow;
                        grdCol.CellAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                        // Summing a share column gives about 100 once every positive cell in the
                        // paired amount column has received its percentage.
                        SummarySettings summVentas = grdResultSet.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, grdCol);
                        summVentas.DisplayFormat = "{0:#,##0.0}%";
                        summVentas.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    }
                }
            }
        }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        /// <summary>
        /// The designer wires the menu item's Click to
        /// cambiarOrigenDeDatosToolStripMenuItem_Click_1, not to this handler.
        /// </summary>
        private void cambiarOrigenDeDatosToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        private void CargarFiltrosSegunOrigenDatos()
        {
            // The CASE turns month numbers into labels such as '01-ENE'. Those labels must match
            // ListaMeses in ProyeccionColumnas, because the month selection form lists them and
            // ProyeccionColumnas compares them as strings.
            PgSqlCommand psCmd = new PgSqlCommand(@"SELECT 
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
			 end as mes,
                             cc.categoria
                            FROM 
                              analisis_informacion.estadisticas_monitor_cuentas_credito_mensual d join
                              public.clientescredito cc on
                              cc.cuentacredito = d.cuenta_credito
                             where d.anio = :anio
                            group by grupo,sucursal, mes, cc.cuentacredito
                            order by sucursal, grupo, mes, cc.cuentacredito", psConnection);

            // Called only after the year dialog returns OK, so frm_Origen_Tiempo is set at this
            // point.
            psCmd.Parameters.Add("anio", PgSqlType.Int).Value = frm_Origen_Tiempo.cmbAnio.Value;        
            PgSqlDataAdapter psAdapter = new PgSqlDataAdapter(psCmd);
            // Cleared before filling so that rows from a previously chosen year are not appended
            // to.
            dsCreditoMes1.Filtros_Values.Clear();
            psAdapter.Fill(dsCreditoMes1.Filtros_Values);

            // Filter rows and the stored WHERE fragment are reset because old selections refer to
            // the previous year's values. The cached selection forms live in the cleared rows, so
            // fresh forms are built lazily on next use.
            dsCreditoMes1.Filtros.Clear();
            txtSql_Where.Value = "";
            foreach (DataColumn dsC in dsCreditoMes1.Filtros_Values.Columns)
            {
                // One filter row is added per result column, with the first letter capitalised,
                // for example "sucursal" becomes "Sucursal". The four values fill filtro_columna,
                // filtro_valor, filtro_accion and formulario in order. Later comparisons lowercase
                // the name again, so the capitalisation is for display only.
                object[] values = { dsC.ColumnName.Substring(0, 1).ToUpper() + dsC.ColumnName.Substring(1, dsC.ColumnName.Length - 1), "Todos los elementos...", DBNull.Value, DBNull.Value };
                dsCreditoMes1.Filtros.Rows.Add(values);
            }
        }

        private string FiltroClientesConOSinClasificacion()
        {
            // Maps the radio buttons to a SQL fragment that starts with "and". Option 1 keeps rows
            // whose client's expert classification description is not 'Ninguna', and option 2
            // keeps only those equal to it. Option 3, or no radio checked, yields a single space,
            // which adds no condition. The fragment refers to d.clienteid, so it only fits a query
            // that aliases its main table as d.
            string sFiltro = "";
            int Opcion = 0;
            if (rdConClafisicacion.Checked)
                Opcion = 1;
            else if (rdSinClasificacion.Checked)
                Opcion = 2;
            else if (rdTodos.Checked)
                Opcion = 3;
            else
                Opcion = 0;

            switch (Opcion)
            {
                case 1:
                    sFiltro = @"and btrim((select cce.descripcion
                              from lealtad.clientes cl join
                                   lealtad.clasificacion_cliente_experto cce on cl.id_categoria = cce.id_categoria
                              where cl.clienteid = d.clienteid)) != btrim('Ninguna') ";
                    break;
                case 2:
                    sFiltro = @"and btrim((select cce.descripcion
                              from lealtad.clientes cl join
                                   lealtad.clasificacion_cliente_experto cce on cl.id_categoria = cce.id_categoria
                              where cl.clienteid = d.clienteid)) = btrim('Ninguna') ";
                    break;
                case 3:
                    sFiltro = " ";
                    break;
                default:
                    sFiltro = " ";
                    break;
            }
            return sFiltro;
        }

        private void cmdProcesarFiltros_Click(object sender, EventArgs e)
        {
            // Disabled first so that a second click cannot start another run while this one
            // executes on the UI thread.
            cmdProcesarFiltros.Enabled = false;
            fecha_hora_inicio_proceso = DateTime.Now;
            lblestadoCargaDashboard.Text = "Formateando datos..";
            imgestado.Visible = true;

            
            // Produces one row per account. ProyeccionColumnas inserts the month and share
            // columns, and each of its fragments ends with a comma, so the zero placeholders
            // _total and "%_total" can follow directly; those two are filled in on the client. The
            // left join keeps accounts that have no clientescredito row, with a null
            // classification. Filtro_Tabla appears here and inside every month subquery, so the
            // filters decide both which accounts appear and which amounts are summed.
            PgSqlCommand psCmd = new PgSqlCommand(@"
                            SELECT 
                              d.cuenta_credito,
                              d.nombre_cuenta,
                              cc.categoria as clasificacion," + ProyeccionColumnas() + @"
                                0 as _total,
                                0 as ""%_total""
                            FROM 
                              analisis_informacion.estadisticas_monitor_cuentas_credito_mensual d left join
                              public.clientescredito cc on 
                              cc.cuentacredito = d.cuenta_credito
                             where (d.anio = :anio) " + Filtro_Tabla() + @" 
                            group by d.cuenta_credito, d.nombre_cuenta, cc.categoria 
                            ", psConnection);

            // One :anio parameter serves the outer query and every month subquery built by
            // ProyeccionColumnas.
            psCmd.Parameters.Add("anio", PgSqlType.Int).Value = frm_Origen_Tiempo.cmbAnio.Value;            
            PgSqlDataAdapter psAdapter = new PgSqlDataAdapter(psCmd);
            dsCreditoMes1.TablaConstruida.Clear();
            // On a query failure the busy state is undone and the error is shown. The method then
            // returns with TablaConstruida empty, because it was cleared just before.
            try
            {
                psAdapter.Fill(dsCreditoMes1.TablaConstruida);
            }
            catch (Exception ex)
            {
                cmdProcesarFiltros.Enabled = true;
                lblestadoCargaDashboard.Text = "";
                imgestado.Visible = false;
                CajaDialogo.Error(" Error al procesar datos " + ex.Message);
                return;
            }

            

            grdFiltros.Enabled = false;
            cmdProcesarFiltros.Enabled = false;
            grdResultSet.Enabled = false;
            // Every summarised column is unhidden first so that hiding from an earlier run does
            // not carry over. Visibility is then decided again from the new sums below.
            foreach (SummarySettings sumSettings in grdResultSet.DisplayLayout.Bands[0].Summaries)
            {
                sumSettings.SourceColumn.Hidden = false;
            }
            grdResultSet.DisplayLayout.Bands[0].Columns["cuenta_credito"].Hidden = true;
           
            //Correr todas las columnas y totalizar la columna total
            foreach (UltraGridRow Fila in grdResultSet.Rows)
            {
                foreach (UltraGridColumn column in grdResultSet.DisplayLayout.Bands[0].Columns)
                {
                    if (column.DataType == typeof(decimal) && column.Key != "_total" && !column.Key.Contains("%") && column.Key != "cuenta_credito")
                    {
                        Fila.Cells["_total"].Value = Convert.ToDecimal(Fila.Cells["_total"].Value) + Convert.ToDecimal(Fila.Cells[column].Value);
                    }
                }
            }

            // Only amount summaries are handled here, and _total is one of them. Each amount key
            // maps to its share column by prefixing "%", so "_01-ene" maps to "%_01-ene" and
            // "_total" maps to "%_total". A month whose column sum is zero is hidden together with
            // its share column, which also hides the months that ProyeccionColumnas projected as
            // literal zeros.
            foreach (SummarySettings sumSettings in grdResultSet.DisplayLayout.Bands[0].Summaries)
            {
                if (!sumSettings.SourceColumn.Key.Contains("%"))
                {
                    string sKeyPorce = "%" + sumSettings.SourceColumn.Key;
                    if (Convert.ToDecimal(grdResultSet.Rows.SummaryValues[sumSettings].Value) == 0)
                    {
                        sumSettings.SourceColumn.Hidden = true;
                        grdResultSet.DisplayLayout.Bands[0].Columns[sKeyPorce].Hidden = true;
                    }
                    else
                    {
                        sumSettings.SourceColumn.Hidden = false;
                        grdResultSet.DisplayLayout.Bands[0].Columns[sKeyPorce].Hidden = false;
                    }

                    // The share is the row amount divided by the column sum, times 100. For
                    // example, 100 out of a column sum of 400 gives 25. Rows with a zero or
                    // negative amount, and columns whose sum is not positive, keep the 0 that came
                    // from the query.
                    foreach (UltraGridRow Fila in grdResultSet.Rows)
                    {
                        if (Convert.ToDecimal(grdResultSet.Rows.SummaryValues[sumSettings].Value) > 0 &&
                            Convert.ToDecimal(Fila.Cells[sumSettings.SourceColumn].Value) > 0)
                        {
                            Fila.Cells[sKeyPorce].Value =
                                (Convert.ToDecimal(Fila.Cells[sumSettings.SourceColumn].Value) /
                                Convert.ToDecimal(grdResultSet.Rows.SummaryValues[sumSettings].Value)) * 100;
                        }
                    }
                }
            }

            // Columns are sized to the rows on screen. Setting the descending sort indicator on
            // _total puts the largest totals first.
            grdResultSet.DisplayLayout.PerformAutoResizeColumns(false, PerformAutoSizeType.VisibleRows);
            grdResultSet.DisplayLayout.Bands[0].Columns["_total"].SortIndicator = SortIndicator.Descending;
            grdResultSet.Enabled = true;
            grdResultSet.EventManager.AllEventsEnabled = true;
            // Restores the controls and clears the busy label and image that were set at the start
            // of this method.
            cmdProcesarFiltros.Enabled = true;
            grdFiltros.Enabled = true;
            lblestadoCargaDashboard.Text = "";
            imgestado.Visible = false;
        }

        /// <summary>
        /// Only the filter row named "mes" affects the projection; if no such row exists, the
        /// result is empty and the query has no month columns. That row's selection form is created
        /// and cached exactly as in grdFiltros_ClickCellButton. The columns are always emitted as
        /// twelve pairs in January-to-December order, so the result keeps the TablaConstruida
        /// shape. An unselected month becomes literal zeros rather than being dropped.
        /// </summary>
        private string ProyeccionColumnas()
        {
            string sCol = "";

            foreach (UltraGridRow ugFiltro in grdFiltros.Rows)
            {
                // These labels must equal the strings the month selection form returns, which come
                // from the CASE in CargarFiltrosSegunOrigenDatos.
                ArrayList ListaMeses = new ArrayList();
                ListaMeses.Add("01-ENE");
                ListaMeses.Add("02-FEB");
                ListaMeses.Add("03-MAR");
                ListaMeses.Add("04-ABR");
                ListaMeses.Add("05-MAY");
                ListaMeses.Add("06-JUN");
                ListaMeses.Add("07-JUL");
                ListaMeses.Add("08-AGO");
                ListaMeses.Add("09-SEP");
                ListaMeses.Add("10-OCT");
                ListaMeses.Add("11-NOV");
                ListaMeses.Add("12-DIC");

                // Filter names were capitalised when the rows were added, so the comparison
                // lowercases the name first.
                if (ugFiltro.Cells["filtro_columna"].Value.ToString().ToLower() == "mes")
                {
                    frmElegirElementos frmSeleccionItemTipoReporte = null;
                    // An empty formulario cell means no selection form exists yet for this row.
                    // The new form is bound to Filtros_Values for this column, subscribed to the
                    // change event, and stored in the cell. Later clicks and later processing runs
                    // then reuse the same selection.
                    if (ugFiltro.Cells["formulario"].Value == null || ugFiltro.Cells["formulario"].Value == DBNull.Value
                        || ugFiltro.Cells["formulario"].Value == "")
                    {
                        string sFiltroColumna = ugFiltro.Cells[0].Value.ToString();
                        frmSeleccionItemTipoReporte = new frmElegirElementos(dsCreditoMes1.Filtros_Values, sFiltroColumna.ToLower(), true);
                        frmSeleccionItemTipoReporte.SeHizoCambioEnFiltros += new System.EventHandler(frm_SeHizoCambioEnFiltros);
                        ugFiltro.Cells["formulario"].Value = frmSeleccionItemTipoReporte; 
                    }
                    else
                    {
                        frmSeleccionItemTipoReporte = (frmElegirElementos)ugFiltro.Cells["formulario"].Value;
                    }
                    ArrayList listMesesSelecionados = frmSeleccionItemTipoReporte.ObtenerCantidadNodosSeleccionados();
                    
                    // An empty selection is treated as no month filter, so all twelve months are
                    // queried.
                    if (listMesesSelecionados.Count == 0) 
                    {
                        sCol = @"
                              (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 1 " + Filtro_Tabla() + @" ) as ""_01-ene"" ,
                               0 as ""%_01-ene"",

                              (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 2 " + Filtro_Tabla() + @" ) as ""_02-feb"", 
                               0 as ""%_02-feb"",
                              
                              (select analisis_informacion.cast_decimal_dbnull ( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 3 " + Filtro_Tabla() + @" ) as ""_03-mar"",
                               0 as ""%_03-mar"",
                               
                              (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 4 " + Filtro_Tabla() + @" ) as ""_04-abr"",
                               0 as ""%_04-abr"",   
                               
                              (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 5 " + Filtro_Tabla() + @" ) as ""_05-may"",
                               0 as ""%_05-may"",
                               
                              (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 6 " + Filtro_Tabla() + @" ) as ""_06-jun"",
                               0 as ""%_06-jun"",
                               
                              (select analisis_informacion.cast_decimal_dbnull (sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 7 " + Filtro_Tabla() + @" ) as ""_07-jul"",
                               0 as ""%_07-jul"",
                               
                              (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 8 " + Filtro_Tabla() + @" ) as ""_08-ago"",
                               0 as ""%_08-ago"",   
                               
                              (select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 9 " + Filtro_Tabla() + @" ) as ""_09-sep"",
                               0 as ""%_09-sep"",
                              
                              (select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 10 " + Filtro_Tabla() + @" ) as ""_10-oct"",
                               0 as ""%_10-oct"",  
                              
                              (select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 11 " + Filtro_Tabla() + @" ) as ""_11-nov"",
                               0 as ""%_11-nov"",
                               
                               (select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 12  " + Filtro_Tabla() + @") as ""_12-dic"",
                               0 as ""%_12-dic"",

                    ";
                    }
                    else
                    {
                        // Iterating the fixed ordered list, rather than the selection, keeps the
                        // month columns in calendar order whatever order the user picked them in.
                        foreach (string sMes in ListaMeses)
                        {
                            bool MostrarDatos = false;
                            foreach (string sValor in listMesesSelecionados)
                            {
                                if (sMes == sValor)
                                {
                                    MostrarDatos = true;
                                    break;
                                }
                            }
                            // For each month, a selected label appends the summing subquery and an
                            // unselected one appends zero columns with the same aliases. For
                            // example, choosing only "01-ENE" and "03-MAR" queries those two
                            // months and emits 0 for the other ten.
                            switch (sMes)
                            {
                                case "01-ENE":
                                    if(MostrarDatos)
                                        sCol = sCol + @" (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta))
                                           from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                                           where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 1 " + Filtro_Tabla() + @" ) as ""_01-ene"" ,
                                           0 as ""%_01-ene"", ";
                                    else
                                        sCol = sCol + @" 0 as ""_01-ene"" ,
                                                  0 as ""%_01-ene"", ";
                                    break;
                                case "02-FEB":
                                    if (MostrarDatos)
                                        sCol = sCol + @" (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 2 " + Filtro_Tabla() + @" ) as ""_02-feb"", 
                               0 as ""%_02-feb"",";
                                    else
                                        sCol = sCol + @" 0 as ""_02-feb"" ,
                                                  0 as ""%_02-feb"", ";
                                    break;
                                case "03-MAR":
                                    if (MostrarDatos)
                                        sCol = sCol + @"(select analisis_informacion.cast_decimal_dbnull ( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 3 " + Filtro_Tabla() + @" ) as ""_03-mar"",
                               0 as ""%_03-mar"",";
                                    else
                                        sCol = sCol + @" 0 as ""_03-mar"" ,
                                                  0 as ""%_03-mar"", ";
                                    break;
                                case "04-ABR":
                                    if (MostrarDatos)
                                        sCol = sCol + @"  
                              (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 4 " + Filtro_Tabla() + @" ) as ""_04-abr"",
                               0 as ""%_04-abr"",";
                                    else
                                        sCol = sCol + @" 0 as ""_04-abr"" ,
                                                  0 as ""%_04-abr"", ";
                                    break;
                                case "05-MAY":
                                    if (MostrarDatos)
                                        sCol = sCol + @"  (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 5 " + Filtro_Tabla() + @" ) as ""_05-may"",
                               0 as ""%_05-may"",";
                                    else
                                        sCol = sCol + @" 0 as ""_05-may"" ,
                                                  0 as ""%_05-may"", ";
                                    break;
                                case "06-JUN":
                                    if (MostrarDatos)
                                        sCol = sCol + @" (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 6 " + Filtro_Tabla() + @" ) as ""_06-jun"",
                               0 as ""%_06-jun"",";
                                    else
                                        sCol = sCol + @" 0 as ""_06-jun"" ,
                                                  0 as ""%_06-jun"", ";
                                    break;
                                case "07-JUL":
                                    if (MostrarDatos)
                                        sCol = sCol + @" (select analisis_informacion.cast_decimal_dbnull (sum(mon.venta) )
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 7 " + Filtro_Tabla() + @" ) as ""_07-jul"",
                               0 as ""%_07-jul"",";
                                    else
                                        sCol = sCol + @" 0 as ""_07-jul"" ,
                                                  0 as ""%_07-jul"", ";
                                    break;
                                case "08-AGO":
                                    if (MostrarDatos)
                                        sCol = sCol + @" (select analisis_informacion.cast_decimal_dbnull( sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 8 " + Filtro_Tabla() + @" ) as ""_08-ago"",
                               0 as ""%_08-ago"",   ";
                                    else
                                        sCol = sCol + @" 0 as ""_08-ago"" ,
                                                  0 as ""%_08-ago"", ";
                                    break;
                                case "09-SEP":
                                    if (MostrarDatos)
                                        sCol = sCol + @" (select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 9 " + Filtro_Tabla() + @" ) as ""_09-sep"",
                               0 as ""%_09-sep"",";
                                    else
                                        sCol = sCol + @" 0 as ""_09-sep"" ,
                                                  0 as ""%_09-sep"", ";
                                    break;
                                case "10-OCT":
                                    if (MostrarDatos)
                                        sCol = sCol + @"(select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 10 " + Filtro_Tabla() + @" ) as ""_10-oct"",
                               0 as ""%_10-oct"",";
                                    else
                                        sCol = sCol + @" 0 as ""_10-oct"" ,
                                                  0 as ""%_10-oct"", ";
                                    break;
                                case "11-NOV":
                                    if (MostrarDatos)
                                        sCol = sCol + @"(select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 11 " + Filtro_Tabla() + @" ) as ""_11-nov"",
                               0 as ""%_11-nov"",";
                                    else
                                        sCol = sCol + @" 0 as ""_11-nov"" ,
                                                  0 as ""%_11-nov"", ";
                                    break;
                                case "12-DIC":
                                    if (MostrarDatos)
                                        sCol = sCol + @"  (select analisis_informacion.cast_decimal_dbnull(sum(mon.venta))
                               from analisis_informacion.estadisticas_monitor_cuentas_credito_mensual mon
                               where mon.cuenta_credito = d.cuenta_credito and mon.anio = :anio and mes = 12  " + Filtro_Tabla() + @") as ""_12-dic"",
                               0 as ""%_12-dic"",";
                                    else
                                        sCol = sCol + @" 0 as ""_12-dic"" ,
                                                  0 as ""%_12-dic"", ";
                                    break;
                                // Only the twelve labels in ListaMeses reach this switch, so this
                                // branch adds nothing.
                                default:
                                    break;
                            }
                        }
                    
                    }
                }
            }
            return sCol;
        }
        /// <summary>
        /// Prefixes the stored fragment with " and " so that it can follow an existing WHERE
        /// condition; a blank fragment adds nothing. For example, "( grupo = 'A' )" becomes " and (
        /// grupo = 'A' )". Inside the month subqueries, SQL resolves unqualified column names to
        /// the nearest table in scope that has them.
        /// </summary>
        private string Filtro_Tabla()
        {
            if (txtSql_Where.Text.Trim() == "")
                return "";
            else
                return " and " + txtSql_Where.Text.Trim() + "";

        }

        private void grdFiltros_ClickCellButton(object sender, Infragistics.Win.UltraWinGrid.CellEventArgs e)
        {
            // Only the Acción button column opens a selection form. Changes made in that modal
            // form come back through SeHizoCambioEnFiltros.
            if (e.Cell.Column.Key == "filtro_accion")
            {
                string sFiltroColumna = e.Cell.Row.Cells[0].Value.ToString();
                if (e.Cell.Row.Cells["formulario"].Value == DBNull.Value || e.Cell.Row.Cells["formulario"].Value == null)
                {
                    frmElegirElementos frmSeleccionItemTipoReporte = new frmElegirElementos(dsCreditoMes1.Filtros_Values, sFiltroColumna.ToLower(), true);
                    frmSeleccionItemTipoReporte.SeHizoCambioEnFiltros += new System.EventHandler(frm_SeHizoCambioEnFiltros);
                    e.Cell.Row.Cells["formulario"].Value = frmSeleccionItemTipoReporte;
                }
                ((frmElegirElementos)e.Cell.Row.Cells["formulario"].Value).ShowDialog();
            }
        }

        /// <summary>
        /// Rebuilds the whole WHERE fragment after any selection change, not just the part for the
        /// column that changed. The sender is an object array holding the changed column name and
        /// an ArrayList of its selected values. The month row is skipped because months are applied
        /// through ProyeccionColumnas rather than through WHERE.
        /// </summary>
        private void frm_SeHizoCambioEnFiltros(object sender, EventArgs e)
        {

            object[] param = (object[])sender;

            string sNombreColumna = param[0].ToString();
            ArrayList Lista = (ArrayList)param[1];

            // Grid events are suspended while the loop writes filtro_valor cells and are
            // re-enabled at the end, after txtSql_Where is set.
            grdFiltros.EventManager.AllEventsEnabled = false;
            string sWhere = "";
            string sWhereFinal = "";

            foreach (UltraGridRow ugRow in grdFiltros.Rows)
            {
                if (ugRow.Cells["filtro_columna"].Value.ToString().ToLower() != "mes")
                {
                    // Cleared before the label logic below. If no branch there applies, the cell
                    // stays empty, for example when nothing is selected.
                    ugRow.Cells[1].Value = "";
                    frmElegirElementos frmSeleccionItemTipoReporte = null;
                    if (ugRow.Cells["formulario"].Value == null || ugRow.Cells["formulario"].Value == DBNull.Value
                        || ugRow.Cells["formulario"].Value == "")
                    {
                        string sFiltroColumna = ugRow.Cells[0].Value.ToString();
                        frmSeleccionItemTipoReporte = new frmElegirElementos(dsCreditoMes1.Filtros_Values, sFiltroColumna.ToLower(), true);
                        frmSeleccionItemTipoReporte.SeHizoCambioEnFiltros += new System.EventHandler(frm_SeHizoCambioEnFiltros);
                        ugRow.Cells["formulario"].Value = frmSeleccionItemTipoReporte;
                    }
                    else
                    {
                        frmSeleccionItemTipoReporte = (frmElegirElementos)ugRow.Cells["formulario"].Value;
                    }
                    sWhere = "";
                    ArrayList lista2 = frmSeleccionItemTipoReporte.ObtenerCantidadNodosSeleccionados();
                    // The row that raised the event uses the list carried in the event. Every
                    // other row asks its own cached form for its current selection.
                    if (ugRow.Cells["filtro_columna"].Value.ToString().ToLower() == sNombreColumna.ToLower())
                    {
                        //Ya se tiene el where del formulario que disparo el evento
                        string sCampo = param[0].ToString();
                        ArrayList lista = (ArrayList)param[1];

                        // A condition is added only when fewer than all items are selected. The
                        // tree count minus one is treated as the number of items. For example, 5
                        // nodes with 3 selected gives 4 > 3 and adds a condition, while 4 selected
                        // adds none.
                        if (frmSeleccionItemTipoReporte.ultraTree1.Nodes.Count - 1 > lista.Count)
                        {
                            sWhere = ConstruirWhere(sCampo, lista);
                        }
                    }
                    else
                    {

                        string sCampo = ugRow.Cells[0].Value.ToString().ToLower();
                        if (frmSeleccionItemTipoReporte.ultraTree1.Nodes.Count - 1 > lista2.Count)
                        {
                            sWhere = ConstruirWhere(sCampo, lista2);
                        }
                    }
                    // Conditions from different filter rows are joined with "and", so each row
                    // narrows the result further. For example, you get "( grupo = 'A' ) and (
                    // sucursal = 'B' )" with the spacing ConstruirWhere produces.
                    if (sWhere != "")
                    {
                        if (sWhereFinal == "")
                            sWhereFinal = sWhere;
                        else
                            sWhereFinal = sWhereFinal + @" and " + sWhere;
                    }
                    // Node 0 being checked is treated as "everything selected". Otherwise the
                    // label shows the single value, or "Varios elementos..." when more than one
                    // but not all values are selected.
                    if (frmSeleccionItemTipoReporte.ultraTree1.Nodes[0].CheckedState == CheckState.Checked)
                    {
                        ugRow.Cells["filtro_valor"].Value = "Todos los elementos...";
                    }
                    else
                    {
                        ArrayList NodosSelecionados = frmSeleccionItemTipoReporte.ObtenerCantidadNodosSeleccionados();
                        if (NodosSelecionados.Count == 1)
                        {
                            ugRow.Cells["filtro_valor"].Value = NodosSelecionados[0].ToString();
                        }
                        else if (NodosSelecionados.Count < frmSeleccionItemTipoReporte.ultraTree1.Nodes.Count - 1)
                        {
                            ugRow.Cells["filtro_valor"].Value = "Varios elementos...";
                        }
                    }
                }
            }
            // An empty result means no row restricts anything, so Filtro_Tabla then adds no
            // condition.
            txtSql_Where.Value = sWhereFinal;
            grdFiltros.EventManager.AllEventsEnabled = true;
        }

        string ConstruirWhere(string pCampoOrigen, ArrayList plista)
        {
            // Builds one parenthesised OR group for a column, or an empty string for an empty
            // list. For example, grupo with ["A","B"] gives roughly "( grupo = 'A' or grupo = 'B'
            // )". The EndsWith check puts "or" before every value except the first.
            string sWhere = "";

            if (plista.Count > 0)
            {
                ArrayList lista = plista;

                if (sWhere != "")
                    sWhere = sWhere + " and ";
                if (lista.Count > 0)
                    sWhere = sWhere + " ( ";

                foreach (object Texto in lista)
                {
                    if (!sWhere.EndsWith(" ( "))
                        sWhere = sWhere + " or ";
                    // Each single quote is doubled so that a value such as D'A becomes the single
                    // literal 'D''A'.
                    sWhere = sWhere + " " + pCampoOrigen + " = '" + Convert.ToString(Texto).Replace("'", "''") + "'  ";

                }
                if (lista.Count > 0)
                    sWhere = sWhere + " ) ";
            }

            return sWhere;
        }

        private void frmTablaClasificacionMonitoreoClientesExpertos_Load(object sender, EventArgs e)
        {
        }

        private void frmTablaClasificacionMonitoreoClientesExpertos_Activated(object sender, EventArgs e)
        {
            // The flag is cleared before the dialog opens, because closing a modal dialog
            // reactivates this form and would otherwise open it again.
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
        /// Formats the time since fecha_hora_inicio_proceso, including only the parts greater than
        /// zero. For example, 1 h 0 min 5 s gives "1 Hrs. 5 Seg. ", and anything under a second
        /// gives an empty string.
        /// </summary>
        private string ConstruirTiempoProceso()
        {
            string sTexto = "";
            TimeSpan dif = DateTime.Now - fecha_hora_inicio_proceso;
            if (dif.Hours > 0)
                sTexto = dif.Hours.ToString() + " Hrs. ";
            if (dif.Minutes > 0)
                sTexto = sTexto + dif.Minutes.ToString() + " Min. ";
            if (dif.Seconds > 0)
                sTexto = sTexto + dif.Seconds.ToString() + " Seg. ";
            return sTexto;
        }
        private void picEstadoProceso_Click(object sender, EventArgs e)
        {

        }

        private void cmdExportarRegistros_Click(object sender, EventArgs e)
        {
            // Slashes from the short date are replaced with dashes so the date can be part of a
            // file name.
            SalvarDialogo.FileName = "Monitor de Estadisticas Clientes Credito Mensual " + DateTime.Now.ToShortDateString().Replace("/", "-");
            if (SalvarDialogo.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // The export writes the grid as it is bound and laid out. The saved file is
                    // then opened with whatever program the system associates with it. Any
                    // failure, including one when opening the file, goes to the single error
                    // message.
                    ultraGridExcelExporter1.Export(grdResultSet, SalvarDialogo.FileName);
                    CajaDialogo.Information("Cuadro de datos exportado con exito.");

                    Process fileopener = new Process();

                    fileopener.StartInfo.FileName = SalvarDialogo.FileName;
                    fileopener.Start();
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
        /// Each radio handler clears the other two when its own button becomes checked, so at most
        /// one option is set when FiltroClientesConOSinClasificacion reads them.
        /// </summary>
        private void rdConClafisicacion_CheckedChanged(object sender, EventArgs e)
        {
            if (rdConClafisicacion.Checked) { rdSinClasificacion.Checked = false; rdTodos.Checked = false; }
        }

        private void rdSinClasificacion_CheckedChanged(object sender, EventArgs e)
        {
            if (rdSinClasificacion.Checked) { rdConClafisicacion.Checked = false; rdTodos.Checked = false; }
        }

        private void rdTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rdTodos.Checked) { rdSinClasificacion.Checked = false; rdConClafisicacion.Checked = false; }
        }

        /// <summary>
        /// Shared by the menu item and the first activation. Cancelling the dialog leaves the
        /// current filters and year as they are; only OK reloads the filter values for the chosen
        /// year.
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
        /// Disposes the designer container, which holds the Excel exporter, and then the form
        /// itself.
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
        /// Designer layout. It binds grdResultSet to TablaConstruida and grdFiltros to Filtros in
        /// dsCreditoMes1. It defines the TablaConstruida band columns that the constructor formats,
        /// and it wires the button, menu, Activated and ClickCellButton handlers. Helper controls
        /// such as txtSql_Where and grdFiltrosValues are kept small and invisible.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("EstadisticasSoloClientes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_experto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Filtros_Values", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("EstadisticasMonitorExpertos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_experto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_number");
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTablaClasificacionMonitoreoCreditoMes_));
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("TablaConstruida", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("cuenta_credito");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_cuenta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_01-ene");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn19 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_01-ene");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn20 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_02-feb");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn21 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_02-feb");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn22 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_03-mar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn23 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_03-mar");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn24 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_04-abr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn25 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_04-abr");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn26 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_05-may");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn27 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_05-may");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn28 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_06-jun");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn29 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_06-jun");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn30 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_07-jul");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn31 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_07-jul");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn32 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_08-ago");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn33 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_08-ago");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn34 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_09-sep");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn35 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_09-sep");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn36 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_10-oct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn37 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_10-oct");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn38 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_11-nov");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn39 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_11-nov");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn40 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_12-dic");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn41 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_12-dic");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn42 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("_total");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn43 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("%_total");
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand5 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Filtros", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn44 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtro_columna");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn45 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtro_valor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn46 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtro_accion");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn47 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formulario");
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout1 = new Infragistics.Win.UltraWinGrid.RowLayout("ddsad");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "filtro_columna", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "filtro_valor", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo3 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "filtro_accion", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo4 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "formulario", -1, Infragistics.Win.DefaultableBoolean.Default);
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.panel1 = new BSE.Windows.Forms.Panel();
            this.cmdExportarRegistros = new Infragistics.Win.Misc.UltraButton();
            this.dsDatosEstadisticos1 = new dsDatosEstadisticos();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdConClafisicacion = new System.Windows.Forms.RadioButton();
            this.rdSinClasificacion = new System.Windows.Forms.RadioButton();
            this.rdTodos = new System.Windows.Forms.RadioButton();
            this.lblestadoCargaDashboard = new Infragistics.Win.Misc.UltraLabel();
            this.imgestado = new System.Windows.Forms.PictureBox();
            this.grdSoloClientes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.txtSql_Where = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grdFiltrosValues = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmdProcesarFiltros = new Infragistics.Win.Misc.UltraButton();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.origenDeDatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cambiarOrigenDeDatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bkgTrabajador = new System.ComponentModel.BackgroundWorker();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.SalvarDialogo = new System.Windows.Forms.SaveFileDialog();
            this.grdResultSet = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsCreditoMes1 = new dsCreditoMes();
            this.grdFiltros = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosEstadisticos1)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgestado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSoloClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSql_Where)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltrosValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResultSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCreditoMes1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).BeginInit();
            this.SuspendLayout();
            // 
            // ultraLabel1
            // 
            appearance1.BackColor = System.Drawing.Color.White;
            appearance1.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance1.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            appearance1.FontData.SizeInPoints = 13F;
            appearance1.TextHAlignAsString = "Center";
            appearance1.TextVAlignAsString = "Middle";
            this.ultraLabel1.Appearance = appearance1;
            this.ultraLabel1.Location = new System.Drawing.Point(77, 14);
            this.ultraLabel1.Name = "ultraLabel1";
            this.ultraLabel1.Size = new System.Drawing.Size(234, 52);
            this.ultraLabel1.TabIndex = 1;
            this.ultraLabel1.Text = "Monitor de Expertos";
            // 
            // ultraPanel1
            // 
            this.ultraPanel1.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            // 
            // ultraPanel1.ClientArea
            // 
            this.ultraPanel1.ClientArea.Controls.Add(this.panel1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraSplitter1);
            this.ultraPanel1.ClientArea.Controls.Add(this.ultraPanel2);
            this.ultraPanel1.Location = new System.Drawing.Point(6, 27);
            this.ultraPanel1.Name = "ultraPanel1";
            this.ultraPanel1.Size = new System.Drawing.Size(959, 521);
            this.ultraPanel1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.AssociatedSplitter = null;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.CaptionFont = new System.Drawing.Font("Segoe UI", 11.75F, System.Drawing.FontStyle.Bold);
            this.panel1.CaptionHeight = 27;
            this.panel1.Controls.Add(this.cmdExportarRegistros);
            this.panel1.Controls.Add(this.grdResultSet);
            this.panel1.CustomColors.BorderColor = System.Drawing.Color.FromArgb(((int)(((byte)(184)))), ((int)(((byte)(184)))), ((int)(((byte)(184)))));
            this.panel1.CustomColors.CaptionCloseIcon = System.Drawing.SystemColors.ControlText;
            this.panel1.CustomColors.CaptionExpandIcon = System.Drawing.SystemColors.ControlText;
            this.panel1.CustomColors.CaptionGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.panel1.CustomColors.CaptionGradientEnd = System.Drawing.SystemColors.ButtonFace;
            this.panel1.CustomColors.CaptionGradientMiddle = System.Drawing.Color.FromArgb(((int)(((byte)(248)))), ((int)(((byte)(248)))), ((int)(((byte)(248)))));
            this.panel1.CustomColors.CaptionSelectedGradientBegin = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.panel1.CustomColors.CaptionSelectedGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(194)))), ((int)(((byte)(224)))), ((int)(((byte)(255)))));
            this.panel1.CustomColors.CaptionText = System.Drawing.SystemColors.ControlText;
            this.panel1.CustomColors.CollapsedCaptionText = System.Drawing.SystemColors.ControlText;
            this.panel1.CustomColors.ContentGradientBegin = System.Drawing.SystemColors.ButtonFace;
            this.panel1.CustomColors.ContentGradientEnd = System.Drawing.Color.FromArgb(((int)(((byte)(252)))), ((int)(((byte)(252)))), ((int)(((byte)(252)))));
            this.panel1.CustomColors.InnerBorderColor = System.Drawing.SystemColors.Window;
            this.panel1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.panel1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.panel1.Image = null;
            this.panel1.LinearGradientMode = System.Drawing.Drawing2D.LinearGradientMode.Vertical;
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.MinimumSize = new System.Drawing.Size(27, 27);
            this.panel1.Name = "panel1";
            this.panel1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.panel1.ShowCloseIcon = true;
            this.panel1.ShowExpandIcon = true;
            this.panel1.ShowXPanderPanelProfessionalStyle = true;
            this.panel1.Size = new System.Drawing.Size(628, 521);
            this.panel1.TabIndex = 5;
            this.panel1.Text = "Tabla Resumen ";
            this.panel1.ToolTipTextCloseIcon = null;
            this.panel1.ToolTipTextExpandIconPanelCollapsed = null;
            this.panel1.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // cmdExportarRegistros
            // 
            this.cmdExportarRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.SizeInPoints = 15F;
            appearance2.ForeColor = System.Drawing.Color.Blue;
            appearance2.Image = global::AnalisisInformacion.Properties.Resources.Excel_icon;
            this.cmdExportarRegistros.Appearance = appearance2;
            this.cmdExportarRegistros.ImageSize = new System.Drawing.Size(48, 48);
            this.cmdExportarRegistros.Location = new System.Drawing.Point(4, 458);
            this.cmdExportarRegistros.Name = "cmdExportarRegistros";
            this.cmdExportarRegistros.Size = new System.Drawing.Size(620, 59);
            this.cmdExportarRegistros.TabIndex = 32;
            this.cmdExportarRegistros.Text = "Exportar Registros a Excel";
            this.cmdExportarRegistros.Click += new System.EventHandler(this.cmdExportarRegistros_Click);
            // 
            // dsDatosEstadisticos1
            // 
            this.dsDatosEstadisticos1.DataSetName = "dsDatosEstadisticos";
            this.dsDatosEstadisticos1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraSplitter1.Location = new System.Drawing.Point(628, 0);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 314;
            this.ultraSplitter1.Size = new System.Drawing.Size(17, 521);
            this.ultraSplitter1.TabIndex = 1;
            this.ultraSplitter1.Click += new System.EventHandler(this.ultraSplitter1_Click);
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraGroupBox1);
            this.ultraPanel2.ClientArea.Controls.Add(this.lblestadoCargaDashboard);
            this.ultraPanel2.ClientArea.Controls.Add(this.imgestado);
            this.ultraPanel2.ClientArea.Controls.Add(this.grdSoloClientes);
            this.ultraPanel2.ClientArea.Controls.Add(this.txtSql_Where);
            this.ultraPanel2.ClientArea.Controls.Add(this.grdFiltrosValues);
            this.ultraPanel2.ClientArea.Controls.Add(this.cmdProcesarFiltros);
            this.ultraPanel2.ClientArea.Controls.Add(this.grdDetalle);
            this.ultraPanel2.ClientArea.Controls.Add(this.grdFiltros);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraLabel1);
            this.ultraPanel2.ClientArea.Controls.Add(this.ultraPictureBox1);
            // 
            // ultraPanel2
            // 
            this.ultraPanel2.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraPanel2.Location = new System.Drawing.Point(645, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(314, 521);
            this.ultraPanel2.TabIndex = 0;
            // 
            // ultraGroupBox1
            // 
            this.ultraGroupBox1.Controls.Add(this.rdConClafisicacion);
            this.ultraGroupBox1.Controls.Add(this.rdSinClasificacion);
            this.ultraGroupBox1.Controls.Add(this.rdTodos);
            this.ultraGroupBox1.Location = new System.Drawing.Point(5, 279);
            this.ultraGroupBox1.Name = "ultraGroupBox1";
            this.ultraGroupBox1.Size = new System.Drawing.Size(304, 45);
            this.ultraGroupBox1.TabIndex = 32;
            this.ultraGroupBox1.Text = "Filtrar Clientes";
            this.ultraGroupBox1.Visible = false;
            // 
            // rdConClafisicacion
            // 
            this.rdConClafisicacion.AutoSize = true;
            this.rdConClafisicacion.Checked = true;
            this.rdConClafisicacion.Location = new System.Drawing.Point(6, 19);
            this.rdConClafisicacion.Name = "rdConClafisicacion";
            this.rdConClafisicacion.Size = new System.Drawing.Size(106, 17);
            this.rdConClafisicacion.TabIndex = 0;
            this.rdConClafisicacion.TabStop = true;
            this.rdConClafisicacion.Text = "Con Clasificacion";
            this.rdConClafisicacion.UseVisualStyleBackColor = true;
            this.rdConClafisicacion.CheckedChanged += new System.EventHandler(this.rdConClafisicacion_CheckedChanged);
            // 
            // rdSinClasificacion
            // 
            this.rdSinClasificacion.AutoSize = true;
            this.rdSinClasificacion.Location = new System.Drawing.Point(128, 19);
            this.rdSinClasificacion.Name = "rdSinClasificacion";
            this.rdSinClasificacion.Size = new System.Drawing.Size(102, 17);
            this.rdSinClasificacion.TabIndex = 1;
            this.rdSinClasificacion.Text = "Sin Clasificacion";
            this.rdSinClasificacion.UseVisualStyleBackColor = true;
            this.rdSinClasificacion.CheckedChanged += new System.EventHandler(this.rdSinClasificacion_CheckedChanged);
            // 
            // rdTodos
            // 
            this.rdTodos.AutoSize = true;
            this.rdTodos.Location = new System.Drawing.Point(243, 19);
            this.rdTodos.Name = "rdTodos";
            this.rdTodos.Size = new System.Drawing.Size(55, 17);
            this.rdTodos.TabIndex = 2;
            this.rdTodos.Text = "Todos";
            this.rdTodos.UseVisualStyleBackColor = true;
            this.rdTodos.CheckedChanged += new System.EventHandler(this.rdTodos_CheckedChanged);
            // 
            // lblestadoCargaDashboard
            // 
            this.lblestadoCargaDashboard.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.ForeColor = System.Drawing.Color.Blue;
            appearance3.TextHAlignAsString = "Center";
            this.lblestadoCargaDashboard.Appearance = appearance3;
            this.lblestadoCargaDashboard.Font = new System.Drawing.Font("Microsoft Sans Serif", 14F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.lblestadoCargaDashboard.Location = new System.Drawing.Point(5, 314);
            this.lblestadoCargaDashboard.Name = "lblestadoCargaDashboard";
            this.lblestadoCargaDashboard.Size = new System.Drawing.Size(304, 26);
            this.lblestadoCargaDashboard.TabIndex = 31;
            // 
            // imgestado
            // 
            this.imgestado.Anchor = System.Windows.Forms.AnchorStyles.Top;
            this.imgestado.Image = global::AnalisisInformacion.Properties.Resources.ajax_loader__3_;
            this.imgestado.InitialImage = global::AnalisisInformacion.Properties.Resources.ajax_loader__3_;
            this.imgestado.Location = new System.Drawing.Point(144, 372);
            this.imgestado.Name = "imgestado";
            this.imgestado.Size = new System.Drawing.Size(16, 16);
            this.imgestado.SizeMode = System.Windows.Forms.PictureBoxSizeMode.AutoSize;
            this.imgestado.TabIndex = 30;
            this.imgestado.TabStop = false;
            this.imgestado.Visible = false;
            // 
            // grdSoloClientes
            // 
            this.grdSoloClientes.DataMember = "EstadisticasSoloClientes";
            this.grdSoloClientes.DataSource = this.dsDatosEstadisticos1;
            ultraGridColumn1.Header.VisiblePosition = 0;
            ultraGridColumn2.Header.VisiblePosition = 1;
            ultraGridColumn3.Header.VisiblePosition = 2;
            ultraGridBand1.Columns.AddRange(new object[] {
            ultraGridColumn1,
            ultraGridColumn2,
            ultraGridColumn3});
            this.grdSoloClientes.DisplayLayout.BandsSerializer.Add(ultraGridBand1);
            this.grdSoloClientes.Location = new System.Drawing.Point(7, 491);
            this.grdSoloClientes.Name = "grdSoloClientes";
            this.grdSoloClientes.Size = new System.Drawing.Size(16, 18);
            this.grdSoloClientes.TabIndex = 6;
            this.grdSoloClientes.Text = "Filtros";
            this.grdSoloClientes.Visible = false;
            // 
            // txtSql_Where
            // 
            this.txtSql_Where.Location = new System.Drawing.Point(293, 499);
            this.txtSql_Where.Multiline = true;
            this.txtSql_Where.Name = "txtSql_Where";
            this.txtSql_Where.Size = new System.Drawing.Size(15, 16);
            this.txtSql_Where.TabIndex = 5;
            this.txtSql_Where.Visible = false;
            // 
            // grdFiltrosValues
            // 
            this.grdFiltrosValues.DataMember = "Filtros_Values";
            this.grdFiltrosValues.DataSource = this.dsDatosEstadisticos1;
            ultraGridColumn4.Header.VisiblePosition = 1;
            ultraGridColumn4.Width = 74;
            ultraGridColumn5.Header.VisiblePosition = 0;
            ultraGridColumn5.Width = 70;
            ultraGridColumn6.Header.VisiblePosition = 2;
            ultraGridBand2.Columns.AddRange(new object[] {
            ultraGridColumn4,
            ultraGridColumn5,
            ultraGridColumn6});
            this.grdFiltrosValues.DisplayLayout.BandsSerializer.Add(ultraGridBand2);
            this.grdFiltrosValues.Location = new System.Drawing.Point(261, 499);
            this.grdFiltrosValues.Name = "grdFiltrosValues";
            this.grdFiltrosValues.Size = new System.Drawing.Size(10, 10);
            this.grdFiltrosValues.TabIndex = 3;
            this.grdFiltrosValues.Text = "Filtros";
            this.grdFiltrosValues.Visible = false;
            // 
            // cmdProcesarFiltros
            // 
            appearance4.FontData.BoldAsString = "False";
            appearance4.FontData.SizeInPoints = 15F;
            appearance4.ForeColor = System.Drawing.Color.Blue;
            appearance4.Image = global::AnalisisInformacion.Properties.Resources.lightning;
            this.cmdProcesarFiltros.Appearance = appearance4;
            this.cmdProcesarFiltros.Location = new System.Drawing.Point(7, 226);
            this.cmdProcesarFiltros.Name = "cmdProcesarFiltros";
            this.cmdProcesarFiltros.Size = new System.Drawing.Size(304, 52);
            this.cmdProcesarFiltros.TabIndex = 4;
            this.cmdProcesarFiltros.Text = "Procesar Filtros";
            this.cmdProcesarFiltros.Click += new System.EventHandler(this.cmdProcesarFiltros_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataSource = this.dsDatosEstadisticos1;
            ultraGridColumn7.Header.VisiblePosition = 0;
            ultraGridColumn8.Header.VisiblePosition = 1;
            ultraGridColumn9.Header.VisiblePosition = 2;
            ultraGridColumn10.Header.VisiblePosition = 3;
            ultraGridColumn11.Header.VisiblePosition = 4;
            ultraGridColumn12.Header.VisiblePosition = 5;
            ultraGridColumn13.Header.VisiblePosition = 6;
            ultraGridColumn14.Header.VisiblePosition = 7;
            ultraGridBand3.Columns.AddRange(new object[] {
            ultraGridColumn7,
            ultraGridColumn8,
            ultraGridColumn9,
            ultraGridColumn10,
            ultraGridColumn11,
            ultraGridColumn12,
            ultraGridColumn13,
            ultraGridColumn14});
            this.grdDetalle.DisplayLayout.BandsSerializer.Add(ultraGridBand3);
            this.grdDetalle.Location = new System.Drawing.Point(277, 499);
            this.grdDetalle.Name = "grdDetalle";
            this.grdDetalle.Size = new System.Drawing.Size(10, 10);
            this.grdDetalle.TabIndex = 2;
            this.grdDetalle.Text = "Datasource";
            this.grdDetalle.Visible = false;
            // 
            // ultraPictureBox1
            // 
            this.ultraPictureBox1.BorderShadowColor = System.Drawing.Color.Empty;
            this.ultraPictureBox1.Image = ((object)(resources.GetObject("ultraPictureBox1.Image")));
            this.ultraPictureBox1.Location = new System.Drawing.Point(7, 8);
            this.ultraPictureBox1.Name = "ultraPictureBox1";
            this.ultraPictureBox1.Size = new System.Drawing.Size(72, 67);
            this.ultraPictureBox1.TabIndex = 0;
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.origenDeDatosToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(971, 24);
            this.menuStrip1.TabIndex = 4;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // origenDeDatosToolStripMenuItem
            // 
            this.origenDeDatosToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.cambiarOrigenDeDatosToolStripMenuItem});
            this.origenDeDatosToolStripMenuItem.Name = "origenDeDatosToolStripMenuItem";
            this.origenDeDatosToolStripMenuItem.Size = new System.Drawing.Size(104, 20);
            this.origenDeDatosToolStripMenuItem.Text = "Origen de Datos";
            // 
            // cambiarOrigenDeDatosToolStripMenuItem
            // 
            this.cambiarOrigenDeDatosToolStripMenuItem.Name = "cambiarOrigenDeDatosToolStripMenuItem";
            this.cambiarOrigenDeDatosToolStripMenuItem.Size = new System.Drawing.Size(207, 22);
            this.cambiarOrigenDeDatosToolStripMenuItem.Text = "Cambiar Origen de Datos";
            this.cambiarOrigenDeDatosToolStripMenuItem.Click += new System.EventHandler(this.cambiarOrigenDeDatosToolStripMenuItem_Click_1);
            // 
            // bkgTrabajador
            // 
            this.bkgTrabajador.WorkerReportsProgress = true;
            this.bkgTrabajador.WorkerSupportsCancellation = true;
            this.bkgTrabajador.DoWork += new System.ComponentModel.DoWorkEventHandler(this.bkgTrabajador_DoWork);
            // 
            // SalvarDialogo
            // 
            this.SalvarDialogo.Filter = "Archivos Excel |*.xls";
            // 
            // grdResultSet
            // 
            this.grdResultSet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdResultSet.DataMember = "TablaConstruida";
            this.grdResultSet.DataSource = this.dsCreditoMes1;
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn19.Header.VisiblePosition = 4;
            ultraGridColumn20.Header.VisiblePosition = 5;
            ultraGridColumn21.Header.VisiblePosition = 6;
            ultraGridColumn22.Header.VisiblePosition = 7;
            ultraGridColumn23.Header.VisiblePosition = 8;
            ultraGridColumn24.Header.VisiblePosition = 9;
            ultraGridColumn25.Header.VisiblePosition = 10;
            ultraGridColumn26.Header.VisiblePosition = 11;
            ultraGridColumn27.Header.VisiblePosition = 12;
            ultraGridColumn28.Header.VisiblePosition = 13;
            ultraGridColumn29.Header.VisiblePosition = 14;
            ultraGridColumn30.Header.VisiblePosition = 15;
            ultraGridColumn31.Header.VisiblePosition = 16;
            ultraGridColumn32.Header.VisiblePosition = 17;
            ultraGridColumn33.Header.VisiblePosition = 18;
            ultraGridColumn34.Header.VisiblePosition = 19;
            ultraGridColumn35.Header.VisiblePosition = 20;
            ultraGridColumn36.Header.VisiblePosition = 21;
            ultraGridColumn37.Header.VisiblePosition = 22;
            ultraGridColumn38.Header.VisiblePosition = 23;
            ultraGridColumn39.Header.VisiblePosition = 24;
            ultraGridColumn40.Header.VisiblePosition = 25;
            ultraGridColumn41.Header.VisiblePosition = 26;
            ultraGridColumn42.Header.VisiblePosition = 27;
            ultraGridColumn43.Header.VisiblePosition = 28;
            ultraGridBand4.Columns.AddRange(new object[] {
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
            ultraGridColumn40,
            ultraGridColumn41,
            ultraGridColumn42,
            ultraGridColumn43});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdResultSet.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            appearance5.BackColor = System.Drawing.SystemColors.MenuHighlight;
            appearance5.BackColor2 = System.Drawing.SystemColors.MenuHighlight;
            appearance5.ForeColor = System.Drawing.Color.White;
            this.grdResultSet.DisplayLayout.Override.ActiveRowAppearance = appearance5;
            this.grdResultSet.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdResultSet.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdResultSet.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdResultSet.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdResultSet.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdResultSet.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.ListIndex;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdResultSet.DisplayLayout.Override.SummaryFooterAppearance = appearance6;
            appearance7.BackColor = System.Drawing.Color.White;
            appearance7.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance7.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdResultSet.DisplayLayout.Override.SummaryValueAppearance = appearance7;
            this.grdResultSet.Location = new System.Drawing.Point(6, 31);
            this.grdResultSet.Name = "grdResultSet";
            this.grdResultSet.Size = new System.Drawing.Size(618, 421);
            this.grdResultSet.TabIndex = 33;
            this.grdResultSet.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.grdResultSet_SummaryValueChanged);
            // 
            // dsCreditoMes1
            // 
            this.dsCreditoMes1.DataSetName = "dsCreditoMes";
            this.dsCreditoMes1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // grdFiltros
            // 
            this.grdFiltros.DataMember = "Filtros";
            this.grdFiltros.DataSource = this.dsCreditoMes1;
            ultraGridColumn44.Header.Caption = "Filtro";
            ultraGridColumn44.Header.VisiblePosition = 0;
            ultraGridColumn44.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn44.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn44.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 18);
            ultraGridColumn44.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn44.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn45.Header.Caption = "Valor";
            ultraGridColumn45.Header.VisiblePosition = 1;
            ultraGridColumn45.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn45.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn45.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(164, 18);
            ultraGridColumn45.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn45.RowLayoutColumnInfo.SpanY = 2;
            appearance8.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance8.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance8.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn46.CellAppearance = appearance8;
            appearance9.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn46.CellButtonAppearance = appearance9;
            ultraGridColumn46.Header.Caption = "Acción";
            ultraGridColumn46.Header.VisiblePosition = 2;
            ultraGridColumn46.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn46.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn46.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 18);
            ultraGridColumn46.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn46.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn46.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn47.Header.VisiblePosition = 3;
            ultraGridColumn47.Hidden = true;
            ultraGridBand5.Columns.AddRange(new object[] {
            ultraGridColumn44,
            ultraGridColumn45,
            ultraGridColumn46,
            ultraGridColumn47});
            rowLayout1.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo1,
            rowLayoutColumnInfo2,
            rowLayoutColumnInfo3,
            rowLayoutColumnInfo4});
            rowLayout1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            ultraGridBand5.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout1});
            ultraGridBand5.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdFiltros.DisplayLayout.BandsSerializer.Add(ultraGridBand5);
            this.grdFiltros.Location = new System.Drawing.Point(7, 81);
            this.grdFiltros.Name = "grdFiltros";
            this.grdFiltros.Size = new System.Drawing.Size(304, 139);
            this.grdFiltros.TabIndex = 3;
            this.grdFiltros.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdFiltros_ClickCellButton);
            // 
            // frmTablaClasificacionMonitoreoCreditoMes_
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(971, 551);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmTablaClasificacionMonitoreoCreditoMes_";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tabla de Clasificación y Monitoreo de Clientes Credito Mensual";
            this.Load += new System.EventHandler(this.frmTablaClasificacionMonitoreoClientesExpertos_Load);
            this.Activated += new System.EventHandler(this.frmTablaClasificacionMonitoreoClientesExpertos_Activated);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosEstadisticos1)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgestado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSoloClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSql_Where)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltrosValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResultSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsCreditoMes1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

    }
}
