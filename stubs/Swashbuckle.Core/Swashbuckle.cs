// Stand-in for Swashbuckle.Core (Swagger for ASP.NET Web API 2, not served here): the members 014's CoreModule calls.
// EnableSwagger serves the Web API's Swagger 2.0 document at swagger/docs/{apiVersion}, built from Web API's ApiExplorer:
// a path a route template, an operation a method (ResolveConflictingActions picks one where several share them), tagged
// by GroupActionsBy and passed through the operation filters; the schemas of bodies and results are kept in the
// document's definitions (ids the type's full name with UseFullTypeNameInSchemaIds, enums as names with
// DescribeAllEnumsAsStrings). EnableSwaggerUi serves at swagger/ui/index a plain HTML table of that document's
// operations: the package's Swagger UI scripts are not here.
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using System.Web.Http.Description;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Newtonsoft.Json.Serialization;
using Swashbuckle.Swagger;

namespace Swashbuckle.Application
{
    public static class HttpConfigurationExtensions
    {
        public static SwaggerEnabledConfiguration EnableSwagger(this HttpConfiguration httpConfig, Action<SwaggerDocsConfig> configure)
        {
            var docsConfig = new SwaggerDocsConfig();
            configure?.Invoke(docsConfig);
            httpConfig.Routes.MapHttpRoute("swagger_docs", "swagger/docs/{apiVersion}", null, null,
                new DocumentHandler((request, version) => docsConfig.GetSwagger(httpConfig, request, version) is JObject doc
                    ? new StringContent(doc.ToString(), Encoding.UTF8, "application/json") : null));
            return new SwaggerEnabledConfiguration(httpConfig, docsConfig);
        }
    }

    public class SwaggerEnabledConfiguration
    {
        private readonly HttpConfiguration httpConfig;
        private readonly SwaggerDocsConfig docsConfig;

        internal SwaggerEnabledConfiguration(HttpConfiguration httpConfig, SwaggerDocsConfig docsConfig)
        {
            this.httpConfig = httpConfig;
            this.docsConfig = docsConfig;
        }

        public void EnableSwaggerUi(Action<SwaggerUiConfig> configure)
        {
            configure?.Invoke(new SwaggerUiConfig());
            // The real package maps swagger/ui/{*assetPath}, serving the UI and its assets, plus a
            // swagger shortcut route that redirects to swagger/ui/index. This stub maps only the
            // exact path swagger/ui/index, so any other path under swagger/ui, or plain swagger,
            // gets no route here.
            httpConfig.Routes.MapHttpRoute("swagger_ui", "swagger/ui/index", null, null,
                new DocumentHandler((request, version) => new StringContent(ToHtml(docsConfig.GetSwagger(httpConfig, request, docsConfig.Version)), Encoding.UTF8, "text/html")));
        }

        private static string ToHtml(JObject doc)
        {
            var html = new StringBuilder();
            var title = HttpUtility.HtmlEncode((string)doc["info"]["title"] + " " + (string)doc["info"]["version"]);
            html.Append("<!DOCTYPE html>\n<html>\n<head><title>").Append(title).Append("</title></head>\n<body>\n<h1>").Append(title).Append("</h1>\n<table>\n");
            foreach (var path in ((JObject)doc["paths"]).Properties())
                foreach (var operation in ((JObject)path.Value).Properties())
                    html.Append("<tr><td>").Append(HttpUtility.HtmlEncode(string.Join(", ", operation.Value["tags"] ?? new JArray())))
                        .Append("</td><td>").Append(operation.Name.ToUpperInvariant())
                        .Append("</td><td>").Append(HttpUtility.HtmlEncode(path.Name))
                        .Append("</td><td>").Append(HttpUtility.HtmlEncode((string)operation.Value["summary"])).Append("</td></tr>\n");
            return html.Append("</table>\n</body>\n</html>\n").ToString();
        }
    }

    /// <summary>
    /// SwaggerUiConfig is empty in this stub, so whatever EnableSwaggerUi's configure action sets
    /// on it has no effect. The real class has UI settings such as the document title, injected
    /// scripts and stylesheets, and doc expansion.
    /// </summary>
    public class SwaggerUiConfig
    {
    }

    public class SwaggerDocsConfig
    {
        internal string Version = "v1";
        private string title = string.Empty;
        private bool fullTypeNames, enumsAsStrings, camelCaseEnums;
        private Func<IEnumerable<ApiDescription>, ApiDescription> conflictResolver = descriptions =>
            throw new NotSupportedException("Multiple operations with path '" + descriptions.First().RelativePath + "' and method '" + descriptions.First().HttpMethod + "'.");
        private Func<ApiDescription, string> groupBy = description => description.ActionDescriptor.ControllerDescriptor.ControllerName;
        private readonly List<IOperationFilter> operationFilters = new List<IOperationFilter>();

