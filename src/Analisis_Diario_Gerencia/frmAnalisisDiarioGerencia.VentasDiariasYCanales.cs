/*
 * Builds the SQL filters and runs the queries behind a form that compares two years (txtAnio1 and
 * txtAnio2) of one month's sales, commissions and channels, read from the analisis_informacion
 * statistics table. CargarWhereGeneral turns four inputs into one WHERE fragment: the selected
 * rows of dsReporteComisiones1's branch, group and channel tables, the year, month and day
 * controls, and the active tab of uTabPrincipal. Every query on the statistics table appends that
 * fragment. Each grid is filled in two steps. First a loader fills a dataset table with one row
 * per day or channel, holding zero placeholders. Then a second method walks the grid's rows, runs
 * one per-year query for each row, and writes the figures, differences, running totals and
 * percentages into the cells and into a chart table. The per-row methods read through psConnection
 * with ExecuteReader and don't open it themselves.
 */
using System;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using AnalisisInformacion.Properties;
using Core.Clases;
using Core.Clases.CajaDialogo;
using System.Data;
using Devart.Data.PostgreSql;

namespace AnalisisInformacion.Analisis_Diario_Gerencia
{
    public partial class frmAnalisisDiarioGerencia : Form
    {
        #region Procedimientos

        /// <summary>
        /// Returns the condition text placed after "where", chosen by the active tab; a tab not
        /// listed gives an empty string. WhereSucursalesAlterno and Where_Grupos end in "and" when
        /// they hold a condition and are a single space otherwise. Where_Canal closes the chain
        /// with its own condition or "true", so the text stays valid for any selection. For
        /// example, with branches A and B, no groups or channels, years Y1 and Y2 and month 5, the
        /// first tab gives roughly "( est.sucursal = 'A' or est.sucursal = 'B' ) and (est.anio = Y1
        /// OR est.anio = Y2) AND est.mes = 5 AND true".
        /// </summary>
        private string CargarWhereGeneral(bool pFiltrarVendedor = false)
        {
            string where = "";

            // Both years are fetched together, and the per-row methods split the result by anio.
            // The first tab also filters by channel. The second tab replaces the channel filter
            // with an inclusive day-of-month range, so 5 and 12 keep days 5 to 12. The third tab
            // uses unqualified anio and mes. The commission tabs keep only branch, group and
            // channel filters, and tabVentasComisionesPorSucursal drops the branch filter.
            if (this.uTabPrincipal.SelectedTab == ultraTabPageControl1.Tab)
            {
                where = WhereSucursalesAlterno() + " (est.anio = " + this.txtAnio1.Value + " OR est.anio =  " + this.txtAnio2.Value + " ) AND est.mes = " + this.cmbMes.Value + " AND "
                + Where_Grupos() + " " + Where_Canal();
            }
            else if (this.uTabPrincipal.SelectedTab == ultraTabPageControl2.Tab)
            {
                where = WhereSucursalesAlterno() +" (est.anio = " + this.txtAnio1.Value + " or est.anio = " + this.txtAnio2.Value + " )  AND est.mes = " + this.cmbMes.Value + " AND "
                + Where_Grupos() + " to_char( est.fecha, 'DD' )::NUMERIC >= " + Convert.ToInt32(this.txtDiaDesde.Value) + " and to_char( fecha, 'DD' )::numeric <= " + Convert.ToInt32(this.txtDiaHasta.Value) + "";
            }
            else if(this.uTabPrincipal.SelectedTab == ultraTabPageControl3.Tab)
            {
                // The vendor condition is added only when the caller passes true and glVendedor
                // holds a non-empty value. Both sides are trimmed and quotes in the code are
                // doubled. Where_Canal ends in a condition or "true", so the appended "and" joins
                // cleanly.
                if(glVendedor.EditValue != null && !string.IsNullOrEmpty(glVendedor.EditValue.ToString()) && pFiltrarVendedor)
                {
                    where = WhereSucursalesAlterno(false) + " (anio = " + this.txtAnio1.Value + " or anio = " + this.txtAnio2.Value + " ) and mes = " + this.cmbMes.Value + " AND "
                    + Where_Grupos() + " " + Where_Canal() + "and btrim(codigovendedor) = '" + this.glVendedor.EditValue.ToString().Trim().Replace("'", "''") + "'";

                }
                else
                {
                    where = WhereSucursalesAlterno(false) + " (anio = " + this.txtAnio1.Value + " or anio = " + this.txtAnio2.Value + " ) and mes = " + this.cmbMes.Value + " AND "
                    + Where_Grupos() + " " + Where_Canal();
                }

            }
            else if(this.uTabPrincipal.SelectedTab == tabPageVentasComisionesMensual.Tab)
            {
                where = WhereSucursalesAlterno(false) + " " + Where_Grupos() + " " +Where_Canal(); 
            }else if(this.uTabPrincipal.SelectedTab == tabVentasCoimisionesPorVendedor.Tab)
            {
                where = WhereSucursalesAlterno(false) + " " + Where_Grupos() + " " + Where_Canal();
            }
            else if(this.uTabPrincipal.SelectedTab == tabVentasComisionesPorSucursal.Tab )
            {
                where = Where_Grupos() + " " + Where_Canal();
            }

            return where;
        }

