/*
 * Checks the general extension methods through their public calls: string parsing and escaping,
 * date bounds, ranges, flag enums, HTML output with Italian separators, SQL type mapping and
 * sizes, and typed reads from SqlParameter, NameValueCollection, DataRow and Sql types. Commands
 * and connections are built but never opened, so nothing touches a server. The one internal
 * method, Selected, is reached through a reflection helper that unwraps the invocation exception,
 * so tests can assert the exception type it really throws.
 */
using System;
using System.Collections.ObjectModel;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.Data.SqlTypes;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using Microsoft.Reporting.WinForms;
using Vallarex.Calbenix;
using Xunit;
using SqlStringAsStringMode = Vallarex.Dranotra.IXTEREN.Shared.Extensions.SqlStringAsStringMode;

namespace Tests
{
    /// <summary>
    /// Part 025 (Vallarex.Calbenix extension methods): string, date, between, enum and HTML conversions, the SQL type
    /// mapping of DbTypeSystem, the SQL parameter builders and readers, and the smaller helpers beside them. No test
    /// reaches SQL Server: commands are built on connections that are never opened. ExtensionMethods_Enum is internal
    /// (Suite gives Tests no access to its internals), so Selected is called through reflection.
    /// </summary>
    public class Part025Tests
    {
        /// <summary>
        /// Finds the internal enum extension type by name, closes Selected over T and calls it as a
        /// static method. TargetInvocationException is replaced by its inner exception so
        /// Assert.Throws sees the exception Selected raised.
        /// </summary>
        static Collection<T> Selected<T>(T value) where T : struct
        {
            var method = typeof(DbTypeSystem).Assembly.GetType("Vallarex.Calbenix.ExtensionMethods_Enum").GetMethod("Selected");
            try { return (Collection<T>)method.MakeGenericMethod(typeof(T)).Invoke(null, new object[] { value }); }
            catch (TargetInvocationException e) { throw e.InnerException; }
        }

        #region the jobs

        [Fact]
        public void String_ToJavaString_EscapesForAScriptLiteral()
        {
            // With true the result is wrapped in double quotes, and the single quote, double
            // quotes and newline inside are backslash-escaped.
            Assert.Equal("\"It\\'s \\\"x\\\"\\n\"", "It's \"x\"\n".ToJavaString(true));
        }

        [Fact]
        public void Date_LastDayOfMonth_KeepsTheTimeOfDay()
        {
            // 2024 is a leap year, so February ends on the 29th, and 14:30 is carried over.
            Assert.Equal(new DateTime(2024, 2, 29, 14, 30, 0), new DateTime(2024, 2, 17, 14, 30, 0).LastDayOfMonth());
        }

        [Fact]
        public void Enum_Selected_GivesEveryMemberWhoseBitsAreSet()
        {
            // ReadWrite is 3, so Read (1), Write (2) and ReadWrite (3) each have all their bits
            // within it.
            Assert.Equal(new[] { FileAccess.Read, FileAccess.Write, FileAccess.ReadWrite }, Selected(FileAccess.ReadWrite).ToArray());
        }

        [Fact]
        public void Html_DecimalWithDecimals_UsesItalianSeparators()
        {
            // The dot groups thousands, the comma separates decimals, and 3 decimals pad 1234.5 to
            // ",500".
            Assert.Equal("1.234,500", 1234.5m.ToHtml(3));
        }

        [Fact]
        public void DbTypeSystem_MapsSqlDbTypeToTheNativeTypeAndBack()
        {
            Assert.Equal(SqlNativeType.NVarChar, SqlDbType.NVarChar.ToSqlNativeTypes());
            Assert.Equal(SqlDbType.NVarChar, SqlNativeType.NVarChar.ToSqlDbType());
        }

