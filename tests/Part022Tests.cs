/*
 * Tests that pin down how library helpers behave: caching, environment names, dynamic LINQ and
 * OData queries, image resizing and inspection, conversions to JavaScript, SQL and TypeScript,
 * settings deserialization and the PFormula evaluator. Most tests in the first class read the
 * shared rows array or build images with the png helper. The proxy class changes the process-wide
 * http_proxy variable, so its collection turns off parallel runs and restores the variable
 * afterwards. The SQL Server class gets its server from a fixture and creates a new database for
 * each test that asks for one.
 */
using System;
using System.Collections.Generic;
using System.Configuration;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using Tornenix;
using Tornenix.Caching;
using Tornenix.Configuration;
using Tornenix.Drawing;
using Tornenix.ERP;
using Tornenix.ERP.PFormula;
using Tornenix.ExpressionEval;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Tornenix.Locales;
using Tornenix.Types;
using Tornenix.Web.Services.GridSuggestShared;
using Xunit;

namespace Tests;

public class Part022Tests
{
	public class Row
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public decimal Price { get; set; }
	}

	public enum Colour { Red = 1, Green = 2 }

	/// <summary>
	/// The values are picked so the filters below separate the rows: Apple fails any price above 5,
	/// and Banana fails a prefix of A. The OData test adds a fourth row through Append, which
	/// builds a new sequence, so other tests still see these three.
	/// </summary>
	private static readonly Row[] rows =
	{
		new Row { Id = 1, Name = "Apple", Price = 3m },
		new Row { Id = 2, Name = "Avocado", Price = 8m },
		new Row { Id = 3, Name = "Banana", Price = 9m },
	};

	/// <summary>
	/// Clear runs before Save so every pixel has the given colour; a new Bitmap starts transparent.
	/// The bytes are copied out with ToArray before the streams are disposed.
	/// </summary>
	private static byte[] png(int width, int height, Color color)
	{
		using (var bmp = new Bitmap(width, height))
		using (var g = Graphics.FromImage(bmp))
		using (var ms = new MemoryStream())
		{
			g.Clear(color);
			bmp.Save(ms, ImageFormat.Png);
			return ms.ToArray();
		}
	}

	#region Configuration and caching

	/// <summary>
	/// Add throws KeyPresent for a key already present rather than overwriting it. GetOrAdd returns
	/// the stored 42 and drops the factory's 44.
	/// </summary>
	[Fact]
	public void LocalCacheKeepsOneValuePerKey()
	{
		var cache = LocalCache.Current;
		cache.Add("Part022.key", 42);
		Assert.Equal(42, cache.Get<int>("Part022.key"));
		Assert.Throws<KeyPresent>(() => cache.Add("Part022.key", 43));
		Assert.Equal(42, cache.GetOrAdd("Part022.key", () => 44));
		// A factory that gives null stores nothing.
		Assert.Null(cache.GetOrAdd<string>("Part022.none", () => null));
		cache.Del("Part022.key");
		// After Del, reading the key as a reference type gives null.
		Assert.Null(cache.Get<string>("Part022.key"));
	}

	/// <summary>
	/// Lower-case "dev" still maps to DEV, and a name with text after it still maps to PROD.
	/// </summary>
	[Theory]
	[InlineData("dev", EnvironmentKind.DEV)]
	[InlineData("Production-EU", EnvironmentKind.PROD)]
	public void EnvironmentKindParsesNamesAndPrefixes(string name, EnvironmentKind expected)
		=> Assert.Equal(expected, EnvironmentKindHelper.Parse(name));

	[Fact]
	public void EnvironmentKindRejectsUnknownNamesUnlessAsked()
	{
		// xUnit's Throws checks the exact type, so this passes only if the parser throws a plain
		// Exception and not a subclass.
		Assert.Throws<Exception>(() => EnvironmentKindHelper.Parse("staging"));
		Assert.Equal(EnvironmentKind.Unknown, EnvironmentKindHelper.Parse("staging", throwOnParseFailure: false));
	}

	#endregion

	#region Dynamic LINQ and OData

	[Fact]
	public void DynamicTypeMakesAClassWithTheGivenProperties()
	{
		var type = DynamicType.Create(new DynamicProperty("Code", typeof(string)), new DynamicProperty("Qty", typeof(int)));
		var item = Activator.CreateInstance(type);
		type.GetProperty("Qty").SetValue(item, 7);
		Assert.Equal(7, type.GetProperty("Qty").GetValue(item));
		// Assert.Same shows a second call with the same property list returns the same Type
		// instead of building a new one.
		Assert.Same(type, DynamicType.Create(new DynamicProperty("Code", typeof(string)), new DynamicProperty("Qty", typeof(int))));
	}

	[Fact]
	public void ODataSyntaxFiltersOrdersPagesAndProjects()
	{
		// The select clause projects into another type, which is why the Name value is read
		// through reflection.
		var result = rows.AsQueryable()
			.ApplyODataSyntax(select: "Name", filter: "startswith(Name,'A') and Price gt 5", orderby: "Id desc")
			.Cast<object>().ToList();
		Assert.Equal("Avocado", result.Single().GetType().GetProperty("Name").GetValue(result.Single()));

		// Price ge 4 keeps Avocado (8) and Banana (9), and Price desc puts Id 3 before Id 2.
		Assert.Equal(new[] { 3, 2 }, rows.AsQueryable().ApplyODataFilterOrderBySkipTake("Price ge 4", "Price desc").Select(r => r.Id).ToArray());
		// A property compared with null keeps the property.
		Assert.Equal(new[] { 4 }, rows.Append(new Row { Id = 4 }).AsQueryable().ApplyODataFilterOrderBySkipTake("Name eq null", null).Select(r => r.Id).ToArray());
	}

	[Fact]
	public void DynamicLinqWhereTakesTextPredicatesAndIntrinsics()
	{
		// @0 binds the extra argument 5m: only Apple has both a price under 5 and the prefix A.
		Assert.Equal(new[] { 1 }, rows.AsQueryable().Where("Price < @0 && Name.StartsWith(\"A\")", 5m).Select(r => r.Id).ToArray());
		// Banana with two spaces appended, trimmed at the end, matches only row 3.
		Assert.Equal(new[] { 3 }, rows.AsQueryable().Where("Intrinsic.TrimEnd(Name + \"  \") == \"Banana\"").Select(r => r.Id).ToArray());
	}

	#endregion

	#region Images

	[Fact]
	public void ImageResizerFitsTheImageIntoTheRequestedSize()
	{
		// The source is square, yet the assertion expects the output bitmap to have exactly the
		// requested 40 by 20 size.
		var bytes = ImageResizer.Resize2(new Size(40, 20), png(100, 100, Color.Red), ImageFormat.Png, ImageResizer.AlignmentMode.Center, ImageResizer.StretchMode.Uniform);
		using (var img = Image.FromStream(new MemoryStream(bytes)))
			Assert.Equal(new Size(40, 20), img.Size);
	}

	[Fact]
	public void ImageInfoReadsFormatSizeAndMimeType()
	{
		var info = ImageInfo.FromByteArray(png(30, 12, Color.Blue));
		Assert.Equal(ImageFormats.Png, info.Format);
		Assert.Equal((30, 12), (info.Width, info.Height));
		Assert.Equal("image/png", info.MimeType);

		// A GIF (1x1, no colour table) with the comment extension "hi" before its trailer.
		var gif = ImageInfo.FromByteArray(new byte[] { (byte)'G', (byte)'I', (byte)'F', (byte)'8', (byte)'9', (byte)'a', 1, 0, 1, 0, 0, 0, 0,
			0x21, 0xFE, 2, (byte)'h', (byte)'i', 0, 0x3B });
		Assert.Equal(new[] { "hi" }, gif.Comments);
	}

	[Fact]
	public void GrayscaleQuantizerMapsPixelsToTheirLuma()
	{
		// The quantizer is found by its full name in the assembly that holds ImageInfo; nonPublic:
		// true lets Activator call a non-public constructor.
		var quantizer = (Tornenix.Drawing.Quantizer.Quantizer)Activator.CreateInstance(
			typeof(ImageInfo).Assembly.GetType("Tornenix.Drawing.Quantizer.GrayscaleQuantizer"), nonPublic: true);
		// The source has one colour, so any pixel, here (1,1), shows the mapping.
		using (var source = new Bitmap(new MemoryStream(png(4, 4, Color.FromArgb(255, 255, 0, 0)))))
		using (var quantized = quantizer.Quantize(source))
		{
			Assert.Equal(PixelFormat.Format8bppIndexed, quantized.PixelFormat);
			// Red 255 gives luma 255 * 0.299 + 0.5 = 76.
			Assert.Equal(Color.FromArgb(255, 76, 76, 76).ToArgb(), quantized.GetPixel(1, 1).ToArgb());
		}
	}

	#endregion

	#region Conversions and extensions

	[Fact]
	public void LanguageHelperMapsLcidsAndSqlAliases()
	{
		// The default passed to the lookups is Italian, so a result of English or Spanish shows
		// the LCID was recognised rather than defaulted.
		Assert.Equal(3082, LanguageEnum.Spanish.ToLCID());
		Assert.Equal("Simplified Chinese", LanguageEnum.Simplified_Chinese.ToSqlLangAlias());
		// en-CA (4105) is folded onto its primary language, en-US.
		Assert.Equal(LanguageEnum.English, LanguageHlpr.LcidToLanguageEnum(4105, LanguageEnum.Italian));
		Assert.Equal(LanguageEnum.Spanish, LanguageHlpr.LcidToLanguageEnum(1034, LanguageEnum.Italian));
		// An unknown alias yields the default passed in.
		Assert.Equal(LanguageEnum.Italian, LanguageHlpr.ToLanguageEnum("Klingon", LanguageEnum.Italian));
	}

	[Fact]
	public void DatesGoToJavaScriptWithZeroBasedMonths()
		=> Assert.Equal("new Date(2024,2,5,10,20,30,0)", new DateTime(2024, 3, 5, 10, 20, 30).ToJavascript(keepTimePart: true));

	[Fact]
	public void TextGoesToJavaScriptInHexModeAsOneEscapePerCharacter()
		=> Assert.Equal("\"\\u0041\\u00E9\"", "A\u00E9".ToJavascript(hexMode: true));

	[Fact]
	public void TextWithABackslashStaysWholeInADynamicLinqLiteral()
	{
		// The first name holds a backslash; in the second, \t is a tab. Only Id 1 matching shows
		// ToDLinq escapes the backslash instead of letting the parser read it as an escape.
		var paths = new[] { new Row { Id = 1, Name = @"C:\temp" }, new Row { Id = 2, Name = "C:\temp" } };
		Assert.Equal(new[] { 1 }, paths.AsQueryable().Where("Name == " + @"C:\temp".ToDLinq()).Select(r => r.Id).ToArray());
	}

	[Fact]
	public void ExcludingJoinsKeepUnmatchedValueTypesAndFullJoinKeepsEachCombination()
	{
		var left = new[] { 0, 1, 2 };
		var right = new[] { 2, 2, 3 };
		// 2 matches on the right, so only 0 and 1 are left.
		Assert.Equal(new[] { 0, 1 }, left.LeftExcludingJoin(right, l => l, r => r, (l, r) => l).ToArray());
		// A missing side gets default(int), which is 0: 0 and 1 pair with 0, 3 pairs with a left
		// 0, and the two right-hand 2s give two "2,2" rows, with left-driven rows first.
		Assert.Equal(new[] { "0,0", "1,0", "2,2", "2,2", "0,3" }, left.FullOuterJoin(right, l => l, r => r, (l, r) => l + "," + r).ToArray());
	}

	[Fact]
	public void TableVariableDeclaresItsKeyWithoutAConstraintName()
	{
		var table = new System.Data.DataTable("T");
		// Setting PrimaryKey on a DataTable clears AllowDBNull on that column, which is why the
		// statement writes NOT NULL. The space in the name is why the column is bracketed.
		table.PrimaryKey = new[] { table.Columns.Add("Order Id", typeof(int)) };
		Assert.Equal("Declare @t Table (\n\t[Order Id] Int NOT NULL,\n\tPRIMARY KEY ([Order Id])\n);", TableDdlHelper.TableVarStatement(table, "@t"));
	}

	[Fact]
	public void SizeTryParseAnswersFalseForASideOutOfRange()
	{
		// A width of 0 makes parsing fail, and the out value is then Size.Empty.
		Assert.False(SizeEx.TryParse("0x10", out var size));
		Assert.Equal(Size.Empty, size);
	}

	[Fact]
	public void SqlTypeParserTakesMaxInCapitals()
	{
		// MAX is reported as a length of -1.
		Assert.Equal((short)-1, new Tornenix.SoFa.SqlTypeParser("NVARCHAR(MAX) NOT NULL").Length);
	}

	[Fact]
	public void PatIndexFindsTheTextAfterALeadingWildcard()
	{
		// The position is 1-based, as in T-SQL PATINDEX: "cd" starts at the third character of
		// "abcd".
		Assert.Equal(3, sf.PatIndex("%cd%", "abcd"));
	}

	[Fact]
	public void ConvertExRejectsValuesThatAreNeitherGuidNorText()
	{
		var guid = Guid.NewGuid();
		Assert.Equal(guid, Tornenix.ConvertEx.ToGuid((object)guid.ToString()));
		// A boxed Guid's string converts back, but a boxed int fails, and the message names both
		// the runtime type and the target.
		Assert.Equal("Can't convert Object(Int32) to Guid", Assert.Throws<InvalidCastException>(() => Tornenix.ConvertEx.ToGuid((object)5)).Message);
	}

	[Fact]
	public void ResourceIdRoundTripsKeyParts()
	{
		// The separator inside a text part is escaped, so the part comes back whole.
		var id = Tornenix.DBM.ResourceId.Encode("A`B", 12);
		// Decode needs the part types in the same order they were encoded in order to convert each
		// text part back.
		Assert.Equal(new object[] { "A`B", 12 }, Tornenix.DBM.ResourceId.Decode(id, new[] { typeof(string), typeof(int) }));
	}

	[Fact]
	public void ObjectListBecomesATableValueConstructor()
	{
		// Take(2) sends Apple and Avocado. The column list follows Row's properties in declaration
		// order, and the Contains check shows a text value is closed by a quote.
		var sql = ObjectListToSqlTableVar.GetTableValueConstructorCode(typeof(Row), rows.Take(2).Cast<object>().ToList(), "Righe", 0, int.MaxValue);
		Assert.StartsWith("(Values ", sql);
		Assert.EndsWith(") As Righe([Id], [Name], [Price])", sql);
		Assert.Contains("Avocado'", sql);
		// An empty list declares the table variable and inserts nothing.
		Assert.DoesNotContain("Insert", new ObjectListToVarTable<Row>(new Row[0], "Righe").GetVarTableCode(0, int.MaxValue));
	}

	[Fact]
	public void TypeMappingWritesClassesAsTypeScriptAndEnumsAsNumbers()
	{
		// defs collects class definitions keyed by type name: a class maps to its name and its
		// body goes into defs, while an enum maps to number and adds no definition.
		var defs = new Dictionary<string, string>();
		Assert.Equal("number", typeof(Colour).ToTsType(defs));
		Assert.Equal("Row", typeof(Row).ToTsType(defs));
		Assert.Contains("Price: number;", defs["Row"]);
	}

	[Fact]
	public void ColumnFilterBecomesAWhereClauseOnlyWhenSet()
	{
		// The dot in DataField becomes an underscore in the column name, which is bracketed and
		// prefixed with the alias passed in. The pattern allows an optional N before the literal.
		var col = new Tornenix.Web.Services.Suggest.ColumnDefC2S { DataField = "Ref.Name", FilterMode = FilterMode.StartsWith, FilterValue = "ab" };
		Assert.Matches(@"^T\.\[Ref_Name\]\s+Like\s+N?'ab' \+ '%'$", col.ToTSqlWhereClause("T"));
		col.FilterMode = FilterMode.Default;
		Assert.Equal(string.Empty, col.ToTSqlWhereClause("T"));
		// The not-empty mode needs no value, and an empty text is empty.
		col.FilterMode = FilterMode.NotIsEmpty;
		col.FilterValue = null;
		Assert.Equal("(T.[Ref_Name] is not null and T.[Ref_Name] != '')", col.ToTSqlWhereClause("T"));
	}

	[Fact]
	public void LicenseExpressionsRunAgainstTheLicenseEntries()
	{
		var functions = new License.FunctionClassBase();
		// Initialize supplies the entries that the expression reads through the License indexer: 3
		// is greater than 2.
		functions.Initialize(new Dictionary<string, object> { ["LicF_Sales"] = 3 });
		var evaluator = new ExpressionEvaluator(ExpressionLanguage.CSharp);
		Assert.True(evaluator.Evaluate<bool, License.FunctionClassBase>("(int)License[\"LicF_Sales\"] > 2", functions));
	}

	#endregion

	#region Data contexts

	[Fact]
	public void CommandTextDeclaresADateParameterWithItsValue()
	{
		using (var dc = new Part019Tests.OfflineDC())
			Assert.Contains("Set @p0 = '20240305';", dc.GetCommandText(dc.GetTable<Tornenix.ERP.DBM.DOTes>().Where(d => d.DataDoc == new DateTime(2024, 3, 5))));
	}

	/// <summary>A serializable object of another type than the setting read.</summary>
	[Serializable]
	public class OtherStoredObject
	{
		/// <summary>
		/// Set by the OnDeserialized callback, so it stays false unless some instance of this type
		/// was actually rebuilt. It is static and is never reset.
		/// </summary>
		public static bool Built;
		public string Text;
		[OnDeserialized] private void built(StreamingContext context) => Built = true;
	}

	[Fact]
	public void StoredBinarySettingReadsBackAsTheTypeAskedForAndNoOther()
	{
		// Produces the BinaryFormatter bytes that a stored setting would hold.
		byte[] stored(object value)
		{
			using (var ms = new MemoryStream())
			{
				new BinaryFormatter().Serialize(ms, value);
				return ms.ToArray();
			}
		}
		var setting = UserSettingsBase.Deserialize<ScreenSettings.SettingsDataRaw>(stored(new ScreenSettings.SettingsDataRaw { Version = "1.0", jsonContent = "{\"a\":1}" }));
		Assert.Equal(("1.0", "{\"a\":1}"), (setting.Version, setting.jsonContent));
		Assert.Equal("{}", UserSettingsBase.Deserialize<ScreenSettings._TaskSettingsRaw>(stored(new ScreenSettings._TaskSettingsRaw { jsonContent = "{}" })).jsonContent);
		// Built is still false after the exception, so the type mismatch is rejected before the
		// OnDeserialized callback of the stored object can run.
		Assert.Throws<SerializationException>(() => UserSettingsBase.Deserialize<ScreenSettings.SettingsDataRaw>(stored(new OtherStoredObject { Text = "x" })));
		Assert.False(OtherStoredObject.Built);
	}

	#endregion

	#region PFormula

	/// <summary>
	/// InlineData cannot hold decimal constants, so values arrive as doubles and are cast. Without
	/// a leading = the formula starts from the passed value: 10 + 5 = 15, then times 2 gives 30.
	/// The &amp; row gives 100 / (1 - 0.2) = 125. AC(2) and AE(2) round 33.333 down and up to two
	/// decimals, and AD(-2) works at the hundreds, turning 1250 into 1200.
	/// </summary>
	[Theory]
	[InlineData("=100 +10%", 0, 110)]
	[InlineData("=100 +20&", 0, 125)]
	[InlineData("+5 *2", 10, 30)]
	[InlineData("=100 /3 AC(2)", 0, 33.33)]
	[InlineData("=100 /3 AE(2)", 0, 33.34)]
	[InlineData("=1250 AD(-2)", 0, 1200)]
	public void PFormulaAppliesOperationsInOrder(string formula, double value, double expected)
		=> Assert.Equal((decimal)expected, Evaluator.Eval(formula, (decimal)value));

	[Fact]
	public void PFormulaRejectsBadSyntaxAndOutOfRangeNumbers()
	{
		// An operator with nothing after it is a syntax error.
		Assert.Throws<SyntaxErrorException>(() => Evaluator.Eval("=100 *", 0));
		// A character no operation starts with is an error, not the end of the formula.
		Assert.Equal("#", Assert.Throws<SyntaxErrorException>(() => Evaluator.Eval("=100 # +10%", 0)).Errors.Single().Text);
		Assert.StartsWith("I numeri devono", Assert.Throws<SyntaxErrorException>(() => Evaluator.Eval("=12345", 0)).Message);
		// Normalize collapses runs of spaces, including inside the parentheses.
		Assert.Equal("=100 +10% AC(2)", Evaluator.Normalize("=100   +10%  AC( 2 )"));
	}

	#endregion
}

