// T-SQL for the SQL Server stand-in (see Program.cs): the lexer, the split of a batch into statements (with IF/ELSE and
// BEGIN...END blocks), and the rewrite of a statement into SQLite's SQL. What it rewrites:
//   [brackets] and "quotes" -> "identifiers"; N'text' -> 'text'; 0x.. -> X'..'; db.schema.table, db..table -> the attached
//   database's table ("schema.table" for a schema other than dbo); #temp -> temp."#temp"; catalog views -> tables computed
//   from the files; TOP n / TOP (n) -> LIMIT; OFFSET .. FETCH -> LIMIT .. OFFSET; alias = expr -> expr AS alias;
//   "+" -> tsql_add (numbers, strings, datetime + days); ISNULL -> ifnull; CONVERT/CAST -> tsql_convert with T-SQL's types;
//   the datepart of DATEADD/DATEDIFF/DATEPART/DATENAME -> a string; @@ROWCOUNT and the other @@ values -> the session's;
//   SCOPE_IDENTITY() -> the session's; WITH (NOLOCK) and other table hints -> dropped; LIKE keeps T-SQL's patterns ([_],
//   [a-z], [^x]) through a like() of its own; INSERT ... OUTPUT INSERTED.x -> RETURNING x (an UPDATE's DELETED.x of a
//   column its SET assigns -> the value in a copy of the target's rows made before it); SELECT ... INTO #t; an xml
//   column's value('path', 'type') -> tsql_xml_value; UPDATE ... FROM's SET @variable = expr -> a SELECT before it;
//   a string in the unseparated or ISO date form ('yyyyMMdd[ HH:mm:ss.fff]', 'yyyy-MM-dd[THH:mm:ss]') that an INSERT or SET stores into a date/time
//   column, or that is compared with a date/time column or value -> that type's ISO text, as the stand-in keeps it.
// What it refuses, with SQL Server's syntax error (156) saying so: WHILE loops, cursors, TRY/CATCH, MERGE, APPLY, PIVOT,
// TOP n PERCENT / WITH TIES, UPDATE/DELETE TOP, FOR XML/JSON, CREATE PROCEDURE/FUNCTION/TRIGGER, ALTER TABLE other than
// ADD/DROP COLUMN, IDENTITY on a column that is not the table's single primary key column.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.Linq;
using System.Text;
using System.Text.RegularExpressions;

namespace SqlServerStandIn
{
	public enum TK { Word, QId, Str, Num, Bin, Var, Op }

	public sealed class Tok
	{
		public TK K;
		public string V;
		public Tok(TK k, string v) { K = k; V = v; }
		public bool Is(string w) => K == TK.Word && string.Equals(V, w, StringComparison.OrdinalIgnoreCase);
		public bool IsAny(params string[] ws) => K == TK.Word && ws.Any(w => string.Equals(V, w, StringComparison.OrdinalIgnoreCase));
		public bool Op(string o) => K == TK.Op && V == o;
		public bool IsName => K == TK.Word || K == TK.QId;
		public override string ToString() => K switch { TK.Str => "'" + V + "'", TK.QId => "[" + V + "]", _ => V };
	}

	public sealed class Node
	{
		public Tok T;
		public List<Node> Kids;
		public bool G => Kids != null;
		public bool Is(string w) => T != null && T.Is(w);
		public bool IsAny(params string[] ws) => T != null && T.IsAny(ws);
		public bool Op(string o) => T != null && T.Op(o);
		public override string ToString() => G ? "(" + string.Join(" ", Kids) + ")" : T.ToString();
	}

	public abstract class Stmt { }
	public sealed class SimpleStmt : Stmt { public List<Tok> Toks; public bool First; }
	public sealed class IfStmt : Stmt { public List<Tok> Cond; public Stmt Then, Else; }
	public sealed class BlockStmt : Stmt { public List<Stmt> Body = new List<Stmt>(); }

	public static class TSql
	{
		// ---- lexer ----

		public static List<Tok> Lex(string s)
		{
			var list = new List<Tok>();
			int i = 0, n = s.Length;
			while (i < n)
			{
				char c = s[i];
				if (char.IsWhiteSpace(c)) { i++; continue; }
				if (c == '-' && i + 1 < n && s[i + 1] == '-') { while (i < n && s[i] != '\n') i++; continue; }
				if (c == '/' && i + 1 < n && s[i + 1] == '*')
				{
					int depth = 0;
					while (i < n)
					{
						if (s[i] == '/' && i + 1 < n && s[i + 1] == '*') { depth++; i += 2; }
						else if (s[i] == '*' && i + 1 < n && s[i + 1] == '/') { depth--; i += 2; if (depth == 0) break; }
						else i++;
					}
					if (depth > 0) throw new SqlError(113, "Missing end comment mark '*/'.", 15);
					continue;
				}
				if ((c == 'N' || c == 'n') && i + 1 < n && s[i + 1] == '\'') { i++; c = '\''; }
				if (c == '\'')
				{
					var sb = new StringBuilder();
					int start = i++;
					while (true)
					{
						if (i >= n) throw new SqlError(105, $"Unclosed quotation mark after the character string '{s.Substring(start + 1)}'.", 15);
						if (s[i] == '\'') { if (i + 1 < n && s[i + 1] == '\'') { sb.Append('\''); i += 2; continue; } i++; break; }
						sb.Append(s[i++]);
					}
					list.Add(new Tok(TK.Str, sb.ToString()));
					continue;
				}
				if (c == '[' || c == '"')
				{
					char close = c == '[' ? ']' : '"';
					var sb = new StringBuilder();
					i++;
					while (true)
					{
						if (i >= n) throw new SqlError(105, $"Unclosed quotation mark after the character string '{sb}'.", 15);
						if (s[i] == close) { if (i + 1 < n && s[i + 1] == close) { sb.Append(close); i += 2; continue; } i++; break; }
						sb.Append(s[i++]);
					}
					list.Add(new Tok(TK.QId, sb.ToString()));
					continue;
				}
				if (c == '0' && i + 1 < n && (s[i + 1] == 'x' || s[i + 1] == 'X'))
				{
					int start = i + 2;
					i = start;
					while (i < n && Uri.IsHexDigit(s[i])) i++;
					list.Add(new Tok(TK.Bin, s.Substring(start, i - start)));
					continue;
				}
				if (char.IsDigit(c) || (c == '.' && i + 1 < n && char.IsDigit(s[i + 1])))
				{
					int start = i;
					while (i < n && char.IsDigit(s[i])) i++;
					if (i < n && s[i] == '.') { i++; while (i < n && char.IsDigit(s[i])) i++; }
					if (i < n && (s[i] == 'e' || s[i] == 'E') && i + 1 < n && (char.IsDigit(s[i + 1]) || ((s[i + 1] == '+' || s[i + 1] == '-') && i + 2 < n && char.IsDigit(s[i + 2]))))
					{
						i += 2;
						while (i < n && char.IsDigit(s[i])) i++;
					}
					list.Add(new Tok(TK.Num, s.Substring(start, i - start)));
					continue;
				}
				if (c == '@')
				{
					int start = i++;
					if (i < n && s[i] == '@') i++;
					while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
					list.Add(new Tok(TK.Var, s.Substring(start, i - start)));
					continue;
				}
				if (char.IsLetter(c) || c == '_' || c == '#')
				{
					int start = i;
					while (i < n && (char.IsLetterOrDigit(s[i]) || s[i] == '_' || s[i] == '#' || s[i] == '$' || s[i] == '@')) i++;
					list.Add(new Tok(TK.Word, s.Substring(start, i - start)));
					continue;
				}
				string two = i + 1 < n ? s.Substring(i, 2) : null;
				if (two is "<=" or ">=" or "<>" or "!=" or "!<" or "!>")
				{
					list.Add(new Tok(TK.Op, two));
					i += 2;
					continue;
				}
				if ("(),;.=<>+-*/%&|^~:".IndexOf(c) >= 0) { list.Add(new Tok(TK.Op, c.ToString())); i++; continue; }
				throw new SqlError(102, $"Incorrect syntax near '{c}'.", 15);
			}
			return list;
		}

