/*
 * Makes a new, randomly named directory under the system temp path, builds paths and
 * subdirectories inside it, and on Dispose passes it to DirectoryEx.DeleteIfExists with recursion
 * on. Combine and CreateDirectory both resolve against the folder stored by the constructor.
 */
using System;
using System.Diagnostics;
using System.IO;

namespace Tornenix.Extensions
{
    [DebuggerDisplay("{Folder}")]
    public class TemporaryFolder : IDisposable
    {
        private bool disposed;
        private readonly string folder;
        public string Folder => this.folder;

        public TemporaryFolder()
        {
            string randomDirNameOnTempPath()
            {
                string createRandomFileNameWithoutDot()
                {
                    // GetRandomFileName gives an 8.3 name such as "abcdefgh.ijk"; dropping the dot
                    // leaves an 11-character directory name.
                    return Path.GetRandomFileName().Replace(".", "");
                }
                return Path.Combine(Path.GetTempPath(), createRandomFileNameWithoutDot());
            }

            string folderName = randomDirNameOnTempPath();
            // Draws a fresh random name each time DirectoryEx.CreateDirectory returns false, so
            // the loop runs until one succeeds.
            while (DirectoryEx.CreateDirectory(folderName) == false)
            {
                folderName = randomDirNameOnTempPath();
            }
            this.folder = folderName;
        }

        public string Combine(params string[] paths)
        {
            if (paths == null)
            {
                throw new ArgumentNullException("paths");
            }

            // A zero-length array falls through to the array path, giving {folder} and so the
            // folder itself. A rooted element makes Path.Combine discard the folder and everything
            // before it.
            if (paths.Length == 1)
            {
                return Path.Combine(this.folder, paths[0]);
            }

            if (paths.Length == 2)
            {
                return Path.Combine(this.folder, paths[0], paths[1]);
            }

            if (paths.Length == 3)
            {
                return Path.Combine(this.folder, paths[0], paths[1], paths[2]);
            }

            if (paths.Length == 4)
            {
                return Path.Combine(this.folder, paths[0], paths[1], paths[2], paths[3]);
            }

            // Five parts, for example, become a six-element array with the folder at index 0.
            string[] arr = new string[paths.Length + 1];
            arr[0] = this.folder;
            Array.Copy(paths, 0, arr, 1, paths.Length);
            return Path.Combine(arr);
        }

        public DirectoryInfo CreateDirectory(params string[] paths)
        {
            string folderName = this.Combine(paths);
            return Directory.CreateDirectory(folderName);
        }

        protected virtual void Dispose(bool disposing)
        {
            if (!this.disposed)
            {
                // The disposed flag makes later calls no-ops.
                if (disposing && this.folder != null)
                {
                    DirectoryEx.DeleteIfExists(this.folder, true);
                }
                this.disposed = true;
            }
        }

        /// <inheritdoc />

        public void Dispose()
        {
            this.Dispose(true);
            GC.SuppressFinalize(this);
        }
    }
}