        public void SingleApiVersion(string version, string title)
        {
            Version = version;
            this.title = title;
        }

        public void UseFullTypeNameInSchemaIds() => fullTypeNames = true;

        public void DescribeAllEnumsAsStrings(bool camelCase = true)
        {
            enumsAsStrings = true;
            camelCaseEnums = camelCase;
        }

        public void ResolveConflictingActions(Func<IEnumerable<ApiDescription>, ApiDescription> conflictingActionsResolver) => conflictResolver = conflictingActionsResolver;

        public void GroupActionsBy(Func<ApiDescription, string> keySelector) => groupBy = keySelector;

        public void OperationFilter<TFilter>() where TFilter : IOperationFilter, new() => operationFilters.Add(new TFilter());

        /// <summary>The document of the given version, or null for a version that isn't this one.</summary>
        internal JObject GetSwagger(HttpConfiguration httpConfig, HttpRequestMessage request, string apiVersion)
        {
            if (apiVersion != Version) return null;

            var registry = new SchemaRegistry(fullTypeNames, enumsAsStrings, camelCaseEnums);
            var paths = new JObject();
            var ignoreNulls = JsonSerializer.Create(new JsonSerializerSettings { NullValueHandling = NullValueHandling.Ignore });
            foreach (var byPath in httpConfig.Services.GetApiExplorer().ApiDescriptions.GroupBy(d => "/" + d.RelativePath.Split('?')[0]).OrderBy(g => g.Key))
            {
                var pathItem = new JObject();
                foreach (var byMethod in byPath.GroupBy(d => d.HttpMethod.Method.ToLowerInvariant()))
                {
                    var description = byMethod.Count() > 1 ? conflictResolver(byMethod) : byMethod.First();
                    var resultType = description.ResponseDescription.ResponseType ?? description.ResponseDescription.DeclaredType;
                    var operation = new Operation
                    {
                        tags = new List<string> { groupBy(description) },
                        operationId = description.ActionDescriptor.ControllerDescriptor.ControllerName + "_" + description.ActionDescriptor.ActionName,
                        parameters = description.ParameterDescriptions.Where(p => p.ParameterDescriptor != null)
                            .Select(p => CreateParameter(p, byPath.Key, registry)).ToList(),
                        responses = resultType == null || resultType == typeof(void)
                            ? new JObject { ["204"] = new JObject { ["description"] = "No Content" } }
                            : new JObject { ["200"] = new JObject { ["description"] = "OK", ["schema"] = registry.GetOrRegister(resultType) } },
                    };
                    foreach (var filter in operationFilters) filter.Apply(operation, registry, description);
                    pathItem[byMethod.Key] = JObject.FromObject(operation, ignoreNulls);
                }
                paths[byPath.Key] = pathItem;
            }

            return new JObject
            {
                ["swagger"] = "2.0",
                ["info"] = new JObject { ["version"] = Version, ["title"] = title },
                ["host"] = request.RequestUri.Authority,
                ["basePath"] = request.GetRequestContext()?.VirtualPathRoot ?? "/",
                ["schemes"] = new JArray(request.RequestUri.Scheme),
                ["paths"] = paths,
                ["definitions"] = JObject.FromObject(registry.Definitions),
            };
        }

        private static JObject CreateParameter(ApiParameterDescription parameter, string path, SchemaRegistry registry)
        {
            var location = parameter.Source == ApiParameterSource.FromBody ? "body"
                : path.Contains("{" + parameter.Name + "}") || path.Contains("{*" + parameter.Name + "}") ? "path" : "query";
            var result = new JObject { ["name"] = parameter.Name, ["in"] = location, ["required"] = location == "path" || !parameter.ParameterDescriptor.IsOptional };
            var schema = registry.GetOrRegister(parameter.ParameterDescriptor.ParameterType);
            if (location == "body") result["schema"] = schema;
            else result.Merge(schema);
            return result;
        }
    }

    /// <summary>Answers its route with the content the function gives for the request and the route's apiVersion (404 when none).</summary>
    internal class DocumentHandler : HttpMessageHandler
    {
        private readonly Func<HttpRequestMessage, string, HttpContent> content;

        public DocumentHandler(Func<HttpRequestMessage, string, HttpContent> content) => this.content = content;

