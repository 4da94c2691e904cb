/*
 * Drives the pivot tools of dashboard 117 the way a user would, by reaching private controls and
 * event handlers through the Pantallas reflection helpers. Each test builds its own database and
 * seeds six return rows over last year and this year, plus a 'marca' filter that depends on
 * 'sucursal'. It opens the Devoluciones view, changes filters, grids, combos or buttons, rebuilds
 * the pivot, and then reads the summary grid as a map from motivo to column values. Dialogs are
 * answered by polling timers that must be armed before the call that opens them, because that call
 * blocks until the modal dialog closes. An Errores scope closes any error box and fails the test
 * at its end if one appeared.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using Infragistics.UltraChart.Shared.Styles;
using Infragistics.Win.UltraWinChart;
using Infragistics.Win.UltraWinEditors;
using Infragistics.Win.UltraWinGrid;
using NPOI.SS.UserModel;
using NPOI.XSSF.UserModel;
using Xunit;
using static AnalisisInformacion.Tests.Pantallas;

namespace AnalisisInformacion.Tests
{
    /// <summary>
    /// Las herramientas del pivote (filtros, columnas y filas, regenerar, orden y Top N,
    /// moneda, gráfico, exportar a Excel) sobre el dashboard 117 (Devoluciones por Motivo:
    /// filtro sucursal, columna anio, fila motivo, valor subtotal) de la vista Devoluciones.
    /// </summary>
    [Collection("CargaDashboards")]
    public class HerramientasPivoteTests
    {
        /// <summary>
        /// A0 is the previous year and A1 is the current one, both as strings, because the summary
        /// grid's year columns are looked up by key. They match the {Y - 1} and {Y} values written
        /// into the seed rows.
        /// </summary>
        static readonly int Y = DateTime.Now.Year;
        static readonly string A0 = (Y - 1).ToString(), A1 = Y.ToString();

        // Pivote completo: DAÑADO (5, 10, 15), ERROR (7, 3, 10), VENCIDO (40, 2, 42).
        // La marca es un segundo filtro que depende de la sucursal (campo_dependiente).
        static readonly string Filas = $@"
            UPDATE analisis_informacion.dashboards_campos SET campo_dependiente = 'marca' WHERE dashboardid = 117 AND campo = 'sucursal';
            INSERT INTO analisis_informacion.dashboards_campos (dashboardid, campo, orden, titulo_campo, es_filtro) VALUES (117, 'marca', 5, 'Marca', true);
            INSERT INTO analisis_informacion.estadisticas_devoluciones (anio, mes, sucursal, motivo, marca, subtotal) VALUES
            ({Y}, 1, '01', 'DAÑADO', 'ACME', 10), ({Y - 1}, 2, '02', 'DAÑADO', 'BOSCH', 5), ({Y - 1}, 3, '01', 'ERROR', 'ACME', 7),
            ({Y}, 4, '01', 'ERROR', 'BOSCH', 3), ({Y - 1}, 5, '02', 'VENCIDO', 'CHAMPION', 40), ({Y}, 6, '02', 'VENCIDO', 'CHAMPION', 2);";

        /// <summary>Abre la vista Devoluciones con las filas de la prueba y devuelve su pivote ya construido.</summary>
        static cControlTablaPivote Abrir117(BaseDatosPrueba pBase, out Form pFormulario)
        {
            // With pCargar true, Abrir accepts the year-range dialog and waits for the form's
            // workers. Pivote then takes the first control of the tab keyed "117".
            pFormulario = Abrir(pBase, Filas, true, "Devoluciones");
            return Pivote(pFormulario, "117");
        }

        /// <summary>
        /// GetField returns null for a misspelled name, so Campo throws NullReferenceException
        /// instead of returning a default. The cast to T fails if the field has another type.
        /// </summary>
        static T Control<T>(cControlTablaPivote pPivote, string pNombre) => (T)Campo(pPivote, pNombre);

        /// <summary>Pulsa el botón de la celda (como el grid: su manejador de ClickCellButton) y marca en el selector solo pValores.</summary>
        static void Elegir(cControlTablaPivote pPivote, string pGrid, string pCampo, params string[] pValores)
        {
            var wGrid = Control<UltraGrid>(pPivote, pGrid);
            // The filters grid uses other column names (filtrocampo/filtrovalor) and another
            // handler than the columns and rows grids (campo/editar_filtro), so one flag picks all
            // three.
            bool wFiltros = pGrid == "grdFiltros";
            // Single throws if the field is missing from the grid or appears in it twice.
            var wFila = wGrid.Rows.Cast<UltraGridRow>().Single(r => r.Cells[wFiltros ? "filtrocampo" : "campo"].Value.ToString() == pCampo);
            // The responder is armed before the handler runs, because the handler shows
            // frmElegirElementos modally and does not return until the dialog closes. The timer
            // tick fires inside that modal loop.
            Responder<frmElegirElementos>(d =>
            {
                // Node 0 is left as it is. Each other node is checked only when its Tag is in
                // pValores, so a call with no values unchecks all of them.
                for (int i = 1; i < d.ultraTree1.Nodes.Count; i++)
                    d.ultraTree1.Nodes[i].CheckedState = pValores.Contains(d.ultraTree1.Nodes[i].Tag.ToString()) ? CheckState.Checked : CheckState.Unchecked;
                // Aceptar calls cmdAceptar_Click directly, so the choice is applied even while
                // modal windows disable the rest of the forms.
                Aceptar(d);
            });
            // A CellEventArgs built on the button cell gives the private handler the same argument
            // that the grid's ClickCellButton event would pass.
            Llamar(pPivote, wFiltros ? "ultraGrid1_ClickCellButton" : "grdColumnas_ClickCellButton", wGrid, new CellEventArgs(wFila.Cells[wFiltros ? "filtrovalor" : "editar_filtro"]));
        }

        static object Mostrado(cControlTablaPivote pPivote, string pCampo) =>
            Control<UltraGrid>(pPivote, "grdFiltros").Rows.Cast<UltraGridRow>().Single(r => r.Cells["filtrocampo"].Value.ToString() == pCampo).Cells["filtrovaloresseleccionadoscampo"].Value;

        /// <summary>Botón Regenerar del pivote (reconstrucción en el hilo de la pantalla).</summary>
        static void Regenerar(cControlTablaPivote pPivote) => Control<Button>(pPivote, "Regenerar").PerformClick();

        /// <summary>Filas de la tabla resumen: motivo → valores de las columnas pedidas.</summary>
        static Dictionary<string, int[]> Tabla(cControlTablaPivote pPivote, params string[] pColumnas) =>
            Resumen(pPivote).Rows.Cast<UltraGridRow>().ToDictionary(r => r.Cells[0].Value.ToString(), r => pColumnas.Select(c => Convert.ToInt32(r.Cells[c].Value)).ToArray());

        /// <summary>Cierra y anota los mensajes de error que muestre la pantalla (ReportarError), para que ninguna prueba se quede esperando.</summary>
        sealed class Errores : IDisposable
        {
            /// <summary>
            /// Messages collect for the whole test and are checked only in Dispose.
            /// </summary>
            public readonly List<string> Mensajes = new List<string>();
            /// <summary>
            /// This is a WinForms timer, so its ticks run on the UI thread and keep firing while a
            /// modal message box runs its own loop.
            /// </summary>
            readonly Timer Reloj = new Timer { Interval = 100 };
            public Errores()
            {
                Reloj.Tick += (s, e) =>
                {
                    // The matching forms are copied with ToList first, so closing boxes does not
                    // change OpenForms while it is being walked.
                    foreach (var wCaja in Application.OpenForms.Cast<Form>().Where(f => f.Visible && f.Text == "Error").ToList())
                    {
                        // msgbox_text is read by reflection. When the type has no such field, ?.
                        // yields null and Convert.ToString turns it into "", so the box still
                        // counts as an error.
                        Mensajes.Add(Convert.ToString(wCaja.GetType().GetField("msgbox_text", Privado)?.GetValue(wCaja)));
                        // Setting DialogResult ends the modal box, so the code that showed it can
                        // carry on.
                        wCaja.DialogResult = DialogResult.OK;
                    }
                };
                // The timer starts in the constructor so it covers every step after the `using`
                // line, including the initial load done by Abrir117.
                Reloj.Start();
            }
            /// <summary>
            /// The timer is disposed before the assertion, so no more boxes are closed once the
            /// check runs. Because Errores is declared after BaseDatosPrueba, it is disposed first,
            /// while the database still exists.
            /// </summary>
            public void Dispose() { Reloj.Dispose(); Assert.Empty(Mensajes); }
        }

        /// <summary>
        /// Choosing sucursal 01 must change both the filter's displayed text and the rows that the
        /// next rebuild produces.
        /// </summary>
        [Fact]
        public void ElFiltroElegidoSeMuestraYFiltraLaSiguienteConstruccion()
        {
            using (var wBase = new BaseDatosPrueba())
            using (var wErrores = new Errores())
            {
                var wPivote = Abrir117(wBase, out var wFormulario);
                using (wFormulario)
                {
                    // Before any choice, every branch is selected.
                    Assert.Equal("Todos los elementos...", Mostrado(wPivote, "sucursal"));
                    Elegir(wPivote, "grdFiltros", "sucursal", "01");
                    Assert.Equal("01", Mostrado(wPivote, "sucursal"));
                    // Branch 01 keeps DAÑADO this year (10) and ERROR from both years (7 and 3).
                    // VENCIDO lies only in 02, so its row disappears.
                    Regenerar(wPivote);
                    var wTabla = Tabla(wPivote, A0, A1, "Total");
                    Assert.Equal(new[] { "DAÑADO", "ERROR" }, wTabla.Keys);
                    Assert.Equal(new[] { 0, 10, 10 }, wTabla["DAÑADO"]);
                    Assert.Equal(new[] { 7, 3, 10 }, wTabla["ERROR"]);
                    // With both branches marked, every value is chosen again, so the text goes
                    // back to the "all" wording.
                    Elegir(wPivote, "grdFiltros", "sucursal", "01", "02");
                    Assert.Equal("Todos los elementos...", Mostrado(wPivote, "sucursal"));
                }
            }
        }

        // La sucursal elegida recarga los valores de la marca (su campo dependiente) con las filas que deja.
        [Fact]
        public void ElFiltroDependienteRecargaSusValoresConLasFilasDelPadre()
        {
            // The marca values shown must come only from rows of the branch that was chosen.
            using (var wBase = new BaseDatosPrueba())
            using (var wErrores = new Errores())
            {
                var wPivote = Abrir117(wBase, out var wFormulario);
                using (wFormulario)
                {
                    // The marca row is looked up once, and its filtrovalorescampo cell is read
                    // again after the parent filter changes.
                    var wMarca = Control<UltraGrid>(wPivote, "grdFiltros").Rows.Cast<UltraGridRow>().Single(r => r.Cells["filtrocampo"].Value.ToString() == "marca");
                    Elegir(wPivote, "grdFiltros", "sucursal", "02");
                    // The cell holds a DataTable. Its first column is sorted, so the assertion
                    // does not depend on load order.
                    var wValores = ((System.Data.DataTable)wMarca.Cells["filtrovalorescampo"].Value).Rows.Cast<System.Data.DataRow>().Select(r => r[0].ToString()).OrderBy(v => v);
                    Assert.Equal(new[] { "BOSCH", "CHAMPION" }, wValores);
                    // Changing the parent resets the dependent filter to all of its values.
                    Assert.Equal("Todos los elementos...", Mostrado(wPivote, "marca"));
                    Elegir(wPivote, "grdFiltros", "marca", "BOSCH");
                    Regenerar(wPivote);
                    // Branch 02 with BOSCH leaves only last year's DAÑADO row of 5, so the summary
                    // has exactly one row.
                    Assert.Equal(new[] { 5 }, Tabla(wPivote, "Total")["DAÑADO"]);
                    Assert.Single(Resumen(wPivote).Rows);
                }
            }
        }

        // Un filtro sin ningún valor marcado no pone condición (ConstruirWhere solo agrega el grupo
        // con valores), aunque otro filtro antes que él sí la ponga.
        [Fact]
        public void UnFiltroSinValoresElegidosNoFiltra()
        {
            // An empty marca selection after a sucursal choice must leave only the sucursal
            // condition in force.
            using (var wBase = new BaseDatosPrueba())
            using (var wErrores = new Errores())
            {
                var wPivote = Abrir117(wBase, out var wFormulario);
                using (wFormulario)
                {
                    Elegir(wPivote, "grdFiltros", "sucursal", "01");
                    Elegir(wPivote, "grdFiltros", "marca");
                    // No value checked is shown as "Varios elementos...", not as an empty
                    // selection.
                    Assert.Equal("Varios elementos...", Mostrado(wPivote, "marca"));
                    Regenerar(wPivote);
                    var wTabla = Tabla(wPivote, "Total");
                    Assert.Equal(new[] { "DAÑADO", "ERROR" }, wTabla.Keys);
                    // These are the same branch-01 totals as with marca left untouched: DAÑADO 10
                    // and ERROR 7 + 3.
                    Assert.Equal(new[] { 10, 10 }, wTabla.Values.Select(v => v[0]));
                }
            }
        }

        // Con la comparación y sin el acumulado, cada fila da el cambio del penúltimo año al último;
        // sin ningún año elegido el pivote se construye igual y vuelve a mostrarse.
        [Fact]
        public void LaComparacionSinAcumuladoDaElCambioDeCadaFilaYSinAniosNoFalla()
        {
            // The extra UPDATE turns on the comparison column for dashboard 117 before the form
            // loads.
            using (var wBase = new BaseDatosPrueba())
            using (var wErrores = new Errores())
            using (var wFormulario = Abrir(wBase, Filas + "UPDATE analisis_informacion.dashboards SET mostrar_columna_porcentaje_comparacion = true WHERE dashboardid = 117;", true, "Devoluciones"))
            {
                var wPivote = Pivote(wFormulario, "117");
                // The change runs from last year to this year. DAÑADO goes 5→10, giving +100.
                // ERROR goes 7→3, giving −4/7 ≈ −57. VENCIDO goes 40→2, giving −38/40 = −95. The
                // values are listed in the grid's row order.
                Assert.Equal(new[] { 100, -57, -95 }, Tabla(wPivote, "Comparacion").Values.Select(v => v[0]));
                // With no values, Elegir unchecks every year.
                Elegir(wPivote, "grdColumnas", "anio");
                Regenerar(wPivote);
                Assert.True(Resumen(wPivote).Visible);
            }
        }

        /// <summary>
        /// Choosing one year column and two motivos must limit both the summary's columns and its
        /// rows.
        /// </summary>
        [Fact]
        public void LasColumnasYFilasElegidasSonLasQueMuestraElPivote()
        {
            using (var wBase = new BaseDatosPrueba())
            using (var wErrores = new Errores())
            {
                var wPivote = Abrir117(wBase, out var wFormulario);
                using (wFormulario)
                {
                    Elegir(wPivote, "grdColumnas", "anio", A1);
                    Elegir(wPivote, "grdFilas", "motivo", "DAÑADO", "VENCIDO");
                    Regenerar(wPivote);
                    // The column keys are checked in order: the row field first, then only the
                    // chosen year, then Total.
                    Assert.Equal(new[] { "motivo", A1, "Total" }, Resumen(wPivote).DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>().Select(c => c.Key));
                    var wTabla = Tabla(wPivote, A1, "Total");
                    Assert.Equal(new[] { "DAÑADO", "VENCIDO" }, wTabla.Keys);
                    Assert.Equal(new[] { 10, 10 }, wTabla["DAÑADO"]);
                    Assert.Equal(new[] { 2, 2 }, wTabla["VENCIDO"]);
                }
            }
        }

        // Regenerar construye en segundo plano (bgProcesando) con lo elegido.
        [Fact]
        public void RegenerarReconstruyeElPivoteEnSegundoPlano()
        {
            // The cmdRegenerar button runs the rebuild on the bgProcesando worker, unlike the
            // Regenerar helper, which clicks a different button.
            using (var wBase = new BaseDatosPrueba())
            using (var wErrores = new Errores())
            {
                var wPivote = Abrir117(wBase, out var wFormulario);
                using (wFormulario)
                {
                    Elegir(wPivote, "grdFilas", "motivo", "ERROR");
                    var wTrabajo = Control<BackgroundWorker>(wPivote, "bgProcesando");
                    Control<Button>(wPivote, "cmdRegenerar").PerformClick();
                    // IsBusy is checked right after the click to show that the click returned
                    // before the rebuild finished.
                    Assert.True(wTrabajo.IsBusy);
                    // Esperar pumps messages with DoEvents, so the worker's completion can run on
                    // the UI thread and the grid gets filled.
                    Esperar(() => !wTrabajo.IsBusy);
                    Assert.Equal(new[] { "ERROR" }, Tabla(wPivote, A0, A1, "Total").Keys);
                    Assert.Equal(new[] { 7, 3, 10 }, Tabla(wPivote, A0, A1, "Total")["ERROR"]);
                    // The button is enabled again once the worker has finished.
                    Assert.True(Control<Button>(wPivote, "cmdRegenerar").Enabled);
                }
            }
        }

        /// <summary>
        /// The sort order and the Top N value must rank rows by their Total and cut the list.
        /// </summary>
        [Fact]
        public void ElOrdenYElTopOrdenanYCortanLasFilasPorTotal()
        {
            using (var wBase = new BaseDatosPrueba())
            using (var wErrores = new Errores())
            {
                var wPivote = Abrir117(wBase, out var wFormulario);
                using (wFormulario)
                {
                    // The totals are VENCIDO 42, DAÑADO 15 and ERROR 10. Descending order with a
                    // top of 2 keeps VENCIDO and DAÑADO.
                    Control<UltraComboEditor>(wPivote, "ultraComboEditor2").Value = "Descendente";
                    Control<UltraNumericEditor>(wPivote, "ultraNumericEditor1").Value = 2;
                    Regenerar(wPivote);
                    Assert.Equal(new[] { "VENCIDO", "DAÑADO" }, Tabla(wPivote, "Total").Keys);
                    Control<UltraComboEditor>(wPivote, "ultraComboEditor2").Value = "Ascendente";
                    // A null value clears the limit, so ascending order returns all three rows,
                    // smallest total first.
                    Control<UltraNumericEditor>(wPivote, "ultraNumericEditor1").Value = null;
                    Regenerar(wPivote);
                    Assert.Equal(new[] { "ERROR", "DAÑADO", "VENCIDO" }, Tabla(wPivote, "Total").Keys);
                    Assert.Equal(new[] { 10, 15, 42 }, Tabla(wPivote, "Total").Values.Select(v => v[0]));
                }
            }
        }

        // Otra moneda divide cada celda por el tipo de cambio (redondeada); Lempiras la deja.
        [Fact]
        public void LaOtraMonedaDivideLosMontosPorElTipoDeCambio()
        {
            // Choosing Dolares must divide every amount by the exchange rate, and choosing
            // Lempiras must restore the raw amounts.
            using (var wBase = new BaseDatosPrueba())
            using (var wErrores = new Errores())
            {
                var wPivote = Abrir117(wBase, out var wFormulario);
                using (wFormulario)
                {
                    Control<UltraComboEditor>(wPivote, "cmbMoneda").Value = "Dolares";
                    // With a rate of 3, each cell is divided and rounded on its own. For example,
                    // VENCIDO gives 40/3 = 13.3 → 13, 2/3 = 0.67 → 1, and a Total of 42/3 = 14.
                    Control<UltraNumericEditor>(wPivote, "txtCambio").Value = 3m;
                    Regenerar(wPivote);
                    var wTabla = Tabla(wPivote, A0, A1, "Total");
                    Assert.Equal(new[] { 2, 3, 5 }, wTabla["DAÑADO"]);    // 5/3, 10/3
                    Assert.Equal(new[] { 2, 1, 3 }, wTabla["ERROR"]);     // 7/3, 3/3
                    Assert.Equal(new[] { 13, 1, 14 }, wTabla["VENCIDO"]); // 40/3, 2/3
                    Control<UltraComboEditor>(wPivote, "cmbMoneda").Value = "Lempiras";
                    Regenerar(wPivote);
                    // After switching back, the raw VENCIDO values 40, 2 and 42 return with no
                    // division.
                    Assert.Equal(new[] { 40, 2, 42 }, Tabla(wPivote, A0, A1, "Total")["VENCIDO"]);
                }
            }
        }

        // El gráfico toma el tipo del dashboard (Barras) y el total por motivo; el combo cambia el
        // tipo, el botón cambia los ejes, y otra construcción le da los datos nuevos.
        [Fact]
        public void ElGraficoCambiaDeTipoYEjesYRecibeLosDatosDeCadaConstruccion()
        {
            // The chart must follow the dashboard's type, respond to the type combo and the axis
            // button, and pick up the data of each rebuild.
            using (var wBase = new BaseDatosPrueba())
            using (var wErrores = new Errores())
            {
                var wPivote = Abrir117(wBase, out var wFormulario);
                using (wFormulario)
                {
                    var wGrafico = Control<UltraChart>(wPivote, "Grafico");
                    // wDatos flattens the chart's bound table to "motivo=Total" pairs joined by
                    // ";", for one-string comparisons.
                    Func<string> wDatos = () => string.Join(";", wGrafico.BoundTable.Rows.Cast<System.Data.DataRow>().Select(r => string.Join("=", r.ItemArray)));
                    Assert.Equal(ChartType.ColumnChart, wGrafico.ChartType);
                    Assert.Equal(new[] { "motivo", "Total" }, wGrafico.BoundTable.Columns.Cast<System.Data.DataColumn>().Select(c => c.ColumnName));
                    Assert.Equal("DAÑADO=15;ERROR=10;VENCIDO=42", wDatos());
                    Control<UltraComboEditor>(wPivote, "cmbTipoGrafico").Value = "Pastel";
                    Assert.Equal(ChartType.PieChart, wGrafico.ChartType);
                    // The axis button sets SwapRowsAndColumns on the chart data.
                    Control<Button>(wPivote, "cmbCambiarEjes").PerformClick();
                    Assert.True(wGrafico.Data.SwapRowsAndColumns);
                    Elegir(wPivote, "grdFiltros", "sucursal", "02");
                    Regenerar(wPivote);
                    Assert.Equal("DAÑADO=5;VENCIDO=42", wDatos());
                    // A rebuild sets the chart type back to the dashboard's column chart, even
                    // though Pastel had been chosen.
                    Assert.Equal(ChartType.ColumnChart, wGrafico.ChartType);
                }
            }
        }

        // Exportar: el nombre propuesto es el de la pestaña, el archivo guarda las celdas visibles
        // de la tabla resumen y después se ofrece abrirlo (se contesta que no).
        [Fact]
        public void ExportarEscribeLaTablaResumenEnUnLibroDeExcel()
        {
            // The unique temp folder keeps the exported file apart from other runs. The finally
            // block deletes it even when an assertion fails.
            string wCarpeta = Path.Combine(Path.GetTempPath(), "exportar_" + Guid.NewGuid().ToString("N").Substring(0, 8));
            Directory.CreateDirectory(wCarpeta);
            try
            {
                using (var wBase = new BaseDatosPrueba())
                using (var wErrores = new Errores())
                {
                    var wPivote = Abrir117(wBase, out var wFormulario);
                    using (wFormulario)
                    {
                        // The dialog component is read to see the file name it proposes.
                        var wDialogo = Control<SaveFileDialog>(wPivote, "saveFileDialog1");
                        string wPropuesto = null, wPregunta = null;
                        // The outer responder takes the first visible modal form, which is the
                        // save dialog. Inside it, a second responder is armed for the next modal
                        // form other than that dialog, which is the question asked after saving.
                        Responder<Form>(f =>
                        {
                            // The proposed name is read before GuardarComo replaces it with the
                            // full path.
                            wPropuesto = wDialogo.FileName;
                            GuardarComo(f, Path.Combine(wCarpeta, "Devoluciones por Motivo.xlsm"));
                            // Answering No to the question keeps the exported file from being
                            // opened.
                            Responder<Form>(p => { wPregunta = p.Text; p.DialogResult = DialogResult.No; }, p => p.Modal && p != f);
                        }, f => f.Modal);
                        // The click blocks until both dialogs are closed, so by the next line the
                        // file has been written and both values captured.
                        Control<Button>(wPivote, "cmdExportarXLS").PerformClick();
                        Assert.Equal("Devoluciones por Motivo", wPropuesto);
                        Assert.Equal("Pregunta", wPregunta);
                        IWorkbook wLibro;
                        // The workbook is loaded inside the `using`, so the file stream is closed
                        // before the finally block deletes the folder.
                        using (var wArchivo = File.OpenRead(Path.Combine(wCarpeta, "Devoluciones por Motivo.xlsm"))) wLibro = new XSSFWorkbook(wArchivo);
                        var wHoja = wLibro.GetSheetAt(0);
                        Assert.Equal(new[] { "motivo", A0, A1, "Total" }, wHoja.GetRow(0).Cells.Select(c => c.StringCellValue));
                        // LastRowNum is zero-based, so Range(1, LastRowNum) covers exactly the
                        // data rows after the header. Columns 1–3 are read as last year, this year
                        // and Total.
                        var wFilas = Enumerable.Range(1, wHoja.LastRowNum).Select(i => wHoja.GetRow(i)).ToDictionary(r => r.GetCell(0).StringCellValue, r => Enumerable.Range(1, 3).Select(i => (int)r.GetCell(i).NumericCellValue).ToArray());
                        Assert.Equal(new[] { "DAÑADO", "ERROR", "VENCIDO" }, wFilas.Keys);
                        Assert.Equal(new[] { 5, 10, 15 }, wFilas["DAÑADO"]);
                        Assert.Equal(new[] { 7, 3, 10 }, wFilas["ERROR"]);
                        Assert.Equal(new[] { 40, 2, 42 }, wFilas["VENCIDO"]);
                    }
                }
            }
            finally { Directory.Delete(wCarpeta, true); }
        }

        /// <summary>En el diálogo de guardar de Mono, cambia el nombre propuesto (el de pArchivo) por pArchivo y pulsa Guardar.</summary>
        static void GuardarComo(Form pDialogo, string pArchivo)
        {
            // The dialog's controls are nested, so the tree is walked recursively to find the
            // combo box that holds the file name.
            var wControles = new List<Control>();
            void Recorrer(Control c) { foreach (Control h in c.Controls) { wControles.Add(h); Recorrer(h); } }
            Recorrer(pDialogo);
            // The combo is found by its text, which is the proposed name without extension, so
            // pArchivo must have that same base name. Single throws when no combo or several
            // combos match.
            wControles.OfType<ComboBox>().Single(c => c.Text == Path.GetFileNameWithoutExtension(pArchivo)).Text = pArchivo;
            ((Button)pDialogo.AcceptButton).PerformClick();
        }
    }
}
