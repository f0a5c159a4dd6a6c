// One client connection of the SQL Server stand-in (see Program.cs): pre-login, login, and the requests (SQL batches,
// RPC calls of sp_executesql, transaction manager requests, attention) with their responses.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net.Sockets;
using System.Text.RegularExpressions;
using Microsoft.Data.Sqlite;

namespace SqlServerStandIn
{
	public sealed class Session
	{
		private readonly Server server;
		private readonly TcpClient client;
		private Stream stream;
		private int packetSize = 4096;
		private long transactionId;
		private readonly List<string> savepoints = new List<string>();

		public Engine Engine;
		public readonly int Spid;
		public string UserName = "", AppName = "", HostName = "", LoginDatabase = "master";
		public string ServerName => Environment.MachineName;
		public bool NoCount, FmtOnly, NoBrowseTable;
		public int TranCount;
		public object ScopeIdentity;
		public long RowCount;

		public Session(Server server, TcpClient client)
		{
			this.server = server;
			this.client = client;
			Spid = server.NextSpid();
		}

		public void Run()
		{
			try
			{
				stream = client.GetStream();
				while (true)
				{
					var msg = TdsMessage.Read(stream);
					if (msg == null) break;
					var w = new TdsWriter();
					if (msg.Type == TdsMessage.PreLogin) { preLogin(w); w.Send(stream, 4096, 0); continue; }
					if (msg.Type == TdsMessage.Login7)
					{
						bool ok = login(msg.Data, w);
						w.Send(stream, packetSize, Spid);
						if (!ok) break;
						continue;
					}
					if (Engine == null) break;
					// An attention is only acknowledged and nothing is cancelled. Each request has
					// already run to its end before the next message is read, whereas SQL Server
					// stops the request that is still running.
					if (msg.Type == TdsMessage.Attention) { w.Done(TdsWriter.DoneAttn, 0, 0); w.Send(stream, packetSize, Spid); continue; }
					if ((msg.Status & (TdsMessage.ResetConnection | TdsMessage.ResetConnectionSkipTran)) != 0)
						reset((msg.Status & TdsMessage.ResetConnectionSkipTran) != 0, w);
					switch (msg.Type)
					{
						case TdsMessage.SqlBatch: sqlBatch(msg.Data, w); break;
						case TdsMessage.Rpc: rpc(msg.Data, w); break;
						case TdsMessage.TransactionManager: transactionManager(msg.Data, w); break;
						default: throw new IOException($"unexpected TDS message type {msg.Type}");
					}
					w.Send(stream, packetSize, Spid);
				}
			}
			catch (Exception x) when (x is IOException || x is SocketException || x is ObjectDisposedException)
			{
			}
			catch (Exception x)
			{
				// The connection ends; the server goes on with the others.
				Console.Error.WriteLine(x);
			}
			finally
			{
				Engine?.Dispose();
				client.Dispose();
			}
		}

		/// <summary>
		/// The encryption option is answered with 2, which means encryption is not supported, and
		/// MARS is answered with 0, which means off. SQL Server can offer TLS and MARS.
		/// </summary>
		private void preLogin(TdsWriter w)
		{
			// Options: version, encryption (not supported: the client then sends everything in clear), instance, thread
			// id, MARS (off); each as token, offset and length, then the data.
			var data = new byte[][]
			{
				new byte[] { 11, 0, 0x08, 0x34, 0, 0 }, new byte[] { 2 }, new byte[] { 0 }, new byte[0], new byte[] { 0 },
			};
			int offset = data.Length * 5 + 1;
			for (int i = 0; i < data.Length; i++)
			{
				w.U8(i); w.U8(offset >> 8); w.U8(offset); w.U8(data[i].Length >> 8); w.U8(data[i].Length);
				offset += data[i].Length;
			}
			w.U8(0xFF);
			foreach (var d in data) w.Bytes(d);
		}

