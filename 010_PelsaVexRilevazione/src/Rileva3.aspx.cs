using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Data.SqlClient;


using System.Web.Script.Serialization;
using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra;
using Vallarex.Calbenix.Dranotra.Web.Controls;

namespace PelsaVex.Rilevazione
{
    public class Rileva3 : Page
    {
        protected void Page_Load(object sender, EventArgs e)
        {

        }

        protected TextBoxEx Cd_Operatore;
        protected TextBoxEx InizioFine;
        protected TextBoxEx vfase;
        protected TextBoxEx vscart;
        protected TextBoxEx vqta;
        protected TextBoxEx vres;

        /// <summary>
        /// The sender is cast to the Dranotra TextBox, so a call from any other control fails at the
        /// cast.
        /// </summary>
        [jrpcMethod(WithSender=true)]
        public bool Valid(object sender, string cdOperatore)
        {
            var txtEx = (Vallarex.Calbenix.Dranotra.Web.Controls.TextBox)sender;

            // A textbox with no foreign-key select has nothing to check against, so any value is
            // valid.
            if (txtEx.FKSelect.Length == 0)
                return true;

            // Otherwise valid only if the code is found through the textbox's own lookup.
            return txtEx.FKSearch(cdOperatore);
        }
    }

}
