/*
 * Provides T-SQL-style scalar functions and operators for use from C#. Most members follow
 * three-valued logic: a null argument gives a null result instead of an exception. String equality
 * and length ignore trailing spaces. Like and PatIndex turn a LIKE-style pattern into a .NET
 * Regex. Members prefixed "Nn" throw ArgumentNullException where the matching "N" member returns
 * null.
 */
using System;
using System.Data.Linq;
using System.Linq;
using System.Text.RegularExpressions;
using Tornenix.Extensions;

namespace Tornenix {
	public static class sf {
		private const StringComparison icic= StringComparison.InvariantCultureIgnoreCase;
		private const StringComparison ic= StringComparison.InvariantCulture;

		/// <summary>
		/// Null stays null and a blank string becomes 1900-01-01; anything else must be exactly
		/// eight digits or an exception is thrown before parsing.
		/// </summary>
		private static DateTime? chkNRetDateLiteral (string sd)
		{
			if (sd == null)
				return null;

			if (sd.IsNullOrWhiteSpace())
				return new DateTime(1900, 1, 1);

			if (!Regex.IsMatch(sd, @"^\d{8}$"))
				throw new Exception("Invalid date string literal ({0})".Merge(sd));

			return DateTime.Parse(sd);
		}

		public static bool? NOT (bool? bp)				{ return bp==null? (bool?)null: !bp.Value; }
		/// <summary>
		/// Any null operand gives null, even when the other operand is false.
		/// </summary>
		public static bool? AND (bool? b1, bool? b2)	{ return b1==null || b2==null? (bool?)null:  b1.Value && b2.Value; }
		/// <summary>
		/// A known true wins over an unknown: OR(null, true) is true, while OR(null, false) is
		/// null.
		/// </summary>
		public static bool? OR  (bool? b1, bool? b2)	
		{
			if (b1==null && b2==null)
				return null;
			if (b1!=null && b2!=null)
				return b1.Value || b2.Value;
			return (b1!=null && b1.Value) || (b2!=null && b2.Value)? true: (bool?)null;
		}

		public static bool? EQ<T>(T? s1, T? s2) where T:struct, IEquatable<T>	{ return s1==null || s2==null? (bool?)null: s1.Value.Equals(s2.Value); }
		public static bool? NE<T>(T? s1, T? s2) where T:struct, IEquatable<T>	{ return s1==null || s2==null? (bool?)null: !s1.Value.Equals(s2.Value); }
		public static bool? LT<T>(T? s1, T? s2) where T:struct, IComparable<T>	{ return s1==null || s2==null? (bool?)null: s1.Value.CompareTo(s2.Value)<0; }
		public static bool? LE<T>(T? s1, T? s2) where T:struct, IComparable<T>	{ return s1==null || s2==null? (bool?)null: s1.Value.CompareTo(s2.Value)<=0; }
		public static bool? GT<T>(T? s1, T? s2) where T:struct, IComparable<T>	{ return s1==null || s2==null? (bool?)null: s1.Value.CompareTo(s2.Value)>0; }
		public static bool? GE<T>(T? s1, T? s2) where T:struct, IComparable<T>	{ return s1==null || s2==null? (bool?)null: s1.Value.CompareTo(s2.Value)>=0; }

		/// <summary>
		/// True for null or for the type's default value, e.g. 0 for int.
		/// </summary>
		public static bool IsNullOrEmpty<T>(T? v) where T:struct, IEquatable<T> { return v==null || v.Equals(default(T)); }

		/// <summary>
		/// Both sides are right-trimmed and compared case-insensitively, so "abc  " equals "ABC".
		/// </summary>
		public static bool? EQ(string s1, string s2)
		{
			return s1==null || s2==null? (bool?)null: String.Compare(s1.TrimEnd(), s2.TrimEnd(), icic)==0;
		}
		
		public static bool? NE(string s1, string s2)
		{
			return s1==null || s2==null? (bool?)null: String.Compare(s1.TrimEnd(), s2.TrimEnd(), icic)!=0;
		}

