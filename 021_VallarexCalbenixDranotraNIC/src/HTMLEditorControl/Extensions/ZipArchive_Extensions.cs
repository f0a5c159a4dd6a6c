using System.IO;
using Vallarex.Calbenix.Dranotra.NIC.HTMLEditorControl.Classes;

namespace Vallarex.Calbenix.Dranotra.NIC.HTMLEditorControl.Extensions
{
    public static class ZipArchive_Extensions
    {
        /// <summary>
        /// Adds a file to the archive under zipFileName, with the content of the file on disk at
        /// sourceFile.
        /// </summary>
        public static void AddFileWithContent(this ZipArchive archive, string sourceFile, string zipFileName,
            ZipArchive.CompressionMethodEnum compressionMethod, ZipArchive.DeflateOptionEnum deflateOption)
        {
            var file = archive.AddFile(zipFileName, compressionMethod, deflateOption);
            using (var source = File.OpenRead(sourceFile))
            using (var target = file.GetStream(FileMode.Open, FileAccess.Write))
            {
                source.CopyTo(target);
            }
        }
    }
}
