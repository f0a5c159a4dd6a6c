// The execution of a T-SQL batch by the SQL Server stand-in (see Program.cs): statement by statement, with the batch's
// variables, IF/ELSE, transactions, DDL (CREATE/DROP/ALTER TABLE, INDEX, VIEW, DATABASE) and the results as TDS tokens.
// A statement the stand-in does not run ends the batch with SQL Server's error for it; so does any other error.
using System;
using System.Collections.Generic;
using System.Linq;
using System.Text.RegularExpressions;
using SQLitePCL;

namespace SqlServerStandIn
{
	public sealed class Batch
	{
		public sealed class Var
		{
			public SqlType Type;
			public object Value;
		}

		public readonly Session S;
		public Engine E => S.Engine;
		private readonly TdsWriter w;
		private readonly bool rpc;
		public readonly Dictionary<string, Var> Vars;
		private readonly List<string> tableVars = new List<string>();
		private bool returned;

		private static readonly HashSet<string> setOptions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{
			"ANSI_NULLS", "ANSI_PADDING", "ANSI_WARNINGS", "ANSI_NULL_DFLT_ON", "ANSI_NULL_DFLT_OFF", "ANSI_DEFAULTS", "ARITHABORT",
			"ARITHIGNORE", "CONCAT_NULL_YIELDS_NULL", "QUOTED_IDENTIFIER", "NUMERIC_ROUNDABORT", "XACT_ABORT", "NO_BROWSETABLE",
			"CURSOR_CLOSE_ON_COMMIT", "IDENTITY_INSERT", "TRANSACTION", "LANGUAGE", "DATEFORMAT", "DATEFIRST", "DEADLOCK_PRIORITY",
			"LOCK_TIMEOUT", "TEXTSIZE", "CONTEXT_INFO", "STATISTICS",
		};

		public Batch(Session session, TdsWriter writer, bool inRpc, Dictionary<string, Var> vars = null)
		{
			S = session;
			w = writer;
			rpc = inRpc;
			Vars = vars ?? new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
		}

		public void Run(string text)
		{
			var statements = TSql.Parse(TSql.Lex(text));
			try
			{
				foreach (var st in statements)
				{
					if (returned) break;
					exec(st);
				}
			}
			finally
			{
				foreach (var t in tableVars)
					try { E.Exec("DROP TABLE IF EXISTS temp." + Engine.Q(t)); } catch (SqlError) { }
			}
		}

		public void CheckVariable(string name)
		{
			if (!Vars.ContainsKey(name)) throw new SqlError(137, $"Must declare the scalar variable \"{name}\".", 15);
		}

		public SqlType VariableType(string name) => Vars.TryGetValue(name, out var v) ? v.Type : null;
		public bool IsTableVar(string name) => tableVars.Contains(name, StringComparer.OrdinalIgnoreCase);

		private object bind(string name)
		{
			if (Vars.TryGetValue(name, out var v)) return v.Value;
			throw new SqlError(137, $"Must declare the scalar variable \"{name}\".", 15);
		}

		private byte doneToken => rpc ? (byte)0xFF : (byte)0xFD;

		private void result(ResultSet rs)
		{
			w.ColMetadata(rs.Cols);
			if (S.NoBrowseTable) w.BrowseInfo(rs.Cols);
			if (!S.FmtOnly)
				foreach (var row in rs.Rows) w.Row(rs.Cols, row);
			w.Done((ushort)(TdsWriter.DoneMore | TdsWriter.DoneCount), TdsWriter.CmdSelect, S.FmtOnly ? 0 : rs.Rows.Count, doneToken);
		}

		private void count(ushort cmd, long n)
			=> w.Done((ushort)(TdsWriter.DoneMore | (S.NoCount ? 0 : TdsWriter.DoneCount)), cmd, n, doneToken);

		private void done() => w.Done(TdsWriter.DoneMore, 0, 0, doneToken);

		private void exec(Stmt st)
		{
			switch (st)
			{
				case BlockStmt block:
					foreach (var s in block.Body)
					{
						if (returned) return;
						exec(s);
					}
					return;
				case IfStmt f:
					if (truth(f.Cond)) exec(f.Then);
					else if (f.Else != null) exec(f.Else);
					return;
				case SimpleStmt s:
					bool committed = simple(s);
					S.SyncTransaction(w, committed);
					return;
			}
		}

		private bool truth(List<Tok> cond)
		{
			string e = new Rewrite(this).Expr(TSql.Nodes(cond));
			return E.Query("SELECT CASE WHEN " + e + " THEN 1 ELSE 0 END", bind).Rows[0][0] is long l && l == 1;
		}

		private object eval(List<Node> expr)
		{
			var rw = new Rewrite(this);
			return E.Query("SELECT " + rw.Expr(expr), bind).Rows[0][0];
		}

		private void assign(string name, object value)
		{
			var v = Vars[name];
			v.Value = v.Type == null ? value : Functions.Convert(v.Type.ToString(), value, null);
		}

