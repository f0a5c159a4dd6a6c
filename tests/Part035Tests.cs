/*
 * Each test gets its own temporary folder, `root`: the constructor creates it and `Dispose`
 * deletes it recursively, so no files carry over from one test to the next. Tests build their
 * inputs with `Write` and `Zip`, run the SYSADEX or RenroNo code, then check the resulting files
 * with `Read`. Old files hold "old …" text and zip entries hold "new " plus the entry name, so
 * reading a file back shows whether it was replaced or restored.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Xml.Linq;
using RenroNo;
using SYSADEX;
using SYSADEX.Extensions;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 035 (SYSADEX): the transactional copy of a directive document, its restore when a copy
	/// fails, the directive and command line rules, and RenroNo.CompressHlpr. Paths are Unix ones:
	/// the tests run under Mono, with MONO_IOMAP=all for the zip entries the copy writes with '\'.
	/// </summary>
	public class Part035Tests : IDisposable
	{
		/// <summary>
		/// The trailing '/' means `root + "s/"` and the interpolated homes below always end with a
		/// separator, which the directive rules demand of folder paths.
		/// </summary>
		private readonly string root = Path.Combine(Path.GetTempPath(), "Part035_" + Guid.NewGuid().ToString("N")) + "/";

		public Part035Tests() { Directory.CreateDirectory(root); }

		public void Dispose() { Directory.Delete(root, true); }

		private string Write(string relative, string text)
		{
			string path = Path.Combine(root, relative);
			// Creating the parent folder first lets callers write nested paths such as "inst/lib"
			// or "new/core.dll" in one call.
			Directory.CreateDirectory(Path.GetDirectoryName(path));
			File.WriteAllText(path, text);
			return path;
		}

		private string Read(string relative) { return File.ReadAllText(Path.Combine(root, relative)); }

		private string Zip(string relative, params string[] entries)
		{
			string path = Path.Combine(root, relative);
			// Disposing the archive at the end of the using block writes its directory and closes
			// the file, so the returned path names a complete zip.
			using (var zip = new ZipArchive(File.Create(path), ZipArchiveMode.Create))
			{
				foreach (string entry in entries)
				{
					// For example, entry "a.txt" holds "new a.txt", so reading "old a" afterwards
					// proves the original came back rather than the zip's copy.
					using (var w = new StreamWriter(zip.CreateEntry(entry).Open())) { w.Write("new " + entry); }
				}
			}
			return path;
		}

		#region the jobs: copy, and restore on a failing copy

		[Fact]
		public void TransactionalCopy_ReplacesEveryDestinationAndMarksEachFix()
		{
			Write("new/core.dll", "new core");
			Write("new/app.config", "new config");
			Write("inst/core.dll", "old core");
			Write("inst/app.config", "old config");
			// The task with id 1 has no dst, yet core.dll is expected to be replaced under
			// dstHome. The path gets an '@' prefix when passed below, and the restore test passes
			// XML text inline instead.
			string directives = Write("directives.xml", $@"<files srcHome=""{root}new/"" dstHome=""{root}inst/"">
				<file id=""2"" src=""app.config"" dst=""app.config"" />
				<file id=""1"" src=""core.dll"" />
			</files>");

			var marked = new List<int>();
			TransactionFileCopy.LoadFromXml("@" + directives).Execute(marked.Add);

			Assert.Equal("new core", Read("inst/core.dll"));
			Assert.Equal("new config", Read("inst/app.config"));
			// The document lists id 2 first, but the callback sees 1 then 2, so tasks are expected
			// to run and report in ascending id order.
			Assert.Equal(new[] { 1, 2 }, marked);
		}

		[Fact]
		public void FailingCopy_RestoresEveryMovedOriginal()
		{
			// "lib" is a file in the destination, so the second entry can't be written: the first
			// was copied over its original already, the third was moved aside and not yet copied.
			string zip = Zip("fix.zip", "a.txt", "lib/b.dll", "c.txt");
			Write("inst/a.txt", "old a");
			Write("inst/lib", "a file");
			Write("inst/c.txt", "old c");

			var marked = new List<int>();
			// Execute is called directly and must return normally here, so a failed copy is
			// expected to be undone and left unreported rather than thrown.
			TransactionFileCopy.LoadFromXml($@"<files><file id=""7"" src=""{zip}"" dst=""{root}inst/"" expand=""true"" /></files>").Execute(marked.Add);

			Assert.Equal("old a", Read("inst/a.txt"));
			Assert.Equal("old c", Read("inst/c.txt"));
			Assert.Equal("a file", Read("inst/lib"));
			// No id reaches the callback, because the only task was rolled back.
			Assert.Empty(marked);
		}

		#endregion

		#region directive rules

		[Fact]
		public void Directives_ResolvePathsAgainstTheHomesAndRunByAscendingId()
		{
			var tasks = TransactionFileCopy.LoadFromXml($@"<files srcHome=""{root}s/"" dstHome=""{root}d/"">
				<file id=""4"" src=""tools/"" dst=""t/"" />
				<file id=""3"" src=""a.dll"" dst=""bin/"" />
				<file id=""2"" src=""pkg.zip"" expand=""true"" />
				<file id=""1"" src=""/abs/b.dll"" />
			</files>").Tasks;

			Assert.Equal(new[] { 1, 2, 3, 4 }, tasks.Select(t => t.ID));
			// The task type follows from the directive: expand="true" gives ZipArchive, a src
			// ending in '/' gives Folder, and any other src gives SingleFile.
			Assert.Equal("SingleFile ZipArchive SingleFile Folder", string.Join(" ", tasks.Select(t => t.TaskType)));
			Assert.Equal(new[] { "/abs/b.dll", root + "s/pkg.zip", root + "s/a.dll", root + "s/tools/" }, tasks.Select(t => t.Src));
			// With no dst, rooted src "/abs/b.dll" keeps its own path and the zip expands into
			// dstHome itself. A folder dst "bin/" gets the source name appended, giving
			// d/bin/a.dll.
			Assert.Equal(new[] { "/abs/b.dll", root + "d/", root + "d/bin/a.dll", root + "d/t/" }, tasks.Select(t => t.Dst));
		}

		[Theory]
		[InlineData("<dirs />", "Incorrect root element in xml copy file directives")]
		[InlineData("<files srcHome=\"rel/\" />", "srcHome path must be rooted!")]
		[InlineData("<files dstHome=\"/no/trailing/separator\" />", "dstHome must a folder name terminating with '\\'")]
		[InlineData("<files><file src=\"/a.dll\" /></files>", "Id cannot be null")]
		[InlineData("<files><file id=\"1\" /></files>", "src cannot be null")]
		[InlineData("<files><file id=\"1\" src=\"/folder/\" dst=\"/file\" /></files>", "dst must a folder name terminating with '\\'")]
		public void Directives_Malformed_AreRejected(string xml, string message)
		{
			// `Assert.Throws<Exception>` passes only for exactly `System.Exception`, not a derived
			// type, and each message is compared verbatim.
			Assert.Equal(message, Assert.Throws<Exception>(() => TransactionFileCopy.LoadFromXml(xml)).Message);
		}

		[Fact]
		public void ZipEntryOutsideTheDestination_StopsTheTaskBeforeAnythingMoves()
		{
			// "../evil.txt" resolves one level above inst/, to root/evil.txt.
			string zip = Zip("evil.zip", "a.txt", "../evil.txt");
			Write("inst/a.txt", "old a");

			var copy = TransactionFileCopy.LoadFromXml($@"<files><file id=""1"" src=""{zip}"" dst=""{root}inst/"" expand=""true"" /></files>");

			// Unlike the restore case, this task is expected to throw. a.txt must keep its old
			// text, so the entries are expected to be checked before any original is moved.
			Assert.ThrowsAny<Exception>(() => copy.Execute(id => { }));
			Assert.Equal("old a", Read("inst/a.txt"));
			Assert.False(File.Exists(root + "evil.txt"));
		}

		#endregion

		#region command line

		[Fact]
		public void CommandLine_DocumentedSwitchesSetTheOptions()
		{
			// Short aliases (-wp, -ws, -wk, -ddf, -fc) and a full name (-EnsureNotRunning) are
			// mixed, so both forms must parse. -wk and -ddf take no value.
			var options = CmdLineOptions.Factory(new[] { "-wp", "42", "-ws", "3", "-wk", "-ddf", "-fc", "@x.xml", "-EnsureNotRunning", "/usr/bin/app" });

			// Passing GetErrors as the message shows the parser's errors if the check fails.
			Assert.False(options.HasErrors, options.GetErrors());
			Assert.Equal(42, options.WaitProcessId);
			Assert.Equal(3, options.WaitSeconds);
			Assert.True(options.WaitKill && options.DeleteDirectiveFile);
			Assert.Equal("@x.xml", options.FilesToCopy);
			Assert.Equal("/usr/bin/app", options.EnsureNotRunning);
		}

		[Theory]
		[InlineData("")]
		[InlineData("-fc")]
		[InlineData("-fc x -wp abc")]
		[InlineData("-fc x -zz")]
		[InlineData("-fc x stray")]
		public void CommandLine_MissingOrWrongArguments_AreErrors(string args)
		{
			// The cases are, in order: -fc missing, -fc without a value, a non-number for -wp, an
			// unknown switch and a stray positional word. RemoveEmptyEntries turns "" into an
			// empty array.
			Assert.True(CmdLineOptions.Factory(args.Split(new[] { ' ' }, StringSplitOptions.RemoveEmptyEntries)).HasErrors);
		}

		[Fact]
		public void CommandLine_Help_SkipsTheRequiredCheckAndListsTheSwitches()
		{
			var options = CmdLineOptions.Factory(new[] { "-?" });

			Assert.True(options.HelpRequested);
			Assert.False(options.HasErrors);
			// The help text is expected to show the long name, its alias and the required mark on
			// one line.
			Assert.Contains("-FilesToCopy (-fc) [required]", options.GetOptions("\t"));
		}

		#endregion

		#region ExtMth_XElement: numbers read back as XAttribute and XElement write them

		[Fact]
		public void NumericAttributes_WrittenByAddAttributeCheckDefault_ReadBackWithSignAndExponent()
		{
			// Each value differs from its default, so all three attributes are expected to be
			// written.
			var list = new List<XObject>();
			list.AddAttributeCheckDefault("m", -1.5m, 0m);
			list.AddAttributeCheckDefault("d", -2.5e20, 0d);
			list.AddAttributeCheckDefault("f", -0.25f, 0f);
			var xml = new XElement("cfg", list);

			Assert.Equal(-1.5m, xml.AttributeValueOrDefault("m", 0m));
			Assert.Equal(-2.5e20, xml.AttributeValueOrDefault("d", 0d));
			Assert.Equal(-0.25f, xml.AttributeValueOrDefault("f", 0f));
			// The nullable overloads with a null default must return the same values as the plain
			// ones.
			Assert.Equal(-1.5m, xml.AttributeValueOrDefault("m", (decimal?)null));
			Assert.Equal(-2.5e20, xml.AttributeValueOrDefault("d", (double?)null));
		}

		[Fact]
		public void NumericElements_ReadTheSameUnderACommaDecimalCulture()
		{
			var xml = new XElement("cfg", new XElement("m", 1.5m), new XElement("d", 2.25), new XElement("f", 0.5f));
			var culture = System.Threading.Thread.CurrentThread.CurrentCulture;
			// it-IT uses ',' as its decimal separator, so reading "1.5" with culture-dependent
			// parsing would not give 1.5. The finally block restores the thread's culture for
			// later tests.
			System.Threading.Thread.CurrentThread.CurrentCulture = new System.Globalization.CultureInfo("it-IT");
			try
			{
				Assert.Equal(1.5m, xml.ElementValueOrDefault("m", 0m));
				Assert.Equal(2.25, xml.ElementValueOrDefault("d", 0d));
				Assert.Equal(0.5f, xml.ElementValueOrDefault("f", 0f));
			}
			finally { System.Threading.Thread.CurrentThread.CurrentCulture = culture; }
		}

		#endregion

		#region RenroNo.CompressHlpr

		[Fact]
		public void CompressHlpr_RoundTripsTextAndElementLists_AndRejectsWhatIsNotGzip()
		{
			// The accented 'é' checks that text survives the byte encoding used by Compress and
			// Decompress.
			var list = new List<XElement> { new XElement("fix", new XAttribute("id", 1)), new XElement("note", "perché") };

			Assert.Equal("perché", CompressHlpr.Decompress(CompressHlpr.Compress("perché")));
			Assert.Equal(list.Select(e => e.ToString()), CompressHlpr.DecompressAsXElementList(CompressHlpr.Compress(list)).Select(e => e.ToString()));
			// Ten bytes that are not gzip data must make Decompress throw rather than return text.
			Assert.ThrowsAny<Exception>(() => CompressHlpr.Decompress(new byte[] { 1, 2, 3, 4, 5, 6, 7, 8, 9, 10 }));
		}

		#endregion
	}
}
