/*
 * Runs the setup wizard against an IIS configuration file and a folder tree, both made fresh in a
 * temporary root for each test. The constructor writes an applicationHost.config with one pool and
 * one site rooted in that folder. It then points the ServerManager config setting, DISM_FEATURES
 * and ProgramFiles at paths under it. These are process-wide environment variables, so each new
 * instance replaces the previous test's paths. Dispose removes the root and the Content folder
 * beside the wizard assembly, which WriteContent fills with a marked version. Pump keeps the
 * WinForms message loop turning while the wizard's asynchronous steps finish on the test thread.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Threading;
using System.Threading.Tasks;
using System.Windows.Forms;
using System.Xml.Linq;
using DravaNia;
using DravaNia.Wizard;
using Microsoft.Web.Administration;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 013 (DravaNia setup wizard): the IIS configuration through ServerManagerExth, the initial
	/// checks, an install followed by the upgrade of that version, and the XML element readers. IIS is the stand-in's
	/// applicationHost.config (IIS_APPLICATIONHOST_CONFIG), DISM the stubs/dism script on PATH with
	/// its feature list in DISM_FEATURES. The wizard's tests need an X display (DISPLAY, Xvfb in CI)
	/// and MONO_IOMAP=all for the folders the steps write with '\'.
	/// </summary>
	public class Part013Tests : IDisposable
	{
		/// <summary>
		/// xUnit builds a new instance for every test, so each test gets its own GUID-named root
		/// and its own configuration file.
		/// </summary>
		private readonly string root = Path.Combine(Path.GetTempPath(), "Part013_" + Guid.NewGuid().ToString("N"));
		/// <summary>
		/// Unlike root, this folder is shared by all tests and sits next to the wizard's assembly,
		/// so it must be deleted between tests for the missing-content case to see it absent.
		/// </summary>
		private readonly string content = Path.Combine(Path.GetDirectoryName(typeof(MainWizard).Assembly.Location), "Content");

		public Part013Tests()
		{
			Directory.CreateDirectory(root);
			var config = Path.Combine(root, "applicationHost.config");
			// Minimal IIS layout: pool DefaultAppPool and site "Default Web Site" with id 1, whose
			// root application maps "/" to the temporary folder; ApplicationFind calls below name
			// this site.
			new XDocument(new XElement("configuration", new XElement("system.applicationHost",
				new XElement("applicationPools", new XElement("add", new XAttribute("name", "DefaultAppPool"))),
				new XElement("sites", new XElement("site", new XAttribute("name", "Default Web Site"), new XAttribute("id", 1),
					new XElement("application", new XAttribute("path", "/"),
						new XElement("virtualDirectory", new XAttribute("path", "/"), new XAttribute("physicalPath", root)))))))).Save(config);
			// Every ServerManager created after this line reads and commits this file, which is
			// why the tests can reopen it to check what was saved.
			Environment.SetEnvironmentVariable(ServerManager.ConfigPathSetting, config);
			Environment.SetEnvironmentVariable("DISM_FEATURES", Path.Combine(root, "features"));
			// Redirects ProgramFiles into root, so any folder the wizard derives from it is
			// removed by Dispose together with the rest.
			Environment.SetEnvironmentVariable("ProgramFiles", Path.Combine(root, "pf"));
		}

		public void Dispose()
		{
			Directory.Delete(root, true);
			// Only the tests that call WriteContent create it, so it may be absent here.
			if (Directory.Exists(content)) Directory.Delete(content, true);
		}

		/// <summary>
		/// Polls until the condition holds or 30 seconds pass; it never throws on timeout, so a
		/// hang shows up as the caller's next assertion failing.
		/// </summary>
		private static void Pump(Func<bool> until)
		{
			var end = DateTime.Now.AddSeconds(30);
			while (!until() && DateTime.Now < end)
			{
				// Lets messages and work posted to the form's thread run while this thread waits,
				// which a plain blocking wait would starve.
				System.Windows.Forms.Application.DoEvents();
				Thread.Sleep(20);
			}
		}

		/// <summary>
		/// Searches nested controls too; Single throws when no control, or more than one, has that
		/// name.
		/// </summary>
		private static T Find<T>(Control parent, string name) where T : Control => (T)parent.Controls.Find(name, true).Single();

		/// <summary>
		/// Writes the version text into both files, so reading either one back tells which content
		/// the wizard copied.
		/// </summary>
		private static void WriteContent(string dir, string version)
		{
			Directory.CreateDirectory(Path.Combine(dir, "bin"));
			File.WriteAllText(Path.Combine(dir, "default.htm"), version);
			File.WriteAllText(Path.Combine(dir, "bin", "site.dll"), version);
		}

		[Fact]
		public void ServerManagerExth_ConfiguresPoolAndApplication_CommitsToFile_AndRemovesThem()
		{
			var sm = new ServerManager();
			// Creates the pool and applies the wizard's defaults, which the reopened manager reads
			// back as Integrated pipeline, NetworkService, no periodic time and a single restart
			// at 3 hours.
			sm.ApplicationPoolSetWAppDefault(sm.ApplicationPoolFindIns("DranotraWApp_sales"));
			var app = sm.ApplicationFindIns("/sales", "/srv/sales");
			// The result reports whether anything changed: the first call assigns the pool (true),
			// the identical second call finds it already set (false).
			Assert.True(sm.ApplicationSetWAppDefault(app, "DranotraWApp_sales"));
			Assert.False(sm.ApplicationSetWAppDefault(app, "DranotraWApp_sales"));
			sm.ApplicationPoolStart("DranotraWApp_sales");

			// A fresh manager rereads the file, so these checks see only what was committed, not
			// in-memory changes.
			sm = new ServerManager();
			// The name is found despite differing case, as is "/SALES" below.
			var pool = sm.ApplicationPoolFind("dranotrawapp_SALES");
			Assert.Equal(ManagedPipelineMode.Integrated, pool.ManagedPipelineMode);
			Assert.Equal(ProcessModelIdentityType.NetworkService, pool.ProcessModel.IdentityType);
			Assert.Equal(TimeSpan.Zero, pool.Recycling.PeriodicRestart.Time);
			Assert.Equal(new[] { TimeSpan.FromHours(3) }, pool.Recycling.PeriodicRestart.Schedule.ToArray());
			Assert.Equal(ObjectState.Started, pool.State);
			Assert.Equal("DranotraWApp_sales", sm.ApplicationFind("/SALES", "Default Web Site").ApplicationPoolName);

			// A new folder for the same alias moves the application; the pool stays while an application uses it.
			Assert.Equal("/srv/sales2", sm.ApplicationFindIns("/sales", "/srv/sales2").VirtualDirectories[0].PhysicalPath);
			// The pool survives while the application still uses it; deleting the application
			// (given here without its leading slash) frees it.
			Assert.False(sm.ApplicationPoolDeleteIfNotUsed("DranotraWApp_sales"));
			sm.ApplicationDelete("sales");
			Assert.True(sm.ApplicationPoolDeleteIfNotUsed("DranotraWApp_sales"));

			sm = new ServerManager();
			Assert.Null(sm.ApplicationFind("sales"));
			Assert.Null(sm.ApplicationPoolFind("DranotraWApp_sales"));
			// With mayNotExists a missing pool is ignored; without it the stop throws the plain
			// Exception checked next.
			sm.ApplicationPoolStop("DranotraWApp_sales", mayNotExists: true);
			Assert.Equal("AppPool DranotraWApp_sales non trovato!", Assert.Throws<Exception>(() => sm.ApplicationPoolStop("DranotraWApp_sales")).Message);
		}

		// Needs a display.
		[Fact]
		public void InitialChecks_StopWithoutContent_ThenInstallMissingFeaturesAndPass()
		{
			// With no Content folder the file check ends CheckedKO, shows the error and keeps Next
			// disabled.
			using (var wizard = new MainWizard())
			{
				wizard.Show();
				var files = Find<SubStepIndicator>(wizard.StepInitialChecks, "checkInstallationFiles");
				Pump(() => files.Status == SubStepStatus.CheckedKO);
				Assert.Equal("Non trovo i contentuti da installare", Find<Label>(wizard.StepInitialChecks, "lblError").Text);
				Assert.False(Find<Button>(wizard.StepInitialChecks, "btnNext").Enabled);
			}

			WriteContent(content, "v1");
			using (var wizard = new MainWizard())
			{
				wizard.Show();
				var others = Find<SubStepIndicator>(wizard.StepInitialChecks, "checkOthers");
				// Waits on the last check; by then DISM has added the missing IIS-ASPNET45 to the
				// features file.
				Pump(() => others.Status == SubStepStatus.CheckedOK);
				Assert.Equal(string.Empty, Find<Label>(wizard.StepInitialChecks, "lblError").Text);
				Assert.True(Find<Button>(wizard.StepInitialChecks, "btnNext").Enabled);
				Assert.Contains("IIS-ASPNET45", File.ReadAllLines(Path.Combine(root, "features")));
			}
		}

		// Needs a display.
		[Fact]
		public void Install_ThenUpgradeOfThatVersion_BacksUpMovesAndRenamesTheWebApp()
		{
			WriteContent(content, "v1");
			var log = new List<string>();
			var errors = new List<string>();
			// Runs the wizard's work with a log of statuses, an ignored progress callback and an
			// error list that becomes the assertion message if the work fails.
			bool work(MainWizard w)
			{
				var t = w.DoWizardWork((s, m) => log.Add(s), (v, max) => { }, errors.Add);
				Pump(() => t.IsCompleted);
				return t.Result;
			}

			string installed;
			using (var wizard = new MainWizard())
			{
				// The three initial-check steps are called directly, in order, without showing the
				// form; after them AllWebApps lists the installations already found.
				wizard.InitialChecksInit1();
				wizard.InitialChecksInit2();
				wizard.InitialChecksInit3();
				Assert.Empty(wizard.AllWebApps);
				wizard.Op = OpEnum.Create;
				wizard.SqlServer = "(local)";
				wizard.SqlDatabase = "ADB_SALES";
				wizard.WebAppVirtualPath = "/sales";
				// installed keeps the first physical path, used later to locate the Backup folder
				// beside it.
				wizard.WebAppPhysicalPath = installed = wizard.ProgFileCalbenixFolder + @"\DranotraWApp" + Path.DirectorySeparatorChar + "sales";
				wizard.WebAppPoolName = "DranotraWApp_sales";
				Assert.True(work(wizard), string.Join("\n", errors));
				Assert.Equal("v1", File.ReadAllText(Path.Combine(installed, "bin", "site.dll")));
				// The settings file written into the install folder carries the chosen database.
				Assert.Contains("ADB_SALES", WAppSettings.Load(Path.Combine(installed, WAppSettings.SettingFileName)).SqlDb);
			}

			WriteContent(content, "v2");
			using (var wizard = new MainWizard())
			{
				wizard.InitialChecksInit1();
				wizard.InitialChecksInit2();
				wizard.InitialChecksInit3();
				// The second wizard rediscovers the install from IIS and its settings file,
				// including pool and database.
				var found = Assert.Single(wizard.AllWebApps);
				Assert.Equal(AppTypeEnum.WApp, found.AppType);
				Assert.Equal("/sales", found.AppPath);
				Assert.Equal("DranotraWApp_sales", found.PoolName);
				Assert.Equal("ADB_SALES", found.SqlDatabase);

				// Update of the found app onto a new alias, folder and pool, which exercises
				// moving and renaming together.
				wizard.Op = OpEnum.Update;
				wizard.ChoosedWebApp = found;
				wizard.SqlServer = found.SqlServer;
				wizard.SqlDatabase = found.SqlDatabase;
				wizard.WebAppVirtualPath = "/sales2";
				wizard.WebAppPhysicalPath = wizard.ProgFileCalbenixFolder + @"\DranotraWApp" + Path.DirectorySeparatorChar + "sales2";
				wizard.WebAppPoolName = "DranotraWApp_sales2";
				Assert.True(work(wizard), string.Join("\n", errors));
				Assert.Equal("v2", File.ReadAllText(Path.Combine(wizard.WebAppPhysicalPath, "bin", "site.dll")));
				// Exactly one backup zip of the old install sits in the Backup folder next to it.
				Assert.Single(Directory.GetFiles(Path.Combine(installed, "..", "Backup"), "Backup_sales_*.zip"));
			}

			// After the update the old application and pool are gone and the new pool is started.
			var sm = new ServerManager();
			Assert.Null(sm.ApplicationFind("/sales"));
			Assert.Equal("DranotraWApp_sales2", sm.ApplicationFind("/sales2").ApplicationPoolName);
			Assert.Null(sm.ApplicationPoolFind("DranotraWApp_sales"));
			Assert.Equal(ObjectState.Started, sm.ApplicationPoolFind("DranotraWApp_sales2").State);
		}

		[Fact]
		public void ElementReaders_ReadNumbersAsXElementWritesThem_WhereTheDotGroupsThousands()
		{
			var culture = Thread.CurrentThread.CurrentCulture;
			// In de-DE the dot groups thousands, so parsing XElement's invariant "1.5" with the
			// current culture would give 15 instead of 1.5.
			Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("de-DE");
			try
			{
				// The wizard is built with the library's readers in place of its own copy (apps/DravaNia/DravaNia.csproj).
				var xml = new XElement("settings", new XElement("rate", 1.5m), new XElement("ratio", 2.5), new XElement("scale", 0.25f));
				Assert.Equal(1.5m, Tornenix.Extensions.XElement_Extensions.ElementValueOrDefault(xml, "rate", 0m));
				Assert.Equal(2.5, Tornenix.Extensions.XElement_Extensions.ElementValueOrDefault(xml, "ratio", 0d));
				Assert.Equal(0.25f, Tornenix.Extensions.XElement_Extensions.ElementValueOrDefault(xml, "scale", 0f));
			}
			finally
			{
				// Restores the thread's culture so later tests on this thread are unaffected.
				Thread.CurrentThread.CurrentCulture = culture;
			}
		}
	}
}
