/*
 * Adds retrying versions of the stored-procedure tuple-list readers for nine and ten result
 * columns, as extension methods on SqlConnection. Each method checks the connection first. It then
 * passes SqlPolicy.ExecuteAction a delegate that calls the matching ExecSpVTupleList or
 * ExecSpVTupleListAsync overload, and returns whatever ExecuteAction yields. The procedure,
 * timeout, token and parameters go through unchanged. The overloads differ only in generic arity,
 * sync versus async, and which of those arguments they supply.
 */
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using static Tornenix.Extensions.TransientFaultHandling.RetryManager;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_WithRetry_Extensions
    {
        /// <summary>
        /// Callers read the eighth column as Item8 and the ninth as Item9.
        /// </summary>
        public static Task<List<( T1, T2, T3, T4, T5, T6, T7, T8, T9 )>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(
            this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms )
        {
            // The check sits outside the delegate, so it runs once per call, before SqlPolicy
            // invokes anything.
            checkConnection( conn );
            // In the async overloads the delegate produces a Task, and the method returns
            // ExecuteAction's result without awaiting it.
            return SqlPolicy.ExecuteAction( () =>
            {
                // The lambda captures sqlParms, so every invocation of it reuses the same
                // SqlParameter objects; when the caller passes none, params makes this an empty
                // array.
                return conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>( procedure, commandTimeout, cancellationToken, sqlParms );
            } );
        }
        /// <summary>
        /// This ten-column synchronous overload takes no timeout, so the inner call applies
        /// whatever timeout it chooses itself.
        /// </summary>
        public static List<( T1, T2, T3, T4, T5, T6, T7, T8, T9, TA )> ExecSpVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, params SqlParameter[] sqlParms )
        {
            checkConnection( conn );
            return SqlPolicy.ExecuteAction( () =>
            {
                return conn.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>( procedure, sqlParms );
            } );
        }
        /// <summary>
        /// commandTimeout is forwarded as given; no range check is made here.
        /// </summary>
        public static List<( T1, T2, T3, T4, T5, T6, T7, T8, T9, TA )> ExecSpVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms )
        {
            checkConnection( conn );
            return SqlPolicy.ExecuteAction( () =>
            {
                return conn.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>( procedure, commandTimeout, sqlParms );
            } );
        }
        /// <summary>
        /// The ten-type overloads below differ only in which of timeout and token they pass
        /// through. The tenth column is read as Item10.
        /// </summary>
        public static Task<List<( T1, T2, T3, T4, T5, T6, T7, T8, T9, TA )>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, params SqlParameter[] sqlParms )
        {
            // Neither a timeout nor a token reaches the inner call, so these arguments give no way
            // to cancel it.
            checkConnection( conn );
            return SqlPolicy.ExecuteAction( () =>
            {
                return conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>( procedure, sqlParms );
            } );
        }
        public static Task<List<( T1, T2, T3, T4, T5, T6, T7, T8, T9, TA )>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms )
        {
            // The token goes to the inner call only; ExecuteAction itself is not handed it.
            checkConnection( conn );
            return SqlPolicy.ExecuteAction( () =>
            {
                return conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>( procedure, cancellationToken, sqlParms );
            } );
        }
        /// <summary>
        /// The timeout is forwarded without a token, so cancellation is not available through this
        /// overload.
        /// </summary>
        public static Task<List<( T1, T2, T3, T4, T5, T6, T7, T8, T9, TA )>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms )
        {
            checkConnection( conn );
            return SqlPolicy.ExecuteAction( () =>
            {
                return conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>( procedure, commandTimeout, sqlParms );
            } );
        }
        public static Task<List<( T1, T2, T3, T4, T5, T6, T7, T8, T9, TA )>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(
            this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms )
        {
            checkConnection( conn );
            return SqlPolicy.ExecuteAction( () =>
            {
                // The argument order procedure, timeout, token, parameters matches the nine-column
                // async version.
                return conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>( procedure, commandTimeout, cancellationToken, sqlParms );
            } );
        }
    }
}
