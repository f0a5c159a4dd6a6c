/*
 * Wraps a single SQL Server connection per company database and adds lazily loaded, cached lookups
 * on top of it. The abstract base derives a display name from the catalog and forwards query
 * helpers through the Connection property. The first read of that property raises a one-time event
 * and may open the connection. An optional StateChange hook applies session settings each time the
 * connection opens. Subclasses add prefix helpers and rows read on first access: the version
 * table, server info, preferences or the last fact update time.
 */
using System;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Data.Odbc;
using System.Data.OleDb;
using System.Diagnostics;
using System.Xml.Linq;

namespace Vallarex.Calbenix.Dranotra {
	/// <summary>
	/// The debugger view shows the full catalog name together with the live connection state.
	/// </summary>
	[DebuggerDisplay("DB: {SqlName} {connection.State.ToString()}")]
	public abstract class DranotraDB_old {
		public event ConnectionFirstAccessEventHandler_old ConnectionFirstAccess;
		/// <summary>
		/// Called once, from the first read of Connection. Handlers run before the auto-open step,
		/// so a handler can still set AdjustSettings or AutoOpenConnection while the connection is
		/// closed.
		/// </summary>
		protected virtual void OnConnectionFirstAccess() {
		    if (ConnectionFirstAccess != null)
		    {
		        ConnectionFirstAccess(this);
		    }
		    if (autoOpenConnection) connection.OpenIfClosed();
		}

		public SqlConnection Connection {
			get {
				// The flag is cleared before the event is raised, so a handler that reads
				// Connection again gets the connection without re-entering this block.
				if (connFirstAccess) {
					connFirstAccess = false;
					OnConnectionFirstAccess();
				}
				return connection;
			}
		}
		private bool connFirstAccess = true;
		/// <summary>
		/// Each constructor assigns this field and subscribes connStateChange to its StateChange
		/// event.
		/// </summary>
		private readonly SqlConnection connection;

		private ADOHlpr_old adoHlpr;
		/// <summary>
		/// Created on first use and then reused; it receives this instance so the ADODB calls can
		/// work against the same database.
		/// </summary>
		public ADOHlpr_old ADOHlpr { get { return adoHlpr ?? (adoHlpr = new ADOHlpr_old(this)); } }

		private readonly string name;
		public string Name { get { return name; } }
		private readonly string sqlName;
		public string SqlName { get { return sqlName; } }

		private bool adjustSettings;
		public bool AdjustSettings {
			get { return adjustSettings; }
			set {
				// Allowed only while closed, because connStateChange applies the settings on the
				// transition to Open, and an already open session would never get them.
				if (connection.State != ConnectionState.Closed) throw new ApplicationException("La property .AdjustSettings deve essere impostata prima che la connessione venga aperta.");
				adjustSettings = value;
			}
		}

		private bool autoOpenConnection;
		public bool AutoOpenConnection {
			get { return autoOpenConnection; }
			set {
				// The setter is one-way. Assigning the current value returns without effect, true
				// is accepted only while the connection is closed, and switching from true back to
				// false throws.
				if (value == autoOpenConnection) return;
				if (value && connection.State != ConnectionState.Closed) throw new ApplicationException("La property .AutoOpenConnection deve essere impostata prima che la connessione venga aperta.");
				if (!value) throw new ApplicationException("La property .AutoOpenConnection può solo essere impostata a true.");
				autoOpenConnection = true;
			}
		}

		/// <summary>
		/// sqlName is the Initial Catalog, and name drops its first four characters: "ADB_Acme"
		/// gives "Acme". A catalog shorter than four characters makes Substring throw.
		/// </summary>
		protected DranotraDB_old(string connectionString) {
			this.connection = new SqlConnection(connectionString);
			this.sqlName = new SqlConnectionStringBuilder(connectionString).InitialCatalog;
			this.name = SqlName.Substring(4);
			this.connection.StateChange += connStateChange;
		}

