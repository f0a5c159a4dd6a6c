using System;
using System.Text;
using System.Web;

namespace TelsaVel
{
    /// <summary>
    /// The framework's few calls into the ASP.NET request and response, in one place: the handlers and the module
    /// reach HttpContext through these only.
    /// </summary>
    public static class Abstractions
    {
        public static string _HttpMethod(this HttpContext context) => context.Request.HttpMethod;

        public static string _PhysicalPath(this HttpContext context) => context.Request.PhysicalPath;

        public static string _MapPath(HttpContext context, string virtualPath) => context.Server.MapPath(virtualPath);

        public static string _AppRelativeCurrentExecutionFilePath(this HttpRequest request) => request.AppRelativeCurrentExecutionFilePath;

        /// <summary>A request sent by the client's script (XMLHttpRequest), which gets its failures as JSON.</summary>
        public static bool _IsAjaxRequest(this HttpRequest request)
            => request.Headers["X-Requested-With"] == "XMLHttpRequest";

        /// <summary>A path relative to the current request's folder made application-relative ("~/...").</summary>
        public static string _VirtualPathUtilityCombine(HttpRequest request, string relativePath)
            => VirtualPathUtility.Combine(request.AppRelativeCurrentExecutionFilePath, relativePath);

        /// <summary>The application's virtual path as the client writes it before a "/...": "" at the site's root, else "/alias".</summary>
        public static string _WebAliasCS(HttpContext context) => context.Request.ApplicationPath.TrimEnd('/');

        public static void _AppendHeader(HttpResponse response, string name, string value) => response.AppendHeader(name, value);

        public static void _SetCacheability(HttpResponse response, HttpCacheability cacheability) => response.Cache.SetCacheability(cacheability);

        /// <summary>Already expired: the client keeps no copy.</summary>
        public static void _SetExpires(HttpResponse response) => response.Cache.SetExpires(DateTime.UtcNow.AddYears(-1));

        public static void _SetLastModified(HttpResponse response, DateTime lastModified) => response.Cache.SetLastModified(lastModified);

        public static void _SetMaxAge(HttpResponse response, TimeSpan maxAge) => response.Cache.SetMaxAge(maxAge);

        public static void _SetContentEncoding(HttpResponse response) => response.ContentEncoding = Encoding.UTF8;
    }
}
