using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using Tornenix.Extensions;

namespace Tornenix
{
    /// <summary>
    /// Utility functions for the filenames
    /// </summary>
    public static class PathEx
    {

        /// <summary>
        /// Makes the path relative in respect of a base path
        /// </summary>
        /// <param name="fullPath"></param>
        /// <param name="basePath"></param>
        /// <returns></returns>
        public static string MakePathRelative(string fullPath, string basePath)
        {
            if (string.IsNullOrEmpty(fullPath))
                throw new ArgumentNullException(nameof(fullPath));

            if (string.IsNullOrEmpty(basePath))
                throw new ArgumentNullException(nameof(basePath));

            if (!Path.IsPathRooted(fullPath))
                throw new Exception("fullPath must be a rooted path");

            if (!Path.IsPathRooted(basePath))
                throw new Exception("basePath must be a rooted path");

            // Adding the separator stops a sibling such as C:\dir2 from matching the base C:\dir.
            basePath = EnsureTrailingSlash(basePath);

            // A case-insensitive prefix match keeps the simple substring path for files under the
            // base.
            if (fullPath.StartsWith(basePath, true))
            {
                string relativePath = fullPath.Substring(basePath.Length);

                return relativePath;
            }

            // Otherwise Uri builds a relative path with ..\ segments; unescaping restores spaces
            // and other escaped characters.
            Uri fullUri = new Uri(fullPath);
            Uri baseUri = new Uri(basePath);
            Uri relativeUri = baseUri.MakeRelativeUri(fullUri);
            if (relativeUri.IsAbsoluteUri)
                return fullPath;
            return Uri.UnescapeDataString(relativeUri.ToString())
                .Replace('/', Path.DirectorySeparatorChar);
        }

        public static string MakePathRooted(string fileName, string basePath)
        {
            if (string.IsNullOrEmpty(fileName))
                throw new ArgumentNullException(nameof(fileName));

            // A rooted file name is returned unchanged and basePath is not checked.
            if (Path.IsPathRooted(fileName))
                return fileName;

            if (string.IsNullOrEmpty(basePath))
                throw new ArgumentNullException(nameof(basePath));

            if (!Path.IsPathRooted(basePath))
                throw new Exception("workDir must be a rooted path");

            return Path.Combine(basePath, fileName);
        }

        /// <summary>
        /// Ensures that the supplied path has a '\' character at the end.
        /// </summary>
        /// <param name="path">The expected path.</param>
        /// <returns>The updated path.</returns>
        public static string EnsureTrailingSlash(string path)
        {
            return EnsureTrailingSlash(path, Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Ensures that the supplied path has a directory separator character at the
        /// end.
        /// </summary>
        /// <param name="path">The expected path.</param>
        /// <param name="directorySeparatorChar"></param>
        /// <returns>The updated path.</returns>
        public static string EnsureTrailingSlash(string path, char directorySeparatorChar)
        {
            // Null throws here, and an alternate '/' at the end does not count as a separator.
            if (!path.EndsWith(directorySeparatorChar))
                path += directorySeparatorChar;

            return path;
        }

        /// <summary>
        /// Removes the directory separator character at the
        /// end if exists.
        /// </summary>
        /// <param name="path">The expected path.</param>
        /// <returns>The updated path.</returns>
        public static string RemoveTrailingDirectorySeparatorChar(string path)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException(nameof(path));

            // Only one trailing separator is removed, so "a\\\\" becomes "a\\".
            if (path.EndsWith(Path.DirectorySeparatorChar))
                path = path.RemoveRight(1);

            return path;
        }

        /// <summary>
        /// Check if there is a directory separator chars at the end of path
        /// </summary>
        /// <param name="path">The expected path.</param>
        /// <returns>true or false</returns>
        public static bool HasTrailingDirectorySeparatorChar(string path)
        {
            if (string.IsNullOrEmpty(path))
                throw new ArgumentNullException(nameof(path));
            return path.EndsWith(Path.DirectorySeparatorChar);
        }

        /// <summary>
        /// Normalize the path separator character in a path to a specific one,
        /// by default uses the DirectorySeparatorChar (on Windows '\')
        /// </summary>
        /// <param name="path"></param>
        /// <param name="normalizeToAlternate">normalize to alternate path separator character ('/' on Windows)</param>
        /// <returns></returns>
        public static string NormalizeDirectorySeparatorChar(string path, bool normalizeToAlternate = false)
        {
            if (!normalizeToAlternate)
            {
                return path.Replace(Path.AltDirectorySeparatorChar, Path.DirectorySeparatorChar);
            }
            else
            {
                return path.Replace(Path.DirectorySeparatorChar, Path.AltDirectorySeparatorChar);
            }
        }

        /// <summary>
        /// Creates a temporary file name with the specified extension
        /// </summary>
        /// <param name="extension"></param>
        /// <returns></returns>
        public static string GetTempFileName(string extension)
        {
            if (string.IsNullOrEmpty(extension))
                throw new ArgumentNullException(nameof(extension));

            // Example: "txt" becomes ".txt".
            if (!extension.StartsWith('.'))
                extension = "." + extension;

            // Path.GetTempFileName creates an empty .tmp file that is not removed, and the
            // returned name with the new extension does not exist yet.
            return Path.ChangeExtension(Path.GetTempFileName(), extension);
        }

        /// <summary>
        /// The path of a file or folder relative to a base folder: "C:\a\b\c.ts" from "C:\a" gives "b\c.ts".
        /// </summary>
        public static string GetRelativePath(string path, string basePath)
            => MakePathRelative(Path.GetFullPath(path), Path.GetFullPath(basePath));

        /// <summary>
        /// Canonicalize the path
        /// </summary>
        /// <param name="path"></param>
        /// <returns>The full canocalized path</returns>
        public static string Canonicalize(string path)
        {
            FileInfo fi = new FileInfo(path);
            return fi.FullName;
        }

        public static string ChangeFileName(string path, string fileName)
        {
            path = Path.GetDirectoryName(path);
            if (path != null)
                return Path.Combine(path, fileName);
            return fileName;
        }

        public static string SecureCombine(string rootPath, params string[] paths)
        {
            // The root gets a trailing separator so that C:\root2 cannot pass as inside C:\root.
            string secureRootPath = EnsureTrailingSlash(Path.GetFullPath(rootPath));
            List<string> pp = new List<string> { rootPath };
            pp.AddRange(paths);
            // An absolute part makes Path.Combine drop everything before it; the full path check
            // below still rejects it when it leaves the root.
            string combinePath = Path.Combine(pp.ToArray());
            // Paths are resolved to full form so ".." segments are evaluated before the prefix
            // comparison.
            if (!EnsureTrailingSlash(Path.GetFullPath(combinePath)).StartsWith(secureRootPath, StringComparison.OrdinalIgnoreCase))
                throw new ArgumentOutOfRangeException(nameof(paths), "Resulting path outside of root folder");

            return combinePath;
        }

        public static class Folders
        {
            public static string CurrentDirectory
            {
                get
                {
                    return Directory.GetCurrentDirectory();
                }
            }

            public static string ExecutingAssemblyFolder
            {
                get
                {
                    return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
                }
            }

            public static string CurrentDomainBaseDirectory
            {
                get
                {
                    return AppDomain.CurrentDomain.BaseDirectory;
                }
            }
        }

    }

}
