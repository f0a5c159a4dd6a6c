namespace PelsaVex.CastellettoBanche {
	public partial class Grafico {
		protected global::System.Web.UI.HtmlControls.HtmlForm form1;
		protected global::PelsaVex.CastellettoBanche.ChartX Chart1;
	}
}
