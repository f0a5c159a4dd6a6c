using System;

namespace Tornenix.Sme.Core.Extensions {
	/// <summary>
	/// How SqlString.AsString turns a SqlString into a string: which ends are trimmed, and whether
	/// null and empty are swapped for each other.
	/// </summary>
	[Flags]
	public enum SqlStringAsStringMode {
		None = 0,
		TrimStart = 1,
		TrimEnd = 2,
		EmptyForNull = 4,
		NullForEmpty = 8,
		Default = TrimEnd | NullForEmpty,
	}
}