		/// <summary>
		/// Builds a Windows-authenticated connection with MARS enabled, so several readers can be
		/// open on it at once.
		/// </summary>
		protected DranotraDB_old(string server, string ditta) {
			SqlConnectionStringBuilder bld = new SqlConnectionStringBuilder {
				InitialCatalog = ditta,
				DataSource = server,
				MultipleActiveResultSets = true,
				IntegratedSecurity = true
			};
			this.connection = new SqlConnection(bld.ConnectionString);
			this.sqlName = ditta;
			this.name = SqlName.Substring(4);
			this.connection.StateChange += connStateChange;
		}

		protected DranotraDB_old(string server, string ditta, string userId, string password) {
			// PersistSecurityInfo is set so the password stays in ConnectionString after opening,
			// which GetOdbcDBConnection and GetOleDBConnection read back when integrated security
			// is off.
			userId = userId.Default(null);
			password = password.Default(null);
			SqlConnectionStringBuilder bld = new SqlConnectionStringBuilder {
				InitialCatalog = ditta,
				DataSource = server,
				MultipleActiveResultSets = true,
				IntegratedSecurity = userId == null, //True se userId vuoto
				UserID = userId ?? string.Empty,
				Password = password ?? string.Empty,
				PersistSecurityInfo = true
			};
			this.connection = new SqlConnection(bld.ConnectionString);
			this.sqlName = ditta;
			this.name = SqlName.Substring(4);
			this.connection.StateChange += connStateChange;
		}

		/// <summary>
		/// Uses the caller's connection as given, so Close and the StateChange subscription act on
		/// that shared object.
		/// </summary>
		protected DranotraDB_old(SqlConnection sqlConn) {
			this.connection = sqlConn;
			this.sqlName = new SqlConnectionStringBuilder(connection.ConnectionString).InitialCatalog;
			this.name = SqlName.Substring(4);
			this.connection.StateChange += connStateChange;
		}

		public void Close() { connection.CloseIfOpened(); }

		public string GetOdbcDBConnection() { return GetOdbcDBConnection(false); }
		/// <summary>
		/// Rebuilds the SQL client string as an ODBC string, copying server, database, application
		/// and workstation, and choosing a trusted connection or UID/PWD to match the source.
		/// </summary>
		public string GetOdbcDBConnection(bool useNativeClient) {
			SqlConnectionStringBuilder sqlBld = new SqlConnectionStringBuilder(this.connection.ConnectionString);
			OdbcConnectionStringBuilder bld = new OdbcConnectionStringBuilder {
				Driver = useNativeClient ? "SQL Native Client" : "SQL Server",
			};
			bld["Server"] = sqlBld.DataSource;
			bld["Database"] = sqlBld.InitialCatalog;
			bld["APP"] = sqlBld.ApplicationName;
			bld["WSID"] = sqlBld.WorkstationID;
			if (sqlBld.IntegratedSecurity) {
				bld["Trusted_Connection"] = "yes";
			} else {
				bld["UID"] = sqlBld.UserID;
				bld["PWD"] = sqlBld.Password;
			}
			return bld.ConnectionString;
		}

		public string GetOleDBConnection() { return GetOleDBConnection(false); }
		/// <summary>
		/// Same mapping for OLE DB. The application name gets an " (oleDB)" suffix so these
		/// sessions can be told apart from the SqlClient ones.
		/// </summary>
		public string GetOleDBConnection(bool useNativeClient) {
			SqlConnectionStringBuilder sqlBld = new SqlConnectionStringBuilder(this.connection.ConnectionString);
			OleDbConnectionStringBuilder bld = new OleDbConnectionStringBuilder {
				Provider = useNativeClient ? "SqlNCli" : "SqlOleDB",
				DataSource = sqlBld.DataSource,
			};
			bld["Initial Catalog"] = sqlBld.InitialCatalog;
			bld["Application Name"] = sqlBld.ApplicationName + " (oleDB)";
			bld["Workstation ID"] = sqlBld.WorkstationID;
			bld["Persist Security Info"] = false;
			if (sqlBld.IntegratedSecurity) {
				bld["Integrated Security"] = "SSPI";
			} else {
				bld["User ID"] = sqlBld.UserID;
				bld["Password"] = sqlBld.Password;
			}
			return bld.ConnectionString;
		}

