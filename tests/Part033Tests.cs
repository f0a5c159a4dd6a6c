using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Threading;
using System.Web.Mvc;
using Tornenix.Sme.Core.Mvc;
using Tornenix.Sme.Web.Areas.Logistica.Trasferimenti;
using Tornenix.Sme.Web.Mvc.Extensions;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 033 (Sme Logistica area): the area in the Sme site (apps/SmeWeb, views in Areas/Logistica/Views) in the web host, on
	/// the company ADB_T033 of the SQL Server stand-in with the rows each test makes: the area's authorization of the session's
	/// operator, its start page's menu behind the licence and the operator's policy, the information pages and the choosers, the
	/// picking page's Jrpc methods (through the site's Jrpc transport): the item look-ups, the transfer cart kept in the session
	/// data; what needs the company database's own procedures and functions, which the stand-in can't hold; in process, the
	/// pages' navigation.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part033Tests : IClassFixture<Part033Tests.Site033>
	{
		/// <summary>The Sme site on the company ADB_T033.</summary>
		public class Site033 : Part030Tests.Site
		{
			public Site033() : base("ADB_T033") { }
		}

		private readonly SqlServerFixture server;
		private readonly Site033 site;

		public Part033Tests(SqlServerFixture server, Site033 site)
		{
			this.server = server;
			this.site = site;
			site.Start(server);
			// The company's serial numbers setting, which the pages read once (a static constructor each).
			exec("If Not Exists (Select * From IXTERENSettings) Insert Into IXTERENSettings Values (1)");
		}

		private object exec(string sql)
		{
			using (var conn = new SqlConnection(server.ConnectionString("ADB_T033")))
			{
				conn.Open();
				return new SqlCommand(sql, conn).ExecuteScalar();
			}
		}

		/// <summary>
		/// A session of the company whose operator is <paramref name="code"/> (a row of Operatore), as the area's sign-in form
		/// leaves it.
		/// </summary>
		private string signedIn(string code, bool logistica, string settings = "<Settings />")
		{
			exec($"Insert Into Operatore (Cd_Operatore, Descrizione, WebEnabled, WebApp_Logistica, Settings) Values ('{code}', 'Operatore {code}', 1, {(logistica ? 1 : 0)}, '{settings}')");
			string cookie = site.NewSession("T033");
			exec($"Update asys.Sessions Set Id_Operatore = (Select Id_Operatore From Operatore Where Cd_Operatore = '{code}'), Version = Version + 1 Where SessionId = '{cookie.Substring("Tornenix.Sme=".Length)}'");
			return cookie;
		}

		/// <summary>A Jrpc call, through the site's transport, of a method of the picking page with the JSON array <paramref name="args"/>.</summary>
		private (int Status, string Body) call(string cookie, string method, string args)
		{
			var (status, body, _) = site.Jrpc("Areas/Logistica/Trasferimenti/Pick.aspx", cookie, method, args);
			return (status, body);
		}

		/// <summary>The session's transfer cart, kept as the pages keep it: asys.SessionData of its operator and this machine.</summary>
		private void saveCart(string cookie, Cart cart)
		{
			var data = new MemoryStream();
			new BinaryFormatter().Serialize(data, cart);
			using (var conn = new SqlConnection(server.ConnectionString("ADB_T033")))
			{
				conn.Open();
				new SqlCommand("Insert Into asys.SessionData (Id_Operatore, AreaName, Terminale, AreaInfo, IndexCol, Data) Select Id_Operatore, 'Logistica', '127.0.0.1', 'Trasferimenti', 0, @Data From asys.Sessions Where SessionId = @SessionId", conn)
					{ Parameters = { new SqlParameter("@SessionId", cookie.Substring("Tornenix.Sme=".Length)), new SqlParameter("@Data", data.ToArray()) } }.ExecuteNonQuery();
			}
		}

		private Cart loadCart(string cookie)
		{
			using (var conn = new SqlConnection(server.ConnectionString("ADB_T033")))
			{
				conn.Open();
				var data = (byte[])new SqlCommand("Select Data From asys.SessionData Where AreaName = 'Logistica' And Id_Operatore = (Select Id_Operatore From asys.Sessions Where SessionId = @SessionId)", conn)
					{ Parameters = { new SqlParameter("@SessionId", cookie.Substring("Tornenix.Sme=".Length)) } }.ExecuteScalar();
				return (Cart)new BinaryFormatter().Deserialize(new MemoryStream(data));
			}
		}

		#region the area: authorization, menu, information pages and choosers

		[Fact]
		public void Area_LetsInItsOperatorsOnly_OthersAreSentToNoAccess()
		{
			string office = signedIn("UFF1", false);
			var sent = site.Get("Logistica/Info/InfoMG", office);
			Assert.Equal((302, "/Logistica/Default/NoAccess"), (sent.Status, sent.Location));
			var noAccess = site.Get("Logistica/Default/NoAccess", office);
			Assert.Equal(200, noAccess.Status);
			Assert.Contains("<a href=\"/Logistica/Default/Logout\">Esci</a>", noAccess.Body);

			Assert.Equal(200, site.Get("Logistica/Info/InfoMG", signedIn("MAG1", true)).Status);
		}

		/// <summary>
		/// A session without an operator gets the area's sign-in form (its Area.Config's, which Services/Signup opens); the
		/// operator's code and password (its SHA-256, as the ERP's sign-in compares it) posted to it sign the session in; the
		/// area's logout ends the session.
		/// </summary>
		[Fact]
		public void SignIn_OnTheAreasForm_RefusesAWrongPasswordOrOperator_ThenTheAreasLogoutEndsTheSession()
		{
			exec("Insert Into Operatore (Cd_Operatore, Descrizione, WebEnabled, WebApp_Logistica, Settings, Password) Values ('MAG9', 'Operatore MAG9', 1, 1, '<Settings />', 'A1159E9DF3670D549D04524532629F5477CEB7DEEC9B45E47E8C009506ECB2C8')");
			string cookie = site.NewSession("T033");

			var form = site.Get("Logistica/Info/InfoMG", cookie);
			Assert.Equal(200, form.Status);
			Assert.Contains("<input name=\"password\" type=\"password\" />", form.Body);
			Assert.Contains("Operatore o password non validi.", site.Get("Logistica/Info/InfoMG", cookie, "username=MAG9&password=pwx").Body);
			Assert.Contains("Operatore o password non validi.", site.Get("Logistica/Info/InfoMG", cookie, "username=MAG0&password=pwd").Body);

			var signIn = site.Get("Logistica/Info/InfoMG", cookie, "username=MAG9&password=pwd");
			Assert.Equal((302, "/Logistica/Info/InfoMG"), (signIn.Status, signIn.Location));
			Assert.Equal("MAG9", exec($"Select Cd_Operatore From Operatore Where Id_Operatore = (Select Id_Operatore From asys.Sessions Where SessionId = '{cookie.Substring("Tornenix.Sme=".Length)}')"));
			var menu = site.Get("Logistica", cookie).Body;
			Assert.Contains("<ul>", menu);
			Assert.DoesNotContain("type=\"password\"", menu);

			var logout = site.Get("Logistica/Default/Logout", cookie);
			Assert.Equal((302, "/Logistica?~LOGOFF=1"), (logout.Status, logout.Location));
			var again = site.Get("Logistica", cookie);
			Assert.Equal(302, again.Status);
			Assert.Contains("type=\"password\"", site.Get("Logistica", again.Cookie).Body);
		}

		[Fact]
		public void Menu_CustomItemsFirst_WithoutTheLicenceRefusedAndTheOperatorForbiddenOnes_Renumbered()
		{
			exec(@"Insert Into aad.LogisticaMenuItems (Id, Sequenza, LinkText, ActionName, ControllerName, Modulo, Custom) Values
				('11111111-0000-0000-0000-000000000001', 10, 'Magazzini', 'InfoMG', 'Info', Null, 0),
				('11111111-0000-0000-0000-000000000002', 20, 'Lotti', 'InfoARLotto', 'Info', '.DO_LottiMatr', 0),
				('11111111-0000-0000-0000-000000000003', 30, 'Impostazioni', 'Settings', 'Default', '', 0),
				('11111111-0000-0000-0000-000000000004', 40, 'Trasferimenti', 'PMultiView', 'Default', Null, 1)");
			string cookie = signedIn("MAG2", true, "<Settings><Logistica><PoliciesMenu><Item id=\"11111111-0000-0000-0000-000000000003\" /></PoliciesMenu></Logistica></Settings>");

			var (status, body, _, _) = site.Get("Logistica", cookie);

			Assert.Equal(200, status);
			Assert.Equal(new[] { "/Logistica/Default/PMultiView\">1 Trasferimenti", "/Logistica/Info/InfoMG\">2 Magazzini" },
				body.Split(new[] { "<a href=\"" }, StringSplitOptions.None).Skip(1).Select(l => l.Substring(0, l.IndexOf('<'))));
		}

		[Fact]
		public void InformationPage_PagesTheFilteredRows_AndChooserListsTheParentsChildren()
		{
			exec("Insert Into AR (Cd_AR, Descrizione) Values " + string.Join(", ", Enumerable.Range(1, 12).Select(i => $"('INF{i:00}', 'Articolo {i}')")));
			exec("Insert Into MG (Cd_MG, Descrizione) Values ('M1', 'Sede'), ('M2', 'Deposito'); Insert Into MGUbicazione Values ('M2', 'A01', 'Scaffale A1'), ('M1', 'X', 'Unica')");
			string cookie = signedIn("MAG3", true);

			var second = site.Get("Logistica/Info/InfoAR?page=1&where=" + Uri.EscapeDataString("Cd_AR.StartsWith(\"INF\")"), cookie).Body;
			Assert.Equal(new[] { "INF11</td><td>Articolo 11", "INF12</td><td>Articolo 12" },
				second.Split(new[] { "<tr><td>" }, StringSplitOptions.None).Skip(1).Select(r => r.Substring(0, r.IndexOf("</td></tr>"))));
			Assert.Contains("<a href=\"javascript:gotoPage(0)\">1</a><span class=\"currentPage\">2</span>", second);

			var chooser = site.Get("Logistica/Pickers/PickMGUbicazione/M2", cookie).Body;
			Assert.Contains("<tr><td><a onclick=\"modalPickAction('A01');\">A01</a></td><td>Scaffale A1</td></tr>", chooser);
			Assert.DoesNotContain("Unica", chooser);
		}

		#endregion

		#region the pages' Jrpc methods

		[Fact]
		public void ItemLookUp_ByCodeOrAlias_GivesTheItemWithTheAliasUnitFirst_AndWhetherItNeedsSerials()
		{
			exec(@"Insert Into AR (Cd_AR, Descrizione, MG_MatricolaObbligatoria) Values ('LKP1', 'Vite', 1), ('LKP2', 'Finto', 0);
				Update AR Set Fittizio = 1 Where Cd_AR = 'LKP2';
				Insert Into ARARMisura (Cd_AR, Cd_ARMisura, DefaultMisura, Riga, UmFatt) Values ('LKP1', 'pz', 1, 1, 1), ('LKP1', 'cf', 0, 2, 12), ('LKP1', 'kg', 0, 3, 0.5);
				Insert Into ARAlias (Alias, Cd_AR, Cd_ARMisura) Values ('LKPSCATOLA', 'LKP1', 'cf'), ('LKPFINTO', 'LKP2', Null)");
			string cookie = signedIn("MAG5", true);

			Assert.Equal("{\"Cd_AR\":\"LKP1\",\"Descrizione\":\"Vite\",\"LottoObbligatorio\":false,\"Obsoleto\":false,\"isMissingLotto\":true,\"needsMatricola\":true,\"bestQty\":0.1,"
				+ "\"Misure\":[{\"Cd_ARMisura\":\"cf\",\"UmFatt\":12.00000000},{\"Cd_ARMisura\":\"pz\",\"UmFatt\":1.00000000},{\"Cd_ARMisura\":\"kg\",\"UmFatt\":0.50000000}]}",
				call(cookie, "JrpcARValidate", "[\"LKPSCATOLA\"]").Body);
			Assert.Equal("null", call(cookie, "JrpcARValidate", "[\"LKPFINTO\"]").Body);
		}

		[Fact]
		public void TransferCart_IsKeptInTheSessionData_ItsLinesAndStoresDeletedByPosition()
		{
			string cookie = signedIn("MAG6", true);
			saveCart(cookie, new Cart { PickedItems = {
				new PickedItem { Cd_MG = "M1", Cd_AR = "CRT1", Qta = 3, Matricole = { "S1", "S2", "S3" }, StoredItems = {
					new StoredItem { Cd_MG = "M2", Cd_MGUbicazione = "A01", Qta = 1, Matricole = { "S2", "X9" } }, new StoredItem { Cd_MG = "M2", Cd_MGUbicazione = "A02", Qta = 1 } } },
				new PickedItem { Cd_MG = "M1", Cd_AR = "CRT2", Qta = 5 } } });

			Assert.Equal("{\"Error\":\"\",\"List\":[\"S1\",\"S3\"]}", call(cookie, "JrpcGetMissingMatr", "[0]").Body);
			Assert.Equal("\"\"", call(cookie, "JrpcDeleteCartSubItem", "[0, 1]").Body);
			Assert.Equal("\"Detail item #0/#1 not found!\"", call(cookie, "JrpcDeleteCartSubItem", "[0, 1]").Body);
			Assert.Equal("\"\"", call(cookie, "JrpcDeleteCartItem", "[1]").Body);
			Assert.Equal("\"Master item #1 not found!\"", call(cookie, "JrpcDeleteCartItem", "[1]").Body);

			var left = loadCart(cookie).PickedItems.Single();
			Assert.Equal(("CRT1", 1m, 2m), (left.Cd_AR, left.QtaStored, left.QtaToStore));
		}

		[Fact]
		public void Trace_OfThePagesScript_IsLoggedAtItsLevel()
		{
			call(signedIn("MAG7", true), "JrpcTrace", "[\"KO\", \"lettura 033 fallita\"]");
			Assert.True(SpinWait.SpinUntil(() => site.Output.Contains("ERROR Tornenix.Sme Logistica tracer - lettura 033 fallita"), 5000), site.Output);
		}

		/// <summary>
		/// The area's WebForms pages, in apps/SmeWeb/Areas/Logistica at their classes' folders (NuovoAlias.jsx a page too).
		/// </summary>
		[Fact]
		public void Pages_OpenForASessionOfTheCompany()
		{
			string cookie = signedIn("MAG4", true);
			var pages = new[] { "Trasferimenti/Pick.aspx", "Trasferimenti/PickedList.aspx", "Trasferimenti/Store.aspx?listId=0", "Trasferimenti/InfoCart.aspx?ListID=0",
				"Trasferimenti/EmbeddedList.aspx", "Trasferimenti/Demo.aspx", "Inventario/default.aspx", "InterrogaArt/Interroga.aspx", "InterrogaMag/Interroga.aspx",
				"NuovoAlias/NuovoAlias.jsx", "Documenti/Documenti.aspx" };

			Assert.Equal(pages.Select(p => p + " 200"), pages.Select(p => p + " " + site.Get("Areas/Logistica/" + p, cookie).Status));
			Assert.Contains("function JrpcCreateAlias(Cd_AR, Cd_ARAlias, TipoAlias  ) { return __jrpc_call('JrpcCreateAlias',arguments); };",
				site.Get("Areas/Logistica/NuovoAlias/NuovoAlias.jsx", cookie).Body);
		}

		[Fact]
		public void NewAlias_UpperCased_NeitherAnItemsCodeNorTaken_OneOfEachType()
		{
			exec("Insert Into AR (Cd_AR, Descrizione) Values ('ALS1', 'Vite M6'), ('ALS2', 'Dado M6')");
			string cookie = signedIn("MAG10", true);
			string create(string args) => site.Jrpc("Areas/Logistica/NuovoAlias/NuovoAlias.jsx", cookie, "JrpcCreateAlias", args).Body;

			Assert.Equal("\"\"", create("[\"ALS1\", \"als1-scatola\", \"S\"]"));
			Assert.Equal("\"\"", create("[\"ALS2\", \"als2-busta\"]"));
			Assert.Equal("\"Alias 'ALS1-SCATOLA' già associato: articolo ALS1!\"", create("[\"ALS2\", \"Als1-Scatola\"]"));
			Assert.Equal("\"L'alias inserito è un codice articolo!\"", create("[\"ALS2\", \"als1\"]"));
			Assert.Equal("\"Articolo 'ALS1' ha già il tipo di alias 'S'!\"", create("[\"ALS1\", \"ALS1-BUSTA\", \"S\"]"));
			Assert.Equal(2, Convert.ToInt32(exec("Select Count(*) From ARAlias Where Alias In ('ALS1-SCATOLA', 'ALS2-BUSTA')")));
		}

		/// <summary>
		/// The area's settings are read through the company database's procedure asp_ConfigDataGet1, the stock through its
		/// functions MGGiacEx and afn_MGEsercizio (the fiscal year of the movements too): the SQL Server stand-in holds none.
		/// </summary>
		[Fact]
		public void SettingsStockAndMovements_NeedTheCompanyDatabasesOwnCode_WhichTheStandInRefuses()
		{
			string cookie = signedIn("MAG8", true);

			var settings = site.Get("Logistica/Default/Settings", cookie);
			Assert.Equal(500, settings.Status);
			Assert.Contains("Could not find stored procedure &#39;asp_ConfigDataGet1&#39;.", settings.Body);
			Assert.StartsWith("\"JrpcSaveItem error: Could not find stored procedure 'asp_ConfigDataGet1'.",
				call(cookie, "JrpcSaveItem", "[\"M1\", \"\", \"CRT1\", \"\", 2, \"pz\", 1, []]").Body);
			var stock = call(cookie, "JrpcGetGiacenze", "[\"M1\", \"\", \"CRT1\", \"\"]");
			Assert.Equal(500, stock.Status);
			Assert.Contains("\n(detail) Cannot find either column \"dbo\" or the user-defined function or aggregate \"dbo.afn_MGEsercizio\"", stock.Body);
		}

		#endregion

		[Fact]
		public void Navigation_ShowsTheBlockOfTenPagesAroundTheCurrentOne_WithLinksToTheBlocksBeside()
		{
			var pages = new PagesInfo(13, 10, 250);
			Assert.Equal((25, 10, 19), (pages.PagesCount, pages.PageStart, pages.PageEnd));

			string html = ExtMth_HtmlHelperLogistica.RenderNavigationPages(null, pages).ToString();
			Assert.StartsWith("<a href=\"javascript:gotoPage(9)\">&lt;&lt;</a><a href=\"javascript:gotoPage(10)\">11</a>", html);
			Assert.Contains("<a href=\"javascript:gotoPage(12)\">13</a><span class=\"currentPage\">14</span><a href=\"javascript:gotoPage(14)\">15</a>", html);
			Assert.EndsWith("<a href=\"javascript:gotoPage(19)\">20</a><a href=\"javascript:gotoPage(20)\">&gt;&gt;</a>", html);
			Assert.Equal("", ExtMth_HtmlHelperLogistica.RenderNavigationPages(null, new PagesInfo(0, 10, 10)).ToString());
		}

		/// <summary>A chooser's link hands the code to the page's script as a string: an apostrophe in the code stays inside it.</summary>
		[Fact]
		public void ChooserLink_KeepsAnApostropheOfTheCodeInsideTheScriptString()
		{
			var html = new HtmlHelper(new ViewContext(), new ViewPage());
			Assert.Equal("<a onclick=\"modalPickAction('D\\u0027ALBA');\">D&#39;ALBA</a>", html.PickLink4Dlg("D'ALBA", "D'ALBA").ToString());
		}
	}
}
