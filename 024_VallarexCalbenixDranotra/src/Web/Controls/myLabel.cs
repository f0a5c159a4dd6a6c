/*
 * Renders a Label whose outer element is an HTML label tag.
 */
using System.Security.Permissions;
using System.Web.UI;
using System.Web.UI.HtmlControls;
using System.Web.UI.WebControls;
using System.Web;

namespace Vallarex.Calbenix.Dranotra.Web.Controls
{
    public class myLabel : System.Web.UI.WebControls.Label
    {
        /// <summary>
        /// Rendering uses TagKey to pick the element that wraps the label's text.
        /// </summary>
        protected override System.Web.UI.HtmlTextWriterTag TagKey 
        { 
             get
             {
                return global::System.Web.UI.HtmlTextWriterTag.Label;
             }
        }
    }
}
