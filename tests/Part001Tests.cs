/*
 * Tests the MSRS tool both as a program and as a library. `Run` calls the tool's entry point by
 * reflection, and `RunAndRead` does the same while capturing everything it prints, so option
 * parsing, help and exit codes can be checked. The Init and PreBuild tests first arrange items in
 * the served folder with `client`, then run the tool and read the result back. The upload test
 * drives `DranotraMSRSManager` directly and wires in the tool's private upload handler. The font
 * test feeds a modified copy of `Rdl` to `DranotraRdlParser`.
 */
using System;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Xml.Linq;
using Microsoft.ReportingServices.ReportingService2010;
using Vallarex.Calbenix.Dranotra.MSRS;
using Vallarex.Calbenix.Dranotra.MSRS.Tools;
using Xunit;

namespace Tests
{
    // Part 001: the MSRS tool, run through its own Main (Program2) and its report manager against the report server
    // stand-in at a file: URL, whose folder each test makes. The update job reads SQL Server and is not run here.
    public class Part001Tests : IDisposable
    {
        /// <summary>
        /// xUnit builds a new instance for each test, so every test gets its own GUID-named folder
        /// and server.
        /// </summary>
        readonly string dir = Path.Combine(Path.GetTempPath(), "Part001-" + Guid.NewGuid().ToString("N"));
        string server => Path.Combine(dir, "rs");
        string url => new Uri(server).AbsoluteUri;
        /// <summary>
        /// A new client is built on each access; the tool appends the same asmx name to its server
        /// URL, as the error text in the help test shows.
        /// </summary>
        RSClient client => new RSClient { Url = url + "/reportservice2010.asmx" };

        /// <summary>
        /// `ADB` uses a shared data source reference, which upload rebinds to the company database;
        /// `Other` carries its own connection, which upload leaves alone. Of the three text runs,
        /// the first two have sizes of 10pt and 7pt and the last has an empty `Style`.
        /// </summary>
        const string Rdl = @"<Report xmlns=""http://schemas.microsoft.com/sqlserver/reporting/2008/01/reportdefinition"">
  <DataSources>
    <DataSource Name=""ADB""><DataSourceReference>ADB</DataSourceReference></DataSource>
    <DataSource Name=""Other""><ConnectionProperties><DataProvider>SQL</DataProvider><ConnectString>Data Source=x</ConnectString></ConnectionProperties></DataSource>
  </DataSources>
  <Body><ReportItems><Textbox Name=""T""><Paragraphs><Paragraph><TextRuns>
    <TextRun><Value>a</Value><Style><FontSize>10pt</FontSize></Style></TextRun>
    <TextRun><Value>b</Value><Style><FontSize>7pt</FontSize></Style></TextRun>
    <TextRun><Value>c</Value><Style /></TextRun>
  </TextRuns></Paragraph></Paragraphs></Textbox></ReportItems></Body>
</Report>";

        public Part001Tests()
        {
            // This also creates `dir`, so `Dispose` can delete everything a test wrote with one
            // recursive call.
            Directory.CreateDirectory(server);
        }

        public void Dispose()
        {
            Directory.Delete(dir, true);
        }

        static int Run(params string[] args)
        {
            // `Main` takes its `string[]` as a single parameter, hence the wrapping `object[]`;
            // the cast needs `Main` to return an int exit code.
            return (int)typeof(Program2).Assembly.EntryPoint.Invoke(null, new object[] { args });
        }

        static string RunAndRead(out int exitCode, params string[] args)
        {
            // Output and error go to one writer, so a test can search both at once.
            TextWriter output = Console.Out, error = Console.Error;
            var text = new StringWriter();
            Console.SetOut(text);
            Console.SetError(text);
            // The `finally` restores the console even if `Main` throws, so later tests don't write
            // into this writer.
            try { exitCode = Run(args); }
            finally { Console.SetOut(output); Console.SetError(error); }
            return text.ToString();
        }

