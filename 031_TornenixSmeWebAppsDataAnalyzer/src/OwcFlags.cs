/*
 * Extension helpers that read two rendering flags: ActiveX is used unless it is disabled, and the
 * HTML pivot only when requested.
 */
namespace Tornenix.Sme.Web.Apps.DataAnalyzer
{
  public static class OwcFlags
  {
    public static bool UseActiveX(this OwcFlagsEnum flags)
    {
      return !flags.HasFlag(OwcFlagsEnum.DontUseActiveX);
    }

    public static bool UseHtmlPivot(this OwcFlagsEnum flags)
    {
      return flags.HasFlag(OwcFlagsEnum.RenderPivotAsHtml);
    }
  }
}
