using System.Text;
using System.Web;

namespace PelsaVex.DataAnalyzer.DataView
{
	/// <summary>
	/// The closing script of the data view page without ActiveX controls (it calls Show.aspx's modes): each
	/// control's frame is filled by the script that Show.aspx gives back (mode 1 for all the queries, at the start and from the
	/// reload button; mode 2 for those of a filter whose value changed), with the frames' sizes; a toggle link shows or hides
	/// the elements it names; on leaving, the page's data view is dropped from the session (mode 99).
	/// </summary>
	public static class ShowPage_NoActiveX_Epilogo
	{
		public static string GenerateText(WebForm dranotraPage, DataView dwDef)
		{
			var show = HttpUtility.JavaScriptStringEncode(dranotraPage.ResolveUrl("Show.aspx"));
			var sb = new StringBuilder();
			sb.AppendLine("var dwSid = '" + HttpUtility.JavaScriptStringEncode(dwDef.SessionId) + "';");
			sb.AppendLine("function OwcGetDimInfoAll() { var dimInfo = ''; $('.owc').each(function () { dimInfo += this.id + ':' + $(this).width() + 'x' + $(this).height() + ';'; }); return dimInfo; }");
			sb.AppendLine("function Requery(args) { $.ajax('" + show + "', { dataType: 'script', cache: false, data: args + '&sid=' + escape(dwSid) + '&objsDimInfo=' + escape(OwcGetDimInfoAll()) }); }");
			sb.AppendLine("function RequeryAll() { Requery('mode=1'); }");
			sb.AppendLine("$(document).ready(function () {");
			sb.AppendLine("\t$('.filtro_Date').datepicker();");
			foreach (var flt in dwDef.FLTs)
				sb.AppendLine("\t$('#" + flt.ElemId + "').change(function () { Requery('mode=2&fltId=" + HttpUtility.UrlEncode(flt.Parm.Name) + "&fltVal=' + escape($(this).val())); });");
			sb.AppendLine("\t$('a[href^=\"#\"][href!=\"#\"]').click(function () { $($(this).attr('href')).toggle(); return false; });");
			sb.AppendLine("\tRequeryAll();");
			sb.AppendLine("});");
			sb.AppendLine("$(window).unload(function () { $.ajax('" + show + "', { async: false, data: 'mode=99&sid=' + escape(dwSid) }); });");
			return sb.ToString();
		}
	}
}
