/*
 * Runs web sign-in two ways: as a JSON handshake that the login page posts in the "handshake" form
 * field, or as REST credentials carried in headers or the query string. Process parses the
 * handshake through getObjectFrom, and getAccountInfo loads the operator row and compares SHA-256
 * hex password hashes. A REST caller gets either the success callback or a bare 401. For the page,
 * nexter moves the account through captcha, account validation, password change and emailed OTP
 * steps by setting Level, and the object goes back as JSON with its server state re-encrypted.
 * Failed logins per username are counted in HttpRuntime.Cache for five minutes, shared across
 * requests.
 */
using Tornenix;
using Tornenix.Extensions;
using Tornenix.Web;
using Newtonsoft.Json;
using System;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Mail;
using System.Reflection;
using System.Security.Cryptography;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;

namespace Tornenix.Web {
	/// <summary>
	/// One instance serves one request: the constructor captures HttpContext.Current, so it has to
	/// be built on the request thread that Process later runs on.
	/// </summary>
	internal class ErpAuth {
		/// <summary>
		/// Called with the loaded account once sign-in completes, either straight from Process for
		/// a REST caller or at the end of nexter.
		/// </summary>
		readonly Action<AccountInfo> success;
		readonly string resourcesPrefix;
		readonly bool isDevEnvironment;
		HttpContext context;
		ITornenixSrvc tornenixSrvc;
		internal ErpAuth(Action<AccountInfo> success, string resourcesPrefix, bool isDevEnvironment, ITornenixSrvc tornenixSrvc) {
			this.context			= HttpContext.Current;
			this.success			= success;
			this.resourcesPrefix	= resourcesPrefix;
			this.isDevEnvironment	= isDevEnvironment;
			this.tornenixSrvc			= tornenixSrvc;
		}
		internal void Process() {
			string contentType = null, responseText = null;

			// A missing field becomes "", which Json.NET deserializes to null, so getObjectFrom
			// reports None and the login page HTML is served.
			string HANDSHAKE		= context.Request.Form["handshake"]??"";
			var HANDSHAKE_OBJECT	= getObjectFrom(HANDSHAKE, out var handshakeStart);
			var accountInfo			= getAccountInfo(HANDSHAKE_OBJECT);
			
			// REST callers skip the handshake entirely and only succeed when Status is 0, so an
			// account with any pending account step can't sign in this way.
			if(accountInfo.Rest) {
				if(accountInfo.Authenticated && accountInfo.Status == 0) {
					success(accountInfo);
					return;
				}
				context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
				context.Response.Cache.SetExpires(DateTime.MinValue);
				context.Response.TrySkipIisCustomErrors		= true;
				context.Response.StatusCode					= 401;
				context.ApplicationInstance.CompleteRequest();
				return;
			}
			
			// Init sends a fresh state token, Done advances the flow, and Stop returns the
			// SessionExpired object built by getObjectFrom.
			switch(handshakeStart) {
				case HandShakeStart.None:
					contentType	= "text/html";
					responseText = getHtml();
					break;
				case HandShakeStart.Init:
					contentType	= "application/json";
					responseText	= getStringFrom(HANDSHAKE_OBJECT);
					break;
				case HandShakeStart.Done:
					nexter(HANDSHAKE_OBJECT, accountInfo);
					contentType	= "application/json";
					responseText = getStringFrom(HANDSHAKE_OBJECT);
					break;
				case HandShakeStart.Stop:
					contentType	= "application/json";
					responseText = getStringFrom(HANDSHAKE_OBJECT);
					break;
			}
			context.Response.Cache.SetCacheability(HttpCacheability.NoCache);
			context.Response.Cache.SetExpires(DateTime.MinValue);
			context.Response.TrySkipIisCustomErrors				= true;
			// Only the Authenticated level yields 200; every intermediate step (captcha, OTP
			// prompt, validation form) and the HTML page itself go out as 401 with a body the
			// client reads.
			context.Response.StatusCode							= HANDSHAKE_OBJECT==null || HANDSHAKE_OBJECT.Level!=HandShakeLevel.Authenticated?401:200;
			context.Response.ContentType						= contentType;
			context.Response.ContentEncoding					= Encoding.UTF8;
			context.Response.Write(responseText);
			context.ApplicationInstance.CompleteRequest();
		}
		/// <summary>
		/// Advances one step of the interactive flow by setting HANDSHAKE.Level, with values the
		/// client must echo kept in HANDSHAKE.State. Each early return ends the step, and only the
		/// final branch calls success.
		/// </summary>
		void nexter(HandShake HANDSHAKE, AccountInfo accountInfo) {
			bool GDPR_AccountBlocked, GDPR_AccountValidated, GDPR_PasswordExpired, GDPR_OtpCodeRequired;
			// Reads the shared counter without incrementing it, so an attempt that is already over
			// the limit doesn't extend its own lockout window.
			int failedAttempts = getFailedAttempts(HANDSHAKE.Username, false);
			if(failedAttempts >= 6) {
				HANDSHAKE.Level = HandShakeLevel.AccessDenied;
				return;
			}
			// A step fails on a wrong password, on a captcha answer that differs from the one in
			// state, or after three failures when no captcha has been issued yet. Before any
			// captcha both values are empty and match.
			if(!accountInfo.Authenticated || HANDSHAKE.CapCode != HANDSHAKE.State.CapCode || (failedAttempts >= 3 && HANDSHAKE.State.CapCode.IsEmpty())) {
				HANDSHAKE.Level = HandShakeLevel.CredentialsRequired;
				// Takes the larger of the client-carried count plus one and the incremented shared
				// counter. For example, state 1 and cache 3 give max(2, 4) = 4, so a captcha is
				// issued and a fresh state can't reset the count.
				HANDSHAKE.State.RetryCount = Math.Max(HANDSHAKE.State.RetryCount + 1, getFailedAttempts(HANDSHAKE.Username, true));
				if(HANDSHAKE.State.RetryCount >= 6) {
					HANDSHAKE.Level = HandShakeLevel.AccessDenied;
					return;
				}
				if(HANDSHAKE.State.RetryCount >= 3) {
					// The image goes to the client while the expected code stays only in the
					// encrypted state that comes back on the next post.
					var captchaData			= generateCaptcha();
					HANDSHAKE.Image					= captchaData.CaptchBase64Data;
					HANDSHAKE.State.CapCode			= captchaData.CaptchaCode;
				}
				return;
			}
			// The right password ends the count of failures.
			HttpRuntime.Cache.Remove(failedAttemptsKey(HANDSHAKE.Username));

			// These values come from the Case expression in getAccountInfo, which yields at most
			// one of the four flags.
			GDPR_AccountBlocked		=  accountInfo.Status == 1;
			GDPR_AccountValidated	=  accountInfo.Status == 2;
			GDPR_PasswordExpired	=  accountInfo.Status == 3;
			GDPR_OtpCodeRequired	=  accountInfo.Status == 4;

			if(GDPR_AccountBlocked) {
				HANDSHAKE.Level = HandShakeLevel.AccountBlocked;
				return;
			}
			if(GDPR_AccountValidated) {
				// The first pass fills blank fields from the database and returns, so the client
				// shows a prefilled form that the user confirms on the next post.
				if(HANDSHAKE.Email.IsEmpty() || HANDSHAKE.Name.IsEmpty() || HANDSHAKE.Surname.IsEmpty()) {
					HANDSHAKE.Level = HandShakeLevel.AccountValidationRequired;
					if(HANDSHAKE.Email.IsEmpty()) { HANDSHAKE.Email			= accountInfo.Email; }
					if(HANDSHAKE.Name.IsEmpty()) { HANDSHAKE.Name			= accountInfo.Nome; }
					if(HANDSHAKE.Surname.IsEmpty()) { HANDSHAKE.Surname		= accountInfo.Cognome; }
					return;
				}
				if(!checkEmail(HANDSHAKE.Email)) {
					HANDSHAKE.Level = HandShakeLevel.AccountValidationRequired;
					return;
				}
				// The update only applies when no other operator already has the same email, so a
				// duplicate address or an unknown username affects zero rows and keeps the
				// validation step.
				if(tornenixSrvc.ExecuteNonQuery(@"
						Update Operatore Set
							Email				= @email,
							Nome				= @name,
							Cognome				= @surname,
							AccountValidated	= 1
						Where
							Cd_Operatore = @username
							And Not Exists(Select * From Operatore Where Cd_Operatore != @username And Email Is Not Null And Email = @email)
					"
					, HANDSHAKE.Username .ToSqlParameter("@username")
					, HANDSHAKE.Email	 .ToSqlParameter("@email")
					, HANDSHAKE.Name     .ToSqlParameter("@name")
					, HANDSHAKE.Surname  .ToSqlParameter("@surname")
				)!= 1) {
					HANDSHAKE.Level = HandShakeLevel.AccountValidationRequired;
					return;
				}
				accountInfo.Email	= HANDSHAKE.Email;
				accountInfo.Nome	= HANDSHAKE.Name;
				accountInfo.Cognome	= HANDSHAKE.Surname;
				// A newly validated account goes straight into the password change in the same
				// request, which sends the OTP email.
				GDPR_PasswordExpired = true;
			}
			if(GDPR_PasswordExpired) {
				// The first pass creates the OTP and emails it, and the code travels back
				// encrypted in state. On a later pass, the new password, its strength and the
				// typed code are all checked before the update.
				if(HANDSHAKE.State.OtpCode.IsEmpty()) {
					HANDSHAKE.State.OtpCode 	= getOTP();
					HANDSHAKE.Email				= accountInfo.Email;
					HANDSHAKE.Level				= HandShakeLevel.ChangeAccountPasswordRequired;
					sendEmailWithOTP4Password(accountInfo.Email, HANDSHAKE.State.OtpCode, accountInfo);
					return;
				}
				if(HANDSHAKE.NewPassword.IsEmpty()) {
					HANDSHAKE.Level = HandShakeLevel.AccessDenied;
					return;
				}
				// The old password checked here is the one just used to sign in, so the new one
				// has to differ from it.
				if(!checkStrength(HANDSHAKE.Username, HANDSHAKE.NewPassword, HANDSHAKE.Password)) {
					HANDSHAKE.Level = HandShakeLevel.AccessDenied;
					return;
				}
				if(HANDSHAKE.OtpCode.IsEmpty() || HANDSHAKE.OtpCode != HANDSHAKE.State.OtpCode) {
					HANDSHAKE.Level = HandShakeLevel.AccessDeniedOTP;
					return;
				}
				// Stores the new hash with today's date. A date other than '19000101' clears
				// m_FirstAccess and restarts the validity period the next time the query runs.
				if(tornenixSrvc.ExecuteNonQuery(@"
						Update Operatore Set
							Password					  = @Password,
							GDPR_PasswordValidFrom = @GDPR_PasswordValidFrom
						Where
								Cd_Operatore = @username
					"
					, HANDSHAKE.Username.ToSqlParameter("@username")
					, passwordEncode(HANDSHAKE.NewPassword).ToSqlParameter("@Password")
					, DateTime.Now.Date.ToSqlParameter("@GDPR_PasswordValidFrom")
				)!= 1) {
					HANDSHAKE.Level = HandShakeLevel.AccessDenied;
					return;
				}
				// Updates the in-memory account so that success receives the new hash.
				accountInfo.Password = passwordEncode(HANDSHAKE.NewPassword);
			}
			// Status 4 is reached only when no earlier Case branch matched, so this login OTP
			// never runs in the same request as a password change.
			if(GDPR_OtpCodeRequired) {
				if(HANDSHAKE.State.OtpCode.IsEmpty()) {
					HANDSHAKE.State.OtpCode	= getOTP();
					HANDSHAKE.Email			= accountInfo.Email;
					HANDSHAKE.Level			= HandShakeLevel.OneTimePasswordRequired;
					sendEmailWithOTP4Login(accountInfo.Email, HANDSHAKE.State.OtpCode, accountInfo);
					return;
				}
				if(HANDSHAKE.OtpCode.IsEmpty() || HANDSHAKE.OtpCode != HANDSHAKE.State.OtpCode) {
					HANDSHAKE.Level = HandShakeLevel.AccessDeniedOTP;
					return;
				}
			}
			HANDSHAKE.Level = HandShakeLevel.Authenticated;
			// The stored date is what the blocking rule in getAccountInfo measures its 180 days
			// against.
			tornenixSrvc.ExecuteNonQuery(@"Update Operatore Set LastAccessDateWeb = @LastAccessDateWeb Where Cd_Operatore = @username"
					, HANDSHAKE.Username.ToSqlParameter("@username")
					, DateTime.Now.Date.ToSqlParameter("@LastAccessDateWeb")
			);
			success(accountInfo);
		}

