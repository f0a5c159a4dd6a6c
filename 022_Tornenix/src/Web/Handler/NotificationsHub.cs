/*
 * Handles requests whose last path segment is "deviceinfo" (case-insensitive) by building a login
 * record and posting it, compressed, to a remote login endpoint. The record combines the posted
 * JSON device info, filtered server variables, the database host's machine GUID, a license key
 * read from the database, and the current session and user. The static logout method sends a
 * smaller record keyed by session id. Both go through postToAludAndForget, which posts on a
 * background task and ignores every error.
 */
using Tornenix.Extensions;
using Tornenix.Logging;
using Tornenix.Serialization;
using Newtonsoft.Json;
using System;
using System.Data.Linq;
using System.Linq;
using System.Collections.Generic;
using System.Dynamic;
using System.Diagnostics;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Net.Http;
using System.Threading.Tasks;
using System.Text;
using System.Web;
using System.Web.Http;
using System.Web.UI;

namespace Tornenix.Web.Handler
{
	public class NotificationsHub : IHttpHandler
	{
		/// <summary>
		/// These credentials are attached to every post, both login and logout.
		/// </summary>
		const string aludUserName = "<user-name>";
		const string aludPassword = "<password>";
		const string aludLoginUri  = "https://liveupdate.example/Notify/ClientApp/Login";
		const string aludLogoutUri = "https://liveupdate.example/Notify/ClientApp/Logout";
		/// <summary>
		/// Reuse is possible because the handler keeps no per-request instance state, only
		/// constants.
		/// </summary>
		public bool IsReusable { get { return true; } }

		public void ProcessRequest(HttpContext context)
		{
			// A trailing separator is trimmed so a path ending in "deviceinfo/" still matches; any
			// other path writes nothing and sends nothing.
			var request = context.Request; if (Path.GetFileName(request.AppRelativeCurrentExecutionFilePath.TrimEnd(Path.DirectorySeparatorChar)).ToLower() == "deviceinfo")
				logLoginEvent(request);
		}

