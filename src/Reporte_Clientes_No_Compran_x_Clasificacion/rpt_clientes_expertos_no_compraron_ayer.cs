/*
 * Lists, for one branch, the customers that have rows in the daily expert-monitor statistics
 * before a start date but none between that date and an end date. The constructor runs a single
 * parameterized query, fills a DataTable, and binds it as the report's data, so all rows are
 * fetched when the report is created.
 */
using System;
using System.Data;
using Devart.Data.PostgreSql;

namespace AnalisisInformacion.Reporte_Clientes_No_Compran_x_Clasificacion
{
    /// <summary>
    /// Clientes expertos de la sucursal que compraron antes del rango y no han comprado dentro de él,
    /// por clasificación: su última compra y lo comprado antes del rango.
    /// </summary>
    public class rpt_clientes_expertos_no_compraron_ayer : GrapeCity.ActiveReports.SectionReport
    {
        public rpt_clientes_expertos_no_compraron_ayer(PgSqlConnection pConnection, DateTime pDesde, DateTime pHasta, string pSucursal)
        {
            // max(fecha) is the last row before the start, and sum(venta) totals every earlier
            // row. For example, with a range of 10 to 12, a customer with rows on days 3 and 8 is
            // listed with 8, while one with a row on day 11 is dropped. The left join keeps
            // customers without a category under 'Ninguna'. Sorting by classification keeps each
            // group together.
            PgSqlCommand psCommand = new PgSqlCommand(@"
                            SELECT coalesce(cce.descripcion, 'Ninguna') as clasificacion,
                                   d.clienteid,
                                   (cl.nombres || ' ' || cl.apellido1) as nombre_experto,
                                   max(d.fecha) as ultima_compra,
                                   sum(d.venta) as venta_anterior
                            FROM analisis_informacion.estadisticas_monitor_expertos_diario d join
                                 lealtad.clientes cl on cl.clienteid = d.clienteid left join
                                 lealtad.clasificacion_cliente_experto cce on cce.id_categoria = cl.id_categoria
                            where d.sucursal = :sucursal and d.fecha < :fecha_inicio
                                  and not exists (select 1
                                                  from analisis_informacion.estadisticas_monitor_expertos_diario r
                                                  where r.clienteid = d.clienteid and r.sucursal = :sucursal
                                                        and r.fecha >= :fecha_inicio and r.fecha <= :fecha_fin)
                            group by cce.descripcion, d.clienteid, cl.nombres, cl.apellido1
                            order by clasificacion, nombre_experto", pConnection);
            // The bounds are sent as dates, and the NOT EXISTS range includes both ends.
            psCommand.Parameters.Add("fecha_inicio", PgSqlType.Date).Value = pDesde;
            psCommand.Parameters.Add("fecha_fin", PgSqlType.Date).Value = pHasta;
            // This single parameter fills both uses of :sucursal, in the outer query and in the
            // subquery.
            psCommand.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pSucursal;

            DataTable dtClientes = new DataTable("ClientesNoCompraron");
            new PgSqlDataAdapter(psCommand).Fill(dtClientes);
            this.DataSource = dtClientes;
        }
    }
}
