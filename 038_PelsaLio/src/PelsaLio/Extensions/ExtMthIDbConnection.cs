using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;

namespace PelsaLio.Extensions
{
    /// <summary>
    /// Extension methods of System.Data.IDbConnection
    /// </summary>
    internal static class ExtMthIDbConnection
    {
        /// <summary>
        /// Apre la connessione, se è chiusa, altrimenti non fa nulla. Ritorna TRUE, se la connessione è stata aperta, FALSE se era precedentemente aperta.
        /// </summary>
        internal static bool OpenIfClosed(this IDbConnection conn)
        {
            // A connection in any state other than Closed, such as Open, Connecting or Broken, is
            // left untouched and reported as not opened by this call.
            if (conn == null) throw new System.ArgumentNullException("conn");
            // The return value tells the caller whether it now owns closing the connection.
            if (conn.State != ConnectionState.Closed) return false;

            // An exception from Open is thrown again here; no cleanup is needed because the
            // connection never opened.
            try
            {
                // Only a successful Open reaches the return of true.
                conn.Open();
            }
            catch (Exception ex)
            {
                // Note, Rethrow and let your exceptions bubble up, if you need to wrapt it back to the caller throw an inner exception.
                throw ex;
            }
            // True means the caller opened the connection and should close it.
            return true;
        }

        /// <summary>
        /// Chiude la connessione, se è aperta, altrimenti non fa nulla. Ritorna TRUE, se la connessione è stata chiusa, FALSE se era precedentemente chiusa.
        /// </summary>
        internal static bool CloseIfOpened(this IDbConnection conn)
        {
            // A null connection is rejected before its state is read.
            if (conn == null) throw new System.ArgumentNullException("conn");
            // Only a connection in the Open state is closed; any other state returns false and
            // nothing is done.
            if (conn.State != ConnectionState.Open) return false;

            // True tells the caller that this call, and not an earlier one, closed the connection.
            conn.Close();
            // Callers can use the result to know whether the connection was open before the call.
            return true;
        }

        /// <summary>
        /// Creates and returns a System.Data.IDbCommand object associated with the current connection.
        /// </summary>
        /// <param name="conn">IDbConnection object.</param>
        /// <param name="queryText">string to execute against the connection.</param>
        /// <param name="dbParms">Parametri query (opzionale).</param>
        internal static IDbCommand CreateCommand(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // The command is created by the connection, so its provider type matches the
            // connection.
            if (conn == null) throw new System.ArgumentNullException("conn");

            // The caller owns the returned command and must dispose it.
            IDbCommand cmd = conn.CreateCommand();
            // A null parameter array throws on the foreach below; use the params form with no
            // arguments to pass none.
            cmd.CommandText = queryText;

            // Aggiungo i parametri
            foreach (var p in dbParms)
            {
                // These parameters stay on the command until one of the command execute helpers
                // clears them after running.
                cmd.Parameters.Add(p);
            }

            // The connection is not opened here; the execute helpers open it when they run.
            return cmd;
        }

        /// <summary>
        /// Creates and returns a System.Data.IDbCommand object associated with the current transaction and connection.
        /// </summary>
        /// <param name="transaction">Transaction object</param>
        /// <param name="conn">IDbConnection object.</param>
        /// <param name="queryText">string to execute against the connection.</param>
        /// <param name="dbParms">Parametri query (opzionale).</param>
        internal static IDbCommand CreateCommand(this IDbConnection conn, DbTransaction transaction, string queryText, params IDbDataParameter[] dbParms)
        {
            // The transaction must belong to this connection, otherwise the provider rejects the
            // command when it runs.
            if (conn == null) throw new System.ArgumentNullException("conn");

            // The command type comes from the connection's provider.
            IDbCommand cmd = conn.CreateCommand();
            // A null transaction leaves the command without one.
            cmd.Transaction = transaction;
            // The text is set after the transaction, but the order does not matter until the
            // command runs.
            cmd.CommandText = queryText;

            // Aggiungo i parametri
            foreach (var p in dbParms)
            {
                // The parameters remain on the command until an execute helper clears them.
                cmd.Parameters.Add(p);
            }

            // The caller must dispose the returned command.
            return cmd;
        }

