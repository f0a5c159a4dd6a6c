// The SQLite side of the SQL Server stand-in (see Program.cs): a session's connection to the file of its current
// database, the databases it reaches by name (attached), and the values as SQLite holds them.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;
using SQLitePCL;

namespace SqlServerStandIn
{
	/// <summary>An error with SQL Server's number, which the session sends as an ERROR token.</summary>
	public sealed class SqlError : Exception
	{
		public readonly int Number;
		public readonly byte Class, State;

		public SqlError(int number, string message, byte @class = 16, byte state = 1) : base(message)
		{
			Number = number; Class = @class; State = state;
		}

		/// <summary>The error of a construct the stand-in does not run: SQL Server's syntax error, saying why.</summary>
		public static SqlError Unsupported(string near)
			=> new SqlError(156, $"Incorrect syntax near the keyword '{near}'. (The SQL Server stand-in does not run this construct.)", 15);
	}

	public sealed class ResultSet
	{
		public List<Column> Cols = new List<Column>();
		public List<object[]> Rows = new List<object[]>();
		public int Changes;
	}

	public sealed class Engine : IDisposable
	{
		public readonly Server Server;
		public readonly Session Session;
		public string Database { get; private set; }
		public sqlite3 Db { get; private set; }
		private SqliteConnection conn;
		private readonly Dictionary<string, string> attached = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		private readonly Dictionary<string, string> identityTypes = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);

		public Engine(Server server, Session session) { Server = server; Session = session; }

		/// <summary>The file of a database, found whatever the case of its name; null when there is none.</summary>
		public static string FileOf(Server server, string name)
		{
			if (string.IsNullOrEmpty(name)) return null;
			foreach (var f in Directory.GetFiles(server.DataFolder, "*.sqlite"))
				if (Path.GetFileNameWithoutExtension(f).Equals(name, StringComparison.OrdinalIgnoreCase)) return f;
			return null;
		}

		public static IEnumerable<string> DatabaseFiles(Server server)
			=> Directory.GetFiles(server.DataFolder, "*.sqlite").OrderBy(f => f, StringComparer.OrdinalIgnoreCase);

		public bool InTransaction => Db != null && raw.sqlite3_get_autocommit(Db) == 0;

		public void Open(string name)
		{
			var path = FileOf(Server, name) ?? throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
			Close();
			conn = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
			conn.Open();
			Db = conn.Handle;
			Database = Path.GetFileNameWithoutExtension(path);
			Functions.Register(this);
			Exec("PRAGMA foreign_keys = ON");
			// A statement that meets a lock here waits at most 30 seconds and then fails with
			// error 1222 (see Error). SQL Server's default LOCK_TIMEOUT waits without limit.
			Exec("PRAGMA busy_timeout = 30000");
		}

		public void Close()
		{
			attached.Clear();
			identityTypes.Clear();
			conn?.Dispose();
			conn = null;
			Db = null;
		}

		public void Dispose() => Close();

