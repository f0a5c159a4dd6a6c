using System;
using System.IO;
using System.IO.Compression;
using System.Text;
using Vallarex.Calbenix.Dranotra.NIC.HTMLEditorControl;
using Vallarex.Calbenix.Dranotra.NIC.WebView2;

namespace LibraryExamples
{
	/// <summary>
	/// 021 (NIC): the Visual FoxPro host's part for what runs here: an e-mail template zipped, its placeholder
	/// variables filled by the transformer and zipped again, and a call through the host-object bridge.
	/// </summary>
	static class NicExample
	{
		/// <summary>The host's own object, which a page calls back through the bridge.</summary>
		public class FoxForm
		{
			public string Saluta(string nome) => "Ciao " + nome;
		}

		public static void Run()
		{
			// The template: body.html with its placeholders (HTML-encoded, as the editor saves them) and an image.
			var zipFile = Path.Combine(Path.GetTempPath(), "template.zip");
			using (var zip = new ZipArchive(File.Create(zipFile), ZipArchiveMode.Create))
			{
				Add(zip, "body.html", "<p>Gentile &lt;NOME&gt;, l'ordine &lt;ORDINE&gt; è partito.</p><img src=\"images/logo.png\">");
				Add(zip, "images/logo.png", "PNG");
			}

			var csv = "NOME;Nome del cliente;Mario Rossi\nORDINE;Numero dell'ordine;2024/118";
			foreach (var v in PlaceholderVar.FromCSV(csv))
				Console.WriteLine($"variable {v.Tag}: {v.Descrizione} (e.g. {v.Esempio})");

			var transformer = new EmailTransformer();
			var folder = transformer.ImportDocumentFromZip(zipFile);
			transformer.SetVars(csv);
			foreach (var name in new[] { "NOME", "ORDINE", "SCONTO" })
				Console.WriteLine($"ContainsVar(\"{name}\"): {transformer.ContainsVar(name)}");
			transformer.DecodeVar("NOME", "Rossi & Figli");
			transformer.DecodeVar("ORDINE", "2024/118");
			var exported = transformer.ExportDocument();
			transformer.FinalCleanup();
			File.Delete(zipFile);

			using (var zip = new ZipArchive(new MemoryStream(exported)))
				foreach (var entry in zip.Entries)
					using (var reader = new StreamReader(entry.Open(), Encoding.UTF8))
						Console.WriteLine($"exported {entry.FullName}: {reader.ReadToEnd()}");
			Console.WriteLine($"working folder removed: {!Directory.Exists(folder)}");

			using (var bridge = new DranotraWebViewBridgeWrapper(new FoxForm()))
				Console.WriteLine($"CallRemoteFunction(\"Saluta\", \"Mario\"): {bridge.CallRemoteFunction("Saluta", "Mario")}");
		}

		static void Add(ZipArchive zip, string name, string text)
		{
			using (var writer = new StreamWriter(zip.CreateEntry(name).Open(), new UTF8Encoding(false)))
				writer.Write(text);
		}
	}
}
