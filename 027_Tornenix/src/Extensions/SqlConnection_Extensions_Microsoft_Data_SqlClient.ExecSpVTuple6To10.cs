/*
 * Sync and async extension methods on a SqlClient connection take a procedure name and
 * SqlParameter values and return a value tuple of six to ten typed elements. Every method is a
 * single expression that forwards to the shared execSpVTuple or execSpVTupleAsync helper with the
 * same type arguments, so all real work happens in those helpers. The overloads differ only in
 * which optional settings they expose: a transaction, a command timeout and, for the async forms,
 * a cancellation token. Any setting an overload does not take is passed on as null, or as
 * default(CancellationToken) for the token. The parameter array is last in every method, so
 * callers list SqlParameter values straight after the other arguments.
 */
using System;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
	public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
	{
		#region EXEC Sql SP with ValueTuple Result
		/// <summary>
		/// Base six-element form: both the transaction and timeout slots are forwarded as null, so
		/// the helper decides what a missing transaction or timeout means. For example,
		/// conn.ExecSpVTuple&lt;int, int, int, int, int, int&gt;("proc", p1, p2) reaches the helper
		/// as (conn, "proc", null, null, [p1, p2]). With no SqlParameter arguments listed, C#
		/// passes an empty array here.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6) ExecSpVTuple<T1, T2, T3, T4, T5, T6>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, sqlParms);
		/// <summary>
		/// Transaction form: the transaction goes through unchanged while the timeout slot stays
		/// null. SqlTransaction and SqlParameter are unrelated types, so a transaction value as the
		/// third argument selects this overload and not the params-only one.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6) ExecSpVTuple<T1, T2, T3, T4, T5, T6>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, null, sqlParms);
		/// <summary>
		/// Timeout form: an int third argument binds here, so ExecSpVTuple&lt;...&gt;(conn, "proc",
		/// 30, p1) forwards 30 as the timeout and [p1] as the parameters. Other overloads pass null
		/// in this same slot, so the helper's timeout parameter accepts either a number or null.
		/// The helper alone decides how the number is applied.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6) ExecSpVTuple<T1, T2, T3, T4, T5, T6>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, sqlParms);
		/// <summary>
		/// Takes both settings in the helper's own positional order, transaction before timeout, so
		/// each argument passes straight through.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6) ExecSpVTuple<T1, T2, T3, T4, T5, T6>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, sqlParms);


		/// <summary>
		/// Async base form: besides a null transaction and timeout, it passes
		/// default(CancellationToken), which equals CancellationToken.None and never signals
		/// cancellation. This method is not marked async and simply returns the helper's task. Any
		/// exception the helper throws before it hands back that task therefore escapes from this
		/// call directly, not through the task.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Token-only form lets a caller cancel without choosing a transaction or timeout. The
		/// token sits right after the procedure name, and a CancellationToken never converts to
		/// SqlParameter, so it cannot be mistaken for a params element.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, System.Threading.CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6>(conn, procedure, null, null, cancellationToken, sqlParms);
		/// <summary>
		/// Transaction without a token: the token falls back to default, so a call made through
		/// this overload cannot be cancelled by a token.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, null, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Timeout without a token. An int third argument picks this overload over the token-only
		/// one, because an int does not convert to CancellationToken.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Transaction and timeout together, with the default token. The forwarded order is
		/// transaction, timeout, token, then parameters.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Timeout and token without a transaction. Here the timeout comes before the token,
		/// whereas the token-only overload puts the token directly after the procedure name.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, System.Threading.CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
		/// <summary>
		/// Fullest six-element async form: every argument passes through unchanged. Each other
		/// async overload of this width is equivalent to this call with some arguments replaced by
		/// null or default.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, System.Threading.CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Seven-element forms repeat the six-element pattern, with T7 added to both the returned
		/// tuple and the forwarded type arguments. Argument positions are the same at every width,
		/// so a caller changes tuple width by changing only the type list.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, null, sqlParms);
		/// <summary>
		/// Transaction is forwarded and the timeout slot gets null, just as in the six-element
		/// transaction form.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, null, sqlParms);
		/// <summary>
		/// An int third argument becomes the timeout, and the transaction slot receives null.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, sqlParms);
		/// <summary>
		/// Transaction and timeout both pass through in helper order.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, sqlParms);


		/// <summary>
		/// Async seven-element base form: null transaction, null timeout and the default token,
		/// which never cancels.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, null, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Token-only seven-element form: the caller's token is forwarded while the transaction and
		/// timeout stay null.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, System.Threading.CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, null, cancellationToken, sqlParms);
		/// <summary>
		/// Transaction with the default token, so this call cannot be cancelled through a token.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, null, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Timeout with the default token and no transaction.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Transaction and timeout with the default token.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Timeout and token, with the transaction slot set to null.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, System.Threading.CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
		/// <summary>
		/// Fullest seven-element async form: every argument passes straight to the helper.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, System.Threading.CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Eight-element forms: C# stores an eight-element value tuple as ValueTuple&lt;T1..T7,
		/// ValueTuple&lt;T8&gt;&gt;, nesting the eighth item. Callers still read it as Item8 or by
		/// deconstruction, and the forwarding is the same as for smaller widths.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, null, sqlParms);
		/// <summary>
		/// Transaction form for eight elements. The timeout slot gets null.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, null, sqlParms);
		/// <summary>
		/// Timeout form for eight elements. The transaction slot gets null.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, sqlParms);
		/// <summary>
		/// Both settings pass through in helper order.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, sqlParms);


		/// <summary>
		/// Async eight-element base form with null settings and the default token. The helper's
		/// task is returned without awaiting it.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, null, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Token-only eight-element form: the caller's token reaches the helper, and the other
		/// settings stay null.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, System.Threading.CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, null, cancellationToken, sqlParms);
		/// <summary>
		/// Transaction with the default token, so only the helper's own handling can stop this call
		/// early.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, null, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Timeout with the default token and no transaction.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Transaction and timeout with the default token.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Timeout and token without a transaction.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, System.Threading.CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
		/// <summary>
		/// Fullest eight-element async form: a direct pass-through of every argument.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, System.Threading.CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Nine-element forms: still one nested rest tuple, holding T8 and T9, and the same
		/// forwarding pattern as the smaller widths.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7, T8, T9) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, null, null, sqlParms);
		/// <summary>
		/// Transaction form: the timeout slot is null.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7, T8, T9) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, null, sqlParms);
		/// <summary>
		/// Timeout form: the transaction slot is null.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7, T8, T9) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, null, commandTimeout, sqlParms);
		/// <summary>
		/// Transaction and timeout pass through unchanged.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7, T8, T9) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, commandTimeout, sqlParms);


		/// <summary>
		/// Async nine-element base form with null settings and the default token.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, null, null, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Token-only nine-element form: the caller's token is forwarded, and the transaction and
		/// timeout are null.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, System.Threading.CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, null, null, cancellationToken, sqlParms);
		/// <summary>
		/// Transaction with the default token.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, null, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Timeout with the default token.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, null, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Transaction and timeout with the default token.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, commandTimeout, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Timeout and token, with a null transaction.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, System.Threading.CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
		/// <summary>
		/// Fullest nine-element async form: all arguments forwarded as given.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, System.Threading.CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8, T9>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Ten-element forms name the tenth type TA rather than T10. The helper receives the same
		/// type list in the same order, so TA maps to the tenth tuple position, which a caller
		/// reads as Item10.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, null, null, sqlParms);
		/// <summary>
		/// Transaction form for ten elements. The timeout slot gets null.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, null, sqlParms);
		/// <summary>
		/// Timeout form for ten elements. The transaction slot gets null.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, null, commandTimeout, sqlParms);
		/// <summary>
		/// Both settings pass through in helper order for ten elements.
		/// </summary>
		public static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) ExecSpVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, Microsoft.Data.SqlClient.SqlTransaction transaction, int commandTimeout, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTuple< T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, transaction, commandTimeout, sqlParms);


		/// <summary>
		/// Async ten-element base form: null transaction and timeout with the default token. As
		/// with the other widths, it returns the helper's task directly.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync< T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, null, null, default(System.Threading.CancellationToken), sqlParms);
		/// <summary>
		/// Token-only ten-element form: the caller's token goes through, and the transaction and
		/// timeout are left null for the helper to resolve.
		/// </summary>
		public static System.Threading.Tasks.Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this Microsoft.Data.SqlClient.SqlConnection conn, string procedure, System.Threading.CancellationToken cancellationToken, params Microsoft.Data.SqlClient.SqlParameter[] sqlParms)
			=> execSpVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(conn, procedure, null, null, cancellationToken, sqlParms);
		#endregion
	}
}
