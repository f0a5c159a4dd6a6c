/*
 * Declares the stored state of CF, a partial DbmEntity subclass made only of private fields, using
 * LINQ to SQL types from System.Data.Linq. The fields fall into three kinds: scalar column values,
 * single related objects held in EntityRef<T> fields, and related collections held in EntitySet<T>
 * fields. Most string fields prefixed _Cd_ have an EntityRef named _Ref_ with the same suffix, so
 * a row keeps both the raw code and a slot for the object it points at. XML data lives in XElement
 * fields, one optional date in Nullable<DateTime>, and one value in an immutable Binary. Every
 * field except _Set_CFNote carries DebuggerBrowsable(Never), which keeps it out of debugger
 * variable windows.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Diagnostics;
using System.Xml.Linq;

namespace Tornenix.ERP.DBM
{
    public partial class CF : DbmEntity
    {
        /// <summary>
        /// This is the one field with no DebuggerBrowsable attribute, so it is the only one a
        /// debugger lists. It is a plain List rather than an EntitySet, so LINQ to SQL does not
        /// track it as an association. It is a reference-type field with no initializer, so it
        /// holds null until a constructor or other code assigns it, and readers must handle null.
        /// </summary>
        private List<XMLNota> _Set_CFNote;

        /// <summary>
        /// Holds a code value with no EntityRef partner of matching name, unlike most _Cd_ fields
        /// below. The same is true of _Cd_AbiCab, _Cd_AE_Atecofin, _Cd_CF_BPoint and
        /// _Cd_NazioneProvincia. None of the string fields has an initializer, so any of them is
        /// null on a fresh instance until assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CF;

        /// <summary>
        /// This is the first of four XElement fields, with _ExtraInfo, _HistoryData and _NoteXML.
        /// XElement is a mutable reference type, so an in-place edit such as adding a child element
        /// alters the stored tree without any assignment to this field. Two instances can also end
        /// up sharing one tree if the same XElement is assigned to both.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XElement _Attributi;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _BicCode;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CAP;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_AbiCab;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_AE_Atecofin;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_AE_NaturaGiuridica;

        /// <summary>
        /// _Cd_Agente_1 and _Cd_Agente_2 each pair with their own EntityRef&lt;Agente&gt;. The same
        /// related type is therefore reachable through two independent slots, and only the numeric
        /// suffix decides which one a caller reads or sets.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Agente_1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Agente_2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Aliquota;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CACda;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CF_BPoint;

        /// <summary>
        /// Pairs with _Ref_CF_Fatt, whose type is EntityRef&lt;CF&gt;, so this code names another
        /// object of this same class rather than one of a different table type.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CF_Fatt;

        /// <summary>
        /// The three CFClasse codes and the three CFGruppo codes below each pair with a separately
        /// typed EntityRef (CFClasse1, CFClasse2, CFClasse3 and so on). They are not one type
        /// reused, as with the two Agente slots.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CFClasse1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CFClasse2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CFClasse3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CFGruppo1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CFGruppo2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CFGruppo3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CFSettore;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CFStato;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CFZona;

        /// <summary>
        /// All three CGConto codes pair with EntityRef&lt;CGConto&gt; fields. The suffix (_Banca,
        /// _Mastro, _Merce) is the only thing separating them, so swapping two assignments would
        /// compile and silently link the wrong account.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGConto_Banca;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGConto_Mastro;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CGConto_Merce;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_DOPorto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_DOSped;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_DOVettore;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_F24Comune;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_IntraConsegna;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_IntraTransazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_IntraTrasporto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_LS_1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_LS_2;

        /// <summary>
        /// These four nation codes, together with _Cd_NazioneIva, _RF_Cd_Nazione and
        /// _SO_Cd_Nazione, back the seven EntityRef&lt;Nazione&gt; fields declared further down.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Nazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Nazione_Destinazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Nazione_Origine;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Nazione_Provenienza;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_NazioneIva;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_NazioneProvincia;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_ParcT;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_PG;

        /// <summary>
        /// _Cd_Provincia, _Cd_Provincia_Destinazione, _Cd_Provincia_Origine and _SO_Cd_Provincia
        /// back the four EntityRef&lt;Provincia&gt; fields. There is no Provincia field with the
        /// _Provenienza suffix, so that side has only a nation code.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Provincia;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Provincia_Destinazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Provincia_Origine;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_ReverseCharge;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_SL;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_VL;

        /// <summary>
        /// Bool fields such as _Cliente and _Fornitore cannot be null and default to false, so a
        /// new instance starts with every flag off until set. The field types alone do not prevent
        /// both flags from being true or both false at once.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Cliente;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CodiceFiscale;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CodiceFPR;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _CodiceIPA;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Condominio;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ConsumatoreFinale;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _ContoCorrente;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _DF_Escluso;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Elenchi;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _EntePubblico;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _EsclusoBlackList;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _EsclusoOver3000;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _EsclusoSpesometro;

        /// <summary>
        /// A short holds -32768 to 32767 and defaults to 0. Assigning a larger int needs an
        /// explicit cast, which in an unchecked context wraps, so (short)40000 stores -25536.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _EvtnInfo;

        /// <summary>
        /// Second XElement field. Like _Attributi, it is null until assigned, so reading its
        /// elements needs a null check first.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XElement _ExtraInfo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _FE_AddASW;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _FE_Ignore_CodiceFPR;

        /// <summary>
        /// Stored as decimal, so amounts keep exact base-10 digits: 0.1m + 0.2m equals 0.3m, unlike
        /// the same sum in double. Defaults to 0m, which cannot be told apart from an explicitly
        /// set zero.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _Fido;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Fornitore;

        /// <summary>
        /// The byte fields (_FTE_AutoTipo, _PdPriorita, _SCGiornoFisso1 to 3, _TipoFattura) take
        /// only 0 to 255. Storing an int needs a cast, and in an unchecked context (byte)256
        /// becomes 0 and (byte)-1 becomes 255, so range checks belong before the cast.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _FTE_AutoTipo;

        /// <summary>
        /// Pairs with _Ref_FTE_Cd_CN, an EntityRef&lt;CN&gt;. Both names keep the FTE_ prefix,
        /// breaking the plain _Cd_X to _Ref_X pattern, so searches for the pair must include the
        /// prefix.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _FTE_Cd_CN;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _FTE_RegimeFiscale;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XElement _HistoryData;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Iban;

        /// <summary>
        /// Unlike the string codes, this link value is a short. Its partner is _Ref_Lingua, so the
        /// Id_ prefix, not Cd_, marks this relation, and 0 is its default.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private short _Id_Lingua;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Indirizzo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Intra;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _IvaSospesa;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _IvaSplit;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Localita;

        /// <summary>
        /// Note data sits in three separate places: this string, the _NoteXML element below and the
        /// _Set_CFNote list. No code in these declarations keeps them consistent with one another.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Note_CF;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private XElement _NoteXML;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NRea;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Obsoleto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _PartitaIva;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _PdAbilita;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _PdBrk4Agente_1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _PdBrk4Agente_2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _PdBrk4ClienteFornitore;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _PdBrk4DestinazioneDiversa;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _PdBrk4DocumentoPrelevato;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _PdBrk4Pagamento;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _PdBrk4SedeAmministrativa;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _PdBrk4Zona;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _PdInt4ClienteFatturazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _PdPriorita;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Peppol_Endpoint;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ProceduraConcorsuale;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ProspectCliente;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _ProspectFornitore;

        /// <summary>
        /// _Provvigione, like _Ricarica and _Sconto further down, is a string rather than a number.
        /// Any arithmetic on it needs parsing first and must deal with null or empty text.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Provvigione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RF_Cd_Nazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RF_Cognome;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RF_Nome;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RF_PartitaIva;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _RF_RagioneSociale;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Ricarica;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _Ritenuta;

        /// <summary>
        /// Three independent byte fields distinguished only by the suffixes 1, 2 and 3. Each
        /// defaults to 0, so an unset slot and a stored 0 look the same.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _SCGiornoFisso1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _SCGiornoFisso2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _SCGiornoFisso3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Sconto;

        /// <summary>
        /// Nullable, so a missing date is null rather than DateTime.MinValue. Reading Value while
        /// HasValue is false throws InvalidOperationException, so callers test HasValue or use
        /// GetValueOrDefault.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Nullable<DateTime> _SDD_DtMandato;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SDD_IdMandato;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SO_Cap;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SO_Cd_Nazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SO_Cd_Provincia;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SO_Indirizzo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SO_Localita;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _SO_NumeroCivico;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _SpeseBolli;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _SpeseIncasso;

        /// <summary>
        /// _TipoCF and _TipoCF_1 are two separate strings with nothing in these declarations tying
        /// one to the other.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TipoCF;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TipoCF_1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _TipoDitta;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private byte _TipoFattura;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _UE;

        /// <summary>
        /// Binary wraps a byte array and is immutable. Changing the content means assigning a new
        /// Binary instance, and the field is null until assigned.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;

        /// <summary>
        /// EntityRef&lt;T&gt; is a struct, so unlike the EntitySet fields below it needs no
        /// construction. Its default value is a usable empty reference whose Entity is null. When
        /// built over a deferred source, LINQ to SQL loads the target on the first read of Entity.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<AE_NaturaGiuridica> _Ref_AE_NaturaGiuridica;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Agente> _Ref_Agente_1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Agente> _Ref_Agente_2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Aliquota> _Ref_Aliquota;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CACda> _Ref_CACda;

        /// <summary>
        /// _Ref_CF_Fatt and the later _Set_CF_Fatt are both typed on CF, so instances of this class
        /// can refer to one another. Recursive walks over these links can come back to an object
        /// already visited if the data forms a loop.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CF> _Ref_CF_Fatt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CFClasse1> _Ref_CFClasse1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CFClasse2> _Ref_CFClasse2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CFClasse3> _Ref_CFClasse3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CFGruppo1> _Ref_CFGruppo1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CFGruppo2> _Ref_CFGruppo2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CFGruppo3> _Ref_CFGruppo3;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CFSettore> _Ref_CFSettore;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CFStato> _Ref_CFStato;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CFZona> _Ref_CFZona;

        /// <summary>
        /// First of three EntityRef&lt;CGConto&gt; fields, matching the three CGConto codes above
        /// by suffix.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto_Banca;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto_Mastro;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto_Merce;

        /// <summary>
        /// Partner of _FTE_Cd_CN, and the only EntityRef here typed on CN.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CN> _Ref_FTE_Cd_CN;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DOPorto> _Ref_DOPorto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DOSped> _Ref_DOSped;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<DOVettore> _Ref_DOVettore;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<F24Comune> _Ref_F24Comune;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<IntraConsegna> _Ref_IntraConsegna;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<IntraTransazione> _Ref_IntraTransazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<IntraTrasporto> _Ref_IntraTrasporto;

        /// <summary>
        /// Partner of the short _Id_Lingua rather than of a string code.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Lingua> _Ref_Lingua;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<LS> _Ref_LS_1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<LS> _Ref_LS_2;

        /// <summary>
        /// First of seven EntityRef&lt;Nazione&gt; fields: _Ref_Nazione, _Ref_Nazione_Destinazione,
        /// _Ref_Nazione_Origine, _Ref_Nazione_Provenienza, _Ref_NazioneIva, _Ref_RF_Cd_Nazione and
        /// _Ref_SO_Cd_Nazione. Sharing one type, they are told apart only by name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_Nazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_Nazione_Destinazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_Nazione_Origine;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_Nazione_Provenienza;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_NazioneIva;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_RF_Cd_Nazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Nazione> _Ref_SO_Cd_Nazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<ParcT> _Ref_ParcT;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<PG> _Ref_PG;

        /// <summary>
        /// First of four EntityRef&lt;Provincia&gt; fields, matched by suffix to _Cd_Provincia,
        /// _Cd_Provincia_Destinazione, _Cd_Provincia_Origine and _SO_Cd_Provincia.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Provincia> _Ref_Provincia;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Provincia> _Ref_Provincia_Destinazione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Provincia> _Ref_Provincia_Origine;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Provincia> _Ref_SO_Cd_Provincia;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<ReverseCharge> _Ref_ReverseCharge;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<SL> _Ref_SL;

        /// <summary>
        /// Last field of the _Ref_ group. Next come _Ext_RAAnagrafe, a single EntityRef under the
        /// extension-table heading, and then the EntitySet collections.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<VL> _Ref_VL;

        // ###########################################
        // ### Relazioni con tabelle estensioni
        // ###########################################

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<RAAnagrafe> _Ext_RAAnagrafe;

        // ###########################################
        // ### Relazioni con altre tabelle
        // ###########################################

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Agente> _Set_Agente_For;

        /// <summary>
        /// EntitySet&lt;T&gt; is a class, so each of these fields holds null until an instance is
        /// constructed. Calling Add or enumerating before then throws NullReferenceException. Once
        /// built over a deferred source, LINQ to SQL can query its rows on first enumeration.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<AliquotaCodFE> _Set_AliquotaCodFE;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<ARCodCF> _Set_ARCodCF;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<ARCodFE> _Set_ARCodFE;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<ARLotto> _Set_ARLotto;

        /// <summary>
        /// _Set_ARMatricola_Cli and _Set_ARMatricola_For share the element type ARMatricola. Only
        /// the suffix separates the two collections.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<ARMatricola> _Set_ARMatricola_Cli;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<ARMatricola> _Set_ARMatricola_For;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<AROther> _Set_AROther;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<BUMov> _Set_BUMov;

        /// <summary>
        /// An EntitySet&lt;CF&gt;, the collection-side counterpart in type to _Ref_CF_Fatt, holding
        /// other objects of this same class.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CF> _Set_CF_Fatt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CFContatto> _Set_CFContatto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CFDest> _Set_CFDest;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CFEsenzione> _Set_CFEsenzione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CFPeriodoEscluso> _Set_CFPeriodoEscluso;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CFSede> _Set_CFSede;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGCausaleAuto> _Set_CGCausaleAuto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGDatiFatturaR> _Set_CGDatiFatturaR;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGMovR> _Set_CGMovR;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGMovT> _Set_CGMovT;

        /// <summary>
        /// _Set_CGMovT and _Set_CGMovT_BL both hold CGMovT. The _BL suffix is the only difference,
        /// so code must pick the intended one by name.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CGMovT> _Set_CGMovT_BL;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CSMov> _Set_CSMov;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CSMovimento> _Set_CSMovimento;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DI> _Set_DI;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DOCommessa> _Set_DOCommessa;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DORig> _Set_DORig;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DOSottoCommessa> _Set_DOSottoCommessa;

        /// <summary>
        /// First of three EntitySet&lt;DOTes&gt; fields, with _Set_DOTes_Auto and _Set_DOTes_Fatt.
        /// A given DOTes may appear in more than one of them, depending on the data.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DOTes> _Set_DOTes;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DOTes> _Set_DOTes_Auto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DOTes> _Set_DOTes_Fatt;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<FTE_Suggest> _Set_FTE_Suggest_For;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<GPEmailLink> _Set_GPEmailLink;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<GPIstanzaAttivita> _Set_GPIstanzaAttivita;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Impostazione> _Set_Impostazione_1;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Intra> _Set_Intra;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<LSSCARCFGruppo> _Set_LSSCARCFGruppo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<LSSCCFARGruppo> _Set_LSSCCFARGruppo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<Operatore> _Set_Operatore;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<OperatoreCF> _Set_OperatoreCF;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<OrsCF2> _Set_OrsCF2;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<PRRisorsa> _Set_PRRisorsa;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<RAEnasarco> _Set_RAEnasarco;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<RAMovT> _Set_RAMovT;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<SC> _Set_SC;

        /// <summary>
        /// Last field of the class body. Like every EntitySet above it, it needs constructing
        /// before Add or enumeration, while the EntityRef fields need no such step.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<VBCliente> _Set_VBCliente;
    }
}
