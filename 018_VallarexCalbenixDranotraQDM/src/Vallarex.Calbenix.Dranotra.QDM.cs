/*
 * Maps each row of the langAR table onto one LINQ to SQL entity object. Every column lives in a
 * private backing field that its mapping attribute names as Storage, so a DataContext reads and
 * writes those fields directly, and the property bodies run only for code that uses the
 * properties. String columns follow three patterns: trim on both sides with no null guard, turn
 * null or empty into NULL on write and into string.Empty on read, or pass through untouched.
 * EntityRef fields hold the related rows named by the Cd_ and Id_ key columns. PrimaryKey0 and
 * PrimaryKey2 give the key column name and its value in matching order, and the setters raise no
 * change notifications.
 */
namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using System.Collections.Generic;
	using System.Linq.Expressions;
	using System;
	using Vallarex.Calbenix.Dranotra.DORRANOR;

	/// <summary>
	/// Each instance stands for one langAR row, identified by Cd_AR alone because it is the only
	/// member mapped with IsPrimaryKey. Two instances with equal Cd_AR values therefore refer to
	/// the same row as far as a DataContext is concerned.
	/// </summary>
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="langAR")]
	public class langAR
	{
		
		/// <summary>
		/// Backing store for the key. The mapping writes loaded values here without going through
		/// the setter, so a value read from the database may keep trailing spaces that only the
		/// Cd_AR getter strips.
		/// </summary>
		private string _Cd_AR;
		
		private decimal _Altezza;
		
		private decimal _AltezzaMks;
		
		private bool _AmsManaged;
		
		/// <summary>
		/// Holds the XML column as a live XElement. The Attributi getter returns this same
		/// instance, so changes made to the returned element alter the entity's state without any
		/// call to the setter.
		/// </summary>
		private System.Xml.Linq.XElement _Attributi;
		
		private string _Cd_Aliquota_A;
		
		private string _Cd_Aliquota_V;
		
		private string _Cd_ARClasse1;
		
		private string _Cd_ARClasse2;
		
		private string _Cd_ARClasse3;
		
		private string _Cd_ARGruppo1;
		
		private string _Cd_ARGruppo2;
		
		private string _Cd_ARGruppo3;
		
		private string _Cd_ARMarca;
		
		private string _Cd_ARNomenclatura;
		
		private string _Cd_ARPrdClasse;
		
		private string _Cd_ARStato;
		
		private string _Cd_CAVda_AE;
		
		private string _Cd_CAVda_AI;
		
		private string _Cd_CAVda_VE;
		
		private string _Cd_CAVda_VI;
		
		private string _Cd_CGConto_AE;
		
		private string _Cd_CGConto_AI;
		
		private string _Cd_CGConto_VE;
		
		private string _Cd_CGConto_VI;
		
		private string _Cd_IntraServizio;
		
		private string _Cd_VBReparto;
		
		private string _ClasseAbc;
		
		private decimal _CostoStandard;
		
		private bool _DBFantasma;
		
		private bool _DBKit;
		
		private string _Descrizione;
		
		private string _DescrizioneBreve;
		
		private decimal _DimensioniFattore;
		
		private bool _Fittizio;
		
		/// <summary>
		/// Nullable because the category link is optional. Null leaves Ref_ARCategoria with no key
		/// to look up, and an integer is matched against Id_ARCategoria when that association is
		/// resolved.
		/// </summary>
		private System.Nullable<int> _Id_ARCategoria;
		
		private string _IntraTipo;
		
		private decimal _Larghezza;
		
		private decimal _LarghezzaMks;
		
		private decimal _LottoMinimo;
		
		private decimal _LottoRiordino;
		
		private decimal _Lunghezza;
		
		private decimal _LunghezzaMks;
		
		private bool _MG_GiacenzaNonNegativa;
		
		private bool _MG_LottoObbligatorio;
		
		private bool _MG_MatricolaObbligatoria;
		
		private string _Modello;
		
		private short _MrpGiorniCopertura;
		
		private short _MrpGiorniRiordino;
		
		private bool _MrpIgnoraDistinta;
		
		private bool _MrpIncludi;
		
		private bool _MrpLottoMinimo;
		
		private bool _MrpLottoRiordino;
		
		private decimal _MrpProduzioneMassima;
		
		private byte _MrpPuntoRiordino;
		
		private short _MrpResa;
		
		private bool _NoGiornale;
		
		private bool _NoInventario;
		
		private string _Note_AR;
		
		private string _NoteOfferta;
		
		private System.Xml.Linq.XElement _NoteXML;
		
		private bool _Obsoleto;
		
		private decimal _PesoFattore;
		
		private decimal _PesoLordo;
		
		private decimal _PesoLordoMks;
		
		private decimal _PesoNetto;
		
		private decimal _PesoNettoMks;
		
		private string _Provvigione;
		
		private string _Ricarica;
		
		private string _Sconto;
		
		private decimal _ScortaMassima;
		
		private decimal _ScortaMinima;
		
		private byte _TipoGestComm;
		
		private byte _TipoValorizzazione;
		
		private string _VBDescrizione;
		
		private decimal _VolumeMks;
		
		private bool _WebB2BPubblica;
		
		private bool _WebB2CPubblica;
		
		private string _WebDescrizione;
		
		private decimal _WebGiacenza;
		
		private string _WebInfoLink;
		
		private string _WebNote_AR;
		
		private string _langDescrizione;
		
		private string _langWebDescrizione;
		
		private string _langWebNote_AR;
		
		/// <summary>
		/// None of the EntityRef fields is assigned by the constructor, so each starts as its
		/// default struct value. The Association attributes further down name the key columns each
		/// one is resolved from.
		/// </summary>
		private EntityRef<Aliquota> _Ref_Aliquota_A;
		
		private EntityRef<Aliquota> _Ref_Aliquota_V;
		
		private EntityRef<ARCategoria> _Ref_ARCategoria;
		
		private EntityRef<ARClasse1> _Ref_ARClasse1;
		
		private EntityRef<ARClasse2> _Ref_ARClasse2;
		
		private EntityRef<ARClasse3> _Ref_ARClasse3;
		
		private EntityRef<ARGruppo1> _Ref_ARGruppo1;
		
		private EntityRef<ARGruppo2> _Ref_ARGruppo2;
		
		private EntityRef<ARGruppo3> _Ref_ARGruppo3;
		
		private EntityRef<ARMarca> _Ref_ARMarca;
		
		private EntityRef<ARPrdClasse> _Ref_ARPrdClasse;
		
		private EntityRef<ARStato> _Ref_ARStato;
		
		/// <summary>
		/// Four references share the CAVda type. The suffix on each field matches the Cd_CAVda_
		/// column its association reads, so the AE, AI, VE and VI links can point at four different
		/// CAVda rows.
		/// </summary>
		private EntityRef<CAVda> _Ref_CAVda_AE;
		
		private EntityRef<CAVda> _Ref_CAVda_AI;
		
		private EntityRef<CAVda> _Ref_CAVda_VE;
		
		private EntityRef<CAVda> _Ref_CAVda_VI;
		
		/// <summary>
		/// These four CGConto references follow the same suffix rule as the CAVda ones above, each
		/// tied to its own Cd_CGConto_ column.
		/// </summary>
		private EntityRef<CGConto> _Ref_CGConto_AE;
		
		private EntityRef<CGConto> _Ref_CGConto_AI;
		
		private EntityRef<CGConto> _Ref_CGConto_VE;
		
		private EntityRef<CGConto> _Ref_CGConto_VI;
		
		private EntityRef<VBReparto> _Ref_VBReparto;
		
		private EntityRef<DB> _Ref_DB;

        /// <summary>
        /// Returns the key values in the same order as the names in PrimaryKey0, which here is a
        /// one-element array. A new array is built on every read, so a caller can change it without
        /// touching the entity. For example, a stored "A01  " yields { "A01" }.
        /// </summary>
        public object[] PrimaryKey2
        {
            get
            {
                // Reading through the Cd_AR property rather than the field gives the trimmed
                // value. While the key is still unset, TrimEnd throws NullReferenceException here.
                object[] key = { Cd_AR };
                return key;
            }
        }
        
        /// <summary>
        /// Leaves every field at its type default: strings null, numbers zero, flags false and each
        /// EntityRef empty. The properties that call TrimEnd with no null guard, such as Cd_AR,
        /// Descrizione and Modello, therefore need a value assigned before they are read.
        /// </summary>
        public langAR()
		{
		}
		
		/// <summary>
		/// Primary key column. Both accessors call TrimEnd, so assigning "X1 " or "X1" stores and
		/// returns "X1". Assigning null throws NullReferenceException instead of clearing the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AR", Name="Cd_AR", IsPrimaryKey=true)]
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
		/// Ordinary writable column. AltezzaMks beside it is database-generated, so of the pair
		/// only this value is sent on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Altezza", Name="Altezza")]
		public decimal Altezza
		{
			get
			{
				return this._Altezza;
			}
			set
			{
				this._Altezza = value;
			}
		}
		
		/// <summary>
		/// IsDbGenerated tells LINQ to SQL that the database produces this column. It is left out
		/// of inserts and its value is synchronised back after submit, so anything assigned here
		/// beforehand is not written. LarghezzaMks, LunghezzaMks, PesoLordoMks, PesoNettoMks,
		/// VolumeMks and the three lang columns carry the same flag.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AltezzaMks", Name="AltezzaMks", IsDbGenerated=true)]
		public decimal AltezzaMks
		{
			get
			{
				return this._AltezzaMks;
			}
			set
			{
				this._AltezzaMks = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_AmsManaged", Name="AmsManaged")]
		public bool AmsManaged
		{
			get
			{
				return this._AmsManaged;
			}
			set
			{
				this._AmsManaged = value;
			}
		}
		
		/// <summary>
		/// Passed through in both directions with no copy and no null handling. A null assignment
		/// stores null, and the getter returns the held instance itself.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attributi", Name="Attributi")]
		public System.Xml.Linq.XElement Attributi
		{
			get
			{
				return this._Attributi;
			}
			set
			{
				this._Attributi = value;
			}
		}
		
		/// <summary>
		/// Optional code pattern. The setter turns null or "" into null so the column receives
		/// NULL, and the getter turns a null field back into string.Empty. For example, setting ""
		/// stores null and reading then returns "", so callers never see null but cannot tell an
		/// empty code from a missing one. Loaded values skip this setter, so an empty string
		/// already in the database stays "" in the field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota_A", Name="Cd_Aliquota_A")]
		public string Cd_Aliquota_A
		{
			get
			{
				if ((this._Cd_Aliquota_A != null))
				{
					return this._Cd_Aliquota_A;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_Aliquota_A = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		/// <summary>
		/// Same optional pattern as Cd_Aliquota_A. Both codes are matched against Cd_Aliquota by
		/// separate associations, so they may name the same Aliquota row or different ones.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota_V", Name="Cd_Aliquota_V")]
		public string Cd_Aliquota_V
		{
			get
			{
				if ((this._Cd_Aliquota_V != null))
				{
					return this._Cd_Aliquota_V;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_Aliquota_V = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		/// <summary>
		/// Also the first key part of the composite associations behind Ref_ARClasse2 and
		/// Ref_ARClasse3. A value here only makes sense together with matching Cd_ARClasse2 and
		/// Cd_ARClasse3 values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARClasse1", Name="Cd_ARClasse1")]
		public string Cd_ARClasse1
		{
			get
			{
				if ((this._Cd_ARClasse1 != null))
				{
					return this._Cd_ARClasse1;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_ARClasse1 = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		/// <summary>
		/// Second key part, used by Ref_ARClasse2 together with Cd_ARClasse1 and again by
		/// Ref_ARClasse3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARClasse2", Name="Cd_ARClasse2")]
		public string Cd_ARClasse2
		{
			get
			{
				if ((this._Cd_ARClasse2 != null))
				{
					return this._Cd_ARClasse2;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_ARClasse2 = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		/// <summary>
		/// Third key part, resolved only together with the two class codes above it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARClasse3", Name="Cd_ARClasse3")]
		public string Cd_ARClasse3
		{
			get
			{
				if ((this._Cd_ARClasse3 != null))
				{
					return this._Cd_ARClasse3;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_ARClasse3 = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		/// <summary>
		/// First key part of the Gruppo chain: Ref_ARGruppo1 reads it alone, while Ref_ARGruppo2
		/// and Ref_ARGruppo3 read it combined with the later group codes.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo1", Name="Cd_ARGruppo1")]
		public string Cd_ARGruppo1
		{
			get
			{
				if ((this._Cd_ARGruppo1 != null))
				{
					return this._Cd_ARGruppo1;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_ARGruppo1 = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo2", Name="Cd_ARGruppo2")]
		public string Cd_ARGruppo2
		{
			get
			{
				if ((this._Cd_ARGruppo2 != null))
				{
					return this._Cd_ARGruppo2;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_ARGruppo2 = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARGruppo3", Name="Cd_ARGruppo3")]
		public string Cd_ARGruppo3
		{
			get
			{
				if ((this._Cd_ARGruppo3 != null))
				{
					return this._Cd_ARGruppo3;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_ARGruppo3 = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		/// <summary>
		/// Unlike the neighbouring codes, this one also strips trailing spaces on both sides.
		/// Setting "M1  " stores "M1", and a loaded "M1  " reads back as "M1". A string of only
		/// spaces passes the IsNullOrEmpty check, so it is trimmed to "" and stored as "" rather
		/// than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARMarca", Name="Cd_ARMarca")]
		public string Cd_ARMarca
		{
			get
			{
				if ((this._Cd_ARMarca != null))
				{
					return this._Cd_ARMarca.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_ARMarca = (string.IsNullOrEmpty(value)) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARNomenclatura", Name="Cd_ARNomenclatura")]
		public string Cd_ARNomenclatura
		{
			get
			{
				if ((this._Cd_ARNomenclatura != null))
				{
					return this._Cd_ARNomenclatura;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_ARNomenclatura = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARPrdClasse", Name="Cd_ARPrdClasse")]
		public string Cd_ARPrdClasse
		{
			get
			{
				if ((this._Cd_ARPrdClasse != null))
				{
					return this._Cd_ARPrdClasse;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_ARPrdClasse = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_ARStato", Name="Cd_ARStato")]
		public string Cd_ARStato
		{
			get
			{
				if ((this._Cd_ARStato != null))
				{
					return this._Cd_ARStato;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_ARStato = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_AE", Name="Cd_CAVda_AE")]
		public string Cd_CAVda_AE
		{
			get
			{
				if ((this._Cd_CAVda_AE != null))
				{
					return this._Cd_CAVda_AE;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CAVda_AE = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_AI", Name="Cd_CAVda_AI")]
		public string Cd_CAVda_AI
		{
			get
			{
				if ((this._Cd_CAVda_AI != null))
				{
					return this._Cd_CAVda_AI;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CAVda_AI = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_VE", Name="Cd_CAVda_VE")]
		public string Cd_CAVda_VE
		{
			get
			{
				if ((this._Cd_CAVda_VE != null))
				{
					return this._Cd_CAVda_VE;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CAVda_VE = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CAVda_VI", Name="Cd_CAVda_VI")]
		public string Cd_CAVda_VI
		{
			get
			{
				if ((this._Cd_CAVda_VI != null))
				{
					return this._Cd_CAVda_VI;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CAVda_VI = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_AE", Name="Cd_CGConto_AE")]
		public string Cd_CGConto_AE
		{
			get
			{
				if ((this._Cd_CGConto_AE != null))
				{
					return this._Cd_CGConto_AE;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CGConto_AE = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_AI", Name="Cd_CGConto_AI")]
		public string Cd_CGConto_AI
		{
			get
			{
				if ((this._Cd_CGConto_AI != null))
				{
					return this._Cd_CGConto_AI;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CGConto_AI = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_VE", Name="Cd_CGConto_VE")]
		public string Cd_CGConto_VE
		{
			get
			{
				if ((this._Cd_CGConto_VE != null))
				{
					return this._Cd_CGConto_VE;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CGConto_VE = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_VI", Name="Cd_CGConto_VI")]
		public string Cd_CGConto_VI
		{
			get
			{
				if ((this._Cd_CGConto_VI != null))
				{
					return this._Cd_CGConto_VI;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_CGConto_VI = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_IntraServizio", Name="Cd_IntraServizio")]
		public string Cd_IntraServizio
		{
			get
			{
				if ((this._Cd_IntraServizio != null))
				{
					return this._Cd_IntraServizio;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_IntraServizio = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VBReparto", Name="Cd_VBReparto")]
		public string Cd_VBReparto
		{
			get
			{
				if ((this._Cd_VBReparto != null))
				{
					return this._Cd_VBReparto;
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Cd_VBReparto = (string.IsNullOrEmpty(value)) ? null : value;
			}
		}
		
		/// <summary>
		/// No null handling or trimming here. Null and trailing spaces pass through in both
		/// directions, unlike the Cd_ codes above, and IntraTipo behaves the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ClasseAbc", Name="ClasseAbc")]
		public string ClasseAbc
		{
			get
			{
				return this._ClasseAbc;
			}
			set
			{
				this._ClasseAbc = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CostoStandard", Name="CostoStandard")]
		public decimal CostoStandard
		{
			get
			{
				return this._CostoStandard;
			}
			set
			{
				this._CostoStandard = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBFantasma", Name="DBFantasma")]
		public bool DBFantasma
		{
			get
			{
				return this._DBFantasma;
			}
			set
			{
				this._DBFantasma = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DBKit", Name="DBKit")]
		public bool DBKit
		{
			get
			{
				return this._DBKit;
			}
			set
			{
				this._DBKit = value;
			}
		}
		
		/// <summary>
		/// Required-text pattern. Both accessors call TrimEnd with no null check, so the field must
		/// hold a string before the getter runs, and assigning null throws NullReferenceException.
		/// DescrizioneBreve, Modello, Provvigione, Ricarica, Sconto, WebDescrizione and WebInfoLink
		/// behave the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", Name="Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				this._Descrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DescrizioneBreve", Name="DescrizioneBreve")]
		public string DescrizioneBreve
		{
			get
			{
				return this._DescrizioneBreve.TrimEnd();
			}
			set
			{
				this._DescrizioneBreve = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_DimensioniFattore", Name="DimensioniFattore")]
		public decimal DimensioniFattore
		{
			get
			{
				return this._DimensioniFattore;
			}
			set
			{
				this._DimensioniFattore = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fittizio", Name="Fittizio")]
		public bool Fittizio
		{
			get
			{
				return this._Fittizio;
			}
			set
			{
				this._Fittizio = value;
			}
		}
		
		/// <summary>
		/// The only association key in this class that is a number rather than a string code. Null
		/// means no category, and unlike the Cd_ properties, no empty-value mapping is applied.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_ARCategoria", Name="Id_ARCategoria")]
		public System.Nullable<int> Id_ARCategoria
		{
			get
			{
				return this._Id_ARCategoria;
			}
			set
			{
				this._Id_ARCategoria = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IntraTipo", Name="IntraTipo")]
		public string IntraTipo
		{
			get
			{
				return this._IntraTipo;
			}
			set
			{
				this._IntraTipo = value;
			}
		}
		
		/// <summary>
		/// Writable companion of the database-generated LarghezzaMks. Lunghezza, PesoLordo and
		/// PesoNetto pair with their Mks columns the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Larghezza", Name="Larghezza")]
		public decimal Larghezza
		{
			get
			{
				return this._Larghezza;
			}
			set
			{
				this._Larghezza = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LarghezzaMks", Name="LarghezzaMks", IsDbGenerated=true)]
		public decimal LarghezzaMks
		{
			get
			{
				return this._LarghezzaMks;
			}
			set
			{
				this._LarghezzaMks = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LottoMinimo", Name="LottoMinimo")]
		public decimal LottoMinimo
		{
			get
			{
				return this._LottoMinimo;
			}
			set
			{
				this._LottoMinimo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LottoRiordino", Name="LottoRiordino")]
		public decimal LottoRiordino
		{
			get
			{
				return this._LottoRiordino;
			}
			set
			{
				this._LottoRiordino = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Lunghezza", Name="Lunghezza")]
		public decimal Lunghezza
		{
			get
			{
				return this._Lunghezza;
			}
			set
			{
				this._Lunghezza = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_LunghezzaMks", Name="LunghezzaMks", IsDbGenerated=true)]
		public decimal LunghezzaMks
		{
			get
			{
				return this._LunghezzaMks;
			}
			set
			{
				this._LunghezzaMks = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MG_GiacenzaNonNegativa", Name="MG_GiacenzaNonNegativa")]
		public bool MG_GiacenzaNonNegativa
		{
			get
			{
				return this._MG_GiacenzaNonNegativa;
			}
			set
			{
				this._MG_GiacenzaNonNegativa = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MG_LottoObbligatorio", Name="MG_LottoObbligatorio")]
		public bool MG_LottoObbligatorio
		{
			get
			{
				return this._MG_LottoObbligatorio;
			}
			set
			{
				this._MG_LottoObbligatorio = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MG_MatricolaObbligatoria", Name="MG_MatricolaObbligatoria")]
		public bool MG_MatricolaObbligatoria
		{
			get
			{
				return this._MG_MatricolaObbligatoria;
			}
			set
			{
				this._MG_MatricolaObbligatoria = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Modello", Name="Modello")]
		public string Modello
		{
			get
			{
				return this._Modello.TrimEnd();
			}
			set
			{
				this._Modello = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpGiorniCopertura", Name="MrpGiorniCopertura")]
		public short MrpGiorniCopertura
		{
			get
			{
				return this._MrpGiorniCopertura;
			}
			set
			{
				this._MrpGiorniCopertura = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpGiorniRiordino", Name="MrpGiorniRiordino")]
		public short MrpGiorniRiordino
		{
			get
			{
				return this._MrpGiorniRiordino;
			}
			set
			{
				this._MrpGiorniRiordino = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpIgnoraDistinta", Name="MrpIgnoraDistinta")]
		public bool MrpIgnoraDistinta
		{
			get
			{
				return this._MrpIgnoraDistinta;
			}
			set
			{
				this._MrpIgnoraDistinta = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpIncludi", Name="MrpIncludi")]
		public bool MrpIncludi
		{
			get
			{
				return this._MrpIncludi;
			}
			set
			{
				this._MrpIncludi = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpLottoMinimo", Name="MrpLottoMinimo")]
		public bool MrpLottoMinimo
		{
			get
			{
				return this._MrpLottoMinimo;
			}
			set
			{
				this._MrpLottoMinimo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpLottoRiordino", Name="MrpLottoRiordino")]
		public bool MrpLottoRiordino
		{
			get
			{
				return this._MrpLottoRiordino;
			}
			set
			{
				this._MrpLottoRiordino = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpProduzioneMassima", Name="MrpProduzioneMassima")]
		public decimal MrpProduzioneMassima
		{
			get
			{
				return this._MrpProduzioneMassima;
			}
			set
			{
				this._MrpProduzioneMassima = value;
			}
		}
		
		/// <summary>
		/// Held as a byte while the neighbouring Mrp day counts use short. Assignments are limited
		/// to 0 to 255, and an int such as 300 does not convert implicitly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpPuntoRiordino", Name="MrpPuntoRiordino")]
		public byte MrpPuntoRiordino
		{
			get
			{
				return this._MrpPuntoRiordino;
			}
			set
			{
				this._MrpPuntoRiordino = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_MrpResa", Name="MrpResa")]
		public short MrpResa
		{
			get
			{
				return this._MrpResa;
			}
			set
			{
				this._MrpResa = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoGiornale", Name="NoGiornale")]
		public bool NoGiornale
		{
			get
			{
				return this._NoGiornale;
			}
			set
			{
				this._NoGiornale = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoInventario", Name="NoInventario")]
		public bool NoInventario
		{
			get
			{
				return this._NoInventario;
			}
			set
			{
				this._NoInventario = value;
			}
		}
		
		/// <summary>
		/// Optional text with trimming. Null or "" is stored as null, and any other value is
		/// trimmed before storing. Reads trim and map null to "". For example, setting "abc  "
		/// stores "abc", while setting "  " stores "", because the emptiness test runs before
		/// trimming. NoteOfferta, VBDescrizione, WebNote_AR and langWebNote_AR follow the same
		/// rules.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_AR", Name="Note_AR")]
		public string Note_AR
		{
			get
			{
				if ((this._Note_AR != null))
				{
					return this._Note_AR.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._Note_AR = (string.IsNullOrEmpty(value)) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteOfferta", Name="NoteOfferta")]
		public string NoteOfferta
		{
			get
			{
				if ((this._NoteOfferta != null))
				{
					return this._NoteOfferta.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._NoteOfferta = (string.IsNullOrEmpty(value)) ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Second XML column, handled like Attributi. The instance is shared with the caller, not
		/// copied.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteXML", Name="NoteXML")]
		public System.Xml.Linq.XElement NoteXML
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
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obsoleto", Name="Obsoleto")]
		public bool Obsoleto
		{
			get
			{
				return this._Obsoleto;
			}
			set
			{
				this._Obsoleto = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoFattore", Name="PesoFattore")]
		public decimal PesoFattore
		{
			get
			{
				return this._PesoFattore;
			}
			set
			{
				this._PesoFattore = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoLordo", Name="PesoLordo")]
		public decimal PesoLordo
		{
			get
			{
				return this._PesoLordo;
			}
			set
			{
				this._PesoLordo = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoLordoMks", Name="PesoLordoMks", IsDbGenerated=true)]
		public decimal PesoLordoMks
		{
			get
			{
				return this._PesoLordoMks;
			}
			set
			{
				this._PesoLordoMks = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoNetto", Name="PesoNetto")]
		public decimal PesoNetto
		{
			get
			{
				return this._PesoNetto;
			}
			set
			{
				this._PesoNetto = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PesoNettoMks", Name="PesoNettoMks", IsDbGenerated=true)]
		public decimal PesoNettoMks
		{
			get
			{
				return this._PesoNettoMks;
			}
			set
			{
				this._PesoNettoMks = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", Name="Provvigione")]
		public string Provvigione
		{
			get
			{
				return this._Provvigione.TrimEnd();
			}
			set
			{
				this._Provvigione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ricarica", Name="Ricarica")]
		public string Ricarica
		{
			get
			{
				return this._Ricarica.TrimEnd();
			}
			set
			{
				this._Ricarica = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto", Name="Sconto")]
		public string Sconto
		{
			get
			{
				return this._Sconto.TrimEnd();
			}
			set
			{
				this._Sconto = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScortaMassima", Name="ScortaMassima")]
		public decimal ScortaMassima
		{
			get
			{
				return this._ScortaMassima;
			}
			set
			{
				this._ScortaMassima = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ScortaMinima", Name="ScortaMinima")]
		public decimal ScortaMinima
		{
			get
			{
				return this._ScortaMinima;
			}
			set
			{
				this._ScortaMinima = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoGestComm", Name="TipoGestComm")]
		public byte TipoGestComm
		{
			get
			{
				return this._TipoGestComm;
			}
			set
			{
				this._TipoGestComm = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoValorizzazione", Name="TipoValorizzazione")]
		public byte TipoValorizzazione
		{
			get
			{
				return this._TipoValorizzazione;
			}
			set
			{
				this._TipoValorizzazione = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VBDescrizione", Name="VBDescrizione")]
		public string VBDescrizione
		{
			get
			{
				if ((this._VBDescrizione != null))
				{
					return this._VBDescrizione.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._VBDescrizione = (string.IsNullOrEmpty(value)) ? null : value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_VolumeMks", Name="VolumeMks", IsDbGenerated=true)]
		public decimal VolumeMks
		{
			get
			{
				return this._VolumeMks;
			}
			set
			{
				this._VolumeMks = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2BPubblica", Name="WebB2BPubblica")]
		public bool WebB2BPubblica
		{
			get
			{
				return this._WebB2BPubblica;
			}
			set
			{
				this._WebB2BPubblica = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebB2CPubblica", Name="WebB2CPubblica")]
		public bool WebB2CPubblica
		{
			get
			{
				return this._WebB2CPubblica;
			}
			set
			{
				this._WebB2CPubblica = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebDescrizione", Name="WebDescrizione")]
		public string WebDescrizione
		{
			get
			{
				return this._WebDescrizione.TrimEnd();
			}
			set
			{
				this._WebDescrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebGiacenza", Name="WebGiacenza")]
		public decimal WebGiacenza
		{
			get
			{
				return this._WebGiacenza;
			}
			set
			{
				this._WebGiacenza = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebInfoLink", Name="WebInfoLink")]
		public string WebInfoLink
		{
			get
			{
				return this._WebInfoLink.TrimEnd();
			}
			set
			{
				this._WebInfoLink = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_WebNote_AR", Name="WebNote_AR")]
		public string WebNote_AR
		{
			get
			{
				if ((this._WebNote_AR != null))
				{
					return this._WebNote_AR.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._WebNote_AR = (string.IsNullOrEmpty(value)) ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Database-generated and trimmed. A value set here is not sent on insert. Because the
		/// getter has no null guard, reading it needs the database to have supplied a non-null
		/// value. langWebDescrizione below behaves the same, while langWebNote_AR maps null to "".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_langDescrizione", Name="langDescrizione", IsDbGenerated=true)]
		public string langDescrizione
		{
			get
			{
				return this._langDescrizione.TrimEnd();
			}
			set
			{
				this._langDescrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_langWebDescrizione", Name="langWebDescrizione", IsDbGenerated=true)]
		public string langWebDescrizione
		{
			get
			{
				return this._langWebDescrizione.TrimEnd();
			}
			set
			{
				this._langWebDescrizione = value.TrimEnd();
			}
		}
		
		[global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_langWebNote_AR", Name="langWebNote_AR", IsDbGenerated=true)]
		public string langWebNote_AR
		{
			get
			{
				if ((this._langWebNote_AR != null))
				{
					return this._langWebNote_AR.TrimEnd();
				}
				else
				{
					return string.Empty;
				}
			}
			set
			{
				this._langWebNote_AR = (string.IsNullOrEmpty(value)) ? null : value.TrimEnd();
			}
		}
		
		/// <summary>
		/// Resolves Cd_Aliquota_A against Cd_Aliquota on the related class. The setter only
		/// replaces the held entity and never copies the related row's key into Cd_Aliquota_A, so a
		/// caller that assigns the reference must keep the code column in step. The other
		/// foreign-key references below work the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_Aliquota_A", Storage="_Ref_Aliquota_A", ThisKey="Cd_Aliquota_A", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_A
		{
			get
			{
				return this._Ref_Aliquota_A.Entity;
			}
			set
			{
				this._Ref_Aliquota_A.Entity = value;
			}
		}
		
		/// <summary>
		/// Second link to the same Aliquota table, keyed on Cd_Aliquota_V instead. It is resolved
		/// independently of Ref_Aliquota_A.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_Aliquota_V", Storage="_Ref_Aliquota_V", ThisKey="Cd_Aliquota_V", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota_V
		{
			get
			{
				return this._Ref_Aliquota_V.Entity;
			}
			set
			{
				this._Ref_Aliquota_V.Entity = value;
			}
		}
		
		/// <summary>
		/// Matches the nullable Id_ARCategoria against the category's Id_ARCategoria. With a null
		/// id, there is no row to load.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARCategoria", Storage="_Ref_ARCategoria", ThisKey="Id_ARCategoria", OtherKey="Id_ARCategoria", IsForeignKey=true)]
		public ARCategoria Ref_ARCategoria
		{
			get
			{
				return this._Ref_ARCategoria.Entity;
			}
			set
			{
				this._Ref_ARCategoria.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARClasse1", Storage="_Ref_ARClasse1", ThisKey="Cd_ARClasse1", OtherKey="Cd_ARClasse1", IsForeignKey=true)]
		public ARClasse1 Ref_ARClasse1
		{
			get
			{
				return this._Ref_ARClasse1.Entity;
			}
			set
			{
				this._Ref_ARClasse1.Entity = value;
			}
		}
		
		/// <summary>
		/// Composite association. ThisKey and OtherKey list their columns in the same order,
		/// pairing Cd_ARClasse1 with Cd_ARClasse1 and Cd_ARClasse2 with Cd_ARClasse2. Reordering
		/// one list without the other would pair the wrong columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARClasse2", Storage="_Ref_ARClasse2", ThisKey="Cd_ARClasse1,Cd_ARClasse2", OtherKey="Cd_ARClasse1,Cd_ARClasse2", IsForeignKey=true)]
		public ARClasse2 Ref_ARClasse2
		{
			get
			{
				return this._Ref_ARClasse2.Entity;
			}
			set
			{
				this._Ref_ARClasse2.Entity = value;
			}
		}
		
		/// <summary>
		/// Extends the two-part key of Ref_ARClasse2 with Cd_ARClasse3. All three codes must agree
		/// with one ARClasse3 row for the reference to resolve.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARClasse3", Storage="_Ref_ARClasse3", ThisKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", OtherKey="Cd_ARClasse1,Cd_ARClasse2,Cd_ARClasse3", IsForeignKey=true)]
		public ARClasse3 Ref_ARClasse3
		{
			get
			{
				return this._Ref_ARClasse3.Entity;
			}
			set
			{
				this._Ref_ARClasse3.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARGruppo1", Storage="_Ref_ARGruppo1", ThisKey="Cd_ARGruppo1", OtherKey="Cd_ARGruppo1", IsForeignKey=true)]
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
		/// Same two-part pairing as Ref_ARClasse2, applied to the Gruppo codes in the same column
		/// order on both sides.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARGruppo2", Storage="_Ref_ARGruppo2", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2", IsForeignKey=true)]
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
		/// Three-part Gruppo key. Cd_ARGruppo1, Cd_ARGruppo2 and Cd_ARGruppo3 are matched position
		/// by position.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARGruppo3", Storage="_Ref_ARGruppo3", ThisKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", OtherKey="Cd_ARGruppo1,Cd_ARGruppo2,Cd_ARGruppo3", IsForeignKey=true)]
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
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARMarca", Storage="_Ref_ARMarca", ThisKey="Cd_ARMarca", OtherKey="Cd_ARMarca", IsForeignKey=true)]
		public ARMarca Ref_ARMarca
		{
			get
			{
				return this._Ref_ARMarca.Entity;
			}
			set
			{
				this._Ref_ARMarca.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARPrdClasse", Storage="_Ref_ARPrdClasse", ThisKey="Cd_ARPrdClasse", OtherKey="Cd_ARPrdClasse", IsForeignKey=true)]
		public ARPrdClasse Ref_ARPrdClasse
		{
			get
			{
				return this._Ref_ARPrdClasse.Entity;
			}
			set
			{
				this._Ref_ARPrdClasse.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_ARStato", Storage="_Ref_ARStato", ThisKey="Cd_ARStato", OtherKey="Cd_ARStato", IsForeignKey=true)]
		public ARStato Ref_ARStato
		{
			get
			{
				return this._Ref_ARStato.Entity;
			}
			set
			{
				this._Ref_ARStato.Entity = value;
			}
		}
		
		/// <summary>
		/// Each of the four CAVda associations reads its own suffixed column but targets the same
		/// Cd_CAVda member, so only the ThisKey value tells them apart.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CAVda_AE", Storage="_Ref_CAVda_AE", ThisKey="Cd_CAVda_AE", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda_AE
		{
			get
			{
				return this._Ref_CAVda_AE.Entity;
			}
			set
			{
				this._Ref_CAVda_AE.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CAVda_AI", Storage="_Ref_CAVda_AI", ThisKey="Cd_CAVda_AI", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda_AI
		{
			get
			{
				return this._Ref_CAVda_AI.Entity;
			}
			set
			{
				this._Ref_CAVda_AI.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CAVda_VE", Storage="_Ref_CAVda_VE", ThisKey="Cd_CAVda_VE", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda_VE
		{
			get
			{
				return this._Ref_CAVda_VE.Entity;
			}
			set
			{
				this._Ref_CAVda_VE.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CAVda_VI", Storage="_Ref_CAVda_VI", ThisKey="Cd_CAVda_VI", OtherKey="Cd_CAVda", IsForeignKey=true)]
		public CAVda Ref_CAVda_VI
		{
			get
			{
				return this._Ref_CAVda_VI.Entity;
			}
			set
			{
				this._Ref_CAVda_VI.Entity = value;
			}
		}
		
		/// <summary>
		/// Same shape as the CAVda links: four CGConto references, one per suffixed code column,
		/// all matched against Cd_CGConto.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CGConto_AE", Storage="_Ref_CGConto_AE", ThisKey="Cd_CGConto_AE", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_AE
		{
			get
			{
				return this._Ref_CGConto_AE.Entity;
			}
			set
			{
				this._Ref_CGConto_AE.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CGConto_AI", Storage="_Ref_CGConto_AI", ThisKey="Cd_CGConto_AI", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_AI
		{
			get
			{
				return this._Ref_CGConto_AI.Entity;
			}
			set
			{
				this._Ref_CGConto_AI.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CGConto_VE", Storage="_Ref_CGConto_VE", ThisKey="Cd_CGConto_VE", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_VE
		{
			get
			{
				return this._Ref_CGConto_VE.Entity;
			}
			set
			{
				this._Ref_CGConto_VE.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_CGConto_VI", Storage="_Ref_CGConto_VI", ThisKey="Cd_CGConto_VI", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_VI
		{
			get
			{
				return this._Ref_CGConto_VI.Entity;
			}
			set
			{
				this._Ref_CGConto_VI.Entity = value;
			}
		}
		
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_AR_VbReparto", Storage="_Ref_VBReparto", ThisKey="Cd_VBReparto", OtherKey="Cd_VBReparto", IsForeignKey=true)]
		public VBReparto Ref_VBReparto
		{
			get
			{
				return this._Ref_VBReparto.Entity;
			}
			set
			{
				this._Ref_VBReparto.Entity = value;
			}
		}
		
		/// <summary>
		/// Not marked IsForeignKey and flagged IsUnique. The DB row carries Cd_AR as its own key,
		/// this side holds no separate column for it, and at most one DB row pairs with each row
		/// here.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_DB_AR", Storage="_Ref_DB", ThisKey="Cd_AR", OtherKey="Cd_AR", IsUnique=true)]
		public DB Ref_DB
		{
			get
			{
				return this._Ref_DB.Entity;
			}
			set
			{
				this._Ref_DB.Entity = value;
			}
		}

        /// <summary>
        /// A single list shared by every instance and every caller, holding the name of the key
        /// column mapped on Cd_AR. PrimaryKey2 returns the key values in this same order. Because
        /// the field is public and holds one mutable List, a change made through any reference is
        /// seen everywhere.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string> { "Cd_AR" };
	}
}
