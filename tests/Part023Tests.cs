/*
 * Checks the T-SQL parsing helpers, the OData $filter translators, the DataSet and JSON
 * extensions, HierarchyLevel and DynamicRecord through xUnit facts. The parsing facts feed SQL
 * text to the parsers and check the dictionaries, lists and error messages they return. The OData
 * facts share parseFilter, which builds an EDM model matching the Person class, and where, which
 * runs the translated predicate over the three fixed people and returns their Ids. The data facts
 * start from orders(), an order table and a line table joined on Id_Order, and check loading,
 * serialising and lookups against it. No database server is used anywhere.
 */
using System;
using System.CodeDom.Compiler;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Linq.Expressions;
using System.Text;
using System.Text.Json;
using Dranotra;
using Dranotra.Baseline.Data;
using Dranotra.TSqlParser;
using Microsoft.CSharp.RuntimeBinder;
using Microsoft.OData.Edm;
using Microsoft.OData.UriParser;
using Microsoft.SqlServer.TransactSql.ScriptDom;
using Tornenix.Extensions;
using Tornenix.OData.Visitors.v4;
using Xunit;
using UnaryExpression = Microsoft.SqlServer.TransactSql.ScriptDom.UnaryExpression;

namespace Tests;

public class Part023Tests
{
	#region T-SQL parsing

	[Fact]
	public void DefaultExpressionParserKeysEachDefaultByItsText()
	{
		// Seven inputs give six keys because the duplicate "((0))" collapses into one entry.
		var defaults = new DefaultExpressionParser().ParseList(new[] { "((0))", "(getdate())", "('N')", "((-1))", "((-1.5))", null, "((0))" }, true);

		Assert.Equal(6, defaults.Count);
		Assert.Equal("0", Assert.IsType<IntegerLiteral>(defaults["((0))"]).Value);
		Assert.Equal("N", Assert.IsType<StringLiteral>(defaults["('N')"]).Value);
		// The meta writer recognises a getdate() default by this exact text.
		Assert.Equal("getdate()", Assert.IsType<FunctionCall>(defaults["(getdate())"]).GenerateTSql());
		// A negative integer becomes a literal; other numbers keep their unary minus.
		Assert.Equal("-1", Assert.IsType<IntegerLiteral>(defaults["((-1))"]).Value);
		Assert.IsType<UnaryExpression>(defaults["((-1.5))"]);
		// Columns with no default are looked up under "".
		Assert.Null(defaults[""]);
		Assert.Equal(new[] { "" }, new DefaultExpressionParser().ParseList(new string[] { null }, true).Keys);
	}

	[Fact]
	public void MultiSelectParserMapsEachSelectToItsFirstSource()
	{
		var batch = "SELECT a FROM dbo.T1 WHERE x = 1;\nSELECT b FROM [Sales].[Orders ] o JOIN dbo.X x ON o.Id = x.Id;\nselect c from T3";
		var map = new MultiSelectParser().DivideInBatch(batch);

		// Keys follow the order of the selects. A missing schema becomes dbo, and the brackets and
		// trailing space of "[Orders ]" are dropped, giving "Sales.Orders".
		Assert.Equal(new[] { "dbo.T1", "Sales.Orders", "dbo.T3" }, map.Keys);
		// The lookup with "DBO.t1" succeeds, so keys are case-insensitive. The stored text stops
		// before the semicolon.
		Assert.Equal("SELECT a FROM dbo.T1 WHERE x = 1", map["DBO.t1"]);
		Assert.Equal("select c from T3", map["dbo.T3"]);
		// With a chain of joins, only the first table of the FROM clause names the entry.
		Assert.Equal(new[] { "dbo.A" }, new MultiSelectParser().DivideInBatch("SELECT a FROM A JOIN B ON A.Id = B.Id JOIN C ON B.Id = C.Id").Keys);
	}