		/// <summary>The parts of a name as Object_Id and its kind take it ("db.schema.name", "[a].[b]", "db..t"); null when
		/// it is not a name.</summary>
		public static List<string> SplitName(string text)
		{
			List<Tok> toks;
			try { toks = Lex(text); } catch (SqlError) { return null; }
			var parts = new List<string>();
			bool wantPart = true;
			foreach (var t in toks)
			{
				if (t.Op(".")) { if (wantPart) parts.Add(""); wantPart = true; continue; }
				if (!wantPart || !(t.IsName || t.K == TK.Var)) return null;
				parts.Add(t.V);
				wantPart = false;
			}
			if (wantPart || parts.Count == 0) return null;
			return parts;
		}

		// ---- statements ----

		private static readonly HashSet<string> starters = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{
			"SELECT", "INSERT", "UPDATE", "DELETE", "CREATE", "DROP", "ALTER", "TRUNCATE", "DECLARE", "SET", "IF", "WHILE", "BEGIN",
			"COMMIT", "ROLLBACK", "SAVE", "EXEC", "EXECUTE", "PRINT", "RETURN", "USE", "RAISERROR", "THROW", "WITH", "MERGE", "GRANT",
			"DENY", "REVOKE", "GOTO", "WAITFOR", "DBCC",
		};

		public static bool IsStarter(string word) => starters.Contains(word);

		public static List<Stmt> Parse(List<Tok> t)
		{
			var list = new List<Stmt>();
			int pos = 0;
			while (pos < t.Count)
			{
				if (t[pos].Op(";")) { pos++; continue; }
				var st = parse(t, ref pos);
				if (list.Count == 0 && st is SimpleStmt ss) ss.First = true;
				list.Add(st);
			}
			return list;
		}

		private static Stmt parse(List<Tok> t, ref int pos)
		{
			while (pos < t.Count && t[pos].Op(";")) pos++;
			if (pos >= t.Count) throw new SqlError(102, "Incorrect syntax near the end of the batch.", 15);
			var tok = t[pos];
			if (tok.Is("BEGIN") && pos + 1 < t.Count && t[pos + 1].IsAny("TRY", "CATCH")) throw SqlError.Unsupported("TRY");
			if (tok.Is("BEGIN") && !(pos + 1 < t.Count && t[pos + 1].IsAny("TRAN", "TRANSACTION", "DISTRIBUTED")))
			{
				pos++;
				var block = new BlockStmt();
				while (true)
				{
					while (pos < t.Count && t[pos].Op(";")) pos++;
					if (pos >= t.Count) throw new SqlError(102, "Incorrect syntax near the end of the batch: BEGIN without END.", 15);
					if (t[pos].Is("END")) { pos++; break; }
					block.Body.Add(parse(t, ref pos));
				}
				return block;
			}
			if (tok.Is("IF"))
			{
				pos++;
				var cond = collect(t, ref pos, true);
				var st = new IfStmt { Cond = cond, Then = parse(t, ref pos) };
				int save = pos;
				while (pos < t.Count && t[pos].Op(";")) pos++;
				if (pos < t.Count && t[pos].Is("ELSE")) { pos++; st.Else = parse(t, ref pos); }
				else pos = save;
				return st;
			}
			if (tok.Is("WHILE")) throw SqlError.Unsupported("WHILE");
			return new SimpleStmt { Toks = collect(t, ref pos, false) };
		}

		/// <summary>The tokens of one statement (or of an IF's condition): up to a ";", an END or ELSE of a block, or the
		/// keyword that starts the next statement (T-SQL needs no ";" between statements).</summary>
		private static List<Tok> collect(List<Tok> t, ref int pos, bool condition)
		{
			var list = new List<Tok>();
			int depth = 0, caseDepth = 0;
			string kind = condition ? "IF" : t[pos].V.ToUpperInvariant();
			bool seenMain = false, seenSet = false, createView = false;
			while (pos < t.Count)
			{
				var tok = t[pos];
				if (depth == 0 && caseDepth == 0 && list.Count > 0)
				{
					if (tok.Op(";") || tok.Is("END") || tok.Is("ELSE")) break;
					var prev = list[^1];
					if (tok.K == TK.Word && starters.Contains(tok.V) && !prev.Op("."))
					{
						if (condition) break;
						string w = tok.V.ToUpperInvariant();
						bool cont = w switch
						{
							"SELECT" => prev.IsAny("UNION", "ALL", "EXCEPT", "INTERSECT") || ((kind == "INSERT" || kind == "WITH" || createView) && !seenMain),
							"INSERT" or "UPDATE" or "DELETE" => (kind == "WITH" && !seenMain) || (prev.Is("ON") && (kind == "CREATE" || kind == "ALTER")),
							"IF" => prev.IsAny("TABLE", "VIEW", "INDEX", "DATABASE", "PROCEDURE", "PROC", "FUNCTION", "TRIGGER", "SCHEMA", "TYPE", "SEQUENCE", "SYNONYM"),
							"SET" => (kind == "UPDATE" && !seenSet) || prev.IsAny("DELETE", "UPDATE") || kind == "ALTER",
							"EXEC" or "EXECUTE" => kind == "INSERT",
							"WITH" => !(pos + 2 < t.Count && t[pos + 1].IsName && (t[pos + 2].Is("AS") || t[pos + 2].Op("("))) || prev.Is("AS"),
							"DROP" => kind == "ALTER",
							_ => false,
						};
						if (!cont) break;
						if (w == "SELECT" || w == "INSERT" || w == "UPDATE" || w == "DELETE") seenMain = true;
						if (w == "SET") seenSet = true;
					}
					if (kind == "CREATE" && tok.Is("VIEW")) createView = true;
					if (tok.Is("SET") && kind == "UPDATE") seenSet = true;
				}
				if (tok.Op("(")) depth++;
				else if (tok.Op(")")) { depth--; if (depth < 0) throw new SqlError(102, "Incorrect syntax near ')'.", 15); }
				else if (tok.Is("CASE")) caseDepth++;
				else if (tok.Is("END") && caseDepth > 0) caseDepth--;
				if (list.Count == 0 && !condition && tok.IsAny("SELECT", "INSERT", "UPDATE", "DELETE")) seenMain = tok.IsAny("SELECT", "UPDATE", "DELETE");
				list.Add(tok);
				pos++;
				if (kind == "INSERT" && depth == 0 && tok.IsAny("VALUES")) seenMain = true;
			}
			if (depth != 0) throw new SqlError(102, "Incorrect syntax near the end of the statement: unbalanced parentheses.", 15);
			return list;
		}

		public static List<Node> Nodes(List<Tok> toks, int from = 0, int to = -1)
		{
			if (to < 0) to = toks.Count;
			var stack = new Stack<List<Node>>();
			var cur = new List<Node>();
			for (int i = from; i < to; i++)
			{
				var t = toks[i];
				if (t.Op("(")) { stack.Push(cur); cur = new List<Node>(); }
				else if (t.Op(")"))
				{
					if (stack.Count == 0) throw new SqlError(102, "Incorrect syntax near ')'.", 15);
					var g = new Node { Kids = cur };
					cur = stack.Pop();
					cur.Add(g);
				}
				else cur.Add(new Node { T = t });
			}
			if (stack.Count != 0) throw new SqlError(102, "Incorrect syntax near '('.", 15);
			return cur;
		}

		public static List<List<Node>> SplitComma(List<Node> ns, int from = 0, int to = -1)
		{
			if (to < 0) to = ns.Count;
			var parts = new List<List<Node>>();
			var cur = new List<Node>();
			for (int i = from; i < to; i++)
			{
				if (ns[i].Op(",")) { parts.Add(cur); cur = new List<Node>(); }
				else cur.Add(ns[i]);
			}
			if (cur.Count > 0 || parts.Count > 0) parts.Add(cur);
			return parts;
		}

