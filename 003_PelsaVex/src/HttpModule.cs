/*
 * Hooks into the ASP.NET pipeline: BeginRequest creates the HttpManager, AuthenticateRequest sets
 * an anonymous principal, and PreRequestHandlerExecute builds, authenticates and authorizes the
 * DranotraUser kept in session before handing off to HttpManager.Process.
 * PostRequestHandlerExecute then closes that user's database connection. The user's connection
 * string comes from Sys.Config by application alias, or, when the physical path matches the
 * DranotraEvolutionIxteren layout, points at a local SQL Server with integrated security. A
 * database alias can be selected through extra path info, and an optional logon header resolves
 * the operator and database through a stored procedure.
 */
using System;
using System.Security;
using System.Security.Principal;
using System.Diagnostics;
using System.Web;
using System.Web.Compilation;
using System.Data.SqlClient;
using Microsoft.Win32;
using System.Security.Cryptography;
using System.Security.Policy;

using System.IO;
using System.Drawing;
using System.Linq.Expressions;
using System.Security.AccessControl;
using System.Text;
using System.Web.SessionState;
using System.Web.Security;
using System.Text.RegularExpressions;
using System.DirectoryServices.Protocols;
using System.Web.Script.Serialization;

using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra;
using Utils = Vallarex.Calbenix.Dranotra.Utils_old;

namespace PelsaVex {
	public class HttpModule : IHttpModule {
		/// <summary>
		/// Handlers run in pipeline order: BeginRequest, AuthenticateRequest,
		/// PreRequestHandlerExecute (session state is available here), PostRequestHandlerExecute,
		/// EndRequest.
		/// </summary>
		public void Init(HttpApplication httpApp) {
			httpApp.BeginRequest += onBeginRequest;
			httpApp.AuthenticateRequest += onAuthenticateRequest;
			httpApp.PreRequestHandlerExecute += onPreRequestHandlerExecute;
			httpApp.PostRequestHandlerExecute += onPostRequestHandlerExecute;
			httpApp.EndRequest += onEndRequest;
		}
		public void Dispose() { }
		private static void onBeginRequest(object sender, EventArgs e) {
			HttpManager.Prepare((HttpApplication)sender);
		}
		/// <summary>
		/// Every request gets a GenericPrincipal named "anonymous" with no roles; the real identity
		/// is carried by the session's DranotraUser.
		/// </summary>
		private static void onAuthenticateRequest(object sender, EventArgs e) {
			GenericIdentity gi = new GenericIdentity("anonymous");
			GenericPrincipal gp = new GenericPrincipal(gi, null);
			((HttpApplication)sender).Context.User = gp;
		}

