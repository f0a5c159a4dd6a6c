using System.Configuration;

namespace TelsaVel
{
  /// <summary>
  /// The web framework's settings: the application's folders (set at start by
  /// CoreModule.PreApplicationStart), whether it runs in production (app setting "IsProduction")
  /// and the SQL connection (the framework's FFX.Configuration.SqlConn). DevelopPath (app setting "DevelopPath",
  /// none in production) is a developer's working copy, whose Tools\any folder serves the ~/bin-ffx/ files.
  /// </summary>
  public static class Configuration
  {
    public static string ProjectPath { get; private set; }
    public static string WebRootPath { get; private set; }

    public static bool IsProduction
      => bool.TryParse(ConfigurationManager.AppSettings["IsProduction"], out var isProduction) && isProduction;

    public static string SqlConn => FFX.Configuration.SqlConn;

    public static string DevelopPath => ConfigurationManager.AppSettings["DevelopPath"];

    public static void SetPaths(string projectPath, string webRootPath)
    {
      ProjectPath = projectPath;
      WebRootPath = webRootPath;
    }
  }
}
