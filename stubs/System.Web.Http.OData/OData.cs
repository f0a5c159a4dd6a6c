// Stand-in for System.Web.Http.OData (ASP.NET Web API OData 5, not served here): only the members the suite calls:
// a model of entity sets, the query options of a request and their validation against the allowed options.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net.Http;
using Microsoft.Data.Edm;
using Microsoft.Data.OData;

namespace System.Web.Http.OData
{
    public class ODataQueryContext
    {
        /// <summary>
        /// The model and element type are only checked for null and not kept, unlike Web API OData,
        /// whose query context exposes them as Model and ElementClrType.
        /// </summary>
        public ODataQueryContext(IEdmModel model, Type elementClrType)
        {
            if (model == null) throw new ArgumentNullException(nameof(model));
            if (elementClrType == null) throw new ArgumentNullException(nameof(elementClrType));
        }
    }
}

namespace System.Web.Http.OData.Builder
{
    /// <summary>
    /// Builds a model; the suite reads nothing from it, so the entity sets added are not kept.
    /// </summary>
    public class ODataConventionModelBuilder
    {
        /// <summary>
        /// Registers nothing and returns nothing, unlike the real builder, which adds the entity
        /// set to the model and returns its EntitySetConfiguration.
        /// </summary>
        public void EntitySet<TEntityType>(string name) where TEntityType : class { }

        public IEdmModel GetEdmModel() => new Model();

        private class Model : IEdmModel
        {
        }
    }
}

namespace System.Web.Http.OData.Query
{
    [Flags]
    public enum AllowedQueryOptions
    {
        None = 0, Filter = 1, Expand = 2, Select = 4, OrderBy = 8, Top = 16, Skip = 32, InlineCount = 64, Format = 128, SkipToken = 256,
        All = Filter | Expand | Select | OrderBy | Top | Skip | InlineCount | Format | SkipToken
    }

    [Flags]
    public enum AllowedLogicalOperators
    {
        None = 0, Or = 1, And = 2, Equal = 4, NotEqual = 8, GreaterThan = 16, GreaterThanOrEqual = 32, LessThan = 64, LessThanOrEqual = 128, Not = 256,
        All = Or | And | Equal | NotEqual | GreaterThan | GreaterThanOrEqual | LessThan | LessThanOrEqual | Not
    }

    [Flags]
    public enum AllowedArithmeticOperators
    {
        None = 0, Add = 1, Subtract = 2, Multiply = 4, Divide = 8, Modulo = 16,
        All = Add | Subtract | Multiply | Divide | Modulo
    }

    [Flags]
    public enum AllowedFunctions
    {
        None = 0,
        AllFunctions = -1
    }

    public class ODataValidationSettings
    {
        public AllowedQueryOptions AllowedQueryOptions { get; set; } = AllowedQueryOptions.All;
        public AllowedLogicalOperators AllowedLogicalOperators { get; set; } = AllowedLogicalOperators.All;
        public AllowedArithmeticOperators AllowedArithmeticOperators { get; set; } = AllowedArithmeticOperators.All;
        public AllowedFunctions AllowedFunctions { get; set; } = AllowedFunctions.AllFunctions;
        public int MaxNodeCount { get; set; } = 100;
    }

    /// <summary>
    /// The $ options of a request's query string.
    /// </summary>
    public class ODataQueryOptions
    {
        private static readonly Dictionary<string, AllowedQueryOptions> optionNames = new Dictionary<string, AllowedQueryOptions>(StringComparer.OrdinalIgnoreCase)
        {
            ["$filter"] = AllowedQueryOptions.Filter, ["$expand"] = AllowedQueryOptions.Expand, ["$select"] = AllowedQueryOptions.Select,
            ["$orderby"] = AllowedQueryOptions.OrderBy, ["$top"] = AllowedQueryOptions.Top, ["$skip"] = AllowedQueryOptions.Skip,
            ["$inlinecount"] = AllowedQueryOptions.InlineCount, ["$format"] = AllowedQueryOptions.Format, ["$skiptoken"] = AllowedQueryOptions.SkipToken,
        };

        public ODataQueryOptions(ODataQueryContext context, HttpRequestMessage request)
        {
            if (context == null) throw new ArgumentNullException(nameof(context));
            if (request == null) throw new ArgumentNullException(nameof(request));
            var query = HttpUtility.ParseQueryString(request.RequestUri?.Query ?? string.Empty);
            RawValues = query.AllKeys
                .Where(k => k != null && k.StartsWith("$", StringComparison.Ordinal))
                .ToDictionary(k => k, k => query[k], StringComparer.OrdinalIgnoreCase);
        }

        public IReadOnlyDictionary<string, string> RawValues { get; }

        /// <summary>
        /// Throws ODataException for a $ option the settings do not allow.
        /// </summary>
        public virtual void Validate(ODataValidationSettings validationSettings)
        {
            if (validationSettings == null) throw new ArgumentNullException(nameof(validationSettings));
            // Only which $ options appear is checked, unlike the real Validate, which also holds
            // $filter to the allowed operators, functions and MaxNodeCount; the other settings are
            // never read here.
            foreach (var name in RawValues.Keys)
                if (optionNames.TryGetValue(name, out var option) && (validationSettings.AllowedQueryOptions & option) == 0)
                    throw new ODataException($"Query option '{name}' is not allowed.");
        }
    }

    public class ODataQueryOptions<TEntity> : ODataQueryOptions
    {
        public ODataQueryOptions(ODataQueryContext context, HttpRequestMessage request) : base(context, request) { }
    }
}

// Namespaces the suite imports without using their types here; a type makes them exist in this assembly.
namespace System.Web.Http.OData.Query.Validators
{
    internal static class NamespaceMarker { }
}

namespace System.Web.Http.OData.Routing
{
    internal static class NamespaceMarker { }
}
