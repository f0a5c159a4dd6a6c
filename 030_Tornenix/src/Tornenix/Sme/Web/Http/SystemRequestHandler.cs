/*
 * Handles system commands named by the vm query value, trimmed and lowercased: logout calls
 * GS.Logout and redirects to Logout.html with the url parameter passed on, and any other value
 * redirects to UnknownCmd.html carrying that value.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using System;
using System.Text;
using System.Web;
using System.Web.SessionState;

namespace Tornenix.Sme.Web.Http
{
	public class SystemRequestHandler : System.Web.IHttpHandler, IRequiresSessionState
	{
		public bool IsReusable
		{
			get { return true; }
		}
		public void ProcessRequest(HttpContext context)
		{
			string url = "";
			string vm = context.Request.QueryString.GetString("vm", "").ToLowerInvariant().Trim();
			switch (vm)
			{
				case "logout": // Logout
					var rtu = context.Request.QueryString.GetString("url", "");
					url = "~/Services/Notifications/{0}?{1}".Merge("Logout.html", rtu.ToUrlParameter("url"));
					GS.Logout();
					break;
				default:
					url = "~/Services/Notifications/{0}?{1}".Merge("UnknownCmd.html", vm.ToUrlParameter("vm"));
					break;
			}
			// Set before redirecting so the redirect response is sent as not cacheable.
			context.Response.CacheControl = "no-cache";
			context.Response.Redirect(url, true);
		}
	}
}
