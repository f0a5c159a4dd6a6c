/*
 * Brightens or darkens the RGB channels of a System.Drawing.Color, writes a color as HTML hex, and
 * parses '#AARRGGBB', '#RRGGBB' or a color name back into a Color. Darker and Lighter pass each
 * channel through incrementByte, so R, G and B are clamped separately while alpha is copied
 * unchanged.
 */
using System;
using System.Drawing;
using System.Globalization;

namespace Tornenix.Extensions
{
    public static class Color_Extensions
    {
        /// <summary>
        /// Darker of
        /// </summary>
        /// <param name="color"></param>
        /// <param name="decrementOf"></param>
        /// <returns></returns>
        public static Color Darker(this Color color, int decrementOf)
        {
            // The step is negated, so R=10 with decrementOf 30 gives -20, which clamps to 0.
            return Color.FromArgb(color.A, incrementByte(color.R, -decrementOf), incrementByte(color.G, -decrementOf), incrementByte(color.B, -decrementOf));
        }

        /// <summary>
        /// Lighter of
        /// </summary>
        /// <param name="color"></param>
        /// <param name="incrementOf"></param>
        /// <returns></returns>
        public static Color Lighter(this Color color, int incrementOf)
        {
            return Color.FromArgb(color.A, incrementByte(color.R, incrementOf), incrementByte(color.G, incrementOf), incrementByte(color.B, incrementOf));
        }

        public static string ToHtml(this Color color)
        {
            // Alpha is not written, and "X2" gives two uppercase hex digits, so (R=10, G=0, B=255)
            // becomes "#0A00FF".
            return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }

        /// <summary>
        /// Keeps each channel within 0..255 so the values passed to Color.FromArgb stay valid even
        /// for large or negative steps.
        /// </summary>
        static int incrementByte(int value, int increment)
        {
            int valueWithStep = value + increment;
            if (valueWithStep < 0)
                return 0;
            if (valueWithStep > 255)
                return 255;

            return valueWithStep;
        }

        /// <summary>
        /// Converts the string description of a color to a <see cref="Color"/>
        /// </summary>
        /// <param name="color">formato:'#FF150405' o 'Red'</param>
        /// <returns></returns>
        public static Color ToColor(this string color)
        {
            try
            {
                if (color.StartsWith("#"))
                {
                    color = color.Substring(1).Trim();
                    // Eight hex digits include alpha: "FF150405" parses to one 32-bit ARGB value
                    // with alpha FF.
                    if (color.Length == 8)
                        return Color.FromArgb(int.Parse(color, NumberStyles.HexNumber));
                    // Six digits get "FF" in front, so "#150405" becomes fully opaque.
                    if (color.Length == 6)
                        return Color.FromArgb(int.Parse("FF" + color, NumberStyles.HexNumber));
                }

                return Color.FromName(color);
            }
            catch (Exception ex)
            {
                // Any failure, including a null string, is wrapped; for '#' input the message
                // shows the text after the '#'.
                throw new Exception(string.Format("Il colore '{0}' non è un colore valido", color), ex);
            }
        }
    }
}
