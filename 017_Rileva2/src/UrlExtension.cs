/*
 * Helpers for views. Two UrlHelper extensions resolve content paths inside the current area's
 * folder or the AWF area's folder. Two HtmlHelper extensions emit a label div and a text input div
 * in an editor-label/editor-field layout.
 */
using System.Text;
using System.Web;
using System.Web.Mvc;
using Vallarex.Calbenix;
using System.Data.SqlClient;
using Rileva2.Models;

namespace Rileva2
{
    public static class UrlExtension
    {
        public static string AreaContent(this UrlHelper urlHelper, string contentPath)
        {
            // The area comes from the route data tokens. With area Rileva2, Scripts/app.js becomes
            // ~/Areas/Rileva2/Scripts/app.js; outside an area, the path is resolved unchanged.
            string area = (string)urlHelper.RequestContext.RouteData.DataTokens["area"];

            if (!string.IsNullOrEmpty(area))
            {
                contentPath = "~/Areas/" + area + "/" + contentPath;
            }

            return urlHelper.Content(contentPath);
        }

        public static string AwfContent(this UrlHelper urlHelper, string contentPath)
        {
            // Any non-empty area switches to the AWF folder. The current area's name is only
            // tested, not used.
            string area = (string)urlHelper.RequestContext.RouteData.DataTokens["area"];

            if (!string.IsNullOrEmpty(area))
            {
                contentPath = "~/Areas/AWF/" + contentPath;
            }

            return urlHelper.Content(contentPath);
        }

        public static IHtmlString LabelDiv(this HtmlHelper helper, string expression, string label)
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<div class=\"editor-label\">");
            sb.Append("<label for=\"" + expression + "\">");
            // The label text is HTML-encoded, and a colon is appended after it.
            sb.Append(helper.Encode(label) + ":");
            sb.Append("</label>");
            sb.Append("</div>");

            return helper.Raw(sb.ToString());
        }

        public static IHtmlString TextboxDiv(this HtmlHelper helper, string field, string extraBind = "")
        {
            // A width of 0 means the div gets no inline width style.
            return TextboxDiv(helper, field, 0, extraBind);
        }

        public static IHtmlString TextboxDiv(this HtmlHelper helper, string field, int width, string extraBind = "")
        {
            StringBuilder sb = new StringBuilder();

            sb.Append("<div class=\"editor-field\"");

            if (width > 0)
            {
                sb.Append(" style=\"width: " + width + "px\"");
            }

            sb.Append(">");
            sb.Append("<input id=\"" + field + "\"");
            sb.Append(" name=\"" + field + "\"");            
            sb.Append(" type=\"text\"");
            // data-widget names wijtextbox for client-side script. When extraBind is given, it is
            // written as-is into data-bind.
            sb.Append(" data-widget=\"wijtextbox\"");

            if (!string.IsNullOrEmpty(extraBind))
            {
                sb.Append(" data-bind=\"" + extraBind + "\"");
            }

            sb.Append("/>");
            sb.Append("</div>");

            return helper.Raw(sb.ToString());
        }        
    }
}
