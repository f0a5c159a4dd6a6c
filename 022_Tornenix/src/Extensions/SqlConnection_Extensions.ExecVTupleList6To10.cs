/*
 * Runs a SQL query on a SqlConnection and returns its rows as a list of value tuples, with public
 * synchronous and asynchronous overloads for six to ten columns. Each overload takes some mix of
 * transaction, command timeout and cancellation token. Any option an overload does not take is
 * filled with a fixed value: a null transaction, defaultBulkCopyTimeout as the timeout, or the
 * default CancellationToken. The call is then handed to the private execVTupleList or
 * execVTupleListAsync with the same type arguments. The private helpers create a command through
 * CreateCommand, attach the transaction, and let the SqlCommand extension read the rows, disposing
 * the command when they finish. Results wider than seven columns carry the extra columns in a
 * nested ValueTuple in the eighth position.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using static Tornenix.Extensions.SqlCommand_Extensions;

namespace Tornenix.Extensions {
    public static partial class SqlConnection_Extensions {

        #region ExecVTupleList

        /// <summary>
        /// Synchronous two-column helper: creates a command, binds the transaction, and returns the
        /// rows read by the SqlCommand extension of the same name. The command is disposed when the
        /// method returns, so no SqlCommand outlives the call.
        /// </summary>
        private static List<(T1, T2)> execVTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout , params SqlParameter[] sqlParms) {
            // The using declaration ties the command's lifetime to this method. Query text,
            // timeout and parameters all go to CreateCommand unchanged.
            using var cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms);
            // Set after creation so that a null transaction just leaves the command outside any
            // transaction. With SqlClient, if the connection has a pending local transaction, a
            // command whose Transaction is not set to it is rejected when it runs.
            cmd.Transaction = transaction;
            // The list is fully built before this returns, so disposing the command at the end of
            // the scope cannot cut the read short.
            return cmd.ExecVTupleList<T1, T2>();
        }

        /// <summary>
        /// Asynchronous two-column helper. It does the same steps as the synchronous one, and the
        /// token is passed only to the read, not to command creation.
        /// </summary>
        private static async Task<List<(T1, T2)>> execVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout , CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            // Inside an async method the using declaration disposes the command when the method's
            // task completes, which is after the awaited read.
            using var cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms);
            cmd.Transaction = transaction;
            // Awaiting here, instead of returning the task, keeps the command alive until every
            // row is read. Without the await, the using scope would end and dispose the command
            // while the query is still running.
            return await cmd.ExecVTupleListAsync<T1, T2>(cancellationToken);
        }

        /// <summary>
        /// Three-column synchronous helper. It has the same create, bind and read sequence as the
        /// two-column one, and the command is disposed on return.
        /// </summary>
        private static List<(T1, T2, T3)> execVTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout , params SqlParameter[] sqlParms) {
            using var cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms);
            cmd.Transaction = transaction;
            return cmd.ExecVTupleList<T1, T2, T3>();
        }

        /// <summary>
        /// Three-column asynchronous helper. The await keeps the command undisposed until the read
        /// task completes.
        /// </summary>
        private static async Task<List<(T1, T2, T3)>> execVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout , CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using var cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms);
            cmd.Transaction = transaction;
            return await cmd.ExecVTupleListAsync<T1, T2, T3>(cancellationToken);
        }

        /// <summary>
        /// Four-column synchronous helper with the same sequence: create the command, set
        /// Transaction (null allowed), read, dispose.
        /// </summary>
        private static List<(T1, T2, T3, T4)> execVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout , params SqlParameter[] sqlParms) {
            using var cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms);
            cmd.Transaction = transaction;
            return cmd.ExecVTupleList<T1, T2, T3, T4>();
        }

        /// <summary>
        /// Six columns with a cancellation token only. The query runs with no transaction and with
        /// defaultBulkCopyTimeout, so it fails under a pending local transaction on the connection.
        /// </summary>
        public static async Task<List<(T1, T2, T3, T4, T5, T6)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return await execVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Returns the helper's task without awaiting it. Because the helper is itself async, its
        /// exceptions still arrive through the task, so callers see the same behaviour as from the
        /// awaiting overloads. Token is default, so the read cannot be cancelled.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, defaultBulkCopyTimeout, default, sqlParms);
        }

        /// <summary>
        /// An int given right after the query text binds to commandTimeout, not to the SqlParameter
        /// array. For example, ExecVTupleListAsync&lt;...&gt;(conn, sql, 30, p1) runs with timeout
        /// 30, no transaction and parameter p1.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, default, sqlParms);
        }

        /// <summary>
        /// Six columns with both a transaction and an explicit timeout, passed as given; only
        /// cancellation is left at its default.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, default, sqlParms);
        }

        /// <summary>
        /// The fully explicit six-column form. The shorter overloads reduce to this call with their
        /// missing options filled in.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Seven columns, the widest flat tuple, so Item1 to Item7 map straight to T1 to T7. No
        /// transaction is attached and defaultBulkCopyTimeout applies.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Seven columns inside the caller's transaction, which goes straight to the helper's
        /// Transaction assignment, with the default timeout.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Seven columns with a caller-chosen timeout and no transaction. The timeout value is
        /// handed to CreateCommand unchanged.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Seven columns with transaction and timeout both supplied. This is the form the other
        /// synchronous seven-column overloads reduce to.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Asynchronous seven-column form with every option defaulted: null transaction,
        /// defaultBulkCopyTimeout and a token that never cancels.
        /// </summary>
        public static async Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return await execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, defaultBulkCopyTimeout, default, sqlParms);
        }

        /// <summary>
        /// Like the all-default form, but the caller's token reaches the read. The token parameter
        /// comes before the params array, so it must be passed in that position.
        /// </summary>
        public static async Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return await execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Seven columns in the caller's transaction, asynchronously. The task is returned as is,
        /// and exceptions still surface through it.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, defaultBulkCopyTimeout, default, sqlParms);
        }

        /// <summary>
        /// Seven columns with an explicit timeout, no transaction and no cancellation.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, default, sqlParms);
        }

        /// <summary>
        /// Seven columns with transaction and timeout supplied and the default token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, default, sqlParms);
        }

        /// <summary>
        /// The fully explicit asynchronous seven-column form. All arguments are passed through
        /// unchanged.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Eight columns come back as a tuple whose Item8 is a ValueTuple&lt;T8&gt;, so a caller
        /// reads the last column as row.Item8.Item1. This form uses no transaction and the default
        /// timeout.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Eight columns inside the caller's transaction, with defaultBulkCopyTimeout as the
        /// timeout.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Eight columns with a caller-chosen timeout and no transaction.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Eight columns with transaction and timeout both given. The other synchronous
        /// eight-column forms fill in one or both of these.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Asynchronous eight-column form with every option defaulted. The result shape is the same
        /// as the synchronous one, with T8 at Item8.Item1.
        /// </summary>
        public static async Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return await execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, defaultBulkCopyTimeout, default, sqlParms);
        }

        /// <summary>
        /// Eight columns with only a cancellation token supplied, which is passed through to the
        /// read.
        /// </summary>
        public static async Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return await execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Eight columns in the caller's transaction without awaiting. The helper's task carries
        /// both the rows and any failure.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, defaultBulkCopyTimeout, default, sqlParms);
        }

        /// <summary>
        /// Eight columns with a caller-chosen timeout, no transaction and no cancellation.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, default, sqlParms);
        }

        /// <summary>
        /// Eight columns with transaction and timeout supplied and the default token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, default, sqlParms);
        }

        /// <summary>
        /// Fully explicit asynchronous eight-column form. Nothing is defaulted.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Nine columns, where T8 and T9 sit in the nested tuple: row.Item8.Item1 is T8 and
        /// row.Item8.Item2 is T9. No transaction is attached and the default timeout applies.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Nine columns inside the caller's transaction, with the default timeout.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction,  params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Nine columns with a caller-chosen timeout and no transaction.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, int commandTimeout,  params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Nine columns with both transaction and timeout passed straight through.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Asynchronous nine-column form with every option defaulted.
        /// </summary>
        public static async Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return await execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, defaultBulkCopyTimeout, default, sqlParms);
        }

        /// <summary>
        /// Nine columns with only the cancellation token taken from the caller.
        /// </summary>
        public static async Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return await execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Nine columns in the caller's transaction, returning the helper's task directly.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction, defaultBulkCopyTimeout, default, sqlParms);
        }

        /// <summary>
        /// Nine columns with an explicit timeout and neither transaction nor cancellation.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) { 
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, commandTimeout, default, sqlParms);
        }

        /// <summary>
        /// Nine columns with transaction and timeout given and the default token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout , params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction, commandTimeout, default, sqlParms);
        }

        /// <summary>
        /// Fully explicit asynchronous nine-column form.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout , CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Ten columns, with the tenth type parameter named TA. The nested tuple holds T8, T9 and
        /// TA as Item8.Item1, Item8.Item2 and Item8.Item3. No transaction is attached and
        /// defaultBulkCopyTimeout applies.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Ten columns inside the caller's transaction, with the default timeout.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction,  params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Ten columns with a caller-chosen timeout and no transaction.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, int commandTimeout,  params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Ten columns with transaction and timeout both passed through unchanged.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Asynchronous ten-column form with every option defaulted.
        /// </summary>
        public static async Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            return await execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null, defaultBulkCopyTimeout, default, sqlParms);
        }

        /// <summary>
        /// Ten columns with only a cancellation token supplied. It is handed on to the read.
        /// </summary>
        public static async Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return await execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Ten columns in the caller's transaction. The task is returned unawaited, and failures
        /// still arrive through it.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction, defaultBulkCopyTimeout, default, sqlParms);
        }

        /// <summary>
        /// Ten columns with an explicit timeout, no transaction and a token that never cancels.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) { 
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null, commandTimeout, default, sqlParms);
        }

        /// <summary>
        /// Ten columns with transaction and timeout supplied and the default token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout , params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction, commandTimeout, default, sqlParms);
        }

        /// <summary>
        /// The fully explicit asynchronous ten-column form, to which the other asynchronous
        /// ten-column overloads reduce.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout , CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        #endregion


    }
}
