/*
 * Holds MainOld, the older driver. It parses CommandLineArgsOld, configures a DranotraMSRSManager
 * and runs the chosen operations in a fixed order: connection test, download, init, then upload.
 * Every message goes through NotifyInstaller, which writes it to the console and, when a window
 * handle was given, also sends it to that window. Each stage has its own catch block and its own
 * negative exit code, so a failing stage stops the run and the caller can tell which one failed.
 */
using System;
using System.Reflection;
using Vallarex.Calbenix.CommandLineArgs;
using Args = Vallarex.Calbenix.Dranotra.MSRS.Tools.CommandLineArgsOld;

namespace Vallarex.Calbenix.Dranotra.MSRS.Tools {
    /// <summary>
    /// Tool per la gestione (upload/download) dei reports di MSRS dedicati ad Dranotra.
    /// Le proprietà di ciascun report vengono gestite automaticamente durante
    /// le operazioni di upload e download al fine di garantire la sicurezza, la
    /// portabilità da sviluppo a produzione, la generazione del xml di deploy, ecc..
    /// </summary>
    class Program {
        /// <summary>
        /// This is shared by MainOld and NotifyInstaller. It has to be assigned before the first
        /// notification, because NotifyInstaller reads NotifyTo from it.
        /// </summary>
        static Args commandLine;

        static int MainOld(string[] args) {
            commandLine = new Args();
            try {
                commandLine.Parse(args);
            } catch (Exception e) {
                // Any exception from parsing ends the run with exit code -11.
                NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Error, "Errore durante il parsing dei parametri: {0}", e.Message));
                return -11;
            }
            var name = Assembly.GetExecutingAssembly().GetName();
            NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Info, name.Name + " v" + name.Version));
            // Errors are checked before the help request, so a bad command line returns -1 even
            // when help was also asked for.
            if (commandLine.HasErrors) {
                commandLine.PrintOptions("");
                NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Error, "Parametri insufficienti o errati"));
                return -1;
            }
            if (commandLine.HelpRequested) {
                commandLine.PrintOptions("");
                return 0;
            }
            // The prefix has to be stripped here, before Ditta is copied to manager.Company and
            // echoed in the log below.
            commandLine.FixDitta();

            var manager = new DranotraMSRSManager();
            manager.ReportDownloaded += manager_ReportDownloaded;
            manager.BeforeReportUpload += manager_BeforeReportUpload;
            manager.ReportUploaded += manager_ReportUploaded;
            manager.LogMessage += manager_LogMessage;
            manager.ReportServerUrl = commandLine.ReportServerURL;
            manager.LocalDirectory = commandLine.WorkDirectory;
            manager.RemotePath = new ReportFolder(commandLine.RemoteDirectory);
            manager.Company = commandLine.Ditta;
            manager.Datasource = commandLine.Server;
            manager.MachineName = commandLine.MachineName;
            NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Info, "Report server in uso: {0}", commandLine.ReportServerURL));
            NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Info, "Ditta in uso: {0}", commandLine.Ditta));

            //Effettua la verifica della connessione prima di iniziare l'operazione
            if (!manager.TestConnection()) {
                return -10;
            }
            try {
                // The local directory is created and cleaned first, then the reports and their
                // item properties are downloaded into it. An exception at any step ends the run
                // with -2.
                if (commandLine.Download) {
                    manager.CreateAndClenLocalDirectory();
                    manager.CreateDranotraGuids();
                    manager.DownloadReports();
                    manager.DownloadItemsProperties();
                }
            } catch (Exception e) {
                NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Error, "Errore durante il download dei report: {0}.\nOperazione interrotta.", e.Message));
                return -2;
            }
            try {
                if (commandLine.Init) {
                    var uri = new Uri(manager.ReportServerUrl);
                    // The check throws inside the try block, so refusing the development host is
                    // reported like any other init failure and returns -3.
                    if (uri.Host.Equals(Args.DEVELOPMENT_HOST)) {
                        throw new ArgumentException("Non è permesso inizializzare il server di sviluppo tramite questo tool");
                    }
                    manager.CreateMainFolders();
                }
            } catch (Exception e) {
                NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Error, "Errore durante l'inizializzazione: {0}.\nOperazione interrotta.", e.Message));
                return -3;
            }
            try {
                if (commandLine.Upload) {
                    var uri = new Uri(manager.ReportServerUrl);
                    if (uri.Host.Equals(Args.DEVELOPMENT_HOST)) {
                        throw new ArgumentException("Non è permesso caricare file sul server di sviluppo tramite questo tool");
                    }
                    // The custom reports are backed up before the folders are created and the
                    // reports uploaded, and restored last. An exception anywhere in between
                    // returns -4 and skips the restore.
                    manager.BackupCustomReports();
                    manager.CreateMainFolders();
                    manager.CreateCompanyFolders();
                    manager.UploadReports();
                    manager.LoadDranotraProperties();
                    manager.RestoreCustomReports();
                }
            } catch (Exception e) {
                NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Error, "Errore durante l'upload dei report: {0}.\nOperazione interrotta.", e.Message));
                return -4;
            }
            return 0;
        }

        /// <summary>
        /// Runs before each report is uploaded. It parses the report bytes, scales their font sizes
        /// with FixFontSize and puts the reserialised bytes back in e.ReportData.
        /// </summary>
        static void manager_BeforeReportUpload(object sender, ReportEventsArgs e) {
            var item = new DranotraRdlParser(e.ReportData);
            item.FixFontSize();
            e.ReportData = item.ToBytes();
        }

        static void manager_LogMessage(object sender, LogMessageEventArgs e) {
            NotifyInstaller(e);
        }

        static void manager_ReportDownloaded(object sender, ReportEventsArgs e) {
            // The event's progress status is passed on, so the installer string gets a
            // current/total suffix when one is set.
            NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Info, e.Status, "Report '{0}' downloaded {1} bytes", e.CatalogItem.Path, e.ReportData.Length));
        }

        static void manager_ReportUploaded(object sender, ReportEventsArgs e) {
            NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Info, e.Status, "Report '{0}' uploaded {1} bytes", e.CatalogItem.Path, e.ReportData.Length));
        }

        /// <summary>
        /// When a window handle was given, the ToInstaller form of the message is sent to that
        /// window before the console output.
        /// </summary>
        static void NotifyInstaller(LogMessageEventArgs e) {
            if (commandLine.NotifyTo != IntPtr.Zero) {
                NativeMethods.SendMessage(commandLine.NotifyTo, 12u, IntPtr.Zero, e.ToInstaller());
            }
            // Error messages are red and Warning messages yellow. Info and Debug keep the current
            // colour. Errors go to standard error and everything else to standard output, and the
            // colour is reset afterwards in every case.
            switch (e.Level) {
                case LogLevelEnum.Error:
                    Console.ForegroundColor = ConsoleColor.Red;
                    break;
                case LogLevelEnum.Warning:
                    Console.ForegroundColor = ConsoleColor.Yellow;
                    break;
                case LogLevelEnum.Info:
                case LogLevelEnum.Debug:
                    break;
            }
            if (e.Level == LogLevelEnum.Error) {
                Console.Error.WriteLine(e.Message);
            } else {
                Console.WriteLine(e.Message);
            }
            Console.ResetColor();
        }

    }
}