        [Fact]
        public void SqlParameterBuilder_AddsTypedOutputParameterThatReadsBack()
        {
            using (var cmd = new SqlCommand())
            {
                // The overload adds the parameter with an explicit type and direction and returns
                // the parameter it added.
                var p = cmd.Parameters.AddWithValue("@Qta", (short)5, SqlDbType.SmallInt, ParameterDirection.InputOutput);

                Assert.Same(p, cmd.Parameters["@Qta"]);
                Assert.Equal(SqlDbType.SmallInt, p.SqlDbType);
                Assert.Equal(ParameterDirection.InputOutput, p.Direction);
                // GetInt32 accepts the short value and widens it to 5.
                Assert.Equal(5, p.GetInt32());
            }
        }

        [Fact]
        public void SqlConnection_CreateCommand_CarriesTextAndParameters()
        {
            // The XElement's text becomes the command text, and building the command leaves the
            // connection closed.
            using (var conn = new SqlConnection("Data Source=localhost;Initial Catalog=ADB"))
            using (var cmd = conn.CreateCommand(new System.Xml.Linq.XElement("q", "Select 1 Where @a = 1"), new SqlParameter("@a", 1)))
            {
                Assert.Equal("Select 1 Where @a = 1", cmd.CommandText);
                Assert.Equal("@a", cmd.Parameters.Cast<SqlParameter>().Single().ParameterName);
                Assert.Equal(ConnectionState.Closed, conn.State);
            }
        }

        [Fact]
        public void ReportDataSources_AddOrUpdate_ReplacesByNameInPlaceOrAppends()
        {
            // Testata is replaced at index 0 rather than moved, and a DataTable is added under its
            // table name Piede, after the others.
            var sources = new ReportDataSourceCollection { new ReportDataSource("Testata", 1), new ReportDataSource("Righe", 2) };

            sources.AddOrUpdate(new ReportDataSource("Testata", 3));
            sources.AddOrUpdate(new DataTable("Piede"));

            Assert.Equal(new[] { "Testata", "Righe", "Piede" }, sources.Select(s => s.Name));
            Assert.Equal(3, sources[0].Value);
        }

        [Fact]
        public void ByteArray_GZip_RoundTripsWithTheLengthInFront()
        {
            // 1000 identical bytes compress well, and the first four bytes of the packed array
            // hold the original length 1000 as an Int32.
            byte[] data = Encoding.ASCII.GetBytes(new string('a', 1000));
            byte[] packed = data.GZipCompress();

            Assert.Equal(1000, BitConverter.ToInt32(packed, 0));
            Assert.Equal(data, packed.GZipDecompress());
        }

        [Fact]
        public void TextWriter_WriteLineI_IndentsWithTabs()
        {
            var w = new StringWriter();
            // The first argument is the indent count, so 2 gives two tabs before the formatted
            // text and the line ends with the writer's NewLine.
            w.WriteLineI(2, "{0}", 7);
            Assert.Equal("\t\t7" + w.NewLine, w.ToString());
        }

        [Fact]
        public void NameValueCollection_TypedReadsWithDefaults()
        {
            // The value "si" is read as true.
            var nvc = new NameValueCollection { { "n", "42" }, { "b", "si" } };
            Assert.Equal(42, nvc.GetInt32("n", 0));
            Assert.True(nvc.GetBoolean("b", false));
        }

        [Fact]
        public void DataRow_Get_GivesDefaultForDBNull()
        {
            var t = new DataTable();
            t.Columns.Add("a", typeof(int));
            var row = t.Rows.Add(DBNull.Value);
            // DBNull becomes default(int), or the supplied fallback when one is passed.
            Assert.Equal(0, row.Get<int>(0));
            Assert.Equal(-1, row.Get(0, -1));
        }

        [Fact]
        public void SqlValues_GetValue_SubstitutesNull()
        {
            // A null Sql value gives the given fallback, or the type's default: 0 for decimal and
            // null for string.
            Assert.Equal(7, SqlInt32.Null.GetValue(7));
            Assert.Equal(0m, SqlDecimal.Null.GetValue());
            Assert.Null(SqlString.Null.GetValue());
        }

