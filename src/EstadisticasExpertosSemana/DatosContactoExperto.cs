/*
 * Loads an expert's contact details from PostgreSQL through a connection supplied by the caller.
 * RecuperarRegistro reads the name, workshop and address into public fields and reports whether a
 * row was found. CargarDetalleTelefonos returns the phone list as a two-column table. Both methods
 * show failures in an error dialog instead of throwing. DiaFechaNodo only holds values, with no
 * behavior.
 */
using System;
using System.Collections;
using System.Data;
using Core.Clases.CajaDialogo;
using Devart.Data.PostgreSql;

namespace AnalisisInformacion.EstadisticasExpertosSemana
{
    public class DatosContactoExperto
    {
        #region Miembros de datos internos

        /// <summary>
        /// Set by the constructor and shared by both queries; this class never opens or disposes
        /// it.
        /// </summary>
        private PgSqlConnection psConnection;
        
        public int ExpertoID;
        public string NombreExperto;
        public string NombreTaller;
        public ArrayList ListaDeTelefonos;
        public string DireccionTaller;
        /// <summary>
        /// Becomes true when a row is read and false when the query fails, but keeps its previous
        /// value when the query returns no row.
        /// </summary>
        public bool Recuperado;

        #endregion

        #region Constructor y destructor

        public DatosContactoExperto(PgSqlConnection pConnection)
        // ****************************************************************************************
        // La inicializacion de los miembros de la clase se ejecuta aqui
        // ****************************************************************************************
        {
            psConnection = pConnection;
        }

        #endregion

        #region Metodos internos

        public bool RecuperarRegistro(int pExpertoID)
        // ****************************************************************************************
        // Recupera de la base de datos un registro basado en la clave del experto
        // ****************************************************************************************
        {
            // Stays false when the function returns no row, so a missing expert and a failed query
            // both return false.
            bool ExisteRegistro = false;

            try
            {
                PgSqlCommand psCommand = new PgSqlCommand("select * from analisis_informacion.ft_carga_datos_de_contacto_experto (:p_cliente_id);", psConnection);

                psCommand.Parameters.Add("p_cliente_id", PgSqlType.Int).Value = pExpertoID;

                PgSqlDataReader drReader = psCommand.ExecuteReader();

                // Reads only the first row, and takes the fields by position, so the function's
                // result must list name, workshop and address in that order.
                if (drReader.Read())
                {
                    ExpertoID = pExpertoID;
                    NombreExperto = drReader.GetString(0);
                    NombreTaller = drReader.GetString(1);
                    DireccionTaller = drReader.GetString(2);
                    Recuperado = ExisteRegistro = true;
                }
                drReader.Close();
            }

            catch (Exception Ex)
            {
                CajaDialogo.Error("¡No se pudo recuperar los datos del experto!", Ex);
                Recuperado = ExisteRegistro = false;
            }

            return ExisteRegistro;
        }

        public DataTable CargarDetalleTelefonos(int pExpertoID)
        {
            DataTable dtRetorno = new DataTable();

            // Declaring the columns before Fill lets the captions be set. Fill matches result
            // columns by name, so columns named other than tipo and telefono would be added as
            // extra columns.
            dtRetorno.Columns.Add("tipo");
            dtRetorno.Columns.Add("telefono");

            dtRetorno.Columns[0].Caption = "Pertenece a";
            dtRetorno.Columns[1].Caption = "Telefono";

            try
            {
                PgSqlCommand psCommand = new PgSqlCommand(
                    "select * from analisis_informacion.ft_carga_telefonos_cliente_experto (:p_cliente);",
                    psConnection);

                psCommand.Parameters.Add("p_cliente", PgSqlType.Int).Value = pExpertoID;

                PgSqlDataAdapter daDataAdapter = new PgSqlDataAdapter(psCommand);

                daDataAdapter.Fill(dtRetorno);
            }

            catch (Exception Ex)
            {
                // On failure, the table is still returned with its two captioned columns, possibly
                // empty.
                CajaDialogo.Error("¡No se pudo recuperar los telefonos del experto!", Ex);
            }

            return dtRetorno;
        }
        
        #endregion
    }
    
    public class DiaFechaNodo
    {
        #region Definicion de variables internas

        public DayOfWeek  Dia;
        public int IndiceDia;
        public DateTime FechaDia;
        public int OrdenNodo;

        #endregion
    }
}
