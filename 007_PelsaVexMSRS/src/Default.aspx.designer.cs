namespace PelsaVex.MSRS
{
    public partial class Default
    {
        protected global::System.Web.UI.HtmlControls.HtmlForm form1;

        protected global::System.Web.UI.WebControls.ListBox catalogItems;

        protected global::System.Web.UI.WebControls.Button buttonSubmit;

        protected global::System.Web.UI.WebControls.Button buttonEdit;

        protected global::System.Web.UI.WebControls.Button buttonSource;

        protected global::System.Web.UI.WebControls.TextBox txtPrinterName;

        protected global::System.Web.UI.WebControls.Button buttonPrint;
    }
}
