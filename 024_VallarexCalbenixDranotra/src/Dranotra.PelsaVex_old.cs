using System;
using System.Collections.Generic;
using System.Data;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Remoting;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Web.UI;
using System.Web.SessionState;
using System.Net;
using System.Net.NetworkInformation;
using System.Data.SqlClient;
using ADODB;
using System.Runtime.InteropServices;
using System.Data.Linq;
using System.Security.Principal;
using System.DirectoryServices.Protocols;

namespace Vallarex.Calbenix.Dranotra {
// ------------------------------------------------------------------------------
public abstract class DranotraHttpModule_Old : System.Web.IHttpModule {
protected DranotraHttpModule_Old(){}

public void Init(HttpApplication context)  {
	context.BeginRequest					+=new EventHandler(onBeginRequest);
	context.AuthenticateRequest				+=new EventHandler(onAuthenticateRequest);
	context.PreRequestHandlerExecute		+=new EventHandler(onPreRequestHandlerExecute);
	context.PostRequestHandlerExecute		+=new EventHandler(onPostRequestHandlerExecute);
    context.EndRequest                      +=new EventHandler(onEndRequest);
    }

public void Dispose()
    {
    }

private static void onBeginRequest(object sender, EventArgs e) {
	HttpApplication     httpAppl    = (HttpApplication) sender;
    }

private static void onAuthenticateRequest(object sender, EventArgs e) {
    HttpApplication     httpAppl    = (HttpApplication) sender;
    httpAppl.Context.User = new GenericPrincipal(new GenericIdentity("anonymous"), null);
    }

// REM --------------------------------------------------------------------------
private void onPreRequestHandlerExecute(object sender, EventArgs e) {
	HttpApplication     httpAppl    = (HttpApplication) sender;
	HttpSessionState	session		= httpAppl.Context.Session;
string  FileExt = Path.GetExtension(httpAppl.Request.AppRelativeCurrentExecutionFilePath);
if(!FileExt.IsIn(".aspx", ".cshtml")) return;
if(httpAppl.Request.AppRelativeCurrentExecutionFilePath.StartsWith("~/Sys/", StringComparison.InvariantCultureIgnoreCase)) return;

bool    isIIS       = httpAppl.Request.ServerVariables["SERVER_SOFTWARE"].StartsWith("Microsoft-IIS", StringComparison.OrdinalIgnoreCase);
DranotraUserBase_old	dranotraUser	= (DranotraUserBase_old)session[DranotraSessName.User];

// REM  Check for dranotraLogonHeader in InvokeTba Context or DranotraLogon Mode (as AppLogonPacket) REM 
string	logonGuid;
bool	dranotraLogon	= HeaderUtils_old.hasDranotraLogonHeader(httpAppl.Context, out logonGuid);

if(dranotraUser == null) {
	// REM  Should be Just Once Per Session REM 
	if(!dranotraLogon) {
		if(HeaderUtils_old.isJrpcCall(httpAppl.Context)) throw new Exception("Un dranotra web method può essere chiamato solo dopo la fase di autenticazione o con autologon da dranotra !!");
		// REM  Execute onStartup Sequence REM 
		int	startupSequence	= session.GetItem(DranotraSessName.StartupSequence, 0);
		switch(startupSequence) {
			case 0: {
				httpAppl.Context.Session[DranotraSessName.StartupSequence] = 1;
				httpAppl.Response.CacheControl = "no-cache";
				httpAppl.Response.Write(@"
							<html xmlns='http://www.w3.org/1999/xhtml'>
							<body onload='document.forms[0].action = location.href; document.forms[0].submit();'>
							<form method='post' action=''>
								<input type='hidden' name='screenRes' />
								<script type='text/javascript'>
									document.forms[0].screenRes.value = screen.width + 'x' + screen.height;
								</script>
								<noscript>
									Il supporto JavaScript risulta non attivato<br>Impossibile continuare<br>
								</noscript>
							</form>
							</body>
							</html>
						");
				DranotraResponse_old.End();
				break; }
			case 1: {
				httpAppl.Context.Session[DranotraSessName.StartupSequence] = 2;
				string	screenRes	= httpAppl.Request.Form.GetString("screenRes", "0x0");
				int		screenWidth, screenHeight;
				screenRes.SplitTo('x', out screenWidth, out screenHeight);
				httpAppl.Context.Session[DranotraSessName.ScreenRes] = new Size(screenWidth, screenHeight);
				break; }
			}
		}

	// REM  connectionString and InitialCatalog from "Vallarex.Calbenix.Dranotra/App.Config" REM 
	string	appAlias		= httpAppl.Request.ApplicationPath.Substring(1);
	if(appAlias == "") throw new Exception("E' necessario specificare un alias applicativo !!");
	// REM  Obatin sqlServerName (mapped or "localhost") and Check for TrustedSystem REM 
	string	sqlServerName;
	bool	trustedSystem	= isSqlBinded(httpAppl, out sqlServerName);
	// REM  Check for Admin Connection from System FileDb (i.e. asp_CreateDb) REM 
	string	instanceName	= httpAppl.Request.PathInfo;
	if(instanceName != "") instanceName = "ADB_" + instanceName.Substring(1);
	// REM  -------------------------------- 
	SqlConnectionStringBuilder sqlConnBuild   = new SqlConnectionStringBuilder(
						Utils_old.AppConfigGetValue(httpAppl.Request.MapPath("~/App.Config"), appAlias, ""));
				sqlConnBuild.MultipleActiveResultSets   = true;
				sqlConnBuild.PersistSecurityInfo        = false;
				sqlConnBuild.ApplicationName            = "Dranotra.PelsaVex {0} [{1}]".Merge(trustedSystem && dranotraLogon ? "I" : "E", appAlias);
	if(!trustedSystem) {
		if(sqlConnBuild.ConnectionString == "") throw new Exception("E' necessario specificare una Connection String per l'alias \"{0}\" in App.Config !!".Merge(appAlias));
		if(instanceName != "") sqlConnBuild.InitialCatalog  = instanceName;
		if(sqlConnBuild.InitialCatalog == "") throw new Exception("E' necessario specificare un InitialCatalog per l'alias \"{0}\" !!".Merge(appAlias));
		dranotraUser	= CreateDranotraUser(httpAppl, sqlConnBuild.ConnectionString);
		} else {
		sqlConnBuild.DataSource             = sqlServerName;
		sqlConnBuild.IntegratedSecurity     = true;
		if(dranotraLogon) {
			sqlConnBuild.InitialCatalog         = "ADB_System";
			int     idOperatore = 0;
			string  extraInfo   = null;
			using (SqlConnection conn = new SqlConnection(sqlConnBuild.ConnectionString))
			using (SqlDataReader rsrc = conn.ExecuteReader("Exec ADB_System..asp_AuthBridge @logonGuid", new SqlParameter("@logonGuid", logonGuid))) {
				if(!rsrc.HasRows) throw new Exception("E' necessario specificare un appLogonPacket valido !!");
				rsrc.Read();
				idOperatore	                = (int) rsrc["Id_Operatore"];
				extraInfo	                = (string) rsrc["ExtraInfo"];
				sqlConnBuild.InitialCatalog = (string) rsrc["Database"];
				}
			dranotraUser = CreateDranotraUser(httpAppl, sqlConnBuild.ConnectionString, idOperatore, extraInfo);
					if(dranotraUser != null){dranotraUser.Authenticate(false,false,"","");}
			} else {
			if(instanceName != "") sqlConnBuild.InitialCatalog  = instanceName;
			if(sqlConnBuild.InitialCatalog == "") throw new Exception("E' necessario specificare un InitialCatalog per l'alias \"{0}\" !!".Merge(appAlias));
			dranotraUser	= CreateDranotraUser(httpAppl, sqlConnBuild.ConnectionString);
			}
		}
	if(dranotraUser == null) throw new Exception("E' necessario definire l'oggetto DranotraUser !!");
	session[DranotraSessName.User] = dranotraUser;
	// REM  Redirect (Change) to New Instance (if needed) if Leading from Tabriz App with Origin System REM 
	if(instanceName != "") {
		string  redirectPath = httpAppl.Request.AppRelativeCurrentExecutionFilePath + (httpAppl.Request.QueryString.ToString() != "" ? "?" : "") + httpAppl.Request.QueryString.ToString();
		httpAppl.Response.Redirect(redirectPath);
		}
	}

if(!dranotraUser.IsAuthenticated()) {
	AuthenticationType	authType	= (AuthenticationType) (httpAppl.Context.Session[DranotraSessName.AuthenticationMode] ?? dranotraUser.AuthenticationMode());

	// REM  --------------------------------------------------------------------------
	// REM  Check WWW-Authenticate header.
	string  authorization   = httpAppl.Request.ServerVariables["HTTP_AUTHORIZATION"];
	if(session.GetItem(DranotraSessName.StartupSequence, 0) == 2) {
		// REM   Riforzo Autenticazione se Chiamata con AppLogonPacket REM 
		httpAppl.Context.Session[DranotraSessName.StartupSequence] = 3;
		authorization	= null;
		}
	while(true) {
		httpAppl.Context.Session[DranotraSessName.AuthenticationMode]  = authType
;
		if(authType == AuthenticationType.LanIP) {
			// REM  Provo con sistema IPv4 REM 
			if(!Ipv4Auth_old.CheckWhetherInSameNetwork(httpAppl)) {
				// REM  IPv4 failed. try BASIC Authentication REM 
				authType                    = AuthenticationType.Basic;
				continue;
				} else {
				string  windowsLogin    = string.Empty;
				string  windowsPswd     = string.Empty;
				dranotraUser.Authenticate(false, true, windowsLogin, windowsPswd);
				goto OnAuthenticationCompleted;
				}
			}
		if(authType == AuthenticationType.Basic) {
			if((authorization == null) || !authorization.StartsWith("BASIC", StringComparison.InvariantCultureIgnoreCase)) {
				// REM  IE is asking for user's login/pass... Let it know that we want to use BASIC Authentication REM 
				httpAppl.Response.StatusCode = 401;
				httpAppl.Response.AddHeader("WWW-Authenticate", "BASIC Realm=DranotraPelsaVex");
				DranotraResponse_old.End();
				return;
				}
			authorization               = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6)));
			string  windowsLogin        = string.Empty;
			string  windowsPswd         = string.Empty;
			authorization.SplitTo(':', out windowsLogin, out windowsPswd);
			dranotraUser.Authenticate(false, false, windowsLogin, windowsPswd);
			goto OnAuthenticationCompleted;
			}
		if(authType == AuthenticationType.Mixed) {
			if(httpAppl.Request.Browser.Browser != "IE") {
				// REM  Only IE Browsers supported for Windows Authentication ask for MixedMode Basic Auth. REM 
				authType                    = AuthenticationType.Basic;
				continue;
				}
			// REM  Now only IE Browsers here REM 
			if(isIIS) {
				// REM  Just in case we are under IIS REM 
				string  windowsLogin;
				string  windowsPswd         = string.Empty;
				using (WindowsIdentity myId = WindowsIdentity.GetCurrent())
					windowsLogin        = myId.Name;
				if(dranotraUser.Authenticate(true, false, windowsLogin, windowsPswd)) goto OnAuthenticationCompleted;
				// REM  IIS Auth Failed - ask for alternative Authentication if any. try BASIC Authentication REM 
				authType                   = AuthenticationType.Basic;
				continue;
				} else {
				/*	This is where the smart stuff happens. First, we want to get the "Authorization" header. If 
						this header isn't passed (not supplied, we'll assume the case that the web app is not using
						the runtime), we'll tell the browser that we're expecting NTLM authentication. When 
						authorization is granted, we'll take the NTLM information and validate that the 
						supplied authentication is acceptable. If not, we reject the access request.
						*/
				if((authorization == null) || !authorization.StartsWith("NTLM", StringComparison.InvariantCultureIgnoreCase)) {
					// REM  IE is asking for user's login/pass... Let it know that we want to use NTLM Authentication REM 
					httpAppl.Response.StatusCode = 401;
					httpAppl.Response.AddHeader("WWW-Authenticate", "NTLM");
					DranotraResponse_old.End();
					return;
					}

				// REM  We've aldready got the NTLM Authorization bytes. At this point we'll just verify the 
				//   login credentials are correct. By default, the NTLM authentication process is actually a 
				//   three part process. The client requests a connection (type 1 message), the server requests
				//   login credentials (type 2 message) and then the client provides the credentials (type 3 message).
				//   If the authentication process fails at any time, we need to respond with a "401 
				//   Unauthorized" response. 
				string				blob1			= authorization.Substring(5);	// REM "NTLM ..." REM 
				NtlmAuth_Old		authState		= (NtlmAuth_Old) session["DRANOTRA_NTLM"] ?? new NtlmAuth_Old();
				if(authState.Authenticate(blob1)) {
					// REM  Decode NTLM data REM 
					byte[]	blob1Bytes	= Convert.FromBase64String(blob1);
					int MessageType = BitConverter.ToInt32(blob1Bytes, 8);
					if(MessageType == 1) {
						// REM  Request for credentials... respond with supported authTypes REM 
						session["DRANOTRA_NTLM"] = authState;
						httpAppl.Response.StatusCode = 401;
						httpAppl.Response.AddHeader("WWW-Authenticate", "NTLM " + authState.Blob);
						DranotraResponse_old.End();
						return;
						} else if(MessageType == 3) {
						session.Remove("DRANOTRA_NTLM");
						if(authState.Completed) {
							// REM  Authentication completed.... Retrieve Windows UserName REM 
							short	w1			= BitConverter.ToInt16(blob1Bytes, 28);
							int		o1			= BitConverter.ToInt32(blob1Bytes, 32);
							short	w2			= BitConverter.ToInt16(blob1Bytes, 36);
							int		o2			= BitConverter.ToInt32(blob1Bytes, 40);
							short	w3			= BitConverter.ToInt16(blob1Bytes, 44);
							int		o3			= BitConverter.ToInt32(blob1Bytes, 48);
							int		NtlmFlags	= BitConverter.ToInt32(blob1Bytes, 60);
							// REM  Check if client is using ASCII or Unicode... and decode the login name REM 
							string	DomainName, MachineName;
							if((NtlmFlags & 0x0001) != 0) {
								DomainName	= Encoding.Unicode.GetString(blob1Bytes, o1, w1);
								MachineName	= Encoding.Unicode.GetString(blob1Bytes, o2, w2);
								} else {
								DomainName	= Encoding.UTF8.GetString(blob1Bytes, o1, w1);
								MachineName	= Encoding.UTF8.GetString(blob1Bytes, o2, w2);
								}
							string	windowsLogin	= DomainName != "" && MachineName != "" ? DomainName + @"\" + MachineName : "";
							if(windowsLogin != string.Empty) {
								string	windowsPswd	= string.Empty;
								if(dranotraUser.Authenticate(true, false, windowsLogin, windowsPswd)) goto OnAuthenticationCompleted;
								}
							}
						}
					}
				// REM  Sometimes client (Natif .NET) has problems => try an alternative authentication if any REM 
				authType                            = AuthenticationType.Basic;
				continue;
				}
			}
		break;
		}
	if(authType == AuthenticationType.Ldapx) {
		// REM  BASIC LDAP (OpenLDAP Ext) Authentication REM 
		if((authorization == null) || !authorization.StartsWith("BASIC", StringComparison.InvariantCultureIgnoreCase)) {
			// REM  IE is asking for user's login/pass... Let it know that we want to use BASIC Authentication REM 
			httpAppl.Response.StatusCode = 401;
			httpAppl.Response.AddHeader("WWW-Authenticate", "BASIC Realm=DranotraWeb");
			DranotraResponse_old.End();
			return;
			}
		authorization               = Encoding.UTF8.GetString(Convert.FromBase64String(authorization.Substring(6)));
		string	windowsLogin        = string.Empty;
		string	windowsPswd         = string.Empty;
		authorization.SplitTo(':', out windowsLogin, out windowsPswd);
		LdapAuth_old	ldapAuth	= new LdapAuth_old();
		string[]	loginParts	= windowsLogin.Split('\\');
		if(loginParts.Length < 2 || !ldapAuth.validateLdapIdentity(loginParts[0], loginParts[1], windowsPswd)) {
			httpAppl.Response.StatusCode = 401;
			DranotraResponse_old.End();
			return;
			}
		dranotraUser.Authenticate(true, false, windowsLogin, windowsPswd);
		goto OnAuthenticationCompleted;
		}
	OnAuthenticationCompleted:
	// -------------------------------------------------------------------------

