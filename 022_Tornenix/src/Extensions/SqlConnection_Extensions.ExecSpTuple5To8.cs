/*
 * Runs the named procedure on a SqlConnection and returns its result as a Tuple of two to eight
 * typed values, in both blocking and Task-based forms. Each public overload fills in whatever the
 * caller left out: null for the transaction, the class's defaultBulkCopyTimeout for the timeout,
 * and default(CancellationToken) for the token. It then forwards to the private core of the same
 * arity. Each core builds a command with CreateSpCommand from the connection, procedure name,
 * timeout and parameters. The command-level ExecSpTuple or ExecSpTupleAsync produces the tuple,
 * and the core disposes the command when that returns. Type arguments pass through unchanged, so
 * T1 in the public call is T1 in the command-level call.
 */
using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Threading;

namespace Tornenix.Extensions {
    
    public static partial class SqlConnection_Extensions {

        #region ExecSpTupleAsync
        /// <summary>
        /// Every public four-value overload here takes commandTimeout, so none of them falls back
        /// to defaultBulkCopyTimeout. This one passes a null transaction and
        /// default(CancellationToken). That token equals CancellationToken.None and can never
        /// signal, so the call ends only on completion, failure or timeout.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Same as the overload above, but the caller's transaction is forwarded instead of null;
        /// the token is still default(CancellationToken).
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Fullest four-value async form: it forwards every argument unchanged, so the other two
        /// four-value overloads are this one with null or an uncancellable token filled in.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion

        #region ExecSpTuple
        #region ExecSpTuple 2Params
        /// <summary>
        /// Private blocking core for two values; the using block ties the command's lifetime to
        /// this single call.
        /// </summary>
        private static Tuple<T1, T2> execSpTuple<T1, T2>(this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            // A fresh command is created for each call and disposed on leaving the block, also
            // when execution throws; the exception reaches the caller after disposal.
            using(var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                return cmd.ExecSpTuple<T1, T2>();
            }
        }

        /// <summary>
        /// Private async core for two values. Because the method is async, an exception from
        /// CreateSpCommand is stored in the returned Task rather than thrown at the call, so
        /// callers see it only when they await.
        /// </summary>
        private static async Task<Tuple<T1, T2>> execSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using(var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                // The await must stay inside the using block. Returning the Task unawaited would
                // leave the block at once and dispose the command while the command-level call
                // could still be running.
                return await cmd.ExecSpTupleAsync<T1, T2>(cancellationToken);
            }
        }
        #endregion ExecSpTuple 2Params

