// Stand-in for Microsoft SQL Server, which does not run here and of which no engine is served: a plain server that
// lets the suite's own data code (System.Data.SqlClient, LINQ to SQL) run on this machine. It is not a rebuilt engine.
//
// It speaks the part of the TDS protocol that SqlClient sends: pre-login (no encryption), login (any user and password;
// the database of the connection string becomes current), SQL batches, RPC calls of sp_executesql with their parameters,
// the begin/commit/rollback transaction requests, browse mode's column information (SET NO_BROWSETABLE ON, which
// SqlClient sends for CommandBehavior.KeyInfo), and ERROR tokens with SQL Server's numbers, which SqlClient raises as
// SqlException. Each database is one SQLite file (<name>.sqlite) in the data folder; a batch's T-SQL is run statement by
// statement on SQLite after a rewrite of the T-SQL forms the suite uses (TSql.cs), and the catalog (sys.databases,
// Db_Name(), Object_Id(), DatabasePropertyEx...) is computed from the files that are there (Catalog.cs).
//
// Settings: --port=N (default 1433; it listens on the loopback addresses of this machine only) and --data=FOLDER
// (default ./data). It prints one line once it listens and runs until it is ended.
using System;
using System.IO;
using System.Net;
using System.Net.Sockets;
using System.Threading;

namespace SqlServerStandIn
{
	public static class Program
	{
		public static int Main(string[] args)
		{
			int port = 1433;
			string data = "data";
			foreach (var arg in args)
			{
				if (arg.StartsWith("--port=", StringComparison.Ordinal)) port = int.Parse(arg.Substring(7));
				else if (arg.StartsWith("--data=", StringComparison.Ordinal)) data = arg.Substring(7);
				else { Console.Error.WriteLine("usage: SqlServer [--port=1433] [--data=folder]"); return 2; }
			}
			System.Text.Encoding.RegisterProvider(System.Text.CodePagesEncodingProvider.Instance);
			var server = new Server(Path.GetFullPath(data));
			var listeners = new[] { new TcpListener(IPAddress.Loopback, port), new TcpListener(IPAddress.IPv6Loopback, port) };
			listeners[0].Start();
			try { listeners[1].Start(); } catch (SocketException) { listeners[1] = null; }
			Console.WriteLine($"SQL Server stand-in listening on 127.0.0.1:{port}, data in {server.DataFolder}");
			Console.Out.Flush();
			foreach (var listener in listeners)
				if (listener != null)
					new Thread(() => accept(listener, server)) { IsBackground = true }.Start();
			Thread.Sleep(Timeout.Infinite);
			return 0;
		}

		private static void accept(TcpListener listener, Server server)
		{
			while (true)
			{
				var client = listener.AcceptTcpClient();
				client.NoDelay = true;
				new Thread(() => new Session(server, client).Run()) { IsBackground = true }.Start();
			}
		}
	}

	/// <summary>What the sessions share: the data folder and the counters of sessions and transactions.</summary>
	public sealed class Server
	{
		public readonly string DataFolder;
		private int spid = 50;
		private long transactionId;

		/// <summary>The data folder holds master (id 1) and a new tempdb (id 2) besides the user databases.</summary>
		public Server(string dataFolder)
		{
			DataFolder = dataFolder;
			Directory.CreateDirectory(dataFolder);
			foreach (var f in Directory.GetFiles(dataFolder, "tempdb.sqlite*")) File.Delete(f);
			foreach (var (name, id) in new[] { ("master", 1L), ("tempdb", 2L) })
			{
				string path = Engine.FileOf(this, name) ?? Path.Combine(dataFolder, name + ".sqlite");
				using (var c = new Microsoft.Data.Sqlite.SqliteConnection("Data Source=" + path + ";Pooling=False")) c.Open();
				Catalog.Register(this, path, id);
			}
			foreach (var path in Engine.DatabaseFiles(this)) Catalog.Register(this, path);
		}

		public int NextSpid() => Interlocked.Increment(ref spid);
		public long NextTransactionId() => Interlocked.Increment(ref transactionId);
	}
}