/// <summary>
/// 022's web notifications, through the system's proxy (the http_proxy variable, which Mono's system proxy reads) set
/// to a listener on this machine: out of parallel runs, since the variable is the process's.
/// </summary>
[CollectionDefinition("System proxy", DisableParallelization = true)]
public class SystemProxyCollection { }

/// <summary>
/// Joining this collection, with parallelization disabled, keeps other tests from running while
/// http_proxy points at the listener.
/// </summary>
[Collection("System proxy")]
public class Part022ProxyTests
{
	[Fact]
	public void LogoutNotificationGoesThroughAnEncryptedTunnel()
	{
		// The default proxy, which Mono reads once, is read before the variable changes.
		_ = WebRequest.DefaultWebProxy;
		// Port 0 lets the system pick a free port; LocalEndpoint gives the real one once Start has
		// run.
		var listener = new TcpListener(IPAddress.Loopback, 0);
		listener.Start();
		// The previous value is kept so that finally can put it back even when an assertion fails.
		string before = Environment.GetEnvironmentVariable("http_proxy");
		try
		{
			Environment.SetEnvironmentVariable("http_proxy", "http://127.0.0.1:" + ((IPEndPoint)listener.LocalEndpoint).Port);
			Tornenix.Web.Handler.NotificationsHub.LogLogoutEvent(new string('a', 32), DateTime.Now, 1);
			// The listener is already started, so the notification's connection waits in the
			// backlog until it is accepted here.
			var accepted = listener.AcceptTcpClientAsync();
			// The 30-second limit makes the test fail instead of hanging if nothing connects.
			Assert.True(accepted.Wait(TimeSpan.FromSeconds(30)));
			// An HTTPS request through an HTTP proxy begins with a CONNECT line naming the host
			// and port 443.
			using (var client = accepted.Result)
				Assert.StartsWith("CONNECT liveupdate.example:443 ", new StreamReader(client.GetStream()).ReadLine());
		}
		finally
		{
			Environment.SetEnvironmentVariable("http_proxy", before);
			listener.Stop();
		}
	}
}

