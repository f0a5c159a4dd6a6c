/*
 * Builds two indicator shapes as GraphicsPaths from ScaledSize: Less is a full-width bar a quarter
 * of the height tall at the top, and Pause is two full-height bars, each a fifth of the width.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Dranotra.Indicators {
	class Less: Indicator {
		protected override GraphicsPath CreatePath() {
			GraphicsPath path = new GraphicsPath();
			path.AddRectangle(new RectangleF(0, 0, this.ScaledSize.Width, this.ScaledSize.Height / 4));
			
			return path;
		}

		public Less() : base(0f) {
		}
	}
	
	class Pause: Indicator {
		protected override GraphicsPath CreatePath() {
			GraphicsPath path = new GraphicsPath();
			// The gap pushes the two bars apart. For a width of 160 the gap is 5, so the bars
			// start at x=75 and x=117, each 32 wide.
			float gap = this.ScaledSize.Width / 32f;
			path.AddRectangle(new RectangleF(this.ScaledSize.Width / 5 * 2.5f - gap, 0, this.ScaledSize.Width / 5, this.ScaledSize.Height));
			path.AddRectangle(new RectangleF(this.ScaledSize.Width / 5 * 3.5f+ gap, 0, this.ScaledSize.Width / 5, this.ScaledSize.Height));
			
			return path;
		}

		public Pause() : base(0f) {
		}
	}
}
