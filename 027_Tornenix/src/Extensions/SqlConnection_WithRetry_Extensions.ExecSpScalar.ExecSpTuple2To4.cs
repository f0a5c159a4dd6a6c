using System;
using System.Data.SqlClient;
using System.Threading;
using Tornenix.Extensions.TransientFaultHandling;
using System.Threading.Tasks;
using System.Collections.Generic;
using System.Linq;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_WithRetry_Extensions
    {
        /// <summary>
        /// Executes the first column of the result set, the first row,
        /// of the query as type <seealso href="T"/>, with options to apply
        /// a Transient Fault Handling Retry with the default strategy.
        /// </summary>
        /// <typeparam name="T">The <see cref="System.Type"/> of the returned scalar value.</typeparam>
        /// <param name="conn">The object instance. Will be closed after execution.
        /// Implicitly opened if closed.</param>
        /// <param name="procedure">SQL statement.</param>
        /// <param name="sqlParms">Parameters (if any) to add to the sql query.</param>
        /// <returns>Scalar <see cref="object">System.Object</see> type
        /// of <seealso href="T"/>.</returns>
        /// <seealso cref="ExecScalar{T}"/>
        /// <seealso cref="ExecScalarAsync{T}"/>
        /// <exception cref="NullReferenceException">SQL query returned no results.</exception>
        /// <exception cref="EntryPointNotFoundException">Parameter missing from SQL query.</exception>
        /// <example>
        ///     Use ExecScalar for SELECT commands that
        ///     perform a RCSI query returning first page of 1 row, 1 value.
        ///     <code source ="ReferenceSource\Priviren\DataExtensions\Examples\ExecScalar.cs" region="UsageExample" />
        ///     Uses a default strategy of
        ///     <code source="ReferenceSource\Priviren.Core\TransientFaultHandling\RetryManager.cs" region="Definition"/>
        /// </example>
        /// <inheritdoc/>
        public static T ExecSpScalarWithRetry<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // The connection is validated before the retry policy runs, so a bad connection fails
            // once and is not retried.
            checkConnection(conn);
            // The procedure runs again on every attempt the policy makes. A procedure with side
            // effects can therefore run more than once if an attempt fails after the server has
            // already done its work.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpScalar<T>(procedure, sqlParms));
        }
        /// <inheritdoc cref="ExecSpScalarWithRetry{T}(SqlConnection, string, SqlParameter[])"/>
        public static T ExecSpScalarWithRetry<T>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The check runs outside the retry policy, so it is not repeated on later attempts.
            checkConnection(conn);
            // commandTimeout is applied to each attempt, not to the retried call as a whole.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpScalar<T>(procedure, commandTimeout, sqlParms));
        }
        /// <inheritdoc cref="ExecSpScalarWithRetry{T}(SqlConnection, string, SqlParameter[])"/>
        public static Task<T> ExecSpScalarWithRetryAsync<T>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // The check runs outside the retry policy, so it is not repeated on later attempts.
            checkConnection(conn);
            // The lambda returns the Task from the non-retry call. The policy calls the lambda
            // again for each attempt, so each attempt calls the procedure again.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpScalarAsync<T>(procedure, sqlParms));
        }
        /// <inheritdoc cref="ExecSpScalarWithRetry{T}(SqlConnection, string, SqlParameter[])"/>
        public static Task<T> ExecSpScalarWithRetryAsync<T>(this SqlConnection conn, string procedure, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The check runs outside the retry policy, so it is not repeated on later attempts.
            checkConnection(conn);
            // The same cancellationToken is passed to every attempt the policy makes.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpScalarAsync<T>(procedure, cancellationToken, sqlParms));
        }
        /// <inheritdoc cref="ExecSpScalarWithRetry{T}(SqlConnection, string, SqlParameter[])"/>
        public static Task<T> ExecSpScalarWithRetryAsync<T>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The check runs outside the retry policy, so it is not repeated on later attempts.
            checkConnection(conn);
            // commandTimeout is applied to each attempt. For example, a 30 second timeout over
            // three attempts can take about 90 seconds plus the policy's delays.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpScalarAsync<T>(procedure, commandTimeout, sqlParms));
        }
        /// <inheritdoc cref="ExecSpScalarWithRetry{T}(SqlConnection, string, SqlParameter[])"/>
        public static Task<T> ExecSpScalarWithRetryAsync<T>(this SqlConnection conn, string procedure, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The check runs outside the retry policy, so it is not repeated on later attempts.
            checkConnection(conn);
            // Every attempt receives the same timeout and the same token.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpScalarAsync<T>(procedure, commandTimeout, cancellationToken, sqlParms));
        }

        /// <summary>
        /// Executes the query and returns a <see cref="Tuple"/>
        /// <seealso href="T1"/>, <seealso href="T2"/>; with options to apply
        /// a Transient Fault Handling Retry with the default strategy.
        /// </summary>
        /// <typeparam name="T1"><see cref="System.Type"/> of first return type of result set Value<see cref="Tuple.Item1"/>.</typeparam>
        /// <typeparam name="T2"><see cref="System.Type"/> of second return type of result set Value<see cref="Tuple.Item2"/>.</typeparam>
        /// <param name="conn">The object instance. Will be closed after execution.
        /// Implicitly opened if closed.</param>
        /// <param name="procedure">SQL statement.</param>
        /// <param name="sqlParms">Parameters (if any) to add to the sql query.</param>
        /// <returns><see cref="Tuple"/> of <seealso href="T1"/>, <seealso href="T2"/>.</returns>
        /// <seealso cref="ExecTupleWithRetry{T1, T2}"/>
        /// <seealso cref="ExecTupleAsyncWithRetry{T1, T2}"/>
        /// <seealso cref="ExecSpScalarWithRetry{T}"/>
        /// <seealso cref="ExecSpScalarWithRetryAsync{T}"/>
        /// <seealso cref="ExecSpTupleWithRetry{T1, T2, T3}"/>
        /// <seealso cref="ExecSpTupleWithRetry{T1, T2, T3}"/>
        /// <seealso cref="ExecSpTupleWithRetry{T1, T2, T3, T4}"/>
        /// <seealso cref="ExecSpTupleWithRetry{T1, T2, T3, T4}"/>
        /// <exception cref="InvalidOperationException">SQL query returned no results.</exception>
        /// <exception cref="KeyNotFoundException">Parameter missing from SQL query.</exception>
        /// <example>
        ///     Use ExecTuple or ExecTupleAsync for
        ///     SELECT commands that perform a RCSI query
        ///     returning first page, first row of 2
        ///     specified values.
        ///     <code source ="ReferenceSource\Priviren\DataExtensions\Examples\ExecTuple-Async.cs" region="UsageExample" />
        /// </example>
        /// <inheritdoc/>
        public static Tuple<T1, T2> ExecSpTupleWithRetry<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // This returns a reference Tuple, not a ValueTuple as the list methods do, so callers
            // read Item1 and Item2 from a heap object. The procedure runs again on every attempt
            // the policy makes.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpTuple<T1, T2>(procedure, sqlParms));
        }
        /// <inheritdoc cref="ExecSpTupleWithRetry{T1, T2}(SqlConnection, string, SqlParameter[])"/>
        public static Tuple<T1, T2> ExecSpTupleWithRetry<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // commandTimeout is applied to each attempt, not to the retried call as a whole.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpTuple<T1, T2>(procedure, commandTimeout, sqlParms));
        }
        /// <inheritdoc cref="ExecSpTupleWithRetry{T1, T2}(SqlConnection, string, SqlParameter[])"/>
        public static Task<Tuple<T1, T2>> ExecSpTupleWithRetryAsync<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // The policy calls the lambda again for each attempt, so each attempt calls the
            // procedure again.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync<T1, T2>(procedure, sqlParms));
        }
        /// <inheritdoc cref="ExecSpTupleWithRetry{T1, T2}(SqlConnection, string, SqlParameter[])"/>
        public static Task<Tuple<T1, T2>> ExecSpTupleWithRetryAsync<T1, T2>(this SqlConnection conn, string procedure, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // The same cancellationToken is passed to every attempt the policy makes.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync<T1, T2>(procedure, cancellationToken, sqlParms));
        }
        /// <inheritdoc cref="ExecSpTupleWithRetry{T1, T2}(SqlConnection, string, SqlParameter[])"/>
        public static Task<Tuple<T1, T2>> ExecSpTupleWithRetryAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // commandTimeout is applied to each attempt, not to the retried call as a whole.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync<T1, T2>(procedure, commandTimeout, sqlParms));
        }
        /// <inheritdoc cref="ExecSpTupleWithRetry{T1, T2}(SqlConnection, string, SqlParameter[])"/>
        public static Task<Tuple<T1, T2>> ExecSpTupleWithRetryAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // Every attempt receives the same timeout and the same token.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync<T1, T2>(procedure, commandTimeout, cancellationToken, sqlParms));
        }

        /// <summary>
        /// Executes the query and returns a <see cref="Tuple"/>
        /// <seealso href="T1"/>, <seealso href="T2"/>, <seealso href="T3"/>; with options to apply
        /// a Transient Fault Handling Retry with the default strategy.
        /// </summary>
        /// <typeparam name="T1"><see cref="System.Type"/> of first return type of result set Value<see cref="Tuple.Item1"/>.</typeparam>
        /// <typeparam name="T2"><see cref="System.Type"/> of second return type of result set Value<see cref="Tuple.Item2"/>.</typeparam>
        /// <typeparam name="T3"><see cref="System.Type"/> of third return type of result set Value<see cref="Tuple.Item3"/>.</typeparam>
        /// <param name="conn">The object instance. Will be closed after execution.
        /// Implicitly opened if closed.</param>
        /// <param name="procedure">SQL statement.</param>
        /// <param name="sqlParms">Parameters (if any) to add to the sql query.</param>
        /// <returns><see cref="Tuple"/> of <seealso href="T1"/>, <seealso href="T2"/>, <seealso href="T3"/>.</returns>
        /// <seealso cref="ExecTupleWithRetry{T1, T2}"/>
        /// <seealso cref="ExecTupleAsyncWithRetry{T1, T2}"/>
        /// <seealso cref="ExecSpScalarWithRetry{T}"/>
        /// <seealso cref="ExecSpScalarWithRetryAsync{T}"/>
        /// <seealso cref="ExecSpTupleWithRetry{T1, T2, T3}"/>
        /// <seealso cref="ExecSpTupleWithRetry{T1, T2, T3}"/>
        /// <seealso cref="ExecSpTupleWithRetry{T1, T2, T3, T4}"/>
        /// <seealso cref="ExecSpTupleWithRetry{T1, T2, T3, T4}"/>
        /// <exception cref="System.InvalidOperationException">SQL query returned no results.</exception>
        /// <exception cref="System.Collections.Generic.KeyNotFoundException">Parameter missing from SQL query.</exception>
        /// <example>
        ///     Use ExecTuple or ExecTupleAsync for
        ///     SELECT commands that perform a RCSI query
        ///     returning first page, first row of 2
        ///     specified values.
        ///     <code source ="ReferenceSource\Priviren\DataExtensions\Examples\ExecTuple-Async.cs" region="UsageExample" />
        /// </example>
        /// <inheritdoc/>
        public static Tuple<T1, T2, T3> ExecSpTupleWithRetry<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // The procedure runs again on every attempt the policy makes. Keep the order of T1 to
            // T3 in step with the columns the procedure returns.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpTuple<T1, T2, T3>(procedure, sqlParms));
        }
        /// <inheritdoc cref="ExecSpTupleWithRetry{T1, T2, T3}(SqlConnection, string, SqlParameter[])"/>
        public static Tuple<T1, T2, T3> ExecSpTupleWithRetry<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // commandTimeout is applied to each attempt, not to the retried call as a whole.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpTuple<T1, T2, T3>(procedure, commandTimeout, sqlParms));
        }
        /// <inheritdoc cref="ExecSpTupleWithRetry{T1, T2, T3}(SqlConnection, string, SqlParameter[])"/>
        public static Task<Tuple<T1, T2, T3>> ExecSpTupleWithRetryAsync<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // The policy calls the lambda again for each attempt, so each attempt calls the
            // procedure again.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync<T1, T2, T3>(procedure, sqlParms));
        }
        /// <inheritdoc cref="ExecSpTupleWithRetry{T1, T2, T3}(SqlConnection, string, SqlParameter[])"/>
        public static Task<Tuple<T1, T2, T3>> ExecSpTupleWithRetryAsync<T1, T2, T3>(this SqlConnection conn, string procedure, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // The same cancellationToken is passed to every attempt the policy makes.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync<T1, T2, T3>(procedure, cancellationToken, sqlParms));
        }
        /// <inheritdoc cref="ExecSpTupleWithRetry{T1, T2, T3}(SqlConnection, string, SqlParameter[])"/>
        public static Task<Tuple<T1, T2, T3>> ExecSpTupleWithRetryAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // commandTimeout is applied to each attempt, not to the retried call as a whole.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync<T1, T2, T3>(procedure, commandTimeout, sqlParms));
        }
        /// <inheritdoc cref="ExecSpTupleWithRetry{T1, T2, T3}(SqlConnection, string, SqlParameter[])"/>
        public static Task<Tuple<T1, T2, T3>> ExecSpTupleWithRetryAsync<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // Every attempt receives the same timeout and the same token.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpTupleAsync<T1, T2, T3>(procedure, commandTimeout, cancellationToken, sqlParms));
        }

        /// <summary>
        /// Executes the query and returns a <see cref="Tuple"/>
        /// <seealso href="T1"/>, <seealso href="T2"/>, <seealso href="T3"/>, <seealso href="T4"/>; with options
        /// to apply a Transient Fault Handling Retry with the default strategy.
        /// </summary>
        /// <typeparam name="T1"><see cref="System.Type"/> of first return type of result set Value<see cref="Tuple.Item1"/>.</typeparam>
        /// <typeparam name="T2"><see cref="System.Type"/> of second return type of result set Value<see cref="Tuple.Item2"/>.</typeparam>
        /// <typeparam name="T3"><see cref="System.Type"/> of third return type of result set Value<see cref="Tuple.Item3"/>.</typeparam>
        /// <typeparam name="T4"><see cref="System.Type"/> of fourth return type of result set Value<see cref="Tuple.Item4"/>.</typeparam>
        /// <param name="conn">The object instance. Will be closed after execution.
        /// Implicitly opened if closed.</param>
        /// <param name="procedure">SQL statement.</param>
        /// <param name="sqlParms">Parameters (if any) to add to the sql query.</param>
        /// <returns><see cref="Tuple"/> of <seealso href="T1"/>, <seealso href="T2"/>,
        /// <seealso href="T3"/>, <seealso href="T4"/>.</returns>
        /// <seealso cref="ExecTupleWithRetry{T1, T2}"/>
        /// <seealso cref="ExecTupleAsyncWithRetry{T1, T2}"/>
        /// <seealso cref="ExecSpScalarWithRetry{T}"/>
        /// <seealso cref="ExecSpScalarWithRetryAsync{T}"/>
        /// <seealso cref="ExecSpTupleWithRetry{T1, T2, T3}"/>
        /// <seealso cref="ExecSpTupleWithRetry{T1, T2, T3}"/>
        /// <seealso cref="ExecSpTupleWithRetry{T1, T2, T3, T4}"/>
        /// <seealso cref="ExecSpTupleWithRetry{T1, T2, T3, T4}"/>
        /// <exception cref="SqlExecutionException">An unhandled exception has occurred.</exception>
        /// <exception cref="InvalidOperationException">SQL query returned no results.</exception>
        /// <exception cref="KeyNotFoundException">Column missing from query.</exception>
        /// <example>
        ///     Use ExecTuple or ExecTupleAsync for
        ///     SELECT commands that perform a RCSI query
        ///     returning first page, first row of 2
        ///     specified values.
        ///     <code source ="ReferenceSource\Priviren\DataExtensions\Examples\ExecTuple-Async.cs" region="UsageExample" />
        /// </example>
        /// <inheritdoc/>
        public static Tuple<T1, T2, T3, T4> ExecSpTupleWithRetry<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // The procedure runs again on every attempt the policy makes. Keep the order of T1 to
            // T4 in step with the columns the procedure returns.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpTuple<T1, T2, T3, T4>(procedure, sqlParms));
        }
        /// <inheritdoc cref="ExecSpTupleWithRetry{T1, T2, T3, T4}(SqlConnection, string, SqlParameter[])"/>
        public static Tuple<T1, T2, T3, T4> ExecSpTupleWithRetry<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // commandTimeout is applied to each attempt, not to the retried call as a whole.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecSpTuple<T1, T2, T3, T4>(procedure, commandTimeout, sqlParms));
        }
    }
}