        // ExecuteNonQuery
        
        #region ExecuteNonQuery

        /// <summary>
        /// Executes the command text against the connection and adding the specified parameters into a IDbConnection instance.
        /// </summary>
        /// <param name="conn">IDbConnection</param>
        /// <param name="queryText">string</param>
        /// <param name="dbParms">IDbDataParameter[]</param>
        /// <returns>The number of rows affected.</returns>
        internal static int ExecuteNonQuery(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // 30 Sec. di timeout di default.
            return ExecuteNonQuery(conn, queryText, 30, dbParms);
        }

        /// <summary>
        /// Executes the command text against the connection and adding the specified parameters into a IDbConnection instance.
        /// </summary>
        /// <param name="conn">IDbConnection</param>
        /// <param name="queryText">string</param>
        /// <param name="commandTimeout">int number of seconds before timeout occurres</param>
        /// <param name="dbParms">IDbDataParameter[]</param>
        /// <returns>The number of rows affected.</returns>
        internal static int ExecuteNonQuery(this IDbConnection conn, string queryText, int commandTimeout, params IDbDataParameter[] dbParms)
        {
            // Create Command
            using (var cmd = CreateCommand(conn, queryText))
            {
                // Set timeout
                cmd.CommandTimeout = commandTimeout;

                // Execute Command
                return cmd.ExecuteNonQuery(dbParms);
            }
        }

        /// <summary>
        /// Executes the command text against the connection and adding the specified parameters into a IDbConnection instance.
        /// </summary>
        /// <param name="conn">IDbConnection</param>
        /// <param name="transaction">The transaction in which to execute the query.</param>
        /// <param name="queryText">string</param>
        /// <param name="dbParms">IDbDataParameter[]</param>
        /// <returns>The number of rows affected.</returns>
        internal static int ExecuteNonQuery(this IDbConnection conn, DbTransaction transaction, string queryText, params IDbDataParameter[] dbParms)
        {
            // Create Command
            using (var cmd = CreateCommand(conn, transaction, queryText))
            {
                // Execute Command
                return cmd.ExecuteNonQuery(dbParms);
            }
        }

        #endregion

        // ExecuteExists

        #region ExecuteExists

        /// <summary>
        /// Test if a query has at least one row after its execution. 
        /// Note, the @@ROWCOUNT variable does not work here after this execution.
        /// </summary>
        /// <param name="conn">IDbConnection.</param>
        /// <param name="queryText">string query to test</param>
        /// <param name="dbParms">optional parameters</param>
        /// <returns>True or False</returns>
        internal static bool ExecuteExists(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // Wrap the query into an EXISTS tests
            queryText = "Select Convert(Bit, Case When Exists({0}) Then 1 Else 0 End)".Merge(queryText);

            // The wrapped query returns a single bit, so ExecuteScalar<bool> always has a value to
            // convert.
            return ExecuteScalar<bool>(conn, queryText, dbParms);
        }

        /// <summary>
        /// Test if a query has at least one row after its execution. 
        /// Note, the @@ROWCOUNT variable does not work here after this execution.
        /// </summary>
        /// <param name="conn">IDbConnection.</param>
        /// <param name="transaction">The transaction in which to execute the query.</param>
        /// <param name="queryText">string query to test</param>
        /// <param name="dbParms">optional parameters</param>
        /// <returns>True or False</returns>
        internal static bool ExecuteExists(this IDbConnection conn, DbTransaction transaction, string queryText, params IDbDataParameter[] dbParms)
        {
            // Wrap the query into an EXISTS tests
            queryText = "Select Convert(Bit, Case When Exists({0}) Then 1 Else 0 End)".Merge(queryText);

            // The query runs inside the given transaction, so it can see rows the transaction has
            // not yet committed.
            return ExecuteScalar<bool>(conn, transaction, queryText, dbParms);
        }

