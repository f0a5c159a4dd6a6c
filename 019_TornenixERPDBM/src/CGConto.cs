/*
 * Maps one account row for LINQ to SQL as a partial DbmEntity subclass: column values sit in
 * private fields, and related rows are reached through EntityRef and EntitySet holders. Three
 * association properties expose parent rows, and their Storage settings point LINQ to SQL at
 * private EntityRef fields, so the runtime reads and writes those fields directly rather than
 * going through the properties. SezioneBilancio is a key in two of those associations, once alone
 * and once paired with TipoConto, so both lookups depend on it. Every field starts at its type
 * default. EntityRef fields therefore start as empty structs, while EntitySet fields start null
 * because EntitySet is a class.
 */
namespace Tornenix.ERP.DBM 
{
  using System;
  using Tornenix.DBM;
  using Tornenix.DBM.Attributes;
  using Tornenix.DBM.Extensions;
    using System.Data.Linq;

    public partial class CGConto : Tornenix.DBM.DbmEntity
    {

     /// <summary>'FK_CGConto_CGContoContoMerceSpesa'</summary>
        [System.Data.Linq.Mapping.Association(Name="FK_CGConto_CGContoContoMerceSpesa", IsForeignKey=true, OtherKey="ContoMerceSpesa", Storage="_Ref_CGContoContoMerceSpesa", ThisKey="ContoMerceSpesa")]
        public CGContoContoMerceSpesa Ref_CGContoContoMerceSpesa
        {
            // Returns the CGContoContoMerceSpesa held in the EntityRef named by Storage. The
            // association matches this row's ContoMerceSpesa to the parent's ContoMerceSpesa, a
            // single-column key. When the EntityRef is still at its default and has no loader
            // behind it, Entity yields null, so callers must check the result before dereferencing
            // it.
            get { return _Ref_CGContoContoMerceSpesa.Entity; }
            // The setter only replaces the entity inside the EntityRef and writes no key field
            // such as _ContoMerceSpesa. Code that needs the key value to match the new reference
            // has to set it as well.
            set { _Ref_CGContoContoMerceSpesa.Entity = value; }
        }
     /// <summary>'FK_CGConto_CGSezioneBilancio'</summary>
        [System.Data.Linq.Mapping.Association(Name="FK_CGConto_CGSezioneBilancio", IsForeignKey=true, OtherKey="SezioneBilancio", Storage="_Ref_CGSezioneBilancio", ThisKey="SezioneBilancio")]
        public CGSezioneBilancio Ref_CGSezioneBilancio
        {
            // Returns the CGSezioneBilancio parent. The association pairs this row's
            // SezioneBilancio with the parent's SezioneBilancio. The same member is also the first
            // half of the composite key behind Ref_CGTipoConto, so changing the section affects
            // both lookups at once.
            get { return _Ref_CGSezioneBilancio.Entity; }
            // Like the other association setters, this one changes only the stored entity and
            // leaves _SezioneBilancio as it was.
            set { _Ref_CGSezioneBilancio.Entity = value; }
        }
     /// <summary>'FK_CGContoCGTipoConto'</summary>
        [System.Data.Linq.Mapping.Association(Name="FK_CGContoCGTipoConto", IsForeignKey=true, OtherKey="SezioneBilancio,TipoConto", Storage="_Ref_CGTipoConto", ThisKey="SezioneBilancio,TipoConto")]
        public CGTipoConto Ref_CGTipoConto
        {
            // Returns the CGTipoConto parent through a two-part key. SezioneBilancio and TipoConto
            // are matched pairwise in the order listed in ThisKey and OtherKey, so both columns
            // must agree. For example, a row with section "X" and type 3 matches only a
            // CGTipoConto with section "X" and type 3; a type 3 under any other section does not
            // qualify.
            get { return _Ref_CGTipoConto.Entity; }
            // Assigning here leaves both _SezioneBilancio and _TipoConto untouched, even though
            // together they form the key this association matches on.
            set { _Ref_CGTipoConto.Entity = value; }
        }

        #region initializations

