/*
 * Maps one row of the PRConfigurazione table for LINQ to SQL. The row groups three references to
 * DO rows with the suffixes Att, Tra and Ver, each paired with a GeneraRif flag and a RowFormat
 * byte, plus a PRAttivita code, a PRRisorsa code and the ForzaUnaFasePerBolla flag. The five code
 * properties share one rule: their setters turn a null or empty code into null, so the column
 * stores NULL, and their getters turn a stored null back into an empty string, so none of these
 * five getters returns null. Each code column is the local side of a foreign-key association, and
 * the matching Ref_ property reaches the related entity.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
	
	
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PRConfigurazione")]
	[System.Serializable()]
	public class PRConfigurazione
	{
		
		private int _Id_PRConfigurazione;
		
		private string _Cd_DO_Att;
		
		private string _Cd_DO_Tra;
		
		private string _Cd_DO_Ver;
		
		private string _Cd_PRAttivita;
		
		private string _Cd_PRRisorsa;
		
		private bool _ForzaUnaFasePerBolla;
		
		private bool _GeneraRif_Att;
		
		private bool _GeneraRif_Tra;
		
		private bool _GeneraRif_Ver;
		
		private byte _RowFormat_Att;
		
		private byte _RowFormat_Tra;
		
		private byte _RowFormat_Ver;
		
		/// <summary>
		/// One EntityRef per association; the constructor starts all five empty, and the
		/// DataContext or the Ref_ setters fill them.
		/// </summary>
		private EntityRef<DO> _Ref_DO_Att;
		
		private EntityRef<DO> _Ref_DO_Tra;
		
		private EntityRef<DO> _Ref_DO_Ver;
		
		private EntityRef<PRAttivita> _Ref_PRAttivita;
		
		private EntityRef<PRRisorsa> _Ref_PRRisorsa;
		
		public PRConfigurazione()
		{
			// Each default EntityRef holds no entity, so every Ref_ property reads null until an
			// entity is attached.
			this._Ref_DO_Att = default(EntityRef<DO>);
			this._Ref_DO_Tra = default(EntityRef<DO>);
			this._Ref_DO_Ver = default(EntityRef<DO>);
			this._Ref_PRAttivita = default(EntityRef<PRAttivita>);
			this._Ref_PRRisorsa = default(EntityRef<PRRisorsa>);
		}
		
		public object[] PrimaryKey2
		{
			get
			{
                // Builds a new one-element array on each read; for example, Id_PRConfigurazione 1
                // gives { 1 }, matching the order of PrimaryKey0.
                object[] pk_array = new object[1];
                pk_array[0] = this.Id_PRConfigurazione;
                return pk_array;
			}
		}
		
		public static List<string> PrimaryKey0 = new List<string>() { "Id_PRConfigurazione"};

		
		/// <summary>
		/// IsDbGenerated: the identity is left out of the insert and read back afterwards, so it
		/// stays 0 on unsaved objects.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRConfigurazione", Storage="_Id_PRConfigurazione", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_PRConfigurazione
		{
			get
			{
				return this._Id_PRConfigurazione;
			}
			set
			{
				this._Id_PRConfigurazione = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_DO_Att", Storage="_Cd_DO_Att")]
		public string Cd_DO_Att
		{
			get
			{
				// Returns the stored code unchanged, with no trimming, unlike Cd_PRAttivita and
				// Cd_PRRisorsa. A NULL column reads as an empty string.
				if (this._Cd_DO_Att != null)
				{
					return this._Cd_DO_Att;
				}
				return string.Empty;
			}
			set
			{
				// Empty input becomes null, so '' is stored as NULL and reads back as ''. A
				// non-empty value is stored as given, trailing blanks included.
				this._Cd_DO_Att = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_DO_Tra", Storage="_Cd_DO_Tra")]
		public string Cd_DO_Tra
		{
			get
			{
				if (this._Cd_DO_Tra != null)
				{
					return this._Cd_DO_Tra;
				}
				return string.Empty;
			}
			set
			{
				// Uses the same normalisation as Cd_DO_Att: null or '' is stored as NULL, and
				// other values are kept untrimmed.
				this._Cd_DO_Tra = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_DO_Ver", Storage="_Cd_DO_Ver")]
		public string Cd_DO_Ver
		{
			get
			{
				if (this._Cd_DO_Ver != null)
				{
					return this._Cd_DO_Ver;
				}
				return string.Empty;
			}
			set
			{
				// Uses the same normalisation as Cd_DO_Att.
				this._Cd_DO_Ver = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRAttivita", Storage="_Cd_PRAttivita")]
		public string Cd_PRAttivita
		{
			get
			{
				if (this._Cd_PRAttivita != null)
				{
					// Trims on read too, because loaded rows fill the field directly; a stored 'A1
					// ' reads as 'A1'.
					return this._Cd_PRAttivita.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				// Null or empty becomes NULL; otherwise trailing blanks are dropped, so 'A1  ' is
				// stored as 'A1'. A blank-only value such as '   ' is not empty, so it is stored
				// as '' rather than NULL.
				this._Cd_PRAttivita = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRRisorsa", Storage="_Cd_PRRisorsa")]
		public string Cd_PRRisorsa
		{
			get
			{
				if (this._Cd_PRRisorsa != null)
				{
					return this._Cd_PRRisorsa.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				// Follows the same rule as Cd_PRAttivita, including the case where a blank-only
				// value is stored as ''.
				this._Cd_PRRisorsa = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ForzaUnaFasePerBolla", Storage="_ForzaUnaFasePerBolla")]
		public bool ForzaUnaFasePerBolla
		{
			get
			{
				return this._ForzaUnaFasePerBolla;
			}
			set
			{
				this._ForzaUnaFasePerBolla = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GeneraRif_Att", Storage="_GeneraRif_Att")]
		public bool GeneraRif_Att
		{
			get
			{
				return this._GeneraRif_Att;
			}
			set
			{
				this._GeneraRif_Att = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GeneraRif_Tra", Storage="_GeneraRif_Tra")]
		public bool GeneraRif_Tra
		{
			get
			{
				return this._GeneraRif_Tra;
			}
			set
			{
				this._GeneraRif_Tra = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="GeneraRif_Ver", Storage="_GeneraRif_Ver")]
		public bool GeneraRif_Ver
		{
			get
			{
				return this._GeneraRif_Ver;
			}
			set
			{
				this._GeneraRif_Ver = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RowFormat_Att", Storage="_RowFormat_Att")]
		public byte RowFormat_Att
		{
			get
			{
				return this._RowFormat_Att;
			}
			set
			{
				this._RowFormat_Att = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RowFormat_Tra", Storage="_RowFormat_Tra")]
		public byte RowFormat_Tra
		{
			get
			{
				return this._RowFormat_Tra;
			}
			set
			{
				this._RowFormat_Tra = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="RowFormat_Ver", Storage="_RowFormat_Ver")]
		public byte RowFormat_Ver
		{
			get
			{
				return this._RowFormat_Ver;
			}
			set
			{
				this._RowFormat_Ver = value;
			}
		}
		
		/// <summary>
		/// The local Cd_DO_Att is matched to DO.Cd_DO. Because an empty code is stored as NULL, a
		/// code that was never set matches no DO row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrConfigurazione_DO_ATT", Storage="_Ref_DO_Att", ThisKey="Cd_DO_Att", OtherKey="Cd_DO", IsForeignKey=true)]
		public DO Ref_DO_Att
		{
			get
			{
				return this._Ref_DO_Att.Entity;
			}
			set
			{
				this._Ref_DO_Att.Entity = value;
			}
		}
		
		/// <summary>
		/// Uses the same pattern, matching Cd_DO_Tra to DO.Cd_DO.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrConfigurazione_DO_TRA", Storage="_Ref_DO_Tra", ThisKey="Cd_DO_Tra", OtherKey="Cd_DO", IsForeignKey=true)]
		public DO Ref_DO_Tra
		{
			get
			{
				return this._Ref_DO_Tra.Entity;
			}
			set
			{
				this._Ref_DO_Tra.Entity = value;
			}
		}
		
		/// <summary>
		/// Uses the same pattern, matching Cd_DO_Ver to DO.Cd_DO.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrConfigurazione_DO_VER", Storage="_Ref_DO_Ver", ThisKey="Cd_DO_Ver", OtherKey="Cd_DO", IsForeignKey=true)]
		public DO Ref_DO_Ver
		{
			get
			{
				return this._Ref_DO_Ver.Entity;
			}
			set
			{
				this._Ref_DO_Ver.Entity = value;
			}
		}
		
		/// <summary>
		/// Cd_PRAttivita is matched to PRAttivita.Cd_PRAttivita. The setter stores the entity in
		/// the EntityRef and does not change the code property.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrConfigurazione_PRAttivita", Storage="_Ref_PRAttivita", ThisKey="Cd_PRAttivita", OtherKey="Cd_PRAttivita", IsForeignKey=true)]
		public PRAttivita Ref_PRAttivita
		{
			get
			{
				return this._Ref_PRAttivita.Entity;
			}
			set
			{
				this._Ref_PRAttivita.Entity = value;
			}
		}
		
		/// <summary>
		/// Cd_PRRisorsa is matched to PRRisorsa.Cd_PRRisorsa. As with the other Ref_ setters,
		/// assigning an entity leaves the code property as it is.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrConfigurazione_PRRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		public PRRisorsa Ref_PRRisorsa
		{
			get
			{
				return this._Ref_PRRisorsa.Entity;
			}
			set
			{
				this._Ref_PRRisorsa.Entity = value;
			}
		}
	}
}
