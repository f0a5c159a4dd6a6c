namespace Tornenix.Sme.Core.DataModels
{
	using System;
	using System.Collections.Generic;
	using System.Data.Linq.Mapping;
	using System.Linq;
	using System.Reflection;
	using System.Xml.Linq;

	/// <summary>
	/// A view model (aad.ViewModels) and its tables, columns and validation columns, as
	/// ViewModelsDC.LoadModelFromDB reads them (or Deserialize from the metadata of a generated file);
	/// the lists are filled there, not mapped. The members after the lists are the metadata of the entities
	/// behind the tables (ViewModelManager.LoadModelMetadata).
	/// </summary>
	[Table(Name = "aad.ViewModels")]
	public partial class ViewModel
	{
		[Column(IsPrimaryKey = true)]
		public string ModelName;

		public List<ViewModelTable> Tables = new List<ViewModelTable>();

		public Dictionary<string, ViewModelValidationEntity> ValidationEntities;

		/// <summary>
		/// The tables without a parent table.
		/// </summary>
		public List<ViewModelTable> RootTables => Tables.Where(t => t.ParentTable == null).ToList();

		/// <summary>
		/// The model as XML: &lt;ViewModel Name&gt; with a Table (Name, Parent) for each table, a Column for each of
		/// its columns and a VEColumn for each validation column.
		/// </summary>
		public XElement Serialize()
		{
			return new XElement("ViewModel", new XAttribute("Name", ModelName),
				Tables.Select(t => new XElement("Table", new XAttribute("Name", t.TblName), t.ParentTblName == null ? null : new XAttribute("Parent", t.ParentTblName),
					t.Columns.Select(c => new XElement("Column", new XAttribute("Name", c.ColName),
						c.VEColumns.Select(v => new XElement("VEColumn", new XAttribute("Name", v.VEColName))))))));
		}

		public static ViewModel Deserialize(string xml)
		{
			var root = XElement.Parse(xml);
			var vm = new ViewModel { ModelName = (string)root.Attribute("Name") };
			foreach (var t in root.Elements("Table"))
			{
				var table = new ViewModelTable { ModelName = vm.ModelName, TblName = (string)t.Attribute("Name"), ParentTblName = (string)t.Attribute("Parent") };
				foreach (var c in t.Elements("Column"))
				{
					var column = new ViewModelColumn { ModelName = vm.ModelName, TblName = table.TblName, ColName = (string)c.Attribute("Name"), Table = table };
					column.VEColumns.AddRange(c.Elements("VEColumn").Select(v => new ViewModelVEColumn { ModelName = vm.ModelName, TblName = table.TblName, ColName = column.ColName, VEColName = (string)v.Attribute("Name") }));
					table.Columns.Add(column);
				}
				vm.Tables.Add(table);
			}
			foreach (var table in vm.Tables)
			{
				table.RelatedTables.AddRange(vm.Tables.Where(t => t.ParentTblName == table.TblName));
				table.ParentTable = vm.Tables.FirstOrDefault(t => t.TblName == table.ParentTblName);
			}
			return vm;
		}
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
		public ViewModelTable ParentTable;

		public Type EntityType;
		public TableExAttribute TableExAttribute;
		public List<CheckInfoAttribute> Checks;
		public ParentRefProperty ParentRefProperty;
		public List<EntityRefProperty> EntityRefProperties;
		public List<EntitySetProperty> EntitySetProperties;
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
		public ViewModelTable Table;

		public PropertyInfo PropertyInfo;
		public ColumnExAttribute ColumnExAttribute;
		public List<CheckInfoAttribute> Checks;
		public ParentRefProperty ParentRefProperty;
		public List<EntityRefProperty> EntityRefProperties;
		public EntityRefProperty ValidationRelProperties;
		public ViewModelValidationEntity ValidationEntity;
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

	/// <summary>
	/// A reference of a table's entity to another entity (an association with IsForeignKey): the table's
	/// columns that hold the key (ThisKey), the other entity's key names (OtherKey) and that entity's name.
	/// </summary>
	public class EntityRefProperty
	{
		public EntityRefProperty(PropertyInfo propertyInfo, ViewModelTable table)
		{
			var association = propertyInfo.GetCustomAttribute<AssociationAttribute>(true);
			RefPropertyInfo   = propertyInfo;
			ChildKeys         = association.ThisKey.Split(',').Select(k => table.Columns.First(c => c.ColName == k.Trim())).ToList();
			ParentKeys        = association.OtherKey.Split(',').Select(k => k.Trim()).ToList();
			VMParentTableName = propertyInfo.PropertyType.Name;
			IsNullable        = propertyInfo.GetCustomAttribute<ColumnRefAttribute>(true)?.CanBeNull ?? false;
		}

		public PropertyInfo RefPropertyInfo { get; }
		public List<ViewModelColumn> ChildKeys { get; }
		public List<string> ParentKeys { get; }
		public string VMParentTableName { get; }
		public bool IsNullable { get; }
	}

	/// <summary>
	/// The reference of a table's entity to the entity of its parent table.
	/// </summary>
	public class ParentRefProperty : EntityRefProperty
	{
		public ParentRefProperty(PropertyInfo propertyInfo, ViewModelTable parentTable, ViewModelTable table) : base(propertyInfo, table)
		{
			ParentTable = parentTable;
		}

		public ViewModelTable ParentTable { get; }
	}

	/// <summary>
	/// The set (or unique child) of a table's entity that holds the rows of a related table.
	/// </summary>
	public class EntitySetProperty
	{
		public EntitySetProperty(PropertyInfo propertyInfo, ViewModelTable table, ViewModelTable childTable)
		{
			SetPropertyInfo      = propertyInfo;
			AssociationAttribute = propertyInfo.GetCustomAttribute<AssociationAttribute>(true);
			Table                = table;
			ChildTable           = childTable;
		}

		public PropertyInfo SetPropertyInfo { get; }
		public AssociationAttribute AssociationAttribute { get; }
		public ViewModelTable Table { get; }
		public ViewModelTable ChildTable { get; }
	}

	/// <summary>
	/// An entity a column is checked against (ColumnExAttribute.VEName): its type and the columns the client
	/// reads of it, by name.
	/// </summary>
	public class ViewModelValidationEntity
	{
		public ViewModelValidationEntity(Type type)
		{
			Type = type;
		}

		public Type Type { get; }

		public Dictionary<string, PropertyInfo> Columns { get; } = new Dictionary<string, PropertyInfo>();

		public void AddMissingColumns(IEnumerable<PropertyInfo> properties)
		{
			foreach (var property in properties)
				if (!Columns.ContainsKey(property.Name))
					Columns.Add(property.Name, property);
		}
	}
}
