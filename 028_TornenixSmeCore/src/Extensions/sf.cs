/*
 * Mirrors SQL operators and built-in functions as static C# methods, so that expressions can be
 * evaluated in memory with SQL-like results. Most nullable overloads follow three-valued logic and
 * return null when an operand is null instead of false. The Nn-prefixed string variants throw on
 * null, and the N-prefixed ones return null. The string comparison operators ignore trailing
 * spaces and case. CharIndex, PatIndex and Substring use 1-based positions as SQL does. Apart from
 * the two shared regexes and the comparison constants, the methods share no state.
 */
#pragma warning disable 1591 // non documentazione

using System;
using System.Text.RegularExpressions;
using System.Data.Linq;

namespace Tornenix.Sme.Core.Extensions {
  public static class sf {

    /// <summary>
    /// Used by the string comparison operators: culture-invariant rules with case ignored, so "ABC"
    /// and "abc" compare equal.
    /// </summary>
    const StringComparison ICIC = StringComparison.InvariantCultureIgnoreCase;
    /// <summary>
    /// Used by the upper-case checks, where case must count.
    /// </summary>
    const StringComparison IC = StringComparison.InvariantCulture;


    #region Logical Operators


    public static bool NOT(bool bp) { return !bp; }
    public static bool AND(bool b1, bool b2) { return b1 && b2; }
    public static bool OR(bool b1, bool b2) { return b1 || b2; }


    /// <summary>
    /// Negating null stays null, so an unknown condition remains unknown.
    /// </summary>
    public static bool? NOT(bool? bp) {
      return bp.HasValue ? !bp : default(bool?);
    }
    /// <summary>
    /// A false operand gives false even when the other is null; otherwise any null operand gives null.
    /// </summary>
    public static bool? AND(bool? b1, bool? b2) {
      // Trace: AND(null,false) meets the first test and gives false, AND(null,true) passes it and
      // gives null, and AND(true,true) gives true.
      return (b1 == false || b2 == false) ? false : (((b1.HasValue == false) || (b2.HasValue == false)) ? default(bool?) : (b1.Value && b2.Value));
    }
    public static bool? OR(bool? b1, bool? b2) {
      // True wins over null, so OR(null,true) gives true. With no true operand the result is false
      // only when both sides have values: OR(null,false) gives null, while OR(false,false) gives
      // false.
      return (((b1.HasValue == false) && (b2.HasValue == false)) ? default(bool?) : ((b1.HasValue && b1.Value == true) || (b2.HasValue && b2.Value == true) ? true : (b1.HasValue && b2.HasValue ? false : default(bool?))));
    }
    #endregion

    #region Comparison Operators

    /// <summary>
    /// The non-nullable comparisons delegate to IEquatable&lt;T&gt;.Equals or
    /// IComparable&lt;T&gt;.CompareTo and return a plain bool.
    /// </summary>
    public static bool EQ<T>(T s1, T s2) where T : struct, IEquatable<T> { return s1.Equals(s2); }
    public static bool NE<T>(T s1, T s2) where T : struct, IEquatable<T> { return !s1.Equals(s2); }
    public static bool LT<T>(T s1, T s2) where T : struct, IComparable<T> { return s1.CompareTo(s2) < 0; }
    public static bool LE<T>(T s1, T s2) where T : struct, IComparable<T> { return s1.CompareTo(s2) <= 0; }
    public static bool GT<T>(T s1, T s2) where T : struct, IComparable<T> { return s1.CompareTo(s2) > 0; }
    public static bool GE<T>(T s1, T s2) where T : struct, IComparable<T> { return s1.CompareTo(s2) >= 0; }

