/*
 * Sets the default TempModeEnum to read-only session, which AppConfig's TempMode initializer uses.
 */
using Tornenix.Sme.Core.TornenixDB;
using Tornenix.Sme.Core;
using Tornenix.Sme.Core.Extensions;
using Tornenix.Sme.Web.Http;

namespace Tornenix.Sme.Web.Apps.DataAnalyzer
{
  public static class TempModes
  {
    public static readonly TempModeEnum Default = TempModeEnum.ReadOnlySession;
  }
}
