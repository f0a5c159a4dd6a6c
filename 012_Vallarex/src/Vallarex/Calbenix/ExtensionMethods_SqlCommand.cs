using System.Data.SqlClient;
using System.Data;
using System;


namespace Vallarex.Calbenix {


    /// <summary>
    /// Each method adds the given parameters, runs the command, and always clears Parameters
    /// afterwards. It closes the connection only when OpenIfClosed returned true for this call. The
    /// reader method instead hands that connection to the reader.
    /// </summary>
    public static class ExtensionMethods_SqlCommand {
        /// <summary>
        /// Class is the error severity. The server text goes on its own line after the number,
        /// level, state and line.
        /// </summary>
        private static string formatSqlServerError(SqlException e) {
            return string.Format(
                "Errore dal server SQL\nMessaggio {0}, livello {1}, stato {2}, riga {3}\n{4}",
               e.Number, e.Class, e.State, e.LineNumber, e.Message);
        }


        /// <summary>
        /// Esegue il comando e restituisce il numero di righe interessate
        /// </summary>
        /// <param name="cmd">Comando da attivare</param>
        /// <param name="sqlParms">Parametri per SqlCommand</param>
        /// <returns></returns>
        public static int ExecuteNonQuery(this SqlCommand cmd, params SqlParameter[] sqlParms) {
            //Aggiungo i parametri a quelli del comando
            foreach (SqlParameter parm in sqlParms) cmd.Parameters.Add(parm);

            bool volatileConnection = cmd.Connection.OpenIfClosed();
            try {
                return cmd.ExecuteNonQuery();

            } catch (SqlException e) {
                // Callers receive a plain Exception carrying only this text, so they cannot catch
                // SqlException from these methods. Other exception types pass through unchanged.
                throw new Exception(formatSqlServerError(e));
            } finally {
                // Clearing lets the command be reused, and frees the parameter objects so they can
                // be added to another command. A SqlParameter can belong to only one collection at
                // a time. Callers that keep references can still read output values.
                cmd.Parameters.Clear();
                if (volatileConnection) cmd.Connection.Close();

            }
        }

        /// <summary>
        /// Restituisce un valore da un comando SQLCommand
        /// </summary>
        /// <typeparam name="T">Tipo del valore da restituire</typeparam>
        /// <param name="cmd">Comando da eseguire</param>
        /// <param name="sqlParms">Eventuali parametri</param>
        /// <returns>Risultato</returns>
        public static T ExecuteScalar<T>(this SqlCommand cmd, params SqlParameter[] sqlParms) {
            // The cast unboxes, so T must match the returned type exactly. A DBNull result, or a
            // null result when there are no rows, throws here.
            return (T)cmd.ExecuteScalar(sqlParms);
        }

        /// <summary>
        /// Restituisce un valore da un comando SQLCommand
        /// </summary>
        /// <param name="cmd">Comando da eseguire</param>
        /// <param name="sqlParms">Eventuali parametri</param>
        /// <returns>Risultato</returns>
        public static object ExecuteScalar(this SqlCommand cmd, params SqlParameter[] sqlParms) {
            //Aggiungo i parametri a quelli del comando
            foreach (SqlParameter parm in sqlParms) cmd.Parameters.Add(parm);

            bool volatileConnection = cmd.Connection.OpenIfClosed();
            try {
                return cmd.ExecuteScalar();

            } catch (SqlException e) {
                throw new Exception(formatSqlServerError(e));
            } finally {
                cmd.Parameters.Clear();
                if (volatileConnection) cmd.Connection.Close();

            }
        }

        /// <summary>
        /// Restituisce un valore da un comando SQLCommand che ha fatto una chiamata a vettori e 
        /// nessuna chiamata a tabelle temporanee.In phyton si è presa la prima riga del primo vettore
        /// Dunque qua restituisco il dato nella posizione 0,0
        /// </summary>
        /// <typeparam name="T">Tipo del valore da restituire</typeparam>
        /// <param name="cmd">Comando da eseguire</param>
        /// <param name="sqlParms">Eventuali parametri</param>
        /// <returns>Risultato</returns>
        public static T ExecuteSqlScalar<T>(this SqlCommand cmd, params SqlParameter[] sqlParms) where T : new() {
            // GetSqlValue returns System.Data.SqlTypes values such as SqlInt32 or SqlString, so T
            // must be that type, not int or string. A SQL NULL arrives as that type's null value,
            // not as null.
            object v = ExecuteSqlScalar(cmd, sqlParms);
            if (v == null) {
                // v is null only when there is no row. Value types then get default(T), and
                // reference types get a new instance, so the result is never null.
                if (default(T) != null) return default(T);
                return new T();
            }

            return (T)v;
        }

