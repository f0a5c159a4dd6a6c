/*
 * Extension methods on SqlConnection that run a query and return the result as a list of tuples
 * with three to eight typed items, either directly or as a Task. Each public overload fills in any
 * option the caller left out: a null transaction, defaultBulkCopyTimeout as the timeout, and
 * default(CancellationToken), which never signals cancellation. It then passes the full argument
 * list to the lowercase private helper of the same arity. The two-item helper shown at the end
 * builds a command through CreateCommand, binds the transaction, hands the command to the
 * command-level ExecTupleList and disposes it. The class is partial, so defaultBulkCopyTimeout and
 * CreateCommand are shared with its other parts.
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
        #region ExecTupleList

        #region 3

        /// <summary>
        /// The three-item synchronous form takes the transaction and the timeout explicitly, with
        /// no shortcut for either. Passing null as the transaction runs the query without one,
        /// exactly as the defaulted overloads do. For example, conn.ExecTupleList&lt;int, string,
        /// DateTime&gt;(sql, null, 30) yields a List&lt;Tuple&lt;int, string, DateTime&gt;&gt;
        /// built with a 30 timeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The helper receives the arguments unchanged, so the value supplied here is the only
            // source of the timeout for this call.
            return execTupleList<T1, T2, T3>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// This is the shortest async form. It supplies null, defaultBulkCopyTimeout and
        /// default(CancellationToken), which is CancellationToken.None. The helper's Task is
        /// returned as is, without an await in this method.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // default(CancellationToken) can never be cancelled, so a long query started through
            // this overload ends only by finishing, failing or timing out.
            return execTupleListAsync<T1, T2, T3>(conn, queryText, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Use this form when cancellation is needed but no transaction is. The token is passed on,
        /// and the transaction and timeout get the same defaults as in the shortest form.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// The transaction argument goes straight to the helper. Any rule about it belonging to
        /// this connection applies when the command executes, not here.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Any int written after the query text selects this overload, so the value becomes the
        /// command timeout. It does not become a parameter value, because the trailing list only
        /// accepts SqlParameter.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// The timeout and the transaction are both explicit, but cancellation is still fixed to
        /// CancellationToken.None.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// This is the complete three-item async form. Each shorter async overload above reduces to
        /// this same argument list after filling in its defaults.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        #endregion

        #region 4

        /// <summary>
        /// The shortest four-item synchronous form. For example, conn.ExecTupleList&lt;int, string,
        /// decimal, bool&gt;(sql) with no parameters still passes a non-null, zero-length
        /// SqlParameter array, because C# creates an empty array for an omitted params argument.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // A null transaction and defaultBulkCopyTimeout are substituted here. This is the same
            // default pair that every overload without a transaction or timeout uses.
            return execTupleList<T1, T2, T3, T4>(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Supply the transaction when the connection already has one open. The helper binds it to
        /// the command before execution.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1, T2, T3, T4>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Only the timeout changes from the default; the call still runs outside any transaction.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1, T2, T3, T4>(conn, queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Every sync four-item overload above ends in this argument shape before reaching the
        /// helper.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// The async counterpart of the shortest sync form, with the never-cancelling token added.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4>(conn, queryText, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The caller's token is passed on, while the transaction and timeout fall back to
            // their defaults.
            return execTupleListAsync<T1, T2, T3, T4>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            // Cancellation stays fixed to CancellationToken.None on this path, even though the
            // caller chose a transaction.
            return execTupleListAsync<T1, T2, T3, T4>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// This is the complete four-item async form, with nothing defaulted.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion

        #region 5

        /// <summary>
        /// The five-item overloads follow the same pattern as the four-item ones. They differ only
        /// in the tuple's arity, and the result type is List&lt;Tuple&lt;T1, T2, T3, T4,
        /// T5&gt;&gt;.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> ExecTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Defaults are filled in here, so a change to defaultBulkCopyTimeout changes the
            // timeout of every call that omits one.
            return execTupleList<T1, T2, T3, T4, T5>(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);
        }

        public static List<Tuple<T1, T2, T3, T4, T5>> ExecTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1, T2, T3, T4, T5>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// An explicit timeout with no transaction. The null passed on is the same value a caller
        /// would get by writing null in the four-argument overload.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> ExecTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, sqlParms);
        }

        public static List<Tuple<T1, T2, T3, T4, T5>> ExecTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async form with every option defaulted. The returned Task completes with the list of
        /// five-item tuples.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Token only. If the token is already cancelled, what happens is decided inside the
        /// helper, not in this method.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// The complete five-item async form. The other async five-item overloads reach the helper
        /// with the same argument order: transaction, timeout, token, then parameters.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        #endregion

        #region 6

        /// <summary>
        /// The six-item overloads use the same four synchronous and six asynchronous signatures as
        /// the arities above. A signature change to one arity should be repeated in all of them to
        /// keep the calling patterns alike.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The null transaction and the default timeout are substituted here, as in the smaller
            // arities.
            return execTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);
        }

        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, sqlParms);
        }

        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// The async form with every option defaulted, for six-item tuples.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// The complete six-item async form; the caller controls transaction, timeout and
        /// cancellation.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        #endregion

        #region 7

        /// <summary>
        /// Seven items is the most the framework tuple holds as plain Item1 to Item7 properties.
        /// Each element of the list is a Tuple&lt;T1, ..., T7&gt;.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Same default substitution as the other arities: no transaction and
            // defaultBulkCopyTimeout.
            return execTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);
        }

        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, sqlParms);
        }

        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// The seven-item async form with every option defaulted.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// The complete seven-item async form.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        #endregion

        #region 8

        /// <summary>
        /// With eight type arguments, the last one fills the framework tuple's TRest slot. Callers
        /// read it through the Rest property, because there is no Item8 property. For example,
        /// element.Rest holds the T8 value.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The sync eight-item call with defaults filled in, as in the other arities.
            return execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);
        }

        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, sqlParms);
        }

        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Async counterpart of the shortest eight-item form. Its Task carries a
        /// List&lt;Tuple&lt;T1, ..., T8&gt;&gt;.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// An int after the query text selects this overload, as in the smaller arities, and the
        /// value becomes the command timeout.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// The complete eight-item async form and the last public overload here. All its options go
        /// to the helper exactly as supplied.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        #endregion


        /// <summary>
        /// The helper is private, but the this modifier lets code inside the class call it as
        /// conn.execTupleList&lt;T1, T2&gt;(...). It takes every option explicitly; nothing is
        /// defaulted at this level.
        /// </summary>
        private static List<Tuple<T1, T2>> execTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The using block disposes the command even if execution throws. Only the command is
            // disposed: the connection belongs to the caller and is neither closed nor disposed
            // here.
            using (var cmd = CreateCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // The transaction is assigned after the command is created, so whatever
                // CreateCommand produced is bound to it before running. In ADO.NET, executing a
                // command on a connection with a pending local transaction throws
                // InvalidOperationException if this property is null or names another connection's
                // transaction.
                cmd.Transaction = transaction;
                // The receiver here is the SqlCommand, so this calls the command-level
                // ExecTupleList<T1, T2> rather than this method. Its result is returned before the
                // using block disposes the command.
                return cmd.ExecTupleList<T1, T2>();
            }
        }

        #endregion
    }
}
