/*
 * Loads the management form's month-by-month comparisons and daily breakdowns from PostgreSQL into
 * typed dataset tables, a chart, grids and total labels, and handles the filter check boxes. Every
 * query reads the same sales statistics table and binds the years from txtAnio1 and txtAnio2, plus
 * the month from cmbMes for the daily views. Each query also splices in the text from
 * CargarWhereGeneral(false), so all views share the selected filters. The per-vendor grid needs
 * three steps in order: CargarDatos_Vendedor_Sucursales creates a blank row per vendor,
 * SeguimientoDataVentas_ComisionesPorVendedor computes month differences into a temporary table,
 * and CruceVentasPorVendedor copies them across. The daily view also depends on order:
 * CargarEncabezados clears dtSucursales_Dias, CargarDatosVentas appends to it and
 * CalcularValorTotales sums it. Most query methods open the shared psConnection if needed and show
 * failures through CajaDialogo.Error instead of throwing.
 */
using Infragistics.Win.UltraWinGrid;
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Devart.Data.PostgreSql;
using Core.Clases;
using Core.Clases.CajaDialogo;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinTabControl;
using DevExpress.XtraEditors;
using Infragistics.Win.Misc;
using Infragistics.Win.UltraWinEditors;
using DevExpress.XtraBars;

