/*
 * Runs a query on a SqlConnection and returns its rows as a list of tuples. The public
 * ExecVTupleList and ExecVTupleListAsync overloads cover ValueTuples of two to six elements, in
 * blocking and Task-based forms. Each public overload only fills in the arguments its caller left
 * out: a null transaction, defaultBulkCopyTimeout for the timeout, and a token that can never be
 * cancelled. It then forwards to execVTupleList or execVTupleListAsync. The private execTupleList
 * helpers create a command from the connection with the query text, timeout and parameters, let
 * that command build a List of System.Tuple of two to eight elements, and dispose the command when
 * the list is finished.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Runtime.CompilerServices;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions {
    public static partial class SqlConnection_Extensions {

        #region Async/List<Tuples<T1, T2>>
        /// <summary>
        /// Creates the command from queryText, commandTimeout and sqlParms and passes
        /// cancellationToken to the command's ExecTupleListAsync. It returns the two-element Tuple
        /// list that call produces, with no filtering, mapping or null checks added here.
        /// </summary>
        async private static Task<List<Tuple<T1,T2>>> execTupleListAsync<T1,T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
                // The await sits inside the using block, so the command is disposed only after the
                // asynchronous read has completed. Returning the unawaited task here would let the
                // using block dispose the command while rows could still be arriving.
                return await cmd.ExecTupleListAsync<T1,T2>(cancellationToken);
            }
        }
        /// <summary>
        /// Executes the provided sql, returns a List of Tuples, and disposes the command/parameters after execution.
        /// </summary>
        private static List<Tuple<T1, T2, T3>> execTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            // ExecTupleList hands back a finished list, so every row is already in memory before
            // the using block disposes the command. Nothing read from the list later depends on
            // the command still being open.
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
                // Each result row becomes one Tuple<T1, T2, T3>, and the list from the command is
                // returned exactly as built.
                return cmd.ExecTupleList<T1, T2, T3>();
            }
        }
        /// <summary>
        /// Executes the provided sql, returns a List of Tuples, and disposes the command/parameters after execution
        /// </summary>
        async private static Task<List<Tuple<T1, T2,T3>>> execTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            // This follows the same order as the two-element async helper: create the command,
            // await the read, then dispose when the awaited list has arrived and the using block
            // closes.
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
                // The token reaches only ExecTupleListAsync, so cancelling it can affect the read
                // but plays no part in creating the command.
                return await cmd.ExecTupleListAsync<T1,T2,T3>(cancellationToken);
            }
        }
        /// <summary>
        /// This is the four-column blocking form. It reads all rows into a List of Tuple&lt;T1, T2,
        /// T3, T4&gt; and disposes the command before the list is returned to the caller.
        /// </summary>
        private static List<Tuple<T1, T2, T3,T4>> execTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
                return cmd.ExecTupleList<T1,T2,T3,T4>();
            }
        }
        /// <summary>
        /// This is the four-column async form. Its task completes only after the rows have been
        /// read and the using block has disposed the command, because the return awaits inside the
        /// block.
        /// </summary>
        async private static Task<List<Tuple<T1, T2, T3,T4>>> execTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[]sqlParms) {
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
                return await cmd.ExecTupleListAsync<T1,T2,T3,T4>(cancellationToken);
            }
        }
        /// <summary>
        /// This is the five-column blocking form. The command lives only for the duration of the
        /// ExecTupleList call, and the returned list does not depend on it afterwards.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4,T5>> execTupleList<T1, T2, T3, T4,T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
                return cmd.ExecTupleList<T1,T2,T3,T4,T5>();
            }
        }
        /// <summary>
        /// This is the five-column async form. If the awaited read throws or is cancelled, the
        /// using block still disposes the command before the exception reaches the caller's task.
        /// </summary>
        async private static Task<List<Tuple<T1, T2, T3, T4, T5>>> execTupleListAsync<T1, T2, T3, T4,T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
                return await cmd.ExecTupleListAsync<T1,T2,T3,T4,T5>(cancellationToken);
            }
        }
        /// <summary>
        /// This is the six-column blocking form. Its type arguments are passed through in the same
        /// order, so T1 pairs with the first tuple item, T2 with the second, and so on.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5, T6>> execTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
                return cmd.ExecTupleList<T1,T2,T3,T4,T5,T6>();
            }
        }
        /// <summary>
        /// This is the six-column async form, with the same create, await and dispose order as the
        /// smaller helpers.
        /// </summary>
        async private static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> execTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
                return await cmd.ExecTupleListAsync<T1,T2,T3,T4,T5,T6>(cancellationToken);
            }
        }
        /// <summary>
        /// Seven columns is the largest System.Tuple whose type arguments are all plain item types.
        /// Beyond seven, the last slot changes meaning.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> execTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
                return cmd.ExecTupleList<T1,T2,T3,T4,T5,T6,T7>();
            }
        }
        /// <summary>
        /// This is the seven-column async form, which awaits ExecTupleListAsync inside the using
        /// block so disposal waits for the read.
        /// </summary>
        async private static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
                return await cmd.ExecTupleListAsync<T1,T2,T3,T4,T5,T6,T7>(cancellationToken);
            }
        }
        /// <summary>
        /// Tuple's eighth type argument is its TRest slot, which the framework's constructor
        /// accepts only when it is itself a tuple. T8 must therefore be a Tuple type for any row to
        /// be built.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
                return cmd.ExecTupleList<T1,T2,T3,T4,T5,T6,T7,T8>();
            }
        }
        /// <summary>
        /// This is the eight-column async form. The same TRest rule applies to T8 here, and the
        /// command is disposed after the awaited read completes or fails.
        /// </summary>
        async private static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms)) {
                return await cmd.ExecTupleListAsync<T1,T2,T3,T4,T5,T6,T7,T8>(cancellationToken);
            }
        }
        #endregion

        #region Async/List<ValueTuples<T1, T2>>
        /// <summary>
        /// Executes the provided sql, returns a List of ValueTuples, and disposes the command/parameters after execution.
        /// </summary>
        public static List<ValueTuple<T1, T2>> ExecVTupleList<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            // This overload fills in a null transaction and defaultBulkCopyTimeout. For example,
            // ExecVTupleList<int, string>(conn, sql, p1, p2) gathers p1 and p2 into sqlParms and
            // forwards them unchanged.
            return execVTupleList<T1, T2>(conn, queryText, (SqlTransaction)null,defaultBulkCopyTimeout,  sqlParms);
        }
        /// <summary>
        /// Executes the prepared query (CommandText, CommandTimeout, and Parameters must be set before execution), returns a List of ValueTuples, and disposes the command/parameters after execution
        /// </summary>
        public static List<ValueTuple<T1, T2>> ExecVTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            // The caller's transaction is forwarded as given, and only the timeout is defaulted to
            // defaultBulkCopyTimeout.
            return execVTupleList<T1, T2>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// An int after queryText binds to this overload. ExecVTupleList&lt;int, string&gt;(conn,
        /// sql, 60) runs with timeout 60, no transaction and an empty sqlParms array, since C#
        /// passes an empty array when no params are given.
        /// </summary>
        public static List<ValueTuple<T1, T2>> ExecVTupleList<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2>(conn, queryText, (SqlTransaction)null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// This overload supplies every argument, so it forwards them all without substituting any
        /// default.
        /// </summary>
        public static List<ValueTuple<T1, T2>> ExecVTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Executes the provided sql, returns a List of ValueTuples, and disposes the command/parameters after execution.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2>>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            // new CancellationToken() equals CancellationToken.None and can never be cancelled.
            // The task is returned directly without async/await, so no extra state machine is
            // built around the helper's task.
            return execVTupleListAsync<T1, T2>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// The token must come before sqlParms because a params array has to be the last parameter.
        /// The transaction and timeout here fall back to null and defaultBulkCopyTimeout.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2>>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, CancellationToken cancellationToken,params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Executes the prepared query (CommandText, CommandTimeout, and Parameters must be set before execution), returns a List of ValueTuples, and disposes the command/parameters after execution
        /// </summary>
        public static Task<List<ValueTuple<T1, T2>>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            // This overload defaults the timeout and uses an uncancellable token, so only the
            // caller's transaction differs from the simplest async overload.
            return execVTupleListAsync<T1, T2>(conn, queryText, transaction, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// An int after queryText selects this async overload. The caller's timeout is used with no
        /// transaction and no cancellation.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2>>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2>(conn, queryText, (SqlTransaction)null, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Everything but the token is supplied, and the token defaults to one that never signals.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2>>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2>(conn, queryText, transaction, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// This is the fully specified async overload: every argument is passed straight to
        /// execVTupleListAsync.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2>>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken,params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion

        #region Async/List<ValueTuples<T1, T2, T3>>
        /// <summary>
        /// Executes the provided sql, returns a List of ValueTuples, and disposes the command/parameters after execution.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3>> ExecVTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            // This is the three-column equivalent of the simplest blocking overload: null
            // transaction, defaultBulkCopyTimeout and the caller's parameters.
            return execVTupleList<T1, T2, T3>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Executes the prepared query (CommandText, CommandTimeout, and Parameters must be set before execution), returns a List of ValueTuples, and disposes the command/parameters after execution
        /// </summary>
        public static List<ValueTuple<T1, T2, T3>> ExecVTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            // The transaction comes from the caller, while the timeout falls back to
            // defaultBulkCopyTimeout.
            return execVTupleList<T1, T2, T3>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// ExecVTupleList&lt;int, string, bool&gt;(conn, sql, 30, p1) runs with timeout 30,
        /// sqlParms holding only p1, and a null transaction.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3>> ExecVTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3>(conn, queryText, (SqlTransaction)null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Every argument is supplied, so nothing is defaulted before forwarding to execVTupleList.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3>> ExecVTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Executes the provided sql, returns a List of ValueTuples, and disposes the command/parameters after execution.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            // This overload defaults all three optional inputs: null transaction,
            // defaultBulkCopyTimeout and a token that cannot be cancelled.
            return execVTupleListAsync<T1, T2, T3>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// The caller's token is kept while the transaction and timeout are defaulted. The token
        /// sits before sqlParms to satisfy the params-last rule.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, CancellationToken cancellationToken,params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Executes the prepared query (CommandText, CommandTimeout, and Parameters must be set before execution), returns a List of ValueTuples, and disposes the command/parameters after execution
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            // The transaction is supplied, the timeout is defaulted and the token never signals.
            return execVTupleListAsync<T1, T2, T3>(conn, queryText, transaction, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// The timeout is supplied, with no transaction and no cancellation.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3>(conn, queryText, (SqlTransaction)null, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// The transaction and timeout are supplied, and the token defaults to the uncancellable
        /// one.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// This is the fully specified three-column async overload, which passes each argument
        /// through unchanged.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken,params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion

        #region Async/List<ValueTuples<T1, T2, T3, T4>>
        /// <summary>
        /// Executes the provided sql, returns a List of ValueTuples, and disposes the command/parameters after execution.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4>> ExecVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            // This is the four-column blocking overload with every option defaulted. Zero
            // parameters produce an empty sqlParms array rather than null.
            return execVTupleList<T1, T2, T3, T4>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Executes the prepared query (CommandText, CommandTimeout, and Parameters must be set before execution), returns a List of ValueTuples, and disposes the command/parameters after execution
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4>> ExecVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            // The caller's transaction is forwarded as given, with the default timeout.
            return execVTupleList<T1, T2, T3, T4>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// The caller's timeout is forwarded, and the transaction is forced to null.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4>> ExecVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4>(conn, queryText, (SqlTransaction)null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// This is the fully specified four-column blocking overload, with no defaults applied.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4>> ExecVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Executes the provided sql, returns a List of ValueTuples, and disposes the command/parameters after execution.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            // This four-column async overload uses null, defaultBulkCopyTimeout and an
            // uncancellable token. It returns the helper's task directly.
            return execVTupleListAsync<T1, T2, T3, T4>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Only cancellation is under the caller's control here, and the other options take their
        /// defaults.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, CancellationToken cancellationToken,params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Executes the prepared query (CommandText, CommandTimeout, and Parameters must be set before execution), returns a List of ValueTuples, and disposes the command/parameters after execution
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            // The transaction is supplied. The timeout and token take their defaults, so this call
            // cannot be cancelled.
            return execVTupleListAsync<T1, T2, T3, T4>(conn, queryText, transaction, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// The timeout is supplied, and there is no transaction or cancellation.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4>(conn, queryText, (SqlTransaction)null, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// The transaction and timeout come from the caller, and cancellation is disabled by the
        /// default token.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// This is the fully specified four-column async overload, which forwards unchanged.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion

        #region Async/List<ValueTuples<T1, T2, T3, T4, T5>>
        /// <summary>
        /// Executes the provided sql, returns a List of ValueTuples, and disposes the command/parameters after execution.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            // This is the five-column blocking overload with defaults for the transaction and
            // timeout. Parameters are forwarded in the order given.
            return execVTupleList<T1, T2, T3, T4, T5>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Executes the prepared query (CommandText, CommandTimeout, and Parameters must be set before execution), returns a List of ValueTuples, and disposes the command/parameters after execution
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            // The caller's transaction is used with defaultBulkCopyTimeout.
            return execVTupleList<T1, T2, T3, T4, T5>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// The caller's timeout is used with a null transaction.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5>(conn, queryText, (SqlTransaction)null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Every argument is supplied, and this overload forwards directly to execVTupleList.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleList<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Executes the provided sql, returns a List of ValueTuples, and disposes the command/parameters after execution.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            // This is the five-column async overload with all optional inputs defaulted and the
            // helper's task returned as is.
            return execVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// This overload keeps the caller's token. The transaction becomes null and the timeout
        /// becomes defaultBulkCopyTimeout.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, CancellationToken cancellationToken,params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Executes the prepared query (CommandText, CommandTimeout, and Parameters must be set before execution), returns a List of ValueTuples, and disposes the command/parameters after execution
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            // The transaction is supplied. The default timeout applies, and a token that never
            // cancels is passed.
            return execVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// The timeout is supplied, with a null transaction and an uncancellable token.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, (SqlTransaction)null, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// The transaction and timeout are supplied, and only the token is defaulted.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// This is the fully specified five-column async overload, with nothing substituted.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion

        #region Async/List<ValueTuples<T1, T2, T3, T4, T5, T6>>
        /// <summary>
        /// Executes the provided sql, returns a List of ValueTuples, and disposes the command/parameters after execution.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            // This is the six-column blocking overload. It uses a null transaction and
            // defaultBulkCopyTimeout, and forwards the caller's parameters.
            return execVTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Executes the prepared query (CommandText, CommandTimeout, and Parameters must be set before execution), returns a List of ValueTuples, and disposes the command/parameters after execution
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            // The transaction comes from the caller, and the timeout is defaulted.
            return execVTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            // The timeout comes from the caller, and the transaction is null.
            return execVTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, (SqlTransaction)null, commandTimeout, sqlParms);
        }
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            // This is the fully specified six-column blocking overload, which forwards every
            // argument unchanged.
            return execVTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Executes the provided sql, returns a List of ValueTuples, and disposes the command/parameters after execution.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            // This six-column async overload defaults the transaction and timeout and passes a
            // token that can never be cancelled, returning the helper's task directly.
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        #endregion

    }

}