		/// <summary>A type as written ("nvarchar", "(", "50", ")") in one piece.</summary>
		public static string TypeText(List<Node> ns)
		{
			var sb = new StringBuilder();
			foreach (var n in ns)
			{
				if (n.G) sb.Append('(').Append(string.Join(",", n.Kids.Where(k => !k.Op(",")).Select(k => k.T.V))).Append(')');
				else sb.Append(sb.Length > 0 && !n.Op(".") ? " " : "").Append(n.T.V);
			}
			return sb.ToString();
		}
	}

	/// <summary>A piece of rewritten SQL: an operand, an arithmetic operator, or anything else.</summary>
	internal readonly struct Piece
	{
		public readonly string S;
		public readonly int Kind;   // 0 other, 1 operand, 2 arithmetic operator
		public Piece(string s, int kind) { S = s; Kind = kind; }
	}

	/// <summary>The rewrite of one statement's tokens into SQLite's SQL (see the top of this file).</summary>
	public sealed class Rewrite
	{
		private readonly Batch b;
		private Engine E => b.E;

		/// <summary>For the statement's first SELECT: the expression of each column with its SQLite text (null for a plain
		/// column, which SQLite types), and the name that the T-SQL says (null where it does not); not given when the list
		/// has a *.</summary>
		private readonly List<(List<Node> expr, string text)> items = new List<(List<Node> expr, string text)>();
		public List<string> Names = new List<string>();
		public bool Star;
		public List<string> AssignVars = new List<string>();
		/// <summary>An UPDATE ... FROM's SET @variable = expression items: the variables, and the SELECT of their values over
		/// the rows it updates (read before the update; the last row's are assigned).</summary>
		public List<string> SetVars = new List<string>();
		public string SetVarsSelect;
		public List<string> IntoTable;
		public (string alias, string table)? InsertTarget;
		public bool Returning;
		/// <summary>The table (and columns) that OUTPUT ... INTO fills.</summary>
		public string OutputInto;
		private string output;
		/// <summary>In an UPDATE's OUTPUT, the columns its SET assigns: DELETED.x of any other column is its value, unchanged.</summary>
		private HashSet<string> outputAssigned;
		private List<string> updated;
		/// <summary>An UPDATE whose OUTPUT reads DELETED.x of a column its SET assigns: its table, whose rows (with their rowid)
		/// the batch copies to temp."__deleted" before the update, for DELETED.x to read.</summary>
		public string DeletedFrom;
		/// <summary>The tables named, by their SQLite name, with the name as the T-SQL wrote it.</summary>
		public readonly Dictionary<string, string> Written = new Dictionary<string, string>(StringComparer.OrdinalIgnoreCase);
		/// <summary>The whole statement and, once a date string needs them, the tables it names (as SQLite names them), in
		/// which a column that the string is compared with is found.</summary>
		private List<Node> whole;
		private List<string> tables;
		/// <summary>An INSERT's target table (as SQLite names it) and its column list (null when it gives none).</summary>
		private string insertTable;
		private List<string> insertColumns;

		private bool annotated, statementIsUpdate, statementIsDelete;

		public Rewrite(Batch batch) { b = batch; }

		private static readonly HashSet<string> keywords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{
			"SELECT", "FROM", "WHERE", "AND", "OR", "NOT", "NULL", "IS", "IN", "LIKE", "ESCAPE", "BETWEEN", "EXISTS", "CASE", "WHEN",
			"THEN", "ELSE", "END", "AS", "ON", "JOIN", "INNER", "LEFT", "RIGHT", "FULL", "OUTER", "CROSS", "ORDER", "GROUP", "BY",
			"HAVING", "ASC", "DESC", "DISTINCT", "ALL", "UNION", "EXCEPT", "INTERSECT", "INSERT", "INTO", "VALUES", "UPDATE", "SET",
			"DELETE", "WITH", "OVER", "PARTITION", "DEFAULT", "ANY", "SOME", "COLLATE",
		};

		private static readonly HashSet<string> frameWords = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{ "ROWS", "ROW", "RANGE", "UNBOUNDED", "PRECEDING", "FOLLOWING", "CURRENT" };

		private static readonly HashSet<string> notFunctions = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{
			"IN", "EXISTS", "VALUES", "AS", "OVER", "KEY", "CHECK", "REFERENCES", "ON", "WHEN", "THEN", "ELSE", "AND", "OR", "NOT",
			"FROM", "JOIN", "WHERE", "SELECT", "BY", "IS", "LIKE", "BETWEEN", "INTO", "WITH", "UNIQUE", "TABLE", "INDEX", "SET",
			"UPDATE", "DELETE", "INSERT", "RETURN", "IF", "OUTPUT", "OPTION", "UNION", "ALL", "ANY", "SOME", "EXCEPT", "INTERSECT",
			"HAVING", "DEFAULT", "ASC", "DESC", "DISTINCT", "PARTITION", "TOP", "CASE", "END", "APPLY", "PRIMARY", "FOREIGN",
			"CONSTRAINT", "COLLATE", "ESCAPE", "NULL", "CROSS", "INNER", "FULL", "OUTER", "ORDER", "GROUP",
		};

		private static readonly HashSet<string> hints = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{
			"NOLOCK", "READUNCOMMITTED", "READCOMMITTED", "READCOMMITTEDLOCK", "REPEATABLEREAD", "SERIALIZABLE", "HOLDLOCK",
			"UPDLOCK", "XLOCK", "ROWLOCK", "PAGLOCK", "TABLOCK", "TABLOCKX", "NOWAIT", "READPAST", "INDEX", "FORCESEEK", "FORCESCAN", "NOEXPAND", "SNAPSHOT",
		};

		private static readonly HashSet<string> clauseEnds = new HashSet<string>(StringComparer.OrdinalIgnoreCase)
		{ "FROM", "INTO", "WHERE", "GROUP", "HAVING", "ORDER", "UNION", "EXCEPT", "INTERSECT", "OPTION", "FOR" };

		public static string Q(string s) => Engine.Q(s);
		private static Piece other(string s) => new Piece(s, 0);
		private static Piece operand(string s) => new Piece(s, 1);

		public string Statement(List<Tok> toks)
		{
			var ns = TSql.Nodes(toks);
			statementIsUpdate = ns.Count > 0 && ns[0].Is("UPDATE");
			statementIsDelete = ns.Count > 0 && ns[0].Is("DELETE");
			return Seq(ns, true);
		}

		public string Expr(List<Node> ns) => Seq(ns, false);

