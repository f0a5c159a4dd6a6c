/*
 * Holds Main, the current driver. It parses CommandLineArgs, configures a DranotraMSRSManager2 and
 * picks what to run from two flags. Init creates the main folders and PreBuild runs the manager's
 * pre-setup pass. When both flags are off, ExecuteUpdate runs instead. Init and PreBuild can be
 * combined and then run in that order. Exit codes work as in Program: -11 for parsing, -1 for bad
 * options, -10 for no connection, -3 for init, -5 for prebuild and -4 for the update.
 */
using System;
using System.Reflection;
using Vallarex.Calbenix.Dranotra.MSRS.Tools;
using Vallarex.Calbenix.CommandLineArgs;
using Args = Vallarex.Calbenix.Dranotra.MSRS.Tools.CommandLineArgs;

namespace Vallarex.Calbenix.Dranotra.MSRS.Tools {
    /// <summary>
    /// Tool per la gestione (upload/download) dei reports di MSRS dedicati ad Dranotra.
    /// Le proprietà di ciascun report vengono gestite automaticamente durante
    /// le operazioni di upload e download al fine di garantire la sicurezza, la
    /// portabilità da sviluppo a produzione, la generazione del xml di deploy, ecc..
    /// </summary>
    public class Program2 {
        /// <summary>
        /// This is shared with NotifyInstaller, which reads NotifyTo from it, so it is assigned
        /// before anything is logged.
        /// </summary>
        static Args commandLine;

        static int Main(string[] args) {
            commandLine = new Args();
            try {
                commandLine.Parse(args);
            } catch (Exception e) {
                NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Error, "Errore durante il parsing dei parametri: {0}", e.Message));
                return -11;
            }
            var name = Assembly.GetExecutingAssembly().GetName();
            NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Info, name.Name + " v" + name.Version));
            // The error check comes before the help check, so invalid options return -1 even when
            // help was requested.
            if (commandLine.HasErrors) {
                commandLine.PrintOptions("");
                NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Error, "Parametri insufficienti o errati"));
                return -1;
            }
            if (commandLine.HelpRequested) {
                commandLine.PrintOptions("");
                return 0;
            }
            var manager = new DranotraMSRSManager2();
            manager.ReportDownloaded += ManagerReportDownloaded;
            manager.BeforeReportUpload += ManagerBeforeReportUpload;
            manager.ReportUploaded += ManagerReportUploaded;
            manager.LogMessage += ManagerLogMessage;
            manager.ReportServerUrl = commandLine.ReportServerUrl;
            // No FixDitta call is needed here, because CommandLineArgs.Parse has already stripped
            // the database prefix.
            manager.Company = commandLine.Ditta;
            manager.Datasource = commandLine.Server;
            manager.MachineName = commandLine.MachineName;
            // This is the only setting Program2 passes that Program does not.
            manager.EmbeddedDatasources = commandLine.EmbeddedDatasources;
            NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Info, "Report server in uso: {0}", commandLine.ReportServerUrl));
            NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Info, "Ditta in uso: {0}", commandLine.Ditta));

            //Effettua la verifica della connessione prima di iniziare l'operazione
            if (!manager.TestConnection()) {
                return -10;
            }
            try {
                if (commandLine.Init) {
                    var uri = new Uri(manager.ReportServerUrl);
                    // A refusal thrown here is caught just below and reported as an init failure
                    // with exit code -3.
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
                // PreBuild has no host check, so it also runs against the development server.
                if (commandLine.PreBuild) {
                    int count = manager.PreBuild();
                    // A count of zero or less gives the "nothing modified" message. For example, 4
                    // gives "In fase di prebuild sono stati modificati 4 elementi".
                    string res = count <= 0 ? "Nessun elemento è stato modificato in fase di prebuild" : String.Format("In fase di prebuild sono stati modificati {0} elementi", count);
                    NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Info, res));
                }
            } catch (Exception e) {
                NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Error, "Errore durante la verifica dei report pre-setup: {0}.\nOperazione interrotta.", e.Message));
                return -5;
            }
            try {
                // The update is the default action. It runs only when neither Init nor PreBuild
                // was requested, and never against the development host.
                if (!commandLine.Init && !commandLine.PreBuild) {
                    var uri = new Uri(manager.ReportServerUrl);
                    if (uri.Host.Equals(Args.DEVELOPMENT_HOST)) {
                        throw new ArgumentException("Non è permesso caricare file sul server di sviluppo tramite questo tool");
                    }
                    manager.ExecuteUpdate();
                }
            } catch (Exception e) {
                NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Error, "Errore durante l'aggiornamento dei report: {0}.\nOperazione interrotta.", e.Message));
                return -4;
            }
            return 0;
        }

        /// <summary>
        /// Rewrites every report before upload by scaling its font sizes through DranotraRdlParser,
        /// then stores the new bytes in the event arguments.
        /// </summary>
        static void ManagerBeforeReportUpload(object sender, ReportEventsArgs e) {
            var item = new DranotraRdlParser(e.ReportData);
            item.FixFontSize();
            e.ReportData = item.ToBytes();
        }

        static void ManagerLogMessage(object sender, LogMessageEventArgs e) {
            NotifyInstaller(e);
        }

        static void ManagerReportDownloaded(object sender, ReportEventsArgs e) {
            // The event's progress is passed along, so the installer string gets a current/total
            // suffix when a total is set.
            NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Info, e.Status, "Report '{0}' downloaded {1} bytes", e.CatalogItem.Path, e.ReportData.Length));
        }

        static void ManagerReportUploaded(object sender, ReportEventsArgs e) {
            NotifyInstaller(new LogMessageEventArgs(LogLevelEnum.Info, e.Status, "Report '{0}' uploaded {1} bytes", e.CatalogItem.Path, e.ReportData.Length));
        }

        static void NotifyInstaller(LogMessageEventArgs e) {
            // The window message is sent only when a non-zero handle was passed on the command
            // line. The console output below happens either way.
            if (commandLine.NotifyTo != IntPtr.Zero) {
                NativeMethods.SendMessage(commandLine.NotifyTo, 12u, IntPtr.Zero, e.ToInstaller());
            }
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
            // Errors go to standard error and all other levels to standard output. The colour is
            // reset afterwards, so the next line starts in the default colour.
            if (e.Level == LogLevelEnum.Error) {
                Console.Error.WriteLine(e.Message);
            } else {
                Console.WriteLine(e.Message);
            }
            Console.ResetColor();
        }

    }
}
