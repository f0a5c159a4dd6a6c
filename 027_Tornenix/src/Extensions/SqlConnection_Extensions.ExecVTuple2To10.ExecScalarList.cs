/*
 * Runs a SQL text on a SqlConnection and returns either one value tuple of two to ten typed items
 * or a list of values of one type, in blocking and Task-returning forms. Each public overload
 * fills in only the arguments it does not take: null for the transaction and the timeout, and
 * default for the cancellation token. It then forwards to a private core of the same arity. Each
 * core builds a command through createCommand from the text, timeout and parameters, attaches the
 * transaction, and hands off to the command-level ExecVTuple or ExecVTupleAsync. The command is
 * disposed when the core returns. Nothing is stored between calls, and the connection and
 * transaction are never disposed here, so the caller keeps ownership of both.
 */
namespace Tornenix.Extensions;

using System.Data.SqlClient;
using System.Threading.Tasks;
using System.Threading;
using System;
using System.Collections.Generic;
public static partial class SqlConnection_Extensions
{
	#region ExecVTuple
	//Sync 
	#region non-generic
	#region T1 T2
	#region T1, T2
	public static (T1, T2) ExecVTuple<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2>(queryText, null, null, sqlParms);

	/// <summary>
	/// Passing a transaction routes null into the timeout slot, so createCommand receives no
	/// timeout. For example, ExecVTuple&lt;int, string&gt;(conn, q, tx, p1) becomes
	/// execVTuple&lt;int, string&gt;(q, tx, null, [p1]).
	/// </summary>
	public static (T1, T2) ExecVTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2>(queryText, transaction, null, sqlParms);

	/// <summary>
	/// A bare int after the query text binds to this overload and not to the params form, because
	/// an int cannot convert to SqlParameter. So ExecVTuple&lt;int, int&gt;(conn, q, 30) runs with
	/// timeout 30, no transaction and a zero-length parameter array.
	/// </summary>
	public static (T1, T2) ExecVTuple<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2>(queryText, null, commandTimeout, sqlParms);

	/// <summary>
	/// Both optional pieces are supplied here. The int widens implicitly to int? at the call, which
	/// is how all four public shapes share one core signature.
	/// </summary>
	public static (T1, T2) ExecVTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2>(queryText, transaction, commandTimeout, sqlParms);

	/// <summary>
	/// This is the shared core for the two-item form, and it is reachable only through the four
	/// overloads above. Callers must always write the type arguments out, because T1 and T2 appear
	/// only in the return type and C# cannot infer generic arguments from a return type.
	/// </summary>
	static (T1, T2) execVTuple<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
	{
		// The using declaration disposes the command at the end of this method. The return
		// expression below is fully evaluated before that, so the tuple exists before the command
		// goes away.
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		// Transaction is assigned after creation in every call, null included, so the command
		// carries exactly the caller's transaction. SqlClient rejects execution when the
		// connection has a pending local transaction that the command does not carry, or when the
		// transaction belongs to another connection.
		cmd.Transaction = transaction;
		// Which result columns or rows become Item1 and Item2, and how each value is converted to
		// T1 and T2, are decided by the command-level ExecVTuple, not here.
		return cmd.ExecVTuple<T1, T2>();
	}
	#endregion T1,T2

	#region T1,T2,T3
	/// <summary>
	/// In this three-item form with neither transaction nor timeout, both are passed as null. When
	/// no parameters are written, C# supplies a zero-length array, not null.
	/// </summary>
	public static (T1, T2, T3) ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3>(queryText, null, null, sqlParms);

	public static (T1, T2, T3) ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3>(queryText, transaction, null, sqlParms);

	/// <summary>
	/// As with two items, ExecVTuple&lt;int, int, int&gt;(conn, q, 15) picks this overload and
	/// forwards (q, null, 15, []).
	/// </summary>
	public static (T1, T2, T3) ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3>(queryText, null, commandTimeout, sqlParms);

	public static (T1, T2, T3) ExecVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3>(queryText, transaction, commandTimeout, sqlParms);

	/// <summary>
	/// The three-item core has the same body as the two-item core apart from arity. Any change to
	/// how the command is set up must therefore be repeated in every core, sync and async alike, or
	/// the arities will behave differently.
	/// </summary>
	static (T1, T2, T3) execVTuple<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
	{
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		// The result is a value tuple, which is a struct, so the caller receives its own copy of
		// the three items.
		return cmd.ExecVTuple<T1, T2, T3>();
	}
	#endregion T1,T2,T3

