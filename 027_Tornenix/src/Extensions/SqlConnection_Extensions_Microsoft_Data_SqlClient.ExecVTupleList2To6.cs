/*
 * Extension overloads on SqlConnection run a query and return a list of value tuples with two to
 * six typed elements, in blocking and Task-returning forms. Each public overload fills in only the
 * arguments it lacks and forwards to execVTupleList or execVTupleListAsync of the same arity. The
 * lacking arguments are null for the transaction, null for the timeout, and a default cancellation
 * token for the async forms. The two private helpers handle eight-element reference tuples the
 * same way: build a command through createCommand, attach the transaction, and let the command's
 * tuple reader build the list before the command is disposed.
 */
using System;
using System.Collections.Generic;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;

namespace Tornenix.Extensions {
	public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient {
		#region | [Exec] TupleList |

		#region | Sync |

		/// <summary>
		/// Builds a command from the text, optional timeout and parameters, binds it to the given
		/// transaction and returns the eight-element Tuple list that the command's ExecTupleList
		/// produces. A null transaction leaves the command unenlisted. SqlClient refuses to execute
		/// such a command while the connection has a pending local transaction, so callers working
		/// inside one must pass it here.
		/// </summary>
		static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> execTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
			using(var sqlCmd = conn.createCommand(queryText, commandTimeout, sqlParms)) {
				// Set after createCommand, so one command factory serves both transactional and
				// plain calls. A transaction that belongs to another connection, or one already
				// completed, makes SqlClient throw when the command executes.
				sqlCmd.Transaction = transaction;
				// ExecTupleList returns a fully built List, so all reading ends before control
				// leaves the using block and the command is disposed.
				return sqlCmd.ExecTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
			}
		}

		#region | 2-6 |

