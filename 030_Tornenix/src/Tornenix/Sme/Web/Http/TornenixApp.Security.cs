namespace Tornenix.Sme.Web.Http {
	public partial class TornenixApp {

		/// <summary>
		/// The request's user, null while it has none (as on .NET; Mono's HttpApplication.User throws then).
		/// </summary>
		public new System.Security.Principal.IPrincipal User {
			get { return Context.User; }
		}

		#region AuthenticateRequest event

		/// <summary>
		/// A request of a live session runs as the session's operator (TornenixUser).
		/// </summary>
		private void Application_AuthenticateRequest(object s, System.EventArgs e) {
			if (IgnoreRequest || SessionId == null) return;
			Context.User = TornenixSec.GetSessionUser();
		}
		#endregion
	}
}
