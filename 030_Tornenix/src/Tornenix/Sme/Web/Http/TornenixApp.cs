/*
 * Runs a multi-company ASP.NET MVC site on SQL Server and keeps its web sessions in a table inside
 * each company database. The static constructor reads session settings and SQL Server connection
 * details, then builds a two-way map between company database names and short hex keys. Request
 * events then take the company key from the last characters of the session id, check and refresh
 * the session row, and either let the request through or hand it to TornenixSim. Per-request
 * fields and the lazily opened ADB, ADW, PDB and SYS contexts are cleared at both the start and
 * the end of every request. Static helpers open a new master connection per call to manage session
 * rows, per-terminal session data and per-operator settings.
 */
#region Using Directives

using System;
using System.Web;
using System.Web.Optimization;
using System.Xml.Linq;
using System.Linq;
using System.Linq.Expressions;
using System.Web.Routing;
using System.Web.Security;
using System.Web.Mvc;
using System.Web.Profile;
using System.Web.SessionState;
using System.IO;
using System.Data.SqlClient;
using System.Data;
using System.Runtime.Serialization.Formatters.Binary;
using System.Text.RegularExpressions;
using System.Collections.Generic;
using System.Text;
using System.Globalization;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Linq;
using System.Transactions;
using System.Web.Configuration;
using System.Web.Mvc.Html;
using System.Web.Caching;

using log4net;
using log4net.Config;
using Newtonsoft.Json;

using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.TornenixDB;
using Tornenix.Sme.Web.Configuration;
using Tornenix.Sme.QDM.ADB;
#endregion

namespace Tornenix.Sme.Web.Http {
	public partial class TornenixApp : HttpApplication {

		#region Misc

		/// <summary>
		/// Shared by every request. It is assigned in the static constructor before
		/// XmlConfigurator.Configure runs, so log output only follows the configured appenders once
		/// that call has finished.
		/// </summary>
		internal static readonly ILog Logger;

		/// <summary>
		/// Casts the application instance serving the current HttpContext, so it only works inside
		/// a request. The static session helpers below read SessionId and DittaName through it.
		/// </summary>
		internal static new TornenixApp Current {
			get { return (TornenixApp)HttpContext.Current.ApplicationInstance; }
		}
		#endregion
		#region TornenixApp_Environment

		/// <summary>
		/// Maps the 8-hex-digit company key to the lowercased company name, and dbN2K does the
		/// reverse. Both are filled once in the static constructor and are only read afterwards, so
		/// companies created later are not seen until the application restarts.
		/// </summary>
		internal static readonly Dictionary<String, String> dbK2N = new Dictionary<String, String>();
		internal static readonly Dictionary<String, String> dbN2K = new Dictionary<String, String>();
		/// <summary>
		/// Built from the first row of ADB_System..ServerInfo when the type is first used.
		/// </summary>
		internal static readonly ServerInfo ServerInfo;

		internal static readonly String BaseDirectory;
		internal static readonly String SQLInstance;
		internal static readonly Boolean Bounded2SQL;
		internal static readonly String ConnectionStringPrefix;
		internal static readonly String MasterConnectionString;
		internal static readonly String CookieName;
		/// <summary>
		/// Session timeout from system.web/sessionState, in whole minutes.
		/// </summary>
		internal static readonly Int32 AspTimeoutMin;
		/// <summary>
		/// One minute shorter than the ASP.NET timeout, so a database session ends before the
		/// ASP.NET session does. For example, a 20-minute sessionState timeout gives 19 here and
		/// Max(38, 180) = 180 for AdbLpdTimeoutMin; a 120-minute timeout gives 119 and 238.
		/// </summary>
		internal static readonly Int32 AdbTimeoutMin;
		internal static readonly Int32 AdbLpdTimeoutMin;

