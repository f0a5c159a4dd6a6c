/*
 * Runs ad-hoc SQL on a SqlConnection through extension overloads that return a single scalar, a
 * StringBuilder, or a Tuple of two to six typed values. Each public overload only fills in
 * defaults and forwards to one private helper per result shape. The defaults are
 * defaultBulkCopyTimeout for the timeout, a null transaction, and default(CancellationToken),
 * which never signals. The helpers build a command with conn.CreateCommand from the query text,
 * timeout and parameters, attach the transaction where the shape accepts one, and run a
 * command-level Exec method. The command is disposed when that call returns or, on async paths,
 * when the awaited task completes. No code in this file opens or closes the connection, so its
 * state and lifetime stay with the caller.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        /// <summary>
        /// Shortest scalar form: the timeout becomes defaultBulkCopyTimeout and the token
        /// default(CancellationToken), so the query can end only by finishing, failing or timing
        /// out. The helper's task is handed back directly, without a second async state machine in
        /// between.
        /// </summary>
        public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execScalarAsync<T>(conn, queryText, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// The caller's token is passed down to the command's async execution, so cancelling it is
        /// the only way to stop the query before the default timeout.
        /// </summary>
        public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execScalarAsync<T>(conn, queryText, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }
        

        /// <summary>
        /// Because an Int32 cannot convert to SqlParameter, a call such as
        /// ExecScalarAsync&lt;int&gt;(conn, q, 30) binds here and takes 30 as the timeout. It is
        /// not treated as a params element.
        /// </summary>
        public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execScalarAsync<T>(conn, queryText, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Fullest scalar overload. No scalar overload accepts a SqlTransaction, and the scalar
        /// helpers never assign cmd.Transaction, so the command keeps whatever transaction
        /// CreateCommand gave it.
        /// </summary>
        public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execScalarAsync<T>(conn, queryText, commandTimeout, cancellationToken, sqlParms);
        }
        

        /// <summary>
        /// Untyped synchronous scalar that hands back the command's result as Object, leaving any
        /// conversion to the caller. The return value is computed first, then the using block
        /// disposes the command before control leaves the method.
        /// </summary>
        private static Object execScalar(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        { 
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms))
              return cmd.ExecScalar();
        }

        /// <summary>
        /// Typed synchronous scalar. Conversion to T, including what happens when the query yields
        /// no row or a database null, is decided entirely by cmd.ExecScalar&lt;T&gt;.
        /// </summary>
        private static T execScalar<T>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        { 
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms))
              return cmd.ExecScalar<T>();
        }


        /// <summary>
        /// The await sits inside the using block, so the command is disposed only after the query
        /// task completes. Returning the task without awaiting would dispose the command while it
        /// is still running.
        /// </summary>
        private static async Task<Object> execScalarAsync(this SqlConnection conn, string queryText, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms))
                return await cmd.ExecScalarAsync(cancellationToken).ConfigureAwait(false);
        }

        /// <summary>
        /// Typed async scalar, following the same dispose-after-await rule. Turning the raw result
        /// into T is left to cmd.ExecScalarAsync&lt;T&gt;.
        /// </summary>
        private static async Task<T> execScalarAsync<T>(this SqlConnection conn, string queryText, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms))
              return await cmd.ExecScalarAsync<T>(cancellationToken).ConfigureAwait(false);
        }



        /// <summary>
        /// Passes a null transaction. Under SqlClient, executing a command with no transaction on a
        /// connection that has a pending local transaction throws, so code inside a transaction
        /// must use an overload that takes one.
        /// </summary>
        public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execStringBuilder(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// The transaction must belong to this same connection and still be open. SqlClient rejects
        /// a command whose transaction came from another connection or has already been committed
        /// or rolled back.
        /// </summary>
        public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execStringBuilder(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Explicit timeout with no transaction. As with the scalar forms, an Int32 argument binds
        /// here rather than to the params array.
        /// </summary>
        public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execStringBuilder(conn, queryText, (SqlTransaction)null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Fullest synchronous form; every other ExecStringBuilder overload funnels into the same
        /// helper call with one or both of these values defaulted.
        /// </summary>
        public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execStringBuilder(conn, queryText, transaction, commandTimeout, sqlParms);
        }



        /// <summary>
        /// Async string-builder form with every default applied: no transaction,
        /// defaultBulkCopyTimeout, and a token that never cancels.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execStringBuilderAsync(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Caller-supplied token with no transaction and the default timeout.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execStringBuilderAsync(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Transaction with the default timeout and a non-cancellable token. To cancel inside a
        /// transaction, use the last overload and give an explicit timeout.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execStringBuilderAsync(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Explicit timeout, no transaction, no cancellation.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execStringBuilderAsync(conn, queryText, (SqlTransaction)null, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Transaction plus explicit timeout, but cancellation is still impossible because
        /// default(CancellationToken) is sent.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execStringBuilderAsync(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Only overload in this group that carries a transaction and a token together; every other
        /// async string-builder overload reaches the helper through a call of this same shape.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execStringBuilderAsync(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        

        /// <summary>
        /// The transaction is assigned after CreateCommand builds the command and before execution,
        /// because the command must carry it when the query is sent.
        /// </summary>
        private static StringBuilder execStringBuilder(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms))
            {
                // A null here clears any transaction the command already had, so the query then
                // runs outside a transaction.
                cmd.Transaction = transaction;
                // How rows and columns are written into the builder is decided by the
                // command-level ExecStringBuilder. This helper only owns the command's creation
                // and disposal.
                return cmd.ExecStringBuilder();
            }
        }

        /// <summary>
        /// Async twin of execStringBuilder with the same transaction-then-execute order. Disposal
        /// waits for the awaited read to finish.
        /// </summary>
        private static async Task<StringBuilder> execStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (var cmd = conn.CreateCommand(queryText, commandTimeout, sqlParms))
            {
                cmd.Transaction = transaction;
                // Awaited inside the using block for the same reason as the scalar helper, and
                // with ConfigureAwait(false) so blocking callers do not deadlock.
                return await cmd.ExecStringBuilderAsync(cancellationToken).ConfigureAwait(false);
            }
        }



        /// <summary>
        /// Two-value tuple: T1 and T2 fix the types of Item1 and Item2. Reading the results and
        /// converting them is done by execTuple&lt;T1, T2&gt;, which receives a null transaction
        /// and the default timeout.
        /// </summary>
        public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Caller's transaction with the default timeout. The same connection and
        /// pending-transaction rules apply as for ExecStringBuilder.
        /// </summary>
        public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Explicit timeout, no transaction.
        /// </summary>
        public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2>(conn, queryText, (SqlTransaction)null, commandTimeout, sqlParms);
        }
 
        /// <summary>
        /// Fullest synchronous two-value form; each other two-value synchronous overload reaches
        /// execTuple through a call of this shape.
        /// </summary>
        public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2>(conn, queryText, transaction, commandTimeout, sqlParms);
        }
        
        
 
        /// <summary>
        /// Async two-value form with all defaults.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Caller-supplied token with no transaction.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Transaction with the default timeout and a token that never cancels.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Explicit timeout without a transaction or cancellation.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2>(conn, queryText, (SqlTransaction)null, commandTimeout, default(CancellationToken), sqlParms);
        }
        
        /// <summary>
        /// Transaction and timeout, but no cancellation.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// The only two-value async overload that takes a transaction and a token together.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        


        
        /// <summary>
        /// Three-value tuple. It offers the same four synchronous shapes as the two-value set and
        /// differs only in the generic arity passed to execTuple.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Caller's transaction with the default timeout.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Explicit timeout, null transaction.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3>(conn, queryText, (SqlTransaction)null, commandTimeout, sqlParms);
        }
        
        /// <summary>
        /// Fullest synchronous three-value form.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3>(conn, queryText, transaction, commandTimeout, sqlParms);
        }
        
        
        
        /// <summary>
        /// Async three-value form with every default; the task comes straight from execTupleAsync.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Token only; no transaction, default timeout.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Transaction, default timeout, non-cancellable.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Timeout only.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3>(conn, queryText, (SqlTransaction)null, commandTimeout, default(CancellationToken), sqlParms);
        }
        
        /// <summary>
        /// Transaction plus timeout, still without cancellation.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Fullest async three-value form, the one that pairs a transaction with a token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        
        


        

        /// <summary>
        /// Four-value tuple; the synchronous overloads mirror the smaller arities one for one.
        /// </summary>
        public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3, T4>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Caller's transaction, default timeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3, T4>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Explicit timeout, no transaction.
        /// </summary>
        public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3, T4>(conn, queryText, (SqlTransaction)null, commandTimeout, sqlParms);
        }
        
        /// <summary>
        /// Fullest synchronous four-value form.
        /// </summary>
        public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, sqlParms);
        }
        
        
        
        /// <summary>
        /// Async four-value form with all defaults.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Token only.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Transaction only; cancellation unavailable.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Timeout only.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4>(conn, queryText, (SqlTransaction)null, commandTimeout, default(CancellationToken), sqlParms);
        }
        
        /// <summary>
        /// Transaction and timeout, non-cancellable.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Fullest async four-value form.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }




        

        /// <summary>
        /// Five-value tuple. Its defaults are the same as for the smaller arities: null transaction
        /// and defaultBulkCopyTimeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3, T4, T5>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Caller's transaction, default timeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3, T4, T5>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Explicit timeout, no transaction.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3, T4, T5>(conn, queryText, (SqlTransaction)null, commandTimeout, sqlParms);
        }
        
        /// <summary>
        /// Fullest synchronous five-value form.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, sqlParms);
        }
        
        
        
        /// <summary>
        /// Async five-value form with all defaults.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Token only.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Transaction only.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Timeout only.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, (SqlTransaction)null, commandTimeout, default(CancellationToken), sqlParms);
        }
        
        /// <summary>
        /// Transaction and timeout, without cancellation.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Fullest async five-value form.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }




        

        /// <summary>
        /// Six-value tuple, the largest arity these overloads cover. It is built by
        /// execTuple&lt;T1, T2, T3, T4, T5, T6&gt;.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Caller's transaction, default timeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);
        }

        /// <summary>
        /// Explicit timeout, no transaction.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, (SqlTransaction)null, commandTimeout, sqlParms);
        }
        
        /// <summary>
        /// Fullest synchronous six-value form.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, sqlParms);
        }
        
        
        
        /// <summary>
        /// Async six-value form with all defaults.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Token only; no transaction.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, (SqlTransaction)null, defaultBulkCopyTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Transaction only; the token cannot cancel.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Timeout only.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, (SqlTransaction)null, commandTimeout, default(CancellationToken), sqlParms);
        }
        
        /// <summary>
        /// Transaction and timeout, non-cancellable.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Fullest async six-value form; every other async six-value overload reaches
        /// execTupleAsync through a call of this shape.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, Int32 commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return SqlConnection_Extensions.execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
    }
}
