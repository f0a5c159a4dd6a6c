/*
 * Gathers per-process report context and exposes it through static properties on one lazily built
 * instance. The private constructor reads the "MsRs ..." environment variables, turns the ODBC
 * connection string into a SqlClient one, and derives the ADB/ADW/PDB connection strings. Ditta,
 * User, Valuta, Preferenza and Footer are each built on first read from those values and then
 * cached. The decimal counts feed FormatString, which builds the .NET custom number formats that
 * the FormatQta overloads and VLItem return. The division helpers pass through to DivideHlpr.
 */
using System;
using System.Data.Odbc;
using System.Data.SqlClient;
using PelsaLio;
using PelsaLio.Extensions;

namespace Dranotra
{
    public class Code
    {
        // Singleton artefact
        private static Code codeInstance;
        internal static Code CodeInstance
        {
            // The first read of any static property runs the constructor; later reads reuse the
            // same instance.
            get { return codeInstance ?? (codeInstance = new Code()); }
        }

        // "Public init properties"
        private static Ditta ditta;
        public static Ditta Ditta
        {
            // Built on first access and cached; a null adbConnectionString yields an empty Ditta,
            // not an error.
            get { return ditta ?? (ditta = new Ditta(CodeInstance.adbConnectionString)); }
        }

        private static User user;
        public static User User
        {
            get { return user ?? (user = new User(CodeInstance.adbConnectionString)); }
        }

        private static Valuta valuta;
        public static Valuta Valuta
        {
            get { return valuta ?? (valuta = new Valuta(CodeInstance.adbConnectionString)); }
        }

        private static Footer footer;
        public static Footer Footer
        {
            // Footer is built from the user name reported by Windows, not from the Operatore
            // table.
            get { return footer ?? (footer = new Footer(CodeInstance.userName)); }
        }

        private static Preferenza preferenza;
        public static Preferenza Preferenza
        {
            get { return preferenza ?? (preferenza = new Preferenza(CodeInstance.adbConnectionString)); }
        }

        // "Public simple properties"
        public static PrintAlso PrintAlso { get { return CodeInstance.printAlso; } }
        public static string UserName { get { return CodeInstance.userName; } }
        public static int IdOperatore { get { return CodeInstance.idOperatore; } }
        public static string ReportDescription { get { return CodeInstance.reportDescription; } }
        public static string FiltersDescription { get { return CodeInstance.filtersDescription; } }
        public static string DittaName { get { return CodeInstance.dittaName; } }
        public static string SqlServer { get { return CodeInstance.sqlServer; } }

        // "Public composed properties"
        public static int Decimali { get { return Valuta["EUR"].Decimali; } }
        public static int DecimaliPrzUn { get { return Valuta["EUR"].DecimaliPrzUn; } }
        public static int DecimaliQta { get { return Preferenza.DecimaliQta; } }
        public static int DecimaliQtaDB { get { return Preferenza.DecimaliQtaDB; } }

        // "Private data members"
        private readonly string userName;
        private readonly string dittaName;
        private readonly string sqlServer;
        /// <summary>
        /// Stays -1 when "MsRs IdOperatore" is unset or blank, and User then queries with -1.
        /// </summary>
        private readonly int idOperatore = -1;
        private readonly string reportDescription;
        private readonly string filtersDescription;
        private readonly PrintAlso printAlso;
        private readonly string adbConnectionString;
        private readonly string adwConnectionString;
        private readonly string pdbConnectionString;


