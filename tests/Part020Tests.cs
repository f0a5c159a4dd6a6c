/*
 * Checks the ERP's web controllers, client models, data definitions and running site from three
 * sides. Part020Tests makes no connection: requestOf fills HttpContext.Current with an operator
 * and an OfflineDC, and the tests compare the SQL that the controllers' LINQ queries would send,
 * read metadata, and exercise model change tracking, routing and the mailer's settings.
 * Part020DefinitionTests gives each test a new SQL Server database. It hands CacheDefinition that
 * connection and a catalog built by hand, then loads and saves through model and query XML files
 * written to a temporary folder. Part020SiteTests builds one company database per class and starts
 * the site in an external web host, sending it HTTP requests. Its other tests call controllers
 * directly, after a StandInConfig points their data context at that database.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Web;
using System.Web.Http;
using System.Web.Http.Results;
using Dranotra.Baseline.Data;
using Dranotra.Data.SqlServer;
using Newtonsoft.Json.Linq;
using Tornenix;
using Tornenix.DBM;
using Tornenix.ERP;
using Tornenix.ERP.DBM;
using Tornenix.Extensions;
using Tornenix.QDM;
using Tornenix.Web;
using Xunit;
using OfflineDC = Tests.Part019Tests.OfflineDC;
using CdmVBReparto = Tornenix.ERP.CDM.VBReparto;

namespace Tests;

public class Part020Tests
{
	/// <summary>
	/// Joins the lines of the command text with single spaces and drops empty lines, so one
	/// assertion can match SQL that spans line breaks. For example, "SELECT a\r\nFROM t" becomes
	/// "SELECT a FROM t". Each line's leading indentation stays, which is why one test below
	/// collapses runs of spaces.
	/// </summary>
	private static string oneLine(DbCommand cmd)
		=> string.Join(" ", cmd.CommandText.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));

	/// <summary>
	/// Casts the action's answer to an Ok result carrying a T. Any other result, such as
	/// Unauthorized, makes the cast throw InvalidCastException, so the test fails at this point.
	/// </summary>
	private static T content<T>(IHttpActionResult result) => ((OkNegotiatedContentResult<T>)result).Content;

	/// <summary>The answer of an action that answers an anonymous type, or one of its members.</summary>
	private static object member(object o, string name) => o.GetType().GetProperty(name).GetValue(o);

	/// <summary>
	/// A request of operator idUser, whose rows of customers/suppliers and of document types are
	/// restricted as given (the sizes ErpUser otherwise reads from the database once), with the
	/// request's cached context (DC.Current) an offline one.
	/// </summary>
	internal static OfflineDC requestOf(int idUser, OrsSize cfRows, OrsSize doRows)
	{
		// A request to localhost whose response writes into a StringWriter, so code that reads
		// HttpContext.Current works without a web server. It replaces whatever context an earlier
		// test left behind.
		HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
		// The name, the two numbers and the LCID (1040, Italian) are all that these tests need of
		// the operator; only idUser reaches the generated SQL.
		var user = new Tornenix.Web.ErpUser("tester", 0, 1, idUser) { LanguageLCID = 1040 };
		// These private field names must match ErpUser exactly. Under any other name GetField
		// returns null and SetValue throws a NullReferenceException before the test starts.
		typeof(Tornenix.Web.ErpUser).GetField("orsCFSize", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(user, cfRows);
		typeof(Tornenix.Web.ErpUser).GetField("orsDOSize", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(user, doRows);
		HttpContext.Current.User = user;
		var dc = new OfflineDC();
		// Code that runs later in the same request finds its data context under the key
		// typeof(DC). Queries that the controllers build therefore belong to this offline context,
		// and the caller passes it to GetCommand.
		HttpContext.Current.Items[typeof(DC)] = dc;
		return dc;
	}

	#region Query controllers

	/// <summary>
	/// Subclass that makes the controller's protected GetData reachable, so a test can read its
	/// query without an HTTP request.
	/// </summary>
	private class OrdersQuery : Tornenix.ERP.QDM.Controllers.QueryDOCicloAttivoOrdiniController
	{
		public IQueryable<Tornenix.ERP.QDM.DOCicloAttivoOrdini> Data(DC dc) => GetData(dc);
	}

	/// <summary>
	/// Subclass that exposes the protected BuildQry. The select it receives by ref can be widened
	/// by BuildQry; the test below shows the key columns being added.
	/// </summary>
	private class GroupsQuery : Tornenix.ERP.QDM.Controllers.QueryARGruppo2Controller
	{
		/// <summary>
		/// The select is a local copy here, so any change BuildQry makes to it stays inside this
		/// call; the fifth argument is passed as null.
		/// </summary>
		public IQueryable Query(DC dc, string select, string filter, string orderby, int? top) => BuildQry(dc, ref select, filter, orderby, null, top);
	}

	[Fact]
	public void QueryControllerProjectsTheOperatorsOrderTypesWithTheirDescriptions()
	{
		// Document types restricted to Some make the query join OrsDO2 on the operator's id, while
		// the Full customer rows add no condition.
		var dc = requestOf(5, OrsSize.Full, OrsSize.Some);
		var cmd = dc.GetCommand(new OrdersQuery().Data(dc));
		var sql = oneLine(cmd);

		// @p0 is the operator id 5 from requestOf, compared with OrsDO2's Id_Operatore in the join
		// itself rather than in the WHERE clause.
		Assert.Contains("FROM [dbo].[DO] AS [t0] INNER JOIN [dbo].[OrsDO2] AS [t1] ON (@p0 = [t1].[Id_Operatore]) AND ([t0].[Cd_DO] = [t1].[Cd_DO])", sql);
		Assert.Contains("[t2].[Descrizione] AS [Ref_DOTipoDocumento_Descrizione]", sql);
		Assert.Contains("[t3].[Descrizione] AS [Ref_DOTipoCF_Descrizione]", sql);
		Assert.EndsWith("WHERE ([t0].[TipoDocumento] = @p1) AND ([t0].[CliFor] = @p2)", sql);
		// Parameters in order: @p0 the operator 5, then the TipoDocumento and CliFor values that
		// the controller's filter compares.
		Assert.Equal(new object[] { 5, "O", "C" }, cmd.Parameters.Cast<DbParameter>().Select(p => p.Value).ToArray());
	}

	[Fact]
	public void OperatorWithoutRightsOnDocumentTypesGetsNoRows()
	{
		// With document types Empty the join is not built at all; the query is closed off by a
		// condition that no row can meet.
		var dc = requestOf(5, OrsSize.Full, OrsSize.Empty);
		var cmd = dc.GetCommand(new OrdersQuery().Data(dc));

		Assert.DoesNotContain("OrsDO2", cmd.CommandText);
		// The last condition is @p2 = 1 with @p2 bound to 0 (checked on the next line), so it is
		// false for every row and the result is empty.
		Assert.EndsWith("AND (@p2 = 1)", oneLine(cmd));
		Assert.Equal(0, Convert.ToInt32(cmd.Parameters["@p2"].Value));
	}

	[Fact]
	public void ODataOptionsOfAQueryBecomeItsWhereOrderAndTopWithTheKeyAddedToTheSelection()
	{
		// No request is set up here: BuildQry needs only the context it is given.
		using (var dc = new OfflineDC())
		{
			// select "Descrizione", filter on group 1 code, order by description descending, top
			// 10; these are the same strings an OData request carries.
			var cmd = dc.GetCommand(new GroupsQuery().Query(dc, "Descrizione", "Cd_ARGruppo1 eq 'A01'", "Descrizione desc", 10));
			var sql = oneLine(cmd);

			// The selection ends with both key columns after Descrizione, and TOP (10) sits in an
			// inner SELECT. Replace collapses the five-space indentation that oneLine keeps from
			// the nested statement.
			Assert.StartsWith("SELECT [t1].[Descrizione], [t1].[Cd_ARGruppo1], [t1].[Cd_ARGruppo2] FROM ( SELECT TOP (10) ", sql.Replace("     ", " "));
			Assert.Contains("FROM [dbo].[ARGruppo2] AS [t0]", sql);
			// The filter's literal 'A01' becomes the parameter @p0 rather than text in the SQL.
			Assert.Contains("WHERE [t0].[Cd_ARGruppo1] = @p0", sql);
			Assert.EndsWith("ORDER BY [t1].[Descrizione] DESC", sql);
			Assert.Equal("A01", cmd.Parameters["@p0"].Value);
		}
	}

	[Fact]
	public void QueryMetadataTellsTheGridItsCaptionKeyFrozenColumnsAndEachColumnsFilter()
	{
		// GetMetadata answers an Ok result, and content unwraps its QueryMetadataResult.
		var meta = content<QueryMetadataResult>(new Tornenix.ERP.QDM.Controllers.QueryARGruppo2Controller().GetMetadata());

		Assert.Equal("Articoli - Tabella Gruppi", meta.Caption);
		// BlockedCols is the count of columns frozen at the grid's left edge.
		Assert.Equal(1, meta.BlockedCols);
		// PrimaryKeys lists both key columns, in the table's key order.
		Assert.Equal(new[] { "Cd_ARGruppo1", "Cd_ARGruppo2" }, meta.PrimaryKeys);
		Assert.Equal(FilterMode.Equal, meta.ColumnsDef["Cd_ARGruppo2"].FilterMode);
		Assert.Equal("% Sconto", meta.ColumnsDef["Sconto"].Caption);
	}

	[Fact]
	public void CombinedFilterModesReachTheGridAsGiven()
	{
		// Controller from another module, whose Cd_CFGruppo2 column declares more than one filter
		// flag.
		var meta = content<QueryMetadataResult>(new Tornenix.ERP.DORRANOR.Controllers.QueryCFForController().GetMetadata());

		var mode = meta.ColumnsDef["Cd_CFGruppo2"].FilterMode;
		// FilterMode is combined as flags: both Single and Toggle must survive in the value the
		// grid receives.
		Assert.True(mode.HasFlag(FilterMode.Single) && mode.HasFlag(FilterMode.Toggle));
		// Rules out the combination being reduced to its first flag.
		Assert.NotEqual(FilterMode.Single, mode);
	}

	[Fact]
	public void ProcessGridsFilterTheProcessIdAsANumberNotADate()
	{
		// Both process grids must give Id_GPIstanza the All mode; a date-style mode would be wrong
		// for this numeric id.
		Assert.Equal(FilterMode.All, content<QueryMetadataResult>(new Tornenix.ERP.QDM.Controllers.QueryGPIstanzaController().GetMetadata()).ColumnsDef["Id_GPIstanza"].FilterMode);
		Assert.Equal(FilterMode.All, content<QueryMetadataResult>(new Tornenix.ERP.QDM.Controllers.QueryGPIstanza_AnalisiAttivitaController().GetMetadata()).ColumnsDef["Id_GPIstanza"].FilterMode);
	}

	#endregion

	/// <summary>The site's controllers are those of the library (the test run also loads assemblies a site doesn't have).</summary>
	private class LibraryAssemblies : System.Web.Http.Dispatcher.IAssembliesResolver
	{
		/// <summary>
		/// Web API scans only the assemblies this resolver returns for controller types, so
		/// attribute routes come only from LibraryController's assembly.
		/// </summary>
		public ICollection<Assembly> GetAssemblies() => new[] { typeof(LibraryController).Assembly };
	}

	[Fact]
	public void ActionsMarkedForRemoteCallsAreRoutedAtTheirNameUnderTheControllersPrefix()
	{
		var config = new HttpConfiguration();
		// The resolver has to be replaced before MapHttpAttributeRoutes, because the routes are
		// collected from the assemblies it returns.
		config.Services.Replace(typeof(System.Web.Http.Dispatcher.IAssembliesResolver), new LibraryAssemblies());
		config.MapHttpAttributeRoutes();
		// Attribute routes are registered only when the configuration is initialized, so without
		// this call GetRouteData would find nothing.
		config.EnsureInitialized();

		// A POST to the action's name under the Library prefix.
		var route = config.Routes.GetRouteData(new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, "http://localhost/Library/DocumentoEvaso"));
		Assert.NotNull(route);
		// An attribute-route match reports the matched routes under "MS_SubRoutes"; exactly one
		// must match.
		var subRoute = Assert.Single((IEnumerable<System.Web.Http.Routing.IHttpRouteData>)route.Values["MS_SubRoutes"]);
		Assert.Equal("Library/DocumentoEvaso", subRoute.Route.RouteTemplate);
		// The matched route keeps its candidate actions in the "actions" data token; exactly one
		// is expected.
		var action = Assert.Single((System.Web.Http.Controllers.HttpActionDescriptor[])subRoute.Route.DataTokens["actions"]);
		Assert.Equal(typeof(LibraryController), action.ControllerDescriptor.ControllerType);
		// The action accepts POST only.
		Assert.Equal(new[] { System.Net.Http.HttpMethod.Post }, action.SupportedHttpMethods);
		// An action name that does not exist matches no route, so there is no catch-all under the
		// prefix.
		Assert.Null(config.Routes.GetRouteData(new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, "http://localhost/Library/NoSuchAction")));
	}

	#region CDM models

	/// <summary>
	/// One VBReparto record loaded from JSON. Its code "7" is shorter than its column, its
	/// description has trailing spaces, and its Cd_Aliquota is a single blank.
	/// </summary>
	private static CdmVBReparto.Model loadedModel()
	{
		var model = new CdmVBReparto.Model();
		// LoadJson reports success as a bool; asserting it keeps a failed load from surfacing
		// later as an empty model.
		Assert.True(model.LoadJson("{\"VBReparto\":[{\"Cd_VBReparto\":\"7\",\"Descrizione\":\"Banco salumi  \",\"Cd_Aliquota\":\" \"}]}"));
		return model;
	}

	[Fact]
	public void ModelLoadedFromJsonFitsItsValuesToTheColumnsAndKnowsItsKey()
	{
		var model = loadedModel();
		var reparto = Assert.Single(model.VBReparto);

		// The code comes back padded to two characters, "7" becoming "7 ".
		Assert.Equal("7 ", reparto.Cd_VBReparto);
		// Trailing spaces of the description are trimmed.
		Assert.Equal("Banco salumi", reparto.Descrizione);
		// A value made only of blanks becomes null.
		Assert.Null(reparto.Cd_Aliquota);
		// BuildRootEntityWhere gives one entry for the single root record: its entity name plus
		// its key values, already padded.
		var where = Assert.Single(model.BuildRootEntityWhere());
		Assert.Equal("VBReparto", where.RootEntityName);
		Assert.Equal(new object[] { "7 " }, where.PKs);
	}

	[Fact]
	public void ModelEntityChangedAfterLoadingGivesBackItsOriginal()
	{
		// Index 0 is the one record that loadedModel holds.
		var reparto = loadedModel().VBReparto[0];

		reparto.Descrizione = "Gastronomia";

		// IsMemberModified takes the member as an expression and compares it with the value held
		// since loading.
		Assert.True(reparto.IsMemberModified(x => x.Descrizione));
		// GetOriginalEntity builds a separate VBReparto that holds the loaded values; the edited
		// record keeps its new description.
		var original = reparto.GetOriginalEntity();
		Assert.IsType<CdmVBReparto.VBReparto>(original);
		Assert.Equal("Banco salumi", original.Descrizione);
		Assert.Equal("7 ", original.Cd_VBReparto);
		Assert.Equal("Gastronomia", reparto.Descrizione);

		// So are a destination's address and a contact's e-mail, which their records hold.
		var destination = new Tornenix.ERP.CDM.CFDest.Model();
		// The same tracking applies to other models, here on a destination's address.
		Assert.True(destination.LoadJson("{\"CFDest\":[{\"Cd_CF\":\"C000001\",\"Cd_CFDest\":\"001\",\"Indirizzo\":\"Via Roma 1\"}]}"));
		destination.CFDest[0].Indirizzo = "Via Milano 2";
		// GetMemberOriginalValue returns one member's loaded value without building a whole
		// entity.
		Assert.Equal("Via Roma 1", destination.CFDest[0].GetMemberOriginalValue(x => x.Indirizzo));
		var customer = new Tornenix.ERP.CDM.CF.Model();
		// The contact is a child record inside Set_CFContatto; loading through the parent still
		// tracks its own members.
		Assert.True(customer.LoadJson("{\"CF\":[{\"Cd_CF\":\"C000001\",\"Set_CFContatto\":[{\"Cd_CF\":\"C000001\",\"Email\":\"info@rossi.it\"}]}]}"));
		customer.CF[0].Set_CFContatto[0].Email = "ordini@rossi.it";
		Assert.Equal("info@rossi.it", customer.CF[0].Set_CFContatto[0].GetMemberOriginalValue(x => x.Email));
	}

	[Fact]
	public void EntityHoldingItsOwnValuesGivesBackItsOriginalToo()
	{
		// A note built in code rather than loaded, so nothing is tracked yet.
		var note = new Tornenix.ERP.CDM.CF.Note { Cd_CF = "C000001", Id_Nota = 3, Nota = "Consegna al mattino" };
		// MarkAsUnchanged followed by StartTracking makes the values set so far the baseline. A
		// change made from here on is what GetOriginalEntity undoes.
		note.MarkAsUnchanged();
		note.StartTracking();

		note.Nota = "Consegna al pomeriggio";

		var original = note.GetOriginalEntity();
		Assert.Equal("Consegna al mattino", original.Nota);
		Assert.Equal("C000001", original.Cd_CF);
		Assert.Equal(3, original.Id_Nota);
		// The original gets its own ChangeTracker instance, so changing one entity's tracking
		// state does not touch the other.
		Assert.NotSame(note.ChangeTracker, original.ChangeTracker);
	}

	[Fact]
	public void ModelChecksReportTheFailingConstraintByName()
	{
		// A code made only of blanks, which the table's check constraint rejects.
		var reparto = new CdmVBReparto.VBReparto { Cd_VBReparto = "  ", Descrizione = "Senza codice" };

		// ValidateChecks receives null for its first argument and a fresh SaveCtx, and returns the
		// names of the checks that fail.
		var messages = reparto.ValidateChecks(null, new CdmVBReparto.SaveCtx());

		// Only the code's constraint is reported; the description passes.
		Assert.Equal(new[] { "CK_VbReparto_Cd_VbReparto" }, messages);
	}

	[Fact]
	public void ModelWithMoreThanOneRootRecordCannotBeReloadedByKey()
	{
		var model = loadedModel();
		// A second root record.
		model.VBReparto.Add(new CdmVBReparto.VBReparto { Cd_VBReparto = "8" });

		// With two roots, BuildRootEntityWhere throws exactly Exception; Assert.Throws rejects any
		// derived type.
		Assert.Throws<Exception>(() => model.BuildRootEntityWhere());
	}

	#endregion

	#region Screens

	[Fact]
	public void HomeSearchLooksForTheTextInCodesAndNamesOfCustomersAndItems()
	{
		// The request's offline context is where the returned queries are turned into SQL below.
		var dc = requestOf(5, OrsSize.Full, OrsSize.Full);
		// SearchCF answers an anonymous type whose Content holds the two queries as members CF and
		// AR; member reads them by reflection.
		var found = member(new Tornenix.ERP.SCR.MainHomeFull.MainHomeFullController().SearchCF("ROSSI"), "Content");

		var cf = dc.GetCommand((IQueryable)member(found, "CF"));
		var ar = dc.GetCommand((IQueryable)member(found, "AR"));

		// At most 6 customers, matched on code or description with LIKE.
		Assert.StartsWith("SELECT TOP (6) [t0].[Cd_CF], [t0].[Descrizione] FROM [dbo].[CF] AS [t0] WHERE ([t0].[Cd_CF] LIKE @p0) OR ([t0].[Descrizione] LIKE @p1)", oneLine(cf));
		// The search text is wrapped in % on both sides, so "ROSSI" becomes "%ROSSI%" and matches
		// anywhere in the field.
		Assert.Equal("%ROSSI%", cf.Parameters["@p0"].Value);
		Assert.Contains("FROM [dbo].[AR] AS [t0]", oneLine(ar));
	}

	[Fact]
	public void PolicyEditorListsOperatorsWithWebAccessLeavingOutTheFirmsOwnAccount()
	{
		var dc = requestOf(5, OrsSize.Full, OrsSize.Full);
		// GetOperatori's Content is the query itself, not its rows, so it can be turned into SQL
		// here without a database.
		var operators = (IQueryable)member(new Tornenix.ERP.SCR.CrudPolicyEditor.CrudPolicyEditorController().GetOperatori(), "Content");

		var cmd = dc.GetCommand(operators);
		var sql = oneLine(cmd);

		Assert.Contains("[t0].[Role]", sql);
		Assert.Contains("[t0].[RoleDesc]", sql);
		// Operators whose web access value is above @p0 are listed, leaving out the role bound to
		// @p1.
		Assert.Contains("WHERE ([t0].[DranotraWebAccess] > @p0) AND ([t0].[Role] <> @p1)", sql);
		// @p1 is WebRole.Ditta taken as a byte, the role of the firm's own account.
		Assert.Equal((byte)Tornenix.ADB.WebRole.Ditta, Convert.ToByte(cmd.Parameters["@p1"].Value));
		// Operators sort by role, highest first, then by description.
		Assert.Contains("ORDER BY [t0].[Role] DESC, [t0].[Descrizione]", sql);
	}

	[Fact]
	public void AgentAskingForAnotherAgentsCustomersIsRefused()
	{
		// Only the HttpContext matters here; the returned context is not used.
		requestOf(5, OrsSize.Full, OrsSize.Full);
		// The user's profile as GS.User keeps it for the request (read otherwise with the licence's modules).
		var agent = new UserErp();
		// The profile is filled by reflection: an agent (WebRole.Agente) whose operator id is 5.
		typeof(UserErp).GetProperty("WebRole").SetValue(agent, Tornenix.ADB.WebRole.Agente);
		typeof(UserErp).GetProperty("IdOperatore").SetValue(agent, 5);
		// The key joins the tenant, firm and session id that ExecContext gives for the current
		// request; under any other key the profile would not be found.
		HttpContext.Current.Items[$"FFX_GS_User_{ExecContext.Tenant}_{ExecContext.IdFirm}_{ExecContext.SessionId}"] = agent;
		var library = new LibraryController();

		// Both actions answer UnauthorizedResult for this agent with the argument "7".
		Assert.IsType<UnauthorizedResult>(library.ClientiDormienti(-6, "7"));
		Assert.IsType<UnauthorizedResult>(library.contatti("7"));
	}

	[Fact]
	public void CoreSettingsEndpointsAnswerWhatTheApplicationHandedIn()
	{
		string saved = null;
		// Of Init's arguments the test fills in only a few: the third and fourth return "user" and
		// "perm", and the fourteenth returns a preference JSON. The fifteenth stores the text it
		// gets in saved and reports true.
		PAL.Init(null, null, () => "user", () => "perm", null, null, null, null, null, null, null, null, null,
			() => "{\"theme\":\"dark\"}", text => { saved = text; return true; }, null, null);
		var core = new TelsaVel.CoreController();

		// PrefLoad answers the string returned by the fourteenth delegate, unchanged.
		Assert.Equal("{\"theme\":\"dark\"}", content<string>(core.PrefLoad()));
		// PrefSave hands the text to the fifteenth delegate and answers that delegate's bool.
		Assert.True(content<bool>(core.PrefSave("{\"theme\":\"light\"}")));
		Assert.Equal("{\"theme\":\"light\"}", saved);
		// PermLoad answers the fourth delegate's value as a plain object.
		Assert.Equal("perm", content<object>(core.PermLoad()));
	}

	/// <summary>
	/// The firm settings as the test's bag type sees them: only the number of decimals.
	/// </summary>
	public class FirmBag { public int Decimali { get; set; } }

	[Fact]
	public void FirmSettingsOfARequestAreTheServersEvenWhenTheClientSendsBackAnOlderBag()
	{
		// The bag the page got before the firm went from 2 to 3 decimals, sent back as an image's address does.
		var b64 = Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("{\"Decimali\":2}")).TrimEnd('=').Replace('+', '-').Replace('/', '_');
		// The bag is base64url-encoded (padding stripped, + to -, / to _) and sent as the
		// FFX-BAG-GSF query parameter of an image request.
		HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/logo.image", "FFX-BAG-GSF=" + b64), new HttpResponse(new StringWriter()));

		// Load2's factory gives the server's settings, 3 decimals, and these win over the 2
		// decimals in the bag the client sent.
		var firm = TelsaVel.ItemBase<FirmBag>.Load2(() => new FirmBag { Decimali = 3 });

		Assert.Equal(3, firm.Decimali);
		// Within one request a second Load2 returns the same instance without calling the factory;
		// here the factory would throw if it were called.
		Assert.Same(firm, TelsaVel.ItemBase<FirmBag>.Load2(() => throw new InvalidOperationException("loaded twice in a request")));
	}

	#endregion

	#region Mailer

	[Fact]
	public void MailerReadsTheFirstSmtpConfigurationWithItsFlagsOffByDefault()
	{
		// Two smtpconfig elements; only the first is read.
		var smtp = DranotraMailer.SmtpConfig.CreateFrom(
			"<config><smtpconfig server=\"mail.example.test\" port=\"587\" authn=\"1\" username=\"erp\" from=\"erp@example.test\" users_authn=\"true\" />" +
			"<smtpconfig server=\"other.example.test\" port=\"25\" /></config>");

		Assert.Equal("mail.example.test", smtp.Server);
		// The port is kept as the attribute's text, "587", not a number.
		Assert.Equal("587", smtp.Port);
		Assert.Equal("erp@example.test", smtp.From);
		// With no password attribute, Password is null.
		Assert.Null(smtp.Password);
		// users_authn="true" turns the flag on, and users_address, which is absent, stays false.
		Assert.True(smtp.Users_AuthN);
		Assert.False(smtp.Users_Address);
	}

	[Fact]
	public void MailerRefusesAFlagThatIsNeitherTrueNorFalse()
	{
		// "1" is refused for a flag with FormatException, so flags accept only true or false.
		Assert.Throws<FormatException>(() => DranotraMailer.SmtpConfig.CreateFrom("<smtpconfig server=\"s\" users_address=\"1\" />"));
	}

	[Fact]
	public void StoredMailPasswordIsDecryptedWithTheKeyItWasEncryptedWith()
	{
		// EncryptString returns text that differs from the password and can be stored.
		var stored = DranotraMailer.Cryptography.EncryptString("s3gr3t0", "");

		Assert.NotEqual("s3gr3t0", stored);
		// The same key gives back the password.
		Assert.Equal("s3gr3t0", DranotraMailer.Cryptography.DecryptString(stored, ""));
		// A different key fails with a CryptographicException or one of its subclasses, which is
		// why ThrowsAny is used.
		Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => DranotraMailer.Cryptography.DecryptString(stored, "altra"));
	}

	#endregion
}

/// <summary>
/// The Library/Model and Library/Query controllers' jobs through Dranotra.Baseline's definitions (model and query files the
/// tests write) on the SQL Server stand-in. CacheDefinition is process-wide, so these run apart from the parallel tests
/// (Part023Tests reads it unconfigured), on a stand-in of their own.
/// </summary>
[CollectionDefinition("Dranotra.Baseline definitions", DisableParallelization = true)]
public class BaselineDefinitionsCollection : ICollectionFixture<SqlServerFixture> { }

/// <summary>
/// xUnit makes a new instance for each test, so each test gets its own database, connection and
/// folder; Dispose runs after each test.
/// </summary>
[Collection("Dranotra.Baseline definitions")]
public class Part020DefinitionTests : IDisposable
{
	/// <summary>
	/// Stays open for the whole test; CacheDefinition is given a factory that returns this same
	/// connection.
	/// </summary>
	private readonly SqlConnection connection;
	/// <summary>
	/// Unique per instance, so the definition files of one test never meet those of another.
	/// </summary>
	private readonly string folder = Path.Combine(Path.GetTempPath(), "defs020-" + Guid.NewGuid().ToString("N"));

	public Part020DefinitionTests(SqlServerFixture server)
	{
		// A database name unique to this test, made of a prefix and 8 hex digits of a new GUID.
		string database = "Erp020_" + Guid.NewGuid().ToString("N").Substring(0, 8);
		using (var master = new SqlConnection(server.ConnectionString("master")))
		{
			master.Open();
			// Created from master, because the new database cannot be opened before it exists.
			master.ExecNonQuery("Create Database " + database);
		}
		connection = new SqlConnection(server.ConnectionString(database));
		connection.Open();
		// The seeded invoice takes identity 1, so the next invoice saved gets 2. It has lines A1
		// (qty 1) and B2 (qty 2), and the Item table holds three priced items.
		connection.ExecNonQuery(@"Create Table dbo.Invoice (Id_Invoice Int Identity(1,1) Not Null Primary Key, Customer NVarChar(50) Not Null, Total Decimal(9,2) Null);
			Create Table dbo.InvoiceLine (Id_Invoice Int Not Null, Line Int Not Null, Item NVarChar(20) Not Null, Qty Decimal(9,2) Not Null,
				Constraint PK_InvoiceLine Primary Key (Id_Invoice, Line),
				Constraint FK_InvoiceLine_Invoice Foreign Key (Id_Invoice) References dbo.Invoice (Id_Invoice));
			Create Table dbo.Item (Code NVarChar(20) Not Null Primary Key, Name NVarChar(50) Not Null, Price Decimal(9,2) Null);
			Insert Into dbo.Invoice (Customer, Total) Values (N'Rossi', 3);
			Insert Into dbo.InvoiceLine (Id_Invoice, Line, Item, Qty) Values (1, 1, N'A1', 1), (1, 2, N'B2', 2);
			Insert Into dbo.Item (Code, Name, Price) Values (N'A1', N'Pane', 2), (N'B2', N'Panettone', 12), (N'C3', N'Vino', 9)");
		// Registers the connection string and the factory that returns this test's open
		// connection.
		CacheDefinition.Configure(connection.ConnectionString, () => connection);
		// Puts a Lazy of the hand-built metadata into CacheDefinition's private static field, so
		// definitions read their tables from it and not from the catalog.
		cachedMetadata.SetValue(null, new Lazy<DatabaseMetadata>(metadata));
		Directory.CreateDirectory(folder);
	}

	public void Dispose()
	{
		// Clears the process-wide field, so no later test sees this test's metadata.
		cachedMetadata.SetValue(null, null);
		connection.Dispose();
		// Deletes the definition files with the folder.
		Directory.Delete(folder, true);
	}

	/// <summary>
	/// Looked up once; if the private field were renamed this would be null and the constructor
	/// would throw.
	/// </summary>
	private static readonly FieldInfo cachedMetadata = typeof(CacheDefinition).GetField("databaseMetadata", BindingFlags.NonPublic | BindingFlags.Static);

	/// <summary>
	/// What DatabaseMetadata reads from the server's catalog (sys.objects, sys.columns, sys.indexes, sys.foreign_keys, with
	/// For Xml Path) for the tables above: the SQL Server stand-in computes none of those views, so the metadata is built
	/// here from the same rows and handed to CacheDefinition, as the site's start would have it.
	/// </summary>
	private static DatabaseMetadata metadata()
	{
		// GetUninitializedObject skips every constructor, so all fields start at their defaults
		// and those used below have to be set by hand.
		var md = (DatabaseMetadata)System.Runtime.Serialization.FormatterServices.GetUninitializedObject(typeof(DatabaseMetadata));
		// Case-insensitive keys, so "dbo.invoice" finds the same table as "dbo.Invoice".
		md.Tables = new Dictionary<string, DatabaseMetadata.TableInfo>(StringComparer.OrdinalIgnoreCase);
		// Calls a non-public instance method by name with one argument, for the setters that
		// DatabaseMetadata keeps private.
		void set(object target, string method, object value) => target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, new[] { value });
		// Builds one table: its columns, with precision 9 and scale 2 for decimals, 10 for ints
		// and 0 otherwise, and a clustered primary key. The key is named by a comma-separated
		// column list such as "Id_Invoice,Line".
		DatabaseMetadata.TableInfo table(string name, string key, params (string name, SysSystemTypes type, short length, bool nullable, bool identity)[] cols)
		{
			var t = new DatabaseMetadata.TableInfo(new DatabaseMetadata.TableInfo.Raw { SchemaName = "dbo", TableName = name, Type = "U" });
			set(t, "SetColumns", cols.Select(c => new DatabaseMetadata.ColumnInfo(t, new DatabaseMetadata.ColumnInfo.Raw
			{
				SchemaName = "dbo", TableName = name, ColumnName = c.name, System_type_id = (byte)c.type, User_type_id = (byte)c.type, Max_length = c.length,
				Precision = (byte)(c.type == SysSystemTypes.Decimal ? 9 : c.type == SysSystemTypes.Int ? 10 : 0), Scale = (byte)(c.type == SysSystemTypes.Decimal ? 2 : 0),
				Is_nullable = c.nullable, Is_identity = c.identity
			}, null)).ToArray());
			set(t, "SetPrimaryKeys", new[] { new DatabaseMetadata.PrimaryKey(t, new DatabaseMetadata.PrimaryKey.Raw { IndexName = "PK_" + name, SchemaName = "dbo", TableName = name, IsClustered = true, IsPrimaryKey = true, Columns = key }) });
			// Stored under "dbo." plus the name, the form definitions use to look tables up.
			return md.Tables["dbo." + name] = t;
		}
		// Lengths are in bytes as sys.columns counts them: NVarChar(50) is 100, and the model's
		// meta shows it as "s(100)".
		var invoice = table("Invoice", "Id_Invoice", ("Id_Invoice", SysSystemTypes.Int, 4, false, true), ("Customer", SysSystemTypes.Nvarchar, 100, false, false), ("Total", SysSystemTypes.Decimal, 5, true, false));
		var line = table("InvoiceLine", "Id_Invoice,Line", ("Id_Invoice", SysSystemTypes.Int, 4, false, false), ("Line", SysSystemTypes.Int, 4, false, false),
			("Item", SysSystemTypes.Nvarchar, 40, false, false), ("Qty", SysSystemTypes.Decimal, 5, false, false));
		// Code's 40 bytes come from NVarChar(20), which the query meta shows as "s(40)".
		table("Item", "Code", ("Code", SysSystemTypes.Nvarchar, 40, false, false), ("Name", SysSystemTypes.Nvarchar, 100, false, false), ("Price", SysSystemTypes.Decimal, 5, true, false));
		// Cambio is described here, but the table itself is created only by the test that reads
		// it.
		table("Cambio", "Cd_VL,Data", ("Cd_VL", SysSystemTypes.Nvarchar, 6, false, false), ("Data", SysSystemTypes.Datetime, 8, false, false), ("Cambio", SysSystemTypes.Decimal, 5, false, false));
		// The only relation: Invoice is the parent and InvoiceLine the child, on Id_Invoice,
		// matching the foreign key created above.
		var fk = new DatabaseMetadata.Relation(invoice, line, new DatabaseMetadata.Relation.Raw
		{
			RelationName = "FK_InvoiceLine_Invoice", ParentSchema = "dbo", ParentTable = "Invoice", ParentColumns = "Id_Invoice", ChildSchema = "dbo", ChildTable = "InvoiceLine", ChildColumns = "Id_Invoice"
		});
		set(line, "SetForeingKeys", new[] { fk });
		// Every relation also has to be listed here besides being set on the child table.
		md.AllRelations = new List<DatabaseMetadata.Relation> { fk };
		return md;
	}

	/// <summary>
	/// Writes the file into this test's folder, overwriting any file of that name, and returns its
	/// full path.
	/// </summary>
	private string write(string name, string text)
	{
		var file = Path.Combine(folder, name);
		File.WriteAllText(file, text);
		return file;
	}

	private ModelDefinition invoiceModel() => ModelDefinition.Load(write("Invoice.model.xml", @"<Model>
		<Parameters>Declare @Id_Invoice int</Parameters>
		<Select>Select * From dbo.Invoice Where Id_Invoice = @Id_Invoice;
			Select * From dbo.InvoiceLine Where Id_Invoice = @Id_Invoice</Select>
		<ProcedureEnd>Update dbo.Invoice Set Total = (Select Sum(Qty) From dbo.InvoiceLine Where Id_Invoice = @Id_Invoice) Where Id_Invoice = @Id_Invoice</ProcedureEnd>
	</Model>"));

	/// <summary>
	/// Items query: Code is the key; Code and Name are searched by suggest; Price is exposed under
	/// the alias UnitPrice, right-aligned, with a Search filter.
	/// </summary>
	private QueryDefinition itemsQuery() => QueryDefinition.LoadDef(write("Items.query.xml", @"<Query>
		<From>dbo.Item i</From>
		<Columns>
			<Column Source_TableName=""dbo.Item"" Source_ColumnName=""Code"" Expression=""i.Code"" Caption=""Codice"" PrimaryKey=""true"" Suggest=""true"" />
			<Column Source_TableName=""dbo.Item"" Source_ColumnName=""Name"" Expression=""i.Name"" Suggest=""true"" />
			<Column Source_TableName=""dbo.Item"" Source_ColumnName=""Price"" Alias=""UnitPrice"" Expression=""i.Price"" Align=""2"" Filter=""Search"" />
		</Columns>
	</Query>"));

	[Fact]
	public void ModelLoadsItsRecordWithItsRowsNestedAndTheMetaOfEachColumn()
	{
		var model = invoiceModel();
		// LoadData(1) fills @Id_Invoice with 1; the JSON uses lower-case names for tables and
		// columns.
		var json = JObject.Parse(model.SerializeToJson(model.LoadData(1)));

		var invoice = Assert.Single((JArray)json["data"]["invoice"]);
		Assert.Equal("Rossi", (string)invoice["customer"]);
		// The lines are nested under their invoice as set_invoiceline, in the order A1, B2.
		Assert.Equal(new[] { "A1", "B2" }, invoice["set_invoiceline"].Select(l => (string)l["item"]));
		// An int is described as "i(10)", using the precision set in the metadata.
		Assert.Equal("i(10)", (string)json["meta"]["invoice"]["id_invoice"]["type"]);
		Assert.True((bool)json["meta"]["invoice"]["id_invoice"]["identity"]);
		Assert.Equal("s(100)", (string)json["meta"]["invoice"]["customer"]["type"]);
	}

	[Fact]
	public void NewModelRecordHasNoRowsAndTheDefaultsToFillIn()
	{
		var model = invoiceModel();
		// LoadDataAsNew gives no records, only the meta a new record needs.
		var json = JObject.Parse(model.SerializeToJson(model.LoadDataAsNew()));

		Assert.Empty((JArray)json["data"]["invoice"]);
		// The identity key defaults to 0.
		Assert.Equal(0, (int)json["meta"]["invoice"]["id_invoice"]["default"]);
		Assert.False((bool)json["meta"]["invoice"]["customer"]["isnullable"]);
		// Decimals are shown as "d(precision,scale)", here 9 and 2.
		Assert.Equal("d(9,2)", (string)json["meta"]["set_invoiceline"]["qty"]["type"]);
		// The lines' meta leaves out Id_Invoice, the column that links them to their invoice.
		Assert.Null(json["meta"]["set_invoiceline"]["id_invoice"]);
	}

	[Fact]
	public void SavedModelWritesItsNewRecordWithItsRowsAndRunsItsEndStatementsOnTheNewKey()
	{
		var model = invoiceModel();
		// An added invoice with placeholder id 0 and two added lines with quantities 4 and 1.5.
		var ds = model.LoadJson(@"{ ""invoice"": [ { ""$rowstate"": ""Added"", ""id_invoice"": 0, ""customer"": ""Bianchi"",
			""set_invoiceline"": [ { ""$rowstate"": ""Added"", ""line"": 1, ""item"": ""C3"", ""qty"": 4 }, { ""$rowstate"": ""Added"", ""line"": 2, ""item"": ""A1"", ""qty"": 1.5 } ] } ] }");

		// Update answers 3, the rows written: one invoice and its two lines. It gets the model's
		// begin and end statements and parameters, with null as the key.
		Assert.Equal(3, ds.Update(model.ProcedureBegin, model.ProcedureEnd, model.Parameters, null));

		// The identity value the server gave, 2 because the seeded invoice holds 1, is written
		// back into the DataSet.
		Assert.Equal(2, ds.Tables["dbo.Invoice"].Rows[0]["Id_Invoice"]);
		var saved = JObject.Parse(model.SerializeToJson(model.LoadData(2)));
		var invoice = Assert.Single((JArray)saved["data"]["invoice"]);
		// ProcedureEnd ran for the new key: 4 + 1.5 = 5.5.
		Assert.Equal(5.5m, (decimal)invoice["total"]);
		Assert.Equal(new[] { "C3", "A1" }, invoice["set_invoiceline"].Select(l => (string)l["item"]));
	}

	[Fact]
	public void ChangedAndDeletedModelRowsAreSavedByTheirKey()
	{
		var model = invoiceModel();
		var ds = model.LoadJson(@"{ ""invoice"": [ { ""id_invoice"": 1, ""customer"": ""Rossi srl"", ""$originalvalues"": { ""customer"": ""Rossi"" },
			""set_invoiceline"": [ { ""$rowstate"": ""Deleted"", ""line"": 2, ""item"": ""B2"", ""qty"": 2 } ] } ] }");

		// The last argument is the key that ProcedureEnd works on.
		ds.Update(model.ProcedureBegin, model.ProcedureEnd, model.Parameters, 1);

		Assert.Equal("Rossi srl", connection.ExecScalar<string>("Select Customer From dbo.Invoice Where Id_Invoice = 1"));
		Assert.Equal(1, connection.ExecScalar<int>("Select Count(*) From dbo.InvoiceLine Where Id_Invoice = 1"));
		// Total is recomputed from the one line left: qty 1.
		Assert.Equal(1m, connection.ExecScalar<decimal>("Select Total From dbo.Invoice Where Id_Invoice = 1"));

		// A deleted record with its deleted rows: the rows go first, so the foreign key holds.
		var gone = model.LoadJson(@"{ ""invoice"": [ { ""$rowstate"": ""Deleted"", ""id_invoice"": 1, ""customer"": ""Rossi srl"",
			""set_invoiceline"": [ { ""$rowstate"": ""Deleted"", ""line"": 1, ""item"": ""A1"", ""qty"": 1 } ] } ] }");
		// Called without end statements. It answers 2: one line deleted and then its invoice.
		Assert.Equal(2, gone.Update());
		Assert.Equal(0, connection.ExecScalar<int>("Select Count(*) From dbo.Invoice"));
	}

	[Fact]
	public void ValidationEntityIsTheRowOfTheKeyGiven()
	{
		// GetVE finds the Item row by key through CacheDefinition's metadata; ToJson gives
		// lower-case names.
		var row = JObject.Parse(ValidationEntity.GetVE("Item", "B2").ToJson());
		// A date of the key is written into the query as ToSqlLiteral gives it ('20240410'); the row's, as a parameter.
		connection.ExecNonQuery("Create Table dbo.Cambio (Cd_VL NVarChar(3) Not Null, Data DateTime Not Null, Cambio Decimal(9,2) Not Null, Primary Key (Cd_VL, Data));"
			+ " Insert Into dbo.Cambio Values (N'USD', @Data, 1.08)", new SqlParameter("@Data", new DateTime(2024, 4, 10)));

		// B2 is the seeded Panettone.
		Assert.Equal("Panettone", (string)row["name"]);
		// A key with no row answers null.
		Assert.Null(ValidationEntity.GetVE("Item", "Z9"));
		// A two-column key with a date; the answer can be indexed by column name, and ?. keeps a
		// missing row from throwing.
		Assert.Equal(1.08m, ValidationEntity.GetVE("Cambio", "USD", new DateTime(2024, 4, 10))?["cambio"]);
	}

	[Fact]
	public void QueryRowsAreFilteredAndOrderedByTheirODataOptions()
	{
		var query = itemsQuery();
		// The filter uses the alias: A1 (price 2) fails gt 5, C3 (9) is named Vino, and only B2
		// (12, Panettone) passes both.
		var json = JObject.Parse(query.SerializeToJson_Data(query.LoadData("UnitPrice gt 5 and startswith(Name,'P')", "Name desc")));

		var items = (JArray)json["data"]["items"];
		Assert.Equal(new[] { "B2" }, items.Select(i => (string)i["Code"]));
		// The price comes back under the alias UnitPrice.
		Assert.Equal(12m, (decimal)items[0]["UnitPrice"]);
		// With no filter, Name descending gives Vino, Panettone, Pane, that is C3, B2, A1.
		Assert.Equal(new[] { "C3", "B2", "A1" }, ((JArray)JObject.Parse(query.SerializeToJson_Data(query.LoadData(null, "Name desc")))["data"]["items"]).Select(i => (string)i["Code"]));
	}

	[Fact]
	public void QueryMetaNamesEachColumnWithItsTypeCaptionAndFilterMode()
	{
		var query = itemsQuery();
		// The meta of the query's only table, items.
		var meta = (JObject)JObject.Parse(query.SerializeToJson_Meta(query.LoadData(null, null)))["meta"]["items"];

		// Columns keep their declared order, with the alias in place of Price.
		Assert.Equal(new[] { "Code", "Name", "UnitPrice" }, meta.Properties().Select(p => p.Name));
		Assert.Equal("Codice", (string)meta["Code"]["caption"]);
		Assert.Equal("s(40)", (string)meta["Code"]["type"]);
		// A nullable column's type ends in "|n".
		Assert.Equal("d(9,2)|n", (string)meta["UnitPrice"]["type"]);
		// Name has no Filter attribute yet reports Search, the same as UnitPrice, whose Search is
		// given.
		Assert.Equal((int)QueryDefinition.FilterMode.Search, (int)meta["Name"]["filtermode"]);
		Assert.Equal((int)QueryDefinition.FilterMode.Search, (int)meta["UnitPrice"]["filtermode"]);
	}

	[Fact]
	public void QuerySuggestFindsTheTextInItsSuggestColumns()
	{
		var query = itemsQuery();
		// "ane" is found in Pane and Panettone, and the filter below 10 leaves A1 (2) and drops B2
		// (12). The last argument, 6, caps the rows.
		var suggest = query.SerializeToJson_Suggest(query.LoadDataForSuggest("ane", "UnitPrice lt 10", 6));

		// UIColumns are the columns marked Suggest, and PKColumns the key.
		Assert.Equal(new[] { "Code", "Name" }, suggest.UIColumns);
		Assert.Equal(new[] { "Code" }, suggest.PKColumns);
		Assert.Equal(new[] { "A1" }, JArray.Parse(suggest.Data).Select(i => (string)i["Code"]));
		// "P" matches two names, but a cap of 1 leaves one row.
		Assert.Single(JArray.Parse(query.SerializeToJson_Suggest(query.LoadDataForSuggest("P", null, 1)).Data));
	}

	[Fact]
	public void DefinitionsRefuseWhatTheyCannotRun()
	{
		// A Select holding anything but SELECT statements is refused with this message.
		Assert.Equal("Only SelectStatement allowed.", Assert.Throws<Exception>(() => ModelDefinition.Load(write("Bad.model.xml",
			"<Model><Select>Select * From dbo.Invoice; Delete From dbo.InvoiceLine</Select></Model>"))).Message);
		// OData options name columns by alias, so the source name Price is unknown and LoadData
		// throws an ODataException.
		Assert.ThrowsAny<Microsoft.OData.ODataException>(() => itemsQuery().LoadData("Price gt 5", null));
	}
}

/// <summary>
/// Part 020's site (apps/ErpWeb, with 014 as its web module) started in the web host on a company database of the SQL
/// Server stand-in: the schema the site ships (App_Data/ADB.sql) and the test's own rows, no licence entry among them.
/// The installed app's settings file (WAppSettings.config) names the test's database, as the installer writes it.
/// </summary>
[Collection("SQL Server stand-in")]
public class Part020SiteTests : IClassFixture<Part020SiteTests.ErpSite>
{
	/// <summary>
	/// The shared SQL Server, used to read ADB_System directly.
	/// </summary>
	private readonly SqlServerFixture server;
	private readonly ErpSite site;

	public Part020SiteTests(SqlServerFixture server, ErpSite site)
	{
		this.server = server;
		this.site = site;
		// Called for every test, but Start returns at once when the host is already running, so
		// the class builds the database and host once.
		site.Start(server);
	}

	/// <summary>A copy of the site whose bin/ is the one apps/ErpWeb's project makes, served by stubs/WebHost on a free port.</summary>
	public sealed class ErpSite : IDisposable
	{
		/// <summary>
		/// The company database's name, fixed so the cross-database join in the sign-in test can
		/// name it.
		/// </summary>
		public const string Database = "ADB_P020";
		/// <summary>
		/// The whole Authorization header value: the scheme word, a space and base64 credentials.
		/// </summary>
		public const string RestUser = "TornenixRest dGVzdHVzZXI6cHdk"; // testuser:pwd
		private readonly string folder = Path.Combine(Path.GetTempPath(), "ErpWeb-" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Null until Start has run; once set, it is what makes later Start calls return at once.
		/// </summary>
		private System.Diagnostics.Process host;
		/// <summary>
		/// True only when Start created ADB_System, the only case in which Dispose drops it.
		/// </summary>
		private bool systemMade;
		/// <summary>
		/// Set at the end of Start, after the host has said it is listening.
		/// </summary>
		public string Url;
		public string ConnectionString;

		/// <summary>
		/// CallerFilePath gives this source file's path at compile time. Two levels up then
		/// apps/ErpWeb, so "&lt;root&gt;/tests/Part020Tests.cs" gives "&lt;root&gt;/apps/ErpWeb".
		/// </summary>
		private static string siteSource([System.Runtime.CompilerServices.CallerFilePath] string file = "")
			=> Path.Combine(Path.GetDirectoryName(Path.GetDirectoryName(file)), "apps", "ErpWeb");

		public void Start(SqlServerFixture server)
		{
			// A second call does nothing, so the database is created only once.
			if (host != null) return;
			ConnectionString = server.ConnectionString(Database);
			using (var master = new System.Data.SqlClient.SqlConnection(server.ConnectionString("master")))
			{
				master.Open();
				// Create Database throws if the database already exists.
				new System.Data.SqlClient.SqlCommand("Create Database " + Database, master).ExecuteNonQuery();
			}
			using (var conn = new System.Data.SqlClient.SqlConnection(ConnectionString))
			{
				conn.Open();
				// The site's schema script runs first, then the rows the tests need, on one
				// connection and in this order.
				foreach (var sql in new[] {
					File.ReadAllText(Path.Combine(siteSource(), "App_Data", "ADB.sql")),
					// testuser, password "pwd" (its SHA-256), a REST client with web access.
					"Insert Into Operatore (Cd_Operatore, Password, IsRestClient, DranotraWebAccess) Values ('testuser', 'A1159E9DF3670D549D04524532629F5477CEB7DEEC9B45E47E8C009506ECB2C8', 1, 1)",
					"Insert Into Preferenza (GDPR_Enabled) Values (0)",
					"Insert Into VL (Cd_VL, Descrizione) Values ('EUR', 'Euro')",
					"Insert Into VL (Cd_VL, Descrizione) Values ('USD', 'Dollaro USA')",
					"Insert Into VL (Cd_VL, Descrizione) Values ('CHF', 'Franco svizzero')" })
					new System.Data.SqlClient.SqlCommand(sql, conn).ExecuteNonQuery();
				// The sessions' tables in ADB_System, which belongs to the server: made here (and dropped at the end) unless another test has.
				systemMade = (int)new System.Data.SqlClient.SqlCommand("Select Count(*) From sys.databases Where name = 'ADB_System'", conn).ExecuteScalar() == 0;
				// Created only when the count above found none.
				if (systemMade) new System.Data.SqlClient.SqlCommand("Create Database ADB_System", conn).ExecuteNonQuery();
				// The same connection moves to ADB_System to check for and create the sessions'
				// tables.
				conn.ChangeDatabase("ADB_System");
				// Object_Id is NULL when the table does not exist, which comes back as DBNull, so
				// the script runs only once.
				if (new System.Data.SqlClient.SqlCommand("Select Object_Id('rst.Sessions')", conn).ExecuteScalar() is DBNull)
					new System.Data.SqlClient.SqlCommand(File.ReadAllText(Path.Combine(siteSource(), "App_Data", "ADB_System.sql")), conn).ExecuteNonQuery();
			}

			string source = siteSource();
			// The build records the path of the site's bin folder in the ErpWebSite assembly
			// attribute. Single throws if that attribute is missing or repeated.
			string bin = Path.GetDirectoryName(typeof(ErpSite).Assembly.GetCustomAttributes<AssemblyMetadataAttribute>().Single(a => a.Key == "ErpWebSite").Value);
			Directory.CreateDirectory(Path.Combine(folder, "bin"));
			Directory.CreateDirectory(Path.Combine(folder, "Elements", "Library"));
			// The three files of the site's root that the host needs.
			foreach (var name in new[] { "Web.config", "Global.asax", "Issue.aspx" })
				File.Copy(Path.Combine(source, name), Path.Combine(folder, name));
			// Only the top-level files of bin are copied.
			foreach (var file in Directory.GetFiles(bin))
				File.Copy(file, Path.Combine(folder, "bin", Path.GetFileName(file)));
			// The settings file names the connection string of this class's database.
			File.WriteAllText(Path.Combine(folder, "WAppSettings.config"), $"<wappSettings sqlDb=\"{ConnectionString}\" />");
			// A script the web module serves in the web-module test.
			File.WriteAllText(Path.Combine(folder, "Elements", "Library", "hello.js"), "function hello() { return 'ciao'; }\n");

			// The first port from 41400 to 41409 that can be bound; First throws
			// InvalidOperationException if none is free.
			int port = Enumerable.Range(41400, 10).First(free);
			// Runs WebHost.exe under mono from the test output folder, with the site folder and
			// the port as arguments; standard output is redirected so its first line can be read.
			host = System.Diagnostics.Process.Start(new System.Diagnostics.ProcessStartInfo("mono", $"\"{Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "WebHost.exe")}\" \"{folder}\" {port}")
			{
				UseShellExecute = false,
				RedirectStandardOutput = true,
			});
			// Waits for the host's first line; a null means the host closed its output without
			// writing one.
			string line = host.StandardOutput.ReadLine();
			if (line == null || !line.StartsWith("WebHost: listening on"))
				throw new InvalidOperationException("The web host did not start: " + line);
			Url = $"http://localhost:{port}/";
		}

		private static bool free(int port)
		{
			// Binds loopback on the port to see if it is free; finally releases it again so the
			// host can take it.
			var probe = new System.Net.Sockets.TcpListener(System.Net.IPAddress.Loopback, port);
			try { probe.Start(); return true; }
			catch (System.Net.Sockets.SocketException) { return false; }
			finally { probe.Stop(); }
		}

		/// <summary>Status, headers and body of a request.</summary>
		public (int Status, System.Net.WebHeaderCollection Headers, string Body) Send(string method, string path, params (string Name, string Value)[] headers)
		{
			var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Url + path);
			request.Method = method;
			// Redirects are not followed, so a test can read the 302 answer's Location.
			request.AllowAutoRedirect = false;
			// 180000 ms, three minutes.
			request.Timeout = 180000;
			foreach (var (name, value) in headers)
				request.Headers[name] = value;
			System.Net.HttpWebResponse response;
			try { response = (System.Net.HttpWebResponse)request.GetResponse(); }
			catch (System.Net.WebException e) when (e.Response != null) { response = (System.Net.HttpWebResponse)e.Response; }
			using (response)
			using (var reader = new StreamReader(response.GetResponseStream()))
				return ((int)response.StatusCode, response.Headers, reader.ReadToEnd());
		}

		/// <summary>A step of the sign-in page's handshake: the form field "handshake" posted to the page, as its script does.</summary>
		public (int Status, string Cookie, string Body) Handshake(string value)
		{
			// The sign-in handshake is posted to index.html itself.
			var request = (System.Net.HttpWebRequest)System.Net.WebRequest.Create(Url + "index.html");
			request.Method = "POST";
			request.ContentType = "application/x-www-form-urlencoded";
			request.Timeout = 180000;
			// The value is URL-escaped into the form field handshake.
			byte[] body = System.Text.Encoding.UTF8.GetBytes("handshake=" + Uri.EscapeDataString(value));
			using (var stream = request.GetRequestStream()) stream.Write(body, 0, body.Length);
			System.Net.HttpWebResponse response;
			try { response = (System.Net.HttpWebResponse)request.GetResponse(); }
			catch (System.Net.WebException e) when (e.Response != null) { response = (System.Net.HttpWebResponse)e.Response; }
			using (response)
			using (var reader = new StreamReader(response.GetResponseStream()))
				return ((int)response.StatusCode, response.Headers["Set-Cookie"], reader.ReadToEnd());
		}

		public void Dispose()
		{
			// Kills the host only if it is still running, then waits up to 5 seconds for it to
			// end.
			if (host != null && !host.HasExited) host.Kill();
			host?.WaitForExit(5000);
			// A file the host still holds must not make Dispose throw.
			try { Directory.Delete(folder, true); } catch (IOException) { } catch (UnauthorizedAccessException) { }
			// ADB_System is dropped only when this fixture created it.
			if (!systemMade) return;
			// Pooled connections to ADB_System would keep it in use and block Drop Database.
			System.Data.SqlClient.SqlConnection.ClearAllPools();
			using (var conn = new System.Data.SqlClient.SqlConnection(ConnectionString))
			{
				conn.Open();
				// Moves to master, since a database that the connection is using cannot be
				// dropped.
				conn.ChangeDatabase("master");
				new System.Data.SqlClient.SqlCommand("Drop Database ADB_System", conn).ExecuteNonQuery();
			}
		}
	}

	[Fact]
	public void BrowserSignsInThroughTheHandshakeAsFarAsTheSessionsStart()
	{
		// Without a cookie, index.html answers 401 with the sign-in page.
		var page = site.Send("GET", "index.html");
		// Writes the user and password into a handshake step and returns that same step object.
		Func<string, string, JObject, JObject> credentials = (user, password, step) => { step["Username"] = user; step["Password"] = password; return step; };
		// "[]" starts a handshake, and its answer is sent back with the right credentials: this is
		// the sign-in.
		var signIn = site.Handshake(credentials("testuser", "pwd", JObject.Parse(site.Handshake("[]").Body)).ToString());
		// A new handshake followed by three wrong passwords, each reply posted as the next step,
		// giving four steps in all.
		var steps = new List<JObject> { JObject.Parse(site.Handshake("[]").Body) };
		for (int i = 0; i < 3; i++)
			steps.Add(JObject.Parse(site.Handshake(credentials("testuser", "wrong", steps[steps.Count - 1]).ToString()).Body));
		// A fresh handshake with the right password after the failures.
		var again = site.Handshake(credentials("testuser", "pwd", JObject.Parse(site.Handshake("[]").Body)).ToString());
		// The session id is 32 lower-case hex digits from the cookie; an empty string if there is
		// no cookie.
		string sessionId = System.Text.RegularExpressions.Regex.Match(signIn.Cookie ?? "", "TornenixErpSessionCookie=([0-9a-f]{32})").Groups[1].Value;

		// The sign-in page: the form and its script in place of the page's markers.
		Assert.Equal(401, page.Status);
		Assert.Contains("name=\"Username\"", page.Body);
		Assert.Contains("handshake=", page.Body);
		// No script marker is left unreplaced.
		Assert.DoesNotContain("/*%SCRIPT%*/", page.Body);
		// Credentials asked again after each wrong password, with the captcha's image from the third.
		Assert.All(steps, s => Assert.Equal(1, (int)s["Level"]));
		// Only the fourth step, after the third wrong password, carries a PNG captcha.
		Assert.Equal(new[] { false, false, false, true }, steps.Select(s => ((string)s["Image"]).StartsWith("data:image/png")));
		// A fresh handshake after the failures asks for the captcha too, even with the right password.
		Assert.Equal(401, again.Status);
		Assert.StartsWith("data:image/png", (string)JObject.Parse(again.Body)["Image"]);
		// Signed in: the session is written, then its start runs the database's own asp_ors2Init, which the stand-in lacks.
		Assert.Equal(500, signIn.Status);
		using (var conn = new SqlConnection(server.ConnectionString("ADB_System")))
		{
			conn.Open();
			// Joins the session to the company database's Operatore to confirm it belongs to
			// testuser.
			Assert.Equal("testuser", conn.ExecScalar<string>("Select Cd_Operatore From rst.Sessions S Join ADB_P020..Operatore O On O.Id_Operatore = S.IdUser Where SessionId = @id", sessionId.ToSqlParameter("@id")));
			// The same user under an id this site's memory doesn't hold: read from rst.Sessions.
			conn.ExecNonQuery("Insert Into rst.Sessions (SessionId, [Database], IdUser, Language, Data) Select @copy, [Database], IdUser, Language, Data From rst.Sessions Where SessionId = @id",
				sessionId.ToSqlParameter("@id"), new string('f', 32).ToSqlParameter("@copy"));
			// Two more, last checked two minutes ago (the user's LastDbUpdate, kept in Data), the second idle longer than the session's timeout.
			var data = JObject.Parse(conn.ExecScalar<string>("Select Data From rst.Sessions Where SessionId = @id", sessionId.ToSqlParameter("@id")));
			// Set two minutes back, so the next request finds the session checked more than a
			// minute ago.
			data["LastDbUpdate"] = DateTime.Now.AddMinutes(-2);
			// The copy 'd' was last accessed 2 minutes ago and 'c' 30 minutes ago.
			foreach (var (copy, idle) in new[] { ('d', -2), ('c', -30) })
				conn.ExecNonQuery("Insert Into rst.Sessions (SessionId, [Database], IdUser, Language, Data, LastAccess) Select @copy, [Database], IdUser, Language, @data, DateAdd(Minute, @idle, GetDate()) From rst.Sessions Where SessionId = @id",
					sessionId.ToSqlParameter("@id"), new string(copy, 32).ToSqlParameter("@copy"), data.ToString().ToSqlParameter("@data"), idle.ToSqlParameter("@idle"));
		}
		// A request of the session, and of its copy, is the operator's: the licence check sends it to Issue.aspx; an unknown one signs in.
		Assert.Equal("/Issue.aspx", site.Send("GET", "index.html", ("Cookie", "TornenixErpSessionCookie=" + sessionId)).Headers["Location"]);
		Assert.Equal("/Issue.aspx", site.Send("GET", "index.html", ("Cookie", "TornenixErpSessionCookie=" + new string('f', 32))).Headers["Location"]);
		// A session id that no row holds answers 401.
		Assert.Equal(401, site.Send("GET", "index.html", ("Cookie", "TornenixErpSessionCookie=" + new string('e', 32))).Status);
		// The second request of each finds it in memory, checked over a minute ago: the row is checked again. The request is
		// counted, or the session idle past its timeout (the LastAccess before the check) is ended and the request signs in.
		var checks = new[] { 'd', 'c' }.SelectMany(copy => new[] { 1, 2 }.Select(_ => site.Send("GET", "index.html", ("Cookie", "TornenixErpSessionCookie=" + new string(copy, 32))))).ToList();
		// Each answer becomes its Location, or its status when there is none. Only the second
		// request of 'c' signs in again.
		Assert.Equal(new[] { "/Issue.aspx", "/Issue.aspx", "/Issue.aspx", "401" }, checks.Select(a => a.Headers["Location"] ?? a.Status.ToString()));
		using (var conn = new SqlConnection(server.ConnectionString("ADB_System")))
		{
			conn.Open();
			// The 'd' row counted one request and its LastAccess is within the last minute.
			Assert.Equal(1, conn.ExecScalar<int>("Select RequestTotal From rst.Sessions Where SessionId = @id And LastAccess > DateAdd(Minute, -1, GetDate())", new string('d', 32).ToSqlParameter("@id")));
			// The 'c' row was deleted when its session ended.
			Assert.Equal(0, conn.ExecScalar<int>("Select Count(*) From rst.Sessions Where SessionId = @id", new string('c', 32).ToSqlParameter("@id")));
		}
	}

	[Fact]
	public void QueryCalledWithRestCredentialsIsSignedInThenRefusedByTheLicence()
	{
		// The REST credentials of testuser sent as the Authorization header.
		var refused = site.Send("GET", "Query/VL?$select=Cd_VL,Descrizione", ("Authorization", ErpSite.RestUser));
		// The same user with password "pwd2".
		var wrongPassword = site.Send("GET", "Query/VL?$select=Cd_VL,Descrizione", ("Authorization", "TornenixRest " + Convert.ToBase64String(System.Text.Encoding.UTF8.GetBytes("testuser:pwd2"))));

		// The operator is found and signed in; PermissionERP finds no licence entry and sends the request to Issue.aspx.
		Assert.Equal("/Issue.aspx", refused.Headers["Location"]);
		// No row of the currency table leaks into the redirect's body.
		Assert.DoesNotContain("Franco", refused.Body);
		// A wrong password is answered with 401 and no redirect.
		Assert.Equal(401, wrongPassword.Status);
		Assert.Null(wrongPassword.Headers["Location"]);
	}

	[Fact]
	public void WebModuleServesScriptsBeforeSignInAndAnswersFailuresAsTheScriptAsks()
	{
		// The .ref suffix and version query are how the module serves a script before sign-in.
		var script = site.Send("GET", "Elements/Library/hello.js.ref?v=1");
		// X-Requested-With marks an AJAX call, so failures come back as JSON.
		var missing = site.Send("GET", "Elements/Library/missing.js.ref?v=1", ("X-Requested-With", "XMLHttpRequest"));
		// An HTTP method the module does not handle.
		var unknownMethod = site.Send("PROPFIND", "Elements/Library/hello.js.ref", ("X-Requested-With", "XMLHttpRequest"));

		Assert.Equal(200, script.Status);
		// Scripts are served as JavaScript in UTF-8.
		Assert.Equal("application/javascript; charset=utf-8", script.Headers["Content-Type"]);
		Assert.Equal("function hello() { return 'ciao'; }\n", script.Body);
		Assert.Equal(404, missing.Status);
		var notFound = JObject.Parse(missing.Body);
		// A missing file answers 404 with AppErrorMessage "Not Found" and Type "AjaxException".
		Assert.Equal("Not Found", (string)notFound["AppErrorMessage"]);
		Assert.Equal("AjaxException", (string)notFound["Type"]);
		Assert.Equal(500, unknownMethod.Status);
		// An unhandled method answers 500 with the status name as its message.
		Assert.Equal("InternalServerError", (string)JObject.Parse(unknownMethod.Body)["AppErrorMessage"]);
	}

	/// <summary>
	/// The configuration of the query's data context: the stand-in's database. The ERP configuration (ConfigErp) also
	/// runs the database's own procedure web.asp_ConfigureConnection on each connection, which no part holds.
	/// </summary>
	private class StandInConfig : Tornenix.Configuration.ConfigBase
	{
		/// <summary>
		/// Static, so the last StandInConfig constructed sets the string for every instance.
		/// </summary>
		private static string connectionString;

		/// <summary>
		/// The folder goes to ConfigBase; the connection string goes to the static field.
		/// </summary>
		public StandInConfig(string folder, string cs) : base(folder) { connectionString = cs; }

		/// <summary>
		/// Any folder counts as the solution folder.
		/// </summary>
		protected override bool IsSolutionFolder(string path) => true;
		/// <summary>
		/// The web app path is the folder plus a trailing separator.
		/// </summary>
		protected override string GetWebAppPath(string solutionFolder) => solutionFolder + Path.DirectorySeparatorChar;
		/// <summary>
		/// Every domain, language and application name gets the same connection string.
		/// </summary>
		public override string GetConnectionString(Tornenix.Domain domain, string sqlConnectionLanguage = null, string applicationName = null) => connectionString;
		/// <summary>
		/// No initialization command, so connections run nothing before use.
		/// </summary>
		public override string GetConnectionInitializationCommand() => null;
	}

	[Fact]
	public void QueryControllerAnswersAnODataGetFromTheCompanyDatabase()
	{
		// The instance is not kept; the test needs only that it has been constructed.
		new StandInConfig(Path.GetTempPath(), site.ConnectionString);
		HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/Query/VL", ""), new HttpResponse(new StringWriter()));
		// The controller's Request carries the OData query; ActionGet also receives the same three
		// values as arguments.
		var controller = new Tornenix.ERP.QDM.Controllers.QueryVLController
		{
			Request = new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Get, "http://localhost/Query/VL?$select=Descrizione&$filter=Cd_VL ne 'USD'&$orderby=Descrizione desc"),
		};

		var answer = ((OkNegotiatedContentResult<List<object>>)controller.ActionGet("Descrizione", "Cd_VL ne 'USD'", "Descrizione desc")).Content;

		// USD is left out and the rest sorted by description descending, so Franco svizzero comes
		// before Euro. Cd_VL, the key, is added after the selected column.
		Assert.Equal("[{\"Descrizione\":\"Franco svizzero\",\"Cd_VL\":\"CHF\"},{\"Descrizione\":\"Euro\",\"Cd_VL\":\"EUR\"}]",
			Newtonsoft.Json.JsonConvert.SerializeObject(answer));
	}

	[Fact]
	public void CurrencyModelAndOperatorsAreReadWithEveryColumnThat019Maps()
	{
		new StandInConfig(Path.GetTempPath(), site.ConnectionString);
		HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/Model/VL/CHF", ""), new HttpResponse(new StringWriter()));

		// Load answers ModelData, and its md is the currency model.
		var model = (Tornenix.ERP.CDM.VL.Model)((OkNegotiatedContentResult<Tornenix.Remoting.ModelData>)new Tornenix.ERP.CDM.VL.ModelVLController().Load("CHF")).Content.md;
		List<Operatore> operators;
		// A context built from the connection string, reading the operators directly.
		using (var dc = new DC(site.ConnectionString))
			operators = dc.GetTable<Operatore>().ToList();

		// The insert set only the code and description, so 2 and false are the schema's defaults.
		Assert.Equal(("Franco svizzero", (byte)2, false), (model.VL[0].Descrizione, model.VL[0].DecimaliPrzUn, model.VL[0].Euro));
		// Ts, the row version, is read as well.
		Assert.NotNull(model.VL[0].Ts);
		// testuser's Gruppo and web access, the access set to 1 by Start's insert.
		Assert.Equal(("testuser", false, (byte)1), (operators[0].Cd_Operatore, operators[0].Gruppo, operators[0].DranotraWebAccess));
	}

	[Fact]
	public void CustomerWithoutContactsOpensAndASaveThatFailsTellsTheCaller()
	{
		new StandInConfig(Path.GetTempPath(), site.ConnectionString);
		HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/Model/CF/C000001", ""), new HttpResponse(new StringWriter()));
		// Each mapped column is created with its DbType cut to the type name and size:
		// "NVarChar(80) NOT NULL" gives "NVarChar(80)". Version columns get no extra clause, and
		// generated keys get Identity(1, 1) Primary Key.
		using (var dc = new DC(site.ConnectionString))
		{
			// The tables the customer's model reads, each mapped column nullable unless a value type (then 0 by default).
			foreach (var mt in new[] { typeof(Tornenix.ERP.DBM.CF), typeof(CFContatto), typeof(Tornenix.ERP.DBM.CFDest), typeof(CFEsenzione), typeof(CFPeriodoEscluso),
				typeof(CFSede), typeof(RAEnasarco), typeof(RAAnagrafe), typeof(Nota), typeof(DmsDocument), typeof(CFEx) }.Select(t => dc.Mapping.GetTable(t)))
				dc.ExecuteCommand($"Create Table {mt.TableName} (" + string.Join(", ", mt.RowType.PersistentDataMembers.Where(m => !m.IsAssociation).Select(m => m.MappedName + " "
					+ System.Text.RegularExpressions.Regex.Match(m.DbType, @"^\w+(\([^)]*\))?").Value.Replace("Variant", "Sql_Variant")
					+ (m.IsVersion ? "" : m.IsDbGenerated && m.IsPrimaryKey ? " Identity(1, 1) Primary Key" : m.Type.IsValueType && Nullable.GetUnderlyingType(m.Type) == null ? " Not Null Default 0" : " Null"))) + ")");
			// A customer with only a code and a description, and no rows in the other tables.
			dc.ExecuteCommand("Insert Into CF (Cd_CF, Descrizione) Values ('C000001', 'Rossi')");
		}

		var model = new Tornenix.ERP.CDM.CF.Model();

		// Load by key reports success as a bool.
		Assert.True(model.Load("C000001"));
		// With no contacts, Set_CFContatto is an empty list, not null.
		Assert.Equal(("Rossi", 0), (model.CF[0].Descrizione, model.CF[0].Set_CFContatto.Count));

		// Here the save fails on a destination added twice.
		var edited = new Tornenix.ERP.CDM.CF.Model();
		// ChangeAction 2 is System.Data.Linq's Insert, so the destination is sent as new.
		string destination = "{\"Cd_CF\":\"C000001\",\"Cd_CFDest\":\"001\",\"$ChangeTracker\":{\"ChangeAction\":2}}";
		// The same destination twice under one customer.
		edited.LoadJson("{\"CF\":[{\"Cd_CF\":\"C000001\",\"Set_CFDest\":[" + destination + "," + destination + "]}]}");
		// The duplicate key reaches the caller as System.Data.Linq's DuplicateKeyException.
		Assert.Throws<System.Data.Linq.DuplicateKeyException>(() => edited.Save(false));

		// So does a process's, here adding an activity without its start date.
		var process = new Tornenix.ERP.CDM.GPIstanza.Model();
		// An activity of process 4 marked Insert with no other values.
		process.LoadJson("{\"GPIstanza\":[{\"Id_GPIstanza\":4,\"Set_GPIstanzaAttivita\":[{\"Id_GPIstanza\":4,\"$ChangeTracker\":{\"ChangeAction\":2}}]}]}");
		// The save throws SqlTypeException out to the caller.
		Assert.Throws<System.Data.SqlTypes.SqlTypeException>(() => process.Save(false));
	}

	[Fact]
	public void DocumentTypesCommissionFlagsReadItsCommissionFormulas()
	{
		// Sets up the HttpContext and operator; its offline context is replaced below.
		Part020Tests.requestOf(5, OrsSize.Full, OrsSize.Full);
		using (var dc = new DC(site.ConnectionString))
		{
			// The controller's queries now run on this database instead of on the offline context.
			HttpContext.Current.Items[typeof(DC)] = dc;
			// Commission formulas of document type FVC: line discount "Sconto", first commission
			// "Commessa", second "Provvigione1 + Sconto".
			dc.ExecuteCommand("Create Table DO (Cd_DO Char(3) Not Null Primary Key, ScontoRiga VarChar(1000) Not Null, ProvvigioneRiga_1 VarChar(1000) Not Null, ProvvigioneRiga_2 VarChar(1000) Not Null); "
				+ "Insert Into DO Values ('FVC', 'Sconto', 'Commessa', 'Provvigione1 + Sconto')");

			var flags = new Tornenix.ERP.SCR.CrudDOTes.CrudDOTesController().CheckFormuleForGetScontiProvvigioniRemote("FVC");

			// Each flag says whether a formula names a term. The discount formula does not name
			// Commessa; the first commission names Commessa but not Sconto; the second names
			// Sconto and Provvigione1 but not Commessa. Compared as the anonymous type's ToString,
			// so names and order must match exactly.
			Assert.Equal("{ FormulaScontoUseCommessa = False, FormulaProvvigione1UseCommessa = True, FormulaProvvigione1UseSconto = False, "
				+ "FormulaProvvigione2UseCommessa = False, FormulaProvvigione2UseSconto = True, FormulaProvvigione2UseProvvigione1 = True }",
				flags.GetType().GetProperty("Content").GetValue(flags).ToString());
		}
	}

	[Fact]
	public void DocumentWhoseHeaderCannotBeDeletedKeepsItsRows()
	{
		new StandInConfig(Path.GetTempPath(), site.ConnectionString);
		HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/api/v0/deleteentity/DOTesCicloAttivo", ""), new HttpResponse(new StringWriter()));
		using (var dc = new DC(site.ConnectionString))
		{
			// A row of another table still refers to the document.
			dc.ExecuteCommand("Create Table DoTes (Id_DoTes Int Not Null Primary Key); Create Table SC (Id_DoTes Int Not Null); "
				+ "Create Table DORig (Id_DoTes Int Not Null References DoTes (Id_DoTes)); Insert Into DoTes Values (7); Insert Into SC Values (7); Insert Into DORig Values (7)");

			// DORig still refers to document 7, so deleting its header fails and the answer
			// carries the server's FOREIGN KEY message.
			var answer = ((OkNegotiatedContentResult<string>)new Tornenix.ERP.API.DeleteEntity_V0_Controller().DOTesCicloAttivo("7")).Content;

			Assert.Contains("FOREIGN KEY", answer);
			// SC's row for the document is still there after the failed delete.
			Assert.Equal(1, dc.ExecuteQuery<int>("Select Count(*) From SC").Single());
		}
	}

	[Fact]
	public void CurrencyDeletedThroughItsModelIsGoneAndAnEmptyModelSavedReloadsNoCurrency()
	{
		new StandInConfig(Path.GetTempPath(), site.ConnectionString);
		HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/Model/VL", ""), new HttpResponse(new StringWriter()));
		var controller = new Tornenix.ERP.CDM.VL.ModelVLController();
		// Loads the USD currency.
		var model = (Tornenix.ERP.CDM.VL.Model)((OkNegotiatedContentResult<Tornenix.Remoting.ModelData>)controller.Load("USD")).Content.md;
		// A new ChangeTracker marked Delete replaces the loaded one, so the save deletes the
		// record.
		model.VL[0].ChangeTracker = new ChangeTracker { ChangeAction = System.Data.Linq.ChangeAction.Delete };

		// Delete answers OkResult.
		var deleted = controller.Delete(model);
		var saved = controller.ModelSave(null, new Tornenix.ERP.CDM.VL.Model { VL = new List<Tornenix.ERP.CDM.VL.VL>() }, true, true);

		Assert.IsType<OkResult>(deleted);
		// Load of a key with no row answers NotFoundResult.
		Assert.IsType<NotFoundResult>(controller.Load("USD"));
		// The result's type is not known here, so its Content and the content's model are read by
		// reflection.
		object content = saved.GetType().GetProperty("Content").GetValue(saved);
		// The empty model saved reloads with no currencies.
		Assert.Empty(((Tornenix.ERP.CDM.VL.Model)content.GetType().GetProperty("model").GetValue(content)).VL);
	}
}
