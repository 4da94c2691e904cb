/*
 * Shows, for one branch (sSucursal), a per-client table of daily sales over a chosen date range,
 * with a total and each client's percentage share of every column. On first activation the date
 * dialog opens; on OK, CargarFiltrosSegunOrigenDatos loads the distinct grupo/sucursal/fecha
 * values, builds one filter row per column and the ordered list of non-Sunday days, then runs
 * cmdProcesarFiltros_Click. That handler composes SQL from ProyeccionColumnas (one sum column and
 * one percentage column per day), the classification radio filter and the WHERE text held in the
 * hidden txtSql_Where. It then fills and binds grdResultSet and computes totals, column sums and
 * percentages in the grid. Filter selector forms live in each filter row's hidden formulario cell
 * and report changes through frm_SeHizoCambioEnFiltros, which only rewrites the WHERE text, so a
 * new filter applies on the next Procesar Filtros click. Every query reads the dates straight from
 * frm_Origen_Tiempo, so a range must be chosen first.
 */
using System;
using System.Data;
using System.Drawing;
using System.Collections;
using System.ComponentModel;
using System.Linq;
using System.Windows.Forms;
using System.Collections.Generic;
using Infragistics.Win.UltraWinGrid;
using Devart.Data.PostgreSql;
using Core.Clases.CajaDialogo;
using GrapeCity.ActiveReports;
using AnalisisInformacion.EstadisticasExpertosSemana;
using AnalisisInformacion.Reporte_Clientes_No_Compran_x_Clasificacion;

namespace AnalisisInformacion.EstadisticasExpertos
{
	public class frmTablaClasificacionMonitoreoClientesExpertosSemana : System.Windows.Forms.Form
	{
		 /// <summary>
		 /// Connection shared by every query here and passed on to the detail forms and the report
		 /// opened from this form.
		 /// </summary>
		 public PgSqlConnection psConnection;
        /// <summary>
        /// Set when processing starts; ConstruirTiempoProceso measures elapsed time from it.
        /// </summary>
        private DateTime fecha_hora_inicio_proceso;
        /// <summary>
        /// Loaded from the date dialog in CargarFiltrosSegunOrigenDatos. cmdProcesarFiltros_Click
        /// overwrites it with the start moved back six days, so its value depends on which of the
        /// two ran last.
        /// </summary>
        private DateTime FechaInicio;
        private DateTime FechaFin;
        /// <summary>
        /// Holds DiaFechaNodo items, one per non-Sunday date in the range, in date order.
        /// ProyeccionColumnas emits one column pair per item, so the result grid's width follows
        /// this list.
        /// </summary>
        private ArrayList ListaDiasOrdenados;
        /// <summary>
        /// Branch code bound to the :sucursal parameter of every query and passed to the forms and
        /// report opened from here.
        /// </summary>
        private string sSucursal;
        /// <summary>
        /// Created once and reused, so the dates picked last time are still shown when the dialog
        /// opens again.
        /// </summary>
        private frmSeleccionFechaHora frm_Origen_Tiempo;
		private System.ComponentModel.IContainer components;
        private Infragistics.Win.UltraWinEditors.UltraPictureBox ultraPictureBox1;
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
        /// Hidden editor that stores the WHERE fragment built from the filter selections;
        /// Filtro_Tabla reads it back into each query.
        /// </summary>
        private Infragistics.Win.UltraWinEditors.UltraTextEditor txtSql_Where;
        private System.ComponentModel.BackgroundWorker bkgTrabajador;
        private Infragistics.Win.Misc.UltraButton cmdExportarRegistros;
        private BSE.Windows.Forms.Panel panel1;
        private Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter ultraGridExcelExporter1;
        private SaveFileDialog SalvarDialogo;
        private UltraGrid grdResultSet;
        /// <summary>
        /// Lets the Activated handler open the date dialog only on the first activation, not each
        /// time the form regains focus.
        /// </summary>
        private bool PrimeraVez = true;
        private UltraGrid grdSoloClientes;
        private Infragistics.Win.Misc.UltraLabel lblestadoCargaDashboard;
        private System.Windows.Forms.PictureBox imgestado;
        private Infragistics.Win.Misc.UltraGroupBox ultraGroupBox1;
        private RadioButton rdConClafisicacion;
        private RadioButton rdSinClasificacion;
        private RadioButton rdTodos;
        private dsDatosExpertosSemana dsDatosExpertosSemana1;
        private Button button1;
        private dsCreditoMes dsCreditoMes1;
        private Infragistics.Win.Misc.UltraButton ultraButton1;
        /// <summary>
        /// Takes an already created connection and the branch code; no data is loaded until the
        /// form is first activated.
        /// </summary>
        public frmTablaClasificacionMonitoreoClientesExpertosSemana(PgSqlConnection pConnection, string pSucursal)
        {
            InitializeComponent();

            ListaDiasOrdenados = new ArrayList();
            System.Windows.Forms.Control.CheckForIllegalCrossThreadCalls = false;
            psConnection = pConnection;
            sSucursal = pSucursal;
         }

        private void contextMenuStrip1_Opening(object sender, System.ComponentModel.CancelEventArgs e)
        {
         
        }

        private void cambiarOrigenDeDatosToolStripMenuItem_Click(object sender, EventArgs e)
        {
        }

        /// <summary>
        /// Wired menu handler. It is also called from the first Activated event. Cancelling the
        /// dialog leaves the current grid and filters untouched.
        /// </summary>
        private void cambiarOrigenDeDatosToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            if (frm_Origen_Tiempo == null)
            {
                frm_Origen_Tiempo = new frmSeleccionFechaHora();
            }
            if (frm_Origen_Tiempo.ShowDialog() == System.Windows.Forms.DialogResult.OK)
            {
                CargarFiltrosSegunOrigenDatos();
            }
        }

