/*
 * Keeps two static registries of request handlers, Free and Safe, each filled by its own Add
 * methods and searched by its own Get method. Registration wraps a matcher, a handler and a verb
 * set in a HandlerItem keyed by the table's current count, and an IHttpHandler is first wrapped in
 * HandlerProxy. A lookup parses the request's HTTP method into Verbs, skips items whose verb flags
 * do not overlap it, and returns the first item its enumeration yields whose matcher accepts the
 * context and URL, or null. AddPermission sets one process-wide permission object.
 */
using System;
using System.Collections.Concurrent;
using System.IO;
using System.Web;

namespace TelsaVel
{
    public partial class CoreConfig
    {
        /// <summary>
        /// Static, so every CoreConfig instance registers into and reads from the same two tables.
        /// </summary>
        internal static ConcurrentDictionary<int, HandlerItem> HandlerItemsFree;
        internal static ConcurrentDictionary<int, HandlerItem> HandlerItemsSafe;

        static CoreConfig()
        {
            HandlerItemsFree = new ConcurrentDictionary<int, HandlerItem>();
            HandlerItemsSafe = new ConcurrentDictionary<int, HandlerItem>();
        }

        /// <summary>
        /// Works once per process: after the static flag is set, a second call throws, and a null
        /// argument also throws before anything is stored.
        /// </summary>
        public void AddPermission(TelsaVel.Core.Middleware.PermissionBase permission)
        {
            if (TelsaVel.Core.Middleware.PermissionBase.PermissionAssigned)
            {
                throw new Exception("AddPermission already invoked.");
            }

            if (permission == null)
            {
                throw new Exception("Argument cannot be null.");
            }

            TelsaVel.Core.Middleware.PermissionBase.Permission = permission;
            TelsaVel.Core.Middleware.PermissionBase.PermissionAssigned = true;
        }

        public void AddHandlerFree(Func<HttpContext, String, Boolean> matcher, HandlerBody handler, Verbs verbs)
        {
            if (matcher == null)
            {
                throw new ArgumentNullException(nameof(matcher));
            }

            if (handler == null)
            {
                throw new ArgumentNullException(nameof(handler));
            }

            var handlerItem = new CoreConfig.HandlerItem()
            {
                Verbs = verbs,
                Matcher = matcher,
                Handler = handler
            };

            // The key is the count before insertion, so the first item gets key 0 and the next
            // gets key 1.
            HandlerItemsFree.TryAdd(HandlerItemsFree.Count, handlerItem);
        }

        /// <summary>
        /// Wraps the IHttpHandler so that both overloads store a HandlerBody.
        /// </summary>
        public void AddHandlerFree(Func<HttpContext, String, Boolean> matcher, IHttpHandler handler, Verbs verbs)
        {
            AddHandlerFree(matcher, new CoreConfig.HandlerProxy(handler), verbs);
        }

        public void AddHandlerSafe(Func<HttpContext, String, Boolean> matcher, HandlerBody handler, Verbs verbs)
        {
            if (matcher == null)
            {
                throw new ArgumentNullException(nameof(matcher));
            }

            if (handler == null)
            {
                throw new ArgumentNullException(nameof(handler));
            }

            var handlerItem = new CoreConfig.HandlerItem()
            {
                Verbs = verbs,
                Matcher = matcher,
                Handler = handler
            };

            HandlerItemsSafe.TryAdd(HandlerItemsSafe.Count, handlerItem);
        }

        public void AddHandlerSafe(Func<HttpContext, String, Boolean> matcher, IHttpHandler handler, Verbs verbs)
        {
            AddHandlerSafe(matcher, new CoreConfig.HandlerProxy(handler), verbs);
        }

        /// <summary>
        /// Returns null when no registered item both allows the request method and accepts the URL.
        /// </summary>
        internal static CoreConfig.HandlerItem GetHandlerFree(HttpContext ctx, String url)
        {
            Verbs verbs;
            // This TryParse overload is case-sensitive, so the method text must match a Verbs
            // member exactly; an unparsable method throws rather than returning null.
            if (!Enum.TryParse(ctx._HttpMethod(), out verbs))
            {
                throw new Exception("Invalid verb " + ctx._HttpMethod() + " in CoreModule");
            }

            foreach (var x in HandlerItemsFree)
            {
                var current = x.Value;

                // An item registered with two verb flags matches a request for either one, because
                // the AND keeps the shared bit; a zero result skips the matcher.
                if (0 != (verbs & current.Verbs))
                {
                    if (current.Matcher(ctx, url))
                    {
                        return current;
                    }
                }
            }

            return null;
        }

        internal static CoreConfig.HandlerItem GetHandlerSafe(HttpContext ctx, String url)
        {
            Verbs verbs;
            if (!Enum.TryParse(ctx._HttpMethod(), out verbs))
            {
                throw new Exception("Invalid verb " + ctx._HttpMethod() + " in CoreModule");
            }

            foreach (var x in HandlerItemsSafe)
            {
                var current = x.Value;

                if (0 != (verbs & current.Verbs))
                {
                    if (current.Matcher(ctx, url))
                    {
                        return current;
                    }
                }
            }

            return null;
        }

        /// <summary>
        /// Holds one registration, filled by the Add methods and read by the Get methods.
        /// </summary>
        internal class HandlerItem
        {
            public Verbs Verbs;
            public Func<HttpContext, String, Boolean> Matcher;
            public HandlerBody Handler;
        }

        /// <summary>
        /// Passes ProcessRequest straight through to the wrapped IHttpHandler.
        /// </summary>
        internal class HandlerProxy : HandlerBody
        {
            private IHttpHandler handler;

            public HandlerProxy(IHttpHandler httpHandler)
            {
                handler = httpHandler;
            }

            public override void ProcessRequest(HttpContext context)
            {
                handler.ProcessRequest(context);
            }
        }

        /// <summary>
        /// Base for registered handlers: subclasses implement ProcessRequest and can call the
        /// helpers to write an HTML page or send a file.
        /// </summary>
        public abstract class HandlerBody
        {
            public enum ResponseMode
            {
                None = 0,
                Write = 1,
                Transmit = 2,
            }

            public abstract void ProcessRequest(HttpContext context);

            /// <summary>
            /// Sets no-cache headers, HTML content type and status 200 before the body is written.
            /// </summary>
            protected virtual void WriteHtml(HttpContext context, String html)
            {
                Abstractions._SetCacheability(context.Response, HttpCacheability.NoCache);
                Abstractions._SetExpires(context.Response);
                context.Response.ContentType = "text/html";
                Abstractions._SetContentEncoding(context.Response);
                context.Response.StatusCode = 200;
                context.Response.Write(html);
            }

            /// <summary>
            /// Sends the file when the path is non-null and exists; otherwise it sets no-cache
            /// headers and status 404 and writes no body.
            /// </summary>
            protected virtual void WriteFile(HttpContext context, String physicalPath)
            {
                if (physicalPath != null && File.Exists(physicalPath))
                {
                    context.Response.TransmitFile(physicalPath);
                    return;
                }

                Abstractions._SetCacheability(context.Response, HttpCacheability.NoCache);
                Abstractions._SetExpires(context.Response);
                context.Response.StatusCode = 404;
            }
        }
    }
}
