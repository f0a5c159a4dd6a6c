/*
 * Supplies the public overloads that run a named procedure on a SqlConnection and return its rows
 * as a list of value tuples of three to nine elements. Each overload forwards to the private
 * execSpVTupleList or execSpVTupleListAsync of the same arity and does nothing except fill in what
 * the caller left out: a null transaction, the shared defaultBulkCopyTimeout field as the command
 * timeout, and, for the async ones, the default CancellationToken, which can never be cancelled.
 * Whatever happens to the connection, command and rows happens inside those helpers, so defaults
 * are changed here and behavior is changed there.
 */
using Tornenix.Extensions;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions {
    public static partial class SqlConnection_Extensions {

        #region ValueTuples

        #region <T1, T2, T3>
        /// <summary>
        /// The async call with every argument explicit: transaction, timeout and token reach
        /// execSpVTupleListAsync unchanged. The helper's Task is returned without an await, so this
        /// method adds no async state machine, and the caller awaits the helper's own task. Passing
        /// CancellationToken.None here gives the same call that the shorter async overloads of the
        /// larger groups make.
        /// </summary>
        public static Task<List<(T1, T2, T3)>> ExecSpVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms); }


        #endregion

        #region <T1, T2, T3, T4>
        /// <summary>
        /// Shortest sync form: the transaction is null and defaultBulkCopyTimeout becomes the
        /// command timeout. Because sqlParms is params, a call with no SqlParameter arguments
        /// forwards an empty array, not null; only an explicit null array reaches the helper as
        /// null.
        /// </summary>
        public static List<(T1, T2, T3, T4)> ExecSpVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4>(conn, procedure, null, defaultBulkCopyTimeout, sqlParms); }
        /// <summary>
        /// Keeps the caller's transaction but still takes the timeout from defaultBulkCopyTimeout,
        /// so a long-running call inside a transaction needs the overload below that also takes
        /// commandTimeout to set its own limit.
        /// </summary>
        public static List<(T1, T2, T3, T4)> ExecSpVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms); }
        /// <summary>
        /// An int right after the procedure name selects this overload, because SqlParameter has no
        /// conversion from int. The value is forwarded with no range check here, so zero or
        /// negative timeouts get whatever handling the helper gives them.
        /// </summary>
        public static List<(T1, T2, T3, T4)> ExecSpVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, sqlParms); }
        /// <summary>
        /// Full sync form for four elements; the three overloads above reduce to this same helper
        /// call with null or defaultBulkCopyTimeout substituted for the missing arguments.
        /// </summary>
        public static List<(T1, T2, T3, T4)> ExecSpVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, sqlParms); }

        /// <summary>
        /// Async counterpart of the shortest sync form: null transaction, defaultBulkCopyTimeout
        /// and the default token, so the returned task cannot be cancelled through a token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4)>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, defaultBulkCopyTimeout, default, sqlParms); }
        /// <summary>
        /// The token sits between the procedure name and the params array because a params array
        /// must be the last parameter, so the token cannot be an optional trailing argument; this
        /// overload is the way to add cancellation without naming a transaction or timeout.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4)>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms); }
        /// <summary>
        /// Same defaults as the sync transaction overload above, with the default token added; the
        /// caller's transaction is the only value it passes through besides the procedure and
        /// parameters.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4)>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, defaultBulkCopyTimeout,default, sqlParms); }
        /// <summary>
        /// Timeout-only async form: for example, a call with 120 forwards null, 120 and the default
        /// token, so the limit changes but cancellation is still unavailable.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4)>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, default, sqlParms); }
        /// <summary>
        /// Transaction and timeout are given and the token is defaulted; use the next overload to
        /// make the same call cancellable.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4)>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, default, sqlParms); }
        /// <summary>
        /// Every async overload of this group ends in exactly this helper call; the shorter ones
        /// differ only in which of transaction, timeout and token they replace with null,
        /// defaultBulkCopyTimeout or default.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4)>> ExecSpVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms); }

        #endregion

        #region <T1, T2, T3, T4, T5>
        /// <summary>
        /// The five-element group repeats the four-element one overload for overload; only the
        /// tuple arity and the generic arguments handed to the helpers change, so a new default
        /// value has to be edited in every group.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5)> ExecSpVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5>(conn, procedure, null, defaultBulkCopyTimeout, sqlParms); }
        public static List<(T1, T2, T3, T4, T5)> ExecSpVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms); }
        public static List<(T1, T2, T3, T4, T5)> ExecSpVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, sqlParms); }
        /// <summary>
        /// Full sync form for five elements, the call the three shorter sync overloads above it
        /// reduce to.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5)> ExecSpVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, sqlParms); }

        /// <summary>
        /// Shortest async form for five elements: null transaction, defaultBulkCopyTimeout and a
        /// token that never cancels.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, defaultBulkCopyTimeout, default, sqlParms); }
        public static Task<List<(T1, T2, T3, T4, T5)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms); }
        /// <summary>
        /// Forwards the caller's transaction with the fallback timeout and the default token.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, defaultBulkCopyTimeout,default, sqlParms); }
        public static Task<List<(T1, T2, T3, T4, T5)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, default, sqlParms); }
        public static Task<List<(T1, T2, T3, T4, T5)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, default, sqlParms); }
        /// <summary>
        /// Fully explicit async form for five elements; the caller's token is the only way to
        /// cancel a call of this arity.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms); }
        #endregion

        #region <T1, T2, T3, T4, T5, T6>
        /// <summary>
        /// Six-element group, same four sync and six async shapes as the groups above; the
        /// positional order of T1 to T6 in the tuple follows the order of the generic arguments
        /// handed to the helper.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, null, defaultBulkCopyTimeout, sqlParms); }
        public static List<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms); }
        public static List<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, sqlParms); }
        /// <summary>
        /// Full sync form for six elements; both transaction and timeout come from the caller.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, sqlParms); }

        /// <summary>
        /// Shortest async form for six elements, with all three optional inputs defaulted as in the
        /// other groups.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, defaultBulkCopyTimeout, default, sqlParms); }
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms); }
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, defaultBulkCopyTimeout, default, sqlParms); }
        /// <summary>
        /// The timeout is forwarded as given while the transaction stays null and the token
        /// defaults.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, default, sqlParms); }
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, default, sqlParms); }
        /// <summary>
        /// Fully explicit async form for six elements, handing every argument to the helper
        /// unchanged.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms); }
        #endregion

        #region <T1, T2, T3, T4, T5, T6, T7>
        /// <summary>
        /// Seven elements is the largest tuple that maps onto a single ValueTuple type without a
        /// nested Rest member; the overload set is the same as for the smaller groups.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, defaultBulkCopyTimeout, sqlParms); }
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms); }
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, sqlParms); }
        /// <summary>
        /// Full sync form for seven elements; the shorter overloads above substitute null and
        /// defaultBulkCopyTimeout for what they omit.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, sqlParms); }

        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, defaultBulkCopyTimeout, default, sqlParms); }
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms); }
        /// <summary>
        /// Transaction-only async form for seven elements: defaultBulkCopyTimeout and the default
        /// token fill the gaps.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6,T7>(conn, procedure, transaction, defaultBulkCopyTimeout, default, sqlParms); }
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, default, sqlParms); }
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, default, sqlParms); }
        /// <summary>
        /// Fully explicit async form for seven elements; the caller's token reaches the helper
        /// unchanged.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms); }
        #endregion

        #region <T1, T2, T3, T4, T5, T6, T7, T8>
        /// <summary>
        /// From eight elements on, the tuple syntax stands for a ValueTuple whose eighth slot lives
        /// in a nested ValueTuple held in Rest; the compiler still exposes Item8, so callers read
        /// it like the other elements.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, defaultBulkCopyTimeout, sqlParms); }
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms); }
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, sqlParms); }
        /// <summary>
        /// Full sync form for eight elements, with transaction and timeout passed through
        /// unchanged.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, sqlParms); }

        /// <summary>
        /// Shortest async form for eight elements, defaulting transaction, timeout and token
        /// exactly as the smaller groups do.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, defaultBulkCopyTimeout, default, sqlParms); }
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, defaultBulkCopyTimeout, cancellationToken, sqlParms); }
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, defaultBulkCopyTimeout, default, sqlParms); }
        /// <summary>
        /// Timeout-only async form for eight elements; the transaction stays null and the token
        /// defaults.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, default, sqlParms); }
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, default, sqlParms); }
        /// <summary>
        /// Fully explicit async form for eight elements and the target every shorter async overload
        /// of this group reduces to.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) { return execSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms); }
        #endregion

        #region <T1, T2, T3, T4, T5, T6, T7, T8, T9>
        /// <summary>
        /// Nine elements nest as a ValueTuple of seven items plus a Rest tuple holding the eighth
        /// and ninth; Item8 and Item9 both resolve into Rest. This group has only the four sync
        /// overloads, each defaulting as in the groups above.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, null, defaultBulkCopyTimeout, sqlParms); }
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, defaultBulkCopyTimeout, sqlParms); }
        /// <summary>
        /// An int after the procedure name picks this timeout overload for nine elements,
        /// forwarding a null transaction.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, null, commandTimeout, sqlParms); }
        /// <summary>
        /// Full sync form for nine elements; both the transaction and the timeout reach
        /// execSpVTupleList exactly as the caller gave them.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) { return execSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, commandTimeout, sqlParms); }
        #endregion
        #endregion
    }
}
