/*
 * Hooks an ASP.NET application into Web API and rewrites failed replies into a uniform JSON or
 * HTML failure response. PreApplicationStart sets paths, swaps Web API's default server for the
 * HttpServer subclass below and registers HttpModule; Configure then sets Web API up and registers
 * path-matched handlers. Web API requests pass through HttpServer.SendAsync, other requests
 * through the HttpModule events, and both paths build failures with the createFailureResponse
 * overloads, which fill an ErrorStruct that formatFailureResponse renders. The exception behind a
 * failure is shared between these paths through SmartExceptionHandler's per-request slot.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Http;
using System.Net.Http.Formatting;
using System.Reflection;
using System.Text;
using System.Threading;
using System.Threading.Tasks;
using System.Web;
using System.Web.Http;
using System.Web.Http.Controllers;
using System.Web.Http.Description;
using System.Web.Http.ExceptionHandling;
using System.Web.Http.WebHost;
using System.IO;
using System.IO.Compression;
using Newtonsoft.Json;
using Swashbuckle.Application;
using Swashbuckle.Swagger;
using Tornenix.Remoting;
using TelsaVel.Serialization;
using Tornenix;

#nullable enable

namespace TelsaVel
{
    public static class CoreModule
    {
        /// <summary>
        /// Status 250 is below 400, so isFailureStatusCode lists it explicitly; as an enum value it
        /// has no name, so its ToString gives "250".
        /// </summary>
        public const HttpStatusCode Tornenix250StatusCode = (HttpStatusCode)250;

        #region PreApplicationStart

        public static void PreApplicationStart()
        {
            // CodeBase is the assembly's file URI; LocalPath turns it into a file path such as
            // C:\site\bin\TelsaVel.dll.
            var thisFileUnsafePath = new Uri(Assembly.GetExecutingAssembly().CodeBase).LocalPath;
            // "../.." climbs past the file name and its folder, so C:\site\bin\TelsaVel.dll
            // becomes C:\site, which serves as both root and web root.
            var _rootDir = Path.GetFullPath(Path.Combine(thisFileUnsafePath, "../.."));
            var _webRootDir = _rootDir;

            Configuration.SetPaths(_rootDir, _webRootDir);

            var config = GlobalConfiguration.Configuration;
            var lazyServer = new Lazy<System.Web.Http.HttpServer>(() => new HttpServer(GlobalConfiguration.Configuration, GlobalConfiguration.DefaultHandler));
            // Replaces GlobalConfiguration's private static lazy server by reflection so the web
            // host builds the HttpServer subclass below and its SendAsync runs for Web API
            // requests; SetValue ignores the instance argument for a static field.
            typeof(GlobalConfiguration).GetField("_defaultServer", BindingFlags.NonPublic | BindingFlags.Static)!.SetValue(config, lazyServer);

            HttpApplication.RegisterModule(typeof(HttpModule));
        }

        #endregion

        #region Configure

        /// <summary>
        /// Configures Web API, registers the built-in handlers, then passes the CoreConfig to the
        /// caller, so the caller's registrations come after these; configAction may be null.
        /// </summary>
        public static void Configure(Action<CoreConfig>? configAction)
        {
            GlobalConfiguration.Configure(config => configureWebApi(config));

            var coreConfig = new CoreConfig();

            // Matches GET requests whose User-Agent contains "Trident/" or "MSIE"; a missing
            // header never matches.
            coreConfig.AddHandlerFree((ctx, url) =>
            {
                var UA = ctx.Request.UserAgent;
                return UA != null && UA.ContainsIcIc("Trident/", "MSIE");
            }, new HandlerSTOP(), Verbs.GET);

            coreConfig.AddHandlerFree((ctx, url) =>
            {
                // "~/FFX" is also the page createHtmlError sends the browser to for status 440 and
                // 410.
                return url.StartsWithIcIc("~/FFX");
            }, new HandlerDEAD(), Verbs.GET);

            coreConfig.AddHandlerFree((ctx, url) =>
            {
                return url.EndsWithIcIc(".ref");
            }, new HandlerCODE(), Verbs.GET);

            coreConfig.AddHandlerFree((ctx, url) =>
            {
				return url.EndsWithIcIc(".ts")
					|| url.EndsWithIcIc(".less")
					|| url.EndsWithIcIc(".map");
			}, new HandlerTEXT(), Verbs.GET);

			// Registered with AddHandlerSafe; the module looks these up at PostAuthorizeRequest
			// after the permission check, while the handlers above are looked up at BeginRequest.
			coreConfig.AddHandlerSafe((ctx, url) =>
			{
				return url.EndsWithIcIc(".html");
			}, new HandlerHTML(), Verbs.GET);

            if (configAction != null) configAction(coreConfig);
        }

        private static void configureWebApi(HttpConfiguration config)
        {
            config.MapHttpAttributeRoutes(new SmartDirectRouteProvider());

            // The default JSON formatter is removed and the replacement put first; the loop below
            // then strips every other formatter, leaving only the replacement.
            var oldJsonFormatter = (JsonMediaTypeFormatter)config.Formatters.OfType<JsonMediaTypeFormatter>().First()!;
            config.Formatters!.Remove(oldJsonFormatter);

            var newJsonFormatter = new SmartJsonMediaTypeFormatter();
            config.Formatters!.Insert(0, newJsonFormatter);

            config.Services.Replace(typeof(IExceptionHandler), new SmartExceptionHandler());

            newJsonFormatter.SerializerSettings.NullValueHandling = NullValueHandling.Include;

            // Iterates over a copy because removing from config.Formatters while enumerating it
            // would throw.
            var formatters = new List<MediaTypeFormatter>();
            formatters.AddRange(config.Formatters);
            foreach (var formatter in formatters)
            {
                if (formatter != newJsonFormatter) config.Formatters!.Remove(formatter);
            }

            // The negotiator always picks this one formatter, so responses are JSON regardless of
            // the Accept header.
            config.Services.Replace(typeof(IContentNegotiator), new SmartContentNegotiator(newJsonFormatter));
            config.Services.Replace(typeof(IActionValueBinder), new SmartActionValueBinder());

            // Inserted at index 0 so it is tried before the built-in rules; returning null for
            // actions without SmartRwRouteAttribute lets the next rules bind the parameter.
            config.ParameterBindingRules.Insert(0, pd =>
            {
                var attr = pd.ActionDescriptor.GetCustomAttributesLight<SmartRwRouteAttribute>();
                if (attr == null) return null;
                return new SmartModelBinder(pd);
            });

            // Swagger

            if (!Configuration.IsProduction)
            {
                // Swagger and its UI are registered only outside production.
                config.EnableSwagger(c =>
                {
                    c.SingleApiVersion("v1", "Domain ...");
                    c.UseFullTypeNameInSchemaIds();
                    c.DescribeAllEnumsAsStrings(false);

                    // When several actions share a path and method, the first description is kept
                    // instead of failing.
                    c.ResolveConflictingActions(conflictingApiDescriptions => conflictingApiDescriptions.First());
                    // Groups operations by the controller's RoutePrefix; a controller
                    // OrdersController without one goes into the group "[ OrdersController ]".
                    c.GroupActionsBy(apiDescription =>
                        {
                            var type = apiDescription.ActionDescriptor.ControllerDescriptor.ControllerType;
                            var obj = type.GetCustomAttributes(true).Where(el => el is RoutePrefixAttribute).FirstOrDefault();
                            var attr = obj as RoutePrefixAttribute;
                            if (attr == null) return "[ " + type.Name + " ]";
                            return attr.Prefix!;
                        }
                    );

                    c.OperationFilter<ActionSummaryOperationFilter>();
                })
                .EnableSwaggerUi(c => { });
            }
        }

        /// <summary>
        /// Sets each operation's summary to the method's reflected type full name plus the method
        /// name, for example Namespace.OrdersController.Get; the cast assumes reflected action
        /// descriptors.
        /// </summary>
        private class ActionSummaryOperationFilter : IOperationFilter
        {
            public void Apply(Operation operation, SchemaRegistry schemaRegistry, ApiDescription apiDescription)
            {
                var ca = (ReflectedHttpActionDescriptor)apiDescription.ActionDescriptor;
                var mi = ca.MethodInfo;

                operation.summary = mi.ReflectedType.FullName + "." + mi.Name;
            }
        }

        #endregion

        #region HttpModule

        /// <summary>
        /// Serves the path-matched handlers from CoreConfig and replaces failed non-Web API
        /// responses with a failure reply.
        /// </summary>
        public class HttpModule : IHttpModule
        {
            public void Init(HttpApplication httpApp)
            {
                httpApp.BeginRequest += (s, e) =>
                {
                    var ctx = ((HttpApplication)s).Context;
                    // App-relative path such as "~/FFX/x", the form the handler predicates match
                    // against.
                    var applicationPath = ctx.Request.AppRelativeCurrentExecutionFilePath;

                    var h = CoreConfig.GetHandlerFree(ctx, applicationPath);
                    if (h != null)
                    {
                        h.Handler.ProcessRequest(ctx);
                        // CompleteRequest skips the remaining pipeline events up to EndRequest, so
                        // routing and Web API never see the request.
                        ctx.ApplicationInstance.CompleteRequest();
                    }
                };

                httpApp.PostAuthorizeRequest += (s, e) =>
                {
                    var ctx = ((HttpApplication)s).Context;
                    var applicationPath = ctx.Request._AppRelativeCurrentExecutionFilePath();

                    var h = CoreConfig.GetHandlerSafe(ctx, applicationPath);
                    if (h != null)
                    {
						// Runs before the handler with no HttpRequestMessage; if it throws, the
						// Error event stores the exception and EndRequest renders it.
						TelsaVel.Core.Middleware.PermissionBase.Permission.Check(ctx.Request, null);

                        h.Handler.ProcessRequest(ctx);
                        ctx.ApplicationInstance.CompleteRequest();
                    }
                };

                httpApp.EndRequest += (s, e) =>
                {
                    var ctx = ((HttpApplication)s).Context;
                    // Web API requests are skipped because HttpServer.SendAsync has already
                    // rewritten their failures.
                    if (ctx.CurrentHandler is HttpControllerHandler) return;

                    FailureResponse? failureResponse = null;

                    // A stored exception takes precedence; without one only failure codes are
                    // rewritten, such as 404 or 250 but not 401 or 302.
                    var excp = SmartExceptionHandler.GetCurrentException();
                    if (excp != null)
                    {
                        failureResponse = createFailureResponse(excp);
                    }
                    else if (isFailureStatusCode(ctx.Response.StatusCode))
                    {
                        failureResponse = createFailureResponse(ctx.Response);
                    }

                    if (failureResponse != null)
                    {
                        if (!ctx.Response.BufferOutput) throw new Exception("NYI");

                        // Discards headers and content written so far before writing the failure
                        // body.
                        ctx.Response.Clear();
                        ctx.Response.ClearHeaders();
                        ctx.Response.ClearContent();
                        ctx.Response.StatusCode = (int)failureResponse.ResponseCode;
                        ctx.Response.ContentType = failureResponse.ResponseType;
                        ctx.Response.ContentEncoding = Encoding.UTF8;
                        ctx.Response.Write(failureResponse.ResponseData);

                        // Stops IIS from substituting its own error page for the non-2xx status.
                        ctx.Response.TrySkipIisCustomErrors = true;
                        ctx.ApplicationInstance.CompleteRequest();
                    }

                };

                httpApp.Error += (s, e) =>
                {
                    var ctx = ((HttpApplication)s).Context;
                    // Only the innermost cause of the first error is kept.
                    var firstError = ctx.AllErrors.Length > 0 ? ctx.AllErrors[0] : null;
                    var baseError = firstError?.GetBaseException();

                    SmartExceptionHandler.SetCurrentException(baseError);
                    // Clearing the error keeps ASP.NET from rendering its own error page, leaving
                    // the reply to EndRequest.
                    ctx.Server.ClearError();
                };
            }

            public void Dispose()
            {
            }
        }

        #endregion

        #region HttpServer

        /// <summary>
        /// Installed by PreApplicationStart; adds the permission check, gzip request decoding and
        /// failure rewriting around normal dispatch.
        /// </summary>
        public class HttpServer : System.Web.Http.HttpServer
        {
			public HttpServer() : base() { }
            public HttpServer(HttpConfiguration configuration) : base(configuration) { }
            public HttpServer(HttpMessageHandler dispatcher) : base(dispatcher) { }
            public HttpServer(HttpConfiguration configuration, HttpMessageHandler dispatcher) : base(configuration, dispatcher) { }

            /// <summary>
            /// The permission check, decoding and dispatch all sit inside the try, so an exception
            /// from any of them becomes a failure response instead of propagating.
            /// </summary>
            protected async override Task<HttpResponseMessage> SendAsync(HttpRequestMessage request, CancellationToken cancellationToken)
            {
                HttpResponseMessage? response = null;
                FailureResponse? failureResponse = null;
                try
                {
                    TelsaVel.Core.Middleware.PermissionBase.Permission.Check(HttpContext.Current.Request, request);

                    // Requests identified as web job calls keep their body as sent.
                    if (!PAL.IsCalledByWebJob(request))
                    {
                        // DecodeIfNeeded is awaited, so the request content is replaced before
                        // base.SendAsync starts.
                        await GZipContent.DecodeIfNeeded(request);
                    }

                    response = await base.SendAsync(request, cancellationToken);

                    // Web job callers get any status of 250 or more untouched, unformatted.
                    if ((int)response.StatusCode >= 250 && PAL.IsCalledByWebJob(request)) return response;

                    if (isFailureStatusCode((int)response.StatusCode))
                    {
                        // Prefers an exception stored during dispatch; otherwise the failure is
                        // rebuilt from the response's status and body.
                        var excp = SmartExceptionHandler.GetCurrentException();
                        failureResponse = excp != null ? createFailureResponse(excp) : createFailureResponse(response);
                    }
                }
                catch (Exception exception)
                {
                    failureResponse = createFailureResponse(exception);
                }

                if (failureResponse != null)
                {
                    // The original response is replaced by one carrying only the failure's status,
                    // content type and UTF-8 text.
                    response = new HttpResponseMessage
                    {
                        Content = new StringContent(failureResponse.ResponseData, Encoding.UTF8, failureResponse.ResponseType),
                        StatusCode = failureResponse.ResponseCode
                    };
                }

                return response;
            }

            /// <summary>
            /// DecodeIfNeeded swaps a gzip request body for a decompressing stream; instances wrap
            /// response content and compress it as it is written.
            /// </summary>
            internal class GZipContent : HttpContent
            {
                public async static Task DecodeIfNeeded(HttpRequestMessage request)
                {
                    var contentEncoding = request.Content.Headers.ContentEncoding;

                    // Case-insensitive; matches if any listed encoding is gzip, and a null
                    // collection compares as not true.
                    if (contentEncoding?.Where(el => el.EqualsIcIc("gzip")).Any() == true)
                    {
                        var originalStream = await request.Content.ReadAsStreamAsync();

                        var compressedStream = new System.IO.Compression.GZipStream(originalStream, System.IO.Compression.CompressionMode.Decompress);
                        var compressedContent = new StreamContent(compressedStream);

                        // Every header except Content-Encoding is copied so formatters still see
                        // the content type while reading plain bytes.
                        foreach (var header in request.Content.Headers)
                        {
                            if(!header.Key.EqualsIcIc("Content-Encoding"))
                                compressedContent.Headers.TryAddWithoutValidation(header.Key, header.Value);
                        }
                        request.Content = compressedContent;
                    }
                }

                public static void EncodeIfNeeded(HttpResponseMessage response)
                {
                    // Null content and PushStreamContent are left uncompressed.
                    if (response.Content == null || response.Content is PushStreamContent) return;

                    var acceptEncoding = response.RequestMessage.Headers.AcceptEncoding;

                    // Compresses only when the request's Accept-Encoding lists gzip.
                    if (acceptEncoding?.Where(el => el.Value.EqualsIcIc("gzip")).Any() == true)
                    {
                        response.Content = new HttpServer.GZipContent(response.Content);
                    }
                }

                // -----------------------------------

                private HttpContent originalContent;

                /// <summary>
                /// Copies the wrapped content's headers and adds gzip to Content-Encoding so the
                /// client decompresses.
                /// </summary>
                protected GZipContent(HttpContent content)
                {
                    originalContent = content;

                    foreach (var header in originalContent.Headers)
                    {
                        base.Headers.TryAddWithoutValidation(header.Key, header.Value);
                    }

                    base.Headers.ContentEncoding.Add("gzip");
                }

                /// <summary>
                /// The compressed size is unknown until written, so no length is computed in
                /// advance.
                /// </summary>
                protected override bool TryComputeLength(out long length)
                {
                    length = -1;
                    return false;
                }

                protected override async Task SerializeToStreamAsync(Stream originalStream, TransportContext context)
                {
                    // Disposing the GZipStream writes its final block; leaveOpen keeps that from
                    // also closing the output stream the host still owns.
                    var compressedStream = new GZipStream(originalStream, CompressionMode.Compress, leaveOpen: true); // leaveOpen: true important !!!!
                    try
                    {
                        await this.originalContent.CopyToAsync(compressedStream);
                    }
                    finally
                    {
                        compressedStream.Dispose();
                    }
                }
            }
        }

        #endregion

        #region FailureResponse - create methods

        private class FailureResponse
        {
            public HttpStatusCode ResponseCode;
            public string ResponseType;
            public string ResponseData;
        }

        /// <summary>
        /// Client text is the short message, traces text goes only to the log, detail text is the
        /// error-page script.
        /// </summary>
        private class ErrorStruct
        {
            public HttpStatusCode ResponseCode;
            public string m_ClientText;
            public string m_TracesText;
            public string m_DetailText;
            /// <summary>
            /// Empty unless traces text is set, so an identifier is shown only when
            /// formatFailureResponse logs an entry under it.
            /// </summary>
            public string m_TracesUuid
            {
                get
                {
                    if (m_TracesText.IsNullOrEmpty()) return string.Empty;
                    return p_TracesUuid;
                }
            }
            private string p_TracesUuid;

            public ErrorStruct()
            {
                // "FFX" plus the first eight characters of the dash-free GUID string, eleven
                // characters in all, such as FFX1A2B3C4D.
                p_TracesUuid = "FFX" + Guid.NewGuid().ToUpperString().Replace("-", "").Substring(0, 8);
            }
        }

        /// <summary>
        /// Three tiers: an exception PAL recognizes becomes 250 with its client and traces texts,
        /// an HttpException keeps its code and message, anything else becomes 500 with error-page
        /// detail.
        /// </summary>
        private static FailureResponse createFailureResponse(Exception exception)
        {
            var errorStruct = new ErrorStruct();

            var clientTracesText = PAL.getClientTracesText(exception);
            if (clientTracesText != null)
            {
                errorStruct.ResponseCode = Tornenix250StatusCode;
                // Without client text this falls back to "250", since 250 has no enum name.
                errorStruct.m_ClientText = clientTracesText.ClientText ?? Tornenix250StatusCode.ToString();
                errorStruct.m_TracesText = clientTracesText.TracesText;
                errorStruct.m_DetailText = null;
            }
            else if (exception is HttpException httpExcp)
            {
                errorStruct.ResponseCode = (HttpStatusCode)httpExcp.GetHttpCode();
                // An empty message falls back to the status name, for example NotFound for 404.
                errorStruct.m_ClientText = !httpExcp.Message.IsNullOrEmpty() ? httpExcp.Message : System.Enum.GetName(typeof(HttpStatusCode), errorStruct.ResponseCode)!.ToString();
                errorStruct.m_TracesText = null;
                errorStruct.m_DetailText = null;
            }
            else
            {
                errorStruct.ResponseCode = HttpStatusCode.InternalServerError;
                errorStruct.m_ClientText = HttpStatusCode.InternalServerError.ToString();
                errorStruct.m_TracesText = null;
                errorStruct.m_DetailText = getNetYsodError(exception);
            }

            return formatFailureResponse(errorStruct);
        }

        private static FailureResponse createFailureResponse(HttpResponse response)
        {
            var errorStruct = new ErrorStruct();

            // A 403 with no current user becomes 440, which createHtmlError answers with a
            // redirect to the FFX page; a signed-in user keeps 403.
            errorStruct.ResponseCode = response.StatusCode == 403 && PAL.GetUser() == null ? ((HttpStatusCode)440) : ((HttpStatusCode)response.StatusCode);
            errorStruct.m_ClientText = response.StatusDescription;
            errorStruct.m_TracesText = null;
            errorStruct.m_DetailText = null;

            return formatFailureResponse(errorStruct);
        }

        /// <summary>
        /// For 250 the response's object value is offered to PAL, falling back to 400 if
        /// unrecognized; other codes are read from the HttpError body.
        /// </summary>
        private static FailureResponse createFailureResponse(HttpResponseMessage response)
        {
            var errorStruct = new ErrorStruct();

            if (response.StatusCode == Tornenix250StatusCode)
            {
                var contentValue = getContentValue(response);
                var clientTracesText = PAL.getClientTracesText(contentValue);
                if (clientTracesText != null)
                {
                    errorStruct.ResponseCode = response.StatusCode;
                    errorStruct.m_ClientText = clientTracesText.ClientText ?? response.StatusCode.ToString();
                    errorStruct.m_TracesText = clientTracesText.TracesText;
                    errorStruct.m_DetailText = null;
                }
                else
                {
                    errorStruct.ResponseCode = HttpStatusCode.BadRequest;
                    errorStruct.m_ClientText = HttpStatusCode.BadRequest.ToString();
                    errorStruct.m_TracesText = null;
                    errorStruct.m_DetailText = null;
                }
            }
            else
            {
                var contentError = getContentError(response);
                if (response.StatusCode == HttpStatusCode.InternalServerError)
                {
                    errorStruct.ResponseCode = response.StatusCode;
                    errorStruct.m_ClientText = HttpStatusCode.InternalServerError.ToString();
                    errorStruct.m_TracesText = null;
                    // The client sees only the status name; the exception message becomes
                    // error-page detail.
                    errorStruct.m_DetailText = getNetYsodError(new Exception(contentError.ExceptionMessage));
                }
                else
                {
                    errorStruct.ResponseCode = response.StatusCode;
                    errorStruct.m_ClientText = !contentError.Message.IsNullOrEmpty() ? contentError.Message : response.StatusCode.ToString();
                    errorStruct.m_TracesText = null;
                    // Detail is produced only when MessageDetail is non-empty.
                    errorStruct.m_DetailText = !contentError.MessageDetail.IsNullOrEmpty() ? getNetYsodError(new Exception(contentError.MessageDetail)) : null;
                }
            }

            return formatFailureResponse(errorStruct);
        }

        /// <summary>
        /// AJAX callers get JSON, others HTML, both with the same status code.
        /// </summary>
        private static FailureResponse formatFailureResponse(ErrorStruct errorStruct)
        {
            var failureResponse = new FailureResponse();

            if (HttpContext.Current.Request._IsAjaxRequest())
            {
                failureResponse.ResponseCode = errorStruct.ResponseCode;
                failureResponse.ResponseType = "application/json";
                failureResponse.ResponseData = createJsonError(errorStruct);
            }
            else
            {
                failureResponse.ResponseCode = errorStruct.ResponseCode;
                failureResponse.ResponseType = "text/html";
                failureResponse.ResponseData = createHtmlError(errorStruct);
            }

            // Logs under the identifier the reply shows, so a reported identifier finds its entry;
            // the text starts with "Ko(FFX1A2B3C4D)".
            if (!errorStruct.m_TracesText.IsNullOrEmpty())
            {
                var logText = string.Empty;
                logText += "\nKo(" + errorStruct.m_TracesUuid + ")\n\n";
                logText += errorStruct.m_TracesText;
                PAL.LogAI(logText);
            }

            return failureResponse;
        }

        /// <summary>
        /// Examples: 250, 400, 403, 404 and 500 return true; 200, 302 and 401 return false.
        /// </summary>
        private static bool isFailureStatusCode(int statusCode)
        {
            if (statusCode == (int)Tornenix250StatusCode) return true;
            return statusCode >= 400 && statusCode != 401;
        }

        /// <summary>
        /// Null when the content is not ObjectContent, as for string or stream bodies.
        /// </summary>
        private static object? getContentValue(HttpResponseMessage response)
        {
            var objectContent = response.Content as ObjectContent;
            return objectContent?.Value;
        }

        /// <summary>
        /// The reason phrase is the fallback if reading the body throws; if the body is read but is
        /// not HttpError JSON, the body text fills all three fields instead.
        /// </summary>
        private static HttpError getContentError(HttpResponseMessage response)
        {
            var raw = (string)response.ReasonPhrase;

            try
            {
                raw = response.Content?.ReadAsStringAsync().Result;
                return JsonConvert.DeserializeObject<HttpError>(raw, SerializerSettingsForSQL.Current)!;
            }
            catch (Exception)
            {
                return new HttpError
                {
                    Message = raw,
                    MessageDetail = raw,
                    ExceptionMessage = raw,
                };
            }
        }

        /// <summary>
        /// Returns script, not HTML: it overlays a full-window iframe and writes the base64-decoded
        /// error page into it; null when custom errors are enabled, so no detail is sent.
        /// </summary>
        private static string? getNetYsodError(Exception exception)
        {
            if (!HttpContext.Current.IsCustomErrorEnabled)
            {
                return @"
				setTimeout(function() {
					var d = document;
					var i = d.createElement('iframe');
					i.style = 'position:absolute;width:100%;height:100%;left:0;top:0;right:0;bottom:0;padding:0;margin:0;border-style:unset;z-index:999999999';
					d.body.appendChild(i);
					var c = i.contentDocument;
					c.open();
					c.write(atob('" + getYSOD(exception).ToBase64String() + @"'));
					c.close();
				}, 0);
			".Replace("\r", "").Replace("\n", "").Replace("\t", "");
            }
            return null;
        }

        private static string getYSOD(Exception exception)
        {
            // An HtmlException already carries its page, which is used as is.
            if (exception is HtmlException htmlException)
            {
                return htmlException.Html;
            }

            var baseException = exception;
            // Wrapping in HttpUnhandledException lets ASP.NET produce its detailed error page for
            // any exception.
            var unhandledException = new HttpUnhandledException(baseException.Message, baseException);
            return Encoding.UTF8.GetString(Encoding.Default.GetBytes(unhandledException.GetHtmlErrorMessage()));
        }

        #endregion

        #region createHtmlError

        /// <summary>
        /// Status 440 and 410 get a redirect script; other codes get the embedded error page with
        /// placeholders filled.
        /// </summary>
        private static string createHtmlError(ErrorStruct errorStruct)
        {
            string GetWebAppRoot()
            {
                var url = HttpContext.Current.Request.Url;
                var authority = url.IsDefaultPort ? url.Host : url.Authority;
                var schema = string.Format("{0}://{1}", url.Scheme, authority);
                if (HttpContext.Current.Request.ApplicationPath == "/") return schema;
                return schema + HttpContext.Current.Request.ApplicationPath;
            }

            if (errorStruct.ResponseCode == (HttpStatusCode)440 || errorStruct.ResponseCode == HttpStatusCode.Gone)
            {
                // Replaces the current history entry with the FFX URL, such as .../FFX#440, then
                // steps back; the popstate handler removes itself and loads that URL in the top
                // window, where the "~/FFX" handler serves it.
                return @"
					<html>
					<head>
						<script>
						var href = """ + HttpUtility.JavaScriptStringEncode(GetWebAppRoot() + "/FFX#" + ((int)errorStruct.ResponseCode).ToString()) + @""";
						top.onpopstate = e => { top.onpopstate = undefined; top.location.replace(href); };
						top.history.replaceState(null, '', href);
						history.go(-1);
						</script>
					</head>
					<body>
					</body>
					</html>
				";
            }

            // Detail text is inserted unencoded because it is script; the identifier and code are
            // HTML-encoded.
            return EmbeddedResourceReader.Read("Resources/ErrorMessagePAGE.html")
                .Replace("[%EXCEPTIONID%]", HttpUtility.HtmlEncode(errorStruct.m_TracesUuid))
                .Replace("[%HTTPSTATUSCODE%]", HttpUtility.HtmlEncode((int)errorStruct.ResponseCode).ToString())
                .Replace("[%CLIENTCONTENT%]", errorStruct.m_DetailText);
        }

        #endregion

        #region createJsonError

        /// <summary>
        /// Fields without values are still written as null because NullValueHandling is Include.
        /// </summary>
        private static string createJsonError(ErrorStruct errorStruct)
        {
            var serializerSettings = SerializerSettingsForSQL.Current;
            serializerSettings.NullValueHandling = NullValueHandling.Include;

            return JsonConvert.SerializeObject(new
            {
                Id = (string)null,
                AppErrorMessage = errorStruct.m_ClientText,
                UserErrorMessage = (string)null,
                SqlErrorMessage = (string)null,
                ExceptionDetail = errorStruct.m_DetailText?.ToBase64String(),
                TracesUuid = errorStruct.m_TracesUuid,
                Type = (string)"AjaxException",
                ResponseCode = errorStruct.ResponseCode,
            }, Formatting.Indented, serializerSettings);
        }

        #endregion
    }
}

#nullable disable
