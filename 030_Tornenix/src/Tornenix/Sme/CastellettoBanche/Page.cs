/*
 * Declares an empty page type in this namespace that takes all its behaviour from BaseForm.
 */
using System.Web;
using System.Web.UI;
using System.Web.UI.WebControls;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.QDM.ADB;
using Tornenix.Sme.Web.Client.Model;
using Tornenix.Sme.Web.Http;

namespace Tornenix.Sme.CastellettoBanche
{
	public class Page : BaseForm
	{
	}
}
