using System;
using System.Collections.Generic;
using System.Data.SqlClient;
using System.Diagnostics;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.CompilerServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Web;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 007 (MSRS): its report pages in the PelsaVex site (the web host, ADB_System's ServerInfo on the SQL Server stand-in
	/// naming this machine's report server, whose stand-in keeps the company's report definitions in a folder the test makes):
	/// the list of the company's reports and its buttons (view, edit, print), and the viewer pages with their query string.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part007Tests : IClassFixture<Part007Tests.Site007>
	{
		public class Site007 : Part003Tests.Site
		{
			public Site007() : base("ADB_P007") { }

			private readonly string reports = Path.Combine(Path.GetTempPath(), "reportserver-" + Guid.NewGuid().ToString("N"));
			private SqlServerFixture server;
			private bool systemMade;

			/// <summary>
			/// The company's reports on the report server (a folder of them, a data source beside), this machine's report server in
			/// ServerInfo (ADB_System belongs to the server: made here, and dropped at the end, only if no other test has made it),
			/// and the site served with the report server's folder.
			/// </summary>
			public void Start(SqlServerFixture server, [CallerFilePath] string file = "")
			{
				if (this.server != null) return;
				this.server = server;
				string company = Path.Combine(reports, "Dranotra Evolution", "P007");
				Directory.CreateDirectory(Path.Combine(company, "Vendite"));
				File.WriteAllText(Path.Combine(company, "Vendite", "Fatturato.rdl"), "<Report xmlns='http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition'>" +
					"<ReportParameters><ReportParameter Name='Anno'><Prompt>Anno</Prompt></ReportParameter><ReportParameter Name='User' /></ReportParameters>" +
					"<Page><PageHeight>29.7cm</PageHeight><PageWidth>21cm</PageWidth></Page></Report>");
				File.WriteAllText(Path.Combine(company, "Clienti.rdl"), "<Report xmlns='http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition'>" +
					"<ReportParameters><ReportParameter Name='Cd_CF' /></ReportParameters></Report>");
				File.WriteAllText(Path.Combine(company, "ADB.rds"), "<RptDataSource Name='ADB' />");
				using (var conn = new SqlConnection(server.ConnectionString("master")))
				{
					conn.Open();
					systemMade = (int)new SqlCommand("Select Count(*) From sys.databases Where name = 'ADB_System'", conn).ExecuteScalar() == 0;
					if (systemMade) new SqlCommand("Create Database ADB_System", conn).ExecuteNonQuery();
					conn.ChangeDatabase("ADB_System");
					if (systemMade)
						new SqlCommand(File.ReadAllText(Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(file)), "apps", "PelsaVexWeb", "App_Data", "ADB_System.sql")), conn).ExecuteNonQuery();
					new SqlCommand("If Not Exists (Select * From ServerInfo) Insert Into ServerInfo (IISStatus, DnsFullName, MSRSServerVDir, MSRSManagerVDir) " +
						"Values (80, 'localhost', 'ReportServer', 'Reports')", conn).ExecuteNonQuery();
				}
				// The web host takes the report server's folder from the test's environment when it starts.
				Environment.SetEnvironmentVariable("REPORT_SERVER_FOLDER", reports);
				try { base.Start(server); }
				finally { Environment.SetEnvironmentVariable("REPORT_SERVER_FOLDER", null); }
			}

			/// <summary>Status, body and redirect of a GET, or of a POST of the form's fields; redirects are not followed.</summary>
			public (int Status, string Body, string Location) Send(string path, IDictionary<string, string> form = null)
			{
				var request = (HttpWebRequest)WebRequest.Create(Url + path);
				request.Timeout = 180000;
				request.AllowAutoRedirect = false;
				if (form != null)
				{
					byte[] body = Encoding.ASCII.GetBytes(string.Join("&", form.Select(f => f.Key + "=" + HttpUtility.UrlEncode(f.Value))));
					request.Method = "POST";
					request.ContentType = "application/x-www-form-urlencoded";
					using (var stream = request.GetRequestStream()) stream.Write(body, 0, body.Length);
				}
				HttpWebResponse response;
				try { response = (HttpWebResponse)request.GetResponse(); }
				catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
				using (response)
				using (var reader = new StreamReader(response.GetResponseStream()))
					return ((int)response.StatusCode, reader.ReadToEnd(), response.Headers["Location"]);
			}

			/// <summary>The list's page posted back with a button, the report chosen and the printer's name.</summary>
			public (int Status, string Body, string Location) Post(string button, string report, string printer = "")
			{
				string page = Send("MSRS/Default.aspx").Body;
				Func<string, string> hidden = name => HttpUtility.HtmlDecode(Regex.Match(page, "id=\"" + name + "\" value=\"([^\"]*)\"").Groups[1].Value);
				return Send("MSRS/Default.aspx", new Dictionary<string, string>
				{
					["__VIEWSTATE"] = hidden("__VIEWSTATE"), ["__EVENTVALIDATION"] = hidden("__EVENTVALIDATION"),
					["catalogItems"] = report, ["txtPrinterName"] = printer, [button] = "x",
				});
			}

			public new void Dispose()
			{
				base.Dispose();
				try { Directory.Delete(reports, true); } catch (IOException) { }
				if (!systemMade) return;
				using (var conn = new SqlConnection(server.ConnectionString("master")))
				{
					conn.Open();
					new SqlCommand("Drop Database ADB_System", conn).ExecuteNonQuery();
				}
			}
		}

		private readonly Site007 site;

		public Part007Tests(SqlServerFixture server, Site007 site)
		{
			this.site = site;
			site.Start(server);
		}

		private static string Viewer(string body) => Regex.Replace(Regex.Match(body, "<div id=\"ReportViewer\">(.*?)</div>", RegexOptions.Singleline).Groups[1].Value, @"\s+", "");

		private static string Error(string body) => HttpUtility.HtmlDecode(Regex.Match(body, "class=\"exceptionMessage\">([^<]*)").Groups[1].Value).Trim();

		[Fact]
		public void ListShowsTheCompanysReportsOnTheReportServer()
		{
			var (status, body, _) = site.Send("MSRS/Default.aspx");

			// The reports of the company's folder and its subfolders, by their path in it: not the folders or data sources.
			Assert.Equal(200, status);
			Assert.Equal(new[] { "Clienti", "Vendite/Fatturato" }, Regex.Matches(body, "<option value=\"([^\"]*)\"").Cast<Match>().Select(m => m.Groups[1].Value));
		}

		[Fact]
		public void ChosenReportIsOpenedInTheViewerOrTheEditor()
		{
			Assert.Equal("/PelsaVex/MSRS/View.aspx?/Vendite/Fatturato", site.Post("buttonSubmit", "Vendite/Fatturato").Location);
			Assert.Equal("/PelsaVex/MSRS/Editor.aspx?ReportPath=Vendite%2fFatturato", site.Post("buttonEdit", "Vendite/Fatturato").Location);
		}

		[Fact]
		public void ChosenReportIsPrintedOnTheNamedPrinterOnlyWhenOneIsNamed()
		{
			Func<string[]> jobs = () =>
			{
				var lpstat = Process.Start(new ProcessStartInfo("lpstat", "-o Null") { UseShellExecute = false, RedirectStandardOutput = true });
				string output = lpstat.StandardOutput.ReadToEnd();
				lpstat.WaitForExit();
				return output.Split('\n').Where(l => l.StartsWith("Null-")).Select(l => l.Split(' ')[0]).ToArray();
			};
			var before = jobs();

			Assert.Equal(200, site.Post("buttonPrint", "Vendite/Fatturato").Status);
			Assert.Equal(before, jobs());

			// The CUPS queue that prints nowhere (.ci/run) keeps the job: it is cancelled here.
			Assert.Equal(200, site.Post("buttonPrint", "Vendite/Fatturato", "Null").Status);
			string job = Assert.Single(jobs().Except(before));
			Process.Start("cancel", job).WaitForExit();
		}

		[Fact]
		public void ViewerShowsTheReportWithTheQuerysParametersAndTheSessionsUser()
		{
			var (status, body, _) = site.Send("MSRS/View.aspx?/Vendite/Fatturato&Anno=2024");

			// User: the session's operator, none (0) while the licence refuses the sign-in (Part003Tests).
			Assert.Equal(200, status);
			Assert.Equal("<h3>/DranotraEvolution/P007/Vendite/Fatturato</h3><table><tr><th>Anno</th><td>2024</td></tr><tr><th>User</th><td>0</td></tr></table>", Viewer(body));

			// A report without the User parameter is not given one; rc: commands set the viewer (no parameter prompts).
			(status, body, _) = site.Send("MSRS/View.aspx?/Clienti&Cd_CF=C01&rc:Parameters=false");
			Assert.Equal(200, status);
			Assert.Equal("<h3>/DranotraEvolution/P007/Clienti</h3>", Viewer(body));
		}

		[Fact]
		public void ViewerSendsRsCommandsToTheReportServersOwnViewer()
		{
			var (status, _, location) = site.Send("MSRS/View.aspx?/Clienti&rs:Command=Render");

			Assert.Equal(302, status);
			Assert.Equal("http://localhost/ReportServer/Pages/ReportViewer.aspx?/Dranotra+Evolution/P007/Clienti&rs:Command=Render", location);
		}

		[Fact]
		public void ViewerRefusesAMissingOrMalformedReportNameAndUnknownCommandsWithTheirMessage()
		{
			Assert.Equal("MSRS/View.aspx: nome report obbligatorio.", Error(site.Send("MSRS/View.aspx").Body));
			Assert.Equal("MSRS/View.aspx: il nome report deve seguire l'url subito dopo il '?'.", Error(site.Send("MSRS/View.aspx?Anno=2024").Body));
			Assert.Equal("MSRS/View.aspx: il nome report deve iniziare con '/'.", Error(site.Send("MSRS/View.aspx?Clienti").Body));
			Assert.Equal("MSRS/View.aspx: nome report non valido.", Error(site.Send("MSRS/View.aspx?/Vendite/../../P008/Clienti").Body));
			Assert.Equal("MSRS/View.aspx: unsupported / unknown rc: command (rc:Zoom).", Error(site.Send("MSRS/View.aspx?/Clienti&rc:Zoom=2").Body));
		}

		[Fact]
		public void AppViewerLeavesOutTheClientsParametersTheReportDoesNotDeclare()
		{
			var (status, body, _) = site.Send("MSRS/ViewApp.aspx?/Clienti&Cd_CF=C01&Authorization=abc&Theme=Blu");

			Assert.Equal(200, status);
			Assert.Equal("<h3>/DranotraEvolution/P007/Clienti</h3><table><tr><th>Cd_CF</th><td>C01</td></tr></table>", Viewer(body));
			// The other viewer hands them on to the report, which has no such parameter.
			Assert.Equal("The report has no parameter 'Theme'.", Error(site.Send("MSRS/View.aspx?/Clienti&Cd_CF=C01&Theme=Blu").Body));
		}
	}
}