	// REM  Authentication by API.Authenticate() ? REM 
	if(!dranotraUser.IsAuthenticated()) {
		session.Abandon();
		httpAppl.Response.CacheControl  = "no-cache";
		httpAppl.Response.Write("<html><body>");
		httpAppl.Response.Write("<h1>Accesso Negato</h1><br/>{0}".Merge(dranotraUser.AuthenticationErrorMessage()));
		httpAppl.Response.Write("</body></html>");
		DranotraResponse_old.End();
		return;
		}
	}

// REM  Authorization by API.Authorize() ? REM 
if(!dranotraUser.IsAuthorized(httpAppl)) {
	httpAppl.Response.CacheControl  = "no-cache";
	httpAppl.Response.Write("<html><body>");
	httpAppl.Response.Write("<h1>Non Autorizzato</h1><br/>{0}".Merge(dranotraUser.AuthorizationErrorMessage()));
	httpAppl.Response.Write("</body></html>");
	DranotraResponse_old.End();
	}
}

// REM --------------------------------------------------------------------------
private static void onEndRequest(object sender, EventArgs e) {
    }

private static void onPostRequestHandlerExecute(object sender, EventArgs e) {
HttpApplication c = (HttpApplication) sender;
	if(c == null) return;
HttpContext context = c.Context;
	if(context == null) return;
HttpSessionState session = context.Session;
	if(session == null) return;
DranotraUserBase_old user = session[DranotraSessName.User] as DranotraUserBase_old;
	if(user == null) return;

	user.CloseDBConn();
}

