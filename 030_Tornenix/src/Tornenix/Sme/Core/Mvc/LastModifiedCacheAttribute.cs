using System;
using System.Collections.Generic;
using System.Linq;
using System.Web.Mvc;
using System.Web;
using System.Reflection;

namespace Tornenix.Sme.Core.Mvc
{
    /// <summary>
    /// Decorates result for "Last Modified"-driven caching. This filter should be last executed.
    /// </summary>
    public class LastModifiedCacheAttribute : ActionFilterAttribute
    {
        public string LastModifiedKey { get; set; }

        public string ETagKey { get; set; }

        public LastModifiedCacheMode Mode { get; set; }

        public LastModifiedCacheAttribute()
        {
            // LastModified DateTime's property/field name
            this.LastModifiedKey = "LastModified";

            // ETag's property/field name
            this.ETagKey = "Ts";

            // ETag is default
            this.Mode = LastModifiedCacheMode.Etag;
        }

        /// <summary>
        /// Called by the ASP.NET MVC framework after the action result executes.
        /// </summary>
        /// <param name="filterContext">The filter context.</param>
        public override void OnActionExecuted(ActionExecutedContext filterContext)
        {
            var response = filterContext.HttpContext.Response;

            // When the client's validators still match, the action's result is replaced with 304.
            // This is why the filter must run after the action has set its Result.
            if (IsActionDataModified(filterContext))
            {
                response.Cache.SetCacheability(HttpCacheability.ServerAndPrivate);  // Caching indirectly for performance
                // A zero max-age with ServerAndPrivate lets the response be stored but forces
                // revalidation on every visit.
                response.Cache.SetMaxAge(TimeSpan.Zero);    // The same as setting Cache-Control: no-cache, which means caching but validate before next visiting

                // Settings for next validating
                switch (Mode)
                {
                    case LastModifiedCacheMode.Etag:
                        response.Cache.SetETag(string.Format("\"{0}\"", GetETag(filterContext)));   // ETag should be wrappered with "
                        break;
                    case LastModifiedCacheMode.LastModified:
                        response.Cache.SetLastModified(GetLastModified(filterContext));
                        break;
                    case LastModifiedCacheMode.Both:
                    default:
                        response.Cache.SetETag(string.Format("\"{0}\"", GetETag(filterContext)));   // ETag should be wrappered with "
                        response.Cache.SetLastModified(GetLastModified(filterContext));
                        break;
                }

                base.OnActionExecuted(filterContext);
            }
            else
            {
                filterContext.Result = new HttpNotModifiedResult();
            }
            
        }

        /// <summary>
        /// Gets the "Last Modified" DateTime of the contents of action. This feature depends on "ViewData" property of ViewResult or "Model" property
        /// </summary>
        /// <param name="filterContext">The filter context.</param>
        protected virtual DateTime GetLastModified(ActionExecutedContext filterContext)
        {
            var viewResult = filterContext.Result as ViewResult;

            DateTime? result = null;
            if (viewResult != null)
            {
                // ViewData is checked before Model. A value counts only if its type is exactly
                // DateTime?, so a property of plain DateTime is ignored.
                result = GetValue<DateTime?>(viewResult.ViewData, this.LastModifiedKey) ?? GetValue<DateTime?>(viewResult.Model, this.LastModifiedKey);
            }

            // If no timestamp is found, the current time is used. A client's If-Modified-Since
            // then almost never matches, so the content is always resent.
            if (!result.HasValue)   // if not found, use recent time as last modified time
                return DateTime.UtcNow;

            return result.Value;
        }

        /// <summary>
        /// Gets the e tag of the contents of action result. This feature depends on "ViewData" property of ViewResult or "Model" property
        /// </summary>
        /// <param name="filterContext">The filter context.</param>
        protected virtual string GetETag(ActionExecutedContext filterContext)
        {
            var viewResult = filterContext.Result as ViewResult;

            byte[] eTag = null;
            if (viewResult != null)
            {
                // The value must be a byte[], for example a row-version column. ViewData takes
                // precedence over the model.
                eTag = GetValue<byte[]>(viewResult.ViewData, this.ETagKey) ?? GetValue<byte[]>(viewResult.Model, this.ETagKey);
            }

            if (eTag == null) // if not found, use a new GUID as the ETag
                return Guid.NewGuid().ToByteArray().Select(v => v.ToString("X2")).Aggregate((q, w) => q + w);

            // Bytes become uppercase hex with no separators. For example, {0x0A, 0xFF} gives
            // "0AFF".
            return BitConverter.ToString(eTag).Replace("-", "");
        }

