namespace PelsaVex.CastellettoBanche {
	public partial class Castelletto {
		protected global::System.Web.UI.HtmlControls.HtmlHead Head1;
		protected global::System.Web.UI.HtmlControls.HtmlForm Form1;
	}
}
