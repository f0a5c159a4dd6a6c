using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using Tornenix.Extensions.TransientFaultHandling;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_WithRetry_Extensions
    {
        /// <summary>
        /// Return a <seealso cref="List{T}"/> of <seealso cref="ValueTuple{T1, T2, T3, T4, T5, T6, T7, T8}"/>
        /// with options to apply a Transient Fault Handling Retry with the default strategy.
        /// </summary>
        /// <typeparam name="T1">The <see cref="System.Type"/>  of the 1st <see cref="ValueTuple.Item1"/>.</typeparam>
        /// <typeparam name="T2">The <see cref="System.Type"/>  of the 2nd <see cref="ValueTuple.Item2"/>.</typeparam>
        /// <typeparam name="T3">The <see cref="System.Type"/>  of the 3rd <see cref="ValueTuple.Item3"/>.</typeparam>
        /// <typeparam name="T4">The <see cref="System.Type"/>  of the 4th <see cref="ValueTuple.Item4"/>.</typeparam>
        /// <typeparam name="T5">The <see cref="System.Type"/>  of the 5th <see cref="ValueTuple.Item5"/>.</typeparam>
        /// <typeparam name="T6">The <see cref="System.Type"/>  of the 6th <see cref="ValueTuple.Item6"/>.</typeparam>
        /// <typeparam name="T7">The <see cref="System.Type"/>  of the 7th <see cref="ValueTuple.Item7"/>.</typeparam>
        /// <typeparam name="T8">The <see cref="System.Type"/>  of the 8th <see cref="ValueTuple.Item8"/>.</typeparam>
        /// <param name="conn">The object instance. Will be closed after execution.
        /// Implicitly opened if closed.</param>
        /// <param name="queryText">SQL statement.</param>
        /// <param name="sqlParms">Parameters (if any) to add to the sql query.</param>
        /// <returns>Results <seealso cref="List{T}"/> of <seealso cref="ValueTuple{T1, T2, T3, T4, T5, T6, T7, T8}"/>.</returns>
        /// <seealso cref="ExecReaderWithRetry"/>
        /// <seealso cref="ExecVTupleList{T1, T2, T3, T4, T5, T6, T7, T8}"/>
        /// <seealso cref="ExecReaderWithRetryAsync"/>
        /// <seealso cref="ExecVTupleListAsync{T1, T2, T3, T4, T5, T6, T7, T8}"/>
        /// <example>
        ///     Use ExecReader for SELECT commands that
        ///     perform a RCSI query, returning on first page
        ///     of a set of results.
        ///     <code source ="ReferenceSource\Priviren\DataExtensions\Examples\ExecReaderWithRetry.cs" region="UsageExample" />
        ///     Uses a default strategy of
        ///     <code source="ReferenceSource\Priviren.Core\TransientFaultHandling\RetryManager.cs" region="Definition"/>
        /// </example>
        /// <inheritdoc/>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The connection is checked once, before the retry policy runs, so a bad connection
            // fails at once and is never retried.
            checkConnection(conn);
            // Eight columns are returned as a tuple whose last member is a one-element
            // ValueTuple<T8>, because a ValueTuple holds at most seven items before nesting the
            // rest. The eighth column is read as row.Item8, which is row.Rest.Item1.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, sqlParms));
        }
        /// <inheritdoc cref="ExecVTupleListWithRetryAsync{T1, T2, T3, T4, T5, T6, T7, T8}(SqlConnection, string, SqlParameter[])"/>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The check runs outside the retry policy, so it is not repeated on later attempts.
            checkConnection(conn);
            // The lambda captures the cancellationToken, so every attempt the policy makes
            // observes the same token. A cancellation once signalled applies to all later
            // attempts.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, cancellationToken, sqlParms));
        }
        /// <inheritdoc cref="ExecVTupleListWithRetryAsync{T1, T2, T3, T4, T5, T6, T7, T8}(SqlConnection, string, SqlParameter[])"/>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // commandTimeout is captured by the lambda and applies to each attempt separately, not
            // to the retried operation as a whole. For example, a 30 second timeout over three
            // attempts can take about 90 seconds plus the policy's delays.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, commandTimeout, sqlParms));
        }
        /// <inheritdoc cref="ExecVTupleListWithRetryAsync{T1, T2, T3, T4, T5, T6, T7, T8}(SqlConnection, string, SqlParameter[])"/>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // Both the timeout and the token are captured by the lambda. Each attempt gets the
            // full timeout, and all attempts share the one token.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, commandTimeout, cancellationToken, sqlParms));
        }

        /// <summary>
        /// Return a <seealso cref="List{T}"/> of <seealso cref="ValueTuple{T1, T2, T3, T4, T5, T6, T7, T8, T9}"/>
        /// with options to apply a Transient Fault Handling Retry with the default strategy.
        /// </summary>
        /// <typeparam name="T1">The <see cref="System.Type"/>  of the 1st <see cref="ValueTuple.Item1"/>.</typeparam>
        /// <typeparam name="T2">The <see cref="System.Type"/>  of the 2nd <see cref="ValueTuple.Item2"/>.</typeparam>
        /// <typeparam name="T3">The <see cref="System.Type"/>  of the 3rd <see cref="ValueTuple.Item3"/>.</typeparam>
        /// <typeparam name="T4">The <see cref="System.Type"/>  of the 4th <see cref="ValueTuple.Item4"/>.</typeparam>
        /// <typeparam name="T5">The <see cref="System.Type"/>  of the 5th <see cref="ValueTuple.Item5"/>.</typeparam>
        /// <typeparam name="T6">The <see cref="System.Type"/>  of the 6th <see cref="ValueTuple.Item6"/>.</typeparam>
        /// <typeparam name="T7">The <see cref="System.Type"/>  of the 7th <see cref="ValueTuple.Item7"/>.</typeparam>
        /// <typeparam name="T8">The <see cref="System.Type"/>  of the 8th <see cref="ValueTuple.Item8"/>.</typeparam>
        /// <typeparam name="T9">The <see cref="System.Type"/>  of the 9th <see cref="ValueTuple.Item9"/>.</typeparam>
        /// <param name="conn">The object instance. Will be closed after execution.
        /// Implicitly opened if closed.</param>
        /// <param name="queryText">SQL statement.</param>
        /// <param name="sqlParms">Parameters (if any) to add to the sql query.</param>
        /// <returns>Results <seealso cref="List{T}"/> of <seealso cref="ValueTuple{T1, T2, T3, T4, T5, T6, T7, T8, T9}"/>.</returns>
        /// <seealso cref="ExecReaderWithRetry"/>
        /// <seealso cref="ExecVTupleList{T1, T2, T3, T4, T5, T6, T7, T8, T9}"/>
        /// <seealso cref="ExecReaderWithRetryAsync"/>
        /// <seealso cref="ExecVTupleListAsync{T1, T2, T3, T4, T5, T6, T7, T8, T9}"/>
        /// <example>
        ///     Use ExecReader for SELECT commands that
        ///     perform a RCSI query, returning on first page
        ///     of a set of results.
        ///     <code source ="ReferenceSource\Priviren\DataExtensions\Examples\ExecReaderWithRetry.cs" region="UsageExample" />
        ///     Uses a default strategy of
        ///     <code source="ReferenceSource\Priviren.Core\TransientFaultHandling\RetryManager.cs" region="Definition"/>
        /// </example>
        /// <inheritdoc/>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // Columns eight and nine are read as row.Item8 and row.Item9, which are stored in
            // Rest. Each retry runs the whole query again and builds a new list, so a failed
            // attempt never leaves partial rows in the result.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, sqlParms));
        }
        /// <inheritdoc cref="ExecVTupleListWithRetry{T1, T2, T3, T4, T5, T6, T7, T8, T9}(SqlConnection, string, SqlParameter[])"/>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // commandTimeout is applied to each attempt, not to the retried call as a whole.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, commandTimeout, sqlParms));
        }
        /// <inheritdoc cref="ExecVTupleListWithRetry{T1, T2, T3, T4, T5, T6, T7, T8, T9}(SqlConnection, string, SqlParameter[])"/>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // The lambda returns the Task from the non-retry call. The policy calls the lambda
            // again for each attempt, so every attempt runs the query from the start.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, sqlParms));
        }
        /// <inheritdoc cref="ExecVTupleListWithRetry{T1, T2, T3, T4, T5, T6, T7, T8, T9}(SqlConnection, string, SqlParameter[])"/>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // The same cancellationToken is passed to every attempt the policy makes.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, cancellationToken, sqlParms));
        }
        /// <inheritdoc cref="ExecVTupleListWithRetry{T1, T2, T3, T4, T5, T6, T7, T8, T9}(SqlConnection, string, SqlParameter[])"/>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // commandTimeout is applied to each attempt, not to the retried call as a whole.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, commandTimeout, sqlParms));
        }
        /// <inheritdoc cref="ExecVTupleListWithRetry{T1, T2, T3, T4, T5, T6, T7, T8, T9}(SqlConnection, string, SqlParameter[])"/>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // Every attempt receives the same timeout and the same token.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, commandTimeout, cancellationToken, sqlParms));
        }

        /// <summary>
        /// Return a <seealso cref="List{T}"/> of <seealso cref="ValueTuple{T1, T2, T3, T4, T5, T6, T7, T8, T9, TA}"/>
        /// with options to apply a Transient Fault Handling Retry with the default strategy.
        /// </summary>
        /// <typeparam name="T1">The <see cref="System.Type"/>  of the 1st <see cref="ValueTuple.Item1"/>.</typeparam>
        /// <typeparam name="T2">The <see cref="System.Type"/>  of the 2nd <see cref="ValueTuple.Item2"/>.</typeparam>
        /// <typeparam name="T3">The <see cref="System.Type"/>  of the 3rd <see cref="ValueTuple.Item3"/>.</typeparam>
        /// <typeparam name="T4">The <see cref="System.Type"/>  of the 4th <see cref="ValueTuple.Item4"/>.</typeparam>
        /// <typeparam name="T5">The <see cref="System.Type"/>  of the 5th <see cref="ValueTuple.Item5"/>.</typeparam>
        /// <typeparam name="T6">The <see cref="System.Type"/>  of the 6th <see cref="ValueTuple.Item6"/>.</typeparam>
        /// <typeparam name="T7">The <see cref="System.Type"/>  of the 7th <see cref="ValueTuple.Item7"/>.</typeparam>
        /// <typeparam name="T8">The <see cref="System.Type"/>  of the 8th <see cref="ValueTuple.Item8"/>.</typeparam>
        /// <typeparam name="T9">The <see cref="System.Type"/>  of the 9th <see cref="ValueTuple.Item9"/>.</typeparam>
        /// <typeparam name="TA">The <see cref="System.Type"/>  of the 10th <see cref="ValueTuple.Item10"/>.</typeparam>
        /// <param name="conn">The object instance. Will be closed after execution.
        /// Implicitly opened if closed.</param>
        /// <param name="queryText">SQL statement.</param>
        /// <param name="sqlParms">Parameters (if any) to add to the sql query.</param>
        /// <returns>Results <seealso cref="List{T}"/> of <seealso cref="ValueTuple{T1, T2, T3, T4, T5, T6, T7, T8, T9, TA}"/>.</returns>
        /// <seealso cref="ExecReaderWithRetry"/>
        /// <seealso cref="ExecVTupleList{T1, T2, T3, T4, T5, T6, T7, T8, T9, TA}"/>
        /// <seealso cref="ExecReaderWithRetryAsync"/>
        /// <seealso cref="ExecVTupleListAsync{T1, T2, T3, T4, T5, T6, T7, T8, T9, TA}"/>
        /// <example>
        ///     Use ExecReader for SELECT commands that
        ///     perform a RCSI query, returning on first page
        ///     of a set of results.
        ///     <code source ="ReferenceSource\Priviren\DataExtensions\Examples\ExecReaderWithRetry.cs" region="UsageExample" />
        ///     Uses a default strategy of
        ///     <code source="ReferenceSource\Priviren.Core\TransientFaultHandling\RetryManager.cs" region="Definition"/>
        /// </example>
        /// <inheritdoc/>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // The tenth column is read as row.Item10, which is row.Rest.Item3. Each retry runs the query again and
            // builds a new list.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, sqlParms));
        }
        /// <inheritdoc cref="ExecVTupleListWithRetry{T1, T2, T3, T4, T5, T6, T7, T8, T9, TA}(SqlConnection, string, SqlParameter[])"/>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // commandTimeout is applied to each attempt, not to the retried call as a whole.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, commandTimeout, sqlParms));
        }
        /// <inheritdoc cref="ExecVTupleListWithRetry{T1, T2, T3, T4, T5, T6, T7, T8, T9, TA}(SqlConnection, string, SqlParameter[])"/>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // The policy calls the lambda again for each attempt, so each attempt runs the query
            // from the start.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, sqlParms));
        }
        /// <inheritdoc cref="ExecVTupleListWithRetry{T1, T2, T3, T4, T5, T6, T7, T8, T9, TA}(SqlConnection, string, SqlParameter[])"/>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // The same cancellationToken is passed to every attempt the policy makes.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, cancellationToken, sqlParms));
        }
        /// <inheritdoc cref="ExecVTupleListWithRetry{T1, T2, T3, T4, T5, T6, T7, T8, T9, TA}(SqlConnection, string, SqlParameter[])"/>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // commandTimeout is applied to each attempt, not to the retried call as a whole.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, commandTimeout, sqlParms));
        }
        /// <inheritdoc cref="ExecVTupleListWithRetry{T1, T2, T3, T4, T5, T6, T7, T8, T9, TA}(SqlConnection, string, SqlParameter[])"/>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // The check runs before the retry policy starts, so invalid input is not retried.
            checkConnection(conn);
            // Every attempt receives the same timeout and the same token.
            return RetryManager.SqlPolicy.ExecuteAction(() => conn.ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, commandTimeout, cancellationToken, sqlParms));
        }
    }
}
