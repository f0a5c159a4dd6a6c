/*
 * Runs a named stored procedure on a SqlConnection and returns its result rows as a List of Tuple
 * or ValueTuple values. The public extension overloads differ only in which of the transaction,
 * command timeout and cancellation token the caller supplies. Each fills in whatever is omitted
 * (null transaction, defaultBulkCopyTimeout, default token) and forwards to a private worker of
 * the same arity and sync/async kind. The worker builds the command with CreateSpCommand, attaches
 * the transaction, and hands row reading to the SqlCommand-level ExecSpTupleList or
 * ExecSpTupleListAsync. It disposes the command once that call completes.
 */
using Tornenix.CommonModel;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        #region Tuple version

        /// <summary>
        /// Six-type async form for callers holding a transaction and timeout but no token. Passing
        /// default sends CancellationToken.None, so this read cannot be cancelled through a token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn,
                string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(procedure, transaction, commandTimeout, default, sqlParms);

        /// <summary>
        /// Full six-type async form: every argument reaches the worker unchanged. A null
        /// transaction here means the command is not enlisted in any transaction.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn,
                string procedure, SqlTransaction transaction, int commandTimeout,
                CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Simplest seven-type form: null transaction and defaultBulkCopyTimeout as the timeout. If
        /// conn has a pending local SqlTransaction, SqlClient refuses to run a command that does
        /// not name it, so such callers need the transaction overload.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>>
            ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(procedure, null, defaultBulkCopyTimeout, sqlParms);

        /// <summary>
        /// The transaction must have been started on conn itself. SqlClient rejects a command whose
        /// Transaction belongs to a different connection.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>>
            ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure,
                                      SqlTransaction transaction, params SqlParameter[] sqlParms)
            => conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction, defaultBulkCopyTimeout, sqlParms);

        /// <summary>
        /// An int argument right after the procedure name binds to this overload, because an int
        /// cannot convert to SqlParameter. That value reaches CreateSpCommand in place of
        /// defaultBulkCopyTimeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>>
            ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure,
                                      int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(procedure, null, commandTimeout, sqlParms);

        /// <summary>
        /// Seven-type sync form with both options explicit. The three seven-type sync overloads
        /// above are this call with null and/or defaultBulkCopyTimeout filled in.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>>
            ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction,
                                      int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// Async with every option omitted: null transaction, defaultBulkCopyTimeout and a default
        /// token. The task comes straight from the worker, so SQL errors surface when it is
        /// awaited, not when this method returns.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
            ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, null, defaultBulkCopyTimeout, default, sqlParms);

        /// <summary>
        /// Only the token is given. Cancelling it is passed through the worker to the command-level
        /// async read.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
            ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure,
                CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Transaction given, timeout and token defaulted. The task must finish before the
        /// transaction is committed or rolled back, since the command runs inside it.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
            ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure,
                SqlTransaction transaction, params SqlParameter[] sqlParms)
            => conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction, defaultBulkCopyTimeout, default, sqlParms);

        /// <summary>
        /// Timeout given, no transaction, no cancellation. The int binds here rather than to the
        /// params array, as in the sync form.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
            ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure,
                int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, null, commandTimeout, default, sqlParms);

        /// <summary>
        /// Same as the full async form below except the token is default, so only the timeout can
        /// stop a long-running procedure.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
            ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure,
                SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction, commandTimeout, default, sqlParms);

        /// <summary>
        /// Full seven-type async form; the other seven-type async overloads reduce to this call
        /// with defaults substituted.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
            ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, 
                int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Eight-type overloads return Tuple with eight type arguments, where the eighth is a Tuple
        /// type stored in Rest, its items read from the eighth column onward (Tuple requires its
        /// Rest to be a tuple). They follow the same forwarding rules as the smaller arities: null
        /// transaction and defaultBulkCopyTimeout when those arguments are omitted.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>
            ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure,
                                      params SqlParameter[] sqlParms)
            => conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, null, defaultBulkCopyTimeout, sqlParms);

        /// <summary>
        /// Eight-type sync form with a transaction on conn and the default timeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>
            ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure,
                                      SqlTransaction transaction, params SqlParameter[] sqlParms)
            => conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, defaultBulkCopyTimeout, sqlParms);

        /// <summary>
        /// Eight-type sync form with an explicit timeout and no transaction.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>
            ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure,
                                      int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, null, commandTimeout, sqlParms);

        /// <summary>
        /// Eight-type sync form with every option explicit; the three overloads above default into
        /// it.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>
            ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction,
                                      int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// Eight-type async form with no transaction, the default timeout and no cancellation.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>>
            ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, null, defaultBulkCopyTimeout, default, sqlParms);

        /// <summary>
        /// Token first, then parameters. The token goes unchanged to the worker while transaction
        /// and timeout are defaulted.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>>
            ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, CancellationToken cancellationToken,
                params SqlParameter[] sqlParms)
            => conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Eight-type async form inside a caller's transaction, with default timeout and no
        /// cancellation.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>>
            ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure,
                SqlTransaction transaction, params SqlParameter[] sqlParms)
            => conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, defaultBulkCopyTimeout, default, sqlParms);

        /// <summary>
        /// Eight-type async form with an explicit timeout, outside any transaction.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>>
            ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure,
                int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, null, commandTimeout, default, sqlParms);

        /// <summary>
        /// Transaction and timeout explicit, token defaulted to None.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>>
            ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure,
                SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, commandTimeout, default, sqlParms);

        /// <summary>
        /// Full eight-type async form; each other eight-type async overload passes its defaults
        /// here.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>>
            ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, 
                int commandTimeout, CancellationToken cancellationToken,
                params SqlParameter[] sqlParms)
            => conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        #endregion Tuple overloads


        #region Tuple worker methods

        /// <summary>
        /// Sync worker pattern repeated for every arity below. It creates the stored-procedure
        /// command, attaches the transaction and lets the command read the rows into a list. The
        /// command is disposed on leaving the using block, whether the read returns or throws.
        /// </summary>
        private static List<Tuple<T1, T2>>
            execSpTupleList<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout,
                                   params SqlParameter[] sqlParms)
        {
            // The using block ties the command's lifetime to this call. The result is a List built
            // before disposal, so callers never hold anything that depends on the disposed
            // command.
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // Set after creation and before execution. Null means the command is not enlisted
                // in a transaction. When conn has a pending local transaction, SqlClient requires
                // it here or execution throws InvalidOperationException.
                cmd.Transaction = transaction;
                // The receiver is a SqlCommand, so this resolves to the command-level
                // ExecSpTupleList, not back to these connection methods. The explicit type
                // arguments pick the two-type version.
                return cmd.ExecSpTupleList<T1, T2>();
            }
        }

        /// <summary>
        /// Async twin of the worker above; the token is applied only to the read, not to command
        /// creation.
        /// </summary>
        private static async Task<List<Tuple<T1, T2>>>
            execSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout,
                    CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // In an async method the using block is left only after the awaited read completes, so
            // the command stays alive for the whole asynchronous read. Returning the task without
            // await would dispose it while the read could still be running.
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // await unwraps the list. An exception or cancellation from the read propagates
                // out after the command has been disposed.
                return await cmd.ExecSpTupleListAsync<T1, T2>(cancellationToken);
            }
        }

        /// <summary>
        /// Three-type sync worker, same steps as the two-type one.
        /// </summary>
        private static List<Tuple<T1, T2, T3>>
            execSpTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout,
                                      params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // Selects the three-type command-level reader through the explicit type arguments.
                return cmd.ExecSpTupleList<T1, T2, T3>();
            }
        }

        /// <summary>
        /// Three-type async worker; disposal again waits for the awaited read.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3>>>
            execSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout,
                       CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpTupleListAsync<T1, T2, T3>(cancellationToken);
            }
        }

        /// <summary>
        /// Four-type sync worker with the same create, enlist, read and dispose order.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4>>
                  execSpTupleList<T1, T2, T3, T4>(this SqlConnection conn,
                  string procedure, SqlTransaction transaction, int commandTimeout,
                                      params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpTupleList<T1, T2, T3, T4>();
            }
        }

        /// <summary>
        /// Four-type async worker; the token goes straight to the command-level read.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3, T4>>>
            execSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn,
                string procedure, SqlTransaction transaction, int commandTimeout,
                CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }

        /// <summary>
        /// Five-type sync worker.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5>>
            execSpTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn,
                string procedure, SqlTransaction transaction, int commandTimeout,
                params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpTupleList<T1, T2, T3, T4, T5>();
            }
        }

        /// <summary>
        /// Five-type async worker; awaiting inside using keeps the command alive until the read
        /// finishes.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3, T4, T5>>>
            execSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn,
                string procedure, SqlTransaction transaction, int commandTimeout,
                CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }

        /// <summary>
        /// Six-type sync worker reached by the six-type sync overloads.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5, T6>>
            execSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn,
                string procedure, SqlTransaction transaction, int commandTimeout,
                params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpTupleList<T1, T2, T3, T4, T5, T6>();
            }
        }

        /// <summary>
        /// Six-type async worker reached by the two six-type async overloads at the top.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6>>>
            execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn,
                string procedure, SqlTransaction transaction, int commandTimeout,
                CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

        /// <summary>
        /// Seven-type sync worker reached by the four seven-type sync overloads.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5, T6, T7>>
            execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn,
                string procedure, SqlTransaction transaction, int commandTimeout,
                params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>();
            }
        }

        /// <summary>
        /// Seven-type async worker; all six seven-type async overloads end here.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>>
            execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn,
                string procedure, SqlTransaction transaction, int commandTimeout,
                CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        /// <summary>
        /// Eight-type sync worker; T8 is passed through as the Rest type.
        /// </summary>
        private static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>
            execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn,
                string procedure, SqlTransaction transaction, int commandTimeout,
                params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // Tuple's Rest must itself be a tuple, but there is no generic constraint, so that
                // is checked when a Tuple is constructed at run time, not when this compiles.
                return cmd.ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }

        /// <summary>
        /// Eight-type async worker; the same run-time Rest check applies, surfacing as a faulted
        /// task.
        /// </summary>
        private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>>
            execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn,
                string procedure, SqlTransaction transaction, int commandTimeout,
                CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The awaited read completes before the using block disposes the command.
                return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }

        #endregion Tuple worker methods


        #region VTuple overloads

        /// <summary>
        /// ValueTuple overloads mirror the Tuple ones, with the same defaults and argument binding.
        /// Each row comes back as a value type, so list elements are copies and can be
        /// deconstructed into locals.
        /// </summary>
        public static List<System.ValueTuple<T1, T2>> ExecSpVTupleList<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => conn.execSpVTupleList<T1, T2>(procedure, null, defaultBulkCopyTimeout, sqlParms);

        /// <summary>
        /// Two-type ValueTuple form with a transaction on conn and the default timeout.
        /// </summary>
        public static List<System.ValueTuple<T1, T2>> ExecSpVTupleList<T1, T2>(this SqlConnection conn, string procedure,
            SqlTransaction transaction, params SqlParameter[] sqlParms)
            => conn.execSpVTupleList<T1, T2>(procedure, transaction, defaultBulkCopyTimeout, sqlParms);

        /// <summary>
        /// An int after the procedure name binds here as the command timeout, outside any
        /// transaction.
        /// </summary>
        public static List<System.ValueTuple<T1, T2>> ExecSpVTupleList<T1, T2>(this SqlConnection conn, string procedure,
            int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpVTupleList<T1, T2>(procedure, null, commandTimeout, sqlParms);

        /// <summary>
        /// Two-type ValueTuple sync form with every option explicit; the overloads above default
        /// into it.
        /// </summary>
        public static List<System.ValueTuple<T1, T2>> ExecSpVTupleList<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction,
            int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpVTupleList<T1, T2>(procedure, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// Async ValueTuple form with every option defaulted: no transaction,
        /// defaultBulkCopyTimeout, no cancellation.
        /// </summary>
        public static Task<List<System.ValueTuple<T1, T2>>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => conn.execSpVTupleListAsync<T1, T2>(procedure, null, defaultBulkCopyTimeout, default, sqlParms);

        /// <summary>
        /// Only the token is supplied; it is forwarded unchanged to the ValueTuple async worker.
        /// </summary>
        public static Task<List<System.ValueTuple<T1, T2>>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure,
            CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => conn.execSpVTupleListAsync<T1, T2>(procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Transaction supplied; the task must complete before that transaction ends.
        /// </summary>
        public static Task<List<System.ValueTuple<T1, T2>>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure,
            SqlTransaction transaction, params SqlParameter[] sqlParms)
            => conn.execSpVTupleListAsync<T1, T2>(procedure, transaction, defaultBulkCopyTimeout, default, sqlParms);

        /// <summary>
        /// Timeout supplied; no transaction and no token.
        /// </summary>
        public static Task<List<System.ValueTuple<T1, T2>>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure,
            int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpVTupleListAsync<T1, T2>(procedure, null, commandTimeout, default, sqlParms);

        /// <summary>
        /// Transaction and timeout supplied, token defaulted to None.
        /// </summary>
        public static Task<List<System.ValueTuple<T1, T2>>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction,
            int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpVTupleListAsync<T1, T2>(procedure, transaction, commandTimeout, default, sqlParms);

        /// <summary>
        /// Full two-type ValueTuple async form; nothing is defaulted.
        /// </summary>
        public static Task<List<System.ValueTuple<T1, T2>>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction,
            int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => conn.execSpVTupleListAsync<T1, T2>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Three-type ValueTuple sync form with no transaction and the default timeout.
        /// </summary>
        public static List<System.ValueTuple<T1, T2, T3>> ExecSpVTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => conn.execSpVTupleList<T1, T2, T3>(procedure, null, defaultBulkCopyTimeout, sqlParms);

        /// <summary>
        /// Three-type ValueTuple sync form inside the caller's transaction.
        /// </summary>
        public static List<System.ValueTuple<T1, T2, T3>> ExecSpVTupleList<T1, T2, T3>(this SqlConnection conn, string procedure,
            SqlTransaction transaction, params SqlParameter[] sqlParms)
            => conn.execSpVTupleList<T1, T2, T3>(procedure, transaction, defaultBulkCopyTimeout, sqlParms);

        /// <summary>
        /// Three-type ValueTuple sync form with an explicit timeout.
        /// </summary>
        public static List<System.ValueTuple<T1, T2, T3>> ExecSpVTupleList<T1, T2, T3>(this SqlConnection conn, string procedure,
            int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpVTupleList<T1, T2, T3>(procedure, null, commandTimeout, sqlParms);

        /// <summary>
        /// Three-type ValueTuple sync form with both options explicit.
        /// </summary>
        public static List<System.ValueTuple<T1, T2, T3>> ExecSpVTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction,
            int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpVTupleList<T1, T2, T3>(procedure, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// Three-type ValueTuple async form with all options defaulted.
        /// </summary>
        public static Task<List<System.ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            => conn.execSpVTupleListAsync<T1, T2, T3>(procedure, null, defaultBulkCopyTimeout, default, sqlParms);

        /// <summary>
        /// Three-type ValueTuple async form with only a token.
        /// </summary>
        public static Task<List<System.ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure,
            CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => conn.execSpVTupleListAsync<T1, T2, T3>(procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Three-type ValueTuple async form inside a transaction, default timeout, no cancellation.
        /// </summary>
        public static Task<List<System.ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure,
            SqlTransaction transaction, params SqlParameter[] sqlParms)
            => conn.execSpVTupleListAsync<T1, T2, T3>(procedure, transaction, defaultBulkCopyTimeout, default, sqlParms);

        /// <summary>
        /// Three-type ValueTuple async form with an explicit timeout and no transaction.
        /// </summary>
        public static Task<List<System.ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure,
            int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpVTupleListAsync<T1, T2, T3>(procedure, null, commandTimeout, default, sqlParms);

        /// <summary>
        /// Three-type ValueTuple async form with transaction and timeout; the token is default, so
        /// only the timeout can end a long call.
        /// </summary>
        public static Task<List<System.ValueTuple<T1, T2, T3>>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction,
            int commandTimeout, params SqlParameter[] sqlParms)
            => conn.execSpVTupleListAsync<T1, T2, T3>(procedure, transaction, commandTimeout, default, sqlParms);
        #endregion VTuple overloads
    }
}
