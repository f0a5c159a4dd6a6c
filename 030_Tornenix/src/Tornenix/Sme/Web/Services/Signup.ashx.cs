/*
 * A page that, after the base load, asks TornenixSec for the area's authentication form. When one
 * is returned, the request is handed to that form with Server.Transfer. The constants name the
 * username and password form fields.
 */
using System;
using System.Data.SqlClient;
using System.Web;
using Tornenix.Sme.Core;
using Tornenix.Sme.Web.Http;
using Tornenix.Sme.Core.Extensions;
using System.Web.Mvc;
using Tornenix.Sme.Web.Mvc.Extensions;

namespace Tornenix.Sme.Web.Services {
	public class Signup: BaseForm {
		public const string UsrFieldName = "username";
		public const string PwdFieldName = "password";

		protected override void OnLoad(EventArgs e) {
			base.OnLoad(e);

			string loginForm = null;
			if (TornenixSec.GetAreaAuthenticationForm(ref loginForm)) {
				Server.Transfer(loginForm);
			}
		}
	}
}
