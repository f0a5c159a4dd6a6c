/*
 * Renders the chart into a buffer, then strips the directory from every matched img src before
 * writing the HTML out.
 */
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.DataVisualization.Charting;

namespace PelsaVex.CastellettoBanche {
	public class ChartX : Chart {
		private static Regex _imageTag=new Regex("<img.* src=\"(.*)\".*/>");
		private static Regex _urlFix=new Regex("(.*/).*");

		protected override void Render(HtmlTextWriter writer) {
			System.Text.StringBuilder sb=new System.Text.StringBuilder();
			HtmlTextWriter tw=new HtmlTextWriter(new System.IO.StringWriter(sb, writer.FormatProvider));
			base.Render(tw);
			// FixTag keeps the tag intact except its src value.
			string s=_imageTag.Replace(sb.ToString(), FixTag);
			writer.Write(s);
		}

		public string FixTag(Match m) {
			int ofs=m.Groups[1].Index-m.Groups[0].Index;
			return
				m.Value.Substring(0, ofs)
				+_urlFix.Replace(m.Groups[1].Value, FixUrl)
				+m.Value.Substring(ofs+m.Groups[1].Length);
		}

		/// <summary>
		/// Drops group 1, which greedily runs to the last slash. "/x/y/c.png" becomes "c.png".
		/// </summary>
		public string FixUrl(Match m) {
			int ofs=m.Groups[1].Index-m.Groups[0].Index;
			return
				m.Value.Substring(0, ofs)
				+m.Value.Substring(ofs+m.Groups[1].Length);
		}
	}
}