// ----------------------------------------------------------------------------
private static bool isSqlBinded(HttpApplication httpAppl, out string sqlServerName) {
	if(File.Exists(httpAppl.Request.PhysicalApplicationPath + @"..\Reserved.bin")) {
		// REM  Se non c'e' il sistema non e' in DEV ... REM 
		Match		m				= Regex.Match(httpAppl.Request.PhysicalApplicationPath, @"\\[^\\]+\$([^\\]+)\\[^\\]+\\[^\\]+\\");
		sqlServerName	= Environment.MachineName + (m.Success ? @"\" + m.Groups[1].Value : String.Empty);
		return true;
		}
	sqlServerName			= null;
	return false;
}

protected abstract DranotraUserBase_old CreateDranotraUser(HttpApplication httpApp, string connectionString);

protected abstract DranotraUserBase_old CreateDranotraUser(HttpApplication httpApp, string connectionString, int idOperatore, string extraInfo);
}

// ----------------------------------------------------------------------------
public static class HeaderUtils_old {
private static bool hasDranotraGenericHeader(HttpContext context, string headerName, out string headerValue) {
    headerValue     = context.Request.Headers[headerName];
    if(headerValue == null) headerValue = context.Request.Form  ["~" + headerName];
    if(headerValue == null) headerValue = context.Request.QueryString["~" + headerName];
    return headerValue != null;
    }

private static bool hasDranotraGenericHeader(HttpContext context, string headerName) {
    string  headerValue;
    if(hasDranotraGenericHeader(context, headerName, out headerValue) && string.Compare(headerValue, "yes", true) != 0) headerValue = null;
    return headerValue != null;
    }

public static bool hasJrpcMethodHeader(HttpContext context, out string dranotraWebMethod)	=>    hasDranotraGenericHeader(context, "x-dranotra-method", out dranotraWebMethod);

public static bool hasJrpcSenderHeader(HttpContext context, out string dranotraJrpcSender)	=>    hasDranotraGenericHeader(context, "x-dranotra-sender", out dranotraJrpcSender);

public static bool isJrpcCall(HttpContext context) {
string  dranotraWebMethod;
    return hasJrpcMethodHeader(context, out dranotraWebMethod);
    }

public static bool hasDranotraLogonHeader(HttpContext context, out string logonGuid)	=>    hasDranotraGenericHeader(context, "x-dranotra-logon", out logonGuid);

public static bool hasLogoffHeader(HttpContext context) {
    return hasDranotraGenericHeader(context, "x-dranotra-logoff");
    }
}

