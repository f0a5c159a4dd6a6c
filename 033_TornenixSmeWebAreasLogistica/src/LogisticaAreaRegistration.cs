using System.Web.Mvc;

namespace Tornenix.Sme.Web.Areas.Logistica
{
	/// <summary>
	/// The Logistica area of the Sme site (TornenixApp's start registers it): its controllers answer under
	/// Logistica/{controller}/{action}, the area's start page being Default/Default.
	/// </summary>
	public class LogisticaAreaRegistration : AreaRegistration
	{
		public override string AreaName
		{
			get { return "Logistica"; }
		}

		public override void RegisterArea(AreaRegistrationContext context)
		{
			context.MapRoute(
				"Logistica_default",
				"Logistica/{controller}/{action}/{id}",
				new { controller = "Default", action = "Default", id = UrlParameter.Optional }
			);
		}
	}
}
