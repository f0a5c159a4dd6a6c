/*
 * Typed wrappers that cast the IDbConnection and IDbCommand helpers' readers to SqlDataReader. The
 * cast throws InvalidCastException if a helper returns any other reader type.
 */
using System.Data;
using System.Data.SqlClient;

namespace Tornenix.Sme.Core.Extensions {
	/// <summary>
	/// The IDbConnection and IDbCommand readers, typed as SqlDataReader for SQL Server.
	/// </summary>
	public static class ExtMth_SqlConnection {
		public static SqlDataReader ExecuteReader(this SqlConnection conn, string queryText, params SqlParameter[] sqlParms) {
			return (SqlDataReader)ExtMth_IDbConnection.ExecuteReader(conn, queryText, sqlParms);
		}

		/// <summary>
		/// The CommandBehavior is passed on unchanged, so CloseConnection, for example, applies to
		/// the reader that is returned.
		/// </summary>
		public static SqlDataReader ExecuteReader(this SqlConnection conn, CommandBehavior behavior, string queryText, params SqlParameter[] sqlParms) {
			return (SqlDataReader)ExtMth_IDbConnection.ExecuteReader(conn, behavior, queryText, sqlParms);
		}

		public static SqlDataReader ExecuteReader(this SqlCommand cmd, CommandBehavior behavior, params SqlParameter[] sqlParms) {
			return (SqlDataReader)ExtMth_IDbCommand.ExecuteReader(cmd, behavior, sqlParms);
		}
	}
}