        /// <summary>
        /// This is the backing store named in the Storage setting of Ref_CGContoContoMerceSpesa,
        /// and LINQ to SQL reads and writes it directly. EntityRef is a struct, so even without an
        /// initializer the field is an empty, usable reference rather than null.
        /// </summary>
        private System.Data.Linq.EntityRef<CGContoContoMerceSpesa> _Ref_CGContoContoMerceSpesa;

        /// <summary>
        /// Storage for Ref_CGSezioneBilancio. The Storage string must name this field exactly, so
        /// renaming the field means changing the association's Storage setting to match.
        /// </summary>
        private System.Data.Linq.EntityRef<CGSezioneBilancio> _Ref_CGSezioneBilancio;

        /// <summary>
        /// Storage for Ref_CGTipoConto, which holds the parent found by the composite
        /// section-and-type key.
        /// </summary>
        private System.Data.Linq.EntityRef<CGTipoConto> _Ref_CGTipoConto;

        /// <summary>
        /// Holds the Cd_CGConto string, which starts null. The DebuggerBrowsable setting used here
        /// and on the fields below hides each field from debugger variable windows, so only public
        /// members appear there.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CGConto = default(string);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Alias = default(string);

        /// <summary>
        /// This is the only nullable value-type field in the region, so it can carry a missing
        /// value. It starts as null, not 0, and readers must handle HasValue being false.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Nullable<int> _CD_Altre_Somme_Non_Soggette = default(System.Nullable<int>);

        /// <summary>
        /// This string code field and the two after it start null until assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CAVda = default(string);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CGMastro4 = default(string);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_RRConfig = default(string);

        /// <summary>
        /// The bool flags here and below start false, so a new instance reads as every flag being
        /// off until the values are set.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _ContoBanca = default(bool);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _ContoIva = default(bool);

        /// <summary>
        /// A byte, so it holds 0 to 255 and starts at 0 rather than null. Its name matches the
        /// ThisKey member of the Ref_CGContoContoMerceSpesa association, so a new instance carries
        /// key value 0 until it is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _ContoMerceSpesa = default(byte);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Descrizione = default(string);

        /// <summary>
        /// This flag and the next are separate fields with no code here tying them together. Each
        /// can be true or false independently of the other.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _MastroClienti = default(bool);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _MastroFornitori = default(bool);

        /// <summary>
        /// This field and the next are independent string fields, both null by default.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Old_Cd_CGBil1 = default(string);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Old_Cd_CGBil2 = default(string);

        /// <summary>
        /// A byte that starts at 0, so 0 and "not yet set" cannot be told apart from the field
        /// alone.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _RATipo = default(byte);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private bool _RR_Enabled = default(bool);

        /// <summary>
        /// Its name matches the key member shared by the Ref_CGSezioneBilancio and Ref_CGTipoConto
        /// associations. It starts null, so a new instance has no section value for either lookup
        /// until one is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _SezioneBilancio = default(string);

        /// <summary>
        /// A byte starting at 0. Its name matches the second member of the composite key used by
        /// Ref_CGTipoConto.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private byte _TipoConto = default(byte);

        /// <summary>
        /// A System.Data.Linq.Binary reference that starts null until a value is assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts = default(System.Data.Linq.Binary);

        #endregion


        #region foreign refs

        /// <summary>
        /// EntityRef fields in this region are explicitly initialized with default. Because
        /// EntityRef is a struct, this is the same as leaving them uninitialized like the three
        /// association stores, and each starts holding no entity.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntityRef<CAVda> _Ref_CAVda = default(System.Data.Linq.EntityRef<CAVda>);

        /// <summary>
        /// Single-entity holder for a CGMastro4. It starts empty like the other EntityRef fields in
        /// this region.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntityRef<CGMastro4> _Ref_CGMastro4 = default(System.Data.Linq.EntityRef<CGMastro4>);

        /// <summary>
        /// Single-entity holder for an RRConfig. RRConfig also appears as a collection in
        /// _Set_RRConfig, so both a single reference and a set of that type are kept.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntityRef<RRConfig> _Ref_RRConfig = default(System.Data.Linq.EntityRef<RRConfig>);

