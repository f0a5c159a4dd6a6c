/*
 * Parses a string to bool, turning a null string into null instead of throwing.
 */
namespace Tornenix.Extensions
{
	public static class BooleanEx
	{
		public static bool? Parse(string s)
		{
			if (s == null) return null;

			return bool.Parse(s);
		}
	}
}