/// <summary>022's readers and data context extensions against SQL Server, here the stand-in.</summary>
[Collection("SQL Server stand-in")]
public class Part022SqlServerTests
{
	/// <summary>
	/// Supplied by xUnit from the collection fixture and shared by every test in the collection.
	/// </summary>
	private readonly SqlServerFixture server;

	public Part022SqlServerTests(SqlServerFixture server) { this.server = server; }

	/// <summary>
	/// Property names match the column aliases N and W in the query below.
	/// </summary>
	public class Number { public int N { get; set; } }
	public class Word { public string W { get; set; } }

	/// <summary>
	/// Creates the database through a master connection and returns an open connection to it, which
	/// the caller disposes. Each test needs its own name, since Create Database fails for a name
	/// that already exists.
	/// </summary>
	private System.Data.SqlClient.SqlConnection database(string name)
	{
		using (var master = new System.Data.SqlClient.SqlConnection(server.ConnectionString("master")))
		{
			master.Open();
			master.ExecNonQuery("Create Database " + name);
		}
		var conn = new System.Data.SqlClient.SqlConnection(server.ConnectionString(name));
		conn.Open();
		return conn;
	}

	[Fact]
	public void MultipleResultsQuery_SendsItsParameters()
	{
		using (var conn = database("Multi022"))
		using (var dc = new System.Data.Linq.DataContext(conn))
		{
			// {0} and {1} are sent as parameters, and each type reads its own result set, returned
			// as Item1 and Item2.
			var results = dc.ExecuteQuery<Number, Word>("Select {0} As N; Select {1} As W", 5, "x");
			Assert.Equal(5, results.Item1.Single().N);
			Assert.Equal("x", results.Item2.Single().W);
		}
	}
}
