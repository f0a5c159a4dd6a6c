namespace Vallarex.Calbenix.Dranotra.MSRS.Utils
{
    using System;
    using System.Globalization;
    using System.Linq;

    /// <summary>
    /// Conversion of dimensions and surfaces between different units of measurements (mm, cm, m, ft, in, pc, px).
    /// </summary>
    public static class ConversionExtensionMethods
    {
        /// <summary>
        /// Convert mm to points (PostScript points written as pt, with 72 points to the inch).
        /// </summary>
        public static double ToPoints(this double d, string fromUnit = "mm", int precision = 2, bool isArea = false)
        {
            // The unit is matched exactly and case-sensitively. Any other string, including "px",
            // falls through and returns 0.
            switch (fromUnit)
            {
                case "mm": // 1/10 cm, 1/1000 m => 72 / 25.4000 millimeters (2.834645669291)
                    // Area values use the squared linear factor, e.g. 1 mm² becomes 2.8346² ≈ 8.04
                    // pt² before rounding.
                    if (isArea) return Math.Round(d * Math.Pow(2.8346456692910, 2), precision);
                    return Math.Round(d * 2.834645669291, precision);
                case "cm": // 1/100 m => 72 / 2.5400 centimeters (28.34645669291)
                    if (isArea) return Math.Round(d * Math.Pow(28.34645669291, 2), precision);
                    return Math.Round(d * 28.34645669291, precision);
                case "m":  // 1/1000 km => 72 / 0.02540 meters (2834.645669291)
                    if (isArea) return Math.Round(d * Math.Pow(2834.645669291, 2), precision);
                    return Math.Round(d * 2834.645669291, precision);
                case "in": // 72 / 1.00000 inch
                    if (isArea) return Math.Round(d * Math.Pow(71.9999999999914, 2), precision);
                    return Math.Round(d * 71.9999999999914, precision);
                case "ft": // 864 / 1.00000 foot
                    if (isArea) return Math.Round(d * Math.Pow(863.9999999998968, 2), precision);
                    return Math.Round(d * 863.9999999998968, precision);
                case "pc": // 12 points
                    if (isArea) return Math.Round(d * Math.Pow(12, 2), precision);
                    return Math.Round(d * (12 / 1.0), precision);
            }
            // An unrecognised unit gives 0 rather than an exception, so a typo silently becomes a
            // zero size.
            return 0;
        }

        /// <summary>
        /// Convert mm (or any imperial unit) to pixels.
        /// </summary>
        public static int ToPixels(this double value, string fromUnit = "mm", int precision = 2, bool isArea = false, int dpi = 96)
        {
            // Rounding to precision happens in points, before the dpi scaling, and the int cast
            // truncates toward zero. Example: 10 mm gives 28.35 pt, then 28.35 * 96 / 72 = 37.8,
            // which becomes 37 px.
            return (int)(value.ToPoints(fromUnit, precision, isArea) * dpi / 72);
        }

         /// <summary>
        /// Convert  mm (or any imperial unit) to pixels.<para>
        /// The unit is taken from the suffix of <paramref name="size"/>; a comma is accepted as decimal separator.</para>
        /// </summary>
        public static int ToPixels(this string size, int precision = 2, bool isArea = false, int dpi = 96)
        {
            // Replacing the comma lets "12,5mm" parse under the invariant culture. A string that
            // already has thousands separators will then fail to parse or be misread.
            var str = size.Trim().Replace(',', '.');
            if (str.EndsWith("mm"))
                return double.Parse(str.Replace("mm", ""), CultureInfo.InvariantCulture).ToPixels("mm", precision, isArea, dpi);
            if (str.EndsWith("cm"))
                return (double.Parse(str.Replace("cm", ""), CultureInfo.InvariantCulture).ToPixels("cm", precision, isArea, dpi));
            // This check must stay after "mm" and "cm", because both of those also end with "m".
            if (str.EndsWith("m"))
                return double.Parse(str.Replace("m", ""), CultureInfo.InvariantCulture).ToPixels("m", precision, isArea, dpi);
            if (str.EndsWith("in"))
                return double.Parse(str.Replace("in", ""), CultureInfo.InvariantCulture).ToPixels("in", precision, isArea, dpi);
            if (str.EndsWith("ft"))
                return double.Parse(str.Replace("ft", ""), CultureInfo.InvariantCulture).ToPixels("ft", precision, isArea, dpi);
            if (str.EndsWith("pc"))
                return double.Parse(str.Replace("pc", ""), CultureInfo.InvariantCulture).ToPixels("pc", precision, isArea, dpi);
            // A string without a recognised suffix must be an integer pixel count, with or without
            // "px". Otherwise int.Parse throws.
            return int.Parse(str.Replace("px", ""));
        }

    }
}
