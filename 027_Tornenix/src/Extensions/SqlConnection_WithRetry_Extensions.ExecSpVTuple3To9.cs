/*
 * Wraps stored-procedure calls whose results come back as a value tuple of three to nine typed
 * items in the retry policy SqlPolicy, which is brought in by the static import of RetryManager.
 * Each public method first passes the connection to checkConnection. It then hands a lambda to
 * SqlPolicy.ExecuteAction, and the lambda forwards the procedure name, any timeout or cancellation
 * token, and the parameter array unchanged to the matching ExecSpVTuple or ExecSpVTupleAsync
 * overload. The synchronous forms return the tuple the policy returns, and the Async forms return
 * the policy's Task. The methods keep no state of their own; what each attempt needs is captured
 * by the closure.
 */
using static Tornenix.Extensions.TransientFaultHandling.RetryManager;
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_WithRetry_Extensions
    {
        #region VTuple 3

        /// <summary>
        /// The generic arguments must be written out at the call, as in
        /// conn.ExecSpVTupleWithRetryAsync&lt;int, string, DateTime&gt;("proc", 30, token, p1),
        /// because C# cannot infer type parameters that appear only in the return type.
        /// </summary>
        public static Task<(T1, T2, T3)> ExecSpVTupleWithRetryAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // checkConnection runs before and outside the policy, so it is called once per public
            // call and is never part of what SqlPolicy repeats.
            checkConnection(conn);
            // Only the work inside this lambda is under the policy. Each time the policy runs it,
            // a fresh call goes to the inner method with the same captured procedure, timeout,
            // token and parameter array.
            return SqlPolicy.ExecuteAction(() =>
            {
                // The lambda returns the Task itself rather than awaiting it, so the Task that
                // ExecuteAction returns is passed straight back as this method's result.
                return conn.ExecSpVTupleAsync<T1, T2, T3>(procedure, commandTimeout, cancellationToken, sqlParms);
            });
        }

        #endregion VTuple 3

        #region VTuple 4
        /// <summary>
        /// Synchronous four-item form without a timeout; the caller's thread stays in this call
        /// until the policy returns the tuple or an exception escapes it.
        /// </summary>
        public static (T1, T2, T3, T4) ExecSpVTupleWithRetry<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            // The tuple is produced inside ExecuteAction, so this method returns whatever value
            // the policy hands back, and any exception the policy lets through reaches the caller.
            return SqlPolicy.ExecuteAction(() =>
            {
                // sqlParms is the same array object on every attempt, so the SqlParameter
                // instances are shared across attempts rather than rebuilt for each one.
                return conn.ExecSpVTuple<T1, T2, T3, T4>(procedure, sqlParms);
            });
        }
        /// <summary>
        /// The int sits before the params array, and an int does not convert to SqlParameter, so a
        /// call such as ExecSpVTupleWithRetry&lt;...&gt;(conn, "proc", 60, p1) binds here rather
        /// than to the form without a timeout.
        /// </summary>
        public static (T1, T2, T3, T4) ExecSpVTupleWithRetry<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                // Each attempt receives the same commandTimeout value; the value is handed whole
                // to every call of the inner method, not divided across attempts.
                return conn.ExecSpVTuple<T1, T2, T3, T4>(procedure, commandTimeout, sqlParms);
            });
        }
        /// <summary>
        /// Async form with neither timeout nor token; only the procedure name and parameters reach
        /// ExecSpVTupleAsync from this method.
        /// </summary>
        public static Task<(T1, T2, T3, T4)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                // Calling ExecSpVTupleAsync here only obtains its Task; the tuple is available
                // once the caller awaits the Task this method returns.
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4>(procedure, sqlParms);
            });
        }
        /// <summary>
        /// The CancellationToken comes between the name and the params array. A call that passes a
        /// token and parameters binds to this overload, while a call with only parameters binds to
        /// the one above.
        /// </summary>
        public static Task<(T1, T2, T3, T4)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                // The token is captured once, so every attempt run by the policy observes the same
                // cancellation state.
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4>(procedure, cancellationToken, sqlParms);
            });
        }
        /// <summary>
        /// Timeout form without a token; it forwards commandTimeout and the parameters only.
        /// </summary>
        public static Task<(T1, T2, T3, T4)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4>(procedure, commandTimeout, sqlParms);
            });
        }
        /// <summary>
        /// Takes both a timeout and a token, in that order, and mirrors the three-item overload at
        /// the top of the file apart from the tuple width.
        /// </summary>
        public static Task<(T1, T2, T3, T4)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4>(procedure, commandTimeout, cancellationToken, sqlParms);
            });
        }

        #endregion VTuple 4

        #region VTuple 5
        /// <summary>
        /// Five-item forms repeat the four-item set member for member, with the type parameters
        /// extended to T5.
        /// </summary>
        public static (T1, T2, T3, T4, T5) ExecSpVTupleWithRetry<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTuple<T1, T2, T3, T4, T5>(procedure, sqlParms);
            });
        }
        /// <summary>
        /// As in the four-item form, the int is bound to commandTimeout and the rest of the
        /// arguments fill sqlParms.
        /// </summary>
        public static (T1, T2, T3, T4, T5) ExecSpVTupleWithRetry<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTuple<T1, T2, T3, T4, T5>(procedure, commandTimeout, sqlParms);
            });
        }
        public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5>(procedure, sqlParms);
            });
        }
        /// <summary>
        /// With a token and no timeout, only the token and parameters reach the inner async call.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5>(procedure, cancellationToken, sqlParms);
            });
        }
        public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5>(procedure, commandTimeout, sqlParms);
            });
        }
        /// <summary>
        /// checkConnection again comes before the policy, so a connection it rejects leads to no
        /// database call at all.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5>(procedure, commandTimeout, cancellationToken, sqlParms);
            });
        }

        #endregion VTuple 5

        #region VTuple 6
        /// <summary>
        /// Six-item set; the pattern of checkConnection followed by a policy-wrapped forward is
        /// unchanged.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6) ExecSpVTupleWithRetry<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTuple<T1, T2, T3, T4, T5, T6>(procedure, sqlParms);
            });
        }
        public static (T1, T2, T3, T4, T5, T6) ExecSpVTupleWithRetry<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                // The timeout and parameters are captured by the lambda, so a repeated attempt
                // reuses them exactly as the caller passed them.
                return conn.ExecSpVTuple<T1, T2, T3, T4, T5, T6>(procedure, commandTimeout, sqlParms);
            });
        }
        public static Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(procedure, sqlParms);
            });
        }
        public static Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(procedure, cancellationToken, sqlParms);
            });
        }
        public static Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(procedure, commandTimeout, sqlParms);
            });
        }
        /// <summary>
        /// Most general six-item async form, with the timeout first and the token second before the
        /// parameters.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(procedure, commandTimeout, cancellationToken, sqlParms);
            });
        }

        #endregion VTuple 6

        #region VTuple 7
        /// <summary>
        /// Seven items is the largest tuple that ValueTuple stores without a nested Rest value, so
        /// these are the widest forms whose tuple is flat.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7) ExecSpVTupleWithRetry<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>(procedure, sqlParms);
            });
        }
        public static (T1, T2, T3, T4, T5, T6, T7) ExecSpVTupleWithRetry<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>(procedure, commandTimeout, sqlParms);
            });
        }
        /// <summary>
        /// Returns the policy's Task of a seven-item tuple; deconstructing the awaited result fills
        /// seven variables in the order T1 to T7.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, sqlParms);
            });
        }
        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, cancellationToken, sqlParms);
            });
        }
        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, commandTimeout, sqlParms);
            });
        }
        /// <summary>
        /// Seven-item form with timeout and token; both are captured once and passed to each
        /// attempt.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, commandTimeout, cancellationToken, sqlParms);
            });
        }

        #endregion VTuple 7

        #region VTuple 8
        /// <summary>
        /// C# value tuples hold at most seven items directly. The eighth item goes into a nested
        /// ValueTuple&lt;T8&gt; in the Rest slot, yet callers still read it as Item8 and can
        /// deconstruct it into eight variables.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecSpVTupleWithRetry<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // The order is the same as in the narrower widths: checkConnection first, then the
            // call wrapped by the policy.
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, sqlParms);
            });
        }
        /// <summary>
        /// The eight-value forms with a timeout return the same shape as the form without
        /// one, so the tuple types of the two overloads match.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecSpVTupleWithRetry<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, commandTimeout, sqlParms);
            });
        }
        /// <summary>
        /// The Async eight-item forms return a Task of the nested tuple type; after awaiting, Item8
        /// is read through Rest.Item1.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, sqlParms);
            });
        }
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                // The token and parameter array travel together in the closure, so a repeated
                // attempt sees the caller's original values.
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, cancellationToken, sqlParms);
            });
        }
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, commandTimeout, sqlParms);
            });
        }
        /// <summary>
        /// Widest eight-item form; its argument order of name, timeout, token, then parameters
        /// matches every other width.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, commandTimeout, cancellationToken, sqlParms);
            });
        }

        #endregion VTuple 8

        #region VTuple 9
        /// <summary>
        /// Nine items are stored as ValueTuple of T1 to T7 with a ValueTuple&lt;T8, T9&gt; as Rest,
        /// so Item8 and Item9 are Rest.Item1 and Rest.Item2 of that inner pair.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7, T8, T9) ExecSpVTupleWithRetry<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                // The type arguments are passed through in the same order, so position n of the
                // inner result becomes Item n of the returned tuple.
                return conn.ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, sqlParms);
            });
        }
        /// <summary>
        /// Nine-item synchronous form with a timeout; it binds when an int follows the procedure
        /// name.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7, T8, T9) ExecSpVTupleWithRetry<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, commandTimeout, sqlParms);
            });
        }
        /// <summary>
        /// Nine-item async form with only name and parameters; the Task comes back from the policy
        /// without being awaited here.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, sqlParms);
            });
        }
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                // The token and parameter array are captured together, so every attempt under the
                // policy sees the same cancellation state and the same parameter objects.
                return conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, cancellationToken, sqlParms);
            });
        }

        #endregion VTuple 9
    }
}
