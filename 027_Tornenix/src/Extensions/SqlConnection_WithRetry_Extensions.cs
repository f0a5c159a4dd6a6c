/*
 * Wraps the connection's plain query helpers (ExecNonQuery, ExecSpNonQuery, ExecReader,
 * ExecSpReader, ExecExists, ExecScalar, ExecStringBuilder) so that each call runs under
 * RetryManager.SqlPolicy. Every public method takes the same two steps. First, checkConnection
 * checks that the connection is closed and that no ambient System.Transactions transaction exists.
 * Then the matching helper is called inside a lambda given to ExecuteAction. The check runs once
 * per public call, before the policy starts, and is not repeated between attempts.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Transactions;

using Tornenix.Extensions.TransientFaultHandling;

namespace Tornenix.Extensions {
    public static partial class SqlConnection_WithRetry_Extensions {

        /// <summary>
        /// Shared precondition for every public wrapper: it throws ArgumentException unless the
        /// connection is in the Closed state and Transaction.Current is null. A null conn fails
        /// earlier, with a NullReferenceException from reading conn.State, because nothing tests
        /// for null first. The closed check comes first, so a connection that is open inside an
        /// ambient transaction reports the state problem, not the transaction one.
        /// </summary>
        static void checkConnection(SqlConnection conn) {

            // Reads the stack to put the public caller's name into the error text. Frame 0 is this
            // local function, frame 1 is checkConnection, and frame 2 is the wrapper, such as
            // ExecScalarWithRetry. Moving this logic into another helper level, or calling
            // checkConnection from a new intermediate method, shifts the index and names the wrong
            // method. The stack is only walked when an exception is about to be thrown.
            string callingMethodName() => new System.Diagnostics.StackTrace().GetFrames()[2].GetMethod().Name;

            // Any state other than Closed is rejected, including Open, Connecting and Broken. The
            // caller must therefore hand over a connection that has not been opened yet.
            if (conn.State != ConnectionState.Closed) {
                throw new ArgumentException($"{callingMethodName()} must be called on a closed SqlConnection.", nameof(conn));
            }
            // An ambient transaction set by a TransactionScope blocks the call even when the
            // connection itself is closed. This check is separate from the state check, and both
            // must pass before the policy runs.
            if (Transaction.Current != null) {
                throw new ArgumentException($"Transactions.Transaction.Current must be null when calling {callingMethodName()} ", nameof(conn));
            }
        }

        /// <summary>
        /// The command text is run through the retry policy and the affected-row count from
        /// ExecNonQuery is returned. The lambda captures conn, queryText and sqlParms, so each
        /// attempt the policy makes reuses the same connection object and the same SqlParameter
        /// instances.
        /// </summary>
        public static int ExecNonQueryWithRetry(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            // ExecuteAction receives a delegate, not a result, so the policy can invoke the
            // command again on each attempt. Whatever exception finally escapes the policy is
            // passed on to the caller unchanged by this method.
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecNonQuery(queryText, sqlParms); });
        }

        /// <summary>
        /// Same as the overload above, except that commandTimeout is passed through to ExecNonQuery
        /// as given. This method does not check its range.
        /// </summary>
        public static int ExecNonQueryWithRetry(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecNonQuery(queryText, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// Not an async method. checkConnection therefore throws synchronously at the call site,
        /// before any Task exists, instead of storing the exception in a returned task. The Task
        /// handed back is the one produced by the policy from the delegate.
        /// </summary>
        public static Task<int> ExecNonQueryWithRetryAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            // The lambda calls ExecNonQueryAsync anew each time it is invoked. Any attempt that
            // goes through the delegate starts a fresh command rather than awaiting an earlier
            // task again.
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecNonQueryAsync(queryText, sqlParms); });
        }

        public static Task<int> ExecNonQueryWithRetryAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecNonQueryAsync(queryText, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// The cancellation token is captured once and shared by every attempt. Once it is
        /// cancelled, each later attempt that gets it also sees it as cancelled.
        /// </summary>
        public static Task<int> ExecNonQueryWithRetryAsync(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecNonQueryAsync(queryText, cancellationToken, sqlParms); });
        }

        /// <summary>
        /// Combines the command timeout and the cancellation token. Both are forwarded unchanged to
        /// ExecNonQueryAsync.
        /// </summary>
        public static Task<int> ExecNonQueryWithRetryAsync(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecNonQueryAsync(queryText, commandTimeout, cancellationToken, sqlParms); });
        }

        /// <summary>
        /// Stored-procedure form of the non-query wrapper. procedure is passed to ExecSpNonQuery as
        /// the procedure name rather than as free SQL text, and the same closed-connection and
        /// no-ambient-transaction rules apply.
        /// </summary>
        public static int ExecSpNonQueryWithRetry(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecSpNonQuery(procedure, sqlParms); });
        }

        /// <summary>
        /// Same as the plain stored-procedure overload, except that commandTimeout is forwarded to
        /// ExecSpNonQuery.
        /// </summary>
        public static int ExecSpNonQueryWithRetry(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecSpNonQuery(procedure, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// Asynchronous stored-procedure non-query. Precondition failures are thrown directly, and
        /// the resulting Task&lt;int&gt; comes from the policy.
        /// </summary>
        public static Task<int> ExecSpNonQueryWithRetryAsync(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecSpNonQueryAsync(procedure, sqlParms); });
        }

        public static Task<int> ExecSpNonQueryWithRetryAsync(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecSpNonQueryAsync(procedure, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// The token overload for stored procedures mirrors the text-command one. One token is
        /// captured and reused by every attempt the policy starts.
        /// </summary>
        public static Task<int> ExecSpNonQueryWithRetryAsync(this SqlConnection conn, string procedure, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecSpNonQueryAsync(procedure, cancellationToken, sqlParms); });
        }

        public static Task<int> ExecSpNonQueryWithRetryAsync(this SqlConnection conn, string procedure, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecSpNonQueryAsync(procedure, commandTimeout, cancellationToken, sqlParms); });
        }

        /// <summary>
        /// Returns the SqlDataReader built by ExecReader under the policy. Only creating the reader
        /// happens inside ExecuteAction; rows read later by the caller are outside the delegate and
        /// are not covered by this retry.
        /// </summary>
        public static SqlDataReader ExecReaderWithRetry(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecReader(queryText, sqlParms); });
        }

        /// <summary>
        /// CommandBehavior is forwarded unchanged to ExecReader. The behaviour the reader has when
        /// it is closed is decided by the value the caller passes here.
        /// </summary>
        public static SqlDataReader ExecReaderWithRetry(this SqlConnection conn, string queryText, CommandBehavior behavior, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecReader(queryText, behavior, sqlParms); });
        }

        /// <summary>
        /// Timeout variant of the reader wrapper. The behavior argument is absent, and ExecReader
        /// receives only queryText, commandTimeout and the parameters.
        /// </summary>
        public static SqlDataReader ExecReaderWithRetry(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecReader(queryText, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// The most specific synchronous reader overload, forwarding both behavior and
        /// commandTimeout in that order.
        /// </summary>
        public static SqlDataReader ExecReaderWithRetry(this SqlConnection conn, string queryText, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecReader(queryText, behavior, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// Asynchronous reader wrapper. The policy gets a delegate that calls ExecReaderAsync
        /// afresh, and the Task&lt;SqlDataReader&gt; from ExecuteAction is returned without
        /// awaiting it here.
        /// </summary>
        public static Task<SqlDataReader> ExecReaderWithRetryAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecReaderAsync(queryText, sqlParms); });
        }

        /// <summary>
        /// Behavior-only asynchronous overload. Unlike the non-query and scalar families, the
        /// reader overloads take no CancellationToken.
        /// </summary>
        public static Task<SqlDataReader> ExecReaderWithRetryAsync(this SqlConnection conn, string queryText, CommandBehavior behavior, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecReaderAsync(queryText, behavior, sqlParms); });
        }

        public static Task<SqlDataReader> ExecReaderWithRetryAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecReaderAsync(queryText, commandTimeout, sqlParms); });
        }

        public static Task<SqlDataReader> ExecReaderWithRetryAsync(this SqlConnection conn, string queryText, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecReaderAsync(queryText, behavior, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// Stored-procedure reader under the policy. As with ExecReaderWithRetry, only the call
        /// that produces the reader is inside the delegate.
        /// </summary>
        public static SqlDataReader ExecSpReaderWithRetry(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecSpReader(procedure, sqlParms); });
        }

        /// <summary>
        /// Forwards CommandBehavior to ExecSpReader together with the procedure name and
        /// parameters.
        /// </summary>
        public static SqlDataReader ExecSpReaderWithRetry(this SqlConnection conn, string procedure, CommandBehavior behavior, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecSpReader(procedure, behavior, sqlParms); });
        }

        public static SqlDataReader ExecSpReaderWithRetry(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecSpReader(procedure, commandTimeout, sqlParms); });
        }

        public static SqlDataReader ExecSpReaderWithRetry(this SqlConnection conn, string procedure, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecSpReader(procedure, behavior, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// Asynchronous stored-procedure reader. The precondition is checked before the task is
        /// created, so a misuse surfaces as an immediate ArgumentException.
        /// </summary>
        public static Task<SqlDataReader> ExecSpReaderWithRetryAsync(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecSpReaderAsync(procedure, sqlParms); });
        }

        public static Task<SqlDataReader> ExecSpReaderWithRetryAsync(this SqlConnection conn, string procedure, CommandBehavior behavior, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecSpReaderAsync(procedure, behavior, sqlParms); });
        }

        public static Task<SqlDataReader> ExecSpReaderWithRetryAsync(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecSpReaderAsync(procedure, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// Full asynchronous stored-procedure reader overload that takes both behavior and
        /// commandTimeout.
        /// </summary>
        public static Task<SqlDataReader> ExecSpReaderWithRetryAsync(this SqlConnection conn, string procedure, CommandBehavior behavior, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecSpReaderAsync(procedure, behavior, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// Returns the bool that ExecExists computes for queryText under the retry policy. The
        /// closed-connection rule applies here just as it does for the write operations.
        /// </summary>
        public static bool ExecExistsWithRetry(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecExists(queryText, sqlParms); });
        }

        /// <summary>
        /// Existence check with a caller-supplied command timeout, forwarded unchanged.
        /// </summary>
        public static bool ExecExistsWithRetry(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecExists(queryText, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// Asynchronous existence check. The policy-produced Task&lt;bool&gt; is returned, and
        /// precondition errors throw before it is created.
        /// </summary>
        public static Task<bool> ExecExistsWithRetryAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecExistsAsync(queryText, sqlParms); });
        }

        /// <summary>
        /// The token overload for existence checks. Because the token is captured in the lambda,
        /// every attempt shares the same token.
        /// </summary>
        public static Task<bool> ExecExistsWithRetryAsync(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecExistsAsync(queryText, cancellationToken, sqlParms); });
        }

        public static Task<bool> ExecExistsWithRetryAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecExistsAsync(queryText, commandTimeout, sqlParms); });
        }

        public static Task<bool> ExecExistsWithRetryAsync(this SqlConnection conn, string queryText, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecExistsAsync(queryText, commandTimeout, cancellationToken, sqlParms); });
        }

        /// <summary>
        /// Untyped scalar form. The object from ExecScalar is returned as is, and any conversion is
        /// left to the caller.
        /// </summary>
        public static object ExecScalarWithRetry(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecScalar(queryText, sqlParms); });
        }

        public static object ExecScalarWithRetry(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecScalar(queryText, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// Generic scalar form. The conversion to T is done inside ExecScalar&lt;T&gt;, so any
        /// exception it raises is thrown inside the delegate, where the retry policy sees it.
        /// </summary>
        public static T ExecScalarWithRetry<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecScalar<T>(queryText, sqlParms); });
        }

        /// <summary>
        /// Generic scalar with a command timeout. T flows through ExecuteAction, so the return type
        /// matches ExecScalar&lt;T&gt; exactly.
        /// </summary>
        public static T ExecScalarWithRetry<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecScalar<T>(queryText, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// Asynchronous untyped scalar. It returns the Task&lt;object&gt; from the policy, and
        /// checkConnection still runs synchronously first.
        /// </summary>
        public static Task<object> ExecScalarWithRetryAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecScalarAsync(queryText, sqlParms); });
        }

        /// <summary>
        /// Token overload of the untyped asynchronous scalar. One token is shared by every attempt.
        /// </summary>
        public static Task<object> ExecScalarWithRetryAsync(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecScalarAsync(queryText, cancellationToken, sqlParms); });
        }

        public static Task<object> ExecScalarWithRetryAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecScalarAsync(queryText, commandTimeout, sqlParms); });
        }

        public static Task<object> ExecScalarWithRetryAsync(this SqlConnection conn, string queryText, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecScalarAsync(queryText, commandTimeout, cancellationToken, sqlParms); });
        }

        /// <summary>
        /// Asynchronous generic scalar. The lambda's type Func&lt;Task&lt;T&gt;&gt; is what lets
        /// ExecuteAction return Task&lt;T&gt; here.
        /// </summary>
        public static Task<T> ExecScalarWithRetryAsync<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecScalarAsync<T>(queryText, sqlParms); });
        }

        /// <summary>
        /// Same as above with a cancellation token captured for all attempts.
        /// </summary>
        public static Task<T> ExecScalarWithRetryAsync<T>(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecScalarAsync<T>(queryText, cancellationToken, sqlParms); });
        }

        public static Task<T> ExecScalarWithRetryAsync<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecScalarAsync<T>(queryText, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// Most specific asynchronous generic scalar, forwarding the timeout and the token in the
        /// order ExecScalarAsync&lt;T&gt; expects.
        /// </summary>
        public static Task<T> ExecScalarWithRetryAsync<T>(this SqlConnection conn, string queryText, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecScalarAsync<T>(queryText, commandTimeout, cancellationToken, sqlParms); });
        }

        /// <summary>
        /// Wraps ExecStringBuilder so its StringBuilder result is produced under the policy. Each
        /// attempt that runs the delegate yields whatever builder that call returns.
        /// </summary>
        public static StringBuilder ExecStringBuilderWithRetry(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecStringBuilder(queryText, sqlParms); });
        }

        /// <summary>
        /// StringBuilder variant with a command timeout, forwarded unchanged.
        /// </summary>
        public static StringBuilder ExecStringBuilderWithRetry(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecStringBuilder(queryText, commandTimeout, sqlParms); });
        }

        /// <summary>
        /// Asynchronous StringBuilder wrapper. The task comes from ExecuteAction, and the
        /// precondition throws before any task exists.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderWithRetryAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecStringBuilderAsync(queryText, sqlParms); });
        }

        /// <summary>
        /// Token overload of the asynchronous StringBuilder wrapper. The captured token is shared
        /// by all attempts.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderWithRetryAsync(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecStringBuilderAsync(queryText, cancellationToken, sqlParms); });
        }

        /// <summary>
        /// Timeout overload of the asynchronous StringBuilder wrapper. The StringBuilder family has
        /// no overload that takes both a timeout and a token, unlike the non-query, exists and
        /// scalar families.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderWithRetryAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
            checkConnection(conn);
            return RetryManager.SqlPolicy.ExecuteAction(() => { return conn.ExecStringBuilderAsync(queryText, commandTimeout, sqlParms); });
        }
    }
}
