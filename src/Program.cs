/*
 * Starts one WinForms form picked by the first command-line argument and gives it a single
 * PostgreSQL connection for the form's whole life. Main checks that there is at least one argument
 * and opens the "AnalisisInformacion" connection from App.config. It then hands the connection and
 * the arguments to CrearFormulario, runs that form's message loop, and closes the connection after
 * the form closes. CrearFormulario reads the remaining arguments by position as constructor
 * arguments.
 */
using System;
using System.Configuration;
using System.Windows.Forms;
using Devart.Data.PostgreSql;

namespace AnalisisInformacion
{
    public static class Program
    {
        /// <summary>
        /// Abre la conexión de App.config y muestra el formulario cuyo nombre de clase es el primer
        /// argumento; los demás argumentos son los de su constructor.
        /// Ejemplo: AnalisisInformacion.exe frmMainDashboardsGerentesTienda Gerente_Tienda 01
        /// </summary>
        [STAThread]
        static int Main(string[] pArgumentos)
        {
            // With no arguments nothing is opened and the exit code is 1. A normal run returns 0.
            if (pArgumentos.Length == 0)
            {
                Console.Error.WriteLine("Uso: AnalisisInformacion.exe <formulario> [argumentos]");
                return 1;
            }
            // Both calls must come before any form or control is created, so they precede
            // CrearFormulario.
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            PgSqlConnection psConnection = new PgSqlConnection(ConfigurationManager.ConnectionStrings["AnalisisInformacion"].ConnectionString);
            // The connection is opened before CrearFormulario, so every form's constructor
            // receives a connection that is already open.
            psConnection.Open();
            Application.Run(CrearFormulario(psConnection, pArgumentos));
            // This is reached only after the message loop ends, so the connection stays open while
            // the form is shown.
            psConnection.Close();
            return 0;
        }

        public static Form CrearFormulario(PgSqlConnection pConnection, string[] pArgumentos)
        {
            // The match is exact and case-sensitive. Unknown names reach the default branch, and
            // Main does not catch that exception.
            switch (pArgumentos[0])
            {
                case "frmMainDashboardsGerentesTienda":
                    // The second argument must name a VerInformacion member, or parsing throws.
                    // For "Gerente_Tienda 01", the view is Gerente_Tienda and "01" goes to the
                    // three-argument constructor.
                    frmMainDashboardsGerentesTienda.VerInformacion wVista = (frmMainDashboardsGerentesTienda.VerInformacion)Enum.Parse(typeof(frmMainDashboardsGerentesTienda.VerInformacion), pArgumentos[1]);
                    if (pArgumentos.Length > 2)
                        return new frmMainDashboardsGerentesTienda(pConnection, pArgumentos[2], wVista);
                    return new frmMainDashboardsGerentesTienda(pConnection, wVista);
                case "frmAnalisisDiarioGerencia":
                    // Forms that read pArgumentos[1] need a second argument, and any further
                    // arguments are ignored.
                    return new Analisis_Diario_Gerencia.frmAnalisisDiarioGerencia(pConnection, pArgumentos[1]);
                case "frmMonitorProgramarClienteExpertosTalleres":
                    return new frmMonitorProgramarClienteExpertosTalleres(pConnection);
                case "frmCargaDashboardRapida":
                    return new frmCargaDashboardRapida(pConnection);
                case "frmTablaClasificacionMonitoreoClientesExpertos":
                    return new EstadisticasExpertos.frmTablaClasificacionMonitoreoClientesExpertos(pConnection);
                case "frmTablaClasificacionMonitoreoCreditoMes_":
                    return new EstadisticasExpertos.frmTablaClasificacionMonitoreoCreditoMes_(pConnection, pArgumentos[1]);
                case "frmReporteComisionesPorVendedor":
                    return new Analisis_Diario_Gerencia.frmReporteComisionesPorVendedor(pConnection);
                case "frmTablaClasificacionMonitoreoClientesExpertosSemana":
                    return new EstadisticasExpertos.frmTablaClasificacionMonitoreoClientesExpertosSemana(pConnection, pArgumentos[1]);
                default:
                    throw new ArgumentException("Formulario desconocido: " + pArgumentos[0]);
            }
        }
    }
}
