/*
 * Turns an AuthorizationState into an HTML string for display. The string shows the raw state
 * value and an Italian message, separated by a line break. Some messages also read the current
 * user's name or web role from GS.User.
 */
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Web.Http {
	public static class AuthorizationError {
		/// <summary>
		/// Any state not listed here gets the generic "unknown reason" message.
		/// </summary>
		public static string Decode(AuthorizationState authorizationState) {
			string Message;
			AuthorizationState state = authorizationState;
			switch (state) {
				case AuthorizationState.Authorized:
					Message = "Autorizzazione OK";
					break;
				case AuthorizationState.NotAuthorized:
					Message = "Autorizzazione negata";
					break;
				case AuthorizationState.ModuleInactiveB2B:
					Message = "Modulo B2B non attivato";
					break;
				case AuthorizationState.ModuleInactiveB2BCli:
					Message = "Modulo B2BCli non attivato";
					break;
				case AuthorizationState.ModuleInactiveB2BAge:
					Message = "Modulo B2BAge non attivato";
					break;
				case AuthorizationState.ModuleInactiveBI:
					Message = "Modulo BI non attivato";
					break;
				case AuthorizationState.ModuleInactiveDW:
					Message = "Modulo DataAnalyzer non attivato";
					break;
				case AuthorizationState.UserNotEnabledB2B:
					// The two user-not-enabled messages share one text with the current user's
					// name filled in; only the prefix differs.
					Message = "Accesso B2B" + " non configurato negli Operatori per l'utente corrente ({0}).".Merge(GS.User.Name);
					break;
				case AuthorizationState.UserNotEnabledBI:
					Message = "Accesso BI" + " non configurato negli Operatori per l'utente corrente ({0}).".Merge(GS.User.Name);
					break;
				case AuthorizationState.WebRoleNotValid:
					// The first placeholder takes the user's web role and the second takes the
					// user's name.
					Message = "Ruolo non valido ({0}) per l'utente corrente ({1}).".Merge(GS.User.WebRole, GS.User.Name);
					break;
				case AuthorizationState.OnlyInDranotraCntx:
					Message = "Funzionalita' disponibile solo per la fruizione da DranotraEvolution";
					break;
				default:
					Message = "Autorizzazione fallita (motivo non noto)";
					break;
			}
			return "Codice di errore: {0}<br />Messaggio di errore: {1}".Merge(authorizationState, Message);
		}
	}
}