		public string GetOleDB4OdbcDBConnection() { return GetOleDB4OdbcDBConnection(false); }
		public string GetOleDB4OdbcDBConnection(bool useNativeClient) {
			// Passes the ODBC string to Merge with a template whose {0} sits inside the quoted
			// Extended Properties value for the MSDASQL provider.
			return "Provider=MSDASQL;Extended Properties=\"{0}\"".Merge(GetOdbcDBConnection(useNativeClient));
		}

		/// <summary>
		/// Runs on every transition to Open, not just the first, because SET options apply per
		/// session. It uses the connection field rather than the Connection property, so it never
		/// triggers the first-access logic.
		/// </summary>
		private void connStateChange(object sender, StateChangeEventArgs e) {
			if (adjustSettings) {
				if (((SqlConnection)sender).State == ConnectionState.Open) {
					connection.ExecuteNonQuery(
						"set nocount on; set arithabort on; set textsize 2147438647; " +
						"set transaction isolation level read uncommitted; "
					);
				}
			}
		}

		public static string AddDittaPrefix(string ditta, string prefix) { return AddDittaPrefix(ditta, prefix, string.Empty); }
		/// <summary>
		/// The prefix match ignores case, and an already prefixed name is returned unchanged,
		/// without the suffix. ("acme", "ADB_") gives "ADB_acme", while ("adb_acme", "ADB_") stays
		/// "adb_acme".
		/// </summary>
		public static string AddDittaPrefix(string ditta, string prefix, string suffix) {
			return ditta.StartsWith(prefix, StringComparison.OrdinalIgnoreCase) ? ditta : prefix + ditta + suffix;
		}

		/// <summary>
		/// Every forwarding helper goes through Connection, so the first query fires
		/// ConnectionFirstAccess and, when enabled, the auto-open.
		/// </summary>
		public SqlCommand CreateCommand(string queryText, params SqlParameter[] sqlParms) { return this.Connection.CreateCommand(queryText, sqlParms); }

		public SqlDataReader ExecuteReader(string queryText, params SqlParameter[] sqlParms) { return this.Connection.ExecuteReader(queryText, sqlParms); }

		public SqlDataReader ExecuteReader(CommandBehavior behavior, string queryText, params SqlParameter[] sqlParms) { return this.Connection.ExecuteReader(behavior, queryText, sqlParms); }

		public int ExecuteNonQuery(string queryText, params SqlParameter[] sqlParms) { return this.Connection.ExecuteNonQuery(queryText, sqlParms); }

		public T ExecuteScalar<T>(string queryText, params SqlParameter[] sqlParms) { return this.Connection.ExecuteScalar<T>(queryText, sqlParms); }

		public bool ExecuteExists(string queryText, params SqlParameter[] sqlParms) { return this.Connection.ExecuteExists(queryText, sqlParms); }

		public DataTable ExecuteDatatable(string queryText, params SqlParameter[] sqlParms) { return this.Connection.ExecuteDatatable(queryText, sqlParms); }
		public DataTable ExecuteDatatable(string queryText, string dtName, params SqlParameter[] sqlParms) { return this.Connection.ExecuteDatatable(queryText, dtName, sqlParms); }

		/// <summary>
		/// These overloads take the query text as an XElement and hand it to matching extension
		/// methods on the connection.
		/// </summary>
		public SqlCommand CreateCommand(XElement queryText, params SqlParameter[] sqlParms) { return this.Connection.CreateCommand(queryText, sqlParms); }

