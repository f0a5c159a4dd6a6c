/*
 * Runs SQL text with parameters on a SqlConnection and returns the results as a System.Tuple or a
 * ValueTuple, typed by the caller's type arguments. The public ExecTuple and ExecTupleAsync
 * overloads for seven and eight items, and the ExecVTuple and ExecVTupleAsync overloads for two to
 * four items, only fill in the arguments the caller left out. They then forward to a lowercase
 * worker of the same width. Each execTuple or execTupleAsync worker here builds a SqlCommand
 * through CreateCommand, attaches the transaction, and hands the command to the matching
 * SqlCommand-level ExecTuple or ExecTupleAsync. It disposes the command once the result is back.
 * Omitted transactions become null, omitted tokens become CancellationToken.None, and omitted
 * timeouts become defaultBulkCopyTimeout.
 */
using System;
using System.Data.Common;
using System.Data.SqlClient;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        #region ExecTuple

        #region ExecTupleAsync 7-8
        /// <summary>
        /// With only SQL text and parameters, the transaction is null, the timeout is
        /// defaultBulkCopyTimeout and the token is default, which is CancellationToken.None.
        /// Calling with no parameters still passes an empty array, because params builds one from
        /// zero arguments; writing null in their place passes a null array instead.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, default, defaultBulkCopyTimeout, default, sqlParms);
        /// <summary>
        /// The token is passed through untouched and reaches the command-level ExecTupleAsync; the
        /// transaction and timeout take their defaults.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, default, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        /// <summary>
        /// The open SqlTransaction matters when the connection has one: SqlClient refuses to
        /// execute a command on such a connection unless the command's Transaction is set to it.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, defaultBulkCopyTimeout, default, sqlParms);
        /// <summary>
        /// An int cannot convert to SqlParameter, so a call such as ExecTupleAsync&lt;...&gt;(sql,
        /// 30, p1) binds 30 here as commandTimeout, and p1 goes into the parameter array.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) => execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, default, commandTimeout, default, sqlParms);
        /// <summary>
        /// Both a transaction and a timeout are given; only the token falls back to
        /// CancellationToken.None.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, default, sqlParms);
        /// <summary>
        /// The fullest form, which the other seven-item async overloads approximate with defaults.
        /// For example, (sql, tx, 60, token, p1, p2) reaches execTupleAsync as transaction tx,
        /// timeout 60, that token and a two-element parameter array.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        /// <summary>
        /// With eight type arguments the result is System.Tuple's eight-slot form, whose last type
        /// parameter is TRest. The Tuple constructor throws ArgumentException unless that slot is
        /// itself a tuple type, so T8 carries that requirement for any tuple built with new.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, default, defaultBulkCopyTimeout, default, sqlParms);
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, default, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, defaultBulkCopyTimeout, default, sqlParms);
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) => execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, default, commandTimeout, default, sqlParms);
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, default, sqlParms);
        /// <summary>
        /// Same forwarding as the seven-item full form; only the width of the returned tuple
        /// differs.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        #endregion

        #region ExecTuple 7-8
        /// <summary>
        /// The synchronous overloads take no CancellationToken, so each width has four of them
        /// rather than six. This one uses a null transaction and defaultBulkCopyTimeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, default, defaultBulkCopyTimeout, sqlParms);
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        /// <summary>
        /// The caller's commandTimeout replaces defaultBulkCopyTimeout and is handed to
        /// CreateCommand unchanged.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) => execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, default, commandTimeout, sqlParms);
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, sqlParms);
        /// <summary>
        /// Eight-item synchronous form with every setting defaulted; the same TRest rule for T8
        /// applies as for the async overloads.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, default, defaultBulkCopyTimeout, sqlParms);
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) => execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, default, commandTimeout, sqlParms);
        /// <summary>
        /// Both transaction and timeout are explicit, so nothing is defaulted before execTuple
        /// runs.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, sqlParms);
        #endregion

        /// <summary>
        /// Synchronous worker for two items. It creates one command per call from the connection,
        /// text, timeout and parameters, then lets the command-level ExecTuple produce the tuple.
        /// Exceptions from CreateCommand or from execution propagate to the caller unchanged.
        /// </summary>
        private static Tuple<T1, T2> execTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The command is disposed when this block is left, including when execution throws.
            // The returned tuple must therefore hold all of its values by the time the return
            // completes.
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // Assigned after creation, so a null transaction leaves the command outside any
                // transaction. A non-null one must belong to conn, otherwise SqlClient rejects the
                // execution.
                cmd.Transaction = transaction;
                // The execution and the reading of both values are delegated to the
                // SqlCommand-level ExecTuple, a different method from this connection-level one
                // despite the shared name.
                return cmd.ExecTuple<T1, T2>();
            }
        }

        /// <summary>
        /// The await sits inside the using block, so the command is disposed only after the awaited
        /// task finishes, whether it completes, faults or is cancelled. Returning the task without
        /// awaiting it would dispose the command while the query could still be running.
        /// </summary>
        private static async Task<Tuple<T1, T2>> execTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // Same transaction rule as the synchronous worker: a null value runs without a
                // transaction, and a non-null one must be on conn.
                cmd.Transaction = transaction;
                // The token goes only to the command-level call and is not checked here, so an
                // already-cancelled token still lets CreateCommand run first.
                return await cmd.ExecTupleAsync<T1, T2>(cancellationToken);
            }
        }

        /// <summary>
        /// Three-item synchronous worker; the type arguments must match the command-level ExecTuple
        /// it calls, otherwise a different overload or none would bind.
        /// </summary>
        private static Tuple<T1, T2, T3> execTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecTuple<T1, T2, T3>();
            }
        }

        /// <summary>
        /// Three-item async worker; the command's lifetime is tied to the awaited call exactly as
        /// in the two-item version.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3>> execTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecTupleAsync<T1, T2, T3>(cancellationToken);
            }
        }

        /// <summary>
        /// Four-item synchronous worker, built the same way: create, attach the transaction,
        /// execute, dispose.
        /// </summary>
        private static Tuple<T1, T2, T3, T4> execTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecTuple<T1, T2, T3, T4>();
            }
        }

        /// <summary>
        /// Four-item async worker; keeping the await inside using is what holds the command alive
        /// until the four values are read.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4>> execTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecTupleAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }

        /// <summary>
        /// Five-item synchronous worker; it differs from the others only in the width passed to the
        /// command-level ExecTuple.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5> execTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecTuple<T1, T2, T3, T4, T5>();
            }
        }

        /// <summary>
        /// Five-item async worker, with the same ordering of command creation, transaction
        /// assignment and awaited execution.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5>> execTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }

        /// <summary>
        /// Six-item synchronous worker; the command is disposed on every exit path, including
        /// exceptions.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5, T6> execTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecTuple<T1, T2, T3, T4, T5, T6>();
            }
        }

        /// <summary>
        /// Six-item async worker; cancellation is observed only inside the awaited command-level
        /// call.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6>> execTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

        /// <summary>
        /// Seven-item synchronous worker, reached from the four public ExecTuple overloads with
        /// seven type arguments.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5, T6, T7> execTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // Seven values is the widest System.Tuple that needs no TRest nesting.
                return cmd.ExecTuple<T1, T2, T3, T4, T5, T6, T7>();
            }
        }

        /// <summary>
        /// Seven-item async worker, reached from the six public ExecTupleAsync overloads with seven
        /// type arguments.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        /// <summary>
        /// Eight-item synchronous worker; T8 sits in the TRest slot of the returned Tuple.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }

        /// <summary>
        /// Eight-item async worker, the widest in this group. It is reached from the eight-item
        /// public async overloads with the same defaults for transaction, timeout and token.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The command stays undisposed until this await completes, so all eight values are
                // read while it is alive.
                return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }
        #endregion

        #region ExecVTuple

        #region ExecVTupleAsync 2-4
        /// <summary>
        /// ValueTuple overloads follow the same default-filling scheme but forward to
        /// execVTupleAsync. The result is a struct ValueTuple rather than a reference System.Tuple.
        /// </summary>
        public static Task<ValueTuple<T1, T2>> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => execVTupleAsync<T1, T2>(conn, queryText, default, defaultBulkCopyTimeout, default, sqlParms);
        /// <summary>
        /// Only the token is supplied; the transaction is null and the timeout is
        /// defaultBulkCopyTimeout.
        /// </summary>
        public static Task<ValueTuple<T1, T2>> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execVTupleAsync<T1, T2>(conn, queryText, default, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        public static Task<ValueTuple<T1, T2>> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => execVTupleAsync<T1, T2>(conn, queryText, transaction, defaultBulkCopyTimeout, default, sqlParms);
        /// <summary>
        /// Here 30 in (sql, 30, p1) binds as commandTimeout for the same reason as in the Tuple
        /// overloads: an int is not a SqlParameter.
        /// </summary>
        public static Task<ValueTuple<T1, T2>> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) => execVTupleAsync<T1, T2>(conn, queryText, default, commandTimeout, default, sqlParms);
        public static Task<ValueTuple<T1, T2>> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execVTupleAsync<T1, T2>(conn, queryText, transaction, commandTimeout, default, sqlParms);
        /// <summary>
        /// The fullest two-item form, with transaction, timeout and token all given explicitly.
        /// </summary>
        public static Task<ValueTuple<T1, T2>> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execVTupleAsync<T1, T2>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        /// <summary>
        /// Three-item ValueTuple async forms use the same six-way pattern of defaults as the
        /// two-item ones.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3>> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => execVTupleAsync<T1, T2, T3>(conn, queryText, default, defaultBulkCopyTimeout, default, sqlParms);
        public static Task<ValueTuple<T1, T2, T3>> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execVTupleAsync<T1, T2, T3>(conn, queryText, default, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        public static Task<ValueTuple<T1, T2, T3>> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => execVTupleAsync<T1, T2, T3>(conn, queryText, transaction, defaultBulkCopyTimeout, default, sqlParms);
        public static Task<ValueTuple<T1, T2, T3>> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) => execVTupleAsync<T1, T2, T3>(conn, queryText, default, commandTimeout, default, sqlParms);
        public static Task<ValueTuple<T1, T2, T3>> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execVTupleAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, default, sqlParms);
        public static Task<ValueTuple<T1, T2, T3>> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execVTupleAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        /// <summary>
        /// Four-item ValueTuple async form with every setting defaulted.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4>> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => execVTupleAsync<T1, T2, T3, T4>(conn, queryText, default, defaultBulkCopyTimeout, default, sqlParms);
        public static Task<ValueTuple<T1, T2, T3, T4>> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => execVTupleAsync<T1, T2, T3, T4>(conn, queryText, default, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        /// <summary>
        /// Passes the caller's transaction and defaults the timeout and the token.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4>> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => execVTupleAsync<T1, T2, T3, T4>(conn, queryText, transaction, defaultBulkCopyTimeout, default, sqlParms);
        #endregion

        #region ExecVTuple 2-4
        /// <summary>
        /// Synchronous ValueTuple overloads mirror the synchronous Tuple ones, four per width with
        /// no token, and forward to execVTuple.
        /// </summary>
        public static ValueTuple<T1, T2> ExecVTuple<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => execVTuple<T1, T2>(conn, queryText, default, defaultBulkCopyTimeout, sqlParms);
        public static ValueTuple<T1, T2> ExecVTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => execVTuple<T1, T2>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        public static ValueTuple<T1, T2> ExecVTuple<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) => execVTuple<T1, T2>(conn, queryText, default, commandTimeout, sqlParms);
        public static ValueTuple<T1, T2> ExecVTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execVTuple<T1, T2>(conn, queryText, transaction, commandTimeout, sqlParms);
        /// <summary>
        /// Three-item synchronous form with a null transaction and defaultBulkCopyTimeout.
        /// </summary>
        public static ValueTuple<T1, T2, T3> ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => execVTuple<T1, T2, T3>(conn, queryText, default, defaultBulkCopyTimeout, sqlParms);
        public static ValueTuple<T1, T2, T3> ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => execVTuple<T1, T2, T3>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        public static ValueTuple<T1, T2, T3> ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) => execVTuple<T1, T2, T3>(conn, queryText, default, commandTimeout, sqlParms);
        public static ValueTuple<T1, T2, T3> ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execVTuple<T1, T2, T3>(conn, queryText, transaction, commandTimeout, sqlParms);
        /// <summary>
        /// Four-item synchronous form; the other three four-item overloads differ only in which of
        /// transaction and timeout are supplied.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4> ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) => execVTuple<T1, T2, T3, T4>(conn, queryText, default, defaultBulkCopyTimeout, sqlParms);
        public static ValueTuple<T1, T2, T3, T4> ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) => execVTuple<T1, T2, T3, T4>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        public static ValueTuple<T1, T2, T3, T4> ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) => execVTuple<T1, T2, T3, T4>(conn, queryText, default, commandTimeout, sqlParms);
        /// <summary>
        /// Both transaction and timeout are supplied, so execVTuple receives the caller's values
        /// unchanged.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4> ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => execVTuple<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, sqlParms);
        #endregion
        #endregion
    }
}
