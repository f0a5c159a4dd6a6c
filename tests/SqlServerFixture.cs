using System;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using Xunit;

namespace Tests
{
	/// <summary>
	/// The SQL Server stand-in (stubs/SqlServer) for the tests that need SQL Server: started once for the collection, on a
	/// free port of this machine and with a data folder of its own, and ended with it. Tests.csproj builds the stand-in and
	/// names its dll in the assembly metadata "SqlServerStandIn"; it runs with dotnet.
	/// </summary>
	public sealed class SqlServerFixture : IDisposable
	{
		private readonly Process process;
		public readonly int Port;
		public readonly string DataFolder = Path.Combine(Path.GetTempPath(), "sqlserver-standin-" + Guid.NewGuid().ToString("N"));

		public SqlServerFixture()
		{
			string dll = typeof(SqlServerFixture).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>()
				.FirstOrDefault(a => a.Key == "SqlServerStandIn")?.Value
				?? throw new InvalidOperationException("Tests.csproj names no SQL Server stand-in (assembly metadata SqlServerStandIn).");
			// Ports from 42100 up: the first one free on the loopback address; another run may take it first, then the next.
			for (Port = 42100; Port < 42200; Port++)
			{
				if (!free(Port)) continue;
				process = Process.Start(new ProcessStartInfo("dotnet", $"\"{dll}\" --port={Port} --data=\"{DataFolder}\"")
				{
					UseShellExecute = false,
					RedirectStandardOutput = true,
				});
				// It prints one line once it listens; its errors go to the test run's output.
				string line = process.StandardOutput.ReadLine();
				if (line != null && line.Contains("listening")) return;
				process.WaitForExit(5000);
			}
			throw new InvalidOperationException("The SQL Server stand-in did not start.");
		}

		private static bool free(int port)
		{
			var probe = new TcpListener(IPAddress.Loopback, port);
			try { probe.Start(); return true; }
			catch (SocketException) { return false; }
			finally { probe.Stop(); }
		}

		public string ConnectionString(string database)
			=> $"Data Source=127.0.0.1,{Port};Initial Catalog={database};User ID=tests;Password=tests";

		public void Dispose()
		{
			System.Data.SqlClient.SqlConnection.ClearAllPools();
			if (!process.HasExited) process.Kill();
			process.WaitForExit(5000);
			try { Directory.Delete(DataFolder, true); } catch (IOException) { }
		}
	}

	[CollectionDefinition("SQL Server stand-in")]
	public class SqlServerCollection : ICollectionFixture<SqlServerFixture> { }
}
