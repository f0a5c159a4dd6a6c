/*
 * Runs a SQL Server stored procedure on a SqlConnection and returns its results, either as a value
 * tuple of eight, nine or ten typed members or as a single object of a class type. Each public
 * overload fills in whichever of transaction, command timeout and cancellation token the caller
 * left out, using null, defaultBulkCopyTimeout and default(CancellationToken), and then passes the
 * call to a private execSpVTuple, execSpVTupleAsync, execSpObject or execSpObjectAsync helper. The
 * tuple helpers build a command with createSpCommand, attach the transaction, run the
 * command-level ExecSpVTuple or ExecSpVTupleAsync, and dispose the command once that finishes.
 * Calls share no state beyond the connection and transaction the caller passes in.
 */
using Tornenix.Data.Linq;
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions {
    public static partial class SqlConnection_Extensions {

        #region ExecSpVTuple: execute sql stored procedure getting back a list of results
        /// <summary>
        /// Synchronous eight-member form that takes both a transaction and a timeout. The int
        /// widens implicitly to the helper's int? parameter, so this overload always hands the
        /// helper a value, never null. The C# tuple (T1, ..., T8) is a ValueTuple that stores its
        /// eighth member in a nested Rest tuple, but callers still read it as Item8 or through
        /// deconstruction.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return conn.execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Async form with every option defaulted: no transaction, defaultBulkCopyTimeout for the
        /// timeout, and default(CancellationToken), which equals CancellationToken.None and so
        /// never asks for cancellation. The method is not async itself and returns the helper's
        /// task directly. That works because this method owns nothing that has to be disposed after
        /// the query ends.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Lets a caller cancel the running query while keeping the default timeout and running
        /// outside any transaction. The method returns before the query completes, so a
        /// cancellation or failure shows up in the returned task rather than as an exception from
        /// this call.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Runs the procedure inside the caller's transaction. The transaction must belong to conn
        /// and still be open, because SqlClient refuses to execute a command whose Transaction is
        /// tied to another connection or has already been committed or rolled back.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Overrides only the timeout and passes the transaction as null. If conn has a pending
        /// local transaction, SqlClient rejects a command without one, so a transaction-taking
        /// overload is needed in that situation.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, null, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Async counterpart of the synchronous transaction-and-timeout form. Cancellation is fixed
        /// at default(CancellationToken), so the only thing that ends a long query early here is
        /// the timeout.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Fullest async form, which hands every argument to the helper unchanged. The shorter
        /// overloads above are this same call with some arguments replaced by defaults. For
        /// example, ExecSpVTupleAsync&lt;...&gt;(conn, "p", token) behaves exactly like calling
        /// this with transaction null and commandTimeout defaultBulkCopyTimeout.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Nine-member synchronous forms follow the eight-member pattern: a missing transaction
        /// becomes null and a missing timeout becomes defaultBulkCopyTimeout. The call blocks the
        /// calling thread until the helper returns.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7, T8, T9) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            return conn.execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, null, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction supplied, timeout defaulted. Every SqlParameter written after the
        /// transaction is collected into sqlParms by params. If the caller gives none, sqlParms is
        /// an empty array, not null.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7, T8, T9) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return conn.execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, transaction, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Timeout supplied, transaction null. An int in the position after the procedure name
        /// binds to this overload and not to the params array, because int has no conversion to
        /// SqlParameter.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7, T8, T9) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return conn.execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Both options supplied. The body matches the eight-member version except for the arity of
        /// the helper it calls.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7, T8, T9) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return conn.execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, transaction, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Async nine-member forms always forward some CancellationToken, defaulting it when the
        /// caller gives none, so the helper never has to check for a missing token.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Caller's token with default timeout and no transaction. Cancelling the token affects
        /// only this query, not the connection.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, null, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Transaction and timeout together, with no way to cancel apart from the timeout.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Ten-member forms name the tenth type parameter TA. The resulting tuple nests its eighth
        /// to tenth members in Rest, as ValueTuple&lt;T1..T7, (T8, T9, TA)&gt;, which tuple syntax
        /// hides from callers.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            return conn.execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(procedure, null, defaultBulkCopyTimeout, sqlParms);
        }
        public static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return conn.execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(procedure, transaction, defaultBulkCopyTimeout, sqlParms);
        }
        public static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return conn.execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(procedure, null, commandTimeout, sqlParms);
        }
        public static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return conn.execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(procedure, transaction, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Async ten-member form with all defaults. Like the other public async overloads, it is a
        /// plain forwarder and not an async method.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(procedure, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(procedure, null, commandTimeout, default(CancellationToken), sqlParms);
        }
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Fullest ten-member async form. This is the one to call when transaction, timeout and
        /// cancellation are all needed at once.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return conn.execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        #region helper methods (execSpVTuple)
        /// <summary>
        /// Shared synchronous implementation for two members. Every arity from two to ten has an
        /// identical sync and async helper pair that differs only in type parameters. A change to
        /// how commands are prepared therefore has to be repeated across all eighteen helpers.
        /// </summary>
        private static (T1, T2) execSpVTuple<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
            // The using block ties the command's lifetime to this call. The tuple is returned
            // after the command has produced it, and Dispose runs on the way out, including when
            // execution throws.
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                // Set after createSpCommand and before execution so the command joins the caller's
                // transaction. A null value leaves it running outside any transaction.
                cmd.Transaction = transaction;
                // The command-level ExecSpVTuple receives only cmd, so everything it needs,
                // including text, timeout and parameters, must already be on the command at this
                // point.
                return cmd.ExecSpVTuple<T1, T2>();
            }
        }
        /// <summary>
        /// Async twin of the helper above. It is declared async so that the using block spans the
        /// await.
        /// </summary>
        private static async Task<(T1, T2)> execSpVTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                // Awaiting here, instead of returning the inner task, keeps cmd alive until the
                // query completes. Returning the task directly would dispose the command while the
                // query might still be running.
                return await cmd.ExecSpVTupleAsync<T1, T2>(cancellationToken);
            }
        }

        private static (T1, T2, T3) execSpVTuple<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3>();
            }
        }
        /// <summary>
        /// Same shape as the two-member async helper. The token goes only to the command-level
        /// call, so createSpCommand itself cannot be cancelled.
        /// </summary>
        private static async Task<(T1, T2, T3)> execSpVTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleAsync<T1, T2, T3>(cancellationToken);
            }
        }

        private static (T1, T2, T3, T4) execSpVTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3, T4>();
            }
        }
        private static async Task<(T1, T2, T3, T4)> execSpVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }

        private static (T1, T2, T3, T4, T5) execSpVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3, T4, T5>();
            }
        }
        private static async Task<(T1, T2, T3, T4, T5)> execSpVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }

        private static (T1, T2, T3, T4, T5, T6) execSpVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3, T4, T5, T6>();
            }
        }
        private static async Task<(T1, T2, T3, T4, T5, T6)> execSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }

        private static (T1, T2, T3, T4, T5, T6, T7) execSpVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>();
            }
        }
        private static async Task<(T1, T2, T3, T4, T5, T6, T7)> execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }

        /// <summary>
        /// Eight-member synchronous helper used by the public eight-member overloads at the top of
        /// this file.
        /// </summary>
        private static (T1, T2, T3, T4, T5, T6, T7, T8) execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }
        /// <summary>
        /// Eight-member async helper. An exception thrown by createSpCommand or by the command is
        /// stored in the returned task, not raised directly to the caller, because the method is
        /// async.
        /// </summary>
        private static async Task<(T1, T2, T3, T4, T5, T6, T7, T8)> execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }

        /// <summary>
        /// Nine-member synchronous helper, reached from every public nine-member synchronous
        /// overload with the defaults already applied.
        /// </summary>
        private static (T1, T2, T3, T4, T5, T6, T7, T8, T9) execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
            }
        }
        private static async Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                return await cmd.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
            }
        }

        /// <summary>
        /// Ten-member synchronous helper. commandTimeout arrives as int? but, from the overloads
        /// shown, it is always a value.
        /// </summary>
        private static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) execSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                return cmd.ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
            }
        }
        /// <summary>
        /// Ten-member async helper, the largest arity the pattern provides.
        /// </summary>
        private static async Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using (var cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                cmd.Transaction = transaction;
                // The await also makes disposal wait for the query to finish, as in the smaller
                // arities.
                return await cmd.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
            }
        }
        #endregion
        #endregion

        #region ExecSpObject: execute sql stored procedure getting back a (single or null) object
        /// <summary>
        /// Synchronous object forms. The constraint class, new() limits T to reference types with a
        /// public parameterless constructor, which makes new T() available to the helper and makes
        /// a null reference a valid result.
        /// </summary>
        public static T ExecSpObject<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) where T : class, new() {
            return conn.execSpObject<T>(procedure, null, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Object form that runs inside the caller's transaction with the default timeout.
        /// </summary>
        public static T ExecSpObject<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) where T : class, new() {
            return conn.execSpObject<T>(procedure, transaction, defaultBulkCopyTimeout, sqlParms);
        }
        /// <summary>
        /// Object form with a custom timeout and no transaction.
        /// </summary>
        public static T ExecSpObject<T>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) where T : class, new() {
            return conn.execSpObject<T>(procedure, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Object form with both a transaction and a timeout, forwarded unchanged to execSpObject.
        /// </summary>
        public static T ExecSpObject<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) where T : class, new() {
            return conn.execSpObject<T>(procedure, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async object forms, shaped like the tuple ones: the helper receives transaction, timeout
        /// and token, with null, defaultBulkCopyTimeout and default(CancellationToken) filling the
        /// gaps.
        /// </summary>
        public static Task<T> ExecSpObjectAsync<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) where T : class, new() {
            return conn.execSpObjectAsync<T>(procedure, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Caller-supplied token, default timeout, no transaction.
        /// </summary>
        public static Task<T> ExecSpObjectAsync<T>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) where T : class, new() {
            return conn.execSpObjectAsync<T>(procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Runs in the caller's transaction and cannot be cancelled except through the timeout.
        /// </summary>
        public static Task<T> ExecSpObjectAsync<T>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) where T : class, new() {
            return conn.execSpObjectAsync<T>(procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Custom timeout with no transaction and no cancellation token.
        /// </summary>
        public static Task<T> ExecSpObjectAsync<T>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) where T : class, new() {
            return conn.execSpObjectAsync<T>(procedure, null, commandTimeout, default(CancellationToken), sqlParms);
        }
        #endregion

    }
}
