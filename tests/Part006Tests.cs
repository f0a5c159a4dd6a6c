/*
 * Drives the LogisticaFashion area end to end over HTTP against a seeded company database, and
 * checks two model classes in process. Site006 seeds the rows once per fixture. Send makes a GET,
 * or a form POST when given fields, without following redirects. Scalar reads back what a request
 * saved. All tests share the seeded rows and the one settings row, so a test that saves settings
 * or adds aliases changes what later tests in the same fixture read. A picking list is created
 * through a redirect whose Location carries the new id, and later requests pass that id back.
 */
using System;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Text;
using System.Text.RegularExpressions;
using System.Xml;
using System.Xml.Linq;
using Newtonsoft.Json.Linq;
using PelsaVex;
using PelsaVex.LogisticaFashion.Cruds;
using PelsaVex.LogisticaFashion.Model;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 006 (LogisticaFashion): the area in the PelsaVex site (the web host, a company database of the SQL Server
	/// stand-in with the rows below): warehouses and their stock (up to the company database's stock function), items by code
	/// or alias, units of measure, customers and suppliers, open documents, the shared settings kept in the database, the
	/// picking lists kept in the persistent session data; in process, an item's aliases and a picking list's XML.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part006Tests : IClassFixture<Part006Tests.Site006>
	{
		public class Site006 : Part003Tests.Site
		{
			public Site006() : base("ADB_P006") { }

			/// <summary>
			/// Set by the first Seed call; xUnit builds the test class again for every fact and
			/// each constructor calls Seed, so the rows are inserted only once per shared fixture.
			/// </summary>
			private bool seeded;

			/// <summary>
			/// The rows, and the shared settings, before any request reads them.
			/// </summary>
			public void Seed()
			{
				if (seeded) return;
				seeded = true;
				using (var conn = new SqlConnection(ConnectionString))
				{
					conn.Open();
					// The DoRig rows point to headers 1 and 2, the first two inserted (OVC 15 and
					// OVC 16), which are the ids the picking-list tests pass as list=1,2. OVC 15
					// has 5 MAGLIA01 at factor 12 and a PANT01 row with nothing left to deliver.
					// OVC 16 has 3 MAGLIA01 at factor 1.
					new SqlCommand(@"
Insert Into MG (Cd_MG, Descrizione) Values ('00001', 'Magazzino centrale'), ('00002', 'Negozio')
Insert Into MGUbicazione (Cd_MG, Cd_MGUbicazione, Descrizione) Values ('00001', 'A1', 'Scaffale A1')
Insert Into AR (Cd_AR, Descrizione) Values ('MAGLIA01', 'Maglia girocollo'), ('PANT01', 'Pantalone chino')
Insert Into ARAlias (Cd_AR, Alias, Riga) Values ('MAGLIA01', '8001234567890', 1)
Insert Into ARARMisura (Cd_AR, Cd_ARMisura, UMFatt, DefaultMisura, Riga) Values ('MAGLIA01', 'CF', 12, 0, 1), ('MAGLIA01', 'PZ', 1, 1, 2)
Insert Into ARLotto (Cd_AR, Cd_ARLotto, Descrizione) Values ('MAGLIA01', 'L2011', 'Lotto 2011')
Insert Into CF (Cd_CF, Descrizione, TipoCF) Values ('C000001', 'Boutique Milano', 'C'), ('C000002', 'Outlet Roma', 'C'), ('F000001', 'Lanificio Roma', 'F')
Insert Into Do (Cd_Do, Descrizione, TipoDocumento, CliFor) Values ('OVC', 'Ordine cliente', 'O', 'C'), ('PRV', 'Preventivo', 'P', 'C'), ('DDT', 'Documento di trasporto', 'D', 'C')
Insert Into DODOPrel (Cd_DO, Cd_DO_Prelevabile) Values ('DDT', 'OVC')
Insert Into DoTes (Cd_Do, NumeroDoc, DataDoc, Cd_CF, RigheMerceEvadibili) Values
	('OVC', 15, '2011-03-01', 'C000001', 2), ('OVC', 16, '2011-03-02', 'C000001', 1), ('OVC', 17, '2011-03-03', 'C000001', 0),
	('PRV', 4, '2011-03-04', 'C000001', 1), ('OVC', 18, '2011-03-05', 'C000002', 1)
Insert Into DoRig (Id_DoTes, Cd_AR, Qta, QtaEvadibile, FattoreToUM1, Cd_MG_A) Values
	(1, 'MAGLIA01', 5, 5, 12, '00001'), (1, 'PANT01', 3, 0, 1, '00001'), (2, 'MAGLIA01', 3, 3, 1, '00002')
Insert Into DoTrasporto (Cd_DoTrasporto, Descrizione) Values ('MIT', 'Mittente')
Insert Into DoVettore (Cd_DoVettore, Descrizione) Values ('BRT', 'Corriere BRT')
Insert Into DoSped (Cd_DoSped, Descrizione) Values ('COR', 'Corriere')
Insert Into DoPorto (Cd_DoPorto, Descrizione) Values ('FRA', 'Franco')
Insert Into DoAspBene (Cd_DoAspBene, Descrizione) Values ('SCA', 'Scatole')
Insert Into ConfigData (Ud_ConfigData, DataTAG, DataXML) Values ('3E2A0078-A38A-4FED-9292-F7D2BA4D625D', 'PelsaVex.LogisticaFashion.SharedSettings',
	'<data><settings QuantityFormat=""0.##"" DefaultQuantity=""2"" TransportEnabled=""true"" CarrierEnabled=""true"" AspectEnabled=""true"" PackagesEnabled=""true"" /></data>')", conn).ExecuteNonQuery();
				}
			}

			/// <summary>Status, body and redirect of a request (a form's fields in the body of a POST).</summary>
			public (int Status, string Body, string Location) Send(string path, string form = null)
			{
				var request = (HttpWebRequest)WebRequest.Create(Url + path);
				request.Timeout = 180000;
				// Left off so that a 302 and its Location header come back to the test instead of
				// the page they point to.
				request.AllowAutoRedirect = false;
				if (form != null)
				{
					request.Method = "POST";
					request.ContentType = "application/x-www-form-urlencoded";
					// The length is the UTF-8 byte count, not the string length, so non-ASCII
					// values are written in full.
					using (var stream = request.GetRequestStream())
						stream.Write(Encoding.UTF8.GetBytes(form), 0, Encoding.UTF8.GetByteCount(form));
				}
				HttpWebResponse response;
				// Error statuses such as 500 throw a WebException; its response is used so tests
				// can read the error page. A failure with no response, such as a timeout, still
				// throws.
				try { response = (HttpWebResponse)request.GetResponse(); }
				catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
				using (response)
				using (var reader = new StreamReader(response.GetResponseStream()))
					return ((int)response.StatusCode, WebUtility.HtmlDecode(reader.ReadToEnd()), response.Headers["Location"]);
			}

			/// <summary>
			/// Opens a new connection per call and returns the first column of the first row, or
			/// null when there is none.
			/// </summary>
			public object Scalar(string sql)
			{
				using (var conn = new SqlConnection(ConnectionString))
				{
					conn.Open();
					return new SqlCommand(sql, conn).ExecuteScalar();
				}
			}
		}

		private readonly Site006 site;

		public Part006Tests(SqlServerFixture server, Site006 site)
		{
			this.site = site;
			site.Start(server);
			site.Seed();
		}

		/// <summary>
		/// Prefixes the area path and fails the test at once on any status but 200. A refused form
		/// therefore shows up as its message in a re-rendered page, not as an error status.
		/// </summary>
		private string page(string path, string form = null)
		{
			var (status, body, _) = site.Send("LogisticaFashion/" + path, form);
			Assert.Equal(200, status);
			return body;
		}

		/// <summary>The id of a new picking list, from the redirect to its document page.</summary>
		private string newPickingList(string path, string form = null)
		{
			var (status, _, location) = site.Send("LogisticaFashion/PickingList/" + path, form);
			Assert.Equal(302, status);
			// The pattern is anchored to the end of Location and captures only digits. A redirect
			// anywhere else yields an empty id.
			return Regex.Match(location, "/LogisticaFashion/PickingList/Document/(\\d+)$").Groups[1].Value;
		}

		[Fact]
		public void StockPageListsTheWarehousesOfTheCompanyDatabase()
		{
			// The area is registered by the site's start (RegisterAllAreas); its default route takes the Stock controller.
			Assert.Contains("<li>00001 Magazzino centrale</li>\n\t<li>00002 Negozio</li>", page("Stock"));
		}

		[Fact]
		public void StockOfAWarehouseIsReadThroughTheCompanyDatabasesStockFunction()
		{
			var (status, body, _) = site.Send("LogisticaFashion/Stock/Warehouse/00001?q=magl");

			// The area's ItemsStock query reads the year's stock from MGGiacEx, the company database's own function, which
			// the SQL Server stand-in can't hold.
			Assert.Equal(500, status);
			Assert.Contains("Invalid object name 'MGGiacEx'", body);
		}

		[Fact]
		public void PartnersAreChosenByTypeAndByTextInCodeOrDescription()
		{
			// "roma" matches both Outlet Roma and Lanificio Roma. Without partnerType only the
			// customer is listed, with a count of 1; with F only the supplier is listed.
			Assert.Contains("<li>C000002 Outlet Roma</li>\n</ul>\n<p>1</p>", page("Default/SelectPartner?q=roma"));
			Assert.Contains("<li>F000001 Lanificio Roma</li>\n</ul>\n<p>1</p>", page("Default/SelectPartner?q=roma&partnerType=F"));
		}

		[Fact]
		public void ItemIsFoundByItsCodeOrByAnAlias()
		{
			// Looked up first by code, then by the alias barcode, and last by a barcode that
			// matches neither.
			Assert.Equal("Maglia girocollo", page("Default/SearchArticle/MAGLIA01"));
			Assert.Equal("Maglia girocollo", page("Default/SearchArticle/8001234567890"));
			Assert.Equal("Articolo non trovato", page("Default/SearchArticle/8009999999999"));
		}

		[Fact]
		public void UnitsOfMeasureOfAnItemComeDefaultFirstWithTheirFactor()
		{
			// Looked up through the alias. PZ comes first because it is the default unit, even
			// though its Riga is 2. CF shows its factor of 12, while PZ, at factor 1, shows none.
			var units = JArray.Parse(page("Default/UnitsOfMeasure/8001234567890"));

			Assert.Equal(new[] { "PZ", "CF(x12)" }, units.Select(u => (string)u["Description"]));
		}

		[Fact]
		public void OpenDocumentsOfACustomerAreThoseWithRowsToDeliverOfATypeThatIsTakenFrom()
		{
			string body = page("Default/SelectDoTes/C000001?onlyEvadibili=true");

			// Newest first; not 17 (nothing to deliver), the quote (no type takes from it) or another customer's.
			Assert.Equal(new[] { "2 OVC 16", "1 OVC 15" }, Regex.Matches(body, "<li>(\\d+ \\w+ \\d+) ").Cast<Match>().Select(m => m.Groups[1].Value));
			// Without the flag, all four of C000001's headers are listed (OVC 15, 16, 17 and PRV
			// 4), but not C000002's OVC 18.
			Assert.Equal(4, Regex.Matches(page("Default/SelectDoTes/C000001"), "<li>").Count);
		}

		[Fact]
		public void SettingsAreReadFromTheCompanyDatabaseAndSavedBack()
		{
			string form = page("Default/Settings");
			// Builds a name-to-value map from the rendered inputs, so the whole form can be sent
			// back with only one field changed.
			var fields = Regex.Matches(form, "<input name=\"(\\w+)\" value=\"([^\"]*)\"").Cast<Match>().ToDictionary(m => m.Groups[1].Value, m => m.Groups[2].Value);
			// LottoEnabled is absent from the seeded XML and renders as False; booleans render
			// capitalised but are saved lowercase, as the next check shows.
			Assert.Equal(("0.##", "2", "True", "False"), (fields["QuantityFormat"], fields["DefaultQuantity"], fields["TransportEnabled"], fields["LottoEnabled"]));

			fields["WarehouseCode"] = "00002";
			var (status, _, location) = site.Send("LogisticaFashion/Default/Settings", string.Join("&", fields.Select(f => f.Key + "=" + WebUtility.UrlEncode(f.Value))));

			Assert.Equal((302, "/PelsaVex/LogisticaFashion"), (status, location));
			// Only one ConfigData row is seeded, so the first row read back is the settings just
			// saved.
			var saved = XElement.Parse((string)site.Scalar("Select DataXML From ConfigData")).Element("settings");
			Assert.Equal(("00002", "0.##", "true"), ((string)saved.Attribute("WarehouseCode"), (string)saved.Attribute("QuantityFormat"), (string)saved.Attribute("TransportEnabled")));
			// A value that isn't one is refused, and nothing is saved.
			fields["DefaultQuantity"] = "molti";
			// The same form, with one field that doesn't parse as a number, comes back with status
			// 200 and the message.
			Assert.Contains("Valore 'molti' non valido per il campo DefaultQuantity", page("Default/Settings", string.Join("&", fields.Select(f => f.Key + "=" + WebUtility.UrlEncode(f.Value)))));
		}

		[Fact]
		public void AliasGetsTheNextRowOfItsItem()
		{
			var aliases = new ItemsAliasCrud(new DranotraAdbDB(site.ConnectionString));

			aliases.Create(new ItemAlias { Code = "PANT01", Alias = "8007000000001" });
			aliases.Create(new ItemAlias { Code = "PANT01", Alias = "8007000000002" });

			Assert.Equal(2, (int)site.Scalar("Select Riga From ARAlias Where Alias = '8007000000002'"));
			Assert.Equal("Pantalone chino", page("Default/SearchArticle/8007000000001"));
		}

		[Fact]
		public void PickingListIsMadeForADocumentTypeAndTakesItemsByCodeOrAlias()
		{
			// Mode 1 starts from a document type, a customer and a warehouse, with no source
			// documents. The posted row therefore shows 2 taken against 0 open.
			string id = newPickingList("CreateMode1Step1/DDT", "customerCode=C000001&warehouseCode=00001");

			string document = page("PickingList/Document/" + id, "itemCode=8001234567890&locationCode=A1&lottoCode=L2011&um=CF&stock=2");

			Assert.Contains("<h2>Documento di trasporto Boutique Milano Magazzino centrale</h2>", document);
			Assert.Contains("<p>MAGLIA01 A1 L2011 CF(x12) 2 / 0", document);
			Assert.Contains($"<a href=\"/PelsaVex/LogisticaFashion/PickingList/Document/{id}\">{id} DDT C000001</a>", page("PickingList"));
			// The removal answers with a redirect, and the document page read after it no longer
			// lists the item.
			Assert.Equal(302, site.Send($"LogisticaFashion/PickingList/DocumentRemoveItem/{id}?code=MAGLIA01").Status);
			Assert.DoesNotContain("MAGLIA01", page("PickingList/Document/" + id));
		}

		[Fact]
		public void PickingListRefusesAnUnknownPartnerWarehouseOrItemAndAnItemTwice()
		{
			// Both unknown codes are reported together on one re-rendered form.
			string errors = page("PickingList/CreateMode1Step1/DDT", "customerCode=C999&warehouseCode=99");
			Assert.Contains("Cliente/Fornitore specificato non trovato", errors);
			Assert.Contains("Magazzino specificato non trovato", errors);

			string id = newPickingList("CreateMode1Step1/DDT", "customerCode=C000002&warehouseCode=00001");
			string row = "itemCode=MAGLIA01&locationCode=&lottoCode=&um=PZ&stock=1";
			// The first post of the row is accepted; sending the same item again is refused, as is
			// a code that is neither an item nor an alias.
			page("PickingList/Document/" + id, row);

			Assert.Contains("L'articolo 'MAGLIA01' è già presente nel documento", page("PickingList/Document/" + id, row));
			Assert.Contains("Articolo 'NOPE' non trovato", page("PickingList/Document/" + id, "itemCode=NOPE&stock=1"));
		}

		[Fact]
		public void PickingListFromACustomersDocumentsNeedsTheirOpenQuantitiesInTheFirstUnit()
		{
			// CreateMode2 adds the alias id to the list. Alias 5, OVC 18 of another customer, is
			// refused because its partner differs.
			Assert.Contains("<input type=\"hidden\" name=\"list\" value=\"1,2\" />", page("PickingList/CreateMode2?list=1&alias=2"));
			Assert.Contains("Il codice del cliente/fornitore non corrisponde", page("PickingList/CreateMode2?list=1,2&alias=5"));
			// DDT is offered because DODOPrel lets it take from OVC, the type of both headers.
			Assert.Contains("<option value=\"DDT\">", page("PickingList/CreateMode2Step1?list=1,2"));

			// The open quantity in the first unit is 5 × 12 + 3 × 1 = 63, so 30 is shown against
			// 63.
			string id = newPickingList("CreateMode2Step1?list=1,2&doCode=DDT&warehouseCode=00001");

			// 5 boxes of 12 and 3 pieces of MAGLIA01; PANT01 has nothing left to deliver.
			Assert.Contains("<p>MAGLIA01   PZ 30 / 63", page("PickingList/Document/" + id, "itemCode=MAGLIA01&um=PZ&stock=30"));
		}

		[Fact]
		public void PickingListFromDocumentsWithNoneSelectedGoesBackToTheListsPage()
		{
			// With no list in the query, the step redirects to the picking-list page instead of
			// creating a list.
			var (status, _, location) = site.Send("LogisticaFashion/PickingList/CreateMode2Step1?doCode=DDT&warehouseCode=00001");

			Assert.Equal((302, "/PelsaVex/LogisticaFashion/PickingList"), (status, location));
			Assert.Contains("<h2>Picking list</h2>", page("PickingList"));
			// Also as the form comes back from the warehouse chosen in its list.
			(status, _, location) = site.Send("LogisticaFashion/PickingList/CreateMode2Step1?doCode=DDT", "formItemName=warehouseCode&formItemValue=00001");
			Assert.Equal((302, "/PelsaVex/LogisticaFashion/PickingList"), (status, location));
		}

		[Fact]
		public void ConversionTakesTheShippingDataThatTheSettingsEnable()
		{
			string id = newPickingList("CreateMode1Step1/DDT", "customerCode=C000001&warehouseCode=00002");

			// All six shipping fields are posted; only those enabled in the settings row come back
			// as paragraphs.
			string body = page("PickingList/ConversionStep1/" + id, "transport=MIT&carrier=BRT&delivery=COR&deliveryRule=FRA&aspect=SCA&packages=3");

			// Transport, carrier, appearance and packages are enabled (the settings' row); shipping and delivery terms are not.
			Assert.Equal(new[] { "MIT Mittente", "BRT Corriere BRT", "SCA Scatole", "3" }, Regex.Matches(body, "<p>([^<]*)</p>").Cast<Match>().Select(m => m.Groups[1].Value));
		}

		[Fact]
		public void PickingListXmlHasTheHeaderCodesAndARowPerItem()
		{
			// Items are added empty, so every header code is checked without any row data.
			var list = new PickingList
			{
				Do = new Do { Code = "DDT" }, Partner = new Partner { Code = "C000001" }, InsertDateTime = new DateTime(2011, 3, 9),
				Carrier = new Carrier { Code = "BRT" }, Delivery = new Delivery { Code = "COR" }, Transport = new Transport { Code = "MIT" },
				Aspect = new Aspect { Code = "SCA" }, DeliveryRule = new DeliveryRule { Code = "FRA" },
			};
			list.Items.Add(new PickingListItem());
			list.Items.Add(new PickingListItem());
			var xml = new StringBuilder();

			// The declaration is omitted so that the output starts at the dotes element.
			using (var writer = XmlWriter.Create(xml, new XmlWriterSettings { OmitXmlDeclaration = true }))
				list.ToXml(writer);

			// The carrier's code goes to cd_dovettore_1, and the date is written as year-month-day
			// with no time. Each item becomes an empty dorig element.
			Assert.Equal("<dotes cd_do=\"DDT\" cd_cf=\"C000001\" datadoc=\"2011-03-09\" cd_dovettore_1=\"BRT\" cd_dosped=\"COR\" cd_dotrasporto=\"MIT\" " +
				"cd_doaspbene=\"SCA\" cd_doporto=\"FRA\"><dorig /><dorig /></dotes>", xml.ToString());
		}
	}
}
