/*
 * Maps a PRRisorsaLink row for LINQ to SQL that joins two PRRisorsa rows. Cd_PRRisorsa_C and
 * Cd_PRRisorsa_P are each matched against Cd_PRRisorsa of the PRRisorsa table through their own
 * association. The row also carries four decimal columns whose names begin with Fatt and an int
 * Sequenza, all passed through unchanged. PrimaryKey2 pairs the key value with the column name
 * listed at the same index in PrimaryKey0.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PRRisorsaLink")]
	public class PRRisorsaLink 
	{
		private int _Id_PRRisorsaLink;
		private string _Cd_PRRisorsa_C;
		private string _Cd_PRRisorsa_P;
		/// <summary>
		/// These decimals default to 0 and have no range check, so any value, including a negative
		/// one, is stored as given.
		/// </summary>
		private decimal _FattAttesa;
		private decimal _FattAttrezzaggio;
		private decimal _FattCoda;
		private decimal _FattEsecuzione;
		private string _NotePrRisorsaLink;
		private int _Sequenza;
     
      /// <summary>
      /// Each read returns a new one-element array holding Id_PRRisorsaLink.
      /// </summary>
      public object[] PrimaryKey2
      {
         get
         {
            object[] key = new object[1];
				key[0] = this.Id_PRRisorsaLink;
            return key;
         }
      }
      /// <summary>
      /// The database fills this on insert, because the column is IsDbGenerated.
      /// </summary>
      [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRRisorsaLink", Storage="_Id_PRRisorsaLink", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_PRRisorsaLink
		{
			get
			{
				return this._Id_PRRisorsaLink;
			}
			set
			{
				this._Id_PRRisorsaLink = value;
			}
		}
		
		/// <summary>
		/// Both the _C and _P codes call TrimEnd without a null check, so each must be set before
		/// being read. Each code is the key for its own association to PRRisorsa.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRRisorsa_C", Storage="_Cd_PRRisorsa_C")]
		public string Cd_PRRisorsa_C
		{
			get
			{
				return this._Cd_PRRisorsa_C.TrimEnd();
			}
			set
			{
				this._Cd_PRRisorsa_C = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRRisorsa_P", Storage="_Cd_PRRisorsa_P")]
		public string Cd_PRRisorsa_P
		{
			get
			{
				return this._Cd_PRRisorsa_P.TrimEnd();
			}
			set
			{
				this._Cd_PRRisorsa_P = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattAttesa", Storage="_FattAttesa")]
		public decimal FattAttesa
		{
			get
			{
				return this._FattAttesa;
			}
			set
			{
				this._FattAttesa = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattAttrezzaggio", Storage="_FattAttrezzaggio")]
		public decimal FattAttrezzaggio
		{
			get
			{
				return this._FattAttrezzaggio;
			}
			set
			{
				this._FattAttrezzaggio = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattCoda", Storage="_FattCoda")]
		public decimal FattCoda
		{
			get
			{
				return this._FattCoda;
			}
			set
			{
				this._FattCoda = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattEsecuzione", Storage="_FattEsecuzione")]
		public decimal FattEsecuzione
		{
			get
			{
				return this._FattEsecuzione;
			}
			set
			{
				this._FattEsecuzione = value;
			}
		}

        /// <summary>
        /// Empty or null input is stored as null and read back as String.Empty; other text loses
        /// its trailing blanks.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "NotePrRisorsaLink", Storage = "_NotePrRisorsaLink")]
        public string NotePrRisorsaLink
        {
            get
            {
                if(this._NotePrRisorsaLink != null)
				    return this._NotePrRisorsaLink.TrimEnd();
                return String.Empty;
            }
            set
            {
                this._NotePrRisorsaLink = ((string.IsNullOrEmpty(value) ? null : value.TrimEnd()));
            }
        }

		/// <summary>
		/// A plain int that defaults to 0, with no ordering or uniqueness enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sequenza", Storage="_Sequenza")]
		public int Sequenza
		{
			get
			{
				return this._Sequenza;
			}
			set
			{
				this._Sequenza = value;
			}
		}
		
		/// <summary>
		/// Ref_PRRisorsa_C and Ref_PRRisorsa_P both target PRRisorsa, so each needs its own
		/// EntityRef field and association name to keep the two links apart. When both codes are
		/// equal, the two links resolve to the same PRRisorsa row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRisorsaLink_PRRisorsa_C", Storage="_Ref_PRRisorsa_C", ThisKey="Cd_PRRisorsa_C", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		public PRRisorsa Ref_PRRisorsa_C
		{
			get
			{
				return this._Ref_PRRisorsa_C.Entity;
			}
			set
			{
				this._Ref_PRRisorsa_C.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRisorsaLink_PRRisorsa_P", Storage="_Ref_PRRisorsa_P", ThisKey="Cd_PRRisorsa_P", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
		public PRRisorsa Ref_PRRisorsa_P
		{
			get
			{
				return this._Ref_PRRisorsa_P.Entity;
			}
			set
			{
				this._Ref_PRRisorsa_P.Entity = value;
			}
		}

		/// <summary>
		/// Both references start empty until an entity is assigned or loaded.
		/// </summary>
		private EntityRef<PRRisorsa> _Ref_PRRisorsa_C = default(EntityRef<PRRisorsa>);
		private EntityRef<PRRisorsa> _Ref_PRRisorsa_P = default(EntityRef<PRRisorsa>);
		
		public PRRisorsaLink()
		{
		}
		
        public static List<string> PrimaryKey0 = new List<string>() { 
							"Id_PRRisorsaLink"};
	}
}
