/*
 * Quantize normalises the source to 32-bit ARGB and buffers it as one int per pixel. It then fills
 * an 8-bit indexed bitmap whose palette comes from GetPalette and whose indices come from
 * QuantizePixel, called for each pixel row by row. PaletteQuantizer supplies both from a fixed
 * colour list.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Runtime.InteropServices;

namespace Tornenix.Drawing.Quantizer
{
	/// <summary>
	/// Turns an image into an 8 bits per pixel indexed bitmap: the palette is built, then every
	/// pixel is mapped to an index.
	/// </summary>
	public abstract class Quantizer
	{
		public Bitmap Quantize(Image source)
		{
			int width = source.Width, height = source.Height;
			var bounds = new Rectangle(0, 0, width, height);
			// Drawing onto a 32bppArgb copy gives every source format one layout, so each pixel is
			// read as a single int.
			using (var copy = new Bitmap(width, height, PixelFormat.Format32bppArgb))
			{
				using (var g = Graphics.FromImage(copy))
				{
					g.PageUnit = GraphicsUnit.Pixel;
					g.DrawImage(source, bounds);
				}
				var pixels = new int[width * height];
				var sourceData = copy.LockBits(bounds, ImageLockMode.ReadOnly, PixelFormat.Format32bppArgb);
				try
				{
					// Rows can be padded past width times four bytes, so each row is copied on its
					// own, starting from Scan0 plus y times Stride.
					for (int y = 0; y < height; y++)
						Marshal.Copy(sourceData.Scan0 + y * sourceData.Stride, pixels, y * width, width);
				}
				finally { copy.UnlockBits(sourceData); }

				var output = new Bitmap(width, height, PixelFormat.Format8bppIndexed);
				// GDI+ hands out a copy of the palette, so the filled palette must be assigned
				// back to take effect.
				output.Palette = GetPalette(output.Palette);
				var outputData = output.LockBits(bounds, ImageLockMode.WriteOnly, PixelFormat.Format8bppIndexed);
				try
				{
					var row = new byte[width];
					for (int y = 0; y < height; y++)
					{
						for (int x = 0; x < width; x++) row[x] = QuantizePixel(new Color32(pixels[y * width + x]));
						Marshal.Copy(row, 0, outputData.Scan0 + y * outputData.Stride, width);
					}
				}
				finally { output.UnlockBits(outputData); }
				return output;
			}
		}

		/// <summary>
		/// The palette index of the pixel.
		/// </summary>
		protected abstract byte QuantizePixel(Color32 pixel);

		protected abstract ColorPalette GetPalette(ColorPalette original);

		/// <summary>
		/// One 32 bit ARGB pixel.
		/// </summary>
		public struct Color32
		{
			public Color32(int argb)
			{
				// Each cast keeps the low byte of its shift: 0x80FF4020 gives Alpha 0x80, Red
				// 0xFF, Green 0x40 and Blue 0x20.
				Alpha = (byte)(argb >> 24);
				Red = (byte)(argb >> 16);
				Green = (byte)(argb >> 8);
				Blue = (byte)argb;
			}

			public byte Alpha { get; }
			public byte Red { get; }
			public byte Green { get; }
			public byte Blue { get; }

			public Color Color => Color.FromArgb(Alpha, Red, Green, Blue);
		}
	}

	/// <summary>
	/// Single pass quantizer over a fixed palette: each pixel takes the index of the nearest
	/// palette colour.
	/// </summary>
	public class PaletteQuantizer : Quantizer
	{
		protected Color[] Colors;

		public PaletteQuantizer(System.Collections.ArrayList palette)
		{
			Colors = new Color[palette.Count];
			palette.CopyTo(Colors);
		}

		protected override byte QuantizePixel(Color32 pixel)
		{
			int best = 0, bestDistance = int.MaxValue;
			for (int i = 0; i < Colors.Length; i++)
			{
				int dr = Colors[i].R - pixel.Red, dg = Colors[i].G - pixel.Green, db = Colors[i].B - pixel.Blue, da = Colors[i].A - pixel.Alpha;
				int distance = dr * dr + dg * dg + db * db + da * da;
				// The strict less-than keeps the lowest index among equal distances, and with no
				// colours every pixel gets index 0.
				if (distance < bestDistance) { best = i; bestDistance = distance; }
			}
			return (byte)best;
		}

		protected override ColorPalette GetPalette(ColorPalette palette)
		{
			// Entries past the end of Colors keep the values of the palette passed in.
			for (int i = 0; i < Colors.Length && i < palette.Entries.Length; i++)
				palette.Entries[i] = Colors[i];
			return palette;
		}
	}
}