    /// <summary>
    /// Either side missing gives null, so EQ(null,null) is null rather than true. EQ and LE are
    /// also declared as extension methods, so x.EQ(y) compiles as well.
    /// </summary>
    public static bool? EQ<T>(this T? s1, T? s2) where T : struct, IEquatable<T> { return s1.HasValue && s2.HasValue ? (s1.Value.Equals(s2.Value)) : default(bool?); }
    public static bool? NE<T>(T? s1, T? s2) where T : struct, IEquatable<T> { return s1.HasValue && s2.HasValue ? (!s1.Value.Equals(s2.Value)) : default(bool?); }
    public static bool? LT<T>(T? s1, T? s2) where T : struct, IComparable<T> { return s1.HasValue && s2.HasValue ? s1.Value.CompareTo(s2.Value) < 0 : default(bool?); }
    public static bool? LE<T>(this T? s1, T? s2) where T : struct, IComparable<T> { return s1.HasValue && s2.HasValue ? s1.Value.CompareTo(s2.Value) <= 0 : default(bool?); }
    public static bool? GT<T>(T? s1, T? s2) where T : struct, IComparable<T> { return s1.HasValue && s2.HasValue ? s1.Value.CompareTo(s2.Value) > 0 : default(bool?); }
    public static bool? GE<T>(T? s1, T? s2) where T : struct, IComparable<T> { return s1.HasValue && s2.HasValue ? s1.Value.CompareTo(s2.Value) >= 0 : default(bool?); }


    /// <summary>
    /// Both a missing value and the type's default count as empty: for int?, null and 0 return
    /// true, while 5 returns false.
    /// </summary>
    public static bool IsNullOrEmpty<T>(T? v) where T : struct, IEquatable<T> {
      return v.HasValue ? v.Equals(default(T)) : true;
    }


    // N.B.: i confronti su stringhe avvengono ignorando gli spazi finali e il case
    //
    // ANSI SQL Semantics: "abc" = "abc " <=> true

    public static bool? EQ(this string s1, string s2) { return s1 == null || s2 == null ? default(bool?) : String.Compare(s1.TrimEnd(), s2.TrimEnd(), ICIC) == 0; }
    /// <summary>
    /// Both sides are trimmed at the end before the case-insensitive comparison, so NE("abc
    /// ","ABC") is false. A null side gives null.
    /// </summary>
    public static bool? NE(this string s1, string s2) { return s1 == null || s2 == null ? default(bool?) : String.Compare(s1.TrimEnd(), s2.TrimEnd(), ICIC) != 0; }
    /// <summary>
    /// Ordering uses the same trimmed, case-ignoring comparison, so LT("a","B") is true even though
    /// an ordinal compare would put 'B' first.
    /// </summary>
    public static bool? LT(string s1, string s2) { return s1 == null || s2 == null ? default(bool?) : String.Compare(s1.TrimEnd(), s2.TrimEnd(), ICIC) < 0; }
    public static bool? LE(string s1, string s2) { return s1 == null || s2 == null ? default(bool?) : String.Compare(s1.TrimEnd(), s2.TrimEnd(), ICIC) <= 0; }
    public static bool? GT(string s1, string s2) { return s1 == null || s2 == null ? default(bool?) : String.Compare(s1.TrimEnd(), s2.TrimEnd(), ICIC) > 0; }
    public static bool? GE(string s1, string s2) { return s1 == null || s2 == null ? default(bool?) : String.Compare(s1.TrimEnd(), s2.TrimEnd(), ICIC) >= 0; }


    // NOTA: non tutti i metodi di System.Data.Linq.Binary sono supportati, solo i confronti

    public static bool? EQ(Binary s1, Binary s2) { return s1 == null || s2 == null ? default(bool?) : s1 == s2; }
    /// <summary>
    /// A null side gives null; otherwise the result comes from Binary's own inequality operator.
    /// </summary>
    public static bool? NE(Binary s1, Binary s2) { return s1 == null || s2 == null ? default(bool?) : s1 != s2; }


    #endregion


    #region String Operations

    /// <summary>
    /// Trailing spaces are not counted but leading ones are: "ab  " gives 2 and " ab" gives 3.
    /// </summary>
    public static int? Len(this string s) { return s == null ? default(int?) : s.TrimEnd().Length; }
    /// <summary>
    /// Binary length counts every byte, with no trimming.
    /// </summary>
    public static int? Len(this Binary s) { return s == null ? default(int?) : s.Length; }

