using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Net;
using System.Net.Sockets;
using System.Runtime.CompilerServices;
using System.Text;
using System.Web.Mvc;
using Newtonsoft.Json.Linq;
using PelsaVex;
using PelsaVex.Mvc.Controllers;
using PelsaVex.Mvc.Crud;
using PelsaVex.Mvc.Serializers;
using Vallarex.Calbenix.Dranotra;
using Vallarex.Calbenix.Dranotra.SqlBuilder.SelectQueries;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 003 (PelsaVex base): the PelsaVex site (apps/PelsaVexWeb) in the web host, on a company database of the SQL
	/// Server stand-in: PelsaVex.HttpModule making the session's DranotraUser (also on a request with the Dranotra logon
	/// key), a CrudController listing a page of a table, the ETag of a page without a row version, a view served by the
	/// virtual file system through the view engine, and the sign-in, which the licence refuses first; in process, the CRUD
	/// model's paging and filters and the JSON and Knockout serializers.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part003Tests : IClassFixture<Part003Tests.Site>
	{
		private readonly Site site;

		public Part003Tests(SqlServerFixture server, Site site)
		{
			this.site = site;
			site.Start(server);
		}

		/// <summary>
		/// A copy of apps/PelsaVexWeb whose Sys.Config names the test's company database and whose bin/ holds the build's
		/// assemblies and this one (its controllers below), served by stubs/WebHost at /PelsaVex on a free port.
		/// </summary>
		public class Site : IDisposable
		{
			// Another part's tests serve the site on a company database of their own (a subclass names it).
			public readonly string Database;
			public Site() : this("ADB_P003") { }
			protected Site(string database) { Database = database; }
			protected readonly string folder = Path.Combine(Path.GetTempPath(), "PelsaVexWeb-" + Guid.NewGuid().ToString("N"));
			private Process host;
			public string Url;
			public string ConnectionString;

			private static string siteSource([CallerFilePath] string file = "")
				=> Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(file)), "apps", "PelsaVexWeb");

			public void Start(SqlServerFixture server)
			{
				if (host != null) return;
				ConnectionString = server.ConnectionString(Database);
				using (var master = new SqlConnection(server.ConnectionString("master")))
				{
					master.Open();
					new SqlCommand("Create Database " + Database, master).ExecuteNonQuery();
				}
				using (var conn = new SqlConnection(ConnectionString))
				{
					conn.Open();
					new SqlCommand(File.ReadAllText(Path.Combine(siteSource(), "App_Data", "ADB.sql")), conn).ExecuteNonQuery();
					new SqlCommand("Create Table Articolo (Cd_AR VarChar(20) Not Null Primary Key, Descrizione VarChar(80) Not Null)", conn).ExecuteNonQuery();
					for (int i = 1; i <= 12; i++)
						new SqlCommand($"Insert Into Articolo (Cd_AR, Descrizione) Values ('A{i:00}', 'Articolo {i}')", conn).ExecuteNonQuery();
					new SqlCommand("Create Table Giacenza (Cd_AR VarChar(20) Not Null, Cd_MG VarChar(5) Not Null, Quantita Decimal(18, 3) Not Null)", conn).ExecuteNonQuery();
					foreach (var (ar, mg, qta) in new[] { ("A02", "MG1", 5m), ("A01", "MG1", 2.5m), ("A03", "MG1", 1m), ("A01", "MG2", 7m) })
						new SqlCommand($"Insert Into Giacenza (Cd_AR, Cd_MG, Quantita) Values ('{ar}', '{mg}', {qta})", conn).ExecuteNonQuery();
				}

				string source = siteSource();
				Directory.CreateDirectory(Path.Combine(folder, "App_Data"));
				Directory.CreateDirectory(Path.Combine(folder, "bin"));
				// The site's files (the parts' views and pages too), without the build's bin/ and obj/.
				foreach (var name in Directory.GetFiles(source, "*", SearchOption.AllDirectories).Select(f => f.Substring(source.Length + 1))
					.Where(f => !f.StartsWith("bin" + Path.DirectorySeparatorChar) && !f.StartsWith("obj" + Path.DirectorySeparatorChar)))
				{
					Directory.CreateDirectory(Path.GetDirectoryName(Path.Combine(folder, name)));
					File.Copy(Path.Combine(source, name), Path.Combine(folder, name), true);
				}
				File.WriteAllText(Path.Combine(folder, "Sys.Config"), $"<appSettings><add key=\"PelsaVex\" value=\"{ConnectionString}\" /></appSettings>");
				// The site's own bin/ (its project puts the build's assemblies there), then this assembly (the tests' area) with
				// xunit's, which it names; not the rest of the test output, whose Visual Studio SDK assemblies ASP.NET can't load.
				string output = AppDomain.CurrentDomain.BaseDirectory;
				foreach (var file in Directory.GetFiles(Path.Combine(source, "bin"), "*.dll")
					.Concat(Directory.GetFiles(output, "xunit*.dll")).Append(typeof(Part003Tests).Assembly.Location))
					File.Copy(file, Path.Combine(folder, "bin", Path.GetFileName(file)), true);

				int port = Enumerable.Range(42300, 100).First(free);
				host = Process.Start(new ProcessStartInfo("mono", $"\"{Path.Combine(output, "WebHost.exe")}\" \"{folder}\" {port} PelsaVex")
				{
					UseShellExecute = false,
					RedirectStandardOutput = true,
				});
				string line = host.StandardOutput.ReadLine();
				if (line == null || !line.StartsWith("WebHost: listening on"))
					throw new InvalidOperationException("The web host did not start: " + line);
				Url = $"http://localhost:{port}/PelsaVex/";
			}

			private static bool free(int port)
			{
				var probe = new TcpListener(IPAddress.Loopback, port);
				try { probe.Start(); return true; }
				catch (SocketException) { return false; }
				finally { probe.Stop(); }
			}

			/// <summary>Status, body and session cookie of a GET.</summary>
			public (int Status, string Body, string Cookie) Get(string path)
			{
				var request = (HttpWebRequest)WebRequest.Create(Url + path);
				request.Timeout = 180000;
				HttpWebResponse response;
				try { response = (HttpWebResponse)request.GetResponse(); }
				catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
				using (response)
				using (var reader = new StreamReader(response.GetResponseStream()))
					return ((int)response.StatusCode, reader.ReadToEnd(), response.Headers["Set-Cookie"]);
			}

			public void Dispose()
			{
				if (host != null && !host.HasExited) host.Kill();
				host?.WaitForExit(5000);
				try { Directory.Delete(folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
			}
		}

		[Fact]
		public void CrudControllerListsAPageOfTheTableOnTheSessionUsersDatabase()
		{
			var (status, body, cookie) = site.Get("Part003/Articoli/List?page=2");

			// The module's DranotraUser (its ADB from Sys.Config) is in the session; List gives the second page of ten, and
			// the count of the whole table.
			Assert.Equal(200, status);
			Assert.StartsWith("ASP.NET_SessionId=", cookie);
			var json = JObject.Parse(body);
			Assert.Equal(new[] { "A11", "A12" }, json["Items"].Select(i => (string)i["Cd_AR"]));
			Assert.Equal("Articolo 12", (string)json["Items"][1]["Descrizione"]);
			Assert.Equal(12, (int)json["TotalRowCount"]);
		}

		[Fact]
		public void RequestWithTheDranotraLogonKeyOnANewSessionIsServed()
		{
			// The logon key of a site that isn't bound to a local SQL Server: the session's user comes from Sys.Config.
			var (status, body, _) = site.Get("Part003/Articoli/List?page=2&~x-dranotra-logon=1");

			Assert.Equal(200, status);
			Assert.Equal(new[] { "A11", "A12" }, JObject.Parse(body)["Items"].Select(i => (string)i["Cd_AR"]));
		}

		[Fact]
		public void PageWithoutARowVersionIsNotAnsweredNotModified()
		{
			string etag;
			using (var first = WebRequest.Create(site.Url + "Part003/Articoli/Ora").GetResponse())
				etag = first.Headers[HttpResponseHeader.ETag];
			var again = (HttpWebRequest)WebRequest.Create(site.Url + "Part003/Articoli/Ora");
			again.Headers[HttpRequestHeader.IfNoneMatch] = etag;

			// Without a Ts the action's data can't be known unchanged, so the client gets the page again, not 304.
			using (var second = (HttpWebResponse)again.GetResponse())
				Assert.Equal(HttpStatusCode.OK, second.StatusCode);
		}

		[Fact]
		public void ViewKeptInTheVirtualFilesystemIsFoundAndRenderedByTheViewEngine()
		{
			using (var conn = new SqlConnection(site.ConnectionString))
			{
				conn.Open();
				var insert = new SqlCommand("Insert Into xVirtualFilesystem (VirtualPath, FileContent) Values (@path, @content)", conn);
				insert.Parameters.AddWithValue("@path", "/Areas/Part003/Views/Articoli/Scheda.cshtml");
				insert.Parameters.AddWithValue("@content", Encoding.UTF8.GetBytes("<h3>Scheda @ViewBag.Codice</h3>"));
				insert.ExecuteNonQuery();
			}

			var (status, body, _) = site.Get("Part003/Articoli/Scheda/A07");

			Assert.Equal(200, status);
			Assert.Equal("<h3>Scheda A07</h3>", body.Trim());
			// At its first use the file system seeded its own files (views of the B2C area, virtual pages).
			using (var conn = new SqlConnection(site.ConnectionString))
			{
				conn.Open();
				Assert.Equal(9, (int)new SqlCommand("Select Count(*) From xVirtualFilesystem Where VirtualPath <> '/Areas/Part003/Views/Articoli/Scheda.cshtml'", conn).ExecuteScalar());
			}
		}

		[Fact]
		public void SignInIsRefusedByTheLicenceBeforeAnyPasswordIsCompared()
		{
			var (status, body, _) = site.Get("Part003/Articoli/Accedi?utente=op1&password=sbagliata");

			// The licence is read first (master..axp_Rsrvd6, the licence server's procedure, which no server here holds).
			Assert.Equal(500, status);
			Assert.Contains("axp_Rsrvd6", body);
			Assert.DoesNotContain("Operatore", body);
		}

		[OldTable("Giacenza", "Cd_AR", KeyFieldNameExtra1 = "Cd_MG")]
		public class Giacenza
		{
			public string Cd_AR { get; set; }
			public string Cd_MG { get; set; }
			public decimal Quantita { get; set; }
		}

		private class Giacenze : ModelCrud<Giacenza, string, string>
		{
			public Giacenze(DranotraAdbDB database) : base("Giacenze", database) { }
		}

		[Fact]
		public void ModelCrudListsAPageOfTheRowsOfOneSecondKeyAndCountsThemAll()
		{
			var crud = new Giacenze(new DranotraAdbDB(site.ConnectionString));

			var page = crud.List(new Page(2, 2), "MG1");

			// Rows of MG1 in key order (Cd_MG, Cd_AR): A01, A02 on page 1, A03 on page 2.
			Assert.Equal(new[] { "A03" }, page.Select(g => g.Cd_AR));
			Assert.Equal(1m, page.Single().Quantita);
			Assert.Equal(3, page.RecordsCount);
			Assert.Equal(2, page.PagesCount);
			Assert.Equal(new[] { "MG1", "MG1", "MG1", "MG2" }, crud.List(Page.AllPages).Select(g => g.Cd_MG));
		}

		[Fact]
		public void DataFilterGivesThePredicateOfItsModeAndTheResultsetCutsItsPage()
		{
			var rows = new[] { "A01", "B01", "A02", "A03" }.Select(code => new Giacenza { Cd_AR = code }).AsQueryable();
			var startsWith = new DataFilter { Field = "Cd_AR", FilterType = FilterMode.StartsWith, Value = "A" };

			var page = rows.Where(startsWith.ToWhere(typeof(string)), startsWith.Value).ToResultset(2, 2);

			Assert.Equal(new[] { "A03" }, page.Select(g => g.Cd_AR));
			Assert.Equal(3, page.RecordsCount);
			// Text matches need a string field and a value; emptiness needs neither, and is null or zero for numbers.
			Assert.False(startsWith.IsValid(typeof(int)));
			Assert.False(new DataFilter { Field = "Cd_AR", FilterType = FilterMode.Contains }.IsValid(typeof(string)));
			Assert.Equal("Qta == 0  || Qta == null", new DataFilter { Field = "Qta", FilterType = FilterMode.IsEmpty }.ToWhere(typeof(int?)));
		}

		[Fact]
		public void SerializersWriteRowsAsJsonAndAsKnockoutObservables()
		{
			var table = new DataTable();
			table.Columns.Add("Cd AR", typeof(string));
			table.Columns.Add("Qta", typeof(decimal));
			table.Columns.Add("Attivo", typeof(bool));
			table.Columns.Add("Data", typeof(DateTime)).DateTimeMode = DataSetDateTime.Utc;
			table.Rows.Add("A'01  ", 2.5m, true, new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc));
			table.Rows.Add("A02", 0m, false, DBNull.Value);
			var rows = table.Rows.Cast<DataRow>();

			Assert.Equal("[\n{\"CdAR\": \"A\\u002701  \",\n\"Qta\": 2.5,\n\"Attivo\": true,\n\"Data\": \"\\/Date(86400000)\\/\"\n},\n" +
				"{\"CdAR\": \"A02\",\n\"Qta\": 0,\n\"Attivo\": false,\n\"Data\": null\n}\n]", JsonSerializer.Serialize(rows).ToString());
			Assert.Equal("(function (){var rs = new ko.observableArray(); with (rs) {add=function(__col0,__col1,__col2,__col3) " +
				"{push({Cd_AR: ko.observable(__col0),Qta: ko.observable(__col1),Attivo: ko.observable(__col2),Data: ko.observable(__col3)});};\n" +
				"add('A\\'01',2.5,true,86400000);\nadd('A02',0,false,null);\n}return rs;})();", KnockoutSerializer.Serialize(rows).ToString());
		}
	}
}

