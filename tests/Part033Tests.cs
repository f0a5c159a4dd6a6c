using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Threading;
using Tornenix.Sme.Core.Mvc;
using Tornenix.Sme.Web.Mvc.Extensions;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 033 (Sme Logistica area): the area in the Sme site (apps/SmeWeb, views in Areas/Logistica/Views) in the web host, on
	/// the company ADB_T033 of the SQL Server stand-in with the rows each test makes: the area's authorization of the session's
	/// operator, its start page's menu behind the licence and the operator's policy, the information pages and the choosers, the
	/// pages' Jrpc methods (called through a handler, as no part holds the Jrpc transport): a new alias, the item look-ups, the
	/// transfer cart kept in the session data; what needs the company database's own procedures and functions, which the
	/// stand-in can't hold; in process, the pages' navigation.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part033Tests : IClassFixture<Part033Tests.Site033>
	{
		/// <summary>
		/// The Sme site with the handler Tests/Logistica.ashx: it calls the method <c>m</c> of the class <c>t</c> (on a new
		/// instance, or on <c>this</c> given as JSON) with the query's values named as its parameters (JSON but for strings),
		/// and writes the result as JSON, or the error's type and message with status 500.
		/// </summary>
		public class Site033 : Part030Tests.Site
		{
			public Site033() : base("ADB_T033")
			{
				Directory.CreateDirectory(Path.Combine(folder, "Tests"));
				File.WriteAllText(Path.Combine(folder, "Tests", "Logistica.ashx"), "<%@ WebHandler Language=\"C#\" Class=\"LogisticaCall\" %>\n"
					+ "public class LogisticaCall : System.Web.IHttpHandler, System.Web.SessionState.IRequiresSessionState {\n"
					+ "\tpublic bool IsReusable { get { return false; } }\n"
					+ "\tpublic void ProcessRequest(System.Web.HttpContext context) {\n"
					+ "\t\tvar q = context.Request.QueryString;\n"
					+ "\t\tvar t = System.Type.GetType(q[\"t\"] + \", Suite\", true);\n"
					+ "\t\tvar m = t.GetMethod(q[\"m\"]);\n"
					+ "\t\tvar target = m.IsStatic ? null : q[\"this\"] != null ? Newtonsoft.Json.JsonConvert.DeserializeObject(q[\"this\"], t) : System.Activator.CreateInstance(t);\n"
					+ "\t\tvar args = System.Array.ConvertAll(m.GetParameters(), p => q[p.Name] == null ? (p.HasDefaultValue ? p.DefaultValue : null)\n"
					+ "\t\t\t: p.ParameterType == typeof(string) ? q[p.Name] : Newtonsoft.Json.JsonConvert.DeserializeObject(q[p.Name], p.ParameterType));\n"
					+ "\t\ttry { context.Response.Write(Newtonsoft.Json.JsonConvert.SerializeObject(m.Invoke(target, args))); }\n"
					+ "\t\tcatch (System.Reflection.TargetInvocationException e) { context.Response.StatusCode = 500; context.Response.Write(e.InnerException.GetType().Name + \": \" + e.InnerException.Message); }\n"
					+ "\t}\n}\n");
			}
		}

		private const string Area = "Tornenix.Sme.Web.Areas.Logistica.";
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
		/// A session of the company whose operator is <paramref name="code"/> (a row of Operatore), as the sign-in, which no
		/// part holds, would leave it.
		/// </summary>
		private string signedIn(string code, bool logistica, string settings = "<Settings />")
		{
			exec($"Insert Into Operatore (Cd_Operatore, Descrizione, WebEnabled, WebApp_Logistica, Settings) Values ('{code}', 'Operatore {code}', 1, {(logistica ? 1 : 0)}, '{settings}')");
			string cookie = site.NewSession("T033");
			exec($"Update asys.Sessions Set Id_Operatore = (Select Id_Operatore From Operatore Where Cd_Operatore = '{code}'), Version = Version + 1 Where SessionId = '{cookie.Substring("Tornenix.Sme=".Length)}'");
			return cookie;
		}

		private (int Status, string Body) call(string cookie, string type, string method, params string[] args)
		{
			string query = $"Tests/Logistica.ashx?t={Area}{type}&m={method}";
			for (int i = 0; i < args.Length; i += 2)
				query += "&" + args[i] + "=" + Uri.EscapeDataString(args[i + 1]);
			var (status, body, _, _) = site.Get(query, cookie);
			return (status, body);
		}

		#region the area: authorization, menu, information pages and choosers

		[Fact]
		public void Area_LetsInItsOperatorsOnly_OthersAreSentToNoAccess()
		{
			var nobody = site.Get("Logistica/Default/Default", site.NewSession("T033"));
			Assert.Equal((403, "Codice di errore: NotAuthorized<br />Messaggio di errore: Autorizzazione negata"), (nobody.Status, nobody.Body));

			string office = signedIn("UFF1", false);
			var sent = site.Get("Logistica/Info/InfoMG", office);
			Assert.Equal((302, "/Logistica/Default/NoAccess"), (sent.Status, sent.Location));
			var noAccess = site.Get("Logistica/Default/NoAccess", office);
			Assert.Equal(200, noAccess.Status);
			Assert.Contains("<a href=\"/Logistica/Default/Logout\">Esci</a>", noAccess.Body);

			Assert.Equal(200, site.Get("Logistica/Info/InfoMG", signedIn("MAG1", true)).Status);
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
		public void NewAlias_IsUpperCasedAndStored_UnlessItIsAnItemOrTakenOrItsTypeIsUsed()
		{
			exec("Insert Into AR (Cd_AR, Descrizione) Values ('ALI1', 'Con alias'), ('ALI2', 'Altro')");
			string cookie = signedIn("MAG4", true);
			string create(string ar, string alias, string type = "") => call(cookie, "NuovoAlias.NuovoAlias", "JrpcCreateAlias", "Cd_AR", ar, "Cd_ARAlias", alias, "TipoAlias", type).Body;

			Assert.Equal("\"\"", create("ALI1", "scatola1", "S"));
			Assert.Equal("ALI1|S", exec("Select Cd_AR + '|' + TipoAlias From ARAlias Where Alias = 'SCATOLA1'"));

			Assert.Equal("\"L'alias è obbligatorio!!\"", create("ALI1", " "));
			Assert.Equal("\"L'alias inserito è un codice articolo!\"", create("ALI1", "ali2"));
			Assert.Equal("\"Alias 'SCATOLA1' già associato: articolo ALI1!\"", create("ALI2", "Scatola1"));
			Assert.Equal("\"Articolo 'ALI1' ha già il tipo di alias 'S'!\"", create("ALI1", "cartone1", "S"));
		}

		[Fact]
		public void ItemLookUp_ByCodeOrAlias_GivesTheItemWithTheAliasUnitFirst_SerialsOnlyWhereTheCompanyAsksToo()
		{
			exec(@"Insert Into AR (Cd_AR, Descrizione, MG_MatricolaObbligatoria) Values ('LKP1', 'Vite', 1), ('LKP2', 'Finto', 0);
				Update AR Set Fittizio = 1 Where Cd_AR = 'LKP2';
				Insert Into ARARMisura (Cd_AR, Cd_ARMisura, DefaultMisura, Riga, UmFatt) Values ('LKP1', 'pz', 1, 1, 1), ('LKP1', 'cf', 0, 2, 12), ('LKP1', 'kg', 0, 3, 0.5);
				Insert Into ARAlias (Alias, Cd_AR, Cd_ARMisura) Values ('LKPSCATOLA', 'LKP1', 'cf'), ('LKPFINTO', 'LKP2', Null)");
			string cookie = signedIn("MAG5", true);

			Assert.Equal("{\"Cd_AR\":\"LKP1\",\"Descrizione\":\"Vite\",\"LottoObbligatorio\":false,\"Obsoleto\":false,\"isMissingLotto\":true,\"needsMatricola\":true,\"bestQty\":0.1,"
				+ "\"Misure\":[{\"Cd_ARMisura\":\"cf\",\"UmFatt\":12.00000000},{\"Cd_ARMisura\":\"pz\",\"UmFatt\":1.00000000},{\"Cd_ARMisura\":\"kg\",\"UmFatt\":0.50000000}]}",
				call(cookie, "Trasferimenti.CartBaseForm", "JrpcARValidate", "Cd_AR", "LKPSCATOLA").Body);
			Assert.Equal("null", call(cookie, "Trasferimenti.CartBaseForm", "JrpcARValidate", "Cd_AR", "LKPFINTO").Body);

			// Each page reads the company's setting at its first use.
			exec("Update IXTERENSettings Set MG_MatricolaObbligatoria = 0");
			Assert.Contains("\"MG_MatricolaObbligatoria\":false", call(cookie, "InterrogaArt.Interroga", "JrpcARValidate", "Cd_AR", "LKP1").Body);
			exec("Update IXTERENSettings Set MG_MatricolaObbligatoria = 1");
		}

		[Fact]
		public void TransferCart_IsKeptInTheSessionData_ItsLinesAndStoresDeletedByPosition()
		{
			string cookie = signedIn("MAG6", true);
			string cart = "{\"PickedItems\":[{\"Cd_MG\":\"M1\",\"Cd_AR\":\"CRT1\",\"Qta\":3,\"Matricole\":[\"S1\",\"S2\",\"S3\"],\"StoredItems\":["
				+ "{\"Cd_MG\":\"M2\",\"Cd_MGUbicazione\":\"A01\",\"Qta\":1,\"Matricole\":[\"S2\",\"X9\"]},{\"Cd_MG\":\"M2\",\"Cd_MGUbicazione\":\"A02\",\"Qta\":1,\"Matricole\":[]}]},"
				+ "{\"Cd_MG\":\"M1\",\"Cd_AR\":\"CRT2\",\"Qta\":5}]}";
			Assert.Equal((200, "null"), call(cookie, "Trasferimenti.Cart", "DBSave", "this", cart));

			Assert.Equal("{\"Error\":\"\",\"List\":[\"S1\",\"S3\"]}", call(cookie, "Trasferimenti.CartBaseForm", "JrpcGetMissingMatr", "masterId", "0").Body);
			Assert.Equal("\"\"", call(cookie, "Trasferimenti.CartBaseForm", "JrpcDeleteCartSubItem", "masterId", "0", "childId", "1").Body);
			Assert.Equal("\"Detail item #0/#1 not found!\"", call(cookie, "Trasferimenti.CartBaseForm", "JrpcDeleteCartSubItem", "masterId", "0", "childId", "1").Body);
			Assert.Equal("\"\"", call(cookie, "Trasferimenti.CartBaseForm", "JrpcDeleteCartItem", "masterId", "1").Body);
			Assert.Equal("\"Master item #1 not found!\"", call(cookie, "Trasferimenti.CartBaseForm", "JrpcDeleteCartItem", "masterId", "1").Body);

			var left = call(cookie, "Trasferimenti.Cart", "DBLoad").Body;
			Assert.Contains("\"Cd_AR\":\"CRT1\"", left);
			Assert.Contains("\"QtaStored\":1.0,\"QtaToStore\":2.0", left);
			Assert.DoesNotContain("CRT2", left);
		}

		[Fact]
		public void Trace_OfThePagesScript_IsLoggedAtItsLevel()
		{
			call(signedIn("MAG7", true), "NuovoAlias.NuovoAlias", "JrpcTrace", "msgClass", "KO", "msg", "lettura 033 fallita");
			Assert.True(SpinWait.SpinUntil(() => site.Output.Contains("ERROR Tornenix.Sme Logistica tracer - lettura 033 fallita"), 5000), site.Output);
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
			Assert.StartsWith("\"JrpcSaveItem error: Could not find stored procedure 'asp_ConfigDataGet1'.", call(cookie, "Trasferimenti.Pick", "JrpcSaveItem", "Cd_MG", "M1",
				"Cd_MGUbicazione", "", "Cd_AR", "CRT1", "Cd_ARLotto", "", "Qta", "2", "Cd_ARMisura", "pz", "FattoreToUM1", "1", "matricole", "[]").Body);
			var stock = call(cookie, "InterrogaMag.Interroga", "JrpcGetGiacenze", "Cd_MG", "M1", "Cd_MGUbicazione", "", "Cd_AR", "CRT1", "Cd_ARLotto", "");
			Assert.Equal(500, stock.Status);
			Assert.StartsWith("SqlException: Cannot find either column \"dbo\" or the user-defined function or aggregate \"dbo.afn_MGEsercizio\"", stock.Body);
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
	}
}
