using System;
using System.Collections.ObjectModel;
using System.Linq;
using System.Net.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Routing;

namespace Tornenix.Remoting
{
    /// <summary>
    /// Routes a Web API action at its own method name under the controller's RoutePrefix
    /// (e.g. Library/GetTutorials), called with POST; its parameters are read from the request
    /// body by TelsaVel's binder. GenerateProxy false leaves the action out of the generated
    /// client proxies.
    /// </summary>
    [AttributeUsage(AttributeTargets.Method, AllowMultiple = false)]
    public class SmartRwRouteAttribute : Attribute, IDirectRouteFactory, IActionHttpMethodProvider
    {
        public bool GenerateProxy { get; set; } = true;

        public Collection<HttpMethod> HttpMethods { get; } = new Collection<HttpMethod> { HttpMethod.Post };

        RouteEntry IDirectRouteFactory.CreateRoute(DirectRouteFactoryContext context)
        {
            var action = context.Actions.First();
            return context.CreateBuilder(action.ActionName).Build();
        }
    }
}
