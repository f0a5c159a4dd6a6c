// T-SQL's built-in functions for the SQL Server stand-in (see Program.cs), registered on each SQLite connection under
// their T-SQL names, with T-SQL's semantics (where SQLite has a function of the same name that behaves otherwise, this
// one replaces it). The rewrite (TSql.cs) hands CONVERT/CAST, "+" and the @@ variables to the tsql_* ones here.
using System;
using System.Collections.Concurrent;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using SQLitePCL;

namespace SqlServerStandIn
{
	public static class Functions
	{
		private static readonly CultureInfo inv = CultureInfo.InvariantCulture;
		private static readonly CompareInfo compare = CultureInfo.InvariantCulture.CompareInfo;

		/// <summary>The collation of character columns: case-insensitive, and blind to trailing spaces, as SQL Server's
		/// default collation compares them.</summary>
		public static int CompareCI(string a, string b)
			=> compare.Compare(a.TrimEnd(' '), b.TrimEnd(' '), CompareOptions.IgnoreCase);

		public static void Register(Engine e)
		{
			var db = e.Db;
			raw.sqlite3_create_collation(db, "TSQL_CI", null, (_, a, b) => CompareCI(a, b));
			raw.sqlite3_create_collation(db, "TSQL_CS", null, (_, a, b) => string.CompareOrdinal(a.TrimEnd(' '), b.TrimEnd(' ')));

			void fn(string name, int args, Func<object[], object> f, bool deterministic = true)
			{
				int flags = raw.SQLITE_UTF8 | (deterministic ? raw.SQLITE_DETERMINISTIC : 0);
				raw.sqlite3_create_function(db, name, args, flags, null, (ctx, _, values) =>
				{
					try
					{
						result(ctx, f(values.Select(get).ToArray()));
					}
					catch (SqlError x) { raw.sqlite3_result_error(ctx, "TSQL" + x.Number + ":" + x.Message); }
					catch (Exception x) when (x is FormatException || x is OverflowException || x is ArgumentException || x is InvalidCastException)
					{
						raw.sqlite3_result_error(ctx, "TSQL8114:Error converting data type in " + name + ": " + x.Message);
					}
					catch (Exception x)
					{
						// An exception must not leave the callback: it would cross SQLite's native frames.
						raw.sqlite3_result_error(ctx, "TSQL8180:" + name + ": " + x.Message);
					}
				});
			}
			Func<object[], object> nulls(Func<object[], object> f) => a => a.Any(x => x == null) ? null : f(a);

			// Operators and conversions that the rewrite hands over.
			fn("tsql_add", 2, nulls(a => add(a[0], a[1])));
			fn("tsql_convert", 2, a => Convert(a[0] as string, a[1], null));
			fn("tsql_convert", 3, a => Convert(a[0] as string, a[1], a[2]));
			fn("tsql_try_convert", 2, a => { try { return Convert(a[0] as string, a[1], null); } catch (SqlError) { return null; } });
			fn("tsql_try_convert", 3, a => { try { return Convert(a[0] as string, a[1], a[2]); } catch (SqlError) { return null; } });
			// xml's value(): the first node of the path (XQuery's simple paths are XPath's), NULL where none is.
			fn("tsql_xml_value", 3, nulls(a => System.Xml.XPath.Extensions.XPathEvaluate(System.Xml.Linq.XDocument.Parse(Values.ToText(a[0])), Values.ToText(a[1]))
				is System.Collections.Generic.IEnumerable<object> nodes && nodes.FirstOrDefault() is object node
				? Convert(Values.ToText(a[2]), node is System.Xml.Linq.XAttribute at ? at.Value : node is System.Xml.Linq.XElement el ? el.Value : ((System.Xml.Linq.XText)node).Value, null) : null));
			fn("like", 2, a => a[0] == null || a[1] == null ? null : (object)(like(Values.ToText(a[0]), null).IsMatch(Values.ToText(a[1])) ? 1L : 0L));
			fn("like", 3, a => a[0] == null || a[1] == null ? null : (object)(like(Values.ToText(a[0]), Values.ToText(a[2])).IsMatch(Values.ToText(a[1])) ? 1L : 0L));

			// SQLite's own format() is printf: T-SQL's FORMAT (.NET format strings and cultures) is not run.
			Func<object[], object> noFormat = a => throw new SqlError(195, "'format' is not a recognized built-in function name. (The SQL Server stand-in does not run FORMAT.)", 15);
			fn("format", 2, noFormat);
			fn("format", 3, noFormat);

			// Dates and times.
			fn("getdate", 0, a => Values.DateTimeText(DateTime.Now), false);
			fn("getutcdate", 0, a => Values.DateTimeText(DateTime.UtcNow), false);
			fn("sysdatetime", 0, a => DateTime.Now.ToString("yyyy-MM-dd HH:mm:ss.fffffff", inv), false);
			fn("sysutcdatetime", 0, a => DateTime.UtcNow.ToString("yyyy-MM-dd HH:mm:ss.fffffff", inv), false);
			fn("sysdatetimeoffset", 0, a => DateTimeOffset.Now.ToString("yyyy-MM-dd HH:mm:ss.fffffff zzz", inv), false);
			fn("dateadd", 3, nulls(a => dateAdd(part(a[0]), Values.ToDouble(a[1], SqlType.Int), a[2])));
			fn("datediff", 3, nulls(a => dateDiff(part(a[0]), Values.ToDateTime(a[1], null), Values.ToDateTime(a[2], null))));
			fn("datepart", 2, nulls(a => (object)datePart(part(a[0]), Values.ToDateTime(a[1], null))));
			fn("datename", 2, nulls(a => dateName(part(a[0]), Values.ToDateTime(a[1], null))));
			fn("year", 1, nulls(a => (long)Values.ToDateTime(a[0], null).Year));
			fn("month", 1, nulls(a => (long)Values.ToDateTime(a[0], null).Month));
			fn("day", 1, nulls(a => (long)Values.ToDateTime(a[0], null).Day));
			fn("eomonth", 1, nulls(a => eoMonth(Values.ToDateTime(a[0], null), 0)));
			fn("eomonth", 2, nulls(a => eoMonth(Values.ToDateTime(a[0], null), (int)Values.ToLong(a[1], SqlType.Int))));
			fn("datefromparts", 3, nulls(a => new DateTime((int)Values.ToLong(a[0], null), (int)Values.ToLong(a[1], null), (int)Values.ToLong(a[2], null)).ToString("yyyy-MM-dd", inv)));
			fn("isdate", 1, a => a[0] is string s && Values.TryDateTime(s, out _) ? 1L : 0L);

			// Strings.
			fn("len", 1, nulls(a => (long)Values.ToText(a[0]).TrimEnd(' ').Length));
			// Here every string counts two bytes a character and every value that is neither text
			// nor binary counts 8. SQL Server counts varchar with a single-byte collation at one
			// byte a character, and an int at 4.
			fn("datalength", 1, nulls(a => (long)(a[0] is byte[] b ? b.Length : a[0] is string s ? s.Length * 2 : 8)));
			fn("left", 2, nulls(a => { var s = Values.ToText(a[0]); int n = length(a[1], "left"); return s.Substring(0, Math.Min(n, s.Length)); }));
			fn("right", 2, nulls(a => { var s = Values.ToText(a[0]); int n = length(a[1], "right"); return s.Substring(s.Length - Math.Min(n, s.Length)); }));
			fn("substring", 3, nulls(a => substring(a[0], Values.ToLong(a[1], SqlType.Int), length(a[2], "substring"))));
			fn("charindex", 2, nulls(a => charIndex(Values.ToText(a[0]), Values.ToText(a[1]), 1)));
			fn("charindex", 3, nulls(a => charIndex(Values.ToText(a[0]), Values.ToText(a[1]), Values.ToLong(a[2], SqlType.Int))));
			fn("patindex", 2, nulls(a => patIndex(Values.ToText(a[0]), Values.ToText(a[1]))));
			// A negative count gives an empty string here, for REPLICATE and for SPACE below. SQL
			// Server returns NULL for it in both functions.
			fn("replicate", 2, nulls(a => string.Concat(Enumerable.Repeat(Values.ToText(a[0]), (int)Math.Max(0, Values.ToLong(a[1], SqlType.Int))))));
			fn("space", 1, nulls(a => new string(' ', (int)Math.Max(0, Values.ToLong(a[0], SqlType.Int)))));
			fn("reverse", 1, nulls(a => new string(Values.ToText(a[0]).Reverse().ToArray())));
			fn("stuff", 4, a => stuff(a));
			fn("upper", 1, nulls(a => Values.ToText(a[0]).ToUpperInvariant()));
			fn("lower", 1, nulls(a => Values.ToText(a[0]).ToLowerInvariant()));
			fn("replace", 3, nulls(a => { var f = Values.ToText(a[1]); var s = Values.ToText(a[0]); return f.Length == 0 ? s : s.Replace(f, Values.ToText(a[2]), StringComparison.OrdinalIgnoreCase); }));
			fn("concat", -1, a => string.Concat(a.Select(Values.ToText)));
			fn("concat_ws", -1, a => a[0] == null ? null : (object)string.Join(Values.ToText(a[0]), a.Skip(1).Where(x => x != null).Select(Values.ToText)));
			// SQL Server's QUOTENAME returns NULL for input longer than 128 characters. This one
			// quotes input of any length.
			fn("quotename", 1, nulls(a => "[" + Values.ToText(a[0]).Replace("]", "]]") + "]"));
			fn("quotename", 2, nulls(a => { var q = Values.ToText(a[1]); var c = q == "[" || q == "]" ? "]" : q; return (q == "]" ? "[" : q) + Values.ToText(a[0]).Replace(c, c + c) + c; }));
			fn("nchar", 1, nulls(a => ((char)Values.ToLong(a[0], SqlType.Int)).ToString()));
			fn("ascii", 1, nulls(a => { var s = Values.ToText(a[0]); return s.Length == 0 ? null : (object)(long)s[0]; }));
			fn("str", 1, nulls(a => str(Values.ToDouble(a[0], SqlType.Float), 10, 0)));
			fn("str", 2, nulls(a => str(Values.ToDouble(a[0], SqlType.Float), (int)Values.ToLong(a[1], null), 0)));
			fn("str", 3, nulls(a => str(Values.ToDouble(a[0], SqlType.Float), (int)Values.ToLong(a[1], null), (int)Values.ToLong(a[2], null))));
			fn("newid", 0, a => Guid.NewGuid().ToString("D").ToUpperInvariant(), false);
			// A lone '+', '-' or '$' gives 0 here. SQL Server's ISNUMERIC gives 1 for each of
			// them.
			fn("isnumeric", 1, a => a[0] is long || a[0] is double || a[0] is string s && double.TryParse(s.Trim(), NumberStyles.Float | NumberStyles.AllowThousands | NumberStyles.AllowCurrencySymbol, inv, out _) ? 1L : 0L);
			fn("choose", -1, a => { long i = a[0] == null ? 0 : Values.ToLong(a[0], SqlType.Int); return i >= 1 && i < a.Length ? a[i] : null; });

			// Numbers.
			fn("ceiling", 1, nulls(a => a[0] is long ? a[0] : Math.Ceiling(Values.ToDouble(a[0], SqlType.Float))));
			fn("floor", 1, nulls(a => a[0] is long ? a[0] : Math.Floor(Values.ToDouble(a[0], SqlType.Float))));
			fn("round", 2, nulls(a => round(a[0], (int)Values.ToLong(a[1], SqlType.Int), false)));
			fn("round", 3, nulls(a => round(a[0], (int)Values.ToLong(a[1], SqlType.Int), Values.ToLong(a[2], SqlType.Int) != 0)));
			// The result here is always a float. SQL Server's POWER keeps the type of its first
			// argument, so POWER(2, 3) is the int 8 there.
			fn("power", 2, nulls(a => Math.Pow(Values.ToDouble(a[0], null), Values.ToDouble(a[1], null))));
			// A negative input gives NaN here, and the logs below give an infinity or NaN for zero
			// or a negative. SQL Server raises an invalid floating point operation error for
			// these.
			fn("sqrt", 1, nulls(a => Math.Sqrt(Values.ToDouble(a[0], null))));
			fn("square", 1, nulls(a => Math.Pow(Values.ToDouble(a[0], null), 2)));
			fn("sign", 1, nulls(a => a[0] is long l ? Math.Sign(l) : (object)(double)Math.Sign(Values.ToDouble(a[0], null))));
			fn("exp", 1, nulls(a => Math.Exp(Values.ToDouble(a[0], null))));
			fn("log", 1, nulls(a => Math.Log(Values.ToDouble(a[0], null))));
			fn("log", 2, nulls(a => Math.Log(Values.ToDouble(a[0], null), Values.ToDouble(a[1], null))));
			fn("log10", 1, nulls(a => Math.Log10(Values.ToDouble(a[0], null))));
			fn("pi", 0, a => Math.PI);
			fn("rand", 0, a => Random.Shared.NextDouble(), false);

			// The session and the catalog.
			var s = e.Session;
			fn("db_name", 0, a => e.Database, false);
			fn("db_name", 1, a => a[0] == null ? e.Database : Catalog.DatabaseName(e, Values.ToLong(a[0], SqlType.Int)), false);
			fn("db_id", 0, a => Catalog.DatabaseId(e, e.Database), false);
			fn("db_id", 1, a => Catalog.DatabaseId(e, a[0] == null ? e.Database : Values.ToText(a[0])), false);
			fn("object_id", 1, a => a[0] == null ? null : Catalog.ObjectId(e, Values.ToText(a[0]), null), false);
			fn("object_id", 2, a => a[0] == null ? null : Catalog.ObjectId(e, Values.ToText(a[0]), Values.ToText(a[1])), false);
			fn("object_name", 1, a => a[0] == null ? null : Catalog.ObjectName(e, null, Values.ToLong(a[0], SqlType.Int)), false);
			fn("object_name", 2, a => a[0] == null || a[1] == null ? null : Catalog.ObjectName(e, (string)Catalog.DatabaseName(e, Values.ToLong(a[1], SqlType.Int)), Values.ToLong(a[0], SqlType.Int)), false);
			// schema_name(), schema_id() and user_name() give dbo and 1 whatever the user. SQL
			// Server gives the caller's own default schema and user.
			fn("schema_name", 0, a => "dbo", false);
			fn("schema_name", 1, a => a[0] == null ? null : Catalog.SchemaName(e, Values.ToLong(a[0], SqlType.Int)), false);
			fn("schema_id", 0, a => 1L, false);
			fn("schema_id", 1, a => a[0] == null ? null : Catalog.SchemaId(e, Values.ToText(a[0])), false);
			fn("databasepropertyex", 2, a => a[0] == null || a[1] == null ? null : Catalog.DatabaseProperty(e, Values.ToText(a[0]), Values.ToText(a[1]), true), false);
			fn("databaseproperty", 2, a => a[0] == null || a[1] == null ? null : Catalog.DatabaseProperty(e, Values.ToText(a[0]), Values.ToText(a[1]), false), false);
			fn("serverproperty", 1, a => a[0] == null ? null : Catalog.ServerProperty(e, Values.ToText(a[0])), false);
			fn("scope_identity", 0, a => s.ScopeIdentity, false);
			fn("ident_current", 1, a => a[0] == null ? null : Catalog.IdentCurrent(e, Values.ToText(a[0])), false);
			fn("host_name", 0, a => s.HostName, false);
			fn("app_name", 0, a => s.AppName, false);
			fn("suser_sname", 0, a => s.UserName, false);
			fn("suser_name", 0, a => s.UserName, false);
			fn("user_name", 0, a => "dbo", false);
			fn("tsql_global", 1, a => s.Global(Values.ToText(a[0])), false);
		}