        /// <summary>
        /// The order of assignments matters: GetSQLInstance reads BaseDirectory,
        /// GetConnectionStringPrefix reads SQLInstance and Bounded2SQL, and MAS needs
        /// MasterConnectionString before the queries below can run. If anything here throws, the
        /// type cannot be initialised and every later use of TornenixApp fails.
        /// </summary>
        static TornenixApp() {
			BaseDirectory     = AppDomain.CurrentDomain.BaseDirectory;
			CookieName        = ((SessionStateSection)WebConfigurationManager.GetSection("system.web/sessionState")).CookieName;
			AspTimeoutMin     = (Int32)((SessionStateSection)WebConfigurationManager.GetSection("system.web/sessionState")).Timeout.TotalMinutes;
			AdbTimeoutMin     = AspTimeoutMin - 1;
			AdbLpdTimeoutMin  = Math.Max(AdbTimeoutMin * 2, 180);
			Logger            = LogManager.GetLogger("Tornenix.Sme");

			XmlConfigurator.Configure();

			SQLInstance            = GetSQLInstance(out Bounded2SQL);
			ConnectionStringPrefix = GetConnectionStringPrefix();
			MasterConnectionString = ConnectionStringPrefix + ";Initial Catalog=Master;Current Language=us_english"; // no utf-8

			// The master connection is used for all queries because they name each company
			// database in full.
			using (SqlConnection cb = MAS) {

				// preleva tutte le aziende (per un trasformatore da hashkey a dbname + viceversa)

				using (SqlDataReader dr = cb.ExecuteReader(@"
						Select
							Database_Id,
							Name = Substring(Name, 5, Len(Name) - 4)
						From  Sys.Databases
						Where
								 Name Like 'ADB[_]%'
							And Name != 'ADB_System'
							And DatabasePropertyEx(Name, 'Collation' ) Is Not Null
							And DatabaseProperty  (Name, 'IsReadOnly') != 1
							And Object_Id(Name + '.asys.Sessions') Is Not Null
					")) {

					// The query keeps only databases named ADB_ something, other than ADB_System,
					// that are online, writable and have an asys.Sessions table. Substring(Name,
					// 5, ...) drops the four-character ADB_ prefix, so ADB_Demo is stored as demo.
					while (dr.Read()) {
						// The key is the database id XORed with a fixed mask, written as eight
						// lowercase hex digits. Session ids carry this key, and
						// GetDittaNameFromSession reads it back from the id.
						var db_Key  = ((Int32)dr["Database_Id"] ^ 0x1FA3A9B5).ToString("X8").ToLower();
						var db_Name = ((String)dr["Name"]).ToLower();

						// Dictionary.Add throws on a duplicate. Names that differ only in case
						// become equal after ToLower and would stop the static constructor.
						dbK2N.Add(db_Key, db_Name);
						dbN2K.Add(db_Name, db_Key);
					}
				}

				// preleva info del server

				using (SqlDataReader dr = cb.ExecuteReader("Select Top 1 IISStatus, DnsFullName, MSRSServerVDir, MSRSManagerVDir From ADB_System..ServerInfo")) {
					// Only one row is read. The constructor assumes ServerInfo holds at least one
					// row.
					dr.Read();
					ServerInfo = new ServerInfo(dr.GetInt16(0), dr.GetString(1), dr.GetString(2), dr.GetString(3));
				}
			}
		}
        #endregion
		#region Application events

		/// <summary>
		/// Rebuilds the view engine list so that Razor skips .vbhtml location formats and WebForms
		/// skips .ascx location formats. Each list of the two engines is filtered in the same way
		/// before ViewEngines.Engines is cleared and the two engines are added back, Razor first.
		/// </summary>
		private void Application_Start() {

			// Register ViewEngine (Razor)

			var razorViewEngine = new RazorViewEngine();

			// Path.GetExtension takes the extension of each format string, for example .vbhtml
			// from a path ending in {0}.vbhtml, and that entry is dropped.
			razorViewEngine.AreaViewLocationFormats    = razorViewEngine.AreaViewLocationFormats   .Where(s => Path.GetExtension(s).IsIn(".vbhtml") == false).ToArray();
			razorViewEngine.AreaMasterLocationFormats  = razorViewEngine.AreaMasterLocationFormats .Where(s => Path.GetExtension(s).IsIn(".vbhtml") == false).ToArray();
			razorViewEngine.AreaPartialViewLocationFormats = razorViewEngine.AreaPartialViewLocationFormats.Where(s => Path.GetExtension(s).IsIn(".vbhtml") == false).ToArray();
			razorViewEngine.ViewLocationFormats        = razorViewEngine.ViewLocationFormats       .Where(s => Path.GetExtension(s).IsIn(".vbhtml") == false).ToArray();
			razorViewEngine.MasterLocationFormats      = razorViewEngine.MasterLocationFormats     .Where(s => Path.GetExtension(s).IsIn(".vbhtml") == false).ToArray();
			razorViewEngine.PartialViewLocationFormats = razorViewEngine.PartialViewLocationFormats.Where(s => Path.GetExtension(s).IsIn(".vbhtml") == false).ToArray();
			razorViewEngine.FileExtensions             = razorViewEngine.FileExtensions            .Where(s => Path.GetExtension(s).IsIn(".vbhtml") == false).ToArray();

			var webformViewEngine = new WebFormViewEngine();

			webformViewEngine.AreaViewLocationFormats    = webformViewEngine.AreaViewLocationFormats   .Where(s => Path.GetExtension(s).IsIn(".ascx")       == false).ToArray();
			webformViewEngine.AreaMasterLocationFormats  = webformViewEngine.AreaMasterLocationFormats .Where(s => Path.GetExtension(s).IsIn(".ascx")       == false).ToArray();
			webformViewEngine.AreaPartialViewLocationFormats = webformViewEngine.AreaPartialViewLocationFormats.Where(s => Path.GetExtension(s).IsIn(".ascx")       == false).ToArray();
			webformViewEngine.ViewLocationFormats        = webformViewEngine.ViewLocationFormats       .Where(s => Path.GetExtension(s).IsIn(".ascx")       == false).ToArray();
			webformViewEngine.MasterLocationFormats      = webformViewEngine.MasterLocationFormats     .Where(s => Path.GetExtension(s).IsIn(".ascx")       == false).ToArray();
			webformViewEngine.PartialViewLocationFormats = webformViewEngine.PartialViewLocationFormats.Where(s => Path.GetExtension(s).IsIn(".ascx")       == false).ToArray();
			webformViewEngine.FileExtensions             = webformViewEngine.FileExtensions            .Where(s => Path.GetExtension(s).IsIn(".ascx")       == false).ToArray();

			// Clearing first removes the default engines, so only these two filtered instances are
			// used to find views.
			ViewEngines.Engines.Clear();
			ViewEngines.Engines.Add(razorViewEngine);
			ViewEngines.Engines.Add(webformViewEngine);

			AreaRegistration.RegisterAllAreas();
			GlobalFilters   .Filters.Add(new HandleErrorAttribute());
			RouteTable      .Routes.IgnoreRoute("{resource}.axd/{*pathInfo}");

			BundleConfig.RegisterBundles(System.Web.Optimization.BundleTable.Bundles);

			// RouteDebugger and ManagedRequestProvider are registered last, after areas, filters,
			// routes and bundles are set up.
			RouteDebugger.Register();
			ManagedRequestProvider.Register();

			Logger.Info("Tornenix.Sme Started");
		}
		#endregion
		#region App State

		/// <summary>
		/// Per-request state. Each HttpApplication instance handles one request at a time, so these
		/// instance fields are safe to hold per request. Application_ResetState clears them at both
		/// BeginRequest and EndRequest.
		/// </summary>
		internal Boolean  IgnoreRequest { get; private set; }
		internal String   SessionId;
		internal Int16?   Version;
		internal String   DittaName;
		internal DateTime TimeStart;
		internal Boolean  ChangeHandler;
		internal Boolean  RegenerateId;
		internal Object   GlobalHelper;
		internal Type     TargetType;
		internal ManagedRequest ManagedRequest;

		/// <summary>
		/// Closes and drops any context opened by the lazy properties, so the next access opens a
		/// fresh connection with the current company and user.
		/// </summary>
		private void Application_ResetState() {

			IgnoreRequest = false;
			SessionId     = null;
			Version       = null;
			DittaName     = null;
			TimeStart     = DateTime.Now;
			ChangeHandler = false;
			RegenerateId  = false;
			GlobalHelper  = null;
			TargetType    = null;

			ManagedRequest = null;

			// The null assignment is a separate statement and runs even when the field was already
			// null.
			if (adb != null) adb.Close(); adb = null;
			if (adw != null) adw.Close(); adw = null;
			if (pdb != null) pdb.Close(); pdb = null;
			if (sys != null) sys.Close(); sys = null;

			qdm = null;
			url = null;
		}
		#endregion
		#region BeginRequest

		/// <summary>
		/// Order of decisions: .js requests are skipped before any session work. A missing session
		/// id, or one whose session row is unknown or expired, sets ChangeHandler so that
		/// TornenixSim handles the request. In the expired case RegenerateId is also set and
		/// SessionId is cleared.
		/// </summary>
		private void Application_BeginRequest(Object s, EventArgs e) {

			// reset stato applicazione per la richiesta corrente

			Application_ResetState();

			// filtro per ignorare le richieste ".js"

			if (Context.Request.CurrentExecutionFilePathExtension.ToLower().IsIn(".js")) {
				// Returning here skips the response filter and the session lookup. EndRequest
				// still runs and resets state, but it does not log.
				IgnoreRequest = true;
				return;
			}

			// installa filtro a livello di risposta http

			Context.Response.Filter = new Filter(Context.Response.Filter);

			// preleva sessionId e reperisce i dati di sessione

			SessionId = GetSessionIdFromHttp();
			
			// Missing session id: ChangeHandler makes Application_PostMapRequestHandler swap in
			// TornenixSim.
			if (SessionId.IsNullOrEmpty()) {
				IgnoreRequest = true;
				ChangeHandler = true;
			}
			else {
				// DittaName is null when the id's key part is not in dbK2N. In that case the
				// session table is not queried at all.
				DittaName = GetDittaNameFromSession(SessionId);
				// UpdateSessionLastAccess reads Current.DittaName and Current.SessionId, so both
				// must be set before it is called.
				Version   = DittaName == null ? null : UpdateSessionLastAccess();

				// A null version means no session row matched within AdbTimeoutMin minutes, so the
				// request is treated like one with no session.
				if (Version == null) {
					SessionId     = null;
					IgnoreRequest = true;
					ChangeHandler = true;
					RegenerateId  = true;
				}
				else if (Context.IsDebuggingEnabled)
					Logger.Info("Tornenix.Sme Request Enter");
			}

			// Le richieste di risorse statiche NON sono soggette a Session.Regenerate. Scrive tale info in ManagedRequest.

			ManagedRequest.Process(Context.Request.AppRelativeCurrentExecutionFilePath, Context.Request.PhysicalPath);
		}
		#endregion
		#region PostMapRequestHandler event

		private void Application_PostMapRequestHandler(Object s, EventArgs e) {
			// Runs after ASP.NET has chosen the handler, so the replacement wins over the normal
			// MVC routing result.
			if (ChangeHandler) Context.Handler = new TornenixSim();
		}
		#endregion
		#region PostAcquireRequestState event

		/// <summary>
		/// When ChangeHandler is set, a session cookie written to the response makes this method
		/// redirect to the same URL without the AspxAutoDetectCookieSupport parameter.
		/// </summary>
		private void Application_PostAcquireRequestState(Object s, EventArgs e) {

			// Assigning Context.Handler from CurrentHandler keeps the TornenixSim handler in place
			// after session state has been acquired.
			if (!ChangeHandler) return;
			else Context.Handler = Context.CurrentHandler;

			// riscrive redirect in modo da rimuover il parametro 'AspxAutoDetectCookieSupport' aggiunto da ASP
			// per controllare se i cookie sono abilitati

			HttpCookie sessCookie = Response.Cookies[CookieName];

			// With no outgoing session cookie there is nothing to redirect for, and the request
			// continues to the handler.
			if (sessCookie == null || sessCookie.Value == null) return;

			// The first pattern removes the parameter and an optional trailing ampersand. The
			// second removes a ? or & left at the end. For example,
			// /page?AspxAutoDetectCookieSupport=1 becomes /page, and
			// /page?AspxAutoDetectCookieSupport=1&x=2 becomes /page?x=2.
			String redirUrl = Context.Request.RawUrl.RexReplace("AspxAutoDetectCookieSupport=1&?", "", RegexOptions.IgnoreCase).RexReplace(@"[\?&]$", "");

			Response.Clear();
			Response.CacheControl       = "private";
			Response.RedirectLocation   = redirUrl;
			Response.StatusCode         = 302;
			Response.StatusDescription  = "Found";
			Response.Flush();

			// CompleteRequest skips the remaining pipeline stages, so the handler never runs for
			// this response.
			CompleteRequest();
		}
		#endregion
		#region PreRequestHandlerExecute event

		private void Application_PreRequestHandlerExecute(Object s, EventArgs e) {
			// JRPC calls are processed here, before the mapped handler runs, and only for requests
			// that passed the session checks.
			if (!IgnoreRequest && Vallarex.Calbenix.Dranotra.HeaderUtils_old.isJrpcCall(Context)) Remoting.Jrpc.Process(Context);
		}
		#endregion
		#region EndRequest event

		private void Application_EndRequest(Object s, EventArgs e) {
			// Timing is logged only when debugging is enabled. Requests up to 100 ms are logged at
			// debug level, and slower ones as warnings.
			if (!IgnoreRequest && Context.IsDebuggingEnabled) {
				Int32  execMs = (Int32)(DateTime.Now - TimeStart).TotalMilliseconds;
				String execPg = Request.Url.AbsolutePath;
				String execMt = Request.HttpMethod;
				Int32  execSc = Response.StatusCode;

				if (execMs <= 100) Logger.DebugFormat("{0} {1} executed({2}) in {3}ms", execMt, execPg, execSc, execMs);
				else               Logger.WarnFormat ("{0} {1} executed({2}) in {3}ms", execMt, execPg, execSc, execMs);

				Logger.Info("Tornenix.Sme Request Leave");
			}
			// The reset also closes any database contexts opened during the request.
			Application_ResetState();
		}
		#endregion
		#region Properties: QDM, URL, ADB, ADW, PDB, IDB, SYS, ADB_DIRECT

		/// <summary>
		/// Backing fields for the lazy properties below. Each is created on first access in a
		/// request and closed by Application_ResetState.
		/// </summary>
		private TornenixADB adb; 
		private TornenixADW adw; 
		private TornenixPDB pdb; 
		private TornenixSYS sys;  
		private DC      qdm;
		private UrlHelper url;

		/// <summary>
		/// Opens the ADB_&lt;DittaName&gt; database in the user's language, or us_english when the
		/// request has no TornenixUser. It needs DittaName, which BeginRequest sets only for a
		/// valid session.
		/// </summary>
		public TornenixADB ADB {
			get {
				if (adb == null) {

					var     user   = User as TornenixUser;
					String  lang   = user != null ? user.Language : "us_english";
					String  cnStr  = "{0};Initial Catalog=ADB_{1};Current Language={2}".Merge(ConnectionStringPrefix, DittaName, lang);

					adb = new TornenixADB(cnStr) { AutoOpenConnection = true };

					// setta info di sessione

					if (user != null) {
						// The client address is the first comma-separated entry of X-Forwarded-For
						// when that header is present, otherwise REMOTE_ADDR. IPv4 and IPv6
						// loopback are both reported as localhost.
						var forwarded = Request.ServerVariables["HTTP_X_FORWARDED_FOR"];

						var ip = String.IsNullOrWhiteSpace(forwarded) ? Request.ServerVariables["REMOTE_ADDR"] : forwarded.Split(',').Select(s => s.Trim()).First();
						if (ip == "::1" || ip == "127.0.0.1") ip = "localhost";

						// Passes the operator id, the client address and the operator code to the
						// context, to be applied when it opens its connection.
						adb.AdjustSettingsOnConnOpen(user.Id_Operatore, ip, user.Cd_Operatore);
					}
				}
				return adb;
			}
		}

		/// <summary>
		/// Same pattern as ADB for the ADW_&lt;DittaName&gt; database, but without the operator and
		/// address settings.
		/// </summary>
		public TornenixADW ADW {
			get {
				if (adw == null) {

					var     user   = User as TornenixUser;
					String  lang   = user != null ? user.Language : "us_english";
					String  cnStr  = "{0};Initial Catalog=ADW_{1};Current Language={2}".Merge(ConnectionStringPrefix, DittaName, lang);

					adw = new TornenixADW(cnStr) { AutoOpenConnection = true };
				}
				return adw;
			}
		}

		/// <summary>
		/// Same pattern for the PDB_&lt;DittaName&gt; database.
		/// </summary>
		public TornenixPDB PDB {
			get {
				if (pdb == null) {

					var     user   = User as TornenixUser;
					String  lang   = user != null ? user.Language : "us_english";
					String  cnStr  = "{0};Initial Catalog=PDB_{1};Current Language={2}".Merge(ConnectionStringPrefix, DittaName, lang);
					
					pdb = new TornenixPDB(cnStr) { AutoOpenConnection = true };
				}
				return pdb;
			}
		}

		/// <summary>
		/// Opens the shared ADB_System database, which does not depend on DittaName.
		/// </summary>
		public TornenixSYS SYS {
			get {
				if (sys == null) {

					var     user   = User as TornenixUser;
					String  lang   = user != null ? user.Language : "us_english";
					String  cnStr  = "{0};Initial Catalog=ADB_System;Current Language={1}".Merge(ConnectionStringPrefix, lang);

					sys = new TornenixSYS(cnStr) { AutoOpenConnection = true };
				}
				return sys;
			}
		}

		/// <summary>
		/// Returns a new, unopened connection on each access. Callers wrap it in using so that it
		/// is closed.
		/// </summary>
		internal static SqlConnection MAS {
			get { return new SqlConnection(MasterConnectionString); }
		}

		/// <summary>
		/// Built over ADB, so the first access also opens the company connection.
		/// </summary>
		public DC QDM {
			get { return qdm ?? (qdm = new DC(ADB)); }
		}

		/// <summary>
		/// Built once per request from the current HttpContext. An empty RouteData is used when the
		/// request has no route data, for example before routing has run.
		/// </summary>
		public UrlHelper URL {
			get {
				if (url == null) {
					var httpContext = new HttpContextWrapper(HttpContext.Current);
					var routeData   = httpContext.Request.RequestContext.RouteData ?? new RouteData();
					var requestContext = new RequestContext(httpContext, routeData);
					
					url = new UrlHelper(requestContext);
				}
				return url;
			}
		}
		#endregion
		#region CacheSet, CacheGet, CacheAdd, CacheDel, CacheKey_USER

		/// <summary>
		/// Reads and writes go to the application-wide ASP.NET cache, so keys are shared across all
		/// sessions unless they are prefixed like CacheKey_USER.
		/// </summary>
		internal void CacheSet(String key, Object val) {
			Context.Cache[key] = val;
		}

		/// <summary>
		/// Returns default(T) when the key is missing or holds a value of another type.
		/// </summary>
		internal T CacheGet<T>(String key) {
			return Context.Cache[key] is T ? (T)Context.Cache[key] : default(T);
		}

		/// <summary>
		/// Sliding expiration of min minutes with no absolute expiry. Cache.Add does not replace an
		/// item that already exists under the key, whereas CacheSet does.
		/// </summary>
		internal void CacheAdd(String key, Object val, Double min, CacheItemPriority itemPriority, CacheItemRemovedCallback itemRemovedCallback = null) {
			Context.Cache.Add(key: key, value: val, dependencies: null, absoluteExpiration: Cache.NoAbsoluteExpiration, slidingExpiration: TimeSpan.FromMinutes(min), priority: itemPriority, onRemoveCallback: itemRemovedCallback);
		}

		/// <summary>
		/// Returns the removed value when it is a T, otherwise default(T). This includes the case
		/// where the key was not present.
		/// </summary>
		internal T CacheDel<T>(String key) {
			Object removed = Context.Cache.Remove(key);
			return removed is T ? (T)removed : default(T);
		}

		/// <summary>
		/// Returns an empty string without a session. With session id X the keys are X_user and
		/// X_ntlm.
		/// </summary>
		internal static String CacheKey_USER {
			get { return Current.SessionId == null ? "" : Current.SessionId + "_user"; }
		}

		internal static String CacheKey_NTLM {
			get { return Current.SessionId == null ? ""	: Current.SessionId + "_ntlm"; }
		}
		#endregion

		#region GetSQLInstance

		/// <summary>
		/// Uses the local machine when the site runs from a path matching
		/// \DranotraEvolutionIxteren&lt;suffix&gt;\&lt;dir&gt;\&lt;dir&gt;\ with
		/// DranotraEvolution.alic two folders above. In that case Bounded2SQL is true. An empty
		/// suffix gives the machine name, and a suffix of $INST gives MACHINE\INST. Any other case
		/// falls back to SQLServer.Instance in Sys.Config.
		/// </summary>
		internal static String GetSQLInstance(out Boolean bounded2SQL) {

			String sqlInstance = null;

			Match m = Regex.Match(BaseDirectory, @"\\DranotraEvolutionIxteren([^\\]*)\\[^\\]+\\[^\\]+\\", RegexOptions.IgnoreCase);

			bounded2SQL = false;

			if (m.Success && File.Exists(BaseDirectory + @"..\..\DranotraEvolution.alic")) {
				String sql = m.Groups[1].Value;

				// A non-empty suffix without a leading $ does not pick an instance, so the
				// Sys.Config value is used instead.
				if (sql == "" || sql.StartsWith("$")) {
					sqlInstance = Environment.MachineName + (sql.StartsWith("$") ? ("\\" + sql.Substring(1)) : "");
					bounded2SQL = true;
				}
			}

			if (sqlInstance == null) {

				sqlInstance = SysConfig.GetValue(BaseDirectory + @"Sys.Config", "SQLServer.Instance", "");

				// Failing here happens inside the static constructor, so the whole application
				// cannot start until the key is set.
				if (sqlInstance.IsEmpty()) throw new Exception("La chiave SQLServer.Instance in Sys.config non è dichiarata correttamente (verificare nome e/o valore).");
            }

			return sqlInstance;
        }
		#endregion
		#region GetConnectionStringPrefix

		/// <summary>
		/// Builds the shared connection settings without a catalog. Callers append Initial Catalog
		/// and Current Language. The application name ends in Integrated or Dedicated depending on
		/// Bounded2SQL.
		/// </summary>
		internal static String GetConnectionStringPrefix() {

			SqlConnectionStringBuilder cb = new SqlConnectionStringBuilder {
				DataSource              = SQLInstance,
				IntegratedSecurity      = true,
				MultipleActiveResultSets= true,
				PersistSecurityInfo     = false,
				ApplicationName         = "Tornenix.Sme" + (Bounded2SQL ? " Integrated" : " Dedicated")
			};

			// SQL login is used only outside the integrated layout and only when both the username
			// and the password in Sys.Config are non-empty. Otherwise Windows authentication stays
			// on.
			if (Bounded2SQL == false) {

				String username = SysConfig.GetValue(BaseDirectory + @"Sys.Config", "SQLServer.Username", "");
				String password = SysConfig.GetValue(BaseDirectory + @"Sys.Config", "SQLServer.Password", "");

				if (username != "" && password != "") { 
					cb.IntegratedSecurity      = false;
					cb.UserID                  = username;
					cb.Password                = password;
				}
			}
			return cb.ConnectionString;
		}
		#endregion

		#region GetSessionIdFromHttp

		/// <summary>
		/// The AspFilterSessionId header takes precedence over the cookie. Null is returned when
		/// neither is present or the cookie has no value.
		/// </summary>
		internal static String GetSessionIdFromHttp() {

			String sessionId = HttpContext.Current.Request.Headers["AspFilterSessionId"]; // risolve problema "Cookieless Session" in Firefox
			
			// Drops the first two characters and the last one of the header value before using it
			// as the id.
			if (!sessionId.IsNullOrEmpty())
				sessionId = sessionId.Substring(2, sessionId.Length - 3); // toglie [sess]
			else {
				HttpCookie cookie = HttpContext.Current.Request.Cookies[CookieName];

				if (cookie != null && cookie.Value != null) sessionId = cookie.Value;
			}
			
			return sessionId;
		}
		#endregion
		#region GetADBFromSession

		/// <summary>
		/// Takes everything from index 24 onward as the company key. For a 32-character id,
		/// characters 24 to 31 are the eight hex digits produced in the static constructor. Ids
		/// shorter than 24 characters, or with an unknown key, give null.
		/// </summary>
		internal static String GetDittaNameFromSession(String sessionId) {
			String dittaName;
			return sessionId != null && sessionId.Length >= 24 && dbK2N.TryGetValue(sessionId.Substring(24), out dittaName) ? dittaName : null;
		}
		#endregion
		#region InsertSession

		/// <summary>
		/// Adds a session row for the given company. The language comes from the first
		/// Accept-Language entry. Returns true when exactly one row was inserted.
		/// </summary>
		internal static Boolean InsertSession(String sessionId, String dittaName) {

			Int32?          language_Id = null;
			String[]        uselangs    = HttpContext.Current.Request.UserLanguages;
			if (uselangs != null) {
				if (uselangs.Length > 0) {
					String      uselng  = uselangs[0].ToLowerInvariant().Trim();
					try {
						// CreateSpecificCulture turns a neutral name into a specific culture. A
						// name it cannot resolve leaves language_Id null.
						CultureInfo uselc   = CultureInfo.CreateSpecificCulture(uselng);
						language_Id = uselc.LCID;
					}
					catch (CultureNotFoundException) { }
				}
			}
					
			using (SqlConnection cb = MAS) {
				// With a null @Lcid, or an LCID unknown to Sys.SysLanguages, the session language
				// falls back to us_english.
				return cb.ExecuteNonQuery(@"

					Declare @Language Sysname; Set @Language = IsNull((Select Name From Sys.SysLanguages Where Lcid = @Lcid), 'us_english')
					Insert Into ADB_{0}.asys.Sessions (SessionId, Language) Values (@SessionId, @Language)

					".Merge(dittaName), new SqlParameter[] {
						((Object)language_Id ?? DBNull.Value).ToSqlParameter("@Lcid"),
						sessionId.ToSqlParameter("@SessionId")
				}) == 1;
			}
		}
		#endregion
		#region SelectSession

