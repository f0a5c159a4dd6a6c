/*
 * Maps one row of the PRRLAttivita table for LINQ to SQL. Each column property keeps its value in
 * the private field named by its Storage attribute, and each Ref_ property wraps an EntityRef that
 * is resolved by matching key columns. Most code and note columns are normalised on both sides:
 * setters turn null or empty into null and trim trailing blanks, and getters turn null back into
 * String.Empty. Two associations point back into this same table through Id_PRRLAttivita.
 * PrimaryKey2 returns the key value, and the static PrimaryKey0 lists the key column name at the
 * same index.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Linq;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	/// <summary>
	/// There is a public parameterless constructor and settable mapped properties, so LINQ to SQL
	/// can create instances when it materialises rows.
	/// </summary>
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="PRRLAttivita")]
	public class PRRLAttivita 
	{
		/// <summary>
		/// The column is marked IsDbGenerated, so the database assigns the value on insert; until
		/// then it holds the default 0.
		/// </summary>
		private int _Id_PRRLAttivita;
		/// <summary>
		/// These fields hold the raw column values. The mappings name them as Storage, so values
		/// loaded from the database bypass the trimming setters and may keep trailing blanks until
		/// a getter trims them.
		/// </summary>
		private string _Cd_AR;
		private string _Cd_ARLotto;
		private string _Cd_Operatore;
		private string _Cd_PRCausaleFermo;
		private string _Cd_PRRisorsa;
		private System.DateTime _DataOra;
		/// <summary>
		/// Both XElement fields hold XML column content as a tree with no normalisation, so null
		/// stays null.
		/// </summary>
		private XElement _DettaglioScarti;
		/// <summary>
		/// Only Durata is nullable here; DurataMks and FattoreMks are plain ints that default to 0.
		/// </summary>
		private System.Nullable<decimal> _Durata;
		private int _DurataMks;
		private int _FattoreMks;
		private int _Id_PRBLAttivita;
		/// <summary>
		/// A null in these nullable ids means there is no linked row. When set, they feed
		/// Ref_PRRLAttivita_Avanza, Ref_PRRLAttivita_Sibling and Ref_PRVRAttivita.
		/// </summary>
		private System.Nullable<int> _Id_PRRLAttivita_Avanza;
		private System.Nullable<int> _Id_PRRLAttivita_Sibling;
		private System.Nullable<int> _Id_PRVRAttivita;
		private string _InizioFine;
		private XElement _Materiali;
		private string _NotePrRLAttivita;
		private decimal _Quantita;
		private decimal _Quantita_Scar;
		private string _Terminale;
		private string _TipoRilevazione;
		private bool _UltimoRL;
     
      /// <summary>
      /// Each read builds a fresh one-element array holding the boxed Id_PRRLAttivita, placed to
      /// match index 0 of PrimaryKey0. For an id of 42 it returns { 42 }.
      /// </summary>
      public object[] PrimaryKey2
      {
         get
         {
            object[] key = new object[1];
				key[0] = this.Id_PRRLAttivita;
            return key;
         }
      }
      [global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRRLAttivita", Storage="_Id_PRRLAttivita", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_PRRLAttivita
		{
			get
			{
				return this._Id_PRRLAttivita;
			}
			set
			{
				this._Id_PRRLAttivita = value;
			}
		}

        /// <summary>
        /// Round trip: setting "AR01  " stores and reads back "AR01". Setting "" or null stores
        /// null, which is written as a database NULL, and the getter then reports String.Empty
        /// rather than null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_AR", Storage = "_Cd_AR")]
        public string Cd_AR
		{
			get
			{
                if(this._Cd_AR != null)
				    return this._Cd_AR.TrimEnd();
                return String.Empty;
			}
			set
			{
				this._Cd_AR = ((string.IsNullOrEmpty(value) ? null : value.TrimEnd()));
			}
		}

        /// <summary>
        /// Together with Cd_AR, this forms the two-column key of Ref_ARLotto, so both codes must
        /// match an ARLotto row for that link to resolve.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_ARLotto", Storage = "_Cd_ARLotto")]
        public string Cd_ARLotto
        {
            get
            {
                if(this._Cd_ARLotto != null)
				    return this._Cd_ARLotto.TrimEnd();
                return String.Empty;
            }
            set
            {
                this._Cd_ARLotto = ((string.IsNullOrEmpty(value) ? null : value.TrimEnd()));
            }
        }

        /// <summary>
        /// Follows the same null, empty and trimming rules as Cd_AR, and is the key for
        /// Ref_Operatore.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_Operatore", Storage = "_Cd_Operatore")]
        public string Cd_Operatore
		{
			get
			{
                if(this._Cd_Operatore != null)
				    return this._Cd_Operatore.TrimEnd();
                return String.Empty;
			}
			set
			{
				this._Cd_Operatore = ((string.IsNullOrEmpty(value) ? null : value.TrimEnd()));
			}
		}

        /// <summary>
        /// Unlike the neighbouring codes, neither side trims, so "F1 " is stored and returned with
        /// its trailing blank. Empty input still becomes null, and null still reads as
        /// String.Empty.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Cd_PRCausaleFermo", Storage = "_Cd_PRCausaleFermo")]
        public string Cd_PRCausaleFermo
        {
            get
            {
                if(this._Cd_PRCausaleFermo != null)
				    return this._Cd_PRCausaleFermo;
                return String.Empty;
            }
            set
            {
                this._Cd_PRCausaleFermo = ((string.IsNullOrEmpty(value) ? null : value));
            }
        }
		
		/// <summary>
		/// There is no null guard: the getter and setter call TrimEnd directly, so this column
		/// needs a value before it is read and must not be assigned null.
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
		/// DateTime is a value type, so an unset DataOra reads as DateTime.MinValue rather than
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataOra", Storage="_DataOra")]
		public System.DateTime DataOra
		{
			get
			{
				return this._DataOra;
			}
			set
			{
				this._DataOra = value;
			}
		}

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "DettaglioScarti", Storage = "_DettaglioScarti")]
        public XElement DettaglioScarti
        {
            get
            {
                return this._DettaglioScarti;
            }
            set
            {
                this._DettaglioScarti = value;
            }
        }

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Durata", Storage="_Durata")]
		public System.Nullable<decimal> Durata
		{
			get
			{
				return this._Durata;
			}
			set
			{
				this._Durata = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DurataMks", Storage="_DurataMks")]
		public int DurataMks
		{
			get
			{
				return this._DurataMks;
			}
			set
			{
				this._DurataMks = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattoreMks", Storage="_FattoreMks")]
		public int FattoreMks
		{
			get
			{
				return this._FattoreMks;
			}
			set
			{
				this._FattoreMks = value;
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRRLAttivita_Avanza", Storage="_Id_PRRLAttivita_Avanza")]
		public System.Nullable<int> Id_PRRLAttivita_Avanza
		{
			get
			{
				return this._Id_PRRLAttivita_Avanza;
			}
			set
			{
				this._Id_PRRLAttivita_Avanza = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRRLAttivita_Sibling", Storage="_Id_PRRLAttivita_Sibling")]
		public System.Nullable<int> Id_PRRLAttivita_Sibling
		{
			get
			{
				return this._Id_PRRLAttivita_Sibling;
			}
			set
			{
				this._Id_PRRLAttivita_Sibling = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PRVRAttivita", Storage="_Id_PRVRAttivita")]
		public System.Nullable<int> Id_PRVRAttivita
		{
			get
			{
				return this._Id_PRVRAttivita;
			}
			set
			{
				this._Id_PRVRAttivita = value;
			}
		}

        /// <summary>
        /// The value passes through unchanged, with no trimming and no empty-to-null step;
        /// TipoRilevazione behaves the same way.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "InizioFine", Storage = "_InizioFine")]
        public string InizioFine
        {
            get
            {
                return this._InizioFine;
            }
            set
            {
                this._InizioFine = value;
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "Materiali", Storage = "_Materiali")]
        public XElement Materiali
        {
            get
            {
                return this._Materiali;
            }
            set
            {
                this._Materiali = value;
            }
        }

        /// <summary>
        /// Follows the same null, empty and trimming rules as Cd_AR.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Name = "NotePrRLAttivita", Storage = "_NotePrRLAttivita")]
        public string NotePrRLAttivita
		{
			get
			{
                if(this._NotePrRLAttivita != null)
				    return this._NotePrRLAttivita.TrimEnd();
                return String.Empty;
			}
			set
			{
				this._NotePrRLAttivita = ((string.IsNullOrEmpty(value) ? null : value.TrimEnd()));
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Quantita_Scar", Storage="_Quantita_Scar")]
		public decimal Quantita_Scar
		{
			get
			{
				return this._Quantita_Scar;
			}
			set
			{
				this._Quantita_Scar = value;
			}
		}
		
		/// <summary>
		/// Like Cd_PRRisorsa, this is trimmed on both sides without a null check, so it needs a
		/// non-null value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Terminale", Storage="_Terminale")]
		public string Terminale
		{
			get
			{
				return this._Terminale.TrimEnd();
			}
			set
			{
				this._Terminale = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoRilevazione", Storage="_TipoRilevazione")]
		public string TipoRilevazione
		{
			get
			{
				return this._TipoRilevazione;
			}
			set
			{
				this._TipoRilevazione = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UltimoRL", Storage="_UltimoRL")]
		public bool UltimoRL
		{
			get
			{
				return this._UltimoRL;
			}
			set
			{
				this._UltimoRL = value;
			}
		}
		
		/// <summary>
		/// The link is found by matching both Cd_AR and Cd_ARLotto against the same-named ARLotto
		/// columns. Reads and writes go through the EntityRef in _Ref_ARLotto.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRLAttivita_ARLotto", Storage="_Ref_ARLotto", ThisKey="Cd_AR,Cd_ARLotto", OtherKey="Cd_AR,Cd_ARLotto", IsForeignKey=true)]
		public ARLotto Ref_ARLotto
		{
			get
			{
				return this._Ref_ARLotto.Entity;
			}
			set
			{
				this._Ref_ARLotto.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRLAttivita_Operatore", Storage="_Ref_Operatore", ThisKey="Cd_Operatore", OtherKey="Cd_Operatore", IsForeignKey=true)]
		public Operatore Ref_Operatore
		{
			get
			{
				return this._Ref_Operatore.Entity;
			}
			set
			{
				this._Ref_Operatore.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRLAttivita_PRBLAttivita", Storage="_Ref_PRBLAttivita", ThisKey="Id_PRBLAttivita", OtherKey="Id_PRBLAttivita", IsForeignKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRLAttivita_PRCausaleFermo", Storage="_Ref_PRCausaleFermo", ThisKey="Cd_PRCausaleFermo", OtherKey="Cd_PRCausaleFermo", IsForeignKey=true)]
		public PRCausaleFermo Ref_PRCausaleFermo
		{
			get
			{
				return this._Ref_PRCausaleFermo.Entity;
			}
			set
			{
				this._Ref_PRCausaleFermo.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRLAttivita_PRRisorsa", Storage="_Ref_PRRisorsa", ThisKey="Cd_PRRisorsa", OtherKey="Cd_PRRisorsa", IsForeignKey=true)]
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
		/// This is a self-reference: Id_PRRLAttivita_Avanza is matched against the primary key of
		/// another PRRLAttivita row, so a null id leaves no row to match.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRLAttivita_PRRLAttivita_Avanza", Storage="_Ref_PRRLAttivita_Avanza", ThisKey="Id_PRRLAttivita_Avanza", OtherKey="Id_PRRLAttivita", IsForeignKey=true)]
		public PRRLAttivita Ref_PRRLAttivita_Avanza
		{
			get
			{
				return this._Ref_PRRLAttivita_Avanza.Entity;
			}
			set
			{
				this._Ref_PRRLAttivita_Avanza.Entity = value;
			}
		}
		
		/// <summary>
		/// A second self-reference on the same table, matched through Id_PRRLAttivita_Sibling.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRLAttivita_PRRLAttivita", Storage="_Ref_PRRLAttivita_Sibling", ThisKey="Id_PRRLAttivita_Sibling", OtherKey="Id_PRRLAttivita", IsForeignKey=true)]
		public PRRLAttivita Ref_PRRLAttivita_Sibling
		{
			get
			{
				return this._Ref_PRRLAttivita_Sibling.Entity;
			}
			set
			{
				this._Ref_PRRLAttivita_Sibling.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PRRLAttivita_PRVRAttivita", Storage="_Ref_PRVRAttivita", ThisKey="Id_PRVRAttivita", OtherKey="Id_PRVRAttivita", IsForeignKey=true)]
		public PRVRAttivita Ref_PRVRAttivita
		{
			get
			{
				return this._Ref_PRVRAttivita.Entity;
			}
			set
			{
				this._Ref_PRVRAttivita.Entity = value;
			}
		}

		/// <summary>
		/// Each starts as default(EntityRef&lt;T&gt;) and holds no entity until one is assigned or
		/// LINQ to SQL loads it. The Ref_ properties read and write its Entity.
		/// </summary>
		private EntityRef<ARLotto> _Ref_ARLotto = default(EntityRef<ARLotto>);
		private EntityRef<Operatore> _Ref_Operatore = default(EntityRef<Operatore>);
		private EntityRef<PRBLAttivita> _Ref_PRBLAttivita = default(EntityRef<PRBLAttivita>);
		private EntityRef<PRCausaleFermo> _Ref_PRCausaleFermo = default(EntityRef<PRCausaleFermo>);
		private EntityRef<PRRisorsa> _Ref_PRRisorsa = default(EntityRef<PRRisorsa>);
		private EntityRef<PRRLAttivita> _Ref_PRRLAttivita_Avanza = default(EntityRef<PRRLAttivita>);
		private EntityRef<PRRLAttivita> _Ref_PRRLAttivita_Sibling = default(EntityRef<PRRLAttivita>);
		private EntityRef<PRVRAttivita> _Ref_PRVRAttivita = default(EntityRef<PRVRAttivita>);
		
		/// <summary>
		/// The body is empty, so fields keep their defaults: null strings and XElements, 0 numbers,
		/// false UltimoRL and DateTime.MinValue for DataOra.
		/// </summary>
		public PRRLAttivita()
		{
		}
		
        /// <summary>
        /// This static list is shared by all instances; its name at index 0 lines up with the value
        /// at index 0 of PrimaryKey2.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>() { 
							"Id_PRRLAttivita"};
	}
}
