using System.Collections.Generic;
using System.Web.Http.Controllers;
using System.Web.Http.Routing;

namespace TelsaVel
{
    /// <summary>
    /// Attribute routing where an action overriding a base controller's action keeps the base's route attributes
    /// ([Route], [SmartRwRoute]): Web API's own provider reads them from the overriding method only.
    /// </summary>
    public class SmartDirectRouteProvider : DefaultDirectRouteProvider
    {
        protected override IReadOnlyList<IDirectRouteFactory> GetActionRouteFactories(HttpActionDescriptor actionDescriptor)
            => actionDescriptor.GetCustomAttributes<IDirectRouteFactory>(inherit: true);
    }
}
