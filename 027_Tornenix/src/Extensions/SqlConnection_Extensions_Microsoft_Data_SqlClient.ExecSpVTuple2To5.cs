/*
 * Runs a stored procedure on a SqlConnection and returns its results as a tuple of typed values,
 * in synchronous and asynchronous forms. The private execSpTuple and execSpTupleAsync methods each
 * build a SqlCommand with createSpCommand from the procedure name, an optional timeout and the
 * parameters. They then let the command's ExecSpTuple or ExecSpTupleAsync fill a System.Tuple of
 * three to eight items, and dispose the command when that call ends. The public ExecSpVTuple and
 * ExecSpVTupleAsync overloads, for two to five values, only choose which optional arguments to
 * supply. They forward to execSpVTuple or execSpVTupleAsync, with null for a missing transaction
 * or timeout and default for a missing cancellation token.
 */
using System;
using System.Threading;
using System.Threading.Tasks;
using Microsoft.Data.SqlClient;





namespace Tornenix.Extensions
{
	public static partial class SqlConnection_Extensions_Microsoft_Data_SqlClient
	{







		#region execSpTupleAsync methods

		/// <summary>
		/// Three-value asynchronous form. It creates the command, awaits the command's
		/// ExecSpTupleAsync with the caller's token and returns the resulting Tuple. The await sits
		/// inside the using block, so the command is disposed only after the task has completed or
		/// faulted. Disposal does not happen when the first await yields control.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3>> execSpTupleAsync<T1, T2, T3>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int? commandTimeout,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			// The command is created fresh for each call and belongs to this method alone; nothing
			// holds it after the using block ends.
			using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
			{
				return await cmd.ExecSpTupleAsync<T1, T2, T3>(cancellationToken);
			}
		}





