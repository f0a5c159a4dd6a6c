/*
 * Supplies ReadOnlySession as the default temp mode for SharedSettings.
 */
using Tornenix.Sme.Web.Apps.DataAnalyzer;

namespace PelsaVex.DataAnalyzer
{
    public static class TempModes
    {
        public static readonly TempModeEnum Default = TempModeEnum.ReadOnlySession;
    }
}