        /// <summary>
        /// Reloads the filter sources for the dialog's range and the branch, resets every filter,
        /// and then runs the main query. The casts below assume both date pickers hold a value.
        /// </summary>
        private void CargarFiltrosSegunOrigenDatos()
        {
            // Returns one row per distinct grupo/sucursal/date with dia other than 0. The date
            // comes back as DD/MM/YYYY text, so the date filter compares against those strings.
            PgSqlCommand psCommand = new PgSqlCommand(@"SELECT 
                              grupo,
                              sucursal,
                              to_char( d.fecha, 'DD/MM/YYYY' ) as fecha
                            FROM 
                              analisis_informacion.estadisticas_monitor_expertos_diario d
                             where (d.fecha >= :fecha_inicio and d.fecha <= :fecha_fin) 
                                   and d.sucursal = :sucursal 
                                   and d.dia != 0
                            group by grupo,sucursal,  d.fecha
                            order by sucursal, grupo, d.fecha "
                                          , psConnection);
            FechaInicio = (DateTime)frm_Origen_Tiempo.cmbDesde.Value;
            FechaFin = (DateTime)frm_Origen_Tiempo.cmbHasta.Value;
            // Built from the dialog dates as they are, without the six-day shift that
            // cmdProcesarFiltros_Click later applies to the query range.
            GenerarListaDiasOrdenados(FechaInicio,FechaFin );
            psCommand.Parameters.Add("fecha_inicio",PgSqlType.Date).Value = FechaInicio;
            psCommand.Parameters.Add("fecha_fin", PgSqlType.Date).Value = FechaFin;
            psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;

            PgSqlDataAdapter pAdapter = new PgSqlDataAdapter(psCommand);
            // Filtros_Values is the source each frmElegirElementos reads its choices from. It is
            // refilled before the filter rows are rebuilt so new selectors see the current range.
            dsDatosExpertosSemana1.Filtros_Values.Clear();
            pAdapter.Fill(dsDatosExpertosSemana1.Filtros_Values);

            // Clearing the filter rows also drops their cached selector forms, and clearing
            // txtSql_Where removes any earlier WHERE text, so every reload starts unfiltered.
            dsDatosExpertosSemana1.Filtros.Clear();
            txtSql_Where.Value = "";

            // One filter row per result column (grupo, sucursal, fecha). The name is capitalised,
            // e.g. "grupo" becomes "Grupo", and later lowercased again to get the SQL column name.
            // The last two cells start as DBNull, which the selector code reads as "no form built
            // yet".
            foreach (System.Data.DataColumn col in dsDatosExpertosSemana1.Filtros_Values.Columns)
            {
                    dsDatosExpertosSemana1.Filtros.Rows.Add(col.ColumnName.Substring(0, 1).ToUpper() + col.ColumnName.Substring(1, col.ColumnName.Length - 1),
                    "Todos los elementos...", DBNull.Value, DBNull.Value);
            }
            // The click handler ignores its arguments, so placeholder objects are enough to run
            // the query right after loading.
            object s = new object();
            EventArgs f = new EventArgs();
            cmdProcesarFiltros_Click(s, f);
        }

        /// <summary>
        /// Places each day's value and percentage columns by the day's order in the range. Order 1
        /// goes to positions 3 and 4, order 2 to 5 and 6, and so on, so positions 0 to 2 stay free.
        /// Nodes past the sixth get no case and keep their position.
        /// </summary>
        private void ReordenarGridSemana()
        {
            foreach (AnalisisInformacion.EstadisticasExpertosSemana.DiaFechaNodo nodo in ListaDiasOrdenados)
            {
                switch (nodo.OrdenNodo)
                {
                    case 1:
                        CambioDeIndice(nodo.Dia, 3,4 );
                        break;
                    case 2:
                        CambioDeIndice(nodo.Dia, 5, 6);
                        break;
                    case 3:
                        CambioDeIndice(nodo.Dia, 7, 8);
                        break;
                    case 4:
                        CambioDeIndice(nodo.Dia, 9, 10);
                        break;
                    case 5:
                        CambioDeIndice(nodo.Dia, 11, 12);
                        break;
                    case 6:
                        CambioDeIndice(nodo.Dia, 13, 14);
                        break;
                }
            }
        }

        /// <summary>
        /// Sets the header positions of one weekday's value/percentage pair. Sunday has no case and
        /// changes nothing, which matches GenerarListaDiasOrdenados never producing Sunday nodes.
        /// </summary>
        private void CambioDeIndice(DayOfWeek dia, int ColNormal,int ColPorcentaje)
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
        /// Walks the range one day at a time, inclusive at both ends, and skips Sundays. OrdenNodo
        /// counts only the days kept; IndiceDia is fixed per weekday (Monday 1 to Saturday 6). A
        /// Friday-to-Tuesday range gives Fri(1,5), Sat(2,6), Mon(3,1), Tue(4,2). A start after the
        /// end leaves the list empty.
        /// </summary>
        private void GenerarListaDiasOrdenados(DateTime pFechaInicio, DateTime pFechaFin)
        {
            ListaDiasOrdenados.Clear();
            int a = 1;
            // The comparison includes the time of day, and AddDays keeps the start's time. The
            // last date is therefore kept only when its time is not earlier than the start's.
            while (pFechaInicio <= pFechaFin)
            {
                
                if (pFechaInicio.DayOfWeek != DayOfWeek.Sunday)
                {

                    AnalisisInformacion.EstadisticasExpertosSemana.DiaFechaNodo nodo = new AnalisisInformacion.EstadisticasExpertosSemana.DiaFechaNodo();
                    nodo.Dia = pFechaInicio.DayOfWeek;
                    nodo.FechaDia = pFechaInicio;
                   switch(pFechaInicio.DayOfWeek)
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
                  
                    nodo.OrdenNodo = a;
                    ListaDiasOrdenados.Add(nodo);
                    pFechaInicio = pFechaInicio.AddDays(1);
                    a++;
                }
                else
                {
                    pFechaInicio = pFechaInicio.AddDays(1);
                }
            }
        }

        /// <summary>
        /// Returns the date unchanged; the query's end bound is the chosen end date.
        /// </summary>
        private DateTime ObtenerFechaFinSemanaActual(DateTime pFecha)
        {
           
            return pFecha;
        }

        /// <summary>
        /// Moves the query's start six days before the chosen start. Clients with sales only in
        /// those six days still get a row, but the per-day columns cover only the chosen dates.
        /// </summary>
        private DateTime ObtenerFechaInicioSemanaActual(DateTime pFecha)
        {
            
            return pFecha.AddDays(-6);
        }

