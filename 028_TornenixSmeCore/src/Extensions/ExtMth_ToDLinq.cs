/*
 * Turns C# values into literal text for a Dynamic LINQ expression. Numbers are formatted through
 * the culture-invariant ToStringIC. Booleans become true or false, a DateTime becomes a
 * DateTime(...) constructor call, and strings and Guids are wrapped in double quotes. Each
 * nullable overload returns the word null when it has no value and otherwise formats the value as
 * its non-nullable overload does.
 */
#pragma warning disable 1591 // non documentazione
using System;
using System.Data.Linq.Mapping;

namespace Tornenix.Sme.Core.Extensions {
  /// <summary>
  /// Renders values as literals for a Dynamic LINQ expression text.
  /// </summary>
  public static class ExtMth_ToDLinq {

    /// <summary>
    /// Escapes before quoting: backslash is doubled, a double quote becomes two double quotes, and
    /// CR and LF become \r and \n, so a"b gives "a""b". A null string returns null itself, not the
    /// word null that the nullable overloads return.
    /// </summary>
    public static string ToDLinq(this string value) {
      if (string.IsNullOrEmpty(value) == false)
        value = value.Replace("\\", "\\\\").Replace("\"", "\"\"").Replace("\n", "\\n").Replace("\r", "\\r");
      return value == null ? null : '"' + value + '"';
    }


    public static string ToDLinq(this byte value) { return value.ToStringIC(); }
    public static string ToDLinq(this byte? value) { return value == null ? "null" : value.Value.ToStringIC(); }

    public static string ToDLinq(this short value) { return value.ToStringIC(); }
    public static string ToDLinq(this short? value) { return value == null ? "null" : value.Value.ToStringIC(); }

    public static string ToDLinq(this int value) { return value.ToStringIC(); }
    public static string ToDLinq(this int? value) { return value == null ? "null" : value.Value.ToStringIC(); }

    public static string ToDLinq(this long value) { return value.ToStringIC(); }
    public static string ToDLinq(this long? value) { return value == null ? "null" : value.Value.ToStringIC(); }

    /// <summary>
    /// Doubles and decimals also go through ToStringIC, so the decimal separator is '.' even under
    /// a culture that would print 1.5 as 1,5.
    /// </summary>
    public static string ToDLinq(this double value) { return value.ToStringIC(); }
    public static string ToDLinq(this double? value) { return value == null ? "null" : value.Value.ToDLinq(); }

    public static string ToDLinq(this decimal value) { return value.ToStringIC(); }
    public static string ToDLinq(this decimal? value) { return value == null ? "null" : value.Value.ToDLinq(); }

    public static string ToDLinq(this bool value) { return value ? "true" : "false"; }
    public static string ToDLinq(this bool? value) { return value == null ? "null" : value.Value.ToDLinq(); }

    public static string ToDLinq(this DateTime value, bool keepTimePart = false) {
      // Without keepTimePart the time is dropped: 05/03/2024 10:30 gives DateTime(2024,3,5).
      return keepTimePart == false ?
        "DateTime({0},{1},{2})".Merge(value.Year, value.Month, value.Day) :
        "DateTime({0},{1},{2},{3},{4},{5},{6})".Merge(value.Year, value.Month, value.Day, value.Hour, value.Minute, value.Second, value.Millisecond);
    }
    /// <summary>
    /// keepTimePart is passed through unchanged; a null value gives null either way.
    /// </summary>
    public static string ToDLinq(this DateTime? value, bool keepTimePart = false) { return value == null ? "null" : value.Value.ToDLinq(keepTimePart); }

    /// <summary>
    /// The Guid is written in its default hyphenated form and quoted like a string literal.
    /// </summary>
    public static string ToDLinq(this Guid value) { return '"' + value.ToString() + '"'; }
    public static string ToDLinq(this Guid? value) { return value == null ? "null" : value.Value.ToDLinq(); }

  }
}