		/// <summary>
		/// Four-value synchronous form. It takes the same steps as the asynchronous one, but
		/// ExecSpTuple blocks the calling thread. The using block disposes the command once the
		/// result is computed or an exception leaves the block.
		/// </summary>
		private static Tuple<T1, T2, T3, T4> execSpTuple<T1, T2, T3, T4>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int? commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
			{
				return cmd.ExecSpTuple<T1, T2, T3, T4>();
			}
		}





		/// <summary>
		/// Four-value asynchronous counterpart. Cancellation is left to the command's
		/// ExecSpTupleAsync, which receives the caller's token unchanged.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3, T4>> execSpTupleAsync<T1, T2, T3, T4>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int? commandTimeout,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
			{
				return await cmd.ExecSpTupleAsync<T1, T2, T3, T4>(cancellationToken);
			}
		}





		/// <summary>
		/// Five-value synchronous form. It has the same shape as the four-value one apart from the
		/// tuple width.
		/// </summary>
		private static Tuple<T1, T2, T3, T4, T5> execSpTuple<T1, T2, T3, T4, T5>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int? commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
			{
				return cmd.ExecSpTuple<T1, T2, T3, T4, T5>();
			}
		}





		/// <summary>
		/// Five-value asynchronous form. As with the others, the returned Task completes only after
		/// the command has been disposed.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3, T4, T5>> execSpTupleAsync<T1, T2, T3, T4, T5>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int? commandTimeout,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
			{
				return await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5>(cancellationToken);
			}
		}





		/// <summary>
		/// Six-value synchronous form. The type arguments pass straight through, so the order of
		/// items in the returned Tuple is T1 to T6 as written here.
		/// </summary>
		private static Tuple<T1, T2, T3, T4, T5, T6> execSpTuple<T1, T2, T3, T4, T5, T6>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int? commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
			{
				return cmd.ExecSpTuple<T1, T2, T3, T4, T5, T6>();
			}
		}





		/// <summary>
		/// Six-value asynchronous form. Awaiting inside the using block keeps the command alive
		/// until the read finishes.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3, T4, T5, T6>> execSpTupleAsync<T1, T2, T3, T4, T5, T6>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int? commandTimeout,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
			{
				return await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5, T6>(cancellationToken);
			}
		}





		/// <summary>
		/// Seven-value synchronous form. Seven is the widest a System.Tuple holds before its last
		/// slot must carry a further tuple.
		/// </summary>
		private static Tuple<T1, T2, T3, T4, T5, T6, T7> execSpTuple<T1, T2, T3, T4, T5, T6, T7>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int? commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
			{
				return cmd.ExecSpTuple<T1, T2, T3, T4, T5, T6, T7>();
			}
		}





		/// <summary>
		/// Seven-value asynchronous form, following the same steps as the synchronous one.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7>> execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int? commandTimeout,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
			{
				return await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7>(cancellationToken);
			}
		}





		/// <summary>
		/// Eight-value synchronous form. With System.Tuple the eighth type argument fills the TRest
		/// slot, so T8 is read through the Rest property rather than an Item8.
		/// </summary>
		private static Tuple<T1, T2, T3, T4, T5, T6, T7, T8> execSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int? commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
			{
				return cmd.ExecSpTuple<T1, T2, T3, T4, T5, T6, T7, T8>();
			}
		}





		/// <summary>
		/// Eight-value asynchronous form. Storing the awaited tuple in a local before returning
		/// does not change disposal, which still follows the await.
		/// </summary>
		private static async Task<Tuple<T1, T2, T3, T4, T5, T6, T7, T8>>
			execSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int? commandTimeout,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			using (SqlCommand cmd = createSpCommand(conn, procedure, commandTimeout, sqlParms))
			{
				Tuple<T1, T2, T3, T4, T5, T6, T7, T8> result
					= await cmd.ExecSpTupleAsync<T1, T2, T3, T4, T5, T6, T7, T8>(cancellationToken);
				return result;
			}
		}





		/// <summary>
		/// Two-value entry point with neither a transaction nor a timeout; both go to execSpVTuple
		/// as null. The result is a ValueTuple rather than a System.Tuple. For example,
		/// conn.ExecSpVTuple&lt;int, string&gt;("procName", p1, p2) forwards p1 and p2 as the
		/// params array and gives back an (int, string) pair.
		/// </summary>
		public static (T1, T2) ExecSpVTuple<T1, T2>
			(this SqlConnection conn,
			 string procedure,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2>(conn, procedure, null, null, sqlParms);
		}





		/// <summary>
		/// A SqlTransaction argument cannot convert to SqlParameter, so passing one third selects
		/// this overload. The timeout still goes on as null.
		/// </summary>
		public static (T1, T2) ExecSpVTuple<T1, T2>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2>(conn, procedure, transaction, null, sqlParms);
		}





		/// <summary>
		/// The int timeout converts implicitly to int?, so this overload always forwards a non-null
		/// value; for example, 30 reaches execSpVTuple as 30. A plain int third argument picks this
		/// overload because it is not a SqlParameter.
		/// </summary>
		public static (T1, T2) ExecSpVTuple<T1, T2>
			(this SqlConnection conn,
			 string procedure,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2>(conn, procedure, null, commandTimeout, sqlParms);
		}





		/// <summary>
		/// Supplies both a transaction and a timeout, so the only null that can reach execSpVTuple
		/// is one the caller passes as the transaction.
		/// </summary>
		public static (T1, T2) ExecSpVTuple<T1, T2>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2>(conn, procedure, transaction, commandTimeout, sqlParms);
		}





		/// <summary>
		/// Asynchronous two-value entry point. Here default is CancellationToken.None, which never
		/// signals. The task from execSpVTupleAsync is returned directly without an await of its
		/// own, so this method adds no state machine.
		/// </summary>
		public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>
			(this SqlConnection conn,
			 string procedure,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2>(conn, procedure, null, null, default, sqlParms);
		}





		/// <summary>
		/// Only the token is supplied; the transaction and timeout go on as null.
		/// </summary>
		public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>
			(this SqlConnection conn,
			 string procedure,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2>(conn, procedure, null, null, cancellationToken, sqlParms);
		}





		/// <summary>
		/// Transaction without a timeout or token. The timeout is null and the token is the
		/// non-cancelling default, so this overload offers no way to cancel.
		/// </summary>
		public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2>(conn, procedure, transaction, null, default, sqlParms);
		}





		/// <summary>
		/// Timeout only. A call such as ExecSpVTupleAsync&lt;int, int&gt;("procName", 60, p)
		/// reaches execSpVTupleAsync with 60, a null transaction and the default token.
		/// </summary>
		public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>
			(this SqlConnection conn,
			 string procedure,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2>(conn, procedure, null, commandTimeout, default, sqlParms);
		}





		/// <summary>
		/// Transaction and timeout, still with the default token.
		/// </summary>
		public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2>(conn, procedure, transaction, commandTimeout, default, sqlParms);
		}





		/// <summary>
		/// Timeout and token without a transaction. The int comes before the token, matching the
		/// order in the fullest overload.
		/// </summary>
		public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>
			(this SqlConnection conn,
			 string procedure,
			 int commandTimeout,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
		}





		/// <summary>
		/// Fullest two-value form. Every argument the caller gives is forwarded in the same order.
		/// </summary>
		public static Task<(T1, T2)> ExecSpVTupleAsync<T1, T2>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int commandTimeout,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
		}





		/// <summary>
		/// The three-value entry points repeat the two-value set. They forward to
		/// execSpVTuple&lt;T1, T2, T3&gt; with null for the missing transaction and timeout.
		/// </summary>
		public static (T1, T2, T3) ExecSpVTuple<T1, T2, T3>
			(this SqlConnection conn,
			 string procedure,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2, T3>(conn, procedure, null, null, sqlParms);
		}





		public static (T1, T2, T3) ExecSpVTuple<T1, T2, T3>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2, T3>(conn, procedure, transaction, null, sqlParms);
		}





		/// <summary>
		/// The timeout is widened from int to int?, and the transaction is null.
		/// </summary>
		public static (T1, T2, T3) ExecSpVTuple<T1, T2, T3>
			(this SqlConnection conn,
			 string procedure,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2, T3>(conn, procedure, null, commandTimeout, sqlParms);
		}





		public static (T1, T2, T3) ExecSpVTuple<T1, T2, T3>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2, T3>(conn, procedure, transaction, commandTimeout, sqlParms);
		}





		/// <summary>
		/// Three-value asynchronous form with no options: null, null and the default token.
		/// </summary>
		public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>
			(this SqlConnection conn,
			 string procedure,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3>(conn, procedure, null, null, default, sqlParms);
		}





		public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>
			(this SqlConnection conn,
			 string procedure,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3>(conn, procedure, null, null, cancellationToken, sqlParms);
		}





		/// <summary>
		/// Transaction only. The returned task cannot be cancelled through this overload, because
		/// the token is default.
		/// </summary>
		public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3>(conn, procedure, transaction, null, default, sqlParms);
		}





		public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>
			(this SqlConnection conn,
			 string procedure,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3>(conn, procedure, null, commandTimeout, default, sqlParms);
		}





		public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, default, sqlParms);
		}





		/// <summary>
		/// Timeout and token, with a null transaction.
		/// </summary>
		public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>
			(this SqlConnection conn,
			 string procedure,
			 int commandTimeout,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
		}





		/// <summary>
		/// Every option is forwarded unchanged to execSpVTupleAsync&lt;T1, T2, T3&gt;.
		/// </summary>
		public static Task<(T1, T2, T3)> ExecSpVTupleAsync<T1, T2, T3>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int commandTimeout,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
		}





		/// <summary>
		/// The four-value entry points follow the same pattern as the smaller widths, forwarding to
		/// execSpVTuple&lt;T1, T2, T3, T4&gt;.
		/// </summary>
		public static (T1, T2, T3, T4) ExecSpVTuple<T1, T2, T3, T4>
			(this SqlConnection conn,
			 string procedure,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2, T3, T4>(conn, procedure, null, null, sqlParms);
		}





		public static (T1, T2, T3, T4) ExecSpVTuple<T1, T2, T3, T4>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2, T3, T4>(conn, procedure, transaction, null, sqlParms);
		}





		/// <summary>
		/// The int timeout is non-null once widened, so it is always forwarded as a value.
		/// </summary>
		public static (T1, T2, T3, T4) ExecSpVTuple<T1, T2, T3, T4>
			(this SqlConnection conn,
			 string procedure,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, sqlParms);
		}





		public static (T1, T2, T3, T4) ExecSpVTuple<T1, T2, T3, T4>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, sqlParms);
		}





		/// <summary>
		/// Four-value asynchronous form with no options, using the non-cancelling default token.
		/// </summary>
		public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>
			(this SqlConnection conn,
			 string procedure,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, null, null, default, sqlParms);
		}





		public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>
			(this SqlConnection conn,
			 string procedure,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, null, null, cancellationToken, sqlParms);
		}





		public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, transaction, null, default, sqlParms);
		}





		/// <summary>
		/// Timeout only; the transaction is null and the token is default.
		/// </summary>
		public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>
			(this SqlConnection conn,
			 string procedure,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, default, sqlParms);
		}





		public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, default, sqlParms);
		}





		public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>
			(this SqlConnection conn,
			 string procedure,
			 int commandTimeout,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
		}





		/// <summary>
		/// Every option is forwarded in declaration order.
		/// </summary>
		public static Task<(T1, T2, T3, T4)> ExecSpVTupleAsync<T1, T2, T3, T4>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int commandTimeout,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3, T4>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
		}





		/// <summary>
		/// The five-value entry points are the widest value-tuple forms here. They keep the same
		/// overload set as the smaller widths.
		/// </summary>
		public static (T1, T2, T3, T4, T5) ExecSpVTuple<T1, T2, T3, T4, T5>
			(this SqlConnection conn,
			 string procedure,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2, T3, T4, T5>(conn, procedure, null, null, sqlParms);
		}





		public static (T1, T2, T3, T4, T5) ExecSpVTuple<T1, T2, T3, T4, T5>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2, T3, T4, T5>(conn, procedure, transaction, null, sqlParms);
		}





		public static (T1, T2, T3, T4, T5) ExecSpVTuple<T1, T2, T3, T4, T5>
			(this SqlConnection conn,
			 string procedure,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			// The timeout is forwarded as a non-null int?, and the transaction is null.
			return execSpVTuple<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, sqlParms);
		}





		public static (T1, T2, T3, T4, T5) ExecSpVTuple<T1, T2, T3, T4, T5>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTuple<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, sqlParms);
		}





		/// <summary>
		/// Five-value asynchronous form with no options: null transaction, null timeout and the
		/// default token.
		/// </summary>
		public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>
			(this SqlConnection conn,
			 string procedure,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, null, null, default, sqlParms);
		}





		public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>
			(this SqlConnection conn,
			 string procedure,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, null, null, cancellationToken, sqlParms);
		}





		public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 params SqlParameter[] sqlParms)
		{
			// Transaction only. Because the token is default, this call cannot be cancelled from
			// outside.
			return execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, null, default, sqlParms);
		}





		public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>
			(this SqlConnection conn,
			 string procedure,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, default, sqlParms);
		}





		public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int commandTimeout,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, default, sqlParms);
		}





		/// <summary>
		/// Timeout and token without a transaction.
		/// </summary>
		public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>
			(this SqlConnection conn,
			 string procedure,
			 int commandTimeout,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			return execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, null, commandTimeout, cancellationToken, sqlParms);
		}





		public static Task<(T1, T2, T3, T4, T5)> ExecSpVTupleAsync<T1, T2, T3, T4, T5>
			(this SqlConnection conn,
			 string procedure,
			 SqlTransaction transaction,
			 int commandTimeout,
			 CancellationToken cancellationToken,
			 params SqlParameter[] sqlParms)
		{
			// Every option is forwarded unchanged, and the inner task is returned without awaiting
			// it.
			return execSpVTupleAsync<T1, T2, T3, T4, T5>(conn, procedure, transaction, commandTimeout, cancellationToken, sqlParms);
		}

		#endregion





	}
}
