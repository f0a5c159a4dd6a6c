/*
 * Maps one row of the LSSCCFGruppoARGruppo table for LINQ to SQL. The row is keyed by two DateTime
 * columns plus the Cd_ARGruppo and Cd_CFGruppo codes, both marked as filled in by the database. It
 * carries decimal, bool, byte and text columns and references to three ARGruppo levels, three
 * CFGruppo levels and a VL row. The data context reads and writes the private fields named in each
 * Storage setting, while callers use the properties. Optional codes and Note store null for empty
 * and return empty for null, Provvigione and Sconto only trim, and Cd_ARGruppo1 passes through
 * unchanged. Each group hierarchy is joined on growing sets of its level codes.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="LSSCCFGruppoARGruppo")]
	[Serializable()]
	public class LSSCCFGruppoARGruppo
	{
		/// <summary>
		/// Holds one element: the four key column names joined by commas into a single string,
		/// matching the order of PrimaryKey2.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[]{
            "AData,Cd_ARGruppo,Cd_CFGruppo,DaData"});
		/// <summary>
		/// Returns a new array of the current key values each time it is read, in the order AData,
		/// Cd_ARGruppo, Cd_CFGruppo, DaData.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				return (new object[]{
						this.AData,
						this.Cd_ARGruppo,
						this.Cd_CFGruppo,
						this.DaData});
			}
		}
		
		private System.DateTime _AData;
		
		private string _Cd_ARGruppo;
		
		private string _Cd_CFGruppo;
		
		private System.DateTime _DaData;
		
		private System.Guid _Ud_LSScCFGruppoARGruppo;
		
		private string _Cd_ARGruppo1;
		
		private string _Cd_ARGruppo2;
		
		private string _Cd_ARGruppo3;
		
		private string _Cd_CFGruppo1;
		
		private string _Cd_CFGruppo2;
		
		private string _Cd_CFGruppo3;
		
		private string _Cd_VL;
		
		private bool _Ivato;
		
		private string _Note;
		
		private decimal _Prezzo;
		
		private string _Provvigione;
		
		private string _Sconto;
		
		private byte _Tipo;
		
		/// <summary>
		/// Backing storage for the seven Ref_ properties, named by the Storage setting of each
		/// association attribute.
		/// </summary>
		private EntityRef<ARGruppo1> _Ref_ARGruppo1;
		
		private EntityRef<ARGruppo2> _Ref_ARGruppo2;
		
		private EntityRef<ARGruppo3> _Ref_ARGruppo3;
		
		private EntityRef<CFGruppo1> _Ref_CFGruppo1;
		
		private EntityRef<CFGruppo2> _Ref_CFGruppo2;
		
		private EntityRef<CFGruppo3> _Ref_CFGruppo3;
		
		private EntityRef<VL> _Ref_VL;
		
		public LSSCCFGruppoARGruppo()
		{
			// Every reference starts as the default struct with no entity, so each Ref_ getter
			// returns null until an entity is assigned or the data context supplies one.
			this._Ref_ARGruppo1 = default(EntityRef<ARGruppo1>);
			this._Ref_ARGruppo2 = default(EntityRef<ARGruppo2>);
			this._Ref_ARGruppo3 = default(EntityRef<ARGruppo3>);
			this._Ref_CFGruppo1 = default(EntityRef<CFGruppo1>);
			this._Ref_CFGruppo2 = default(EntityRef<CFGruppo2>);
			this._Ref_CFGruppo3 = default(EntityRef<CFGruppo3>);
			this._Ref_VL = default(EntityRef<VL>);
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AData", Name="AData", IsPrimaryKey=true)]
		public System.DateTime AData
		{
			get
			{
				return this._AData;
			}
			set
			{
				this._AData = value;
			}
		}
		
		/// <summary>
		/// Marked database-generated, so after insert LINQ to SQL overwrites _Cd_ARGruppo with the
		/// stored value; Cd_CFGruppo below is handled the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo", Name="Cd_ARGruppo", IsPrimaryKey=true, IsDbGenerated=true)]
		public string Cd_ARGruppo
		{
			get
			{
				return this._Cd_ARGruppo;
			}
			set
			{
				this._Cd_ARGruppo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFGruppo", Name="Cd_CFGruppo", IsPrimaryKey=true, IsDbGenerated=true)]
		public string Cd_CFGruppo
		{
			get
			{
				return this._Cd_CFGruppo;
			}
			set
			{
				this._Cd_CFGruppo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaData", Name="DaData", IsPrimaryKey=true)]
		public System.DateTime DaData
		{
			get
			{
				return this._DaData;
			}
			set
			{
				this._DaData = value;
			}
		}
		
		/// <summary>
		/// Produced by the database on insert and copied back afterwards; a value set in code is
		/// not sent in the INSERT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_LSScCFGruppoARGruppo", Name="Ud_LSScCFGruppoARGruppo", IsDbGenerated=true)]
		public System.Guid Ud_LSScCFGruppoARGruppo
		{
			get
			{
				return this._Ud_LSScCFGruppoARGruppo;
			}
			set
			{
				this._Ud_LSScCFGruppoARGruppo = value;
			}
		}
		
		/// <summary>
		/// Stored as given, so an empty string stays empty here. The other five group codes instead
		/// turn empty into null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo1", Name="Cd_ARGruppo1")]
		public string Cd_ARGruppo1
		{
			get
			{
				return this._Cd_ARGruppo1;
			}
			set
			{
				this._Cd_ARGruppo1 = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo2", Name="Cd_ARGruppo2")]
		public string Cd_ARGruppo2
		{
			// Null or empty input is stored as null, so the column is written as NULL, and the
			// getter hands back string.Empty for null; setting "" therefore reads back as "".
			get
			{
				if (this._Cd_ARGruppo2 != null)
					return this._Cd_ARGruppo2;
				return string.Empty;
			}
			set
			{
				this._Cd_ARGruppo2 = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo3", Name="Cd_ARGruppo3")]
		public string Cd_ARGruppo3
		{
			get
			{
				if (this._Cd_ARGruppo3 != null)
					return this._Cd_ARGruppo3;
				return string.Empty;
			}
			set
			{
				this._Cd_ARGruppo3 = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		/// <summary>
		/// Same null mapping as the AR codes. Cd_CFGruppo1 takes part in all three CFGruppo joins,
		/// so a blank value leaves each of them without a level-one key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFGruppo1", Name="Cd_CFGruppo1")]
		public string Cd_CFGruppo1
		{
			get
			{
				if (this._Cd_CFGruppo1 != null)
					return this._Cd_CFGruppo1;
				return string.Empty;
			}
			set
			{
				this._Cd_CFGruppo1 = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFGruppo2", Name="Cd_CFGruppo2")]
		public string Cd_CFGruppo2
		{
			get
			{
				if (this._Cd_CFGruppo2 != null)
					return this._Cd_CFGruppo2;
				return string.Empty;
			}
			set
			{
				this._Cd_CFGruppo2 = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFGruppo3", Name="Cd_CFGruppo3")]
		public string Cd_CFGruppo3
		{
			get
			{
				if (this._Cd_CFGruppo3 != null)
					return this._Cd_CFGruppo3;
				return string.Empty;
			}
			set
			{
				this._Cd_CFGruppo3 = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		/// <summary>
		/// Optional code for the VL join, blank in code and NULL in the column when unset.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VL", Name="Cd_VL")]
		public string Cd_VL
		{
			get
			{
				if (this._Cd_VL != null)
					return this._Cd_VL;
				return string.Empty;
			}
			set
			{
				this._Cd_VL = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
		/// <summary>
		/// Plain flag with no conversion in either direction.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ivato", Name="Ivato")]
		public bool Ivato
		{
			get
			{
				return this._Ivato;
			}
			set
			{
				this._Ivato = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note", Name="Note")]
		public string Note
		{
			get
			{
				if (this._Note != null)
					return this._Note.TrimEnd((char[])null);
				return string.Empty;
			}
			set
			{
				// Input made only of spaces is not empty, so it is trimmed to "" and stored as an
				// empty string rather than null.
				this._Note = string.IsNullOrEmpty(value) ? null : value.TrimEnd((char[])null);
			}
		}
		
		/// <summary>
		/// Passed through unchanged, with no rounding or range check.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Prezzo", Name="Prezzo")]
		public decimal Prezzo
		{
			get
			{
				return this._Prezzo;
			}
			set
			{
				this._Prezzo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", Name="Provvigione")]
		public string Provvigione
		{
			get
			{
				// Trims trailing white space in both directions with no mapping between null and
				// empty, so "x  " is stored as "x"; Sconto below behaves the same.
				return this._Provvigione.TrimEnd((char[])null);
			}
			set
			{
				this._Provvigione = value.TrimEnd((char[])null);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto", Name="Sconto")]
		public string Sconto
		{
			get
			{
				return this._Sconto.TrimEnd((char[])null);
			}
			set
			{
				this._Sconto = value.TrimEnd((char[])null);
			}
		}
		
		/// <summary>
		/// A byte, so only 0 to 255 can be held.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Tipo", Name="Tipo")]
		public byte Tipo
		{
			get
			{
				return this._Tipo;
			}
			set
			{
				this._Tipo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScCFGruppoARGruppo_ARGruppo1", Storage="_Ref_ARGruppo1", ThisKey="Cd_ARGruppo1", OtherKey="Cd_ARGruppo1", IsForeignKey=true)]
		public ARGruppo1 Ref_ARGruppo1
		{
			get
			{
				return this._Ref_ARGruppo1.Entity;
			}
			set
			{
				this._Ref_ARGruppo1.Entity = value;
			}
		}
		
		/// <summary>
		/// The join mixes Cd_ARGruppo1, which is kept as given, with Cd_ARGruppo2, which is null
		/// when blank. A level-two row is found only under its own level-one code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScCFGruppoARGruppo_ARGruppo2", Storage="_Ref_ARGruppo2", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2", IsForeignKey=true)]
		public ARGruppo2 Ref_ARGruppo2
		{
			get
			{
				return this._Ref_ARGruppo2.Entity;
			}
			set
			{
				this._Ref_ARGruppo2.Entity = value;
			}
		}
		
		/// <summary>
		/// Needs all three AR level codes to match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScCFGruppoARGruppo_ARGruppo3", Storage="_Ref_ARGruppo3", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", IsForeignKey=true)]
		public ARGruppo3 Ref_ARGruppo3
		{
			get
			{
				return this._Ref_ARGruppo3.Entity;
			}
			set
			{
				this._Ref_ARGruppo3.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScCFGruppoARGruppo_CFGruppo1", Storage="_Ref_CFGruppo1", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1", IsForeignKey=true)]
		public CFGruppo1 Ref_CFGruppo1
		{
			get
			{
				return this._Ref_CFGruppo1.Entity;
			}
			set
			{
				this._Ref_CFGruppo1.Entity = value;
			}
		}
		
		/// <summary>
		/// Matched on the first two CF level codes, so a level-two row is found only beneath its
		/// own level-one code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScCFGruppoARGruppo_CFGruppo2", Storage="_Ref_CFGruppo2", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2", IsForeignKey=true)]
		public CFGruppo2 Ref_CFGruppo2
		{
			get
			{
				return this._Ref_CFGruppo2.Entity;
			}
			set
			{
				this._Ref_CFGruppo2.Entity = value;
			}
		}
		
		/// <summary>
		/// Needs all three CF level codes, extending the chain used by Ref_CFGruppo2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScCFGruppoARGruppo_CFGruppo3", Storage="_Ref_CFGruppo3", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", IsForeignKey=true)]
		public CFGruppo3 Ref_CFGruppo3
		{
			get
			{
				return this._Ref_CFGruppo3.Entity;
			}
			set
			{
				this._Ref_CFGruppo3.Entity = value;
			}
		}
		
		/// <summary>
		/// Joined on Cd_VL; the setter replaces only the held entity and leaves Cd_VL as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScCFGruppoARGruppo_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL
		{
			get
			{
				return this._Ref_VL.Entity;
			}
			set
			{
				this._Ref_VL.Entity = value;
			}
		}
	}
}
