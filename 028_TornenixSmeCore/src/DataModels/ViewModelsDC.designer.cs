namespace Tornenix.Sme.Core.DataModels {
	using System;
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using Tornenix.Sme.Core.Extensions;


	[global::System.Data.Linq.Mapping.DatabaseAttribute(Name="ADB_System")]
	public partial class ViewModelsDC : System.Data.Linq.DataContext
	{
		private static System.Data.Linq.Mapping.MappingSource mappingSource = new AttributeMappingSource();

		partial void OnCreated();
		
    public ViewModelsDC() : 
				base("Data Source=dbserver.example\\SQL2005;Initial Catalog=ADB_System;Integrated Security=True", mappingSource)
		{
			OnCreated();
		}
	  public ViewModelsDC(string connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ViewModelsDC(System.Data.IDbConnection connection) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ViewModelsDC(string connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public ViewModelsDC(System.Data.IDbConnection connection, System.Data.Linq.Mapping.MappingSource mappingSource) : 
				base(connection, mappingSource)
		{
			OnCreated();
		}
		
		public System.Data.Linq.Table<ViewModel> ViewModel
		{
			get
			{
				return this.GetTable<ViewModel>();
			}
		}

		public System.Data.Linq.Table<ViewModelTable> ViewModelTable
		{
			get
			{
				return this.GetTable<ViewModelTable>();
			}
		}
		
		public System.Data.Linq.Table<ViewModelColumn> ViewModelColumn
		{
			get
			{
				return this.GetTable<ViewModelColumn>();
			}
		}

		public System.Data.Linq.Table<ViewModelVEColumn> ViewModelVEColumn
		{
			get
			{
				return this.GetTable<ViewModelVEColumn>();
			}
		}
    
    /// <summary>
    /// Genera il ViewModel carcicando la view e le tavole correlate dal db.<br/>
    /// Affinchè questo metodo possa funzionare correttamente,<br/>
    /// deve essere utilizzata una dbc instanziata con .DeferredLoadingEnabled=False.
    /// </summary>
    public ViewModel LoadModelFromDB(string modelName)
    {
      if (DeferredLoadingEnabled) throw new Exception("Per caricare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

      const string getModelSql = @"
Select * From aad.ViewModels         Where ModelName = @ModelName
Select * From aad.ViewModelTables    Where ModelName = @ModelName
Select * From aad.ViewModelColumns   Where ModelName = @ModelName
Select * From aad.ViewModelVEColumns Where ModelName = @ModelName
";
      var mdlP = modelName.ToSqlParameter("ModelName");
      var mdlRes = this.Translate<ViewModel, ViewModelTable, ViewModelColumn, ViewModelVEColumn>(getModelSql, mdlP);
      var viewModel = mdlRes.Item1.FirstOrDefault();

      if (viewModel == null) return null;

      var vmTables       = mdlRes.Item2;
      var vmColumns      = mdlRes.Item3;
      var vmVeColumns    = mdlRes.Item4;
      viewModel.Tables.AddRange(vmTables);

      // Associa ViewModelColumn, ViewModelVEColumn e RelatedTables alla viewModel.Tables
      foreach (var tbl in vmTables)
      {
        var tblName    = tbl.TblName;
        var tblColumns = vmColumns.Where(c => c.TblName == tblName).ToList();

        tbl.Columns.AddRange(tblColumns);
        tblColumns.ForEach(c => c.Table = tbl);

        foreach (var col in tblColumns)
        {
          var colName   = col.ColName;
          var veCols    = vmVeColumns.Where(c => c.TblName == tblName && c.ColName == colName);

          col.VEColumns.AddRange(veCols);
        }
        
        var relatedTbls = vmTables.Where(t => t.ParentTblName == tblName).ToList();
        tbl.RelatedTables.AddRange(relatedTbls);
        relatedTbls.ForEach(t => t.ParentTable = tbl);
      }

      return viewModel;
    }

	}
}
#pragma warning restore 1591
