/*
 * Turns an AuthenticationState into an HTML string for display. The string shows the raw state
 * value and an Italian message, separated by a line break.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Web.Http {
	public static class AuthenticationError {
		/// <summary>
		/// Any state not listed here gets the generic "unknown reason" message instead of failing.
		/// </summary>
		internal static string Decode(AuthenticationState authenticationState) {
			string Message;
			AuthenticationState state = authenticationState;
			switch (state) {
				case AuthenticationState.Authenticated:
					Message = "Autenticaticazione OK";
					break;
				case AuthenticationState.NotYetAuthenticated:
					Message = "Autenticaticazione non ancora avvenuta";
					break;
				case AuthenticationState.JustAuthenticated:
					Message = "Autenticaticazione appena avvenuta";
					break;
				case AuthenticationState.AuthenticationFailed:
					Message = "Autenticaticazione fallita";
					break;
				default:
					Message = "Autenticaticazione fallita (motivo non noto)";
					break;
			}
			return "Codice di errore: {0}<br>Messaggio di errore: {1}".Merge(authenticationState, Message);
		}
	}
}
