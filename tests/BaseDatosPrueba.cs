using System;
using System.IO;
using Devart.Data.PostgreSql;
using Npgsql;
using Xunit;

// Las pantallas comparten el hilo de WinForms de Mono: las pruebas corren una tras otra.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace AnalisisInformacion.Tests
{
    /// <summary>
    /// Crea una base de datos propia desde db/schema.sql para las pruebas y la borra al final.
    /// Las pruebas insertan sus propias filas con Ejecutar.
    /// </summary>
    public sealed class BaseDatosPrueba : IDisposable
    {
        const string Servidor = "Host=localhost;Port=5432;User Id=postgres;Password=postgres;Pooling=false;";
        public readonly string Nombre = "analisis_prueba_" + Guid.NewGuid().ToString("N").Substring(0, 8);
        public readonly PgSqlConnection Conexion;

        public BaseDatosPrueba()
        {
            // El cuadro de guardar de Mono vuelve a la carpeta del escritorio, que una máquina nueva no tiene.
            Directory.CreateDirectory(Environment.GetFolderPath(Environment.SpecialFolder.DesktopDirectory));
            using (var wConexion = new NpgsqlConnection(Servidor + "Database=postgres"))
            {
                wConexion.Open();
                new NpgsqlCommand("CREATE DATABASE " + Nombre, wConexion).ExecuteNonQuery();
            }
            Ejecutar(File.ReadAllText(Ruta("db", "schema.sql")));
            Conexion = new PgSqlConnection(CadenaConexion);
            Conexion.Open();
        }

        public string CadenaConexion => Servidor + "Database=" + Nombre;

        public static string Ruta(params string[] pPartes)
        {
            string wDirectorio = AppDomain.CurrentDomain.BaseDirectory;
            while (!Directory.Exists(Path.Combine(wDirectorio, "db"))) wDirectorio = Path.GetDirectoryName(wDirectorio);
            return Path.Combine(wDirectorio, Path.Combine(pPartes));
        }

        public void Ejecutar(string pSql)
        {
            using (var wConexion = new NpgsqlConnection(CadenaConexion))
            {
                wConexion.Open();
                new NpgsqlCommand(pSql, wConexion).ExecuteNonQuery();
            }
        }

        public void Dispose()
        {
            Conexion.Close();
            NpgsqlConnection.ClearAllPools();
            using (var wConexion = new NpgsqlConnection(Servidor + "Database=postgres"))
            {
                wConexion.Open();
                new NpgsqlCommand("DROP DATABASE IF EXISTS " + Nombre + " WITH (FORCE)", wConexion).ExecuteNonQuery();
            }
        }
    }
}