        /// <summary>
        /// Restituisce un valore da un comando SQLCommand che ha fatto una chiamata a vettori e 
        /// nessuna chiamata a tabelle temporanee.In phyton si è presa la prima riga del primo vettore
        /// Dunque qua restituisco il dato nella posizione 0,0
        /// </summary>
        /// <param name="cmd">Comando da eseguire</param>
        /// <param name="sqlParms">Eventuali parametri</param>
        /// <returns>Risultato</returns>
        public static object ExecuteSqlScalar(this SqlCommand cmd, params SqlParameter[] sqlParms) {
            //Aggiungo i parametri a quelli del comando
            foreach (SqlParameter parm in sqlParms) cmd.Parameters.Add(parm);

            bool volatileConnection = cmd.Connection.OpenIfClosed();
            try {
                // The reader is disposed before the finally block runs, so it is closed before the
                // parameters are cleared and the connection is closed.
                using (var reader = cmd.ExecuteReader()) {
                    // Only the first column of the first row is read. The remaining rows and
                    // result sets are dropped when the reader is disposed.
                    if (reader.Read() && reader.FieldCount >= 1)
                        return reader.GetSqlValue(0);
                    return null;
                }
            } catch (SqlException e) {
                throw new Exception(formatSqlServerError(e));
            } finally {
                cmd.Parameters.Clear();
                if (volatileConnection) cmd.Connection.Close();

            }
        }

        /// <summary>
        ///  restituisce un reader con i valori di una stored procedure
        ///  non c'è bisogno di chiudere la connessione perchè viene chiusa dal lettore,ma di 
        ///  chiudere il reader se non letto fino in fondo
        /// </summary>
        /// <param name="cmd">Comando da eseguire</param>
        /// <param name="sqlParms">Eventuali parametri</param>
        /// <returns></returns>
        public static SqlDataReader ExecuteReader(this SqlCommand cmd, params SqlParameter[] sqlParms) {
            return cmd.ExecuteReader(CommandBehavior.Default, sqlParms);
        }
        /// <summary>
        ///  restituisce un reader con i valori di una stored procedure
        ///  non c'è bisogno di chiudere la connessione perchè viene chiusa dal lettore,ma di 
        ///  chiudere il reader se non letto fino in fondo
        /// </summary>
        /// <param name="cmd">Comando da eseguire</param>
        /// <param name="behavior">CommandBehavior.SequentialAccess per i file blob come immagini</param>
        /// <param name="sqlParms">Eventuali parametri</param>
        /// <returns></returns>
        public static SqlDataReader ExecuteReader(this SqlCommand cmd, CommandBehavior behavior,
            params SqlParameter[] sqlParms) {
            //Aggiungo i parametri a quelli del comando
            foreach (SqlParameter parm in sqlParms) cmd.Parameters.Add(parm);

            //Se la connection è chiusa la rende volatile
            bool volatileConnection = cmd.Connection.OpenIfClosed();
            if (volatileConnection) behavior = behavior | CommandBehavior.CloseConnection;

            // A connection opened here is closed in finally only when no reader was returned,
            // because the reader still needs it. CloseConnection ties it to the reader, so the
            // caller must dispose the reader to release it.
            SqlDataReader reader = null;
            try {
                return reader = cmd.ExecuteReader(behavior);


            } catch (SqlException e) {
                throw new Exception(formatSqlServerError(e));

            } finally {
                cmd.Parameters.Clear();
                if (volatileConnection && reader == null) cmd.Connection.Close();
            }
        }

        /// <summary>
        /// metodo con valori predefiniti e datatable
        /// </summary>
        /// <param name="cmd"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static DataTable ExecuteDatatable(this SqlCommand cmd, params SqlParameter[] sqlParms) {
            // "table" is used as the DataTable name.
            return cmd.ExecuteDatatable("table", sqlParms);
        }
        /// <summary>
        /// restituisce una datatable con il risultato dell'interrogazione.Non ha parametri di
        /// ritorno.Se stored procedure ha parametri del tipo output allora usare tipi di ritorno 
        /// diversi o non usare transazioni sql
        /// </summary>
        /// <param name="cmd">Comando da eseguire</param>
        /// <param name="dtName">Nome del datatable</param>
        /// <param name="sqlParms">parametri della stored</param>
        /// <returns></returns>
        public static DataTable ExecuteDatatable(this SqlCommand cmd, string dtName, params SqlParameter[] sqlParms) {
            //Aggiungo i parametri a quelli del comando
            foreach (SqlParameter parm in sqlParms) cmd.Parameters.Add(parm);

            bool volatileConnection = cmd.Connection.OpenIfClosed();

            DataTable dt = new DataTable(dtName);
            try {
                // The reader is closed before the finally block closes the connection.
                using (var reader = cmd.ExecuteReader()) {
                    dt.Load(reader);
                }

                return dt;

            } catch (SqlException e) {
                throw new Exception(formatSqlServerError(e));
            } finally {
                cmd.Parameters.Clear();
                if (volatileConnection) cmd.Connection.Close();

            }
        }

    }
}
