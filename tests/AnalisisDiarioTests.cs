/*
 * Tests that drive the daily management analysis form end to end. Each one seeds a test database
 * with March sales for the previous and the current year, opens the form through
 * Program.CrearFormulario with month 3 chosen, selects a tab page and runs the load handler, then
 * checks dataset tables, grid rows, footer summaries, labels or an exported workbook. Private
 * fields and handlers are reached by name through reflection, so renaming one in the form breaks
 * these tests only when they run. Modal dialogs are answered by a polling WinForms timer, which
 * has to be started before the call that shows the dialog, because that call blocks until the
 * dialog closes.
 */
using System;
using System.Data;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AnalisisInformacion.Analisis_Diario_Gerencia;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using NPOI.HSSF.UserModel;
using Xunit;

namespace AnalisisInformacion.Tests
{
    /// <summary>
    /// Pantalla de análisis diario de gerencia: cada pestaña con filas de marzo de dos años (el
    /// anterior y el actual, los que la pantalla ofrece al abrir).
    /// </summary>
    public class AnalisisDiarioTests
    {
        /// <summary>
        /// The years come from the clock so that they match the two years the form offers on
        /// opening. The first test checks that txtAnio1 starts at Anio1.
        /// </summary>
        static readonly int Anio1 = DateTime.Now.Year - 1, Anio2 = DateTime.Now.Year;

        // Año 1: día 1 sucursal 01 (1000 / 50), día 2 sucursal 02 (500 / 20).
        // Año 2: día 1 (1200 / 66), día 2 (400 / 20), día 3 canal WEB (300 / 15), sin ventas el año 1.
        static readonly string Datos = $@"
            INSERT INTO public.localidades (sucursal, activa) VALUES ('01', true), ('02', true), ('09', false);
            INSERT INTO planilla.empleados VALUES ('E1', 'ANA', 'LOPEZ', '01', false), ('E2', 'LUIS', 'PEREZ', '02', false);
            INSERT INTO public.vendedores VALUES ('V1', 'ANA LOPEZ', 'E1', '01', true), ('V2', 'LUIS PEREZ', 'E2', '02', true);
            INSERT INTO analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda
                   (fecha, anio, mes, mes_text, grupo, sucursal, canal_venta, codigovendedor, ventas, comision) VALUES
              ('{Anio1}-03-01', {Anio1}, 3, 'MARZO', 'LLANTAS', '01', 'MOSTRADOR', 'V1', 1000, 50),
              ('{Anio1}-03-02', {Anio1}, 3, 'MARZO', 'ACEITES', '02', 'TELEVENTA', 'V2', 500, 20),
              ('{Anio2}-03-01', {Anio2}, 3, 'MARZO', 'LLANTAS', '01', 'MOSTRADOR', 'V1', 1200, 66),
              ('{Anio2}-03-02', {Anio2}, 3, 'MARZO', 'ACEITES', '02', 'TELEVENTA', 'V2', 400, 20),
              ('{Anio2}-03-03', {Anio2}, 3, 'MARZO', 'LLANTAS', '01', 'WEB', 'V1', 300, 15);";

        /// <summary>
        /// GetField returns null for a name the form does not have, so a renamed field shows up
        /// here as a NullReferenceException rather than a clear message.
        /// </summary>
        static T Campo<T>(Form pFormulario, string pNombre) =>
            (T)pFormulario.GetType().GetField(pNombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pFormulario);

        /// <summary>
        /// Handlers are called with a null sender and EventArgs.Empty, so any handler these tests
        /// reach must not rely on either argument.
        /// </summary>
        static void Llamar(Form pFormulario, string pMetodo) =>
            pFormulario.GetType().GetMethod(pMetodo, BindingFlags.NonPublic | BindingFlags.Instance | BindingFlags.Public)
                .Invoke(pFormulario, new object[] { null, EventArgs.Empty });

        static dsDatos Datos1(Form pFormulario) => Campo<dsDatos>(pFormulario, "dsDatos1");

        /// <summary>Abre la pantalla como el programa, con marzo elegido, y carga la pestaña pedida.</summary>
        static Form Abrir(BaseDatosPrueba pBase, string pPestana = null)
        {
            // The arguments are the ones the program itself receives: the form's name followed by
            // a second value.
            var wFormulario = Program.CrearFormulario(pBase.Conexion, new[] { "frmAnalisisDiarioGerencia", "01" });
            wFormulario.Show();
            // Show raises the form's Load first, so the filter lists and default years already
            // exist before the month is set to 3, the month of every seeded row.
            Campo<UltraCombo>(wFormulario, "cmbMes").Value = 3;
            if (pPestana != null) Cargar(wFormulario, pPestana);
            return wFormulario;
        }

