/*
 * Keeps process-wide configuration as one shared instance. A derived type's constructor finds the
 * solution folder by walking up the directories with its own IsSolutionFolder test and works out
 * the web root. It then runs Init, which checks the web root and stores the first instance in
 * Current. Once Current is set, later constructions return at once, so their paths stay unset and
 * Init never runs for them.
 */
using System;
using System.Configuration;
using System.IO;
using System.Reflection;
using System.Threading;
using System.Web;

namespace Tornenix.Configuration
{
  public abstract class ConfigBase
  /* ========================================================================== */
  {
    public readonly string WebAppPath;
    public readonly string SolutionFolder;

    private static ConfigBase current;
    public static ConfigBase Current => current;

    public static string ConnectionString() 
      => FFX.Configuration.SqlConn;

    /// <summary>
    /// Reads the app setting named "TornenixBaseUrl" followed by the domain name. For Domain.ERP
    /// that is "TornenixBaseUrlERP", which ConfigErp fills in while it loads.
    /// </summary>
    public static string DomainUrl(Domain domain) //2.5
      => ConfigurationManager.AppSettings["TornenixBaseUrl" + domain];

    protected ConfigBase()//2.5
    {
      if (current != null) return;

      WebAppPath = HttpRuntime.AppDomainAppPath;
      // IsSolutionFolder is abstract and is called here, inside the base constructor, so overrides
      // must not depend on state that a derived constructor sets.
      SolutionFolder = findSolutionFolder(WebAppPath);

      Init();
    }

    protected ConfigBase(string startProbingFrom)//2.5
    {
      if (current != null) return;

      SolutionFolder = findSolutionFolder(startProbingFrom);
      WebAppPath = GetWebAppPath(SolutionFolder);

      Init();
    }

    protected virtual void Init()//2.5
    {
      if (WebAppPath == null) {
        throw new Exception("Invalid WebAppPath inizialization: WebAppPath is null.");
      }
      // Callers concatenate relative paths onto WebAppPath, which relies on the trailing
      // directory separator ('\' on Windows).
      if (!WebAppPath.EndsWith(Path.DirectorySeparatorChar.ToString())) {
        throw new Exception($"Invalid WebAppPath inizialization: WebAppPath must end with '{Path.DirectorySeparatorChar}'.");
      }

      // Only the first instance to get here is stored. If two constructions both pass the null
      // check, both are validated, but the later one leaves Current unchanged.
      Interlocked.CompareExchange(ref current, this, null);
    }

    protected abstract bool IsSolutionFolder(string path);
    public abstract string GetConnectionString(Domain domain, string sqlConnectionLanguage = null, string applicationName = null);
    public abstract string GetConnectionInitializationCommand();
    protected abstract string GetWebAppPath(string solutionFolder);

    private string findSolutionFolder(string dirToProbe = null)//2.5
    {
      if (dirToProbe == null) {
        dirToProbe = GetDirectoryName();
      }

      // Walks up parent directories until the root ("C:\" on Windows) is reached; the root itself
      // is never tested.
      do {
        if (IsSolutionFolder(dirToProbe))
          return dirToProbe;

        // Sali di livello e ripeti il test
        dirToProbe = Path.GetFullPath(Path.Combine(dirToProbe, ".."));

      } while (Path.GetPathRoot(dirToProbe) != dirToProbe);

      // Reached when no directory below the root passes the IsSolutionFolder test.
      return null;
    }

    protected static string GetDirectoryName() //2.5
    {
      return Path.GetDirectoryName(Assembly.GetExecutingAssembly().Location);
    }
  }
}