		private static object get(sqlite3_value v)
		{
			switch (raw.sqlite3_value_type(v))
			{
				case raw.SQLITE_INTEGER: return raw.sqlite3_value_int64(v);
				case raw.SQLITE_FLOAT: return raw.sqlite3_value_double(v);
				case raw.SQLITE_TEXT: return raw.sqlite3_value_text(v).utf8_to_string();
				case raw.SQLITE_BLOB: return raw.sqlite3_value_blob(v).ToArray();
				default: return null;
			}
		}

		private static void result(sqlite3_context ctx, object v)
		{
			switch (v)
			{
				case null: raw.sqlite3_result_null(ctx); break;
				case long l: raw.sqlite3_result_int64(ctx, l); break;
				case int i: raw.sqlite3_result_int64(ctx, i); break;
				case double d: raw.sqlite3_result_double(ctx, d); break;
				case byte[] b: raw.sqlite3_result_blob(ctx, b); break;
				default: raw.sqlite3_result_text(ctx, System.Convert.ToString(v, inv)); break;
			}
		}

		/// <summary>T-SQL's "+": it adds numbers, joins strings, and adds days to a datetime; a string and a number are
		/// added as numbers (the string converted, or a conversion error).</summary>
		private static object add(object a, object b)
		{
			if (a is string sa && b is string sb) return sa + sb;
			if (a is byte[] ba && b is byte[] bb) return ba.Concat(bb).ToArray();
			if (a is string || b is string)
			{
				string text = a as string ?? (string)b;
				object number = a is string ? b : a;
				if (Regex.IsMatch(text, @"^\d{4}-\d\d-\d\d \d\d:\d\d") && Values.TryDateTime(text, out var d))
					return Values.DateTimeText(d.AddDays(Values.ToDouble(number, SqlType.Float)));
				object parsed = long.TryParse(text.Trim(), NumberStyles.AllowLeadingSign, inv, out var l) ? l
					: double.TryParse(text.Trim(), NumberStyles.Float, inv, out var dd) && number is double ? dd
					: throw Values.ConversionFailed(text, number is double ? SqlType.Float : SqlType.Int);
				return a is string ? add(parsed, b) : add(a, parsed);
			}
			if (a is long x && b is long y)
			{
				// All integers are long here, so an overflow always names bigint. SQL Server names
				// int when two int values overflow.
				try { return checked(x + y); }
				catch (OverflowException) { throw new SqlError(8115, "Arithmetic overflow error converting expression to data type bigint."); }
			}
			return Values.ToDouble(a, SqlType.Float) + Values.ToDouble(b, SqlType.Float);
		}