// ----------------------------------------------------------------------------
public static class DranotraResponse_old {
public static void End() {
DranotraUserBase_old	user	= (DranotraUserBase_old) HttpContext.Current.Session[DranotraSessName.User];
	if(user != null) user.CloseDBConn();
	HttpContext.Current.Response.End();
	}
}

// ----------------------------------------------------------------------------
// LDAP Extended Authentication
// ----------------------------------------------------------------------------
sealed class LdapAuth_old {
public bool validateLdapIdentity(string domain, string userName, string userPswd) {
List<string> supportedLdapAuthMethods = new List<string>();
bool authenticated = false;
// REM  The bind goes to the server's own domain: the client's domain names only the account REM 
string ldapServer = IPGlobalProperties.GetIPGlobalProperties().DomainName;

	if(userName == String.Empty || String.IsNullOrEmpty(domain)) return false;

	System.Collections.IEnumerator authModules = AuthenticationManager.RegisteredModules;
	while(authModules.MoveNext()) {
		IAuthenticationModule authModule = (IAuthenticationModule) authModules.Current;
		supportedLdapAuthMethods.Add(authModule.AuthenticationType.ToLower());
	}

	// REM  Negotiate -- Negotiate is the strongest Ldap authentication protocol supported by this control. The 
	//   negotiate protocol automatically determines whether to use Kerberos or fall back to NTLM. This is 
	//   is the default Ldap authentication protocol. REM 

	if(!authenticated && (supportedLdapAuthMethods.IndexOf("negotiate") >= 0)) {
	  try {
		using(LdapConnection connection = new LdapConnection(ldapServer)) {
		  connection.AuthType = AuthType.Negotiate;
		  connection.Bind(new NetworkCredential(userName, userPswd, domain));
		}
		authenticated = true;
	  }
	  catch(LdapException ex) {
		if(ex.ErrorCode == 81) {
		  // Our target is down.
		  return false;
		}
	  }
	}

	// Kerberos -- The Ldap-Kerberos authentication exposes the Ldap Kerberos security features. Kerberos is a 
	// strong and efficient protocol used for authentication, which enables users to access network 
	// resources using a single authentication session. 
	// This authentication protocol is only supported on servers running Windows NT 4.0, or later in a 
	// domain that supports Kerberos.

	if(!authenticated && (supportedLdapAuthMethods.IndexOf("kerberos") >= 0)) {
	  try {
		using(LdapConnection connection = new LdapConnection(ldapServer)) {
		  connection.AuthType = AuthType.Kerberos;
		  connection.Bind(new NetworkCredential(userName, userPswd, domain));
		}
		
		authenticated = true;
	  }
	  catch(LdapException) {
	  }
	}

	// NTLM -- LDAP-NTLM authentication exposes the Ldap NTLM security features. This authentication protocol is 
	// only supported on servers running Windows NT 4.0, or later in a Windows NT domain that supports 
	// NTLM. 

	if(!authenticated && (supportedLdapAuthMethods.IndexOf("ntlm") >= 0)) {
	  try {
		using(LdapConnection connection = new LdapConnection(ldapServer)) {
		  connection.AuthType = AuthType.Ntlm;
		  connection.Bind(new NetworkCredential(userName, userPswd, domain));
		}

		authenticated = true;
	  }
	  catch(LdapException) {
	  }
	}

	return authenticated;
}
}

