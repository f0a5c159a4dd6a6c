/*
 * Exercises Tornenix.Extensions helpers: compression, hex and nullable parsing, SQL literals, the
 * transient-fault retry policy and its error detectors, SqlCommand loggers and formats, the
 * service locator, configuration, data readers with JSON and CSV output, settings and XML parsing,
 * paths, headers, exceptions, URIs and collections. Several library types used here have
 * non-public constructors or are not public at all, so the helpers policy, sqlException and
 * DetectorProbe build them through reflection. The fixture builders command and table give each
 * test a fresh SqlCommand or DataTable. The service locator test changes static state, so it sets
 * ServiceLocator.Current to null when it starts and again when it finishes.
 */
using System;
using System.Collections.Generic;
using System.Collections.Specialized;
using System.Data;
using System.Data.SqlClient;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Xml.Linq;
using log4net.Appender;
using Microsoft.Extensions.Configuration;
using Microsoft.Extensions.DependencyInjection;
using Tornenix;
using Tornenix.DependencyInjection;
using Tornenix.Extensions;
using Tornenix.Extensions.DbCommandLoggers;
using Tornenix.Extensions.TransientFaultHandling;
using Xunit;
using ConvertEx = Tornenix.Extensions.ConvertEx;
using Int32Ex = Tornenix.Extensions.Int32Ex;
using PathEx = Tornenix.Extensions.PathEx;

namespace Tests
{
    // Part 027: Tornenix.Extensions. The SqlConnection/SqlCommand Exec* helpers are tested here up to the checks they
    // make before reaching SQL Server; Part027SqlServerTests runs them on the SQL Server stand-in.
    public class Part027Tests
    {
        /// <summary>
        /// Gives Row an enum property, so readers can be shown to expose it and settings to parse
        /// it by name.
        /// </summary>
        enum Kind { None, Big }

        class Row
        {
            public int Id { get; set; }
            public string Name { get; set; }
            public Kind Kind { get; set; }
            public Row Parent { get; set; }
        }

        // ---- compression ----

        [Fact]
        public void Compress_WritesGzip_ThatDecompressesToTheSameBytes()
        {
            // Repetitive text compresses well. The first two bytes are the gzip signature.
            var zipped = "ciao ciao ciao ciao".Compress();
            Assert.Equal(new byte[] { 0x1F, 0x8B }, zipped.Take(2));
            Assert.Equal("ciao ciao ciao ciao", Encoding.UTF8.GetString(zipped.Decompress()));
        }

        // ---- conversions ----

        [Fact]
        public void HexString_RoundTrips_AndTellsBadInput()
        {
            // A "0x" prefix and mixed-case digits are both accepted.
            var bytes = HexStringHelper.ToByteArray("0x1fA0");
            Assert.Equal(new byte[] { 0x1F, 0xA0 }, bytes);
            Assert.Equal("0x1FA0", HexStringHelper.ToHexString(bytes, upperCase: true, addTrailing0x: true));
            // By default the extension writes lower case with no prefix.
            Assert.Equal("1fa0", bytes.ToHexString());
            Assert.Null(HexStringHelper.ToByteArray(null));
            // "abc" has an odd number of digits and "zz" has no hex digits, so both are refused.
            Assert.Throws<FormatException>(() => HexStringHelper.ToByteArray("abc"));
            Assert.Throws<FormatException>(() => HexStringHelper.ToByteArray("zz"));
            var fallback = new byte[] { 9 };
            // When a fallback is supplied, bad input returns that same instance instead of
            // throwing.
            Assert.Same(fallback, HexStringHelper.ToByteArray("zz", fallback));
        }

