/*
 * Extension checks on OWC flags: ActiveX unless DontUseActiveX, HTML pivot when RenderPivotAsHtml.
 */
using Tornenix.Sme.Web.Apps.DataAnalyzer;

namespace PelsaVex.DataAnalyzer {
    public static class OwcFlags {
	    public static bool UseActiveX(this OwcFlagsEnum flags) => !flags.HasFlag(OwcFlagsEnum.DontUseActiveX);
	    public static bool UseHtmlPivot(this OwcFlagsEnum flags) => flags.HasFlag(OwcFlagsEnum.RenderPivotAsHtml);
    }
}
