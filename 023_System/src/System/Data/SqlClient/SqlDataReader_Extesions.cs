/*
 * Reads the non-public Connection property of a SqlDataReader through reflection, and returns null
 * instead of throwing when that property cannot be found.
 */
namespace System.Data.SqlClient
{
    using System.Data.SqlClient;
    using System.Reflection;

    public static class SqlDataReader_Extesions
    {
        static PropertyInfo piConnection = typeof(SqlDataReader).GetProperty("Connection", BindingFlags.NonPublic | BindingFlags.Instance);
        public static SqlConnection GetSqlConnection(this SqlDataReader dr)
        {
            return piConnection == null ? null : (SqlConnection)piConnection.GetValue(dr);
        }
    }
}