    #endregion

    #region Upd Operations

    /// <summary>
    /// Scans the list in order and stops at the first Equals match. A null or empty list returns
    /// false.
    /// </summary>
    public static bool In<T>(this T s1, params T[] list) where T : struct, IEquatable<T> {
      if ((list == null))
        return false;
      foreach (T item in list) {
        if (s1.Equals(item))
          return true;
      }
      return false;
    }
    /// <summary>
    /// Null when the value is missing or the list is null; otherwise true on the first match and
    /// false when nothing matches.
    /// </summary>
    public static bool? In<T>(this T? s1, params T[] list) where T : struct, IEquatable<T> {
      if (s1.HasValue == false || list == null)
        return default(bool?);
      foreach (T item in list) {
        if (s1.Value.Equals(item))
          return true;
      }
      return false;
    }

    // strict 'in' check
    public static bool NnIn(this string s1, params string[] list) {
      if ((s1 == null || list == null))
        throw new ArgumentNullException("s1");
      // Trailing spaces are dropped on both sides, but == is ordinal and case-sensitive, unlike
      // the EQ overloads: "abc " matches "abc" but not "ABC".
      s1 = s1.TrimEnd();
      foreach (string item in list) {
        // A null item throws only if the scan reaches it before a match: NnIn("a","a",null)
        // returns true.
        if (item == null)
          throw new ArgumentNullException("list");
        if (s1 == item.TrimEnd())
          return true;
      }
      return false;
    }

    public static bool? NIn(this string s1, params string[] list) {
      if ((s1 == null || list == null))
        return default(bool?);
      s1 = s1.TrimEnd();
      foreach (string item in list) {
        // A null item reached before any match makes the whole result null: NIn("a",null,"a")
        // gives null, NIn("a","a",null) gives true.
        if (item == null)
          return default(bool?);
        if (s1 == item.TrimEnd())
          return true;
      }
      return false;
    }

    public static bool NnIsUpper(this string s) {
      if (s == null)
        throw new ArgumentNullException("s");
      // The text counts as upper-case when upper-casing changes nothing, so text without letters,
      // such as "12-3" or an empty string, passes.
      return String.Compare(s, s.ToUpperInvariant(), IC) == 0;
    }
    /// <summary>
    /// Same test as NnIsUpper, with null input returning null instead of throwing.
    /// </summary>
    public static bool? NIsUpper(this string s) {
      if (s == null)
        return default(bool?);
      return String.Compare(s, s.ToUpperInvariant(), IC) == 0;
    }




    #endregion




    // --------------------------------------------------------------------


