/*
 * Checks TelsaVel's web module in process. Private members (CoreConfig's handler lookups and
 * CoreModule.configureWebApi) are reached through reflection, while the rest is driven through
 * ASP.NET's classic and Web API objects built in memory: an in-memory HttpServer, HttpContext
 * instances over SimpleWorkerRequest or HttpRequest, real Node and shell child processes, and a
 * UDP listener. Tests that set static state (HttpContext.Current, Configuration.SetPaths) and
 * tests that create GUID-named temporary folders clean up in finally blocks where shown.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Http;
using System.Reflection;
using System.Threading;
using System.Web;
using System.Web.Hosting;
using System.Web.Http;
using System.Web.Http.ExceptionHandling;
using Newtonsoft.Json;
using TelsaVel;
using Tornenix.Web.WebApi;
using Xunit;

namespace Tests;

/// <summary>
/// Part 014 (TelsaVel, the ERP site's web module): its handler table, the Web API set-up that answers JSON, the exception
/// handler, the node services' clusters and the installed app's settings. What it does in the running site (its handlers
/// answering, its failure responses) is in Part020Tests' site tests.
/// </summary>
public class Part014Tests
{
	/// <summary>
	/// Empty handler; the tests only compare instances by reference.
	/// </summary>
	private class Named : CoreConfig.HandlerBody
	{
		public override void ProcessRequest(HttpContext context) { }
	}

	/// <summary>A request with the given method (HttpRequest's own constructor makes GETs only).</summary>
	private class MethodRequest : SimpleWorkerRequest
	{
		private readonly string method;

		/// <summary>
		/// Application "/" mapped to the temp folder; page is the path relative to that root, the
		/// query is empty and output is discarded.
		/// </summary>
		public MethodRequest(string page, string method) : base("/", Path.GetTempPath(), page, "", TextWriter.Null) { this.method = method; }

		public override string GetHttpVerbName() => method;
	}

	/// <summary>The handler CoreModule's module would run for the request, from the free or the safe list.</summary>
	private static CoreConfig.HandlerBody handlerFor(string list, string method, string path)
	{
		// The leading slash is trimmed because the request's page is relative to the application
		// root, while the lookup gets the app-relative "~" form of the same path.
		var context = new HttpContext(new MethodRequest(path.TrimStart('/'), method));
		// Calls the private static GetHandlerFree or GetHandlerSafe by name; reflection wraps
		// anything it throws in TargetInvocationException.
		var item = typeof(CoreConfig).GetMethod("GetHandler" + list, BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { context, "~" + path });
		// The lookup returns an entry whose public Handler field is read by reflection; a null
		// entry (no match) yields null.
		return (CoreConfig.HandlerBody)item?.GetType().GetField("Handler").GetValue(item);
	}

	[Fact]
	public void RequestGetsTheFirstHandlerAddedForItsMethodAndPathAndAnUnknownMethodIsRefused()
	{
		var config = new CoreConfig();
		var scripts = new Named();
		var anyFile = new Named();
		var page = new Named();
		// scripts takes GET and HEAD of .p014js; anyFile takes every verb for .p014js or .p014css;
		// page is on the separate safe list.
		config.AddHandlerFree((ctx, url) => url.EndsWithIcIc(".p014js"), scripts, Verbs.GET | Verbs.HEAD);
		config.AddHandlerFree((ctx, url) => url.EndsWithIcIc(".p014js") || url.EndsWithIcIc(".p014css"), anyFile, Verbs.ALL);
		config.AddHandlerSafe((ctx, url) => url.EndsWithIcIc(".p014js"), page, Verbs.GET);

		// Upper-case extension still matches, and for a GET both free entries match but the first
		// one added wins.
		Assert.Same(scripts, handlerFor("Free", "GET", "/lib/a.P014JS"));
		// POST is outside scripts' verbs, so the lookup falls through to anyFile.
		Assert.Same(anyFile, handlerFor("Free", "POST", "/lib/a.p014js"));
		Assert.Same(anyFile, handlerFor("Free", "HEAD", "/lib/b.p014css"));
		Assert.Null(handlerFor("Free", "GET", "/lib/a.p014txt"));
		Assert.Same(page, handlerFor("Safe", "GET", "/lib/a.p014js"));
		// An unknown verb is refused with an exception instead of returning no handler.
		var refused = Assert.Throws<TargetInvocationException>(() => handlerFor("Free", "PROPFIND", "/lib/a.p014js"));
		Assert.Equal("Invalid verb PROPFIND in CoreModule", refused.InnerException.Message);
	}

	[Fact]
	public void WebApiAnswersJsonWhateverTheClientAccepts()
	{
		var config = new HttpConfiguration();
		// configureWebApi is private and static, so it is invoked by reflection on a fresh
		// configuration.
		typeof(CoreModule).GetMethod("configureWebApi", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { config });

		// The set-up leaves exactly one formatter, the JSON one.
		var formatter = Assert.IsType<SmartJsonMediaTypeFormatter>(Assert.Single(config.Formatters));
		var request = new HttpRequestMessage(HttpMethod.Get, "http://localhost/Query/VL");
		request.Headers.Accept.ParseAdd("application/xml");
		request.Headers.Accept.ParseAdd("text/html");
		// Even though the request accepts only XML and HTML, negotiation picks the JSON formatter
		// and application/json.
		var result = config.Services.GetContentNegotiator().Negotiate(typeof(DateTime), request, config.Formatters);

		Assert.Same(formatter, result.Formatter);
		Assert.Equal("application/json", result.MediaType.MediaType);
		// Null properties are written out rather than omitted.
		Assert.Equal(NullValueHandling.Include, formatter.SerializerSettings.NullValueHandling);
		Assert.IsType<SmartExceptionHandler>(config.Services.GetService(typeof(IExceptionHandler)));
	}

	[RoutePrefix("P014")]
	public class RepeatController : ApiController
	{
		[Tornenix.Remoting.SmartRwRoute]
		public string Repeat(string text, int times, string separator = "-") => string.Join(separator, Enumerable.Repeat(text, times));
	}

	/// <summary>The site's controllers and this test's.</summary>
	private class SiteAndTestAssemblies : System.Web.Http.Dispatcher.IAssembliesResolver
	{
		/// <summary>
		/// Controller discovery scans only these two assemblies, one of which holds
		/// RepeatController.
		/// </summary>
		public System.Collections.Generic.ICollection<Assembly> GetAssemblies() => new[] { typeof(CoreModule).Assembly, typeof(Part014Tests).Assembly };
	}

	[Fact]
	public void RemoteCallTakesItsParametersFromTheJsonBodyByName()
	{
		var config = new HttpConfiguration();
		config.Services.Replace(typeof(System.Web.Http.Dispatcher.IAssembliesResolver), new SiteAndTestAssemblies());
		typeof(CoreModule).GetMethod("configureWebApi", BindingFlags.NonPublic | BindingFlags.Static).Invoke(null, new object[] { config });
		// Requests go straight into the in-memory pipeline, with no socket involved.
		var client = new HttpClient(new HttpServer(config));
		// Returns the raw response body, so a string result still carries its JSON quotes.
		string call(string body) => client.PostAsync("http://localhost/P014/Repeat", new StringContent(body, System.Text.Encoding.UTF8, "application/json")).Result.Content.ReadAsStringAsync().Result;

		// Body properties bind by name regardless of case and order: "ab" three times joined by
		// "+" gives ab+ab+ab.
		Assert.Equal("\"ab+ab+ab\"", call("{\"TIMES\": 3, \"text\": \"ab\", \"separator\": \"+\"}"));
		// separator is absent, so its default "-" joins the two copies.
		Assert.Equal("\"ab-ab\"", call("{\"text\": \"ab\", \"times\": 2}"));
		// An empty body leaves times at 0, and joining zero copies gives an empty string.
		Assert.Equal("\"\"", call(""));
	}

	[Fact]
	public void ExceptionHandlerKeepsTheRequestsFirstFailureForItsResponse()
	{
		// The handler sets response flags on HttpContext.Current, so one is installed for this
		// request.
		HttpContext.Current = new HttpContext(new HttpRequest("", "http://localhost/Library/DocumentoEvaso", ""), new HttpResponse(new StringWriter()));
		var handler = new SmartExceptionHandler();
		var request = new HttpRequestMessage();
		var first = new Ko("Documento già evaso");

		// Two failures for the same request; the second must not replace the first as the
		// request's current exception.
		handler.HandleAsync(new ExceptionHandlerContext(new ExceptionContext(first, ExceptionCatchBlocks.HttpServer, request)), CancellationToken.None).Wait();
		handler.HandleAsync(new ExceptionHandlerContext(new ExceptionContext(new InvalidOperationException(), ExceptionCatchBlocks.HttpServer, request)), CancellationToken.None).Wait();

		Assert.Same(first, SmartExceptionHandler.GetCurrentException());
		Assert.True(HttpContext.Current.Response.TrySkipIisCustomErrors);
	}

	[Fact]
	public void NodeServicesClusterHandsEachRequestToItsNodeProcessesInTurn()
	{
		// The script answers with its process id, method, URL and NODE_ENV; nsconfig.json asks for
		// two instances.
		var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "p014-node-" + Guid.NewGuid().ToString("N"))).FullName;
		File.WriteAllText(Path.Combine(folder, "index.js"),
			"require('http').createServer((q, s) => s.end(process.pid + ' ' + q.method + ' ' + q.url + ' ' + process.env.NODE_ENV)).listen(process.env.PORT);");
		File.WriteAllText(Path.Combine(folder, "nsconfig.json"), "{ \"InstancesCount\": 2 }");
		var context = new HttpContext(new HttpRequest("", "http://localhost/Screens/SD001/api/orders?year=2024", "year=2024"), new HttpResponse(new StringWriter()));

		using (var cluster = new NodeInstanceClusterRoundRobin(folder, new NodeServicesConfig(folder)))
		{
			// Three sequential requests, each answer split into pid, method, URL and environment.
			var answers = Enumerable.Range(0, 3).Select(_ => cluster.InvokeAsync(context, CancellationToken.None).Result.Content.ReadAsStringAsync().Result.Split(' ')).ToList();

			// Each request reaches Node with its method and full path including the query, under
			// NODE_ENV development.
			Assert.All(answers, a => Assert.Equal(new[] { "GET", "/Screens/SD001/api/orders?year=2024", "development" }, a.Skip(1)));
			// Round robin over two processes: requests 1 and 2 hit different pids, request 3
			// returns to the first.
			Assert.NotEqual(answers[0][0], answers[1][0]);
			Assert.Equal(answers[0][0], answers[2][0]);
		}
		// Runs only after the using block has disposed the cluster, and only if the assertions
		// passed.
		Directory.Delete(folder, true);
	}

	[Fact]
	public void InstalledAppTakesItsConnectionFromTheSettingsFileInItsFolder()
	{
		var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "p014-wapp-" + Guid.NewGuid().ToString("N"))).FullName;
		var settings = Path.Combine(folder, "WAppSettings.config");
		// Both paths point at the temporary folder so the settings file is looked up there.
		TelsaVel.Configuration.SetPaths(folder, folder);
		try
		{
			File.WriteAllText(settings, "<wappSettings sqlDb=\"Data Source=db1;Initial Catalog=ADB_Sales\" disableDbVersionCheck=\"True\" />");
			Assert.Equal("Data Source=db1;Initial Catalog=ADB_Sales", FFX.Configuration.SqlConn);
			Assert.True(FFX.Configuration.DisableDbVersionCheck);

			// With sqlDb gone the next read throws, which shows the file is read again on each
			// access rather than cached.
			File.WriteAllText(settings, "<wappSettings debug=\"true\" />");
			Assert.Throws<InvalidOperationException>(() => FFX.Configuration.SqlConn);
		}
		finally
		{
			// Clears the paths so later tests do not read this folder.
			TelsaVel.Configuration.SetPaths(null, null);
			Directory.Delete(folder, true);
		}
	}

	[Fact]
	public void LoggerKeepsSendingToTheToolingAfterASendFails()
	{
		// Creates folder/Tooling and keeps the parent, the GUID-named folder.
		var folder = Directory.CreateDirectory(Path.Combine(Path.GetTempPath(), "p014-log-" + Guid.NewGuid().ToString("N"), "Tooling")).Parent.FullName;
		File.WriteAllText(Path.Combine(folder, "Tooling", "Dranotra.Tooling.lock"), "");
		TelsaVel.Configuration.SetPaths(folder, folder);
		try
		{
			// The Tooling's lock file is there but nothing listens: the first line is refused, the send after it fails.
			MyLogger.LogWarn("P014", "first");
			Thread.Sleep(300);
			MyLogger.LogWarn("P014", "second");
			Thread.Sleep(300);
			// Listens on loopback port 7071, where the logger's datagrams arrive; the 5-second
			// timeout makes Receive throw instead of hanging.
			using (var tooling = new System.Net.Sockets.UdpClient(new System.Net.IPEndPoint(System.Net.IPAddress.Loopback, 7071)))
			{
				tooling.Client.ReceiveTimeout = 5000;
				MyLogger.LogWarn("P014", "third");
				var from = new System.Net.IPEndPoint(System.Net.IPAddress.Any, 0);
				// The datagram is JSON; finding the third message shows sending resumed after the
				// failed ones.
				Assert.Contains("\"Message\":\"third\"", System.Text.Encoding.UTF8.GetString(tooling.Receive(ref from)));
			}
		}
		finally
		{
			TelsaVel.Configuration.SetPaths(null, null);
			Directory.Delete(folder, true);
		}
	}

	[Fact]
	public void ProcessWithoutAReceiverForAStreamRunsToItsEnd()
	{
		// The child writes far more to standard error than a pipe holds, and nobody receives it.
		var lines = new System.Collections.Concurrent.ConcurrentQueue<string>();
		// Only standard output gets a receiver; standard error (the null argument) is 1,000,000
		// bytes, which would fill an unread pipe and stall the child.
		using (var process = Extensions.Execute("sh", "-c \"head -c 1000000 /dev/zero >&2; echo done\"", Path.GetTempPath(), lines.Enqueue, null))
		{
			bool ended = process.WaitForExit(30000);
			// Kills the child on timeout so a hung process does not outlive the test.
			if (!ended) process.Kill();
			Assert.True(ended);
			// The parameterless wait also waits for the asynchronous output reading to finish, so
			// lines is complete before the check.
			process.WaitForExit();
			Assert.Equal(new[] { "done" }, lines);
		}
	}
}