		/// <summary>Rewrites a sequence of nodes at one level of parentheses.</summary>
		public string Seq(List<Node> ns, bool top, bool inOver = false)
		{
			whole ??= ns;
			var ps = new List<Piece>();
			string limit = null, offset = null, returning = null;
			bool expectTable = false, tableAlias = false, inFrom = false, inSet = false, setTarget = false, selectListDone = false, dmlTarget = false;
			int i = 0;
			while (i < ns.Count)
			{
				var n = ns[i];
				if (n.G)
				{
					if (expectTable)
					{
						ps.Add(other("(" + Seq(n.Kids, false) + ")"));
						i = alias(ns, i + 1, ps, null, true);
						expectTable = false;
						continue;
					}
					int v = i - 1;
					while (v >= 0 && (ns[v].G || ns[v].Op(","))) v--;
					ps.Add(operand("(" + (top && v >= 0 && ns[v].Is("VALUES") ? string.Join(", ", TSql.SplitComma(n.Kids).Select((item, k) => item.Count == 1
						&& item[0].T?.K == TK.Str ? dateLiteral(item[0].T.V, () => insertType(k)) : Seq(item, false))) : Seq(n.Kids, false, inOver)) + ")"));
					i++;
					continue;
				}
				var t = n.T;
				if (t.K == TK.Word && !(i + 1 < ns.Count && ns[i + 1].Op(".")) && !(i > 0 && ns[i - 1].Op(".")))
				{
					string u = t.V.ToUpperInvariant();
					switch (u)
					{
						case "SELECT":
							i = select(ns, i, ps, top && !annotated, ref limit);
							if (top) { annotated = true; selectListDone = true; }
							continue;
						case "FROM":
							ps.Add(other("FROM")); i++;
							expectTable = true; tableAlias = !dmlTarget; dmlTarget = false; inFrom = true; inSet = false; selectListDone = false;
							continue;
						case "JOIN":
							ps.Add(other("JOIN")); i++; expectTable = true; tableAlias = true;
							continue;
						case "APPLY": case "PIVOT": case "UNPIVOT": case "MERGE":
							throw SqlError.Unsupported(u);
						case "TOP":
							throw SqlError.Unsupported("TOP");
						case "INTO":
							if (top && selectListDone)
							{
								int j = i + 1;
								IntoTable = Chain(ns, ref j);
								i = j;
								continue;
							}
							ps.Add(other("INTO")); i++; expectTable = true; tableAlias = false;
							continue;
						case "UPDATE":
							if (top && statementIsUpdate && i == 0 && updateFrom(ns, i) is string update) return update;
							ps.Add(other("UPDATE")); i++; expectTable = true; tableAlias = false;
							continue;
						case "DELETE":
							if (i + 2 < ns.Count && !ns[i + 1].G && ns[i + 1].T.IsName && !ns[i + 1].Is("FROM") && ns[i + 2].Is("FROM"))
								return deleteFrom(ns, i);
							ps.Add(other("DELETE")); i++;
							if (!(i < ns.Count && ns[i].Is("FROM"))) { ps.Add(other("FROM")); expectTable = true; tableAlias = false; }
							else dmlTarget = true;
							continue;
						case "INSERT":
							ps.Add(other("INSERT INTO")); i++;
							if (i < ns.Count && ns[i].Is("INTO")) i++;
							expectTable = true; tableAlias = false;
							{
								int j = i;
								var parts = Chain(ns, ref j);
								if (parts != null && parts.Count <= 3 && !parts[^1].StartsWith("#") && !parts[^1].StartsWith("@"))
								{
									string schema = parts.Count > 1 ? parts[^2] : null;
									InsertTarget = (E.Alias(parts.Count > 2 ? parts[^3] : null, string.Join(".", parts)) ?? "main",
										string.IsNullOrEmpty(schema) || schema.Equals("dbo", StringComparison.OrdinalIgnoreCase) ? parts[^1] : schema + "." + parts[^1]);
								}
								insertTable = parts == null ? null : parts[^1].StartsWith("@") ? "temp." + Q(parts[^1]) : TableRef(parts, out _, out _);
								insertColumns = j < ns.Count && ns[j].G ? TSql.SplitComma(ns[j].Kids).Select(c => c.LastOrDefault()?.T?.V).ToList() : null;
							}
							continue;
						case "WHERE": case "GROUP": case "ORDER": case "HAVING":
							inFrom = false; inSet = false; expectTable = false;
							ps.Add(other(u)); i++;
							continue;
						case "UNION": case "EXCEPT": case "INTERSECT":
							if (limit != null || offset != null) throw SqlError.Unsupported("TOP");
							inFrom = false;
							ps.Add(other(u)); i++;
							continue;
						case "SET":
							ps.Add(other("SET")); i++;
							if (statementIsUpdate) { inSet = true; setTarget = true; expectTable = false; }
							continue;
						case "WITH":
							if (i + 1 < ns.Count && ns[i + 1].G) { i += 2; continue; }     // a table hint
							ps.Add(other("WITH")); i++;
							continue;
						case "OPTION":
							if (i + 1 < ns.Count && ns[i + 1].G) { i += 2; continue; }     // query hints
							break;
						case "FOR":
							if (i + 1 < ns.Count && ns[i + 1].IsAny("XML", "JSON", "BROWSE")) throw SqlError.Unsupported("FOR");
							break;
						case "CASE":
						{
							int depth = 0, j = i;
							for (; j < ns.Count; j++)
							{
								if (ns[j].Is("CASE")) depth++;
								else if (ns[j].Is("END") && --depth == 0) break;
							}
							if (j >= ns.Count) throw new SqlError(102, "Incorrect syntax near 'CASE'.", 15);
							ps.Add(operand("CASE " + Seq(ns.GetRange(i + 1, j - i - 1), false) + " END"));
							i = j + 1;
							continue;
						}
						case "CURRENT_TIMESTAMP":
							ps.Add(operand("getdate()")); i++;
							continue;
						case "OFFSET":
						{
							string count = value(ns[i + 1]), fetch = "-1";
							i += 2;
							if (i < ns.Count && ns[i].IsAny("ROWS", "ROW")) i++;
							if (i < ns.Count && ns[i].Is("FETCH"))
							{
								fetch = value(ns[i + 2]);
								i += 3;
								while (i < ns.Count && ns[i].IsAny("ROWS", "ROW", "ONLY")) i++;
							}
							offset = " LIMIT " + fetch + " OFFSET " + count;
							continue;
						}
						case "OUTPUT":
						{
							// OUTPUT inserted.x / deleted.x [INTO table]: SQLite's RETURNING, which gives the new row (the
							// deleted one for DELETE; in an UPDATE, deleted.x of a column its SET leaves is that same value,
							// of one it assigns the row's value in the copy made before the update); the rows go to the
							// client or, with INTO, into that table.
							int j = i + 1;
							while (j < ns.Count && !ns[j].IsAny("VALUES", "SELECT", "DEFAULT", "FROM", "WHERE", "INTO")) j++;
							output = statementIsDelete ? "DELETED" : "INSERTED";
							int setAt = statementIsUpdate ? ns.FindIndex(n => n.Is("SET")) : -1;
							outputAssigned = setAt < 0 || setAt > i ? null : new HashSet<string>(TSql.SplitComma(ns, setAt + 1, i)
								.Select(item => { int k = 0; return Chain(item, ref k)?[^1]; }).Where(c => c != null), StringComparer.OrdinalIgnoreCase);
							int at = 1;
							updated = statementIsUpdate ? Chain(ns, ref at) : null;
							var items = TSql.SplitComma(ns, i + 1, j).Select(item => Seq(item, false)).ToList();
							output = null;
							outputAssigned = null;
							returning = " RETURNING " + string.Join(", ", items);
							Returning = true;
							i = j;
							if (i < ns.Count && ns[i].Is("INTO"))
							{
								i++;
								string target;
								if (ns[i].T?.K == TK.Var)
								{
									if (!b.IsTableVar(ns[i].T.V)) throw new SqlError(1087, $"Must declare the table variable \"{ns[i].T.V}\".", 15);
									target = "temp." + Q(ns[i].T.V);
									i++;
								}
								else target = TableRef(Chain(ns, ref i), out _, out _);
								if (i < ns.Count && ns[i].G) { target += " (" + Seq(ns[i].Kids, false) + ")"; i++; }
								OutputInto = target;
							}
							continue;
						}
						case "COLLATE":
							ps.Add(other("COLLATE " + Collation(ns[i + 1].T.V))); i += 2;
							continue;
					}
				}
				if (t.Op(","))
				{
					ps.Add(other(","));
					i++;
					if (inFrom) { expectTable = true; tableAlias = true; }
					if (inSet) setTarget = true;
					continue;
				}
				if (t.K == TK.Var)
				{
					if (expectTable)
					{
						if (!b.IsTableVar(t.V)) throw new SqlError(1087, $"Must declare the table variable \"{t.V}\".", 15);
						ps.Add(other("temp." + Q(t.V)));
						i = alias(ns, i + 1, ps, t.V, false);
						expectTable = false;
						continue;
					}
					ps.Add(operand(variable(t.V)));
					i++;
					continue;
				}
				if (t.IsName)
				{
					int j = i;
					var parts = Chain(ns, ref j);
					bool call = j < ns.Count && ns[j].G && !(parts.Count == 1 && t.K == TK.Word && notFunctions.Contains(t.V));
					if (expectTable)
					{
						if (call && tableAlias && !(ns[j].Kids.Count > 0 && ns[j].Kids[0].IsAny(hints.ToArray())))
							throw new SqlError(208, $"Invalid object name '{string.Join(".", parts)}'.");
						string text = TableRef(parts, out string shortName, out bool needsAlias);
						ps.Add(other(text));
						i = alias(ns, j, ps, tableAlias && needsAlias ? shortName : null, tableAlias);
						expectTable = false;
						continue;
					}
					if (call)
					{
						// The value() method of an xml column: its path's first node, converted to the type.
						if (parts.Count > 1 && parts[parts.Count - 1].Equals("value", StringComparison.OrdinalIgnoreCase))
						{
							ps.Add(operand("tsql_xml_value(" + columnRef(parts.GetRange(0, parts.Count - 1)) + ", "
								+ string.Join(", ", TSql.SplitComma(ns[j].Kids).Select(a => Seq(a, false))) + ")"));
							i = j + 1;
							continue;
						}
						if (parts.Count > 1)
							throw new SqlError(4121, $"Cannot find either column \"{parts[0]}\" or the user-defined function or aggregate \"{string.Join(".", parts)}\", or the name is ambiguous.");
						ps.Add(operand(function(parts[0], ns[j])));
						i = j + 1;
						continue;
					}
					if (parts.Count == 1 && t.K == TK.Word && (keywords.Contains(t.V) || (inOver && frameWords.Contains(t.V))))
					{
						ps.Add(t.Is("NULL") ? operand("NULL") : other(t.V.ToUpperInvariant()));
						i++;
						continue;
					}
					if (setTarget) { parts = parts.GetRange(parts.Count - 1, 1); setTarget = false; }
					ps.Add(operand(columnRef(parts)));
					i = j;
					continue;
				}
				switch (t.K)
				{
					case TK.Str: ps.Add(operand(dateLiteral(t.V, () => compared(ns, i)))); break;
					case TK.Num: ps.Add(operand(t.V)); break;
					case TK.Bin: ps.Add(operand("X'" + (t.V.Length % 2 == 1 ? "0" : "") + t.V + "'")); break;
					case TK.Op:
						if (t.V is "+" or "-" or "*" or "/" or "%" or "&" or "|" or "^" or "~") ps.Add(new Piece(t.V, 2));
						else ps.Add(other(t.V == "!<" ? ">=" : t.V == "!>" ? "<=" : t.V));
						break;
					default: ps.Add(other(t.V)); break;
				}
				i++;
			}
			var sql = fold(ps);
			if (returning != null) sql += returning;
			if (limit != null) sql += " LIMIT " + limit;
			if (offset != null) sql += offset;
			return sql;
		}

