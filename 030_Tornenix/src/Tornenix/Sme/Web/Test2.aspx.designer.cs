namespace Tornenix.Sme.Web
{
    public partial class Test2
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;
    }
}
