/*
 * Maps one row of the PRCalDayType table for LINQ to SQL. The row is a day type that belongs to
 * the calendar row named by Id_PRCal and carries five optional From/To integer pairs, a
 * UIBackColor integer and two totals the database computes. Each column property reads and writes
 * the private field that its mapping names as Storage, so values loaded by the DataContext go
 * straight into the fields without passing through the setters. PrimaryKey2 and PrimaryKey0 give
 * the key value and the key column name in matching order.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PRCalDayType")]
	[System.Serializable()]
	public class PRCalDayType
	{
		
		private int _Id_PRCalDayType;
		
		private byte _DayType;
		
		private string _DayTypeName;
		
		private System.Nullable<int> _From1;
		
		private System.Nullable<int> _From2;
		
		private System.Nullable<int> _From3;
		
		private System.Nullable<int> _From4;
		
		private System.Nullable<int> _From5;
		
		private int _Id_PRCal;
		
		private System.Nullable<int> _To1;
		
		private System.Nullable<int> _To2;
		
		private System.Nullable<int> _To3;
		
		private System.Nullable<int> _To4;
		
		private System.Nullable<int> _To5;
		
		private int _UIBackColor;
		
		private System.Nullable<int> _WorkedPeriods;
		
		private System.Nullable<int> _WorkedSeconds;
		
		/// <summary>
		/// Holds the parent PRCal for Ref_PRCal; the association names this field as Storage, so
		/// LINQ to SQL loads the parent through it.
		/// </summary>
		private EntityRef<PRCal> _Ref_PRCal;
		
		public PRCalDayType()
		{
			// A default EntityRef holds no entity, so Ref_PRCal reads null until an entity is
			// assigned or the DataContext attaches one.
			this._Ref_PRCal = default(EntityRef<PRCal>);
		}
		
		public object[] PrimaryKey2
		{
			get
			{
                // Builds a new one-element array on each read and boxes the id; for example,
                // Id_PRCalDayType 12 gives { 12 }. Position i matches column name i in
                // PrimaryKey0.
                object[] pk_array = new object[1];
                pk_array[0] = this.Id_PRCalDayType;
                return pk_array;
			}
		}
		
		/// <summary>
		/// Key column names, in the same order as the values that PrimaryKey2 returns.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() { "Id_PRCalDayType"};

		
		/// <summary>
		/// IsDbGenerated leaves this column out of the insert; LINQ to SQL then reads back the
		/// identity the database assigns, so the value stays 0 until the row is submitted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRCalDayType", Storage="_Id_PRCalDayType", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_PRCalDayType
		{
			get
			{
				return this._Id_PRCalDayType;
			}
			set
			{
				this._Id_PRCalDayType = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DayType", Storage="_DayType")]
		public byte DayType
		{
			get
			{
				return this._DayType;
			}
			set
			{
				this._DayType = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DayTypeName", Storage="_DayTypeName")]
		public string DayTypeName
		{
			// Trimming is repeated on read because loaded rows fill the field directly; a stored
			// 'Festivo   ' reads as 'Festivo'.
			get
			{
				// Returns null if the column was loaded as null or no name has been set.
				return this._DayTypeName == null ? null : this._DayTypeName.TrimEnd();
			}
			set
			{
				// Trailing blanks are dropped before storing, so values set in code already match
				// what the getter returns.
				this._DayTypeName = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="From1", Storage="_From1")]
		public System.Nullable<int> From1
		{
			get
			{
				return this._From1;
			}
			set
			{
				this._From1 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="From2", Storage="_From2")]
		public System.Nullable<int> From2
		{
			get
			{
				return this._From2;
			}
			set
			{
				this._From2 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="From3", Storage="_From3")]
		public System.Nullable<int> From3
		{
			get
			{
				return this._From3;
			}
			set
			{
				this._From3 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="From4", Storage="_From4")]
		public System.Nullable<int> From4
		{
			get
			{
				return this._From4;
			}
			set
			{
				this._From4 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="From5", Storage="_From5")]
		public System.Nullable<int> From5
		{
			get
			{
				return this._From5;
			}
			set
			{
				this._From5 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRCal", Storage="_Id_PRCal")]
		public int Id_PRCal
		{
			get
			{
				return this._Id_PRCal;
			}
			set
			{
				this._Id_PRCal = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="To1", Storage="_To1")]
		public System.Nullable<int> To1
		{
			get
			{
				return this._To1;
			}
			set
			{
				this._To1 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="To2", Storage="_To2")]
		public System.Nullable<int> To2
		{
			get
			{
				return this._To2;
			}
			set
			{
				this._To2 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="To3", Storage="_To3")]
		public System.Nullable<int> To3
		{
			get
			{
				return this._To3;
			}
			set
			{
				this._To3 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="To4", Storage="_To4")]
		public System.Nullable<int> To4
		{
			get
			{
				return this._To4;
			}
			set
			{
				this._To4 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="To5", Storage="_To5")]
		public System.Nullable<int> To5
		{
			get
			{
				return this._To5;
			}
			set
			{
				this._To5 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UIBackColor", Storage="_UIBackColor")]
		public int UIBackColor
		{
			get
			{
				return this._UIBackColor;
			}
			set
			{
				this._UIBackColor = value;
			}
		}
		
		/// <summary>
		/// IsDbGenerated: LINQ to SQL does not write a value assigned here and refreshes the
		/// property from the database after submit, so the database value wins. WorkedSeconds
		/// follows the same rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WorkedPeriods", Storage="_WorkedPeriods", IsDbGenerated=true)]
		public System.Nullable<int> WorkedPeriods
		{
			get
			{
				return this._WorkedPeriods;
			}
			set
			{
				this._WorkedPeriods = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="WorkedSeconds", Storage="_WorkedSeconds", IsDbGenerated=true)]
		public System.Nullable<int> WorkedSeconds
		{
			get
			{
				return this._WorkedSeconds;
			}
			set
			{
				this._WorkedSeconds = value;
			}
		}
		
		/// <summary>
		/// This row is the child side: its Id_PRCal is matched to PRCal.Id_PRCal. The setter stores
		/// the entity in the EntityRef and does not change Id_PRCal itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrCalDayType_PrCal", Storage="_Ref_PRCal", ThisKey="Id_PRCal", OtherKey="Id_PRCal", IsForeignKey=true)]
		public PRCal Ref_PRCal
		{
			get
			{
				return this._Ref_PRCal.Entity;
			}
			set
			{
				this._Ref_PRCal.Entity = value;
			}
		}
	}
}