		/// <summary>
		/// The reader owns its connection through CommandBehavior.CloseConnection, so the caller
		/// must dispose the reader to close it. The left join still returns the session row, with
		/// null operator columns, before anyone has logged in.
		/// </summary>
		internal static SqlDataReader SelectSession() {

			return MAS.ExecuteReader(CommandBehavior.CloseConnection, @"
					Select
						S.Id_Operatore,
						S.Language,
						S.ExtraInfo,
						S.Version,
						O.Cd_Operatore,
						O.Id_Filiale,
						O.WindowsAccount,
						O.Descrizione,
						O.WebRole,
						O.WebRoleDesc,
						O.Cd_CF,
						O.Cd_Agente,
						O.IsTerminaleRileva,
						O.IsTerminaleLogistica,
						O.Settings
					From		  ADB_{0}.asys.Sessions S
					Left  Join ADB_{0}.dbo.Operatore O On O.Id_Operatore = S.Id_Operatore
					Where S.SessionId = @SessionId
				".Merge(Current.DittaName), Current.SessionId.ToSqlParameter("@SessionId"));
		}
		#endregion
		#region UpdateSessionLastAccess

		internal static Int16? UpdateSessionLastAccess() {

			// The row is refreshed only while it is younger than AdbTimeoutMin minutes, so an
			// expired session is never extended. The previous Version is returned, and
			// BeginRequest treats a null result as an invalid session.
			using (SqlConnection cb = MAS) return cb.ExecuteScalar<Int16?>(@"

					Update ADB_{0}.asys.Sessions Set LastAccess = GetDate()
					Output Deleted.Version
					Where  SessionId = @SessionId And DateDiff(Minute, LastAccess, GetDate()) < @Timeout

					".Merge(Current.DittaName), new SqlParameter[] {
						Current.SessionId.ToSqlParameter("@SessionId"),
						AdbTimeoutMin    .ToSqlParameter("@Timeout")
				});
		}
		#endregion
		#region UpdateSessionUserLogged

