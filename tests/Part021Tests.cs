/*
 * Drives the NIC e-mail transformer, placeholder variables, bridge wrapper, InvokeEx and internal
 * helpers through xUnit facts. Each fact builds its input zip in memory with Zip, hands it to the
 * code under test and, when there is an export, reads it back with Unzip into a map from entry
 * name to text. Internal types are reached by reflection: NicType loads a type by its
 * namespace-qualified name, and Internal picks a static method and rethrows the real exception so
 * that Assert.Throws sees it. Host gives the bridge a method to call by name, and Owner records
 * whether InvokeEx went through Invoke.
 */
using System;
using System.ComponentModel;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Runtime.ExceptionServices;
using System.Text;
using System.Threading;
using System.Xml.Linq;
using HtmlEditor;
using Vallarex.Calbenix.Dranotra.NIC.HTMLEditorControl;
using Vallarex.Calbenix.Dranotra.NIC.WebView2;
using Xunit;

namespace Tests
{
	/// <summary>
	/// Part 021 (NIC): the jobs that run without the WebView2 browser runtime (Windows only) or WPF
	/// (which Mono lacks): the e-mail transformer over its zipped templates, the placeholder
	/// variables, the host-object bridge, the thread hop of InvokeEx and the internal utilities.
	/// </summary>
	public class Part021Tests
	{
		#region the jobs

		[Fact]
		public void EmailTransformer_ReplacesAVariableAndExportsTheBodyWithItsImages()
		{
			var transformer = new EmailTransformer();
			// The body holds the tag HTML-encoded, as &lt;NAME&gt;, because PlaceholderVar matches
			// only the encoded form. ImportDocumentBytes returns the folder it unpacked into,
			// which is checked after cleanup.
			var folder = transformer.ImportDocumentBytes(Zip(("body.html", "<p>Dear &lt;NAME&gt;</p>"), ("images/logo.png", "PNG")));
			// One CSV row in the form tag;Descrizione;Esempio, the same layout that FromCSV reads.
			transformer.SetVars("NAME;Nome;Mario");

			Assert.True(transformer.ContainsVar("NAME"));
			// The replacement value is HTML-encoded on the way in, so "Rossi & Co" lands in the
			// body as "Rossi &amp; Co".
			transformer.DecodeVar("NAME", "Rossi & Co");
			var exported = Unzip(transformer.ExportDocument());
			// Cleanup runs after the export because the export still reads the images folder from
			// disk.
			transformer.FinalCleanup();

			Assert.Equal("<p>Dear Rossi &amp; Co</p>", exported["body.html"]);
			Assert.Equal("PNG", exported["images/logo.png"]);
			Assert.False(Directory.Exists(folder));
		}

		[Fact]
		public void PlaceholderVar_ReadsTheCsvRowsAndReplacesTheEncodedTag()
		{
			// Rows are separated by \n and fields by ';'; each tag comes back wrapped in angle
			// brackets.
			var vars = PlaceholderVar.FromCSV("ID;Codice;42\nNAME;Nome;Mario");

			Assert.Equal(new[] { "<ID>", "<NAME>" }, vars.Select(v => v.Tag));
			Assert.Equal(("Codice", "42"), (vars[0].Descrizione, vars[0].Esempio));
			// Only the encoded tag inside the markup is replaced, and the surrounding <b> element
			// is left untouched.
			Assert.Equal("<b>7</b>", PlaceholderVar.DecodeVar("ID", "7", "<b>&lt;ID&gt;</b>"));
		}

		[Fact]
		public void BridgeWrapper_CallsTheHostObjectsMethodByName()
		{
			// The wrapper is disposable, so the call happens inside the using block.
			using (var bridge = new DranotraWebViewBridgeWrapper(new Host()))
				Assert.Equal(5, bridge.CallRemoteFunction("Add", 2, 3));
		}

