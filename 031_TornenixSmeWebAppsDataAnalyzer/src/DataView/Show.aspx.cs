/*
 * Serves a data-analysis page built from a DataView definition, with pivot tables and charts drawn
 * by OWC controls, and the follow-up requests that page makes back to it. The integer "mode"
 * request parameter picks the work. Mode 0 loads a DataView and stores it in session in binary
 * form under a per-session key. Modes 1 and 2 load it again by that key and requery or re-render
 * the controls. Mode 3 hands out a rendered layout once. Mode 99 clears the stored DataView. The
 * myOwcFlags field, set first in OnLoad, decides between the ActiveX path, where the browser
 * fetches recordsets, and the server-render path, where pivots and charts become HTML or images
 * kept in a temp folder, the session or the cache.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.IO;
using System.Text.RegularExpressions;
using System.Web;
using Microsoft.Office.Interop.Owc11;
using ADODB;
using msdatasrc;
using System.Linq;
using System.Xml.Linq;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.Serialization;
using Tornenix.Sme.Web;
using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Web.Http.Extensions;
using Tornenix.Sme.Web.Mvc.Extensions;
using Vallarex.Calbenix.Dranotra;

namespace Tornenix.Sme.Web.Apps.DataAnalyzer.DataView
{
	/// <summary>
	/// Page endpoint whose behaviour depends on "mode": 0 builds the page, 1 loads data, 2 applies
	/// a filter value, 3 returns a stored layout, 99 frees the session copy; "sid" carries the
	/// session key between requests.
	/// </summary>
	public class Show : Page
	{
		/// <summary>
		/// Static, so a single lock object is shared by every request in the application domain; it
		/// guards the read-increment-write of the per-session DataView counter.
		/// </summary>
		private static readonly Object Mutex = new Object();
		/// <summary>
		/// Parses size lists such as "chart1:600x400;pv2:300x200", one match per "id:WxH" item with
		/// an optional trailing semicolon; text that does not fit the pattern is skipped.
		/// </summary>
		private static readonly Regex rex = new Regex(@"(?<id>\w+):(?<width>\d+)x(?<height>\d+);?");
		/// <summary>
		/// Render flags for this request, worked out in OnLoad and then read by both page builders
		/// and by RegenOWC.
		/// </summary>
		private OwcFlagsEnum myOwcFlags;

		/// <summary>
		/// Pixel size that the client reports for the element whose id is Name; charts use it as
		/// their export size.
		/// </summary>
		[System.Diagnostics.DebuggerDisplay("{Name} {Width}x{Height}")]
		protected class ObjectSize
		{
			public string Name;
			public int Width;
			public int Height;
		}

		/// <summary>
		/// Validates the mode and flags, loads or creates the DataView, then hands off to one of
		/// the two renderers; any failure other than a thread abort becomes an HTML error page with
		/// status 500.
		/// </summary>
		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);

			//0 x64
			if (Environment.Is64BitProcess)
			{
				// These values are read only to fill the error page; Response.End stops the
				// request here, before the try block below.
				var mode = Request.GetParam("mode", 0);
				var dwDefId = Request.GetParam("Ud_DataView", "") + Request.GetParam("sid", "");
				var msg = "Server-side OWC not supported on x64 worker processes!";
				Response.StatusCode = 500;
				Response.StatusDescription = msg;
				Response.Write(@"<html>
					<head><title>Errore nell'elaborazione dell'analisi</title></head>
					<body>
						<b>Errore</b>
						<p>{0}</p>

						<b>Dati aggiuntivi</b>
						<ul>
							<li>Mode: {1}</li>
							<li>Uuid: {2}</li>
							<li>QueryString: {3}</li>
						</ul>
					</body>
					</html>"
					.Merge(msg, mode, dwDefId.ToHtml(), Request.QueryString.ToString().ToHtml()));
				Response.End();
			}

			try
			{ int mode = Request.GetParam("mode", default(int));
			  myOwcFlags = AppConfig.Current.OwcFlags;
			  DataView dwDef = null;
			   if (mode == 0)
			   { // new DataView
			   string xmlFileName = Request.GetRequiredParam("Ud_DataView");

			   // A browser whose capabilities lack "activexcontrols" counts as "false" and so gets
			   // DontUseActiveX.
			   bool browserUsesAx = bool.Parse(Request.Browser.Capabilities["activexcontrols"] as string ?? "false");
			   if (!browserUsesAx)
			   {
			     // this is done in the cheapest way (but its is effective) because all this code will be removed in the future
			     // when html support is implemented
			     myOwcFlags |= OwcFlagsEnum.DontUseActiveX;
			   }

			   // forcing html pivots for dataview launched from web server
			   var forcedOwcFlags = myOwcFlags | OwcFlagsEnum.DontUseActiveX | OwcFlagsEnum.RenderPivotAsHtml;

			   // Both flags are forced on first, and a request parameter can switch each one off;
			   // when the parameter is absent, the current flag value is its default. Example: the
			   // config has neither flag and the browser supports ActiveX, so both defaults are
			   // false and both flags are cleared again.
			   if (!Request.GetParam("DontUseActiveX", myOwcFlags.HasFlag(OwcFlagsEnum.DontUseActiveX)))
			   {
			     forcedOwcFlags = forcedOwcFlags & ~OwcFlagsEnum.DontUseActiveX;
			   }

			   if (!Request.GetParam("RenderPivotAsHtml", myOwcFlags.HasFlag(OwcFlagsEnum.RenderPivotAsHtml)))
			   {
			     forcedOwcFlags = forcedOwcFlags & ~OwcFlagsEnum.RenderPivotAsHtml;
			   }
			   myOwcFlags = forcedOwcFlags;
			   try
			   { dwDef = new DataView((BaseForm)this, xmlFileName, myOwcFlags, Request.QueryString); }
			   catch (Exception ex)
			   { throw new Exception("Non è stato possibile caricare il Dataview {0}: {1}".Merge(xmlFileName, ex.Message)); }
			   // Keys are numbered per session starting at 1; the third DataView opened from
			   // "Sales" is stored as "DWDef_Sales_3", and the client sends that key back later as
			   // "sid".
			   uint dwNum;
lock (Mutex)
{
  Session["lastDwNumber"] = dwNum = Session.GetItem("lastDwNumber", 0u) + 1;
}
			   var fileUuid = "DWDef_{0}_{1}".Merge(xmlFileName, dwNum);
			   dwDef.SessionId = fileUuid;
			   Session[fileUuid] = Binary.Serialize(dwDef);
			   }
			   if (mode.IsIn(1, 2))
			   {
			     var dwDefUid = Request.GetRequiredParam("sid");
			     // The stored copy must exist and carry the same SessionId as the key it was found
			     // under; otherwise the request fails.
			     dwDef = Binary.Deserialize<DataView>((byte[])Session[dwDefUid]);
			     if (dwDef == null)
			     {
			     throw new Exception("Dataview {0} non presente in sessione!".Merge(dwDefUid));
			     }
			     else if (dwDef.SessionId != dwDefUid)
			     {
			     throw new Exception("Dataview {0}; dwDef.SessionId != sid ({0} <-> {1})".Merge(dwDefUid, dwDef.SessionId));
			     }

			     // as soon as we load a xml dataview from a xml record printed previously by BIC, we have all information in
			     // the dataview itself which we eventually changed elsewhere in BIC
			     myOwcFlags = dwDef.InstanceOwcFlags;
			   }

			   // On free, remove layout file from session
			   if (mode == 99)
			   {
			     var dwDefUid = Request.GetRequiredParam("sid");
			     Session[dwDefUid] = null;
			     return;
			   }

			   // Layout request (mode 3)
			   if (mode.IsIn(3))
			   {
			     // Layout requests are answered only by PageLoadWithoutActiveX, so ActiveX use is
			     // switched off for them; dwDef stays null in this mode.
			     myOwcFlags |= OwcFlagsEnum.DontUseActiveX;
			   }

			if (OwcFlags.UseActiveX(myOwcFlags))
			{
				this.PageLoadWithActiveX(mode, dwDef);
			}
			else
			{
				this.PageLoadWithoutActiveX(mode, dwDef);
			}
		}
		catch (System.Threading.ThreadAbortException)
		{
			// Response.End raises ThreadAbortException; it is rethrown so that a normal early end
			// is not reported as an error.
			throw;
		}
		catch(Exception exc) {
			// Message and stack trace are HTML-escaped before they go into the page; the escaped
			// message is also used as the status description.
			var   wsErrMsg = exc.Message.ToHtml();
			var wsErrDetail = exc.StackTrace.ToHtml();
			var mode  = Request.GetParam("mode", 0);
			var dwDefId = Request.GetParam("Ud_DataView", "") + Request.GetParam("sid", "");
			Response.StatusCode = 500;
			Response.StatusDescription = wsErrMsg;
			Response.Write(@"<html>
					<head><title>Errore nell'elaborazione dell'analisi</title></head>
					<body>
						<b>Errore</b>
						<p>{0}</p>

						<b>Stack trace</b>
						<p>{1}</p>

						<b>Dati aggiuntivi</b>
						<ul>
							<li>Mode: {2}</li>
							<li>Uuid: {3}</li>
							<li>QueryString: {4}</li>
						</ul>
					</body>
					</html>"
				.Merge(wsErrMsg, wsErrDetail, mode, dwDefId.ToHtml(), Request.QueryString.ToString().ToHtml()));
			Response.End();
		}
		}

		/// <summary>
		/// ActiveX path: mode 0 returns the full page and mode 1 returns the recordset of a single
		/// query; it writes nothing for any other mode.
		/// </summary>
		private void PageLoadWithActiveX(int mode, DataView dwDef)
		{
			if (mode == 0) // primo caricamento del file
			{
				Response.CacheControl = "no-cache";
				Response.Write(BuildPageWithActiveX(dwDef));
				return;
			}

			if (mode == 1) // caricamento dati
			{
				string dwQueryName = Request.GetRequiredParam("qry");
				// "xml" picks XML output for the recordset; without it the recordset is sent as
				// binary.
				bool bsAsXml = Request.GetParam("xml", false);

				// Ricerco la query specificata
				Query query = dwDef.Queries.Find(q => q.Name==dwQueryName);
				if (query == null)
				{
				   throw new Exception("Dataview {0}: Query {1} non trovata!".Merge(dwDef.SessionId, dwQueryName));
				}
				// Valorizzo i parametri richiesti dalla query
				foreach(Parameter parm in query.Parameters)
				{
				   // Every query parameter must be present in Request.Params (query string, form,
				   // cookies or server variables); an empty value is accepted and passed through
				   // as is.
				   if (Request.Params[parm.Name] == null)
				   {
				     throw new Exception("Dataview {0}, Query {1}: manca il parametro {2}!".Merge(dwDef.SessionId, dwQueryName, parm.Name));
				   }

				   string parmValue = Request.Params.GetString(parm.Name);
				   parm.SetValue(parmValue);
				}

				// Output del recordset in formato xml
				if (bsAsXml)
				{
				   string resultOfQ = query.ExecuteRecordSetXS();
				   Response.ContentType = "text/xml";
				   Response.CacheControl = "no-cache";
				   Response.Output.Write("<?xml version='1.0'?>\n" + resultOfQ);
				}
				// Output binario
				else
				{
				   byte[] resultOfQ = query.ExecuteRecordSetBS();
				   Response.ContentType = "application/octet-stream";
				   Response.CacheControl = "no-cache";
				   Response.BinaryWrite(resultOfQ);
				}
			}
		}

		/// <summary>
		/// Wraps the DataView's HTML template: debug meta tags, styles and scripts go right after
		/// an exact "&lt;head&gt;" tag, and the generated epilogue script goes before
		/// "&lt;/body&gt;". Matching ignores case, and a template without these tags is returned
		/// without the additions.
		/// </summary>
		private string BuildPageWithActiveX(DataView dwDef)
		{
			// aggiungo meta e link
			var pageAddendum = @"
				<meta debug='AppConfig.DataAnalyzer.TempMode=" + AppConfig.Current.TempMode + @"' />
				<meta debug='AppConfig.DataAnalyzer.OwcFlags=" + AppConfig.Current.OwcFlags + @"' />
				<meta debug='AppConfig.DataAnalyzer.myOwcFlags=" + myOwcFlags + @"' />

				<link   type='text/css'       href='" + Url.SiteContent("Content/Themes/base/jquery-ui-1.8.20.custom.css") + @"' rel='stylesheet' media='all'></link>

				<script type='text/javascript' src='" + ResolveClientUrl("../Scripts/jquery.js") + @"'></script>
				<script type='text/javascript' src='" + ResolveClientUrl("../Scripts/jquery-ui.js") + @"'></script>
				<script type='text/javascript' src='" + ResolveClientUrl("../Scripts/jquery.ui.datepicker-it.js") + @"'></script><!--[if IE]>
				<script type='text/javascript' src='" + ResolveClientUrl("../Scripts/jquery.bgiframe-2.1.3-hack.js") + @"'></script><![endif]-->
				<script type='text/javascript' src='" + ResolveClientUrl("../Scripts/Prototypes.js") + @"'></script>
				<script type='text/javascript' src='" + ResolveClientUrl("../Scripts/BaseUtils.js") + @"'></script>
				<script type='text/javascript' src='" + ResolveClientUrl("../Scripts/DWSupport.js") + @"'></script>
				<script type='text/javascript' src='" + ResolveClientUrl("../Scripts/DWSupportWin.js") + @"'></script>
				<script type='text/javascript' src='" + ResolveClientUrl("../Scripts/DWHyperlinkSupportWin.js") + @"'></script>
			";

			var epilogueTag = "<script type='text/javascript'>\n" +
				ShowPage_ActiveX_Epilogo.GenerateText(this, dwDef) +
				"\n</script>\n";

			string ret = dwDef.HtmlPage;
			ret = Regex.Replace(ret, "<head>",    "$&" + pageAddendum, RegexOptions.IgnoreCase);
			ret = Regex.Replace(ret, "<body.*?>", "$&", RegexOptions.IgnoreCase);
			ret = Regex.Replace(ret, "</body\\s*>", epilogueTag + "$&", RegexOptions.IgnoreCase);
			return ret;
		}

		/// <summary>
		/// Server-render path: reads client sizes for modes 1 and 2, applies the filter for mode 2,
		/// renders or fetches the layout, then writes it as a PNG image for a byte array or as HTML
		/// for a string.
		/// </summary>
		private void PageLoadWithoutActiveX(int mode, DataView dwDef)
		{
			var fltValue                   = "";
			List<ObjectSize> dimInfo       = null;
			Parameter        parm          = null;

			if (mode.IsIn(1, 2))
			{
				var   objsDimInfo = Request.GetRequiredParam("objsDimInfo");
				// dimInfo stays null for modes 0 and 3, which never reach the chart code that
				// reads it.
				dimInfo           = LoadDimInfo(objsDimInfo);
			}

			if (mode == 2)
			{
				var   fltID         = Request.GetRequiredParam("fltId");
				fltValue     = Request.GetRequiredParam("fltVal");
				parm = dwDef.Parameters.Find( p => p.Name == fltID );
				if (parm == null)
				{ throw new Exception("Parameter '{0}' not found!)".Merge(fltID)); }
				parm.SetValue(fltValue);
                
				// The changed parameter is serialized back under the same key, so later requests
				// with this sid see the new filter value.
				Session[dwDef.SessionId] = Binary.Serialize(dwDef);
			}



			// secondo subito la chiamata per ridisegnare la pagina setto il layoutId come parametro
			if (mode == 3)
			{
				// For a layout request fltValue holds the layout id, not a filter value.
				fltValue = Request.GetRequiredParam("layoutId");
			}

            // Render del report
			object layout;
			switch (mode)
			{
				default:
					// Unknown modes end up here and become the 500 error page in OnLoad.
					throw new Exception("Show.aspx: invalid value for mode parameter ({0})".Merge(mode));
				// primo caricamento del file
				case 0: layout = BuildPageWithoutActiveX(dwDef); break;
				// blank page chiamata dall'onloadend di un OWC
				case 1: layout = RequeryOwcAll(dwDef, dimInfo); break;
				// modifica filtro siteParameter deve ricalcolare ogni owc dipendente dai siteParameter
				case 2: layout = RequeryOwcFromParam(dwDef, dimInfo, parm); break;
				// blank page con la richiesta del file di layout (TempModeEnum.Session, TempModeEnum.Cache)
				case 3:
				{
					// Only Cache mode reads from the cache; every other TempMode reads the layout
					// from session.
					switch (AppConfig.Current.TempMode)
					{
						case TempModeEnum.Cache: layout = ReturnLayoutCache(fltValue); break;
						default: /* TempModeEnum.Session */ layout = ReturnLayoutSession(fltValue); break;
					}
					break;
				}
			}

			// Output
			Response.CacheControl = "no-cache";
			if (layout is byte[])
			{
				Response.ContentType = "image/png";
				Response.BinaryWrite((byte[])layout);
			}
			else
			{
				Response.ContentType = "text/html";
				Response.Write(layout);
			}

			// Any value of the UseResponseEnd app setting, even an empty one, ends the response
			// here.
			if (ConfigurationManager.AppSettings["UseResponseEnd"] != null)
			{ Response.End(); }
		}

		private string BuildPageWithoutActiveX(DataView dwDef)
		{
			// aggiungo meta e link
			var pageAddendum = @"
				<meta debug='AppConfig.DataAnalyzer.TempMode=" + AppConfig.Current.TempMode + @"' />
				<meta debug='AppConfig.DataAnalyzer.OwcFlags=" + AppConfig.Current.OwcFlags + @"' />
				<meta debug='AppConfig.DataAnalyzer.myOwcFlags=" + myOwcFlags + @"' />

				<link   type=""text/css""       href=""" + Url.SiteContent("Content/Themes/base/jquery-ui-1.8.20.custom.css") + @""" rel=""stylesheet"" media=""all""></link>

				<script type=""text/javascript"" src=""" + Url.SiteContent("References/jquery/jquery-1.8.2.js") + @"""></script>
				<script type=""text/javascript"" src=""" + Url.SiteContent("References/jquery.ui/jquery-ui-1.8.23.js") + @"""></script><!--[if IE]>
				<script type=""text/javascript"" src=""" + Url.SiteContent("References/jquery.ui.plugins/jquery.bgiframe-2.1.3-hack.js") + @"""></script><![endif]-->
				<script type=""text/javascript"" src=""../Scripts/Prototypes.js""></script>
				<script type=""text/javascript"" src=""../Scripts/BaseUtils.js""></script>
				<script type=""text/javascript"" src=""../Scripts/DWSupport.js""></script>
			";

			var epilogueTag = @"<script type=""text/javascript"">" + "\n" +
				ShowPage_NoActiveX_Epilogo.GenerateText(this, dwDef) +
				"\n</script>\n";

			string ret = dwDef.HtmlPage;
			ret = Regex.Replace(ret, "<head>", "$&" + pageAddendum, RegexOptions.IgnoreCase);
			ret = Regex.Replace(ret, "<body.*?>", "$&", RegexOptions.IgnoreCase);
			ret = Regex.Replace(ret, "</body\\s*>", epilogueTag + "$&", RegexOptions.IgnoreCase);
			return ret;
		}

		/// <summary>
		/// Turns the client's size list into ObjectSize items in match order. A number too large
		/// for int makes int.Parse throw, and OnLoad reports that as an error.
		/// </summary>
		private static List<ObjectSize> LoadDimInfo(string objsDimInfo)
		{
			return (
				rex
					.Matches(objsDimInfo)
					.Cast<Match>()
					.Select(mtc => new ObjectSize { Name = mtc.Groups[ "id" ].Value, Width = int.Parse(mtc.Groups[ "width" ].Value), Height = int.Parse(mtc.Groups[ "height" ].Value) })
			).ToList();
		}

		private string RequeryOwcAll(DataView dwDef, List<ObjectSize> dimInfo)
		{
			// Only queries that feed at least one control are run again.
			return RegenOwcFromQueries(dwDef.Queries.Where(q => q.DependantsOWC.Count > 0), dimInfo);
		}

		private string RequeryOwcFromParam(DataView dwDef, List<ObjectSize> dimInfo, Parameter parm)
		{
			// Runs only the queries that depend on the changed parameter.
			var qrys = parm.DependantsQueries;
			return RegenOwcFromQueries(qrys, dimInfo);
		}

		/// <summary>
		/// Runs each query, renders every control fed by it (dependants included), closes the
		/// connection, and returns one line of jQuery per rendered control that points its
		/// element's src at the new layout.
		/// </summary>
		private string RegenOwcFromQueries(IEnumerable<Query> qrys, List<ObjectSize> dimInfo)
		{
			List<OwcObj> allOwcs = new List<OwcObj>();
			foreach (Query q in qrys)
			{
				var xmlInfo = new XElement("Info");

				_Recordset rs           = q.ExecuteRecordSet();
				// The connection is closed only after RegenOWC, because the recordset serves as
				// the controls' data source while they are exported.
				ConnectionClass connection  = (ConnectionClass)rs.ActiveConnection;
				allOwcs.AddRange(RegenOWC(q.DependantsOWC, rs, dimInfo, xmlInfo));

				if (connection.State == (int)ADODB.ObjectStateEnum.adStateOpen)
				{ connection.Close(); }

				// Records the resolved command text and its connection string next to the control
				// entries in xmlInfo.
				xmlInfo.Add(new XElement("Query", q.ResolvedCommandText(), new XAttribute("Connection", q.ResolveDB().ADOHlpr.GetConnectionString(false))));

			    new XDocument(new XDeclaration("1.0", "utf-8", "yes"), new XComment("XML command file for DataView"), xmlInfo);
			}

			string jsCodeTmpl = string.Empty;
			switch (AppConfig.Current.TempMode)
			{
				// Example for Session mode: a control "pv1" with layout id "PivotTable_pv1_<guid>"
				// yields $('#pv1').attr('src','Show.aspx?mode=3&layoutId=PivotTable_pv1_<guid>').
				// In TempFolder mode the layout id is already a client URL.
				case TempModeEnum.TempFolder: jsCodeTmpl = "$('#{0}').attr('src','{1}');\n";                        break;
				case TempModeEnum.Session : jsCodeTmpl = "$('#{0}').attr('src','Show.aspx?mode=3&layoutId={1}');\n"; break;
				case TempModeEnum.ReadOnlySession :
				case TempModeEnum.Cache   : jsCodeTmpl = "$('#{0}').attr('src','Show.r.aspx?mode=3&layoutId={1}');\n"; break;
			}

			// Concatenates the lines in the order that RegenOWC returned the controls.
			return allOwcs.Aggregate("", (current, owc) => current + jsCodeTmpl.Merge(owc.Name, owc.LayoutId));
		}

		/// <summary>
		/// Renders each control in owcList from ds, then recurses into its dependants, using the
		/// rendered PivotTable or ChartSpace as their data source. It returns a flat list of the
		/// controls and all their descendants. Within a single call, one PivotTable and one
		/// ChartSpace instance are reused across siblings.
		/// </summary>
		private IEnumerable<OwcObj> RegenOWC(IEnumerable<OwcObj> owcList, object ds, List<ObjectSize> dimInfo, XElement xmlInfo)
		{
			List<OwcObj> recursiveOwc = new List<OwcObj>();
			PivotTable pt             = null;
			ChartSpace cs             = null;

			const string chartImgTypeDefault = "png";
			const string pivotImgTypeDefault = "gif";

			foreach(OwcObj owc in owcList)
			{
				// Charts always export as png; a pivot becomes HTML when the flags ask for HTML
				// pivots, and a gif picture otherwise.
				var renderMode = owc.Type == OwcObjType.ChartSpace ? chartImgTypeDefault : OwcFlags.UseHtmlPivot(myOwcFlags) ? "html" : pivotImgTypeDefault; 
				string fileName;
				if (AppConfig.Current.TempMode != TempModeEnum.TempFolder)
				{
				  // Outside TempFolder mode the layout id carries a new Guid, and the temp file
				  // only takes the export briefly before its content moves to the session or
				  // cache.
				  owc.LayoutId = owc.Type + "_" + owc.Name + "_" + Guid.NewGuid();
				  fileName = Path.GetTempFileName();
				}
				else
				{
				  // In TempFolder mode the file sits under the site's mapped path, and the layout
				  // id becomes the client URL of that file.
				  owc.LayoutId = BaseForm.GetTmpName(30, 0, renderMode, "OWC", owc.Type + "_" + owc.Name);
				  fileName = Server.MapPath(owc.LayoutId);
				  owc.LayoutId = ResolveClientUrl(owc.LayoutId);
				}

				// XElement.Parse throws if the control's layout is not well-formed XML.
				xmlInfo.Add(
					new XElement("Owc",
						new XAttribute("type", owc.Type),
						new XAttribute("renderMode", renderMode),
						new XAttribute("fileName", fileName),
						XElement.Parse(owc.Layout)
					)
				);

				recursiveOwc.Add(owc);
				switch (owc.Type)
				{
					default:
						// Other control types are still added to the result list but are not
						// rendered.
						continue;

					case OwcObjType.PivotTable:
						{
							if (pt == null)
							{ pt = new PivotTable(); }

							pt.DataSource = (DataSource)ds;
							pt.XMLData = owc.Layout;


							if (OwcFlags.UseHtmlPivot(myOwcFlags))
							{
								// remove hyperlink for all row fields which are hyperlinks (and keep their position in the list)
								var hyperlinkPlaceholders = new List<PivotField>();
								var prependJs = string.Empty;
								// Takes the first field of each row-axis field set. For each
								// hyperlink field it records a column-size call (index, autofit as
								// "true" or "false", width), turns the hyperlink off and appends
								// ";HYPERLINK" to the number format so the marker shows up in the
								// generated CSS.
								for (int idxRowField = 0; idxRowField < pt.ActiveData.RowAxis.SourceRowAxis.FieldSets.Count; idxRowField++)
								{
									var curSrcRowAxis = pt.ActiveData.RowAxis.SourceRowAxis.FieldSets[idxRowField].Fields[0];
									if (curSrcRowAxis.IsHyperlink)
									{
										hyperlinkPlaceholders.Add(curSrcRowAxis);
										// record data before the end of the altor of which we're doing the iteration
										prependJs +=
"OWC.adjustColumnSize(document, {0}, {1}, {2});\n".Merge(idxRowField, curSrcRowAxis.GroupedAutoFit.ToString().ToLower(), curSrcRowAxis.GroupedWidth);
										// disable the HYPERLINK (will be adjusted later to a real HTML representation)
										curSrcRowAxis.IsHyperlink = false;
										curSrcRowAxis.NumberFormat += ";HYPERLINK";
									}
								}

								var pivotHtml = pt.HTMLData;
								var headerSection = Regex.Match(pivotHtml, @"<head>(.*)</head>", RegexOptions.Singleline).Groups[1];
								// Looks for generated classes named "wc" plus 16 characters;
								// Substring(1, 18) takes the name without its dot. Classes whose
								// rule carries the marker get a hyperlink fix-up call placed
								// before the size calls.
								var wNClasses = Regex.Matches(headerSection.Value, @"\.(wc[0-9A-Z]{16})\s*{.*?}", RegexOptions.Singleline);
								foreach (Match wNClass in wNClasses)
								{
									if (wNClass.Value.Contains(";HYPERLINK"))
									{
										prependJs = "OWC.adjustColumnHyperlinks('{0}');\n".Merge(wNClass.Value.Substring(1, 18)) + prependJs;
									}
								}

								// The support script and the calls are appended only when at least
								// one hyperlink column was found.
								if (!prependJs.IsEmpty())
								{
									pivotHtml = pivotHtml + "\n" +
									@"<script type=""text/javascript"" src=""" + ResolveClientUrl("~/DataAnalyzer/Scripts/DWHyperlinkSupportWeb.js") + @"""></script>" + "\n" +
									@"<script type=""text/javascript"">" + "\n" +
									prependJs + @"</script>";
								}

								switch (AppConfig.Current.TempMode)
								{
									case TempModeEnum.TempFolder: File.WriteAllText(fileName, pivotHtml); break;
									// Session and Cache modes keep the HTML in memory and delete
									// the temp file; Cache entries use a sliding expiration of
									// OwcCacheTimeout seconds.
									case TempModeEnum.ReadOnlySession: case TempModeEnum.Session: Session[owc.LayoutId] = pivotHtml; File.Delete(fileName); break;
									case TempModeEnum.Cache: Cache.Insert(owc.LayoutId, pivotHtml, null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromSeconds(AppConfig.OwcCacheTimeout), System.Web.Caching.CacheItemPriority.High, null); File.Delete(fileName); break;
								}

								// eliminiamo il senza senso il collegamento ipertestula in uno refresh sudeguente
								if (owc.DependantsOWC.Count > 0 & hyperlinkPlaceholders.Count > 0)
								{
									foreach (PivotField hyperlinkPlaceholder in hyperlinkPlaceholders)
									{
										hyperlinkPlaceholder.IsHyperlink = false;
									}
								}
							}
							else
							{
								((IPivotControl)pt).ExportPicture(fileName, pivotImgTypeDefault, Int32.MaxValue, AppConfig.Current.OwcMaxImageHeight);
								if (AppConfig.Current.TempMode != TempModeEnum.TempFolder)
								{
									byte[] layout = File.ReadAllBytes(fileName);
									File.Delete(fileName);
									if (AppConfig.Current.TempMode == TempModeEnum.Cache)
									{ Cache.Insert(owc.LayoutId, layout, null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromSeconds(10), System.Web.Caching.CacheItemPriority.High, null); }
									else
									{ Session[owc.LayoutId] = layout; }
								}
							}

	  
							// Dependants are rendered only after this pivot has its layout and
							// output, because they read from it.
							recursiveOwc.AddRange(RegenOWC(owc.DependantsOWC, pt, dimInfo, xmlInfo));
						}
						break;

					case OwcObjType.ChartSpace:
						{
							if (cs == null)
							{ cs = new ChartSpace(); }
							var elemId = owc.Name;

							cs.XMLData = owc.Layout;
							cs.DataSource = (DataSource)ds;

							// When the client gave no size for this element id, the chart is
							// exported at 600x400.
							var dimInfoItem = dimInfo.Find(o => o.Name == elemId);
							if (dimInfoItem == null)
							{ dimInfoItem = new ObjectSize {Width = 600, Height = 400}; }
							switch (AppConfig.Current.TempMode)
							{
								// TempFolder mode writes the PNG to disk; the other modes keep the
								// picture bytes and delete the temp file.
								case TempModeEnum.TempFolder: ((ChChartSpace)cs).ExportPicture(fileName, "png", dimInfoItem.Width, dimInfoItem.Height); break;
								case TempModeEnum.ReadOnlySession:
								case TempModeEnum.Session: ; Session[owc.LayoutId] = ((ChChartSpace)cs).GetPicture("png", dimInfoItem.Width, dimInfoItem.Height); File.Delete(fileName); break;
								case TempModeEnum.Cache: Cache.Insert(owc.LayoutId, ((ChChartSpace)cs).GetPicture("png", dimInfoItem.Width, dimInfoItem.Height), null, System.Web.Caching.Cache.NoAbsoluteExpiration, TimeSpan.FromSeconds(AppConfig.OwcCacheTimeout), System.Web.Caching.CacheItemPriority.High, null); File.Delete(fileName); break;
							}

							recursiveOwc.AddRange(RegenOWC(owc.DependantsOWC, cs, dimInfo, xmlInfo));
						}
						break;

					case OwcObjType.SpreadSheet: throw new Exception("OWCType.Spreadsheet not yet implemented");
					case OwcObjType.Undef: throw new Exception("OWCType.Undef!!!");
				}
			}

			// dipendenze dei figli
			return recursiveOwc;
		}

		/// <summary>
		/// One-shot read: the entry is removed before the null check, so a second request for the
		/// same id throws.
		/// </summary>
		private object ReturnLayoutSession(string layoutId)
		{
			object layout = Session[layoutId]; // leggi blob
			Session.Remove(layoutId);
			if (layout == null)
			{ throw new Exception("Missing layout from session (layoutId: {0})".Merge(layoutId)); }
			return layout;
		}

		private object ReturnLayoutCache(string layoutId)
		{
			// Same one-shot rule as the session version, applied to the application cache.
			object layout = Cache[layoutId]; // leggi blob

			Cache.Remove(layoutId);
			if (layout == null)
			{ throw new Exception("Missing layout from cache (layoutId: {0})".Merge(layoutId)); }

			return layout;
		}
	}
}
