using System.Data.Linq;
using System.Data.SqlClient;

namespace Tornenix.Sme.Core.TornenixDB
{
	/// <summary>
	/// A company database (ADB_...) reached through one connection; DC is the base of the
	/// LINQ to SQL data contexts that work on it.
	/// </summary>
	public partial class TornenixADB : TornenixDB
	{
		public TornenixADB(string connectionString) : base(connectionString)
		{
		}

		public class DC : DataContext
		{
			public DC(TornenixADB adb) : base(adb.Connection)
			{
			}
		}
	}

	/// <summary>
	/// A database of the suite, reached through one connection.
	/// </summary>
	public partial class TornenixDB
	{
		public TornenixDB(string connectionString)
		{
			Connection = new SqlConnection(connectionString);
		}

		public SqlConnection Connection { get; }
	}
}
