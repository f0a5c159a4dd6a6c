using System;
using System.Collections.Generic;
using System.Data.Common;
using System.Data.Linq.Mapping;
using System.Data.Linq.SqlClient;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Web;
using System.Web.Http;
using System.Web.Http.Results;
using Tornenix;
using Tornenix.DBM;
using Tornenix.ERP;
using Tornenix.ERP.DBM;
using Tornenix.QDM;
using Tornenix.Web;
using Xunit;
using CdmVBReparto = Tornenix.ERP.CDM.VBReparto;

namespace Tests;

public class Part020Tests
{
	/// <summary>
	/// The ERP data context for a server that is never reached: it names its provider, so LINQ to SQL
	/// builds commands without opening the connection (as in Part019Tests).
	/// </summary>
	[Provider(typeof(Sql2008Provider))]
	private class OfflineDC : DC
	{
		public OfflineDC(bool objectTrackingEnabled = false, params LambdaExpression[] expressions)
			: base("Data Source=localhost;Initial Catalog=ADB_Test;Integrated Security=true", objectTrackingEnabled, false, expressions) { }
	}

	private static string oneLine(DbCommand cmd)
		=> string.Join(" ", cmd.CommandText.Split(new[] { '\r', '\n' }, StringSplitOptions.RemoveEmptyEntries));

	private static T content<T>(IHttpActionResult result) => ((OkNegotiatedContentResult<T>)result).Content;

	/// <summary>The answer of an action that answers an anonymous type, or one of its members.</summary>
	private static object member(object o, string name) => o.GetType().GetProperty(name).GetValue(o);

