/*
 * Maps rows of the CF table to objects for LINQ to SQL, and lets code move from each row to the
 * lookup rows that its code columns point at. Each column attribute names a private storage field,
 * so when a DataContext loads a row it fills those fields directly and skips the setters. The
 * public getters then normalize what was loaded, mostly by turning null text into "" and trimming
 * trailing white space. Most setters apply the matching rule in the other direction, storing null
 * for "" so that the column is written as NULL on submit. The Ref_ members wrap EntityRef fields
 * that pair local code columns with key columns of other tables. Several members are marked as
 * database-generated, so their values come back from the server after an insert instead of from
 * this object.
 */
using System.Collections.Generic;
using System.Linq.Expressions;
using System.Data.Linq.Mapping;
using System;
using System.Data.Linq;
using System.Xml.Linq;
using Vallarex.Calbenix.Dranotra.DORRANOR;

namespace Vallarex.Calbenix.Dranotra.QDM {
    /// <summary>
    /// Serializable marks the instance fields for runtime serialization, and the table attribute
    /// binds the class to table CF. The class declares no change-notification interface and its
    /// setters raise no events, so a DataContext that tracks a CF finds changes by comparing it
    /// with the copy it kept when the row was loaded. Its identity inside the DataContext is the
    /// single key member Cd_CF, and the two PrimaryKey helpers at the end expose the same key by
    /// name and by value.
    /// </summary>
    [global::System.Serializable()]
    [global::System.Data.Linq.Mapping.TableAttribute(Name="CF")]
    public class CF {

        /// <summary>
        /// Storage for the primary key column. It is the only value that identifies the row, and
        /// PrimaryKey2 reads it through Cd_CF without any normalization.
        /// </summary>
        private string _Cd_CF;

        /// <summary>
        /// Storage for an XML column. The property returns this reference as it is and compares by
        /// reference, so two XElement objects with equal content still count as different values.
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
        /// Backs a database-generated column, so a value placed here before insert is not sent and
        /// is replaced by the value the database returns.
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
        /// Signed 16-bit storage, so the property can only hold -32768 to 32767; no narrower range
        /// is enforced in this class.
        /// </summary>
        private short _EvtnInfo;

        private string _Fax;

        private string _Fax2;

        /// <summary>
        /// Decimal storage with no range, sign or scale check in the property, so whatever the
        /// caller assigns is kept until submit.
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
        /// Byte storage, so the value is limited to 0 to 255 by its type alone; the property adds
        /// no further check.
        /// </summary>
        private byte _PdPriorita;

        private string _PersDaContattare;

        private string _PersDaContattare2;

        private string _Provvigione;

        private string _Ricarica;

        private bool _Ritenuta;

        /// <summary>
        /// First of three byte fields with identical handling; each holds 0 to 255, and nothing in
        /// this class relates the three to each other.
        /// </summary>
        private byte _SCGiornoFisso1;

        private byte _SCGiornoFisso2;

        private byte _SCGiornoFisso3;

        private string _Sconto;

        private bool _SpeseBolli;

        private bool _SpeseIncasso;

        private string _Telefono;

        private string _Telefono2;

        /// <summary>
        /// Besides its own column, this value is the first half of the composite key of
        /// Ref_CFStato, so the database-generated TipoCF decides which CFStato row that association
        /// matches.
        /// </summary>
        private string _TipoCF;

        private string _TipoDitta;

        private byte _TipoFattura;

        private bool _UE;

        private string _Url;

        /// <summary>
        /// Each EntityRef field holds at most one related object. The constructor leaves them at
        /// their default, so on a newly created CF they hold nothing until a Ref_ setter assigns
        /// one; for a row loaded by a DataContext with deferred loading, the first read of Entity
        /// runs the lookup.
        /// </summary>
        private EntityRef<Agente> _Ref_Agente_1;

        private EntityRef<Agente> _Ref_Agente_2;

        private EntityRef<Aliquota> _Ref_Aliquota;

        private EntityRef<CACda> _Ref_CACda;

        /// <summary>
        /// Holds another row of this same CF table, found through Cd_CF_Fatt, so one CF can
        /// reference a second CF, or itself when the two codes are equal.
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
        /// Unlike the other EntityRef fields, this one backs an association in which the other
        /// table carries the key column, matched on this row's own Cd_CF.
        /// </summary>
        private EntityRef<RAAnagrafe> _Ref_RAAnagrafe;
        /// <summary>
        /// Leaves every field at its default: text storage null, flags false, numbers 0 and each
        /// EntityRef empty. Through the getters, a new CF therefore reads "" for the optional text
        /// members with the null-to-"" rule, and null for Cd_CF, Cd_VL, TipoDitta and the three XML
        /// members.
        /// </summary>
        public CF() {
            return;
        }

        public object[] PrimaryKey2 {
            get {
                // Builds a new one-element array on every read, in the same order as the names in
                // PrimaryKey0, so index 0 of both refers to Cd_CF. Replacing an element of the
                // returned array does not change this object, and on an unsaved CF the element can
                // be null because Cd_CF is not normalized.
                return new object[]{Cd_CF};
            }
        }

        /// <summary>
        /// Primary key member with no normalization: null stays null and trailing spaces are kept,
        /// unlike most text members below. LINQ to SQL uses this value as the object's identity and
        /// refuses, when changes are submitted, a key that was changed on an object it already
        /// tracks, so set it only on new objects.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF", Name="Cd_CF", IsPrimaryKey=true)]
        public string Cd_CF {
            get {
                return this._Cd_CF;
            }
            set  {
                // String != compares by ordinal value, so "c001" and "C001" count as different and
                // the assignment goes ahead, while assigning an equal string is skipped.
                if ((this._Cd_CF != value)) {
                    this._Cd_CF = value;
                }
            }
        }

        /// <summary>
        /// Pass-through for an XML column: null stays null. The != test compares references,
        /// because XElement defines no equality operator, so only assigning the very same instance
        /// is skipped; editing the element in place never passes through this setter.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Attributi", Name="Attributi")]
        public XElement Attributi {
            get {
                return this._Attributi;
            }
            set  {
                if ((this._Attributi != value)) {
                    this._Attributi = value;
                }
            }
        }

        /// <summary>
        /// Optional text with the empty-to-null rule and no trimming. Setting "" or null leaves the
        /// field null, which reads back as "" and is written to the column as NULL; a value such as
        /// "ABC " keeps its trailing space on both paths.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_BicCode", Name="BicCode")]
        public string BicCode {
            get {
                // Only null is replaced. A stored "", for example one loaded from the database, is
                // returned unchanged.
                if ((this._BicCode != null)) {
                    return this._BicCode;
                }
                return string.Empty;
            }
            set  {
                if ((this._BicCode != value)) {
                    // Runs after the change test, so assigning "" while the field is already null
                    // still reaches this branch, because null != "" is true, and simply stores
                    // null again.
                    if (string.IsNullOrEmpty(value)) {
                        this._BicCode = null;
                    }
                    else {
                        this._BicCode = value;
                    }
                }
            }
        }

        /// <summary>
        /// Trimmed optional text: both the read path and the write path strip trailing white space.
        /// Traced through the setter, "20121  " is not empty, so TrimEnd stores "20121"; "   " is
        /// also not empty, so it is trimmed to "" and stored as "", not null, and is written as an
        /// empty string rather than NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CAP", Name="CAP")]
        public string CAP {
            get {
                if ((this._CAP != null)) {
                    // Trimming on read as well as on write matters because rows loaded by the
                    // DataContext go straight into _CAP without passing through the setter, so
                    // padding held in the database would otherwise reach callers.
                    return this._CAP.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                // The test compares the stored, already trimmed text with the untrimmed input.
                // Setting "20121 " over a stored "20121" therefore passes the test and stores
                // "20121" again, with no visible change.
                if ((this._CAP != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._CAP = null;
                    }
                    else {
                        // TrimEnd with a null array removes every trailing white-space character,
                        // including tabs and line breaks. Leading spaces are kept, so "  20121" is
                        // stored exactly as given.
                        this._CAP = value.TrimEnd(null);
                    }
                }
            }
        }

        /// <summary>
        /// Marked as DB-generated, so LINQ to SQL does not send this member on insert and reads the
        /// column back from the database instead. It has no empty-to-null mapping: "" stays "", and
        /// trailing white space is removed on both read and write. A null reads as "".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AbiCab", Name="Cd_AbiCab", IsDbGenerated=true)]
        public string Cd_AbiCab {
            get {
                return this._Cd_AbiCab == null ? string.Empty : this._Cd_AbiCab.TrimEnd(null);
            }
            set  {
                if ((this._Cd_AbiCab != value)) {
                        this._Cd_AbiCab = value == null ? null : value.TrimEnd(null);
                }
            }
        }

        /// <summary>
        /// Code column with the empty-to-null rule and no trimming, the pattern most Cd_ members
        /// below follow. Leading and trailing spaces are both kept, so "A1 " and "A1" are different
        /// codes here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AE_Atecofin", Name="Cd_AE_Atecofin")]
        public string Cd_AE_Atecofin {
            get {
                if ((this._Cd_AE_Atecofin != null)) {
                    return this._Cd_AE_Atecofin;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_AE_Atecofin != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_AE_Atecofin = null;
                    }
                    else {
                        this._Cd_AE_Atecofin = value;
                    }
                }
            }
        }