		/// <summary>DELETE alias FROM table alias JOIN ... WHERE ...: the rows of the aliased table that the FROM and WHERE
		/// select, by their rowid.</summary>
		private string deleteFrom(List<Node> ns, int i)
		{
			string target = ns[i + 1].T.V;
			var table = findInFrom(ns, i + 3, target) ?? throw new SqlError(208, $"Invalid object name '{target}'.");
			string from = Seq(ns.GetRange(i + 2, ns.Count - i - 2), false);
			return "DELETE FROM " + TableRef(table, out _, out _) + " WHERE rowid IN (SELECT " + Q(target) + ".rowid " + from + ")";
		}

		/// <summary>The table that a FROM clause names <paramref name="target"/> (by its alias, or by its name).</summary>
		private static List<string> findInFrom(List<Node> ns, int start, string target)
		{
			for (int j = start; j < ns.Count; j++)
			{
				if (!(ns[j - 1].IsAny("FROM", "JOIN") || ns[j - 1].Op(","))) continue;
				int k = j;
				var parts = Chain(ns, ref k);
				if (parts == null) continue;
				k = skipHints(ns, k);
				if (k < ns.Count && ns[k].Is("AS")) k++;
				string alias = k < ns.Count && !ns[k].G && ns[k].T.IsName && !keywords.Contains(ns[k].T.V) ? ns[k].T.V : parts[^1];
				if (alias.Equals(target, StringComparison.OrdinalIgnoreCase)) return parts;
			}
			return null;
		}

		/// <summary>
		/// UPDATE alias SET col = expr FROM table alias JOIN ... WHERE ...: each value is taken from the row of the FROM that
		/// holds the updated row (by its rowid), and the rows updated are those the FROM and WHERE select. Null when the
		/// updated table is not in the FROM: then SQLite's own UPDATE ... FROM reads it.
		/// </summary>
		private string updateFrom(List<Node> ns, int i)
		{
			int setAt = ns.FindIndex(i, n => n.Is("SET"));
			int fromAt = setAt < 0 ? -1 : ns.FindIndex(setAt, n => n.Is("FROM"));
			if (fromAt < 0) return null;
			int j = i + 1;
			var targetParts = Chain(ns, ref j);
			if (targetParts == null) return null;
			string target = targetParts[^1];
			var table = findInFrom(ns, fromAt + 1, target);
			if (table == null) return null;
			int whereAt = ns.FindIndex(fromAt, n => n.Is("WHERE"));
			int end = ns.FindIndex(fromAt, n => n.Is("OPTION"));
			if (end < 0) end = ns.Count;
			if (whereAt < 0 || whereAt > end) whereAt = end;
			string from = Seq(ns.GetRange(fromAt, whereAt - fromAt), false);
			string where = whereAt < end ? Seq(ns.GetRange(whereAt + 1, end - whereAt - 1), false) : null;
			string row = Q(target) + ".rowid";
			var sets = new List<string>();
			var values = new List<string>();
			foreach (var item in TSql.SplitComma(ns, setAt + 1, fromAt))
			{
				if (item.Count > 2 && item[0].T?.K == TK.Var && item[1].Op("="))
				{
					b.CheckVariable(item[0].T.V);
					SetVars.Add(item[0].T.V);
					values.Add(Seq(item.GetRange(2, item.Count - 2), false));
					continue;
				}
				int k = 0;
				var column = Chain(item, ref k);
				if (column == null || k >= item.Count || !item[k].Op("=")) throw SqlError.Unsupported("SET");
				sets.Add(Q(column[^1]) + " = (SELECT " + (item.Count == k + 2 && item[k + 1].T?.K == TK.Str ? dateLiteral(item[k + 1].T.V, () => compared(item, k + 1))
					: Seq(item.GetRange(k + 1, item.Count - k - 1), false)) + " " + from
					+ " WHERE " + (where != null ? "(" + where + ") AND " : "") + row + " = \"__target\".rowid)");
			}
			if (values.Count > 0) SetVarsSelect = "SELECT " + string.Join(", ", values) + " " + from + (where != null ? " WHERE " + where : "");
			return "UPDATE " + TableRef(table, out _, out _) + " AS \"__target\" SET " + string.Join(", ", sets)
				+ " WHERE \"__target\".rowid IN (SELECT " + row + " " + from + (where != null ? " WHERE " + where : "") + ")";
		}

		private string value(Node n) => n.G ? "(" + Seq(n.Kids, false) + ")" : n.T.K == TK.Var ? variable(n.T.V) : n.T.V;

