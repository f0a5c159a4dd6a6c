/*
 * Maps one row of the CFFor table to an object through LINQ to SQL attributes. Each private field
 * is the storage that a Column attribute names, so the DataContext fills and reads those fields
 * directly, while application code goes through the public properties. Most optional text
 * properties turn a stored null into an empty string on read and an empty string into null on
 * write, and many also strip trailing spaces both ways, so a value read back can differ from the
 * one assigned. EntityRef fields link the code columns to related entities by matching one or more
 * key columns against the other table. A second partial section exposes the Cd_CF key as an object
 * array and its column name as a list.
 */
using System;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Xml.Linq;
using Vallarex.Calbenix.Dranotra.DORRANOR;
namespace Vallarex.Calbenix.Dranotra.QDM
{
	[global::System.Serializable]
	[Table(Name="CFFor")]
	public partial class CFFor
		
	{
		/// <summary>
		/// Backing field of the only primary-key column. Its property has no trimming and no
		/// null-to-empty handling, so a key padded with trailing spaces keeps them.
		/// </summary>
		private string _Cd_CF;
		/// <summary>
		/// XML columns (this one, HistoryData and NoteXML) are held as XElement and passed through
		/// unchanged in both directions, so a null stays null.
		/// </summary>
		private XElement _Attributi;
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
		/// The bool fields start false on a new instance and can never be null, so a false read
		/// from them cannot be told apart from a value that was never set.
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
		/// A short field, range -32768 to 32767. Its property passes it through without any check.
		/// </summary>
		private short _EvtnInfo;
		private string _Fax;
		private string _Fax2;
		/// <summary>
		/// Decimal field, zero on a new instance; nothing in this class bounds it or rounds it.
		/// </summary>
		private decimal _Fido;
		private bool _Fornitore;
		private XElement _HistoryData;
		private string _Iban;
		/// <summary>
		/// Key of the Lingua association. Being a non-nullable short, it is 0 until assigned, so a
		/// new instance matches a Lingua row only if one has Id_Lingua 0.
		/// </summary>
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
		/// A byte holds 0 to 255. Callers that convert a larger int must cast it: in an unchecked
		/// context 300 becomes 44 (300 - 256), and in a checked one the cast throws.
		/// </summary>
		private byte _PdPriorita;
		private string _PersDaContattare;
		private string _PersDaContattare2;
		private string _Provvigione;
		private string _Ricarica;
		private bool _Ritenuta;
		/// <summary>
		/// Three byte fields, each 0 to 255 and zero on a new instance; this class applies no
		/// further bound to them.
		/// </summary>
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
		/// Primary key and the ThisKey of Ref_RAAnagrafe, and the value PrimaryKey2 returns.
		/// Because it is stored as given, "A1 " and "A1" are different values for any .NET
		/// comparison made on this property.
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
		/// Returns the stored XElement instance itself, not a copy, so changes made to the returned
		/// element change the value this entity holds.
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

