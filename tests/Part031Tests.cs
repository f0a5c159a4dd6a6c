using System;
using System.Data.SqlClient;
using System.IO;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Tornenix.Sme.Core.Serialization;
using Tornenix.Sme.Web.Apps.DataAnalyzer;
using Tornenix.Sme.Web.Apps.DataAnalyzer.DataView;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 031 (Sme DataAnalyzer): the data analyzer's pages in the Sme site (apps/SmeWeb/DataAnalyzer) in the web host, on
	/// the company ADB_T031 of the SQL Server stand-in with the rows each test makes: the navigation among the BI elements, the
	/// images of its dashboard and the data view page, which refuses server-side Office Web Components in a 64-bit process; in
	/// process, a data view's query reading its filter's value across the session, and the settings' saved form.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part031Tests : IClassFixture<Part031Tests.Site031>
	{
		public class Site031 : Part030Tests.Site
		{
			public Site031() : base("ADB_T031") { }
		}

		private readonly SqlServerFixture server;
		private readonly Site031 site;

		public Part031Tests(SqlServerFixture server, Site031 site)
		{
			this.server = server;
			this.site = site;
			site.Start(server);
		}

		private void exec(string sql, string database = "ADB_T031")
		{
			using (var conn = new SqlConnection(server.ConnectionString(database)))
			{
				conn.Open();
				new SqlCommand(sql, conn).ExecuteNonQuery();
			}
		}

		/// <summary>
		/// A session of the company whose operator has the web role, as the sign-in, which no part holds, would leave it.
		/// </summary>
		private string signedIn(string operatore, int webRole)
		{
			exec($"Insert Into Operatore (Cd_Operatore, Descrizione, WebRole) Values ('{operatore}', 'Operatore', {webRole})");
			string cookie = site.NewSession("T031");
			exec($"Update asys.Sessions Set Id_Operatore = (Select Id_Operatore From Operatore Where Cd_Operatore = '{operatore}'), Version = Version + 1 Where SessionId = '{cookie.Substring("Tornenix.Sme=".Length)}'");
			return cookie;
		}

		[Fact]
		public void Navigation_ShowsTheElementsOfTheRoleAndLicence_InSequence_AnUnknownPageIsRefused()
		{
			const string vendite = "11111111-1111-1111-1111-111111111111", fatturato = "22222222-2222-2222-2222-222222222222";
			// No element has a second description: the page reads it as a string all the same.
			exec("Insert Into BIElem (Ud_BIElem, Ud_Parent, Sequenza, TipoElem, Titolo, Descrizione1, Descrizione2, Content, Immagine, WebRole) Values "
				+ $"('{vendite}', Null, 0, 0, 'Vendite', 'Analisi delle vendite', Null, 'MainPage', 'vendite.png', 32), "
				+ $"('{fatturato}', '{vendite}', 0, 3, 'Fatturato', 'Per cliente', Null, 'Fatturato.aspx', 'f.png', 32), "
				+ "('33333333-3333-3333-3333-333333333333', Null, 1, 3, 'Provvigioni', 'Degli agenti', Null, 'Provv.aspx', 'p.png', 2)", "ADB_System");
			exec("Insert Into BIElem (Ud_BIElem, Ud_Parent, Ud_BIAfter, Sequenza, TipoElem, Titolo, Descrizione1, Descrizione2, Content, Immagine, WebRole, Modulo) Values "
				+ $"('44444444-4444-4444-4444-444444444444', '{vendite}', '{fatturato}', 0, 3, 'Margini', 'Per articolo', Null, 'Margini.aspx', 'm.png', 32, Null), "
				+ "('55555555-5555-5555-5555-555555555555', Null, Null, 0, 3, 'Magazzino', 'Dal data warehouse', Null, 'Dw.aspx', 'd.png', 32, '.BI_DW')");
			string cookie = signedIn("TITOLARE", 32);

			// The agents' element is another role's, the warehouse's needs a licence module the licence lacks.
			var (status, body, _, _) = site.Get("DataAnalyzer/Navigation/MainPage.aspx", cookie);
			Assert.Equal(200, status);
			Assert.Contains($"onclick=\"window.location=&#39;MainPage.aspx?PageName={vendite}&#39;; return false;\"><img src=\"../../Services/GetImage.ashx?Name=/cruscotto/vendite.png\" alt=\"\" /> Vendite</a>", body);
			Assert.DoesNotContain("Provvigioni", body);
			Assert.DoesNotContain("Magazzino", body);

			// The company's element comes after the installation's one it names.
			var page = site.Get("DataAnalyzer/Navigation/MainPage.aspx?PageName=" + vendite, cookie).Body;
			Assert.Contains("<title>Analisi - Vendite</title>", page);
			Assert.Contains("onclick=\"window.open(&#39;Fatturato.aspx&#39;, &#39;&#39;, &#39;toolbar=1", page);
			Assert.True(page.IndexOf("Fatturato") < page.IndexOf("Margini"), page);

			var unknown = site.Get("DataAnalyzer/Navigation/MainPage.aspx?PageName=Acquisti", cookie);
			Assert.Equal(500, unknown.Status);
			Assert.Contains("Parametro &lt;PageName&gt; non valido: non esiste una pagina con questo nome", unknown.Body);
		}

		/// <summary>
		/// With a report server set up (ServerInfo.MsRSStatus), a report server's element opens the report page on its report.
		/// </summary>
		[Fact]
		public void Navigation_AReportServersElement_OpensItsReport()
		{
			exec("Update ServerInfo Set MsRSStatus = 'OK'", "ADB_System");
			exec("Insert Into BIElem (Ud_BIElem, Ud_Parent, Sequenza, TipoElem, Titolo, Descrizione1, Content, Immagine, WebRole) Values "
				+ "('77777777-7777-7777-7777-777777777777', Null, 0, 2, 'Ordini', 'Per cliente', '/Vendite/Ordini', 'o.png', 64)");
			Directory.CreateDirectory(Path.Combine(site.ReportServer, "Dranotra Evolution", "t031", "Vendite"));
			File.WriteAllText(Path.Combine(site.ReportServer, "Dranotra Evolution", "t031", "Vendite", "Ordini.rdl"), "<Report />");
			string cookie = signedIn("VENDITE", 64);

			string page = site.Get("DataAnalyzer/Navigation/MainPage.aspx", cookie).Body;
			string link = Regex.Match(page, "window.open\\(&#39;/([^&]+)&#39;").Groups[1].Value;
			Assert.Equal("(Core)/Http/Handlers/ViewReportRS.aspx?%2fVendite%2fOrdini", link);
			var (status, report, _, _) = site.Get(link, cookie);
			Assert.Equal(200, status);
			Assert.Contains("/Dranotra Evolution/t031/Vendite/Ordini", report);
		}

		[Fact]
		public void GetImage_SendsTheDashboardsImage_ANameLeavingItsFolderGetsNone()
		{
			exec("Insert Into ImageExAll (FullPath, Content, MimeType) Values ('/cruscotto/logo.gif', 0x474946383961, 'image/gif')");
			string cookie = site.NewSession("T031");

			var image = site.Get("DataAnalyzer/Navigation/GetImage.aspx?Name=logo.gif", cookie);
			Assert.Equal((200, "GIF89a"), (image.Status, image.Body));
			var none = site.Get("DataAnalyzer/Navigation/GetImage.aspx?Name=../cruscotto/logo.gif", cookie);
			Assert.Equal((200, ""), (none.Status, none.Body));
		}

		[Fact]
		public void DataViewPage_InA64BitProcess_RefusesServerSideOfficeWebComponents()
		{
			var (status, body, _, _) = site.Get("DataAnalyzer/DataView/Show.aspx?Ud_DataView=66666666-6666-6666-6666-666666666666", site.NewSession("T031"));

			Assert.Equal(500, status);
			Assert.Contains("<p>Server-side OWC not supported on x64 worker processes!</p>", body);
			Assert.Contains("<li>Uuid: 66666666-6666-6666-6666-666666666666</li>", body);
		}

		[Fact]
		public void DataViewQuery_ReadsItsFiltersValue_KeptWithTheDataViewInTheSession_NotBeforeItHasOne()
		{
			var anno = new Parameter { Name = "Anno" };
			var vendite = new Query { Name = "Vendite", CommandText = "Select * From DOTes Where Year(DataDoc) = $(Anno)", Parameters = { anno } };
			anno.DependantsQueries.Add(vendite);
			var dataView = new DataView { Parameters = { anno }, Queries = { vendite }, SessionId = "DWDef_x_1" };

			var ex = Assert.Throws<Exception>(() => vendite.ResolvedCommandText());
			Assert.Equal("tentativo di utilizzo del parametro Anno nella query Vendite prima che gli sia stato assegnato un valore", ex.Message);

			// The page keeps the data view serialized in the session; a filter's change (mode 2) sets its parameter there.
			var kept = Binary.Deserialize<DataView>(Binary.Serialize(dataView));
			var parameter = kept.Parameters.Find(p => p.Name == "Anno");
			parameter.Type = ParameterType.Integer;
			parameter.SetValue("2024");
			Assert.Equal("Select * From DOTes Where Year(DataDoc) = 2024", kept.Queries[0].ResolvedCommandText());
		}

		private class SavedSettings : AppConfig
		{
			public XElement Saved => new XElement("settings", ToDatabase(false));
			public void Read(XElement data) => FromDatabase(false, data);
		}

		[Fact]
		public void Settings_SavedAsTheSettingsPageStoresThem_AreReadBack()
		{
			var saved = new SavedSettings { TempMode = TempModeEnum.Cache, OwcFlags = OwcFlagsEnum.DontUseActiveX | OwcFlagsEnum.RenderPivotAsHtml, OwcMaxImageHeight = 800 }.Saved;

			var read = new SavedSettings();
			read.Read(saved);
			Assert.Equal((TempModeEnum.Cache, OwcFlagsEnum.DontUseActiveX | OwcFlagsEnum.RenderPivotAsHtml, 800), (read.TempMode, read.OwcFlags, read.OwcMaxImageHeight));
		}
	}
}
