/*
 * Seeds a throwaway test database, opens the dashboards form for one view and checks the results.
 * The checks cover the DataSet tables its loaders fill, which dashboard tabs end up enabled, the
 * pivot cells and footer sums, and the year-range dialog's validation. They also check that the
 * expert and per-day tabs load only a chosen date range and rebuild when it changes. Every test
 * creates its own BaseDatosPrueba and form in using blocks, so both are disposed even when an
 * assertion throws. Date-range dialogs are answered through ElegirFechas. Work that finishes after
 * the call returns is awaited with Esperar before asserting. The collection attribute keeps these
 * tests from running in parallel with each other.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;
using static AnalisisInformacion.Tests.Pantallas;

namespace AnalisisInformacion.Tests
{
    /// <summary>
    /// Carga de los orígenes de datos de frmMainDashboardsGerentesTienda y construcción de la tabla
    /// pivote de sus dashboards (los dashboards son los de db/dashboards.sql). Corren solas, sin
    /// otras pantallas abiertas en paralelo.
    /// </summary>
    [Collection("CargaDashboards")]
    public class CargaDashboardsTests
    {
        /// <summary>
        /// Read once when the class is first used. Every seeded year and every expected year column
        /// key is built from it, so the tests do not depend on a fixed calendar year.
        /// </summary>
        static readonly int Y = DateTime.Now.Year;   // el diálogo propone desde Y-1 hasta Y, muestra Y

        /// <summary>
        /// Hands Responder an action for the next frmSeleccionarRangoDeFechas: it sets both pickers
        /// and accepts. Callers treat both bounds as inclusive: the first to the 31st of March
        /// keeps sales on the 5th and the 20th and drops the 1st of April.
        /// </summary>
        static void ElegirFechas(DateTime pDesde, DateTime pHasta) => Responder<frmSeleccionarRangoDeFechas>(d =>
        {
            d.dtFechaDesde.Value = pDesde;
            d.dtFechaHasta.Value = pHasta;
            Aceptar(d);
        });

        // Por cada vista: sus filas (una dentro de los años elegidos y otra fuera; en la de tienda
        // además una de otra sucursal), las tablas que llenan sus workers y sus pestañas.
        [Theory]
        [InlineData(new[] { "Gerente_General" }, "EstadisiticasUtilidadesVentasInventarios,ventas_productos_marcados_para_inhabilitar,EstadisticasVentasMesSemanaDiaSegmetadoTaller", "102,104,106")]
        [InlineData(new[] { "Gerente_Tienda", "01" }, "EstadisiticasUtilidadesVentasInventarios,ventas_productos_marcados_para_inhabilitar,EstadisticasVentasMesSemanaDiaSegmetadoTaller", "102,104,106")]
        [InlineData(new[] { "Supervisor_Televentas" }, "Estadisticas_Televentas", "107")]
        [InlineData(new[] { "Estrategia_Mercadeo" }, "ventas_totales_por_mes_por_tipo_de_cliente,ventas_totales_por_mes_por_tipo_de_cliente_resumido,ventas_totales_credito,dashboard_ventas_vs_cotizado", "109,110,111,116")]
        [InlineData(new[] { "TalleresGALNELIN" }, "DatosTalleresGALNELIN,DatosTalleresGALNELINCotizado", "112,114,70")]
        [InlineData(new[] { "Mayoreo" }, "ventas_mayoreo", "113")]
        [InlineData(new[] { "Devoluciones" }, "Devoluciones", "117")]
        [InlineData(new[] { "Canales_Venta" }, "EstadisticasVentasMesSemanaDiaSegmetadoTaller", "119")]
        public void CadaVistaLlenaSusTablasConLosAniosElegidosYHabilitaSusPestanas(string[] pVista, string pTablas, string pPestanas)
        {
            // Each table gets three rows: branch 01 this year, branch 01 five years back (outside
            // the range the dialog proposes), and branch 02 this year. This makes both the year
            // filter and the branch filter visible in the row counts.
            string wFilas = "";
            foreach (var (wSucursal, wAnio) in new[] { ("01", Y), ("01", Y - 5), ("02", Y) })
                wFilas += $@"
                INSERT INTO analisis_informacion.estadisticas_ventas_utilidades_inventarios_anual (anio, sucursal, ventas) VALUES ({wAnio}, '{wSucursal}', 1);
                INSERT INTO analisis_informacion.ventas_productos_marcados_para_inhabilitar (anio, mes, sucursal) VALUES ({wAnio}, 1, '{wSucursal}');
                INSERT INTO analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda (fecha, anio, mes, sucursal) VALUES ('{wAnio}-01-02', {wAnio}, 1, '{wSucursal}');
                INSERT INTO analisis_informacion.estadisticas_dashboards_televentas (ticket, fecha, anio, mes_numero, sucursal) VALUES (1, '{wAnio}-01-02', {wAnio}, 1, '{wSucursal}');
                INSERT INTO analisis_informacion.estadisticas_ventas_por_mes_por_tipo_cliente (anio, mes, sucursal) VALUES ({wAnio}, 1, '{wSucursal}');
                INSERT INTO analisis_informacion.ventas_totales_credito (anio, mes, sucursal) VALUES ({wAnio}, 1, '{wSucursal}');
                INSERT INTO analisis_informacion.estadisticas_ventas_cotizado_vs_facturado (anio, mes, sucursal) VALUES ({wAnio}, 1, '{wSucursal}');
                INSERT INTO analisis_informacion.dashboards_analisis_talleres_galnelin (anio, mes, sucursal) VALUES ({wAnio}, 1, '{wSucursal}');
                INSERT INTO analisis_informacion.dashboards_analisis_talleres_galnelin_cotizaciones (anio, mes, sucursal) VALUES ({wAnio}, 1, '{wSucursal}');
                INSERT INTO analisis_informacion.ventas_mayoreo (anio, mes, sucursal) VALUES ({wAnio}, 1, '{wSucursal}');
                INSERT INTO analisis_informacion.estadisticas_devoluciones (anio, mes, sucursal) VALUES ({wAnio}, 1, '{wSucursal}');";
            using (var wBase = new BaseDatosPrueba())
            using (var wFormulario = Abrir(wBase, wFilas, true, pVista))
            {
                // The store view keeps only branch 01 this year, so one row survives. The other
                // views keep both branches this year, giving two. The row from five years back is
                // never expected in either case.
                int wEsperadas = pVista[0] == "Gerente_Tienda" ? 1 : 2;
                foreach (var wTabla in pTablas.Split(','))
                    Assert.True(wEsperadas == Datos(wFormulario).Tables[wTabla].Rows.Count, wTabla);
                // The tab at index 0 is skipped and the expert tabs 21 to 23 are excluded, so only
                // the dashboard tabs listed in pPestanas are compared.
                var wHabilitadas = Pestanas(wFormulario).Tabs.Cast<UltraTab>().Skip(1).Where(t => t.Enabled).Select(t => t.Key).Except(new[] { "21", "22", "23" });
                // Both sides are sorted, so the tab order in the control does not matter, only the
                // set of keys.
                Assert.Equal(pPestanas.Split(',').OrderBy(k => k), wHabilitadas.OrderBy(k => k));
            }
        }

        /// <summary>
        /// Trace: DAÑADO has 10 and 5 this year, from different branches, giving 15 and nothing
        /// last year (0). ERROR has 7 last year and 3 this year, giving a total of 10. The footer
        /// sums columns: 7 last year, 15 + 3 = 18 this year, and 25 overall.
        /// </summary>
        [Fact]
        public void ElPivoteSumaCadaCeldaSuTotalYElPieDeLaTablaResumen()
        {
            using (var wBase = new BaseDatosPrueba())
            using (var wFormulario = Abrir(wBase, $@"
                INSERT INTO analisis_informacion.estadisticas_devoluciones (anio, mes, sucursal, motivo, subtotal) VALUES
                ({Y}, 1, '01', 'DAÑADO', 10), ({Y}, 2, '02', 'DAÑADO', 5), ({Y - 1}, 3, '01', 'ERROR', 7), ({Y}, 4, '01', 'ERROR', 3);", true, "Devoluciones"))
            {
                var wPivote = Pivote(wFormulario, "117");
                // Opening the Devoluciones view leaves tab 117 selected.
                Assert.Equal(Pestanas(wFormulario).Tabs["117"], Pestanas(wFormulario).SelectedTab);
                Assert.Equal(0, Celda(wPivote, "DAÑADO", (Y - 1).ToString()));
                Assert.Equal(15, Celda(wPivote, "DAÑADO", Y.ToString()));
                Assert.Equal(15, Celda(wPivote, "DAÑADO", "Total"));
                Assert.Equal(7, Celda(wPivote, "ERROR", (Y - 1).ToString()));
                Assert.Equal(10, Celda(wPivote, "ERROR", "Total"));
                var wGrid = Resumen(wPivote);
                // Maps each band summary's source column key to its computed value, so the footer
                // can be read by year or by "Total".
                var wPie = wGrid.DisplayLayout.Bands[0].Summaries.ToDictionary(s => s.SourceColumn.Key, s => Convert.ToInt32(wGrid.Rows.SummaryValues[s].Value));
                Assert.Equal(7, wPie[(Y - 1).ToString()]);
                Assert.Equal(18, wPie[Y.ToString()]);
                Assert.Equal(25, wPie["Total"]);
            }
        }

        [Fact]
        public void ConLosMesesDeColumnasCadaPorcentajeEsLaParteDeSuColumna()
        {
            // The UPDATEs run before the form loads. They turn on per-column percentages for
            // dashboard 117 and make its column field the month instead of the year, which
            // produces the %1 and %2 columns read below.
            using (var wBase = new BaseDatosPrueba())
            using (var wFormulario = Abrir(wBase, $@"
                UPDATE analisis_informacion.dashboards SET mostrar_porcentaje_por_total_de_columna = true WHERE dashboardid = 117;
                UPDATE analisis_informacion.dashboards_campos SET campo = 'mes', titulo_campo = 'Mes' WHERE dashboardid = 117 AND campo = 'anio';
                INSERT INTO analisis_informacion.estadisticas_devoluciones (anio, mes, sucursal, motivo, subtotal) VALUES
                ({Y}, 1, '01', 'DAÑADO', 30), ({Y}, 1, '01', 'ERROR', 10), ({Y}, 2, '02', 'ERROR', 5);", true, "Devoluciones"))
            {
                var wPivote = Pivote(wFormulario, "117");
                // Enero: 30 y 10 de 40; febrero: 0 y 5 de 5.
                Assert.Equal(new[] { 75m, 0m, 25m, 100m }, new[] { ("DAÑADO", "%1"), ("DAÑADO", "%2"), ("ERROR", "%1"), ("ERROR", "%2") }
                    .Select(c => Convert.ToDecimal(Celda(wPivote, c.Item1, c.Item2))));
            }
        }

        /// <summary>
        /// Each case is offset from Y. With "hasta", Y + 1 lies in the future. With "desde", Y - 2
        /// is before Y - 1 and the error is put on the desde box. With "meses", both years are
        /// valid but every month is unchecked.
        /// </summary>
        [Theory]
        [InlineData("hasta", -1, 1, true, "txtAnioHasta")]       // hasta después de este año
        [InlineData("desde", -1, -2, true, "txtAnioDesde")]      // hasta antes que desde
        [InlineData("meses", -1, 0, false, "cmdSeleccion_Meses")] // ningún mes marcado
        public void ElDialogoDeRangoRechazaDatosInvalidosConUnErrorEnElCampo(string pCaso, int pDesde, int pHasta, bool pMeses, string pCampo)
        {
            using (var wDialogo = new frmObtenerRangoDatos())
            {
                // Shown without a modal loop, so the test can set fields and press accept without
                // blocking.
                wDialogo.Show();
                wDialogo.txtAnioDesde.Value = Y + pDesde;
                wDialogo.txtAnioHasta.Value = Y + pHasta;
                // Sets every month item to the same state, so the only difference between cases is
                // the years unless pMeses is false.
                foreach (var wMes in wDialogo.cmdSeleccion_Meses.Items) wMes.CheckState = pMeses ? CheckState.Checked : CheckState.Unchecked;
                Aceptar(wDialogo);
                // The dialog's ErrorProvider is read by field name through Campo.
                var wErrores = (ErrorProvider)Campo(wDialogo, "ErrorProvider");
                Assert.NotEqual(DialogResult.OK, wDialogo.DialogResult);
                // Controls.Find searches nested containers, and Single throws if the named control
                // is missing or duplicated. A non-empty error text proves the message was put on
                // that field.
                Assert.True(wErrores.GetError(wDialogo.Controls.Find(pCampo, true).Single()) != "", pCaso);
            }
        }

        // Pestañas de clientes expertos; la vista general lee todas las sucursales
        // (ft_carga_datos_experto) y la de tienda solo la suya (ft_carga_datos_experto_v2).
        [Theory]
        [InlineData(new[] { "Gerente_General" }, "21", 30)]
        [InlineData(new[] { "Gerente_Tienda", "01" }, "22", 10)]
        public void LasPestanasDeExpertosCarganSoloElRangoDeFechasElegido(string[] pVista, string pPestana, int pTotal)
        {
            // Trace: the 5th of March in branch 01 (10) and the 20th of March in branch 02 (20)
            // fall inside the range, and the 1st of April (99) does not. The general view
            // therefore totals 30 and the store view, branch 01 only, totals 10.
            using (var wBase = new BaseDatosPrueba())
            using (var wFormulario = Abrir(wBase, $@"
                INSERT INTO analisis_informacion.ventas_clientes_expertos (fecha_dia, anio, mes, sucursal, grupo, nombre_cliente_experto, ventas) VALUES
                ('{Y}-03-05', {Y}, 3, '01', 'FRENOS', 'TALLER A', 10), ('{Y}-03-20', {Y}, 3, '02', 'FRENOS', 'TALLER A', 20),
                ('{Y}-04-01', {Y}, 4, '01', 'FRENOS', 'TALLER A', 99);", false, pVista))
            {
                ElegirFechas(new DateTime(Y, 3, 1), new DateTime(Y, 3, 31));
                Pestanas(wFormulario).SelectedTab = Pestanas(wFormulario).Tabs[pPestana];
                var wPivote = Pivote(wFormulario, pPestana);
                // The pivot is ready only once dashboard_info_class is set and it is visible;
                // asserting earlier would read an empty grid.
                Esperar(() => wPivote.dashboard_info_class != null && wPivote.Visible);
                Assert.Equal(pTotal, Datos(wFormulario).EstadisticasClientesExpertos.Rows.Cast<DataRow>().Sum(r => Convert.ToInt32(r["ventas"])));
                // The loaded DataTable and the pivot's Total column must give the same sum, which
                // ties the query range to what is shown.
                Assert.Equal(pTotal, Resumen(wPivote).Rows.Cast<UltraGridRow>().Sum(r => Convert.ToInt32(r.Cells["Total"].Value)));
            }
        }

        // Talleres por día (pestaña 70); otro rango vuelve a cargar y a construir el pivote.
        [Fact]
        public void LaPestanaPorDiaCargaElRangoElegidoYSeReconstruyeConOtroRango()
        {
            // First pass, March only: PEDRO 12, and the table sums 12 + 8 = 20. Second pass, March
            // to April: PEDRO 12 + 500 = 512, and the table sums 520.
            using (var wBase = new BaseDatosPrueba())
            using (var wFormulario = Abrir(wBase, $@"
                INSERT INTO analisis_informacion.dashboards_analisis_talleres_galnelin_por_dia (anio, mes, mes_numero_text, sucursal, mecanico, venta_total, fecha_dia) VALUES
                ({Y}, 3, '03', '01', 'PEDRO', 12, '{Y}-03-03'), ({Y}, 3, '03', '01', 'JUAN', 8, '{Y}-03-10'), ({Y}, 4, '04', '01', 'PEDRO', 500, '{Y}-04-10');", false, "TalleresGALNELIN"))
            {
                var wPestanas = Pestanas(wFormulario);
                var wPivote = Pivote(wFormulario, "70");
                foreach (var (wHasta, wPedro) in new[] { (new DateTime(Y, 3, 31), 12), (new DateTime(Y, 4, 30), 512) })
                {
                    // Moving to the first tab and back makes selecting tab 70 a change of
                    // selection on every pass rather than a repeat of the current one.
                    wPestanas.SelectedTab = wPestanas.Tabs[0];
                    ElegirFechas(new DateTime(Y, 3, 1), wHasta);
                    wPestanas.SelectedTab = wPestanas.Tabs["70"];
                    // The wait includes PEDRO's expected total, because a check on the row count
                    // alone would already pass against the pivot from the previous range.
                    Esperar(() => wPivote.Visible && Resumen(wPivote).Rows.Count > 0 && Equals(Celda(wPivote, "PEDRO", "Total"), wPedro));
                    Assert.Equal(wPedro + 8, Datos(wFormulario).DatosTalleresGALNELIN_por_dia.Rows.Cast<DataRow>().Sum(r => Convert.ToInt32(r["venta_total"])));
                }
            }
        }
    }

    /// <summary>
    /// DisableParallelization makes xUnit run this collection on its own, never at the same time as
    /// other collections.
    /// </summary>
    [CollectionDefinition("CargaDashboards", DisableParallelization = true)]
    public class ColeccionCargaDashboards { }
}
