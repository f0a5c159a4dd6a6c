/*
 * Provides SqlConnection extension methods that run a query and return its rows as a list of value
 * tuples of two to eight elements, each call routed through SqlPolicy.ExecuteAction. Every method
 * takes the same two steps: checkConnection validates the connection, then a lambda that calls the
 * matching SqlConnection_Extensions.ExecVTupleList or ExecVTupleListAsync overload with the same
 * arguments is handed to SqlPolicy.ExecuteAction, and that result is returned unchanged. No state
 * is kept between calls. Each lambda captures the connection, query text and parameter array it
 * uses. The overloads differ only in tuple size, in being sync or async, and in whether a command
 * timeout or cancellation token is forwarded.
 */
using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Security.Cryptography;
using System.Net.Sockets;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Linq;
using static Tornenix.Extensions.TransientFaultHandling.RetryManager;

namespace Tornenix.Extensions
{
	public static partial class SqlConnection_WithRetry_Extensions
	{     
		#region ExecVTupleList[:2-7]WithRetry

		/// <summary>
		/// The two-element form exists here only as async variants that take a commandTimeout. T1
		/// and T2 appear only in the return type, so the compiler cannot infer them and a caller
		/// must write them out, as in conn.ExecVTupleListWithRetryAsync&lt;int, string&gt;(sql, 30,
		/// p).
		/// </summary>
		public static Task<List<(T1, T2)>> ExecVTupleListWithRetryAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			// The check runs synchronously, before any Task exists, because the method is not
			// marked async. An exception from checkConnection therefore reaches the caller
			// directly instead of being stored in the returned Task.
			checkConnection(conn);
			// Each time SqlPolicy.ExecuteAction invokes the lambda, a new inner call is made with
			// the same captured conn, queryText, commandTimeout and sqlParms, so the same
			// SqlParameter array instance is reused on every invocation.
			return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2>(conn, queryText, commandTimeout, sqlParms); });
		}

        /// <summary>
        /// Because the CancellationToken sits before the params array, a call like (sql, 30, token,
        /// p1) binds here. Leaving the token out binds to the overload above.
        /// </summary>
        public static Task<List<(T1, T2)>> ExecVTupleListWithRetryAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            // The token is forwarded only to the inner query. This method gives
            // SqlPolicy.ExecuteAction no token.
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2>(conn, queryText, commandTimeout, cancellationToken, sqlParms); });
        }
        /// <summary>
        /// From three elements on, each tuple size has six overloads: sync with and without
        /// commandTimeout, and async plain, with token, with timeout, and with timeout plus token.
        /// </summary>
        public static List<(T1, T2, T3)> ExecVTupleListWithRetry<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            // With no commandTimeout argument, the inner overload without a timeout parameter is
            // the one called, and any timeout is left to it.
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleList<T1, T2, T3>(conn, queryText, sqlParms); });
        }

        /// <summary>
        /// A call such as (sql, 60, p1) picks this overload rather than the one without
        /// commandTimeout, because an int argument cannot convert to SqlParameter. The value 60 is
        /// passed unchanged to the inner method.
        /// </summary>
        public static List<(T1, T2, T3)> ExecVTupleListWithRetry<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleList<T1, T2, T3>(conn, queryText, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// The Task that comes back through SqlPolicy.ExecuteAction is returned without being
        /// awaited here, so the rows are available only once the caller awaits it.
        /// </summary>
        public static Task<List<(T1, T2, T3)>> ExecVTupleListWithRetryAsync<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3>(conn, queryText, sqlParms); });
        }

        /// <summary>
        /// For token overloads the argument order is queryText, then token, then parameters,
        /// because a params array must come last.
        /// </summary>
        public static Task<List<(T1, T2, T3)>> ExecVTupleListWithRetryAsync<T1, T2, T3>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            // The token goes only to the inner ExecVTupleListAsync call. Nothing in this method
            // checks it before starting.
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3>(conn, queryText, cancellationToken, sqlParms); });
        }

        public static Task<List<(T1, T2, T3)>> ExecVTupleListWithRetryAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            // Same shape as the two-element timeout overload, but with a third type argument
            // forwarded to the inner call.
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3>(conn, queryText, commandTimeout, sqlParms); });
        }
        /// <summary>
        /// This is the most specific async form. commandTimeout comes before the token, the same
        /// order in which the inner ExecVTupleListAsync overload takes them.
        /// </summary>
        public static Task<List<(T1, T2, T3)>> ExecVTupleListWithRetryAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3>(conn, queryText, commandTimeout, cancellationToken, sqlParms); });
        }
        /// <summary>
        /// The four-element forms repeat the three-element set. Only the type arguments passed to
        /// the inner call change, so an inner overload with the same number of type arguments must
        /// exist for the lambda to compile.
        /// </summary>
        public static List<(T1, T2, T3, T4)> ExecVTupleListWithRetry<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleList<T1, T2, T3, T4>(conn, queryText, sqlParms); });
        }

        public static List<(T1, T2, T3, T4)> ExecVTupleListWithRetry<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            // The timeout is forwarded as given. A caller that passes 45 gets 45 in the inner
            // ExecVTupleList call, with no adjustment here.
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleList<T1, T2, T3, T4>(conn, queryText, commandTimeout, sqlParms); });
        }

        public static Task<List<(T1, T2, T3, T4)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4>(conn, queryText, sqlParms); });
        }

        public static Task<List<(T1, T2, T3, T4)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            // Same argument path as the three-element token overload. Only the tuple size differs.
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4>(conn, queryText, cancellationToken, sqlParms); });
        }

        public static Task<List<(T1, T2, T3, T4)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4>(conn, queryText, commandTimeout, sqlParms); });
        }
        public static Task<List<(T1, T2, T3, T4)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            // The caller awaits the four-element list. Conn, queryText, commandTimeout,
            // cancellationToken and sqlParms are all captured and reused if the lambda is invoked
            // again.
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4>(conn, queryText, commandTimeout, cancellationToken, sqlParms); });
        }
        /// <summary>
        /// The five-element set has the same six shapes. The element types named here are forwarded
        /// as they are to the inner generic call, so any conversion from column values to T1
        /// through T5 happens there.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5)> ExecVTupleListWithRetry<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleList<T1, T2, T3, T4, T5>(conn, queryText, sqlParms); });
        }

        public static List<(T1, T2, T3, T4, T5)> ExecVTupleListWithRetry<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleList<T1, T2, T3, T4, T5>(conn, queryText, commandTimeout, sqlParms); });
        }

        public static Task<List<(T1, T2, T3, T4, T5)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, sqlParms); });
        }

        public static Task<List<(T1, T2, T3, T4, T5)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            // The token is passed through without being checked here, the same as in the smaller
            // tuple sizes.
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, cancellationToken, sqlParms); });
        }

        public static Task<List<(T1, T2, T3, T4, T5)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, commandTimeout, sqlParms); });
        }
        public static Task<List<(T1, T2, T3, T4, T5)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, commandTimeout, cancellationToken, sqlParms); });
        }
        /// <summary>
        /// The six-element set follows the same pattern: validate, then wrap the matching inner
        /// call in SqlPolicy.ExecuteAction.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6)> ExecVTupleListWithRetry<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, sqlParms); });
        }

        public static List<(T1, T2, T3, T4, T5, T6)> ExecVTupleListWithRetry<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            // The sync result is whatever list SqlPolicy.ExecuteAction returns from the lambda,
            // passed back without copying or filtering.
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, commandTimeout, sqlParms); });
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, sqlParms); });
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            // Token overloads for six elements bind only when a CancellationToken is the third
            // argument, after queryText.
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, cancellationToken, sqlParms); });
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, commandTimeout, sqlParms); });
        }
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, commandTimeout, cancellationToken, sqlParms); });
        }

        /// <summary>
        /// (T1 through T7) is the largest tuple that maps to a single ValueTuple with no nested
        /// Rest part.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, sqlParms); });
        }

        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            // Seven-element sync form with an explicit timeout, forwarded to the inner
            // ExecVTupleList overload of the same size.
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, commandTimeout, sqlParms); });
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, sqlParms); });
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, cancellationToken, sqlParms); });
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, commandTimeout, sqlParms); });
        }
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            // The seven-element async form with timeout and token is the last async overload in
            // this set.
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, commandTimeout, cancellationToken, sqlParms); });
        }
        /// <summary>
        /// A caller reads the last column as row.Item8. The element type must match what the inner ExecVTupleList returns for eight type
        /// arguments, or the lambda will not compile.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // This is the same validation as in the smaller tuple sizes. The eight-element form
            // has only these two synchronous overloads and no async variant.
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, sqlParms); });
        }

        /// <summary>
        /// With eight elements the compiler stores the last element in a nested ValueTuple held in
        /// Rest, although the tuple syntax hides that from callers.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            // Whatever SqlPolicy.ExecuteAction throws or returns passes straight to the caller.
            // This method adds no handling of its own.
            return SqlPolicy.ExecuteAction(() => { return SqlConnection_Extensions.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, commandTimeout, sqlParms); });
        }

        #endregion ExecVTupleList[:2-7]WithRetry
    }
}