		/// <summary>A name of one to four parts ("db..t" gives an empty part), ending with "*" for "t.*".</summary>
		internal static List<string> Chain(List<Node> ns, ref int j)
		{
			var parts = new List<string>();
			if (j >= ns.Count || ns[j].G) return null;
			if (ns[j].Op(".")) parts.Add("");
			else { parts.Add(ns[j].T.V); j++; }
			while (j < ns.Count && ns[j].Op("."))
			{
				j++;
				if (j < ns.Count && !ns[j].G && (ns[j].T.IsName || ns[j].Op("*"))) { parts.Add(ns[j].T.V); j++; }
				else if (j < ns.Count && ns[j].Op(".")) parts.Add("");
				else break;
			}
			return parts;
		}

		public static string Literal(string s) => "'" + s.Replace("'", "''") + "'";

		/// <summary>A string literal; one in T-SQL's unseparated date form ('yyyyMMdd', 'yyyyMMdd HH:mm[:ss[.fff]]'), which
		/// SQL Server reads as a date whatever the language, or in the ISO one ('yyyy-MM-dd[THH:mm:ss]'), where it meets a date/time column or value (of
		/// <paramref name="type"/>) as that type's ISO text, as the stand-in keeps it.</summary>
		private static string dateLiteral(string s, Func<SqlType> type)
			=> Regex.IsMatch(s, @"^(\d{8}|\d{4}-\d\d-\d\d)([ T]\d\d:\d\d(:\d\d(\.\d{1,7})?)?)?$") && Values.TryDateTime(s, out _) && type() is SqlType t
				&& t.Name is "date" or "datetime" or "smalldatetime" or "datetime2" ? Literal((string)Functions.Convert(t.ToString(), s, null)) : Literal(s);

		/// <summary>The type that the INSERT's column <paramref name="k"/> (of its list, else of its table) declares.</summary>
		private SqlType insertType(int k)
			=> insertTable == null ? null : insertColumns == null ? E.DeclaredType("SELECT * FROM " + insertTable, k)
				: k < insertColumns.Count && insertColumns[k] != null ? E.DeclaredType("SELECT " + Q(insertColumns[k]) + " FROM " + insertTable, 0) : null;

		/// <summary>The type of what the string literal at <paramref name="i"/> is compared with or SET into (=, &lt;&gt;, &lt;,
		/// &gt;, &lt;=, &gt;=, BETWEEN, on either side): the operand across the operator (a column, a variable, a function,
		/// CONVERT), or null.</summary>
		private SqlType compared(List<Node> ns, int i)
		{
			bool op(int k) => k >= 0 && k < ns.Count && (ns[k].Is("BETWEEN") || ns[k].T?.K == TK.Op && ns[k].T.V is "=" or "<>" or "!=" or "<" or ">" or "<=" or ">=" or "!<" or "!>");
			int end = op(i - 1) ? i - 2 : i > 3 && ns[i - 1].Is("AND") && ns[i - 3].Is("BETWEEN") ? i - 4 : -1;
			if (end > 0 && ns[end].Is("NOT")) end--;                                                   // NOT BETWEEN
			int start = end;
			if (end >= 0 && ns[end].G && end > 0 && ns[end - 1].T?.IsName == true) start--;      // a function's call
			else while (start > 1 && ns[start - 1].Op(".")) start -= 2;                              // a column's parts
			if (end < 0 && op(i + 1) && i + 2 < ns.Count)
			{
				int j = start = end = i + 2;
				if (ns[j].T?.IsName == true) { Chain(ns, ref j); end = j < ns.Count && ns[j].G ? j : j - 1; }
			}
			return end < 0 ? null : typeOf(ns.GetRange(start, end - start + 1), parts => (tables ??= tablesOf(whole).ToList())
				.Select(t => E.DeclaredType("SELECT " + Q(parts[^1]) + " FROM " + t, 0)).FirstOrDefault(t => t != null));
		}

		/// <summary>The tables that FROM, JOIN, UPDATE and INTO name in <paramref name="ns"/>, at any depth.</summary>
		private IEnumerable<string> tablesOf(List<Node> ns)
		{
			for (int k = 0; k < ns.Count; k++)
			{
				int j = k + 1;
				if (ns[k].G) foreach (var t in tablesOf(ns[k].Kids)) yield return t;
				else if (ns[k].IsAny("FROM", "JOIN", "UPDATE", "INTO") && j < ns.Count && !ns[j].G && ns[j].T.K is TK.Word or TK.QId or TK.Var
					&& Chain(ns, ref j) is List<string> parts && parts.Count < 4)
					yield return parts[^1].StartsWith("@") ? "temp." + Q(parts[^1]) : TableRef(parts, out _, out _);
			}
		}

		public static string Collation(string name)
			=> name.IndexOf("_CS", StringComparison.OrdinalIgnoreCase) >= 0 || name.IndexOf("_BIN", StringComparison.OrdinalIgnoreCase) >= 0 ? "TSQL_CS" : "TSQL_CI";

		private string variable(string name)
		{
			if (name.StartsWith("@@"))
			{
				string g = name.Substring(2).ToUpperInvariant();
				return g == "IDENTITY" ? "scope_identity()" : "tsql_global(" + Literal(g) + ")";
			}
			b.CheckVariable(name);
			return name;
		}

		private string columnRef(List<string> parts)
		{
			if (output != null && parts.Count == 2)
			{
				bool deleted = outputAssigned != null && parts[0].Equals("DELETED", StringComparison.OrdinalIgnoreCase);
				if (deleted && outputAssigned.Contains(parts[1]))
				{
					// The table as RETURNING names it: without its database (SQLite refuses schema.table.column there).
					string name = updated[^1], schema = updated.Count > 1 ? updated[^2] : null;
					DeletedFrom = name.StartsWith("@") ? "temp." + Q(name) : TableRef(updated, out _, out _);
					string local = string.IsNullOrEmpty(schema) || schema.Equals("dbo", StringComparison.OrdinalIgnoreCase) ? name : schema + "." + name;
					return $"(SELECT {Q(parts[1])} FROM temp.\"__deleted\" WHERE \"__rowid\" = {Q(local)}.rowid)";
				}
				if (!parts[0].Equals(output, StringComparison.OrdinalIgnoreCase) && !deleted)
					throw SqlError.Unsupported(parts[0].Equals("DELETED", StringComparison.OrdinalIgnoreCase) || parts[0].Equals("INSERTED", StringComparison.OrdinalIgnoreCase) ? "OUTPUT" : parts[0]);
				return Q(parts[1]);
			}
			string col = parts[^1] == "*" ? "*" : Q(parts[^1]);
			if (parts.Count == 1) return col;
			return Q(parts[^2]) + "." + col;
		}

		/// <summary>A table named in a FROM, JOIN, INTO, UPDATE or DELETE: its SQLite name, with the short name that column
		/// references use when the SQLite name differs from it.</summary>
		public string TableRef(List<string> parts, out string shortName, out bool needsAlias)
		{
			string written = string.Join(".", parts);
			if (parts.Count > 4) throw new SqlError(102, $"Incorrect syntax near '{written}'.", 15);
			if (parts.Count == 4) throw new SqlError(7202, $"Could not find server '{parts[0]}' in sys.servers. (The SQL Server stand-in has no linked servers.)");
			string name = parts[^1], schema = parts.Count > 1 ? parts[^2] : null, db = parts.Count > 2 ? parts[^3] : null;
			shortName = name;
			needsAlias = false;
			if (name.StartsWith("#")) return "temp." + Q(name);
			if (schema != null && (schema.Equals("sys", StringComparison.OrdinalIgnoreCase) || schema.Equals("INFORMATION_SCHEMA", StringComparison.OrdinalIgnoreCase)))
			{
				needsAlias = true;
				return Catalog.View(E, string.IsNullOrEmpty(db) ? null : db, schema, name, written);
			}
			string local = string.IsNullOrEmpty(schema) || schema.Equals("dbo", StringComparison.OrdinalIgnoreCase) ? name : schema + "." + name;
			string alias = E.Alias(db, written);
			needsAlias = alias != null || local != name;
			Written[local] = written;
			return (alias != null ? Q(alias) + "." : "") + Q(local);
		}