		/// <summary>Runs one statement; true when it committed the transaction.</summary>
		private bool simple(SimpleStmt st)
		{
			var t = st.Toks;
			var first = t[0];
			string kw = first.K == TK.Word ? first.V.ToUpperInvariant() : first.Op("(") ? "SELECT" : null;
			switch (kw)
			{
				case "SELECT": case "WITH":
					if (TSql.Nodes(t).Any(n => n.IsAny("INSERT", "UPDATE", "DELETE"))) dml(t, TSql.Nodes(t).First(n => n.IsAny("INSERT", "UPDATE", "DELETE")).T.V.ToUpperInvariant());
					else query(t);
					return false;
				case "INSERT": case "UPDATE": case "DELETE":
					dml(t, kw);
					return false;
				case "CREATE": create(TSql.Nodes(t)); done(); return false;
				case "DROP": drop(TSql.Nodes(t)); done(); return false;
				case "ALTER": alter(TSql.Nodes(t)); done(); return false;
				case "TRUNCATE": truncate(TSql.Nodes(t)); done(); return false;
				case "DECLARE": declare(TSql.Nodes(t, 1)); return false;
				case "SET": set(t); return false;
				case "PRINT":
					w.Message(0, 1, 0, Values.ToText(eval(TSql.Nodes(t, 1))) ?? "", S.ServerName);
					return false;
				case "EXEC": case "EXECUTE": execute(TSql.Nodes(t, 1)); return false;
				case "USE":
					if (t.Count != 2 || !t[1].IsName) throw new SqlError(102, "Incorrect syntax near 'USE'.", 15);
					S.UseDatabase(t[1].V, w);
					return false;
				case "BEGIN":
					if (t.Count > 1 && t[1].Is("DISTRIBUTED")) throw SqlError.Unsupported("DISTRIBUTED");
					S.BeginTransaction();
					return false;
				case "COMMIT":
					return S.CommitTransaction();
				case "ROLLBACK":
					S.RollbackTransaction(t.Count > 2 && t[1].IsAny("TRAN", "TRANSACTION") && t[2].IsName ? t[2].V : null);
					return false;
				case "SAVE":
					if (t.Count < 3 || !t[2].IsName) throw new SqlError(102, "Incorrect syntax near 'SAVE'.", 15);
					S.SaveTransaction(t[2].V);
					return false;
				case "RETURN":
					returned = true;
					return false;
				case "RAISERROR": raiserror(TSql.Nodes(t, 1)); return false;
				case "THROW":
				{
					var args = TSql.SplitComma(TSql.Nodes(t, 1));
					if (args.Count != 3) throw SqlError.Unsupported("THROW");
					throw new SqlError((int)Values.ToLong(eval(args[0]), SqlType.Int), Values.ToText(eval(args[1])), 16, (byte)Values.ToLong(eval(args[2]), SqlType.Int));
				}
			}
			if (first.K == TK.Word && TSql.IsStarter(first.V)) throw SqlError.Unsupported(first.V.ToUpperInvariant());
			if (st.First && first.IsName)
			{
				int j = 0;
				var parts = Rewrite.Chain(TSql.Nodes(t), ref j);
				throw new SqlError(2812, $"Could not find stored procedure '{string.Join(".", parts)}'.");
			}
			if (first.K == TK.Word) throw SqlError.Unsupported(first.V.ToUpperInvariant());
			throw new SqlError(102, $"Incorrect syntax near '{first}'.", 15);
		}

		private void query(List<Tok> t)
		{
			var rw = new Rewrite(this);
			string sql = rw.Statement(t);
			if (rw.IntoTable != null) { selectInto(rw, sql); return; }
			var rs = run(rw, sql, rw.Star ? null : rw.Types(sql), rw.Star ? null : rw.Names);
			S.RowCount = rs.Rows.Count;
			if (rw.AssignVars.Count > 0)
			{
				if (rs.Rows.Count > 0)
					for (int k = 0; k < rw.AssignVars.Count; k++) assign(rw.AssignVars[k], rs.Rows[^1][k]);
				return;
			}
			result(rs);
		}

		private void selectInto(Rewrite rw, string sql)
		{
			var rs = run(rw, sql, rw.Star ? null : rw.Types(sql), rw.Star ? null : rw.Names);
			foreach (var c in rs.Cols)
				if (string.IsNullOrEmpty(c.Name)) throw new SqlError(1038, "An object or column name is missing or empty. For SELECT INTO statements, verify each column has a name.", 15);
			string name = rw.IntoTable[^1];
			string table = name.StartsWith("#") ? "temp." + Engine.Q(name) : rw.TableRef(rw.IntoTable, out _, out _);
			string target = name.StartsWith("#") ? "TEMP TABLE " + Engine.Q(name) : "TABLE " + table;
			// The new table's columns get only a name, a type and, for strings, the
			// case-insensitive collation: no NOT NULL and no IDENTITY, where SQL Server's SELECT
			// INTO keeps a source column's nullability and identity property.
			E.Exec("CREATE " + target + " (" + string.Join(", ", rs.Cols.Select(c => Engine.Q(c.Name) + " " + c.Type.Declaration + (c.Type.IsString ? " COLLATE TSQL_CI" : ""))) + ")");
			string insert = $"INSERT INTO {table} VALUES ({string.Join(", ", rs.Cols.Select((c, k) => "@c" + k))})";
			foreach (var row in rs.Rows) E.Query(insert, p => row[int.Parse(p.Substring(2))]);
			S.RowCount = rs.Rows.Count;
			count(TdsWriter.CmdInsert, rs.Rows.Count);
		}

		private void dml(List<Tok> t, string verb)
		{
			var rw = new Rewrite(this);
			string sql = rw.Statement(t);
			ushort cmd = verb == "INSERT" ? TdsWriter.CmdInsert : verb == "UPDATE" ? TdsWriter.CmdUpdate : TdsWriter.CmdDelete;
			if (S.FmtOnly) { count(cmd, 0); return; }
			var setVars = rw.SetVarsSelect == null ? null : run(rw, rw.SetVarsSelect, null, null);
			// The rows before the update, by their rowid, for OUTPUT's DELETED.x of the columns it assigns.
			if (rw.DeletedFrom != null) run(rw, $"CREATE TEMP TABLE \"__deleted\" AS SELECT rowid AS \"__rowid\", * FROM {rw.DeletedFrom}", null, null);
			ResultSet rs;
			try { rs = run(rw, sql, null, null); }
			finally { if (rw.DeletedFrom != null) E.Exec("DROP TABLE temp.\"__deleted\""); }
			S.RowCount = rw.Returning ? rs.Rows.Count : rs.Changes;
			if (setVars?.Rows.Count > 0)
				for (int k = 0; k < rw.SetVars.Count; k++) assign(rw.SetVars[k], setVars.Rows[^1][k]);
			if (verb == "INSERT" && rw.InsertTarget is var (alias, table)
				&& E.Query($"SELECT sql FROM {Engine.Q(alias)}.sqlite_master WHERE type = 'table' AND name = @n", _ => table).Rows.FirstOrDefault()?[0] is string create
				&& create.Contains("AUTOINCREMENT", StringComparison.OrdinalIgnoreCase))
				S.ScopeIdentity = raw.sqlite3_last_insert_rowid(E.Db);
			if (rw.OutputInto != null)
			{
				string insert = $"INSERT INTO {rw.OutputInto} VALUES ({string.Join(", ", rs.Cols.Select((c, k) => "@c" + k))})";
				foreach (var row in rs.Rows) E.Query(insert, p => row[int.Parse(p.Substring(2))]);
				count(cmd, rs.Rows.Count);
			}
			else if (rw.Returning) result(rs);
			else count(cmd, rs.Changes);
		}

