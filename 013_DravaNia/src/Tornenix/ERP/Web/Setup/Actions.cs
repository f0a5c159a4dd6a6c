/*
 * Static installer helpers that work on folders: create them with ACLs, remove them, zip them as a
 * backup, copy in new files and delete old ones. Progress goes to callbacks supplied by the
 * caller. appendInfo takes status text, showProgress takes (done, total) counts and is reset with
 * (0, 0) at the end, and logError takes failures. Each method returns a bool for success. External
 * tools (cmd.exe RD and ICACLS.exe) run through processExecWait. The copy, archive and delete
 * loops run inside Task.Run, so their callbacks fire on a thread-pool thread. FolderBackup hands
 * its work to FolderArchive.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.IO.Compression;
using System.Linq;
using System.Threading.Tasks;

using DravaNia;
using Tornenix.Extensions;
using Vallarex.Dranotra.SqlClrDeployer;

namespace Tornenix.ERP.Web.Setup
{
    internal static class Actions
    {
        #region CreateFolder
        /// <summary>
        /// A null ACL string skips that step; the folder ACL is applied before the content ACL. The
        /// first failure returns false and leaves the folder in place.
        /// </summary>
        internal static async Task<bool> FolderCreate(string path, string acls4Folder, string acls4Content, Action<string, LogMode> appendInfo, Action<string> logError)
        {
            appendInfo?.Invoke("Creazione folder " + path, LogMode.AppendNewLine);
            Directory.CreateDirectory(path);
            if (acls4Folder != null)
            {
                appendInfo?.Invoke("Impostazione ACL al folder", LogMode.AppendNewLine);
                if (!(await setAcl2Folder(path, acls4Folder, appendInfo, logError))) return false;
            }
            if (acls4Content != null)
            {
                appendInfo?.Invoke("Impostazione ACL al contenuto del folder", LogMode.AppendNewLine);
                // The trailing wildcard makes ICACLS target the entries inside the folder rather
                // than the folder itself, for example C:\App becomes "C:\App\*".
                if (!(await setAcl2Folder(path + @"\*", acls4Content, appendInfo, logError))) return false;
            }
            return true;
        }
        #endregion //CreateFolder

        #region RemoveFolder
        /// <summary>
        /// A null or missing path counts as success, so calling this twice is harmless.
        /// </summary>
        internal static async Task<bool> FolderRemove(string path, Action<string, LogMode> appendInfo, Action<string> logError)
        {
            if (path == null || !Directory.Exists(path)) return true;
            appendInfo?.Invoke("Rimozione folder " + path, LogMode.AppendNewLine);
            // /S removes the whole tree and /Q suppresses the confirmation prompt; the quotes keep
            // paths with spaces intact, for example "/c RD /Q /S "C:\Web App"".
            string args = "/c RD /Q /S \"" + path + "\"";
            return await processExecWait("cmd.exe", args, null, appendInfo, logError);
        }
        #endregion //RemoveFolder

        #region MigrationPrepare

        internal static async Task<bool> FolderBackup(string targetPath, Action<string, LogMode> appendInfo, Action<int, int> showProgress, Action<string> logError)
        {

            appendInfo?.Invoke("Backup dei files in corso ... ", LogMode.AppendNewLine);
            // The Backup folder is a sibling of the target, not inside it, so the zip is not
            // archived into itself. For example C:\Sites\App gives
            // C:\Sites\Backup\Backup_App_<yyyyMMdd>_<HHmmss>.zip.
            string destDir = Path.Combine(Path.GetDirectoryName(targetPath), "Backup");
            if (!Directory.Exists(destDir)) Directory.CreateDirectory(destDir);
            DateTime now = DateTime.Now;
            string fileName = "Backup_" + Path.GetFileName(targetPath) + "_" + now.ToString("yyyyMMdd") + "_" + now.ToString("HHmmss") + ".zip";
            string destPath = Path.Combine(destDir, fileName);
            // FolderArchive returns false when the target holds no files, so backing up an empty
            // folder reports failure.
            if (!(await FolderArchive(targetPath, destPath, appendInfo, showProgress, logError))) return false;

            return true;
        }
        #endregion MigrationPrepare

        #region MigrationFinalize

        /// <summary>
        /// Existing files in targetPath are overwritten; files already there but absent from the
        /// source are kept. Unlike FolderCreate, the appendInfo and showProgress callbacks here are
        /// invoked without a null check.
        /// </summary>
        internal static async Task<bool> FolderCopy(string targetPath, string sourcePath, Action<string, LogMode> appendInfo, Action<int, int> showProgress, Action<string> logError)
        {
            try
            {
                appendInfo(@"Installazione dei files in corso ...", LogMode.AppendNewLine);

                List<String> newInstallationFiles = new List<String>();
                // Strips the source prefix plus one separator. This assumes sourcePath has no
                // trailing backslash. For example, C:\src\bin\a.dll becomes bin\a.dll.
                newInstallationFiles.AddRange((Directory.EnumerateFiles(sourcePath, "*.*", SearchOption.AllDirectories).Select(f => f.Substring(sourcePath.Length +1)).ToList()));
                int iCount = await Task.Run<int>(() =>
                {
                    int totalCount = newInstallationFiles.Count;
                    int overallCount = 0;
                    // Reports (0, total) first, then (n, total) per file. The calls come from the
                    // thread pool, so a WinForms handler must marshal to the UI thread itself.
                    showProgress.Invoke(overallCount, totalCount);
                    foreach (var file in newInstallationFiles)
                    {
                        showProgress.Invoke(++overallCount, totalCount);

                        string sourceFile = Path.Combine(sourcePath, file);
                        string destFile = Path.Combine(targetPath, file);
                        string destPath = Path.GetDirectoryName(destFile);
                        // File.Copy does not create missing folders, so each destination subfolder
                        // is created first.
                        if (!Directory.Exists(destPath)) Directory.CreateDirectory(destPath);
                        File.Copy(sourceFile, destFile, true);
                    }
                    return totalCount;
                });
                showProgress.Invoke(0, 0);
                appendInfo.Invoke(string.Format(" {0} files installati.", iCount), LogMode.Append);
                // A source with zero files counts as failure.
                return iCount > 0;
            }
            catch (Exception ex)
            {
                logError(ex.AllMessages());
                return false;
            }
        }
        #endregion MigrationFinalize

        #region Misc

        private static async Task<bool> setAcl2Folder(string folderPath, string opts, Action<string, LogMode> appendInfo, Action<string> logError)
        {
            // opts is appended verbatim after the quoted path, so the caller supplies the ICACLS
            // switches.
            string args = "\"" + folderPath + "\" " + opts;
            return await processExecWait(@"ICACLS.exe", args, null, appendInfo, logError);
        }

        /// <summary>
        /// The tool runs on the thread pool and is awaited. Success needs exit code 0 and blank
        /// stderr; any stdout is then logged as info.
        /// </summary>
        private static async Task<bool> processExecWait(string exe, string args, string workDir, Action<string, LogMode> appendInfo, Action<string> logError)
        {
            string stdOut = null;
            string stdErr = null;
            int iRetCode = await Task.Run<int>(() => { return ProcessHelper.ExecuteWait(exe, args, workDir, out stdOut, out stdErr); });
            if (iRetCode == 0 && stdErr.IsNullOrWhiteSpace())
            {
                if (!stdOut.IsNullOrWhiteSpace())
                {
                    appendInfo?.Invoke(stdOut, LogMode.AppendNewLine);
                }
                return true;
            }
            // When stderr is null, a fallback such as "cmd.exe ret code 2." is logged.
            logError.Invoke(stdErr ?? (exe + " ret code " + iRetCode + "."));
            return false;
        }

        /// <summary>
        /// Each entry name is prefixed with the source folder's name, so extracting recreates the
        /// folder. For example, C:\Sites\App\bin\a.dll becomes App\bin\a.dll. ZipArchiveMode.Create
        /// cannot overwrite an existing archive; the exception is caught below and false is
        /// returned.
        /// </summary>
        public static async Task<bool> FolderArchive(string sourceDirectoryName, string destinationArchiveFileName, Action<string, LogMode> appendInfo, Action<int, int> showProgress, Action<string> logError)
        {
            List<FileInfo> sourceFiles;
            try
            {
                // Normalising to a full path makes the prefix length match FileInfo.FullName,
                // which is always absolute.
                sourceDirectoryName = Path.GetFullPath(sourceDirectoryName);
                sourceFiles = new DirectoryInfo(sourceDirectoryName).GetFiles("*", SearchOption.AllDirectories).ToList();
                var folderName = Path.GetFileName(sourceDirectoryName);

                int iCount = await Task.Run<int>(() =>
                {
                    int totalCount = sourceFiles.Count;
                    int overallCount = 0;
                    showProgress(overallCount, totalCount);
                    // Disposing the archive writes its central directory, so the file is complete
                    // only after this block closes.
                    using (var archive = ZipFile.Open(destinationArchiveFileName, ZipArchiveMode.Create))
                    {
                        foreach (var file in sourceFiles)
                        {
                            showProgress(++overallCount, totalCount);
                            var relativePath = Path.Combine(folderName, file.FullName.Substring(sourceDirectoryName.Length + 1));
                            archive.CreateEntryFromFile(file.FullName, relativePath);
                        }
                    }

                    return totalCount;
                });

                showProgress(0, 0);
                appendInfo(string.Format(" {0} files archiviati.", iCount), LogMode.Append);
                return iCount > 0;
            }
            catch (Exception ex)
            {
                logError(ex.AllMessages());
                return false;
            }
        }
        #endregion Misc

        #region RemoveFiles

        /// <summary>
        /// Deletes everything below targetPath but keeps targetPath itself and the preserved files.
        /// </summary>
        internal static async Task<bool> FilesRemove(string targetPath, Action<string, LogMode> appendInfo, Action<int, int> showProgress, Action<string> logError)
        {
            try
            {
                appendInfo(@"Rimozione dei files in corso ...", LogMode.AppendNewLine);

                // App-relative "~/" paths become absolute:
                // "~/Elements/Settings/CustomPolicies.json" becomes
                // targetPath\Elements\Settings\CustomPolicies.json. The match below is an exact
                // string comparison.
                List<String> fileToPreserve = new List<String>() { "~/Elements/Settings/CustomPolicies.json" }
                    .Select(file => Path.Combine(targetPath, file.Substring(2).Replace("/", @"\")))
                    .ToList();
                List<String> oldInstallationFiles = Directory.GetFileSystemEntries(targetPath, "*", SearchOption.AllDirectories)
                    .Where(file => !fileToPreserve.Contains(file))
                    .OrderByDescending(file => file)
                    .ToList();
                int iCount = await Task.Run<int>(() =>
                {
                    int totalCount = oldInstallationFiles.Count;
                    int overallCount = 0;
                    showProgress.Invoke(overallCount, totalCount);
                    foreach (var entry in oldInstallationFiles)
                    {
                        showProgress.Invoke(++overallCount, totalCount);

                        if (File.Exists(entry))
                        {
                            // Clearing the read-only attribute keeps File.Delete from failing on
                            // read-only files.
                            File.SetAttributes(entry, FileAttributes.Normal);
                            File.Delete(entry);
                        }
                        else if (Directory.Exists(entry) && !Directory.EnumerateFileSystemEntries(entry).Any())
                        {
                            Directory.Delete(entry);
                        }
                    }
                    return totalCount;
                });
                showProgress.Invoke(0, 0);
                appendInfo.Invoke(string.Format(" {0} files rimossi.", iCount), LogMode.Append);
                // The count covers every listed entry, including non-empty folders that were
                // skipped; an already empty target returns false.
                return iCount > 0;
            }
            catch (Exception ex)
            {
                logError(ex.AllMessages());
                return false;
            }
        }
        #endregion RemoveFiles
    }
}