// ----------------------------------------------------------------------------
// host/subnet validation Authentication
// ----------------------------------------------------------------------------
sealed class Ipv4Auth_old {

public static bool CheckWhetherInSameNetwork(HttpApplication httpAppl) {
bool authenticated;

	if(httpAppl.Request.IsLocal) {
		return true;
		}

	string	clientIPAddress	= GetIPv4Address(httpAppl.Request.UserHostAddress);
	uint	clientIPv4		= ConvertIPv4ToUInt(clientIPAddress);

	string	serverIPAddress	= GetIPv4Address(httpAppl.Request.ServerVariables["LOCAL_ADDR"]);
	uint	serverIPv4		= ConvertIPv4ToUInt(serverIPAddress);

	string	serverSubNet	= GetSubnetMask(serverIPAddress);
	uint	serverSubNetv4	= ConvertIPv4ToUInt(serverSubNet);

	authenticated			= false;
	// REM  RFC 1918 REM 
	authenticated			=	(IsInRange(clientIPAddress, "10.0.0.0",		"10.255.255.255" )	&& IsInRange(serverIPAddress, "10.0.0.0"  , "10.255.255.255"))	||
								(IsInRange(clientIPAddress, "172.16.0.0",	"172.31.255.255" )	&& IsInRange(serverIPAddress, "172.16.0.0", "172.31.255.255"))	||
								(IsInRange(clientIPAddress, "192.168.0.0",	"192.168.255.255")	&& IsInRange(serverIPAddress, "192.168.0.0", "192.168.255.255"));

	if(authenticated) {
		// REM   Comparo le subnet REM 
		uint	clientNetwork	= clientIPv4    & serverSubNetv4;
		uint	serverNetwork	= serverIPv4    & serverSubNetv4;
		authenticated			= serverSubNetv4 != 0 && clientNetwork == serverNetwork;
		}
	return authenticated;
}

private static string GetIPv4Address(string ipxAddress) {
	// REM  Se passo un ipv4 la risoluzione non tocca REM 
string	ipV4				= String.Empty;
	foreach (System.Net.IPAddress hostAddress in System.Net.Dns.GetHostAddresses(ipxAddress)) {
		if(hostAddress.AddressFamily.ToString() == "InterNetwork")
			{
			ipV4	= hostAddress.ToString();
			break;
			}
		}
	if(ipV4 != String.Empty) return ipV4;
	// REM  Se non trovo ipv4 per remote address riprovo sul server REM 
	foreach (System.Net.IPAddress hostAddress in System.Net.Dns.GetHostAddresses(System.Net.Dns.GetHostName())) {
		if(hostAddress.AddressFamily.ToString() == "InterNetwork")
			{
			ipV4	= hostAddress.ToString();
			break;
			}
		}
	return ipV4;
}

private static string GetSubnetMask(string serverIP) {
string subNetMask;
	foreach(NetworkInterface n in NetworkInterface.GetAllNetworkInterfaces()) {
		if(n.OperationalStatus == OperationalStatus.Up
		&& n.NetworkInterfaceType != NetworkInterfaceType.Loopback
		  ){
			foreach(UnicastIPAddressInformation u in n.GetIPProperties().UnicastAddresses) {
				if(!u.IPv4Mask.Equals(IPAddress.Parse("0.0.0.0")) && GetIPv4Address(u.Address.ToString()) == serverIP) {
					subNetMask	= u.IPv4Mask.ToString();
					goto GetSubnetMask_OnCompletion;
				}
			}
		}
	}
	return "0.0.0.0";
GetSubnetMask_OnCompletion:
	return subNetMask;
}

private static bool IsInRange(string address, string lower, string upper) {
	IPAddress clientAddress	= IPAddress.Parse(address),
				  lowerBound	= IPAddress.Parse(lower),
				  upperBound	= IPAddress.Parse(upper);

	byte[] addressBytes		= clientAddress.GetAddressBytes(),
										 lowerBytes		= lowerBound.GetAddressBytes(),
										 upperBytes		= upperBound.GetAddressBytes();


	if(clientAddress.AddressFamily != lowerBound.AddressFamily	||
		clientAddress.AddressFamily != upperBound.AddressFamily) {
		// REM  not the same family_ REM 
		return false;
	}

	bool	lowerBoundary	= true,
				  upperBoundary	= true;

	for(int index = 0; index < lowerBytes.Length && (lowerBoundary || upperBoundary); ++index) {
		if((lowerBoundary && addressBytes[index] < lowerBytes[index]) || 
			(upperBoundary && addressBytes[index] > upperBytes[index])) {
			// REM  address is lower than lower boundary or upper boundary... it is out of range_ REM 
			return false;
		}

		lowerBoundary &= (addressBytes[index] == lowerBytes[index]);
		upperBoundary &= (addressBytes[index] == upperBytes[index]);
	}

	// REM  The address must be within the lower and upper boundary address ranges REM 
	return true;
}

// ----------------------------------------------------------------------------
private static uint ConvertIPv4ToUInt(string ipv4Address) {
IPAddress myIP  = IPAddress.Parse(ipv4Address);
byte[] ipByte   = myIP.GetAddressBytes();
    return (((uint) ipByte[3]) << 24) + (((uint) ipByte[2]) << 16) + (((uint) ipByte[1]) << 8) + ipByte[0];
}
}

// ----------------------------------------------------------------------------
// UserExtraInfo Interface Rev 0.02
// ----------------------------------------------------------------------------
[System.Serializable]
public class UserExtraInfo_old {
public string           Account;
public string           Domain;
[NonSerialized]
public string           Computer;
[NonSerialized]
public byte             OSVersionMajor;
[NonSerialized]
public byte             OSVersionMinor;
[NonSerialized]
public byte             OSPlatform;
public List<string>     Groups;
}

// ----------------------------------------------------------------------------
}