	/// <summary>
	/// A request of operator idUser, whose rows of customers/suppliers and of document types are
	/// restricted as given (the sizes ErpUser otherwise reads from the database once), with the
	/// request's cached context (DC.Current) an offline one.
	/// </summary>
	private static OfflineDC requestOf(int idUser, OrsSize cfRows, OrsSize doRows)
	{
		HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/", ""), new HttpResponse(new StringWriter()));
		var user = new Tornenix.Web.ErpUser("tester", 0, 1, idUser) { LanguageLCID = 1040 };
		typeof(Tornenix.Web.ErpUser).GetField("orsCFSize", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(user, cfRows);
		typeof(Tornenix.Web.ErpUser).GetField("orsDOSize", BindingFlags.NonPublic | BindingFlags.Instance).SetValue(user, doRows);
		HttpContext.Current.User = user;
		var dc = new OfflineDC();
		HttpContext.Current.Items[typeof(DC)] = dc;
		return dc;
	}

	#region Query controllers

	private class OrdersQuery : Tornenix.ERP.QDM.Controllers.QueryDOCicloAttivoOrdiniController
	{
		public IQueryable<Tornenix.ERP.QDM.DOCicloAttivoOrdini> Data(DC dc) => GetData(dc);
	}

	private class GroupsQuery : Tornenix.ERP.QDM.Controllers.QueryARGruppo2Controller
	{
		public IQueryable Query(DC dc, string select, string filter, string orderby, int? top) => BuildQry(dc, ref select, filter, orderby, null, top);
	}

	[Fact]
	public void QueryControllerProjectsTheOperatorsOrderTypesWithTheirDescriptions()
	{
		var dc = requestOf(5, OrsSize.Full, OrsSize.Some);
		var cmd = dc.GetCommand(new OrdersQuery().Data(dc));
		var sql = oneLine(cmd);

		Assert.Contains("FROM [dbo].[DO] AS [t0] INNER JOIN [dbo].[OrsDO2] AS [t1] ON (@p0 = [t1].[Id_Operatore]) AND ([t0].[Cd_DO] = [t1].[Cd_DO])", sql);
		Assert.Contains("[t2].[Descrizione] AS [Ref_DOTipoDocumento_Descrizione]", sql);
		Assert.Contains("[t3].[Descrizione] AS [Ref_DOTipoCF_Descrizione]", sql);
		Assert.EndsWith("WHERE ([t0].[TipoDocumento] = @p1) AND ([t0].[CliFor] = @p2)", sql);
		Assert.Equal(new object[] { 5, "O", "C" }, cmd.Parameters.Cast<DbParameter>().Select(p => p.Value).ToArray());
	}

	[Fact]
	public void OperatorWithoutRightsOnDocumentTypesGetsNoRows()
	{
		var dc = requestOf(5, OrsSize.Full, OrsSize.Empty);
		var cmd = dc.GetCommand(new OrdersQuery().Data(dc));

		Assert.DoesNotContain("OrsDO2", cmd.CommandText);
		Assert.EndsWith("AND (@p2 = 1)", oneLine(cmd));
		Assert.Equal(0, Convert.ToInt32(cmd.Parameters["@p2"].Value));
	}

	[Fact]
	public void ODataOptionsOfAQueryBecomeItsWhereOrderAndTopWithTheKeyAddedToTheSelection()
	{
		using (var dc = new OfflineDC())
		{
			var cmd = dc.GetCommand(new GroupsQuery().Query(dc, "Descrizione", "Cd_ARGruppo1 eq 'A01'", "Descrizione desc", 10));
			var sql = oneLine(cmd);

			Assert.StartsWith("SELECT [t1].[Descrizione], [t1].[Cd_ARGruppo1], [t1].[Cd_ARGruppo2] FROM ( SELECT TOP (10) ", sql.Replace("     ", " "));
			Assert.Contains("FROM [dbo].[ARGruppo2] AS [t0]", sql);
			Assert.Contains("WHERE [t0].[Cd_ARGruppo1] = @p0", sql);
			Assert.EndsWith("ORDER BY [t1].[Descrizione] DESC", sql);
			Assert.Equal("A01", cmd.Parameters["@p0"].Value);
		}
	}

	[Fact]
	public void QueryMetadataTellsTheGridItsCaptionKeyFrozenColumnsAndEachColumnsFilter()
	{
		var meta = content<QueryMetadataResult>(new Tornenix.ERP.QDM.Controllers.QueryARGruppo2Controller().GetMetadata());

		Assert.Equal("Articoli - Tabella Gruppi", meta.Caption);
		Assert.Equal(1, meta.BlockedCols);
		Assert.Equal(new[] { "Cd_ARGruppo1", "Cd_ARGruppo2" }, meta.PrimaryKeys);
		Assert.Equal(FilterMode.Equal, meta.ColumnsDef["Cd_ARGruppo2"].FilterMode);
		Assert.Equal("% Sconto", meta.ColumnsDef["Sconto"].Caption);
	}

	[Fact]
	public void CombinedFilterModesReachTheGridAsGiven()
	{
		var meta = content<QueryMetadataResult>(new Tornenix.ERP.DORRANOR.Controllers.QueryCFForController().GetMetadata());

		var mode = meta.ColumnsDef["Cd_CFGruppo2"].FilterMode;
		Assert.True(mode.HasFlag(FilterMode.Single) && mode.HasFlag(FilterMode.Toggle));
		Assert.NotEqual(FilterMode.Single, mode);
	}

	#endregion

	/// <summary>The site's controllers are those of the library (the test run also loads assemblies a site doesn't have).</summary>
	private class LibraryAssemblies : System.Web.Http.Dispatcher.IAssembliesResolver
	{
		public ICollection<Assembly> GetAssemblies() => new[] { typeof(LibraryController).Assembly };
	}

	[Fact]
	public void ActionsMarkedForRemoteCallsAreRoutedAtTheirNameUnderTheControllersPrefix()
	{
		var config = new HttpConfiguration();
		config.Services.Replace(typeof(System.Web.Http.Dispatcher.IAssembliesResolver), new LibraryAssemblies());
		config.MapHttpAttributeRoutes();
		config.EnsureInitialized();

		var route = config.Routes.GetRouteData(new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, "http://localhost/Library/DocumentoEvaso"));
		Assert.NotNull(route);
		var subRoute = Assert.Single((IEnumerable<System.Web.Http.Routing.IHttpRouteData>)route.Values["MS_SubRoutes"]);
		Assert.Equal("Library/DocumentoEvaso", subRoute.Route.RouteTemplate);
		var action = Assert.Single((System.Web.Http.Controllers.HttpActionDescriptor[])subRoute.Route.DataTokens["actions"]);
		Assert.Equal(typeof(LibraryController), action.ControllerDescriptor.ControllerType);
		Assert.Equal(new[] { System.Net.Http.HttpMethod.Post }, action.SupportedHttpMethods);
		Assert.Null(config.Routes.GetRouteData(new System.Net.Http.HttpRequestMessage(System.Net.Http.HttpMethod.Post, "http://localhost/Library/NoSuchAction")));
	}

