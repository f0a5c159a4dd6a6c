/*
 * Maps rows of the SC table to objects through LINQ to SQL attributes: each private field holds
 * one column, and each public property is tied to its field by the Storage setting of its
 * ColumnAttribute. Id_SC is the database-generated primary key, and PrimaryKey2 and PrimaryKey0
 * expose its value and its column name to callers. Most string properties normalize in both
 * directions: the setter turns null or empty input into null, and the getter turns a null field
 * into an empty string, some also stripping trailing white space. Cd_CF, Cd_VL and TipoRata pass
 * values through untouched, so they are the only string properties that can return null. The
 * EntityRef fields hold related objects, which the Ref_ properties resolve through the key
 * property named in each association's ThisKey.
 */
using System;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Xml.Linq;
namespace Vallarex.Calbenix.Dranotra.QDM
{
	/// <summary>
	/// Binds the class to the table named SC for LINQ to SQL, and marks its instance fields,
	/// EntityRef holders included, for runtime serialization.
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="SC")]
	[global::System.SerializableAttribute()]
	public class SC : object
	
	{
		/// <summary>
		/// Builds a new one-element array on every read, holding the current Id_SC, so changing the
		/// returned array never changes the entity. For a row not yet inserted this reads 0 unless
		/// set by hand, because the key is filled in by the database.
		/// </summary>
		public object[] PrimaryKey2 { get { object[] vPrimaryKeys = new object[1]; vPrimaryKeys[0] = this.Id_SC;  return vPrimaryKeys; }  }

		/// <summary>
		/// Each field below backs the column whose ColumnAttribute names it in Storage; renaming a
		/// field means changing that Storage string as well, or the mapping can no longer find the
		/// field.
		/// </summary>
		private int _Id_SC;

		private string _BicCode;

		private bool _Bloccata;

		private decimal _Cambio;

		/// <summary>
		/// Nullable, unlike Cambio, so this column can hold no value; Cambio reads 0 until it is
		/// assigned.
		/// </summary>
		private decimal? _CambioStorico;

		private string _Cd_AbiCab;

		private string _Cd_CF;

		private string _Cd_CGConto_Banca;

		private string _Cd_CGConto_InPortafoglio;

		private string _Cd_CGConto_InSbf;

		private string _Cd_CGConto_Portafoglio;

		private string _Cd_PG;

		private string _Cd_Simulazione;

		private string _Cd_SL;

		private string _Cd_VL;

		private string _Cig;

		private string _Cin_It;

		private bool _Compensata;

		private bool _Contabilizzata;

		private string _ContoCorrente;

		private string _Cup;

		/// <summary>
		/// Nullable dates let these columns hold no date. DataScadenza is the only non-nullable
		/// date field, so it reads DateTime.MinValue until assigned.
		/// </summary>
		private System.Nullable<System.DateTime> _DataFattura;

		private System.Nullable<System.DateTime> _DataPagamento;

		private System.Nullable<System.DateTime> _DataRivalutazione;

		private System.DateTime _DataScadenza;

		private System.Nullable<System.DateTime> _DataUltimoSollecito;

		private System.Nullable<System.DateTime> _DataValuta;

		/// <summary>
		/// Byte fields take only 0 to 255; a wider integer must be cast, and an unchecked cast
		/// wraps, so (byte)300 becomes 44.
		/// </summary>
		private byte _Decimali;

		private string _Descrizione;

		private bool _Emessa;

		private decimal _EmessoE;

		private decimal _EmessoV;

		private byte _Girate;

		private string _Iban;

		private int? _Id_CGMovT;

		private int? _Id_DOTes;

		private int? _Id_SC_P_Gruppo;

		private int? _Id_SC_P_Ins;

		private int? _Id_SC_P_Split;

		private int? _Id_SCDistinta;

		private int? _Id_SCGruppo;

		private decimal _ImportoE;

		private decimal _ImportoV;

		private decimal _IncassoV;

		private bool _Insoluta;

		private string _NoteSC;

		/// <summary>
		/// Holds an XElement reference rather than text, so the column's XML is read and written as
		/// a parsed element.
		/// </summary>
		private System.Xml.Linq.XElement _NoteXML;

		private byte _NumEffetto;

		private string _NumFattura;

		private bool _Pagata;

		private System.Nullable<short> _PartAnno;

		private string _PartNum;

		private decimal _PercImponibile;

		private decimal _PercImposta;

		private decimal _PercProvvigione;

		private string _Piazza;

		private string _Protocollo;

		private System.Nullable<bool> _Provvisorio;

		private bool _ProvvisorioDaDocumento;

		private System.Nullable<bool> _RiemessaSuInsoluto;

		private byte _Sollecito;

		private byte _TipoGruppo;

		private string _TipoLink;

		private string _TipoRata;

		private byte _TotEffetti;

		private string _Traente;

		/// <summary>
		/// Holders for associated objects; each is linked to a key property of this class through
		/// ThisKey in its AssociationAttribute further down.
		/// </summary>
		private EntityRef<CF> _Ref_CF;

		private EntityRef<CGConto> _Ref_CGConto_Banca;

		private EntityRef<CGConto> _Ref_CGConto_InPortafoglio;

		private EntityRef<CGConto> _Ref_CGConto_InSbf;

		private EntityRef<CGConto> _Ref_CGConto_Portafoglio;

		private EntityRef<CGMovT> _Ref_CGMovT;

		private EntityRef<DOTes> _Ref_DOTes;

		private EntityRef<PG> _Ref_PG;

		/// <summary>
		/// Three references back to the same SC type, each matched through its own nullable Id
		/// property to another row's Id_SC.
		/// </summary>
		private EntityRef<SC> _Ref_SC_P_Gruppo;

		private EntityRef<SC> _Ref_SC_P_Ins;

		private EntityRef<SC> _Ref_SC_P_Split;

		private EntityRef<SCDistinta> _Ref_SCDistinta;

		private EntityRef<SCGruppo> _Ref_SCGruppo;

		private EntityRef<Simulazione> _Ref_Simulazione;

		private EntityRef<SL> _Ref_SL;

		private EntityRef<VL> _Ref_VL;

		/// <summary>
		/// Puts every EntityRef into its empty default state, so each Ref_ property returns null
		/// until an entity is assigned or LINQ to SQL sets up the reference when it loads the row.
		/// </summary>
		public SC()
		{
			this._Ref_CF = default(EntityRef<CF>);
			this._Ref_CGConto_Banca = default(EntityRef<CGConto>);
			this._Ref_CGConto_InPortafoglio = default(EntityRef<CGConto>);
			this._Ref_CGConto_InSbf = default(EntityRef<CGConto>);
			this._Ref_CGConto_Portafoglio = default(EntityRef<CGConto>);
			this._Ref_CGMovT = default(EntityRef<CGMovT>);
			this._Ref_DOTes = default(EntityRef<DOTes>);
			this._Ref_PG = default(EntityRef<PG>);
			this._Ref_SC_P_Gruppo = default(EntityRef<SC>);
			this._Ref_SC_P_Ins = default(EntityRef<SC>);
			this._Ref_SC_P_Split = default(EntityRef<SC>);
			this._Ref_SCDistinta = default(EntityRef<SCDistinta>);
			this._Ref_SCGruppo = default(EntityRef<SCGruppo>);
			this._Ref_Simulazione = default(EntityRef<Simulazione>);
			this._Ref_SL = default(EntityRef<SL>);
			this._Ref_VL = default(EntityRef<VL>);
		}

		/// <summary>
		/// Static, so one list holding the key column name is shared by every instance and by any
		/// code that changes it.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> { "Id_SC" };

		/// <summary>
		/// IsDbGenerated makes LINQ to SQL leave this column out of the INSERT and read the new
		/// value back afterwards, so a value set here before inserting does not reach the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SC", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_SC
		{
			get
			{
				return this._Id_SC;
			}
			set
			{
				this._Id_SC = value;
			}
		}

		/// <summary>
		/// Stores null for null or empty input and returns an empty string for a null field, so
		/// readers never see null; no trimming is done here, so " X " keeps its spaces.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BicCode")]
		public string BicCode
		{
			get
			{
				if (this._BicCode != null)
				{
					return this._BicCode;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				// A single space passes IsNullOrEmpty, so " " is stored as is rather than as null.
				this._BicCode = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Plain bool with no nullable state: an unset value reads false, and false is also what is
		/// written back for it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Bloccata")]
		public bool Bloccata
		{
			get
			{
				return this._Bloccata;
			}
			set
			{
				this._Bloccata = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cambio")]
		public decimal Cambio
		{
			get
			{
				return this._Cambio;
			}
			set
			{
				this._Cambio = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CambioStorico")]
		public decimal? CambioStorico
		{
			get
			{
				return this._CambioStorico;
			}
			set
			{
				this._CambioStorico = value;
			}
		}

		/// <summary>
		/// Marked IsDbGenerated, so the database supplies this column on insert and a value
		/// assigned beforehand is not sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AbiCab", IsDbGenerated=true)]
		public string Cd_AbiCab
		{
			get
			{
				if (this._Cd_AbiCab != null)
				{
					// Trimming on read as well as on write means a value that reached the field
					// without the setter, such as one loaded from the database, still comes back
					// without trailing spaces.
					return this._Cd_AbiCab.TrimEnd(null);
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				// "AB12  " is stored as "AB12" and "" as null. A value of only spaces passes
				// IsNullOrEmpty, so TrimEnd turns it into an empty string that is stored instead
				// of null; the getter returns empty in both cases.
				this._Cd_AbiCab = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
			}
		}

		/// <summary>
		/// Unlike the other code properties, this one stores and returns exactly what it is given,
		/// null included, and it is the key used by Ref_CF.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF")]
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

		/// <summary>
		/// The getter never returns null, so a missing value shows up as an empty string; check for
		/// empty rather than null when testing whether the account code is set.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Banca")]
		public string Cd_CGConto_Banca
		{
			get
			{
				if (this._Cd_CGConto_Banca != null)
				{
					return this._Cd_CGConto_Banca;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CGConto_Banca = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_InPortafoglio")]
		public string Cd_CGConto_InPortafoglio
		{
			get
			{
				if (this._Cd_CGConto_InPortafoglio != null)
				{
					return this._Cd_CGConto_InPortafoglio;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CGConto_InPortafoglio = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_InSbf")]
		public string Cd_CGConto_InSbf
		{
			get
			{
				if (this._Cd_CGConto_InSbf != null)
				{
					return this._Cd_CGConto_InSbf;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CGConto_InSbf = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Portafoglio")]
		public string Cd_CGConto_Portafoglio
		{
			get
			{
				if (this._Cd_CGConto_Portafoglio != null)
				{
					return this._Cd_CGConto_Portafoglio;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CGConto_Portafoglio = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_PG")]
		public string Cd_PG
		{
			get
			{
				if (this._Cd_PG != null)
				{
					return this._Cd_PG;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_PG = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Simulazione")]
		public string Cd_Simulazione
		{
			get
			{
				if (this._Cd_Simulazione != null)
				{
					return this._Cd_Simulazione;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_Simulazione = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_SL")]
		public string Cd_SL
		{
			get
			{
				if (this._Cd_SL != null)
				{
					return this._Cd_SL;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_SL = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Passes the value through unchanged, so null stays null; it is the key used by Ref_VL.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VL")]
		public string Cd_VL
		{
			get
			{
				return this._Cd_VL;
			}
			set
			{
				this._Cd_VL = value;
			}
		}

		/// <summary>
		/// Same trim and null rules as Cd_AbiCab, but not database-generated, so the value set here
		/// is what gets written.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cig")]
		public string Cig
		{
			get
			{
				if (this._Cig != null)
				{
					return this._Cig.TrimEnd(null);
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cig = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
			}
		}

		/// <summary>
		/// Database-generated like Cd_AbiCab: set values are not sent on insert, and reads trim
		/// trailing white space.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cin_It", IsDbGenerated=true)]
		public string Cin_It
		{
			get
			{
				if (this._Cin_It != null)
				{
					return this._Cin_It.TrimEnd(null);
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cin_It = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Compensata")]
		public bool Compensata
		{
			get
			{
				return this._Compensata;
			}
			set
			{
				this._Compensata = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Contabilizzata")]
		public bool Contabilizzata
		{
			get
			{
				return this._Contabilizzata;
			}
			set
			{
				this._Contabilizzata = value;
			}
		}

		/// <summary>
		/// Database-generated: the stored value comes from the database on insert, and the getter
		/// trims it and returns empty for null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContoCorrente", IsDbGenerated=true)]
		public string ContoCorrente
		{
			get
			{
				if (this._ContoCorrente != null)
				{
					return this._ContoCorrente.TrimEnd(null);
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._ContoCorrente = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cup")]
		public string Cup
		{
			get
			{
				if (this._Cup != null)
				{
					return this._Cup.TrimEnd(null);
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cup = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataFattura")]
		public System.Nullable<System.DateTime> DataFattura
		{
			get
			{
				return this._DataFattura;
			}
			set
			{
				this._DataFattura = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataPagamento")]
		public System.Nullable<System.DateTime> DataPagamento
		{
			get
			{
				return this._DataPagamento;
			}
			set
			{
				this._DataPagamento = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataRivalutazione")]
		public System.Nullable<System.DateTime> DataRivalutazione
		{
			get
			{
				return this._DataRivalutazione;
			}
			set
			{
				this._DataRivalutazione = value;
			}
		}

		/// <summary>
		/// Required date: since the field is not nullable, a row saved without setting it carries
		/// DateTime.MinValue.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataScadenza")]
		public System.DateTime DataScadenza
		{
			get
			{
				return this._DataScadenza;
			}
			set
			{
				this._DataScadenza = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataUltimoSollecito")]
		public System.Nullable<System.DateTime> DataUltimoSollecito
		{
			get
			{
				return this._DataUltimoSollecito;
			}
			set
			{
				this._DataUltimoSollecito = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataValuta")]
		public System.Nullable<System.DateTime> DataValuta
		{
			get
			{
				return this._DataValuta;
			}
			set
			{
				this._DataValuta = value;
			}
		}

		/// <summary>
		/// No range check beyond the byte type itself, so any value from 0 to 255 is accepted.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Decimali")]
		public byte Decimali
		{
			get
			{
				return this._Decimali;
			}
			set
			{
				this._Decimali = value;
			}
		}

		/// <summary>
		/// TrimEnd removes only trailing white space, so "  abc  " is stored as "  abc" with its
		/// leading spaces kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				if (this._Descrizione != null)
				{
					return this._Descrizione.TrimEnd(null);
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Descrizione = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Emessa")]
		public bool Emessa
		{
			get
			{
				return this._Emessa;
			}
			set
			{
				this._Emessa = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmessoE")]
		public decimal EmessoE
		{
			get
			{
				return this._EmessoE;
			}
			set
			{
				this._EmessoE = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmessoV")]
		public decimal EmessoV
		{
			get
			{
				return this._EmessoV;
			}
			set
			{
				this._EmessoV = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Girate")]
		public byte Girate
		{
			get
			{
				return this._Girate;
			}
			set
			{
				this._Girate = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iban")]
		public string Iban
		{
			get
			{
				if (this._Iban != null)
				{
					return this._Iban.TrimEnd(null);
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Iban = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovT")]
		public int? Id_CGMovT
		{
			get
			{
				return this._Id_CGMovT;
			}
			set
			{
				this._Id_CGMovT = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_DOTes")]
		public int? Id_DOTes
		{
			get
			{
				return this._Id_DOTes;
			}
			set
			{
				this._Id_DOTes = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SC_P_Gruppo")]
		public int? Id_SC_P_Gruppo
		{
			get
			{
				return this._Id_SC_P_Gruppo;
			}
			set
			{
				this._Id_SC_P_Gruppo = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SC_P_Ins")]
		public int? Id_SC_P_Ins
		{
			get
			{
				return this._Id_SC_P_Ins;
			}
			set
			{
				this._Id_SC_P_Ins = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SC_P_Split")]
		public int? Id_SC_P_Split
		{
			get
			{
				return this._Id_SC_P_Split;
			}
			set
			{
				this._Id_SC_P_Split = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SCDistinta")]
		public int? Id_SCDistinta
		{
			get
			{
				return this._Id_SCDistinta;
			}
			set
			{
				this._Id_SCDistinta = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SCGruppo")]
		public int? Id_SCGruppo
		{
			get
			{
				return this._Id_SCGruppo;
			}
			set
			{
				this._Id_SCGruppo = value;
			}
		}

		/// <summary>
		/// Amounts use decimal, so base-10 values stay exact in arithmetic: 0.1m + 0.2m equals
		/// 0.3m.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoE")]
		public decimal ImportoE
		{
			get
			{
				return this._ImportoE;
			}
			set
			{
				this._ImportoE = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoV")]
		public decimal ImportoV
		{
			get
			{
				return this._ImportoV;
			}
			set
			{
				this._ImportoV = value;
			}
		}

		/// <summary>
		/// Non-nullable like the other amounts, so an unset value reads 0 rather than no value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IncassoV")]
		public decimal IncassoV
		{
			get
			{
				return this._IncassoV;
			}
			set
			{
				this._IncassoV = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Insoluta")]
		public bool Insoluta
		{
			get
			{
				return this._Insoluta;
			}
			set
			{
				this._Insoluta = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteSC")]
		public string NoteSC
		{
			get
			{
				if (this._NoteSC != null)
				{
					return this._NoteSC.TrimEnd(null);
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._NoteSC = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
			}
		}

		/// <summary>
		/// The setter keeps the given element reference itself, so edits made later through that
		/// same XElement are visible through this property.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteXML")]
		public XElement NoteXML
		{
			get
			{
				return this._NoteXML;
			}
			set
			{
				this._NoteXML = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumEffetto")]
		public byte NumEffetto
		{
			get
			{
				return this._NumEffetto;
			}
			set
			{
				this._NumEffetto = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NumFattura")]
		public string NumFattura
		{
			get
			{
				if (this._NumFattura != null)
				{
					return this._NumFattura.TrimEnd(null);
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._NumFattura = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Pagata")]
		public bool Pagata
		{
			get
			{
				return this._Pagata;
			}
			set
			{
				this._Pagata = value;
			}
		}

		/// <summary>
		/// Nullable short: it holds -32768 to 32767 or no value; larger numbers need a cast that,
		/// unchecked, wraps.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartAnno")]
		public System.Nullable<short> PartAnno
		{
			get
			{
				return this._PartAnno;
			}
			set
			{
				this._PartAnno = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartNum")]
		public string PartNum
		{
			get
			{
				if (this._PartNum != null)
				{
					return this._PartNum.TrimEnd(null);
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._PartNum = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
			}
		}

		/// <summary>
		/// Accepts any decimal with no range check, so negative values or values over 100 are
		/// stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercImponibile")]
		public decimal PercImponibile
		{
			get
			{
				return this._PercImponibile;
			}
			set
			{
				this._PercImponibile = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercImposta")]
		public decimal PercImposta
		{
			get
			{
				return this._PercImposta;
			}
			set
			{
				this._PercImposta = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercProvvigione")]
		public decimal PercProvvigione
		{
			get
			{
				return this._PercProvvigione;
			}
			set
			{
				this._PercProvvigione = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Piazza")]
		public string Piazza
		{
			get
			{
				if (this._Piazza != null)
				{
					return this._Piazza.TrimEnd(null);
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Piazza = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Protocollo")]
		public string Protocollo
		{
			get
			{
				if (this._Protocollo != null)
				{
					return this._Protocollo.TrimEnd(null);
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Protocollo = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
			}
		}

		/// <summary>
		/// Three states, true, false or null; marked IsDbGenerated, so the database supplies the
		/// value on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvisorio", IsDbGenerated=true)]
		public System.Nullable<bool> Provvisorio
		{
			get
			{
				return this._Provvisorio;
			}
			set
			{
				this._Provvisorio = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ProvvisorioDaDocumento")]
		public bool ProvvisorioDaDocumento
		{
			get
			{
				return this._ProvvisorioDaDocumento;
			}
			set
			{
				this._ProvvisorioDaDocumento = value;
			}
		}

		/// <summary>
		/// Database-generated nullable flag like Provvisorio; a value assigned before insert is not
		/// sent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RiemessaSuInsoluto", IsDbGenerated=true)]
		public System.Nullable<bool> RiemessaSuInsoluto
		{
			get
			{
				return this._RiemessaSuInsoluto;
			}
			set
			{
				this._RiemessaSuInsoluto = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sollecito")]
		public byte Sollecito
		{
			get
			{
				return this._Sollecito;
			}
			set
			{
				this._Sollecito = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoGruppo")]
		public byte TipoGruppo
		{
			get
			{
				return this._TipoGruppo;
			}
			set
			{
				this._TipoGruppo = value;
			}
		}

		/// <summary>
		/// Normalizes null and empty like BicCode but does not trim, so trailing spaces are kept.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoLink")]
		public string TipoLink
		{
			get
			{
				if (this._TipoLink != null)
				{
					return this._TipoLink;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._TipoLink = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// No normalization: null and empty strings are stored and returned as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoRata")]
		public string TipoRata
		{
			get
			{
				return this._TipoRata;
			}
			set
			{
				this._TipoRata = value;
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TotEffetti")]
		public byte TotEffetti
		{
			get
			{
				return this._TotEffetti;
			}
			set
			{
				this._TotEffetti = value;
			}
		}

		/// <summary>
		/// Follows the trimming pattern: trailing white space is removed both when setting and when
		/// reading.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Traente")]
		public string Traente
		{
			get
			{
				if (this._Traente != null)
				{
					return this._Traente.TrimEnd(null);
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Traente = string.IsNullOrEmpty(value) ? null : value.TrimEnd(null);
			}
		}

		/// <summary>
		/// Joins Cd_CF to the Cd_CF of the associated type. The getter returns whatever the
		/// EntityRef holds, which may cause a deferred load when the row came from a DataContext
		/// with deferred loading on.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
			get
			{
				return this._Ref_CF.Entity;
			}
			set
			{
				// Replaces only the referenced object: Cd_CF is not updated here, so the object
				// and the key property can disagree until both are set.
				this._Ref_CF.Entity = value;
			}
		}
		
		/// <summary>
		/// The four CGConto associations all match on Cd_CGConto but each uses a different ThisKey,
		/// so one CGConto row can be reached through several of them at once.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CGConto_Incasso", Storage="_Ref_CGConto_Banca", ThisKey="Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Banca
		{
			get
			{
				return this._Ref_CGConto_Banca.Entity;
			}
			set
			{
				this._Ref_CGConto_Banca.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CGConto_InPortafoglio", Storage="_Ref_CGConto_InPortafoglio", ThisKey="Cd_CGConto_InPortafoglio", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_InPortafoglio
		{
			get
			{
				return this._Ref_CGConto_InPortafoglio.Entity;
			}
			set
			{
				this._Ref_CGConto_InPortafoglio.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CGConto_InSbf", Storage="_Ref_CGConto_InSbf", ThisKey="Cd_CGConto_InSbf", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_InSbf
		{
			get
			{
				return this._Ref_CGConto_InSbf.Entity;
			}
			set
			{
				this._Ref_CGConto_InSbf.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CGConto_Portafoglio", Storage="_Ref_CGConto_Portafoglio", ThisKey="Cd_CGConto_Portafoglio", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Portafoglio
		{
			get
			{
				return this._Ref_CGConto_Portafoglio.Entity;
			}
			set
			{
				this._Ref_CGConto_Portafoglio.Entity = value;
			}
		}
		
		/// <summary>
		/// Matches through the nullable Id_CGMovT; when that key is null there is no related row to
		/// resolve.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
		public CGMovT Ref_CGMovT
		{
			get
			{
				return this._Ref_CGMovT.Entity;
			}
			set
			{
				this._Ref_CGMovT.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_DOTes", Storage="_Ref_DOTes", ThisKey="Id_DOTes", OtherKey="Id_DOTes", IsForeignKey=true)]
		public DOTes Ref_DOTes
		{
			get
			{
				return this._Ref_DOTes.Entity;
			}
			set
			{
				this._Ref_DOTes.Entity = value;
			}
		}
		
		/// <summary>
		/// Matches on Cd_PG, whose getter returns an empty string instead of null when no code is
		/// set.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_PG", Storage="_Ref_PG", ThisKey="Cd_PG", OtherKey="Cd_PG", IsForeignKey=true)]
		public PG Ref_PG
		{
			get
			{
				return this._Ref_PG.Entity;
			}
			set
			{
				this._Ref_PG.Entity = value;
			}
		}
		
		/// <summary>
		/// Links to another SC row whose Id_SC equals Id_SC_P_Gruppo; setting this does not change
		/// Id_SC_P_Gruppo.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SC_P_Gruppo", Storage="_Ref_SC_P_Gruppo", ThisKey="Id_SC_P_Gruppo", OtherKey="Id_SC", IsForeignKey=true)]
		public SC Ref_SC_P_Gruppo
		{
			get
			{
				return this._Ref_SC_P_Gruppo.Entity;
			}
			set
			{
				this._Ref_SC_P_Gruppo.Entity = value;
			}
		}
		
		/// <summary>
		/// Second self-reference, matched through Id_SC_P_Ins to another row's Id_SC.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SC_P_Ins", Storage="_Ref_SC_P_Ins", ThisKey="Id_SC_P_Ins", OtherKey="Id_SC", IsForeignKey=true)]
		public SC Ref_SC_P_Ins
		{
			get
			{
				return this._Ref_SC_P_Ins.Entity;
			}
			set
			{
				this._Ref_SC_P_Ins.Entity = value;
			}
		}
		
		/// <summary>
		/// Third self-reference, keyed by Id_SC_P_Split; like the others, the setter does not touch
		/// the Id property.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SC_P_Split", Storage="_Ref_SC_P_Split", ThisKey="Id_SC_P_Split", OtherKey="Id_SC", IsForeignKey=true)]
		public SC Ref_SC_P_Split
		{
			get
			{
				return this._Ref_SC_P_Split.Entity;
			}
			set
			{
				this._Ref_SC_P_Split.Entity = value;
			}
		}
		
		/// <summary>
		/// Matched through the nullable Id_SCDistinta against the associated type's key of the same
		/// name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SCDistinta", Storage="_Ref_SCDistinta", ThisKey="Id_SCDistinta", OtherKey="Id_SCDistinta", IsForeignKey=true)]
		public SCDistinta Ref_SCDistinta
		{
			get
			{
				return this._Ref_SCDistinta.Entity;
			}
			set
			{
				this._Ref_SCDistinta.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SCGruppo", Storage="_Ref_SCGruppo", ThisKey="Id_SCGruppo", OtherKey="Id_SCGruppo", IsForeignKey=true)]
		public SCGruppo Ref_SCGruppo
		{
			get
			{
				return this._Ref_SCGruppo.Entity;
			}
			set
			{
				this._Ref_SCGruppo.Entity = value;
			}
		}
		
		/// <summary>
		/// Keyed by Cd_Simulazione, which stores null for empty input and returns empty for a null
		/// field.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_Simulazione", Storage="_Ref_Simulazione", ThisKey="Cd_Simulazione", OtherKey="Cd_Simulazione", IsForeignKey=true)]
		public Simulazione Ref_Simulazione
		{
			get
			{
				return this._Ref_Simulazione.Entity;
			}
			set
			{
				this._Ref_Simulazione.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_SL", Storage="_Ref_SL", ThisKey="Cd_SL", OtherKey="Cd_SL", IsForeignKey=true)]
		public SL Ref_SL
		{
			get
			{
				return this._Ref_SL.Entity;
			}
			set
			{
				this._Ref_SL.Entity = value;
			}
		}
		
		/// <summary>
		/// Keyed by Cd_VL, one of the few string keys passed through without normalization, so a
		/// null code stays null here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_SC_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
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
