/*
 * Maps one row of the PRCalSpecDate table for LINQ to SQL. The row holds a DateTime column Data
 * together with its own DayName, a DayType code, five optional From/To integer pairs and two
 * totals the database computes. The properties read and write the fields named as Storage, so
 * loaded values reach the fields without going through the setters. Ref_PRCalDayType links the row
 * to a PRCalDayType through the pair (Id_PRCal, DayType), not through that type's identity key.
 * PrimaryKey2 and PrimaryKey0 expose this row's single identity key.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PRCalSpecDate")]
	[System.Serializable()]
	public class PRCalSpecDate
	{
		
		private int _Id_PRCalSpecDate;
		
		private System.DateTime _Data;
		
		private string _DayName;
		
		private byte _DayType;
		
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
		
		private System.Nullable<int> _WorkedPeriods;
		
		private System.Nullable<int> _WorkedSeconds;
		
		/// <summary>
		/// Holds the PRCalDayType that is resolved through the composite Id_PRCal/DayType link.
		/// </summary>
		private EntityRef<PRCalDayType> _Ref_PRCalDayType;
		
		public PRCalSpecDate()
		{
			// A default EntityRef holds no entity, so Ref_PRCalDayType reads null until one is
			// assigned or loaded.
			this._Ref_PRCalDayType = default(EntityRef<PRCalDayType>);
		}
		
		public object[] PrimaryKey2
		{
			get
			{
                // Builds a new one-element array on each read; for example, Id_PRCalSpecDate 40
                // gives { 40 }, in the same order as the names in PrimaryKey0.
                object[] pk_array = new object[1];
                pk_array[0] = this.Id_PRCalSpecDate;
                return pk_array;
			}
		}
		
		public static List<string> PrimaryKey0 = new List<string>() { "Id_PRCalSpecDate"};

		
		/// <summary>
		/// IsDbGenerated: the id is not sent on insert and is read back after submit, so new
		/// objects hold 0 until then.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRCalSpecDate", Storage="_Id_PRCalSpecDate", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_PRCalSpecDate
		{
			get
			{
				return this._Id_PRCalSpecDate;
			}
			set
			{
				this._Id_PRCalSpecDate = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Data", Storage="_Data")]
		public System.DateTime Data
		{
			get
			{
				return this._Data;
			}
			set
			{
				this._Data = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DayName", Storage="_DayName")]
		public string DayName
		{
			get
			{
				// Trims on read as well, because loaded rows fill _DayName directly and can carry
				// trailing blanks.
				return this._DayName.TrimEnd();
			}
			set
			{
				this._DayName = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Half of the key that is matched against PRCalDayType.DayType, so it must equal the
		/// DayType of the intended day type under the same Id_PRCal.
		/// </summary>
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
		
		/// <summary>
		/// The first member of ThisKey in the Ref_PRCalDayType link; it is paired by position with
		/// DayType.
		/// </summary>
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
		
		/// <summary>
		/// Computed by the database like WorkedSeconds: a value assigned here is not written, and
		/// the property is refreshed after submit.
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
		/// ThisKey and OtherKey are matched pair by pair in the order listed. Id_PRCal 3 with
		/// DayType 2 selects the PRCalDayType whose Id_PRCal is 3 and whose DayType is 2. The
		/// setter stores the entity and does not change either key property.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrCalSpecDate_PrCalDayType", Storage="_Ref_PRCalDayType", ThisKey="Id_PRCal,DayType", OtherKey="Id_PRCal,DayType", IsForeignKey=true)]
		public PRCalDayType Ref_PRCalDayType
		{
			get
			{
				return this._Ref_PRCalDayType.Entity;
			}
			set
			{
				this._Ref_PRCalDayType.Entity = value;
			}
		}
	}
}
