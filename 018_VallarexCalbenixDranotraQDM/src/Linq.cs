/*
 * Maps three database tables to LINQ to SQL entity classes. PROLDORig links a DORig row to a PROL
 * row and carries two quantities. PROLEx carries a PROL row with its codes, flags, dates and
 * progress figures. PROLMateriale holds material lines keyed by their own id plus a PROLAttivita
 * id. Each class names its key columns in the static PrimaryKey0 and returns the current key
 * values, in the same order, from PrimaryKey2. Related rows are reached through EntityRef fields
 * that a DataContext resolves from each association's ThisKey/OtherKey pairs, and several string
 * properties trim trailing blanks and swap between null and an empty string.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Vallarex.Calbenix.Dranotra.DORRANOR;

namespace Vallarex.Calbenix.Dranotra.QDM
{
    /// <summary>
    /// Link row between DORig and PROL. Neither key column is database-generated, so both Id_DORig
    /// and Id_PROL must be set before the row is inserted.
    /// </summary>
    [System.Serializable]
    [System.Data.Linq.Mapping.TableAttribute(Name="PROLDORig")]
    public class PROLDORig
    {
        
        private int _Id_DORig;
        
        private int _Id_PROL;
        
        private decimal _QuantitaUM1_DO;
        
        private decimal _QuantitaUM1_PR;
        
        /// <summary>
        /// Holds the DORig matched through Id_DORig. It stays at its default until a DataContext
        /// attaches or loads the related row.
        /// </summary>
        private EntityRef<DORig> _Ref_DORig = default(EntityRef<DORig>);
        /// <summary>
        /// PrimaryKey0 holds one comma-separated entry naming the key columns. PrimaryKey2 builds a
        /// new array of the matching values in that same order.
        /// </summary>
        private EntityRef<PROL> _Ref_PROL = default(EntityRef<PROL>);	public static List<string> PrimaryKey0 = new System.Collections.Generic.List<string>(){"Id_DORig,Id_PROL"};	public object[] PrimaryKey2
	{
		// With Id_DORig 7 and Id_PROL 42 this returns {7, 42}. The ints are boxed into a fresh
		// array on every read, so editing the array does not touch the entity.
		get{object[] d = new object[2];d[0]=Id_DORig;d[1]=Id_PROL;return d;}
	}
		
		/// <summary>
		/// First half of the composite key. The pair (Id_DORig, Id_PROL) identifies the row, and
		/// Id_DORig is also the foreign key behind Ref_DORig.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DORig", Storage="_Id_DORig", IsPrimaryKey=true)]
		public int Id_DORig
		{
			get
			{
				return this._Id_DORig;
			}
			set
			{
				// The field is assigned only when the value differs. The class raises no change
				// notifications, so LINQ to SQL detects edits by comparing against the original
				// values it keeps for the row.
				if ((this._Id_DORig != value))
				{
					this._Id_DORig = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PROL", Storage="_Id_PROL", IsPrimaryKey=true)]
		public int Id_PROL
		{
			get
			{
				return this._Id_PROL;
			}
			set
			{
				if ((this._Id_PROL != value))
				{
					this._Id_PROL = value;
				}
			}
		}
		
		/// <summary>
		/// Quantity pair stored with the link. Both are plain decimals, and the class applies no
		/// conversion or check between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="QuantitaUM1_DO", Storage="_QuantitaUM1_DO")]
		public decimal QuantitaUM1_DO
		{
			get
			{
				return this._QuantitaUM1_DO;
			}
			set
			{
				if ((this._QuantitaUM1_DO != value))
				{
					this._QuantitaUM1_DO = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="QuantitaUM1_PR", Storage="_QuantitaUM1_PR")]
		public decimal QuantitaUM1_PR
		{
			get
			{
				return this._QuantitaUM1_PR;
			}
			set
			{
				if ((this._QuantitaUM1_PR != value))
				{
					this._QuantitaUM1_PR = value;
				}
			}
		}
		
		/// <summary>
		/// Foreign key from Id_DORig to DORig.Id_DORig. The loaded entity is whatever the
		/// DataContext resolves for the current Id_DORig.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLDoRig_DORig", Storage="_Ref_DORig", ThisKey="Id_DORig", OtherKey="Id_DORig", IsForeignKey=true)]
		public DORig Ref_DORig
		{
			get
			{
				return this._Ref_DORig.Entity;
			}
			// Only the referenced object changes here and Id_DORig keeps its old value, so the key
			// and the reference have to be kept in step together.
			set
			{
				this._Ref_DORig.Entity = value;
			}
		}
		
		/// <summary>
		/// Same pattern for PROL: Id_PROL here matches Id_PROL on the referenced row, and assigning
		/// Ref_PROL does not rewrite Id_PROL.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLDoRig_PrOL", Storage="_Ref_PROL", ThisKey="Id_PROL", OtherKey="Id_PROL", IsForeignKey=true)]
		public PROL Ref_PROL
		{
			get
			{
				return this._Ref_PROL.Entity;
			}
			set
			{
				this._Ref_PROL.Entity = value;
			}
		}
	}
	
	/// <summary>
	/// PROL row as stored in the PROLEx table. Most progress, quantity and storage columns are
	/// flagged IsDbGenerated, so LINQ to SQL leaves them out of the INSERT it builds and reads
	/// their values back from the database.
	/// </summary>
	[System.Serializable]
	[System.Data.Linq.Mapping.TableAttribute(Name="PROLEx")]
	public class PROLEx
	{
		
		private int _Id_PROL;
		private System.Nullable<int> _Anno;
		private string _Cd_AR;
		private string _Cd_DOSottoCommessa;
		private bool _Chiuso;
		private System.DateTime _Data;
		private System.DateTime _DataObiettivo;
		private bool _Esecutivo;
		private System.Nullable<int> _Id_DBCiclo;
		private System.Nullable<int> _Id_DODB;
		private string _NotePROL;
		private System.Nullable<int> _Numero;
		private bool _Sospeso;
		private bool _ATO;
		private string _Cd_ARMisura;
		private string _Cd_ARMisura_Fatt;
		private string _Cd_MG;
		private string _Cd_MGUbicazione;
		private System.Nullable<decimal> _FattoreToUM1;
		private bool _InCorso;
		private decimal _PercAttrezzaggio;
		private decimal _PercEsecuzione;
		private decimal _PercProdotta;
		private decimal _PercRilasciata;
		private decimal _PercScartata;
		private decimal _PercTrasferita;
		private bool _Prodotto;
		private System.Nullable<decimal> _Quantita;
		private System.Nullable<decimal> _Quantita_Fatt;
		private System.Nullable<decimal> _QuantitaProdotta;
		private System.Nullable<decimal> _QuantitaRilasciata;
		private System.Nullable<decimal> _QuantitaTrasferita;
		private decimal _QuantitaUM1;
		private EntityRef<AR> _Ref_AR = default(EntityRef<AR>);
		private EntityRef<DBCiclo> _Ref_DBCiclo = default(EntityRef<DBCiclo>);
		private EntityRef<DODB> _Ref_DODB = default(EntityRef<DODB>);
		/// <summary>
		/// Only Id_PROL is listed, which matches the single-slot array from PrimaryKey2.
		/// </summary>
		private EntityRef<DOSottoCommessa> _Ref_DOSottoCommessa = default(EntityRef<DOSottoCommessa>);	public static List<string> PrimaryKey0 = new System.Collections.Generic.List<string>(){"Id_PROL"};	public object[] PrimaryKey2
	{
		// The array always has one slot. For example, Id_PROL 42 gives {42}.
		get{object[] d = new object[1];d[0]=Id_PROL;return d;}
	}
	
		
		/// <summary>
		/// Identity key. The database assigns it on insert, so any value set beforehand is not sent
		/// and is replaced by the generated one afterwards.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PROL", Storage="_Id_PROL", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_PROL
		{
			get
			{
				return this._Id_PROL;
			}
			set
			{
				if ((this._Id_PROL != value))
				{
					this._Id_PROL = value;
				}
			}
		}
		
		
		/// <summary>
		/// Anno is generated by the database even though it is not part of the key. It stays null
		/// in a new object until the insert reads it back.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Anno", Storage="_Anno", IsDbGenerated=true)]
		public System.Nullable<int> Anno
		{
			get
			{
				return this._Anno;
			}
			set
			{
				if ((this._Anno != value))
				{
					this._Anno = value;
				}
			}
		}
		
		
		/// <summary>
		/// Required code. Neither accessor guards against null, so reading it before a value is
		/// stored, or assigning null, throws NullReferenceException. Trailing blanks are cut on
		/// both read and write: "AB01  " becomes "AB01".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR
		{
			get
			{
				// Storage names the field, so LINQ to SQL fills _Cd_AR directly. Padding from the
				// database therefore stays in the field and is removed only when this getter reads
				// it.
				return this._Cd_AR.TrimEnd();
			}
			set
			{
				this._Cd_AR = value.TrimEnd();
			}
		}
		
		
		/// <summary>
		/// Optional code that also drives the Ref_DOSottoCommessa join. Reads turn a null field
		/// into an empty string, so callers never get null from this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_DOSottoCommessa", Storage="_Cd_DOSottoCommessa")]
		public string Cd_DOSottoCommessa
		{
			get
			{
				if (_Cd_DOSottoCommessa != null) return this._Cd_DOSottoCommessa.TrimEnd();
				return string.Empty;
			}
			set
			{
				// Null and "" are both stored as null, so the column is written as NULL. Padded
				// input is trimmed: "SC1  " is stored as "SC1".
				this._Cd_DOSottoCommessa = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Chiuso", Storage="_Chiuso")]
		public bool Chiuso
		{
			get
			{
				return this._Chiuso;
			}
			set
			{
				if ((this._Chiuso != value))
				{
					this._Chiuso = value;
				}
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
				if ((this._Data != value))
				{
					this._Data = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="DataObiettivo", Storage="_DataObiettivo")]
		public System.DateTime DataObiettivo
		{
			get
			{
				return this._DataObiettivo;
			}
			set
			{
				if ((this._DataObiettivo != value))
				{
					this._DataObiettivo = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Esecutivo", Storage="_Esecutivo")]
		public bool Esecutivo
		{
			get
			{
				return this._Esecutivo;
			}
			set
			{
				if ((this._Esecutivo != value))
				{
					this._Esecutivo = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DBCiclo", Storage="_Id_DBCiclo")]
		public System.Nullable<int> Id_DBCiclo
		{
			get
			{
				return this._Id_DBCiclo;
			}
			set
			{
				if ((this._Id_DBCiclo != value))
				{
					this._Id_DBCiclo = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_DODB", Storage="_Id_DODB")]
		public System.Nullable<int> Id_DODB
		{
			get
			{
				return this._Id_DODB;
			}
			set
			{
				if ((this._Id_DODB != value))
				{
					this._Id_DODB = value;
				}
			}
		}
		
		
		/// <summary>
		/// Follows the same rules as Cd_DOSottoCommessa, but the emptiness check runs before
		/// trimming. A note of only spaces, "   ", therefore passes the check and is stored as "",
		/// not null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NotePROL", Storage="_NotePROL")]
		public string NotePROL
		{
			get
			{
				if (_NotePROL != null) return this._NotePROL.TrimEnd();
				return string.Empty;
			}
			set
			{
				this._NotePROL = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Numero", Storage="_Numero")]
		public System.Nullable<int> Numero
		{
			get
			{
				return this._Numero;
			}
			set
			{
				if ((this._Numero != value))
				{
					this._Numero = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sospeso", Storage="_Sospeso")]
		public bool Sospeso
		{
			get
			{
				return this._Sospeso;
			}
			set
			{
				if ((this._Sospeso != value))
				{
					this._Sospeso = value;
				}
			}
		}
		
		
		/// <summary>
		/// From here through QuantitaUM1, every column is database-generated. Setting these
		/// properties changes the object in memory, but the values are not part of the INSERT.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ATO", Storage="_ATO", IsDbGenerated=true)]
		public bool ATO
		{
			get
			{
				return this._ATO;
			}
			set
			{
				if ((this._ATO != value))
				{
					this._ATO = value;
				}
			}
		}
		
		
		/// <summary>
		/// Unlike Cd_MGUbicazione, this code is never trimmed. A null field reads as an empty
		/// string, and an empty assignment is stored as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_ARMisura", Storage="_Cd_ARMisura", IsDbGenerated=true)]
		public string Cd_ARMisura
		{
			get
			{
				if (_Cd_ARMisura != null) return this._Cd_ARMisura;
				return string.Empty;
			}
			set
			{
				// The comparison uses the raw value. Assigning "" while the field is null passes
				// the check and then stores null again.
				if ((this._Cd_ARMisura != value))
				{
					this._Cd_ARMisura = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_ARMisura_Fatt", Storage="_Cd_ARMisura_Fatt", IsDbGenerated=true)]
		public string Cd_ARMisura_Fatt
		{
			get
			{
				if (_Cd_ARMisura_Fatt != null) return this._Cd_ARMisura_Fatt;
				return string.Empty;
			}
			set
			{
				if ((this._Cd_ARMisura_Fatt != value))
				{
					this._Cd_ARMisura_Fatt = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MG", Storage="_Cd_MG", IsDbGenerated=true)]
		public string Cd_MG
		{
			get
			{
				if (_Cd_MG != null) return this._Cd_MG;
				return string.Empty;
			}
			set
			{
				if ((this._Cd_MG != value))
				{
					this._Cd_MG = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		
		/// <summary>
		/// Trimmed on read and write, unlike Cd_MG above, so "U1  " and "U1" read the same.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MGUbicazione", Storage="_Cd_MGUbicazione", IsDbGenerated=true)]
		public string Cd_MGUbicazione
		{
			get
			{
				if (_Cd_MGUbicazione != null) return this._Cd_MGUbicazione.TrimEnd();
				return string.Empty;
			}
			set
			{
				this._Cd_MGUbicazione = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		
		/// <summary>
		/// Nullable here, while PROLMateriale.FattoreToUM1 is a plain decimal, so code reading this
		/// one must handle null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattoreToUM1", Storage="_FattoreToUM1", IsDbGenerated=true)]
		public System.Nullable<decimal> FattoreToUM1
		{
			get
			{
				return this._FattoreToUM1;
			}
			set
			{
				if ((this._FattoreToUM1 != value))
				{
					this._FattoreToUM1 = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="InCorso", Storage="_InCorso", IsDbGenerated=true)]
		public bool InCorso
		{
			get
			{
				return this._InCorso;
			}
			set
			{
				if ((this._InCorso != value))
				{
					this._InCorso = value;
				}
			}
		}
		
		
		/// <summary>
		/// Progress percentages are plain decimals with no range enforced in the class. Whatever
		/// the database returns is kept as is.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PercAttrezzaggio", Storage="_PercAttrezzaggio", IsDbGenerated=true)]
		public decimal PercAttrezzaggio
		{
			get
			{
				return this._PercAttrezzaggio;
			}
			set
			{
				if ((this._PercAttrezzaggio != value))
				{
					this._PercAttrezzaggio = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PercEsecuzione", Storage="_PercEsecuzione", IsDbGenerated=true)]
		public decimal PercEsecuzione
		{
			get
			{
				return this._PercEsecuzione;
			}
			set
			{
				if ((this._PercEsecuzione != value))
				{
					this._PercEsecuzione = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PercProdotta", Storage="_PercProdotta", IsDbGenerated=true)]
		public decimal PercProdotta
		{
			get
			{
				return this._PercProdotta;
			}
			set
			{
				if ((this._PercProdotta != value))
				{
					this._PercProdotta = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PercRilasciata", Storage="_PercRilasciata", IsDbGenerated=true)]
		public decimal PercRilasciata
		{
			get
			{
				return this._PercRilasciata;
			}
			set
			{
				if ((this._PercRilasciata != value))
				{
					this._PercRilasciata = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PercScartata", Storage="_PercScartata", IsDbGenerated=true)]
		public decimal PercScartata
		{
			get
			{
				return this._PercScartata;
			}
			set
			{
				if ((this._PercScartata != value))
				{
					this._PercScartata = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PercTrasferita", Storage="_PercTrasferita", IsDbGenerated=true)]
		public decimal PercTrasferita
		{
			get
			{
				return this._PercTrasferita;
			}
			set
			{
				if ((this._PercTrasferita != value))
				{
					this._PercTrasferita = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Prodotto", Storage="_Prodotto", IsDbGenerated=true)]
		public bool Prodotto
		{
			get
			{
				return this._Prodotto;
			}
			set
			{
				if ((this._Prodotto != value))
				{
					this._Prodotto = value;
				}
			}
		}
		
		
		/// <summary>
		/// Quantita and the other progress quantities may be null. QuantitaUM1 below is
		/// non-nullable and reads 0 until the database supplies it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Quantita", Storage="_Quantita", IsDbGenerated=true)]
		public System.Nullable<decimal> Quantita
		{
			get
			{
				return this._Quantita;
			}
			set
			{
				if ((this._Quantita != value))
				{
					this._Quantita = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Quantita_Fatt", Storage="_Quantita_Fatt", IsDbGenerated=true)]
		public System.Nullable<decimal> Quantita_Fatt
		{
			get
			{
				return this._Quantita_Fatt;
			}
			set
			{
				if ((this._Quantita_Fatt != value))
				{
					this._Quantita_Fatt = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="QuantitaProdotta", Storage="_QuantitaProdotta", IsDbGenerated=true)]
		public System.Nullable<decimal> QuantitaProdotta
		{
			get
			{
				return this._QuantitaProdotta;
			}
			set
			{
				if ((this._QuantitaProdotta != value))
				{
					this._QuantitaProdotta = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="QuantitaRilasciata", Storage="_QuantitaRilasciata", IsDbGenerated=true)]
		public System.Nullable<decimal> QuantitaRilasciata
		{
			get
			{
				return this._QuantitaRilasciata;
			}
			set
			{
				if ((this._QuantitaRilasciata != value))
				{
					this._QuantitaRilasciata = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="QuantitaTrasferita", Storage="_QuantitaTrasferita", IsDbGenerated=true)]
		public System.Nullable<decimal> QuantitaTrasferita
		{
			get
			{
				return this._QuantitaTrasferita;
			}
			set
			{
				if ((this._QuantitaTrasferita != value))
				{
					this._QuantitaTrasferita = value;
				}
			}
		}
		
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="QuantitaUM1", Storage="_QuantitaUM1", IsDbGenerated=true)]
		public decimal QuantitaUM1
		{
			get
			{
				return this._QuantitaUM1;
			}
			set
			{
				if ((this._QuantitaUM1 != value))
				{
					this._QuantitaUM1 = value;
				}
			}
		}
		
		
		/// <summary>
		/// Joins Cd_AR to AR.Cd_AR. Assigning Ref_AR leaves Cd_AR unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOL_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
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
		
		
		/// <summary>
		/// Id_DBCiclo is nullable, so without a cycle id the reference has no key to match and
		/// reads null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOL_DBCiclo", Storage="_Ref_DBCiclo", ThisKey="Id_DBCiclo", OtherKey="Id_DBCiclo", IsForeignKey=true)]
		public DBCiclo Ref_DBCiclo
		{
			get
			{
				return this._Ref_DBCiclo.Entity;
			}
			set
			{
				this._Ref_DBCiclo.Entity = value;
			}
		}
		
		
		/// <summary>
		/// Same shape for DODB, through the nullable Id_DODB.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOL_DoDB", Storage="_Ref_DODB", ThisKey="Id_DODB", OtherKey="Id_DODB", IsForeignKey=true)]
		public DODB Ref_DODB
		{
			get
			{
				return this._Ref_DODB.Entity;
			}
			set
			{
				this._Ref_DODB.Entity = value;
			}
		}
		
		
		/// <summary>
		/// Keyed by Cd_DOSottoCommessa. Because an empty code is stored as null, a row without that
		/// code has no key to match here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOL_DOSottoCommessa", Storage="_Ref_DOSottoCommessa", ThisKey="Cd_DOSottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		public DOSottoCommessa Ref_DOSottoCommessa
		{
			get
			{
				return this._Ref_DOSottoCommessa.Entity;
			}
			set
			{
				this._Ref_DOSottoCommessa.Entity = value;
			}
		}
	}
	
	/// <summary>
	/// Material line of a PROLAttivita. Id_PROLMateriale is generated by the database while
	/// Id_PROLAttivita must be supplied, and together they form the key.
	/// </summary>
	[System.Serializable]
	[System.Data.Linq.Mapping.TableAttribute(Name="PROLMateriale")]
	public class PROLMateriale
	{
		
		private int _Id_PROLMateriale;
		
		private int _Id_PROLAttivita;
		
		private string _Cd_AR;
		
		private string _Cd_ARMisura;
		
		private string _Cd_MG;
		
		private string _Cd_MGUbicazione;
		
		private decimal _Consumo;
		
		private decimal _FattoreToUM1;
		
		private string _NotePROLMateriale;
		
		private int _Sequenza;
		
		private bool _Sfrido;
		
		private EntityRef<AR> _Ref_AR = default(EntityRef<AR>);
		private EntityRef<ARMisura> _Ref_ARMisura = default(EntityRef<ARMisura>);
		private EntityRef<MG> _Ref_MG = default(EntityRef<MG>);
		private EntityRef<MGUbicazione> _Ref_MGUbicazione = default(EntityRef<MGUbicazione>);
		/// <summary>
		/// Key order is Id_PROLMateriale, then Id_PROLAttivita. For example, PrimaryKey2 returns
		/// {15, 3} for material 15 of activity 3.
		/// </summary>
		private EntityRef<PROLAttivita> _Ref_PROLAttivita = default(EntityRef<PROLAttivita>);	public static List<string> PrimaryKey0 = new System.Collections.Generic.List<string>(){"Id_PROLMateriale,Id_PROLAttivita"};	public object[] PrimaryKey2
	{
		get{object[] d = new object[2];d[0]=Id_PROLMateriale;d[1]=Id_PROLAttivita;return d;}
	}
		
		/// <summary>
		/// Assigned by the database on insert, so a new line holds 0 here until the identity is
		/// read back after submit.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PROLMateriale", Storage="_Id_PROLMateriale", IsDbGenerated=true, IsPrimaryKey=true)]
		public int Id_PROLMateriale
		{
			get
			{
				return this._Id_PROLMateriale;
			}
			set
			{
				if ((this._Id_PROLMateriale != value))
				{
					this._Id_PROLMateriale = value;
				}
			}
		}
		
		/// <summary>
		/// Not generated, so it must be set before insert. It is also the foreign key behind
		/// Ref_PROLAttivita.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_PROLAttivita", Storage="_Id_PROLAttivita", IsPrimaryKey=true)]
		public int Id_PROLAttivita
		{
			get
			{
				return this._Id_PROLAttivita;
			}
			set
			{
				if ((this._Id_PROLAttivita != value))
				{
					this._Id_PROLAttivita = value;
				}
			}
		}
		
		/// <summary>
		/// As in PROLEx, there is no null guard, and blanks are trimmed on both read and write.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AR", Storage="_Cd_AR")]
		public string Cd_AR
		{
			get
			{
				return this._Cd_AR.TrimEnd();
			}
			set
			{
				this._Cd_AR = value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Stored and returned exactly as given, with no trimming or null mapping, unlike the other
		/// codes in this class. The ARMisura association reads this raw value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_ARMisura", Storage="_Cd_ARMisura")]
		public string Cd_ARMisura
		{
			get
			{
				return this._Cd_ARMisura;
			}
			set
			{
				if ((this._Cd_ARMisura != value))
				{
					this._Cd_ARMisura = value;
				}
			}
		}
		
		/// <summary>
		/// Null reads as empty and empty writes as null, without trimming. Together with
		/// Cd_MGUbicazione it forms the key pair of Ref_MGUbicazione.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MG", Storage="_Cd_MG")]
		public string Cd_MG
		{
			get
			{
				if (_Cd_MG != null) return this._Cd_MG;
				return string.Empty;
			}
			set
			{
				if ((this._Cd_MG != value))
				{
					this._Cd_MG = string.IsNullOrEmpty(value) ? null : value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_MGUbicazione", Storage="_Cd_MGUbicazione")]
		public string Cd_MGUbicazione
		{
			get
			{
				if (_Cd_MGUbicazione != null) return this._Cd_MGUbicazione.TrimEnd();
				return string.Empty;
			}
			set
			{
				this._Cd_MGUbicazione = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Consumo and FattoreToUM1 are independent plain decimals, and the class applies no
		/// conversion between them.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Consumo", Storage="_Consumo")]
		public decimal Consumo
		{
			get
			{
				return this._Consumo;
			}
			set
			{
				if ((this._Consumo != value))
				{
					this._Consumo = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="FattoreToUM1", Storage="_FattoreToUM1")]
		public decimal FattoreToUM1
		{
			get
			{
				return this._FattoreToUM1;
			}
			set
			{
				if ((this._FattoreToUM1 != value))
				{
					this._FattoreToUM1 = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NotePROLMateriale", Storage="_NotePROLMateriale")]
		public string NotePROLMateriale
		{
			get
			{
				if (_NotePROLMateriale != null) return this._NotePROLMateriale.TrimEnd();
				return string.Empty;
			}
			set
			{
				// As with NotePROL, a note of only blanks is stored as an empty string rather than
				// null, because the emptiness check runs before TrimEnd.
				this._NotePROLMateriale = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sequenza", Storage="_Sequenza")]
		public int Sequenza
		{
			get
			{
				return this._Sequenza;
			}
			set
			{
				if ((this._Sequenza != value))
				{
					this._Sequenza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sfrido", Storage="_Sfrido")]
		public bool Sfrido
		{
			get
			{
				return this._Sfrido;
			}
			set
			{
				if ((this._Sfrido != value))
				{
					this._Sfrido = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLMateriale_AR", Storage="_Ref_AR", ThisKey="Cd_AR", OtherKey="Cd_AR", IsForeignKey=true)]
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
		
		/// <summary>
		/// Resolved from Cd_ARMisura as stored. Assigning Ref_ARMisura does not rewrite that code.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLMateriale_ARMisura", Storage="_Ref_ARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura", IsForeignKey=true)]
		public ARMisura Ref_ARMisura
		{
			get
			{
				return this._Ref_ARMisura.Entity;
			}
			set
			{
				this._Ref_ARMisura.Entity = value;
			}
		}

		/// <summary>
		/// Warehouse reached through Cd_MG. Setting Ref_MG leaves Cd_MG as it was.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLMateriale_MG", Storage="_Ref_MG", ThisKey="Cd_MG", OtherKey="Cd_MG", IsForeignKey=true)]
		public MG Ref_MG
		{
			get
			{
				return this._Ref_MG.Entity;
			}
			set
			{
				this._Ref_MG.Entity = value;
			}
		}

		/// <summary>
		/// Composite join: Cd_MGUbicazione pairs with Cd_MGUbicazione and Cd_MG with Cd_MG, in the
		/// listed order. Both codes take part in finding the location.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLMateriale_MGUbicazione", Storage="_Ref_MGUbicazione", ThisKey="Cd_MGUbicazione,Cd_MG", OtherKey="Cd_MGUbicazione,Cd_MG", IsForeignKey=true)]
		public MGUbicazione Ref_MGUbicazione
		{
			get
			{
				return this._Ref_MGUbicazione.Entity;
			}
			set
			{
				this._Ref_MGUbicazione.Entity = value;
			}
		}

		/// <summary>
		/// Parent activity link through Id_PROLAttivita. That id is also half of this row's key, so
		/// pointing a line at another activity changes its key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_PrOLMateriale_PrOLAttivita", Storage="_Ref_PROLAttivita", ThisKey="Id_PROLAttivita", OtherKey="Id_PROLAttivita", IsForeignKey=true)]
		public PROLAttivita Ref_PROLAttivita
		{
			get
			{
				return this._Ref_PROLAttivita.Entity;
			}
			set
			{
				this._Ref_PROLAttivita.Entity = value;
			}
		}
	}
}
