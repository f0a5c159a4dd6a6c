using System.Data.SqlClient;
using System.Text;
using System.Text.RegularExpressions;

namespace Tornenix.Extensions
{
	public static class SqlCommand_StatisticsIo_Extensions
	{
		/// <summary>
		/// One "Table 'x'. Scan count n, logical reads n, physical reads n, ..." line of the
		/// STATISTICS IO messages.
		/// </summary>
		private static readonly Regex tableLine = new Regex(
			@"^Table\s+'(?<table>\#?\w+)'\.\s+Scan\s+count\s+(?<scanCount>\d+),\s+logical\s+reads\s+(?<logicalReads>\d+),\s+physical\s+reads\s+(?<physicalReads>\d+)",
			RegexOptions.Multiline);

		/// <summary>
		/// Runs the command as a non-query with STATISTICS IO switched on for it, and returns the
		/// rows it affected and the reads that the server reported per table. The connection is
		/// opened if it is closed and left open.
		/// </summary>
		public static StatisticsIoData ExecNonQuery_CaptureStatisticsIo(this SqlCommand cmd)
		{
			var messages = new StringBuilder();
			SqlInfoMessageEventHandler onInfoMessage = (sender, e) => messages.AppendLine(e.Message);
			var conn = cmd.Connection;
			conn.OpenIfClosed();
			conn.ExecNonQuery("Set statistics io on");
			conn.InfoMessage += onInfoMessage;
			int rowsAffected;
			try
			{
				rowsAffected = cmd.ExecNonQuery();
			}
			finally
			{
				conn.InfoMessage -= onInfoMessage;
				conn.ExecNonQuery("Set statistics io off");
			}

			var result = new StatisticsIoData { RowsAffected = rowsAffected };
			foreach (Match m in tableLine.Matches(messages.ToString()))
			{
				result.CollectDetail(m.Groups["table"].Value, int.Parse(m.Groups["scanCount"].Value),
					int.Parse(m.Groups["logicalReads"].Value), int.Parse(m.Groups["physicalReads"].Value));
			}
			return result;
		}
	}
}
