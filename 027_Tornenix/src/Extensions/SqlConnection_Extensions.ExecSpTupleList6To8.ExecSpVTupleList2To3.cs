/*
 * Supplies SqlConnection extension methods that run a stored procedure and return its rows as a
 * list of reference tuples with six, seven or eight columns, or of value tuples with two or three
 * columns. Each public overload is a one-line forwarder. It fills in whichever of transaction,
 * command timeout and cancellation token the caller left out, then calls the lowercase helper of
 * the same arity. The reference-tuple helpers build a command through createSpCommand, attach the
 * transaction and pass the command to the command-level extension that reads the rows. The command
 * lives only for that call, while the connection and any transaction stay with the caller.
 */
using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Threading;
using System.Threading.Tasks;

namespace Tornenix.Extensions {
	public static partial class SqlConnection_Extensions {

		#region ExecSpTupleListAsync
		/// <summary>
		/// Full form for six columns: every option passes through unchanged. The int timeout is
		/// lifted to the helper's int?, so a 0 given here arrives as 0, not as the null that the
		/// shorter overloads produce.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) => conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
		#endregion ExecSpTupleListAsync

		#region ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>
		/// <summary>
		/// Shortest form. The default literal takes the helper's int? parameter type, so it becomes
		/// null rather than 0, meaning no timeout was chosen and createSpCommand decides the
		/// effective one. Called with no parameters, params yields an empty array, not null.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
			=> conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(procedure, null as SqlTransaction, default, sqlParms);

		/// <summary>
		/// Use this form on a connection with a pending local transaction. SqlClient refuses to
		/// execute a command on such a connection unless the command's Transaction is that
		/// transaction.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
			=> conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction, default, sqlParms);

		/// <summary>
		/// Example: ExecSpTupleList&lt;int, string, int, int, int, int, int&gt;(conn, "p", 30)
		/// binds here because 30 is an int and cannot be a SqlParameter. The helper then receives
		/// ("p", null, 30, empty array). If a SqlParameter comes right after the name, the
		/// parameters-only form is chosen instead.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
			=> conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(procedure, null as SqlTransaction, commandTimeout, sqlParms);

