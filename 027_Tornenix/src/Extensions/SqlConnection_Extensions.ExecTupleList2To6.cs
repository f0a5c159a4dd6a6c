/*
 * Adds SqlConnection extension methods that run a query and return its rows as a list of Tuple
 * values with two to six type arguments. Each arity gets a grid of overloads that differ only in
 * which of transaction, command timeout and cancellation token the caller supplies. Every overload
 * forwards to a private execTupleList or execTupleListAsync helper of the same arity. Arguments
 * left out become null for transaction and timeout and default(CancellationToken) for the token,
 * so the helpers see one fixed argument order. The synchronous overloads take no token, and the
 * Tuple6 async overloads take none either.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
	public static partial class SqlConnection_Extensions
	{
		#region Tuple2

		//NON ASYNC// 

		public static List<Tuple<T1, T2>> ExecTupleList<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			// Null transaction and null timeout mark both options as not supplied. The sqlParms
			// array is passed on as is, and params makes it an empty array when the caller lists
			// no parameters.
			return execTupleList<T1, T2>(conn, queryText, null, null, sqlParms);
		}

		/// <summary>
		/// The type of the third argument tells the overloads apart: a SqlTransaction selects this
		/// one and an int selects the timeout one. A SqlParameter falls into the params array of
		/// the first overload.
		/// </summary>
		public static List<Tuple<T1, T2>> ExecTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2>(conn, queryText, transaction, null, sqlParms);
		}

		/// <summary>
		/// The int timeout is widened to int? on the call, so an argument such as 0 still arrives
		/// as a value, distinct from the null used when no timeout is given.
		/// </summary>
		public static List<Tuple<T1, T2>> ExecTupleList<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2>(conn, queryText, null, commandTimeout, sqlParms);
		}

		/// <summary>
		/// Supplies both options: with transaction t and timeout 60, the helper receives (conn,
		/// queryText, t, 60, sqlParms).
		/// </summary>
		public static List<Tuple<T1, T2>> ExecTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2>(conn, queryText, transaction, commandTimeout, sqlParms);
		}

		//ASYNC//

		public static Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			// These async overloads are not async methods. They hand back the helper's Task
			// without awaiting it, so the caller's await observes the helper's own completion and
			// any exception that task carries.
			return execTupleListAsync<T1, T2>(conn, queryText, null, null, default(CancellationToken), sqlParms);
		}

		/// <summary>
		/// The caller's token goes in the cancellation slot while transaction and timeout stay
		/// null. The token is only forwarded and is never checked here.
		/// </summary>
		public static Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2>(conn, queryText, null, null, cancellationToken, sqlParms);
		}

		public static Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			// default(CancellationToken) equals CancellationToken.None, a token that can never be
			// canceled, so only the transaction reaches the helper as a real option.
			return execTupleListAsync<T1, T2>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			// For example, ExecTupleListAsync<int, string>(conn, q, 30, p1) becomes
			// execTupleListAsync<int, string>(conn, q, null, 30, default, [p1]).
			return execTupleListAsync<T1, T2>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// Timeout and token can only be combined through this overload or the fullest one;
			// transaction stays null here.
			return execTupleListAsync<T1, T2>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
		}

		public static Task<List<Tuple<T1, T2>>> ExecTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// The fullest Tuple2 async overload, passing every argument through unchanged. Each
			// other async Tuple2 overload makes the same call with some arguments defaulted.
			return execTupleListAsync<T1, T2>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}


		#endregion


		#region Tuple3

		//NON ASYNC// 

		public static List<Tuple<T1, T2, T3>> ExecTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			// Tuple3 repeats the Tuple2 pattern with one more type argument, which goes unchanged
			// to the three-argument helper.
			return execTupleList<T1, T2, T3>(conn, queryText, null, null, sqlParms);
		}

		public static List<Tuple<T1, T2, T3>> ExecTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			// Transaction without timeout: the timeout slot is null rather than zero, so no
			// timeout value is passed on.
			return execTupleList<T1, T2, T3>(conn, queryText, transaction, null, sqlParms);
		}

		public static List<Tuple<T1, T2, T3>> ExecTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3>(conn, queryText, null, commandTimeout, sqlParms);
		}

		public static List<Tuple<T1, T2, T3>> ExecTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3>(conn, queryText, transaction, commandTimeout, sqlParms);
		}

		//ASYNC//

		public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			// Async Tuple3 entry with no options, so every slot except query text and parameters
			// takes its default.
			return execTupleListAsync<T1, T2, T3>(conn, queryText, null, null, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// Cancellation reaches the helper through the fifth slot while transaction and timeout
			// stay null.
			return execTupleListAsync<T1, T2, T3>(conn, queryText, null, null, cancellationToken, sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			// Transaction and timeout without a token; the default token leaves the call
			// uncancellable from this entry point.
			return execTupleListAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// For example, a timeout of 15 with token ct gives execTupleListAsync<T1, T2,
			// T3>(conn, q, null, 15, ct, sqlParms).
			return execTupleListAsync<T1, T2, T3>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3>>> ExecTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}

		#endregion


		#region Tuple4

		//NON ASYNC// 

		public static List<Tuple<T1, T2, T3, T4>> ExecTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			// Tuple4 follows the same grid. T1 through T4 pass straight through to the
			// four-argument helper with no conversion here.
			return execTupleList<T1, T2, T3, T4>(conn, queryText, null, null, sqlParms);
		}

		public static List<Tuple<T1, T2, T3, T4>> ExecTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3, T4>(conn, queryText, transaction, null, sqlParms);
		}

		public static List<Tuple<T1, T2, T3, T4>> ExecTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			// Timeout only: transaction is null and the int becomes a non-null int?.
			return execTupleList<T1, T2, T3, T4>(conn, queryText, null, commandTimeout, sqlParms);
		}

		public static List<Tuple<T1, T2, T3, T4>> ExecTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, sqlParms);
		}

		//ASYNC//

		public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			// No options are given, so the helper gets null, null and default(CancellationToken)
			// ahead of the parameters.
			return execTupleListAsync<T1, T2, T3, T4>(conn, queryText, null, null, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4>(conn, queryText, null, null, cancellationToken, sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			// The transaction is forwarded as given, so a null transaction typed by the caller
			// lands in the same slot, with the same value, as an omitted one.
			return execTupleListAsync<T1, T2, T3, T4>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// Timeout plus token with no transaction; the int timeout is wrapped into int? for the
			// helper's parameter.
			return execTupleListAsync<T1, T2, T3, T4>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3, T4>>> ExecTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// The fullest Tuple4 overload, passing all five leading arguments and the parameters
			// unchanged.
			return execTupleListAsync<T1, T2, T3, T4>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}

		#endregion


		#region Tuple5

		//NON ASYNC// 

		public static List<Tuple<T1, T2, T3, T4, T5>> ExecTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			// Tuple5 starts the same grid with five type arguments and a five-argument helper.
			return execTupleList<T1, T2, T3, T4, T5>(conn, queryText, null, null, sqlParms);
		}

		public static List<Tuple<T1, T2, T3, T4, T5>> ExecTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3, T4, T5>(conn, queryText, transaction, null, sqlParms);
		}

		public static List<Tuple<T1, T2, T3, T4, T5>> ExecTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			// Timeout-only synchronous form. The synchronous forms never carry a token, so none of
			// them can be canceled at this level.
			return execTupleList<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, sqlParms);
		}

		public static List<Tuple<T1, T2, T3, T4, T5>> ExecTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, sqlParms);
		}

		//ASYNC//

		public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			// Async Tuple5 form with nothing but query text and parameters.
			return execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, null, null, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, null, null, cancellationToken, sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			// Transaction-only async form: the timeout is null and the token is the default.
			return execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			// Transaction and timeout with the token defaulted: with t and 45, the helper receives
			// (conn, q, t, 45, default, sqlParms).
			return execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3, T4, T5>>> ExecTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// The fullest Tuple5 overload; each other overload in this region makes the same
			// helper call with defaults filled in.
			return execTupleListAsync<T1, T2, T3, T4, T5>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}

		#endregion


		#region Tuple6

		//NON ASYNC// 

		public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			// The Tuple6 synchronous forms mirror the other arities with six type arguments.
			return execTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, sqlParms);
		}

		public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, null, sqlParms);
		}

		public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, sqlParms);
		}

		public static List<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			// Both options supplied to the six-argument synchronous helper.
			return execTupleList<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, sqlParms);
		}

		//ASYNC//

		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			// No Tuple6 async overload has a token parameter, so each passes
			// default(CancellationToken). A query started through them cannot be canceled from
			// this entry point.
			return execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, cancellationToken, sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			// Transaction only, with the timeout left null.
			return execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
		}

		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			// Timeout only: transaction is null, the timeout is wrapped as int?, and the token is
			// the default.
			return execTupleListAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
		}

		#endregion
	}
}