		/// <summary>Runs a rewritten statement; a missing table is reported by the name the T-SQL gave it.</summary>
		private ResultSet run(Rewrite rw, string sql, IList<SqlType> types, IList<string> names)
		{
			try
			{
				return E.Query(sql, bind, types, names);
			}
			catch (SqlError e) when (e.Number == 208)
			{
				var m = Regex.Match(e.Message, "^Invalid object name '(.*)'\\.$");
				string name = m.Groups[1].Value;
				if (m.Success && (rw.Written.TryGetValue(name, out var written) || (name.Contains('.') && rw.Written.TryGetValue(name.Substring(name.IndexOf('.') + 1), out written))))
					throw new SqlError(208, $"Invalid object name '{written}'.");
				throw;
			}
		}

		// ---- variables and SET ----

		private void declare(List<Node> ns)
		{
			foreach (var item in TSql.SplitComma(ns))
			{
				if (item.Count < 2 || item[0].T?.K != TK.Var) throw new SqlError(102, "Incorrect syntax near 'DECLARE'.", 15);
				string name = item[0].T.V;
				int k = item[1].Is("AS") ? 2 : 1;
				if (Vars.ContainsKey(name) || IsTableVar(name))
					throw new SqlError(134, $"The variable name '{name}' has already been declared. Variable names must be unique within a query batch or stored procedure.", 15);
				if (item[k].Is("TABLE"))
				{
					E.Exec("CREATE TEMP TABLE " + Engine.Q(name) + " (" + tableDefs(new Rewrite(this), item[k + 1].Kids, null, out _) + ")");
					tableVars.Add(name);
					continue;
				}
				if (item[k].Is("CURSOR")) throw SqlError.Unsupported("CURSOR");
				int eq = item.FindIndex(k, n => n.Op("="));
				string typeText = TSql.TypeText(item.GetRange(k, (eq < 0 ? item.Count : eq) - k));
				var type = SqlType.Parse(typeText) ?? throw new SqlError(2715, $"Column, parameter, or variable #1: Cannot find data type {typeText}.");
				Vars[name] = new Var { Type = type };
				if (eq >= 0) assign(name, eval(item.GetRange(eq + 1, item.Count - eq - 1)));
			}
		}

		private void set(List<Tok> t)
		{
			if (t.Count < 2) throw new SqlError(102, "Incorrect syntax near 'SET'.", 15);
			if (t[1].K == TK.Var)
			{
				string name = t[1].V;
				CheckVariable(name);
				int k = 2;
				string op = null;
				if (k < t.Count && t[k].K == TK.Op && t[k].V is "+" or "-" or "*" or "/" or "%" or "&" or "|" or "^" && k + 1 < t.Count && t[k + 1].Op("=")) { op = t[k].V; k++; }
				if (k >= t.Count || !t[k].Op("=")) throw new SqlError(102, $"Incorrect syntax near '{name}'.", 15);
				var expr = TSql.Nodes(t, k + 1);
				if (op != null)
					expr = new List<Node> { new Node { T = t[1] }, new Node { T = new Tok(TK.Op, op) }, new Node { Kids = expr } };
				assign(name, eval(expr));
				return;
			}
			string option = t[1].V.ToUpperInvariant();
			bool on = t[^1].Is("ON");
			switch (option)
			{
				case "NOCOUNT": S.NoCount = on; return;
				case "FMTONLY": S.FmtOnly = on; return;
				case "NO_BROWSETABLE": S.NoBrowseTable = on; return;
				case "ROWCOUNT":
					if (t.Count == 3 && t[2].K == TK.Num && t[2].V == "0") return;
					throw SqlError.Unsupported("ROWCOUNT");
				case "IMPLICIT_TRANSACTIONS": case "NOEXEC": case "PARSEONLY": case "SHOWPLAN_XML": case "SHOWPLAN_ALL": case "SHOWPLAN_TEXT":
					if (!on) return;
					throw SqlError.Unsupported(option);
			}
			// Options the stand-in has no use for; SET ANSI_NULLS, QUOTED_IDENTIFIER ON names several.
			for (int k = 1; k < t.Count; k += 2)
			{
				// Each listed option is accepted whatever its value and has no effect, where SQL
				// Server would change its behaviour; SET ANSI_NULLS OFF, for one, makes = NULL
				// comparisons true there but changes nothing here.
				if (!setOptions.Contains(t[k].V)) throw new SqlError(102, $"Incorrect syntax near '{t[k].V}'.", 15);
				if (!(k + 1 < t.Count && t[k + 1].Op(","))) return;
			}
		}

