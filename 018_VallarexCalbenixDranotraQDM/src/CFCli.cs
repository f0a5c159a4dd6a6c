/*
 * Maps each row of the CFCli table onto one CFCli object through LINQ to SQL attributes, with a
 * field per column and an EntityRef per related lookup row. LINQ to SQL fills the underscore
 * fields directly when it loads a row, because each ColumnAttribute names its field as Storage. So
 * the normalising done in the property setters only applies to values assigned from code, and most
 * getters repeat that normalising on read. Most string columns store null for a null or empty
 * input and read back as an empty string, and several also drop trailing spaces. The foreign-key
 * code columns feed the Ref_ associations by key, some of them composite. PrimaryKey0 names the
 * key column and PrimaryKey2 returns its value in the same order.
 */
#pragma warning disable 1591

namespace Vallarex.Calbenix.Dranotra.QDM
{
	using System.Data.Linq;
	using System.Data.Linq.Mapping;
	using Vallarex.Calbenix.Dranotra.DORRANOR;

	/// <summary>
	/// One instance stands for one CFCli row. The setters only compare and assign, and raise no
	/// change events, so any change tracking by a DataContext has to come from comparing against
	/// the values it loaded.
	/// </summary>
	[global::System.Serializable]
	[global::System.Data.Linq.Mapping.TableAttribute(Name="CFCli")]
	public class CFCli
	{
		/// <summary>
		/// Holds the primary key value itself. Unlike most string fields here, it is returned and
		/// stored exactly as given, so it can be null on a new instance.
		/// </summary>
		private string _Cd_CF;

		/// <summary>
		/// LINQ to SQL uses this member as the entity's identity and as the key for Ref_RAAnagrafe.
		/// Nothing here turns null or empty into anything else, so a new instance reads null until
		/// a code is assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CF", Storage="_Cd_CF", IsPrimaryKey=true)]
		public string Cd_CF
		{
			get
			{
				return this._Cd_CF;
			}
			set
			{
				if ((this._Cd_CF != value))
				{
					this._Cd_CF = value;
				}
			}
		}

		/// <summary>
		/// Builds a new one-element array on each call, holding the current Cd_CF in the same
		/// position as its name in PrimaryKey0. For example, with Cd_CF set to "C001" the result is
		/// { "C001" }, so callers can pair names and values by index.
		/// </summary>
		public object[] PrimaryKey2
		{
			get
			{
				return new object[] {
					Cd_CF
				};
			}
		}

		/// <summary>
		/// LINQ to SQL writes the backing fields below directly from the query results, bypassing
		/// the setters, so a loaded field can hold null, an empty string or trailing spaces even
		/// where its setter would never store them.
		/// </summary>
		private string _BicCode;

		private string _CAP;

		private string _Cd_AbiCab;

		private string _Cd_AE_Atecofin;

		private string _Cd_AE_NaturaGiuridica;

		private string _Cd_Agente_1;

		private string _Cd_Agente_2;

		private string _Cd_Aliquota;

		private string _Cd_CACda;

		private string _Cd_CF_Fatt;

		private string _Cd_CFClasse1;

		private string _Cd_CFClasse2;

		private string _Cd_CFClasse3;

		private string _Cd_CFGruppo1;

		private string _Cd_CFGruppo2;

		private string _Cd_CFGruppo3;

		private string _Cd_CFSettore;

		private string _Cd_CFStato;

		private string _Cd_CFZona;

		private string _Cd_CGConto_Banca;

		private string _Cd_CGConto_Mastro;

		private string _Cd_CGConto_Merce;

		private string _Cd_DOPorto;

		private string _Cd_DOSped;

		private string _Cd_DOVettore;

		private string _Cd_F24Comune;

		private string _Cd_IntraConsegna;

		private string _Cd_IntraTransazione;

		private string _Cd_IntraTrasporto;

		private string _Cd_LS_1;

		private string _Cd_LS_2;

		private string _Cd_Nazione;

		private string _Cd_Nazione_Destinazione;

		private string _Cd_Nazione_Origine;

		private string _Cd_Nazione_Provenienza;

		private string _Cd_NazioneProvincia;

		private string _Cd_PG;

		private string _Cd_Provincia;

		private string _Cd_Provincia_Destinazione;

		private string _Cd_Provincia_Origine;

		private string _Cd_SL;

		private string _Cd_VL;

		private string _Cellulare;

		private string _Cellulare2;

		/// <summary>
		/// Bool, numeric and byte fields start at false or zero on a new instance and have no null
		/// state at all.
		/// </summary>
		private bool _Cliente;

		private string _CodiceFiscale;

		private bool _Condominio;

		private bool _ConsumatoreFinale;

		private string _ContoCorrente;

		private string _Descrizione;

		private bool _Elenchi;

		private string _Email;

		private string _Email_Amministrazione;

		private string _Email_UffAcquisti;

		private string _Email_UffVendite;

		private string _EmailPEC;

		private bool _EntePubblico;

		private bool _EsclusoOver3000;

		private short _EvtnInfo;

		private string _Fax;

		private string _Fax2;

		/// <summary>
		/// Compared with != in its setter, which for decimal ignores scale: see Fido.
		/// </summary>
		private decimal _Fido;

		private bool _Fornitore;

		private string _Iban;

		private short _Id_Lingua;

		private string _Indirizzo;

		private bool _IvaSospesa;

		private string _Localita;

		private string _Note_CF;

		private string _NRea;

		private bool _Obsoleto;

		private string _PartitaIva;

		private bool _PdAbilita;

		private bool _PdBrk4Agente_1;

		private bool _PdBrk4Agente_2;

		private bool _PdBrk4ClienteFornitore;

		private bool _PdBrk4DestinazioneDiversa;

		private bool _PdBrk4DocumentoPrelevato;

		private bool _PdBrk4Pagamento;

		private bool _PdBrk4SedeAmministrativa;

		private bool _PdBrk4Zona;

		private bool _PdInt4ClienteFatturazione;

		private byte _PdPriorita;

		private string _PersDaContattare;

		private string _PersDaContattare2;

		private string _Provvigione;

		private string _Ricarica;

		private bool _Ritenuta;

		private byte _SCGiornoFisso1;

		private byte _SCGiornoFisso2;

		private byte _SCGiornoFisso3;

		private string _Sconto;

		private bool _SpeseBolli;

		private bool _SpeseIncasso;

		private string _Telefono;

		private string _Telefono2;

		private string _TipoCF;

		private string _TipoDitta;

		private byte _TipoFattura;

		private bool _UE;

		private string _Url;

		/// <summary>
		/// The three XML columns are held as XElement references and are never copied or normalised
		/// by this class.
		/// </summary>
		private System.Xml.Linq.XElement _HistoryData;

		private System.Xml.Linq.XElement _NoteXML;

		private System.Xml.Linq.XElement _Attributi;

		/// <summary>
		/// The EntityRef fields are structs, so an unassigned one holds no entity and its Entity is
		/// null. They are named as Storage by the Ref_ properties, and a DataContext fills them
		/// when it loads the related rows.
		/// </summary>
		private EntityRef<Agente> _Ref_Agente_1;

		private EntityRef<Agente> _Ref_Agente_2;

		private EntityRef<Aliquota> _Ref_Aliquota;

		private EntityRef<CACda> _Ref_CACda;

		private EntityRef<CF> _Ref_CF_Fatt;

		private EntityRef<CFClasse1> _Ref_CFClasse1;

		private EntityRef<CFClasse2> _Ref_CFClasse2;

		private EntityRef<CFClasse3> _Ref_CFClasse3;

		private EntityRef<CFGruppo1> _Ref_CFGruppo1;

		private EntityRef<CFGruppo2> _Ref_CFGruppo2;

		private EntityRef<CFGruppo3> _Ref_CFGruppo3;

		private EntityRef<CFSettore> _Ref_CFSettore;

		private EntityRef<CFStato> _Ref_CFStato;

		private EntityRef<CFZona> _Ref_CFZona;

		private EntityRef<CGConto> _Ref_CGConto_Banca;

		private EntityRef<CGConto> _Ref_CGConto_Mastro;

		private EntityRef<CGConto> _Ref_CGConto_Merce;

		private EntityRef<DOPorto> _Ref_DOPorto;

		private EntityRef<DOSped> _Ref_DOSped;

		private EntityRef<DOVettore> _Ref_DOVettore;

		private EntityRef<IntraConsegna> _Ref_IntraConsegna;

		private EntityRef<IntraTransazione> _Ref_IntraTransazione;

		private EntityRef<IntraTrasporto> _Ref_IntraTrasporto;

