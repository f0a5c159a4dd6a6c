/*
 * Extension methods on SqlConnection that run a stored procedure and return its values as a
 * System.Tuple of two to eight types. Each public overload only fills in defaults for the parts
 * the caller left out: null transaction, null timeout and the default CancellationToken. It then
 * forwards to a private helper of the same arity. The helpers shown build a command through
 * createSpCommand, attach the transaction when one is given, call the command-level ExecSpTuple or
 * ExecSpTupleAsync and dispose the command. Nothing here opens or closes the connection, and no
 * state is kept between calls, because every call makes its own command.
 */
using Microsoft.Data.SqlClient;
using System;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions
{
	public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
	{
		#region ExecSpTuple overloads

		/// <remarks> Disposes command before returning </remarks>
		private static Tuple<T1, T2> execSpTuple<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			// The using block ties the command's lifetime to this call, so the command is disposed
			// even when createSpCommand's result throws during execution. The procedure name, the
			// nullable timeout and the parameter array are handed over exactly as received. The
			// array is empty when the caller passes no parameters.
			using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
			{
				// The Transaction property is set only when a transaction was passed. With null,
				// the command keeps whatever transaction createSpCommand left on it instead of
				// having it overwritten with null.
				if (transaction != null)
					cmd.Transaction = transaction;
				// The tuple is produced before the using block ends, so disposal runs after the
				// value is read and before control returns to the caller. An exception from the
				// command-level call still passes through the disposal first.
				return cmd.ExecSpTuple<T1, T2>();
			}
		}

		#region with async

		/// <remarks> Disposes command before returning </remarks>
		private static async Task<Tuple<T1, T2>> execSpTupleAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// Because the method is async, an exception from createSpCommand or from the
			// transaction assignment reaches the caller through the returned Task rather than
			// being thrown at the call site.
			using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
			{
				// The same rule as the synchronous helper applies: a null transaction leaves the
				// command's Transaction untouched.
				if (transaction != null)
					cmd.Transaction = transaction;
				// The await inside the using block keeps the command alive until the asynchronous
				// execution has finished. If the Task were returned without awaiting, the using
				// block would dispose the command while the query might still be running. The
				// token goes only to the command-level call; createSpCommand does not receive it.
				return await cmd.ExecSpTupleAsync<T1, T2>(cancellationToken);
			}
		}

		#endregion

		#region with 3 parameters (and all overloads with async)

		/// <remarks> Disposes command before returning </remarks>
		private static Tuple<T1, T2, T3> execSpTuple<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			// This has the same shape as the two-value helper. Only the tuple arity passed to the
			// command-level ExecSpTuple differs, so transaction and disposal behave identically.
			using (var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms))
			{
				// A null transaction again leaves the command's own Transaction value in place.
				if (transaction != null)
					cmd.Transaction = transaction;
				// The result is read before the command is disposed, as in the two-value helper.
				return cmd.ExecSpTuple<T1, T2, T3>();
			}
		}

		#endregion

		#region with 4 parameters (and all overloads with async)

		/// <summary>
		/// For four values, this is the only synchronous overload, and it requires both a
		/// transaction and a timeout. The int timeout is converted implicitly to the helper's int?
		/// parameter, so it is never null on this path. The trailing positional sqlParms is allowed
		/// because it sits in its own position after the named argument.
		/// </summary>
		public static Tuple<T1, T2, T3, T4> ExecSpTuple<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4>(procedure, transaction, commandTimeout: commandTimeout, sqlParms);

		#region with async

		/// <summary>
		/// The default CancellationToken is CancellationToken.None, so a call through this overload
		/// cannot be cancelled by the caller. Transaction and timeout are both null, which leaves
		/// them to createSpCommand and the command's existing state.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, transaction: null, commandTimeout: null, cancellationToken: default, sqlParms: sqlParms);
		/// <summary>
		/// The caller's token is passed unchanged to the helper, which hands it to the
		/// command-level ExecSpTupleAsync. Cancellation therefore surfaces through the returned
		/// Task.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, transaction: null, commandTimeout: null, cancellationToken: cancellationToken, sqlParms: sqlParms);

		/// <summary>
		/// Only the transaction is supplied here; the timeout stays null and the token is the
		/// default.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, transaction: transaction, commandTimeout: null, cancellationToken: default, sqlParms: sqlParms);

		/// <summary>
		/// An int in third position selects this overload. For example, ExecSpTupleAsync&lt;int,
		/// int, int, int&gt;(conn, "p", 60, parm) forwards a null transaction, commandTimeout 60
		/// and the default token.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, transaction: null, commandTimeout: commandTimeout, cancellationToken: default, sqlParms: sqlParms);
		/// <summary>
		/// The positional default fills the cancellationToken slot, so this call is equivalent to
		/// the named form used by the neighbouring overloads.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, transaction, commandTimeout, default, sqlParms);
		/// <summary>
		/// The timeout and token are supplied without a transaction, so the helper does not touch
		/// cmd.Transaction.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, transaction: null, commandTimeout: commandTimeout, cancellationToken: cancellationToken, sqlParms: sqlParms);

		/// <summary>
		/// This is the fully specified async form. Every other async overload for four values gives
		/// the same result as this one, called with null for the missing transaction or timeout and
		/// the default for a missing token.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4>> ExecSpTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);

		#endregion

		#endregion

		#region with 5 parameters (and all overloads with async)

		/// <summary>
		/// The synchronous set for five values begins with the bare form. Transaction and timeout
		/// are both null, so the command runs with whatever createSpCommand configured.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5> ExecSpTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5>(procedure, transaction: null, commandTimeout: null, sqlParms: sqlParms);
		/// <summary>
		/// A transaction is supplied without a timeout. The helper assigns it to the command only
		/// because it is non-null here, unless the caller passes null explicitly.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5> ExecSpTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5>(procedure, transaction: transaction, commandTimeout: null, sqlParms: sqlParms);
		/// <summary>
		/// Passing an int after the procedure name picks this overload, because an int cannot bind
		/// to SqlTransaction or SqlParameter. For example, (conn, "p", 30, parm) forwards a null
		/// transaction and a timeout of 30.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5> ExecSpTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5>(procedure, transaction: null, commandTimeout: commandTimeout, sqlParms: sqlParms);
		/// <summary>
		/// Both optional parts are given and passed positionally in the helper's parameter order:
		/// transaction, timeout, parameters.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5> ExecSpTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5>(procedure, transaction, commandTimeout, sqlParms);

		#region with async

		/// <summary>
		/// The async set for five values mirrors the four-value set. With no token the call cannot
		/// be cancelled from outside.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5>(procedure, transaction: null, commandTimeout: null, cancellationToken: default, sqlParms: sqlParms);
		/// <summary>
		/// The token is forwarded unchanged; the transaction and timeout stay null.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5>(procedure, transaction: null, commandTimeout: null, cancellationToken: cancellationToken, sqlParms: sqlParms);

		/// <summary>
		/// The transaction is set on the command only inside the helper, after createSpCommand has
		/// built it.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5>(procedure, transaction: transaction, commandTimeout: null, cancellationToken: default, sqlParms: sqlParms);

		/// <summary>
		/// The timeout is given as an int and reaches the helper as a non-null int?.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5>(procedure, transaction: null, commandTimeout: commandTimeout, cancellationToken: default, sqlParms: sqlParms);
		/// <summary>
		/// The positional default here stands for CancellationToken.None.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5>(procedure, transaction, commandTimeout, default, sqlParms);
		/// <summary>
		/// This supplies a timeout plus a token but no transaction.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5>(procedure, transaction: null, commandTimeout: commandTimeout, cancellationToken: cancellationToken, sqlParms: sqlParms);

		/// <summary>
		/// This is the fully specified async form for five values. Argument order matches the
		/// helper exactly, so no named arguments are needed.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5>> ExecSpTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);

		#endregion

		#endregion

		#region with 6 parameters (and all overloads with async)

		/// <summary>
		/// The six-value overloads follow the same pattern. The bare form sends null transaction,
		/// null timeout and the caller's parameters.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5, T6>(procedure, transaction: null, commandTimeout: null, sqlParms: sqlParms);
		/// <summary>
		/// Transaction only; the timeout is left null.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5, T6>(procedure, transaction: transaction, commandTimeout: null, sqlParms: sqlParms);
		/// <summary>
		/// An int in third position makes this the timeout overload rather than the transaction
		/// one.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5, T6>(procedure, transaction: null, commandTimeout: commandTimeout, sqlParms: sqlParms);
		/// <summary>
		/// Transaction and timeout are forwarded positionally.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6> ExecSpTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5, T6>(procedure, transaction, commandTimeout, sqlParms);

		#region with async

		/// <summary>
		/// Async with no options: a null transaction and timeout, and a token that never cancels.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6>(procedure, transaction: null, commandTimeout: null, cancellationToken: default, sqlParms: sqlParms);
		/// <summary>
		/// Only the cancellation token is set by the caller.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6>(procedure, transaction: null, commandTimeout: null, cancellationToken: cancellationToken, sqlParms: sqlParms);

		/// <summary>
		/// Only the transaction is set; the token is the default.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6>(procedure, transaction: transaction, commandTimeout: null, cancellationToken: default, sqlParms: sqlParms);

		/// <summary>
		/// Only the timeout is set.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6>(procedure, transaction: null, commandTimeout: commandTimeout, cancellationToken: default, sqlParms: sqlParms);
		/// <summary>
		/// The positional default fills the token slot between the timeout and the parameters.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6>(procedure, transaction, commandTimeout, default, sqlParms);
		/// <summary>
		/// Timeout and token are set; the transaction stays null.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6>(procedure, transaction: null, commandTimeout: commandTimeout, cancellationToken: cancellationToken, sqlParms: sqlParms);

		/// <summary>
		/// This is the fully specified async form for six values.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);

		#endregion

		#endregion

		#region with 7 out parameter types (and all overloads with async)

		/// <summary>
		/// Seven output types use the same overload layout as five and six. This bare form leaves
		/// transaction and timeout null.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction: null, commandTimeout: null, sqlParms: sqlParms);
		/// <summary>
		/// Transaction only, with no timeout.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction: transaction, commandTimeout: null, sqlParms: sqlParms);
		/// <summary>
		/// Timeout only. The int argument selects this overload over the transaction form.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction: null, commandTimeout: commandTimeout, sqlParms: sqlParms);
		/// <summary>
		/// Both are given, passed positionally to the helper.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction, commandTimeout, sqlParms);

		#region with async

		/// <summary>
		/// Async for seven values without options; it cannot be cancelled.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction: null, commandTimeout: null, cancellationToken: default, sqlParms: sqlParms);
		/// <summary>
		/// The token is forwarded; transaction and timeout stay null.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction: null, commandTimeout: null, cancellationToken: cancellationToken, sqlParms: sqlParms);

		/// <summary>
		/// Only the transaction is set, and it is applied to the command inside the helper.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction: transaction, commandTimeout: null, cancellationToken: default, sqlParms: sqlParms);

		/// <summary>
		/// Only the timeout is set, converted to the helper's int?.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction: null, commandTimeout: commandTimeout, cancellationToken: default, sqlParms: sqlParms);
		/// <summary>
		/// The positional default is CancellationToken.None.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction, commandTimeout, default, sqlParms);
		/// <summary>
		/// Timeout and token without a transaction.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction: null, commandTimeout: commandTimeout, cancellationToken: cancellationToken, sqlParms: sqlParms);

		/// <summary>
		/// This is the fully specified async form for seven values.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);

		#endregion

		#endregion

		#region with 8 out parameters (and all overloads with async)

		/// <summary>
		/// The overloads for eight values follow the same order rule. The eighth type argument
		/// is the Rest slot of the returned tuple: T8 is a Tuple type, whose items are read from the
		/// eighth column on.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction: null, commandTimeout: null, sqlParms: sqlParms);
		/// <summary>
		/// This eight-value overload sets only the transaction; the timeout stays null.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction: transaction, commandTimeout: null, sqlParms: sqlParms);
		/// <summary>
		/// An int after the procedure name selects this timeout overload, for example (conn, "p",
		/// 45, parm) forwards a null transaction and 45.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction: null, commandTimeout: commandTimeout, sqlParms: sqlParms);
		/// <summary>
		/// Transaction and timeout are forwarded positionally in the helper's order.
		/// </summary>
		public static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, commandTimeout, sqlParms);

		#region with async

		/// <summary>
		/// Async for eight values without options. The default token means the call cannot be
		/// cancelled from outside.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction: null, commandTimeout: null, cancellationToken: default, sqlParms: sqlParms);
		/// <summary>
		/// The caller's token is passed through unchanged, with no transaction or timeout.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction: null, commandTimeout: null, cancellationToken: cancellationToken, sqlParms: sqlParms);

		/// <summary>
		/// Only the transaction is set; the token is the default.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction: transaction, commandTimeout: null, cancellationToken: default, sqlParms: sqlParms);

		/// <summary>
		/// Only the timeout is set.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction: null, commandTimeout: commandTimeout, cancellationToken: default, sqlParms: sqlParms);
		/// <summary>
		/// The positional default occupies the token slot.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, commandTimeout, default, sqlParms);
		/// <summary>
		/// Timeout and token are set without a transaction.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction: null, commandTimeout: commandTimeout, cancellationToken: cancellationToken, sqlParms: sqlParms);

		/// <summary>
		/// This is the fully specified async form for eight values. The other async overloads of
		/// this arity give the same result as this one with their missing parts replaced by null or
		/// the default token.
		/// </summary>
		public static Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);

		#endregion

		#endregion

		#endregion
	}
}
