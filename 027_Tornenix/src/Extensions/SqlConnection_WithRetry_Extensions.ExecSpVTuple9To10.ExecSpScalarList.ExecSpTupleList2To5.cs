using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using Tornenix.Extensions.TransientFaultHandling;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_WithRetry_Extensions
    {
        #region ExecSpVTuple8vt2

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a tuple with  8 items and  2 value type
        /// - Tasks (Async)
        /// </summary>
        public static Task<(T1,T2,T3,T4,T5,T6,T7, T8,T9 )> 
            ExecSpVTupleWithRetryAsync<T1,T2,T3,T4,T5,T6,T7,T8,T9>
                (this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The connection is checked once, before the retry policy starts, so a failure here is
            // thrown straight to the caller and is never retried.
            checkConnection(conn);
            
            // The whole call, including building the command, runs inside the shared SqlPolicy, so
            // every attempt starts from the same procedure, timeout and parameters.
            return 
                RetryManager.SqlPolicy.ExecuteAction(() => 
                    conn.ExecSpVTupleAsync<T1,T2,T3,T4,T5,T6,T7,T8,T9>(procedure, commandTimeout, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a tuple with  8 items and  2 value type
        /// - Tasks (Async)
        /// </summary>
        public static Task<(T1,T2,T3,T4,T5,T6,T7, T8,T9 )> 
            ExecSpVTupleWithRetryAsync<T1,T2,T3,T4,T5,T6,T7,T8,T9>
                (this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The check stays outside the lambda, so it runs once per call and not once per
            // attempt.
            checkConnection(conn);
            
            // The same cancellationToken is captured for every attempt, so a token that is already
            // cancelled applies to each retry as well as to the first try.
            return 
                RetryManager.SqlPolicy.ExecuteAction(() => 
                    conn.ExecSpVTupleAsync<T1,T2,T3,T4,T5,T6,T7,T8,T9>(procedure, commandTimeout, cancellationToken, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry returning a tuple of  10 items
        /// - Tasks (Async)
        /// </summary>
        public static Task<(T1,T2,T3,T4,T5,T6,T7, T8,T9,TA )> 
            ExecSpVTupleWithRetryAsync<T1,T2,T3,T4,T5,T6,T7,T8,T9,TA>
                (this SqlConnection conn, string procedure,  params SqlParameter[] sqlParms)
        {
            // The 10-item overloads follow the same order as the 8-item ones: check first, then
            // hand one lambda to the policy.
            checkConnection(conn);

            // With no commandTimeout argument, the timeout comes from whatever ExecSpVTupleAsync
            // uses by default.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(procedure, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry returning a tuple of  10 items
        /// - Tasks (Async)
        /// </summary>
        public static Task<(T1,T2,T3,T4,T5,T6,T7, T8,T9,TA )> 
            ExecSpVTupleWithRetryAsync<T1,T2,T3,T4,T5,T6,T7,T8,T9,TA>
                (this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The connection is validated before the token is looked at, so a bad connection is
            // reported even when cancellation was already requested.
            checkConnection(conn);

            // The token goes into every attempt made by the policy, not just the first one.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(procedure, cancellationToken, sqlParms));
        }
        
        /// <summary>
        /// execute a stored procedure or SQL query with retry which return a tuple with 10 items
        /// - Tasks 
        /// </summary>
        public static Task<(T1,T2,T3,T4,T5,T6,T7, T8,T9,TA )> 
            ExecSpVTupleWithRetryAsync<T1,T2,T3,T4,T5,T6,T7,T8,T9,TA>
                 (this SqlConnection conn,  string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The int argument comes before the params array, so a call that passes an int right
            // after the procedure name binds to this overload and not to the one without a
            // timeout.
            checkConnection(conn);

            // commandTimeout is captured by the lambda and passed unchanged on every attempt. A
            // retry does not get a longer or shorter limit.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(procedure, commandTimeout,
                        sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry which return a tuple with 10 items
        /// - Tasks 
        /// </summary>
        public static Task<(T1,T2,T3,T4,T5,T6,T7, T8,T9,TA )> 
            ExecSpVTupleWithRetryAsync<T1,T2,T3,T4,T5,T6,T7,T8,T9,TA>
                (this SqlConnection conn,  string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // This is the same pattern with both a timeout and a token. Both values are fixed for
            // all attempts.
            checkConnection(conn);

            // Both commandTimeout and cancellationToken are forwarded, so each retry uses exactly
            // the same limits as the first attempt.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(procedure, commandTimeout, cancellationToken, sqlParms));
        }
        
        /// <summary>
        /// execute a stored procedure or SQL query with retry which return a tuple with 10 items
        /// </summary>
        public static (T1,T2,T3,T4,T5,T6,T7, T8,T9,TA ) ExecSpVTupleWithRetry<T1,T2,T3,T4,T5,T6,T7,T8,T9,TA>
            (this SqlConnection conn,  string procedure,   params SqlParameter[] sqlParms)
        {
            // This is the blocking form. The check runs before the policy, and the calling thread
            // waits for every attempt to finish.
            checkConnection(conn);

            // ExecuteAction returns the lambda's tuple directly, so the caller gets the same
            // ten-item shape as ExecSpVTuple.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(procedure, sqlParms));
        }
            
        /// <summary>
        /// execute a stored procedure or SQL query with retry which return a tuple with 10 items
        /// </summary>
        public static (T1,T2,T3,T4,T5,T6,T7, T8,T9,TA ) ExecSpVTupleWithRetry<T1,T2,T3,T4,T5,T6,T7,T8,T9,TA>
            (this SqlConnection conn,  string procedure,  
                int commandTimeout,
                    params SqlParameter[] sqlParms)
        {

            // The connection is validated once, before any attempt, in the same way as the
            // non-timeout overload above.
            checkConnection(conn);
            // commandTimeout applies to each attempt on its own. It is not a budget for the whole
            // retry sequence.
            return 
                RetryManager.SqlPolicy.ExecuteAction(() => 
                    conn.ExecSpVTuple<T1,T2, T3, T4, T5, T6, T7, T8, T9, TA> (procedure, commandTimeout, sqlParms));
        }
        
        
        #endregion

        
        
        
        #region ExecSpScalarListWithRetry
        
          /// <summary>
          ///  execute a stored procedure or SQL query with retry returning a list of value item type
          /// </summary> 
          public static List<T> ExecSpScalarListWithRetry<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
          {
              checkConnection(conn);

              return 
                  RetryManager.SqlPolicy.ExecuteAction(() => 
                      conn.ExecSpScalarList<T>(procedure, sqlParms));
          }
          
          /// <summary>
          ///  execute a stored procedure or SQL query with retry returning a list of value item type
          /// </summary> 
          public static List<T> ExecSpScalarListWithRetry<T>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
          {
              checkConnection(conn);

              return 
                  RetryManager.SqlPolicy.ExecuteAction(() => 
                      conn.ExecSpScalarList<T>(procedure, commandTimeout, sqlParms));
          }
          
          /// <summary>
          /// execute a stored procedure or SQL query with retry and return a list of scalar
          /// - Tasks (Async)
          /// </summary>
          public static Task<List<T>> ExecSpScalarListWithRetryAsync<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
          {
              checkConnection(conn);

              return 
                  RetryManager.SqlPolicy.ExecuteAction(() => 
                      conn.ExecSpScalarListAsync<T>(procedure, sqlParms));
          }
          
          /// <summary>
          /// execute a stored procedure or SQL query with retry and return a list of scalar
          /// - Tasks (Async)
          /// </summary>
          public static Task<List<T>> ExecSpScalarListWithRetryAsync<T>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
          {
              checkConnection(conn);

              return 
                  RetryManager.SqlPolicy.ExecuteAction(() => 
                      conn.ExecSpScalarListAsync<T>(procedure, cancellationToken, sqlParms));
          }
          
          /// <summary>
          /// execute a stored procedure or SQL query with retry and return a list of scalar
          /// - Tasks (Async)
          /// </summary>
          public static Task<List<T>> ExecSpScalarListWithRetryAsync<T>(this SqlConnection conn, string procedure,  int commandTimeout, params SqlParameter[] sqlParms)
          {
              checkConnection(conn);

              return 
                  RetryManager.SqlPolicy.ExecuteAction(() => 
                      conn.ExecSpScalarListAsync<T>(procedure, commandTimeout, sqlParms));
          }
          
          /// <summary>
          /// execute a stored procedure or SQL query with retry and return a list of scalar
          /// - Tasks (Async)
          /// </summary>
          public static Task<List<T>> ExecSpScalarListWithRetryAsync<T>(this SqlConnection conn, string procedure,  int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
          {
              checkConnection(conn);

              return 
                  RetryManager.SqlPolicy.ExecuteAction(() => 
                      conn.ExecSpScalarListAsync<T>(procedure, commandTimeout, cancellationToken, sqlParms));
          }


        #endregion

        #region ExecSpTupleListWithRetry 2...5 items

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of Tuple <, > two items
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleListWithRetry<T1, T2>(this SqlConnection conn,
            string procedure, params SqlParameter[] sqlParms)
        {
            // Tuple lists start here. Each overload checks the connection first and then delegates
            // to the matching ExecSpTupleList or ExecSpTupleListAsync overload inside the policy.
            checkConnection(conn);

            // The sqlParms array is captured by reference, so every retry sends the same
            // SqlParameter objects. Any change made to those objects during one attempt is still
            // there on the next attempt.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleList<T1, T2>(procedure, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of tuple <, > two item
        /// </summary>
        public static List<Tuple<T1, T2>> ExecSpTupleListWithRetry<T1, T2>(this SqlConnection conn,
            string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // The timeout is forwarded unchanged, and each attempt gets the full commandTimeout.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleList<T1, T2>(procedure, commandTimeout, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of tuple <, > two item
        /// - Tasks (Async)
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListWithRetryAsync<T1, T2>(this SqlConnection conn,
            string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // The async tuple-list form hands the policy a lambda that returns a Task, and the
            // caller receives that Task.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleListAsync<T1, T2>(procedure, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of tuple <, > two item
        /// - Tasks (Async)
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListWithRetryAsync<T1, T2>(this SqlConnection conn,
            string procedure,  CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // The cancellationToken is shared across attempts, so once it is signalled every later
            // attempt sees it cancelled.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleListAsync<T1, T2>(procedure, cancellationToken, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of Tuple <, > two items
        /// - Tasks (Async)
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListWithRetryAsync<T1, T2>(this SqlConnection conn,
            string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // This is the async form with an explicit timeout. The int comes before the params
            // array so the two overloads stay distinct.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleListAsync<T1, T2>(procedure, commandTimeout, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of Tuple <, > two items
        /// - Tasks (Async)
        /// </summary>
        public static Task<List<Tuple<T1, T2>>> ExecSpTupleListWithRetryAsync<T1, T2>(this SqlConnection conn,
            string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // Both the timeout and the token are passed through, and neither one changes between
            // attempts.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleListAsync<T1, T2>(procedure, commandTimeout, cancellationToken, sqlParms));
        }


        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of Tuple <, > 3 items
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecSpTupleListWithRetry<T1, T2, T3>(this SqlConnection conn,
            string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // The three-item overloads repeat the two-item pattern. Only the type arguments given
            // to ExecSpTupleList change.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleList<T1, T2, T3>(procedure, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of tuple <, > 3 item
        /// </summary>
        public static List<Tuple<T1, T2, T3>> ExecSpTupleListWithRetry<T1, T2, T3>(this SqlConnection conn,
            string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleList<T1, T2, T3>(procedure, commandTimeout, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of tuple <, > 3 item
        /// - Tasks (Async)
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListWithRetryAsync<T1, T2, T3>(
            this SqlConnection conn,
            string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // This is the async three-item form with no timeout or token, so the defaults of
            // ExecSpTupleListAsync apply.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleListAsync<T1, T2, T3>(procedure, sqlParms));
        }
        
        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of tuple <, > 3 item
        /// - Tasks (Async)
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListWithRetryAsync<T1, T2, T3>(
            this SqlConnection conn,
            string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // The token is forwarded to each attempt of the three-item query.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleListAsync<T1, T2, T3>(procedure, cancellationToken, sqlParms));
        }
        
        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of Tuple <, > 3 items
        /// - Tasks (Async)
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListWithRetryAsync<T1, T2, T3>(
            this SqlConnection conn,
            string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleListAsync<T1, T2, T3>(procedure, commandTimeout, sqlParms));
        }
        
        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of Tuple <, > 3 items
        /// - Tasks (Async)
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListWithRetryAsync<T1, T2, T3>(
            this SqlConnection conn,
            string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // In this three-item overload both the timeout and the token stay the same for every
            // attempt.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleListAsync<T1, T2, T3>(procedure, commandTimeout, cancellationToken, sqlParms));
        }


        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of Tuple <, > 4 items
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleListWithRetry<T1, T2, T3, T4>(this SqlConnection conn,
            string procedure,  params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // The four-item overloads follow the same check-then-policy order as the smaller tuple
            // sizes.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleList<T1, T2, T3, T4>(procedure, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of tuple <, >  4 item
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleListWithRetry<T1, T2, T3, T4>(this SqlConnection conn,
            string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleList<T1, T2, T3, T4>(procedure, commandTimeout, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of tuple <, > 4 item
        /// - Tasks (Async)
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4>(
            this SqlConnection conn,
            string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // This is the async four-item form, which passes the procedure and parameters through
            // unchanged.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleListAsync<T1, T2, T3, T4>(procedure, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of tuple <, > 4 item
        /// - Tasks (Async)
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4>(
            this SqlConnection conn,
            string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // The token is captured once and reused by every attempt of the four-item query.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleListAsync<T1, T2, T3, T4>(procedure, cancellationToken, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of Tuple <, > 4 items
        /// - Tasks (Async)
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4>(
            this SqlConnection conn,
            string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleListAsync<T1, T2, T3, T4>(procedure, commandTimeout, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of tuple <, > 4 item
        /// - Tasks (Async)
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4>(
            this SqlConnection conn,
            string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // In this four-item overload both the timeout and the token are fixed for the whole
            // retry sequence.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleListAsync<T1, T2, T3, T4>(procedure, commandTimeout, cancellationToken, sqlParms));
        }


        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of Tuple <, > 5 items
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleListWithRetry<T1, T2, T3, T4, T5>(
            this SqlConnection conn,
            string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // The five-item overloads are the largest tuple-list size in this region.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleList<T1, T2, T3, T4, T5>(procedure, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of tuple <, > 5 item
        /// </summary>
        public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleListWithRetry<T1, T2, T3, T4, T5>(
            this SqlConnection conn,
            string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // commandTimeout is passed to each five-item attempt as it is given.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleList<T1, T2, T3, T4, T5>(procedure, commandTimeout, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of tuple <, > 5 item
        /// - Tasks (Async)
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5>(
            this SqlConnection conn,
            string procedure, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5>(procedure, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of tuple <, > 5 item
        /// - Tasks (Async)
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5>(
            this SqlConnection conn,
            string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // The token is shared by all five-item attempts, so cancelling it affects any retry
            // that has not started yet.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5>(procedure, cancellationToken, sqlParms));
        }

        /// <summary>
        /// execute a stored procedure or SQL query with retry that return a list of Tuple <, > 5 item
        /// - Tasks (Async)
        /// </summary>
        public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListWithRetryAsync<T1, T2, T3, T4, T5>(
            this SqlConnection conn,
            string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            // In the async five-item form with a timeout, the same limit is reused on every retry.
            return
                RetryManager.SqlPolicy.ExecuteAction(() =>
                    conn.ExecSpTupleListAsync<T1, T2, T3, T4, T5>(procedure, commandTimeout, sqlParms));
        }



        #endregion
    }
}
