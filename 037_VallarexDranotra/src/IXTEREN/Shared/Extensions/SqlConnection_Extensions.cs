/*
 * Extends SqlConnection with helpers that build a SqlCommand from SQL text or a stored procedure
 * name and then run it as a non-query, a reader, an existence check, a DataTable fill or a scalar,
 * in sync and async forms. Each public overload in this file fills in defaults and forwards to a
 * private worker: a null timeout, CommandBehavior.Default, a default cancellation token, the table
 * name "NoName" or a 30-second timeout. Each worker builds its command through createCommand, or
 * through createSpCommand, which wraps createCommand. The worker then passes the command to the
 * same-named SqlCommand helpers and disposes the command after the call returns or its awaited
 * task completes. Stored procedure commands also get a return-value parameter, which the sp
 * non-query workers read for their result.
 */
#pragma warning disable CS0436 // Type conflicts with imported type

using System;
using System.Data;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        /// <summary>
        /// SqlParameter[] overloads pass the caller's parameters through unchanged. Leaving out
        /// commandTimeout sends null, and createCommand turns null into defaultCommandTimeout.
        /// </summary>
        public static SqlCommand CreateCommand(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return createCommand(conn, queryText, null, sqlParms);
        }

        /// <summary>
        /// An explicit commandTimeout is used as given, in seconds, with no range check in this
        /// class.
        /// </summary>
        public static SqlCommand CreateCommand(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return createCommand(conn, queryText, commandTimeout, sqlParms);
        }

        public static SqlCommand CreateCommand(this SqlConnection conn, string queryText, object[] objParms)
        {
            return createCommand(conn, queryText, null, objParms);
        }

        public static SqlCommand CreateCommand(this SqlConnection conn, string queryText, int commandTimeout, object[] objParms)
        {
            return createCommand(conn, queryText, commandTimeout, objParms);
        }

        /// <summary>
        /// Every other builder in this file ends here. The command is created on conn and gets no
        /// transaction at this point. The caller owns the returned command and must dispose it.
        /// </summary>
        private static SqlCommand createCommand(this SqlConnection conn, string queryText, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // A caller can pass null explicitly to a params parameter. Null becomes an empty
            // array, so AddRange gets a real array and the command has no parameters.
            if (sqlParms == null)
                sqlParms = Array.Empty<SqlParameter>();

            SqlCommand cmd = conn.CreateCommand();
            cmd.CommandText = queryText;
            // Null means the caller chose no timeout, so the class-wide defaultCommandTimeout
            // applies. An explicit 0 is kept as 0, which SqlCommand treats as no time limit.
            cmd.CommandTimeout = commandTimeout ?? defaultCommandTimeout;
            // A SqlParameter can belong to only one SqlParameterCollection at a time. Passing the
            // same parameter objects to a second command while the first command still holds them
            // throws.
            cmd.Parameters.AddRange(sqlParms);

            return cmd;
        }

        /// <summary>
        /// Turns plain values into named parameters, rewrites the query text to refer to them, and
        /// then hands both to the SqlParameter[] overload.
        /// </summary>
        private static SqlCommand createCommand(this SqlConnection conn, string queryText, int? commandTimeout, params object[] objParms)
        {
            if (objParms == null)
                objParms = Array.Empty<object>();

            SqlParameter[] sqlParms = new SqlParameter[objParms.Length];

            for (int i = 0; i < objParms.Length; i++)
            {
                var objParm = objParms[i];
                // The name follows the position, so the value at index 2 becomes @p2.
                var paramName = $"@p{i}";
                // FixNCharProblem is applied to each generated parameter. Parameters passed in as
                // SqlParameter objects through the other overloads never go through this call.
                sqlParms[i] = new SqlParameter(paramName, objParm).FixNCharProblem();
                // Example: "SELECT * FROM T WHERE a = {0} AND b = {1}" with values {5, "x"}
                // becomes "... a = @p0 AND b = @p1", with @p0 = 5 and @p1 = "x". Every occurrence
                // of a marker is replaced, so one value can appear several times. "{1}" does not
                // match inside "{10}" because the closing brace must follow the digit directly. A
                // marker with no matching value stays in the text unchanged.
                queryText = queryText.Replace("{" + i + "}", paramName);
            }

            // sqlParms is statically SqlParameter[], so overload resolution picks the
            // SqlParameter[] createCommand rather than calling this object[] overload again.
            return createCommand(conn, queryText, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Stored procedure builders take the procedure name in place of SQL text. Otherwise they
        /// mirror the CreateCommand overloads, including the null timeout default.
        /// </summary>
        public static SqlCommand CreateSpCommand(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return createSpCommand(conn, procedure, null, sqlParms);
        }

        public static SqlCommand CreateSpCommand(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return createSpCommand(conn, procedure, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Builds the command as for plain text, then switches it to a procedure call.
        /// </summary>
        private static SqlCommand createSpCommand(this SqlConnection conn, string procedure, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            SqlCommand cmd = createCommand(conn, procedure, commandTimeout, sqlParms);
            // This runs after createCommand has set CommandText, so SqlClient now reads that text
            // as a procedure name instead of a batch.
            cmd.CommandType = CommandType.StoredProcedure;
            // The return-value parameter is added after the caller's parameters. The sp non-query
            // workers read their result from it through SpReturnValue once execution has finished.
            cmd.Parameters.AddRetParam("@RETURN_VALUE");

            return cmd;
        }

        /// <summary>
        /// Non-query overloads return whatever the SqlCommand helper ExecNonQuery yields for the
        /// built command.
        /// </summary>
        public static int ExecNonQuery(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execNonQuery(conn, queryText, null, sqlParms);
        }

        public static int ExecNonQuery(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execNonQuery(conn, queryText, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async overloads without a token pass default(CancellationToken), which can never be
        /// cancelled. The overloads that take a token forward it to the worker.
        /// </summary>
        public static Task<int> ExecNonQueryAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execNonQueryAsync(conn, queryText, null, default, sqlParms);
        }

        public static Task<int> ExecNonQueryAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execNonQueryAsync(conn, queryText, commandTimeout, default, sqlParms);
        }

        public static Task<int> ExecNonQueryAsync(this SqlConnection conn, string queryText, CancellationToken cancellation, params SqlParameter[] sqlParms)
        {
            return execNonQueryAsync(conn, queryText, null, cancellation, sqlParms);
        }

        public static Task<int> ExecNonQueryAsync(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms)
        {
            return execNonQueryAsync(conn, queryText, commandTimeout, cancellation, sqlParms);
        }

        /// <summary>
        /// Sp non-query overloads return the value from SpReturnValue, not the result of
        /// ExecNonQuery.
        /// </summary>
        public static int ExecSpNonQuery(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return execSpNonQuery(conn, procedure, null, sqlParms);
        }

        public static int ExecSpNonQuery(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpNonQuery(conn, procedure, commandTimeout, sqlParms);
        }

        public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return execSpNonQueryAsync(conn, procedure, null, default, sqlParms);
        }

        public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpNonQueryAsync(conn, procedure, commandTimeout, default, sqlParms);
        }

        public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, string procedure, CancellationToken cancellation, params SqlParameter[] sqlParms)
        {
            return execSpNonQueryAsync(conn, procedure, null, cancellation, sqlParms);
        }

        public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms)
        {
            return execSpNonQueryAsync(conn, procedure, commandTimeout, cancellation, sqlParms);
        }

        /// <summary>
        /// The using block disposes the command as soon as ExecNonQuery returns. Each call
        /// therefore builds a fresh command and parameter collection.
        /// </summary>
        private static int execNonQuery(this SqlConnection conn, string queryText, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.createCommand(queryText, commandTimeout, sqlParms))
                return cmd.ExecNonQuery();
        }

        /// <summary>
        /// The await sits inside the using, so the command stays undisposed until the query task
        /// completes. Returning the task without awaiting it would dispose the command while the
        /// query was still running.
        /// </summary>
        private static async Task<int> execNonQueryAsync(this SqlConnection conn, string queryText, int? commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.createCommand(queryText, commandTimeout, sqlParms))
                return await cmd.ExecNonQueryAsync(cancellation);
        }

        private static int execSpNonQuery(this SqlConnection conn, string procedure, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                // The result of ExecNonQuery is discarded here. The method's result is the
                // procedure's return value, which SqlClient fills in only after execution.
                cmd.ExecNonQuery();
                return cmd.SpReturnValue();
            }
        }

        private static async Task<int> execSpNonQueryAsync(this SqlConnection conn, string procedure, int? commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
            {
                // The return value is read after the await, when execution has completed and the
                // parameter holds its value.
                await cmd.ExecNonQueryAsync(cancellation);
                return cmd.SpReturnValue();
            }
        }

        /// <summary>
        /// Reader overloads pick CommandBehavior.Default and a null timeout unless these are given.
        /// None of them accepts a cancellation token.
        /// </summary>
        public static SqlDataReader ExecReader(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return conn.execReader(queryText, CommandBehavior.Default, null, sqlParms);
        }

        public static SqlDataReader ExecReader(this SqlConnection conn, string queryText, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            return conn.execReader(queryText, behavior, null, sqlParms);
        }

        public static SqlDataReader ExecReader(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execReader(queryText, CommandBehavior.Default, commandTimeout, sqlParms);
        }

        public static SqlDataReader ExecReader(this SqlConnection conn, string queryText, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execReader(queryText, behavior, commandTimeout, sqlParms);
        }

        public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return conn.execReaderAsync(queryText, CommandBehavior.Default, null, sqlParms);
        }

        public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, string queryText, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            return conn.execReaderAsync(queryText, behavior, null, sqlParms);
        }

        public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execReaderAsync(queryText, CommandBehavior.Default, commandTimeout, sqlParms);
        }

        public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, string queryText, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execReaderAsync(queryText, behavior, commandTimeout, sqlParms);
        }

        public static SqlDataReader ExecSpReader(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return conn.execSpReader(procedure, CommandBehavior.Default, null, sqlParms);
        }

        public static SqlDataReader ExecSpReader(this SqlConnection conn, string procedure, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            return conn.execSpReader(procedure, behavior, null, sqlParms);
        }

        public static SqlDataReader ExecSpReader(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execSpReader(procedure, CommandBehavior.Default, commandTimeout, sqlParms);
        }

        public static SqlDataReader ExecSpReader(this SqlConnection conn, string procedure, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execSpReader(procedure, behavior, commandTimeout, sqlParms);
        }

        public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return conn.execSpReaderAsync(procedure, CommandBehavior.Default, null, sqlParms);
        }

        public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, string procedure, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            return conn.execSpReaderAsync(procedure, behavior, null, sqlParms);
        }

        public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execSpReaderAsync(procedure, CommandBehavior.Default, commandTimeout, sqlParms);
        }

        public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, string procedure, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execSpReaderAsync(procedure, behavior, commandTimeout, sqlParms);
        }

        private static SqlDataReader execReader(this SqlConnection conn, string queryText, CommandBehavior behavior, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // Only the command is scoped by this using. The returned SqlDataReader is not disposed
            // here, so the caller must read it and dispose it.
            using (SqlCommand cmd = conn.createCommand(queryText, commandTimeout, sqlParms))
                return cmd.ExecReader(behavior);
        }

        /// <summary>
        /// The await inside the using disposes the command only after the reader has been obtained.
        /// The reader itself is handed to the caller open.
        /// </summary>
        private static async Task<SqlDataReader> execReaderAsync(this SqlConnection conn, string queryText, CommandBehavior behavior, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.createCommand(queryText, commandTimeout, sqlParms))
                return await cmd.ExecReaderAsync(behavior);
        }

        private static SqlDataReader execSpReader(this SqlConnection conn, string procedure, CommandBehavior behavior, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // SingleResult is ORed into whatever flags the caller passed, so a stored procedure
            // reader always asks for a single result set.
            using (SqlCommand cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
                return cmd.ExecReader(behavior | CommandBehavior.SingleResult);
        }

        private static async Task<SqlDataReader> execSpReaderAsync(this SqlConnection conn, string procedure, CommandBehavior behavior, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // Same SingleResult rule as the sync path. The command is disposed once the awaited
            // reader is obtained.
            using (SqlCommand cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
                return await cmd.ExecReaderAsync(behavior | CommandBehavior.SingleResult);
        }

        /// <summary>
        /// The existence checks are the only helpers in this file that accept a SqlTransaction.
        /// SqlClient refuses to run a command on a connection with a pending local transaction
        /// unless the command is enlisted in it.
        /// </summary>
        public static bool ExecExists(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execExists(conn, queryText, null, null, sqlParms);
        }

        public static bool ExecExists(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execExists(conn, queryText, transaction, null, sqlParms);
        }

        public static bool ExecExists(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execExists(conn, queryText, null, commandTimeout, sqlParms);
        }

        public static bool ExecExists(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execExists(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Overloads without a transaction, timeout or token pass null or default for each. A
        /// default token cannot cancel the check.
        /// </summary>
        public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execExistsAsync(conn, queryText, null, default, default, sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execExistsAsync(conn, queryText, null, default, cancellationToken, sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execExistsAsync(conn, queryText, transaction, default, default, sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execExistsAsync(conn, queryText, null, commandTimeout, default, sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execExistsAsync(conn, queryText, transaction, commandTimeout, default, sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execExistsAsync(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execExistsAsync(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        private static bool execExists(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.createCommand(queryText, commandTimeout, sqlParms))
            {
                // Assigning null leaves the command outside any transaction. A non-null
                // transaction must belong to conn, or SqlClient rejects the command when it runs.
                cmd.Transaction = transaction;
                return cmd.ExecExists();
            }
        }

        private static async Task<bool> execExistsAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.createCommand(queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The token reaches only this exists path and the non-query and scalar async
                // paths. The reader and DataTable async paths take none.
                return await cmd.ExecExistsAsync(cancellationToken);
            }
        }

        /// <summary>
        /// DataTable overloads name the table "NoName" unless a name is given. Without a
        /// commandTimeout they pass a fixed 30 seconds, not defaultCommandTimeout.
        /// </summary>
        public static DataTable ExecDataTable(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return conn.execDataTable(queryText, "NoName", 30, sqlParms);
        }

        public static DataTable ExecDataTable(this SqlConnection conn, string queryText, string tableName, params SqlParameter[] sqlParms)
        {
            return conn.execDataTable(queryText, tableName, 30, sqlParms);
        }

        public static DataTable ExecDataTable(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execDataTable(queryText, "NoName", commandTimeout, sqlParms);
        }

        public static DataTable ExecDataTable(this SqlConnection conn, string queryText, string tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execDataTable(queryText, tableName, commandTimeout, sqlParms);
        }

        public static Task<DataTable> ExecDataTableAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return conn.execDataTableAsync(queryText, "NoName", 30, sqlParms);
        }

        public static Task<DataTable> ExecDataTableAsync(this SqlConnection conn, string queryText, string tableName, params SqlParameter[] sqlParms)
        {
            return conn.execDataTableAsync(queryText, tableName, 30, sqlParms);
        }

        public static Task<DataTable> ExecDataTableAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execDataTableAsync(queryText, "NoName", commandTimeout, sqlParms);
        }

        public static Task<DataTable> ExecDataTableAsync(this SqlConnection conn, string queryText, string tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execDataTableAsync(queryText, tableName, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Unlike the other workers, this takes a plain int timeout and builds through the public
        /// CreateCommand overload. That overload still ends in the same private createCommand.
        /// </summary>
        private static DataTable execDataTable(this SqlConnection conn, string queryText, string tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms))
                return cmd.ExecDataTable(tableName);
        }

        /// <summary>
        /// The await inside the using keeps the command alive until the table is filled. No
        /// cancellation token is available on this path.
        /// </summary>
        private static async Task<DataTable> execDataTableAsync(this SqlConnection conn, string queryText, string tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms))
                return await cmd.ExecDataTableAsync(tableName);
        }

        public static DataTable ExecSpDataTable(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return conn.execSpDataTable(procedure, "NoName", 30, sqlParms);
        }

        public static DataTable ExecSpDataTable(this SqlConnection conn, string procedure, string tableName, params SqlParameter[] sqlParms)
        {
            return conn.execSpDataTable(procedure, tableName, 30, sqlParms);
        }

        public static DataTable ExecSpDataTable(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execSpDataTable(procedure, "NoName", commandTimeout, sqlParms);
        }

        public static DataTable ExecSpDataTable(this SqlConnection conn, string procedure, string tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execSpDataTable(procedure, tableName, commandTimeout, sqlParms);
        }

        public static Task<DataTable> ExecSpDataTableAsync(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return conn.execSpDataTableAsync(procedure, "NoName", 30, sqlParms);
        }

        public static Task<DataTable> ExecSpDataTableAsync(this SqlConnection conn, string procedure, string tableName, params SqlParameter[] sqlParms)
        {
            return conn.execSpDataTableAsync(procedure, tableName, 30, sqlParms);
        }

        public static Task<DataTable> ExecSpDataTableAsync(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execSpDataTableAsync(procedure, "NoName", commandTimeout, sqlParms);
        }

        public static Task<DataTable> ExecSpDataTableAsync(this SqlConnection conn, string procedure, string tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return conn.execSpDataTableAsync(procedure, tableName, commandTimeout, sqlParms);
        }

        private static DataTable execSpDataTable(this SqlConnection conn, string procedure, string tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return cmd.ExecDataTable(tableName);
        }

        /// <summary>
        /// Async counterpart of execSpDataTable. The command is disposed after the awaited fill
        /// completes.
        /// </summary>
        private static async Task<DataTable> execSpDataTableAsync(this SqlConnection conn, string procedure, string tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms))
                return await cmd.ExecDataTableAsync(tableName);
        }

        /// <summary>
        /// Scalar overloads forward to execScalar, execScalar&lt;T&gt; or execScalarAsync, with a
        /// null timeout unless one is given and a default token unless one is given.
        /// </summary>
        public static object ExecScalar(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execScalar(conn, queryText, null, sqlParms);
        }

        public static object ExecScalar(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execScalar(conn, queryText, commandTimeout, sqlParms);
        }

        /// <summary>
        /// The generic overloads leave the conversion of the scalar result to T entirely to
        /// execScalar&lt;T&gt;.
        /// </summary>
        public static T ExecScalar<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execScalar<T>(conn, queryText, null, sqlParms);
        }

        public static T ExecScalar<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execScalar<T>(conn, queryText, commandTimeout, sqlParms);
        }

        public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execScalarAsync(conn, queryText, null, default, sqlParms);
        }

        /// <summary>
        /// Passes the caller's token through with a null timeout, so cancellation can be requested
        /// without choosing a timeout.
        /// </summary>
        public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execScalarAsync(conn, queryText, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// An explicit timeout with no token uses default(CancellationToken), so this call cannot
        /// be cancelled through a token.
        /// </summary>
        public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execScalarAsync(conn, queryText, commandTimeout, default, sqlParms);
        }
    }
}
