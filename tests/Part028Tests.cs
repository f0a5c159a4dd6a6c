/*
 * Exercises several library areas with no server fixture. Expression compilers turn C# or Visual
 * Basic text into a method of a class generated from Order. SQL builder blocks append their SQL to
 * one shared StringBuilder in call order. A DataTable is exported to CSV, XLSX and HTML, and
 * screen controls are built into a tree. Other tests cover RDLC query parameter checks, SqlString
 * conversion modes, SQL-like helper functions, dynamic LINQ date literals and runtime-emitted
 * types. The helper run compiles and invokes an expression, and table builds an empty DataTable
 * from name and type pairs.
 */
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Text;
using DocumentFormat.OpenXml.Packaging;
using DocumentFormat.OpenXml.Spreadsheet;
using StringItem = Tornenix.Sme.Core.SqlBuilder.Items.StringItem;
using SqlStringAsStringMode = Vallarex.Dranotra.IXTEREN.Shared.Extensions.SqlStringAsStringMode;
using Microsoft.Reporting.WebForms;
using Tornenix.ExpressionEval;
using Tornenix.Linq.Dynamic;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.DataModels;
using Tornenix.Sme.Core.ExcelUtilities;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Core.MSRS;
using Tornenix.Sme.Core.SqlBuilder;
using Tornenix.Sme.Core.SqlBuilder.Blocks;
using Tornenix.Sme.Core.SqlBuilder.Items;
using Vallarex.Calbenix.Dranotra.SqlBuilder;
using Xunit;
using CSharpExpressionCompiler = Tornenix.Sme.Core.ExpressionEval.CSharpExpressionCompiler;
using VisualBasicExpressionCompiler = Tornenix.Sme.Core.ExpressionEval.VisualBasicExpressionCompiler;

namespace Tests;

public class Part028Tests
{
	/// <summary>
	/// Base class for the compiled expressions and the emitted dynamic type; Qty starts at 21, so
	/// the expressions below both give 42.
	/// </summary>
	public class Order
	{
		public int Qty = 21;
	}

	/// <summary>
	/// Compile takes the base type, the result type and the expression text, and returns an
	/// instance method of a generated type. That type is created with its parameterless
	/// constructor, and the method is invoked with no arguments.
	/// </summary>
	private static object run(ExpressionCompilerBase compiler, string expression)
	{
		var method = compiler.Compile(typeof(Order), typeof(int), expression);
		return method.Invoke(Activator.CreateInstance(method.DeclaringType), null);
	}

	/// <summary>
	/// Columns are added in the order given, and that order is the table's column order seen by the
	/// exports.
	/// </summary>
	private static DataTable table(params (string name, Type type)[] columns)
	{
		var dt = new DataTable();
		foreach (var c in columns)
			dt.Columns.Add(c.name, c.type);
		return dt;
	}

	#region Expressions

	/// <summary>
	/// 21 * 2 = 42, reading the inherited field Qty.
	/// </summary>
	[Fact]
	public void CSharpExpressionRunsAsAMethodOfTheBaseClass()
		=> Assert.Equal(42, run(new CSharpExpressionCompiler(), "Qty * 2"));

	/// <summary>
	/// The same result in Visual Basic syntax: 21 + 21 = 42.
	/// </summary>
	[Fact]
	public void VisualBasicExpressionRunsAsAMethodOfTheBaseClass()
		=> Assert.Equal(42, run(new VisualBasicExpressionCompiler(), "Qty + Qty"));

	[Fact]
	public void ExpressionThatDoesNotCompileReportsItsErrors()
	{
		// The expression stops after the operator, so it can't compile; CompileException carries
		// the compiler's error collection.
		var error = Assert.Throws<CompileException>(() => run(new CSharpExpressionCompiler(), "Qty +"));
		Assert.True(error.CompileErrors.HasErrors);
	}

	#endregion

	#region SqlBuilder

