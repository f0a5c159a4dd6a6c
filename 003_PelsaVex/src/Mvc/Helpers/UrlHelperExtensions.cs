/*
 * URL helpers. One rebuilds the current path with a single query parameter replaced or added; the
 * other wraps an action URL in a javascript: call to the client function selectInputValue.
 */
using System.Web;
using System.Web.Mvc;
using Vallarex.Calbenix;

namespace PelsaVex.Mvc.Helpers
{
  public static class UrlHelperExtensions
  {
    public static string ChangeActionParam(this UrlHelper helper, string key, object value)
    {
      var request = HttpContext.Current.Request;
      var queryString = HttpUtility.ParseQueryString(request.Url.Query);
      // Setting the key replaces all of its existing values. The collection's ToString re-encodes
      // the whole query.
      queryString[key] = value.ToString();
      return request.Url.AbsolutePath + @"?" + queryString;
    }

    public static string SelectItemAction(this UrlHelper helper, string itemName, string actionName, string controllerName = null, object routeValues = null)
    {
      string href = helper.Action(actionName, controllerName, routeValues);
      // Both arguments pass through ToJavaString before being placed inside single quotes.
      return string.Format("javascript:selectInputValue('{0}', '{1}')", itemName.ToJavaString(), href.ToJavaString());
    }
  }
}
