/*
 * Adds retrying extension methods on SqlConnection that run a query and return its rows as a list
 * of reference tuples of three to eight elements, or of two-element value tuples. Every method has
 * the same shape: it calls checkConnection on the connection once, then gives
 * RetryManager.SqlPolicy.ExecuteAction a lambda that forwards the same arguments to the matching
 * non-retry method on SqlConnection_Extensions, and returns what the policy yields. Overloads
 * differ only in whether they take a command timeout, a cancellation token or both, and in whether
 * they are synchronous or task-returning. Nothing is stored between calls, and the lambdas capture
 * only the caller's arguments.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;

using Tornenix.Extensions.TransientFaultHandling;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_WithRetry_Extensions
    {

        /// <summary>
        /// Three-element task-returning form with both a timeout and a token. The token comes
        /// before sqlParms because a params parameter must be last, so a caller with no SQL
        /// parameters can stop the argument list after the token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListWithRetryAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The check sits outside the lambda, so it runs once per call and not once per attempt
            // the policy makes. An exception thrown here reaches the caller without passing
            // through the retry policy.
            checkConnection(conn);
            // The lambda's result type is Task<List<Tuple<T1, T2, T3>>>, so the policy returns a
            // task, and that task is handed back as is. This method is not marked async and awaits
            // nothing itself; the caller awaits the task.
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // Each attempt reuses the conn, queryText, commandTimeout, cancellationToken and
                // sqlParms captured by the closure, so nothing is rebuilt between attempts.
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3>(conn, queryText, commandTimeout, cancellationToken, sqlParms);
            });
            // The policy's return value is passed straight through. If every attempt fails, the
            // policy decides what reaches the caller.
            return result;
        }

        #region Tuple 4

        /// <summary>
        /// Four-element synchronous form with neither a timeout nor a token, so the forwarded
        /// overload applies its own timeout. When no SqlParameter is passed, sqlParms is an empty
        /// array by the params rules; it is null only if the caller passes null explicitly.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecTupleListWithRetry<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The call runs synchronously inside the lambda, so the list it builds is the
                // policy's result and the value this method returns.
                return SqlConnection_Extensions.ExecTupleList<T1, T2, T3, T4>(conn, queryText, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Adds commandTimeout, which is passed through unchanged. An int argument selects this
        /// overload rather than the one without a timeout, because an int cannot convert to
        /// SqlParameter and so cannot fill the params array.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecTupleListWithRetry<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The same timeout value is used on every attempt. It is not reduced by time
                // already spent on earlier attempts, so the total wait can exceed it.
                return SqlConnection_Extensions.ExecTupleList<T1, T2, T3, T4>(conn, queryText, commandTimeout, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Task-returning form without a timeout or token. Only the call that creates the task runs
        /// inside the lambda; the work behind the task completes after this method has returned.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4>(conn, queryText, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// A CancellationToken cannot bind to the params array, so passing a token selects this
        /// overload over the one without a token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // As in the synchronous forms, the connection check happens before any task exists. A
            // failure here is thrown directly from this call rather than being carried in a
            // returned task.
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4>(conn, queryText, cancellationToken, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Timeout but no token. Whether the caller reaches this overload or one of the token forms
        /// depends only on the type of the third argument, int or CancellationToken.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4>(conn, queryText, commandTimeout, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Four-element form with both a timeout and a token. Its parameter order is conn,
        /// queryText, commandTimeout, cancellationToken, then sqlParms, the same order the
        /// forwarded call receives.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4>(conn, queryText, commandTimeout, cancellationToken, sqlParms);
            });
            return result;
        }

        #endregion

        #region Tuple 5

        /// <summary>
        /// Five-element synchronous form. T1 through T5 are passed in the same order to the
        /// forwarded method, which maps the result columns to them.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> ExecTupleListWithRetry<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The type arguments are written out in full because the forwarded method cannot
                // infer them from its arguments. The return type alone does not drive inference.
                return SqlConnection_Extensions.ExecTupleList<T1, T2, T3, T4, T5>(conn, queryText, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Five elements with a timeout. As with every synchronous form, the policy's result is the
        /// list itself, not a task.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> ExecTupleListWithRetry<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleList<T1, T2, T3, T4, T5>(conn, queryText, commandTimeout, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Five-element task-returning form with neither a timeout nor a token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Five elements with a token. The token is given to the forwarded call unchanged and is
        /// the same instance for every attempt.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, cancellationToken, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Five elements with a timeout and no token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, commandTimeout, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Five elements with both a timeout and a token, following the same parameter order as the
        /// other combined forms.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, commandTimeout, cancellationToken, sqlParms);
            });
            return result;
        }

        #endregion

        #region Tuple 6

        /// <summary>
        /// Six-element synchronous form. It differs from the five-element one only in the extra
        /// type argument carried through to the forwarded call and into the result type.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleListWithRetry<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // sqlParms is forwarded as the same array object, so any change the forwarded call
                // makes to those SqlParameter instances is seen by later attempts and by the
                // caller.
                return SqlConnection_Extensions.ExecTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Six elements with a timeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleListWithRetry<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, commandTimeout, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Six-element task-returning form with neither a timeout nor a token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Six elements with a token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, cancellationToken, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Six elements with a timeout and no token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, commandTimeout, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Six elements with both a timeout and a token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, commandTimeout, cancellationToken, sqlParms);
            });
            return result;
        }

        #endregion

        #region Tuple 7

        /// <summary>
        /// Seven-element synchronous form. Seven is the largest System.Tuple arity whose type
        /// arguments are all plain element types.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Seven elements with a timeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, commandTimeout, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Seven-element task-returning form with neither a timeout nor a token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Seven elements with a token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, cancellationToken, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Seven elements with a timeout and no token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, commandTimeout, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Seven elements with both a timeout and a token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, commandTimeout, cancellationToken, sqlParms);
            });
            return result;
        }

        #endregion

        #region Tuple 8

        /// <summary>
        /// Eight-element synchronous form. The eight type arguments are forwarded in the same order
        /// and name the result's tuple type directly.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Eight elements with a timeout.
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, commandTimeout, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Eight-element task-returning form with neither a timeout nor a token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Eight elements with a token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, cancellationToken, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Eight elements with a timeout and no token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, commandTimeout, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Eight elements with both a timeout and a token.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, commandTimeout, cancellationToken, sqlParms);
            });
            return result;
        }

        #endregion

        #region VTuple 2
        /// <summary>
        /// Value-tuple variant. (T1, T2) is ValueTuple&lt;T1, T2&gt;, a struct, so each list entry
        /// stores its two values inline instead of referring to a tuple object, and the elements
        /// are read as Item1 and Item2.
        /// </summary>
        public static List<(T1, T2)> ExecVTupleListWithRetry<T1, T2>(this SqlConnection conn,  string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // Forwards to ExecVTupleList rather than ExecTupleList, so the element type of the
                // list differs from the reference-tuple groups above while the retry wrapping
                // stays the same.
                return SqlConnection_Extensions.ExecVTupleList<T1, T2>(conn, queryText, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Two-element value tuples with a timeout. The int-versus-params binding works as in the
        /// reference-tuple forms.
        /// </summary>
        public static List<(T1, T2)> ExecVTupleListWithRetry<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecVTupleList<T1, T2>(conn, queryText, commandTimeout, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Task-returning value-tuple form without a timeout or token. The task from the forwarded
        /// call is returned through the policy without being awaited here.
        /// </summary>
        public static Task<List<(T1, T2)>> ExecVTupleListWithRetryAsync<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2>(conn, queryText, sqlParms);
            });
            return result;
        }

        /// <summary>
        /// Value-tuple form with a token. The token is captured once and passed to the forwarded
        /// call on each attempt.
        /// </summary>
        public static Task<List<(T1, T2)>> ExecVTupleListWithRetryAsync<T1, T2>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            var result = RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return SqlConnection_Extensions.ExecVTupleListAsync<T1, T2>(conn, queryText, cancellationToken, sqlParms);
            });
            return result;
        }
        #endregion
    }
}