        /// <summary>
        /// Gets the variable from an arbitrary model.
        /// </summary>
        /// <typeparam name="T">The type of output.</typeparam>
        /// <param name="model">The model.</param>
        /// <param name="key">The key.</param>
        private static T GetValue<T>(object model, string key)
        {
            if (model == null)
                return default(T);

            // Try property
            var typeProperty = model.GetType().GetProperty(key, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            // The property type must equal T exactly. Derived or convertible types fall through to
            // the field lookup and then to default.
            if (typeProperty != null && typeProperty.PropertyType.Equals(typeof(T)))
            {
                return (T)typeProperty.GetValue(model, null);
            }

            // Try Field if no property found
            var typeField = model.GetType().GetField(key, BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.Instance);
            if (typeField != null && typeField.FieldType.Equals(typeof(T)))
            {
                return (T)typeField.GetValue(model);
            }

            return default(T);
        }

        /// <summary>
        /// Gets the value from view data dictionary.
        /// </summary>
        /// <param name="viewData">The view data.</param>
        /// <param name="key">The key.</param>
        static T GetValue<T>(IDictionary<string, object> viewData, string key)
        {
            if (viewData == null || !viewData.ContainsKey(key))
                return default(T);

            if (!(viewData[key] is T))
                return default(T);

            return (T)viewData[key];
        }

        /// <summary>
        /// Determines whether the action data contents are matches matches action context's ETag.
        /// </summary>
        /// <param name="filterContext">The filter context.</param>
        protected virtual bool IsETagChanged(ActionExecutedContext filterContext)
        {
            var etag = filterContext.HttpContext.Request.Headers["If-None-Match"];

            // If ETag doesn't exist, action might be changed
            if (string.IsNullOrEmpty(etag))
                return true;

            
            // If a ETag exists, check whether ETag is changed
            return !GetETag(filterContext).Equals(etag.Replace("\"", ""), StringComparison.Ordinal);
        }

        /// <summary>
        /// Determines whether the action data contents are matches with action context's "Last Modified" DateTime.
        /// </summary>
        /// <param name="filterContext">The filter context.</param>
        protected virtual bool IsLastModifiedChanged(ActionExecutedContext filterContext)
        {
            var lastModifiedText = filterContext.HttpContext.Request.Headers["If-Modified-Since"];

            // If Last-Modified doesn't exist, action might be changed
            DateTime lastModified;
            // A missing or unparseable header counts as changed. Parsing uses the server culture,
            // and the exact Equals comparison means any difference in sub-second precision or
            // DateTimeKind counts as modified.
            if (!DateTime.TryParse(lastModifiedText, out lastModified))
                return true;


            // If a Last-Modified exists, check whether data are modified after that DateTime
            return !GetLastModified(filterContext).Equals(lastModified);
        }

        /// <summary>
        /// Determines whether the action contents are matched with any combination of cache validation headers (If-Modified-Since or If-None-Match)
        /// </summary>
        /// <param name="filterContext">The filter context.</param>
        protected virtual bool IsActionDataModified(ActionExecutedContext filterContext)
        {
            switch (this.Mode)
            {
                case LastModifiedCacheMode.Etag:
                    return IsETagChanged(filterContext);
                case LastModifiedCacheMode.LastModified:
                    return IsLastModifiedChanged(filterContext);
                case LastModifiedCacheMode.Both:
                default:
                    // In Both mode the content counts as modified if either validator differs, so
                    // a 304 needs both to match.
                    return IsETagChanged(filterContext) || IsLastModifiedChanged(filterContext);
            }
        }
    }
}