		/// <summary>
		/// The password is never read, so any user name and password are accepted here, whereas SQL
		/// Server checks the credentials and refuses a wrong login.
		/// </summary>
		private bool login(byte[] data, TdsWriter w)
		{
			var r = new TdsReader(data);
			int requested = BitConverter.ToInt32(data, 8);
			packetSize = Math.Clamp(requested == 0 ? 4096 : requested, 512, 32767);
			string field(int at) => r.UnicodeAt(BitConverter.ToUInt16(data, at), BitConverter.ToUInt16(data, at + 2));
			HostName = field(36);
			UserName = field(40);
			AppName = field(48);
			string database = field(68);
			bool sspi = BitConverter.ToUInt16(data, 80) > 0;
			if (sspi)
			{
				w.Message(18452, 1, 14, "Login failed. The login is from an untrusted domain and cannot be used with Integrated authentication. (The SQL Server stand-in takes a user and password.)", ServerName);
				w.Done(TdsWriter.DoneError, 0, 0);
				return false;
			}
			if (string.IsNullOrEmpty(database)) database = "master";
			Engine = new Engine(server, this);
			try
			{
				Engine.Open(database);
			}
			catch (SqlError)
			{
				Engine = null;
				w.Message(4060, 1, 11, $"Cannot open database \"{database}\" requested by the login. The login failed.", ServerName);
				w.Message(18456, 1, 14, $"Login failed for user '{UserName}'.", ServerName);
				w.Done(TdsWriter.DoneError, 0, 0);
				return false;
			}
			LoginDatabase = Engine.Database;
			w.EnvChange(1, Engine.Database, "master");
			w.Message(5701, 2, 0, $"Changed database context to '{Engine.Database}'.", ServerName);
			w.EnvChange(7, TdsWriter.Collation, new byte[0]);
			w.EnvChange(2, "us_english", "");
			w.Message(5703, 1, 0, "Changed language setting to us_english.", ServerName);
			var v = Catalog.ProductVersion.Split('.');
			w.LoginAck("SQL Server stand-in", byte.Parse(v[0]), byte.Parse(v[1]), ushort.Parse(v[2]));
			w.EnvChange(4, packetSize.ToString(), "4096");
			w.Done(0, 0, 0);
			return true;
		}

		/// <summary>sp_reset_connection, which SqlClient asks for when it takes a connection from its pool: the session is
		/// as after login (its transaction rolled back unless the client keeps it).</summary>
		private void reset(bool keepTransaction, TdsWriter w)
		{
			if (!keepTransaction && Engine.InTransaction)
			{
				Engine.Exec("ROLLBACK");
				SyncTransaction(w, false);
			}
			if (!Engine.InTransaction) Engine.Open(LoginDatabase);
			NoCount = FmtOnly = NoBrowseTable = false;
			ScopeIdentity = null;
			RowCount = 0;
		}

		private void sqlBatch(byte[] data, TdsWriter w)
		{
			var r = new TdsReader(data);
			r.SkipAllHeaders();
			string text = r.Rest();
			try
			{
				new Batch(this, w, false).Run(text);
				w.Done(0, 0, 0);
			}
			catch (Exception x)
			{
				error(x, w);
				w.Done(TdsWriter.DoneError, 0, 0);
			}
		}

		private void error(Exception x, TdsWriter w)
		{
			var e = x as SqlError;
			if (e == null)
			{
				Console.Error.WriteLine(x);
				e = new SqlError(8180, "SQL Server stand-in: " + x.Message);
			}
			w.Message(e.Number, e.State, e.Class, e.Message, ServerName);
			SyncTransaction(w, false);
		}

		private void rpc(byte[] data, TdsWriter w)
		{
			var r = new TdsReader(data);
			r.SkipAllHeaders();
			while (r.More)
			{
				int nameLength = r.U16();
				string proc = nameLength == 0xFFFF ? procName(r.U16()) : r.Unicode(nameLength);
				r.U16();    // option flags
				var parameters = new List<(string name, bool output, SqlType type, object value)>();
				bool more = false;
				try
				{
					while (r.More)
					{
						byte next = data[r.Pos];
						if (next == 0x80 || next == 0xFF) { r.Pos++; more = true; break; }
						string name = r.BVarChar();
						byte status = r.U8();
						var (type, value) = SqlType.ReadParameter(r);
						parameters.Add((name, (status & 1) != 0, type, value));
					}
					runProcedure(proc, parameters, w);
					w.ReturnStatus(0);
					w.Done(more ? TdsWriter.DoneMore : (ushort)0, 0, 0, 0xFE);
				}
				catch (Exception x)
				{
					error(x, w);
					w.Done(TdsWriter.DoneError, 0, 0, 0xFE);
					return;
				}
				if (!more) break;
			}
		}

		private static string procName(int id) => id switch
		{
			1 => "sp_cursor", 2 => "sp_cursoropen", 3 => "sp_cursorprepare", 4 => "sp_cursorexecute", 5 => "sp_cursorprepexec",
			6 => "sp_cursorunprepare", 7 => "sp_cursorfetch", 8 => "sp_cursoroption", 9 => "sp_cursorclose", 10 => "sp_executesql",
			11 => "sp_prepare", 12 => "sp_execute", 13 => "sp_prepexec", 14 => "sp_prepexecrpc", 15 => "sp_unprepare", _ => "sp_" + id,
		};

