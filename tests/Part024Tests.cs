/*
 * Exercises the web library's serializer, request, cookie, session and view-state extensions,
 * config and byte serialization helpers, database wrapper, filter and input controls, and page
 * script generation, all against in-memory objects. Requests are built from query strings, config
 * files are temporary files deleted in a finally block, and controls are rendered into a
 * StringWriter. The articles table and articlesScript form one fixture that two serializer tests
 * compare against, once from the table and once from a reader over it. The small nested types
 * subclass library bases so their protected constructors and reflection-driven features can be
 * reached.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Common;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Web;
using System.Web.SessionState;
using System.Web.UI;
using System.Web.UI.WebControls;
using Vallarex.Calbenix;
using Vallarex.Calbenix.Dranotra;
using Vallarex.Calbenix.Dranotra.Web.Controls;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 024 (Vallarex.Calbenix.Dranotra): the JavaScript serializer, the request, cookie,
	/// session and view-state extensions, the config and serialization utilities, the database
	/// wrapper's connection strings and first-access rules, the filter and input controls and the
	/// jrpc client script. No test opens a database or runs under a web host.
	/// </summary>
	public class Part024Tests
	{
		/// <summary>
		/// Two rows cover the serializer's cases: a text value with a quote and trailing spaces,
		/// and a row holding DBNull in both the text and the date column.
		/// </summary>
		private static DataTable articles()
		{
			var dt = new DataTable();
			dt.Columns.Add("Cod Art", typeof(string));
			dt.Columns.Add("Qta", typeof(int));
			// The date column stores UTC, so the first row's date stays midnight of 2 January 1970
			// UTC whatever the machine's time zone.
			dt.Columns.Add("Data", typeof(DateTime)).DateTimeMode = DataSetDateTime.Utc;
			dt.Columns.Add("Ok", typeof(bool));
			dt.Rows.Add("A'1  ", 5, new DateTime(1970, 1, 2, 0, 0, 0, DateTimeKind.Utc), true);
			dt.Rows.Add(DBNull.Value, 0, DBNull.Value, false);
			return dt;
		}

		/// <summary>
		/// The expected output is one add function whose parameters are the column names with
		/// spaces turned into underscores, then one call per row. The date travels as epoch
		/// milliseconds: one day after 1970-01-01 UTC is 86400000. The text "A'1  " is trimmed and
		/// its quote escaped as \'.
		/// </summary>
		private const string articlesScript =
			"add=function(_Cod_Art,_Qta,_Data,_Ok) {push({Cod_Art:_Cod_Art,Qta:_Qta,Data:(_Data==null?null:new Date(_Data)),Ok:_Ok});};\n" +
			"add('A\\'1',5,86400000,true);\n" +
			"add(null,0,null,false);\n";

		/// <summary>
		/// Being a naming container is what makes the plain FindControl stop at the inner box, so
		/// only the recursive search reaches its label.
		/// </summary>
		private class Box : Control, INamingContainer { }

		/// <summary>
		/// Only Sum and Ping should reach the client script: Sent is marked but takes a sender, and
		/// NotExposed has no attribute.
		/// </summary>
		private class JrpcPage : DranotraPageBase_old
		{
			[jrpcMethod] public int Sum(int a, int b) { return a + b; }
			[jrpcMethod] public string Ping() { return "pong"; }
			[jrpcMethod(true)] public void Sent(object sender) { }
			public void NotExposed() { }
		}

		private class AdbDB : DranotraAdbDB_old
		{
			public AdbDB(string connectionString) : base(connectionString) { }
		}

		private class LoginDB : DranotraDB_old
		{
			/// <summary>
			/// Passing an empty user and password is expected to produce an integrated-security
			/// connection string.
			/// </summary>
			public LoginDB(string userId, string password) : base("srv", "ADB_X01", userId, password) { }
		}

		#region the jobs

		[Fact]
		public void Serializer_WritesTheAddFunctionThenOneCallPerRow()
		{
			Assert.Equal(articlesScript, DranotraJavaScriptSerializer.Serialize(articles()));
		}

		[Fact]
		public void ToUrlParameter_EncodesTheValueAndEndsWithAnAmpersand()
		{
			// Each call writes name=value&, with the value URL-encoded: the space becomes + and
			// the & becomes %26.
			Assert.Equal("id=5&q=a+b%26c&", 5.ToUrlParameter("id") + "a b&c".ToUrlParameter("q"));
		}

		[Fact]
		public void RequestParams_AreReadTypedOrGiveTheDefault()
		{
			var request = new HttpRequest("page.aspx", "http://localhost/page.aspx", "id=5&flag=s&empty=");

			// The query has id, a flag whose value is "s", and a key present with an empty value.
			// The empty value comes back as "" and not as the default, which is only used when the
			// key is absent.
			Assert.Equal(5, request.GetParam("id", 0));
			Assert.True(request.GetParam("flag", false));
			Assert.Equal("", request.GetParam("empty", "d"));
			Assert.Equal("d", request.GetParam("missing", "d"));
			// With an empty query there is no keyless value, so the base parameter falls back to
			// its default.
			Assert.Equal("d", new HttpRequest("page.aspx", "http://localhost/page.aspx", "").GetBaseParam("d"));
		}

		[Fact]
		public void CookieValues_FallBackToTheDefault()
		{
			var cookies = new HttpCookieCollection { new HttpCookie("lang", "it") };

			Assert.Equal("it", cookies.GetItemValue("lang", "en"));
			Assert.Equal("en", cookies.GetItemValue("theme", "en"));
			// The extension is called on a null collection and still returns the default instead
			// of throwing.
			Assert.Equal("en", ((HttpCookieCollection)null).GetItemValue("lang", "en"));
		}

		[Fact]
		public void AppConfig_ReadsAKeyWhateverItsCase()
		{
			string file = Path.GetTempFileName();
			try
			{
				// Keys are written in mixed case and looked up in lower case, and the Flag value
				// "True" is read as a bool.
				File.WriteAllText(file, "<appSettings><add key='App1' value='Data Source=srv' /><add key='Port' value='abc' /><add key='Flag' value='True' /></appSettings>");

				Assert.Equal("Data Source=srv", Utils_old.AppConfigGetValue(file, "app1", ""));
				Assert.True(Utils_old.AppConfigGetValue(file, "flag", false));
			}
			finally { File.Delete(file); }
		}

		[Fact]
		public void Global_SerializesSeveralValuesAndReadsThemBackInOrder()
		{
			// Values are written in order and must be read back through out parameters of the same
			// types in the same order.
			byte[] bytes = Global.Serialize(7, "sette", 7.5m);

			Global.Deserialize(bytes, out int i, out string s, out decimal d);

			Assert.Equal((7, "sette", 7.5m), (i, s, d));
		}

		[Fact]
		public void DranotraDB_GivesTheOdbcConnectionOfItsDatabase()
		{
			// The catalog ADB_X01 gives the name X01 once the ADB_ prefix is removed.
			var db = new AdbDB("Data Source=srv;Initial Catalog=ADB_X01;User ID=u;Password=p;Application Name=App");

			// Parsing the result back through a connection string builder lets each key be checked
			// without depending on key order or spacing.
			var odbc = new DbConnectionStringBuilder { ConnectionString = db.GetOdbcDBConnection() };

			Assert.Equal("X01", db.Name);
			Assert.Equal(("{SQL Server}", "srv", "ADB_X01", "App", "u", "p"),
				((string)odbc["Driver"], (string)odbc["Server"], (string)odbc["Database"], (string)odbc["APP"], (string)odbc["UID"], (string)odbc["PWD"]));
		}

		[Fact]
		public void FilterTextBox_DefaultClauseIsStartsWith()
		{
			// Trailing spaces are trimmed, the quote doubled for T-SQL, and a % added so the
			// clause matches values that start with the text.
			Assert.Equal(" And CodArt Like 'O''N%'", new filterTextBox { Text = "O'N  " }.WhereCondition("CodArt"));
		}

		[Fact]
		public void JrpcClientScript_WritesASyncAndAnAsyncFunctionForEachJrpcMethod()
		{
			string script = new JrpcPage().JrpcClientScript();

			// Names and argument lists are padded so the sync and async lines align: "Sum" is
			// padded to the 9 characters of "SumAsync ", "a, b" to the 20 of "a, b, success,
			// error", and jrpcJSON to the 13 of jrpcAsyncJSON.
			Assert.Contains("function Sum      (a, b                ) { return $.Dranotra.jrpcJSON     ('Sum', a, b); }", script);
			Assert.Contains("function SumAsync (a, b, success, error) { return $.Dranotra.jrpcAsyncJSON('Sum', a, b, success, error); }", script);
			Assert.Contains("function PingAsync (success, error) { return $.Dranotra.jrpcAsyncJSON('Ping', success, error); }", script);
		}

		[Fact]
		public void TextBoxEx_RendersItsLabelOnTheLeftAndItsCapitalization()
		{
			// LabelWidth is expected to become the input's left offset, and the control also emits
			// script lines that set its value and its ChangingRex pattern.
			var box = new TextBoxEx { ID = "cod", Text = "x", LabelText = "Codice", LabelWidth = "80px", LabelPosition = LabelPosition.OnLeft, CapitalizationMode = CapitalizationMode.Lower, ChangingRex = @"^\d+$" };
			var html = new StringWriter();

			box.RenderControl(new HtmlTextWriter(html));

			Assert.Contains(">Codice</label>", html.ToString());
			Assert.Contains("text-transform:lowercase", html.ToString());
			Assert.Contains("left:80px", html.ToString());
			Assert.Contains("$('#cod').tVal(\"x\");", html.ToString());
			// The backslash in \d appears doubled in the output because the pattern is written
			// inside a JavaScript string literal.
			Assert.Contains("$('#cod').ChangingRex(\"^\\\\d+$\");", html.ToString());
		}

		#endregion

		#region serializer: readers, names and values

		[Fact]
		public void Serializer_ReaderGivesTheTablesScriptAndIsClosedAfter()
		{
			// The reader must give exactly the table's script, and the serializer is expected to
			// close it once it has read all of it.
			var reader = articles().CreateDataReader();

			Assert.Equal(articlesScript, DranotraJavaScriptSerializer.Serialize((object)reader));
			Assert.True(reader.IsClosed);
		}

		[Fact]
		public void Serializer_NamesThatClashOnceSpacesAreUnderscoresThrow()
		{
			// "Cod Art" becomes Cod_Art once spaces are underscores, so it clashes with the second
			// column. The error message lists the clashing name after a newline.
			var dt = new DataTable();
			dt.Columns.Add("Cod Art");
			dt.Columns.Add("Cod_Art");

			var error = Assert.Throws<Exception>(() => DranotraJavaScriptSerializer.Serialize(dt));

			Assert.Contains("\nCod_Art", error.Message);
		}

		[Fact]
		public void Serializer_ValuesOtherThanTablesAndReaders()
		{
			// Single fields are written with a leading comma, ready to follow the previous
			// argument. Bytes become a hex array, decimals use a dot, and a Guid is quoted. A null
			// value and an empty row sequence both give "null", and any other object falls back to
			// JSON.
			Assert.Equal(",[0x01,0xAB]", DranotraJavaScriptSerializer.SerializeField(new byte[] { 1, 0xAB }));
			Assert.Equal(",1.5", DranotraJavaScriptSerializer.SerializeField(1.5m));
			Assert.Equal(",'00000000-0000-0000-0000-000000000000'", DranotraJavaScriptSerializer.SerializeField(Guid.Empty));
			Assert.Equal("null", DranotraJavaScriptSerializer.Serialize((object)null));
			Assert.Equal("null", DranotraJavaScriptSerializer.Serialize(Enumerable.Empty<DataRow>()));
			Assert.Equal("{\"a\":1}", DranotraJavaScriptSerializer.Serialize(new { a = 1 }));
		}

		#endregion

		#region request, cookie, session and view-state extensions

		[Fact]
		public void RequiredParams_OnlyAnAbsentOneThrows_AndTheBaseParamMustBeKeyless()
		{
			// An absent required key throws ArgumentException, while a present key whose value
			// cannot be parsed throws FormatException even though a default is supplied.
			Assert.Throws<ArgumentException>(() => new HttpRequest("p.aspx", "http://localhost/p.aspx", "id=5").GetRequiredParam("code"));
			Assert.Throws<FormatException>(() => new HttpRequest("p.aspx", "http://localhost/p.aspx", "id=x").GetParam("id", 0));

			// A keyless query such as "123" is the base parameter. With only id=123 there is none,
			// and the exception names the parameter "(default)".
			Assert.Equal("123", new HttpRequest("p.aspx", "http://localhost/p.aspx", "123").GetRequiredBaseParam("no id"));
			var named = Assert.Throws<ArgumentException>(() => new HttpRequest("p.aspx", "http://localhost/p.aspx", "id=123").GetRequiredBaseParam("no id"));
			Assert.Equal("(default)", named.ParamName);
		}

		[Fact]
		public void SessionWithoutState_GivesDefaultsAndDropsWrites()
		{
			HttpSessionState none = null;

			// Calls on a null session are expected to do nothing on write and to give defaults on
			// read, with string.Empty when no default is passed.
			none.SetItem("k", 1);

			Assert.Equal(string.Empty, none.GetItem("k"));
			Assert.Equal(3, none.GetItem("k", 3));
		}

		[Fact]
		public void ViewState_MissingKeyGivesTheDefault_AnotherTypeThrows()
		{
			var bag = new StateBag();
			bag["n"] = 5;
			bag["s"] = "x";

			Assert.Equal(5, bag.GetItem("n", 0));
			Assert.Equal(7, bag.GetItem("missing", 7));
			// A value stored as a string is cast and not converted, so reading it as an int
			// throws.
			Assert.Throws<InvalidCastException>(() => bag.GetItem("s", 0));
		}

		[Fact]
		public void FindControl_RecursiveSearchesInsideChildNamingContainers()
		{
			var root = new Box();
			var inner = new Box();
			root.Controls.Add(inner);
			inner.Controls.Add(new Label { ID = "lbl" });

			// The label sits inside the inner naming container, so only the recursive search finds
			// it.
			Assert.Null(root.FindControl("lbl", false));
			Assert.Equal("lbl", root.FindControl("lbl", true).ID);
		}

		#endregion

		#region utilities: config files and serialization

		[Fact]
		public void AppConfig_MissingFileOrUnparsableValueGivesTheDefault_RepeatedKeysAreJoined()
		{
			string file = Path.GetTempFileName();
			try
			{
				// Port holds a value that is not a number, and dup appears twice.
				File.WriteAllText(file, "<appSettings><add key='Port' value='abc' /><add key='dup' value='1' /><add key='dup' value='2' /></appSettings>");

				// The unparsable value gives the default 80 rather than an error. Repeated keys
				// are joined with a comma, and a file that does not exist also gives the default.
				Assert.Equal(80, Utils_old.AppConfigGetValue(file, "Port", 80));
				Assert.Equal("1,2", Utils_old.AppConfigLoad(file)["dup"]);
				Assert.Equal("d", Utils_old.AppConfigGetValue(file + ".missing", "Port", "d"));
			}
			finally { File.Delete(file); }
		}

		[Fact]
		public void Global_EmptyBytesGiveDefaults_XmlRoundTrips()
		{
			// An empty array gives default(int), and a null array fills every out parameter with
			// its type's default.
			Assert.Equal(0, Global.Deserialize<int>(new byte[0]));
			Global.Deserialize(null, out string s, out int i);
			Assert.Equal((null, 0), (s, i));

			Assert.Equal(new List<string> { "a", "b" }, Global.XmlDeserialize<List<string>>(Global.XmlSerialize(new List<string> { "a", "b" })));
		}

		[Fact]
		public void License_IsRefusedUntilItHasBeenReadFromTheServer()
		{
			// Relies on nothing in the run having loaded the license, since both lookups must
			// refuse with ApplicationException while it is uninitialized.
			Assert.False(License_old.Initialized);
			Assert.Throws<ApplicationException>(() => License_old.Evaluate(".Sales"));
			Assert.Throws<ApplicationException>(() => License_old.Module<bool>("LicF_Sales"));
		}

		#endregion

		#region database wrapper: names, connection strings and first access

		[Fact]
		public void AddDittaPrefix_OnlyWhenMissing_WhateverTheCase()
		{
			// The prefix is added only when the name does not already start with it, compared
			// without case, and the suffix comes only with an added prefix: "X01" gives
			// "PDB_X01.bak", while "pdb_X01" is returned unchanged.
			Assert.Equal("ADB_X01", DranotraAdbDB_old.AddDittaPrefix("X01"));
			Assert.Equal("adb_X01", DranotraAdbDB_old.AddDittaPrefix("adb_X01"));
			Assert.Equal("PDB_X01.bak", DranotraDB_old.AddDittaPrefix("X01", "PDB_", ".bak"));
			Assert.Equal("pdb_X01", DranotraDB_old.AddDittaPrefix("pdb_X01", "PDB_", ".bak"));
		}

		[Fact]
		public void OdbcConnection_WithIntegratedSecurityCarriesNoCredentials()
		{
			// Integrated security outweighs the User ID in the source string: the ODBC string
			// carries Trusted_Connection=yes and no UID. Passing true selects the "{SQL Native
			// Client}" driver instead of "{SQL Server}".
			var trusted = new DbConnectionStringBuilder { ConnectionString = new AdbDB("Data Source=srv;Initial Catalog=ADB_X01;Integrated Security=true;User ID=u").GetOdbcDBConnection(true) };

			Assert.Equal(("{SQL Native Client}", "yes", false), ((string)trusted["Driver"], (string)trusted["Trusted_Connection"], trusted.ContainsKey("UID")));
			Assert.True(new SqlConnectionStringBuilder(new LoginDB("", "").Connection.ConnectionString).IntegratedSecurity);
		}

		[Fact]
		public void Connection_FirstAccessIsRaisedOnce_AutoOpenCanOnlyBeTurnedOn()
		{
			var db = new AdbDB("Data Source=srv;Initial Catalog=ADB_X01;Integrated Security=true");
			int raised = 0;
			// The counter shows how often the first-access event fires across repeated reads of
			// Connection.
			db.ConnectionFirstAccess += sender => raised++;

			db.AutoOpenConnection = false;
			// Two reads return the same connection object but raise the event only once.
			Assert.Same(db.Connection, db.Connection);
			Assert.Equal(1, raised);

			db.AutoOpenConnection = true;
			// Once auto-open has been turned on, turning it off again throws.
			Assert.Throws<ApplicationException>(() => db.AutoOpenConnection = false);
		}

		#endregion

		#region controls and the page's jrpc script

		[Fact]
		public void FilterTextBox_WildcardsOrAnotherOperatorAddNoPercent_EmptyTextNoClause()
		{
			// The text already holds the _ wildcard, so no % is added. Another operator keeps the
			// quoted value, and empty text gives no clause at all.
			Assert.Equal(" And CodArt Like 'A_1'", new filterTextBox { Text = "A_1" }.WhereCondition("CodArt"));
			Assert.Equal(" And Qta > '5'", new filterTextBox { Text = "5" }.WhereCondition("Qta", TSqlWhereOp.Greather));
			Assert.Equal("", new filterTextBox { Text = "" }.WhereCondition("CodArt"));
		}

		[Fact]
		public void TextBoxEx_TakesEveryCapitalizationAndLabelPosition()
		{
			var box = new TextBoxEx { CapitalizationMode = CapitalizationMode.Inherit, LabelPosition = LabelPosition.OnLeft };

			Assert.Equal((CapitalizationMode.Inherit, LabelPosition.OnLeft), (box.CapitalizationMode, box.LabelPosition));
			// Only defined positions are accepted; 3 is out of range.
			Assert.Throws<ArgumentOutOfRangeException>(() => box.LabelPosition = (LabelPosition)3);

			// With a Number value type, Value parses Text as a decimal, and setting Value writes
			// its text back.
			var number = new TextBoxEx { ValueType = Vallarex.Calbenix.Dranotra.Web.Controls.ValueType.Number, Text = "-1.5" };
			Assert.Equal(-1.5m, number.Value);
			number.Value = 2;
			Assert.Equal("2", number.Text);
		}

		[Fact]
		public void JrpcClientScript_LeavesOutMethodsWithSenderAndUnmarkedOnes()
		{
			string script = new JrpcPage().JrpcClientScript();

			Assert.DoesNotContain("Sent", script);
			Assert.DoesNotContain("NotExposed", script);
		}

		[Fact]
		public void FindControls_PreOrderOrChildrenFirst()
		{
			var page = new JrpcPage { ID = "page" };
			var panel = new Panel { ID = "panel" };
			page.Controls.Add(panel);
			panel.Controls.Add(new Label { ID = "lbl" });

			// The predicate keeps the three controls that have IDs. By default parents come before
			// children; passing true lists children first.
			Assert.Equal(new[] { "page", "panel", "lbl" }, page.FindControls(c => c.ID != null).Select(c => c.ID));
			Assert.Equal(new[] { "lbl", "panel", "page" }, page.FindControls(c => c.ID != null, true).Select(c => c.ID));
		}

		#endregion
	}
}