        [Fact]
        public void ConnectionStringBuilder_Initialize_TrustedDropsEarlierCredentials()
        {
            var csb = new SqlConnectionStringBuilder { UserID = "sa", Password = "x", ConnectTimeout = 5 };
            // Initializing with only a server and database switches to integrated security, clears
            // the earlier user and password, and sets the timeout back to 15, the builder's
            // default.
            csb.Initialize("srv", "ADB_01");
            Assert.Equal(("srv", "ADB_01", true, "", "", 15), (csb.DataSource, csb.InitialCatalog, csb.IntegratedSecurity, csb.UserID, csb.Password, csb.ConnectTimeout));
        }

        [Fact]
        public void Object_AsListIsInAndPropertyGet()
        {
            // AsList joins with the given separator, IsIn with true compares without case, and
            // PropertyGet reads a property by its name.
            Assert.Equal("1;2;3", new[] { 1, 2, 3 }.AsList(';'));
            Assert.True("b".IsIn(new[] { "A", "B" }, true));
            Assert.Equal(3, "abc".PropertyGet<int>("Length"));
        }

        [Fact]
        public void IEnumerable_Process_RunsOnlyOnItemsThatPassThePredicate()
        {
            var seen = new StringBuilder();
            // The second lambda filters, so the action only appends 2 and 4.
            new[] { 1, 2, 3, 4 }.Process(i => seen.Append(i) != null, i => i % 2 == 0);
            Assert.Equal("24", seen.ToString());
        }

        #endregion

        #region strings: parsing, counting, splitting, emptiness

        [Fact]
        public void ParseAsBoolean_WordsFirstThenTheFirstLetter_ElseFormatError()
        {
            // "True", "no" and "Sì" are read as words, "0" is read as false, and text that matches
            // nothing throws FormatException. Null throws ArgumentNullException instead.
            Assert.True("True".ParseAsBoolean());
            Assert.False("no".ParseAsBoolean());
            Assert.True("Sì".ParseAsBoolean());
            Assert.False("0".ParseAsBoolean());
            Assert.Throws<FormatException>(() => "maybe".ParseAsBoolean());
            Assert.Throws<ArgumentNullException>(() => ((string)null).ParseAsBoolean());
        }

        [Fact]
        public void Occurs_CountsNonOverlappingMatches_NullIsZero_EmptySearchThrows()
        {
            // "aaaa" holds "aa" at positions 0 and 2; counting overlaps would give 3. A null
            // string has no occurrences, and an empty search text throws.
            Assert.Equal(2, "aaaa".Occurs("aa"));
            Assert.Equal(0, ((string)null).Occurs('a'));
            Assert.Throws<Exception>(() => "abc".Occurs(""));
        }

        [Fact]
        public void SplitTo_SplitsAtTheFirstSeparatorOnly_AndThrowsWithoutOne()
        {
            "k=v=w".SplitTo('=', out string key, out string value);
            "3:7".SplitTo(':', out int i1, out int i2);

            // Only the first separator splits, so "k=v=w" gives "k" and "v=w". The out parameters
            // also parse as ints, and text without the separator throws.
            Assert.Equal(("k", "v=w", 3, 7), (key, value, i1, i2));
            Assert.Throws<Exception>(() => "kv".SplitTo('=', out string _, out string _));
        }

        [Fact]
        public void IsNullOrEmpty_TrimsOnlyWhenAsked()
        {
            // Spaces count as content unless trimming is asked for, and IsEmpty treats a string
            // made only of the given character as empty.
            Assert.True(((string)null).IsNullOrEmpty(false));
            Assert.False("  ".IsNullOrEmpty(false));
            Assert.True("  ".IsNullOrEmpty(true));
            Assert.True("--".IsEmpty('-'));
        }

        [Fact]
        public void Stuff_RightAndToJavaStringHex()
        {
            // Stuff removes 2 characters at index 1 ("bc") and inserts "XY" there. The hex form
            // writes each character as \x plus two hex digits, with no surrounding quotes.
            Assert.Equal("aXYdef", "abcdef".Stuff(1, 2, "XY"));
            Assert.Equal("ef", "abcdef".Right(2));
            Assert.Equal("\\x41\\x42", "AB".ToJavaString(false, true));
        }