		private static readonly ConcurrentDictionary<(string, string), Regex> likes = new ConcurrentDictionary<(string, string), Regex>();

		/// <summary>A T-SQL LIKE pattern (%, _, [set], [^set], an escape character) as a case-insensitive regular expression;
		/// trailing spaces are ignored as SQL Server's comparison does.</summary>
		private static Regex like(string pattern, string escape)
			=> likes.GetOrAdd((pattern, escape), k =>
			{
				var sb = new StringBuilder("^");
				string p = k.Item1;
				char? esc = string.IsNullOrEmpty(k.Item2) ? null : k.Item2[0];
				for (int i = 0; i < p.Length; i++)
				{
					char c = p[i];
					if (esc == c && i + 1 < p.Length) { sb.Append(Regex.Escape(p[++i].ToString())); continue; }
					if (c == '%') sb.Append(".*");
					else if (c == '_') sb.Append('.');
					else if (c == '[')
					{
						int j = p.IndexOf(']', i + 1);
						if (j < 0) { sb.Append("\\["); continue; }
						string set = p.Substring(i + 1, j - i - 1);
						bool not = set.StartsWith("^");
						if (not) set = set.Substring(1);
						var cls = new StringBuilder();
						foreach (char ch in set) cls.Append(ch == '-' ? "-" : Regex.Escape(ch.ToString()).Replace("]", "\\]"));
						sb.Append('[').Append(not ? "^" : "").Append(cls).Append(']');
						i = j;
					}
					else sb.Append(Regex.Escape(c.ToString()));
				}
				sb.Append(" *$");
				return new Regex(sb.ToString(), RegexOptions.IgnoreCase | RegexOptions.Singleline | RegexOptions.CultureInvariant);
			});