        /// <summary>
        /// Holds at most one Banca, while two Banca collections follow below. The single reference
        /// and those sets are separate fields, and nothing here keeps them consistent with each
        /// other.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntityRef<Banca> _Ext_Banca = default(System.Data.Linq.EntityRef<Banca>);

        /// <summary>
        /// EntitySet&lt;T&gt; is a class, so default leaves this field null rather than an empty
        /// collection. Iterating, counting or adding through it before an instance is assigned
        /// throws NullReferenceException. The same holds for every EntitySet field below.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<AR> _Set_AR_AE = default(System.Data.Linq.EntitySet<AR>);

        /// <summary>
        /// This AR set and the two after it share the AR child type with the previous field. Each
        /// is a separate field, so each relationship keeps its own membership.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<AR> _Set_AR_AI = default(System.Data.Linq.EntitySet<AR>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<AR> _Set_AR_VE = default(System.Data.Linq.EntitySet<AR>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<AR> _Set_AR_VI = default(System.Data.Linq.EntitySet<AR>);

        /// <summary>
        /// The ARGruppo1, ARGruppo2 and ARGruppo3 collections repeat the four suffixes used on the
        /// AR sets, giving twelve fields in all, each null until assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ARGruppo1> _Set_ARGruppo1_AE = default(System.Data.Linq.EntitySet<ARGruppo1>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ARGruppo1> _Set_ARGruppo1_AI = default(System.Data.Linq.EntitySet<ARGruppo1>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ARGruppo1> _Set_ARGruppo1_VE = default(System.Data.Linq.EntitySet<ARGruppo1>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ARGruppo1> _Set_ARGruppo1_VI = default(System.Data.Linq.EntitySet<ARGruppo1>);

        /// <summary>
        /// Second group of four with the same suffixes and the same null default.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ARGruppo2> _Set_ARGruppo2_AE = default(System.Data.Linq.EntitySet<ARGruppo2>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ARGruppo2> _Set_ARGruppo2_AI = default(System.Data.Linq.EntitySet<ARGruppo2>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ARGruppo2> _Set_ARGruppo2_VE = default(System.Data.Linq.EntitySet<ARGruppo2>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ARGruppo2> _Set_ARGruppo2_VI = default(System.Data.Linq.EntitySet<ARGruppo2>);

        /// <summary>
        /// Third group of four, following the same pattern as the two groups before it.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ARGruppo3> _Set_ARGruppo3_AE = default(System.Data.Linq.EntitySet<ARGruppo3>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ARGruppo3> _Set_ARGruppo3_AI = default(System.Data.Linq.EntitySet<ARGruppo3>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ARGruppo3> _Set_ARGruppo3_VE = default(System.Data.Linq.EntitySet<ARGruppo3>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ARGruppo3> _Set_ARGruppo3_VI = default(System.Data.Linq.EntitySet<ARGruppo3>);

        /// <summary>
        /// One of two Banca collections, alongside the single Banca reference in _Ext_Banca.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<Banca> _Set_Banca_Portafoglio = default(System.Data.Linq.EntitySet<Banca>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<Banca> _Set_Banca_Sbf = default(System.Data.Linq.EntitySet<Banca>);

        /// <summary>
        /// This field and the next two are CF collections distinguished only by suffix. They are
        /// tracked independently, though they hold the same child type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CF> _Set_CF_Banca = default(System.Data.Linq.EntitySet<CF>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CF> _Set_CF_Mastro = default(System.Data.Linq.EntitySet<CF>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CF> _Set_CF_Merce = default(System.Data.Linq.EntitySet<CF>);

        /// <summary>
        /// Collection of CGCausaleAuto rows, null until assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CGCausaleAuto> _Set_CGCausaleAuto = default(System.Data.Linq.EntitySet<CGCausaleAuto>);

        /// <summary>
        /// This field and the next are both CGContoParc collections. Keeping them in separate
        /// fields keeps the two relationships to the same child type distinct.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CGContoParc> _Set_CGContoParcParc = default(System.Data.Linq.EntitySet<CGContoParc>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CGContoParc> _Set_CGContoParcTrans = default(System.Data.Linq.EntitySet<CGContoParc>);

