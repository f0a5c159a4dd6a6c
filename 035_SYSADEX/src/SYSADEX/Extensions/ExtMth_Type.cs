using System;
using Tornenix.Extensions;

namespace SYSADEX.Extensions
{
	public static class ExtMth_Type
	{
		/// <summary>
		/// Text of a resource named after the type's namespace: "a.xml" is read as "&lt;Namespace&gt;.a.xml".
		/// </summary>
		public static string GetManifestResourceString(this Type type, string resourceName)
		{
			return Type_Extensions.GetManifestResourceToString(type, resourceName);
		}
	}
}
