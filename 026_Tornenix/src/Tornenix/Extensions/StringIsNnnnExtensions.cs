using Tornenix.Extensions;
using System;
using System.Linq;
using System.Runtime.CompilerServices;
using System.Text.RegularExpressions;
using System.Diagnostics.CodeAnalysis;

namespace Tornenix.Extensions;

/// <summary>
/// Extensions sulle stringhe riguardanti la validità, l'emptiness.
/// </summary>
public static class StringIsNnnnExtensions
{
	/// <summary>
	/// True se la stringa è empty (non whitespace), ovvero se non ha caratteri
	/// </summary>
	public static bool IsEmpty(this string str)
	{
		// A null string throws instead of returning false, so null is never reported as either
		// empty or non-empty.
		if (str is null)
			throw new ArgumentNullException(nameof(str));
		return str.Length == 0;
	}
	/// <summary>
	/// True se la stringa è empty (non whitespace), ovvero se non ha caratteri oppure non ne ha dopo un TRIM
	/// </summary>
	public static bool IsEmpty(this string str, bool trim)
	{
		if (str is null)
			throw new ArgumentNullException(nameof(str));
		if (!trim)
			return str.Length == 0;
		// Trim() with no arguments removes Unicode whitespace, so "  " counts as empty when trim
		// is true.
		return str.Trim().Length == 0;
	}
	/// <summary>
	/// True se la stringa è empty (non whitespace), ovvero se non ha caratteri oppure non ne ha dopo un TRIM
	/// </summary>
	public static bool IsEmpty(this string str, params char[] trimChars)
	{
		if (str is null)
			throw new ArgumentNullException(nameof(str));
		// An empty trimChars array means no trimming here. This differs from string.Trim, where an
		// empty array trims whitespace.
		if (trimChars.Length == 0)
			return str.Length == 0;
		else
			return str.Trim(trimChars).Length == 0;
	}



	/// <summary>
	/// True se non è null ed è empty o formata da soli caratteri spazio
	/// </summary>
	public static bool IsWhiteSpace(this string str)
	{
		// An empty string returns true, because All is true for no characters; null returns false.
		return str != null && str.All(char.IsWhiteSpace);
	}
	/// <summary>
	/// True se non è null ed è empty o formata da soli caratteri trimmabili
	/// </summary>
	public static bool IsWhiteSpace(this string value, params char[] trimChars)
	{
		// With an empty trimChars array, Trim removes whitespace, so this overload behaves like
		// IsWhiteSpace without arguments.
		return value != null && value.Trim(trimChars).Length == 0;
	}


	/// <summary>
	/// Equivale a string.IsNullOrEmpty() di .NET
	/// </summary>
	public static bool IsNullOrEmpty([NotNullWhen(false)] this string str)
	{
		return string.IsNullOrEmpty(str);
	}
	/// <summary>
	/// Equivale a string.IsNullOrEmpty() di .NET dopo il trim
	/// </summary>
	public static bool IsNullOrEmpty([NotNullWhen(false)] this string str, bool trim)
	{
		// Null short-circuits here, so IsEmpty never sees null and never throws.
		return str is null || IsEmpty(str, trim);
	}
	/// <summary>
	/// True se è null, empty, o contiene soli caratteri trimmabili.
	/// </summary>
	public static bool IsNullOrEmpty([NotNullWhen(false)] this string value, params char[] trimChars)
	{
		return value is null || IsEmpty(value, trimChars);
	}

	/// <summary>
	/// Equivale a string.IsNullOrWhiteSpace())
	/// </summary>
	public static bool IsNullOrWhiteSpace([NotNullWhen(false)] this string value)
	{
		return string.IsNullOrWhiteSpace(value);
	}


	/// <summary>
	/// Only ASCII letters, digits and underscores are accepted, with no leading digit: "_a1"
	/// matches, "1a" and "a-b" do not. Bracketed or quoted names are rejected.
	/// </summary>
	private static readonly Regex rexValidSqlIdentifier = new("^([a-zA-Z_][a-zA-Z\\d_]*)$", RegexOptions.Compiled);
	/// <summary>
	/// True se "str" è un identificatore valido per SQL
	/// </summary>
	[return: NotNullIfNotNull(nameof(str))]
	public static bool IsValidSqlIdentifier(this string str)
	{
		// The NotNullIfNotNull attribute on a bool return has no effect on analysis. A null str
		// throws.
		return rexValidSqlIdentifier.IsMatch(str ?? throw new ArgumentNullException(nameof(str)));
	}

	private static readonly Regex rexValidCSharpIdentifier = new("^([a-zA-Z_@][a-zA-Z\\d_]*)$", RegexOptions.Compiled);
	/// <summary>
	/// True se "str" è un identificatore valido per C#
	/// </summary>
	[return: NotNullIfNotNull(nameof(str))]
	public static bool IsValidCSharpIdentifier(this string str)
	{
		return rexValidCSharpIdentifier.IsMatch(str ?? throw new ArgumentNullException(nameof(str)));
	}
}
