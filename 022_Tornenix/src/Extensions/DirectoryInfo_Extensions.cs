/*
 * Empties a directory but keeps it. Files are deleted after their read-only flag is cleared, and
 * each subdirectory is emptied recursively and then deleted.
 */
using System;
using System.IO;

namespace Tornenix.Extensions {
    public static class DirectoryInfo_Extensions {
        /// <summary>Deletes all direcories and Files with (ReadOnly attribute) in a directory.</summary>
        ///
        /// <param name="directory">Pathname of the directory.</param>
        public static void Empty(this DirectoryInfo directory) {
            if (directory == null) {
                throw new ArgumentNullException(nameof(directory));
            }
            foreach (var file in directory.GetFiles()) {
                if (file.IsReadOnly) {
                    File.SetAttributes(file.FullName, FileAttributes.Normal);
                }
                file.Delete();
            }
            foreach (var subDirectory in directory.GetDirectories()) {
                // Emptying first clears read-only flags on nested files, which the recursive
                // Delete(true) below would otherwise fail on.
                Empty(subDirectory);
                subDirectory.Delete(true);
            }
        }
    }
}
