/*
 * Extension methods on SqlConnection that run a query and return its values either as a
 * System.Tuple of six, seven or eight typed items or as a ValueTuple of two, synchronously or as a
 * Task. The public overloads only fill in the options they lack and pass everything to one private
 * helper per arity and mode. A missing transaction is sent as null, a missing timeout as null, and
 * a missing token as default, which never cancels. Each helper builds a SqlCommand through
 * createCommand, attaches the transaction, lets the SqlCommand extension of the same name read the
 * values, and disposes the command once that result exists or the call fails.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient.Server;
using static Tornenix.Ensure;
using Microsoft.Data.SqlClient;
using Tornenix.Extensions;
using System.Threading;

namespace Tornenix.Extensions {
	public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient {

		#region ExecTuple<T...> (no transaction)

		#region ExecTuple<T1,T2...T6> -> Tuple<T1,T2...T6>

		/// <summary>
		/// Cancellation-only overload: both the transaction and the timeout reach the helper as
		/// null, so whatever createCommand does with a null timeout applies and only the token
		/// differs from the simplest call.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, null, cancellationToken, sqlParms);
		}

		/// <summary>
		/// If conn has a pending local transaction, SqlClient refuses to run a command whose
		/// Transaction is not that one, so code inside a transaction needs this overload or another
		/// one that takes it. The token passed on is default and can never be cancelled.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, null, default, sqlParms);
		}

		/// <summary>
		/// The int is widened to int? on the way to the helper, which lets the helper tell an
		/// explicit timeout apart from none at all (null). The transaction slot stays null and the
		/// token is default.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, default, sqlParms);
		}

		/// <summary>
		/// The argument order is transaction first and timeout second, the same order the private
		/// helper expects, so both values pass straight through.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, default, sqlParms);
		}

		/// <summary>
		/// This overload has a timeout and a token but no transaction, so null is sent for the
		/// transaction while the other two pass through.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
		}

		/// <summary>
		/// This is the fullest six-value form: every option comes from the caller, and the
		/// overloads above are shortcuts to the same call.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}

		#endregion ExecTuple<T1,T2...T6> -> Tuple<T1,T2...T6>

		#region ExecTuple<T1,T2...T7> -> Tuple<T1,T2...T7>

		/// <summary>
		/// The synchronous forms take no cancellation token. The calling thread blocks until the
		/// helper's cmd.ExecTuple returns and the command has been disposed.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, sqlParms);
		}

		/// <summary>
		/// The transaction is forwarded as given and the timeout as null. Passing a null
		/// transaction here gives the same result as the overload above.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null, sqlParms);
		}

		/// <summary>
		/// The timeout is widened to int? and the transaction slot stays null.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, sqlParms);
		}

		public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return execTuple<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, sqlParms);
		}

		/// <summary>
		/// When no option is given, every optional slot reaches the helper as null or default. For
		/// example, ExecTupleAsync&lt;…&gt;(conn, sql, p1, p2) sends sqlParms {p1, p2} with no
		/// transaction, no timeout and a token that never cancels.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, default, sqlParms);
		}

		/// <summary>
		/// Only the token is supplied, and it flows through the helper to the SqlCommand extension.
		/// createCommand does not receive it.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, null, cancellationToken, sqlParms);
		}

		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, null, default, sqlParms);
		}

		/// <summary>
		/// The timeout is given without a transaction or a token, so the helper gets null for the
		/// transaction and default for the token.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, default, sqlParms);
		}

		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, default, sqlParms);
		}

		/// <summary>
		/// The timeout and the token are supplied, and the transaction is sent as null.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
		}

		/// <summary>
		/// Every option comes from the caller. The shorter seven-value async overloads all end in
		/// this same helper call with defaults filled in.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}

		#endregion ExecTuple<T1,T2...T7> -> Tuple<T1,T2...T7>

		#region ExecTuple<T1,T2...T8> -> Tuple<T1,T2...T8>

		/// <summary>
		/// In System.Tuple the eighth type argument is the Rest slot: T8 is a Tuple type, whose items
		/// are read from the eighth column on. Callers therefore read the eighth value as
		/// Rest.Item1, not through an Item8 property.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			// T8 is forwarded unchanged, so the same Rest type reaches cmd.ExecTuple through the
			// private helper, and building the nested tuple happens there.
			return execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, sqlParms);
		}

		public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, null, sqlParms);
		}

		/// <summary>
		/// The timeout is given without a transaction. The synchronous eight-value forms still take
		/// no token, so they cannot be cancelled from the caller's side.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, sqlParms);
		}

		public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, sqlParms);
		}

		/// <summary>
		/// The asynchronous eight-value forms follow the same pattern as the seven-value ones. Only
		/// the type list, with T8 as the Rest type, differs.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, default, sqlParms);
		}

		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, null, cancellationToken, sqlParms);
		}

		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, null, default, sqlParms);
		}

		/// <summary>
		/// The timeout is widened to int?, and the transaction and token fall back to null and
		/// default.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, default, sqlParms);
		}

		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, default, sqlParms);
		}

		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
		}

		/// <summary>
		/// Every option comes from the caller for the eight-value async call.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}

		#endregion ExecTuple<T1,T2...T8> -> Tuple<T1,T2...T8>

		#region private functions for above functions

		/// <summary>
		/// Every synchronous helper has the same shape: build the command, attach the transaction,
		/// execute, then dispose. The using block disposes the command on both success and an
		/// exception, so the command never outlives the call.
		/// </summary>
		private static Tuple<T1, T2> execTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) {
				// The transaction is assigned after createCommand and before execution, so it is
				// in place by the time the SqlCommand extension runs the query. A null value
				// leaves the command outside any transaction.
				cmd.Transaction = transaction;
				// The return statement sits inside the using block, so the tuple is fully built
				// first and the command is disposed on the way out.
				return cmd.ExecTuple<T1, T2>();
			}
		} // execTuple


		/// <summary>
		/// This method is async and awaits inside the using block, so the command stays alive until
		/// the read finishes. Returning the inner task without awaiting it would dispose the
		/// command while the query might still be running. A failure or cancellation shows up as a
		/// faulted or cancelled Task, after disposal.
		/// </summary>
		private static async Task<Tuple<T1, T2>> execTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) {
				cmd.Transaction = transaction;
				// The token goes only to the SqlCommand extension. Cancelling it affects only the
				// await on cmd.ExecTupleAsync, after the command has been built.
				return await cmd.ExecTupleAsync<T1, T2>(cancellationToken);
			}
		} // execTuple


		/// <summary>
		/// This has the same steps as the two-value helper, with one more type argument passed
		/// through to cmd.ExecTuple.
		/// </summary>
		private static Tuple<T1, T2, T3> execTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) {
				cmd.Transaction = transaction;
				return cmd.ExecTuple<T1, T2, T3>();
			}
		} // execTuple


		/// <summary>
		/// The awaited three-value read also keeps the command undisposed until the read completes.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3>> execTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) {
				cmd.Transaction = transaction;
				return await cmd.ExecTupleAsync<T1, T2, T3>(cancellationToken);
			}
		} // execTuple


		/// <summary>
		/// The four-value synchronous helper follows the same order: create, assign the
		/// transaction, execute inside using.
		/// </summary>
		private static Tuple<T1, T2, T3, T4> execTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) {
				cmd.Transaction = transaction;
				return cmd.ExecTuple<T1, T2, T3, T4>();
			}
		} // execTuple


		/// <summary>
		/// The four-value async helper awaits inside using for the same disposal reason as the
		/// two-value one.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3, T4>> execTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) {
				cmd.Transaction = transaction;
				return await cmd.ExecTupleAsync<T1, T2, T3, T4>(cancellationToken);
			}
		} // execTuple


		/// <summary>
		/// This five-value helper uses the same order: the transaction is set before execution and
		/// disposal happens after the result is returned.
		/// </summary>
		private static Tuple<T1, T2, T3, T4, T5> execTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) {
				cmd.Transaction = transaction;
				return cmd.ExecTuple<T1, T2, T3, T4, T5>();
			}
		} // execTuple


		/// <summary>
		/// This five-value helper awaits before disposing, and the token reaches only the read.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3, T4, T5>> execTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) {
				cmd.Transaction = transaction;
				return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
			}
		} // execTuple


		/// <summary>
		/// This six-value synchronous helper has the same structure. In this listing only the
		/// six-value async overloads route through its async twin below.
		/// </summary>
		private static Tuple<T1, T2, T3, T4, T5, T6> execTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) {
				cmd.Transaction = transaction;
				return cmd.ExecTuple<T1, T2, T3, T4, T5, T6>();
			}
		} // execTuple


		/// <summary>
		/// The six-value ExecTupleAsync overloads end here. The command is disposed after the
		/// awaited tuple exists.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3, T4, T5, T6>> execTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) {
				cmd.Transaction = transaction;
				return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
			}
		} // execTuple


		/// <summary>
		/// This is the target of the four seven-value ExecTuple overloads, and each of them fills
		/// in its missing transaction or timeout with null.
		/// </summary>
		private static Tuple<T1, T2, T3, T4, T5, T6, T7> execTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) {
				cmd.Transaction = transaction;
				return cmd.ExecTuple<T1, T2, T3, T4, T5, T6, T7>();
			}
		} // execTuple


		/// <summary>
		/// This is the target of the seven-value async overloads. It awaits inside using so the
		/// command outlives the query.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> execTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) {
				cmd.Transaction = transaction;
				return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
			}
		} // execTuple


		/// <summary>
		/// T8 reaches cmd.ExecTuple as the Rest type, so reading the eighth column onward is left
		/// to that extension.
		/// </summary>
		private static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> execTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) {
				cmd.Transaction = transaction;
				return cmd.ExecTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
			}
		} // execTuple


		/// <summary>
		/// The eight-value async helper has the same lifetime rule: the command is disposed only
		/// after the awaited eight-value result is produced.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> execTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms)) {
				cmd.Transaction = transaction;
				return await cmd.ExecTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
			}
		} // execTuple

		#endregion private functions for above functions

		#endregion ExecTuple<T...> (no tranaction)

		#region ExecVTuple<T...> (no transaction)

		#region ExecVTuple<T1,T2...T2> -> ValueTuple<T1,T2...T2>

		/// <summary>
		/// This returns a ValueTuple, a struct copied back to the caller, so no tuple object is
		/// allocated for the result itself. All four synchronous overloads forward to execVTuple
		/// with null in the slots they lack.
		/// </summary>
		public static ValueTuple<T1, T2> ExecVTuple<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return execVTuple<T1, T2>(conn, queryText, null, null, sqlParms);
		}

		/// <summary>
		/// The transaction is forwarded and the timeout is sent as null.
		/// </summary>
		public static ValueTuple<T1, T2> ExecVTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return execVTuple<T1, T2>(conn, queryText, transaction, null, sqlParms);
		}

		/// <summary>
		/// The timeout is widened to int? for execVTuple, and the transaction slot stays null.
		/// </summary>
		public static ValueTuple<T1, T2> ExecVTuple<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return execVTuple<T1, T2>(conn, queryText, null, commandTimeout, sqlParms);
		}

		/// <summary>
		/// Both the transaction and the timeout come from the caller, in the order execVTuple takes
		/// them.
		/// </summary>
		public static ValueTuple<T1, T2> ExecVTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return execVTuple<T1, T2>(conn, queryText, transaction, commandTimeout, sqlParms);
		}

		/// <summary>
		/// The async ValueTuple form still returns a Task around the struct result. With no options
		/// given, execVTupleAsync gets null, null and a token that never cancels.
		/// </summary>
		public static Task<ValueTuple<T1, T2>> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return execVTupleAsync<T1, T2>(conn, queryText, null, null, default, sqlParms);
		}

		/// <summary>
		/// Only the token is supplied. The transaction and timeout are sent as null to
		/// execVTupleAsync.
		/// </summary>
		public static Task<ValueTuple<T1, T2>> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return execVTupleAsync<T1, T2>(conn, queryText, null, null, cancellationToken, sqlParms);
		}

		public static Task<ValueTuple<T1, T2>> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			// The transaction is forwarded with no timeout, and the token is default.
			return execVTupleAsync<T1, T2>(conn, queryText, transaction, null, default,  sqlParms);
		}

		public static Task<ValueTuple<T1, T2>> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			// The timeout is given alone, and the transaction and token are null and default.
			return execVTupleAsync<T1, T2>(conn, queryText, null, commandTimeout, default, sqlParms);
		}

		public static Task<ValueTuple<T1, T2>> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			// The transaction and timeout are supplied, and the token is default, so this call
			// cannot be cancelled.
			return execVTupleAsync<T1, T2>(conn, queryText, transaction, commandTimeout, default, sqlParms);
		}

		public static Task<ValueTuple<T1, T2>> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			// The timeout and token are passed through, and the transaction slot is null.
			return execVTupleAsync<T1, T2>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
		}

		#endregion ExecVTuple<T1,T2...T2> -> ValueTuple<T1,T2...T2>


		#endregion ExecVTuple<T...> (no tranaction)



	} // class

} // ns
