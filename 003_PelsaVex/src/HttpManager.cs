/*
 * Routes each ASP.NET request through a per-request HttpManager stored in Context.Items under
 * "DranotraHttpManager". Prepare creates it, RequestSupported fills it and decides whether the
 * request is handled, and Process later acts on it. A request for a missing .aspx or .cshtml file
 * becomes a virtual page: it is first rewritten to a placeholder under Temp/Cache so the pipeline
 * accepts it. GetHandler then writes generated page and code-behind files and compiles them into
 * the handler actually run. For .aspx targets, Process also answers logoff requests and dispatches
 * JSON calls to public page methods marked with jrpcMethodAttribute.
 */
using System;
using System.Collections.Generic;
using System.Web;
using System.Security.Principal;

using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra;

using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.Script.Serialization;

namespace PelsaVex {
	public class HttpManager {
		/// <summary>
		/// Original Request.Path, kept so Process can rewrite back to it after the placeholder
		/// rewrite.
		/// </summary>
		public string _targetPath;
		/// <summary>
		/// Lower-cased extension such as ".aspx"; every later branch compares against it, so other
		/// extensions fall through all of them.
		/// </summary>
		public string _targetType;
		/// <summary>
		/// Physical Temp/Cache folder under the application root where the placeholder, generated
		/// page and code files are written.
		/// </summary>
		public string _tempPath;
		/// <summary>
		/// True only when the requested file is absent on disk and its extension is .aspx or
		/// .cshtml.
		/// </summary>
		public bool IsVirtualPage;
		/// <summary>
		/// Page or WebPage instance set by GetPage; Process reads it as IDranotraPage and gets null
		/// for pages not implementing it.
		/// </summary>
		public object page;
		/// <summary>
		/// Static, so one lock is shared by all requests and serializes the existence check with
		/// placeholder creation.
		/// </summary>
		private static readonly object thisLock = new object();
		/// <summary>
		/// Filled from headers by JrpcProcess and read by jrpcInvoke, which may run later in the
		/// page's Init event, so they live on the instance.
		/// </summary>
		private string _webMethod;
		private string _webSender;
		/// <summary>
		/// Must run before RequestSupported and Process, which cast the Context.Items entry with no
		/// null check.
		/// </summary>
		public static void Prepare(HttpApplication httpApp) {
			httpApp.Context.Items["DranotraHttpManager"] = new HttpManager();
		}
		public static bool RequestSupported(HttpApplication httpApp) {
			HttpManager httpMgr = (HttpManager)httpApp.Context.Items["DranotraHttpManager"];
			string targetPath = httpApp.Request.Path;
			// Lower-casing makes ".ASPX" match ".aspx" in every later comparison.
			string targetType = System.IO.Path.GetExtension(httpApp.Request.AppRelativeCurrentExecutionFilePath).ToLower();
			string tempPath = System.IO.Path.Combine(httpApp.Request.PhysicalApplicationPath, "Temp/Cache");
			httpMgr._targetPath = targetPath;
			httpMgr._targetType = targetType;
			httpMgr._tempPath = tempPath;
			// Checked once without the lock and again inside it, so requests for existing files
			// never take the lock while concurrent virtual requests see a consistent result.
			httpMgr.IsVirtualPage = !File.Exists(httpApp.Request.PhysicalPath) && (targetType).IsIn(".aspx", ".cshtml");
			if (httpMgr.IsVirtualPage) {
				lock (thisLock) {
					httpMgr.IsVirtualPage = !File.Exists(httpApp.Request.PhysicalPath) && (targetType).IsIn(".aspx", ".cshtml");
					if (httpMgr.IsVirtualPage) {
						// One shared placeholder per extension, for example
						// Temp/Cache/EndPoint.aspx, whatever page was requested.
						string virtualPath = Path.Combine(httpMgr._tempPath, "EndPoint" + httpMgr._targetType);
						if (!File.Exists(virtualPath)) {
							// Written empty; it only has to exist. The Temp/Cache folder must
							// already exist, since File.WriteAllBytes does not create directories.
							File.WriteAllBytes(virtualPath, System.Text.Encoding.UTF8.GetBytes(""));
						}
						// Points the request at the existing placeholder so handler mapping
						// succeeds; Process restores _targetPath before building the real handler.
						httpApp.Context.RewritePath("~/Temp/Cache/EndPoint" + httpMgr._targetType);
					}
				}
			}
			if (httpMgr.IsVirtualPage) {
				return true;
			}
			// Checked only after virtual pages, so anything under ~/Sys/ is rejected even when its
			// handler type would otherwise qualify.
			if (httpApp.Request.AppRelativeCurrentExecutionFilePath.StartsWith("~/Sys/", StringComparison.InvariantCultureIgnoreCase)) {
				return false;
			}
			// Apart from virtual pages, only Web Forms pages, Web Pages handlers and MVC handlers
			// are accepted.
			if (httpApp.Context.Handler is System.Web.UI.Page) {
				return true;
			}
			if (httpApp.Context.Handler is System.Web.WebPages.WebPageHttpHandler) {
				return true;
			}
			if (httpApp.Context.Handler is System.Web.Mvc.MvcHandler) {
				return true;
			}
			return false;
		}
		public static void Process(HttpContext context, DranotraUser dranotraUser) {
			HttpManager httpMgr = (HttpManager)context.Items["DranotraHttpManager"];
			// The original path must be restored first, because GetHandler derives the generated
			// file names from AppRelativeCurrentExecutionFilePath.
			if (httpMgr.IsVirtualPage) {
				context.RewritePath(httpMgr._targetPath);
				context.Handler = httpMgr.GetHandler(context, dranotraUser);
			}
			// Runs after any handler replacement, so page refers to the handler that will actually
			// execute.
			httpMgr.GetPage(context.Handler);
			IDranotraPage dranotraPage = httpMgr.page as IDranotraPage;
			if (httpMgr._targetType == ".aspx") {
				string logoffUrl = null;
				// Short-circuit: when the logoff header is present the query parameter is never
				// read, logoffUrl stays null and no Restart link is built.
				if (HeaderUtils.hasLogoffHeader(context) || (logoffUrl = context.Request.QueryString.GetString("~LOGOFF", null)) != null) {
					context.Session.Clear();
					context.Session.Abandon();
					string restartLink = "";
					// The ~LOGOFF value is resolved relative to the request URL, and only an http
					// or https result becomes a link, HTML-attribute-encoded.
					if (logoffUrl != null && Uri.TryCreate(context.Request.Url, logoffUrl, out Uri restartUri) &&
						(restartUri.Scheme == Uri.UriSchemeHttp || restartUri.Scheme == Uri.UriSchemeHttps)) {
						restartLink = "; <a href=\"" + HttpUtility.HtmlAttributeEncode(restartUri.AbsoluteUri) + "\">Restart</a>";
					}
					// restartLink is passed for the {0} placeholder and is empty when no usable
					// URL was given.
					string resp = "<html><body>\r\n\t\t\t\t\t\t\t\t\tLogoff Done{0}\r\n\t\t\t\t\t\t\t\t </body></html>".Merge(restartLink);
					context.Response.CacheControl = "no-cache";
					context.Response.Write(resp);
					if (dranotraPage != null) {
						dranotraPage.PageEnd();
					}
				}
				// JSON call dispatch is tried only for .aspx targets, after the logoff handling.
				if (HeaderUtils.isJrpcCall(context)) {
					httpMgr.JrpcProcess(context.Handler, context);
				}
			}
		}
		public IHttpHandler GetHandler(HttpContext context, DranotraUser dranotraUser) {
			IHttpHandler httpHandler = null;
			string pagePath = context.Request.AppRelativeCurrentExecutionFilePath;
			// Example: pagePath "~/Orders/List.aspx" with Ditta "01" gives "_01.Orders.List.aspx",
			// code file "_01.Orders.List.aspx.cs" and virtual path
			// "~/Temp/Cache/_01.Orders.List.aspx", so each Ditta value gets its own files.
			string baseName = "_" + dranotraUser.Ditta + "." + pagePath.Substring(2).Replace("/", ".");
			string codeFile = baseName + ".cs";
			string virtualPath = "~/Temp/Cache/" + baseName;
			string realPath = System.IO.Path.Combine(this._tempPath, baseName);
			string codePath = System.IO.Path.Combine(this._tempPath, codeFile);
			// When no content is available the response is cleared, given status 404 and
			// PageCommon.PageEnd is called.
			if (!GetPageContent(dranotraUser, pagePath, out string pageContent, out string codeContent)) {
				context.Response.Clear();
				context.Response.StatusCode = 404;
				PageCommon.PageEnd();
			}
			if (this._targetType == ".aspx") {
				// sistemo (se necessario) il parametro CodeFile in .aspx
				string pattern = @"(?<=<%@\s+Page\s[^>]*)(?<name>\b\w+\b)\s*=\s*(""(?<value>[^""]*)""|'(?<value>[^']*)'|(?<value>[^""'<> \s]+)\s*)+";
				MatchCollection aspxAttrs = Regex.Matches(pageContent, pattern);
				// Scans from the last attribute backwards and rewrites only the first CodeFile or
				// CodeBehind found, e.g. CodeBehind="dummy.aspx.cs" becomes
				// CodeFile="_01.Orders.List.aspx.cs", so the generated .cs is compiled with the
				// page.
				for (int i = aspxAttrs.Count - 1; i >= 0; i--) {
					Match aspxAttr = aspxAttrs[i];
					if (aspxAttr.Value.StartsWith("CodeFile=", StringComparison.CurrentCultureIgnoreCase) ||
						aspxAttr.Value.StartsWith("CodeBehind=", StringComparison.CurrentCultureIgnoreCase)) {
						pageContent = pageContent.Stuff(aspxAttr.Index, aspxAttr.Length, "CodeFile=\"" + codeFile + "\"");
						break;
					}
				}
				// Both files are rewritten on every virtual request before BuildManager compiles
				// the virtual path as a Page.
				File.WriteAllBytes(realPath, System.Text.Encoding.UTF8.GetBytes(pageContent));
				File.WriteAllBytes(codePath, System.Text.Encoding.UTF8.GetBytes(codeContent));
				httpHandler = (IHttpHandler)System.Web.Compilation.BuildManager.CreateInstanceFromVirtualPath(virtualPath, typeof(System.Web.UI.Page));
			}
			// Razor pages need only the page file; no code-behind is written.
			if (this._targetType == ".cshtml") {
				File.WriteAllBytes(realPath, System.Text.Encoding.UTF8.GetBytes(pageContent));
				httpHandler = System.Web.WebPages.WebPageHttpHandler.CreateFromVirtualPath(virtualPath);
			}
			// Null when the extension is neither .aspx nor .cshtml.
			return httpHandler;
		}
		public void GetPage(object httpHandler) {
			if (this._targetType == ".aspx") {
				this.page = (System.Web.UI.Page)httpHandler;
			}
			if (this._targetType == ".cshtml") {
				// The page object is read from WebPageHttpHandler's non-public _webPage field by
				// reflection, which depends on that type's internal layout.
				FieldInfo fi = httpHandler.GetType().GetField("_webPage", BindingFlags.NonPublic | BindingFlags.Instance);
				this.page = (System.Web.WebPages.WebPage)fi.GetValue(httpHandler);
			}
		}
		/// <summary>
		/// Returns built-in templates chosen by the extension alone, without using dranotraUser,
		/// and false for any other extension; the .aspx template inherits the class defined in its
		/// own codeContent.
		/// </summary>
		public bool GetPageContent(DranotraUser dranotraUser, string pagePath, out string pageContent, out string codeContent) {
			pageContent = "";
			codeContent = "";
			string pathExt = System.IO.Path.GetExtension(pagePath).ToLower();
			if (pathExt == ".aspx") {
				pageContent =
					@"
					<%@ Page Language=""C#"" AutoEventWireup=""true"" CodeBehind=""dummy.aspx.cs"" Inherits=""PelsaVex.DranotraLibs.prova""	%>
					<html>
					<head runat=""server"">
						<title></title>
					</head>
					<body>
						<b>
							Dranotra Virtual FileSystem : la pagina < .aspx > richiesta non esiste !!
						</b>
						<form id=""form1"" runat=""server"">
						<!--
							<asp:Label ID=""Label1"" runat=""server"" Text=""Ciao Mondo !""></asp:Label>
							<br/>
							<asp:Button ID=""Button1"" runat=""server"" onclick=""Button1_Click"" style=""height: 26px"" Text=""Button"" />
						-->
						</form>
					</body>
					</html>
				";
				codeContent =
					@"
					using System;
					using System.Collections.Generic;
					using System.Linq;
					using System.Web;
					using System.Web.UI;
					using System.Web.UI.WebControls;

					namespace PelsaVex.DranotraLibs {
						public partial class prova : DranotraPage /* Page */ {
							protected void Page_Load(object sender, EventArgs e) {
							}
							protected void Button1_Click(object sender, EventArgs e)	{
								this.Label1.Text = ""Funziona !!!!"";
							}
						}
					}
				";
				return true;

			} else if (pathExt == ".cshtml") {
				pageContent =
					@"

					<html>
					<head>
						<title></title>
					</head>
					<body>
						<b>
							Dranotra Virtual FileSystem : la pagina < .cshtml > richiesta non esiste !!
						</b>
					</body>
					</html>

					@{

						var x = ADB.DBVersion;
					/*
						var key = new Chart(width: 600, height: 400) 
						.AddTitle(""Chart Title"") 
						.AddSeries( 
							chartType: ""Pie"",
							name: ""Employee"", 
							xValue: new[] {  ""Peter"", ""Andrew"", ""Julie"", ""Mary"", ""Dave"" }, 
							yValues: new[] { ""2"", ""6"", ""4"", ""5"", ""3"" }) 
						.Write(); 
					*/

					}
				";
				return true;
			}
			return false;
		}
		public void JrpcProcess(IHttpHandler httpHandler, HttpContext context) {
			string webMethod = null, webSender = null;
			HeaderUtils.hasJrpcMethodHeader(context, out webMethod);
			HeaderUtils.hasJrpcSenderHeader(context, out webSender);
			this._webMethod = webMethod;
			this._webSender = webSender;
			// Without a sender the call runs at once; with a sender it is deferred to the page's
			// Init event so the control tree is available to FindControl.
			if (this._webSender == null) {
				jrpcInvoke(null, null);
			} else {
				((System.Web.UI.Page)httpHandler).Init += jrpcInvoke;
			}
		}
		public void jrpcInvoke(object sender, EventArgs e) {
			HttpContext context = HttpContext.Current;
			System.Web.UI.Page webPage = (System.Web.UI.Page)context.Handler;
			object[] args;
			Type[] types;
			string resp = "";
			MethodInfo mi = null;
			jrpcMethodAttribute[] jrpcAttrs;
			try {
				if (this._webSender == null) {
					using (StreamReader sr = new StreamReader(context.Request.InputStream)) {
						string jsonData = sr.ReadToEnd();
						// The request body must be a JSON array; a non-array body such as an
						// object leaves args null, which becomes an empty argument list here.
						args = new JavaScriptSerializer().DeserializeObject(jsonData) as object[];
						if (args == null) args = new object[] { };
					}
				} else {
					System.Web.UI.Control senderControl = webPage.FindControl(this._webSender, true);
					if (senderControl == null)
						throw new Exception("Controllo Server '" + this._webSender + "' inesistente!");
					object[] newArgs;
					using (StreamReader sr = new StreamReader(context.Request.InputStream)) {
						string jsonData = sr.ReadToEnd();
						newArgs = new JavaScriptSerializer().DeserializeObject(jsonData) as object[];
					}
					// The sender control is prepended: body [1,"a"] with sender "btn" gives args
					// [control, 1, "a"], so the target method must take three parameters.
					args = new object[1 + newArgs.Length];
					args[0] = senderControl;
					newArgs.CopyTo(args, 1);
				}
				types = new Type[args.Length];
				for (Int32 i = 0; i < args.Length; i++) {
					types[i] = (args[i] != null) ? args[i].GetType() : typeof(object);
					// JavaScriptSerializer yields UTC DateTime values; they are converted to local
					// time before the call.
					if (args[i] != null && (args[i] is DateTime))
						args[i] = ((DateTime)args[i]).ToLocalTime();
				}
				if (mi == null) {
					// Looked up by name only among public instance methods; an overloaded name
					// makes GetMethod throw AmbiguousMatchException, which ends up in the catch
					// below.
					mi = webPage.GetType().GetMethod(this._webMethod, BindingFlags.Instance | BindingFlags.Public);
					if (mi == null) {
						throw new Exception("Il metodo < " + this._webMethod + " > non esiste !");
					}
					if (mi.GetParameters().Length != args.Length) {
						throw new Exception("Il metodo < " + this._webMethod + " > è stato invocato con un numero di parametri non corretto !");
					}
				}
				// The attribute is mandatory, and its WithSender flag must match whether a sender
				// header was sent.
				jrpcAttrs = (jrpcMethodAttribute[])mi.GetCustomAttributes(typeof(jrpcMethodAttribute), true);
				if (jrpcAttrs.Length == 0) {
					throw new Exception("Il metodo < " + this._webMethod + " > non è marcato con l'attributo jrpcMethod !");
				}
				if (this._webSender != null && jrpcAttrs[0].WithSender == false) {
					throw new Exception("Il metodo < " + this._webMethod + " > è marcato con l'attributo jrpcMethod() mentre la chiamata è di tipo jrpcMethod(withSender) !");
				}
				if (this._webSender == null && jrpcAttrs[0].WithSender == true) {
					throw new Exception("Il metodo < " + this._webMethod + " > è marcato con l'attributo jrpcMethod(withSender) mentre la chiamata è di tipo jrpcMethod() !");
				}
				resp = DranotraJavaScriptSerializer.Serialize(mi.Invoke(webPage, args));
			} catch (Exception ex) {
				// Errors become status 500 with a text message listing each nested inner exception
				// message on its own line.
				context.Response.StatusCode = 500;
				resp = "Errore nella chiamata lato server !! (funzione '{0}')\n{1}".Merge(this._webMethod, ex.Message);
				while (ex.InnerException != null) {
					resp += "\n(detail) " + ex.InnerException.Message;
					ex = ex.InnerException;
				}
			} finally {
				// Runs on success and on error alike, so the response is always sent with a JSON
				// content type and PageEnd is always called.
				context.Response.ContentEncoding = System.Text.Encoding.UTF8;
				context.Response.ContentType = "application/json";
				context.Response.Write(resp);
				Vallarex.Calbenix.Dranotra.PageCommon.PageEnd();
			}
		}
	}
}