        /// <summary>
        /// Collection of CGLiqCTAnno rows, null until assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CGLiqCTAnno> _Set_CGLiqCTAnno = default(System.Data.Linq.EntitySet<CGLiqCTAnno>);

        /// <summary>
        /// CGMovR has a plain set here and an _RR_Cd_CGConto set next. The same plain-plus-suffixed
        /// pairing appears for DOIva, DORig and RRTes, giving four such pairs.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CGMovR> _Set_CGMovR = default(System.Data.Linq.EntitySet<CGMovR>);

        /// <summary>
        /// Second CGMovR collection, separate from the plain one above.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CGMovR> _Set_CGMovR_RR_Cd_CGConto = default(System.Data.Linq.EntitySet<CGMovR>);

        /// <summary>
        /// Collection of CGMovT rows, null until assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CGMovT> _Set_CGMovT = default(System.Data.Linq.EntitySet<CGMovT>);

        /// <summary>
        /// Collection of CGRicVoceConto rows, null until assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CGRicVoceConto> _Set_CGRicVoceConto = default(System.Data.Linq.EntitySet<CGRicVoceConto>);

        /// <summary>
        /// First of six CRConf collections, each for a different relationship to the same child
        /// type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CRConf> _Set_CRConf_Incasso = default(System.Data.Linq.EntitySet<CRConf>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CRConf> _Set_CRConf_Iva = default(System.Data.Linq.EntitySet<CRConf>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CRConf> _Set_CRConf_IvaNonRiscossoOmaggio = default(System.Data.Linq.EntitySet<CRConf>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CRConf> _Set_CRConf_Merce = default(System.Data.Linq.EntitySet<CRConf>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CRConf> _Set_CRConf_NonRiscossoOmaggio = default(System.Data.Linq.EntitySet<CRConf>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CRConf> _Set_CRConf_Vendita = default(System.Data.Linq.EntitySet<CRConf>);

        /// <summary>
        /// This CRInca set and the CRRepa set after it each have a single collection of their type.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CRInca> _Set_CRInca = default(System.Data.Linq.EntitySet<CRInca>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CRRepa> _Set_CRRepa = default(System.Data.Linq.EntitySet<CRRepa>);

        /// <summary>
        /// First of twelve CS collections. Five of their suffixes reappear on the CSGruppo sets
        /// below.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CS> _Set_CS_Anticipati = default(System.Data.Linq.EntitySet<CS>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CS> _Set_CS_Contributo = default(System.Data.Linq.EntitySet<CS>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CS> _Set_CS_CostoAnticipati = default(System.Data.Linq.EntitySet<CS>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CS> _Set_CS_CostoIndeducibile = default(System.Data.Linq.EntitySet<CS>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CS> _Set_CS_CostoOrdinari = default(System.Data.Linq.EntitySet<CS>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CS> _Set_CS_CredImp = default(System.Data.Linq.EntitySet<CS>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CS> _Set_CS_Immobilizzazioni = default(System.Data.Linq.EntitySet<CS>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CS> _Set_CS_MinusValenza = default(System.Data.Linq.EntitySet<CS>);

        /// <summary>
        /// The Ordinari suffix appears both here and on a CSGruppo set. They are still separate
        /// collections of different types.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CS> _Set_CS_Ordinari = default(System.Data.Linq.EntitySet<CS>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CS> _Set_CS_PlusValenza = default(System.Data.Linq.EntitySet<CS>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CS> _Set_CS_Risconto = default(System.Data.Linq.EntitySet<CS>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CS> _Set_CS_RiservaAnticipato = default(System.Data.Linq.EntitySet<CS>);

        /// <summary>
        /// The five CSGruppo collections use suffixes that each also appear on a CS set:
        /// CostoOrdinari, Immobilizzazioni, MinusValenza, Ordinari and PlusValenza.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CSGruppo> _Set_CSGruppo_CostoOrdinari = default(System.Data.Linq.EntitySet<CSGruppo>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CSGruppo> _Set_CSGruppo_Immobilizzazioni = default(System.Data.Linq.EntitySet<CSGruppo>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CSGruppo> _Set_CSGruppo_MinusValenza = default(System.Data.Linq.EntitySet<CSGruppo>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CSGruppo> _Set_CSGruppo_Ordinari = default(System.Data.Linq.EntitySet<CSGruppo>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CSGruppo> _Set_CSGruppo_PlusValenza = default(System.Data.Linq.EntitySet<CSGruppo>);

