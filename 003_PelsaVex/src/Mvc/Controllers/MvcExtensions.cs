/*
 * MVC action results and filters for HTTP caching. One result sends an empty 304 and another
 * writes any object as XML. Two filters set headers that forbid caching. The last filter does
 * conditional GET after the action has run: it reads an ETag source, a last-modified date, or both
 * from the ViewResult's ViewData or model, and compares them with the request's If-None-Match and
 * If-Modified-Since headers. On a match the action's result is replaced by the 304 result;
 * otherwise the page goes out with those validators set.
 */
using System;
using System.Collections.Generic;
using System.Reflection;
using System.Reflection.Emit;
using System.Web;
using System.Web.Mvc;

namespace PelsaVex.Mvc.Controllers
{
    public class HttpNotModifiedResult : HttpStatusCodeResult
    {
        public HttpNotModifiedResult() : base(304, "Not Modified")
        {

        }

        public override void ExecuteResult(ControllerContext context)
        {
            base.ExecuteResult(context);
            // The status line is written first, then the body is suppressed and Content-Length
            // forced to 0, so nothing the pipeline has buffered is sent.
            context.HttpContext.Response.SuppressContent = true;
            context.HttpContext.Response.AppendHeader("Content-Length", "0");
        }
    }

    public class XmlResult : ActionResult
    {
        public XmlResult(object objectToSerialize)
        {
            ObjectToSerialize = objectToSerialize;
        }

        public object ObjectToSerialize { get; private set; }

        public override void ExecuteResult(ControllerContext context)
        {
            // With a null object nothing happens: the response is not cleared and its content type
            // is left as it was.
            if (ObjectToSerialize != null)
            {
                context.HttpContext.Response.Clear();
                // The serializer uses the runtime type, so a derived instance is written with its
                // own members.
                var xs = new System.Xml.Serialization.XmlSerializer(ObjectToSerialize.GetType());
                context.HttpContext.Response.ContentType = "text/xml";
                xs.Serialize(context.HttpContext.Response.Output, ObjectToSerialize);
            }
        }
    }

    public class NoCacheAttribute : ActionFilterAttribute {
        public override void OnActionExecuting(ActionExecutingContext filterContext) {
            // Goes through HttpContext.Current, not filterContext, and runs before the action, so
            // the action can still change these settings.
            System.Web.HttpContext.Current.Response.Cache.SetExpires(DateTime.UtcNow.AddDays(-1));
            System.Web.HttpContext.Current.Response.Cache.SetValidUntilExpires(false);
            System.Web.HttpContext.Current.Response.Cache.SetRevalidation(System.Web.HttpCacheRevalidation.AllCaches);
            System.Web.HttpContext.Current.Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            System.Web.HttpContext.Current.Response.Cache.SetNoStore();
        }
    }

    public class NoCacheDebugAttribute : ActionFilterAttribute {
        public override void OnActionExecuting(ActionExecutingContext filterContext) {
            // Applies the same five settings as NoCacheAttribute; nothing in the body depends on a
            // debug build.
            System.Web.HttpContext.Current.Response.Cache.SetExpires(DateTime.UtcNow.AddDays(-1));
            System.Web.HttpContext.Current.Response.Cache.SetValidUntilExpires(false);
            System.Web.HttpContext.Current.Response.Cache.SetRevalidation(System.Web.HttpCacheRevalidation.AllCaches);
            System.Web.HttpContext.Current.Response.Cache.SetCacheability(System.Web.HttpCacheability.NoCache);
            System.Web.HttpContext.Current.Response.Cache.SetNoStore();
        }
    }

	public class LastModifiedCacheAttribute : ActionFilterAttribute
	{
		public LastModifiedCacheAttribute()
		{
			// Defaults: the date is read from the member or key "LastModified", the ETag bytes
			// from "Ts", and only the ETag is used.
			LastModifiedKey = "LastModified";
			ETagKey = "Ts";
			Mode = LastModifiedCacheMode.Etag;
		}

		public string LastModifiedKey { get; set; }

		public string ETagKey { get; set; }

		public LastModifiedCacheMode Mode { get; set; }