        #endregion

        #region dates, ranges and enums

        [Fact]
        public void FirstDayOfMonthKeepsTheTime_YearBoundsDropIt()
        {
            // FirstDayOfMonth keeps 09:15, while the year bounds come back at midnight.
            var d = new DateTime(2023, 4, 17, 9, 15, 0);
            Assert.Equal(new DateTime(2023, 4, 1, 9, 15, 0), d.FirstDayOfMonth());
            Assert.Equal(new DateTime(2023, 1, 1), d.FirstDayOfYear());
            Assert.Equal(new DateTime(2023, 12, 31), d.LastDayOfYear());
        }

        [Fact]
        public void Between_IncludesBothBounds_OutsideOrReversedBoundsIsFalse()
        {
            // Both bounds are inclusive, a reversed range contains nothing, and strings compare by
            // their ordering.
            Assert.True(5.Between(1, 5));
            Assert.False(0.Between(1, 5));
            Assert.False(3.Between(5, 1));
            Assert.True("b".Between("a", "c"));
        }

        [Fact]
        public void Selected_FallsBackToTheZeroMember_AndRefusesANonEnum()
        {
            // With no bits set the zero member is the one returned, and a value type that is not
            // an enum throws ArgumentException.
            Assert.Equal(new[] { FileShare.None }, Selected((FileShare)0).ToArray());
            Assert.Throws<ArgumentException>(() => Selected(5));
        }

        #endregion

        #region HTML output

        [Fact]
        public void Html_DecimalPatterns_ZeroAndTwoDecimals_NegativeThrows()
        {
            // 0.5 keeps its leading zero. With no decimals 1234.56 rounds to 1.235, false drops
            // the thousands separator, and a negative count throws.
            Assert.Equal("0,50", 0.5m.ToHtml(2));
            Assert.Equal("1.235", 1234.56m.ToHtml(0));
            Assert.Equal("1234,5", 1234.5m.ToHtml(1, false));
            Assert.Throws<ArgumentException>(() => 1m.ToHtml(-1));
        }

        [Fact]
        public void Html_EncodesValuesButNotTheTextForNull()
        {
            // Values are HTML-encoded, but the text given for a null is returned as it is. A null
            // decimal with a decimal count gives an empty string, and 1234.567 rounds to 1.234,57.
            Assert.Equal("a&lt;b&amp;", "a<b&".ToHtml());
            Assert.Equal("x&lt;y", new SqlString("x<y").ToHtml());
            Assert.Equal("<n/d>", SqlInt32.Null.ToHtml("<n/d>"));
            Assert.Equal("", SqlDecimal.Null.ToHtml(2));
            Assert.Equal("1.234,57", new SqlDecimal(1234.567m).ToHtml(2));
        }

        #endregion

        #region DbTypeSystem: type mapping, sizes and SqlString/SqlDecimal text

        [Fact]
        public void ToSqlNativeTypes_CollapsesDateTime2_RejectsStructuredAndUnmappedTypes()
        {
            // DateTime2 maps onto DateTime, Structured throws with its name in the message, and
            // Date has no mapping, so it throws too.
            Assert.Equal(SqlNativeType.DateTime, SqlDbType.DateTime2.ToSqlNativeTypes());
            Assert.Contains("Structured", Assert.Throws<ArgumentOutOfRangeException>(() => SqlDbType.Structured.ToSqlNativeTypes()).Message);
            Assert.Throws<ArgumentOutOfRangeException>(() => SqlDbType.Date.ToSqlNativeTypes());
        }

        [Fact]
        public void ToSqlDbType_NumericBecomesDecimal_HierarchyidThrows()
        {
            // Numeric maps to Decimal, while Hierarchyid has no SqlDbType and throws.
            Assert.Equal(SqlDbType.Decimal, SqlNativeType.Numeric.ToSqlDbType());
            Assert.Throws<ArgumentOutOfRangeException>(() => SqlNativeType.Hierarchyid.ToSqlDbType());
        }

