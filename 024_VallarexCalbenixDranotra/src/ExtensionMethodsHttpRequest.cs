/*
 * Reads request parameters by name, first through the request indexer and then from the posted
 * form. It returns a default, a parsed int or bool, or throws when a required value is absent. The
 * base-parameter methods instead take the first query-string entry whatever its key.
 */
using System;
using System.Web;

namespace Vallarex.Calbenix.Dranotra
{
    public static class ExtensionMethodsHttpRequest
    {
        public static string GetParam(this HttpRequest hrq, string parameterName, string defaultValue)
        {
            // The request indexer already searches query string, form, cookies and server
            // variables; the Form lookup runs only when that yields null.
            string loS = hrq[parameterName] ?? hrq.Form[parameterName];
            if (loS == null) return defaultValue;
            return loS;
        }
        public static int GetParam(this HttpRequest hrq, string parameterName, int defaultValue)
        {
            string loS = hrq[parameterName] ?? hrq.Form[parameterName];
            if (loS == null) return defaultValue;
            // Only an absent parameter gets the default; text such as "abc" or an empty value
            // makes Int32.Parse throw.
            return Int32.Parse(loS);
        }
        public static bool GetParam(this HttpRequest hrq, string parameterName, bool defaultValue)
        {
            string loS = hrq[parameterName] ?? hrq.Form[parameterName];
            if (loS == null) return defaultValue;
            return loS.ParseAsBoolean();
        }

        public static string GetRequiredParam(this HttpRequest hrq, string parameterName)
        {
            string loS = hrq[parameterName] ?? hrq.Form[parameterName];
            // The parameter name becomes the exception's ParamName.
            if (loS == null) throw new ArgumentException("Paremetro obbligatorio", parameterName);
            return loS;
        }


        /// <summary>
        /// Reads the first query-string entry whatever its key; an empty query string returns the
        /// default.
        /// </summary>
        public static string GetBaseParam(this HttpRequest hrq, string defaultValue)
        {
            string loS = hrq.QueryString.Count == 0 ? null : hrq.QueryString[0];
            if (loS == null) return defaultValue;
            return loS;
        }
        public static string GetRequiredBaseParam(this HttpRequest hrq, string errorMsg)
        {
            if (hrq.QueryString.AllKeys.Length == 0)
                throw new ArgumentException(errorMsg, "(default)");

            // Only a keyless first entry is accepted, as in "page.aspx?123", where a segment
            // without '=' is stored under a null key; a named first key such as "?id=5" throws.
            Object ox = hrq.QueryString.AllKeys[0];
            if (ox != null)
                throw new ArgumentException(errorMsg, "(default)");

            // An empty keyless value also counts as missing.
            string loS = hrq.QueryString[0] ?? "";
            if (loS == "")
                throw new ArgumentException(errorMsg, "(default)");

            return loS;
        }
    }
}
