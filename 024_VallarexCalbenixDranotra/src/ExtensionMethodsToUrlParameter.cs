/*
 * Formats a value as a URL-encoded "name=value&" pair, trailing ampersand included, ready for
 * concatenating into query strings.
 */
using System.Web;

namespace Vallarex.Calbenix.Dranotra
{
    public static class ExtensionMethodsToUrlParameter
    {
        public static string ToUrlParameter(this object value, string parameterName)
        {
            return string.Format("{0}={1}&", parameterName, HttpUtility.UrlEncode(value.ToString()));
        }
    }
}