		private EntityRef<Lingua> _Ref_Lingua;

		private EntityRef<LS> _Ref_LS_1;

		private EntityRef<LS> _Ref_LS_2;

		private EntityRef<Nazione> _Ref_Nazione;

		private EntityRef<Nazione> _Ref_Nazione_Destinazione;

		private EntityRef<Nazione> _Ref_Nazione_Origine;

		private EntityRef<Nazione> _Ref_Nazione_Provenienza;

		private EntityRef<PG> _Ref_PG;

		private EntityRef<Provincia> _Ref_Provincia;

		private EntityRef<Provincia> _Ref_Provincia_Destinazione;

		private EntityRef<Provincia> _Ref_Provincia_Origine;

		private EntityRef<SL> _Ref_SL;

		private EntityRef<VL> _Ref_VL;

		/// <summary>
		/// Backs the one association in this class that is not marked as a foreign key. Its key is
		/// this row's own Cd_CF.
		/// </summary>
		private EntityRef<RAAnagrafe> _Ref_RAAnagrafe;

		/// <summary>
		/// Leaves every field at its default: strings null, bools false, numbers zero, EntityRefs
		/// empty. The null-to-empty getters therefore read "" at first. ContoCorrente, Descrizione,
		/// Provvigione, Ricarica and Sconto call TrimEnd with no null check, so they need a value
		/// assigned or loaded before they are read.
		/// </summary>
		public CFCli()
		{
		}

		/// <summary>
		/// Uses the common nullable pattern without trimming. A null field reads as "", and a null
		/// or "" assigned is stored as null. Spaces are kept, so " X1 " is stored as " X1 ".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="BicCode", Storage="_BicCode")]
		public string BicCode
		{
			get
			{
				// The field is tested here rather than trusted, because a value loaded from the
				// database can be null whatever the setter would have done.
				if ((this._BicCode != null))
				{
					return this._BicCode;
				}
				return string.Empty;
			}
			set
			{
				// The guard compares the raw incoming value with the raw stored value. Assigning
				// "" when the field is already null still enters the block and simply stores null
				// again.
				if ((this._BicCode != value))
				{
					// Turning "" into null means the column receives NULL rather than an empty
					// string, so "" and null from callers end up as the same stored value.
					if (string.IsNullOrEmpty(value))
					{
						this._BicCode = null;
					}
					else
					{
						this._BicCode = value;
					}
				}
			}
		}

		/// <summary>
		/// Besides the null handling, trailing spaces are removed on both write and read. Assigning
		/// "20100   " stores "20100", and reading returns "20100".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CAP", Storage="_CAP")]
		public string CAP
		{
			get
			{
				if ((this._CAP != null))
				{
					// Trims here too, because a value loaded straight into the field may still
					// carry trailing padding that the setter never saw.
					return this._CAP.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._CAP != value))
				{
					// IsNullOrEmpty is false for whitespace, so "   " goes on to TrimEnd and is
					// stored as "" rather than null. The column then gets an empty string, not
					// NULL.
					if (string.IsNullOrEmpty(value))
					{
						this._CAP = null;
					}
					else
					{
						this._CAP = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// IsDbGenerated makes LINQ to SQL leave this column out of the INSERT it issues and read
		/// the value back from the database afterwards. Assigning it before an insert therefore
		/// does not decide the stored value.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AbiCab", Storage="_Cd_AbiCab", IsDbGenerated=true)]
		public string Cd_AbiCab
		{
			get
			{
				// A null stored value reads as an empty string, and a null assigned is stored as
				// null.
				return this._Cd_AbiCab == null ? string.Empty : this._Cd_AbiCab.TrimEnd();
			}
			// Unlike the other nullable string setters, "" is not mapped to null. "" is stored as
			// "", "   " trims to "", and "12345 " becomes "12345".
			set
			{
				if ((this._Cd_AbiCab != value))
				{
					this._Cd_AbiCab = value == null ? null : value.TrimEnd();
				}
			}
		}

		/// <summary>
		/// Stored without trimming, so surrounding spaces survive on both write and read. An empty
		/// input is stored as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AE_Atecofin", Storage="_Cd_AE_Atecofin")]
		public string Cd_AE_Atecofin
		{
			get
			{
				if ((this._Cd_AE_Atecofin != null))
				{
					return this._Cd_AE_Atecofin;
				}
				return string.Empty;
			}
			set
			{
				// The comparison is ordinal string equality. Assigning the same text twice leaves
				// the field untouched.
				if ((this._Cd_AE_Atecofin != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_AE_Atecofin = null;
					}
					else
					{
						this._Cd_AE_Atecofin = value;
					}
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_AE_NaturaGiuridica", Storage="_Cd_AE_NaturaGiuridica")]
		public string Cd_AE_NaturaGiuridica
		{
			get
			{
				if ((this._Cd_AE_NaturaGiuridica != null))
				{
					return this._Cd_AE_NaturaGiuridica;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_AE_NaturaGiuridica != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_AE_NaturaGiuridica = null;
					}
					else
					{
						this._Cd_AE_NaturaGiuridica = value;
					}
				}
			}
		}

		/// <summary>
		/// This is the key that Ref_Agente_1 joins to Agente.Cd_Agente. Clearing it with "" stores
		/// null, so the association has no key and resolves to no agent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Agente_1", Storage="_Cd_Agente_1")]
		public string Cd_Agente_1
		{
			get
			{
				if ((this._Cd_Agente_1 != null))
				{
					return this._Cd_Agente_1;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_Agente_1 != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_Agente_1 = null;
					}
					else
					{
						this._Cd_Agente_1 = value;
					}
				}
			}
		}

		/// <summary>
		/// Plays the same part for Ref_Agente_2 as Cd_Agente_1 does for Ref_Agente_1. Both join the
		/// same Agente key, so the two codes may name the same agent.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Agente_2", Storage="_Cd_Agente_2")]
		public string Cd_Agente_2
		{
			get
			{
				if ((this._Cd_Agente_2 != null))
				{
					return this._Cd_Agente_2;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_Agente_2 != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_Agente_2 = null;
					}
					else
					{
						this._Cd_Agente_2 = value;
					}
				}
			}
		}

		/// <summary>
		/// This is the key for Ref_Aliquota. An empty input is stored as null, and reads return ""
		/// rather than null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Aliquota", Storage="_Cd_Aliquota")]
		public string Cd_Aliquota
		{
			get
			{
				if ((this._Cd_Aliquota != null))
				{
					return this._Cd_Aliquota;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_Aliquota != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_Aliquota = null;
					}
					else
					{
						this._Cd_Aliquota = value;
					}
				}
			}
		}

		/// <summary>
		/// One of the few code columns that is also trimmed. Assigning "AB  " stores "AB", which is
		/// then the value Ref_CACda matches against CACda.Cd_CACda.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CACda", Storage="_Cd_CACda")]
		public string Cd_CACda
		{
			get
			{
				if ((this._Cd_CACda != null))
				{
					return this._Cd_CACda.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_CACda != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_CACda = null;
					}
					else
					{
						this._Cd_CACda = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// This code is matched by Ref_CF_Fatt against CF.Cd_CF, so it refers to another CF row by
		/// that row's primary key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CF_Fatt", Storage="_Cd_CF_Fatt")]
		public string Cd_CF_Fatt
		{
			get
			{
				if ((this._Cd_CF_Fatt != null))
				{
					return this._Cd_CF_Fatt;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_CF_Fatt != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_CF_Fatt = null;
					}
					else
					{
						this._Cd_CF_Fatt = value;
					}
				}
			}
		}

		/// <summary>
		/// First level of the class hierarchy. It is the whole key of Ref_CFClasse1 and the leading
		/// part of the composite keys of Ref_CFClasse2 and Ref_CFClasse3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFClasse1", Storage="_Cd_CFClasse1")]
		public string Cd_CFClasse1
		{
			get
			{
				if ((this._Cd_CFClasse1 != null))
				{
					return this._Cd_CFClasse1;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_CFClasse1 != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_CFClasse1 = null;
					}
					else
					{
						this._Cd_CFClasse1 = value;
					}
				}
			}
		}

		/// <summary>
		/// Only meaningful together with Cd_CFClasse1. Ref_CFClasse2 matches the pair
		/// (Cd_CFClasse1, Cd_CFClasse2), so the same second-level code under a different first
		/// level refers to a different row.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFClasse2", Storage="_Cd_CFClasse2")]
		public string Cd_CFClasse2
		{
			get
			{
				if ((this._Cd_CFClasse2 != null))
				{
					return this._Cd_CFClasse2;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_CFClasse2 != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_CFClasse2 = null;
					}
					else
					{
						this._Cd_CFClasse2 = value;
					}
				}
			}
		}

		/// <summary>
		/// Third element of the three-part key (Cd_CFClasse1, Cd_CFClasse2, Cd_CFClasse3) used by
		/// Ref_CFClasse3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFClasse3", Storage="_Cd_CFClasse3")]
		public string Cd_CFClasse3
		{
			get
			{
				if ((this._Cd_CFClasse3 != null))
				{
					return this._Cd_CFClasse3;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_CFClasse3 != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_CFClasse3 = null;
					}
					else
					{
						this._Cd_CFClasse3 = value;
					}
				}
			}
		}

		/// <summary>
		/// Heads the group hierarchy. It is used alone by Ref_CFGruppo1 and as the first key part
		/// by Ref_CFGruppo2 and Ref_CFGruppo3.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFGruppo1", Storage="_Cd_CFGruppo1")]
		public string Cd_CFGruppo1
		{
			get
			{
				if ((this._Cd_CFGruppo1 != null))
				{
					return this._Cd_CFGruppo1;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_CFGruppo1 != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_CFGruppo1 = null;
					}
					else
					{
						this._Cd_CFGruppo1 = value;
					}
				}
			}
		}

