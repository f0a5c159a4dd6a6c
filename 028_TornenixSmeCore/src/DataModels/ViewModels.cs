namespace Tornenix.Sme.Core.DataModels
{
	using System.Collections.Generic;
	using System.Data.Linq.Mapping;

	/// <summary>
	/// A view model (aad.ViewModels) and its tables, columns and validation columns, as
	/// ViewModelsDC.LoadModelFromDB reads them; the lists are filled there, not mapped.
	/// </summary>
	[Table(Name = "aad.ViewModels")]
	public partial class ViewModel
	{
		[Column(IsPrimaryKey = true)]
		public string ModelName;

		public List<ViewModelTable> Tables = new List<ViewModelTable>();
	}

	[Table(Name = "aad.ViewModelTables")]
	public partial class ViewModelTable
	{
		[Column(IsPrimaryKey = true)]
		public string ModelName;
		[Column(IsPrimaryKey = true)]
		public string TblName;
		[Column]
		public string ParentTblName;

		public List<ViewModelColumn> Columns = new List<ViewModelColumn>();
		public List<ViewModelTable> RelatedTables = new List<ViewModelTable>();
	}

	[Table(Name = "aad.ViewModelColumns")]
	public partial class ViewModelColumn
	{
		[Column(IsPrimaryKey = true)]
		public string ModelName;
		[Column(IsPrimaryKey = true)]
		public string TblName;
		[Column(IsPrimaryKey = true)]
		public string ColName;

		public List<ViewModelVEColumn> VEColumns = new List<ViewModelVEColumn>();
	}

	[Table(Name = "aad.ViewModelVEColumns")]
	public partial class ViewModelVEColumn
	{
		[Column(IsPrimaryKey = true)]
		public string ModelName;
		[Column(IsPrimaryKey = true)]
		public string TblName;
		[Column(IsPrimaryKey = true)]
		public string ColName;
		[Column(IsPrimaryKey = true)]
		public string VEColName;
	}
}