        /// <summary>
        /// Plain DOIva collection, paired with the _RR_Cd_CGConto variant that follows.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<DOIva> _Set_DOIva = default(System.Data.Linq.EntitySet<DOIva>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<DOIva> _Set_DOIva_RR_Cd_CGConto = default(System.Data.Linq.EntitySet<DOIva>);

        /// <summary>
        /// Plain DORig collection, paired with the _RR_Cd_CGConto variant that follows.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<DORig> _Set_DORig = default(System.Data.Linq.EntitySet<DORig>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<DORig> _Set_DORig_RR_Cd_CGConto = default(System.Data.Linq.EntitySet<DORig>);

        /// <summary>
        /// Collections of DORigSpesa and, next, DOSpesa. These are two different child types, each
        /// with one set.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<DORigSpesa> _Set_DORigSpesa = default(System.Data.Linq.EntitySet<DORigSpesa>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<DOSpesa> _Set_DOSpesa = default(System.Data.Linq.EntitySet<DOSpesa>);

        /// <summary>
        /// This field and the next three are collections of four distinct F24 types, one set each.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<F24CreditiDebiti> _Set_F24CreditiDebiti = default(System.Data.Linq.EntitySet<F24CreditiDebiti>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<F24DelegaEnte> _Set_F24DelegaEnte = default(System.Data.Linq.EntitySet<F24DelegaEnte>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<F24DelegaErario> _Set_F24DelegaErario = default(System.Data.Linq.EntitySet<F24DelegaErario>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<F24DelegaInps> _Set_F24DelegaInps = default(System.Data.Linq.EntitySet<F24DelegaInps>);

        /// <summary>
        /// First of six FactoringConfig collections. They share a child type but are kept as
        /// separate fields.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<FactoringConfig> _Set_FactoringConfig_Commissioni = default(System.Data.Linq.EntitySet<FactoringConfig>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<FactoringConfig> _Set_FactoringConfig_CreditoFactor = default(System.Data.Linq.EntitySet<FactoringConfig>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<FactoringConfig> _Set_FactoringConfig_DebitoFactor = default(System.Data.Linq.EntitySet<FactoringConfig>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<FactoringConfig> _Set_FactoringConfig_Interessi = default(System.Data.Linq.EntitySet<FactoringConfig>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<FactoringConfig> _Set_FactoringConfig_SistemaRischi_A = default(System.Data.Linq.EntitySet<FactoringConfig>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<FactoringConfig> _Set_FactoringConfig_SistemaRischi_D = default(System.Data.Linq.EntitySet<FactoringConfig>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<FFTipologia> _Set_FFTipologia_CostoRicavo = default(System.Data.Linq.EntitySet<FFTipologia>);

        /// <summary>
        /// Four Impostazione collections told apart only by a numeric suffix from 1 to 4, each null
        /// until assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<Impostazione> _Set_Impostazione_1 = default(System.Data.Linq.EntitySet<Impostazione>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<Impostazione> _Set_Impostazione_2 = default(System.Data.Linq.EntitySet<Impostazione>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<Impostazione> _Set_Impostazione_3 = default(System.Data.Linq.EntitySet<Impostazione>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<Impostazione> _Set_Impostazione_4 = default(System.Data.Linq.EntitySet<Impostazione>);

        /// <summary>
        /// This ParcR collection and the ParcRConto one after it hold different child types.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ParcR> _Set_ParcRParc = default(System.Data.Linq.EntitySet<ParcR>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ParcRConto> _Set_ParcRContoParc = default(System.Data.Linq.EntitySet<ParcRConto>);

        /// <summary>
        /// Collection of PGRata rows, null until assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<PGRata> _Set_PGRata_Spese = default(System.Data.Linq.EntitySet<PGRata>);

