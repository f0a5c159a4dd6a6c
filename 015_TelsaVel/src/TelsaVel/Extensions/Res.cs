using System;
using System.Drawing;
using System.IO;
using System.Reflection;

namespace TelsaVel.Extensions
{
	internal static class Res
	{
		public static Image GetManifestResourceAsImage(string resourceName)
		{
			// The name must be the full manifest resource name. A missing resource throws rather
			// than returning null.
			using (var stream = Assembly.GetExecutingAssembly().GetManifestResourceStream(resourceName))
			{
				if (stream == null)
					throw new Exception($"Embedded Resource \"{resourceName}\" not found!");

				// The image reads from this stream for its whole lifetime, so it stays open.
				var ms = new MemoryStream();
				stream.CopyTo(ms);
				return Image.FromStream(ms);
			}
		}
	}
}