		/// <summary>After a table: its alias (given, or its short name where the SQLite name differs) and table hints.</summary>
		private int alias(List<Node> ns, int i, List<Piece> ps, string implicitAlias, bool allowed)
		{
			i = skipHints(ns, i);
			string given = null;
			if (i + 1 < ns.Count && ns[i].Is("AS") && !ns[i + 1].G) { given = ns[i + 1].T.V; i += 2; }
			else if (allowed && i < ns.Count && !ns[i].G && (ns[i].T.K == TK.QId || (ns[i].T.K == TK.Word && !keywords.Contains(ns[i].T.V)
				&& !ns[i].IsAny("OUTPUT", "OPTION", "FOR", "LIMIT", "WINDOW", "DEFAULT")))) { given = ns[i].T.V; i++; }
			if (given != null) ps.Add(other("AS " + Q(given)));
			else if (implicitAlias != null) ps.Add(other("AS " + Q(implicitAlias)));
			return skipHints(ns, i);
		}

		private static int skipHints(List<Node> ns, int i)
		{
			if (i + 1 < ns.Count && ns[i].Is("WITH") && ns[i + 1].G && ns[i + 1].Kids.Count > 0 && ns[i + 1].Kids[0].IsAny(hints.ToArray())) return i + 2;
			if (i < ns.Count && ns[i].G && ns[i].Kids.Count > 0 && ns[i].Kids[0].IsAny(hints.ToArray())) return i + 1;
			return i;
		}

		private int select(List<Node> ns, int i, List<Piece> ps, bool annotate, ref string limit)
		{
			ps.Add(other("SELECT"));
			i++;
			if (i < ns.Count && ns[i].IsAny("DISTINCT", "ALL")) { ps.Add(other(ns[i].T.V.ToUpperInvariant())); i++; }
			if (i < ns.Count && ns[i].Is("TOP"))
			{
				if (i + 1 >= ns.Count) throw new SqlError(102, "Incorrect syntax near 'TOP'.", 15);
				limit = value(ns[i + 1]);
				i += 2;
				if (i < ns.Count && ns[i].Is("PERCENT")) throw SqlError.Unsupported("PERCENT");
				if (i + 1 < ns.Count && ns[i].Is("WITH") && ns[i + 1].Is("TIES")) throw SqlError.Unsupported("TIES");
			}
			int end = i;
			while (end < ns.Count && !(ns[end].T != null && ns[end].T.K == TK.Word && clauseEnds.Contains(ns[end].T.V))) end++;
			var texts = TSql.SplitComma(ns, i, end).Select((item, k) => annotate && insertTable != null && item.Count == 1 && item[0].T?.K == TK.Str
				? dateLiteral(item[0].T.V, () => insertType(k)) : selectItem(item, annotate)).ToList();
			ps.Add(other(string.Join(", ", texts)));
			return end;
		}

		private string selectItem(List<Node> item, bool annotate)
		{
			if (item.Count == 0) throw new SqlError(102, "Incorrect syntax near ','.", 15);
			if (item.Count > 2 && item[0].T?.K == TK.Var && item[1].Op("="))
			{
				b.CheckVariable(item[0].T.V);
				AssignVars.Add(item[0].T.V);
				return Seq(item.GetRange(2, item.Count - 2), false);
			}
			string alias = null;
			List<Node> expr = item;
			if (item.Count > 2 && item[1].Op("=") && !item[0].G && (item[0].T.K == TK.QId || item[0].T.K == TK.Str || (item[0].T.K == TK.Word && !keywords.Contains(item[0].T.V))))
			{
				alias = item[0].T.V;
				expr = item.GetRange(2, item.Count - 2);
			}
			else if (item.Count >= 3 && item[^2].Is("AS"))
			{
				alias = item[^1].T.V;
				expr = item.GetRange(0, item.Count - 2);
			}
			else if (item.Count >= 2 && !item[^1].G && (item[^1].T.K == TK.QId || item[^1].T.K == TK.Str || (item[^1].T.K == TK.Word && !keywords.Contains(item[^1].T.V)))
				&& !(item[^2].T != null && (item[^2].T.K == TK.Op || item[^2].IsAny("CASE", "WHEN", "THEN", "ELSE", "AND", "OR", "NOT", "IS", "DISTINCT", "AS"))))
			{
				alias = item[^1].T.V;
				expr = item.GetRange(0, item.Count - 1);
			}
			var text = Seq(expr, false);
			if (annotate)
			{
				bool star = expr.Count > 0 && expr[^1].Op("*") && (expr.Count == 1 || expr[^2].Op("."));
				Star |= star;
				bool column = expr.All(n => !n.G && (n.T.IsName || n.Op(".")));
				items.Add((expr, column ? null : text));
				Names.Add(alias ?? (column || star ? null : ""));
			}
			return alias == null ? text : text + " AS " + Q(alias);
		}

		/// <summary>The type that each column of the first SELECT says (null where it does not), a column it reads typed as
		/// SQLite gives it in <paramref name="sql"/>, this statement rewritten, with the column in the expression's place.</summary>
		public List<SqlType> Types(string sql)
			=> items.Select((item, k) => typeOf(item.expr, item.text == null ? null : parts => E.DeclaredType(sql.Replace(item.text, columnRef(parts)), k))).ToList();

		/// <summary>The type that an expression of a select list says: CONVERT/CAST's, a function's known result type, a
		/// string literal's, a string concatenation's or CASE's of strings, or that of a column it reads (through
		/// <paramref name="column"/>).</summary>
		private SqlType typeOf(List<Node> expr, Func<List<string>, SqlType> column)
		{
			if (expr.Count == 0) return null;
			if (expr.Count == 1 && expr[0].T?.K == TK.Var && !expr[0].T.V.StartsWith("@@")) return b.VariableType(expr[0].T.V);
			if (expr.Count == 1 && expr[0].Is("CURRENT_TIMESTAMP")) return SqlType.DateTime;
			if (expr.Count == 1 && expr[0].G) return typeOf(expr[0].Kids, column);
			if (expr.Count == 1 && expr[0].T.K == TK.Str) return new SqlType("varchar", Math.Max(expr[0].T.V.Length, 1));
			int j = 0;
			if (expr[0].T?.IsName == true && !expr[0].Is("NULL") && Chain(expr, ref j) is var parts && j == expr.Count && parts[^1] != "*")
				return column?.Invoke(parts);
			if (caseResults(expr) is List<List<Node>> results)
				return strings(results.Where(r => !(r.Count == 1 && r[0].Is("NULL"))).Select(r => typeOf(r, column)).ToList(), false);
			var terms = plusTerms(expr);
			if (terms.Count > 1 && strings(terms.Select(t => typeOf(t, column)).ToList(), true) is SqlType joined) return joined;
			int op = expr.FindIndex(1, n => n.Op("+") || n.Op("-"));
			if (op > 0)
			{
				var first = typeOf(expr.GetRange(0, op), column);
				return first != null && first.Name is "datetime" or "smalldatetime" or "datetime2" ? first : null;
			}
			if (expr.Count != 2 || expr[0].T == null || !expr[0].T.IsName || !expr[1].G) return null;
			var args = TSql.SplitComma(expr[1].Kids);
			switch (expr[0].T.V.ToLowerInvariant())
			{
				case "convert": case "try_convert":
					return SqlType.Parse(TSql.TypeText(args[0]));
				case "cast": case "try_cast":
				{
					int a = expr[1].Kids.FindLastIndex(k => k.Is("AS"));
					return a < 0 ? null : SqlType.Parse(TSql.TypeText(expr[1].Kids.GetRange(a + 1, expr[1].Kids.Count - a - 1)));
				}
				case "getdate": case "getutcdate": case "dateadd": return SqlType.DateTime;
				case "sysdatetime": case "sysutcdatetime": return new SqlType("datetime2", 0, 0, 7);
				case "sysdatetimeoffset": return new SqlType("datetimeoffset", 0, 0, 7);
				case "eomonth": case "datefromparts": return new SqlType("date");
				case "newid": return SqlType.Guid;
				case "count": case "len": case "charindex": case "datalength": case "object_id": case "db_id": case "datediff":
				case "datepart": case "year": case "month": case "day": case "patindex": case "isnumeric": case "schema_id": case "ascii":
				case "unicode": case "isdate":
					return SqlType.Int;
				case "count_big": return SqlType.BigInt;
				case "db_name": case "object_name": case "schema_name": case "suser_sname": case "suser_name": case "user_name":
				case "host_name": case "app_name": case "datename":
					return SqlType.SysName;
				case "scope_identity": case "ident_current": return new SqlType("decimal", 0, 38, 0);
				case "isnull": case "coalesce": case "max": case "min": return args.Count > 0 ? typeOf(args[0], column) : null;
				default: return null;
			}
		}

