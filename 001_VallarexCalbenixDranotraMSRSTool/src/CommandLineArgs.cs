/*
 * Declares the command-line options that Program2.Main reads. Each public field keeps its default
 * unless parsing sets it. Parse then trims the company field, so the rest of the program always
 * sees the bare company name and never the database name.
 */
using System;
using Vallarex.Calbenix;

namespace Vallarex.Calbenix.Dranotra.MSRS.Tools {
    class CommandLineArgs : Vallarex.Calbenix.CommandLineArgs.OptionParsing {
        private const string DB_PREFIX = "ADB_";
        private const string DEFAULT_DITTA = "Demo";
        /// <summary>
        /// Program2 compares the report server URL's host with this value and refuses to run Init
        /// or the update against it.
        /// </summary>
        public const string DEVELOPMENT_HOST = "reports-dev.example";
        public const string DEVELOPMENT_REPORT_SERVER_PATH = "/reportserver_sql2008r2";

        [OptionDescription("Inizializza i reporting services per Dranotra in fase di deploy", Required = false)]
        public Boolean Init = false;
        [OptionDescription("Indirizzo del report server", Required = false)]
        public string ReportServerUrl = "http://reports-dev.example/reportserver_sql2008r2";

        [OptionDescription("Nome del server Sql", Required = false)]
        public string Server = "(local)";

        [OptionDescription("Nome del database ADB della ditta di cui aggiornare i reports", Required = false)]
        public string Ditta = DB_PREFIX + DEFAULT_DITTA;

        [OptionDescription("hWnd per le notifiche di avanzamento", Required = false)]
        public IntPtr NotifyTo = IntPtr.Zero;

        [OptionDescription("Nome del server o del controllore del dominio", Required = false)]
        public string MachineName = Environment.MachineName;

        [OptionDescription("Se impostato, specifica di utilizzare delle sorgenti dati incorporate ai report e non quelle condivise", Required = false)]
        public Boolean EmbeddedDatasources = true;

        [OptionDescription("Effettua le operazioni di verifica sul server di sviluppo prima di creare il setup", Required = false)]
        public Boolean PreBuild = false;

        public override void Parse(string[] args) {
            base.Parse(args);
            // The prefix test ignores case. The default "ADB_Demo" becomes "Demo", and "adb_Sales"
            // becomes "Sales". There is no length check, so a value of exactly "ADB_" becomes an
            // empty string.
            if (Ditta.StartsWith(DB_PREFIX, StringComparison.CurrentCultureIgnoreCase)) {
                Ditta = Ditta.Substring(DB_PREFIX.Length);
            }
        }
    }
}