	[Fact]
	public void SelectIsWrittenFromItsBlocks()
	{
		// TopItem(10) is written as TOP 10 right after SELECT.
		var select = new SelectBlock { Top = new TopItem(10) };
		select.Add("O.Id");
		// The second argument is the alias, written as AS Qty.
		select.Add("SUM(L.Qty)", "Qty");
		var from = new FromBlock { Table = new TableItem("Orders O") };
		from.Joins.Add(new JoinItem(JoinType.LeftJoin, new TableItem("Lines L"), new StringItem("L.OrderId = O.Id")));
		// A WhereSet joins its items with its own operator, and inside the WHERE block it is
		// wrapped in parentheses.
		var either = new WhereSet { Operator = LogicOperator.Or };
		either.Add(new StringItem("O.A = 1"));
		either.Add(new StringItem("O.B = 2"));
		// Top-level WHERE items are joined with AND.
		var where = new WhereBlock { new StringItem("O.Year = @year"), either };
		var groupBy = new GroupByBlock { "O.Id" };
		var orderBy = new OrderByBlock();
		orderBy.Add("Qty DESC");

		var sql = new StringBuilder();
		// Every block appends to the same builder in this order. The empty HavingBlock adds
		// nothing, and GROUP BY follows the WHERE text on the same line after a space.
		foreach (ISqlItem block in new ISqlItem[] { select, from, where, new HavingBlock(), groupBy, orderBy })
			block.AppendSql(sql);

		// Each item sits on its own line after \n and a tab. AND and OR carry extra spaces around
		// them, and the join line starts with a tab and a space.
		Assert.Equal("SELECT TOP 10\n\tO.Id,\n\tSUM(L.Qty) AS Qty\nFROM\n\tOrders O\n\t LEFT JOIN Lines L ON L.OrderId = O.Id"
			+ "\nWHERE\n\tO.Year = @year  AND \n\t(O.A = 1  OR  O.B = 2) GROUP BY O.Id\nORDER BY\n\tQty DESC", sql.ToString());
	}

	[Fact]
	public void EmptyBlocksFallBackOrWriteNothing()
	{
		var sql = new StringBuilder();
		// An empty SelectBlock falls back to SELECT *, while empty GROUP BY and ORDER BY blocks
		// and an InsertQuery with no values write nothing.
		new SelectBlock().AppendSql(sql);
		new GroupByBlock().AppendSql(sql);
		new OrderByBlock().AppendSql(sql);
		new InsertQuery("T").AppendSql(sql);
		Assert.Equal("SELECT\n\t*", sql.ToString());
	}

	[Fact]
	public void InsertNamesItsParametersInColumnOrder()
	{
		// Columns and parameters come out in the order the values were added. The SQL text puts @
		// before each name, while Parameters keeps the name exactly as given.
		var insert = new InsertQuery("Orders");
		insert.Values.Add(new ParameterFieldValue("Id", new SqlParameter("id", 7)));
		insert.Values.Add(new ParameterFieldValue("Name", new SqlParameter("name", "x")));
		Assert.Equal("INSERT INTO Orders(Id, Name) VALUES (@id, @name);", insert.BuildQuery());
		Assert.Equal(new[] { "id", "name" }, insert.Parameters.Select(p => p.ParameterName));
	}

	#endregion

	#region CSV, Excel and HTML exports

	[Fact]
	public void CsvQuotesEveryCellOfTheChosenColumns()
	{
		var dt = table(("Name", typeof(string)), ("Note", typeof(string)), ("Qty", typeof(int)));
		// The note holds a comma and double quotes, the characters that force quoting in CSV.
		dt.Rows.Add("Ann", "say \"hi\", ok", 3);
		var all = Encoding.UTF8.GetString(CSVUtility.GetCSV(dt).ToArray());
		// With a column list, only those columns are written, in the list's order rather than the
		// table's.
		var chosen = Encoding.UTF8.GetString(CSVUtility.GetCSV(dt, new List<string> { "Note", "Name" }).ToArray());
		// Every cell is quoted, numbers included, embedded quotes are doubled, and each row ends
		// with a single \n.
		Assert.Equal("\"Name\",\"Note\",\"Qty\"\n\"Ann\",\"say \"\"hi\"\", ok\",\"3\"\n", all);
		Assert.Equal("\"Note\",\"Name\"\n\"say \"\"hi\"\", ok\",\"Ann\"\n", chosen);
		// StreamReader reads from the stream's current position and ToArray doesn't depend on it,
		// so equal text shows the stream is returned at its start.
		Assert.Equal(all, new StreamReader(CSVUtility.GetCSV(dt)).ReadToEnd());
	}

