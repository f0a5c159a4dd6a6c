/*
 * Tests for a shared extension library and for a SQL CLR deployer, split over two classes.
 * Part037Tests needs no server. It checks the collection, string, SQL literal, SqlParameter,
 * command and type helpers through their results. It reflects over this test assembly so the
 * analyzer writes T-SQL for the attributed Part037SqlClr methods and the Part037Sum struct. It
 * also runs the deployer's argument checks under a temporary PATH. Part037SqlServerTests receives
 * the collection's SqlServerFixture, creates one database per test through master, and reads rows
 * inside a caller's transaction and into eight-item tuples.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Microsoft.SqlServer.Server;
using Vallarex.Dranotra.IXTEREN;
using Vallarex.Dranotra.IXTEREN.Shared.Extensions;
using Vallarex.Dranotra.SqlClrDeployer;
using Xunit;

namespace Tests
{
    // Part 037: the IXTEREN shared extensions, and the SqlClrDeployer's work that needs no server
    // (the SQL CLR analysis of an assembly, its argument checks, its files and processes).
    // The Exec* helpers of SqlConnection, SqlCommand and SqlDataReader need SQL Server: Part037SqlServerTests, below, runs them on the stand-in.
    public class Part037Tests
    {
        /// <summary>
        /// The byte underlying type shows up later: ToSqlParameter hands over (byte)2, and the
        /// literal and Aggregate helpers write 1 and 2 unless asked for names.
        /// </summary>
        enum Color : byte { Red = 1, Green = 2 }
        /// <summary>
        /// A long-based enum: ToSqlParameter refuses it with ArgumentException, while the
        /// byte-based Color is accepted.
        /// </summary>
        enum Wide : long { One = 1 }

        // ---- collections ----

        [Fact]
        public void IndexOf_FindsTheFirstMatch_OrMinusOne()
        {
            // "B" at index 1 counts as a match for "b", so the comparison ignores case, and the
            // search stops there instead of reaching the exact "b" at index 2.
            Assert.Equal(1, new[] { "a", "B", "b" }.IndexOfIcIc("b"));
            Assert.Equal(-1, new[] { 1, 2 }.IndexOf(3));
        }

        [Fact]
        public void MaxMinOrDefault_GiveDefaultOnEmpty_AndRefuseQueryables()
        {
            // An empty source gives default(int), 0, where Enumerable.Max would throw.
            Assert.Equal(0, new int[0].MaxOrDefault());
            // The filter x < 5 keeps 1, 4 and 3, and the identity selector makes 4 the maximum.
            Assert.Equal(4, new[] { 1, 4, 3 }.MaxOrDefault(x => x < 5, x => x));
            // The filter x > 1 keeps 4 and 3, so the minimum is 3.
            Assert.Equal(3, new[] { 1, 4, 3 }.MinOrDefault(x => x > 1));
            // AsQueryable turns the source into an IQueryable, which the helper rejects;
            // Assert.Throws needs the exact type Exception, not a subclass.
            Assert.Throws<Exception>(() => new[] { 1 }.AsQueryable().MaxOrDefault());
        }

        [Fact]
        public void Aggregate_JoinsValuesAsText()
        {
            Assert.Equal("a, b", new[] { "a", "b" }.Aggregate(", "));
            Assert.Equal("", new List<string>().Aggregate(','));
            // Without asString, enum values are joined as numbers: Red is 1 and Green is 2.
            Assert.Equal("1|2", new Enum[] { Color.Red, Color.Green }.Aggregate("|"));
            Assert.Equal("Red,Green", new Enum[] { Color.Red, Color.Green }.Aggregate(',', asString: true));
            // The it-IT culture writes 1.5m as "1,5", which is why the separator here is ';' and
            // not ','.
            Assert.Equal("1,5;2", new[] { 1.5m, 2m }.Aggregate(';', new CultureInfo("it-IT")));
        }

        [Fact]
        public void DivideInChunks_KeepsOrder()
        {
            // Seven items in chunks of 3 give sizes 3, 3 and 1; each chunk is copied to an array
            // before the next one is taken.
            var chunks = Enumerable.Range(0, 7).DivideInChunks(3).Select(c => c.ToArray()).ToArray();
            Assert.Equal(new[] { 3, 3, 1 }, chunks.Select(c => c.Length));
            // The last chunk holds 6, the seventh item, so the source order survives chunking.
            Assert.Equal(6, chunks[2][0]);
        }

        [Fact]
        public void GroupByToDictionary_ListsEachKeysElements()
        {
            // The key is the first character, so 'a' collects "ab" and "ac" in source order and
            // 'b' gets only "b".
            var d = new[] { "ab", "ac", "b" }.GroupByToDictionary(s => s[0]);
            Assert.Equal(new[] { "ab", "ac" }, d['a']);
            Assert.Single(d['b']);
        }

        [Fact]
        public void ForEach_RunsEagerly_WithIndex()
        {
            var seen = new List<string>();
            // The action gets each element and its zero-based index, and seen is filled by the
            // call itself, without any enumeration afterwards.
            new[] { "x", "y" }.ForEach((s, i) => seen.Add(s + i));
            Assert.Equal(new[] { "x0", "y1" }, seen);
            // The cast selects the one-argument overload, whose null action is rejected with
            // ArgumentNullException.
            Assert.Throws<ArgumentNullException>(() => new[] { 1 }.ForEach((Action<int>)null));
        }

        [Fact]
        public void Sum_AddsTimeSpans()
        {
            // 60 and 30 minutes add up to 90.
            Assert.Equal(TimeSpan.FromMinutes(90), new[] { 60, 30 }.Sum(m => TimeSpan.FromMinutes(m)));
            // An empty sequence sums to TimeSpan.Zero.
            Assert.Equal(TimeSpan.Zero, new TimeSpan[0].Sum());
        }

        [Fact]
        public void IsIn_TestsMembership()
        {
            Assert.True(3.IsIn(1, 2, 3));
            Assert.True("ABC".IsInIcIc("x", "abc"));
            // With ignoreCase false, "ABC" does not match "abc".
            Assert.False("ABC".IsIn(new[] { "abc" }, ignoreCase: false));
            // The lower bound is inclusive: 5 lies between 5 and 10.
            Assert.True(5.Between(5, 10));
            Assert.True(new[] { "Abc" }.ContainsIcIc("aBC"));
        }

        // ---- strings and values ----

        [Fact]
        public void StringExtensions_CompareCountAndCut()
        {
            Assert.True("Hello".StartsWithIcIc("hE"));
            Assert.True("Hello".EndsWithIcIc('O'));
            // "aaaa" holds "aa" twice without overlap; counting overlapping matches would give 3.
            Assert.Equal(2, "aaaa".Occurs("aa"));
            Assert.Equal(2, "a,b,c".Occurs(','));
            Assert.Equal("ab", "abc".Left(2));
            Assert.Equal("bc", "abc".Right(2));
            // Asking for more characters than the string has returns the whole string rather than
            // throwing.
            Assert.Equal("abc", "abc".Right(10));
            // With trim true, a whitespace-only string counts as empty.
            Assert.True(" ".IsNullOrEmpty(trim: true));
            Assert.Null("".NullIfEmpty());
            Assert.False("àbc".IsASCII());
            // Merge fills {0} placeholders as string.Format does.
            Assert.Equal("a1", "a{0}".Merge(1));
        }

        [Fact]
        public void StringExtensions_RejectNullsAndEmptyPatterns()
        {
            // A null receiver throws ArgumentNullException here, whereas Occurs on null, below,
            // returns 0.
            Assert.Throws<ArgumentNullException>(() => ((string)null).EqualsIcIc("a"));
            Assert.Throws<ArgumentNullException>(() => "a".StartsWithIcIc((string)null));
            // An empty pattern is refused, since it would match everywhere.
            Assert.Throws<ArgumentException>(() => "abc".Occurs(""));
            Assert.Equal(0, ((string)null).Occurs("a"));
        }

        [Fact]
        public void CastDbValueTo_MapsDbNullAndEnums()
        {
            Assert.Null(DBNull.Value.CastDbValueTo<int?>());
            // A string is turned into the enum member of the same name.
            Assert.Equal(Color.Green, "Green".CastDbValueTo<Color>());
            // DBNull cannot become a non-nullable int, and the failure is the exact type
            // Exception.
            Assert.Throws<Exception>(() => DBNull.Value.CastDbValueTo<int>());
        }

        [Fact]
        public void ToSqlLiteral_WritesTSqlLiterals()
        {
            // The quote is doubled and the N prefix makes it a Unicode literal.
            Assert.Equal("N'O''Neil'", "O'Neil".ToSqlLiteral());
            Assert.Equal("null", ((string)null).ToSqlLiteral());
            Assert.Equal("null", ((int?)null).ToSqlLiteral());
            // The decimal keeps its own scale, so the trailing zero of 12.50 is written.
            Assert.Equal("12.50", 12.50m.ToSqlLiteral());
            Assert.Equal("1", true.ToSqlLiteral());
            // Without keepTimePart only yyyyMMdd is written, so 14:07:09 is dropped.
            Assert.Equal("'20210305'", new DateTime(2021, 3, 5, 14, 7, 9).ToSqlLiteral());
            // keepTimePart adds hours, minutes, seconds and milliseconds after a space.
            Assert.Equal("'20210305 14:07:09.250'", new DateTime(2021, 3, 5, 14, 7, 9, 250).ToSqlLiteral(keepTimePart: true));
            Assert.Equal("2", Color.Green.ToSqlLiteral());
            Assert.Equal("N'Green'", Color.Green.ToSqlLiteral(asString: true));
            // List items are comma-joined and a null item becomes null.
            Assert.Equal("N'a',null", new List<string> { "a", null }.ToSqlLiteral());
            // An empty list gives null, which keeps an In (...) clause valid.
            Assert.Equal("null", new List<int>().ToSqlLiteral());
        }

        // ---- parameters and commands ----

        [Fact]
        public void ToSqlParameter_TypesAndSizesTheParameter()
        {
            var p = "abc".ToSqlParameter("@s");
            // A pure ASCII string becomes VarChar, sized to its length of 3.
            Assert.Equal(SqlDbType.VarChar, p.SqlDbType);
            Assert.Equal(3, p.Size);
            // The non-ASCII "à" makes the parameter NVarChar.
            Assert.Equal(SqlDbType.NVarChar, "àbc".ToSqlParameter("@s").SqlDbType);
            // An Output parameter gets Size -1, so its size does not limit what comes back.
            Assert.Equal(-1, "abc".ToSqlParameter("@s", ParameterDirection.Output).Size);
            // These two lines show how an explicit size and the value's length interact: a
            // requested 5000 for a 10-character value gives -1, and a requested 10 for a
            // 25-character value gives 25, the value's length.
            Assert.Equal(-1, new string('x', 10).ToSqlParameter(5000, "@s").Size);
            Assert.Equal(25, new string('x', 25).ToSqlParameter(10, "@s").Size);
            var d = 12.345m.ToSqlParameter("@d");
            // 12.345m gives precision 18 and scale 3, the value's three decimal places.
            Assert.Equal(18, d.Precision);
            Assert.Equal(3, d.Scale);
            Assert.Equal(DBNull.Value, ((int?)null).ToSqlParameter("@n").Value);
            // The enum value is passed in its underlying byte type, not as Color.
            Assert.Equal((byte)2, Color.Green.ToSqlParameter("@e").Value);
            Assert.Throws<ArgumentException>(() => Wide.One.ToSqlParameter("@e"));
        }

        [Fact]
        public void FixNCharProblem_NarrowsOnlyShortAsciiUnicodeText()
        {
            // An NChar parameter holding the short ASCII text "ab" is narrowed to Char.
            Assert.Equal(SqlDbType.Char, new SqlParameter("@a", SqlDbType.NChar) { Value = "ab" }.FixNCharProblem().SqlDbType);
            // A 250-character value stays NVarChar, so length limits the narrowing.
            Assert.Equal(SqlDbType.NVarChar, new SqlParameter("@a", new string('x', 250)).FixNCharProblem().SqlDbType);
        }

        [Fact]
        public void SqlParameterGetters_ConvertTheSqlValue()
        {
            // The default mode trims only the end: "  abc  " becomes "  abc".
            Assert.Equal("  abc", new SqlParameter("@p", "  abc  ").GetString());
            // Under Default, a whitespace-only value comes back as null.
            Assert.Null(new SqlParameter("@p", "   ").GetString(SqlStringAsStringMode.Default));
            Assert.Equal("", new SqlParameter("@p", SqlDbType.NVarChar) { Value = DBNull.Value }.GetString(SqlStringAsStringMode.EmptyIfNull));
            // With TrimStart and TrimEnd both set, both sides are trimmed; the null first argument
            // leaves the default untouched.
            Assert.Equal("abc", new SqlParameter("@p", " abc ").GetString(null, SqlStringAsStringMode.TrimStart | SqlStringAsStringMode.TrimEnd));
            // A non-zero short reads as true.
            Assert.True(new SqlParameter("@p", (short)2).GetBoolean());
            Assert.Equal((byte)1, new SqlParameter("@p", true).GetByte());
            Assert.Equal(7, new SqlParameter("@p", (short)7).GetInt32());
            // For DBNull the given default, 9, is returned.
            Assert.Equal(9, new SqlParameter("@p", SqlDbType.Int) { Value = DBNull.Value }.GetInt32(9));
            Assert.Equal(new DateTime(2020, 1, 2), new SqlParameter("@p", new DateTime(2020, 1, 2)).GetDateTime());
            // An int parameter cannot be read as a string, and a long cannot be read as a byte;
            // both throw ArgumentException.
            Assert.Throws<ArgumentException>(() => new SqlParameter("@p", 5).GetString());
            Assert.Throws<ArgumentException>(() => new SqlParameter("@p", 5L).GetByte());
        }

        [Fact]
        public void CreateCommand_TurnsPlaceholdersIntoParameters()
        {
            // The connection is never opened; building the command needs no server.
            var cmd = new SqlConnection().CreateCommand("Select {0}, {1}, {0}", new object[] { 1, "x" });
            // Each distinct placeholder becomes one @pN parameter, and the repeated {0} reuses
            // @p0.
            Assert.Equal("Select @p0, @p1, @p0", cmd.CommandText);
            Assert.Equal(new[] { "@p0", "@p1" }, cmd.Parameters.Cast<SqlParameter>().Select(p => p.ParameterName));
            // "x" gets VarChar, the same typing ToSqlParameter uses.
            Assert.Equal(SqlDbType.VarChar, cmd.Parameters[1].SqlDbType);
            // Without an explicit timeout the command gets 30 seconds.
            Assert.Equal(30, cmd.CommandTimeout);
        }

        [Fact]
        public void CreateSpCommand_AddsTheReturnValue_ThatIsReadBack()
        {
            var cmd = new SqlConnection().CreateSpCommand("dbo.Proc", 5, new SqlParameter("@a", 1));
            Assert.Equal(CommandType.StoredProcedure, cmd.CommandType);
            Assert.Equal(5, cmd.CommandTimeout);
            // The procedure command carries an @RETURN_VALUE parameter that the helpers look up.
            var ret = cmd.SpReturnParameter();
            Assert.Equal("@RETURN_VALUE", ret.ParameterName);
            // A value set on that parameter is what SpReturnValue and GetReturnValue read back.
            ret.Value = 7;
            Assert.Equal(7, cmd.SpReturnValue());
            Assert.Equal(7, cmd.Parameters.GetReturnValue());
            // Without a return parameter, SpReturnParameter throws the exact type Exception, while
            // GetReturnValue falls back to 0.
            Assert.Throws<Exception>(() => new SqlCommand().SpReturnParameter());
            Assert.Equal(0, new SqlCommand().Parameters.GetReturnValue());
        }

        [Fact]
        public void AddWithValue_SetsDirectionAndType()
        {
            var ps = new SqlCommand().Parameters;
            Assert.Equal(ParameterDirection.InputOutput, ps.AddWithValue("@a", 1, ParameterDirection.InputOutput).Direction);
            Assert.Equal(SqlDbType.SmallInt, ps.AddWithValue("@b", 1, SqlDbType.SmallInt).SqlDbType);
        }

        // ---- types and resources ----

        [Fact]
        public void TypeExtensions_ClassifyTypes()
        {
            Assert.True(typeof(int?).IsNullableOf(out var arg) && arg == typeof(int));
            Assert.Equal(typeof(int?), typeof(int).ToNullableOf());
            // A reference type is returned unchanged, since it already accepts null.
            Assert.Equal(typeof(string), typeof(string).ToNullableOf());
            Assert.Equal(typeof(int), typeof(int?).UnwrapNullableType());
            Assert.True(typeof(string).IsNullable());
            Assert.True(typeof(long?).IsIntegerType());
            // alsoNullableOf false stops long? from counting as an integer type.
            Assert.False(typeof(long?).IsIntegerType(alsoNullableOf: false));
            Assert.True(typeof(decimal).IsNumericType());
            Assert.False(typeof(decimal).IsIntegerType());
            Assert.True(typeof(List<int>).Implements<IEnumerable>());
            Assert.True(typeof(ArgumentNullException).InheritsFrom(typeof(ArgumentException)));
            Assert.True(typeof(Enumerable).IsStatic());
            Assert.True(new { A = 1 }.GetType().IsAnonymous());
            Assert.False(typeof(Part037Tests).IsAnonymous());
            // A struct such as DateTime counts as having an empty constructor; Uri has none.
            Assert.True(typeof(DateTime).HasEmptyConstructor());
            Assert.False(typeof(Uri).HasEmptyConstructor());
            // Implements wants an interface and InheritsFrom wants a class; otherwise each throws
            // ArgumentException.
            Assert.Throws<ArgumentException>(() => typeof(int).Implements(typeof(object)));
            Assert.Throws<ArgumentException>(() => typeof(int).InheritsFrom(typeof(IComparable)));
        }

        [Fact]
        public void ManifestResources_AreReadByTypeAndByAssembly()
        {
            // The deployer's own embedded script serves as the resource.
            var type = typeof(ErrCodes);
            // The name given with a type is shorter than the full name given with the assembly on
            // the next line; the type overload supplies the leading namespace part.
            Assert.Contains("Create Assembly", type.GetManifestResourceToString("EmbeddedTSql.CreateAssembly.sql"));
            Assert.Contains("Drop Assembly", type.Assembly.GetManifestResourceToString("Vallarex.Dranotra.SqlClrDeployer.EmbeddedTSql.DropAssembly.sql"));
            Assert.Equal("none", type.GetManifestResourceToString("Missing.sql", "none"));
            // Without a default, a missing resource throws the exact type Exception.
            Assert.Throws<Exception>(() => type.Assembly.GetManifestResourceToString("Missing.sql"));
            // GetTempFileName creates an empty file, and the resource then overwrites it.
            var file = Path.GetTempFileName();
            try
            {
                type.GetManifestResourceToFile("EmbeddedTSql.CreateAssembly.sql", file);
                Assert.Equal(type.GetManifestResourceToString("EmbeddedTSql.CreateAssembly.sql"), File.ReadAllText(file));
            }
            finally { File.Delete(file); }
        }

        // ---- SqlClrDeployer ----

        static SqlClrObject Analyzed(string name)
        {
            // Single fails if the name is missing or appears twice among the extracted objects.
            return new SqlClrObjectAnalyzer().ExtractInfo(typeof(Part037Tests).Assembly).Single(o => o.Name == name);
        }

        static string Flat(string tsql)
        {
            // Whitespace runs become one space, so the checks don't depend on the padding.
            return Regex.Replace(tsql, @"\s+", " ");
        }

        [Fact]
        public void Analyzer_DescribesTheSqlClrObjectsOfAnAssembly()
        {
            // The Part037 prefix narrows the check to this part's four objects: three methods of
            // Part037SqlClr and the Part037Sum struct.
            var names = new SqlClrObjectAnalyzer().ExtractInfo(typeof(Part037Tests).Assembly).Select(o => o.Name).Where(n => n.StartsWith("Part037")).OrderBy(n => n);
            Assert.Equal(new[] { "Part037Name", "Part037Proc", "Part037Rows", "Part037Sum" }, names);
            var proc = Analyzed("Part037Proc");
            Assert.StartsWith("Create Procedure dbo.Part037Proc", proc.TSql4Create);
            // The external name is [assembly].[namespace.class].method, using the CLR method name
            // Proc rather than the SQL name.
            Assert.Contains("External Name [Tests].[Tests.Part037SqlClr].Proc", proc.TSql4Create);
            // The drop checks sys.objects by name and the dbo schema, so running it twice is
            // harmless.
            Assert.Equal("If Exists(Select * From sys.objects Where Name = 'Part037Proc' and SCHEMA_NAME(schema_id) = 'dbo') Drop Procedure dbo.Part037Proc", proc.TSql4DeleteIfExists);
        }

        [Fact]
        public void Analyzer_MapsParametersToTSqlTypes()
        {
            var proc = Flat(Analyzed("Part037Proc").TSql4Create);
            // Each expected fragment traces one facet: UseSysname gives Sysname, DefaultValue
            // gives "= 10", ref gives output, MaxSize -1 gives max, IsFixedLength gives NChar(3),
            // no facet gives NVarchar(4000), and Precision and Scale give Decimal(9,2).
            Assert.Contains("@owner Sysname,", proc);
            Assert.Contains("@top Integer = 10,", proc);
            Assert.Contains("@count Integer output,", proc);
            Assert.Contains("@note NVarchar(max),", proc);
            Assert.Contains("@code NChar(3),", proc);
            Assert.Contains("@text NVarchar(4000),", proc);
            Assert.Contains("@amount Decimal(9,2) As", proc);
            // The function header closes after @flag, and the return facet MaxSize 50 sizes the
            // result.
            Assert.Contains("@flag Bit ) Returns NVarchar(50)", Flat(Analyzed("Part037Name").TSql4Create));
        }

        [Fact]
        public void Analyzer_MapsLongByteGuidAndADecimalWithoutFacet()
        {
            // A decimal without a precision is plain Decimal (SQL Server's 18,0), not Decimal(0,0).
            Assert.Contains("( @id Bigint, @rate Decimal, @kind Tinyint, @uid Uniqueidentifier, @flag Bit )", Flat(Analyzed("Part037Name").TSql4Create));
        }

        [Fact]
        public void Analyzer_TellsObjectKindsAndTargets()
        {
            // The procedure attribute wins over the function attribute; without TargetDB the target is Adb.
            Assert.Equal(SqlClrObject.ObjType.SP, Analyzed("Part037Proc").SFType);
            Assert.Equal(TargetDB.Adb, Analyzed("Part037Proc").Target);
            Assert.Equal(SqlClrObject.ObjType.SVF, Analyzed("Part037Name").SFType);
            Assert.Equal(TargetDB.Sys, Analyzed("Part037Name").Target);
            Assert.Equal(SqlClrObject.ObjType.TVF, Analyzed("Part037Rows").SFType);
            Assert.Equal(TargetDB.Adb | TargetDB.Adw, Analyzed("Part037Rows").Target);
            Assert.Equal(SqlClrObject.ObjType.UDA, Analyzed("Part037Sum").SFType);
            Assert.Equal(TargetDB.Adw, Analyzed("Part037Sum").Target);
        }

        [Fact]
        public void Analyzer_WritesTableFunctionsAndAggregates()
        {
            var rows = Analyzed("Part037Rows");
            // The analyzer reformats the table definition itself: the padding goes, "Decimal(18,
            // 2)" loses its inner space, and a space follows each column comma. OrderedBy becomes
            // the Order clause, and a Go batch marks the object with the AutoDeployed extended
            // property.
            Assert.Equal("Create Function dbo.Part037Rows ( @top Integer ) Returns Table ( Id Int, Amount Decimal(18,2) ) Order (Id) As External Name [Tests].[Tests.Part037SqlClr].Rows"
                + " Go Exec sp_addextendedproperty 'AutoDeployed', 'yes', 'SCHEMA', 'dbo', 'FUNCTION', 'Part037Rows'", Flat(rows.TSql4Create));
            Assert.StartsWith("Alter Function dbo.Part037Rows", rows.TSql4Alter);
            // T-SQL has no Alter Aggregate, so an aggregate's alter form drops and creates it.
            Assert.StartsWith("If Exists(Select * From sys.objects Where Name = 'Part037Sum' and SCHEMA_NAME(schema_id) = 'dbo') Drop Aggregate dbo.Part037Sum Go Create Aggregate [Part037Sum] (",
                Flat(Analyzed("Part037Sum").TSql4Alter));
            // The aggregate's parameter and return come from Accumulate and Terminate, both
            // SqlInt32, so both are Integer; its external name is the struct itself, with no
            // method part.
            Assert.Equal("Create Aggregate [Part037Sum] ( @value Integer ) Returns Integer External Name [Tests].[Tests.Part037Sum]"
                + " Go Exec sp_addextendedproperty 'AutoDeployed', 'yes', 'SCHEMA', 'dbo', 'AGGREGATE', 'Part037Sum'", Flat(Analyzed("Part037Sum").TSql4Create));
        }

        [Fact]
        public void Deployer_NeedsSqlCmdInPath()
        {
            // Without SqlCmd.exe in PATH even "/?" ends with SqlCmdNotInPath, so the PATH check
            // comes before argument parsing.
            Assert.Equal(ErrCodes.SqlCmdNotInPath, new MainClass().Start(typeof(ErrCodes).Assembly, new[] { "/?" }));
        }

        [Theory]
        [InlineData(ErrCodes.GetHelp, "/?")]
        [InlineData(ErrCodes.InvalidArgument, "/bogus")]
        [InlineData(ErrCodes.MissingServer)]
        [InlineData(ErrCodes.MissingDatabase, "/server=(local)")]
        [InlineData(ErrCodes.OutDirNotFound, "/server=(local)", "/database=ADB_Demo", "/outdir=/no/such/dir")]
        [InlineData(ErrCodes.DllDirNotFound, "/server=(local)", "/database=ADB_Demo", "/dlldir=/no/such/dir")]
        public void Deployer_ChecksItsArguments(ErrCodes expected, params string[] args)
        {
            // An empty SqlCmd.exe in PATH passes the first check; the arguments stop it before any server is needed.
            var bin = Path.Combine(Path.GetTempPath(), "Part037-" + Guid.NewGuid().ToString("N"));
            // The folder name is unique, so parallel runs do not share the fake executable.
            Directory.CreateDirectory(bin);
            File.WriteAllText(Path.Combine(bin, "SqlCmd.exe"), "");
            var path = Environment.GetEnvironmentVariable("PATH");
            try
            {
                // The folder goes first in PATH, and PATH is process-wide, hence the restore in
                // finally.
                Environment.SetEnvironmentVariable("PATH", bin + Path.PathSeparator + path);
                // For the case with no arguments, the ?? gives Start an empty array should the
                // params array arrive as null.
                Assert.Equal(expected, new MainClass().Start(typeof(ErrCodes).Assembly, args ?? new string[0]));
            }
            finally
            {
                Environment.SetEnvironmentVariable("PATH", path);
                Directory.Delete(bin, true);
            }
        }

        [Fact]
        public void FileEx_WritesCrLfLines()
        {
            var file = Path.GetTempFileName();
            try
            {
                // Bare "\n" line ends become "\r\n", in WriteAllText and AppendAllText alike.
                FileEx.WriteAllText(file, "@ECHO OFF\nCD %~dp0\n");
                FileEx.AppendAllText(file, "Go\n");
                Assert.Equal("@ECHO OFF\r\nCD %~dp0\r\nGo\r\n", File.ReadAllText(file));
            }
            finally { File.Delete(file); }
        }

        [Fact]
        public void ProcessHelper_CollectsOutputAndExitCode()
        {
            // This runs /bin/sh, so it needs a Unix-like host; the script exits with 3 and writes
            // three lines, one of them empty, plus one line to stderr.
            var rc = ProcessHelper.ExecuteWait("/bin/sh", "-c \"echo one; echo; echo two; echo err 1>&2; exit 3\"", out var stdOut, out var stdErr);
            Assert.Equal(3, rc);
            // The empty line is dropped and the rest are joined with Environment.NewLine, with no
            // trailing newline.
            Assert.Equal("one" + Environment.NewLine + "two", stdOut);
            Assert.Equal("err", stdErr);
        }
    }

    // Part 037: the SqlConnection extensions (IXTEREN) against SQL Server, here the stand-in.
    [Collection("SQL Server stand-in")]
    public class Part037SqlServerTests
    {
        /// <summary>
        /// The server process and its port are shared by every test of the collection.
        /// </summary>
        private readonly SqlServerFixture server;

        /// <summary>
        /// xUnit passes in the collection's fixture.
        /// </summary>
        public Part037SqlServerTests(SqlServerFixture server) { this.server = server; }

        /// <summary>
        /// Each test must pass a database name not yet used in this run: the database is created on
        /// the shared server, and creating it a second time fails.
        /// </summary>
        private SqlConnection database(string name)
        {
            using (var master = new SqlConnection(server.ConnectionString("master")))
            {
                master.Open();
                // The name is placed into the SQL unquoted, so it must be a plain identifier.
                master.ExecNonQuery("Create Database " + name);
            }
            var conn = new SqlConnection(server.ConnectionString(name));
            conn.Open();
            // The caller owns the open connection and disposes it.
            return conn;
        }

        [Fact]
        public async Task TransactionOverloads_ReadTheRowsOfTheCallersTransaction()
        {
            using (var conn = database("Items037Tran"))
            {
                // The table is created outside the transaction, so only the insert is rolled back.
                conn.ExecNonQuery("Create Table dbo.Item (Id Int Not Null, Name NVarChar(50) Not Null)");
                using (var tran = conn.BeginTransaction())
                {
                    // The row stays uncommitted, so only reads inside tran can see it; SqlClient
                    // also refuses a command without the transaction while one is pending on its
                    // connection.
                    new SqlCommand("Insert Into dbo.Item (Id, Name) Values (1, N'Bolt')", conn, tran).ExecuteNonQuery();

                    Assert.Equal(Tuple.Create(1, "Bolt"), conn.ExecTupleList<int, string>("Select Id, Name From dbo.Item", tran).Single());
                    // The seven-type overload puts Name into Item7 after six Id columns.
                    Assert.Equal("Bolt", conn.ExecTupleList<int, int, int, int, int, int, string>("Select Id, Id, Id, Id, Id, Id, Name From dbo.Item", tran).Single().Item7);
                    Assert.Equal("Bolt", (await conn.ExecTupleListAsync<int, int, int, int, int, int, string>("Select Id, Id, Id, Id, Id, Id, Name From dbo.Item", tran)).Single().Item7);
                    Assert.Equal("Bolt", conn.ExecStringBuilder("Select Name From dbo.Item", tran).ToString());
                    // Rollback leaves the table empty; the database itself remains until the
                    // fixture deletes its data folder.
                    tran.Rollback();
                }
            }
        }

        [Fact]
        public async Task TupleOfEight_ReadsItsRestFromTheFollowingColumns()
        {
            using (var conn = database("Items037Tuple8"))
            {
                const string query = "Select 1, 2, 3, 4, 5, 6, 7, 8, N'x'";
                // Nine columns fill seven ints in Item1 to Item7, and the last two, 8 and N'x',
                // fill the Tuple<int, string> in Rest.
                var row = conn.ExecTupleList<int, int, int, int, int, int, int, Tuple<int, string>>(query).Single();
                Assert.Equal(Tuple.Create(8, "x"), row.Rest);
                Assert.Equal(7, row.Item7);
                var rowAsync = (await conn.ExecTupleListAsync<int, int, int, int, int, int, int, Tuple<int, string>>(query)).Single();
                Assert.Equal(Tuple.Create(8, "x"), rowAsync.Rest);
            }
        }
    }

    // Test data: SQL CLR objects as a library carries them, for the deployer's analyzer.
    public static class Part037SqlClr
    {
        // It also carries SqlFunction: the procedure attribute wins.
        [SqlProcedure(Name = "Part037Proc"), SqlFunction]
        public static void Proc([DranotraSqlFacet(UseSysname = true)] string owner, [DranotraSqlFacet(DefaultValue = "10")] int top, ref int count,
            [SqlFacet(MaxSize = -1)] string note, [SqlFacet(IsFixedLength = true, MaxSize = 3)] string code, string text,
            [SqlFacet(Precision = 9, Scale = 2)] decimal amount)
        {
        }

        /// <summary>
        /// TargetDB Sys is what the analyzer reports as this function's target.
        /// </summary>
        [SqlFunction(Name = "Part037Name"), TargetDB(Target = TargetDB.Sys)]
        [return: SqlFacet(MaxSize = 50)]
        public static string Name(long id, decimal rate, SqlByte kind, Guid uid, bool flag) => null;

        /// <summary>
        /// The table definition's odd spacing is there to show that the analyzer normalises it.
        /// </summary>
        [DranotraSqlFunction(Name = "Part037Rows", TableDefinition = "Id  Int,Amount   Decimal(18, 2)", FillRowMethodName = "FillRow", OrderedBy = "Id")]
        [TargetDB(Target = TargetDB.Adb | TargetDB.Adw)]
        public static IEnumerable Rows(int top) => null;
    }

    /// <summary>
    /// The struct itself is the aggregate; the analyzer takes its SQL name from the type name,
    /// Part037Sum.
    /// </summary>
    [Serializable, SqlUserDefinedAggregate(Format.Native), TargetDB(Target = TargetDB.Adw)]
    public struct Part037Sum
    {
        public void Init() { }
        public void Accumulate(SqlInt32 value) { }
        public void Merge(Part037Sum other) { }
        public SqlInt32 Terminate() => 0;
    }
}
