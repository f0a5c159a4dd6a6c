/*
 * UrlHelper extensions that normalise a content path to app-relative form, optionally prefix it
 * with the current or a given area, and resolve it to an absolute URL or a physical path. Other
 * helpers read segments of the request path or rewrite its query string.
 */
using System;
using System.Collections.Specialized;
using System.Web;
using System.Web.Mvc;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Web.Mvc.Extensions
{
    public static class ExtMth_UrlHelper
    {
        // Helper for tpl paths
        public static string SiteContent(this UrlHelper helper, string contentPath)
        {
            // contentPath must be non-empty. "/css/a.css" and "css/a.css" both become
            // "~/css/a.css".
            if (contentPath[0] == '/')
                contentPath = "~" + contentPath;
            else if (contentPath[0] != '~')
                contentPath = "~/" + contentPath;
            return VirtualPathUtility.ToAbsolute(contentPath);
        }

        // Helper for Area References contents path
        public static string AreaContent(this UrlHelper helper, string contentPath)
        {
            // Strips a leading "/" or a leading two-character "~/". Example: "~/img/x.png" in area
            // Shop becomes "~/Areas/Shop/img/x.png", and with no area it stays "~/img/x.png".
            if (contentPath[0] == '/')
                contentPath = contentPath.Substring(1);
            if (contentPath[0] == '~')
                contentPath = contentPath.Substring(2);

            string area = (string)helper.RequestContext.RouteData.DataTokens["area"];
            contentPath = "~/" + (String.IsNullOrEmpty(area) ? "" : "Areas/" + area + "/") + contentPath;

            return VirtualPathUtility.ToAbsolute(contentPath);
        }

        public static string AreaMapPath(this UrlHelper helper, string contentPath)
        {
            return HttpContext.Current.Request.MapPath(helper.AreaContent(contentPath));
        }

        public static string SiteMapPath(this UrlHelper helper, string contentPath)
        {
            return HttpContext.Current.Request.MapPath(helper.SiteContent(contentPath));
        }

        public static string AreaAction(this UrlHelper helper, string targetItem)
        {
            if (targetItem[0] == '/')
                targetItem = targetItem.Substring(1);
            if (targetItem[0] == '~')
                targetItem = targetItem.Substring(2);

            string area = (string)helper.RequestContext.RouteData.DataTokens["area"];
            // Unlike AreaContent, the area name goes in without "Areas/": "Home/Index" in area
            // Shop gives "~/Shop/Home/Index".
            targetItem = "~/" + (String.IsNullOrEmpty(area) ? "" : area + "/") + targetItem;

            return helper.Content(targetItem);
        }

        public static string AreaAction(this UrlHelper helper, string targetItem, string targetArea)
        {
            if (targetItem[0] == '/')
                targetItem = targetItem.Substring(1);
            if (targetItem[0] == '~')
                targetItem = targetItem.Substring(2);

            // A null targetArea falls back to the current route's area; an empty one yields no
            // area segment.
            string area = targetArea ?? (string)helper.RequestContext.RouteData.DataTokens["area"];
            targetItem = "~/" + (String.IsNullOrEmpty(area) ? "" : area + "/") + targetItem;

            return helper.Content(targetItem);
        }

        public static string CurrentScreen(this UrlHelper helper)
        {
            // Path "/app/Shop/Orders/List" splits into "", "app", "Shop", "Orders" and "List", so
            // this returns "Orders/List". A path with fewer than five segments throws.
            string[] Data = GS.Request.Path.Split('/');
            return Data[3] + "/" + Data[4];
        }

        public static string Image(this UrlHelper helper, string imageFullPath)
        {
            if (imageFullPath.IsNullOrEmpty()) return "";
            return helper.Content(ExtMth_String.Merge("~/Services/GetImage.ashx?Name={0}", imageFullPath));
        }

        public static string ChangeActionParam(this UrlHelper helper, string key, object value)
        {
            HttpRequest request = HttpContext.Current.Request;

            // Replaces or adds key in the current query: "?page=2&sort=name" with key page and
            // value 3 gives "/path?page=3&sort=name". value must not be null.
            NameValueCollection queryStringValues = HttpUtility.ParseQueryString(request.Url.Query);
            queryStringValues[key] = value.ToString();
            return request.Url.AbsolutePath + "?" + queryStringValues;
        }
    }
}
