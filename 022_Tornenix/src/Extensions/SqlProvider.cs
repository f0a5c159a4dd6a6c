using System.Data.SqlClient;
using System.IO;

namespace Tornenix.Extensions
{
	/// <summary>
	/// Writes a command to a log the way a LINQ to SQL context logs its own: the text, one comment
	/// line per parameter, then the context line.
	/// </summary>
	internal static class SqlProvider
	{
		internal static void LogCommand1(TextWriter writer, SqlCommand cmd)
		{
			if (writer == null || cmd == null) return;
			writer.WriteLine(cmd.CommandText);
			foreach (SqlParameter p in cmd.Parameters)
				writer.WriteLine($"-- {p.ParameterName}: {p.Direction} {p.SqlDbType} (Size = {p.Size}; Prec = {p.Precision}; Scale = {p.Scale}) [{(p.Value == System.DBNull.Value ? "Null" : p.Value)}]");
			writer.WriteLine($"-- Context: SqlCommand Database: {cmd.Connection?.Database}");
			writer.WriteLine();
		}
	}
}
