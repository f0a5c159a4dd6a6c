/*
 * Extends SqlConnection with overloads that run a query and return its result as a value tuple of
 * two to eight typed values, in both blocking and Task-returning forms. Every overload is a
 * one-line forwarder. It fills in whatever arguments the caller left out and passes everything to
 * execVTuple or execVTupleAsync, which do the real work. An omitted transaction or timeout becomes
 * null, and an omitted cancellation token becomes default(CancellationToken). Overloads for the
 * same tuple size differ only in which of transaction, timeout and token they accept, and those
 * keep a fixed relative order with the params list last.
 */
using System.Data.Common;
using System.Data.SqlTypes;

using System.Threading.Tasks;
using Microsoft.Data.SqlClient;
using System.Threading;
using Tornenix;
using Tornenix.Extensions;
using Microsoft.Extensions.Configuration;

namespace Tornenix.Extensions
{
	public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
	{
		#region ExecVTuple <2>

		/// <summary>
		/// The only two-value overload, and it requires all five arguments, which it forwards
		/// unchanged. The Task comes straight from execVTupleAsync without an await. So anything
		/// that helper throws before it returns its Task reaches the caller at this call, not when
		/// the Task is awaited. The same holds for every async overload below.
		/// </summary>
		public static Task<(T1, T2)> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);

		#endregion // ExecVTuple <2>


		#region ExecVTuple <3>

		/// <summary>
		/// Passes null for both the transaction and the timeout, so execVTuple's timeout parameter
		/// must be of a nullable type. A caller who lists no SqlParameter values still sends an
		/// empty array, because C# builds one for an empty params list.
		/// </summary>
		public static (T1, T2, T3) ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3>(queryText, null, null, sqlParms);

		/// <summary>
		/// Forwards the caller's transaction and leaves the timeout null.
		/// </summary>
		public static (T1, T2, T3) ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3>(queryText, transaction, null, sqlParms);

		/// <summary>
		/// The int timeout converts implicitly to the helper's nullable timeout parameter. For
		/// example, ExecVTuple&lt;int, string, bool&gt;(conn, q, 30) binds here, because 30 cannot
		/// go into a SqlParameter array, and the helper receives 30 with a null transaction.
		/// </summary>
		public static (T1, T2, T3) ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3>(queryText, null, commandTimeout, sqlParms);

		/// <summary>
		/// Forwards both the transaction and the timeout; only the parameter list follows them.
		/// </summary>
		public static (T1, T2, T3) ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3>(queryText, transaction, commandTimeout, sqlParms);

		/// <summary>
		/// Async form with nothing optional given. default(CancellationToken) equals
		/// CancellationToken.None, so the forwarded token can never signal cancellation.
		/// </summary>
		public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3>(queryText, null, null, default(CancellationToken), sqlParms);

		/// <summary>
		/// Forwards the caller's token, with transaction and timeout null. Because the token comes
		/// before the params list, any SqlParameter values must be written after it.
		/// </summary>
		public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3>(queryText, null, null, cancellationToken, sqlParms);

		/// <summary>
		/// Forwards the transaction; the timeout is null and the token can never be cancelled.
		/// </summary>
		public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3>(queryText, transaction, null, default(CancellationToken), sqlParms);

		/// <summary>
		/// Forwards the timeout only; both the transaction and the token take their empty defaults.
		/// </summary>
		public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3>(queryText, null, commandTimeout, default(CancellationToken), sqlParms);

		/// <summary>
		/// Forwards the transaction and timeout; the token is default(CancellationToken), so
		/// cancellation is impossible through this overload.
		/// </summary>
		public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3>(queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);

		/// <summary>
		/// Forwards the timeout and token without a transaction. A call such as
		/// ExecVTupleAsync&lt;int, int, int&gt;(conn, q, 15, ct) binds here, and null is supplied
		/// for the transaction.
		/// </summary>
		public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3>(queryText, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Full three-value async form: all four settings go to execVTupleAsync as given, with
		/// nothing defaulted.
		/// </summary>
		public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);

		#endregion // ExecVTuple <3>


		#region ExecVTuple <4>

		/// <summary>
		/// Follows the same pattern as the three-value overloads with one more type parameter. The
		/// four type arguments pass straight through, so the helper's return type must be exactly
		/// (T1, T2, T3, T4).
		/// </summary>
		public static (T1, T2, T3, T4) ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4>(queryText, null, null, sqlParms);

		public static (T1, T2, T3, T4) ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4>(queryText, transaction, null, sqlParms);

		public static (T1, T2, T3, T4) ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4>(queryText, null, commandTimeout, sqlParms);

		/// <summary>
		/// Blocking four-value form with both the transaction and the timeout supplied by the
		/// caller.
		/// </summary>
		public static (T1, T2, T3, T4) ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4>(queryText, transaction, commandTimeout, sqlParms);

		/// <summary>
		/// Async four-value form with every optional setting left at its default: null transaction,
		/// null timeout and an uncancellable token.
		/// </summary>
		public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4>(queryText, null, null, default(CancellationToken), sqlParms);

		public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4>(queryText, null, null, cancellationToken, sqlParms);

		public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4>(queryText, transaction, null, default(CancellationToken), sqlParms);