	[Fact]
	public void XlsxSheetHoldsTheHeaderAndTypedCells()
	{
		var dt = table(("Name", typeof(string)), ("Qty", typeof(int)), ("Price", typeof(decimal)), ("When", typeof(DateTime)), ("Ok", typeof(bool)));
		// The expected 2.5 in D2 is this value's OLE Automation serial (DateTime.ToOADate): whole
		// days, plus 0.5 for noon.
		dt.Rows.Add("Ann", 3, 1.5m, new DateTime(1900, 1, 1, 12, 0, 0), true);
		// DBNull in the Name column writes no cell at all, so there is no A3.
		dt.Rows.Add(DBNull.Value, 4, 2m, DateTime.Today, false);

		// The bytes are reopened read-only with the Open XML SDK to inspect what GetXlsxBytes
		// wrote.
		using (var doc = SpreadsheetDocument.Open(new MemoryStream(ExcelUtility.GetXlsxBytes(dt, "Data")), false))
		{
			// The second argument names the workbook's single sheet.
			Assert.Equal("Data", doc.WorkbookPart.Workbook.Descendants<Sheet>().Single().Name.Value);
			var worksheet = doc.WorkbookPart.WorksheetParts.Single().Worksheet;
			// Cells are keyed by their A1-style reference, and ToDictionary throws if any
			// reference repeats.
			var cells = worksheet.Descendants<Cell>().ToDictionary(c => c.CellReference.Value);
			Assert.Equal("Name", cells["A1"].InnerText);
			Assert.Equal("Ann", cells["A2"].InnerText);
			// Numeric columns are typed Number with invariant text, e.g. 1.5 for the decimal;
			// booleans are typed Boolean, with 1 for true.
			Assert.Equal(CellValues.Number, cells["B2"].DataType.Value);
			Assert.Equal("3", cells["B2"].CellValue.Text);
			Assert.Equal("1.5", cells["C2"].CellValue.Text);
			Assert.Equal("2.5", cells["D2"].CellValue.Text);
			Assert.Equal(CellValues.Boolean, cells["E2"].DataType.Value);
			Assert.Equal("1", cells["E2"].CellValue.Text);
			Assert.False(cells.ContainsKey("A3"));
			Assert.Equal(15.71, worksheet.Descendants<Column>().Single().Width.Value);
		}
	}

	[Fact]
	public void XlsxColumnsPastZTakeTwoLetters()
	{
		var dt = new DataTable();
		// With 28 columns, indexes 24 to 27 are the 25th to 28th columns, lettered Y, Z, AA and
		// AB.
		for (var i = 0; i < 28; i++)
			dt.Columns.Add("C" + i, typeof(string));
		using (var doc = SpreadsheetDocument.Open(new MemoryStream(ExcelUtility.GetXlsxBytes(dt)), false))
		{
			var refs = doc.WorkbookPart.WorksheetParts.Single().Worksheet.Descendants<Cell>().Select(c => c.CellReference.Value).ToList();
			// The table has no rows, so only header row 1 exists, and Skip(24) leaves its last
			// four cells.
			Assert.Equal(new[] { "Y1", "Z1", "AA1", "AB1" }, refs.Skip(24));
		}
	}

