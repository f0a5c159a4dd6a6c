using System;
using System.IO;
using System.Security.Cryptography;
using Tornenix.Extensions;

namespace Tornenix
{
    /// <summary>
    /// Utilities for Directories
    /// </summary>
    public static class DirectoryEx
    {
        /// <summary>
        /// Creates Combined Directory if not exists, similar to Directory.CreateDirectory
        /// </summary>
        /// <param name="paths">Paths where every item of the array contains one part of
        /// the directory to create</param>
        /// <returns>Returns System.IO.DirectoryInfo, to chain calls</returns>
        public static DirectoryInfo CreateDirectory(params string[] paths)
        {
            // An empty array is rejected here because Path.Combine with no parts would yield an
            // empty path.
            if (paths.Length == 0) throw new ArgumentException("paths cannot be empty array");

            // Each part is checked so the error names the position of the null part instead of a
            // bare failure from Path.Combine.
            for (int i = 0; i < paths.Length; i++)
                if (paths[i] == null)
                    throw new ArgumentNullException($"{nameof(paths)} - position {i} contains null value.");

            // Directory.CreateDirectory also creates missing parents and returns the existing
            // directory unchanged when it is already there.
            return Directory.CreateDirectory(Path.Combine(paths));
        }

        /// <summary>
        /// Deletes specified directory and its content
        /// </summary>
        /// <param name="path"></param>
        /// <param name="recursive"></param>
        public static void Delete(string path, bool recursive = true)
        {
            // The content is removed first, so files that stay behind from a failed delete still
            // leave an emptied tree.
            Empty(path);
            // The existence check makes deleting a missing directory a no-op instead of an
            // exception.
            if (Directory.Exists(path))
                Directory.Delete(path, recursive);
        }

        /// <summary>
        /// Deletes all content inside a directory using recursion and if there are some paths 
        /// using these directory the will remain
        /// </summary>
        /// <param name="path"></param>
        public static void Empty(string path)
        {
            if (Directory.Exists(path))
                new DirectoryInfo(path).Empty();
        }

        /// <summary>
        /// Make the directory empty and if not exists create it
        /// </summary>
        /// <param name="path"></param>
        public static void EnsureEmpty(string path)
        {
            // Emptying before the existence check means an existing directory is kept and only its
            // content goes, while a missing one is created.
            Empty(path);
            if (!Directory.Exists(path))
                Directory.CreateDirectory(path);
        }

        /// <summary>
        /// Check if path is a junction - like a symlink for files - or not
        /// </summary>
        /// <param name="path"></param>
        public static bool IsJunction(string path)
        {
            // GetAttributes throws when the path does not exist, so callers must pass an existing
            // path.
            FileAttributes attributes = File.GetAttributes(path);
            // A directory reparse point counts as a junction; the file variant in FileEx checks
            // the opposite Directory flag.
            return attributes.HasFlag(FileAttributes.Directory) && attributes.HasFlag(FileAttributes.ReparsePoint);
        }

    }
}
