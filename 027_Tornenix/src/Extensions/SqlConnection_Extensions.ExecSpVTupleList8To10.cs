/*
 * Wraps stored-procedure calls so that each row of the result comes back as a value tuple with
 * eight, nine or ten elements, in both blocking and Task-based forms. The public overloads only
 * fill in whichever of transaction, command timeout and cancellation token the caller left out.
 * Each then forwards to a private worker with the same number of type arguments. The worker builds
 * the command through createSpCommand, attaches the transaction and hands the actual reading to
 * the command-level ExecSpVTupleList or ExecSpVTupleListAsync extension. The command is disposed
 * when that call finishes, but the connection stays owned and open on the caller's side.
 */
using Tornenix.Extensions;
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using System.Transactions;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        #region ValueTuple
        #region ExecSpVTupleListAsync
        /// <summary>
        /// Simplest eight-element async entry point. The transaction becomes null, the timeout a
        /// null int? and the token CancellationToken.None, so nothing can cancel the query from
        /// this call. With no trailing arguments, sqlParms is an empty array rather than null.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
            this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // The untyped default in the cancellation slot resolves to CancellationToken.None
            // because the worker's parameter is a CancellationToken.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, default(SqlTransaction), default(int?), default, sqlParms);
        }
        /// <summary>
        /// Same as the plain overload, except cancellationToken flows through to the command-level
        /// async call so the caller can abort the running query.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
            this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, default(SqlTransaction), default(int?), cancellationToken, sqlParms);
        }
        /// <summary>
        /// transaction is copied onto the command by the worker. It should be the pending
        /// transaction of conn, because SqlClient refuses to run a command whose Transaction does
        /// not match the connection's open local transaction.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
            this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, default(int?), default, sqlParms);
        }

        /// <summary>
        /// An int placed right after the procedure name binds here as commandTimeout, not into the
        /// params array, since an int is not a SqlParameter. For example, (conn, "p", 30, a, b)
        /// gives timeout 30 and sqlParms [a, b].
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
            this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, default(SqlTransaction), commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Combines an explicit transaction with an explicit timeout; the token is left as
        /// CancellationToken.None.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
            this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, default, sqlParms);
        }

        /// <summary>
        /// Timeout and token without a transaction, so the transaction stays null on the command.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
            this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, default(SqlTransaction), commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Fullest overload: every argument is forwarded unchanged, and the others in this group
        /// are shorthands for it.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
            this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        #endregion

        #region ExecSpVTupleList
        /// <summary>
        /// Blocking nine-element form. The call runs on the calling thread and takes no
        /// CancellationToken, so none of the sync overloads below can be cancelled once started.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
            this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // Passes a null transaction and a null timeout, leaving createSpCommand to decide the
            // command timeout when none is given.
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, default(SqlTransaction), default(int?), sqlParms);
        }
        /// <summary>
        /// The caller's transaction is attached to the command by the worker; the timeout stays
        /// null.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
            this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, default(int?), sqlParms);
        }

        /// <summary>
        /// Example: ExecSpVTupleList&lt;...&gt;(conn, "p", 60) yields timeout 60, a null
        /// transaction and an empty sqlParms array.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
            this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, default(SqlTransaction), commandTimeout, sqlParms);
        }
        /// <summary>
        /// Both optional settings supplied; this is the shape every other nine-element sync
        /// overload reduces to.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
            this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, commandTimeout, sqlParms);
        }
        #endregion

        #region ExecSpVTupleListAsync
        /// <summary>
        /// Nine-element async counterpart of the sync group above, with the same defaulting scheme
        /// plus a cancellation slot.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
            this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // Null transaction, null timeout and CancellationToken.None are filled in before
            // delegating.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, default(SqlTransaction), default(int?), default, sqlParms);
        }
        /// <summary>
        /// Only the token is supplied; transaction and timeout fall back to null.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
            this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, default(SqlTransaction), default(int?), cancellationToken, sqlParms);
        }
        /// <summary>
        /// Transaction only; the query cannot be cancelled from this call because the token
        /// defaults to None.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
            this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, default(int?), default, sqlParms);
        }

        /// <summary>
        /// The int binds as commandTimeout ahead of the params array, exactly as in the
        /// eight-element group.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
            this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, default(SqlTransaction), commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Transaction plus timeout, with CancellationToken.None.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
            this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, commandTimeout, default, sqlParms);
        }

        /// <summary>
        /// Timeout plus token, with a null transaction.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
            this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, default(SqlTransaction), commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// All options explicit; forwarded as given to the nine-element async worker.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
            this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The worker's Task is returned without awaiting. That is safe here because this
            // overload holds no disposable of its own, while the worker awaits inside its using
            // block.
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        #endregion


        #region ExecSpVTupleList
        /// <summary>
        /// Blocking ten-element form; TA is the tenth type argument and the tenth tuple element.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // Defaults as in the smaller arities: null transaction, null timeout.
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, default(SqlTransaction), default(int?), sqlParms);
        }
        /// <summary>
        /// Transaction only; its connection must be conn for SqlClient to accept the command.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, default(int?), sqlParms);
        }

        /// <summary>
        /// An int after the procedure name selects this timeout overload rather than joining
        /// sqlParms.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, default(SqlTransaction), commandTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout both supplied and forwarded unchanged.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, commandTimeout, sqlParms);
        }
        #endregion

        #region ExecSpVTupleListAsync
        /// <summary>
        /// Ten-element async entry with no options: null transaction, null timeout,
        /// CancellationToken.None.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, default(SqlTransaction), default(int?), default, sqlParms);
        }
        /// <summary>
        /// Token only; the query can be cancelled while the worker awaits it.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, default(SqlTransaction), default(int?), cancellationToken, sqlParms);
        }
        /// <summary>
        /// Transaction only, not cancellable from this call.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, default(int?), default, sqlParms);
        }

        /// <summary>
        /// Timeout only; the transaction stays null and the token None.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, default(SqlTransaction), commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout, with no cancellation.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, commandTimeout, default, sqlParms);
        }

        /// <summary>
        /// Timeout and token, with no transaction.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, default(SqlTransaction), commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Every option explicit; all ten-element async overloads above reduce to this argument
        /// set.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        #endregion


        #region private execSpVTupleList;

        /// <summary>
        /// Shared shape of each private sync worker: build the command from conn, procedure,
        /// timeout and parameters, set its transaction, and let the command-level extension of the
        /// same arity read the rows.
        /// </summary>
        private static List<(T1, T2)> execSpVTupleList<T1, T2>(
          this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // The using block disposes the command whether execution returns or throws. The
            // connection is neither closed nor disposed here, so the caller still owns conn and
            // its state.
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // Assigned even when null. A null clears any transaction on the command, which is
                // only valid when conn has no pending local transaction.
                cmd.Transaction = transaction;
                // The return value is a List, so it is fully built before the using block disposes
                // the command.
                return cmd.ExecSpVTupleList<T1, T2>();
            }
        }
        /// <summary>
        /// Async worker for two-element tuples, shaped like the sync one but with a cancellation
        /// token passed into the read.
        /// </summary>
        private static async Task<List<(T1, T2)>> execSpVTupleListAsync<T1, T2>(
           this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // Awaiting inside using keeps the command alive until the read completes.
                // Returning the Task directly would dispose the command while the query might
                // still be running.
                return await cmd.ExecSpVTupleListAsync<T1, T2>(cancellationToken);
            }
        }
        /// <summary>
        /// Three-element sync worker; only the tuple arity differs from the two-element one.
        /// </summary>
        private static List<(T1, T2, T3)> execSpVTupleList<T1, T2, T3>(
          this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The tuple list comes entirely from the command-level extension; this method adds
                // only command setup and disposal.
                return cmd.ExecSpVTupleList<T1, T2, T3>();
            }
        }
        /// <summary>
        /// Three-element async worker; the await sits inside using for the same disposal reason as
        /// the two-element version.
        /// </summary>
        private static async Task<List<(T1, T2, T3)>> execSpVTupleListAsync<T1, T2, T3>(
           this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3>(cancellationToken);
            }
        }
        /// <summary>
        /// Four-element sync worker.
        /// </summary>
        private static List<(T1, T2, T3, T4)> execSpVTupleList<T1, T2, T3, T4>(
          this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTupleList<T1, T2, T3, T4>();
            }
        }
        /// <summary>
        /// Four-element async worker; cancellationToken is handed straight to the command-level
        /// call.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4)>> execSpVTupleListAsync<T1, T2, T3, T4>(
           this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }
        /// <summary>
        /// Five-element sync worker.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5)> execSpVTupleList<T1, T2, T3, T4, T5>(
          this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5>();
            }
        }
        /// <summary>
        /// Five-element async worker.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5)>> execSpVTupleListAsync<T1, T2, T3, T4, T5>(
           this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }
        /// <summary>
        /// Six-element sync worker.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6)> execSpVTupleList<T1, T2, T3, T4, T5, T6>(
          this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5, T6>();
            }
        }
        /// <summary>
        /// Six-element async worker.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6)>> execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(
           this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }
        /// <summary>
        /// Seven-element sync worker.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6, T7)> execSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(
          this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>();
            }
        }
        /// <summary>
        /// Seven-element async worker; the await keeps the command undisposed until the rows are
        /// read.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7)>> execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(
           this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        /// <summary>
        /// Eight-element sync worker, built the same way as the smaller arities.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6, T7, T8)> execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(
          this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }
        /// <summary>
        /// Eight-element async worker, the target of every eight-element public async overload at
        /// the top.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
           this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // Cancellation reaches the query only through this token. Overloads without one
                // pass CancellationToken.None.
                return await cmd.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }


        /// <summary>
        /// Nine-element sync worker, the target of the nine-element public sync overloads.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
          this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // createSpCommand receives the timeout as int?, so a null from the shorter overloads
            // reaches it unchanged.
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
            {
                // Set after creation and before execution, since SqlClient checks the transaction
                // when the command runs.
                cmd.Transaction = transaction;
                // Returned inside using; the finished List outlives the disposed command.
                return cmd.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
            }
        }
        #endregion

        #endregion
    }
}
