#pragma warning disable 1591

namespace Tornenix.Sme.QDM.ADB
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Linq.Expressions;

	public partial class DC : System.Data.Linq.DataContext
	{
		public DC(string connection) : base(connection)
		{
			OnCreated();
		}

		public DC(System.Data.IDbConnection connection) : base(connection)
		{
			OnCreated();
		}

		public DC(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : base(connection, mappingSource)
		{
			OnCreated();
		}

		public DC(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : base(connection, mappingSource)
		{
			OnCreated();
		}

		public System.Data.Linq.Table<Tornenix.Sme.QDM.ADB.RAAnagrafe> RAAnagrafe
		{
			get { return this.GetTable<Tornenix.Sme.QDM.ADB.RAAnagrafe>(); }
		}
		partial void OnCreated();
	}
}
#pragma warning restore 1591
