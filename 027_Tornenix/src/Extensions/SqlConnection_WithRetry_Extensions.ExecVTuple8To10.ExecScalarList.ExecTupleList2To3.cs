/*
 * Wraps the plain query helpers on SqlConnection (value tuples of eight to ten elements, lists of
 * T, and lists of two- or three-item Tuple rows) so that every call is checked first and then run
 * through SqlPolicy.ExecuteAction, imported statically from RetryManager. Each method has the same
 * two steps: checkConnection runs once, outside the policy, and then a lambda capturing the
 * connection, query text, optional timeout, optional cancellation token and parameter array is
 * handed to the policy. Because the lambda captures its arguments, any repeated invocation by the
 * policy sends the same query with the same SqlParameter instances. The async forms are not
 * declared async and return the policy's result directly, so a failed connection check throws at
 * the call site rather than inside a Task.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;

using static Tornenix.Extensions.TransientFaultHandling.RetryManager;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_WithRetry_Extensions
    {
        /// <summary>
        /// Synchronous eight-element form with neither timeout nor token. The value tuple's
        /// elements are named after their type parameters, so callers read result.T1 through
        /// result.T8. Past seven elements the language nests the remainder into a TRest field, but
        /// the names hide that nesting.
        /// </summary>
        public static (T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8) ExecVTupleWithRetry<T1, T2, T3, T4, T5,
                                                                                                        T6, T7, T8>(this SqlConnection conn,
                                                                                                                    string             queryText,
                                                                                                                    params SqlParameter[] sqlParms)
        {
            // This check runs before the policy is involved, so anything checkConnection rejects
            // surfaces immediately and is never handed to SqlPolicy. Moving it into the lambda
            // would change which errors the policy gets to see.
            checkConnection(conn);

            // The lambda closes over conn, queryText and sqlParms. If the policy invokes it more
            // than once, every invocation reuses the same connection object and the same
            // SqlParameter array.
            return SqlPolicy.ExecuteAction(() => conn.ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, sqlParms));
        }


        /// <summary>
        /// Same flow as the overload above, but commandTimeout is forwarded unchanged. This wrapper
        /// does no range check, so zero or negative values reach ExecVTuple exactly as given.
        /// </summary>
        public static (T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8) ExecVTupleWithRetry<T1, T2, T3, T4, T5,
                                                                                                        T6, T7, T8>(this SqlConnection conn,
                                                                                                                    string             queryText,
                                                                                                                    int                commandTimeout,
                                                                                                                    params SqlParameter[] sqlParms)
        {
            // Validation stays outside the policy here as well, so a rejected connection is never
            // part of the policy's handling.
            checkConnection(conn);

            // The timeout is captured with the query, so each invocation the policy makes runs
            // with the identical timeout value. It is not reduced between invocations.
            return SqlPolicy.ExecuteAction(() => conn.ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, commandTimeout, sqlParms));
        }


        /// <summary>
        /// Asynchronous eight-element form without timeout or token. It is not an async method: it
        /// returns whatever SqlPolicy.ExecuteAction yields for the Task-returning delegate, and
        /// nothing here awaits it.
        /// </summary>
        public static Task<(T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8)> ExecVTupleWithRetryAsync<T1, T2, T3,
                                                                                                                T4, T5, T6, T7,
                                                                                                                T8>(this SqlConnection conn,
                                                                                                                    string             queryText,
                                                                                                                    params SqlParameter[]
                                                                                                                        sqlParms)
        {
            // Because the method is not async, an exception thrown by this check reaches the
            // caller during the call itself. It does not appear later, when the returned Task is
            // awaited.
            checkConnection(conn);

            // The delegate returns the Task from ExecVTupleAsync rather than a finished tuple. The
            // caller receives that Task through ExecuteAction's return value.
            return SqlPolicy.ExecuteAction(() => conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, sqlParms));
        }


        /// <summary>
        /// Adds a CancellationToken that is passed through to ExecVTupleAsync. The token is
        /// captured once, so if it is already cancelled, every repeated invocation of the delegate
        /// receives that same cancelled token.
        /// </summary>
        public static Task<(T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8)> ExecVTupleWithRetryAsync<T1, T2, T3,
                                                                                                               T4, T5, T6, T7, T8>(this SqlConnection conn,
                                                                                                                                   string             queryText,
                                                                                                                                   System.Threading.CancellationToken cancellationToken,
                                                                                                                                   params SqlParameter[] sqlParms)
        {
            // checkConnection does not receive the token. A cancellation requested before the call
            // therefore does not stop this check from running or throwing.
            checkConnection(conn);

            // The order here is query, token, parameters, which selects the ExecVTupleAsync
            // overload that takes a token without a timeout.
            return SqlPolicy.ExecuteAction(() => conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, cancellationToken, sqlParms));
        }

        /// <summary>
        /// Timeout-only async form. A call such as (sql, 30) binds here rather than to the
        /// timeout-free overload, because an int literal cannot become a SqlParameter in the params
        /// array.
        /// </summary>
        public static Task<(T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8)> ExecVTupleWithRetryAsync<T1, T2, T3,
                                                                                                                T4, T5, T6, T7, T8>(this SqlConnection conn,
                                                                                                                                    string queryText,
                                                                                                                                    int commandTimeout,
                                                                                                                                    params SqlParameter[] sqlParms)
        {
            // Runs on the calling thread before any query work is created.
            checkConnection(conn);

            // Timeout and parameters travel together into the closure, so each invocation sees the
            // identical pair.
            return SqlPolicy.ExecuteAction(() => conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// Eight-element async form that forwards both commandTimeout and cancellationToken. The
        /// other async eight-element wrappers differ only in which of these two arguments they pass
        /// on.
        /// </summary>
        public static Task<(T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8)> ExecVTupleWithRetryAsync<T1, T2, T3,
                                                                                                               T4, T5, T6, T7, T8>(this SqlConnection conn,
                                                                                                                                   string             queryText,
                                                                                                                                   int                commandTimeout,
                                                                                                                                   System.Threading.CancellationToken cancellationToken,
                                                                                                                                   params SqlParameter[] sqlParms)
        {
            // The connection is validated before either the timeout or the token is used.
            checkConnection(conn);

            // The inner call takes the timeout before the token, mirroring this method's own
            // parameter order. Swapping them would not compile, since int and CancellationToken do
            // not convert into one another.
            return SqlPolicy.ExecuteAction(() => conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, commandTimeout, cancellationToken, sqlParms));
        }


        /// <summary>
        /// Nine-element synchronous form. The flow matches the eight-element version (check, then
        /// hand the delegate to the policy), and the result carries the named elements T1 through
        /// T9.
        /// </summary>
        public static (T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8, T9 T9) ExecVTupleWithRetry<T1, T2, T3, T4,
                                                                                                           T5, T6, T7, T8, T9>(
                                                                                                              this SqlConnection conn,
                                                                                                              string                       queryText,
                                                                                                              params SqlParameter[]        sqlParms)
        {
            // The check happens once per call, however many times the policy later runs the
            // delegate.
            checkConnection(conn);

            // The policy receives a delegate, not a result, so the query is only sent when
            // ExecuteAction invokes it.
            return SqlPolicy.ExecuteAction(() => conn.ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, sqlParms));
        }


        /// <summary>
        /// Nine-element synchronous form with an explicit commandTimeout, which is forwarded
        /// without validation.
        /// </summary>
        public static (T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8, T9 T9) ExecVTupleWithRetry<T1, T2, T3, T4,
                                                                                                           T5, T6, T7, T8, T9>(
                                                                                                              this SqlConnection conn,
                                                                                                              string    queryText,
                                                                                                              int       commandTimeout,
                                                                                                              params SqlParameter[]        sqlParms)
        {
            // A rejected connection throws here before the timeout is ever used.
            checkConnection(conn);

            // Query text, timeout and parameters are captured together, so all invocations by the
            // policy are identical.
            return SqlPolicy.ExecuteAction(() => conn.ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, commandTimeout, sqlParms));
        }


        /// <summary>
        /// Nine-element async form without timeout or token. It returns the policy's Task-typed
        /// result directly, without awaiting.
        /// </summary>
        public static Task<(T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8, T9 T9)> ExecVTupleWithRetryAsync<T1,
                                                                                                                    T2, T3,
                                                                                                                    T4, T5, T6,
                                                                                                                    T7, T8, T9>(
                                                                                                                     this SqlConnection conn,
                                                                                                                     string    queryText,
                                                                                                                     params SqlParameter[]
                                                                                                                         sqlParms)
        {
            // Throws synchronously on a rejected connection, because this method has no async
            // state machine to turn the exception into a faulted Task.
            checkConnection(conn);

            // The delegate creates a new ExecVTupleAsync Task each time it is invoked, starting
            // from the same captured arguments.
            return SqlPolicy.ExecuteAction(() => conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, sqlParms));
        }

        /// <summary>
        /// Nine-element async form with a timeout. The int parameter comes before params, so a
        /// numeric second argument is read as the timeout.
        /// </summary>
        public static Task<(T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8, T9 T9)> ExecVTupleWithRetryAsync<T1,
                                                                                                                    T2, T3,
                                                                                                                    T4, T5, T6,
                                                                                                                    T7, T8, T9>(
                                                                                                                     this SqlConnection conn,
                                                                                                                     string    queryText,
                                                                                                                     int    commandTimeout,
                                                                                                                     params SqlParameter[]
                                                                                                                         sqlParms)
        {
            // Checked before any Task is created.
            checkConnection(conn);

            // The captured commandTimeout is passed as the second argument, which selects the
            // ExecVTupleAsync overload that takes a timeout.
            return SqlPolicy.ExecuteAction(() => conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, commandTimeout, sqlParms));
        }


        /// <summary>
        /// Nine-element async form with a cancellation token. The token is passed to the inner call
        /// and not to checkConnection or to ExecuteAction itself.
        /// </summary>
        public static Task<(T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8, T9 T9)> ExecVTupleWithRetryAsync<T1,
                                                                                                                    T2, T3,
                                                                                                                    T4, T5, T6,
                                                                                                                    T7, T8, T9>(
                                                                                                                     this SqlConnection conn,
                                                                                                                     string    queryText,                     
                                                                                                                          System.Threading.CancellationToken cancellationToken,
                                                                                                                     params SqlParameter[]
                                                                                                                         sqlParms)
        {
            // Cancellation has no effect on this step, which runs unconditionally.
            checkConnection(conn);

            // Because the token is captured, any repeated invocation of this delegate observes the
            // same cancellation state as the first.
            return SqlPolicy.ExecuteAction(() => conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, cancellationToken, sqlParms));
        }

        /// <summary>
        /// Nine-element async form carrying both timeout and token. Both are captured in the
        /// closure and reused unchanged on every invocation.
        /// </summary>
        public static Task<(T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8, T9 T9)> ExecVTupleWithRetryAsync<T1,
                                                                                                                    T2, T3,
                                                                                                                    T4, T5, T6,
                                                                                                                    T7, T8, T9>(
                                                                                                                     this SqlConnection conn,
                                                                                                                     string    queryText,
                                                                                                                     int    commandTimeout,
                                                                                                                          System.Threading.CancellationToken cancellationToken,
                                                                                                                     params SqlParameter[]
                                                                                                                         sqlParms)
        {
            // Same up-front check as the other overloads, raised synchronously.
            checkConnection(conn);

            // Timeout precedes token in the forwarded call, matching the parameter order of this
            // method.
            return SqlPolicy.ExecuteAction(() => conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, commandTimeout, cancellationToken, sqlParms));
        }


        /// <summary>
        /// Ten-element synchronous form. The last type parameter is TA, and the tuple element
        /// carries the same name, so callers read result.TA alongside result.T1 through result.T9.
        /// </summary>
        public static (T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8, T9 T9, TA TA) ExecVTupleWithRetry<T1, T2,
                                                                                                                  T3, T4,
                                                                                                                  T5, T6, T7,
                                                                                                                  T8, T9,
                                                                                                                  TA>(
                                                                                                                     this SqlConnection conn,
                                                                                                                     string    queryText,
                                                                                                                     params SqlParameter[]
                                                                                                                         sqlParms)
        {
            // Validates the connection before the ten-type-argument call is built.
            checkConnection(conn);

            // The lambda spans several lines but is a single expression returning the ten-element
            // tuple. ExecuteAction's generic result type is inferred from it.
            return SqlPolicy.ExecuteAction(
                                           () => conn.ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText,
                                                                                                         sqlParms));
        }


        /// <summary>
        /// Ten-element synchronous form with a commandTimeout, forwarded exactly as given.
        /// </summary>
        public static (T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8, T9 T9, TA TA) ExecVTupleWithRetry<T1, T2,
                                                                                                                  T3, T4,
                                                                                                                  T5, T6, T7,
                                                                                                                  T8, T9,
                                                                                                                  TA>(
                                                                                                                     this SqlConnection conn,
                                                                                                                     string    queryText,
                                                                                                                     int       commandTimeout,
                                                                                                                     params SqlParameter[]
                                                                                                                         sqlParms)
        {
            // A rejected connection fails here and never reaches the policy.
            checkConnection(conn);

            // The closure captures queryText, commandTimeout and sqlParms, so every invocation
            // repeats the same request.
            return SqlPolicy.ExecuteAction(
                                           () => conn.ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText,
                                                                                                         commandTimeout,
                                                                                                         sqlParms));
        }


        /// <summary>
        /// Ten-element async form without timeout or token. It returns the policy's result for a
        /// Task-returning delegate and does not await it itself.
        /// </summary>
        public static Task<(T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8, T9 T9, TA TA)> ExecVTupleWithRetryAsync
            <T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn,
                                                     string             queryText,
                                                     params SqlParameter[] sqlParms)
        {
            // Throws at call time rather than through the returned Task.
            checkConnection(conn);

            // The member access on conn is split across lines, but the delegate still just returns
            // the ExecVTupleAsync Task.
            return SqlPolicy.ExecuteAction(() => conn
                                               .ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText,
                                                                                                         sqlParms));
        }

        /// <summary>
        /// Ten-element async form with a cancellation token, which is only forwarded to
        /// ExecVTupleAsync.
        /// </summary>
        public static Task<(T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8, T9 T9, TA TA)> ExecVTupleWithRetryAsync
            <T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn,
                                                     string             queryText,
                                                     System.Threading.CancellationToken cancellationToken,
                                                     params SqlParameter[] sqlParms)
        {
            // Runs whether or not the token has already been cancelled.
            checkConnection(conn);

            // The argument order of query, token, parameters selects the token-only overload of
            // ExecVTupleAsync.
            return SqlPolicy.ExecuteAction(() => conn
                                               .ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText,
                                                    cancellationToken,
                                                                                                         sqlParms));
        }

        /// <summary>
        /// Ten-element async form with a timeout only. A numeric second argument binds to
        /// commandTimeout rather than to the params array.
        /// </summary>
        public static Task<(T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8, T9 T9, TA TA)> ExecVTupleWithRetryAsync
            <T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn,
                                                     string             queryText,
                                                     int                commandTimeout,
                                                     params SqlParameter[] sqlParms)
        {
            // The connection check precedes everything else, as in every overload here.
            checkConnection(conn);

            // The same captured timeout is used on every invocation of the delegate.
            return SqlPolicy.ExecuteAction(() => conn
                                               .ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText,
                                                                                                         commandTimeout,
                                                                                                         sqlParms));
        }

        /// <summary>
        /// Ten-element async form that passes both timeout and token. This is the widest signature
        /// in the file.
        /// </summary>
        public static Task<(T1 T1, T2 T2, T3 T3, T4 T4, T5 T5, T6 T6, T7 T7, T8 T8, T9 T9, TA TA)> ExecVTupleWithRetryAsync
            <T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn,
                                                     string             queryText,
                                                     int                commandTimeout,
                                                         System.Threading.CancellationToken cancellationToken,
                                                     params SqlParameter[] sqlParms)
        {
            // A synchronous exception here means the caller never receives a Task.
            checkConnection(conn);

            // Timeout then token, mirroring this method's parameters. The params array always
            // comes last.
            return SqlPolicy.ExecuteAction(() => conn
                                               .ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText,
                                                                                                         commandTimeout,
                                                    cancellationToken,
                                                                                                         sqlParms));
        }


        /// <summary>
        /// Returns a List&lt;T&gt; produced by ExecScalarList. This wrapper adds no filtering or
        /// conversion of the values; it only validates the connection and routes the call through
        /// the policy.
        /// </summary>
        public static List<T> ExecScalarListWithRetry<T>(this SqlConnection conn,
                                                         string             queryText,
                                                         params SqlParameter[] sqlParms)
        {
            // Checked outside the policy, so a rejected connection is reported at once.
            checkConnection(conn);

            // With no parameters passed, sqlParms is an empty array created by the params
            // mechanism. The same array is then reused on each invocation.
            return SqlPolicy.ExecuteAction(() => conn.ExecScalarList<T>(queryText, sqlParms));
        }


        /// <summary>
        /// List-of-T form with commandTimeout, forwarded without any range check.
        /// </summary>
        public static List<T> ExecScalarListWithRetry<T>(this SqlConnection conn,
                                                         string             queryText,
                                                         int                commandTimeout,
                                                         params SqlParameter[] sqlParms)
        {
            // Validation happens before the timeout is captured.
            checkConnection(conn);

            // Each invocation of this closure runs ExecScalarList again from the start with the
            // same query, timeout and parameters.
            return SqlPolicy.ExecuteAction(() => conn.ExecScalarList<T>(queryText, commandTimeout, sqlParms));
        }


        /// <summary>
        /// Async list-of-T form with neither timeout nor token. The result is returned as produced
        /// by ExecuteAction, without awaiting here.
        /// </summary>
        public static Task<List<T>> ExecScalarListWithRetryAsync<T>(this SqlConnection conn,
                                                                    string    queryText,
                                                                    params SqlParameter[]
                                                                        sqlParms)
        {
            // Throws synchronously, because the method is not async.
            checkConnection(conn);

            // The delegate returns a new ExecScalarListAsync Task each time it is invoked.
            return SqlPolicy.ExecuteAction(() => conn.ExecScalarListAsync<T>(queryText, sqlParms));
        }

        /// <summary>
        /// Async list form with a CancellationToken that is captured and forwarded to the inner
        /// call.
        /// </summary>
        public static Task<List<T>> ExecScalarListWithRetryAsync<T>(this SqlConnection conn,
                                                                    string    queryText,
                                                                         System.Threading.CancellationToken cancellationToken,
                                                                    params SqlParameter[]
                                                                        sqlParms)
        {
            // The token plays no part in this check.
            checkConnection(conn);

            // A token cancelled before a repeated invocation stays cancelled for that invocation
            // too, since the same token value is captured.
            return SqlPolicy.ExecuteAction(() => conn.ExecScalarListAsync<T>(queryText, cancellationToken, sqlParms));
        }

        /// <summary>
        /// Async list form with a timeout. An int second argument binds here rather than to the
        /// params array.
        /// </summary>
        public static Task<List<T>> ExecScalarListWithRetryAsync<T>(this SqlConnection conn,
                                                                    string    queryText,
                                                                    int       commandTimeout,
                                                                    params SqlParameter[]
                                                                        sqlParms)
        {
            // Same up-front validation, raised before any Task exists.
            checkConnection(conn);

            // The captured timeout is forwarded unchanged on every invocation.
            return SqlPolicy.ExecuteAction(() => conn.ExecScalarListAsync<T>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// Async list form carrying both timeout and token, in that order.
        /// </summary>
        public static Task<List<T>> ExecScalarListWithRetryAsync<T>(this SqlConnection conn,
                                                                    string    queryText,
                                                                    int       commandTimeout,
                                                                         System.Threading.CancellationToken cancellationToken,
                                                                    params SqlParameter[]
                                                                        sqlParms)
        {
            // A rejected connection throws here, before timeout or token are used.
            checkConnection(conn);

            // The inner call receives timeout before token, matching this method's own parameter
            // order.
            return SqlPolicy.ExecuteAction(() => conn
                                               .ExecScalarListAsync<T>(queryText, commandTimeout, cancellationToken,
                                                                       sqlParms));
        }


        /// <summary>
        /// Returns rows as reference-type System.Tuple&lt;T1, T2&gt;, read through Item1 and Item2,
        /// unlike the named value tuples returned by the ExecVTuple wrappers above.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecTupleListWithRetry<T1, T2>(this SqlConnection conn,
                                                                         string             queryText,
                                                                         params SqlParameter[] sqlParms)
        {
            // Checked before the policy is given the delegate.
            checkConnection(conn);

            // The policy receives the whole ExecTupleList call as one unit, so any repeated
            // invocation repeats the full query.
            return SqlPolicy.ExecuteAction(() => conn.ExecTupleList<T1, T2>(queryText, sqlParms));
        }

        /// <summary>
        /// Two-item tuple list with commandTimeout, which is forwarded as given.
        /// </summary>
        public static List<Tuple<T1, T2>> ExecTupleListWithRetry<T1, T2>(this SqlConnection conn,
                                                                         string             queryText,
                                                                         int                commandTimeout,
                                                                         params SqlParameter[] sqlParms)
        {
            // Validation again precedes capture of the timeout.
            checkConnection(conn);

            // The return expression is split across lines, but it still evaluates to the list
            // returned by ExecuteAction.
            return
                SqlPolicy.ExecuteAction(() => conn.ExecTupleList<T1, T2>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// Async two-item tuple list without timeout or token. It returns the policy's result
        /// directly, without awaiting.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecTupleListWithRetryAsync<T1, T2>(this SqlConnection conn,
                                                                                    string    queryText,
                                                                                    params SqlParameter[] sqlParms)
        {
            // Throws at call time, not when the Task is awaited.
            checkConnection(conn);

            // Each invocation of the delegate creates a fresh ExecTupleListAsync Task from the
            // same captured arguments.
            return SqlPolicy.ExecuteAction(() => conn.ExecTupleListAsync<T1, T2>(queryText, sqlParms));
        }

        /// <summary>
        /// Async two-item tuple list with a cancellation token, forwarded only to the inner call.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecTupleListWithRetryAsync<T1, T2>(this SqlConnection conn,
                                                                                    string    queryText,
                                                                                         System.Threading.CancellationToken cancellationToken,
                                                                                    params SqlParameter[] sqlParms)
        {
            // Cancellation does not affect this check.
            checkConnection(conn);

            // The order query, token, parameters picks the token-only ExecTupleListAsync overload.
            return SqlPolicy.ExecuteAction(() => conn.ExecTupleListAsync<T1, T2>(queryText, cancellationToken, sqlParms));
        }

        /// <summary>
        /// Async two-item tuple list with a timeout. An int second argument binds to
        /// commandTimeout.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecTupleListWithRetryAsync<T1, T2>(this SqlConnection conn,
                                                                                    string    queryText,
                                                                                    int       commandTimeout,
                                                                                    params SqlParameter[] sqlParms)
        {
            // The connection is validated before the timeout is used.
            checkConnection(conn);

            // The captured timeout is reused on every invocation of the delegate.
            return
                SqlPolicy.ExecuteAction(() => conn.ExecTupleListAsync<T1, T2>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// Async two-item tuple list with both timeout and token.
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecTupleListWithRetryAsync<T1, T2>(this SqlConnection conn,
                                                                                    string    queryText,
                                                                             int               commandTimeout,
                                                                             System.Threading.CancellationToken cancellationToken,
                                                                             params SqlParameter[] sqlParms)
        {
            // Same synchronous check as the other async wrappers.
            checkConnection(conn);

            // Timeout precedes token in the forwarded call, and the params array comes last.
            return SqlPolicy.ExecuteAction(() => conn
                                               .ExecTupleListAsync<T1, T2>(queryText, commandTimeout, cancellationToken,
                                                                           sqlParms));
        }


        /// <summary>
        /// Three-item form returning System.Tuple&lt;T1, T2, T3&gt; rows, read through Item1 to
        /// Item3.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecTupleListWithRetry<T1, T2, T3>(this SqlConnection conn,
                                                                                 string             queryText,
                                                                                 params SqlParameter[] sqlParms)
        {
            // Checked outside the policy, like every other wrapper here.
            checkConnection(conn);

            // The delegate repeats the whole ExecTupleList call each time it is invoked.
            return SqlPolicy.ExecuteAction(() => conn.ExecTupleList<T1, T2, T3>(queryText, sqlParms));
        }

        /// <summary>
        /// Three-item synchronous form with a commandTimeout, forwarded without checks.
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecTupleListWithRetry<T1, T2, T3>(this SqlConnection conn,
                                                                                 string             queryText,
                                                                                 int                commandTimeout,
                                                                                 params SqlParameter[] sqlParms)
        {
            // A rejected connection fails before the timeout is captured.
            checkConnection(conn);

            // Query, timeout and parameters are captured together for every invocation.
            return
                SqlPolicy.ExecuteAction(() => conn.ExecTupleList<T1, T2, T3>(queryText, commandTimeout, sqlParms));
        }

        /// <summary>
        /// Async three-item form without timeout or token. The policy's result is returned without
        /// awaiting.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListWithRetryAsync<T1, T2, T3>(this SqlConnection conn,
                                                                                            string    queryText,
                                                                                            params SqlParameter[]
                                                                                                sqlParms)
        {
            // Throws synchronously on a rejected connection.
            checkConnection(conn);

            // The delegate returns the ExecTupleListAsync Task rather than the finished list.
            return SqlPolicy.ExecuteAction(() => conn.ExecTupleListAsync<T1, T2, T3>(queryText, sqlParms));
        }

        /// <summary>
        /// Async three-item form with a cancellation token, which is forwarded only to the inner
        /// call.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListWithRetryAsync<T1, T2, T3>(this SqlConnection conn,
                                                                                            string    queryText,
                                                                                                 System.Threading.CancellationToken cancellationToken,
                                                                                            params SqlParameter[]
                                                                                                sqlParms)
        {
            // The token is not consulted during this check.
            checkConnection(conn);

            // The same captured token is passed on each invocation, so its cancellation state is
            // shared across all of them.
            return SqlPolicy.ExecuteAction(() => conn
                                               .ExecTupleListAsync<T1, T2, T3>(queryText, cancellationToken, sqlParms));
        }

        /// <summary>
        /// Async three-item form with a timeout. A numeric second argument binds to commandTimeout
        /// rather than to the params array.
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListWithRetryAsync<T1, T2, T3>(this SqlConnection conn,
                                                                                            string    queryText,
                                                                                            int       commandTimeout,
                                                                                            params SqlParameter[]
                                                                                                sqlParms)
        {
            // The connection is validated first, before the delegate is built.
            checkConnection(conn);

            // The captured timeout is forwarded unchanged to ExecTupleListAsync on every
            // invocation.
            return
                SqlPolicy.ExecuteAction(() => conn
                                           .ExecTupleListAsync<T1, T2, T3>(queryText, commandTimeout, sqlParms));
        }
    }
}
