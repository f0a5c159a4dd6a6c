/*
 * Runs stored procedures that return several typed results through the ExecSpTuple,
 * ExecSpTupleAsync, ExecSpVTuple and ExecSpVTupleAsync extension methods, with each call wrapped
 * by SqlPolicy.ExecuteAction, the policy brought in by the static import of RetryManager. Every
 * wrapper takes the same two steps in the same order. First, checkConnection is given the
 * connection. Then a lambda that repeats the underlying call with the caller's exact arguments
 * goes to the policy, and the policy's result is returned unchanged. The overloads differ only in
 * the number of type arguments, System.Tuple or value tuple, optional command timeout and
 * cancellation token, and sync or Task-returning form. The methods keep no state, and everything
 * they use arrives through parameters.
 */
using System;
using System.Data.SqlClient;
using System.Xml.Serialization;
using System.Collections.Concurrent;
using System.Threading;
using System.Threading.Tasks;

using static Tornenix.Extensions.TransientFaultHandling.RetryManager;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using System.Diagnostics.CodeAnalysis;

namespace Tornenix.Extensions
{    
    public static partial class SqlConnection_WithRetry_Extensions
    {
        #region Async With Timeout

        /// <summary>
        /// The method is not marked async, so anything checkConnection throws reaches the caller at
        /// the moment of the call, not when the returned Task is awaited. The policy receives a
        /// lambda rather than a finished Task, so it can start ExecSpTupleAsync itself and, by
        /// calling the lambda again, get a fresh Task. A Task that was created once could not be
        /// run again.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
           where T1 : class, new()
           where T2 : class, new()
           where T3 : class, new()
           where T4 : class, new()
        {
            // The check sits outside the lambda, so it runs once per wrapper call and not again
            // for each run of the wrapped method.
            checkConnection(conn);
            // The lambda captures conn, procedure and the sqlParms array by reference, so every
            // run sends the same SqlParameter objects. The wrapper makes no copies between runs.
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4>(procedure, sqlParms));
        }

