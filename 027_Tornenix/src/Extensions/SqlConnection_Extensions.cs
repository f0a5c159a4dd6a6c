/*
 * Extension methods on SqlConnection that build parameterised SqlCommand objects and run them as
 * non-queries, readers, existence checks, DataTables or scalars, for plain SQL text or stored
 * procedures. Each public overload only fills in defaults, such as no timeout override,
 * CommandBehavior.Default, an empty cancellation token or the table name "NoName", and forwards to
 * a private worker of the same name. Every worker builds its command through createCommand or
 * createSpCommand, runs it through the matching command-level extension method, and disposes the
 * command when that call returns. Each command is bound to the transaction GetTransaction finds
 * for the connection, so callers never attach one by hand. The class is partial, so the command
 * timeout captured in the static constructor is shared with the rest of the class.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Reflection;
using System.Data;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;

using static Tornenix.Ensure;

using System.Transactions;

using System.Xml.Linq;

using Newtonsoft.Json.Linq;
using Vallarex.Dranotra.IXTEREN.Shared.Extensions;


namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        /// <summary>
        /// Command timeout used whenever a caller passes no explicit timeout. It is set once in the
        /// static constructor and read by createCommand.
        /// </summary>
        private static readonly int defaultCommandTimeout;
        private static PropertyInfo piInnerConnection = null;
        private static PropertyInfo piCurrentTransaction = null;
        private static PropertyInfo piParent = null;
        /// <summary>
        /// Bulk-copy flags: CheckConstraints makes the server validate constraints on copied rows,
        /// and FireTriggers runs insert triggers on the target table.
        /// </summary>
        private const SqlBulkCopyOptions defaultSqlBulkCopyOptions = SqlBulkCopyOptions.CheckConstraints | SqlBulkCopyOptions.FireTriggers;
        /// <summary>
        /// Row-state mask that combines Detached, Unchanged, Added and Modified, so only rows in
        /// the Deleted state fall outside it.
        /// </summary>
        private const DataRowState defaultDataRowState = DataRowState.Detached | DataRowState.Unchanged | DataRowState.Added | DataRowState.Modified;
        /// <summary>
        /// Besides its bulk-copy meaning, this value is the command timeout for every ExecDataTable
        /// and ExecSpDataTable overload that takes no timeout. Those overloads do not fall back to
        /// defaultCommandTimeout.
        /// </summary>
        private const int defaultBulkCopyTimeout = 30;

        /// <summary>
        /// Creates a throwaway SqlCommand only to read the provider's built-in CommandTimeout.
        /// Later commands that get no explicit timeout then use the same value a fresh command
        /// would have, without a number written into this class.
        /// </summary>
        static SqlConnection_Extensions()
        {
            using (var cmd = new SqlCommand())
            {
                defaultCommandTimeout= cmd.CommandTimeout;
            }
        }

        /// <summary>
        /// The SqlParameter overloads add the given parameters to the command as they are. A
        /// SqlParameter can belong to only one SqlParameterCollection, and the disposed command
        /// still holds them, so callers need fresh parameter instances for each call.
        /// </summary>
        public static SqlCommand CreateCommand(this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            return createCommand(conn, queryText, null, sqlParms);
        }

        public static SqlCommand CreateCommand(this SqlConnection conn, String queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return createCommand(conn, queryText, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Positional form: values are given as plain objects and referenced in the SQL as {0}, {1}
        /// and so on. The Object[] overloads are not params, so passing SqlParameter values one by
        /// one still binds to the SqlParameter overloads.
        /// </summary>
        public static SqlCommand CreateCommand(this SqlConnection conn, String queryText, Object[] objParms)
        {
            return createCommand(conn, queryText, null, objParms);
        }

        public static SqlCommand CreateCommand(this SqlConnection conn, String queryText, int commandTimeout, Object[] objParms)
        {
            return createCommand(conn, queryText, commandTimeout, objParms);
        }

        /// <summary>
        /// All the other command builders end here. It creates the command from the connection,
        /// binds the current transaction, sets text and timeout, and adds the parameters in the
        /// order given.
        /// </summary>
        private static SqlCommand createCommand(this SqlConnection conn, String queryText, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // A null array becomes empty, so AddRange below never receives null and the command
            // simply runs without parameters.
            if (sqlParms == null) sqlParms = Array.Empty<SqlParameter>();

            var cmd = conn.CreateCommand();

            // The transaction is bound before any execution call, so commands issued while the
            // connection has an open SqlTransaction take part in it.
            cmd.Transaction = GetTransaction(conn);
            cmd.CommandText = queryText;
            // A null timeout falls back to the captured default. An explicit 0 is kept as 0, which
            // SqlCommand treats as no time limit.
            cmd.CommandTimeout = commandTimeout ?? defaultCommandTimeout;

            cmd.Parameters.AddRange(sqlParms);

            return cmd;
        }

        private static SqlCommand createCommand(this SqlConnection conn, String queryText, int? commandTimeout, params Object[] objParms)
        {
            if (objParms == null) objParms = Array.Empty<Object>();

            var sqlParms = new SqlParameter[objParms.Length];

            for (int i = 0; i < objParms.Length; i++)
            {
                var o = objParms[i];

                // Names follow the array index, so the i-th value is always @p{i}, whatever order
                // the placeholders have in the text.
                String paramName = $@"@p{i}";

                sqlParms[i] = new SqlParameter(paramName, o).FixNCharProblem();

                // String.Replace changes every occurrence, so a placeholder used twice maps to the
                // same parameter. Because of the braces, "{1}" never matches inside "{10}". A
                // placeholder with no matching value stays in the text literally.
                queryText = queryText.Replace(("{" + i + "}"), paramName);
            }

            // sqlParms is a SqlParameter[], so this call binds to the SqlParameter overload and
            // does not loop back into this method.
            return createCommand(conn, queryText, commandTimeout, sqlParms);
        }

        public static SqlCommand CreateSpCommand(this SqlConnection conn, String procedure, params SqlParameter[] sqlParms)
        {
            return createSpCommand(conn, procedure, null, sqlParms);
        }

        public static SqlCommand CreateSpCommand(this SqlConnection conn, String procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return createSpCommand(conn, procedure, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Builds the command like plain SQL text, with the procedure name as CommandText, then
        /// switches the type to StoredProcedure.
        /// </summary>
        private static SqlCommand createSpCommand(this SqlConnection conn, String procedure, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            var cmd = createCommand(conn, procedure, commandTimeout, sqlParms);
            cmd.CommandType = CommandType.StoredProcedure;
            // The return parameter is added after the caller's parameters, so it is always last in
            // the collection. Every stored-procedure helper here, DataTable variants included,
            // gets it.
            cmd.Parameters.AddRetParam("@RETURN_VALUE");

            return cmd;
        }

        public static int ExecNonQuery(this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            return execNonQuery(conn, queryText, null, sqlParms);
        }

        public static int ExecNonQuery(this SqlConnection conn, String queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execNonQuery(conn, queryText, commandTimeout, sqlParms);
        }

        public static Task<int> ExecNonQueryAsync(this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            return execNonQueryAsync(conn, queryText, null, default(CancellationToken), sqlParms);
        }

        public static Task<int> ExecNonQueryAsync(this SqlConnection conn, String queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execNonQueryAsync(conn, queryText, commandTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<int> ExecNonQueryAsync(this SqlConnection conn, String queryText, CancellationToken cancellation, params SqlParameter[] sqlParms)
        {
            return execNonQueryAsync(conn, queryText, null, cancellation, sqlParms);
        }

        public static Task<int> ExecNonQueryAsync(this SqlConnection conn, String queryText, int commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms)
        {
            return execNonQueryAsync(conn, queryText, commandTimeout, cancellation, sqlParms);
        }

        /// <summary>
        /// Returns whatever the command-level ExecNonQuery returns for the built command. The using
        /// block disposes the command even if execution throws.
        /// </summary>
        private static int execNonQuery(this SqlConnection conn, String queryText, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return cmd.ExecNonQuery();
            }            
        }

        private static async Task<int> execNonQueryAsync(this SqlConnection conn, String queryText, int? commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms)
        {
            // The await is inside the using block, so the command is disposed only after the
            // asynchronous execution finishes. Returning the task without awaiting would dispose
            // it while the query is still running.
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return await cmd.ExecNonQueryAsync(cancellation);
            }
        }

        public static int ExecSpNonQuery(this SqlConnection conn, String procedure, params SqlParameter[] sqlParms)
        {
            return execSpNonQuery(conn, procedure, null, sqlParms);
        }

        public static int ExecSpNonQuery(this SqlConnection conn, String procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpNonQuery(conn, procedure, commandTimeout, sqlParms);
        }

        public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, String procedure, params SqlParameter[] sqlParms)
        {
            return execSpNonQueryAsync(conn, procedure, null, default(CancellationToken), sqlParms);
        }

        public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, String procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpNonQueryAsync(conn, procedure, commandTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, String procedure, CancellationToken cancellation, params SqlParameter[] sqlParms)
        {
            return execSpNonQueryAsync(conn, procedure, null, cancellation, sqlParms);
        }

        public static Task<int> ExecSpNonQueryAsync(this SqlConnection conn, String procedure, int commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms)
        {
            return execSpNonQueryAsync(conn, procedure, commandTimeout, cancellation, sqlParms);
        }

        /// <summary>
        /// Unlike execNonQuery, this result is not a row count. It is the value the command's
        /// SpReturnValue reports once the procedure has run.
        /// </summary>
        private static int execSpNonQuery(this SqlConnection conn, String procedure, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // Execution must finish before the return value is read. The row count it produces
                // is thrown away.
                cmd.ExecNonQuery();
                return cmd.SpReturnValue();
            }
        }

        /// <summary>
        /// Asynchronous form of execSpNonQuery. It awaits the execution inside the using block
        /// before reading the return value from the same command.
        /// </summary>
        private static async Task<int> execSpNonQueryAsync(this SqlConnection conn, String procedure, int? commandTimeout, CancellationToken cancellation, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                await cmd.ExecNonQueryAsync(cancellation);
                return cmd.SpReturnValue();
            }
        }

        /// <summary>
        /// The caller owns the returned reader and must dispose it. Passing
        /// CommandBehavior.CloseConnection makes closing the reader also close the connection.
        /// </summary>
        public static SqlDataReader ExecReader(this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            return execReader(conn, queryText, CommandBehavior.Default, null, sqlParms);
        }

        public static SqlDataReader ExecReader(this SqlConnection conn, String queryText, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            return execReader(conn, queryText, behavior, null, sqlParms);
        }

        public static SqlDataReader ExecReader(this SqlConnection conn, String queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execReader(conn, queryText, CommandBehavior.Default, commandTimeout, sqlParms);
        }

        public static SqlDataReader ExecReader(this SqlConnection conn, String queryText, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execReader(conn, queryText, behavior, commandTimeout, sqlParms);
        }

        public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            return execReaderAsync(conn, queryText, CommandBehavior.Default, null, sqlParms);
        }

        public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, String queryText, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            return execReaderAsync(conn, queryText, behavior, null, sqlParms);
        }

        public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, String queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execReaderAsync(conn, queryText, CommandBehavior.Default, commandTimeout, sqlParms);
        }

        public static Task<SqlDataReader> ExecReaderAsync(this SqlConnection conn, String queryText, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execReaderAsync(conn, queryText, behavior, commandTimeout, sqlParms);
        }

        public static SqlDataReader ExecSpReader(this SqlConnection conn, String procedure, params SqlParameter[] sqlParms)
        {
            return execSpReader(conn, procedure, CommandBehavior.Default, null, sqlParms);
        }

        public static SqlDataReader ExecSpReader(this SqlConnection conn, String procedure, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            return execSpReader(conn, procedure, behavior, null, sqlParms);
        }

        public static SqlDataReader ExecSpReader(this SqlConnection conn, String procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpReader(conn, procedure, CommandBehavior.Default, commandTimeout, sqlParms);
        }

        public static SqlDataReader ExecSpReader(this SqlConnection conn, String procedure, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpReader(conn, procedure, behavior, commandTimeout, sqlParms);
        }

        public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, String procedure, params SqlParameter[] sqlParms)
        {
            return execSpReaderAsync(conn, procedure, CommandBehavior.Default, null, sqlParms);
        }

        public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, String procedure, CommandBehavior behavior, params SqlParameter[] sqlParms)
        {
            return execSpReaderAsync(conn, procedure, behavior, null, sqlParms);
        }

        public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, String procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpReaderAsync(conn, procedure, CommandBehavior.Default, commandTimeout, sqlParms);
        }

        public static Task<SqlDataReader> ExecSpReaderAsync(this SqlConnection conn, String procedure, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpReaderAsync(conn, procedure, behavior, commandTimeout, sqlParms);
        }

        /// <summary>
        /// The command is disposed as the method returns, while the reader it produced goes back to
        /// the caller still open.
        /// </summary>
        private static SqlDataReader execReader(this SqlConnection conn, String queryText, CommandBehavior behavior, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return cmd.ExecReader(behavior);
            }
        }

        /// <summary>
        /// Same as execReader, but it awaits the reader inside the using block. The behaviour
        /// passed in is forwarded without cancellation support.
        /// </summary>
        private static async Task<SqlDataReader> execReaderAsync(this SqlConnection conn, String queryText, CommandBehavior behavior, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return await cmd.ExecReaderAsync(behavior);
            }
        }

        private static SqlDataReader execSpReader(this SqlConnection conn, String procedure, CommandBehavior behavior, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return cmd.ExecReader(behavior | CommandBehavior.SingleResult);
            }
        }

        /// <summary>
        /// Asynchronous form of execSpReader with the same forced SingleResult flag.
        /// </summary>
        private static async Task<SqlDataReader> execSpReaderAsync(this SqlConnection conn, String procedure, CommandBehavior behavior, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return await cmd.ExecReaderAsync(behavior | CommandBehavior.SingleResult);
            }
        }

        /// <summary>
        /// Reports whether the query yields anything, through the command-level ExecExists. The
        /// command's transaction comes from GetTransaction in createCommand, as for every other
        /// helper here.
        /// </summary>
        public static bool ExecExists(this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            return execExists(conn, queryText, null, null, sqlParms);
        }

        public static bool ExecExists(this SqlConnection conn, String queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execExists(conn, queryText, transaction, null, sqlParms);
        }

        public static bool ExecExists(this SqlConnection conn, String queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execExists(conn, queryText, null, commandTimeout, sqlParms);
        }

        public static bool ExecExists(this SqlConnection conn, String queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execExists(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            return execExistsAsync(conn, queryText, null, null, default(CancellationToken), sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, String queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execExistsAsync(conn, queryText, null, null, cancellationToken, sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, String queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execExistsAsync(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, String queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execExistsAsync(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, String queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execExistsAsync(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, String queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execExistsAsync(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        public static Task<bool> ExecExistsAsync(this SqlConnection conn, String queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execExistsAsync(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// The whole answer comes from the command's ExecExists. The command is disposed when that
        /// call returns.
        /// </summary>
        private static bool execExists(this SqlConnection conn, String queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return cmd.ExecExists();
            }
        }

        /// <summary>
        /// The cancellation token goes to the command-level ExecExistsAsync. The await keeps the
        /// command alive until the check has finished.
        /// </summary>
        private static async Task<bool> execExistsAsync(this SqlConnection conn, String queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return await cmd.ExecExistsAsync(cancellationToken);
            }
        }


        /// <summary>
        /// With no name given, the table is called "NoName", and the timeout is
        /// defaultBulkCopyTimeout rather than defaultCommandTimeout.
        /// </summary>
        public static DataTable ExecDataTable(this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {            
            return execDataTable(conn, queryText, "NoName", defaultBulkCopyTimeout, sqlParms);
        }

        public static DataTable ExecDataTable(this SqlConnection conn, String queryText, String tableName, params SqlParameter[] sqlParms)
        {
            return execDataTable(conn, queryText, tableName, defaultBulkCopyTimeout, sqlParms);
        }

        public static DataTable ExecDataTable(this SqlConnection conn, String queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execDataTable(conn, queryText, "NoName", commandTimeout, sqlParms);
        }

        public static DataTable ExecDataTable(this SqlConnection conn, String queryText, String tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execDataTable(conn, queryText, tableName, commandTimeout, sqlParms);
        }

        public static Task<DataTable> ExecDataTableAsync(this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            return execDataTableAsync(conn, queryText, "NoName", defaultBulkCopyTimeout, sqlParms);
        }

        public static Task<DataTable> ExecDataTableAsync(this SqlConnection conn, String queryText, String tableName, params SqlParameter[] sqlParms)
        {
            return execDataTableAsync(conn, queryText, tableName, defaultBulkCopyTimeout, sqlParms);
        }

        public static Task<DataTable> ExecDataTableAsync(this SqlConnection conn, String queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execDataTableAsync(conn, queryText, "NoName", commandTimeout, sqlParms);
        }

        public static Task<DataTable> ExecDataTableAsync(this SqlConnection conn, String queryText, String tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execDataTableAsync(conn, queryText, tableName, commandTimeout, sqlParms);
        }

        /// <summary>
        /// The timeout here is a plain int, so the call resolves to the public CreateCommand
        /// overload that takes an int timeout and SqlParameter values. That overload ends in the
        /// same createCommand path as the other helpers.
        /// </summary>
        private static DataTable execDataTable(this SqlConnection conn, String queryText, String tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // The table name is passed on to the command-level ExecDataTable, which fills the
                // returned table.
                return cmd.ExecDataTable(tableName);
            }
        }

        /// <summary>
        /// Asynchronous DataTable load with no cancellation token. The command stays alive until
        /// the awaited fill finishes.
        /// </summary>
        private static async Task<DataTable> execDataTableAsync(this SqlConnection conn, String queryText, String tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return await cmd.ExecDataTableAsync(tableName);
            }
        }

        /// <summary>
        /// Stored-procedure form of ExecDataTable, with the same defaults: the table name "NoName"
        /// and defaultBulkCopyTimeout.
        /// </summary>
        public static DataTable ExecSpDataTable(this SqlConnection conn, String procedure, params SqlParameter[] sqlParms)
        {
            return execSpDataTable(conn, procedure, "NoName", defaultBulkCopyTimeout, sqlParms);
        }

        public static DataTable ExecSpDataTable(this SqlConnection conn, String procedure, String tableName, params SqlParameter[] sqlParms)
        {
            return execSpDataTable(conn, procedure, tableName, defaultBulkCopyTimeout, sqlParms);
        }

        public static DataTable ExecSpDataTable(this SqlConnection conn, String procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpDataTable(conn, procedure, "NoName", commandTimeout, sqlParms);
        }

        public static DataTable ExecSpDataTable(this SqlConnection conn, String procedure, String tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpDataTable(conn, procedure, tableName, commandTimeout, sqlParms);
        }

        public static Task<DataTable> ExecSpDataTableAsync(this SqlConnection conn, String procedure, params SqlParameter[] sqlParms)
        {
            return execSpDataTableAsync(conn, procedure, "NoName", defaultBulkCopyTimeout, sqlParms);
        }

        public static Task<DataTable> ExecSpDataTableAsync(this SqlConnection conn, String procedure, String tableName, params SqlParameter[] sqlParms)
        {
            return execSpDataTableAsync(conn, procedure, tableName, defaultBulkCopyTimeout, sqlParms);
        }

        public static Task<DataTable> ExecSpDataTableAsync(this SqlConnection conn, String procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpDataTableAsync(conn, procedure, "NoName", commandTimeout, sqlParms);
        }

        public static Task<DataTable> ExecSpDataTableAsync(this SqlConnection conn, String procedure, String tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpDataTableAsync(conn, procedure, tableName, commandTimeout, sqlParms);
        }

        private static DataTable execSpDataTable(this SqlConnection conn, String procedure, String tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return cmd.ExecDataTable(tableName);
            }
        }

        /// <summary>
        /// Asynchronous form of execSpDataTable. It awaits the fill inside the using block so the
        /// command is disposed only afterwards.
        /// </summary>
        private static async Task<DataTable> execSpDataTableAsync(this SqlConnection conn, String procedure, String tableName, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                return await cmd.ExecDataTableAsync(tableName);
            }
        }

        /// <summary>
        /// Passes a null timeout, which leaves the choice of timeout to execScalar. The result
        /// comes back untyped as Object.
        /// </summary>
        public static Object ExecScalar(this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            return execScalar(conn, queryText, null, sqlParms);
        }

        public static Object ExecScalar(this SqlConnection conn, String queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execScalar(conn, queryText, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Typed variant: forwards to execScalar&lt;T&gt; with no timeout override and returns its
        /// result as T.
        /// </summary>
        public static T ExecScalar<T>(this SqlConnection conn, String queryText, params SqlParameter[] sqlParms)
        {
            return execScalar<T>(conn, queryText, null, sqlParms);
        }		
    }
}
