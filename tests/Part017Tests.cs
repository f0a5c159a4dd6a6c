/*
 * Runs the Rileva2 area of the PelsaVex site against a company database seeded with one operator,
 * one lot and two lathe phases, and checks its pages, redirects, headers and JSON answers over
 * HTTP. Site017 is one instance shared by the whole class: each test's constructor starts it and
 * seeds it, and the seeding is guarded so the rows go in once. The api helper adds the Api prefix
 * and requires status 200, and phases reduces an answer to its phase ids. The last two tests run
 * in process: TaskEnd's parameters, and the Url and Html helpers over a hand-built
 * HttpContextBase.
 */
using System;
using System.Collections;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Newtonsoft.Json.Linq;
using Rileva2;
using Rileva2.Models;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 017 (Rileva2): the area in the PelsaVex site (the web host, a company database of the SQL Server stand-in with
	/// the rows below): the operators' list behind the licence, the capture page, its dialogs and templates, the Api's lists of
	/// phases and resources, last activities, records (the database's procedure) and pictures; in process, a record's
	/// parameters and the views' helpers.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part017Tests : IClassFixture<Part017Tests.Site017>
	{
		public class Site017 : Part003Tests.Site
		{
			/// <summary>
			/// The base is given the company database's catalog name, ADB_P017.
			/// </summary>
			public Site017() : base("ADB_P017") { }

			/// <summary>
			/// xUnit builds the test class again for every test but keeps one Site017, so this flag
			/// stops the inserts from running twice and doubling the rows that the lists below
			/// count.
			/// </summary>
			private bool seeded;

			/// <summary>
			/// Operator OP1 started phases 10 and 11 on the lathe and ended 11; OP1 has a picture.
			/// </summary>
			public void Seed()
			{
				if (seeded) return;
				seeded = true;
				using (var conn = new SqlConnection(ConnectionString))
				{
					conn.Open();
					// One batch: OP1 is both a recording operator and an operator, and lot 1 holds
					// phases 10 and 11 on TORNIO1. OP1 started 10 at 08:00, started 11 at 08:30
					// and ended 11 at 09:00 with a note, so 10's latest record is a start and 11's
					// latest is an end.
					new SqlCommand(@"
Insert Into OperatoriRilevazione (Cd_Operatore, Descrizione) Values ('OP1', 'Mario Rossi')
Insert Into Operatori (Cd_Operatore, DesOperatore) Values ('OP1', 'Mario Rossi')
Insert Into PrLottiOrdini (Id_PrLotti, ClasseOrdine, TipoOrdine, Anno, Numero, RigaOrdine, Cd_Ubicazione, QUANT) Values (1, 'OC', 'OCL', 2026, 15, 1, 'U1', 100)
Insert Into PrLottiSchedulati (Id_PrLotti, data_inizio, Ora_inizio) Values (1, '2026-12-14', '08:00')
Insert Into PrBLAttivita (Id_PrBLAttivita, Id_PrLotti, Cd_PrRisorsa, StatoAttivita, QuantPrevista, DurataPrevista) Values (10, 1, 'TORNIO1', 'A', 100, 60), (11, 1, 'TORNIO1', 'A', 100, 30)
Insert Into CodPR (Id_PrBLAttivita, Cd_Attivita, Descrizione, Prodotto) Values (10, 'TORN', 'Tornitura', 'P1'), (11, 'TORN', 'Rifinitura', 'P1')
Insert Into PrAttivita (Cd_PrAttivita, Alias, DescAttivita) Values ('TORN', 'T', 'Tornitura')
Insert Into Prodotti (Cd_Prodotto, Desprodotto) Values ('P1', 'Perno')
Insert Into PrRisorse (Cd_PrRisorsa, DescPrRisorsa) Values ('TORNIO1', 'Tornio 1')
Insert Into CodCR (Cd_PrRisorsa, Cd_CR) Values ('TORNIO1', 'TOR')
Insert Into CR (Cd_CR, DescClasseRisorsa) Values ('TOR', 'Torni')
Insert Into PrRLAttivita (Id_PrBLAttivita, DataOra, TipoRilevazione, Cd_Operatore, Cd_PrRisorsa, NotePrRLAttivita) Values
	(10, '2026-12-14 08:00', 'I', 'OP1', 'TORNIO1', Null), (11, '2026-12-14 08:30', 'I', 'OP1', 'TORNIO1', Null),
	(11, '2026-12-14 09:00', 'F', 'OP1', 'TORNIO1', 'finita')
Insert Into OperatoreImmagini (Cd_Operatore, Immagine, NomeFileImmagine) Values ('OP1', 0x89504E47, 'op1.png')", conn).ExecuteNonQuery();
				}
			}
		}

		private readonly Site017 site;

		/// <summary>
		/// server comes from the collection fixture and site from the class fixture; Start and then
		/// Seed run for every test.
		/// </summary>
		public Part017Tests(SqlServerFixture server, Site017 site)
		{
			this.site = site;
			site.Start(server);
			site.Seed();
		}

		/// <summary>
		/// Every Api call here must answer 200, even a failed record, which reports its error in
		/// the JSON status instead.
		/// </summary>
		private JObject api(string path)
		{
			var (status, body, _) = site.Get("Rileva2/Api/" + path);
			Assert.Equal(200, status);
			return JObject.Parse(body);
		}

		/// <summary>
		/// Reads Id_PrBLAttivita from each entry of items, in the order returned.
		/// </summary>
		private static int[] phases(JObject answer) => answer["items"].Select(i => (int)i["Id_PrBLAttivita"]).ToArray();

		[Fact]
		public void AreaStartsAtTheOperatorsListWhichTheLicenceRefuses()
		{
			var request = (HttpWebRequest)WebRequest.Create(site.Url + "Rileva2");
			// Redirects are not followed, so the 302 and its Location under the site's /PelsaVex
			// path can be checked.
			request.AllowAutoRedirect = false;
			using (var response = (HttpWebResponse)request.GetResponse())
				Assert.Equal((HttpStatusCode.Found, "/PelsaVex/Rileva2/Default/Operatori"), (response.StatusCode, response.Headers["Location"]));

			// The licensed number of operators is read first: the licence (master..axp_Rsrvd6) was never read here.
			var (status, body, _) = site.Get("Rileva2/Default/Operatori");
			// The operators' list fails with a server error whose body names License.Inizialize.
			Assert.Equal(500, status);
			Assert.Contains("License.Inizialize", body);
		}

		[Fact]
		public void CapturePageOpensOnlyForAnOperatorWhoRecords()
		{
			// OP1 has a row in OperatoriRilevazione and gets the page; OP9 has none and is sent
			// back to the operators' list.
			var (status, body, _) = site.Get("Rileva2/Default/Rileva/OP1");
			Assert.Equal((200, "<h2>Rilevazione OP1</h2>"), (status, body.Trim()));

			var request = (HttpWebRequest)WebRequest.Create(site.Url + "Rileva2/Default/Rileva/OP9");
			request.AllowAutoRedirect = false;
			using (var response = (HttpWebResponse)request.GetResponse())
				Assert.Equal("/PelsaVex/Rileva2/Default/Operatori", response.Headers["Location"]);
		}

		[Fact]
		public void DialogsAndTemplatesAreServedUncached()
		{
			var request = (HttpWebRequest)WebRequest.Create(site.Url + "Rileva2/Default/Chiudi");
			using (var response = (HttpWebResponse)request.GetResponse())
			using (var reader = new StreamReader(response.GetResponseStream()))
			{
				Assert.Equal("<h2>Chiudi</h2>", reader.ReadToEnd().Trim());
				// The dialog's Cache-Control must include no-cache; the template is checked only
				// for its body.
				Assert.Contains("no-cache", response.Headers["Cache-Control"]);
			}
			Assert.Equal("<h2>Risorsa</h2>", site.Get("Rileva2/Templates/Risorsa").Body.Trim());
		}

		[Fact]
		public void OpenPhasesAreThoseWhoseLatestRecordOfTheOperatorIsOpenTheOthersReopen()
		{
			// Phase 10's latest OP1 record is the 08:00 start, so it is open and can advance; 11
			// ended at 09:00, so it is offered only for reopening. OP9 has no records and
			// therefore no open phases.
			var open = api("ListaFasiAperte/OP1");

			Assert.Equal("OK", (string)open["status"]);
			Assert.Equal(new[] { 10 }, phases(open));
			// The entry joins the activity code with the resource, product and resource-class
			// descriptions from the seeded tables.
			Assert.Equal(("TORN", "Tornio 1", "Perno", "Torni"), ((string)open["items"][0]["Cd_PrAttivita"], (string)open["items"][0]["DescPrRisorsa"],
				(string)open["items"][0]["Desprodotto"], (string)open["items"][0]["DesClasseRisorsa"]));
			Assert.Equal(new[] { 10 }, phases(api("ListaFasiAvanza/OP1")));
			Assert.Equal(new[] { 11 }, phases(api("ListaFasiRiapri/OP1")));
			Assert.Empty(phases(api("ListaFasiAperte/OP9")));
		}

		[Fact]
		public void PhasesOfAResourceAndTheResourcesScheduledLots()
		{
			var phasesOfLathe = api("ListaFasiRisorsa/OP1?CdPrRisorsa=TORNIO1");

			// Both phases of TORNIO1 come back, and they are sorted here because the answer's
			// order is not relied on; FRESA1 has no phases.
			Assert.Equal(new[] { 10, 11 }, phases(phasesOfLathe).OrderBy(i => i));
			// The value is built from the lot's order class, type, year, number and row.
			Assert.Equal("OC|OCL 2026|15|1", (string)phasesOfLathe["items"][0]["Cd_ClasseOrdine"]);
			Assert.Empty(phases(api("ListaFasiRisorsa/OP1?CdPrRisorsa=FRESA1")));
			var lots = api("ListaRisorseE1P0/OP1")["items"];
			// The scheduled lot gives TORNIO1's start time from PrLottiSchedulati together with
			// the order year.
			Assert.Equal(("TORNIO1", "08:00", 2026), ((string)lots[0]["Cd_PrRisorsa"], (string)lots[0]["Ora_inizio"], (int)lots[0]["Anno_Ordine"]));
		}

		[Fact]
		public void LastActivityOfTheOperatorAndOfTheResourceOnAPhase()
		{
			// OP1's latest record is the 09:00 end of phase 11, carrying its note, the operator's
			// name and the phase description.
			var last = api("UltimaAttivitaOperatore/OP1")["items"].Single();
			Assert.Equal((11, "finita", "Mario Rossi", "Rifinitura"), ((int)last["Id_PrBLAttivita"], (string)last["NotePrRLAttivita"],
				(string)last["DescOperatore"], (string)last["Descrizione"]));

			// Phase 10 has a single record on TORNIO1, the 08:00 start.
			Assert.Equal(10, (int)api("UltimaAttivitaRisorsaFase?cdPrRisorsa=TORNIO1&Id_PrBLAttivita=10")["items"].Single()["Id_PrBLAttivita"]);
			// The resource of the operator's open records, latest first.
			Assert.Equal(new[] { "TORNIO1", "TORNIO1" }, api("OperatoriFaseAperta/OP1?Id_PrBLAttivita=10")["items"].Select(i => (string)i.First.First));
		}

		[Fact]
		public void RecordsGoToTheDatabasesProcedureWhoseErrorComesBackAsJson()
		{
			// The record's fields travel in the query string; the failure still answers 200 and
			// comes back as status ERROR with the database's message.
			var answer = api("InsertAttivitaAvanza?IdPrBLAttivita=10&DataOra=2026-12-14T10:00:00&TipoRilevazione=A&CdOperatore=OP1&CdPrRisorsa=TORNIO1&Quantita=5");

			// asp_prrlelabora is the company database's own procedure, which the stand-in doesn't hold (2812).
			Assert.Equal("ERROR", (string)answer["status"]);
			Assert.Contains("asp_prrlelabora", (string)answer["message"]);
		}

		[Fact]
		public void OperatorsPictureIsSentWithTheTypeOfItsFileName()
		{
			using (var client = new WebClient())
			{
				// The bytes come back exactly as seeded, with the content type expected for
				// op1.png.
				Assert.Equal(new byte[] { 0x89, 0x50, 0x4E, 0x47 }, client.DownloadData(site.Url + "Rileva2/Api/ImageOperatore/OP1"));
				Assert.Equal("image/png", client.ResponseHeaders["Content-Type"]);
			}
		}

		[Fact]
		public void RecordSendsBlankNotesAndNoDurationAsNull()
		{
			// A blank note and a null duration go out as DBNull; the quantity and the last-record
			// flag keep their values, the flag under @UltimoRL.
			var end = new TaskEnd { Durata = null, NotePrRLAttivita = "  ", Quantita = 2.5, UltimoRilevamento = true };

			var parameters = end.GetParameters().ToDictionary(p => p.ParameterName, p => p.Value);

			Assert.Equal((DBNull.Value, DBNull.Value, 2.5, true), (parameters["@NotePrRLAttivita"], parameters["@Durata"], parameters["@Quantita"], parameters["@UltimoRL"]));
			// A non-blank note passes through unchanged, and it is the last parameter produced.
			Assert.Equal("ok", new TaskEnd { NotePrRLAttivita = "ok" }.GetParameters().Last().Value);
		}

		private class Request : HttpRequestBase
		{
			/// <summary>
			/// /PelsaVex prefixes the generated URLs; ServerVariables is overridden because
			/// HttpRequestBase's own members throw NotImplementedException.
			/// </summary>
			public override string ApplicationPath => "/PelsaVex";
			public override NameValueCollection ServerVariables { get; } = new NameValueCollection();
		}

		private class Response : HttpResponseBase
		{
			/// <summary>
			/// Returns the path unchanged, so the response adds nothing to generated URLs.
			/// </summary>
			public override string ApplyAppPathModifier(string virtualPath) => virtualPath;
		}

		private class Context : HttpContextBase
		{
			public override HttpRequestBase Request { get; } = new Request();
			public override HttpResponseBase Response { get; } = new Response();
			/// <summary>
			/// Items is a plain Hashtable and GetService returns null for every type; all other
			/// members keep the base behaviour.
			/// </summary>
			public override IDictionary Items { get; } = new Hashtable();
			public override object GetService(Type serviceType) => null;
		}

		[Fact]
		public void ViewHelpersGiveTheAreasContentAndTheEditorFragments()
		{
			var route = new RouteData();
			var url = new UrlHelper(new RequestContext(new Context(), route));
			// With no area in the route, a ~/ path resolves from the application root.
			Assert.Equal("/PelsaVex/Scripts/a.js", url.AreaContent("~/Scripts/a.js"));
			route.DataTokens["area"] = "Rileva2";
			// Once the route carries the area Rileva2, relative paths resolve under Areas/Rileva2,
			// while AwfContent uses Areas/AWF.
			Assert.Equal(("/PelsaVex/Areas/Rileva2/Scripts/a.js", "/PelsaVex/Areas/AWF/Scripts/a.js"), (url.AreaContent("Scripts/a.js"), url.AwfContent("Scripts/a.js")));

			var html = new HtmlHelper(new ViewContext(), new ViewPage());
			// The label text is HTML-encoded, so & becomes &amp;, and a colon is appended.
			Assert.Equal("<div class=\"editor-label\"><label for=\"Qta\">Q&amp;ta:</label></div>", html.LabelDiv("Qta", "Q&ta").ToString());
			// An integer width becomes an inline style on the wrapping div.
			Assert.Equal("<div class=\"editor-field\" style=\"width: 80px\"><input id=\"Qta\" name=\"Qta\" type=\"text\" data-widget=\"wijtextbox\"/></div>",
				html.TextboxDiv("Qta", 80).ToString());
			// Without a width, no style attribute is written.
			Assert.DoesNotContain("style", html.TextboxDiv("Qta").ToString());
			// A string argument is written as the input's data-bind attribute.
			Assert.Contains("data-widget=\"wijtextbox\" data-bind=\"value: Qta\"/>", html.TextboxDiv("Qta", "value: Qta").ToString());
		}
	}
}
