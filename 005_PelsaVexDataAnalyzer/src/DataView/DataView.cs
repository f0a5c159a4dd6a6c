/*
 * Builds a browser page from a dashboard definition stored in the database. The constructor reads
 * one DataViewAll row, turns its query XML into Query objects whose $(Name) placeholders become
 * shared Parameter objects, and cleans the pivot-table layouts. It then finds every element in the
 * custom namespace inside the page markup and replaces it with generated HTML for a filter, an OWC
 * object, a reload button or a toggle link. Filters run their query straight away to fix each
 * parameter's type and SQL literal, and OWC objects are linked to a query or to another OWC as
 * their data source. Query.Pg is static, so every Query instance uses the page set by the most
 * recent constructor, and resolvedCommandText needs every parameter to have a type first.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.SqlTypes;
using System.Diagnostics;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using ADODB;
using Vallarex.Calbenix;
using Vallarex.Calbenix.OWC;
using static Tornenix.Extensions.ToSqlLiteral_Extensions;
using Tornenix.Sme.Web.Apps.DataAnalyzer;
using Tornenix.Sme.Web.Apps.DataAnalyzer.DataView;
using License = Vallarex.Calbenix.Dranotra.License_old;

namespace PelsaVex.DataAnalyzer.DataView
{
	[Serializable]
	public class DataView
	{
		#region fields for deserialization
		/// <summary>
		/// Namespace URI that marks the custom tags in the page markup; only elements in this
		/// namespace are collected and replaced.
		/// </summary>
		private const string dwNS = "urn:schemas-calbenix-vallarex-it:dranotra:dataanalisys";
		[NonSerialized]
		public string UdDataView;
		[NonSerialized]
		public string HtmlPage;

		[NonSerialized]
		int engType;
		[NonSerialized]
		string htmlRaw;

		#endregion

		/// <summary>
		/// Flags that choose between ActiveX objects and iframes, and whether HTML pivot sizing
		/// rules apply.
		/// </summary>
		public OwcFlagsEnum InstanceOwcFlags { get; private set; }

		/// <summary>
		/// Holds one entry per distinct placeholder name across all queries, matched
		/// case-sensitively in AddParameter.
		/// </summary>
		public List<Parameter> Parameters = new List<Parameter>();
		public List<Query> Queries = new List<Query>();
		public List<OwcObj> OWCs = new List<OwcObj>();
		public string SessionId = "";
		[NonSerialized]
		public List<FltObj> FLTs = new List<FltObj>();
		[NonSerialized]
		string sqlCommands;


		/// <summary>
		/// Leaves every list empty and loads no page; only the other constructor reads the
		/// database.
		/// </summary>
		public DataView()
		{
			this.Parameters = new List<Parameter>();
			Queries = new List<Query>();
			OWCs = new List<OwcObj>();
			FLTs = new List<FltObj>();
		}

		#region constructor
		public DataView(WebForm pg, string udDataView, OwcFlagsEnum myOwcFlags, NameValueCollection qs)
		{
			#region initialization steps: fetching HTML code, Xml.Layout and Sql.Commands from DataBase
			this.UdDataView = udDataView;
			this.InstanceOwcFlags = myOwcFlags;
			Query.Pg = pg;
			SqlXml layoutXml;
			// A null udDataView is sent as DBNull, which matches no row, so the check below
			// throws.
			using (var rdr = pg.ADB.ExecuteReader("Select EngType, SqlCommand_Xml, PageLayout, Layout_Xml From DataViewAll Where Ud_DataView = @udDataView And SqlCommand_Xml Is Not Null",
				new System.Data.SqlClient.SqlParameter("@udDataView", (object)udDataView ?? DBNull.Value)))
			{
				if (!rdr.HasRows) throw new Exception("DataView {0} non trovato.".Merge(udDataView));
				// Only the first returned row is read.
				rdr.Read();
				this.engType = rdr.GetInt32(rdr.GetOrdinal("EngType"));
				this.sqlCommands = rdr.GetSqlXml(rdr.GetOrdinal("SqlCommand_Xml")).Value;
				this.htmlRaw = rdr.GetString(rdr.GetOrdinal("PageLayout"));
				layoutXml = rdr.GetSqlXml(rdr.GetOrdinal("Layout_Xml"));
			}

			// Only engine type 7 is handled; any other value stops construction.
			if (engType != 7) throw new Exception("Il DataView {0} è di tipologia non supportata (EngType = {1}).".Merge(udDataView, engType));

			XNamespace xlns = "urn:schemas-microsoft-com:office:excel";
			// Each Element child must carry Id and ClassId attributes, and its first child node
			// must be an element, otherwise the attribute access or the cast throws.
			var layoutsDeclared =
				XElement.Parse(layoutXml.IsNull ? "" : layoutXml.Value).Elements("Element")
					.Select(ly => new { ly, elemId = ly.Attribute("Id").Value })
					.Select(e => new { e, classId = e.ly.Attribute("ClassId").Value })
					.Select(e => new { elemId = e.e.elemId, classId = e.classId, layout = (XElement)e.e.ly.FirstNode })
					.ToList();

			foreach (var owc in layoutsDeclared)
			{
				// Only layouts with the class id that HtmlForOwc also emits for PivotTable objects
				// are edited; the edits change the XElement kept in layoutsDeclared, so the Layout
				// string built later already lacks the removed settings.
				if (owc.classId != "clsid:0002E55A-0000-0000-C000-000000000046") continue;
				XElement setting = null;
				XElement pivotTable = owc.layout.Element(xlns + "PivotTable");
				// Size settings are dropped only when HTML pivots are off, while the field-list
				// settings below are dropped in both cases.
				if (!OwcFlags.UseHtmlPivot(myOwcFlags))
				{
					setting = pivotTable.Element(xlns + "NoAutoFit");
					if (setting != null) setting.Remove();
					setting = pivotTable.Element(xlns + "Height");
					if (setting != null) setting.Remove();
					setting = pivotTable.Element(xlns + "Width");
					if (setting != null) setting.Remove();
					setting = pivotTable.Element(xlns + "MaxHeight");
					if (setting != null) setting.Remove();
					setting = pivotTable.Element(xlns + "MaxWidth");
					if (setting != null) setting.Remove();
				}
				setting = pivotTable.Element(xlns + "DisplayFieldList");
				if (setting != null) setting.Remove();
				setting = pivotTable.Element(xlns + "FieldListTop");
				if (setting != null) setting.Remove();
				setting = pivotTable.Element(xlns + "FieldListLeft");
				if (setting != null) setting.Remove();
				setting = pivotTable.Element(xlns + "FieldListBottom");
				if (setting != null) setting.Remove();
				setting = pivotTable.Element(xlns + "FieldListRight");
				if (setting != null) setting.Remove();
			}

			// OnADW is parsed as a byte and later picks the database in resolveDB: 0 for ADB, 1
			// for ADW, 2 for PDB, anything else for ADB.
			Queries =
				XElement.Parse(sqlCommands).Elements("Query")
					.Select(q => new Query()
					{
						Name = q.Attribute("Name").Value,
						CommandText = q.Value,
						WhichDB = byte.Parse(q.Attribute("OnADW").Value)
					})
					.ToList();

			// Captures the name inside a placeholder, e.g. "$(DataRif)" gives "DataRif"; \w limits
			// names to letters, digits and underscore.
			var rexMatchParams = new Regex(@"\$\((\w+)\)", RegexOptions.IgnoreCase);
			// Matches @User only when a non-word character or the end of the text follows, so
			// "@UserId" does not trigger the declaration.
			var rexMatchUser = new Regex(@"@User[^\w]|@User$", RegexOptions.IgnoreCase);

			foreach (var qry in Queries)
			{
				// "<ADB> . Tbl" becomes the real database name followed by ".Tbl"; the ADW and PDB
				// prefixes are replaced only when the licence expression allows, otherwise they
				// stay in the text.
				qry.CommandText = qry.CommandText.RexReplace(@"<ADB>\s*\.\s*", pg.ADB.SqlName + ".", RegexOptions.IgnoreCase);
				if (License.Evaluate(".BI_DW")) qry.CommandText = qry.CommandText.RexReplace(@"<ADW>\s*\.\s*", pg.ADW.SqlName + ".", RegexOptions.IgnoreCase);
				if (License.Evaluate(".PlayerFull>0 Or .PlayerMkt>0 Or .PlayerSales>0")) qry.CommandText = qry.CommandText.RexReplace(@"<PDB>\s*\.\s*", pg.PDB.SqlName + ".", RegexOptions.IgnoreCase);

				// Prepends a declaration of @User set to the current operator id, so the query can
				// use it as a variable.
				if (rexMatchUser.IsMatch(qry.CommandText))
					qry.CommandText = "Declare @User Integer; Set @User = " + pg.User.IdOperatore.ToSqlLiteral() + "\r\n" + qry.CommandText;

				var aLocalQry = qry;
				// Every match registers a parameter, so a name used twice in one query appears
				// twice in qry.Parameters and adds the query twice to DependantsQueries.
				qry.Parameters = rexMatchParams.Matches(qry.CommandText).Cast<Match>()
					.Select(mtc => new { match = mtc, groups = mtc })
					.Select(e => AddParameter(e.match.Groups[1].Value, aLocalQry))
					.ToList();
			}
			#endregion

			#region processing tags manupulation
			List<ADWElem> allTags = new List<ADWElem>();
			var domOfHtml = new XmlDocument();
			domOfHtml.LoadXml(htmlRaw);

			var allChildNodes = domOfHtml.DocumentElement.FirstChild.SelectNodes("//*");
			int searchInd = 0;
			foreach (XmlNode xn in allChildNodes)
			{
				if (xn.NodeType == XmlNodeType.Element && xn.NamespaceURI == dwNS)
				{
					var custInsert = new ADWElem(xn);
					// Positions are searched in the raw text, starting where the previous tag
					// ended, so the tags must appear in the raw text in the same order as in the
					// DOM.
					custInsert.Index = htmlRaw.IndexOf("<" + custInsert.ElemId, searchInd);
					// The tag's end is found by searching for the last two characters of its
					// serialized form; e.g. a tag starting at 100 whose "/>" is found at 150 gets
					// Length 52, covering 100 to 151.
					searchInd = htmlRaw.IndexOf(custInsert.Value.Right(2), custInsert.Index);
					custInsert.Length = searchInd - custInsert.Index + 2;
					allTags.Add(custInsert);
				}
			}

			foreach (var xelem in allTags)
			{
				string datasource;
				string name;

				if (xelem.IsFilter)
				{
					//<awc:Filter name="DataRif" style="" type="date" value="01/01/2010" datasource="DataRif" />
					string type;
					// Consumed attributes are removed so that only the rest (e.g. style) is copied
					// into the generated HTML.
					if (xelem.Attributes.TryGetValue("name", out name)) xelem.Attributes.Remove("name");
					if (xelem.Attributes.TryGetValue("type", out type)) xelem.Attributes.Remove("type");
					if (xelem.Attributes.TryGetValue("datasource", out datasource)) xelem.Attributes.Remove("datasource");

					// The query is matched by name ignoring case, but the parameter must match
					// exactly; the filter must feed a parameter that some query uses, and its own
					// query cannot have parameters.
					var qry = Queries.Find(q => string.Compare(q.Name, datasource, true) == 0);
					var parm = Parameters.Find(p => p.Name == name);
					if (parm == null) throw new Exception("filtro {0} non utilizzato da nessun oggetto".Merge(name));
					if (qry == null) throw new Exception("non trovata query {1} per il filtro {0}".Merge(name, datasource));
					if (qry.Parameters.Count > 0) throw new Exception("la query {1} per il filtro {0} non può avere parametri".Merge(name, datasource));

					var flt = new FltObj()
					{
						ElemId = name,
						Parm = parm,
						Qry = qry
					};
					// Enum.Parse here is case-sensitive, so the type text must match a FltObjType
					// member name exactly.
					flt.Type = (FltObjType)Enum.Parse(typeof(FltObjType), type);
					FLTs.Add(flt);

					// Runs the filter's query now and assigns the parameter its type and value
					// before any dependent query can execute.
					xelem.HtmlCode = HtmlForFlt(myOwcFlags, xelem, flt, qs);
				}
				else if (xelem.IsOwcObj)
				{
					//<awc:OwcObj name="Spess" style="" type="PivotTable" datasource="Filter1" ratio="0.5" />

					string type;
					if (xelem.Attributes.TryGetValue("name", out name)) xelem.Attributes.Remove("name");
					if (xelem.Attributes.TryGetValue("type", out type)) xelem.Attributes.Remove("type");
					if (xelem.Attributes.TryGetValue("datasource", out datasource)) xelem.Attributes.Remove("datasource");
					string strratio;
					// The ratio is kept as an output attribute under the awc:ratio name.
					if (xelem.Attributes.TryGetValue("ratio", out strratio)) { xelem.Attributes.Remove("ratio"); xelem.Attributes.Add("awc:ratio", strratio); }

					var layouts = layoutsDeclared.Find(l => l.elemId == name);
					var layout = (layouts == null) ? null : layouts.layout;
					// A null query means the datasource names another OWC object, resolved after
					// all tags are processed.
					var qry = Queries.Find(q => string.Compare(q.Name, datasource, true) == 0);

					var owc = new OwcObj()
					{
						Layout = layout == null ? null : layout.ToString(),
						Name = name,
						DataSourceName = datasource,
						DataSourceQry = qry,
						Type = (OwcObjType)Enum.Parse(typeof(OwcObjType), type)
					};

					if (qry != null) qry.DependantsOWC.Add(owc);
					OWCs.Add(owc);

					xelem.HtmlCode = HtmlForOwc(myOwcFlags, xelem, owc);
				}
				else if (xelem.IsBtnReload)
				{
					//<awc:BtnReload id="" style="" />
					string targets;
					if (xelem.Attributes.TryGetValue("name", out name)) xelem.Attributes.Remove("name");
					if (xelem.Attributes.TryGetValue("targets", out targets)) xelem.Attributes.Remove("targets");

					if (name.IsNullOrEmpty()) name = "btnReload_" + xelem.Index;
					xelem.HtmlCode = HtmlForBtnReload(myOwcFlags, xelem);
				}
				else
				{
					//<awc:Toggle name="linkOwc1" style="" targets="Spess, Comp" />
					string targets;
					if (xelem.Attributes.TryGetValue("name", out name)) xelem.Attributes.Remove("name");
					if (xelem.Attributes.TryGetValue("targets", out targets)) xelem.Attributes.Remove("targets");

					// A missing name is derived from the tag position, e.g. index 340 gives
					// "lnkTgl_340".
					if (name.IsNullOrEmpty()) name = "lnkTgl_" + xelem.Index;
					xelem.HtmlCode = HtmlForTgl(myOwcFlags, xelem, name, targets);
				}
			}

			// Runs after all tags so that an OWC can use an OWC declared later; the name is
			// matched ignoring case, and an unknown name stops construction.
			foreach (var owcEl in OWCs.FindAll(e => e.DataSourceQry == null))
			{
				var ds = OWCs.Find(e => string.Compare(e.Name, owcEl.DataSourceName, true) == 0);

				if (ds == null)
					throw new Exception("Datasource non valido per l'oggetto OWC {0}".Merge(owcEl.Name));

				ds.DependantsOWC.Add(owcEl);
				owcEl.DataSourceOWC = ds;
			}
			#endregion

			HtmlPage = htmlRaw;
			// Replacing from the last tag backwards keeps every earlier Index valid, since each
			// Stuff call only shifts text after its own span.
			allTags.Reverse();
			foreach (var dat in allTags)
				HtmlPage = HtmlPage.Stuff(dat.Index, dat.Length, dat.HtmlCode);
			HtmlPage = "<!DOCTYPE html PUBLIC \"-//W3C//DTD XHTML 1.0 Transitional//EN\" \"http://www.w3.org/TR/xhtml1/DTD/xhtml1-transitional.dtd\">\n" + HtmlPage;
		}
		#endregion

		#region add Parameter reference to DataView instance

		/// <summary>
		/// Reuses an existing parameter with the same name, and records the query as a dependant on
		/// each call.
		/// </summary>
		private Parameter AddParameter(string pName, Query qry)
		{
			var prm = Parameters.Find(p => p.Name == pName);
			if (prm == null)
			{
				prm = new Parameter() { Name = pName };
				Parameters.Add(prm);
			}
			prm.DependantsQueries.Add(qry);
			return prm;
		}
		#endregion

		#region utility

		/// <summary>
		/// A custom tag with its start offset and length in the raw HTML and the HTML that will
		/// replace it.
		/// </summary>
		[DebuggerDisplay("{ElemId} [{Index}]")]
		class ADWElem
		{
			public readonly string ElemId;
			public int Index;
			public int Length;
			public readonly string Value;
			public string HtmlCode;
			public readonly Dictionary<string, string> Attributes;

			public ADWElem(XmlNode node)
			{
				this.ElemId = node.Name;
				// Only the last two characters of Value are used, to find where the tag ends in
				// the raw text.
				this.Value = node.OuterXml.RexReplace(" xmlns:[^ >]+?", string.Empty);
				this.Attributes = new Dictionary<string, string>(node.Attributes.Count);
				foreach (XmlAttribute xatr in node.Attributes)
					this.Attributes.Add(xatr.Name, xatr.Value);
			}

			/// <summary>tipo dell'elemento 'BtnReload'</summary>
			public bool IsBtnReload { get { return this.ElemId.StartsWith("awc:BtnReload", StringComparison.OrdinalIgnoreCase); } }
			/// <summary>tipo dell'elemento 'Filter'</summary>
			public bool IsFilter { get { return this.ElemId.StartsWith("awc:Filter", StringComparison.OrdinalIgnoreCase); } }
			/// <summary>tipo dell'elemento 'OwcObj'</summary>
			public bool IsOwcObj { get { return this.ElemId.StartsWith("awc:OwcObj", StringComparison.OrdinalIgnoreCase); } }
		};

		static string HtmlForBtnReload(OwcFlagsEnum owcFlags, ADWElem xelem)
		{
			// Returns a fixed link that calls the page's RequeryAll function; the flags and the
			// element do not change it.
			return "<a href='#' onclick='RequeryAll();return false;'><img style='border: none; vertical-align:-10%;' src='../loghi/refresh.png' /></a>";
		}

		static string HtmlForFlt(OwcFlagsEnum owcFlags, ADWElem xelem, FltObj flt, NameValueCollection qs)
		{
			/*data:
				<awc:Filter name="DataRif" style="" type="date" value="01/01/2010" datasource="DataRif" />
				<awc:Filter name="IdArea" style="" type="list" value=":valoreIdArea" datasource="Filter_IdArea" />
			*/

			string html = string.Empty;
			string sAttrbs = XlemGetAttibutes(owcFlags, xelem);

			object objVal = null;
			string strQS = null;
			// The initial value comes from the request query string, keyed by parameter name; it
			// is null when absent.
			strQS = qs.GetString(flt.Parm.Name);

			if (flt.Type == FltObjType.List)
			{
				// Column 0 is the option key and column 1, if present, is its label; with no
				// query-string value, the first row's key becomes the choice, so the first option
				// is selected.
				using (var rdr = flt.Qry.ExecuteReader())
				{
					while (rdr.Read())
					{
						string selected = string.Empty;
						var key = rdr[0];
						var val = rdr.FieldCount > 1 ? rdr[1] : key;
						if (strQS == null) strQS = key.ToString();

						if (selected == string.Empty && strQS == key.ToString())
						{
							objVal = key;
							selected = " selected=\"selected\"";
						}

						html += "   <option value=\"{0}\"{1}>{2}</option>\r\n".Merge(key.ToString().ToHtml(), selected, val.ToString().ToHtml());
					}
				}
				html = "<select id=\"{0}\" {1} class=\"filtro_{2}\">\r\n{3}</select>".Merge(flt.ElemId, sAttrbs, flt.Type.ToString(), html);
			}
			else
				objVal = flt.Qry.ExecuteScalar<object>();

			string htmlVal;
			// The runtime type of the chosen value sets the parameter type and its SQL literal;
			// strings also get single quotes backslash-escaped for the page value.
			if (objVal is string)
			{
				string strVal = objVal as string;

				flt.Parm.Type = ParameterType.String;
				flt.Parm.Value = strVal.ToSqlLiteral();

				htmlVal = strVal.ToHtml().Replace("'", "\\'");
			}
			else if (objVal is int)
			{
				int numVal = (int)objVal;

				flt.Parm.Type = ParameterType.Integer;
				flt.Parm.Value = numVal.ToSqlLiteral();

				htmlVal = numVal.ToHtml();
			}
			else if (objVal is bool)
			{
				bool boolVal = (bool)objVal;

				flt.Parm.Type = ParameterType.Boolean;
				flt.Parm.Value = boolVal.ToSqlLiteral();

				htmlVal = boolVal.ToHtml();
			}
			else if (objVal is DateTime)
			{
				DateTime dtVal = (DateTime)objVal;

				flt.Parm.Type = ParameterType.Date;
				flt.Parm.Value = dtVal.ToSqlLiteral();

				// Dates are shown day first, e.g. 31 January 2010 becomes "31/01/2010".
				htmlVal = dtVal.ToString("dd/MM/yyyy");
			}
			else
				throw new Exception("non riconosco il tipo dati tornato dalla query {0}: {1}".Merge(flt.Qry.Name, objVal.GetType()));

			// Non-list filters become a text input carrying only id, value and class.
			if (flt.Type != FltObjType.List)
				html = "<input id=\"{0}\" value=\"{1}\" class=\"filtro_{2}\" />".Merge(flt.ElemId, htmlVal, flt.Type.ToString());

			return html;
		}

		static string HtmlForOwc(OwcFlagsEnum owcFlags, ADWElem xelem, OwcObj owc)
		{
			string htmlAttributes = XlemGetAttibutes(owcFlags, xelem);

			// With ActiveX the object tag gets a class id by type, with "****" for other types;
			// otherwise an iframe with an empty src is emitted.
			if (OwcFlags.UseActiveX(owcFlags))
			{
				string clsid = owc.Type == OwcObjType.PivotTable ? "0002E55A-0000-0000-C000-000000000046" :
								owc.Type == OwcObjType.ChartSpace ? "0002E55D-0000-0000-C000-000000000046" :
								owc.Type == OwcObjType.SpreadSheet ? OwcUtil.ClsIdSpreadSheet :
								"****";

				return "<object classid='clsid:{0}' id='{1}' class='owc' {2} ></object>".Merge(clsid, owc.Name, htmlAttributes);
			}
			return "<iframe " +
				"id='{0}' ".Merge(owc.Name) +
				"class='owc' " +
				"src='' scrolling='no' marginwidth='0' marginheight='0' frameborder='0' " +
				"{0}>".Merge(htmlAttributes) +
				"</iframe>";
		}

		static string HtmlForTgl(OwcFlagsEnum owcFlags, ADWElem xelem, string name, string targets)
		{
			//<awc:Toggle name="linkOwc1" style="" targets="Spess, Comp" />
			targets = "#" + targets.Replace(" ", "").Replace(",", ",#");
			string htmlAttributes = XlemGetAttibutes(owcFlags, xelem);
			return "<a id='{0}' href='{2}' {1}>Visualizza dettagli</a>".Merge(name, htmlAttributes, targets);
		}

		static string XlemGetAttibutes(OwcFlagsEnum owcFlags, ADWElem xelem)
		{
			StringBuilder sbAtrbs = new StringBuilder();

			//forzatura della larghezza della pagina se owcFlags.UseHtmlPivot
			if (OwcFlags.UseHtmlPivot(owcFlags) && xelem.IsOwcObj && !xelem.Attributes.Keys.Contains("width"))
				xelem.Attributes.Add("width", "2048");

			// Each remaining attribute is written as name='value' followed by a space.
			foreach (var attr in xelem.Attributes.Keys)
				sbAtrbs.AppendFormat("{0}='{1}' ", attr, xelem.Attributes[attr]);

			return sbAtrbs.ToString();
		}
		#endregion
	}

	/// <summary>
	/// Ties a filter element to the parameter it sets and the query that supplies its values.
	/// </summary>
	[Serializable, DebuggerDisplay("{ElemId}: Param {Parm.Name}, Query {Qry.Name}")]
	public class FltObj
	{
		public string ElemId;

		public Parameter Parm;
		public Query Qry;
		public FltObjType Type;
	}

	[Serializable, DebuggerDisplay("{Name} value: {Value} type: {Type}")]
	public class Parameter
	{
		public List<Query> DependantsQueries = new List<Query>();
		public string Name;
		public ParameterType Type;
		public string Value;

		/// <summary>
		/// Converts a value posted from the page into a SQL literal according to the Type set by
		/// the filter, and returns the previous literal. For example, a Date "01/02/2010" gives
		/// "'01/02/2010'", and "O'Neil" for a Date gives "'O''Neil'". Boolean and Undef throw, and
		/// int.Parse throws on non-numeric text.
		/// </summary>
		public string SetValue(string htmlValue)
		{
			string previous = this.Value;
			switch (Type)
			{
				case ParameterType.String:
					Value = htmlValue.ToSqlLiteral(); break;
				case ParameterType.Integer:
					Value = int.Parse(htmlValue).ToSqlLiteral(); break;
				case ParameterType.Date:
					Value = "'" + (htmlValue ?? string.Empty).Replace("'", "''") + "'"; break;
				default:
					throw new Exception("non gestito tipo dati {0} per {1}".Merge(Type, Name));
			}
			return previous;
		}
	}

	[Serializable, DebuggerDisplay("{Name}")]
	public class Query
	{
		public List<OwcObj> DependantsOWC = new List<OwcObj>();

		public List<Parameter> Parameters = new List<Parameter>();

		public string Name;
		public byte WhichDB;
		public string CommandText;

		[NonSerialized]
		public static WebForm Pg;

		public System.Data.SqlClient.SqlDataReader ExecuteReader()
		{
			return this.resolveDB().ExecuteReader(this.resolvedCommandText());
		}

		public Recordset ExecuteRecordSet()
		{
			return this.resolveDB().ExecuteRecordSet(this.resolvedCommandText());
		}

		public T ExecuteScalar<T>()
		{
			return this.resolveDB().ExecuteScalar<T>(this.resolvedCommandText());
		}

		public string ExecuteRecordSetXS()
		{
			return this.resolveDB().ExecuteRecordSetXS(this.resolvedCommandText());
		}

		public byte[] ExecuteRecordSetBS()
		{
			return this.resolveDB().ExecuteRecordSetBS(this.resolvedCommandText());
		}

		/// <summary>
		/// Picks the connection from WhichDB on the shared page: 1 is ADW, 2 is PDB, and 0 or any
		/// other value is ADB.
		/// </summary>
		public DranotraDB resolveDB()
		{
			if (this.WhichDB == 0)
				return Pg.ADB;

			if (this.WhichDB == 1)
				return Pg.ADW;

			if (this.WhichDB == 2)
				return Pg.PDB;

			//default: std.ADB
			return Pg.ADB;
		}

		/// <summary>
		/// Replaces each placeholder with the parameter's current literal, e.g. "Area = $(IdArea)"
		/// with Value "5" gives "Area = 5"; a parameter still of type Undef, meaning no filter or
		/// SetValue has given it a value, stops execution.
		/// </summary>
		public string resolvedCommandText()
		{
			string result = this.CommandText;
			foreach (var prm in Parameters)
			{
				if (prm.Type == ParameterType.Undef) throw new Exception("tentativo di utilizzo del parametro {0} nella query {1} prima che gli sia stato assegnato un valore".Merge(prm.Name, this.Name));
				result = result.Replace("$(" + prm.Name + ")", prm.Value);
			}
			return result;
		}
	}
}
