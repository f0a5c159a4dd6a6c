using Microsoft.SqlServer.Server;
using System.Data.SqlClient;

namespace Vallarex.Calbenix.Ixteren {
	/// <summary>
	/// These methods only work inside a SQL Server CLR routine, because they use the context
	/// connection and send results through SqlPipe.
	/// </summary>
	public static class ExtensionMethods_SqlPipe {
		/// <summary>
		/// Executes a query and sends the results to the client.  In this instance, the parameters are passed as the Sql Query and Sql Parameters
		/// </summary>
		/// <param name="sqlPipe">The Sql Pipe that will be used to execute the query and send the results to the client.</param>
		/// <param name="queryText">The query that is to be executed.</param>
		/// <param name="sqlParms">The parameters that will be inserted into the SqlCommand.</param>
		/// <remarks>
		/// This extension method uses the Context connection of the process to create the SqlConnection and the parameters add a level of readability for people who are unfamiliar with Stored Procedures.
		/// </remarks>
		public static void ExecuteAndSend(this SqlPipe sqlPipe, string queryText, params SqlParameter[] sqlParms) {
			// The context connection reuses the caller's session and transaction, so it works only
			// while a SQL Server CLR routine is executing.
			using (SqlConnection conn = new SqlConnection("context connection=true")) {
				using (SqlCommand cmd = new SqlCommand(queryText, conn)) {
					// The connection must be open before ExecuteAndSend runs the command. The
					// using blocks close it again even if the query throws.
					conn.Open();
					// A SqlParameter can belong to only one collection, so passing one that is
					// already attached to another command throws. If a null array is passed
					// explicitly, the foreach throws.
					foreach (SqlParameter sp in sqlParms) { cmd.Parameters.Add(sp); }
					sqlPipe.ExecuteAndSend(cmd);
				}
			}
		}
	}
}