namespace Tests.Part003Site
{
	/// <summary>
	/// The test site's area (the site registers the areas it finds in its bin/, where the site copy puts this assembly).
	/// </summary>
	public class Part003AreaRegistration : AreaRegistration
	{
		public override string AreaName => "Part003";

		public override void RegisterArea(AreaRegistrationContext context)
			=> context.MapRoute("Part003_default", "Part003/{controller}/{action}/{id}", new { id = UrlParameter.Optional });
	}

	/// <summary>
	/// A CrudController over the Articolo table of the session user's ADB, a page cached by its ETag, a view of the virtual
	/// file system, and the user's sign-in.
	/// </summary>
	public class ArticoliController : CrudController<string>
	{
		private class Articoli : DataRowCrud<string>
		{
			public Articoli(DranotraAdbDB database) : base("Articoli", database, "Articolo", "Cd_AR", new[] { "Cd_AR", "Descrizione" }) { }
		}

		private static DranotraUser user => (DranotraUser)System.Web.HttpContext.Current.Session[DranotraSessName.User];

		public ArticoliController() : base(new Articoli(user.ADB)) { }

		public ActionResult Scheda(string id)
		{
			ViewBag.Codice = id;
			return View();
		}

		[LastModifiedCache]
		public ActionResult Ora() => Content(DateTime.Now.ToString("o"));

		public ActionResult Accedi(string utente, string password)
		{
			return Content(user.Authenticate(false, false, utente, password) ? "ok" : user.AuthenticationErrorMessage());
		}
	}
}
