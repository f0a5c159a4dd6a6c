/*
 * Unpacks a zipped e-mail document into a temporary folder, keeps its body.html text in memory for
 * placeholder checks and substitutions, and packs the edited text plus the images folder back into
 * a zip. An import method must run before ContainsVar, DecodeVar or ExportDocument, since it sets
 * both the body text and the working folder they read. Each import disposes the previous temp
 * folder manager, so one instance holds one working folder at a time.
 */
using System;
using System.IO;
using System.Linq;
using System.Net.Mime;
using System.Text;
using Vallarex.Calbenix.Dranotra.NIC.HTMLEditorControl.Classes;
using Vallarex.Calbenix.Dranotra.NIC.HTMLEditorControl.Extensions;

namespace Vallarex.Calbenix.Dranotra.NIC.HTMLEditorControl
{
    public class EmailTransformer
    {
        private SelfCleaningFolderManager TempFolders;

        private PlaceholderVar[] placeholders;
        private string htmlContent = null;
        private string workingFolder;

        public EmailTransformer()
        {
            TempFolders = new SelfCleaningFolderManager();
            placeholders = new PlaceholderVar[0];
            htmlContent = null;
            workingFolder = "";
        }

        public string ImportDocument(object zipBytes)
        {
            var rawZip = VFPHelper.ToSZArray(zipBytes);
            return ImportDocumentBytes(rawZip);
        }

        public string ImportDocumentFromZip(string zipFileName)
        { 
            return ImportDocumentBytes(File.ReadAllBytes(zipFileName));
        }

        public string ImportDocumentBytes(byte[] zip)
        {
            // Runs on every import, because the constructor already made a manager; the earlier
            // working folder is released before a new one is made.
            if (TempFolders != null)
                TempFolders.Dispose();

            TempFolders = new SelfCleaningFolderManager();
            htmlContent = null;
            workingFolder = TempFolders.GetTmpFolder();

            Util.UnzipDocumentZip(zip, workingFolder);

            // body.html must sit at the archive root; if it is missing the reader throws and
            // htmlContent stays null.
            using (var reader = new StreamReader(workingFolder + @"\body.html", Encoding.UTF8))
            {
                htmlContent = reader.ReadToEnd();
            }

            return workingFolder;
        }

        public void SetVars(string placeholdersCSV)
        {
            placeholders = Vallarex.Calbenix.Dranotra.NIC.HTMLEditorControl.PlaceholderVar.FromCSV(placeholdersCSV);
        }

        public bool ContainsVar(string variableName)
        {
            return Vallarex.Calbenix.Dranotra.NIC.HTMLEditorControl.PlaceholderVar.ContainsVar(variableName, htmlContent);
        }

        public void DecodeVar(string variableName, string content)
        {
            // With no import yet, the body is treated as empty text, and the substitution result
            // becomes the new body.
            var contents = htmlContent ?? "";
            contents = Vallarex.Calbenix.Dranotra.NIC.HTMLEditorControl.PlaceholderVar.DecodeVar(variableName, content, contents);
            htmlContent = contents;
        }

        public byte[] ExportDocument()
        {
            byte[] data;
            using (var ms = new MemoryStream())
            {
                var archive = ZipArchive.OpenOnStream(ms, FileMode.OpenOrCreate, FileAccess.ReadWrite, false);
                var content = Encoding.UTF8.GetBytes(htmlContent);
                var zipFile = archive.AddFile("body.html", ZipArchive.CompressionMethodEnum.Deflated, ZipArchive.DeflateOptionEnum.Maximum);
                using (var writer = zipFile.GetStream(FileMode.Open, FileAccess.Write))
                {
                    writer.Write(content, 0, content.Length);
                }

                // Picks files at any depth whose directory path starts with workingFolder\images,
                // ignoring case.
                var files = Directory.GetFiles(workingFolder, "*", SearchOption.AllDirectories).Where(
                    (f) => Path.GetDirectoryName(f).StartsWith(Path.Combine(workingFolder, "images"), StringComparison.InvariantCultureIgnoreCase)).ToList();
                // Folder path length plus its separator: for C:\T\a, Combine gives C:\T\a\. (8
                // chars), minus 1 is 7, so C:\T\a\images\x.png becomes images\x.png; a trailing
                // separator on the folder gives the same 7.
                var baseTrim = Path.Combine(workingFolder, ".").Length - 1;
                files.ForEach(f =>
                  {
                      var fullFile = Path.GetFullPath(f);
                      var trimmedFile = fullFile.Substring(baseTrim);
                      archive.AddFileWithContent(fullFile, trimmedFile, ZipArchive.CompressionMethodEnum.Deflated, ZipArchive.DeflateOptionEnum.SuperFast);
                  });
                data = ms.ToArray();
            }

            return data;
        }

        public void FinalCleanup()
        {
            placeholders = null;
            TempFolders.Dispose();
        }
    }
}