		/// <summary>
		/// The schema under which SQL reaches database <paramref name="dbName"/>: null for the current one, else its name,
		/// attached on first use (also inside a transaction, which then takes it in).
		/// </summary>
		public string Alias(string dbName, string objectName)
		{
			if (string.IsNullOrEmpty(dbName) || dbName.Equals(Database, StringComparison.OrdinalIgnoreCase)) return null;
			if (attached.TryGetValue(dbName, out var alias)) return alias;
			var path = FileOf(Server, dbName) ?? throw new SqlError(208, $"Invalid object name '{objectName}'.");
			alias = Path.GetFileNameWithoutExtension(path);
			Exec($"ATTACH DATABASE '{path.Replace("'", "''")}' AS {Q(alias)}");
			attached[dbName] = alias;
			return alias;
		}

		public static string Q(string name) => "\"" + name.Replace("\"", "\"\"") + "\"";

		public void Exec(string sql) => Query(sql, null);

		/// <summary>Runs one SQLite statement. Parameters are bound by name through <paramref name="bind"/>; the columns get
		/// their SQL Server types from the declared type, else from <paramref name="types"/> (what the T-SQL said), else from
		/// the values.</summary>
		public ResultSet Query(string sql, Func<string, object> bind, IList<SqlType> types = null, IList<string> names = null)
		{
			int rc = raw.sqlite3_prepare_v2(Db, sql, out sqlite3_stmt stmt, out string tail);
			if (rc != raw.SQLITE_OK) throw Error(sql);
			try
			{
				if (!string.IsNullOrWhiteSpace(tail) && tail.Trim() != ";")
					throw new SqlError(102, $"Incorrect syntax near '{tail.Trim()}'.", 15);
				int count = raw.sqlite3_bind_parameter_count(stmt);
				for (int i = 1; i <= count; i++)
				{
					string name = raw.sqlite3_bind_parameter_name(stmt, i).utf8_to_string();
					var v = bind == null ? null : bind(name);
					switch (v)
					{
						case null: raw.sqlite3_bind_null(stmt, i); break;
						case long l: raw.sqlite3_bind_int64(stmt, i, l); break;
						case int n: raw.sqlite3_bind_int64(stmt, i, n); break;
						case double d: raw.sqlite3_bind_double(stmt, i, d); break;
						case byte[] b: raw.sqlite3_bind_blob(stmt, i, b); break;
						default: raw.sqlite3_bind_text(stmt, i, Convert.ToString(v, CultureInfo.InvariantCulture)); break;
					}
				}
				var rs = new ResultSet();
				int n2 = raw.sqlite3_column_count(stmt);
				while ((rc = raw.sqlite3_step(stmt)) == raw.SQLITE_ROW)
				{
					var row = new object[n2];
					for (int i = 0; i < n2; i++) row[i] = value(stmt, i);
					rs.Rows.Add(row);
				}
				if (rc != raw.SQLITE_DONE) throw Error(sql);
				rs.Changes = raw.sqlite3_changes(Db);
				for (int i = 0; i < n2; i++)
				{
					string name = names != null && i < names.Count && names[i] != null ? names[i] : raw.sqlite3_column_name(stmt, i).utf8_to_string();
					rs.Cols.Add(new Column(name, columnType(stmt, i, rs.Rows, types != null && i < types.Count ? types[i] : null)));
					if (Session != null && Session.NoBrowseTable && !browsing) origin(stmt, i, rs.Cols[i]);
				}
				return rs;
			}
			finally
			{
				raw.sqlite3_finalize(stmt);
			}
		}

		private static object value(sqlite3_stmt stmt, int i)
		{
			switch (raw.sqlite3_column_type(stmt, i))
			{
				case raw.SQLITE_INTEGER: return raw.sqlite3_column_int64(stmt, i);
				case raw.SQLITE_FLOAT: return raw.sqlite3_column_double(stmt, i);
				case raw.SQLITE_TEXT: return raw.sqlite3_column_text(stmt, i).utf8_to_string();
				case raw.SQLITE_BLOB: return raw.sqlite3_column_blob(stmt, i).ToArray();
				default: return null;
			}
		}

		private SqlType columnType(sqlite3_stmt stmt, int i, List<object[]> rows, SqlType said)
			=> declared(stmt, i) ?? said ?? Values.TypeOf(rows.Select(r => r[i]));

		/// <summary>The type of the table column that a result column is, or null.</summary>
		private SqlType declared(sqlite3_stmt stmt, int i)
		{
			string decl = raw.sqlite3_column_decltype(stmt, i).utf8_to_string();
			if (decl != null && decl.Equals("INTEGER", StringComparison.OrdinalIgnoreCase))
			{
				// An identity column is SQLite's INTEGER PRIMARY KEY; its T-SQL type is kept in a comment of the table.
				string table = raw.sqlite3_column_table_name(stmt, i).utf8_to_string();
				string column = raw.sqlite3_column_origin_name(stmt, i).utf8_to_string();
				string db = raw.sqlite3_column_database_name(stmt, i).utf8_to_string();
				var t = table == null ? null : SqlType.Parse(identityType(db, table, column));
				if (t != null) return t;
				decl = null;
			}
			return SqlType.Parse(decl);
		}

		/// <summary>The type of the table column that result column <paramref name="i"/> of <paramref name="sql"/> is, the
		/// statement only prepared; null when it is none or does not prepare.</summary>
		public SqlType DeclaredType(string sql, int i)
		{
			if (raw.sqlite3_prepare_v2(Db, sql, out sqlite3_stmt stmt, out string _) != raw.SQLITE_OK) return null;
			try { return i < raw.sqlite3_column_count(stmt) ? declared(stmt, i) : null; }
			finally { raw.sqlite3_finalize(stmt); }
		}

		/// <summary>For browse mode: the table and column a result column reads (SQLite's table "s.name" is schema s,
		/// else dbo), whether it is in the table's primary key and whether it is its identity.</summary>
		private void origin(sqlite3_stmt stmt, int i, Column col)
		{
			string table = raw.sqlite3_column_table_name(stmt, i).utf8_to_string();
			if (table == null) return;
			string db = raw.sqlite3_column_database_name(stmt, i).utf8_to_string();
			col.BaseColumn = raw.sqlite3_column_origin_name(stmt, i).utf8_to_string();
			col.BaseTable = table.Contains('.') ? table : "dbo." + table;
			browsing = true;
			try
			{
				col.Key = Query($"SELECT pk FROM pragma_table_info(@t, '{db.Replace("'", "''")}') WHERE name = @c", p => p == "@t" ? table : col.BaseColumn).Rows.FirstOrDefault()?[0] is long pk && pk > 0;
				col.Identity = identityType(db, table, col.BaseColumn) != null;
			}
			finally { browsing = false; }
		}

		/// <summary>The queries that find a column's origin give none of their own.</summary>
		private bool browsing;

		private string identityType(string db, string table, string column)
		{
			string key = db + "." + table + "." + column;
			if (identityTypes.TryGetValue(key, out var t)) return t;
			var sql = Query($"SELECT sql FROM {Q(db)}.sqlite_master WHERE type = 'table' AND name = @n", _ => table).Rows.FirstOrDefault()?[0] as string;
			var m = sql == null ? null : Regex.Match(sql, "\"" + Regex.Escape(column) + "\"\\s+INTEGER\\s*/\\*(\\w+)\\*/", RegexOptions.IgnoreCase);
			return identityTypes[key] = m != null && m.Success ? m.Groups[1].Value : null;
		}

		/// <summary>SQLite's last error as SQL Server's error of the same kind.</summary>
		public SqlError Error(string sql)
		{
			string msg = raw.sqlite3_errmsg(Db).utf8_to_string();
			int code = raw.sqlite3_extended_errcode(Db);
			Match m;
			if ((m = Regex.Match(msg, @"^TSQL(\d+):(.*)$", RegexOptions.Singleline)).Success)
				return new SqlError(int.Parse(m.Groups[1].Value), m.Groups[2].Value);
			if ((m = Regex.Match(msg, @"^no such table: (.+)$")).Success)
				return new SqlError(208, $"Invalid object name '{m.Groups[1].Value}'.");
			if ((m = Regex.Match(msg, @"^no such column: ""?([^""]+?)""?( - should this be .*)?$")).Success)
				return new SqlError(207, $"Invalid column name '{m.Groups[1].Value.Split('.').Last()}'.");
			if ((m = Regex.Match(msg, @"^no such function: (.+)$")).Success)
				return new SqlError(195, $"'{m.Groups[1].Value}' is not a recognized built-in function name.", 15);
			if ((m = Regex.Match(msg, @"^(?:table|view|index) (.+) already exists$")).Success)
				return new SqlError(2714, $"There is already an object named '{m.Groups[1].Value.Trim('"')}' in the database.");
			if ((m = Regex.Match(msg, @"^UNIQUE constraint failed: (.+)$")).Success)
			{
				var cols = m.Groups[1].Value.Split(", ");
				string table = cols[0].Substring(0, cols[0].LastIndexOf('.'));
				// SQL Server's 2627 message names the constraint and gives the duplicate key
				// value. This one names no constraint, lists the key's columns instead, and always
				// says PRIMARY KEY or UNIQUE KEY.
				return new SqlError(2627, $"Violation of PRIMARY KEY or UNIQUE KEY constraint. Cannot insert duplicate key in object '{objectName(table)}'. The duplicate key is on ({string.Join(", ", cols.Select(c => c.Substring(c.LastIndexOf('.') + 1)))}).", 14);
			}
			if ((m = Regex.Match(msg, @"^NOT NULL constraint failed: (.+)\.([^.]+)$")).Success)
				return new SqlError(515, $"Cannot insert the value NULL into column '{m.Groups[2].Value}', table '{Database}.{objectName(m.Groups[1].Value)}'; column does not allow nulls. INSERT fails.");
			if ((m = Regex.Match(msg, @"^CHECK constraint failed: (.+)$")).Success)
				return new SqlError(547, $"The statement conflicted with the CHECK constraint \"{m.Groups[1].Value}\". The conflict occurred in database \"{Database}\".");
			if (msg.StartsWith("FOREIGN KEY constraint failed", StringComparison.Ordinal))
				return new SqlError(547, $"The statement conflicted with a FOREIGN KEY constraint. The conflict occurred in database \"{Database}\".");
			if (msg == "incomplete input")
				return new SqlError(102, $"Incorrect syntax near the end of the statement. (SQLite: {sql})", 15);
			if ((m = Regex.Match(msg, "^near \"(.*)\": syntax error$")).Success)
				return new SqlError(102, $"Incorrect syntax near '{m.Groups[1].Value}'. (SQLite: {sql})", 15);
			if ((code & 0xFF) == raw.SQLITE_BUSY || (code & 0xFF) == raw.SQLITE_LOCKED)
				return new SqlError(1222, "Lock request time out period exceeded.");
			return new SqlError(8180, $"Statement(s) could not be prepared: {msg} (SQLite: {sql})");
		}

		private static string objectName(string sqliteName)
			=> sqliteName.Contains('.') ? sqliteName : "dbo." + sqliteName;
	}

	/// <summary>Values as SQLite holds them (long, double, string, byte[], null) read as SQL Server's types.</summary>
	public static class Values
	{
		public const string DateTimeFormat = "yyyy-MM-dd HH:mm:ss.fff";
		private static readonly string[] dateFormats =
		{
			"yyyy-MM-dd HH:mm:ss.FFFFFFF", "yyyy-MM-dd HH:mm:ss", "yyyy-MM-dd HH:mm", "yyyy-MM-dd", "yyyy-MM-ddTHH:mm:ss.FFFFFFF",
			"yyyy-MM-ddTHH:mm:ss", "yyyyMMdd", "yyyyMMdd HH:mm:ss", "yyyyMMdd HH:mm:ss.FFF", "yyyyMMdd HH:mm", "HH:mm:ss.FFFFFFF",
			"HH:mm:ss", "HH:mm", "yyyy-MM-dd HH:mm:ss.FFFFFFF zzz", "yyyy-MM-ddTHH:mm:ss.FFFFFFFzzz",
		};

		public static string DateTimeText(DateTime d) => d.ToString(DateTimeFormat, CultureInfo.InvariantCulture);

		/// <summary>A decimal as SQLite stores it: a long when it is whole, else a double.</summary>
		public static object Number(decimal d)
			=> d == decimal.Truncate(d) && d >= long.MinValue && d <= long.MaxValue ? (object)(long)d : (double)d;

		public static SqlError ConversionFailed(object v, SqlType t)
			=> new SqlError(245, $"Conversion failed when converting the {(v is string ? "nvarchar" : v is double ? "float" : v is byte[] ? "varbinary" : "int")} value '{ToText(v)}' to data type {t?.Name ?? "int"}.");

		/// <summary>The type of a column that nothing declares, from its values.</summary>
		public static SqlType TypeOf(IEnumerable<object> values)
		{
			bool anyLong = false, anyDouble = false, anyText = false, anyBlob = false, big = false;
			int maxLength = 1;
			foreach (var v in values)
			{
				switch (v)
				{
					case long l: anyLong = true; big |= l < int.MinValue || l > int.MaxValue; break;
					case double _: anyDouble = true; break;
					case string s: anyText = true; maxLength = Math.Max(maxLength, s.Length); break;
					case byte[] b: anyBlob = true; maxLength = Math.Max(maxLength, b.Length); break;
				}
			}
			if (anyText) return new SqlType("nvarchar", maxLength > 4000 ? -1 : Math.Max(maxLength, 1));
			if (anyBlob) return new SqlType("varbinary", maxLength > 8000 ? -1 : maxLength);
			if (anyDouble) return SqlType.Float;
			if (anyLong) return big ? SqlType.BigInt : SqlType.Int;
			return SqlType.Int;
		}

		public static long ToLong(object v, SqlType t)
		{
			switch (v)
			{
				case long l: return l;
				case double d: return (long)Math.Truncate(d);
				case string s:
					s = s.Trim();
					if (long.TryParse(s, NumberStyles.AllowLeadingSign, CultureInfo.InvariantCulture, out var l2)) return l2;
					if (t?.Name == "bit" && bool.TryParse(s, out var b)) return b ? 1 : 0;
					if (decimal.TryParse(s, NumberStyles.Number, CultureInfo.InvariantCulture, out var dec) && t != null && !t.IsInteger) return (long)dec;
					throw ConversionFailed(v, t);
				case byte[] bytes:
				{
					long r = 0;
					foreach (var x in bytes.Skip(Math.Max(0, bytes.Length - 8))) r = (r << 8) | x;
					return r;
				}
				default: throw ConversionFailed(v, t);
			}
		}

		public static double ToDouble(object v, SqlType t)
		{
			switch (v)
			{
				case long l: return l;
				case double d: return d;
				case string s when double.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var d2): return d2;
				default: throw ConversionFailed(v, t);
			}
		}

		public static decimal ToDecimal(object v, SqlType t)
		{
			switch (v)
			{
				case long l: return l;
				case double d: return (decimal)d;
				case string s when decimal.TryParse(s.Trim(), NumberStyles.Float, CultureInfo.InvariantCulture, out var d2): return d2;
				default: throw ConversionFailed(v, t);
			}
		}

		public static string ToText(object v)
		{
			switch (v)
			{
				case null: return null;
				case string s: return s;
				case long l: return l.ToString(CultureInfo.InvariantCulture);
				case double d: return d.ToString("R", CultureInfo.InvariantCulture);
				// A byte array is read here as UTF-8 text. SQL Server converts varbinary to
				// nvarchar as UTF-16, so there 0x4100 gives 'A'.
				case byte[] b: return Encoding.UTF8.GetString(b);
				default: return Convert.ToString(v, CultureInfo.InvariantCulture);
			}
		}

		public static byte[] ToBytes(object v)
		{
			switch (v)
			{
				case byte[] b: return b;
				// A string becomes its UTF-8 bytes here. SQL Server's nvarchar converts to UTF-16
				// bytes, so there N'A' gives 0x4100.
				case string s: return Encoding.UTF8.GetBytes(s);
				case long l: { var b = BitConverter.GetBytes(l); Array.Reverse(b); return b; }
				case double d: return BitConverter.GetBytes(d);
				default: return Array.Empty<byte>();
			}
		}

		public static bool TryDateTime(string s, out DateTime d)
		{
			s = s.Trim();
			if (DateTime.TryParseExact(s, dateFormats, CultureInfo.InvariantCulture, DateTimeStyles.NoCurrentDateDefault | DateTimeStyles.AllowWhiteSpaces, out d))
			{
				if (d.Year == 1 && d.Month == 1 && d.Day == 1 && s.Length <= 16 && s.Contains(':')) d = new DateTime(1900, 1, 1).Add(d.TimeOfDay);
				return true;
			}
			return DateTime.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AllowWhiteSpaces, out d);
		}

