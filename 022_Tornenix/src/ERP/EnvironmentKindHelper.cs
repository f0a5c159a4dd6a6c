/*
 * Provides DEV and PROD checks and a case-insensitive parser from environment names to
 * EnvironmentKind, which either throws or returns Unknown when the name is not recognized.
 */
using System;

namespace Tornenix.ERP;
using Tornenix.Configuration;

public static class EnvironmentKindHelper
{
	public static bool IsDev(this EnvironmentKind env) => env == EnvironmentKind.DEV;
	public static bool IsProd(this EnvironmentKind env) => env == EnvironmentKind.PROD;

	/// <summary>
	/// A null environment throws NullReferenceException, whatever throwOnParseFailure says.
	/// </summary>
	public static EnvironmentKind Parse(string environment, bool throwOnParseFailure = true)
	{
		// Was environment actually parsed?
		if (environment.Equals("Dev", StringComparison.OrdinalIgnoreCase)) return EnvironmentKind.DEV;
		if (environment.Equals("Development", StringComparison.OrdinalIgnoreCase)) return EnvironmentKind.DEV;
		if (environment.Equals("Prod", StringComparison.OrdinalIgnoreCase)) return EnvironmentKind.PROD;
		// This is a prefix match, unlike the exact matches above, so a name such as
		// "Production-EU" also maps to PROD.
		if (environment.StartsWith("Production", StringComparison.OrdinalIgnoreCase)) return EnvironmentKind.PROD;
		// Throw exception?
		if (throwOnParseFailure) throw new Exception($"Unknown environment: '{environment}'.");
		// Environment was not parsed
		return EnvironmentKind.Unknown;
	}
}
