/*
 * Extends SqlConnection with calls that run a query and return its result as a value tuple of two
 * to eight typed items, in blocking and Task-returning forms. Each public overload fills in the
 * options the caller left out (transaction, command timeout and cancellation token) and forwards
 * everything to the private execVTuple or execVTupleAsync of the same arity. Omitted transactions
 * reach those helpers as null, and omitted tokens as default, which is a token that never signals
 * cancellation. The SqlParameter values travel last as a params array in every overload, so any
 * number of them, including none, can follow the options.
 */
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions
    {
        // 2 V-tuple params
        public static Task<(T1, T2)> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);

        // 3 V-tuple params
        public static (T1, T2, T3) ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3>(conn, queryText, null, null, sqlParms);

        /// <summary>
        /// Passes the caller's transaction on and leaves the timeout null. A bare null literal in
        /// the third position binds to the plain overload instead, as the sqlParms array itself,
        /// because that overload fits in its normal form and wins the tie. To get this overload
        /// with no transaction, pass a variable typed as SqlTransaction.
        /// </summary>
        public static (T1, T2, T3) ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3>(conn, queryText, transaction, null, sqlParms);

        /// <summary>
        /// An int third argument selects this overload, because int has no conversion to
        /// SqlParameter. The value reaches the helper as its commandTimeout, with no transaction.
        /// </summary>
        public static (T1, T2, T3) ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3>(conn, queryText, null, commandTimeout, sqlParms);

        /// <summary>
        /// Arguments are positional, so the transaction must come before the timeout, and both must
        /// come before any SqlParameter. Swapping them does not bind to any overload in this group.
        /// </summary>
        public static (T1, T2, T3) ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3>(conn, queryText, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// The asynchronous form with nothing set passes null for the transaction and timeout and
        /// default for the token. No caller token can then cancel the returned task.
        /// </summary>
        public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3>(conn, queryText, null, null, default, sqlParms);

        /// <summary>
        /// Forwards only the token. The helper receives it in its fifth slot, after the null
        /// transaction and null timeout.
        /// </summary>
        public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3>(conn, queryText, null, null, cancellationToken, sqlParms);

        /// <summary>
        /// Carries the transaction without a token. The default token means the task runs on until
        /// the helper finishes or fails.
        /// </summary>
        public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3>(conn, queryText, transaction, null, default, sqlParms);

        /// <summary>
        /// Forwards only the timeout, with the transaction null and the token default.
        /// </summary>
        public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3>(conn, queryText, null, commandTimeout, default, sqlParms);

        /// <summary>
        /// Sets both transaction and timeout but leaves cancellation off. Callers needing a token
        /// as well use the full overload below.
        /// </summary>
        public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, default, sqlParms);

        /// <summary>
        /// Pairs the timeout with a token and no transaction, so the caller can bound the call by
        /// time and stop it early.
        /// </summary>
        public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// Passes every option straight through. Each other three-item async overload is this
        /// argument list with null or default substituted for the options it omits.
        /// </summary>
        public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);

        // 4 V-tuple params
        public static (T1, T2, T3, T4) ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4>(conn, queryText, null, null, sqlParms);

        /// <summary>
        /// Same pattern as the three-item group, widened to four type parameters. The caller's
        /// transaction is forwarded and the timeout is null.
        /// </summary>
        public static (T1, T2, T3, T4) ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4>(conn, queryText, transaction, null, sqlParms);

        /// <summary>
        /// The int third argument is taken as the command timeout. No transaction is passed.
        /// </summary>
        public static (T1, T2, T3, T4) ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4>(conn, queryText, null, commandTimeout, sqlParms);

        /// <summary>
        /// Forwards both transaction and timeout, in that order, ahead of the parameters.
        /// </summary>
        public static (T1, T2, T3, T4) ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// From here on the async forms write default rather than null for skipped options. For the
        /// SqlTransaction slot that is still null, matching what the synchronous forms pass.
        /// </summary>
        public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4>(conn, queryText, default, default, default, sqlParms);

        /// <summary>
        /// Only the token is forwarded. The transaction and timeout slots receive default.
        /// </summary>
        public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4>(conn, queryText, default, default, cancellationToken, sqlParms);

        /// <summary>
        /// The transaction is forwarded with a default token, so no caller can cancel this task.
        /// </summary>
        public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4>(conn, queryText, transaction, default, default, sqlParms);

        /// <summary>
        /// Carries only the timeout into the helper's second option slot.
        /// </summary>
        public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4>(conn, queryText, default, commandTimeout, default, sqlParms);

        /// <summary>
        /// Sets transaction and timeout. Cancellation stays off through the default token.
        /// </summary>
        public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, default, sqlParms);

        /// <summary>
        /// Forwards timeout and token while the transaction slot gets default.
        /// </summary>
        public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4>(conn, queryText, default, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// The full four-item async form forwards all three options unchanged.
        /// </summary>
        public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);

        // 5 V-tuple params
        public static (T1, T2, T3, T4, T5) ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5>(conn, queryText, null, null, sqlParms);

        /// <summary>
        /// Five-item version of the transaction-only overload. As with the smaller arities, a
        /// literal null here binds to the plain overload's sqlParms.
        /// </summary>
        public static (T1, T2, T3, T4, T5) ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5>(conn, queryText, transaction, null, sqlParms);

        /// <summary>
        /// Passes the timeout with no transaction.
        /// </summary>
        public static (T1, T2, T3, T4, T5) ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, sqlParms);

        /// <summary>
        /// Forwards transaction and timeout together.
        /// </summary>
        public static (T1, T2, T3, T4, T5) ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// All options take default, so only the query text and the parameters reach the helper
        /// with meaning.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, default, default, default, sqlParms);

        /// <summary>
        /// Forwards the token alone.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, default, default, cancellationToken, sqlParms);

        /// <summary>
        /// Forwards the transaction with a default token.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, default, default, sqlParms);

        /// <summary>
        /// Forwards the timeout alone.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, default, commandTimeout, default, sqlParms);

        /// <summary>
        /// Forwards transaction and timeout without cancellation.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, default, sqlParms);

        /// <summary>
        /// Forwards timeout and token, with the transaction left at default.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, default, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// All five-item options pass through unchanged.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);

        // 6 V-tuple params
        public static (T1, T2, T3, T4, T5, T6) ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, sqlParms);

        /// <summary>
        /// Six-item transaction-only form. The timeout argument is null.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6) ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, null, sqlParms);

        /// <summary>
        /// The int selects the timeout path here just as in the smaller groups.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6) ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, sqlParms);

        /// <summary>
        /// Forwards transaction and timeout.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6) ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// Six-item async form with every option defaulted.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, default, default, default, sqlParms);

        /// <summary>
        /// Forwards the token only.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, default, default, cancellationToken, sqlParms);

        /// <summary>
        /// Forwards the transaction, with default for the timeout and the token.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, default, default, sqlParms);

        /// <summary>
        /// Forwards the timeout only.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, default, commandTimeout, default, sqlParms);

        /// <summary>
        /// Transaction plus timeout, with no token.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, default, sqlParms);

        /// <summary>
        /// Timeout plus token, with no transaction.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, default, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// The full six-item async call passes every option through.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);

        // 7 V-tuple params
        public static (T1, T2, T3, T4, T5, T6, T7) ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, sqlParms);

        /// <summary>
        /// Seven items is the widest tuple that maps onto a single ValueTuple type without nesting.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7) ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null, sqlParms);

        /// <summary>
        /// The timeout is forwarded with no transaction.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7) ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, sqlParms);

        /// <summary>
        /// Forwards transaction and timeout.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7) ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// Seven-item async form with all options at default.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, default, default, default, sqlParms);

        /// <summary>
        /// Forwards the token only.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, default, default, cancellationToken, sqlParms);

        /// <summary>
        /// Forwards the transaction only.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, default, default, sqlParms);

        /// <summary>
        /// Forwards the timeout only.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, default, commandTimeout, default, sqlParms);

        /// <summary>
        /// Transaction and timeout, with cancellation off.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, default, sqlParms);

        /// <summary>
        /// Timeout and token, with no transaction.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, default, commandTimeout, cancellationToken, sqlParms);

        /// <summary>
        /// All seven-item options pass through.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);

        // 8 V-tuple params
        public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, sqlParms);

        /// <summary>
        /// An eight-item tuple is ValueTuple&lt;T1..T7, ValueTuple&lt;T8&gt;&gt; underneath. Its
        /// last item can be read as Item8 or as Rest.Item1.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, null, sqlParms);

        /// <summary>
        /// The int third argument becomes the timeout, with no transaction.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, sqlParms);

        /// <summary>
        /// Forwards transaction and timeout for the eight-item result.
        /// </summary>
        public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
            execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, sqlParms);

        /// <summary>
        /// At eight items the async form takes only the query and parameters. Transaction, timeout
        /// and token are all passed as default.
        /// </summary>
        public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
            execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, default, default, default, sqlParms);
    }
}