		private void logLoginEvent(HttpRequest request)
		{
			try
			{
				// The form collection is turned back into one decoded string, which is parsed as
				// JSON below.
				var strForm					= HttpUtility.UrlDecode(request.Form.ToString());
				var sqlConnection		= ExecContext.GetDC().SqlConnection;
				// Drops the bulk header variables, user agent and URL, and then any blank values.
				var serverVars			= request.ServerVariables.Cast<string>().Where(v => !v.IsIn("ALL_RAW", "ALL_HTTP", "HTTP_USER_AGENT", "URL")).Select(v => new { Key = v, Value = request.ServerVariables[v] }).Where(v => !string.IsNullOrWhiteSpace(v.Value)).ToDictionary(v => v.Key, v => v.Value);
				// Reads the machine GUID from the database server's registry, so this part of the
				// identity belongs to the SQL host, not the web server.
				var sMachineGuid		= "DECLARE @MachineGuid nvarchar(200); EXEC master..xp_regread 'HKEY_LOCAL_MACHINE', 'SOFTWARE\\Microsoft\\Cryptography', 'MachineGuid', @MachineGuid OUTPUT; SELECT Convert(UniqueIdentifier, @MachineGuid)";
				var machineGuid			= sqlConnection.ExecScalar<Guid>(sMachineGuid);
				var sLic						= 
				@"Select LicId   = (Select Convert(int    , Value) From aad.license where Name = 'LicF_Id'     ),
								 ChkMode = (Select Convert(tinyint, Value) From aad.license where Name = 'LicF_ChkMode')";
				var license					= sqlConnection.ExecTuple<int, byte>(sLic);
				// For example, ChkMode 1 and LicId 42 give "Z00042"; any mode other than 1 or 2
				// gets the prefix "0".
				var licenseKey			= (license.Item2 == 1 ? "Z" : license.Item2 == 2 ? "W" : "0") + license.Item1.ToString("00000");
				var sqlServerDB			= sqlConnection.Database;

				dynamic objInfo = Json.DeserializeObject<ExpandoObject>(strForm);
				var info = objInfo as IDictionary<string, object>;
				string appName = (string)objInfo.general.identifier;
				// If the posted JSON has no cordova object, this is null and the lookup below
				// throws, so the outer catch drops the event.
				var cordova = objInfo.cordova as IDictionary<string, object>;
				string sDeviceUuid = null;
				// The device id comes from the Cordova uuid if present; otherwise from a hash of
				// the webview properties; otherwise from machine GUID, database and user id joined
				// with underscores.
				if (cordova.ContainsKey("deviceUuid"))
					sDeviceUuid = ((string)cordova["deviceUuid"]).ToUpper();
				else 
				{
					if (info.ContainsKey("webview"))
					{
						var webview = info["webview"] as IDictionary<string, object>;
						// Size values are removed so they do not enter the hash.
						webview.RemoveAll(new[] { "clientHeight", "clientWidth", "scrollHeight", "scrollWidth" });
						// Keys are sorted so the same properties give the same text whatever order
						// they were posted in.
						var guid = webview.OrderBy(v=>v.Key).Select(v=>v.Key + "=" + v.Value.ToString()).Aggregate("\n");
						guid += machineGuid.ToString();
						guid += sqlServerDB + "_" + ExecContext.IdUser.ToString();
						// MD5 of the UTF-8 text, written out as hex.
						sDeviceUuid = Encoding.UTF8.GetBytes(guid).ToMd5Hash().ToHexString(false, false);
					}
					else 
	    				sDeviceUuid = (machineGuid.ToString() + "_" + sqlServerDB + "_" + ExecContext.IdUser.ToString()).ToLower();
				}

				dynamic loginInfo = new ExpandoObject();
				loginInfo.SessionId				= ExecContext.SessionId;
				loginInfo.DeviceId				= sDeviceUuid;
				loginInfo.License					= licenseKey;
				loginInfo.SqlMachineGuid	= machineGuid;
				loginInfo.SqlServerDB			= sqlServerDB;
				loginInfo.UserId					= ExecContext.IdUser;
				loginInfo.UserName				= ErpUser.Current.IdentityName;
				loginInfo.AppName					= appName;
				loginInfo.AppVersion			= ErpApp.Current.Version.ToString();

				loginInfo.AddKind					= appName.ContainsIcIc("(App)") ? "App" : "Web";

				loginInfo.DeviceInfo			= objInfo;
				loginInfo.ServerVars			= serverVars;
				
				// The JSON is encoded as UTF-16, not UTF-8, before compression, so the receiver
				// must decode it that way.
				var logInfoJson						= ((byte[])Encoding.Unicode.GetBytes(Json.SerializeObject(loginInfo))).Compress().ToArray();

				postToAludAndForget(aludLoginUri, logInfoJson);
			}
			catch (Exception) { if (Debugger.IsAttached) Debugger.Break(); }
		}

		public static void LogLogoutEvent(string sessionId, DateTime logoutDateTime, int requestTotal)
		{
			dynamic loginInfo = new ExpandoObject();
			loginInfo.SessionId				= sessionId;
			loginInfo.LogoutDateTime	= logoutDateTime;
			loginInfo.RequestTotal		= requestTotal;

			var logoutInfoJson = ((byte[])Encoding.Unicode.GetBytes(Json.SerializeObject(loginInfo))).Compress().ToArray();

			postToAludAndForget(aludLogoutUri, logoutInfoJson);
		}

		private static void postToAludAndForget(string aludNotifyUrl, byte[] authInfoGZip)
		{
			try
			{
				var content     = new ByteArrayContent(authInfoGZip);
				// A new handler and client are built for each post and use the system proxy.
				var httpClientHandler = new HttpClientHandler() { UseDefaultCredentials = false, Credentials = new NetworkCredential(aludUserName, aludPassword), UseProxy = true, Proxy = WebRequest.GetSystemWebProxy() };
				var client = new HttpClient(httpClientHandler);

				// The task is not awaited, so callers return at once; the client and handler are
				// disposed after the post, and errors are swallowed.
				Task.Factory.StartNew(() => 
					{ 
						using (httpClientHandler)
							using (client)
								try { client.PostAsync(aludNotifyUrl, content).Wait(); }
								catch { }
					});
			} 
			catch (Exception) { }
		}
	}
}
