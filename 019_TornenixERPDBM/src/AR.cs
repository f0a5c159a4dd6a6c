/*
 * Declares the private storage of the AR entity, a partial class deriving from DbmEntity. It holds
 * plain column values, three XElement values, one Binary value, 25 EntityRef fields for single
 * related rows and 30 EntitySet fields for collections of related rows. Every field is private and
 * marked DebuggerBrowsable(Never), so none of them appears in debugger variable windows, though
 * code can still use them. The file declares no property, method or constructor, and no field has
 * an initializer. Until assigned, string, XElement, Binary and EntitySet fields are null, numeric
 * fields are zero, bools are false, _Id_ARCategoria is null and each EntityRef holds its default
 * struct value.
 */
using System;
using System.Diagnostics;
using System.Xml.Linq;
using System.Data.Linq;

using Tornenix.DBM;
using Tornenix.DBM.Attributes;
namespace Tornenix.ERP.DBM
{
	/// <summary>
	/// <para>STRUCTURE: TABLE ----------> [dbo].[AR]</para>
	/// <para>DESCRIPTION: Anagrafica articoli</para>
	/// </summary>
	public partial class AR : DbmEntity
	{
		/// <summary>
		/// _Cd_AR is a string code with no EntityRef partner sharing its suffix, unlike most Cd_
		/// fields here: 23 of the 30 have a matching _Ref_ field and 7 do not.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_AR;
		/// <summary>
		/// Altezza, Larghezza, Lunghezza, PesoLordo and PesoNetto are each stored twice, once plain
		/// and once with an Mks suffix, as separate decimals. Nothing here derives one from the
		/// other, so the two are independent storage slots. _VolumeMks has no plain partner.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Altezza;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _AltezzaMks;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _AmsManaged;
		/// <summary>
		/// _Attributi, _ExtraInfo and _NoteXML are the three XElement fields. A LINQ to XML element
		/// is a mutable reference object, so a change made through one shared XElement is seen by
		/// every holder of that same reference.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _Attributi;
		/// <summary>
		/// _Cd_Aliquota_A and _Cd_Aliquota_V are matched by _Ref_Aliquota_A and _Ref_Aliquota_V,
		/// both of type EntityRef&lt;Aliquota&gt;. One row can therefore refer to two rows of the
		/// same type, told apart only by suffix.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Aliquota_A;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Aliquota_V;
		/// <summary>
		/// Class codes come as five strings with suffixes 1, 12, 123, 2 and 3. Only 1, 2 and 3 have
		/// EntityRef partners (_Ref_ARClasse1 to _Ref_ARClasse3), and the Gruppo fields below
		/// follow the same pattern.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARClasse1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARClasse12;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARClasse123;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARClasse2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARClasse3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo12;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo123;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARGruppo3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARMarca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARMisura;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARNomenclatura;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARPrdClasse;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_ARStato;
		/// <summary>
		/// The four _Cd_CAVda_ fields and the four _Cd_CGConto_ fields use the suffixes AE, AI, VE
		/// and VI. Each is matched by an EntityRef with the same suffix.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CAVda_AE;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CAVda_AI;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CAVda_VE;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CAVda_VI;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_AE;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_AI;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_VE;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_CGConto_VI;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_IntraServizio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Nazione_Origine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_Provincia_Origine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Cd_VBReparto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _ClasseAbc;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _CostoStandard;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _DBFantasma;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _DBKit;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Descrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _DescrizioneBreve;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _DimensioniFattore;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _ExtraInfo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Fittizio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _FTE_CodiceTipo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _FTE_CodiceValore;
		/// <summary>
		/// _Id_ARCategoria is the only nullable value-type field, so it can hold null as distinct
		/// from zero. Its suffix matches _Ref_ARCategoria.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private int? _Id_ARCategoria;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _IntraTipo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Larghezza;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _LarghezzaMks;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _LottoMinimo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _LottoRiordino;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _Lunghezza;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _LunghezzaMks;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _MG_GiacenzaNonNegativa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _MG_LottoObbligatorio;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _MG_MatricolaObbligatoria;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Modello;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _MrpAggiornaCostoDistinta;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _MRPConsideraDaAcquistare;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _MrpForzaExpDistinta;
		/// <summary>
		/// _MrpGiorniCopertura, _MrpGiorniRiordino and _MrpResa are short, with range -32768 to
		/// 32767. Assigning an int needs an explicit cast, and in an unchecked context an
		/// out-of-range value wraps: 40000 becomes 40000 - 65536 = -25536.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _MrpGiorniCopertura;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _MrpGiorniRiordino;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _MrpIgnoraDistinta;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _MrpIncludi;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _MrpLottoMinimo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _MrpLottoRiordino;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _MrpProduzioneMassima;
		/// <summary>
		/// _MrpPuntoRiordino is a byte, so it ranges from 0 to 255 and cannot be negative. An
		/// explicit cast of 300 in an unchecked context stores 300 - 256 = 44.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _MrpPuntoRiordino;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private short _MrpResa;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _NoGiornale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _NoInventario;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Note_AR;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _NoteOfferta;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private XElement _NoteXML;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _Obsoleto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _PesoFattore;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _PesoLordo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _PesoLordoMks;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _PesoNetto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _PesoNettoMks;
		/// <summary>
		/// _Provvigione, _Ricarica and _Sconto are strings, not numeric types, so their type does
		/// not limit them to numbers. Any arithmetic on them needs a parse step first.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Provvigione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Ricarica;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _Sconto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _ScortaMassima;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _ScortaMinima;
		/// <summary>
		/// _TipoGestComm and _TipoValorizzazione are bytes, limited to 0 to 255 with the same
		/// wrap-on-cast behaviour as _MrpPuntoRiordino.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _TipoGestComm;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private byte _TipoValorizzazione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _VBDescrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _VolumeMks;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _WebB2BPubblica;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private bool _WebB2CPubblica;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _WebDescrizione;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private decimal _WebGiacenza;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _WebInfoLink;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private string _WebNote_AR;
		/// <summary>
		/// _Ts is a System.Data.Linq.Binary, a wrapper over a byte array, and the only field of
		/// that type here.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private Binary _Ts;
		/// <summary>
		/// EntityRef&lt;T&gt; from System.Data.Linq is a struct holding at most one related entity.
		/// Because it is a value type, copying the field copies the struct, and the default value
		/// holds no entity.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Aliquota> _Ref_Aliquota_A;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Aliquota> _Ref_Aliquota_V;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARCategoria> _Ref_ARCategoria;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARClasse1> _Ref_ARClasse1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARClasse2> _Ref_ARClasse2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARClasse3> _Ref_ARClasse3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARGruppo1> _Ref_ARGruppo1;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARGruppo2> _Ref_ARGruppo2;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARGruppo3> _Ref_ARGruppo3;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARMarca> _Ref_ARMarca;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARMisura> _Ref_ARMisura;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARPrdClasse> _Ref_ARPrdClasse;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<ARStato> _Ref_ARStato;
		/// <summary>
		/// Four EntityRef&lt;CAVda&gt; fields share one target type and differ only by suffix.
		/// Mixing up two of them, AE for AI for example, would still compile.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CAVda> _Ref_CAVda_AE;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CAVda> _Ref_CAVda_AI;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CAVda> _Ref_CAVda_VE;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CAVda> _Ref_CAVda_VI;
		/// <summary>
		/// The four EntityRef&lt;CGConto&gt; fields likewise share one type, so only the AE, AI, VE
		/// and VI suffixes keep them apart.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_AE;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_AI;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_VE;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<CGConto> _Ref_CGConto_VI;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Nazione> _Ref_Nazione_Origine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<Provincia> _Ref_Provincia_Origine;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<VBReparto> _Ref_VBReparto;
		/// <summary>
		/// _Ext_DB is the only EntityRef with an Ext_ prefix instead of Ref_. No code or id field
		/// here shares its DB suffix.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntityRef<DB> _Ext_DB;
		/// <summary>
		/// The 30 EntitySet&lt;T&gt; fields from here to the end hold collections of related rows.
		/// EntitySet is a class, so with no initializer each field is null until assigned, and a
		/// member access through it before then throws NullReferenceException.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARAlias> _Set_ARAlias;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARARMisura> _Set_ARARMisura;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARCodCF> _Set_ARCodCF;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARCodFE> _Set_ARCodFE;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARCostoDbItem> _Set_ARCostoDbItem;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARCostoItem> _Set_ARCostoItem;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARImg> _Set_ARImg;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARImgWeb> _Set_ARImgWeb;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARLingua> _Set_ARLingua;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARLotto> _Set_ARLotto;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARMatricola> _Set_ARMatricola;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<ARMGUbicazione> _Set_ARMGUbicazione;
		/// <summary>
		/// The sets beginning with DB, DODB, PRBL and PRVR appear in groups. Attivita and Materiale
		/// under DODB, PRBL and PRVR are distinct entity types, each kept in its own field.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DBFase> _Set_DBFase;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DBMateriale> _Set_DBMateriale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DBVariante> _Set_DBVariante;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DODB> _Set_DODB;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DODBAttivita> _Set_DODBAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DODBMateriale> _Set_DODBMateriale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<DORig> _Set_DORig;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<LSArticolo> _Set_LSArticolo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<LSSCARCFGruppo> _Set_LSSCARCFGruppo;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGMov> _Set_MGMov;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<MGOrdImp> _Set_MGOrdImp;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRBLAttivita> _Set_PRBLAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRBLMateriale> _Set_PRBLMateriale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PROL> _Set_PROL;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRTRMateriale> _Set_PRTRMateriale;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRVRAttivita> _Set_PRVRAttivita;
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<PRVRMateriale> _Set_PRVRMateriale;
		/// <summary>
		/// _Set_VBSconR is the last declared field, and the class body here ends after it.
		/// </summary>
		[DebuggerBrowsable(DebuggerBrowsableState.Never)]
		private EntitySet<VBSconR> _Set_VBSconR;
	}
}
