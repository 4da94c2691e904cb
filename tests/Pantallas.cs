using System;
using System.ComponentModel;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Infragistics.Win.UltraWinGrid;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace AnalisisInformacion.Tests
{
    /// <summary>
    /// Lo que comparten las pruebas de frmMainDashboardsGerentesTienda: abrirla como el programa,
    /// contestar sus diálogos, esperar a sus workers y leer sus pivotes.
    /// </summary>
    static class Pantallas
    {
        public const BindingFlags Privado = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        public static object Campo(object pObjeto, string pNombre) => pObjeto.GetType().GetField(pNombre, Privado).GetValue(pObjeto);
        public static object Llamar(object pObjeto, string pMetodo, params object[] pArgumentos) => pObjeto.GetType().GetMethod(pMetodo, Privado).Invoke(pObjeto, pArgumentos);
        public static UltraTabControl Pestanas(Form pFormulario) => (UltraTabControl)Campo(pFormulario, "uTabPrincipal");
        public static Dashboards Datos(Form pFormulario) => (Dashboards)Campo(pFormulario, "dashboards1");
        public static cControlTablaPivote Pivote(Form pFormulario, string pClave) => (cControlTablaPivote)Pestanas(pFormulario).Tabs[pClave].TabPage.Controls[0];

        public static void Esperar(Func<bool> pCondicion, int pSegundos = 60)
        {
            var wLimite = DateTime.Now.AddSeconds(pSegundos);
            while (!pCondicion())
            {
                Assert.True(DateTime.Now < wLimite, "Tiempo agotado esperando la carga");
                Application.DoEvents();
                System.Threading.Thread.Sleep(20);
            }
        }

        /// <summary>Contesta el próximo diálogo T (que cumpla pCual) que se abra, como lo haría el usuario, con pAccion.</summary>
        public static void Responder<T>(Action<T> pAccion, Func<T, bool> pCual = null) where T : Form
        {
            var wReloj = new Timer { Interval = 50 };
            wReloj.Tick += (s, e) =>
            {
                var wDialogo = Application.OpenForms.OfType<T>().FirstOrDefault(f => f.Visible && (pCual == null || pCual(f)));
                if (wDialogo == null) return;
                wReloj.Stop();
                wReloj.Dispose();
                pAccion(wDialogo);
            };
            wReloj.Start();
        }

        // El manejador del botón, no PerformClick: otro diálogo modal abierto deshabilita los formularios.
        public static void Aceptar(Form pDialogo) => Llamar(pDialogo, "cmdAceptar_Click", pDialogo, EventArgs.Empty);

        /// <summary>
        /// Base con los dashboards de db/dashboards.sql y pSql; abre la vista como lo hace el programa
        /// y, si pCargar, acepta el diálogo de la primera activación con los años propuestos y espera
        /// a los workers y al pivote de la pestaña que seleccionen.
        /// </summary>
        public static Form Abrir(BaseDatosPrueba pBase, string pSql, bool pCargar, params string[] pVista)
        {
            pBase.Ejecutar(File.ReadAllText(BaseDatosPrueba.Ruta("db", "dashboards.sql")) + "INSERT INTO public.localidades (sucursal) VALUES ('01'), ('02');" + pSql);
            var wFormulario = Program.CrearFormulario(pBase.Conexion, new[] { "frmMainDashboardsGerentesTienda" }.Concat(pVista).ToArray());
            wFormulario.Show();
            if (!pCargar) return wFormulario;
            Responder<frmObtenerRangoDatos>(Aceptar);
            // Sin gestor de ventanas Xvfb no activa el formulario: se lanza la activación a mano.
            Llamar(wFormulario, "frmMainDashboardsGerentesTienda_Activated", wFormulario, EventArgs.Empty);
            var wWorkers = wFormulario.GetType().GetFields(Privado).Where(f => f.FieldType == typeof(BackgroundWorker)).Select(f => (BackgroundWorker)f.GetValue(wFormulario)).ToList();
            Esperar(() => wWorkers.All(w => !w.IsBusy));
            var wSeleccionada = Pestanas(wFormulario).SelectedTab;
            if (wSeleccionada.Index > 0) Esperar(() => wSeleccionada.TabPage.Controls[0].Visible);
            return wFormulario;
        }

        /// <summary>La tabla resumen que muestra el pivote (ultraGrid2).</summary>
        public static UltraGrid Resumen(cControlTablaPivote pPivote) => (UltraGrid)Campo(pPivote, "ultraGrid2");

        public static object Celda(cControlTablaPivote pPivote, string pFila, string pColumna) =>
            Resumen(pPivote).Rows.Cast<UltraGridRow>().Single(r => r.Cells[0].Value.ToString() == pFila).Cells[pColumna].Value;
    }
}
