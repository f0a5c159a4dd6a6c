using System;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Metadata;
using System.Web.Http.ModelBinding;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tornenix.Remoting;

namespace TelsaVel
{
    /// <summary>
    /// Web API's parameter binding, but an action marked [SmartRwRoute] takes all its parameters from the one JSON
    /// body (SmartModelBinder), which Web API's own binder refuses for more than one parameter.
    /// </summary>
    public class SmartActionValueBinder : DefaultActionValueBinder
    {
        public override HttpActionBinding GetBinding(HttpActionDescriptor actionDescriptor)
        {
            if (actionDescriptor.GetCustomAttributesLight<SmartRwRouteAttribute>() == null)
                return base.GetBinding(actionDescriptor);

            return new HttpActionBinding(actionDescriptor, actionDescriptor.GetParameters().Select(GetParameterBinding).ToArray());
        }
    }

    /// <summary>
    /// Binds a parameter of a [SmartRwRoute] action to the property of the request's JSON body named as the
    /// parameter (e.g. {"substractMonths": 6, "Cd_Agente": "A01"}), read with the JSON formatter's settings; a
    /// parameter the body leaves out gets its default value. The body is read once per request.
    /// </summary>
    public class SmartModelBinder : HttpParameterBinding
    {
        private const string BodyKey = "TelsaVel.SmartModelBinder.Body";

        public SmartModelBinder(HttpParameterDescriptor descriptor) : base(descriptor) { }

        public override bool WillReadBody => true;

        public override async Task ExecuteBindingAsync(ModelMetadataProvider metadataProvider, HttpActionContext actionContext, CancellationToken cancellationToken)
        {
            var request = actionContext.Request;
            if (!request.Properties.TryGetValue(BodyKey, out var body))
            {
                var text = request.Content == null ? null : await request.Content.ReadAsStringAsync();
                body = string.IsNullOrWhiteSpace(text) ? new JObject() : JObject.Parse(text);
                request.Properties[BodyKey] = body;
            }

            var type = Descriptor.ParameterType;
            var token = ((JObject)body).GetValue(Descriptor.ParameterName, StringComparison.OrdinalIgnoreCase);
            var value = token != null
                ? token.ToObject(type, JsonSerializer.Create(Descriptor.Configuration.Formatters.JsonFormatter.SerializerSettings))
                : Descriptor.DefaultValue ?? (type.IsValueType ? Activator.CreateInstance(type) : null);
            SetValue(actionContext, value);
        }
    }
}