		/// <summary>
		/// A static lock, so the counter's read-modify-write is serialized across every request in
		/// the application domain.
		/// </summary>
		static readonly object failedAttemptsLock = new object();
		/// <summary>
		/// Lowercasing makes "Bob" and "bob" share one counter, and a null username maps to the key
		/// with an empty suffix.
		/// </summary>
		static string failedAttemptsKey(string username) => "TornenixAuthFailures:" + (username ?? "").ToLowerInvariant();
		/// <summary>
		/// Returns the current failure count for the username, incrementing it first when asked.
		/// Each increment reinserts the entry with an absolute expiry 300 seconds ahead, so every
		/// new failure restarts the five-minute window, and an expired entry reads as 0.
		/// </summary>
		static int getFailedAttempts(string username, bool increment) {
			string key = failedAttemptsKey(username);
			lock(failedAttemptsLock) {
				int count = HttpRuntime.Cache[key] as int? ?? 0;
				if(increment) {
					count++;
					HttpRuntime.Cache.Insert(key, count, null, DateTime.Now.AddSeconds(300), System.Web.Caching.Cache.NoSlidingExpiration);
				}
				return count;
			}
		}

		/// <summary>
		/// Builds the login page from three embedded resources, inlining the script and styles at
		/// their comment markers so the response is a single self-contained HTML document.
		/// </summary>
		string getHtml(){
			var assembly			= Assembly.GetExecutingAssembly();
			string getResourceText( string name ) {
				using(var stream = assembly.GetManifestResourceStream(name)) {
					return stream.ReadAllText();
				}
			}
			string authFrame		= getResourceText(resourcesPrefix + "TornenixAuth.html");
			// The source map reference is removed because the map file isn't served with the
			// inlined script.
			string authFrameScript	= getResourceText(resourcesPrefix + "TornenixAuth.js").ReplaceIcIc("//# sourceMappingURL=TornenixAuth.jso.map", "");
			string authFrameStyle	= getResourceText(resourcesPrefix + "TornenixAuth.css");
			// Outside the development environment the script and styles are minified with NUglify
			// before they are inlined.
			if(!isDevEnvironment) {
				authFrameScript	= NUglify.Uglify.Js(authFrameScript).Code;
				authFrameStyle	= NUglify.Uglify.Css(authFrameStyle).Code;
			}
			return authFrame.ReplaceIcIc("/*%SCRIPT%*/", authFrameScript).ReplaceIcIc("/*%STYLES%*/", authFrameStyle);
		}
		/// <summary>
		/// Posts a single-recipient HTML message as JSON to the mail-send API through the system
		/// proxy with default network credentials. Any failure is swallowed, so the flow still
		/// returns the OTP prompt even when no email arrives.
		/// </summary>
		void sendEmail(string to, string subject, string htmlBody) {
			string data = JsonConvert.SerializeObject(new {
				personalizations	= new [] { new { to = new [] { new { email = to }}, subject = subject }},
				from				= new { email = "noreply@mailer.example" },
				content				= new [] { new { type = "text/html", value = htmlBody }}
			});
			using(var wc = new WebClient {Proxy = WebRequest.GetSystemWebProxy()}) {
				wc.Proxy.Credentials = CredentialCache.DefaultNetworkCredentials;
				wc.Headers.Add("Content-Type", "application/json");
				wc.Headers.Add("Authorization", "Bearer <SENDGRID_API_KEY>");
				try {
					wc.UploadString("https://api.sendgrid.com/v3/mail/send", "POST", data);
				}
				catch(Exception) {
					// Sopprimo eventuale eccezione
				}
			}
		}
		/// <summary>
		/// Collects a username and password from the handshake or from the request, then loads the
		/// operator row and decides Authenticated by comparing password hashes. It never returns
		/// null.
		/// </summary>
		AccountInfo getAccountInfo(HandShake HANDSHAKE) {
			string		HTTP_AUTHORIZATION	= context.Request.ServerVariables["HTTP_AUTHORIZATION"];
			string		QUERY_STRING		= context.Request.Url.Query;
			
			bool		rest				= false;
			bool		demo				= false;
			bool		authenticated		= false;
			string		username			= null;
			string		password			= null;

			// Here "authenticated" only means credentials were supplied; they are verified against
			// the stored hash at the end of the method.
			if(HANDSHAKE!=null) {
				username				= HANDSHAKE.Username;
				password				= HANDSHAKE.Password;
				authenticated			= !username.IsNullOrEmpty() && !password.IsNullOrEmpty();
			}
			else {
				// Without a handshake, sources are tried in order: the Basic Authorization header,
				// a Basic value in the first query parameter, then a plain user:password in the
				// first query parameter.
				authenticated			= tryGetUsrPwdBasicAuth(HTTP_AUTHORIZATION, out username, out password)
										|| tryGetUsrPwdBasicAuthOnQs(QUERY_STRING, out username, out password)
										|| tryGetUsrPwdPlainAuthOnQs(QUERY_STRING, out username, out password);
			}
			// The REST sources are tried only when nothing above supplied credentials, and finding
			// them there is what marks the request as REST.
			if(!authenticated) {
				authenticated			= tryGetUsrPwdRestAuth(context.Request, out username, out password);
				if(authenticated) {
					rest = true;
				}
			}
			
			AccountInfo accountInfo = null;

			if(authenticated) {
				// Demo needs both the marker file in the site root and one of the fixed demo
				// usernames with the fixed demo password. It only sets a flag and doesn't skip the
				// password check.
				bool EnableDemoUser		= File.Exists(context.Server.MapPath("~/EnableDemoUser.txt"));
				demo					= (EnableDemoUser && username.ToLower().TrimEnd() == "demoadmin"											&& password == "pwd")
										||(EnableDemoUser && username.ToLower().TrimEnd().IsIn("titolaredemo", "capoareademo", "agentedemo", "clientedemo", "acquistidemo")	&& password == "pwd");
			}
			// The Case branches are tested in order, so blocked (1) beats validation (2), which
			// beats expired password (3), which beats always-OTP (4). Each branch needs
			// GDPR_Enabled, and otherwise the result is 0. For example, a first access with a null
			// email gives 2, and a password older than the validity setting gives 3.
			accountInfo	= tornenixSrvc.ExecuteQuery<AccountInfo>(@"
					Select
						Id_Operatore,
						IsRestClient,
						Cd_Operatore,
						Password,
						Email,
						Nome,
						Cognome,
						Status = Case
							When m_Enabled = 1 And (m_FirstAccess  = 0 And DateDiff(dd, m_LastAccessDateWeb, GetDate()) >= 180 And m_PasswordValidFrom != '19000101'																) Then 1 -- GDPR_AccountBlocked
							When m_Enabled = 1 And (m_FirstAccess  = 1 And (m_AccountValidated = 0 Or Email is null)																													) Then 2 -- GDPR_AccountValidated
							When m_Enabled = 1 And (m_FirstAccess  = 1 Or m_PasswordValidFrom = '19000101' Or (m_PasswordValidity > 0 And DateDiff(dd, m_PasswordValidFrom, GetDate()) >= m_PasswordValidity)) Then 3 -- GDPR_PasswordExpired
							When m_Enabled = 1 And (m_AlwaysUseOtp = 1																																					) Then 4 -- GDPR_OtpCodeRequired
							Else																																														 0
						End
					From (
						Select Top 1
							O.*,
							m_Enabled           = P.GDPR_Enabled,
							m_FirstAccess       = Case When P.GDPR_Enabled = 1 And (O.GDPR_PasswordValidFrom Is Null Or O.GDPR_PasswordValidFrom = '19000101') Then 1 Else Convert(Bit,0) End,
							m_AccountValidated  = O.AccountValidated,
							m_LastAccessDateWeb = IsNull(O.LastAccessDateWeb     , '20000101'),
							m_PasswordValidFrom = IsNull(O.GDPR_PasswordValidFrom, '20000101'),
							m_PasswordValidity  = P.GDPR_PasswordValidity,
							m_AlwaysUseOtp      = P.GDPR_AlwaysUseOtp,
							m_PasswordHistory   = O.GDPR_PasswordHistory
						From
							Operatore O, Preferenza P
						Where
							O.Cd_Operatore = @username
					) T
				",
				(username??"").ToSqlParameter("@username"),
				passwordEncode(password??"").ToSqlParameter("@password")
			);
			// For an unknown username an empty account is used; its Password is null and never
			// equals a hash, so Authenticated stays false.
			if(accountInfo == null) {
				accountInfo = new AccountInfo();
			}
			accountInfo.Demo			= demo;
			accountInfo.Rest			= rest;
			// Authenticated is decided only by this comparison; a null password is hashed as "".
			accountInfo.Authenticated	= passwordEncode(password??"") == accountInfo.Password;
			return accountInfo;
		}
		/// <summary>
		/// Sends the OTP for the password-change step, with the operator's first name in the
		/// greeting.
		/// </summary>
		void sendEmailWithOTP4Password(string email, string otp, AccountInfo accountInfo) {
			string messaggio	=	@"<div style=""font-family: 'Segoe UI', sans-serif;"">"
								+		@"<h2 style=""font-weight: 400; color: #2196F3;"">Conferma cambio password</h2>"
								+		@"Ciao "+ accountInfo.Nome + @",<br>per completare la configurazione del tuo account &egrave; necessario immettere questo codice di sicurezza: <b>"+ otp +"</b><br><br>"
								+		@"Se non hai richiesto il cambio password ti preghiamo di ignorare la presente email.<br><br>"
								+		@"Grazie.<br>Il team di Fabrikam<br><br><br>"
								+		@"<span style='font-size: 12px; font-style: italic;'>Questo messaggio &egrave; stato generato automaticamente, ti preghiamo di non rispondere a questo indirizzo dato che la casella di posta non &egrave; monitorata.</span>"
								+	@"</div>";
			sendEmail(email, "Codice di verifica", messaggio);
		}
		/// <summary>
		/// Sends the OTP for the login-confirmation step in the same layout.
		/// </summary>
		void sendEmailWithOTP4Login(string email, string otp, AccountInfo accountInfo) {
			string messaggio	=	@"<div style=""font-family: 'Segoe UI', sans-serif;"">"
								+		@"<h2 style=""font-weight: 400; color: #2196F3;"">Conferma Accesso</h2>"
								+		@"Ciao "+ accountInfo.Nome + @",<br>per completare l'autenticazione &egrave; necessario immettere questo codice di sicurezza: <b>"+ otp +"</b><br><br>"
								+		@"Se non hai richiesto questa operazione ti preghiamo di ignorare la presente email.<br><br>"
								+		@"Grazie.<br>Il team di Fabrikam<br><br><br>"
								+		@"<span style='font-size: 12px; font-style: italic;'>Questo messaggio &egrave; stato generato automaticamente, ti preghiamo di non rispondere a questo indirizzo dato che la casella di posta non &egrave; monitorata.</span>"
								+	@"</div>";
			sendEmail(email, "Codice di verifica", messaggio);
		}
		/// <summary>
		/// Tries the RestUser query parameter first, then the Authorization header.
		/// </summary>
		bool tryGetUsrPwdRestAuth(HttpRequest request, out string username, out string password) {
			if(tryGetUsrPwdRestAuthOnQs	(request, out username, out password)) return true;
			if(tryGetUsrPwdRestAuthOnHdr(request, out username, out password)) return true;
			return false;
		}
		/// <summary>
		/// The whole query is URL-decoded before searching, and the value runs to the next '&amp;'.
		/// For "?RestUser=bob:pw&amp;x=1" it yields "bob:pw". Url.Query starts with '?', so a real
		/// match is never at position 0.
		/// </summary>
		bool tryGetUsrPwdRestAuthOnQs(HttpRequest request, out string username, out string password) {
			string queryString = HttpUtility.UrlDecode(request.Url.Query);
				username = password = null;
			if(queryString.IsNullOrEmpty()) return false;
			int pos = queryString.IndexOf("RestUser=", StringComparison.InvariantCultureIgnoreCase);
			if(pos <= 0) return false;
			   queryString = queryString.Substring(pos+"RestUser=".Length);
			pos = queryString.IndexOf("&", StringComparison.Ordinal);
			if(pos > 0) queryString = queryString.Substring(0, pos);
			// Both parts have to be non-empty, and DivideAtPos splits at the colon.
			if(!Regex.IsMatch(queryString, "^.+?:.+$")) return false;
			queryString.DivideAtPos(':', out username, out password);
			return true;
		}
		/// <summary>
		/// Expects the "TornenixRest " prefix in exact case followed by base64 of "user:password".
		/// Both parts are trimmed, and unlike the regex-based parsers an empty password is
		/// accepted.
		/// </summary>
		bool tryGetUsrPwdRestAuthOnHdr(HttpRequest request, out string username, out string password) {
			username = password = null;
			string HttpAuthorization = request.Headers["Authorization"];
			if(HttpAuthorization == null || !HttpAuthorization.StartsWith("TornenixRest ")) return false;
			HttpAuthorization = HttpAuthorization.Substring("TornenixRest ".Length);
			HttpAuthorization = HttpAuthorization.FromBase64String();
			int p = HttpAuthorization.IndexOf(':');
			if(p < 0) return false;
			username = HttpAuthorization.Left(p).Trim();
			password = HttpAuthorization.Substring(p + 1).Trim();
			return true;
		}