		public static DateTime ToDateTime(object v, SqlType t)
		{
			switch (v)
			{
				case string s when TryDateTime(s, out var d): return d;
				// An integer from 10000101 to 99991231 is read here as a yyyyMMdd date. SQL Server
				// counts every integer as days after 1900-01-01, so such numbers fall outside
				// datetime's range there.
				case long l when l >= 10000101 && l <= 99991231: 
					return DateTime.ParseExact(l.ToString(CultureInfo.InvariantCulture), "yyyyMMdd", CultureInfo.InvariantCulture);
				case long l: return new DateTime(1900, 1, 1).AddDays(l);
				case double dd: return new DateTime(1900, 1, 1).AddDays(dd);
				default: throw new SqlError(241, $"Conversion failed when converting date and/or time from character string '{ToText(v)}'.");
			}
		}

		public static DateTimeOffset ToDateTimeOffset(object v, SqlType t)
		{
			if (v is string s && DateTimeOffset.TryParse(s, CultureInfo.InvariantCulture, DateTimeStyles.AssumeLocal, out var d)) return d;
			return new DateTimeOffset(ToDateTime(v, t));
		}

		public static Guid ToGuid(object v, SqlType t)
		{
			switch (v)
			{
				case string s when Guid.TryParse(s, out var g): return g;
				case byte[] b when b.Length == 16: return new Guid(b);
				default: throw new SqlError(8169, $"Conversion failed when converting from a character string to uniqueidentifier.");
			}
		}
	}
}
