using System;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using Tornenix.Sme.Core.Extensions;

namespace Tornenix.Sme.Web.Http
{
	/// <summary>
	/// Tornenix session id manager (Web.config's sessionState sessionIDManagerType) and the handler TornenixApp
	/// sets for a request without a live session. Its session ids are ASP.NET's own followed by the 8-character
	/// key of the company database (TornenixApp.dbN2K), so each request tells its company by its id; a new id is
	/// recorded in the company's asys.Sessions. The company is the one the request names ("ditta"), or the only
	/// one the server has.
	/// </summary>
	public class TornenixSim : SessionIDManager, ISessionIDManager, IHttpHandler, IRequiresSessionState
	{
		private const Int32 BaseIdLength = 24;

		public override String CreateSessionID(HttpContext context)
		{
			// The request's session lives in the company database but ASP.NET keeps no state for it (its process started
			// again, or it never stored it): the session goes on under its id.
			if (context.ApplicationInstance is TornenixApp app && app.SessionId != null)
				return app.SessionId;

			String dittaName = GetDittaName(context.Request);
			String sessionId = base.CreateSessionID(context) + TornenixApp.dbN2K[dittaName];

			if (!TornenixApp.InsertSession(sessionId, dittaName))
				throw new HttpException(500, "Sessione {0} non registrata.".Merge(sessionId));
			TornenixApp.GarbageCollector(sessionId);
			return sessionId;
		}

		/// <summary>
		/// An id whose session ended in the company database (TornenixApp.RegenerateId: the one the request came
		/// with) is not valid: ASP.NET then makes a new one.
		/// </summary>
		public override Boolean Validate(String id)
		{
			if (id == null || id.Length != BaseIdLength + 8 || !TornenixApp.dbK2N.ContainsKey(id.Substring(BaseIdLength)))
				return false;
			if (HttpContext.Current?.ApplicationInstance is TornenixApp app && app.RegenerateId && id == TornenixApp.GetSessionIdFromHttp())
				return false;
			return base.Validate(id.Substring(0, BaseIdLength));
		}

		/// <summary>
		/// The request's session id, or null when it has none or an invalid one (Mono's SessionIDManager throws
		/// for an invalid id where .NET's gives null).
		/// </summary>
		String ISessionIDManager.GetSessionID(HttpContext context)
		{
			try { return GetSessionID(context); }
			catch (HttpException) { return null; }
		}

		internal static String GetDittaName(HttpRequest request)
		{
			String ditta = request.QueryString["ditta"];
			if (!ditta.IsNullOrEmpty())
			{
				if (!TornenixApp.dbN2K.ContainsKey(ditta.ToLower()))
					throw new HttpException(404, "Ditta {0} inesistente.".Merge(ditta));
				return ditta.ToLower();
			}
			if (TornenixApp.dbN2K.Count != 1)
				throw new HttpException(400, "Indicare la ditta (ditta=) fra: {0}.".Merge(String.Join(", ", TornenixApp.dbN2K.Keys.OrderBy(k => k))));
			return TornenixApp.dbN2K.Keys.First();
		}

		/// <summary>
		/// Reached when ASP.NET gave the request no new session (its browser keeps no cookie): the session is
		/// refused.
		/// </summary>
		public void ProcessRequest(HttpContext context)
		{
			context.Response.StatusCode = 403;
			context.Response.ContentType = "text/plain";
			context.Response.Write("Sessione non disponibile: il browser deve accettare i cookie.");
		}

		public Boolean IsReusable => true;
	}
}