        [Fact]
        public void OptionsAreParsedFromTheirSwitches()
        {
            var options = new CommandLineArgs();
            // Both `/` and `-` prefixes are accepted. "adb_Acme" yields `Ditta` "Acme", and the
            // PreBuild test's "ADB_Acme" reaches the same "Acme" folder.
            options.Parse(new[] { "/Init", "-Ditta", "adb_Acme", "-Server", "db1", "-NotifyTo", "42", "-ReportServerUrl", "file:///srv/rs" });

            Assert.False(options.HasErrors, options.GetErrors());
            Assert.True(options.Init);
            Assert.Equal("Acme", options.Ditta);
            Assert.Equal("db1", options.Server);
            Assert.Equal(new IntPtr(42), options.NotifyTo);
            Assert.Equal("file:///srv/rs", options.ReportServerUrl);
            // A switch that isn't given stays false.
            Assert.False(options.PreBuild);
        }

        [Fact]
        public void HelpListsTheOptions_WrongOptionsAndNoServerStop()
        {
            int exitCode;
            Assert.Contains("-ReportServerUrl: Indirizzo del report server", RunAndRead(out exitCode, "/?"));
            Assert.Equal(0, exitCode);

            string output = RunAndRead(out exitCode, "-Nope", "-Init");
            Assert.Equal(-1, exitCode);
            Assert.Contains("Unknown option \"-Nope\"", output);
            Assert.Contains("Parametri insufficienti o errati", output);

            // With no `-ReportServerUrl` the tool falls back to its built-in server URL, which
            // can't be reached here, and ends with -10.
            output = RunAndRead(out exitCode, "-PreBuild");
            Assert.Equal(-10, exitCode);
            Assert.Contains("Errore di connessione al report server: No report server answers at http://reports-dev.example/reportserver_sql2008r2/reportservice2010.asmx", output);
        }

        [Fact]
        public void InitCreatesTheMainFolderAndReplacesTheDranotraGroupsPoliciesWithNetworkService()
        {
            client.CreateFolder("Dranotra Evolution", "/", null);
            // Two policies: one for the `Dranotra_Users` group of machine HOST, which Init must
            // replace, and an unrelated one, which it must keep.
            client.SetPolicies("/Dranotra Evolution", new[]
            {
                new Policy { GroupUserName = @"HOST\Dranotra_Users", Roles = new[] { new Role { Name = "Browser" } } },
                new Policy { GroupUserName = @"HOST\Someone", Roles = new[] { new Role { Name = "Browser" } } },
            });

            // `/MachineName HOST` makes the tool look for `HOST\Dranotra_Users`, matching the
            // policy set above.
            Assert.Equal(0, Run("/Init", "/ReportServerUrl", url, "/MachineName", "HOST"));

            bool inherited;
            var policies = client.GetPolicies("/Dranotra Evolution", out inherited);
            Assert.False(inherited);
            // The group's policy is gone, the other is kept in place, and Network Service is added
            // last with the single role Publisher.
            Assert.Equal(new[] { @"HOST\Someone", @"NT AUTHORITY\NETWORK SERVICE" }, policies.Select(p => p.GroupUserName));
            Assert.Equal("Publisher", policies[1].Roles.Single().Name);
        }

        [Fact]
        public void PreBuildRewritesTheCompanyReportsWithDranotraCodeAssemblyAndUserParameter()
        {
            // PreBuild works on reports already on the server, under the main folder and the
            // company's subfolder.
            Directory.CreateDirectory(Path.Combine(server, "Dranotra Evolution", "Acme"));
            File.WriteAllText(Path.Combine(server, "Dranotra Evolution", "Acme", "Sales.rdl"), Rdl);

            Assert.Equal(0, Run("-PreBuild", "-ReportServerUrl", url, "-Ditta", "ADB_Acme"));

            XElement report = XElement.Load(Path.Combine(server, "Dranotra Evolution", "Acme", "Sales.rdl"));
            XNamespace rd = report.Name.Namespace;
            XElement user = report.Element(rd + "ReportParameters").Element(rd + "ReportParameter");
            Assert.Equal("User", (string)user.Attribute("Name"));
            Assert.Equal("=Code.Dranotra.OperatorIdFromRSUser()", (string)user.Descendants(rd + "Value").Single());
            Assert.Equal("true", (string)user.Element(rd + "Hidden"));
            Assert.Equal(@"..\..\..\DISTRIB\Assembly_Net2.0\Calbenix.Dranotra.Utils.dll", (string)report.Element(rd + "CodeModules").Element(rd + "CodeModule"));
            // Only the start is checked, because the `Code` text goes on past this line.
            Assert.StartsWith("[global::System.Reflection.AssemblyVersionAttribute(\"{0}\")]", (string)report.Element(rd + "Code"));
        }

