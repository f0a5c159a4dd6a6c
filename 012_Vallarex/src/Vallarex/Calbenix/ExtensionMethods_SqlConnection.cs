namespace Vallarex.Calbenix 
{
	using System;
	using System.Data;
	using System.Data.Common;
    using System.Data.SqlClient;

	/// <summary>
    /// Simplify use of SqlConnection string value type and some basic queries.
	/// </summary>
	public static class ExtensionMethods_SqlConnection { 

        /// <summary>
        /// This returns a separate builder parsed from the current string. Changing it does not
        /// alter the connection.
        /// </summary>
        public static SqlConnectionStringBuilder Properties(this SqlConnection conn)
        {
            return new SqlConnectionStringBuilder(conn.ConnectionString);
        }

        /// <summary>
        /// Only the Closed state triggers Open. Connecting, Broken and other states are left
        /// unchanged and return false.
        /// </summary>
        public static bool OpenIfClosed(this SqlConnection conn)
        {
            if (conn.State == System.Data.ConnectionState.Closed) { conn.Open(); return true; } // true if opened
            return false;
        }
        /// <summary>
        /// Only the Open state is closed. A true result lets callers know the state changed.
        /// </summary>
        public static bool CloseIfOpened(this SqlConnection conn)
        {
            if (conn.State == System.Data.ConnectionState.Open) { conn.Close(); return true; } // true if closed
            return false;
        }

        /// <summary>
        /// execute a non-query, sql created using the input queryText and SqlParameter objects.
        /// </summary>
        public static int ExecuteNonQuery(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) 
        {
            // The command is disposed when the call returns, so it must not be reused by the
            // caller.
            using (SqlCommand cmd = CreateCommand(conn, queryText))
                return cmd.ExecuteNonQuery(sqlParms); 
        }
        /// <summary>
        /// execute a scalar query, sql created using the input queryText and SqlParameter objects, and returns its first recordset column.
        /// </summary>
        public static T ExecuteScalar<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) 
        { return (T)ExecuteScalar(conn, queryText, sqlParms); }
        /// <summary>
        /// execute a scalar query, sql created using the input queryText and SqlParameter objects, and returns its first recordset column.
        /// </summary>
        public static object ExecuteScalar(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // A query with no rows returns null, and a NULL column returns DBNull. The generic
            // overload's cast then throws for value types.
            using (SqlCommand cmd = CreateCommand(conn, queryText))
                return cmd.ExecuteScalar(sqlParms);
        }
        /// <summary>
        /// execute a scalar query, sql created using the input queryText and SqlParameter objects, in which first recordset record column is converted to type T.
        /// </summary>
        public static T ExecuteSqlScalar<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) where T : new()
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText))
                return cmd.ExecuteSqlScalar<T>(sqlParms);
        }
        /// <summary>
        /// execute a scalar query, sql created using the input queryText and SqlParameter objects, and returns its first recordset record column.
        /// </summary>
        public static object ExecuteSqlScalar(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText))
                return cmd.ExecuteSqlScalar(sqlParms);
        }

        /// <summary>
        /// The result is true only when queryText yields at least one row.
        /// </summary>
        public static bool ExecuteExists(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)   
        {
            // queryText is embedded as a subquery. It must be a single SELECT that is valid inside
            // EXISTS, with no trailing semicolon or extra statements.
            queryText = String.Format("Select Convert(Bit, Case When Exists({0}) Then 1 Else 0 End)", queryText);
            // Convert(Bit) makes the server return a bit, which arrives as a boolean, so the cast
            // to bool succeeds.
            return conn.ExecuteScalar<bool>(queryText, sqlParms);
        }

        /// <summary>
        /// creates a command with command text and SqlParameter objects.
        /// </summary>
        public static SqlCommand CreateCommand(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) 
        {
            // The connection is not opened here. Callers must open it, for example with
            // OpenIfClosed, before executing.
            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = queryText;
            // Each SqlParameter instance can belong to only one command's collection. Reusing one
            // across calls without removing it throws.
            foreach (SqlParameter sqlParm in sqlParms) { cmd.Parameters.Add(sqlParm); }
            return cmd;
        }


        /// <summary>
        /// The reader is returned after its command is disposed. The connection must stay open
        /// until the reader is read and closed.
        /// </summary>
        public static SqlDataReader ExecuteReader(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            using (var cmd = conn.CreateCommand( queryText )) return cmd.ExecuteReader(sqlParms);
        }
        public static SqlDataReader ExecuteReader(this SqlConnection conn, CommandBehavior behavior, string queryText, params SqlParameter[] sqlParms)
        {
            using (var cmd = conn.CreateCommand(queryText)) return cmd.ExecuteReader(behavior, sqlParms);
        }

        public static System.Data.DataTable ExecuteDatatable(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The resulting table is always named "table".
            using (var cmd = conn.CreateCommand(queryText)) return cmd.ExecuteDatatable("table", sqlParms);
        }
        /// <summary>
        /// execute the queryText as a Sql statement with the input SqlParameter objects, and creates a DataTable instance with name dtName.
        /// </summary>
        public static System.Data.DataTable ExecuteDatatable(this SqlConnection conn, string queryText, string dtName, params SqlParameter[] sqlParms)
        {
            using (var cmd = conn.CreateCommand(queryText)) return cmd.ExecuteDatatable( dtName, sqlParms);
        }
	}
	
}