        static void Cargar(Form pFormulario, string pPestana)
        {
            var wPestanas = Campo<UltraTabControl>(pFormulario, "uTabPrincipal");
            // The tab is selected before the handler runs because each tab fills a different table
            // or grid: the Diarias tab fills datos, the channel tab fills datos2, and so on.
            wPestanas.SelectedTab = Campo<UltraTabPageControl>(pFormulario, pPestana).Tab;
            Llamar(pFormulario, "cmdCargarDatos_Click");
        }

        /// <summary>
        /// Walks the control tree depth-first, each parent before its children, so that controls
        /// nested inside a dialog's panels can be found.
        /// </summary>
        static System.Collections.Generic.IEnumerable<Control> Descendientes(Control pControl) =>
            pControl.Controls.Cast<Control>().SelectMany(c => new[] { c }.Concat(Descendientes(c)));

        /// <summary>
        /// Returns the named columns of one row in the order given, so each assertion compares
        /// positionally against an object array.
        /// </summary>
        static object[] Fila(DataTable pTabla, int pIndice, params string[] pColumnas) => pColumnas.Select(c => pTabla.Rows[pIndice][c]).ToArray();

        /// <summary>Cierra con Aceptar el primer cuadro modal que aparezca y guarda su texto.</summary>
        static Timer ResponderDialogo(Action<Form> pAccion)
        {
            // A WinForms timer ticks on the UI thread, and a modal dialog's message loop keeps it
            // ticking. It stops at the first visible modal form, so the action runs once. Callers
            // dispose it through using.
            var wReloj = new Timer { Interval = 200 };
            wReloj.Tick += (s, e) =>
            {
                var wDialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal && f.Visible);
                if (wDialogo == null) return;
                wReloj.Stop();
                pAccion(wDialogo);
            };
            wReloj.Start();
            return wReloj;
        }