		private static int length(object v, string fn)
		{
			long n = Values.ToLong(v, SqlType.Int);
			if (n < 0) throw new SqlError(537, $"Invalid length parameter passed to the {fn.ToUpperInvariant()} function.");
			return (int)Math.Min(n, int.MaxValue);
		}

		private static object substring(object v, long start, int len)
		{
			long from = Math.Max(start, 1), to = Math.Max(start + len, 1);  // to: exclusive
			if (v is byte[] b)
			{
				from = Math.Min(from, b.Length + 1); to = Math.Min(to, b.Length + 1);
				return b.Skip((int)from - 1).Take((int)(to - from)).ToArray();
			}
			var s = Values.ToText(v);
			from = Math.Min(from, s.Length + 1); to = Math.Min(to, s.Length + 1);
			return s.Substring((int)from - 1, (int)(to - from));
		}

		private static object charIndex(string find, string s, long start)
		{
			if (find.Length == 0) return 0L;
			int from = (int)Math.Max(0, start - 1);
			if (from >= s.Length) return 0L;
			return (long)(compare.IndexOf(s, find, from, CompareOptions.IgnoreCase) + 1);
		}

		private static object patIndex(string pattern, string s)
		{
			var re = like(pattern.TrimStart('%').TrimEnd('%'), null).ToString().TrimStart('^').Replace(" *$", "");
			if (!pattern.EndsWith("%")) re += "$";
			var m = Regex.Match(s, (pattern.StartsWith("%") ? "" : "^") + re, RegexOptions.IgnoreCase | RegexOptions.Singleline);
			return m.Success ? m.Index + 1L : 0L;
		}

