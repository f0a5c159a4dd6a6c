/*
 * Recovers SQL text for ScriptDom fragments from tokens or the source string, and regenerates
 * T-SQL with PascalCase keywords.
 */
using System.Linq;
using Tornenix.Extensions;
using Microsoft.SqlServer.TransactSql.ScriptDom;

namespace Tornenix.SoFa.DBMGenerator.TSqlParser;

public static class TSqlFragment_Extensions
{
	public static string GetText(this TSqlFragment f)
	{
		return
			f.ScriptTokenStream
			.Skip(f.FirstTokenIndex)
			.Take(f.LastTokenIndex - f.FirstTokenIndex + 1)
			.Select(e => e.Text)
			.Aggregate(string.Empty);
	}
	public static string GetText(this TSqlFragment f, string orginalSourceCode)
	{
		// Slices from the first token's offset for FragmentLength characters, so the string passed
		// in must be the exact text that was parsed.
		return orginalSourceCode.Substring(f.ScriptTokenStream[f.FirstTokenIndex].Offset, f.FragmentLength);
	}
	public static string? GenerateTSql(this TSqlFragment? f)
	{
		if (f is null)
			return default;
		new Sql140ScriptGenerator(new SqlScriptGeneratorOptions
		{
			KeywordCasing = KeywordCasing.PascalCase
		}).GenerateScript(f, out string sql);
		return sql;
	}
}
