/*
 * Code-behind for a page that declares five TextBoxEx fields and exposes one method marked
 * jrpcMethod. That method reports whether an operator code exists in the Operatore table. It runs
 * the same query as the check on the Rileva page.
 */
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
    public class Rileva2 : Page
    {
        protected TextBoxEx oper;
        protected TextBoxEx inifin;
        protected TextBoxEx rv1;
        protected TextBoxEx ft1;
        protected TextBoxEx sc1;

        [jrpcMethod(WithSender=true)]
        public bool CheckOperatore(object sender, string codice)
        {
            var sql = "Select 1 From Operatore Where Cd_Operatore = @codice";
            return ADB.ExecuteExists(sql, new SqlParameter("@codice", codice));
        }


    }

}
