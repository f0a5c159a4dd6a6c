/*
 * Extension methods that render HTML fragments for views: case-insensitive highlighting,
 * validation summaries shown only on error, a select-item form that carries request state through
 * hidden fields, select links, code/description text and page navigation. The select-item helpers
 * read formNames, formValues, formItemName, formItemValue and formAddress from
 * HttpContext.Current, so they need a live request. SelectItemFormForModal and SelectItemForm both
 * wrap SelectItemFormHiddenFields in a form with id selectItemForm. Their emitted script, and that
 * of PageLink, calls client functions setFormValues and gotoPage that the page must supply.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;
using Vallarex.Calbenix;

namespace PelsaVex.Mvc.Helpers
{
  public static class HtmlHelperExtension
  {
    /// <summary>
    /// Encodes value and wraps each case-insensitive match of highlight in &lt;b&gt; tags, keeping
    /// the original casing because each match is cut from value. For example, "Abcabc" with "bc"
    /// finds index 1, then index 4, and yields "A&lt;b&gt;bc&lt;/b&gt;a&lt;b&gt;bc&lt;/b&gt;",
    /// followed by an empty tail.
    /// </summary>
    public static IHtmlString Highlight(this HtmlHelper helper, string value, string highlight)
    {
      // A null or empty value has nothing to encode and is returned as it came.
      if (string.IsNullOrEmpty(value))
      {
        return helper.Raw(value);
      }

      // With no term, the value is only encoded. This also keeps IndexOf from matching an empty
      // string at the same position forever, since current would never advance.
      if (string.IsNullOrEmpty(highlight))
      {
        return helper.Raw(helper.Encode(value));
      }

      var result = new StringBuilder();
      var current = 0;
      var index = value.IndexOf(highlight, StringComparison.InvariantCultureIgnoreCase);

      while (index >= 0)
      {
        if (index - current > 0)
        {
          result.Append(helper.Encode(value.Substring(current, index - current)));
        }

        result.Append("<b>");
        result.Append(helper.Encode(value.Substring(index, highlight.Length)));
        result.Append("</b>");

        // The search resumes after the match, so matches never overlap: "aaa" with "aa" gives
        // "<b>aa</b>a".
        current = index + highlight.Length;
        index = value.IndexOf(highlight, current, StringComparison.InvariantCultureIgnoreCase);
      }

      // Appends the tail after the last match, which is empty when value ends with a match.
      result.Append(helper.Encode(value.Substring(current)));

      return helper.Raw(result.ToString());
    }

    /// <summary>
    /// Returns empty markup while ModelState is valid, and the standard validation summary
    /// otherwise.
    /// </summary>
    public static MvcHtmlString ValidationSummaryIfModelNotValid(this HtmlHelper helper)
    {
      return helper.ViewData.ModelState.IsValid ? MvcHtmlString.Empty : helper.ValidationSummary();
    }

    /// <summary>
    /// Same rule, but the summary carries the given message as its header.
    /// </summary>
    public static MvcHtmlString ValidationSummaryIfModelNotValid(this HtmlHelper helper, string message)
    {
      return helper.ViewData.ModelState.IsValid ? MvcHtmlString.Empty : helper.ValidationSummary(message);
    }

    /// <summary>
    /// Echoes the five select-item request parameters back as hidden inputs so that the state
    /// survives the next post. Hidden HTML-encodes the values.
    /// </summary>
    public static MvcHtmlString SelectItemFormHiddenFields(this HtmlHelper helper)
    {
      var request = HttpContext.Current.Request;
      var ret = new StringBuilder();

      var formAddress = HttpContext.Current.Request.Params.Get("formAddress");

      ret.Append(helper.Hidden("formNames", request.Params.Get("formNames")).ToHtmlString());
      ret.Append(helper.Hidden("formValues", request.Params.Get("formValues")).ToHtmlString());
      ret.Append(helper.Hidden("formItemName", request.Params.Get("formItemName")).ToHtmlString());
      ret.Append(helper.Hidden("formItemValue", request.Params.Get("formItemValue")).ToHtmlString());
      // Only formAddress is coalesced to an empty string; the other four pass on whatever
      // Params.Get returns, including null.
      ret.Append(helper.Hidden("formAddress", formAddress ?? string.Empty).ToHtmlString());

      return MvcHtmlString.Create(ret.ToString());
    }

    /// <summary>
    /// Builds a post form targeting formAddress when it points to the current site. It also adds a
    /// script function selectItemFormValue that stores its argument in formItemValue and submits
    /// the form.
    /// </summary>
    public static MvcHtmlString SelectItemFormForModal(this HtmlHelper helper)
    {
      var ret = new StringBuilder();
      // An off-site or unparsable address comes back null and becomes an empty action attribute.
      var formAddress = SameSiteAddress(HttpContext.Current.Request.Params.Get("formAddress"));

      ret.Append("<form action=\"");
      ret.Append(helper.AttributeEncode(formAddress ?? string.Empty));
      ret.Append("\" method=\"post\" id=\"selectItemForm\">");
      ret.Append(SelectItemFormHiddenFields(helper).ToHtmlString());
      ret.Append("</form>");

      ret.Append("<script type=\"text/javascript\">\n");
      ret.Append("function selectItemFormValue(value) {\n");
      ret.Append("selectItemForm.elements[\"formItemValue\"].value = value;\n");
      ret.Append("selectItemForm.submit();\n");
      ret.Append("}\n");
      ret.Append("</script>");
      return MvcHtmlString.Create(ret.ToString());
    }

    private static string SameSiteAddress(string address)
    {
      Uri target;
      var current = HttpContext.Current.Request.Url;
      if (string.IsNullOrEmpty(address) || !Uri.TryCreate(current, address, out target))
        return null;
      return string.Equals(target.GetLeftPart(UriPartial.Authority), current.GetLeftPart(UriPartial.Authority), StringComparison.OrdinalIgnoreCase) ? target.AbsoluteUri : null;
    }

    /// <summary>
    /// Emits an empty-action form holding the hidden fields, followed by a script that copies
    /// values into another form through setFormValues.
    /// </summary>
    public static MvcHtmlString SelectItemForm(this HtmlHelper helper, string formName = "0")
    {
      var ret = new StringBuilder();

      ret.Append("<form action=\"");
      ret.Append("\" method=\"post\" id=\"selectItemForm\">");
      ret.Append(SelectItemFormHiddenFields(helper).ToHtmlString());
      ret.Append("</form>");

      ret.Append("<script type=\"text/javascript\">\n");
      // formName is inserted as-is inside document.forms[...], so the default "0" addresses the
      // first form on the page.
      ret.Append("setFormValues(document.forms[" + formName + "], document.forms['selectItemForm']);\n");
      ret.Append("</script>");
      return MvcHtmlString.Create(ret.ToString());
    }

    /// <summary>
    /// The href comes from SelectItemAction and is inserted as produced; only the link text is
    /// encoded.
    /// </summary>
    public static MvcHtmlString SelectItemLink(this HtmlHelper helper, string itemName, string linkText, string actionName, string controllerName = null, object routeValues = null)
    {
      var href = new UrlHelper(helper.ViewContext.RequestContext).SelectItemAction(itemName, actionName, controllerName, routeValues);
      return MvcHtmlString.Create(string.Format(@"<a href=""{0}"">{1}</a>", href, helper.Encode(linkText)));
    }

    /// <summary>
    /// Returns "description (code)" when both are present, then code alone, then the empty
    /// fallback, then an empty string. A description without a code is dropped: ("A1","Apple")
    /// gives "Apple (A1)", but (null,"Apple") gives "".
    /// </summary>
    public static string DescriptionCode(this HtmlHelper helper, string code, string description, string empty = null)
    {
      if (!string.IsNullOrEmpty(description) && !string.IsNullOrEmpty(code))
        return description + " (" + code + ")";
      if (!string.IsNullOrEmpty(code))
        return code;
      if (!string.IsNullOrEmpty(empty))
        return empty;
      return string.Empty;
    }

    /// <summary>
    /// Link calling client gotoPage with the page number. The text defaults to that number and
    /// passes through ToHtml.
    /// </summary>
    public static MvcHtmlString PageLink(this HtmlHelper helper, int page, string text = null)
    {
      if (text == null)
        text = page.ToString();

      return MvcHtmlString.Create(string.Format(@"<a href=""javascript:gotoPage({0})"">{1}</a>", page, text.ToHtml()));
    }

    /// <summary>
    /// Renders nothing for one page or fewer. Otherwise it links every page from PageStart to
    /// PageEnd, shows the current page as a span, and adds &lt;&lt; and &gt;&gt; links to the pages
    /// just outside that window. For example, PagesCount 10, window 4 to 6 and page 5 give &lt;&lt;
    /// to 3, links 4 and 6, span 5, and &gt;&gt; to 7.
    /// </summary>
    public static MvcHtmlString PagesNavigation(this HtmlHelper helper, Crud.Pages pages)
    {
      if (pages.PagesCount <= 1)
        return MvcHtmlString.Empty;

      var ret = new StringBuilder();

      if (pages.PageStart > 1)
        ret.Append(PageLink(helper, pages.PageStart - 1, "<<"));

      for (var i = pages.PageStart; i <= pages.PageEnd; i++)
      {
        if (i == pages.Page.PageNumber)
          ret.Append(@"<span class=""currentPage"">" + i.ToString() + "</span>");
        else
          ret.Append(PageLink(helper, i));
      }

      if (pages.PagesCount > pages.PageEnd)
        ret.Append(PageLink(helper, pages.PageEnd + 1, ">>"));

      return MvcHtmlString.Create(ret.ToString());
    }

    /// <summary>
    /// The cast selects the RouteValueDictionary overload of BeginForm, because a bare null would
    /// match the object overload as well.
    /// </summary>
    public static MvcForm BeginFormX(this HtmlHelper helper)
    {
      return helper.BeginForm((RouteValueDictionary)null);
    }
  }
}
