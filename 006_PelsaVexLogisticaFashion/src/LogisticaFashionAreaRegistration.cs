/*
 * Registers the LogisticaFashion MVC area and its default route. It also provides UrlHelper and
 * HtmlHelper extensions for views. The URL helpers prefix a content path with an Areas folder when
 * the current route carries an area token. The HTML helpers build label and textbox markup as
 * strings and return them raw.
 */
using System;
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using System.Web.Routing;

namespace PelsaVex.LogisticaFashion
{
    public static class UrlExtension
    {
        #region Helper per riferimenti delle cartelle in area

        /// <summary>
        /// Resolves a path inside the current area's folder; outside an area the path goes to
        /// Content unchanged. Example: area LogisticaFashion and "Scripts/a.js" give
        /// "~/Areas/LogisticaFashion/Scripts/a.js".
        /// </summary>
        public static string AreaContent(this UrlHelper urlHelper, string contentPath)
        {
            var areaName = (string)urlHelper.RequestContext.RouteData.DataTokens["area"];
            if(!String.IsNullOrEmpty(areaName))
            {
                contentPath = "~/Areas/" + areaName + "/" + contentPath;
            }

            return urlHelper.Content(contentPath);
        }

        /// <summary>
        /// Like AreaContent, but whenever any area is active the path points into the fixed AWF
        /// folder rather than the current area's.
        /// </summary>
        public static String AwfContent(this UrlHelper urlHelper, String contentPath)
        {
            var areaName = (String)urlHelper.RequestContext.RouteData.DataTokens["area"];
            if (!String.IsNullOrEmpty(areaName))
            {
                contentPath = "~/Areas/" + "AWF" + "/" + contentPath;
            }

            return urlHelper.Content(contentPath);
        }

        #endregion
        
        #region Helper per campi di input

        /// <summary>
        /// Only the label text is HTML-encoded. The expression goes into the for attribute as
        /// given, and a colon follows the label text.
        /// </summary>
        public static IHtmlString LabelDiv(this HtmlHelper helper, string expression, string label)
        {
            var builder = new StringBuilder();

            builder.Append("<div class=\"editor-label\">");
            builder.Append("<label for=\"");
            builder.Append(expression);
            builder.Append("\">");
            builder.Append(helper.Encode(label));            
            builder.Append(":</label>");
            builder.Append("</div>");

            return helper.Raw(builder.ToString());
        }

        /// <summary>
        /// Passes width 0, so the wrapping div gets no inline style.
        /// </summary>
        public static IHtmlString TextboxDiv(this HtmlHelper helper, string field, string extraBind = "")
        {
            return TextboxDiv(helper, field, 0, extraBind);
        }

        /// <summary>
        /// Emits a text input whose id and name both equal field, wrapped in an editor-field div
        /// and marked with data-widget wijtextbox.
        /// </summary>
        public static IHtmlString TextboxDiv(this HtmlHelper helper, string field, int width, string extraBind = "")
        {
            var builder = new StringBuilder();

            builder.Append("<div class=\"editor-field\"");

            // Example: width 200 adds style="width: 200px" to the div; zero or a negative width
            // adds nothing.
            if (width > 0)
            {
                builder.Append(" style=\"width: " + width + "px\"");
            }

            builder.Append(">");

            builder.Append("<input id=\"");
            builder.Append(field);
            builder.Append("\"");

            builder.Append(" name=\"");
            builder.Append(field);
            builder.Append("\"");

            builder.Append(" type=\"text\"");
            builder.Append(" data-widget=\"wijtextbox\"");

            // A null or empty extraBind leaves out the data-bind attribute.
            if (!string.IsNullOrEmpty(extraBind))
            {
                builder.Append(" data-bind=\"" + extraBind + "\"");
            }

            builder.Append("/>");

            builder.Append("</div>");

            return helper.Raw(builder.ToString());
        }

        #endregion

    }

    /// <summary>
    /// Declares the area name LogisticaFashion; RegisterArea adds its routes when areas are
    /// registered.
    /// </summary>
    public class LogisticaFashionAreaRegistration : AreaRegistration
    {
        public override string AreaName
        {
            get
            {
                return "LogisticaFashion";
            }
        }

        public override void RegisterArea(AreaRegistrationContext context)
        {
            // Keeps .axd resource requests under the area prefix out of controller routing; it is
            // added ahead of the default route.
            context.Routes.IgnoreRoute("LogisticaFashion/{resource}.axd/{*pathInfo}");

            // Missing segments fall back to Default and Index, and id may be omitted, so
            // "LogisticaFashion/Orders" runs Orders.Index.
            context.MapRoute(
                "LogisticaFashion_default",
                "LogisticaFashion/{controller}/{action}/{id}",
                new { controller = "Default", action = "Index", id = UrlParameter.Optional }
            );
           
        }
    }
}
