using System.Text;

namespace Tornenix.Extensions
{
	public static class StringBuilder_Extensions
	{
		/// <summary>
		/// Appends the text, formatted with args when there are any, and a line break.
		/// </summary>
		public static StringBuilder WriteLine(this StringBuilder sb, string format, params object[] args)
			=> (args.Length == 0 ? sb.Append(format) : sb.AppendFormat(format, args)).AppendLine();
	}
}