		/// <summary>
		/// Shortest form: the transaction and the timeout both reach the helper as null. Calling
		/// conn.ExecVTupleList&lt;int, string&gt;("select ...") with no parameters still passes an
		/// empty, non-null SqlParameter array, because C# builds one for an empty params list.
		/// </summary>
		public static List<ValueTuple<T1, T2>> ExecVTupleList<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2>(queryText, null, null, sqlParms);
		}

		/// <summary>
		/// Runs the query inside the caller's transaction. The timeout is forwarded as null, so the
		/// helper decides which timeout applies.
		/// </summary>
		public static List<ValueTuple<T1, T2>> ExecVTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2>(queryText, transaction, null, sqlParms);
		}

		/// <summary>
		/// The int timeout converts implicitly to int? on the way down. A value such as 30
		/// therefore reaches the helper as 30, while overloads that omit the timeout send null.
		/// </summary>
		public static List<ValueTuple<T1, T2>> ExecVTupleList<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2>(queryText, null, commandTimeout, sqlParms);
		}

		/// <summary>
		/// Full two-column form: the transaction and the timeout pass through unchanged. The three
		/// shorter two-column overloads above behave like this one with null in the slots they
		/// omit.
		/// </summary>
		public static List<ValueTuple<T1, T2>> ExecVTupleList<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2>(queryText, transaction, commandTimeout, sqlParms);
		}

		/// <summary>
		/// The three-column group repeats the two-column pattern exactly, and only the tuple arity
		/// sent to execVTupleList differs. Any change to how arguments are defaulted has to be
		/// repeated in every arity group to keep them consistent.
		/// </summary>
		public static List<ValueTuple<T1, T2, T3>> ExecVTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3>(queryText, null, null, sqlParms);
		}

		/// <summary>
		/// Transaction supplied, timeout null, as in the two-column transaction form.
		/// </summary>
		public static List<ValueTuple<T1, T2, T3>> ExecVTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3>(queryText, transaction, null, sqlParms);
		}

		/// <summary>
		/// Timeout supplied and transaction null; the command runs outside any transaction.
		/// </summary>
		public static List<ValueTuple<T1, T2, T3>> ExecVTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3>(queryText, null, commandTimeout, sqlParms);
		}

		/// <summary>
		/// Both optional arguments are forwarded as given for three columns.
		/// </summary>
		public static List<ValueTuple<T1, T2, T3>> ExecVTupleList<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3>(queryText, transaction, commandTimeout, sqlParms);
		}

		/// <summary>
		/// The four-column group follows the same four-way pattern: neither, transaction only,
		/// timeout only, or both.
		/// </summary>
		public static List<ValueTuple<T1, T2, T3, T4>> ExecVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3, T4>(queryText, null, null, sqlParms);
		}

		public static List<ValueTuple<T1, T2, T3, T4>> ExecVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3, T4>(queryText, transaction, null, sqlParms);
		}

		/// <summary>
		/// The timeout is forwarded as a value and the transaction as null.
		/// </summary>
		public static List<ValueTuple<T1, T2, T3, T4>> ExecVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3, T4>(queryText, null, commandTimeout, sqlParms);
		}

		/// <summary>
		/// Full four-column form with transaction and timeout both passed through.
		/// </summary>
		public static List<ValueTuple<T1, T2, T3, T4>> ExecVTupleList<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3, T4>(queryText, transaction, commandTimeout, sqlParms);
		}

		/// <summary>
		/// The five-column group mirrors the groups above; no transaction and no timeout here.
		/// </summary>
		public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3, T4, T5>(queryText, null, null, sqlParms);
		}

		public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3, T4, T5>(queryText, transaction, null, sqlParms);
		}

		/// <summary>
		/// Timeout only; the null transaction means the command cannot run while this connection
		/// holds a pending local transaction.
		/// </summary>
		public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3, T4, T5>(queryText, null, commandTimeout, sqlParms);
		}

		/// <summary>
		/// Full five-column form.
		/// </summary>
		public static List<ValueTuple<T1, T2, T3, T4, T5>> ExecVTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3, T4, T5>(queryText, transaction, commandTimeout, sqlParms);
		}

		/// <summary>
		/// The six-column group is the widest value-tuple arity in this set, and it forwards the
		/// same way as the narrower groups.
		/// </summary>
		public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3, T4, T5, T6>(queryText, null, null, sqlParms);
		}

		public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3, T4, T5, T6>(queryText, transaction, null, sqlParms);
		}

		/// <summary>
		/// Timeout only for six columns.
		/// </summary>
		public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3, T4, T5, T6>(queryText, null, commandTimeout, sqlParms);
		}

		/// <summary>
		/// Full six-column form with both optional arguments passed through.
		/// </summary>
		public static List<ValueTuple<T1, T2, T3, T4, T5, T6>> ExecVTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleList<T1, T2, T3, T4, T5, T6>(queryText, transaction, commandTimeout, sqlParms);
		}
		#endregion | 2-6 |

		#endregion | Sync |

		#region | Async |

		/// <summary>
		/// Async counterpart of execTupleList. The command is created and bound to the transaction
		/// synchronously, and then ExecTupleListAsync runs with the caller's token. The await must
		/// stay inside the using block. Returning the inner task directly would dispose the command
		/// while the read was still running.
		/// </summary>
		static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> execTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			using(var cmd = conn.createCommand(queryText, commandTimeout, sqlParms)) {
				// Same transaction rule as the synchronous helper: null leaves the command
				// unenlisted.
				cmd.Transaction = transaction;
				// The token is handed down unchanged. A default token never signals, so calls from
				// overloads that omit one cannot be cancelled through it.
				var ret = await cmd.ExecTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
				// The result is returned after the await, still inside the using scope, so the
				// command is disposed only once the list is complete.
				return ret;
			}
		}

		#region | 2-6 |

		/// <summary>
		/// Returns the helper's Task directly instead of awaiting it, so this wrapper has no async
		/// state machine of its own. default(CancellationToken) equals CancellationToken.None and
		/// never requests cancellation.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2>>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2>(queryText, null, null, default(System.Threading.CancellationToken), sqlParms);
		}

		/// <summary>
		/// Token-only form: the transaction and the timeout go down as null, and cancellation is
		/// controlled by the caller's token.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2>>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2>(queryText, null, null, cancellationToken, sqlParms);
		}

		/// <summary>
		/// The transaction is supplied and the token is left at its default, which never cancels.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2>>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2>(queryText, transaction, null, default(System.Threading.CancellationToken), sqlParms);
		}

		/// <summary>
		/// Timeout only, with no transaction and no cancellation.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2>>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2>(queryText, null, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		}

		/// <summary>
		/// Timeout and token together, with the transaction null.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2>>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2>(queryText, null, commandTimeout, cancellationToken, sqlParms);
		}

		/// <summary>
		/// Transaction and timeout supplied; the token stays at its default.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2>>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2>(queryText, transaction, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		}

		/// <summary>
		/// Full two-column async form: all four optional arguments reach the helper exactly as
		/// given. The other two-column async overloads behave like this one with null or a default
		/// token in the slots they omit.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2>>> ExecVTupleListAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}

		/// <summary>
		/// The three-column async group repeats the seven two-column combinations, changing only
		/// the arity sent to execVTupleListAsync.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3>(queryText, null, null, default(System.Threading.CancellationToken), sqlParms);
		}

		/// <summary>
		/// Token only for three columns.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3>(queryText, null, null, cancellationToken, sqlParms);
		}

		public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3>(queryText, transaction, null, default(System.Threading.CancellationToken), sqlParms);
		}

		/// <summary>
		/// Timeout only; it converts implicitly to int?.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3>(queryText, null, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		}

		public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3>(queryText, null, commandTimeout, cancellationToken, sqlParms);
		}

		public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3>(queryText, transaction, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		}

		/// <summary>
		/// Full three-column async form.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2, T3>>> ExecVTupleListAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}

		/// <summary>
		/// The four-column async group follows the same seven-way pattern.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4>(queryText, null, null, default(System.Threading.CancellationToken), sqlParms);
		}

		public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4>(queryText, null, null, cancellationToken, sqlParms);
		}

		public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4>(queryText, transaction, null, default(System.Threading.CancellationToken), sqlParms);
		}

		public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4>(queryText, null, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		}

		/// <summary>
		/// Timeout and token, with no transaction.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4>(queryText, null, commandTimeout, cancellationToken, sqlParms);
		}

		public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4>(queryText, transaction, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		}

		/// <summary>
		/// Full four-column async form.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2, T3, T4>>> ExecVTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}

		/// <summary>
		/// The five-column async group follows the same pattern as the narrower groups.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4, T5>(queryText, null, null, default(System.Threading.CancellationToken), sqlParms);
		}

		public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4, T5>(queryText, null, null, cancellationToken, sqlParms);
		}

		public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4, T5>(queryText, transaction, null, default(System.Threading.CancellationToken), sqlParms);
		}

		public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4, T5>(queryText, null, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		}

		/// <summary>
		/// Timeout with the caller's token, and the transaction null.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4, T5>(queryText, null, commandTimeout, cancellationToken, sqlParms);
		}

		public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4, T5>(queryText, transaction, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		}

		/// <summary>
		/// Full five-column async form with every optional argument forwarded.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2, T3, T4, T5>>> ExecVTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4, T5>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}

		/// <summary>
		/// Six-column async forms, with defaults filled in the same way as in the narrower groups.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4, T5, T6>(queryText, null, null, default(System.Threading.CancellationToken), sqlParms);
		}

		/// <summary>
		/// Token only for six columns.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, System.Threading.CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4, T5, T6>(queryText, null, null, cancellationToken, sqlParms);
		}

		public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4, T5, T6>(queryText, transaction, null, default(System.Threading.CancellationToken), sqlParms);
		}

		/// <summary>
		/// Timeout only; the default token means this call cannot be cancelled through a token.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4, T5, T6>(queryText, null, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		}

		/// <summary>
		/// Transaction and timeout supplied, with the default token, which never requests
		/// cancellation.
		/// </summary>
		public static Task<List<ValueTuple<T1, T2, T3, T4, T5, T6>>> ExecVTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) {
			return conn.execVTupleListAsync<T1, T2, T3, T4, T5, T6>(queryText, transaction, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		}
		#endregion | 2-6 |

		#endregion | Async |

		#endregion | [Exec] TupleList |
	}
}