		private void execute(List<Node> ns)
		{
			if (ns.Count == 0) throw new SqlError(102, "Incorrect syntax near 'EXEC'.", 15);
			if (ns[0].G)
			{
				// EXEC ('...'): dynamic SQL, with variables of its own.
				new Batch(S, w, rpc).Run(Values.ToText(eval(ns[0].Kids)) ?? "");
				return;
			}
			int j = ns.Count > 2 && ns[0].T.K == TK.Var && ns[1].Op("=") ? 2 : 0;
			var parts = Rewrite.Chain(ns, ref j) ?? throw new SqlError(102, "Incorrect syntax near 'EXEC'.", 15);
			string proc = string.Join(".", parts);
			if (parts[^1].Equals("sp_executesql", StringComparison.OrdinalIgnoreCase) && parts.Count <= 2)
			{
				var args = TSql.SplitComma(ns, j);
				if (args.Count == 0) throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
				var statement = Values.ToText(eval(args[0]));
				var vars = DeclareParameters(args.Count > 1 ? Values.ToText(eval(args[1])) : null);
				// Arguments after the first two are taken only by name (@p = value); a positional
				// one, which SQL Server accepts, throws as unsupported.
				for (int k = 2; k < args.Count; k++)
				{
					var a = args[k];
					if (a.Count < 3 || a[0].T?.K != TK.Var || !a[1].Op("=")) throw SqlError.Unsupported("EXEC");
					if (!vars.TryGetValue(a[0].T.V, out var v)) throw new SqlError(8145, $"{a[0].T.V} is not a parameter for procedure sp_executesql.");
					// A value marked OUTPUT is passed in, but the inner batch's final value is
					// never copied back to the caller's variable as SQL Server does.
					var value = eval(a.GetRange(2, a.Count - 2).TakeWhile(n => !n.IsAny("OUTPUT", "OUT")).ToList());
					v.Value = v.Type == null ? value : Functions.Convert(v.Type.ToString(), value, null);
				}
				new Batch(S, w, rpc, vars).Run(statement ?? "");
				return;
			}
			// Every procedure other than sp_executesql, SQL Server's own system procedures
			// included, is reported missing with error 2812.
			throw new SqlError(2812, $"Could not find stored procedure '{proc}'.");
		}

		/// <summary>The parameters that sp_executesql declares ("@a int, @b nvarchar(50) output").</summary>
		public static Dictionary<string, Var> DeclareParameters(string definitions)
		{
			var vars = new Dictionary<string, Var>(StringComparer.OrdinalIgnoreCase);
			if (string.IsNullOrWhiteSpace(definitions)) return vars;
			foreach (var item in TSql.SplitComma(TSql.Nodes(TSql.Lex(definitions))))
			{
				if (item.Count < 2 || item[0].T?.K != TK.Var) throw new SqlError(102, $"Incorrect syntax near '{definitions}'.", 15);
				int end = item.FindIndex(1, n => n.IsAny("OUTPUT", "OUT", "READONLY") || n.Op("="));
				var typeNodes = item.GetRange(1, (end < 0 ? item.Count : end) - 1);
				if (typeNodes.Count > 0 && typeNodes[0].Is("AS")) typeNodes.RemoveAt(0);
				string typeText = TSql.TypeText(typeNodes);
				vars[item[0].T.V] = new Var { Type = SqlType.Parse(typeText) ?? throw new SqlError(2715, $"Column, parameter, or variable #1: Cannot find data type {typeText}.") };
			}
			return vars;
		}

		private void raiserror(List<Node> ns)
		{
			if (ns.Count == 0 || !ns[0].G) throw new SqlError(102, "Incorrect syntax near 'RAISERROR'.", 15);
			// Only the parenthesised arguments are read; anything after them, such as WITH NOWAIT,
			// LOG or SETERROR, is ignored here, although in SQL Server these flush the message,
			// log it or set @@ERROR.
			var args = TSql.SplitComma(ns[0].Kids);
			if (args.Count < 3) throw new SqlError(102, "Incorrect syntax near 'RAISERROR'.", 15);
			object msg = eval(args[0]);
			long severity = Values.ToLong(eval(args[1]), SqlType.Int), state = Values.ToLong(eval(args[2]), SqlType.Int);
			int number = msg is long l ? (int)l : 50000;
			// A numeric first argument is not looked up in sys.messages as SQL Server does: the
			// text is simply "Error n.", with severity and state taken from the call.
			string text = msg is long ? $"Error {number}." : Values.ToText(msg);
			int next = 3;
			// Each format specification becomes its argument's plain text, or "(null)" once the
			// arguments run out; flags, width and precision are matched but not applied. For
			// example, RAISERROR('%5d', 10, 1, 7) gives "7" here, where SQL Server pads it to "
			// 7".
			text = Regex.Replace(text, @"%[-+ 0#]*\d*(?:\.\d+)?(?:l|h|I64)?[sdiuxXo]", m => next < args.Count ? Values.ToText(eval(args[next++])) ?? "(null)" : "(null)");
			if (severity <= 10) { w.Message(number, (byte)state, (byte)severity, text, S.ServerName); return; }
			// Severities 19 to 25 are raised as ordinary errors here; SQL Server requires WITH LOG
			// for them and ends the connection from 20 up. Values above 25 become 25, as in SQL
			// Server.
			throw new SqlError(number, text, (byte)Math.Min(severity, 25), (byte)state);
		}

		// ---- DDL ----

