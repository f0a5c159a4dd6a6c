using System;
using System.Data.SqlClient;
using System.IO;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using Tornenix.Sme.Web.Apps.DataAnalyzer;
using Tornenix.Sme.Web.Apps.DataAnalyzer.DataView;
using Xunit;
using DataView = PelsaVex.DataAnalyzer.DataView.DataView;
using Parameter = PelsaVex.DataAnalyzer.DataView.Parameter;
using Query = PelsaVex.DataAnalyzer.DataView.Query;

namespace Tests
{
	/// <summary>
	/// Part 005 (DataAnalyzer): its pages in the PelsaVex site (the web host, a company database of the SQL Server stand-in
	/// with the data views and pictures below): the shared settings, the dashboard's pictures, the data view page, which
	/// refuses on a 64-bit worker process, the data view it builds (behind that refusal), and the navigation, which the
	/// licence refuses.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part005Tests : IClassFixture<Part005Tests.Site005>
	{
		const string Vendite = "AAAAAAAA-0000-0000-0000-000000000001", Cubo = "AAAAAAAA-0000-0000-0000-000000000002", Righe = "AAAAAAAA-0000-0000-0000-000000000003";

		public class Site005 : Part003Tests.Site
		{
			public Site005() : base("ADB_P005") { }

			private bool seeded;

			/// <summary>
			/// A data view of a page with a reload button and a toggle link, one of another kind (EngType 5) and one with a
			/// query; two pictures, one of the dashboard. The data view as Show.aspx builds it (below), in the site's folder.
			/// </summary>
			public void Seed()
			{
				if (seeded) return;
				seeded = true;
				const string awc = "xmlns:awc=\"urn:schemas-calbenix-vallarex-it:dranotra:dataanalisys\"";
				using (var conn = new SqlConnection(ConnectionString))
				{
					conn.Open();
					new SqlCommand($@"
Insert Into DataViewAll (Ud_DataView, EngType, SqlCommand_Xml, PageLayout, Layout_Xml) Values
('{Vendite}', 7, '<Queries />', '<html {awc}><head><title>Vendite</title></head><body><awc:BtnReload name=""r"" /> <awc:Toggle name=""dett"" targets=""Spess, Comp"" style=""color:red"" /></body></html>', '<Layouts />'),
('{Cubo}', 5, '<Queries />', '<html><head></head><body></body></html>', '<Layouts />'),
('{Righe}', 7, '<Queries><Query Name=""Righe"" OnADW=""0"">Select Cd_AR From AR</Query></Queries>', '<html {awc}><head></head><body><awc:OwcObj name=""Pivot"" type=""PivotTable"" datasource=""Righe"" /></body></html>', '<Layouts />')
Insert Into ImageExAll (FullPath, Content, MimeType) Values ('/cruscotto/vendite.png', 0x89504E47, 'image/png'), ('/vendite.png', 0x5858, 'image/png')", conn).ExecuteNonQuery();
				}
				File.WriteAllText(Path.Combine(folder, "DataAnalyzer", "DataView", "Built.aspx"), "<%@ Page Language=\"C#\" Inherits=\"Tests.Part005BuiltDataView\" %>");
			}

			/// <summary>Status and body of a form's POST, in the session of the cookie.</summary>
			public (int Status, string Body) Post(string path, string form, string cookie)
			{
				var request = (HttpWebRequest)WebRequest.Create(Url + path);
				request.Timeout = 180000;
				request.Method = "POST";
				request.ContentType = "application/x-www-form-urlencoded";
				request.Headers[HttpRequestHeader.Cookie] = cookie;
				using (var stream = request.GetRequestStream())
					stream.Write(Encoding.ASCII.GetBytes(form), 0, form.Length);
				using (var response = (HttpWebResponse)request.GetResponse())
				using (var reader = new StreamReader(response.GetResponseStream()))
					return ((int)response.StatusCode, reader.ReadToEnd());
			}

			/// <summary>Status, content type and bytes of a GET.</summary>
			public (int Status, string ContentType, byte[] Body) GetBytes(string path)
			{
				using (var response = (HttpWebResponse)WebRequest.Create(Url + path).GetResponse())
				using (var body = new MemoryStream())
				{
					response.GetResponseStream().CopyTo(body);
					return ((int)response.StatusCode, response.ContentType, body.ToArray());
				}
			}
		}

		private readonly Site005 site;

		public Part005Tests(SqlServerFixture server, Site005 site)
		{
			this.site = site;
			site.Start(server);
			site.Seed();
		}

		[Fact]
		public void SettingsAreSavedForLaterStartsAndSessions_AHeightThatIsNoNumberIsTheLeast()
		{
			var (_, page, cookie) = site.Get("DataAnalyzer/Settings.aspx");
			string field(string name) => Uri.EscapeDataString(Regex.Match(page, $"id=\"{name}\" value=\"([^\"]*)\"").Groups[1].Value);
			Assert.Contains("value=\"1\" checked=\"checked\" /><label for=\"ui_TempMode_1\">Oggetto Session (readonly)</label>", page);

			var (status, saved) = site.Post("DataAnalyzer/Settings.aspx", $"__VIEWSTATE={field("__VIEWSTATE")}&__EVENTVALIDATION={field("__EVENTVALIDATION")}" +
				"&ui_TempMode=3&ui_OwcFlags%241=2&ui_OwcMaxImageHeight=alta&buttonSubmit=Salva", cookie.Split(';')[0]);
			Assert.Equal(200, status);
			Assert.Contains("value=\"Salvataggio effettuato\"", saved);

			// Kept as the numbers that the settings read back at the application's next start.
			using (var conn = new SqlConnection(site.ConnectionString))
			{
				conn.Open();
				Assert.Equal("<data><settings TempMode=\"3\" OwcFlags=\"2\" OwcMaxImageHeight=\"50\" /></data>",
					new SqlCommand("Select Cast(DataXML As VarChar(Max)) From ConfigData Where DataTAG = 'PelsaVex.DataAnalyzer.SharedSettings'", conn).ExecuteScalar());
			}
			page = site.Get("DataAnalyzer/Settings.aspx").Body;
			Assert.Contains("value=\"3\" checked=\"checked\"", page);
			Assert.Contains("checked=\"checked\" value=\"2\"", page);
			Assert.Contains("value=\"50\" name=\"ui_OwcMaxImageHeight\"", page);
		}

		[Fact]
		public void GetImageSendsTheDashboardsPictureByName_NoneForANameThatLeavesItsFolder()
		{
			var (status, type, body) = site.GetBytes("DataAnalyzer/Navigation/GetImage.aspx?Name=vendite.png");
			Assert.Equal(200, status);
			Assert.Equal("image/png", type);
			Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, body);

			// /vendite.png is there, but a parent segment makes no name.
			(status, type, body) = site.GetBytes("DataAnalyzer/Navigation/GetImage.aspx?Name=../vendite.png");
			Assert.Equal(200, status);
			Assert.Equal("image/jpeg", type);
			Assert.Empty(body);
		}

		[Fact]
		public void ShowRefusesOnA64BitWorkerProcess()
		{
			var (status, body, _) = site.Get("DataAnalyzer/DataView/Show.aspx?Ud_DataView=" + Vendite);

			// Office Web Components render in 32-bit processes only; Mono (the web host's, as this one) is 64-bit here.
			Assert.True(Environment.Is64BitProcess);
			Assert.Equal(500, status);
			Assert.Contains("<p>Server-side OWC not supported on x64 worker processes!</p>", body);
			Assert.Contains("<li>Uuid: " + Vendite + "</li>", body);
		}

		[Fact]
		public void DataViewReplacesItsPagesElements_RefusesWhatIsMissingOrOfAnotherKind_ItsQueriesNeedTheLicence()
		{
			var body = site.Get("DataAnalyzer/DataView/Built.aspx?Ud_DataView=" + Vendite).Body;
			Assert.StartsWith("<!DOCTYPE html PUBLIC", body);
			Assert.Contains("<title>Vendite</title></head><body><a href='#' onclick='RequeryAll();return false;'><img style='border: none; vertical-align:-10%;' src='../loghi/refresh.png' /></a> " +
				"<a id='dett' href='#Spess,#Comp' style='color:red' >Visualizza dettagli</a></body>", body);

			Assert.Equal("DataView AAAAAAAA-0000-0000-0000-000000000009 non trovato.", site.Get("DataAnalyzer/DataView/Built.aspx?Ud_DataView=AAAAAAAA-0000-0000-0000-000000000009").Body);
			Assert.Equal($"Il DataView {Cubo} è di tipologia non supportata (EngType = 5).", site.Get("DataAnalyzer/DataView/Built.aspx?Ud_DataView=" + Cubo).Body);
			// Which databases a query may name is the licence's (never read here).
			Assert.Equal("Il metodo Dranotra.License.Inizialize(sqlConn) non è stato chiamato", site.Get("DataAnalyzer/DataView/Built.aspx?Ud_DataView=" + Righe).Body);
		}

		[Fact]
		public void NavigationReadsTheLicenceFirst_WhichRefuses()
		{
			var (status, body, _) = site.Get("DataAnalyzer/Navigation/MainPage.aspx");

			Assert.Equal(500, status);
			Assert.Contains("Could not find stored procedure &#39;master..axp_Rsrvd6&#39;", body);
		}

		[Fact]
		public void QueryTakesItsParametersValuesAsTSql_NotBeforeTheyHaveOne()
		{
			var anno = new Parameter { Name = "Anno" };
			var cliente = new Parameter { Name = "Cliente", Type = ParameterType.String };
			var query = new Query { Name = "Vendite", CommandText = "Select * From DoTes Where Anno = $(Anno) And Cd_CF = $(Cliente)", Parameters = { anno, cliente } };

			var e = Assert.Throws<Exception>(() => query.resolvedCommandText());
			Assert.Equal("tentativo di utilizzo del parametro Anno nella query Vendite prima che gli sia stato assegnato un valore", e.Message);

			// A filter's value as its page sends it.
			anno.Type = ParameterType.Integer;
			anno.SetValue("2024");
			cliente.SetValue("C'01");
			Assert.Equal("Select * From DoTes Where Anno = 2024 And Cd_CF = 'C''01'", query.resolvedCommandText());
		}
	}

	/// <summary>
	/// The data view as Show.aspx builds it for its page (mode 0), past its refusal on a 64-bit worker process: its page, or
	/// the message of its failure.
	/// </summary>
	public class Part005BuiltDataView : PelsaVex.DataAnalyzer.Page
	{
		protected override void OnLoad(EventArgs e)
		{
			try { Response.Write(new DataView(this, Request["Ud_DataView"], OwcFlagsEnum.DontUseActiveX, Request.QueryString).HtmlPage); }
			catch (Exception failure) { Response.Write(failure.Message); }
		}
	}
}