		public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4>(queryText, null, commandTimeout, default(CancellationToken), sqlParms);

		public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4>(queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);

		/// <summary>
		/// Timeout then token, with no transaction. Because the timeout is an int and the token a
		/// struct, neither can be confused with the params array during overload resolution.
		/// </summary>
		public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4>(queryText, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Full four-value async form, forwarding every argument unchanged.
		/// </summary>
		public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);

		#endregion // ExecVTuple <4>


		#region ExecVTuple <5>

		/// <summary>
		/// The five-value region repeats the same set of four blocking and seven async overloads.
		/// Only the tuple width changes, and null still stands for an omitted transaction or
		/// timeout.
		/// </summary>
		public static (T1, T2, T3, T4, T5) ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4, T5>(queryText, null, null, sqlParms);

		public static (T1, T2, T3, T4, T5) ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4, T5>(queryText, transaction, null, sqlParms);

		public static (T1, T2, T3, T4, T5) ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4, T5>(queryText, null, commandTimeout, sqlParms);

		/// <summary>
		/// Forwards both the transaction and the timeout for a five-value result.
		/// </summary>
		public static (T1, T2, T3, T4, T5) ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4, T5>(queryText, transaction, commandTimeout, sqlParms);

		/// <summary>
		/// Async five-value form with all defaults; the Task is returned without awaiting it here.
		/// </summary>
		public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5>(queryText, null, null, default(CancellationToken), sqlParms);

		public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5>(queryText, null, null, cancellationToken, sqlParms);

		public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5>(queryText, transaction, null, default(CancellationToken), sqlParms);

		public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5>(queryText, null, commandTimeout, default(CancellationToken), sqlParms);

		public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5>(queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);

		/// <summary>
		/// Forwards the timeout and token, with the transaction null.
		/// </summary>
		public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5>(queryText, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Full five-value async form, with every argument forwarded.
		/// </summary>
		public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);

		#endregion // ExecVTuple <5>


		#region ExecVTuple <6>

		/// <summary>
		/// Six-value overloads keep the same argument orders, so moving a call from five to six
		/// values only means adding a type argument.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6) ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4, T5, T6>(queryText, null, null, sqlParms);

		public static (T1, T2, T3, T4, T5, T6) ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4, T5, T6>(queryText, transaction, null, sqlParms);

		public static (T1, T2, T3, T4, T5, T6) ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4, T5, T6>(queryText, null, commandTimeout, sqlParms);

		public static (T1, T2, T3, T4, T5, T6) ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4, T5, T6>(queryText, transaction, commandTimeout, sqlParms);

		/// <summary>
		/// Async six-value form with a null transaction, a null timeout and an uncancellable token.
		/// </summary>
		public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, null, null, default(CancellationToken), sqlParms);

		public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, null, null, cancellationToken, sqlParms);

		public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, transaction, null, default(CancellationToken), sqlParms);

		public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, null, commandTimeout, default(CancellationToken), sqlParms);

		public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);

		/// <summary>
		/// Forwards the timeout and token for six values, with the transaction null.
		/// </summary>
		public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Full six-value async form, passing all settings through.
		/// </summary>
		public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);

		#endregion // ExecVTuple <6>


		#region ExecVTuple <7>

		/// <summary>
		/// Seven is the largest tuple that fits in a single ValueTuple, so (T1, ..., T7) is a flat
		/// ValueTuple&lt;T1, ..., T7&gt;.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7) ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4, T5, T6, T7>(queryText, null, null, sqlParms);

		public static (T1, T2, T3, T4, T5, T6, T7) ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4, T5, T6, T7>(queryText, transaction, null, sqlParms);

		public static (T1, T2, T3, T4, T5, T6, T7) ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4, T5, T6, T7>(queryText, null, commandTimeout, sqlParms);

		public static (T1, T2, T3, T4, T5, T6, T7) ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4, T5, T6, T7>(queryText, transaction, commandTimeout, sqlParms);

		/// <summary>
		/// Async seven-value form with all optional settings defaulted.
		/// </summary>
		public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, null, null, default(CancellationToken), sqlParms);

		public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, null, null, cancellationToken, sqlParms);

		public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, transaction, null, default(CancellationToken), sqlParms);

		public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, null, commandTimeout, default(CancellationToken), sqlParms);

		public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);

		/// <summary>
		/// Forwards the timeout and token for seven values, with the transaction null.
		/// </summary>
		public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Full seven-value async form, forwarding every argument unchanged.
		/// </summary>
		public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) =>
			conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		#endregion // ExecVTuple <7>


		#region ExecVTuple <8>

		/// <summary>
		/// (T1, ..., T8) is stored as ValueTuple&lt;T1, ..., T7, ValueTuple&lt;T8&gt;&gt;. Callers
		/// still read the eighth value as Item8 because the compiler maps that name onto
		/// Rest.Item1. Both the transaction and the timeout are null here.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, null, null, sqlParms);

		/// <summary>
		/// The eight-value region offers only this and the previous blocking overload, so for eight
		/// values the timeout reaching execVTuple is always null.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms) =>
			conn.execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, transaction, null, sqlParms);

		#endregion // ExecVTuple <8>

	}
}
