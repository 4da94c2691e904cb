/*
 * Builds the control's pivot summary. It creates a DataTable keyed on the chosen row field, with
 * one integer column for each selected column value plus optional percentage, total and ratio
 * columns, and fills it by summing a filtered copy of one dashboard data source. The table is
 * first bound to ultraGrid1, whose rows are used to write the sums, drop rows that add up to zero
 * and work out the per-row ratios. Percentage passes then run on TablaResumen's DataRows,
 * ReordenarDatos is called, and the result is copied into TablaResumenConCamposCalculados for
 * ultraGrid2, which gets formats, footers and arrow images. Flags on dashboard_info_class decide
 * which optional columns exist, and the later passes find those columns by name and prefix, so the
 * naming rules of the column-building step must stay in step with them.
 */
#region Using directives

using System;
using System.Data;
using System.Windows.Forms;
using System.Xml.Serialization;
using System.Collections;
using System.Drawing;




using Infragistics.Win.UltraWinToolbars;
using Infragistics.Win.UltraWinGrid.ExcelExport;

using Infragistics.Win.UltraWinEditors;
using Infragistics.Win;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTree;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabControl;





#endregion

namespace AnalisisInformacion
  {
  public partial class cControlTablaPivote : UserControl
    {
    #region Perform

    //***********************************************
    //***********************************************
    private void GenerarTableMaestraDatos()
      {

      // A full collection runs before the rebuild, and the status label is cleared so no text from
      // an earlier run remains.
      System.GC.Collect(System.GC.MaxGeneration);
      lblestado.Text = "";
      try
        {
        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

        // Grid events stay off while the summary is rebuilt, so that changing cells and columns
        // below does not fire handlers halfway through. They are switched back on near the end of
        // the try block, or in the catch block when the build fails.
        ultraGrid1.EventManager.AllEventsEnabled = false;
        ultraGrid2.EventManager.AllEventsEnabled = false;

        // Both result grids stay disabled and hidden while their cells are rewritten. They are
        // shown again only after a finished build or in the catch block.
        ultraGrid2.Enabled = ultraGrid1.Enabled = false;

        ultraGrid2.Visible = ultraGrid1.Visible = false;

        // Grand total of every row's total, added up while the rows are filled. It is later the
        // divisor that turns PromedioFila into a share of the whole.
        double tt = 0;

        // Rows are cleared and the primary key is dropped before the columns are rebuilt. The key
        // is set again on the new first column once every column exists.
        dashboards1.TablaResumen.Clear();
        dashboards1.TablaResumen.PrimaryKey = null;

        dashboards1.TablaResumen.Columns.Clear();

        DataColumn nuevacolumna;

        // The first column takes its name from campo of the first row field only, and its caption
        // from titulo. It holds the row labels and becomes the primary key.
        nuevacolumna = dashboards1.TablaResumen.Columns.Add(dashboards1.filas[0].campo);
        nuevacolumna.Caption = dashboards1.filas[0].titulo;

        // Events of the definition grids are switched off, so storing a chooser form in their
        // "formulario" cells below fires no handlers. They are switched back on after formatting
        // or in the catch block.
        grdFiltros.EventManager.AllEventsEnabled = false;
        grdColumnas.EventManager.AllEventsEnabled = false;
        grdFilas.EventManager.AllEventsEnabled = false;

        // The chooser form is created only once, from the cell's valores_campo table and titulo,
        // and is stored in the "formulario" cell. Later builds reuse that instance and so keep its
        // selection. Only the first row of grdColumnas is read.
        if (grdColumnas.Rows[0].Cells["formulario"].Value == null ||
            grdColumnas.Rows[0].Cells["formulario"].Value == DBNull.Value)
          {
          frmElegirElementos frmcolumnas = new frmElegirElementos((DataTable)grdColumnas.Rows[0].Cells["valores_campo"].Value,
                                                                  grdColumnas.Rows[0].Cells["titulo"].Value.ToString());
          grdColumnas.Rows[0].Cells["formulario"].Value = frmcolumnas;
          }
        // The selected values of the column field. Each one becomes a pivot column.
        ArrayList nodoscolumnas = ((frmElegirElementos)grdColumnas.Rows[0].Cells["formulario"].Value).ObtenerCantidadNodosSeleccionados();

        // Column percentages are used only when dashboard_info_class.Recuperado is set, and their
        // running totals need both Recuperado and column percentages. The row-share option (%Fila)
        // is read without that check.
        bool Mostrar_porcentajes_por_columna = false;
        bool Mostrar_porcentaje_acumulado_por_porcentaje_de_columna = false;
        if (dashboard_info_class.Recuperado)
          Mostrar_porcentajes_por_columna = dashboard_info_class.Mostrar_porcentajes_por_columna;

        if (dashboard_info_class.Recuperado && Mostrar_porcentajes_por_columna)
          Mostrar_porcentaje_acumulado_por_porcentaje_de_columna = dashboard_info_class.MostrarPorcentajeAcumuladoDelPorcentajeDeColumna;

        // A value that is already a column is skipped, whether it repeats or matches the row
        // field's name. For each value X the columns come in this order: "%X", "%AcuX", "%FilaX",
        // then X as an int. For example, Ene with all options gives "%Ene", "%AcuEne", "%FilaEne",
        // "Ene". Later passes depend on this: %Acu reads the column just to its left, and the %
        // passes strip prefixes to find X.
        foreach (object objcolumna in nodoscolumnas)
          {
          if (dashboards1.TablaResumen.Columns.IndexOf(objcolumna.ToString()) < 0)
            {
            if (dashboards1.TablaResumen.Columns.Count > 0)
              {
              if (Mostrar_porcentajes_por_columna)
                {
                DataColumn porcentajecolumna = new DataColumn("%" + objcolumna.ToString(), typeof(decimal));
                porcentajecolumna.Caption = "%";
                dashboards1.TablaResumen.Columns.Add(porcentajecolumna);
                }

              if (Mostrar_porcentaje_acumulado_por_porcentaje_de_columna)
                {
                DataColumn porcentajeacumulado = new DataColumn("%Acu" + objcolumna.ToString(), typeof(decimal));
                porcentajeacumulado.Caption = "%Acu";
                dashboards1.TablaResumen.Columns.Add(porcentajeacumulado);
                }

              if (dashboard_info_class.MostrarPorcentaje_fila_relacion_al_total)
                {
                DataColumn porcentajefila = new DataColumn("%Fila" + objcolumna.ToString(), typeof(decimal));
                porcentajefila.Caption = "%Fila";
                dashboards1.TablaResumen.Columns.Add(porcentajefila);
                }


              // The int type matters. The summing loop and the grid formatting pick pivot columns
              // by DataType == int, not by name.
              dashboards1.TablaResumen.Columns.Add(objcolumna.ToString(), typeof(int));
              }
            else
              {
              dashboards1.TablaResumen.Columns.Add(objcolumna.ToString());
              }
            }
          }

        //'---------------------------------------------------------------------------------------
        //'---------------------------------------------------------------------------------------
        dashboards1.TablaResumen.Columns.Add("Total", typeof(int));


        // "Total", added just above, follows every pivot column, so it is the last int column in
        // each row. The summing loop relies on this to have the whole row sum when it reaches
        // Total. Of the optional columns, "%Acu Total" contains "%" and is therefore handled by
        // the percentage passes.
        if (dashboard_info_class.MostrarColumnaPorcentajeComparacionDiferencia)
          dashboards1.TablaResumen.Columns.Add("Comparacion", typeof(double));
        if (dashboard_info_class.MostrarColumnaPorcentajeAcumulado)
          dashboards1.TablaResumen.Columns.Add("Acumulado", typeof(double));

        if (dashboard_info_class.MostrarColumnaPorcentajeParticipacion)
          dashboards1.TablaResumen.Columns.Add("Participacion", typeof(double));

        if (dashboard_info_class.MostrarColumnaPromedioDiario)
          dashboards1.TablaResumen.Columns.Add("PromedioDiario", typeof(double));

        if (dashboard_info_class.Mostrar_porcentajes_columna_total)
          dashboards1.TablaResumen.Columns.Add("PromedioFila", typeof(double));

        if (dashboard_info_class.Mostrar_porcentaje_de_efectividad)
          dashboards1.TablaResumen.Columns.Add("PorcentajeEfectividad", typeof(double));

        if (dashboard_info_class.Mostrar_porcentajes_columna_total && dashboard_info_class.MostrarPorcentajeAcumuladoDelPorcentajeDeColumna)
          dashboards1.TablaResumen.Columns.Add("%Acu Total", typeof(decimal));

        if (dashboard_info_class.PorcentajeEfectividadEntreCDvsFact)
          dashboards1.TablaResumen.Columns.Add("EfectividadCDvsFact", typeof(double));
        //'---------------------------------------------------------------------------------------
        //'---------------------------------------------------------------------------------------
        DataColumn[] PrimaryKeyColumns = new DataColumn[1];
        // With the key on the label column, Rows.Find can detect a row value that has already been
        // added.
        PrimaryKeyColumns[0] = dashboards1.TablaResumen.Columns[0];
        dashboards1.TablaResumen.PrimaryKey = PrimaryKeyColumns;

        // The same lazy chooser, built for the first row of grdFilas, supplies the row values.
        if (grdFilas.Rows[0].Cells["formulario"].Value == null ||
            grdFilas.Rows[0].Cells["formulario"].Value == DBNull.Value)
          {
          frmElegirElementos frmfilas = new frmElegirElementos((DataTable)grdFilas.Rows[0].Cells["valores_campo"].Value, grdFilas.Rows[0].Cells["titulo"].Value.ToString());
          grdFilas.Rows[0].Cells["formulario"].Value = frmfilas;
          }
        ArrayList nodosfilas = ((frmElegirElementos)grdFilas.Rows[0].Cells["formulario"].Value).ObtenerCantidadNodosSeleccionados();
        dashboards1.TablaResumen.Clear();
        // One row is added for each distinct selected row value. Cell 0 gets the label and every
        // other cell gets 0, including the percentage and ratio columns, so no cell is null when
        // the later Convert calls read it.
        foreach (object objfila in nodosfilas)
          {
          if ((dashboards1.TablaResumen.Rows.Find(objfila.ToString()) == null))
            {
            object[] datos = new object[dashboards1.TablaResumen.Columns.Count];
            datos[0] = objfila.ToString();

            int cont = 0;
            // This foreach only counts positions. Index 0 keeps the label.
            foreach (object objcolumna in datos)
              {
              if (cont > 0)
                {
                datos[cont] = 0;
                }
              cont++;
              }
            dashboards1.TablaResumen.Rows.Add(datos);
            }
          }
        //----------------------------------------------------------------------------------------
        //----------------------------------------------------------------------------------------
        ultraGrid1.DataSource = dashboards1.TablaResumen;
        GC.Collect();

        // Each data-source kind selects one table of dashboardDataSource and takes its
        // DefaultView. Every case builds the filter with ConstruirWhere.
        DataView dv = new DataView();
        string where = "";
        switch (dashboard_info_class.OrigenDatos)
          {
          case Dashboard.OrigenesDatos.UtilidadesVentasMensualAnual:
            dv = dashboardDataSource.EstadisticasUtilidadesVentasSoloPorAnioMesSucursal.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.UtilidadesVentasInventariosPorAnio:
            dv = dashboardDataSource.EstadisiticasUtilidadesVentasInventarios.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.ClienteExpertos:
            dv = dashboardDataSource.EstadisticasClientesExpertos.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.ProductosMarcadosParaInhabilitar:
            dv = dashboardDataSource.ventas_productos_marcados_para_inhabilitar.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.VentasSegmentadoPorTaller:
            dv = dashboardDataSource.EstadisticasVentasSegmentacionTaller.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.VentasSegmentadoPorTallerDiaSemanaMes:
            dv = dashboardDataSource.EstadisticasVentasMesSemanaDiaSegmetadoTaller.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.VentasPorSistemaTeleventas:
            dv = dashboardDataSource.Estadisticas_Televentas.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.MonitorProgramaFidelidad:
            dv = dashboardDataSource.dsMonitorTalleresExpertos.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.TotalVentasPorMesPorTipoCliente:
            dv = dashboardDataSource.ventas_totales_por_mes_por_tipo_de_cliente.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.TotalVentasPorMesPorTipoClienteResumida:
            dv = dashboardDataSource.ventas_totales_por_mes_por_tipo_de_cliente_resumido.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.TotalVentasCredito:
            dv = dashboardDataSource.ventas_totales_credito.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.Facturado_VS_Cotizado:
            dv = dashboardDataSource.dashboard_ventas_vs_cotizado.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.Ventas_Mayoreo:
            dv = dashboardDataSource.ventas_mayoreo.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.DatosTalleresGALNELIN:
            dv = dashboardDataSource.DatosTalleresGALNELIN.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.DatosTalleresGALNELIN_Cotizaciones:
            dv = dashboardDataSource.DatosTalleresGALNELINCotizado.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.DatosTalleresGALNELIN_PorDia:
            dv = dashboardDataSource.DatosTalleresGALNELIN_por_dia.DefaultView;
            where = ConstruirWhere();
            break;
          case Dashboard.OrigenesDatos.Devoluciones:
            dv = dashboardDataSource.Devoluciones.DefaultView;
            where = ConstruirWhere();
            break;
          }

        // The filter is set on the table's shared DefaultView, so it stays on that view after this
        // method returns.
        dv.RowFilter = where;

        // ToTable copies only the rows that pass the filter into dt. Every sum below reads from
        // this copy.
        DataTable dt = dv.ToTable();

        //-------------------
        int a = 0;
        // r is the 1-based number of the ultraGrid1 row being filled. a is that row's running sum.
        int r = 0;

        GC.Collect();

        DateTime iniciotranscurrido = DateTime.Now;

        // gc_contador counts rows and cells visited, and every 500th count forces a collection.
        int gc_contador = 0, num = 500;

        // ultraGrid1 was bound to TablaResumen above, so values set on its cells are written into
        // the table that the DataRow passes read further down.
        foreach (UltraGridRow row in ultraGrid1.Rows)
          {
          r++;
          gc_contador++;
          if (((int)gc_contador % num) == 0)
            GC.Collect();

          // The progress payload holds the current row number, the total row count and the start
          // time. It goes to ProcesandoDashboard subscribers, if there are any, and to
          // ReportarProgreso.
          ArrayList lista = new ArrayList();
          lista.Add(r);
          lista.Add(ultraGrid1.Rows.Count);
          lista.Add(iniciotranscurrido);

          if (this.ProcesandoDashboard != null)
            ProcesandoDashboard(lista, new EventArgs());
          ReportarProgreso(lista);



          GC.Collect();

          a = 0;
          row.Activation = Activation.AllowEdit;
          ArrayList celdas = new ArrayList();

          // Collects the cells to fill. These are every int column after the label except Total,
          // and then Total. Non-int columns past index 0 are skipped by the continue. Total comes
          // last in the list because it follows all pivot columns.
          foreach (UltraGridCell cell in row.Cells)
            {
            gc_contador++;
            if (((int)gc_contador % num) == 0)
              GC.Collect();


            if (cell.Column.Index > 0 && cell.Column.Key != "Total")
              {
              if (cell.Column.DataType == typeof(int))
                celdas.Add(cell);

              continue;
              }
            if (cell.Column.Key == "Total")
              celdas.Add(cell);
            }

          foreach (UltraGridCell cell in celdas)
            {
            gc_contador++;
            if (((int)gc_contador % num) == 0)
              GC.Collect();


            if (cell.Column.Key != "Total")
              {
              // The cell gets ObtenerSumatoria over dt for this column's value and this row's
              // label, converted to int. a adds it to the row sum.
              cell.Value = 0;
              cell.Value = Convert.ToInt32(ObtenerSumatoria(dt, cell.Column.Key, row.Cells[0].Value.ToString()));

              //Si va a mostrar el Promedio de fila. Entonces lo calculo. 
              if (dashboard_info_class.Mostrar_porcentajes_columna_total)
                {
                // PromedioFila is overwritten for each pivot cell and once more at Total, so it
                // ends up holding the row total. After this loop it is turned into a share of tt.
                row.Cells["PromedioFila"].Value = Convert.ToDouble(cell.Value);
                }

              a += Convert.ToInt32(cell.Value);

              cell.Column.Format = "#,##0";
              cell.Column.CellAppearance.TextHAlign = HAlign.Right;
              cell.Column.Width = 100;
              }
            else if (cell.Column.Key == "Total")
              {
              // Example: Ene 10 and Feb 30 give Total 40 and PromedioFila 40, and tt grows by 40.
              cell.Value = a;
              cell.Column.Format = "#,##0";
              cell.Column.CellAppearance.TextHAlign = HAlign.Right;
              cell.Column.Width = 100;

              //Si va a mostrar el Promedio de fila. Entonces lo calculo. 
              if (dashboard_info_class.Mostrar_porcentajes_columna_total)
                {
                row.Cells["PromedioFila"].Value = Convert.ToDouble(cell.Value);
                }
              }
            }
          tt += a;
          }

        //Quitar las filas que no tengan nada.

        for (int i = 1; i <= ultraGrid1.Rows.Count; i++)
          {
          // Removes rows whose int cells, the pivot values plus Total, add up to zero. For
          // example, values 5 and -5 give Total 0 and tot 0, so the row goes. Delete(false)
          // removes it without a prompt. Setting i to 0 restarts the scan from the first row,
          // because the row indexes shift after each deletion.
          int tot = 0;
          UltraGridRow row = ultraGrid1.Rows[i - 1];

          foreach (UltraGridCell cell in row.Cells)
            {
            if (cell.Column.DataType == typeof(int))
              tot += Convert.ToInt32(cell.Value);
            }

          if (tot == 0)
            {
            row.Delete(false);
            i = 0;
            }
          else
            {

            // Efectividad reads the cells at positions 1 and 2, whichever columns sit there. It
            // computes position 2 divided by position 1 times 100, rounded to one decimal, and
            // only when position 1 is positive. Example: 200 and 50 give 25.0.
            if (dashboard_info_class.Mostrar_porcentaje_de_efectividad && Convert.ToDecimal(row.Cells[1].Value) > 0)
              {
              Decimal result = ((Convert.ToDecimal(row.Cells[2].Value) / Convert.ToDecimal(row.Cells[1].Value)) * 100);
              row.Cells["PorcentajeEfectividad"].Value = Decimal.Round(result, 1);
              }

            // Takes the negated value at position 1, divides it by the value at position 2 and
            // multiplies by 100, rounded to one decimal. This runs only when position 2 is
            // positive. Example: -30 and 120 give 25.0.
            if (dashboard_info_class.PorcentajeEfectividadEntreCDvsFact)
              {
              if (row.Cells[1].Value != DBNull.Value && row.Cells[1].Value != null)
                {
                Decimal facturado = Convert.ToDecimal(row.Cells[2].Value);
                if (facturado > 0)
                  {
                  Decimal result = ((Convert.ToDecimal(row.Cells[1].Value) * -1) / facturado) * 100;
                  row.Cells["EfectividadCDvsFact"].Value = Decimal.Round(result, 1);
                  }
                }
              }

            // Turns the row total in PromedioFila into a percentage of tt. Example: 40 of 200
            // gives 20. When tt is not positive, the cell keeps the row total.
            if (dashboard_info_class.Mostrar_porcentajes_columna_total)
              {
              double porciento = 0;
              if (tt > 0)
                {
                porciento = Convert.ToDouble(row.Cells["PromedioFila"].Value) / tt * 100;
                row.Cells["PromedioFila"].Value = porciento;
                }
              }
            }
          }
        //-------------------------------------------------------------------
        //-------------------------------------------------------------------
        Decimal Total_VentaDelDia = 0;
        Decimal Total_VentaDelDiaColumna = 0;
        Decimal Total_PorcentajeDeVenta = 0;
        // a1 is the index of the current column and r_ is the index of the current row. The %Acu
        // step uses them to reach the column to the left and the row above.
        int a1 = 0;
        int r_ = 0;

        // This pass works on TablaResumen's DataRows directly and fills every column whose name
        // contains "%".
        foreach (DataRow rowconporciento in dashboards1.TablaResumen.Rows)
          {
          a1 = 0;
          foreach (DataColumn columnaporciento in dashboards1.TablaResumen.Columns)
            {
            // A "%" column is blanked first and then refilled below. Any other column only
            // advances a1.
            if (columnaporciento.ColumnName.Length > 0 && columnaporciento.ColumnName.Contains("%"))
              rowconporciento[columnaporciento] = DBNull.Value;
            else { a1++; continue; }

            string c_sin_porciento = "";

            if (columnaporciento.ColumnName.Length > 0 && columnaporciento.ColumnName.Contains("%") && rowconporciento[columnaporciento] == DBNull.Value)
              if (!columnaporciento.ColumnName.StartsWith("%Acu", StringComparison.Ordinal))
                  {
                  // Stripping the leading "%" gives the source column. ValorTotalColumna gives
                  // that column's total, and the cell becomes cell divided by total times 100,
                  // rounded to two decimals. Example: a cell of 50 in a column totalling 200 gives
                  // 25.00. A cell that cannot be read or converted counts as 0, and a total of 0
                  // or less gives 0.
                  c_sin_porciento = columnaporciento.ColumnName.Substring(1, columnaporciento.ColumnName.Length - 1);
                  Total_VentaDelDia = ValorTotalColumna(c_sin_porciento.Trim()); //'Valor total de la columna

                  try
                    {
                    Total_VentaDelDiaColumna = Convert.ToDecimal(rowconporciento[c_sin_porciento]); //'El valor de la celda
                    }
                  catch
                    {
                    Total_VentaDelDiaColumna = 0;
                    }

                  if (Total_VentaDelDia <= 0)
                    Total_PorcentajeDeVenta = 0;
                  else
                    Total_PorcentajeDeVenta = Decimal.Round(((Total_VentaDelDiaColumna / Total_VentaDelDia) * 100), 2);

                  rowconporciento[columnaporciento] = Total_PorcentajeDeVenta;
                  }


            // Fills the running total. The first row copies the column just to its left, its "%X".
            // Each later row adds its own left neighbour to the same %Acu column in the row above.
            // Example: %Ene of 25, 35, 40 gives 25, 60, 100. The sum follows the current row
            // order, before ReordenarDatos runs.
            if (dashboard_info_class.MostrarPorcentajeAcumuladoDelPorcentajeDeColumna)
              {
              decimal x;
              x = 0;
              if (columnaporciento.ColumnName.Length > 4)
                {
                if (columnaporciento.ColumnName.Substring(0, 4) == "%Acu")
                  {
                  if (r_ == 0)
                    {
                    if (a1 > 0)
                      {
                      rowconporciento[columnaporciento] = Convert.ToDecimal(rowconporciento[a1 - 1]);
                      x = Convert.ToDecimal(rowconporciento[columnaporciento]);
                      }
                    }
                  else
                    {
                    DataRow FilaAnterior = dashboards1.TablaResumen.Rows[r_ - 1];
                    rowconporciento[columnaporciento] = Convert.ToDecimal(FilaAnterior[columnaporciento]) +
                                                                Convert.ToDecimal(rowconporciento[a1 - 1]);

                    x = x + Convert.ToDecimal(rowconporciento[columnaporciento]);
                    }
                  }
                }
              }

            a1++;
            }
          r_++;
          }

        // Each row first sums its own int pivot columns, leaving out Total and any name containing
        // "%". Each "%FilaX" then becomes X divided by that sum times 100, unrounded. Example: Ene
        // 10 and Feb 30 give 25 and 75. When the sum is not positive, the cells keep the value
        // from the earlier pass.
        if (dashboard_info_class.MostrarPorcentaje_fila_relacion_al_total)
          {
          foreach (DataRow rowconporciento in dashboards1.TablaResumen.Rows)
            {
            Decimal totalfila;
            totalfila = 0;

            foreach (DataColumn columnaporciento in dashboards1.TablaResumen.Columns)
              {
              if (columnaporciento.ColumnName.Length > 0 && !columnaporciento.ColumnName.Contains("%") &&
                columnaporciento.ColumnName != "Total" && columnaporciento.DataType == typeof(int))
                totalfila = totalfila + Convert.ToDecimal(rowconporciento[columnaporciento.ColumnName]);
              }
            foreach (DataColumn columnaporciento in dashboards1.TablaResumen.Columns)
              {
              if (columnaporciento.ColumnName.Length > 0 && columnaporciento.ColumnName.Contains("%Fila") &&
                columnaporciento.DataType == typeof(Decimal))
                {
                string nombre_sin = columnaporciento.ColumnName.Replace("%Fila", "");
                if (totalfila > 0)
                  rowconporciento[columnaporciento.ColumnName] = (Convert.ToDecimal(rowconporciento[nombre_sin]) / Convert.ToDecimal(totalfila)) * 100;
                }
              }
            }
          }
        //-------------------------------------------------------------------
        //-------------------------------------------------------------------

        ReordenarDatos(dashboards1.TablaResumen);



        //'--------------------------------------------------------
        //----------------------------------------------------------------------
        //----------------------------------------------------------------------

        dashboards1.TablaResumenConCamposCalculados.Clear();
        // After ReordenarDatos, the second table is rebuilt with the same column names and types,
        // and rows are copied by ItemArray. Captions are not carried over, so ultraGrid2 sets its
        // % headers itself. TablaResumen stays bound to ultraGrid1.
        dashboards1.TablaResumenConCamposCalculados.Columns.Clear();

        foreach (DataColumn columnaresumidamostrar in dashboards1.TablaResumen.Columns)
          {
          dashboards1.TablaResumenConCamposCalculados.Columns.Add(columnaresumidamostrar.ColumnName, columnaresumidamostrar.DataType);
          }

        dashboards1.TablaResumenConCamposCalculados.Clear();
        foreach (DataRow rowresumidamostrar in dashboards1.TablaResumen.Rows)
          {
          object[] datos = new object[dashboards1.TablaResumenConCamposCalculados.Columns.Count];
          datos = rowresumidamostrar.ItemArray;
          dashboards1.TablaResumenConCamposCalculados.Rows.Add(datos);
          }

        //--------------------------------------------
        //--------------------------------------------
        ultraGrid2.DataSource = dashboards1.TablaResumenConCamposCalculados;

        // Each ultraGrid2 column is formatted by its type. Int columns get a thousands format with
        // an optional currency prefix taken from cmbMoneda's text, plus a Sum footer in the same
        // style.
        foreach (UltraGridColumn cell in ultraGrid2.DisplayLayout.Bands[0].Columns)
          {
          cell.CellActivation = Activation.AllowEdit;
          if (cell.DataType == typeof(int))
            {
            //Si va a mostrar el simbolo de valor monetario
            if (dashboard_info_class.Mostrar_Simbolo_Moneda)
              {
              cell.Format = cmbMoneda.Text + " #,##0";
              }
            else
              {
              cell.Format = " #,##0";
              }

            cell.CellAppearance.TextHAlign = HAlign.Right;
            cell.Width = 79;

            SummarySettings summary = ultraGrid2.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, cell);
            //Si va a mostrar el simbolo de valor monetario
            if (dashboard_info_class.Mostrar_Simbolo_Moneda)
              {
              summary.DisplayFormat = cmbMoneda.Text + " {0:#,###0}";
              }
            else
              {
              summary.DisplayFormat = " {0:#,###0}";
              }

            summary.Appearance.TextHAlign = HAlign.Right;
            }
          else if (cell.DataType == typeof(double))
            {

            // Double columns are formatted by key. Participacion, PromedioDiario and PromedioFila
            // get Sum footers. Comparacion and Acumulado get Average footers prefixed "Prom = ".
            switch (cell.Key)
              {
              case "Participacion":
                cell.Format = " #,##0.0 '%";
                cell.CellAppearance.TextHAlign = HAlign.Right;
                cell.Width = 85;

                SummarySettings summary = ultraGrid2.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, cell);

                summary.DisplayFormat = "{0:#,###0.0}%";
                summary.Appearance.TextHAlign = HAlign.Right;
                break;
              case "Comparacion":
                cell.Format = " #,##0.0 '%";
                cell.CellAppearance.TextHAlign = HAlign.Right;
                cell.Width = 85;

                summary = ultraGrid2.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Average, cell);

                summary.DisplayFormat = "Prom = {0:#,###0.0}%";
                summary.Appearance.TextHAlign = HAlign.Right;
                break;
              case "Acumulado":
                cell.Format = " #,##0.0 '%";
                cell.CellAppearance.TextHAlign = HAlign.Right;
                cell.Width = 85;

                summary = ultraGrid2.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Average, cell);

                summary.DisplayFormat = "Prom = {0:#,###0.0}%";
                summary.Appearance.TextHAlign = HAlign.Right;
                break;
              case "PromedioDiario":
                //Si va a mostrar el simbolo de valor monetario
                if (dashboard_info_class.Mostrar_Simbolo_Moneda)
                  {
                  cell.Format = cmbMoneda.Text + " #,##0";
                  }
                else
                  {
                  cell.Format = " #,##0";
                  }
                cell.CellAppearance.TextHAlign = HAlign.Right;
                cell.Width = 100;

                summary = ultraGrid2.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, cell);
                //Si va a mostrar el simbolo de valor monetario
                if (dashboard_info_class.Mostrar_Simbolo_Moneda)
                  {
                  summary.DisplayFormat = cmbMoneda.Text + " {0:#,###0}";
                  }
                else
                  {
                  summary.DisplayFormat = " {0:#,###0}";
                  }

                summary.Appearance.TextHAlign = HAlign.Right;
                break;
              case "PromedioFila":
                cell.Format = "#,##0.0'%";
                cell.CellAppearance.TextHAlign = HAlign.Right;
                cell.Width = 48;

                summary = ultraGrid2.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, cell);

                summary.DisplayFormat = "{0:#,###0.0}%";
                cell.Header.Caption = "%";

                summary.Appearance.TextHAlign = HAlign.Right;
                summary.Appearance.BackColor = Color.MistyRose;
                summary.Appearance.BackColor2 = Color.MistyRose;

                cell.CellAppearance.BackColor = Color.MistyRose;
                cell.CellAppearance.ForeColor = Color.Black;

                break;
              case "PorcentajeEfectividad":
                // The footer here is not a sum. DisplayFormat is a fixed string holding the summed
                // position-2 values divided by the summed position-1 values times 100, rounded to
                // one decimal, the same formula as each row uses. Example: 150 over 600 shows
                // "25.0%". It shows 0 when the position-1 total is zero.
                Decimal FacturadoTotal = 0;
                Decimal DevolucionesTotal = 0;
                Decimal PorcEfect = 0;

                foreach (UltraGridRow fila in ultraGrid2.Rows)
                  {
                  FacturadoTotal += Convert.ToDecimal(fila.Cells[2].Value);
                  DevolucionesTotal += Convert.ToDecimal(fila.Cells[1].Value);
                  }

                if (DevolucionesTotal != 0)
                  PorcEfect = Decimal.Round(((FacturadoTotal / DevolucionesTotal) * 100), 1);

                cell.Format = "#,##0.0'%";
                cell.CellAppearance.TextHAlign = HAlign.Right;
                cell.Width = 65;

                summary = ultraGrid2.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, cell);

                summary.DisplayFormat = PorcEfect.ToString() + "%";
                cell.Header.Caption = "% Efectividad";

                summary.Appearance.TextHAlign = HAlign.Right;
                cell.CellAppearance.ImageHAlign = HAlign.Center;

                // A positive value shows an up arrow and a negative value a down arrow. Zero shows
                // no image.
                foreach (UltraGridRow fila in ultraGrid2.Rows)
                  {
                  if (Convert.ToDecimal(fila.Cells[cell].Value) > 0)
                    fila.Cells[cell].Appearance.Image = ArrowUp.Image;
                  else if (Convert.ToDecimal(fila.Cells[cell].Value) < 0)
                    fila.Cells[cell].Appearance.Image = ArrowDown.Image;
                  }
                break;
              case "EfectividadCDvsFact":
                cell.Format = "#,##0.0'%";
                cell.CellAppearance.TextHAlign = HAlign.Right;
                cell.Width = 65;

                summary = ultraGrid2.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, cell);

                summary.DisplayFormat = "{0:#,###0.0}%";
                cell.Header.Caption = "% Efectividad";

                summary.Appearance.TextHAlign = HAlign.Right;
                cell.CellAppearance.ImageHAlign = HAlign.Center;

                foreach (UltraGridRow fila in ultraGrid2.Rows)
                  {
                  if (Convert.ToDecimal(fila.Cells[cell].Value) > 0)
                    fila.Cells[cell].Appearance.Image = ArrowUp.Image;
                  else if (Convert.ToDecimal(fila.Cells[cell].Value) < 0)
                    fila.Cells[cell].Appearance.Image = ArrowDown.Image;
                  }
                break;
              }
            }
          //----------------------------------------------------------------------------------------
          //----------------------------------------------------------------------------------------
          if (cell.DataType == typeof(Decimal))
            {
            // Decimal columns are sorted by prefix. A key counts as "%Acu" only when it is longer
            // than four characters, and any other key starting with "%" counts as "%". "%Acu
            // Total" therefore falls under "%Acu".
            string c_value = "";
            if (cell.Key.ToString().Length > 4)
              {
              if (cell.Key.ToString().Substring(0, 4) == "%Acu")
                c_value = "%Acu";
              else if (cell.Key.ToString().Substring(0, 1) == "%")
                c_value = "%";
              }
            else
              if (cell.Key.ToString().Substring(0, 1) == "%")
              c_value = "%";

            switch (c_value)
              {
              case "%":
                cell.Format = "#,##0.0'%";
                cell.CellAppearance.TextHAlign = HAlign.Right;
                cell.Width = 48;

                // When the row-share option is on, no "%" column gets a footer; that includes both
                // "%X" and "%FilaX".
                if (!dashboard_info_class.MostrarPorcentaje_fila_relacion_al_total)
                  {
                  SummarySettings summary = ultraGrid2.DisplayLayout.Bands[0].Summaries.Add(SummaryType.Sum, cell);

                  summary.DisplayFormat = "{0:#,###0.0}%";
                  summary.Appearance.TextHAlign = HAlign.Right;
                  summary.Appearance.BackColor = Color.MistyRose;
                  summary.Appearance.BackColor2 = Color.MistyRose;
                  }
                cell.Header.Caption = "%";

                cell.CellAppearance.BackColor = Color.MistyRose;
                cell.CellAppearance.ForeColor = Color.Black;
                break;
              case "%Acu":
                cell.Format = "#,##0.0'%";
                cell.CellAppearance.TextHAlign = HAlign.Right;
                cell.Width = 48;

                cell.CellAppearance.BackColor = Color.LightYellow;
                cell.CellAppearance.ForeColor = Color.Black;

                if (cell.Key.ToString() == "%Acu Total")
                  {
                  cell.Header.Caption = "%Acu Total";
                  cell.Width = 65;
                  }
                else
                  cell.Header.Caption = "%Acu";
                break;
              }
            }
          //----------------------------------------------------------------------------------------
          //----------------------------------------------------------------------------------------
          if (cell.Key == "Total")
            {
            // Total is shown in light yellow only when Mostrar_Columna_Totales is set and is
            // hidden otherwise. It is still computed and still used by the efectividad and share
            // steps above.
            if (dashboard_info_class.Mostrar_Columna_Totales)
              {
              cell.Hidden = false;
              cell.CellAppearance.BackColor = Color.LightYellow;
              cell.CellAppearance.ForeColor = Color.Black;
              }
            else
              cell.Hidden = true;
            }
          }

        // Arrows for comparacion, and for acumulado when that column exists, follow the same sign
        // rule as the efectividad columns.
        if (ultraGrid2.DisplayLayout.Bands[0].Columns.IndexOf("comparacion") > 0)
          {
          foreach (UltraGridRow fila in ultraGrid2.Rows)
            {
            if (Convert.ToDecimal(fila.Cells["comparacion"].Value) > 0)
              fila.Cells["comparacion"].Appearance.Image = ArrowUp.Image;
            else if (Convert.ToDecimal(fila.Cells["comparacion"].Value) < 0)
              fila.Cells["comparacion"].Appearance.Image = ArrowDown.Image;

            if (ultraGrid2.DisplayLayout.Bands[0].Columns.IndexOf("acumulado") < 0)
              continue;
            if (Convert.ToDecimal(fila.Cells["acumulado"].Value) > 0)
              fila.Cells["acumulado"].Appearance.Image = ArrowUp.Image;
            else if (Convert.ToDecimal(fila.Cells["acumulado"].Value) < 0)
              fila.Cells["acumulado"].Appearance.Image = ArrowDown.Image;
            }
          }

        grdFiltros.EventManager.AllEventsEnabled = true;
        grdColumnas.EventManager.AllEventsEnabled = true;
        grdFilas.EventManager.AllEventsEnabled = true;

        // Row selectors show the row number, and the label column is sized to fit its contents.
        ultraGrid2.DisplayLayout.Override.RowSelectorNumberStyle = RowSelectorNumberStyle.RowIndex;
        ultraGrid2.DisplayLayout.Bands[0].Columns[0].PerformAutoResize();



        //---------------------------------------------------
        //---------------------------------------------------
        if (dashboard_info_class.NoGenerarGrafico)
          {
          // With NoGenerarGrafico, the chart panel and the splitter are hidden and ultraPanel2
          // takes the whole area. Otherwise the chart comes from SetControlGraficoDeTotal(true)
          // when totals are shown, or else from SetControlGrafico.
          ultraPanel3.Visible = false;
          ultraPanel3.Dock = DockStyle.None;
          ultraPanel2.Dock = DockStyle.Fill;
          ultraSplitter1.Visible = false;
          }
        else if (dashboard_info_class.Mostrar_Columna_Totales)
          {
          SetControlGraficoDeTotal(true);
          }
        else
          SetControlGrafico();

        //-------------------------------------------------------
        //-------------------------------------------------------
        ultraGrid1.EventManager.AllEventsEnabled = true;
        ultraGrid2.EventManager.AllEventsEnabled = true;

        // Only a finished build reaches this point and turns the grids back on and restores the
        // cursor.
        ultraGrid2.Enabled = ultraGrid1.Enabled = true;
        ultraGrid2.Visible = ultraGrid1.Visible = true;

        Cursor = System.Windows.Forms.Cursors.Arrow;
        }
      catch (System.Exception err)
        {
        // The grids, their events and the cursor are given back as after a finished build, then
        // the error is only reported as a message through ReportarError and not rethrown to the
        // caller.
        grdFiltros.EventManager.AllEventsEnabled = true;
        grdColumnas.EventManager.AllEventsEnabled = true;
        grdFilas.EventManager.AllEventsEnabled = true;
        ultraGrid1.EventManager.AllEventsEnabled = true;
        ultraGrid2.EventManager.AllEventsEnabled = true;
        ultraGrid2.Enabled = ultraGrid1.Enabled = true;
        ultraGrid2.Visible = ultraGrid1.Visible = true;
        Cursor = System.Windows.Forms.Cursors.Arrow;
        if (this.ReportarError != null)
          ReportarError(err.Message, new EventArgs());
        }

      // Runs whether the build finished or failed.
      System.GC.Collect();
      // The second auto-resize has its own try block, so if it fails the failure is only sent to
      // ReportarError. This also covers the case where the build failed and the band may hold no
      // columns.
      try
        {

        ultraGrid2.DisplayLayout.Bands[0].Columns[0].PerformAutoResize();

        }
      catch (System.Exception err)
        {
        if (this.ReportarError != null)
          ReportarError(err.Message, new EventArgs());
        }

      }
    #endregion
    }
  }
