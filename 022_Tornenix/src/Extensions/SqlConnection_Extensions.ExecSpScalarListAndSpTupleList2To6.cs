/*
 * Runs stored procedures on a SqlConnection and returns either one object of type T, a List<T>, or
 * a list of tuples with two to six type arguments, with both blocking and Task-returning entry
 * points for the list shapes. The public overloads differ only in which of transaction, command
 * timeout and cancellation token they accept. Whatever is left out becomes no transaction, the
 * class's defaultBulkCopyTimeout as the timeout, and new CancellationToken(), which never signals.
 * Each overload forwards to a private helper for its result shape. The object and scalar-list
 * helpers build the command with CreateSpCommand, attach the transaction, hand execution to the
 * matching SqlCommand extension, and dispose the command once that call has finished. Callers
 * whose connection already has a local transaction must pass it in, because ADO.NET will not run a
 * command without it.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        #region ExecSpObject

        /// <summary>
        /// Runs the procedure under the given transaction and timeout, with no way to cancel. T
        /// must be a reference type with a public parameterless constructor, and every method in
        /// this chain repeats that constraint so that T can be passed on.
        /// </summary>
        public static Task<T> ExecSpObjectAsync<T>(this SqlConnection conn,
                                                   string procedure,
                                                   SqlTransaction transaction,
                                                   int commandTimeout,
                                                   params SqlParameter[] sqlParms)
                                                   where T : class, new()
        {
            // The params array passes through untouched. A call that lists no parameters arrives
            // as an empty array, and CreateSpCommand receives that empty array.
            return execSpObjectAsync<T>(conn, procedure, transaction, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Full form: the caller's token reaches the execution call, and a null transaction runs
        /// the command outside any transaction.
        /// </summary>
        public static Task<T> ExecSpObjectAsync<T>(this SqlConnection conn,
                                                       string procedure,
                                                       SqlTransaction transaction,
                                                       int commandTimeout,
                                                       CancellationToken cancellationToken,
                                                       params SqlParameter[] sqlParms)
                                                       where T : class, new()
        {
            // Hands back the helper's own Task. Awaiting it therefore also waits for the helper's
            // using block to dispose the command.
            return execSpObjectAsync<T>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        #region Private Methods
        /// <summary>
        /// Blocking counterpart of execSpObjectAsync with the same steps and the same constraint on
        /// T. The object must be fully built by cmd.ExecSpObject before the using block ends and
        /// disposes the command.
        /// </summary>
        private static T execSpObject<T>(this SqlConnection conn,
                                         string procedure,
                                         SqlTransaction transaction,
                                         int commandTimeout,
                                         params SqlParameter[] sqlParms)
                                         where T : class, new()
        {
            // CreateSpCommand takes the procedure, timeout and parameters but not the transaction,
            // so the transaction is attached separately before anything executes.
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // ADO.NET rejects execution on a connection with a pending local transaction
                // unless the command's Transaction is that transaction. Null is accepted only when
                // no transaction is open.
                cmd.Transaction = transaction;
                // Execution and the mapping into T happen in the SqlCommand-level ExecSpObject.
                // Its result is returned unchanged, and disposal follows once it has returned.
                return cmd.ExecSpObject<T>();
            }
        }
        /// <summary>
        /// Declared async and awaiting inside the using block, so the command stays alive until the
        /// read completes. Returning the inner Task without awaiting would dispose the command
        /// while the query could still be running.
        /// </summary>
        private async static Task<T> execSpObjectAsync<T>(this SqlConnection conn,
                                                          string procedure,
                                                          SqlTransaction transaction,
                                                          int commandTimeout,
                                                          CancellationToken cancellationToken,
                                                          params SqlParameter[] sqlParms)
                                                          where T : class, new()
        {
            // Same setup as the blocking helper. This line and the next run synchronously on the
            // caller's thread, because no await comes before them.
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // Set before the await so the transaction is in place when execution starts.
                cmd.Transaction = transaction;
                // The token reaches only this call, so command creation and the transaction
                // assignment cannot be cancelled. If the awaited call throws, for example on
                // cancellation, the using block still disposes the command.
                return await cmd.ExecSpObjectAsync<T>(cancellationToken);
            }
        }
        #endregion

        #endregion

        #region ExecSpScalarList

        /// <summary>
        /// Simplest blocking form: no transaction, and defaultBulkCopyTimeout as the command
        /// timeout. For example, ExecSpScalarList&lt;int&gt;(conn, "p") reaches the helper as
        /// (conn, "p", null, defaultBulkCopyTimeout, empty array).
        /// </summary>
        public static List<T> ExecSpScalarList<T>(this SqlConnection conn,
                                                  string procedure,
                                                  params SqlParameter[] sqlParms)
        {
            // The untyped null binds to the helper's SqlTransaction parameter, which sits in that
            // position.
            return execSpScalarList<T>(conn, procedure, null, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction given, timeout defaulted. A call with only a transaction after the procedure
        /// name binds here, with an empty parameter array.
        /// </summary>
        public static List<T> ExecSpScalarList<T>(this SqlConnection conn,
                                                  string procedure,
                                                  SqlTransaction transaction,
                                                  params SqlParameter[] sqlParms)
        {
            return execSpScalarList<T>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Timeout given, no transaction. ExecSpScalarList&lt;long&gt;(conn, "p", 30, p1) binds
        /// here because 30 converts to int and not to SqlParameter, and it reaches the helper as
        /// (null, 30, [p1]).
        /// </summary>
        public static List<T> ExecSpScalarList<T>(this SqlConnection conn,
                                                  string procedure,
                                                  int commandTimeout,
                                                  params SqlParameter[] sqlParms)
        {
            return execSpScalarList<T>(conn, procedure, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Nothing defaulted, and the argument order matches the helper's. Every blocking overload
        /// funnels into the same helper, so changes to command handling belong there.
        /// </summary>
        public static List<T> ExecSpScalarList<T>(this SqlConnection conn,
                                                  string procedure,
                                                  SqlTransaction transaction,
                                                  int commandTimeout,
                                                  params SqlParameter[] sqlParms)
        {
            return execSpScalarList<T>(conn, procedure, transaction, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Async form with every default: no transaction, defaultBulkCopyTimeout, and a token that
        /// can never be cancelled.
        /// </summary>
        public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn,
                                                             string procedure,
                                                             params SqlParameter[] sqlParms)
        {
            return execSpScalarListAsync<T>(conn, procedure, null, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Token given, no transaction, default timeout. ExecSpScalarListAsync&lt;string&gt;(conn,
        /// "p", token) forwards (null, defaultBulkCopyTimeout, token, empty array).
        /// </summary>
        public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn,
                                                             string procedure,
                                                             CancellationToken cancellationToken,
                                                             params SqlParameter[] sqlParms)
        {
            return execSpScalarListAsync<T>(conn, procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Transaction given. The timeout is defaulted and the call cannot be cancelled, since new
        /// CancellationToken() equals CancellationToken.None.
        /// </summary>
        public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn,
                                                             string procedure,
                                                             SqlTransaction transaction,
                                                             params SqlParameter[] sqlParms)
        {
            return execSpScalarListAsync<T>(conn, procedure, transaction, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Timeout given, running outside any transaction and with no cancellation.
        /// </summary>
        public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn,
                                                             string procedure,
                                                             int commandTimeout,
                                                             params SqlParameter[] sqlParms)
        {
            return execSpScalarListAsync<T>(conn, procedure, null, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Transaction and timeout given, with only the token defaulted. Callers that need a
        /// transaction and a live token together use the next overload.
        /// </summary>
        public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn,
                                                             string procedure,
                                                             SqlTransaction transaction,
                                                             int commandTimeout,
                                                             params SqlParameter[] sqlParms)
        {
            return execSpScalarListAsync<T>(conn, procedure, transaction, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Full async form. Because the helper is async, any exception it raises, even while
        /// building the command, is stored in the returned Task and thrown when the caller awaits
        /// it, not at this call.
        /// </summary>
        public static Task<List<T>> ExecSpScalarListAsync<T>(this SqlConnection conn,
                                                             string procedure,
                                                             SqlTransaction transaction,
                                                             int commandTimeout,
                                                             CancellationToken cancellationToken,
                                                             params SqlParameter[] sqlParms)
        {
            return execSpScalarListAsync<T>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        #region Private Methods
        /// <summary>
        /// Blocking helper behind all four ExecSpScalarList overloads. It creates the command,
        /// attaches the transaction, and lets the SqlCommand-level ExecSpScalarList build the
        /// List&lt;T&gt;. The list is complete before the command is disposed.
        /// </summary>
        private static List<T> execSpScalarList<T>(this SqlConnection conn,
                                                   string procedure,
                                                   SqlTransaction transaction,
                                                   int commandTimeout,
                                                   params SqlParameter[] sqlParms)
        {
            // Disposal at the end of the block happens whether execution returns or throws, so a
            // failing procedure call still releases the command.
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // Must come before execution. If a local transaction is pending on the connection,
                // a command whose Transaction is null or a different transaction is rejected.
                cmd.Transaction = transaction;
                // How values become elements of T, and what comes back for an empty result, is
                // decided by the SqlCommand-level ExecSpScalarList. This helper returns its list
                // as is.
                return cmd.ExecSpScalarList<T>();
            }
        }
        /// <summary>
        /// Async helper behind all six ExecSpScalarListAsync overloads. Awaiting inside the using
        /// block keeps the command undisposed until the list has been read.
        /// </summary>
        private async static Task<List<T>> execSpScalarListAsync<T>(this SqlConnection conn,
                                                                    string procedure,
                                                                    SqlTransaction transaction,
                                                                    int commandTimeout,
                                                                    CancellationToken cancellationToken,
                                                                    params SqlParameter[] sqlParms)
        {
            // Runs before the first await, so it runs synchronously on the caller's thread and
            // ignores the token.
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // From here the token can end the wait. Any exception from the awaited call
                // propagates to the caller's Task after the using block disposes the command.
                return await cmd.ExecSpScalarListAsync<T>(cancellationToken);
            }
        }
        #endregion

        #endregion

        #region ExecSpTupleList<T1,T2>

        /// <summary>
        /// Two-type form returning List&lt;Tuple&lt;T1, T2&gt;&gt;, with no transaction and
        /// defaultBulkCopyTimeout. All of its overloads forward to execSpTupleList or
        /// execSpTupleListAsync with the same argument order.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this SqlConnection conn,
                                                                  string procedure,
                                                                  params SqlParameter[] sqlParms)
        {
            // The cast gives the null literal the SqlTransaction type, so overload resolution
            // matches it against the helper's transaction parameter and not against some other
            // reference type.
            return execSpTupleList<T1, T2>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction given, timeout defaulted. With no trailing arguments, sqlParms is an empty
        /// array.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this SqlConnection conn,
                                                                  string procedure,
                                                                  SqlTransaction transaction,
                                                                  params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Timeout given without a transaction. ExecSpTupleList&lt;int, string&gt;(conn, "p", 15)
        /// forwards (typed null, 15, empty array).
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this SqlConnection conn,
                                                                  string procedure,
                                                                  int commandTimeout,
                                                                  params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2>(conn, procedure, (SqlTransaction)null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Full blocking two-type form. Every argument is forwarded unchanged.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleList<T1, T2>(this SqlConnection conn,
                                                                  string procedure,
                                                                  SqlTransaction transaction,
                                                                  int commandTimeout,
                                                                  params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2>(conn, procedure, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async with every default: typed null transaction, defaultBulkCopyTimeout, and a token
        /// that never requests cancellation.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn,
                                                             string procedure,
                                                             params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Token supplied, so the caller can cancel. The transaction is null and the timeout falls
        /// back to defaultBulkCopyTimeout.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn,
                                                             string procedure,
                                                             CancellationToken cancellationToken,
                                                             params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Transaction supplied. The timeout is defaulted and the call cannot be cancelled.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn,
                                                             string procedure,
                                                             SqlTransaction transaction,
                                                             params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2>(conn, procedure, transaction, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Timeout supplied. The call runs outside any transaction and without cancellation.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn,
                                                             string procedure,
                                                             int commandTimeout,
                                                             params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2>(conn, procedure, (SqlTransaction)null, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Transaction and timeout supplied, with only the token defaulted to one that never
        /// cancels.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn,
                                                             string procedure,
                                                             SqlTransaction transaction,
                                                             int commandTimeout,
                                                             params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2>(conn, procedure, transaction, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Full async two-type form. Every argument passes through, and the helper's Task is
        /// returned without awaiting.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListAsync<T1, T2>(this SqlConnection conn,
                                                             string procedure,
                                                             SqlTransaction transaction,
                                                             int commandTimeout,
                                                             CancellationToken cancellationToken,
                                                             params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion

        #region ExecSpTupleList<T1,T2,T3>

        /// <summary>
        /// Three-type form returning List&lt;Tuple&lt;T1, T2, T3&gt;&gt;, with no transaction and
        /// the default timeout. ExecSpTupleList&lt;int, string, decimal&gt;(conn, "p", p1) forwards
        /// (typed null, defaultBulkCopyTimeout, [p1]).
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this SqlConnection conn,
                                                                          string procedure,
                                                                          params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction given, default timeout. A transaction argument followed by no parameters
        /// yields an empty sqlParms.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this SqlConnection conn,
                                                                          string procedure,
                                                                          SqlTransaction transaction,
                                                                          params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Timeout given, no transaction. The int argument is what separates this overload from the
        /// parameters-only form.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this SqlConnection conn,
                                                                          string procedure,
                                                                          int commandTimeout,
                                                                          params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3>(conn, procedure, (SqlTransaction)null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Nothing defaulted. The arguments are forwarded in the order the helper declares them.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecSpTupleList<T1, T2, T3>(this SqlConnection conn,
                                                                          string procedure,
                                                                          SqlTransaction transaction,
                                                                          int commandTimeout,
                                                                          params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3>(conn, procedure, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async with every default. The token can never be signalled, so the returned Task never
        /// ends through cancellation from this side.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn,
                                                                     string procedure,
                                                                     params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Cancellable without a transaction. The timeout falls back to defaultBulkCopyTimeout.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn,
                                                                     string procedure,
                                                                     CancellationToken cancellationToken,
                                                                     params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Transaction with the default timeout and a token that never cancels.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn,
                                                                     string procedure,
                                                                     SqlTransaction transaction,
                                                                     params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3>(conn, procedure, transaction, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Explicit timeout with no transaction and no cancellation. A call such as (conn, "p", 60)
        /// forwards (typed null, 60, new CancellationToken(), empty array).
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn,
                                                                     string procedure,
                                                                     int commandTimeout,
                                                                     params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3>(conn, procedure, (SqlTransaction)null, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Transaction and timeout given. Calling the next overload with default(CancellationToken)
        /// behaves the same, since new CancellationToken() equals CancellationToken.None.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn,
                                                                     string procedure,
                                                                     SqlTransaction transaction,
                                                                     int commandTimeout,
                                                                     params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Full three-type async form. All arguments are forwarded as received.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn,
                                                                     string procedure,
                                                                     SqlTransaction transaction,
                                                                     int commandTimeout,
                                                                     CancellationToken cancellationToken,
                                                                     params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion

        #region ExecSpTupleList<T1,T2,T3,T4>

        /// <summary>
        /// Four-type form returning List&lt;Tuple&lt;T1, T2, T3, T4&gt;&gt;, with no transaction
        /// and defaultBulkCopyTimeout as the timeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn,
                                                                                  string procedure,
                                                                                  params SqlParameter[] sqlParms)
        {
            // Typed null so the helper's SqlTransaction parameter receives it.
            return execSpTupleList<T1, T2, T3, T4>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction given, timeout defaulted.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn,
                                                                                  string procedure,
                                                                                  SqlTransaction transaction,
                                                                                  params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3, T4>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Timeout given, no transaction. For example (conn, "p", 5, p1, p2) forwards (typed null,
        /// 5, [p1, p2]).
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn,
                                                                                  string procedure,
                                                                                  int commandTimeout,
                                                                                  params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3, T4>(conn, procedure, (SqlTransaction)null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Full blocking four-type form with nothing defaulted.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn,
                                                                                  string procedure,
                                                                                  SqlTransaction transaction,
                                                                                  int commandTimeout,
                                                                                  params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async with every default: no transaction, default timeout, and a token that never
        /// cancels.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn,
                                                                             string procedure,
                                                                             params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Token given, so the caller can cancel. No transaction, and the timeout is defaulted.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn,
                                                                             string procedure,
                                                                             CancellationToken cancellationToken,
                                                                             params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Transaction given, default timeout, and no cancellation.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn,
                                                                             string procedure,
                                                                             SqlTransaction transaction,
                                                                             params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Timeout given, outside any transaction, and not cancellable.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn,
                                                                             string procedure,
                                                                             int commandTimeout,
                                                                             params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, (SqlTransaction)null, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Transaction and timeout given. The token defaults to one that is never signalled.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn,
                                                                             string procedure,
                                                                             SqlTransaction transaction,
                                                                             int commandTimeout,
                                                                             params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Full async four-type form. Any exception surfaces through the returned Task, as with the
        /// other async overloads.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn,
                                                                             string procedure,
                                                                             SqlTransaction transaction,
                                                                             int commandTimeout,
                                                                             CancellationToken cancellationToken,
                                                                             params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion

        #region ExecSpTupleList<T1,T2,T3,T4,T5>

        /// <summary>
        /// Five-type form returning List&lt;Tuple&lt;T1, T2, T3, T4, T5&gt;&gt;, with no
        /// transaction and defaultBulkCopyTimeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn,
                                                                                           string procedure,
                                                                                           params SqlParameter[] sqlParms)
        {
            // The typed null keeps the transaction argument bound to the helper's SqlTransaction
            // parameter.
            return execSpTupleList<T1, T2, T3, T4, T5>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction given, timeout defaulted.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn,
                                                                                          string procedure,
                                                                                          SqlTransaction transaction,
                                                                                          params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3, T4, T5>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Timeout given, no transaction. (conn, "p", 120) forwards (typed null, 120, empty array).
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn,
                                                                                          string procedure,
                                                                                          int commandTimeout,
                                                                                          params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3, T4, T5>(conn, procedure, (SqlTransaction)null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Full blocking five-type form. Every argument is forwarded unchanged.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn,
                                                                                          string procedure,
                                                                                          SqlTransaction transaction,
                                                                                          int commandTimeout,
                                                                                          params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async with every default: typed null transaction, default timeout, and a token that
        /// never cancels.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn,
                                                                                     string procedure,
                                                                                     params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Token given with no transaction and the default timeout, so only cancellation is under
        /// the caller's control.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn,
                                                                                     string procedure,
                                                                                     CancellationToken cancellationToken,
                                                                                     params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Transaction given, with the default timeout and no cancellation.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn,
                                                                                     string procedure,
                                                                                     SqlTransaction transaction,
                                                                                     params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Timeout given, with no transaction and no cancellation.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn,
                                                                                     string procedure,
                                                                                     int commandTimeout,
                                                                                     params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, (SqlTransaction)null, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Transaction and timeout given. The token is new CancellationToken(), equal to
        /// CancellationToken.None.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn,
                                                                                     string procedure,
                                                                                     SqlTransaction transaction,
                                                                                     int commandTimeout,
                                                                                     params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Full async five-type form. All arguments pass through and the helper's Task is returned
        /// as is.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn,
                                                                                     string procedure,
                                                                                     SqlTransaction transaction,
                                                                                     int commandTimeout,
                                                                                     CancellationToken cancellationToken,
                                                                                     params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion

        #region ExecSpTupleList<T1,T2,T3,T4,T5,T6>

        /// <summary>
        /// Six-type form returning List&lt;Tuple&lt;T1, T2, T3, T4, T5, T6&gt;&gt;, with no
        /// transaction and defaultBulkCopyTimeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn,
                                                                                                   string procedure,
                                                                                                   params SqlParameter[] sqlParms)
        {
            // The typed null makes the helper see no transaction, so the command runs outside one.
            return execSpTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction given, timeout defaulted. This is required when the connection already has a
        /// pending local transaction.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn,
                                                                                                  string procedure,
                                                                                                  SqlTransaction transaction,
                                                                                                  params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Timeout given, no transaction. (conn, "p", 45, p1) forwards (typed null, 45, [p1]).
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn,
                                                                                                  string procedure,
                                                                                                  int commandTimeout,
                                                                                                  params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, (SqlTransaction)null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Full blocking six-type form, forwarding every argument unchanged.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn,
                                                                                                  string procedure,
                                                                                                  SqlTransaction transaction,
                                                                                                  int commandTimeout,
                                                                                                  params SqlParameter[] sqlParms)
        {
            return execSpTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async with every default: no transaction, defaultBulkCopyTimeout, and a token that never
        /// cancels.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn,
                                                                                           string procedure,
                                                                                           params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Token given, so the caller can cancel. The transaction is null and the timeout is
        /// defaulted.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn,
                                                                                           string procedure,
                                                                                           CancellationToken cancellationToken,
                                                                                           params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Transaction given, with the default timeout and a token that is never signalled.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn,
                                                                                           string procedure,
                                                                                           SqlTransaction transaction,
                                                                                           params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, defaultBulkCopyTimeout, new CancellationToken(), sqlParms);
        }
        /// <summary>
        /// Timeout given. The call runs outside any transaction and cannot be cancelled, since new
        /// CancellationToken() never signals.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn,
                                                                                           string procedure,
                                                                                           int commandTimeout,
                                                                                           params SqlParameter[] sqlParms)
        {
            return execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, (SqlTransaction)null, commandTimeout, new CancellationToken(), sqlParms);
        }
        #endregion
    }
}