		/// <summary>
		/// Only the first query parameter is examined. After decoding it must contain
		/// "Authorization: Basic ", and the text from "Basic" onward is handed to
		/// tryGetUsrPwdBasicAuth.
		/// </summary>
		bool tryGetUsrPwdBasicAuthOnQs(string queryString, out string username, out string password) {
				username = password = null;
			if(queryString.IsNullOrEmpty()) return false;
			int at = queryString.IndexOf('&');
			if(at > 0) queryString = queryString.Substring(0, at);
			queryString = HttpUtility.UrlDecode(queryString);
			at = queryString.IndexOf("Authorization: Basic ", StringComparison.InvariantCultureIgnoreCase);
			if(at <= 0) return false;
			queryString = queryString.Substring(at+"Authorization: ".Length);
			return tryGetUsrPwdBasicAuth(queryString, out username, out password);
		}
		/// <summary>
		/// Like the Basic query form, but the text after "Authorization:" is taken as plain
		/// user:password without base64.
		/// </summary>
		bool tryGetUsrPwdPlainAuthOnQs(string queryString, out string username, out string password) {
				username = password = null;
			if(queryString.IsNullOrEmpty()) return false;
			int at = queryString.IndexOf("&", StringComparison.Ordinal);
			if(at > 0) queryString = queryString.Substring(0, at);
			queryString = HttpUtility.UrlDecode(queryString);
			at = queryString.IndexOf("Authorization:", StringComparison.InvariantCultureIgnoreCase);
			if(at <= 0) return false;
			   queryString = queryString.Substring(at+"Authorization:".Length);
			if(!Regex.IsMatch(queryString, "^.+?:.+$")) return false;
			queryString.DivideAtPos(':', out username, out password);
			return true;
		}