        protected override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
        {
            request.GetRouteData().Values.TryGetValue("apiVersion", out var version);
            var body = content(request, version as string);
            return Task.FromResult(body == null ? request.CreateResponse(HttpStatusCode.NotFound) : new HttpResponseMessage(HttpStatusCode.OK) { Content = body, RequestMessage = request });
        }
    }
}

namespace Swashbuckle.Swagger
{
    public interface IOperationFilter
    {
        void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription);
    }

    /// <summary>
    /// The real Operation also has fields such as description, consumes, produces, schemes,
    /// deprecated and security. It types parameters as a list of Parameter objects and responses as
    /// a dictionary of Response objects. Here a filter sees only these five fields, with parameters
    /// and responses held as raw JSON objects.
    /// </summary>
    public class Operation
    {
        public List<string> tags;
        public string summary;
        public string operationId;
        public List<JObject> parameters;
        public JObject responses;
    }

    /// <summary>The schemas of a document: primitives inline, enums as names or numbers, complex types by reference to Definitions.</summary>
    public class SchemaRegistry
    {
        private readonly bool fullTypeNames, enumsAsStrings, camelCaseEnums;
        private static readonly DefaultContractResolver contractResolver = new DefaultContractResolver();

        internal SortedDictionary<string, JObject> Definitions { get; } = new SortedDictionary<string, JObject>();

        internal SchemaRegistry(bool fullTypeNames, bool enumsAsStrings, bool camelCaseEnums)
        {
            this.fullTypeNames = fullTypeNames;
            this.enumsAsStrings = enumsAsStrings;
            this.camelCaseEnums = camelCaseEnums;
        }

        public JObject GetOrRegister(Type type)
        {
            type = Nullable.GetUnderlyingType(type) ?? type;
            if (type.IsEnum)
                return enumsAsStrings
                    ? new JObject { ["type"] = "string", ["enum"] = new JArray(Enum.GetNames(type).Select(n => camelCaseEnums ? char.ToLowerInvariant(n[0]) + n.Substring(1) : n)) }
                    : new JObject { ["type"] = "integer", ["format"] = "int32", ["enum"] = new JArray(Enum.GetValues(type).Cast<object>().Select(Convert.ToInt64)) };
            if (type == typeof(string) || type == typeof(char)) return Primitive("string", null);
            if (type == typeof(bool)) return Primitive("boolean", null);
            if (type == typeof(byte) || type == typeof(sbyte) || type == typeof(short) || type == typeof(ushort) || type == typeof(int) || type == typeof(uint)) return Primitive("integer", "int32");
            if (type == typeof(long) || type == typeof(ulong)) return Primitive("integer", "int64");
            if (type == typeof(float)) return Primitive("number", "float");
            if (type == typeof(double) || type == typeof(decimal)) return Primitive("number", "double");
            if (type == typeof(DateTime) || type == typeof(DateTimeOffset)) return Primitive("string", "date-time");
            if (type == typeof(Guid)) return Primitive("string", "uuid");
            if (type == typeof(byte[])) return Primitive("string", "byte");

            var contract = contractResolver.ResolveContract(type);
            if (contract is JsonDictionaryContract dictionary)
                return new JObject { ["type"] = "object", ["additionalProperties"] = GetOrRegister(dictionary.DictionaryValueType ?? typeof(object)) };
            if (contract is JsonArrayContract array)
                return new JObject { ["type"] = "array", ["items"] = GetOrRegister(array.CollectionItemType ?? typeof(object)) };
            if (!(contract is JsonObjectContract objectContract) || type == typeof(object))
                return new JObject { ["type"] = "object" };

            var id = SchemaId(type);
            if (!Definitions.ContainsKey(id))
            {
                var properties = new JObject();
                Definitions[id] = new JObject { ["type"] = "object", ["properties"] = properties };
                foreach (var property in objectContract.Properties.Where(p => !p.Ignored))
                    properties[property.PropertyName] = GetOrRegister(property.PropertyType);
            }
            return new JObject { ["$ref"] = "#/definitions/" + id };
        }

        private static JObject Primitive(string type, string format)
            => format == null ? new JObject { ["type"] = type } : new JObject { ["type"] = type, ["format"] = format };

        private string SchemaId(Type type)
        {
            var tick = type.Name.IndexOf('`');
            var name = type.IsGenericType && tick > 0
                ? type.Name.Substring(0, tick) + "[" + string.Join(",", type.GetGenericArguments().Select(SchemaId)) + "]"
                : type.Name;
            if (!fullTypeNames) return name;
            for (var outer = type.DeclaringType; outer != null; outer = outer.DeclaringType) name = outer.Name + "." + name;
            return type.Namespace == null ? name : type.Namespace + "." + name;
        }
    }
}
