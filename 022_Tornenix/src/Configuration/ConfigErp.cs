/*
 * Sets up the ERP configuration. The base constructor calls the overridden Init, so the web root
 * check, the connection string and base-url loading, and the ConfigErp.Current assignment all
 * happen during base construction. The connection string comes from FFX.Configuration.SqlConn and
 * is written into the ERP connection string entry. GetConnectionStringBuilder then adds language,
 * application name and fixed session options, and GetConnectionInitializationCommand gives a
 * per-connection command tied to the current user.
 */
using System;
using System.Data.SqlClient;
using System.Configuration;
using System.IO;
using System.Threading;
using Tornenix.Extensions;

namespace Tornenix.Configuration
{
  public class ConfigErp : ConfigBase
  /* ========================================================================== */
  {
    private static ConfigErp current;
    public static ConfigErp Current => current;
    public bool DisableDbVersionCheck { get; private set; }

    public static void Initialize() //2.4
    {
      new ConfigErp();
    }

    public static void Initialize(string solutionFolder) //2.4
    {
      new ConfigErp(solutionFolder);
    }

    private ConfigErp() { }

    private ConfigErp(string solutionFolder) : base(solutionFolder) { }

    //---------------------------------------------------------------------------
    protected override void Init()
    {
      // Must run first: it throws on a bad web root and sets ConfigBase.Current before the web
      // config is touched.
      base.Init();

      loadWebConfig();

      // Reached only if base.Init did not throw, so ConfigErp.Current is never an instance whose
      // web root failed validation.
      System.Threading.Interlocked.CompareExchange(ref current, this, null);
    }

    protected override string GetWebAppPath(string solutionFolder) //2.4
    {
      // A folder with DranotraDev.sln but no web project file is itself the web root; otherwise the
      // web project subfolder is used.
      if (File.Exists(Path.Combine(solutionFolder, "DranotraDev.sln")) &&
          !File.Exists(Path.Combine(solutionFolder, "Tornenix.ERP.Web.csproj")))
        return PathEx.EnsureTrailingSlash(solutionFolder);
      else
        return PathEx.EnsureTrailingSlash(Path.Combine(solutionFolder, "Tornenix.ERP.Web"));
    }

    private void loadWebConfig()
    {
      var connectionStringSettings = ConfigurationManager.ConnectionStrings[Domain.ERP.ToString()];
      if (connectionStringSettings == null) {
        // Accrodarsi che si entra qui se viene richiesta la property dalla dll per via dell'attributo [assembly: System.Web.PreApplicationStartMethod(typeof(Configuration.Initializer), nameof(Configuration.Initializer.Run))]
        ConfigurationManagerEx.ConnectionStringAddOrUpd(new ConnectionStringSettings {
          Name = Domain.ERP.ToString(),
          ConnectionString = FFX.Configuration.SqlConn
        });
      } else {
        // Both branches store FFX.Configuration.SqlConn under the same name; an existing entry
        // only keeps its provider name.
        ConfigurationManagerEx.ConnectionStringAddOrUpd(new ConnectionStringSettings {
          Name = connectionStringSettings.Name,
          ConnectionString = FFX.Configuration.SqlConn,
          ProviderName = connectionStringSettings.ProviderName
        });
      }

      // Aggiungiamo le urlbase sulla configurazione.
      ConfigurationManager.AppSettings[$"TornenixBaseUrl{Domain.ERP}"] = @"http://localhost/ERP";

      DisableDbVersionCheck = FFX.Configuration.DisableDbVersionCheck;
    }

    public string GetConnectionString(string sqlConnectionLanguage = null, string initialCatalog = null)//2.5
    {
      return this.GetConnectionStringBuilder(sqlConnectionLanguage, initialCatalog).ToString();
    }

    /// <summary>
    /// The domain argument is not used, so every domain gets the ERP connection string with no
    /// initial catalog override.
    /// </summary>
    public override string GetConnectionString(Domain domain, string sqlConnectionLanguage = null, string applicationName = null)
    {
      return this.GetConnectionStringBuilder(sqlConnectionLanguage, null, applicationName).ToString();
    }

    public SqlConnectionStringBuilder GetConnectionStringBuilder(string sqlConnectionLanguage = null, string initialCatalog = null, string applicationName = null)//2.5
    {
      var sqlConnectionLanguageDefault = new SqlConnectionStringBuilder(FFX.Configuration.SqlConn).CurrentLanguage;
      if (sqlConnectionLanguageDefault.IsEmpty())
        sqlConnectionLanguageDefault = null;

      // Language precedence, for example: with no argument, no CurrentLanguage in SqlConn, and a
      // current user whose LanguageSqlName is "Italian", the connection uses "Italian". With no
      // user as well, it falls back to "us_english". The other settings overwrite whatever SqlConn
      // specifies.
      var sqlConnStrBld = new SqlConnectionStringBuilder(ConfigBase.ConnectionString()) {
        CurrentLanguage = sqlConnectionLanguage ??
                          sqlConnectionLanguageDefault ??
                          Web.UserBase.NullableCurrent?.LanguageSqlName ??
                          "us_english",
        MultipleActiveResultSets = true,
        PersistSecurityInfo = false,
        ApplicationName = applicationName ?? "DranotraWeb",
        WorkstationID = "DranotraWeb\\" + Environment.MachineName,
        ConnectTimeout = 15
      };

      if (initialCatalog != null) {
        sqlConnStrBld.InitialCatalog = initialCatalog;
      }

      return sqlConnStrBld;
    }

    public override string GetConnectionInitializationCommand()
    {
      // Appending an empty string turns a null user id into an empty one. Doubling single quotes
      // keeps the id inside the T-SQL literal, so O'Neil becomes O''Neil.
      string idUser = (ExecContext.IdUser + "").Replace("'", "''");
      return
        "set textsize 2147438647; " +
        $"exec web.asp_ConfigureConnection '{idUser}'; ";
    }
    protected override bool IsSolutionFolder(string path)
    {
      // The second test matches the first branch of GetWebAppPath, so a folder with only the
      // solution is both the solution folder and the web root.
      return // Intestazione
             File.Exists(Path.Combine(path, @"Tornenix.ERP.Web.Setup\Tornenix.ERP.Web.Setup.csproj"))
             // Oppure non siamo in una webapp ma nella solution
             || (File.Exists(Path.Combine(path, "DranotraDev.sln")) && !File.Exists(Path.Combine(path, "Tornenix.ERP.Web.csproj")));
    }
  }
}
