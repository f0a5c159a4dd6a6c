/*
 * Maps one row of the LSSCARCFGruppo table for LINQ to SQL. The row is keyed by two DateTime
 * columns plus the Cd_AR and Cd_CFCFGruppo codes, and it carries decimal, bool, byte and text
 * columns and five foreign-key references. The data context reads and writes the private fields
 * named in each Storage setting, while callers go through the properties, which normalise strings.
 * Optional codes turn empty into null on write and null into empty on read, and several columns
 * trim trailing white space. The three CFGruppo references are matched on growing sets of the
 * group codes.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="LSSCARCFGruppo")]
	[Serializable()]
	public class LSSCARCFGruppo
	{
		/// <summary>
		/// Holds one element: the four key column names joined by commas into a single string, in
		/// the same order that PrimaryKey2 returns the values.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[]{
            "AData,Cd_AR,Cd_CFCFGruppo,DaData"});
		/// <summary>
		/// Builds a new array on each read from the current property values, so Cd_AR comes back
		/// trimmed.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				return (new object[]{
						this.AData,
						this.Cd_AR,
						this.Cd_CFCFGruppo,
						this.DaData});
			}
		}
		
		private System.DateTime _AData;
		
		private string _Cd_AR;
		
		private string _Cd_CFCFGruppo;
		
		private System.DateTime _DaData;
		
		private System.Guid _Ud_LSScARCFGruppo;
		
		private string _Cd_CF;
		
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
		/// Backing storage for the Ref_ properties; each association attribute points its Storage
		/// at one of these.
		/// </summary>
		private EntityRef<AR> _Ref_AR;
		
		private EntityRef<CFGruppo1> _Ref_CFGruppo1;
		
		private EntityRef<CFGruppo2> _Ref_CFGruppo2;
		
		private EntityRef<CFGruppo3> _Ref_CFGruppo3;
		
		private EntityRef<VL> _Ref_VL;
		
		public LSSCARCFGruppo()
		{
			// Each reference starts as the default struct, which holds no entity, so the Ref_
			// getters return null until an entity is assigned or supplied by the data context.
			this._Ref_AR = default(EntityRef<AR>);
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AR", Name="Cd_AR", IsPrimaryKey=true)]
		public string Cd_AR
		{
			// The data context fills _Cd_AR through its Storage field without calling the setter,
			// so trailing white space is trimmed on read as well as on write; a stored "A01  "
			// reads as "A01".
			get
			{
				return this._Cd_AR.TrimEnd((char[])null);
			}
			set
			{
				this._Cd_AR = value.TrimEnd((char[])null);
			}
		}
		
		/// <summary>
		/// The database supplies this key value on insert and LINQ to SQL reads it back afterwards,
		/// so a value set here before insert is not the one stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFCFGruppo", Name="Cd_CFCFGruppo", IsPrimaryKey=true, IsDbGenerated=true)]
		public string Cd_CFCFGruppo
		{
			get
			{
				return this._Cd_CFCFGruppo;
			}
			set
			{
				this._Cd_CFCFGruppo = value;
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
		/// Generated by the database; LINQ to SQL leaves it out of the INSERT and copies the stored
		/// value back into _Ud_LSScARCFGruppo.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_LSScARCFGruppo", Name="Ud_LSScARCFGruppo", IsDbGenerated=true)]
		public System.Guid Ud_LSScARCFGruppo
		{
			get
			{
				return this._Ud_LSScARCFGruppo;
			}
			set
			{
				this._Ud_LSScARCFGruppo = value;
			}
		}
		
		/// <summary>
		/// Optional code. The setter stores null for null or empty input, so the column is written
		/// as NULL, and the getter turns null back into string.Empty. Callers never see null, and
		/// setting "" reads back as "". Cd_CFGruppo1, Cd_CFGruppo2, Cd_CFGruppo3 and Cd_VL follow
		/// the same rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF", Name="Cd_CF")]
		public string Cd_CF
		{
			get
			{
				if (this._Cd_CF != null)
					return this._Cd_CF;
				return string.Empty;
			}
			set
			{
				this._Cd_CF = string.IsNullOrEmpty(value) ? null : value;
			}
		}
		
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
				// A value of only spaces is not empty, so it is trimmed to "" and stored as an
				// empty string rather than null; "note  " is stored as "note".
				this._Note = string.IsNullOrEmpty(value) ? null : value.TrimEnd((char[])null);
			}
		}
		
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
		
		/// <summary>
		/// Unlike Note, there is no mapping between null and empty here; both directions only trim
		/// trailing white space, so "x " becomes "x". Sconto below works the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", Name="Provvigione")]
		public string Provvigione
		{
			get
			{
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
		/// A byte, so only values 0 to 255 fit.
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
		
		/// <summary>
		/// Joined on Cd_AR. The setter only replaces the held entity and leaves Cd_AR as it is, so
		/// the caller keeps the key and the reference in step.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScARCFGruppo_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
		public AR Ref_AR
		{
			get
			{
				return this._Ref_AR.Entity;
			}
			set
			{
				this._Ref_AR.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScARCFGruppo_CFGruppo1", Storage="_Ref_CFGruppo1", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1", IsForeignKey=true)]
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
		/// Matched on Cd_CFGruppo1 and Cd_CFGruppo2 together, so a level-two row is found only
		/// under its own level-one code. A blank Cd_CFGruppo2 is stored as null and gives this join
		/// no key value.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScARCFGruppo_CFGruppo2", Storage="_Ref_CFGruppo2", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2", IsForeignKey=true)]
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
		/// Needs all three group codes to match, which extends the chain used by Ref_CFGruppo2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScARCFGruppo_CFGruppo3", Storage="_Ref_CFGruppo3", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", IsForeignKey=true)]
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
		/// Joined on Cd_VL, which holds null when blank; assigning here does not change Cd_VL.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScARCFGruppo_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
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
