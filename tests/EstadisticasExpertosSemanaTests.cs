/*
 * Exercises the daily experts monitor against one fixed data set. It covers the one-row-per-expert
 * pivot with an amount and share column per chosen day, the date filter, the contact window opened
 * from a name, the weekly credit-account table, and the report of experts who bought only before
 * the range. Forms are driven by reflection: Invocar calls their private handlers, Control finds
 * controls by name, and Responder starts a 50 ms timer that answers the next visible dialog with a
 * given type name. Every Responder is started before the handler that brings up the dialog. The
 * handler call does not return until the dialog closes, and only the timer's ticks can close it.
 */
using System;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Xunit;

namespace AnalisisInformacion.Tests
{
    /// <summary>
    /// Monitores por día de la sucursal 01, del sábado 9 al martes 12 de marzo de 2024 (el domingo 10
    /// no lleva columna). Expertos: Ana (Oro) sáb 100+50, dom 999, lun 50; Beto (Oro) sáb 50, mar 300;
    /// Carla ('Ninguna') lun 200; Dora, Eli y Gabi sólo compraron antes; Fito es de la sucursal 02.
    /// La consulta empieza seis días antes del 9: Dora (día 5) sale con ceros, Eli y Gabi no.
    /// Cuentas de crédito, semana del 10 al 16: C1 lun 100, mié 200 (dom 999 y sáb 9 fuera); C2 mar 300, sáb 100.
    /// </summary>
    public class EstadisticasExpertosSemanaTests
    {
        /// <summary>
        /// Each test runs this with wBase.Ejecutar before opening the monitor. The lealtad and
        /// clientescredito inserts give no column list, so their values must follow the tables'
        /// column order.
        /// </summary>
        const string Filas = @"
            INSERT INTO lealtad.clasificacion_cliente_experto VALUES (1, 'Oro'), (2, 'Ninguna');
            INSERT INTO lealtad.clientes VALUES (101, 1, 'Ana', 'Lopez'), (102, 1, 'Beto', 'Diaz'), (103, 2, 'Carla', 'Paz'),
             (104, 1, 'Dora', 'Ruiz'), (105, 1, 'Eli', 'Soto'), (106, 1, 'Fito', 'Mejia'), (107, 2, 'Gabi', 'Mora');
            INSERT INTO lealtad.talleres_clientes VALUES (101, 'Taller Ana', 'Col. Centro, San Pedro Sula');
            INSERT INTO lealtad.telefonos_clientes VALUES (101, 'Taller', '2550-0000'), (101, 'Celular', '9999-1111'), (102, 'Taller', '2551-0000');
            INSERT INTO analisis_informacion.estadisticas_monitor_expertos_diario (fecha, grupo, sucursal, clienteid, venta) VALUES
             ('2024-03-09', 'LLANTAS', '01', 101, 100), ('2024-03-09', 'ACEITES', '01', 101, 50), ('2024-03-10', 'LLANTAS', '01', 101, 999),
             ('2024-03-11', 'LLANTAS', '01', 101, 50), ('2024-02-15', 'LLANTAS', '01', 101, 10),
             ('2024-03-09', 'LLANTAS', '01', 102, 50), ('2024-03-12', 'ACEITES', '01', 102, 300),
             ('2024-03-11', 'LLANTAS', '01', 103, 200), ('2024-03-01', 'LLANTAS', '01', 103, 20),
             ('2024-03-05', 'LLANTAS', '01', 104, 80), ('2024-02-20', 'LLANTAS', '01', 105, 40), ('2024-03-02', 'ACEITES', '01', 107, 60),
             ('2024-02-01', 'LLANTAS', '02', 106, 70), ('2024-03-11', 'LLANTAS', '02', 106, 500);
            INSERT INTO public.clientescredito VALUES ('C1', 'A'), ('C2', 'B'), ('C3', 'A');
            INSERT INTO analisis_informacion.estadisticas_monitor_clientes_credito_diario (fecha, grupo, sucursal, cuenta, nombre_cuenta, venta) VALUES
             ('2024-03-11', 'LLANTAS', '01', 'C1', 'Taller Uno', 100), ('2024-03-13', 'ACEITES', '01', 'C1', 'Taller Uno', 200),
             ('2024-03-10', 'LLANTAS', '01', 'C1', 'Taller Uno', 999), ('2024-03-09', 'LLANTAS', '01', 'C1', 'Taller Uno', 777),
             ('2024-03-12', 'LLANTAS', '01', 'C2', 'Taller Dos', 300), ('2024-03-16', 'LLANTAS', '01', 'C2', 'Taller Dos', 100),
             ('2024-03-11', 'LLANTAS', '02', 'C3', 'Taller Tres', 500);";

