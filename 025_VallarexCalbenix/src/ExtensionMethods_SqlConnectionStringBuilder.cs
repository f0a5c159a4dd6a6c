/*
 * Resets a SqlConnectionStringBuilder to a server, a database and either Windows or SQL login, and
 * turns a builder into a new SqlConnection. Each Initialize overload clears the builder first and
 * returns it, so calls can chain straight into GetConnection.
 */
namespace Vallarex.Calbenix
{
    using System.Data.SqlClient;
    public static class ExtensionMethods_SqlConnectionStringBuilder
    {
        //--------------------------------
        public static SqlConnectionStringBuilder Initialize(this SqlConnectionStringBuilder csb, string server, string database, bool trusted, string username, string password)
        {
            // Clear drops every key set earlier, such as timeouts or pooling options, so only the
            // values assigned below remain.
            csb.Clear();
            csb.InitialCatalog = database;
            csb.DataSource = server;
            csb.IntegratedSecurity = trusted;
            // Null credentials become empty strings here, while the four-argument overload passes
            // them through exactly as given.
            csb.UserID = username ?? "";
            csb.Password = password ?? "";
            return csb;
        }

        public static SqlConnectionStringBuilder Initialize(this SqlConnectionStringBuilder csb, string server, string database, string username, string password)
        {
            csb.Clear();
            csb.InitialCatalog = database;
            csb.DataSource = server;
            csb.IntegratedSecurity = false;
            csb.UserID = username;
            csb.Password = password;
            return csb;
        }

        public static SqlConnectionStringBuilder Initialize(this SqlConnectionStringBuilder csb, string server, string database)
        {
            csb.Clear();
            csb.InitialCatalog = database;
            csb.DataSource = server;
            csb.IntegratedSecurity = true;
            csb.UserID = "";
            csb.Password = "";
            return csb;
        }

        public static SqlConnection GetConnection(this SqlConnectionStringBuilder csb)
        {
            // Builds a new, unopened connection on each call, and the caller owns and disposes it.
            return new SqlConnection(csb.ToString());
        }


    }

}
