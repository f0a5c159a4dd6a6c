/*
 * Maps one row of the LSSCCFARGruppo table for LINQ to SQL. The row is keyed by two DateTime
 * columns plus the Cd_ARGruppo and Cd_CF codes, and it holds notes, two trimmed text columns, and
 * references to a CF row and to three ARGruppo levels. The data context works on the private
 * fields named by each Storage setting, and the properties apply the string rules. Cd_ARGruppo2,
 * Cd_ARGruppo3 and Note turn empty into null on write and null into empty on read, while
 * Provvigione and Sconto only trim.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq.Expressions;
namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Data.Linq.Mapping.TableAttribute(Name="LSSCCFARGruppo")]
	[Serializable()]
	public class LSSCCFARGruppo
	{
		/// <summary>
		/// Holds one element: the four key column names joined by commas into a single string, in
		/// the order PrimaryKey2 uses.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>(new string[]{
            "AData,Cd_ARGruppo,Cd_CF,DaData"});
		/// <summary>
		/// Builds a fresh array from the current property values on every read.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				return (new object[]{
						this.AData,
						this.Cd_ARGruppo,
						this.Cd_CF,
						this.DaData});
			}
		}
		
		private System.DateTime _AData;
		
		private string _Cd_ARGruppo;
		
		private string _Cd_CF;
		
		private System.DateTime _DaData;
		
		private System.Guid _Ud_LSScCFARGruppo;
		
		private string _Cd_ARGruppo1;
		
		private string _Cd_ARGruppo2;
		
		private string _Cd_ARGruppo3;
		
		private string _Note;
		
		private string _Provvigione;
		
		private string _Sconto;
		
		private EntityRef<ARGruppo1> _Ref_ARGruppo1;
		
		private EntityRef<ARGruppo2> _Ref_ARGruppo2;
		
		private EntityRef<ARGruppo3> _Ref_ARGruppo3;
		
		private EntityRef<CF> _Ref_CF;
		
		public LSSCCFARGruppo()
		{
			// Each reference starts as the default struct, holding no entity, so its getter
			// returns null until one is assigned or loaded.
			this._Ref_ARGruppo1 = default(EntityRef<ARGruppo1>);
			this._Ref_ARGruppo2 = default(EntityRef<ARGruppo2>);
			this._Ref_ARGruppo3 = default(EntityRef<ARGruppo3>);
			this._Ref_CF = default(EntityRef<CF>);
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
		/// The database supplies this key on insert, and LINQ to SQL copies the stored value back
		/// into _Cd_ARGruppo.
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
		
		/// <summary>
		/// Part of the key, stored and returned exactly as given with no trimming or null mapping,
		/// so "C1" and "C1 " are different values here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF", Name="Cd_CF", IsPrimaryKey=true)]
		public string Cd_CF
		{
			get
			{
				return this._Cd_CF;
			}
			set
			{
				this._Cd_CF = value;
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
		/// Filled by the database on insert and read back; it is not sent in the INSERT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ud_LSScCFARGruppo", Name="Ud_LSScCFARGruppo", IsDbGenerated=true)]
		public System.Guid Ud_LSScCFARGruppo
		{
			get
			{
				return this._Ud_LSScCFARGruppo;
			}
			set
			{
				this._Ud_LSScCFARGruppo = value;
			}
		}
		
		/// <summary>
		/// The level-one code passes through unchanged, so an empty string stays empty instead of
		/// becoming null as Cd_ARGruppo2 and Cd_ARGruppo3 do.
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
			// Null or empty input is stored as null, so the column is written as NULL, and null
			// reads back as string.Empty; Cd_ARGruppo3 follows the same rule.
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
				// Only-space input is not empty, so it is trimmed and stored as "" rather than
				// null; "abc  " is stored as "abc".
				this._Note = string.IsNullOrEmpty(value) ? null : value.TrimEnd((char[])null);
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", Name="Provvigione")]
		public string Provvigione
		{
			get
			{
				// Trims trailing white space in both directions, with no mapping between null and
				// empty, unlike Note; Sconto behaves the same.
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScCFARGruppo_ARGruppo1", Storage="_Ref_ARGruppo1", ThisKey="Cd_ARGruppo1", OtherKey="Cd_ARGruppo1", IsForeignKey=true)]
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
		/// Joined on Cd_ARGruppo1 and Cd_ARGruppo2 together, so a level-two row is found only
		/// beneath its own level-one code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScCFARGruppo_ARGruppo2", Storage="_Ref_ARGruppo2", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2", IsForeignKey=true)]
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
		/// Requires all three level codes, extending the Ref_ARGruppo2 chain by Cd_ARGruppo3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScCFARGruppo_ARGruppo3", Storage="_Ref_ARGruppo3", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", IsForeignKey=true)]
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
		
		/// <summary>
		/// Joined on Cd_CF, which is also part of the primary key. The setter swaps only the held
		/// entity and never changes Cd_CF.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_LSScCFARGruppo_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				this._Ref_CF.Entity = value;
			}
		}
	}
}
