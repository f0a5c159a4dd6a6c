using System.Data.SqlClient;
using System.IO;
using Tornenix.Extensions.DbCommandLoggers;

namespace Tornenix.Extensions
{
	/// <summary>
	/// Writes a command to the debug log in the <see cref="FormatInfo.ForDebugOut"/> form, then an
	/// empty line.
	/// </summary>
	internal static class SqlProvider
	{
		internal static void LogCommand1(TextWriter writer, SqlCommand cmd)
		{
			if (writer == null || cmd == null) return;
			writer.WriteLine(cmd.ToString(FormatInfo.ForDebugOut));
			writer.WriteLine();
		}
	}
}