		private static object stuff(object[] a)
		{
			if (a[0] == null || a[1] == null || a[2] == null) return null;
			var s = Values.ToText(a[0]);
			long start = Values.ToLong(a[1], SqlType.Int), len = Values.ToLong(a[2], SqlType.Int);
			if (start < 1 || start > s.Length || len < 0) return null;
			int from = (int)start - 1, n = (int)Math.Min(len, s.Length - from);
			return s.Substring(0, from) + (Values.ToText(a[3]) ?? "") + s.Substring(from + n);
		}

		private static object str(double f, int len, int dec)
		{
			var s = f.ToString("F" + Math.Clamp(dec, 0, 16), inv);
			return s.Length > len ? new string('*', len) : s.PadLeft(len);
		}

		private static object round(object v, int digits, bool truncate)
		{
			if (v is long l)
			{
				if (digits >= 0) return l;
				long p = (long)Math.Pow(10, -digits);
				return truncate ? l / p * p : (long)Math.Round((decimal)l / p, MidpointRounding.AwayFromZero) * p;
			}
			var d = Values.ToDecimal(v, SqlType.Float);
			if (digits < 0)
			{
				var p = SqlType.Pow10(-digits);
				return (double)((truncate ? decimal.Truncate(d / p) : Math.Round(d / p, MidpointRounding.AwayFromZero)) * p);
			}
			digits = Math.Min(digits, 28);
			var pd = SqlType.Pow10(digits);
			return (double)(truncate ? decimal.Truncate(d * pd) / pd : Math.Round(d, digits, MidpointRounding.AwayFromZero));
		}