        [Fact]
        public void Parsers_GiveNullForNull_AndConvertEx_RefusesNonGuids()
        {
            // These parsers return nullable results: null in gives null out.
            Assert.Null(Int32Ex.Parse(null));
            Assert.Equal(12, Int32Ex.Parse("12"));
            // Passing the invariant culture fixes "." as the decimal separator whatever the
            // current culture.
            Assert.Equal(1.5m, DecimalEx.Parse("1.5", System.Globalization.CultureInfo.InvariantCulture));
            Assert.True(BooleanEx.Parse("true"));
            var g = Guid.NewGuid();
            Assert.Equal(g, ConvertEx.ToGuid(g.ToString()));
            Assert.Equal(g, ConvertEx.ToGuid(g));
            // An int is neither a Guid nor a string, so the cast fails.
            Assert.Throws<InvalidCastException>(() => ConvertEx.ToGuid(12));
        }

        [Fact]
        public void ToSqlLiteral_QuotesAndDoublesQuotes()
        {
            // Inner single quotes are doubled and the whole value is wrapped in quotes.
            Assert.Equal("'O''Brien'", "O'Brien".ToSqlLiteral());
            // A null string and a null nullable both render as the bare word null. Numbers stay
            // unquoted.
            Assert.Equal("null", ((string)null).ToSqlLiteral());
            Assert.Equal("null", ((int?)null).ToSqlLiteral());
            Assert.Equal("42", 42.ToSqlLiteral());
        }

        // ---- the transient-fault retry ----

        static RetryPolicy policy(Func<Exception, bool> isTransient, int retries, int firstMs = 0, int incrementMs = 0)
        {
            // The detector type is looked up by name in the library's assembly and built around
            // the given predicate.
            var strategyType = typeof(RetryPolicy).Assembly.GetType("Tornenix.Extensions.TransientFaultHandling.ErrorDetectionStrategy");
            var detector = Activator.CreateInstance(strategyType, new object[] { isTransient });
            var strategy = new RetryStrategy(retries, TimeSpan.FromMilliseconds(firstMs), TimeSpan.FromMilliseconds(incrementMs));
            // The RetryPolicy constructor is non-public, so Activator is given NonPublic binding
            // flags.
            return (RetryPolicy)Activator.CreateInstance(typeof(RetryPolicy), BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { detector, strategy }, null);
        }

        [Fact]
        public void RetryPolicy_RunsTheActionAgain_WhileItFailsTransiently()
        {
            // Three retries, with a 1 ms first delay growing by 2 ms per retry.
            var retry = policy(ex => ex is TimeoutException, 3, firstMs: 1, incrementMs: 2);
            var events = new List<RetryingEventArgs>();
            retry.Retrying += (sender, e) => events.Add(e);
            var calls = 0;
            // Calls 1 and 2 throw TimeoutException and call 3 returns 7.
            Assert.Equal(7, retry.ExecuteAction(() => ++calls < 3 ? throw new TimeoutException() : 7));
            Assert.Equal(3, calls);
            // Retrying fires once per retry, numbered from 1.
            Assert.Equal(new[] { 1, 2 }, events.Select(e => e.CurrentRetryCount));
            // The delay is the first delay plus the increment times (retry − 1): retry 1 waits 1
            // ms, retry 2 waits 1 + 2 = 3 ms.
            Assert.Equal(new[] { 1.0, 3.0 }, events.Select(e => e.Delay.TotalMilliseconds));
            Assert.IsType<TimeoutException>(events[0].LastException);
            calls = 0;
            // The Task overload treats a faulted task as a failure and invokes the function again.
            // .Result waits for the final task.
            Assert.Equal(7, retry.ExecuteAction(() => ++calls < 3 ? System.Threading.Tasks.Task.FromException<int>(new TimeoutException()) : System.Threading.Tasks.Task.FromResult(7)).Result);
            Assert.Equal(3, calls);
        }

