/*
 * Registers the B2C MVC area: requests under B2C/ for .axd handler resources are left unrouted,
 * and all others map to controller, action and optional id, defaulting to the Default controller's
 * Index action.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace PelsaVex.B2C
{
    public class B2CAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "B2C";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            context.Routes.IgnoreRoute("B2C/{resource}.axd/{*pathInfo}");
            context.MapRoute(
                "B2C_default",
                "B2C/{controller}/{action}/{id}",
                new { controller = "Default", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
