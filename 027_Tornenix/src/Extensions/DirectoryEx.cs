using System;
using System.ComponentModel;
using System.IO;

namespace Tornenix.Extensions
{
    /// <summary>
    /// Folder helpers that tell apart a folder newly made from one already there.
    /// </summary>
    public static class DirectoryEx
    {
        /// <summary>
        /// Creates a directory, if it not exists. Based on Win32 CreateDirectory function. 
        /// (See also: Directory.CreateDirectory. NET 3.5)
        /// </summary>
        /// <param name="path">Path of directory to create. Separated directories, or post-fixed with additional directories</param>
        /// <param name="rest">Additional directories to create</param>
        /// <returns>True, if the directory is created; false otherways.</returns>
        /// <exception cref="IOException">If creating directory failed.</exception>
        /// <exception cref="UnauthorizedAccessException">If caller direcotry does not have access rights.</exception>
        /// <exception cref="PathTooLongException">If the requested path length is too long.</exception>
        public static bool CreateDirectory(string path, params string[] rest)
        {
            // Null path is refused before any file system call.
            Ensure.NotNull(path);

            if (rest == null || rest.Length == 0)
            {
                // Parents are created first because the native call creates only the last level.
                var directoryName = Path.GetDirectoryName(path);
                // A root path or bare name has no parent to create, so that step is skipped.
                if (directoryName != null && directoryName != string.Empty && directoryName != @"\")
                    Directory.CreateDirectory(directoryName);

                // we just need to test for creation of the actual directory the user requested,
                // so just try CreateDirectory. if it fails w/ALREADY_EXISTS, verify if it is a directory
                // and return success.
                if (!NativeMethods.CreateDirectory(path, IntPtr.Zero))
                {
                    // Must be built straight after the native call, before other calls overwrite
                    // the last error.
                    var exc = new Win32Exception(); // gets last win32 error and translates it.
                    // Already existing counts as success only when the thing at path is a folder;
                    // a file there still throws.
                    if (exc.NativeErrorCode == 183 && Directory.Exists(path))
                        return false;

                    throw new IOException("An exception occurred while creating directory '" + path + "'", exc);
                }

                return true;
            }
            else
            {
                // Joins path and rest into one array so Path.Combine builds a single path, then
                // repeats the one-path case: ("a", "b", "c") becomes "a\b\c".
                string[] allDirs = new string[1 + rest.Length];
                allDirs[0] = path;
                Array.Copy(rest, 0, allDirs, 1, rest.Length);
                return CreateDirectory(Path.Combine(allDirs));
            }
        }




        /// <summary>Delete a folder if it exists.</summary>
        /// <param name="path">The path of the target folder.</param>
        /// <param name="recursive">True to remove directories, subdirectories, and files in path; otherwise, false.</param>
        public static void DeleteIfExists(string path, bool recursive = true)
        {
            // Deleting a folder that is missing does nothing; a non-empty one with recursive false
            // still throws.
            if (Directory.Exists(path))
                Directory.Delete(path, recursive);
        }
    }
}