        [Fact]
        public void UploadShrinksFontsAndRebindsTheCompanyDataSources_DownloadBringsTheReportsBack()
        {
            string local = Path.Combine(dir, "local"), back = Path.Combine(dir, "back");
            Directory.CreateDirectory(Path.Combine(local, "Sub"));
            File.WriteAllText(Path.Combine(local, "Sales.rdl"), Rdl);
            File.WriteAllText(Path.Combine(local, "Sub", "Stock.rdl"), Rdl);
            var manager = new DranotraMSRSManager { ReportServerUrl = url, LocalDirectory = local, Company = "Acme", Datasource = "db1", EmbeddedDatasources = true };
            // The handler is private in `Program2`, so it is bound by reflection; the upload then
            // runs through the same hook as in the tool.
            manager.BeforeReportUpload += (EventHandler<ReportEventsArgs>)Delegate.CreateDelegate(typeof(EventHandler<ReportEventsArgs>),
                typeof(Program2).GetMethod("ManagerBeforeReportUpload", BindingFlags.NonPublic | BindingFlags.Static));

            manager.UploadReports();

            // The recursive listing shows that the local subfolder became a server folder holding
            // its report.
            Assert.Equal(new[] { "/Dranotra Evolution/Acme/Sales", "/Dranotra Evolution/Acme/Sub", "/Dranotra Evolution/Acme/Sub/Stock" },
                client.ListChildren("/Dranotra Evolution/Acme", true).Select(i => i.Path));
            XElement uploaded = XElement.Load(new MemoryStream(client.GetItemDefinition("/Dranotra Evolution/Acme/Sub/Stock")));
            // The first run goes from 10pt to 8pt, the second from 7pt to 6pt, and the run with no
            // size gets 8pt.
            Assert.Equal(new[] { "8pt", "6pt", "8pt" }, uploaded.Descendants().Where(e => e.Name.LocalName == "FontSize").Select(e => e.Value));
            var sources = client.GetItemDataSources("/Dranotra Evolution/Acme/Sub/Stock");
            // The referenced `ADB` source becomes an embedded connection to server `Datasource`
            // and catalog "ADB_" plus `Company`.
            Assert.Equal("Data Source=db1; Initial Catalog=ADB_Acme; Integrated Security=SSPI;", ((DataSourceDefinition)sources[0].Item).ConnectString);
            Assert.Equal(CredentialRetrievalEnum.Integrated, ((DataSourceDefinition)sources[0].Item).CredentialRetrieval);
            Assert.Equal("Data Source=x", ((DataSourceDefinition)sources[1].Item).ConnectString);

            manager.LocalDirectory = back;
            // Downloading into a new folder must rebuild the subfolder and write each report byte
            // for byte as the server holds it.
            manager.DownloadReports();

            Assert.Equal(client.GetItemDefinition("/Dranotra Evolution/Acme/Sales"), File.ReadAllBytes(Path.Combine(back, "Sales.rdl")));
            Assert.Equal(client.GetItemDefinition("/Dranotra Evolution/Acme/Sub/Stock"), File.ReadAllBytes(Path.Combine(back, "Sub", "Stock.rdl")));
        }

        [Fact]
        public void FontFixShrinksFractionalSizesAndLeavesExpressions()
        {
            // The first size becomes fractional (10.5pt) and the second becomes an expression,
            // which must pass through unchanged.
            var parser = new DranotraRdlParser(Rdl.Replace("10pt", "10.5pt").Replace("7pt", "=Parameters!Size.Value"));
            parser.FixFontSize();

            Assert.Equal(new[] { "8pt", "=Parameters!Size.Value", "8pt" },
                XElement.Parse(parser.ToString()).Descendants().Where(e => e.Name.LocalName == "FontSize").Select(e => e.Value));
        }
    }
}