		public SqlDataReader ExecuteReader(XElement queryText, params SqlParameter[] sqlParms) { return this.Connection.ExecuteReader(queryText, sqlParms); }

		public SqlDataReader ExecuteReader(CommandBehavior behavior, XElement queryText, params SqlParameter[] sqlParms) { return this.Connection.ExecuteReader(behavior, queryText, sqlParms); }

		public int ExecuteNonQuery(XElement queryText, params SqlParameter[] sqlParms) { return this.Connection.ExecuteNonQuery(queryText, sqlParms); }

		public T ExecuteScalar<T>(XElement queryText, params SqlParameter[] sqlParms) { return this.Connection.ExecuteScalar<T>(queryText, sqlParms); }

		public bool ExecuteExists(XElement queryText, params SqlParameter[] sqlParms) { return this.Connection.ExecuteExists(queryText, sqlParms); }

		public DataTable ExecuteDatatable(XElement queryText, params SqlParameter[] sqlParms) { return this.Connection.ExecuteDatatable(queryText, sqlParms); }
		public DataTable ExecuteDatatable(XElement queryText, string dtName, params SqlParameter[] sqlParms) { return this.Connection.ExecuteDatatable(queryText, dtName, sqlParms); }


		/// <summary>
		/// The ADODB helpers go through the lazily created ADOHlpr; parameters are passed as
		/// strings.
		/// </summary>
		public ADODB.Recordset ExecuteRecordSet(string stmt, params string[] parms) { return ADOHlpr.ExecuteRecordSet(stmt, parms); }
		public string ExecuteRecordSetXS(string stmt, params string[] parms) { return ADOHlpr.ExecuteRecordSetXS(stmt, parms); }
		public byte[] ExecuteRecordSetBS(string stmt, params string[] parms) { return ADOHlpr.ExecuteRecordSetBS(stmt, parms); }
	}

	/// <summary>
	/// Base for databases that keep a Version table. Unlike the base class, it offers no
	/// user/password constructor.
	/// </summary>
	public abstract class DranotraVerDB_old : DranotraDB_old {
		protected DranotraVerDB_old(string connectionString): base(connectionString) { } 
		protected DranotraVerDB_old(string server, string ditta): base(server, ditta) { } 
		protected DranotraVerDB_old(SqlConnection sqlConn): base(sqlConn) { } 

		private DBVersionRec dBVersion;
		public DBVersionRec DBVersion {
			get {
				if (dBVersion == null) initdBVersion();
				return dBVersion;
			}
		}
		/// <summary>
		/// Reads the highest version row first by ordering both columns descending. An empty table
		/// yields 0, 0, 0. Because the record is then non-null, the query runs only once per
		/// instance.
		/// </summary>
		private void initdBVersion() {
			using (SqlDataReader rdr = this.Connection.ExecuteReader(
				"Select DBVersion, DBSubVersion, Convert(Numeric(10, 3), DBFullVersion) As DBFullVersion " +
				"From Version " +
				"Order By DBVersion Desc, DBSubVersion Desc"
				)) {
					// FullVersion is converted to numeric(10,3) in SQL so that GetDecimal can read
					// it.
					dBVersion = rdr.Read() 
						? new DBVersionRec(rdr.GetInt32(0), rdr.GetInt32(1), rdr.GetDecimal(2)) 
						: new DBVersionRec(0, 0, 0);
				}
		}

		public class DBVersionRec {
			private readonly int dBVersion;
			public int Version { get { return dBVersion; } }
			private readonly int dBSubVersion;
			public int SubVersion { get { return dBSubVersion; } }
			private readonly decimal dBFullVersion;
			public decimal FullVersion { get { return dBFullVersion; } }
			public DBVersionRec(int dBVersion, int dBSubVersion, decimal dBFullVersion) {
				this.dBVersion = dBVersion;
				this.dBSubVersion = dBSubVersion;
				this.dBFullVersion = dBFullVersion;
			}
		}
	}

