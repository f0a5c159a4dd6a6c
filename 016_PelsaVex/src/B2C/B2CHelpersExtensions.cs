/*
 * Builds B2C area content URLs. With app root /app, CssThemeImage("Blue", "a.png") gives
 * url('/app/Areas/B2C/Content/Themes/Blue/Images/a.png') for CSS.
 */
using System.Web.Mvc;

namespace PelsaVex.B2C
{
    public static class B2CHelpersExtensions
    {
        public static string B2CContent(this UrlHelper helper, string contentPath)
        {
            return helper.Content("~/Areas/B2C/Content/" + contentPath);
        }

        public static string CssThemeImage(this UrlHelper helper, string theme, string imagePath)
        {
            return "url('" + B2CContent(helper, "Themes") + "/" + theme + "/Images/" + imagePath + "')";
        }
    }
}
