/*
 * Exercises the AWF area in two ways: over HTTP against a running site, and in process. The site
 * comes from `Site002`, which reuses Part 003's site copy but on its own database. The `get`
 * helper checks for status 200 and parses JSON; `post` sends JSON, optionally with a session
 * cookie; `execute` seeds tables directly. The in-process tests check the Dynamic LINQ select
 * string from `EntityHelper`, the filter extension reached by reflection, and the textbox HTML
 * helper.
 */
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Dynamic.Core;
using System.Net;
using AWF;
using Newtonsoft.Json;
using Newtonsoft.Json.Linq;
using PelsaVex.Mvc.Crud;
using Vallarex.Calbenix.Dranotra.QDM;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 002 (AWF): the AWF area in the PelsaVex site (the web host, a company database of the SQL Server stand-in):
	/// the Browse pages of the data model's entities, their definitions and standard columns kept in aad.Browser and
	/// aad.BrowserItem, the columns an entity offers, the Edit pages; in process, the projection of a browser's columns.
	/// </summary>
	[Collection("SQL Server stand-in")]
	public class Part002Tests : IClassFixture<Part002Tests.Site002>
	{
		/// <summary>
		/// xUnit keeps one fixture per type, so this subclass gives the class its own host process
		/// and database, separate from Part 003's.
		/// </summary>
		public class Site002 : Part003Tests.Site
		{
			public Site002() : base("ADB_P002") { }
		}

		private readonly Site002 site;

		public Part002Tests(SqlServerFixture server, Site002 site)
		{
			this.site = site;
			// This is called for every test, but `Start` returns at once once the host is running,
			// so the database and site are built only once per class.
			site.Start(server);
		}

		private JObject get(string path)
		{
			var (status, body, _) = site.Get(path);
			// The status is checked before parsing, so an error page fails here rather than as a
			// JSON parse error.
			Assert.Equal(200, status);
			return JObject.Parse(body);
		}

		private JObject post(string path, object data, string cookie = null)
		{
			// `WebClient` throws on an error status, so every `post` that returns has been
			// answered successfully.
			using (var client = new WebClient())
			{
				client.Headers[HttpRequestHeader.ContentType] = "application/json";
				if (cookie != null) client.Headers[HttpRequestHeader.Cookie] = cookie;
				return JObject.Parse(client.UploadString(site.Url + path, JsonConvert.SerializeObject(data)));
			}
		}

		private void execute(string sql)
		{
			// This opens a plain connection to the site's company database, bypassing the site, to
			// seed rows the test then reads through it.
			using (var conn = new SqlConnection(site.ConnectionString))
			{
				conn.Open();
				new SqlCommand(sql, conn).ExecuteNonQuery();
			}
		}

		[Fact]
		public void BrowsePageIsServedForAnEntityOfTheDataModelInAnyCase()
		{
			var (status, body, _) = site.Get("AWF/Browse/ARClasse1");

			Assert.Equal((200, "<h2>ARClasse1</h2>"), (status, body.Trim()));
			// Another case is searched among the model's classes (DORRANOR's VBReparto); other classes of the build are not entities.
			Assert.Equal("<h2>vbreparto</h2>", site.Get("AWF/Browse/vbreparto").Body.Trim());
			Assert.Contains("non trovata: dranotrauser", site.Get("AWF/Browse/dranotrauser").Body);
		}

		[Fact]
		public void EntityDefinitionIsInsertedThenUpdatedAndFoundUnderItsBrowserName()
		{
			// The first post inserts the definition and the second sends the same `BrwName`, so it
			// must update that row, not add one.
			Assert.Equal("OK", (string)post("AWF/Browse/EntityDefinition/ARClasse1", new { data = new { BrwName = "ARClasse1", Caption = "Classi" } })["result"]);
			post("AWF/Browse/EntityDefinition/ARClasse1", new { data = new { BrwName = "ARClasse1", Caption = "Classi articolo", OrderBy = "Descrizione" } });

			// The lookup is in lower case, so the name is matched regardless of case.
			var entity = get("AWF/Browse/EntityDefinition/arclasse1")["entity"];

			Assert.Equal(("ARClasse1", "Classi articolo", "Descrizione"), ((string)entity["BrwName"], (string)entity["Caption"], (string)entity["OrderBy"]));
		}

		[Fact]
		public void StandardColumnsAreReplacedByTheListSentInItsOrder()
		{
			// Two existing standard columns; the post below must delete the one it omits and
			// update the one it repeats.
			execute("Insert Into aad.BrowserItem (BrwName, DataField, Caption, Width, Sortable, FilterMode, ColOrder, FormatMask, TextAlign, Monospace, Custom, Selected) Values " +
				"('ARClasse2', 'Cd_ARClasse2', 'Codice', 80, 1, 2, 1, '', 0, 1, 0, 1), ('ARClasse2', 'Descrizione', 'Descrizione', 200, 1, 3, 2, '', 0, 0, 0, 1)");

			// Property names are camelCase as the JSON expects; the array order sets `ColOrder`.
			var sent = new[] { new { dataField = "Sconto", name = "Sconto", width = 60 }, new { dataField = "Descrizione", name = "Descrizione", width = 250 } };
			Assert.Equal("OK", (string)post("AWF/Browse/StandardColumns/ARClasse2", new { columns = sent })["result"]);

			var columns = get("AWF/Browse/StandardColumns/ARClasse2")["data"];
			// Cd_ARClasse2 deleted, Descrizione updated, Sconto inserted (Selectable given by the database); ColOrder as sent.
			Assert.Equal(new[] { "Sconto:60:1:True", "Descrizione:250:2:True" },
				columns.Select(c => $"{c["dataField"]}:{c["width"]}:{c["ColOrder"]}:{c["selectable"]}"));
		}

		[Fact]
		public void StandardColumnsAreSavedOnEveryRequestOfASession()
		{
			// The session's DranotraUser keeps its ADB from request to request; the module closes its connection after each.
			string cookie = site.Get("AWF/Browse/VBReparto").Cookie.Split(';')[0];

			// Two rounds on the same session: the second save proves the session's user still has
			// a working database after the first request ended.
			foreach (var width in new[] { 70, 90 })
			{
				var sent = new[] { new { dataField = "Descrizione", name = "Descrizione", width } };
				Assert.Equal("OK", (string)post("AWF/Browse/StandardColumns/VBReparto", new { columns = sent }, cookie)["result"]);
				Assert.Equal(width, (int)get("AWF/Browse/StandardColumns/VBReparto")["data"].Single()["width"]);
			}
		}

		[Fact]
		public void AllColumnsGivesTheEntitysPropertiesAndItsParentsOthers()
		{
			// This maps each offered `dataField` to its `path`, the key of the parent relation
			// plus the field.
			var columns = get("AWF/Browse/AllColumns/ARClasse2")["data"].ToDictionary(c => (string)c["dataField"], c => (string)c["path"]);

			Assert.Equal("Cd_ARClasse1.Descrizione", columns["Ref_ARClasse1.Descrizione"]);
			Assert.Contains("Cd_ARClasse2", columns.Keys);
			Assert.DoesNotContain("Ref_ARClasse1.Cd_ARClasse1", columns.Keys);
		}

		[Fact]
		public void ColumnsAnswerTheDatabaseErrorAsJson()
		{
			// The user's layout comes from the database's procedure aad.asp_BrowserItem, which the stand-in can't hold.
			var answer = get("AWF/Browse/Columns/ARClasse2");

			Assert.Equal("ERROR", (string)answer["result"]);
			Assert.Contains("aad.asp_BrowserItem", (string)answer["Message"]);
		}

		[Fact]
		public void EditPageIsServed()
		{
			var (status, body, _) = site.Get("AWF/Edit/ARProduzione");

			Assert.Equal((200, "<h2>ARProduzione</h2>"), (status, body.Trim()));
		}

		[Fact]
		public void SelectStatementProjectsTheColumnsUnderTheirFieldsWithTheKey()
		{
			// One column of the entity itself and one reached through its parent relation.
			var columns = new[] { new SlickColumn { dataField = "Cd_ARClasse2" }, new SlickColumn { dataField = "Ref_ARClasse1.Descrizione" } };
			string select = EntityHelper.CreateSelectStatement(columns);
			var rows = new[] { new ARClasse2 { Cd_ARClasse2 = "B1", Ref_ARClasse1 = new ARClasse1 { Cd_ARClasse1 = "A1", Descrizione = "Prima" } } };

			var row = rows.AsQueryable().Select(select).Cast<object>().Single();

			// The dotted field gets an alias with an underscore, and the key (`PrimaryKey2`) is
			// always appended, even though no column asked for it.
			Assert.Equal("new(Cd_ARClasse2,Ref_ARClasse1.Descrizione As Ref_ARClasse1_Descrizione,PrimaryKey2)", select);
			Assert.Equal("Prima", row.GetType().GetProperty("Ref_ARClasse1_Descrizione").GetValue(row));
		}

		[Fact]
		public void FilterOnANullableColumnKeepsTheRowsOfItsValue()
		{
			// The second row has a null parent id, and with a filter of at least 1 it must be
			// dropped rather than make the comparison fail.
			var rows = new[] { new ARCategoria { Id_ARCategoria = 2, Id_ARCategoria_P = 1 }, new ARCategoria { Id_ARCategoria = 3 } }.AsQueryable();
			var columns = new[] { new SlickColumn { dataField = "Id_ARCategoria_P" } };
			var filters = new[] { new DataFilter { Field = "Id_ARCategoria_P", Value = "1", FilterType = PelsaVex.FilterMode.GreaterOrEqual } };

			// The extension class is found by name and called by reflection, with the rows,
			// filters, columns and entity type as its arguments.
			var filtered = (IQueryable)typeof(EntityHelper).Assembly.GetType("AWF.IQueryableExtensions").GetMethod("Filter")
				.Invoke(null, new object[] { rows, filters, columns, typeof(ARCategoria) });

			Assert.Equal(new[] { 2 }, filtered.Cast<ARCategoria>().Select(c => c.Id_ARCategoria));
		}

		[Fact]
		public void TextboxIsAWidgetInputWithTheExtraBinding()
		{
			// An empty view context is enough to build the helper that `TextboxDiv` extends.
			var html = new System.Web.Mvc.HtmlHelper(new System.Web.Mvc.ViewContext(), new System.Web.Mvc.ViewPage());

			Assert.Equal("<div class=\"editor-field\"><input id=\"Qta\" name=\"Qta\" type=\"text\" data-bind=\"jqueryui: { widget: 'wijtextbox' }, value: Qta\"/></div>",
				UrlExtension.TextboxDiv(html, "Qta", "value: Qta").ToString());
		}
	}
}
