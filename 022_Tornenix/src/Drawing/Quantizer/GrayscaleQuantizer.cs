/*
 * Maps colours onto a fixed palette of 256 greys, where each palette index equals its grey level.
 */
using System;
using System.Collections;
using System.Drawing;
using Tornenix.Drawing.Quantizer;


namespace Tornenix.Drawing.Quantizer
{

    internal class GrayscaleQuantizer : PaletteQuantizer
    {
        public GrayscaleQuantizer() : base(new ArrayList())
        {
            Colors = new Color[256];
            for (uint i = 0; i < 256; i++)
            {
                // i * 255 / 255 is i, so entry i is the grey with every channel at i.
                var grayscale = Convert.ToUInt32(i * 255 / (256 - 1));
                Colors[i] = Color.FromArgb(255, (int)grayscale, (int)grayscale, (int)grayscale);
            }
        }

        protected override byte QuantizePixel(Color32 pixel)
        {
            // Weighted luma, rounded by the + 0.5 before truncation; pure red 255 gives 76.245 +
            // 0.5, so index 76.
            return (byte)(pixel.Red * 0.299 + pixel.Green * 0.587 + pixel.Blue * 0.114 + 0.5);
        }
    }
}
