namespace Tornenix.Sme.Web.Areas.Logistica.Trasferimenti {


    public partial class EmbeddedList {

        /// <summary>
        /// Controllo pickedListForm.
        /// </summary>
        protected global::System.Web.UI.HtmlControls.HtmlForm pickedListForm;
    }
}
