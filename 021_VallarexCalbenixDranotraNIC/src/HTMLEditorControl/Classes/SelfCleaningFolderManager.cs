using System;
using System.Collections.Generic;
using System.IO;

namespace Vallarex.Calbenix.Dranotra.NIC.HTMLEditorControl.Classes
{
    /// <summary>
    /// Hands out new, empty temporary folders and deletes every one of them, with its content, on
    /// Dispose.
    /// </summary>
    public class SelfCleaningFolderManager : IDisposable
    {
        private readonly List<string> folders = new List<string>();

        public string GetTmpFolder()
        {
            var folder = Path.Combine(Path.GetTempPath(), Path.GetRandomFileName());
            Directory.CreateDirectory(folder);
            folders.Add(folder);
            return folder;
        }

        public void Dispose()
        {
            foreach (var folder in folders)
            {
                if (Directory.Exists(folder))
                    Directory.Delete(folder, true);
            }
            folders.Clear();
        }
    }
}