		/// <summary>
		/// Binds an operator to the current session. Any other session of the same operator is
		/// removed first, and its SessionData rows are moved to the current session id. Version is
		/// incremented. Returns true only when the final update matched a row.
		/// </summary>
		internal static Boolean UpdateSessionUserLogged(Int32 Id_Operatore, XElement ExtraInfo) {

			// Output parameter set to 1 by the SQL update itself. It stays 0 when the session row,
			// the operator or its language cannot be found by the inner joins.
			var RowAffected = 0.ToSqlParameter(@"@RowAffected", ParameterDirection.Output);

			using (SqlConnection cb = MAS) {

				cb.ExecuteNonQuery(@"

					Declare @SessionId_Old Char(32)

					Select  @SessionId_Old = SessionId
					From	  ADB_{0}.asys.Sessions
					Where	  Id_Operatore = @Id_Operatore And SessionId != @SessionId

					If (@SessionId_Old Is Not Null) Begin

						Update S Set
							SessionId = @SessionId
						From  ADB_{0}.asys.SessionData S
						Where S.SessionId = @SessionId_Old
	
						Delete
						From  ADB_{0}.asys.Sessions
						Where Id_Operatore = @Id_Operatore And SessionId != @SessionId

					End

					Update S Set
						Id_Operatore = @Id_Operatore,
						Language		 = L.Name,
						ExtraInfo	 = @ExtraInfo,
						Version      = S.Version + 1,
						@RowAffected = 1
					From       ADB_{0}.asys.Sessions  S
					Inner Join ADB_{0}.dbo.Operatore O On O.Id_Operatore = @Id_Operatore
					Inner Join Sys.SysLanguages      L On L.MsgLangId    = O.Language_Id
					Where S.SessionId = @SessionId

					".Merge(Current.DittaName), new SqlParameter[] {
						Id_Operatore     .ToSqlParameter(@"@Id_Operatore"),
						Current.SessionId.ToSqlParameter(@"@SessionId"),
						((Object)ExtraInfo).ToSqlParameter(@"@ExtraInfo"),
						RowAffected
				});
			}