		private void runProcedure(string proc, List<(string name, bool output, SqlType type, object value)> parameters, TdsWriter w)
		{
			// Only sp_executesql is run. Any other procedure name fails with error 2812, including
			// sp_prepare, sp_execute and the cursor procedures that SQL Server runs.
			if (!Regex.IsMatch(proc, @"^(\[?(sys|dbo)\]?\.)?\[?sp_executesql\]?$", RegexOptions.IgnoreCase))
				throw new SqlError(2812, $"Could not find stored procedure '{proc}'.");
			if (parameters.Count == 0) throw new SqlError(201, "Procedure or function 'sp_executesql' expects parameter '@statement', which was not supplied.");
			string statement = Values.ToText(parameters[0].value) ?? "";
			var vars = Batch.DeclareParameters(parameters.Count > 1 ? Values.ToText(parameters[1].value) : null);
			for (int i = 2; i < parameters.Count; i++)
			{
				var p = parameters[i];
				if (!vars.TryGetValue(p.name, out var v))
					throw new SqlError(8145, $"{p.name} is not a parameter for procedure sp_executesql.");
				v.Value = p.value == null ? null : Functions.Convert(v.Type.ToString(), p.value, null);
			}
			// As on SQL Server, what the statement SETs (SqlClient puts CommandBehavior's FMTONLY and NO_BROWSETABLE in it)
			// lasts until it ends.
			(bool noCount, bool fmtOnly, bool noBrowseTable) options = (NoCount, FmtOnly, NoBrowseTable);
			try { new Batch(this, w, true, vars).Run(statement); }
			finally { (NoCount, FmtOnly, NoBrowseTable) = options; }
			for (int i = 2; i < parameters.Count; i++)
			{
				var p = parameters[i];
				if (p.output) w.ReturnValue(i, p.name, vars[p.name].Type, vars[p.name].Value);
			}
		}

		private void transactionManager(byte[] data, TdsWriter w)
		{
			var r = new TdsReader(data);
			r.SkipAllHeaders();
			int request = r.U16();
			try
			{
				switch (request)
				{
					case 5:     // begin
						BeginTransaction();
						SyncTransaction(w, false);
						break;
					case 7:     // commit
					case 8:     // rollback
					{
						string name = r.BVarChar();
						byte flags = r.More ? r.U8() : (byte)0;
						if (request == 7) { bool committed = CommitTransaction(); SyncTransaction(w, committed); }
						else { RollbackTransaction(string.IsNullOrEmpty(name) ? null : name); SyncTransaction(w, false); }
						if ((flags & 1) != 0) { BeginTransaction(); SyncTransaction(w, false); }
						break;
					}
					case 9:     // save
						SaveTransaction(r.BVarChar());
						break;
					default:
						// Transaction manager requests other than begin (5), commit (7), rollback
						// (8) and save (9) fail with 8509. SQL Server handles the other requests,
						// which serve distributed transactions.
						throw new SqlError(8509, "Distributed transactions are not supported by the SQL Server stand-in.");
				}
				w.Done(0, 0, 0);
			}
			catch (Exception x)
			{
				error(x, w);
				w.Done(TdsWriter.DoneError, 0, 0);
			}
		}

		// ---- transactions ----

		public void BeginTransaction()
		{
			if (!Engine.InTransaction) { Engine.Exec("BEGIN IMMEDIATE"); TranCount = 0; savepoints.Clear(); }
			TranCount++;
		}

		public bool CommitTransaction()
		{
			if (!Engine.InTransaction) throw new SqlError(3902, "The COMMIT TRANSACTION request has no corresponding BEGIN TRANSACTION.");
			if (--TranCount > 0) return false;
			Engine.Exec("COMMIT");
			return true;
		}

		public void RollbackTransaction(string savepoint)
		{
			if (!Engine.InTransaction) throw new SqlError(3903, "The ROLLBACK TRANSACTION request has no corresponding BEGIN TRANSACTION.");
			if (savepoint != null && savepoints.Contains(savepoint, StringComparer.OrdinalIgnoreCase))
			{
				Engine.Exec("ROLLBACK TO " + Engine.Q(savepoint));
				return;
			}
			Engine.Exec("ROLLBACK");
			TranCount = 0;
		}

		public void SaveTransaction(string name)
		{
			if (!Engine.InTransaction) throw new SqlError(628, "Cannot issue SAVE TRANSACTION when there is no active transaction.");
			Engine.Exec("SAVEPOINT " + Engine.Q(name));
			savepoints.Add(name);
		}