        /// <summary>
        /// Verifica l'esistenza di un oggetto nel database.
        /// </summary>
        /// <param name="conn">IDbConnection.</param>
        /// <param name="objectName">string Nome dell'oggetto.</param>
        internal static bool ExecuteObjectExists(this IDbConnection conn, string objectName)
        {
            // Object_id returns NULL when no object of that name can be found, which the Case
            // expression turns into 0.
            return ExecuteScalar<bool>(conn,
                "Select Convert(Bit, Case When Object_id(@ObjectName) Is Not Null Then 1 Else 0 End) As Exist",
                objectName.ToSqlParameter("ObjectName"));
        }

        /// <summary>
        /// Verifica l'esistenza di un oggetto nel database.
        /// </summary>
        /// <param name="conn">IDbConnection.</param>
        /// <param name="transaction">The transaction in which to execute the query.</param>
        /// <param name="objectName">string Nome dell'oggetto.</param>
        internal static bool ExecuteObjectExists(this IDbConnection conn, DbTransaction transaction, string objectName)
        {
            // Inside the transaction, objects created by that transaction but not yet committed
            // also count as existing.
            return ExecuteScalar<bool>(conn, transaction,
                "Select Convert(Bit, Case When Object_id(@ObjectName) Is Not Null Then 1 Else 0 End) As Exist",
                objectName.ToSqlParameter("ObjectName"));
        }
        #endregion

        // ExecuteDatatable

        #region ExecuteDatatable

        /// <summary>
        /// Esegue una query, e ne converte il risultato in un oggetto System.Data.DataTable.
        /// </summary>
        /// <param name="conn">IDbConnection.</param>
        /// <param name="queryText">Query da eseguire.</param>
        /// <param name="dbParms">Facoltativo. Parametri da passare alla query.</param>
        /// <returns>System.Data.DataTable</returns>
        internal static DataTable ExecuteDatatable(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // Create Command
            using (var cmd = conn.CreateCommand(queryText))
            {
                // This overload names the table "DataTable". Calling the command-level
                // ExecuteDatatable without a name gives "xmlTable" instead.
                return cmd.ExecuteDatatable("DataTable", dbParms);
            }
        }

        /// <summary>
        /// Esegue una query, e ne converte il risultato in un oggetto System.Data.DataTable.
        /// </summary>
        /// <param name="conn">IDbConnection.</param>
        /// <param name="queryText">Query da eseguire.</param>
        /// <param name="dtName">System.Data.DataTable's name.</param>
        /// <param name="dbParms">Facoltativo. Parametri da passare alla query.</param>
        /// <returns>System.Data.DataTable</returns>
        internal static DataTable ExecuteDatatable(this IDbConnection conn, string queryText, string dtName, params IDbDataParameter[] dbParms)
        {
            // Create Command
            using (var cmd = conn.CreateCommand(queryText))
            {
                // The command is disposed after the table has been fully loaded, so nothing read
                // from it is lost.
                return cmd.ExecuteDatatable(dtName, dbParms);
            }
        }


        /// <summary>
        /// Executes the command text against the connection adding the specified parameters in a numerical order and returns a datatable.
        /// </summary>
        /// <param name="conn">IDbConnection</param>
        /// <param name="queryText">string</param>
        /// <param name="parms">Object[]</param>
        /// <returns>A System.Data.DataTable</returns>
        internal static DataTable ExecuteDatatable(this IDbConnection conn, string queryText, object[] parms)
        {
            // The table has no name here, unlike the named overloads above.
            DataTable dt = new DataTable() {
                Locale = System.Globalization.CultureInfo.InvariantCulture
            };
            // Create Command
            using (var dr = conn.ExecuteReader(queryText, parms))
            {
                // Load the result table
                dt.Load(dr);
            }

            // Disposing the reader closes the connection only if the reader call opened it,
            // through CloseConnection.
            return dt;
        }