			// Read after the connection is disposed. The output value was already filled when
			// ExecuteNonQuery returned.
			return RowAffected.GetInt32() == 1;
		}
		#endregion
		#region DeleteSession

		/// <summary>
		/// Marks the session as expired instead of deleting it. LastAccess is moved far into the
		/// past, so UpdateSessionLastAccess no longer matches the row and GarbageCollector later
		/// removes it. Returns true when a row with this id existed.
		/// </summary>
		internal static Boolean DeleteSession() {
			using (SqlConnection cb = MAS) return cb.ExecuteScalar<Int16?>(@"

					Update ADB_{0}.asys.Sessions Set LastAccess = '19000101'
					Output Deleted.Version
					Where  SessionId = @SessionId

					".Merge(Current.DittaName), Current.SessionId.ToSqlParameter("@SessionId")) != null;
		}
		#endregion
		#region GarbageCollector

		/// <summary>
		/// Cleans only the company encoded in the given session id. Sessions are purged after
		/// AdbTimeoutMin minutes, and session data after the longer AdbLpdTimeoutMin.
		/// </summary>
		internal static void GarbageCollector(String sessionId) {

			String dittaName = GetDittaNameFromSession(sessionId);

			using (SqlConnection cb = MAS) {
				String sql = @"
					Delete From ADB_{0}.asys.Sessions    Where DateDiff(Minute, LastAccess, GetDate()) > @Timeout1
					;
					Delete From ADB_{0}.asys.SessionData Where DateDiff(Minute, LastAccess, GetDate()) > @Timeout2
				".Merge(dittaName);

				cb.ExecuteNonQuery(sql, new SqlParameter[] { AdbTimeoutMin.ToSqlParameter("@Timeout1"), AdbLpdTimeoutMin.ToSqlParameter("@Timeout2") });
			}
		}
		#endregion

		#region Serialize

		/// <summary>
		/// Round-trips objects through BinaryFormatter. The result can only be read back by
		/// Deserialize with a compatible type.
		/// </summary>
		internal static Byte[] Serialize<T>(T obj) where T : class, new() {

			using (MemoryStream memoryStream = new MemoryStream()) {

				var binaryFormatter = new BinaryFormatter();

				binaryFormatter.Serialize(memoryStream, obj);

				return memoryStream.ToArray();
			}
		}
		#endregion
		#region Deserialize

		internal static T Deserialize<T>(Byte[] data, Boolean nullIsNoData = false) where T : class, new() {

			// Null or empty input returns null when nullIsNoData is set, and a new T otherwise.
			// This lets callers choose between "no data" and a default object.
			if (data == null || data.Length == 0) return nullIsNoData ? default(T) : new T();

			using (MemoryStream memoryStream = new MemoryStream(data)) {

				var binaryFormatter = new BinaryFormatter();

				return (T)binaryFormatter.Deserialize(memoryStream);
			}
		}
		#endregion

		#region LpbDataSet, LpbDataGet, LpbDataDel

		/// <summary>
		/// Writes per-operator, per-terminal data in the company's SessionData table. The key is
		/// operator, area name, client address, area info and index. Null data deletes the entry.
		/// Otherwise the entry is updated or inserted when no row exists. Returns false without
		/// touching the database when the user has no operator id.
		/// </summary>
		internal static Boolean LpbDataSet(Byte[] data, String areaName, String areaInfo, Int32 index) {

			var user = (TornenixUser)HttpContext.Current.User;

			Int32? Id_Operatore = user.Id_Operatore;
			String Terminale    = HttpContext.Current.Request.UserHostAddress; // N.B. IP

			// This check comes before the areaName check, so a null areaName without an operator
			// returns false instead of throwing.
			if (Id_Operatore == null) return false;

			if (areaName == null) throw new ArgumentNullException("areaName");

			// Null area info is stored as an empty string so that it matches the equality tests in
			// the SQL.
			if (areaInfo == null) areaInfo = String.Empty;

			String sql =	  data == null
				? @"Delete From ADB_{0}.asys.SessionData 
					Where	 Id_Operatore = @Id_Operatore And	
							 AreaName	  = @AreaName	   And 
							 Terminale	  = @Terminale	   And 
							 AreaInfo	  = @AreaInfo	   And 
							 IndexCol	  = @IndexCol       "

				: @"Update ADB_{0}.asys.SessionData Set
							 Data         = @Data,
							 LastAccess   = GetDate()
				  Where	 Id_Operatore = @Id_Operatore And	
							 AreaName	  = @AreaName	   And 
							 Terminale	  = @Terminale	   And 
							 AreaInfo	  = @AreaInfo	   And 
							 IndexCol	  = @IndexCol
				  
				  If (@@RowCount = 0) 
					Insert Into ADB_{0}.asys.SessionData ( Id_Operatore,  AreaName,  Terminale,  AreaInfo,  IndexCol,  Data)
					Values					 	 		 (@Id_Operatore, @AreaName, @Terminale, @AreaInfo, @IndexCol, @Data)";

			using (SqlConnection cb = MAS) {
				sql = sql.Merge(Current.DittaName);
				return cb.ExecuteNonQuery(sql, new SqlParameter[] {
					Id_Operatore.ToSqlParameter("@Id_Operatore"),
					areaName    .ToSqlParameter("@AreaName"),
					Terminale   .ToSqlParameter("@Terminale"),
					areaInfo    .ToSqlParameter("@AreaInfo"),
					index       .ToSqlParameter("@IndexCol"),
					data        .ToSqlParameter("@Data")
				}) == 1;
			}
		}

		/// <summary>
		/// Unlike LpbDataSet, a missing operator id becomes 0 here. Reading also refreshes
		/// LastAccess, which keeps frequently read data from being purged by GarbageCollector.
		/// </summary>
		internal static Byte[] LpbDataGet(String areaName, String areaInfo, Int32 index) {

			var user = (TornenixUser)HttpContext.Current.User;

			Int32? Id_Operatore = user.Id_Operatore;
			String Terminale    = HttpContext.Current.Request.UserHostAddress; // N.B. IP

			if (Id_Operatore == null) Id_Operatore = 0;

			if (areaName == null) throw new ArgumentNullException("areaName");

			if (areaInfo == null) areaInfo = String.Empty;

			// The OUTPUT clause returns the Data of the matched row in the same statement that
			// refreshes it. No match means no value is returned.
			String sql = @"  Update ADB_{0}.asys.SessionData Set LastAccess = GetDate()
								Output Deleted.Data
								Where	 Id_Operatore = @Id_Operatore And 
										 AreaName	  = @AreaName And 
										 Terminale    = @Terminale And 
										 AreaInfo	  = @AreaInfo And 
										 IndexCol	  = @IndexCol 
							"
			.Merge(Current.DittaName);

			using (SqlConnection cb = MAS) return cb.ExecuteScalar<Byte[]>(sql, new SqlParameter[] {
				Id_Operatore.ToSqlParameter("@Id_Operatore"),
				areaName    .ToSqlParameter("@AreaName"),
				Terminale   .ToSqlParameter("@Terminale"),
				areaInfo    .ToSqlParameter("@AreaInfo"),
				index       .ToSqlParameter("@IndexCol")
			});
		}

		/// <summary>
		/// Uses the same key normalisation as LpbDataGet. A missing operator becomes 0, and null
		/// area info becomes an empty string.
		/// </summary>
		internal static void LpbDataDel(String areaName, String areaInfo = null, Int32 index = 0) {

			var user = (TornenixUser)HttpContext.Current.User;

			Int32? Id_Operatore = user.Id_Operatore;
			String Terminale    = HttpContext.Current.Request.UserHostAddress; // N.B. IP

			if (Id_Operatore == null) Id_Operatore = 0;

			if (areaName == null) throw new ArgumentNullException("areaName");

			if (areaInfo == null) areaInfo = String.Empty;

			String sql = @"  Delete D 
								From   ADB_{0}.asys.SessionData D
								Where	 Id_Operatore = @Id_Operatore And
										 AreaName	  = @AreaName And
										 Terminale    = @Terminale And
										 AreaInfo	  = @AreaInfo And
										 IndexCol	  = @IndexCol 
							"
			.Merge(Current.DittaName);

			using (SqlConnection cb = MAS) cb.ExecuteNonQuery(sql, new SqlParameter[] {
				Id_Operatore.ToSqlParameter("@Id_Operatore"),
				areaName    .ToSqlParameter("@AreaName"),
				Terminale   .ToSqlParameter("@Terminale"),
				areaInfo    .ToSqlParameter("@AreaInfo"),
				index       .ToSqlParameter("@IndexCol")
			});
		}
		#endregion

		#region UserSettings

		/// <summary>
		/// Stores per-operator settings in asys.UserSettings through GS.ADB, so it runs against the
		/// current company database. The Type enum is saved by its name, and null Name2 and Name3
		/// are saved as empty strings.
		/// </summary>
		public static class UserSettings {

			public enum Type { SearchGrid, Crud }		 

			/// <summary>
			/// Updates the stored row for the operator, type and three names, inserting it when no
			/// row matched. LastUpdate is refreshed in both cases.
			/// </summary>
			internal static Boolean DataSet(Byte[] data, Type settingType, String name1, String name2 = null, String name3 = null) {

				if (name1 == null) throw new ArgumentNullException("name1");

				name2 = name2 ?? String.Empty;
				name3 = name3 ?? String.Empty;

				var user = (TornenixUser)HttpContext.Current.User;

				return GS.ADB.ExecuteNonQuery(@"Update asys.UserSettings Set 	
																Data			 = @Data,
																LastUpdate   = getdate()		
															Where Id_Operatore = @Id_Operatore And
																	SettingType  = @SettingType  And   
																	Name1        = @Name1        And
																	Name2	 = @Name2		  And 
																	Name3	 = @Name3		  

															If @@rowcount = 0
																Insert Into asys.UserSettings ( Id_Operatore,  SettingType,  Name1,  Name2,  Name3,  Data, LastUpdate	)
																Values                        (@Id_Operatore, @SettingType, @Name1, @Name2, @Name3, @Data, getdate()	)	", new IDataParameter[] {
					user.Id_Operatore     .ToSqlParameter("@Id_Operatore"),
					settingType.ToString().ToSqlParameter("@SettingType"),
					name1                 .ToSqlParameter("@Name1"),
					name2                 .ToSqlParameter("@Name2"),
					name3                 .ToSqlParameter("@Name3"),
					data                  .ToSqlParameter("@Data")
				}) == 1;
			}

			/// <summary>
			/// Reading refreshes LastUpdate, so the setting moves to the top of the NamesList
			/// order. The OUTPUT clause returns the stored Data.
			/// </summary>
			internal static Byte[] DataGet(Type settingType, String name1, String name2 = null, String name3 = null) {

				if (name1 == null) throw new ArgumentNullException("name1");

				name2 = name2 ?? String.Empty;
				name3 = name3 ?? String.Empty;

				var user = (TornenixUser)HttpContext.Current.User;

				return GS.ADB.ExecuteScalar<Byte[]>(@"  Update asys.UserSettings Set LastUpdate = GetDate() Output Inserted.Data																
																Where Id_Operatore = @Id_Operatore And				
																						SettingType  = @SettingType  And   			
																						Name1        = @Name1        And				
																						Name2	 = @Name2		  And 			
																						Name3	 = @Name3",				
					
					user.Id_Operatore     .ToSqlParameter("@Id_Operatore"),
					settingType.ToString().ToSqlParameter("@SettingType"),
					name1                 .ToSqlParameter("@Name1"),
					name2                 .ToSqlParameter("@Name2"),
					name3                 .ToSqlParameter("@Name3")
				);
			}

			/// <summary>
			/// Returns true when exactly one row was deleted.
			/// </summary>
			internal static Boolean DataDel(Type settingType, String name1, String name2 = null, String name3 = null) {

				if (name1 == null) throw new ArgumentNullException("name1");

				name2 = name2 ?? String.Empty;
				name3 = name3 ?? String.Empty;

				var user = (TornenixUser)HttpContext.Current.User;

				return GS.ADB.ExecuteNonQuery(@"  Delete asys.UserSettings
															Where Id_Operatore = @Id_Operatore And
																	SettingType  = @SettingType  And   
																	Name1        = @Name1        And
																	Name2	 = @Name2		  And 
																	Name3	 = @Name3", new IDataParameter[] {
					user.Id_Operatore     .ToSqlParameter("@Id_Operatore"),
					settingType.ToString().ToSqlParameter("@SettingType"),
					name1                 .ToSqlParameter("@Name1"),
					name2                 .ToSqlParameter("@Name2"),
					name3                 .ToSqlParameter("@Name3")
				}) == 1;
			}

