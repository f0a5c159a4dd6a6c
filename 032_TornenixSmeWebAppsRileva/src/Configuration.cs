using System.Web;

using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Web.Http;

namespace Tornenix.Sme.Web.Apps.Rileva
{
    /// <summary>
	/// Implementa la classe di configurazione del Browser
	/// </summary>
	public class Configuration
	{
        /// <summary>
        /// Restituisce lo schema di autenticazione gestito dall'applicazione
        /// </summary>
        public static AuthenticationType Authentication
		{
			// Every request to this application must carry a GS token; no other authentication
			// scheme is offered.
			get
			{
				return AuthenticationType.RequireGsToken;
			}
		}


		
		/// <summary>
		/// Determina lo stato di autorizzazione per la richiesta in corso
		/// </summary>
		public static AuthorizationState Authorization(string filePath)
		{
			// Every path is allowed, so access control rests on the authentication scheme alone.
			return AuthorizationState.Authorized;
		}
	}
}