	#region T1,T2,T3,T4
	/// <summary>
	/// Four-item form with default settings. The parameter array is handed on as received, without
	/// copying or checking.
	/// </summary>
	public static (T1, T2, T3, T4) ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4>(queryText, null, null, sqlParms);

	public static (T1, T2, T3, T4) ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4>(queryText, transaction, null, sqlParms);

	/// <summary>
	/// The timeout is passed as given. Range checks on it, for example for a negative value, happen
	/// only in whatever createCommand or the command does with it.
	/// </summary>
	public static (T1, T2, T3, T4) ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4>(queryText, null, commandTimeout, sqlParms);

	public static (T1, T2, T3, T4) ExecVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4>(queryText, transaction, commandTimeout, sqlParms);

	/// <summary>
	/// Four-item core. The transaction must be set before the command-level call, because that call
	/// runs the query, and an assignment made afterwards would have no effect on it.
	/// </summary>
	static (T1, T2, T3, T4) execVTuple<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
	{
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		// Passes no token or other state. The sync path blocks the calling thread until the
		// command-level ExecVTuple returns.
		return cmd.ExecVTuple<T1, T2, T3, T4>();
	}
	#endregion T1,T2,T3,T4

	#region T1,T2,T3,T4,T5
	/// <summary>
	/// Five-item form; the routing matches the smaller arities, with transaction and timeout both
	/// null.
	/// </summary>
	public static (T1, T2, T3, T4, T5) ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5>(queryText, null, null, sqlParms);

	public static (T1, T2, T3, T4, T5) ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5>(queryText, transaction, null, sqlParms);

	/// <summary>
	/// ExecVTuple&lt;int, int, int, int, int&gt;(conn, q, 45, p1, p2) forwards (q, null, 45, [p1,
	/// p2]).
	/// </summary>
	public static (T1, T2, T3, T4, T5) ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5>(queryText, null, commandTimeout, sqlParms);

	public static (T1, T2, T3, T4, T5) ExecVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5>(queryText, transaction, commandTimeout, sqlParms);

	/// <summary>
	/// Five-item core. Its command lives only for this call, so no command is reused between
	/// queries on the same connection.
	/// </summary>
	static (T1, T2, T3, T4, T5) execVTuple<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
	{
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		// Any exception from the command-level call propagates unchanged. The using declaration
		// still disposes the command on the way out.
		return cmd.ExecVTuple<T1, T2, T3, T4, T5>();
	}
	#endregion T1,T2,T3,T4,T5

	#region T1,T2,T3,T4,T5,T6
	/// <summary>
	/// Six-item form; both the transaction and the timeout go on as null.
	/// </summary>
	public static (T1, T2, T3, T4, T5, T6) ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6>(queryText, null, null, sqlParms);

	public static (T1, T2, T3, T4, T5, T6) ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6>(queryText, transaction, null, sqlParms);

	/// <summary>
	/// A timeout-only call leaves Transaction null on the command. On a connection with an open
	/// local transaction, such a command is refused by SqlClient.
	/// </summary>
	public static (T1, T2, T3, T4, T5, T6) ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6>(queryText, null, commandTimeout, sqlParms);

	public static (T1, T2, T3, T4, T5, T6) ExecVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6>(queryText, transaction, commandTimeout, sqlParms);

	/// <summary>
	/// Six-item core with the same three steps: create the command, attach the transaction, and
	/// delegate the read.
	/// </summary>
	static (T1, T2, T3, T4, T5, T6) execVTuple<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
	{
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		return cmd.ExecVTuple<T1, T2, T3, T4, T5, T6>();
	}
	#endregion T1,T2,T3,T4,T5,T6

	#region T1,T2,T3,T4,T5,T6,T7
	/// <summary>
	/// Seven items is the largest value tuple that fits in a single ValueTuple struct without a
	/// nested Rest field.
	/// </summary>
	public static (T1, T2, T3, T4, T5, T6, T7) ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7>(queryText, null, null, sqlParms);

	public static (T1, T2, T3, T4, T5, T6, T7) ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7>(queryText, transaction, null, sqlParms);

	/// <summary>
	/// The seven-item timeout overload forwards (q, null, timeout, sqlParms).
	/// </summary>
	public static (T1, T2, T3, T4, T5, T6, T7) ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7>(queryText, null, commandTimeout, sqlParms);

