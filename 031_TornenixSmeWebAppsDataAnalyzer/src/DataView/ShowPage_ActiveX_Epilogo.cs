namespace Tornenix.Sme.Web.Apps.DataAnalyzer.DataView
{
  using System.Linq;
  using System.Web;
  using Tornenix.Sme.Core.Extensions;

  /// <summary>
  /// The closing script of the data view page with the Office Web Components' ActiveX controls (Internet Explorer): each
  /// query's rows are read by an ADO recordset of the browser from Show.aspx (mode 1, ADO's XML), with the values of the
  /// filters its parameters name; the controls that draw them get their layout and that recordset, those that draw another
  /// control get that control. A filter's change reads again the queries of its parameter, the reload button all of them; on
  /// leaving, the page's data view is dropped from the session (mode 99).
  /// </summary>
  public class ShowPage_ActiveX_Epilogo : ShowPage_NoActiveX_EpilogoBase
  {
    public Tornenix.Sme.Web.Http.BaseForm dranotraPage;
    public DataView dwDef;

    public virtual string TransformText()
    {
      this.WriteLine("// oggetti owc");
      foreach (OwcObj owc in dwDef.OWCs)
        this.WriteLine("var {0} = document.getElementById('{0}');".Merge(owc.Name));
      this.WriteLine("// oggetti filtro");
      foreach (FltObj flt in dwDef.FLTs)
        this.WriteLine("var {0} = $('#{0}');".Merge(flt.ElemId));

      this.WriteLine("$(document).ready(function() {");
      this.PushIndent("\t");
      this.WriteLine("$('.filtro_Date').datepicker({ autoSize: true, constrainInput: true, changeMonth: true, changeYear: true, showOtherMonths: true });");
      this.WriteLine("$('.toggle').ApplyToggleDisplayHref();");
      foreach (FltObj flt in dwDef.FLTs)
        this.WriteLine("{0}.bind('change', function () {{ {1} }});".Merge(flt.ElemId, string.Concat(flt.Parm.DependantsQueries.Select(q => "Requery_" + q.Name + "(); "))));
      this.WriteLine("RequeryAll();");
      this.PopIndent();
      this.WriteLine("});");

      this.WriteLine("$(window).unload(function() {");
      this.WriteLine("\t$.ajax('{0}', {{ async: false, dataType: 'html', data: 'mode=99&sid={1}' }});".Merge(dranotraPage.ResolveUrl("Show.aspx"), dwDef.SessionId));
      this.WriteLine("});");

      this.WriteLine("function ParamValue(name) {");
      this.WriteLine("\tvar flt = $('#' + name);");
      this.WriteLine("\treturn flt.hasClass('filtro_Date') ? flt.val().parseDMYDate().formatYYYYMMDD() : flt.val();");
      this.WriteLine("}");

      var queries = dwDef.Queries.Where(q => q.DependantsOWC.Count > 0).ToList();
      this.WriteLine("function RequeryAll() {{ {0}}}".Merge(string.Concat(queries.Select(q => "Requery_" + q.Name + "(); "))));
      foreach (Query q in queries)
      {
        this.WriteLine("function Requery_{0}() {{".Merge(q.Name));
        this.PushIndent("\t");
        this.WriteLine("var rs = new ActiveXObject('ADODB.Recordset');");
        this.WriteLine("rs.Open('{0}?mode=1&xml=true&sid={1}&qry={2}'{3});".Merge(dranotraPage.ResolveUrl("Show.aspx"), HttpUtility.UrlEncode(dwDef.SessionId), HttpUtility.UrlEncode(q.Name),
          string.Concat(q.Parameters.Select(p => " + '&{0}=' + escape(ParamValue('{0}'))".Merge(p.Name)))));
        foreach (OwcObj owc in q.DependantsOWC)
          writeBinding(owc, "rs");
        this.PopIndent();
        this.WriteLine("}");
      }
      return this.GenerationEnvironment.ToString();
    }

    /// <summary>
    /// A control's layout and data source (a pivot table takes its source first, a chart its layout, as the server-side
    /// rendering does), then the controls that draw it.
    /// </summary>
    private void writeBinding(OwcObj owc, string source)
    {
      string layout = "{0}.XMLData = {1};".Merge(owc.Name, HttpUtility.JavaScriptStringEncode(owc.Layout ?? "", true));
      string dataSource = "{0}.DataSource = {1};".Merge(owc.Name, source);
      if (owc.Type == OwcObjType.PivotTable)
        this.WriteLine(dataSource + " " + layout);
      else
        this.WriteLine(layout + " " + dataSource);
      foreach (OwcObj dependant in owc.DependantsOWC)
        writeBinding(dependant, owc.Name);
    }

    public static string GenerateText(Tornenix.Sme.Web.Http.BaseForm dranotraPage, DataView dwDef)
    {
      ShowPage_ActiveX_Epilogo template = new ShowPage_ActiveX_Epilogo() { dranotraPage = dranotraPage, dwDef = dwDef };
      return template.TransformText();
    }
  }
}
