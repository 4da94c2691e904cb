/*
 * Drives the monthly experts monitor and the monthly credit-account monitor for branch 01 through
 * reflection helpers. Abrir starts the answer for the origin-year dialog before invoking
 * Activated. Filtrar likewise prepares the value selector before pressing a filter row's button.
 * Procesar reruns the query and returns the result grid, which Resultado flattens into comparable
 * strings. The tests check which filters and values get loaded and how a selection becomes the SQL
 * where clause. They also check the classification options, the monthly sums and shares, that
 * cancelling the origin dialog keeps the year already loaded, and the exported workbook.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using NPOI.HSSF.UserModel;
using Xunit;

namespace AnalisisInformacion.Tests
{
    /// <summary>
    /// Monitores mensuales de clientes expertos y de cuentas de crédito, sobre filas de 2023 y 2024
    /// (se elige 2024). Expertos 2024 con clasificación: Ana ene 100+50, mar 200; Beto ene 50, mar 600;
    /// Carla (clasificación 'Ninguna') feb 300. Cuentas 2024: C1 ene 400, feb 100; C2 ene 100, feb 300.
    /// </summary>
    public class EstadisticasExpertosTests
    {
        /// <summary>
        /// The 2023 rows must never count, because every test picks 2024. Branch 04 and the May and
        /// June months exist only in 2023, so they show whether the loaded filter values are
        /// limited to the chosen year.
        /// </summary>
        const string Filas = @"
            INSERT INTO lealtad.clasificacion_cliente_experto VALUES (1, 'Oro'), (2, 'Ninguna');
            INSERT INTO lealtad.clientes VALUES (101, 1, 'Ana', 'Lopez'), (102, 1, 'Beto', 'Diaz'), (103, 2, 'Carla', 'Paz');
            INSERT INTO analisis_informacion.estadisticas_monitor_expertos (anio, mes, grupo, sucursal, clienteid, nombre_experto, venta) VALUES
             (2024, 1, 'LLANTAS', '01', 101, 'Ana Lopez', 100), (2024, 1, 'ACEITES', '02', 101, 'Ana Lopez', 50),
             (2024, 3, 'LLANTAS', '01', 101, 'Ana Lopez', 200), (2024, 1, 'LLANTAS', '02', 102, 'Beto Diaz', 50),
             (2024, 3, 'ACEITES', '01', 102, 'Beto Diaz', 600), (2024, 2, 'LLANTAS', '03', 103, 'Carla Paz', 300),
             (2023, 1, 'LLANTAS', '01', 101, 'Ana Lopez', 999), (2023, 5, 'BATERIAS', '04', 102, 'Beto Diaz', 777);
            INSERT INTO public.clientescredito VALUES ('C1', 'A'), ('C2', 'B'), ('C3', 'A');
            INSERT INTO analisis_informacion.estadisticas_monitor_cuentas_credito_mensual (anio, mes, grupo, sucursal, cuenta_credito, nombre_cuenta, venta) VALUES
             (2024, 1, 'LLANTAS', '01', 'C1', 'Taller Uno', 400), (2024, 2, 'ACEITES', '01', 'C1', 'Taller Uno', 100),
             (2024, 1, 'LLANTAS', '02', 'C2', 'Taller Dos', 100), (2024, 2, 'LLANTAS', '02', 'C2', 'Taller Dos', 300),
             (2023, 1, 'LLANTAS', '01', 'C1', 'Taller Uno', 555), (2023, 6, 'BATERIAS', '04', 'C3', 'Taller Tres', 888);";

        /// <summary>
        /// Finds a public or non-public instance method by name. A wrong name makes GetMethod
        /// return null, so the call fails before reaching the form.
        /// </summary>
        static object Invocar(object pObjeto, string pMetodo, params object[] pArgumentos) =>
            pObjeto.GetType().GetMethod(pMetodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(pObjeto, pArgumentos);

        /// <summary>
        /// Searches nested containers, and throws unless exactly one control has the name.
        /// </summary>
        static T Control<T>(Form pFormulario, string pNombre) where T : Control => (T)pFormulario.Controls.Find(pNombre, true).Single();

        /// <summary>Contesta el primer diálogo abierto de tipo T (por su nombre de tipo) con pAccion.</summary>
        static void Responder(string pTipo, Action<Form> pAccion)
        {
            // The UI-thread timer ticks while the dialog's modal loop runs, and it stops itself
            // before acting so it answers only once.
            var wReloj = new Timer { Interval = 50 };
            wReloj.Tick += (s, e) =>
            {
                var wDialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == pTipo && f.Visible);
                if (wDialogo == null) return;
                wReloj.Stop();
                wReloj.Dispose();
                pAccion(wDialogo);
            };
            wReloj.Start();
        }

        /// <summary>Primera activación del monitor: el diálogo de origen se contesta con el año.</summary>
        static Form Abrir(BaseDatosPrueba pBase, params string[] pArgumentos)
        {
            // The first argument names the form to create. The credit monitor also receives the
            // branch "01".
            Form wFormulario = Program.CrearFormulario(pBase.Conexion, pArgumentos);
            Responder("frmSeleccionOrigenTiempo", d =>
            {
                ((frmSeleccionOrigenTiempo)d).cmbAnio.Value = 2024;
                Control<Button>(d, "cmdAceptar").PerformClick();
            });
            // Los dos monitores llaman así a su manejador de Activated.
            Invocar(wFormulario, "frmTablaClasificacionMonitoreoClientesExpertos_Activated", wFormulario, EventArgs.Empty);
            return wFormulario;
        }

        /// <summary>Pulsa el botón del filtro pFiltro y deja marcados en el selector sólo pValores.</summary>
        static void Filtrar(Form pFormulario, string pFiltro, params string[] pValores)
        {
            // Finds the filter row by its label and throws if there is none.
            var wFila = Control<UltraGrid>(pFormulario, "grdFiltros").Rows.Single(r => (string)r.Cells["filtro_columna"].Value == pFiltro);
            Responder("frmElegirElementos", d =>
            {
                var wArbol = ((frmElegirElementos)d).ultraTree1;
                // Node 0 is skipped. Every other node is checked only when its text is among
                // pValores, so listing every value (for example 01, 02 and 03) selects everything.
                for (int i = 1; i < wArbol.Nodes.Count; i++)
                    wArbol.Nodes[i].CheckedState = pValores.Contains(wArbol.Nodes[i].Text) ? CheckState.Checked : CheckState.Unchecked;
                Control<Button>(d, "cmdAceptar").PerformClick();
            });
            // The filter's button cell opens the selector that the Responder above answers.
            Invocar(pFormulario, "grdFiltros_ClickCellButton", null, new CellEventArgs(wFila.Cells["filtro_accion"]));
        }

        static UltraGrid Procesar(Form pFormulario)
        {
            // The same result grid is returned each time; its rows reflect the latest processing.
            Invocar(pFormulario, "cmdProcesarFiltros_Click", null, EventArgs.Empty);
            return Control<UltraGrid>(pFormulario, "grdResultSet");
        }

        /// <summary>Cada fila: clave, nombre y las columnas visibles de importe y porcentaje, redondeadas.</summary>
        static string[] Resultado(UltraGrid pGrid, string pClave, string pNombre)
        {
            // Only visible decimal columns count, so the share columns are listed only when they
            // are decimal. The direct cast throws on a cell holding another type or DBNull.
            var wColumnas = pGrid.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Where(c => c.DataType == typeof(decimal) && !c.Hidden).ToList();
            return pGrid.Rows.Select(r => r.Cells[pClave].Value + " " + r.Cells[pNombre].Value + ": "
                + string.Join(" ", wColumnas.Select(c => c.Key + "=" + Math.Round((decimal)r.Cells[c].Value, 2).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)))).ToArray();
        }

        [Fact]
        public void ElAnioElegidoCargaUnFiltroPorColumnaConSusValores()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Filas);
                using (var wExpertos = Abrir(wBase, "frmTablaClasificacionMonitoreoClientesExpertos"))
                using (var wCredito = Abrir(wBase, "frmTablaClasificacionMonitoreoCreditoMes_", "01"))
                {
                    var wFiltros = Control<UltraGrid>(wExpertos, "grdFiltros").Rows;
                    Assert.Equal(new[] { "Sucursal", "Grupo", "Mes" }, wFiltros.Select(r => (string)r.Cells["filtro_columna"].Value));
                    Assert.All(wFiltros, r => Assert.Equal("Todos los elementos...", r.Cells["filtro_valor"].Value));
                    var wValores = Control<UltraGrid>(wExpertos, "grdFiltrosValues").Rows;
                    // Branch 04 exists only in 2023, so its absence shows that the values come
                    // from the chosen year.
                    Assert.Equal(new[] { "01", "02", "03" }, wValores.Select(r => (string)r.Cells["sucursal"].Value).Distinct().OrderBy(v => v));
                    Assert.Equal(new[] { "01-ENE", "02-FEB", "03-MAR" }, wValores.Select(r => (string)r.Cells["mes"].Value).Distinct().OrderBy(v => v));
                    Assert.Equal(new[] { "Grupo", "Sucursal", "Mes", "Categoria" },
                        Control<UltraGrid>(wCredito, "grdFiltros").Rows.Select(r => (string)r.Cells["filtro_columna"].Value));
                }
            }
        }

        [Fact]
        public void ElSelectorMuestraLaEleccionYLaVuelveCondicion()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Filas);
                using (var wExpertos = Abrir(wBase, "frmTablaClasificacionMonitoreoClientesExpertos"))
                {
                    var wFiltros = Control<UltraGrid>(wExpertos, "grdFiltros").Rows;
                    Filtrar(wExpertos, "Sucursal", "01", "02");
                    // Two of the three branches show "Varios elementos...". A single value, as
                    // with Grupo, shows that value itself.
                    Assert.Equal("Varios elementos...", wFiltros[0].Cells["filtro_valor"].Value);
                    Filtrar(wExpertos, "Grupo", "LLANTAS");
                    Assert.Equal("LLANTAS", wFiltros[1].Cells["filtro_valor"].Value);
                    // Values inside one filter are joined with "or" and different filters with
                    // "and". The regex collapses runs of whitespace so that only the clause's
                    // tokens are compared.
                    Assert.Equal("( sucursal = '01' or sucursal = '02' ) and ( grupo = 'LLANTAS' )",
                        System.Text.RegularExpressions.Regex.Replace(Control<Control>(wExpertos, "txtSql_Where").Text.Trim(), @"\s+", " "));
                    Filtrar(wExpertos, "Sucursal", "01", "02", "03");
                    Assert.Equal("Todos los elementos...", wFiltros[0].Cells["filtro_valor"].Value);
                }
            }
        }

        [Fact]
        public void LaClasificacionElegidaAcotaLosClientes()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Filas);
                using (var wExpertos = Abrir(wBase, "frmTablaClasificacionMonitoreoClientesExpertos"))
                {
                    // Limits the result to clients classified "Ninguna", which here is only 103,
                    // with February's 300 being 100% of both its column and the total.
                    Control<RadioButton>(wExpertos, "rdSinClasificacion").Checked = true;
                    Assert.Equal(new[] { "103 Carla Paz: _02-feb=300 %_02-feb=100 _total=300 %_total=100" },
                        Resultado(Procesar(wExpertos), "clienteid", "nombre_experto"));
                    Control<RadioButton>(wExpertos, "rdTodos").Checked = true;
                    // With every classification, rows come out by descending total: 650, 350, 300.
                    Assert.Equal(new[] { 102, 101, 103 }, Procesar(wExpertos).Rows.Select(r => (int)r.Cells["clienteid"].Value));
                }
            }
        }

        [Fact]
        public void ProcesarDaUnaFilaPorClienteConSumasTotalesYParticipaciones()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Filas);
                using (var wExpertos = Abrir(wBase, "frmTablaClasificacionMonitoreoClientesExpertos"))
                using (var wCredito = Abrir(wBase, "frmTablaClasificacionMonitoreoCreditoMes_", "01"))
                {
                    // Trace: in January, 102 has 50 and 101 has 100 + 50 = 150 out of 200, giving
                    // 25% and 75%. In March they have 600 and 200 out of 800, giving 75% and 25%.
                    // The totals are 650 and 350 out of 1000, giving 65% and 35%. Client 103 is
                    // left out unless a classification option includes it.
                    Assert.Equal(new[]
                    {
                        "102 Beto Diaz: _01-ene=50 %_01-ene=25 _03-mar=600 %_03-mar=75 _total=650 %_total=65",
                        "101 Ana Lopez: _01-ene=150 %_01-ene=75 _03-mar=200 %_03-mar=25 _total=350 %_total=35",
                    }, Resultado(Procesar(wExpertos), "clienteid", "nombre_experto"));
                    // With only branch 01, both of January's branch-02 sales drop out: 102 has 0
                    // and 101 has 100, which is 100% of January. The totals become 600 and 300 out
                    // of 900, giving 66.67% and 33.33%.
                    Filtrar(wExpertos, "Sucursal", "01");
                    Assert.Equal(new[]
                    {
                        "102 Beto Diaz: _01-ene=0 %_01-ene=0 _03-mar=600 %_03-mar=75 _total=600 %_total=66.67",
                        "101 Ana Lopez: _01-ene=100 %_01-ene=100 _03-mar=200 %_03-mar=25 _total=300 %_total=33.33",
                    }, Resultado(Procesar(wExpertos), "clienteid", "nombre_experto"));

                    // Trace: C1 has 400 and 100 and C2 has 100 and 300. January's 500 splits
                    // 80/20, February's 400 splits 25/75, and the totals of 500 and 400 out of 900
                    // give 55.56% and 44.44%. C2's rows are in branch 02 yet appear.
                    Assert.Equal(new[]
                    {
                        "C1 Taller Uno: _01-ene=400 %_01-ene=80 _02-feb=100 %_02-feb=25 _total=500 %_total=55.56",
                        "C2 Taller Dos: _01-ene=100 %_01-ene=20 _02-feb=300 %_02-feb=75 _total=400 %_total=44.44",
                    }, Resultado(Procesar(wCredito), "cuenta_credito", "nombre_cuenta"));
                    // Filters add up across calls: February, then category A, leave C1's 100 as
                    // 100% of everything.
                    Filtrar(wCredito, "Mes", "02-FEB");
                    Filtrar(wCredito, "Categoria", "A");
                    Assert.Equal(new[] { "C1 Taller Uno: _02-feb=100 %_02-feb=100 _total=100 %_total=100" },
                        Resultado(Procesar(wCredito), "cuenta_credito", "nombre_cuenta"));
                }
            }
        }

        [Fact]
        public void CancelarElOrigenDejaElAnioQueHabia()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Filas);
                using (var wCredito = Abrir(wBase, "frmTablaClasificacionMonitoreoCreditoMes_", "01"))
                {
                    // The year is changed to 2023 and the dialog is then cancelled, so 2023's 555
                    // and 888 must not show up.
                    Responder("frmSeleccionOrigenTiempo", d =>
                    {
                        ((frmSeleccionOrigenTiempo)d).cmbAnio.Value = 2023;
                        Control<Button>(d, "cmdCancelar").PerformClick();
                    });
                    Invocar(wCredito, "cambiarOrigenDeDatosToolStripMenuItem_Click_1", null, EventArgs.Empty);
                    // The result is identical to the 2024 figures, which shows the cancelled
                    // choice was not applied.
                    Assert.Equal(new[] { "C1 Taller Uno: _01-ene=400 %_01-ene=80 _02-feb=100 %_02-feb=25 _total=500 %_total=55.56",
                        "C2 Taller Dos: _01-ene=100 %_01-ene=20 _02-feb=300 %_02-feb=75 _total=400 %_total=44.44" },
                        Resultado(Procesar(wCredito), "cuenta_credito", "nombre_cuenta"));
                }
            }
        }

        [Fact]
        public void LaExportacionGuardaLosValoresDeLaTabla()
        {
            // A new folder named with a 32-digit Guid per run, so the single-file check below
            // cannot see leftovers from other runs.
            string wCarpeta = Path.Combine(Path.GetTempPath(), "exportacion_" + Guid.NewGuid().ToString("N"));
            Directory.CreateDirectory(wCarpeta);
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Filas);
                using (var wCredito = Abrir(wBase, "frmTablaClasificacionMonitoreoCreditoMes_", "01"))
                {
                    Procesar(wCredito);
                    // The private SalvarDialogo field is pointed at the temporary folder so the
                    // export lands there.
                    var wDialogo = (SaveFileDialog)wCredito.GetType().GetField("SalvarDialogo", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(wCredito);
                    wDialogo.InitialDirectory = wCarpeta;
                    // While the export runs, each tick closes every other visible form. A form
                    // whose type name contains "Dialog" and that has an AcceptButton is accepted
                    // instead of closed.
                    var wReloj = new Timer { Interval = 50 };
                    wReloj.Tick += (s, e) =>
                    {
                        foreach (Form f in Application.OpenForms.Cast<Form>().Where(f => f != wCredito && f.Visible).ToList())
                        {
                            if (f.AcceptButton is Button b && f.GetType().Name.Contains("Dialog")) b.PerformClick();
                            else f.Close();
                        }
                    };
                    wReloj.Start();
                    Invocar(wCredito, "cmdExportarRegistros_Click", null, EventArgs.Empty);
                    // The timer is disposed as soon as the export handler returns, so it cannot
                    // touch forms opened later.
                    wReloj.Dispose();
                }
                // Single requires the export to have written exactly one file.
                string wArchivo = Directory.GetFiles(wCarpeta).Single();
                using (var wFlujo = File.OpenRead(wArchivo))
                {
                    // HSSFWorkbook reads the binary .xls format; only the first sheet is checked.
                    var wHoja = new HSSFWorkbook(wFlujo).GetSheetAt(0);
                    // Numeric cells are rounded to two places and text cells are taken as they
                    // are, so each row becomes one space-joined line.
                    var wFilas = Enumerable.Range(0, wHoja.LastRowNum + 1).Select(i => wHoja.GetRow(i))
                        .Select(r => string.Join(" ", r.Cells.Select(c => c.CellType == NPOI.SS.UserModel.CellType.Numeric ? Math.Round(c.NumericCellValue, 2).ToString() : c.StringCellValue)))
                        .ToArray();
                    // The header lists nombre_cuenta and clasificacion but no account key. The
                    // values match the grid: 400, 80, 100, 25, 500, 55.56 for the first account.
                    Assert.Equal(new[]
                    {
                        "nombre_cuenta clasificacion _01-ene %_01-ene _02-feb %_02-feb _total %_total",
                        "Taller Uno A 400 80 100 25 500 55.56",
                        "Taller Dos B 100 20 300 75 400 44.44",
                    }, wFilas);
                }
            }
            Directory.Delete(wCarpeta, true);
        }
    }
}