        /// <summary>
        /// Looks the handler up by name among public and non-public instance methods. A missing
        /// name leaves GetMethod returning null, so Invoke fails, and exceptions thrown by the
        /// handler arrive wrapped in TargetInvocationException.
        /// </summary>
        static object Invocar(object pObjeto, string pMetodo, params object[] pArgumentos) =>
            pObjeto.GetType().GetMethod(pMetodo, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(pObjeto, pArgumentos);

        /// <summary>
        /// Searches nested containers. Single throws when the name is absent or used twice.
        /// </summary>
        static T Control<T>(Form pFormulario, string pNombre) where T : Control => (T)pFormulario.Controls.Find(pNombre, true).Single();

        /// <summary>Contesta el primer diálogo visible del tipo pTipo con pAccion.</summary>
        static void Responder(string pTipo, Action<Form> pAccion)
        {
            // A Windows Forms timer ticks on the UI thread only while a message loop runs, such as
            // the modal loop of the dialog it is waiting for.
            var wReloj = new Timer { Interval = 50 };
            wReloj.Tick += (s, e) =>
            {
                // Matches on the simple type name and skips hidden instances, so an already-closed
                // or hidden dialog of the same type is not answered.
                var wDialogo = Application.OpenForms.Cast<Form>().FirstOrDefault(f => f.GetType().Name == pTipo && f.Visible);
                if (wDialogo == null) return;
                // Stopped and disposed before running the action, so a tick cannot fire again
                // while the action's click closes the dialog.
                wReloj.Stop();
                wReloj.Dispose();
                pAccion(wDialogo);
            };
            wReloj.Start();
        }

        /// <summary>El formulario de tipo T que el monitor abrió con Show.</summary>
        static T Abierto<T>() where T : Form => Application.OpenForms.OfType<T>().Single();

        /// <summary>Primera activación del monitor por día: el diálogo se contesta con el 9 y el 12 de marzo.</summary>
        static Form AbrirSemana(BaseDatosPrueba pBase)
        {
            // The argument array names the form to create and the branch, "01".
            Form wFormulario = Program.CrearFormulario(pBase.Conexion, new[] { "frmTablaClasificacionMonitoreoClientesExpertosSemana", "01" });
            Responder("frmSeleccionFechaHora", d =>
            {
                ((frmSeleccionFechaHora)d).cmbDesde.Value = new DateTime(2024, 3, 9);
                ((frmSeleccionFechaHora)d).cmbHasta.Value = new DateTime(2024, 3, 12);
                Control<Button>(d, "cmdAceptar").PerformClick();
            });
            // Calling the Activated handler directly is what brings up the date dialog that the
            // timer started just above answers. The form is passed as the sender.
            Invocar(wFormulario, "frmTablaClasificacionMonitoreoClientesExpertosSemana_Activated", wFormulario, EventArgs.Empty);
            return wFormulario;
        }

        /// <summary>Cada fila: clave, nombre y las columnas visibles de importe y porcentaje, redondeadas.</summary>
        static string[] Resultado(UltraGrid pGrid, string pClave, string pNombre)
        {
            // Keeps visible columns that are decimal or whose key starts with "%", so hidden
            // helper columns and text columns never enter the comparison.
            var wColumnas = pGrid.DisplayLayout.Bands[0].Columns.Cast<UltraGridColumn>()
                .Where(c => (c.DataType == typeof(decimal) || c.Key.StartsWith("%")) && !c.Hidden).ToList();
            // Rounds to two places and prints with "0.##" in the invariant culture: 36.3636
            // becomes 36.36 and 75.00 becomes 75, always with a dot as the separator.
            return pGrid.Rows.Select(r => r.Cells[pClave].Value + " " + r.Cells[pNombre].Value + ": "
                + string.Join(" ", wColumnas.Select(c => c.Key + "=" + Math.Round(Convert.ToDecimal(r.Cells[c].Value), 2).ToString("0.##", System.Globalization.CultureInfo.InvariantCulture)))).ToArray();
        }

        /// <summary>
        /// The current culture's short date for day pDia of March. The expected column keys rely on
        /// the grid naming its day columns in that same format.
        /// </summary>
        static string Dia(int pDia) => new DateTime(2024, 3, pDia).ToShortDateString();

        [Fact]
        public void LasFechasElegidasDanUnaFilaPorExpertoConUnaColumnaPorDiaSinDomingo()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Filas);
                using (var wSemana = AbrirSemana(wBase))
                {
                    var wResultado = Control<UltraGrid>(wSemana, "grdResultSet");
                    // Trace: on day 9, client 101 has 150 and 102 has 50, giving 75% and 25%. On
                    // day 11 only 101 counts (50, 100%). On day 12 only 102 counts (300). The
                    // totals are 200 and 350 out of 550, giving 36.36% and 63.64%. Sunday's 999
                    // gets no column, 103's day-11 sale is not listed, and 104 appears with zeros.
                    Assert.Equal(new[]
                    {
                        $"104 Dora Ruiz: {Dia(9)}=0 %_{Dia(9)}=0 {Dia(11)}=0 %_{Dia(11)}=0 {Dia(12)}=0 %_{Dia(12)}=0 _total=0 %_total=0",
                        $"101 Ana Lopez: {Dia(9)}=150 %_{Dia(9)}=75 {Dia(11)}=50 %_{Dia(11)}=100 {Dia(12)}=0 %_{Dia(12)}=0 _total=200 %_total=36.36",
                        $"102 Beto Diaz: {Dia(9)}=50 %_{Dia(9)}=25 {Dia(11)}=0 %_{Dia(11)}=0 {Dia(12)}=300 %_{Dia(12)}=100 _total=350 %_total=63.64",
                    }, Resultado(wResultado, "clienteid", "nombre_experto"));

                    // El filtro de fecha compara con sus valores 'DD/MM/YYYY'.
                    var wFila = Control<UltraGrid>(wSemana, "grdFiltros").Rows.Single(r => (string)r.Cells["filtro_columna"].Value == "Fecha");
                    // Node 0 is left untouched, and of the rest only the node whose text is
                    // "11/03/2024" stays checked.
                    Responder("frmElegirElementos", d =>
                    {
                        var wArbol = ((frmElegirElementos)d).ultraTree1;
                        for (int i = 1; i < wArbol.Nodes.Count; i++)
                            wArbol.Nodes[i].CheckedState = wArbol.Nodes[i].Text == "11/03/2024" ? CheckState.Checked : CheckState.Unchecked;
                        Control<Button>(d, "cmdAceptar").PerformClick();
                    });
                    // Clicking the filtro_accion cell's button opens the selector that the timer
                    // answers. The sender is null because the handler reads only the event
                    // arguments.
                    Invocar(wSemana, "grdFiltros_ClickCellButton", null, new CellEventArgs(wFila.Cells["filtro_accion"]));
                    Invocar(wSemana, "cmdProcesarFiltros_Click", null, EventArgs.Empty);
                    // After the date filter only client 101 remains, with day 11 as its whole
                    // total (50, 100%). Rows and columns with nothing on that day disappear.
                    Assert.Equal(new[] { $"101 Ana Lopez: {Dia(11)}=50 %_{Dia(11)}=100 _total=50 %_total=100" },
                        Resultado(wResultado, "clienteid", "nombre_experto"));
                }
            }
        }

        [Fact]
        public void ElNombreDelExpertoAbreSusDatosDeContactoYTelefonos()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Filas);
                using (var wSemana = AbrirSemana(wBase))
                {
                    // The cast expects clienteid to come back as int and throws on any other type.
                    var wAna = Control<UltraGrid>(wSemana, "grdResultSet").Rows.Single(r => (int)r.Cells["clienteid"].Value == 101);
                    // Un error de consulta se avisa con un mensaje modal: se cierra para que la prueba falle sin colgarse.
                    using (var wGuardia = new Timer { Interval = 50, Enabled = true })
                    {
                        // Every tick closes any form whose type name contains "MessageBox", so a
                        // modal error cannot block the double-click call below. The guard is
                        // disposed as soon as that call returns.
                        wGuardia.Tick += (s, e) => Application.OpenForms.Cast<Form>().Where(f => f.GetType().FullName.Contains("MessageBox")).ToList().ForEach(f => f.Close());
                        // Double-clicking the name cell is expected to open frmDatosExperto with
                        // Show; Abierto finds it afterwards.
                        Invocar(wSemana, "grdResultSet_DoubleClickCell", null, new DoubleClickCellEventArgs(wAna.Cells["nombre_experto"]));
                    }
                    using (var wContacto = Abierto<EstadisticasExpertosSemana.frmDatosExperto>())
                    {
                        Assert.Equal(new[] { "Ana Lopez", "Taller Ana", "Col. Centro, San Pedro Sula" },
                            new[] { "lblNombre", "lblTaller", "lblDireccion" }.Select(n => Control<Label>(wContacto, n).Text));
                        // Only client 101's two phones are listed, with Celular before Taller;
                        // client 102's phone is not included.
                        Assert.Equal(new[] { "Celular 9999-1111", "Taller 2550-0000" },
                            Control<UltraGrid>(wContacto, "grTelefonos").Rows.Select(r => r.Cells["tipo"].Value + " " + r.Cells["telefono"].Value));
                    }
                }
            }
        }

        [Fact]
        public void LasCuentasDeCreditoDanUnaFilaPorCuentaConUnaColumnaPorDiaDeLaSemana()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Filas);
                using (var wSemana = AbrirSemana(wBase))
                {
                    // button1_Click opens the daily credit-account form, which Abierto then
                    // locates.
                    Invocar(wSemana, "button1_Click", null, EventArgs.Empty);
                    using (var wCredito = Abierto<EstadisticasExpertos.frmTablaClasificacionMonitoreoClientesCreditoDiario>())
                    {
                        // The 16th is a Saturday, so the chosen week runs from Sunday the 10th to
                        // the 16th.
                        Responder("frmSeleccionOrigenTiempo", d =>
                        {
                            ((frmSeleccionOrigenTiempo)d).dtFechaSeleccionada.Value = new DateTime(2024, 3, 16);
                            Control<Button>(d, "cmdAceptar").PerformClick();
                        });
                        // Raising Activated brings up the origin dialog answered above.
                        Invocar(wCredito, "frmTablaClasificacionMonitoreoClientesCredito_Activated", wCredito, EventArgs.Empty);
                        Invocar(wCredito, "cmdProcesarFiltros_Click", null, EventArgs.Empty);
                        // Trace: C1 has Monday 100 and Wednesday 200. Its Sunday 999 gets no
                        // column and Saturday the 9th is outside the week. C2 has Tuesday 300 and
                        // Saturday 100. The totals are 400 and 300 out of 700, giving 57.14% and
                        // 42.86%. C3 is branch 02 and does not appear. Thursday and Friday have no
                        // sales and get no column.
                        Assert.Equal(new[]
                        {
                            "C2 Taller Dos: _01-lunes=0 %_01-lunes=0 _02-martes=300 %_02-martes=100 _03-miercoles=0 %_03-miercoles=0 _06-sabado=100 %_06-sabado=100 _total=400 %_total=57.14",
                            "C1 Taller Uno: _01-lunes=100 %_01-lunes=100 _02-martes=0 %_02-martes=0 _03-miercoles=200 %_03-miercoles=100 _06-sabado=0 %_06-sabado=0 _total=300 %_total=42.86",
                        }, Resultado(Control<UltraGrid>(wCredito, "grdResultSet"), "cuenta", "nombre_cuenta"));
                    }
                }
            }
        }

        [Fact]
        public void ElReporteListaLosExpertosQueCompraronAntesYNoDentroDelRango()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Filas);
                using (var wSemana = AbrirSemana(wBase))
                {
                    // ultraButton1_Click opens the report form that Abierto then finds.
                    Invocar(wSemana, "ultraButton1_Click", null, EventArgs.Empty);
                    using (var wReporte = Abierto<Core.frmReporteador>())
                    {
                        // The report's rows are read from the DataTable bound to its grid, not
                        // from the grid cells.
                        var wFilas = ((DataTable)Control<DataGridView>(wReporte, "grdReporte").DataSource).Rows.Cast<DataRow>();
                        // Clients 101 and 103 bought inside the range, so they are excluded, and
                        // 106 belongs to branch 02. The rest are listed with their last purchase
                        // date and amount, classification "Ninguna" first and then by client id.
                        Assert.Equal(new[]
                        {
                            "Ninguna 107 Gabi Mora 2024-03-02 60",
                            "Oro 104 Dora Ruiz 2024-03-05 80",
                            "Oro 105 Eli Soto 2024-02-20 40",
                        }, wFilas.Select(r => $"{r["clasificacion"]} {r["clienteid"]} {r["nombre_experto"]} {(DateTime)r["ultima_compra"]:yyyy-MM-dd} {r["venta_anterior"]}"));
                    }
                }
            }
        }
    }
}