		private void onPreRequestHandlerExecute(object sender, EventArgs e) {
			HttpApplication httpAppl = (HttpApplication)sender;
			SqlConnectionStringBuilder sqlConnStrBldr = null;
			// Unsupported requests pass through without any session or user handling.
			if (!HttpManager.RequestSupported(httpAppl)) {
				return;
			}
			HttpSessionState session = httpAppl.Context.Session;
			bool isIIS = httpAppl.Request.ServerVariables["SERVER_SOFTWARE"].StartsWith("Microsoft-IIS", StringComparison.OrdinalIgnoreCase);
			DranotraUser dranotraUser = (DranotraUser)session[DranotraSessName.User];
			string dranotraLogonHeaderValue;
			bool isDranotraLogonHeader = HeaderUtils.hasDranotraLogonHeader(httpAppl.Context, out dranotraLogonHeaderValue);
			// No user in session yet, so one is built from configuration on this request.
			if (dranotraUser == null) {
				string sqlServerName;
				if (!isDranotraLogonHeader) {
					// JSON calls are rejected until a user exists, unless the logon header is
					// present.
					if (HeaderUtils.isJrpcCall(httpAppl.Context)) {
						throw new Exception("Un dranotra web method può essere chiamato solo dopo la fase di autenticazione o con autologon da dranotra !!");
					}
					int startupSequence = session.GetItem<int>(DranotraSessName.StartupSequence, 0);
					// A new session moves StartupSequence from 0 to 2 and stores a 0x0 screen
					// size; the step to 3 happens below while the user is unauthenticated.
					if (startupSequence == 0) {
						httpAppl.Context.Session[DranotraSessName.StartupSequence] = 2;
						int screenWidth = 0;
						int screenHeight = 0;
						httpAppl.Context.Session[DranotraSessName.ScreenRes] = new Size(screenWidth, screenHeight);
					}
				}
				// ApplicationPath "/MyApp" gives alias "MyApp"; an application at the site root
				// gives "" and is refused.
				string appAlias = httpAppl.Request.ApplicationPath.Substring(1);
				if (appAlias == "") {
					throw new Exception("E' necessario specificare un alias applicativo !!");
				}
				bool isSqlBinded = HttpModule.isSqlBinded(httpAppl, out sqlServerName);
				string dbAlias = httpAppl.Request.PathInfo;
				if (dbAlias != "") {
					// PathInfo "/Sales" becomes database "ADB_Sales"; without extra path info
					// dbAlias stays empty.
					dbAlias = "ADB_" + dbAlias.Substring(1);
				}
				if (sqlConnStrBldr == null) {
					sqlConnStrBldr = new SqlConnectionStringBuilder(Utils.AppConfigGetValue(httpAppl.Request.MapPath("~/Sys.Config"), appAlias, ""));
				}
				sqlConnStrBldr.MultipleActiveResultSets = true;
				sqlConnStrBldr.PersistSecurityInfo = false;
				// ApplicationName is tagged "I" only for a bound server with the logon header,
				// else "E", e.g. "Dranotra.PelsaVex E [MyApp]".
				sqlConnStrBldr.ApplicationName = "Dranotra.PelsaVex {0} [{1}]".Merge(isSqlBinded && isDranotraLogonHeader ? "I" : "E", appAlias);
				if (!isSqlBinded) {
					if (sqlConnStrBldr.ConnectionString == "") {
						throw new Exception("E' necessario specificare una Connection String per l'alias \"{0}\" in Sys.Config !!".Merge(appAlias));
					}
					if (dbAlias != "") {
						sqlConnStrBldr.InitialCatalog = dbAlias;
					}
					if (sqlConnStrBldr.InitialCatalog == "") {
						throw new Exception("E' necessario specificare un InitialCatalog per l'alias \"{0}\" !!".Merge(appAlias));
					}
					// No user name and no password in the configured string switch to integrated
					// security.
					if (sqlConnStrBldr.UserID == "" && sqlConnStrBldr.Password == "") {
						sqlConnStrBldr.IntegratedSecurity = true;
					}
					dranotraUser = CreateDranotraUser(httpAppl, sqlConnStrBldr.ConnectionString);
				} else {
					sqlConnStrBldr.DataSource = sqlServerName;
					sqlConnStrBldr.IntegratedSecurity = true;
					if (isDranotraLogonHeader) {
						// The logon packet is checked against ADB_System through asp_AuthBridge;
						// its first row supplies the operator id, extra info and the database that
						// replaces InitialCatalog, and no rows means rejection.
						sqlConnStrBldr.InitialCatalog = "ADB_System";
						int idOperatore = 0;
						string extraInfo = null;
						using (SqlConnection sqlConn = new SqlConnection(sqlConnStrBldr.ConnectionString)) {
							using (SqlDataReader dr = sqlConn.ExecuteReader("Exec ADB_System..asp_AuthBridge @logonPacket", new SqlParameter[] { new SqlParameter("@logonPacket", dranotraLogonHeaderValue ?? "") })) {
								if (!dr.HasRows) {
									throw new Exception("E' necessario specificare un appLogonPacket valido !!");
								}
								dr.Read();
								idOperatore = (int)dr["Id_Operatore"];
								extraInfo = (string)dr["ExtraInfo"];
								sqlConnStrBldr.InitialCatalog = (string)dr["Database"];
							}
						}
						dranotraUser = CreateDranotraUser(httpAppl, sqlConnStrBldr.ConnectionString, idOperatore, extraInfo);
						if (dranotraUser != null) {
							dranotraUser.Authenticate(false, false, "", "");
						}
					} else {
						if (dbAlias != "") {
							sqlConnStrBldr.InitialCatalog = dbAlias;
						}
						if (sqlConnStrBldr.InitialCatalog == "") {
							throw new Exception("E' necessario specificare un InitialCatalog per l'alias \"{0}\" !!".Merge(appAlias));
						}
						dranotraUser = CreateDranotraUser(httpAppl, sqlConnStrBldr.ConnectionString);
					}
				}
				if (dranotraUser == null) {
					throw new Exception("E' necessario definire l'oggetto DranotraUser !!");
				}
				session[DranotraSessName.User] = dranotraUser;
				// After storing the user, a request that carried a database in PathInfo is
				// redirected to the same page and query without it; Response.Redirect with one
				// argument ends the current response.
				if (dbAlias != "") {
					string url = httpAppl.Request.AppRelativeCurrentExecutionFilePath + (httpAppl.Request.QueryString.ToString() != "" ? "?" : "") + httpAppl.Request.QueryString.ToString();
					httpAppl.Response.Redirect(url);
				}
			}
			// The mode stored in session wins; otherwise the user's own mode is used and saved
			// below for later requests.
			AuthenticationType dbAuth = (AuthenticationType)(httpAppl.Context.Session[DranotraSessName.AuthenticationMode] ?? dranotraUser.AuthenticationMode());
			string authHeaderValue = httpAppl.Request.ServerVariables["HTTP_AUTHORIZATION"];
			if (!dranotraUser.IsAuthenticated()) {
				if (session.GetItem<int>(DranotraSessName.StartupSequence, 0) == 2) {
					httpAppl.Context.Session[DranotraSessName.StartupSequence] = 3;
				}
				httpAppl.Context.Session[DranotraSessName.AuthenticationMode] = dbAuth;
				// HTTP mode rebuilds the connection string the same way as the first-request path,
				// without the logon bridge, and passes it to ErpAuth.
				if (dbAuth == AuthenticationType.Http) {
					string sqlServerName;
					string appAlias = httpAppl.Request.ApplicationPath.Substring(1);
					if (appAlias == "") {
						throw new Exception("E' necessario specificare un alias applicativo !!");
					}
					bool isSqlBinded = HttpModule.isSqlBinded(httpAppl, out sqlServerName);
					string dbAlias = httpAppl.Request.PathInfo;
					if (dbAlias != "") {
						dbAlias = "ADB_" + dbAlias.Substring(1);
					}
					if (sqlConnStrBldr == null) {
						sqlConnStrBldr = new SqlConnectionStringBuilder(Utils.AppConfigGetValue(httpAppl.Request.MapPath("~/Sys.Config"), appAlias, ""));
					}
					sqlConnStrBldr.MultipleActiveResultSets = true;
					sqlConnStrBldr.PersistSecurityInfo = false;
					sqlConnStrBldr.ApplicationName = "Dranotra.PelsaVex {0} [{1}]".Merge(isSqlBinded && isDranotraLogonHeader ? "I" : "E", appAlias);
					if (!isSqlBinded) {
						if (sqlConnStrBldr.ConnectionString == "") {
							throw new Exception("E' necessario specificare una Connection String per l'alias \"{0}\" in Sys.Config !!".Merge(appAlias));
						}
						if (dbAlias != "") {
							sqlConnStrBldr.InitialCatalog = dbAlias;
						}
						if (sqlConnStrBldr.InitialCatalog == "") {
							throw new Exception("E' necessario specificare un InitialCatalog per l'alias \"{0}\" !!".Merge(appAlias));
						}
						if (sqlConnStrBldr.UserID == "" && sqlConnStrBldr.Password == "") {
							sqlConnStrBldr.IntegratedSecurity = true;
						}
					} else {
						sqlConnStrBldr.DataSource = sqlServerName;
						sqlConnStrBldr.IntegratedSecurity = true;
						if (dbAlias != "") {
							sqlConnStrBldr.InitialCatalog = dbAlias;
						}
						if (sqlConnStrBldr.InitialCatalog == "") {
							throw new Exception("E' necessario specificare un InitialCatalog per l'alias \"{0}\" !!".Merge(appAlias));
						}
					}
					new Tornenix.Web.ErpAuth(accountInfo => {
						string passcons = accountInfo.Password;
						string usercons = accountInfo.Cd_Operatore;
						// The callback authenticates with the account's operator code and
						// password, then either writes the "Non Autorizzato" page or proceeds to
						// HttpManager.Process.
						dranotraUser.Authenticate(false, false, usercons, passcons);
						if (!dranotraUser.IsAuthenticated() || !dranotraUser.IsAuthorized(httpAppl)) {
							httpAppl.Response.CacheControl = "no-cache";
							httpAppl.Response.Write("<html><body>");
							httpAppl.Response.Write("<h1>Non Autorizzato</h1><br/>{0}".Merge(dranotraUser.AuthorizationErrorMessage()));
							httpAppl.Response.Write("</body></html>");
							Vallarex.Calbenix.Dranotra.PageCommon.PageEnd();
						} else {
							HttpManager.Process(httpAppl.Context, dranotraUser);
						}
					}, "PelsaVex.Common.BaseLayer.Auth.", false, new Tornenix.Web.TornenixSrvc(sqlConnStrBldr.ConnectionString)).Process();
				}
			}
			// An authenticated but unauthorized user gets the "Non Autorizzato" page and the
			// request stops here; an authorized one is processed below.
			if (dranotraUser.IsAuthenticated() && !dranotraUser.IsAuthorized(httpAppl)) {
				httpAppl.Response.CacheControl = "no-cache";
				httpAppl.Response.Write("<html><body>");
				httpAppl.Response.Write("<h1>Non Autorizzato</h1><br/>{0}".Merge(dranotraUser.AuthorizationErrorMessage()));
				httpAppl.Response.Write("</body></html>");
				Vallarex.Calbenix.Dranotra.PageCommon.PageEnd();
				return;
			}
			if (dranotraUser.IsAuthenticated() && dranotraUser.IsAuthorized(httpAppl)) {
				HttpManager.Process(httpAppl.Context, dranotraUser);
			}
		}
		private static void onEndRequest(object sender, EventArgs e) {
		}
		private static void onPostRequestHandlerExecute(object sender, EventArgs e) {
			HttpApplication httpAppl = (HttpApplication)sender;
			// Each step may be null, for example when the handler has no session state, so any
			// missing piece simply skips the close.
			if (httpAppl == null) return;
			HttpContext httpCtxt = httpAppl.Context;
			if (httpCtxt == null) return;
			HttpSessionState session = httpCtxt.Session;
			if (session == null) return;
			DranotraUser dranotraUser = session[DranotraSessName.User] as DranotraUser;
			if (dranotraUser == null) return;
			dranotraUser.CloseDBConn();
		}
		private static bool isSqlBinded(HttpApplication httpAppl, out string sqlServerName) {
			sqlServerName = null;
			// Example: physical path "C:\X\DranotraEvolutionIxteren$INST\Web\MyApp\" captures
			// "$INST"; the marker files are looked for in the DranotraEvolutionIxteren folder two
			// levels up.
			Match m = Regex.Match(httpAppl.Request.PhysicalApplicationPath, @"\\DranotraEvolutionIxteren([^\\]*)\\[^\\]+\\[^\\]+\\", RegexOptions.IgnoreCase);
			if (m.Success) {
				if (File.Exists(httpAppl.Request.PhysicalApplicationPath + @"..\..\DranotraEvolution.alic2") ||
					File.Exists(httpAppl.Request.PhysicalApplicationPath + @"..\..\DranotraEvolution.alic")) {
					string sqlSrv = m.Groups[1].Value;
					// An empty suffix maps to the machine's default instance, "$INST" to
					// MachineName\INST; any other suffix leaves the name null and the result
					// false.
					if (sqlSrv.IsEmpty() || sqlSrv.StartsWith("$")) {
						sqlServerName = System.Environment.MachineName + (sqlSrv.StartsWith("$") ? "\\" + sqlSrv.Substring(1) : string.Empty);
					}
				}
			}
			return sqlServerName != null;
		}
		/// <summary>
		/// SHA-256 of the UTF-8 bytes written as upper-case hex, always 64 characters.
		/// </summary>
		private static string passwordEncode(string password) {
			StringBuilder sb = new StringBuilder();
			using (SHA256CryptoServiceProvider shacsp = new SHA256CryptoServiceProvider()) {
				foreach (byte encbyte in shacsp.ComputeHash(System.Text.Encoding.UTF8.GetBytes(password)))
					sb.Append(encbyte.ToString("X2"));
			}
			return sb.ToString();
		}
		/// <summary>
		/// Used when only a connection string is known, both for configured aliases and for bound
		/// servers without the logon header.
		/// </summary>
		protected DranotraUser CreateDranotraUser(HttpApplication httpAppl, string connectionString) {
			return new DranotraUser(httpAppl, connectionString);
		}
		/// <summary>
		/// Used after the auth bridge, carrying the operator id and extra info read from its result
		/// row.
		/// </summary>
		protected DranotraUser CreateDranotraUser(HttpApplication httpAppl, string connectionString, int idOperatore, string extraInfo) {
			return new DranotraUser(httpAppl, connectionString, idOperatore, extraInfo);
		}
	}
}