	/// <summary>
	/// System database; adds a cached ServerInfo row on top of the version lookup.
	/// </summary>
	public class DranotraSysDB_old : DranotraVerDB_old {
		public DranotraSysDB_old(string connectionString): base(connectionString) { } 
		public DranotraSysDB_old(string server, string ditta): base(server, ditta) { } 
		public DranotraSysDB_old(SqlConnection sqlConn): base(sqlConn) { } 

		private ServerInfoRec serverInfo;
		public ServerInfoRec ServerInfo {
			get {
				if (serverInfo == null) initServerInfoRec();
				return serverInfo;
			}
		}
		/// <summary>
		/// The result of Read is not checked, so an empty ServerInfo table makes the later getters
		/// fail. serverInfo then stays null, and the next access queries again.
		/// </summary>
		private void initServerInfoRec() {
			using (SqlDataReader rdr = this.Connection.ExecuteReader(
				"Select Top 1 IISStatus, DnsFullName, MSRSServerVDir, MSRSManagerVDir From ServerInfo"
				)) {
				rdr.Read();
				// The select lists the server folder at index 2 and the manager folder at index 3.
				// They are passed as (3, 2) to match this record's constructor, which takes the
				// manager folder first.
				serverInfo = new ServerInfoRec(rdr.GetInt(0), rdr.GetString(1), rdr.GetString(3), rdr.GetString(2));
			}
		}

		/// <summary>
		/// This nested record takes the manager folder before the server folder, the reverse of
		/// DranotraAdbDB_old.ServerInfoRec.
		/// </summary>
		public class ServerInfoRec {
			public int IISStatus { get; private set; } // 0=not activated, >0 = the IISPort in wich a website run
			public string DnsFullName { get; private set; } // The full URL
			public string MSRSManagerVDir { get; private set; } // The virtual folder for the report manager, non protected
			public string MSRSServerVDir { get; private set; } // The url suffix of report virtual folder, with authorization
			public ServerInfoRec(int iisStatus, string dnsFullName, string msrsManagerVDir, string msrsServerVDir) {
				IISStatus = iisStatus; DnsFullName = dnsFullName; MSRSManagerVDir = msrsManagerVDir; MSRSServerVDir = msrsServerVDir;
			}
		}
	}

	/// <summary>
	/// Company database, named with the "ADB_" prefix, with cached preferences and server info.
	/// </summary>
	public class DranotraAdbDB_old : DranotraVerDB_old {
		public static string AddDittaPrefix(string ditta) { return AddDittaPrefix(ditta, "ADB_"); }

		public DranotraAdbDB_old(string connectionString): base(connectionString) { } 
		public DranotraAdbDB_old(string server, string ditta): base(server, ditta) { } 
		public DranotraAdbDB_old(SqlConnection sqlConn): base(sqlConn) { } 

		private PreferenzaRec preferenza;
		public PreferenzaRec Preferenza {
			get {
				if (preferenza == null) initPreferenza();
				return preferenza;
			}
		}
		/// <summary>
		/// Same pattern as ServerInfo: reads the first row, with no check on Read, and caches it
		/// for later calls.
		/// </summary>
		private void initPreferenza() {
			using (SqlDataReader rdr = this.Connection.ExecuteReader(
				"Select Top 1 DecimaliQta, DecimaliQtaDB From Preferenza"
				)) {
				rdr.Read();
				preferenza = new PreferenzaRec(rdr.GetInt(0), rdr.GetInt(1));
			}
		}

		public class PreferenzaRec {
			private readonly int decimaliQta;
			public int DecimaliQta { get { return decimaliQta; } }
			private readonly int decimaliQtaDB;
			public int DecimaliQtaDB { get { return decimaliQtaDB; } }
			public PreferenzaRec(int decimaliQta, int decimaliQtaDB) {
				this.decimaliQta = decimaliQta;
				this.decimaliQtaDB = decimaliQtaDB;
			}
		}

