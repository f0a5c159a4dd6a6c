using System;
using System.Data.SqlClient;
using System.Threading.Tasks;
using Tornenix.Extensions.TransientFaultHandling;
using static Tornenix.Ensure;
using static Tornenix.Extensions.TransientFaultHandling.RetryManager;


using System.Runtime.CompilerServices;
using System.Diagnostics.CodeAnalysis;
using System.Threading;
using System.Runtime.Remoting.Proxies;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Собственные расширения для класса SQLConnection
    /// </summary>
    public static partial class SqlConnection_WithRetry_Extensions
    {

        #region Query with Retry




        #region -- ExecTupleWithRetry --

        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30, необходим ОПЭН преед вызовом!
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <typeparam name="T8"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
            this SqlConnection conn, 
            string queryText,
            CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The connection is checked once, before the retry policy starts, so a connection that
            // fails this check throws straight to the caller and is never retried.
            checkConnection(conn);

            // Each attempt runs this lambda again with the same connection, query text and
            // parameter array. Nothing here reopens or replaces the connection between attempts,
            // so it must stay usable for a retry to have a chance.
            return SqlPolicy.ExecuteAction(() =>
            {
                // The cancellation token goes only to the inner call. The policy receives no
                // token, so cancelling stops the running command but not any waiting the policy
                // does between attempts.
                return conn.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, cancellationToken, sqlParms);
               
            });
        }

        /// <summary>
        /// Выполняет transact SQL, необходим ОПЭН преед вызовом!
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <typeparam name="T8"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
            this SqlConnection conn,
            string queryText, 
            int commandTimeout,
             params SqlParameter[] sqlParms)
        {
            // Same precondition as the other overloads: the check runs before any attempt, outside
            // the retry policy.
            checkConnection(conn);

            return SqlPolicy.ExecuteAction(() =>
            {
                // commandTimeout applies to each attempt separately. The total time across retries
                // can therefore be several times this value.
                return conn.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, commandTimeout, sqlParms);

            });
        }


        /// <summary>
        /// Выполняет transact SQL, необходим ОПЭН преед вызовом!
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <typeparam name="T8"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(
            this SqlConnection conn,
            string queryText,
            int commandTimeout,
            CancellationToken cancellationToken,
            params SqlParameter[] sqlParms)
        {
            // The check runs outside the policy, so its failure is never treated as a transient
            // fault.
            checkConnection(conn);

            return SqlPolicy.ExecuteAction(() =>
            {
                // This overload passes both the explicit timeout and the token. The timeout limits
                // each attempt, and the token is not seen by the policy itself.
                return conn.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, commandTimeout, cancellationToken, sqlParms);

            });
        }


        #endregion -- ExecTupleWithRetryAsync --



        #region -- ExecVTupleWithRetry --

        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из двух объектов T1, T2</returns>
        public static (T1, T2) ExecVTupleWithRetry<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The sync overloads follow the same order as the async ones: validate first, then run
            // inside the policy.
            checkConnection(conn);

            return SqlPolicy.ExecuteAction(() =>
            {
                // Without a timeout argument, the command keeps the default the summary states, 30
                // seconds. With retries, the total wait can be a multiple of that.
                return conn.ExecVTuple<T1, T2>(queryText, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из двух объектов T1, T2</returns>
        public static (T1, T2) ExecVTupleWithRetry<T1, T2>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            // The check comes before the policy so that an unusable connection fails fast instead
            // of being retried.
            checkConnection(conn);

            return SqlPolicy.ExecuteAction(() =>
            {
                // The explicit timeout limits one attempt. For example, 10 seconds with three
                // attempts can block for about 30 seconds, plus any delays the policy adds.
                return conn.ExecVTuple<T1, T2>(queryText, commandTimeout, sqlParms);

            });
        }


        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из двух объектов T1, T2</returns>
        public static Task<(T1, T2)> ExecVTupleWithRetryAsync<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            // The policy returns the Task produced by the inner call. The caller awaits that Task,
            // and this method does not await it itself.
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2>(queryText, sqlParms);

            });
        }


        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из двух объектов T1, T2</returns>
        public static Task<(T1, T2)> ExecVTupleWithRetryAsync<T1, T2>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                // The token reaches only the command. The policy gets no token.
                return conn.ExecVTupleAsync<T1, T2>(queryText, cancellationToken, sqlParms);

            });
        }



        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<(T1, T2)> ExecVTupleWithRetryAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2>(queryText, commandTimeout, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns></returns>
        public static Task<(T1, T2)> ExecVTupleWithRetryAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                // Timeout and token both go to each attempt. The same parameter objects are reused
                // on every attempt.
                return conn.ExecVTupleAsync<T1, T2>(queryText, commandTimeout, cancellationToken, sqlParms);

            });
        }



        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3</returns>
        public static (T1, T2, T3) ExecVTupleWithRetry<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The arity of the tuple is fixed by the type arguments. The query's first row is
            // expected to supply that many values.
            checkConnection(conn);

            return SqlPolicy.ExecuteAction(() =>
            {
                // Values are read from the first row only, as described for this class.
                return conn.ExecVTuple<T1, T2, T3>(queryText, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3</returns>
        public static (T1, T2, T3) ExecVTupleWithRetry<T1, T2, T3>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTuple<T1, T2, T3>(queryText, commandTimeout, sqlParms);

            });
        }


        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3</returns>
        public static Task<(T1, T2, T3)> ExecVTupleWithRetryAsync<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3>(queryText, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3</returns>
        public static Task<(T1, T2, T3)> ExecVTupleWithRetryAsync<T1, T2, T3>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3>(queryText, cancellationToken, sqlParms);

            });
        }


        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3</returns>
        public static Task<(T1, T2, T3)> ExecVTupleWithRetryAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3>(queryText, commandTimeout, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3</returns>
        public static Task<(T1, T2, T3)> ExecVTupleWithRetryAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The check runs once per call, not once per attempt.
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3>(queryText, commandTimeout, cancellationToken, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4</returns>
        public static (T1, T2, T3, T4) ExecVTupleWithRetry<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Same pattern as the smaller tuples: validate outside the policy, execute inside it.
            checkConnection(conn);

            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTuple<T1, T2, T3, T4>(queryText, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4</returns>
        public static (T1, T2, T3, T4) ExecVTupleWithRetry<T1, T2, T3, T4>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTuple<T1, T2, T3, T4>(queryText, commandTimeout, sqlParms);

            });
        }


        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4</returns>
        public static Task<(T1, T2, T3, T4)> ExecVTupleWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3, T4>(queryText, sqlParms);

            });
        }


        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4</returns>
        public static Task<(T1, T2, T3, T4)> ExecVTupleWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3, T4>(queryText, cancellationToken, sqlParms);

            });
        }



        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4</returns>
        public static Task<(T1, T2, T3, T4)> ExecVTupleWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3, T4>(queryText, commandTimeout, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4</returns>
        public static Task<(T1, T2, T3, T4)> ExecVTupleWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3, T4>(queryText, commandTimeout, cancellationToken, sqlParms);

            });
        }


        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5</returns>
        public static (T1, T2, T3, T4, T5) ExecVTupleWithRetry<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Same pattern: the connection check is outside the retry scope.
            checkConnection(conn);

            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTuple<T1, T2, T3, T4, T5>(queryText, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5</returns>
        public static (T1, T2, T3, T4, T5) ExecVTupleWithRetry<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTuple<T1, T2, T3, T4, T5>(queryText, commandTimeout, sqlParms);

            });
        }


        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5</returns>
        public static Task<(T1, T2, T3, T4, T5)> ExecVTupleWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3, T4, T5>(queryText, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5</returns>
        public static Task<(T1, T2, T3, T4, T5)> ExecVTupleWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3, T4, T5>(queryText, cancellationToken, sqlParms);

            });
        }


        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5</returns>
        public static Task<(T1, T2, T3, T4, T5)> ExecVTupleWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3, T4, T5>(queryText, commandTimeout, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5</returns>
        public static Task<(T1, T2, T3, T4, T5)> ExecVTupleWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3, T4, T5>(queryText, commandTimeout, cancellationToken, sqlParms);

            });
        }



        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5, T6</returns>
        public static (T1, T2, T3, T4, T5, T6) ExecVTupleWithRetry<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Same pattern: the connection check is outside the retry scope.
            checkConnection(conn);

            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTuple<T1, T2, T3, T4, T5, T6>(queryText, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5, T6</returns>
        public static (T1, T2, T3, T4, T5, T6) ExecVTupleWithRetry<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTuple<T1, T2, T3, T4, T5, T6>(queryText, commandTimeout, sqlParms);

            });
        }


        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5, T6</returns>
        public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5, T6</returns>
        public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, cancellationToken, sqlParms);

            });
        }



        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5, T6</returns>
        public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, commandTimeout, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5, T6</returns>
        public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, commandTimeout, cancellationToken, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5, T6, T7</returns>
        public static (T1, T2, T3, T4, T5, T6, T7) ExecVTupleWithRetry<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The seven-element overloads repeat the pattern: validate once, then retry the inner
            // call with unchanged arguments.
            checkConnection(conn);

            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(queryText, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5, T6, T7</returns>
        public static (T1, T2, T3, T4, T5, T6, T7) ExecVTupleWithRetry<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);

            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(queryText, commandTimeout, sqlParms);

            });
        }


        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5, T6, T7</returns>
        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL со стандартным Timeout=30
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5, T6, T7</returns>
        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, cancellationToken, sqlParms);

            });
        }



        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5, T6, T7</returns>
        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                return conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, commandTimeout, sqlParms);

            });
        }

        /// <summary>
        /// Выполняет transact SQL
        /// </summary>
        /// <typeparam name="T1"></typeparam>
        /// <typeparam name="T2"></typeparam>
        /// <typeparam name="T3"></typeparam>
        /// <typeparam name="T4"></typeparam>
        /// <typeparam name="T5"></typeparam>
        /// <typeparam name="T6"></typeparam>
        /// <typeparam name="T7"></typeparam>
        /// <param name="conn"></param>
        /// <param name="queryText"></param>
        /// <param name="commandTimeout"></param>
        /// <param name="sqlParms"></param>
        /// <returns>Value Tuple из объектов T1, T2, T3, T4, T5, T6, T7</returns>
        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            checkConnection(conn);
            return SqlPolicy.ExecuteAction(() =>
            {
                // The cancellation token is not given to the policy here either, so only the
                // running command observes it.
                return conn.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, commandTimeout, cancellationToken, sqlParms);

            });
        }

        #endregion -- ExecVTupleWithRetryAsync --

        #endregion Query with Retry




    }


}
