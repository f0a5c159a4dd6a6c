/*
 * Adds SqlConnection extension methods that run one query and return either a tuple of typed
 * values or a list of single values, synchronously or as a Task. The public overloads only decide
 * which of transaction, command timeout and cancellation token the caller supplies. They fill the
 * others with null or default(CancellationToken) and forward to one private helper per result
 * shape. Each helper builds a command with createCommand from the text, timeout and parameters,
 * attaches the transaction, and passes the command to the matching SqlCommand extension, which
 * reads the results. The command is disposed when that call returns or its awaited task completes.
 */
using System;
using System.Collections.Generic;
using System.Threading;
using System.Data.SqlClient;
using System.Threading.Tasks;

namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions
{
	public static partial class SqlConnection_Extensions
	{
		#region tuple<t1..tn>
		#region tuple<t1,t2>
		/// <summary>
		/// Core of the two-item tuple path. The command gets its text, timeout and parameters from
		/// createCommand, and then the SqlCommand ExecTuple&lt;T1, T2&gt; overload reads the row
		/// and converts the values. A null commandTimeout supplies no value, so createCommand's
		/// handling of a missing timeout applies.
		/// </summary>
		private static Tuple<T1, T2> execTuple<T1, T2>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout,
			params SqlParameter[] sqlParms)
		{
			// The using block disposes the command as soon as ExecTuple returns or throws, so no
			// command object outlives a single call.
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				// Set after the command is built, and set even when null, which runs the command
				// with no transaction. SqlClient refuses to execute if the connection has a
				// pending local transaction and none is set here, or if the transaction belongs to
				// a different connection.
				cmd.Transaction = transaction;
				return cmd.ExecTuple<T1, T2>();
			}
		}

		/// <summary>
		/// Asynchronous twin of the two-item core. It follows the same steps and also carries the
		/// caller's cancellation token into the SqlCommand extension.
		/// </summary>
		private static async Task<Tuple<T1, T2>> execTupleAsync<T1, T2>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				cmd.Transaction = transaction;
				// The await must stay inside the using. If the task were returned without
				// awaiting, the using would dispose the command while the query was still running.
				return await cmd.ExecTupleAsync<T1, T2>(cancellationToken);
			}
		}
		#endregion

		#region tuple<t1,t2,t3>
		/// <summary>
		/// Three-item core, built the same way: createCommand, then the transaction, then the
		/// SqlCommand ExecTuple&lt;T1, T2, T3&gt; overload does the reading.
		/// </summary>
		private static Tuple<T1, T2, T3> execTuple<T1, T2, T3>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout,
			params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				cmd.Transaction = transaction;
				return cmd.ExecTuple<T1, T2, T3>();
			}
		}

		/// <summary>
		/// Awaits inside the using so the command stays alive until the three-item read finishes or
		/// is cancelled.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3>> execTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				cmd.Transaction = transaction;
				return await cmd.ExecTupleAsync<T1, T2, T3>(cancellationToken);
			}
		}
		#endregion

		#region tuple<t1,t2,t3,t4>
		/// <summary>
		/// Four-item core. The timeout stays nullable here so that overloads that take no timeout
		/// can pass null through unchanged.
		/// </summary>
		private static Tuple<T1, T2, T3, T4> execTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout,
			params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				cmd.Transaction = transaction;
				return cmd.ExecTuple<T1, T2, T3, T4>();
			}
		}

		/// <summary>
		/// Asynchronous four-item core. The token is passed through as given, and
		/// default(CancellationToken) from the wrappers can never be cancelled.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3, T4>> execTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				cmd.Transaction = transaction;
				return await cmd.ExecTupleAsync<T1, T2, T3, T4>(cancellationToken);
			}
		}
		#endregion

		#region tuple<t1,t2,t3,t4,t5>
		/// <summary>
		/// Five-item core. It builds and disposes its own command for each call, so concurrent
		/// calls share only the connection object.
		/// </summary>
		private static Tuple<T1, T2, T3, T4, T5> execTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout,
			params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				cmd.Transaction = transaction;
				return cmd.ExecTuple<T1, T2, T3, T4, T5>();
			}
		}

		/// <summary>
		/// Asynchronous five-item core. Because the await sits inside the using, an exception or
		/// cancellation from the read still disposes the command.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3, T4, T5>> execTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				cmd.Transaction = transaction;
				return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
			}
		}
		#endregion

		#region tuple<t1,t2,t3,t4,t5,t6>
		/// <summary>
		/// Synchronous six-item entry point that takes both a transaction, which may be null, and a
		/// timeout. The int converts implicitly to int?, so a timeout value always reaches
		/// createCommand from here.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6> ExecTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
			=> execTuple<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout,
				sqlParms);

		/// <summary>
		/// Simplest asynchronous six-item form. Transaction and timeout become null and the token
		/// becomes CancellationToken.None. It returns the helper's task directly, because nothing
		/// here needs disposing after the await.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText,
			params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, default(CancellationToken),
				sqlParms);

		/// <summary>
		/// Cancellation without a transaction or timeout. For example, (conn, sql, token, p1)
		/// forwards null, null, token and then p1.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText,
			CancellationToken cancellationToken, params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, cancellationToken,
				sqlParms);

		/// <summary>
		/// A SqlTransaction right after queryText binds to this overload rather than being treated
		/// as a parameter, since the params array only accepts SqlParameter.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, null, default(CancellationToken),
				sqlParms);

		/// <summary>
		/// An int right after queryText is taken as the timeout. For example, (conn, sql, 30, p1)
		/// forwards a null transaction, a timeout of 30, CancellationToken.None and p1.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText,
			int commandTimeout, params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, default(CancellationToken),
				sqlParms);

		/// <summary>
		/// Supplies the transaction and timeout together. Cancellation stays at
		/// default(CancellationToken), which cannot be cancelled.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, default(CancellationToken),
				sqlParms);

		/// <summary>
		/// Timeout and token without a transaction. The order is fixed: the int comes before the
		/// token.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText,
			int commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, cancellationToken,
				sqlParms);

		/// <summary>
		/// Fullest six-item form. All three options pass through unchanged, and every other
		/// six-item overload reduces to this same helper call with some options left at null or
		/// default.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, cancellationToken,
				sqlParms);

		/// <summary>
		/// Six-item core, laid out exactly like the smaller arities. Only the SqlCommand ExecTuple
		/// overload it calls differs.
		/// </summary>
		private static Tuple<T1, T2, T3, T4, T5, T6> execTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout,
			params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				cmd.Transaction = transaction;
				return cmd.ExecTuple<T1, T2, T3, T4, T5, T6>();
			}
		}

		/// <summary>
		/// Asynchronous six-item core. The timeout may be null, when a wrapper leaves it out, or a
		/// concrete value from an int overload.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3, T4, T5, T6>> execTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				cmd.Transaction = transaction;
				// Awaited inside the using so the six-item read finishes before the command is
				// disposed.
				return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
			}
		}
		#endregion

		#region tuple<t1,t2,t3,t4,t5,t6,t7>
		/// <summary>
		/// Seven-item synchronous form with no transaction and no timeout. Both are passed as null
		/// to the core.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText,
			params SqlParameter[] sqlParms)
			=> execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null,
				sqlParms);

		/// <summary>
		/// Seven items inside a transaction. The transaction must belong to conn for SqlClient to
		/// accept it.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, params SqlParameter[] sqlParms)
			=> execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null,
				sqlParms);

		/// <summary>
		/// Seven items with an explicit timeout. The int widens to int?, so the core always
		/// receives a value here.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText,
			int commandTimeout, params SqlParameter[] sqlParms)
			=> execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout,
				sqlParms);

		/// <summary>
		/// Seven items with both a transaction and a timeout. It forwards both unchanged.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
			=> execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout,
				sqlParms);

		/// <summary>
		/// Asynchronous seven-item form with nothing optional. The query runs with
		/// CancellationToken.None.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText,
			params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, default(CancellationToken),
				sqlParms);

		/// <summary>
		/// Asynchronous seven items with only a cancellation token.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText,
			CancellationToken cancellationToken, params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, cancellationToken,
				sqlParms);

		/// <summary>
		/// Asynchronous seven items in a transaction, with no timeout and no cancellation.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null, default(CancellationToken),
				sqlParms);

		/// <summary>
		/// Asynchronous seven items with a timeout and no transaction. For example, (conn, sql, 60)
		/// forwards null, 60 and CancellationToken.None with an empty parameter array.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText,
			int commandTimeout, params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, default(CancellationToken),
				sqlParms);

		/// <summary>
		/// Asynchronous seven items with a transaction and a timeout, with no cancellation token.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, default(CancellationToken),
				sqlParms);

		/// <summary>
		/// Asynchronous seven items with a timeout and a token and no transaction.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText,
			int commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, cancellationToken,
				sqlParms);

		/// <summary>
		/// Fullest asynchronous seven-item overload. Every other seven-item async overload reduces
		/// to this helper call with defaults filled in.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, cancellationToken,
				sqlParms);

		/// <summary>
		/// Seven-item synchronous core. It creates the command, attaches the transaction, and lets
		/// the SqlCommand overload build the Tuple&lt;T1..T7&gt;.
		/// </summary>
		private static Tuple<T1, T2, T3, T4, T5, T6, T7> execTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout,
			params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				cmd.Transaction = transaction;
				return cmd.ExecTuple<T1, T2, T3, T4, T5, T6, T7>();
			}
		}

		/// <summary>
		/// Seven-item asynchronous core. The command is disposed only after the awaited read
		/// completes.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				cmd.Transaction = transaction;
				return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
			}
		}
		#endregion

		#region tuple<t1,t2,t3,t4,t5,t6,t7,t8>
		/// <summary>
		/// Eight-item synchronous form with no transaction or timeout. The type arguments are
		/// passed straight through to the SqlCommand ExecTuple&lt;T1..T8&gt; overload.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText,
			params SqlParameter[] sqlParms)
			=> execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null,
				sqlParms);

		/// <summary>
		/// Eight items inside a transaction. Null is accepted here too, which is the same as
		/// calling the overload without a transaction.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, params SqlParameter[] sqlParms)
			=> execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, null,
				sqlParms);

		/// <summary>
		/// Eight items with an explicit timeout, widened to int? before reaching the core.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText,
			int commandTimeout, params SqlParameter[] sqlParms)
			=> execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout,
				sqlParms);

		/// <summary>
		/// Eight items with both a transaction and a timeout.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
			=> execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout,
				sqlParms);

		/// <summary>
		/// Asynchronous eight-item form with all options defaulted, so nothing can cancel the query
		/// from this call.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText,
			params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, default(CancellationToken),
				sqlParms);

		/// <summary>
		/// Asynchronous eight items with only a cancellation token supplied.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText,
			CancellationToken cancellationToken, params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, cancellationToken,
				sqlParms);

		/// <summary>
		/// Asynchronous eight items in a transaction, with no timeout or cancellation.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, null, default(CancellationToken),
				sqlParms);

		/// <summary>
		/// Asynchronous eight items with an explicit timeout and no transaction.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText,
			int commandTimeout, params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, default(CancellationToken),
				sqlParms);

		/// <summary>
		/// Asynchronous eight items with a transaction and a timeout and no cancellation.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, default(CancellationToken),
				sqlParms);

		/// <summary>
		/// Asynchronous eight items with a timeout and a token and no transaction.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText,
			int commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, cancellationToken,
				sqlParms);

		/// <summary>
		/// Fullest asynchronous eight-item overload. All three options pass through to the core
		/// unchanged.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
			=> execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, cancellationToken,
				sqlParms);

		/// <summary>
		/// Eight-item synchronous core, following the same createCommand, transaction and execute
		/// order as the others.
		/// </summary>
		private static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout,
			params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				cmd.Transaction = transaction;
				return cmd.ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
			}
		}

		/// <summary>
		/// Eight-item asynchronous core. The await stays inside the using for the same disposal
		/// reason as the smaller arities.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				cmd.Transaction = transaction;
				return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
			}
		}
		#endregion
		#endregion

		#region scalar list<T>
		/// <summary>
		/// Returns one List&lt;T&gt; from the query through the SqlCommand ExecScalarList&lt;T&gt;
		/// extension. With only text and parameters, both the transaction and the timeout are null.
		/// </summary>
		public static List<T> ExecScalarList<T>(this SqlConnection conn, string queryText,
			params SqlParameter[] sqlParms)
			=> execScalarList<T>(conn, queryText, null, null, sqlParms);

		/// <summary>
		/// A SqlTransaction right after queryText selects this overload. The list is then read
		/// within that transaction.
		/// </summary>
		public static List<T> ExecScalarList<T>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, params SqlParameter[] sqlParms)
			=> execScalarList<T>(conn, queryText, transaction, null, sqlParms);

		/// <summary>
		/// An int right after queryText is the timeout, not a parameter value. For example, (conn,
		/// sql, 15, p1) forwards null, 15 and p1.
		/// </summary>
		public static List<T> ExecScalarList<T>(this SqlConnection conn, string queryText,
			int commandTimeout, params SqlParameter[] sqlParms)
			=> execScalarList<T>(conn, queryText, null, commandTimeout, sqlParms);

		/// <summary>
		/// Scalar list with both a transaction and a timeout, forwarded unchanged.
		/// </summary>
		public static List<T> ExecScalarList<T>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
			=> execScalarList<T>(conn, queryText, transaction, commandTimeout, sqlParms);

		/// <summary>
		/// Asynchronous scalar list with every option defaulted. The query runs with
		/// CancellationToken.None.
		/// </summary>
		public static Task<List<T>> ExecScalarListAsync<T>(this SqlConnection conn, string queryText,
			params SqlParameter[] sqlParms)
			=> execScalarListAsync<T>(conn, queryText, null, null, default(CancellationToken), sqlParms);

		/// <summary>
		/// Asynchronous scalar list with only a cancellation token.
		/// </summary>
		public static Task<List<T>> ExecScalarListAsync<T>(this SqlConnection conn, string queryText,
			CancellationToken cancellationToken, params SqlParameter[] sqlParms)
			=> execScalarListAsync<T>(conn, queryText, null, null, cancellationToken, sqlParms);

		/// <summary>
		/// Asynchronous scalar list in a transaction, with no timeout or cancellation.
		/// </summary>
		public static Task<List<T>> ExecScalarListAsync<T>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, params SqlParameter[] sqlParms)
			=> execScalarListAsync<T>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);

		/// <summary>
		/// Asynchronous scalar list with an explicit timeout and no transaction.
		/// </summary>
		public static Task<List<T>> ExecScalarListAsync<T>(this SqlConnection conn, string queryText,
			int commandTimeout, params SqlParameter[] sqlParms)
			=> execScalarListAsync<T>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);

		/// <summary>
		/// Asynchronous scalar list with a transaction and a timeout and no cancellation.
		/// </summary>
		public static Task<List<T>> ExecScalarListAsync<T>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
			=> execScalarListAsync<T>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);

		/// <summary>
		/// Asynchronous scalar list with a timeout and a token and no transaction.
		/// </summary>
		public static Task<List<T>> ExecScalarListAsync<T>(this SqlConnection conn, string queryText,
			int commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
			=> execScalarListAsync<T>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Fullest scalar-list overload. Every other asynchronous list overload reduces to this
		/// call with defaults.
		/// </summary>
		public static Task<List<T>> ExecScalarListAsync<T>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
			=> execScalarListAsync<T>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Scalar-list core. It builds the command, attaches the transaction, and lets the
		/// SqlCommand extension read and convert the values into the list.
		/// </summary>
		private static List<T> execScalarList<T>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				cmd.Transaction = transaction;
				// The list is returned inside the using, so the command is disposed after the
				// whole list has been built.
				return cmd.ExecScalarList<T>();
			}
		}

		/// <summary>
		/// Asynchronous scalar-list core, structured like the tuple cores.
		/// </summary>
		private static async Task<List<T>> execScalarListAsync<T>(this SqlConnection conn, string queryText,
			SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken,
			params SqlParameter[] sqlParms)
		{
			using (var cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				cmd.Transaction = transaction;
				// Awaiting here keeps the command alive until the full list is read, or until the
				// token cancels the read.
				return await cmd.ExecScalarListAsync<T>(cancellationToken);
			}
		}
		#endregion

		#region tuple<T1, T2>
		/// <summary>
		/// Two-item tuple list. It forwards to execTupleList with a null transaction and a null
		/// timeout, so only the text and parameters come from the caller.
		/// </summary>
		public static List<Tuple<T1, T2>> ExecTupleList<T1, T2>(this SqlConnection conn, string queryText,
			params SqlParameter[] sqlParms)
			=> execTupleList<T1, T2>(conn, queryText, null, null, sqlParms);
		#endregion
	}
}