		private void create(List<Node> ns)
		{
			if (ns.Count < 3) throw new SqlError(102, "Incorrect syntax near 'CREATE'.", 15);
			var rw = new Rewrite(this);
			if (ns[1].Is("TABLE")) { createTable(rw, ns); return; }
			if (ns[1].IsAny("UNIQUE", "CLUSTERED", "NONCLUSTERED", "INDEX")) { createIndex(rw, ns); return; }
			if (ns[1].Is("VIEW"))
			{
				int j = 2;
				var parts = Rewrite.Chain(ns, ref j);
				string target = rw.TableRef(parts, out _, out _);
				string columns = j < ns.Count && ns[j].G ? " (" + string.Join(", ", ns[j].Kids.Where(k => !k.Op(",")).Select(k => Engine.Q(k.T.V))) + ")" : "";
				int a = ns.FindIndex(j, n => n.Is("AS"));
				if (a < 0) throw new SqlError(102, "Incorrect syntax near 'VIEW'.", 15);
				E.Exec("CREATE VIEW " + target + columns + " AS " + rw.Seq(ns.GetRange(a + 1, ns.Count - a - 1), false));
				return;
			}
			if (ns[1].Is("DATABASE")) { S.CreateDatabase(ns[2].T.V); return; }
			if (ns[1].Is("SCHEMA")) return;   // a schema is the prefix of its tables' names: nothing to create
			throw SqlError.Unsupported(ns[1].T?.V.ToUpperInvariant() ?? "CREATE");
		}

		private void createTable(Rewrite rw, List<Node> ns)
		{
			int j = 2;
			var parts = Rewrite.Chain(ns, ref j);
			if (parts == null || j >= ns.Count || !ns[j].G) throw new SqlError(102, "Incorrect syntax near 'TABLE'.", 15);
			bool temp = parts[^1].StartsWith("#");
			string target = temp ? "TEMP TABLE " + Engine.Q(parts[^1]) : "TABLE " + rw.TableRef(parts, out _, out _);
			string defs = tableDefs(rw, ns[j].Kids, parts, out long? seed);
			for (int k = j + 1; k < ns.Count; k++)
			{
				if (ns[k].IsAny("ON", "TEXTIMAGE_ON", "FILESTREAM_ON") && k + 1 < ns.Count) { k++; continue; }
				if (ns[k].Is("WITH") && k + 1 < ns.Count && ns[k + 1].G) { k++; continue; }
				throw new SqlError(102, $"Incorrect syntax near '{ns[k]}'.", 15);
			}
			E.Exec("CREATE " + target + " (" + defs + ")");
			string schema = temp ? "temp" : parts.Count > 2 ? E.Alias(parts[^3], string.Join(".", parts)) ?? "main" : "main";
			string local = parts.Count > 1 && !string.IsNullOrEmpty(parts[^2]) && !parts[^2].Equals("dbo", StringComparison.OrdinalIgnoreCase) ? parts[^2] + "." + parts[^1] : parts[^1];
			if (seed != null && seed != 1)
				E.Query($"INSERT INTO {Engine.Q(schema)}.sqlite_sequence (name, seq) VALUES (@n, @s)", p => p == "@n" ? local : (object)(seed.Value - 1));
			rowVersion(schema, local);
		}

		/// <summary>
		/// A rowversion (timestamp) column of the table gets the next value of its database's counter (@@DBTS, the one row of
		/// the SQLite table "@@DBTS" in the same file, which the catalog leaves out) at each insert and each update of its row,
		/// as 8 bytes: two SQLite triggers do it. Rows already there (ALTER TABLE ADD) are numbered at once.
		/// </summary>
		private void rowVersion(string schema, string local)
		{
			string s = Engine.Q(schema) + ".", t = Engine.Q(local);
			var column = E.Query("SELECT name FROM pragma_table_info(@t, @s) WHERE type = 'timestamp'", p => p == "@t" ? local : schema).Rows.FirstOrDefault()?[0] as string;
			if (column == null) return;
			string c = Engine.Q(column);
			E.Exec($"CREATE TABLE IF NOT EXISTS {s}\"@@DBTS\" (v INTEGER NOT NULL)");
			E.Exec($"INSERT INTO {s}\"@@DBTS\" (v) SELECT 2000 WHERE NOT EXISTS (SELECT 1 FROM {s}\"@@DBTS\")");
			string next = $"UPDATE \"@@DBTS\" SET v = v + 1; UPDATE {t} SET {c} = (SELECT tsql_convert('timestamp', v) FROM \"@@DBTS\") WHERE rowid = NEW.rowid;";
			E.Exec($"CREATE TRIGGER IF NOT EXISTS {s}{Engine.Q(local + "." + column + ".insert")} AFTER INSERT ON {t} BEGIN {next} END");
			// Not when the statement itself set the column (the insert trigger's own update).
			E.Exec($"CREATE TRIGGER IF NOT EXISTS {s}{Engine.Q(local + "." + column + ".update")} AFTER UPDATE ON {t} WHEN NEW.{c} IS OLD.{c} BEGIN {next} END");
			E.Exec($"UPDATE {s}{t} SET {c} = NULL WHERE {c} IS NULL");
		}

		/// <summary>The columns and constraints of CREATE TABLE (and of a table variable) in SQLite's form.</summary>
		private string tableDefs(Rewrite rw, List<Node> kids, List<string> table, out long? seed)
		{
			seed = null;
			var items = TSql.SplitComma(kids);
			string pkSingle = null;
			foreach (var item in items)
			{
				int k = item.Count > 2 && item[0].Is("CONSTRAINT") ? 2 : 0;
				if (isConstraint(item, k) && item[k].Is("PRIMARY"))
				{
					var g = item.FirstOrDefault(n => n.G);
					var cols = g == null ? null : TSql.SplitComma(g.Kids);
					if (cols != null && cols.Count == 1) pkSingle = cols[0][0].T.V;
				}
			}
			var defs = new List<string>();
			string identityColumn = null;
			foreach (var item in items)
			{
				if (item.Count == 0) throw new SqlError(102, "Incorrect syntax near ','.", 15);
				int k = item[0].Is("CONSTRAINT") ? 2 : 0;
				if (isConstraint(item, k))
				{
					string c = tableConstraint(rw, item, identityColumn);
					if (c != null) defs.Add(c);
					continue;
				}
				defs.Add(columnDef(rw, item, pkSingle, ref identityColumn, ref seed));
			}
			return string.Join(", ", defs);
		}