		/// <summary>
		/// Accepts a case-insensitive "Basic " scheme, decodes the rest as base64 UTF-8 and
		/// requires a non-empty user and password on either side of the first colon.
		/// </summary>
		bool tryGetUsrPwdBasicAuth(string httpAuthorization, out string username, out string password) {
				username = password = null;
			if(httpAuthorization.IsNullOrEmpty()) return false;
			if(!httpAuthorization.StartsWith("Basic ", StringComparison.InvariantCultureIgnoreCase)) return false;
			   httpAuthorization = httpAuthorization.Substring("Basic ".Length);
			   httpAuthorization = Encoding.UTF8.GetString(Convert.FromBase64String(httpAuthorization));
			if(!Regex.IsMatch(httpAuthorization, "^.+?:.+$")) return false;
			httpAuthorization.DivideAtPos(':', out username, out password);
			return true;
		}
		/// <summary>
		/// Builds a six-character code from uppercase letters and digits, picking each character by
		/// the remainder of a nonzero cryptographic random byte.
		/// </summary>
		string getOTP() {
			// Creo il codice OTP da mandare via email
			const int		codeSize	= 6;
			char[]			chars		= new char[62];
							chars		= "ABCDEFGHIJKLMNOPQRSTUVWXYZ1234567890".ToCharArray();
			byte[]			data		= new byte[1];
			using(var CSP    = new RNGCryptoServiceProvider()) {
				CSP.GetNonZeroBytes(data);
				int l = codeSize;
				data = new byte[l];
				CSP.GetNonZeroBytes(data);
				var stringBuilder = new StringBuilder(l);
				foreach(byte b in data) {
					stringBuilder.Append(chars[b % (chars.Length - 1)]);
				}
				return stringBuilder.ToString();
			}
		}
		/// <summary>
		/// Returns the SHA-256 of the UTF-8 password as 64 uppercase hex characters. This is the
		/// form kept in the Password column, so the login check and the password update both go
		/// through it.
		/// </summary>
		internal static string passwordEncode(string password) {
			// Encodifico la password per cercarla nel campo crittografato
			using(var CSP    = new SHA256CryptoServiceProvider()) {
				byte[] data = CSP.ComputeHash(Encoding.UTF8.GetBytes(password));
				var stringBuilder = new StringBuilder();
				foreach(byte b in data) {
					stringBuilder.Append(b.ToString("X2"));
				}
				return stringBuilder.ToString();
			}
		}
		bool checkStrength(string username, string newPassword, string oldPassword) {
			// Lunghezza minima 8 caratteri
			// Almeno: 
			// - un carattere minuscolo
			// - un carattere maiuscolo
			// - un carattere numerico
			// - un carattere speciale (non alfanumerico)
			// - nessun carattere al di fuori delle categorie precedenti
			// Non può contenere lo username
			// Non può essere identica a quella precedente
			if(newPassword.Length < 8) return false;
			// The username check is case-insensitive, so a username anywhere in the new password
			// rejects it.
			if(newPassword.ContainsIcIc(username)) return false;
			if(newPassword.EqualsIcIc(oldPassword)) return false;

            bool containsDigit				= false;
            bool containsLower				= false;
            bool containsUpper				= false;
			bool containsSpecial			= false;
			bool containsAnomalous			= false;

			// Any character outside the four listed sets, such as a space or an accented letter,
			// stops the scan and rejects the password. For example, "Abcdef1!" passes as long as
			// it doesn't contain the username.
			foreach (char c in newPassword.ToCharArray()) {
				if ("1234567890".IndexOf(c) != -1) containsDigit = true; else
				if ("qwertyuiopasdfghjklzxcvbnm".IndexOf(c) != -1) containsLower = true; else
				if ("QWERTYUIOPASDFGHJKLZXCVBNM".IndexOf(c) != -1) containsUpper = true; else
				if ("~!@#$%^&*_-+=`|\\(){}[]:;\"'<>,.?/".IndexOf(c) != -1) containsSpecial = true; else
				{
					containsAnomalous = true;
					break;
				}
			}
			return  !containsAnomalous && containsDigit && containsLower && containsUpper && containsSpecial;
		}
		/// <summary>
		/// Accepts any string that the MailAddress constructor parses, and reports a parse
		/// exception as false.
		/// </summary>
		bool checkEmail(string email){
			try {
				var mailAddress = new MailAddress(email);
				return true;
			}
			catch(Exception) {
				return false;
			}
		}
		/// <summary>
		/// Draws a four-character code over a hatched background on a 200x60 bitmap and returns it
		/// as a PNG data URI along with the code. The caller keeps the code in encrypted state.
		/// </summary>
		static CaptchaData generateCaptcha() {
			string captchaCode		= null;
			string captchaData		= null;
			int    width			= 200;
			int    height			= 60;
			var    randCaptcha		= new Random();
			int    charArrLength	= "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ".Length - 1;
			var    captchaBuilder	= new StringBuilder();
			for(int i = 0; i < 4; i++) {
				captchaBuilder.Append( "0123456789ABCDEFGHIJKLMNOPQRSTUVWXYZ"[randCaptcha.Next(charArrLength)] );
			}
			captchaCode				= captchaBuilder.ToString();
			using(var image = new Bitmap(width, height)) {
				using(var graph = Graphics.FromImage(image)) {
					Random rand2 = new Random();
					graph.Clear(Color.White);
					captcha_DrawDisorderLine(width, height, graph);
					captcha_DrawCaptchaCode(rand2, width, height, captchaCode, graph);
					using(var ms = new MemoryStream()) {
						image.Save(ms, ImageFormat.Png);
						captchaData = "data:image/png;base64, " + Convert.ToBase64String(ms.ToArray());
					}
				}
			}
			return new CaptchaData {
				CaptchaCode			= captchaCode,
				CaptchBase64Data	= captchaData
			};
		}
		/// <summary>
		/// Splits the width evenly between the characters: 200 / 4 gives 50-pixel glyphs.
		/// </summary>
		static int captcha_GetFontSize(int imageWidth, int captchCodeCount) {
			return Convert.ToInt32(imageWidth / captchCodeCount);
		}
		/// <summary>
		/// Caps red and blue below 160 and green below 100 so the text stays dark against the light
		/// background.
		/// </summary>
		static Color captcha_GetRandomDeepColor(Random rand2) {
			const int colorMaxValue		= 160;
			const int colorMaxValue2	= 100;
			const int colorMaxValue3	= 160;
			return Color.FromArgb(rand2.Next(colorMaxValue), rand2.Next(colorMaxValue2), rand2.Next(colorMaxValue3));
		}
		/// <summary>
		/// Each character gets its own dark color. With 50-pixel glyphs, shakeX is 8, so x is i*50
		/// plus two jitters in -8..7, and y falls in 0..9.
		/// </summary>
		static void captcha_DrawCaptchaCode(Random rand2, int width, int height, string captchaCode, Graphics graph) {
			using(Brush brush = new SolidBrush(Color.Black)) {
				int captchaFontSize	= captcha_GetFontSize(width, captchaCode.Length);
				using(Font font = new Font(FontFamily.GenericMonospace, captchaFontSize, FontStyle.Bold, GraphicsUnit.Pixel)) {
					for(int i = 0; i < captchaCode.Length; i++) {
						((SolidBrush)brush).Color = captcha_GetRandomDeepColor(rand2);
						int    shakeX	= captchaFontSize / 6;
						float  pointX	= ( i * captchaFontSize)    + rand2.Next(-shakeX, shakeX)    + rand2.Next(-shakeX, shakeX);
						int pointYNext	= height - captchaFontSize;
						// The clamp keeps the Next range valid when the font is taller than the
						// image; Next(0, 0) returns 0.
						if(pointYNext < 0) pointYNext = 0;
						float  pointY	= rand2.Next(0, pointYNext);
						graph.DrawString(captchaCode[i].ToString(), font, brush, pointX, pointY);
					}
				}
			}
		}

