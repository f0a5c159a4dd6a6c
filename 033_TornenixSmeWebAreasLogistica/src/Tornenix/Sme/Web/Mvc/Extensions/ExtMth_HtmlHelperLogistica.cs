/*
 * HTML helpers for the logistics views that emit markup and inline script as raw strings.
 * PickerLink and PickerLinkSupport work as a pair. Each PickerLink call appends a script fragment
 * to a list the caller owns, and PickerLinkSupport later writes one script block defining
 * _internalRunPicker followed by every collected fragment, so it belongs after all PickerLink
 * calls. The InfoLink variants build an Info controller URL and pass it through InfoLinkModal to
 * ImgLink. RenderNavigationPages turns a PagesInfo into page links.
 */
using System;
using System.Collections.Generic;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Mvc.Html;
using System.Web.Routing;

using System.Data.SqlTypes;

using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.Mvc;
using Tornenix.Sme.Web.Http;

namespace Tornenix.Sme.Web.Mvc.Extensions
{
	public static class ExtMth_HtmlHelperLogistica
	{
		/// <summary>
		/// The fragment finds the input with id itemId and the anchor with id "lnk" plus itemId,
		/// attaches showPicker to the input and routes the anchor's click to it. When the picker
		/// returns nothing, focus and selection go back to the input. Only the list is written
		/// here, not the page.
		/// </summary>
		public static HtmlString PickerLink(this HtmlHelper helper, ref List<String> pickers, String itemId, String linkText, String actionName, String controllerName = null, Object routeValues = null)
		{
			pickers.Add("\r\n" +
						"\t\t\t\tvar " + itemId + "\t  = document.getElementById(   '" + itemId + "');\r\n" +
						"\t\t\t\tvar lnk" + itemId + " = document.getElementById('lnk" + itemId + "');\r\n" +
						"\t\t\t\t\t" + itemId + ".showPicker = function () { if (!_internalRunPicker(this, '" + GS.Url.Action(actionName, controllerName, routeValues) + "')) { this.focus(); this.select(); }; };\r\n" +
						"\t\t\t\tlnk" + itemId + ".onclick    = function () { " + itemId + ".showPicker(); return false; };\r\n" +
						"\t\t\t\t");

			return new HtmlString(String.Format("<a id=\"lnk{0}\">{1}</a>", itemId, linkText));
		}

		public static HtmlString PickerLinkSupport(this HtmlHelper helper, IEnumerable<String> pickers)
		{
			StringBuilder htmlOut = new StringBuilder();

			htmlOut.AppendLine("<script type=\"text/javascript\">");
			// _internalRunPicker returns true only when the modal gives back a truthy value, which
			// it then copies into the target field.
			htmlOut.AppendLine("function _internalRunPicker(targetObj, pickerNameAndArgs) {");
			htmlOut.AppendLine("\tif (targetObj.disabled) return false; // i campi disabled non devono aprire i pickers");
			htmlOut.AppendLine("\tvar retVal = openPageModal(pickerNameAndArgs);");
			htmlOut.AppendLine("\tif (retVal) {");
			htmlOut.AppendLine("\t\ttargetObj.value = retVal;");
			htmlOut.AppendLine("\t\treturn true;");
			htmlOut.AppendLine("\t}");
			htmlOut.AppendLine("\treturn false;");
			htmlOut.AppendLine("}");
			foreach (String picker in pickers) htmlOut.AppendLine(picker);
			htmlOut.AppendLine("</script>");

			return new HtmlString(htmlOut.ToString());
		}

		public static IHtmlString PickLink4Dlg(this HtmlHelper helper, String code, String label)
		{
			// A null or empty code produces no markup instead of a link.
			if (String.IsNullOrEmpty(code)) return helper.Raw(code);

			StringBuilder htmlOut = new StringBuilder();
			htmlOut.Append("<a onclick=\"modalPickAction('");
			// The code is escaped first for the JavaScript string literal and then HTML-encoded,
			// because that literal sits inside the onclick attribute value.
			htmlOut.Append(helper.Encode(HttpUtility.JavaScriptStringEncode(code)));
			htmlOut.Append("');\">");
			htmlOut.Append(helper.Encode(label));
			htmlOut.Append("</a>");

			return helper.Raw(htmlOut.ToString());
		}

