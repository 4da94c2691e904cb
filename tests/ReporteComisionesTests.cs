/*
 * Checks the commissions report, grouped by seller or by mechanic, on a database seeded per test
 * with invoices from the two days before today through today. Each test opens the form through
 * Program.CrearFormulario without waiting for any worker. It then sets private filter, date and
 * toggle controls and calls private handlers by name through reflection. The three-level result
 * grid is flattened into one sorted string per person, with its commission types and invoices, so
 * a whole report can be compared in one assertion. The twelve total labels are compared as
 * formatted text.
 */
using System;
using System.Globalization;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using AnalisisInformacion.Analisis_Diario_Gerencia;
using DevExpress.XtraEditors;
using DevExpress.XtraGrid.Views.Grid;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace AnalisisInformacion.Tests
{
    /// <summary>
    /// Reporte de comisiones por vendedor o por mecánico, sobre ventas de ayer y de hoy (las fechas
    /// que la pantalla trae al abrir).
    /// </summary>
    public class ReporteComisionesTests
    {
        /// <summary>
        /// The dates are formatted as yyyy-MM-dd for the SQL literals and are computed once when
        /// the type loads. Yesterday and today fall inside the dates the form shows on opening,
        /// while two days ago does not.
        /// </summary>
        static readonly string Ayer = DateTime.Today.AddDays(-1).ToString("yyyy-MM-dd"), Hoy = DateTime.Today.ToString("yyyy-MM-dd"),
            Anteayer = DateTime.Today.AddDays(-2).ToString("yyyy-MM-dd");

        // Facturas (vendedor, mecánico, venta, comisión): F1 V1/101 1500/75 (dos líneas), F2 V1/102 800/0,
        // F3 V2/101 2000/90, F4 V2/102 600/0, F5 V1/102 400/30 (sucursal 02), F6 V2/sin mecánico 300/0.
        // Fuera del reporte: F7 de anteayer y F8 de la sucursal 09, inactiva.
        static readonly string Datos = $@"
            INSERT INTO public.localidades (sucursal, activa) VALUES ('01', true), ('02', true), ('09', false);
            INSERT INTO public.vendedores (codigovendedor, nombre) VALUES ('V1', 'Ana Lopez'), ('V2', 'Luis Perez');
            INSERT INTO accounts.contacts VALUES (101, 'Pedro Mecanico'), (102, 'Juan Taller');
            INSERT INTO analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda
                   (fecha, anio, mes, sucursal, grupo, canal_venta, codigovendedor, cliente_experto_id, numerodocumento, ventas, comision) VALUES
              ('{Ayer}', 0, 0, '01', 'LLANTAS', 'MOSTRADOR', 'V1 ', 101, 'F1', 1000, 50),
              ('{Ayer}', 0, 0, '01', 'LLANTAS', 'MOSTRADOR', 'V1 ', 101, 'F1', 500, 25),
              ('{Ayer}', 0, 0, '01', 'LLANTAS', 'MOSTRADOR', 'V1 ', 102, 'F2', 800, 0),
              ('{Hoy}', 0, 0, '01', 'LLANTAS', 'MOSTRADOR', 'V2', 101, 'F3', 2000, 90),
              ('{Hoy}', 0, 0, '01', 'LLANTAS', 'MOSTRADOR', 'V2', 102, 'F4', 600, 0),
              ('{Hoy}', 0, 0, '02', 'ACEITES', 'TELEVENTA', 'V1 ', 102, 'F5', 400, 30),
              ('{Ayer}', 0, 0, '01', 'LLANTAS', 'MOSTRADOR', 'V2', NULL, 'F6', 300, 0),
              ('{Anteayer}', 0, 0, '01', 'LLANTAS', 'MOSTRADOR', 'V2', 101, 'F7', 9999, 99),
              ('{Ayer}', 0, 0, '09', 'LLANTAS', 'MOSTRADOR', 'V1', 101, 'F8', 5000, 500);";

        // Por vendedor: V1 2700/105 (CON 1900/105, SIN 800/0), V2 2900/90 (CON 2000/90, SIN 900/0).
        static readonly string[] PorVendedor =
        {
            "ANA LOPEZ 2700 105 3.88 | CON COMISION 1900 105 70 5: F1 1500 75 5.0 Pedro Mecanico, F5 400 30 7.5 Juan Taller | SIN COMISION 800 0 30 0: F2 800 0 0.0 Juan Taller",
            "LUIS PEREZ 2900 90 3.10 | CON COMISION 2000 90 69 4: F3 2000 90 4.5 Pedro Mecanico | SIN COMISION 900 0 31 0: F4 600 0 0.0 Juan Taller, F6 300 0 0.0 "
        };

        /// <summary>
        /// Unlike Pantallas.Campo, this looks only at non-public instance fields.
        /// </summary>
        static T Campo<T>(Form pFormulario, string pNombre) =>
            (T)pFormulario.GetType().GetField(pNombre, BindingFlags.NonPublic | BindingFlags.Instance).GetValue(pFormulario);

        /// <summary>
        /// With no arguments, the handler gets (null, EventArgs.Empty), the sender and event
        /// argument pair that Click handlers take.
        /// </summary>
        static void Llamar(Form pFormulario, string pMetodo, params object[] pArgumentos) =>
            pFormulario.GetType().GetMethod(pMetodo, BindingFlags.NonPublic | BindingFlags.Instance)
                .Invoke(pFormulario, pArgumentos.Length > 0 ? pArgumentos : new object[] { null, EventArgs.Empty });

        /// <summary>
        /// dashboards.sql is not loaded here. The seed holds only what this report reads, and the
        /// form is shown without any extra waiting.
        /// </summary>
        static Form Abrir(BaseDatosPrueba pBase)
        {
            // Some rows carry 'V1 ' with a trailing space. The expected strings still place them
            // under Ana Lopez, so the seller code must match without that space.
            pBase.Ejecutar(Datos);
            var wFormulario = Program.CrearFormulario(pBase.Conexion, new[] { "frmReporteComisionesPorVendedor" });
            wFormulario.Show();
            return wFormulario;
        }

        /// <summary>
        /// The invariant culture keeps decimals written with '.', as in 3.88.
        /// </summary>
        static string Celdas(UltraGridRow pFila, params string[] pColumnas) =>
            string.Join(" ", pColumnas.Select(c => Convert.ToString(pFila.Cells[c].Value, CultureInfo.InvariantCulture)));

        /// <summary>Las tres bandas del grid, una línea por persona: persona | tipo: facturas | tipo: facturas.</summary>
        static string[] Reporte(Form pFormulario) =>
            Campo<UltraGrid>(pFormulario, "gridVendedor").Rows.Select(p =>
                Celdas(p, "nombrevendedor", "venta_total", "comision_total", "porcentaje") + string.Concat(
                    p.ChildBands[0].Rows.OrderBy(t => (string)t.Cells["tipo_dato"].Value).Select(t =>
                        " | " + Celdas(t, "tipo_dato", "venta_total", "comision_total", "porcentaje_total", "porcentaje_comision") + ": " + string.Join(", ",
                            t.ChildBands[0].Rows.Select(f => Celdas(f, "numerodocumento", "total", "total_comision", "porcentaje", "mecanico")).OrderBy(s => s)))))
            .OrderBy(s => s).ToArray();

        /// <summary>Las doce etiquetas: ventas, comisiones, % comisión y % venta de sin comisión, con comisión y total.</summary>
        static string[] Etiquetas(Form pFormulario) =>
            new[] { "lblTotalVentasSinComision", "lblTotalComisionesSinComision", "lblPorcentajeSinComision", "lblPorcentajeVentaSinComision",
                    "lblTotalVentasConComision", "lblTotalComisionesConComision", "lblPorcentajeConComision", "lblPorcentajeVentaComision",
                    "lblTotalVentas", "lblTotalComisiones", "lblPorcentajeComision", "lblPorcentajeVentaTotal" }
            .Select(n => Campo<LabelControl>(pFormulario, n).Text).ToArray();

        /// <summary>
        /// The string cast throws if a value in the column is DBNull.
        /// </summary>
        static string[] Nombres(System.Data.DataTable pTabla, string pColumna) => pTabla.Rows.Cast<System.Data.DataRow>().Select(r => (string)r[pColumna]).ToArray();

        /// <summary>
        /// On opening, only active branches appear (09 is inactive), along with the groups and
        /// channels of the default dates, and every entry is marked.
        /// </summary>
        [Fact]
        public void AlAbrirCargaSucursalesActivasGruposYCanalesTodosMarcados()
        {
            using (var wBase = new BaseDatosPrueba())
            using (var wFormulario = Abrir(wBase))
            {
                var wDatos = Campo<dsReporteComisiones>(wFormulario, "dsReporteComisiones1");
                Assert.Equal(new[] { "01", "02" }, Nombres(wDatos.dtSucursales, "sucursal"));
                Assert.Equal(new[] { "ACEITES", "LLANTAS" }, Nombres(wDatos.dtGrupo, "grupo"));
                Assert.Equal(new[] { "MOSTRADOR", "TELEVENTA" }, Nombres(wDatos.dtCanales, "canal_venta"));
                // The three row types are joined as dsReporteComisiones.FilaFiltro, so one lambda
                // can check seleccionado on all of them.
                Assert.All(wDatos.dtSucursales.Rows.Cast<dsReporteComisiones.dtSucursalesRow>().Concat<dsReporteComisiones.FilaFiltro>(wDatos.dtGrupo.Rows.Cast<dsReporteComisiones.dtGrupoRow>())
                    .Concat(wDatos.dtCanales.Rows.Cast<dsReporteComisiones.dtCanalesRow>()), r => Assert.True(r.seleccionado));
                Assert.Equal(new[] { "TODAS", "TODOS", "TODOS" }, new[] { "txtSucursales", "txtGrupo", "txtCanales" }.Select(n => Campo<TextEdit>(wFormulario, n).Text));
            }
        }

        /// <summary>
        /// A click toggles the focused row, and the text box shows either the single remaining name
        /// or the "all" word.
        /// </summary>
        [Fact]
        public void LosFiltrosMarcanCadaFilaYTodasConSusNombres()
        {
            using (var wBase = new BaseDatosPrueba())
            using (var wFormulario = Abrir(wBase))
            {
                var wDatos = Campo<dsReporteComisiones>(wFormulario, "dsReporteComisiones1");
                // Row 1 is branch 02. Clicking it unmarks that branch, which leaves "01". Row 0 of
                // groups is ACEITES and row 0 of channels is MOSTRADOR, which leaves LLANTAS and
                // TELEVENTA.
                Campo<GridView>(wFormulario, "viewSucursales").FocusedRowHandle = 1;
                Llamar(wFormulario, "viewSucursales_Click");
                Campo<GridView>(wFormulario, "gvGrupos").FocusedRowHandle = 0;
                Llamar(wFormulario, "gvGrupos_Click");
                Campo<GridView>(wFormulario, "gvCanales").FocusedRowHandle = 0;
                Llamar(wFormulario, "gvCanales_Click");
                Assert.Equal(new[] { "01", "LLANTAS", "TELEVENTA" }, new[] { "txtSucursales", "txtGrupo", "txtCanales" }.Select(n => Campo<TextEdit>(wFormulario, n).Text));
                // The focused row is still 02, so a second click marks it again and the text goes
                // back to TODAS.
                Llamar(wFormulario, "viewSucursales_Click");
                Assert.Equal("TODAS", Campo<TextEdit>(wFormulario, "txtSucursales").Text);

                // Unchecking the check boxes unmarks every row and shows a prompt text instead of
                // a name.
                Campo<UltraCheckEditor>(wFormulario, "chkMarcarDesmarcar_Sucursales").Checked = false;
                Campo<UltraCheckEditor>(wFormulario, "chkMarcarDesmarcar_Grupos").Checked = false;
                Assert.All(wDatos.dtSucursales.Rows.Cast<dsReporteComisiones.dtSucursalesRow>(), r => Assert.False(r.seleccionado));
                Assert.All(wDatos.dtGrupo.Rows.Cast<dsReporteComisiones.dtGrupoRow>(), r => Assert.False(r.seleccionado));
                Assert.Equal(new[] { "SELECCIONE SUCURSAL", "SELECCIONE GRUPO" }, new[] { "txtSucursales", "txtGrupo" }.Select(n => Campo<TextEdit>(wFormulario, n).Text));
                Campo<UltraCheckEditor>(wFormulario, "chkMarcarDesmarcar_Grupos").Checked = true;
                Assert.All(wDatos.dtGrupo.Rows.Cast<dsReporteComisiones.dtGrupoRow>(), r => Assert.True(r.seleccionado));
                Assert.Equal("TODOS", Campo<TextEdit>(wFormulario, "txtGrupo").Text);
            }
        }

        /// <summary>
        /// Loading with every filter marked must give the full report. F7 (two days ago) and F8
        /// (inactive branch 09) are left out.
        /// </summary>
        [Fact]
        public void CargarDaPorVendedorSusVentasConYSinComisionSusFacturasYLosTotales()
        {
            using (var wBase = new BaseDatosPrueba())
            using (var wFormulario = Abrir(wBase))
            {
                // The expected strings show 105/2700 = 3.888 as 3.88 and 5.53% as 5, so
                // percentages are cut rather than rounded.
                Llamar(wFormulario, "cmdCargarDatos_Click");
                Assert.Equal(PorVendedor, Reporte(wFormulario));
                // Sin comisión 1700/0, con comisión 3900/195, total 5600/195: 195/3900 = 5%, 195/5600 = 3%, 3900/5600 = 70%.
                Assert.Equal(new[] { "L1,700", "L0", "0%", "30%", "L3,900", "L195", "5%", "70%", "L5,600", "L195", "3%", "100%" }, Etiquetas(wFormulario));
            }
        }

        /// <summary>
        /// Dropping a branch must shrink the report, and unmarking every channel must load the full
        /// report with no warning.
        /// </summary>
        [Fact]
        public void UnFiltroReduceElReporteYSinCanalesMarcadosNoFiltraPorCanal()
        {
            using (var wBase = new BaseDatosPrueba())
            using (var wFormulario = Abrir(wBase))
            {
                Campo<GridView>(wFormulario, "viewSucursales").FocusedRowHandle = 1;
                Llamar(wFormulario, "viewSucursales_Click");
                Llamar(wFormulario, "cmdCargarDatos_Click");
                // Sin la sucursal 02 sale F5: V1 queda en 2300/75 (con comisión 1500/75, 65%).
                Assert.Equal(new[] {
                    "ANA LOPEZ 2300 75 3.26 | CON COMISION 1500 75 65 5: F1 1500 75 5.0 Pedro Mecanico | SIN COMISION 800 0 35 0: F2 800 0 0.0 Juan Taller",
                    PorVendedor[1] }, Reporte(wFormulario));
                // The totals are sin comisión 1700/5200 ≈ 33%, con comisión 3500 with a commission
                // of 165 (165/3500 ≈ 5%), and overall 165/5200 ≈ 3%.
                Assert.Equal(new[] { "L1,700", "L0", "0%", "33%", "L3,500", "L165", "5%", "67%", "L5,200", "L165", "3%", "100%" }, Etiquetas(wFormulario));

                // Branch 02 is still focused, so this click marks it again before the channels are
                // cleared.
                Llamar(wFormulario, "viewSucursales_Click");
                Campo<UltraCheckEditor>(wFormulario, "chkMarcarDesmarcar_Canales").Checked = false;
                string wMensaje = null;
                // Any modal box opened by the load is recorded and closed, so the blocking handler
                // call can return.
                var wReloj = new Timer { Interval = 200 };
                // The message is built by joining the Text of the box's direct controls.
                wReloj.Tick += (s, e) => { var d = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Modal); if (d != null) { wMensaje = d.Controls.Cast<Control>().Aggregate("", (t, c) => t + c.Text); d.Close(); } };
                wReloj.Start();
                Llamar(wFormulario, "cmdCargarDatos_Click");
                // The timer is disposed right after the blocking call so it cannot close later
                // forms.
                wReloj.Dispose();
                // No box appeared, and with no channels marked the report matches the unfiltered
                // one.
                Assert.Null(wMensaje);
                Assert.Equal(PorVendedor, Reporte(wFormulario));
            }
        }

        /// <summary>
        /// Changing the dates must reload the group list and the report for the new range.
        /// </summary>
        [Fact]
        public void OtrasFechasTraenLosGruposDeEsosDiasAlReporte()
        {
            using (var wBase = new BaseDatosPrueba())
            using (var wFormulario = Abrir(wBase))
            {
                // F9 is inserted after the form opened, so only a date change can bring FRENOS
                // into view.
                wBase.Ejecutar($@"INSERT INTO analisis_informacion.estadisticas_ventas_mensuales_semanales_diarias_gerentes_tienda
                    (fecha, anio, mes, sucursal, grupo, canal_venta, codigovendedor, cliente_experto_id, numerodocumento, ventas, comision)
                    VALUES ('{Anteayer}', 0, 0, '01', 'FRENOS', 'MOSTRADOR', 'V1', 101, 'F9', 700, 35)");
                Campo<DateEdit>(wFormulario, "dateDesde").EditValue = DateTime.Today.AddDays(-2);
                Campo<DateEdit>(wFormulario, "dateHasta").EditValue = DateTime.Today.AddDays(-2);
                // The group list is checked before any load, so setting the dates alone refreshed
                // dtGrupo with the groups of two days ago: F7 LLANTAS and F9 FRENOS.
                Assert.Equal(new[] { "FRENOS", "LLANTAS" }, Nombres(Campo<dsReporteComisiones>(wFormulario, "dsReporteComisiones1").dtGrupo, "grupo"));
                Llamar(wFormulario, "cmdCargarDatos_Click");
                // Two days ago, Ana Lopez has only F9 with 700 and a commission of 35.
                Assert.Contains(Reporte(wFormulario), s => s.StartsWith("ANA LOPEZ 700 35"));
                // De anteayer a hoy entran también las ventas de ayer, el día de en medio.
                Campo<DateEdit>(wFormulario, "dateHasta").EditValue = DateTime.Today;
                Llamar(wFormulario, "cmdCargarDatos_Click");
                // The range from two days ago to today adds F9 to her earlier 2700/105, giving
                // 3400/140.
                Assert.Contains(Reporte(wFormulario), s => s.StartsWith("ANA LOPEZ 3400 140"));
            }
        }

        /// <summary>
        /// The toggle must switch between seller and mechanic grouping, change the titles, and
        /// reload once data has been loaded.
        /// </summary>
        [Fact]
        public void ElInterruptorPasaAPorMecanicoCambiaTitulosYRecarga()
        {
            using (var wBase = new BaseDatosPrueba())
            using (var wFormulario = Abrir(wBase))
            {
                var wDatos = Campo<dsReporteComisiones>(wFormulario, "dsReporteComisiones1");
                Llamar(wFormulario, "toggleMarcados_Click");
                // The toggle is pressed twice before the first load, so loading starts again in
                // seller mode.
                Assert.Equal(0, wDatos.dtVendedores.Count); // antes de la primera carga solo cambia los títulos
                Llamar(wFormulario, "toggleMarcados_Click");
                Llamar(wFormulario, "cmdCargarDatos_Click");

                // After a load, the toggle reloads by mechanic. The third band's "mecanico" column
                // then shows the seller, under the caption VENDEDOR, and the type rows have no
                // commission percentage, so they end in " :".
                Llamar(wFormulario, "toggleMarcados_Click");
                Assert.Equal(new[] { "REPORTE DE COMISIONES POR MECANICO", "POR MECANICO", "VENDEDOR" }, new[] {
                    Campo<LabelControl>(wFormulario, "lblTitulo").Text, Campo<LabelControl>(wFormulario, "lblToggle").Text,
                    Campo<UltraGrid>(wFormulario, "gridVendedor").DisplayLayout.Bands[2].Columns["mecanico"].Header.Caption });
                // 101: F1 + F3 = 3500/165, todo con comisión. 102: F5 400/30 con comisión; F2 + F4 1400/0 sin. F6 no tiene mecánico.
                Assert.Equal(new[] {
                    "JUAN TALLER 1800 30 1.66 | CON COMISION 400 30 22 : F5 400 30 7.5 Ana Lopez | SIN COMISION 1400 0 78 : F2 800 0 0.0 Ana Lopez, F4 600 0 0.0 Luis Perez",
                    "PEDRO MECANICO 3500 165 4.71 | CON COMISION 3500 165 100 : F1 1500 75 5.0 Ana Lopez, F3 2000 90 4.5 Luis Perez" }, Reporte(wFormulario));
                // 195/5300 = 3.7% -> 4%, 3900/5300 = 73.6% -> 74%.
                Assert.Equal(new[] { "L1,400", "L0", "0%", "26%", "L3,900", "L195", "5%", "74%", "L5,300", "L195", "4%", "100%" }, Etiquetas(wFormulario));

                // Toggling back reloads the seller report, which is identical to the first one.
                Llamar(wFormulario, "toggleMarcados_Click");
                Assert.Equal("REPORTE DE COMISIONES POR VENDEDOR", Campo<LabelControl>(wFormulario, "lblTitulo").Text);
                Assert.Equal(PorVendedor, Reporte(wFormulario));
            }
        }

        /// <summary>Las filas que muestra el grid: las de los niveles abiertos, con los textos de sus celdas.</summary>
        static string[] Mostradas(DataGridView pVista)
        {
            // DoEvents first lets the grid apply the rows added or removed by the last click.
            Application.DoEvents();
            // A row whose Tag has a public Textos string array is shown as those texts. Any other
            // row is shown by its nombrevendedor cell.
            return pVista.Rows.Cast<DataGridViewRow>().Select(r => r.Tag?.GetType().GetField("Textos")?.GetValue(r.Tag) is string[] t
                ? string.Join(" ", t) : Convert.ToString(r.Cells["nombrevendedor"].Value)).ToArray();
        }

        /// <summary>
        /// Clicking a row in the grid's inner DataGridView must expand or collapse the level below
        /// it.
        /// </summary>
        [Fact]
        public void UnClicAbreElNivelDeAbajoHastaLasFacturasYOtroLoCierra()
        {
            using (var wBase = new BaseDatosPrueba())
            using (var wFormulario = Abrir(wBase))
            {
                Llamar(wFormulario, "cmdCargarDatos_Click");
                // The private "vista" field of this UltraGrid holds the DataGridView that draws
                // the rows.
                var wVista = (DataGridView)typeof(UltraGrid).GetField("vista", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(Campo<UltraGrid>(wFormulario, "gridVendedor"));
                // wClic invokes the protected OnCellClick on column 0 of the first row whose text
                // starts with t. FindIndex gives −1 when no row matches.
                Action<string> wClic = t => typeof(DataGridView).GetMethod("OnCellClick", BindingFlags.NonPublic | BindingFlags.Instance)
                    .Invoke(wVista, new object[] { new DataGridViewCellEventArgs(0, Array.FindIndex(Mostradas(wVista), m => m.StartsWith(t))) });
                wClic("ANA LOPEZ");
                wClic("CON COMISION");
                var wFilas = Mostradas(wVista);
                // The invoice rows show amounts with thousand separators, such as "1,500", and the
                // mechanic's name.
                Assert.Contains(wFilas, m => m.StartsWith("F1 ") && m.Contains("1,500"));
                Assert.Contains(wFilas, m => m.StartsWith("F5 ") && m.Contains("Juan Taller"));
                // Only the opened CON COMISION level shows its invoices, so F2 under SIN COMISION
                // stays hidden.
                Assert.DoesNotContain(wFilas, m => m.StartsWith("F2 "));
                wClic("CON COMISION");
                Assert.DoesNotContain(Mostradas(wVista), m => m.StartsWith("F1 "));
                wClic("ANA LOPEZ");
                // Closing both levels leaves only the two people's rows.
                Assert.Equal(2, Mostradas(wVista).Length);
            }
        }
    }
}