	#region CDM models

	private static CdmVBReparto.Model loadedModel()
	{
		var model = new CdmVBReparto.Model();
		Assert.True(model.LoadJson("{\"VBReparto\":[{\"Cd_VBReparto\":\"7\",\"Descrizione\":\"Banco salumi  \",\"Cd_Aliquota\":\" \"}]}"));
		return model;
	}

	[Fact]
	public void ModelLoadedFromJsonFitsItsValuesToTheColumnsAndKnowsItsKey()
	{
		var model = loadedModel();
		var reparto = Assert.Single(model.VBReparto);

		Assert.Equal("7 ", reparto.Cd_VBReparto);
		Assert.Equal("Banco salumi", reparto.Descrizione);
		Assert.Null(reparto.Cd_Aliquota);
		var where = Assert.Single(model.BuildRootEntityWhere());
		Assert.Equal("VBReparto", where.RootEntityName);
		Assert.Equal(new object[] { "7 " }, where.PKs);
	}

	[Fact]
	public void ModelEntityChangedAfterLoadingGivesBackItsOriginal()
	{
		var reparto = loadedModel().VBReparto[0];

		reparto.Descrizione = "Gastronomia";

		Assert.True(reparto.IsMemberModified(x => x.Descrizione));
		var original = reparto.GetOriginalEntity();
		Assert.IsType<CdmVBReparto.VBReparto>(original);
		Assert.Equal("Banco salumi", original.Descrizione);
		Assert.Equal("7 ", original.Cd_VBReparto);
		Assert.Equal("Gastronomia", reparto.Descrizione);
	}

	[Fact]
	public void EntityHoldingItsOwnValuesGivesBackItsOriginalToo()
	{
		var note = new Tornenix.ERP.CDM.CF.Note { Cd_CF = "C000001", Id_Nota = 3, Nota = "Consegna al mattino" };
		note.MarkAsUnchanged();
		note.StartTracking();

		note.Nota = "Consegna al pomeriggio";

		var original = note.GetOriginalEntity();
		Assert.Equal("Consegna al mattino", original.Nota);
		Assert.Equal("C000001", original.Cd_CF);
		Assert.Equal(3, original.Id_Nota);
		Assert.NotSame(note.ChangeTracker, original.ChangeTracker);
	}

	[Fact]
	public void ModelChecksReportTheFailingConstraintByName()
	{
		var reparto = new CdmVBReparto.VBReparto { Cd_VBReparto = "  ", Descrizione = "Senza codice" };

		var messages = reparto.ValidateChecks(null, new CdmVBReparto.SaveCtx());

		Assert.Equal(new[] { "CK_VbReparto_Cd_VbReparto" }, messages);
	}

	[Fact]
	public void ModelWithMoreThanOneRootRecordCannotBeReloadedByKey()
	{
		var model = loadedModel();
		model.VBReparto.Add(new CdmVBReparto.VBReparto { Cd_VBReparto = "8" });

		Assert.Throws<Exception>(() => model.BuildRootEntityWhere());
	}

	#endregion

	#region Screens