		/// <summary>
		/// Fills the whole image with a diamond hatch; it runs before the text is drawn so the
		/// characters land on top.
		/// </summary>
		static void captcha_DrawDisorderLine(int width, int height, Graphics graph) {
			var rect		= new RectangleF(0, 0, width, height);
			using(var brush = new System.Drawing.Drawing2D.HatchBrush(System.Drawing.Drawing2D.HatchStyle.OutlinedDiamond, Color.FromArgb(110,173,227), Color.White)) {
				graph.FillRectangle(brush, rect);
			}
		}
		/// <summary>
		/// "[]" starts a new flow, a body that deserializes to null serves the page, and missing,
		/// unreadable or expired state gives SessionExpired. Ts is set only when the state is first
		/// created and is never refreshed, so the whole flow must finish within 300 seconds of the
		/// first post.
		/// </summary>
		HandShake getObjectFrom(string handShakeString, out HandShakeStart handShakeStart) {
			HandShake handShakeObject;
			if(handShakeString == "[]") {
				handShakeStart				= HandShakeStart.Init;
				handShakeObject				= new HandShake();
			}
			else {
				handShakeObject				= JsonConvert.DeserializeObject<HandShake>(handShakeString);
				if(handShakeObject == null) {
					handShakeStart			= HandShakeStart.None;
				}
				else {
					var stateObj			= decrypteStateToObject(handShakeObject.StateSerialized);
					if(stateObj == null || (DateTime.Now-stateObj.Ts).TotalSeconds>300) {
						handShakeStart		= HandShakeStart.Stop;
						handShakeObject		= new HandShake { Level = HandShakeLevel.SessionExpired };
					}
					else {
						handShakeStart				= HandShakeStart.Done;
						handShakeObject.StateSerialized		= null;
						handShakeObject.State				= stateObj;
						// The level and image are reset, so values the client sent back are
						// ignored and nexter sets them again.
						handShakeObject.Level				= HandShakeLevel.CredentialsRequired;
						handShakeObject.Image				= string.Empty;
					}
					// The input fields are trimmed of whitespace and line breaks before any
					// comparison, including the captcha and OTP codes.
					char[] charsToTrim = { '\t', '\r', '\n', ' ' };
					handShakeObject.Username				= handShakeObject.Username		.Trim(charsToTrim);
					handShakeObject.Password				= handShakeObject.Password		.Trim(charsToTrim);
					handShakeObject.NewPassword				= handShakeObject.NewPassword	.Trim(charsToTrim);
					handShakeObject.CapCode					= handShakeObject.CapCode		.Trim(charsToTrim);
					handShakeObject.OtpCode					= handShakeObject.OtpCode		.Trim(charsToTrim);
					handShakeObject.Email					= handShakeObject.Email			.Trim(charsToTrim);
					handShakeObject.Name					= handShakeObject.Name			.Trim(charsToTrim);
					handShakeObject.Surname					= handShakeObject.Surname		.Trim(charsToTrim);
				}
			}
			return handShakeObject;
		}
		/// <summary>
		/// Changes the object in place: the state is moved into the encrypted "=" property and
		/// cleared before serialization.
		/// </summary>
		string getStringFrom(HandShake handShakeObject) {
			handShakeObject.StateSerialized	= encrypteStateToString(handShakeObject.State);
			handShakeObject.State = null;
			return JsonConvert.SerializeObject(handShakeObject);
		}
		/// <summary>
		/// A null token gives null state, which getObjectFrom treats as an expired session.
		/// </summary>
		HandShakeState decrypteStateToObject(string handShakeStateString) {
			HandShakeState handShakeStateObject = null;
			if(handShakeStateString != null) {
				var bytes = tornenixSrvc.DecryptToObject(handShakeStateString);
				handShakeStateObject 			= JsonConvert.DeserializeObject<HandShakeState>(Encoding.UTF8.GetString(bytes));
			}
			return handShakeStateObject;
		}
		string encrypteStateToString(HandShakeState handShakeStateObject) {
			string handShakeStateString	= null;
			if(handShakeStateObject != null) {
				var handShakeStateJson	= JsonConvert.SerializeObject(handShakeStateObject);
				var bytes 				= Encoding.UTF8.GetBytes(handShakeStateJson);
				handShakeStateString	= tornenixSrvc.EncryptToString(bytes);
			}
			return handShakeStateString;
		}
		/// <summary>
		/// Selects how Process answers: None serves the page, Init returns new state, Done runs
		/// nexter, and Stop returns an expired session.
		/// </summary>
		enum HandShakeStart {
			None, Init, Done, Stop
		}
		/// <summary>
		/// Json.NET writes these values as numbers starting at 1, which is what the client receives
		/// as the current step.
		/// </summary>
		enum HandShakeLevel {
			CredentialsRequired = 1,
			AccountValidationRequired,
			ChangeAccountPasswordRequired,
			OneTimePasswordRequired,
			AccessDenied,
			AccessDeniedOTP,
			AccountBlocked,
			Authenticated,
			SessionExpired
		}
		/// <summary>
		/// The object sent to and from the page. Server-only values live in State, which travels
		/// only as the encrypted "=" string.
		/// </summary>
		class HandShake{
			[JsonProperty("=")]
			public string			StateSerialized;
			[JsonIgnore]
			public HandShakeState	State					= new HandShakeState();
			[JsonProperty]
			public HandShakeLevel	Level					= HandShakeLevel.CredentialsRequired;
			[JsonProperty		   ] public string		Image						= string.Empty;
			[JsonProperty		   ] public string		Username					= string.Empty;
			[JsonProperty		   ] public string		Password					= string.Empty;
			[JsonProperty		   ] public string		NewPassword					= string.Empty;
			[JsonProperty		   ] public string		CapCode						= string.Empty;
			[JsonProperty		   ] public string		OtpCode						= string.Empty;
			[JsonProperty		   ] public string		Email						= string.Empty;
			[JsonProperty		   ] public string		Name						= string.Empty;
			[JsonProperty		   ] public string		Surname						= string.Empty;
		}
		/// <summary>
		/// Holds the retry count, the creation time and the expected captcha and OTP codes, which
		/// the client can only return unchanged inside the encrypted token.
		/// </summary>
		class HandShakeState {
			public int		RetryCount					= 0;
			public DateTime	Ts							= DateTime.Now;
			public string	CapCode						= string.Empty;
			public string	OtpCode						= string.Empty;
		}
		/// <summary>
		/// The query columns share these field names. Demo, Rest and Authenticated are set in code
		/// after the row is loaded.
		/// </summary>
		internal class AccountInfo {
			public int		Id_Operatore;
			public bool		IsRestClient;
			public string	Cd_Operatore;
			public string	Password;
			public string	Email;
			public string	Nome;
			public string	Cognome;
			public int		Status;
			public bool		Demo;
			public bool		Rest;
			public bool		Authenticated;
		}
		/// <summary>
		/// Carries the expected code together with the rendered image as a PNG data URI.
		/// </summary>
		class CaptchaData {
			public string CaptchaCode;
			public string CaptchBase64Data;
		}
	}
}
