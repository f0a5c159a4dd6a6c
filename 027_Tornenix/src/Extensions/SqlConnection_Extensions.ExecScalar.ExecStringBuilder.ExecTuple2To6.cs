/*
 * Adds extension methods that run SQL text with optional parameters on a SqlConnection and return
 * a scalar, a StringBuilder, or a Tuple of typed values, in blocking and Task-returning forms.
 * Each public overload only supplies the arguments it lacks: null for the transaction or timeout,
 * and CancellationToken.None (written as default) for cancellation. It then forwards to one
 * private worker per result kind. The scalar and StringBuilder workers build a SqlCommand with
 * createCommand, assign the transaction where that kind accepts one, run the SqlCommand extension
 * of matching name, and dispose the command once the result is read. The class declares no fields,
 * so calls share nothing but the connection passed in.
 */
using System;
using System.Data.SqlClient;
using System.Text;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        /// <summary>
        /// Executes the command given and returns the scalar result.
        /// </summary>
        public static T ExecScalar<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            { return execScalar<T>(conn, queryText, commandTimeout, sqlParms); }

        /// <summary>
        /// With no timeout argument, null reaches the worker as the int? timeout, and createCommand
        /// decides what that means. The default token is CancellationToken.None, so a task from
        /// this overload cannot be cancelled.
        /// </summary>
        public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            { return execScalarAsync(conn, queryText, null, default, sqlParms); }

        /// <summary>
        /// Cancellable form without a timeout. The token goes only to the command's ExecScalarAsync
        /// call, so cancelling it affects the query while it runs, not the building of the command.
        /// </summary>
        public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execScalarAsync(conn, queryText, null, cancellationToken, sqlParms); }

        /// <summary>
        /// An int timeout converts implicitly to int?, so any value given here, 0 included, reaches
        /// createCommand as a set value, unlike the null passed by overloads that take no timeout.
        /// </summary>
        public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            { return execScalarAsync(conn, queryText, commandTimeout, default, sqlParms); }

        /// <summary>
        /// Returns the worker's task without awaiting it. Because the worker is an async method, an
        /// exception raised while building or running the command is stored in that task and
        /// surfaces when the caller awaits it, not from this call.
        /// </summary>
        public static Task<object> ExecScalarAsync(this SqlConnection conn, string queryText, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execScalarAsync(conn, queryText, commandTimeout, cancellationToken, sqlParms); }

        /// <summary>
        /// The generic forms mirror the object-returning ones. Converting the raw scalar into T is
        /// left to the SqlCommand-level ExecScalarAsync&lt;T&gt;, so the outcome for a database
        /// NULL or a mismatched type is decided there.
        /// </summary>
        public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            { return execScalarAsync<T>(conn, queryText, null, default, sqlParms); }

        public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText,  System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execScalarAsync<T>(conn, queryText, null, cancellationToken, sqlParms); }

        /// <summary>
        /// Example: conn.ExecScalarAsync&lt;int&gt;(sql, 60, p) reaches
        /// execScalarAsync&lt;int&gt;(conn, sql, 60, CancellationToken.None, [p]).
        /// </summary>
        public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            { return execScalarAsync<T>(conn, queryText, commandTimeout, default, sqlParms); }

        /// <summary>
        /// No overload in the scalar family takes a SqlTransaction, and the scalar workers assign
        /// none to the command, unlike execStringBuilder, which sets cmd.Transaction.
        /// </summary>
        public static Task<T> ExecScalarAsync<T>(this SqlConnection conn, string queryText, int commandTimeout,  System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execScalarAsync<T>(conn, queryText, commandTimeout, cancellationToken, sqlParms); }
            

        /// <summary>
        /// Synchronous object-returning worker. The statement under using returns
        /// cmd.ExecScalar()'s value, and the command is disposed as control leaves the using block,
        /// after that value has been read.
        /// </summary>
        private static object execScalar(this SqlConnection conn, string queryText, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
                return cmd.ExecScalar();
        }

        /// <summary>
        /// Async object-returning worker. The timeout stays nullable here so the overloads without
        /// one can pass null through to createCommand unchanged.
        /// </summary>
        private static async Task<object> execScalarAsync(this SqlConnection conn, string queryText, int? commandTimeout,  System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // The await inside the using block keeps the command alive until execution
                // finishes. Returning the task unawaited from inside the using would dispose the
                // command while the query might still be running.
                return await cmd.ExecScalarAsync(cancellationToken);
            }
        }

        /// <summary>
        /// Same shape as execScalar, but conversion to T happens in cmd.ExecScalar&lt;T&gt;().
        /// ExecScalar&lt;T&gt; above always passes a timeout value here, never null.
        /// </summary>
        private static T execScalar<T>(this SqlConnection conn, string queryText, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
                return cmd.ExecScalar<T>();
        }

        /// <summary>
        /// Generic async worker. The command is created synchronously before the first await, so a
        /// failure in createCommand is captured in the returned task, like a failure during
        /// execution.
        /// </summary>
        private static async Task<T> execScalarAsync<T>(this SqlConnection conn, string queryText, int? commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // Awaited inside using for the same disposal-order reason as the non-generic
                // worker.
                return await cmd.ExecScalarAsync<T>(cancellationToken);
            }
        }

        

        /// <summary>
        /// Executes the command given and returns a StringBuilder.
        /// </summary>
        public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            { return execStringBuilder(conn, queryText, null, null, sqlParms); }

        /// <summary>
        /// The transaction comes ahead of the params array, so parameters follow it positionally:
        /// conn.ExecStringBuilder(sql, tx, p1, p2) runs with tx and two parameters.
        /// </summary>
        public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execStringBuilder(conn, queryText, transaction, null, sqlParms); }

        public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            { return execStringBuilder(conn, queryText, null, commandTimeout, sqlParms); }

        /// <summary>
        /// Full synchronous form; a null transaction here behaves like the overloads that take
        /// none, because that null is assigned to the command unchanged.
        /// </summary>
        public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execStringBuilder(conn, queryText, transaction, commandTimeout, sqlParms); }


        /// <summary>
        /// The async StringBuilder overloads cover no-token, token-only, transaction, timeout and
        /// combined forms. Each one funnels into execStringBuilderAsync with null for whatever is
        /// absent and default for a missing token.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            { return execStringBuilderAsync(conn, queryText, null, null, default, sqlParms); }

        /// <summary>
        /// Token-only form: both the transaction and the timeout go through as null.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execStringBuilderAsync(conn, queryText, null, null, cancellationToken, sqlParms); }


        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execStringBuilderAsync(conn, queryText, transaction, null, default, sqlParms); }

        /// <summary>
        /// Timeout without a transaction: execStringBuilderAsync(conn, sql, null, 30, default,
        /// parms) for a timeout of 30.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            { return execStringBuilderAsync(conn, queryText, null, commandTimeout, default, sqlParms); }

        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execStringBuilderAsync(conn, queryText, transaction, commandTimeout, default, sqlParms); }

        /// <summary>
        /// A timeout plus a token with no transaction; the command is left without a transaction.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, int commandTimeout,  System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execStringBuilderAsync(conn, queryText, null, commandTimeout, cancellationToken, sqlParms); }

        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction,  int commandTimeout,  System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execStringBuilderAsync(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms); }

        /// <summary>
        /// Unlike the scalar workers, this one assigns the caller's transaction to the command.
        /// When none was given, null is assigned, which leaves the command outside any local
        /// transaction.
        /// </summary>
        private static StringBuilder execStringBuilder(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // This must be set before the command runs on the next line. SqlClient rejects
                // executing a command on a connection with a pending local transaction unless the
                // command carries that transaction, and it also rejects a transaction that belongs
                // to another connection.
                cmd.Transaction = transaction;
                // Building the StringBuilder from the query result is done by the SqlCommand
                // extension; the command is disposed after it returns.
                return cmd.ExecStringBuilder();
            }
        }

        /// <summary>
        /// Async counterpart of execStringBuilder, with the same steps in the same order: create,
        /// assign the transaction, then execute.
        /// </summary>
        private static async Task<StringBuilder> execStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout,  System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // Assigned before the awaited call for the same reason as in the synchronous
                // worker; assigning it afterwards would not affect the execution already started.
                cmd.Transaction = transaction;
                // Awaited inside using so that disposal waits for the read to complete. The token
                // reaches only this execution call.
                return await cmd.ExecStringBuilderAsync(cancellationToken);
            }
        }



        /// <summary>
        /// Executes the command given and returns a tuple of data.  
        /// </summary>
        public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2>(conn, queryText, (SqlTransaction)null, null, sqlParms); }

        /// <summary>
        /// The sync tuple overloads cast null to SqlTransaction so that the null literal has a type
        /// and the call binds to the execTuple taking a SqlTransaction third argument; here the
        /// caller's transaction is passed instead.
        /// </summary>
        public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2>(conn, queryText, transaction, null, sqlParms); }

        /// <summary>
        /// Example: ExecTuple&lt;int, string&gt;(sql, 30, p) becomes execTuple&lt;int,
        /// string&gt;(conn, sql, null, 30, [p]), with the null typed as SqlTransaction.
        /// </summary>
        public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2>(conn, queryText, (SqlTransaction)null, commandTimeout, sqlParms); }

        /// <summary>
        /// Two-value form with every option; the type arguments fix Item1 and Item2 of the returned
        /// Tuple, and execTuple decides how the result fills them.
        /// </summary>
        public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2>(conn, queryText, transaction, commandTimeout, sqlParms); }
        
        /// <summary>
        /// The async two-value forms follow the StringBuilder pattern: seven overloads that map a
        /// missing transaction or timeout to null and a missing token to default, then return
        /// execTupleAsync's task directly.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2>(conn, queryText, null, null, default, sqlParms); }

        /// <summary>
        /// Token without a timeout: null goes through for both the transaction and the timeout, and
        /// no cast is needed in the async calls.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2>(conn, queryText, null, null, cancellationToken, sqlParms); }

            
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2>(conn, queryText, transaction, null, default, sqlParms); }

        /// <summary>
        /// Timeout-only async form; the token is CancellationToken.None, so this task cannot be
        /// cancelled.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2>(conn, queryText, null, commandTimeout, default, sqlParms); }

        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2>(conn, queryText, transaction, commandTimeout, default, sqlParms); }

        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout,  System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms); }

        /// <summary>
        /// Full async two-value form; the arguments pass through in the worker's order, with the
        /// transaction before the timeout and the token last before the parameters.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction,  int commandTimeout,  System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms); }
        
        /// <summary>
        /// The three-value forms repeat the two-value mapping with one more type argument; T1 to T3
        /// become the Tuple's Item1 to Item3 types in order.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2, T3>(conn, queryText, (SqlTransaction)null, null, sqlParms); }
        
        public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2, T3>(conn, queryText, transaction, null, sqlParms); }
        
        /// <summary>
        /// Timeout without a transaction, so a typed null transaction goes to execTuple along with
        /// the timeout.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2, T3>(conn, queryText, (SqlTransaction)null, commandTimeout, sqlParms); }
        
        public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2, T3>(conn, queryText, transaction, commandTimeout, sqlParms); }
        
        /// <summary>
        /// The async three-value overloads cover the same seven argument combinations as the
        /// two-value ones.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3>(conn, queryText, null, null, default, sqlParms); }

        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3>(conn, queryText, null, null, cancellationToken, sqlParms); }
            
        
        /// <summary>
        /// A transaction without a timeout or token: null timeout and default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3>(conn, queryText, transaction, null, default, sqlParms); }
        
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3>(conn, queryText, null, commandTimeout, default, sqlParms); }
        
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, default, sqlParms); }

        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout,  System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms); }

        /// <summary>
        /// Full three-value async form; each argument goes to execTupleAsync unchanged.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction,  int commandTimeout,  System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms); }

        

        /// <summary>
        /// The four-value family again repeats the two-value mapping: four synchronous overloads
        /// with a typed null transaction where none is given, and seven async ones.
        /// </summary>
        public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2, T3, T4>(conn, queryText, (SqlTransaction)null, null, sqlParms); }
        
        public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2, T3, T4>(conn, queryText, transaction, null, sqlParms); }
        
        /// <summary>
        /// Example: ExecTuple&lt;int, int, string, bool&gt;(sql, 15, p1, p2) becomes
        /// execTuple(conn, sql, null, 15, [p1, p2]).
        /// </summary>
        public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2, T3, T4>(conn, queryText, (SqlTransaction)null, commandTimeout, sqlParms); }
        
        public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, sqlParms); }
        

        /// <summary>
        /// Async four-value forms; a missing token becomes CancellationToken.None, so only
        /// overloads that take a token can be cancelled.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3, T4>(conn, queryText, null, null, default, sqlParms); }

        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3, T4>(conn, queryText, null, null, cancellationToken, sqlParms); }

        
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3, T4>(conn, queryText, transaction, null, default, sqlParms); }

        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3, T4>(conn, queryText, null, commandTimeout, default, sqlParms); }

        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, default, sqlParms); }

        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout,  System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3, T4>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms); }
        
        /// <summary>
        /// Full four-value async form; the arguments pass through unchanged.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction,  int commandTimeout,  System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms); }
        




        /// <summary>
        /// Five-value forms, with the same mapping and the typed null transaction as the smaller
        /// tuples.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2, T3, T4, T5>(conn, queryText, (SqlTransaction)null, null, sqlParms); }

        public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2, T3, T4, T5>(conn, queryText, transaction, null, sqlParms); }

        /// <summary>
        /// Timeout-only form: a typed null transaction plus the timeout as int?.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        { return execTuple<T1, T2, T3, T4, T5>(conn, queryText, (SqlTransaction)null, commandTimeout, sqlParms); }
        
        public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, sqlParms); }
        


        /// <summary>
        /// Async five-value forms, the same seven argument combinations as the other tuple sizes.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, null, null, default, sqlParms); }

        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, null, null, cancellationToken, sqlParms); }

        
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, null, default, sqlParms); }

        /// <summary>
        /// Timeout-only async form, with null transaction and default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        { return execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, default, sqlParms); }
        
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, default, sqlParms); }

        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout,  System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms); }

        /// <summary>
        /// Full five-value async form; every argument goes to execTupleAsync as given.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction,  int commandTimeout,  System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            { return execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms); }
        


        /// <summary>
        /// Six-value form taking only SQL text and parameters: a typed null transaction and a null
        /// timeout go to execTuple, so the command is given neither.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            { return execTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, (SqlTransaction)null, null, sqlParms); }
    }
}