		public static bool? NE(Binary s1, Binary s2)
		{
			return s1==null || s2==null? (bool?)null: s1!=s2;
		}

		public static int? Len(string s)
		{
			// Trailing spaces are not counted: "ab  " gives 2.
			return s==null? (int?)null: s.TrimEnd().Length;
		}

		public static int? Len(Binary s)
		{
			return s==null? (int?)null: s.Length;
		}

		/// <summary>
		/// A null list gives false here, but null in the nullable overload below.
		/// </summary>
		public static bool In<T> (T s1, params T [] list) where T:struct, IEquatable<T>
		{  return list!=null && list.Any(item=>s1.Equals(item)); }

		public static bool? In<T> (T?s1, params T[] list) where T:struct, IEquatable<T>
		{  return s1==null || list==null? (bool?)null: list.Any(item=>s1.Value.Equals(item));  }

		/// <summary>
		/// Unlike EQ, the comparison is ordinal and case-sensitive after right-trimming both sides;
		/// a null list element throws only if it is reached before a match.
		/// </summary>
		public static bool NnIn(string s1, params string [] list)
		{  
			if (s1==null || list==null)
				throw new ArgumentNullException(nameof(s1));

			s1= s1.TrimEnd();
			foreach(var s in list)
			{
				if (s==null)
					throw new ArgumentNullException(nameof(list));
				if (s1==s.TrimEnd())
					return true;
			}
			return false;
		}

		/// <summary>
		/// A null element reached before any match yields null, so NIn("a", "a", null) is true but
		/// NIn("a", null, "a") is null.
		/// </summary>
		public static bool? NIn(string s1, params string [] list)
		{  
			if (s1==null || list==null)
				return null;
			s1= s1.TrimEnd();
			foreach(var s in list)
			{
				if (s==null)
					return null;
				if (s1==s.TrimEnd())
					return true;
			}
			return false;
		}

		public static Guid NewSequentialGuid()
		{  return SqlSequentialGuid.NewSequentialGuid();  }

		public static bool NnIsUpper(string s)
		{  
			if (s==null)
				throw new ArgumentNullException(nameof(s));
			// Strings without letters compare equal to their upper-case form, so "123" is upper.
			return String.Compare(s, s.ToUpperInvariant(), StringComparison.InvariantCulture)==0;
		}

		public static bool? NIsUpper(string s)
		{  
			if (s==null)
				return null;
			return String.Compare(s, s.ToUpperInvariant(), StringComparison.InvariantCulture)==0;
		}

		public static bool? RexIsMatch (string input, string pattern, int mode)
		{
			if (input==null || pattern==null)
				return null;
			// The int mode is used directly as RegexOptions flags.
			return Regex.IsMatch (input, pattern, (RegexOptions)mode);
		}

