/*
 * Registers the Articoli MVC area, routing Articoli/{controller}/{action}/{id} with Default/Index
 * and an optional id as defaults.
 */
using System.Web.Mvc;

namespace PelsaVex.Articoli
{
    public class ArticoliAreaRegistration : AreaRegistration
    {
        public override string AreaName
        {
            get { return "Articoli"; }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // Ignored first, so .axd handler requests under Articoli never reach the default route
            // below.
            context.Routes.IgnoreRoute("Articoli/{resource}.axd/{*pathInfo}");
            context.MapRoute(
                "Articoli_default",
                "Articoli/{controller}/{action}/{id}",
                new { controller = "Default", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
