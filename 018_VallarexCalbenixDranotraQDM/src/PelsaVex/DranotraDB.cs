/*
 * Wraps one SqlConnection to a single database and exposes it through query helpers. Every helper
 * goes through the Connection property. Its first read raises ConnectionFirstAccess once, and that
 * read and every later one open the connection if AutoOpenConnection is set. AdjustSettings and
 * AutoOpenConnection must be set while the connection is closed. Each constructor wires a
 * StateChange handler that sends session options on every open while AdjustSettings is on. The
 * class also derives ODBC and OLE DB connection strings from the same connection string, and
 * routes Recordset calls through a lazily made ADOHlpr.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using ADODB;
using Vallarex.Calbenix;
using System.Reflection;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Xml.Linq;
using Vallarex.Calbenix.Dranotra.SqlBuilder;

namespace PelsaVex
{
    /// <summary>
    /// Abstract. A derived database picks one of the protected constructors, each of which sets
    /// connection, sqlName and name and subscribes ConnStateChange.
    /// </summary>
    [DebuggerDisplay("DB: {SqlName} {connection.State.ToString()}")]
    public abstract class DranotraDB
    {

        /// <summary>
        /// Readonly, so every helper and the StateChange subscription always target the same
        /// object. Outside code reads it through Connection so the first-access and auto-open rules
        /// apply.
        /// </summary>
        private readonly SqlConnection connection;
        private ADOHlpr adoHlpr;
        private readonly string name;
        private readonly string sqlName;
        /// <summary>
        /// True until the first read of Connection. It flips before the event is raised, so a
        /// handler that reads Connection again does not raise the event a second time.
        /// </summary>
        private bool connFirstAccess = true;
        public event ConnectionFirstAccessEventHandler ConnectionFirstAccess;
        private bool adjustSettings;
        private bool autoOpenConnection;

        /// <summary>
        /// The event is raised before autoOpenConnection is checked. A subscriber can therefore
        /// still set AutoOpenConnection or AdjustSettings while the connection is closed and have
        /// them take effect on this same access.
        /// </summary>
        protected virtual void OnConnectionFirstAccess()
        {
            if (ConnectionFirstAccess != null)
                ConnectionFirstAccess(this);
            if (autoOpenConnection)
                connection.OpenIfClosed();
        }

        public SqlConnection Connection
        {
            get
            {
                // The first read only raises the event and optionally opens. Later reads reopen a
                // closed connection only when auto-open is on.
                if (connFirstAccess)
                {
                    connFirstAccess = false;
                    OnConnectionFirstAccess();
                }
                else if (autoOpenConnection)
                    connection.OpenIfClosed();
                return connection;
            }
        }
        public ADOHlpr ADOHlpr
        {
            get
            {
                // Created on the first use and then reused; it receives this DranotraDB.
                return adoHlpr ?? (adoHlpr = new ADOHlpr(this));
            }
        }
        public string Name
        {
            get
            {
                return name;
            }
        }
        public string SqlName
        {
            get
            {
                return sqlName;
            }
        }
        public bool AdjustSettings
        {
            get { return adjustSettings; }
            set
            {
                // Only Closed is accepted; any other state rejects the change. ConnStateChange
                // applies the settings only at the moment the connection opens, so a later change
                // would not reach the current session.
                if (connection.State != ConnectionState.Closed)
                    throw new ApplicationException("La property .AdjustSettings deve essere impostata prima che la connessione venga aperta.");

                adjustSettings = value;
            }
        }
        public bool AutoOpenConnection
        {
            get { return autoOpenConnection; }
            set
            {
                // Setting false when already false does nothing, and setting false after true
                // throws below. The flag can only move from false to true, and only while the
                // connection is closed.
                if (value == autoOpenConnection)
                    return;

                if (value && connection.State != ConnectionState.Closed)
                    throw new ApplicationException("La property .AutoOpenConnection deve essere impostata prima che la connessione venga aperta.");

                if (!value)
                    throw new ApplicationException("La property .AutoOpenConnection può solo essere impostata a true.");

                autoOpenConnection = true;
            }
        }

        /// <summary>
        /// Estrai i valori da <see cref="SqlConnectionStringBuilder"/>
        /// </summary>
        /// <param name="connectionString"></param>
        protected DranotraDB(string connectionString)
        {
            connection = new SqlConnection(connectionString);
            sqlName = new SqlConnectionStringBuilder(connectionString).InitialCatalog;
            // Name drops the first four characters of the catalog; for example, catalog
            // "ABCDsales" gives Name "sales". A catalog shorter than four characters makes
            // Substring throw ArgumentOutOfRangeException, as in every constructor.
            name = SqlName.Substring(4);
            connection.StateChange += ConnStateChange;
        }

        protected DranotraDB(string server, string ditta)
        {
            // Windows authentication with MARS enabled. ditta is used verbatim as both the catalog
            // and SqlName.
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
                                                     {
                                                         InitialCatalog = ditta,
                                                         DataSource = server,
                                                         MultipleActiveResultSets = true,
                                                         IntegratedSecurity = true
                                                     };
            connection = new SqlConnection(builder.ConnectionString);
            sqlName = ditta;
            name = SqlName.Substring(4);
            connection.StateChange += ConnStateChange;
        }

        protected DranotraDB(string server, string ditta, string userId, string password)
        {
            // After the Default calls, a null userId selects integrated security and blank
            // credentials. PersistSecurityInfo keeps the password in ConnectionString after
            // opening, which GetOdbcDBConnection and GetOleDBConnection read back.
            userId = userId.Default((string)null);
            password = password.Default((string)null);
            SqlConnectionStringBuilder builder = new SqlConnectionStringBuilder
            {
                InitialCatalog = ditta,
                DataSource = server,
                MultipleActiveResultSets = true,
                IntegratedSecurity = (userId == null),
                UserID = userId ?? String.Empty,
                Password = password ?? String.Empty,
                PersistSecurityInfo = true
            };
            connection = new SqlConnection(builder.ConnectionString);
            sqlName = ditta;
            name = SqlName.Substring(4);
            connection.StateChange += ConnStateChange;
        }

        protected DranotraDB(SqlConnection sqlConn)
        {
            // The caller's connection object itself is kept, not a copy. ConnStateChange now runs
            // on its state changes, and Close closes it for every other holder too.
            connection = sqlConn;
            sqlName = new SqlConnectionStringBuilder(connection.ConnectionString).InitialCatalog;
            name = SqlName.Substring(4);
            connection.StateChange += ConnStateChange;
        }

        public void Close()
        {
            // Goes to the field, so Close neither raises ConnectionFirstAccess nor opens the
            // connection first.
            connection.CloseIfOpened();
        }

        /// <summary>
        /// crea un DranotraDataContext automatico con un solo constructor standard
        /// </summary>
        /// <param name="objectTrackingEnabled"></param>
        /// <returns></returns>
        public DranotraDataContext CreateDataContext(bool objectTrackingEnabled = false)
        {
            // Always a plain DranotraDataContext; the generic overload builds a derived context.
            return new DranotraDataContext(this) { ObjectTrackingEnabled = objectTrackingEnabled };
        }

        public T CreateDataContext<T>(bool objectTrackingEnabled = false) where T : DranotraDataContext
        {
            Type type = typeof(T);
            // T must have a constructor that takes this DranotraDB as its only argument, otherwise
            // CreateInstance throws MissingMethodException.
            T dc = (T)Activator.CreateInstance(type, BindingFlags.Default, null, new object[] { this }, null, null);
            dc.ObjectTrackingEnabled = objectTrackingEnabled;

            return dc;
        }

        public string GetOdbcDBConnection(bool useNativeClient = false)
        {
            // Rebuilt from the current connection string. Server, catalog, application name and
            // workstation id are copied, and the credentials follow IntegratedSecurity.
            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder(connection.ConnectionString);

            OdbcConnectionStringBuilder odbcBuilder = new OdbcConnectionStringBuilder
                                                          {
                                                              Driver = useNativeClient ? "SQL Native Client" : "SQL Server",
                                                          };
            odbcBuilder["Server"] = sqlBuilder.DataSource;
            odbcBuilder["Database"] = sqlBuilder.InitialCatalog;
            odbcBuilder["APP"] = sqlBuilder.ApplicationName;
            odbcBuilder["WSID"] = sqlBuilder.WorkstationID;

            // With integrated security no UID/PWD are written. Otherwise the password is copied
            // from the connection string, which SqlClient empties after opening unless Persist
            // Security Info is true.
            if (sqlBuilder.IntegratedSecurity)
            {
                odbcBuilder["Trusted_Connection"] = "yes";
            }
            else
            {
                odbcBuilder["UID"] = sqlBuilder.UserID;
                odbcBuilder["PWD"] = sqlBuilder.Password;
            };

            return odbcBuilder.ConnectionString;
        }

        public string GetOleDBConnection(bool useNativeClient = false)
        {
            SqlConnectionStringBuilder sqlBuilder = new SqlConnectionStringBuilder(connection.ConnectionString);

            OleDbConnectionStringBuilder oleDbBuilder =
                new OleDbConnectionStringBuilder
                    {
                        Provider = useNativeClient ? "SqlNCli" : "SqlOleDB",
                        DataSource = sqlBuilder.DataSource
                    };

            oleDbBuilder["Initial Catalog"] = sqlBuilder.InitialCatalog;
            // The " (oleDB)" suffix makes the application name differ from the SqlClient one.
            oleDbBuilder["Application Name"] = sqlBuilder.ApplicationName + " (oleDB)";
            oleDbBuilder["Workstation ID"] = sqlBuilder.WorkstationID;
            // Unlike the user/password constructor, the OLE DB string asks the provider not to
            // keep the password after connecting.
            oleDbBuilder["Persist Security Info"] = false;

            if (sqlBuilder.IntegratedSecurity)
            {
                oleDbBuilder["Integrated Security"] = "SSPI";
            }
            else
            {
                oleDbBuilder["User ID"] = sqlBuilder.UserID;
                oleDbBuilder["Password"] = sqlBuilder.Password;
            };

            return oleDbBuilder.ConnectionString;
        }

        public string GetOleDB4OdbcDBConnection(bool useNativeClient = true)
        {
            // Defaults to the native client, unlike the other two builders. The ODBC string is
            // placed inside the quoted Extended Properties of the MSDASQL provider.
            return "Provider=MSDASQL;Extended Properties=\"{0}\"".Merge(GetOdbcDBConnection(useNativeClient));
        }

        private void ConnStateChange(object sender, StateChangeEventArgs e)
        {
            // Runs on every state change but acts only on the move to Open while AdjustSettings is
            // on, so each reopen sends the session options again. It uses the field, so no
            // first-access event or auto-open is triggered from inside the handler.
            if (adjustSettings)
                if (connection.State == ConnectionState.Open)
                    connection.ExecuteNonQuery("set nocount on; set arithabort on; set textsize 2147438647; set transaction isolation level read uncommitted; ");
        }

        public static string AddDittaPrefix(string ditta, string prefix, string suffix = null)
        {
            if (ditta == null)
                throw new ArgumentNullException("ditta");
            if (prefix == null)
                throw new ArgumentNullException("prefix");
            // The comparison ignores case. AddDittaPrefix("abc", "XY") gives "XYabc", while
            // "xyabc" comes back unchanged. The suffix is appended only when the prefix is added.
            if (!ditta.StartsWith(prefix, StringComparison.OrdinalIgnoreCase))
                return prefix + ditta + (suffix ?? String.Empty);
            return ditta;
        }

        public SqlCommand CreateCommand(string queryText, params SqlParameter[] sqlParms)
        {
            // Goes through Connection, so the first-access event and auto-open apply; every helper
            // below does the same.
            return Connection.CreateCommand(queryText, sqlParms);
        }

        public SqlCommand CreateCommand(CommandType commandType, string queryText, params SqlParameter[] sqlParms)
        {
            // The parameters are attached first, then CommandType is overridden on the returned
            // command.
            SqlCommand cmd = CreateCommand(queryText, sqlParms);
            cmd.CommandType = commandType;
            return cmd;
        }


        /// <param name="queryText">Transact-SQL statement to execute at the data source.</param>
        /// <param name="sqlParms">Transact-SQL Parameter Collection</param>
        /// <returns>A <see cref="SqlDataReader"></see> object.</returns>
        public SqlDataReader ExecuteReader(string queryText, params SqlParameter[] sqlParms)
        {
            return Connection.ExecuteReader(queryText, sqlParms);
        }
        /// <param name="behavior">One of the<see cref="CommandBehavior"></see> values.</param>
        public SqlDataReader ExecuteReader(CommandBehavior behavior, string queryText, params SqlParameter[] sqlParms)
        {
            return Connection.ExecuteReader(behavior, queryText, sqlParms);
        }

        /// <returns>The number of rows affected.</returns>
        public int ExecuteNonQuery(string queryText, params SqlParameter[] sqlParms)
        {
            return Connection.ExecuteNonQuery(queryText, sqlParms);
        }

        /// <returns>The first column of the first row in the result set, or a null reference if the result set is empty</returns>
        public T ExecuteScalar<T>(string queryText, params SqlParameter[] sqlParms)
        {
            return Connection.ExecuteScalar<T>(queryText, sqlParms);
        }

        public bool ExecuteExists(string queryText, params SqlParameter[] sqlParms)
        {
            return Connection.ExecuteExists(queryText, sqlParms);
        }

        public DataTable ExecuteDatatable(string queryText, params SqlParameter[] sqlParms)
        {
            return Connection.ExecuteDatatable(queryText, sqlParms);
        }
        public DataTable ExecuteDatatable(string queryText, string dtName, params SqlParameter[] sqlParms)
        {
            return Connection.ExecuteDatatable(queryText, dtName, sqlParms);
        }

        /// <param name="queryText">Transact-SQL statement to execute at the data source.</param>
        /// <param name="sqlParms">Transact-SQL Parameter Collection</param>
        /// <returns>A <see cref="SqlCommand"></see> object.</returns>
        public SqlCommand CreateCommand(XElement queryText, params SqlParameter[] sqlParms)
        {
            return Connection.CreateCommand(queryText, sqlParms);
        }

        /// <param name="queryText">Transact-SQL statement to be run at the data source.</param>
        /// <param name="sqlParms">Transact-SQL Parameter Collection</param>
        /// <returns>A <see cref="SqlDataReader"></see> object.</returns>
        public SqlDataReader ExecuteReader(XElement queryText, params SqlParameter[] sqlParms)
        {
            return Connection.ExecuteReader(queryText, sqlParms);
        }

        public SqlDataReader ExecuteReader(CommandBehavior behavior, XElement queryText, params SqlParameter[] sqlParms)
        {
            return Connection.ExecuteReader(behavior, queryText, sqlParms);
        }

        public int ExecuteNonQuery(XElement queryText, params SqlParameter[] sqlParms)
        {
            return Connection.ExecuteNonQuery(queryText, sqlParms);
        }

        public int ExecuteNonQuery(IExecutableQuery query)
        {
            // Arguments are evaluated left to right, so BuildQuery runs before Parameters is
            // enumerated and copied into an array. The other IExecutableQuery overloads follow the
            // same order.
            return ExecuteNonQuery(query.BuildQuery(), query.Parameters.ToArray());
        }


        public T ExecuteScalar<T>(XElement queryText, params SqlParameter[] sqlParms)
        {
            return Connection.ExecuteScalar<T>(queryText, sqlParms);
        }

        public T ExecuteScalar<T>(IExecutableQuery query)
        {
            return ExecuteScalar<T>(query.BuildQuery(), query.Parameters.ToArray());
        }

        public bool ExecuteExists(XElement queryText, params SqlParameter[] sqlParms)
        {
            return Connection.ExecuteExists(queryText, sqlParms);
        }

        public DataTable ExecuteDatatable(XElement queryText, params SqlParameter[] sqlParms)
        {
            return Connection.ExecuteDatatable(queryText, sqlParms);
        }

        public DataTable ExecuteDatatable(XElement queryText, string dtName, params SqlParameter[] sqlParms)
        {
            return Connection.ExecuteDatatable(queryText, dtName, sqlParms);
        }

        public IEnumerable<DataRow> ExecuteDataRowCollection(string queryText, params SqlParameter[] sqlParms)
        {
            // Fills a whole DataTable first, so the query runs at call time. Only the cast over
            // the rows is lazy.
            return ExecuteDatatable(queryText, sqlParms).Rows.Cast<DataRow>();
        }

        public IEnumerable<DataRow> ExecuteDataRowCollection(IExecutableQuery query)
        {
            return ExecuteDatatable(query.BuildQuery(), query.Parameters.ToArray()).Rows.Cast<DataRow>();
        }

        public Recordset ExecuteRecordSet(string stmt, params string[] parms)
        {
            // The Recordset helpers all go through the ADOHlpr property, which is created on the
            // first of these calls.
            return ADOHlpr.ExecuteRecordSet(stmt, parms);
        }
        public string ExecuteRecordSetXS(string stmt, params string[] parms)
        {
            return ADOHlpr.ExecuteRecordSetXS(stmt, parms);
        }
        public byte[] ExecuteRecordSetBS(string stmt, params string[] parms)
        {
            return ADOHlpr.ExecuteRecordSetBS(stmt, parms);
        }
    }
}
