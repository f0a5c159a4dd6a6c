using System;
using System.Collections.Generic;
using System.Data;

namespace Tornenix.Sme.Core.Extensions
{
    /// <remarks>
    /// CTM Exceptions:
    /// SqlException when can't connect to the server or the dbServer returns errors.
    /// Exception for invalid string connection expression.
    /// </remarks>
    public static class ExtMth_IDbConnection
    {
        /// <summary>
        /// Opens a database connection if it is closed.
        /// </summary>
        /// <param name="conn">
        /// An IDbConnecton object.
        /// </param>
        /// <returns>
        /// bool, true if closed, false otherwise.
        /// </returns>
        public static bool OpenIfClosed(this IDbConnection conn)
        {
            // Only a Closed state triggers Open; a Broken connection is left as is and the command
            // fails later.
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
                // True means this call opened the connection, and callers use it to decide whether
                // they must close it.
                return true;
            }
            return false;
        }

        /// <summary>
        /// Close the connection if open.
        /// </summary>
        /// <param name="conn">
        /// An IDbConnecton object.
        /// </param>
        /// <returns>
        /// bool, true if opened, false otherwise.
        /// </returns>
        public static bool CloseIfOpened(this IDbConnection conn)
        {
            // Only an Open connection is closed; a connection that is busy executing or fetching
            // is left as it is.
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
                return true;
            }
            return false;
        }

        /// <summary>
        /// Creates and return a command object from this connection.
        /// Preconditions: None (If the connection is closed, it remains closed).
        /// </summary>
        public static IDbCommand CreateCommand(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = queryText;

            // The parameters stay on the returned command; the IDbCommand extensions used
            // afterwards clear them once executed.
            foreach (var parm in dbParms)
                cmd.Parameters.Add(parm);

            return cmd;
        }

        /// <summary>
        /// Executes a Transact-SQL statement against the connection and returns the number of rows affected.
        /// Preconditions: None (If the connection is closed, it remains closed).
        /// </summary>
        public static int ExecuteNonQuery(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // To minimize open connections and maximize connection pooling, close the connection 
            // as soon as the data is no longer needed.

            int affectedRecords;
            // The parameters are passed to execution, not to creation, so they are attached and
            // then cleared in one step.
            using (var cmd = conn.CreateCommand(queryText))
                affectedRecords = cmd.ExecuteNonQuery(dbParms);

            return affectedRecords;
        }

        /// <summary>
        /// Executes a Transact-SQL statement that checks if records exists.
        /// Preconditions: None (If the connection is closed, it remains closed).
        /// </summary>
        public static bool ExecuteExists(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // Wraps the query in EXISTS; the same single-SELECT limits as the command version
            // apply.
            queryText = "Select Convert(Bit, Case When Exists({0}) Then 1 Else 0 End)".Merge(queryText);
            return conn.ExecuteScalar<bool>(queryText, dbParms);
        }

        /// <summary>
        /// Preconditions: None (If the connection is closed, it remains closed).
        /// </summary>
        public static IDataReader ExecuteReader(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // To minimize open connections and maximize connection pooling, close the connection 
            // as soon as the data is no longer needed.

            using (var cmd = conn.CreateCommand(queryText))
                return cmd.ExecuteReader(dbParms);
        }

        /// <summary>
        /// Preconditions: None (If the connection is closed, it remains closed).
        /// </summary>
        public static IDataReader ExecuteReader(this IDbConnection conn, CommandBehavior behavior, string queryText, params IDbDataParameter[] dbParms)
        {
            // Disposing the command does not close the reader, and the reader still owns the
            // connection close when the connection was opened here.
            using (var cmd = conn.CreateCommand(queryText))
                return cmd.ExecuteReader(behavior, dbParms);
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns the result set in a DataTable with a default name.
        /// </summary>
        public static DataTable ExecuteDatatable(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            using (var cmd = conn.CreateCommand(queryText))
                return cmd.ExecuteDatatable("xmlTable", dbParms);
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns the result set in a DataTable.
        /// </summary>
        public static DataTable ExecuteDatatable(this IDbConnection conn, string queryText, string dtName, params IDbDataParameter[] dbParms)
        {
            using (var cmd = conn.CreateCommand(queryText))
                return cmd.ExecuteDatatable(dtName, dbParms);
        }

        /// <summary>
        /// Prepara un file xlsx in memoria
        /// </summary>
        public static byte[] ExecuteXlsxBytes(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            return conn.ExecuteXlsxBytes(queryText, "Sheet1", dbParms);
        }

        /// <summary>
        /// Prepara un file xlsx in memoria
        /// </summary>
        public static byte[] ExecuteXlsxBytes(this IDbConnection conn, string queryText, string sheetName, params IDbDataParameter[] dbParms)
        {
            // The reader closes the connection on dispose when ExecuteReader opened it, so a
            // closed connection is closed again after the export.
            using (var reader = conn.ExecuteReader(queryText, dbParms))
                return ExcelUtility.GetXlsxBytes(reader, sheetName);
        }

        /// <summary>
        /// Prepara un file xlsx
        /// </summary>
        public static void ExecuteXlsxFile(this IDbConnection conn, string queryText, string fileName, params IDbDataParameter[] dbParms)
        {
            conn.ExecuteXlsxFile(queryText, fileName, "Sheet1", dbParms);
        }

        /// <summary>
        /// Prepara un file xlsx
        /// </summary>
        public static void ExecuteXlsxFile(this IDbConnection conn, string queryText, string fileName, string sheetName, params IDbDataParameter[] dbParms)
        {
            using (var reader = conn.ExecuteReader(queryText, dbParms))
                ExcelUtility.GetXlsxFile(fileName, reader, sheetName);
        }

        /// <summary>
        /// Prepara un file html (titolo predefinito) in memoria
        /// </summary>
        public static byte[] ExecuteHtmlBytes(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // Uses the fixed default title Tornenix Data.
            return conn.ExecuteHtmlBytes(queryText, "Tornenix Data", dbParms);
        }

        /// <summary>
        /// Prepara un file html in memoria.
        /// </summary>
        public static byte[] ExecuteHtmlBytes(this IDbConnection conn, string queryText, string title, params IDbDataParameter[] dbParms)
        {
            using (var reader = conn.ExecuteReader(queryText, dbParms))
                return HtmlUtility.GetHtmlBytes(reader, title);
        }

        /// <summary>
        /// Prepara un file html (titolo predefinito)
        /// </summary>
        public static void ExecuteHtmlFile(this IDbConnection conn, string queryText, string fileName, params IDbDataParameter[] dbParms)
        {
            conn.ExecuteHtmlFile(queryText, fileName, "Tornenix Data", dbParms);
        }

        /// <summary>
        /// Prepara un file html.
        /// </summary>
        public static void ExecuteHtmlFile(this IDbConnection conn, string queryText, string fileName, string title, params IDbDataParameter[] dbParms)
        {
            using (var reader = conn.ExecuteReader(queryText, dbParms))
                HtmlUtility.GetHtmlFile(fileName, reader, title);
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns the first column of the first row, refers to
        /// the first row returned by the query contained in the DataReader
        /// </summary>
        public static object ExecuteScalar(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            using (var cmd = conn.CreateCommand(queryText))
                return cmd.ExecuteScalar(dbParms);
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns the first column of the first row, refers to
        /// the first row returned by the query contained in the DataReader. Postconditions: T1 if not DBNull, default(T1) otherwise.
        /// </summary>
        public static T ExecuteScalar<T>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // Here the parameters are attached at creation; the command-level execution then
            // clears them after running.
            using (var cmd = conn.CreateCommand(queryText, dbParms))
                return cmd.ExecuteScalar<T>();
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a tuple <T1> composed from the first record of obtained resultset.
        /// </summary>
        public static Tuple<T1> ExecuteTuple<T1>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // Like the command overload, this never returns null for an empty result.
            using (var cmd = conn.CreateCommand(queryText, dbParms))
                return cmd.ExecuteTuple<T1>();
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a tuple <T1,T2> composed from the first record of obtained resultset.
        /// </summary>
        /// <seealso cref="ExecuteScalar<T>"/>
        public static Tuple<T1, T2> ExecuteTuple<T1, T2>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // Returns null when the query returns no rows.
            using (var cmd = conn.CreateCommand(queryText, dbParms))
                return cmd.ExecuteTuple<T1, T2>();
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a tuple <T1,T2,T3> composed from the first record of obtained resultset.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecuteTuple<T1, T2, T3>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            using (var cmd = conn.CreateCommand(queryText, dbParms))
                return cmd.ExecuteTuple<T1, T2, T3>();
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a tuple <T1,T2,T3,T4> composed from the first record of obtained resultset.
        /// </summary>
        public static Tuple<T1, T2, T3, T4> ExecuteTuple<T1, T2, T3, T4>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            using (var cmd = conn.CreateCommand(queryText, dbParms))
                return cmd.ExecuteTuple<T1, T2, T3, T4>();
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a dictionary<T1, T2> composed from the obtained resultset.
        /// </summary>
        public static Dictionary<T1, T2> ExecuteDictionary<T1, T2>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // Duplicate or null first-column values throw ArgumentException or
            // ArgumentNullException.
            using (var cmd = conn.CreateCommand(queryText, dbParms))
                return cmd.ExecuteDictionary<T1, T2>();
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a dictionary<T1, Tuple<T2,T3>> composed from the obtained resultset.
        /// </summary>
        public static Dictionary<T1, Tuple<T2, T3>> ExecuteDictionary<T1, T2, T3>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            using (var cmd = conn.CreateCommand(queryText, dbParms))
                return cmd.ExecuteDictionary<T1, T2, T3>();
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a dictionary<T1, Tuple<T2,T3,T4>> composed from the obtained resultset.
        /// </summary>
        public static Dictionary<T1, Tuple<T2, T3, T4>> ExecuteDictionary<T1, T2, T3, T4>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            using (var cmd = conn.CreateCommand(queryText, dbParms))
                return cmd.ExecuteDictionary<T1, T2, T3, T4>();
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a List<T1> composed from the obtained resultset.
        /// </summary>
        public static List<T> ExecuteList<T>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            // Maps only the first column; an empty result gives an empty list.
            using (var cmd = conn.CreateCommand(queryText, dbParms))
                return cmd.ExecuteList<T>();
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a List<Tuple<T1,T2>> composed from the obtained resultset.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecuteList<T1, T2>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            using (var cmd = conn.CreateCommand(queryText, dbParms))
                return cmd.ExecuteList<T1, T2>();
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a List<Tuple<T1,T2,T3>> composed from the obtained resultset.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecuteList<T1, T2, T3>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            using (var cmd = conn.CreateCommand(queryText, dbParms))
                return cmd.ExecuteList<T1, T2, T3>();
        }

        /// <summary>
        /// Executes a Transact-SQL statement and returns a List<Tuple<T1,T2,T3,T4>> composed from the obtained resultset.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecuteList<T1, T2, T3, T4>(this IDbConnection conn, string queryText, params IDbDataParameter[] dbParms)
        {
            using (var cmd = conn.CreateCommand(queryText, dbParms))
                return cmd.ExecuteList<T1, T2, T3, T4>();
        }
    }
}
