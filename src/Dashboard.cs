/*
 * Loads one dashboard definition from the analisis_informacion schema in PostgreSQL and keeps it
 * in public fields that callers read. A caller builds the object with a connection and then calls
 * RecuperarRegistro with an id. That method reads the dashboards row into the fields. Only if that
 * row is found does it append each dashboards_campos row, in ascending orden, to
 * ListadoCamposDashboard as a DashboardCampo. Recuperado records whether the row existed and is
 * also the method's result.
 */
using System;
using System.Collections;
using System.Text;
using Devart.Data.PostgreSql;


namespace AnalisisInformacion
{
    public class Dashboard
    {
        /// <summary>
        /// Values start at 1 and each later member takes the next integer, so a stored origen_datos
        /// maps by a plain cast; for example, 3 becomes ClienteExpertos. Inserting or reordering
        /// members shifts every later value and changes what each stored number means.
        /// </summary>
        public enum OrigenesDatos
        {
            UtilidadesVentasMensualAnual = 1, UtilidadesVentasInventariosPorAnio,ClienteExpertos, 
            ProductosMarcadosParaInhabilitar, VentasSegmentadoPorTaller, VentasSegmentadoPorTallerDiaSemanaMes,
            VentasPorSistemaTeleventas, MonitorProgramaFidelidad, TotalVentasPorMesPorTipoCliente,TotalVentasCredito
            ,Facturado_VS_Cotizado,DatosTalleresGALNELIN,Ventas_Mayoreo,DatosTalleresGALNELIN_Cotizaciones,DatosTalleresGALNELIN_PorDia
            , TotalVentasPorMesPorTipoClienteResumida,Devoluciones
        }


        /// <summary>
        /// Cast from forma_presentacion_datos_dashboard, so a stored 2 means TablaPlana.
        /// </summary>
        public enum FormaPresentacionDatos
        {
            TablaPivote = 1,TablaPlana=2
        }


        /// <summary>
        /// Both queries in RecuperarRegistro use this connection as given and never open or close
        /// it, so it must be ready before the call.
        /// </summary>
        public PgSqlConnection psConnection;
        public int DashBoardID;
        public string Nombre_Tab;
        public string Descripcion_Tab;
        public OrigenesDatos OrigenDatos;
        public  string TituloGrafico="";
        public string TituloEjeX = "";
        public string TituloEjeY = "";
        public string TipoGrafico = "";
        public bool Visible = true;
        public bool Grafico_SwapColumnsRows;

        /// <summary>
        /// Filled from the database server's now() at load time, not from the local clock.
        /// </summary>
        public DateTime FechaHoraActual;


        public bool MostrarColumnaPorcentajeComparacionDiferencia;
        public bool MostrarColumnaPorcentajeParticipacion;
        public bool MostrarColumnaPorcentajeAcumulado;
        public bool MostrarPorcentaje_fila_relacion_al_total;

        public bool NoGenerarGrafico;

        public bool MostrarColumnaPromedioDiario = false;
        
        /// <summary>
        /// Set to false at the start of each RecuperarRegistro call and to true only when the main
        /// row is read; it also decides whether the field list is loaded.
        /// </summary>
        public bool Recuperado=false;


        public bool mostrar_gerencia_general = false;
        public bool Mostrar_Columna_Totales = false;


        public bool Dashboard_para_Televentas = false;
        public bool Info_Programa_Fidelidad = false;

        public bool Mostrar_Mercadeo = false;


        public bool Mostrar_porcentajes_por_columna = false; // En realidad son porcentajes por total de columna
        public bool Mostrar_porcentajes_columna_total = false;

        public bool Mostrar_porcentaje_de_efectividad = false;

        public bool DataTalleresGALNELIN = false;

        public bool Dashboards_Mayoreo_Galnelin = false;

        public bool MostrarPorcentajeAcumuladoDelPorcentajeDeColumna = false;

        public bool PorcentajeEfectividadEntreCDvsFact = false;

        public bool Solicita_rango_de_Fechas = false;
        public bool Es_Dashboard_Devoluciones = false;


        /// <summary>
        /// The defaults on these fields hold only until RecuperarRegistro reads a row, which
        /// overwrites each field it selects.
        /// </summary>
        public bool mostrar_gerentes_tienda = true;

        public FormaPresentacionDatos Forma_Presentacion_Datos_Dashboard = FormaPresentacionDatos.TablaPivote;

        public string OrdenamientoDatos = "";