        /// <summary>
        /// This field and the next two are the three RBCausaleConto collections: one plain and two
        /// with suffixes.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<RBCausaleConto> _Set_RBCausaleConto = default(System.Data.Linq.EntitySet<RBCausaleConto>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<RBCausaleConto> _Set_RBCausaleConto_DifA = default(System.Data.Linq.EntitySet<RBCausaleConto>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<RBCausaleConto> _Set_RBCausaleConto_DifD = default(System.Data.Linq.EntitySet<RBCausaleConto>);

        /// <summary>
        /// This field and the next two are the three ReverseCharge collections.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ReverseCharge> _Set_ReverseCharge_Iva_Acq = default(System.Data.Linq.EntitySet<ReverseCharge>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ReverseCharge> _Set_ReverseCharge_Iva_CC = default(System.Data.Linq.EntitySet<ReverseCharge>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<ReverseCharge> _Set_ReverseCharge_Iva_Ven = default(System.Data.Linq.EntitySet<ReverseCharge>);

        /// <summary>
        /// Collection side of RRConfig, held separately from the single reference in _Ref_RRConfig.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<RRConfig> _Set_RRConfig = default(System.Data.Linq.EntitySet<RRConfig>);

        /// <summary>
        /// Collection of RRInfra rows, null until assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<RRInfra> _Set_RRInfraRett = default(System.Data.Linq.EntitySet<RRInfra>);

        /// <summary>
        /// Plain RRTes collection, the last of the four plain-plus-_RR_Cd_CGConto pairs.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<RRTes> _Set_RRTes = default(System.Data.Linq.EntitySet<RRTes>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<RRTes> _Set_RRTes_RR_Cd_CGConto = default(System.Data.Linq.EntitySet<RRTes>);

        /// <summary>
        /// First of four SC collections, each a separate relationship to SC.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<SC> _Set_SC_Incasso = default(System.Data.Linq.EntitySet<SC>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<SC> _Set_SC_InPortafoglio = default(System.Data.Linq.EntitySet<SC>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<SC> _Set_SC_InSbf = default(System.Data.Linq.EntitySet<SC>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<SC> _Set_SC_Portafoglio = default(System.Data.Linq.EntitySet<SC>);

        /// <summary>
        /// First of fourteen VBCassa collections, the largest group of same-type sets in the class.
        /// Like every EntitySet field, each is null until assigned.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<VBCassa> _Set_VBCassa_Arrotondamento = default(System.Data.Linq.EntitySet<VBCassa>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<VBCassa> _Set_VBCassa_Assegno = default(System.Data.Linq.EntitySet<VBCassa>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<VBCassa> _Set_VBCassa_Contanti = default(System.Data.Linq.EntitySet<VBCassa>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<VBCassa> _Set_VBCassa_CreditCard = default(System.Data.Linq.EntitySet<VBCassa>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<VBCassa> _Set_VBCassa_Iva = default(System.Data.Linq.EntitySet<VBCassa>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<VBCassa> _Set_VBCassa_NonIncassato = default(System.Data.Linq.EntitySet<VBCassa>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<VBCassa> _Set_VBCassa_NonIncassatoFatture = default(System.Data.Linq.EntitySet<VBCassa>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<VBCassa> _Set_VBCassa_NonIncassatoServizi = default(System.Data.Linq.EntitySet<VBCassa>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<VBCassa> _Set_VBCassa_OmaggioIva = default(System.Data.Linq.EntitySet<VBCassa>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<VBCassa> _Set_VBCassa_OmaggioMerce = default(System.Data.Linq.EntitySet<VBCassa>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<VBCassa> _Set_VBCassa_Pos = default(System.Data.Linq.EntitySet<VBCassa>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<VBCassa> _Set_VBCassa_Reso = default(System.Data.Linq.EntitySet<VBCassa>);

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<VBCassa> _Set_VBCassa_Ticket = default(System.Data.Linq.EntitySet<VBCassa>);

        /// <summary>
        /// Last VBCassa collection. Any new EntitySet field added to this region starts null in the
        /// same way unless it is given an instance.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<VBCassa> _Set_VBCassa_Vendita = default(System.Data.Linq.EntitySet<VBCassa>);

        #endregion


    }
}
