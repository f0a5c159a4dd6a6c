using System;
using System.Collections;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Resources;
using System.Runtime.InteropServices;
using System.Text;
using System.Text.RegularExpressions;
using System.Threading.Tasks;
using Tornenix.Extensions;

namespace Tornenix
{
    public static class FileEx
    {
        /// <summary>
        /// Deletes the specified file. Note that the Windows shell is not
        /// notified of the deletion.
        /// </summary>
        /// <param name="path">The path to the file to be deleted. Wildcard
        /// characters are not supported.</param>
        /// <param name="force">True to reset the file's attributes (without
        /// persisting them), allowing deletion of inherently read-only or
        /// hidden files; false (default) to perform a regular deletion,
        /// which will fail if the target file is inherently read-only. In
        /// either case, if the current user does not have sufficient
        /// privileges to delete the file, an exception will be thrown.</param>
        /// <returns>The number of files that were deleted (0 or 1).</returns>
        public static int Delete(string path, bool force = false)
        {
            // The file name is passed to GetFiles as a search pattern, so the count is 0 when the
            // file is absent rather than an exception.
            string dir = Path.GetDirectoryName(path);
            string name = Path.GetFileName(path);

            int count = 0;

            foreach (FileInfo fileInfo in new DirectoryInfo(dir).GetFiles(name))
            {
                ++count;

                // Read-only files cannot be deleted, so force clears the attributes on disk just
                // before the delete.
                if (force)
                {
                    // Reset file attributes.
                    fileInfo.Attributes = FileAttributes.Normal;
                }

                File.Delete(fileInfo.FullName);
            }

            return count;
        }

        /// <summary>
        /// Delete file if exists
        /// </summary>
        /// <param name="fileName"></param>
        public static bool DeleteIfExists(string fileName)
        {
            if (File.Exists(fileName))
            {
                File.Delete(fileName);
                return true;
            }

            return false;
        }



        /// <summary>
        /// Check if file is older than any of the other files
        /// </summary>
        /// <param name="targetFile"></param>
        /// <param name="dependsOn"></param>
        /// <returns></returns>
        public static bool IsOlderThanAny(string targetFile, IEnumerable<string> dependsOn)
        {
            // Overload resolution sends this call to the params array version.
            return IsOlderThanAny(targetFile, dependsOn.ToArray());
        }

        /// <summary>
        /// Check if file is older than source
        /// </summary>
        /// <param name="targetFile"></param>
        /// <param name="sourceFile"></param>
        /// <returns></returns>
        public static bool IsOlderThanAny(string targetFile, string sourceFile, IEnumerable<string> additionalDeps = null)
        {
            List<string> dependsOn = new List<string> { sourceFile };
            if (additionalDeps != null)
                dependsOn.AddRange(additionalDeps);

            return IsOlderThanAny(targetFile, dependsOn.ToArray());
        }

        /// <summary>
        /// Check if file is older than any of the other files
        /// </summary>
        /// <param name="targetFile">normally the file needs to be generated</param>
        /// <param name="dependsOn">there are all the files that should be considered</param>
        /// <returns></returns>
        public static bool IsOlderThanAny(string targetFile, params string[] dependsOn)
        {
            // A missing target counts as older, so it is always regenerated or copied.
            if(!File.Exists(targetFile)) return true;

            DateTime fileTime = File.GetLastWriteTime(targetFile);

            // An empty dependency list gives false; a missing dependency has a very old write time
            // and never makes the target stale.
            return dependsOn.Any(f => File.GetLastWriteTime(f) > fileTime);
        }

        /// <summary>
        /// Copy file only if source is younger than destination
        /// </summary>
        /// <param name="sourceFileName"></param>
        /// <param name="destFileName"></param>
        /// <param name="ignoreSourceFileMissing"></param>
        /// <returns>Return true if actually copied, false otherwise</returns>
        public static bool CopyIfSourceNewer(string sourceFileName, string destFileName,
            bool ignoreSourceFileMissing = false)
        {
            // Only when the source is gone but a destination exists is the copy skipped; a missing
            // source with a missing destination still throws in File.Copy.
            if(ignoreSourceFileMissing && !File.Exists(sourceFileName) && File.Exists(destFileName))
                return false;

            if (IsOlderThanAny(destFileName, sourceFileName))
            {
                File.Copy(sourceFileName, destFileName, true);
                return true;
            }

            return false;
        }