        public bool Mostrar_Simbolo_Moneda = true;
        /// <summary>
        /// Holds DashboardCampo items. RecuperarRegistro only appends and never clears the list, so
        /// a second successful call on the same object lists the fields twice.
        /// </summary>
        public ArrayList ListadoCamposDashboard = new ArrayList();


        /// <summary>
        /// Only stores the connection; no query runs until RecuperarRegistro is called.
        /// </summary>
        public Dashboard(PgSqlConnection pConnection)
        { psConnection = pConnection; }



        /// <summary>
        /// Returns true when a dashboards row with the given id exists and false otherwise. Columns
        /// are read by position, so the select list and the indexes in the Get calls below must
        /// change together. At most one row is read, even if several rows match.
        /// </summary>
        public bool RecuperarRegistro(int pDashBoardID)
        {
            PgSqlCommand SQL = new PgSqlCommand(@"SELECT 
                              dashboardid,
                              nombre_tab,
                              descripcion,
                              origen_datos,
                              titulo_grafico,
                              titulo_eje_x,
                              titulo_eje_y,
                              tipo_grafico,
                              graph_swap_columns_rows,
                              mostrar_columna_porcentaje_comparacion,
                              mostrar_columna_porcentaje_participacion,
                              visible,
                              mostrar_columna_porcentaje_acumulado,
                              no_generar_grafico,
                              mostrar_columna_promedio_diario,
                              now(),
                              mostrar_gerentes_tienda,
                              mostrar_gerencia_general,
                              mostrar_columna_totales,
                              dashboard_para_televentas,
                              mostrar_gerentes_programa_lealtad,
                              forma_presentacion_datos_dashboard,
                              mostrar_mercadeo,
                              mostrar_porcentaje_por_total_de_columna,
                              mostrar_porcentaje_total_fila,
                              ordenamiento_datos,
                              mostrar_porcentaje_de_efectividad,
                              dashboards_talleres_galnelin,
                              dashboards_mayoreo_galnelin,
                              mostrar_porcentaje_acumulado_del_porcentaje_de_columna,
                              porcentaje_efectividad_cd_vs_fact,
                              mostrar_simbolo_moneda,
                              solicita_rango_de_fechas,
                              es_dashboard_devoluciones,
                              mostrar_porcentaje_fila 
                            FROM 
                              analisis_informacion.dashboards d
                            where d.dashboardid = :id", psConnection);

            // The parameter name matches the :id placeholder in the query text.
            SQL.Parameters.Add("id", PgSqlType.Int).Value = pDashBoardID;
            PgSqlDataReader oReader = SQL.ExecuteReader();
            // The finally closes the reader even if a column read throws, so the connection is
            // free for the second command below.
            try
            {
                // Reset before reading so that a failed lookup reports false even after an earlier
                // successful call on this object.
                Recuperado = false;
                if (oReader.Read())
                {
                    this.DashBoardID = oReader.GetInt32(0);
                    this.Nombre_Tab = oReader.GetString(1);
                    this.Descripcion_Tab = oReader.GetString(2);
                    // Cast without a range check; for example, a stored 17 becomes Devoluciones.
                    this.OrigenDatos = (OrigenesDatos) oReader.GetInt32(3);
                    this.TituloGrafico = oReader.GetString(4);
                    this.TituloEjeX = oReader.GetString(5);
                    this.TituloEjeY = oReader.GetString(6);
                    this.TipoGrafico = oReader.GetString(7);
                    this.Grafico_SwapColumnsRows = oReader.GetBoolean(8);
                    this.MostrarColumnaPorcentajeComparacionDiferencia = oReader.GetBoolean(9);
                    this.MostrarColumnaPorcentajeParticipacion = oReader.GetBoolean(10);
                    this.Visible = oReader.GetBoolean(11);
                    this.MostrarColumnaPorcentajeAcumulado = oReader.GetBoolean(12);
                    this.NoGenerarGrafico = oReader.GetBoolean(13);
                    this.MostrarColumnaPromedioDiario = oReader.GetBoolean(14);
                    this.FechaHoraActual = oReader.GetDateTime(15);
                    this.mostrar_gerentes_tienda = oReader.GetBoolean(16);
                    this.mostrar_gerencia_general = oReader.GetBoolean(17);
                    this.Mostrar_Columna_Totales = oReader.GetBoolean(18);
                    this.Dashboard_para_Televentas = oReader.GetBoolean(19);
                    // Column mostrar_gerentes_programa_lealtad feeds Info_Programa_Fidelidad.
                    // Column and field names differ here and at several later indexes, so match
                    // them by position, not by name.
                    this.Info_Programa_Fidelidad = oReader.GetBoolean(20);
                    this.Forma_Presentacion_Datos_Dashboard = (FormaPresentacionDatos)oReader.GetInt32(21);
                    this.Mostrar_Mercadeo = oReader.GetBoolean(22);

                    // Position 23 is mostrar_porcentaje_por_total_de_columna and position 24 is
                    // mostrar_porcentaje_total_fila. The last column, mostrar_porcentaje_fila at
                    // position 34, goes to MostrarPorcentaje_fila_relacion_al_total.
                    this.Mostrar_porcentajes_por_columna = oReader.GetBoolean(23);
                    this.Mostrar_porcentajes_columna_total = oReader.GetBoolean(24);
                    this.OrdenamientoDatos = oReader.GetString(25);

                    this.Mostrar_porcentaje_de_efectividad = oReader.GetBoolean(26);

                    this.DataTalleresGALNELIN = oReader.GetBoolean(27);

                    this.Dashboards_Mayoreo_Galnelin = oReader.GetBoolean(28);

                    this.MostrarPorcentajeAcumuladoDelPorcentajeDeColumna = oReader.GetBoolean(29);

                    this.PorcentajeEfectividadEntreCDvsFact = oReader.GetBoolean(30);
                    this.Mostrar_Simbolo_Moneda = oReader.GetBoolean(31);

                    this.Solicita_rango_de_Fechas = oReader.GetBoolean(32);
                    this.Es_Dashboard_Devoluciones = oReader.GetBoolean(33);

                    this.MostrarPorcentaje_fila_relacion_al_total  = oReader.GetBoolean(34);
                    this.Recuperado = true;
                }
            }
            finally
            {
                oReader.Close();
            }

            #region  "Recupera los campos del dashboard"
            // Field rows are fetched only for a found dashboard; on a miss, ListadoCamposDashboard
            // is left as it was.
            if (this.Recuperado)
            {
                // Because of order by orden, items are appended in ascending orden, so list
                // position follows the stored order.
                PgSqlCommand SQL2 = new PgSqlCommand(@"SELECT 
                          d.campo,
                          d.es_campo_calculado,
                          d.formula,
                          d.orden,
                          d.es_filtro,
                          d.es_columna,
                          d.es_fila,
                          d.es_valor,
                          d.titulo_campo,
                          d.campo_dependiente,
                          d.columna_tipo,
                          d.agrupar
                        FROM 
                          analisis_informacion.dashboards_campos d
                        where d.dashboardid = :id order by orden ", psConnection);
                SQL2.Parameters.Add("id", PgSqlType.Int).Value = pDashBoardID;
                // Reusing oReader is possible because the first reader was closed in the finally
                // above.
                oReader = SQL2.ExecuteReader();
                try
                {
                    while (oReader.Read())
                    {
                        // One new object per row. Its filter, column, row, value and grouping
                        // flags are read independently, so a field can carry several of them at
                        // once.
                        DashboardCampo DC = new DashboardCampo();
                        DC.Campo = oReader.GetString(0);
                        DC.EsCampoCalculado = oReader.GetBoolean(1);
                        DC.FormulaCampoCalculado = oReader.GetString(2);
                        DC.Orden = oReader.GetInt32(3);
                        DC.EsFiltro = oReader.GetBoolean(4);
                        DC.EsColumna = oReader.GetBoolean(5);
                        DC.EsFila = oReader.GetBoolean(6);
                        DC.EsValor = oReader.GetBoolean(7);
                        DC.TituloCampo = oReader.GetString(8);
                        DC.CampoDependiente = oReader.GetString(9);
                        DC.Columna_Tipo = oReader.GetString(10);
                        DC.Agrupar = oReader.GetBoolean(11);
                        ListadoCamposDashboard.Add(DC);
                    }
                }
                finally
                {
                    oReader.Close();
                }
            }
            #endregion
            // Holds true only if the main row was found in this call.
            return Recuperado;
        }


        /// <summary>
        /// Holds one dashboards_campos row, with each column in its own field.
        /// </summary>
        public class DashboardCampo
        {
            /// <summary>
            /// Campo has no initializer, unlike the other strings on this line. Columna_Tipo
            /// defaults to the type name "System.String", which is what
            /// typeof(System.String).ToString() yields.
            /// </summary>
            public string Campo, TituloCampo = "", CampoDependiente = "", Columna_Tipo = typeof(System.String).ToString();
            public bool EsCampoCalculado;
            public string FormulaCampoCalculado;
            public int Orden;
            public bool EsFiltro, EsColumna, EsFila, EsValor, Agrupar;
        }
    }
}
