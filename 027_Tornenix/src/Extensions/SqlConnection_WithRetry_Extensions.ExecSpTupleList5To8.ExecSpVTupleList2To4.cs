/*
 * Wraps stored-procedure calls that return rows as lists of tuples in a shared retry policy. Each
 * method passes the connection to checkConnection, then hands a delegate to
 * RetryManager.SqlPolicy.ExecuteAction. That delegate calls the matching non-retrying
 * ExecSpTupleList or ExecSpVTupleList extension with the same arguments and returns its result
 * unchanged. The overloads differ only in tuple width (five to eight System.Tuple columns, two to
 * four ValueTuple columns), in being synchronous or Task-returning, and in whether a command
 * timeout and a cancellation token are forwarded. Nothing is stored between calls.
 */
using Tornenix.Extensions.TransientFaultHandling;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_WithRetry_Extensions
    {
        /// <summary>
        /// Five-column async overload that forwards both the timeout and the token. The callee
        /// receives them in the order procedure, commandTimeout, cancellationToken, sqlParms, so
        /// new overloads must keep that order to bind to the matching callee.
        /// </summary>
        public static Task<List<System.Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           CancellationToken cancellationToken,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            // Runs outside the retry delegate, so it happens once per call rather than once per
            // attempt. Anything it throws reaches the caller directly and never passes through the
            // policy.
            checkConnection(conn);
            // The lambda captures conn, procedure, commandTimeout, cancellationToken and sqlParms.
            // Every attempt the policy makes therefore reuses the same connection object and the
            // same parameter array instances.
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The Task is returned without being awaited here. The code run inside the policy
                // is the call that produces the Task, and the caller gets the rows when that Task
                // completes.
                return conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5>(procedure, commandTimeout, cancellationToken, sqlParms);
            });
        }

        /// <summary>
        /// Six-column synchronous overload with no timeout or token. The list is produced and
        /// returned on the calling thread once ExecuteAction finishes. If the caller passes no
        /// parameters, sqlParms is an empty array, not null.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleListWithRetry<T1, T2, T3, T4, T5, T6>(this System.Data.SqlClient.SqlConnection conn, string procedure,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            // Same single check as in every overload, done before any attempt begins.
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The type arguments go through unchanged, so T1 through T6 decide the element
                // type the callee builds.
                return conn.ExecSpTupleList<T1, T2, T3, T4, T5, T6>(procedure, sqlParms);
            });
        }

        /// <summary>
        /// Synchronous six-column overload taking a timeout. commandTimeout is handed on as is,
        /// with no range check in this method. A call such as
        /// ExecSpTupleListWithRetry&lt;...&gt;("proc", 30, p1) binds here because the int literal
        /// matches commandTimeout ahead of the params array.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleListWithRetry<T1, T2, T3, T4, T5, T6>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The same timeout value is forwarded on every attempt, so a retried call gets the
                // full timeout again rather than what is left of it.
                return conn.ExecSpTupleList<T1, T2, T3, T4, T5, T6>(procedure, commandTimeout, sqlParms);
            });
        }

        /// <summary>
        /// Async six-column overload without a timeout or token. Only the procedure name and
        /// parameters reach the callee.
        /// </summary>
        public static Task<List<System.Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this System.Data.SqlClient.SqlConnection conn, string procedure,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(procedure, sqlParms);
            });
        }

        /// <summary>
        /// 
        /// ASYNC!
        /// 
        /// NOTE: Column shape must match types as per Generic
        /// </summary>
        public static Task<List<System.Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this System.Data.SqlClient.SqlConnection conn, string procedure,
           CancellationToken cancellationToken, params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            // The check runs synchronously before any Task exists, so a failure here surfaces as a
            // thrown exception from this method and not as a faulted Task.
            checkConnection(conn);
            // Nothing is awaited in this method, so the Task that ExecuteAction returns is handed
            // straight back to the caller.
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The token is captured once and passed to each attempt. If it is already
                // cancelled, every attempt receives the same cancelled token.
                return conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(procedure, cancellationToken, sqlParms);
            });
        }

        /// <summary>
        /// Async six-column overload with a timeout but no token. It has the same shape as the
        /// synchronous timeout overload, except that the result is a Task of the list.
        /// </summary>
        public static Task<List<System.Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(procedure, commandTimeout, sqlParms);
            });
        }

        /// <summary>
        /// Fullest six-column form, forwarding both a timeout and a token. The other six-column
        /// overloads are this one with fewer arguments passed on.
        /// </summary>
        public static Task<List<System.Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           CancellationToken cancellationToken,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The arguments keep the order procedure, timeout, token, parameters that the
                // callee's signature expects.
                return conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(procedure, commandTimeout, cancellationToken, sqlParms);
            });
        }

        /// <summary>
        /// Seven-column synchronous overload. Seven is the widest System.Tuple whose items are all
        /// plain Item1 to Item7 properties with no nesting.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7>(this System.Data.SqlClient.SqlConnection conn, string procedure,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The result of the callee is returned as is; this method does no mapping or
                // copying of rows.
                return conn.ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(procedure, sqlParms);
            });
        }

        /// <summary>
        /// Seven-column synchronous overload with a timeout. The int argument sits between
        /// procedure and the params array, so it must be given positionally before any
        /// SqlParameter.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(procedure, commandTimeout, sqlParms);
            });
        }

        /// <summary>
        /// Seven-column async overload with neither a timeout nor a token. The callee's own
        /// defaults apply.
        /// </summary>
        public static Task<List<System.Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this System.Data.SqlClient.SqlConnection conn, string procedure,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, sqlParms);
            });
        }

        /// <summary>
        /// Seven-column async overload with a token. Because CancellationToken and int are distinct
        /// types, this overload and the timeout one cannot be confused during overload resolution.
        /// </summary>
        public static Task<List<System.Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this System.Data.SqlClient.SqlConnection conn, string procedure,
           CancellationToken cancellationToken,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The token goes to the callee, not to the policy, so the callee decides how
                // cancellation affects a running attempt.
                return conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, cancellationToken, sqlParms);
            });
        }

        /// <summary>
        /// Seven-column async overload with a timeout only.
        /// </summary>
        public static Task<List<System.Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, commandTimeout, sqlParms);
            });
        }

        /// <summary>
        /// Seven-column async overload with both a timeout and a token.
        /// </summary>
        public static Task<List<System.Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           CancellationToken cancellationToken,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // Full argument list is forwarded in the callee's order: procedure,
                // commandTimeout, cancellationToken, sqlParms.
                return conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, commandTimeout, cancellationToken, sqlParms);
            });
        }

        /// <summary>
        /// Eight-column variants. In System.Tuple with eight items, the eighth type is held in the
        /// Rest slot rather than as Item8. The result type therefore differs from a flat
        /// eight-field tuple: T8 is a Tuple type, whose items are read from the eighth column on.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8>(this System.Data.SqlClient.SqlConnection conn, string procedure,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            // For example, with type arguments <int, int, int, int, int, int, int, Tuple<string>>,
            // a row's eighth value is read as row.Rest.Item1, not as row.Item8.
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // T8 is the Rest tuple; its items map to the eighth result column on.
                return conn.ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, sqlParms);
            });
        }

        /// <summary>
        /// Eight-column synchronous overload with a timeout. The Rest rule described above applies
        /// to T8 here as well.
        /// </summary>
        public static List<System.Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The timeout is forwarded unchanged on each attempt, as in the narrower
                // overloads.
                return conn.ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, commandTimeout, sqlParms);
            });
        }

        /// <summary>
        /// Eight-column async overload without a timeout or token. Awaiting it yields a list whose
        /// rows expose the eighth type through Rest.
        /// </summary>
        public static Task<List<System.Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this System.Data.SqlClient.SqlConnection conn, string procedure,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, sqlParms);
            });
        }

        /// <summary>
        /// Eight-column async overload with a token only.
        /// </summary>
        public static Task<List<System.Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this System.Data.SqlClient.SqlConnection conn, string procedure,
           CancellationToken cancellationToken,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The token is passed to the callee inside the delegate, so each attempt receives
                // it.
                return conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, cancellationToken, sqlParms);
            });
        }

        /// <summary>
        /// Eight-column async overload with a timeout only.
        /// </summary>
        public static Task<List<System.Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, commandTimeout, sqlParms);
            });
        }

        /// <summary>
        /// Widest overload in this group, forwarding both a timeout and a token for eight columns.
        /// </summary>
        public static Task<List<System.Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           CancellationToken cancellationToken,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The Task is returned unawaited from the delegate, like every other async
                // overload in this file.
                return conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, commandTimeout, cancellationToken, sqlParms);
            });
        }
    }
    public static partial class SqlConnection_WithRetry_Extensions
    {
        //
        // ValueTuple Variations
        //
      
        public static List<(T1, T2)> ExecSpVTupleListWithRetry<T1, T2>(this System.Data.SqlClient.SqlConnection conn, string procedure,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            // ValueTuple rows are structs, so each list element holds its own copy of the values.
            // A caller may assign the result to List<(int Id, string Name)> to name the items,
            // because tuple element names do not change the type.
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // Calls the ValueTuple counterpart ExecSpVTupleList rather than ExecSpTupleList,
                // so the element type is (T1, T2) and not System.Tuple.
                return conn.ExecSpVTupleList<T1, T2>(procedure, sqlParms);
            });
        }

        /// <summary>
        /// Two-column ValueTuple overload with a timeout. The argument order matches the
        /// System.Tuple overloads above.
        /// </summary>
        public static List<(T1, T2)> ExecSpVTupleListWithRetry<T1, T2>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleList<T1, T2>(procedure, commandTimeout, sqlParms);
            });
        }

        /// <summary>
        /// Async two-column ValueTuple overload without a timeout or token.
        /// </summary>
        public static Task<List<(T1, T2)>> ExecSpVTupleListWithRetryAsync<T1, T2>(this System.Data.SqlClient.SqlConnection conn, string procedure,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleListAsync<T1, T2>(procedure, sqlParms);
            });
        }

        /// <summary>
        /// Async two-column ValueTuple overload with a token.
        /// </summary>
        public static Task<List<(T1, T2)>> ExecSpVTupleListWithRetryAsync<T1, T2>(this System.Data.SqlClient.SqlConnection conn, string procedure,
              CancellationToken cancellationToken, params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The token is forwarded unchanged to the callee on each attempt.
                return conn.ExecSpVTupleListAsync<T1, T2>(procedure, cancellationToken, sqlParms);
            });
        }

        /// <summary>
        /// Async two-column ValueTuple overload with a timeout.
        /// </summary>
        public static Task<List<(T1, T2)>> ExecSpVTupleListWithRetryAsync<T1, T2>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleListAsync<T1, T2>(procedure, commandTimeout, sqlParms);
            });
        }

        /// <summary>
        /// Async two-column ValueTuple overload with both a timeout and a token.
        /// </summary>
        public static Task<List<(T1, T2)>> ExecSpVTupleListWithRetryAsync<T1, T2>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           CancellationToken cancellationToken, params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // Forwards the arguments in the callee's order: procedure, commandTimeout,
                // cancellationToken, sqlParms.
                return conn.ExecSpVTupleListAsync<T1, T2>(procedure, commandTimeout, cancellationToken, sqlParms);
            });
        }


        /// <summary>
        /// Three-column ValueTuple synchronous overload. Items are reached as Item1 to Item3 unless
        /// the caller names them.
        /// </summary>
        public static List<(T1, T2, T3)> ExecSpVTupleListWithRetry<T1, T2, T3>(this System.Data.SqlClient.SqlConnection conn, string procedure,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The list comes back from the callee unchanged, so no rows are added, removed or
                // reordered here.
                return conn.ExecSpVTupleList<T1, T2, T3>(procedure, sqlParms);
            });
        }

        /// <summary>
        /// Three-column ValueTuple synchronous overload with a timeout.
        /// </summary>
        public static List<(T1, T2, T3)> ExecSpVTupleListWithRetry<T1, T2, T3>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleList<T1, T2, T3>(procedure, commandTimeout, sqlParms);
            });
        }

        /// <summary>
        /// Three-column ValueTuple async overload without a timeout or token.
        /// </summary>
        public static Task<List<(T1, T2, T3)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3>(this System.Data.SqlClient.SqlConnection conn, string procedure,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleListAsync<T1, T2, T3>(procedure, sqlParms);
            });
        }

        /// <summary>
        /// Three-column ValueTuple async overload with a token.
        /// </summary>
        public static Task<List<(T1, T2, T3)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3>(this System.Data.SqlClient.SqlConnection conn, string procedure,
               CancellationToken cancellationToken, params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleListAsync<T1, T2, T3>(procedure, cancellationToken, sqlParms);
            });
        }

        /// <summary>
        /// Three-column ValueTuple async overload with a timeout.
        /// </summary>
        public static Task<List<(T1, T2, T3)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleListAsync<T1, T2, T3>(procedure, commandTimeout, sqlParms);
            });
        }

        /// <summary>
        /// Three-column ValueTuple async overload with both a timeout and a token.
        /// </summary>
        public static Task<List<(T1, T2, T3)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           CancellationToken cancellationToken, params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            // The check happens before the policy starts, so it is not repeated on retries.
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleListAsync<T1, T2, T3>(procedure, commandTimeout, cancellationToken, sqlParms);
            });
        }


        /// <summary>
        /// Four-column ValueTuple synchronous overload. The shape is the same as the narrower
        /// ValueTuple overloads, with one more type argument.
        /// </summary>
        public static List<(T1, T2, T3, T4)> ExecSpVTupleListWithRetry<T1, T2, T3, T4>(this System.Data.SqlClient.SqlConnection conn, string procedure,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The result is returned directly from the callee, and any exception the policy
                // lets through reaches the caller.
                return conn.ExecSpVTupleList<T1, T2, T3, T4>(procedure, sqlParms);
            });
        }

        /// <summary>
        /// Four-column ValueTuple synchronous overload with a timeout.
        /// </summary>
        public static List<(T1, T2, T3, T4)> ExecSpVTupleListWithRetry<T1, T2, T3, T4>(this System.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleList<T1, T2, T3, T4>(procedure, commandTimeout, sqlParms);
            });
        }

        /// <summary>
        /// Four-column ValueTuple async overload without a timeout or token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4>(this System.Data.SqlClient.SqlConnection conn, string procedure,
           params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecSpVTupleListAsync<T1, T2, T3, T4>(procedure, sqlParms);
            });
        }

        /// <summary>
        /// Four-column ValueTuple async overload with a token. No timeout overload of this width is
        /// declared after it in this class part.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4>(this System.Data.SqlClient.SqlConnection conn, string procedure,
              CancellationToken cancellationToken, params System.Data.SqlClient.SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() =>
            {
                // The token is captured by the delegate and passed to each attempt the policy
                // runs.
                return conn.ExecSpVTupleListAsync<T1, T2, T3, T4>(procedure, cancellationToken, sqlParms);
            });
        }
    }
}