	[Fact]
	public void HtmlReportEncodesTextAndFormatsValuesByType()
	{
		var dt = table(("Name", typeof(string)), ("When", typeof(DateTime)), ("Ok", typeof(bool)), ("Price", typeof(decimal)));
		// The markup in the value must come out HTML-encoded, and the DateTime must be formatted
		// as year-month-day then hour:minute:second.
		dt.Rows.Add("<b>Ann</b>", new DateTime(2024, 1, 2, 3, 4, 5), true, 1.5m);
		// The two DBNull cells give the two empty <td></td> elements counted below; false still
		// renders as FALSE.
		dt.Rows.Add(DBNull.Value, DBNull.Value, false, 2m);
		// The title is encoded too, so & becomes &amp;.
		var html = Encoding.UTF8.GetString(HtmlUtility.GetHtmlBytes(dt, "A & B"));

		Assert.Contains("<title>A &amp; B</title>", html);
		Assert.Contains("&lt;b&gt;Ann&lt;/b&gt;", html);
		Assert.Contains("2024-01-02 03:04:05", html);
		Assert.Contains("TRUE", html);
		Assert.Contains("FALSE", html);
		Assert.Contains("1.5", html);
		// Splitting on the empty-cell text yields one more piece than there are occurrences, hence
		// the - 1.
		Assert.Equal(2, html.Split(new[] { "<td></td>" }, StringSplitOptions.None).Length - 1);
	}

	#endregion

	#region Screens

	[Fact]
	public void ScreenControlsAcceptOnlyTheirContainableKinds()
	{
		var root = new Tornenix.Sme.Core.DataModels.Screen("Orders", ControlType.Screen, "OrderScreen").RootControl;
		var pages = root.NewChildControl(ControlType.PageSet, "Pages");
		var page = pages.NewChildControl(ControlType.Page, "Main");

		// NewChildControl throws a plain Exception for a kind the parent can't hold: a Page
		// directly under the Screen, or a ComboItem under a Page.
		Assert.Throws<Exception>(() => root.NewChildControl(ControlType.Page));
		Assert.Throws<Exception>(() => page.NewChildControl(ControlType.ComboItem));
		Assert.Same(pages, page.Parent);
		// The child records its parent twice, by reference and by the parent's Ud.
		Assert.Equal(pages.Ud, page.ParentUd);
		// GetAllDescendant lists the whole subtree with the parent before its child, and leaves
		// out the root itself.
		Assert.Equal(new[] { pages, page }, root.GetAllDescendant());
		// FullName joins the names from the root with backslashes and appends the kind in
		// parentheses; only the start of the text is checked.
		Assert.StartsWith("OrderScreen\\Pages\\Main(Page - ", page.FullName);
	}

	[Fact]
	public void DataSourceIsTheNearestOneOrTheWholePathFromTheRoot()
	{
		var root = new Tornenix.Sme.Core.DataModels.Screen("Orders", ControlType.Screen, "S").RootControl;
		var panel = root.NewChildControl(ControlType.Panel, "P");
		var grid = panel.NewChildControl(ControlType.Grid, "G");

		// Asking for the full path throws when no control on the path has a data source.
		Assert.Throws<Exception>(() => grid.GetDataSource(true));
		root.DataSource = "Orders";
		grid.DataSource = "Lines";
		// The panel has no source of its own, so the nearest one up the tree, the root's, is
		// returned.
		Assert.Equal("Orders", panel.GetDataSource());
		// With true, the sources from the root down are joined with dots; the panel adds nothing,
		// giving Orders.Lines.
		Assert.Equal("Orders.Lines", grid.GetDataSource(true));
	}

