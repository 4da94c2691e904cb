/*
 * Tests the loyalty-program monitor and its quick-load screen against a test database seeded with
 * the dashboard definitions plus seven sales rows from 2022 to 2025, of which only the five from
 * 2023 and 2024 should ever load. The WinForms screens are driven without a user. Responder polls
 * the open forms to answer modal dialogs: the year range, the element picker, message boxes and
 * the save prompt. Esperar pumps the message loop until the background load finishes. Private
 * fields and handlers are reached by reflection. A responder must be armed before the call that
 * shows its dialog, because a modal dialog blocks that call until it closes.
 */
using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using NPOI.HSSF.UserModel;
using Xunit;

namespace AnalisisInformacion.Tests
{
    /// <summary>
    /// Pantallas del programa de lealtad (origen 8) con los dashboards entregados en db/dashboards.sql:
    /// 1 tabla plana "Ventas por Taller" (agrupada por taller) y 2 pivote "Talleres por Mes".
    /// </summary>
    public class ProgramaLealtadTests
    {
        // 2023 y 2024 se eligen; 2022 y 2025 quedan fuera. El taller se lee con btrim(upper(...)).
        const string Ventas = @"
            INSERT INTO analisis_informacion.estadisticas_ventas_programa_fidelidad_expertos_talleres
                (anio, mes, mes_numero_text, sucursal, nombre_taller, nombre_experto, tipo_venta, venta) VALUES
                (2023, 1, '01-Enero', '01', 'Taller Norte', 'Juan Perez', 'CONTADO', 100),
                (2023, 2, '02-Febrero', '01', 'taller norte ', 'Juan Perez', 'CREDITO', 250),
                (2023, 1, '01-Enero', '02', 'Taller Sur', 'Ana Lopez', 'CONTADO', 300),
                (2024, 1, '01-Enero', '01', 'Taller Norte', 'Pedro Diaz', 'CONTADO', 400),
                (2024, 3, '03-Marzo', '02', 'Taller Sur', 'Ana Lopez', 'CREDITO', 500),
                (2022, 5, '05-Mayo', '01', 'Taller Norte', 'Juan Perez', 'CONTADO', 9000),
                (2025, 5, '05-Mayo', '02', 'Taller Sur', 'Ana Lopez', 'CONTADO', 8000);";

        static BaseDatosPrueba NuevaBase()
        {
            var wBase = new BaseDatosPrueba();
            // The schema script and the seed inserts are joined into one batch, so the dashboard
            // tables exist before the sales rows are added.
            wBase.Ejecutar(File.ReadAllText(BaseDatosPrueba.Ruta("db", "dashboards.sql")) + Ventas);
            return wBase;
        }

        /// <summary>
        /// Searches every descendant. Single throws unless exactly one control has that name.
        /// </summary>
        static T Control<T>(Control pPadre, string pNombre) where T : Control => (T)pPadre.Controls.Find(pNombre, true).Single();
        /// <summary>
        /// Reads public or non-public instance fields. A missing field gives a null FieldInfo and
        /// the call fails.
        /// </summary>
        static T Campo<T>(object pObjeto, string pNombre) => (T)pObjeto.GetType().GetField(pNombre, BindingFlags.NonPublic | BindingFlags.Public | BindingFlags.Instance).GetValue(pObjeto);
        /// <summary>
        /// Reaches only non-public instance handlers. Tests pass a null sender with EventArgs.Empty
        /// as the two handler arguments.
        /// </summary>
        static void Llamar(object pObjeto, string pMetodo, params object[] pArgumentos) => pObjeto.GetType().GetMethod(pMetodo, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(pObjeto, pArgumentos);

        /// <summary>Responde una vez el primer formulario visible que cumpla pEs; el reloj se devuelve para detenerlo.</summary>
        static Timer Responder(Func<Form, bool> pEs, Action<Form> pResponder)
        {
            // A Windows Forms timer ticks on the UI thread, even while a modal dialog runs its own
            // message loop, so it can answer the dialog that blocks the test.
            var wReloj = new Timer { Interval = 50 };
            wReloj.Tick += (s, e) =>
            {
                var wDialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.Visible && pEs(f));
                if (wDialogo == null) return;
                // The timer stops before answering, so each responder acts only once, even if its
                // answer opens further forms.
                wReloj.Stop();
                pResponder(wDialogo);
            };
            wReloj.Start();
            // Callers that wrap the result in using stop it at the end of the block. ElegirAnios
            // discards it and relies on the stop after the first match.
            return wReloj;
        }