        /// <summary>
        /// Executes the command text against the connection and according to the transaction adding the specified parameters in a numerical order and returns a datatable.
        /// </summary>
        /// <param name="conn">IDbConnection</param>
        /// <param name="transaction">DbTransaction</param>
        /// <param name="queryText">string</param>
        /// <param name="parms">Object[]</param>
        /// <returns>A System.Data.DataTable</returns>
        internal static DataTable ExecuteDatatable(this IDbConnection conn, DbTransaction transaction,
                                                   string queryText, object[] parms)
        {
            // The table has no name and uses the invariant culture.
            DataTable dt = new DataTable() {
                Locale = System.Globalization.CultureInfo.InvariantCulture
            };
            // Create Command
            using (var dr = conn.ExecuteReader(transaction, queryText, parms))
            {
                // Load the result table
                dt.Load(dr);
            }

            // The connection is closed by the reader's CloseConnection flag only when the reader
            // call opened it.
            return dt;
        }

        #endregion


        // ExecuteReader

        #region ExecuteReader

        /// <summary>
        /// Executes the command text against the connection and adding the specified parameters into a IDbConnection instance.
        /// </summary>
        /// <param name="conn">IDbConnection</param>
        /// <param name="queryText">string</param>
        /// <param name="dbParms">IDbDataParameter[]</param>
        /// <returns>An IDbDataReader instance.</returns>
        internal static IDataReader ExecuteReader(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // Create Command
            using (var cmd = conn.CreateCommand(queryText))
            {
                // Execute Command
                return cmd.ExecuteReader(dbParms);
            }
        }

        /// <summary>
        /// Executes the command text against the connection and together with the optional transaction, adding the specified parameters.
        /// </summary>
        /// <param name="conn">IDbConnection</param>
        /// <param name="transaction">DbTransaction</param>
        /// <param name="queryText">string</param>
        /// <param name="dbParms">IDbDataParameter[]</param>
        /// <returns>An IDbDataReader instance.</returns>
        internal static IDataReader ExecuteReader(this IDbConnection conn, DbTransaction transaction, string queryText, params IDbDataParameter[] dbParms)
        {
            // Create Command
            using (var cmd = conn.CreateCommand(transaction, queryText))
            {
                // Execute Command
                return cmd.ExecuteReader(dbParms);
            }
        }

        /// <summary>
        /// Executes the command text against the connection adding the specified parameters and using the behavior specified.
        /// </summary>
        /// <param name="conn">IDbConnection</param>
        /// <param name="queryText">string</param>
        /// <param name="behavior">CommandBehavior</param>
        /// <param name="dbParms">IDbDataParameter[]</param>
        /// <returns>An IDbDataReader instance.</returns>
        internal static IDataReader ExecuteReader(this IDbConnection conn, CommandBehavior behavior, string queryText, params IDbDataParameter[] dbParms)
        {
            // Create Command
            using (var cmd = conn.CreateCommand(queryText))
            {
                // Execute Command
                return cmd.ExecuteReader(behavior, dbParms);
            }
        }


        /// <summary>
        /// Executes the command text against the connection and together with the specified transaction, adding the specified parameters and using the behavior specified.
        /// </summary>
        /// <param name="conn">IDbConnection</param>
        /// <param name="transaction">DbTransaction</param>
        /// <param name="behavior">CommandBehavior</param>
        /// <param name="queryText">string</param>
        /// <param name="dbParms">IDbDataParameter[]</param>
        /// <returns>An IDbDataReader instance.</returns>
        internal static IDataReader ExecuteReader(this IDbConnection conn, DbTransaction transaction, CommandBehavior behavior, string queryText, params IDbDataParameter[] dbParms)
        {
            // Create Command
            using (var cmd = conn.CreateCommand(transaction, queryText))
            {
                // Execute Command
                return cmd.ExecuteReader(behavior, dbParms);
            }
        }

        /// <summary>
        /// Executes the command text against the connection adding the specified parameters in a numerical order and returns an IDbDataReader.
        /// </summary>
        /// <param name="conn">IDbConnection</param>
        /// <param name="queryText">string</param>
        /// <param name="parms">Object[] The elements will be passed in rank order as commntText parameters</param>
        /// <returns>An IDbDataReader instance.</returns>
        internal static IDataReader ExecuteReader(this IDbConnection conn, string queryText, object[] parms)
        {
            // Per opzione di default
            return ExecuteReader(conn, CommandBehavior.Default, queryText, parms);
        }

