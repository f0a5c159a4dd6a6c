/*
 * Builds a SqlDataAdapter from a connection and command text, optionally setting
 * MissingSchemaAction and attaching a SqlCommandBuilder. Every overload returns the adapter. Any
 * builder it creates is reachable only through that adapter, which the builder hooks so it can
 * generate INSERT, UPDATE and DELETE commands at update time.
 */
namespace System.Data.SqlClient
{
    using System.Data;
    using System.Data.SqlClient;

    public static class SqlConnection_Extensions
    {
        public static SqlDataAdapter CreateSqlDataAdapter(this SqlConnection conn, string command)
        {
            return new SqlDataAdapter(command, conn);
        }

        public static SqlDataAdapter CreateSqlDataAdapter(this SqlConnection conn, string command, MissingSchemaAction missingSchemaAction)
        {
            return new SqlDataAdapter(command, conn) { MissingSchemaAction = missingSchemaAction };
        }

        public static SqlDataAdapter CreateSqlDataAdapter(this SqlConnection conn, string command, MissingSchemaAction missingSchemaAction, ConflictOption conflictOption)
        {
            var sqlDap = new SqlDataAdapter(command, conn) { MissingSchemaAction = missingSchemaAction };
            // ConflictOption decides how the generated UPDATE and DELETE statements check for
            // concurrent changes, for example by comparing all searchable original values or only
            // the row version.
            var vCommandBuilder = new SqlCommandBuilder(sqlDap);
            vCommandBuilder.ConflictOption = conflictOption;

            return sqlDap;
        }

        public static SqlDataAdapter CreateSqlDataAdapter(this SqlConnection conn, string command, ConflictOption conflictOption)
        {
            var sqlDap = new SqlDataAdapter(command, conn);
            var vCommandBuilder = new SqlCommandBuilder(sqlDap);
            vCommandBuilder.ConflictOption = conflictOption;
            return sqlDap;
        }
    }
}
