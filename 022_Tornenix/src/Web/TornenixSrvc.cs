/*
 * Holds a connection string for running SQL commands, and protects or unprotects byte payloads
 * with the ASP.NET machine key. Each query method opens its own SqlConnection and disposes it when
 * it returns, so no connection is shared between calls. Protected data travels as Base64 text.
 * EncryptToString protects and then encodes, and DecryptToObject decodes and then unprotects, with
 * the same purpose string on both sides.
 */
using Tornenix.Extensions;
using System;
using System.Data.SqlClient;
using System.Linq;
using System.Web.Security;

namespace Tornenix.Web
{
    class TornenixSrvc : Tornenix.Web.ITornenixSrvc
    {
        /// <summary>
        /// This is the only state. It is set once in the constructor and used to open a new
        /// connection on every call.
        /// </summary>
        readonly string connectionString;

        internal TornenixSrvc(string connectionString)
        {
            this.connectionString = connectionString;
        }


        public int ExecuteNonQuery(string queryText, params SqlParameter[] sqlParameters)
        {
            using (var cn = new SqlConnection(connectionString))
                return cn.ExecNonQuery(queryText, sqlParameters);
        }

        public TResult ExecuteQuery<TResult>(string queryText, params SqlParameter[] sqlParameters)
        {
            using (var cn = new SqlConnection(connectionString))
            {
                // Parameter counts zero through four each map to the matching ExecuteQuery
                // overload, and only the first row is returned, or default(TResult) when there are
                // no rows. Five or more parameters fall through to the throw.
                if (sqlParameters.Length == 0)
                    return cn.ExecuteQuery<TResult>(queryText).FirstOrDefault();
                else if (sqlParameters.Length == 1)
                    return cn.ExecuteQuery<TResult>(queryText, sqlParameters[0]).FirstOrDefault();
                else if (sqlParameters.Length == 2)
                    return cn.ExecuteQuery<TResult>(queryText, sqlParameters[0], sqlParameters[1]).FirstOrDefault();
                else if (sqlParameters.Length == 3)
                    return cn.ExecuteQuery<TResult>(queryText, sqlParameters[0], sqlParameters[1], sqlParameters[2]).FirstOrDefault();
                else if (sqlParameters.Length == 4)
                    return cn.ExecuteQuery<TResult>(queryText, sqlParameters[0], sqlParameters[1], sqlParameters[2], sqlParameters[3]).FirstOrDefault();
                throw new Exception("Too much parameters in ExecuteQuery (TornenixAuth).");
            }
        }

        public string EncryptToString(byte[] userData)
        {
            string __hashId = "00000000-0000-0000-0000-000000000000";
            // MachineKey.Unprotect must be given the same purpose that Protect used. If this
            // string changes, DecryptToObject must change with it, or data protected earlier will
            // no longer unprotect.
            return Convert.ToBase64String(MachineKey.Protect(userData, __hashId));
        }

        public byte[] DecryptToObject(string protectedData)
        {
            string __hashId = "00000000-0000-0000-0000-000000000000";
            // Convert.FromBase64String throws FormatException on text that is not valid Base64,
            // before Unprotect is reached.
            return MachineKey.Unprotect(Convert.FromBase64String(protectedData), __hashId);
        }
    }
}