        /// <summary>
        /// Read all file text without deny read access to other processes
        /// Useful for reading file that are watermarked by other processes
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        public static string ReadAllTextNoLock(string filepath, Encoding encoding = null)
        {
            if (encoding == null)
                encoding = Encoding.UTF8;

            StringBuilder strb = new StringBuilder();

            // FileShare.ReadWrite lets the file be opened while another process holds it open for
            // writing.
            using (var fs = new FileStream(filepath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var sr = new StreamReader(fs, encoding))
            {
                // Lines are rebuilt with AppendLine, so the result ends in the platform newline
                // even if the file did not.
                while (sr.Peek() >= 0)
                    strb.AppendLine(sr.ReadLine());
            }

            return strb.ToString();
        }

        /// <summary>
        /// Read all lines without lock
        /// </summary>
        /// <param name="filepath"></param>
        /// <param name="encoding"></param>
        /// <returns></returns>
        public static string[] ReadAllLinesNoLock(string filepath, Encoding encoding = null)
        {
            // The default here is the system ANSI code page, unlike ReadAllTextNoLock which
            // defaults to UTF-8.
            if (encoding == null)
                encoding = Encoding.Default;

            List<string> lines = new List<string>();

            using (var fs = new FileStream(filepath, FileMode.Open, FileAccess.Read, FileShare.ReadWrite))
            using (var sr = new StreamReader(fs, encoding))
            {
                while (sr.Peek() >= 0)
                    lines.Add(sr.ReadLine());
            }

            return lines.ToArray();
        }

        /// <exception cref="OutOfMemoryException">The length of the file
        /// <paramref name="path" /> is too big to be stored in memory.</exception>
        /// <exception cref="ArgumentNullException"><paramref name="path" /> is null.</exception>
        public static async Task<byte[]> ReadAllBytesAsync(string path)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            byte[] file;
            using (var stream = File.Open(path, FileMode.Open, FileAccess.Read))
            {
                if (!stream.CanRead)
                    throw new System.Exception("Lo stream non ha i permessi per leggere il file");

                // The buffer is sized to the stream length, so files over 2 GB cannot be read this
                // way.
                file = new byte[stream.Length];
                // A single ReadAsync call may return fewer bytes than requested, so reading repeats
                // until the buffer is full.
                for (int read = 0, n; read < file.Length; read += n)
                    if ((n = await stream.ReadAsync(file, read, file.Length - read)) == 0)
                        throw new EndOfStreamException();
            }

            return file;
        }

        /// <exception cref="ArgumentNullException"><paramref name="path" /> is null.</exception>
        public static async Task<string> ReadAllTextAsync(string path)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            using (StreamReader reader = File.OpenText(path))
            {
                return await reader.ReadToEndAsync();
            }
        }

