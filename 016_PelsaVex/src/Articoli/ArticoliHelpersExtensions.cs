/*
 * HTML helper extensions for the Articoli area: one resolves paths under ~/Areas/Articoli/, and
 * two build editor markup as raw strings, a label div and a text input bound through a data-bind
 * attribute.
 */
using System.Web;
using System.Web.Mvc;
using System.Text;

namespace PelsaVex.Articoli
{
  public static class ArticoliHelpersExtensions
  {
    public static string ARContent(this UrlHelper helper, string contentPath)
    {
      return helper.Content("~/Areas/Articoli/" + contentPath);
    }

    public static IHtmlString LabelDiv(this HtmlHelper helper, string expression, string label)
    {
      var sb = new StringBuilder();

      sb.Append("<div class=\"editor-label\">");
      sb.Append("<label for=\"");
      sb.Append(expression);
      sb.Append("\">");
      // Only the label text is HTML-encoded; expression goes into the for attribute as given.
      sb.Append(helper.Encode(label));
      sb.Append(":</label>");
      sb.Append("</div>");

      return helper.Raw(sb.ToString());
    }

    public static IHtmlString TextboxDiv(this HtmlHelper helper, string field, string extraBind = "")
    {
      return TextboxDiv(helper, field, 0, extraBind);
    }

    public static IHtmlString TextboxDiv(this HtmlHelper helper, string field, int width, string extraBind = "")
    {
      var sb = new StringBuilder();

      sb.Append("<div class=\"editor-field\"");
      // A width of zero or less, which the overload without width passes, leaves the div without a
      // style.
      if(width > 0)
      {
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
      // Extra binding text is appended after a comma inside the same data-bind value, so "value:
      // Codice" yields "jqueryui: { widget: 'wijtextbox' }, value: Codice".
      if (!string.IsNullOrEmpty(extraBind))
      {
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