        [Fact]
        public void RetryPolicy_ThrowsOtherErrorsAtOnce_AndTransientOnesAfterTheLastRetry()
        {
            var retry = policy(ex => ex is TimeoutException, 2);
            var calls = 0;
            // A non-transient error is thrown after the first call, with no retry.
            Assert.Throws<InvalidOperationException>(() => retry.ExecuteAction<int>(() => { calls++; throw new InvalidOperationException(); }));
            Assert.Equal(1, calls);
            calls = 0;
            // Two retries mean three calls in all. After that the last TimeoutException
            // propagates.
            Assert.Throws<TimeoutException>(() => retry.ExecuteAction<int>(() => { calls++; throw new TimeoutException(); }));
            Assert.Equal(3, calls);
        }

        [Fact]
        public void RetryPolicy_Clone_KeepsTheStrategies_ButNotTheSubscribers()
        {
            // Every exception counts as transient, with one retry.
            var retry = policy(ex => true, 1);
            var raised = 0;
            retry.Retrying += (sender, e) => raised++;
            var clone = retry.Clone();
            // The clone shares the very same RetryStrategy instance.
            Assert.Same(retry.RetryStrategy, clone.RetryStrategy);
            var calls = 0;
            // Call 1 throws and the single retry returns 2. raised stays 0 because handlers on the
            // original are not carried to the clone.
            Assert.Equal(2, clone.ExecuteAction(() => ++calls < 2 ? throw new Exception() : calls));
            Assert.Equal(0, raised);
            // The preset SQL policy allows three retries.
            Assert.Equal(3, RetryManager.SqlPolicy.RetryStrategy.RetryCount);
        }

        [Fact]
        public void HttpErrorDetector_TellsTransientNetworkErrors()
        {
            var detector = new DetectorProbe("Tornenix.Extensions.TransientFaultHandling.TransientErrorDetectorHttp");
            // A WebException timeout is transient, but a name resolution failure is not.
            Assert.True(detector.IsTransient(new WebException("t", WebExceptionStatus.Timeout)));
            Assert.False(detector.IsTransient(new WebException("n", WebExceptionStatus.NameResolutionFailure)));
            // A refused socket connection is transient, but access denied is not.
            Assert.True(detector.IsTransient(new SocketException((int)SocketError.ConnectionRefused)));
            Assert.False(detector.IsTransient(new SocketException((int)SocketError.AccessDenied)));
            Assert.True(detector.IsTransient(new IOException("pipe")));
            // Inner exceptions are examined too: a wrapped TimeoutException makes the outer one
            // transient.
            Assert.True(detector.IsTransient(new Exception("outer", new TimeoutException())));
            Assert.False(detector.IsTransient(new ArgumentException("a")));

        }

