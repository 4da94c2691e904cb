// Stand-in for Devart's PostgreSQL client (Devart.Data.PostgreSql): the members the program calls,
// handed on to Npgsql. SQL keeps its ":name" placeholders; parameter names are given without the colon.
using System;
using System.ComponentModel;
using System.Data;
using System.Data.Common;
using Npgsql;
using NpgsqlTypes;

namespace Devart.Data
{
    // The program imports this namespace; nothing from it is used.
    internal static class Espacio { }
}

namespace Devart.Data.PostgreSql
{
    /// <summary>
    /// Commands hand their SQL, parameters and connection on to Npgsql. The Npgsql connection
    /// string is rebuilt from ConnectionString, plus any separate Password, each time the closed
    /// connection is reached. Keys that Npgsql rejects are dropped without notice. Only readers,
    /// DataTable fills, and Open and Close are offered.
    /// </summary>
    public enum PgSqlType { Int, Integer, VarChar, Date, TimeStamp }

    /// <summary>Connection; the password may be kept apart from ConnectionString (Password property).</summary>
    public class PgSqlConnection : Component
    {
        private readonly NpgsqlConnection conexion = new NpgsqlConnection();
        private string password;

        public PgSqlConnection() { }
        public PgSqlConnection(string pConnectionString) { ConnectionString = pConnectionString; }

        public string ConnectionString { get; set; } = "";

        /// <summary>The password set apart, else the one in ConnectionString.</summary>
        public string Password
        {
            get
            {
                if (password != null) return password;
                var b = new DbConnectionStringBuilder { ConnectionString = ConnectionString ?? "" };
                return b.TryGetValue("Password", out var v) ? v as string : null;
            }
            set { password = value; }
        }

        public ConnectionState State => conexion.State;

        /// <summary>The Npgsql connection, its connection string rebuilt while closed.</summary>
        internal NpgsqlConnection Conexion
        {
            get
            {
                if (conexion.State == ConnectionState.Closed) conexion.ConnectionString = CadenaNpgsql();
                return conexion;
            }
        }

        // Keys Npgsql does not know (Devart's Unicode, Schema...) are dropped.
        private string CadenaNpgsql()
        {
            var origen = new DbConnectionStringBuilder { ConnectionString = ConnectionString ?? "" };
            var destino = new NpgsqlConnectionStringBuilder();
            foreach (string clave in origen.Keys)
            {
                try { destino[clave] = origen[clave]; }
                catch (Exception) { } // unknown key or value
            }
            if (password != null) destino.Password = password;
            return destino.ConnectionString;
        }

        public void Open() { Conexion.Open(); }
        public void Close() { conexion.Close(); }

        protected override void Dispose(bool disposing)
        {
            if (disposing) conexion.Dispose();
            base.Dispose(disposing);
        }
    }

    public class PgSqlParameter
    {
        internal readonly NpgsqlParameter Parametro;
        private readonly PgSqlType? tipo;

        internal PgSqlParameter(string pNombre, PgSqlType? pTipo, object pValor)
        {
            Parametro = new NpgsqlParameter { ParameterName = pNombre };
            tipo = pTipo;
            if (pTipo.HasValue) Parametro.NpgsqlDbType = TipoNpgsql(pTipo.Value);
            Value = pValor;
        }

        private static NpgsqlDbType TipoNpgsql(PgSqlType pTipo)
        {
            switch (pTipo)
            {
                case PgSqlType.VarChar: return NpgsqlDbType.Varchar;
                case PgSqlType.Date: return NpgsqlDbType.Date;
                case PgSqlType.TimeStamp: return NpgsqlDbType.Timestamp;
                default: return NpgsqlDbType.Integer;
            }
        }

        /// <summary>The value, converted to the parameter's type as the client does.</summary>
        public object Value
        {
            get { return Parametro.Value; }
            set
            {
                object v = value ?? DBNull.Value;
                if (v != DBNull.Value && tipo.HasValue)
                {
                    switch (tipo.Value)
                    {
                        case PgSqlType.VarChar: v = Convert.ToString(v); break;
                        case PgSqlType.Date:
                        case PgSqlType.TimeStamp: v = Convert.ToDateTime(v); break;
                        default: v = Convert.ToInt32(v); break;
                    }
                }
                Parametro.Value = v;
            }
        }
    }

    public class PgSqlParameterCollection
    {
        private readonly NpgsqlCommand comando;
        internal PgSqlParameterCollection(NpgsqlCommand pComando) { comando = pComando; }

        public int Count => comando.Parameters.Count;

        public PgSqlParameter Add(string pNombre, PgSqlType pTipo) { return Agregar(new PgSqlParameter(pNombre, pTipo, null)); }
        public PgSqlParameter AddWithValue(string pNombre, object pValor) { return Agregar(new PgSqlParameter(pNombre, null, pValor)); }

        private PgSqlParameter Agregar(PgSqlParameter p)
        {
            comando.Parameters.Add(p.Parametro);
            return p;
        }
    }

    public class PgSqlCommand
    {
        private readonly NpgsqlCommand comando = new NpgsqlCommand();
        private readonly PgSqlConnection conexion;

        public PgSqlCommand(string pSql, PgSqlConnection pConexion)
        {
            comando.CommandText = pSql;
            conexion = pConexion;
            Parameters = new PgSqlParameterCollection(comando);
        }

        public string CommandText { get { return comando.CommandText; } set { comando.CommandText = value; } }
        public PgSqlParameterCollection Parameters { get; }

        /// <summary>The Npgsql command, bound to the connection's Npgsql connection.</summary>
        internal NpgsqlCommand Preparado()
        {
            comando.Connection = conexion?.Conexion;
            return comando;
        }

        public PgSqlDataReader ExecuteReader() { return new PgSqlDataReader(Preparado().ExecuteReader()); }
        /// <summary>
        /// This class does not implement IDisposable, so it cannot be used in a using statement.
        /// Devart's PgSqlCommand derives from DbCommand and can be.
        /// </summary>
        public void Dispose() { comando.Dispose(); }
    }

    public class PgSqlDataReader
    {
        private readonly NpgsqlDataReader lector;
        internal PgSqlDataReader(NpgsqlDataReader pLector) { lector = pLector; }

        public bool Read() { return lector.Read(); }
        public void Close() { lector.Close(); }
        public int GetInt32(int i) { return lector.GetInt32(i); }
        public string GetString(int i) { return lector.GetString(i); }
        public bool GetBoolean(int i) { return lector.GetBoolean(i); }
        public DateTime GetDateTime(int i) { return lector.GetDateTime(i); }
        public decimal GetDecimal(int i) { return lector.GetDecimal(i); }
    }

    /// <summary>Fills tables from a command, opening and closing a closed connection.</summary>
    public class PgSqlDataAdapter
    {
        private readonly PgSqlCommand comando;

        public PgSqlDataAdapter(PgSqlCommand pComando) { comando = pComando; }
        public PgSqlDataAdapter(string pSql, PgSqlConnection pConexion) : this(new PgSqlCommand(pSql, pConexion)) { }

        public int Fill(DataTable pTabla)
        {
            using (var adaptador = new NpgsqlDataAdapter(comando.Preparado()))
                return adaptador.Fill(pTabla);
        }
    }
}
