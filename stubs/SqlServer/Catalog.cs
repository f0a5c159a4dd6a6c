// The catalog of the SQL Server stand-in (see Program.cs): databases, schemas, objects and columns as SQL Server's catalog
// views and functions give them, computed each time from the SQLite files that are there. A database's id is kept in the
// file (PRAGMA user_version); a table of schema s other than dbo is the SQLite table "s.name"; object ids are a hash of
// the schema and name.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
	public static class Catalog
	{
		public const string CollationName = "SQL_Latin1_General_CP1_CI_AS";
		public const string ProductVersion = "11.0.2100.60";
		private static readonly object idLock = new object();

		private sealed class Obj
		{
			public string Schema, Name, Type, Sql;
			public long Id;
		}

		public static long Hash(string s)
		{
			uint h = 2166136261;
			foreach (char c in s.ToLowerInvariant()) { h ^= c; h *= 16777619; }
			return (h & 0x3FFFFFFF) | 0x400;
		}

		// ---- databases ----

		private static long userVersion(string path)
		{
			using var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false, Mode = SqliteOpenMode.ReadOnly }.ToString());
			c.Open();
			using var cmd = c.CreateCommand();
			cmd.CommandText = "PRAGMA user_version";
			return (long)cmd.ExecuteScalar();
		}

		/// <summary>Gives each database file without an id the next one (user databases start at 5, as on SQL Server).</summary>
		public static long Register(Server server, string path, long? id = null)
		{
			lock (idLock)
			{
				long current = userVersion(path);
				if (current != 0 && id == null) return current;
				long next = id ?? Math.Max(5, Engine.DatabaseFiles(server).Where(f => f != path).Select(userVersion).DefaultIfEmpty(0).Max() + 1);
				using var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString());
				c.Open();
				using var cmd = c.CreateCommand();
				cmd.CommandText = $"PRAGMA user_version = {next}; PRAGMA journal_mode = WAL;";
				cmd.ExecuteNonQuery();
				return next;
			}
		}

		public static List<(string name, long id, string path)> Databases(Server server)
			=> Engine.DatabaseFiles(server).Select(f => (Path.GetFileNameWithoutExtension(f), userVersion(f), f)).OrderBy(d => d.Item2).ToList();

		public static object DatabaseId(Engine e, string name)
		{
			var path = Engine.FileOf(e.Server, name);
			return path == null ? null : (object)userVersion(path);
		}

		public static object DatabaseName(Engine e, long id)
			=> Databases(e.Server).Where(d => d.id == id).Select(d => d.name).FirstOrDefault();

		private static bool readOnly(string path)
			=> (File.GetAttributes(path) & FileAttributes.ReadOnly) != 0 || (!OperatingSystem.IsWindows() && (File.GetUnixFileMode(path) & UnixFileMode.UserWrite) == 0);

		public static object DatabaseProperty(Engine e, string db, string property, bool ex)
		{
			var path = Engine.FileOf(e.Server, db);
			if (path == null) return null;
			bool ro = readOnly(path);
			switch (property.ToLowerInvariant())
			{
				// Collation, status, user access and recovery model are fixed values here for any
				// file, where SQL Server reports each database's own settings; only updateability
				// and isreadonly follow the file's read-only attribute or missing owner write bit.
				case "collation": return ex ? CollationName : null;
				case "status": return ex ? "ONLINE" : null;
				case "updateability": return ex ? (ro ? "READ_ONLY" : "READ_WRITE") : null;
				case "useraccess": return ex ? "MULTI_USER" : null;
				case "recovery": return ex ? "SIMPLE" : null;
				case "version": return 706L;
				case "isreadonly": return ex ? null : (object)(ro ? 1L : 0L);
				case "isoffline": case "issingleuser": case "isdbouseronly": case "isautoclose": case "isautoshrink":
				case "isinload": case "isinrecovery": case "isnotrecovered": case "issuspect": case "isshutdown":
				case "isemergencymode": case "isfulltextenabled":
					return 0L;
				default: return null;
			}
		}

		public static object ServerProperty(Engine e, string property)
		{
			switch (property.ToLowerInvariant())
			{
				case "productversion": return ProductVersion;
				case "productlevel": return "RTM";
				case "edition": return "SQL Server stand-in (SQLite)";
				case "engineedition": return 3L;
				case "servername": case "machinename": case "computernamephysicalnetbios": return Environment.MachineName;
				case "collation": return CollationName;
				case "isintegratedsecurityonly": case "isclustered": case "isfulltextinstalled": case "issingleuser": return 0L;
				default: return null;
			}
		}

		// ---- objects ----

		/// <summary>Runs a query on database <paramref name="db"/>, whose schema in the SQL is "{0}": the session's own
		/// connection for the current, an attached or the temporary one; a read-only connection of its own otherwise ("{1}" is
		/// the schema as a string).</summary>
		private static List<object[]> rows(Engine e, string db, string sql, string arg = null)
		{
			string alias = db == null || db.Equals(e.Database, StringComparison.OrdinalIgnoreCase) ? "main" : db == "temp" ? "temp" : null;
			if (alias == null && e.Query("PRAGMA database_list", null).Rows.Any(r => db.Equals((string)r[1], StringComparison.OrdinalIgnoreCase)))
				alias = db;
			if (alias != null)
				return e.Query(string.Format(sql, Engine.Q(alias), "'" + alias.Replace("'", "''") + "'"), _ => arg).Rows;
			var path = Engine.FileOf(e.Server, db);
			if (path == null) return new List<object[]>();
			using var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false, Mode = SqliteOpenMode.ReadOnly }.ToString());
			c.Open();
			using var cmd = c.CreateCommand();
			cmd.CommandText = string.Format(sql, "main", "'main'");
			if (arg != null) cmd.Parameters.AddWithValue("@n", arg);
			var result = new List<object[]>();
			using var r = cmd.ExecuteReader();
			while (r.Read())
			{
				var row = new object[r.FieldCount];
				for (int i = 0; i < row.Length; i++) row[i] = r.IsDBNull(i) ? null : r.GetValue(i);
				result.Add(row);
			}
			return result;
		}

		private static List<Obj> objects(Engine e, string db)
		{
			var list = new List<Obj>();
			foreach (var r in rows(e, db, "SELECT type, name, sql FROM {0}.sqlite_master WHERE type IN ('table', 'view')"))
			{
				string name = (string)r[1];
				if (name.StartsWith("sqlite_", StringComparison.OrdinalIgnoreCase) || name == "@@DBTS" || (db == "temp" && !name.StartsWith("#"))) continue;
				int dot = name.IndexOf('.');
				var o = new Obj
				{
					Schema = dot > 0 ? name.Substring(0, dot) : "dbo",
					Name = dot > 0 ? name.Substring(dot + 1) : name,
					Type = (string)r[0] == "view" ? "V" : "U",
					Sql = r[2] as string,
				};
				o.Id = Hash(o.Schema + "." + o.Name);
				list.Add(o);
			}
			return list;
		}

		/// <summary>OBJECT_ID: the id of a table or view named with one to three parts (a temporary table, #name, in
		/// tempdb); null for what does not exist, and for other object types (there are no procedures or functions).</summary>
		public static object ObjectId(Engine e, string name, string type)
		{
			var parts = TSql.SplitName(name);
			if (parts == null || parts.Count > 3) return null;
			string obj = parts[^1], schema = parts.Count > 1 ? parts[^2] : null, db = parts.Count > 2 ? parts[^3] : null;
			if (string.IsNullOrEmpty(schema)) schema = "dbo";
			string view = (schema + "." + obj).ToLowerInvariant();
			if (viewColumns.ContainsKey(view) || view is "sys.tables" or "sys.views" or "sys.procedures")
				return type == null || type.Trim().Equals("V", StringComparison.OrdinalIgnoreCase) ? -Hash(view) : null;   // system views: negative ids
			bool temp = obj.StartsWith("#");
			if (temp && !(db == null || db.Equals("tempdb", StringComparison.OrdinalIgnoreCase))) return null;
			if (!temp && db != null && Engine.FileOf(e.Server, db) == null) return null;
			var found = objects(e, temp ? "temp" : db).FirstOrDefault(o => o.Name.Equals(obj, StringComparison.OrdinalIgnoreCase)
				&& (temp || o.Schema.Equals(schema, StringComparison.OrdinalIgnoreCase)));
			if (found == null) return null;
			if (type != null && !type.Trim().Equals(found.Type, StringComparison.OrdinalIgnoreCase)) return null;
			return found.Id;
		}

		public static object ObjectName(Engine e, string db, long id)
			=> objects(e, db).Where(o => o.Id == id).Select(o => o.Name).FirstOrDefault();

		private static List<(string name, long id)> schemas(Engine e, string db)
		{
			var list = new List<(string, long)> { ("dbo", 1), ("guest", 2), ("INFORMATION_SCHEMA", 3), ("sys", 4) };
			foreach (var s in objects(e, db).Select(o => o.Schema).Distinct(StringComparer.OrdinalIgnoreCase))
				if (!list.Any(x => x.Item1.Equals(s, StringComparison.OrdinalIgnoreCase))) list.Add((s, Hash("schema " + s)));
			return list;
		}

		public static object SchemaName(Engine e, long id) => schemas(e, null).Where(s => s.id == id).Select(s => s.name).FirstOrDefault();

		public static object SchemaId(Engine e, string name)
			=> schemas(e, null).Where(s => s.name.Equals(name, StringComparison.OrdinalIgnoreCase)).Select(s => (object)s.id).FirstOrDefault();

		/// <summary>
		/// A table with no row in sqlite_sequence, such as one that has never had a row inserted,
		/// gives null here, where SQL Server's IDENT_CURRENT gives the identity seed.
		/// </summary>
		public static object IdentCurrent(Engine e, string table)
		{
			var parts = TSql.SplitName(table);
			if (parts == null) return null;
			string schema = parts.Count > 1 ? parts[^2] : null;
			string local = string.IsNullOrEmpty(schema) || schema.Equals("dbo", StringComparison.OrdinalIgnoreCase) ? parts[^1] : schema + "." + parts[^1];
			var r = rows(e, parts.Count > 2 ? parts[^3] : null, "SELECT seq FROM {0}.sqlite_sequence WHERE name = @n", local);
			return r.Count == 0 ? null : r[0][0];
		}

		// ---- columns ----

		private sealed class Col
		{
			public string Name, Default;
			public SqlType Type;
			public bool Nullable, Identity;
			public int Ordinal;
		}

		private static List<Col> columns(Engine e, string db, Obj o)
		{
			string local = o.Schema.Equals("dbo", StringComparison.OrdinalIgnoreCase) ? o.Name : o.Schema + "." + o.Name;
			var list = new List<Col>();
			foreach (var r in rows(e, db, "SELECT cid, name, type, \"notnull\", dflt_value FROM pragma_table_info(@n, {1})", local))
			{
				string name = (string)r[1], decl = (string)r[2];
				var c = new Col { Ordinal = (int)(long)r[0] + 1, Name = name, Nullable = (long)r[3] == 0, Default = r[4] as string };
				if (decl.Equals("INTEGER", StringComparison.OrdinalIgnoreCase) && o.Sql != null)
				{
					var m = Regex.Match(o.Sql, "\"" + Regex.Escape(name) + "\"\\s+INTEGER\\s*/\\*(\\w+)\\*/", RegexOptions.IgnoreCase);
					if (m.Success) { c.Identity = true; c.Nullable = false; decl = m.Groups[1].Value; }
				}
				c.Type = SqlType.Parse(decl) ?? SqlType.NVarCharMax;
				list.Add(c);
			}
			return list;
		}

		private static readonly Dictionary<string, int> typeIds = new Dictionary<string, int>
		{
			["image"] = 34, ["text"] = 35, ["uniqueidentifier"] = 36, ["date"] = 40, ["time"] = 41, ["datetime2"] = 42,
			["datetimeoffset"] = 43, ["tinyint"] = 48, ["smallint"] = 52, ["int"] = 56, ["smalldatetime"] = 58, ["real"] = 59,
			["money"] = 60, ["datetime"] = 61, ["float"] = 62, ["ntext"] = 99, ["bit"] = 104, ["decimal"] = 106,
			["smallmoney"] = 122, ["bigint"] = 127, ["varbinary"] = 165, ["varchar"] = 167, ["binary"] = 173, ["char"] = 175,
			["timestamp"] = 189, ["nvarchar"] = 231, ["nchar"] = 239, ["xml"] = 241,
		};

		private static long maxLength(SqlType t)
		{
			switch (t.Name)
			{
				case "nvarchar": case "nchar": return t.Length < 0 ? -1 : 2 * t.Length;
				case "varchar": case "char": case "binary": case "varbinary": return t.Length;
				case "xml": return -1;
				case "tinyint": case "bit": return 1;
				case "smallint": return 2;
				case "int": case "real": case "smalldatetime": case "smallmoney": return 4;
				case "date": return 3;
				case "time": return 5;
				case "datetimeoffset": return 10;
				case "decimal": return t.Precision <= 9 ? 5 : t.Precision <= 19 ? 9 : t.Precision <= 28 ? 13 : 17;
				case "uniqueidentifier": case "text": case "ntext": case "image": return 16;
				default: return 8;
			}
		}

		// ---- catalog views ----

		private static readonly Dictionary<string, string> viewColumns = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase)
		{
			["sys.databases"] = "name nvarchar(128) COLLATE TSQL_CI, database_id int, source_database_id int, create_date datetime, compatibility_level tinyint, collation_name nvarchar(128), user_access tinyint, user_access_desc nvarchar(60), is_read_only bit, state tinyint, state_desc nvarchar(60), recovery_model tinyint, recovery_model_desc nvarchar(60)",
			["sys.schemas"] = "name nvarchar(128) COLLATE TSQL_CI, schema_id int, principal_id int",
			["sys.objects"] = "name nvarchar(128) COLLATE TSQL_CI, object_id int, principal_id int, schema_id int, parent_object_id int, type char(2) COLLATE TSQL_CI, type_desc nvarchar(60), create_date datetime, modify_date datetime, is_ms_shipped bit, is_published bit, is_schema_published bit",
			["sys.columns"] = "object_id int, name nvarchar(128) COLLATE TSQL_CI, column_id int, system_type_id tinyint, user_type_id int, max_length smallint, precision tinyint, scale tinyint, collation_name nvarchar(128), is_nullable bit, is_identity bit, is_computed bit",
			["information_schema.tables"] = "TABLE_CATALOG nvarchar(128) COLLATE TSQL_CI, TABLE_SCHEMA nvarchar(128) COLLATE TSQL_CI, TABLE_NAME nvarchar(128) COLLATE TSQL_CI, TABLE_TYPE varchar(10) COLLATE TSQL_CI",
			["information_schema.columns"] = "TABLE_CATALOG nvarchar(128) COLLATE TSQL_CI, TABLE_SCHEMA nvarchar(128) COLLATE TSQL_CI, TABLE_NAME nvarchar(128) COLLATE TSQL_CI, COLUMN_NAME nvarchar(128) COLLATE TSQL_CI, ORDINAL_POSITION int, COLUMN_DEFAULT nvarchar(4000), IS_NULLABLE varchar(3), DATA_TYPE nvarchar(128) COLLATE TSQL_CI, CHARACTER_MAXIMUM_LENGTH int, NUMERIC_PRECISION tinyint, NUMERIC_SCALE int, COLLATION_NAME nvarchar(128)",
			["information_schema.schemata"] = "CATALOG_NAME nvarchar(128) COLLATE TSQL_CI, SCHEMA_NAME nvarchar(128) COLLATE TSQL_CI, SCHEMA_OWNER nvarchar(128)",
			["sys.syslanguages"] = "langid smallint, name nvarchar(128) COLLATE TSQL_CI, alias nvarchar(128) COLLATE TSQL_CI, lcid int, msglangid smallint",
			["information_schema.routines"] = "SPECIFIC_CATALOG nvarchar(128), SPECIFIC_SCHEMA nvarchar(128), SPECIFIC_NAME nvarchar(128) COLLATE TSQL_CI, ROUTINE_CATALOG nvarchar(128), ROUTINE_SCHEMA nvarchar(128) COLLATE TSQL_CI, ROUTINE_NAME nvarchar(128) COLLATE TSQL_CI, ROUTINE_TYPE nvarchar(20)",
		};

		/// <summary>The languages of the server (sys.syslanguages): id, name, English name, Windows LCID, id of its messages.</summary>
		private static readonly object[][] languages = new (long id, string name, string alias, long lcid, long msg)[]
		{
			(0, "us_english", "English", 1033, 1033), (1, "Deutsch", "German", 1031, 1031), (2, "Français", "French", 1036, 1036),
			(3, "日本語", "Japanese", 1041, 1041), (4, "Dansk", "Danish", 1030, 1030), (5, "Español", "Spanish", 3082, 3082),
			(6, "Italiano", "Italian", 1040, 1040), (7, "Nederlands", "Dutch", 1043, 1043), (8, "Norsk", "Norwegian", 2068, 2068),
			(9, "Português", "Portuguese", 2070, 2070), (10, "Suomi", "Finnish", 1035, 1035), (11, "Svenska", "Swedish", 1053, 1053),
			(12, "čeština", "Czech", 1029, 1029), (13, "magyar", "Hungarian", 1038, 1038), (14, "polski", "Polish", 1045, 1045),
			(15, "română", "Romanian", 1048, 1048), (16, "hrvatski", "Croatian", 1050, 1050), (17, "slovenčina", "Slovak", 1051, 1051),
			(18, "slovenski", "Slovenian", 1060, 1060), (19, "ελληνικά", "Greek", 1032, 1032), (20, "български", "Bulgarian", 1026, 1026),
			(21, "русский", "Russian", 1049, 1049), (22, "Türkçe", "Turkish", 1055, 1055), (23, "British", "British English", 2057, 1033),
			(24, "eesti", "Estonian", 1061, 1061), (25, "latviešu", "Latvian", 1062, 1062), (26, "lietuvių", "Lithuanian", 1063, 1063),
			(27, "Português (Brasil)", "Brazilian", 1046, 1046), (28, "繁體中文", "Traditional Chinese", 1028, 1028), (29, "한국어", "Korean", 1042, 1042),
			(30, "简体中文", "Simplified Chinese", 2052, 2052), (31, "Arabic", "Arabic", 1025, 1025), (32, "ไทย", "Thai", 1054, 1054),
			(33, "norsk (bokmål)", "Norwegian (Bokmål)", 1044, 2068),
		}.Select(l => new object[] { l.id, l.name, l.alias, l.lcid, l.msg }).ToArray();

		/// <summary>
		/// A catalog view (sys.databases, sys.objects, INFORMATION_SCHEMA.COLUMNS...) of database <paramref name="db"/>, filled
		/// into a temporary table from what is there; gives the table's name for the SQL. A view that the stand-in does not
		/// compute is an invalid object name, as on a server that lacks it.
		/// </summary>
		public static string View(Engine e, string db, string schema, string name, string written)
		{
			string key = (schema + "." + name).ToLowerInvariant();
			string table = key switch { "sys.tables" or "sys.views" or "sys.procedures" => "sys.objects", _ => key };
			if (!viewColumns.TryGetValue(table, out var cols)) throw new SqlError(208, $"Invalid object name '{written}'.");
			if (db != null && Engine.FileOf(e.Server, db) == null) throw new SqlError(208, $"Invalid object name '{written}'.");
			string dbName = db == null ? e.Database : Path.GetFileNameWithoutExtension(Engine.FileOf(e.Server, db));
			string temp = Engine.Q(dbName + "|" + key);
			var data = new List<object[]>();
			switch (key)
			{
				case "sys.databases":
					foreach (var d in Databases(e.Server))
					{
						bool ro = readOnly(d.path);
						// create_date is the file's creation time, and compatibility level, state
						// and recovery model are fixed, where SQL Server gives each database's own
						// values.
						data.Add(new object[] { d.name, d.id, null, Values.DateTimeText(File.GetCreationTime(d.path)), 110L, CollationName, 0L, "MULTI_USER", ro ? 1L : 0L, 0L, "ONLINE", 3L, "SIMPLE" });
					}
					break;
				case "sys.schemas":
					// Every schema gets principal_id 1 here, where SQL Server gives guest, sys and
					// INFORMATION_SCHEMA their own owners.
					foreach (var s in schemas(e, db)) data.Add(new object[] { s.name, s.id, 1L });
					break;
				// Only tables and views are listed, with the file's creation time as both create
				// and modify date; SQL Server's sys.objects also lists constraints, procedures and
				// other objects with their own times. sys.procedures is always empty here, and
				// sys.tables and sys.views get only the columns of sys.objects, fewer than SQL
				// Server's views have.
				case "sys.objects": case "sys.tables": case "sys.views": case "sys.procedures":
				{
					string created = Values.DateTimeText(File.GetCreationTime(Engine.FileOf(e.Server, dbName)));
					var ids = schemas(e, db);
					foreach (var o in objects(e, db))
						if (key == "sys.objects" || (key == "sys.tables" && o.Type == "U") || (key == "sys.views" && o.Type == "V"))
							data.Add(new object[] { o.Name, o.Id, null, ids.First(s => s.name.Equals(o.Schema, StringComparison.OrdinalIgnoreCase)).id, 0L, o.Type, o.Type == "U" ? "USER_TABLE" : "VIEW", created, created, 0L, 0L, 0L });
					break;
				}
				case "sys.columns":
					foreach (var o in objects(e, db))
						foreach (var c in columns(e, db, o))
						{
							// A type name missing from typeIds is reported as nvarchar (231), and
							// is_computed is always 0, whatever the column.
							long typeId = typeIds.TryGetValue(c.Type.Name, out var tid) ? tid : 231;
							data.Add(new object[] { o.Id, c.Name, (long)c.Ordinal, typeId, typeId, maxLength(c.Type), (long)c.Type.Precision, (long)c.Type.Scale,
								c.Type.IsString ? CollationName : null, c.Nullable ? 1L : 0L, c.Identity ? 1L : 0L, 0L });
						}
					break;
				case "information_schema.tables":
					foreach (var o in objects(e, db)) data.Add(new object[] { dbName, o.Schema, o.Name, o.Type == "U" ? "BASE TABLE" : "VIEW" });
					break;
				case "information_schema.columns":
					foreach (var o in objects(e, db))
						foreach (var c in columns(e, db, o))
							data.Add(new object[] { dbName, o.Schema, o.Name, c.Name, (long)c.Ordinal, c.Default, c.Nullable ? "YES" : "NO", c.Type.Name,
								c.Type.IsString || c.Type.IsBinary ? (object)(long)c.Type.Length : null, c.Type.Name == "decimal" ? (object)(long)c.Type.Precision : null,
								c.Type.Name == "decimal" ? (object)(long)c.Type.Scale : null, c.Type.IsString ? CollationName : null });
					break;
				case "sys.syslanguages":
					// Only five columns are given, where SQL Server's sys.syslanguages also
					// carries date format, first day of week and month and day names.
					foreach (var l in languages) data.Add(l);
					break;
				case "information_schema.schemata":
					// SCHEMA_OWNER is always dbo here, where SQL Server gives each schema's actual
					// owner.
					foreach (var s in schemas(e, db)) data.Add(new object[] { dbName, s.name, "dbo" });
					break;
			}
			e.Exec($"DROP TABLE IF EXISTS temp.{temp}");
			e.Exec($"CREATE TEMP TABLE {temp} ({cols})");
			int n = cols.Split(',').Length;
			string insert = $"INSERT INTO temp.{temp} VALUES ({string.Join(", ", Enumerable.Range(0, n).Select(i => "@c" + i))})";
			foreach (var row in data)
				e.Query(insert, p => row[int.Parse(p.Substring(2))]);
			return "temp." + temp;
		}
	}
}
