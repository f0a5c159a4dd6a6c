namespace Tornenix.Sme.Web.Areas.Logistica.Trasferimenti {


    public partial class InfoCart {

        /// <summary>
        /// Controllo Head1.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlHead Head1;

        /// <summary>
        /// Controllo mainForm.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm mainForm;
    }
}
