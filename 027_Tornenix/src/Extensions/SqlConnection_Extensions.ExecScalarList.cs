/*
 * Adds SqlConnection extension methods that run a query and return a List<T> built by the
 * SqlCommand-level ExecScalarList extensions. Every public overload forwards to one of two private
 * helpers. Each helper builds a command through createCommand from the connection, query text,
 * optional timeout and parameters, then runs the matching command extension and disposes the
 * command afterwards. The async overloads fill in any argument the caller left out with null or
 * default(CancellationToken), so the helper always receives one fixed argument order.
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
		/// <summary>
		/// The int timeout converts implicitly to the helper's int? parameter, so an argument such
		/// as 30 reaches createCommand as a non-null 30.
		/// </summary>
		public static List<T> ExecScalarList<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execScalarList<T>(conn, queryText, transaction, commandTimeout, sqlParms);
		}

		public static Task<List<T>> ExecScalarListAsync<T>(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms)
		{
			// Passes null for both transaction and timeout, plus default(CancellationToken), which
			// equals CancellationToken.None and can never be canceled.
			return execScalarListAsync<T>(conn, queryText, null, null, default(CancellationToken), sqlParms);
		}

		public static Task<List<T>> ExecScalarListAsync<T>(this SqlConnection conn, string queryText, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execScalarListAsync<T>(conn, queryText, null, null, cancellationToken, sqlParms);
		}

		public static Task<List<T>> ExecScalarListAsync<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, params SqlParameter[] sqlParms)
		{
			return execScalarListAsync<T>(conn, queryText, transaction, null, default(CancellationToken), sqlParms);
		}

		public static Task<List<T>> ExecScalarListAsync<T>(this SqlConnection conn, string queryText, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execScalarListAsync<T>(conn, queryText, null, commandTimeout, default(CancellationToken), sqlParms);
		}

		public static Task<List<T>> ExecScalarListAsync<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, params SqlParameter[] sqlParms)
		{
			return execScalarListAsync<T>(conn, queryText, transaction, commandTimeout, default(CancellationToken), sqlParms);
		}

		public static Task<List<T>> ExecScalarListAsync<T>(this SqlConnection conn, string queryText, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execScalarListAsync<T>(conn, queryText, null, commandTimeout, cancellationToken, sqlParms);
		}

		public static Task<List<T>> ExecScalarListAsync<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, int commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			return execScalarListAsync<T>(conn, queryText, transaction, commandTimeout, cancellationToken, sqlParms);
		}

		private static List<T> execScalarList<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, params SqlParameter[] sqlParms)
		{
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				// The using block disposes the command as soon as ExecScalarList has returned the
				// list.
				return cmd.ExecScalarList<T>();
			}
		}

		private static async Task<List<T>> execScalarListAsync<T>(this SqlConnection conn, string queryText, SqlTransaction transaction, int? commandTimeout, CancellationToken cancellationToken, params SqlParameter[] sqlParms)
		{
			// Because the await sits inside the using block, the command is disposed only after
			// the awaited task finishes, not when the first incomplete await returns control to
			// the caller. Returning the task without awaiting it would dispose the command while
			// the query could still be running.
			using (SqlCommand cmd = createCommand(conn, queryText, commandTimeout, sqlParms))
			{
				return await cmd.ExecScalarListAsync<T>(cancellationToken);
			}
		}
	}
}
