namespace Vallarex.Dranotra.IXTEREN.Shared.Extensions {
    using System;

    /// <summary>
    /// Trimming is a feature that's often necessary when working with SqlStrings.
    /// You can set the conversion behavior from SqlString to string. You can
    /// control casting behaviour
    /// </summary>
    [Flags]
    public enum SqlStringAsStringMode : byte {
        None = 0,
        TrimStart = 1 << 0,
        TrimEnd = 1 << 1,
        EmptyIfNull = 1 << 4,
        NullIfEmpty = 1 << 5,
        /// <summary>
        /// By default, trailing spaces are trimmed and an empty result becomes null.
        /// </summary>
        Default = NullIfEmpty | TrimEnd,
    }
}
