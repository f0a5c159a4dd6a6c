/*
 * Extension methods on SqlConnection that run a query and hand back its results as a value tuple
 * of four to ten caller-chosen types, each type parameter giving one tuple slot in order. Every
 * public method is a one-line forwarder to execVTuple or execVTupleAsync, passing the connection,
 * query text and parameters through unchanged. Arguments the caller leaves out are filled in the
 * same way everywhere: a null transaction, the class member defaultBulkCopyTimeout for the command
 * timeout, and default(CancellationToken). Reading rows, converting values and reporting errors
 * all happen in those two helpers, and the only shared state used is defaultBulkCopyTimeout.
 */
using System;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;
using System.Xml.Serialization;
using Microsoft.SqlServer.Server;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        #region overloads with 4 - 9 and 10 return types
        #region  4
        /// <summary>
        /// Four-slot async form without a transaction: the caller must give the timeout, and the
        /// token is default(CancellationToken), which is CancellationToken.None and never signals,
        /// so the only stop point is the timeout. The Task from execVTupleAsync is returned as is;
        /// this method is not async, so anything the helper throws before producing its task
        /// surfaces right at this call rather than at the await.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4>> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);

        /// <summary>
        /// Same four-slot async call, but bound to the caller's transaction. The transaction must
        /// belong to conn; this forwarder does not check that.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4>> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);

        /// <summary>
        /// The fullest four-slot async form; the other four-slot overloads above reduce to this
        /// argument list with the transaction or token defaulted. For example,
        /// ExecVTupleAsync&lt;int, string, DateTime, decimal&gt;(conn, sql, tx, 30, ct, p1)
        /// forwards exactly (conn, sql, tx, 30, ct, [p1]).
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4>> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        #endregion

        #region  5
        /// <summary>
        /// Simplest five-slot synchronous form: no transaction, timeout taken from
        /// defaultBulkCopyTimeout, so any change to that member changes the timeout of every call
        /// made through an overload like this one. Beware that a bare null as the third argument
        /// binds here as sqlParms (normal form of the params array) rather than to the transaction
        /// overload below; cast it to SqlTransaction to pick that one.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5> ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5>(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);

        /// <summary>
        /// Passes the transaction but keeps the shared default timeout. A non-null transaction here
        /// is what distinguishes this call from the previous overload during overload resolution,
        /// since both end in params SqlParameter[].
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5> ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);

        /// <summary>
        /// Caller-supplied timeout, no transaction. An int literal in third place selects this
        /// overload, because int has no conversion to SqlTransaction or SqlParameter; the value is
        /// forwarded without any range check.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5> ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, sqlParms);

        /// <summary>
        /// Both transaction and timeout given; this is the argument list every synchronous
        /// five-slot overload reduces to before calling execVTuple.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5> ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// Async twin of the simplest five-slot form; the three missing arguments become null,
        /// defaultBulkCopyTimeout and CancellationToken.None.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

        /// <summary>
        /// Lets the caller cancel while still using the default timeout and no transaction.
        /// CancellationToken is a struct, so the token can never be null here; passing default
        /// behaves like the overload above.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Async call inside a transaction with the default timeout and a token that never cancels.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

        /// <summary>
        /// Async call with an explicit timeout and no transaction or cancellation.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);

        /// <summary>
        /// Async call with transaction and timeout; only the token is defaulted.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);

        /// <summary>
        /// Fullest five-slot async form, forwarding all six values one-to-one.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        #endregion

        #region  6
        /// <summary>
        /// Six-slot forms follow the five-slot pattern exactly, only adding T6. With &lt;int, int,
        /// int, int, int, string&gt; the result's Item6 is the string, in the order the type
        /// arguments are listed.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6> ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);

        public static ValueTuple<T1, T2, T3, T4, T5, T6> ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);

        public static ValueTuple<T1, T2, T3, T4, T5, T6> ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, sqlParms);

        /// <summary>
        /// Transaction plus timeout, synchronous; the other six-slot sync overloads default one or
        /// both of these two values.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6> ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// Six-slot async with every optional value defaulted.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);

        /// <summary>
        /// Fullest six-slot async form; every value, including a cancelled token, is handed
        /// straight to execVTupleAsync.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        #endregion

        #region  7
        /// <summary>
        /// Seven slots is the largest flat ValueTuple, so Item1 through Item7 are real fields of
        /// the result; from eight slots on, the return types below nest extra slots.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7> ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);

        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7> ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);

        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7> ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, sqlParms);

        /// <summary>
        /// Seven-slot synchronous form with transaction and timeout given explicitly.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7> ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

        /// <summary>
        /// Seven-slot async with cancellation, the default timeout and no transaction.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);

        /// <summary>
        /// Fullest seven-slot async form.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        #endregion

        #region  8
        /// <summary>
        /// From eight slots on, the result is ValueTuple&lt;T1..T7, TRest&gt; with TRest =
        /// ValueTuple&lt;T8&gt;, the layout C# uses for long tuples. Tuple syntax hides this:
        /// result.Item8 compiles to result.Rest.Item1, and var (a, b, c, d, e, f, g, h) =
        /// conn.ExecVTuple&lt;...&gt;(sql) deconstructs all eight directly. The type arguments are
        /// passed to execVTuple flat, so the helper builds the nested Rest.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);

        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);

        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, sqlParms);

        /// <summary>
        /// Eight-slot synchronous form with caller transaction and timeout.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// Async eight-slot form with every optional value defaulted; the awaited result has the
        /// same nested layout as the synchronous one.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);

        /// <summary>
        /// Fullest eight-slot async form.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        #endregion

        #region  9
        /// <summary>
        /// Nine slots nest T8 and T9 in Rest as ValueTuple&lt;T8, T9&gt;, so Item9 reads
        /// Rest.Item2.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);

        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);

        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, commandTimeout, sqlParms);

        /// <summary>
        /// Nine-slot synchronous form with transaction and timeout.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction, commandTimeout, sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

        /// <summary>
        /// Nine-slot async with cancellation, no transaction, default timeout.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, defaultBulkCopyTimeout, cancellationToken, sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction, defaultBulkCopyTimeout, default(CancellationToken), sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);

        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);

        /// <summary>
        /// Fullest nine-slot async form.
        /// </summary>
        public static Task<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9>>> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
            => execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        #endregion

        #region  10
        /// <summary>
        /// Ten slots: the tenth type parameter is named TA, and Rest is ValueTuple&lt;T8, T9,
        /// TA&gt;, so result.Item10 resolves to result.Rest.Item3. Only synchronous forms are
        /// declared for this size in this part of the class.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null, defaultBulkCopyTimeout, sqlParms);

        /// <summary>
        /// Ten-slot call in a transaction with the default timeout.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction, defaultBulkCopyTimeout, sqlParms);

        /// <summary>
        /// Ten-slot call with an explicit timeout and no transaction.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null, commandTimeout, sqlParms);

        /// <summary>
        /// Fullest ten-slot synchronous form; it forwards the transaction and timeout to execVTuple
        /// along with all ten type arguments.
        /// </summary>
        public static ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8, T9, TA>> ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
            => execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction, commandTimeout, sqlParms);

        #endregion
        #endregion overloads with 4 - 9 and 10 return types
    }
}
