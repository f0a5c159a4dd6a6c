/*
 * Maps a PRTRAttivita row for LINQ to SQL. The row is tied to a PRBLAttivita by Id_PRBLAttivita
 * and to a PRRisorsa by Cd_PRRisorsa, and optionally to a DOTes row by Id_DOTes_Ddt. Column
 * properties read and write the private fields named by their Storage attributes, and three Ref_
 * properties wrap EntityRef fields resolved through those keys. PrimaryKey2 and the static
 * PrimaryKey0 give the key value and the column name at matching positions.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PRTRAttivita")]
	public class PRTRAttivita 
	{
		private int _Id_PRTRAttivita;
		private string _Cd_PRRisorsa;
		private System.DateTime _Data;
		private System.Nullable<int> _Id_DOTes_Ddt;
		private int _Id_PRBLAttivita;
		private string _NotePRTRAttivita;
		private decimal _Quantita;
		private bool _UltimoTR;
     
      /// <summary>
      /// Each read returns a new one-element array holding Id_PRTRAttivita.
      /// </summary>
      public object[] PrimaryKey2
      {
         get
         {
            object[] key = new object[1];
				key[0] = this.Id_PRTRAttivita;
            return key;
         }
      }
      /// <summary>
      /// The database assigns this value on insert, because the column is IsDbGenerated.
      /// </summary>
      [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRTRAttivita", Storage="_Id_PRTRAttivita", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_PRTRAttivita
		{
			get
			{
				return this._Id_PRTRAttivita;
			}
			set
			{
				this._Id_PRTRAttivita = value;
			}
		}
		
		/// <summary>
		/// TrimEnd is called on both sides without a null check, so this code needs a value before
		/// it is read and must not be assigned null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PRRisorsa", Storage="_Cd_PRRisorsa")]
		public string Cd_PRRisorsa
		{
			get
			{
				return this._Cd_PRRisorsa.TrimEnd();
			}
			set
			{
				this._Cd_PRRisorsa = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// An unset Data reads as DateTime.MinValue, since DateTime cannot be null.
		/// </summary>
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

        /// <summary>
        /// Null means there is no linked DOTes row. When set, Ref_DOTes_Ddt matches this value
        /// against the Id_DOTes column.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Id_DOTes_Ddt", Storage = "_Id_DOTes_Ddt")]
        public System.Nullable<int> Id_DOTes_Ddt
		{
			get
			{
				return this._Id_DOTes_Ddt;
			}
			set
			{
				this._Id_DOTes_Ddt = value;
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Id_PRBLAttivita", Storage = "_Id_PRBLAttivita")]
        public int Id_PRBLAttivita
		{
			get
			{
				return this._Id_PRBLAttivita;
			}
			set
			{
				this._Id_PRBLAttivita = value;
			}
		}

        /// <summary>
        /// Empty or null input is stored as null and read back as String.Empty. Other text loses
        /// its trailing blanks, so "x  " becomes "x".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "NotePRTRAttivita", Storage = "_NotePRTRAttivita")]
        public string NotePRTRAttivita
		{
			get
			{
                if(this._NotePRTRAttivita != null)
				    return this._NotePRTRAttivita.TrimEnd();
                return String.Empty;
			}
			set
			{
				this._NotePRTRAttivita = ((string.IsNullOrEmpty(value) ? null : value.TrimEnd()));
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Quantita", Storage="_Quantita")]
		public decimal Quantita
		{
			get
			{
				return this._Quantita;
			}
			set
			{
				this._Quantita = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UltimoTR", Storage="_UltimoTR")]
		public bool UltimoTR
		{
			get
			{
				return this._UltimoTR;
			}
			set
			{
				this._UltimoTR = value;
			}
		}
		
		/// <summary>
		/// ThisKey and OtherKey carry different names here (Id_DOTes_Ddt against Id_DOTes), so
		/// renaming either member means updating this attribute string too.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrTRAttivita_DoTes_DDT", Storage="_Ref_DOTes_Ddt", ThisKey="Id_DOTes_Ddt", OtherKey="Id_DOTes", IsForeignKey=true)]
		public DOTes Ref_DOTes_Ddt
		{
			get
			{
				return this._Ref_DOTes_Ddt.Entity;
			}
			set
			{
				this._Ref_DOTes_Ddt.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrTRAttivita_BLAttivita", Storage="_Ref_PRBLAttivita", ThisKey="Id_PRBLAttivita", OtherKey="Id_PRBLAttivita", IsForeignKey=true)]
		public PRBLAttivita Ref_PRBLAttivita
		{
			get
			{
				return this._Ref_PRBLAttivita.Entity;
			}
			set
			{
				this._Ref_PRBLAttivita.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrTRAttivita_PRRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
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

		/// <summary>
		/// Each reference starts empty until an entity is assigned or loaded.
		/// </summary>
		private EntityRef<DOTes> _Ref_DOTes_Ddt = default(EntityRef<DOTes>);
		private EntityRef<PRBLAttivita> _Ref_PRBLAttivita = default(EntityRef<PRBLAttivita>);
		private EntityRef<PRRisorsa> _Ref_PRRisorsa = default(EntityRef<PRRisorsa>);
		
		public PRTRAttivita()
		{
		}
		
        /// <summary>
        /// This static list is shared by all instances; its name at index 0 matches the value at
        /// index 0 of PrimaryKey2.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>() { 
							"Id_PRTRAttivita"};
	}
}
