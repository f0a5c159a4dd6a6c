using System.Drawing;

namespace Tornenix.Extensions
{
    /// <summary>Provides extensions methods for <see cref="System.Drawing.Graphics"/>.</summary>
    public static class Graphics_Extensions
    {
        /// <summary>Draws a rectangle specified by a coordinate pair, a width, and a height.</summary>
        public static void DrawRectangle(this Graphics graphics, Pen pen, RectangleF rect) => 
            graphics.DrawRectangle(pen, rect.X, rect.Y, rect.Width, rect.Height);
    }
}