		// ---- dates ----

		private static string part(object p)
		{
			switch (Values.ToText(p).ToLowerInvariant())
			{
				case "year": case "yy": case "yyyy": return "year";
				case "quarter": case "qq": case "q": return "quarter";
				case "month": case "mm": case "m": return "month";
				case "dayofyear": case "dy": case "y": return "dayofyear";
				case "day": case "dd": case "d": return "day";
				case "week": case "wk": case "ww": return "week";
				case "weekday": case "dw": case "w": return "weekday";
				case "hour": case "hh": return "hour";
				case "minute": case "mi": case "n": return "minute";
				case "second": case "ss": case "s": return "second";
				case "millisecond": case "ms": return "millisecond";
				case "microsecond": case "mcs": return "microsecond";
				case "nanosecond": case "ns": return "nanosecond";
				case "iso_week": case "isowk": case "isoww": return "iso_week";
				default: throw new SqlError(155, $"'{Values.ToText(p)}' is not a recognized datepart option.", 15);
			}
		}

		private static object dateAdd(string part, double n, object value)
		{
			var d = Values.ToDateTime(value, null);
			int i = (int)Math.Truncate(n);
			d = part switch
			{
				"year" => d.AddYears(i), "quarter" => d.AddMonths(3 * i), "month" => d.AddMonths(i),
				"dayofyear" or "day" or "weekday" => d.AddDays(i), "week" => d.AddDays(7 * i),
				"hour" => d.AddHours(i), "minute" => d.AddMinutes(i), "second" => d.AddSeconds(i),
				"millisecond" => d.AddMilliseconds(i), "microsecond" => d.AddTicks(10L * i), "nanosecond" => d.AddTicks(i / 100),
				_ => throw new SqlError(9810, $"The datepart {part} is not supported by date function dateadd.")
			};
			// The result keeps the form of the value: a date stays a date, a datetime2 keeps its seven digits.
			string text = value as string;
			if (text != null && text.Trim().Length == 10 && (part is "year" or "quarter" or "month" or "dayofyear" or "day" or "weekday" or "week"))
				return d.ToString("yyyy-MM-dd", inv);
			if (text != null && Regex.IsMatch(text, @"\.\d{7}")) return d.ToString("yyyy-MM-dd HH:mm:ss.fffffff", inv);
			return Values.DateTimeText(d);
		}

