using System;
using System.Data.SqlClient;
using System.IO;
using System.Web.Caching;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Web.Configuration;
using Tornenix.Sme.Web.Mvc.Extensions;

namespace Tornenix.Sme.Web.Http
{
	/// <summary>
	/// The session's operator and the areas' sign-in: the area of the current request (its route's "area"
	/// token) and the sign-in form its Area.Config names (key AuthenticationForm).
	/// </summary>
	public static class TornenixSec
	{
		public static String GetAreaName()
		{
			return (String)GS.Url.RequestContext.RouteData.DataTokens["area"];
		}

		public static Boolean GetAreaAuthenticationForm(ref String loginForm)
		{
			String areaConfig = GS.Url.AreaMapPath("Area.Config");
			String form = File.Exists(areaConfig) ? SysConfig.GetValue(areaConfig, "AuthenticationForm") : null;
			if (form.IsNullOrEmpty()) return false;
			loginForm = form;
			return true;
		}

		/// <summary>
		/// The operator of the current session, as SelectSession reads it; kept in the cache for the session's
		/// time and read again when the session's version changes (a sign-in raises it).
		/// </summary>
		internal static TornenixUser GetSessionUser()
		{
			var app  = TornenixApp.Current;
			var user = app.CacheGet<TornenixUser>(TornenixApp.CacheKey_USER);
			if (user != null && user.Version == app.Version) return user;

			using (SqlDataReader dr = TornenixApp.SelectSession()) {
				if (!dr.Read()) return null;
				user = new TornenixUser(dr);
			}
			app.CacheDel<TornenixUser>(TornenixApp.CacheKey_USER);
			app.CacheAdd(TornenixApp.CacheKey_USER, user, TornenixApp.AspTimeoutMin, CacheItemPriority.Normal);
			return user;
		}
	}
}
