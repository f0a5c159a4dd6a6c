using System;
using System.Text;
using System.Text.RegularExpressions;
using System.Web.UI;
using System.Web.UI.DataVisualization.Charting;
using System.Web.UI.WebControls;
using System.IO;

namespace Tornenix.Sme.CastellettoBanche
{
	/// <summary>
	/// This chart rewrites the img src in its own rendered HTML before it reaches the page.
	/// </summary>
	public class ChartX : Chart
	{
		/// <summary>
		/// Corregge il refuso di MS che fa sì che dopo FullPage il percorso relativo venga messo assoluto
		/// </summary>
		protected override void Render(HtmlTextWriter writer)
		{
			// Rendering goes into a buffer first, so the markup can be edited before it is written
			// to the real writer.
			StringBuilder origString = new StringBuilder();
			HtmlTextWriter tempWriter = new HtmlTextWriter(new StringWriter(origString, writer.FormatProvider));
			base.Render(tempWriter);

			String fixedString =
				_imageTag.Replace(
					origString.ToString(),
					FixTag
					);

			writer.Write(fixedString);
		}

		/// <summary>
		/// Only the src value (group 1) goes through _urlFix. The text before and after it is
		/// copied unchanged.
		/// </summary>
		public String FixTag(Match m)
		{
			//estrae l'offset del covering group relativamente al matched value
			int m1AbsOffset = m.Groups[1].Index - m.Groups[0].Index;
			return m.Value.Substring(0, m1AbsOffset) // initial part from complete Tag
				 + _urlFix.Replace(m.Groups[1].Value, FixUrl)  //covering group inner RegEx replaced
				 + m.Value.Substring(m1AbsOffset + m.Groups[1].Length); //final part from complete Tag
		}

		/// <summary>
		/// Group 1 is dropped, which is the greedy path up to the last slash, so only the file name
		/// remains. Example: "/a/b/img.png" becomes "img.png".
		/// </summary>
		public String FixUrl(Match m)
		{
			int m1AbsOffset = m.Groups[1].Index - m.Groups[0].Index;
			return m.Value.Substring(0, m1AbsOffset)
				 + m.Value.Substring(m1AbsOffset + m.Groups[1].Length);
		}

		/// <summary>
		/// "." does not match a newline, so a tag is matched only when it sits on a single line.
		/// </summary>
		private static Regex _imageTag = new Regex(@"<img.* src=\""(.*)\"".*/>");
		private static Regex _urlFix = new Regex(@"(.*/).*");
	}
}
