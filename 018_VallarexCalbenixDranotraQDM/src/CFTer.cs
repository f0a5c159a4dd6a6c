/*
 * Maps one row of the CFTer table through LINQ to SQL attribute mapping, exposing each column as a
 * property and each foreign-key link as an entity reference. Column properties keep their values
 * in private fields named in each Storage setting, and EntityRef fields hold the linked rows. Most
 * optional text columns follow one shared rule: the setter turns an empty string into null before
 * storing, and the getter turns a stored null back into an empty string. Many of them also call
 * TrimEnd on the way in and on the way out. The PrimaryKey members report the key column and its
 * current value.
 */
using System;
using Vallarex.Calbenix.Dranotra;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Xml.Linq;
using System.Collections.Generic;
using Vallarex.Calbenix.Dranotra.DORRANOR;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	/// <summary>
	/// Table binds the class to the CFTer table by name. Every mapped member names its backing
	/// field in Storage, so LINQ to SQL can fill those fields directly when it materializes a row,
	/// without running the property setters. That is why several getters also normalise the value
	/// they return.
	/// </summary>
	[Serializable]
	[Table(Name="CFTer")]
	public class CFTer
	{

		#region IPrimaryKey[CFTer]
		/// <summary>
		/// Names of the primary-key columns, in the order that PrimaryKey2 returns their values.
		/// The key has one column, so the list has one entry, and index 0 here matches index 0
		/// there. It is static, so all instances share the same list object.
		/// </summary>
		public static List<string> PrimaryKey0=new List<string>{"Cd_CF"};
		/// <summary>
		/// Builds a new one-element array on each read, holding the current key value. For example,
		/// a row whose Cd_CF is "F001" yields { "F001" }. Because the array is rebuilt each time,
		/// changing it does not affect the entity.
		/// </summary>
		public object[] PrimaryKey2{
			get{
				object[] pk = new object[1];
				// The key is read through the property, which returns the stored field unchanged,
				// so a null Cd_CF produces an array containing null.
				pk[0] = this.Cd_CF;
				return pk;
			}
		}

		#endregion

		/// <summary>
		/// Backing field for the primary-key column. No null-to-empty conversion is applied to it
		/// in either direction.
		/// </summary>
		private string _Cd_CF;

		/// <summary>
		/// XML columns are held as XElement and passed through their properties as the same object,
		/// with no copy or normalisation.
		/// </summary>
		private XElement _Attributi;

		private string _BicCode;

		private string _CAP;

		/// <summary>
		/// Cd_AbiCab, Cd_NazioneProvincia, ContoCorrente and TipoCF are string columns marked
		/// IsDbGenerated further down. LINQ to SQL treats their database values as produced by the
		/// server.
		/// </summary>
		private string _Cd_AbiCab;

		private string _Cd_AE_Atecofin;

		private string _Cd_AE_NaturaGiuridica;

		private string _Cd_Agente_1;

		private string _Cd_Agente_2;

		private string _Cd_Aliquota;

		private string _Cd_CACda;

		/// <summary>
		/// Holds the code of a row in the CF table. Ref_CF_Fatt joins on it through that table's
		/// Cd_CF column.
		/// </summary>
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
		/// Plain bool, short, byte and decimal columns use value types, so an unset field reads as
		/// false or 0 rather than null.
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

		/// <summary>
		/// Stored as a 16-bit integer, so the column can hold values from -32768 to 32767.
		/// </summary>
		private short _EvtnInfo;

		private string _Fax;

		private string _Fax2;

		/// <summary>
		/// decimal keeps the column's value with no binary floating-point rounding.
		/// </summary>
		private decimal _Fido;

		private bool _Fornitore;

		private XElement _HistoryData;

		private string _Iban;

		private short _Id_Lingua;

		private string _Indirizzo;

		private bool _IvaSospesa;

		private string _Localita;

		private string _Note_CF;

		private XElement _NoteXML;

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

		/// <summary>
		/// byte columns such as this one and the SCGiornoFisso fields hold values from 0 to 255.
		/// </summary>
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
		/// Each EntityRef holds at most one linked entity for an association declared below. It is
		/// a struct, so an unassigned field still holds a usable value with no entity inside.
		/// </summary>
		private EntityRef<Agente> _Ref_Agente_1;

		private EntityRef<Agente> _Ref_Agente_2;

		private EntityRef<Aliquota> _Ref_Aliquota;

		private EntityRef<CACda> _Ref_CACda;

		/// <summary>
		/// Points at a CF row, not a CFTer row, even though it joins on a column named Cd_CF.
		/// </summary>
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

		/// <summary>
		/// Three separate references to CGConto, each keyed by a different local column: Banca,
		/// Mastro and Merce.
		/// </summary>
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

		/// <summary>
		/// Four references to Nazione. Provincia references reuse three of them as the first half
		/// of a two-column key.
		/// </summary>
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
		/// This reference is keyed by this row's own Cd_CF rather than by a separate foreign-key
		/// column. See the association at the end of the class.
		/// </summary>
		private EntityRef<RAAnagrafe> _Ref_RAAnagrafe;

		/// <summary>
		/// Sets every EntityRef field to its default value. Until a linked entity is assigned or
		/// the row is loaded by a DataContext, each Ref_ property therefore returns null.
		/// </summary>
		public CFTer()
		{
			// One assignment per EntityRef field declared above, in the same order. A new
			// reference field needs its own line here to keep that pattern.
			this._Ref_Agente_1 = default(EntityRef<Agente>);
			this._Ref_Agente_2 = default(EntityRef<Agente>);
			this._Ref_Aliquota = default(EntityRef<Aliquota>);
			this._Ref_CACda = default(EntityRef<CACda>);
			this._Ref_CF_Fatt = default(EntityRef<CF>);
			this._Ref_CFClasse1 = default(EntityRef<CFClasse1>);
			this._Ref_CFClasse2 = default(EntityRef<CFClasse2>);
			this._Ref_CFClasse3 = default(EntityRef<CFClasse3>);
			this._Ref_CFGruppo1 = default(EntityRef<CFGruppo1>);
			this._Ref_CFGruppo2 = default(EntityRef<CFGruppo2>);
			this._Ref_CFGruppo3 = default(EntityRef<CFGruppo3>);
			this._Ref_CFSettore = default(EntityRef<CFSettore>);
			this._Ref_CFStato = default(EntityRef<CFStato>);
			this._Ref_CFZona = default(EntityRef<CFZona>);
			this._Ref_CGConto_Banca = default(EntityRef<CGConto>);
			this._Ref_CGConto_Mastro = default(EntityRef<CGConto>);
			this._Ref_CGConto_Merce = default(EntityRef<CGConto>);
			this._Ref_DOPorto = default(EntityRef<DOPorto>);
			this._Ref_DOSped = default(EntityRef<DOSped>);
			this._Ref_DOVettore = default(EntityRef<DOVettore>);
			this._Ref_IntraConsegna = default(EntityRef<IntraConsegna>);
			this._Ref_IntraTransazione = default(EntityRef<IntraTransazione>);
			this._Ref_IntraTrasporto = default(EntityRef<IntraTrasporto>);
			this._Ref_Lingua = default(EntityRef<Lingua>);
			this._Ref_LS_1 = default(EntityRef<LS>);
			this._Ref_LS_2 = default(EntityRef<LS>);
			this._Ref_Nazione = default(EntityRef<Nazione>);
			this._Ref_Nazione_Destinazione = default(EntityRef<Nazione>);
			this._Ref_Nazione_Origine = default(EntityRef<Nazione>);
			this._Ref_Nazione_Provenienza = default(EntityRef<Nazione>);
			this._Ref_PG = default(EntityRef<PG>);
			this._Ref_Provincia = default(EntityRef<Provincia>);
			this._Ref_Provincia_Destinazione = default(EntityRef<Provincia>);
			this._Ref_Provincia_Origine = default(EntityRef<Provincia>);
			this._Ref_SL = default(EntityRef<SL>);
			this._Ref_VL = default(EntityRef<VL>);
			this._Ref_RAAnagrafe = default(EntityRef<RAAnagrafe>);
		}
		
		/// <summary>
		/// IsPrimaryKey makes LINQ to SQL use this column for identity tracking and for the WHERE
		/// clause of updates and deletes. Unlike most text columns, the value is stored exactly as
		/// given, including null and trailing spaces.
		/// </summary>
		[Column(Name="Cd_CF", Storage="_Cd_CF", IsPrimaryKey=true)]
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
		/// The XML column is exposed as-is. A null field reads back as null, not as an empty
		/// element.
		/// </summary>
		[Column(Name="Attributi", Storage="_Attributi")]
		public XElement Attributi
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
		/// Follows the null/empty rule without trimming, so trailing spaces survive a round trip.
		/// </summary>
		[Column(Name="BicCode", Storage="_BicCode")]
		public string BicCode
		{
			get
			{
				// A NULL column value reads as "", so callers can compare or concatenate without a
				// null check.
				return this._BicCode?? string.Empty;
			}
			set
			{
				// An empty string is stored as null, so the column is written as NULL rather than
				// as an empty text value.
				this._BicCode = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Postal-code column with the full normalisation: null is stored for empty input, and
		/// trailing spaces are removed both when storing and when reading.
		/// </summary>
		[Column(Name="CAP", Storage="_CAP")]
		public string CAP
		{
			get
			{
				// The trim here also covers values that LINQ to SQL wrote straight into the field,
				// for example from a fixed-width column padded with spaces.
				return this._CAP==null?string.Empty:this._CAP.TrimEnd();
			}
			set
			{
				// Example: "20100  " is stored as "20100", and "" is stored as null. An input of "
				// " is not empty, so it passes the check and is stored as "", not null.
				this._CAP = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// IsDbGenerated tells LINQ to SQL that the database supplies this value. A value assigned
		/// here is not included in the insert; the generated value is read back afterwards.
		/// </summary>
		[Column(Name="Cd_AbiCab", Storage="_Cd_AbiCab", IsDbGenerated=true)]
		public string Cd_AbiCab
		{
			get
			{
				// A null stored value reads as an empty string. Otherwise the getter and setter
				// call TrimEnd on the value.
				return this._Cd_AbiCab == null ? string.Empty : this._Cd_AbiCab.TrimEnd();
			}
			set
			{
				// This setter checks only for null. "" is stored as "" rather than null, and "   "
				// trims to "". Both produce an empty, non-null field.
				this._Cd_AbiCab = value == null ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// The following code columns follow the null/empty rule without TrimEnd, so spaces padding
		/// a stored code are returned unchanged.
		/// </summary>
		[Column(Name="Cd_AE_Atecofin", Storage="_Cd_AE_Atecofin")]
		public string Cd_AE_Atecofin
		{
			get
			{
				return this._Cd_AE_Atecofin??string.Empty;
			}
			set
			{
				this._Cd_AE_Atecofin = string.IsNullOrEmpty(value)? null : value;
			}
		}

		[Column(Name="Cd_AE_NaturaGiuridica", Storage="_Cd_AE_NaturaGiuridica")]
		public string Cd_AE_NaturaGiuridica
		{
			get
			{
				return this._Cd_AE_NaturaGiuridica??string.Empty;
			}
			set
			{
				this._Cd_AE_NaturaGiuridica = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Foreign-key column for Ref_Agente_1. Because an empty code is stored as null, the column
		/// is written as NULL when no agent is given.
		/// </summary>
		[Column(Name="Cd_Agente_1", Storage="_Cd_Agente_1")]
		public string Cd_Agente_1
		{
			get
			{
				return this._Cd_Agente_1??string.Empty;;
			}
			set
			{
				this._Cd_Agente_1 = string.IsNullOrEmpty(value)? null : value;
			}
		}

		/// <summary>
		/// Second agent code. It is joined separately through Ref_Agente_2 against the same
		/// Cd_Agente column of Agente.
		/// </summary>
		[Column(Name="Cd_Agente_2", Storage="_Cd_Agente_2")]
		public string Cd_Agente_2
		{
			get
			{
				return this._Cd_Agente_2 ?? string.Empty; ;
			}
			set
			{
				this._Cd_Agente_2 = string.IsNullOrEmpty(value)? null : value;
			}
		}

		/// <summary>
		/// Foreign key for Ref_Aliquota. The column name is the same on both sides of the join.
		/// </summary>
		[Column(Name="Cd_Aliquota", Storage="_Cd_Aliquota")]
		public string Cd_Aliquota
		{
			get
			{
				return this._Cd_Aliquota ?? string.Empty; ;
			}
			set
			{
				this._Cd_Aliquota = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Unlike its neighbouring codes, this one is also trimmed on read and write. A padded
		/// value loaded from the database is therefore compared without its trailing spaces when
		/// read through the property.
		/// </summary>
		[Column(Name="Cd_CACda", Storage="_Cd_CACda")]
		public string Cd_CACda
		{
			get
			{
				return this._Cd_CACda == null? string.Empty:this._Cd_CACda.TrimEnd();
			}
			set
			{
				this._Cd_CACda = string.IsNullOrEmpty(value)? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Links to another CF row through Ref_CF_Fatt. Null or empty means no such link is stored.
		/// </summary>
		[Column(Name="Cd_CF_Fatt", Storage="_Cd_CF_Fatt")]
		public string Cd_CF_Fatt
		{
			get
			{
				return this._Cd_CF_Fatt ?? string.Empty; ;
			}
			set
			{
				this._Cd_CF_Fatt = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// The three Classe codes form a hierarchy of keys. Ref_CFClasse2 joins on Classe1 and
		/// Classe2 together, and Ref_CFClasse3 joins on all three.
		/// </summary>
		[Column(Name="Cd_CFClasse1", Storage="_Cd_CFClasse1")]
		public string Cd_CFClasse1
		{
			get
			{
				return this._Cd_CFClasse1 ?? string.Empty; ;
			}
			set
			{
				this._Cd_CFClasse1 = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_CFClasse2", Storage="_Cd_CFClasse2")]
		public string Cd_CFClasse2
		{
			get
			{
				return this._Cd_CFClasse2 ?? string.Empty; ;
			}
			set
			{
				this._Cd_CFClasse2 = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_CFClasse3", Storage="_Cd_CFClasse3")]
		public string Cd_CFClasse3
		{
			get
			{
				return this._Cd_CFClasse3 ?? string.Empty; ;
			}
			set
			{
				this._Cd_CFClasse3 = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Same layered key scheme as the Classe codes. Ref_CFGruppo2 and Ref_CFGruppo3 each
		/// include this column in their joins.
		/// </summary>
		[Column(Name="Cd_CFGruppo1", Storage="_Cd_CFGruppo1")]
		public string Cd_CFGruppo1
		{
			get
			{
				return this._Cd_CFGruppo1 ?? string.Empty; ;
			}
			set
			{
				this._Cd_CFGruppo1 = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_CFGruppo2", Storage="_Cd_CFGruppo2")]
		public string Cd_CFGruppo2
		{
			get
			{
				return this._Cd_CFGruppo2 ?? string.Empty; ;
			}
			set
			{
				this._Cd_CFGruppo2 = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_CFGruppo3", Storage="_Cd_CFGruppo3")]
		public string Cd_CFGruppo3
		{
			get
			{
				return this._Cd_CFGruppo3 ?? string.Empty; ;
			}
			set
			{
				this._Cd_CFGruppo3 = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_CFSettore", Storage="_Cd_CFSettore")]
		public string Cd_CFSettore
		{
			get
			{
				return this._Cd_CFSettore ?? string.Empty; ;
			}
			set
			{
				this._Cd_CFSettore = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Joined together with TipoCF in Ref_CFStato, so the same status code can resolve to
		/// different CFStato rows for different TipoCF values.
		/// </summary>
		[Column(Name="Cd_CFStato", Storage="_Cd_CFStato")]
		public string Cd_CFStato
		{
			get
			{
				return this._Cd_CFStato ?? string.Empty;
			}
			set
			{
				this._Cd_CFStato = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_CFZona", Storage="_Cd_CFZona")]
		public string Cd_CFZona
		{
			get
			{
				return this._Cd_CFZona ?? string.Empty;
			}
			set
			{
				this._Cd_CFZona = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Each CGConto code (Banca, Mastro, Merce) joins to CGConto.Cd_CGConto through its own
		/// association.
		/// </summary>
		[Column(Name="Cd_CGConto_Banca", Storage="_Cd_CGConto_Banca")]
		public string Cd_CGConto_Banca
		{
			get
			{
				return this._Cd_CGConto_Banca ?? string.Empty;
			}
			set
			{
				this._Cd_CGConto_Banca = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_CGConto_Mastro", Storage="_Cd_CGConto_Mastro")]
		public string Cd_CGConto_Mastro
		{
			get
			{
				return this._Cd_CGConto_Mastro ?? string.Empty;
			}
			set
			{
				this._Cd_CGConto_Mastro = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_CGConto_Merce", Storage="_Cd_CGConto_Merce")]
		public string Cd_CGConto_Merce
		{
			get
			{
				return this._Cd_CGConto_Merce ?? string.Empty;
			}
			set
			{
				this._Cd_CGConto_Merce = string.IsNullOrEmpty(value)? null : value;
			}
		}

		[Column(Name="Cd_DOPorto", Storage="_Cd_DOPorto")]
		public string Cd_DOPorto
		{
			get
			{
				return this._Cd_DOPorto ?? string.Empty; ;
			}
			set
			{
				this._Cd_DOPorto = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_DOSped", Storage="_Cd_DOSped")]
		public string Cd_DOSped
		{
			get
			{
				return this._Cd_DOSped ?? string.Empty; ;
			}
			set
			{
				this._Cd_DOSped = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_DOVettore", Storage="_Cd_DOVettore")]
		public string Cd_DOVettore
		{
			get
			{
				return this._Cd_DOVettore ?? string.Empty; ;
			}
			set
			{
				this._Cd_DOVettore = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Plain optional code that no association in this class uses. It only follows the
		/// null/empty rule.
		/// </summary>
		[Column(Name="Cd_F24Comune", Storage="_Cd_F24Comune")]
		public string Cd_F24Comune
		{
			get
			{
				return this._Cd_F24Comune ?? string.Empty; ;
			}
			set
			{
				this._Cd_F24Comune = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// The three Intra codes each feed one association to their own lookup table, joined on a
		/// column with the same name.
		/// </summary>
		[Column(Name="Cd_IntraConsegna", Storage="_Cd_IntraConsegna")]
		public string Cd_IntraConsegna
		{
			get
			{
				return this._Cd_IntraConsegna ?? string.Empty; ;
			}
			set
			{
				this._Cd_IntraConsegna = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_IntraTransazione", Storage="_Cd_IntraTransazione")]
		public string Cd_IntraTransazione
		{
			get
			{
				return this._Cd_IntraTransazione ?? string.Empty; ;
			}
			set
			{
				this._Cd_IntraTransazione = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_IntraTrasporto", Storage="_Cd_IntraTrasporto")]
		public string Cd_IntraTrasporto
		{
			get
			{
				return this._Cd_IntraTrasporto ?? string.Empty; ;
			}
			set
			{
				this._Cd_IntraTrasporto = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Cd_LS_1 and Cd_LS_2 both join to LS.Cd_LS, giving two independent references to the same
		/// table.
		/// </summary>
		[Column(Name="Cd_LS_1", Storage="_Cd_LS_1")]
		public string Cd_LS_1
		{
			get
			{
				return this._Cd_LS_1 ?? string.Empty; ;
			}
			set
			{
				this._Cd_LS_1 = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_LS_2", Storage="_Cd_LS_2")]
		public string Cd_LS_2
		{
			get
			{
				return this._Cd_LS_2 ?? string.Empty; ;
			}
			set
			{
				this._Cd_LS_2 = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Used alone by Ref_Nazione, and as the first half of the two-column key in Ref_Provincia.
		/// </summary>
		[Column(Name="Cd_Nazione", Storage="_Cd_Nazione")]
		public string Cd_Nazione
		{
			get
			{
				return this._Cd_Nazione ?? string.Empty; ;
			}
			set
			{
				this._Cd_Nazione = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Also the nation half of the Ref_Provincia_Destinazione key. Setting it to null or ""
		/// leaves that composite key with no nation.
		/// </summary>
		[Column(Name="Cd_Nazione_Destinazione", Storage="_Cd_Nazione_Destinazione")]
		public string Cd_Nazione_Destinazione
		{
			get
			{
				return this._Cd_Nazione_Destinazione ?? string.Empty; ;
			}
			set
			{
				this._Cd_Nazione_Destinazione = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Paired with Cd_Provincia_Origine in Ref_Provincia_Origine. The two columns must be read
		/// together.
		/// </summary>
		[Column(Name="Cd_Nazione_Origine", Storage="_Cd_Nazione_Origine")]
		public string Cd_Nazione_Origine
		{
			get
			{
				return this._Cd_Nazione_Origine ?? string.Empty; ;
			}
			set
			{
				this._Cd_Nazione_Origine = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_Nazione_Provenienza", Storage="_Cd_Nazione_Provenienza")]
		public string Cd_Nazione_Provenienza
		{
			get
			{
				return this._Cd_Nazione_Provenienza ?? string.Empty; ;
			}
			set
			{
				this._Cd_Nazione_Provenienza = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Marked IsDbGenerated, so the database supplies the value and what is assigned here is
		/// not inserted. The getter still returns "" when the field is null.
		/// </summary>
		[Column(Name="Cd_NazioneProvincia", Storage="_Cd_NazioneProvincia", IsDbGenerated=true)]
		public string Cd_NazioneProvincia
		{
			get
			{
				return this._Cd_NazioneProvincia ?? string.Empty; ;
			}
			set
			{
				this._Cd_NazioneProvincia = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_PG", Storage="_Cd_PG")]
		public string Cd_PG
		{
			get
			{
				return this._Cd_PG ?? string.Empty; ;
			}
			set
			{
				this._Cd_PG = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Only meaningful together with Cd_Nazione: Ref_Provincia joins on both columns at once.
		/// </summary>
		[Column(Name="Cd_Provincia", Storage="_Cd_Provincia")]
		public string Cd_Provincia
		{
			get
			{
				return this._Cd_Provincia ?? string.Empty; ;
			}
			set
			{
				this._Cd_Provincia = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_Provincia_Destinazione", Storage="_Cd_Provincia_Destinazione")]
		public string Cd_Provincia_Destinazione
		{
			get
			{
				return this._Cd_Provincia_Destinazione ?? string.Empty; ;
			}
			set
			{
				this._Cd_Provincia_Destinazione = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_Provincia_Origine", Storage="_Cd_Provincia_Origine")]
		public string Cd_Provincia_Origine
		{
			get
			{
				return this._Cd_Provincia_Origine ?? string.Empty; ;
			}
			set
			{
				this._Cd_Provincia_Origine = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Standard null/empty rule without trimming, and the join key for Ref_SL.
		/// </summary>
		[Column(Name="Cd_SL", Storage="_Cd_SL")]
		public string Cd_SL
		{
			get
			{
				return this._Cd_SL ?? string.Empty; ;
			}
			set
			{
        this._Cd_SL = string.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// No normalisation in either direction: null reads back as null and "" is stored as "".
		/// This differs from the other code columns used in associations.
		/// </summary>
		[Column(Name="Cd_VL", Storage="_Cd_VL")]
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
    /// Phone, fax, e-mail, address and similar contact text all use the trimming form of the
    /// null/empty rule. For example, "333 1234567 " is stored and read back as "333 1234567".
    /// </summary>
    [Column(Name = "Cellulare", Storage = "_Cellulare")]
		public string Cellulare
		{
			get
			{
				return this._Cellulare == null ? string.Empty : this._Cellulare.TrimEnd();
			}
			set
			{
				this._Cellulare = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

    [Column(Name = "Cellulare2", Storage = "_Cellulare2")]
		public string Cellulare2
		{
			get
			{
				return this._Cellulare2== null ? string.Empty : this._Cellulare2.TrimEnd() ;
			}
			set
			{
        this._Cellulare2 = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// IsDbGenerated on a bool: the database decides the value. Until the row is saved and
		/// refreshed, the field holds whatever was last set, or false by default.
		/// </summary>
		[Column(Name="Cliente", Storage="_Cliente", IsDbGenerated=true)]
		public bool Cliente
		{
			get
			{
				return this._Cliente;
			}
			set
			{
					this._Cliente = value;
			}
		}

		/// <summary>
		/// Trimmed on store and read. A value made only of spaces is stored as "", not null,
		/// because the emptiness check runs before the trim.
		/// </summary>
		[Column(Name = "CodiceFiscale", Storage = "_CodiceFiscale")]
		public string CodiceFiscale
		{
			get
			{
				return this._CodiceFiscale ==null? string.Empty:this._CodiceFiscale.TrimEnd();
			}
			set
			{
        this._CodiceFiscale = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[Column(Name="Condominio", Storage="_Condominio")]
		public bool Condominio
		{
			get
			{
				return this._Condominio;
			}
			set
			{
					this._Condominio = value;
			}
		}

		[Column(Name="ConsumatoreFinale", Storage="_ConsumatoreFinale")]
		public bool ConsumatoreFinale
		{
			get
			{
				return this._ConsumatoreFinale;
			}
			set
			{
					this._ConsumatoreFinale = value;
			}
		}

		/// <summary>
		/// Unlike the optional text columns, this getter and setter call TrimEnd with no null
		/// check, so they expect a non-null value in the field and as input. The column is also
		/// database-generated.
		/// </summary>
		[Column(Name="ContoCorrente", Storage="_ContoCorrente", IsDbGenerated=true)]
		public string ContoCorrente
		{
			get
			{
				return this._ContoCorrente.TrimEnd();
			}
			set
			{
        this._ContoCorrente = value.TrimEnd();
			}
		}

		/// <summary>
		/// Same direct TrimEnd pattern as ContoCorrente: a non-null value is expected both when
		/// reading and when assigning.
		/// </summary>
		[Column(Name="Descrizione", Storage="_Descrizione")]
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

		[Column(Name="Elenchi", Storage="_Elenchi")]
		public bool Elenchi
		{
			get
			{
				return this._Elenchi;
			}
			set
			{
					this._Elenchi = value;
			}
		}

		/// <summary>
		/// The four e-mail columns share the same rule. An empty address is stored as NULL, and
		/// trailing spaces are removed on the way in and out.
		/// </summary>
		[Column(Name="Email", Storage="_Email")]
		public string Email
		{
			get
			{
				return this._Email==null? string.Empty:this._Email.TrimEnd();
			}
			set
			{
        this._Email = string.IsNullOrEmpty(value)? null : value.TrimEnd();
			}
		}

		[Column(Name="Email_Amministrazione", Storage="_Email_Amministrazione")]
		public string Email_Amministrazione
		{
			get
			{
				return this._Email_Amministrazione == null ? string.Empty : this._Email_Amministrazione.TrimEnd();
			}
			set
			{
				this._Email_Amministrazione = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[Column(Name="Email_UffAcquisti", Storage="_Email_UffAcquisti")]
		public string Email_UffAcquisti
		{
			get
			{
				return this._Email_UffAcquisti == null ? string.Empty : this._Email_UffAcquisti.TrimEnd();
			}
			set
			{
				this._Email_UffAcquisti = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[Column(Name="Email_UffVendite", Storage="_Email_UffVendite")]
		public string Email_UffVendite
		{
			get
			{
				return this._Email_UffVendite== null ? string.Empty : this._Email_UffVendite.TrimEnd() ;
			}
			set
			{
				this._Email_UffVendite = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[Column(Name="EmailPEC", Storage="_EmailPEC")]
		public string EmailPEC
		{
			get
			{
				return this._EmailPEC==null?string.Empty: this._EmailPEC.TrimEnd();
			}
			set
			{
        this._EmailPEC = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Plain flag with no conversion. false is both the default and the unset value.
		/// </summary>
		[Column(Name="EntePubblico", Storage="_EntePubblico")]
		public bool EntePubblico
		{
			get
			{
				return this._EntePubblico;
			}
			set
			{
					this._EntePubblico = value;
			}
		}

		[Column(Name="EsclusoOver3000", Storage="_EsclusoOver3000")]
		public bool EsclusoOver3000
		{
			get
			{
				return this._EsclusoOver3000;
			}
			set
			{
					this._EsclusoOver3000 = value;
			}
		}

		/// <summary>
		/// Short integer stored unchanged. The class gives no meaning to particular values.
		/// </summary>
		[Column(Name="EvtnInfo", Storage="_EvtnInfo")]
		public short EvtnInfo
		{
			get
			{
				return this._EvtnInfo;
			}
			set
			{
					this._EvtnInfo = value;
			}
		}

		[Column(Name = "Fax", Storage = "_Fax")]
		public string Fax
		{
			get
			{
				return this._Fax==null?string.Empty:this._Fax.TrimEnd();
			}
			set
			{
        this._Fax = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[Column(Name = "Fax2", Storage = "_Fax2")]
		public string Fax2
		{
			get
			{
				return this._Fax2==null? string.Empty: this._Fax2.TrimEnd();
			}
			set
			{
        this._Fax2 = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Stored exactly as given: no rounding, scaling or range check is applied here.
		/// </summary>
		[Column(Name="Fido", Storage="_Fido")]
		public decimal Fido
		{
			get
			{
				return this._Fido;
			}
			set
			{
					this._Fido = value;
			}
		}

		/// <summary>
		/// Database-generated flag, handled like Cliente: its stored value comes from the server
		/// rather than from this setter on insert.
		/// </summary>
		[Column(Name="Fornitore", Storage="_Fornitore", IsDbGenerated=true)]
		public bool Fornitore
		{
			get
			{
				return this._Fornitore;
			}
			set
			{
					this._Fornitore = value;
			}
		}

		/// <summary>
		/// Second XML column, passed through unchanged like Attributi and NoteXML.
		/// </summary>
		[Column(Name="HistoryData", Storage="_HistoryData")]
		public XElement HistoryData
		{
			get
			{
				return this._HistoryData;
			}
			set
			{
					this._HistoryData = value;
			}
		}

		/// <summary>
		/// Trimmed like the other free text. For example, "IT60X0542811101000000123456  " becomes
		/// "IT60X0542811101000000123456".
		/// </summary>
		[Column(Name="Iban", Storage="_Iban")]
		public string Iban
		{
			get
			{
				return this._Iban==null? string.Empty: this._Iban.TrimEnd();
			}
			set
			{
        this._Iban = string.IsNullOrEmpty(value)? null:value.TrimEnd();
			}
		}

		/// <summary>
		/// Numeric foreign key for Ref_Lingua. As a short, it can never be null, so 0 is what an
		/// unset row carries into the join.
		/// </summary>
		[Column(Name="Id_Lingua", Storage="_Id_Lingua")]
		public short Id_Lingua
		{
			get
			{
				return this._Id_Lingua;
			}
			set
			{
					this._Id_Lingua = value;
			}
		}

   /// <summary>
   /// Address text with the trimming null/empty rule. Leading spaces are kept, because only TrimEnd
   /// is applied.
   /// </summary>
   [Column(Name = "Indirizzo", Storage = "_Indirizzo")]
		public string Indirizzo
		{
      get
      {
        return this._Indirizzo == null ? string.Empty : this._Indirizzo.TrimEnd();
      }
      set
      {
        this._Indirizzo = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
      }
		}

		[Column(Name="IvaSospesa", Storage="_IvaSospesa")]
		public bool IvaSospesa
		{
			get
			{
				return this._IvaSospesa;
			}
			set
			{
					this._IvaSospesa = value;
			}
		}

		[Column(Name="Localita", Storage="_Localita")]
		public string Localita
		{
			get
			{
				return this._Localita == null ? string.Empty : this._Localita.TrimEnd();
			}
			set
			{
				this._Localita = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[Column(Name="Note_CF", Storage="_Note_CF")]
		public string Note_CF
		{
			get
			{
				return this._Note_CF==null? string.Empty: this._Note_CF.TrimEnd();
			}
			set
			{
        this._Note_CF = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// XML notes, separate from the Note_CF text column. Neither property converts to or from
		/// the other.
		/// </summary>
		[Column(Name="NoteXML", Storage="_NoteXML")]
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

		[Column(Name="NRea", Storage="_NRea")]
		public string NRea
		{
			get
			{
				return this._NRea==null?string.Empty: this._NRea.TrimEnd();
			}
			set
			{
        this._NRea = string.IsNullOrEmpty(value)? null : value.TrimEnd();
			}
		}

		[Column(Name="Obsoleto", Storage="_Obsoleto")]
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

		/// <summary>
		/// Tax number text, trimmed on store and read. Empty input is stored as NULL.
		/// </summary>
		[Column(Name="PartitaIva", Storage="_PartitaIva")]
		public string PartitaIva
		{
			get
			{
				return this._PartitaIva==null? string.Empty: this._PartitaIva.TrimEnd();
			}
			set
			{
					this._PartitaIva = string.IsNullOrEmpty(value)? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// The Pd flags below are independent bool columns. The class applies no rule linking them,
		/// so each is stored and read as set.
		/// </summary>
		[Column(Name="PdAbilita", Storage="_PdAbilita")]
		public bool PdAbilita
		{
			get
			{
				return this._PdAbilita;
			}
			set
			{
					this._PdAbilita = value;
			}
		}

		[Column(Name="PdBrk4Agente_1", Storage="_PdBrk4Agente_1")]
		public bool PdBrk4Agente_1
		{
			get
			{
				return this._PdBrk4Agente_1;
			}
			set
			{
					this._PdBrk4Agente_1 = value;
			}
		}

		[Column(Name="PdBrk4Agente_2", Storage="_PdBrk4Agente_2")]
		public bool PdBrk4Agente_2
		{
			get
			{
				return this._PdBrk4Agente_2;
			}
			set
			{
					this._PdBrk4Agente_2 = value;
			}
		}

		[Column(Name="PdBrk4ClienteFornitore", Storage="_PdBrk4ClienteFornitore")]
		public bool PdBrk4ClienteFornitore
		{
			get
			{
				return this._PdBrk4ClienteFornitore;
			}
			set
			{
					this._PdBrk4ClienteFornitore = value;
			}
		}

		[Column(Name="PdBrk4DestinazioneDiversa", Storage="_PdBrk4DestinazioneDiversa")]
		public bool PdBrk4DestinazioneDiversa
		{
			get
			{
				return this._PdBrk4DestinazioneDiversa;
			}
			set
			{
					this._PdBrk4DestinazioneDiversa = value;
			}
		}

		[Column(Name="PdBrk4DocumentoPrelevato", Storage="_PdBrk4DocumentoPrelevato")]
		public bool PdBrk4DocumentoPrelevato
		{
			get
			{
				return this._PdBrk4DocumentoPrelevato;
			}
			set
			{
					this._PdBrk4DocumentoPrelevato = value;
			}
		}

		[Column(Name="PdBrk4Pagamento", Storage="_PdBrk4Pagamento")]
		public bool PdBrk4Pagamento
		{
			get
			{
				return this._PdBrk4Pagamento;
			}
			set
			{
					this._PdBrk4Pagamento = value;
			}
		}

		[Column(Name="PdBrk4SedeAmministrativa", Storage="_PdBrk4SedeAmministrativa")]
		public bool PdBrk4SedeAmministrativa
		{
			get
			{
				return this._PdBrk4SedeAmministrativa;
			}
			set
			{
					this._PdBrk4SedeAmministrativa = value;
			}
		}

		[Column(Name="PdBrk4Zona", Storage="_PdBrk4Zona")]
		public bool PdBrk4Zona
		{
			get
			{
				return this._PdBrk4Zona;
			}
			set
			{
					this._PdBrk4Zona = value;
			}
		}

		[Column(Name="PdInt4ClienteFatturazione", Storage="_PdInt4ClienteFatturazione")]
		public bool PdInt4ClienteFatturazione
		{
			get
			{
				return this._PdInt4ClienteFatturazione;
			}
			set
			{
					this._PdInt4ClienteFatturazione = value;
			}
		}

		/// <summary>
		/// Byte column stored unchanged. Values are limited to 0–255 by the type.
		/// </summary>
		[Column(Name="PdPriorita", Storage="_PdPriorita")]
		public byte PdPriorita
		{
			get
			{
				return this._PdPriorita;
			}
			set
			{
					this._PdPriorita = value;
			}
		}

		[Column(Name="PersDaContattare", Storage="_PersDaContattare")]
		public string PersDaContattare
		{
			get
			{
				return this._PersDaContattare==null? string.Empty: this._PersDaContattare.TrimEnd();
			}
			set
			{
				this._PersDaContattare = string.IsNullOrEmpty(value)? null : value.TrimEnd();
			}
		}

		[Column(Name="PersDaContattare2", Storage="_PersDaContattare2")]
		public string PersDaContattare2
		{
			get
			{
				return this._PersDaContattare2==null? string.Empty: this._PersDaContattare2.TrimEnd();
			}
			set
			{
        this._PersDaContattare2 = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Provvigione, Ricarica and Sconto call TrimEnd directly, like Descrizione, so they expect
		/// a non-null stored value and non-null input.
		/// </summary>
		[Column(Name="Provvigione", Storage="_Provvigione")]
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

		[Column(Name="Ricarica", Storage="_Ricarica")]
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

		[Column(Name="Ritenuta", Storage="_Ritenuta")]
		public bool Ritenuta
		{
			get
			{
				return this._Ritenuta;
			}
			set
			{
					this._Ritenuta = value;
			}
		}

		/// <summary>
		/// Three byte columns stored as given. No check on their values is made here.
		/// </summary>
		[Column(Name="SCGiornoFisso1", Storage="_SCGiornoFisso1")]
		public byte SCGiornoFisso1
		{
			get
			{
				return this._SCGiornoFisso1;
			}
			set
			{
					this._SCGiornoFisso1 = value;
			}
		}

		[Column(Name="SCGiornoFisso2", Storage="_SCGiornoFisso2")]
		public byte SCGiornoFisso2
		{
			get
			{
				return this._SCGiornoFisso2;
			}
			set
			{
					this._SCGiornoFisso2 = value;
			}
		}

		[Column(Name="SCGiornoFisso3", Storage="_SCGiornoFisso3")]
		public byte SCGiornoFisso3
		{
			get
			{
				return this._SCGiornoFisso3;
			}
			set
			{
					this._SCGiornoFisso3 = value;
			}
		}

		[Column(Name="Sconto", Storage="_Sconto")]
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

		[Column(Name="SpeseBolli", Storage="_SpeseBolli")]
		public bool SpeseBolli
		{
			get
			{
				return this._SpeseBolli;
			}
			set
			{
					this._SpeseBolli = value;
			}
		}

		[Column(Name="SpeseIncasso", Storage="_SpeseIncasso")]
		public bool SpeseIncasso
		{
			get
			{
				return this._SpeseIncasso;
			}
			set
			{
					this._SpeseIncasso = value;
			}
		}

		/// <summary>
		/// Phone numbers follow the same trimming rule as the mobile and fax columns.
		/// </summary>
		[Column(Name="Telefono", Storage="_Telefono")]
		public string Telefono
		{
			get
			{
				return this._Telefono==null? string.Empty: this._Telefono.TrimEnd();
			}
			set
			{
         this._Telefono = string.IsNullOrEmpty(value)? null : value.TrimEnd();
			}
		}

		[Column(Name = "Telefono2", Storage = "_Telefono2")]
		public string Telefono2
		{
			get
			{
				return this._Telefono2==null? string.Empty: this._Telefono2.TrimEnd() ;
			}
			set
			{
        this._Telefono2 = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Database-generated code that also forms part of the Ref_CFStato key. Because of the
		/// null/empty rule, an unset value reads as "".
		/// </summary>
		[Column(Name="TipoCF", Storage="_TipoCF", IsDbGenerated=true)]
		public string TipoCF
		{
			get
			{
				return this._TipoCF??string.Empty;
			}
			set
			{
        this._TipoCF = string.IsNullOrEmpty(value)? null: value;
			}
		}

		/// <summary>
		/// Returned and stored exactly as given, including null.
		/// </summary>
		[Column(Name="TipoDitta", Storage="_TipoDitta")]
		public string TipoDitta
		{
			get
			{
				return this._TipoDitta;
			}
			set
			{
					this._TipoDitta = value;
			}
		}

		[Column(Name="TipoFattura", Storage="_TipoFattura")]
		public byte TipoFattura
		{
			get
			{
				return this._TipoFattura;
			}
			set
			{
					this._TipoFattura = value;
			}
		}

		/// <summary>
		/// Database-generated flag. Any value set here is not used for the insert.
		/// </summary>
		[Column(Name="UE", Storage="_UE", IsDbGenerated=true)]
		public bool UE
		{
			get
			{
				return this._UE;
			}
			set
			{
					this._UE = value;
			}
		}

		/// <summary>
		/// Last of the trimmed text columns. "" and null both read back as "".
		/// </summary>
		[Column(Name="Url", Storage="_Url")]
		public string Url
		{
			get
			{
				return this._Url==null?string.Empty: this._Url.TrimEnd();
			}
			set
			{
        this._Url = string.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// IsForeignKey marks Cd_Agente_1 on this row as referring to Agente.Cd_Agente. The getter
		/// returns the entity held in the EntityRef, which is null while none is loaded or
		/// assigned.
		/// </summary>
		[Association(Name="FK_CF_Agente_1", Storage="_Ref_Agente_1", ThisKey="Cd_Agente_1", OtherKey="Cd_Agente", IsForeignKey=true)]
		public Agente Ref_Agente_1
		{
			get
			{
				return this._Ref_Agente_1.Entity;
			}
			set
			{
        // This setter only replaces the held entity. It does not write Cd_Agente_1 itself, so the
        // key property and the reference are set separately.
        this._Ref_Agente_1.Entity = value;
			}
		}

		[Association(Name="FK_CF_Agente_2", Storage="_Ref_Agente_2", ThisKey="Cd_Agente_2", OtherKey="Cd_Agente", IsForeignKey=true)]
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

		[Association(Name="FK_CF_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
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

		[Association(Name="FK_CF_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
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
		/// Links to a CF row by matching Cd_CF_Fatt against that table's Cd_CF.
		/// </summary>
		[Association(Name="FK_CF_CF_Fatt", Storage="_Ref_CF_Fatt", ThisKey="Cd_CF_Fatt", OtherKey="Cd_CF", IsForeignKey=true)]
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

		[Association(Name="FK_CF_CFClasse1", Storage="_Ref_CFClasse1", ThisKey="Cd_CFClasse1", OtherKey="Cd_CFClasse1", IsForeignKey=true)]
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
		/// Composite join: both ThisKey columns must match both OtherKey columns, in the listed
		/// order. For example, Classe1 "A" with Classe2 "01" finds the CFClasse2 row ("A", "01").
		/// </summary>
		[Association(Name="FK_CF_CFClasse2", Storage="_Ref_CFClasse2", ThisKey="Cd_CFClasse1,Cd_CFClasse2", OtherKey="Cd_CFClasse1,Cd_CFClasse2", IsForeignKey=true)]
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
		/// Three-column key in the same order on both sides. A null in any part leaves no matching
		/// row.
		/// </summary>
		[Association(Name="FK_CF_CFClasse3", Storage="_Ref_CFClasse3", ThisKey="Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3", OtherKey="Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3", IsForeignKey=true)]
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

		[Association(Name="FK_CF_CFGruppo1", Storage="_Ref_CFGruppo1", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1", IsForeignKey=true)]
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
		/// Uses the same two-part keying as Ref_CFClasse2, applied to the Gruppo codes.
		/// </summary>
		[Association(Name="FK_CF_CFGruppo2", Storage="_Ref_CFGruppo2", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2", IsForeignKey=true)]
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

		[Association(Name="FK_CF_CFGruppo3", Storage="_Ref_CFGruppo3", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", IsForeignKey=true)]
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

		[Association(Name="FK_CF_CFSettore", Storage="_Ref_CFSettore", ThisKey="Cd_CFSettore", OtherKey="Cd_CFSettore", IsForeignKey=true)]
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
		/// The pair (TipoCF, Cd_CFStato) selects the status row. The same Cd_CFStato with a
		/// different TipoCF points to a different row.
		/// </summary>
		[Association(Name="FK_CF_CFStato", Storage="_Ref_CFStato", ThisKey="TipoCF,Cd_CFStato", OtherKey="TipoCF,Cd_CFStato", IsForeignKey=true)]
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

		[Association(Name="FK_CF_CFZona", Storage="_Ref_CFZona", ThisKey="Cd_CFZona", OtherKey="Cd_CFZona", IsForeignKey=true)]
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
		/// The three CGConto associations differ only in their local key column. Each fills its own
		/// EntityRef.
		/// </summary>
		[Association(Name="FK_CF_CGConto_Banca", Storage="_Ref_CGConto_Banca", ThisKey="Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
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

		[Association(Name="FK_CF_CGConto_Mastro", Storage="_Ref_CGConto_Mastro", ThisKey="Cd_CGConto_Mastro", OtherKey="Cd_CGConto", IsForeignKey=true)]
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

		[Association(Name="FK_CF_CGConto_Merce", Storage="_Ref_CGConto_Merce", ThisKey="Cd_CGConto_Merce", OtherKey="Cd_CGConto", IsForeignKey=true)]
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

		[Association(Name="FK_CF_DOPorto", Storage="_Ref_DOPorto", ThisKey="Cd_DOPorto", OtherKey="Cd_DOPorto", IsForeignKey=true)]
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

		[Association(Name="FK_CF_DOSped", Storage="_Ref_DOSped", ThisKey="Cd_DOSped", OtherKey="Cd_DOSped", IsForeignKey=true)]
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

		[Association(Name="FK_CF_DOVettore", Storage="_Ref_DOVettore", ThisKey="Cd_DOVettore", OtherKey="Cd_DOVettore", IsForeignKey=true)]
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

		[Association(Name="FK_CF_INTRAConsegna", Storage="_Ref_IntraConsegna", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna", IsForeignKey=true)]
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

		[Association(Name="FK_CF_INTRATransazione", Storage="_Ref_IntraTransazione", ThisKey="Cd_IntraTransazione", OtherKey="Cd_IntraTransazione", IsForeignKey=true)]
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

		[Association(Name="FK_CF_INTRATrasporto", Storage="_Ref_IntraTrasporto", ThisKey="Cd_IntraTrasporto", OtherKey="Cd_IntraTrasporto", IsForeignKey=true)]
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
		/// Joins on the short Id_Lingua. Since that column is never null, the join always has a
		/// value to look up.
		/// </summary>
		[Association(Name="FK_CF_Lingua", Storage="_Ref_Lingua", ThisKey="Id_Lingua", OtherKey="Id_Lingua", IsForeignKey=true)]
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

		[Association(Name="FK_CF_LS_1", Storage="_Ref_LS_1", ThisKey="Cd_LS_1", OtherKey="Cd_LS", IsForeignKey=true)]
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

		[Association(Name="FK_CF_LS_2", Storage="_Ref_LS_2", ThisKey="Cd_LS_2", OtherKey="Cd_LS", IsForeignKey=true)]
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

		[Association(Name="FK_CF_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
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

		[Association(Name="FK_CF_Nazione_Destinazione", Storage="_Ref_Nazione_Destinazione", ThisKey="Cd_Nazione_Destinazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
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

		[Association(Name="FK_CF_Nazione_Origine", Storage="_Ref_Nazione_Origine", ThisKey="Cd_Nazione_Origine", OtherKey="Cd_Nazione", IsForeignKey=true)]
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

		[Association(Name="FK_CF_Nazione_Provenienza", Storage="_Ref_Nazione_Provenienza", ThisKey="Cd_Nazione_Provenienza", OtherKey="Cd_Nazione", IsForeignKey=true)]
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

		[Association(Name="FK_CF_PG", Storage="_Ref_PG", ThisKey="Cd_PG", OtherKey="Cd_PG", IsForeignKey=true)]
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
		/// Province is keyed by nation and province together. Changing Cd_Nazione alone changes
		/// which province the pair identifies.
		/// </summary>
		[Association(Name="FK_CF_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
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
		/// Maps the local destination nation and province onto Provincia's Cd_Nazione and
		/// Cd_Provincia, in that order.
		/// </summary>
		[Association(Name="FK_CF_Provincia_Destinazione", Storage="_Ref_Provincia_Destinazione", ThisKey="Cd_Nazione_Destinazione,Cd_Provincia_Destinazione", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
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
		/// Same mapping as the destination reference, using the Origine pair of columns.
		/// </summary>
		[Association(Name="FK_CF_Provincia_Origine", Storage="_Ref_Provincia_Origine", ThisKey="Cd_Nazione_Origine,Cd_Provincia_Origine", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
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

		[Association(Name="FK_CF_SL", Storage="_Ref_SL", ThisKey="Cd_SL", OtherKey="Cd_SL", IsForeignKey=true)]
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

		[Association(Name="FK_CF_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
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
		/// Not marked IsForeignKey: the key is this row's own Cd_CF, matched against
		/// RAAnagrafe.Cd_CF. IsUnique declares that at most one RAAnagrafe row matches.
		/// </summary>
		[Association(Name="FK_RAAnagrafe_CF", Storage="_Ref_RAAnagrafe", ThisKey="Cd_CF", OtherKey="Cd_CF", IsUnique=true)]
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

	}
}
