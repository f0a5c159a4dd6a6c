/*
 * Repeats a string and tests trailing characters, handing repetition and separator appending to
 * Tornenix; the trailing-separator test checks only Path.DirectorySeparatorChar, not
 * Path.AltDirectorySeparatorChar.
 */
using System.IO;
using Tornenix.Extensions;

namespace SYSADEX.Extensions
{
	public static class ExtMth_String
	{
		public static string Replicate(this string str, int count)
		{
			return String_Extensions.Replicate(str, count);
		}

		public static bool EndsWith(this string str, char ch)
		{
			// An empty string gives false.
			return str.Length > 0 && str[str.Length - 1] == ch;
		}

		public static bool HasTrailingDirectorySeparatorChar(this string path)
		{
			return path.EndsWith(Path.DirectorySeparatorChar);
		}

		public static string EnsureTrailingDirectorySeparatorChar(this string path)
		{
			return PathEx.EnsureTrailingDirectorySeparatorChar(path);
		}
	}
}
