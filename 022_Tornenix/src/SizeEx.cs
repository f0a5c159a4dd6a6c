/*
 * Parses strings such as "100x200" or "150" into a Size. Parse and TryParse share one regex and
 * one range check in sizeFromMatch; Parse throws on any failure, while TryParse returns false
 * instead.
 */
using System;
using System.Drawing;
using System.Text.RegularExpressions;
using Tornenix.Extensions;

namespace Tornenix
{
    public static class SizeEx
    {
        //formati accettati 100x100, 100X100, 100;100, 100-100, 100, 100,   100, 100 , ecc
        private static readonly Regex chkSizeStr = new Regex(@"^\s*(?<width>\d+)\s*([,;x-]\s*(?<height>\d+)\s*)?$",
            RegexOptions.IgnoreCase);

        public static Size Parse(string sizeStr, int maxWidth = 1000, int maxHeight = 1000)
        {
            // Null, empty or whitespace-only input throws ArgumentNullException rather than
            // FormatException.
            if (sizeStr.IsNullOrWhiteSpace())
                throw new ArgumentNullException();

            // A match needs digits, optionally followed by one of ',', ';', 'x' or '-' and a
            // second number, with spaces allowed around each part.
            Match mtch = chkSizeStr.Match(sizeStr);
            if (!mtch.Success)
                throw new FormatException();

            return sizeFromMatch(mtch, maxWidth, maxHeight);
        }

        public static bool TryParse(string sizeStr, out Size size, int maxWidth = 1000, int maxHeight = 1000)
        {
            if (sizeStr.IsNullOrWhiteSpace())
            {
                size = Size.Empty;
                return false;
            }

            Match mtch = chkSizeStr.Match(sizeStr);
            if (!mtch.Success)
            {
                size = Size.Empty;
                return false;
            }

            // Out-of-range sides, and digit runs too long for int.Parse, arrive here as exceptions
            // and are turned into false.
            try
            {
                size = sizeFromMatch(mtch, maxWidth, maxHeight);
            }
            catch (Exception ex) when (ex is OverflowException || ex is ArgumentOutOfRangeException)
            {
                size = Size.Empty;
                return false;
            }
            return true;
        }

        private static Size sizeFromMatch(Match mtch, int maxWidth, int maxHeight)
        {
            int w = int.Parse(mtch.Groups["width"].Value);
            // With no height group the size is square, so "150" gives 150x150.
            int h = mtch.Groups["height"].Value.IsEmpty() ? w : int.Parse(mtch.Groups["height"].Value);

            // Each side must be between 1 and its maximum, 1000 by default; TryParse returns false
            // on a value out of range.
            if (w <= 0 || w > maxWidth || h <= 0 || h > maxHeight)
                throw new ArgumentOutOfRangeException("sizeStr");

            return new Size(w, h);
        }

    }

}