	[Fact]
	public void MultiSelectParserRefusesWhatIsNotOnePlainSelectPerSource()
	{
		var parser = new MultiSelectParser();
		// Any statement other than SELECT, a SELECT INTO, a GO separator and unparsable text each
		// fail with their own message.
		Assert.Equal("Only SelectStatement allowed.", Assert.Throws<Exception>(() => parser.DivideInBatch("SELECT a FROM T; UPDATE T SET a = 1")).Message);
		Assert.Equal("SelectStatement with Into clause not allowed.", Assert.Throws<Exception>(() => parser.DivideInBatch("SELECT a INTO #t FROM T")).Message);
		Assert.Equal("Only one batch allowed.", Assert.Throws<Exception>(() => parser.DivideInBatch("SELECT a FROM T\nGO\nSELECT b FROM U")).Message);
		Assert.StartsWith("sqlBatch parsing error:", Assert.Throws<Exception>(() => parser.DivideInBatch("SELECT FROM WHERE")).Message);
		// "T" and "dbo.t" are the same source.
		Assert.Throws<ArgumentException>(() => parser.DivideInBatch("SELECT a FROM T; SELECT b FROM dbo.t"));
	}

	[Fact]
	public void VarDeclarationParserFlattensDeclarationsWithTheirRuntimeTypes()
	{
		var vars = new VarDeclarationParser().Parse("DECLARE @Id int, @Name nvarchar(10);\nDECLARE @Doc xml, @Shape Geometry");

		Assert.Equal(new[] { "@Id", "@Name", "@Doc", "@Shape" }, vars.Select(v => v.VariableName.Value));
		// With true, a value type maps to its nullable form (int to int?), nvarchar to string, xml
		// to XElement and Geometry to object.
		Assert.Equal(new[] { typeof(int?), typeof(string), typeof(System.Xml.Linq.XElement), typeof(object) }, vars.Select(v => v.DataType.ToClosestRuntimeType(true)));
		// With false, int stays int.
		Assert.Equal(typeof(int), vars[0].DataType.ToClosestRuntimeType(false));
	}

	[Fact]
	public void VarDeclarationParserAndTypeMappingRejectTheRest()
	{
		var parser = new VarDeclarationParser();
		Assert.Equal("Only DeclareVariableStatement(s) allowed in Parameters section", Assert.Throws<Exception>(() => parser.Parse("DECLARE @a int; SELECT 1")).Message);
		Assert.Equal("Parameters definition error: Batches.Count != 1", Assert.Throws<Exception>(() => parser.Parse("DECLARE @a int\nGO\nDECLARE @b int")).Message);
		Assert.StartsWith("Parameters definition parsing error:", Assert.Throws<Exception>(() => parser.Parse("DECLARE @a")).Message);
		// User type names are matched exactly.
		var udt = parser.Parse("DECLARE @g geometry, @m MyType");
		// "geometry" in lower case is not recognised, while "Geometry" mapped to object above;
		// likewise, an unknown type such as MyType throws.
		Assert.Throws<Exception>(() => udt[0].DataType.ToClosestRuntimeType(true));
		Assert.Throws<Exception>(() => udt[1].DataType.ToClosestRuntimeType(true));
	}

