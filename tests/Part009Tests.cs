using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using Newtonsoft.Json.Linq;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 009 (RilevaWA): the Cantiere page in the PelsaVex site (the web host, a company database of the SQL Server
	/// stand-in with the types of hours below) and its web methods, called as the page's script calls them (PageMethods:
	/// a POST of the arguments as JSON to the page's path and the method's name) once the page has loaded.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part009Tests : IClassFixture<Part009Tests.Site009>
	{
		public class Site009 : Part003Tests.Site
		{
			public Site009() : base("ADB_P009") { }

			private bool seeded;

			public void Seed()
			{
				if (seeded) return;
				seeded = true;
				using (var conn = new SqlConnection(ConnectionString))
				{
					conn.Open();
					new SqlCommand("Insert Into xRCTipologia (Cd_xRCTipologia, Ordinamento) Values ('VIAGGIO', 2), ('LAVORO', 1)", conn).ExecuteNonQuery();
				}
			}

			/// <summary>Status and body of a page method call (its arguments as a JSON object), in the session of the cookie.</summary>
			public (int Status, string Body) Call(string method, string arguments, string cookie)
			{
				var request = (HttpWebRequest)WebRequest.Create(Url + "RilevaWA/Cantiere/Cantiere.aspx/" + method);
				request.Timeout = 180000;
				request.Method = "POST";
				request.ContentType = "application/json; charset=utf-8";
				request.Headers[HttpRequestHeader.Cookie] = cookie;
				byte[] body = Encoding.UTF8.GetBytes(arguments);
				using (var stream = request.GetRequestStream())
					stream.Write(body, 0, body.Length);
				HttpWebResponse response;
				try { response = (HttpWebResponse)request.GetResponse(); }
				catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
				using (response)
				using (var reader = new StreamReader(response.GetResponseStream()))
					return ((int)response.StatusCode, reader.ReadToEnd());
			}
		}

		private readonly Site009 site;
		private readonly string cookie;

		public Part009Tests(SqlServerFixture server, Site009 site)
		{
			this.site = site;
			site.Start(server);
			site.Seed();
			// The page's load hands its web methods, in its session, the session user's company database.
			var (status, _, cookie) = site.Get("RilevaWA/Cantiere/Cantiere.aspx");
			Assert.Equal(200, status);
			this.cookie = cookie.Split(';')[0];
		}

		[Fact]
		public void GetTipologieListsTheTypesOfHoursOfTheCompanyDatabase()
		{
			var (status, body) = site.Call("GetTipologie", "{}", cookie);

			Assert.Equal(200, status);
			var types = JObject.Parse(body)["d"];
			Assert.Equal(2, types.Count());
			Assert.Equal(2, (int)types.First(t => (string)t["Value"] == "VIAGGIO")["Text"]);
		}

		[Fact]
		public void EachSessionKeepsItsOwnCompanyDatabase()
		{
			// Another session loads the page on another company database (its name after the page's path: ADB_P009B).
			var request = (HttpWebRequest)WebRequest.Create(site.Url + "RilevaWA/Cantiere/Cantiere.aspx/P009B");
			request.CookieContainer = new CookieContainer();
			request.GetResponse().Dispose();

			var (status, body) = site.Call("GetTipologie", "{}", cookie);
			Assert.Equal(200, status);
			Assert.Equal(2, JObject.Parse(body)["d"].Count());
		}

		[Fact]
		public void SessionThatOpenedAnotherPageOfTheSiteCallsTheWebMethodsOnItsUsersDatabase()
		{
			// The module made this session's user on another page; Cantiere.aspx has not loaded in it.
			string other = site.Get("Rilevazione/Settings.aspx").Cookie.Split(';')[0];

			var (status, body) = site.Call("GetTipologie", "{}", other);
			Assert.Equal(200, status);
			Assert.Equal(2, JObject.Parse(body)["d"].Count());
		}

		[Theory]
		// The job sites, the records of a job site and day, their saving and deletion are the company database's own
		// functions and procedures, which the stand-in can't hold: each call reaches the database with its statement.
		[InlineData("GetCommesse", "{}", "Invalid object name 'xafn_RC_GetCommesse'")]
		[InlineData("GetRils", "{\"Cd_DOSottoCommessa\":\"C01\",\"DataOra\":\"\\/Date(1709294400000)\\/\"}", "Invalid object name 'xafn_RC_GetRils'")]
		[InlineData("SaveRil", "{\"Id_xRCRilevazione\":null,\"DataOra\":\"\\/Date(1709294400000)\\/\",\"Cd_DOSottoCommessa\":\"C01\",\"Cd_xRCTipologia\":\"LAVORO\",\"Ore\":8}", "Could not find stored procedure 'dbo.xasp_RC_SaveRil'")]
		[InlineData("DeleteRil", "{\"Id_xRCRilevazione\":5}", "Could not find stored procedure 'dbo.xasp_RC_DeleteRil'")]
		public void RecordJobsRunTheCompanyDatabasesOwnFunctionsAndProcedures(string method, string arguments, string error)
		{
			var (status, body) = site.Call(method, arguments, cookie);

			Assert.Equal(500, status);
			Assert.Contains(error, (string)JObject.Parse(body)["Message"]);
		}
	}
}
