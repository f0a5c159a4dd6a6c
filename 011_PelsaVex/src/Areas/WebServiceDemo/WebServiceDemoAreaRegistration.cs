/*
 * Registers the WebServiceDemo area with one route, so a bare WebServiceDemo URL reaches
 * DefaultController.Index and the id segment is optional.
 */
using System.Web.Mvc;

namespace PelsaVex.Areas.WebServiceDemo {
	public class WebServiceDemoAreaRegistration : AreaRegistration {
		public override string AreaName { get { return "WebServiceDemo"; } }

		public override void RegisterArea(AreaRegistrationContext context) {
			context.MapRoute(
				"WebServiceDemo_default", "WebServiceDemo/{controller}/{action}/{id}",
				new { controller = "Default", action = "Index", id = UrlParameter.Optional }
			);
		}
	}
}
