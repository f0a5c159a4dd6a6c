using System.Data.SqlClient;

namespace Vallarex.Dranotra.IXTEREN.Shared
{
    public static class SqlConnectionHelper
    {
        /// <summary>
        /// Opens the context connection: the IXTEREN code runs inside SQL Server as CLR functions,
        /// and queries through the session that called it.
        /// </summary>
        public static SqlConnection CreateAndOpenSqlConnection()
        {
            var conn = new SqlConnection("context connection=true");
            conn.Open();
            return conn;
        }
    }
}
