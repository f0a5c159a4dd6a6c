/*
 * Extension overloads on SqlConnection that run a query text with optional SqlParameter values and
 * return a list of value tuples with three to eight elements. Every public method here is a
 * one-line forwarder. It fills in whichever of transaction, command timeout and cancellation token
 * the caller left out, then hands everything to execVTupleList or execVTupleListAsync, which do
 * the real work. A missing transaction or timeout is passed as null, and a missing token as
 * default(CancellationToken). The params array goes through unchanged, and no state is kept
 * between calls, so the overloads can be used in any order.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Threading;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        /// <summary>
        /// Three-element synchronous form that requires both a transaction and a timeout. The int
        /// goes into the same helper slot that other overloads fill with null, so it converts
        /// implicitly to that slot's nullable type.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3>> ExecVTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The type arguments are repeated explicitly, so the helper builds tuples whose Item1,
            // Item2 and Item3 are typed T1, T2 and T3 in the caller's order.
            return execVTupleList<T1, T2, T3>(conn, queryText, transaction, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Simplest async form, taking only query text and parameters. If the caller passes no
        /// SqlParameter arguments, C# supplies an empty array to sqlParms rather than null.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Transaction and timeout are both null here. default(CancellationToken) equals
            // CancellationToken.None, which can never be signalled, so this call cannot be
            // cancelled through a token.
            return execVTupleListAsync<T1, T2, T3>(conn, queryText, null, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Like the simplest form, but the caller's token is passed through; the transaction and
        /// timeout slots stay null.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3>(conn, queryText, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Passes the caller's transaction with no timeout and a token that never cancels.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Example: ExecVTupleListAsync&lt;int, string, decimal&gt;(conn, q, 30, p1) binds here
        /// because 30 is not a SqlParameter, and it forwards as (conn, q, null, 30, default, [p1]).
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Transaction and timeout are supplied, and the token is None. This is the async twin of
        /// the synchronous three-element form above.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// The timeout must come before the token in the argument list; the transaction slot
        /// receives null.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Every option is supplied, so nothing is defaulted and all six values reach the helper
        /// exactly as given.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            // Each async overload returns the helper's task directly instead of awaiting it, so
            // the wrapper adds no async state machine. If the helper throws before it produces its
            // task, the exception reaches the caller at this call, not at the later await.
            return execVTupleListAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }







        /// <summary>
        /// Four-element group. From this arity upward, the synchronous overloads cover no options,
        /// transaction only, timeout only and both, each forwarding to execVTupleList.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4>> ExecVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Both optional slots get null: the helper receives no transaction and no timeout
            // value.
            return execVTupleList<T1, T2, T3, T4>(conn, queryText, null, null, sqlParms);
        }
        /// <summary>
        /// To run without a transaction, call the overload above instead of passing a literal null
        /// here. With a bare null in this position, C# prefers the normal form of the
        /// parameters-only overload, so the null binds to sqlParms as a null array.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4>> ExecVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4>(conn, queryText, transaction, null, sqlParms);
        }
        /// <summary>
        /// Timeout only, with no transaction. The int widens into the helper's nullable timeout
        /// slot.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4>> ExecVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4>(conn, queryText, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout are both forwarded as given.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4>> ExecVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Async four-element forms follow, in the same order and with the same defaults as the
        /// three-element async set: null for a missing transaction or timeout, None for a missing
        /// token.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4>(conn, queryText, null, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// The caller's token is forwarded, and the transaction and timeout stay null.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4>(conn, queryText, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Forwards the transaction; the timeout is null and the token is None.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Forwards the timeout; the transaction is null and the token is None.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Forwards transaction and timeout; the token is None.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Forwards timeout and token in that order; the transaction is null.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Every option is forwarded unchanged to the four-element async helper.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }








        /// <summary>
        /// Five-element synchronous forms. Same pattern as the four-element set; only the tuple
        /// width changes.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // No transaction and no timeout; an empty params list arrives as a zero-length array.
            return execVTupleList<T1, T2, T3, T4, T5>(conn, queryText, null, null, sqlParms);
        }
        /// <summary>
        /// Transaction only, with a null timeout.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5>(conn, queryText, transaction, null, sqlParms);
        }
        /// <summary>
        /// Timeout only, with a null transaction.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Both the transaction and the timeout are forwarded.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Five-element async forms start here, each returning the helper's task without awaiting
        /// it.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, null, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Uses the caller's token, with null transaction and timeout.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Uses the caller's transaction; no timeout, and a token that never cancels.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Uses the caller's timeout; no transaction, and a token that never cancels.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Transaction and timeout are supplied; the token is None.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Timeout and token are supplied, in that positional order; the transaction is null.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Nothing is defaulted; all values pass straight to the five-element async helper.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }







        /// <summary>
        /// Six-element synchronous forms, matching the five-element set one type argument wider.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Null transaction and null timeout reach the helper.
            return execVTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, sqlParms);
        }
        /// <summary>
        /// Transaction only, with a null timeout.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, null, sqlParms);
        }
        /// <summary>
        /// Timeout only, with a null transaction.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout are both forwarded.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Six-element async forms, with the same defaulting rules as the narrower async sets.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// The caller's token is forwarded; the other optional slots are null.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// The caller's transaction is forwarded, with a null timeout and CancellationToken.None.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// The caller's timeout is forwarded, with a null transaction and CancellationToken.None.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Transaction and timeout are given, and the token is None.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Timeout and token are given; the transaction is null.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Full form: every argument reaches the six-element async helper unchanged.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }








        /// <summary>
        /// Seven elements is the widest ValueTuple that needs no nesting, so the list element here
        /// is a flat ValueTuple&lt;T1..T7&gt;.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Both optional slots are null for the helper.
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, sqlParms);
        }
        /// <summary>
        /// Transaction only, with a null timeout.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null, sqlParms);
        }
        /// <summary>
        /// Timeout only, with a null transaction.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout are both passed on.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Seven-element async forms, defaulting the same way as the other async sets.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// The caller's token is passed on; the transaction and timeout are null.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, cancellationToken, sqlParms);
        }
        /// <summary>
        /// The caller's transaction is passed on, with a null timeout and a token that never
        /// cancels.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// The caller's timeout is passed on, with a null transaction and a token that never
        /// cancels.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Transaction and timeout are provided, and the token is None.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }
        /// <summary>
        /// Timeout, then token; the transaction is null.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }
        /// <summary>
        /// Every option is provided and forwarded unchanged.
        /// </summary>
        public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6, T7>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }














        /// <summary>
        /// With eight elements, the eighth value sits in a nested ValueTuple&lt;T8&gt; as the Rest
        /// field. C# tuple syntax such as (T1 a, …, T8 h), along with Item8 access and
        /// deconstruction, maps onto this nested shape, so callers can treat it as a flat
        /// eight-element tuple.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            // Null transaction and null timeout go to the eight-type-argument helper, which must
            // produce the nested Rest shape declared above.
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, sqlParms);
        }
        /// <summary>
        /// Transaction only, with a null timeout.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, null, sqlParms);
        }
        /// <summary>
        /// Timeout only, with a null transaction.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, sqlParms);
        }
        /// <summary>
        /// Transaction and timeout are both forwarded, and the params array is passed on as
        /// received.
        /// </summary>
        public static List<ValueTuple<T1, T2, T3, T4, T5, T6, T7, ValueTuple<T8>>> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // The return type must keep the ValueTuple<T8> nesting; a flat eight-parameter
            // ValueTuple does not exist in the framework.
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, sqlParms);
        }
    }
}
