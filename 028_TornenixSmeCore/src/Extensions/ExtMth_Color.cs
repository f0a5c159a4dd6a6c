/*
 * Shifts a color's RGB channels by a fixed amount, clamped to 0..255 with alpha kept, and formats
 * it as "#RRGGBB".
 */
using System.Drawing;

namespace Tornenix.Sme.Core.Extensions {
	public static class ExtMth_Color {
		public static Color Darker(this Color color, int percent) {
			return Color.FromArgb(
				color.A,
				ByteCheck(color.R, -percent),
				ByteCheck(color.G, -percent),
				ByteCheck(color.B, -percent)
			);
		}

		public static Color Lighter(this Color color, int percent) {
			return Color.FromArgb(
				color.A,
				ByteCheck(color.R, percent),
				ByteCheck(color.G, percent),
				ByteCheck(color.B, percent)
			);
		}

		public static string ToHtml(this Color color) {
			return "#" + color.R.ToString("X2") + color.G.ToString("X2") + color.B.ToString("X2");
		}

		/// <summary>
		/// The amount is added to the channel directly, not as a fraction: R 250 lightened by 10
		/// gives 260, clamped to 255.
		/// </summary>
		private static int ByteCheck(int value, int percent) {
			int newValue = value + percent;

			if (newValue < 0)
				return 0;

			if (newValue > 255)
				return 255;

			return newValue;
		}
	}
}
