using System.Drawing;
using Tornenix.Extensions;

namespace Tornenix.Web.Handler
{
	/// <summary>
	/// The shell icon for a file name (e.g. "*.pdf"), in the smallest standard size that covers
	/// the requested one.
	/// </summary>
	internal static class IconManager
	{
		internal static Icon FindIconForFilename(string fileName, Size size)
		{
			var side = System.Math.Max(size.Width, size.Height);
			var iconSize = side <= 16 ? IconSize.Small : side <= 32 ? IconSize.Large : side <= 48 ? IconSize.Extralarge : IconSize.Jumbo;
			return IconReader.GetFileIcon(fileName, iconSize);
		}
	}
}