		private static bool isConstraint(List<Node> item, int k)
		{
			if (k + 1 >= item.Count || item[k].T?.K != TK.Word) return false;
			var next = item[k + 1];
			return (item[k].IsAny("PRIMARY", "FOREIGN") && next.Is("KEY")) || (item[k].Is("CHECK") && (next.G || next.Is("NOT")))
				|| (item[k].Is("UNIQUE") && (next.G || next.IsAny("CLUSTERED", "NONCLUSTERED")));
		}

		private string columnDef(Rewrite rw, List<Node> item, string pkSingle, ref string identityColumn, ref long? seed)
		{
			if (item[0].G || !item[0].T.IsName) throw new SqlError(102, $"Incorrect syntax near '{item[0]}'.", 15);
			string name = item[0].T.V;
			int k = 1;
			if (k < item.Count && item[k].Is("AS") && k + 1 < item.Count && item[k + 1].G)
			{
				bool persisted = item.Any(n => n.Is("PERSISTED"));
				return Engine.Q(name) + " GENERATED ALWAYS AS (" + rw.Expr(item[k + 1].Kids) + ")" + (persisted ? " STORED" : " VIRTUAL");
			}
			int typeEnd = k + 1;
			if (typeEnd < item.Count && item[typeEnd].G) typeEnd++;
			string typeText = TSql.TypeText(item.GetRange(k, typeEnd - k));
			var type = SqlType.Parse(typeText) ?? throw new SqlError(2715, $"Column, parameter, or variable #1: Cannot find data type {typeText}.");
			k = typeEnd;
			var opts = new List<string>();
			string collate = type.IsString ? " COLLATE TSQL_CI" : "";
			bool identity = false, pk = false, notNull = false;
			while (k < item.Count)
			{
				var n = item[k];
				if (n.Is("NULL")) { k++; continue; }
				if (n.Is("NOT") && k + 1 < item.Count && item[k + 1].Is("NULL")) { notNull = true; k += 2; continue; }
				if (n.Is("NOT") && k + 2 < item.Count && item[k + 1].Is("FOR") && item[k + 2].Is("REPLICATION")) { k += 3; continue; }
				if (n.Is("IDENTITY"))
				{
					identity = true;
					k++;
					if (k < item.Count && item[k].G)
					{
						var args = TSql.SplitComma(item[k].Kids);
						seed = long.Parse(string.Concat(args[0].Select(x => x.T.V)));
						if (args.Count > 1 && string.Concat(args[1].Select(x => x.T.V)) != "1") throw SqlError.Unsupported("IDENTITY");
						k++;
					}
					continue;
				}
				if (n.Is("CONSTRAINT") && k + 1 < item.Count) { opts.Add("CONSTRAINT " + Engine.Q(item[k + 1].T.V)); k += 2; continue; }
				if (n.Is("PRIMARY"))
				{
					pk = true;
					k += 2;
					while (k < item.Count && (item[k].IsAny("CLUSTERED", "NONCLUSTERED", "ASC", "DESC") || (item[k].Is("WITH") && k + 1 < item.Count && item[k + 1].G) || item[k].G))
						k += item[k].Is("WITH") ? 2 : 1;
					if (k + 1 < item.Count && item[k].Is("ON") && !item[k + 1].IsAny("DELETE", "UPDATE")) k += 2;
					opts.Add("PRIMARY KEY");
					continue;
				}
				if (n.Is("UNIQUE"))
				{
					k++;
					while (k < item.Count && item[k].IsAny("CLUSTERED", "NONCLUSTERED")) k++;
					// SQLite lets a UNIQUE column hold any number of NULLs, where SQL Server
					// allows only one; the same holds for a UNIQUE table constraint.
					opts.Add("UNIQUE");
					continue;
				}
				if (n.Is("DEFAULT"))
				{
					int end = k + 1;
					while (end < item.Count && !item[end].IsAny("NOT", "NULL", "CONSTRAINT", "PRIMARY", "UNIQUE", "CHECK", "REFERENCES", "FOREIGN", "COLLATE", "IDENTITY")) end++;
					opts.Add("DEFAULT (" + rw.Expr(item.GetRange(k + 1, end - k - 1)) + ")");
					k = end;
					continue;
				}
				if (n.Is("CHECK") && k + 1 < item.Count && item[k + 1].G) { opts.Add("CHECK (" + rw.Expr(item[k + 1].Kids) + ")"); k += 2; continue; }
				if (n.Is("FOREIGN") && k + 1 < item.Count && item[k + 1].Is("KEY")) { k += 2; continue; }
				if (n.Is("REFERENCES")) { opts.Add(references(item, ref k)); continue; }
				if (n.Is("COLLATE") && k + 1 < item.Count) { collate = " COLLATE " + Rewrite.Collation(item[k + 1].T.V); k += 2; continue; }
				if (n.IsAny("ROWGUIDCOL", "SPARSE", "FILESTREAM", "PERSISTED")) { k++; continue; }
				throw new SqlError(102, $"Incorrect syntax near '{n}'.", 15);
			}
			if (identity)
			{
				if (!(pk || name.Equals(pkSingle, StringComparison.OrdinalIgnoreCase)) || identityColumn != null || !type.IsInteger && type.Name != "decimal")
					throw new SqlError(156, $"Incorrect syntax near the keyword 'IDENTITY'. (The SQL Server stand-in runs IDENTITY only on the column that is the table's single primary key: SQLite's INTEGER PRIMARY KEY.)", 15);
				identityColumn = name;
				opts.Remove("PRIMARY KEY");
				int c = opts.FindIndex(o => o.StartsWith("CONSTRAINT"));
				string constraint = c >= 0 ? opts[c] + " " : "";
				if (c >= 0) opts.RemoveAt(c);
				return Engine.Q(name) + $" INTEGER /*{(type.IsInteger ? type.Name : "bigint")}*/ " + constraint + "PRIMARY KEY AUTOINCREMENT" + (opts.Count > 0 ? " " + string.Join(" ", opts) : "");
			}
			return Engine.Q(name) + " " + type.Declaration + (notNull ? " NOT NULL" : "") + (opts.Count > 0 ? " " + string.Join(" ", opts) : "") + collate;
		}