        /// <summary>
        /// Joins the selected branches as "( cond or cond ) and " so the caller's next condition
        /// follows directly. With no branch selected it returns a single space, which leaves
        /// branches unfiltered. pEsFiltroVendedores picks the emp alias used by CargarVendedores
        /// instead of est. Single quotes inside a branch code are doubled so the literal stays
        /// closed.
        /// </summary>
        string WhereSucursalesAlterno(bool pEsFiltroVendedores = false )
        {
            string where = "";
            foreach (dsReporteComisiones.dtSucursalesRow row in dsReporteComisiones1.dtSucursales)
            {
                if (row.seleccionado)
                {
                    string fields = "";

                    if (pEsFiltroVendedores)
                    {
                        fields = "  emp.sucursal = '" + row.sucursal.Replace("'", "''") + "'  ";
                    }
                    else
                    {
                        fields = "  est.sucursal = '" + row.sucursal.Replace("'", "''") + "'  ";
                    }

                    // The first condition goes in bare and later ones get an "or" prefix, so
                    // branches A and B give "est.sucursal = 'A' or est.sucursal = 'B'".
                    if (where == "")
                    {
                        where += fields;
                    }
                    else
                    {
                        where += " or " + fields;
                    }
                }
            }

            if(where != "")
            {
                return " ( " + where + " ) and ";
            }

            return " ";
        }

        /// <summary>
        /// Builds the group filter the same way as the branch filter. Selected groups are OR-ed
        /// inside parentheses and followed by "and", or the result is a single space when none is
        /// selected.
        /// </summary>
        string Where_Grupos()
        {
            string where = "";
            foreach (dsReporteComisiones.dtGrupoRow row in dsReporteComisiones1.dtGrupo)
            {
                if (row.seleccionado)
                {
                    string fields = "";

                    fields = "  est.grupo = '" + row.grupo.Replace("'", "''") + "'  ";

                    if (where == "")
                    {
                        where += fields;
                    }
                    else
                    {
                        where += " or " + fields;
                    }
                }
            }

            if (where != "")
            {
                return " ( " + where + " ) and ";
            }

            return " ";
        }

        /// <summary>
        /// Ends the chain of fragments, so unlike the other two it has no trailing "and". Rows
        /// whose canal_venta is null are skipped even when selected, and if no usable row remains
        /// the result is " true ".
        /// </summary>
        string Where_Canal()
        {
            string where = "";
            foreach (dsReporteComisiones.dtCanalesRow row in dsReporteComisiones1.dtCanales)
            {
                if (!row.Iscanal_ventaNull() && row.seleccionado)
                {
                    string fields = "";

                    fields = "  est.canal_venta = '" + row.canal_venta.Replace("'", "''") + "'  ";

                    if (where == "")
                    {
                        where += fields;
                    }
                    else
                    {
                        where += " or " + fields;
                    }
                }
            }

            if (where != "")
            {
                return " ( " + where + " ) ";
            }

            return " true "; // no channel filter: the WHERE still needs a condition after the last "and"
        }