		/// <summary>
		/// Matched together with Cd_CFGruppo1 by Ref_CFGruppo2, mirroring how the class codes are
		/// paired.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFGruppo2", Storage="_Cd_CFGruppo2")]
		public string Cd_CFGruppo2
		{
			get
			{
				if ((this._Cd_CFGruppo2 != null))
				{
					return this._Cd_CFGruppo2;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_CFGruppo2 != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_CFGruppo2 = null;
					}
					else
					{
						this._Cd_CFGruppo2 = value;
					}
				}
			}
		}

		/// <summary>
		/// Completes the three-part key of Ref_CFGruppo3. If any of the three group codes is stored
		/// as null, that composite key has a null part.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFGruppo3", Storage="_Cd_CFGruppo3")]
		public string Cd_CFGruppo3
		{
			get
			{
				if ((this._Cd_CFGruppo3 != null))
				{
					return this._Cd_CFGruppo3;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_CFGruppo3 != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_CFGruppo3 = null;
					}
					else
					{
						this._Cd_CFGruppo3 = value;
					}
				}
			}
		}

		/// <summary>
		/// Single-part key for Ref_CFSettore. It follows the empty-to-null rule with no trimming.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFSettore", Storage="_Cd_CFSettore")]
		public string Cd_CFSettore
		{
			get
			{
				if ((this._Cd_CFSettore != null))
				{
					return this._Cd_CFSettore;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_CFSettore != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_CFSettore = null;
					}
					else
					{
						this._Cd_CFSettore = value;
					}
				}
			}
		}

		/// <summary>
		/// Not a key on its own. Ref_CFStato matches the pair (TipoCF, Cd_CFStato), so the same
		/// status code can belong to different TipoCF values.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFStato", Storage="_Cd_CFStato")]
		public string Cd_CFStato
		{
			get
			{
				if ((this._Cd_CFStato != null))
				{
					return this._Cd_CFStato;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_CFStato != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_CFStato = null;
					}
					else
					{
						this._Cd_CFStato = value;
					}
				}
			}
		}

		/// <summary>
		/// Single-part key for Ref_CFZona, with the usual empty-to-null handling and no trimming.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CFZona", Storage="_Cd_CFZona")]
		public string Cd_CFZona
		{
			get
			{
				if ((this._Cd_CFZona != null))
				{
					return this._Cd_CFZona;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_CFZona != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_CFZona = null;
					}
					else
					{
						this._Cd_CFZona = value;
					}
				}
			}
		}

		/// <summary>
		/// Matched by Ref_CGConto_Banca against CGConto.Cd_CGConto. The Mastro and Merce codes
		/// below point into that same table through their own associations.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_Banca", Storage="_Cd_CGConto_Banca")]
		public string Cd_CGConto_Banca
		{
			get
			{
				if ((this._Cd_CGConto_Banca != null))
				{
					return this._Cd_CGConto_Banca;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_CGConto_Banca != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_CGConto_Banca = null;
					}
					else
					{
						this._Cd_CGConto_Banca = value;
					}
				}
			}
		}

		/// <summary>
		/// Matched by Ref_CGConto_Mastro against the same CGConto key as the bank and goods
		/// accounts.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_Mastro", Storage="_Cd_CGConto_Mastro")]
		public string Cd_CGConto_Mastro
		{
			get
			{
				if ((this._Cd_CGConto_Mastro != null))
				{
					return this._Cd_CGConto_Mastro;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_CGConto_Mastro != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_CGConto_Mastro = null;
					}
					else
					{
						this._Cd_CGConto_Mastro = value;
					}
				}
			}
		}

		/// <summary>
		/// Third account code on CGConto, read by Ref_CGConto_Merce.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_CGConto_Merce", Storage="_Cd_CGConto_Merce")]
		public string Cd_CGConto_Merce
		{
			get
			{
				if ((this._Cd_CGConto_Merce != null))
				{
					return this._Cd_CGConto_Merce;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_CGConto_Merce != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_CGConto_Merce = null;
					}
					else
					{
						this._Cd_CGConto_Merce = value;
					}
				}
			}
		}

		/// <summary>
		/// Key for Ref_DOPorto. The neighbouring Cd_DOSped and Cd_DOVettore follow the same
		/// pattern, each used by the association with its own name.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_DOPorto", Storage="_Cd_DOPorto")]
		public string Cd_DOPorto
		{
			get
			{
				if ((this._Cd_DOPorto != null))
				{
					return this._Cd_DOPorto;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_DOPorto != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_DOPorto = null;
					}
					else
					{
						this._Cd_DOPorto = value;
					}
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_DOSped", Storage="_Cd_DOSped")]
		public string Cd_DOSped
		{
			get
			{
				if ((this._Cd_DOSped != null))
				{
					return this._Cd_DOSped;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_DOSped != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_DOSped = null;
					}
					else
					{
						this._Cd_DOSped = value;
					}
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_DOVettore", Storage="_Cd_DOVettore")]
		public string Cd_DOVettore
		{
			get
			{
				if ((this._Cd_DOVettore != null))
				{
					return this._Cd_DOVettore;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_DOVettore != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_DOVettore = null;
					}
					else
					{
						this._Cd_DOVettore = value;
					}
				}
			}
		}

		/// <summary>
		/// No association in this class uses this code, so it is a plain stored value here. It
		/// keeps the empty-to-null rule without trimming.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_F24Comune", Storage="_Cd_F24Comune")]
		public string Cd_F24Comune
		{
			get
			{
				if ((this._Cd_F24Comune != null))
				{
					return this._Cd_F24Comune;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_F24Comune != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_F24Comune = null;
					}
					else
					{
						this._Cd_F24Comune = value;
					}
				}
			}
		}

		/// <summary>
		/// Key for Ref_IntraConsegna. The Intra transaction and transport codes that follow work
		/// the same way for their own associations.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_IntraConsegna", Storage="_Cd_IntraConsegna")]
		public string Cd_IntraConsegna
		{
			get
			{
				if ((this._Cd_IntraConsegna != null))
				{
					return this._Cd_IntraConsegna;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_IntraConsegna != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_IntraConsegna = null;
					}
					else
					{
						this._Cd_IntraConsegna = value;
					}
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_IntraTransazione", Storage="_Cd_IntraTransazione")]
		public string Cd_IntraTransazione
		{
			get
			{
				if ((this._Cd_IntraTransazione != null))
				{
					return this._Cd_IntraTransazione;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_IntraTransazione != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_IntraTransazione = null;
					}
					else
					{
						this._Cd_IntraTransazione = value;
					}
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_IntraTrasporto", Storage="_Cd_IntraTrasporto")]
		public string Cd_IntraTrasporto
		{
			get
			{
				if ((this._Cd_IntraTrasporto != null))
				{
					return this._Cd_IntraTrasporto;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_IntraTrasporto != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_IntraTrasporto = null;
					}
					else
					{
						this._Cd_IntraTrasporto = value;
					}
				}
			}
		}

		/// <summary>
		/// Matched by Ref_LS_1 against LS.Cd_LS. Cd_LS_2 below uses the same target key, so two LS
		/// rows can be referenced at once.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_LS_1", Storage="_Cd_LS_1")]
		public string Cd_LS_1
		{
			get
			{
				if ((this._Cd_LS_1 != null))
				{
					return this._Cd_LS_1;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_LS_1 != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_LS_1 = null;
					}
					else
					{
						this._Cd_LS_1 = value;
					}
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_LS_2", Storage="_Cd_LS_2")]
		public string Cd_LS_2
		{
			get
			{
				if ((this._Cd_LS_2 != null))
				{
					return this._Cd_LS_2;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_LS_2 != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_LS_2 = null;
					}
					else
					{
						this._Cd_LS_2 = value;
					}
				}
			}
		}

		/// <summary>
		/// Used twice: alone by Ref_Nazione, and as the first part of the (Cd_Nazione,
		/// Cd_Provincia) key of Ref_Provincia. Changing it changes which province row that pair
		/// matches.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione", Storage="_Cd_Nazione")]
		public string Cd_Nazione
		{
			get
			{
				if ((this._Cd_Nazione != null))
				{
					return this._Cd_Nazione;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_Nazione != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_Nazione = null;
					}
					else
					{
						this._Cd_Nazione = value;
					}
				}
			}
		}

		/// <summary>
		/// Pairs with Cd_Provincia_Destinazione for Ref_Provincia_Destinazione. It also resolves a
		/// Nazione by itself through Ref_Nazione_Destinazione.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione_Destinazione", Storage="_Cd_Nazione_Destinazione")]
		public string Cd_Nazione_Destinazione
		{
			get
			{
				if ((this._Cd_Nazione_Destinazione != null))
				{
					return this._Cd_Nazione_Destinazione;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_Nazione_Destinazione != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_Nazione_Destinazione = null;
					}
					else
					{
						this._Cd_Nazione_Destinazione = value;
					}
				}
			}
		}

		/// <summary>
		/// Used alone by Ref_Nazione_Origine and with Cd_Provincia_Origine by
		/// Ref_Provincia_Origine.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione_Origine", Storage="_Cd_Nazione_Origine")]
		public string Cd_Nazione_Origine
		{
			get
			{
				if ((this._Cd_Nazione_Origine != null))
				{
					return this._Cd_Nazione_Origine;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_Nazione_Origine != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_Nazione_Origine = null;
					}
					else
					{
						this._Cd_Nazione_Origine = value;
					}
				}
			}
		}

		/// <summary>
		/// Unlike the destination and origin nations, this one has no matching province column.
		/// Only Ref_Nazione_Provenienza reads it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Nazione_Provenienza", Storage="_Cd_Nazione_Provenienza")]
		public string Cd_Nazione_Provenienza
		{
			get
			{
				if ((this._Cd_Nazione_Provenienza != null))
				{
					return this._Cd_Nazione_Provenienza;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_Nazione_Provenienza != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_Nazione_Provenienza = null;
					}
					else
					{
						this._Cd_Nazione_Provenienza = value;
					}
				}
			}
		}

		/// <summary>
		/// Database-generated like Cd_AbiCab, but it keeps the empty-to-null setter. An assigned ""
		/// is stored as null, and no association in this class reads it.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_NazioneProvincia", Storage="_Cd_NazioneProvincia", IsDbGenerated=true)]
		public string Cd_NazioneProvincia
		{
			get
			{
				if ((this._Cd_NazioneProvincia != null))
				{
					return this._Cd_NazioneProvincia;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_NazioneProvincia != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_NazioneProvincia = null;
					}
					else
					{
						this._Cd_NazioneProvincia = value;
					}
				}
			}
		}

		/// <summary>
		/// Single-part key for Ref_PG, handled with the usual empty-to-null rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_PG", Storage="_Cd_PG")]
		public string Cd_PG
		{
			get
			{
				if ((this._Cd_PG != null))
				{
					return this._Cd_PG;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_PG != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_PG = null;
					}
					else
					{
						this._Cd_PG = value;
					}
				}
			}
		}

		/// <summary>
		/// Meaningful only with Cd_Nazione. Setting the province without the nation gives
		/// Ref_Provincia a composite key with a null first part.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Provincia", Storage="_Cd_Provincia")]
		public string Cd_Provincia
		{
			get
			{
				if ((this._Cd_Provincia != null))
				{
					return this._Cd_Provincia;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_Provincia != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_Provincia = null;
					}
					else
					{
						this._Cd_Provincia = value;
					}
				}
			}
		}

		/// <summary>
		/// Second half of the Ref_Provincia_Destinazione key, matched against
		/// Provincia.Cd_Provincia while Cd_Nazione_Destinazione is matched against
		/// Provincia.Cd_Nazione.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Provincia_Destinazione", Storage="_Cd_Provincia_Destinazione")]
		public string Cd_Provincia_Destinazione
		{
			get
			{
				if ((this._Cd_Provincia_Destinazione != null))
				{
					return this._Cd_Provincia_Destinazione;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_Provincia_Destinazione != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_Provincia_Destinazione = null;
					}
					else
					{
						this._Cd_Provincia_Destinazione = value;
					}
				}
			}
		}

		/// <summary>
		/// Second half of the Ref_Provincia_Origine key, paired with Cd_Nazione_Origine in the same
		/// way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_Provincia_Origine", Storage="_Cd_Provincia_Origine")]
		public string Cd_Provincia_Origine
		{
			get
			{
				if ((this._Cd_Provincia_Origine != null))
				{
					return this._Cd_Provincia_Origine;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_Provincia_Origine != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_Provincia_Origine = null;
					}
					else
					{
						this._Cd_Provincia_Origine = value;
					}
				}
			}
		}

		/// <summary>
		/// Key for Ref_SL, following the usual empty-to-null rule.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_SL", Storage="_Cd_SL")]
		public string Cd_SL
		{
			get
			{
				if ((this._Cd_SL != null))
				{
					return this._Cd_SL;
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cd_SL != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cd_SL = null;
					}
					else
					{
						this._Cd_SL = value;
					}
				}
			}
		}

		/// <summary>
		/// Passed through unchanged, unlike the other association keys. The getter can return null,
		/// and "" is stored as "" rather than null, so Ref_VL can receive an empty key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cd_VL", Storage="_Cd_VL")]
		public string Cd_VL
		{
			get
			{
				return this._Cd_VL;
			}
			set
			{
				if ((this._Cd_VL != value))
				{
					this._Cd_VL = value;
				}
			}
		}

		/// <summary>
		/// Trimmed on write and read. Assigning "333 1234567  " stores "333 1234567", while an
		/// all-space input ends up stored as "".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cellulare", Storage="_Cellulare")]
		public string Cellulare
		{
			get
			{
				if ((this._Cellulare != null))
				{
					return this._Cellulare.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cellulare != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cellulare = null;
					}
					else
					{
						this._Cellulare = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// Same trim and null rules as Cellulare, applied to the second field.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cellulare2", Storage="_Cellulare2")]
		public string Cellulare2
		{
			get
			{
				if ((this._Cellulare2 != null))
				{
					return this._Cellulare2.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Cellulare2 != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Cellulare2 = null;
					}
					else
					{
						this._Cellulare2 = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// Marked IsDbGenerated, so the stored flag comes from the database on insert rather than
		/// from the value set here. Until a row is loaded it reads false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Cliente", Storage="_Cliente", IsDbGenerated=true)]
		public bool Cliente
		{
			get
			{
				return this._Cliente;
			}
			set
			{
				if ((this._Cliente != value))
				{
					this._Cliente = value;
				}
			}
		}

		/// <summary>
		/// Trimmed on write and read. An empty input is stored as null and reads back as "".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="CodiceFiscale", Storage="_CodiceFiscale")]
		public string CodiceFiscale
		{
			get
			{
				if ((this._CodiceFiscale != null))
				{
					return this._CodiceFiscale.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._CodiceFiscale != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._CodiceFiscale = null;
					}
					else
					{
						this._CodiceFiscale = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// Plain flag. It defaults to false, and the guard skips the assignment when the value is
		/// unchanged.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Condominio", Storage="_Condominio")]
		public bool Condominio
		{
			get
			{
				return this._Condominio;
			}
			set
			{
				if ((this._Condominio != value))
				{
					this._Condominio = value;
				}
			}
		}

		/// <summary>
		/// Plain flag with the same compare-and-assign setter as Condominio.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ConsumatoreFinale", Storage="_ConsumatoreFinale")]
		public bool ConsumatoreFinale
		{
			get
			{
				return this._ConsumatoreFinale;
			}
			set
			{
				if ((this._ConsumatoreFinale != value))
				{
					this._ConsumatoreFinale = value;
				}
			}
		}

		/// <summary>
		/// Database-generated and trimmed, but with no null handling. The getter requires a
		/// non-null stored value, and the setter requires a non-null input, since both call TrimEnd
		/// directly.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="ContoCorrente", Storage="_ContoCorrente", IsDbGenerated=true)]
		public string ContoCorrente
		{
			get
			{
				return this._ContoCorrente.TrimEnd();
			}
			set
			{
				if ((this._ContoCorrente != value))
				{
					this._ContoCorrente = value.TrimEnd();
				}
			}
		}

		/// <summary>
		/// Non-nullable text. Assigning "Acme  " stores "Acme", and reading trims again for loaded
		/// values. Both sides call TrimEnd with no null check, so a value must be present.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Descrizione", Storage="_Descrizione")]
		public string Descrizione
		{
			get
			{
				return this._Descrizione.TrimEnd();
			}
			set
			{
				if ((this._Descrizione != value))
				{
					this._Descrizione = value.TrimEnd();
				}
			}
		}

		/// <summary>
		/// Plain flag stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Elenchi", Storage="_Elenchi")]
		public bool Elenchi
		{
			get
			{
				return this._Elenchi;
			}
			set
			{
				if ((this._Elenchi != value))
				{
					this._Elenchi = value;
				}
			}
		}

		/// <summary>
		/// Trimmed nullable text, as are the Email_Amministrazione, Email_UffAcquisti,
		/// Email_UffVendite and EmailPEC properties that follow. Leading spaces are kept, because
		/// only TrimEnd is applied.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Email", Storage="_Email")]
		public string Email
		{
			get
			{
				if ((this._Email != null))
				{
					return this._Email.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Email != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Email = null;
					}
					else
					{
						this._Email = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// Same rules as Email: null or "" is stored as null and reads as "", and trailing spaces
		/// are removed.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Email_Amministrazione", Storage="_Email_Amministrazione")]
		public string Email_Amministrazione
		{
			get
			{
				if ((this._Email_Amministrazione != null))
				{
					return this._Email_Amministrazione.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Email_Amministrazione != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Email_Amministrazione = null;
					}
					else
					{
						this._Email_Amministrazione = value.TrimEnd();
					}
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Email_UffAcquisti", Storage="_Email_UffAcquisti")]
		public string Email_UffAcquisti
		{
			get
			{
				if ((this._Email_UffAcquisti != null))
				{
					return this._Email_UffAcquisti.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Email_UffAcquisti != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Email_UffAcquisti = null;
					}
					else
					{
						this._Email_UffAcquisti = value.TrimEnd();
					}
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Email_UffVendite", Storage="_Email_UffVendite")]
		public string Email_UffVendite
		{
			get
			{
				if ((this._Email_UffVendite != null))
				{
					return this._Email_UffVendite.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Email_UffVendite != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Email_UffVendite = null;
					}
					else
					{
						this._Email_UffVendite = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// Same trimmed nullable handling as the other email columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EmailPEC", Storage="_EmailPEC")]
		public string EmailPEC
		{
			get
			{
				if ((this._EmailPEC != null))
				{
					return this._EmailPEC.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._EmailPEC != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._EmailPEC = null;
					}
					else
					{
						this._EmailPEC = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// Plain flag. The EsclusoOver3000 property that follows uses the same setter shape.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EntePubblico", Storage="_EntePubblico")]
		public bool EntePubblico
		{
			get
			{
				return this._EntePubblico;
			}
			set
			{
				if ((this._EntePubblico != value))
				{
					this._EntePubblico = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EsclusoOver3000", Storage="_EsclusoOver3000")]
		public bool EsclusoOver3000
		{
			get
			{
				return this._EsclusoOver3000;
			}
			set
			{
				if ((this._EsclusoOver3000 != value))
				{
					this._EsclusoOver3000 = value;
				}
			}
		}

		/// <summary>
		/// A 16-bit value stored unchanged, defaulting to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="EvtnInfo", Storage="_EvtnInfo")]
		public short EvtnInfo
		{
			get
			{
				return this._EvtnInfo;
			}
			set
			{
				if ((this._EvtnInfo != value))
				{
					this._EvtnInfo = value;
				}
			}
		}

		/// <summary>
		/// Trimmed nullable text. Fax2 below follows the same rules.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Fax", Storage="_Fax")]
		public string Fax
		{
			get
			{
				if ((this._Fax != null))
				{
					return this._Fax.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Fax != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Fax = null;
					}
					else
					{
						this._Fax = value.TrimEnd();
					}
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Fax2", Storage="_Fax2")]
		public string Fax2
		{
			get
			{
				if ((this._Fax2 != null))
				{
					return this._Fax2.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Fax2 != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Fax2 = null;
					}
					else
					{
						this._Fax2 = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// The guard uses decimal equality, which ignores scale. With 10.0m stored, assigning
		/// 10.00m compares equal and the field keeps 10.0m.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Fido", Storage="_Fido")]
		public decimal Fido
		{
			get
			{
				return this._Fido;
			}
			set
			{
				if ((this._Fido != value))
				{
					this._Fido = value;
				}
			}
		}

		/// <summary>
		/// Database-generated like Cliente. A value assigned here does not decide what an insert
		/// stores.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Fornitore", Storage="_Fornitore", IsDbGenerated=true)]
		public bool Fornitore
		{
			get
			{
				return this._Fornitore;
			}
			set
			{
				if ((this._Fornitore != value))
				{
					this._Fornitore = value;
				}
			}
		}

		/// <summary>
		/// Only trailing spaces are removed. Spaces inside the value are kept, and an empty input
		/// is stored as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Iban", Storage="_Iban")]
		public string Iban
		{
			get
			{
				if ((this._Iban != null))
				{
					return this._Iban.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Iban != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Iban = null;
					}
					else
					{
						this._Iban = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// A short key used by Ref_Lingua against Lingua.Id_Lingua. Being a value type it cannot be
		/// null, and a new instance holds 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Id_Lingua", Storage="_Id_Lingua")]
		public short Id_Lingua
		{
			get
			{
				return this._Id_Lingua;
			}
			set
			{
				if ((this._Id_Lingua != value))
				{
					this._Id_Lingua = value;
				}
			}
		}

		/// <summary>
		/// Trimmed nullable text, handled like Localita below.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Indirizzo", Storage="_Indirizzo")]
		public string Indirizzo
		{
			get
			{
				if ((this._Indirizzo != null))
				{
					return this._Indirizzo.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Indirizzo != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Indirizzo = null;
					}
					else
					{
						this._Indirizzo = value.TrimEnd();
					}
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="IvaSospesa", Storage="_IvaSospesa")]
		public bool IvaSospesa
		{
			get
			{
				return this._IvaSospesa;
			}
			set
			{
				if ((this._IvaSospesa != value))
				{
					this._IvaSospesa = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Localita", Storage="_Localita")]
		public string Localita
		{
			get
			{
				if ((this._Localita != null))
				{
					return this._Localita.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Localita != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Localita = null;
					}
					else
					{
						this._Localita = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// Trimmed nullable text. Multi-line content loses only its trailing whitespace, including
		/// a final line break, because TrimEnd removes all trailing whitespace.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Note_CF", Storage="_Note_CF")]
		public string Note_CF
		{
			get
			{
				if ((this._Note_CF != null))
				{
					return this._Note_CF.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Note_CF != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Note_CF = null;
					}
					else
					{
						this._Note_CF = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// Trimmed nullable text, stored as null when cleared.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NRea", Storage="_NRea")]
		public string NRea
		{
			get
			{
				if ((this._NRea != null))
				{
					return this._NRea.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._NRea != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._NRea = null;
					}
					else
					{
						this._NRea = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// Plain flag, false by default.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Obsoleto", Storage="_Obsoleto")]
		public bool Obsoleto
		{
			get
			{
				return this._Obsoleto;
			}
			set
			{
				if ((this._Obsoleto != value))
				{
					this._Obsoleto = value;
				}
			}
		}

		/// <summary>
		/// Trimmed on both sides. An input made only of spaces is stored as "", not null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PartitaIva", Storage="_PartitaIva")]
		public string PartitaIva
		{
			get
			{
				if ((this._PartitaIva != null))
				{
					return this._PartitaIva.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._PartitaIva != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._PartitaIva = null;
					}
					else
					{
						this._PartitaIva = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// Plain flag. The PdBrk4 and PdInt4 flags that follow are independent booleans with the
		/// same compare-and-assign setter.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PdAbilita", Storage="_PdAbilita")]
		public bool PdAbilita
		{
			get
			{
				return this._PdAbilita;
			}
			set
			{
				if ((this._PdAbilita != value))
				{
					this._PdAbilita = value;
				}
			}
		}

		/// <summary>
		/// Independent flag. Nothing in this class links it to Cd_Agente_1.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PdBrk4Agente_1", Storage="_PdBrk4Agente_1")]
		public bool PdBrk4Agente_1
		{
			get
			{
				return this._PdBrk4Agente_1;
			}
			set
			{
				if ((this._PdBrk4Agente_1 != value))
				{
					this._PdBrk4Agente_1 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PdBrk4Agente_2", Storage="_PdBrk4Agente_2")]
		public bool PdBrk4Agente_2
		{
			get
			{
				return this._PdBrk4Agente_2;
			}
			set
			{
				if ((this._PdBrk4Agente_2 != value))
				{
					this._PdBrk4Agente_2 = value;
				}
			}
		}

		/// <summary>
		/// Plain flag, defaulting to false.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PdBrk4ClienteFornitore", Storage="_PdBrk4ClienteFornitore")]
		public bool PdBrk4ClienteFornitore
		{
			get
			{
				return this._PdBrk4ClienteFornitore;
			}
			set
			{
				if ((this._PdBrk4ClienteFornitore != value))
				{
					this._PdBrk4ClienteFornitore = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PdBrk4DestinazioneDiversa", Storage="_PdBrk4DestinazioneDiversa")]
		public bool PdBrk4DestinazioneDiversa
		{
			get
			{
				return this._PdBrk4DestinazioneDiversa;
			}
			set
			{
				if ((this._PdBrk4DestinazioneDiversa != value))
				{
					this._PdBrk4DestinazioneDiversa = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PdBrk4DocumentoPrelevato", Storage="_PdBrk4DocumentoPrelevato")]
		public bool PdBrk4DocumentoPrelevato
		{
			get
			{
				return this._PdBrk4DocumentoPrelevato;
			}
			set
			{
				if ((this._PdBrk4DocumentoPrelevato != value))
				{
					this._PdBrk4DocumentoPrelevato = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PdBrk4Pagamento", Storage="_PdBrk4Pagamento")]
		public bool PdBrk4Pagamento
		{
			get
			{
				return this._PdBrk4Pagamento;
			}
			set
			{
				if ((this._PdBrk4Pagamento != value))
				{
					this._PdBrk4Pagamento = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PdBrk4SedeAmministrativa", Storage="_PdBrk4SedeAmministrativa")]
		public bool PdBrk4SedeAmministrativa
		{
			get
			{
				return this._PdBrk4SedeAmministrativa;
			}
			set
			{
				if ((this._PdBrk4SedeAmministrativa != value))
				{
					this._PdBrk4SedeAmministrativa = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PdBrk4Zona", Storage="_PdBrk4Zona")]
		public bool PdBrk4Zona
		{
			get
			{
				return this._PdBrk4Zona;
			}
			set
			{
				if ((this._PdBrk4Zona != value))
				{
					this._PdBrk4Zona = value;
				}
			}
		}

		/// <summary>
		/// Plain flag with the same setter shape as the PdBrk4 flags.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PdInt4ClienteFatturazione", Storage="_PdInt4ClienteFatturazione")]
		public bool PdInt4ClienteFatturazione
		{
			get
			{
				return this._PdInt4ClienteFatturazione;
			}
			set
			{
				if ((this._PdInt4ClienteFatturazione != value))
				{
					this._PdInt4ClienteFatturazione = value;
				}
			}
		}

		/// <summary>
		/// Byte range 0 to 255, defaulting to 0. No further range is enforced here.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PdPriorita", Storage="_PdPriorita")]
		public byte PdPriorita
		{
			get
			{
				return this._PdPriorita;
			}
			set
			{
				if ((this._PdPriorita != value))
				{
					this._PdPriorita = value;
				}
			}
		}

		/// <summary>
		/// Trimmed nullable text. PersDaContattare2 below follows the same rules.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PersDaContattare", Storage="_PersDaContattare")]
		public string PersDaContattare
		{
			get
			{
				if ((this._PersDaContattare != null))
				{
					return this._PersDaContattare.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._PersDaContattare != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._PersDaContattare = null;
					}
					else
					{
						this._PersDaContattare = value.TrimEnd();
					}
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="PersDaContattare2", Storage="_PersDaContattare2")]
		public string PersDaContattare2
		{
			get
			{
				if ((this._PersDaContattare2 != null))
				{
					return this._PersDaContattare2.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._PersDaContattare2 != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._PersDaContattare2 = null;
					}
					else
					{
						this._PersDaContattare2 = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// Kept as text and trimmed without null checks, like Ricarica and Sconto. A value must be
		/// present before it is read or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Provvigione", Storage="_Provvigione")]
		public string Provvigione
		{
			get
			{
				return this._Provvigione.TrimEnd();
			}
			set
			{
				if ((this._Provvigione != value))
				{
					this._Provvigione = value.TrimEnd();
				}
			}
		}

		/// <summary>
		/// Same non-null trimmed handling as Provvigione. Assigning "5 " stores "5".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ricarica", Storage="_Ricarica")]
		public string Ricarica
		{
			get
			{
				return this._Ricarica.TrimEnd();
			}
			set
			{
				if ((this._Ricarica != value))
				{
					this._Ricarica = value.TrimEnd();
				}
			}
		}

		/// <summary>
		/// Plain flag stored as given.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Ritenuta", Storage="_Ritenuta")]
		public bool Ritenuta
		{
			get
			{
				return this._Ritenuta;
			}
			set
			{
				if ((this._Ritenuta != value))
				{
					this._Ritenuta = value;
				}
			}
		}

		/// <summary>
		/// Each of the three bytes is stored as given (0 to 255), with no check against any
		/// calendar range.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SCGiornoFisso1", Storage="_SCGiornoFisso1")]
		public byte SCGiornoFisso1
		{
			get
			{
				return this._SCGiornoFisso1;
			}
			set
			{
				if ((this._SCGiornoFisso1 != value))
				{
					this._SCGiornoFisso1 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SCGiornoFisso2", Storage="_SCGiornoFisso2")]
		public byte SCGiornoFisso2
		{
			get
			{
				return this._SCGiornoFisso2;
			}
			set
			{
				if ((this._SCGiornoFisso2 != value))
				{
					this._SCGiornoFisso2 = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SCGiornoFisso3", Storage="_SCGiornoFisso3")]
		public byte SCGiornoFisso3
		{
			get
			{
				return this._SCGiornoFisso3;
			}
			set
			{
				if ((this._SCGiornoFisso3 != value))
				{
					this._SCGiornoFisso3 = value;
				}
			}
		}

		/// <summary>
		/// Text field trimmed on both sides with no null handling. Assigning "10+5  " stores
		/// "10+5".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Sconto", Storage="_Sconto")]
		public string Sconto
		{
			get
			{
				return this._Sconto.TrimEnd();
			}
			set
			{
				if ((this._Sconto != value))
				{
					this._Sconto = value.TrimEnd();
				}
			}
		}

		/// <summary>
		/// Plain flag. SpeseIncasso below works the same way.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SpeseBolli", Storage="_SpeseBolli")]
		public bool SpeseBolli
		{
			get
			{
				return this._SpeseBolli;
			}
			set
			{
				if ((this._SpeseBolli != value))
				{
					this._SpeseBolli = value;
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="SpeseIncasso", Storage="_SpeseIncasso")]
		public bool SpeseIncasso
		{
			get
			{
				return this._SpeseIncasso;
			}
			set
			{
				if ((this._SpeseIncasso != value))
				{
					this._SpeseIncasso = value;
				}
			}
		}

		/// <summary>
		/// Trimmed nullable text. Telefono2 below follows the same rules.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Telefono", Storage="_Telefono")]
		public string Telefono
		{
			get
			{
				if ((this._Telefono != null))
				{
					return this._Telefono.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Telefono != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Telefono = null;
					}
					else
					{
						this._Telefono = value.TrimEnd();
					}
				}
			}
		}

		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Telefono2", Storage="_Telefono2")]
		public string Telefono2
		{
			get
			{
				if ((this._Telefono2 != null))
				{
					return this._Telefono2.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Telefono2 != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Telefono2 = null;
					}
					else
					{
						this._Telefono2 = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// Database-generated, and the first part of the Ref_CFStato key. An assigned "" is stored
		/// as null. It is not trimmed, so trailing spaces stay part of the key.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoCF", Storage="_TipoCF", IsDbGenerated=true)]
		public string TipoCF
		{
			get
			{
				if ((this._TipoCF != null))
				{
					return this._TipoCF;
				}
				return string.Empty;
			}
			set
			{
				if ((this._TipoCF != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._TipoCF = null;
					}
					else
					{
						this._TipoCF = value;
					}
				}
			}
		}

		/// <summary>
		/// Passed through unchanged. The getter can return null, and "" stays "".
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoDitta", Storage="_TipoDitta")]
		public string TipoDitta
		{
			get
			{
				return this._TipoDitta;
			}
			set
			{
				if ((this._TipoDitta != value))
				{
					this._TipoDitta = value;
				}
			}
		}

		/// <summary>
		/// Byte stored as given, defaulting to 0.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="TipoFattura", Storage="_TipoFattura")]
		public byte TipoFattura
		{
			get
			{
				return this._TipoFattura;
			}
			set
			{
				if ((this._TipoFattura != value))
				{
					this._TipoFattura = value;
				}
			}
		}

		/// <summary>
		/// Database-generated flag, read back from the database on insert.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="UE", Storage="_UE", IsDbGenerated=true)]
		public bool UE
		{
			get
			{
				return this._UE;
			}
			set
			{
				if ((this._UE != value))
				{
					this._UE = value;
				}
			}
		}

		/// <summary>
		/// Trimmed nullable text. Nothing here checks its format.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Url", Storage="_Url")]
		public string Url
		{
			get
			{
				if ((this._Url != null))
				{
					return this._Url.TrimEnd();
				}
				return string.Empty;
			}
			set
			{
				if ((this._Url != value))
				{
					if (string.IsNullOrEmpty(value))
					{
						this._Url = null;
					}
					else
					{
						this._Url = value.TrimEnd();
					}
				}
			}
		}

		/// <summary>
		/// The guard compares XElement references, not XML content. Editing the held element in
		/// place and assigning it back is the same reference, so no assignment happens.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="HistoryData", Storage="_HistoryData")]
		public System.Xml.Linq.XElement HistoryData
		{
			get
			{
				return this._HistoryData;
			}
			set
			{
				if ((this._HistoryData != value))
				{
					this._HistoryData = value;
				}
			}
		}

		/// <summary>
		/// Same reference-based handling as HistoryData.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="NoteXML", Storage="_NoteXML")]
		public System.Xml.Linq.XElement NoteXML
		{
			get
			{
				return this._NoteXML;
			}
			set
			{
				if ((this._NoteXML != value))
				{
					this._NoteXML = value;
				}
			}
		}

		/// <summary>
		/// Same reference-based handling as the other XML columns. A null assigned is kept as null.
		/// </summary>
		[global::System.Data.Linq.Mapping.ColumnAttribute(Name="Attributi", Storage="_Attributi")]
		public System.Xml.Linq.XElement Attributi
		{
			get
			{
				return this._Attributi;
			}
			set
			{
				if ((this._Attributi != value))
				{
					this._Attributi = value;
				}
			}
		}

		/// <summary>
		/// The getter returns whatever the EntityRef holds, which is null until it is assigned or
		/// filled by a DataContext. The setter replaces only the held entity; Cd_Agente_1 is not
		/// changed here, so the object and the code can be set to different agents.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Agente_1", Storage="_Ref_Agente_1", ThisKey="Cd_Agente_1", OtherKey="Cd_Agente", IsForeignKey=true)]
		public Agente Ref_Agente_1
		{
			get
			{
				return this._Ref_Agente_1.Entity;
			}
			set
			{
				this._Ref_Agente_1.Entity = value;
			}
		}

		/// <summary>
		/// Works like Ref_Agente_1 but keyed by Cd_Agente_2. Setting it leaves Cd_Agente_2
		/// untouched.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Agente_2", Storage="_Ref_Agente_2", ThisKey="Cd_Agente_2", OtherKey="Cd_Agente", IsForeignKey=true)]
		public Agente Ref_Agente_2
		{
			get
			{
				return this._Ref_Agente_2.Entity;
			}
			set
			{
				this._Ref_Agente_2.Entity = value;
			}
		}

		/// <summary>
		/// Matched on Cd_Aliquota on both sides. The getter may be null while the code is non-empty
		/// if the entity was never loaded or assigned.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
		public Aliquota Ref_Aliquota
		{
			get
			{
				return this._Ref_Aliquota.Entity;
			}
			set
			{
				this._Ref_Aliquota.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
		public CACda Ref_CACda
		{
			get
			{
				return this._Ref_CACda.Entity;
			}
			set
			{
				this._Ref_CACda.Entity = value;
			}
		}

		/// <summary>
		/// Joins this row to another CF row: Cd_CF_Fatt on this side is matched against that row's
		/// Cd_CF.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CF_Fatt", Storage="_Ref_CF_Fatt", ThisKey="Cd_CF_Fatt", OtherKey="Cd_CF", IsForeignKey=true)]
		public CF Ref_CF_Fatt
		{
			get
			{
				return this._Ref_CF_Fatt.Entity;
			}
			set
			{
				this._Ref_CF_Fatt.Entity = value;
			}
		}

		/// <summary>
		/// Single-part key. Ref_CFClasse2 and Ref_CFClasse3 extend it with more columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFClasse1", Storage="_Ref_CFClasse1", ThisKey="Cd_CFClasse1", OtherKey="Cd_CFClasse1", IsForeignKey=true)]
		public CFClasse1 Ref_CFClasse1
		{
			get
			{
				return this._Ref_CFClasse1.Entity;
			}
			set
			{
				this._Ref_CFClasse1.Entity = value;
			}
		}

		/// <summary>
		/// Composite: both Cd_CFClasse1 and Cd_CFClasse2 must match. With "A" and "01" it looks up
		/// the row whose keys are ("A", "01").
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFClasse2", Storage="_Ref_CFClasse2", ThisKey="Cd_CFClasse1,Cd_CFClasse2", OtherKey="Cd_CFClasse1,Cd_CFClasse2", IsForeignKey=true)]
		public CFClasse2 Ref_CFClasse2
		{
			get
			{
				return this._Ref_CFClasse2.Entity;
			}
			set
			{
				this._Ref_CFClasse2.Entity = value;
			}
		}

		/// <summary>
		/// Three-part key on the class codes, for example ("A", "01", "X") in that order.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFClasse3", Storage="_Ref_CFClasse3", ThisKey="Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3", OtherKey="Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3", IsForeignKey=true)]
		public CFClasse3 Ref_CFClasse3
		{
			get
			{
				return this._Ref_CFClasse3.Entity;
			}
			set
			{
				this._Ref_CFClasse3.Entity = value;
			}
		}

		/// <summary>
		/// Single-part key on Cd_CFGruppo1, the head of the group hierarchy.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFGruppo1", Storage="_Ref_CFGruppo1", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1", IsForeignKey=true)]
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
		/// Matches the pair (Cd_CFGruppo1, Cd_CFGruppo2), mirroring Ref_CFClasse2.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFGruppo2", Storage="_Ref_CFGruppo2", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2", IsForeignKey=true)]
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
		/// Matches all three group codes in order, mirroring Ref_CFClasse3.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFGruppo3", Storage="_Ref_CFGruppo3", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", IsForeignKey=true)]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFSettore", Storage="_Ref_CFSettore", ThisKey="Cd_CFSettore", OtherKey="Cd_CFSettore", IsForeignKey=true)]
		public CFSettore Ref_CFSettore
		{
			get
			{
				return this._Ref_CFSettore.Entity;
			}
			set
			{
				this._Ref_CFSettore.Entity = value;
			}
		}

		/// <summary>
		/// Keyed by (TipoCF, Cd_CFStato), so the database-generated TipoCF decides which status row
		/// matches.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFStato", Storage="_Ref_CFStato", ThisKey="TipoCF,Cd_CFStato", OtherKey="TipoCF,Cd_CFStato", IsForeignKey=true)]
		public CFStato Ref_CFStato
		{
			get
			{
				return this._Ref_CFStato.Entity;
			}
			set
			{
				this._Ref_CFStato.Entity = value;
			}
		}

		/// <summary>
		/// Single-part key on Cd_CFZona.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFZona", Storage="_Ref_CFZona", ThisKey="Cd_CFZona", OtherKey="Cd_CFZona", IsForeignKey=true)]
		public CFZona Ref_CFZona
		{
			get
			{
				return this._Ref_CFZona.Entity;
			}
			set
			{
				this._Ref_CFZona.Entity = value;
			}
		}

		/// <summary>
		/// Banca, Mastro and Merce each point at CGConto.Cd_CGConto through their own code, so
		/// three different accounts can be referenced at once.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CGConto_Banca", Storage="_Ref_CGConto_Banca", ThisKey="Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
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

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CGConto_Mastro", Storage="_Ref_CGConto_Mastro", ThisKey="Cd_CGConto_Mastro", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Mastro
		{
			get
			{
				return this._Ref_CGConto_Mastro.Entity;
			}
			set
			{
				this._Ref_CGConto_Mastro.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CGConto_Merce", Storage="_Ref_CGConto_Merce", ThisKey="Cd_CGConto_Merce", OtherKey="Cd_CGConto", IsForeignKey=true)]
		public CGConto Ref_CGConto_Merce
		{
			get
			{
				return this._Ref_CGConto_Merce.Entity;
			}
			set
			{
				this._Ref_CGConto_Merce.Entity = value;
			}
		}

		/// <summary>
		/// Each of the DOPorto, DOSped and DOVettore associations is keyed by the single code
		/// column with its own name.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_DOPorto", Storage="_Ref_DOPorto", ThisKey="Cd_DOPorto", OtherKey="Cd_DOPorto", IsForeignKey=true)]
		public DOPorto Ref_DOPorto
		{
			get
			{
				return this._Ref_DOPorto.Entity;
			}
			set
			{
				this._Ref_DOPorto.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_DOSped", Storage="_Ref_DOSped", ThisKey="Cd_DOSped", OtherKey="Cd_DOSped", IsForeignKey=true)]
		public DOSped Ref_DOSped
		{
			get
			{
				return this._Ref_DOSped.Entity;
			}
			set
			{
				this._Ref_DOSped.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_DOVettore", Storage="_Ref_DOVettore", ThisKey="Cd_DOVettore", OtherKey="Cd_DOVettore", IsForeignKey=true)]
		public DOVettore Ref_DOVettore
		{
			get
			{
				return this._Ref_DOVettore.Entity;
			}
			set
			{
				this._Ref_DOVettore.Entity = value;
			}
		}

		/// <summary>
		/// The Intra associations match Cd_IntraConsegna, Cd_IntraTransazione and Cd_IntraTrasporto
		/// against the same-named keys.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_INTRAConsegna", Storage="_Ref_IntraConsegna", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna", IsForeignKey=true)]
		public IntraConsegna Ref_IntraConsegna
		{
			get
			{
				return this._Ref_IntraConsegna.Entity;
			}
			set
			{
				this._Ref_IntraConsegna.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_INTRATransazione", Storage="_Ref_IntraTransazione", ThisKey="Cd_IntraTransazione", OtherKey="Cd_IntraTransazione", IsForeignKey=true)]
		public IntraTransazione Ref_IntraTransazione
		{
			get
			{
				return this._Ref_IntraTransazione.Entity;
			}
			set
			{
				this._Ref_IntraTransazione.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_INTRATrasporto", Storage="_Ref_IntraTrasporto", ThisKey="Cd_IntraTrasporto", OtherKey="Cd_IntraTrasporto", IsForeignKey=true)]
		public IntraTrasporto Ref_IntraTrasporto
		{
			get
			{
				return this._Ref_IntraTrasporto.Entity;
			}
			set
			{
				this._Ref_IntraTrasporto.Entity = value;
			}
		}

		/// <summary>
		/// Keyed by the short Id_Lingua. Because that value cannot be null, a new instance has key
		/// 0 rather than no key.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Lingua", Storage="_Ref_Lingua", ThisKey="Id_Lingua", OtherKey="Id_Lingua", IsForeignKey=true)]
		public Lingua Ref_Lingua
		{
			get
			{
				return this._Ref_Lingua.Entity;
			}
			set
			{
				this._Ref_Lingua.Entity = value;
			}
		}

		/// <summary>
		/// Ref_LS_1 and Ref_LS_2 both target LS.Cd_LS, through Cd_LS_1 and Cd_LS_2 respectively.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_LS_1", Storage="_Ref_LS_1", ThisKey="Cd_LS_1", OtherKey="Cd_LS", IsForeignKey=true)]
		public LS Ref_LS_1
		{
			get
			{
				return this._Ref_LS_1.Entity;
			}
			set
			{
				this._Ref_LS_1.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_LS_2", Storage="_Ref_LS_2", ThisKey="Cd_LS_2", OtherKey="Cd_LS", IsForeignKey=true)]
		public LS Ref_LS_2
		{
			get
			{
				return this._Ref_LS_2.Entity;
			}
			set
			{
				this._Ref_LS_2.Entity = value;
			}
		}

		/// <summary>
		/// Single-part key on Cd_Nazione. The Destinazione, Origine and Provenienza variants that
		/// follow reuse Nazione.Cd_Nazione with their own local columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione
		{
			get
			{
				return this._Ref_Nazione.Entity;
			}
			set
			{
				this._Ref_Nazione.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Nazione_Destinazione", Storage="_Ref_Nazione_Destinazione", ThisKey="Cd_Nazione_Destinazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Destinazione
		{
			get
			{
				return this._Ref_Nazione_Destinazione.Entity;
			}
			set
			{
				this._Ref_Nazione_Destinazione.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Nazione_Origine", Storage="_Ref_Nazione_Origine", ThisKey="Cd_Nazione_Origine", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Origine
		{
			get
			{
				return this._Ref_Nazione_Origine.Entity;
			}
			set
			{
				this._Ref_Nazione_Origine.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Nazione_Provenienza", Storage="_Ref_Nazione_Provenienza", ThisKey="Cd_Nazione_Provenienza", OtherKey="Cd_Nazione", IsForeignKey=true)]
		public Nazione Ref_Nazione_Provenienza
		{
			get
			{
				return this._Ref_Nazione_Provenienza.Entity;
			}
			set
			{
				this._Ref_Nazione_Provenienza.Entity = value;
			}
		}

		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_PG", Storage="_Ref_PG", ThisKey="Cd_PG", OtherKey="Cd_PG", IsForeignKey=true)]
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
		/// Composite (Cd_Nazione, Cd_Provincia). Both values must match one Provincia row.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia
		{
			get
			{
				return this._Ref_Provincia.Entity;
			}
			set
			{
				this._Ref_Provincia.Entity = value;
			}
		}

		/// <summary>
		/// The local columns are renamed on the other side: Cd_Nazione_Destinazione is matched to
		/// Cd_Nazione and Cd_Provincia_Destinazione to Cd_Provincia.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Provincia_Destinazione", Storage="_Ref_Provincia_Destinazione", ThisKey="Cd_Nazione_Destinazione,Cd_Provincia_Destinazione", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_Destinazione
		{
			get
			{
				return this._Ref_Provincia_Destinazione.Entity;
			}
			set
			{
				this._Ref_Provincia_Destinazione.Entity = value;
			}
		}

		/// <summary>
		/// Same renamed composite key as the destination province, using the origin columns.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Provincia_Origine", Storage="_Ref_Provincia_Origine", ThisKey="Cd_Nazione_Origine,Cd_Provincia_Origine", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
		public Provincia Ref_Provincia_Origine
		{
			get
			{
				return this._Ref_Provincia_Origine.Entity;
			}
			set
			{
				this._Ref_Provincia_Origine.Entity = value;
			}
		}

		/// <summary>
		/// Single-part key on Cd_SL.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_SL", Storage="_Ref_SL", ThisKey="Cd_SL", OtherKey="Cd_SL", IsForeignKey=true)]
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
		/// Keyed by Cd_VL, the one association key here with no empty-to-null handling.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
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

		/// <summary>
		/// Not marked IsForeignKey, so the key sits on the RAAnagrafe side: its Cd_CF refers to
		/// this row. IsUnique means at most one such row, so the property holds a single entity or
		/// null.
		/// </summary>
		[global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_CF", Storage="_Ref_RAAnagrafe", ThisKey="Cd_CF", OtherKey="Cd_CF", IsUnique=true)]
		public RAAnagrafe Ref_RAAnagrafe
		{
			get
			{
				return this._Ref_RAAnagrafe.Entity;
			}
			set
			{
				this._Ref_RAAnagrafe.Entity = value;
			}
		}

		/// <summary>
		/// A single static list shared by all instances, naming the key column in the same order
		/// that PrimaryKey2 returns its value.
		/// </summary>
		public static System.Collections.Generic.List<string> PrimaryKey0 = new System.Collections.Generic.List<string>(new string[] {
				"Cd_CF"});
	}
}
#pragma warning restore 1591
