/*
 * Post-processes the pivot's summary table, charts it and turns the user's selections into filter
 * expressions for this pivot control. ReordenarDatos fills comparison, share and daily-average
 * columns from the selected years, then sorts the table by Total and trims it to the top rows in
 * place. SacarDiasHabilesLaborablesMesAnio and DiasEnMes supply the working-day count for the
 * daily average. SetControlGrafico and SetControlGraficoDeTotal copy dashboards1.TablaResumen and
 * drop the columns that are not plotted. They then reload the dashboard record through
 * psConnection and apply its stored chart settings. The button handlers open psConnection, run
 * GenerarTableMaestraDatos directly or through bgProcesando, and close the connection afterwards.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Windows.Forms;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.UltraChart.Shared.Events;
using Infragistics.Win.UltraWinGrid;

namespace AnalisisInformacion
{
    public partial class cControlTablaPivote : UserControl
    {
        /// <summary>
        /// Turns a progress list into the status label text: item 0 is the count done, item 1 the
        /// total and item 2 the start time. A zero total returns before any division. Speed is the
        /// count done over elapsed seconds, and the remaining time is what is left divided by that
        /// speed; each stays 0 when its divisor is 0. Example: 50 of 200 after 10 s gives 25%, 5
        /// per second and 150 / 5 = 30 s remaining.
        /// </summary>
        private void ReportarProgreso(System.Collections.ArrayList sender)
        {

            System.Collections.ArrayList List = (System.Collections.ArrayList)sender;

            if (Convert.ToDecimal(List[1]) == 0)
            {
                return;
            }
            decimal porcentaje = Math.Round(Convert.ToDecimal(List[0]) / Convert.ToDecimal(List[1]) * 100, 0);

            DateTime HoraInicio = (DateTime)List[2];
            TimeSpan Resta = DateTime.Now - HoraInicio;
            decimal segundosPasados = Convert.ToDecimal(Resta.TotalSeconds);
            decimal registrosvelocidad = 0;
            if (segundosPasados > 0)
            {
                registrosvelocidad = Convert.ToDecimal(List[0]) / segundosPasados;
            }

            int registrosfaltantes = Convert.ToInt32(List[1]) - Convert.ToInt32(List[0]);

            decimal seghastafinal = 0;
            if (registrosvelocidad > 0)
            {
                seghastafinal = Convert.ToDecimal(registrosfaltantes) / registrosvelocidad;
            }
            // Both times are rounded to whole seconds for display.
            string mensaje = "Procesando registro " + List[0] + " de " + List[1] + " ( " + porcentaje + "% en " + Math.Round(segundosPasados, 0) + " seg.)" +
                                                 " Tiempo restante " + Math.Round(seghastafinal, 0) + " seg. ";
            lblestado.Text = "Procesando datos, por favor espere. " + mensaje;
        }

        /// <summary>
        /// Sums, over every row of the summary table, the cell of the column whose trimmed name
        /// equals the trimmed caption. A cell that cannot convert to decimal, such as DBNull,
        /// counts as 0. The break stops at the first matching column in each row, and with no
        /// matching column the result is 0.
        /// </summary>
        private decimal ValorTotalColumna(String CaptionColumna)
        {
            decimal Total = 0;
            foreach (DataRow row in dashboards1.TablaResumen.Rows)
            {
                foreach (DataColumn col in dashboards1.TablaResumen.Columns)
                {
                    if (col.ColumnName.Trim() == CaptionColumna.Trim())
                    {
                        decimal valordeCelda = 0;

                        try
                        {
                            valordeCelda = Convert.ToDecimal(row[col]);
                        }
                        catch
                        {
                            valordeCelda = 0;
                        }
                        Total = Total + valordeCelda;
                        break;
                    }
                }
            }
            return Total;
        }

        /// <summary>
        /// Rewrites the given table in place: it fills the year-based derived columns, then sorts
        /// by Total and keeps the top rows. Nueva is the working copy. Copy followed by Clear keeps
        /// the schema but drops the rows, so rows can be added back with ItemArray.
        /// </summary>
        private void ReordenarDatos(Dashboards.TablaResumenDataTable tablaResumenDataTable)
        {
            GC.Collect();

            DataTable Nueva = tablaResumenDataTable.Copy();
            Nueva.Clear();
            // Each entry is an object[] of { year column name, running total }. The total starts
            // at 0 and grows as rows are read.
            System.Collections.ArrayList TotalColumnasAño = new System.Collections.ArrayList();

            // Year totals are built only when the first column field is "anio". The selected years
            // come from the selection form stored on that grid row.
            if (grdColumnas.Rows[0].Cells["campo"].Value.ToString() == "anio")
            {
                AnalisisInformacion.frmElegirElementos FormularioEleccion = (AnalisisInformacion.frmElegirElementos)grdColumnas.Rows[0].Cells["formulario"].Value;

                ArrayList seleccion = new System.Collections.ArrayList();
                seleccion = FormularioEleccion.ObtenerCantidadNodosSeleccionados();
                // The last selected year becomes entry 0, the year compared, and the one before it
                // becomes entry 1, the base. With more than two selected, only the last two are
                // used. With none, the list stays empty and no derived column is filled.
                if (seleccion.Count >= 2)
                {
                    Object[] val = { seleccion[seleccion.Count - 1], 0 };
                    TotalColumnasAño.Add(val);

                    object[] val2 = { seleccion[seleccion.Count - 2], 0 };
                    TotalColumnasAño.Add(val2);


                }
                else if (seleccion.Count == 1)
                {
                    Object[] val = { seleccion[seleccion.Count - 1], 0 };
                    TotalColumnasAño.Add(val);
                }
            }

            // With a single year there is nothing to compare. The comparison and cumulative
            // columns are dropped from both tables so their schemas stay equal for the ItemArray
            // copy below, and the loop only adds up the year's total.
            if (TotalColumnasAño.Count == 1)
            {
                if (tablaResumenDataTable.Columns.IndexOf("comparacion") > 0)
                {
                    tablaResumenDataTable.Columns.Remove("comparacion");
                    Nueva.Columns.Remove("comparacion");
                }

                if (tablaResumenDataTable.Columns.IndexOf("acumulado") > 0)
                {
                    tablaResumenDataTable.Columns.Remove("acumulado");
                    Nueva.Columns.Remove("acumulado");
                }


                foreach (DataRow row in tablaResumenDataTable.Rows)
                {
                    if (TotalColumnasAño.Count > 0)
                    {
                        foreach (Object[] Anio in TotalColumnasAño)
                        {
                            Object campo = Anio[0];
                            Object Total = Anio[1];
                            // Adds this row's value in each year column to that entry's running
                            // total.
                            int valor = Convert.ToInt32(row[campo.ToString()]);
                            Anio[1] = Convert.ToInt32(Total) + valor;
                        }
                    }

                }//foreach Filas
            }
            else
            {

                foreach (DataRow row in tablaResumenDataTable.Rows)
                {
                    if (TotalColumnasAño.Count > 0)
                    {
                        foreach (Object[] Anio in TotalColumnasAño)
                        {
                            Object campo = Anio[0];
                            Object Total = Anio[1];
                            int valor = Convert.ToInt32(row[campo.ToString()]);
                            Anio[1] = Convert.ToInt32(Total) + valor;
                        }

                        // comparacion is the percentage change of entry 0 over entry 1 within this
                        // row. For example, 120 against 100 gives (120 - 100) / 100 * 100 = 20. A
                        // base of 0 or less stores 0.
                        if (TotalColumnasAño.Count == 2)
                        {
                            string anioCampo1 = ((System.Object[])TotalColumnasAño[0])[0].ToString();
                            string anioCampo2 = ((System.Object[])TotalColumnasAño[1])[0].ToString();
                            if (tablaResumenDataTable.Columns.IndexOf("comparacion") > 0)
                            {
                                if (Convert.ToDecimal(row[anioCampo2]) > 0)
                                    row["comparacion"] = ((Convert.ToDecimal(row[anioCampo1]) - Convert.ToDecimal(row[anioCampo2])) / Convert.ToDecimal(row[anioCampo2]) * 100);
                                else
                                    row["comparacion"] = 0;
                            }
                            // acumulado uses the running totals, which at this point include only
                            // the rows read so far. It is therefore the cumulative change down to
                            // this row: after rows 120/100 and 60/50 it is (180 - 150) / 150 * 100
                            // = 20.
                            Object[] Anio1 = (Object[])TotalColumnasAño[0];
                            Object[] Anio2 = (Object[])TotalColumnasAño[1];
                            if (tablaResumenDataTable.Columns.IndexOf("acumulado") > 0)
                            {
                                if (Convert.ToDecimal(Anio2[1]) > 0)
                                    row["acumulado"] = ((Convert.ToDecimal(Anio1[1]) - Convert.ToDecimal(Anio2[1])) / Convert.ToDecimal(Anio2[1]) * 100);
                                else
                                    row["acumulado"] = 0;
                            }
                        }
                    }//count>0
                }//Foreach TablaResumen
            }

            // This pass runs after the totals are complete, so participacion is the row's share of
            // the first entry's full total: 30 out of 120 gives 25. The pass also fills the daily
            // average and copies every row into Nueva, whether or not it has derived values.
            foreach (DataRow row in tablaResumenDataTable.Rows)
            {
                if (TotalColumnasAño.Count >= 1)
                {
                    Object[] Anio = (Object[])TotalColumnasAño[0];
                    string datocolum = Anio[0].ToString();

                    if (tablaResumenDataTable.Columns.IndexOf("participacion") > 0)
                    {
                        if (Convert.ToDecimal(Anio[1]) > 0)
                            row["participacion"] = ((Convert.ToDecimal(row[datocolum]) / Convert.ToDecimal(Anio[1])) * 100);
                        else
                            row["participacion"] = 0;
                    }

                    if (tablaResumenDataTable.Columns.IndexOf("promediodiario") > 0)
                    {
                        if (Convert.ToDecimal(Anio[1]) > 0)
                        {
                            // The row's first item is read as the month text and the first year
                            // entry as the year. The row value is divided by the working days and
                            // rounded to an integer: 520 over 26 days gives 20.
                            int diasmes = SacarDiasHabilesLaborablesMesAnio(row.ItemArray[0].ToString(), Anio[0].ToString());
                            if (diasmes > 0)
                                row["promediodiario"] = Convert.ToInt32((Convert.ToDecimal(row[datocolum])) / diasmes);
                            else
                                row["promediodiario"] = 0;
                        }
                        else
                            row["promediodiario"] = 0;
                    }

                }
                Nueva.Rows.Add(row.ItemArray);
            }//foreach recopilar datos.

            // The sort is applied to Nueva's default view. Any other combo value, or none, keeps
            // the existing row order.
            DataView vista = Nueva.DefaultView;

            if (ultraComboEditor2.Value != DBNull.Value && ultraComboEditor2.Value != null)
            {
                switch (ultraComboEditor2.Value.ToString())
                {
                    case "Ascendente":
                        vista.Sort = " Total ASC ";
                        break;
                    case "Descendente":
                        vista.Sort = " Total DESC ";
                        break;
                    default:
                        break;
                }
            }

            // The passed table is emptied and refilled from the sorted copy, so the table object
            // itself ends up holding the result.
            tablaResumenDataTable.Clear();

            DataTable tablaOrdenada = vista.ToTable();
            // Any value in the numeric editor turns on the top-N limit. With 5, only the first
            // five rows of the sorted order are added back; with 0 or less, none are.
            bool verFilasTop = false;
            if (ultraNumericEditor1.Value != null && ultraNumericEditor1.Value != DBNull.Value)
            {
                verFilasTop = true;
            }
            if (verFilasTop == false)
            {
                foreach (DataRow filatabla in tablaOrdenada.Rows)
                {
                    tablaResumenDataTable.Rows.Add(filatabla.ItemArray);
                }
            }
            else
            {
                int cont = 1;
                int topcantidad = Convert.ToInt32(ultraNumericEditor1.Value);
                foreach (DataRow filatabla in tablaOrdenada.Rows)
                {
                    if (cont <= topcantidad)
                    {
                        tablaResumenDataTable.Rows.Add(filatabla.ItemArray);
                    }
                    cont++;
                }
            }

            // Leaves every re-added row in the Unchanged state.
            tablaResumenDataTable.AcceptChanges();
        }

        /// <summary>
        /// Maps an order code to the sort combo that ReordenarDatos reads: "DESC" selects
        /// Descendente and "ASC" selects Ascendente. "PRED", null, empty or any other code leaves
        /// the combo as it is. It always returns true, and the new order takes effect only on the
        /// next reordering.
        /// </summary>
        public bool ReordenarDatosTabla(string TipoOrden)
        {
            bool resultado = true;
            if (!string.IsNullOrEmpty(TipoOrden))
            {
                if (TipoOrden != "PRED")
                {
                    if (TipoOrden == "DESC")
                    {
                        ultraComboEditor2.Value = "Descendente";
                    }

                    if (TipoOrden == "ASC")
                    {
                        ultraComboEditor2.Value = "Ascendente";
                    }
                }
            }
            return resultado;
        }

        /// <summary>
        /// Returns the working days of a month for the daily average. The month is the first two
        /// characters of pMes read as a number, so a text starting "03" gives 3, and the year is
        /// p_Anio. Any failure returns 26, including a text shorter than two characters or a month
        /// outside 1 to 12, which DaysInMonth rejects.
        /// </summary>
        private int SacarDiasHabilesLaborablesMesAnio(Object pMes, Object p_Anio)
        {
            try
            {
                int Mes_actual = Convert.ToInt32(pMes.ToString().Substring(0, 2));
                int Anio_actual = Convert.ToInt32(p_Anio);

                DateTime FechaActual = dashboard_info_class.FechaHoraActual;
                return DiasEnMes(Mes_actual, Anio_actual);
            }
            catch (Exception)
            {
                return 26;
            }
        }

        /// <summary>
        /// Counts the days of the month that are not Sunday. For the current month, counting stops
        /// at today's day and one more day is subtracted at the end. Example: a 30-day month with
        /// four Sundays gives 26; in the current month on day 10, with one Sunday so far, it gives
        /// 10 - 1 - 1 = 8.
        /// </summary>
        private int DiasEnMes(int Mes_actual, int Anio_actual)
        {
            int numDiasDelMes = DateTime.DaysInMonth(Anio_actual, Mes_actual);

            if (Anio_actual == dashboard_info_class.FechaHoraActual.Year && Mes_actual == dashboard_info_class.FechaHoraActual.Month)
            {
                numDiasDelMes = dashboard_info_class.FechaHoraActual.Day;
            }
            int total = 0;
            for (int i = 1; i <= numDiasDelMes; i++)
            {
                // Day and month are zero-padded to two digits to match the dd and MM parts of the
                // parse format.
                string dia = "";
                if (i < 10)
                {
                    dia = "0" + i;
                }
                else
                {
                    dia = i.ToString();
                }
                string mes = "";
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
                    // The text is always built as dd/MM/yyyy, and the invariant culture reads "/"
                    // as a slash, so ParseExact matches it whatever the current culture.
                    DateTime fecha_validar = DateTime.ParseExact(dia + "/" + mes + "/" + Anio_actual, "dd/MM/yyyy", CultureInfo.InvariantCulture);
                    if (fecha_validar.DayOfWeek == DayOfWeek.Sunday)
                    {
                        total++;
                    }
                }
                catch (Exception exp)
                {
                    // A parse failure shows an error dialog, and that day is not counted as a
                    // Sunday, so it stays among the working days.
                    CajaDialogo.Error("Error de conversion de cadena a fecha.." + exp.Message);
                }
            }
            numDiasDelMes = numDiasDelMes - total; //se restan los dias domingo.
            if (Anio_actual == dashboard_info_class.FechaHoraActual.Year && Mes_actual == dashboard_info_class.FechaHoraActual.Month)
            {
                numDiasDelMes = numDiasDelMes - 1;
            }
            return numDiasDelMes;
        }

        /// <summary>
        /// Sums only the items whose runtime type is exactly Int32. Decimals, strings and DBNull
        /// are skipped, so { "A", 3, 4.5m, 2 } gives 5.
        /// </summary>
        private int ObtenerSumatoriaTotalFila(Object[] pFila)
        {
            int resultado = 0;
            for (int i = 0; i < pFila.Length; i++)
            {
                if (pFila[i].GetType() == typeof(Int32))
                {
                    resultado = resultado + Convert.ToInt32(pFila[i]);
                }
            }

            return resultado;
        }

        /// <summary>
        /// Binds the chart to a new table copied from the summary table's default view, in the
        /// view's order. The Total column must exist, because removing a missing column name
        /// throws. The derived columns are removed when found past the first column, which leaves
        /// the data columns as the plotted series.
        /// </summary>
        private void SetControlGrafico()
        {
            this.Cursor = Cursors.WaitCursor;

            DataTable TablaMostrar = dashboards1.TablaResumen.DefaultView.ToTable();
            TablaMostrar.Columns.Remove("Total");
            if (TablaMostrar.Columns.IndexOf("comparacion") > 0)
            {
                // Column names are matched without regard to case, so "Comparacion" removes the
                // comparacion column found above.
                TablaMostrar.Columns.Remove("Comparacion");
            }
            if (TablaMostrar.Columns.IndexOf("participacion") > 0)
            {
                TablaMostrar.Columns.Remove("Participacion");
            }
            if (TablaMostrar.Columns.IndexOf("acumulado") > 0)
            {
                TablaMostrar.Columns.Remove("Acumulado");
            }
            if (TablaMostrar.Columns.IndexOf("promediodiario") > 0)
            {
                TablaMostrar.Columns.Remove("promediodiario");
            }

            Grafico.ResetDataSource();
            Grafico.DataSource = TablaMostrar;
            Grafico.DataBind();
            Grafico.Legend.SpanPercentage = 15;

            // The dashboard record is read again by its id and replaces dashboard_info_class. The
            // chart type, axis swap and titles below therefore come from the stored record rather
            // than from values changed in memory.
            Dashboard ObjetoDashBoard = new Dashboard(psConnection);
            ObjetoDashBoard.RecuperarRegistro(dashboard_info_class.DashBoardID);

            dashboard_info_class = ObjetoDashBoard;

            // Lineas, Barras and Pastel are the values cmbTipoGrafico_ValueChanged maps to chart
            // types.
            cmbTipoGrafico.Value = dashboard_info_class.TipoGrafico;

            // The swap is reset before it is set, so the stored orientation applies whatever
            // cmbCambiarEjes_Click left behind.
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

            this.Cursor = Cursors.Arrow;
        }

        /// <summary>
        /// With false, it does the same as SetControlGrafico and returns. With true, it charts only
        /// the totals, and only when the dashboard has Mostrar_Columna_Totales set; otherwise the
        /// chart is left unchanged.
        /// </summary>
        private void SetControlGraficoDeTotal(Boolean GraficarTotal)
        {
            if (GraficarTotal == false)
            {
                this.Cursor = Cursors.WaitCursor;

                DataTable TablaMostrar = dashboards1.TablaResumen.DefaultView.ToTable();
                TablaMostrar.Columns.Remove("Total");

                if (TablaMostrar.Columns.IndexOf("comparacion") > 0)
                {
                    TablaMostrar.Columns.Remove("Comparacion");
                }
                if (TablaMostrar.Columns.IndexOf("participacion") > 0)
                {
                    TablaMostrar.Columns.Remove("Participacion");
                }
                if (TablaMostrar.Columns.IndexOf("acumulado") > 0)
                {
                    TablaMostrar.Columns.Remove("Acumulado");
                }
                if (TablaMostrar.Columns.IndexOf("promediodiario") > 0)
                {
                    TablaMostrar.Columns.Remove("promediodiario");
                }
                Grafico.ResetDataSource();
                Grafico.DataSource = TablaMostrar;
                Grafico.DataBind();
                Grafico.Legend.SpanPercentage = 15;

                Dashboard ObjetoDashBoard = new Dashboard(psConnection);
                ObjetoDashBoard.RecuperarRegistro(dashboard_info_class.DashBoardID);

                dashboard_info_class = ObjetoDashBoard;

                cmbTipoGrafico.Value = dashboard_info_class.TipoGrafico;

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

                this.Cursor = Cursors.Arrow;
                return;
            }

            if (dashboard_info_class.Mostrar_Columna_Totales)
            {
                this.Cursor = Cursors.WaitCursor;

                DataTable TablaMostrar = dashboards1.TablaResumen.DefaultView.ToTable();

                try
                {
                    // Columns are walked from last to first so that removing one does not shift
                    // the indexes still to visit. Every column other than Total and the first
                    // column is removed. With columns Mes, A, B and Total, only Mes and Total
                    // remain.
                    for (int col = TablaMostrar.Columns.Count - 1; col >= 0; col--)
                    {
                        // indiceFila is the column's own position, so the test below spares only
                        // index 0.
                        int indiceFila = TablaMostrar.Columns.IndexOf(TablaMostrar.Columns[col].ColumnName.ToString());
                        //Evaluando la columna del Total.

                        if (TablaMostrar.Columns[col].ColumnName.ToString() != "Total")
                        {
                            if (indiceFila != 0)
                            {
                                //Si no estan en la columna principal del total, si se eliminan.
                                TablaMostrar.Columns.Remove(TablaMostrar.Columns[col].ColumnName.ToString());
                            }
                        }

                    }
                }
                catch (Exception exp)
                {
                    // A failure partway shows a message, and the chart is still bound to the table
                    // as far as the removal got.
                    MessageBox.Show("Error al Generar el Grafico. \n" + exp.Message);
                }

                Grafico.ResetDataSource();
                Grafico.DataSource = TablaMostrar;
                Grafico.DataBind();
                Grafico.Legend.SpanPercentage = 15;

                Dashboard ObjetoDashBoard = new Dashboard(psConnection);
                ObjetoDashBoard.RecuperarRegistro(dashboard_info_class.DashBoardID);

                dashboard_info_class = ObjetoDashBoard;

                cmbTipoGrafico.Value = dashboard_info_class.TipoGrafico;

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

                this.Cursor = Cursors.Arrow;
            }
        }

        /// <summary>
        /// Doubles single quotes so a value can sit inside a quoted literal of a DataView filter
        /// expression: D'x becomes D''x.
        /// </summary>
        private static string EscaparComilla(Object valor)
        {
            return Convert.ToString(valor).Replace("'", "''");
        }

        /// <summary>
        /// Sums the value field over the source rows where the column field equals pColumnaValor
        /// and the row field equals pFilaValor, skipping zero values. The three field names come
        /// from the first rows of grdColumnas, grdFilas and grdValores. Field names enter the
        /// expression as they are; only the two values are escaped.
        /// </summary>
        private Object ObtenerSumatoria(DataTable SourceData, string pColumnaValor, string pFilaValor)
        {
            int resultado = 0;


            string columnaVertical = grdColumnas.Rows[0].Cells["campo"].Value.ToString();
            string columnaHorizonta = grdFilas.Rows[0].Cells["campo"].Value.ToString();
            string columnaValorDato = grdValores.Rows[0].Cells["campo"].Value.ToString();

            // The filter is set on the table's default view, and it stays set there after the call
            // returns.
            DataView dataview = SourceData.DefaultView;
            dataview.RowFilter = "";
            string formula = " (" + columnaVertical + " = '" + EscaparComilla(pColumnaValor) + "' ) and ( " + columnaHorizonta + " = '" + EscaparComilla(pFilaValor) + "' ) and ( " + columnaValorDato + " <> 0 ) ";

            try
            {
                dataview.RowFilter = formula;
                // An error from Compute, such as a DBNull sum when no rows match, leaves the
                // result at 0.
                try
                {
                    resultado = Convert.ToInt32(dataview.Table.Compute("Sum ( " + columnaValorDato + " )", dataview.RowFilter));
                }
                catch (Exception)
                {
                }
            }
            catch (Exception exp)
            {
                // A filter the expression parser rejects is rethrown with the full formula text in
                // the message.
                throw new Exception("Error en el filtro " + formula + ".\n" + exp.Message);
            }

            // With no currency selected, the method returns 0. "Lempiras" returns the sum as it
            // is. Any other currency divides the sum by the rate in txtCambio and rounds to an
            // integer: 1000 at 24.5 is about 40.8 and returns 41.
            if (cmbMoneda.Value != null)
            {
                if (cmbMoneda.Value.ToString() == "Lempiras")
                {
                    return resultado;
                }
                //Convertir a dolares.
                return Convert.ToInt32(Convert.ToDecimal(resultado) / Convert.ToDecimal(txtCambio.Value));
            }
            return 0;
        }

        /// <summary>
        /// Builds one filter expression from the selections in grdFiltros, grdFilas and
        /// grdColumnas, in that order. Each row's selection form comes from its formulario cell, or
        /// is built from the row's value table when that cell is missing. Items within a group are
        /// joined by or and groups by and: items A and B on field zona give ( zona = 'A' or zona =
        /// 'B' ), spacing aside. An empty result means no condition.
        /// </summary>
        private string ConstruirWhere()
        {
            String resultado = "";
            //Creando filtro de Filtros.
            foreach (UltraGridRow row in grdFiltros.Rows)
            {
                System.Windows.Forms.Form Seleccion = new System.Windows.Forms.Form();
                //Valida si el usuario configuro un campo para buscar la seleccion del filtro, y si no existe el formulario, regenerarlo.
                if (row.Cells["formulario"].Value == null || row.Cells["formulario"].Value == DBNull.Value || row.Cells["formulario"].Value == "")
                {
                    // The filter grid keeps its field in filtrocampo and its values in
                    // filtrovalorescampo, while the row and column grids use campo and
                    // valores_campo.
                    Seleccion = new AnalisisInformacion.frmElegirElementos((System.Data.DataTable)row.Cells["filtrovalorescampo"].Value, row.Cells["titulo"].Value.ToString());
                }
                else
                {
                    Seleccion = (AnalisisInformacion.frmElegirElementos)row.Cells["formulario"].Value;
                }
                AnalisisInformacion.frmElegirElementos FormularioEleccion = (AnalisisInformacion.frmElegirElementos)Seleccion;

                ArrayList seleccion = FormularioEleccion.ObtenerCantidadNodosSeleccionados();

                // A group is added only when fewer items are selected than the tree's node count
                // minus one. With a tree of 5 nodes, 3 selected items add a group, while 4 or more
                // add nothing and leave that field unrestricted.
                if (seleccion.Count < FormularioEleccion.ultraTree1.Nodes.Count - 1)
                {
                    // An and goes in only before a non-empty group that follows earlier text.
                    if (resultado != "" && seleccion.Count > 0)
                        resultado = resultado + " and ";

                    if (seleccion.Count > 0)
                    {
                        resultado = resultado + " ( ";
                    }

                    foreach (Object item in seleccion)
                    {
                        if (resultado.EndsWith(" ( ") == false)
                            resultado = resultado + " or ";
                        resultado = resultado + " " + row.Cells["filtrocampo"].Value.ToString() + " = '" + EscaparComilla(item) + "'  ";
                    }
                    if (seleccion.Count > 0)
                    {
                        resultado = resultado + " ) ";
                    }
                }
            }//Recorre Mi Grilla de filtros.

            //Creando las condiciones de las filas.
            foreach (UltraGridRow row in grdFilas.Rows)
            {
                System.Windows.Forms.Form Seleccion = new System.Windows.Forms.Form();
                //Valida si el usuario configuro un campo para buscar la seleccion del filtro, y si no existe el formulario, regenerarlo.
                if (row.Cells["formulario"].Value == null || row.Cells["formulario"].Value == DBNull.Value)
                {
                    Seleccion = new AnalisisInformacion.frmElegirElementos((System.Data.DataTable)row.Cells["valores_campo"].Value, row.Cells["titulo"].Value.ToString());
                }
                else
                {
                    Seleccion = (AnalisisInformacion.frmElegirElementos)row.Cells["formulario"].Value;
                }
                AnalisisInformacion.frmElegirElementos FormularioEleccion = (AnalisisInformacion.frmElegirElementos)Seleccion;

                ArrayList seleccion = FormularioEleccion.ObtenerCantidadNodosSeleccionados();
                if (seleccion.Count < FormularioEleccion.ultraTree1.Nodes.Count - 1)
                {
                    if (resultado != "" && seleccion.Count > 0)
                        resultado = resultado + " and ";
                    if (seleccion.Count > 0)
                    {
                        resultado = resultado + " ( ";
                    }
                    foreach (Object item in seleccion)
                    {
                        if (resultado.EndsWith(" ( ") == false)
                            resultado = resultado + " or ";
                        resultado = resultado + " " + row.Cells["campo"].Value.ToString() + " = '" + EscaparComilla(item) + "'  ";
                    }
                    if (seleccion.Count > 0)
                    {
                        resultado = resultado + " ) ";
                    }
                }
            }//Recorre Mi Grilla de Filas.

            //Creando las condiciones de las Columnas
            foreach (UltraGridRow row in grdColumnas.Rows)
            {
                System.Windows.Forms.Form Seleccion = new System.Windows.Forms.Form();
                //Valida si el usuario configuro un campo para buscar la seleccion del filtro, y si no existe el formulario, regenerarlo.
                if (row.Cells["formulario"].Value == null || row.Cells["formulario"].Value == DBNull.Value)
                {
                    Seleccion = new AnalisisInformacion.frmElegirElementos((System.Data.DataTable)row.Cells["valores_campo"].Value, row.Cells["titulo"].Value.ToString());
                }
                else
                {
                    Seleccion = (AnalisisInformacion.frmElegirElementos)row.Cells["formulario"].Value;
                }
                AnalisisInformacion.frmElegirElementos FormularioEleccion = (AnalisisInformacion.frmElegirElementos)Seleccion;

                ArrayList seleccion = FormularioEleccion.ObtenerCantidadNodosSeleccionados();

                if (seleccion.Count < FormularioEleccion.ultraTree1.Nodes.Count - 1)
                {
                    if (resultado != "" && seleccion.Count > 0)
                        resultado = resultado + " and ";
                    if (seleccion.Count > 0)
                    {
                        resultado = resultado + " ( ";
                    }
                    foreach (Object item in seleccion)
                    {
                        if (resultado.EndsWith(" ( ") == false)
                            resultado = resultado + " or ";
                        resultado = resultado + " " + row.Cells["campo"].Value.ToString() + " = '" + EscaparComilla(item) + "'  ";
                    }
                    if (seleccion.Count > 0)
                    {
                        resultado = resultado + " ) ";
                    }
                }
            }//Recorre Mi Grilla de Columnas.
            return resultado;
        }

        /// <summary>
        /// Builds the same kind of or group for a single field from the given list, and an empty
        /// list returns an empty string. Field x with items 1 and 2 gives ( x = '1' or x = '2' ),
        /// spacing aside.
        /// </summary>
        private string ConstruirWhere(string pCampoOrigen, System.Collections.ArrayList plista)
        {
            String resultado = "";
            if (plista.Count > 0)
            {
                ArrayList seleccion = plista;
                if (resultado != "")
                    resultado = resultado + " and ";
                if (seleccion.Count > 0)
                {
                    resultado = resultado + " ( ";
                }
                foreach (Object item in seleccion)
                {
                    if (resultado.EndsWith(" ( ") == false)
                        resultado = resultado + " or ";
                    resultado = resultado + " " + pCampoOrigen + " = '" + EscaparComilla(item) + "'  ";
                }
                if (seleccion.Count > 0)
                {
                    resultado = resultado + " ) ";
                }
            }
            return resultado;
        }

        private void grdColumnas_AfterCellUpdate(object sender, CellEventArgs e)
        {

        }

        private void grdFilas_AfterCellUpdate(object sender, CellEventArgs e)
        {

        }

        private void grdFiltros_AfterCellUpdate(object sender, CellEventArgs e)
        {

        }

        /// <summary>
        /// Each click flips the chart's row and column orientation; SetControlGrafico later
        /// restores the stored setting.
        /// </summary>
        private void cmbCambiarEjes_Click(object sender, EventArgs e)
        {
            Grafico.Data.SwapRowsAndColumns = !Grafico.Data.SwapRowsAndColumns;
        }

        /// <summary>
        /// Maps the combo text to a chart type and sets it only when it differs. Other values leave
        /// the chart as it is, and any exception, such as one from a null value, is swallowed.
        /// </summary>
        private void cmbTipoGrafico_ValueChanged(object sender, EventArgs e)
        {
            try
            {
                switch (cmbTipoGrafico.Value.ToString())
                {
                    case "Lineas":
                        if (Grafico.ChartType != ChartType.LineChart)
                        {
                            Grafico.ChartType = ChartType.LineChart;
                        }
                        break;
                    case "Barras":
                        if (Grafico.ChartType != ChartType.ColumnChart)
                        {
                            Grafico.ChartType = ChartType.ColumnChart;
                        }
                        break;
                    case "Pastel":
                        if (Grafico.ChartType != ChartType.PieChart)
                        {
                            Grafico.ChartType = ChartType.PieChart;
                        }
                        break;
                    default:
                        break;
                }
            }
            catch
            { }
        }

        /// <summary>
        /// Rebuilds directly on the UI thread. The connection is opened if needed and closed
        /// afterwards. The Enabled test ignores the click while the button is disabled, and it
        /// stays disabled while GenerarTableMaestraDatos runs.
        /// </summary>
        private void Regenerar_Click(object sender, EventArgs e)
        {
            if (Regenerar.Enabled)
            {
                if (psConnection.State != System.Data.ConnectionState.Open)
                    psConnection.Open();

                Regenerar.Enabled = false;
                GenerarTableMaestraDatos();
                Regenerar.Enabled = true;
                psConnection.Close();
            }
        }

        /// <summary>
        /// Starts the background rebuild only when the main button is enabled and the worker is
        /// idle. RunWorkerAsync throws while the worker is busy, hence the IsBusy test.
        /// </summary>
        private void ultraButton1_Click(object sender, EventArgs e)
        {
            if (cmdRegenerarMain.Enabled == true)
            {
                if (!bgProcesando.IsBusy)
                {
                    bgProcesando.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Same as ultraButton1_Click, but gated by cmdRegenerar instead of cmdRegenerarMain.
        /// </summary>
        private void ultraButton2_Click(object sender, EventArgs e)
        {
            if (cmdRegenerar.Enabled == true)
            {
                if (!bgProcesando.IsBusy)
                {
                    bgProcesando.RunWorkerAsync();
                }
            }
        }

        /// <summary>
        /// Public entry that runs the same path as ultraButton2_Click, passing a new empty object
        /// and empty event arguments.
        /// </summary>
        public void ReestructurarTabla()
        {
            System.Object val = new object();
            EventArgs val2 = new EventArgs();
            ultraButton2_Click(val, val2);
        }

        /// <summary>
        /// Exports ultraGrid2 as a macro-enabled Excel 2007 workbook to the chosen path, with the
        /// dashboard's tab name as the default file name. When the exporter returns a workbook, the
        /// user is asked whether to open it, and the file is started by its path.
        /// </summary>
        private void cmdExportarXLS_Click(object sender, EventArgs e)
        {
            saveFileDialog1.FileName = dashboard_info_class.Nombre_Tab;
            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                if (uGridExporter.Export(ultraGrid2, saveFileDialog1.FileName, Infragistics.Excel.WorkbookFormat.Excel2007MacroEnabled) != null)
                {
                    if (CajaDialogo.Question("¿Desea abrir el archivo exportado?") == DialogResult.Yes)
                    {
                        System.Diagnostics.ProcessStartInfo info = new System.Diagnostics.ProcessStartInfo();
                        info.FileName = saveFileDialog1.FileName;
                        System.Diagnostics.Process p = new System.Diagnostics.Process();
                        p.StartInfo = info;
                        p.Start();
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

        /// <summary>
        /// Enter moves the focus from the top-N editor to cmdRegenerar.
        /// </summary>
        private void ultraNumericEditor1_KeyDown(object sender, KeyEventArgs e)
        {
            if (e.KeyCode == Keys.Enter)
            {
                cmdRegenerar.Focus();
            }
        }

        private void Grafico_DrilledDown(object sender, ChartDataEventArgs e)
        {

        }

        private void Grafico_DataItemOver(object sender, ChartDataEventArgs e)
        {

        }

        private void Grafico_DataItemOut(object sender, ChartDataEventArgs e)
        {

        }

        /// <summary>
        /// Runs on the worker thread. Invoke blocks until the build ends on the UI thread, so the
        /// buttons come back and the connection closes only after the build is done.
        /// </summary>
        private void bgProcesando_DoWork(object sender, System.ComponentModel.DoWorkEventArgs e)
        {
            if (psConnection.State != System.Data.ConnectionState.Open)
                psConnection.Open();

            cmdRegenerar.Enabled = false;
            cmdRegenerarMain.Enabled = false;
            // The build fills grids and the chart, so under Mono it runs on the UI thread.
            Invoke((MethodInvoker)GenerarTableMaestraDatos);
            cmdRegenerarMain.Enabled = true;
            cmdRegenerar.Enabled = true;
            psConnection.Close();
        }

        /// <summary> 
        /// Limpiar los recursos que se estén utilizando.
        /// </summary>
        /// <param name="disposing">true si los recursos administrados se deben desechar; false en caso contrario.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