        /// <summary>
        /// Builds the per-day commission query used by CargarTablaPrincipalVentasDiarias when
        /// chkComisiones is checked: the general filter plus an equality on the two-character day
        /// string, summed per year. COALESCE turns a year whose commissions are all null into 0,
        /// not a null that GetDecimal would reject. A null pDia is compared as an empty string,
        /// which to_char 'DD' never produces.
        /// </summary>
        private string verComisiones(string pDia)
        {
            string query = @"
                          SELECT
                                est.anio,
                               COALESCE(sum(est.comision), 0)  as venta
                        FROM
                            analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est
                        where

                                " + this.CargarWhereGeneral() + @" and

                                (to_char(fecha, 'DD') = '" + (pDia ?? "").Replace("'", "''") + @"')
                        group by est.anio
                        order by est.anio
                       ";

            return query;
        }

        /// <summary>
        /// Shows the selected branches as a comma-separated list in txtSucursales, or "TODAS" when
        /// the count of selected rows equals the table's row count. An empty table also gives
        /// "TODAS" because both counts are 0. A non-empty table with nothing selected leaves the
        /// box empty.
        /// </summary>
        private void ConcatenarSucursales()
        {
            string sucursales = "";
            int contador = 0;
            foreach (dsReporteComisiones.dtSucursalesRow row in dsReporteComisiones1.dtSucursales)
            {
                if (row.seleccionado)
                {
                    contador += 1;
                    if (string.IsNullOrEmpty(sucursales))
                    {
                        sucursales = row.sucursal;
                    }
                    else
                    {
                        sucursales += "," + row.sucursal;
                    }
                }
            }

            if (contador == dsReporteComisiones1.dtSucursales.Count)
            {
                this.txtSucursales.Text = "TODAS";
                return;
            }

            this.txtSucursales.Text = sucursales;
        }

        private void ConcatenarGrupos()
        {
            string grupo = "";
            int contador = 0;
            foreach (dsReporteComisiones.dtGrupoRow row in dsReporteComisiones1.dtGrupo)
            {
                if (row.seleccionado)
                {
                    contador += 1;
                    if (string.IsNullOrEmpty(grupo))
                    {
                        grupo = row.grupo;
                    }
                    else
                    {
                        grupo += "," + row.grupo;
                    }
                }
            }

            if (contador == dsReporteComisiones1.dtGrupo.Count)
            {
                this.txtGrupo.Text = "TODOS";
                return;
            }

            this.txtGrupo.Text = grupo;
        }

        private void ConcatenaCanales()
        {
            string canales = "";
            int contador = 0;

            foreach (dsReporteComisiones.dtCanalesRow row in dsReporteComisiones1.dtCanales)
            {
                if (row.seleccionado)
                {
                    contador += 1;
                    if (string.IsNullOrEmpty(canales))
                    {
                        canales = row.canal_venta;
                    }
                    else
                    {
                        canales += "," + row.canal_venta;
                    }
                }
            }

            if (contador == dsReporteComisiones1.dtCanales.Count)
            {
                this.txtCanales.Text = "TODOS";
                return;
            }

            this.txtCanales.Text = canales;
        }


        /// <summary>
        /// Fills dsDatos1.datos with one row per distinct two-digit day found under the current
        /// filter, with zeros in every figure column. CargarTablaPrincipalVentasDiarias later reads
        /// each grid row's fecha and writes the real values. Because the days come from the data, a
        /// day with no rows in either year isn't listed. A failed query is swallowed after the
        /// clear, leaving the table empty and only resetting the cursor.
        /// </summary>
        public void CargarDatosVentasDiarias()
        {
            PgSqlDataAdapter adaptador = new PgSqlDataAdapter(@"SELECT 
	                                distinct 
		                            to_char(est.fecha,'DD') as fecha,
		                            0 as venta_diaria_anio1,
		                            0 as acum_1, 
		                            0 as venta_diaria_anio2,
		                            0 as acum_2,
		                            0 as venta_diaria_diferencia,
		                            0 as acum_diferencia		
                            FROM 
                              analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est
                            where " + this.CargarWhereGeneral() + @"
                            order by to_char(est.fecha,'DD')	 ", psConnection);

            try
            {
                // Clearing first keeps days from an earlier filter out of the new result.
                dsDatos1.datos.Clear();
                adaptador.Fill(dsDatos1.datos);
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Arrow;
            }

            // Group 0 gets "Fecha" and groups 1 and 2 take the entered year values, so the headers
            // follow txtAnio1 and txtAnio2. Captions "diferencia" and "diferencia%" are only
            // reworded.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridGroup grupo in this.ultraGrid1.DisplayLayout.Bands[0].Groups)
            {
                if (grupo.Index == 0)
                {
                    grupo.Header.Caption = "Fecha";
                }

                if (grupo.Index == 1)
                {
                    grupo.Header.Caption = this.txtAnio1.Value.ToString();
                }

                if (grupo.Index == 2)
                {
                    grupo.Header.Caption =this.txtAnio2.Value.ToString();       
                }

                if (grupo.Header.Caption.Equals("diferencia"))
                {
                    grupo.Header.Caption = "Diferencia";
                }

                if (grupo.Header.Caption.Equals("diferencia%"))
                {
                    grupo.Header.Caption = "% Diferencia";
                }
            }

        }

        /// <summary>
        /// Fills dsReporteComisiones1.dtComboVendedores with active, enabled vendors of the
        /// selected branches, excluding branch '00', ordered by branch. The connection is opened
        /// here if it isn't open. WhereSucursalesAlterno(true) filters on emp.sucursal, the alias
        /// in this query, and its trailing "and" joins to ven.activo. With no branch selected,
        /// every branch qualifies.
        /// </summary>
        private void CargarVendedores()
        {
            if (psConnection.State != ConnectionState.Open)
            {
                psConnection.Open();
            }

            PgSqlCommand comando = new PgSqlCommand(@"SELECT ven.nombre,
                                  emp.sucursal,
                                  ven.codigovendedor
                            FROM public.vendedores ven JOIN
                                 planilla.empleados emp ON emp.codigoempleado = ven.codigoempleado
                            WHERE " + WhereSucursalesAlterno(true) +@"
                                 ven.activo AND 
                                 emp.inhabilitado = false AND
                                 NOT emp.sucursal = '00' 
                            ORDER BY emp.sucursal", psConnection);

            dsReporteComisiones1.dtComboVendedores.Clear();

            PgSqlDataAdapter adaptador = new PgSqlDataAdapter(comando);

            adaptador.Fill(dsReporteComisiones1.dtComboVendedores);

            comando.Dispose();
        }

        /// <summary>
        /// For each row of ultraGrid1, queries that day's measure grouped by year and fills the
        /// cells: both years, their running totals, daily and accumulated differences, and both
        /// percentage changes. It also adds one chart point per day. The measure is commissions
        /// when chkComisiones is checked and ventas otherwise. Run it after
        /// CargarDatosVentasDiarias, whose rows supply the days, and with psConnection open. An
        /// error inside the loop shows a dialog and stops the loop: earlier rows stay filled, later
        /// rows keep zeros, and the chart still binds.
        /// </summary>
        public void CargarTablaPrincipalVentasDiarias()
        {
            try
            {
                decimal acum1 = 0, acum2 = 0, diferenciaVentaDiaria = 0, diferenciaAcumVentaDiaria = 0, porcentajeDifVenta = 0, porcentajeAcumVenta = 0;

                // The chart columns are named after the two year values, so the series labels
                // follow the years. Equal year values would give a duplicate column name, which
                // throws into the outer error dialog. Rows are added in the loop and shown by the
                // DataBind after it.
                System.Data.DataTable dt = new System.Data.DataTable("dt1");
                dt.Columns.Add("fecha", typeof(string));
                dt.Columns.Add(this.txtAnio1.Value.ToString(), typeof(decimal));
                dt.Columns.Add(this.txtAnio2.Value.ToString(), typeof(decimal));

                ultraChart1.DataSource = dt;

                try
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.ultraGrid1.Rows)
                    {
                        string cadena = "";
                        string fecha = row.Cells["fecha"].Value.ToString();

                        if (chkComisiones.Checked)
                        {
                            cadena = verComisiones(fecha);
                        }
                        else
                        {
                            // Sums ventas per year for one day under the general filter. The day
                            // is compared as text such as '07', matching the loader's to_char
                            // format.
                            cadena = @"SELECT 
                                    est.anio,
 	                                sum(  est.ventas ) as ventas
                            FROM 
                                analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est 
                            where 
	                                " + this.CargarWhereGeneral() + @" and

                                    ( to_char( est.fecha, 'DD')  = '" + fecha.Replace("'", "''") + @"' )  
                            group by est.anio	  
                            order by est.anio";

                        }


                        PgSqlCommand comando = new PgSqlCommand(cadena, psConnection);

                        PgSqlDataReader lector = comando.ExecuteReader();

                        int registros = 1;
                        decimal columnaAnio1 = 0, columnaAnio2 = 0;

                        // Rows whose anio equals txtAnio1 go to the first column and any other
                        // year to the second. A year with no data for the day stays 0.
                        while (lector.Read())
                        {

                            if (lector.GetInt32(0) == Convert.ToInt32(this.txtAnio1.Value))
                            {
                                columnaAnio1 = lector.GetDecimal(1);
                                registros += 1;
                            }
                            else
                            {
                                columnaAnio2 = lector.GetDecimal(1);
                            }

                        }


                        lector.Close();

                        row.Cells["venta_diaria_anio1"].Value = columnaAnio1;
                        row.Cells["venta_diaria_anio2"].Value = columnaAnio2;

                        // Running totals carry from one grid row to the next in row order. Days of
                        // 1000/1200 then 500/300 give daily differences of 200 and -200,
                        // accumulations of 1500 and 1500, and an accumulated difference of 0.
                        // Differences are year 2 minus year 1.
                        acum1 += columnaAnio1;
                        acum2 += columnaAnio2;
                        diferenciaVentaDiaria = columnaAnio2 - columnaAnio1;
                        diferenciaAcumVentaDiaria = acum2 - acum1;

                        porcentajeDifVenta = 0;
                        if (columnaAnio1 != 0)
                        {
                            // The percentage change is measured against year 1. For example, (1200
                            // - 1000) * 100 / 1000 gives 20. A zero base would divide by zero, so
                            // the percentage is 0 then.
                            porcentajeDifVenta = (((columnaAnio2 - columnaAnio1) * 100) / columnaAnio1);
                        }


                        row.Cells["acum_1"].Value = acum1;
                        row.Cells["acum_2"].Value = acum2;

                        // Unlike the daily percentage, this one isn't reset each row. While acum1
                        // is 0 it keeps its previous value, which is 0 until a non-zero total
                        // appears. In the example above the second row gives (1500 - 1500) * 100 /
                        // 1500 = 0.
                        if (acum1 != 0)
                        {
                            porcentajeAcumVenta = (((acum2 - acum1) * 100) / acum1);
                        }

                        row.Cells["acum_diferencia"].Value = diferenciaAcumVentaDiaria;
                        row.Cells["venta_diaria_diferencia"].Value = diferenciaVentaDiaria;
                        // Only the percentages are rounded, to two decimals; the money columns are
                        // written unrounded.
                        row.Cells["venta_diaria_diferencia_porcentual"].Value = Math.Round(porcentajeDifVenta, 2);
                        row.Cells["venta_diaria_acum_diferencia_porcentual"].Value = Math.Round(porcentajeAcumVenta, 2);

                        // The chart gets just the two yearly values per day; differences stay in
                        // the grid.
                        dt.Rows.Add(new object[] { row.Cells["fecha"].Value, row.Cells["venta_diaria_anio1"].Value, row.Cells["venta_diaria_anio2"].Value });
                    }
                }
                catch (Exception ex)
                {
                    // The dialog text includes the inner exception and stack trace. The loop is
                    // abandoned here, but the chart below still binds the rows added so far.
                    this.Cursor = Cursors.Arrow;
                    CajaDialogo.Question(ex.Message + " " + ex.InnerException + "  " + ex.StackTrace);
                }

                ultraChart1.Data.DataBind();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error(ex.Message);
            }

        }

        /// <summary>
        /// Fills dsDatos2.datos2 with one row per distinct canal_venta under the current filter,
        /// ordered by channel, with zero placeholders for CargarTablaPrincipalPorCanal. Clear on
        /// the dataset empties every table in dsDatos2, not only datos2. A failed query is
        /// swallowed and leaves it empty.
        /// </summary>
        public void CargarDatosPorCanal()
        {
            PgSqlDataAdapter adaptador = new PgSqlDataAdapter(@"SELECT 
	                                distinct 
		                            est.canal_venta as canal_venta,
		                            0 as venta_diaria_anio1,
		                            0 as acum_1, 
		                            0 as venta_diaria_anio2,
		                            0 as acum_2,
		                            0 as venta_diaria_diferencia,
		                            0 as acum_diferencia		
                            FROM 
                              analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est
                            where " + this.CargarWhereGeneral() + @"
                            order by est.canal_venta	 ", psConnection);

            try
            {
                dsDatos2.Clear();
                adaptador.Fill(dsDatos2.datos2);
            }
            catch (Exception)
            {
                this.Cursor = Cursors.Arrow;
            }

            // Same header handling as the daily grid, with "Canal" on group 0.
            foreach (Infragistics.Win.UltraWinGrid.UltraGridGroup grupo in this.ultraGrid2.DisplayLayout.Bands[0].Groups)
            {
                if (grupo.Index == 0)
                {
                    grupo.Header.Caption = "Canal";
                }

                if (grupo.Index == 1)
                {
                    grupo.Header.Caption = this.txtAnio1.Value.ToString();
                }

                if (grupo.Index == 2)
                {
                    grupo.Header.Caption = this.txtAnio2.Value.ToString();
                }

                if (grupo.Header.Caption.Equals("diferencia"))
                {
                    grupo.Header.Caption = "Diferencia";
                }

                if (grupo.Header.Caption.Equals("diferencia%"))
                {
                    grupo.Header.Caption = "% Diferencia";
                }
            }

        }

        /// <summary>
        /// Channel counterpart of CargarTablaPrincipalVentasDiarias. For each ultraGrid2 row it
        /// sums ventas per year for that channel, fills the same cell set and adds a point to
        /// Grafico2's table. There is no commission option here. The accumulated columns run across
        /// channels in grid row order, so the last row holds the sum over all listed channels. Run
        /// it after CargarDatosPorCanal with psConnection open.
        /// </summary>
        public void CargarTablaPrincipalPorCanal()
        {
            try
            {
                decimal acum1 = 0, acum2 = 0, diferenciaVentaDiaria = 0, diferenciaAcumVentaDiaria = 0, porcentajeDifVenta = 0, porcentajeAcumVenta = 0;



                System.Data.DataTable dt = new System.Data.DataTable("dt1");
                dt.Columns.Add("canal", typeof(string));
                dt.Columns.Add(this.txtAnio1.Value.ToString(), typeof(decimal));
                dt.Columns.Add(this.txtAnio2.Value.ToString(), typeof(decimal));

                Grafico2.DataSource = dt;


                try
                {
                    foreach (Infragistics.Win.UltraWinGrid.UltraGridRow row in this.ultraGrid2.Rows)
                    {
                        string canal = row.Cells["canal_venta"].Value.ToString();

                        // The channel value is matched exactly, with quotes doubled.
                        PgSqlCommand comando = new PgSqlCommand(@"SELECT 
                                est.anio,
 	                            sum(  est.ventas ) as ventas
                        FROM 
                            analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est 
                        where 
	                            " + this.CargarWhereGeneral() + @" and

                                ( est.canal_venta  = '" + canal.Replace("'", "''") + @"' )  
                        group by est.anio	  
                        order by est.anio", psConnection);


                        PgSqlDataReader lector = comando.ExecuteReader();

                        int registros = 1;
                        decimal columnaAnio1 = 0, columnaAnio2 = 0;

                        while (lector.Read())
                        {
                            // Same year split as the daily table: txtAnio1 rows fill the first
                            // column, any other year the second, and a missing year stays 0.
                            if (lector.GetInt32(0) == Convert.ToInt32(this.txtAnio1.Value))
                            {
                                columnaAnio1 = lector.GetDecimal(1);
                                registros += 1;
                            }
                            else
                            {
                                columnaAnio2 = lector.GetDecimal(1);
                            }

                        }


                        lector.Close();

                        row.Cells["venta_diaria_anio1"].Value = columnaAnio1;
                        row.Cells["venta_diaria_anio2"].Value = columnaAnio2;

                        acum1 += columnaAnio1;
                        acum2 += columnaAnio2;
                        diferenciaVentaDiaria = columnaAnio2 - columnaAnio1;
                        diferenciaAcumVentaDiaria = acum2 - acum1;

                        // Reset per row, so a channel with zero year-1 sales shows 0 rather than
                        // the previous channel's percentage. The accumulated percentage below
                        // isn't reset.
                        porcentajeDifVenta = 0;
                        if (columnaAnio1 != 0)
                        {
                            porcentajeDifVenta = (((columnaAnio2 - columnaAnio1) * 100) / columnaAnio1);
                        }


                        row.Cells["acum_1"].Value = acum1;
                        row.Cells["acum_2"].Value = acum2;

                        if (acum1 != 0)
                        {
                            porcentajeAcumVenta = (((acum2 - acum1) * 100) / acum1);
                        }

                        row.Cells["acum_diferencia"].Value = diferenciaAcumVentaDiaria;
                        row.Cells["venta_diaria_diferencia"].Value = diferenciaVentaDiaria;
                        row.Cells["venta_diaria_diferencia_porcentual"].Value = Math.Round(porcentajeDifVenta, 2);
                        row.Cells["venta_diaria_acum_diferencia_porcentual"].Value = Math.Round(porcentajeAcumVenta, 2);

                        dt.Rows.Add(new object[] { row.Cells["canal_venta"].Value, row.Cells["venta_diaria_anio1"].Value, row.Cells["venta_diaria_anio2"].Value });
                    }
                }
                catch (Exception ex)
                {
                    this.Cursor = Cursors.Arrow;
                    CajaDialogo.Question(ex.Message + " " + ex.InnerException + "  " + ex.StackTrace);
                }

                Grafico2.Data.DataBind();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error(ex.Message);
            }

        }

        /// <summary>
        /// Fills dsDatos1.dtVentasComisiones with one row per distinct day under the current
        /// filter. Each row holds zeros for each year's sales, commission and commission
        /// percentage, which CargarTablaVentasComisionesDiarias then fills. The day list uses the
        /// filter without the vendor condition, so with a vendor chosen it also lists days with no
        /// rows for that vendor, and those keep zeros. If the query fails the exception is
        /// swallowed, the table stays empty and the wait cursor is set.
        /// </summary>
        public void CargarFechasVentas_Comisiones_Diarias()
        {
            PgSqlDataAdapter adaptador = new PgSqlDataAdapter(@"SELECT 
	                                distinct 
		                            to_char(est.fecha,'DD') as fecha,
		                            0 as venta_diaria_anio1,
		                            0 as comision_diaria_anio1, 
                                    0 as porcentaje_comision_anio1,
		                            0 as venta_diaria_anio2,
		                            0 as comision_diaria_anio2,
		                            0 as porcentaje_comision_anio2		
                            FROM 
                              analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est
                            where " + this.CargarWhereGeneral() + @"
                            order by to_char(est.fecha,'DD')	 ", psConnection);

            try
            {
                dsDatos1.dtVentasComisiones.Clear();
                adaptador.Fill(dsDatos1.dtVentasComisiones);
            }
            catch (Exception)
            {
                System.Windows.Forms.Cursor.Current = System.Windows.Forms.Cursors.WaitCursor;
            }

            foreach (Infragistics.Win.UltraWinGrid.UltraGridGroup grupo in this.ultraGrid3.DisplayLayout.Bands[0].Groups)
            {
                if (grupo.Index == 0)
                {
                    grupo.Header.Caption = "Fecha";
                }

                if (grupo.Index == 1)
                {
                    grupo.Header.Caption = this.txtAnio1.Value.ToString();
                }

                if (grupo.Index == 2)
                {
                    grupo.Header.Caption = this.txtAnio2.Value.ToString();
                }

            }
        }

        /// <summary>
        /// For each ultraGrid3 row (one day), reads sales, commission and commission rate for both
        /// years and writes them with the year-over-year differences and percentage changes. It
        /// marks the change cells with up or down arrows and plots both sales figures in
        /// graficosVentasComisiones. After the loop it writes four totals into band 0's summaries.
        /// Passing true to CargarWhereGeneral narrows the figures to glVendedor's value when
        /// ultraTabPageControl3 is active. Run it after CargarFechasVentas_Comisiones_Diarias with
        /// psConnection open.
        /// </summary>
        private void CargarTablaVentasComisionesDiarias()
        {
            try
            {
                DataTable dt2 = new DataTable("dt1");
                dt2.Columns.Add("fecha", typeof(string));
                dt2.Columns.Add(this.txtAnio1.Value.ToString(), typeof(decimal));
                dt2.Columns.Add(this.txtAnio2.Value.ToString(), typeof(decimal));

                graficosVentasComisiones.DataSource = dt2;

                decimal totalDifComision = 0, totalDifVenta = 0, totalVenta1 = 0, totalVenta2 = 0, totalComi1 = 0, totalComi2 = 0;

                try
                {
                    foreach(Infragistics.Win.UltraWinGrid.UltraGridRow row in this.ultraGrid3.Rows)
                    {
                       string fecha = row.Cells["fecha"].Value.ToString();

                        // Computes each year's commission rate rounded to one decimal, so ventas
                        // 2000 and comision 50 give 2.5. It returns 0 instead of dividing when the
                        // year's sales sum is null or 0.
                        PgSqlCommand comando = new PgSqlCommand(@"SELECT 
                                 est.anio,
                                sum(est.ventas)  as venta,
                                sum(est.comision) as comision,                                
		                        case coalesce( sum(est.ventas), 0 ) when 0 then 0
		                        else		
		                        round( ((sum(est.comision) / sum(est.ventas)) * 100), 1)
		                        end  as porcentaje
                        FROM 
                            analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est 
                        where 
	                            " + this.CargarWhereGeneral(true) + @" and

                                ( to_char( est.fecha, 'DD')  = '" + fecha.Replace("'", "''") + @"' )  
                        group by est.anio	  
                        order by est.anio", psConnection);


                        PgSqlDataReader lector = comando.ExecuteReader();

                      
                        decimal columnaAnio1 = 0, columnaAnio2 = 0, comiAnio1 = 0, comiAnio2 = 0, porcentajeAnio1 = 0, porcentajeAnio2 = 0,
                            difVenta = 0, difComision = 0, porcentajeVenta = 0, porcentajecomision = 0;

                        while (lector.Read())
                        {

                            // txtAnio1 rows fill the anio1 variables and any other year the anio2
                            // ones; a missing year leaves zeros.
                            if (lector.GetInt32(0) == Convert.ToInt32(this.txtAnio1.Value))
                            {
                                columnaAnio1 = lector.GetDecimal(1);
                                comiAnio1 = lector.GetDecimal(2);
                                porcentajeAnio1 = lector.GetDecimal(3);
                            }
                            else
                            {
                                columnaAnio2 = lector.GetDecimal(1);
                                comiAnio2 = lector.GetDecimal(2);
                                porcentajeAnio2 = lector.GetDecimal(3);
                            }

                        }


                        lector.Close();

                        row.Cells["venta_diaria_anio1"].Value = columnaAnio1;
                        row.Cells["comision_diaria_anio1"].Value = comiAnio1;
                        row.Cells["porcentaje_comision_anio1"].Value = porcentajeAnio1;

                        row.Cells["venta_diaria_anio2"].Value = columnaAnio2;
                        row.Cells["comision_diaria_anio2"].Value = comiAnio2;
                        row.Cells["porcentaje_comision_anio2"].Value = porcentajeAnio2;

                        difVenta = columnaAnio2 - columnaAnio1;
                        difComision = comiAnio2 - comiAnio1;

                        try
                        {
                            // Each change is measured against year 1, so sales going from 800 to
                            // 1000 give 25 and an up arrow. With a zero base the change is 0 and
                            // no arrow is set; an exact 0 change also sets no arrow.
                            if (columnaAnio1 != 0)
                            {
                                porcentajeVenta = (difVenta / columnaAnio1) * 100;

                                if (porcentajeVenta > 0)
                                {
                                    row.Cells["porcentaje_venta"].Appearance.Image = Resources.up_24;
                                    row.Cells["porcentaje_venta"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
                                }
                                else if (porcentajeVenta < 0)
                                {
                                    row.Cells["porcentaje_venta"].Appearance.Image = Resources.down_24;
                                    row.Cells["porcentaje_venta"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
                                }

                            }
                            else
                            {
                                porcentajeVenta = 0;
                            }


                            if (comiAnio1 != 0)
                            {
                                porcentajecomision = (difComision / comiAnio1) * 100;

                                if (porcentajecomision > 0)
                                {
                                    row.Cells["porcentaje_comision"].Appearance.Image = Resources.up_24;
                                    row.Cells["porcentaje_comision"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
                                }
                                else if (porcentajecomision < 0)
                                {
                                    row.Cells["porcentaje_comision"].Appearance.Image = Resources.down_24;
                                    row.Cells["porcentaje_comision"].Appearance.ImageHAlign = Infragistics.Win.HAlign.Left;
                                }

                            }
                            else
                            {
                                porcentajecomision = 0;
                            }
                        }
                        catch (Exception ex)
                        {
                            // A calculation error is reported and the row still receives the
                            // values below, with whatever percentages had been reached.
                            MessageBox.Show("Ocurrió un error en el cálculo\n" + ex);
                        }

                        row.Cells["dif_venta"].Value = difVenta;
                        row.Cells["dif_comision"].Value = difComision;
                        row.Cells["porcentaje_venta"].Value = porcentajeVenta;
                        row.Cells["porcentaje_comision"].Value = porcentajecomision;

                        // These totals feed the summaries. Summing the daily differences gives
                        // year-2 total minus year-1 total.
                        totalVenta1 += columnaAnio1;
                        totalVenta2 += columnaAnio2;
                        totalComi1 += comiAnio1;
                        totalComi2 += comiAnio2;
                        totalDifVenta += difVenta;
                        totalDifComision += difComision;

            

                        dt2.Rows.Add(new object[] { row.Cells["fecha"].Value, row.Cells["venta_diaria_anio1"].Value, row.Cells["venta_diaria_anio2"].Value });
                    }

                    // Summaries are reached by index, so their order in band 0 must match. 4 and 5
                    // get year 1's and year 2's commission as a percent of that year's sales. 8
                    // gets the sales change as a percent of year-1 sales, and 9 the commission
                    // change as a percent of year-1 commission.
                    Infragistics.Win.UltraWinGrid.UltraGridBand band = this.ultraGrid3.DisplayLayout.Bands[0];

                    decimal totalporVenta = 0;

                    if (totalVenta1 != 0)
                    {
                        // Year-1 sales 10000 with commission 250 give 2.5. A zero total leaves 0
                        // rather than dividing.
                        totalporVenta = totalComi1 / totalVenta1 * 100 ;
                    }

                    totalporVenta = Math.Round(totalporVenta, 2);

                    decimal totalporComi = 0;

                    if (totalVenta2 != 0)
                    {
                        totalporComi = totalComi2 / totalVenta2 * 100;
                    }

                    totalporComi = Math.Round(totalporComi, 2);

                    decimal porcentajePromedioVenta = 0;

                    if(totalVenta1 != 0)
                    {
                        // Year-1 sales 10000 and year-2 sales 12000 give a summed difference of
                        // 2000, which makes 20.
                        porcentajePromedioVenta = (totalDifVenta) / totalVenta1 * 100 ;
                    }

                    porcentajePromedioVenta = Math.Round(porcentajePromedioVenta,2);

                    decimal porcentajePromedioComision = 0;

                    if(totalComi1 != 0)
                    {
                        porcentajePromedioComision = (totalDifComision) / totalComi1 * 100 ;
                    }

                    porcentajePromedioComision = Math.Round(porcentajePromedioComision, 2);

                    // proPorcentajeVentas receives the rounded sales change as well.
                    proPorcentajeVentas = porcentajePromedioVenta;

                    // DisplayFormat is set to the computed number as literal text, so the
                    // summary's displayed text is the value worked out here, formatted with the
                    // current culture.
                    band.Summaries[4].DisplayFormat = totalporVenta + "";
                    band.Summaries[5].DisplayFormat = totalporComi + "";
                    band.Summaries[8].DisplayFormat = porcentajePromedioVenta + "";
                    band.Summaries[9].DisplayFormat = porcentajePromedioComision + "";
                   

                }
                catch (Exception ex)
                {
                    CajaDialogo.Error(ex.Message + " " + ex.InnerException + "  " + ex.StackTrace);
                }

                // Binds the chart after the loop, including rows added before any error caught
                // above.
                graficosVentasComisiones.Data.DataBind();
            }
            catch (Exception ex)
            {
                CajaDialogo.Error(ex.Message);
            }
        }
        #endregion

    }
}