	public static (T1, T2, T3, T4, T5, T6, T7) ExecVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7>(queryText, transaction, commandTimeout, sqlParms);

	/// <summary>
	/// Seven-item core. Its shape is identical to the smaller cores, so every arity shares one set
	/// of rules for timeout, transaction and disposal.
	/// </summary>
	static (T1, T2, T3, T4, T5, T6, T7) execVTuple<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
	{
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		return cmd.ExecVTuple<T1, T2, T3, T4, T5, T6, T7>();
	}
	#endregion T1,T2,T3,T4,T5,T6,T7

	#region T1,T2,T3,T4,T5,T6,T7,T8
	/// <summary>
	/// From eight items on, (T1, …, T8) is ValueTuple&lt;T1, …, T7, ValueTuple&lt;T8&gt;&gt;
	/// underneath. Item8 is compiler shorthand for Rest.Item1, so code that inspects fields by
	/// reflection sees Rest and not Item8.
	/// </summary>
	public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, null, null, sqlParms);

	public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, transaction, null, sqlParms);

	/// <summary>
	/// For example, ExecVTuple&lt;…8 types…&gt;(conn, q, 20) forwards (q, null, 20, []).
	/// </summary>
	public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, null, commandTimeout, sqlParms);

	public static (T1, T2, T3, T4, T5, T6, T7, T8) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, transaction, commandTimeout, sqlParms);

	/// <summary>
	/// Eight-item core; the nested tuple layout is invisible at this level and matters only to
	/// reflection-based consumers of the result.
	/// </summary>
	static (T1, T2, T3, T4, T5, T6, T7, T8) execVTuple<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
	{
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		// The tuple returned by the command-level call is passed straight through, with no
		// rewrapping or reordering of items.
		return cmd.ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
	}
	#endregion T1,T2,T3,T4,T5,T6,T7,T8

	#region T1,T2,T3,T4,T5,T6,T7,T8,T9
	/// <summary>
	/// The nine-value overloads return a flat nine-item tuple. The four overloads differ only in
	/// which of transaction and timeout they pass on. Null means "not given" for both.
	/// </summary>
	public static (T1, T2, T3, T4, T5, T6, T7, T8, T9) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, null, null, sqlParms);

	/// <summary>
	/// Nine-item transaction overload; the timeout goes on as null.
	/// </summary>
	public static (T1, T2, T3, T4, T5, T6, T7, T8, T9) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, transaction, null, sqlParms);

	/// <summary>
	/// An int in this position always selects the timeout overload rather than the parameter list.
	/// </summary>
	public static (T1, T2, T3, T4, T5, T6, T7, T8, T9) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, null, commandTimeout, sqlParms);

	/// <summary>
	/// Full nine-item form. The int widens to int? when it reaches the core.
	/// </summary>
	public static (T1, T2, T3, T4, T5, T6, T7, T8, T9) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, transaction, commandTimeout, sqlParms);

	/// <summary>
	/// This shape must match the command-level ExecVTuple exactly, or the call below will not
	/// compile.
	/// </summary>
	static (T1, T2, T3, T4, T5, T6, T7, T8, T9) execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
	{
		// createCommand receives the text, the nullable timeout and the parameters. The
		// transaction is not among them and is attached on the next line.
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		// Under the flat syntax, the nine items are held as seven items plus a Rest of (T8, T9).
		return cmd.ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9>();
	}
	#endregion T1,T2,T3,T4,T5,T6,T7,T8,T9

	#region T1,T2,T3,T4,T5,T6,T7,T8,T9,TA
	/// <summary>
	/// The ten-value overloads return (T1..TA). Otherwise they forward exactly like the smaller
	/// arities.
	/// </summary>
	public static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, null, null, sqlParms);

	/// <summary>
	/// Ten-item transaction overload, forwarding (q, transaction, null, sqlParms).
	/// </summary>
	public static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, transaction, null, sqlParms);

	/// <summary>
	/// For example, ExecVTuple&lt;…10 types…&gt;(conn, q, 90) forwards (q, null, 90, []).
	/// </summary>
	public static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, null, commandTimeout, sqlParms);

	/// <summary>
	/// Full ten-item form; only this overload and the plain one reach the core with both optional
	/// values set or both null.
	/// </summary>
	public static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, transaction, commandTimeout, sqlParms);

	/// <summary>
	/// TA is the tenth type parameter; the tenth value is read as Item10.
	/// </summary>
	static (T1, T2, T3, T4, T5, T6, T7, T8, T9, TA) execVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
	{
		// The command is created per call and disposed when this method exits, whether it exits
		// normally or by an exception.
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		// Underneath, the ten items are seven plus a Rest of (T8, T9, TA), so Item10 is
		// Rest.Item3.
		return cmd.ExecVTuple<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>();
	}
	#endregion T1,T2,T3,T4,T5,T6,T7,T8,T9,TA
	#endregion T1 T2
	#endregion non-generic

	#region ASync
	#region non-generic
	#region T1 T2
	#region T1,T2
	/// <summary>
	/// default here is the empty CancellationToken, equal to CancellationToken.None, which never
	/// signals. A query started through this overload cannot be cancelled by a token.
	/// </summary>
	public static Task<(T1, T2)> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2>(queryText, null, null, default, sqlParms);

	/// <summary>
	/// Only the token is given, so ExecVTupleAsync&lt;int, int&gt;(conn, q, ct) forwards (q, null,
	/// null, ct, []).
	/// </summary>
	public static Task<(T1, T2)> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2>(queryText, null, null, cancellationToken, sqlParms);

	/// <summary>
	/// A transaction without a token or timeout; the token slot gets default.
	/// </summary>
	public static Task<(T1, T2)> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2>(queryText, transaction, null, default,  sqlParms);

	/// <summary>
	/// An int after the text binds here, because neither SqlTransaction nor CancellationToken nor
	/// SqlParameter accepts an int.
	/// </summary>
	public static Task<(T1, T2)> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2>(queryText, null, commandTimeout, default,  sqlParms);

	public static Task<(T1, T2)> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2>(queryText, transaction, commandTimeout, default,  sqlParms);

	/// <summary>
	/// Timeout and token together, with no transaction.
	/// </summary>
	public static Task<(T1, T2)> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2>(queryText, null, commandTimeout, cancellationToken,  sqlParms);

	/// <summary>
	/// This is the only async overload that takes both a transaction and a token. To combine those
	/// two, a timeout must be passed as well.
	/// </summary>
	public static Task<(T1, T2)> ExecVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2>(queryText, transaction, commandTimeout, cancellationToken,  sqlParms);

	/// <summary>
	/// The two-item async core is declared async and awaits, rather than returning the inner task.
	/// Without that, the using declaration would dispose the command as soon as this method handed
	/// back the task, while the query could still be running.
	/// </summary>
	static async Task<(T1, T2)> execVTupleAsync<T1, T2>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
	{
		// createCommand runs synchronously before the first await and is not given the token. A
		// cancellation that is already requested therefore takes effect only inside the
		// command-level call.
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		// As in the sync cores, the transaction is set before the query starts, null included.
		cmd.Transaction = transaction;

		// Awaiting here also means that a failure from the command-level call faults the returned
		// task, and it does so only after the command has been disposed.
		return await cmd.ExecVTupleAsync<T1, T2>(cancellationToken);
	}
	#endregion T1,T2

	#region T1,T2,T3
	/// <summary>
	/// Three-item async form with no token, so it cannot be cancelled by a token.
	/// </summary>
	public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3>(queryText, null, null, default,  sqlParms);

	/// <summary>
	/// For example, ExecVTupleAsync&lt;int, int, int&gt;(conn, q, ct, p1) forwards (q, null, null,
	/// ct, [p1]).
	/// </summary>
	public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3>(queryText, null, null, cancellationToken,  sqlParms);

	public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3>(queryText, transaction, null, default,  sqlParms);

	public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3>(queryText, null, commandTimeout, default,  sqlParms);

	public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3>(queryText, transaction, commandTimeout, default,  sqlParms);

	/// <summary>
	/// Timeout plus token; the transaction stays null.
	/// </summary>
	public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3>(queryText, null, commandTimeout, cancellationToken,  sqlParms);

	public static Task<(T1, T2, T3)> ExecVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3>(queryText, transaction, commandTimeout, cancellationToken,  sqlParms);

	/// <summary>
	/// The three-item async core keeps the await inside the using scope for the same lifetime
	/// reason as the two-item core.
	/// </summary>
	static async Task<(T1, T2, T3)> execVTupleAsync<T1, T2, T3>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
	{
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		// The token goes only to the command-level call. No other step in this method observes it.
		return await cmd.ExecVTupleAsync<T1, T2, T3>(cancellationToken);
	}
	#endregion T1,T2,T3

	#region T1,T2,T3,T4
	/// <summary>
	/// Four-item async form; every unset slot is null or default.
	/// </summary>
	public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4>(queryText, null, null, default,  sqlParms);

	public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4>(queryText, null, null, cancellationToken,  sqlParms);

	public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4>(queryText, transaction, null, default,  sqlParms);

	public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4>(queryText, null, commandTimeout, default,  sqlParms);

	public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4>(queryText, transaction, commandTimeout, default,  sqlParms);

	public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4>(queryText, null, commandTimeout, cancellationToken,  sqlParms);

	/// <summary>
	/// Full four-item async form; each of the four settings is supplied by the caller.
	/// </summary>
	public static Task<(T1, T2, T3, T4)> ExecVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4>(queryText, transaction, commandTimeout, cancellationToken,  sqlParms);

	/// <summary>
	/// Four-item async core, mirroring the four-item sync core apart from the token and the await.
	/// </summary>
	static async Task<(T1, T2, T3, T4)> execVTupleAsync<T1, T2, T3, T4>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
	{
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		return await cmd.ExecVTupleAsync<T1, T2, T3, T4>(cancellationToken);
	}
	#endregion T1,T2,T3,T4

	#region T1,T2,T3,T4,T5
	/// <summary>
	/// Five-item async form with no transaction, no timeout and a non-cancelable token.
	/// </summary>
	public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5>(queryText, null, null, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5>(queryText, null, null, cancellationToken,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5>(queryText, transaction, null, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5>(queryText, null, commandTimeout, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5>(queryText, transaction, commandTimeout, default,  sqlParms);

	/// <summary>
	/// ExecVTupleAsync&lt;…5 types…&gt;(conn, q, 10, ct) forwards (q, null, 10, ct, []).
	/// </summary>
	public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5>(queryText, null, commandTimeout, cancellationToken,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5)> ExecVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5>(queryText, transaction, commandTimeout, cancellationToken,  sqlParms);

	/// <summary>
	/// Five-item async core. The command is disposed when the awaited call completes, not when the
	/// task is first returned to the caller.
	/// </summary>
	static async Task<(T1, T2, T3, T4, T5)> execVTupleAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
	{
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		return await cmd.ExecVTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
	}
	#endregion T1,T2,T3,T4,T5

	#region T1,T2,T3,T4,T5,T6
	/// <summary>
	/// Six-item async form; the routing matches the smaller async arities.
	/// </summary>
	public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, null, null, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, null, null, cancellationToken,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, transaction, null, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, null, commandTimeout, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, transaction, commandTimeout, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, null, commandTimeout, cancellationToken,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6>(queryText, transaction, commandTimeout, cancellationToken,  sqlParms);

	/// <summary>
	/// Six-item async core; any change to command setup here must also be made in the sync six-item
	/// core.
	/// </summary>
	static async Task<(T1, T2, T3, T4, T5, T6)> execVTupleAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
	{
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		return await cmd.ExecVTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
	}
	#endregion T1,T2,T3,T4,T5,T6

	#region T1,T2,T3,T4,T5,T6,T7
	/// <summary>
	/// Seven-item async form, the largest whose result tuple has no nested Rest.
	/// </summary>
	public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, null, null, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, null, null, cancellationToken,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, transaction, null, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, null, commandTimeout, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, transaction, commandTimeout, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, null, commandTimeout, cancellationToken,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(queryText, transaction, commandTimeout, cancellationToken,  sqlParms);

	/// <summary>
	/// Seven-item async core; it differs from the smaller ones only in the type arguments it
	/// forwards.
	/// </summary>
	static async Task<(T1, T2, T3, T4, T5, T6, T7)> execVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
	{
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		return await cmd.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
	}
	#endregion T1,T2,T3,T4,T5,T6,T7

	#region T1,T2,T3,T4,T5,T6,T7,T8
	/// <summary>
	/// Eight-item async form; Item8 of the awaited result lives in the Rest field.
	/// </summary>
	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, null, null, default, sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, null, null, cancellationToken, sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, transaction, null, default, sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, null, commandTimeout, default, sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, transaction, commandTimeout, default, sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, null, commandTimeout, cancellationToken, sqlParms);

	/// <summary>
	/// Full eight-item async form, passing transaction, timeout and token together.
	/// </summary>
	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(queryText, transaction, commandTimeout, cancellationToken, sqlParms);

	/// <summary>
	/// Eight-item async core with the same create, attach, await and dispose sequence.
	/// </summary>
	static async Task<(T1, T2, T3, T4, T5, T6, T7, T8)> execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
	{
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		return await cmd.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
	}
	#endregion T1,T2,T3,T4,T5,T6,T7,T8

	#region T1,T2,T3,T4,T5,T6,T7,T8,T9
	/// <summary>
	/// The nine-value async overloads return the nine-item tuple inside the task.
	/// </summary>
	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, null, null, default,  sqlParms);

	/// <summary>
	/// Nine-item async form with a token and no transaction or timeout.
	/// </summary>
	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, null, null, cancellationToken,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, transaction, null, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, null, commandTimeout, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, transaction, commandTimeout, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, null, commandTimeout, cancellationToken,  sqlParms);

	/// <summary>
	/// This is the only nine-item async overload that accepts both a transaction and a token.
	/// </summary>
	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(queryText, transaction, commandTimeout, cancellationToken,  sqlParms);

	/// <summary>
	/// This is the nine-value async core. The result keeps the shape of the command-level call.
	/// The command is awaited before the method leaves, so "using" disposes it
	/// only after the row has been read.
	/// </summary>
	static async Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9)> execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
	{
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		// The awaited call must stay inside this method for the using declaration to wait for it.
		return await cmd.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(cancellationToken);
	}
	#endregion T1,T2,T3,T4,T5,T6,T7,T8,T9

	#region T1,T2,T3,T4,T5,T6,T7,T8,T9,TA
	/// <summary>
	/// The ten-value async overloads return the ten-item tuple inside the task.
	/// </summary>
	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, null, null, default,  sqlParms);

	/// <summary>
	/// Ten-item async form with a token only, forwarding (q, null, null, ct, sqlParms).
	/// </summary>
	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, null, null, cancellationToken,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, transaction, null, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, null, commandTimeout, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, transaction, commandTimeout, default,  sqlParms);

	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, null, commandTimeout, cancellationToken,  sqlParms);

	/// <summary>
	/// Full ten-item async form with all four settings supplied.
	/// </summary>
	public static Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		=> conn.execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(queryText, transaction, commandTimeout, cancellationToken,  sqlParms);

	/// <summary>
	/// This is the ten-value async core. It has the same lifetime rule as the two-value core: await
	/// before returning so the command outlives the query. The shape matches the sync ten-value
	/// form.
	/// </summary>
	static async Task<(T1, T2, T3, T4, T5, T6, T7, T8, T9, TA)> execVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
	{
		// The command is created before any await, on the calling thread.
		using var cmd = conn.createCommand(queryText, commandTimeout, sqlParms);
		cmd.Transaction = transaction;
		// The awaited ten-item result keeps its Rest nesting; Item10 resolves to Rest.Item3.
		return await cmd.ExecVTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9, TA>(cancellationToken);
	}
	#endregion T1,T2,T3,T4,T5,T6,T7,T8,T9,TA
	#endregion T1 T2
	#endregion non-generic
	#endregion ASync
	#endregion ExecVTuple

	#region ExecScalarList
	/// <summary>
	/// The list form has the same routing as the tuple forms. ExecScalarList&lt;int&gt;(conn, q)
	/// forwards (q, null, null, []) to execScalarList, which builds the list.
	/// </summary>
	public static List<T> ExecScalarList<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		=> conn.execScalarList<T>(queryText, null, null, sqlParms);

	/// <summary>
	/// The list form with a transaction; the timeout slot goes on as null.
	/// </summary>
	public static List<T> ExecScalarList<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		=> conn.execScalarList<T>(queryText, transaction, null, sqlParms);

	/// <summary>
	/// As with the tuple forms, a bare int here selects this overload.
	/// ExecScalarList&lt;string&gt;(conn, q, 30, p1) forwards (q, null, 30, [p1]).
	/// </summary>
	public static List<T> ExecScalarList<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		=> conn.execScalarList<T>(queryText, null, commandTimeout, sqlParms);
	#endregion ExecScalarList
}
