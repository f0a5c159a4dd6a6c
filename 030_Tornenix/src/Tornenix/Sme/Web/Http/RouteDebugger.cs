using System;
using System.Configuration;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Routing;

namespace Tornenix.Sme.Web.Http
{
	/// <summary>
	/// With the appSetting RouteDebugger:Enabled true, every route of the site answers with the route that
	/// matched the request and its values instead of running its handler, to check the routes of the areas.
	/// </summary>
	public static class RouteDebugger
	{
		public static void Register()
		{
			if (!String.Equals(ConfigurationManager.AppSettings["RouteDebugger:Enabled"], "true", StringComparison.OrdinalIgnoreCase)) return;

			foreach (var route in RouteTable.Routes.OfType<Route>())
				route.RouteHandler = new DebugRouteHandler();
		}

		private class DebugRouteHandler : IRouteHandler, IHttpHandler
		{
			private RequestContext requestContext;

			public IHttpHandler GetHttpHandler(RequestContext requestContext)
			{
				return new DebugRouteHandler { requestContext = requestContext };
			}

			public void ProcessRequest(HttpContext context)
			{
				var routeData = requestContext.RouteData;
				var text = new StringBuilder();
				text.AppendLine("Route: " + ((Route)routeData.Route).Url);
				foreach (var value in routeData.Values)
					text.AppendLine(value.Key + " = " + value.Value);
				foreach (var token in routeData.DataTokens)
					text.AppendLine("[" + token.Key + "] = " + token.Value);
				context.Response.ContentType = "text/plain";
				context.Response.Write(text.ToString());
			}

			public Boolean IsReusable => false;
		}
	}
}
