/*
 * Serves navigation images. Name gets a /cruscotto/ prefix, but becomes null when any / or \
 * segment is only dots, as in "a/../b".
 */
using System;
using System.Linq;
using System.Data.SqlClient;
using Vallarex.Calbenix;

namespace PelsaVex.DataAnalyzer.Navigation
{
	public class GetImage : WebForm
	{
		protected void Page_Load(object sender, EventArgs e)
		{
			var name = Request.QueryString.GetString("Name");
			if (name != null)
				name = HasParentSegment(name) ? null : "/cruscotto/" + name;
			TransmitImage(name);
		}

		private static bool HasParentSegment(string name)
		{
			return name.Split('/', '\\').Any(s => s.Contains("..") && s.Trim().Trim('.').Length == 0);
		}
	}
}
