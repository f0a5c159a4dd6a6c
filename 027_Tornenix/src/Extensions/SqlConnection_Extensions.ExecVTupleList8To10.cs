/*
 * Runs a query on a SqlConnection and returns its rows as a List of value tuples, with two to ten
 * typed elements per row, in blocking and Task-based forms. The public overloads shown, for eight
 * to ten elements, differ only in which of transaction, timeout and cancellation token the caller
 * supplies; each fills the rest with null or default and forwards to a private worker of the same
 * arity. A worker builds a SqlCommand through createCommand, attaches the transaction, and hands
 * the reading of rows to the matching ExecVTupleList or ExecVTupleListAsync extension on
 * SqlCommand. A using block disposes the command once that read has returned, or, in the async
 * workers, once the awaited read has finished.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        #region ExecVTupleList to 2
        /// <summary>
        /// Blocking worker for two-element rows. The command exists only inside the using block, so
        /// cmd.ExecVTupleList must build the whole list before the return leaves the block and
        /// disposes the command. The transaction argument is assigned unchanged, null included.
        /// commandTimeout stays nullable so that "no timeout given" can reach createCommand as
        /// null.
        /// </summary>
        private static List<(T1, T2)> execVTupleList<T1, T2>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            // createCommand receives the connection, text, timeout and parameters but not the
            // transaction, which is why the next line sets it separately.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // Must be set before the read below executes the command; setting it afterwards
                // would have no effect on this query.
                cmd.Transaction = transaction;
                return cmd.ExecVTupleList<T1, T2>();
            }
        }
        /// <summary>
        /// Async worker for two-element rows. The await sits inside the using block so the command
        /// stays undisposed until the read has completed. If the task were returned without
        /// awaiting, the block would end at once and dispose the command while the read was still
        /// pending. A fault or cancellation from the read still leaves through the using block, so
        /// the command is disposed on every path.
        /// </summary>
        private static async Task<List<(T1, T2)>> execVTupleListAsync<T1, T2>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // The token goes straight to the command-level read; a default token, as the
                // wrappers pass when the caller gives none, is CancellationToken.None and never
                // signals.
                var vList = await cmd.ExecVTupleListAsync<T1, T2>(cancellationToken);

                // Returning the awaited list, not the task, is what keeps disposal after
                // completion.
                return vList;
            }
        }

        #endregion ExecVTupleList to 2

        #region ExecVTupleList to 3

        /// <summary>
        /// Three-element worker with the same steps as the two-element one. The type arguments are
        /// forwarded unchanged, so the shape of each result row is set entirely by the caller's T1
        /// to T3.
        /// </summary>
        private static List<(T1, T2, T3)> execVTupleList<T1, T2, T3>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            // Timeout and parameters are applied inside createCommand; this worker adds nothing to
            // them.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecVTupleList<T1, T2, T3>();
            }
        }
        /// <summary>
        /// Three-element async counterpart; as with every async worker here, disposal waits for the
        /// awaited read.
        /// </summary>
        private static async Task<List<(T1, T2, T3)>> execVTupleListAsync<T1, T2, T3>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                var vList = await cmd.ExecVTupleListAsync<T1, T2, T3>(cancellationToken);

                return vList;
            }
        }

        #endregion ExecVTupleList to 3

        #region ExecVTupleList to 4
        /// <summary>
        /// Four-element worker. Its body matches the smaller workers except for the type list, so
        /// any change to how commands are built or bound to a transaction belongs in every worker
        /// alike.
        /// </summary>
        private static List<(T1, T2, T3, T4)> execVTupleList<T1, T2, T3, T4>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecVTupleList<T1, T2, T3, T4>();
            }
        }
        /// <summary>
        /// Four-element async worker; the cancellation token parameter comes before the params
        /// array because a params parameter has to be last.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4)>> execVTupleListAsync<T1, T2, T3, T4>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                var vList = await cmd.ExecVTupleListAsync<T1, T2, T3, T4>(cancellationToken);

                return vList;
            }
        }

        #endregion ExecVTupleList to 4

        #region ExecVTupleList to 5

        /// <summary>
        /// Five-element blocking worker; the list it returns is whatever the command-level read
        /// produced, handed back without copying or filtering.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5)> execVTupleList<T1, T2, T3, T4, T5>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecVTupleList<T1, T2, T3, T4, T5>();
            }
        }
        /// <summary>
        /// Five-element async worker; the task it returns completes only after the command has been
        /// disposed.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5)>> execVTupleListAsync<T1, T2, T3, T4, T5>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                var vList = await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);

                return vList;
            }
        }

        #endregion ExecVTupleList to 5

        #region ExecVTupleList to 6

        /// <summary>
        /// Six-element blocking worker; the connection is used only to build the command, and this
        /// worker neither opens nor closes it.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6)> execVTupleList<T1, T2, T3, T4, T5, T6>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecVTupleList<T1, T2, T3, T4, T5, T6>();
            }
        }
        /// <summary>
        /// Six-element async worker with the same await-inside-using ordering as the others.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6)>> execVTupleListAsync<T1, T2, T3, T4, T5, T6>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                var vList = await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);

                return vList;
            }
        }

        #endregion ExecVTupleList to 6

        #region ExecVTupleList to 7

        /// <summary>
        /// Seven-element worker. (T1..T7) is the largest tuple that C# stores as a flat ValueTuple;
        /// from eight elements on, the extra elements sit in a nested Rest tuple.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6, T7)> execVTupleList<T1, T2, T3, T4, T5, T6, T7>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>();
            }
        }
        /// <summary>
        /// Seven-element async worker; like the others it takes its timeout as int? so that the
        /// public wrappers can pass null.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7)>> execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                var vList = await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);

                return vList;
            }
        }

        #endregion ExecVTupleList to 7

        #region ExecVTupleList to 8

        /// <summary>
        /// Simplest async eight-element entry: no transaction, no timeout, no token. The eighth
        /// element lives in the tuple's Rest field as ValueTuple&lt;T8&gt;, but Item8 and
        /// positional deconstruction still reach it directly.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection conn,
            string queryText,
            params SqlParameter[] sqlParms
        )
        {
            // Example: ExecVTupleListAsync<...>(conn, "select ...", p1) arrives with sqlParms =
            // [p1] and forwards (conn, text, null, null, CancellationToken.None, [p1]); the first
            // default is converted to int?, which gives null. With no parameters at all, sqlParms
            // is an empty array.
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null,  default, default, sqlParms);
        }
        /// <summary>
        /// Token-only variant; the transaction and timeout stay null.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection conn,
            string queryText,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            // Only the token differs from the simplest overload; the timeout default still becomes
            // null.
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null,  default, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Transaction-only variant; the command joins the given transaction, with no timeout and
        /// no cancellation.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction,  default, default, sqlParms);
        }
        /// <summary>
        /// Because this overload takes int rather than int?, any value the caller passes, 0
        /// included, reaches the worker as a set timeout. Only the overloads without this parameter
        /// pass null.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection conn,
            string queryText,
            int commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            // Example: a timeout of 30 is widened to int? with HasValue true and Value 30, while
            // the transaction stays null and the token stays None.
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null,  commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Transaction plus timeout, with no cancellation token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction,  commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Timeout plus token, with no transaction.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection conn,
            string queryText,
            int commandTimeout,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            // Only the transaction is filled with null here; both of the caller's values pass
            // through unchanged.
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null,  commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Fullest async eight-element overload: every optional argument comes from the caller and
        /// nothing is defaulted.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int commandTimeout,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction,  commandTimeout, cancellationToken, sqlParms);
        }


        /// <summary>
        /// Blocking eight-element worker, used like the others, with the list built inside the
        /// using block.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6, T7, T8)> execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            // The command is scoped to this call, so no SqlCommand outlives a single query.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
            }
        }
        /// <summary>
        /// Eight-element async worker called by all seven wrappers above; they return its task
        /// directly, which is harmless because they own nothing that needs disposing.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                var vList = await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);

                return vList;
            }
        }

        #endregion ExecVTupleList to 8

        #region ExecVTupleList to 9

        /// <summary>
        /// Simplest blocking nine-element entry; the query runs on the caller's thread through the
        /// private worker and returns only when every row has been read.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>
        (
            this SqlConnection conn,
            string queryText,
            params SqlParameter[] sqlParms
        )
        {
            // Here default converts to int?, so createCommand sees a null timeout.
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null,  default, sqlParms);
        }
        /// <summary>
        /// Transaction-only blocking variant; a null transaction passes through as null.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction,  default, sqlParms);
        }
        /// <summary>
        /// Takes a plain int timeout, so a caller cannot pass null through this overload.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>
        (
            this SqlConnection conn,
            string queryText,
            int  commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            // Example: (conn, "q", 15, p1, p2) forwards (conn, "q", null, 15, [p1, p2]).
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null,  commandTimeout, sqlParms);
        }
        /// <summary>
        /// Fullest blocking nine-element overload; the transaction and timeout both come from the
        /// caller.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction,  commandTimeout, sqlParms);
        }
        /// <summary>
        /// Simplest async nine-element entry; the nine-element tuple is stored as
        /// ValueTuple&lt;T1..T7, ValueTuple&lt;T8, T9&gt;&gt;, so Item9 reads Rest.Item2.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
        (
            this SqlConnection conn,
            string queryText,
            params SqlParameter[] sqlParms
        )
        {
            // Timeout becomes null and the token becomes CancellationToken.None.
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null,  default, default, sqlParms);
        }
        /// <summary>
        /// Token-only async variant.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
        (
            this SqlConnection conn,
            string queryText,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null,  default, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Transaction-only async variant.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction,  default, default, sqlParms);
        }
        /// <summary>
        /// Timeout-only async variant; a value of 0 is passed on as a set value, not treated as
        /// absent.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
        (
            this SqlConnection conn,
            string queryText,
            int commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null,  commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout, with no cancellation token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction,  commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Timeout and token, with no transaction.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
        (
            this SqlConnection conn,
            string queryText,
            int commandTimeout,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null,  commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Fullest async nine-element overload, forwarding all three optional values.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int commandTimeout,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction,  commandTimeout, cancellationToken, sqlParms);
        }
        
        /// <summary>
        /// Blocking nine-element worker shared by the four blocking overloads above.
        /// </summary>
        private static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                return cmd.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
            }
        }
        /// <summary>
        /// Async nine-element worker shared by the seven async overloads above; the await keeps the
        /// command alive until the rows are read.
        /// </summary>
        private static async Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int? commandTimeout,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                var vList = await cmd.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);

                return vList;
            }
        }

        #endregion ExecVTupleList to 9

        #region ExecVTupleList to 10
        
        /// <summary>
        /// Ten-element rows name their tenth type TA. The tuple is stored as ValueTuple&lt;T1..T7,
        /// ValueTuple&lt;T8, T9, TA&gt;&gt;, so Item10 reads Rest.Item3.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
        (
            this SqlConnection conn,
            string queryText,
            params SqlParameter[] sqlParms
        )
        {
            // Forwards with no transaction and a null timeout to the ten-element blocking worker.
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null,  default, sqlParms);
        }
        /// <summary>
        /// Blocking ten-element variant with a transaction only.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction,  default, sqlParms);
        }
        /// <summary>
        /// Blocking ten-element variant with a timeout only; the int is widened to int? on the call
        /// below.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
        (
            this SqlConnection conn,
            string queryText,
            int commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null,  commandTimeout, sqlParms);
        }
        /// <summary>
        /// Fullest blocking ten-element overload.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction,  commandTimeout, sqlParms);
        }
        /// <summary>
        /// Simplest async ten-element entry; the returned task comes straight from the worker
        /// without another await layer.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
        (
            this SqlConnection conn,
            string queryText,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null,  default, default, sqlParms);
        }
        /// <summary>
        /// Async ten-element variant with a token only.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
        (
            this SqlConnection conn,
            string queryText,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null,  default, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Async ten-element variant with a transaction only.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction,  default, default, sqlParms);
        }
        /// <summary>
        /// Async ten-element variant with a timeout only.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
        (
            this SqlConnection conn,
            string queryText,
            int commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null,  commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout, with the token left as None.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int commandTimeout,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction,  commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Timeout and token, with a null transaction.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
        (
            this SqlConnection conn,
            string queryText,
            int commandTimeout,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null,  commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Fullest async ten-element overload; all optional arguments come from the caller and pass
        /// to the worker in the order transaction, timeout, token, parameters.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>
        (
            this SqlConnection conn,
            string queryText,
            SqlTransaction transaction,
            int commandTimeout,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms
        )
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction,  commandTimeout, cancellationToken, sqlParms);
        }

#endregion ExecVTupleList to 10

    }
}
