/*
 * Converts ASP.NET HttpCookie objects into an HttpCookieCollection or into a System.Net
 * CookieContainer, the cookie store used by HttpClientHandler and HttpWebRequest. Every container
 * path goes through ToCookie. The HttpCookieCollection overloads first turn the collection into a
 * sequence with ToEnumerable and then reuse the sequence overloads. AddOrSet inserts or replaces a
 * single cookie by name.
 */
namespace Tornenix.Extensions
{
    using System;
    using System.Collections.Generic;
    using System.Linq;
    using System.Net;
    using System.Web;

    public static class HttpCookie_Extensions
    {
        public static HttpCookieCollection ToHttpCookieCollection(this IEnumerable<HttpCookie> httpCookies)
        {
            HttpCookieCollection cookieCollection = new HttpCookieCollection();
            foreach (HttpCookie c in httpCookies)
            {
                cookieCollection.Add(c);
            }

            return cookieCollection;
        }

        /// <summary>
        /// Without a Uri, CookieContainer.Add(Cookie) needs each cookie to carry its own Domain. A
        /// cookie whose Domain is blank, which ToCookie leaves unset, makes this overload throw;
        /// the Uri overloads supply the domain from the address instead.
        /// </summary>
        public static CookieContainer ToHttpCookieContainer(this IEnumerable<HttpCookie> httpCookies)
        {
            CookieContainer cookieContainer = new CookieContainer();
            foreach (HttpCookie c in httpCookies)
            {
                cookieContainer.Add(c.ToCookie());
            }

            return cookieContainer;
        }

        public static CookieContainer ToHttpCookieContainer(this IEnumerable<HttpCookie> httpCookies, Uri uri)
        {
            CookieContainer cookieContainer = new CookieContainer();
            foreach (HttpCookie c in httpCookies)
            {
                cookieContainer.Add(uri, c.ToCookie());
            }

            return cookieContainer;
        }

        public static CookieContainer ToHttpCookieContainer(this IEnumerable<HttpCookie> httpCookies, string baseAddress)
        {
            // The string must be an absolute URI, otherwise the Uri constructor throws before any
            // cookie is copied.
            Uri uri = new Uri(baseAddress);
            return httpCookies.ToHttpCookieContainer(uri);
        }

        public static CookieContainer ToHttpCookieContainer(this HttpCookieCollection httpCookieCollection)
        {
            return httpCookieCollection.ToEnumerable().ToHttpCookieContainer();
        }

        public static CookieContainer ToHttpCookieContainer(this HttpCookieCollection httpCookieCollection, Uri uri)
        {
            return httpCookieCollection.ToEnumerable().ToHttpCookieContainer(uri);
        }

        public static CookieContainer ToHttpCookieContainer(this HttpCookieCollection httpCookieCollection, string baseAddress)
        {
            return httpCookieCollection.ToEnumerable().ToHttpCookieContainer(baseAddress);
        }

        public static IEnumerable<HttpCookie> ToEnumerable(this HttpCookieCollection httpCookieCollection)
        {
           // Enumerating the collection yields cookie names, and each is looked up with Get. The
           // sequence is lazy, so the collection is read when the result is iterated, not when
           // this method returns.
           return httpCookieCollection.Cast<string>().Select(e => httpCookieCollection.Get(e));
        }

        public static void AddOrSet(this HttpCookieCollection cookiesCollection, HttpCookie httpCookie)
        {
            // Cannot use cookiesCollection.AllKeys because key(name) is case sensitive
            if (cookiesCollection[httpCookie.Name] != null)
            {
                // Set replaces the cookie stored under that name, whereas Add would append a
                // second cookie with the same name.
                cookiesCollection.Set(httpCookie);
            }
            else
            {
                cookiesCollection.Add(httpCookie);
            }
        }

        public static Cookie ToCookie(this HttpCookie httpCookie)
        {
            Cookie cookieOut = new Cookie(name: httpCookie.Name, value: httpCookie.Value, path: httpCookie.Path)
            {
                Expires = httpCookie.Expires,
                HttpOnly = httpCookie.HttpOnly,
                Secure = httpCookie.Secure
            };

            // A blank Domain is left unset so the Cookie keeps its own default, which lets the Uri
            // overloads of ToHttpCookieContainer fill it in from the address.
            if (!string.IsNullOrWhiteSpace(httpCookie.Domain))
            {
                cookieOut.Domain = httpCookie.Domain;
            }

            return cookieOut;
        }
    }
}
