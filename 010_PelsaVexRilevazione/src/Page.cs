/*
 * Common base class for this application's pages, adding nothing to WebForm.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;

using System.Web.Script.Serialization;

namespace PelsaVex.Rilevazione
{
    public class Page : WebForm
    {

    }

}
