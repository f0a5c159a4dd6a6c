/*
 * Master page that declares the head, form and three content placeholders that content pages fill;
 * its Page_Load does nothing.
 */
using System;
using System.Web;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;

namespace PelsaVex.Rilevazione
{
    public class Master : System.Web.UI.MasterPage
    {
        protected HtmlHead Head1;
        protected ContentPlaceHolder CSSContent;
        protected ContentPlaceHolder HeadContent;
        protected HtmlForm Form1;
        protected ContentPlaceHolder MainContent;

        protected void Page_Load(object sender, EventArgs e)
        {

        }
    }

}
