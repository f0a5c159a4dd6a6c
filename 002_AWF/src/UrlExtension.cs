/*
 * Adds MVC helpers for area-aware static content paths and for prebuilt editor markup. The content
 * helpers read the current route's area data token and prefix the path only when an area is
 * present. The HTML helpers build label and text-input divs as raw strings. The text input is
 * wired to a Knockout-style data-bind that always applies the wijtextbox jQuery UI widget, with
 * optional extra bindings appended.
 */
using System.Linq;
using System.Web;
using System.Web.Mvc;
using System.Text;
using System.Web.Routing;

namespace AWF
{
    public static class UrlExtension
    {
        /// <summary>
        /// Any non-empty area gives the fixed AWF prefix. For example, "Scripts/a.js" becomes
        /// "~/Areas/AWF/Scripts/a.js", while outside an area the path is resolved as given.
        /// </summary>
        public static string AwfContent(this UrlHelper urlHelper, string contentPath)
        {
            // gestione percorso statico
            var area = (string)urlHelper.RequestContext.RouteData.DataTokens["area"];
            if (!string.IsNullOrEmpty(area))
            {
                contentPath = "~/Areas/AWF/" + contentPath;
            }

            return urlHelper.Content(contentPath);
        }

        /// <summary>
        /// Unlike AwfContent, uses the current area's own name, so in area "Shop" the path "x.css"
        /// becomes "~/Areas/Shop/x.css".
        /// </summary>
        public static string AreaContent(this UrlHelper urlHelper, string contentPath)
        {
            // gestione percorso statico
            var area = (string)urlHelper.RequestContext.RouteData.DataTokens["area"];
            if (!string.IsNullOrEmpty(area))
            {
                contentPath = "~/Areas/" + area + "/" + contentPath;
            }

            return urlHelper.Content(contentPath);
        }

        /// <summary>
        /// Only the label text is HTML-encoded and then followed by a colon. The expression goes
        /// into the for attribute as given.
        /// </summary>
        public static IHtmlString LabelDiv(this HtmlHelper helper, string expression, string label)
        {
            var sb = new StringBuilder();

            sb.Append("<div class=\"editor-label\">");

            sb.Append("<label for=\"");
            sb.Append(expression);
            sb.Append("\">");
            sb.Append(helper.Encode(label));
            sb.Append(":</label>");

            sb.Append("</div>");

            return helper.Raw(sb.ToString());
        }

        public static IHtmlString TextboxDiv(this HtmlHelper helper, string field, string extraBind = "")
        {
            // Width 0 means the wrapper div gets no inline style.
            return TextboxDiv(helper, field, 0, extraBind);
        }

        /// <summary>
        /// The field becomes both the id and the name of the input.
        /// </summary>
        public static IHtmlString TextboxDiv(this HtmlHelper helper, string field, int width, string extraBind = "")
        {
            var sb = new StringBuilder();

            sb.Append("<div class=\"editor-field\"");
            if (width > 0)
            {
                // Only a positive width adds the style, so a width of 120 yields style="width:
                // 120px".
                sb.Append(" style=\"width: " + width + "px\"");
            }
            sb.Append(">");

            sb.Append("<input id=\"");
            sb.Append(field);
            sb.Append("\"");
            sb.Append(" name=\"");
            sb.Append(field);
            sb.Append("\"");
            sb.Append(" type=\"text\"");
            sb.Append(" data-bind=\"jqueryui: { widget: 'wijtextbox' }");
            // extrabind esempio: data-bind="visible: xxx, css: xxx, click: xxx...
            if(!string.IsNullOrEmpty(extraBind))
            {
                // The extra bindings share the same attribute, so "visible: show" yields
                // data-bind="jqueryui: { widget: 'wijtextbox' }, visible: show".
                sb.Append(", ");
                sb.Append(extraBind);
            }
            sb.Append("\"");
            sb.Append("/>");
            sb.Append("</div>");

            return helper.Raw(sb.ToString());
        }
    }
}
