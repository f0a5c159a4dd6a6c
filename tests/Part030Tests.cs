/*
 * Integration tests that copy a web application into a temporary folder, create company and system
 * databases on the SQL Server fixture, start a web host under mono and drive it over HTTP with
 * cookies, form posts and Jrpc calls. Jrpc calls carry the method in a header and the arguments as
 * a JSON array in the body. The nested Site is a class fixture: the test constructor calls its
 * Start on every test instance, but only the first call does any work. Tests check the server's
 * effects by reading session rows straight from the company database. A last group runs in process
 * on stored screens, generated view-model files, screen controls, data filters and WinForms
 * editors driven through a fake drop-down service.
 */
using System;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading;
using System.Windows.Forms;
using System.Windows.Forms.Design;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.DevSupport;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.Mvc;
using Tornenix.Sme.Web;
using Tornenix.Sme.Web.Client.Model;
using Tornenix.Sme.Web.Core;
using Xunit;
using Screen = Tornenix.Sme.Web.Client.Screen;

namespace Tests
{
	/// <summary>
	/// Part 030 (Tornenix.Sme.Web): the Sme site (apps/SmeWeb) in the web host, on two company databases and ADB_System of the
	/// SQL Server stand-in: TornenixApp's start, its sessions (TornenixSim) and a handler, the sign-out, a screen served
	/// through the managed request with the bundles at its markers, a page, the Jrpc transport (its errors, a data reader as
	/// JSON, a result that writes the response) and, through it, the search grid's licence check, which refuses; a report of the report server, the Castelletto
	/// pages and the images' handler; in process,
	/// a screen kept in the database made into its handler, the view model read back from its generated file, the screen
	/// controls' TypeScript literals and the property grid's expression editor.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part030Tests : IClassFixture<Part030Tests.Site>
	{
		/// <summary>
		/// xUnit injects this fixture; its ConnectionString(database) is how every helper here
		/// reaches a database.
		/// </summary>
		private readonly SqlServerFixture server;
		private readonly Site site;

		public Part030Tests(SqlServerFixture server, Site site)
		{
			this.server = server;
			this.site = site;
			// xUnit builds a new test-class instance for each test while the Site is shared, so
			// this call is a no-op after the first test.
			site.Start(server);
		}

		/// <summary>
		/// A copy of apps/SmeWeb whose Sys.Config names the test's SQL Server and whose bin/ holds the build's assemblies, with
		/// a screen on disk (Tornenix/Demo), a script in the core bundle,
		/// served by stubs/WebHost on a free port. The companies are ADB_T030A and ADB_T030B.
		/// </summary>
		public class Site : IDisposable
		{
			private readonly string[] companies;
			/// <summary>
			/// The default pair of company databases, each created from the same ADB.sql script.
			/// </summary>
			public Site() : this("ADB_T030A", "ADB_T030B") { }
			/// <summary>
			/// Any number of company names may be given; Start creates every one of them and makes
			/// no check that it already exists.
			/// </summary>
			protected Site(params string[] companies) { this.companies = companies; }
			/// <summary>
			/// A GUID in "N" form (32 hex digits, no dashes) gives each Site its own folder, which
			/// Dispose deletes.
			/// </summary>
			protected readonly string folder = Path.Combine(Path.GetTempPath(), "SmeWeb-" + Guid.NewGuid().ToString("N"));
			/// <summary>
			/// Filled from the host's standard output on an event thread, so both writing and
			/// reading take this lock.
			/// </summary>
			private readonly StringBuilder output = new StringBuilder();
			/// <summary>
			/// Stays null until Start runs, which makes it the "already started" flag as well as
			/// the handle Dispose kills.
			/// </summary>
			private Process host;
			/// <summary>
			/// Set only once the host has reported that it is listening; helpers that build
			/// requests from it need Start to have run.
			/// </summary>
			public string Url;
			public SqlServerFixture Server;
			/// <summary>The report server of the site's ServerInfo (http://localhost/ReportServer), the host's REPORT_SERVER_FOLDER.</summary>
			public string ReportServer => Path.Combine(folder, "ReportServer");

			/// <summary>
			/// CallerFilePath is filled in at compile time with this source file's path, so going
			/// up two directories from tests/Part030Tests.cs reaches the repository root, and
			/// apps/SmeWeb is found there.
			/// </summary>
			public static string Source([CallerFilePath] string file = "")
				=> Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(file)), "apps", "SmeWeb");

			/// <summary>
			/// Gives a snapshot string, taken under the same lock the output handler writes under.
			/// </summary>
			public string Output { get { lock (output) return output.ToString(); } }

