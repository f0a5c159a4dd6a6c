/*
 * Runs SQL against one connection string and protects byte data with the ASP.NET machine key. Each
 * query method opens its own connection inside a using block, so no connection or state is kept
 * between calls. Non-query commands pass their SqlParameter objects through, while typed queries
 * rewrite named parameters into positional placeholders for LINQ to SQL.
 */
using System;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Web;
using System.Web.Security;
using Vallarex.Calbenix;

namespace Tornenix.Web
{
    internal class TornenixSrvc : ITornenixSrvc
    {
        private readonly string connectionString;
        internal TornenixSrvc(string connectionString)
        {
            this.connectionString = connectionString;
        }

        public int ExecuteNonQuery(string queryText, params SqlParameter[] sqlParameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                DataContext dataContext = new DataContext(connection);
                // Parameters are forwarded by count to matching overloads, so zero to four are
                // accepted and five or more raise an exception.
                if (sqlParameters.Length == 0)
                    return connection.ExecuteNonQuery(queryText);
                else if (sqlParameters.Length == 1)
                    return connection.ExecuteNonQuery(queryText, sqlParameters[0]);
                else if (sqlParameters.Length == 2)
                    return connection.ExecuteNonQuery(queryText, sqlParameters[0], sqlParameters[1]);
                else if (sqlParameters.Length == 3)
                    return connection.ExecuteNonQuery(queryText, sqlParameters[0], sqlParameters[1], sqlParameters[2]);
                else if (sqlParameters.Length == 4)
                    return connection.ExecuteNonQuery(queryText, sqlParameters[0], sqlParameters[1], sqlParameters[2], sqlParameters[3]);
                else
                    throw new Exception("Too much parameters in ExecuteNonQuery (TornenixAuth).");
            }
        }

        public TResult ExecuteQuery<TResult>(string queryText, params SqlParameter[] sqlParameters)
        {
            using (SqlConnection connection = new SqlConnection(connectionString))
            {
                DataContext dataContext = new DataContext(connection);
                // Each parameter name in the text becomes its index placeholder, so "@id" at index
                // 0 turns into "{0}" and args[0] holds its value.
                object[] args = new object[sqlParameters.Length];
                for (int i = 0; i < sqlParameters.Length; i++)
                {
                    var p = sqlParameters[i];
                    queryText = queryText.Replace(p.ParameterName, "{" + i + "}");
                    args[i] = p.Value;
                }
                // Only the first row is returned, or default(TResult) when the query yields no
                // rows.
                return dataContext.ExecuteQuery<TResult>(queryText, args).FirstOrDefault();
            }
        }

        public string EncryptToString(byte[] userData)
        {
            // MachineKeyProtection.All both encrypts and validates, so DecryptToObject needs the
            // same machine key settings to read the result back.
            return MachineKey.Encode(userData, MachineKeyProtection.All);
        }

        public byte[] DecryptToObject(string protectedData)
        {
            return MachineKey.Decode(protectedData, MachineKeyProtection.All);
        }
    }
}