namespace AnalisisInformacion.Analisis_Diario_Gerencia
{
    public partial class frmAnalisisDiarioGerencia : Form
    {
        /// <summary>
        /// Compares two years month by month. For each of the twelve months it gets the percent
        /// change in sales and in commissions from the txtAnio1 year to the txtAnio2 year, and the
        /// commission change minus the sales change. Results fill dtVentasComisiones_Mensual and a
        /// separate table bound to charComisionesMensuales.
        /// </summary>
        private void CargarDatosVentasComisionesMensuales()
        {
            // Reuses the form's shared connection, which stays open after the method returns,
            // including when the query fails.
            if (psConnection.State != ConnectionState.Open)
                psConnection.Open();


            // The fixed twelve-row month list drives the LEFT JOINs, so every month appears even
            // without data, and COALESCE turns missing totals into 0. A change is 0 when the
            // first-year total is 0, which avoids division by zero. Example: sales 200 then 250
            // give 25, commissions 100 then 90 give -10, and diferencia is -10 - 25 = -35. The
            // text columns append '%' to values truncated to two decimals, while the quoted
            // columns keep the numbers.
            PgSqlCommand psCommand = new PgSqlCommand(@"SELECT vista.mes,
                                    (TRUNC(vista.valor_ventas,2) || '%') AS ventas,
                                    (TRUNC(vista.valor_comisiones,2) || '%') AS comisiones,
                                    (TRUNC((vista.valor_comisiones - vista.valor_ventas),2) || '%') AS diferencia_porcentual,
                                    TRUNC(vista.valor_ventas,2)AS ""% Ventas"",
                                    TRUNC(vista.valor_comisiones,2)AS ""% Comisiones"",
                                    TRUNC((vista.valor_comisiones - vista.valor_ventas),2) AS ""Diferencia""
                            FROM(
                                    SELECT porcentajes.mes,
          	                                CASE WHEN porcentajes.ventas_primer_anio = 0 THEN 0
                 	                            ELSE
                 		                        (((porcentajes.ventas_segundo_anio - porcentajes.ventas_primer_anio ) / porcentajes.ventas_primer_anio) * 100)
                                            END AS valor_ventas,
                                            CASE WHEN porcentajes.comision_primer_anio = 0 THEN 0
                 	                            ELSE
                      		                        (((porcentajes.comision_segundo_anio - porcentajes.comision_primer_anio ) / porcentajes.comision_primer_anio)* 100)
                                            END AS valor_comisiones
                                    FROM(

                                    SELECT meses_ventas.mes::VARCHAR,
                                            COALESCE(tabl.total_ventas_primer_anio,0) AS ventas_primer_anio,
                                            COALESCE(tabl2.total_ventas_segundo_anio,0)AS ventas_segundo_anio,
                                            COALESCE(tabl.comision_primer_anio,0)AS comision_primer_anio,
                                            COALESCE(tabl2.comision_segundo_anio,0)AS comision_segundo_anio
                                    FROM (
                                            SELECT '01-ENE' AS mes,
                                                    1 AS numero_mes
                                            UNION
                                            SELECT '02-FEB' AS mes,
                                                    2 AS numero_mes
                                            UNION	
                                            SELECT '03-MAR' AS mes,
                                                    3 AS numero_mes
                                            UNION 
                                            SELECT '04-ABR' AS mes,
                                                    4 AS numero_mes
                                            UNION
                                            SELECT '05-MAY' AS mes,
                                                    5 AS numero_mes
                                            UNION 
                                            SELECT	'06-JUN' AS mes,
                                                    6 AS numero_mes
                                            UNION 
                                            SELECT '07-JUL' AS mes,
                                                    7 AS numero_mes
                                            UNION
                                            SELECT '08-AGO' AS mes,
                                                    8 AS numero_mes
                                            UNION
                                            SELECT'09-SEPT' AS mes,
                                                    9 AS numero_mes
                                            UNION
                                            SELECT '10-OCT' AS mes,
                                                    10 AS numero_mes
                                            UNION
                                            SELECT '11-NOV' AS mes,
                                                    11 AS numero_mes
                                            UNION 
                                            SELECT'12-DIC' AS mes,
                                                    12 AS numero_mes

                                        )meses_ventas LEFT JOIN
                                                                (     
                                                                    SELECT datos_primer_anio.mes_venta,
                                                                            datos_primer_anio.total_ventas_primer_anio,
                                                                            datos_primer_anio.comision_primer_anio
                                                                    FROM(
                                                                            SELECT sum(est.ventas)AS total_ventas_primer_anio,
                                                                                    sum(est.comision)AS comision_primer_anio,
                                                                                    est.mes AS mes_venta
                                                                                 
                                                                            FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est
                                                                            WHERE est.anio = :anio1 AND " + CargarWhereGeneral(false) + @"
                                                        
                                                                            GROUP BY est.mes
                                                                                   
                                                  
                                                                    )datos_primer_anio
                                          
                                                                )tabl ON tabl.mes_venta = meses_ventas.numero_mes LEFT JOIN
                                        
                                                                (
                                        
                                                                    SELECT datos_segundo_anio.mes_venta,
                                                                            datos_segundo_anio.total_ventas_segundo_anio,
                                                                            datos_segundo_anio.comision_segundo_anio 
                                                                    FROM(
                                                                            SELECT sum(est.ventas)AS total_ventas_segundo_anio,
                                                                                    sum(est.comision)AS comision_segundo_anio,
                                                                                    est.mes AS mes_venta
                                                                                 
                                                                            FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est
                                                                            WHERE est.anio = :anio2 AND " + CargarWhereGeneral(false) + @"
                                                                                
                                                                            GROUP BY est.mes
                                                                               
                                                                    )datos_segundo_anio
                                                             
                                                                )tabl2 ON tabl2.mes_venta = meses_ventas.numero_mes
                
                                    ORDER BY meses_ventas.numero_mes ASC

                                    )porcentajes
                            )vista;
                        ", psConnection);
            // anio1 is the base year used as the denominator, and anio2 is the year compared
            // against it.
            psCommand.Parameters.AddWithValue("anio1", txtAnio1.Value);
            psCommand.Parameters.AddWithValue("anio2", txtAnio2.Value);

            try
            {
                // Cleared first so a repeated load replaces the rows instead of appending to them.
                dsDatos1.dtVentasComisiones_Mensual.Clear();
                PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(psCommand);
                psDataAdapter.Fill(dsDatos1.dtVentasComisiones_Mensual);

                DataTable dt = new DataTable("dt1");

                // The same command runs a second time to fill an independent table for the chart,
                // so the chart and the dataset table hold separate rows.
                PgSqlDataAdapter adap = new PgSqlDataAdapter(psCommand);
                adap.Fill(dt);

                // These four captioned columns are added after the fill, so the query does not
                // populate them.
                dt.Columns.Add("MES").Caption = "MES";
                dt.Columns.Add("VENTAS").Caption = "% VENTAS";
                dt.Columns.Add("COMISIONES").Caption = "% COMISION";
                dt.Columns.Add("DIFERENCIA").Caption = "DIFERENCIA";

                // The chart binds to dt, whose query columns include the numeric '% Ventas', '%
                // Comisiones' and 'Diferencia' values.
                charComisionesMensuales.DataSource = dt;
            }
            catch (Exception ex)
            {
                // Only the message is shown. If the second fill fails, the dataset table may
                // already hold the new rows.
                CajaDialogo.Error(ex.Message);
            }
        }

        /// <summary>
        /// Builds one row per active vendor with statistics in either year: the trimmed vendor
        /// code, first name plus first surname, branch, and twelve empty month columns.
        /// CruceVentasPorVendedor later fills the month columns.
        /// </summary>
        private void CargarDatos_Vendedor_Sucursales()
        {

            // Same shared-connection handling as the monthly comparison.
            if (psConnection.State != ConnectionState.Open)
                psConnection.Open();

            // The join to vendedores uses the untrimmed code and keeps only rows where ven.activo
            // is true. DISTINCT collapses the many statistic rows per vendor into one per code,
            // name and branch combination.
            PgSqlCommand psCommand = new PgSqlCommand(@"SELECT DISTINCT btrim(est.codigovendedor)::VARCHAR AS codigovendedor,
                                  (emp.primernombre || ' ' || emp.primerapellido)::VARCHAR AS vendedor,
                                  ven.sucursal::VARCHAR AS sucursal,
                                  ''::VARCHAR AS enero,
                                  ''::VARCHAR AS febrero,
                                  ''::VARCHAR AS marzo,
                                  ''::VARCHAR AS abril,
                                  ''::VARCHAR AS mayo,
                                  ''::VARCHAR AS junio,
                                  ''::VARCHAR AS julio,
                                  ''::VARCHAR AS agosto,
                                  ''::VARCHAR AS septiembre,
                                  ''::VARCHAR AS octubre,
                                  ''::vARCHAR AS noviembre,
                                  ''::VARCHAR AS diciembre      
                            FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est JOIN 
                                 public.vendedores ven ON ven.codigovendedor = est.codigovendedor AND ven.activo JOIN 
                                 planilla.empleados emp ON emp.codigoempleado = ven.codigoempleado                                 
                            WHERE (est.anio = :anio1 OR est.anio = :anio2 ) AND " + CargarWhereGeneral(false), psConnection);
            // Either year qualifies a vendor, so a vendor with statistics in only one of the two
            // years still gets a row.
            psCommand.Parameters.AddWithValue("anio1", txtAnio1.Value);
            psCommand.Parameters.AddWithValue("anio2", txtAnio2.Value);

            try
            {
                // Clearing first means a failed fill leaves the table empty rather than holding
                // the previous comparison.
                dsDatos1.dtVentasComisiones_PorVendedor.Clear();
                PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(psCommand);
                psDataAdapter.Fill(dsDatos1.dtVentasComisiones_PorVendedor);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error(ex.Message);
            }
        }

        /// <summary>
        /// For each vendor and month, computes the commission percent change minus the sales
        /// percent change between the two years, into dtTemporalVentasPorVendedor. Each branch
        /// takes the month and code from the base-year join. Months where the vendor had no anio1
        /// rows therefore come out NULL, and the final WHERE drops them. Vendors with data only in
        /// anio2 never appear.
        /// </summary>
        private void SeguimientoDataVentas_ComisionesPorVendedor()
        {
            // Opens the shared connection only when it is not already open.
            if (psConnection.State != ConnectionState.Open)
                psConnection.Open();

            // Each UNION ALL branch cross joins the twelve months with the base-year vendors, then
            // left joins each vendor's monthly totals for anio1 and anio2. The first branch holds
            // the sales change negated (times -100). The second holds the commission change (times
            // 100), reusing the ventas2018/ventas2019 aliases for commission sums. The outer SUM
            // adds the two. Example: sales 1000 to 1100 give -10 and commissions 50 to 60 give 20,
            // so diferencia is 10, and the text is that value rounded to one decimal with '%'. A
            // zero base value makes that branch 0.
            PgSqlCommand psCommand = new PgSqlCommand(@"select 
                                    maindata.mes AS numero_mes,
                                    maindata.codigovendedor,
                                    ROUND(sum(maindata.porcentaje  ), 1) AS diferencia,
                                    (ROUND(sum(maindata.porcentaje  ), 1) || '%')AS diferencia_texto
                                    from
                                    (

                                    select 
                                          data2018.mes,
                                     data2018.codigovendedor,
                                          CASE WHEN COALESCE(data2018.ventas2018,0) = 0 THEN 0
                                               ELSE COALESCE(((( COALESCE(data2019.ventas2019,0) -  COALESCE(data2018.ventas2018,0)) / COALESCE(data2018.ventas2018,0)) *-100),0)
                                          END as porcentaje,
                                          'venta' as tipo
                                    from (

                                    select mes_.mes,
                                      btrim(est.codigovendedor) as codigovendedor
                                    from
                                    (
                                        SELECT 1 AS mes
                                        UNION all
                                        SELECT 2 
                                        UNION all
                                        SELECT 3 
                                        UNION all
                                        SELECT 4 
                                        UNION all
                                        SELECT 5 
                                        UNION all
                                        SELECT 6 
                                        UNION all
                                        SELECT 7 
                                        UNION all
                                        SELECT 8 
                                        UNION all
                                        SELECT 9 
                                        UNION all
                                        SELECT 10
                                        UNION all
                                        SELECT 11
                                        UNION all
                                        SELECT 12
                                       ) mes_ ,
                                       analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est
                                    WHERE (est.anio = :anio1 ) AND " + CargarWhereGeneral(false) + @"
                                 
                                      group by mes_.mes,
                                      btrim(est.codigovendedor)	 



                                    ) meses  left join 

                                                        (
                                                        SELECT 
                                                            btrim(est.codigovendedor) AS codigovendedor,
                                                            est.mes::integer as mes,
                                                            est.anio,
                                                            COALESCE(sum( est.ventas),0) as ventas2018 
                    
                                                        FROM
                                                          analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est
                                                        WHERE (est.anio = :anio1) AND " + CargarWhereGeneral(false) + @"
                                                         
                                                        group by btrim(est.codigovendedor),  est.mes, est.anio
                                                         ) data2018 on meses.mes = data2018.mes   AND
                                      data2018.codigovendedor = meses.codigovendedor

                                                   left join                                         
                     
                                                         (
                                                        SELECT 
                                                            btrim(est.codigovendedor) AS codigovendedor,
                                                            est.mes::integer as mes,
                                                            est.anio,
                                                            COALESCE(sum( est.ventas),0) as ventas2019 
                    
                                                        FROM
                                                          analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est
                                                        WHERE (est.anio = :anio2) AND " + CargarWhereGeneral(false) + @"
                                                          
                                                            
                                                        group by btrim(est.codigovendedor),  est.mes, est.anio
                                                         ) data2019 on meses.mes = data2019.mes AND
                                      data2019.codigovendedor = meses.codigovendedor  
                                           
                                           

                                    UNION ALL

                                    select 
                                          data2018.mes,
                                     data2018.codigovendedor,
                                          CASE WHEN COALESCE(data2018.ventas2018,0) = 0 THEN 0
                                          ELSE COALESCE(((( COALESCE(data2019.ventas2019,0) -  COALESCE(data2018.ventas2018,0)) / COALESCE(data2018.ventas2018,0)) *100),0)
                                          END as porcentaje,
                                          'venta' as tipo
                                    from (

                                    select mes_.mes,
                                      btrim(est.codigovendedor) as codigovendedor
                                    from
                                    (
                                    SELECT 1 AS mes
                                    UNION all
                                    SELECT 2 
                                    UNION all
                                    SELECT 3 
                                    UNION all
                                    SELECT 4 
                                    UNION all
                                    SELECT 5 
                                    UNION all
                                    SELECT 6 
                                    UNION all
                                    SELECT 7 
                                    UNION all
                                    SELECT 8 
                                    UNION all
                                    SELECT 9 
                                    UNION all
                                    SELECT 10
                                    UNION all
                                    SELECT 11
                                    UNION all
                                    SELECT 12
                                       ) mes_ ,
                                       analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est
                                    WHERE (est.anio = :anio1) AND " + CargarWhereGeneral(false) + @"
                                      group by mes_.mes,
                                      btrim(est.codigovendedor)	 



                                    ) meses  left join 

                                                        (
                                                        SELECT 
                                                            btrim(est.codigovendedor) AS codigovendedor,
                                                            est.mes::integer as mes,
                                                            est.anio,
                                                            COALESCE(sum( est.comision),0) as ventas2018 
                    
                                                        FROM
                                                          analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est
                                                        WHERE (est.anio = :anio1 ) AND " + CargarWhereGeneral(false) + @"
                                                        group by btrim(est.codigovendedor),  est.mes, est.anio
                                                         ) data2018 on meses.mes = data2018.mes   AND
                                      data2018.codigovendedor = meses.codigovendedor

                                                   left join                                         
                     
                                                         (
                                                        SELECT 
                                                            btrim(est.codigovendedor) AS codigovendedor,
                                                            est.mes::integer as mes,
                                                            est.anio,
                                                            COALESCE(sum( est.comision),0) as ventas2019 
                    
                                                        FROM
                                                          analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est
                                                        WHERE (est.anio = :anio2) AND " + CargarWhereGeneral(false) + @" 
                                                         
                                                          
                                                        group by btrim(est.codigovendedor),  est.mes, est.anio
                                                         ) data2019 on meses.mes = data2019.mes AND
                                      data2019.codigovendedor = meses.codigovendedor  
                                           
                             

                                    ) maindata
                                    WHERE maindata.mes IS NOT NULL
                                    GROUP BY maindata.mes,
                                    maindata.codigovendedor", psConnection);
            // anio1 decides which vendors and months appear, while anio2 only supplies the
            // comparison totals.
            psCommand.Parameters.AddWithValue("anio1", txtAnio1.Value);
            psCommand.Parameters.AddWithValue("anio2", txtAnio2.Value);

            try
            {
                // Cleared so only the current comparison's rows are matched later.
                dsDatos1.dtTemporalVentasPorVendedor.Clear();
                PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(psCommand);
                psDataAdapter.Fill(dsDatos1.dtTemporalVentasPorVendedor);
            }
            catch (Exception ex)
            {
                CajaDialogo.Error(ex.Message);
            }
        }

        /// <summary>
        /// Copies each month's difference text from dtTemporalVentasPorVendedor into the matching
        /// vendor row, so both tables must be loaded first. Every temporary row is checked against
        /// every vendor row, so the work grows with the product of the two row counts. Vendors with
        /// no matching code keep their empty month cells.
        /// </summary>
        private void CruceVentasPorVendedor()
        {
            foreach (dsDatos.dtVentasComisiones_PorVendedorRow item in dsDatos1.dtVentasComisiones_PorVendedor)
            {
                foreach (dsDatos.dtTemporalVentasPorVendedorRow item2 in dsDatos1.dtTemporalVentasPorVendedor)
                {

                    // Both codes come from btrim in their queries, so trimmed codes are compared.
                    if (item.codigovendedor == item2.codigovendedor)
                    {
                        // Month numbers outside 1 to 12 match no case and are ignored.
                        switch (item2.numero_mes)
                        {
                            case 1:
                                item.enero = item2.diferencia_texto;
                                // ordenamiento is overwritten on every match. It ends up holding
                                // the difference of whichever matching month row comes last in the
                                // temporary table.
                                item.ordenamiento = item2.diferencia;
                                break;

                            case 2:
                                item.febrero = item2.diferencia_texto;
                                item.ordenamiento = item2.diferencia;
                                break;

                            case 3:
                                item.marzo = item2.diferencia_texto;
                                item.ordenamiento = item2.diferencia;
                                break;

                            case 4:
                                item.abril = item2.diferencia_texto;
                                item.ordenamiento = item2.diferencia;
                                break;

                            case 5:
                                item.mayo = item2.diferencia_texto;
                                item.ordenamiento = item2.diferencia;
                                break;

                            case 6:
                                item.junio = item2.diferencia_texto;
                                item.ordenamiento = item2.diferencia;
                                break;

                            case 7:
                                item.julio = item2.diferencia_texto;
                                item.ordenamiento = item2.diferencia;
                                break;

                            case 8:
                                item.agosto = item2.diferencia_texto;
                                item.ordenamiento = item2.diferencia;
                                break;

                            case 9:
                                item.septiembre = item2.diferencia_texto;
                                item.ordenamiento = item2.diferencia;
                                break;

                            case 10:
                                item.octubre = item2.diferencia_texto;
                                item.ordenamiento = item2.diferencia;
                                break;

                            case 11:
                                item.noviembre = item2.diferencia_texto;
                                item.ordenamiento = item2.diferencia;
                                break;

                            case 12:
                                item.diciembre = item2.diferencia_texto;
                                item.ordenamiento = item2.diferencia;
                                break;
                        }
                    }
                }
            }

            // Sets a descending sort indicator on the month columns and on ordenamiento, sucursal
            // and vendedor in the grid's first band. The keys must exist among that band's
            // columns. This part runs outside any try block, so a failure here reaches the caller.
            UltraGridBand band = gridVentasVsComisionesPorVendedor.DisplayLayout.Bands[0];
            band.Columns["enero"].SortIndicator = SortIndicator.Descending;
            band.Columns["febrero"].SortIndicator = SortIndicator.Descending;
            band.Columns["marzo"].SortIndicator = SortIndicator.Descending;
            band.Columns["abril"].SortIndicator = SortIndicator.Descending;
            band.Columns["mayo"].SortIndicator = SortIndicator.Descending;
            band.Columns["junio"].SortIndicator = SortIndicator.Descending;
            band.Columns["julio"].SortIndicator = SortIndicator.Descending;
            band.Columns["agosto"].SortIndicator = SortIndicator.Descending;
            band.Columns["septiembre"].SortIndicator = SortIndicator.Descending;
            band.Columns["octubre"].SortIndicator = SortIndicator.Descending;
            band.Columns["noviembre"].SortIndicator = SortIndicator.Descending;
            band.Columns["diciembre"].SortIndicator = SortIndicator.Descending;
            band.Columns["ordenamiento"].SortIndicator = SortIndicator.Descending;
            band.Columns["sucursal"].SortIndicator = SortIndicator.Descending;
            band.Columns["vendedor"].SortIndicator = SortIndicator.Descending;
        }

        /// <summary>
        /// Loads into dtDias each day of the cmbMes month in the txtAnio1 year that has statistics,
        /// ordered by day number. Each row is labelled with the two-digit day, the Spanish month
        /// name and the year, joined by hyphens.
        /// </summary>
        private void CargarEncabezados()
        {

            if (psConnection.State != ConnectionState.Open)
                psConnection.Open();

            // Because the filter fixes a single month and year, DISTINCT yields one row per day
            // with statistics. Days without data get no row.
            PgSqlCommand psCommand = new PgSqlCommand(@"SELECT (datos.cadena_dia || '-' || datos.mes || '-' || datos.anio) AS descripcion_dia,
	                               datos.dia
                             FROM (
                                      SELECT DISTINCT to_char(est.fecha,'DD') AS cadena_dia,
          		                              CASE WHEN est.mes = 1 THEN 'ENERO'
                          	                               WHEN est.mes = 2 THEN 'FEBRERO'
                                                           WHEN est.mes = 3 THEN 'MARZO'
                                                           WHEN est.mes = 4 THEN 'ABRIL'
                                                           WHEN est.mes = 5 THEN 'MAYO'
                                                           WHEN est.mes = 6 THEN 'JUNIO'
                                                           WHEN est.mes = 7 THEN 'JULIO'
                                                           WHEN est.mes = 8 THEN 'AGOSTO'
                                                           WHEN est.mes = 9 THEN 'SEPTIEMBRE'
                                                           WHEN est.mes = 10 THEN 'OCTUBRE'
                                                           WHEN est.mes = 11 THEN 'NOVIEMBRE'
                                                           WHEN est.mes = 12 THEN 'DICIEMBRE'
                                                      END AS mes,        
                                                      est.anio,      
                                                      EXTRACT(DAY FROM est.fecha)::INTEGER AS dia
                                   FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est
                                   WHERE est.mes = :mes AND
                                         est.anio = :anio1 AND " + CargarWhereGeneral(false) + @"
                                )datos
                            ORDER BY datos.dia ASC", psConnection);
            // cmbMes.Value is compared with est.mes, the numeric month. The daily views take the
            // year only from txtAnio1 and never use txtAnio2.
            psCommand.Parameters.AddWithValue("mes", cmbMes.Value);
            psCommand.Parameters.AddWithValue("anio1", txtAnio1.Value);

            try
            {
                // dtSucursales_Dias is cleared here, not in CargarDatosVentas, so this method must
                // run before that one or daily rows accumulate.
                dsDatos1.dtSucursales_Dias.Clear();
                dsDatos1.dtDias.Clear();

                PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(psCommand);
                psDataAdapter.Fill(dsDatos1.dtDias);

                // The command is disposed only when the fill succeeds. A failed load leaves both
                // tables empty and shows the error.
                psCommand.Dispose();
            }
            catch (Exception ex)
            {
                // The error message is shown and both cleared tables stay empty.
                CajaDialogo.Error(ex.Message);
            }

        }

        /// <summary>
        /// Sums sales and commissions per day of the month and per branch for the selected month
        /// and base year, then appends the rows to dtSucursales_Dias. CalcularValorTotales later
        /// totals that table.
        /// </summary>
        private void CargarDatosVentas()
        {

            if (psConnection.State != ConnectionState.Open)
                psConnection.Open();

            // Null totals become 0, then amounts are truncated to whole units. porcentaje is
            // commissions over sales from the untruncated sums, truncated to one decimal, and '0%'
            // when sales are 0. Example: sales 2000 and commissions 75 give 3.75, shown as 3.7%.
            PgSqlCommand psCommand = new PgSqlCommand(@"SELECT vista.dia,	
                                  TRUNC(COALESCE(vista.ventas,0),0) AS ventas,
                                  TRUNC(COALESCE(vista.comisiones,0),0) AS comisiones,
                                  vista.sucursal,
	                              case vista.ventas when 0 then '0%'
	                              else
	                              (TRUNC(((vista.comisiones / vista.ventas) * 100),1) || '%')
	                              end AS porcentaje   
                                
                            FROM(
                                    SELECT datos.dias AS dia,
                                            SUM(datos.ventas)AS ventas,
                                            SUM(datos.comision)AS comisiones,
                                            datos.sucursal
             
                                    FROM(
                                        SELECT EXTRACT(DAY FROM est.fecha)::INTEGER AS dias,
                                               est.ventas,
                                               est.comision,
                                               est.sucursal
                                        FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est 
                                        WHERE est.mes = :mes AND
                                              est.anio = :anio1 AND " + CargarWhereGeneral(false) + @"
                                        )datos
                                    GROUP BY datos.dias,
                                            datos.sucursal
                            )vista
                            
                            ORDER BY vista.sucursal ASC", psConnection);
            // Uses the same month and base-year parameters as CargarEncabezados, so the day rows
            // line up with the day headers.
            psCommand.Parameters.AddWithValue("mes", cmbMes.Value);
            psCommand.Parameters.AddWithValue("anio1", txtAnio1.Value);

            try
            {
                PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(psCommand);
                // There is no Clear before this fill. Rows are appended to the table
                // CargarEncabezados emptied.
                psDataAdapter.Fill(dsDatos1.dtSucursales_Dias);
                psCommand.Dispose();
            }
            catch (Exception ex)
            {
                // On failure the command is not disposed, and the table keeps any rows already
                // added.
                CajaDialogo.Error(ex.Message);
            }
        }


        /// <summary>
        /// Fills a per-branch summary for the selected month into dtResumenVentasComisiones and
        /// sets the total labels. The labels are summed from dtSucursales_Dias, not from the
        /// summary, so CargarDatosVentas must run first for them to reflect this month.
        /// </summary>
        private void CalcularValorTotales()
        {
            decimal valorTotalVentas = 0, valorTotalComisiones = 0, valorTotalPorcentaje = 0;
            // This method does not open psConnection and relies on an earlier method having opened
            // it. The query is the daily query without the day grouping: one row per branch, with
            // the same truncation and percentage rules.
            PgSqlCommand psCommand = new PgSqlCommand(@"SELECT 
                                  TRUNC(COALESCE(vista.ventas,0),0) AS ventas,
                                  TRUNC(COALESCE(vista.comisiones,0),0) AS comisiones,
                                  vista.sucursal,
                                    case vista.ventas when 0 then '0%'
                                    else
                                    (TRUNC(((vista.comisiones / vista.ventas) * 100),1) || '%')
                                    end AS porcentaje                                 
                            FROM(
                                    SELECT  
                                            SUM(datos.ventas)AS ventas,
                                            SUM(datos.comision)AS comisiones,
                                            datos.sucursal
             
                                    FROM(
                                        SELECT
                                               est.ventas,
                                               est.comision,
                                               est.sucursal
                                        FROM analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda est 
                                        WHERE est.mes = :mes AND
                                              est.anio = :anio1 AND " + CargarWhereGeneral(false) + @"
                                        )datos
                                    GROUP BY datos.sucursal
                                            
                            )vista
                            ORDER BY vista.sucursal ASC", psConnection);
            // Same month and base year as the daily query, so the summary and the daily table
            // cover the same statistics.
            psCommand.Parameters.AddWithValue("mes", cmbMes.Value);
            psCommand.Parameters.AddWithValue("anio1", txtAnio1.Value);
            try
            {
                dsDatos1.dtResumenVentasComisiones.Clear();
                PgSqlDataAdapter psDataAdapter = new PgSqlDataAdapter(psCommand);
                psDataAdapter.Fill(dsDatos1.dtResumenVentasComisiones);

                // 'C' shows the two amount columns in the current culture's currency format.
                gridResumen.DisplayLayout.Bands[0].Columns["ventas"].Format = "C";
                gridResumen.DisplayLayout.Bands[0].Columns["comisiones"].Format = "C";

            }
            catch (Exception)
            {
                // The error is swallowed with no message and only the cursor is reset. The totals
                // below still run on the daily table.
                this.Cursor = Cursors.Arrow;
            }

            foreach (dsDatos.dtSucursales_DiasRow item in dsDatos1.dtSucursales_Dias)
            {
                // Adds per-day values already truncated to whole units, so the totals can differ
                // slightly from sums of the raw amounts.
                valorTotalVentas = item.ventas + valorTotalVentas;
                valorTotalComisiones = item.comisiones + valorTotalComisiones;
            }

            // 'L' is prefixed as plain text. The pattern groups thousands and drops zero decimals,
            // so 12345 becomes 'L12,345' in a culture that groups with commas.
            lblTotalVentas.Text = "L" + string.Format("{0:#,##0.##}", valorTotalVentas);
            lblTotalComisiones.Text = "L" + string.Format("{0:#,##0.##}", valorTotalComisiones);

            // Guards the division. With zero sales the label shows 0 with no percent sign.
            // Example: commissions 450 over sales 12000 give 3.75, shown as '3.75%'.
            if (valorTotalVentas != 0)
            {
                valorTotalPorcentaje = Convert.ToDecimal((valorTotalComisiones / valorTotalVentas) * 100);
                lblTotalPorcentaje.Text = System.Math.Round(valorTotalPorcentaje, 2) + "%";
            }
            else
            {
                lblTotalPorcentaje.Text = 0.ToString();
            }
        }
        /// <summary>
        /// Selects or clears every branch row in dtSucursales, sets its check image to match, and
        /// updates the summary text. When the tab hosted by ultraTabPageControl3 is selected,
        /// CargarVendedores is called again.
        /// </summary>
        private void chkSucursal_CheckedChanged(object sender, EventArgs e)
        {
            foreach (dsReporteComisiones.dtSucursalesRow item in dsReporteComisiones1.dtSucursales)
            {
                if (chkSucursal.Checked)
                {
                    item.seleccionado = true;
                    item.imagen = Properties.Resources.iconCheck16;
                }

                else
                {
                    item.seleccionado = false;
                    item.imagen = null;
                }
            }

            if (chkSucursal.Checked)
            {
                txtSucursales.Text = "TODAS";
            }

            else
            {
                txtSucursales.Text = "SELECCIONE SUCURSAL";
            }

            if (uTabPrincipal.SelectedTab == ultraTabPageControl3.Tab)
            {
                CargarVendedores();
            }
        }

        private void chkGrupo_CheckedChanged(object sender, EventArgs e)
        {
            foreach (dsReporteComisiones.dtGrupoRow item in this.dsReporteComisiones1.dtGrupo)
            {
                if (chkGrupo.Checked)
                {
                    item.seleccionado = true;
                    item.imagen = Properties.Resources.iconCheck16;
                }

                else
                {
                    item.seleccionado = false;
                    item.imagen = null;
                }
            }

            if (chkGrupo.Checked)
            {
                txtGrupo.Text = "TODOS";
            }

            else
            {
                txtGrupo.Text = "SELECCIONE GRUPO";
            }
        }

        private void chkCanales_CheckedChanged(object sender, EventArgs e)
        {
            foreach (dsReporteComisiones.dtCanalesRow item in dsReporteComisiones1.dtCanales)
            {
                if (chkCanales.Checked)
                {
                    item.seleccionado = true;
                    item.imagen = Properties.Resources.iconCheck16;
                }

                else
                {
                    item.seleccionado = false;
                    item.imagen = null;
                }
            }

            if (chkCanales.Checked)
            {
                txtCanales.Text = "TODOS";
            }

            else
            {
                txtCanales.Text = "SELECCIONE CANALES";
            }
        }

        /// <summary>
        /// Keeps the two check boxes mutually exclusive and sets the filter title. Checking
        /// chkVentas clears chkComisiones. Unchecking chkVentas sets it to the opposite of
        /// chkComisiones. If chkComisiones is also unchecked, chkVentas becomes checked again, and
        /// if the control raises CheckedChanged for that change, this handler runs once more and
        /// shows 'VENTAS'.
        /// </summary>
        private void chkVentas_CheckedChanged(object sender, EventArgs e)
        {
            if (chkVentas.Checked)
            {
                lblTituloFiltro.Text = "VENTAS";
                chkComisiones.Checked = !chkVentas.Checked;
            }

            else
            {
                lblTituloFiltro.Text = "COMISIONES";
                chkVentas.Checked = !chkComisiones.Checked;
            }
        }
    }
}