		/// <summary>
		/// Every option is given. Neither this method nor its helper commits or rolls back, so the
		/// caller still owns the transaction's outcome.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
			=> conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction, commandTimeout, sqlParms);
		#endregion ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>

		#region ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>
		/// <summary>
		/// The async set mirrors the sync one and adds a token. Here the timeout becomes null and
		/// the token is default, which equals CancellationToken.None and can never be cancelled.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
			=> conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, null as SqlTransaction, default, default, sqlParms);

		/// <summary>
		/// Example: passing source.Token forwards (procedure, null, null, source.Token, parms).
		/// Cancelling the source affects only what the helper awaits, because this forwarder does
		/// no work of its own.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
			=> conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, null as SqlTransaction, default, cancellationToken, sqlParms);

		/// <summary>
		/// A transaction without a token: the awaited read cannot be cancelled from outside, though
		/// the timeout still comes from createSpCommand's handling of null.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
			=> conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction, default, default, sqlParms);
		
		/// <summary>
		/// The timeout is set, no transaction is attached and the token is default. Unlike the
		/// shortest form, the helper receives a concrete timeout value.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
			=> conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, null as SqlTransaction, commandTimeout, default, sqlParms);

		/// <summary>
		/// The transaction and timeout are both set, but the token is default, so the call runs to
		/// completion or failure.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
			=> conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction, commandTimeout, default, sqlParms);

		/// <summary>
		/// The timeout and token reach the helper together. Transaction is null, so on a connection
		/// with a pending transaction this form fails for the same reason as the sync
		/// non-transaction forms.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
			=> conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, null as SqlTransaction, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Full seven-column async form, with all four options forwarded exactly as given.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
			=> conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
		#endregion ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>

		#region ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>
		/// <summary>
		/// Eight columns follow the same scheme. The result is the BCL's eight-argument Tuple,
		/// whose last type argument is the rest slot rather than an ordinary item.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
			=> conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, null as SqlTransaction, default, sqlParms);

		/// <summary>
		/// Eight columns with the caller's transaction. The timeout stays null, so the command's
		/// timeout is whatever createSpCommand picks for an absent value.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
			=> conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, default, sqlParms);

		/// <summary>
		/// Eight columns with an explicit timeout and no transaction.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
			=> conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, null as SqlTransaction, commandTimeout, sqlParms);

		/// <summary>
		/// Full sync eight-column form; every option is forwarded unchanged.
		/// </summary>
		public static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
			=> conn.execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, commandTimeout, sqlParms);
		#endregion ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>

		#region ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>
		/// <summary>
		/// Async eight columns with nothing optional given: no transaction, null timeout and an
		/// uncancellable token.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
			=> conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, null as SqlTransaction, default, default, sqlParms);

		/// <summary>
		/// Only the token is supplied; transaction and timeout fall back to null.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
			=> conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, null as SqlTransaction, default, cancellationToken, sqlParms);

		/// <summary>
		/// Async with the caller's transaction; as in the sync forms, it must match the
		/// connection's pending transaction.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
			=> conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, default, default, sqlParms);

		/// <summary>
		/// Async with a timeout only. The token is default, so the wait ends only on completion,
		/// error or timeout.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
			=> conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, null as SqlTransaction, commandTimeout, default, sqlParms);

		/// <summary>
		/// The transaction and timeout are supplied; the token is left uncancellable.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
			=> conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, commandTimeout, default, sqlParms);

		/// <summary>
		/// Timeout and token without a transaction.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
			=> conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, null as SqlTransaction, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Full eight-column async form, the widest overload in the file; the other async overloads
		/// reduce to it by filling defaults.
		/// </summary>
		public static Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
			=> conn.execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
		#endregion ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>

		#region Private ExecSpTupleList<T1, T2>
		/// <summary>
		/// Shared body for two columns. It builds the stored-procedure command, attaches the
		/// transaction and lets the command's own ExecSpTupleList read the rows. The using
		/// declaration disposes the command when the method returns or throws, which happens only
		/// after the list is complete. The connection passed in is not disposed here.
		/// </summary>
		private static List<Tuple<T1, T2>> execSpTupleList<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction? transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
			using var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms);
			// Set after creation and before execution. Null leaves the command outside any
			// transaction, which is what every forwarder without a transaction argument relies on.
			cmd.Transaction = transaction;
			// The list is fully built before the using scope ends, so disposing the command cannot
			// cut the read short.
			return cmd.ExecSpTupleList<T1, T2>();
		}

		/// <summary>
		/// Must stay async with the await inside the using. Returning the inner task directly would
		/// dispose the command as soon as this method returned, while the read might still be
		/// running.
		/// </summary>
		private static async Task<List<Tuple<T1, T2>>> execSpTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction? transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			using var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms);
			cmd.Transaction = transaction;
			// Awaited without ConfigureAwait, so the continuation resumes on the captured
			// synchronization context when one exists.
			return await cmd.ExecSpTupleListAsync<T1, T2>(cancellationToken);
		}
		#endregion Private ExecSpTupleList<T1, T2>

		#region Private ExecSpTupleList<T1, T2, T3>
		/// <summary>
		/// Three columns: same steps as the two-column helper, differing only in the tuple arity
		/// passed on.
		/// </summary>
		private static List<Tuple<T1, T2, T3>> execSpTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction? transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
			using var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms);
			cmd.Transaction = transaction;
			return cmd.ExecSpTupleList<T1, T2, T3>();
		}

		/// <summary>
		/// Async three-column body. The token goes to the command-level read, and disposal waits
		/// for that read to finish.
		/// </summary>
		private static async Task<List<Tuple<T1, T2, T3>>> execSpTupleListAsync<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction? transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			using var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms);
			cmd.Transaction = transaction;
			return await cmd.ExecSpTupleListAsync<T1, T2, T3>(cancellationToken);
		}
		#endregion Private ExecSpTupleList<T1, T2, T3>

		#region Private ExecSpTupleList<T1, T2, T3, T4>
		/// <summary>
		/// Four columns. Any exception from building or running the command propagates after the
		/// command is disposed.
		/// </summary>
		private static List<Tuple<T1, T2, T3, T4>> execSpTupleList<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction? transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
			using var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms);
			cmd.Transaction = transaction;
			return cmd.ExecSpTupleList<T1, T2, T3, T4>();
		}

		/// <summary>
		/// Async four-column body. A cancelled token surfaces as the awaited task's exception,
		/// after which the using still disposes the command.
		/// </summary>
		private static async Task<List<Tuple<T1, T2, T3, T4>>> execSpTupleListAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, SqlTransaction? transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			using var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms);
			cmd.Transaction = transaction;
			return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4>(cancellationToken);
		}
		#endregion Private ExecSpTupleList<T1, T2, T3, T4>

		#region Private ExecSpTupleList<T1, T2, T3, T4, T5>
		/// <summary>
		/// Five columns: command creation, transaction assignment and reading happen in that order
		/// for every arity.
		/// </summary>
		private static List<Tuple<T1, T2, T3, T4, T5>> execSpTupleList<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction? transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
			using var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms);
			cmd.Transaction = transaction;
			return cmd.ExecSpTupleList<T1, T2, T3, T4, T5>();
		}

		/// <summary>
		/// Async five-column body; the timeout stays null unless a forwarder supplied one.
		/// </summary>
		private static async Task<List<Tuple<T1, T2, T3, T4, T5>>> execSpTupleListAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, SqlTransaction? transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			using var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms);
			cmd.Transaction = transaction;
			return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5>(cancellationToken);
		}
		#endregion Private ExecSpTupleList<T1, T2, T3, T4, T5>

		#region Private ExecSpTupleList<T1, T2, T3, T4, T5, T6>
		/// <summary>
		/// Six columns: this is the helper that the six-column public overload forwards to.
		/// </summary>
		private static List<Tuple<T1, T2, T3, T4, T5, T6>> execSpTupleList<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction? transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
			using var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms);
			cmd.Transaction = transaction;
			return cmd.ExecSpTupleList<T1, T2, T3, T4, T5, T6>();
		}

		/// <summary>
		/// Async six-column body, target of the full six-column async overload.
		/// </summary>
		private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6>>> execSpTupleListAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, SqlTransaction? transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			using var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms);
			cmd.Transaction = transaction;
			return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
		}
		#endregion Private ExecSpTupleList<T1, T2, T3, T4, T5, T6>

		#region Private ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>
		/// <summary>
		/// Seven columns: target of all four sync seven-column overloads.
		/// </summary>
		private static List<Tuple<T1, T2, T3, T4, T5, T6, T7>> execSpTupleList<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction? transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
			using var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms);
			cmd.Transaction = transaction;
			return cmd.ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>();
		}

		/// <summary>
		/// Async seven-column body, target of all seven async seven-column overloads.
		/// </summary>
		private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7>>> execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, SqlTransaction? transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			using var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms);
			cmd.Transaction = transaction;
			return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
		}
		#endregion Private ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7>

		#region Private ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>
		/// <summary>
		/// Eight columns: the result type uses the same eight-argument Tuple as the public
		/// overloads.
		/// </summary>
		private static List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>> execSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction? transaction, int? commandTimeout, params SqlParameter[] sqlParms) {
			using var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms);
			cmd.Transaction = transaction;
			return cmd.ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>();
		}

		/// <summary>
		/// Async eight-column body; disposal of the command follows completion of the awaited read.
		/// </summary>
		private static async Task<List<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>> execSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, SqlTransaction? transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			using var cmd = conn.createSpCommand(procedure, commandTimeout, sqlParms);
			cmd.Transaction = transaction;
			return await cmd.ExecSpTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
		}
		#endregion Private ExecSpTupleList<T1, T2, T3, T4, T5, T6, T7, T8>

		#region ExecSpVTupleList<T1, T2>
		/// <summary>
		/// Value-tuple variants return List of (T1, T2) instead of Tuple objects. They forward to
		/// execSpVTupleList in the same pattern: no transaction and a defaulted timeout here.
		/// </summary>
		public static List<(T1, T2)> ExecSpVTupleList<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
			=> conn.execSpVTupleList<T1, T2>(procedure, null, default, sqlParms);

		/// <summary>
		/// Two-column value tuples in the caller's transaction.
		/// </summary>
		public static List<(T1, T2)> ExecSpVTupleList<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
			=> conn.execSpVTupleList<T1, T2>(procedure, transaction, default, sqlParms);

		/// <summary>
		/// Two-column value tuples with an explicit timeout and no transaction.
		/// </summary>
		public static List<(T1, T2)> ExecSpVTupleList<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
			=> conn.execSpVTupleList<T1, T2>(procedure, null as SqlTransaction, commandTimeout, sqlParms);

		/// <summary>
		/// Full sync two-column value-tuple form.
		/// </summary>
		public static List<(T1, T2)> ExecSpVTupleList<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
			=> conn.execSpVTupleList<T1, T2>(procedure, transaction, commandTimeout, sqlParms);
		#endregion ExecSpVTupleList<T1, T2>

		#region ExecSpVTupleListAsync<T1, T2>
		/// <summary>
		/// Async value tuples with nothing optional given. The token is explicitly
		/// default(CancellationToken), so it cannot be cancelled.
		/// </summary>
		public static Task<List<(T1, T2)>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
			=> conn.execSpVTupleListAsync<T1, T2>(procedure, null, default, default(CancellationToken), sqlParms);

		/// <summary>
		/// The token is forwarded; transaction and timeout stay defaulted.
		/// </summary>
		public static Task<List<(T1, T2)>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
			=> conn.execSpVTupleListAsync<T1, T2>(procedure, null, default, cancellationToken, sqlParms);

		/// <summary>
		/// The transaction is forwarded with an uncancellable token.
		/// </summary>
		public static Task<List<(T1, T2)>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
			=> conn.execSpVTupleListAsync<T1, T2>(procedure, transaction, default, default(CancellationToken), sqlParms);

		/// <summary>
		/// The timeout is forwarded, with no transaction and an uncancellable token.
		/// </summary>
		public static Task<List<(T1, T2)>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
			=> conn.execSpVTupleListAsync<T1, T2>(procedure, null, commandTimeout, default(CancellationToken), sqlParms);

		/// <summary>
		/// Transaction and timeout are forwarded; the token is default.
		/// </summary>
		public static Task<List<(T1, T2)>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
			=> conn.execSpVTupleListAsync<T1, T2>(procedure, transaction, commandTimeout, default(CancellationToken), sqlParms);

		/// <summary>
		/// Timeout and token are forwarded; the transaction is null.
		/// </summary>
		public static Task<List<(T1, T2)>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
			=> conn.execSpVTupleListAsync<T1, T2>(procedure, null, commandTimeout, cancellationToken, sqlParms);

		/// <summary>
		/// Full async two-column value-tuple form.
		/// </summary>
		public static Task<List<(T1, T2)>> ExecSpVTupleListAsync<T1, T2>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
			=> conn.execSpVTupleListAsync<T1, T2>(procedure, transaction, commandTimeout, cancellationToken, sqlParms);
		#endregion ExecSpVTupleListAsync<T1, T2>

		#region ExecSpVTupleList<T1, T2, T3>
		/// <summary>
		/// Three-column value tuples offer the same four-way choice of transaction and timeout as
		/// the two-column set.
		/// </summary>
		public static List<(T1, T2, T3)> ExecSpVTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms)
			=> conn.execSpVTupleList<T1, T2, T3>(procedure, null as SqlTransaction, default, sqlParms);

		/// <summary>
		/// Three-column value tuples in the caller's transaction.
		/// </summary>
		public static List<(T1, T2, T3)> ExecSpVTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, params SqlParameter[] sqlParms)
			=> conn.execSpVTupleList<T1, T2, T3>(procedure, transaction, default, sqlParms);

		/// <summary>
		/// Three-column value tuples with an explicit timeout. An int here binds to this overload,
		/// not to the params array.
		/// </summary>
		public static List<(T1, T2, T3)> ExecSpVTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms)
			=> conn.execSpVTupleList<T1, T2, T3>(procedure, null as SqlTransaction, commandTimeout, sqlParms);

		/// <summary>
		/// Full sync three-column value-tuple form.
		/// </summary>
		public static List<(T1, T2, T3)> ExecSpVTupleList<T1, T2, T3>(this SqlConnection conn, string procedure, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
			=> conn.execSpVTupleList<T1, T2, T3>(procedure, transaction, commandTimeout, sqlParms);
		#endregion ExecSpVTupleList<T1, T2, T3>

	}
}
