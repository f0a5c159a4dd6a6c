/*
 * Drives the Rileva terminal pages of a web host running against a SQL Server test database,
 * checking their HTML, their Jrpc answers and the rows they write. Each test seeds its own rows
 * through ADO.NET. `terminal` inserts an operator flagged as a terminal and binds it to a new
 * session row, and `phase` creates a work order phase on a resource. `call` maps named arguments
 * onto the parameters of the Rileva method by reflection and flattens readers into pipe-joined
 * lines, so tests can compare answers as plain text or regexes. Settings are checked through form
 * posts that carry back the page's view state, and in process through an AppConfig subclass.
 */
using System;
using System.Data.SqlClient;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml.Linq;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using Tornenix.Sme.Web.Apps.Rileva;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 032 (Sme Rileva): the Rileva application's pages in the Sme site (apps/SmeWeb/Rileva) in the web host, on the
	/// company ADB_T032 of the SQL Server stand-in with the rows each test makes: the terminal page and its Jrpc methods (called
	/// through the site's Jrpc transport) recording runs on a production phase, the operators' list behind the licence, the
	/// pictures and the settings page; in process, the settings' database attributes.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part032Tests : IClassFixture<Part032Tests.Site032>
	{
		/// <summary>The Sme site on the company ADB_T032.</summary>
		public class Site032 : Part030Tests.Site
		{
			public Site032() : base("ADB_T032") { }
		}

		private readonly SqlServerFixture server;
		private readonly Site032 site;

		public Part032Tests(SqlServerFixture server, Site032 site)
		{
			this.server = server;
			this.site = site;
			site.Start(server);
		}

		private object exec(string sql, string database = "ADB_T032")
		{
			using (var conn = new SqlConnection(server.ConnectionString(database)))
			{
				conn.Open();
				// ExecuteScalar lets one helper serve both inserts, which return null, and
				// single-value reads such as Scope_Identity or Count, of which only the first
				// column of the first row is returned.
				return new SqlCommand(sql, conn).ExecuteScalar();
			}
		}

		/// <summary>
		/// A session of the company whose operator is the terminal <paramref name="terminal"/> (a row of Operatore), as the
		/// sign-in, which no part holds, would leave it.
		/// </summary>
		private string terminal(string terminal)
		{
			exec($"Insert Into Operatore (Cd_Operatore, Descrizione, IsTerminaleRileva) Values ('{terminal}', 'Terminale', 1)");
			string cookie = site.NewSession("T032");
			// The cookie is the name=value pair, so stripping the Tornenix.Sme= prefix leaves the
			// SessionId of the row bound to the operator.
			exec($"Update asys.Sessions Set Id_Operatore = (Select Id_Operatore From Operatore Where Cd_Operatore = '{terminal}'), Version = Version + 1 Where SessionId = '{cookie.Substring("Tornenix.Sme=".Length)}'");
			return cookie;
		}

		/// <summary>A phase of a work order released to production on the resource; its id.</summary>
		private int phase(string resource, decimal quantity = 100)
		{
			// The resource is inserted only when missing, so several phases can share one resource
			// in a test without a key clash.
			exec($"If Not Exists (Select * From PRRisorsa Where Cd_PRRisorsa = '{resource}') Insert Into PRRisorsa (Cd_PRRisorsa, Descrizione) Values ('{resource}', 'Risorsa {resource}')");
			// Inserts and select run as one batch: Scope_Identity first gives the new PRBL row's
			// id for Id_PRBL, then the new PRBLAttivita row's id, which is returned. The invariant
			// culture keeps a quantity like 12.5 from being written as 12,5 into the SQL.
			return Convert.ToInt32(exec($"Insert Into PRBL (Cd_PRRisorsa, Esecutivo) Values ('{resource}', 1)\n"
				+ $"Insert Into PRBLAttivita (Id_PRBL, Cd_AR, Quantita) Values (Scope_Identity(), 'ART1', {quantity.ToString(CultureInfo.InvariantCulture)})\nSelect Scope_Identity()"));
		}

		/// <summary>
		/// A Jrpc call of the terminal page's method with the values named as its parameters (in their order), through the
		/// site's transport; its answer as text: a reader's rows (a line each, columns joined by |), or the value.
		/// </summary>
		private string call(string cookie, string method, params object[] args)
		{
			// args alternate name and value, so ("cdOperatore", "OP1") becomes the entry
			// cdOperatore → OP1; an odd trailing item is dropped by the integer division.
			var named = Enumerable.Range(0, args.Length / 2).ToDictionary(i => (string)args[2 * i], i => args[2 * i + 1]);
			// Parameters the test doesn't name are sent as null, so the JSON array holds one slot
			// per parameter of the Rileva method, in declared order.
			var values = typeof(Rileva).GetMethod(method).GetParameters().Select(p => named.TryGetValue(p.Name, out var v) ? v : null);
			var (status, body, _) = site.Jrpc("Rileva/Rileva.aspx", cookie, method, JsonConvert.SerializeObject(values));
			// The body is the assertion's message, so a failing call shows the server's error
			// text.
			Assert.True(status == 200, body);
			// Null becomes the empty string and strings lose their JSON quotes; numbers and
			// booleans keep their compact JSON text, e.g. true stays "true".
			string text(JToken value) => value.Type == JTokenType.Null ? "" : value.Type == JTokenType.String ? (string)value : value.ToString(Formatting.None);
			var result = JToken.Parse(body);
			// A reader's answer is an object whose "data" holds one object per row; each row
			// becomes its values joined by | plus a newline, so a reader without rows gives "".
			if (result is JObject reader)
				return string.Concat(reader["data"].Select(row => string.Join("|", ((JObject)row).Properties().Select(c => text(c.Value))) + "\n"));
			return text(result);
		}

		/// <summary>
		/// Builds the alternating name/value list for InsertAttivitaAvanza and InsertAttivitaFine,
		/// fixing duration 10, type E, a blank scrap detail, no materials and no sibling run.
		/// </summary>
		private static object[] run(string resource, string operatore, int phase, DateTime at, decimal quantity, decimal scrap, bool last, string notes)
			=> new object[] { "dataOra", at, "durata", 10, "idPrBLAttivita", phase, "tipoRilevazione", "E", "cdOperatore", operatore, "cdPrRisorsa", resource,
				"quantita", quantity, "quantitaScar", scrap, "dettaglioscarti", " ", "ultimoRL", last, "materiali", "", "notePrRLAttivita", notes, "idPrRLAttivitaSibling", 0 };

		/// <summary>
		/// Error statuses make GetResponse throw a WebException, whose Response still holds the
		/// page, so callers get status and body either way.
		/// </summary>
		private (int Status, string Body) post(string path, string cookie, string form)
		{
			var request = (HttpWebRequest)WebRequest.Create(site.Url + path);
			request.Method = "POST";
			request.ContentType = "application/x-www-form-urlencoded";
			request.Headers[HttpRequestHeader.Cookie] = cookie;
			// The byte count is taken in UTF-8 as well, so non-ASCII form text is written in full.
			using (var body = request.GetRequestStream())
				body.Write(Encoding.UTF8.GetBytes(form), 0, Encoding.UTF8.GetByteCount(form));
			HttpWebResponse response;
			// Only a WebException carrying a response is caught; a failed connection still throws.
			try { response = (HttpWebResponse)request.GetResponse(); }
			catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
			using (response)
			using (var reader = new StreamReader(response.GetResponseStream()))
				return ((int)response.StatusCode, reader.ReadToEnd());
		}

		#region the terminal page and its Jrpc methods

		[Fact]
		public void RilevaPage_Opens_WithAScriptFunctionForEachJrpcMethod()
		{
			var (status, body, _, _) = site.Get("Rileva/Rileva.aspx", site.NewSession("T032"));

			Assert.Equal(200, status);
			// The generated function keeps the method's parameters in declared order and hands the
			// method name and arguments to __jrpc_call.
			Assert.Contains("function InsertAttivitaInizio(idPrBLAttivita, dataOra, tipoRilevazione, cdPrCausaleFermo, cdOperatore, cdPrRisorsa  ) { return __jrpc_call('InsertAttivitaInizio',arguments); };", body);
			Assert.Contains("function ElencoCausaliFermo() {", body);
			Assert.Contains("<script src=\"/Scripts/Jrpc.js\"></script>", body);
			Assert.DoesNotContain("<!--GS:", body);
		}

		[Fact]
		public void Start_OpensARunOfTheOperatorOnThePhase_ABlankStopCauseIsStoredAsNull()
		{
			string cookie = terminal("TERM1");
			exec("Insert Into Operatore (Cd_Operatore, Descrizione) Values ('OP1', 'Mario')");
			int id = phase("PRESSA");
			Assert.Contains("PRESSA|Risorsa PRESSA|\n", call(cookie, "GetListaRisorseE1P0", "cdOperatore", "OP1"));
			Assert.StartsWith(id + "|", call(cookie, "GetListaFasiRisorsa", "cdPrRisorsa", "PRESSA", "cdOperatore", "OP1"));

			Assert.Equal("1", call(cookie, "InsertAttivitaInizio", "idPrBLAttivita", id, "dataOra", new DateTime(2026, 12, 14, 8, 0, 0), "tipoRilevazione", "E",
				"cdPrCausaleFermo", "  ", "cdOperatore", "OP1", "cdPrRisorsa", "PRESSA"));

			// IsNull turns a NULL stop cause into the text null, so "TERM1|null" shows both that
			// the terminal was recorded and that the blank cause "  " was stored as NULL.
			Assert.Equal("TERM1|null", exec($"Select Terminale + '|' + IsNull(Cd_PRCausaleFermo, 'null') From PRRLAttivita Where Id_PRBLAttivita = {id}"));
			// The row starts with the run's id, then the phase, resource and type, then an empty
			// column.
			Assert.Matches($@"^\d+\|{id}\|PRESSA\|E\|\|", call(cookie, "GetListaFasiAperte", "cdOperatore", "OP1"));
			Assert.Equal("E", call(cookie, "AttivitaInCorso", "cdPrRisorsa", "PRESSA"));
			// Once a run is open, the phase no longer appears among the resource's phases to
			// start.
			Assert.Equal("", call(cookie, "GetListaFasiRisorsa", "cdPrRisorsa", "PRESSA", "cdOperatore", "OP1"));
			Assert.Equal("OP1|Mario\n", call(cookie, "OperatoriPerTerminale", "Cd_Terminale", "TERM1"));
		}

		[Fact]
		public void AdvanceThenLastEnd_RecordTruncatedQuantities_AndCloseThePhase()
		{
			string cookie = terminal("TERM2");
			int id = phase("TORNIO");
			call(cookie, "InsertAttivitaInizio", "idPrBLAttivita", id, "dataOra", new DateTime(2026, 12, 14, 8, 0, 0), "tipoRilevazione", "E",
				"cdPrCausaleFermo", "", "cdOperatore", "OP2", "cdPrRisorsa", "TORNIO");

			int advance = int.Parse(call(cookie, "InsertAttivitaAvanza", run("TORNIO", "OP2", id, new DateTime(2026, 12, 14, 9, 0, 0), 2.999999m, 0m, false, " ")));
			// 2.999999 reads back as 2.99999, so the quantity is cut to five decimals rather than
			// rounded, which would give 3.00000; the blank note " " was stored as NULL.
			Assert.Equal("2.99999|null", exec($"Select Convert(VarChar(20), Convert(Decimal(18, 5), Quantita)) + '|' + IsNull(NotePrRLAttivita, 'null') From PRRLAttivita Where Id_PRRLAttivita = {advance}"));
			Assert.Matches($@"^\d+\|{id}\|TORNIO\|E\|", call(cookie, "GetListaFasiAvanza", "cdOperatore", "OP2"));
			// With only an advance recorded, the phase is not closed.
			Assert.Equal("0", call(cookie, "VerificaFaseChiusa", "Id_PrBLAttivita", id));

			int end = int.Parse(call(cookie, "InsertAttivitaFine", run("TORNIO", "OP2", id, new DateTime(2026, 12, 14, 10, 0, 0), 7m, -1.234567m, true, "fine")));
			// -1.234567 becomes -1.23456, again cut toward zero rather than rounded to -1.23457.
			Assert.Equal("-1.23456", exec($"Select Convert(VarChar(20), Convert(Decimal(18, 5), Quantita_Scar)) From PRRLAttivita Where Id_PRRLAttivita = {end}"));
			// The end with ultimoRL true closes the phase, which then drops out of the open,
			// reopen, in-progress and resource lists.
			Assert.Equal("1", call(cookie, "VerificaFaseChiusa", "Id_PrBLAttivita", id));
			Assert.Equal("", call(cookie, "GetListaFasiAperte", "cdOperatore", "OP2"));
			Assert.Equal("", call(cookie, "GetListaFasiRiapri", "cdOperatore", "OP2"));
			Assert.Equal("", call(cookie, "AttivitaInCorso", "cdPrRisorsa", "TORNIO"));
			Assert.DoesNotContain("TORNIO", call(cookie, "GetListaRisorseE1P0", "cdOperatore", "OP2"));
		}

		[Fact]
		public void OpenRunOfAnotherOperator_IsListed_ThenHandedOverToTheCurrentOne()
		{
			string cookie = terminal("TERM3");
			int id = phase("SALDA");
			call(cookie, "InsertAttivitaInizio", "idPrBLAttivita", id, "dataOra", new DateTime(2026, 12, 14, 8, 0, 0), "tipoRilevazione", "A",
				"cdPrCausaleFermo", "", "cdOperatore", "OP3", "cdPrRisorsa", "SALDA");

			// Asked as OP4, OP3's open run is listed with its run id first; asked as OP3 itself,
			// nothing is listed.
			var other = call(cookie, "GetOperatoriFaseAperta", "Cd_Operatore", "OP4", "Id_PrBLAttivita", id);
			Assert.Matches(@"^\d+\|OP3\|\|A\|", other);
			Assert.Equal("", call(cookie, "GetOperatoriFaseAperta", "Cd_Operatore", "OP3", "Id_PrBLAttivita", id));

			// The run id is the first pipe-separated column of the listed row; the reassignment
			// moves the open phase from OP3 to OP4.
			Assert.Equal("1", call(cookie, "UpdateOperatorePRRLAttivita", "Cd_Operatore", "OP4", "Id_PrRLAttivita", other.Split('|')[0]));
			Assert.Matches($@"^\d+\|{id}\|SALDA\|A\|", call(cookie, "GetListaFasiAperte", "cdOperatore", "OP4"));
			Assert.Equal("", call(cookie, "GetListaFasiAperte", "cdOperatore", "OP3"));
		}

		[Fact]
		public void CycleCounter_IsSetOnTheResource_AndReadWithThePhaseQuantities()
		{
			string cookie = terminal("TERM4");
			int id = phase("STAMPO", 50);
			call(cookie, "InsertAttivitaInizio", "idPrBLAttivita", id, "dataOra", new DateTime(2026, 12, 14, 8, 0, 0), "tipoRilevazione", "E",
				"cdPrCausaleFermo", "", "cdOperatore", "OP5", "cdPrRisorsa", "STAMPO");
			// An end with ultimoRL false leaves the phase reopenable, so it shows in
			// GetListaFasiRiapri.
			call(cookie, "InsertAttivitaFine", run("STAMPO", "OP5", id, new DateTime(2026, 12, 14, 9, 0, 0), 12m, 0m, false, ""));
			Assert.Matches($@"^\d+\|{id}\|STAMPO\|E\|", call(cookie, "GetListaFasiRiapri", "cdOperatore", "OP5"));

			Assert.Equal("1", call(cookie, "UpdateCicliRisorsa", "cdPrRisorsa", "STAMPO", "Cicli", 340));
			// TrimEnd drops the reader's final newline; the columns are the cycles just set, the
			// phase quantity 50 given to phase and the 12 recorded by the end.
			var info = call(cookie, "ContaCicliInfo", "cdPrRisorsa", "STAMPO", "Id_PrBLAttivita", id).TrimEnd().Split('|');
			// Parsed as invariant decimals, so values like 50.00000 compare equal to 50.
			Assert.Equal((340m, 50m, 12m), (decimal.Parse(info[0], CultureInfo.InvariantCulture), decimal.Parse(info[1], CultureInfo.InvariantCulture), decimal.Parse(info[2], CultureInfo.InvariantCulture)));
			Assert.Matches($@"^\d+\|{id}\|STAMPO\|OP5\|E\|F\|", call(cookie, "RecuperaUltimaAttivitaRisorsaFase", "cdPrRisorsa", "STAMPO", "Id_PrBLAttivita", id));
		}

		[Fact]
		public void PhaseMaterials_AreScaledByTheFactor()
		{
			string cookie = terminal("TERM5");
			int id = phase("FORNO");
			exec($"Insert Into PRBLMateriale (Id_PRBLAttivita, Cd_AR, Cd_ARMisura, Consumo, Sequenza) Values ({id}, 'LAMIERA', 'KG', 2.5, 2), ({id}, 'VITE', 'NR', 4, 1)");

			// Factor 3 scales each consumption: VITE 4 × 3 = 12, LAMIERA 2.5 × 3 = 7.5. Rows come
			// in Sequenza order, VITE (1) before LAMIERA (2), though inserted the other way round;
			// c[1] is the item and c[3] the scaled quantity.
			var rows = call(cookie, "ElencoMaterialiFase", "Id_PrBLAttivita", id, "FattoreQta", 3).TrimEnd().Split('\n');
			Assert.Equal(new[] { ("VITE", 12m), ("LAMIERA", 7.5m) }, rows.Select(r => r.Split('|')).Select(c => (c[1], decimal.Parse(c[3], CultureInfo.InvariantCulture))));
		}

		[Fact]
		public void OperatorsList_IsCappedByTheLicenceModule_WhichTheLicenceLacks()
		{
			string cookie = terminal("TERM6");
			exec("Insert Into Operatore (Cd_Operatore, Descrizione, WebApp_Rileva) Values ('OPL1', 'Luca', 1), ('OPL2', 'Anna', 1)");

			// With no licence row the list stays empty, although two operators are enabled for
			// Rileva.
			Assert.Equal(0, Convert.ToInt32(exec("Select Count(*) From aad.License")));
			Assert.Equal("", call(cookie, "GetListaOperatoriUF"));
		}

		#endregion

		#region pictures and settings

		[Fact]
		public void Pictures_OfAnOperatorOrResource_FallBackToThePlaceholderWithoutOne()
		{
			// The placeholders are replaced first, so the contents served are the test's whatever
			// the system database held.
			exec("Delete From Image Where FullPath In ('/Operatori/VoltoVuoto', '/Risorse/RisorsaVuota') Insert Into Image (FullPath, Content, MimeType) Values ('/Operatori/VoltoVuoto', 0x564F4C544F, 'image/png'), ('/Risorse/RisorsaVuota', 0x524953, 'image/png')", "ADB_System");
			exec("Insert Into Operatore (Cd_Operatore, Descrizione, Image, ImageLen) Values ('FOTO', 'Con foto', 0x4D494F, 3), ('NOFOTO', 'Senza foto', Null, 0)");
			string cookie = site.NewSession("T032");

			// An operator with an image gets its own bytes; one without, or a request with no q,
			// gets the operator placeholder; an unknown resource gets the resource placeholder.
			Assert.Equal("MIO", site.Get("Rileva/GetImageOperatore.aspx?q=FOTO", cookie).Body);
			Assert.Equal("VOLTO", site.Get("Rileva/GetImageOperatore.aspx?q=NOFOTO", cookie).Body);
			Assert.Equal("VOLTO", site.Get("Rileva/GetImageOperatore.aspx", cookie).Body);
			Assert.Equal("RIS", site.Get("Rileva/GetImageRisorsa.aspx?q=NESSUNA", cookie).Body);
		}

		[Fact]
		public void Settings_FirstReadOfTheSavedOnesIsRefused_ThenASaveIsKeptForEveryUser()
		{
			string cookie = terminal("TERM7");

			// The saved settings are read through the company database's procedure, which the SQL Server stand-in can't hold.
			var refused = post("Rileva/Settings.aspx", cookie, "buttonSubmit=Salva");
			// The procedure's error is shown as a field's value on the page, not as a failed
			// response.
			Assert.Contains("value=\"Could not find stored procedure &#39;asp_ConfigDataGet1&#39;.", refused.Body);

			var page = site.Get("Rileva/Settings.aspx", cookie).Body;
			// Reads an input's value by id from the fresh page and URL-escapes it, so view state
			// and event validation can be posted back unchanged.
			string field(string name) => Uri.EscapeDataString(Regex.Match(page, $"id=\"{name}\" value=\"([^\"]*)\"").Groups[1].Value);
			// The checkbox's name is generated by the page, so it is located through its value
			// Attrezzaggi.
			string attrezzaggi = Regex.Match(page, "name=\"([^\"]+)\" value=\"Attrezzaggi\"").Groups[1].Value;
			Assert.DoesNotContain("checked", page);

			var saved = post("Rileva/Settings.aspx", cookie, $"__VIEWSTATE={field("__VIEWSTATE")}&__EVENTVALIDATION={field("__EVENTVALIDATION")}&{Uri.EscapeDataString(attrezzaggi)}=Attrezzaggi&buttonSubmit=Salva");
			Assert.Contains("value=\"Salvataggio effettuato\"", saved.Body);
			// A brand-new session with no operator sees the box checked, so the save is not tied
			// to the operator who made it.
			Assert.Contains($"name=\"{attrezzaggi}\" checked=\"checked\" value=\"Attrezzaggi\"", site.Get("Rileva/Settings.aspx", site.NewSession("T032")).Body);
		}

		/// <summary>The settings' reading and writing of their database record.</summary>
		private class Config : AppConfig
		{
			/// <summary>
			/// Exposes the protected writer; the test checks both its shared and its per-user form.
			/// </summary>
			public XAttribute[] To(bool perUser) => ToDatabase(perUser);
			public void From(XElement data) => FromDatabase(false, data);
		}

		[Fact]
		public void SettingsRecord_ReadsBackWhatIsWritten_MissingAttributesKeepTheDefaults()
		{
			var written = new Config { Fermi = true, MultiFase = true, ProductVersion = "2.1" };
			var read = new Config();
			read.From(new XElement("settings", written.To(false)));

			// Attrezzaggi was never set and reads back false, while the values written round-trip.
			Assert.Equal((false, true, true, "2.1"), (read.Attrezzaggi, read.Fermi, read.MultiFase, read.ProductVersion));
			// With perUser true no attributes are produced, so these settings have no per-user
			// part.
			Assert.Null(written.To(true));
			var older = new Config { Fermi = true };
			// The record holds MultiFase only: Fermi keeps the value set before the read and
			// ProductVersion stays at its default "".
			older.From(new XElement("settings", new XAttribute("MultiFase", true)));
			Assert.Equal((true, true, ""), (older.Fermi, older.MultiFase, older.ProductVersion));
		}

		#endregion
	}
}