	[Fact]
	public void UnnamedControlsAreNumberedPerKindAndClonesKeepTheName()
	{
		var screen = new Tornenix.Sme.Core.DataModels.Screen("M", ControlType.Screen, "S");
		// When no name is given, the name is the kind plus a per-kind number, and the caption
		// defaults to that name.
		var first = screen.RootControl.NewChildControl(ControlType.Hyperlink);
		var second = screen.RootControl.NewChildControl(ControlType.Hyperlink, caption: "Go");
		// Counters is static and has already moved past the second control, so its value minus one
		// is the number in second's name. Reading it avoids assuming a start value that other
		// tests also advance.
		Assert.Equal(ScreenControl.Counters[ControlType.Hyperlink] - 1, int.Parse(second.Name.Substring("Hyperlink".Length)));
		Assert.Equal(first.Name, first.Caption);
		Assert.Equal("Go", second.Caption);

		// The clone keeps Name and Caption but gets a fresh Ud and no Parent.
		var clone = second.Clone();
		Assert.Equal(second.Name, clone.Name);
		Assert.NotEqual(second.Ud, clone.Ud);
		Assert.Equal("Go", clone.Caption);
		Assert.Null(clone.Parent);
	}

	[Fact]
	public void ControlFindsTheDataContextThatTracksIt()
	{
		var control = new ScreenControl();
		// A control that no context tracks has no data context.
		Assert.Null(control.GetDataContext());
		// The SqlConnection is never opened; attaching only registers the control with the
		// context's table.
		using (var dc = new ScreensDC(new SqlConnection()))
		{
			dc.ScreenControls.Attach(control);
			// Once attached, the control finds the very context instance that tracks it.
			Assert.Same(dc, control.GetDataContext());
		}
	}

	#endregion

	#region Reports and helpers

	private const string rdl = @"<Report xmlns='http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition'>
  <DataSources><DataSource Name='Adb'><ConnectionProperties><ConnectString>Data Source=.;Initial Catalog=ADB_Demo</ConnectString></ConnectionProperties></DataSource></DataSources>
  <DataSets><DataSet Name='Orders'><Query><DataSourceName>Adb</DataSourceName><CommandText>select * from Orders where Year = @Year</CommandText>
    <QueryParameters><QueryParameter Name='@Year'><Value>{0}</Value></QueryParameter></QueryParameters></Query></DataSet></DataSets>
  <Body><ReportItems><Subreport Name='Lines'><ReportName>OrderLines</ReportName></Subreport></ReportItems></Body>
</Report>";

	[Fact]
	public void RdlcQueryParametersMustNameAReportParameterWithAValue()
	{
		// The report parameter Year exists, but its list of values is empty.
		var parameters = new ReportParameterInfoCollection(new[] { new ReportParameterInfo("Year", new List<string>()) });
		// The helper maps each Subreport item's name to its ReportName.
		var report = new RdlcHelper(new StringReader(string.Format(rdl, "=Parameters!Year.Value")), new SqlConnection(), null, null);
		Assert.Equal("OrderLines", report.SubReports["Lines"]);
		// The query parameter refers to Parameters!Year.Value, but Year has no value, so GetData
		// fails with the missing-default message.
		Assert.Equal("Missing default value for parameter Year", Assert.Throws<Exception>(() => report.GetData("Orders", parameters)).Message);

		// An expression that isn't a plain reference to a report parameter can't be mapped and is
		// refused with a parse error.
		var computed = new RdlcHelper(new StringReader(string.Format(rdl, "=Year(Today())")), new SqlConnection(), null, null);
		Assert.StartsWith("Can't parse query parameter expression", Assert.Throws<Exception>(() => computed.GetData("Orders", parameters)).Message);
	}

	[Fact]
	public void SqlStringsConvertByTheChosenMode()
	{
		// With no mode given, AsString trims trailing blanks only, and a string of blanks alone
		// becomes null.
		Assert.Equal("  abc", new System.Data.SqlTypes.SqlString("  abc  ").AsString());
		Assert.Null(new System.Data.SqlTypes.SqlString("   ").AsString());
		// EmptyIfNull turns SqlString.Null into an empty string even when NullIfEmpty is also set.
		Assert.Equal("", System.Data.SqlTypes.SqlString.Null.AsString(null, SqlStringAsStringMode.EmptyIfNull | SqlStringAsStringMode.NullIfEmpty));
		// With mode None, a null SqlString returns the given fallback untouched, blanks included.
		Assert.Equal(" x ", System.Data.SqlTypes.SqlString.Null.AsString(" x ", SqlStringAsStringMode.None));
		// GetString reads the parameter's SqlString value, and trimming both ends gives abc.
		Assert.Equal("abc", new SqlParameter("p", new System.Data.SqlTypes.SqlString(" abc ")).GetString(SqlStringAsStringMode.TrimStart | SqlStringAsStringMode.TrimEnd));
	}

