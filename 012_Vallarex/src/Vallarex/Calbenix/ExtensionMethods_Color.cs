/*
 * Makes a colour darker or lighter by adding the same signed amount to its red, green and blue
 * channels while keeping alpha, with each result clamped to the byte range.
 */
using System.Drawing;

namespace Vallarex.Calbenix
{
    public static class ExtensionMethods_Color
    {
        public static Color Darker(this Color color, int percent)
        {
            return Color.FromArgb(color.A
                                 , ByteCheck(color.R, -percent)
                                 , ByteCheck(color.G, -percent)
                                 , ByteCheck(color.B, -percent));
        }
        public static Color Lighter(this Color color, int percent)
        {
            return Color.FromArgb(color.A
                                 , ByteCheck(color.R, percent)
                                 , ByteCheck(color.G, percent)
                                 , ByteCheck(color.B, percent));
        }
        /// <summary>
        /// The amount is added as it is, not as a fraction of the channel, so Lighter(10) on red
        /// 250 gives 255 and Darker(10) on 5 gives 0.
        /// </summary>
        private static int ByteCheck(int value, int percent)
        {
            int val = value + percent;
            if (val < 0)
                return 0;
            if (val > 255)
                return 255;
            return val;
        }
    }
}