        //"Private constructor"
        private Code()
        {
            // Throws Win32Exception if Windows cannot return the user name, so the whole instance
            // fails to build.
            userName = NativeMethods.GetUserName();

            string idOperatoreStr = Environment.GetEnvironmentVariable("MsRs IdOperatore");
            string odbcConnectionString = Environment.GetEnvironmentVariable("MsRs OdbcConnectionString");

            this.reportDescription = Environment.GetEnvironmentVariable("MsRs ReportDescription");
            this.filtersDescription = Environment.GetEnvironmentVariable("MsRs FiltersDescription");
            this.printAlso = new PrintAlso(Environment.GetEnvironmentVariable("MsRs PrintAlso"));


            // int.Parse throws FormatException on non-numeric text, which aborts construction.
            if (!idOperatoreStr.IsNullOrWhiteSpace()) this.idOperatore = int.Parse(idOperatoreStr);
            if (!odbcConnectionString.IsNullOrWhiteSpace())
            {
                OdbcConnectionStringBuilder odbcConnStrBldr = new OdbcConnectionStringBuilder(odbcConnectionString);
                SqlConnectionStringBuilder sqlConnStrBldr = new SqlConnectionStringBuilder();

                // Each ODBC keyword is copied when present; otherwise the builder's current value
                // is written back, leaving it unchanged.
                sqlConnStrBldr.DataSource = odbcConnStrBldr.GetValueOrDefault("SERVER", sqlConnStrBldr.DataSource);
                sqlConnStrBldr.UserID = odbcConnStrBldr.GetValueOrDefault("UID", sqlConnStrBldr.UserID);
                sqlConnStrBldr.Password = odbcConnStrBldr.GetValueOrDefault("PWD", sqlConnStrBldr.Password);
                sqlConnStrBldr.InitialCatalog = odbcConnStrBldr.GetValueOrDefault("DATABASE", sqlConnStrBldr.InitialCatalog);
                sqlConnStrBldr.ApplicationName = odbcConnStrBldr.GetValueOrDefault("APP", sqlConnStrBldr.ApplicationName);
                sqlConnStrBldr.CurrentLanguage = odbcConnStrBldr.GetValueOrDefault("LANGUAGE", sqlConnStrBldr.CurrentLanguage);
                sqlConnStrBldr.WorkstationID = odbcConnStrBldr.GetValueOrDefault("WSID", sqlConnStrBldr.WorkstationID);
                // The value is lowercased and compared, so "Yes", "TRUE" and "true" enable
                // integrated security. When the keyword is absent, the default "False" disables
                // it.
                string tc = odbcConnStrBldr.GetValueOrDefault("Trusted_Connection", sqlConnStrBldr.IntegratedSecurity.ToString());
                sqlConnStrBldr.IntegratedSecurity = (tc.ToLower()).IsIn("true", "yes");


                // Captured before the catalog is rewritten, so DittaName keeps the database name
                // exactly as given in the ODBC string.
                this.dittaName = sqlConnStrBldr.InitialCatalog;
                this.sqlServer = sqlConnStrBldr.DataSource;
                // Only in this branch are the three connection strings set; for any other catalog
                // they remain null.
                if (sqlConnStrBldr.InitialCatalog.StartsWithIcIc("Adb_"))
                {
                    sqlConnStrBldr.InitialCatalog = "ADB_" + sqlConnStrBldr.InitialCatalog.Substring(4);
                    this.adbConnectionString = sqlConnStrBldr.ToString();

                    // Each step strips the previous four-character prefix. For example, "Adb_Demo"
                    // becomes "ADB_Demo", then "ADW_Demo", then "PDB_Demo".
                    sqlConnStrBldr.InitialCatalog = "ADW_" + sqlConnStrBldr.InitialCatalog.Substring(4);
                    this.adwConnectionString = sqlConnStrBldr.ToString();

                    sqlConnStrBldr.InitialCatalog = "PDB_" + sqlConnStrBldr.InitialCatalog.Substring(4);
                    this.pdbConnectionString = sqlConnStrBldr.ToString();
                }
            }
        }


        // "Helper methods"
        internal static string FormatString(int decimals, string suffix, bool blank4Zero, bool thousandSep)
        {
            // A thousand separator and the decimals come first, then an optional space and suffix.
            // For example, 2 decimals with suffix "kg" gives a format such as "#,0.00 kg".
            string drv = (thousandSep ? "#,0" : "0") +
                            (decimals > 0 ? "." : string.Empty) + "0".Replicate(decimals) +
                            (suffix.IsNullOrEmpty() ? "" : " " + suffix);

            if (!blank4Zero) return drv;

            // This builds a three-section format: positives, negatives with an explicit minus, and
            // zero shown as an empty literal.
            return drv + ";-" + drv + ";" + "\"\"";
        }

        /// <summary>
        /// The quantity overloads default blank4Zero to true, so zero quantities print blank.
        /// </summary>
        public static string FormatQta(bool blank4Zero = true, bool thousandSep = true) { return FormatString(Code.DecimaliQta, null, blank4Zero, thousandSep); }
        public static string FormatQta(string suffix, bool blank4Zero = true, bool thousandSep = true) { return FormatString(Code.DecimaliQta, suffix, blank4Zero, thousandSep); }

        public static string FormatQtaDB(bool blank4Zero = true, bool thousandSep = true) { return FormatString(Code.DecimaliQtaDB, null, blank4Zero, thousandSep); }
        public static string FormatQtaDB(string suffix, bool blank4Zero = true, bool thousandSep = true) { return FormatString(Code.DecimaliQtaDB, suffix, blank4Zero, thousandSep); }

        // "DivisionHelper methods"
        public static decimal? Divide(decimal? dividend, decimal? divisor) { return DivideHlpr.Divide(dividend, divisor); }

        // Growth Rate = ((current - previous) / previous)
        public static decimal? GrowthRate(decimal? current, decimal? previous) { return DivideHlpr.GrowthRate(current, previous); }

        /// <summary>
        /// This returns a format string, not formatted text; null growth gives null.
        /// </summary>
        public static string GrowthRateFormat(decimal? growth, int decimals = 2, decimal minGrowth = -1.00M, decimal maxGrowth = 9.99M)
        { return DivideHlpr.GrowthRateFormat(growth, decimals, minGrowth, maxGrowth); }

        // GrowthRateTooltip
        public static string GrowthRateTooltip(decimal? growth) { return DivideHlpr.GrowthRateTooltip(growth); }
    }
}