		private static object dateDiff(string part, DateTime a, DateTime b)
		{
			DateTime trunc(DateTime d, long ticks) => new DateTime(d.Ticks - d.Ticks % ticks);
			switch (part)
			{
				case "year": return (long)(b.Year - a.Year);
				case "quarter": return (long)((b.Year * 4 + (b.Month - 1) / 3) - (a.Year * 4 + (a.Month - 1) / 3));
				case "month": return (long)((b.Year * 12 + b.Month) - (a.Year * 12 + a.Month));
				case "dayofyear": case "day": case "weekday": return (long)(b.Date - a.Date).TotalDays;
				case "week": return (long)(b.Date.AddDays(-(int)b.DayOfWeek) - a.Date.AddDays(-(int)a.DayOfWeek)).TotalDays / 7;
				case "hour": return (trunc(b, TimeSpan.TicksPerHour) - trunc(a, TimeSpan.TicksPerHour)).Ticks / TimeSpan.TicksPerHour;
				case "minute": return (trunc(b, TimeSpan.TicksPerMinute) - trunc(a, TimeSpan.TicksPerMinute)).Ticks / TimeSpan.TicksPerMinute;
				case "second": return (trunc(b, TimeSpan.TicksPerSecond) - trunc(a, TimeSpan.TicksPerSecond)).Ticks / TimeSpan.TicksPerSecond;
				case "millisecond": return (trunc(b, TimeSpan.TicksPerMillisecond) - trunc(a, TimeSpan.TicksPerMillisecond)).Ticks / TimeSpan.TicksPerMillisecond;
				case "microsecond": return (b - a).Ticks / 10;
				case "nanosecond": return (b - a).Ticks * 100;
				default: throw new SqlError(9810, $"The datepart {part} is not supported by date function datediff.");
			}
		}

		private static long datePart(string part, DateTime d)
		{
			switch (part)
			{
				case "year": return d.Year;
				case "quarter": return (d.Month - 1) / 3 + 1;
				case "month": return d.Month;
				case "dayofyear": return d.DayOfYear;
				case "day": return d.Day;
				case "week": return (d.DayOfYear + (int)new DateTime(d.Year, 1, 1).DayOfWeek - 1) / 7 + 1;
				// The week always starts on Sunday here. SQL Server's weekday follows SET
				// DATEFIRST, which has no effect in this function.
				case "weekday": return (int)d.DayOfWeek + 1;
				case "hour": return d.Hour;
				case "minute": return d.Minute;
				case "second": return d.Second;
				case "millisecond": return d.Millisecond;
				case "microsecond": return d.Ticks % TimeSpan.TicksPerSecond / 10;
				case "nanosecond": return d.Ticks % TimeSpan.TicksPerSecond * 100;
				case "iso_week": return ISOWeek.GetWeekOfYear(d);
				default: throw new SqlError(9810, $"The datepart {part} is not supported by date function datepart.");
			}
		}

		private static object dateName(string part, DateTime d)
			=> part == "month" ? d.ToString("MMMM", inv) : part == "weekday" ? d.ToString("dddd", inv) : datePart(part, d).ToString(inv);

		private static object eoMonth(DateTime d, int months)
		{
			var m = new DateTime(d.Year, d.Month, 1).AddMonths(months);
			return m.AddMonths(1).AddDays(-1).ToString("yyyy-MM-dd", inv);
		}

		// ---- CONVERT and CAST ----

		private static readonly (int style, string format)[] dateStyles =
		{
			(1, "MM/dd/yy"), (101, "MM/dd/yyyy"), (2, "yy.MM.dd"), (102, "yyyy.MM.dd"), (3, "dd/MM/yy"), (103, "dd/MM/yyyy"),
			(4, "dd.MM.yy"), (104, "dd.MM.yyyy"), (5, "dd-MM-yy"), (105, "dd-MM-yyyy"), (6, "dd MMM yy"), (106, "dd MMM yyyy"),
			(7, "MMM dd, yy"), (107, "MMM dd, yyyy"), (8, "HH:mm:ss"), (108, "HH:mm:ss"), (10, "MM-dd-yy"), (110, "MM-dd-yyyy"),
			(11, "yy/MM/dd"), (111, "yyyy/MM/dd"), (12, "yyMMdd"), (112, "yyyyMMdd"), (14, "HH:mm:ss:fff"), (114, "HH:mm:ss:fff"),
			(20, "yyyy-MM-dd HH:mm:ss"), (120, "yyyy-MM-dd HH:mm:ss"), (21, "yyyy-MM-dd HH:mm:ss.fff"), (121, "yyyy-MM-dd HH:mm:ss.fff"),
			(23, "yyyy-MM-dd"), (126, "yyyy-MM-ddTHH:mm:ss.fff"), (127, "yyyy-MM-ddTHH:mm:ss.fff"), (13, "dd MMM yyyy HH:mm:ss:fff"),
			(113, "dd MMM yyyy HH:mm:ss:fff"),
		};

