namespace Tornenix.Sme.Web.Areas.Logistica.Trasferimenti {


    public partial class Demo {

        /// <summary>
        /// Controllo demoForm.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm demoForm;

        /// <summary>
        /// Controllo btnFill.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btnFill;

        /// <summary>
        /// Controllo btnTogli5.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btnTogli5;

        /// <summary>
        /// Controllo btnSvuota.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btnSvuota;

        /// <summary>
        /// Controllo btnPick.
        /// </summary>
        protected global::System.Web.UI.WebControls.Button btnPick;
    }
}
