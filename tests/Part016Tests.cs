/*
 * Tests the PelsaVex site over HTTP against a company database named ADB_P016, plus two pieces in
 * process. xUnit builds Site016 once for the class and a new Part016Tests for every test, so the
 * constructor calls Start on each test while Seed's flag inserts the shared rows only once.
 * Because the database is shared, tests that add rows use codes of their own (N01, E01, D01) and
 * read the seeded ones without changing them. getJson and post parse JSON answers; getBytes keeps
 * status and headers even for error and 304 answers. The in-process tests build the shop
 * controller over a session holding a user, and call ImageResize directly.
 */
using System;
using System.Collections.Specialized;
using System.Data.SqlClient;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Runtime.Serialization;
using System.Text;
using System.Web;
using System.Web.Mvc;
using System.Web.Routing;
using Newtonsoft.Json.Linq;
using PelsaVex;
using PelsaVex.B2C.Models;
using Vallarex.Calbenix.Dranotra;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 016 (the Articoli and B2C areas) in the PelsaVex site (the web host, a company database of the SQL Server
	/// stand-in): the item grid's columns and pages, an item's insert, edit and delete, the brand search and the item
	/// editor; the shop's categories, products and pictures, the cart kept in the session data, the settings and the theme
	/// they give; in process, the fitting of a picture into its frame.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part016Tests : IClassFixture<Part016Tests.Site016>
	{
		public class Site016 : Part003Tests.Site
		{
			public Site016() : base("ADB_P016") { }

			/// <summary>
			/// Guards Seed against the repeat calls made by each test's constructor on the shared
			/// fixture.
			/// </summary>
			private bool seeded;

			/// <summary>The brands, items and shop categories that the tests read (once for the class).</summary>
			public void Seed()
			{
				if (seeded) return;
				seeded = true;
				// Three brands; "Bravia venti" lets the search match text inside a description.
				Execute("Insert Into ARMarca (Cd_ARMarca, Descrizione) Values ('C0010', 'Marca dieci'), ('B0020', 'Bravia venti'), ('X0030', 'Xilo trenta')");
				// A01 and B01 belong to brand C0010, A01 and A02 to category 2, B01 to category 3;
				// the stock figures (120, 300, 4) are read back by the grid test.
				Execute("Insert Into AR (Cd_AR, Descrizione, WebDescrizione, WebGiacenza, Id_ARCategoria, Cd_ARMarca, Sconto, ScortaMinima) Values " +
					"('A01', 'Vite 4x20', 'Vite zincata 4x20', 120, 2, 'C0010', '10+5', 50), ('A02', 'Dado M4', 'Dado esagonale M4', 300, 2, 'B0020', Null, 0), " +
					"('B01', 'Martello', 'Martello da carpentiere', 4, 3, 'C0010', Null, 0)");
				// Category 1 is a parent of 2, 3 and 5; 4 and 5 have zero products and
				// subcategories, which is what keeps them out of the shop's lists.
				Execute("Insert Into langARCategoriaEx (Id_ARCategoria, Descrizione, Id_ARCategoria_P, ProductsCount, SubCategoriesCount) Values " +
					"(1, 'Ferramenta', Null, 0, 2), (2, 'Viteria', 1, 2, 0), (3, 'Utensili', 1, 1, 0), (4, 'Giardino', Null, 0, 0), (5, 'Vuota', 1, 0, 0)");
			}

			/// <summary>
			/// Opens a new connection per call; parameters let binary data such as a picture be
			/// inserted.
			/// </summary>
			public void Execute(string sql, params SqlParameter[] parameters)
			{
				using (var conn = new SqlConnection(ConnectionString))
				{
					conn.Open();
					var command = new SqlCommand(sql, conn);
					command.Parameters.AddRange(parameters);
					command.ExecuteNonQuery();
				}
			}

			/// <summary>
			/// Returns the first column of the first row; callers cast it (int for counts, byte[]
			/// for the ts row version).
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

		private readonly Site016 site;

		public Part016Tests(SqlServerFixture server, Site016 site)
		{
			this.site = site;
			site.Start(server);
			site.Seed();
		}

		private JToken getJson(string path)
		{
			// Fails the test on any status but 200 before parsing the body.
			var (status, body, _) = site.Get(path);
			Assert.Equal(200, status);
			return JToken.Parse(body);
		}

		private string postForm(string path, NameValueCollection form)
		{
			// Sends a URL-encoded form POST; an error status throws WebException, which the
			// settings test relies on.
			using (var client = new WebClient())
				return Encoding.UTF8.GetString(client.UploadValues(site.Url + path, form));
		}

		private JObject post(string path, NameValueCollection form) => JObject.Parse(postForm(path, form));

		/// <summary>Status, headers and body of a GET with an If-None-Match header when an ETag is given.</summary>
		private (int Status, WebHeaderCollection Headers, byte[] Body) getBytes(string path, string etag = null)
		{
			var request = (HttpWebRequest)WebRequest.Create(site.Url + path);
			if (etag != null) request.Headers[HttpRequestHeader.IfNoneMatch] = etag;
			HttpWebResponse response;
			// GetResponse throws for error statuses and for 304, so the response is taken from the
			// exception to report its status.
			try { response = (HttpWebResponse)request.GetResponse(); }
			catch (WebException e) when (e.Response != null) { response = (HttpWebResponse)e.Response; }
			using (response)
			using (var body = new MemoryStream())
			{
				response.GetResponseStream().CopyTo(body);
				return ((int)response.StatusCode, response.Headers, body.ToArray());
			}
		}

		/// <summary>
		/// Builds a solid red PNG of the given size, so pixel checks can tell picture from
		/// background.
		/// </summary>
		private static byte[] redPicture(int width, int height)
		{
			using (var bitmap = new Bitmap(width, height))
			using (var g = Graphics.FromImage(bitmap))
			using (var stream = new MemoryStream())
			{
				g.Clear(Color.Red);
				bitmap.Save(stream, ImageFormat.Png);
				return stream.ToArray();
			}
		}

		[Fact]
		public void ItemGridReadsItsColumnsThenAFilteredOrderedPageOfTheItems()
		{
			var columns = getJson("Articoli/AR/Columns")["Items"];
			Assert.Equal(new[] { "Codice", "Descrizione", "CodiceMarca" }, columns.Take(3).Select(c => (string)c["field"]));

			// The filters[0] brackets are URL-encoded; offset 1 with count 1 asks for the second
			// row of the filtered list.
			var page = getJson("Articoli/AR?offset=1&count=1&order=Descrizione&direction=desc" +
				"&filters%5B0%5D.Field=CodiceMarca&filters%5B0%5D.FilterType=Equals&filters%5B0%5D.Value=C0010");

			// The brand's two items by description, descending (Vite, Martello): the second page of one row.
			Assert.Equal(2, (int)page["RecordsCount"]);
			// With two C0010 items ordered by description descending (Vite, Martello), row two is
			// B01 with stock 4.
			Assert.Equal(("B01", "Martello", 4m), ((string)page["Items"][0]["Codice"], (string)page["Items"][0]["Descrizione"], (decimal)page["Items"][0]["WebGiacenza"]));
			// An unknown order column is refused with a 500 error naming the column.
			var (status, body, _) = site.Get("Articoli/AR?order=Prezzo");
			Assert.Equal(500, status);
			Assert.Contains("Colonna di ordinamento non valida: Prezzo", body);
		}

		[Fact]
		public void NewItemIsInsertedWithItsCodesUpperCasedAndItsBrandAndRowVersionRead()
		{
			// Code "n01 " and brand "x0030" are sent lower-case, and the code with a trailing
			// space.
			var item = post("Articoli/AR/Create", new NameValueCollection { { "Codice", "n01 " }, { "Descrizione", "Chiave 10" }, { "CodiceMarca", "x0030" }, { "WebGiacenza", "7" } })["Item"];

			Assert.Equal(("N01", "X0030", "Xilo trenta"), ((string)item["Codice"], (string)item["CodiceMarca"], (string)item["Marca"]["Descrizione"]));
			// Sixteen hex digits, that is the 8-byte row version.
			Assert.Matches("^[0-9A-F]{16}$", (string)item["Version"]);
			Assert.Equal("Chiave 10", site.Scalar("Select Descrizione From AR Where Cd_AR = 'N01'"));
		}

		[Fact]
		public void ItemEditIsWrittenOverItsStoredRowWhichGetsANewVersion()
		{
			site.Execute("Insert Into AR (Cd_AR, Descrizione, WebGiacenza, Cd_ARMarca) Values ('E01', 'Pinza', 1, 'B0020')");
			var stored = getJson("Articoli/AR/Edit/E01");
			Assert.Equal("Bravia venti", (string)stored["Marca"]["Descrizione"]);

			// Sends back the version read above along with the changed fields.
			var saved = post("Articoli/AR/Edit", new NameValueCollection { { "Codice", "E01" }, { "Descrizione", "Pinza universale" },
				{ "WebGiacenza", "9" }, { "CodiceMarca", "B0020" }, { "Version", (string)stored["Version"] } });

			Assert.Equal("OK", (string)saved["Result"]);
			// The save gives the row a new version, and the description and stock are written.
			Assert.NotEqual((string)stored["Version"], (string)saved["Item"]["Version"]);
			Assert.Equal(("Pinza universale", 9m), ((string)site.Scalar("Select Descrizione From AR Where Cd_AR = 'E01'"), (decimal)site.Scalar("Select WebGiacenza From AR Where Cd_AR = 'E01'")));
		}

		[Fact]
		public void ItemIsDeletedByItsKeyAndAMissingOneAnswersAnError()
		{
			site.Execute("Insert Into AR (Cd_AR, Descrizione) Values ('D01', 'Da togliere')");

			Assert.Equal("OK", (string)post("Articoli/AR/Delete", new NameValueCollection { { "id", "D01" } })["Result"]);

			Assert.Equal(0, (int)site.Scalar("Select Count(*) From AR Where Cd_AR = 'D01'"));
			// The same key again no longer exists, so the answer is ERROR.
			var missing = post("Articoli/AR/Delete", new NameValueCollection { { "id", "D01" } });
			Assert.Equal("ERROR", (string)missing["Result"]);
		}

		[Fact]
		public void BrandSearchMatchesCodeOrDescriptionFromTheSecondCharacter()
		{
			// "C0" matches a code's start, "avia" matches inside a description, and a one-letter
			// term returns nothing although C0010 starts with C.
			Assert.Equal(new[] { "C0010" }, getJson("Articoli/ARMarca/Search?term=C0").Select(t => (string)t));
			Assert.Equal(new[] { "B0020" }, getJson("Articoli/ARMarca/Search?term=avia").Select(t => (string)t));
			Assert.Empty(getJson("Articoli/ARMarca/Search?term=C"));
		}

		[Fact]
		public void ItemEditorLaysOutItsLabelsAndBoundTextboxes()
		{
			var (status, body, _) = site.Get("Articoli/Editors/AR");

			Assert.Equal(200, status);
			Assert.Contains("<div class=\"editor-label\"><label for=\"Codice\">Codice:</label></div>" +
				"\n\t<div class=\"editor-field\" style=\"width: 150px\"><input id=\"Codice\" name=\"Codice\" type=\"text\" " +
				"data-bind=\"jqueryui: { widget: 'wijtextbox' }, value: Codice\"/></div>", body);
		}

		[Fact]
		public void ShopListsTheCategoriesThatHoldProductsOrSubcategoriesUnderTheirParent()
		{
			// Without an id the top categories are listed; with id 1, its children.
			var (_, top, _) = site.Get("B2C/Default/CategoryChilds");
			var (_, children, _) = site.Get("B2C/Default/CategoryChilds/1");

			Assert.Contains(">Ferramenta<", top);
			// Giardino has no products and no subcategories, so it is left out, as is Vuota under
			// Ferramenta.
			Assert.DoesNotContain("Giardino", top);
			Assert.Contains("/B2C/Default/CategoryProducts/2\">Viteria<", children);
			Assert.Contains("/B2C/Default/CategoryProducts/3\">Utensili<", children);
			Assert.DoesNotContain("Vuota", children);
		}

		[Fact]
		public void ShopShowsTheProductsOfACategoryAndOneProductCachedByItsRowVersion()
		{
			var (_, products, _) = site.Get("B2C/Default/CategoryProducts/2");
			// Category 2 holds A01 and A02, hence two products.
			Assert.Contains("Sono stati trovati 2 prodotti", products);
			Assert.Contains("<td>B0020 - Dado esagonale M4</td>", products);

			var product = getBytes("B2C/Default/Product/A01");
			Assert.Contains("<h3>C0010 - Vite zincata 4x20</h3>", Encoding.UTF8.GetString(product.Body));
			string etag = product.Headers[HttpResponseHeader.ETag];
			// The ETag is the quoted hex of the item's ts row version, and sending it back gives
			// 304.
			Assert.Equal("\"" + BitConverter.ToString((byte[])site.Scalar("Select ts From AR Where Cd_AR = 'A01'")).Replace("-", "") + "\"", etag);
			Assert.Equal(304, getBytes("B2C/Default/Product/A01", etag).Status);
		}

		[Fact]
		public void CartKeepsItsProductsAndQuantitiesInTheSessionDataBetweenRequests()
		{
			// Two adds of A01, the second in lower case, add up to 2.00; A02 with 3 then 2 gives
			// 5.00.
			Assert.Equal("OK", (string)getJson("B2C/Default/AddToCart/A01")["Response"]);
			getJson("B2C/Default/AddToCart/a01");
			getJson("B2C/Default/AddToCart/A02?quantity=3");
			getJson("B2C/Default/AddToCart/a02?quantity=2");
			Assert.Contains("<td>A02</td><td>B0020 - Dado esagonale M4</td><td>5.00</td>", site.Get("B2C/Default/Cart").Body);
			// An unknown code is answered FAILED with a description.
			var unknown = getJson("B2C/Default/AddToCart/ZZZ");
			Assert.Equal(("FAILED", "Prodotto non trovato"), ((string)unknown["Response"], (string)unknown["Description"]));
			// 2.555 is rounded to two decimals, 2.56, and 0 is refused.
			Assert.Equal("2.56", (string)getJson("B2C/Default/ChangeQuantity?code=A02&qta=2.555")["Qta"]);
			Assert.Equal("Quantità imposta non valida", (string)getJson("B2C/Default/ChangeQuantity?code=A02&qta=0")["Description"]);
			var (_, cart, _) = site.Get("B2C/Default/Cart");
			Assert.Contains("<td>A01</td><td>C0010 - Vite zincata 4x20</td><td>2.00</td>", cart);

			// After removing A01 only A02 remains, at its changed quantity 2.56.
			getJson("B2C/Default/RemoveFromCart/A01");

			Assert.Equal(1, (int)getJson("B2C/Default/CartStatus")["ProductsCount"]);
			Assert.Contains("<td>A02</td><td>B0020 - Dado esagonale M4</td><td>2.56</td>", site.Get("B2C/Default/Cart").Body);
		}

		[Fact]
		public void ProductPictureIsFittedIntoItsFrameAndCachedByItsRowVersion()
		{
			// A 200x100 red picture stored as A02's first web image.
			site.Execute("Insert Into ARImgWeb (Cd_AR, Riga, Picture1Raw) Values ('A02', 1, @picture)", new SqlParameter("@picture", redPicture(200, 100)));

			var thumbnail = getBytes("B2C/Default/ProductThumbnail/A02");

			Assert.Equal("image/png", thumbnail.Headers[HttpResponseHeader.ContentType]);
			using (var image = new Bitmap(new MemoryStream(thumbnail.Body)))
			{
				// 200x100 fits a 60x60 frame as 60x30, centred: red in the middle, the white background above.
				Assert.Equal((60, 60), (image.Width, image.Height));
				// The scale is min(60/200, 60/100) = 0.3, giving 60x30 centred in rows 15 to 44,
				// so row 30 is red and row 5 white.
				Assert.Equal(Color.Red.ToArgb(), image.GetPixel(30, 30).ToArgb());
				Assert.Equal(Color.White.ToArgb(), image.GetPixel(30, 5).ToArgb());
			}
			// The thumbnail is cached by version too: its ETag gets 304.
			Assert.Equal(304, getBytes("B2C/Default/ProductThumbnail/A02", thumbnail.Headers[HttpResponseHeader.ETag]).Status);
			// A product with no picture gets the empty frame, with no version to cache it by.
			var empty = getBytes("B2C/Default/ProductImage/B01");
			Assert.Null(empty.Headers[HttpResponseHeader.ETag]);
			using (var image = new Bitmap(new MemoryStream(empty.Body)))
				Assert.Equal((330, 330), (image.Width, image.Height));
		}

		[Fact]
		public void ShopSettingsAreRefusedToAnAnonymousVisitorAndTheThemeStays()
		{
			// The settings form itself is served to an anonymous visitor; only the post is
			// refused.
			var (_, form, _) = site.Get("B2C/Default/Settings");
			Assert.Contains("<label for=\"ForegroundColor\">Colore testo</label>", form);

			var refused = Assert.Throws<WebException>(() => postForm("B2C/Default/Settings", new NameValueCollection { { "FontFamily", "Arial" }, { "FontSize", "10" }, { "ForegroundColor", "#CC3300" }, { "BackgroundColor", "#FFCC99" } }));
			var theme = getBytes("B2C/Default/Theme");

			// No one signs in here (the licence refuses it): the post is refused (403) and the theme is still the default one.
			Assert.Equal(HttpStatusCode.Forbidden, ((HttpWebResponse)refused.Response).StatusCode);
			Assert.Equal("text/css", theme.Headers[HttpResponseHeader.ContentType]);
			Assert.Contains("body { font-family: Verdana, Tahoma, Arial; font-size: 8pt; background-color: #FFD47F; color: #FF2A00; }", Encoding.UTF8.GetString(theme.Body));
		}

		private class SessionWithUser : HttpSessionStateBase
		{
			private readonly DranotraUser user;
			public SessionWithUser(DranotraUser user) { this.user = user; }
			/// <summary>
			/// Only the user key returns the user; writes are discarded.
			/// </summary>
			public override object this[string name] { get => name == DranotraSessName.User ? user : null; set { } }
		}

		private class ContextWithSession : HttpContextBase
		{
			private readonly HttpSessionStateBase session;
			public ContextWithSession(HttpSessionStateBase session) { this.session = session; }
			/// <summary>
			/// Only Session is overridden; other members keep HttpContextBase's behaviour, which
			/// throws NotImplementedException.
			/// </summary>
			public override HttpSessionStateBase Session => session;
		}

		/// <summary>The shop's controller, in process, with a signed-in user (its authentication state Ok) in its session.</summary>
		private static PelsaVex.B2C.Controllers.DefaultController signedInController()
		{
			var controller = new PelsaVex.B2C.Controllers.DefaultController();
			// Creates the user without running any constructor, so all its fields hold their
			// defaults.
			var user = (DranotraUser)FormatterServices.GetUninitializedObject(typeof(DranotraUser));
			// Plain RouteData with no values; the controller gets the faked context and session.
			controller.ControllerContext = new ControllerContext(new ContextWithSession(new SessionWithUser(user)), new RouteData(), controller);
			return controller;
		}

		[Fact]
		public void SignedInUsersSettingsReplaceTheShopsAndTheThemeIsDerivedFromThem()
		{
			var controller = signedInController();
			var settings = new SettingsGenerator2 { FontFamily = "Arial", FontSize = 10, ForegroundColor = "#CC3300", BackgroundColor = "#FFCC99" };

			// A valid post returns the view with the same settings object.
			Assert.Same(settings, ((ViewResult)controller.Settings(settings)).Model);
			var theme = (Settings)((ViewResult)controller.Theme()).Model;

			// Font, size, background and body colour come straight from the settings; link and
			// dirty-input colours are derived from them.
			Assert.Equal(("Arial", 10, "#FFCC99", "#CC3300"), (theme.FontFamily, theme.FontSize, theme.BackgroundColor, theme.BodyColor));
			Assert.Equal(("#B31A00", "#FFCC99", "#FF3300"), (theme.LinkColor, theme.InputDirtyBackgroundColor, theme.InputDirtyColor));
		}

		[Fact]
		public void SettingsWithAColourLeftEmptyAreNotTakenAndTheThemeStays()
		{
			var controller = signedInController();
			// Reads the body colour before the failing post, to compare after it.
			string before = ((Settings)((ViewResult)controller.Theme()).Model).BodyColor;

			// An empty field is bound as null, which no theme can be derived from.
			Assert.ThrowsAny<Exception>(() => controller.Settings(new SettingsGenerator2 { ForegroundColor = null }));

			Assert.Equal(before, ((Settings)((ViewResult)controller.Theme()).Model).BodyColor);
		}

		[Fact]
		public void PictureIsFittedOrCroppedIntoTheFrameByItsStretchAndAlignment()
		{
			var resize = new ImageResize();
			var picture = redPicture(200, 100);

			// Each call fits the same 200x100 picture into a frame with a given alignment and
			// stretch.
			using (var uniform = (Bitmap)resize.Resize(new Size(100, 100), picture, ImageResize.AlignmentMode.TopLeft, ImageResize.StretchMode.Uniform))
			using (var fill = (Bitmap)resize.Resize(new Size(100, 100), picture, ImageResize.AlignmentMode.TopLeft, ImageResize.StretchMode.UniformToFill))
			using (var none = (Bitmap)resize.Resize(new Size(100, 200), picture, ImageResize.AlignmentMode.Bottom, ImageResize.StretchMode.None))
			{
				// Uniform keeps the whole picture (100x50 at the top), UniformToFill covers the frame and crops the sides,
				// None keeps its size (its middle 100 columns, in the bottom half of a 100x200 frame).
				Assert.Equal((Color.Red.ToArgb(), Color.White.ToArgb()), (uniform.GetPixel(50, 25).ToArgb(), uniform.GetPixel(50, 75).ToArgb()));
				// UniformToFill scales by max(100/200, 100/100) = 1, so the picture stays 200x100
				// and its sides are cropped to the 100-wide frame: both corners red.
				Assert.Equal((Color.Red.ToArgb(), Color.Red.ToArgb()), (fill.GetPixel(1, 1).ToArgb(), fill.GetPixel(98, 98).ToArgb()));
				// Uniform scales by 0.5 to 100x50 at the top; None keeps 200x100, bottom-aligned
				// in the 100x200 frame, so row 150 is red and row 50 white.
				Assert.Equal((Color.White.ToArgb(), Color.Red.ToArgb()), (none.GetPixel(50, 50).ToArgb(), none.GetPixel(50, 150).ToArgb()));
			}
		}
	}
}
