using System;
using System.Linq;
using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Web.Services;

namespace Tornenix.Sme.Web.Areas.Logistica
{
	/// <summary>
	/// The area's sign-in form (Area.Config's AuthenticationForm, which Services/Signup opens): the operator's code and
	/// password posted in Signup's fields, compared as the ERP's sign-in compares them (ErpAuth), sign the session in and
	/// send the request back to its address; a wrong password or an unknown operator is refused on the form.
	/// </summary>
	public class Signin : BaseForm
	{
		protected String Message;

		protected override void OnLoad(EventArgs e)
		{
			base.OnLoad(e);
			if (Request.HttpMethod != "POST") return;

			String username = Request.Form[Signup.UsrFieldName] ?? "";
			var operatore = GS.QDM.Operatore.Where(o => o.Cd_Operatore == username).Select(o => new { o.Id_Operatore, o.Password }).FirstOrDefault();
			if (operatore != null && operatore.Password == Tornenix.Web.ErpAuth.passwordEncode(Request.Form[Signup.PwdFieldName] ?? "") && TornenixApp.UpdateSessionUserLogged(operatore.Id_Operatore, null))
				Response.Redirect(Request.RawUrl);
			Message = "Operatore o password non validi.";
		}
	}
}