        [Fact]
        public void NativeRuntimeTypeName_NullableOnlyForValueTypes()
        {
            // Type names come back as text. With true, ? is added only to value types, and the out
            // flag tells whether the type is a value type. Timestamp maps to Binary, and
            // Hierarchyid falls back to Object.
            Assert.Equal("Int32?", SqlNativeType.Int.GetClosestRuntimeType(true, out bool intIsValue));
            Assert.Equal("String", SqlNativeType.NVarChar.GetClosestRuntimeType(true, out bool strIsValue));
            Assert.Equal("Binary", SqlNativeType.Timestamp.GetClosestRuntimeType(true, out _));
            Assert.Equal("Object", SqlNativeType.Hierarchyid.GetClosestRuntimeType(false, out _));
            Assert.True(intIsValue);
            Assert.False(strIsValue);
        }

        [Fact]
        public void ClosestRuntimeType_OfSqlDbType_UnlistedIsObject()
        {
            // VarBinary maps to Binary and Money to decimal. DateTime2 is not listed here, so it
            // gives object even though the native mapping folds it into DateTime.
            Assert.Equal(typeof(System.Data.Linq.Binary), SqlDbType.VarBinary.GetClosestRuntimeType());
            Assert.Equal(typeof(decimal), SqlDbType.Money.GetClosestRuntimeType());
            Assert.Equal(typeof(object), SqlDbType.DateTime2.GetClosestRuntimeType());
        }

        [Fact]
        public void ClosestRuntimeType_OfSqlDbType_ByteTypesAreBinaryNotBoolean()
        {
            // Every byte-holding type, Timestamp included, maps to Binary; only Bit maps to bool.
            Assert.Equal(typeof(System.Data.Linq.Binary), SqlDbType.Binary.GetClosestRuntimeType());
            Assert.Equal(typeof(System.Data.Linq.Binary), SqlDbType.Image.GetClosestRuntimeType());
            Assert.Equal(typeof(System.Data.Linq.Binary), SqlDbType.Timestamp.GetClosestRuntimeType());
            Assert.Equal(typeof(bool), SqlDbType.Bit.GetClosestRuntimeType());
        }

        [Fact]
        public void SizePrecisionAndScale_OnlyForTheTypesThatHaveThem()
        {
            // Variable and fixed-length character types have a size while Text and Image do not.
            // Decimal has a precision, but Numeric reports no scale.
            Assert.True(SqlDbType.VarChar.HasSize());
            Assert.False(SqlDbType.Text.HasSize());
            Assert.True(DbTypeSystem.HasSize(SqlNativeType.NChar));
            Assert.False(DbTypeSystem.HasSize(SqlNativeType.Image));
            Assert.True(SqlDbType.Decimal.HasPrecision());
            Assert.False(DbTypeSystem.HasScale(SqlNativeType.Numeric));
        }

        [Fact]
        public void AsString_DefaultTrimsTheEndAndNullsTheEmpty()
        {
            // The default mode trims only the end and turns an all-blank value into null, and a
            // null SqlString gives the supplied default.
            Assert.Equal("  ab", new SqlString("  ab  ").AsString());
            Assert.Null(new SqlString("   ").AsString());
            Assert.Equal("x", SqlString.Null.AsString("x"));
        }

        [Fact]
        public void AsString_FlagsInOrder_NoneIsRaw()
        {
            // None returns the value untouched, and TrimStart leaves the trailing space. With
            // EmptyIfNull and NullIfEmpty together, the result is still null, and a blank value
            // trimmed from the start also becomes null.
            Assert.Equal(" a ", new SqlString(" a ").AsString(SqlStringAsStringMode.None));
            Assert.Equal("a ", new SqlString(" a ").AsString(SqlStringAsStringMode.TrimStart));
            Assert.Equal("", SqlString.Null.AsString(SqlStringAsStringMode.EmptyIfNull));
            Assert.Null(SqlString.Null.AsString(SqlStringAsStringMode.EmptyIfNull | SqlStringAsStringMode.NullIfEmpty));
            Assert.Null(new SqlString("  ").AsString(SqlStringAsStringMode.TrimStart | SqlStringAsStringMode.NullIfEmpty));
        }

