using System;
using System.Linq;
using System.Web.Mvc;

using Tornenix.Sme.Web.Http;

namespace Tornenix.Sme.Web.Mvc.Controllers
{
	/// <summary>
	/// Base of the Sme areas' controllers. Before an action runs, the configuration of the controller's area (the
	/// AreaConfiguration whose namespace holds the controller's, e.g. Tornenix.Sme.Web.Areas.Logistica.Configuration)
	/// authorizes the request's path through its static Authorization(filePath); a request it does not authorize answers
	/// 403 with the reason, or, in a session without an operator where the area's Authentication is FORM, the area's sign-in form.
	/// </summary>
	public abstract class BaseController : Controller
	{
		protected override void OnAuthorization(AuthorizationContext filterContext)
		{
			base.OnAuthorization(filterContext);

			Type configuration = GetType().Assembly.GetTypes().FirstOrDefault(t => t.IsSubclassOf(typeof(AreaConfiguration)) && GetType().Namespace.StartsWith(t.Namespace + "."));
			if (configuration == null) return;

			var authorization = (Func<String, AuthorizationState>)Delegate.CreateDelegate(typeof(Func<String, AuthorizationState>), configuration.GetMethod("Authorization"));
			AuthorizationState state = authorization(Request.AppRelativeCurrentExecutionFilePath);
			if (state == AuthorizationState.Authorized) return;

			if (GS.User.Id_Operatore == null && Equals(configuration.GetProperty("Authentication")?.GetValue(null), AuthenticationType.FORM))
				Server.Transfer("~/Services/Signup.ashx");

			Response.StatusCode = 403;
			filterContext.Result = new ContentResult { Content = AuthorizationError.Decode(state), ContentType = "text/html" };
		}
	}
}
