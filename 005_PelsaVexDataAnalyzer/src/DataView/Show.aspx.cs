/*
 * Serves a data view page and the requests that follow it, with the behaviour chosen by the "mode"
 * request value. Mode 0 builds a DataView, stores it serialized in session under a numbered key,
 * and returns its HTML page with scripts injected. Modes 1 and 2 send that key back, so the view
 * is deserialized to rerun queries and regenerate the dependent pivot tables and charts. Without
 * ActiveX, each regenerated output is kept per TempMode and the response is JavaScript pointing
 * elements at mode 3 requests, which return each output once. Mode 99 drops the stored view.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml.Linq;
using System.Data;
using System.Data.Common;
using System.IO;
using Microsoft.Office.Interop.Owc11;
using ADODB;
using System.Reflection;
using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra;
using Tornenix.Sme.Web.Apps.DataAnalyzer;
using Tornenix.Sme.Web.Apps.DataAnalyzer.DataView;
using static Tornenix.Sme.Web.Http.BaseForm;

namespace PelsaVex.DataAnalyzer.DataView
{
  public class Show : Page
  {
    /// <summary>
    /// Static, so one lock object is shared by every request in the worker process; it serializes
    /// the read-increment-write of the session view counter.
    /// </summary>
    private static readonly object Mutex = new object();
    /// <summary>
    /// Parses size lists such as "chart1:640x480;pivot2:300x200" into id, width and height groups;
    /// text that does not fit the pattern is skipped.
    /// </summary>
    static readonly Regex rex = new Regex(@"(?<id>\w+):(?<width>\d+)x(?<height>\d+);?");

    /// <summary>
    /// Holds the client-side pixel size of one rendered object, keyed by element id, as parsed from
    /// the objsDimInfo request value.
    /// </summary>
    [System.Diagnostics.DebuggerDisplay("{Name} {Width}x{Height}")]
    protected class ObjectSize
    {
      public string Name;
      public int Width;
      public int Height;
    }

    /// <summary>
    /// Per-request rendering flags. They start from configuration and are adjusted by the browser
    /// and request in mode 0, replaced by the stored view's flags in modes 1 and 2, and forced to
    /// DontUseActiveX in mode 3. They then pick the ActiveX path and HTML or image pivots.
    /// </summary>
    private OwcFlagsEnum myOwcFlags;

    protected override void OnLoad(EventArgs e)
    {
      base.OnLoad(e);

      // Office Web Components are COM objects that this page drives in-process, so a 64-bit worker
      // gets a 500 error page that echoes the mode, key and HTML-encoded query string.
      if (Environment.Is64BitProcess)
      {
        var mode = Request.GetParam("mode", 0);
        var sessionKey = Request.GetParam("Ud_DataView", "") + Request.GetParam("sid", "");
        var errorMessage = "Server-side OWC not supported on x64 worker processes!";

        Response.StatusCode = 500;
        Response.StatusDescription = errorMessage;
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
          .Merge(errorMessage, mode, HttpUtility.HtmlEncode(sessionKey),
            HttpUtility.HtmlEncode(Request.QueryString.ToString())));

        PageEnd();
      }

      // Any failure below is turned into a 500 HTML page carrying the message and stack trace.
      try
      {
        var mode = Request.GetParam("mode", 0);

        myOwcFlags = AppConfig.Shared.OwcFlags;

        DataView dwDef = null;
        if (mode == 0)
        {
          var dwname = Request.GetRequiredParam("Ud_DataView");

          // A browser that does not report ActiveX support gets DontUseActiveX; a missing
          // capability counts as "false".
          if (!bool.Parse((Request.Browser.Capabilities["activexcontrols"] as string) ?? "false"))
          {
            myOwcFlags |= OwcFlagsEnum.DontUseActiveX;
          }

          // Both bits are set first so they can be taken out by subtraction, which is only valid
          // while the bit is present. Example: configuration lacks DontUseActiveX, the browser
          // supports ActiveX and no DontUseActiveX parameter is sent, so the default is false and
          // the bit is removed.
          var flags = myOwcFlags | OwcFlagsEnum.RenderPivotAsHtml | OwcFlagsEnum.DontUseActiveX;

          if (!Request.GetParam("DontUseActiveX", myOwcFlags.HasFlag(OwcFlagsEnum.DontUseActiveX)))
          {
            flags -= OwcFlagsEnum.DontUseActiveX;
          }

          if (!Request.GetParam("RenderPivotAsHtml", myOwcFlags.HasFlag(OwcFlagsEnum.RenderPivotAsHtml)))
          {
            flags -= OwcFlagsEnum.RenderPivotAsHtml;
          }

          myOwcFlags = flags;

          try
          {
            dwDef = new DataView(this, dwname, this.myOwcFlags, Request.QueryString);
          }
          catch (Exception err)
          {
            throw new Exception("Non è stato possibile caricare il Dataview {0}: {1}".Merge(dwname, err.Message));
          }

          uint uid;

          lock (Mutex)
          {
            // Numbers views per session starting at 1, so opening the same view twice gives
            // distinct keys such as DWDef_sales_1 and DWDef_sales_2.
            Session["lastDwNumber"] = uid = Session.GetItem("lastDwNumber", (uint)0) + 1;
          }

          var dwSessionId = "DWDef_{0}_{1}".Merge(dwname, uid);

          dwDef.SessionId = dwSessionId;

          // The view is stored as serialized bytes, not as a live object; modes 1 and 2 rebuild it
          // from these bytes.
          Session[dwSessionId] = Vallarex.Calbenix.Dranotra.Global.Serialize(dwDef);
        }

        if (mode.IsIn(1, 2))
        {
          string dwSessionId = Request.GetRequiredParam("sid");

          dwDef = Vallarex.Calbenix.Dranotra.Global.Deserialize<DataView>((byte[]) Session[dwSessionId]);

          if (dwDef == null)
          {
            throw new Exception("Dataview {0} non presente in sessione!".Merge(dwSessionId));
          }

          // The id stored inside the view must match the key it was read from, which catches bytes
          // stored under a different key.
          if (dwDef.SessionId != dwSessionId)
          {
            throw new Exception("Dataview {0}; dwDef.SessionId != sid ({0} <-> {1})"
              .Merge(dwSessionId, dwDef.SessionId));
          }

          // Follow-up requests reuse the flags chosen when the page was built, so rendering stays
          // consistent with the page the client already holds.
          myOwcFlags = dwDef.InstanceOwcFlags;
        }

        // "pulizia della sessione"
        if (mode == 99)
        {
          string dwSessionId = Request.GetRequiredParam("sid");
          // in quest modo viene forzato il GC, rimuovendo tutti i riferimenti al dataview di IIS
          Session[dwSessionId] = null;
          return;
        }

        // Mode 3 only returns stored outputs, so it always takes the non-ActiveX path whatever
        // flags the view carries.
        if (mode.IsIn(3))
        {
          myOwcFlags |= OwcFlagsEnum.DontUseActiveX;
        }

        if (OwcFlags.UseActiveX(myOwcFlags))
        {
          PageLoadWithActiveX(mode, dwDef);
        }
        else
        {
          PageLoadWithoutActiveX(mode, dwDef);
        }
      }
      catch (System.Threading.ThreadAbortException)
      {
        throw;
      }
      catch (Exception err)
      {
        var errorMessage = err.Message.ToHtml();
        var stackTrace = err.StackTrace.ToHtml();

        var mode = Request.GetParam("mode", 0);
        var sessionKey = Request.GetParam("Ud_DataView", "") + Request.GetParam("sid", "");

        Response.StatusCode = 500;
        Response.StatusDescription = errorMessage;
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
          .Merge(errorMessage, stackTrace, mode, HttpUtility.HtmlEncode(sessionKey),
            HttpUtility.HtmlEncode(Request.QueryString.ToString())));

        PageEnd();
      }
    }

    /// <summary>
    /// With ActiveX, mode 0 returns the page and mode 1 returns raw query data for the client
    /// controls; other modes write nothing here.
    /// </summary>
    private void PageLoadWithActiveX(int mode, DataView dwDef)
    {
      if (mode == 0)
      {
        Response.CacheControl = "no-cache";

        Response.Write(BuildPageWithActiveX(dwDef));

        return;
      }

      if (mode == 1)
      {
        string dwQueryName = Request.GetRequiredParam("qry");
        bool xmlOutput = Request.GetParam("xml", false);

        Query query =
          dwDef.Queries.Find(
            q => q.Name == dwQueryName);

        if (query == null)
        {
          throw new Exception("Dataview {0}: Query {1} non trovata!".Merge(dwDef.SessionId, dwQueryName));
        }

        // Every declared query parameter must be present in Request.Params, which merges query
        // string, form, cookies and server variables; one missing name aborts the request.
        foreach (var parm in query.Parameters)
        {
          if (Request.Params[parm.Name] == null)
          {
            throw new Exception("Dataview {0}, Query {1}: manca il parametro {2}!".Merge
              (dwDef.SessionId, dwQueryName, parm.Name));
          }

          string value = Request.Params.GetString(parm.Name);

          parm.SetValue(value);
        }

        // The xml flag selects a text recordset prefixed with an XML declaration; otherwise the
        // recordset bytes are sent as an octet stream.
        if (xmlOutput)
        {
          string recordSet = query.ExecuteRecordSetXS();
          Response.ContentType = "text/xml";
          Response.CacheControl = "no-cache";
          // se ho messo "\n" e non "\r\n" ho delle interruzioni di riga fastidiosissime su IE
          Response.Output.Write("<?xml version='1.0'?>\n" + recordSet);
        }
        else
        {
          byte[] recordSet = query.ExecuteRecordSetBS();
          Response.ContentType = "application/octet-stream";
          Response.CacheControl = "no-cache";
          Response.BinaryWrite(recordSet);
        }
      }
    }

    /// <summary>
    /// Injects the script and style tags after every case-insensitive "&lt;head&gt;" in the view's
    /// stored HTML and the generated epilogue script before "&lt;/body&gt;". If either tag is
    /// absent, that part is not inserted.
    /// </summary>
    private string BuildPageWithActiveX(DataView dwDef)
    {
      string head = @"
				<meta debug='AppConfig.DataAnalyzer.TempMode={0}' />
				<meta debug='AppConfig.DataAnalyzer.OwcFlags={1}' />
				<meta debug='AppConfig.DataAnalyzer.myOwcFlags={2}' />

				<link type='text/css'         href='{3}' rel='stylesheet' media='all'></link>

				<script type='text/javascript' src='{4}'></script>
				<script type='text/javascript' src='{5}'></script>
				<script type='text/javascript' src='{6}'></script>
				<script type='text/javascript' src='{7}'></script><!--[if IE]>
				<script type='text/javascript' src='{8}'></script><![endif]-->
				<script type='text/javascript' src='{9}'></script>
				<script type='text/javascript' src='{10}'></script>
				<script type='text/javascript' src='{11}'></script>
				<script type='text/javascript' src='{12}'></script>
				<script type='text/javascript' src='{13}'></script>
			"
        .Merge(
          AppConfig.Shared.TempMode,
          AppConfig.Shared.OwcFlags,
          this.myOwcFlags,
          ResolveClientUrl("~/Scripts/jQuery/Themes/Smoothness/jquery-ui.custom.css"),
          ResolveClientUrl("~/Scripts/jQuery/jquery.js"),
          ResolveClientUrl("~/Scripts/jQuery/jquery.tmpl.min.js"),
          ResolveClientUrl("~/Scripts/jQuery/jquery-ui.custom.min.js"),
          ResolveClientUrl("~/Scripts/jQuery/jquery.ui.datepicker-it.js"),
          ResolveClientUrl("~/Scripts/jQuery/jquery.bgiframe.hack.js"),
          ResolveClientUrl("~/Scripts/Prototypes.js"),
          ResolveClientUrl("~/Scripts/BaseUtils.js"),
          ResolveClientUrl("^/Scripts/DWSupport.js"),
          ResolveClientUrl("^/Scripts/DWSupportWin.js"),
          ResolveClientUrl("^/Scripts/DWHyperlinkSupportWin.js")
        );

      string epilogo =
        "<script type='text/javascript'>\n" +
        ShowPage_ActiveX_Epilogo.GenerateText(this, dwDef) +
        "\n</script>\n";

      string pageHtml = dwDef.HtmlPage;

      pageHtml = Regex.Replace(pageHtml, "<head>", "$&" + head, RegexOptions.IgnoreCase);

      pageHtml = Regex.Replace(pageHtml, "<body.*?>", "$&", RegexOptions.IgnoreCase);

      pageHtml = Regex.Replace(pageHtml, "</body\\s*>", epilogo + "$&", RegexOptions.IgnoreCase);

      return (pageHtml);
    }

    /// <summary>
    /// Reads the extra values each mode needs, runs that mode's builder, and writes a byte array as
    /// image/png or anything else as text/html.
    /// </summary>
    private void PageLoadWithoutActiveX(int mode, DataView dwDef)
    {
      var layoutId = "";
      List<ObjectSize> dimInfo = null;
      Parameter parmFltInfo = null;

      if (mode.IsIn(1, 2))
      {
        // Modes 1 and 2 need the client's object sizes so charts are rendered at the size of their
        // placeholders.
        string objsDimInfo = Request.GetRequiredParam("objsDimInfo");

        dimInfo = LoadDimInfo(objsDimInfo);
      }

      if (mode == 2)
      {
        string fltId = Request.GetRequiredParam("fltId");
        string fltVal = Request.GetRequiredParam("fltVal");

        parmFltInfo = dwDef.Parameters.Find(p => p.Name == fltId);
        if (parmFltInfo == null)
        {
          throw new Exception("Parameter '{0}' not found!)".Merge(fltId));
        }
        // Mode 2 applies one changed filter value to the named view parameter before rerunning
        // only the queries that depend on it.
        parmFltInfo.SetValue(fltVal);

        // The view is stored again so the new filter value persists for later requests with the
        // same key.
        Session[dwDef.SessionId] = Vallarex.Calbenix.Dranotra.Global.Serialize(dwDef);
      }

      if (mode == 3)
      {
        layoutId = Request.GetRequiredParam("layoutId");
      }

      object result;
      switch (mode)
      {
        case 0:
          result = BuildPageWithoutActiveX(dwDef);
          break;

        case 1:
          result = RequeryOwcAll(dwDef, dimInfo);
          break;

        case 2:
          result = RequeryOwcFromParam(dwDef, dimInfo, parmFltInfo);
          break;

        case 3:
          // Stored outputs are read back from the cache only in Cache mode; every other TempMode
          // reads the session.
          switch (AppConfig.Shared.TempMode)
          {
            case TempModeEnum.Session:
              result = ReturnLayoutSession(layoutId);
              break;

            case TempModeEnum.Cache:
              result = ReturnLayoutCache(layoutId);
              break;

            default:
              result = ReturnLayoutSession(layoutId);
              break;
          }
          break;

        default:
          throw new Exception("Show.aspx: invalid value for mode parameter ({0})".Merge(mode));
      }

      Response.CacheControl = "no-cache";

      if (result is byte[])
      {
        Response.ContentType = "image/png";
        Response.BinaryWrite((byte[]) result);
      }
      else
      {
        Response.ContentType = "text/html";
        Response.Write(result);
      }

      // lasciare, perché aiuta le prestazioni
      if (System.Web.Configuration.WebConfigurationManager.AppSettings["UseResponseEnd"] != null)
      {
        PageEnd();
      }
    }


    /// <summary>
    /// Same injection as the ActiveX page, minus the Windows-specific support scripts, with the
    /// no-ActiveX epilogue.
    /// </summary>
    private string BuildPageWithoutActiveX(DataView dwDef)
    {
      string head = @"
				<meta debug='AppConfig.DataAnalyzer.TempMode={0}' />
				<meta debug='AppConfig.DataAnalyzer.OwcFlags={1}' />
				<meta debug='AppConfig.DataAnalyzer.myOwcFlags={2}' />

				<link   type=""text/css""       href=""{3}"" rel=""stylesheet"" media=""all""></link>

				<script type=""text/javascript"" src=""{4}""></script>
				<script type=""text/javascript"" src=""{5}""></script>
				<script type=""text/javascript"" src=""{6}""></script>
				<script type=""text/javascript"" src=""{7}""></script><!--[if IE]>
				<script type=""text/javascript"" src=""{8}""></script><![endif]-->
				<script type=""text/javascript"" src=""{9}""></script>
				<script type=""text/javascript"" src=""{10}""></script>
				<script type=""text/javascript"" src=""{11}""></script>
			"
        .Merge(
          AppConfig.Shared.TempMode,
          AppConfig.Shared.OwcFlags,
          this.myOwcFlags,
          ResolveClientUrl("~/Scripts/jQuery/Themes/Smoothness/jquery-ui.custom.css"),
          ResolveClientUrl("~/Scripts/jQuery/jquery.js"),
          ResolveClientUrl("~/Scripts/jQuery/jquery.tmpl.min.js"),
          ResolveClientUrl("~/Scripts/jQuery/jquery-ui.custom.min.js"),
          ResolveClientUrl("~/Scripts/jQuery/jquery.ui.datepicker-it.js"),
          ResolveClientUrl("~/Scripts/jQuery/jquery.bgiframe.hack.js"),
          ResolveClientUrl("~/Scripts/Prototypes.js"),
          ResolveClientUrl("~/Scripts/BaseUtils.js"),
          ResolveClientUrl("^/Scripts/DWSupport.js")
        );

      string epilogo =
        "<script type=\"text/javascript\">\n" +
        ShowPage_NoActiveX_Epilogo.GenerateText(this, dwDef) +
        "\n</script>\n";

      string pageHtml = dwDef.HtmlPage;

      pageHtml = Regex.Replace(pageHtml, "<head>", "$&" + head, RegexOptions.IgnoreCase);

      pageHtml = Regex.Replace(pageHtml, "<body.*?>", "$&", RegexOptions.IgnoreCase);

      pageHtml = Regex.Replace(pageHtml, "</body\\s*>", epilogo + "$&", RegexOptions.IgnoreCase);

      return (pageHtml);
    }

    private static List<ObjectSize> LoadDimInfo(string objsDimInfo)
    {
      return
        rex.Matches(objsDimInfo)
          .Cast<Match>()
          .Select(mtc => new ObjectSize
          {
            Name = mtc.Groups["id"].Value,
            Width = int.Parse(mtc.Groups["width"].Value),
            Height = int.Parse(mtc.Groups["height"].Value)
          })
          .ToList();
    }

    /// <summary>
    /// Regenerates every query that feeds at least one object, as on a full refresh.
    /// </summary>
    private string RequeryOwcAll(DataView dwDef, List<ObjectSize> dimInfo)
    {
      return RegenOwcFromQueries(dwDef.Queries.Where(q => q.DependantsOWC.Count > 0), dimInfo);
    }

    private string RequeryOwcFromParam(DataView dwDef, List<ObjectSize> dimInfo, Parameter parm)
    {
      return RegenOwcFromQueries(parm.DependantsQueries, dimInfo);
    }

    /// <summary>
    /// For each query, executes the recordset, regenerates its dependent objects, and closes the
    /// recordset's connection if still open. It then emits one line of jQuery per regenerated
    /// object that sets the element's src to where the output was stored.
    /// </summary>
    private string RegenOwcFromQueries(IEnumerable<Query> qrys, List<ObjectSize> dimInfo)
    {
      var ownerOwcs = new List<OwcObj>();

      foreach (var qry in qrys)
      {
        var xmlInfo = new XElement("Info");

        Recordset ds = qry.ExecuteRecordSet();
        ConnectionClass cnn = (ConnectionClass) ds.ActiveConnection;

        ownerOwcs.AddRange(RegenOWC(qry.DependantsOWC, ds, dimInfo, xmlInfo));

        if (cnn.State == Convert.ToInt32(ObjectStateEnum.adStateOpen))
        {
          cnn.Close();
        }

        xmlInfo.Add(
          new XElement(
            "Query",
            qry.resolvedCommandText(),
            new XAttribute("Connection", qry.resolveDB().ADOHlpr.GetConnectionString())
            ));
      }

      string jsCodeTmpl = string.Empty;

      switch (AppConfig.Shared.TempMode)
      {
        case TempModeEnum.TempFolder:
          jsCodeTmpl = "$('#{0}').attr('src','{1}');\n";
          break;

        case TempModeEnum.Session:
          jsCodeTmpl = "$('#{0}').attr('src','Show.aspx?mode=3&layoutId={1}');\n";
          break;

        case TempModeEnum.ReadOnlySession:
        case TempModeEnum.Cache:
          jsCodeTmpl = "$('#{0}').attr('src','Show.r.aspx?mode=3&layoutId={1}');\n";
          break;
      }

      // Example in Session mode: an object named c1 with LayoutId ChartSpace_c1_G becomes
      // "$('#c1').attr('src','Show.aspx?mode=3&layoutId=ChartSpace_c1_G');".
      return ownerOwcs.Aggregate(string.Empty, (current, owc) => current + jsCodeTmpl.Merge(owc.Name, owc.LayoutId));
    }

    /// <summary>
    /// Renders each object against ds and then recurses into its dependants, passing the rendered
    /// pivot or chart as their data source. It returns the objects and all their descendants. One
    /// PivotTable and one ChartSpace instance are reused across the siblings of a single call.
    /// </summary>
    private IEnumerable<OwcObj> RegenOWC(IEnumerable<OwcObj> owcList, object ds, List<ObjectSize> dimInfo,
      XElement xmlInfo)
    {
      var addedRows = new List<OwcObj>();

      PivotTable pivot = null;
      ChartSpace chart = null;

      foreach (OwcObj owc in owcList)
      {
        // Charts are always PNG; pivots are HTML when the flags ask for HTML pivots and GIF
        // otherwise.
        var renderMode = owc.Type == OwcObjType.ChartSpace ? "png" :
          OwcFlags.UseHtmlPivot(myOwcFlags) ? "html" : "gif";

        string tmpName;

        // Outside TempFolder mode the layout id is a fresh Type_Name_Guid key, and the temp file
        // path is only scratch space that is deleted once the output has been stored.
        if (AppConfig.Shared.TempMode != TempModeEnum.TempFolder)
        {
          owc.LayoutId = "{0}_{1}_{2}".Merge(owc.Type, owc.Name, Guid.NewGuid());
          tmpName = Path.GetTempFileName();
        }
        else
        {
          // In TempFolder mode the id is first a virtual path, mapped to a disk path for writing
          // and then rewritten to a client URL for the src attribute.
          owc.LayoutId = GetTmpName(30, 0, renderMode, "OWC", owc.Type + "_" + owc.Name);
          tmpName = Server.MapPath(owc.LayoutId);
          owc.LayoutId = ResolveClientUrl(owc.LayoutId);
        }

        xmlInfo.Add(
          new XElement("Owc",
            new XAttribute("type", owc.Type),
            new XAttribute("renderMode", renderMode),
            new XAttribute("fileName", tmpName),
            XElement.Parse(owc.Layout)
            )
          );

        addedRows.Add(owc);

        switch (owc.Type)
        {
          case OwcObjType.PivotTable:
            if (pivot == null)
            {
              pivot = new PivotTable();
            }

            pivot.DataSource = (msdatasrc.DataSource) ds;
            pivot.XMLData = owc.Layout;

            if (OwcFlags.UseHtmlPivot(myOwcFlags))
            {
              var hyperlinkCols = new List<PivotField>();

              // trasformazione primo livello righe in hyperlink se il campo è di tipo hyperlink
              var adjRowHyperlink = string.Empty;
              // Only the first field of each row field set is checked. A hyperlink field gets a
              // column-size script call with its index, autofit and width, loses its hyperlink
              // flag, and has ";HYPERLINK" added to its number format so the marker shows up in
              // the generated CSS.
              for (var i = 0; i < pivot.ActiveData.RowAxis.SourceRowAxis.FieldSets.Count; i++)
              {
                var pivotField = pivot.ActiveData.RowAxis.SourceRowAxis.FieldSets[i].Fields[0];
                if (pivotField.IsHyperlink)
                {
                  hyperlinkCols.Add(pivotField);
                  adjRowHyperlink += "OWC.adjustColumnSize(document, {0}, {1}, {2});\n"
                    .Merge(i, pivotField.GroupedAutoFit.ToString().ToLower(), pivotField.GroupedWidth);
                  pivotField.IsHyperlink = false;
                  pivotField.NumberFormat = pivotField.NumberFormat + ";HYPERLINK";
                }
              }

              // generazione pivot
              var html = pivot.HTMLData;

              // trasformazione payload da pivot hyperlink a html
              foreach (
                Match mtch in
                  Regex.Matches(
                    Regex.Match(html, "<head>(.*)</head>", RegexOptions.Singleline).Groups[1].Value,
                    "\\.(wc[0-9A-Z]{16})\\s*{.*?}",
                    RegexOptions.Singleline)
                )
              {
                // Scans the CSS rules in the pivot's head for classes named "wc" plus 16
                // characters; a rule carrying the ";HYPERLINK" marker identifies a hyperlink
                // column.
                if (mtch.Value.Contains(";HYPERLINK"))
                {
                  // Substring(1, 18) drops the leading dot, leaving "wc" and its 16 characters.
                  // Prepending puts these calls before the column-size calls.
                  adjRowHyperlink = "OWC.adjustColumnHyperlinks('{0}');\n".Merge(mtch.Value.Substring(1, 18)) +
                                    adjRowHyperlink;
                }
              }

              // The support script and calls are appended only when some hyperlink column or
              // marked class was found.
              if (!string.IsNullOrEmpty(adjRowHyperlink))
              {
                html += "\n" +
                        "<script type=\"text/javascript\" src=\"" + ResolveClientUrl("~/DataAnalyzer/Scripts/DWHyperlinkSupportWeb.js") +
                        "\"></script>\n" +
                        "<script type=\"text/javascript\">\n" + adjRowHyperlink + "</script>";
              }

              switch (AppConfig.Shared.TempMode)
              {
                case TempModeEnum.TempFolder:
                  File.WriteAllText(tmpName, html);
                  break;

                case TempModeEnum.ReadOnlySession:
                case TempModeEnum.Session:
                  Session[owc.LayoutId] = html;
                  break;

                case TempModeEnum.Cache:
                  // The cached HTML uses a 30-second sliding expiration, so it must be fetched
                  // through mode 3 soon after this response.
                  Cache.Insert(owc.LayoutId, html, null, System.Web.Caching.Cache.NoAbsoluteExpiration,
                    TimeSpan.FromSeconds(30),
                    System.Web.Caching.CacheItemPriority.High, null);
                  break;
              }

              if (AppConfig.Shared.TempMode != TempModeEnum.TempFolder)
              {
                File.Delete(tmpName);
              }

              // i campi hyperlink non vanno riportai sui figli, altrimenti vengono passati come hyperlink anche alle tabelle
              if (owc.DependantsOWC.Count > 0 & hyperlinkCols.Count > 0)
              {
                foreach (var pivotField in hyperlinkCols)
                {
                  pivotField.IsHyperlink = false;
                }
              }
            }
            else
            {
              // Width is unbounded and height is capped by configuration. In TempFolder mode the
              // GIF stays on disk; otherwise its bytes move to the cache with a 10-second sliding
              // expiration, or to the session.
              pivot.ExportPicture(tmpName, "gif", int.MaxValue, AppConfig.Shared.OwcMaxImageHeight);
              if (AppConfig.Shared.TempMode != TempModeEnum.TempFolder)
              {
                var pivotImageBytes = File.ReadAllBytes(tmpName);
                File.Delete(tmpName);

                if (AppConfig.Shared.TempMode == TempModeEnum.Cache)
                {
                  Cache.Insert(owc.LayoutId, pivotImageBytes, null, System.Web.Caching.Cache.NoAbsoluteExpiration,
                    TimeSpan.FromSeconds(10), System.Web.Caching.CacheItemPriority.High, null);
                }
                else
                {
                  Session[owc.LayoutId] = pivotImageBytes;
                }
              }
            }

            // Dependants of a pivot read from the pivot itself, so their output reflects its
            // current layout and filters.
            addedRows.AddRange(RegenOWC(owc.DependantsOWC, pivot, dimInfo, xmlInfo));
            break;

          case OwcObjType.ChartSpace:
            if (chart == null)
            {
              chart = new ChartSpace();
            }

            var objIdStr = owc.Name;

            chart.XMLData = owc.Layout;
            chart.DataSource = (msdatasrc.DataSource) ds;

            // A chart whose id is absent from the size list is rendered at 600 by 400.
            var objectSize = dimInfo.Find(o => o.Name == objIdStr);

            if (objectSize == null)
            {
              objectSize = new ObjectSize
              {
                Width = 600,
                Height = 400
              };
            }

            switch (AppConfig.Shared.TempMode)
            {
              case TempModeEnum.TempFolder:
                chart.ExportPicture(tmpName, "png", objectSize.Width, objectSize.Height);
                break;

              case TempModeEnum.Session:
              case TempModeEnum.ReadOnlySession:
                var chartImage = chart.GetPicture("png", objectSize.Width, objectSize.Height);
                Session[owc.LayoutId] = chartImage;
                break;

              case TempModeEnum.Cache:
                var chartImage2 = chart.GetPicture("png", objectSize.Width, objectSize.Height);
                Cache.Insert(owc.LayoutId, chartImage2, null, System.Web.Caching.Cache.NoAbsoluteExpiration,
                  TimeSpan.FromSeconds(30), System.Web.Caching.CacheItemPriority.High, null);
                break;
            }

            if (AppConfig.Shared.TempMode != TempModeEnum.TempFolder)
            {
              File.Delete(tmpName);
            }

            addedRows.AddRange(RegenOWC(owc.DependantsOWC, chart, dimInfo, xmlInfo));
            break;

          // Spreadsheet and undefined objects abort the whole regeneration with an exception.
          case OwcObjType.SpreadSheet:
            throw new Exception("OWCType.Spreadsheet not yet implemented");
          case OwcObjType.Undef:
            throw new Exception("OWCType.Undef!!!");
        }
      }

      return addedRows;
    }

    /// <summary>
    /// Removes the entry before checking it, so each layout can be fetched only once and a repeated
    /// request for the same id throws.
    /// </summary>
    private object ReturnLayoutSession(string layoutId)
    {
      var result = Session[layoutId];
      Session.Remove(layoutId);
      if (result == null)
      {
        throw new Exception("Missing layout from session (layoutId: {0})".Merge(layoutId));
      }
      return (result);
    }

    /// <summary>
    /// Same one-shot read as the session version, from the cache, where an entry may also be gone
    /// because its sliding expiration ran out.
    /// </summary>
    private object ReturnLayoutCache(string layoutId)
    {
      var result = Cache[layoutId];
      Cache.Remove(layoutId);
      if (result == null)
      {
        throw new Exception("Missing layout from cache (layoutId: {0})".Merge(layoutId));
      }
      return (result);
    }
  }
}
