namespace Tornenix.Sme.Core.DataModels
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Data;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System.ComponentModel;
	using System;

	using Tornenix.Sme.Core.Extensions;

	[global::System.Data.Linq.Mapping.TableAttribute(Name="aad.SearchGrid")]
	[global::System.Diagnostics.DebuggerDisplayAttribute("{EntityName}")]
	public class SearchGrid : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);

		private string _SearchGridName;
		
		private string _EntityName;
		
		private bool _Custom;
		
		private string _License;
		
		private string _Caption;
		
		private string _FixedWhere;
		
		private string _OrderBy;
		
		private byte _BlockedCols;
		
		private EntitySet<SearchGridItem> _SearchGridItems;

		public SearchGridDC GetDataContext()
		{
			 return this.GetDataContext<SearchGrid, SearchGridDC>();
		}


		public SearchGrid()
		{
			this._SearchGridItems = new EntitySet<SearchGridItem>(new Action<SearchGridItem>(this.attach_SearchGridItems), new Action<SearchGridItem>(this.detach_SearchGridItems));
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SearchGridName", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SearchGridName
		{
			get
			{
				return this._SearchGridName;
			}
			set
			{
				if ((this._SearchGridName != value))
				{
					this.SendPropertyChanging();
					this._SearchGridName = value;
					this.SendPropertyChanged("SearchGridName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntityName", DbType="VarChar(50)")]
		public string EntityName
		{
			get
			{
				return this._EntityName;
			}
			set
			{
				if ((this._EntityName != value))
				{
					this.SendPropertyChanging();
					this._EntityName = value;
					this.SendPropertyChanged("EntityName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Custom", DbType="Bit NOT NULL")]
		public bool Custom
		{
			get
			{
				return this._Custom;
			}
			set
			{
				if ((this._Custom != value))
				{
					this.SendPropertyChanging();
					this._Custom = value;
					this.SendPropertyChanged("Custom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_License", DbType="VarChar(MAX)")]
		public string License
		{
			get
			{
				return this._License;
			}
			set
			{
				if ((this._License != value))
				{
					this.SendPropertyChanging();
					this._License = value;
					this.SendPropertyChanged("License");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Caption", DbType="VarChar(100) NOT NULL", CanBeNull=false)]
		public string Caption
		{
			get
			{
				return this._Caption;
			}
			set
			{
				if ((this._Caption != value))
				{
					this.SendPropertyChanging();
					this._Caption = value;
					this.SendPropertyChanged("Caption");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FixedWhere", DbType="VarChar(500)")]
		public string FixedWhere
		{
			get
			{
				return this._FixedWhere;
			}
			set
			{
				if ((this._FixedWhere != value))
				{
					this.SendPropertyChanging();
					this._FixedWhere = value;
					this.SendPropertyChanged("FixedWhere");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OrderBy", DbType="VarChar(500)")]
		public string OrderBy
		{
			get
			{
				return this._OrderBy;
			}
			set
			{
				if ((this._OrderBy != value))
				{
					this.SendPropertyChanging();
					this._OrderBy = value;
					this.SendPropertyChanged("OrderBy");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BlockedCols", DbType="TinyInt NOT NULL")]
		public byte BlockedCols
		{
			get
			{
				return this._BlockedCols;
			}
			set
			{
				if ((this._BlockedCols != value))
				{
					this.SendPropertyChanging();
					this._BlockedCols = value;
					this.SendPropertyChanged("BlockedCols");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SearchGrid_SearchGridItem", Storage="_SearchGridItems", ThisKey="SearchGridName", OtherKey="SearchGridName")]
		public EntitySet<SearchGridItem> SearchGridItems
		{
			get
			{
				return this._SearchGridItems;
			}
			set
			{
				this._SearchGridItems.Assign(value);
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging() 
        {
			if ((this.PropertyChanging != null)) 
            {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) 
        {
			if ((this.PropertyChanged != null)) 
            {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
		
		private void attach_SearchGridItems(SearchGridItem entity)
		{
			this.SendPropertyChanging();
			entity.SearchGrid = this;
		}
		
		private void detach_SearchGridItems(SearchGridItem entity)
		{
			this.SendPropertyChanging();
			entity.SearchGrid = null;
        }
	}

	[global::System.Data.Linq.Mapping.TableAttribute(Name="aad.SearchGridItem")]
	[global::System.Diagnostics.DebuggerDisplayAttribute("{ColName} ({DBTableName}.{DBColumnName})")]
	public class SearchGridItem : INotifyPropertyChanging, INotifyPropertyChanged
	{
		private static PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
		
		private int _Id_SearchGridItem;
		
		private string _SearchGridName;
		
		private string _DataField;
		
		private string _ColName;
		
		private bool _Custom;
		
		private string _Caption;
		
		private string _FormatMask;
		
		private bool _Monospace;
		
		private short _ColOrder;
		
		private short _Width;
		
		private short _FilterMode;
		
		private byte _TextAlign;
		
		private string _DBTableName;
		
		private string _DBColumnName;

		private EntityRef<SearchGrid> _SearchGrid;

		public SearchGridDC GetDataContext()
		{
			return this.GetDataContext<SearchGridItem, SearchGridDC>();
		}

		public SearchGridItem()
		{
			this._SearchGrid = default(EntityRef<SearchGrid>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SearchGridItem", AutoSync=AutoSync.Always, DbType="Int NOT NULL IDENTITY", IsDbGenerated=true)]
		public int Id_SearchGridItem
		{
			get
			{
				return this._Id_SearchGridItem;
			}
			set
			{
				if ((this._Id_SearchGridItem != value))
				{
					this.SendPropertyChanging();
					this._Id_SearchGridItem = value;
					this.SendPropertyChanged("Id_SearchGridItem");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SearchGridName", DbType="VarChar(50) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string SearchGridName
		{
			get
			{
				return this._SearchGridName;
			}
			set
			{
				if ((this._SearchGridName != value))
				{
					if (this._SearchGrid.HasLoadedOrAssignedValue)
					{
						throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
					}
					this.SendPropertyChanging();
					this._SearchGridName = value;
					this.SendPropertyChanged("SearchGridName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataField", DbType="VarChar(100) NOT NULL", CanBeNull=false, IsPrimaryKey=true)]
		public string DataField
		{
			get
			{
				return this._DataField;
			}
			set
			{
				if ((this._DataField != value))
				{
					this.SendPropertyChanging();
					this._DataField = value;
					this.SendPropertyChanged("DataField");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColName", AutoSync=AutoSync.Always, DbType="VarChar(100) NOT NULL", CanBeNull=false, IsDbGenerated=true, UpdateCheck=UpdateCheck.Never)]
		public string ColName
		{
			get
			{
				return this._ColName;
			}
			set
			{
				if ((this._ColName != value))
				{
					this.SendPropertyChanging();
					this._ColName = value;
					this.SendPropertyChanged("ColName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Custom", DbType="Bit NOT NULL")]
		public bool Custom
		{
			get
			{
				return this._Custom;
			}
			set
			{
				if ((this._Custom != value))
				{
					this.SendPropertyChanging();
					this._Custom = value;
					this.SendPropertyChanged("Custom");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Caption", DbType="VarChar(50) NOT NULL", CanBeNull=false)]
		public string Caption
		{
			get
			{
				return this._Caption;
			}
			set
			{
				if ((this._Caption != value))
				{
					this.SendPropertyChanging();
					this._Caption = value;
					this.SendPropertyChanged("Caption");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FormatMask", DbType="VarChar(20) NOT NULL", CanBeNull=false)]
		public string FormatMask
		{
			get
			{
				return this._FormatMask;
			}
			set
			{
				if ((this._FormatMask != value))
				{
					this.SendPropertyChanging();
					this._FormatMask = value;
					this.SendPropertyChanged("FormatMask");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Monospace", DbType="Bit NOT NULL")]
		public bool Monospace
		{
			get
			{
				return this._Monospace;
			}
			set
			{
				if ((this._Monospace != value))
				{
					this.SendPropertyChanging();
					this._Monospace = value;
					this.SendPropertyChanged("Monospace");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ColOrder", DbType="SmallInt NOT NULL")]
		public short ColOrder
		{
			get
			{
				return this._ColOrder;
			}
			set
			{
				if ((this._ColOrder != value))
				{
					this.SendPropertyChanging();
					this._ColOrder = value;
					this.SendPropertyChanged("ColOrder");
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Width", DbType="SmallInt NOT NULL")]
		public short Width
		{
			get
			{
				return this._Width;
			}
			set
			{
				if ((this._Width != value))
				{
					this.SendPropertyChanging();
					this._Width = value;
					this.SendPropertyChanged("Width");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_FilterMode", DbType="SmallInt NOT NULL")]
		public short FilterMode
		{
			get
			{
				return this._FilterMode;
			}
			set
			{
				if ((this._FilterMode != value))
				{
					this.SendPropertyChanging();
					this._FilterMode = value;
					this.SendPropertyChanged("FilterMode");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TextAlign", DbType="TinyInt NOT NULL")]
		public byte TextAlign
		{
			get
			{
				return this._TextAlign;
			}
			set
			{
				if ((this._TextAlign != value))
				{
					this.SendPropertyChanging();
					this._TextAlign = value;
					this.SendPropertyChanged("TextAlign");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBTableName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string DBTableName
		{
			get
			{
				return this._DBTableName;
			}
			set
			{
				if ((this._DBTableName != value))
				{
					this.SendPropertyChanging();
					this._DBTableName = value;
					this.SendPropertyChanged("DBTableName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBColumnName", DbType="NVarChar(128) NOT NULL", CanBeNull=false)]
		public string DBColumnName
		{
			get
			{
				return this._DBColumnName;
			}
			set
			{
				if ((this._DBColumnName != value))
				{
					this.SendPropertyChanging();
					this._DBColumnName = value;
					this.SendPropertyChanged("DBColumnName");
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="SearchGrid_SearchGridItem", Storage="_SearchGrid", ThisKey="SearchGridName", OtherKey="SearchGridName", IsForeignKey=true, DeleteOnNull=true, DeleteRule="CASCADE")]
		public SearchGrid SearchGrid
		{
			get
			{
				return this._SearchGrid.Entity;
			}
			set
			{
				SearchGrid previousValue = this._SearchGrid.Entity;
				if (((previousValue != value) 
							|| (this._SearchGrid.HasLoadedOrAssignedValue == false)))
				{
					this.SendPropertyChanging();
					if ((previousValue != null))
					{
						this._SearchGrid.Entity = null;
						previousValue.SearchGridItems.Remove(this);
					}
					this._SearchGrid.Entity = value;
					if ((value != null))
					{
						value.SearchGridItems.Add(this);
						this._SearchGridName = value.SearchGridName;
					}
					else
					{
						this._SearchGridName = default(string);
					}
					this.SendPropertyChanged("SearchGrid");
				}
			}
		}

		public event PropertyChangingEventHandler PropertyChanging;

		public event PropertyChangedEventHandler PropertyChanged;

		protected virtual void SendPropertyChanging() 
        {
			if ((this.PropertyChanging != null)) 
            {
				this.PropertyChanging(this, emptyChangingEventArgs);
			}
		}
		
		protected virtual void SendPropertyChanged(String propertyName) 
        {
			if ((this.PropertyChanged != null)) 
            {
				this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
			}
		}
	}
}
#pragma warning restore 1591