        static SqlException sqlException(int number, string message = "error")
        {
            // SqlError, SqlErrorCollection and SqlException have no public constructors. create
            // takes the constructor with the most parameters and fills each parameter by type:
            // ints from the given values in order (0 once they run out), strings with message,
            // other value types with their default, everything else with null.
            object create(Type type, params object[] given)
            {
                var ctor = type.GetConstructors(BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).OrderByDescending(c => c.GetParameters().Length).First();
                var ints = new Queue<object>(given.OfType<int>().Cast<object>());
                var args = ctor.GetParameters().Select(p =>
                    p.ParameterType == typeof(int) ? (ints.Count > 0 ? ints.Dequeue() : 0) :
                    p.ParameterType == typeof(string) ? message :
                    p.ParameterType.IsValueType ? Activator.CreateInstance(p.ParameterType) : null).ToArray();
                return ctor.Invoke(args);
            }
            var errors = create(typeof(SqlErrorCollection));
            // The non-public Add puts the fabricated error, carrying number, into the collection.
            typeof(SqlErrorCollection).GetMethod("Add", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(errors, new[] { create(typeof(SqlError), number) });
            // Picks the non-public static CreateException overload whose second parameter is a
            // string.
            var factory = typeof(SqlException).GetMethods(BindingFlags.Static | BindingFlags.NonPublic)
                .First(m => m.Name == "CreateException" && m.GetParameters().Length == 2 && m.GetParameters()[1].ParameterType == typeof(string));
            return (SqlException)factory.Invoke(null, new object[] { errors, "11.0" });
        }

        [Fact]
        public void SqlErrorDetector_RetriesConnectionDropsAndThrottling_NotOtherErrors()
        {
            var sql = new DetectorProbe("Tornenix.Extensions.TransientFaultHandling.TransientErrorDetectorSqlAzure");
            // Number is read from the fabricated error, which confirms the reflection wiring
            // before the detector is tested.
            Assert.Equal(1205, sqlException(1205).Number);
            Assert.True(sql.IsTransient(sqlException(1205)));
            Assert.True(sql.IsTransient(sqlException(40501)));
            // A transient SqlException wrapped in another exception is still found.
            Assert.True(sql.IsTransient(new Exception("outer", sqlException(10054))));
            // For number -1 the decision rests on the message text: the Session Provider error 19
            // text is transient, the Named Pipes error 40 text is not.
            Assert.True(sql.IsTransient(sqlException(-1, "A transport-level error has occurred (provider: Session Provider, error: 19 - Physical connection is not usable)")));
            Assert.False(sql.IsTransient(sqlException(-1, "A transport-level error has occurred (provider: Named Pipes Provider, error: 40)")));
            Assert.False(sql.IsTransient(sqlException(547)));
            Assert.False(sql.IsTransient(sqlException(1222)));
            // Unlike the HTTP detector, this one does not count a TimeoutException as transient.
            Assert.False(sql.IsTransient(new Exception("outer", new TimeoutException())));
            // Built with the constructor argument true, the detector also counts 1222 as
            // transient.
            Assert.True(new DetectorProbe("Tornenix.Extensions.TransientFaultHandling.TransientErrorDetectorSqlAzure", true).IsTransient(sqlException(1222)));

            var calls = 0;
            // The SQL policy retries the 1205 error once, so the second call returns 2.
            Assert.Equal(2, RetryManager.SqlPolicy.ExecuteAction(() => ++calls < 2 ? throw sqlException(1205) : calls));
        }

        /// <summary>
        /// Wraps a detector type from the library's assembly, created with any constructor
        /// visibility. IsTransient is called by reflection.
        /// </summary>
        class DetectorProbe
        {
            readonly object detector;
            public DetectorProbe(string typeName, params object[] args) => detector = Activator.CreateInstance(typeof(RetryPolicy).Assembly.GetType(typeName), BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic, null, args, null);
            public bool IsTransient(Exception ex) => (bool)detector.GetType().GetMethod("IsTransient").Invoke(detector, new object[] { ex });
        }

        // ---- the command loggers ----

        static SqlCommand command(string connectionString = "Data Source=srv1;Initial Catalog=db1")
        {
            // The text has leading spaces and a trailing space with CRLF, so the tests can show
            // which formats trim it. The connection is never opened.
            var cmd = new SqlCommand("  select * from T where Id = @id \r\n", new SqlConnection(connectionString));
            cmd.Parameters.Add(new SqlParameter("@id", SqlDbType.Int) { Value = 42 });
            return cmd;
        }

        [Fact]
        public void TextWriterLogger_WritesTheCommandWithItsParameters()
        {
            var text = new StringWriter();
            using (var cmd = command())
                new TextWriterLogger(text, FormatInfo.WithTSqlParameters).Write(cmd);
            Assert.Equal("Declare @id Int = 42;" + Environment.NewLine + "/*Rw*/ select * from T where Id = @id" + Environment.NewLine + "GO" + Environment.NewLine, text.ToString());
        }

        [Fact]
        public void CommandToString_FollowsTheFormat()
        {
            using (var cmd = command("Data Source=srv1;Initial Catalog=db1;ApplicationIntent=ReadOnly"))
            {
                // PlainSqlCommand returns CommandText untouched, padding included.
                Assert.Equal(cmd.CommandText, cmd.ToString(FormatInfo.PlainSqlCommand));
                Assert.Equal("-- @id Int" + Environment.NewLine + "/*Ro*/ select * from T where Id = @id" + Environment.NewLine + "GO" + Environment.NewLine,
                    cmd.ToString(FormatInfo.WithCommentParameters));
                // The full log format starts with a comment naming the server and database from
                // the connection string.
                Assert.StartsWith("-- srv1 - db1 " + Environment.NewLine + "Declare @id Int = 42;", cmd.ToString(FormatInfo.FullForLog4Net));

                cmd.CommandType = CommandType.StoredProcedure;
                cmd.CommandText = "dbo.p";
                cmd.Parameters.Insert(0, new SqlParameter("@r", SqlDbType.Int) { Direction = ParameterDirection.ReturnValue });
                // For a stored procedure, the ReturnValue parameter receives the Execute result
                // and the remaining parameters are listed after the name.
                Assert.Equal("Execute @r = dbo.p @id;", cmd.ToString(FormatInfo.TrimmedSqlCommand));
            }
        }

        [Fact]
        public void Log4NetLogger_SendsTheCommandToTheLog()
        {
            // A repository with a unique name keeps this test's appender apart from other loggers.
            // MemoryAppender keeps the events for inspection.
            var repository = log4net.LogManager.CreateRepository(Guid.NewGuid().ToString());
            var memory = new MemoryAppender();
            log4net.Config.BasicConfigurator.Configure(repository, memory);
            using (var cmd = command())
                new Log4NetLogger(log4net.LogManager.GetLogger(repository.Name, "sql"), FormatInfo.TrimmedSqlCommand).Write(cmd);
            // TrimmedSqlCommand drops the surrounding whitespace.
            Assert.Equal("select * from T where Id = @id", memory.GetEvents().Single().RenderedMessage);
            // A null format is refused in the constructor.
            Assert.Throws<ArgumentNullException>(() => new Log4NetLogger(log4net.LogManager.GetLogger(repository.Name, "sql"), null));
        }

        // ---- the service locator and configuration ----

        [Fact]
        public void ServiceLocator_ServesTheRegisteredProvider()
        {
            // Clears any provider left by another test. With none set, GetService gives null and
            // GetRequiredService throws.
            ServiceLocator.Current = null;
            Assert.Null(ServiceLocator.GetService<FormatInfo>());
            Assert.Throws<InvalidOperationException>(() => ServiceLocator.GetRequiredService<FormatInfo>());

            // RegisterAsLocatorProvider returns the provider, kept as first for the checks below.
            var first = new ServiceCollection().AddSingleton(FormatInfo.ForDebugOut).BuildServiceProvider().RegisterAsLocatorProvider();
            Assert.Same(FormatInfo.ForDebugOut, ServiceLocator.GetRequiredService<FormatInfo>());
            // Setting a provider while one is already registered throws a plain Exception, since
            // Assert.Throws matches the exact type.
            Assert.Throws<Exception>(() => ServiceLocator.SetLocatorProvider(first));

            var second = new ServiceCollection().AddSingleton(FormatInfo.PlainSqlCommand).BuildServiceProvider();
            second.RegisterAsLocatorProvider(onlyIfNotAlreadyRegisterd: true);
            Assert.Same(first, ServiceLocator.Current);
            second.RegisterAsLocatorProvider();
            Assert.Same(FormatInfo.PlainSqlCommand, ServiceLocator.GetRequiredService<FormatInfo>());
            // Resets the static state for other tests.
            ServiceLocator.Current = null;
        }

        [Fact]
        public void Configuration_RequiredValues_ThrowWhenMissing()
        {
            var config = new ConfigurationBuilder().AddInMemoryCollection(("Retries", "3"), ("ConnectionStrings:Main", "cs")).Build();
            Assert.Equal(3, config.GetRequiredValue<int>("Retries"));
            // The connection string is read from the "ConnectionStrings:Main" key.
            Assert.Equal("cs", config.GetRequiredConnectionString("Main"));
            // A missing key throws with the key name quoted in the message.
            Assert.Equal("App Configuration 'Other' not found.", Assert.Throws<MissingConfigurationException>(() => config.GetRequiredValue("Other")).Message);
        }

        // ---- data readers, tables and bulk copy ----

        [Fact]
        public void ToDataReader_ReadsAListAsRows_WithItsSimpleProperties()
        {
            // The second row leaves Name null and Kind at its default.
            var rows = new[] { new Row { Id = 1, Name = "a", Kind = Kind.Big }, new Row { Id = 2 } };
            using (var reader = rows.ToDataReader("Rows"))
            {
                // Columns follow the simple properties in declaration order. Parent is left out.
                Assert.Equal(new[] { "Id", "Name", "Kind" }, Enumerable.Range(0, reader.FieldCount).Select(reader.GetName));
                Assert.True(reader.GetSchemaTable().IsSchemaTable());
                Assert.True(reader.Read());
                // The enum column yields its underlying value: Big is 1.
                Assert.Equal(1, reader.GetValue(2));
                Assert.True(reader.Read());
                // A null property value reads as DBNull.
                Assert.True(reader.IsDBNull(1));
                Assert.False(reader.Read());
            }
            Assert.False(new DataTable().IsSchemaTable());
        }

        [Fact]
        public void BulkCopyToTempTable_RefusesOtherTables_AndClosedConnections()
        {
            var rows = new[] { new Row { Id = 1 } };
            using (var conn = new SqlConnection("Data Source=srv1"))
            {
                // A name without a leading # is refused. "#Rows" passes that check and then fails
                // with InvalidOperationException, because the connection is closed.
                Assert.Contains("non temporanea", Assert.Throws<Exception>(() => conn.BulkCopyToTempTable(rows, "Rows")).Message);
                Assert.Throws<InvalidOperationException>(() => conn.BulkCopyToTempTable(rows, "#Rows"));
            }
        }

        /// <summary>
        /// Row 1 has the default Id 0 and a name containing a comma and quotes. Row 2 has a null
        /// name.
        /// </summary>
        static DataTable table()
        {
            var t = new DataTable();
            t.Columns.Add("Id", typeof(int));
            t.Columns.Add("Name", typeof(string));
            t.Rows.Add(0, "a,\"b\"");
            t.Rows.Add(5, DBNull.Value);
            return t;
        }

        [Fact]
        public void ExecToJson_LeavesOutNullsAndDefaults_UnlessAsked()
        {
            // By default, the Id of 0 and the null Name are left out and inner quotes are escaped.
            // With fresh serializer settings, every value is written, nulls included.
            Assert.Equal("[{\"Name\":\"a,\\\"b\\\"\"},{\"Id\":5}]", table().CreateDataReader().ExecToJson());
            Assert.Equal("[{\"Id\":0,\"Name\":\"a,\\\"b\\\"\"},{\"Id\":5,\"Name\":null}]",
                table().CreateDataReader().ExecToJson(new Newtonsoft.Json.JsonSerializerSettings()));
            var twoSets = new DataSet();
            twoSets.Tables.Add(table());
            twoSets.Tables.Add(new DataTable { Columns = { "Code" }, Rows = { { "x" } } });
            // Rows from every result set go into a single JSON array.
            Assert.Equal("[{\"Name\":\"a,\\\"b\\\"\"},{\"Id\":5},{\"Code\":\"x\"}]", twoSets.CreateDataReader().ExecToJson());
        }

        [Fact]
        public void ToCSV_QuotesFieldsWithCommasOrQuotes()
        {
            // Fields containing a comma or quote are wrapped in quotes with inner quotes doubled.
            // DBNull becomes an empty field, and every line, the last included, ends with NewLine.
            Assert.Equal("Id,Name" + Environment.NewLine + "0,\"a,\"\"b\"\"\"" + Environment.NewLine + "5," + Environment.NewLine, table().ToCSV());
            // The filter keeps only rows with Id > 0, but the header is always written.
            Assert.Equal("Id,Name" + Environment.NewLine + "5," + Environment.NewLine, table().ToCSV(r => r.Field<int>("Id") > 0));
        }

        [Fact]
        public void DbDataReader_NullableGetters_GiveNullForDbNull()
        {
            using (var reader = table().CreateDataReader())
            {
                // Two reads move to the second row: Id 5, Name DBNull.
                reader.Read();
                reader.Read();
                Assert.Equal(5, reader.GetNullableInt32("Id"));
                // Columns can be reached by name or by ordinal. DBNull gives null.
                Assert.Null(reader.GetNullableGuid(1));
            }
        }

        // ---- settings, XML, paths and strings ----

        [Fact]
        public void NameValueCollection_Get_ParsesOrGivesTheDefault()
        {
            var nvc = new NameValueCollection { { "n", "5" }, { "b", "true" }, { "k", "Big" } };
            // The value is parsed to the type of the default. A missing key returns the default.
            Assert.Equal(5, nvc.Get("n", 0));
            Assert.Equal(7, nvc.Get("missing", 7));
            Assert.True(nvc.Get("b", false));
            // Enums are parsed by name. The missing key n2 gives the default.
            Assert.Equal(Kind.Big, nvc.Get("k", Kind.None));
            Assert.Equal(Kind.None, nvc.Get("n2", Kind.None));
        }

        [Fact]
        public void XElement_AttributeValueOrDefault_ParsesOrGivesTheDefault()
        {
            var x = XElement.Parse("<a n='5' d='1.5' e=''><c>t</c></a>");
            Assert.Equal(5, x.AttributeValueOrDefault("n", 0));
            Assert.Equal(1.5m, x.AttributeValueOrDefault("d", 0m));
            Assert.Equal(9, x.AttributeValueOrDefault("missing", 9));
            // An empty attribute gives null for a nullable target.
            Assert.Null(x.AttributeValueOrDefault("e", (int?)null));
            Assert.Equal("t", x.ElementValueOrDefault("c"));
        }

        [Fact]
        public void SecureCombine_RefusesPathsOutsideTheRoot()
        {
            var root = Path.Combine(Path.GetTempPath(), "root");
            Assert.Equal(Path.Combine(root, "a", "b.txt"), PathEx.SecureCombine(root, "a", "b.txt"));
            // ".." followed by "rootX" resolves to a sibling folder whose name begins with root's
            // name, and it is still refused.
            Assert.Throws<ArgumentOutOfRangeException>(() => PathEx.SecureCombine(root, "..", "rootX", "b.txt"));
            Assert.Equal(Path.Combine("a", "b.txt"), PathEx.MakePathRelative(Path.Combine(root, "a", "b.txt"), root));
            // A leading ".." is kept when there is no parent to resolve against.
            Assert.Equal(Path.Combine("..", "x"), PathEx.NormalizePath(Path.Combine("..", "x")));
        }

        [Fact]
        public void HttpHeaderEncoder_RoundTripsNonAsciiText()
        {
            var encoded = HttpHeaderEncoder.EncodeValue("Città 1");
            // à becomes its UTF-8 bytes C3 A0, percent-encoded, while the space and ASCII letters
            // stay as they are.
            Assert.Equal("Citt%C3%A0 1", encoded);
            Assert.Equal("Città 1", HttpHeaderEncoder.DecodeValue(encoded));
        }

        [Fact]
        public void Exception_AllMessages_WalksTheInnerExceptions()
        {
            var ex = new Exception("outer", new InvalidOperationException("inner"));
            Assert.Contains("outer", ex.AllMessages());
            Assert.Contains("inner", ex.AllMessages());
            // Hierarchy runs from the outer exception inward. GetInnermost gives the last one.
            Assert.Equal(new[] { "outer", "inner" }, ex.Hierarchy().Select(e => e.Message));
            Assert.Equal("inner", ex.GetInnermost().Message);
        }

        [Fact]
        public void DeserializeRequiredObject_RefusesNull()
        {
            Assert.Equal(3, JsonConvertEx.DeserializeRequiredObject<int[]>("[1,2,3]").Length);
            // JSON "null" deserializes to null, which is refused. The exception names the target
            // type.
            var ex = Assert.Throws<DeserializedJsonIsNullException<int[]>>(() => JsonConvertEx.DeserializeRequiredObject<int[]>("null"));
            Assert.Contains(typeof(int[]).FullName, ex.Message);
        }

        [Fact]
        public void Uri_ExtractUserPwd_TakesTheCredentialsOut()
        {
            // The credentials are removed from the URI and returned separately. Here the https
            // port 443 disappears while ftp shows port 21.
            Assert.Equal(("https://h/p?q=1", "me", "pw"), new Uri("https://me:pw@h:443/p?q=1").ExtractUserPwd());
            Assert.Equal(("ftp://h:21/", "me", null), new Uri("ftp://me@h/").ExtractUserPwd());
            Assert.Equal(("http://h/", null, null), new Uri("http://h/").ExtractUserPwd());
            // A percent-encoded password is decoded: %40 becomes @.
            Assert.Equal(("http://h/", "me", "p@ss"), new Uri("http://me:p%40ss@h/").ExtractUserPwd());
        }

        // ---- collections ----

        [Fact]
        public void Sequences_AggregateChunkAndCompareByKey()
        {
            Assert.Equal("a,b", new[] { "a", "b" }.Aggregate(','));
            // An empty sequence aggregates to the empty string.
            Assert.Equal(string.Empty, new string[0].Aggregate(','));
            // Five items in chunks of two give sizes 2, 2 and 1.
            Assert.Equal(new[] { 2, 2, 1 }, Enumerable.Range(1, 5).DivideInChunks(2).Select(c => c.Count()));
            var rows = new[] { new Row { Id = 1, Name = "a" }, new Row { Id = 1, Name = "b" }, new Row { Id = 2 } };
            // Distinct by key keeps the first item for each key: Id 1 keeps "a" and drops "b".
            Assert.Equal(new[] { "a", null }, rows.Distinct(r => r.Id).Select(r => r.Name));
            // On an empty sequence, First with a message throws InvalidOperationException carrying
            // that message.
            Assert.Equal("m", Assert.Throws<InvalidOperationException>(() => new int[0].First("m")).Message);
        }

        [Fact]
        public void List_InsertAfterAndBefore_FallBackToTheEnds()
        {
            var list = new List<string> { "a", "c" };
            Assert.True(list.InsertAfter("b", "a"));
            // A missing anchor appends at the end and returns false. A null anchor for
            // InsertBefore inserts at the start and returns true.
            Assert.False(list.InsertAfter("z", "missing"));
            Assert.True(list.InsertBefore("0", (string)null));
            Assert.Equal(new[] { "0", "a", "b", "c", "z" }, list);
            var pairs = new List<KeyValuePair<string, int>>().SetValue("Key", 1, false).SetValue("key", 2, true);
            // Lookup with true ignores case, so "KEY" finds the value 2.
            Assert.Equal(2, pairs.GetValue("KEY", true));
        }

        [Fact]
        public void ByteArrays_CompareAndLoseTheirBom()
        {
            // A leading UTF-8 BOM (EF BB BF) is stripped. Without one, the bytes come back as they
            // are.
            Assert.Equal(new byte[] { 65 }, new byte[] { 0xEF, 0xBB, 0xBF, 65 }.WithoutUTF8BOM());
            Assert.Equal(new byte[] { 65 }, new byte[] { 65 }.WithoutUTF8BOM());
            // IsEqual compares contents, not references.
            Assert.True(new byte[] { 1, 2 }.IsEqual(new byte[] { 1, 2 }));
            Assert.False(new byte[] { 1, 2 }.IsEqual(new byte[] { 1, 3 }));
        }
    }
}