	[Fact]
	public void ParserExtensionsThrowOnErrorsAndCutTextByTokens()
	{
		// The false argument of the ScriptDom parser turns off quoted identifiers.
		var parser = new TSql150Parser(false);
		var ex = Assert.Throws<TSqlParserException>(() => parser.Parse("SELECT FROM"));
		Assert.NotEmpty(ex.Errors);
		// The message starts with the line and column of the first error.
		Assert.StartsWith("Errors in sql code:\n\t(Line/Col:1,", ex.Message);

		var sql = "SELECT  a + 1 AS b FROM t";
		var spec = (QuerySpecification)((SelectStatement)((TSqlScript)parser.Parse(sql)).Batches[0].Statements[0]).QueryExpression;
		var element = spec.SelectElements[0];
		// GetText returns the fragment's own tokens, so the double space after SELECT is not part
		// of it; passing the source text gives the same result.
		Assert.Equal("a + 1 AS b", element.GetText());
		Assert.Equal("a + 1 AS b", element.GetText(sql));
		// Given an end fragment, the text runs from the start of element to the end of the FROM
		// clause.
		Assert.Equal("a + 1 AS b FROM t", element.GetText(spec.FromClause));
		// A fragment that lies before the start fragment is refused.
		Assert.Throws<ArgumentException>(() => spec.FromClause.GetText(element));
		// The generated T-SQL normalises spacing, so "a+1>2" comes back as "a + 1 > 2".
		Assert.Equal("a + 1 > 2", parser.ParseBooleanExpression("a+1>2").GenerateTSql());
	}

	#endregion

	#region OData $filter

	public class Person
	{
		public int Id { get; set; }
		public string Name { get; set; }
		public int Age { get; set; }
		public int? Score { get; set; }
	}

	public enum Color { Red, Green }

	/// <summary>
	/// Builds an EDM model whose Person entity mirrors the class above: Id is the non-null key,
	/// Name and Score are nullable, and ParseFilter gives the FilterClause that the translators
	/// take.
	/// </summary>
	static FilterClause parseFilter(string filter)
	{
		var model = new EdmModel();
		var person = new EdmEntityType("NS", "Person");
		person.AddKeys(person.AddStructuralProperty("Id", EdmPrimitiveTypeKind.Int32, false));
		person.AddStructuralProperty("Name", EdmPrimitiveTypeKind.String, true);
		person.AddStructuralProperty("Age", EdmPrimitiveTypeKind.Int32, false);
		person.AddStructuralProperty("Score", EdmPrimitiveTypeKind.Int32, true);
		model.AddElement(person);
		var container = new EdmEntityContainer("NS", "Container");
		var people = container.AddEntitySet("People", person);
		model.AddElement(container);
		return new ODataQueryOptionParser(model, person, people, new Dictionary<string, string> { { "$filter", filter } }).ParseFilter();
	}

	static readonly Person[] people =
	{
		new Person { Id = 1, Name = "Alice", Age = 34, Score = 5 },
		new Person { Id = 2, Name = "Albert", Age = 25, Score = null },
		new Person { Id = 3, Name = "Bob", Age = 41, Score = 7 },
	};

	static int[] where(string filter) =>
		people.Where(new FilterClauseToExpressionTranslator<Person>().Translate(parseFilter(filter)).Compile()).Select(p => p.Id).ToArray();

	[Fact]
	public void FilterTranslatesToAPredicate()
	{
		// Alice (34, "Al") matches; Albert starts with "Al" but is 25; Bob fails the prefix.
		Assert.Equal(new[] { 1 }, where("Age gt 30 and startswith(Name,'Al')"));
	}

	[Fact]
	public void FilterPredicateAlignsOperandTypes()
	{
		// int? against an int constant, and against an untyped null.
		Assert.Equal(new[] { 1 }, where("Score eq 5"));
		Assert.Equal(new[] { 2 }, where("Score eq null"));
		// Strings compare through string.Compare and add through string.Concat.
		Assert.Equal(new[] { 3 }, where("Name gt 'Alz'"));
		// Albert ends in 't'; Bob's age minus 1 is 40.
		Assert.Equal(new[] { 2, 3 }, where("endswith(Name,'t') or Age sub 1 eq 40"));
		// Alice has no 'b', so indexof gives -1. Albert and Bob both contain 'b' at index 2, but
		// Bob passes through 41 × 2 = 82 > 80.
		Assert.Equal(new[] { 1, 3 }, where("indexof(Name,'b') eq -1 or Age mul 2 gt 80"));

		Expression left = Expression.Constant(1), right = Expression.Constant(2L);
		// The int side is widened to long to match the other side.
		FilterClauseToExpressionTranslator<Person>.liftExpr(ref left, ref right);
		Assert.Equal(typeof(long), left.Type);

		left = Expression.Constant(Color.Green);
		right = Expression.Constant("green");
		FilterClauseToExpressionTranslator<Person>.liftExpr(ref left, ref right);
		// After lifting, Color.Green and "green" compare equal despite the different case.
		Assert.True(Expression.Lambda<Func<bool>>(Expression.Equal(left, right)).Compile()());
	}