        /// <summary>
        /// Same rules as Cd_AE_Atecofin. No association in this class uses either code, so they are
        /// kept only as text and nothing here checks them against another table.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_AE_NaturaGiuridica", Name="Cd_AE_NaturaGiuridica")]
        public string Cd_AE_NaturaGiuridica {
            get {
                if ((this._Cd_AE_NaturaGiuridica != null)) {
                    return this._Cd_AE_NaturaGiuridica;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_AE_NaturaGiuridica != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_AE_NaturaGiuridica = null;
                    }
                    else {
                        this._Cd_AE_NaturaGiuridica = value;
                    }
                }
            }
        }

        /// <summary>
        /// Key side of Ref_Agente_1, matched against Cd_Agente of the agent table. Changing this
        /// code does not replace the object already held by _Ref_Agente_1, and assigning
        /// Ref_Agente_1 does not rewrite this code, so keep the two in step when changing either
        /// one.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Agente_1", Name="Cd_Agente_1")]
        public string Cd_Agente_1 {
            get {
                if ((this._Cd_Agente_1 != null)) {
                    return this._Cd_Agente_1;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_Agente_1 != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_Agente_1 = null;
                    }
                    else {
                        this._Cd_Agente_1 = value;
                    }
                }
            }
        }

        /// <summary>
        /// Key side of Ref_Agente_2, which matches the same Cd_Agente column as Ref_Agente_1, so
        /// the two codes may name the same agent or different ones; nothing here compares them.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Agente_2", Name="Cd_Agente_2")]
        public string Cd_Agente_2 {
            get {
                if ((this._Cd_Agente_2 != null)) {
                    return this._Cd_Agente_2;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_Agente_2 != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_Agente_2 = null;
                    }
                    else {
                        this._Cd_Agente_2 = value;
                    }
                }
            }
        }

        /// <summary>
        /// Key side of Ref_Aliquota; the column carries the same name on both tables. An empty
        /// input is stored as null, so the row then names no rate instead of the code "".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Aliquota", Name="Cd_Aliquota")]
        public string Cd_Aliquota {
            get {
                if ((this._Cd_Aliquota != null)) {
                    return this._Cd_Aliquota;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_Aliquota != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_Aliquota = null;
                    }
                    else {
                        this._Cd_Aliquota = value;
                    }
                }
            }
        }

        /// <summary>
        /// Among the Cd_ members only this one and Cd_AbiCab trim trailing white space. Together
        /// with the empty-to-null rule, "X1  " is stored as "X1", while a whitespace-only value is
        /// trimmed to "" and stored as "", not null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CACda", Name="Cd_CACda")]
        public string Cd_CACda {
            get {
                if ((this._Cd_CACda != null)) {
                    // Trimming on read means a padded value loaded from the database is shown
                    // trimmed, while _Cd_CACda itself keeps the padding until a new value is set.
                    return this._Cd_CACda.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_CACda != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_CACda = null;
                    }
                    else {
                        this._Cd_CACda = value.TrimEnd(null);
                    }
                }
            }
        }

        /// <summary>
        /// Key side of the self-association Ref_CF_Fatt: it holds the Cd_CF of another CF row.
        /// Setting "" stores null, so the row then points at no other CF.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CF_Fatt", Name="Cd_CF_Fatt")]
        public string Cd_CF_Fatt {
            get {
                if ((this._Cd_CF_Fatt != null)) {
                    return this._Cd_CF_Fatt;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_CF_Fatt != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_CF_Fatt = null;
                    }
                    else {
                        this._Cd_CF_Fatt = value;
                    }
                }
            }
        }

        /// <summary>
        /// First level of the class codes. Ref_CFClasse1 matches on this code alone, but
        /// Ref_CFClasse2 and Ref_CFClasse3 also use it as the first part of their keys, so changing
        /// it changes which rows all three associations match.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFClasse1", Name="Cd_CFClasse1")]
        public string Cd_CFClasse1 {
            get {
                if ((this._Cd_CFClasse1 != null)) {
                    return this._Cd_CFClasse1;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_CFClasse1 != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_CFClasse1 = null;
                    }
                    else {
                        this._Cd_CFClasse1 = value;
                    }
                }
            }
        }

        /// <summary>
        /// Second-level code, matched only together with Cd_CFClasse1. For example, Cd_CFClasse1
        /// "A" with Cd_CFClasse2 "01" selects the CFClasse2 row keyed ("A","01"), while the same
        /// "01" under Cd_CFClasse1 "B" refers to a different row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFClasse2", Name="Cd_CFClasse2")]
        public string Cd_CFClasse2 {
            get {
                if ((this._Cd_CFClasse2 != null)) {
                    return this._Cd_CFClasse2;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_CFClasse2 != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_CFClasse2 = null;
                    }
                    else {
                        this._Cd_CFClasse2 = value;
                    }
                }
            }
        }

        /// <summary>
        /// Third-level code, matched with both higher class codes as the three-part key of
        /// Ref_CFClasse3; on its own it identifies no row.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFClasse3", Name="Cd_CFClasse3")]
        public string Cd_CFClasse3 {
            get {
                if ((this._Cd_CFClasse3 != null)) {
                    return this._Cd_CFClasse3;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_CFClasse3 != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_CFClasse3 = null;
                    }
                    else {
                        this._Cd_CFClasse3 = value;
                    }
                }
            }
        }

        /// <summary>
        /// Grouping codes use the same three-level layout as the class codes. Ref_CFGruppo1 uses
        /// this code alone, while Ref_CFGruppo2 and Ref_CFGruppo3 put it first in their own keys.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFGruppo1", Name="Cd_CFGruppo1")]
        public string Cd_CFGruppo1 {
            get {
                if ((this._Cd_CFGruppo1 != null)) {
                    return this._Cd_CFGruppo1;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_CFGruppo1 != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_CFGruppo1 = null;
                    }
                    else {
                        this._Cd_CFGruppo1 = value;
                    }
                }
            }
        }

        /// <summary>
        /// Matched as the pair (Cd_CFGruppo1, Cd_CFGruppo2) by Ref_CFGruppo2, and as the first two
        /// parts of the key of Ref_CFGruppo3.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFGruppo2", Name="Cd_CFGruppo2")]
        public string Cd_CFGruppo2 {
            get {
                if ((this._Cd_CFGruppo2 != null)) {
                    return this._Cd_CFGruppo2;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_CFGruppo2 != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_CFGruppo2 = null;
                    }
                    else {
                        this._Cd_CFGruppo2 = value;
                    }
                }
            }
        }

        /// <summary>
        /// Used only inside the three-part key (Cd_CFGruppo1, Cd_CFGruppo2, Cd_CFGruppo3) of
        /// Ref_CFGruppo3.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFGruppo3", Name="Cd_CFGruppo3")]
        public string Cd_CFGruppo3 {
            get {
                if ((this._Cd_CFGruppo3 != null)) {
                    return this._Cd_CFGruppo3;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_CFGruppo3 != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_CFGruppo3 = null;
                    }
                    else {
                        this._Cd_CFGruppo3 = value;
                    }
                }
            }
        }

        /// <summary>
        /// Key side of Ref_CFSettore. The empty-to-null rule means that setting "" removes the link
        /// instead of naming a sector whose code is "".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFSettore", Name="Cd_CFSettore")]
        public string Cd_CFSettore {
            get {
                if ((this._Cd_CFSettore != null)) {
                    return this._Cd_CFSettore;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_CFSettore != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_CFSettore = null;
                    }
                    else {
                        this._Cd_CFSettore = value;
                    }
                }
            }
        }

        /// <summary>
        /// Second part of the key of Ref_CFStato, after TipoCF. On a new object the TipoCF half of
        /// that pair is not sent on insert and comes back from the database, so the status is
        /// looked up with a value this object did not supply.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFStato", Name="Cd_CFStato")]
        public string Cd_CFStato {
            get {
                if ((this._Cd_CFStato != null)) {
                    return this._Cd_CFStato;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_CFStato != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_CFStato = null;
                    }
                    else {
                        this._Cd_CFStato = value;
                    }
                }
            }
        }

        /// <summary>
        /// Key side of Ref_CFZona, matched on a column with the same name, with "" stored as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CFZona", Name="Cd_CFZona")]
        public string Cd_CFZona {
            get {
                if ((this._Cd_CFZona != null)) {
                    return this._Cd_CFZona;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_CFZona != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_CFZona = null;
                    }
                    else {
                        this._Cd_CFZona = value;
                    }
                }
            }
        }

        /// <summary>
        /// First of three codes that point into CGConto: Banca, Mastro and Merce each match the
        /// same Cd_CGConto column, so they may name one account or three different ones.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Banca", Name="Cd_CGConto_Banca")]
        public string Cd_CGConto_Banca {
            get {
                if ((this._Cd_CGConto_Banca != null)) {
                    return this._Cd_CGConto_Banca;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_CGConto_Banca != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_CGConto_Banca = null;
                    }
                    else {
                        this._Cd_CGConto_Banca = value;
                    }
                }
            }
        }

        /// <summary>
        /// Key side of Ref_CGConto_Mastro, matched on Cd_CGConto like the other two account codes.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Mastro", Name="Cd_CGConto_Mastro")]
        public string Cd_CGConto_Mastro {
            get {
                if ((this._Cd_CGConto_Mastro != null)) {
                    return this._Cd_CGConto_Mastro;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_CGConto_Mastro != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_CGConto_Mastro = null;
                    }
                    else {
                        this._Cd_CGConto_Mastro = value;
                    }
                }
            }
        }

        /// <summary>
        /// Key side of Ref_CGConto_Merce, matched on Cd_CGConto; "" is stored as null, which leaves
        /// this link empty.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_CGConto_Merce", Name="Cd_CGConto_Merce")]
        public string Cd_CGConto_Merce {
            get {
                if ((this._Cd_CGConto_Merce != null)) {
                    return this._Cd_CGConto_Merce;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_CGConto_Merce != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_CGConto_Merce = null;
                    }
                    else {
                        this._Cd_CGConto_Merce = value;
                    }
                }
            }
        }

        /// <summary>
        /// Cd_DOPorto, Cd_DOSped and Cd_DOVettore each feed one single-column association whose
        /// other side uses the same column name; all three follow the empty-to-null rule without
        /// trimming.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOPorto", Name="Cd_DOPorto")]
        public string Cd_DOPorto {
            get {
                if ((this._Cd_DOPorto != null)) {
                    return this._Cd_DOPorto;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_DOPorto != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_DOPorto = null;
                    }
                    else {
                        this._Cd_DOPorto = value;
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOSped", Name="Cd_DOSped")]
        public string Cd_DOSped {
            get {
                if ((this._Cd_DOSped != null)) {
                    return this._Cd_DOSped;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_DOSped != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_DOSped = null;
                    }
                    else {
                        this._Cd_DOSped = value;
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_DOVettore", Name="Cd_DOVettore")]
        public string Cd_DOVettore {
            get {
                if ((this._Cd_DOVettore != null)) {
                    return this._Cd_DOVettore;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_DOVettore != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_DOVettore = null;
                    }
                    else {
                        this._Cd_DOVettore = value;
                    }
                }
            }
        }

        /// <summary>
        /// Stored as text only: no association in this class reads this code, so the value is never
        /// checked against another table here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_F24Comune", Name="Cd_F24Comune")]
        public string Cd_F24Comune {
            get {
                if ((this._Cd_F24Comune != null)) {
                    return this._Cd_F24Comune;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_F24Comune != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_F24Comune = null;
                    }
                    else {
                        this._Cd_F24Comune = value;
                    }
                }
            }
        }

        /// <summary>
        /// Key side of Ref_IntraConsegna. Like the two Intra codes that follow, its column name is
        /// the same on both tables, and "" is stored as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_IntraConsegna", Name="Cd_IntraConsegna")]
        public string Cd_IntraConsegna {
            get {
                if ((this._Cd_IntraConsegna != null)) {
                    return this._Cd_IntraConsegna;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_IntraConsegna != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_IntraConsegna = null;
                    }
                    else {
                        this._Cd_IntraConsegna = value;
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_IntraTransazione", Name="Cd_IntraTransazione")]
        public string Cd_IntraTransazione {
            get {
                if ((this._Cd_IntraTransazione != null)) {
                    return this._Cd_IntraTransazione;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_IntraTransazione != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_IntraTransazione = null;
                    }
                    else {
                        this._Cd_IntraTransazione = value;
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_IntraTrasporto", Name="Cd_IntraTrasporto")]
        public string Cd_IntraTrasporto {
            get {
                if ((this._Cd_IntraTrasporto != null)) {
                    return this._Cd_IntraTrasporto;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_IntraTrasporto != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_IntraTrasporto = null;
                    }
                    else {
                        this._Cd_IntraTrasporto = value;
                    }
                }
            }
        }

        /// <summary>
        /// Cd_LS_1 and Cd_LS_2 both match the single Cd_LS column of LS, so two independent LS rows
        /// can be linked; nothing here checks one code against the other.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_LS_1", Name="Cd_LS_1")]
        public string Cd_LS_1 {
            get {
                if ((this._Cd_LS_1 != null)) {
                    return this._Cd_LS_1;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_LS_1 != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_LS_1 = null;
                    }
                    else {
                        this._Cd_LS_1 = value;
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_LS_2", Name="Cd_LS_2")]
        public string Cd_LS_2 {
            get {
                if ((this._Cd_LS_2 != null)) {
                    return this._Cd_LS_2;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_LS_2 != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_LS_2 = null;
                    }
                    else {
                        this._Cd_LS_2 = value;
                    }
                }
            }
        }

        /// <summary>
        /// Used twice: alone as the key of Ref_Nazione, and as the first part of the key of
        /// Ref_Provincia. Setting "" stores null, which also removes the nation half of the
        /// province lookup, so clearing this code affects both associations.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione", Name="Cd_Nazione")]
        public string Cd_Nazione {
            get {
                if ((this._Cd_Nazione != null)) {
                    return this._Cd_Nazione;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_Nazione != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_Nazione = null;
                    }
                    else {
                        this._Cd_Nazione = value;
                    }
                }
            }
        }

        /// <summary>
        /// Destination pair: this code alone keys Ref_Nazione_Destinazione, and together with
        /// Cd_Provincia_Destinazione it keys Ref_Provincia_Destinazione against the (Cd_Nazione,
        /// Cd_Provincia) columns of Provincia.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione_Destinazione", Name="Cd_Nazione_Destinazione")]
        public string Cd_Nazione_Destinazione {
            get {
                if ((this._Cd_Nazione_Destinazione != null)) {
                    return this._Cd_Nazione_Destinazione;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_Nazione_Destinazione != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_Nazione_Destinazione = null;
                    }
                    else {
                        this._Cd_Nazione_Destinazione = value;
                    }
                }
            }
        }

        /// <summary>
        /// Origin pair, built like the destination pair: alone it keys Ref_Nazione_Origine, and
        /// together with Cd_Provincia_Origine it keys Ref_Provincia_Origine.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione_Origine", Name="Cd_Nazione_Origine")]
        public string Cd_Nazione_Origine {
            get {
                if ((this._Cd_Nazione_Origine != null)) {
                    return this._Cd_Nazione_Origine;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_Nazione_Origine != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_Nazione_Origine = null;
                    }
                    else {
                        this._Cd_Nazione_Origine = value;
                    }
                }
            }
        }

        /// <summary>
        /// Keys only Ref_Nazione_Provenienza; unlike the destination and origin nations, it has no
        /// province code paired with it in this class.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Nazione_Provenienza", Name="Cd_Nazione_Provenienza")]
        public string Cd_Nazione_Provenienza {
            get {
                if ((this._Cd_Nazione_Provenienza != null)) {
                    return this._Cd_Nazione_Provenienza;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_Nazione_Provenienza != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_Nazione_Provenienza = null;
                    }
                    else {
                        this._Cd_Nazione_Provenienza = value;
                    }
                }
            }
        }

        /// <summary>
        /// Database-generated text with the empty-to-null rule and no trimming. On insert its value
        /// is left to the database and read back afterwards, and no association here uses it.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_NazioneProvincia", Name="Cd_NazioneProvincia", IsDbGenerated=true)]
        public string Cd_NazioneProvincia {
            get {
                if ((this._Cd_NazioneProvincia != null)) {
                    return this._Cd_NazioneProvincia;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_NazioneProvincia != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_NazioneProvincia = null;
                    }
                    else {
                        this._Cd_NazioneProvincia = value;
                    }
                }
            }
        }

        /// <summary>
        /// Key side of Ref_PG, with the same column name on the other table and the empty-to-null
        /// rule.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_PG", Name="Cd_PG")]
        public string Cd_PG {
            get {
                if ((this._Cd_PG != null)) {
                    return this._Cd_PG;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_PG != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_PG = null;
                    }
                    else {
                        this._Cd_PG = value;
                    }
                }
            }
        }

        /// <summary>
        /// A province code alone does not identify a row: Ref_Provincia matches (Cd_Nazione,
        /// Cd_Provincia). For example, nation "IT" with province "MI" finds the row keyed
        /// ("IT","MI"), while the same "MI" with another nation finds a different row or none.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Provincia", Name="Cd_Provincia")]
        public string Cd_Provincia {
            get {
                if ((this._Cd_Provincia != null)) {
                    return this._Cd_Provincia;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_Provincia != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_Provincia = null;
                    }
                    else {
                        this._Cd_Provincia = value;
                    }
                }
            }
        }

        /// <summary>
        /// Second half of the destination province key. It is read together with
        /// Cd_Nazione_Destinazione, not with Cd_Nazione, so the two province codes can belong to
        /// different nations.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Provincia_Destinazione", Name="Cd_Provincia_Destinazione")]
        public string Cd_Provincia_Destinazione {
            get {
                if ((this._Cd_Provincia_Destinazione != null)) {
                    return this._Cd_Provincia_Destinazione;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_Provincia_Destinazione != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_Provincia_Destinazione = null;
                    }
                    else {
                        this._Cd_Provincia_Destinazione = value;
                    }
                }
            }
        }

        /// <summary>
        /// Second half of the origin province key, paired with Cd_Nazione_Origine for
        /// Ref_Provincia_Origine.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_Provincia_Origine", Name="Cd_Provincia_Origine")]
        public string Cd_Provincia_Origine {
            get {
                if ((this._Cd_Provincia_Origine != null)) {
                    return this._Cd_Provincia_Origine;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_Provincia_Origine != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_Provincia_Origine = null;
                    }
                    else {
                        this._Cd_Provincia_Origine = value;
                    }
                }
            }
        }

        /// <summary>
        /// Key side of Ref_SL, stored untrimmed with "" turned into null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_SL", Name="Cd_SL")]
        public string Cd_SL {
            get {
                if ((this._Cd_SL != null)) {
                    return this._Cd_SL;
                }
                return string.Empty;
            }
            set  {
                if ((this._Cd_SL != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cd_SL = null;
                    }
                    else {
                        this._Cd_SL = value;
                    }
                }
            }
        }

        /// <summary>
        /// Pass-through code with no normalization: null stays null and "" stays "", unlike the
        /// other code members.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cd_VL", Name="Cd_VL")]
        public string Cd_VL {
            get {
                // Returns the field as it is, so this getter can yield null. Callers that compare
                // the value with "" must also handle null.
                return this._Cd_VL;
            }
            set  {
                if ((this._Cd_VL != value)) {
                    this._Cd_VL = value;
                }
            }
        }

        /// <summary>
        /// Trimmed optional text, handled like CAP: trailing white space is removed on read and
        /// write, "" or null is stored as null, and a whitespace-only value is stored as "".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cellulare", Name="Cellulare")]
        public string Cellulare {
            get {
                if ((this._Cellulare != null)) {
                    return this._Cellulare.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Cellulare != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cellulare = null;
                    }
                    else {
                        this._Cellulare = value.TrimEnd(null);
                    }
                }
            }
        }

        /// <summary>
        /// Same handling as Cellulare: trailing padding removed both ways, and empty input stored
        /// as null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cellulare2", Name="Cellulare2")]
        public string Cellulare2 {
            get {
                if ((this._Cellulare2 != null)) {
                    return this._Cellulare2.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Cellulare2 != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Cellulare2 = null;
                    }
                    else {
                        this._Cellulare2 = value.TrimEnd(null);
                    }
                }
            }
        }

        /// <summary>
        /// Database-generated flag. LINQ to SQL leaves it out of inserts and reads it back, so
        /// setting it on a new object does not decide the saved value; Fornitore and UE are mapped
        /// the same way.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Cliente", Name="Cliente", IsDbGenerated=true)]
        public bool Cliente {
            get {
                return this._Cliente;
            }
            set  {
                if ((this._Cliente != value)) {
                    this._Cliente = value;
                }
            }
        }

        /// <summary>
        /// Trimmed optional text with no format or length check. For example, "ABC123 " is stored
        /// as "ABC123", and "" clears the column to NULL.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_CodiceFiscale", Name="CodiceFiscale")]
        public string CodiceFiscale {
            get {
                if ((this._CodiceFiscale != null)) {
                    return this._CodiceFiscale.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._CodiceFiscale != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._CodiceFiscale = null;
                    }
                    else {
                        this._CodiceFiscale = value.TrimEnd(null);
                    }
                }
            }
        }

        /// <summary>
        /// Plain bool column. The false default of a new object is what gets inserted unless a
        /// caller sets it, and the change test only skips assigning an equal value.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Condominio", Name="Condominio")]
        public bool Condominio {
            get {
                return this._Condominio;
            }
            set  {
                if ((this._Condominio != value)) {
                    this._Condominio = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ConsumatoreFinale", Name="ConsumatoreFinale")]
        public bool ConsumatoreFinale {
            get {
                return this._ConsumatoreFinale;
            }
            set  {
                if ((this._ConsumatoreFinale != value)) {
                    this._ConsumatoreFinale = value;
                }
            }
        }

        /// <summary>
        /// Database-generated and trimmed, but without the empty-to-null rule, so "" is kept as "".
        /// Because the column is generated, a value set here is not sent on insert and is replaced
        /// by the value read back.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_ContoCorrente", Name="ContoCorrente", IsDbGenerated=true)]
        public string ContoCorrente {
            get {
                return this._ContoCorrente.TrimEnd(null);
            }
            set  {
                if ((this._ContoCorrente != value)) {
                        this._ContoCorrente = value.TrimEnd(null);
                }
            }
        }

        /// <summary>
        /// Trimmed text with no empty-to-null rule, so "" is kept and written as an empty string. A
        /// padded value such as "Name  " is stored as "Name".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Descrizione", Name="Descrizione")]
        public string Descrizione {
            get {
                return this._Descrizione.TrimEnd(null);
            }
            set  {
                if ((this._Descrizione != value)) {
                        this._Descrizione = value.TrimEnd(null);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Elenchi", Name="Elenchi")]
        public bool Elenchi {
            get {
                return this._Elenchi;
            }
            set  {
                if ((this._Elenchi != value)) {
                    this._Elenchi = value;
                }
            }
        }

        /// <summary>
        /// Trimmed optional text; the four Email members that follow use the same rules. The setter
        /// does no format check, so any text is accepted.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email", Name="Email")]
        public string Email {
            get {
                if ((this._Email != null)) {
                    return this._Email.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Email != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Email = null;
                    }
                    else {
                        this._Email = value.TrimEnd(null);
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email_Amministrazione", Name="Email_Amministrazione")]
        public string Email_Amministrazione {
            get {
                if ((this._Email_Amministrazione != null)) {
                    return this._Email_Amministrazione.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Email_Amministrazione != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Email_Amministrazione = null;
                    }
                    else {
                        this._Email_Amministrazione = value.TrimEnd(null);
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email_UffAcquisti", Name="Email_UffAcquisti")]
        public string Email_UffAcquisti {
            get {
                if ((this._Email_UffAcquisti != null)) {
                    return this._Email_UffAcquisti.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Email_UffAcquisti != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Email_UffAcquisti = null;
                    }
                    else {
                        this._Email_UffAcquisti = value.TrimEnd(null);
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Email_UffVendite", Name="Email_UffVendite")]
        public string Email_UffVendite {
            get {
                if ((this._Email_UffVendite != null)) {
                    return this._Email_UffVendite.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Email_UffVendite != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Email_UffVendite = null;
                    }
                    else {
                        this._Email_UffVendite = value.TrimEnd(null);
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EmailPEC", Name="EmailPEC")]
        public string EmailPEC {
            get {
                if ((this._EmailPEC != null)) {
                    return this._EmailPEC.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._EmailPEC != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._EmailPEC = null;
                    }
                    else {
                        this._EmailPEC = value.TrimEnd(null);
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EntePubblico", Name="EntePubblico")]
        public bool EntePubblico {
            get {
                return this._EntePubblico;
            }
            set  {
                if ((this._EntePubblico != value)) {
                    this._EntePubblico = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EsclusoOver3000", Name="EsclusoOver3000")]
        public bool EsclusoOver3000 {
            get {
                return this._EsclusoOver3000;
            }
            set  {
                if ((this._EsclusoOver3000 != value)) {
                    this._EsclusoOver3000 = value;
                }
            }
        }

        /// <summary>
        /// Signed 16-bit value passed through unchanged; the change test only skips equal values.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_EvtnInfo", Name="EvtnInfo")]
        public short EvtnInfo {
            get {
                return this._EvtnInfo;
            }
            set  {
                if ((this._EvtnInfo != value)) {
                    this._EvtnInfo = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax", Name="Fax")]
        public string Fax {
            get {
                if ((this._Fax != null)) {
                    return this._Fax.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Fax != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Fax = null;
                    }
                    else {
                        this._Fax = value.TrimEnd(null);
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fax2", Name="Fax2")]
        public string Fax2 {
            get {
                if ((this._Fax2 != null)) {
                    return this._Fax2.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Fax2 != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Fax2 = null;
                    }
                    else {
                        this._Fax2 = value.TrimEnd(null);
                    }
                }
            }
        }

        /// <summary>
        /// Decimal passed through unchanged, with no rounding or sign check in the property.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fido", Name="Fido")]
        public decimal Fido {
            get {
                return this._Fido;
            }
            set  {
                if ((this._Fido != value)) {
                    this._Fido = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Fornitore", Name="Fornitore", IsDbGenerated=true)]
        public bool Fornitore {
            get {
                return this._Fornitore;
            }
            set  {
                if ((this._Fornitore != value)) {
                    this._Fornitore = value;
                }
            }
        }

        /// <summary>
        /// XML column handled like Attributi: null stays null, and only a different instance passes
        /// the change test.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_HistoryData", Name="HistoryData")]
        public XElement HistoryData {
            get {
                return this._HistoryData;
            }
            set  {
                if ((this._HistoryData != value)) {
                    this._HistoryData = value;
                }
            }
        }

        /// <summary>
        /// Trimmed optional text. Only trailing padding is removed; leading spaces and spaces
        /// inside the value are kept.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Iban", Name="Iban")]
        public string Iban {
            get {
                if ((this._Iban != null)) {
                    return this._Iban.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Iban != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Iban = null;
                    }
                    else {
                        this._Iban = value.TrimEnd(null);
                    }
                }
            }
        }

        /// <summary>
        /// Non-nullable short key of Ref_Lingua. Because a short cannot be null, this member always
        /// holds a number for that association to match, unlike the text codes, where null means no
        /// link.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Id_Lingua", Name="Id_Lingua")]
        public short Id_Lingua {
            get {
                return this._Id_Lingua;
            }
            set  {
                if ((this._Id_Lingua != value)) {
                    this._Id_Lingua = value;
                }
            }
        }

        /// <summary>
        /// Trimmed optional text with the same rules as CAP.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Indirizzo", Name="Indirizzo")]
        public string Indirizzo {
            get {
                if ((this._Indirizzo != null)) {
                    return this._Indirizzo.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Indirizzo != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Indirizzo = null;
                    }
                    else {
                        this._Indirizzo = value.TrimEnd(null);
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_IvaSospesa", Name="IvaSospesa")]
        public bool IvaSospesa {
            get {
                return this._IvaSospesa;
            }
            set  {
                if ((this._IvaSospesa != value)) {
                    this._IvaSospesa = value;
                }
            }
        }

        /// <summary>
        /// Trimmed optional text with the same rules as CAP; a whitespace-only input is kept as "".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Localita", Name="Localita")]
        public string Localita {
            get {
                if ((this._Localita != null)) {
                    return this._Localita.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Localita != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Localita = null;
                    }
                    else {
                        this._Localita = value.TrimEnd(null);
                    }
                }
            }
        }

        /// <summary>
        /// Trimmed optional text. TrimEnd also removes trailing line breaks, so a note that ends in
        /// a newline loses it when it is set or read.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Note_CF", Name="Note_CF")]
        public string Note_CF {
            get {
                if ((this._Note_CF != null)) {
                    return this._Note_CF.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Note_CF != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Note_CF = null;
                    }
                    else {
                        this._Note_CF = value.TrimEnd(null);
                    }
                }
            }
        }

        /// <summary>
        /// XML column with the same reference-based handling as Attributi and HistoryData.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NoteXML", Name="NoteXML")]
        public XElement NoteXML {
            get {
                return this._NoteXML;
            }
            set  {
                if ((this._NoteXML != value)) {
                    this._NoteXML = value;
                }
            }
        }

        /// <summary>
        /// Trimmed optional text with no format check.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_NRea", Name="NRea")]
        public string NRea {
            get {
                if ((this._NRea != null)) {
                    return this._NRea.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._NRea != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._NRea = null;
                    }
                    else {
                        this._NRea = value.TrimEnd(null);
                    }
                }
            }
        }

        /// <summary>
        /// Plain bool column. Nothing in this class reads it, so it affects no getter or
        /// association here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Obsoleto", Name="Obsoleto")]
        public bool Obsoleto {
            get {
                return this._Obsoleto;
            }
            set  {
                if ((this._Obsoleto != value)) {
                    this._Obsoleto = value;
                }
            }
        }

        /// <summary>
        /// Trimmed optional text with no format check. "" is stored as null, and "  " is stored as
        /// "".
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PartitaIva", Name="PartitaIva")]
        public string PartitaIva {
            get {
                if ((this._PartitaIva != null)) {
                    return this._PartitaIva.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._PartitaIva != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._PartitaIva = null;
                    }
                    else {
                        this._PartitaIva = value.TrimEnd(null);
                    }
                }
            }
        }

        /// <summary>
        /// Plain bool column. The Pd flags that follow are likewise stored exactly as given, with
        /// no rule in this class linking one to another.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdAbilita", Name="PdAbilita")]
        public bool PdAbilita {
            get {
                return this._PdAbilita;
            }
            set  {
                if ((this._PdAbilita != value)) {
                    this._PdAbilita = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdBrk4Agente_1", Name="PdBrk4Agente_1")]
        public bool PdBrk4Agente_1 {
            get {
                return this._PdBrk4Agente_1;
            }
            set  {
                if ((this._PdBrk4Agente_1 != value)) {
                    this._PdBrk4Agente_1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdBrk4Agente_2", Name="PdBrk4Agente_2")]
        public bool PdBrk4Agente_2 {
            get {
                return this._PdBrk4Agente_2;
            }
            set  {
                if ((this._PdBrk4Agente_2 != value)) {
                    this._PdBrk4Agente_2 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdBrk4ClienteFornitore", Name="PdBrk4ClienteFornitore")]
        public bool PdBrk4ClienteFornitore {
            get {
                return this._PdBrk4ClienteFornitore;
            }
            set  {
                if ((this._PdBrk4ClienteFornitore != value)) {
                    this._PdBrk4ClienteFornitore = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdBrk4DestinazioneDiversa", Name="PdBrk4DestinazioneDiversa")]
        public bool PdBrk4DestinazioneDiversa {
            get {
                return this._PdBrk4DestinazioneDiversa;
            }
            set  {
                if ((this._PdBrk4DestinazioneDiversa != value)) {
                    this._PdBrk4DestinazioneDiversa = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdBrk4DocumentoPrelevato", Name="PdBrk4DocumentoPrelevato")]
        public bool PdBrk4DocumentoPrelevato {
            get {
                return this._PdBrk4DocumentoPrelevato;
            }
            set  {
                if ((this._PdBrk4DocumentoPrelevato != value)) {
                    this._PdBrk4DocumentoPrelevato = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdBrk4Pagamento", Name="PdBrk4Pagamento")]
        public bool PdBrk4Pagamento {
            get {
                return this._PdBrk4Pagamento;
            }
            set  {
                if ((this._PdBrk4Pagamento != value)) {
                    this._PdBrk4Pagamento = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdBrk4SedeAmministrativa", Name="PdBrk4SedeAmministrativa")]
        public bool PdBrk4SedeAmministrativa {
            get {
                return this._PdBrk4SedeAmministrativa;
            }
            set  {
                if ((this._PdBrk4SedeAmministrativa != value)) {
                    this._PdBrk4SedeAmministrativa = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdBrk4Zona", Name="PdBrk4Zona")]
        public bool PdBrk4Zona {
            get {
                return this._PdBrk4Zona;
            }
            set  {
                if ((this._PdBrk4Zona != value)) {
                    this._PdBrk4Zona = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdInt4ClienteFatturazione", Name="PdInt4ClienteFatturazione")]
        public bool PdInt4ClienteFatturazione {
            get {
                return this._PdInt4ClienteFatturazione;
            }
            set  {
                if ((this._PdInt4ClienteFatturazione != value)) {
                    this._PdInt4ClienteFatturazione = value;
                }
            }
        }

        /// <summary>
        /// Byte column passed through unchanged, limited to 0 to 255 by its type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PdPriorita", Name="PdPriorita")]
        public byte PdPriorita {
            get {
                return this._PdPriorita;
            }
            set  {
                if ((this._PdPriorita != value)) {
                    this._PdPriorita = value;
                }
            }
        }

        /// <summary>
        /// Trimmed optional text, like the other contact fields.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersDaContattare", Name="PersDaContattare")]
        public string PersDaContattare {
            get {
                if ((this._PersDaContattare != null)) {
                    return this._PersDaContattare.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._PersDaContattare != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._PersDaContattare = null;
                    }
                    else {
                        this._PersDaContattare = value.TrimEnd(null);
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_PersDaContattare2", Name="PersDaContattare2")]
        public string PersDaContattare2 {
            get {
                if ((this._PersDaContattare2 != null)) {
                    return this._PersDaContattare2.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._PersDaContattare2 != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._PersDaContattare2 = null;
                    }
                    else {
                        this._PersDaContattare2 = value.TrimEnd(null);
                    }
                }
            }
        }

        /// <summary>
        /// Trimmed text without the empty-to-null rule, like Descrizione; Ricarica and Sconto
        /// follow the same pattern. The value is kept as text and is not parsed as a number here.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Provvigione", Name="Provvigione")]
        public string Provvigione {
            get {
                return this._Provvigione.TrimEnd(null);
            }
            set  {
                if ((this._Provvigione != value)) {
                        this._Provvigione = value.TrimEnd(null);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ricarica", Name="Ricarica")]
        public string Ricarica {
            get {
                return this._Ricarica.TrimEnd(null);
            }
            set  {
                if ((this._Ricarica != value)) {
                        this._Ricarica = value.TrimEnd(null);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Ritenuta", Name="Ritenuta")]
        public bool Ritenuta {
            get {
                return this._Ritenuta;
            }
            set  {
                if ((this._Ritenuta != value)) {
                    this._Ritenuta = value;
                }
            }
        }

        /// <summary>
        /// The three SCGiornoFisso bytes are stored independently. Nothing here orders them or
        /// checks them against each other beyond the 0 to 255 range of the type.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SCGiornoFisso1", Name="SCGiornoFisso1")]
        public byte SCGiornoFisso1 {
            get {
                return this._SCGiornoFisso1;
            }
            set  {
                if ((this._SCGiornoFisso1 != value)) {
                    this._SCGiornoFisso1 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SCGiornoFisso2", Name="SCGiornoFisso2")]
        public byte SCGiornoFisso2 {
            get {
                return this._SCGiornoFisso2;
            }
            set  {
                if ((this._SCGiornoFisso2 != value)) {
                    this._SCGiornoFisso2 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SCGiornoFisso3", Name="SCGiornoFisso3")]
        public byte SCGiornoFisso3 {
            get {
                return this._SCGiornoFisso3;
            }
            set  {
                if ((this._SCGiornoFisso3 != value)) {
                    this._SCGiornoFisso3 = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Sconto", Name="Sconto")]
        public string Sconto {
            get {
                return this._Sconto.TrimEnd(null);
            }
            set  {
                if ((this._Sconto != value)) {
                        this._Sconto = value.TrimEnd(null);
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpeseBolli", Name="SpeseBolli")]
        public bool SpeseBolli {
            get {
                return this._SpeseBolli;
            }
            set  {
                if ((this._SpeseBolli != value)) {
                    this._SpeseBolli = value;
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_SpeseIncasso", Name="SpeseIncasso")]
        public bool SpeseIncasso {
            get {
                return this._SpeseIncasso;
            }
            set  {
                if ((this._SpeseIncasso != value)) {
                    this._SpeseIncasso = value;
                }
            }
        }

        /// <summary>
        /// Trimmed optional text with the same rules as CAP.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono", Name="Telefono")]
        public string Telefono {
            get {
                if ((this._Telefono != null)) {
                    return this._Telefono.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Telefono != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Telefono = null;
                    }
                    else {
                        this._Telefono = value.TrimEnd(null);
                    }
                }
            }
        }

        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Telefono2", Name="Telefono2")]
        public string Telefono2 {
            get {
                if ((this._Telefono2 != null)) {
                    return this._Telefono2.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Telefono2 != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Telefono2 = null;
                    }
                    else {
                        this._Telefono2 = value.TrimEnd(null);
                    }
                }
            }
        }

        /// <summary>
        /// Database-generated text with the empty-to-null rule and no trimming. It is also the
        /// first half of the key of Ref_CFStato, so a value set here before insert is not sent, and
        /// the status lookup uses the value the database returns.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoCF", Name="TipoCF", IsDbGenerated=true)]
        public string TipoCF {
            get {
                if ((this._TipoCF != null)) {
                    return this._TipoCF;
                }
                return string.Empty;
            }
            set  {
                if ((this._TipoCF != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._TipoCF = null;
                    }
                    else {
                        this._TipoCF = value;
                    }
                }
            }
        }

        /// <summary>
        /// Pass-through text like Cd_VL: null and "" are kept as given, and the getter may return
        /// null.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoDitta", Name="TipoDitta")]
        public string TipoDitta {
            get {
                return this._TipoDitta;
            }
            set  {
                if ((this._TipoDitta != value)) {
                    this._TipoDitta = value;
                }
            }
        }

        /// <summary>
        /// Byte column passed through unchanged, 0 to 255.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_TipoFattura", Name="TipoFattura")]
        public byte TipoFattura {
            get {
                return this._TipoFattura;
            }
            set  {
                if ((this._TipoFattura != value)) {
                    this._TipoFattura = value;
                }
            }
        }

        /// <summary>
        /// Database-generated flag, handled like Cliente and Fornitore: left out of inserts and
        /// read back afterwards.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_UE", Name="UE", IsDbGenerated=true)]
        public bool UE {
            get {
                return this._UE;
            }
            set  {
                if ((this._UE != value)) {
                    this._UE = value;
                }
            }
        }

        /// <summary>
        /// Trimmed optional text; the setter does no format check on the address.
        /// </summary>
        [global::System.Data.Linq.Mapping.ColumnAttribute(Storage="_Url", Name="Url")]
        public string Url {
            get {
                if ((this._Url != null)) {
                    return this._Url.TrimEnd(null);
                }
                return string.Empty;
            }
            set  {
                if ((this._Url != value)) {
                    if (string.IsNullOrEmpty(value)) {
                        this._Url = null;
                    }
                    else {
                        this._Url = value.TrimEnd(null);
                    }
                }
            }
        }

        /// <summary>
        /// Association from Cd_Agente_1 to the agent row with the same Cd_Agente. The getter
        /// returns whatever the EntityRef holds, loading it on first read when the DataContext
        /// supplied a deferred source.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Agente_1", Storage="_Ref_Agente_1", ThisKey="Cd_Agente_1", OtherKey="Cd_Agente", IsForeignKey=true)]
        public Agente Ref_Agente_1 {
            get {
                return this._Ref_Agente_1.Entity;
            }
            set  {
                // Replaces only the held object. It does not copy the agent's Cd_Agente into
                // Cd_Agente_1, and Agente is not told about this CF.
                this._Ref_Agente_1.Entity = value;
            }
        }

        /// <summary>
        /// Second agent association, which reads Cd_Agente_2 on this side against the same
        /// Cd_Agente column as Ref_Agente_1.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Agente_2", Storage="_Ref_Agente_2", ThisKey="Cd_Agente_2", OtherKey="Cd_Agente", IsForeignKey=true)]
        public Agente Ref_Agente_2 {
            get {
                return this._Ref_Agente_2.Entity;
            }
            set  {
                this._Ref_Agente_2.Entity = value;
            }
        }

        /// <summary>
        /// Single-column association on Cd_Aliquota; as with every Ref_ setter here, assigning an
        /// object does not update the key member.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Aliquota", Storage="_Ref_Aliquota", ThisKey="Cd_Aliquota", OtherKey="Cd_Aliquota", IsForeignKey=true)]
        public Aliquota Ref_Aliquota {
            get {
                return this._Ref_Aliquota.Entity;
            }
            set  {
                this._Ref_Aliquota.Entity = value;
            }
        }

        /// <summary>
        /// Single-column association on Cd_CACda, the code member that trims trailing white space.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CACda", Storage="_Ref_CACda", ThisKey="Cd_CACda", OtherKey="Cd_CACda", IsForeignKey=true)]
        public CACda Ref_CACda {
            get {
                return this._Ref_CACda.Entity;
            }
            set  {
                this._Ref_CACda.Entity = value;
            }
        }

        /// <summary>
        /// Self-association on the CF table: the related object is another CF whose Cd_CF equals
        /// this row's Cd_CF_Fatt. That CF has its own Ref_CF_Fatt, so reading one level can lead to
        /// further CF rows.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CF_Fatt", Storage="_Ref_CF_Fatt", ThisKey="Cd_CF_Fatt", OtherKey="Cd_CF", IsForeignKey=true)]
        public CF Ref_CF_Fatt {
            get {
                return this._Ref_CF_Fatt.Entity;
            }
            set  {
                this._Ref_CF_Fatt.Entity = value;
            }
        }

        /// <summary>
        /// Level-one class association, one column on each side.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFClasse1", Storage="_Ref_CFClasse1", ThisKey="Cd_CFClasse1", OtherKey="Cd_CFClasse1", IsForeignKey=true)]
        public CFClasse1 Ref_CFClasse1 {
            get {
                return this._Ref_CFClasse1.Entity;
            }
            set  {
                this._Ref_CFClasse1.Entity = value;
            }
        }

        /// <summary>
        /// Two-column key: ThisKey and OtherKey list the members in the same order, so Cd_CFClasse1
        /// pairs with Cd_CFClasse1 and Cd_CFClasse2 with Cd_CFClasse2. Reordering either list would
        /// pair the wrong columns.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFClasse2", Storage="_Ref_CFClasse2", ThisKey="Cd_CFClasse1,Cd_CFClasse2", OtherKey="Cd_CFClasse1,Cd_CFClasse2", IsForeignKey=true)]
        public CFClasse2 Ref_CFClasse2 {
            get {
                return this._Ref_CFClasse2.Entity;
            }
            set  {
                this._Ref_CFClasse2.Entity = value;
            }
        }

        /// <summary>
        /// Three-column key built from all class levels; a CFClasse3 row matches only when all
        /// three codes match.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFClasse3", Storage="_Ref_CFClasse3", ThisKey="Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3", OtherKey="Cd_CFClasse1,Cd_CFClasse2,Cd_CFClasse3", IsForeignKey=true)]
        public CFClasse3 Ref_CFClasse3 {
            get {
                return this._Ref_CFClasse3.Entity;
            }
            set  {
                this._Ref_CFClasse3.Entity = value;
            }
        }

        /// <summary>
        /// Level-one grouping association, one column on each side.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFGruppo1", Storage="_Ref_CFGruppo1", ThisKey="Cd_CFGruppo1", OtherKey="Cd_CFGruppo1", IsForeignKey=true)]
        public CFGruppo1 Ref_CFGruppo1 {
            get {
                return this._Ref_CFGruppo1.Entity;
            }
            set  {
                this._Ref_CFGruppo1.Entity = value;
            }
        }

        /// <summary>
        /// Two-column key (Cd_CFGruppo1, Cd_CFGruppo2), paired by position in ThisKey and OtherKey.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFGruppo2", Storage="_Ref_CFGruppo2", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2", IsForeignKey=true)]
        public CFGruppo2 Ref_CFGruppo2 {
            get {
                return this._Ref_CFGruppo2.Entity;
            }
            set  {
                this._Ref_CFGruppo2.Entity = value;
            }
        }

        /// <summary>
        /// Three-column key over all grouping levels; every part must match.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFGruppo3", Storage="_Ref_CFGruppo3", ThisKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", OtherKey="Cd_CFGruppo1,Cd_CFGruppo2,Cd_CFGruppo3", IsForeignKey=true)]
        public CFGruppo3 Ref_CFGruppo3 {
            get {
                return this._Ref_CFGruppo3.Entity;
            }
            set  {
                this._Ref_CFGruppo3.Entity = value;
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFSettore", Storage="_Ref_CFSettore", ThisKey="Cd_CFSettore", OtherKey="Cd_CFSettore", IsForeignKey=true)]
        public CFSettore Ref_CFSettore {
            get {
                return this._Ref_CFSettore.Entity;
            }
            set  {
                this._Ref_CFSettore.Entity = value;
            }
        }

        /// <summary>
        /// Two-column key whose first member is the database-generated TipoCF, so this association
        /// depends on a value that this object does not send on insert.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFStato", Storage="_Ref_CFStato", ThisKey="TipoCF,Cd_CFStato", OtherKey="TipoCF,Cd_CFStato", IsForeignKey=true)]
        public CFStato Ref_CFStato {
            get {
                return this._Ref_CFStato.Entity;
            }
            set  {
                this._Ref_CFStato.Entity = value;
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CFZona", Storage="_Ref_CFZona", ThisKey="Cd_CFZona", OtherKey="Cd_CFZona", IsForeignKey=true)]
        public CFZona Ref_CFZona {
            get {
                return this._Ref_CFZona.Entity;
            }
            set  {
                this._Ref_CFZona.Entity = value;
            }
        }

        /// <summary>
        /// The three associations into CGConto differ only in which local code they read; all of
        /// them match Cd_CGConto on the other side.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CGConto_Banca", Storage="_Ref_CGConto_Banca", ThisKey="Cd_CGConto_Banca", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_Banca {
            get {
                return this._Ref_CGConto_Banca.Entity;
            }
            set  {
                this._Ref_CGConto_Banca.Entity = value;
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CGConto_Mastro", Storage="_Ref_CGConto_Mastro", ThisKey="Cd_CGConto_Mastro", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_Mastro {
            get {
                return this._Ref_CGConto_Mastro.Entity;
            }
            set  {
                this._Ref_CGConto_Mastro.Entity = value;
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_CGConto_Merce", Storage="_Ref_CGConto_Merce", ThisKey="Cd_CGConto_Merce", OtherKey="Cd_CGConto", IsForeignKey=true)]
        public CGConto Ref_CGConto_Merce {
            get {
                return this._Ref_CGConto_Merce.Entity;
            }
            set  {
                this._Ref_CGConto_Merce.Entity = value;
            }
        }

        /// <summary>
        /// Single-column association on Cd_DOPorto; the held object and the key member are set
        /// independently.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_DOPorto", Storage="_Ref_DOPorto", ThisKey="Cd_DOPorto", OtherKey="Cd_DOPorto", IsForeignKey=true)]
        public DOPorto Ref_DOPorto {
            get {
                return this._Ref_DOPorto.Entity;
            }
            set  {
                this._Ref_DOPorto.Entity = value;
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_DOSped", Storage="_Ref_DOSped", ThisKey="Cd_DOSped", OtherKey="Cd_DOSped", IsForeignKey=true)]
        public DOSped Ref_DOSped {
            get {
                return this._Ref_DOSped.Entity;
            }
            set  {
                this._Ref_DOSped.Entity = value;
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_DOVettore", Storage="_Ref_DOVettore", ThisKey="Cd_DOVettore", OtherKey="Cd_DOVettore", IsForeignKey=true)]
        public DOVettore Ref_DOVettore {
            get {
                return this._Ref_DOVettore.Entity;
            }
            set  {
                this._Ref_DOVettore.Entity = value;
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_INTRAConsegna", Storage="_Ref_IntraConsegna", ThisKey="Cd_IntraConsegna", OtherKey="Cd_IntraConsegna", IsForeignKey=true)]
        public IntraConsegna Ref_IntraConsegna {
            get {
                return this._Ref_IntraConsegna.Entity;
            }
            set  {
                this._Ref_IntraConsegna.Entity = value;
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_INTRATransazione", Storage="_Ref_IntraTransazione", ThisKey="Cd_IntraTransazione", OtherKey="Cd_IntraTransazione", IsForeignKey=true)]
        public IntraTransazione Ref_IntraTransazione {
            get {
                return this._Ref_IntraTransazione.Entity;
            }
            set  {
                this._Ref_IntraTransazione.Entity = value;
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_INTRATrasporto", Storage="_Ref_IntraTrasporto", ThisKey="Cd_IntraTrasporto", OtherKey="Cd_IntraTrasporto", IsForeignKey=true)]
        public IntraTrasporto Ref_IntraTrasporto {
            get {
                return this._Ref_IntraTrasporto.Entity;
            }
            set  {
                this._Ref_IntraTrasporto.Entity = value;
            }
        }

        /// <summary>
        /// Keyed on the short Id_Lingua instead of a text code, so the local side never holds null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Lingua", Storage="_Ref_Lingua", ThisKey="Id_Lingua", OtherKey="Id_Lingua", IsForeignKey=true)]
        public Lingua Ref_Lingua {
            get {
                return this._Ref_Lingua.Entity;
            }
            set  {
                this._Ref_Lingua.Entity = value;
            }
        }

        /// <summary>
        /// Matches Cd_LS_1 against LS.Cd_LS; Ref_LS_2 uses the same remote column with Cd_LS_2.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_LS_1", Storage="_Ref_LS_1", ThisKey="Cd_LS_1", OtherKey="Cd_LS", IsForeignKey=true)]
        public LS Ref_LS_1 {
            get {
                return this._Ref_LS_1.Entity;
            }
            set  {
                this._Ref_LS_1.Entity = value;
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_LS_2", Storage="_Ref_LS_2", ThisKey="Cd_LS_2", OtherKey="Cd_LS", IsForeignKey=true)]
        public LS Ref_LS_2 {
            get {
                return this._Ref_LS_2.Entity;
            }
            set  {
                this._Ref_LS_2.Entity = value;
            }
        }

        /// <summary>
        /// Single-column nation association; the same Cd_Nazione also feeds Ref_Provincia.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Nazione", Storage="_Ref_Nazione", ThisKey="Cd_Nazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
        public Nazione Ref_Nazione {
            get {
                return this._Ref_Nazione.Entity;
            }
            set  {
                this._Ref_Nazione.Entity = value;
            }
        }

        /// <summary>
        /// The three other nation associations each read their own local code but match the same
        /// Cd_Nazione column of Nazione.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Nazione_Destinazione", Storage="_Ref_Nazione_Destinazione", ThisKey="Cd_Nazione_Destinazione", OtherKey="Cd_Nazione", IsForeignKey=true)]
        public Nazione Ref_Nazione_Destinazione {
            get {
                return this._Ref_Nazione_Destinazione.Entity;
            }
            set  {
                this._Ref_Nazione_Destinazione.Entity = value;
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Nazione_Origine", Storage="_Ref_Nazione_Origine", ThisKey="Cd_Nazione_Origine", OtherKey="Cd_Nazione", IsForeignKey=true)]
        public Nazione Ref_Nazione_Origine {
            get {
                return this._Ref_Nazione_Origine.Entity;
            }
            set  {
                this._Ref_Nazione_Origine.Entity = value;
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Nazione_Provenienza", Storage="_Ref_Nazione_Provenienza", ThisKey="Cd_Nazione_Provenienza", OtherKey="Cd_Nazione", IsForeignKey=true)]
        public Nazione Ref_Nazione_Provenienza {
            get {
                return this._Ref_Nazione_Provenienza.Entity;
            }
            set  {
                this._Ref_Nazione_Provenienza.Entity = value;
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_PG", Storage="_Ref_PG", ThisKey="Cd_PG", OtherKey="Cd_PG", IsForeignKey=true)]
        public PG Ref_PG {
            get {
                return this._Ref_PG.Entity;
            }
            set  {
                this._Ref_PG.Entity = value;
            }
        }

        /// <summary>
        /// Composite match of (Cd_Nazione, Cd_Provincia) against the Provincia columns of the same
        /// names.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Provincia", Storage="_Ref_Provincia", ThisKey="Cd_Nazione,Cd_Provincia", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
        public Provincia Ref_Provincia {
            get {
                return this._Ref_Provincia.Entity;
            }
            set  {
                this._Ref_Provincia.Entity = value;
            }
        }

        /// <summary>
        /// Local and remote names differ here: Cd_Nazione_Destinazione pairs with
        /// Provincia.Cd_Nazione and Cd_Provincia_Destinazione with Provincia.Cd_Provincia, by
        /// position in the two lists.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Provincia_Destinazione", Storage="_Ref_Provincia_Destinazione", ThisKey="Cd_Nazione_Destinazione,Cd_Provincia_Destinazione", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
        public Provincia Ref_Provincia_Destinazione {
            get {
                return this._Ref_Provincia_Destinazione.Entity;
            }
            set  {
                this._Ref_Provincia_Destinazione.Entity = value;
            }
        }

        /// <summary>
        /// Built like the destination province association, pairing the origin nation and province
        /// codes with Provincia's key by position.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_Provincia_Origine", Storage="_Ref_Provincia_Origine", ThisKey="Cd_Nazione_Origine,Cd_Provincia_Origine", OtherKey="Cd_Nazione,Cd_Provincia", IsForeignKey=true)]
        public Provincia Ref_Provincia_Origine {
            get {
                return this._Ref_Provincia_Origine.Entity;
            }
            set  {
                this._Ref_Provincia_Origine.Entity = value;
            }
        }

        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_SL", Storage="_Ref_SL", ThisKey="Cd_SL", OtherKey="Cd_SL", IsForeignKey=true)]
        public SL Ref_SL {
            get {
                return this._Ref_SL.Entity;
            }
            set  {
                this._Ref_SL.Entity = value;
            }
        }

        /// <summary>
        /// Association on Cd_VL, the code member that keeps "" as "" instead of storing null.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_CF_VL", Storage="_Ref_VL", ThisKey="Cd_VL", OtherKey="Cd_VL", IsForeignKey=true)]
        public VL Ref_VL {
            get {
                return this._Ref_VL.Entity;
            }
            set  {
                this._Ref_VL.Entity = value;
            }
        }
        
        /// <summary>
        /// Not a foreign key on this side: IsForeignKey is absent, so the RAAnagrafe table holds
        /// the Cd_CF column that points here, and IsUnique declares that at most one such row
        /// relates to a CF.
        /// </summary>
        [global::System.Data.Linq.Mapping.AssociationAttribute(Name="FK_RAAnagrafe_CF", Storage="_Ref_RAAnagrafe", ThisKey="Cd_CF", OtherKey="Cd_CF", IsUnique=true)]
        public RAAnagrafe Ref_RAAnagrafe {
            get {
                return this._Ref_RAAnagrafe.Entity;
            }
            set {
                // Changes only the held object; the Cd_CF of the assigned RAAnagrafe row is not
                // written here.
                this._Ref_RAAnagrafe.Entity = value;
            }
        }

        #region Static Properties

        /// <summary>
        /// Lists, in order, the key columns whose values PrimaryKey2 returns. As a static field
        /// initialized once, the same list object is shared by every reader, so adding to or
        /// removing from it changes what all of them see.
        /// </summary>
        public static List<string> PrimaryKey0 = new List<string>(new string[] { "Cd_CF" });
        #endregion
    }
}
