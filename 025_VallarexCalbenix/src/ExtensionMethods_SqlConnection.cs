/*
 * Adds helpers to SqlConnection that build a command from SQL text, run it through the matching
 * SqlCommand extension, and dispose the command once that call returns. Each XElement overload
 * reads the element's Value and forwards to the string overload, so both kinds of input share one
 * code path. OpenIfClosed and CloseIfOpened report whether they changed the state. A caller can
 * use that result to close only a connection it opened itself.
 */
namespace Vallarex.Calbenix
{
    using System.Xml.Linq;
    using System.Data;
    using System.Data.SqlClient;

    public static class ExtensionMethods_SqlConnection
    {
        //--------------------------------
        public static SqlConnectionStringBuilder Properties(this SqlConnection conn)
        {
            // Parses the current connection string into a new builder, so editing the returned
            // builder leaves the connection's own string unchanged.
            return new SqlConnectionStringBuilder(conn.ConnectionString);
        }

        //--------------------------------
        public static bool OpenIfClosed(this SqlConnection conn)
        {
            // Only the Closed state triggers Open. Open, Connecting, Broken and other states
            // return false with no change, so true means this call opened the connection.
            if (conn.State == ConnectionState.Closed)
            {
                conn.Open();
                return true;
            }
            return false;
        }

        //--------------------------------
        public static bool CloseIfOpened(this SqlConnection conn)
        {
            // Mirrors OpenIfClosed: it returns true only when this call closed a connection that
            // was Open, and leaves every other state as it is.
            if (conn.State == ConnectionState.Open)
            {
                conn.Close();
                return true;
            }
            return false;
        }

        //--------------------------------
        public static int ExecuteNonQuery(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The command is created with no parameters here. sqlParms go to the SqlCommand
            // overload instead, and the using block disposes the command once that overload
            // returns.
            using (var cmd = conn.CreateCommand(queryText))
            {
                return cmd.ExecuteNonQuery(sqlParms);
            }
        }

        //--------------------------------
        public static T ExecuteScalar<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // This is an unboxing cast, so the stored type must match T exactly. An int result
            // read as long throws InvalidCastException, and a DBNull result throws for any T other
            // than object or DBNull.
            return (T)conn.ExecuteScalar(queryText, sqlParms);
        }

        //--------------------------------
        public static object ExecuteScalar(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            using (var cmd = conn.CreateCommand(queryText))
            {
                return cmd.ExecuteScalar(sqlParms);
            }
        }

        //--------------------------------
        public static T ExecuteSqlScalar<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) where T : new()
        {
            using (var cmd = conn.CreateCommand(queryText))
            {
                return cmd.ExecuteSqlScalar<T>(sqlParms);
            }
        }

        //--------------------------------
        public static object ExecuteSqlScalar(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            using (var cmd = conn.CreateCommand(queryText))
            {
                return cmd.ExecuteSqlScalar(sqlParms);
            }
        }

        //--------------------------------
        public static bool ExecuteExists(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Wraps the caller's query in EXISTS so the server returns a single bit. For example,
            // 'Select 1 From Orders Where Id = @id' becomes 'Select Convert(Bit, Case When
            // Exists(Select 1 From Orders Where Id = @id) Then 1 Else 0 End)'. The parameters
            // still bind to @id. The text is inserted verbatim, so it must be a SELECT that is
            // valid inside Exists(...).
            queryText = string.Format("Select Convert(Bit, Case When Exists({0}) Then 1 Else 0 End)", queryText);
            // SqlClient returns a bit column as bool, which is what lets the exact-type cast in
            // ExecuteScalar<T> succeed.
            return conn.ExecuteScalar<bool>(queryText, sqlParms);
        }

        //--------------------------------
        public static SqlCommand CreateCommand(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            var cmd = conn.CreateCommand();
            cmd.CommandText = queryText;
            // Parameters are added in the order given, and an empty params array adds none. A
            // SqlParameter that already belongs to another command's collection makes Add throw
            // ArgumentException.
            foreach (var p in sqlParms)
            {
                cmd.Parameters.Add(p);
            }
            return cmd;
        }

        //--------------------------------
        public static SqlDataReader ExecuteReader(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The reader is returned from inside the using block, so the command is disposed while
            // the caller still holds the reader. The caller owns the reader and must dispose it.
            using (var cmd = conn.CreateCommand(queryText))
            {
                return cmd.ExecuteReader(sqlParms);
            }
        }

        //--------------------------------
        public static SqlDataReader ExecuteReader(this SqlConnection conn, CommandBehavior behavior, string queryText, params SqlParameter[] sqlParms)
        {
            using (var cmd = conn.CreateCommand(queryText))
            {
                return cmd.ExecuteReader(behavior, sqlParms);
            }
        }

        //--------------------------------
        public static DataTable ExecuteDatatable(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            using (var cmd = conn.CreateCommand(queryText))
            {
                // Uses the fixed table name "table" when the caller gives no name.
                return cmd.ExecuteDatatable("table", sqlParms);
            }
        }

        //--------------------------------
        public static DataTable ExecuteDatatable(this SqlConnection conn, string queryText, string dtName, params SqlParameter[] sqlParms)
        {
            using (var cmd = conn.CreateCommand(queryText))
            {
                return cmd.ExecuteDatatable(dtName, sqlParms);
            }
        }

        //--------------------------------

        public static SqlCommand CreateCommand(this SqlConnection conn, XElement queryText, params SqlParameter[] sqlParms)
        {
            // XElement.Value joins the text of all descendant text nodes, so SQL kept in CDATA or
            // split across child elements arrives as one string.
            return conn.CreateCommand(queryText.Value, sqlParms);
        }

        public static SqlDataReader ExecuteReader(this SqlConnection conn, XElement queryText, params SqlParameter[] sqlParms)
        {
            return conn.ExecuteReader(queryText.Value, sqlParms);
        }

        public static SqlDataReader ExecuteReader(this SqlConnection conn, CommandBehavior behavior, XElement queryText, params SqlParameter[] sqlParms)
        {
            return conn.ExecuteReader(behavior, queryText.Value, sqlParms);
        }

        public static int ExecuteNonQuery(this SqlConnection conn, XElement queryText, params SqlParameter[] sqlParms)
        {
            return conn.ExecuteNonQuery(queryText.Value, sqlParms);
        }

        public static T ExecuteScalar<T>(this SqlConnection conn, XElement queryText, params SqlParameter[] sqlParms)
        {
            return conn.ExecuteScalar<T>(queryText.Value, sqlParms);
        }

        public static object ExecuteScalar(this SqlConnection conn, XElement queryText, params SqlParameter[] sqlParms)
        {
            return conn.ExecuteScalar(queryText.Value, sqlParms);
        }

        public static bool ExecuteExists(this SqlConnection conn, XElement queryText, params SqlParameter[] sqlParms)
        {
            return conn.ExecuteExists(queryText.Value, sqlParms);
        }

        public static DataTable ExecuteDatatable(this SqlConnection conn, XElement queryText, params SqlParameter[] sqlParms)
        {
            return conn.ExecuteDatatable(queryText.Value, sqlParms);
        }

        public static DataTable ExecuteDatatable(this SqlConnection conn, XElement queryText, string dtName, params SqlParameter[] sqlParms)
        {
            return conn.ExecuteDatatable(queryText.Value, dtName, sqlParms);
        }
    }
}