	[Fact]
	public void FilterTranslatesToATSqlWhereClause()
	{
		// startswith becomes a LIKE pattern with a trailing %.
		Assert.Equal("((Age > 30) AND Name LIKE 'Al%')", new FilterClauseToTSqlWhereTranslator().Translate(parseFilter("Age gt 30 and startswith(Name,'Al')")));
	}

	[Fact]
	public void WhereClauseHandlesNullsFunctionsAndExcludedColumns()
	{
		// The constructor argument "score" excludes the Score property, so the excluded name
		// matches regardless of case.
		string where(string filter) => new FilterClauseToTSqlWhereTranslator("score").Translate(parseFilter(filter));

		// A comparison with null becomes IS NULL or IS NOT NULL, never = NULL.
		Assert.Equal("Name IS NULL", where("Name eq null"));
		Assert.Equal("Name IS NOT NULL", where("Name ne null"));
		Assert.Equal("Name LIKE '%x'", where("endswith(Name,'x')"));
		// _ is a LIKE wildcard, so it is escaped as [_].
		Assert.Equal("Name LIKE 'a[_]b%'", where("startswith(Name,'a_b')"));
		// CHARINDEX counts from 1, so subtracting 1 gives the 0-based position that OData indexof
		// uses.
		Assert.Equal("(CHARINDEX('b', Name) - 1 = 1)", where("indexof(Name,'b') eq 1"));
		Assert.Equal("((Age % 2) = 0)", where("Age mod 2 eq 0"));
		// An excluded side of an And is dropped, an Or with one is dropped whole.
		Assert.Equal("(Age > 3)", where("Score eq 1 and Age gt 3"));
		Assert.Equal("(Age > 3)", where("(Score eq 1 or Name eq 'a') and Age gt 3"));
		// Dropping one side of an Or would widen the filter, so the whole clause is dropped and
		// the result is null.
		Assert.Null(where("Score eq 1 or Age gt 3"));
	}

	#endregion

	#region Data extensions

	/// <summary>
	/// Table names carry the dbo schema. The relation also adds a foreign key constraint on
	/// OrderLine.Id_Order, which is why a fact below turns EnforceConstraints off to add an orphan
	/// line.
	/// </summary>
	static DataSet orders()
	{
		var ds = new DataSet();
		var order = ds.Tables.Add("dbo.Order");
		order.Columns.Add("Id_Order", typeof(int));
		order.Columns.Add("Name", typeof(string));
		order.PrimaryKey = new[] { order.Columns["Id_Order"] };
		var line = ds.Tables.Add("dbo.OrderLine");
		line.Columns.Add("Id_Order", typeof(int));
		line.Columns.Add("Row", typeof(int));
		line.Columns.Add("Qty", typeof(decimal));
		ds.Relations.Add("FK_OrderLine_Order", order.Columns["Id_Order"], line.Columns["Id_Order"]);
		return ds;
	}