		/// <summary>Tells the client when a transaction began or ended (ENVCHANGE with its descriptor), whether by a request,
		/// by T-SQL, or by SQLite rolling it back after an error.</summary>
		public void SyncTransaction(TdsWriter w, bool committed)
		{
			bool inTransaction = Engine != null && Engine.InTransaction;
			if (inTransaction && transactionId == 0)
			{
				transactionId = server.NextTransactionId();
				w.EnvChange(8, BitConverter.GetBytes(transactionId), new byte[0]);
			}
			else if (!inTransaction && transactionId != 0)
			{
				w.EnvChange(committed ? (byte)9 : (byte)10, new byte[0], BitConverter.GetBytes(transactionId));
				transactionId = 0;
				TranCount = 0;
				savepoints.Clear();
			}
		}

		// ---- databases ----

		public void UseDatabase(string name, TdsWriter w)
		{
			if (Engine.FileOf(server, name) == null)
				throw new SqlError(911, $"Database '{name}' does not exist. Make sure that the name is entered correctly.");
			if (Engine.InTransaction)
				throw new SqlError(8180, "USE inside a transaction is not run by the SQL Server stand-in (SQLite opens another file).");
			string old = Engine.Database;
			Engine.Open(name);
			w.EnvChange(1, Engine.Database, old);
			w.Message(5701, 1, 0, $"Changed database context to '{Engine.Database}'.", ServerName);
		}

		public void CreateDatabase(string name)
		{
			if (!Regex.IsMatch(name, @"^[\p{L}_#@][\p{L}\p{Nd}_#@$ .-]*$") || name.Length > 128)
				throw new SqlError(102, $"Incorrect syntax near '{name}'.", 15);
			if (Engine.FileOf(server, name) != null)
				throw new SqlError(1801, $"Database '{name}' already exists. Choose a different database name.");
			string path = Path.Combine(server.DataFolder, name + ".sqlite");
			using (var c = new SqliteConnection(new SqliteConnectionStringBuilder { DataSource = path, Pooling = false }.ToString()))
				c.Open();
			Catalog.Register(server, path);
		}

		public void DropDatabase(string name, bool ifExists)
		{
			var path = Engine.FileOf(server, name);
			if (path == null)
			{
				if (ifExists) return;
				throw new SqlError(3701, $"Cannot drop the database '{name}', because it does not exist or you do not have permission.", 11);
			}
			if (Path.GetFileNameWithoutExtension(path).Equals(Engine.Database, StringComparison.OrdinalIgnoreCase))
				throw new SqlError(3702, $"Cannot drop database \"{name}\" because it is currently in use.");
			if (Path.GetFileNameWithoutExtension(path) is "master" or "tempdb")
				throw new SqlError(3708, $"Cannot drop the database '{name}' because it is a system database.");
			foreach (var f in new[] { path, path + "-wal", path + "-shm", path + "-journal" })
				if (File.Exists(f)) File.Delete(f);
		}

		/// <summary>The @@ values (@@ROWCOUNT, @@TRANCOUNT, @@VERSION...).</summary>
		public object Global(string name)
		{
			switch (name.ToUpperInvariant())
			{
				case "ROWCOUNT": return RowCount;
				case "IDENTITY": return ScopeIdentity;
				case "TRANCOUNT": return Engine.InTransaction ? (long)Math.Max(TranCount, 1) : 0L;
				case "SPID": return (long)Spid;
				case "VERSION": return $"SQL Server stand-in {Catalog.ProductVersion} (SQLite {SQLitePCL.raw.sqlite3_libversion().utf8_to_string()}) on {Environment.OSVersion}";
				case "SERVERNAME": return ServerName;
				case "SERVICENAME": return "MSSQLSERVER";
				// @@ERROR is fixed at 0 here, unlike SQL Server, where it holds the error number
				// of the last statement.
				case "ERROR": return 0L;
				case "LANGUAGE": return "us_english";
				case "LANGID": return 0L;
				case "DATEFIRST": return 7L;
				case "MAX_PRECISION": return 38L;
				case "TEXTSIZE": return 2147483647L;
				// @@NESTLEVEL and @@PROCID are fixed at 0, and @@FETCH_STATUS on the next line is
				// fixed at -1. On SQL Server these follow the procedure nesting and the last
				// cursor fetch.
				case "NESTLEVEL": case "PROCID": return 0L;
				case "FETCH_STATUS": return -1L;
				case "LOCK_TIMEOUT": return -1L;
				default: throw new SqlError(137, $"Must declare the scalar variable \"@@{name}\".", 15);
			}
		}
	}
}
