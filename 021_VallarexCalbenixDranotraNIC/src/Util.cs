using System;
using System.IO;
using System.IO.Compression;
using System.Linq;

namespace Vallarex.Calbenix.Dranotra.NIC
{
    /// <summary>
    /// Utility class
    /// </summary>
    static class Util
    {
        /// <summary>
        /// Unzips a zip file, that contains Document.xml and document_files in a destination directory. 
        /// </summary>
        /// <param name="zipContent">byte[] contents of the zip file</param>
        /// <param name="unzipFolder">Folder destination of the unziped files.</param>
        public static void UnzipDocumentZip(byte[] zipContent, string unzipFolder)
        {
            // throws exception
            if (System.IO.Directory.Exists (unzipFolder) && Directory.EnumerateFileSystemEntries(unzipFolder).Count() > 0)
            {
                // The check runs before extraction so that no file in the package collides with an
                // existing entry. A folder that does not exist is allowed.
                throw new System.ApplicationException("Folder " + unzipFolder + " must be empty to uncompress files into it!");
            }

            using (MemoryStream contentMemoryStream = new MemoryStream(zipContent))
            {
                using (var archive = new ZipArchive(contentMemoryStream, ZipArchiveMode.Read))
                {
                    // This creates unzipFolder when it is missing. Entries keep their relative
                    // paths, such as document_files/ below the folder.
                    archive.ExtractToDirectory(unzipFolder);
                }
            }
        }

    }

}
