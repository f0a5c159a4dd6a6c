using System;
using System.Data;
using System.Data.Linq;
using System.Data.SqlClient;
using System.Linq;
using System.Text;
using Tornenix.Sme.Core.Extensions;
using Vallarex.Calbenix.Dranotra.SqlBuilder;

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

		/// <summary>
		/// The company's name: the database name without its "ADB_" prefix.
		/// </summary>
		public string Ditta => Connection.Database.Substring(4);

		public DC CreateDataContext() => new DC(this);

		private Vallarex.Calbenix.Dranotra.DranotraAdbDB_old.PreferenzaRec preferenza;

		/// <summary>
		/// The company's preferences (the first row of Preferenza: the decimals of quantities), read once by 024's older cut
		/// of the company database on this connection.
		/// </summary>
		public Vallarex.Calbenix.Dranotra.DranotraAdbDB_old.PreferenzaRec Preferenza
			=> preferenza ?? (preferenza = new Vallarex.Calbenix.Dranotra.DranotraAdbDB_old(Connection).Preferenza);

		/// <summary>
		/// Each time the connection opens, the session's operator (id, terminal and code) is written to its
		/// CONTEXT_INFO, where the database's own code reads who works on it.
		/// </summary>
		public void AdjustSettingsOnConnOpen(int? idOperatore, string terminale, string cdOperatore)
		{
			var contextInfo = Encoding.Unicode.GetBytes(idOperatore + "|" + terminale + "|" + cdOperatore);
			connection.StateChange += (s, e) => {
				if (e.CurrentState == ConnectionState.Open)
					connection.ExecuteNonQuery("Set Context_Info @ContextInfo", new SqlParameter("@ContextInfo", SqlDbType.VarBinary, 128) { Value = contextInfo.Take(128).ToArray() });
			};
		}

		public class DC : DataContext
		{
			public DC(TornenixADB adb) : base(adb.Connection)
			{
			}
		}
	}

	/// <summary>
	/// The company's data warehouse (ADW_...).
	/// </summary>
	public class TornenixADW : TornenixDB
	{
		public TornenixADW(string connectionString) : base(connectionString)
		{
		}
	}

	/// <summary>
	/// The company's planning database (PDB_...).
	/// </summary>
	public class TornenixPDB : TornenixDB
	{
		public TornenixPDB(string connectionString) : base(connectionString)
		{
		}
	}

	/// <summary>
	/// The system database (ADB_System).
	/// </summary>
	public class TornenixSYS : TornenixDB
	{
		public TornenixSYS(string connectionString) : base(connectionString)
		{
		}
	}

	/// <summary>
	/// A database of the suite, reached through one connection; with AutoOpenConnection the connection is
	/// opened when it is first used.
	/// </summary>
	public partial class TornenixDB
	{
		protected readonly SqlConnection connection;

		public TornenixDB(string connectionString)
		{
			connection = new SqlConnection(connectionString);
		}

		public bool AutoOpenConnection { get; set; }

		public SqlConnection Connection
		{
			get
			{
				if (AutoOpenConnection) connection.OpenIfClosed();
				return connection;
			}
		}

		public void Close() => connection.CloseIfOpened();

		public int ExecuteNonQuery(string queryText, params IDataParameter[] parms) => Connection.ExecuteNonQuery(queryText, db(parms));

		public T ExecuteScalar<T>(string queryText, params IDataParameter[] parms) => Connection.ExecuteScalar<T>(queryText, db(parms));

		public T ExecuteScalar<T>(IExecutableQuery query)
		{
			var queryText = query.BuildQuery();
			return Connection.ExecuteScalar<T>(queryText, query.Parameters.ToArray());
		}

		public SqlDataReader ExecuteReader(string queryText, params IDataParameter[] parms) => (SqlDataReader)Connection.ExecuteReader(queryText, db(parms));

		public DataTable ExecuteDatatable(string queryText, params IDataParameter[] parms) => Connection.ExecuteDatatable(queryText, db(parms));

		public System.Collections.Generic.List<Tuple<T1, T2, T3>> ExecuteList<T1, T2, T3>(string queryText, params IDataParameter[] parms) => Connection.ExecuteList<T1, T2, T3>(queryText, db(parms));

		/// <summary>
		/// An image and its MIME type: the first row's two columns (content, MIME type) of the query; no row
		/// gives an empty JPEG.
		/// </summary>
		public Tuple<byte[], string> GetImageEx(string queryText, params IDataParameter[] parms)
		{
			using (var dr = ExecuteReader(queryText, parms))
				return dr.Read() ? Tuple.Create((byte[])dr[0], dr.GetString(1)) : Tuple.Create(new byte[0], "image/jpeg");
		}

		private static IDbDataParameter[] db(IDataParameter[] parms) => parms.Cast<IDbDataParameter>().ToArray();
	}
}