        [Fact]
        public void AlAbrirCargaLasListasDeFiltrosTodasSeleccionadas()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Datos);
                using (var wFormulario = Abrir(wBase))
                {
                    var wFiltros = Campo<dsReporteComisiones>(wFormulario, "dsReporteComisiones1");
                    // Branch 09 is inactive and is left out. Groups and channels come out distinct
                    // and in alphabetical order.
                    Assert.Equal(new[] { "01", "02" }, wFiltros.dtSucursales.Cast<dsReporteComisiones.dtSucursalesRow>().Select(r => r.sucursal));
                    Assert.Equal(new[] { "ACEITES", "LLANTAS" }, wFiltros.dtGrupo.Cast<dsReporteComisiones.dtGrupoRow>().Select(r => r.grupo));
                    Assert.Equal(new[] { "MOSTRADOR", "TELEVENTA", "WEB" }, wFiltros.dtCanales.Cast<dsReporteComisiones.dtCanalesRow>().Select(r => r.canal_venta));
                    Assert.All(wFiltros.dtCanales.Cast<dsReporteComisiones.dtCanalesRow>(), r => Assert.True(r.seleccionado));
                    Assert.Equal(new[] { "V1", "V2" }, wFiltros.dtComboVendedores.Rows.Cast<DataRow>().Select(r => r["codigovendedor"]));
                    Assert.Equal("TODAS", Campo<TextEdit>(wFormulario, "txtSucursales").Text);
                    Assert.Equal("TODOS", Campo<TextEdit>(wFormulario, "txtCanales").Text);
                    Assert.Equal(Anio1, Campo<UltraNumericEditor>(wFormulario, "txtAnio1").Value);
                }
            }
        }

        [Fact]
        public void DiariasSumaCadaDiaYAcumulaConPorcentajeCeroSinBaseDelAnio1()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Datos);
                using (var wFormulario = Abrir(wBase, "ultraTabPageControl1"))
                {
                    var wDatos = Datos1(wFormulario).datos;
                    string[] wColumnas = { "fecha", "venta_diaria_anio1", "acum_1", "venta_diaria_anio2", "acum_2", "venta_diaria_diferencia", "acum_diferencia", "venta_diaria_diferencia_porcentual", "venta_diaria_acum_diferencia_porcentual" };
                    // Day 01: 1000 against 1200 gives a difference of 200, and 200 / 1000 = 20%.
                    // Day 02: the daily change is -100 (-20%), while the running totals 1500 and
                    // 1600 differ by 100, and 100 / 1500 = 6.67%. Day 03 has no sale in the first
                    // year, so its daily percentage is 0, while the accumulated one is 400 / 1500
                    // = 26.67%.
                    Assert.Equal(new object[] { "01", 1000m, 1000m, 1200m, 1200m, 200m, 200m, 20m, 20m }, Fila(wDatos, 0, wColumnas));
                    Assert.Equal(new object[] { "02", 500m, 1500m, 400m, 1600m, -100m, 100m, -20m, 6.67m }, Fila(wDatos, 1, wColumnas));
                    Assert.Equal(new object[] { "03", 0m, 1500m, 300m, 1900m, 300m, 400m, 0m, 26.67m }, Fila(wDatos, 2, wColumnas));

                    // With chkComisiones checked, the same columns carry commission instead of
                    // sales: day 01 shows 50 and 66, and by day 03 the totals are 50 + 20 = 70 and
                    // 66 + 20 + 15 = 101.
                    Campo<UltraCheckEditor>(wFormulario, "chkComisiones").Checked = true;
                    Llamar(wFormulario, "cmdCargarDatos_Click");
                    Assert.Equal(new object[] { 50m, 66m, 70m, 101m }, new[] { wDatos.Rows[0]["venta_diaria_anio1"], wDatos.Rows[0]["venta_diaria_anio2"], wDatos.Rows[2]["acum_1"], wDatos.Rows[2]["acum_2"] });
                }
            }
        }

        [Fact]
        public void PorCanalSumaCadaCanalEnElRangoDeDias()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Datos);
                using (var wFormulario = Abrir(wBase))
                {
                    // With the range ending at day 2, day 03 is excluded, and with it the WEB
                    // channel, which only sells that day. acum_2 runs down the channel rows: 1200,
                    // then 1200 + 400 = 1600.
                    Campo<UltraNumericEditor>(wFormulario, "txtDiaHasta").Value = 2;
                    Cargar(wFormulario, "ultraTabPageControl2");
                    var wDatos = Campo<dsDatos>(wFormulario, "dsDatos2").datos2;
                    string[] wColumnas = { "canal_venta", "venta_diaria_anio1", "venta_diaria_anio2", "acum_2", "venta_diaria_diferencia_porcentual" };
                    Assert.Equal(2, wDatos.Rows.Count);
                    Assert.Equal(new object[] { "MOSTRADOR", 1000m, 1200m, 1200m, 20m }, Fila(wDatos, 0, wColumnas));
                    Assert.Equal(new object[] { "TELEVENTA", 500m, 400m, 1600m, -20m }, Fila(wDatos, 1, wColumnas));

                    // The tab is already selected, so only the handler needs calling. WEB returns
                    // with no first-year base, giving a 0 percentage, and acum_2 reaches 1200 +
                    // 400 + 300 = 1900.
                    Campo<UltraNumericEditor>(wFormulario, "txtDiaHasta").Value = 31;
                    Llamar(wFormulario, "cmdCargarDatos_Click");
                    Assert.Equal(new object[] { "WEB", 0m, 300m, 1900m, 0m }, Fila(wDatos, 2, wColumnas));
                }
            }
        }

        [Fact]
        public void VentasContraComisionesDiarioDaTasasDiferenciasYPies()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Datos);
                using (var wFormulario = Abrir(wBase, "ultraTabPageControl3"))
                {
                    var wDatos = Datos1(wFormulario).dtVentasComisiones;
                    string[] wColumnas = { "venta_diaria_anio1", "comision_diaria_anio1", "porcentaje_comision_anio1", "venta_diaria_anio2", "comision_diaria_anio2", "porcentaje_comision_anio2", "dif_venta", "dif_comision", "porcentaje_venta", "porcentaje_comision" };
                    // Commission rates are 50 / 1000 = 5.0 and 66 / 1200 = 5.5. The commission
                    // difference is 16, and 16 / 50 = 32%.
                    Assert.Equal(new object[] { 1000m, 50m, 5.0m, 1200m, 66m, 5.5m, 200m, 16m, 20m, 32m }, Fila(wDatos, 0, wColumnas));
                    Assert.Equal(new object[] { 0m, 0m, 0m, 300m, 15m, 5.0m, 300m, 15m, 0m, 0m }, Fila(wDatos, 2, wColumnas));
                    var wPies = Campo<UltraGrid>(wFormulario, "ultraGrid3").DisplayLayout.Bands[0].Summaries;
                    // Footer values work from the column totals: 70 / 1500 = 4.67, 101 / 1900 =
                    // 5.32, 400 / 1500 = 26.67 and 31 / 70 = 44.29, all rounded. The expected
                    // values go through decimal.ToString so that the decimal separator follows the
                    // current culture, as DisplayFormat does.
                    Assert.Equal(new[] { 4.67m.ToString(), 5.32m.ToString(), 26.67m.ToString(), 44.29m.ToString() }, new[] { 4, 5, 8, 9 }.Select(i => wPies[i].DisplayFormat));
                }
            }
        }

        [Fact]
        public void VentasContraComisionesMensualComparaElCambioDeCadaMes()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Datos);
                using (var wFormulario = Abrir(wBase, "tabPageVentasComisionesMensual"))
                {
                    var wDatos = Datos1(wFormulario).dtVentasComisiones_Mensual;
                    // One row for each month, including the months with no sales.
                    Assert.Equal(12, wDatos.Rows.Count);
                    var wMarzo = wDatos.Rows.Cast<DataRow>().Single(r => (string)r["mes"] == "03-MAR");
                    // Ventas 1500 -> 1900 (+26.66%), comisión 70 -> 101 (+44.28%), truncados a 2 decimales.
                    Assert.Equal(new object[] { "26.66%", "44.28%", "17.61%", 26.66m, 44.28m, 17.61m }, new[] { "ventas", "comisiones", "diferencia_porcentual", "% Ventas", "% Comisiones", "Diferencia" }.Select(c => wMarzo[c]));
                }
            }
        }

        [Fact]
        public void VentasContraComisionesPorVendedorOrdenaCadaUnoPorSuPropiaDiferencia()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                // Todos los meses igual: V1 vende +50% y cobra +62% (12.0); V2 vende -20% y cobra igual (20.0).
                wBase.Ejecutar(Datos.Substring(0, Datos.IndexOf("INSERT INTO analisis_informacion", StringComparison.Ordinal)) + $@"
                    INSERT INTO analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda
                           (fecha, anio, mes, grupo, sucursal, canal_venta, codigovendedor, ventas, comision)
                    SELECT make_date(v.anio, m, 1), v.anio, m, 'LLANTAS', v.suc, 'MOSTRADOR', v.cod, v.venta, v.comision
                    FROM generate_series(1, 12) m,
                         (VALUES ({Anio1}, 'V1', '01', 1000, 50), ({Anio1}, 'V2', '02', 500, 20),
                                 ({Anio2}, 'V1', '01', 1500, 81), ({Anio2}, 'V2', '02', 400, 20)) v(anio, cod, suc, venta, comision);");
                using (var wFormulario = Abrir(wBase, "tabVentasCoimisionesPorVendedor"))
                {
                    var wDatos = Datos1(wFormulario).dtVentasComisiones_PorVendedor;
                    var wV1 = wDatos.Cast<dsDatos.dtVentasComisiones_PorVendedorRow>().Single(r => r.codigovendedor == "V1");
                    var wV2 = wDatos.Cast<dsDatos.dtVentasComisiones_PorVendedorRow>().Single(r => r.codigovendedor == "V2");
                    Assert.Equal(new object[] { "ANA LOPEZ", "12.0%", "12.0%", 12.0m }, new object[] { wV1["vendedor"], wV1.enero, wV1.diciembre, wV1.ordenamiento });
                    Assert.Equal(new object[] { "LUIS PEREZ", "20.0%", 20.0m }, new object[] { wV2["vendedor"], wV2.marzo, wV2.ordenamiento });
                    // V2's 20.0 is larger than V1's 12.0, so V2 heads the grid, which is ordered
                    // descending by ordenamiento.
                    Assert.Equal("LUIS PEREZ", Campo<UltraGrid>(wFormulario, "gridVentasVsComisionesPorVendedor").Rows[0].Cells["vendedor"].Value);
                }
            }
        }

        [Fact]
        public void VentasContraComisionesPorSucursalDaHijosPorDiaResumenYTotales()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Datos);
                using (var wFormulario = Abrir(wBase, "tabVentasComisionesPorSucursal"))
                {
                    var wGrid = Campo<UltraGrid>(wFormulario, "gridVentasComisionesPorSucursal");
                    // The parent rows are the first year's days that have sales, described as
                    // day-month-year.
                    Assert.Equal(new object[] { $"01-MARZO-{Anio1}", $"02-MARZO-{Anio1}" }, wGrid.Rows.Select(f => f.Cells["descripcion_dia"].Value));
                    var wHijos = wGrid.Rows[1].ChildBands[0].Rows;
                    Assert.Equal(1, wHijos.Count);
                    // Each child row is a branch for that day. For 02, the rate is 20 / 500 =
                    // 4.0%.
                    Assert.Equal(new object[] { "02", 500m, 20m, "4.0%" }, new[] { "sucursal", "ventas", "comisiones", "porcentaje" }.Select(c => wHijos[0].Cells[c].Value));
                    var wResumen = Datos1(wFormulario).dtResumenVentasComisiones;
                    Assert.Equal(new object[] { "01", 1000m, 50m, "5.0%" }, Fila(wResumen, 0, "sucursal", "ventas", "comisiones", "porcentaje"));
                    // The totals cover both first-year days: 1000 + 500 = 1500 in sales, 50 + 20 =
                    // 70 in commission, and 70 / 1500 = 4.67%.
                    Assert.Equal(new[] { "L1,500", "L70", "4.67%" }, new[] { "lblTotalVentas", "lblTotalComisiones", "lblTotalPorcentaje" }.Select(l => Campo<Control>(wFormulario, l).Text));
                }
            }
        }

        [Fact]
        public void LosFiltrosCambianLasCifras()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Datos);
                using (var wFormulario = Abrir(wBase))
                {
                    // Un clic en la sucursal 02 de la lista la desmarca.
                    Campo<GridView>(wFormulario, "viewSucursales").FocusedRowHandle = 1;
                    // Row handle 1 is branch 02, since the list is ordered 01, 02. The click
                    // handler toggles that row, and the text box then lists what is still marked.
                    Llamar(wFormulario, "viewSucursales_Click");
                    Assert.Equal("01", Campo<TextEdit>(wFormulario, "txtSucursales").Text);
                    // Row handle 2 is WEB, the last channel.
                    Campo<GridView>(wFormulario, "gvCanales").FocusedRowHandle = 2;
                    Llamar(wFormulario, "gvCanales_Click");
                    Assert.Equal("MOSTRADOR,TELEVENTA", Campo<TextEdit>(wFormulario, "txtCanales").Text);
                    Cargar(wFormulario, "ultraTabPageControl1");
                    var wDatos = Datos1(wFormulario).datos;
                    Assert.Equal(new object[] { "01", 1000m, 1200m }, Fila(wDatos, 0, "fecha", "venta_diaria_anio1", "venta_diaria_anio2"));
                    // Only day 01 remains: day 02 belongs to branch 02 and day 03 to the WEB
                    // channel.
                    Assert.Equal(1, wDatos.Rows.Count);

                    // Marcar todo vuelve a las tres fechas; el vendedor elegido filtra V vs C Diario.
                    Campo<UltraCheckEditor>(wFormulario, "chkSucursal").Checked = false;
                    // Unchecking clears every branch and shows the prompt. Checking again marks
                    // them all.
                    Assert.Equal("SELECCIONE SUCURSAL", Campo<TextEdit>(wFormulario, "txtSucursales").Text);
                    Campo<UltraCheckEditor>(wFormulario, "chkSucursal").Checked = true;
                    // Sin ningún canal marcado no se filtra por canal.
                    Campo<UltraCheckEditor>(wFormulario, "chkCanales").Checked = false;
                    Cargar(wFormulario, "ultraTabPageControl1");
                    // Day 03 comes back even though WEB was unmarked, because no channel at all is
                    // marked.
                    Assert.Equal(new object[] { "03", 0m, 300m }, Fila(wDatos, 2, "fecha", "venta_diaria_anio1", "venta_diaria_anio2"));
                    Campo<UltraCheckEditor>(wFormulario, "chkCanales").Checked = true;
                    var wVendedor = Campo<GridLookUpEdit>(wFormulario, "glVendedor");
                    // The lookup shows the seller's name for the code that was set. Choosing a
                    // seller makes chkQuitarSeleccion visible.
                    wVendedor.EditValue = "V2";
                    Assert.Equal("LUIS PEREZ", wVendedor.Text);
                    Assert.True(Campo<UltraCheckEditor>(wFormulario, "chkQuitarSeleccion").Visible);
                    Cargar(wFormulario, "ultraTabPageControl3");
                    // With seller V2 as the filter, only day 02 keeps sales (500 and 400). Days 01
                    // and 03 stay as rows with zeros.
                    Assert.Equal(new object[] { 0m, 0m, 500m, 400m, 0m, 0m }, Datos1(wFormulario).dtVentasComisiones.Rows.Cast<DataRow>().SelectMany(r => new[] { r["venta_diaria_anio1"], r["venta_diaria_anio2"] }));
                    // Unchecking chkQuitarSeleccion clears the chosen seller.
                    Campo<UltraCheckEditor>(wFormulario, "chkQuitarSeleccion").Checked = false;
                    Assert.Null(wVendedor.EditValue);
                }
            }
        }

        [Fact]
        public void ElMismoAnioDosVecesMuestraElErrorSinRepetirSinFin()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Datos);
                using (var wFormulario = Abrir(wBase))
                {
                    Campo<UltraNumericEditor>(wFormulario, "txtAnio2").Value = Anio1;
                    string wMensaje = null;
                    // The responder joins the dialog's title and its child texts, then closes the
                    // dialog. Because it answers only one dialog, a second error box would stay
                    // open and block the load call, and the test would never finish.
                    using (ResponderDialogo(d => { wMensaje = d.Text + " " + string.Join(" ", d.Controls.Cast<Control>().Select(c => c.Text)); d.Close(); }))
                        Cargar(wFormulario, "ultraTabPageControl1");
                    Assert.Contains("Error", wMensaje);
                }
            }
        }

        [Fact]
        public void ExcelGuardaLosValoresDelGridDeLaPestana()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Datos);
                using (var wFormulario = Abrir(wBase, "ultraTabPageControl1"))
                {
                    // A unique name in the temp folder keeps test runs apart.
                    string wArchivo = Path.Combine(Path.GetTempPath(), "diarias_" + Guid.NewGuid().ToString("N") + ".xls");
                    // El cuadro de guardar: se escribe el nombre y se pulsa su botón Guardar; luego se cierra
                    // el aviso de error que sale si el sistema no abre el archivo.
                    Timer wAviso = null;
                    using (ResponderDialogo(d =>
                    {
                        var wControles = Descendientes(d).ToList();
                        // The exact type check picks the plain editable ComboBox that holds the
                        // file name and skips derived combo types. The button is then found by its
                        // English text with the mnemonic & removed.
                        wControles.OfType<ComboBox>().First(c => c.GetType() == typeof(ComboBox) && c.DropDownStyle == ComboBoxStyle.DropDown).Text = wArchivo;
                        wControles.OfType<Button>().First(b => b.Text.Replace("&", "") == "Save").PerformClick();
                        // A second responder is started inside the first action, after Save is
                        // clicked, so that it closes the next modal form, the notice raised when
                        // the file cannot be opened.
                        wAviso = ResponderDialogo(m => m.Close());
                    }))
                        Llamar(wFormulario, "cmdImportarExcel_Click");
                    wAviso?.Dispose();
                    using (var wFlujo = File.OpenRead(wArchivo))
                    {
                        var wHoja = new HSSFWorkbook(wFlujo).GetSheetAt(0);
                        Assert.Equal("Dia", wHoja.GetRow(0).GetCell(0).StringCellValue);
                        // Row 0 holds the headers and rows 1 to 3 hold days 01 to 03, so row 3 is
                        // day 03.
                        Assert.Equal("03", wHoja.GetRow(3).GetCell(0).StringCellValue);
                        // Columns 1 to 8 repeat the Diarias values for day 03 as numbers: 0, 1500,
                        // 300, 1900, 300, 400, 0 and 26.67.
                        Assert.Equal(new[] { 0d, 1500d, 300d, 1900d, 300d, 400d, 0d, 26.67d }, Enumerable.Range(1, 8).Select(i => wHoja.GetRow(3).GetCell(i).NumericCellValue));
                    }
                    File.Delete(wArchivo);
                }
            }
        }
    }
}
