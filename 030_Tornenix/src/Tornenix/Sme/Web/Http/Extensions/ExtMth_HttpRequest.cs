using System.Web;

namespace Tornenix.Sme.Web.Http.Extensions
{
	public static class ExtMth_HttpRequest
	{
		public const string LogoutHeader = "TornenixLogout";

		/// <summary>
		/// A client asks to sign out with the request header TornenixLogout (any value).
		/// </summary>
		public static bool hasLogoutHeader(this HttpRequest request)
		{
			return request.Headers[LogoutHeader] != null;
		}
	}
}
