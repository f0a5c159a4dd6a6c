/*
 * An empty page base for the app, plus settings that require full authentication and authorize
 * every file path.
 */
namespace Tornenix.Sme.Web.Apps.DataAnalyzer
{
  public class Page : Sme.Web.Http.BaseForm
  {
    public Page()
    {
    }
  }

  public class Configuration
  {
    public static Sme.Web.Http.AuthenticationType Authentication { get { return Sme.Web.Http.AuthenticationType.Full; } }
    public static Sme.Web.Http.AuthorizationState Authorization(string filePath)
    {
      return Sme.Web.Http.AuthorizationState.AllowAll;
    }
  }
}