		private ServerInfoRec serverInfo;
		public ServerInfoRec ServerInfo {
			get {
				if (serverInfo == null) initServerInfoRec();
				return serverInfo;
			}
		}
		/// <summary>
		/// Reads ServerInfo from the ADB_System database on the same server through a three-part
		/// name. The columns are passed in select order, matching this record's
		/// server-before-manager constructor.
		/// </summary>
		private void initServerInfoRec() {
			using (SqlDataReader rdr = this.Connection.ExecuteReader(
				"Select Top 1 IISStatus, DnsFullName, MSRSServerVDir, MSRSManagerVDir From ADB_System..ServerInfo"
				)) {
				rdr.Read();
				serverInfo = new ServerInfoRec(rdr.GetInt(0), rdr.GetString(1), rdr.GetString(2), rdr.GetString(3));
			}
		}

		public class ServerInfoRec {
			public int IISStatus { get; private set; } // 0=not activated, >0 = the IISPort in wich a website run
			public string DnsFullName { get; private set; } // The full URL
			public string MSRSServerVDir { get; private set; } // The url suffix of report virtual folder, with authorization
			public string MSRSManagerVDir { get; private set; } // The virtual folder for the report manager, non protected
			public ServerInfoRec(int iisStatus, string dnsFullName, string msrsServerVDir, string msrsManagerVDir) {
				IISStatus = iisStatus; DnsFullName = dnsFullName; MSRSServerVDir = msrsServerVDir; MSRSManagerVDir = msrsManagerVDir;
			}
		}
	}

	/// <summary>
	/// Data-warehouse database; it has no Version table, so it derives directly from DranotraDB_old.
	/// </summary>
	public class DranotraAdwDB_old : DranotraDB_old {
		/// <summary>
		/// Data-warehouse names use the "ADW_" prefix.
		/// </summary>
		public static string AddDittaPrefix(string ditta) { return AddDittaPrefix(ditta, "ADW_"); }

		public DranotraAdwDB_old(string connectionString): base(connectionString) { } 
		public DranotraAdwDB_old(string server, string ditta): base(server, ditta) { } 
		public DranotraAdwDB_old(SqlConnection sqlConn): base(sqlConn) { } 

		/// <summary>
		/// Once initialised this always holds a value, at least 1900-01-01, so HasValue stops any
		/// repeat query.
		/// </summary>
		private DateTime? lastUpdTime;
		public DateTime? LastUpdTime {
			get {
				if (!lastUpdTime.HasValue) initLastUpdTime();
				return lastUpdTime;
			}
		}
		private void initLastUpdTime() {
			using (SqlDataReader rdr = this.Connection.ExecuteReader(
				"Select Max(UpdateTime) From _LastUpdFact"
				)) {
				// Max over an empty table returns one row with NULL, and the Read check also
				// covers no row at all. Both cases leave the 1900-01-01 default.
				lastUpdTime = new DateTime(1900, 1, 1);
				if (!rdr.Read()) return;
				SqlDateTime val = rdr.GetSqlDateTime(0);
				if (!val.IsNull) lastUpdTime = val.Value;
			}
		}
	}

	/// <summary>
	/// Database named with the "PDB_" prefix. It adds only the prefix helper and the constructors.
	/// </summary>
	public class DranotraPdbDB_old : DranotraDB_old {
		public static string AddDittaPrefix(string ditta) { return AddDittaPrefix(ditta, "PDB_"); }

		public DranotraPdbDB_old(string connectionString): base(connectionString) { } 
		public DranotraPdbDB_old(string server, string ditta): base(server, ditta) { } 
		public DranotraPdbDB_old(SqlConnection sqlConn): base(sqlConn) { } 
	}
}
