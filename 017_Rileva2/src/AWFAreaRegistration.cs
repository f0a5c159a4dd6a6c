/*
 * Registers the Rileva2 MVC area. Requests under Rileva2/ map to a controller, an action and an
 * optional id, with Default/Index as the defaults, and .axd resource handler paths are ignored.
 */
using System.Web.Mvc;

namespace Rileva2
{   
    public class AWFAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "Rileva2";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            context.Routes.IgnoreRoute("Rileva2/{resource}.axd/{*pathInfo}");

            // For example, Rileva2/Api/ListaFasiAperte/X routes to ApiController.ListaFasiAperte
            // with id X.
            context.MapRoute(
                "Rileva2_default",                // Route name
                "Rileva2/{controller}/{action}/{id}",           // URL with parameters
                 new { controller = "Default", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
