/*
 * Seeds one branch and three dashboards, then checks that the main screen builds one pivot tab for
 * each dashboard visible to the requested role, in display order. It also checks that
 * Dashboard.RecuperarRegistro reads a dashboard and its fields. Dashboard 31 is visible to both
 * roles, 32 only to general management, and 33 is hidden, so the two roles get different sets of
 * tabs.
 */
using System.Collections;
using System.Linq;
using System.Windows.Forms;
using Infragistics.Win.UltraWinTabControl;
using Xunit;

namespace AnalisisInformacion.Tests
{
    public class PantallaPrincipalTests
    {
        /// <summary>
        /// The fields of 31 are inserted out of order (orden 4, 1, 2, 3), so reading them back as
        /// grupo, anio, sucursal, ventas shows that they are sorted by orden.
        /// </summary>
        const string Dashboards = @"
            INSERT INTO public.localidades (sucursal, descripcion, activa) VALUES ('01', 'TIENDA CENTRO', true);
            INSERT INTO analisis_informacion.dashboards (dashboardid, nombre_tab, descripcion, origen_datos, visible, mostrar_gerencia_general, mostrar_gerentes_tienda, orden_aparicion)
            VALUES (31, 'Ventas por grupo', 'Ventas', 6, true, true, true, 2),
                   (32, 'Inventario', 'Inventario', 2, true, true, false, 1),
                   (33, 'Oculto', 'Oculto', 2, false, true, true, 3);
            INSERT INTO analisis_informacion.dashboards_campos (dashboardid, campo, orden, es_filtro, es_columna, es_fila, es_valor, titulo_campo)
            VALUES (31, 'ventas', 4, false, false, false, true, 'Ventas'),
                   (31, 'grupo', 1, true, false, false, false, 'Grupo'),
                   (31, 'anio', 2, false, true, false, false, 'Año'),
                   (31, 'sucursal', 3, false, false, true, false, 'Sucursal');";

        /// <summary>
        /// Find searches all nested children, and Single fails unless exactly one control has that
        /// name.
        /// </summary>
        static UltraTabControl Pestanas(Form pFormulario) => (UltraTabControl)pFormulario.Controls.Find("uTabPrincipal", true).Single();

        [Fact]
        public void LaPantallaAbreConUnaPestanaPorDashboardDeLaVista()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Dashboards);
                // The argument arrays choose the screen and the role; the store manager's array
                // also carries branch 01, whose description appears in the form title.
                using (var wGeneral = Program.CrearFormulario(wBase.Conexion, new[] { "frmMainDashboardsGerentesTienda", "Gerente_General" }))
                using (var wTienda = Program.CrearFormulario(wBase.Conexion, new[] { "frmMainDashboardsGerentesTienda", "Gerente_Tienda", "01" }))
                {
                    Assert.Equal("Dashboard para gerencia general", wGeneral.Text);
                    Assert.Equal("Dashboard para gerente de tienda TIENDA CENTRO", wTienda.Text);
                    // The first tab is left out of the comparison; the rest follow
                    // orden_aparicion, so 32 (order 1) comes before 31 (order 2), and 33 never
                    // appears because it is not visible.
                    var wPestanas = Pestanas(wGeneral).Tabs.Cast<UltraTab>().Skip(1).ToList();
                    Assert.Equal(new[] { "32", "31" }, wPestanas.Select(t => t.Key));
                    Assert.Equal(new[] { "Inventario", "Ventas por grupo" }, wPestanas.Select(t => t.Text));
                    Assert.All(wPestanas, t => Assert.IsType<cControlTablaPivote>(t.TabPage.Controls[0]));
                    // Only 31 appears for the store manager, because 32 is not shown to store
                    // managers.
                    Assert.Equal(new[] { "31" }, Pestanas(wTienda).Tabs.Cast<UltraTab>().Skip(1).Select(t => t.Key));
                }
            }
        }

        [Fact]
        public void RecuperarRegistroLeeElDashboardYSusCamposEnOrden()
        {
            using (var wBase = new BaseDatosPrueba())
            {
                wBase.Ejecutar(Dashboards);
                var wDashboard = new Dashboard(wBase.Conexion);
                Assert.True(wDashboard.RecuperarRegistro(31));
                Assert.Equal("Ventas por grupo", wDashboard.Nombre_Tab);
                // The stored origen_datos value of 6 is read back as this enum member.
                Assert.Equal(Dashboard.OrigenesDatos.VentasSegmentadoPorTallerDiaSemanaMes, wDashboard.OrigenDatos);
                var wCampos = wDashboard.ListadoCamposDashboard.Cast<Dashboard.DashboardCampo>().ToList();
                Assert.Equal(new[] { "grupo", "anio", "sucursal", "ventas" }, wCampos.Select(c => c.Campo));
                Assert.True(wCampos[0].EsFiltro && wCampos[1].EsColumna && wCampos[2].EsFila && wCampos[3].EsValor);
                // An id with no row returns false instead of throwing.
                Assert.False(new Dashboard(wBase.Conexion).RecuperarRegistro(999));
            }
        }
    }
}
