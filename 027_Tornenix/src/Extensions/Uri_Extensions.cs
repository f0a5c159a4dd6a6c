/*
 * Removes the user-info credentials from a URI and returns the rebuilt URI with the unescaped user
 * name and password beside it.
 */
namespace Tornenix.Extensions
{
	using System;

	public static class Uri_Extensions
	{
		/// <summary>Estrae nel formato (uri, user, pwd).</summary>
		/// <remarks><see cref="Uri.Scheme"/> + "://" + <see cref="Uri.Host"/> + [<see cref="Uri.Port"/> se diverso da 80 (http) o 443 (https) + <see cref="Uri.PathAndQuery"/></remarks>
		public static (string uri, string? user, string? pwd) ExtractUserPwd(this Uri uri)
		{
			string userInfo = uri.UserInfo;
			if (string.IsNullOrWhiteSpace(userInfo))
			{
				return (uri: uri.ToString(), user: null, pwd: null);
			}
			else
			{
				// The split happens at the first colon, before unescaping, so "a:b:c" gives user
				// "a" and password "b:c", and an escaped "%3A" stays in the name.
				int idx = userInfo.IndexOf(':');
				string user = Uri.UnescapeDataString(idx < 0 ? userInfo : userInfo.Substring(0, idx));
				string? pwd = idx < 0 ? null : Uri.UnescapeDataString(userInfo.Substring(idx + 1, userInfo.Length - (idx + 1)));
				string portString = (uri.Scheme == "http" && uri.Port == 80) ? String.Empty : (uri.Scheme == "https" && uri.Port == 443) ? String.Empty : $":{uri.Port}";
				string noUser = uri.Scheme + "://" + uri.Host + portString + uri.PathAndQuery;
				return (uri: noUser, user, pwd);
			}
		}
	}
}
