namespace Tornenix.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Web;

    public static class HttpRequest_Extensions
    {
        /// <summary>
        /// Returns the raw URL with the application path cut off the front, for example
        /// "/app/page?x=1" with application path "/app" gives "/page?x=1".
        /// </summary>
        public static string RawUrlNoVDir(this HttpRequest httpRequest)
        {
            if (httpRequest.ApplicationPath == null)
            {
                return httpRequest.RawUrl;
            }
            else
            {
                // copied from official source code, without "* 2"
                // it probably assumes always that virtual dir starts with "/"
                var m_AppPathPrefix = httpRequest.ApplicationPath.TrimEnd('/').Length;

                // Assumes the raw URL starts with the application path; a shorter raw URL makes
                // Substring throw.
                return httpRequest.RawUrl.Substring(m_AppPathPrefix);
            }
        }

        /// <summary>
        /// Returns DateTime.MinValue when the header is absent, so any real modification date
        /// compares as newer.
        /// </summary>
        public static DateTime IfModifiedSince(this HttpRequest httpRequest)
        {
            var ifModifiedSinceStr = httpRequest.Headers["If-Modified-Since"];
            if (ifModifiedSinceStr != null)
            {
                return HttpProtocolUtils.String2Date(ifModifiedSinceStr);
            }
            else
            {
                return DateTime.MinValue;
            }
        }

        public static string IfNoneMatch(this HttpRequest httpRequest)
        {
            return httpRequest.Headers["If-None-Match"];
        }

        /// <summary>
        /// An absent header gives eight zero bytes; with dontThrowException set, an unparsable
        /// value also gives eight zero bytes instead of an exception.
        /// </summary>
        public static byte[] IfNoneMatchAsBytes(this HttpRequest httpRequest, bool dontThrowException = false)
        {
            var ifNoneMatch = httpRequest.IfNoneMatch();

            if (ifNoneMatch == null)
            {
                return new byte[8]; // the default is made of zeroes
            }
            else
            {
                // Quotes, apostrophes and spaces around the tag are removed before hex parsing.
                return HexStringHelper.ToByteArray(ifNoneMatch.Trim(new char[] { '\"', '\'', ' ' }), dontThrowException ? new byte[8] : null);
            }
        }

        public static void SetETag(this HttpCachePolicy cache, byte[] eTag)
        {
            // The cacheability must be set so that the ETag is emitted alongside it.
            cache.SetCacheability(HttpCacheability.ServerAndPrivate);
            cache.SetETag("\"" + eTag.ToHexString(true) + "\"");
        }

        /// <summary>
        /// Gets a list of tuples, each containing the URL query parameters key/value.
        /// </summary>
        /// <param name="value4ParmsWithoutValue">If there are query parameters with no value (ie /link/id?param ) the value part is set to this value</param>
        public static List<ValueTuple<string, string>> GetQueryParameters(this HttpRequest request, string value4ParmsWithoutValue = null)
        {
            System.Collections.Generic.List<ValueTuple<string, string>> out_ = new List<ValueTuple<string, string>>();

            // The raw URL is split on its separators first; each name and value is decoded afterwards.
            var url = request.RawUrl;

            var startString = url.IndexOf('?');
            if (startString == -1)
            {
                return out_;
            }

            var queryString = url.Substring(startString + 1);
            if (queryString.IsNullOrWhiteSpace())
            {
                return out_;
            }

            var parameters = queryString.Split('&');
            foreach (var parameter in parameters)
            {
                var equalSignPosition = parameter.IndexOf('=');
                // A parameter starting with '=' (position 0) counts as having no value, and the
                // whole text, including '=', becomes its name.
                if (equalSignPosition > 0)
                {
                    out_.Add((System.Web.HttpUtility.UrlDecode(parameter.Left(equalSignPosition)), System.Web.HttpUtility.UrlDecode(parameter.Substring(equalSignPosition + 1))));
                }
                else
                {
                    out_.Add((System.Web.HttpUtility.UrlDecode(parameter), value4ParmsWithoutValue));
                }
            }

            return out_;
        }

        /// <summary>
        /// Allow easy access of query parameters by index
        /// </summary>
        public static ValueTuple<string, string> GetQueryParameter(this HttpRequest request, int index, string value4ParmsWithoutValue = null)
        {
            // Throws IndexOutOfRangeException for a negative index, an empty query or an index
            // past the end.
            if (index < 0)
            {
                throw new IndexOutOfRangeException();
            }
            var parametersList = request.GetQueryParameters(value4ParmsWithoutValue: value4ParmsWithoutValue);
            if (parametersList.Count == 0)
            {
                throw new IndexOutOfRangeException();
            }

            if (index > parametersList.Count - 1)
            {
                throw new IndexOutOfRangeException();
            }

            return parametersList[index];
        }

        /// <summary>
        /// Allow easy access of query parameters by name (parameter names are case insensitive)
        /// </summary>
        public static string GetQueryParameter(this HttpRequest request, string name, string value4ParmsWithoutValue = null)
        {
            var parameter = request.GetQueryParameters(value4ParmsWithoutValue: value4ParmsWithoutValue).FirstOrDefault(e => e.Item1.EqualsIcIc(name));
            // A missing name yields the default tuple, which maps to null; a match whose name and
            // value are both null is also reported as null.
            return parameter == new ValueTuple<string, string>() ? null : parameter.Item2;
        }
    }
}
