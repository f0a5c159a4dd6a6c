/*
 * Builds a Settings theme from two chosen colours, foreground and background, plus font choices.
 * The editable properties carry LocalizedName, so their display labels come from the Localization
 * resources. ToSettings parses each colour with ConvertColor and adjusts extremes with
 * MiddleColor. It derives text, link and input colours from the foreground and panel, table and
 * input backgrounds from the background, all formatted by ToHtmlColor.
 */
using System;
using System.Drawing;
using System.Globalization;
using System.Linq;
using System.Web;
using Vallarex.Calbenix;

namespace PelsaVex.B2C.Models
{
    public class SettingsGenerator2
    {
        public SettingsGenerator2()
        {
            FontFamily = "Verdana, Tahoma, Arial";
            FontSize = 8;
            ForegroundColor = "#FF2A00";
            BackgroundColor = "#FFD47F";

            // Records construction time in local time; ToSettings does not read it.
            Created = DateTime.Now;
        }

        [LocalizedName("FontFamily")]
        public string FontFamily { get; set; }

        [LocalizedName("FontSize")]
        public int FontSize { get; set; }

        [LocalizedName("ForegroundColor")]
        public string ForegroundColor { get; set; }

        [LocalizedName("BackgroundColor")]
        public string BackgroundColor { get; set; }

        public DateTime Created { get; set; }

        /// <summary>
        /// Each dirty-input colour reuses its source colour with red forced to 255. The table
        /// header takes the strongest adjustment, Darker(128), so that it stands out from the
        /// Darker(25) cells.
        /// </summary>
        public Settings ToSettings()
        {
            // Both strings go through the same parse and adjustment, so an invalid value in either
            // throws from ConvertColor before any Settings object is built.
            Color foreground = MiddleColor(ConvertColor(ForegroundColor));
            Color background = MiddleColor(ConvertColor(BackgroundColor));

            return new Settings() {
                FontFamily = FontFamily,
                FontSize = FontSize,

                BackgroundColor = ToHtmlColor(background),
                BodyColor = ToHtmlColor(foreground),
                LinkColor = ToHtmlColor(foreground.Darker(25)),

                ProductDivBackgroundColor = ToHtmlColor(background.Darker(25)),

                ProductTableBorderColor = ToHtmlColor(background.Darker(25)),
                ProductTableThBackgroundColor = ToHtmlColor(background.Darker(128)),
                ProductTableTdBackgroundColor = ToHtmlColor(background.Darker(25)),
                ProductTableTdAlternateBackgroundColor = ToHtmlColor(background.Darker(52)),

                InputBackgroundColor = ToHtmlColor(background.Lighter(75)),
                InputColor = ToHtmlColor(foreground.Darker(25)),

                InputDirtyBackgroundColor = ToHtmlColor(Color.FromArgb(255, 255, background.G, background.B)),
                InputDirtyColor = ToHtmlColor(Color.FromArgb(255, 255, foreground.G, foreground.B))
            };
        }

        /// <summary>
        /// Uses the same thresholds as the single-colour generator. For example, (10,40,30) has a
        /// minimum of 10 and gets Darker(55), while (100,200,220) is returned as is because not
        /// every channel exceeds 190.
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
        /// Parses #AARRGGBB as is, prefixes FF to #RRGGBB so the colour is opaque, and otherwise
        /// tries a colour name. Any exception is wrapped with the offending trimmed text.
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
        /// Discards alpha; each remaining channel becomes two uppercase hex digits after a leading
        /// #.
        /// </summary>
        internal static string ToHtmlColor(Color color)
        {
            return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
        }
    }
}
