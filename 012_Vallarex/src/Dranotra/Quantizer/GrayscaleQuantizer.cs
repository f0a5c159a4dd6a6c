namespace Dranotra.Quantizer
{
	using System;
    using System.Drawing;
    using System.Collections;
    using System.Drawing.Imaging;
    using Tornenix.Drawing.Quantizer;

    /// <summary>
    /// Quantize using a grayscale palette of 256 shades.
    /// 24-Bits Color into 256-Colors Grayscale conversion.
    /// </summary>
	internal class GrayscaleQuantizer : PaletteQuantizer
	{
		/// <summary>
		/// Construct the palette
		/// </summary>
		public GrayscaleQuantizer()
			: base(new ArrayList())
		{
			// The palette has one entry per grey level. QuantizePixel relies on index i holding
			// grey value i.
			Colors = new Color[256];
			int n = 256;
			for (uint i = 0; i < n; ++i)
			{
				uint a = 255;
				// With n = 256 this is i * 255 / 255 = i. The palette therefore runs 0..255 with
				// no gaps or repeats.
				uint x = Convert.ToUInt32((i * 255) / (n - 1));
				Colors[i] = Color.FromArgb((int)a, (int)x, (int)x, (int)x);
			}
		}

		/// <summary>
		/// Override this to process the pixel in the second pass of the algorithm
		/// </summary>
		/// <param name="pixel">The pixel to quantize</param>
		/// <returns>The quantized value</returns>
        protected override byte QuantizePixel(Quantizer.Color32 pixel)
		{
            byte value = 0;

            // The weights sum to 1, so the luminance stays within 0..255 for byte channels.
            double input = (pixel.Red * 0.299) + (pixel.Green * 0.587) + (pixel.Blue * 0.114);

            //round the luminance to the nearest palette index
            value = (byte)(input + 0.5);

            // The maximum is 255 + 0.5 = 255.5, which truncates to 255. The result always fits in
            // a byte and is a valid palette index.
            return value;
		}
		
	}
}