			/// <summary>
			/// Name2 and Name3 are not turned into empty strings here, so a null value matches any
			/// stored name. Name1 cannot be null, so it always filters. Results come newest
			/// LastUpdate first.
			/// </summary>
			internal static List<Tuple<String, String, String>> NamesList(Type settingType, String name1, String name2 = null, String name3 = null) {

				if (name1 == null) throw new ArgumentNullException("name1");

				var user = (TornenixUser)HttpContext.Current.User;

				return GS.ADB.ExecuteList<String, String, String>(@"
															  Select Name1, Name2, Name3
																From asys.UserSettings
																Where Id_Operatore             = @Id_Operatore And
																			SettingType              = @SettingType  And   
																			(@Name1 Is Null Or Name1 = @Name1) And
																			(@Name2 Is Null Or Name2 = @Name2) And 
																			(@Name3 Is Null Or Name3 = @Name3)
																Order By LastUpdate Desc", new IDataParameter[] {
					user.Id_Operatore     .ToSqlParameter("@Id_Operatore"),
					settingType.ToString().ToSqlParameter("@SettingType"),
					name1                 .ToSqlParameter("@Name1"),
					name2                 .ToSqlParameter("@Name2"),
					name3                 .ToSqlParameter("@Name3")
				});
			}
		}
		#endregion
	}
}