		private string references(List<Node> item, ref int k)
		{
			k++;
			var parts = Rewrite.Chain(item, ref k);
			string schema = parts.Count > 1 ? parts[^2] : null;
			string local = string.IsNullOrEmpty(schema) || schema.Equals("dbo", StringComparison.OrdinalIgnoreCase) ? parts[^1] : schema + "." + parts[^1];
			string text = "REFERENCES " + Engine.Q(local);
			if (k < item.Count && item[k].G) { text += " (" + columnList(item[k].Kids) + ")"; k++; }
			while (k + 1 < item.Count && item[k].Is("ON") && item[k + 1].IsAny("DELETE", "UPDATE"))
			{
				text += " ON " + item[k + 1].T.V.ToUpperInvariant();
				k += 2;
				if (item[k].Is("CASCADE")) { text += " CASCADE"; k++; }
				else if (item[k].Is("NO")) { text += " NO ACTION"; k += 2; }
				else if (item[k].Is("SET")) { text += " SET " + item[k + 1].T.V.ToUpperInvariant(); k += 2; }
			}
			if (k + 2 < item.Count && item[k].Is("NOT") && item[k + 1].Is("FOR")) k += 3;
			return text;
		}

		private static string columnList(List<Node> kids)
			=> string.Join(", ", TSql.SplitComma(kids).Select(c => Engine.Q(c[0].T.V) + (c.Count > 1 && c[1].IsAny("ASC", "DESC") ? " " + c[1].T.V.ToUpperInvariant() : "")));

		private string tableConstraint(Rewrite rw, List<Node> item, string identityColumn)
		{
			int k = 0;
			string prefix = "";
			if (item[0].Is("CONSTRAINT")) { prefix = "CONSTRAINT " + Engine.Q(item[1].T.V) + " "; k = 2; }
			var n = item[k];
			if (n.IsAny("PRIMARY", "UNIQUE"))
			{
				var g = item.Skip(k).FirstOrDefault(x => x.G) ?? throw new SqlError(102, $"Incorrect syntax near '{n}'.", 15);
				var cols = TSql.SplitComma(g.Kids);
				if (n.Is("PRIMARY") && identityColumn != null && cols.Count == 1 && cols[0][0].T.V.Equals(identityColumn, StringComparison.OrdinalIgnoreCase))
					return null;
				// A UNIQUE constraint here admits several rows whose key columns are NULL, unlike
				// SQL Server (see columnDef).
				return prefix + (n.Is("PRIMARY") ? "PRIMARY KEY" : "UNIQUE") + " (" + columnList(g.Kids) + ")";
			}
			if (n.Is("FOREIGN"))
			{
				var g = item[k + 2];
				int r = k + 3;
				return prefix + "FOREIGN KEY (" + columnList(g.Kids) + ") " + references(item, ref r);
			}
			if (n.Is("CHECK"))
			{
				var g = item.Skip(k).First(x => x.G);
				return prefix + "CHECK (" + rw.Expr(g.Kids) + ")";
			}
			throw new SqlError(102, $"Incorrect syntax near '{n}'.", 15);
		}

		private (string alias, string local) tableName(List<string> parts)
		{
			if (parts[^1].StartsWith("#")) return ("temp", parts[^1]);
			string schema = parts.Count > 1 ? parts[^2] : null;
			string local = string.IsNullOrEmpty(schema) || schema.Equals("dbo", StringComparison.OrdinalIgnoreCase) ? parts[^1] : schema + "." + parts[^1];
			return (E.Alias(parts.Count > 2 ? parts[^3] : null, string.Join(".", parts)), local);
		}

		private void createIndex(Rewrite rw, List<Node> ns)
		{
			int k = 1;
			bool unique = false;
			if (ns[k].Is("UNIQUE")) { unique = true; k++; }
			if (ns[k].IsAny("CLUSTERED", "NONCLUSTERED")) k++;
			if (!ns[k].Is("INDEX") || k + 3 >= ns.Count || !ns[k + 2].Is("ON")) throw new SqlError(102, "Incorrect syntax near 'INDEX'.", 15);
			string index = ns[k + 1].T.V;
			int j = k + 3;
			var parts = Rewrite.Chain(ns, ref j);
			if (j >= ns.Count || !ns[j].G) throw new SqlError(102, "Incorrect syntax near 'INDEX'.", 15);
			var (alias, local) = tableName(parts);
			string sql = "CREATE " + (unique ? "UNIQUE " : "") + "INDEX " + (alias != null ? Engine.Q(alias) + "." : "") + Engine.Q(local + "." + index)
				+ " ON " + Engine.Q(local) + " (" + columnList(ns[j].Kids) + ")";
			for (j++; j < ns.Count; j++)
			{
				if (ns[j].Is("INCLUDE") && j + 1 < ns.Count && ns[j + 1].G) { j++; continue; }
				if (ns[j].Is("WITH") && j + 1 < ns.Count && ns[j + 1].G) { j++; continue; }
				if (ns[j].Is("ON") && j + 1 < ns.Count) { j++; continue; }
				if (ns[j].Is("WHERE"))
				{
					int end = ns.FindIndex(j + 1, x => x.IsAny("WITH", "ON"));
					if (end < 0) end = ns.Count;
					sql += " WHERE " + rw.Expr(ns.GetRange(j + 1, end - j - 1));
					j = end - 1;
					continue;
				}
				throw new SqlError(102, $"Incorrect syntax near '{ns[j]}'.", 15);
			}
			E.Exec(sql);
		}

