/*
 * Declares the older option set, which Program.MainOld reads through its Args alias. It adds a
 * local working directory, a remote folder and separate Download and Upload switches. The company
 * name is not trimmed during parsing, so FixDitta has to be called after Parse and before the
 * value is used. MainOld does this before handing Ditta to the manager.
 */
using System;
using System.IO;
using System.Reflection;
using Vallarex.Calbenix;

namespace Vallarex.Calbenix.Dranotra.MSRS.Tools {
    class CommandLineArgsOld : Vallarex.Calbenix.CommandLineArgs.OptionParsing {
        private const string DB_PREFIX = "ADB_";
        private const string DEFAULT_DITTA = "Demo";
        public const string DEVELOPMENT_HOST = "reports-dev.example";
        public const string DEVELOPMENT_REPORT_SERVER_PATH = "/reportserver_sql2008r2";

        [OptionDescription("Indirizzo del report server", Required = false)]
        public string ReportServerURL = "http://reports-dev.example/reportserver_sql2008r2";

        [OptionDescription("Directory locale di lavoro", Required = false)]
        public string WorkDirectory = Path.Combine(Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location), "Reports");

        [OptionDescription("Specifica se eseguire l'operazione di download", Required = false)]
        public Boolean Download = false;

        [OptionDescription("Specifica se eseguire l'operazione di upload", Required = false)]
        public Boolean Upload = false;

        [OptionDescription("Inizializza i reporting services per Dranotra in deploy", Required = false)]
        public Boolean Init = false;

        [OptionDescription("Directory remota di lavoro", Required = false)]
        public string RemoteDirectory = DranotraMSRSManager.DRANOTRA_BASE_FOLDER.FullPath;

        [OptionDescription("Datasource da impostare nelle stringhe di connessione durante l'upload dei report", Required = false)]
        public string Server = "(local)";

        [OptionDescription("Nome della ditta di deploy", Required = false)]
        public string Ditta = DEFAULT_DITTA;

        [OptionDescription("hWnd per le notifiche di avanzamento", Required = false)]
        public IntPtr NotifyTo = IntPtr.Zero;

        [OptionDescription("Nome del server o del controllore del dominio", Required = false)]
        public string MachineName = Environment.MachineName;

        /// <summary>
        /// The prefix is stripped only when Ditta is strictly longer than it and starts with it in
        /// any case. "ADB_Demo" becomes "Demo", while "ADB_" stays as it is. Calling it twice is
        /// harmless unless the remaining name itself starts with the prefix.
        /// </summary>
        public void FixDitta() {
            if (Ditta.Length > DB_PREFIX.Length && Ditta.Left(DB_PREFIX.Length).Equals(DB_PREFIX, StringComparison.CurrentCultureIgnoreCase)) {
                Ditta = Ditta.Substring(DB_PREFIX.Length);
            }
        }

    }
}