        [Fact]
        public void SqlDecimalToString_FixesTheDecimalsInItalian_NullIsEmpty()
        {
            // Two decimals are always written even when the pattern's ## would drop a trailing
            // zero, 0.5 gets a leading zero under "#.##", and a null value gives "".
            Assert.Equal("1.234,50", new SqlDecimal(1234.5m).ToString("#,##0.##"));
            Assert.Equal("0,50", new SqlDecimal(0.5m).ToString("#.##"));
            Assert.Equal("", SqlDecimal.Null.ToString("#.##"));
        }

        #endregion

        #region SqlParameter readers: accepted types, nulls and refusals

        [Fact]
        public void GetInt32_WidensSmallerTypes_ValueForNullWhenUnset()
        {
            // A byte widens to an int, and a bool gives 1 for true. An unset Int parameter and a
            // SqlInt32.Null value both give the supplied fallback.
            Assert.Equal(200, new SqlParameter("@b", (byte)200).GetInt32());
            Assert.Equal(-1, new SqlParameter("@n", SqlDbType.Int).GetInt32(-1));
            Assert.Equal(9, new SqlParameter("@s", SqlInt32.Null).GetInt32(9));
            Assert.Equal(1, new SqlParameter("@t", true).GetInt32());
        }

        [Fact]
        public void NarrowReaders_RefuseWiderTypes()
        {
            // Each reader refuses a source type wider than its own, such as an int read as Int16
            // or Byte, or a long read as Int32.
            Assert.Throws<ArgumentException>(() => new SqlParameter("@i", 5).GetInt16());
            Assert.Throws<ArgumentException>(() => new SqlParameter("@i", 5).GetByte());
            Assert.Throws<ArgumentException>(() => new SqlParameter("@l", 5L).GetInt32());
        }

        [Fact]
        public void GetBoolean_NonzeroIsTrue_NullFallsBack()
        {
            // Any nonzero number is true. 0L gives false even with a default of true, because the
            // default only replaces null, as the unset Bit parameter shows.
            Assert.True(new SqlParameter("@i", 2).GetBoolean());
            Assert.False(new SqlParameter("@i", (object)0L).GetBoolean(true));
            Assert.True(new SqlParameter("@n", SqlDbType.Bit).GetBoolean(true));
            Assert.Equal(SqlBoolean.True, new SqlParameter("@s", (short)3).GetSqlBoolean());
        }

        [Fact]
        public void GetString_AppliesTheModeToStrings_AndRefusesOtherTypes()
        {
            // A mode is applied only when given, so without one the trailing spaces stay, unlike
            // SqlString.AsString, whose default trims the end. An unset NVarChar gives the
            // fallback, and an int value throws.
            Assert.Equal("ab", new SqlParameter("@s", "ab  ").GetString(SqlStringAsStringMode.TrimEnd));
            Assert.Equal("ab  ", new SqlParameter("@s", "ab  ").GetString());
            Assert.Equal("-", new SqlParameter("@n", SqlDbType.NVarChar).GetString("-", SqlStringAsStringMode.Default));
            Assert.Throws<ArgumentException>(() => new SqlParameter("@i", 1).GetString());
        }

        [Fact]
        public void GetDateTime_SqlNullFallsBack_OtherTypesThrow()
        {
            // A SqlDateTime.Null value gives the fallback date, and a non-date value throws
            // ArgumentException.
            var when = new DateTime(2024, 5, 1);
            Assert.Equal(when, new SqlParameter("@d", when).GetDateTime());
            Assert.Equal(when, new SqlParameter("@d", SqlDateTime.Null).GetDateTime(when));
            Assert.Throws<ArgumentException>(() => new SqlParameter("@i", 1).GetDateTime());
        }

        #endregion
    }
}
