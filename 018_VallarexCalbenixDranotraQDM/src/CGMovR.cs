/*
 * Maps one row of the CGMovR table to an object for LINQ to SQL. Each column property names its
 * backing field through Storage, so the framework reads and writes the fields directly, while
 * application code goes through the accessors. Many string accessors store null for null or empty
 * input and return an empty string instead of null; some of them also strip trailing whitespace.
 * Columns flagged IsDbGenerated take their values from the database rather than from what code
 * assigns before an insert. The Ref_ properties reach related rows through EntityRef fields joined
 * on the matching code or id columns. The class raises no change notifications, so the DataContext
 * must compare against original copies to find edits.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;

	/// <summary>
	/// Rappresenta una riga di una registrazione contabile
	/// </summary>
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CGMovR")]
	[Serializable]
	public class CGMovR
	{
		/// <summary>
		/// Builds a new one-element array holding the current Id_CGMovR on every read, so a caller
		/// may change the array without touching the entity. A row not yet inserted gives { 0 },
		/// because the key comes from the database and the field starts at the int default.
		/// </summary>
		public object[] PrimaryKey2 { get { return new object[] { this.Id_CGMovR }; } }
		
		/// <summary>
		/// Lists the key column names in the same order as the values PrimaryKey2 returns, so
		/// pairing names with values by position puts "Id_CGMovR" next to its number. The list is
		/// static, so every instance shares it.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string> {
		    "Id_CGMovR"
		};
		
		/// <summary>
		/// LINQ to SQL reads and writes these fields through the Storage names and bypasses the
		/// property accessors. Values loaded from the database therefore land here unnormalised: a
		/// NULL or a string with trailing spaces stays as it is until code reads it through its
		/// property.
		/// </summary>
		private int _Id_CGMovR;
		
		private System.Nullable<short> _AnnoPlafond;
		
		private byte _CADurata;
		
		private decimal _Cambio;
		
		private short _CAPartenza;
		
		private string _Cd_Aliquota;
		
		private string _Cd_CACda;
		
		private string _Cd_CAFormula;
		
		private string _Cd_CAVda;
		
		private string _Cd_CF;
		
		private string _Cd_CGCausale;
		
		private string _Cd_CGConto;
		
		private string _Cd_CGEsercizio_R;
		
		private string _Cd_CGEsercizio_S;
		
		private string _Cd_CGLiq;
		
		private string _Cd_CGOver3000C;
		
		private string _Cd_CGRegistro;
		
		private string _Cd_CS;
		
		private string _Cd_CSCausale;
		
		private string _Cd_SottoCommessa;
		
		private string _Cd_VL;
		
		private bool _Cespite;
		
		private System.Nullable<byte> _ContoMerceSpesa;
		
		private string _ControPartita;
		
		private System.Nullable<bool> _ControPartitaIsCF;
		
		private bool _CS_Ven_Def;
		
		private decimal _CS_Ven_Val;
		
		private string _DareAvere;
		
		private System.Nullable<System.DateTime> _DataCompIva;
		
		private bool _DaVentilare;
		
		private byte _Decimali;
		
		private bool _DestinatoRivendita;
		
		private System.Nullable<System.DateTime> _DtReg;
		
		private System.Nullable<System.DateTime> _DtSaldo;
		
		private System.Xml.Linq.XElement _ExtraInfo;
		
		private int _Id_CGMovT;
		
		private System.Nullable<int> _Id_SC;
		
		private decimal _ImponibileE;
		
		private decimal _ImponibileIndE;
		
		private decimal _ImponibileIndv;
		
		private decimal _ImponibileV;
		
		private decimal _ImportoE;
		
		private decimal _ImportoIndE;
		
		private decimal _ImportoIndV;
		
		private decimal _ImportoPartitaV;
		
		private decimal _ImportoV;
		
		private decimal _ImpostaE;
		
		private decimal _ImpostaV;
		
		private bool _IvaSospesa;
		
		private bool _Leasing;
		
		private System.Nullable<byte> _MesePlafond;
		
		private string _Note_CGMovR;
		
		private bool _OroArgento;
		
		private string _Os_Causale;
		
		private System.Nullable<short> _PartAnno;
		
		private string _PartNum;
		
		private System.Nullable<decimal> _PercInd;
		
		private System.Nullable<decimal> _PercIva;
		
		private System.Nullable<decimal> _PercVen;
		
		private bool _Provvisorio;
		
		private string _Reserved_1;

		private short _Riga;
		
		private bool _Ritenuta;

		private string _RR_Cd_CGConto;
		
		private System.Nullable<System.DateTime> _RR_DataFine;
		
		private System.Nullable<System.DateTime> _RR_DataInizio;
		
		private byte _SegnoAvere;
		
		private short _SegnoCF;
		
		private byte _SegnoDare;
		
		private short _SegnoDareAvere;
		
		private System.Nullable<short> _SegnoMovimento;
		
		private short _SegnoTipoMovimento;
		
		private string _TipoBeneServizio;
		
		private string _TipoCausale;
		
		private byte _TipoContab;
		
		private string _TipoMovimento;
		
		private byte _TipoQuad;
		
		private byte _TipoRiga;
		
		private bool _UserFlag1;
		
		private bool _UserFlag2;
		
		/// <summary>
		/// One EntityRef per association, left at its default by the constructor. It holds no
		/// entity until one is assigned, or until the DataContext supplies the related row when the
		/// object comes from a query.
		/// </summary>
		private EntityRef<Aliquota> _Ref_Aliquota;

		private EntityRef<CACda> _Ref_CACda;

		private EntityRef<CAFormula> _Ref_CAFormula;

		private EntityRef<CAVda> _Ref_CAVda;

		private EntityRef<CF> _Ref_CF;

		private EntityRef<CGCausale> _Ref_CGCausale;

		private EntityRef<CGConto> _Ref_CGConto;
		
		private EntityRef<CGConto> _Ref_RR_Cd_CGConto;

		private EntityRef<CGEsercizio> _Ref_CGEsercizio_R;

		private EntityRef<CGEsercizio> _Ref_CGEsercizio_S;
		
		private EntityRef<CGLiq> _Ref_CGLiq;

		private EntityRef<CGMovT> _Ref_CGMovT;

		private EntityRef<CGRegistro> _Ref_CGRegistro;

		private EntityRef<CS> _Ref_CS;

		private EntityRef<CSCausale> _Ref_CSCausale;

		private EntityRef<DOSottoCommessa> _Ref_SottoCommessa;

		private EntityRef<SC> _Ref_SC;

		private EntityRef<VL> _Ref_VL;

		/// <summary>
		/// Does no setup: every field starts at its type default (0, false, null, an empty
		/// EntityRef). The database-generated columns get their real values only from the database.
		/// </summary>
		public CGMovR()
		{
		}

		/// <summary>
		/// Database-generated key: the database assigns it on insert and LINQ to SQL writes it back
		/// into _Id_CGMovR, which is the value PrimaryKey2 then reports.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovR", IsPrimaryKey=true, IsDbGenerated=true)]
		public int Id_CGMovR
		{
			get
			{
				return this._Id_CGMovR;
			}
			set
			{
				// The inequality test only skips storing an equal value; no notification follows
				// either way, so this and the other guarded setters act as plain assignments.
				if ((this._Id_CGMovR != value))
				{
					this._Id_CGMovR = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AnnoPlafond")]
		public System.Nullable<short> AnnoPlafond
		{
			get
			{
				return this._AnnoPlafond;
			}
			// The comparison is between nullables: it is false when both sides are null and true
			// when exactly one is null, so clearing a set value to null still stores it.
			set
			{
				if ((this._AnnoPlafond != value))
				{
					this._AnnoPlafond = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CADurata")]
		public byte CADurata
		{
			get
			{
				return this._CADurata;
			}
			set
			{
				if ((this._CADurata != value))
				{
					this._CADurata = value;
				}
			}
		}
		
		/// <summary>
		/// Cambio is IsDbGenerated though it is not a key, so LINQ to SQL leaves it out of the
		/// INSERT it builds. A value assigned here before the insert does not reach the table.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cambio", IsDbGenerated=true)]
		public decimal Cambio
		{
			get
			{
				return this._Cambio;
			}
			set
			{
				if ((this._Cambio != value))
				{
					this._Cambio = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAPartenza")]
		public short CAPartenza
		{
			get
			{
				return this._CAPartenza;
			}
			set
			{
				if ((this._CAPartenza != value))
				{
					this._CAPartenza = value;
				}
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota")]
		public string Cd_Aliquota
		{
		    // Reads never return null: a NULL column comes back as an empty string, so callers can
		    // compare or concatenate without a null check.
		    get { return this._Cd_Aliquota ?? string.Empty; }
			// Null and empty are both stored as null. For example, Cd_Aliquota = "" reads back as
			// "" but persists as NULL, which leaves Ref_Aliquota with no key to join on.
			set { this._Cd_Aliquota = string.IsNullOrEmpty(value) ? null : value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CACda")]
		public string Cd_CACda
		{
			// Trims trailing whitespace on each read, so a value loaded as "AB   " reads as "AB"
			// while the padded text stays in the field.
			get { return this._Cd_CACda == null ? string.Empty : this._Cd_CACda.TrimEnd(); }
		    // Also trims on write. A string of only spaces is not empty to IsNullOrEmpty, so it is
		    // stored as an empty string rather than null, while "" and null are stored as null.
		    set { this._Cd_CACda = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAFormula")]
		public string Cd_CAFormula
		{
			get { return this._Cd_CAFormula == null ? string.Empty : this._Cd_CAFormula.TrimEnd(); }
			set { this._Cd_CAFormula = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda")]
		public string Cd_CAVda
		{
			get { return this._Cd_CAVda ?? string.Empty; }
			set { this._Cd_CAVda = string.IsNullOrEmpty(value) ? null : value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF")]
		public string Cd_CF
		{
		    get { return this._Cd_CF ?? string.Empty; }
			set	{ this._Cd_CF = string.IsNullOrEmpty(value) ? null : value; }
		}
		
		/// <summary>
		/// Another database-generated code: the setter still folds empty to null, but on insert the
		/// table takes the database's value, not this one.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGCausale", IsDbGenerated=true)]
		public string Cd_CGCausale
		{
			get	{ return this._Cd_CGCausale ?? string.Empty; }
			set { this._Cd_CGCausale = string.IsNullOrEmpty(value) ? null : value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto")]
		public string Cd_CGConto
		{
			get	{ return this._Cd_CGConto ?? string.Empty; }
			set	{ this._Cd_CGConto = string.IsNullOrEmpty(value) ? null : value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGEsercizio_R", IsDbGenerated=true)]
		public string Cd_CGEsercizio_R
		{
			get	{ return this._Cd_CGEsercizio_R ?? string.Empty; }
		    set	{ this._Cd_CGEsercizio_R = string.IsNullOrEmpty(value) ? null : value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGEsercizio_S", IsDbGenerated=true)]
		public string Cd_CGEsercizio_S
		{
			get	{ return this._Cd_CGEsercizio_S ?? string.Empty; }
			set	{ this._Cd_CGEsercizio_S = string.IsNullOrEmpty(value) ? null : value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGLiq")]
		public string Cd_CGLiq
		{
		    get { return this._Cd_CGLiq ?? string.Empty; }
			set	{ this._Cd_CGLiq = string.IsNullOrEmpty(value) ? null : value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGOver3000C")]
		public string Cd_CGOver3000C
		{
		    get { return this._Cd_CGOver3000C == null ? string.Empty : this._Cd_CGOver3000C.TrimEnd(); }
		    set	{ this._Cd_CGOver3000C = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGRegistro", IsDbGenerated=true)]
		public string Cd_CGRegistro
		{
			get { return this._Cd_CGRegistro ?? string.Empty; }
			set { this._Cd_CGRegistro = string.IsNullOrEmpty(value) ? null : value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CS")]
		public string Cd_CS
		{
		    get { return this._Cd_CS == null ? string.Empty : this._Cd_CS.TrimEnd(); }
		    set { this._Cd_CS = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CSCausale")]
		public string Cd_CSCausale
		{
			get	{ return this._Cd_CSCausale ?? string.Empty; }
			set	{ this._Cd_CSCausale = string.IsNullOrEmpty(value) ? null : value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_SottoCommessa")]
		public string Cd_SottoCommessa
		{
		    get { return this._Cd_SottoCommessa == null ? string.Empty : this._Cd_SottoCommessa.TrimEnd(); }
		    set { this._Cd_SottoCommessa = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VL", IsDbGenerated=true)]
		public string Cd_VL
		{
		    get	{ return this._Cd_VL ?? string.Empty; }
			set	{ this._Cd_VL = string.IsNullOrEmpty(value) ? null : value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cespite")]
		public bool Cespite
		{
			get	{ return this._Cespite; }
		    set	{ this._Cespite = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContoMerceSpesa")]
		public System.Nullable<byte> ContoMerceSpesa
		{
			get	{ return this._ContoMerceSpesa; }
		    set	{ this._ContoMerceSpesa = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControPartita")]
		public string ControPartita
		{
		    get { return this._ControPartita == null ? string.Empty : this._ControPartita.TrimEnd(); }
		    set { this._ControPartita = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ControPartitaIsCF")]
		public System.Nullable<bool> ControPartitaIsCF
		{
			// Three states: null means no value and is distinct from false, so callers must test
			// HasValue rather than treat absence as false.
			get	{ return this._ControPartitaIsCF; }
		    set	{ this._ControPartitaIsCF = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CS_Ven_Def")]
		public bool CS_Ven_Def
		{
			get	{ return this._CS_Ven_Def; }
			set	{ this._CS_Ven_Def = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CS_Ven_Val")]
		public decimal CS_Ven_Val
		{
			get	{ return this._CS_Ven_Val; }
		    set	{ this._CS_Ven_Val = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DareAvere")]
		public string DareAvere
		{
		    // Folds null and empty like Cd_Aliquota but does no trimming, so trailing spaces
		    // assigned here are kept exactly as given.
		    get { return this._DareAvere ?? string.Empty; }
		    set { this._DareAvere = string.IsNullOrEmpty(value) ? null : value; }
		}
				
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DataCompIva")]
		public System.Nullable<System.DateTime> DataCompIva
		{
			get	{ return this._DataCompIva; }
		    set	{ this._DataCompIva = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DaVentilare")]
		public bool DaVentilare
		{
			get	{ return this._DaVentilare; }
		    set	{ this._DaVentilare = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Decimali", IsDbGenerated=true)]
		public byte Decimali
		{
			get	{ return this._Decimali; }
		    set	{ this._Decimali = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DestinatoRivendita")]
		public bool DestinatoRivendita
		{
			get	{ return this._DestinatoRivendita; }
		    set	{ if ((this._DestinatoRivendita != value))
					{
						this._DestinatoRivendita = value;
					}
				}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtReg", IsDbGenerated=true)]
		public System.Nullable<System.DateTime> DtReg
		{
			get	{ return this._DtReg; }
		    set	{ this._DtReg = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DtSaldo", IsDbGenerated=true)]
		public System.Nullable<System.DateTime> DtSaldo
		{
			get	{ return this._DtSaldo; }
			set	{ this._DtSaldo = value; }
		}
		
		/// <summary>
		/// The getter returns the stored XElement itself, not a copy, so edits made through the
		/// returned element change this entity's value directly; null stands for a NULL column.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ExtraInfo")]
		public System.Xml.Linq.XElement ExtraInfo
		{
			get	{ return this._ExtraInfo; }
			set	{ this._ExtraInfo = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_CGMovT")]
		public int Id_CGMovT
		{
			get	{ return this._Id_CGMovT; }
			// Id_CGMovT is the key Ref_CGMovT joins on. Assigning a different number here does not
			// replace a Ref_CGMovT entity that is already loaded or assigned, since this setter
			// never touches _Ref_CGMovT.
			set	{ if ((this._Id_CGMovT != value))
					{
						this._Id_CGMovT = value;
					}
				}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_SC")]
		public System.Nullable<int> Id_SC
		{
			// Null leaves Ref_SC with no row to join to; a number is matched against SC.Id_SC.
			get	{ return this._Id_SC; }
		    set	{ this._Id_SC = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImponibileE")]
		public decimal ImponibileE
		{
			// The amount accessors store exactly what they are given, with no rounding, scaling or
			// sign change, whatever Decimali or the Segno columns hold.
			get	{ return this._ImponibileE; }
		    set	{ this._ImponibileE = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImponibileIndE")]
		public decimal ImponibileIndE
		{
			get	{ return this._ImponibileIndE; }
		    set	{ this._ImponibileIndE = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImponibileIndv")]
		public decimal ImponibileIndv
		{
			get	{ return this._ImponibileIndv; }
		    set	{ this._ImponibileIndv = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImponibileV")]
		public decimal ImponibileV
		{
			get	{ return this._ImponibileV; }
		    set	{ this._ImponibileV = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoE")]
		public decimal ImportoE
		{
			get	{ return this._ImportoE; }
		    set	{ this._ImportoE = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoIndE")]
		public decimal ImportoIndE
		{
			get	{ return this._ImportoIndE; }
		    set	{ this._ImportoIndE = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoIndV")]
		public decimal ImportoIndV
		{
			get	{ return this._ImportoIndV; }
		    set	{ this._ImportoIndV = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoPartitaV")]
		public decimal ImportoPartitaV
		{
			get	{ return this._ImportoPartitaV; }
		    set	{ this._ImportoPartitaV = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImportoV")]
		public decimal ImportoV
		{
			get	{ return this._ImportoV; }
		    set	{ this._ImportoV = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImpostaE")]
		public decimal ImpostaE
		{
			get	{ return this._ImpostaE; }
		    set	{ this._ImpostaE = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ImpostaV")]
		public decimal ImpostaV
		{
			get	{ return this._ImpostaV; }
		    set	{ this._ImpostaV = value; }
		}
		
		/// <summary>
		/// IvaSospesa, Provvisorio and the Segno columns below are all IsDbGenerated, so LINQ to
		/// SQL omits them when inserting. Values assigned beforehand stay on the object only.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IvaSospesa", IsDbGenerated=true)]
		public bool IvaSospesa
		{
			get	{ return this._IvaSospesa; }
		    set	{ this._IvaSospesa = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Leasing")]
		public bool Leasing
		{
			get	{ return this._Leasing; }
		    set	{ this._Leasing = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MesePlafond")]
		public System.Nullable<byte> MesePlafond
		{
			get	{ return this._MesePlafond; }
		    set	{ this._MesePlafond = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_CGMovR")]
		public string Note_CGMovR
		{
		    get { return this._Note_CGMovR == null ? string.Empty : this._Note_CGMovR.TrimEnd(); }
		    set {   this._Note_CGMovR = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_OroArgento")]
		public bool OroArgento
		{
			get	{ return this._OroArgento; }
		    set	{ this._OroArgento = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Os_Causale")]
		public string Os_Causale
		{
		    get { return this._Os_Causale == null ? string.Empty : this._Os_Causale.TrimEnd(); }
		    set { this._Os_Causale = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartAnno")]
		public System.Nullable<short> PartAnno
		{
			get	{ return this._PartAnno; }
		    set	{ this._PartAnno = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartNum")]
		public string PartNum
		{
		    // PartNum is trimmed and folded to empty, while PartAnno beside it is a nullable
		    // short; each can be absent on its own, PartNum as "" and PartAnno as null.
		    get { return this._PartNum == null ? string.Empty : this._PartNum.TrimEnd(); }
		    set { this._PartNum = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercInd")]
		public System.Nullable<decimal> PercInd
		{
			// The percentage columns are nullable, so null differs from zero. C# lifted operators
			// make any arithmetic with a null percentage yield null rather than throw.
			get	{ return this._PercInd; }
		    set	{ this._PercInd = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercIva")]
		public System.Nullable<decimal> PercIva
		{
		    get { return this._PercIva; }
		    set { this._PercIva = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PercVen")]
		public System.Nullable<decimal> PercVen
		{
		    get { return this._PercVen; }
		    set { this._PercVen = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvisorio", IsDbGenerated=true)]
		public bool Provvisorio
		{
			get	{ return this._Provvisorio; }
		    set	{ this._Provvisorio = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Reserved_1")]
		public string Reserved_1
		{
		    get { return this._Reserved_1 == null ? string.Empty : this._Reserved_1.TrimEnd(); }
		    set { this._Reserved_1 = string.IsNullOrEmpty(value) ? null : value.TrimEnd(); }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Riga")]
		public short Riga
		{
			get { return this._Riga; }
			set	{
				    if ((this._Riga != value))
					{
						this._Riga = value;
					}
				}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ritenuta")]
		public bool Ritenuta
		{
			get	{ return this._Ritenuta; }
		    set	{ this._Ritenuta = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RR_Cd_CGConto")]
		public string RR_Cd_CGConto
		{
			// Empty and null both become NULL, which leaves Ref_RR_Cd_CGConto with no CGConto key
			// to look up.
			get	{ return this._RR_Cd_CGConto ?? string.Empty; }
			set	{ this._RR_Cd_CGConto = string.IsNullOrEmpty(value) ? null : value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RR_DataFine")]
		public System.Nullable<System.DateTime> RR_DataFine
		{
			get	{ return this._RR_DataFine; }
		    set	{ this._RR_DataFine = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_RR_DataInizio")]
		public System.Nullable<System.DateTime> RR_DataInizio
		{
			get	{ return this._RR_DataInizio; }
		    set	{ this._RR_DataInizio = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegnoAvere", IsDbGenerated=true)]
		public byte SegnoAvere
		{
			get	{ return this._SegnoAvere; }
		    set	{ this._SegnoAvere = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegnoCF", IsDbGenerated=true)]
		public short SegnoCF
		{
			get	{ return this._SegnoCF; }
		    set	{ this._SegnoCF = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegnoDare", IsDbGenerated=true)]
		public byte SegnoDare
		{
			get	{ return this._SegnoDare; }
		    set	{ this._SegnoDare = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegnoDareAvere", IsDbGenerated=true)]
		public short SegnoDareAvere
		{
			get	{ return this._SegnoDareAvere; }
		    set	{ this._SegnoDareAvere = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegnoMovimento", IsDbGenerated=true)]
		public System.Nullable<short> SegnoMovimento
		{
			get	{ return this._SegnoMovimento; }
			set	{ this._SegnoMovimento = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SegnoTipoMovimento", IsDbGenerated=true)]
		public short SegnoTipoMovimento
		{
			get	{ return this._SegnoTipoMovimento; }
		    set	{ this._SegnoTipoMovimento = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoBeneServizio")]
		public string TipoBeneServizio
		{
		    // TipoBeneServizio and TipoCausale skip the normalisation most string columns use:
		    // null is returned as null and "" is stored as "", so callers must handle both.
		    get { return this._TipoBeneServizio; }
		    set {   this._TipoBeneServizio = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoCausale", IsDbGenerated=true)]
		public string TipoCausale
		{
		    get { return this._TipoCausale; }
		    set {   this._TipoCausale = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoContab")]
		public byte TipoContab
		{
		    get { return this._TipoContab; }
		    set { this._TipoContab = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoMovimento", IsDbGenerated=true)]
		public string TipoMovimento
		{
		    // Unlike TipoCausale just above, this column turns null into empty on read and empty
		    // into null on write.
		    get { return this._TipoMovimento ?? string.Empty; }
		    set { this._TipoMovimento = string.IsNullOrEmpty(value) ? null : value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoQuad")]
		public byte TipoQuad
		{
		    get { return this._TipoQuad; }
		    set {   this._TipoQuad = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoRiga")]
		public byte TipoRiga
		{
		    get { return this._TipoRiga; }
		    set {   this._TipoRiga = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserFlag1")]
		public bool UserFlag1
		{
		    get { return this._UserFlag1; }
		    set { this._UserFlag1 = value; }
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UserFlag2")]
		public bool UserFlag2
		{
		    get { return this._UserFlag2; }
		    set { this._UserFlag2 = value; }
		}
		
		/// <summary>
		/// Joins Cd_Aliquota on both sides; IsForeignKey marks this class as the side that holds
		/// the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota
		{
		    // Returns whatever entity the EntityRef holds or can load; with no key in _Cd_Aliquota
		    // there is no Aliquota row to reach.
		    get { return this._Ref_Aliquota.Entity; }
		    // Assigning replaces only the referenced object: Cd_Aliquota is not changed by this
		    // setter and no link back from Aliquota is set here, so the key and the reference stay
		    // as each was last set.
		    set { this._Ref_Aliquota.Entity = value; }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda
		{
		    get { return this._Ref_CACda.Entity; }
		    set { this._Ref_CACda.Entity = value; }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CAFormula", Storage="_Ref_CAFormula", ThisKey="Cd_CAFormula", OtherKey="Cd_CAFormula", IsForeignKey=true)]
		public CAFormula Ref_CAFormula
		{
		    get { return this._Ref_CAFormula.Entity; }
		    set { this._Ref_CAFormula.Entity = value; }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CAVda", Storage="_Ref_CAVda", ThisKey="Cd_CAVda", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda
		{
		    get { return this._Ref_CAVda.Entity; }
		    set { this._Ref_CAVda.Entity = value; }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CF", Storage="_Ref_CF", ThisKey="Cd_CF", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF
		{
		    get { return this._Ref_CF.Entity; }
		    set { this._Ref_CF.Entity = value; }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGCausale", Storage="_Ref_CGCausale", ThisKey="Cd_CGCausale", OtherKey="Cd_CGCausale", IsForeignKey=true)]
		public CGCausale Ref_CGCausale
		{
		    get { return this._Ref_CGCausale.Entity; }
		    set { this._Ref_CGCausale.Entity = value; }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGConto", Storage="_Ref_CGConto", ThisKey="Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto
		{
		    get { return this._Ref_CGConto.Entity; }
		    set { this._Ref_CGConto.Entity = value; }
		}
		
		/// <summary>
		/// Joins RR_Cd_CGConto, not Cd_CGConto, to CGConto.Cd_CGConto, so this and Ref_CGConto can
		/// reach two different CGConto rows from the same line.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_RR_Cd_CGConto", Storage="_Ref_RR_Cd_CGConto", ThisKey="RR_Cd_CGConto", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_RR_Cd_CGConto
		{
		    get { return this._Ref_RR_Cd_CGConto.Entity; }
		    set { this._Ref_RR_Cd_CGConto.Entity = value; }
		}
		
		/// <summary>
		/// Both CGEsercizio associations match the same Cd_CGEsercizio column on the other side.
		/// This one joins through Cd_CGEsercizio_R, a database-generated column, so a value set in
		/// code before insert does not decide which row is stored.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGEsercizio_R", Storage="_Ref_CGEsercizio_R", ThisKey="Cd_CGEsercizio_R", OtherKey="Cd_CGEsercizio", IsForeignKey=true)]
		public CGEsercizio Ref_CGEsercizio_R
		{
		    get { return this._Ref_CGEsercizio_R.Entity; }
		    set { this._Ref_CGEsercizio_R.Entity = value; }
		}
		
		/// <summary>
		/// Same target as Ref_CGEsercizio_R, but joined through Cd_CGEsercizio_S, so the two
		/// references may point at different CGEsercizio rows.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGEsercizio_S", Storage="_Ref_CGEsercizio_S", ThisKey="Cd_CGEsercizio_S", OtherKey="Cd_CGEsercizio", IsForeignKey=true)]
		public CGEsercizio Ref_CGEsercizio_S
		{
		    get { return this._Ref_CGEsercizio_S.Entity; }
		    set { this._Ref_CGEsercizio_S.Entity = value; }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGLiq", Storage="_Ref_CGLiq", ThisKey="Cd_CGLiq", OtherKey="Cd_CGLiq", IsForeignKey=true)]
		public CGLiq Ref_CGLiq
		{
		    get { return this._Ref_CGLiq.Entity; }
		    set { this._Ref_CGLiq.Entity = value; }
		}
		
		/// <summary>
		/// The only association joined on a non-nullable column: Id_CGMovT cannot be null, so an
		/// unset value of 0 looks for a CGMovT with id 0 rather than meaning no row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGMovT", Storage="_Ref_CGMovT", ThisKey="Id_CGMovT", OtherKey="Id_CGMovT", IsForeignKey=true)]
		public CGMovT Ref_CGMovT
		{
		    get { return this._Ref_CGMovT.Entity; }
		    set { this._Ref_CGMovT.Entity = value; }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CGRegistro", Storage="_Ref_CGRegistro", ThisKey="Cd_CGRegistro", OtherKey="Cd_CGRegistro", IsForeignKey=true)]
		public CGRegistro Ref_CGRegistro
		{
		    get { return this._Ref_CGRegistro.Entity; }
		    set { this._Ref_CGRegistro.Entity = value; }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CS", Storage="_Ref_CS", ThisKey="Cd_CS", OtherKey="Cd_CS", IsForeignKey=true)]
		public CS Ref_CS
		{
		    get { return this._Ref_CS.Entity; }
		    set { this._Ref_CS.Entity = value; }
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_CSCausale", Storage="_Ref_CSCausale", ThisKey="Cd_CSCausale", OtherKey="Cd_CSCausale", IsForeignKey=true)]
		public CSCausale Ref_CSCausale
		{
		    get { return this._Ref_CSCausale.Entity; }
		    set { this._Ref_CSCausale.Entity = value; }
		}
		
		/// <summary>
		/// The key names differ across the join: this row's Cd_SottoCommessa is matched against
		/// DOSottoCommessa.Cd_DOSottoCommessa.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_DOSottoCommessa", Storage="_Ref_SottoCommessa", ThisKey="Cd_SottoCommessa", OtherKey="Cd_DOSottoCommessa", IsForeignKey=true)]
		public DOSottoCommessa Ref_SottoCommessa
		{
		    get { return this._Ref_SottoCommessa.Entity; }
		    set { this._Ref_SottoCommessa.Entity = value; }
		}
		
		/// <summary>
		/// Keyed by the nullable Id_SC; while Id_SC is null, no SC row is referenced.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_SC", Storage="_Ref_SC", ThisKey="Id_SC", OtherKey="Id_SC", IsForeignKey=true)]
		public SC Ref_SC
		{
		    get { return this._Ref_SC.Entity; }
		    set { this._Ref_SC.Entity = value; }
		}
		
		/// <summary>
		/// Cd_VL is database-generated, so the VL row stored for this line follows the database's
		/// Cd_VL, not one assigned in code before the insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CGMovR_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
		public VL Ref_VL
		{
		    get { return this._Ref_VL.Entity; }
		    set { this._Ref_VL.Entity = value; }
		}
	}
}
#pragma warning restore 1591
