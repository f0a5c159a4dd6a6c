/*
 * Runs stored procedures whose rows come back as lists of value tuples four to nine elements wide,
 * by forwarding each call to the matching ExecSpVTupleList or ExecSpVTupleListAsync extension.
 * Every method first passes the connection to checkConnection, then hands SqlPolicy.ExecuteAction
 * a lambda that makes the forwarded call, and returns whatever ExecuteAction returns. Because the
 * call is passed as a delegate rather than as a finished result, ExecuteAction controls when and
 * how often the query runs, while checkConnection runs once per call, before it. Overloads differ
 * in tuple width, sync or async, and whether a command timeout or cancellation token is forwarded.
 */
using System.Collections.Generic;
using System.Threading;
using System.Threading.Tasks;
using System.Data.SqlClient;
using static Tornenix.Extensions.TransientFaultHandling.RetryManager;

namespace Tornenix.Extensions
{
	public static partial class SqlConnection_WithRetry_Extensions
	{
		/// <summary>
		/// Forwards procedure, commandTimeout and the parameters unchanged to
		/// ExecSpVTupleListAsync. No range check on commandTimeout is made here, so its meaning and
		/// limits come from the callee. The task is not awaited in this method, so the caller
		/// receives the task created inside the delegate.
		/// </summary>
		public static Task<List<(T1 val1, T2 val2, T3 val3, T4 val4)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
			// Called outside the lambda, so it runs once, before ExecuteAction, and is not re-run
			// by it. Any exception it raises reaches the caller directly rather than through the
			// policy.
			checkConnection(conn);
			// The type argument names no tuple elements while the return type names them val1 to
			// val4. C# ignores tuple element names for type identity, so the task converts to the
			// declared return type with no copy.
			return SqlPolicy.ExecuteAction<Task<List<(T1, T2, T3, T4)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4>(procedure, commandTimeout, sqlParms));
		}
		/// <summary>
		/// Also forwards cancellationToken, placed before the params array because a params
		/// parameter must come last.
		/// </summary>
		public static Task<List<(T1 val1, T2 val2, T3 val3, T4 val4)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1, T2, T3, T4)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4>(procedure, commandTimeout, cancellationToken, sqlParms));
		}
		/// <summary>
		/// Synchronous five-element form with no timeout argument, so the callee alone decides the
		/// timeout. The list is returned to the caller exactly as ExecuteAction returns it.
		/// </summary>
		public static List<(T1 val1, T2 val2, T3 val3, T4 val4, T5 val5)> ExecSpVTupleListWithRetry<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			// Type arguments are given explicitly because they cannot be inferred from the string
			// and parameter array passed, and C# never infers type arguments from a return type.
			// The lambda captures conn, procedure and the sqlParms array, so every invocation of
			// it passes the same SqlParameter objects.
			return SqlPolicy.ExecuteAction<List<(T1, T2, T3, T4, T5)>>(() => conn.ExecSpVTupleList<T1, T2, T3, T4, T5>(procedure, sqlParms));
		}
		/// <summary>
		/// A call such as ExecSpVTupleListWithRetry&lt;int, string, int, int, bool&gt;(conn,
		/// "proc", 30, p1) binds here, because the int 30 cannot convert to SqlParameter and so
		/// cannot begin the params array.
		/// </summary>
		public static List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5)> ExecSpVTupleListWithRetry<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<List<(T1, T2, T3, T4, T5)>>(() => conn.ExecSpVTupleList<T1, T2, T3, T4, T5>(procedure, commandTimeout, sqlParms));
		}
		/// <summary>
		/// Asynchronous five-element form with neither timeout nor token. ExecuteAction is given
		/// the delegate that creates the task, and that task is handed back without being awaited.
		/// </summary>
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			// This method never awaits, so faults inside the returned task are observed only when
			// the caller awaits it, not within this method.
			return SqlPolicy.ExecuteAction<Task<List<(T1, T2, T3, T4, T5)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(procedure, sqlParms));
		}
		/// <summary>
		/// cancellationToken is captured by the lambda, so each task the delegate creates receives
		/// the same token.
		/// </summary>
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1, T2, T3, T4, T5)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(procedure, cancellationToken, sqlParms));
		}
		/// <summary>
		/// Timeout-only asynchronous overload. It stays distinct from the token-only overload
		/// above, because an int argument and a CancellationToken argument never match each other's
		/// parameter.
		/// </summary>
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1, T2, T3, T4, T5)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(procedure, commandTimeout, sqlParms));
		}
		/// <summary>
		/// Takes the timeout, then the token, and forwards them to ExecSpVTupleListAsync in that
		/// same order.
		/// </summary>
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1, T2, T3, T4, T5)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5>(procedure, commandTimeout, cancellationToken, sqlParms));
		}
		/// <summary>
		/// The six-element forms repeat the five-element set of overloads; only the tuple width and
		/// the forwarded generic arity change.
		/// </summary>
		public static List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6)> ExecSpVTupleListWithRetry<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<List<(T1, T2, T3, T4, T5, T6)>>(() => conn.ExecSpVTupleList<T1, T2, T3, T4, T5, T6>(procedure, sqlParms));
		}
		public static List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6)> ExecSpVTupleListWithRetry<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<List<(T1, T2, T3, T4, T5, T6)>>(() => conn.ExecSpVTupleList<T1, T2, T3, T4, T5, T6>(procedure, commandTimeout, sqlParms));
		}
		/// <summary>
		/// Calling with no SqlParameter arguments gives sqlParms an empty array through params
		/// expansion. An explicit null argument is forwarded as null.
		/// </summary>
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1, T2, T3, T4, T5, T6)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(procedure, sqlParms));
		}
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1, T2, T3, T4, T5, T6)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(procedure, cancellationToken, sqlParms));
		}
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1, T2, T3, T4, T5, T6)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(procedure, commandTimeout, sqlParms));
		}
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1, T2, T3, T4, T5, T6)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6>(procedure, commandTimeout, cancellationToken, sqlParms));
		}
		/// <summary>
		/// Seven elements is the widest tuple that fits a single ValueTuple without nesting. The
		/// forwarding stays the same for the wider forms below.
		/// </summary>
		public static List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7)> ExecSpVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<List<(T1, T2, T3, T4, T5, T6, T7)>>(() => conn.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(procedure, sqlParms));
		}
		public static List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7)> ExecSpVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<List<(T1, T2, T3, T4, T5, T6, T7)>>(() => conn.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7>(procedure, commandTimeout, sqlParms));
		}
		/// <summary>
		/// With neither timeout nor token, only conn, procedure and sqlParms reach the delegate.
		/// </summary>
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1, T2, T3, T4, T5, T6, T7)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, sqlParms));
		}
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1, T2, T3, T4, T5, T6, T7)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, cancellationToken, sqlParms));
		}
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1, T2, T3, T4, T5, T6, T7)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, commandTimeout, sqlParms));
		}
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1, T2, T3, T4, T5, T6, T7)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7>(procedure, commandTimeout, cancellationToken, sqlParms));
		}
		
		/// <summary>
		/// From eight elements on, C# stores the tuple as a ValueTuple whose eighth field, Rest,
		/// holds a nested ValueTuple, so Val8 lives in Rest.Item1. The element names still work as
		/// written.
		/// </summary>
		public static List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8)> ExecSpVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			// Unlike the narrower forms, this type argument repeats the element names. That
			// changes nothing, since names are not part of the type.
			return SqlPolicy.ExecuteAction<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8)>>(() => conn.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, sqlParms));
		}
		public static List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8)> ExecSpVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8)>>(() => conn.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, commandTimeout, sqlParms));
		}
		/// <summary>
		/// Asynchronous eight-element form. The untouched task from ExecSpVTupleListAsync, as
		/// returned by ExecuteAction, goes back to the caller.
		/// </summary>
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, sqlParms));
		}
		/// <summary>
		/// The token sits between procedure and the params array, the same position as in the
		/// narrower token overloads.
		/// </summary>
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, cancellationToken, sqlParms));
		}
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, commandTimeout, sqlParms));
		}
		/// <summary>
		/// Widest eight-element signature: timeout then token, both forwarded in that order
		/// alongside the parameters.
		/// </summary>
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8>(this SqlConnection conn, string procedure, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8>(procedure, commandTimeout, cancellationToken, sqlParms));
		}
		
		/// <summary>
		/// For nine elements, Rest holds a two-element ValueTuple carrying Val8 and Val9. This
		/// group's asynchronous overloads take a timeout, a token, or neither.
		/// </summary>
		public static List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8, T9 Val9)> ExecSpVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			// Same forwarding as the narrower synchronous forms. The result type written in the
			// type argument must match the nine-element list the callee returns for the lambda to
			// compile.
			return SqlPolicy.ExecuteAction<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8, T9 Val9)>>(() => conn.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, sqlParms));
		}
		public static List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8, T9 Val9)> ExecSpVTupleListWithRetry<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8, T9 Val9)>>(() => conn.ExecSpVTupleList<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, commandTimeout, sqlParms));
		}
		/// <summary>
		/// Passing only a procedure and parameters selects this overload. The result is awaited by
		/// the caller, not here.
		/// </summary>
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8, T9 Val9)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8, T9 Val9)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, sqlParms));
		}
		/// <summary>
		/// An argument of type CancellationToken after the procedure name selects this overload
		/// rather than the timeout one below.
		/// </summary>
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8, T9 Val9)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, CancellationToken cancellationToken, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			return SqlPolicy.ExecuteAction<Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8, T9 Val9)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, cancellationToken, sqlParms));
		}
		/// <summary>
		/// An int argument after the procedure name selects this overload over the plain
		/// asynchronous one above.
		/// </summary>
		public static Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8, T9 Val9)>> ExecSpVTupleListWithRetryAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(this SqlConnection conn, string procedure, int commandTimeout, params SqlParameter[] sqlParms) {
			checkConnection(conn);
			// Forwards timeout and parameters unchanged. The caller gets the nine-element list by
			// awaiting the returned task.
			return SqlPolicy.ExecuteAction<Task<List<(T1 Val1, T2 Val2, T3 Val3, T4 Val4, T5 Val5, T6 Val6, T7 Val7, T8 Val8, T9 Val9)>>>(() => conn.ExecSpVTupleListAsync<T1, T2, T3, T4, T5, T6, T7, T8, T9>(procedure, commandTimeout, sqlParms));
		}
	}
}