		[Column(Name="BicCode", Storage="_BicCode")]
		public string BicCode
		{
			// A null field, whether it was loaded from the database or left by an earlier empty
			// assignment, reads as String.Empty, so this getter never returns null.
			get
			{
				if (this._BicCode != null)
                {
                    return this._BicCode;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Null and empty input both store null. Example: assigning "" leaves the field
				// null and the getter then returns "". Assigning "X " stores "X " as it is,
				// because this column is not trimmed.
				this._BicCode = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Trimmed on read as well as on write. The getter covers values the DataContext puts
		/// straight into the field, and the setter covers assigned ones. Example: a stored "20100
		/// " reads as "20100".
		/// </summary>
		[Column(Name="CAP", Storage="_CAP")]
		public string CAP
		{
			get
			{
				if (this._CAP != null)
                {
                    return this._CAP.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// The empty test runs before trimming. "   " passes the test, is trimmed to "" and
				// is stored as an empty string, while "" is stored as null. Both read back as "".
				this._CAP = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Marked IsDbGenerated, so LINQ to SQL leaves this column out of the INSERT it builds and
		/// reads the database's value back afterwards. A value assigned to a new object therefore
		/// does not reach the row.
		/// </summary>
		[Column(Name="Cd_AbiCab", Storage="_Cd_AbiCab", IsDbGenerated=true)]
		public string Cd_AbiCab
		{
			get
			{
				// Trimmed on read for the same reason as the setter: values loaded from the
				// database do not pass through the setter. A null reads as an empty string.
				return this._Cd_AbiCab == null ? string.Empty : this._Cd_AbiCab.TrimEnd();
			}
			set
			{
				// Unlike the other optional codes, only null maps to null here, and an empty
				// string stays an empty string. Example: "  " is trimmed to "" and kept as "".
				this._Cd_AbiCab = value == null ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Optional code stored without trimming. An empty assignment becomes null, so the column
		/// is written as NULL rather than as an empty string.
		/// </summary>
		[Column(Name="Cd_AE_Atecofin", Storage="_Cd_AE_Atecofin")]
		public string Cd_AE_Atecofin
		{
			get
			{
				if (this._Cd_AE_Atecofin != null)
                {
                    return this._Cd_AE_Atecofin;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_AE_Atecofin = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_AE_NaturaGiuridica", Storage="_Cd_AE_NaturaGiuridica")]
		public string Cd_AE_NaturaGiuridica
		{
			// Reads null as empty in the same way as BicCode. Trailing spaces in a stored value
			// are returned unchanged, because this getter does not trim.
			get
			{
				if (this._Cd_AE_NaturaGiuridica != null)
                {
                    return this._Cd_AE_NaturaGiuridica;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_AE_NaturaGiuridica = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Key for Ref_Agente_1, compared with Agente.Cd_Agente. Blanking it stores null, so the
		/// row is saved with a NULL agent code rather than an empty-string one.
		/// </summary>
		[Column(Name="Cd_Agente_1", Storage="_Cd_Agente_1")]
		public string Cd_Agente_1
		{
			get
			{
				if (this._Cd_Agente_1 != null)
                {
                    return this._Cd_Agente_1;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Assigning a new code here does not touch _Ref_Agente_1. An Agente that is
				// already loaded stays in the reference until the reference is assigned again or
				// reloaded.
				this._Cd_Agente_1 = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Second agent code and key for Ref_Agente_2. It has the same null and empty handling as
		/// Cd_Agente_1, and nothing here stops both from holding the same code.
		/// </summary>
		[Column(Name="Cd_Agente_2", Storage="_Cd_Agente_2")]
		public string Cd_Agente_2
		{
			get
			{
				if (this._Cd_Agente_2 != null)
                {
                    return this._Cd_Agente_2;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_Agente_2 = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Key for Ref_Aliquota, which compares it with the column of the same name on Aliquota.
		/// </summary>
		[Column(Name="Cd_Aliquota", Storage="_Cd_Aliquota")]
		public string Cd_Aliquota
		{
			get
			{
				if (this._Cd_Aliquota != null)
                {
                    return this._Cd_Aliquota;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_Aliquota = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Of all the codes used as association keys, this is the one whose property trims trailing
		/// spaces. For example, an assigned "C01  " is stored as "C01" and is then used that way as
		/// the Ref_CACda key.
		/// </summary>
		[Column(Name="Cd_CACda", Storage="_Cd_CACda")]
		public string Cd_CACda
		{
			get
			{
				if (this._Cd_CACda != null)
                {
                    return this._Cd_CACda.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_CACda = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Key for Ref_CF_Fatt. That association compares it with the Cd_CF column of the CF
		/// entity, not with this class's own key.
		/// </summary>
		[Column(Name="Cd_CF_Fatt", Storage="_Cd_CF_Fatt")]
		public string Cd_CF_Fatt
		{
			get
			{
				if (this._Cd_CF_Fatt != null)
                {
                    return this._Cd_CF_Fatt;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_CF_Fatt = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// First level of the class chain. It is the whole key of Ref_CFClasse1 and the leading
		/// part of the composite keys of Ref_CFClasse2 and Ref_CFClasse3, so changing it changes
		/// which rows all three references match.
		/// </summary>
		[Column(Name="Cd_CFClasse1", Storage="_Cd_CFClasse1")]
		public string Cd_CFClasse1
		{
			get
			{
				if (this._Cd_CFClasse1 != null)
                {
                    return this._Cd_CFClasse1;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_CFClasse1 = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Only used together with Cd_CFClasse1. Ref_CFClasse2 matches on the pair, so ("A","1")
		/// and ("B","1") are different CFClasse2 rows even though this field holds "1" in both.
		/// </summary>
		[Column(Name="Cd_CFClasse2", Storage="_Cd_CFClasse2")]
		public string Cd_CFClasse2
		{
			get
			{
				if (this._Cd_CFClasse2 != null)
                {
                    return this._Cd_CFClasse2;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_CFClasse2 = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Last part of the three-column key of Ref_CFClasse3; it has no association of its own.
		/// </summary>
		[Column(Name="Cd_CFClasse3", Storage="_Cd_CFClasse3")]
		public string Cd_CFClasse3
		{
			get
			{
				if (this._Cd_CFClasse3 != null)
                {
                    return this._Cd_CFClasse3;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_CFClasse3 = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Follows the same layered pattern as the class codes: it is the whole key of
		/// Ref_CFGruppo1 and the first part of the keys of Ref_CFGruppo2 and Ref_CFGruppo3.
		/// </summary>
		[Column(Name="Cd_CFGruppo1", Storage="_Cd_CFGruppo1")]
		public string Cd_CFGruppo1
		{
			get
			{
				if (this._Cd_CFGruppo1 != null)
                {
                    return this._Cd_CFGruppo1;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_CFGruppo1 = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Second key part of Ref_CFGruppo2 and middle part of Ref_CFGruppo3. It is meaningful only
		/// together with Cd_CFGruppo1.
		/// </summary>
		[Column(Name="Cd_CFGruppo2", Storage="_Cd_CFGruppo2")]
		public string Cd_CFGruppo2
		{
			get
			{
				if (this._Cd_CFGruppo2 != null)
                {
                    return this._Cd_CFGruppo2;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_CFGruppo2 = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Used only as the third of the three key columns of Ref_CFGruppo3.
		/// </summary>
		[Column(Name="Cd_CFGruppo3", Storage="_Cd_CFGruppo3")]
		public string Cd_CFGruppo3
		{
			get
			{
				if (this._Cd_CFGruppo3 != null)
                {
                    return this._Cd_CFGruppo3;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_CFGruppo3 = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Key for Ref_CFSettore, matched against CFSettore.Cd_CFSettore.
		/// </summary>
		[Column(Name="Cd_CFSettore", Storage="_Cd_CFSettore")]
		public string Cd_CFSettore
		{
			get
			{
				if (this._Cd_CFSettore != null)
                {
                    return this._Cd_CFSettore;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_CFSettore = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Paired with TipoCF as the key of Ref_CFStato. The same Cd_CFStato value can therefore
		/// match different CFStato rows depending on TipoCF.
		/// </summary>
		[Column(Name="Cd_CFStato", Storage="_Cd_CFStato")]
		public string Cd_CFStato
		{
			get
			{
				if (this._Cd_CFStato != null)
                {
                    return this._Cd_CFStato;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_CFStato = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Key for Ref_CFZona; blank input is stored as null.
		/// </summary>
		[Column(Name="Cd_CFZona", Storage="_Cd_CFZona")]
		public string Cd_CFZona
		{
			get
			{
				if (this._Cd_CFZona != null)
                {
                    return this._Cd_CFZona;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_CFZona = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// One of three account codes (Banca, Mastro and Merce). Each resolves against the same
		/// CGConto.Cd_CGConto column through its own reference, so the three may name the same
		/// account or different ones.
		/// </summary>
		[Column(Name="Cd_CGConto_Banca", Storage="_Cd_CGConto_Banca")]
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
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_CGConto_Banca = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_CGConto_Mastro", Storage="_Cd_CGConto_Mastro")]
		public string Cd_CGConto_Mastro
		{
			get
			{
				if (this._Cd_CGConto_Mastro != null)
                {
                    return this._Cd_CGConto_Mastro;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Empty input stores null, so the row carries no value for the Ref_CGConto_Mastro
				// key.
				this._Cd_CGConto_Mastro = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		[Column(Name="Cd_CGConto_Merce", Storage="_Cd_CGConto_Merce")]
		public string Cd_CGConto_Merce
		{
			get
			{
				if (this._Cd_CGConto_Merce != null)
                {
                    return this._Cd_CGConto_Merce;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Stored untrimmed. "4000 " and "4000" are different key values for
				// Ref_CGConto_Merce as far as this class is concerned.
				this._Cd_CGConto_Merce = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Key for Ref_DOPorto. Like the other DO codes it is stored untrimmed, and blank becomes
		/// null.
		/// </summary>
		[Column(Name="Cd_DOPorto", Storage="_Cd_DOPorto")]
		public string Cd_DOPorto
		{
			get
			{
				if (this._Cd_DOPorto != null)
                {
                    return this._Cd_DOPorto;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_DOPorto = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Key for Ref_DOSped, matched against DOSped.Cd_DOSped.
		/// </summary>
		[Column(Name="Cd_DOSped", Storage="_Cd_DOSped")]
		public string Cd_DOSped
		{
			get
			{
				if (this._Cd_DOSped != null)
                {
                    return this._Cd_DOSped;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_DOSped = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Key for Ref_DOVettore, matched against DOVettore.Cd_DOVettore.
		/// </summary>
		[Column(Name="Cd_DOVettore", Storage="_Cd_DOVettore")]
		public string Cd_DOVettore
		{
			get
			{
				if (this._Cd_DOVettore != null)
                {
                    return this._Cd_DOVettore;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_DOVettore = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Optional code with no association in this class. A blank value is stored as null and
		/// read back as "".
		/// </summary>
		[Column(Name="Cd_F24Comune", Storage="_Cd_F24Comune")]
		public string Cd_F24Comune
		{
			get
			{
				if (this._Cd_F24Comune != null)
                {
                    return this._Cd_F24Comune;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_F24Comune = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// One of three Intra codes, each the key of its own reference. The Association names write
		/// INTRA in capitals, but matching uses the ThisKey and OtherKey members, which use Intra.
		/// </summary>
		[Column(Name="Cd_IntraConsegna", Storage="_Cd_IntraConsegna")]
		public string Cd_IntraConsegna
		{
			get
			{
				if (this._Cd_IntraConsegna != null)
                {
                    return this._Cd_IntraConsegna;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_IntraConsegna = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Key for Ref_IntraTransazione.
		/// </summary>
		[Column(Name="Cd_IntraTransazione", Storage="_Cd_IntraTransazione")]
		public string Cd_IntraTransazione
		{
			get
			{
				if (this._Cd_IntraTransazione != null)
                {
                    return this._Cd_IntraTransazione;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_IntraTransazione = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Key for Ref_IntraTrasporto.
		/// </summary>
		[Column(Name="Cd_IntraTrasporto", Storage="_Cd_IntraTrasporto")]
		public string Cd_IntraTrasporto
		{
			get
			{
				if (this._Cd_IntraTrasporto != null)
                {
                    return this._Cd_IntraTrasporto;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_IntraTrasporto = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Both LS codes resolve against the same LS.Cd_LS column through separate references,
		/// Ref_LS_1 and Ref_LS_2.
		/// </summary>
		[Column(Name="Cd_LS_1", Storage="_Cd_LS_1")]
		public string Cd_LS_1
		{
			get
			{
				if (this._Cd_LS_1 != null)
                {
                    return this._Cd_LS_1;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_LS_1 = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Key for Ref_LS_2; it is independent of Cd_LS_1 and may equal it.
		/// </summary>
		[Column(Name="Cd_LS_2", Storage="_Cd_LS_2")]
		public string Cd_LS_2
		{
			get
			{
				if (this._Cd_LS_2 != null)
                {
                    return this._Cd_LS_2;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_LS_2 = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Country code used by two associations: alone as the key of Ref_Nazione, and as the first
		/// half of the Ref_Provincia key. Cd_Provincia is therefore only meaningful together with
		/// it.
		/// </summary>
		[Column(Name="Cd_Nazione", Storage="_Cd_Nazione")]
		public string Cd_Nazione
		{
			get
			{
				if (this._Cd_Nazione != null)
                {
                    return this._Cd_Nazione;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_Nazione = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Key for Ref_Nazione_Destinazione and first half of the Ref_Provincia_Destinazione key,
		/// where it is compared with Provincia.Cd_Nazione.
		/// </summary>
		[Column(Name="Cd_Nazione_Destinazione", Storage="_Cd_Nazione_Destinazione")]
		public string Cd_Nazione_Destinazione
		{
			get
			{
				if (this._Cd_Nazione_Destinazione != null)
                {
                    return this._Cd_Nazione_Destinazione;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_Nazione_Destinazione = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Key for Ref_Nazione_Origine and first half of the Ref_Provincia_Origine key.
		/// </summary>
		[Column(Name="Cd_Nazione_Origine", Storage="_Cd_Nazione_Origine")]
		public string Cd_Nazione_Origine
		{
			get
			{
				if (this._Cd_Nazione_Origine != null)
                {
                    return this._Cd_Nazione_Origine;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_Nazione_Origine = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Resolves only to a Nazione. Unlike Destinazione and Origine, it has no paired province
		/// code.
		/// </summary>
		[Column(Name="Cd_Nazione_Provenienza", Storage="_Cd_Nazione_Provenienza")]
		public string Cd_Nazione_Provenienza
		{
			get
			{
				if (this._Cd_Nazione_Provenienza != null)
                {
                    return this._Cd_Nazione_Provenienza;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_Nazione_Provenienza = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// IsDbGenerated, so the database supplies this column. The setter's null-for-empty
		/// conversion affects only the in-memory value, which LINQ to SQL replaces with the
		/// database's value after an insert.
		/// </summary>
		[Column(Name="Cd_NazioneProvincia", Storage="_Cd_NazioneProvincia", IsDbGenerated=true)]
		public string Cd_NazioneProvincia
		{
			get
			{
				if (this._Cd_NazioneProvincia != null)
                {
                    return this._Cd_NazioneProvincia;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_NazioneProvincia = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Key for Ref_PG, matched against PG.Cd_PG.
		/// </summary>
		[Column(Name="Cd_PG", Storage="_Cd_PG")]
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
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_PG = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Second half of the Ref_Provincia key. A province code is looked up together with
		/// Cd_Nazione, so the same code under two countries names two different rows.
		/// </summary>
		[Column(Name="Cd_Provincia", Storage="_Cd_Provincia")]
		public string Cd_Provincia
		{
			get
			{
				if (this._Cd_Provincia != null)
                {
                    return this._Cd_Provincia;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_Provincia = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Paired with Cd_Nazione_Destinazione to form the key of Ref_Provincia_Destinazione.
		/// </summary>
		[Column(Name="Cd_Provincia_Destinazione", Storage="_Cd_Provincia_Destinazione")]
		public string Cd_Provincia_Destinazione
		{
			get
			{
				if (this._Cd_Provincia_Destinazione != null)
                {
                    return this._Cd_Provincia_Destinazione;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_Provincia_Destinazione = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Paired with Cd_Nazione_Origine to form the key of Ref_Provincia_Origine.
		/// </summary>
		[Column(Name="Cd_Provincia_Origine", Storage="_Cd_Provincia_Origine")]
		public string Cd_Provincia_Origine
		{
			get
			{
				if (this._Cd_Provincia_Origine != null)
                {
                    return this._Cd_Provincia_Origine;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_Provincia_Origine = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Key for Ref_SL.
		/// </summary>
		[Column(Name="Cd_SL", Storage="_Cd_SL")]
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
                    return String.Empty;
                }
			}
			set
			{
				this._Cd_SL = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Key for Ref_VL. Unlike the neighbouring codes it has no null or empty conversion: an
		/// assigned "" is stored and written as an empty string, and a null field reads as null.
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

		[Column(Name="Cellulare", Storage="_Cellulare")]
		public string Cellulare
		{
			get
			{
				if (this._Cellulare != null)
                {
                    return this._Cellulare.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Trailing spaces go before the value is stored, so "333 1234567  " becomes "333
				// 1234567". Spaces inside the number stay.
				this._Cellulare = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[Column(Name="Cellulare2", Storage="_Cellulare2")]
		public string Cellulare2
		{
			get
			{
				if (this._Cellulare2 != null)
                {
                    return this._Cellulare2.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Same handling as Cellulare: null or "" stores null, and anything else is trimmed
				// at the end only.
				this._Cellulare2 = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Database-generated flag. LINQ to SQL leaves it out of the INSERT and reads it back
		/// afterwards, so a value set on a new object is overwritten by the database's value.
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

		[Column(Name="CodiceFiscale", Storage="_CodiceFiscale")]
		public string CodiceFiscale
		{
			get
			{
				if (this._CodiceFiscale != null)
                {
                    return this._CodiceFiscale.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Trimmed at the end only, so leading spaces and letter case are kept exactly as
				// assigned.
				this._CodiceFiscale = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Plain stored flag with no link to any other member of this class.
		/// </summary>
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

		/// <summary>
		/// Stored flag, false on a new instance.
		/// </summary>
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
		/// IsDbGenerated, and trimmed with no null branch. Both the read and the assignment require
		/// a non-null value, because TrimEnd is called on it directly.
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
		/// Has no null branch: a value must be present before the getter runs and must be non-null
		/// when assigned. Trailing spaces go both ways, so "ABC   " is stored and read as "ABC".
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

		/// <summary>
		/// Stored flag; nothing here derives it from other fields.
		/// </summary>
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

		[Column(Name="Email", Storage="_Email")]
		public string Email
		{
			get
			{
				if (this._Email != null)
                {
                    return this._Email.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Only trailing spaces are removed. An address with leading spaces keeps them, and
				// no format check is made.
				this._Email = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[Column(Name="Email_Amministrazione", Storage="_Email_Amministrazione")]
		public string Email_Amministrazione
		{
			get
			{
				if (this._Email_Amministrazione != null)
                {
                    return this._Email_Amministrazione.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Same null/empty-to-null and trailing-trim rule as Email.
				this._Email_Amministrazione = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[Column(Name="Email_UffAcquisti", Storage="_Email_UffAcquisti")]
		public string Email_UffAcquisti
		{
			get
			{
				if (this._Email_UffAcquisti != null)
                {
                    return this._Email_UffAcquisti.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Same rule as Email; a blank assignment leaves the column NULL.
				this._Email_UffAcquisti = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[Column(Name="Email_UffVendite", Storage="_Email_UffVendite")]
		public string Email_UffVendite
		{
			get
			{
				if (this._Email_UffVendite != null)
                {
                    return this._Email_UffVendite.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Same rule as Email.
				this._Email_UffVendite = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[Column(Name="EmailPEC", Storage="_EmailPEC")]
		public string EmailPEC
		{
			get
			{
				if (this._EmailPEC != null)
                {
                    return this._EmailPEC.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Same rule as the other e-mail columns: "" and null are stored as null and read
				// as "".
				this._EmailPEC = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Stored flag, false on a new instance.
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

		/// <summary>
		/// Stored flag. No amount in this class is compared against it.
		/// </summary>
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
		/// Passed through unchanged; any short value, negative ones included, is accepted.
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

		[Column(Name="Fax", Storage="_Fax")]
		public string Fax
		{
			get
			{
				if (this._Fax != null)
                {
                    return this._Fax.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Trims on write, so a fax number assigned with trailing spaces is stored without
				// them.
				this._Fax = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[Column(Name="Fax2", Storage="_Fax2")]
		public string Fax2
		{
			get
			{
				if (this._Fax2 != null)
                {
                    return this._Fax2.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Same handling as Fax.
				this._Fax2 = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Passed through unchanged. Zero on a new instance, and negative values are accepted here.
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
		/// Database-generated like Cliente, so the stored value comes from the database after an
		/// insert, not from what was assigned.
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
		/// Passed through as the same XElement instance; null is allowed.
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

		[Column(Name="Iban", Storage="_Iban")]
		public string Iban
		{
			get
			{
				if (this._Iban != null)
                {
                    return this._Iban.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Only trailing spaces are removed, so " AB12 " is stored as " AB12"; spaces at
				// the start or in the middle stay.
				this._Iban = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Key of Ref_Lingua. Unlike the string codes it cannot be null, so the row always carries
		/// some Id_Lingua value.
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

		[Column(Name="Indirizzo", Storage="_Indirizzo")]
		public string Indirizzo
		{
			get
			{
				if (this._Indirizzo != null)
                {
                    return this._Indirizzo.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Trailing trim only; an address of spaces alone becomes an empty string, not
				// null, because the empty test runs first.
				this._Indirizzo = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Stored flag with no dependence on Cd_Aliquota or any other field here.
		/// </summary>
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
				if (this._Localita != null)
                {
                    return this._Localita.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Same trailing-trim and null handling as Indirizzo.
				this._Localita = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[Column(Name="Note_CF", Storage="_Note_CF")]
		public string Note_CF
		{
			get
			{
				if (this._Note_CF != null)
                {
                    return this._Note_CF.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Free text trimmed at the end only, so line breaks at the end count as white
				// space and are removed too.
				this._Note_CF = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Separate XML column; it is not kept in step with Note_CF by this class.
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
				if (this._NRea != null)
                {
                    return this._NRea.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Trimmed like the other optional text columns.
				this._NRea = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Stored flag; nothing in this class filters on it.
		/// </summary>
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

		[Column(Name="PartitaIva", Storage="_PartitaIva")]
		public string PartitaIva
		{
			get
			{
				if (this._PartitaIva != null)
                {
                    return this._PartitaIva.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Trailing spaces are dropped on assignment, so "01234567890 " is stored as
				// "01234567890". No length or digit check is made.
				this._PartitaIva = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Stored flag, independent of the PdBrk4 and PdInt4 flags below.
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

		/// <summary>
		/// The PdBrk4 flags are independent bools. Nothing here enforces any combination among them
		/// or ties them to PdAbilita.
		/// </summary>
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

		/// <summary>
		/// Stored flag, false on a new instance.
		/// </summary>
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

		/// <summary>
		/// Stored flag, false on a new instance.
		/// </summary>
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

		/// <summary>
		/// Stored flag with no link to the Destinazione codes above.
		/// </summary>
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

		/// <summary>
		/// Stored flag.
		/// </summary>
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

		/// <summary>
		/// Stored flag.
		/// </summary>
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

		/// <summary>
		/// Stored flag.
		/// </summary>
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

		/// <summary>
		/// Stored flag with no link to Cd_CFZona.
		/// </summary>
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

		/// <summary>
		/// Stored flag, separate from the PdBrk4 group.
		/// </summary>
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
		/// Byte value from 0 to 255; the order it sets is not interpreted here.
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
				if (this._PersDaContattare != null)
                {
                    return this._PersDaContattare.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Trimmed at the end; blank becomes null.
				this._PersDaContattare = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[Column(Name="PersDaContattare2", Storage="_PersDaContattare2")]
		public string PersDaContattare2
		{
			get
			{
				if (this._PersDaContattare2 != null)
                {
                    return this._PersDaContattare2.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Same handling as PersDaContattare.
				this._PersDaContattare2 = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Kept as a string, not as a number, and trimmed with no null branch. A non-null value is
		/// required both on read and on assignment.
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

		/// <summary>
		/// Same as Provvigione: a string trimmed at the end, requiring a non-null value.
		/// </summary>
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

		/// <summary>
		/// Stored flag, false on a new instance.
		/// </summary>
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
		/// Stored byte from 0 to 255 with no check in this class; the two fields that follow work
		/// the same way.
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

		/// <summary>
		/// Independent of SCGiornoFisso1; this class does not order the three values.
		/// </summary>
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

		/// <summary>
		/// Third of the three byte fields; zero on a new instance.
		/// </summary>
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

		/// <summary>
		/// Another string column trimmed with no null branch, so a value must be present whenever
		/// it is read or assigned.
		/// </summary>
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

		/// <summary>
		/// Stored flag.
		/// </summary>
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

		/// <summary>
		/// Stored flag.
		/// </summary>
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

		[Column(Name="Telefono", Storage="_Telefono")]
		public string Telefono
		{
			get
			{
				if (this._Telefono != null)
                {
                    return this._Telefono.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Null or "" is stored as null; anything else loses only its trailing spaces.
				this._Telefono = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		[Column(Name="Telefono2", Storage="_Telefono2")]
		public string Telefono2
		{
			get
			{
				if (this._Telefono2 != null)
                {
                    return this._Telefono2.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Same handling as Telefono.
				this._Telefono2 = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// IsDbGenerated, and also the first key part of Ref_CFStato, so which CFStato row matches
		/// depends on the value the database supplies.
		/// </summary>
		[Column(Name="TipoCF", Storage="_TipoCF", IsDbGenerated=true)]
		public string TipoCF
		{
			get
			{
				if (this._TipoCF != null)
                {
                    return this._TipoCF;
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				this._TipoCF = String.IsNullOrEmpty(value) ? null : value;
			}
		}

		/// <summary>
		/// Passed through with no trimming and no null-to-empty conversion, so null can be read
		/// back.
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

		/// <summary>
		/// Byte from 0 to 255; it is stored as given.
		/// </summary>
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
		/// Database-generated flag, read back from the database after an insert.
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

		[Column(Name="Url", Storage="_Url")]
		public string Url
		{
			get
			{
				if (this._Url != null)
                {
                    return this._Url.TrimEnd();
                }
                else
                {
                    return String.Empty;
                }
			}
			set
			{
				// Trimmed at the end only; no check is made that the text is a well-formed URL.
				this._Url = String.IsNullOrEmpty(value) ? null : value.TrimEnd();
			}
		}

		/// <summary>
		/// Starts as an empty reference with no entity. The Storage name in the attribute below
		/// lets LINQ to SQL work with this field directly.
		/// </summary>
		private EntityRef<Agente> _Ref_Agente_1 = default(EntityRef<Agente>);

		/// <summary>
		/// Foreign-key association: this row's Cd_Agente_1 is matched with Agente.Cd_Agente.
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
				// Replaces only the referenced object. Cd_Agente_1 is a separate field and is not
				// rewritten here.
				this._Ref_Agente_1.Entity = value;
			}
		}

		private EntityRef<Agente> _Ref_Agente_2 = default(EntityRef<Agente>);

		/// <summary>
		/// Matches Cd_Agente_2 against the same Agente.Cd_Agente column used by Ref_Agente_1.
		/// </summary>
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

		private EntityRef<Aliquota> _Ref_Aliquota = default(EntityRef<Aliquota>);

		/// <summary>
		/// Single-column match, Cd_Aliquota to Cd_Aliquota.
		/// </summary>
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

		private EntityRef<CACda> _Ref_CACda = default(EntityRef<CACda>);

		/// <summary>
		/// Uses the trimmed Cd_CACda as its key.
		/// </summary>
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

		private EntityRef<CF> _Ref_CF_Fatt = default(EntityRef<CF>);

		/// <summary>
		/// Targets the CF entity, so the referenced object is of a different type from this class.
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

		private EntityRef<CFClasse1> _Ref_CFClasse1 = default(EntityRef<CFClasse1>);

		/// <summary>
		/// Single-column match on Cd_CFClasse1.
		/// </summary>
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

		private EntityRef<CFClasse2> _Ref_CFClasse2 = default(EntityRef<CFClasse2>);

		/// <summary>
		/// Two-column match. Both Cd_CFClasse1 and Cd_CFClasse2 must equal the CFClasse2 row's pair
		/// for it to be the referenced row.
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

		private EntityRef<CFClasse3> _Ref_CFClasse3 = default(EntityRef<CFClasse3>);

		/// <summary>
		/// Three-column match; all of Cd_CFClasse1, Cd_CFClasse2 and Cd_CFClasse3 take part.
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

		private EntityRef<CFGruppo1> _Ref_CFGruppo1 = default(EntityRef<CFGruppo1>);

		/// <summary>
		/// Single-column match on Cd_CFGruppo1.
		/// </summary>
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

		private EntityRef<CFGruppo2> _Ref_CFGruppo2 = default(EntityRef<CFGruppo2>);

		/// <summary>
		/// Two-column match on Cd_CFGruppo1 and Cd_CFGruppo2.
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

		private EntityRef<CFGruppo3> _Ref_CFGruppo3 = default(EntityRef<CFGruppo3>);

		/// <summary>
		/// Three-column match on the whole group chain.
		/// </summary>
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

		private EntityRef<CFSettore> _Ref_CFSettore = default(EntityRef<CFSettore>);

		/// <summary>
		/// Single-column match on Cd_CFSettore.
		/// </summary>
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

		private EntityRef<CFStato> _Ref_CFStato = default(EntityRef<CFStato>);

		/// <summary>
		/// Two-column key whose first part, TipoCF, is database-generated on this row.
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

		private EntityRef<CFZona> _Ref_CFZona = default(EntityRef<CFZona>);

		/// <summary>
		/// Single-column match on Cd_CFZona.
		/// </summary>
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

		private EntityRef<CGConto> _Ref_CGConto_Banca = default(EntityRef<CGConto>);

		/// <summary>
		/// First of three references to CGConto, each keyed by a different column of this row.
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

		private EntityRef<CGConto> _Ref_CGConto_Mastro = default(EntityRef<CGConto>);

		/// <summary>
		/// Matches Cd_CGConto_Mastro against CGConto.Cd_CGConto.
		/// </summary>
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

		private EntityRef<CGConto> _Ref_CGConto_Merce = default(EntityRef<CGConto>);

		/// <summary>
		/// Matches Cd_CGConto_Merce against CGConto.Cd_CGConto.
		/// </summary>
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

		private EntityRef<DOPorto> _Ref_DOPorto = default(EntityRef<DOPorto>);

		/// <summary>
		/// Single-column match on Cd_DOPorto.
		/// </summary>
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

		private EntityRef<DOSped> _Ref_DOSped = default(EntityRef<DOSped>);

		/// <summary>
		/// Single-column match on Cd_DOSped.
		/// </summary>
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

		private EntityRef<DOVettore> _Ref_DOVettore = default(EntityRef<DOVettore>);

		/// <summary>
		/// Single-column match on Cd_DOVettore.
		/// </summary>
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

		private EntityRef<IntraConsegna> _Ref_IntraConsegna = default(EntityRef<IntraConsegna>);

		/// <summary>
		/// Matches Cd_IntraConsegna against the IntraConsegna column of the same name.
		/// </summary>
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

		private EntityRef<IntraTransazione> _Ref_IntraTransazione = default(EntityRef<IntraTransazione>);

		/// <summary>
		/// Matches Cd_IntraTransazione against the IntraTransazione column of the same name.
		/// </summary>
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

		private EntityRef<IntraTrasporto> _Ref_IntraTrasporto = default(EntityRef<IntraTrasporto>);

		/// <summary>
		/// Matches Cd_IntraTrasporto against the IntraTrasporto column of the same name.
		/// </summary>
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

		private EntityRef<Lingua> _Ref_Lingua = default(EntityRef<Lingua>);

		/// <summary>
		/// The only association keyed by a numeric column, Id_Lingua.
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

		private EntityRef<LS> _Ref_LS_1 = default(EntityRef<LS>);

		/// <summary>
		/// Matches Cd_LS_1 against LS.Cd_LS.
		/// </summary>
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

		private EntityRef<LS> _Ref_LS_2 = default(EntityRef<LS>);

		/// <summary>
		/// Matches Cd_LS_2 against the same LS.Cd_LS column.
		/// </summary>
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

		private EntityRef<Nazione> _Ref_Nazione = default(EntityRef<Nazione>);

		/// <summary>
		/// Matches Cd_Nazione against Nazione.Cd_Nazione.
		/// </summary>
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

		private EntityRef<Nazione> _Ref_Nazione_Destinazione = default(EntityRef<Nazione>);

		/// <summary>
		/// Matches the destination country against Nazione.Cd_Nazione.
		/// </summary>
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

		private EntityRef<Nazione> _Ref_Nazione_Origine = default(EntityRef<Nazione>);

		/// <summary>
		/// Matches the origin country against Nazione.Cd_Nazione.
		/// </summary>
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

		private EntityRef<Nazione> _Ref_Nazione_Provenienza = default(EntityRef<Nazione>);

		/// <summary>
		/// Matches Cd_Nazione_Provenienza against Nazione.Cd_Nazione.
		/// </summary>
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

		private EntityRef<PG> _Ref_PG = default(EntityRef<PG>);

		/// <summary>
		/// Single-column match on Cd_PG.
		/// </summary>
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

		private EntityRef<Provincia> _Ref_Provincia = default(EntityRef<Provincia>);

		/// <summary>
		/// Two-column match: Cd_Nazione and Cd_Provincia together select one Provincia row.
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

		private EntityRef<Provincia> _Ref_Provincia_Destinazione = default(EntityRef<Provincia>);

		/// <summary>
		/// The destination pair is compared with Provincia's own Cd_Nazione and Cd_Provincia
		/// columns, whose names differ from this row's.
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

		private EntityRef<Provincia> _Ref_Provincia_Origine = default(EntityRef<Provincia>);

		/// <summary>
		/// Same mapping as the destination pair, using the origin columns.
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

		private EntityRef<SL> _Ref_SL = default(EntityRef<SL>);

		/// <summary>
		/// Single-column match on Cd_SL.
		/// </summary>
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

		private EntityRef<VL> _Ref_VL = default(EntityRef<VL>);

		/// <summary>
		/// Uses Cd_VL, the one key here that can hold an empty string, since its property has no
		/// conversion.
		/// </summary>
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

		private EntityRef<RAAnagrafe> _Ref_RAAnagrafe = default(EntityRef<RAAnagrafe>);

		/// <summary>
		/// Not a foreign key on this side. IsUnique with ThisKey Cd_CF marks a one-to-one link: at
		/// most one RAAnagrafe row whose Cd_CF equals this row's primary key.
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
/// <summary>
/// Leaves every field at its default: string and XElement fields null, bools false, numbers 0 and
/// each EntityRef empty. The optional text properties therefore read as "" at once, while Cd_CF,
/// Cd_VL, TipoDitta and the XML properties read as null.
/// </summary>
public CFFor()
		{
		}
	}
}
#pragma warning restore 1591
namespace Vallarex.Calbenix.Dranotra.QDM
{
	partial class CFFor
	{
		/// <summary>
		/// Builds a new one-element array on each read with the current Cd_CF value, null included.
		/// Later changes to Cd_CF show in later reads, and writing into a returned array does not
		/// change the entity.
		/// </summary>
		public object[] PrimaryKey2
		{
			get 
			{
				// Reads through the Cd_CF property, which returns the field unchanged, so the
				// array holds exactly what is stored.
				object[] retValue = {this.Cd_CF};
				return retValue;
			}
		}

		/// <summary>
		/// Static, so a single list object is shared by every CFFor and every caller. It names the
		/// key column in the same position as the value in PrimaryKey2.
		/// </summary>
		public static List<string> PrimaryKey0 = new List<string>() { "Cd_CF" };
	}
}
#pragma warning restore 1591