	[Fact]
	public void HomeSearchLooksForTheTextInCodesAndNamesOfCustomersAndItems()
	{
		var dc = requestOf(5, OrsSize.Full, OrsSize.Full);
		var found = member(new Tornenix.ERP.SCR.MainHomeFull.MainHomeFullController().SearchCF("ROSSI"), "Content");

		var cf = dc.GetCommand((IQueryable)member(found, "CF"));
		var ar = dc.GetCommand((IQueryable)member(found, "AR"));

		Assert.StartsWith("SELECT TOP (6) [t0].[Cd_CF], [t0].[Descrizione] FROM [dbo].[CF] AS [t0] WHERE ([t0].[Cd_CF] LIKE @p0) OR ([t0].[Descrizione] LIKE @p1)", oneLine(cf));
		Assert.Equal("%ROSSI%", cf.Parameters["@p0"].Value);
		Assert.Contains("FROM [dbo].[AR] AS [t0]", oneLine(ar));
	}

	[Fact]
	public void PolicyEditorListsOperatorsWithWebAccessLeavingOutTheFirmsOwnAccount()
	{
		var dc = requestOf(5, OrsSize.Full, OrsSize.Full);
		var operators = (IQueryable)member(new Tornenix.ERP.SCR.CrudPolicyEditor.CrudPolicyEditorController().GetOperatori(), "Content");

		var cmd = dc.GetCommand(operators);
		var sql = oneLine(cmd);

		Assert.Contains("[t0].[Role]", sql);
		Assert.Contains("[t0].[RoleDesc]", sql);
		Assert.Contains("WHERE ([t0].[DranotraWebAccess] > @p0) AND ([t0].[Role] <> @p1)", sql);
		Assert.Equal((byte)Tornenix.ADB.WebRole.Ditta, Convert.ToByte(cmd.Parameters["@p1"].Value));
		Assert.Contains("ORDER BY [t0].[Role] DESC, [t0].[Descrizione]", sql);
	}

	[Fact]
	public void CoreSettingsEndpointsAnswerWhatTheApplicationHandedIn()
	{
		string saved = null;
		PAL.Init(null, null, () => "user", () => "perm", null, null, null, null, null, null, null, null, null,
			() => "{\"theme\":\"dark\"}", text => { saved = text; return true; }, null, null);
		var core = new TelsaVel.CoreController();

		Assert.Equal("{\"theme\":\"dark\"}", content<string>(core.PrefLoad()));
		Assert.True(content<bool>(core.PrefSave("{\"theme\":\"light\"}")));
		Assert.Equal("{\"theme\":\"light\"}", saved);
		Assert.Equal("perm", content<object>(core.PermLoad()));
	}

	#endregion

	#region Mailer

	[Fact]
	public void MailerReadsTheFirstSmtpConfigurationWithItsFlagsOffByDefault()
	{
		var smtp = DranotraMailer.SmtpConfig.CreateFrom(
			"<config><smtpconfig server=\"mail.example.test\" port=\"587\" authn=\"1\" username=\"erp\" from=\"erp@example.test\" users_authn=\"true\" />" +
			"<smtpconfig server=\"other.example.test\" port=\"25\" /></config>");

		Assert.Equal("mail.example.test", smtp.Server);
		Assert.Equal("587", smtp.Port);
		Assert.Equal("erp@example.test", smtp.From);
		Assert.Null(smtp.Password);
		Assert.True(smtp.Users_AuthN);
		Assert.False(smtp.Users_Address);
	}

	[Fact]
	public void MailerRefusesAFlagThatIsNeitherTrueNorFalse()
	{
		Assert.Throws<FormatException>(() => DranotraMailer.SmtpConfig.CreateFrom("<smtpconfig server=\"s\" users_address=\"1\" />"));
	}

	[Fact]
	public void StoredMailPasswordIsDecryptedWithTheKeyItWasEncryptedWith()
	{
		var stored = DranotraMailer.Cryptography.EncryptString("s3gr3t0", "");

		Assert.NotEqual("s3gr3t0", stored);
		Assert.Equal("s3gr3t0", DranotraMailer.Cryptography.DecryptString(stored, ""));
		Assert.ThrowsAny<System.Security.Cryptography.CryptographicException>(() => DranotraMailer.Cryptography.DecryptString(stored, "altra"));
	}

	#endregion
}
