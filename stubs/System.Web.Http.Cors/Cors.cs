// Stand-in for System.Web.Http.Cors (ASP.NET Web API CORS, Microsoft.AspNet.WebApi.Cors, not served here): only the member
// the suite calls. EnableCors switches on cross-origin support, whose policies come from [EnableCors] attributes on
// controllers and actions; the suite declares none, so no request gets CORS headers and every request passes on unchanged.
namespace System.Web.Http
{
    public static class CorsHttpConfigurationExtensions
    {
        public static void EnableCors(this HttpConfiguration httpConfiguration)
        {
            if (httpConfiguration == null) throw new ArgumentNullException(nameof(httpConfiguration));
        }
    }
}