		public static MvcHtmlString ValidationSummaryIfModelNotValid(this HtmlHelper helper)
		{
			// The summary is rendered only when ModelState holds errors.
			if (helper.ViewData.ModelState.IsValid) return MvcHtmlString.Empty;

			return helper.ValidationSummary();
		}

		public static MvcHtmlString ValidationSummaryIfModelNotValid(this HtmlHelper helper, String message)
		{
			if (helper.ViewData.ModelState.IsValid) return MvcHtmlString.Empty;

			return helper.ValidationSummary(message);
		}



		public static IHtmlString ImgLink(this HtmlHelper helper, String title, String action, String image)
		{
			// Without a title no anchor is produced. The action, title and image values are
			// HTML-encoded into the href, title and src attributes.
			if (String.IsNullOrEmpty(title))
				return helper.Raw(title);

			StringBuilder htmlOut = new StringBuilder();
			htmlOut.Append("<a href=\"");
			htmlOut.Append(helper.Encode(action));
			htmlOut.Append("\" ");
			htmlOut.Append("title=\"");
			htmlOut.Append(helper.Encode(title));
			htmlOut.Append("\">");
			htmlOut.Append("<img src=\"");
			htmlOut.Append(helper.Encode(image));
			htmlOut.Append("\" /></a>");

			return helper.Raw(htmlOut.ToString());
		}
		/// <summary>
		/// infoPageUrl is escaped for and inserted into a JavaScript string literal before encoding.
		/// </summary>
		public static IHtmlString InfoLinkModal(this HtmlHelper helper, String infoPageUrl, String label)
		{
			if (String.IsNullOrEmpty(infoPageUrl))
				return helper.Raw(null);

			var gs_UrlHelper = new UrlHelper(helper.ViewContext.RequestContext);
			// The label becomes ImgLink's title, so an empty label suppresses the whole link even
			// when a URL is given.
			return helper.ImgLink(label,
								  "javascript:openInfoPageModal('" + HttpUtility.JavaScriptStringEncode(infoPageUrl) + "');",
								  gs_UrlHelper.AreaContent("Content/images/info.gif"));
		}
		public static IHtmlString InfoLinkAR(this HtmlHelper helper, String cd_AR, String label = "Info")
		{
			if (String.IsNullOrEmpty(cd_AR))
				return helper.Raw(null);

			var gs_UrlHelper = new UrlHelper(helper.ViewContext.RequestContext);
			// Every InfoLink variant follows one pattern. An empty first key yields no link;
			// otherwise an Info controller action URL is built with the keys as route values and
			// shown through InfoLinkModal. Second keys such as cd_ARLotto are passed even when
			// empty.
			return helper.InfoLinkModal(gs_UrlHelper.Action("InfoAR", "Info", new { cd_AR = cd_AR }), label);
		}
		public static IHtmlString InfoLinkARLotto(this HtmlHelper helper, String cd_AR, String cd_ARLotto, String label = "Info")
		{
			if (String.IsNullOrEmpty(cd_AR))
				return helper.Raw(null);

			var gs_UrlHelper = new UrlHelper(helper.ViewContext.RequestContext);
			return helper.InfoLinkModal(gs_UrlHelper.Action("InfoARLotto", "Info", new { cd_AR = cd_AR, cd_ARLotto = cd_ARLotto }), label);
		}
		public static IHtmlString InfoLinkCF(this HtmlHelper helper, String cd_CF, String label = "Info")
		{
			if (String.IsNullOrEmpty(cd_CF))
				return helper.Raw(null);

			var gs_UrlHelper = new UrlHelper(helper.ViewContext.RequestContext);
			return helper.InfoLinkModal(gs_UrlHelper.Action("InfoCF", "Info", new { cd_CF = cd_CF }), label);
		}
		public static IHtmlString InfoLinkCFDest(this HtmlHelper helper, String cd_CF, String cd_CFDest, String label = "Info")
		{
			if (String.IsNullOrEmpty(cd_CF))
				return helper.Raw(null);

			var gs_UrlHelper = new UrlHelper(helper.ViewContext.RequestContext);
			return helper.InfoLinkModal(gs_UrlHelper.Action("InfoCFDest", "Info", new { cd_CF = cd_CF, cd_CFDest = cd_CFDest }), label);
		}
		public static IHtmlString InfoLinkDO(this HtmlHelper helper, String cd_DO, String label = "Info")
		{
			if (String.IsNullOrEmpty(cd_DO))
				return helper.Raw(null);

			var gs_UrlHelper = new UrlHelper(helper.ViewContext.RequestContext);
			return helper.InfoLinkModal(gs_UrlHelper.Action("InfoDO", "Info", new { cd_DO = cd_DO }), label);
		}
		public static IHtmlString InfoLinkMG(this HtmlHelper helper, String cd_MG, String label = "Info")
		{
			if (String.IsNullOrEmpty(cd_MG))
				return helper.Raw(null);

			var gs_UrlHelper = new UrlHelper(helper.ViewContext.RequestContext);
			return helper.InfoLinkModal(gs_UrlHelper.Action("InfoMG", "Info", new { cd_MG = cd_MG }), label);
		}
		public static IHtmlString InfoLinkMGUbicazione(this HtmlHelper helper, String cd_MG, String cd_MGUbicazione, String label = "Info")
		{
			if (String.IsNullOrEmpty(cd_MG))
				return helper.Raw(null);

			var gs_UrlHelper = new UrlHelper(helper.ViewContext.RequestContext);
			return helper.InfoLinkModal(gs_UrlHelper.Action("InfoMGUbicazione", "Info", new { cd_MG = cd_MG, cd_MGUbicazione = cd_MGUbicazione }), label);
		}
		public static MvcHtmlString PageLink(this HtmlHelper helper, int page, String text = null)
		{
			// Pages are zero-based internally, so page 0 gets the default text 1. Custom text goes
			// through ToHtml.
			if (text == null) text = (page + 1).ToString();
			return MvcHtmlString.Create(String.Format("<a href=\"javascript:gotoPage({0})\">{1}</a>", page, text.ToHtml()));
		}
		public static MvcHtmlString RenderNavigationPages(this HtmlHelper helper, PagesInfo pi)
		{
			// A single page, or none, produces no navigation.
			if (pi.PagesCount <= 1) return MvcHtmlString.Empty;

			var output = new StringBuilder();
			// With 245 records at 10 per page and CurrentPage 13, the window is pages 10 to 19.
			// "<<" jumps to page 9, and pages 10 to 19 appear as links labelled 11 to 20. The
			// exception is page 13, rendered as a span reading 14. ">>" jumps to page 20.
			if (pi.PageStart > 0)
				output.Append(helper.PageLink(pi.PageStart - 1, "<<"));

			for (int page = pi.PageStart; page <= pi.PageEnd; ++page) {
				if (page == pi.CurrentPage)
					output.Append("<span class=\"currentPage\">{0}</span>".Merge(page + 1));
				else
					output.Append(helper.PageLink(page));
			}

			if (pi.PageEnd < pi.PagesCount - 1)
				output.Append(helper.PageLink(pi.PageEnd + 1, ">>"));

			return MvcHtmlString.Create(output.ToString());
		}

		public static MvcForm BeginFormX(this HtmlHelper helper)
		{
			// Casting null to RouteValueDictionary selects that BeginForm overload, which targets
			// the current action and controller.
			return helper.BeginForm((RouteValueDictionary)null);
		}

		public static MvcTable BeginTable(this HtmlHelper html)
		{
			return html.BeginTable(null);
		}
		/// <summary>
		/// Writes the opening table tag straight to the view writer and returns an MvcTable built
		/// on the same view context; no closing tag is written here.
		/// </summary>
		public static MvcTable BeginTable(this HtmlHelper html, object htmlAttributes)
		{
			// new <table />
			TagBuilder tabBuilder = new TagBuilder("table");
			tabBuilder.MergeAttributes( // <table class="{...}" />
				HtmlHelper.AnonymousObjectToHtmlAttributes(htmlAttributes));

			// <table class="{...}">
			html.ViewContext.Writer.Write(tabBuilder.ToString(TagRenderMode.StartTag));

			// </table/>
			return new MvcTable(html.ViewContext);
		}
	}
}