	[Fact]
	public void LoadFromJsonRebuildsRowStatesAndChildRows()
	{
		var ds = orders();
		var order = ds.Tables["dbo.Order"];
		order.Columns.Add("TimeIns", typeof(DateTime));
		order.Columns.Add("TimeUpd", typeof(DateTime));
		order.Columns.Add("UserIns", typeof(string));
		order.Columns.Add("UserUpd", typeof(string));
		// The JSON names the table without its schema and nests lines under set_OrderLine. The
		// nested line gets its Id_Order from its parent, and the trailing commas are accepted.
		ds.LoadFromJson(@"{ ""Order"": [
			{ ""$rowstate"": ""Added"", ""Id_Order"": 1, ""Name"": ""new"", ""UserIns"": ""me"", ""set_OrderLine"": [ { ""$rowstate"": ""Added"", ""Row"": 1, ""Qty"": 2.5 } ] },
			{ ""Id_Order"": 2, ""Name"": ""renamed"", ""$originalvalues"": { ""Name"": ""old"" } },
			{ ""Id_Order"": 3, ""Name"": ""same"", },
			{ ""$rowstate"": ""Deleted"", ""Id_Order"": 4, ""Name"": ""gone"" },
		] }");

		var rows = order.Rows.Cast<DataRow>().ToArray();
		// A row with $originalvalues and no $rowstate becomes Modified; one with neither stays
		// Unchanged.
		Assert.Equal(new[] { DataRowState.Added, DataRowState.Modified, DataRowState.Unchanged, DataRowState.Deleted }, rows.Select(r => r.RowState).ToArray());
		// Audit values sent by the client are replaced.
		Assert.Equal("8004", rows[0]["UserIns"]);
		Assert.Equal("old", rows[1]["Name", DataRowVersion.Original]);
		Assert.Equal("renamed", rows[1]["Name"]);
		// A deleted row keeps its values only as the Original version.
		Assert.Equal("gone", rows[3]["Name", DataRowVersion.Original]);
		var line = ds.Tables["dbo.OrderLine"].Rows[0];
		Assert.Equal(1, line["Id_Order"]);
		Assert.Equal(2.5m, line["Qty"]);
	}

	[Fact]
	public void LoadFromJsonRefusesUnknownNamesAndStates()
	{
		string load(string json)
		{
			try { orders().LoadFromJson(json); return null; }
			catch(Exception ex) { return ex.Message; }
		}

		// Unchanged may not be stated explicitly, and Modified needs $originalvalues.
		Assert.Equal("Invalid $rowstate: Unchanged", load(@"{ ""Order"": [ { ""$rowstate"": ""Unchanged"" } ] }"));
		Assert.Equal("$rowstate is DataRowState.Modified with empty $OriginalValues", load(@"{ ""Order"": [ { ""$rowstate"": ""Modified"", ""Id_Order"": 1 } ] }"));
		Assert.Equal("Non esiste la colonna Price nella tabella dbo.Order", load(@"{ ""Order"": [ { ""Price"": 1 } ] }"));
		Assert.Equal("Unkwnown table dbo.Invoice for dataset.", load(@"{ ""Invoice"": [] }"));
		// A table has to be given as an array; an object is refused by the reader check.
		Assert.StartsWith("After Utf8JsonReader.Read() TokenType was StartObject", load(@"{ ""Order"": { } }"));
	}

	[Fact]
	public void SerializeToJsonWritesQueryDataWithChildSetsNested()
	{
		var ds = orders();
		ds.Tables["dbo.Order"].Rows.Add(1, "a");
		ds.Tables["dbo.Order"].Rows.Add(2, null);
		ds.Tables["dbo.OrderLine"].Rows.Add(1, 1, 2.5m);
		var queryInfo = new QueryDefinition.QueryDataForSerialize { SerializeOption = QueryDefinition.SerializeQueryOption.Data };

		// Table names lose their schema and go to lower case. Parent columns keep their names,
		// while the nested set uses lower-case names and leaves out the joining Id_Order column.
		// An order with no lines gets an empty set, and a null value is written as null.
		Assert.Equal(@"{""data"":{""order"":[" +
		             @"{""Id_Order"":1,""Name"":""a"",""set_orderline"":[{""row"":1,""qty"":2.5}]}," +
		             @"{""Id_Order"":2,""Name"":null,""set_orderline"":[]}]},""meta"":{}}",
		             ds.SerializeToJson(queryInfo, new JsonWriterOptions()));
		ds.Tables["dbo.OrderLine"].Rows.Add(2, 1, 4m);
		// A line added for order 2 shows up nested under it, and 4m is written as 4.
		Assert.Contains(@"{""Id_Order"":2,""Name"":null,""set_orderline"":[{""row"":1,""qty"":4}]}", ds.SerializeToJson(queryInfo, new JsonWriterOptions()));
	}

	[Fact]
	public void SerializeToJsonDropsOrphansAndNeedsMetadataForTheModelLayout()
	{
		var ds = orders();
		ds.EnforceConstraints = false;
		ds.Tables["dbo.OrderLine"].Rows.Add(9, 1, 1m);
		var queryInfo = new QueryDefinition.QueryDataForSerialize { SerializeOption = QueryDefinition.SerializeQueryOption.Data };

		// The line for order 9 has no parent and does not appear in the output.
		Assert.Equal(@"{""data"":{""order"":[]},""meta"":{}}", ds.SerializeToJson(queryInfo, new JsonWriterOptions()));
		queryInfo.SerializeOption = QueryDefinition.SerializeQueryOption.Meta;
		// The Meta option needs Columns in the query definition.
		Assert.Equal("Columns cannot be null in query definition", Assert.Throws<Exception>(() => ds.SerializeToJson(queryInfo)).Message);
		// By this point the orphan line has been removed from the table.
		Assert.Equal(0, ds.Tables["dbo.OrderLine"].Rows.Count);
		// The overload without arguments needs database metadata.
		Assert.Contains("Database metadata cannot be null", Assert.ThrowsAny<Exception>(() => ds.SerializeToJson()).Message);
	}

	[Fact]
	public void SuggestDataCarriesOnlyShownAndKeyColumns()
	{
		var table = new DataTable("dbo.Item");
		table.Columns.Add("Id", typeof(int));
		table.Columns.Add("Code", typeof(string));
		table.Columns.Add("Hidden", typeof(string));
		table.Rows.Add(7, "A1", "x");
		var queryInfo = new QueryDefinition.QueryDataForSerialize
		{
			Columns = new List<QueryDefinition.QueryColumn>
			{
				new QueryDefinition.QueryColumn { Source_ColumnName = "Id", PrimaryKey = true },
				new QueryDefinition.QueryColumn { Source_ColumnName = "Code", Suggest = true },
				new QueryDefinition.QueryColumn { Source_ColumnName = "Hidden" },
			}
		};

		// Only Id, a key, and Code, a suggest column, are carried; Hidden is neither and is left
		// out. Data is parsed and re-serialised so the comparison ignores formatting.
		var suggest = table.SerializeDataForSuggest(queryInfo);
		Assert.Equal(new[] { "Id", "Code" }, suggest.UIColumns);
		Assert.Equal(new[] { "Id" }, suggest.PKColumns);
		Assert.Equal(@"[{""Id"":7,""Code"":""A1""}]", JsonSerializer.Serialize(JsonDocument.Parse(suggest.Data).RootElement));
		// A null query definition throws.
		Assert.Throws<Exception>(() => table.SerializeDataForSuggest(null));
	}

	[Fact]
	public void TableToolsFindTablesAndColumns()
	{
		var ds = orders();
		// A name without a schema resolves under dbo, while another schema finds nothing.
		Assert.Same(ds.Tables["dbo.Order"], ds.GetTable("Order"));
		Assert.Same(ds.Tables["dbo.Order"], ds.GetTable("dbo.Order"));
		Assert.Null(ds.GetTable("sales.Order"));

		var table = ds.Tables["dbo.Order"];
		var wanted = new[] { ("Name", typeof(string)), ("Total", typeof(decimal)) };
		Assert.False(table.ContainsAllColumns(wanted));
		table.AddMissingColumns(wanted);
		Assert.True(table.ContainsAllColumns(wanted));
		// The column type counts as well as the name: Total is decimal, so asking for int fails.
		Assert.False(table.ContainsAllColumns(new[] { ("Total", typeof(int)) }));

		var levels = new Dictionary<int, IEnumerable<DataTable>> { { 0, new[] { table } } };
		ds.TopDownTableLevels_Set(levels);
		Assert.Same(levels, ds.TopDownTableLevels_Get());
		Assert.Null(ds.BottomUpTableLevels_Get());
		// The top-down levels can be set only once per DataSet; a second set throws.
		Assert.Throws<ArgumentException>(() => ds.TopDownTableLevels_Set(levels));
	}

	[Fact]
	public void JsonValuesAreReadAsTheColumnType()
	{
		var reader = new Utf8JsonReader(Encoding.UTF8.GetBytes(@"[null, """", ""AQI="", 3, ""x""]"));
		reader.Read();
		// The first Read reaches the start of the array and the second reaches the null.
		reader.Read();
		// With the nullable flag set, JSON null becomes DBNull.Value.
		Assert.Equal(DBNull.Value, reader.GetTypedValue(typeof(int), true));
		reader.Read();
		// An empty string read as a Guid becomes Guid.Empty.
		Assert.Equal(Guid.Empty, reader.GetTypedValue(typeof(Guid), false));
		reader.Read();
		// A base64 string is decoded into a byte array for a byte[] column.
		Assert.Equal(new byte[] { 1, 2 }, reader.GetTypedValue(typeof(byte[]), false));
		reader.Read();
		Assert.Equal((short)3, reader.GetTypedValue(typeof(short), false));
		reader.Read();
		string error = null;
		try { reader.GetTypedValue(typeof(int?), true); }
		catch(Exception ex) { error = ex.Message; }
		// Column types are expected without Nullable<>, so asking for int? is refused, naming the
		// type.
		Assert.Equal("Unexpected col.datatype System.Nullable`1[System.Int32]", error);
	}

	[Fact]
	public void RowsAndTypesConvert()
	{
		var table = orders().Tables["dbo.Order"];
		var row = table.Rows.Add(1, null);
		Assert.Equal(@"{""Id_Order"":1,""Name"":null}", row.ToJson(new JsonSerializerOptions()));
		// A null row gives null instead of throwing.
		Assert.Null(((DataRow)null).ToJson());

		Assert.Equal(typeof(int?), SqlDbType.Int.ToClosestRuntimeType(true));
		Assert.Equal(typeof(string), SqlDbType.NVarChar.ToClosestRuntimeType(true));
		// Timestamp maps to byte[], not to a date type.
		Assert.Equal(typeof(byte[]), SqlDbType.Timestamp.ToClosestRuntimeType(true));
		Assert.Equal(typeof(decimal?), SqlDataTypeOption.Money.ToClosestRuntimeType(true));
	}

	[Fact]
	public void CommandBuilderCacheTakesASchemaTableWithoutAServer()
	{
		var table = new DataTable("Item");
		var id = table.Columns.Add("Id", typeof(int));
		id.AutoIncrement = true;
		table.Columns.Add("Code", typeof(string));
		table.PrimaryKey = new[] { id };
		// The schema a reader of the table gives, with the SQL types a SqlDataReader adds.
		var schemaTable = table.CreateDataReader().GetSchemaTable();
		schemaTable.Columns["ProviderType"].ReadOnly = false;
		schemaTable.Rows[0]["ProviderType"] = (int)SqlDbType.Int;
		schemaTable.Rows[1]["ProviderType"] = (int)SqlDbType.NVarChar;

		// The connection is never opened; BuildCache takes the schema table directly, so no server
		// is needed.
		var builder = new SqlCommandBuilder(new SqlDataAdapter(new SqlCommand("", new SqlConnection())));
		builder.BuildCache(schemaTable);
		// The auto-increment Id is left out of the INSERT, so only Code is sent, as @p1.
		Assert.Equal("INSERT INTO [Item] ([Code]) VALUES (@p1)", builder.GetInsertCommand().CommandText);
	}

	[Fact]
	public void IndentedWriterPushesAndPops()
	{
		var text = new StringWriter();
		var writer = new IndentedTextWriter(text, "  ");
		// WLAndPush writes its line and then indents; PopAndWrL removes the indent before writing.
		writer.WLAndPush("{");
		writer.WriteLine("a");
		writer.PopAndWrL("}");
		// Line endings are normalised so the expected text holds on any platform.
		Assert.Equal("{\n  a\n}\n", text.ToString().Replace("\r\n", "\n"));
	}

	#endregion

	#region Hierarchy and dynamic records

	[Fact]
	public void HierarchyLevelsRunTopDownAndBottomUp()
	{
		var hierarchy = new HierarchyLevel("Order", "OrderLine", "LineNote", "Customer");
		// AddChild takes the child first and then the parent.
		hierarchy.AddChild("OrderLine", "Order");
		hierarchy.AddChild("LineNote", "OrderLine");
		hierarchy.AddChild("Order", "Customer");
		hierarchy.AddChild("LineNote", "Customer");

		var levels = hierarchy.ComputeLevels().ToDictionary(e => e.Element, e => (e.Level, e.InvertedLevel));
		// LineNote is a child of both Customer and OrderLine, and its level follows the deeper
		// path, Customer→Order→OrderLine→LineNote, giving 3. Each InvertedLevel here equals 3
		// minus Level.
		Assert.Equal((0, 3), levels["Customer"]);
		Assert.Equal((1, 2), levels["Order"]);
		Assert.Equal((2, 1), levels["OrderLine"]);
		Assert.Equal((3, 0), levels["LineNote"]);
	}

	[Fact]
	public void HierarchyRefusesUnknownRepeatedOrEmptyNames()
	{
		// Names are compared without regard to case, so "a" repeats "A"; an empty name is refused.
		Assert.Equal("Element already present (a)", Assert.Throws<Exception>(() => new HierarchyLevel("A", "a")).Message);
		Assert.Equal("NullOrEmpty element", Assert.Throws<Exception>(() => new HierarchyLevel("A", "")).Message);
		var hierarchy = new HierarchyLevel("A", "B");
		Assert.Equal("Parent not in list (C)", Assert.Throws<Exception>(() => hierarchy.AddChild("A", "C")).Message);
		Assert.Equal("Element not in list (C)", Assert.Throws<Exception>(() => hierarchy.AddChild("C", "A")).Message);
		// "b" is accepted for "B" under the same case rule, and the same pair cannot be added
		// twice.
		hierarchy.AddChild("b", "A");
		Assert.Equal("Tuple already present ((b, A))", Assert.Throws<Exception>(() => hierarchy.AddChild("b", "A")).Message);
	}

	[Fact]
	public void DynamicRecordGrowsOnlyWhenUnsealed()
	{
		dynamic record = new DynamicRecord(new[] { "Name", "Code" }, new object[] { DBNull.Value, 1 });
		// DBNull values read back as null, and member names ignore case.
		Assert.Null(record.name);
		record.CODE = 2;
		Assert.Equal(2, record.Code);
		// While sealed, assigning a member that doesn't exist fails at bind time; after Unseal it
		// is added at the end of the member list.
		Assert.Throws<RuntimeBinderException>(() => record.Other = 3);
		((DynamicRecord)record).Unseal();
		record.Other = 3;
		Assert.Equal(new[] { "Name", "Code", "Other" }, ((DynamicRecord)record).GetDynamicMemberNames());

		// Names and values must have the same length, and a blank name is refused.
		Assert.Throws<ArgumentException>(() => new DynamicRecord(new[] { "a" }, new object[] { 1, 2 }));
		Assert.Throws<ArgumentException>(() => new DynamicRecord(new[] { " " }, new object[] { 1 }));
	}

	#endregion
}