		public override void OnActionExecuted(ActionExecutedContext filterContext)
		{
			var response = filterContext.HttpContext.Response;
			// Runs after the action, so filterContext.Result already holds the ViewResult whose
			// data feeds the comparison.
			if (IsActionDataModified(filterContext))
			{
				response.Cache.SetCacheability(HttpCacheability.ServerAndPrivate);
				// A max-age of 0 makes clients revalidate on every request, which is what brings
				// the conditional headers back for the next comparison.
				response.Cache.SetMaxAge(new TimeSpan(0)); // LA PAGINA E' STALE
				switch (Mode)
				{
					case LastModifiedCacheMode.Etag:
						response.Cache.SetETag(string.Format("\"{0}\"", GetETag(filterContext)));
						break;
					case LastModifiedCacheMode.LastModified:
						response.Cache.SetLastModified(GetLastModified(filterContext));
						break;
					case LastModifiedCacheMode.Both:
					default:
						response.Cache.SetETag(string.Format("\"{0}\"", GetETag(filterContext)));
						response.Cache.SetLastModified(GetLastModified(filterContext));
						break;
				}
				base.OnActionExecuted(filterContext);
			}
			else
				filterContext.Result = new HttpNotModifiedResult();
		}

		protected virtual DateTime GetLastModified(ActionExecutedContext filterContext)
		{
			var viewResult = filterContext.Result as ViewResult;
			DateTime? lastModified = null;
			if (viewResult != null)
			{
				// ViewData is checked before the model. Any result other than a ViewResult, and
				// any view without the value, falls back to the current time, so the request is
				// then almost always treated as modified.
				lastModified = GetValue<DateTime?>(viewResult.ViewData, LastModifiedKey) ?? GetValue<DateTime?>(viewResult.Model, LastModifiedKey);
			}
			return lastModified ?? DateTime.UtcNow;
		}

		protected virtual string GetETag(ActionExecutedContext filterContext)
		{
			var viewResult = filterContext.Result as ViewResult;
			byte[] ts = null;
			if (viewResult != null)
			{
				// Without stored bytes, a fresh random GUID is used, so the ETag never matches and
				// every response is sent in full.
				ts = GetValue<byte[]>(viewResult.ViewData, ETagKey) ?? GetValue<byte[]>(viewResult.Model, ETagKey);
			}
			if (ts == null)
				ts = Guid.NewGuid().ToByteArray();
			// Hex without dashes: bytes {0x00, 0x07, 0xD1} give "0007D1".
			return BitConverter.ToString(ts).Replace("-", "");
		}

		/// <summary>
		/// Looks for an instance property first, then a field, whether public or not. The declared
		/// type must equal T exactly, so a property declared as DateTime is not found when T is
		/// DateTime?.
		/// </summary>
		private static T GetValue<T>(object model, string key)
		{
			if (model == null) return default(T);
			// il "model" può essere o un campo o una proprietà
			PropertyInfo pInfo = model.GetType().GetProperty(key, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (pInfo != null && pInfo.PropertyType.Equals(typeof(T)))
				return (T)pInfo.GetValue(model, null);

			FieldInfo fInfo = model.GetType().GetField(key, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
			if (fInfo != null && fInfo.FieldType.Equals(typeof(T)))
				return (T)fInfo.GetValue(model);
			return default(T);
		}

		private static T GetValue<T>(IDictionary<string, object> viewData, string key)
		{
			if (viewData == null || !viewData.ContainsKey(key)) return default(T);
			// Controllo il tipo
			if (!(viewData[key] is T)) return default(T);

			return (T)viewData[key];
		}

		protected virtual bool IsETagChanged(ActionExecutedContext filterContext)
		{
			var headerETag = filterContext.HttpContext.Request.Headers["If-None-Match"];
			if (String.IsNullOrEmpty(headerETag))
				return true;

			// The quotes are removed before an ordinal comparison. A header listing several tags,
			// such as "a","b", becomes a,b and so never matches.
			return !GetETag(filterContext).Equals(headerETag.Replace("\"", ""), StringComparison.Ordinal);
		}
		protected virtual bool IsLastModifiedChanged(ActionExecutedContext filterContext)
		{
			DateTime headerLastModified;
			// A missing or unparseable header counts as modified. The comparison is tick-exact, so
			// a stored date with fractional seconds never equals the whole-second header value.
			if (!DateTime.TryParse(filterContext.HttpContext.Request.Headers["If-Modified-Since"], out headerLastModified)) return true;

			return !GetLastModified(filterContext).Equals(headerLastModified);
		}

		protected virtual bool IsActionDataModified(ActionExecutedContext filterContext)
		{
			switch (Mode)
			{
				case LastModifiedCacheMode.Etag:
					return IsETagChanged(filterContext);
				case LastModifiedCacheMode.LastModified:
					return IsLastModifiedChanged(filterContext);
				case LastModifiedCacheMode.Both:
				default:
					// With Both, a 304 is sent only when both validators match; either difference
					// sends the full page.
					return IsETagChanged(filterContext) || IsLastModifiedChanged(filterContext);
			}
		}
	}
}
