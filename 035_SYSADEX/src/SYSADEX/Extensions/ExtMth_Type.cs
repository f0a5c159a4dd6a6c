using System;
using System.IO;

namespace SYSADEX.Extensions
{
	public static class ExtMth_Type
	{
		/// <summary>
		/// Text of a resource named after the type's namespace: "a.xml" is read as "&lt;Namespace&gt;.a.xml".
		/// </summary>
		public static string GetManifestResourceString(this Type type, string resourceName)
		{
			using (Stream stream = type.Assembly.GetManifestResourceStream(type, resourceName))
			{
				if (stream == null) { throw new Exception("Resource " + resourceName + " is not present."); }

				using (StreamReader reader = new StreamReader(stream)) { return reader.ReadToEnd(); }
			}
		}
	}
}