	[Fact]
	public void SqlFunctionsFollowSqlNullAndPatternRules()
	{
		// Like uses T-SQL patterns: % matches any run, _ one character, and [^a] any character but
		// a, while a dot is literal.
		Assert.True(sf.Like("abc", "a%"));
		// Matching starts at the first character, so the leading x already fails the pattern.
		Assert.False(sf.Like("xabc", "a_c"));
		Assert.True(sf.Like("a.c", "a.c"));
		// A null operand makes Like null. AND with null is null unless the other side is false,
		// and OR with true is true whatever the other side is.
		Assert.Null(sf.Like(null, "a%"));
		// PatIndex returns a 1-based position: c sits at 3 in abcd, for both c% and %c%.
		Assert.Equal(3, sf.PatIndex("c%", "abcd"));
		Assert.Null(sf.AND(true, null));
		Assert.False(sf.AND(false, null));
		Assert.True(sf.Like("b", "[^a]"));
		Assert.Equal(3, sf.PatIndex("%c%", "abcd"));
		// DateDiff counts day boundaries crossed, not time elapsed: two hours spanning midnight
		// count as 1.
		Assert.Equal(1, sf.DateDiff("day", new DateTime(2024, 1, 1, 23, 0, 0), new DateTime(2024, 1, 2, 1, 0, 0)));
		Assert.True(sf.OR(true, null));
		Assert.Equal("ab", sf.Left("abc", 2));
		// A null length gives null.
		Assert.Null(sf.Left("abc", null));
		Assert.Equal("   ", sf.Space(3));
	}

	[Fact]
	public void DateKeepsItsTimeInADynamicLinqFilterOnlyWhenAsked()
	{
		var at = new DateTime(2024, 3, 5, 10, 20, 30);
		// One row holds the full time, the other only its date part.
		var rows = new[] { new { Id = 1, D = at }, new { Id = 2, D = at.Date } }.AsQueryable();
		// ToDLinq writes a literal that the dynamic LINQ parser reads. With keepTimePart the time
		// stays and only row 1 matches; by default the value is cut to its date and only row 2
		// matches.
		Assert.Equal(new[] { 1 }, rows.Where("D = " + at.ToDLinq(keepTimePart: true)).Select(r => r.Id).ToArray());
		Assert.Equal(new[] { 2 }, rows.Where("D = " + at.ToDLinq()).Select(r => r.Id).ToArray());
	}

	[Fact]
	public void DynamicTypeDerivesFromTheBaseClassWithTheGivenProperties()
	{
		// CreateClass emits a type that derives from Order and has a decimal Price property.
		var type = DynamicType.CreateClass(typeof(Order), new DynamicProperty("Price", typeof(decimal)));
		var instance = Activator.CreateInstance(type);
		type.GetProperty("Price").SetValue(instance, 2.5m);
		Assert.Equal(2.5m, type.GetProperty("Price").GetValue(instance));
		// The base class's initializer still runs, so the inherited Qty is 21.
		Assert.Equal(21, ((Order)instance).Qty);
	}

	[Fact]
	public void ViewModelIsLoadedOnlyWithoutDeferredLoading()
	{
		// DeferredLoadingEnabled keeps its LINQ to SQL default of true here, so LoadModelFromDB
		// throws; only the message's opening words are checked.
		using (var db = new ViewModelsDC(new SqlConnection()))
			Assert.StartsWith("Per caricare il ViewModel", Assert.Throws<Exception>(() => db.LoadModelFromDB("Orders")).Message);
	}

	#endregion
}