    static readonly Regex ScontoRex = new Regex(@"^                      #  inizio riga
																																		\s*                     #  0/n spazi
																																		(																#  gruppo per il quale metterò un quantifier (0/1)
																																			[-]?                 #  eventuale segno meno (il '+' davanti non lo voglio)
																																			\d{1,3}              #  da 1 a 3 cifre  
																																			(\.\d{1,6})?         #  opzionalmente seguite da '.' e da 1 fino a 6 cifre max
																																			(                    #  gruppo per il quale metterò un quantifier (0/n)
																																				\s*               #  0/n spazi
																																				[+-]              #  segno obbligatorio
																																				\d{1,3}           #  da 1 a 3 cifre 
																																				(\.\d{1,6})?      #  opzionalmente seguite da '.' e da 1 fino a 6 cifre maax
																																			)*                   #  0/n ricorrenze
																																		)?                      #  0/1 ricorrenza
																																		\s*                     #  0/n spazi
																																		$", RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace);

    /// <summary>
    /// mode is cast straight to RegexOptions, so callers pass the flag bits as an int, for example
    /// 1 for IgnoreCase. The static Regex.IsMatch handles the pattern on each call.
    /// </summary>
    public static bool? RexIsMatch(string input, string pattern, int mode) {
      if (input == null || pattern == null)
        return default(bool?);
      return Regex.IsMatch(input, pattern, (RegexOptions)mode);
    }
    /// <summary>
    /// Checked against ScontoRex: an optional leading minus, then numbers of 1 to 3 digits with up
    /// to 6 decimals, joined by + or - signs, with spaces allowed around them. "10+5.5 -2" and
    /// blank text pass, "+10" and "1000" fail, and null counts as valid.
    /// </summary>
    public static bool? PercStrValid(this string sconto) {
      return sconto == null || ScontoRex.IsMatch(sconto);
    }



    #region Pattern Matching

    /// <summary>
    /// Matches the regex metacharacters that LIKE treats literally: dot, dollar, parentheses, bar,
    /// star, plus, question mark and backslash, plus a caret unless it directly follows '[', so
    /// that [^...] sets survive. Brackets are not escaped, so [a-c] passes through as a regex
    /// class.
    /// </summary>
    readonly static Regex EscapeRegexChars = new Regex(@"\.|\$|(?<!\[)\^|\(|\||\)|\*|\+|\?|\\");

    // See http://msdn.microsoft.com/en-us/library/ms179859.aspx
    public static bool? Like(string str, string pattern) {
      // Only a null str gives null; pattern is used as given.
      if (str == null)
        return default(bool?);

      // caso particolare da gestire ad-hoc
      if ((Regex.IsMatch(pattern, @"\[[^ [\]]* [^ [\]]*\]")) && (str.IsEmpty()))
        return true;

      // escape default regex chars (+ and ?)
      pattern = EscapeRegexChars.Replace(pattern, (c) => @"\" + c);

      // _ becomes any single character and % becomes any run, anchored at both ends. Singleline
      // lets . match newlines. Trace: "a_c%" becomes ^a.c.*$ and matches "abcxyz". Matching is
      // case-sensitive.
      string regexpPattern = "^" + pattern.Replace('_', '.').Replace("%", ".*") + "$";
      return new Regex(regexpPattern, RegexOptions.Singleline).IsMatch(str);

    }

    public static int? PatIndex(string pattern, string str) {
      if (pattern == null || str == null)
        return default(int?);

      // escape default regex chars (+ and ?)
      pattern = EscapeRegexChars.Replace(pattern, (c) => @"\" + c);

      // Unlike Like, the pattern is not anchored. Leading % are stripped and Match finds the first
      // occurrence anywhere in str.
      string regexpPattern = pattern.TrimStart('%').Replace('_', '.').Replace("%", ".*");
      var r = new Regex(regexpPattern, RegexOptions.Singleline).Match(str);
      if (r.Success == false)
        return 0;

      // Converts the 0-based match position to a 1-based one, with 0 for no match. Trace:
      // PatIndex("%b_%","abcd") searches for b..* and returns 2.
      return r.Groups[0].Index + 1;
    }

    #endregion


    #region isnumeric

    // solo se inizia per un numero: manca operatori (es.: '+3x')
    public static bool IsNumeric(this string expression) {
      if (expression == null)
        return false;
      // Trace: "12abc" returns true, while "-3" returns false.
      return Regex.IsMatch(expression, @"^\s*\d+\s*");
    }


    #endregion


    #region CharIndex
    /// <summary>
    /// The search ignores case under invariant rules. A miss turns IndexOf's -1 into 0. Trace:
    /// CharIndex("B","abcb",3) starts at index 2, finds index 3 and returns 4.
    /// </summary>
    public static int? CharIndex(string expressionToFind, string expressionToSearch, int? startLocation = 1) {
      if (expressionToFind == null || expressionToSearch == null || startLocation == null)
        return default(int?);

      // come sql, che considera 0 come 1
      if (startLocation < 1 && startLocation != null) startLocation = 1;

      // +1 perchè sql si aspetta indexes 1based e non 0based
      return expressionToSearch.IndexOf(expressionToFind, startLocation.Value - 1, StringComparison.InvariantCultureIgnoreCase) + 1;
    }
    #endregion

    #region datepart
    public static int? DatePart(string datePart, DateTime? date) {
      if (date == null)
        return default(int?);

      // The part name is lower-cased first, so "YEAR" and "Year" both work. Only year, month and
      // day parts are handled; any other name throws.
      switch (datePart.ToLower()) {
        case "year":
        case "yyyy":
        case "yy":
          return date.Value.Year;
        case "month":
        case "mm":
        case "m":
          return date.Value.Month;
        case "day":
        case "dd":
        case "d":
          return date.Value.Day;
        default:
          throw new Exception("SqlFunctions.DatePart() part not supported");
      }
    }
    #endregion

    #region datediff
    public static int? DateDiff(string datePart, DateTime? startDate, DateTime? enddate) {
      if (startDate == null || enddate == null)
        return default(int?);

      switch (datePart.ToLower()) {
        case "year":
        case "yyyy":
        case "yy":
          // Only the year numbers are subtracted, so the last day of one year to the first day of
          // the next gives 1.
          return enddate.Value.Year - startDate.Value.Year;
        case "month":
        case "mm":
        case "m":
          // Counts month boundaries and ignores days: month 12 of one year to month 2 of the next
          // gives (1*12) + (2-12) = 2.
          return ((enddate.Value.Year - startDate.Value.Year) * 12) + (enddate.Value.Month - startDate.Value.Month);
        case "day":
        case "dd":
        case "d":
          // Counts midnight boundaries crossed, so the time of day does not matter: 23:00 to 01:00
          // the next day gives 1.
          return (int)(enddate.Value.Date - startDate.Value.Date).TotalDays;
        default:
          throw new Exception("SqlFunctions.DateDiff() part not supported");
      }
    }
    #endregion

    #region space

    public static string Space(int? len) {
      // A null length gives null; otherwise the result comes from the Replicate extension called
      // on a single space.
      return len == null ? null : " ".Replicate(len.Value);
    }
    #endregion


    #region round

    // NOTA: in effetti .NET e SQL hanno un modo di arrotondare lievemente differeente
    public static decimal? Round(decimal? val, int? decimals) {
      if (val == null || decimals == null)
        return default(decimal?);
      // Math.Round on decimal rounds midpoints to even by default, so Round(2.5,0) gives 2, where
      // SQL's ROUND gives 3.
      return Math.Round(val.Value, decimals.Value);
    }
    #endregion


    #region ascii
    public static int? Ascii(string value) {
      if (value == null)
        return default(int?);
      if (value.Length == 0)
        return default(int?);
      // Returns the UTF-16 code of the first character, so results above 127 are possible. Empty
      // text gives null.
      return (int?)value[0];
    }
    #endregion

    #region string dunctions

    /// <summary>
    /// Lower and Upper use invariant case rules, so the result does not depend on the current
    /// culture.
    /// </summary>
    public static string Lower(string s) {
      return s == null ? null : s.ToLowerInvariant();
    }
    public static string Upper(string s) {
      return s == null ? null : s.ToUpperInvariant();
    }
    public static string Left(string s, int? n) {
      return s == null || n == null ? null : s.Left(n.Value);
    }
    public static string Right(string s, int? n) {
      return s == null || n == null ? null : s.Right(n.Value);
    }
    public static string LTrim(this string s) {
      return s == null ? null : s.TrimStart();
    }
    public static string RTrim(this string s) {
      return s == null ? null : s.TrimEnd();
    }
    public static string Substring(string s, int? n, int? l) {
      if (s == null || n == null || l == null)
        return null;
      int n1 = n.Value - 1;  // in SQL 1-based
      int n2 = l.Value;
      // A start position past the end of the text gives null.
      if (n1 >= s.Length)
        return null;
      // A length that runs past the end is clipped: Substring("hello",4,10) gives "lo".
      if (n1 + n2 > s.Length)
        return s.Substring(n1);
      // Trace: Substring("hello",2,3) starts at index 1 and gives "ell".
      return s.Substring(n1, n2);
    }
    #endregion

  }
}
