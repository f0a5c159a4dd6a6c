namespace PelsaVex.MSRS
{
    public partial class ViewApp
    {
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        protected global::System.Web.UI.HtmlControls.HtmlForm ReportViewerForm;

        protected global::System.Web.UI.ScriptManager scriptManager;

        protected global::Microsoft.Reporting.WebForms.ReportViewer ReportViewer;
    }
}