		private void drop(List<Node> ns)
		{
			if (ns.Count < 3) throw new SqlError(102, "Incorrect syntax near 'DROP'.", 15);
			string what = ns[1].T?.V.ToUpperInvariant();
			int k = 2;
			bool ifExists = ns.Count > 3 && ns[2].Is("IF") && ns[3].Is("EXISTS");
			if (ifExists) k = 4;
			var items = TSql.SplitComma(ns, k);
			switch (what)
			{
				case "TABLE": case "VIEW":
					foreach (var item in items)
					{
						int j = 0;
						var parts = Rewrite.Chain(item, ref j);
						string written = string.Join(".", parts);
						if (Catalog.ObjectId(E, written, what == "TABLE" ? "U" : "V") == null)
						{
							if (ifExists) continue;
							throw new SqlError(3701, $"Cannot drop the {what.ToLowerInvariant()} '{written}', because it does not exist or you do not have permission.", 11);
						}
						var (alias, local) = tableName(parts);
						E.Exec("DROP " + what + " " + (alias != null ? Engine.Q(alias) + "." : "") + Engine.Q(local));
					}
					return;
				case "INDEX":
					foreach (var item in items)
					{
						int j = 0;
						List<string> parts;
						string index;
						if (item.Count > 2 && item[1].Is("ON")) { index = item[0].T.V; j = 2; parts = Rewrite.Chain(item, ref j); }
						else { var all = Rewrite.Chain(item, ref j); index = all[^1]; parts = all.GetRange(0, all.Count - 1); }
						var (alias, local) = tableName(parts);
						try { E.Exec("DROP INDEX " + (alias != null ? Engine.Q(alias) + "." : "") + Engine.Q(local + "." + index)); }
						catch (SqlError) when (!ifExists)
						{
							throw new SqlError(3701, $"Cannot drop the index '{local}.{index}', because it does not exist or you do not have permission.", 11);
						}
						catch (SqlError) { }
					}
					return;
				case "DATABASE":
					foreach (var item in items) S.DropDatabase(item[0].T.V, ifExists);
					return;
				case "SCHEMA":
					// Nothing is dropped, as CREATE SCHEMA creates nothing; SQL Server would fail
					// here for a schema that does not exist or that still holds objects.
					return;
				case "PROCEDURE": case "PROC": case "FUNCTION": case "TRIGGER": case "TYPE": case "SYNONYM": case "SEQUENCE":
					// There are none: the stand-in runs no procedures, functions or triggers.
					if (ifExists) return;
					throw new SqlError(3701, $"Cannot drop the {(what == "PROC" ? "procedure" : what.ToLowerInvariant())} '{string.Join(" ", items[0])}', because it does not exist or you do not have permission.", 11);
				default:
					throw SqlError.Unsupported(what ?? "DROP");
			}
		}

		private void alter(List<Node> ns)
		{
			if (!(ns.Count > 3 && ns[1].Is("TABLE"))) throw SqlError.Unsupported(ns.Count > 1 ? ns[1].T?.V.ToUpperInvariant() ?? "ALTER" : "ALTER");
			int j = 2;
			var parts = Rewrite.Chain(ns, ref j);
			var (alias, local) = tableName(parts);
			string table = (alias != null ? Engine.Q(alias) + "." : "") + Engine.Q(local);
			var rw = new Rewrite(this);
			if (ns[j].Is("ADD") && !(j + 1 < ns.Count && ns[j + 1].IsAny("CONSTRAINT", "PRIMARY", "FOREIGN", "UNIQUE", "CHECK", "DEFAULT")))
			{
				foreach (var item in TSql.SplitComma(ns, j + 1))
				{
					string identity = null;
					long? seed = null;
					// SQLite's ADD COLUMN refuses a NOT NULL column without a non-null default
					// even on an empty table, which SQL Server accepts, and refuses PRIMARY KEY or
					// UNIQUE on the added column.
					E.Exec("ALTER TABLE " + table + " ADD COLUMN " + columnDef(rw, item, null, ref identity, ref seed));
				}
				rowVersion(alias ?? "main", local);
				return;
			}
			if (ns[j].Is("DROP") && j + 1 < ns.Count && ns[j + 1].Is("COLUMN"))
			{
				foreach (var item in TSql.SplitComma(ns, j + 2))
				{
					foreach (var trigger in new[] { ".insert", ".update" })   // a rowversion column's (rowVersion)
						E.Exec("DROP TRIGGER IF EXISTS " + Engine.Q(alias ?? "main") + "." + Engine.Q(local + "." + item[0].T.V + trigger));
					E.Exec("ALTER TABLE " + table + " DROP COLUMN " + Engine.Q(item[0].T.V));
				}
				return;
			}
			throw SqlError.Unsupported(ns[j].T?.V.ToUpperInvariant() ?? "ALTER");
		}

		private void truncate(List<Node> ns)
		{
			if (!(ns.Count > 2 && ns[1].Is("TABLE"))) throw new SqlError(102, "Incorrect syntax near 'TRUNCATE'.", 15);
			int j = 2;
			var parts = Rewrite.Chain(ns, ref j);
			var (alias, local) = tableName(parts);
			string schema = Engine.Q(alias ?? "main");
			E.Exec($"DELETE FROM {schema}.{Engine.Q(local)}");
			// Removing the table's sqlite_sequence row makes the next AUTOINCREMENT value
			// max(rowid) + 1, which is 1 on the emptied table. So a column created as
			// IDENTITY(100, 1) restarts at 1 after TRUNCATE, where SQL Server restarts it at its
			// seed, 100.
			if (E.Query($"SELECT 1 FROM {schema}.sqlite_master WHERE name = 'sqlite_sequence'", null).Rows.Count > 0)
				E.Query($"DELETE FROM {schema}.sqlite_sequence WHERE name = @n", _ => local);
		}
	}
}
