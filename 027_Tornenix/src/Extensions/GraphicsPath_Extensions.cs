using System.Drawing;
using System.Drawing.Drawing2D;

namespace Tornenix.Extensions
{
    /// <summary>Provides extension methods to <see cref="System.Drawing.Drawing2D.GraphicsPath"/>.</summary>
    public static class GraphicsPath_Extensions
    {
        /// <summary>Appends a pie outline to the current path.</summary>
        public static void AddPie(this GraphicsPath gPath, RectangleF rect, float startAngle, float sweepAngle) =>
            gPath.AddPie(rect.X, rect.Y, rect.Width, rect.Height, startAngle, sweepAngle);
    }
}