        /// <summary>
        /// Executes the command text against the connection and together with the specified transaction, adding the specified parameters in a numerical order and returns an IDbDataReader.
        /// </summary>
        /// <param name="conn">IDbConnection</param>
        /// <param name="transaction">DbTransaction</param>
        /// <param name="queryText">string</param>
        /// <param name="parms">Object[] The elements will be passed in rank order as commntText parameters</param>
        /// <returns>An IDbDataReader instance.</returns>
        internal static IDataReader ExecuteReader(this IDbConnection conn, DbTransaction transaction,
                                                  string queryText, object[] parms)
        {
            // Per opzione di default
            return ExecuteReader(conn, transaction, CommandBehavior.Default, queryText, parms);
        }


        /// <summary>
        /// Executes the command text against the connection adding the specified parameters in a numerical order and using the behavior specified.
        /// </summary>
        /// <param name="conn">IDbConnection</param>
        /// <param name="queryText">string</param>
        /// <param name="behavior">CommandBehavior</param>
        /// <param name="parms">Object[] The elements will be passed in rank order as commntText parameters</param>
        /// <returns>An IDbDataReader instance.</returns>
        internal static IDataReader ExecuteReader(this IDbConnection conn, CommandBehavior behavior, string queryText, object[] parms)
        {
            // Create Command
            using (var cmd = conn.CreateCommand(queryText))
            {
                // Execute Command
                return cmd.ExecuteReader(behavior, parms);
            }
        }

        /// <summary>
        /// Executes the command text against the connection and together with the specified transaction, adding the specified parameters in a numerical order and using the behavior specified.
        /// </summary>
        /// <param name="conn">IDbConnection</param>
        /// <param name="transaction">DbTransaction</param>
        /// <param name="behavior">CommandBehavior</param>
        /// <param name="queryText">string</param>
        /// <param name="parms">Object[] The elements will be passed in rank order as commntText parameters</param>
        /// <returns>An IDbDataReader instance.</returns>
        internal static IDataReader ExecuteReader(this IDbConnection conn, DbTransaction transaction, CommandBehavior behavior, string queryText, object[] parms)
        {
            // Create Command
            using (var cmd = conn.CreateCommand(transaction, queryText))
            {
                // Execute Command
                return cmd.ExecuteReader(behavior, parms);
            }
        }

        #endregion

        // ExecuteScalar

        #region Extension ExecuteScalar

        /// <summary>
        /// Esegue una query.
        /// </summary>
        /// <param name="conn">IDbConnection.</param>
        /// <param name="queryText">Query da eseguire.</param>
        /// <param name="dbParms">Facoltativo. Parametri da passare alla query.</param>
        /// <returns>Il risultato della query.</returns>
        internal static object ExecuteScalar(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // Create Command
            using (var cmd = conn.CreateCommand(queryText))
            {
                // Execute Command <br/>
                // Note, user privilege for SELECT and EXEC (or EXECUTE) for objects, especially for custom functions.
                return cmd.ExecuteScalar(dbParms);
            }
        }

        /// <summary>
        /// Esegue l'eventuale transazione e la query in una transazione ADO.NET.
        /// </summary>
        /// <param name="conn">IDbConnection.</param>
        /// <param name="transaction">Facoltativo.</param>
        /// <param name="queryText">Query da eseguire.</param>
        /// <param name="dbParms">Facoltativo. Parametri da passare alla query.</param>
        /// <returns>Il risultato della query.</returns>
        internal static object ExecuteScalar(this IDbConnection conn, DbTransaction transaction, string queryText, params IDbDataParameter[] dbParms)
        {
            // Create Command
            using (var cmd = conn.CreateCommand(transaction, queryText))
            {
                // Execute Command <br/>
                // Note, user privilege for SELECT and EXEC (or EXECUTE) for objects, especially for custom functions.
                return cmd.ExecuteScalar(dbParms);
            }
        }

