using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;

using Microsoft.Win32;
using Tornenix.Extensions;

namespace DravaNia
{
    internal static class SqlServerHlpr
    {
        /// <summary>
        /// Null user means Windows authentication, the same login IIS's pool connects with.
        /// </summary>
        internal static SqlConnectionStringBuilder ConnectionString(string server, string database, string user, string password)
        {
            var csb = new SqlConnectionStringBuilder { DataSource = server, InitialCatalog = database };
            if (user == null)
            {
                csb.IntegratedSecurity = true;
            }
            else
            {
                csb.UserID = user;
                csb.Password = password;
            }
            return csb;
        }

        /// <summary>
        /// 0 when connected; ditte gets the company databases (ADB_ followed by the company code,
        /// ADB_System aside). 1 when the server refuses or doesn't answer, told through setWarn.
        /// </summary>
        internal static int TryConnect(string server, string user, string password, string database, out List<string> ditte, Action<string, bool> setInfo, Action<string, bool> setWarn)
        {
            ditte = new List<string>();
            setInfo("Connessione al server " + server + " in corso...", false);
            try
            {
                var csb = ConnectionString(server, database, user, password);
                csb.ConnectTimeout = 5;
                using (var cn = new SqlConnection(csb.ToString()))
                using (var cmd = new SqlCommand("SELECT name FROM sys.databases WHERE name LIKE 'ADB[_]%' AND name <> 'ADB_System' ORDER BY name", cn))
                {
                    cn.Open();
                    using (var dr = cmd.ExecuteReader())
                    {
                        while (dr.Read())
                        {
                            ditte.Add(dr.GetString(0));
                        }
                    }
                }
            }
            catch (Exception ex)
            {
                setWarn("Non riesco a connettermi al server " + server + ":\r\n" + ex.Message, true);
                return 1;
            }
            setInfo(string.Empty, false);
            return 0;
        }

        /// <summary>
        /// The SQL Server instances installed on this pc, as SQL Server registers them: MACHINE for
        /// the default instance, MACHINE\NAME for a named one, followed by ",port" where the instance
        /// listens on a fixed TCP port.
        /// </summary>
        internal static string[] LocalServers()
        {
            const string sqlKey = @"SOFTWARE\Microsoft\Microsoft SQL Server";
            using (var names = Registry.LocalMachine.OpenSubKey(sqlKey + @"\Instance Names\SQL"))
            {
                if (names == null)
                {
                    return new string[0];
                }

                return names.GetValueNames().OrderBy(n => n).Select(n =>
                {
                    var server = Environment.MachineName + (n == "MSSQLSERVER" ? string.Empty : @"\" + n);
                    using (var tcp = Registry.LocalMachine.OpenSubKey(sqlKey + @"\" + names.GetValue(n) + @"\MSSQLServer\SuperSocketNetLib\Tcp\IPAll"))
                    {
                        var port = tcp?.GetValue("TcpPort") as string;
                        return port.IsNullOrEmpty() ? server : server + "," + port;
                    }
                }).ToArray();
            }
        }
    }

    /// <summary>
    /// A server name cut into its parts: HOST\INSTANCE,PORT.
    /// </summary>
    public class SqlServerParts
    {
        public string Host;
        public string Instance;

        public SqlServerParts(string server)
        {
            var name = (server ?? string.Empty).Split(',')[0];
            var i = name.IndexOf('\\');
            Host = i < 0 ? name : name.Substring(0, i);
            Instance = i < 0 ? string.Empty : name.Substring(i + 1);
        }

        public bool HostIsLocal => Host.IsInIcIc(".", "(local)", "localhost", "127.0.0.1", Environment.MachineName);
    }
}
