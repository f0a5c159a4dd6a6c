namespace Tornenix.Sme.Core.DataModels
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// The data context of the search grids (aad.SearchGrid) and their columns.
	/// </summary>
	[DatabaseAttribute(Name="ADB_Demo")]
	public class SearchGridDC : DataContext
	{
		private static MappingSource mappingSource = new AttributeMappingSource();

		public SearchGridDC(System.Data.IDbConnection connection) : base(connection, mappingSource)
		{
		}

		public Table<SearchGrid> SearchGrids
		{
			get { return this.GetTable<SearchGrid>(); }
		}
	}
}