        /// <summary>
        /// Esegue una query.
        /// </summary>
        /// <typeparam name="T">TIPO (Eg. int)</typeparam>
        /// <param name="conn">IDbConnection.</param>
        /// <param name="queryText">Query da eseguire.</param>
        /// <param name="dbParms">Facoltativo. Parametri da passare alla query.</param>
        /// <returns>T</returns>
        internal static T ExecuteScalar<T>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // Create Command
            using (var cmd = conn.CreateCommand(queryText, dbParms))
            {
                // Execute Command <br/>
                // Note, user privilege for SELECT and EXEC (or EXECUTE) for objects, especially for custom functions.
                return cmd.ExecuteScalar<T>();
            }
        }

        /// <summary>
        /// Esegue una query.
        /// </summary>
        /// <typeparam name="T">TIPO (Eg. int)</typeparam>
        /// <param name="conn">IDbConnection.</param>
        /// <param name="transaction">The transaction in which to execute the query.</param>
        /// <param name="queryText">Query da eseguire.</param>
        /// <param name="dbParms">Facoltativo. Parametri da passare alla query.</param>
        /// <returns>T</returns>
        internal static T ExecuteScalar<T>(this IDbConnection conn, DbTransaction transaction, string queryText, params IDbDataParameter[] dbParms)
        {
            // Create Command
            using (var cmd = conn.CreateCommand(transaction, queryText, dbParms))
            {
                // Execute Command <br/>
                // Note, user privilege for SELECT and EXEC (or EXECUTE) for objects, especially for custom functions.
                return cmd.ExecuteScalar<T>();
            }
        }
        #endregion

        // ExecuteListOfDictionary

        #region ExecuteListOfDictionary

        /// <summary>
        /// Executes the query text against the connection and returns a list of dictionaries.
        /// </summary>
        /// <param name="conn">IDbConnection</param>
        /// <param name="queryText">string</param>
        /// <param name="dbParms">IDbDataParameter[]</param>
        /// <returns>List of Dictionary "resultset row": string "column NAME", object "sql value in this column"</returns>
        internal static List<Dictionary<string, object>> ExecuteListOfDictionary(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // The parameters are attached when the command is created and cleared by the command
            // helper after running.
            using (var cmd = conn.CreateCommand(queryText, dbParms))
            {
                // The command is disposed once the whole list has been built.
                return cmd.ExecuteListOfDictionary();
            }
        }