		/// <summary>T-SQL's CONVERT(type, value[, style]) (and CAST), giving the value as SQLite holds that type.</summary>
		public static object Convert(string typeName, object v, object style)
		{
			var t = SqlType.Parse(typeName) ?? throw new SqlError(243, $"Type {typeName} is not a defined system type.");
			if (v == null) return null;
			int? st = style == null ? null : (int)Values.ToLong(style, SqlType.Int);
			switch (t.Name)
			{
				case "bit":
					if (v is string bs && (bs.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) || bs.Trim().Equals("false", StringComparison.OrdinalIgnoreCase)))
						return bs.Trim().Equals("true", StringComparison.OrdinalIgnoreCase) ? 1L : 0L;
					return Values.ToDouble(v, t) != 0 ? 1L : 0L;
				case "tinyint": case "smallint": case "int": case "bigint":
				{
					long l = v is double d ? (long)Math.Truncate(d) : Values.ToLong(v, t);
					long min = t.Name == "tinyint" ? 0 : t.Name == "smallint" ? short.MinValue : t.Name == "int" ? int.MinValue : long.MinValue;
					long max = t.Name == "tinyint" ? 255 : t.Name == "smallint" ? short.MaxValue : t.Name == "int" ? int.MaxValue : long.MaxValue;
					if (l < min || l > max) throw new SqlError(8115, $"Arithmetic overflow error converting expression to data type {t.Name}.");
					return l;
				}
				case "decimal": case "money": case "smallmoney":
				{
					var d = Math.Round(Values.ToDecimal(v, t), t.Name == "decimal" ? Math.Min((int)t.Scale, 28) : 4, MidpointRounding.AwayFromZero);
					return Values.Number(d);
				}
				case "float": case "real": return Values.ToDouble(v, t);
				case "uniqueidentifier": return Values.ToGuid(v, t).ToString("D").ToUpperInvariant();
				case "date": return Values.ToDateTime(parseStyled(v, st), t).ToString("yyyy-MM-dd", inv);
				case "time": return Values.ToDateTime(parseStyled(v, st), t).ToString("HH:mm:ss.fffffff", inv);
				case "datetime": case "smalldatetime": return Values.DateTimeText(Values.ToDateTime(parseStyled(v, st), t));
				case "datetime2": return Values.ToDateTime(parseStyled(v, st), t).ToString("yyyy-MM-dd HH:mm:ss.fffffff", inv);
				case "datetimeoffset": return Values.ToDateTimeOffset(v, t).ToString("yyyy-MM-dd HH:mm:ss.fffffff zzz", inv);
				case "binary": case "varbinary": case "image": case "timestamp": return Values.ToBytes(v);
				default:
				{
					// A float without a style shows at most six significant digits, but its
					// exponent takes only the digits it needs (1.23457e+6). SQL Server pads the
					// exponent to three digits (1.23457e+006).
					string s = v is string text && st != null && Values.TryDateTime(text, out var dt) ? formatDate(dt, st.Value)
						: v is double dd && st == null ? dd.ToString(Math.Abs(dd) >= 1e6 || (dd != 0 && Math.Abs(dd) < 1e-4) ? "0.#####e+0" : "0.#####", inv)
						: Values.ToText(v);
					int len = t.Length < 0 ? int.MaxValue : t.Length;
					if (s.Length > len) s = s.Substring(0, len);
					if (t.Name is "char" or "nchar") s = s.PadRight(len);
					return s;
				}
			}
		}

		private static object parseStyled(object v, int? style)
		{
			if (!(v is string s) || style == null) return v;
			var f = dateStyles.FirstOrDefault(x => x.style == style.Value).format;
			return f != null && DateTime.TryParseExact(s.Trim(), f, inv, DateTimeStyles.None, out var d) ? Values.DateTimeText(d) : v;
		}

		private static string formatDate(DateTime d, int style)
		{
			var f = dateStyles.FirstOrDefault(x => x.style == style).format;
			if (f != null) return d.ToString(f, inv);
			return d.ToString("MMM", inv) + " " + d.Day.ToString(inv).PadLeft(2) + " " + d.Year + " " + d.ToString("h:mmtt", inv).PadLeft(7);
		}
	}
}
