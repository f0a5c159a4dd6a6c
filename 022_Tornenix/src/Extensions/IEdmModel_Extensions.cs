/*
 * Builds OData query options for entity type T from a request and validates them only when
 * validation settings are given.
 */
namespace Tornenix.Extensions
{
    using System.Net.Http;
    using System.Web.Http.OData;
    using System.Web.Http.OData.Query;

    public static class IEdmModel_Extensions
    {
        public static ODataQueryOptions BuildOptions<T>(this Microsoft.Data.Edm.IEdmModel model, HttpRequestMessage request, ODataValidationSettings validation = null) where T : class // this is an extension target for IEdmModel!!!
        {
            ODataQueryContext context = new ODataQueryContext(model, typeof(T));

            var queryOptions = new ODataQueryOptions<T>(context, request);

            if (validation != null)
            {
                // The caller's settings object is changed in place to allow 2000 nodes before
                // Validate runs, and Validate throws if the query breaks the settings.
                validation.MaxNodeCount = 2000;

                queryOptions.Validate(validation);
            }

            return queryOptions;
        }
    }
}