        private string FiltroClientesConOSinClasificacion()
        {
            string oCadena = "";
          
            int oOpcionSeleccionada = 0;
            if (rdConClafisicacion.Checked)
            {
                oOpcionSeleccionada = 1;
            }
            else
                if (rdSinClasificacion.Checked)
                {
                    oOpcionSeleccionada = 2;
                }
                else
                    if (rdTodos.Checked)
                    {
                        oOpcionSeleccionada = 3;
                    }
                    else
                    {
                        oOpcionSeleccionada = 0;
                    }

            switch (oOpcionSeleccionada)
            {
                case 1:
                    oCadena = @"and btrim((select cce.descripcion
                              from lealtad.clientes cl join
                                   lealtad.clasificacion_cliente_experto cce on cl.id_categoria = cce.id_categoria
                              where cl.clienteid = d.clienteid)) != btrim('Ninguna') ";
                    break;
                case 2:
                    oCadena = @"and btrim((select cce.descripcion
                              from lealtad.clientes cl join
                                   lealtad.clasificacion_cliente_experto cce on cl.id_categoria = cce.id_categoria
                              where cl.clienteid = d.clienteid)) = btrim('Ninguna') ";
                    break;
                case 3:
                    oCadena = " ";
                    break;
                default:
                    oCadena = " ";
                    break;
            }
            return oCadena;
        }

        /// <summary>
        /// Runs the main query and formats grdResultSet in three passes. The first fills _total per
        /// row, the second sets captions and adds a Sum summary per decimal column, and the third
        /// hides zero-sum columns and fills percentages. Controls are disabled during the work and
        /// enabled again at the end; a failed fill restores them and returns early.
        /// </summary>
        private void cmdProcesarFiltros_Click(object sender, EventArgs e)
        {
            cmdProcesarFiltros.Enabled = false;
            fecha_hora_inicio_proceso = System.DateTime.Now;
            lblestadoCargaDashboard.Text = "Formateando datos..";
            imgestado.Visible = true;
            // {0} adds the per-day columns, each followed by a comma so "0.00 as _total" comes
            // next. _total and "%_total" start at zero and are filled in the grid, not in SQL.
            // Rows are grouped per client.
            PgSqlCommand psCommand = new PgSqlCommand(string.Format (@"
                            SELECT 
                              d.clienteid,
                             (clx1.nombres || ' ' || clx1.apellido1) as nombre_experto,
                              (select cce.descripcion
                              from lealtad.clientes cl join
                                   lealtad.clasificacion_cliente_experto cce on cl.id_categoria = cce.id_categoria
                              where cl.clienteid = d.clienteid) as clasificacion,  {0}
                                0.00 as _total,
                                0.00 as ""%_total""
                            FROM 
                              analisis_informacion.estadisticas_monitor_expertos_diario d join
                              lealtad.clientes clx1 on
                              d.clienteid = clx1.clienteid
 
                             where d.sucursal = :sucursal and (d.fecha >= :fecha_inicio and d.fecha <= :fecha_fin) {1} {2} 
                            group by d.clienteid,
                                     clx1.nombres,
                                     clx1.apellido1,
                                     clasificacion 
                            ", 
                       ProyeccionColumnas(),FiltroClientesConOSinClasificacion(),Filtro_Tabla()), psConnection);
            // The range is re-read from the dialog on every run and shifted by the two helpers.
            // The dialog must already exist, so this handler assumes the form has been through the
            // first activation.
            FechaInicio = ObtenerFechaInicioSemanaActual((DateTime)frm_Origen_Tiempo.cmbDesde.Value);
            FechaFin = ObtenerFechaFinSemanaActual((DateTime)frm_Origen_Tiempo.cmbHasta.Value);
            psCommand.Parameters.Add("fecha_inicio", PgSqlType.Date).Value = FechaInicio;
            psCommand.Parameters.Add("fecha_fin", PgSqlType.Date).Value = FechaFin;
            psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = sSucursal;
           
            PgSqlDataAdapter pAdapter = new PgSqlDataAdapter(psCommand);
            System.Data.DataTable pTable = new System.Data.DataTable("dt1");
            try
            {
                pAdapter.Fill(pTable);
            }
            catch (Exception ex)
            {
                cmdProcesarFiltros.Enabled = true;
                lblestadoCargaDashboard.Text = "";
                imgestado.Visible = false;
                CajaDialogo.Error(" Error al procesar datos " + ex.Message);
                return;
            }
            // A new DataTable is bound on every run, so the columns always match the current day
            // list.
            grdResultSet.DataSource = pTable;
            grdFiltros.Enabled = false;
            cmdProcesarFiltros.Enabled = false;
            grdResultSet.Enabled = false;
            // Source columns of any summaries still on the band are made visible again before this
            // run checks their sums.
            foreach (Infragistics.Win.UltraWinGrid.SummarySettings sumy in grdResultSet.DisplayLayout.Bands[0].Summaries)
            {
                sumy.SourceColumn.Hidden = false;
            }
            // clienteid stays in the table because the double-click handler reads it, but it is
            // not shown.
            grdResultSet.DisplayLayout.Bands[0].Columns["clienteid"].Hidden = true;
            //Agregando formato a las columnas de fechas
            foreach (UltraGridRow row in grdResultSet.Rows)
            {
                foreach (UltraGridColumn col in grdResultSet.DisplayLayout.Bands[0].Columns)
                {
                    if (col.DataType == typeof(decimal))
                    {
                        if (col.Key != "_total" && 
                            !col.Key.Contains ("%")&&
                            col.Key != "clienteid")
                        {
                            // Adds each day's sales into _total, leaving out _total itself, the
                            // percentage columns and clienteid. A row with 120 and 80 in its two
                            // day columns gets a _total of 200. This must run before the summaries
                            // are built so the Total column sums correctly.
                            row.Cells["_total"].Value = Convert.ToDecimal(row.Cells["_total"].Value) + Convert.ToDecimal(row.Cells[col].Value);
                        }
                        col.Format = "#,##0";
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.Width = 10;
                    }
                    if (col.DataType == typeof(Int32))
                    {
                        col.Format = "#,##0";
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.Width = 10;
                    }
                }
            }        
            // Summaries are rebuilt from the current columns so the third pass can read one Sum
            // per value column.
            grdResultSet.DisplayLayout.Bands[0].Summaries.Clear();
            foreach (UltraGridColumn col in grdResultSet.DisplayLayout.Bands[0].Columns)
            {
                if (col.DataType == typeof(decimal) )
                {
                    if (!col.Key.Contains ("%"))
                    {
                        if (col.Key.Contains("total"))
	                    {
                             col.Header.Caption = "Total";
                        }
                        else
                        {
                            // Day column keys are the date text, so the header keeps its first
                            // five characters; a key in dd/MM/yyyy form shows as dd/MM.
                            col.Header.Caption = col.Key.Substring(0, 5);
                        }                       
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.Format = "#,##0";
                       
                        SummarySettings CantidadSummary = grdResultSet.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, col);
                        CantidadSummary.DisplayFormat = "{0:#,##}";
                        CantidadSummary.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                    }
                    else
                    {
                        // Percentage columns are captioned "%" and shaded yellow. Their sum is
                        // shown with a percent sign and should come to about 100 when the matching
                        // column's sum is positive.
                        col.Header.Caption = "%";
                        col.CellAppearance.TextHAlign = Infragistics.Win.HAlign.Right;
                        col.Format = "#,##0";
                        col.CellAppearance.BackColor = Color.LightYellow;
                        col.CellAppearance.BackColor2 =Color.LightYellow;
                        col.CellAppearance.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
                        
                        SummarySettings PorcentajeSummary = grdResultSet.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, col);
                        PorcentajeSummary.DisplayFormat = "{0:#,##0}%";
                        PorcentajeSummary.Appearance.TextHAlign = Infragistics.Win.HAlign.Right;
                       
                    }
                }
                else
                {
                    if (!col.Key.Contains("%"))
                    {
                            // Text columns such as nombre_experto and clasificacion keep their key
                            // as the caption, uppercased.
                            col.Header.Caption = col.Header.Caption.ToUpper();
                        }
                    else
                    {
                        col.Header.Caption = "%";
                        col.CellAppearance.BackColor = Color.LightYellow;
                        col.CellAppearance.BackColor2 = Color.LightYellow;
                    }
                   
                }
            }

            // Pairs each value summary with its percentage column. A day key K maps to "%_K", the
            // alias ProyeccionColumnas gives it, while "_total" maps to "%" + "_total", that is
            // "%_total".
            foreach (SummarySettings sumy in grdResultSet.DisplayLayout.Bands[0].Summaries)
            {
                if (!sumy.SourceColumn.Key.Contains("%"))
                {
                    string oSourceColumnPorcentaje = "%_" + sumy.SourceColumn.Key;
                    if (sumy.SourceColumn.Key.Contains ("total"))
                    {
                        oSourceColumnPorcentaje = "%" + sumy.SourceColumn.Key;
                    }

                    // A column whose sum is zero is hidden together with its percentage column;
                    // any other column is shown again, since a previous run may have hidden it.
                    if (Convert.ToDecimal(grdResultSet.Rows.SummaryValues[sumy].Value) == 0)
                    {
                        sumy.SourceColumn.Hidden = true;
                        grdResultSet.DisplayLayout.Bands[0].Columns[oSourceColumnPorcentaje].Hidden = true;
                    }
                    else
                    {
                        sumy.SourceColumn.Hidden = false;

                        grdResultSet.DisplayLayout.Bands[0].Columns[oSourceColumnPorcentaje].Hidden = false;
                    }
                    
                     foreach (UltraGridRow row in grdResultSet.Rows)
                     {
                         // Share of the column total: with a column sum of 500 and a cell of 125
                         // the cell's percentage becomes 25. Cells that are zero or below, or
                         // columns whose sum is not positive, keep the 0 from the query.
                         if (Convert.ToDecimal(grdResultSet.Rows.SummaryValues[sumy].Value) > 0 && Convert.ToDecimal(row.Cells[sumy.SourceColumn].Value) > 0)
                         {
                             row.Cells[oSourceColumnPorcentaje].Value = (Convert.ToDecimal(row.Cells[sumy.SourceColumn].Value) / Convert.ToDecimal(grdResultSet.Rows.SummaryValues[sumy].Value)) * 100;
                         }
                     }
                                           
                }
            }
            // Column widths are fitted to the rows now visible, after hiding and captions are
            // final, so the widths of 10 set earlier do not last.
            grdResultSet.DisplayLayout.PerformAutoResizeColumns(false, Infragistics.Win.UltraWinGrid.PerformAutoSizeType.VisibleRows);
            grdResultSet.DisplayLayout.Bands[0].Columns["_total"].SortIndicator = Infragistics.Win.UltraWinGrid.SortIndicator.Ascending;
            grdResultSet.Enabled = true;
            grdResultSet.EventManager.AllEventsEnabled = true;
            cmdProcesarFiltros.Enabled = true;
            grdFiltros.Enabled = true;
            lblestadoCargaDashboard.Text = "";
            imgestado.Visible = false;

        }

        /// <summary>
        /// Builds the per-day projection for slot {0} from the filter row whose column is "fecha".
        /// It makes sure that row has a selector form and then emits a sum subquery plus a zero
        /// percentage column for every node in ListaDiasOrdenados. Without a "fecha" row it returns
        /// an empty string and the query has only its fixed columns.
        /// </summary>
        private string ProyeccionColumnas()
        {
            string oCadena = "";
            foreach (Infragistics.Win.UltraWinGrid.UltraGridRow oFila in grdFiltros.Rows)
            {
                ArrayList ListaDiasSemanaAgregados = new ArrayList();
                ListaDiasSemanaAgregados.Add("01-LUN");
                ListaDiasSemanaAgregados.Add("02-MAR");
                ListaDiasSemanaAgregados.Add("03-MIE");
                ListaDiasSemanaAgregados.Add("04-JUE");
                ListaDiasSemanaAgregados.Add("05-VIE");
                ListaDiasSemanaAgregados.Add("06-SAB");

                if (oFila.Cells["filtro_columna"].Value.ToString().ToLower() == "fecha")
                {
                    frmElegirElementos oform = null;
                    // The selector is created here when the Fecha row has none yet, and it is
                    // cached in the row with the same change handler as the button path. Later
                    // calls reuse it.
                    if(oFila.Cells["formulario"].Value == null ||oFila.Cells["formulario"].Value== DBNull.Value || oFila.Cells["formulario"].Value == "")
                    {
                        string oFiltro_col = oFila.Cells[0].Value.ToString ();
                         oform = new frmElegirElementos(dsDatosExpertosSemana1.Filtros_Values, oFiltro_col.ToLower(), true);
                        oform.SeHizoCambioEnFiltros += new EventHandler(frm_SeHizoCambioEnFiltros);
                        oFila.Cells["formulario"].Value = oform;
                    }
                    else
                    {
                        oform = (frmElegirElementos)oFila.Cells["formulario"].Value;
                    }

                    ArrayList nodos_seleccionados = oform.ObtenerCantidadNodosSeleccionados();
                    if (nodos_seleccionados.Count == 0)
                    {
                        oCadena = "";
                        foreach (AnalisisInformacion.EstadisticasExpertosSemana.DiaFechaNodo pNodo in ListaDiasOrdenados)
                        {
                            // Sums diax.venta for this client on the node's date; Filtro_Tabla's
                            // conditions go inside too. The date literal uses the current
                            // culture's short date format. The alias is the same text, so the grid
                            // column key is the date string and "%_" plus it names the percentage
                            // column.
                            oCadena = oCadena + @" (select analisis_informacion.cast_decimal_dbnull( sum(diax.venta))
                                      from analisis_informacion.estadisticas_monitor_expertos_diario diax
                                      where diax.clienteid = d.clienteid and (diax.fecha = '" + pNodo.FechaDia.ToShortDateString () + "')  " + Filtro_Tabla() + @" ) as """ + pNodo.FechaDia.ToShortDateString().Replace("/", "/") + @""" ," +
                            @"
                                      0 as ""%_" + pNodo.FechaDia.ToShortDateString().Replace("/", "/") + @""",";//Mostrando la informacion por dia de la semana
                        }
                    }
                    else
                    {
                        oCadena = "";
                     
                        foreach (AnalisisInformacion.EstadisticasExpertosSemana.DiaFechaNodo pNodo in ListaDiasOrdenados)
                        {
                            oCadena = oCadena + @" (select analisis_informacion.cast_decimal_dbnull( sum(diax.venta))
                                      from analisis_informacion.estadisticas_monitor_expertos_diario diax
                                      where diax.clienteid = d.clienteid and (diax.fecha = '" + pNodo.FechaDia.ToShortDateString() + "')  " + Filtro_Tabla() + @" ) as """ + pNodo.FechaDia.ToShortDateString().Replace("/", "/") + @""" ," +
                            @"
                                      0 as ""%_" + pNodo.FechaDia.ToShortDateString().Replace("/", "/") + @""",";//Mostrando la informacion por dia de la semana
                        }
                    }
                }
                
            }

            return oCadena;
        }
        /// <summary>
        /// Prefixes the stored selection text with " and " so it can follow an existing condition.
        /// Unqualified column names in it refer to d in the outer query and to diax inside the
        /// per-day subqueries.
        /// </summary>
        private string Filtro_Tabla()
        {
            if (txtSql_Where.Text.Trim() == "")
            {
                return "";
            }
            return " and " + txtSql_Where.Text.Trim();
        }
        /// <summary>
        /// Only the Acción button opens a selector. The form is built on first click for that row,
        /// kept in the hidden formulario cell, and shown modally each time, so the row's choices
        /// persist until the filters are reloaded.
        /// </summary>
        private void grdFiltros_ClickCellButton(object sender, CellEventArgs e)
        {
            if (e.Cell.Column.Key == "filtro_accion")
            {
                string oFiltro_col = e.Cell.Row.Cells[0].Value.ToString ();

                if (e.Cell.Row.Cells["formulario"].Value == DBNull.Value || e.Cell.Row.Cells["formulario"].Value == null)
                {
                    frmElegirElementos oform = new frmElegirElementos(dsDatosExpertosSemana1.Filtros_Values, oFiltro_col.ToLower(), true);
                    oform.SeHizoCambioEnFiltros += new EventHandler(frm_SeHizoCambioEnFiltros);
                    e.Cell.Row.Cells["formulario"].Value = oform;
                }
                ((frmElegirElementos)e.Cell.Row.Cells["formulario"].Value).ShowDialog();
            }
        }
        /// <summary>
        /// Rebuilds the whole WHERE text from every filter row each time any selector changes,
        /// joining rows with " and ". It also refreshes each row's Valor text. Grid events are
        /// turned off during the update so editing the cells does not fire handlers.
        /// </summary>
        private void frm_SeHizoCambioEnFiltros(object sender, EventArgs e)
        {
            // The selector passes an object array as sender: index 0 is the filter column name and
            // index 1 the ArrayList of selected values.
            object[] argumentos = (object[])sender;
            string oFiltro_oncambio = argumentos[0].ToString();
            ArrayList lista_seleccionados = (ArrayList)argumentos[1];

            grdFiltros.EventManager.AllEventsEnabled = false;
            string oCadena = "";
            string oCadenaGlobal = "";
            foreach (UltraGridRow oFila in grdFiltros.Rows)
            {

                // Valor is cleared first. A row where every item is selected but node 0 is not
                // checked matches none of the branches below and stays blank.
                oFila.Cells[1].Value = "";

                frmElegirElementos oform = null;
                if (oFila.Cells["formulario"].Value == null || oFila.Cells["formulario"].Value == DBNull.Value || oFila.Cells["formulario"].Value == "")
                {
                    string oFiltro_col = oFila.Cells[0].Value.ToString();
                    oform = new frmElegirElementos(dsDatosExpertosSemana1.Filtros_Values, oFiltro_col.ToLower(), true);
                    oform.SeHizoCambioEnFiltros += new EventHandler(frm_SeHizoCambioEnFiltros);
                    oFila.Cells["formulario"].Value = oform;
                }
                else
                {
                    oform = (frmElegirElementos)oFila.Cells["formulario"].Value;
                }
                oCadena = "";
                ArrayList nodos_seleccionados = oform.ObtenerCantidadNodosSeleccionados();
                // For the row that raised the event, the list passed in the event is used; other
                // rows ask their own form for the current selection.
                if (oFila.Cells["filtro_columna"].Value.ToString().ToLower() == oFiltro_oncambio.ToLower())
                {
                    string pCampoOrigen = argumentos[0].ToString();
                    ArrayList plista = (ArrayList)argumentos[1];
                    // A condition is added only when fewer than Nodes.Count - 1 items are
                    // selected. With 5 tree nodes, selecting 4 adds none and selecting 2 adds one,
                    // so a full selection never narrows the query.
                    if (oform.ultraTree1.Nodes.Count - 1 > plista.Count)
                    {
                        oCadena = ConstruirWhere(pCampoOrigen, plista);
                    }
                }
                else
                {
                    string pCampoOrigen =oFila.Cells[0].Value.ToString().ToLower();

                    if (oform.ultraTree1.Nodes.Count - 1 > nodos_seleccionados.Count)
                    {
                        oCadena =  ConstruirWhere(pCampoOrigen, nodos_seleccionados);
                    }
                }
                if (oCadena != "")
                {
                    if (oCadenaGlobal == "")
                    {
                        oCadenaGlobal = oCadena;
                    }
                    else
                    {
                        oCadenaGlobal = oCadenaGlobal + " and " + oCadena;
                    }
                }

                // Node 0 checked means every item is selected. One item shows its own text, and a
                // partial selection shows "Varios elementos...".
                if (oform.ultraTree1.Nodes[0].CheckedState == CheckState.Checked)
                {
                    oFila.Cells["filtro_valor"].Value = "Todos los elementos...";
                }
                else
                {
                    ArrayList oLista = oform.ObtenerCantidadNodosSeleccionados();
                    if (oLista.Count == 1)
                    {
                        oFila.Cells["filtro_valor"].Value = oLista[0].ToString ();
                    }
                    else
                    {
                        if (oLista.Count < oform.ultraTree1.Nodes.Count - 1)
                        {
                            oFila.Cells["filtro_valor"].Value = "Varios elementos...";
                        }
                    }
                }
            }

            // Only the stored text changes here; the grid keeps its old data until Procesar
            // Filtros runs again.
            txtSql_Where.Value = oCadenaGlobal;

            grdFiltros.EventManager.AllEventsEnabled = true;
        }

        /// <summary>
        /// Turns a value list into an OR group, e.g. grupo with {A, B'C} becomes ( grupo = 'A' or
        /// grupo = 'B''C' ). Single quotes in values are doubled, values keep their list order, and
        /// an empty list returns an empty string, so the caller adds no condition.
        /// </summary>
        private string ConstruirWhere(string pCampoOrigen, ArrayList plista)
        {
            string oCadena = "";
            if (plista.Count > 0)
            {
                List<object> plistaordenada = (from pNodo in plista.Cast<object>()
                                               select pNodo).ToList();
                
                if (oCadena != "")
                {
                    oCadena = oCadena + " and ";
                }
                if (plistaordenada.Count >0)  
                {
                    oCadena = oCadena + " ( ";
                }
                foreach (Object pNodo in plistaordenada)
                {
                    if (oCadena.EndsWith(" ( ") == false)
                    {
                        oCadena = oCadena + " or ";
                    }
                    oCadena = oCadena + " " + pCampoOrigen + " = " + @"'" + Convert.ToString(pNodo).Replace("'", "''") + @"'  ";
                }
                if (plistaordenada.Count >0)
                {
                    oCadena = oCadena + " ) ";
                }
            }
            return oCadena;
        }
        private void frmTablaClasificacionMonitoreoClientesExpertosSemana_Load(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Opening the date dialog here, not in Load, makes it appear only once the form is
        /// visible, and PrimeraVez keeps it from reopening on later activations.
        /// </summary>
        private void frmTablaClasificacionMonitoreoClientesExpertosSemana_Activated(object sender, EventArgs e)
        {
            if (PrimeraVez == true)
            {
                PrimeraVez = false;
                cambiarOrigenDeDatosToolStripMenuItem_Click_1 (sender, e);
            }
        }

        private void ultraSplitter1_Click(object sender, EventArgs e)
        {

        }

        private void bkgTrabajador_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
        }

        private void DesplegarPorcentajeTrabajo(int pCount, int pCountTotal)
        {
        }

        /// <summary>
        /// Formats the time since processing started as "h Hrs. m Min. s Seg.", leaving out parts
        /// that are zero; anything under one second gives an empty string.
        /// </summary>
        private string ConstruirTiempoProceso()
        {
            string oTiempoFormateado = "";
        TimeSpan TiempoTranscurrido = DateTime.Now - fecha_hora_inicio_proceso;
        if (TiempoTranscurrido.Hours > 0)
        {
            oTiempoFormateado = TiempoTranscurrido.Hours.ToString() + " Hrs. ";
        }
        if (TiempoTranscurrido.Minutes > 0)
        {
            oTiempoFormateado = oTiempoFormateado + TiempoTranscurrido.Minutes.ToString() + " Min. ";
        }
        if (TiempoTranscurrido.Seconds > 0)
        {
            oTiempoFormateado = oTiempoFormateado + TiempoTranscurrido.Seconds.ToString() + " Seg. ";
        }
            return oTiempoFormateado;
        }

        private void picEstadoProceso_Click(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// The suggested file name ends with today's short date with "/" replaced by "-", since a
        /// slash cannot appear in a file name. After a successful export the file is opened with
        /// its associated program; a failure in either step shows an error message.
        /// </summary>
        private void cmdExportarRegistros_Click(object sender, EventArgs e)
        {
            SalvarDialogo.FileName = "Monitor de Estadisticas Clientes Expertos Semana" + System.DateTime.Now.ToShortDateString().Replace ("/","-");
            if (SalvarDialogo.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    this.ultraGridExcelExporter1.Export(grdResultSet, SalvarDialogo.FileName);
                    CajaDialogo.Information("Cuadro de datos exportado con exito.");
                    System.Diagnostics.Process oProcess = new System.Diagnostics.Process();
                    oProcess.StartInfo.FileName = SalvarDialogo.FileName;
                    oProcess.Start();

                }
                catch (Exception exc)
                {
                    CajaDialogo.Error(" Error al exportar cuadro de datos " + exc.Message);
                }
            }
        }

        private void grdResultSet_SummaryValueChanged(object sender, SummaryValueChangedEventArgs e)
        {

        }

        /// <summary>
        /// Only the transition to checked clears the other two. The CheckedChanged events raised by
        /// that clearing find their own button unchecked and do nothing, so the handlers do not
        /// loop.
        /// </summary>
        private void rdConClafisicacion_CheckedChanged(object sender, EventArgs e)
        {
            if (rdConClafisicacion.Checked)
            {
                rdSinClasificacion.Checked = false;
                rdTodos.Checked = false;
            }
        }

        private void rdSinClasificacion_CheckedChanged(object sender, EventArgs e)
        {
            if (rdSinClasificacion.Checked)
            {
                rdConClafisicacion.Checked = false;
                rdTodos.Checked = false;
            }
        }

        private void rdTodos_CheckedChanged(object sender, EventArgs e)
        {
            if (rdTodos.Checked)
            {
                rdSinClasificacion.Checked = false;
                rdConClafisicacion.Checked = false;
            }
        }

        /// <summary>
        /// Only a double click on the expert name opens the detail form, using the row's hidden
        /// clienteid. The new form gets this form's MdiParent, so it opens beside this one.
        /// </summary>
        private void grdResultSet_DoubleClickCell(object sender, DoubleClickCellEventArgs e)
        {

            if (e.Cell.Column.Key == "nombre_experto")
            {
                int clienteid_value = Convert.ToInt32( e.Cell.Row.Cells["clienteid"].Value);
                var formulario = new AnalisisInformacion.EstadisticasExpertosSemana.frmDatosExperto( psConnection,clienteid_value);

                formulario.MdiParent = this.MdiParent;
                formulario.Show();
            }

        }

        /// <summary>
        /// Opens the daily credit table for the same connection and branch as a sibling form.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            var formulario = new frmTablaClasificacionMonitoreoClientesCreditoDiario(psConnection, sSucursal);

            formulario.MdiParent = this.MdiParent;

            formulario.Show();
        }

        /// <summary>
        /// The report receives the dialog's dates as chosen, without the six-day shift used by the
        /// main query, so its range can differ from the grid's.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            rpt_clientes_expertos_no_compraron_ayer oReporte = new rpt_clientes_expertos_no_compraron_ayer(psConnection, (DateTime)frm_Origen_Tiempo.cmbDesde.Value, (DateTime)frm_Origen_Tiempo.cmbHasta.Value, sSucursal);
            var formulario = new Core.frmReporteador(oReporte);

            formulario.MdiParent = this.MdiParent;
            formulario.Show();
        }

        /// <summary>
        /// Designer layout: grdResultSet with the export and report buttons fills the left panel,
        /// and the right panel holds the filter grid, Procesar Filtros, the classification radios
        /// and the status label. Several tiny hidden grids and txtSql_Where sit there too.
        /// rdConClafisicacion starts checked, so the first run shows only classified clients.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            Infragistics.Win.Appearance appearance1 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance2 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance3 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance4 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance5 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance6 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance7 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand1 = new Infragistics.Win.UltraWinGrid.UltraGridBand("EstadisticasSoloClientes", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn1 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn2 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_experto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn3 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clasificacion");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand2 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Filtros_Values", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn4 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn5 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn6 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.Appearance appearance8 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand3 = new Infragistics.Win.UltraWinGrid.UltraGridBand("EstadisticasMonitorExpertos", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn7 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("clienteid");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn8 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("nombre_experto");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn9 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn10 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("anio");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn11 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("grupo");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn12 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("sucursal");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn13 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("venta");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn14 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("mes_number");
            Infragistics.Win.UltraWinGrid.UltraGridBand ultraGridBand4 = new Infragistics.Win.UltraWinGrid.UltraGridBand("Filtros", -1);
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn15 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtro_columna");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn16 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtro_valor");
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn17 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("filtro_accion");
            Infragistics.Win.Appearance appearance9 = new Infragistics.Win.Appearance();
            Infragistics.Win.Appearance appearance10 = new Infragistics.Win.Appearance();
            Infragistics.Win.UltraWinGrid.UltraGridColumn ultraGridColumn18 = new Infragistics.Win.UltraWinGrid.UltraGridColumn("formulario");
            Infragistics.Win.UltraWinGrid.RowLayout rowLayout1 = new Infragistics.Win.UltraWinGrid.RowLayout("ddsad");
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo1 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "filtro_columna", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo2 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "filtro_valor", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo3 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "filtro_accion", -1, Infragistics.Win.DefaultableBoolean.False);
            Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo rowLayoutColumnInfo4 = new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo(Infragistics.Win.UltraWinGrid.RowLayoutColumnInfoContext.Column, "formulario", -1, Infragistics.Win.DefaultableBoolean.Default);
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmTablaClasificacionMonitoreoClientesExpertosSemana));
            this.ultraLabel1 = new Infragistics.Win.Misc.UltraLabel();
            this.ultraPanel1 = new Infragistics.Win.Misc.UltraPanel();
            this.panel1 = new BSE.Windows.Forms.Panel();
            this.ultraButton1 = new Infragistics.Win.Misc.UltraButton();
            this.cmdExportarRegistros = new Infragistics.Win.Misc.UltraButton();
            this.grdResultSet = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsDatosExpertosSemana1 = new AnalisisInformacion.EstadisticasExpertosSemana.dsDatosExpertosSemana();
            this.ultraSplitter1 = new Infragistics.Win.Misc.UltraSplitter();
            this.ultraPanel2 = new Infragistics.Win.Misc.UltraPanel();
            this.button1 = new System.Windows.Forms.Button();
            this.ultraGroupBox1 = new Infragistics.Win.Misc.UltraGroupBox();
            this.rdConClafisicacion = new System.Windows.Forms.RadioButton();
            this.rdSinClasificacion = new System.Windows.Forms.RadioButton();
            this.rdTodos = new System.Windows.Forms.RadioButton();
            this.lblestadoCargaDashboard = new Infragistics.Win.Misc.UltraLabel();
            this.imgestado = new System.Windows.Forms.PictureBox();
            this.grdSoloClientes = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.dsDatosEstadisticos1 = new dsDatosEstadisticos();
            this.txtSql_Where = new Infragistics.Win.UltraWinEditors.UltraTextEditor();
            this.grdFiltrosValues = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.cmdProcesarFiltros = new Infragistics.Win.Misc.UltraButton();
            this.grdDetalle = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.grdFiltros = new Infragistics.Win.UltraWinGrid.UltraGrid();
            this.ultraPictureBox1 = new Infragistics.Win.UltraWinEditors.UltraPictureBox();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.origenDeDatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.cambiarOrigenDeDatosToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.bkgTrabajador = new System.ComponentModel.BackgroundWorker();
            this.ultraGridExcelExporter1 = new Infragistics.Win.UltraWinGrid.ExcelExport.UltraGridExcelExporter(this.components);
            this.SalvarDialogo = new System.Windows.Forms.SaveFileDialog();
            this.dsCreditoMes1 = new dsCreditoMes();
            this.ultraPanel1.ClientArea.SuspendLayout();
            this.ultraPanel1.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.grdResultSet)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosExpertosSemana1)).BeginInit();
            this.ultraPanel2.ClientArea.SuspendLayout();
            this.ultraPanel2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).BeginInit();
            this.ultraGroupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgestado)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSoloClientes)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosEstadisticos1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSql_Where)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltrosValues)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).BeginInit();
            this.menuStrip1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCreditoMes1)).BeginInit();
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
            this.ultraPanel1.Size = new System.Drawing.Size(1202, 521);
            this.ultraPanel1.TabIndex = 2;
            // 
            // panel1
            // 
            this.panel1.AssociatedSplitter = null;
            this.panel1.BackColor = System.Drawing.Color.Transparent;
            this.panel1.CaptionFont = new System.Drawing.Font("Segoe UI", 11.75F, System.Drawing.FontStyle.Bold);
            this.panel1.CaptionHeight = 27;
            this.panel1.Controls.Add(this.ultraButton1);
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
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.MinimumSize = new System.Drawing.Size(27, 27);
            this.panel1.Name = "panel1";
            this.panel1.PanelStyle = BSE.Windows.Forms.PanelStyle.Office2007;
            this.panel1.ShowCloseIcon = true;
            this.panel1.ShowExpandIcon = true;
            this.panel1.ShowXPanderPanelProfessionalStyle = true;
            this.panel1.Size = new System.Drawing.Size(871, 521);
            this.panel1.TabIndex = 5;
            this.panel1.Text = "Tabla Resumen ";
            this.panel1.ToolTipTextCloseIcon = null;
            this.panel1.ToolTipTextExpandIconPanelCollapsed = null;
            this.panel1.ToolTipTextExpandIconPanelExpanded = null;
            // 
            // ultraButton1
            // 
            this.ultraButton1.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Right)));
            appearance2.FontData.BoldAsString = "False";
            appearance2.FontData.SizeInPoints = 15F;
            appearance2.ForeColor = System.Drawing.Color.Blue;
            appearance2.Image = global::AnalisisInformacion.Properties.Resources.users_icon64px;
            this.ultraButton1.Appearance = appearance2;
            this.ultraButton1.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.ultraButton1.ImageSize = new System.Drawing.Size(48, 48);
            this.ultraButton1.Location = new System.Drawing.Point(558, 456);
            this.ultraButton1.Name = "ultraButton1";
            this.ultraButton1.Size = new System.Drawing.Size(307, 59);
            this.ultraButton1.TabIndex = 34;
            this.ultraButton1.Text = "Clientes No han Comprado Ultimamente";
            this.ultraButton1.Click += new System.EventHandler(this.ultraButton1_Click);
            // 
            // cmdExportarRegistros
            // 
            this.cmdExportarRegistros.Anchor = ((System.Windows.Forms.AnchorStyles)(((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            appearance3.FontData.BoldAsString = "False";
            appearance3.FontData.SizeInPoints = 15F;
            appearance3.ForeColor = System.Drawing.Color.Blue;
            appearance3.Image = global::AnalisisInformacion.Properties.Resources.Excel_icon;
            this.cmdExportarRegistros.Appearance = appearance3;
            this.cmdExportarRegistros.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.cmdExportarRegistros.ImageSize = new System.Drawing.Size(48, 48);
            this.cmdExportarRegistros.Location = new System.Drawing.Point(4, 458);
            this.cmdExportarRegistros.Name = "cmdExportarRegistros";
            this.cmdExportarRegistros.Size = new System.Drawing.Size(548, 59);
            this.cmdExportarRegistros.TabIndex = 32;
            this.cmdExportarRegistros.Text = "Exportar Registros a Excel";
            this.cmdExportarRegistros.Click += new System.EventHandler(this.cmdExportarRegistros_Click);
            // 
            // grdResultSet
            // 
            this.grdResultSet.Anchor = ((System.Windows.Forms.AnchorStyles)((((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom) 
            | System.Windows.Forms.AnchorStyles.Left) 
            | System.Windows.Forms.AnchorStyles.Right)));
            this.grdResultSet.DisplayLayout.ColumnChooserEnabled = Infragistics.Win.DefaultableBoolean.False;
            appearance4.BackColor = System.Drawing.SystemColors.MenuHighlight;
            appearance4.BackColor2 = System.Drawing.SystemColors.MenuHighlight;
            appearance4.ForeColor = System.Drawing.Color.White;
            this.grdResultSet.DisplayLayout.Override.ActiveRowAppearance = appearance4;
            this.grdResultSet.DisplayLayout.Override.AllowAddNew = Infragistics.Win.UltraWinGrid.AllowAddNew.No;
            this.grdResultSet.DisplayLayout.Override.AllowDelete = Infragistics.Win.DefaultableBoolean.False;
            this.grdResultSet.DisplayLayout.Override.AllowUpdate = Infragistics.Win.DefaultableBoolean.False;
            this.grdResultSet.DisplayLayout.Override.CellClickAction = Infragistics.Win.UltraWinGrid.CellClickAction.RowSelect;
            this.grdResultSet.DisplayLayout.Override.HeaderClickAction = Infragistics.Win.UltraWinGrid.HeaderClickAction.SortMulti;
            this.grdResultSet.DisplayLayout.Override.RowSelectorNumberStyle = Infragistics.Win.UltraWinGrid.RowSelectorNumberStyle.VisibleIndex;
            appearance5.BackColor = System.Drawing.Color.White;
            appearance5.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(192)))), ((int)(((byte)(192)))));
            appearance5.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdResultSet.DisplayLayout.Override.SummaryFooterAppearance = appearance5;
            appearance6.BackColor = System.Drawing.Color.White;
            appearance6.BackColor2 = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(255)))), ((int)(((byte)(192)))));
            appearance6.BackGradientStyle = Infragistics.Win.GradientStyle.Vertical;
            this.grdResultSet.DisplayLayout.Override.SummaryValueAppearance = appearance6;
            this.grdResultSet.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.grdResultSet.Location = new System.Drawing.Point(6, 31);
            this.grdResultSet.Name = "grdResultSet";
            this.grdResultSet.Size = new System.Drawing.Size(861, 421);
            this.grdResultSet.TabIndex = 33;
            this.grdResultSet.SummaryValueChanged += new Infragistics.Win.UltraWinGrid.SummaryValueChangedEventHandler(this.grdResultSet_SummaryValueChanged);
            this.grdResultSet.DoubleClickCell += new Infragistics.Win.UltraWinGrid.DoubleClickCellEventHandler(this.grdResultSet_DoubleClickCell);
            // 
            // dsDatosExpertosSemana1
            // 
            this.dsDatosExpertosSemana1.DataSetName = "dsDatosExpertosSemana";
            this.dsDatosExpertosSemana1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // ultraSplitter1
            // 
            this.ultraSplitter1.BackColor = System.Drawing.SystemColors.Control;
            this.ultraSplitter1.Dock = System.Windows.Forms.DockStyle.Right;
            this.ultraSplitter1.Location = new System.Drawing.Point(871, 0);
            this.ultraSplitter1.Name = "ultraSplitter1";
            this.ultraSplitter1.RestoreExtent = 314;
            this.ultraSplitter1.Size = new System.Drawing.Size(17, 521);
            this.ultraSplitter1.TabIndex = 1;
            this.ultraSplitter1.Click += new System.EventHandler(this.ultraSplitter1_Click);
            // 
            // ultraPanel2.ClientArea
            // 
            this.ultraPanel2.ClientArea.Controls.Add(this.button1);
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
            this.ultraPanel2.Location = new System.Drawing.Point(888, 0);
            this.ultraPanel2.Name = "ultraPanel2";
            this.ultraPanel2.Size = new System.Drawing.Size(314, 521);
            this.ultraPanel2.TabIndex = 0;
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(11, 330);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 33;
            this.button1.Text = "button1";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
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
            appearance7.ForeColor = System.Drawing.Color.Blue;
            appearance7.TextHAlignAsString = "Center";
            this.lblestadoCargaDashboard.Appearance = appearance7;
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
            // dsDatosEstadisticos1
            // 
            this.dsDatosEstadisticos1.DataSetName = "dsDatosEstadisticos";
            this.dsDatosEstadisticos1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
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
            appearance8.FontData.BoldAsString = "False";
            appearance8.FontData.SizeInPoints = 15F;
            appearance8.ForeColor = System.Drawing.Color.Blue;
            appearance8.Image = global::AnalisisInformacion.Properties.Resources.lightning;
            this.cmdProcesarFiltros.Appearance = appearance8;
            this.cmdProcesarFiltros.Location = new System.Drawing.Point(7, 226);
            this.cmdProcesarFiltros.Name = "cmdProcesarFiltros";
            this.cmdProcesarFiltros.Size = new System.Drawing.Size(304, 52);
            this.cmdProcesarFiltros.TabIndex = 4;
            this.cmdProcesarFiltros.Text = "Procesar Filtros";
            this.cmdProcesarFiltros.Click += new System.EventHandler(this.cmdProcesarFiltros_Click);
            // 
            // grdDetalle
            // 
            this.grdDetalle.DataMember = null;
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
            // grdFiltros
            // 
            this.grdFiltros.DataMember = "Filtros";
            this.grdFiltros.DataSource = this.dsDatosExpertosSemana1;
            ultraGridColumn15.Header.Caption = "Filtro";
            ultraGridColumn15.Header.VisiblePosition = 0;
            ultraGridColumn15.RowLayoutColumnInfo.OriginX = 0;
            ultraGridColumn15.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn15.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(61, 18);
            ultraGridColumn15.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn15.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn16.Header.Caption = "Valor";
            ultraGridColumn16.Header.VisiblePosition = 1;
            ultraGridColumn16.RowLayoutColumnInfo.OriginX = 4;
            ultraGridColumn16.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn16.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(164, 18);
            ultraGridColumn16.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn16.RowLayoutColumnInfo.SpanY = 2;
            appearance9.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance9.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance9.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn17.CellAppearance = appearance9;
            appearance10.Image = global::AnalisisInformacion.Properties.Resources.ruby;
            appearance10.ImageHAlign = Infragistics.Win.HAlign.Center;
            appearance10.ImageVAlign = Infragistics.Win.VAlign.Middle;
            ultraGridColumn17.CellButtonAppearance = appearance10;
            ultraGridColumn17.Header.Caption = "Acción";
            ultraGridColumn17.Header.VisiblePosition = 2;
            ultraGridColumn17.RowLayoutColumnInfo.OriginX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.OriginY = 0;
            ultraGridColumn17.RowLayoutColumnInfo.PreferredCellSize = new System.Drawing.Size(39, 18);
            ultraGridColumn17.RowLayoutColumnInfo.SpanX = 2;
            ultraGridColumn17.RowLayoutColumnInfo.SpanY = 2;
            ultraGridColumn17.Style = Infragistics.Win.UltraWinGrid.ColumnStyle.Button;
            ultraGridColumn18.Header.VisiblePosition = 3;
            ultraGridColumn18.Hidden = true;
            ultraGridBand4.Columns.AddRange(new object[] {
            ultraGridColumn15,
            ultraGridColumn16,
            ultraGridColumn17,
            ultraGridColumn18});
            rowLayout1.ColumnInfos.AddRange(new Infragistics.Win.UltraWinGrid.RowLayoutColumnInfo[] {
            rowLayoutColumnInfo1,
            rowLayoutColumnInfo2,
            rowLayoutColumnInfo3,
            rowLayoutColumnInfo4});
            rowLayout1.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.GroupLayout;
            ultraGridBand4.RowLayouts.AddRange(new Infragistics.Win.UltraWinGrid.RowLayout[] {
            rowLayout1});
            ultraGridBand4.RowLayoutStyle = Infragistics.Win.UltraWinGrid.RowLayoutStyle.ColumnLayout;
            this.grdFiltros.DisplayLayout.BandsSerializer.Add(ultraGridBand4);
            this.grdFiltros.Location = new System.Drawing.Point(7, 81);
            this.grdFiltros.Name = "grdFiltros";
            this.grdFiltros.Size = new System.Drawing.Size(304, 139);
            this.grdFiltros.TabIndex = 3;
            this.grdFiltros.ClickCellButton += new Infragistics.Win.UltraWinGrid.CellEventHandler(this.grdFiltros_ClickCellButton);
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
            this.menuStrip1.Size = new System.Drawing.Size(1214, 24);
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
            // dsCreditoMes1
            // 
            this.dsCreditoMes1.DataSetName = "dsCreditoMes";
            this.dsCreditoMes1.SchemaSerializationMode = System.Data.SchemaSerializationMode.IncludeSchema;
            // 
            // frmTablaClasificacionMonitoreoClientesExpertosSemana
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1214, 551);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.ultraPanel1);
            this.Name = "frmTablaClasificacionMonitoreoClientesExpertosSemana";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Tabla de Clasificación y Monitoreo de Clientes Expertos";
            this.Activated += new System.EventHandler(this.frmTablaClasificacionMonitoreoClientesExpertosSemana_Activated);
            this.Load += new System.EventHandler(this.frmTablaClasificacionMonitoreoClientesExpertosSemana_Load);
            this.ultraPanel1.ClientArea.ResumeLayout(false);
            this.ultraPanel1.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.grdResultSet)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosExpertosSemana1)).EndInit();
            this.ultraPanel2.ClientArea.ResumeLayout(false);
            this.ultraPanel2.ClientArea.PerformLayout();
            this.ultraPanel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.ultraGroupBox1)).EndInit();
            this.ultraGroupBox1.ResumeLayout(false);
            this.ultraGroupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.imgestado)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdSoloClientes)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dsDatosEstadisticos1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.txtSql_Where)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltrosValues)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdDetalle)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.grdFiltros)).EndInit();
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dsCreditoMes1)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }
	}
}
