/*
 * Runs a SQL query on a SqlConnection and returns the rows as a list of value tuples with six to
 * ten elements, the element types coming from the caller's generic arguments. Each public overload
 * only forwards. It fills the options it does not take, using null for the transaction and the
 * command timeout and default(CancellationToken) for the token, then calls the private
 * execVTupleList or execVTupleListAsync of the same arity. The two-element synchronous helper
 * builds a SqlCommand through createCommand inside a using block and lets the command-level
 * ExecVTupleList extension read the rows into the list.
 */
namespace Tornenix.Extensions {
    using System.Collections.Generic;
    using System.Threading;
    using System.Threading.Tasks;
    using Microsoft.Data.SqlClient;

    public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
    {
        /// <summary>
        /// Six-element async overload that takes a timeout and a token but no transaction, so null
        /// goes in the transaction slot. The int timeout widens implicitly to the helper's int?
        /// parameter, so 30 arrives as 30, while overloads without a timeout pass null.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Most complete six-element async form: every argument passes through unchanged. When the
        /// call lists no SqlParameter, params gives the helper an empty array, not null.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// The seven-element synchronous set starts here. Its four overloads cover no options,
        /// transaction only, timeout only, and both. Each sends null for whatever it lacks, and
        /// none has a cancellation token because the synchronous helper takes none.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, sqlParms);
        }

        /// <summary>
        /// Transaction-only variant. Null in the int? timeout slot marks the timeout as not given,
        /// which differs from an explicit 0 passed through the timeout overloads.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null, sqlParms);
        }

        /// <summary>
        /// Binding example: conn.ExecVTupleList&lt;int, int, int, int, int, int, string&gt;("select
        /// ...", 15, p) resolves here because 15 is an int and p is a SqlParameter. It forwards
        /// (conn, text, null, 15, [p]) to the helper.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Both transaction and timeout are supplied, so nothing is defaulted. The other three
        /// seven-element synchronous overloads make the same helper call with null in one or both
        /// of these slots.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// The seven-element async set begins here with seven overloads, and each one makes the
        /// same helper call with five leading arguments. This overload defaults all three options,
        /// and default(CancellationToken) is a token that is never cancelled.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Only the token is forwarded; the transaction and the timeout both go to the helper as
        /// null.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// A transaction is paired with a caller's token only in the overload that also takes a
        /// timeout, so this overload always sends default(CancellationToken).
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Timeout-only async variant. The transaction is null and the token is the never-cancelled
        /// default.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Transaction and timeout without a token. A caller who needs cancellation together with a
        /// transaction must use the five-option overload below.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Timeout and token with a null transaction. The int comes before the token, the same
        /// order the helper expects.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Full seven-element async form: all arguments go straight through, so any checking of
        /// them happens in the helper or beyond it.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Eight-element set. A C# tuple with eight elements is a ValueTuple that keeps the eighth
        /// element in a nested Rest tuple, but tuple syntax still exposes it as Item8, so callers
        /// deconstruct it like the shorter tuples.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, sqlParms);
        }

        /// <summary>
        /// Transaction without a timeout for eight elements; the helper still receives an int? of
        /// null.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, null, sqlParms);
        }

        public static List<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, sqlParms);
        }

        public static List<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// The eight-element async set mirrors the seven-element one overload for overload. Only
        /// the tuple arity and the helper instantiation change.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Token only; transaction and timeout are forwarded as null.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, cancellationToken, sqlParms);
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Full eight-element async form, passing transaction, timeout, token and parameters
        /// through unchanged.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Nine elements. The nested Rest tuple now holds the eighth and ninth, which are still
        /// reached as Item8 and Item9.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, null, sqlParms);
        }

        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction, null, sqlParms);
        }

        /// <summary>
        /// Timeout-only nine-element variant: a call with 60 sends (conn, text, null, 60, sqlParms)
        /// to the helper.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, commandTimeout, sqlParms);
        }

        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Nine-element async set. Each method returns the helper's task as is, with no await and
        /// no async state machine of its own.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, null, default(CancellationToken), sqlParms);
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Transaction without a timeout or token; the helper gets null for the timeout and
        /// default(CancellationToken).
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Timeout and token for nine elements, with the transaction left null.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Full nine-element async form with every option passed through.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Ten elements, the tenth typed TA. The ten-element tuple nests elements eight to ten in
        /// Rest.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null, null, sqlParms);
        }

        /// <summary>
        /// Transaction-only ten-element synchronous variant; the timeout is forwarded as null.
        /// </summary>
        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction, null, sqlParms);
        }

        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            // Null stands in the transaction slot, and the int timeout becomes the helper's int?.
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null, commandTimeout, sqlParms);
        }

        public static List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction, commandTimeout, sqlParms);
        }

        /// <summary>
        /// Ten-element async set with the same seven option combinations as the smaller arities.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null, null, default(CancellationToken), sqlParms);
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null, null, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Transaction with no timeout or token: the helper receives null and
        /// default(CancellationToken).
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
        }

        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
        }

        /// <summary>
        /// Timeout and token with a null transaction for ten elements.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Full ten-element async form with every option passed through unchanged.
        /// </summary>
        public static Task<List<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
        {
            return execVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
        }

        /// <summary>
        /// Two-element synchronous helper. It builds the command from the connection, query text,
        /// timeout and parameters, then returns whatever list the command-level extension produces.
        /// </summary>
        private static List<(T1, T2)> execVTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
        {
            // The using block disposes the command once the list has been returned, and also when
            // reading throws. The result is an already built List, so it does not depend on the
            // command staying alive.
            using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
            {
                // Reading the rows and turning each one into a tuple is left to the command-level
                // ExecVTupleList. The rules for mapping columns to tuple elements therefore live
                // in that method, not here.
                return SqlCommand_Extensions_Microsoft_Data_SqlClient.ExecVTupleList<T1, T2>(cmd);
            }
        }
    }
}
