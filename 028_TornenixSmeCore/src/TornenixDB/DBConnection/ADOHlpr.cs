using System.Data.SqlClient;
using ADODB;

namespace Tornenix.Sme.Core.TornenixDB.DBConnection
{
	/// <summary>
	/// A database of the suite as PelsaVex's company database over the same connection, for its ADO helper.
	/// </summary>
	internal class AdoDB : PelsaVex.DranotraDB
	{
		internal AdoDB(SqlConnection connection) : base(connection)
		{
		}
	}
}

namespace Tornenix.Sme.Core.TornenixDB
{
	public partial class TornenixDB
	{
		private DBConnection.AdoDB adoDB;

		/// <summary>
		/// Queries through ADO (the recordsets that the data analyzer's pivot tables and charts read): the database's OLE
		/// DB connection string, a query's recordset and its persisted forms (ADO's XML, or binary ADTG).
		/// </summary>
		public PelsaVex.ADOHlpr ADOHlpr => (adoDB ?? (adoDB = new DBConnection.AdoDB(connection))).ADOHlpr;

		/// <summary>
		/// The database's name, as the queries that name it write it.
		/// </summary>
		public string SqlDatabase => connection.Database;

		public Recordset ExecuteRecordSet(string stmt, params string[] parms) => ADOHlpr.ExecuteRecordSet(stmt, parms);

		public string ExecuteRecordSetXS(string stmt, params string[] parms) => ADOHlpr.ExecuteRecordSetXS(stmt, parms);

		public byte[] ExecuteRecordSetBS(string stmt, params string[] parms) => ADOHlpr.ExecuteRecordSetBS(stmt, parms);
	}
}