		/// <summary>
		/// IgnorePatternWhitespace lets the pattern below carry layout and '#' comments;
		/// ExplicitCapture keeps its groups non-capturing.
		/// </summary>
		private const RegexOptions rxop=RegexOptions.ExplicitCapture | RegexOptions.Compiled | RegexOptions.IgnorePatternWhitespace;
		/// <summary>
		/// Accepts a chain of signed numbers such as "10+5-2.5" or "-3.25"; because the whole group
		/// is optional, an empty or all-space string also matches.
		/// </summary>
		private static readonly Regex ScontoRex = new Regex(@"^                   #  inizio riga
																\s*                  #  0/n spazi
																(						   #  gruppo per il quale metterò un quantifier (0/1)
																	[-]?              #  eventuale segno meno (il '+' davanti non lo voglio)
																	\d{1,3}           #  da 1 a 3 cifre  
																	(\.\d{1,6})?      #  opzionalmente seguite da '.' e da 1 fino a 6 cifre max
																	(                 #  gruppo per il quale metterò un quantifier (0/n)
																		\s*            #  0/n spazi
																		[+-]           #  segno obbligatorio
																		\d{1,3}        #  da 1 a 3 cifre 
																		(\.\d{1,6})?   #  opzionalmente seguite da '.' e da 1 fino a 6 cifre max
																	)*                #  0/n ricorrenze
																)?                   #  0/1 ricorrenza
																\s*                  #  0/n spazi
																$", rxop);

		public static bool? PercStrValid (string sconto)
		{
			// A null string counts as valid, so this never returns null.
			return sconto==null || ScontoRex.IsMatch(sconto);
		}

		public static bool? Like (string str, string pattern)
		{   
			if (str==null)
				return null;

			// An empty input matches at once when the pattern holds a bracket class containing a
			// space, such as "[ ]" or "[a b]".
			if (Regex.IsMatch (pattern, @"\[[^ [\]]* [^ [\]]*\]") && str.IsEmpty())
				return true;

			// mi escapo i caratteri speciali di regex (tranne '[' e ']', che restano classi di caratteri come in MsSql)
			pattern = EscapeRegexChars.Replace (pattern, c => "\\" + c);

			// con Singleline il '.' di regex matcha anche '\r' e '\n': il '%' di like vale anche su stringhe multiline
			return new Regex ("^" + pattern.Replace('_', '.').Replace("%", ".*")+ "$", RegexOptions.Singleline).IsMatch(str);
		}

		/// <summary>
		/// Only these regex metacharacters are escaped; '[' and ']' stay as character classes, and
		/// '%' and '_' stay for the LIKE translation.
		/// </summary>
		private static readonly Regex EscapeRegexChars= new Regex (@"\.|\$|\^|\(|\||\)|\*|\+|\?|\\");

		public static int? PatIndex (string pattern, string str)
		{   
			if (pattern==null || str==null)
				return null;

			// mi escapo i caratteri speciali di regex (tranne '[' e ']', che restano classi di caratteri come in MsSql)
			pattern = EscapeRegexChars.Replace (pattern, c => "\\" + c);

			// Leading '%' is dropped and the regex is unanchored, so the first match position is
			// found: pattern "%b%" on "abc" becomes "b.*", matches at index 1 and returns 2; no
			// match returns 0.
			var m= new Regex (pattern.TrimStart('%').Replace('_', '.').Replace("%", ".*"), RegexOptions.Singleline).Match(str);
			return m.Success? (m.Groups[0].Index + 1): (int?)0;
		}

		public static bool IsNumeric(string expression)
		{
			// Only unsigned digit runs with optional surrounding whitespace pass, so "-1" and
			// "1.5" give false.
			return expression != null && Regex.IsMatch (expression, @"^\s*\d+\s*$");
		}

		/// <summary>
		/// A two-argument call binds here instead of to the overload with an optional parameter.
		/// </summary>
		public static int? CharIndex (string expressionToFind, string expressionToSearch)
		{
			return sf.CharIndex (expressionToFind, expressionToSearch, 1);
		}

		public static int? CharIndex (string expressionToFind, string expressionToSearch, int? startLocation= 1)
		{	
			if (expressionToFind==null || expressionToSearch==null || startLocation==null)
				return null;

			// Start positions below 1 are treated as 1, as in T-SQL.
			if (startLocation < 1)
				startLocation= 1;

			// A start position more than one past the end returns 0 instead of letting IndexOf
			// throw.
			if (startLocation.Value - 1 > expressionToSearch.Length)
				return 0;

			/* cerco da N alla fine in case-insensitive; se nn lo trovo ritorno 0,
			 * altrimenti la posizione trovata (base 1).
			 */
			return expressionToSearch.IndexOf (expressionToFind, startLocation.Value - 1, StringComparison.InvariantCultureIgnoreCase) + 1;
		}

		public static short DatePart (string datePart, DateTime date)
		{
			// Only year, month and day parts are supported, and "m" means month; a null datePart
			// throws.
			switch (datePart.ToLower())
			{ 
			  case "yyyy":
			  case "year":
			  case "yy":	return (short)date.Year;
	
			  case "m":
			  case "mm":
			  case "month": return (short)date.Month;

			  case "d":
			  case "dd":
			  case "day":	return (short)date.Day;

			  default:      throw new Exception("sf.DatePart(): part {0} not supported".Merge(datePart));
			}
		}

		/// <summary>
		/// With a null date the datePart is never checked, so an unsupported part still returns
		/// null.
		/// </summary>
		public static short? DatePart (string datePart, DateTime? date)
		{  
			if (date==null)
				return null;
			return DatePart (datePart, date.Value);
		}

		public static DateTime DateAdd (string datePart, int number, DateTime date)
		{
			switch (datePart.ToLower())
			{ 
			case "year":
			case "yyyy":
			case "yy":  return date.AddYears(number);
			
			case "m":
			case "mm":
			case "month":return date.AddMonths(number);

			case "d":
			case "dd":
			case "day": return date.AddDays(number);
			
			case "hh":
			case "hour":return date.AddHours(number);
			
			default:    throw new Exception("sf.DateAdd(): part {0} not supported".Merge(datePart));
			}
		}

		public static DateTime? DateAdd (string datePart, int? number, DateTime? date)
		{
			if (date==null)
				return null;
			// A null or zero amount returns the date unchanged without checking datePart.
			if (number==null || number.Value==0)
				return date;
			return DateAdd (datePart, number.Value, date.Value);
		}

		/// <summary>
		/// Years and months count calendar boundaries crossed, so 2020-12-31 to 2021-01-01 is 1
		/// year. Days and seconds count elapsed time truncated toward zero, so 2020-12-31 23:00 to
		/// 2021-01-01 01:00 is 0 days.
		/// </summary>
		public static int DateDiff (string datePart, DateTime startDate, DateTime endDate)
		{
			switch (datePart.ToLower())
			{ 
			  case "yyyy":
			  case "yy":
			  case "year":
						return (endDate.Year - startDate.Year);

			  case "m":
			  case "mm":
			  case "month":
						return ((endDate.Year - startDate.Year) * 12) + (endDate.Month - startDate.Month);
			  
			  case "d":
			  case "dd":
			  case "day":
						return (int)(endDate - startDate).TotalDays;
			  
			  case "second":
						return (int)(endDate - startDate).TotalSeconds;

			  default:	throw new Exception("sf.DateDiff(): part {0} not supported".Merge(datePart));
			}
		}

		public static int? DateDiff (string datePart, DateTime? startDate, DateTime? endDate)
		{
			if (startDate==null || endDate==null)
				return null;
			return DateDiff (datePart, startDate.Value, endDate.Value);
		}

		public static string Space (int? len)
		{
			if (len==null)
				return null;

			return " ".Replicate(len.Value);
		}

		public static decimal? Round (decimal? val, int? decimals)
		{
			// ms-sql accetta anche un terzo param di tipo truncate (how to truncate), qui nn lo prevediamo
			return val==null || decimals==null? (decimal?)null: MathEx.Round(val.Value, decimals.Value);
		}

		public static string Upper (string s)
		{   
			return s==null? null: s.ToUpperInvariant();
		}

		public static string Left (string s, int? n)
		{
			if (s==null || n==null)
				return null;
			// When n is at least the length the whole string is returned without calling the
			// extension.
			return s.Length <= n.Value? s: s.Left(n.Value);
		}

		public static string Right (string s, int? n)
		{
			if (s==null || n==null)
				return null;
			return s.Length <= n.Value? s: s.Right(n.Value);
		}

		public static string LTrim (string s)
		{
			return s==null? null: s.TrimStart();
		}

		public static string RTrim (string s)
		{
			return s==null? null: s.TrimEnd();
		}
		
		public static string Reverse (string s)
		{
			if (s==null)
				return null;
			return s.Reverse();
		}

		/// <summary>
		/// Positions are 1-based. A start past the end gives null, not an empty string, and a
		/// length running past the end is cut to the end, so Substring("abc", 2, 5) gives "bc". A
		/// start below 1 makes string.Substring throw ArgumentOutOfRangeException.
		/// </summary>
		public static string Substring (string s, int? n, int? l)
		{	
			if (s==null || n==null || l==null)
				return null;

			var pos= n.Value - 1;
			if (pos >= s.Length)
				return null;
			
			if (pos + l.Value > s.Length)
				return s.Substring (pos);
			return s.Substring (pos, l.Value);
		}
	}
}