        /// <summary>
        /// Fills both year boxes of frmRangoFecha and accepts. It must be armed before whatever
        /// opens the range dialog.
        /// </summary>
        static void ElegirAnios(int pDesde, int pHasta) => Responder(f => f is frmRangoFecha, f =>
        {
            ((frmRangoFecha)f).txtAnioDesde.Value = pDesde;
            ((frmRangoFecha)f).txtAnioHasta.Value = pHasta;
            Control<Button>(f, "cmdAceptar").PerformClick();
        });

        static void Esperar(Func<bool> pCondicion)
        {
            // The wait fails the test after 60 seconds instead of hanging the run.
            var wReloj = Stopwatch.StartNew();
            while (!pCondicion())
            {
                Assert.True(wReloj.Elapsed.TotalSeconds < 60, "Tiempo de espera agotado");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
            // After the condition holds, about 200 ms more of message pumping lets queued
            // completions and grid refreshes run before the assertions read the controls.
            for (int i = 0; i < 20; i++) { Application.DoEvents(); System.Threading.Thread.Sleep(10); }
        }

        /// <summary>Abre el monitor como el programa, elige 2023-2024 y espera la carga y que sus pestañas se habiliten.</summary>
        static Form AbrirMonitor(BaseDatosPrueba pBase)
        {
            var wFormulario = Program.CrearFormulario(pBase.Conexion, new[] { "frmMonitorProgramarClienteExpertosTalleres" });
            // The year answer is armed before Show, so the dialog is answered whenever it appears
            // while the monitor loads.
            ElegirAnios(2023, 2024);
            wFormulario.Show();
            var wPestanas = Control<UltraTabControl>(wFormulario, "uTabPrincipal");
            // Loading counts as done only when every tab is enabled and backgroundWorker1 has
            // stopped.
            Esperar(() => wPestanas.Tabs.Cast<UltraTab>().All(t => t.Enabled) && !Campo<System.ComponentModel.BackgroundWorker>(wFormulario, "backgroundWorker1").IsBusy);
            return wFormulario;
        }

        /// <summary>
        /// Takes the tab with key pId and returns the first control on its page. The cast goes
        /// through object so any T can be requested.
        /// </summary>
        static T Dashboard<T>(Form pFormulario, string pId) => (T)(object)Control<UltraTabControl>(pFormulario, "uTabPrincipal").Tabs[pId].TabPage.Controls[0];

        /// <summary>
        /// Adds the venta cell of every row. The 2023–2024 seed gives 100 + 250 + 300 + 400 + 500 =
        /// 1550.
        /// </summary>
        static decimal SumaVenta(UltraGrid pGrid) => pGrid.Rows.Sum(f => Convert.ToDecimal(f.Cells["venta"].Value));

        [Fact]
        public void ElMonitorCargaSoloLosAniosElegidos()
        {
            using (var wBase = NuevaBase())
            using (var wFormulario = AbrirMonitor(wBase))
            {
                var wGrid = Control<UltraGrid>(wFormulario, "grdMonitorTallerExpertos");
                // The 2022 and 2025 rows, with sales of 9000 and 8000, must not appear.
                Assert.Equal(new[] { 2023, 2024 }, wGrid.Rows.Select(f => Convert.ToInt32(f.Cells["anio"].Value)).Distinct().OrderBy(a => a));
                Assert.Equal(5, wGrid.Rows.Count);
                Assert.Equal("Total de Registros: 5", Control<Control>(wFormulario, "lblTotalesRegistros").Text);
            }
        }

        [Fact]
        public void LaTablaPlanaAgrupaPorTallerYSumaLaVenta()
        {
            using (var wBase = NuevaBase())
            using (var wFormulario = AbrirMonitor(wBase))
            {
                var wPlana = Dashboard<cControlTablaPlana>(wFormulario, "1");
                var wInfo = Campo<UltraGrid>(wPlana, "grdInfo");
                var wBanda = wInfo.DisplayLayout.Bands[0];
                Assert.Equal(new[] { "nombre_taller", "nombre_experto", "tipo_venta", "venta" }, wBanda.Columns.Select(c => c.Key));
                Assert.Equal(typeof(decimal), wBanda.Columns["venta"].DataType);
                Assert.Equal("nombre_taller", wBanda.SortedColumns.Cast<UltraGridColumn>().Single(c => c.IsGroupByColumn).Key);
                // 'taller norte ' with a trailing space and lower case groups with 'Taller Norte'
                // after trim and upper case, giving three TALLER NORTE rows.
                Assert.Equal(new[] { "TALLER NORTE", "TALLER NORTE", "TALLER NORTE", "TALLER SUR", "TALLER SUR" }, wInfo.Rows.Select(f => f.Cells["nombre_taller"].Value));
                Assert.Equal(1550m, wInfo.Rows.SummaryValues["summaryKeyventa"].Value);

                // "No Agrupar" y procesar: las mismas filas, sin agrupar.
                Campo<Infragistics.Win.UltraWinEditors.UltraOptionSet>(wPlana, "opAgrupar").CheckedIndex = 1;
                // The handler of the process button reapplies the chosen grouping option.
                Llamar(wPlana, "ultraButton1_Click", null, EventArgs.Empty);
                Assert.Equal(5, wInfo.Rows.Count);
                Assert.DoesNotContain(wInfo.DisplayLayout.Bands[0].SortedColumns.Cast<UltraGridColumn>(), c => c.IsGroupByColumn);
            }
        }

        [Fact]
        public void UnaColumnaEnteraGuardaSusValoresYCadaColumnaSuTotal()
        {
            using (var wBase = NuevaBase())
            {
                // Adds anio as an INT column in order 7 of dashboard 1, so the flat table gains an
                // integer column with its own total.
                wBase.Ejecutar("INSERT INTO analisis_informacion.dashboards_campos (dashboardid, campo, orden, titulo_campo, es_filtro, es_columna, es_fila, es_valor, columna_tipo) VALUES (1, 'anio', 7, 'Año', false, true, false, false, 'INT')");
                // Any message box that appears while the monitor opens is closed. Disposing the
                // timer at the end of the block stops the polling.
                using (Responder(f => f.GetType().FullName.Contains("MessageBox"), f => f.Close()))
                using (var wFormulario = AbrirMonitor(wBase))
                {
                    var wInfo = Campo<UltraGrid>(Dashboard<cControlTablaPlana>(wFormulario, "1"), "grdInfo");
                    Assert.Equal(new[] { 2023, 2023, 2023, 2024, 2024 }, wInfo.Rows.Select(f => Convert.ToInt32(f.Cells["anio"].Value)).OrderBy(a => a));
                    Assert.Equal(1550m, wInfo.Rows.SummaryValues["summaryKeyventa"].Value);
                    // The integer total is 2023 × 3 + 2024 × 2 = 10117.
                    Assert.Equal(2023 * 3 + 2024 * 2, Convert.ToInt32(wInfo.Rows.SummaryValues["summaryKeyanio"].Value));
                }
            }
        }

        [Fact]
        public void UnFiltroDeSucursalRecortaLaTablaPlana()
        {
            using (var wBase = NuevaBase())
            using (var wFormulario = AbrirMonitor(wBase))
            {
                var wPlana = Dashboard<cControlTablaPlana>(wFormulario, "1");
                var wFiltros = Campo<UltraGrid>(wPlana, "grdFiltros");
                // Finds the filter row whose filtrocampo is sucursal.
                var wSucursal = wFiltros.Rows.Single(f => f.Cells["filtrocampo"].Value.ToString() == "sucursal");
                // The picker opens modally from the cell-button handler, so its answer is armed
                // first. Unchecking branch 02 leaves only 01.
                Responder(f => f is frmElegirElementos, f =>
                {
                    var wArbol = ((frmElegirElementos)f).ultraTree1;
                    wArbol.Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Single(n => n.Text == "02").CheckedState = CheckState.Unchecked;
                    Control<Button>(f, "cmdAceptar").PerformClick();
                });
                Llamar(wPlana, "ultraGrid1_ClickCellButton", wFiltros, new CellEventArgs(wSucursal.Cells["filtrovalor"]));
                // The chosen values are written back to the filter row before processing.
                Assert.Equal("01", wSucursal.Cells["filtrovaloresseleccionadoscampo"].Value);
                Llamar(wPlana, "ultraButton1_Click", null, EventArgs.Empty);

                var wInfo = Campo<UltraGrid>(wPlana, "grdInfo");
                Assert.Equal(new[] { "JUAN PEREZ", "JUAN PEREZ", "PEDRO DIAZ" }, wInfo.Rows.Select(f => f.Cells["nombre_experto"].Value).OrderBy(v => v));
                // Branch 01 in 2023–2024 has 100 + 250 + 400 = 750.
                Assert.Equal(750m, SumaVenta(wInfo));
            }
        }

        [Fact]
        public void ElegirValoresDeUnaColumnaDeLaQueDependeOtroCampo()
        {
            using (var wBase = NuevaBase())
            {
                // El experto es filtro y columna y depende del taller: elegir talleres recorre su fila de columnas.
                wBase.Ejecutar("UPDATE analisis_informacion.dashboards_campos SET es_filtro = true, campo_dependiente = 'nombre_taller' WHERE dashboardid = 1 AND campo = 'nombre_experto'");
                using (var wFormulario = AbrirMonitor(wBase))
                {
                    var wPlana = Dashboard<cControlTablaPlana>(wFormulario, "1");
                    var wColumnas = Campo<UltraGrid>(wPlana, "grdColumnas");
                    // The taller row of grdColumnas is used, not a filter row. Its editar_filtro
                    // button opens the picker.
                    var wTaller = wColumnas.Rows.Single(f => f.Cells["campo"].Value.ToString() == "nombre_taller");
                    Responder(f => f is frmElegirElementos, f =>
                    {
                        ((frmElegirElementos)f).ultraTree1.Nodes.Cast<Infragistics.Win.UltraWinTree.UltraTreeNode>().Single(n => n.Text == "TALLER SUR").CheckedState = CheckState.Unchecked;
                        Control<Button>(f, "cmdAceptar").PerformClick();
                    });
                    Llamar(wPlana, "grdColumnas_ClickCellButton", wColumnas, new CellEventArgs(wTaller.Cells["editar_filtro"]));
                    // With TALLER SUR unchecked, only TALLER NORTE stays selected.
                    Assert.Equal("TALLER NORTE", wTaller.Cells["valores_seleccionados"].Value);
                    Llamar(wPlana, "ultraButton1_Click", null, EventArgs.Empty);
                    // TALLER NORTE sales are 100 + 250 + 400 = 750.
                    Assert.Equal(750m, SumaVenta(Campo<UltraGrid>(wPlana, "grdInfo")));
                }
            }
        }

        [Fact]
        public void LaCargaRapidaExportaElGridAExcel()
        {
            // A GUID in N format makes the temp file name unique per run.
            string wArchivo = Path.Combine(Path.GetTempPath(), "lealtad_" + Guid.NewGuid().ToString("N") + ".xls");
            using (var wBase = NuevaBase())
            using (var wFormulario = Program.CrearFormulario(wBase.Conexion, new[] { "frmCargaDashboardRapida" }))
            {
                wFormulario.Show();
                // Armed after Show here. The year dialog comes from cmdNuevoOrigenDatos_Click,
                // which loads through backgroundWorker2.
                ElegirAnios(2023, 2024);
                Llamar(wFormulario, "cmdNuevoOrigenDatos_Click", null, EventArgs.Empty);
                var wGrid = Control<UltraGrid>(wFormulario, "grdMonitorTallerExpertos");
                Esperar(() => !Campo<System.ComponentModel.BackgroundWorker>(wFormulario, "backgroundWorker2").IsBusy);
                Assert.Equal(5, wGrid.Rows.Count);

                // Guardar como: se da el nombre al dialogo; si luego no hay programa que abra el .xls, se cierra el aviso.
                Campo<SaveFileDialog>(wFormulario, "svFileDialog").FileName = wArchivo;
                // Matches any open form that has a Button with the text Save, and clicks it.
                Responder(f => f.Controls.OfType<Button>().Any(b => b.Text == "Save"), f => f.Controls.OfType<Button>().First(b => b.Text == "Save").PerformClick());
                using (Responder(f => f.GetType().FullName.Contains("MessageBox"), f => f.Close()))
                    Llamar(wFormulario, "cmdExportarExcel_Click", null, EventArgs.Empty);

                using (var wArchivoXls = File.OpenRead(wArchivo))
                {
                    // NPOI's HSSFWorkbook reads the binary .xls format. The first sheet holds the
                    // export.
                    var wHoja = new HSSFWorkbook(wArchivoXls).GetSheetAt(0);
                    // The header row maps column names to positions, so cells are compared by name
                    // rather than by order.
                    var wEncabezado = wHoja.GetRow(0).Cells.Select(c => c.StringCellValue).ToList();
                    Func<int, string, string> wCelda = (r, c) => wHoja.GetRow(r).GetCell(wEncabezado.IndexOf(c)).ToString();
                    // Six physical rows: one header plus the five grid rows.
                    Assert.Equal(6, wHoja.PhysicalNumberOfRows);
                    // Grid row i must match sheet row i + 1, so the export keeps the grid's row
                    // order.
                    for (int i = 0; i < 5; i++)
                    {
                        Assert.Equal(wGrid.Rows[i].Cells["anio"].Value.ToString(), wCelda(i + 1, "anio"));
                        Assert.Equal(wGrid.Rows[i].Cells["nombre_taller"].Value.ToString(), wCelda(i + 1, "nombre_taller"));
                        Assert.Equal(Convert.ToDecimal(wGrid.Rows[i].Cells["venta"].Value), Convert.ToDecimal(wCelda(i + 1, "venta")));
                    }
                }
                File.Delete(wArchivo);
            }
        }
    }
}