		/// <summary>The terms that "+" joins at the top of an expression (outside CASE ... END).</summary>
		private static List<List<Node>> plusTerms(List<Node> expr)
		{
			var terms = new List<List<Node>> { new List<Node>() };
			int depth = 0;
			foreach (var n in expr)
			{
				if (n.Is("CASE")) depth++;
				else if (n.Is("END")) depth--;
				if (depth == 0 && n.Op("+") && terms[^1].Count > 0) terms.Add(new List<Node>());
				else terms[^1].Add(n);
			}
			return terms;
		}

		/// <summary>The results (after THEN and ELSE) of an expression that is one CASE ... END; null for any other.</summary>
		private static List<List<Node>> caseResults(List<Node> expr)
		{
			if (!expr[0].Is("CASE") || !expr[^1].Is("END")) return null;
			var results = new List<List<Node>>();
			List<Node> cur = null;
			int depth = 0;
			for (int k = 1; k < expr.Count - 1; k++)
			{
				var n = expr[k];
				if (n.Is("CASE")) depth++;
				else if (n.Is("END") && --depth < 0) return null;
				if (depth == 0 && n.IsAny("WHEN", "THEN", "ELSE")) { cur = n.Is("WHEN") ? null : new List<Node>(); if (cur != null) results.Add(cur); }
				else cur?.Add(n);
			}
			return results;
		}

		/// <summary>SQL Server's type of strings of <paramref name="types"/>, joined by "+" or one of them (CASE): nvarchar
		/// where one is, else varchar; null unless all are strings.</summary>
		private static SqlType strings(List<SqlType> types, bool joined)
		{
			if (types.Count == 0 || types.Any(t => t == null || !t.IsString)) return null;
			int length = types.Any(t => t.Length < 0) ? -1 : joined ? types.Sum(t => t.Length) : types.Max(t => t.Length);
			return new SqlType(types.Any(t => t.Name is "nchar" or "nvarchar" or "ntext") ? "nvarchar" : "varchar", length > 4000 ? -1 : length);
		}

		private string function(string name, Node group)
		{
			string lower = name.ToLowerInvariant();
			var args = TSql.SplitComma(group.Kids);
			string all() => string.Join(", ", args.Select(a => Seq(a, false)));
			switch (lower)
			{
				case "isnull": return "ifnull(" + all() + ")";
				case "count_big": return "count(" + all() + ")";
				case "convert": case "try_convert":
				{
					if (args.Count < 2) throw new SqlError(174, "The convert function requires 2 to 3 arguments.", 15);
					string rest = string.Join(", ", args.Skip(1).Select(a => Seq(a, false)));
					return wrapTry(lower, "tsql_convert(" + Literal(TSql.TypeText(args[0])) + ", " + rest + ")");
				}
				case "cast": case "try_cast":
				{
					int a = group.Kids.FindLastIndex(k => k.Is("AS"));
					if (a < 0) throw new SqlError(102, "Incorrect syntax near 'CAST'.", 15);
					string type = TSql.TypeText(group.Kids.GetRange(a + 1, group.Kids.Count - a - 1));
					return wrapTry(lower, "tsql_convert(" + Literal(type) + ", " + Seq(group.Kids.GetRange(0, a), false) + ")");
				}
				case "dateadd": case "datediff": case "datepart": case "datename": case "datediff_big":
					if (args.Count > 0 && args[0].Count == 1 && args[0][0].T?.K == TK.Word)
						return lower + "(" + string.Join(", ", new[] { Literal(args[0][0].T.V) }.Concat(args.Skip(1).Select(x => Seq(x, false)))) + ")";
					return lower + "(" + all() + ")";
				case "row_number": case "rank": case "dense_rank": case "ntile": case "lag": case "lead": case "first_value": case "last_value":
				case "sum": case "avg": case "min": case "max": case "count":
					return lower + "(" + string.Join(", ", args.Select(a => Seq(a, false, true))) + ")";
				default:
					return lower + "(" + all() + ")";
			}
		}

		private static string wrapTry(string fn, string call)
			=> fn.StartsWith("try_") ? call.Replace("tsql_convert(", "tsql_try_convert(") : call;

		/// <summary>
		/// Puts the pieces together; each run of operands joined by arithmetic operators that holds a "+" becomes nested
		/// tsql_add calls (T-SQL's "+" also joins strings), keeping *, /, % before +, - and left to right.
		/// </summary>
		private static string fold(List<Piece> ps)
		{
			var sb = new StringBuilder();
			int i = 0;
			while (i < ps.Count)
			{
				int j = runEnd(ps, i);
				if (j > i)
				{
					sb.Append(sb.Length > 0 ? " " : "").Append(foldRun(ps.GetRange(i, j - i)));
					i = j;
					continue;
				}
				sb.Append(sb.Length > 0 && ps[i].S != "," ? " " : "").Append(ps[i].S);
				i++;
			}
			return sb.ToString();
		}

		/// <summary>The end of a run "[unary] operand (op [unary] operand)*" that starts at i, or i when none starts there.</summary>
		private static int runEnd(List<Piece> ps, int i)
		{
			if (i > 0 && ps[i - 1].Kind == 1) return i;
			int j = i, end = i;
			while (true)
			{
				int k = j;
				while (k < ps.Count && ps[k].Kind == 2 && (ps[k].S == "-" || ps[k].S == "+" || ps[k].S == "~")) k++;
				if (k >= ps.Count || ps[k].Kind != 1) return end;
				j = end = k + 1;
				if (j < ps.Count && ps[j].Kind == 2) { j++; continue; }
				return end;
			}
		}

		private static string foldRun(List<Piece> run)
		{
			if (!run.Skip(1).Where((p, k) => p.Kind == 2 && p.S == "+" && run[k].Kind == 1).Any())
				return string.Join(" ", run.Select(p => p.S));
			// Operands with their unary signs, and the binary operators between them.
			var operands = new List<string>();
			var ops = new List<string>();
			string prefix = "";
			foreach (var p in run)
			{
				if (p.Kind == 1) { operands.Add(prefix + p.S); prefix = ""; }
				else if (operands.Count == ops.Count) { if (p.S != "+") prefix += p.S + " "; }
				else ops.Add(p.S);
			}
			var terms = new List<string> { operands[0] };
			var termOps = new List<string>();
			for (int k = 0; k < ops.Count; k++)
			{
				if (ops[k] is "*" or "/" or "%") terms[^1] = terms[^1] + " " + ops[k] + " " + operands[k + 1];
				else { termOps.Add(ops[k]); terms.Add(operands[k + 1]); }
			}
			string acc = terms[0];
			for (int k = 0; k < termOps.Count; k++)
				acc = termOps[k] == "+" ? "tsql_add(" + acc + ", " + terms[k + 1] + ")"
					: termOps[k] == "-" ? acc + " - " + terms[k + 1]
					: "(" + acc + ") " + termOps[k] + " " + terms[k + 1];
			return acc;
		}
	}
}
