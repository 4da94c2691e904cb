using System;
using Devart.Data.PostgreSql;


namespace Galnelin.Core
{
    /// <summary>
    /// A branch (sucursal) of the company, read from public.localidades by its code.
    /// </summary>
    public class Sucursal
    {
        public PgSqlConnection psConnection;
        public string Codigo = "";
        public string Descripcion = "";
        public bool Activa;
        public bool Recuperado;


        public Sucursal(PgSqlConnection pConnection)
        { psConnection = pConnection; }


        /// <summary>
        /// Loads the branch whose code is pCodigo; returns false when there is none, leaving
        /// Descripcion empty. The connection must already be open.
        /// </summary>
        public bool RecuperarRegistro(string pCodigo)
        {
            PgSqlCommand SQL = new PgSqlCommand(@"SELECT 
                              loc.sucursal,
                              loc.descripcion,
                              loc.activa
                            FROM 
                              public.localidades loc
                            where loc.sucursal = :sucursal", psConnection);

            SQL.Parameters.Add("sucursal", PgSqlType.VarChar).Value = pCodigo;
            PgSqlDataReader oReader = SQL.ExecuteReader();
            Recuperado = false;
            Codigo = "";
            Descripcion = "";
            Activa = false;
            if (oReader.Read())
            {
                this.Codigo = oReader.GetString(0);
                this.Descripcion = oReader.GetString(1);
                this.Activa = oReader.GetBoolean(2);
                this.Recuperado = true;
            }
            oReader.Close();
            return Recuperado;
        }
    }
}
