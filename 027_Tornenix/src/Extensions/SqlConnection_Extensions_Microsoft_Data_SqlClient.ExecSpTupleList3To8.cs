/*
 * Adds extension methods on SqlConnection that run a named stored procedure and return its rows as
 * a List of System.Tuple values, from three to eight elements per tuple, in synchronous and
 * Task-returning forms. Every public overload here is a single expression that forwards to the
 * lowercase execSpTupleList or execSpTupleListAsync of the same arity. Whatever the caller leaves
 * out is filled in: null for the transaction or timeout, default for the cancellation token. The
 * worker's argument order is fixed at conn, procedure, transaction, timeout, token, parameters,
 * and the compiler picks the overload, and so the defaults, from the static types of the
 * arguments.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using System.Threading;
using System.Runtime.ExceptionServices;

namespace Tornenix.Extensions
{
    public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
    {
        //Begin 3-tuple list ============================================================================
		public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn
            , string procedure
            , CancellationToken cancellationToken
            , params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3>(conn, procedure, null, null, cancellationToken, sqlParms);

		/// <summary>
		/// Runs in the caller's transaction with no timeout given and default for the token, which
		/// equals CancellationToken.None and never signals, so the call cannot be cancelled. A
		/// variable typed SqlTransaction still selects this overload even when it holds null.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3>(conn, procedure, transaction, null, default, sqlParms);

		/// <summary>
		/// The int goes in the same slot where other overloads pass null. Null therefore means "no
		/// timeout given", and any int here, 0 included, counts as given.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn
            , string procedure
            , int commandTimeout
            , params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3>(conn, procedure, null, commandTimeout, default, sqlParms);

		/// <summary>
		/// Combines a transaction with a timeout. The token is default, so only the timeout can end
		/// a stalled call early.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn
            , string procedure
            , SqlTransaction transaction
            , int commandTimeout
            , params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, default, sqlParms);

		/// <summary>
		/// Timeout and token without a transaction. The transaction slot gets null, the same value
		/// the parameter-only forms send.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn
            , string procedure, int commandTimeout, CancellationToken cancellationToken
            , params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// The full 3-tuple form. Each overload above makes this same call with some of its four
		/// middle arguments replaced by null or default, so how those arguments are honoured is
		/// decided in the worker.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3>>> ExecSpTupleListAsync<T1, T2, T3>(this SqlConnection conn
			, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
		//End 3-tuple list ============================================================================

		//Begin 4-tuple list ============================================================================
		public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn
			, string procedure
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4>(conn, procedure, null, null, sqlParms);

		/// <summary>
		/// Synchronous forms have no token slot: the worker gets conn, procedure, transaction and
		/// timeout before the parameters. Only commandTimeout can bound a blocked call.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4>(conn, procedure, transaction, null, sqlParms);

		/// <summary>
		/// The compiler tells this overload from the transaction one by the third argument's static
		/// type, an int here against a class there. For example, ("proc", 30) reaches the worker as
		/// (conn, "proc", null, 30, empty array).
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn
			, string procedure
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, sqlParms);

		/// <summary>
		/// Transaction plus timeout is the fullest synchronous form. The two overloads above reach
		/// the same worker with null filling whichever of these was omitted.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4>> ExecSpTupleList<T1, T2, T3, T4>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, sqlParms);

		/// <summary>
		/// Only procedure and parameters: the worker gets null, null and default, so the call runs
		/// outside any transaction, uses whatever timeout the worker applies for null, and cannot
		/// be cancelled.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn
			, string procedure
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, null, default, sqlParms);

		/// <summary>
		/// sqlParms is a params array, so callers may list SqlParameter objects after the token or
		/// none at all. With none, C# passes an empty array, not null.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn
			, string procedure
			, CancellationToken cancellationToken
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, null, cancellationToken, sqlParms);

		/// <summary>
		/// Not async and expression-bodied, so the worker's Task is returned as is. Faults surface
		/// wherever the worker raises them, at the call or on await, with no extra wrapping here.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, null, default, sqlParms);

		/// <summary>
		/// A timeout with no token. The default token means only that timeout can end the command
		/// early.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn
			, string procedure
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, default, sqlParms);

		/// <summary>
		/// Transaction and timeout without a token. The default sent here is the same value every
		/// token-less overload sends.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, default, sqlParms);

		/// <summary>
		/// The order is timeout then token. No overload takes them the other way round, so callers
		/// must follow this order.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn
			, string procedure, int commandTimeout, CancellationToken cancellationToken
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// The full 4-tuple async form passes each argument straight through. Compare against it to
		/// see what each shorter overload defaults.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4>>> ExecSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn
			, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
		//End 4-tuple list ============================================================================

		//Begin 5-tuple list ============================================================================
		public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn
			, string procedure
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5>(conn, procedure, null, null, sqlParms);

		/// <summary>
		/// For example, ExecSpTupleList&lt;int, string, DateTime, decimal, bool&gt;("proc", tx, p1)
		/// reaches the worker as (conn, "proc", tx, null, [p1]).
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5>(conn, procedure, transaction, null, sqlParms);

		/// <summary>
		/// An int cannot bind to the SqlParameter params array, so ("proc", 30) resolves only here,
		/// giving (conn, "proc", null, 30, empty array).
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn
			, string procedure
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, sqlParms);

		/// <summary>
		/// The worker is called with the same five type arguments, so the tuple type it builds
		/// matches this method's return type exactly.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, sqlParms);

		/// <summary>
		/// Awaiting the Task yields the worker's List, whose tuples expose Item1 through Item5
		/// typed T1 to T5 in order.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
			, string procedure
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, null, default, sqlParms);

		/// <summary>
		/// Passing CancellationToken.None here behaves like the parameter-only overload above,
		/// since both hand the worker a never-signalled token.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
			, string procedure
			, CancellationToken cancellationToken
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, null, cancellationToken, sqlParms);

		/// <summary>
		/// Transaction and parameters only. The timeout slot gets null and the token slot default.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, null, default, sqlParms);

		/// <summary>
		/// The int timeout is the fourth worker argument, in the order shared by every async
		/// overload of this arity.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
			, string procedure
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, default, sqlParms);

		/// <summary>
		/// The token is default here, so once started, the returned Task cannot be cancelled
		/// through a token, only bounded by the timeout.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, default, sqlParms);

		/// <summary>
		/// Differs from the full form below only by null in place of a transaction.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
			, string procedure, int commandTimeout, CancellationToken cancellationToken
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// The full 5-tuple async form, with every argument forwarded unchanged.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn
			, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
		//End 5-tuple list ============================================================================

		//Begin 6-tuple list ============================================================================
		public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
			, string procedure
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, sqlParms);

		/// <summary>
		/// Transaction in, timeout left null. Because the return is a List, the call comes back
		/// only after the worker has produced every row.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, null, sqlParms);

		/// <summary>
		/// The transaction slot gets null, so this call runs outside any transaction, with the
		/// given timeout.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
			, string procedure
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, sqlParms);

		/// <summary>
		/// Both optional values are supplied, so nothing here is defaulted apart from the parameter
		/// array when it is left empty.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, sqlParms);

		/// <summary>
		/// For example, await conn.ExecSpTupleListAsync&lt;int, int, int, int, int, int&gt;("proc")
		/// sends (conn, "proc", null, null, default, empty array).
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
			, string procedure
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, default, sqlParms);

		/// <summary>
		/// The token is the third argument, ahead of the params array, so parameters listed after
		/// it still bind to sqlParms.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
			, string procedure
			, CancellationToken cancellationToken
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, cancellationToken, sqlParms);

		/// <summary>
		/// A transaction with no timeout or token. The worker receives null and default for those.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, null, default, sqlParms);

		/// <summary>
		/// Timeout only. The token defaults, so cancellation is not available through this
		/// overload.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
			, string procedure
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, default, sqlParms);

		/// <summary>
		/// Transaction and timeout, with the token defaulted.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, default, sqlParms);

		/// <summary>
		/// Timeout and token, with the transaction null.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
			, string procedure, int commandTimeout, CancellationToken cancellationToken
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// The full 6-tuple async form, forwarding all six values unchanged.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn
			, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
		//End 6-tuple list ============================================================================

		//Begin 7-tuple list ============================================================================
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
			, string procedure
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, null, sqlParms);

		/// <summary>
		/// A seven-element tuple exposes Item1 through Item7 directly. The timeout is left null.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, null, sqlParms);

		/// <summary>
		/// An int third argument selects this overload over the transaction one. The transaction
		/// slot gets null.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
			, string procedure
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, sqlParms);

		/// <summary>
		/// The fullest synchronous 7-tuple form. The overloads above differ only by null in one or
		/// both middle slots.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, sqlParms);

		/// <summary>
		/// Null transaction, null timeout and default token: the least-configured async call of
		/// this arity.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
			, string procedure
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, null, default, sqlParms);

		/// <summary>
		/// Supplying a token alone still leaves the timeout slot null.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
			, string procedure
			, CancellationToken cancellationToken
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, null, cancellationToken, sqlParms);

		/// <summary>
		/// Transaction-bound and token-less. The default token never cancels the returned Task.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, null, default, sqlParms);

		/// <summary>
		/// The timeout is given and the token defaults.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
			, string procedure
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, default, sqlParms);

		/// <summary>
		/// Transaction and timeout, with the token defaulted to never cancel.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, default, sqlParms);

		/// <summary>
		/// Timeout and token, with null for the transaction.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
			, string procedure, int commandTimeout, CancellationToken cancellationToken
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// The full 7-tuple async form, passing every argument through.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn
			, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken
			, params SqlParameter[] sqlParms) => execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
		//End 7-tuple list ============================================================================

		//Begin 8-tuple list ============================================================================
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
			, string procedure
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, null, sqlParms);

		/// <summary>
		/// With eight type arguments, the result is System.Tuple's eight-slot form, whose last slot
		/// is the Rest property. Callers read the T8 value through Rest, since that type has no
		/// Item8.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
			, string procedure
			, SqlTransaction transaction
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, null, sqlParms);

		/// <summary>
		/// Timeout only, for eight elements. Like every synchronous overload, it offers no
		/// cancellation token.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn
			, string procedure
			, int commandTimeout
			, params SqlParameter[] sqlParms) => execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, sqlParms);
		//End 8-tuple list ============================================================================
	}
}