		[Fact]
		public void InvokeEx_RunsTheActionThroughTheOwnerWhenCalledFromAnotherThread()
		{
			// Required makes InvokeRequired true, so InvokeEx has to route the action through
			// Owner.Invoke, and Invoked counts that.
			var owner = new Owner { Required = true };

			owner.InvokeEx(o => o.Ran = true);

			Assert.True(owner.Ran);
			Assert.Equal(1, owner.Invoked);
		}

		[Fact]
		public void Util_UnzipsTheDocumentWithItsSubfolders()
		{
			// A random name under the temp path that does not exist yet; the unzip creates it and
			// the finally block removes it with everything in it.
			var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			try
			{
				// The entry name document_files/a.css checks that folder parts of an entry name
				// become real subfolders.
				Internal("Util", "UnzipDocumentZip", Zip(("body.html", "x"), ("document_files/a.css", "y")), folder);

				Assert.Equal("y", File.ReadAllText(Path.Combine(folder, "document_files", "a.css")));
			}
			finally { Directory.Delete(folder, true); }
		}

		[Fact]
		public void ExtensionMethods_MergeFormatsAndReadsAttributesAndCopiesStreams()
		{
			var target = new MemoryStream();
			// CopyTo copies from the current position of the source, which is 0 for a new stream,
			// so all three bytes arrive.
			Internal("ExtensionMethods", "CopyTo", new MemoryStream(new byte[] { 1, 2, 3 }), target);

			Assert.Equal("Port 8080", Internal("ExtensionMethods", "Merge", "Port {0}", new object[] { 8080 }));
			// The XName cast picks the two-argument overload by count; the overload with a default
			// is covered by AttributeValueOrDefault_GivesTheDefaultOnlyForAMissingAttribute.
			Assert.Equal("v", Internal("ExtensionMethods", "AttributeValueOrDefault", XElement.Parse("<e a='v'/>"), (XName)"a"));
			Assert.Equal(new byte[] { 1, 2, 3 }, target.ToArray());
		}

