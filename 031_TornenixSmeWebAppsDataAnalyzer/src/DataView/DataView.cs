/*
 * Builds a data view from the database row of one view name: embedded SQL queries, an XHTML page
 * and per-element layouts. Only engine type 7 is accepted. The constructor replaces database
 * placeholders in the queries and collects the $(name) parameters that each query uses. It then
 * turns each custom element of the page into generated HTML, links objects to a query or to
 * another object, and splices the HTML back into the raw page text. FltObj, OwcObj and Parameter
 * hold the resulting graph of filters, objects and shared parameters.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using System.Xml;
using System.Xml.Linq;

using Tornenix.Sme.Core.TornenixDB;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Web.Http;
using Tornenix.ERP;

namespace Tornenix.Sme.Web.Apps.DataAnalyzer.DataView
{
  [Serializable]
  public class DataView
  {
    /// <summary>
    /// Parameters are shared by name across queries; AddParameter keeps one entry per name.
    /// </summary>
    public List<Parameter> Parameters = new List<Parameter>();
    public List<Query> Queries = new List<Query>();
    public List<OwcObj> OWCs = new List<OwcObj>();
    [NonSerialized]
    public List<FltObj> FLTs = new List<FltObj>();
    public string SessionId = "";

    /// <summary>
    /// These flags choose between object-tag and iframe markup and decide whether the pivot size
    /// elements are kept.
    /// </summary>
    public OwcFlagsEnum InstanceOwcFlags { get; private set; }

    [NonSerialized]
    public string UdDataView;
    [NonSerialized]
    public string HtmlPage;

    /// <summary>
    /// Elements in this namespace are the ones that the constructor replaces with generated HTML.
    /// </summary>
    const string dwNS = "urn:schemas-calbenix-vallarex-it:dranotra:dataanalisys";

    /// <summary>
    /// Only the lists are created; UdDataView, HtmlPage and the readonly database fields stay
    /// unset.
    /// </summary>
    public DataView()
    {
      Parameters = new List<Parameter>();
      Queries = new List<Query>();
      OWCs = new List<OwcObj>();
      FLTs = new List<FltObj>();
    }

    [NonSerialized]
    private readonly int engType;
    [NonSerialized]
    private readonly string htmlRaw;
    [NonSerialized]
    private readonly string sqlCommands;

    /// <summary>
    /// Throws when no row matches, when the engine type is not 7, when a filter's parameter or
    /// query is missing or has parameters, or when an object's datasource names neither a query nor
    /// another object. qs supplies the selected filter values by parameter name.
    /// </summary>
    public DataView(BaseForm pg, string udDataView, OwcFlagsEnum myOwcFlags, NameValueCollection qs)
    {
      UdDataView = udDataView;
      InstanceOwcFlags = myOwcFlags;

      // Read and gather DataView data from ADB
      Query.Pg = pg;
      SqlXml layout;
      // A null name is sent as DBNull, which no row can equal, so the constructor then throws for
      // a missing view. Only the first row is read.
      using (SqlDataReader rs = GS.ADB.ExecuteReader("Select EngType, SqlCommand_Xml, PageLayout, Layout_Xml From DataViewAll Where Ud_DataView = @UdDataView And SqlCommand_Xml Is Not Null", new[] { new SqlParameter("@UdDataView", (object)udDataView ?? DBNull.Value) }))
      {
        if (!rs.HasRows)
          throw new Exception("DataView {0} non trovato.".Merge(udDataView));
        rs.Read();
        engType = rs.GetInt32(rs.GetOrdinal("EngType"));
        sqlCommands = rs.GetSqlXml(rs.GetOrdinal("SqlCommand_Xml")).Value;
        htmlRaw = rs.GetString(rs.GetOrdinal("PageLayout"));
        layout = rs.GetSqlXml(rs.GetOrdinal("Layout_Xml"));
      }

      if (engType != /* DV Client */ 7)
        throw new Exception("Il DataView {0} è di tipologia non supportata (EngType = {1}).".Merge(udDataView, engType));


      // Remove original ActiveX GUID's on PivotTable
      XNamespace ns = "urn:schemas-microsoft-com:office:excel";
      // Produces one entry per Element child with its Id, its ClassId and its first child node as
      // the layout. Every Element needs both attributes, or .Value throws on null.
      var L0 = XElement.Parse(layout.IsNull ? "" : layout.Value).Elements("Element").Select(ly => new { ly, Id = ly.Attribute("Id").Value }).Select(e => new { e, ClassId = e.ly.Attribute("ClassId").Value }).Select(e => new { elemId = e.e.Id, classId = e.ClassId, layout = (XElement)e.e.ly.FirstNode }).ToList();
      // Only pivot-table layouts are edited. The field-list elements are always removed, while the
      // size elements are removed only when the pivot is not rendered as HTML.
      foreach (var l in L0)
        if (l.classId== "clsid:0002E55A-0000-0000-C000-000000000046") /* PivotTable Class */
        {
          // Removal edits the layout elements in place, so the OwcObj.Layout strings built later
          // from L0 no longer contain them.
          XElement e = null;
          var pivotTable = l.layout.Element(ns + "PivotTable");
          if (!OwcFlags.UseHtmlPivot(myOwcFlags))
          {
            e = pivotTable.Element(ns + "NoAutoFit");
            if (e != null) e.Remove();
            e = pivotTable.Element(ns + "Height");
            if (e != null) e.Remove();
            e = pivotTable.Element(ns + "Width");
            if (e != null) e.Remove();
            e = pivotTable.Element(ns + "MaxHeight");
            if (e != null) e.Remove();
            e = pivotTable.Element(ns + "MaxWidth");
            if (e != null) e.Remove();
          }
          e = pivotTable.Element(ns + "DisplayFieldList");
          if (e != null) e.Remove();
          e = pivotTable.Element(ns + "FieldListTop");
          if (e != null) e.Remove();
          e = pivotTable.Element(ns + "FieldListLeft");
          if (e != null) e.Remove();
          e = pivotTable.Element(ns + "FieldListBottom");
          if (e != null) e.Remove();
          e = pivotTable.Element(ns + "FieldListRight");
          if (e != null) e.Remove();
        }

      // Load embedded queries
      Queries = XElement.Parse(sqlCommands).Elements("Query").Select(q => new Query { Name = q.Attribute("Name").Value, CommandText = q.Value, WhichDB = byte.Parse(q.Attribute("OnADW").Value) }).ToList();

      // A placeholder such as "<adb> . Items" (any case, spaces allowed around the dot) becomes
      // the ADB database name followed by ".Items". <ADW> and <PDB> are replaced only when the
      // license expression passes; otherwise they stay in the text.
      foreach (Query q in Queries)
      {
        q.CommandText = q.CommandText.RexReplace(@"<ADB>\s*\.\s*", GS.ADB.SqlDatabase + ".", RegexOptions.IgnoreCase);
        //  --- Available only if the license key permits
        if (License.Evaluate(".BI_DW"))
          q.CommandText = q.CommandText.RexReplace(@"<ADW>\s*\.\s*", GS.ADW.SqlDatabase + ".", RegexOptions.IgnoreCase);
        if (License.Evaluate(".PlayerFull>0 Or .PlayerMkt>0 Or .PlayerSales>0"))
          q.CommandText = q.CommandText.RexReplace(@"<PDB>\s*\.\s*", GS.PDB.SqlDatabase + ".", RegexOptions.IgnoreCase);
      }

      // Normalize all queries

      foreach (Query q in Queries)
      {
        // Q is captured by the lambda, so each parameter found is linked to this query.
        Query Q = q;
        // Every $(name) match goes through AddParameter. In "a=$(Year) and b=$(Year)", Year
        // appears twice in the query's Parameters, and the query is added twice to that
        // parameter's dependants.
        q.Parameters = Regex.Matches(q.CommandText, @"\$\((\w+)\)", RegexOptions.IgnoreCase).Cast<Match>().Select(mtc => new { mtc }).Select(e => AddParameter(e.mtc.Groups[1].Value, Q)).ToList();
      }


      #region Load HTML file and parse it, replacing OWC references

      // Matches @User followed by a non-word character or at the end of the text, so "@User,"
      // matches but "@UserId" does not.
      var myUserSpecificQry = new Regex(@"@User[^\w]|@User$", RegexOptions.IgnoreCase);
      // Look if user specific query is used
      {
        foreach (Query q in Queries)
          if (myUserSpecificQry.IsMatch(q.CommandText))
          {
            // Declares @User and sets it to the current operator's id ahead of the query text, so
            // the query can use it without a passed value.
            q.CommandText = "Declare @User Integer; Set @User = " + GS.User.Id_Operatore.ToTSql() + "\r\n" + q.CommandText;
          }
      }


      List<ADWElem> ADWElems = new List<ADWElem>();
      XmlDocument htmlDoc = new XmlDocument();
      htmlDoc.LoadXml(htmlRaw);
      XmlNodeList xmlnodes = htmlDoc.DocumentElement.FirstChild.SelectNodes("//*");
      // start moves forward past each element found, so repeated tag names in the raw text are
      // located in order; the DOM order must match the text order.
      var start = 0;
      foreach (XmlNode xmlelem in xmlnodes)
        if (xmlelem.NodeType == XmlNodeType.Element)
          if (xmlelem.NamespaceURI == dwNS)
          {
            ADWElem dwelem = new ADWElem(xmlelem);
            // The position comes from the raw text, not the DOM: Index is the first "<" plus the
            // qualified name at or after start, and the end is the next occurrence of the
            // element's last two characters. With the element at 100 and those characters at 122,
            // Length is 122-100+2 = 24.
            dwelem.Index = htmlRaw.IndexOf("<" + dwelem.ElemId, start);
            start = htmlRaw.IndexOf(dwelem.Value.Right(2), dwelem.Index);
            dwelem.Length = start - dwelem.Index + 2;
            ADWElems.Add(dwelem);
          }

      // Each attribute used here is removed, so XlemGetAttibutes copies only the remaining ones
      // onto the generated tag. Any element that is not a filter, an object or a reload button is
      // handled as a toggle link.
      foreach (var xelem in ADWElems)
      {
        if (xelem.IsFilter)
        {
          string name = null;
          string type = null;
          string datasource = null;
          if (xelem.Attributes.TryGetValue("name", out name))
            xelem.Attributes.Remove("name");
          if (xelem.Attributes.TryGetValue("type", out type))
            xelem.Attributes.Remove("type");
          if (xelem.Attributes.TryGetValue("datasource", out datasource))
            xelem.Attributes.Remove("datasource");

          // Query names match case-insensitively, and parameter names match case-sensitively.
          Query qry = Queries.Find(q => string.Compare(q.Name, datasource, true) == 0);
          Parameter parm = Parameters.Find(p => p.Name == name);
          if (parm == null)
            throw new Exception("filtro {0} non utilizzato da nessun oggetto".Merge(name));
          if (qry == null)
            throw new Exception("non trovata query {1} per il filtro {0}".Merge(name, datasource));
          // HtmlForFlt runs the filter's query directly, so that query must contain no $(name)
          // parameters.
          if (qry.Parameters.Count > 0)
            throw new Exception("la query {1} per il filtro {0} non può avere parametri".Merge(name, datasource));

          FltObj flt = new FltObj { ElemId = name, Parm = parm, Qry = qry };
          // Enum.Parse is case-sensitive here, and it throws if type is missing or names no
          // member.
          flt.Type = (FltObjType)Enum.Parse(typeof(FltObjType), type);
          FLTs.Add(flt);
          // HtmlForFlt also sets the parameter's type and its initial value.
          xelem.HtmlCode = HtmlForFlt(myOwcFlags, xelem, flt, qs);
        }
        else if (xelem.IsOwcObj)
        {
          string name = null;
          string plugInClass = null;
          string datasource = null;
          string ratio = null;
          if (xelem.Attributes.TryGetValue("name", out name))
            xelem.Attributes.Remove("name");
          if (xelem.Attributes.TryGetValue("type", out plugInClass))
            xelem.Attributes.Remove("type");
          if (xelem.Attributes.TryGetValue("datasource", out datasource))
            xelem.Attributes.Remove("datasource");
          // ratio is kept but renamed, so it reaches the generated tag as awc:ratio.
          if (xelem.Attributes.TryGetValue("ratio", out ratio))
          {
            xelem.Attributes.Remove("ratio");
            xelem.Attributes.Add("awc:ratio", ratio);
          }
          // The layout is found by matching the element's name against the layout Ids; with no
          // match, Layout stays null.
          var lyt = L0.Find(l => l.elemId == name);
          var layoutForInput = lyt == null ? null : lyt.layout;
          Query qry = Queries.Find(q => string.Compare(q.Name, datasource, true) == 0);
          var myOwcObj = new OwcObj
          {
            Layout = layoutForInput == null ? null : layoutForInput.ToString(),
            Name = name,
            DataSourceName = datasource,
            DataSourceQry = qry,
            Type = (OwcObjType)Enum.Parse(typeof(OwcObjType), plugInClass),
          };
          // An object whose datasource names no query keeps DataSourceQry null and is resolved
          // against the other objects after this loop.
          if (qry != null) qry.DependantsOWC.Add(myOwcObj);
          OWCs.Add(myOwcObj);
          var htmlOWC = HtmlForOwc(myOwcFlags, xelem, myOwcObj);
          xelem.HtmlCode = htmlOWC;
        }
        else if (xelem.IsBtnReload)
        {
          string name = null;
          string targets = null;
          if (xelem.Attributes.TryGetValue("name", out name))
            xelem.Attributes.Remove("name");
          if (xelem.Attributes.TryGetValue("targets", out targets))
            xelem.Attributes.Remove("targets");
          if (name.IsNullOrEmpty())
            name = "btnReload_" + xelem.Index.ToString();
          xelem.HtmlCode = HtmlForBtnReload(myOwcFlags, xelem);
        }
        else /*toggle*/
        {
          string name = null;
          string targets = null;
          if (xelem.Attributes.TryGetValue("name", out name))
            xelem.Attributes.Remove("name");
          if (xelem.Attributes.TryGetValue("targets", out targets))
            xelem.Attributes.Remove("targets");
          if (name.IsNullOrEmpty())
            name = "lnkTgl_" + xelem.Index.ToString();
          xelem.HtmlCode = HtmlForTgl(myOwcFlags, xelem, name, targets);
        }
      }

      // Second pass: each object without a source query must name another object
      // (case-insensitive). That object records it as a dependant, which allows chains of objects.
      foreach (var owc in OWCs.FindAll(e => e.DataSourceQry == null))
      {
        OwcObj owcEl = owc;
        var myOwc = OWCs.Find(e => string.Compare(e.Name, owcEl.DataSourceName, true) == 0);

        if (myOwc == null)
          throw new Exception("Datasource non valido per l'oggetto OWC {0}".Merge(owc.Name));

        myOwc.DependantsOWC.Add(owc);
        owc.DataSourceOWC = myOwc;
      }

      // build HTML page
      HtmlPage = htmlRaw;
      // scan from end to start
      ADWElems.Reverse();
      // Splicing from the last element backwards keeps every earlier Index valid, because each
      // Stuff call changes the text length only after its own position.
      foreach (var xelem in ADWElems)
        HtmlPage = HtmlPage.Stuff(xelem.Index, xelem.Length, xelem.HtmlCode);
      HtmlPage = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\n" + HtmlPage;
      #endregion
    }

    /// <summary>
    /// Returns the single Parameter for pName, creating it on first use, and records qry as a
    /// dependant. Matching is case-sensitive, so $(Year) and $(year) become two parameters.
    /// </summary>
    private Parameter AddParameter(string pName, Query qry)
    {
      // Search pName, add if not found
      Parameter parm = Parameters.Find(p => p.Name == pName);
      if (parm == null)
      {
        parm = new Parameter { Name = pName };
        Parameters.Add(parm);
      }
      // Add [dependant] queries
      parm.DependantsQueries.Add(qry);
      return parm;
    }

    /// <summary>
    /// Holds a custom element's position and length in the raw page, its qualified name, its outer
    /// XML, its attributes and the HTML that replaces it.
    /// </summary>
    [DebuggerDisplay("{ElemId} [{Index}]")]
    class ADWElem
    {
      public int Index;
      public int Length;
      public readonly string ElemId;
      public readonly string Value;
      public readonly Dictionary<string, string> Attributes;
      public string HtmlCode;

      public ADWElem(XmlNode node)
      {
        ElemId = node.Name;
        Value = node.OuterXml.RexReplace(@" xmlns:[^ >]+?", string.Empty);
        Attributes = new Dictionary<string, string>(node.Attributes.Count);
        foreach (XmlNode n in node.Attributes)
          Attributes.Add(n.Name, n.Value);
      }

      /// <summary>
      /// Elements are classified by a case-insensitive prefix of the qualified name, so the page
      /// must use the awc prefix for these elements.
      /// </summary>
      public bool IsBtnReload { get { return ElemId.StartsWith("awc:BtnReload", StringComparison.OrdinalIgnoreCase); } }
      public bool IsFilter { get { return ElemId.StartsWith("awc:Filter", StringComparison.OrdinalIgnoreCase); } }
      public bool IsOwcObj { get { return ElemId.StartsWith("awc:OwcObj", StringComparison.OrdinalIgnoreCase); } }
    }

    /// <summary>
    /// Every reload element gets this same link, which calls the page script RequeryAll; the flags
    /// and the element are not used.
    /// </summary>
    private static string HtmlForBtnReload(OwcFlagsEnum owcFlags, ADWElem xelem)
    {
      return "<a href='#' onclick='RequeryAll();return false;'><img style='border: none; vertical-align:-10%;' src='../loghi/refresh.png' /></a>";
    }

    /// <summary>
    /// A list filter runs its query and emits one option per row, with column 0 as the value and
    /// column 1, if present, as the text. Any other filter type takes one scalar from the query and
    /// renders a text input. The CLR type of the chosen value sets the parameter's type and its
    /// T-SQL literal.
    /// </summary>
    private static string HtmlForFlt(OwcFlagsEnum owcFlags, ADWElem xelem, FltObj flt, NameValueCollection qs)
    {
      var ret = string.Empty;
      var addAttributes = XlemGetAttibutes(owcFlags, xelem);
      object value = null;
      string splinpt = null;
      splinpt = qs.GetString(flt.Parm.Name);
      if (flt.Type == FltObjType.List)
      {
        using (SqlDataReader rs = flt.Qry.ExecuteReader())
          while (rs.Read())
          {
            string selected = string.Empty;
            var optionValue = rs[0];
            var optionText = rs.FieldCount > 1 ? rs[1] : optionValue;

            // With no query-string value, the first row becomes the selected value.
            if (splinpt == null)
              splinpt = optionValue.ToString();

            // Values are compared as strings, and selected resets on each row. Each row equal to
            // the value is therefore marked, and value ends as the last such row.
            if (selected == string.Empty && (splinpt == optionValue.ToString()))
            {
              value = optionValue;
              selected = " selected=\"selected\"";
            }
            ret += "   <option value=\"{0}\"{1}>{2}</option>\r\n".Merge(optionValue.ToString().ToHtml(), selected, optionText.ToString().ToHtml());
          }
        ret = "<select id=\"{0}\" {1} class=\"filtro_{2}\">\r\n{3}</select>".Merge(flt.ElemId, addAttributes, flt.Type.ToString(), ret);
      }
      else
        value = flt.Qry.ExecuteScalar<object>();

      // Only string, int, bool and DateTime values are accepted; any other type throws.
      string defaultSelected;
      if (value is string)
      {
        string htmlvalue = value as string;
        flt.Parm.Type = ParameterType.String;
        flt.Parm.Value = htmlvalue.ToTSql();
        defaultSelected = htmlvalue.ToHtml().Replace("'", @"\'");
      }
      else if (value is int)
      {
        int htmlvalue = (int)value;
        flt.Parm.Type = ParameterType.Integer;
        flt.Parm.Value = htmlvalue.ToTSql();
        defaultSelected = htmlvalue.ToHtml();
      }
      else if (value is bool)
      {
        bool htmlvalue = (bool)value;
        flt.Parm.Type = ParameterType.Boolean;
        flt.Parm.Value = htmlvalue.ToTSql();
        defaultSelected = htmlvalue.ToHtml();
      }
      else if (value is DateTime)
      {
        DateTime htmlvalue = (DateTime)value;
        flt.Parm.Type = ParameterType.Date;
        flt.Parm.Value = htmlvalue.ToTSql();
        // Dates are shown as dd/MM/yyyy, the form that Parameter.SetValue passes through for
        // dates.
        defaultSelected = htmlvalue.ToString("dd/MM/yyyy");
      }
      else
        throw new Exception("non riconosco il tipo dati tornato dalla query {0}: {1}".Merge(flt.Qry.Name, value.GetType()));

      // The class of the text input is "filtro_" followed by the filter type name.
      if (flt.Type != FltObjType.List)
        ret = "<input id=\"{0}\" value=\"{1}\" class=\"filtro_{2}\" />".Merge(flt.ElemId, defaultSelected, flt.Type.ToString());

      return ret;
    }

    /// <summary>
    /// When ActiveX is allowed, emits an object tag whose class id depends on the object type;
    /// otherwise it emits an iframe with an empty source. Both carry the element's remaining
    /// attributes.
    /// </summary>
    private static string HtmlForOwc(OwcFlagsEnum owcFlags, ADWElem xelem, OwcObj owc)
    {
      var xelemAttributes = XlemGetAttibutes(owcFlags, xelem);
      if (owcFlags.UseActiveX())
      {
        string clsid = owc.Type == OwcObjType.PivotTable ? "0002E55A-0000-0000-C000-000000000046"
                     : owc.Type == OwcObjType.ChartSpace ? "0002E55D-0000-0000-C000-000000000046"
                     : owc.Type == OwcObjType.SpreadSheet ? ""
                     : "****";
        return "<object classid='clsid:{0}' id='{1}' class='owc' {2} ></object>".Merge(clsid, owc.Name, xelemAttributes);
      }
      // else HTML5
      return "<iframe " + "id='{0}' ".Merge(owc.Name) +
                         "class='owc' " +
                         "src='' " +
                         "scrolling='no' " +
                         "marginwidth='0' " +
                         "marginheight='0' " +
                         "frameborder='0' " +
                         "{0}>".Merge(xelemAttributes) +
             "</iframe>";
    }

    private static string HtmlForTgl(OwcFlagsEnum owcFlags, ADWElem xelem, string name, string targets)
    {
      // targets is a comma list of ids. Spaces are dropped and each id gets "#": "a, b" becomes
      // "a,b", then "a,#b", then "#a,#b".
      targets = "#" + targets.Replace(" ", "").Replace(",", ",#");
      var addAttributes = XlemGetAttibutes(owcFlags, xelem);
      return "<a id='{0}' href='{2}' {1}>Visualizza dettagli</a>"
        .Merge(name, addAttributes, targets);
    }

    /// <summary>
    /// Writes each remaining attribute as key='value' followed by a space. When pivots are rendered
    /// as HTML, an object's width defaults to 2048, and that value is added to the element's
    /// attributes.
    /// </summary>
    private static string XlemGetAttibutes(OwcFlagsEnum owcFlags, ADWElem xelem)
    {
      var sb = new StringBuilder();
      if (OwcFlags.UseHtmlPivot(owcFlags) && xelem.IsOwcObj && !xelem.Attributes.Keys.Contains("width"))
        xelem.Attributes.Add("width", "2048");

      foreach (var key in xelem.Attributes.Keys)
        sb.AppendFormat("{0}='{1}' ", key, xelem.Attributes[key]);
      return sb.ToString();
    }
  }

  /// <summary>
  /// Links a filter element to the parameter it sets and the query that fills it.
  /// </summary>
  [Serializable]
  [DebuggerDisplay("{ElemId}: Param {Parm.Name}, Query {Qry.Name}")]
  public class FltObj
  {
    public string ElemId;
    public Parameter Parm;
    public Query Qry;
    public FltObjType Type;
  }


  /// <summary>
  /// An object takes its data from DataSourceQry or DataSourceOWC, and DependantsOWC lists the
  /// objects that it feeds.
  /// </summary>
  [Serializable]
  [DebuggerDisplay("{Name} ds:{DataSourceName} type:{Type}")]
  public class OwcObj
  {
    public string Name;
    [NonSerialized]
    public string DataSourceName;
    public Query DataSourceQry;
    public List<OwcObj> DependantsOWC = new List<OwcObj>();
    public OwcObj DataSourceOWC;
    public string LayoutId;
    public string Layout;
    public OwcObjType Type;
  }

  [Serializable]
  [DebuggerDisplay("{Name} value: {Value} type: {Type}")]
  public class Parameter
  {
    public string Name;
    public ParameterType Type;
    /// <summary>
    /// Holds a T-SQL literal, not the raw input.
    /// </summary>
    public string Value;
    public List<Query> DependantsQueries = new List<Query>(); // [dependant] queries
    /// <summary>
    /// Converts the input to a T-SQL literal according to Type and returns the previous literal.
    /// Integer input that does not parse makes int.Parse throw, and Boolean or other types throw. A
    /// Date input x'y becomes 'x''y'.
    /// </summary>
    public string SetValue(string htmlValue)
    {
      var prevValue = this.Value;
      switch (Type)
      {
        case ParameterType.String:
          this.Value = htmlValue.ToTSql();
          break;
        case ParameterType.Integer:
          this.Value = int.Parse(htmlValue).ToTSql();
          break;
        case ParameterType.Date:
          this.Value = "'" + (htmlValue ?? "").Replace("'", "''") + "'"; // only valid: dd/MM/yyyy
          break;
        default: throw new Exception("non gestito tipo dati {0} per {1}".Merge(Type, Name));
      }
      return prevValue;
    }
  }
}
