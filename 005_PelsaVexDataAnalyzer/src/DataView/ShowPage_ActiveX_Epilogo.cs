using System.Linq;
using System.Text;
using System.Web;

namespace PelsaVex.DataAnalyzer.DataView
{
	/// <summary>
	/// The closing script of the data view page with Office Web Components' ActiveX controls (Internet Explorer; it calls
	/// Show.aspx's modes): each query's rows come to an ADO recordset of the browser from Show.aspx (mode 1, ADO's
	/// XML), with the values of the filters its parameters name; a control drawing them gets that recordset and its layout (a
	/// pivot table its source first, a chart its layout, as the server's rendering does), one drawing another control gets that
	/// control. A filter's change reads its parameter's queries again, the reload button all of them; on leaving, the page's
	/// data view is dropped from the session (mode 99).
	/// </summary>
	public static class ShowPage_ActiveX_Epilogo
	{
		public static string GenerateText(WebForm dranotraPage, DataView dwDef)
		{
			var show = HttpUtility.JavaScriptStringEncode(dranotraPage.ResolveUrl("Show.aspx"));
			var queries = dwDef.Queries.Where(q => q.DependantsOWC.Count > 0).ToList();
			var sb = new StringBuilder();
			sb.AppendLine("function RequeryAll() { " + string.Concat(queries.Select(q => "Requery_" + q.Name + "(); ")) + "}");
			foreach (var q in queries)
			{
				sb.AppendLine("function Requery_" + q.Name + "() {");
				sb.AppendLine("\tvar rs = new ActiveXObject('ADODB.Recordset');");
				sb.AppendLine("\trs.Open('" + show + "?mode=1&xml=true&sid=" + HttpUtility.UrlEncode(dwDef.SessionId) + "&qry=" + HttpUtility.UrlEncode(q.Name) + "'" +
					string.Concat(q.Parameters.Select(p => " + '&" + HttpUtility.UrlEncode(p.Name) + "=' + escape($('#" + p.Name + "').val())")) + ");");
				foreach (var owc in q.DependantsOWC)
					bind(sb, owc, "rs");
				sb.AppendLine("}");
			}
			sb.AppendLine("$(document).ready(function () {");
			sb.AppendLine("\t$('.filtro_Date').datepicker();");
			foreach (var flt in dwDef.FLTs)
				sb.AppendLine("\t$('#" + flt.ElemId + "').change(function () { " + string.Concat(flt.Parm.DependantsQueries.Where(queries.Contains).Select(q => "Requery_" + q.Name + "(); ")) + "});");
			sb.AppendLine("\t$('a[href^=\"#\"][href!=\"#\"]').click(function () { $($(this).attr('href')).toggle(); return false; });");
			sb.AppendLine("\tRequeryAll();");
			sb.AppendLine("});");
			sb.AppendLine("$(window).unload(function () { $.ajax('" + show + "', { async: false, data: 'mode=99&sid=' + escape('" + HttpUtility.JavaScriptStringEncode(dwDef.SessionId) + "') }); });");
			return sb.ToString();
		}

		static void bind(StringBuilder sb, OwcObj owc, string source)
		{
			string control = "document.getElementById('" + owc.Name + "')";
			string dataSource = control + ".DataSource = " + source + ";";
			string layout = control + ".XMLData = " + HttpUtility.JavaScriptStringEncode(owc.Layout ?? "", true) + ";";
			sb.AppendLine("\t" + (owc.Type == Tornenix.Sme.Web.Apps.DataAnalyzer.DataView.OwcObjType.PivotTable ? dataSource + " " + layout : layout + " " + dataSource));
			foreach (var dependant in owc.DependantsOWC)
				bind(sb, dependant, control);
		}
	}
}
