/*
 * Gives typed, named access to many tables reached through one shared dc. Each property is a
 * one-line getter that asks dc.GetTable<T>() for the Table<T> of its element type and returns it.
 * The only state is the dc reference: the internal constructor hands it in and readonly fixes it,
 * so every property on one Tables instance works against the same dc. Nothing is fetched or
 * checked when the object is built; a table is looked up only when its property is read, and
 * queries built on a returned Table<T> run only when they are enumerated. No property depends on
 * another, so the only ordering rule is that the instance must be constructed first.
 */
using System.Data.Linq;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// The class holds one field plus one getter per element type, and it keeps no list or registry
    /// of tables. To expose a new table, add a property of the same shape, public Table&lt;X&gt; X
    /// { get { return dc.GetTable&lt;X&gt;(); } }, and nothing else in the class needs to change.
    /// Declaring a second property with a name already used here is a compile error, so each name
    /// appears once.
    /// </summary>
    public class Tables
    {

        /// <summary>
        /// Being public and readonly, this reference cannot be replaced after construction, but
        /// callers can read it and use dc directly alongside the typed properties. readonly fixes
        /// the reference only; it does not stop the object it points to from changing. Tables has
        /// no Dispose or cleanup of its own, so ending the lifetime of dc is left to whoever
        /// created it.
        /// </summary>
        public readonly DC dc;

        /// <summary>
        /// The getter has no backing field: every read of AbiCab calls dc.GetTable&lt;AbiCab&gt;()
        /// again, so Tables keeps no per-table state and adds no caching of its own. Callers see
        /// whatever GetTable returns for that type on each call. If GetTable rejects a type, the
        /// error appears on the first read of that property, not when Tables is constructed,
        /// because the constructor resolves nothing.
        /// </summary>
        public Table<AbiCab> AbiCab { get { return dc.GetTable<AbiCab>(); } }
        /// <summary>
        /// Worked trace: tables.AE_Carica.Where(predicate) first runs this getter, which returns
        /// dc.GetTable&lt;AE_Carica&gt;(). Where then only builds an expression over that
        /// Table&lt;AE_Carica&gt;, because Table&lt;T&gt; is an IQueryable&lt;T&gt; whose operators
        /// are deferred. No database work happens until the result is enumerated, for example by a
        /// foreach or by ToList().
        /// </summary>
        public Table<AE_Carica> AE_Carica { get { return dc.GetTable<AE_Carica>(); } }
        public Table<AE_NaturaGiuridica> AE_NaturaGiuridica { get { return dc.GetTable<AE_NaturaGiuridica>(); } }
        public Table<AE_Paese> AE_Paese { get { return dc.GetTable<AE_Paese>(); } }
        /// <summary>
        /// Inserting through a property, as in tables.Agente.InsertOnSubmit(item), only queues the
        /// change on the context that owns that Table&lt;Agente&gt;. The change reaches the
        /// database when that context submits its changes. Since every property here draws from the
        /// same dc, changes queued through several different properties go out together in that one
        /// submit.
        /// </summary>
        public Table<Agente> Agente { get { return dc.GetTable<Agente>(); } }
        public Table<Aliquota> Aliquota { get { return dc.GetTable<Aliquota>(); } }
        public Table<AliquotaCodFE> AliquotaCodFE { get { return dc.GetTable<AliquotaCodFE>(); } }
        /// <summary>
        /// The property AR shares its name with its element type AR. This works because the type
        /// argument in Table&lt;AR&gt; is resolved only among types and namespaces, never among
        /// members, so it still names the type even inside this class. The same holds for every
        /// property in this class that mirrors its element type's name, including the one- and
        /// two-letter ones.
        /// </summary>
        public Table<AR> AR { get { return dc.GetTable<AR>(); } }
        public Table<ARAlias> ARAlias { get { return dc.GetTable<ARAlias>(); } }
        public Table<ARARMisura> ARARMisura { get { return dc.GetTable<ARARMisura>(); } }
        public Table<ARCategoria> ARCategoria { get { return dc.GetTable<ARCategoria>(); } }
        public Table<ARClasse1> ARClasse1 { get { return dc.GetTable<ARClasse1>(); } }
        public Table<ARClasse2> ARClasse2 { get { return dc.GetTable<ARClasse2>(); } }
        public Table<ARClasse3> ARClasse3 { get { return dc.GetTable<ARClasse3>(); } }
        public Table<ARCodCF> ARCodCF { get { return dc.GetTable<ARCodCF>(); } }
        public Table<ARCodFE> ARCodFE { get { return dc.GetTable<ARCodFE>(); } }
        public Table<ARCosto> ARCosto { get { return dc.GetTable<ARCosto>(); } }
        /// <summary>
        /// ARCostoDB here and ARCostoDbItem below differ in letter case in the shared part of their
        /// names. C# identifiers are case-sensitive, so these refer to separate types and separate
        /// tables, and typing the wrong case either binds to another table or fails to compile.
        /// </summary>
        public Table<ARCostoDB> ARCostoDB { get { return dc.GetTable<ARCostoDB>(); } }
        public Table<ARCostoDbItem> ARCostoDbItem { get { return dc.GetTable<ARCostoDbItem>(); } }
        public Table<ARCostoItem> ARCostoItem { get { return dc.GetTable<ARCostoItem>(); } }
        public Table<ARExtraInfo> ARExtraInfo { get { return dc.GetTable<ARExtraInfo>(); } }
        public Table<ARGruppo1> ARGruppo1 { get { return dc.GetTable<ARGruppo1>(); } }
        public Table<ARGruppo2> ARGruppo2 { get { return dc.GetTable<ARGruppo2>(); } }
        public Table<ARGruppo3> ARGruppo3 { get { return dc.GetTable<ARGruppo3>(); } }
        public Table<ARImg> ARImg { get { return dc.GetTable<ARImg>(); } }
        public Table<ARImgWeb> ARImgWeb { get { return dc.GetTable<ARImgWeb>(); } }
        public Table<ARLingua> ARLingua { get { return dc.GetTable<ARLingua>(); } }
        public Table<ARLotto> ARLotto { get { return dc.GetTable<ARLotto>(); } }
        public Table<ARMarca> ARMarca { get { return dc.GetTable<ARMarca>(); } }
        public Table<ARMatricola> ARMatricola { get { return dc.GetTable<ARMatricola>(); } }
        public Table<ARMGUbicazione> ARMGUbicazione { get { return dc.GetTable<ARMGUbicazione>(); } }
        public Table<ARMisura> ARMisura { get { return dc.GetTable<ARMisura>(); } }
        public Table<AROther> AROther { get { return dc.GetTable<AROther>(); } }
        public Table<ARPrdClasse> ARPrdClasse { get { return dc.GetTable<ARPrdClasse>(); } }
        public Table<ARStato> ARStato { get { return dc.GetTable<ARStato>(); } }
        public Table<Attributo> Attributo { get { return dc.GetTable<Attributo>(); } }
        public Table<Banca> Banca { get { return dc.GetTable<Banca>(); } }
        public Table<BU> BU { get { return dc.GetTable<BU>(); } }
        public Table<BUCausale> BUCausale { get { return dc.GetTable<BUCausale>(); } }
        /// <summary>
        /// Every property draws its Table&lt;T&gt; from the same dc, so a query that joins, for
        /// example, Budget with BudgetRevision combines two tables of one context, which LINQ to
        /// SQL can translate as a single query. If such a query instead mixes a Table&lt;T&gt; from
        /// here with one taken from a different context instance, LINQ to SQL rejects it when the
        /// query runs.
        /// </summary>
        public Table<Budget> Budget { get { return dc.GetTable<Budget>(); } }
        public Table<BudgetDimension> BudgetDimension { get { return dc.GetTable<BudgetDimension>(); } }
        public Table<BudgetRevision> BudgetRevision { get { return dc.GetTable<BudgetRevision>(); } }
        public Table<BudgetValues> BudgetValues { get { return dc.GetTable<BudgetValues>(); } }
        public Table<BUMov> BUMov { get { return dc.GetTable<BUMov>(); } }
        public Table<BUNatura> BUNatura { get { return dc.GetTable<BUNatura>(); } }
        public Table<BUQualita> BUQualita { get { return dc.GetTable<BUQualita>(); } }
        public Table<CACda> CACda { get { return dc.GetTable<CACda>(); } }
        public Table<CACdaGruppo> CACdaGruppo { get { return dc.GetTable<CACdaGruppo>(); } }
        public Table<CAFormula> CAFormula { get { return dc.GetTable<CAFormula>(); } }
        public Table<CAFormulaDef> CAFormulaDef { get { return dc.GetTable<CAFormulaDef>(); } }
        public Table<CAFormulaMis> CAFormulaMis { get { return dc.GetTable<CAFormulaMis>(); } }
        public Table<CAFormulaRev> CAFormulaRev { get { return dc.GetTable<CAFormulaRev>(); } }
        public Table<CAP> CAP { get { return dc.GetTable<CAP>(); } }
        public Table<CARic> CARic { get { return dc.GetTable<CARic>(); } }
        public Table<CARicSez> CARicSez { get { return dc.GetTable<CARicSez>(); } }
        public Table<CARicSezSez> CARicSezSez { get { return dc.GetTable<CARicSezSez>(); } }
        public Table<CARicSezVda> CARicSezVda { get { return dc.GetTable<CARicSezVda>(); } }
        public Table<CARig> CARig { get { return dc.GetTable<CARig>(); } }
        public Table<CATes> CATes { get { return dc.GetTable<CATes>(); } }
        public Table<CATipo> CATipo { get { return dc.GetTable<CATipo>(); } }
        public Table<CAVda> CAVda { get { return dc.GetTable<CAVda>(); } }
        public Table<CAVdaGruppo> CAVdaGruppo { get { return dc.GetTable<CAVdaGruppo>(); } }
        public Table<CDI_Bdgt> CDI_Bdgt { get { return dc.GetTable<CDI_Bdgt>(); } }
        public Table<CDI_Data> CDI_Data { get { return dc.GetTable<CDI_Data>(); } }
        public Table<CDI_RettificheR> CDI_RettificheR { get { return dc.GetTable<CDI_RettificheR>(); } }
        public Table<CDI_RettificheR_CGBil> CDI_RettificheR_CGBil { get { return dc.GetTable<CDI_RettificheR_CGBil>(); } }
        public Table<CDI_RettificheT> CDI_RettificheT { get { return dc.GetTable<CDI_RettificheT>(); } }
        public Table<CDI_Simulazione> CDI_Simulazione { get { return dc.GetTable<CDI_Simulazione>(); } }
        public Table<CF> CF { get { return dc.GetTable<CF>(); } }
        public Table<CFClasse1> CFClasse1 { get { return dc.GetTable<CFClasse1>(); } }
        public Table<CFClasse2> CFClasse2 { get { return dc.GetTable<CFClasse2>(); } }
        public Table<CFClasse3> CFClasse3 { get { return dc.GetTable<CFClasse3>(); } }
        public Table<CFCliExtraInfo> CFCliExtraInfo { get { return dc.GetTable<CFCliExtraInfo>(); } }
        public Table<CFContatto> CFContatto { get { return dc.GetTable<CFContatto>(); } }
        public Table<CFContattoTipo> CFContattoTipo { get { return dc.GetTable<CFContattoTipo>(); } }
        public Table<CFDest> CFDest { get { return dc.GetTable<CFDest>(); } }
        public Table<CFEsenzione> CFEsenzione { get { return dc.GetTable<CFEsenzione>(); } }
        public Table<CFForExtraInfo> CFForExtraInfo { get { return dc.GetTable<CFForExtraInfo>(); } }
        public Table<CFGrpR> CFGrpR { get { return dc.GetTable<CFGrpR>(); } }
        public Table<CFGrpR_TC> CFGrpR_TC { get { return dc.GetTable<CFGrpR_TC>(); } }
        public Table<CFGrpT> CFGrpT { get { return dc.GetTable<CFGrpT>(); } }
        public Table<CFGruppo1> CFGruppo1 { get { return dc.GetTable<CFGruppo1>(); } }
        public Table<CFGruppo2> CFGruppo2 { get { return dc.GetTable<CFGruppo2>(); } }
        public Table<CFGruppo3> CFGruppo3 { get { return dc.GetTable<CFGruppo3>(); } }
        public Table<CFPeriodoEscluso> CFPeriodoEscluso { get { return dc.GetTable<CFPeriodoEscluso>(); } }
        public Table<CFSede> CFSede { get { return dc.GetTable<CFSede>(); } }
        public Table<CFSettore> CFSettore { get { return dc.GetTable<CFSettore>(); } }
        public Table<CFStato> CFStato { get { return dc.GetTable<CFStato>(); } }
        public Table<CFZona> CFZona { get { return dc.GetTable<CFZona>(); } }
        /// <summary>
        /// Deleting through a property, as in tables.CGBil.DeleteOnSubmit(row), requires the row to
        /// be attached to the same context that owns this Table&lt;CGBil&gt;. A row loaded through
        /// a Tables built on a different dc cannot be removed here without first attaching it to
        /// this one.
        /// </summary>
        public Table<CGBil> CGBil { get { return dc.GetTable<CGBil>(); } }
        public Table<CGBilTassonomia> CGBilTassonomia { get { return dc.GetTable<CGBilTassonomia>(); } }
        public Table<CGCausale> CGCausale { get { return dc.GetTable<CGCausale>(); } }
        public Table<CGCausaleAuto> CGCausaleAuto { get { return dc.GetTable<CGCausaleAuto>(); } }
        public Table<CGConto> CGConto { get { return dc.GetTable<CGConto>(); } }
        public Table<CGContoParc> CGContoParc { get { return dc.GetTable<CGContoParc>(); } }
        public Table<CGDatiFatturaE> CGDatiFatturaE { get { return dc.GetTable<CGDatiFatturaE>(); } }
        public Table<CGDatiFatturaR> CGDatiFatturaR { get { return dc.GetTable<CGDatiFatturaR>(); } }
        public Table<CGDatiFatturaT> CGDatiFatturaT { get { return dc.GetTable<CGDatiFatturaT>(); } }
        public Table<CGEsercizio> CGEsercizio { get { return dc.GetTable<CGEsercizio>(); } }
        public Table<CGLiq> CGLiq { get { return dc.GetTable<CGLiq>(); } }
        public Table<CGLiqCTAnno> CGLiqCTAnno { get { return dc.GetTable<CGLiqCTAnno>(); } }
        public Table<CGLiqCTPeriodo> CGLiqCTPeriodo { get { return dc.GetTable<CGLiqCTPeriodo>(); } }
        public Table<CGLiqIva> CGLiqIva { get { return dc.GetTable<CGLiqIva>(); } }
        public Table<CGLiqIva02> CGLiqIva02 { get { return dc.GetTable<CGLiqIva02>(); } }
        public Table<CGLiqPlafond> CGLiqPlafond { get { return dc.GetTable<CGLiqPlafond>(); } }
        public Table<CGLiqPlafondS> CGLiqPlafondS { get { return dc.GetTable<CGLiqPlafondS>(); } }
        public Table<CGLiqRighe> CGLiqRighe { get { return dc.GetTable<CGLiqRighe>(); } }
        public Table<CGLiqTelR> CGLiqTelR { get { return dc.GetTable<CGLiqTelR>(); } }
        public Table<CGLiqTelT> CGLiqTelT { get { return dc.GetTable<CGLiqTelT>(); } }
        public Table<CGLiqTotale> CGLiqTotale { get { return dc.GetTable<CGLiqTotale>(); } }
        public Table<CGMastro1> CGMastro1 { get { return dc.GetTable<CGMastro1>(); } }
        public Table<CGMastro2> CGMastro2 { get { return dc.GetTable<CGMastro2>(); } }
        public Table<CGMastro3> CGMastro3 { get { return dc.GetTable<CGMastro3>(); } }
        public Table<CGMastro4> CGMastro4 { get { return dc.GetTable<CGMastro4>(); } }
        public Table<CGMovR> CGMovR { get { return dc.GetTable<CGMovR>(); } }
        public Table<CGMovT> CGMovT { get { return dc.GetTable<CGMovT>(); } }
        public Table<CGMovT_NumProt> CGMovT_NumProt { get { return dc.GetTable<CGMovT_NumProt>(); } }
        public Table<CGRegistro> CGRegistro { get { return dc.GetTable<CGRegistro>(); } }
        public Table<CGRic> CGRic { get { return dc.GetTable<CGRic>(); } }
        public Table<CGRicVoce> CGRicVoce { get { return dc.GetTable<CGRicVoce>(); } }
        public Table<CGRicVoceConto> CGRicVoceConto { get { return dc.GetTable<CGRicVoceConto>(); } }
        public Table<CN> CN { get { return dc.GetTable<CN>(); } }
        public Table<Contribuente> Contribuente { get { return dc.GetTable<Contribuente>(); } }
        public Table<CRConf> CRConf { get { return dc.GetTable<CRConf>(); } }
        public Table<CRImpI> CRImpI { get { return dc.GetTable<CRImpI>(); } }
        public Table<CRImpR> CRImpR { get { return dc.GetTable<CRImpR>(); } }
        public Table<CRImpT> CRImpT { get { return dc.GetTable<CRImpT>(); } }
        public Table<CRInca> CRInca { get { return dc.GetTable<CRInca>(); } }
        public Table<CRRegi> CRRegi { get { return dc.GetTable<CRRegi>(); } }
        public Table<CRRegiAliq> CRRegiAliq { get { return dc.GetTable<CRRegiAliq>(); } }
        public Table<CRRegiInca> CRRegiInca { get { return dc.GetTable<CRRegiInca>(); } }
        public Table<CRRepa> CRRepa { get { return dc.GetTable<CRRepa>(); } }
        public Table<CS> CS { get { return dc.GetTable<CS>(); } }
        public Table<CSCausale> CSCausale { get { return dc.GetTable<CSCausale>(); } }
        public Table<CSCredImpUtilizzo> CSCredImpUtilizzo { get { return dc.GetTable<CSCredImpUtilizzo>(); } }
        public Table<CSGruppo> CSGruppo { get { return dc.GetTable<CSGruppo>(); } }
        public Table<CSMov> CSMov { get { return dc.GetTable<CSMov>(); } }
        public Table<CSMovimento> CSMovimento { get { return dc.GetTable<CSMovimento>(); } }
        public Table<CSUbicazione> CSUbicazione { get { return dc.GetTable<CSUbicazione>(); } }
        public Table<DB> DB { get { return dc.GetTable<DB>(); } }
        public Table<DBCiclo> DBCiclo { get { return dc.GetTable<DBCiclo>(); } }
        public Table<DBFase> DBFase { get { return dc.GetTable<DBFase>(); } }
        public Table<DBFaseMateriale> DBFaseMateriale { get { return dc.GetTable<DBFaseMateriale>(); } }
        public Table<DBMateriale> DBMateriale { get { return dc.GetTable<DBMateriale>(); } }
        public Table<DBVariante> DBVariante { get { return dc.GetTable<DBVariante>(); } }

        /// <summary>
        /// Because the constructor is internal, only code in the same assembly can build a Tables;
        /// outside callers must obtain one that is already tied to a dc. Its position among the
        /// property declarations has no effect on behaviour, since none of the members here depends
        /// on declaration order.
        /// </summary>
        internal Tables(DC dc)
        {
            // The dc argument is stored without a null check, so a null dc is not caught here and
            // would surface as a NullReferenceException the first time any getter runs. Since
            // readonly allows assignment only in a constructor, this is the single point where dc
            // is set. It then stays the same for the lifetime of the instance.
            this.dc = dc;
        }

        /// <summary>
        /// Getters continue after the constructor in exactly the same one-line pattern. Each read
        /// returns dc.GetTable for its own type, so splitting the list around the constructor
        /// changes nothing about which tables are reachable or how they are fetched.
        /// </summary>
        public Table<DI> DI { get { return dc.GetTable<DI>(); } }
        public Table<DmsClass1> DmsClass1 { get { return dc.GetTable<DmsClass1>(); } }
        public Table<DmsClass2> DmsClass2 { get { return dc.GetTable<DmsClass2>(); } }
        public Table<DmsDocument> DmsDocument { get { return dc.GetTable<DmsDocument>(); } }
        public Table<DmsType> DmsType { get { return dc.GetTable<DmsType>(); } }
        public Table<DO> DO { get { return dc.GetTable<DO>(); } }
        public Table<DOAspBene> DOAspBene { get { return dc.GetTable<DOAspBene>(); } }
        public Table<DOCommessa> DOCommessa { get { return dc.GetTable<DOCommessa>(); } }
        public Table<DOCommessaStato> DOCommessaStato { get { return dc.GetTable<DOCommessaStato>(); } }
        public Table<DODB> DODB { get { return dc.GetTable<DODB>(); } }
        public Table<DODBAttivita> DODBAttivita { get { return dc.GetTable<DODBAttivita>(); } }
        public Table<DODBMateriale> DODBMateriale { get { return dc.GetTable<DODBMateriale>(); } }
        public Table<DODOPrel> DODOPrel { get { return dc.GetTable<DODOPrel>(); } }
        public Table<DOIva> DOIva { get { return dc.GetTable<DOIva>(); } }
        public Table<DOPorto> DOPorto { get { return dc.GetTable<DOPorto>(); } }
        public Table<DORig> DORig { get { return dc.GetTable<DORig>(); } }
        public Table<DORigPackList> DORigPackList { get { return dc.GetTable<DORigPackList>(); } }
        public Table<DORigSpesa> DORigSpesa { get { return dc.GetTable<DORigSpesa>(); } }
        public Table<DOSdTAnag> DOSdTAnag { get { return dc.GetTable<DOSdTAnag>(); } }
        public Table<DOSottoCommessa> DOSottoCommessa { get { return dc.GetTable<DOSottoCommessa>(); } }
        public Table<DOSped> DOSped { get { return dc.GetTable<DOSped>(); } }
        public Table<DOSpesa> DOSpesa { get { return dc.GetTable<DOSpesa>(); } }
        public Table<DOTes> DOTes { get { return dc.GetTable<DOTes>(); } }
        /// <summary>
        /// DoTesExtraInfo differs in case from the DOTes type above it. Because identifiers are
        /// case-sensitive, DOTes and DoTesExtraInfo are unrelated names to the compiler, and a
        /// property meant for one cannot accidentally return the other unless its type argument is
        /// written with that exact spelling.
        /// </summary>
        public Table<DoTesExtraInfo> DoTesExtraInfo { get { return dc.GetTable<DoTesExtraInfo>(); } }
        public Table<DOTotali> DOTotali { get { return dc.GetTable<DOTotali>(); } }
        public Table<DOTrasporto> DOTrasporto { get { return dc.GetTable<DOTrasporto>(); } }
        public Table<DOVettore> DOVettore { get { return dc.GetTable<DOVettore>(); } }
        public Table<F24Comune> F24Comune { get { return dc.GetTable<F24Comune>(); } }
        public Table<F24ContributoEnte> F24ContributoEnte { get { return dc.GetTable<F24ContributoEnte>(); } }
        public Table<F24ContributoInps> F24ContributoInps { get { return dc.GetTable<F24ContributoInps>(); } }
        public Table<F24CreditiDebiti> F24CreditiDebiti { get { return dc.GetTable<F24CreditiDebiti>(); } }
        public Table<F24CreditiDebitiUtilizzo> F24CreditiDebitiUtilizzo { get { return dc.GetTable<F24CreditiDebitiUtilizzo>(); } }
        public Table<F24Delega> F24Delega { get { return dc.GetTable<F24Delega>(); } }
        public Table<F24DelegaEnte> F24DelegaEnte { get { return dc.GetTable<F24DelegaEnte>(); } }
        public Table<F24DelegaErario> F24DelegaErario { get { return dc.GetTable<F24DelegaErario>(); } }
        public Table<F24DelegaIci> F24DelegaIci { get { return dc.GetTable<F24DelegaIci>(); } }
        public Table<F24DelegaInail> F24DelegaInail { get { return dc.GetTable<F24DelegaInail>(); } }
        public Table<F24DelegaInps> F24DelegaInps { get { return dc.GetTable<F24DelegaInps>(); } }
        public Table<F24DelegaRegione> F24DelegaRegione { get { return dc.GetTable<F24DelegaRegione>(); } }
        public Table<F24EnteErarioIci> F24EnteErarioIci { get { return dc.GetTable<F24EnteErarioIci>(); } }
        public Table<F24EntePrevidenziale> F24EntePrevidenziale { get { return dc.GetTable<F24EntePrevidenziale>(); } }
        public Table<F24Regione> F24Regione { get { return dc.GetTable<F24Regione>(); } }
        public Table<F24SedeEnpals> F24SedeEnpals { get { return dc.GetTable<F24SedeEnpals>(); } }
        public Table<F24SedeInail> F24SedeInail { get { return dc.GetTable<F24SedeInail>(); } }
        public Table<F24SedeInps> F24SedeInps { get { return dc.GetTable<F24SedeInps>(); } }
        public Table<F24Ufficio> F24Ufficio { get { return dc.GetTable<F24Ufficio>(); } }
        public Table<FactoringConfig> FactoringConfig { get { return dc.GetTable<FactoringConfig>(); } }
        public Table<FactoringProject> FactoringProject { get { return dc.GetTable<FactoringProject>(); } }
        public Table<FFTipologia> FFTipologia { get { return dc.GetTable<FFTipologia>(); } }
        public Table<Filiale> Filiale { get { return dc.GetTable<Filiale>(); } }
        public Table<FTELog> FTELog { get { return dc.GetTable<FTELog>(); } }
        public Table<FTE_InBox> FTE_InBox { get { return dc.GetTable<FTE_InBox>(); } }
        public Table<FTE_Suggest> FTE_Suggest { get { return dc.GetTable<FTE_Suggest>(); } }
        public Table<GPArea> GPArea { get { return dc.GetTable<GPArea>(); } }
        public Table<GPAttivita> GPAttivita { get { return dc.GetTable<GPAttivita>(); } }
        public Table<GPAttivitaExtraInfo> GPAttivitaExtraInfo { get { return dc.GetTable<GPAttivitaExtraInfo>(); } }
        public Table<GPEmail> GPEmail { get { return dc.GetTable<GPEmail>(); } }
        public Table<GPEmailLink> GPEmailLink { get { return dc.GetTable<GPEmailLink>(); } }
        public Table<GPExtraInfo> GPExtraInfo { get { return dc.GetTable<GPExtraInfo>(); } }
        public Table<GPIstanza> GPIstanza { get { return dc.GetTable<GPIstanza>(); } }
        public Table<GPIstanzaAttivita> GPIstanzaAttivita { get { return dc.GetTable<GPIstanzaAttivita>(); } }
        public Table<GPModello> GPModello { get { return dc.GetTable<GPModello>(); } }
        public Table<GPModelloAttivita> GPModelloAttivita { get { return dc.GetTable<GPModelloAttivita>(); } }
        public Table<GPModelloAttivitaRoot> GPModelloAttivitaRoot { get { return dc.GetTable<GPModelloAttivitaRoot>(); } }
        public Table<IconAll> IconAll { get { return dc.GetTable<IconAll>(); } }
        /// <summary>
        /// A terminal operator such as tables.Impostazione.FirstOrDefault() runs a query each time
        /// it is called. Neither this getter nor Tables keeps the result, so a caller that needs
        /// the same row several times must hold on to it itself.
        /// </summary>
        public Table<Impostazione> Impostazione { get { return dc.GetTable<Impostazione>(); } }
        public Table<Intra> Intra { get { return dc.GetTable<Intra>(); } }
        public Table<IntraConsegna> IntraConsegna { get { return dc.GetTable<IntraConsegna>(); } }
        public Table<IntraTransazione> IntraTransazione { get { return dc.GetTable<IntraTransazione>(); } }
        public Table<IntraTrasporto> IntraTrasporto { get { return dc.GetTable<IntraTrasporto>(); } }
        public Table<Lingua> Lingua { get { return dc.GetTable<Lingua>(); } }
        public Table<LS> LS { get { return dc.GetTable<LS>(); } }
        public Table<LSArticolo> LSArticolo { get { return dc.GetTable<LSArticolo>(); } }
        public Table<LSRevisione> LSRevisione { get { return dc.GetTable<LSRevisione>(); } }
        public Table<LSScAgenteARGruppo> LSScAgenteARGruppo { get { return dc.GetTable<LSScAgenteARGruppo>(); } }
        public Table<LSScaglione> LSScaglione { get { return dc.GetTable<LSScaglione>(); } }
        /// <summary>
        /// LSSCARCFGruppo, LSSCCFARGruppo and LSSCCFGruppoARGruppo use an uppercase SC, while
        /// LSScaglione and LSScAgenteARGruppo above use mixed case. Each property must use the
        /// exact casing of its own element type, or the type argument names a different type or
        /// none at all.
        /// </summary>
        public Table<LSSCARCFGruppo> LSSCARCFGruppo { get { return dc.GetTable<LSSCARCFGruppo>(); } }
        public Table<LSSCCFARGruppo> LSSCCFARGruppo { get { return dc.GetTable<LSSCCFARGruppo>(); } }
        public Table<LSSCCFGruppoARGruppo> LSSCCFGruppoARGruppo { get { return dc.GetTable<LSSCCFGruppoARGruppo>(); } }
        public Table<MG> MG { get { return dc.GetTable<MG>(); } }
        public Table<MGCausale> MGCausale { get { return dc.GetTable<MGCausale>(); } }
        public Table<MGEsercizio> MGEsercizio { get { return dc.GetTable<MGEsercizio>(); } }
        public Table<MGMov> MGMov { get { return dc.GetTable<MGMov>(); } }
        public Table<MGMovDes> MGMovDes { get { return dc.GetTable<MGMovDes>(); } }
        public Table<MGMovInt> MGMovInt { get { return dc.GetTable<MGMovInt>(); } }
        public Table<MGOrdImp> MGOrdImp { get { return dc.GetTable<MGOrdImp>(); } }
        public Table<MGUbicazione> MGUbicazione { get { return dc.GetTable<MGUbicazione>(); } }
        public Table<Nazione> Nazione { get { return dc.GetTable<Nazione>(); } }
        public Table<Nota> Nota { get { return dc.GetTable<Nota>(); } }
        public Table<Operatore> Operatore { get { return dc.GetTable<Operatore>(); } }
        public Table<OperatoreAgente> OperatoreAgente { get { return dc.GetTable<OperatoreAgente>(); } }
        public Table<OperatoreCF> OperatoreCF { get { return dc.GetTable<OperatoreCF>(); } }
        public Table<OperatoreDO> OperatoreDO { get { return dc.GetTable<OperatoreDO>(); } }
        public Table<OperatoreGPArea> OperatoreGPArea { get { return dc.GetTable<OperatoreGPArea>(); } }
        public Table<OperatoreMG> OperatoreMG { get { return dc.GetTable<OperatoreMG>(); } }
        public Table<OperatoreRuolo> OperatoreRuolo { get { return dc.GetTable<OperatoreRuolo>(); } }
        public Table<OperatoreWidget> OperatoreWidget { get { return dc.GetTable<OperatoreWidget>(); } }
        public Table<OrsAgente2> OrsAgente2 { get { return dc.GetTable<OrsAgente2>(); } }
        public Table<OrsCF2> OrsCF2 { get { return dc.GetTable<OrsCF2>(); } }
        public Table<OrsDO2> OrsDO2 { get { return dc.GetTable<OrsDO2>(); } }
        public Table<ParcR> ParcR { get { return dc.GetTable<ParcR>(); } }
        public Table<ParcRConto> ParcRConto { get { return dc.GetTable<ParcRConto>(); } }
        public Table<ParcT> ParcT { get { return dc.GetTable<ParcT>(); } }
        public Table<Peppol_Order> Peppol_Order { get { return dc.GetTable<Peppol_Order>(); } }
        public Table<PeriodoEscluso> PeriodoEscluso { get { return dc.GetTable<PeriodoEscluso>(); } }
        public Table<PG> PG { get { return dc.GetTable<PG>(); } }
        public Table<PGRata> PGRata { get { return dc.GetTable<PGRata>(); } }
        public Table<PRAttivita> PRAttivita { get { return dc.GetTable<PRAttivita>(); } }
        public Table<PRAttivitaRisorsa> PRAttivitaRisorsa { get { return dc.GetTable<PRAttivitaRisorsa>(); } }
        public Table<PRBL> PRBL { get { return dc.GetTable<PRBL>(); } }
        public Table<PRBLAttivita> PRBLAttivita { get { return dc.GetTable<PRBLAttivita>(); } }
        public Table<PRBLMateriale> PRBLMateriale { get { return dc.GetTable<PRBLMateriale>(); } }
        public Table<PRCal> PRCal { get { return dc.GetTable<PRCal>(); } }
        public Table<PRCausale> PRCausale { get { return dc.GetTable<PRCausale>(); } }
        public Table<PRCausaleFermo> PRCausaleFermo { get { return dc.GetTable<PRCausaleFermo>(); } }
        public Table<PRCausaleScarto> PRCausaleScarto { get { return dc.GetTable<PRCausaleScarto>(); } }
        public Table<PROL> PROL { get { return dc.GetTable<PROL>(); } }
        public Table<Provincia> Provincia { get { return dc.GetTable<Provincia>(); } }
        public Table<Provvigione> Provvigione { get { return dc.GetTable<Provvigione>(); } }
        public Table<PRReparto> PRReparto { get { return dc.GetTable<PRReparto>(); } }
        public Table<PRRisorsa> PRRisorsa { get { return dc.GetTable<PRRisorsa>(); } }
        public Table<PRRisorsaCal> PRRisorsaCal { get { return dc.GetTable<PRRisorsaCal>(); } }
        public Table<PRRLAttivita> PRRLAttivita { get { return dc.GetTable<PRRLAttivita>(); } }
        public Table<PRTRAttivita> PRTRAttivita { get { return dc.GetTable<PRTRAttivita>(); } }
        public Table<PRTRMateriale> PRTRMateriale { get { return dc.GetTable<PRTRMateriale>(); } }
        public Table<PRVRAttivita> PRVRAttivita { get { return dc.GetTable<PRVRAttivita>(); } }
        public Table<PRVRMateriale> PRVRMateriale { get { return dc.GetTable<PRVRMateriale>(); } }
        public Table<PRVRScarto> PRVRScarto { get { return dc.GetTable<PRVRScarto>(); } }
        public Table<RAAnagrafe> RAAnagrafe { get { return dc.GetTable<RAAnagrafe>(); } }
        public Table<RAEnasarco> RAEnasarco { get { return dc.GetTable<RAEnasarco>(); } }
        public Table<RAMovR> RAMovR { get { return dc.GetTable<RAMovR>(); } }
        public Table<RAMovT> RAMovT { get { return dc.GetTable<RAMovT>(); } }
        public Table<RBCausale> RBCausale { get { return dc.GetTable<RBCausale>(); } }
        public Table<RBCausaleConto> RBCausaleConto { get { return dc.GetTable<RBCausaleConto>(); } }
        public Table<RBRig> RBRig { get { return dc.GetTable<RBRig>(); } }
        public Table<RBRigAgg> RBRigAgg { get { return dc.GetTable<RBRigAgg>(); } }
        public Table<RBTes> RBTes { get { return dc.GetTable<RBTes>(); } }
        public Table<Regione> Regione { get { return dc.GetTable<Regione>(); } }
        public Table<ReverseCharge> ReverseCharge { get { return dc.GetTable<ReverseCharge>(); } }
        public Table<RRConfig> RRConfig { get { return dc.GetTable<RRConfig>(); } }
        public Table<RRInfra> RRInfra { get { return dc.GetTable<RRInfra>(); } }
        public Table<RRRig> RRRig { get { return dc.GetTable<RRRig>(); } }
        public Table<RRTes> RRTes { get { return dc.GetTable<RRTes>(); } }
        public Table<Ruolo> Ruolo { get { return dc.GetTable<Ruolo>(); } }
        public Table<SC> SC { get { return dc.GetTable<SC>(); } }
        public Table<SCDistinta> SCDistinta { get { return dc.GetTable<SCDistinta>(); } }
        public Table<SCGruppo> SCGruppo { get { return dc.GetTable<SCGruppo>(); } }
        public Table<SCPrevista> SCPrevista { get { return dc.GetTable<SCPrevista>(); } }
        public Table<Simulazione> Simulazione { get { return dc.GetTable<Simulazione>(); } }
        public Table<SL> SL { get { return dc.GetTable<SL>(); } }
        public Table<SLTesto> SLTesto { get { return dc.GetTable<SLTesto>(); } }
        public Table<TaskActivityLog> TaskActivityLog { get { return dc.GetTable<TaskActivityLog>(); } }
        public Table<TipoIva> TipoIva { get { return dc.GetTable<TipoIva>(); } }
        public Table<TipoIvaReverseCharge> TipoIvaReverseCharge { get { return dc.GetTable<TipoIvaReverseCharge>(); } }
        public Table<TipoReddito> TipoReddito { get { return dc.GetTable<TipoReddito>(); } }
        public Table<Tributo> Tributo { get { return dc.GetTable<Tributo>(); } }
        public Table<VBCassa> VBCassa { get { return dc.GetTable<VBCassa>(); } }
        public Table<VBCliente> VBCliente { get { return dc.GetTable<VBCliente>(); } }
        public Table<VBReparto> VBReparto { get { return dc.GetTable<VBReparto>(); } }
        public Table<VBSconP> VBSconP { get { return dc.GetTable<VBSconP>(); } }
        public Table<VBSconR> VBSconR { get { return dc.GetTable<VBSconR>(); } }
        public Table<VBSconT> VBSconT { get { return dc.GetTable<VBSconT>(); } }
        public Table<VL> VL { get { return dc.GetTable<VL>(); } }
        public Table<VLFixing> VLFixing { get { return dc.GetTable<VLFixing>(); } }
        /// <summary>
        /// The last getter follows the same pattern as all the others: one call to
        /// dc.GetTable&lt;Widget&gt;() per read, with no state of its own.
        /// </summary>
        public Table<Widget> Widget { get { return dc.GetTable<Widget>(); } }
    }
}
