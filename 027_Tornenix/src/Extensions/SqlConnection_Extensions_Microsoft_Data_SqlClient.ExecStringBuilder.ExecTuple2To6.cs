/*
 * Adds SqlConnection extension methods that run a query text with SqlParameter values and return
 * either a StringBuilder or a Tuple of two to six typed values, in blocking and Task-based forms.
 * Each public overload only fills in what the caller left out, using null for the transaction and
 * the timeout and default for the cancellation token. It then passes every argument, in one fixed
 * order, to a single private implementation for that result shape. The scalar and StringBuilder
 * implementations build a SqlCommand through createCommand from the connection, text, optional
 * timeout and parameters. They run it through the matching SqlCommand extension and dispose the
 * command once the result has been produced. The tuple overloads hand their arguments to execTuple
 * and execTupleAsync in the same order.
 */
using System;
using Microsoft.Data.SqlClient;
using System.Text;
using System.Threading.Tasks;
using System.Threading;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
    {
        #region ExecScalar
        /// <summary>
        /// Runs the query through a fresh SqlCommand and returns the value that the SqlCommand
        /// ExecScalar extension produces as T. A null commandTimeout is passed to createCommand
        /// unchanged, so createCommand decides what an absent timeout means. Each call builds its
        /// own command, so no command state is shared between calls.
        /// </summary>
        private static T execScalar<T>(this SqlConnection conn, string queryText, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // The result is read inside the using block, so the command is disposed only after
            // ExecScalar has returned. The command is also disposed when ExecScalar throws, and
            // that exception then reaches the caller.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return cmd.ExecScalar<T>();
            }
        }
        /// <summary>
        /// Same steps as execScalar, except the cancellation token is handed to ExecScalarAsync.
        /// The token is placed before the params array because a params parameter must come last.
        /// </summary>
        private static async Task<T> execScalarAsync<T>(this SqlConnection conn, string queryText, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // The await has to stay inside the using block. If the task were returned without
                // awaiting it, the command would be disposed as soon as this method returned,
                // while the query could still be running.
                return await cmd.ExecScalarAsync<T>(cancellationToken);
            }
        }
        #endregion



        #region ExecStringBuilder
        #region  Sync
        /// <summary>
        /// Simplest form: no transaction and no timeout. Both are sent on as null, so createCommand
        /// receives a null commandTimeout and everything after queryText is taken as parameters.
        /// </summary>
        public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execStringBuilder(conn, queryText, null, null, sqlParms);
        }
        /// <summary>
        /// Passes the given transaction through to execStringBuilder, with no timeout.
        /// </summary>
        public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execStringBuilder(conn, queryText, transaction, null, sqlParms);
        }
        /// <summary>
        /// The int widens to int? on the way to execStringBuilder. For example,
        /// ExecStringBuilder(conn, text, 30, p1) arrives with commandTimeout 30 and a one-element
        /// parameter array. An int third argument binds here rather than being read as a parameter.
        /// </summary>
        public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execStringBuilder(conn, queryText, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Passes both the transaction and the timeout. This is the only synchronous StringBuilder
        /// overload that sets every optional argument.
        /// </summary>
        public static StringBuilder ExecStringBuilder(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execStringBuilder(conn, queryText, transaction, commandTimeout, sqlParms);
        }
        #endregion

        #region Async
        /// <summary>
        /// Passing default gives CancellationToken.None, so a call made through this overload
        /// cannot be cancelled by a token. The missing transaction and timeout become null, as in
        /// the synchronous overloads.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText,  params SqlParameter[] sqlParms)
        {
            return execStringBuilderAsync(conn, queryText, null, null, default, sqlParms);
        }
        /// <summary>
        /// Keeps the caller's token and leaves the transaction and timeout null.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execStringBuilderAsync(conn, queryText, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Transaction only. The token is default, so cancellation is not available through this
        /// overload.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execStringBuilderAsync(conn, queryText, transaction, null, default, sqlParms);
        }
        /// <summary>
        /// Timeout only. The int becomes int? when it is passed to execStringBuilderAsync.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execStringBuilderAsync(conn, queryText, null, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout together, with a default token.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execStringBuilderAsync(conn, queryText, transaction, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Timeout and token, with a null transaction. This gives callers a way to pair a time
        /// limit with cancellation without supplying a transaction.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execStringBuilderAsync(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Every optional argument is supplied, so this overload forwards all of them unchanged.
        /// </summary>
        public static Task<StringBuilder> ExecStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execStringBuilderAsync(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion

        #region implementations
        /// <summary>
        /// Shared target of the four synchronous StringBuilder overloads. It builds the command
        /// from the connection, text, timeout and parameters, and returns whatever the SqlCommand
        /// ExecStringBuilder extension produces.
        /// </summary>
        private static StringBuilder execStringBuilder(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // The using block ties the command's lifetime to this single call. The command is
            // released whether ExecStringBuilder returns or throws.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                return cmd.ExecStringBuilder();
            }
        }
        /// <summary>
        /// Shared target of the seven Task-based StringBuilder overloads. It passes the
        /// cancellation token to the command's ExecStringBuilderAsync.
        /// </summary>
        private static async Task<StringBuilder> execStringBuilderAsync(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // Awaiting inside the using block keeps the command alive until the asynchronous
                // read completes. It is disposed only after that.
                return await cmd.ExecStringBuilderAsync(cancellationToken);
            }
        }
        #endregion
        #endregion



        #region ExecTuple
        #region Sync
        /// <summary>
        /// Two-value form. T1 and T2 give the item types of the returned Tuple. Like the
        /// StringBuilder overloads, it sends a null transaction and a null timeout on to execTuple.
        /// </summary>
        public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2>(conn, queryText, null, null, sqlParms);
        }
        /// <summary>
        /// Passes the transaction and leaves the timeout null.
        /// </summary>
        public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2>(conn, queryText, transaction, null, sqlParms);
        }
        /// <summary>
        /// An int third argument selects this overload and is widened to int? for execTuple.
        /// </summary>
        public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2>(conn, queryText, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Passes both the transaction and the timeout to execTuple&lt;T1, T2&gt;.
        /// </summary>
        public static Tuple<T1, T2> ExecTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2>(conn, queryText, transaction, commandTimeout, sqlParms);
        }
        #endregion

        #region Async
        /// <summary>
        /// Task-based two-value form with no options. The default token means no cancellation is
        /// possible through this call.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2>(conn, queryText, null, null, default, sqlParms);
        }
        /// <summary>
        /// Keeps the caller's token and leaves the transaction and timeout null.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2>(conn, queryText, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Transaction only, with a default token.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2>(conn, queryText, transaction, null, default,  sqlParms);
        }
        /// <summary>
        /// Timeout only, widened to int?, with a default token.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2>(conn, queryText, null, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout, with a default token.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2>(conn, queryText, transaction, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Timeout and token, with a null transaction.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// All options supplied, so the arguments are forwarded to execTupleAsync&lt;T1, T2&gt; as
        /// given.
        /// </summary>
        public static Task<Tuple<T1, T2>> ExecTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion
        #endregion

        #region ExecTuple
        #region Sync
        /// <summary>
        /// Three-value form. It follows the same pattern of null defaults as the two-value
        /// overloads, but calls execTuple&lt;T1, T2, T3&gt; and returns a Tuple of three items.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3>(conn, queryText, null, null, sqlParms);
        }
        /// <summary>
        /// Transaction only, with a null timeout.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3>(conn, queryText, transaction, null, sqlParms);
        }
        /// <summary>
        /// Timeout only. The int becomes int?.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3>(conn, queryText, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout are both forwarded.
        /// </summary>
        public static Tuple<T1, T2, T3> ExecTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3>(conn, queryText, transaction, commandTimeout, sqlParms);
        }
        #endregion

        #region Async
        /// <summary>
        /// Task-based three-value form with a null transaction, a null timeout and a default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3>(conn, queryText, null, null, default, sqlParms);
        }
        /// <summary>
        /// Caller's token, with no transaction or timeout.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3>(conn, queryText, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Transaction only, with a default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3>(conn, queryText, transaction, null, default, sqlParms);
        }
        /// <summary>
        /// Timeout only, with a default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3>(conn, queryText, null, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout, with a default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Timeout and token, with a null transaction.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Every option is forwarded unchanged to execTupleAsync&lt;T1, T2, T3&gt;.
        /// </summary>
        public static Task<Tuple<T1, T2, T3>> ExecTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion
        #endregion


        #region ExecTuple
        #region Sync
        /// <summary>
        /// Four-value form. Its overloads pass the same null defaults, in the same order, to
        /// execTuple&lt;T1, T2, T3, T4&gt;.
        /// </summary>
        public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4>(conn, queryText, null, null, sqlParms);
        }
        /// <summary>
        /// Transaction only, with a null timeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4>(conn, queryText, transaction, null, sqlParms);
        }
        /// <summary>
        /// Timeout only, widened to int?.
        /// </summary>
        public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4>(conn, queryText, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout are both forwarded.
        /// </summary>
        public static Tuple<T1, T2, T3, T4> ExecTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, sqlParms);
        }
        #endregion

        #region Async
        /// <summary>
        /// Task-based four-value form. Every optional argument falls back to null, or to default
        /// for the token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4>(conn, queryText, null, null, default, sqlParms);
        }
        /// <summary>
        /// Caller's token, with a null transaction and a null timeout.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4>(conn, queryText, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Transaction only, with a default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4>(conn, queryText, transaction,  null, default, sqlParms);
        }
        /// <summary>
        /// Timeout only, with a default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4>(conn, queryText, null, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout, with a default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Timeout and token, with a null transaction.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// All options are passed through to execTupleAsync&lt;T1, T2, T3, T4&gt;.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4>> ExecTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion
        #endregion

        #region ExecTuple
        #region Sync
        /// <summary>
        /// Five-value form. Its overloads call execTuple&lt;T1, T2, T3, T4, T5&gt; with null
        /// standing in for any transaction or timeout the caller did not give.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5>(conn, queryText, null, null, sqlParms);
        }
        /// <summary>
        /// Transaction only, with a null timeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5>(conn, queryText, transaction, null, sqlParms);
        }
        /// <summary>
        /// Timeout only, widened to int?.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout are both forwarded.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5> ExecTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, sqlParms);
        }
        #endregion

        #region Async
        /// <summary>
        /// Task-based five-value form with no options and a default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, null, null, default, sqlParms);
        }
        /// <summary>
        /// Caller's token, with a null transaction and a null timeout.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Transaction only, with a default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction,  null, default, sqlParms);
        }
        /// <summary>
        /// Timeout only, with a default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout, with a default token.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, default, sqlParms);
        }
        /// <summary>
        /// Timeout and token, with a null transaction.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// All options are passed through to execTupleAsync&lt;T1, T2, T3, T4, T5&gt;.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5>> ExecTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }
        #endregion
        #endregion

        #region ExecTuple
        #region Sync
        /// <summary>
        /// Six-value form, the widest tuple in this group. It sends a null transaction and a null
        /// timeout to execTuple&lt;T1, T2, T3, T4, T5, T6&gt;.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, sqlParms);
        }
        /// <summary>
        /// Transaction only, with a null timeout.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, null, sqlParms);
        }
        /// <summary>
        /// Timeout only. An int third argument binds here and is widened to int?.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout are both forwarded.
        /// </summary>
        public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, sqlParms);
        }
        #endregion

        #region Async
        /// <summary>
        /// Task-based six-value form. It takes no transaction, timeout or token, so it passes null,
        /// null and default to execTupleAsync&lt;T1, T2, T3, T4, T5, T6&gt;, and the returned task
        /// cannot be cancelled through this overload.
        /// </summary>
        public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, default, sqlParms);
        }
        #endregion
        #endregion
    }
}