			public void Start(SqlServerFixture server)
			{
				if (host != null) return;
				Server = server;
				string source = Source();
				foreach (var db in companies)
					run(server, "master", "Create Database " + db, Path.Combine(source, "App_Data", "ADB.sql"), db);
				// The system database is created only when sys.databases doesn't list it yet, so a
				// second Site on the same server reuses it, ServerInfo row included.
				if (scalar(server, "master", "Select Count(*) From sys.databases Where name = 'ADB_System'") == 0)
				{
					run(server, "master", "Create Database ADB_System", Path.Combine(source, "App_Data", "ADB_System.sql"), "ADB_System");
					// This row names localhost and the ReportServer and Reports virtual
					// directories; the report test relies on it.
					run(server, "ADB_System", "Insert Into ServerInfo (IISStatus, DnsFullName, MSRSServerVDir, MSRSManagerVDir) Values (43001, 'localhost', 'ReportServer', 'Reports')");
				}

				foreach (var file in Directory.GetFiles(source, "*", SearchOption.AllDirectories))
				{
					// The +1 skips the separator that follows the source folder, leaving a path
					// relative to the site root.
					string relative = file.Substring(source.Length + 1);
					// bin is skipped here because its DLLs are copied on their own below; obj and
					// the project file are build files and are left out of the copy.
					if (relative.StartsWith("bin" + Path.DirectorySeparatorChar) || relative.StartsWith("obj" + Path.DirectorySeparatorChar) || relative.EndsWith(".csproj")) continue;
					Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, relative)));
					File.Copy(file, Path.Combine(folder, relative));
				}
				// Overwrites the copied Sys.Config so that the site reaches the fixture's port on
				// the loopback address with this SQL login.
				File.WriteAllText(Path.Combine(folder, "Sys.Config"), $"<appSettings><add key=\"SQLServer.Instance\" value=\"127.0.0.1,{server.Port}\" /><add key=\"SQLServer.Username\" value=\"t\" /><add key=\"SQLServer.Password\" value=\"t\" /></appSettings>");
				// Appends a marker line naming Core.js to the references file, so the core bundle
				// includes the script that the on-disk screen test expects as a script tag.
				File.AppendAllText(Path.Combine(folder, "Scripts", "References.d.ts"), "//# \"Core.js\"\n");
				File.WriteAllText(Path.Combine(folder, "Scripts", "Core.js"), "var GS = {};\n");
				Directory.CreateDirectory(Path.Combine(folder, "Tornenix", "Demo"));
				// Creates a screen on disk as a handler directive for the Screen class; the
				// on-disk screen test requests index.aspx in this folder.
				File.WriteAllText(Path.Combine(folder, "Tornenix", "Demo", "Demo.ashx"), "<%@ WebHandler Language=\"C#\" Class=\"Tornenix.Sme.Web.Controls.Screen\" %>");
				Directory.CreateDirectory(Path.Combine(folder, "bin"));
				// The site's own bin/ (its project puts the build's assemblies there), not the whole test output, whose Visual
				// Studio SDK assemblies ASP.NET can't load.
				string build = AppDomain.CurrentDomain.BaseDirectory;
				// Only top-level DLLs are copied; subfolders of bin are not.
				foreach (var file in Directory.GetFiles(Path.Combine(source, "bin"), "*.dll"))
					File.Copy(file, Path.Combine(folder, "bin", Path.GetFileName(file)));

				// Takes the first port from 43000 to 43009 that can be bound; if none can, First
				// throws InvalidOperationException.
				int port = Enumerable.Range(43000, 10).First(free);
				// Runs WebHost.exe under mono with the site folder and port as arguments, quoted
				// so that paths with spaces survive.
				var start = new ProcessStartInfo("mono", $"\"{Path.Combine(build, "WebHost.exe")}\" \"{folder}\" {port}")
				{
					UseShellExecute = false,
					RedirectStandardOutput = true,
				};
				// Makes Mono resolve file paths without regard to case or backslashes, so paths
				// written Windows-style still open on a case-sensitive file system.
				start.EnvironmentVariables["MONO_IOMAP"] = "all";
				// The host reads its report folder from this variable; the report test writes .rdl
				// files under the same path.
				start.EnvironmentVariables["REPORT_SERVER_FOLDER"] = ReportServer;
				// Set when the host prints its listening line, or when Data is null, which marks
				// the end of the output stream (for example when the host exits); the latter keeps
				// a failed start from waiting the full minute.
				var listening = new ManualResetEventSlim();
				host = new Process { StartInfo = start };
				host.OutputDataReceived += (s, e) =>
				{
					lock (output) output.AppendLine(e.Data);
					if (e.Data == null || e.Data.StartsWith("WebHost: listening on")) listening.Set();
				};
				host.Start();
				host.BeginOutputReadLine();
				// A signal alone doesn't prove a start, because the end of the stream also sets
				// it, so the output is checked for the line too; on failure the whole captured
				// output goes into the exception.
				if (!listening.Wait(60000) || !Output.Contains("WebHost: listening on"))
					throw new InvalidOperationException("The web host did not start: " + Output);
				Url = $"http://localhost:{port}/";
			}

			/// <summary>
			/// First runs sql against database, then, if a script path is given, runs that file
			/// against scriptDatabase as one batch. Only lines that read exactly "Go" between "\n"
			/// endings are removed; "GO" or CRLF line endings are left as they are. The recursive
			/// call passes no script, so it stops there.
			/// </summary>
			internal static void run(SqlServerFixture server, string database, string sql, string script = null, string scriptDatabase = null)
			{
				using (var conn = new SqlConnection(server.ConnectionString(database)))
				{
					conn.Open();
					new SqlCommand(sql, conn).ExecuteNonQuery();
				}
				if (script != null) run(server, scriptDatabase, File.ReadAllText(script).Replace("\nGo\n", "\n"));
			}

			/// <summary>
			/// Returns the first column of the first row as an int; when there are no rows
			/// ExecuteScalar gives null, which Convert.ToInt32 turns into 0.
			/// </summary>
			internal static int scalar(SqlServerFixture server, string database, string sql)
			{
				using (var conn = new SqlConnection(server.ConnectionString(database)))
				{
					conn.Open();
					return Convert.ToInt32(new SqlCommand(sql, conn).ExecuteScalar());
				}
			}

			/// <summary>
			/// A port counts as free when a loopback listener can bind it; a SocketException means
			/// it is taken, and Stop in finally releases the probe either way.
			/// </summary>
			private static bool free(int port)
			{
				var probe = new TcpListener(IPAddress.Loopback, port);
				try { probe.Start(); return true; }
				catch (SocketException) { return false; }
				finally { probe.Stop(); }
			}

			/// <summary>Status, body, redirect and session cookie (name=value) of a GET (a POST of <paramref name="form"/>, url-encoded,
			/// when given), without following redirects.</summary>
			public (int Status, string Body, string Location, string Cookie) Get(string path, string cookie = null, string form = null)
			{
				var request = (HttpWebRequest)WebRequest.Create(Url + path);
				// A generous three-minute timeout on every request.
				request.Timeout = 180000;
				// Redirects are not followed, so tests can see the 302 status and its Location
				// header.
				request.AllowAutoRedirect = false;
				if (cookie != null) request.Headers[HttpRequestHeader.Cookie] = cookie;
				if (form != null)
				{
					request.Method = "POST";
					request.ContentType = "application/x-www-form-urlencoded";
					// Writing the form body before GetResponse sends the request as a POST.
					using (var body = new StreamWriter(request.GetRequestStream())) body.Write(form);
				}
				HttpWebResponse response;
				// Statuses such as 400 or 500 raise WebException; its attached response is used
				// instead, so callers still get the status and body. Failures with no response,
				// such as a timeout or a refused connection, propagate.
				try { response = (HttpWebResponse)request.GetResponse(); }
				catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
				using (response)
				using (var reader = new StreamReader(response.GetResponseStream()))
					return ((int)response.StatusCode, reader.ReadToEnd(), response.Headers["Location"], response.Headers["Set-Cookie"]?.Split(';')[0]);
			}

			/// <summary>
			/// Status, body and content type of a Jrpc call, as the pages' script makes it: <paramref name="method"/> with the JSON array
			/// <paramref name="args"/>, posted to the page <paramref name="path"/>.
			/// </summary>
			public (int Status, string Body, string ContentType) Jrpc(string path, string cookie, string method, string args)
			{
				var request = (HttpWebRequest)WebRequest.Create(Url + path);
				request.Timeout = 180000;
				request.Method = "POST";
				// The arguments go as a plain-text body holding a JSON array, and the method name
				// travels in the custom header on the next line rather than in the address.
				request.ContentType = "text/plain; charset=utf-8";
				request.Headers["x-dranotra-method"] = method;
				request.Headers[HttpRequestHeader.Cookie] = cookie;
				using (var body = new StreamWriter(request.GetRequestStream())) body.Write(args);
				HttpWebResponse response;
				try { response = (HttpWebResponse)request.GetResponse(); }
				catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
				using (response)
				using (var reader = new StreamReader(response.GetResponseStream()))
					return ((int)response.StatusCode, reader.ReadToEnd(), response.ContentType);
			}

			/// <summary>A new session of the company: its first request gets the cookie and comes back to the same address.</summary>
			public string NewSession(string ditta)
			{
				// A request without a live session cookie gets a 302 back to the same address plus
				// a new cookie; the assertion checks exactly that before the cookie is handed to
				// the test.
				var (status, _, location, cookie) = Get("Services/GetTheme.ashx?ditta=" + ditta);
				Assert.Equal((302, "/Services/GetTheme.ashx?ditta=" + ditta), (status, location));
				return cookie;
			}

			public void Dispose()
			{
				// Kills the host only while it is still running, then waits at most five seconds
				// for it to exit.
				if (host != null && !host.HasExited) host.Kill();
				host?.WaitForExit(5000);
				// Files still held open can make the delete fail; those IO and access errors are
				// ignored so cleanup doesn't fail the run.
				try { Directory.Delete(folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
			}
		}

		/// <summary>
		/// Computes a company's session-id suffix: Db_Id of the database XORed with the constant,
		/// formatted as eight lowercase hex digits with zero padding. Tests compare it with the
		/// session id from index 24 on, so an id is 24 characters followed by this key.
		/// </summary>
		private static string key(SqlServerFixture server, string database)
		{
			using (var conn = new SqlConnection(server.ConnectionString("master")))
			{
				conn.Open();
				return (Convert.ToInt32(new SqlCommand($"Select Db_Id('{database}')", conn).ExecuteScalar()) ^ 0x1FA3A9B5).ToString("x8");
			}
		}

		/// <summary>
		/// Reads one column of the asys.Sessions row with this SessionId, or null when there is no
		/// row; the column name is put into the SQL text, so tests pass only literal names.
		/// </summary>
		private object session(string database, string sessionId, string column)
		{
			using (var conn = new SqlConnection(server.ConnectionString(database)))
			{
				conn.Open();
				return new SqlCommand($"Select {column} From asys.Sessions Where SessionId = @id", conn) { Parameters = { new SqlParameter("@id", sessionId) } }.ExecuteScalar();
			}
		}

		/// <summary>
		/// Shorthand for run with no script.
		/// </summary>
		private void exec(string database, string sql) => Site.run(server, database, sql);

		#region the site: start, sessions, handlers, pages

		[Fact]
		public void Site_StartsOnTheCompanies_ASessionOfOneOfThemThenReachesTheHandler()
		{
			// Without a company named, TornenixSim can't choose among those TornenixApp's start listed.
			var (status, body, _, _) = site.Get("Services/GetTheme.ashx?theme=flick");
			// With no company named, the 400 body lists the company names in lower case.
			Assert.Equal(400, status);
			Assert.Contains("t030a, t030b", body);
			Assert.Contains("Tornenix.Sme Started", site.Output);

			string cookie = site.NewSession("T030A");
			// The session id is what follows the cookie name.
			string id = cookie.Substring("Tornenix.Sme=".Length);
			Assert.Equal(key(server, "ADB_T030A"), id.Substring(24));
			// The request sends no Accept-Language header, so the session gets the default
			// language.
			Assert.Equal("us_english", session("ADB_T030A", id, "Language"));

			var theme = site.Get("Services/GetTheme.ashx?theme=flick", cookie);
			Assert.Equal((200, "@import url(\"/Content/themes/flick/jquery-ui-1.8.16.custom.css\");"), (theme.Status, theme.Body));
			// An unknown theme still answers, but with an empty body.
			Assert.Equal("", site.Get("Services/GetTheme.ashx?theme=nessuno", cookie).Body);
		}

		[Fact]
		public void Logout_EndsTheSessionInTheCompanyDatabase_ThenANewOneIsMade()
		{
			string cookie = site.NewSession("T030B");
			string id = cookie.Substring("Tornenix.Sme=".Length);

			var logout = site.Get("(Core)/Http/SystemRequest.ashx?vm=logout&url=/Default.aspx", cookie);
			// The target url comes back encoded with a lowercase %2f and followed by a trailing
			// '&'.
			Assert.Equal((302, "/Services/Notifications/Logout.html?url=%2fDefault.aspx&"), (logout.Status, logout.Location));
			// The session row stays, but its LastAccess is set to the fixed early date the
			// assertion names.
			Assert.Equal(new DateTime(1900, 1, 1), session("ADB_T030B", id, "LastAccess"));

			// An unknown vm value, sent on a fresh session, redirects to the UnknownCmd page with
			// the value echoed.
			var unknown = site.Get("(Core)/Http/SystemRequest.ashx?vm=boh", site.NewSession("T030B"));
			Assert.Equal("/Services/Notifications/UnknownCmd.html?vm=boh&", unknown.Location);

			// After logout the old cookie no longer counts as live, so the server issues a
			// different cookie and redirects again.
			var again = site.Get("Services/GetTheme.ashx?ditta=T030B", cookie);
			Assert.Equal(302, again.Status);
			Assert.NotEqual(cookie, again.Cookie);
		}

		[Fact]
		public void NewSession_ForACookieOfNoCompanyOrALanguageOfNoCulture_IsMade()
		{
			// A cookie whose id ends with no company's key (one the server no longer has) is no live session.
			var stale = site.Get("Services/GetTheme.ashx?ditta=T030A", "Tornenix.Sme=" + new string('a', 24) + "ffffffff");
			// The id has the right shape (24 characters then eight hex digits), but the suffix
			// matches no company's key, so a new session is made.
			Assert.Equal((302, "/Services/GetTheme.ashx?ditta=T030A"), (stale.Status, stale.Location));
			Assert.NotNull(stale.Cookie);

			// "*" (any language) names no culture: the session takes the default language.
			var request = (HttpWebRequest)WebRequest.Create(site.Url + "Services/GetTheme.ashx?ditta=T030A");
			request.AllowAutoRedirect = false;
			request.Headers[HttpRequestHeader.AcceptLanguage] = "*";
			using (var response = (HttpWebResponse)request.GetResponse())
			{
				Assert.Equal(302, (int)response.StatusCode);
				// The new cookie's id is cut out of Set-Cookie the same way Get does it, to look
				// up its session row.
				Assert.Equal("us_english", session("ADB_T030A", response.Headers["Set-Cookie"].Split(';')[0].Substring("Tornenix.Sme=".Length), "Language"));
			}
		}

		/// <summary>
		/// The sign-in form posted twice in one session (two pages of the browser that both showed it): the operator stays
		/// signed in.
		/// </summary>
		[Fact]
		public void SignIn_OfTheOperatorTheSessionHasAlready_KeepsTheSession()
		{
			// Adds an operator with the stored Password value the sign-in checks against; the form
			// posts the plain text "pwd".
			exec("ADB_T030A", "Insert Into Operatore (Cd_Operatore, Descrizione, Password) Values ('SIG1', 'Firma', 'A1159E9DF3670D549D04524532629F5477CEB7DEEC9B45E47E8C009506ECB2C8')");
			string cookie = site.NewSession("T030A");

			Assert.Equal(302, site.Get("Areas/Logistica/Signin.aspx", cookie, "username=SIG1&password=pwd").Status);
			// The second identical post, made on the same session, must also redirect rather than
			// fail.
			Assert.Equal(302, site.Get("Areas/Logistica/Signin.aspx", cookie, "username=SIG1&password=pwd").Status);
			// The session row must end up holding the id of the signed-in operator.
			Assert.Equal(Site.scalar(server, "ADB_T030A", "Select Id_Operatore From Operatore Where Cd_Operatore = 'SIG1'"), session("ADB_T030A", cookie.Substring("Tornenix.Sme=".Length), "Id_Operatore"));
		}

		[Fact]
		public void ScreenOnDisk_IsServedThroughTheManagedRequest_WithTheCoreBundleAtItsMarker()
		{
			string cookie = site.NewSession("T030A");
			var (status, body, _, _) = site.Get("Tornenix/Demo/index.aspx", cookie);

			Assert.Equal(200, status);
			Assert.Contains("<title>Demo</title>", body);
			Assert.Contains("<script src=\"/Scripts/Core.js\"></script>", body);
			// No "<!--GS:" marker is left in the page, meaning every marker was replaced with its
			// bundle's script tags.
			Assert.DoesNotContain("<!--GS:", body);

			// A screen folder that doesn't exist answers with a redirect, not an error page.
			Assert.Equal(302, site.Get("Tornenix/Assente/index.aspx", cookie).Status);
		}

		[Fact]
		public void SearchGrid_WithAModuleTheLicenceLacks_IsRefused_TheStartPageListsIt()
		{
			using (var conn = new SqlConnection(server.ConnectionString("ADB_T030A")))
			{
				conn.Open();
				// The grid's License value is one the test site's licence doesn't grant, so calls
				// for this grid are refused.
				new SqlCommand("Insert Into aad.SearchGrid (SearchGridName, EntityName, License, Caption) Values ('Operatori', 'Operatore', '.SGOperatori', 'Operatori')", conn).ExecuteNonQuery();
			}
			string cookie = site.NewSession("T030A");

			// Refusals come as status 200 with a JSON envelope whose Data is null and whose Error
			// holds the message; transport errors, tested below, use status 500 instead.
			Assert.Equal((200, "{\"Data\":null,\"Error\":\"Licenza e/o modulo non attivo .SGOperatori\"}", "application/json"),
				site.Jrpc("Default.aspx", cookie, "Tornenix.Sme.SearchGrid.Srvc.GetMetadata", "[\"Operatori\", null, null, null, null]"));
			Assert.Equal("{\"Data\":null,\"Error\":\"Search Grid inesistente: <Nessuna>\"}",
				site.Jrpc("Default.aspx", cookie, "Tornenix.Sme.SearchGrid.Srvc.GetMetadata", "[\"Nessuna\", null, null, null, null]").Body);
			// The start page still lists the refused grid by its caption.
			Assert.Contains("<li>Operatori</li>", site.Get("Default.aspx", cookie).Body);
		}

		[Fact]
		public void Jrpc_AnUnknownOrUnmarkedMethodOrAWrongCount_AnswersTheErrorWith500()
		{
			string cookie = site.NewSession("T030A");
			// Local helper that asserts a 500 status and returns the error text for the caller to
			// check.
			string error(string path, string method, string args)
			{
				var (status, body, _) = site.Jrpc(path, cookie, method, args);
				Assert.Equal(500, status);
				return body;
			}

			Assert.Equal("Errore nella chiamata lato server !! (funzione 'Tornenix.Sme.SearchGrid.Srvc.Nessuno')\nIl metodo < Tornenix.Sme.SearchGrid.Srvc.Nessuno > non esiste !",
				error("Default.aspx", "Tornenix.Sme.SearchGrid.Srvc.Nessuno", "[]"));
			// An unqualified name is resolved against the page and reported as written.
			Assert.EndsWith("Il metodo < Nessuno > non esiste !", error("Default.aspx", "Nessuno", "[]"));
			// ToString exists on the target, but it lacks the Jrpc attribute, so it is refused.
			Assert.EndsWith("Il metodo < ToString > non è marcato con l'attributo Jrpc !", error("Default.aspx", "ToString", "[]"));
			// ViewRemove is sent a single argument, which doesn't match its parameter count.
			Assert.EndsWith("è stato invocato con un numero di parametri non corretto !", error("Default.aspx", "Tornenix.Sme.SearchGrid.Srvc.ViewRemove", "[\"Operatore\"]"));
		}

		[Fact]
		public void Jrpc_AStaticServicesReader_ComesAsJson_ItsIntegerKeysBoundAsTheEntityTakesThem()
		{
			// Scope_Identity in the same batch returns the new identity, which the call then sends
			// as an integer key.
			int id = Site.scalar(server, "ADB_T030B", "Insert Into Operatore (Cd_Operatore, Descrizione) Values ('REF1', 'Riferito') Select Scope_Identity()");

			// A reader result is written as "defs" (one entry per requested column) and "data"
			// (one object per row).
			Assert.Equal((200, "{\"defs\":{\"Cd_Operatore\":null,\"Descrizione\":null},\"data\":[{\"Cd_Operatore\":\"REF1\",\"Descrizione\":\"Riferito\"}]}", "application/json"),
				site.Jrpc("Default.aspx", site.NewSession("T030B"), "Tornenix.Sme.Web.Controls.EntityEngine.NewRef", $"[\"Operatore\", \"Cd_Operatore, Descrizione\", [{id}], null]"));
		}

		[Fact]
		public void Jrpc_AResultThatWritesItself_IsTheResponse()
		{
			exec("ADB_T030B", "Insert Into Operatore (Cd_Operatore, Descrizione) Values ('ESP1', 'Esportato')");

			var (status, body, type) = site.Jrpc("Default.aspx", site.NewSession("T030B"), "Tornenix.Sme.SearchGrid.Srvc.ExportToHtml",
				"[\"Operatore\", null, null, [{\"ColName\": \"Nome\", \"DataField\": \"Descrizione\", \"ClrType\": \"String\"}], null, \"Operatori\"]");

			// This method writes its own HTML response, so the content type is text/html, not the
			// JSON envelope.
			Assert.Equal((200, "text/html"), (status, type));
			Assert.Contains("<td>Esportato</td>", body);
		}

		[Fact]
		public void SearchGrid_FiltersANullableColumn()
		{
			exec("ADB_T030B", "Insert Into Operatore (Cd_Operatore, Descrizione, Id_Filiale) Values ('FIL1', 'Della filiale', 7), ('FIL2', 'Di nessuna', Null)");

			var (status, body, _) = site.Jrpc("Default.aspx", site.NewSession("T030B"), "Tornenix.Sme.SearchGrid.Srvc.ExportToHtml",
				"[\"Operatore\", null, null, [{\"ColName\": \"Nome\", \"DataField\": \"Descrizione\", \"ClrType\": \"String\"}, "
				+ "{\"ColName\": \"Filiale\", \"DataField\": \"Id_Filiale\", \"ClrType\": \"Int32?\", \"FilterMode\": 4, \"FilterValue\": 7}], null, \"Operatori\"]");

			Assert.Equal(200, status);
			Assert.Contains("<td>Della filiale</td>", body);
			Assert.DoesNotContain("Di nessuna", body);
		}

		[Fact]
		public void SearchGrid_TakesOnlyTheEntitysMembersAsFields()
		{
			exec("ADB_T030B", "Insert Into Operatore (Cd_Operatore, Descrizione) Values ('CMP1', 'Composto')");
			string cookie = site.NewSession("T030B");

			var (status, body, _) = site.Jrpc("Default.aspx", cookie, "Tornenix.Sme.SearchGrid.Srvc.ExportToHtml",
				"[\"Operatore\", null, null, [{\"ColName\": \"Nome\", \"DataField\": \"Cd_Operatore + Descrizione\", \"ClrType\": \"String\"}], null, \"Operatori\"]");
			// In export the check fails the call with 500, and the concatenated value must not
			// leak into the body.
			Assert.Equal(500, status);
			Assert.Contains("Il campo Cd_Operatore + Descrizione non è una proprietà di Operatore", body);
			Assert.DoesNotContain("CMP1Composto", body);

			body = site.Jrpc("Default.aspx", cookie, "Tornenix.Sme.SearchGrid.Srvc.GetData",
				"[\"Operatore\", null, null, [{\"ColName\": \"Nome\", \"DataField\": \"Descrizione\", \"ClrType\": \"String\"}], "
				+ "[{\"Items\": [{\"DataField\": \"Cd_Operatore + Descrizione\", \"ClrType\": \"String\", \"FilterMode\": 4, \"FilterValue\": \"CMP1Composto\"}]}], true, 0, 10]").Body;
			// The same field used as a filter in GetData is reported in the JSON error envelope
			// instead.
			Assert.Equal("{\"Data\":null,\"Error\":\"Il campo Cd_Operatore + Descrizione non è una proprietà di Operatore\"}", body);

			body = site.Jrpc("Default.aspx", cookie, "Tornenix.Sme.SearchGrid.Srvc.GetData",
				"[\"Operatore\", null, null, [{\"ColName\": \"Nome\", \"DataField\": \"Descrizione\", \"ClrType\": \"String\"}], "
				+ "[{\"Items\": [{\"DataField\": \"Cd_Operatore\", \"ClrType\": \"String\", \"FilterMode\": 4, \"FilterValue\": \"CMP1\"}]}], true, 0, 10]").Body;
			// A real property filter works: TotRecs counts the matching rows, and each row is
			// keyed by the column's ColName "Nome", not by its DataField.
			Assert.Equal("{\"Data\":{\"TotRecs\":1,\"Data\":[{\"Nome\":\"Composto\"}]},\"Error\":null}", body);
		}

		/// <summary>
		/// A report of the company's folder on the report server (the stand-in's folder), its parameters from the address but
		/// User, which is the session's operator; the local-mode pages first trust the reports' code assembly, which isn't here.
		/// </summary>
		[Fact]
		public void ReportServerReport_TakesItsParametersFromTheAddress_TheUserOnlyFromTheSession()
		{
			// Reports are looked up under the report folder, then a fixed root folder, then the
			// company's lower-case name, then the report's path.
			Directory.CreateDirectory(Path.Combine(site.ReportServer, "Dranotra Evolution", "t030a", "Vendite"));
			File.WriteAllText(Path.Combine(site.ReportServer, "Dranotra Evolution", "t030a", "Vendite", "Fatturato.rdl"),
				"<Report><ReportParameters><ReportParameter Name=\"Anno\" /><ReportParameter Name=\"Cd_CF\" /><ReportParameter Name=\"User\" /></ReportParameters></Report>");
			exec("ADB_T030A", "Insert Into Operatore (Cd_Operatore, Descrizione) Values ('RPT1', 'Report')");
			string cookie = site.NewSession("T030A");
			// Sets the session's operator directly in the database, raising Version along with it.
			exec("ADB_T030A", $"Update asys.Sessions Set Id_Operatore = (Select Id_Operatore From Operatore Where Cd_Operatore = 'RPT1'), Version = Version + 1 Where SessionId = '{cookie.Substring("Tornenix.Sme=".Length)}'");
			string user = Convert.ToString(session("ADB_T030A", cookie.Substring("Tornenix.Sme=".Length), "Id_Operatore"));

			// The first query item has no '=', and it carries the report path with encoded
			// slashes; the other items become report parameters.
			var (status, body, _, _) = site.Get("(Core)/Http/Handlers/ViewReportRS.aspx?%2fVendite%2fFatturato&Anno=2024&Cd_CF=C000123", cookie);
			Assert.Equal(200, status);
			// The regex trims whitespace next to tags, so "> \n  <td" becomes "><td" and the
			// markup can be matched as one string.
			Assert.Contains("<h3>/Dranotra Evolution/t030a/Vendite/Fatturato</h3><table><tr><th>Anno</th><td>2024</td></tr><tr><th>Cd_CF</th><td>C000123</td></tr>"
				+ $"<tr><th>User</th><td>{user}</td></tr></table>", Regex.Replace(body, @">\s+|\s+<", m => m.Value.Trim()));
			var refused = site.Get("(Core)/Http/Handlers/ViewReportRS.aspx?%2fVendite%2fFatturato&Anno=2024&User=1", cookie);
			Assert.Equal(500, refused.Status);
			// The refusal text is HTML-encoded, so è appears as &#232;.
			Assert.Contains("ViewReport.aspx: non &#232; permesso passare il parametro User.", refused.Body);

			Assert.Equal(200, site.Get("(Core)/Http/Handlers/ViewReportSM.aspx", cookie).Status);
			Assert.Equal(200, site.Get("(Core)/Http/Handlers/ViewReportLM.aspx", cookie).Status);
			// This page needs an assembly the site's bin folder lacks, and the load error shows in
			// the body with its apostrophe encoded.
			Assert.Contains("Could not load the file &#39;Calbenix.Dranotra.MSRS.Utils", site.Get("(Core)/Http/Handlers/ViewReportDB.aspx?%2fFatturato", cookie).Body);
		}

		[Fact]
		public void CastellettoPages_ChartWhatIsLeftOfEachBanksCreditLine_AndAnswerTheirJrpcMethods()
		{
			// Bank B01 has a line of 1000 and a bill of 200 due after the reference day; B02 has a
			// line of 500 and a bill of 300 due before it.
			exec("ADB_T030A", @"Insert Into Banca (Cd_CGConto, Descrizione, FidoSbf) Values ('B01', 'Banca Uno', 1000), ('B02', 'Banca Due', 500);
				Insert Into SCDistinta (Cd_CGConto, DataValuta) Values ('B01', '2024-03-10'), ('B02', '2024-03-15');
				Insert Into SC (Id_SCDistinta, DataScadenza, ImportoE) Select Id_SCDistinta, '2024-04-10', 200 From SCDistinta Where Cd_CGConto = 'B01'
					Union All Select Id_SCDistinta, '2024-02-01', 300 From SCDistinta Where Cd_CGConto = 'B02'");
			string cookie = site.NewSession("T030A");

			var castelletto = site.Get("Formlets/CastellettoBanche/Castelletto.aspx?data=20240305", cookie).Body;
			// The yyyymmdd parameter is written as a JavaScript Date with the month minus one,
			// because JavaScript counts months from zero.
			Assert.Contains("var dataIniziale = new Date(2024,3-1,5);", castelletto);
			// The page emits a script stub for each of its Jrpc methods, and each stub forwards
			// its arguments through __jrpc_call.
			Assert.Contains("function GetCastellettoDR(dtRif  ) { return __jrpc_call('GetCastellettoDR',arguments); };", castelletto);
			// B02's only bill is due before the date: the last bank has its header alone, with the whole line left.
			Assert.Equal(new[] { "H B01 800", "D B01 800", "H B02 500" }, Newtonsoft.Json.Linq.JArray.Parse(site.Jrpc("Formlets/CastellettoBanche/Castelletto.aspx", cookie, "GetCastellettoDR", "[\"2024-03-01T00:00:00Z\"]").Body)
				.Select(r => $"{r["Tipo"]} {r["Cd_CGConto"]} {(decimal)r["Disponibile"]:0}"));

			var (status, grafico, _, _) = site.Get("Formlets/CastellettoBanche/Grafico.aspx?data=20240301", cookie);
			Assert.Equal(200, status);
			// Whitespace between tags is removed so the table row can be matched as one string.
			Assert.Contains("<th>Banca Uno</th><td>800.000000</td></tr>", Regex.Replace(grafico, @">\s+<", "><"));
			Assert.DoesNotContain("Banca Due", grafico);
		}

		[Fact]
		public void GetImage_SendsTheStoredImage_OneNotStoredIsAnEmptyJpeg()
		{
			// The image is stored as binary content with its MIME type; the handler sends those
			// bytes back, and read as text they give the string asserted below.
			exec("ADB_T030B", "Insert Into ImageExAll (FullPath, Content, MimeType) Values ('/cruscotto/logo.gif', 0x474946383961, 'image/gif')");
			string cookie = site.NewSession("T030B");

			var image = site.Get("Services/GetImage.ashx?Name=/cruscotto/logo.gif", cookie);
			Assert.Equal((200, "GIF89a"), (image.Status, image.Body));
			var none = site.Get("Services/GetImage.ashx?Name=/cruscotto/nessuna.gif", cookie);
			// A name that isn't stored still answers 200, with an empty body.
			Assert.Equal((200, ""), (none.Status, none.Body));
		}

		#endregion

		#region in process: screens, view models, screen controls

		[Fact]
		public void ScreenInTheDatabase_BecomesAHandlerOverTheScreenClass()
		{
			using (var conn = new SqlConnection(server.ConnectionString("ADB_T030B")))
			{
				conn.Open();
				new SqlCommand("Insert Into aad.Screens (ScreenName, ModelName, CodeCS, CodeCSUsings) Values ('Ordini', 'Ordini', 'public int Righe { get { return 3; } }', 'using System.Linq;')", conn).ExecuteNonQuery();
				// Looks up the screen named by the last folder of the path, over an open
				// connection.
				var manager = new Screen.ScreenManager(Path.Combine(Path.GetTempPath(), "Tornenix", "Ordini"), conn, true);

				Assert.True(manager.TryLoadFromDB());
				// The generated handler holds the directive, System plus the stored usings, then a
				// namespace with a class that derives from Screen and contains the stored code;
				// the joined list ends with "" so the text ends with a newline.
				Assert.Equal(string.Join("\n", "<%@ WebHandler Language=\"C#\" Class=\"Tornenix.Sme.Screens.Ordini\" %>", "", "using System;", "using System.Linq;", "",
					"namespace Tornenix.Sme.Screens {", "\tpublic class Ordini : Tornenix.Sme.Web.Controls.Screen {", "\t\tpublic int Righe { get { return 3; } }", "\t}", "}", ""),
					manager.GenerateFileAshx(new CodeWriter(null)).ToString());
				// A screen name with no row makes TryLoadFromDB return false.
				Assert.False(new Screen.ScreenManager(Path.Combine(Path.GetTempPath(), "Tornenix", "Altro"), conn, true).TryLoadFromDB());
			}
		}

		[Fact]
		public void ViewModel_ReadBackFromItsGeneratedFile_IsJoinedToTheEntities()
		{
			var model = new ViewModel { ModelName = "Operatori" };
			var table = new ViewModelTable { TblName = "Operatore" };
			table.Columns.Add(new ViewModelColumn { ColName = "Cd_Operatore" });
			table.Columns.Add(new ViewModelColumn { ColName = "Descrizione" });
			model.Tables.Add(table);
			// Builds a generated .ts file in the same layout as the real ones: a header comment,
			// then the serialized model inside a comment block.
			string file = "/* generated */\n/*\n" + model.Serialize() + "\n*/\n";

			var manager = new ViewModelManager(Path.Combine(Path.GetTempPath(), "Operatori.ts"), new SqlConnection());
			var read = manager.LoadFromFS(file);

			var root = Assert.Single(read.RootTables);
			// The table name is resolved to its entity type.
			Assert.Equal(typeof(Tornenix.Sme.QDM.ADB.Operatore), root.EntityType);
			// Reading the file adds Ts after the declared columns.
			Assert.Equal(new[] { "Cd_Operatore", "Descrizione", "Ts" }, root.Columns.Select(c => c.ColName));
			// The column's length comes from the entity's column attribute, not from the file.
			Assert.Equal((short)20, root.Columns[0].ColumnExAttribute.Length);
			// Assert.Throws checks the exact type, so text with no metadata must throw Exception
			// itself and not a subclass.
			Assert.Throws<Exception>(() => new ViewModelManager(Path.Combine(Path.GetTempPath(), "Vuoto.ts"), new SqlConnection()).LoadFromFS("nessun metadato"));
		}

		[Fact]
		public void ScreenControls_WrapTheirRecords_AndGiveTheirValuesAsTypeScript()
		{
			var record = new ScreenControl { ControlType = ControlType.Crud_Screen, Name = "Scheda", Caption = "L'ordine" };
			// AsTypedCtrl picks the wrapper class from ControlType.
			Assert.IsType<Screen.Crud_Screen>(record.AsTypedCtrl());
			var label = new ScreenControl { ControlType = ControlType.Label, Name = "lbl", Caption = "L'ordine", Visible = "de:Model.Ok" }.As<Screen.Label>();

			// A string property becomes a single-quoted TypeScript literal with its inner quote
			// escaped.
			Assert.Equal(@"'L\'ordine'", label.ToTSExpr("Caption"));
			// A value with the "de:" prefix is kept as a string but cast to <any>.
			Assert.Equal("<any>'de:Model.Ok'", label.ToTSExpr("Visible"));
			label.Anchor = AnchorStyles.Top | AnchorStyles.Left;
			// Top is 1 and Left is 4 in AnchorStyles, so the flags combine to 5.
			Assert.Equal("5", label.ToTSExpr("Anchor"));
			// The option keys come out in this order.
			Assert.Equal(new[] { "Name", "Caption", "Visible", "Anchor" }, label.GetOptionList().Keys);
		}

		[Fact]
		public void DataFilter_WritesTheDynamicWhereOfItsMode()
		{
			Assert.Equal("Descrizione.StartsWith(@0)", new DataFilter { Field = "Descrizione", FilterType = Tornenix.Sme.Core.FilterMode.StartsWith }.ToWhere(typeof(string)));
			// StartsWith has no meaning for an int field, so no condition is written.
			Assert.Equal("", new DataFilter { Field = "Qta", FilterType = Tornenix.Sme.Core.FilterMode.StartsWith }.ToWhere(typeof(int)));
			// The condition comes with a trailing space, and the value is left to the @0
			// parameter.
			Assert.Equal("Qta < @0 ", new DataFilter { Field = "Qta", FilterType = Tornenix.Sme.Core.FilterMode.Less }.ToWhere(typeof(int)));
		}

		/// <summary>
		/// The property grid's drop-down service: it shows the editor in a form, lets the test act on it and closes.
		/// </summary>
		private class DropDown : IWindowsFormsEditorService, IServiceProvider
		{
			/// <summary>
			/// Runs while the editor's control is shown, so tests can read and change its fields
			/// and click its buttons.
			/// </summary>
			public Action<Control> Act;

			/// <summary>
			/// Hands out itself only as the editor service and returns null for every other
			/// service.
			/// </summary>
			public object GetService(Type serviceType) => serviceType == typeof(IWindowsFormsEditorService) ? this : null;

			/// <summary>
			/// Hosts the control in a temporary form and shows it so that its child controls exist,
			/// then runs Act. The control is removed before the form is disposed, because disposing
			/// a form also disposes the controls it contains.
			/// </summary>
			public void DropDownControl(Control control)
			{
				using (var form = new Form())
				{
					form.Controls.Add(control);
					form.Show();
					Act(control);
					form.Controls.Remove(control);
				}
			}

			/// <summary>
			/// Closing needs no action, since DropDownControl ends by disposing its own form.
			/// </summary>
			public void CloseDropDown() { }

			/// <summary>
			/// Any modal dialog the editor opens is answered with Cancel.
			/// </summary>
			public DialogResult ShowDialog(Form dialog) => DialogResult.Cancel;
		}

		[Fact]
		public void ExpressionEditor_EditsTheExpressionOfAProperty_CancelKeepsIt()
		{
			if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"))) return;   // WinForms needs an X display (Xvfb in CI)
			var editor = new JavaScriptExpressionTypeEditor();
			var service = new DropDown
			{
				Act = c =>
				{
					// The editor shows the expression without its "{=" and "}" wrapper.
					Assert.Equal("a+b", c.Controls.Find("textEditor", true).Single().Text);
					c.Controls.Find("textEditor", true).Single().Text = "c*2";
					((Button)c.Controls.Find("buttonOK", true).Single()).PerformClick();
				}
			};
			// After OK, the edited text is wrapped again as "{=c*2}".
			Assert.Equal("{=c*2}", editor.EditValue(null, service, "{=a+b}"));

			service.Act = c => ((Button)c.Controls.Find("buttonCancel", true).Single()).PerformClick();
			// Cancel returns the value unchanged.
			Assert.Equal("{a}", editor.EditValue(null, service, "{a}"));
		}

		[Fact]
		public void ExpressionEditor_AConstantTypedAndAccepted_IsTheValue()
		{
			if (string.IsNullOrEmpty(Environment.GetEnvironmentVariable("DISPLAY"))) return;   // WinForms needs an X display (Xvfb in CI)
			var service = new DropDown
			{
				Act = c =>
				{
					c.Controls.Find("textBoxConstant", true).Single().Text = "42";
					((Button)c.Controls.Find("buttonOK", true).Single()).PerformClick();
				}
			};
			// A constant typed and accepted replaces the old value "7" as it was typed, with no
			// braces.
			Assert.Equal("42", new JavaScriptExpressionTypeEditor().EditValue(null, service, "7"));
		}

		/// <summary>
		/// Outside a request (a design-time tool) the site's folder is looked for above this assembly: here there is none.
		/// </summary>
		[Fact]
		public void ApplicationPath_OutsideARequest_WithNoSiteFolderAbove_IsRefused()
		{
			// Read on a thread-pool task so that no request context is present; Wait wraps the
			// failure in an AggregateException and caps the wait at 30 seconds.
			var read = System.Threading.Tasks.Task.Run(() => GS.ApplicationPath);
			Assert.Equal("Unable to get application path.", Assert.Throws<AggregateException>(() => read.Wait(30000)).InnerException.Message);
		}

		#endregion
	}
}
