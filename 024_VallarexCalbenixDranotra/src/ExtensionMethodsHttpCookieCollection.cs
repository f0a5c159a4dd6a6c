/*
 * Lookups on a cookie collection that tolerate nulls: each overload returns the supplied fallback
 * when the collection or the named cookie is missing, and the one-argument forms fall back to
 * null.
 */
using System.Web;

namespace Vallarex.Calbenix.Dranotra
{
    public static class ExtensionMethodsHttpCookieCollection
    {

        public static HttpCookie GetItem(this HttpCookieCollection hcc, string varName, HttpCookie valueIfNull)
        {
            if (hcc == null) return valueIfNull;
            HttpCookie loS = hcc[varName];
            return loS ?? valueIfNull;
        }
        public static HttpCookie GetItem(this HttpCookieCollection hcc, string varName) { return GetItem(hcc, varName, null); }

        public static string GetItemValue(this HttpCookieCollection hcc, string varName, string valueIfNull)
        {
            if (hcc == null) return valueIfNull;
            HttpCookie hc = hcc[varName];
            // A cookie that is found yields its Value even when that is empty; the fallback
            // applies only to a missing cookie.
            return hc == null ? valueIfNull : hc.Value;
        }
        public static string GetItemValue(this HttpCookieCollection hcc, string varName) { return GetItemValue(hcc, varName, null); }


    }
}
