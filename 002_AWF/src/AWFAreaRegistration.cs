/*
 * Registers the AWF MVC area with one ignore rule for .axd handler paths and three routes. Two
 * routes send Browse URLs to the Browse controller with an entity segment, and the last is a
 * generic controller/action/id fallback.
 */
using System;
using System.Web;
using System.Web.Mvc;

namespace AWF
{
    public class AWFAreaRegistration : AreaRegistration 
    {
        public override string AreaName 
        {
            get 
            {
                return "AWF";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context) 
        {
            context.Routes.IgnoreRoute("AWF/{resource}.axd/{*pathInfo}");

            // Routes are tried in the order they are registered. So AWF/Browse/Customers matches
            // this route first and reaches Index with entity=Customers, while
            // AWF/Browse/Edit/Customers has three segments and falls to the next route.
            context.MapRoute(
                "AWF_Browse_Index",
                "AWF/Browse/{entity}",
                new { controller = "Browse", action = "Index" }
            );

            context.MapRoute(
                "AWF_Browse_Action",
                "AWF/Browse/{action}/{entity}",
                new { controller = "Browse", action = "Index" }
            );

            context.MapRoute(
                "AWF_default",
                "AWF/{controller}/{action}/{id}",
                new { controller = "Default", action = "Index", id = UrlParameter.Optional }
            );
        }
    }
}