        /// <summary>
        /// The token goes only to ExecSpTupleAsync inside the lambda and never to
        /// SqlPolicy.ExecuteAction. Whether cancellation also stops further runs therefore depends
        /// on how the policy treats what the wrapped call raises.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
           where T1 : class, new()
           where T2 : class, new()
           where T3 : class, new()
           where T4 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4>(procedure, cancellationToken, sqlParms));
        }

        /// <summary>
        /// The same commandTimeout reaches ExecSpTupleAsync on every run of the lambda, so each run
        /// gets the full timeout rather than a share of one budget. If the policy ran the call
        /// three times with commandTimeout 30, database time alone could reach 90 seconds.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
           where T1 : class, new()
           where T2 : class, new()
           where T3 : class, new()
           where T4 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4>(procedure, commandTimeout, sqlParms));
        }

        /// <summary>
        /// Parameter order is procedure, commandTimeout, cancellationToken, then the params array.
        /// A caller with no parameters can stop after the token, and C# then passes an empty
        /// SqlParameter array.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
           where T1 : class, new()
           where T2 : class, new()
           where T3 : class, new()
           where T4 : class, new()
        {
            checkConnection(conn);
            // Both the timeout and the token are captured once here, and every run of the lambda
            // passes them unchanged in that order.
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4>(procedure, commandTimeout, cancellationToken, sqlParms));
        }

        #endregion

        /// <summary>
        /// This is the synchronous form. ExecSpTuple runs inside the lambda and its Tuple comes
        /// straight back through SqlPolicy.ExecuteAction, so the calling thread is held for every
        /// run and for anything the policy does between runs.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecSpTupleWithRetry< T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
        {
            // The check runs before the policy is entered, so a connection it rejects never
            // reaches ExecSpTuple.
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTuple< T1, T2, T3, T4, T5>(procedure, sqlParms));
        }

        /// <summary>
        /// A zero or negative commandTimeout is passed on as it is, because this wrapper does no
        /// range test of its own.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecSpTupleWithRetry< T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTuple< T1, T2, T3, T4, T5>(procedure, commandTimeout, sqlParms));
        }

        #region Async With Timeout
        /// <summary>
        /// SqlPolicy.ExecuteAction receives a Func that produces the Task. The Task it gives back
        /// is returned without await, so this method adds no async state machine of its own.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5>(procedure, sqlParms));
        }

        /// <summary>
        /// The token is captured rather than tested here. A token that is already cancelled still
        /// reaches ExecSpTupleAsync, and what happens then is decided there.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5>(procedure, cancellationToken, sqlParms));
        }

        /// <summary>
        /// This is the timeout-only async form. Callers who pass an int and no token land here
        /// rather than on the overload at 96, because the int is matched to commandTimeout.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5>(procedure, commandTimeout, sqlParms));
        }

        /// <summary>
        /// This is the fullest five-type async form. Its argument order matches the four-type
        /// version at 50, so only the type-argument list changes between arities.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5>(procedure, commandTimeout, cancellationToken, sqlParms));
        }
        #endregion

        /// <summary>
        /// Type arguments are forwarded in the same order, so T1 given to this wrapper is T1 in
        /// ExecSpTuple and is the type of Item1 in the returned Tuple.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTupleWithRetry< T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
        {
            // The where clauses are all that these T types guarantee inside the method. The method
            // called here can therefore demand no more of them than a reference type with a public
            // parameterless constructor, or the call would not compile. Adding a constraint there
            // means adding it to every wrapper here.
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTuple< T1, T2, T3, T4, T5, T6>(procedure, sqlParms));
        }

        public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTupleWithRetry< T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
        {
            checkConnection(conn);
            // commandTimeout is the only extra value. It sits between procedure and sqlParms in
            // the forwarded call, just as in the wrapper's own parameter list.
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTuple< T1, T2, T3, T4, T5, T6>(procedure, commandTimeout, sqlParms));
        }

        #region Async With Timeout
        /// <summary>
        /// This is the six-type async form without timeout or token. Apart from the arity, it has
        /// the same structure as the overload at 85.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5, T6>(procedure, sqlParms));
        }

        /// <summary>
        /// The token is the third argument both here and in ExecSpTupleAsync. If it were moved
        /// after sqlParms, the params array could not be the final parameter.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5, T6>(procedure, cancellationToken, sqlParms));
        }

        /// <summary>
        /// This is the six-type timeout-only async form, and the same commandTimeout goes to every
        /// run.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5, T6>(procedure, commandTimeout, sqlParms));
        }

        /// <summary>
        /// Timeout and token are forwarded together. The token is not registered anywhere in this
        /// method, so it has no effect until the wrapped call uses it.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5, T6>(procedure, commandTimeout, cancellationToken, sqlParms));
        }
        #endregion

        /// <summary>
        /// This is the largest System.Tuple arity whose values all sit in Item1 to Item7. The
        /// eight-type overloads below return Tuple with eight type arguments, whose last value is
        /// read through Rest because System.Tuple has no Item8.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTupleWithRetry< T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
            where T7 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTuple< T1, T2, T3, T4, T5, T6, T7>(procedure, sqlParms));
        }

        /// <summary>
        /// This has the same single check and single policy call as the other sync forms, only with
        /// seven type arguments and a commandTimeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTupleWithRetry< T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
            where T7 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTuple< T1, T2, T3, T4, T5, T6, T7>(procedure, commandTimeout, sqlParms));
        }

        #region Async With Timeout
        /// <summary>
        /// The seven-type async form returns Task&lt;Tuple&lt;T1, …, T7&gt;&gt; directly from the
        /// policy, with no wrapping, conversion or continuation added here.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
            where T7 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5, T6, T7>(procedure, sqlParms));
        }

        /// <summary>
        /// The token is forwarded only to the wrapped call, as in every cancellation overload in
        /// this class.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
            where T7 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5, T6, T7>(procedure, cancellationToken, sqlParms));
        }

        /// <summary>
        /// A timeout passed here applies separately to each run of ExecSpTupleAsync, not to the
        /// whole sequence of runs.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
            where T7 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5, T6, T7>(procedure, commandTimeout, sqlParms));
        }

        /// <summary>
        /// This is the fullest seven-type async overload, with timeout and token in the same
        /// positions as at 50, 118 and 191.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
            where T7 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5, T6, T7>(procedure, commandTimeout, cancellationToken, sqlParms));
        }
        #endregion

        /// <summary>
        /// Eight type arguments is the widest arity here. The returned Tuple keeps the eighth type
        /// in Rest, so callers read the eighth value through that property.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTupleWithRetry< T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
            where T7 : class, new()
            where T8 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTuple< T1, T2, T3, T4, T5, T6, T7, T8>(procedure, sqlParms));
        }

        /// <summary>
        /// This is the eight-type sync form with commandTimeout. checkConnection still runs exactly
        /// once, before the policy is entered.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTupleWithRetry< T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
            where T7 : class, new()
            where T8 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTuple< T1, T2, T3, T4, T5, T6, T7, T8>(procedure, commandTimeout, sqlParms));
        }

        #region Async With Timeout
        /// <summary>
        /// This is the eight-type async form without timeout or token, following the same two steps
        /// as every other wrapper.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
            where T7 : class, new()
            where T8 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8>(procedure, sqlParms));
        }

        /// <summary>
        /// The token is captured by the lambda, so every run of ExecSpTupleAsync receives the same
        /// token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
            where T7 : class, new()
            where T8 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8>(procedure, cancellationToken, sqlParms));
        }

        /// <summary>
        /// This is the eight-type timeout-only async form. The int comes after procedure, which
        /// keeps overload resolution the same as for the smaller arities.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
            where T7 : class, new()
            where T8 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8>(procedure, commandTimeout, sqlParms));
        }

        /// <summary>
        /// This is the fullest eight-type async form. Its two steps are the same as at 50, so any
        /// change to that pattern has to be made in every overload.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleWithRetryAsync< T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
            where T4 : class, new()
            where T5 : class, new()
            where T6 : class, new()
            where T7 : class, new()
            where T8 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8>(procedure, commandTimeout, cancellationToken, sqlParms));
        }
        #endregion


        /// <summary>
        /// This is the value-tuple form. It returns (T1, T2), a ValueTuple struct that is copied by
        /// value and can be deconstructed, as in var (a, b) = conn.ExecSpVTupleWithRetry&lt;A,
        /// B&gt;(name). The elements themselves remain references to T1 and T2 objects.
        /// </summary>
        public static (T1, T2) ExecSpVTupleWithRetry< T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
           where T1 : class, new()
           where T2 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpVTuple< T1, T2>(procedure, sqlParms));
        }

        /// <summary>
        /// The same commandTimeout reaches ExecSpVTuple on every run, and nothing here adjusts it
        /// between runs.
        /// </summary>
        public static (T1, T2) ExecSpVTupleWithRetry< T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
           where T1 : class, new()
           where T2 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpVTuple< T1, T2>(procedure, commandTimeout, sqlParms));
        }

        

        #region Async With Timeout
        /// <summary>
        /// The policy returns Task&lt;(T1, T2)&gt;, so awaiting the result yields the struct, which
        /// can be deconstructed straight away.
        /// </summary>
        public static Task<(T1, T2)> ExecSpVTupleWithRetryAsync< T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
           where T1 : class, new()
           where T2 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpVTupleAsync< T1, T2>(procedure, sqlParms));
        }
        /// <summary>
        /// The token goes only to ExecSpVTupleAsync. A cancelled token is not checked before
        /// checkConnection or before the policy is entered.
        /// </summary>
        public static Task<(T1, T2)> ExecSpVTupleWithRetryAsync< T1, T2>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
         where T1 : class, new()
         where T2 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpVTupleAsync< T1, T2>(procedure, cancellationToken, sqlParms));
        }


        /// <summary>
        /// In this timeout-only value-tuple async form, the int is matched to commandTimeout, never
        /// to a parameter slot.
        /// </summary>
        public static Task<(T1, T2)> ExecSpVTupleWithRetryAsync< T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
         where T1 : class, new()
         where T2 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpVTupleAsync< T1, T2>(procedure, commandTimeout, sqlParms));
        }

        /// <summary>
        /// This is the fullest two-type value-tuple async form, with procedure, commandTimeout,
        /// cancellationToken and sqlParms forwarded in that order.
        /// </summary>
        public static Task<(T1, T2)> ExecSpVTupleWithRetryAsync< T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
         where T1 : class, new()
         where T2 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpVTupleAsync< T1, T2>(procedure, commandTimeout, cancellationToken, sqlParms));
        }
        #endregion

        /// <summary>
        /// This is the three-type value-tuple sync form. T1 to T3 map in order to Item1 to Item3 of
        /// the returned (T1, T2, T3).
        /// </summary>
        public static (T1, T2, T3) ExecSpVTupleWithRetry< T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpVTuple< T1, T2, T3>(procedure, sqlParms));
        }

        /// <summary>
        /// The three-type value-tuple form with commandTimeout differs from the overload at 423
        /// only by the forwarded int.
        /// </summary>
        public static (T1, T2, T3) ExecSpVTupleWithRetry< T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpVTuple< T1, T2, T3>(procedure, commandTimeout, sqlParms));
        }

        
        #region Async With Timeout
        /// <summary>
        /// The three-type value-tuple async form returns the policy's Task unchanged, with no await
        /// inside this method.
        /// </summary>
        public static Task<(T1, T2, T3)> ExecSpVTupleWithRetryAsync< T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
            where T1 : class, new()
            where T2 : class, new()
            where T3 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpVTupleAsync< T1, T2, T3>(procedure, sqlParms));
        }
        /// <summary>
        /// The token is captured with the other arguments and passed to every run of
        /// ExecSpVTupleAsync.
        /// </summary>
        public static Task<(T1, T2, T3)> ExecSpVTupleWithRetryAsync< T1, T2, T3>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
         where T1 : class, new()
         where T2 : class, new()
         where T3 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpVTupleAsync< T1, T2, T3>(procedure, cancellationToken, sqlParms));
        }


        /// <summary>
        /// This is the timeout-only three-type value-tuple async form. The same int timeout applies
        /// to each run the policy makes of the lambda.
        /// </summary>
        public static Task<(T1, T2, T3)> ExecSpVTupleWithRetryAsync< T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
         where T1 : class, new()
         where T2 : class, new()
         where T3 : class, new()
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() => conn.ExecSpVTupleAsync< T1, T2, T3>(procedure, commandTimeout, sqlParms));
        }

        #endregion
    }

}
