/*
 * Extension methods on SqlConnection build SqlCommand objects and run them as text queries or
 * stored procedures. They return row counts, procedure return values, data readers, DataTables,
 * existence flags or scalars. Every public overload only fills in defaults (the 30-second timeout,
 * CancellationToken.None, CommandBehavior.Default, the table name "NoName") and forwards to a
 * private worker with the same name in lower camel case. Each command is built through
 * CreateCommand or CreateSpCommand, and both end in createCommand, so the transaction, timeout and
 * parameters are set in one place. The execution workers hand the built command to SqlCommand
 * extension methods of matching names, such as ExecNonQuery or ExecReader, and dispose it when
 * those return.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.Reflection;
using System.Threading;
using System.Threading.Tasks;
using System.Transactions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        #region Private vars and properties
        private static PropertyInfo piInnerConnection, piCurrentTransaction, piParent;
        /// <summary>
        /// Default bulk copy flags. CheckConstraints makes SqlBulkCopy check constraints on the
        /// target table, and FireTriggers makes the server run insert triggers for the copied rows.
        /// </summary>
        private const SqlBulkCopyOptions defaultSqlBulkCopyOptions = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers;
        /// <summary>
        /// Row-state mask covering every DataRowState except Deleted. The values are Detached 1,
        /// Unchanged 2, Added 4 and Modified 16, so the mask is 23, and rows marked for deletion
        /// (8) fall outside it wherever it is tested.
        /// </summary>
        private const DataRowState defaultDataRowState = DataRowState.Detached | DataRowState.Unchanged | DataRowState.Added | DataRowState.Modified;
        /// <summary>
        /// Despite its name, this serves as the default CommandTimeout, in seconds, for every
        /// overload below that takes no timeout. A caller-supplied 0 means SqlClient waits without
        /// limit, and a negative value is rejected by SqlCommand with an ArgumentException.
        /// </summary>
        private const int defaultBulkCopyTimeout = 30;
        #endregion

        #region Create Commands With Optional Transaction
        /// <summary>
        /// A SqlParameter[] argument binds here rather than to the object[] overload. Array
        /// covariance would let it convert to object[], but overload resolution prefers
        /// SqlParameter[] as the more specific type.
        /// </summary>
        public static SqlCommand CreateCommand(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return createCommand(conn, queryText, SqlConnection_Extensions.defaultBulkCopyTimeout, sqlParms);
        }

        public static SqlCommand CreateCommand(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return createCommand(conn, queryText, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Takes plain values instead of SqlParameter objects. This overload is not params, so the
        /// values must come as an explicit object[]; see the object[] createCommand for how
        /// placeholders are rewritten.
        /// </summary>
        public static SqlCommand CreateCommand(this SqlConnection conn, string queryText, object[] objParms) {
            return createCommand(conn, queryText, defaultBulkCopyTimeout, objParms);
        }

        public static SqlCommand CreateCommand(this SqlConnection conn, string queryText, int commandTimeout, object[] objParms) {
            return createCommand(conn, queryText, commandTimeout, objParms);
        }

        /// <summary>
        /// Core builder that every command in this class passes through. A null array is turned
        /// into an empty one so AddRange always gets a valid array. conn.CreateCommand() binds to
        /// SqlConnection's own instance method, because instance methods win over extension
        /// methods.
        /// </summary>
        private static SqlCommand createCommand(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            if (sqlParms is null) { sqlParms = Array.Empty<SqlParameter>(); }
            var cmd = conn.CreateCommand();
            // SqlClient refuses to execute a command on a connection with a pending local
            // transaction unless the command's Transaction is set. Attaching whatever
            // GetTransaction returns lets every helper here work inside or outside a transaction.
            cmd.Transaction = conn.GetTransaction();
            cmd.CommandText = queryText;
            cmd.CommandTimeout = commandTimeout;
            // A SqlParameter that already belongs to another command's collection is rejected by
            // SqlClient. A caller that reuses parameter objects across calls needs new instances
            // each time.
            cmd.Parameters.AddRange(sqlParms);

            return cmd;
        }

        private static SqlCommand createCommand(this SqlConnection conn, string queryText, int commandTimeout, params object[] objParms) {
            if (objParms is null) { objParms = Array.Empty<object>(); }
            var sqlParms = new SqlParameter[objParms.Length];
            for (int i = 0; i < objParms.Length; i++) {
                var objParm = objParms[i];
                var parmName = $"@p{i}";
                // The SqlParameter(string, object) constructor infers the SQL type from the
                // runtime type of each value.
                sqlParms[i] = new SqlParameter(parmName, objParm);
                // '{' + "3" + '}' concatenates a char with a string, giving "{3}". Replace
                // rewrites every occurrence, so a value used twice in the text needs only one
                // entry. The closing brace keeps "{1}" from touching "{10}", and a value whose
                // placeholder is absent is still added as a parameter.
                queryText = queryText.Replace('{' + i.ToString() + '}', parmName);
            }//for

            // sqlParms is now a SqlParameter[], so this call binds to the SqlParameter overload,
            // which attaches the transaction, timeout and parameters.
            return createCommand(conn, queryText, commandTimeout, sqlParms);
        }
        #endregion

        #region Create Stored Procedure Commands With Optional Transaction
        public static SqlCommand CreateSpCommand(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            return createSpCommand(conn, procedure, defaultBulkCopyTimeout, sqlParms);
        }

        public static SqlCommand CreateSpCommand(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return createSpCommand(conn, procedure, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Builds a stored-procedure command on top of the text builder, so it gets the same
        /// transaction and timeout handling; the procedure name simply becomes the CommandText.
        /// </summary>
        private static SqlCommand createSpCommand(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            var cmd = conn.CreateCommand(queryText: procedure, commandTimeout, sqlParms);
            // CommandType must be set before execution so SqlClient sends the text as a procedure
            // name with the parameters as its arguments.
            cmd.CommandType = CommandType.StoredProcedure;
            // The @returnVal parameter is added after the caller's parameters. execSpNonQuery and
            // execSpNonQueryAsync report cmd.SpReturnValue() instead of a row count.
            cmd.Parameters.AddRetParam("@returnVal");

            return cmd;
        }
        #endregion

        #region Execute Command Methods

        /// <summary>
        /// Text non-query with the default 30-second timeout; the int comes from cmd.ExecNonQuery
        /// in execNonQuery.
        /// </summary>
        public static int ExecNonQuery(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execNonQuery(conn, queryText, SqlConnection_Extensions.defaultBulkCopyTimeout, sqlParms);
        }

        public static int ExecNonQuery(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execNonQuery(conn, queryText, commandTimeout, sqlParms);
        }

        /// <summary>
        /// The async overloads without a token pass default, which is CancellationToken.None, so
        /// those calls cannot be cancelled.
        /// </summary>
        public static Task<int> ExecNonQueryAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execNonQueryAsync(conn, queryText, defaultBulkCopyTimeout, default, sqlParms);
        }

        public static Task<int> ExecNonQueryAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execNonQueryAsync(conn, queryText, commandTimeout, default, sqlParms);
        }

        public static Task<int> ExecNonQueryAsync(this SqlConnection conn, string queryText, CancellationToken cancellation, params SqlParameter[] sqlParms) {
            return execNonQueryAsync(conn, queryText, defaultBulkCopyTimeout, cancellation, sqlParms);
        }

        public static Task<int> ExecNonQueryAsync(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms) {
            return execNonQueryAsync(conn, queryText, commandTimeout, cancellation, sqlParms);
        }

        /// <summary>
        /// Stored-procedure counterpart of ExecNonQuery. Its int result is the procedure's return
        /// value, not the number of affected rows.
        /// </summary>
        public static int ExecSpNonQuery(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            return execSpNonQuery(conn, procedure, SqlConnection_Extensions.defaultBulkCopyTimeout, sqlParms);
        }

        public static int ExecSpNonQuery(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpNonQuery(conn, procedure, commandTimeout, sqlParms);
        }

        public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            return execSpNonQueryAsync(conn, procedure, defaultBulkCopyTimeout, default, sqlParms);
        }

        public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpNonQueryAsync(conn, procedure, commandTimeout, default, sqlParms);
        }

        public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, string procedure, CancellationToken cancellation, params SqlParameter[] sqlParms) {
            return execSpNonQueryAsync(conn, procedure, defaultBulkCopyTimeout, cancellation, sqlParms);
        }

        public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms) {
            return execSpNonQueryAsync(conn, procedure, commandTimeout, cancellation, sqlParms);
        }

        /// <summary>
        /// The command is created, executed and disposed within one call, so nothing but the int
        /// result outlives it.
        /// </summary>
        private static int execNonQuery(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            using (SqlCommand cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) { return cmd.ExecNonQuery(); }
        }

        /// <summary>
        /// The await sits inside the using block, so the command is disposed only after execution
        /// completes. Returning the task without awaiting would dispose the command while it is
        /// still running.
        /// </summary>
        private static async Task<int> execNonQueryAsync(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms) {
            using (SqlCommand cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) { return await cmd.ExecNonQueryAsync(cancellation); }
        }

        /// <summary>
        /// The affected-row count from ExecNonQuery is discarded. The return value is read only
        /// after execution has finished, since it is not available until then.
        /// </summary>
        private static int execSpNonQuery(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms)) {
                cmd.ExecNonQuery();
                return cmd.SpReturnValue();
            }
        }

        /// <summary>
        /// Same as execSpNonQuery; the return value is read after the await, once the procedure has
        /// completed.
        /// </summary>
        private static async Task<int> execSpNonQueryAsync(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms) {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms)) {
                await cmd.ExecNonQueryAsync(cancellation);
                return cmd.SpReturnValue();
            }
        }
        #endregion

        #region Execute DataReade Methods
        /// <summary>
        /// Reader overloads hand back an open SqlDataReader. The caller owns it and must dispose
        /// it, and the connection stays occupied by the reader until then.
        /// </summary>
        public static SqlDataReader ExecReader(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execReader(conn, queryText, System.Data.CommandBehavior.Default, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Passing CommandBehavior.CloseConnection makes closing the reader also close the
        /// connection.
        /// </summary>
        public static SqlDataReader ExecReader(this SqlConnection conn, string queryText, System.Data.CommandBehavior behavior, params SqlParameter[] sqlParms) {
            return execReader(conn, queryText, behavior, defaultBulkCopyTimeout, sqlParms);
        }

        public static SqlDataReader ExecReader(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execReader(conn, queryText, System.Data.CommandBehavior.Default, commandTimeout, sqlParms);
        }

        public static SqlDataReader ExecReader(this SqlConnection conn, string queryText, System.Data.CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms) {
            return execReader(conn, queryText, behavior, commandTimeout, sqlParms);
        }

        /// <summary>
        /// The async reader overloads take no CancellationToken; the worker always passes default.
        /// </summary>
        public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execReaderAsync(conn, queryText, System.Data.CommandBehavior.Default, defaultBulkCopyTimeout, sqlParms);
        }

        public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, string queryText, System.Data.CommandBehavior behavior, params SqlParameter[] sqlParms) {
            return execReaderAsync(conn, queryText, behavior, defaultBulkCopyTimeout, sqlParms);
        }

        public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execReaderAsync(conn, queryText, System.Data.CommandBehavior.Default, commandTimeout, sqlParms);
        }

        public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, string queryText, System.Data.CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms) {
            return execReaderAsync(conn, queryText, behavior, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Stored-procedure readers always add SingleResult to the requested behavior, so only the
        /// first result set is returned.
        /// </summary>
        public static SqlDataReader ExecSpReader(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            return execSpReader(conn, procedure, System.Data.CommandBehavior.Default, defaultBulkCopyTimeout, sqlParms);
        }

        public static SqlDataReader ExecSpReader(this SqlConnection conn, string procedure, System.Data.CommandBehavior behavior, params SqlParameter[] sqlParms) {
            return execSpReader(conn, procedure, behavior, defaultBulkCopyTimeout, sqlParms);
        }

        public static SqlDataReader ExecSpReader(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpReader(conn, procedure, System.Data.CommandBehavior.Default, commandTimeout, sqlParms);
        }

        public static SqlDataReader ExecSpReader(this SqlConnection conn, string procedure, System.Data.CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpReader(conn, procedure, behavior, commandTimeout, sqlParms);
        }

        public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            return execSpReaderAsync(conn, procedure, System.Data.CommandBehavior.Default, defaultBulkCopyTimeout, sqlParms);
        }

        public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, string procedure, System.Data.CommandBehavior behavior, params SqlParameter[] sqlParms) {
            return execSpReaderAsync(conn, procedure, behavior, defaultBulkCopyTimeout, sqlParms);
        }

        public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpReaderAsync(conn, procedure, System.Data.CommandBehavior.Default, commandTimeout, sqlParms);
        }

        public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, string procedure, System.Data.CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpReaderAsync(conn, procedure, behavior, commandTimeout, sqlParms);
        }

        /// <summary>
        /// The command is disposed on return while the reader it produced goes back to the caller
        /// still open.
        /// </summary>
        private static SqlDataReader execReader(this SqlConnection conn, string queryText, System.Data.CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms) {
            using (SqlCommand cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) { return cmd.ExecReader(behavior); }
        }

        private static async Task<SqlDataReader> execReaderAsync(this SqlConnection conn, string queryText, System.Data.CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms) {
            using (SqlCommand cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) { return await cmd.ExecReaderAsync(behavior, default); }
        }

        /// <summary>
        /// SingleResult is OR-ed into the behavior. Default (0) becomes SingleResult (1), and
        /// CloseConnection (32) becomes 33, keeping the caller's flags intact.
        /// </summary>
        private static SqlDataReader execSpReader(this SqlConnection conn, string procedure, System.Data.CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms) {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms)) { return cmd.ExecReader(behavior | System.Data.CommandBehavior.SingleResult); }
        }

        /// <summary>
        /// Async form of execSpReader with the same SingleResult flag; the await inside the using
        /// block keeps the command alive until the reader has been obtained.
        /// </summary>
        private static async Task<SqlDataReader> execSpReaderAsync(this SqlConnection conn, string procedure, System.Data.CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms) {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms)) { return await cmd.ExecReaderAsync(behavior | CommandBehavior.SingleResult, default); }
        }

        #endregion

        #region Execute DataTable Methods
        /// <summary>
        /// Loads a full result into a DataTable. Overloads without a tableName name the table
        /// "NoName".
        /// </summary>
        public static DataTable ExecDataTable(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execDataTable(conn, queryText, "NoName", defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// A string third argument binds to tableName and an int to commandTimeout, so
        /// ExecDataTable(conn, q, "Orders") and ExecDataTable(conn, q, 60) pick different
        /// overloads.
        /// </summary>
        public static DataTable ExecDataTable(this SqlConnection conn, string queryText, string tableName, params SqlParameter[] sqlParms) {
            return execDataTable(conn, queryText, tableName, defaultBulkCopyTimeout, sqlParms);
        }

        public static DataTable ExecDataTable(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execDataTable(conn, queryText, "NoName", commandTimeout, sqlParms);
        }

        public static DataTable ExecDataTable(this SqlConnection conn, string queryText, string tableName, int commandTimeout, params SqlParameter[] sqlParms) {
            return execDataTable(conn, queryText, tableName, commandTimeout, sqlParms);
        }

        public static Task<DataTable> ExecDataTableAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execDataTableAsync(conn, queryText, "NoName", defaultBulkCopyTimeout, sqlParms);
        }

        public static Task<DataTable> ExecDataTableAsync(this SqlConnection conn, string queryText, string tableName, params SqlParameter[] sqlParms) {
            return execDataTableAsync(conn, queryText, tableName, defaultBulkCopyTimeout, sqlParms);
        }

        public static Task<DataTable> ExecDataTableAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execDataTableAsync(conn, queryText, "NoName", commandTimeout, sqlParms);
        }

        public static Task<DataTable> ExecDataTableAsync(this SqlConnection conn, string queryText, string tableName, int commandTimeout, params SqlParameter[] sqlParms) {
            return execDataTableAsync(conn, queryText, tableName, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Always uses CommandBehavior.Default; callers cannot pass a behavior through these
        /// overloads.
        /// </summary>
        private static DataTable execDataTable(this SqlConnection conn, string queryText, string tableName, int commandTimeout, params SqlParameter[] sqlParms) {
            using (SqlCommand cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) { return cmd.ExecDataTable(tableName, CommandBehavior.Default); }
        }

        /// <summary>
        /// The async table helpers pass default as the token, so they cannot be cancelled.
        /// </summary>
        private static async Task<DataTable> execDataTableAsync(this SqlConnection conn, string queryText, string tableName, int commandTimeout, params SqlParameter[] sqlParms) {
            using (SqlCommand cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) { return await cmd.ExecDataTableAsync(tableName, CommandBehavior.Default, default); }
        }

        /// <summary>
        /// Stored-procedure tables use CommandBehavior.Default and, unlike execSpReader, do not add
        /// SingleResult.
        /// </summary>
        public static DataTable ExecSpDataTable(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            return execSpDataTable(conn, procedure, "NoName", defaultBulkCopyTimeout, sqlParms);
        }

        public static DataTable ExecSpDataTable(this SqlConnection conn, string procedure, string tableName, params SqlParameter[] sqlParms) {
            return execSpDataTable(conn, procedure, tableName, defaultBulkCopyTimeout, sqlParms);
        }

        public static DataTable ExecSpDataTable(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpDataTable(conn, procedure, "NoName", commandTimeout, sqlParms);
        }

        public static DataTable ExecSpDataTable(this SqlConnection conn, string procedure, string tableName, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpDataTable(conn, procedure, tableName, commandTimeout, sqlParms);
        }

        public static Task<DataTable> ExecSpDataTableAsync(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            return execSpDataTableAsync(conn, procedure, "NoName", defaultBulkCopyTimeout, sqlParms);
        }

        public static Task<DataTable> ExecSpDataTableAsync(this SqlConnection conn, string procedure, string tableName, params SqlParameter[] sqlParms) {
            return execSpDataTableAsync(conn, procedure, tableName, defaultBulkCopyTimeout, sqlParms);
        }

        public static Task<DataTable> ExecSpDataTableAsync(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpDataTableAsync(conn, procedure, "NoName", commandTimeout, sqlParms);
        }

        public static Task<DataTable> ExecSpDataTableAsync(this SqlConnection conn, string procedure, string tableName, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpDataTableAsync(conn, procedure, tableName, commandTimeout, sqlParms);
        }

        private static DataTable execSpDataTable(this SqlConnection conn, string procedure, string tableName, int commandTimeout, params SqlParameter[] sqlParms) {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms)) { return cmd.ExecDataTable(tableName, CommandBehavior.Default); }
        }

        private static async Task<DataTable> execSpDataTableAsync(this SqlConnection conn, string procedure, string tableName, int commandTimeout, params SqlParameter[] sqlParms) {
            using (SqlCommand cmd = conn.CreateSpCommand(procedure, commandTimeout, sqlParms)) { return await cmd.ExecDataTableAsync(tableName, CommandBehavior.Default, default); }
        }
        #endregion

        #region Execute Scalar Methods
        /// <summary>
        /// Existence checks return the bool produced by cmd.ExecExists for the given query text.
        /// </summary>
        public static bool ExecExists(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execExists(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// The SqlTransaction overloads forward the transaction argument to execExists.
        /// </summary>
        public static bool ExecExists(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execExists(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        public static bool ExecExists(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execExists(conn, queryText, null, commandTimeout, sqlParms);
        }

        public static bool ExecExists(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execExists(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async existence check with CancellationToken.None and the default timeout.
        /// </summary>
        public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execExistsAsync(conn, queryText, null, defaultBulkCopyTimeout, default, sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execExistsAsync(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execExistsAsync(conn, queryText, transaction, defaultBulkCopyTimeout, default, sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execExistsAsync(conn, queryText, null, commandTimeout, default, sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execExistsAsync(conn, queryText, transaction, commandTimeout, default, sqlParms);
        }

        /// <summary>
        /// The only ExecExistsAsync overload that takes transaction, timeout and token all at once.
        /// </summary>
        public static Task<bool> ExecExistsAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execExistsAsync(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// The command's transaction, timeout and parameters come from CreateCommand, as in the
        /// other workers.
        /// </summary>
        private static bool execExists(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            using (SqlCommand cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) { return cmd.ExecExists(); }
        }

        /// <summary>
        /// The token goes to cmd.ExecExistsAsync, and awaiting inside the using block keeps the
        /// command alive until the check finishes.
        /// </summary>
        private static async Task<bool> execExistsAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using (SqlCommand cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) { return await cmd.ExecExistsAsync(cancellationToken); }
        }

        /// <summary>
        /// Untyped scalar: the result of the query is returned as an object.
        /// </summary>
        public static object ExecScalar(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execScalar(conn, queryText, defaultBulkCopyTimeout, sqlParms);
        }

        public static object ExecScalar(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execScalar(conn, queryText, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Generic scalar overloads let the caller name the result type T. They forward unchanged
        /// to execScalar&lt;T&gt; with the default or a given timeout.
        /// </summary>
        public static T ExecScalar<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execScalar<T>(conn, queryText, defaultBulkCopyTimeout, sqlParms);
        }

        public static T ExecScalar<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execScalar<T>(conn, queryText, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async scalar overloads fill in the default timeout and CancellationToken.None where they
        /// are not supplied, then forward to execScalarAsync.
        /// </summary>
        public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execScalarAsync(conn, queryText, defaultBulkCopyTimeout, default, sqlParms);
        }

        public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execScalarAsync(conn, queryText, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execScalarAsync(conn, queryText, commandTimeout, default, sqlParms);
        }

        /// <summary>
        /// Full form: both the timeout and the token are passed through unchanged.
        /// </summary>
        public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execScalarAsync(conn, queryText, commandTimeout, cancellationToken, sqlParms);
        }
        
        #endregion
    }//Cls
}//Ns