		[Fact]
		public void HttpStuff_GivesAPortThatCanBeBound()
		{
			var stuff = Activator.CreateInstance(NicType("HttpStuff"));
			// GetTcpFreePort is a private instance method, so it is reached with NonPublic and
			// invoked on the created instance.
			var port = (int)stuff.GetType().GetMethod("GetTcpFreePort", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(stuff, null);

			// If the port were already in use, Start would throw a SocketException and the fact
			// would fail.
			var listener = new TcpListener(IPAddress.Any, port);
			listener.Start();
			listener.Stop();
			Assert.InRange(port, 1, 65535);
		}

		#endregion

		#region EmailTransformer: the COM import, folders of each import, what the export takes

		[Fact]
		public void ImportDocument_TakesTheOneBasedByteArrayThatFoxProHandsOver()
		{
			var zip = Zip(("body.html", "&lt;ID&gt;"));
			// Array.CreateInstance with a lower bound of 1 builds a one-based byte array of the
			// same length, the shape some COM callers pass; Array.Copy places the zip at indices 1
			// to Length.
			var oneBased = Array.CreateInstance(typeof(byte), new[] { zip.Length }, new[] { 1 });
			Array.Copy(zip, 0, oneBased, 1, zip.Length);
			var transformer = new EmailTransformer();

			transformer.ImportDocument(oneBased);

			Assert.True(transformer.ContainsVar("ID"));
			transformer.FinalCleanup();
		}

		[Fact]
		public void ANewImport_DropsTheFolderOfThePreviousOne_AndBeforeAnyImportTheBodyIsEmpty()
		{
			var transformer = new EmailTransformer();
			// Before any import there is no body: ContainsVar gives false and DecodeVar returns
			// without throwing.
			Assert.False(transformer.ContainsVar("ID"));
			transformer.DecodeVar("ID", "7");

			var first = transformer.ImportDocumentBytes(Zip(("body.html", "a")));
			var second = transformer.ImportDocumentBytes(Zip(("body.html", "b")));

			Assert.False(Directory.Exists(first));
			Assert.True(File.Exists(Path.Combine(second, "body.html")));
			transformer.FinalCleanup();
		}

		[Fact]
		public void Export_TakesOnlyTheImagesFolder_AndTheBodyFromMemory()
		{
			var transformer = new EmailTransformer();
			// other/b.txt lies outside images, so the export should leave it out.
			var folder = transformer.ImportDocumentBytes(Zip(("body.html", "old"), ("images/sub/a.gif", "G"), ("other/b.txt", "B")));
			// The body on disk is overwritten after import; the export must still carry "old",
			// proving the body is kept in memory.
			File.WriteAllText(Path.Combine(folder, "body.html"), "changed on disk");

			var exported = Unzip(transformer.ExportDocument());
			transformer.FinalCleanup();

			Assert.Equal(new[] { "body.html", "images/sub/a.gif" }, exported.Keys.OrderBy(k => k));
			Assert.Equal("old", exported["body.html"]);
		}

		#endregion

		#region PlaceholderVar: short, blank and extra fields; encoding; a missing body

		[Fact]
		public void FromCSV_SkipsBlankRows_FillsMissingFieldsWithEmpty_AndIgnoresExtraOnes()
		{
			// The middle row holds only spaces and the text ends with \n, so two of the four rows
			// are blank and skipped. The ID row has no other fields, which become empty strings,
			// and "extra" is dropped.
			var vars = PlaceholderVar.FromCSV("ID\n  \nNAME;Nome;Mario;extra\n");

			Assert.Equal(2, vars.Length);
			Assert.Equal(("<ID>", "", ""), (vars[0].Tag, vars[0].Descrizione, vars[0].Esempio));
			Assert.Equal(("<NAME>", "Nome", "Mario"), (vars[1].Tag, vars[1].Descrizione, vars[1].Esempio));
		}

		[Fact]
		public void Vars_AreMatchedOnlyHtmlEncoded_AndANullBodyHoldsNone()
		{
			// A raw <ID> is not a match, so the body comes back unchanged.
			Assert.Equal("<ID>", PlaceholderVar.DecodeVar("ID", "7", "<ID>"));
			Assert.False(PlaceholderVar.ContainsVar("ID", "<ID>"));
			Assert.False(PlaceholderVar.ContainsVar("ID", null));
		}

		#endregion

		#region the utilities: refusals and defaults

		[Fact]
		public void Unzip_RefusesAFolderThatIsNotEmpty_AndWritesNothingIntoIt()
		{
			var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
			Directory.CreateDirectory(folder);
			File.WriteAllText(Path.Combine(folder, "keep.txt"), "k");
			try
			{
				// The call throws ApplicationException before extracting, so keep.txt stays the
				// only file in the folder.
				Assert.Throws<ApplicationException>(() => Internal("Util", "UnzipDocumentZip", Zip(("body.html", "x")), folder));
				Assert.Equal(new[] { "keep.txt" }, Directory.GetFiles(folder).Select(Path.GetFileName));
			}
			finally { Directory.Delete(folder, true); }
		}

		[Fact]
		public void AttributeValueOrDefault_GivesTheDefaultOnlyForAMissingAttribute()
		{
			var xml = XElement.Parse("<e empty=''/>");
			// These parameter types select the three-argument overload; the two-argument call
			// below is chosen by its count.
			var withDefault = new[] { typeof(XElement), typeof(XName), typeof(string) };

			// An attribute that is present but empty yields "", not the default.
			Assert.Equal("", Internal("ExtensionMethods", "AttributeValueOrDefault", withDefault, xml, (XName)"empty", "d"));
			Assert.Equal("d", Internal("ExtensionMethods", "AttributeValueOrDefault", withDefault, xml, (XName)"none", "d"));
			Assert.Null(Internal("ExtensionMethods", "AttributeValueOrDefault", xml, (XName)"none"));
		}

		[Fact]
		public void Merge_And_CopyTo_RefuseBadArguments()
		{
			// Merge fails the way string.Format does when {1} refers to an argument that isn't
			// there.
			Assert.Throws<FormatException>(() => Internal("ExtensionMethods", "Merge", "Port {1}", new object[] { 8080 }));
			Assert.Throws<ArgumentNullException>(() => Internal("ExtensionMethods", "CopyTo", new MemoryStream(), null));
		}

		[Fact]
		public void ComRegistration_TracesAFailureAndNeverThrows()
		{
			// The fact passes as long as neither call throws, whether the argument is an unrelated
			// type or null.
			Internal("ComRegistration", "RegisterControl", typeof(string));
			Internal("ComRegistration", "RegisterControl", new object[] { null });
		}

		[Fact]
		public void BridgeWrapper_AnUnknownFunctionThrows()
		{
			using (var bridge = new DranotraWebViewBridgeWrapper(new Host()))
				Assert.Throws<MissingMethodException>(() => bridge.CallRemoteFunction("Nope"));
		}

		[Fact]
		public void InvokeEx_RunsInPlaceOnTheOwnersThread()
		{
			// With InvokeRequired false, the action runs directly and Invoke is never called.
			var owner = new Owner { Required = false };

			owner.InvokeEx(o => o.Ran = true);

			Assert.True(owner.Ran);
			Assert.Equal(0, owner.Invoked);
		}

		#endregion

		public class Host
		{
			public int Add(int a, int b) => a + b;
		}

		private class Owner : ISynchronizeInvoke
		{
			public bool Required, Ran;
			public int Invoked;
			public bool InvokeRequired => Required;
			/// <summary>
			/// Counts the call and runs the delegate synchronously; BeginInvoke and EndInvoke
			/// throw, so any asynchronous path would fail the facts.
			/// </summary>
			public object Invoke(Delegate method, object[] args) { Invoked++; return method.DynamicInvoke(args); }
			public IAsyncResult BeginInvoke(Delegate method, object[] args) => throw new NotSupportedException();
			public object EndInvoke(IAsyncResult result) => throw new NotSupportedException();
		}

		private static byte[] Zip(params (string name, string text)[] files)
		{
			using (var ms = new MemoryStream())
			{
				// leaveOpen is true so that disposing the archive writes its central directory
				// without closing ms, which is read afterwards. The UTF-8 encoding without a BOM
				// keeps the texts byte-for-byte comparable.
				using (var zip = new ZipArchive(ms, ZipArchiveMode.Create, true))
					foreach (var (name, text) in files)
						using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
							writer.Write(text);
				return ms.ToArray();
			}
		}

		private static System.Collections.Generic.Dictionary<string, string> Unzip(byte[] bytes)
		{
			using (var zip = new ZipArchive(new MemoryStream(bytes)))
				return zip.Entries.ToDictionary(e => e.FullName, e => new StreamReader(e.Open()).ReadToEnd());
		}

		/// <summary>
		/// The true argument makes GetType throw on an unknown name instead of returning null.
		/// </summary>
		private static Type NicType(string name) => typeof(EmailTransformer).Assembly.GetType("Vallarex.Calbenix.Dranotra.NIC." + name, true);

		/// <summary>Calls an internal static method of 021 (the only overload, or the one with these parameter types).</summary>
		private static object Internal(string type, string method, params object[] args) => Internal(type, method, null, args);

		/// <summary>
		/// With no types, Single requires exactly one method of that name with as many parameters
		/// as args and throws otherwise. With types, GetMethod matches that exact signature.
		/// </summary>
		private static object Internal(string type, string method, Type[] types, params object[] args)
		{
			const BindingFlags flags = BindingFlags.Static | BindingFlags.Public | BindingFlags.NonPublic;
			var info = types == null
				? NicType(type).GetMethods(flags).Single(m => m.Name == method && m.GetParameters().Length == args.Length)
				: NicType(type).GetMethod(method, flags, null, types, null);
			try { return info.Invoke(null, args); }
			catch (TargetInvocationException e) { ExceptionDispatchInfo.Capture(e.InnerException).Throw(); throw; }
		}
	}
}