        #region ExecSpTuple 3Params
        /// <summary>
        /// Three-value blocking core: create, execute and dispose in the same sequence as the
        /// two-value core, with one more type argument passed through.
        /// </summary>
        private static Tuple<T1, T2, T3> execSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            using(var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                return cmd.ExecSpTuple<T1, T2, T3>();
            }
        }

        /// <summary>
        /// Three-value async core. The token reaches only the command-level call, so cancellation
        /// cannot interrupt CreateSpCommand itself.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3>> execSpTupleAsync<T1, T2, T3>(this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using(var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                return await cmd.ExecSpTupleAsync<T1, T2, T3>(cancellationToken);
            }
        }
        #endregion ExecSpTuple 3Params

        #region ExecSpTuple 4Params
        /// <summary>
        /// Four-value blocking core. For T1..T4 = int, string, DateTime, bool, the result is a
        /// Tuple&lt;int, string, DateTime, bool&gt; read through Item1 to Item4.
        /// </summary>
        private static Tuple<T1, T2, T3, T4> execSpTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            using(var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                return cmd.ExecSpTuple<T1, T2, T3, T4>();
            }
        }

        /// <summary>
        /// Four-value async core behind the three public overloads at the top. The await finishes,
        /// the using block disposes the command, and only then does the returned Task complete with
        /// the tuple.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4>> execSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using(var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                return await cmd.ExecSpTupleAsync<T1, T2, T3, T4>(cancellationToken);
            }
        }
        #endregion

        #region ExecSpTuple 5Params
        public static Tuple<T1, T2, T3, T4, T5> ExecSpTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5>(conn, procedure, null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// A transaction is given but no timeout, so defaultBulkCopyTimeout is used as the command
        /// timeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecSpTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// The caller's commandTimeout replaces defaultBulkCopyTimeout; it is handed to
        /// CreateSpCommand as is, with no range check in this method.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecSpTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure
            , int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Fullest blocking five-value form. The other three blocking five-value overloads are this
        /// one with null, defaultBulkCopyTimeout or both filled in.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecSpTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Five-value blocking core: it runs one command per call through the command-level
        /// ExecSpTuple and disposes it before the tuple is returned.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5> execSpTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            using(var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                // The command's tuple is returned unchanged; this layer adds no conversion or
                // checks of its own.
                return cmd.ExecSpTuple<T1, T2, T3, T4, T5>();
            }
        }
        #endregion ExecSpTuple 5Params

        #region ExecSpTupleAsync 5Params
        /// <summary>
        /// Async form with every optional argument defaulted: null transaction,
        /// defaultBulkCopyTimeout and an uncancellable token. It is not marked async, so it returns
        /// the core's Task directly.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Adds only a cancellation token. No five-value overload takes a token together with just
        /// a transaction or just a timeout, so a caller needing either pair must use the fullest
        /// form.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure
            , CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// A transaction is given, the timeout falls back to defaultBulkCopyTimeout, and the token
        /// is CancellationToken.None.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure
            , SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// An explicit timeout with no transaction and no cancellation; the Task still ends when
        /// the timeout enforced by the command expires.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout
            , params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// A transaction and timeout are given and the token is defaulted. This is the async twin
        /// of the fullest blocking five-value overload.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Fullest async five-value form; the five other async five-value overloads all reduce to
        /// this argument list.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Five-value async core. Because it is async, failures from creating or running the
        /// command surface through the Task, not at the call.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5>> execSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using(var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                // Awaiting inside the using keeps the command alive until the command-level call
                // finishes; the command is disposed before the Task's result is set.
                return await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
            }
        }
        #endregion ExecSpTupleAsync 5Params

        #region ExecSpTuple 6Params
        /// <summary>
        /// Simplest six-value form: null transaction and defaultBulkCopyTimeout, with the
        /// parameters passed on as given.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5, T6>(conn, procedure, null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// A transaction is supplied and the timeout defaults to defaultBulkCopyTimeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure
            , SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// The caller's commandTimeout is used and the transaction is left null.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure
            , int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Fullest blocking six-value form; all three other six-value blocking overloads funnel
        /// into the same core through this argument list.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure
            , SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Six-value blocking core. The result is a Tuple&lt;T1..T6&gt;, read through Item1 to
        /// Item6.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5, T6> execSpTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            using(var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                // Disposal happens on leaving the using block, after the tuple has been obtained
                // and before it reaches the caller.
                return cmd.ExecSpTuple<T1, T2, T3, T4, T5, T6>();
            }
        }
        #endregion ExecSpTuple 6Params

        #region ExecSpTupleAsync 6Params
        /// <summary>
        /// All optional arguments defaulted; the returned Task is the core's own, passed back
        /// without awaiting.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// A token is given; the timeout is defaultBulkCopyTimeout and the transaction null.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure
            , CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// A transaction is given; the token is CancellationToken.None, so only the timeout can
        /// stop a long run.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// An explicit timeout with no transaction and no cancellation.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// A transaction and timeout are given; the token is defaulted.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Fullest async six-value form, forwarding every argument unchanged.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Six-value async core; an exception from CreateSpCommand faults the returned Task rather
        /// than throwing synchronously.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6>> execSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using(var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                // The await keeps the command undisposed until the six-value read completes.
                return await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
            }
        }
        #endregion ExecSpTupleAsync 6Params

        #region ExecSpTuple 7Params
        /// <summary>
        /// Simplest seven-value form: null transaction and defaultBulkCopyTimeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure
            , params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// A transaction is supplied and the timeout is defaulted.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// The caller's timeout is used and the transaction is null.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Fullest blocking seven-value form.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Seven-value blocking core. Seven is the largest Tuple arity with no Rest slot, so every
        /// value is reachable as Item1 to Item7.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5, T6, T7> execSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            using(var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                return cmd.ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>();
            }
        }
        #endregion ExecSpTuple 7Params

        #region ExecSpTupleAsync 7Params
        /// <summary>
        /// All optional arguments defaulted for seven values.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// A token is given with a null transaction and defaultBulkCopyTimeout.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// A transaction is given with the default timeout and an uncancellable token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// An explicit timeout with no transaction and no cancellation.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// A transaction and timeout are given; the token is defaulted.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Fullest async seven-value form.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Seven-value async core; it follows the same create, await and dispose order as the
        /// smaller arities.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using(var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                return await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
            }
        }
        #endregion ExecSpTupleAsync 7Params

        #region ExecSpTuple 8Params
        /// <summary>
        /// Simplest eight-value form. In Tuple&lt;T1, T2, T3, T4, T5, T6, T7, T8&gt;, the eighth
        /// argument fills the Rest slot, so it is read through Rest rather than an Item8 property.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure, params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// A transaction is supplied and the timeout falls back to defaultBulkCopyTimeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// The caller's timeout is used and the transaction is null.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Fullest blocking eight-value form.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Eight-value blocking core; the command-level ExecSpTuple receives T8 unchanged as the
        /// Rest type.
        /// </summary>
        private static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            using(var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                return cmd.ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }
        #endregion ExecSpTuple 8Params

        #region ExecSpTupleAsync 8Params
        /// <summary>
        /// All optional arguments defaulted for eight values; the core's Task is returned directly.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// A token is given with a null transaction and defaultBulkCopyTimeout.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// A transaction is given; the token is CancellationToken.None.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// An explicit timeout with no transaction and no cancellation.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// A transaction and timeout are given; the token is defaulted.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Fullest async eight-value form; every other async eight-value overload reduces to this
        /// one.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            return execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Eight-value async core; failures in command creation or execution surface through the
        /// returned Task.
        /// </summary>
        private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
            , string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            using(var cmd = CreateSpCommand(conn, procedure, commandTimeout, sqlParms)) {
                // Awaiting here rather than returning the Task keeps the command alive until the
                // eight-value result is complete.
                return await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
            }
        }
        #endregion ExecSpTupleAsync 8Params
        #endregion ExecSpTuple
    }
}
