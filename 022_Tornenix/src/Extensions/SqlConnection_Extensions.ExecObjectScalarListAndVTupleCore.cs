/*
 * Runs a query text against a SqlConnection and returns the result in one of four shapes: a value
 * tuple, a single mapped object of type T, a List of T, or a List of reference System.Tuple rows.
 * Every public overload only supplies the arguments its caller left out (a null transaction, the
 * class-level defaultBulkCopyTimeout as the timeout, or a default CancellationToken) and forwards
 * to a private lowercase core with the full parameter set. The value-tuple, object and scalar-list
 * cores build a command through CreateCommand, attach the transaction, and pass the command to the
 * matching SqlCommand_Extensions method, which executes it and maps the results. The command is
 * disposed when a synchronous core returns, and when the awaited read finishes for an async core.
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
        #region -- Value Tuple --
        /// <summary>
        /// Shortest entry point for a ten-element value tuple: it runs with no transaction, with
        /// defaultBulkCopyTimeout as the timeout, and with a token that can never be cancelled. The
        /// sqlParms array is empty, not null, when a caller passes no parameters.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
            (
                this SqlConnection conn
                , string queryText
                , params SqlParameter[] sqlParms
            )
        {
            // Returns the core's task instead of awaiting it, so this wrapper adds no state
            // machine. Because the core is an async method, an exception thrown while building the
            // command still reaches the caller through this task rather than as a synchronous
            // throw.
            return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
                (
                    conn
                    , queryText
                    , null
                    , defaultBulkCopyTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Same as the shortest overload, but the caller's token reaches the SqlCommand_Extensions
        /// read, so cancelling it can end the query early.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
            (
                this SqlConnection conn
                , string queryText
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
                (
                    conn
                    , queryText
                    , null
                    , defaultBulkCopyTimeout
                    , cancellationToken
                    , sqlParms
                );
        }
        /// <summary>
        /// The transaction must belong to conn. The transaction is only assigned to the command in
        /// the core, so a mismatch is reported by SqlClient when the command executes, not here.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , params SqlParameter[] sqlParms
            )
        {
            return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
                (
                    conn
                    , queryText
                    , transaction
                    , defaultBulkCopyTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Overload resolution example: ExecVTupleAsync&lt;...&gt;("q", 60, p) binds here because
        /// an int cannot convert to SqlParameter. The value 60 becomes commandTimeout and only p
        /// goes into sqlParms.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
            (
                this SqlConnection conn
                , string queryText
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
                (
                    conn
                    , queryText
                    , null
                    , commandTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Transaction and timeout without a token. The read cannot be cancelled from outside, so
        /// only the timeout bounds how long it runs.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
                (
                    conn
                    , queryText
                    , transaction
                    , commandTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Fully specified overload with nothing defaulted; every argument passes through to the
        /// core unchanged.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            return execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
                (
                    conn
                    , queryText
                    , transaction
                    , commandTimeout
                    , cancellationToken
                    , sqlParms
                );
        }

        /// <summary>
        /// Synchronous core for two columns. Each arity from two to ten has one sync core and one
        /// async core with the same body, differing only in the type list, so any change to this
        /// pattern must be repeated in all eighteen cores.
        /// </summary>
        private static (T1, T2) execVTuple<T1, T2>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            // The using disposes the command once the delegate returns or throws, so the command
            // never outlives this call.
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // Set after CreateCommand and before execution; setting it later would not affect
                // the query. A null value runs the command without an explicit transaction, but
                // SqlClient rejects execution when conn has a pending local transaction that is
                // not assigned to the command.
                cmd.Transaction = transaction;
                // The delegate executes the command and builds the tuple. The tuple is fully built
                // before the using block disposes the command.
                return SqlCommand_Extensions.ExecVTuple<T1, T2>(cmd);
            }
        }
        /// <summary>
        /// Async counterpart of the two-column core, with the caller's token threaded through.
        /// </summary>
        private static async Task<(T1, T2)> execVTupleAsync<T1, T2>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            // Because the read is awaited inside the using, disposal waits until the awaited read
            // has finished. Returning the task without await would dispose the command while the
            // query could still be running.
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The token goes straight to the delegate; this method does not check it itself.
                return await SqlCommand_Extensions.ExecVTupleAsync<T1, T2>(cmd, cancellationToken);
            }
        }
        /// <summary>
        /// Three-column synchronous core, following the same create, assign-transaction, delegate,
        /// dispose order.
        /// </summary>
        private static (T1, T2, T3) execVTuple<T1, T2, T3>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return SqlCommand_Extensions.ExecVTuple<T1, T2, T3>(cmd);
            }
        }
        /// <summary>
        /// Three-column async core; the command stays alive until the awaited read completes.
        /// </summary>
        private static async Task<(T1, T2, T3)> execVTupleAsync<T1, T2, T3>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await SqlCommand_Extensions.ExecVTupleAsync<T1, T2, T3>(cmd, cancellationToken);
            }
        }
        /// <summary>
        /// Four-column synchronous core; the element types T1 to T4 are forwarded unchanged to
        /// SqlCommand_Extensions.ExecVTuple.
        /// </summary>
        private static (T1, T2, T3, T4) execVTuple<T1, T2, T3, T4>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return SqlCommand_Extensions.ExecVTuple<T1, T2, T3, T4>(cmd);
            }
        }
        /// <summary>
        /// Four-column async core with the caller's token passed through.
        /// </summary>
        private static async Task<(T1, T2, T3, T4)> execVTupleAsync<T1, T2, T3, T4>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await SqlCommand_Extensions.ExecVTupleAsync<T1, T2, T3, T4>(cmd, cancellationToken);
            }
        }
        /// <summary>
        /// Five-column synchronous core.
        /// </summary>
        private static (T1, T2, T3, T4, T5) execVTuple<T1, T2, T3, T4, T5>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return SqlCommand_Extensions.ExecVTuple<T1, T2, T3, T4, T5>(cmd);
            }
        }
        /// <summary>
        /// Five-column async core.
        /// </summary>
        private static async Task<(T1, T2, T3, T4, T5)> execVTupleAsync<T1, T2, T3, T4, T5>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await SqlCommand_Extensions.ExecVTupleAsync<T1, T2, T3, T4, T5>(cmd, cancellationToken);
            }
        }
        /// <summary>
        /// Six-column synchronous core.
        /// </summary>
        private static (T1, T2, T3, T4, T5, T6) execVTuple<T1, T2, T3, T4, T5, T6>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return SqlCommand_Extensions.ExecVTuple<T1, T2, T3, T4, T5, T6>(cmd);
            }
        }
        /// <summary>
        /// Six-column async core.
        /// </summary>
        private static async Task<(T1, T2, T3, T4, T5, T6)> execVTupleAsync<T1, T2, T3, T4, T5, T6>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await SqlCommand_Extensions.ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(cmd, cancellationToken);
            }
        }
        /// <summary>
        /// Seven-column synchronous core. Seven is the largest value tuple the language stores
        /// flat, without nesting.
        /// </summary>
        private static (T1, T2, T3, T4, T5, T6, T7) execVTuple<T1, T2, T3, T4, T5, T6, T7>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return SqlCommand_Extensions.ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(cmd);
            }
        }
        /// <summary>
        /// Seven-column async core.
        /// </summary>
        private static async Task<(T1, T2, T3, T4, T5, T6, T7)> execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await SqlCommand_Extensions.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cmd, cancellationToken);
            }
        }
        /// <summary>
        /// Eight-column synchronous core. From eight elements on, C# stores the tuple as ValueTuple
        /// of seven items plus a nested rest tuple, but Item8 and tuple deconstruction still work
        /// as usual.
        /// </summary>
        private static (T1, T2, T3, T4, T5, T6, T7, T8) execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return SqlCommand_Extensions.ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(cmd);
            }
        }
        /// <summary>
        /// Eight-column async core; its result uses the same nested storage as the synchronous
        /// core.
        /// </summary>
        private static async Task<(T1, T2, T3, T4, T5, T6, T7, T8)> execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await SqlCommand_Extensions.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cmd, cancellationToken);
            }
        }
        /// <summary>
        /// Nine-column synchronous core.
        /// </summary>
        private static (T1, T2, T3, T4, T5, T6, T7, T8, T9) execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return SqlCommand_Extensions.ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cmd);
            }
        }
        /// <summary>
        /// Nine-column async core.
        /// </summary>
        private static async Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await SqlCommand_Extensions.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cmd, cancellationToken);
            }
        }
        /// <summary>
        /// Ten-column synchronous core; TA is the tenth type parameter and becomes the tuple's last
        /// element.
        /// </summary>
        private static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return SqlCommand_Extensions.ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cmd);
            }
        }
        /// <summary>
        /// Ten-column async core. This is the target of every public ExecVTupleAsync overload
        /// above, each of which supplies its own defaults.
        /// </summary>
        private static async Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            // The awaited read is inside the using, so the command is disposed only after all ten
            // values have been produced or the read has failed.
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return await SqlCommand_Extensions.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cmd, cancellationToken);
            }
        }
        #endregion

        #region -- Object --
        /// <summary>
        /// Maps the query result to one T. The constraint requires T to be a reference type with a
        /// public parameterless constructor, and every overload repeats it because the core demands
        /// it.
        /// </summary>
        public static T ExecObject<T>
            (
                this SqlConnection conn
                , string queryText
                , params SqlParameter[] sqlParms
            ) where T : class, new()
        {
            // No transaction; defaultBulkCopyTimeout is used as the timeout.
            return execObject<T>
                (
                    conn
                    , queryText
                    , null
                    , defaultBulkCopyTimeout
                    , sqlParms
                );
        }
        /// <summary>
        /// Runs inside the given transaction, which must belong to conn.
        /// </summary>
        public static T ExecObject<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , params SqlParameter[] sqlParms
            ) where T : class, new()
        {
            return execObject<T>
                (
                    conn
                    , queryText
                    , transaction
                    , defaultBulkCopyTimeout
                    , sqlParms
                );
        }
        /// <summary>
        /// An int third argument binds here rather than to sqlParms; for example, ("q", 30, p) sets
        /// a timeout of 30 and passes only p.
        /// </summary>
        public static T ExecObject<T>
            (
                this SqlConnection conn
                , string queryText
                , int commandTimeout
                , params SqlParameter[] sqlParms
            ) where T : class, new()
        {
            return execObject<T>
                (
                    conn
                    , queryText
                    , null
                    , commandTimeout
                    , sqlParms
                );
        }
        /// <summary>
        /// Transaction and timeout both supplied; the call is synchronous with no token.
        /// </summary>
        public static T ExecObject<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            ) where T : class, new()
        {
            return execObject<T>
                (
                    conn
                    , queryText
                    , transaction
                    , commandTimeout
                    , sqlParms
                );
        }
        /// <summary>
        /// Async object read with every optional setting defaulted; the token can never be
        /// cancelled.
        /// </summary>
        public static Task<T> ExecObjectAsync<T>
            (
                this SqlConnection conn
                , string queryText
                , params SqlParameter[] sqlParms
            ) where T : class, new()
        {
            return execObjectAsync<T>
                (
                    conn
                    , queryText
                    , null
                    , defaultBulkCopyTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Adds only the caller's token; the transaction stays null and the timeout stays
        /// defaultBulkCopyTimeout.
        /// </summary>
        public static Task<T> ExecObjectAsync<T>
            (
                this SqlConnection conn
                , string queryText
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            ) where T : class, new()
        {
            return execObjectAsync<T>
                (
                    conn
                    , queryText
                    , null
                    , defaultBulkCopyTimeout
                    , cancellationToken
                    , sqlParms
                );
        }
        /// <summary>
        /// Transaction only; no cancellation.
        /// </summary>
        public static Task<T> ExecObjectAsync<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , params SqlParameter[] sqlParms
            ) where T : class, new()
        {
            return execObjectAsync<T>
                (
                    conn
                    , queryText
                    , transaction
                    , defaultBulkCopyTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Timeout only; the transaction is null.
        /// </summary>
        public static Task<T> ExecObjectAsync<T>
            (
                this SqlConnection conn
                , string queryText
                , int commandTimeout
                , params SqlParameter[] sqlParms
            ) where T : class, new()
        {
            return execObjectAsync<T>
                (
                    conn
                    , queryText
                    , null
                    , commandTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Transaction and timeout, but the read cannot be cancelled.
        /// </summary>
        public static Task<T> ExecObjectAsync<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            ) where T : class, new()
        {
            return execObjectAsync<T>
                (
                    conn
                    , queryText
                    , transaction
                    , commandTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Transaction plus token with defaultBulkCopyTimeout as the timeout. In this file, only
        /// the object read offers this pairing without an explicit timeout.
        /// </summary>
        public static Task<T> ExecObjectAsync<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            ) where T : class, new()
        {
            return execObjectAsync<T>
                (
                    conn
                    , queryText
                    , transaction
                    , defaultBulkCopyTimeout
                    , cancellationToken
                    , sqlParms
                );
        }
        /// <summary>
        /// Fully specified async object overload.
        /// </summary>
        public static Task<T> ExecObjectAsync<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            ) where T : class, new()
        {
            return execObjectAsync<T>
                (
                    conn
                    , queryText
                    , transaction
                    , commandTimeout
                    , cancellationToken
                    , sqlParms
                );
        }
        /// <summary>
        /// Synchronous object core. The delegate decides what comes back when the query produces no
        /// row; this method passes its result through untouched.
        /// </summary>
        private static T execObject<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            ) where T : class, new()
        {
            // The command is disposed when the mapped object is returned, so the object must not
            // rely on the command afterwards.
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // Assigned before execution, for the same reason as in the tuple cores: SqlClient
                // checks the command's transaction against any pending transaction on conn when
                // the command runs.
                cmd.Transaction = transaction;
                return SqlCommand_Extensions.ExecObject<T>(cmd);
            }
        }
        /// <summary>
        /// Async object core; awaiting inside the using keeps the command alive for the whole read.
        /// </summary>
        private static async Task<T> execObjectAsync<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            ) where T : class, new()
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The caller's token is forwarded, and an early cancellation surfaces from this
                // awaited call as an exception.
                return await SqlCommand_Extensions.ExecObjectAsync<T>(cmd, cancellationToken);
            }
        }
        #endregion

        #region -- Scalar List --
        /// <summary>
        /// Reads a List of T through SqlCommand_Extensions.ExecScalarList. T has no constraint
        /// here, so value types and strings are allowed, and the delegate decides how each value is
        /// converted.
        /// </summary>
        public static List<T> ExecScalarList<T>
            (
                this SqlConnection conn
                , string queryText
                , params SqlParameter[] sqlParms
            )
        {
            // No transaction; defaultBulkCopyTimeout as the timeout.
            return execScalarList<T>
                (
                    conn
                    , queryText
                    , null
                    , defaultBulkCopyTimeout
                    , sqlParms
                );
        }
        /// <summary>
        /// Runs inside the caller's transaction.
        /// </summary>
        public static List<T> ExecScalarList<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , params SqlParameter[] sqlParms
            )
        {
            return execScalarList<T>
                (
                    conn
                    , queryText
                    , transaction
                    , defaultBulkCopyTimeout
                    , sqlParms
                );
        }
        /// <summary>
        /// The int argument is the timeout, not a parameter value.
        /// </summary>
        public static List<T> ExecScalarList<T>
            (
                this SqlConnection conn
                , string queryText
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            return execScalarList<T>
                (
                    conn
                    , queryText
                    , null
                    , commandTimeout
                    , sqlParms
                );
        }
        /// <summary>
        /// Transaction and timeout together, synchronous.
        /// </summary>
        public static List<T> ExecScalarList<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            return execScalarList<T>
                (
                    conn
                    , queryText
                    , transaction
                    , commandTimeout
                    , sqlParms
                );
        }
        /// <summary>
        /// Async list read with all defaults and a token that can never be cancelled.
        /// </summary>
        public static Task<List<T>> ExecScalarListAsync<T>
            (
                this SqlConnection conn
                , string queryText
                , params SqlParameter[] sqlParms
            )
        {
            return execScalarListAsync<T>
                (
                    conn
                    , queryText
                    , null
                    , defaultBulkCopyTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Caller's token only; there is no transaction.
        /// </summary>
        public static Task<List<T>> ExecScalarListAsync<T>
            (
                this SqlConnection conn
                , string queryText
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            return execScalarListAsync<T>
                (
                    conn
                    , queryText
                    , null
                    , defaultBulkCopyTimeout
                    , cancellationToken
                    , sqlParms
                );
        }
        /// <summary>
        /// Transaction only. To pass both a transaction and a token for a scalar list, use the full
        /// overload with an explicit timeout, because this region has no overload that takes a
        /// transaction and a token but no timeout.
        /// </summary>
        public static Task<List<T>> ExecScalarListAsync<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , params SqlParameter[] sqlParms
            )
        {
            return execScalarListAsync<T>
                (
                    conn
                    , queryText
                    , transaction
                    , defaultBulkCopyTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Timeout only.
        /// </summary>
        public static Task<List<T>> ExecScalarListAsync<T>
            (
                this SqlConnection conn
                , string queryText
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            return execScalarListAsync<T>
                (
                    conn
                    , queryText
                    , null
                    , commandTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Transaction and timeout, with no cancellation.
        /// </summary>
        public static Task<List<T>> ExecScalarListAsync<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            return execScalarListAsync<T>
                (
                    conn
                    , queryText
                    , transaction
                    , commandTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Fully specified async scalar-list overload.
        /// </summary>
        public static Task<List<T>> ExecScalarListAsync<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            return execScalarListAsync<T>
                (
                    conn
                    , queryText
                    , transaction
                    , commandTimeout
                    , cancellationToken
                    , sqlParms
                );
        }
        /// <summary>
        /// Synchronous scalar-list core; the list is complete before the command is disposed.
        /// </summary>
        private static List<T> execScalarList<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            // The using ends after the delegate returns, so the whole result is already in memory
            // in the List and is not streamed afterwards.
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return SqlCommand_Extensions.ExecScalarList<T>(cmd);
            }
        }
        /// <summary>
        /// Async scalar-list core; the list is returned only after the awaited read finishes.
        /// </summary>
        private static async Task<List<T>> execScalarListAsync<T>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            using (SqlCommand cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // Passes the token to the delegate, which receives the command with its
                // transaction already set.
                return await SqlCommand_Extensions.ExecScalarListAsync<T>(cmd, cancellationToken);
            }
        }
        #endregion

        #region -- Tuple List --
        /// <summary>
        /// Returns rows as reference System.Tuple objects with Item1 and Item2, unlike the value
        /// tuples above; each row is its own heap object.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecTupleList<T1, T2>
            (
                this SqlConnection conn
                , string queryText
                , params SqlParameter[] sqlParms
            )
        {
            // Defaults: null transaction and defaultBulkCopyTimeout.
            return execTupleList<T1, T2>
                (
                    conn
                    , queryText
                    , null
                    , defaultBulkCopyTimeout
                    , sqlParms
                );
        }
        /// <summary>
        /// Transaction supplied, default timeout.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecTupleList<T1, T2>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , params SqlParameter[] sqlParms
            )
        {
            return execTupleList<T1, T2>
                (
                    conn
                    , queryText
                    , transaction
                    , defaultBulkCopyTimeout
                    , sqlParms
                );
        }
        /// <summary>
        /// An int third argument is the timeout.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecTupleList<T1, T2>
            (
                this SqlConnection conn
                , string queryText
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            return execTupleList<T1, T2>
                (
                    conn
                    , queryText
                    , null
                    , commandTimeout
                    , sqlParms
                );
        }
        /// <summary>
        /// Transaction and timeout, synchronous.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecTupleList<T1, T2>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            return execTupleList<T1, T2>
                (
                    conn
                    , queryText
                    , transaction
                    , commandTimeout
                    , sqlParms
                );
        }
        /// <summary>
        /// Async two-column tuple list with all defaults; it cannot be cancelled.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>
            (
                this SqlConnection conn
                , string queryText
                , params SqlParameter[] sqlParms
            )
        {
            return execTupleListAsync<T1, T2>
                (
                    conn
                    , queryText
                    , null
                    , defaultBulkCopyTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Caller's token only.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>
            (
                this SqlConnection conn
                , string queryText
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            return execTupleListAsync<T1, T2>
                (
                    conn
                    , queryText
                    , null
                    , defaultBulkCopyTimeout
                    , cancellationToken
                    , sqlParms
                );
        }
        /// <summary>
        /// Transaction only, with no token.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , params SqlParameter[] sqlParms
            )
        {
            return execTupleListAsync<T1, T2>
                (
                    conn
                    , queryText
                    , transaction
                    , defaultBulkCopyTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Timeout only.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>
            (
                this SqlConnection conn
                , string queryText
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            return execTupleListAsync<T1, T2>
                (
                    conn
                    , queryText
                    , null
                    , commandTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Transaction and timeout without a token.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            return execTupleListAsync<T1, T2>
                (
                    conn
                    , queryText
                    , transaction
                    , commandTimeout
                    , default(CancellationToken)
                    , sqlParms
                );
        }
        /// <summary>
        /// Fully specified async two-column tuple list; every argument passes through unchanged.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , int commandTimeout
                , CancellationToken cancellationToken
                , params SqlParameter[] sqlParms
            )
        {
            return execTupleListAsync<T1, T2>
                (
                    conn
                    , queryText
                    , transaction
                    , commandTimeout
                    , cancellationToken
                    , sqlParms
                );
        }
        /// <summary>
        /// Three-column variant returning System.Tuple of T1, T2 and T3 per row, forwarded to the
        /// three-type execTupleList core.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecTupleList<T1, T2, T3>
            (
                this SqlConnection conn
                , string queryText
                , params SqlParameter[] sqlParms
            )
        {
            return execTupleList<T1, T2, T3>
                (
                    conn
                    , queryText
                    , null
                    , defaultBulkCopyTimeout
                    , sqlParms
                );
        }
        /// <summary>
        /// Three-column tuple list inside the caller's transaction, with the default timeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecTupleList<T1, T2, T3>
            (
                this SqlConnection conn
                , string queryText
                , SqlTransaction transaction
                , params SqlParameter[] sqlParms
            )
        {
            return execTupleList<T1, T2, T3>
                (
                    conn
                    , queryText
                    , transaction
                    , defaultBulkCopyTimeout
                    , sqlParms
                );
        }
        /// <summary>
        /// Three-column tuple list with an explicit timeout and no transaction; an int third
        /// argument binds here instead of to sqlParms.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecTupleList<T1, T2, T3>
            (
                this SqlConnection conn
                , string queryText
                , int commandTimeout
                , params SqlParameter[] sqlParms
            )
        {
            return execTupleList<T1, T2, T3>
                (
                    conn
                    , queryText
                    , null
                    , commandTimeout
                    , sqlParms
                );
        }
        #endregion
    }
}