        /// <exception cref="ArgumentNullException"><paramref name="path" /> is null.</exception>
        public static async Task<string> ReadAllTextAsync(string path, Encoding encoding)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            using (FileStream file = File.OpenRead(path))
            using (StreamReader reader = new StreamReader(file, encoding, false))
            {
                return await reader.ReadToEndAsync();
            }
        }

        /// <exception cref="ArgumentNullException"><paramref name="path" /> is null. -or - 
        /// <paramref name="file" /> is null. -or - The lenght of <paramref name="file"/> is 0.</exception>
        public static async Task WriteAllBytesAsync(string path, byte[] file)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            // An empty array is rejected just like null.
            if (file == null || file.Length == 0)
                throw new ArgumentNullException("file");

            // FileMode.Create truncates any existing file, so the seek to the end lands on
            // position 0.
            using (var stream = File.Open(path, FileMode.Create, FileAccess.ReadWrite))
            {
                if (!stream.CanRead)
                    throw new System.Exception("Lo stream non ha i permessi per leggere il file");
                if (!stream.CanWrite)
                    throw new System.Exception("Lo stream non ha i permessi per scrivere sul file");

                stream.Seek(0, SeekOrigin.End);
                await stream.WriteAsync(file, 0, file.Length);
            }
        }

        /// <exception cref="IOException">An I/O error occurs, such as writing after the file has been closed. </exception>
        public static async Task WriteAllTextAsync(string path, string content)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException("path");

            // Empty content throws, so this cannot be used to write an empty file.
            if (string.IsNullOrEmpty(content))
                throw new ArgumentNullException("content");

            using (StreamWriter writer = File.CreateText(path))
            {
                await writer.WriteAsync(content);
            }
        }

        /// <summary>
        /// Check if path is a junction - like a symlink for files - or not
        /// </summary>
        /// <param name="path"></param>
        public static bool IsJunction(string path)
        {
            FileAttributes attributes = File.GetAttributes(path);
            return !attributes.HasFlag(FileAttributes.Directory) && attributes.HasFlag(FileAttributes.ReparsePoint);
        }

        /// <summary>
        /// Move a file using MoveFileEx, so it can overwrite
        /// </summary>
        /// <param name="sourceFileName"></param>
        /// <param name="destFileName"></param>
        /// <param name="replaceDestination"></param>
        public static void Move(string sourceFileName, string destFileName, bool replaceDestination = true)
        {
            if (replaceDestination)
            {
                // With these flags the move may fall back to copy and delete across volumes, and
                // it returns once the data is written through to disk.
                if (!NativeMethods.MoveFileEx(sourceFileName, destFileName, NativeMethods.MOVEFILE.WRITE_THROUGH | NativeMethods.MOVEFILE.COPY_ALLOWED | NativeMethods.MOVEFILE.REPLACE_EXISTING))
                    throw new IOException("Unable to move file '" + sourceFileName + "' to '" + destFileName + "'");
            }
            else
                System.IO.File.Move(sourceFileName, destFileName);
        }

        /// <summary>
        /// Check quickly if two files are equal
        /// </summary>
        /// <param name="file1"></param>
        /// <param name="file2"></param>
        /// <returns></returns>
        public static bool SameContent(string file1, string file2)
        {
            // If either file is missing the result is false, even when both are missing.
            if (!File.Exists(file1) || !File.Exists(file2)) return false;

            // Both files are read entirely into memory, so large files cost their full size twice.
            byte[] buffer1 = File.ReadAllBytes(file1);
            byte[] buffer2 = File.ReadAllBytes(file2);
            return ((IEnumerable<byte>)buffer1).SequenceEqual<byte>((IEnumerable<byte>)buffer2);
        }

        public static void GZip(string sourceFile, string targetFile)
        {
            // The streams are disposed in reverse order, so the GZip stream flushes its footer
            // before the target file closes.
            using (FileStream sourceStream = File.Open(sourceFile, FileMode.Open))
            using (FileStream destinationStream = File.Create(targetFile))
            using (GZipStream gzipStream = new GZipStream(destinationStream, CompressionMode.Compress))
                sourceStream.CopyTo(gzipStream);
        }

        public static List<string> SplitInLines(string content)
        {
            if (content == null) return new List<string>();
            return content
                .Split('\n')
                .Select(n => Regex.Replace(n, @"(//.*$)|(^\s*#.*$)", string.Empty))
                .Select(s => s.Trim('\r', '\t', ' '))
                .Where(s => !s.IsEmpty())
                .ToList();
        }

        public static string ToUnixSeparator(string original)
        {
            return original.Replace("\\", "/");
        }

        public static string FromWebAppFileToWebAppFolder(string file)
        {
            // Walks up the parent directories until one holds web.config; the result is null when
            // no ancestor has one.
            for (; file != null && !File.Exists(Path.Combine(file, "web.config")); file = Path.GetDirectoryName(file))
            { }
            return file;
        }
    }
}
