using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using PelsaVex;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 010 (Rilevazione): its pages in the PelsaVex site (the web host, a company database of the SQL Server stand-in
	/// with the operators, work orders, phases and resources below): the capture pages in their master page, the settings
	/// page, and the pages' web methods, refused before the sign-in and answered behind it.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part010Tests : IClassFixture<Part010Tests.Site010>
	{
		public class Site010 : Part003Tests.Site
		{
			public Site010() : base("ADB_P010") { }

			private bool seeded;

			/// <summary>
			/// Two operators; work order 1 released to production (its phase 11 already produced), work order 2 not; a
			/// resource and a group of resources. The capture pages as the module hands them on behind the sign-in (below).
			/// </summary>
			public void Seed()
			{
				if (seeded) return;
				seeded = true;
				using (var conn = new SqlConnection(ConnectionString))
				{
					conn.Open();
					new SqlCommand(@"
Insert Into Operatore (Cd_Operatore, Descrizione) Values ('OP1', 'Mario Rossi'), ('OP2', 'Anna Bianchi')
Insert Into PrBL (Id_PrBL, Esecutivo) Values (1, 1), (2, 0)
Insert Into PrBLAttivita (Id_PrBLAttivita, Id_PrLotti, Cd_PrRisorsa, Id_PrBL, Prodotta) Values (10, 1, 'TORNIO', 1, 0), (11, 1, 'TORNIO', 1, 1),
	(12, 2, 'TORNIO', 2, 0)
Insert Into PRRisorsa (Cd_PRRisorsa, Gruppo) Values ('TORNIO', 0), ('REPARTO', 1)", conn).ExecuteNonQuery();
				}
				foreach (var page in new[] { "Rileva", "Rileva2", "Rileva3" })
					File.WriteAllText(Path.Combine(folder, "Rilevazione", "SignedIn" + page + ".aspx"),
						File.ReadAllText(Path.Combine(folder, "Rilevazione", page + ".aspx"))
							.Replace("Inherits=\"PelsaVex.Rilevazione." + page + "\"", "Inherits=\"Tests.Part010SignedIn" + page + "\""));
			}

			/// <summary>Status and body of a POST in the session of the cookie; a web method's name and sender go as headers.</summary>
			public (int Status, string Body) Post(string path, string body, string cookie, string method = null, string sender = null)
			{
				var request = (HttpWebRequest)WebRequest.Create(Url + path);
				request.Timeout = 180000;
				request.Method = "POST";
				request.ContentType = method == null ? "application/x-www-form-urlencoded" : "text/plain";
				if (method != null) request.Headers["x-dranotra-method"] = method;
				if (sender != null) request.Headers["x-dranotra-sender"] = sender;
				if (cookie != null) request.Headers[HttpRequestHeader.Cookie] = cookie;
				using (var stream = request.GetRequestStream())
					stream.Write(Encoding.UTF8.GetBytes(body), 0, Encoding.UTF8.GetByteCount(body));
				HttpWebResponse response;
				try { response = (HttpWebResponse)request.GetResponse(); }
				catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
				using (response)
				using (var reader = new StreamReader(response.GetResponseStream()))
					return ((int)response.StatusCode, reader.ReadToEnd());
			}

			/// <summary>A session that has opened the signed-in page of the capture page given.</summary>
			public string SignedIn(string page) => Get("Rilevazione/SignedIn" + page + ".aspx").Cookie.Split(';')[0];
		}

		private readonly Site010 site;

		public Part010Tests(SqlServerFixture server, Site010 site)
		{
			this.site = site;
			site.Start(server);
			site.Seed();
		}

		[Fact]
		public void CapturePagesOpenInTheMasterPageWithTheirBoxes()
		{
			foreach (var (page, box) in new[] { ("Rileva", "vres"), ("Rileva2", "inifin"), ("Rileva3", "Cd_Operatore") })
			{
				var (status, body, _) = site.Get("Rilevazione/" + page + ".aspx");
				Assert.Equal(200, status);
				Assert.Contains("<form method=\"post\" action=\"" + page + ".aspx\"", body);
				Assert.Contains($"<input type=\"text\" inherits=\"TextBoxEx\" type=\"text\" name=\"ctl00$MainContent${box}\" id=\"{box}\"", body);
			}
		}

		[Fact]
		public void OperatorsAreRefusedBeforeTheSignIn_ThenListedAndCheckedByCode()
		{
			var (status, body) = site.Post("Rilevazione/Rileva.aspx", "[]", null, "GetListaOperatori");
			Assert.Equal(500, status);
			Assert.Contains("solo dopo la fase di autenticazione", body);

			string cookie = site.SignedIn("Rileva");
			Assert.Contains("add('OP1','Mario Rossi');\nadd('OP2','Anna Bianchi');", site.Post("Rilevazione/SignedInRileva.aspx", "[]", cookie, "GetListaOperatori").Body);
			Assert.Equal("true", site.Post("Rilevazione/SignedInRileva.aspx", "[\"OP1\"]", cookie, "CheckOperatore", "oper").Body);
			// An empty operator field is no operator.
			Assert.Equal("false", site.Post("Rilevazione/SignedInRileva.aspx", "[\"\"]", cookie, "CheckOperatore", "oper").Body);
			// Rileva2's check is called as Rileva's, its box the sender.
			Assert.Equal("true", site.Post("Rilevazione/SignedInRileva2.aspx", "[\"OP2\"]", site.SignedIn("Rileva2"), "CheckOperatore", "oper").Body);
		}

		[Fact]
		public void PhasesAreThoseNotYetProducedOfTheReleasedWorkOrders()
		{
			var (status, body) = site.Post("Rilevazione/SignedInRileva.aspx", "[null]", site.SignedIn("Rileva"), "GetListaFasi");

			Assert.Equal(200, status);
			Assert.Equal(new[] { "10" }, Regex.Matches(body, "\"Id_PrBLAttivita\":(\\d+)").Cast<Match>().Select(m => m.Groups[1].Value));
		}

		[Fact]
		public void OnlyASingleResourceIsAccepted()
		{
			string cookie = site.SignedIn("Rileva");

			Assert.Equal("true", site.Post("Rilevazione/SignedInRileva.aspx", "[\"TORNIO\"]", cookie, "CheckRisorsa", "vres").Body);
			Assert.Equal("false", site.Post("Rilevazione/SignedInRileva.aspx", "[\"REPARTO\"]", cookie, "CheckRisorsa", "vres").Body);
		}

		[Fact]
		public void AStartIsRecordedWithoutQuantities_AnEndWithoutItsResource()
		{
			string cookie = site.SignedIn("Rileva");

			Assert.Equal("1", site.Post("Rilevazione/SignedInRileva.aspx", "[\"OP2\", \"I\", 10, \"TORNIO\", 5, 1]", cookie, "Versa1").Body);
			Assert.Equal("1", site.Post("Rilevazione/SignedInRileva.aspx", "[\"OP2\", \"F\", 10, \"TORNIO\", 7, 2]", cookie, "Versa1").Body);

			using (var conn = new SqlConnection(site.ConnectionString))
			{
				conn.Open();
				var rows = new SqlCommand("Select InizioFine, TipoRilevazione, Id_PrBLAttivita, Cd_PrRisorsa, Quantita, Quantita_Scar From PrRLAttivita " +
					"Where Cd_Operatore = 'OP2' Order By Id_PrRLAttivita", conn).ExecuteReader();
				var found = new StringBuilder();
				while (rows.Read())
					found.Append($"{rows[0]} {rows[1]} {rows[2]} {(rows.IsDBNull(3) ? "null" : rows[3])} {rows.GetDecimal(4):0} {rows.GetDecimal(5):0};");
				Assert.Equal("I E 10 TORNIO 0 0;F E 10 null 7 2;", found.ToString());
			}
		}

		[Fact]
		public void ValidAcceptsAnyCodeInABoxWithoutLookup()
		{
			var (status, body) = site.Post("Rilevazione/SignedInRileva3.aspx", "[\"OP9\"]", site.SignedIn("Rileva3"), "Valid", "Cd_Operatore");

			Assert.Equal(200, status);
			Assert.Equal("true", body);
		}

		[Fact]
		public void SettingsSavedAreShownToEveryLaterSession()
		{
			var (_, page, cookie) = site.Get("Rilevazione/Settings.aspx");
			string field(string name) => Uri.EscapeDataString(Regex.Match(page, $"id=\"{name}\" value=\"([^\"]*)\"").Groups[1].Value);
			string fermi = Regex.Match(page, "name=\"([^\"]+)\" value=\"Fermi\"").Groups[1].Value;
			Assert.DoesNotContain("checked", page);

			var (status, saved) = site.Post("Rilevazione/Settings.aspx", $"__VIEWSTATE={field("__VIEWSTATE")}&__EVENTVALIDATION={field("__EVENTVALIDATION")}" +
				$"&{Uri.EscapeDataString(fermi)}=Fermi&buttonSubmit=Salva", cookie.Split(';')[0]);
			Assert.Equal(200, status);
			Assert.Contains("value=\"Salvataggio effettuato\"", saved);
			Assert.Contains($"name=\"{fermi}\" checked=\"checked\" value=\"Fermi\"", site.Get("Rilevazione/Settings.aspx").Body);
		}
	}

	/// <summary>
	/// The capture pages as PelsaVex.HttpModule hands them on once their user has signed in (HttpManager.Process, which
	/// answers the pages' web methods); the sign-in itself is refused by the licence (Part003Tests).
	/// </summary>
	public class Part010SignedInRileva : PelsaVex.Rilevazione.Rileva
	{
		protected override void OnPreInit(EventArgs e) { HttpManager.Process(Context, User); base.OnPreInit(e); }
	}

	public class Part010SignedInRileva2 : PelsaVex.Rilevazione.Rileva2
	{
		protected override void OnPreInit(EventArgs e) { HttpManager.Process(Context, User); base.OnPreInit(e); }
	}

	public class Part010SignedInRileva3 : PelsaVex.Rilevazione.Rileva3
	{
		protected override void OnPreInit(EventArgs e) { HttpManager.Process(Context, User); base.OnPreInit(e); }
	}
}
