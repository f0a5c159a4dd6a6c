/*
 * Derives a complete Settings theme from one base colour. ToSettings parses BaseColor with
 * ConvertColor and adjusts extreme colours with MiddleColor. It then produces each Settings colour
 * by calling Lighter or Darker on that colour with a fixed amount and formatting the result with
 * ToHtmlColor. Font values are copied through unchanged.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Web;
using Vallarex.Calbenix;

namespace PelsaVex.B2C.Models
{
    public class SettingsGenerator
    {
        public string FontFamily = "Verdana, Tahoma, Arial";
        public int FontSize = 8;

        public string BaseColor = "#0055FF";

        public Settings ToSettings()
        {
            Color color = MiddleColor(ConvertColor(BaseColor));
            // The dirty-input colour keeps the base green and blue but forces red to 255; its text
            // colour is a darker variant of the same.
            Color highlight = Color.FromArgb(255, 255, color.G, color.B);

            return new Settings()
            {
                FontFamily = FontFamily,
                FontSize = FontSize,

                BackgroundColor = ToHtmlColor(color.Lighter(128)),
                BodyColor = ToHtmlColor(color.Darker(100)),
                LinkColor = ToHtmlColor(color.Darker(90)),

                ProductDivBackgroundColor = ToHtmlColor(color.Lighter(100)),

                ProductTableBorderColor = ToHtmlColor(color.Darker(52)),
                ProductTableTdAlternateBackgroundColor = ToHtmlColor(color.Lighter(100)),
                ProductTableTdBackgroundColor = ToHtmlColor(color.Lighter(128)),
                ProductTableThBackgroundColor = ToHtmlColor(color.Lighter(26)),

                InputBackgroundColor = ToHtmlColor(color.Lighter(75)),
                InputColor = ToHtmlColor(color.Darker(52)),

                InputDirtyBackgroundColor = ToHtmlColor(highlight),
                InputDirtyColor = ToHtmlColor(highlight.Darker(128))
            };
        }

        /// <summary>
        /// A colour whose channels are all above 190 gets Lighter by how far its largest channel
        /// exceeds 190; for example, (200,220,210) gets Lighter(30). A colour whose channels are
        /// all below 65 gets Darker by 65 minus its smallest channel. Mixed colours pass through
        /// unchanged.
        /// </summary>
        internal Color MiddleColor(Color color)
        {
            if (color.R > 190 && color.G > 190 && color.B > 190)
                return color.Lighter(Math.Max(Math.Max(color.R, color.G), color.B) - 190);

            if (color.R < 65 && color.G < 65 && color.B < 65)
                return color.Darker(65 - Math.Min(Math.Min(color.R, color.G), color.B));

            return color;
        }

        /// <summary>
        /// Accepts #AARRGGBB, #RRGGBB (given FF alpha) or a colour name; a # string of any other
        /// length falls through to FromName. Parse failures are rethrown wrapped, with the trimmed
        /// input in the message. A null input fails at Trim, outside the try block.
        /// </summary>
        internal static Color ConvertColor(string color)
        {
            color = color.Trim();
            try
            {
                if (color.StartsWith("#"))
                {
                    if (color.Length == 9)
                        return Color.FromArgb(int.Parse(color.Substring(1), System.Globalization.NumberStyles.HexNumber));

                    if (color.Length == 7)
                        return Color.FromArgb(int.Parse("FF" + color.Substring(1), System.Globalization.NumberStyles.HexNumber));
                }

                return Color.FromName(color);
            }
            catch (Exception ex)
            {
                throw new Exception(string.Format("Il colore '{0}' non è un colore valido", color), ex);
            }
        }

        /// <summary>
        /// Alpha is dropped: only R, G and B are written, as six uppercase hex digits.
        /// </summary>
        internal static string ToHtmlColor(Color color)
        {
            return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }
    }
}