        /// <summary>
        /// Esegue una query, e ne converte il risultato in un oggetto System.Collections.Generic.Dictionary.
        /// </summary>
        /// <param name="conn">IDbConnection.</param>
        /// <param name="queryText">Query da eseguire.</param>
        /// <param name="dbParms">Parametri della query (facoltativo)</param>
        /// <typeparam name="T1">Key Type</typeparam>
        /// <typeparam name="T2">Value Type</typeparam>
        /// <returns>System.Collections.Generic.Dictionary</returns>
        internal static Dictionary<T1, T2> ExecuteDictionary<T1, T2>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // Column 0 becomes the key and column 1 the value; a duplicate key throws.
            using (var cmd = conn.CreateCommand(queryText, dbParms))
            {
                // The command is disposed after the dictionary has been fully filled.
                return cmd.ExecuteDictionary<T1, T2>();
            }
        }

        /// <summary>
        /// Esegue una query, e ne converte il risultato in un oggetto System.Collections.Generic.Dictionary.
        /// </summary>
        /// <param name="conn">IDbConnection.</param>
        /// <param name="queryText">Query da eseguire.</param>
        /// <param name="comparer">The IEqualityComparer to use when comparing keys, or null to use the default comparer for the type of the key.</param>
        /// <param name="dbParms">Parametri della query (facoltativo)</param>
        /// <typeparam name="T1">Key Type</typeparam>
        /// <typeparam name="T2">Value Type</typeparam>
        /// <returns>System.Collections.Generic.Dictionary</returns>
        internal static Dictionary<T1, T2> ExecuteDictionary<T1, T2>(this IDbConnection conn, string queryText,
                                                                     IEqualityComparer<T1> comparer,
                                                                     params IDbDataParameter[] dbParms)
        {
            // A null comparer makes the dictionary use the default comparer for T1.
            using (var cmd = conn.CreateCommand(queryText, dbParms))
            {
                // Duplicate keys are judged by the comparer that was passed in.
                return cmd.ExecuteDictionary<T1, T2>(comparer);
            }
        }

        /// <summary>
        /// Esegue una query, e ne converte il risultato in un oggetto System.Collections.Generic.List.
        /// </summary>
        /// <param name="conn">IDbConnection.</param>
        /// <param name="queryText">Query da eseguire.</param>
        /// <param name="dbParms">Parametri della query (facoltativi).</param>
        /// <typeparam name="T">List Type</typeparam>
        /// <returns>System.Collections.Generic.List</returns>
        internal static List<T> ExecuteList<T>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // Only the first column of each row is kept.
            using (var cmd = conn.CreateCommand(queryText, dbParms))
            {
                // The list is fully built before the command is disposed.
                return cmd.ExecuteList<T>();
            }
        }

        /// <summary>
        /// Esegue una query, e ne converte il risultato in un oggetto System.Collections.Generic.List.
        /// </summary>
        /// <param name="conn">IDbConnection.</param>
        /// <param name="queryText">Query da eseguire.</param>
        /// <param name="transaction">The transaction in which to execute the query.</param>
        /// <param name="dbParms">Parametri della query (facoltativi).</param>
        /// <typeparam name="T">List Type</typeparam>
        /// <returns>System.Collections.Generic.List</returns>
        internal static List<T> ExecuteList<T>(this IDbConnection conn, DbTransaction transaction, string queryText,
                                               params IDbDataParameter[] dbParms)
        {
            // The query runs inside the given transaction.
            using (var cmd = conn.CreateCommand(transaction, queryText, dbParms))
            {
                // The list is fully built before the command is disposed.
                return cmd.ExecuteList<T>();
            }
        }

        #endregion

        // ExecuteQuery (non implementato IDbConnection, solo SqlConnection)

        #region Extension ExecuteQuery

        /// <summary>
        /// Execute SQL query in terms of the mapping information given by the row type and returns a collection of objects of the element type.
        /// </summary>
        /// <param name="conn">SqlConnection.</param>
        /// <param name="elementType">Element type defined by the query.</param>
        /// <param name="query">Query.</param>
        /// <param name="parameters">Object array of parameters.</param>
        /// <returns>An System.Collections.IEnumerable collection that can be enumerated to get the result of the query execution.</returns>
        internal static IEnumerable ExecuteQuery(this SqlConnection conn, Type elementType, string query,
                                                 params object[] parameters)
        {
            // Creo LINQ datacontext
            DataContext linqCtx = new DataContext(conn);

            // The LINQ DataContext uses {0}, {1} placeholders in the query. The results are read
            // only when the returned sequence is enumerated, so the connection must still be
            // usable at that time.
            return linqCtx.ExecuteQuery(elementType, query, parameters);
        }

        /// <summary>
        /// Execute SQL query in terms of the mapping information given by the row type and returns a collection of objects of the element type.
        /// </summary>
        /// <param name="conn">SqlConnection.</param>
        /// <param name="query">Query.</param>
        /// <param name="parameters">Object array of parameters.</param>
        /// <typeparam name="TResult">The type of the result element.</typeparam>
        /// <returns>An System.Collections.IEnumerable collection that can be enumerated to get the result of the query execution.</returns>
        internal static IEnumerable<TResult> ExecuteQuery<TResult>(this SqlConnection conn, string query,
                                                                   params object[] parameters)
        {
            // Creo LINQ datacontext
            DataContext linqCtx = new DataContext(conn);

            // Results are produced lazily, as the returned sequence is enumerated.
            return linqCtx.ExecuteQuery<TResult>(query, parameters);
        }

        #endregion

        #region Extension ExecuteQueryEx

        /// <summary>
        /// Execute SQL query in terms of the mapping information given by the row type and returns a collection of objects of the element type.
        /// The query and parameters will be updated according to the special NULL values. Indeed, the LINQ cannot translate NULL values into "IS NULL".
        /// Note, to use this function, pass {numer} instead of 'val' strings (and in any ohter case, consult this function).
        /// </summary>
        /// <param name="conn">SqlConnection.</param>
        /// <param name="elementType">Element type defined by the query.</param>
        /// <param name="query">Query.</param>
        /// <param name="parameters">Object array of parameters. Every item has to be CLR Type or null, or NULL or DBNULL.</param>
        /// <returns>An System.Collections.IEnumerable collection that can be enumerated to get the result of the query execution.</returns>
        internal static IEnumerable ExecuteQueryEx(this SqlConnection conn, Type elementType, string query,
                                                   params object[] parameters)
        {
            // This runs before the query executes, so null values become the literal NULL in the
            // text and never reach LINQ as parameters.
            AdjustNullParameters(ref query, ref parameters);

            // The query and the parameter array passed on here are the adjusted ones.
            return ExecuteQuery(conn, elementType, query, parameters);
        }

        /// <summary>
        /// Execute SQL query in terms of the mapping information given by the row type and returns a collection of objects of the element type.
        /// The query and parameters will be updated according to the special NULL values. Indeed, the LINQ cannot translate NULL values into "IS NULL".
        /// Note, to use this function, pass {numer} instead of 'val' strings (and in any ohter case, consult this function).
        /// </summary>
        /// <param name="conn">SqlConnection.</param>
        /// <param name="query">Query.</param>
        /// <param name="parameters">Object array of parameters. Every item has to be CLR Type or null, or NULL or DBNULL.</param>
        /// <typeparam name="TResult">The type of the result element.</typeparam>
        /// <returns>An System.Collections.IEnumerable collection that can be enumerated to get the result of the query execution.</returns>
        internal static IEnumerable<TResult> ExecuteQueryEx<TResult>(this SqlConnection conn, string query,
                                                                     params object[] parameters)
        {
            // Same null handling as the non-generic overload above.
            AdjustNullParameters(ref query, ref parameters);

            // The query and parameters passed on here are the adjusted ones.
            return ExecuteQuery<TResult>(conn, query, parameters);
        }

        /// <summary>
        /// Sostituisce nominalmente i parametri nulli, scorciandoli dagli elenchi query e parms.
        /// Cfr. <see cref="ExecuteQueryEx(SqlConnection,System.Type,string,object[])"/>.
        /// </summary>
        /// <param name="query">Query string.</param>
        /// <param name="parameters">Object array of parameters. Every item has to be CLR Type or null, or NULL or DBNULL.</param>
        internal static void AdjustNullParameters(ref string query, ref object[] parameters)
        {
            // j counts the non-null parameters kept so far and is the new index each placeholder
            // is renumbered to.
            int j = 0;
            
            // Prepara nuovo array di parametri
            List<object> prms = new List<object>();

            // Controlla tutti i parametri
            for (int i = 0; i < parameters.Count(); i++)
            {
                // Replacements run in increasing order of i; renumbering only moves a placeholder
                // to a lower index that has already been handled, so a placeholder is never
                // replaced twice.
                string subst = "{" + i + "}";

                // Se il parametro di query è nullo
                if (parameters[i] == null || parameters[i] is DBNull)
                {
                    // Sostituisce il valore con la costante NULL
                    query = query.Replace(subst, "NULL");
                }
                else
                {
                    // Se il ranking è cambiato, sostituisce il riferimento nella query
                    if (i != j)
                    {
                        // Example: for values (5, null, 7), {1} becomes NULL and {2} becomes {1},
                        // and the parameters become (5, 7).
                        query = query.Replace(subst, "{" + j + "}");
                    }

                    // The kept values stay in their original relative order.
                    prms.Add(parameters[i]);
                    // j increases only for kept values, so it ends equal to the number of non-null
                    // values.
                    j++;
                }
            }

            // Aggiorna le nuove parametrizzazioni, se sono cambiate
            if (parameters.Length != j)
            {
                // The array is replaced only when at least one null was removed; otherwise the
                // caller's array is kept unchanged.
                parameters = prms.ToArray();
            }
        }

        #endregion
    }
}
