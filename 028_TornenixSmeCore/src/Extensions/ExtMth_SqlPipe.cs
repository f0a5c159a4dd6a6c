/*
 * Runs a query on the in-process context connection and streams its results straight to the client
 * through SqlPipe.ExecuteAndSend.
 */
using System.Data.SqlClient;
using Microsoft.SqlServer.Server;

namespace Tornenix.Sme.Core.Extensions
{
    public static class ExtMth_SqlPipe
    {
        public static void ExecuteAndSend(this SqlPipe sqlPipe, string queryText, params SqlParameter[] sqlParms)
        {
            using (SqlConnection cn = new SqlConnection("context connection=true"))
            {
                using (SqlCommand cmd = new SqlCommand(queryText, cn))
                {
                    cn.Open();
                    // Each parameter joins this command's collection; a SqlParameter already held
                    // by another collection makes Add throw.
                    foreach (SqlParameter p in sqlParms)
                    {
                        cmd.Parameters.Add(p);
                    }
                    sqlPipe.ExecuteAndSend(cmd);
                }
            }
        }
    }
}
