/*
 * Exposes a database context that hands out one typed table per mapped entity type, all read from
 * the same connection the base class builds from a DranotraDB. The constructor switches on change
 * tracking and lazy loading of associations, then calls the base class's EnableLogger, before any
 * table is read. Every property below works the same way: it asks the inherited GetTable for its
 * entity type. Queries written against a property are turned into SQL and sent only when they are
 * enumerated. Entities loaded or added through any of these tables share this one context's change
 * tracking until SubmitChanges or disposal.
 */
using System.Data.Linq;
using System.Data.Linq.Mapping;
using Vallarex.Calbenix.Dranotra.DORRANOR;

namespace Vallarex.Calbenix.Dranotra.QDM
{
	/// <summary>
	/// The class holds no fields of its own, so all state (connection, identity cache, pending
	/// inserts, updates and deletes) lives in the inherited context. Because of that, entities from
	/// one ADB instance should not be attached to or compared with entities from another instance;
	/// each context tracks only what it loaded or was given.
	/// </summary>
	public class ADB : PelsaVex.DranotraDataContextEB
	{
		/// <summary>
		/// The connection comes from the base class through dranotraDB. The context stays usable for
		/// reads and writes until disposed.
		/// </summary>
		public ADB(PelsaVex.DranotraDB dranotraDB)
			: base(dranotraDB)
		{
			// With tracking on, each row read is cached by primary key. A second query that
			// returns the same row gives back the same object rather than a new copy, and edits
			// made to that object are found and written by SubmitChanges. Without it, the context
			// could read data but could not save changes.
			ObjectTrackingEnabled = true;
			// Lazy loading lets association properties on loaded entities fetch related rows the
			// first time they are read, with one extra query per access. This works only while
			// object tracking is on, which is why tracking is set first. Turning tracking off
			// later would also stop this lazy loading.
			DeferredLoadingEnabled = true;
			// Called last, so the logger starts only after both loading options are in place.
			EnableLogger();
		}
		
		/// <summary>
		/// Each property has a getter only and makes no database call by itself. It returns the
		/// table that LINQ to SQL keeps for that entity type in this context, so reading AbiCab
		/// twice gives the same table object. If the type has no table mapping, GetTable throws
		/// when the property is read, not when the context is built.
		/// </summary>
		public Table<AbiCab>  AbiCab
		{
			get{return this.GetTable<AbiCab>(); }
		}
		public Table<ADDocument>  ADDocument
		{
			get{return this.GetTable<ADDocument>(); }
		}
		/// <summary>
		/// The ADLink_ properties run through ADLink_DOTes and are thirteen separate tables, one
		/// per entity type. Queries that join any of them with ADDocument, or with the tables their
		/// names mention, are built from properties of this same context. That lets LINQ to SQL
		/// translate the join into a single SQL statement instead of mixing queries from two
		/// contexts.
		/// </summary>
		public Table<ADLink_AR>  ADLink_AR
		{
			get{return this.GetTable<ADLink_AR>(); }
		}
		public Table<ADLink_ARLotto>  ADLink_ARLotto
		{
			get{return this.GetTable<ADLink_ARLotto>(); }
		}
		public Table<ADLink_CF>  ADLink_CF
		{
			get{return this.GetTable<ADLink_CF>(); }
		}
		public Table<ADLink_CGMovR>  ADLink_CGMovR
		{
			get{return this.GetTable<ADLink_CGMovR>(); }
		}
		public Table<ADLink_CGMovT>  ADLink_CGMovT
		{
			get{return this.GetTable<ADLink_CGMovT>(); }
		}
		public Table<ADLink_DB>  ADLink_DB
		{
			get{return this.GetTable<ADLink_DB>(); }
		}
		public Table<ADLink_DBFase>  ADLink_DBFase
		{
			get{return this.GetTable<ADLink_DBFase>(); }
		}
		public Table<ADLink_DOCommessa>  ADLink_DOCommessa
		{
			get{return this.GetTable<ADLink_DOCommessa>(); }
		}
		public Table<ADLink_DORig>  ADLink_DORig
		{
			get{return this.GetTable<ADLink_DORig>(); }
		}
		public Table<ADLink_DOSottocommessa>  ADLink_DOSottocommessa
		{
			get{return this.GetTable<ADLink_DOSottocommessa>(); }
		}
		public Table<ADLink_DOTes>  ADLink_DOTes
		{
			get{return this.GetTable<ADLink_DOTes>(); }
		}
		/// <summary>
		/// Adding a row through any table here, for example Agente.InsertOnSubmit(entity), only
		/// records a pending insert. Nothing reaches the database until SubmitChanges runs on this
		/// context. Disposing the context before that drops the pending insert.
		/// </summary>
		public Table<Agente>  Agente
		{
			get{return this.GetTable<Agente>(); }
		}
		public Table<Aliquota>  Aliquota
		{
			get{return this.GetTable<Aliquota>(); }
		}
		/// <summary>
		/// A query such as AR.Where(filter) followed by ToList runs one SELECT. A later query on
		/// ARAlias or another AR-prefixed table runs its own SELECT, but rows already tracked by
		/// key come back as the cached instances. Local edits to those objects therefore stay in
		/// place even if the database row changed in the meantime.
		/// </summary>
		public Table<AR>  AR
		{
			get{return this.GetTable<AR>(); }
		}
		public Table<ARAlias>  ARAlias
		{
			get{return this.GetTable<ARAlias>(); }
		}
		public Table<ARARMisura>  ARARMisura
		{
			get{return this.GetTable<ARARMisura>(); }
		}
		public Table<ARCategoria>  ARCategoria
		{
			get{return this.GetTable<ARCategoria>(); }
		}
		public Table<ARCategoriaLingua>  ARCategoriaLingua
		{
			get{return this.GetTable<ARCategoriaLingua>(); }
		}
		public Table<ARClasse1>  ARClasse1
		{
			get{return this.GetTable<ARClasse1>(); }
		}
		public Table<ARClasse2>  ARClasse2
		{
			get{return this.GetTable<ARClasse2>(); }
		}
		public Table<ARClasse3>  ARClasse3
		{
			get{return this.GetTable<ARClasse3>(); }
		}
		public Table<ARCodCF>  ARCodCF
		{
			get{return this.GetTable<ARCodCF>(); }
		}
		public Table<ARCostoItem>  ARCostoItem
		{
			get{return this.GetTable<ARCostoItem>(); }
		}
		public Table<ARGruppo1>  ARGruppo1
		{
			get{return this.GetTable<ARGruppo1>(); }
		}
		public Table<ARGruppo2>  ARGruppo2
		{
			get{return this.GetTable<ARGruppo2>(); }
		}
		public Table<ARGruppo3>  ARGruppo3
		{
			get{return this.GetTable<ARGruppo3>(); }
		}
		public Table<ARImg>  ARImg
		{
			get{return this.GetTable<ARImg>(); }
		}
		public Table<ARImgWeb>  ARImgWeb
		{
			get{return this.GetTable<ARImgWeb>(); }
		}
		public Table<ARLingua>  ARLingua
		{
			get{return this.GetTable<ARLingua>(); }
		}
		public Table<ARLotto>  ARLotto
		{
			get{return this.GetTable<ARLotto>(); }
		}
		public Table<ARMarca>  ARMarca
		{
			get{return this.GetTable<ARMarca>(); }
		}
		public Table<ARMisura>  ARMisura
		{
			get{return this.GetTable<ARMisura>(); }
		}
		public Table<AROther>  AROther
		{
			get{return this.GetTable<AROther>(); }
		}
		public Table<ARPrdClasse>  ARPrdClasse
		{
			get{return this.GetTable<ARPrdClasse>(); }
		}
		public Table<ARStato>  ARStato
		{
			get{return this.GetTable<ARStato>(); }
		}
		/// <summary>
		/// Attributo, Banca and BancaSupporto follow the same pattern. Each getter builds nothing
		/// itself and keeps no cache of its own in this class, so repeated reads depend only on the
		/// inherited GetTable.
		/// </summary>
		public Table<Attributo>  Attributo
		{
			get{return this.GetTable<Attributo>(); }
		}
		public Table<Banca>  Banca
		{
			get{return this.GetTable<Banca>(); }
		}
		public Table<BancaSupporto>  BancaSupporto
		{
			get{return this.GetTable<BancaSupporto>(); }
		}
		/// <summary>
		/// The CA-prefixed tables run from CACda through CAVdaGruppo. Related rows reached through
		/// association properties on these entities load lazily, one query per first access.
		/// Looping over many parent rows and reading a child collection on each therefore sends one
		/// query per parent, unless the loading is arranged differently on the context.
		/// </summary>
		public Table<CACda>  CACda
		{
			get{return this.GetTable<CACda>(); }
		}
		public Table<CACdaGruppo>  CACdaGruppo
		{
			get{return this.GetTable<CACdaGruppo>(); }
		}
		public Table<CAFormula>  CAFormula
		{
			get{return this.GetTable<CAFormula>(); }
		}
		public Table<CAFormulaDef>  CAFormulaDef
		{
			get{return this.GetTable<CAFormulaDef>(); }
		}
		public Table<CAFormulaMis>  CAFormulaMis
		{
			get{return this.GetTable<CAFormulaMis>(); }
		}
		public Table<CAFormulaRev>  CAFormulaRev
		{
			get{return this.GetTable<CAFormulaRev>(); }
		}
		public Table<CAP>  CAP
		{
			get{return this.GetTable<CAP>(); }
		}
		public Table<CARic>  CARic
		{
			get{return this.GetTable<CARic>(); }
		}
		public Table<CARicSez>  CARicSez
		{
			get{return this.GetTable<CARicSez>(); }
		}
		public Table<CARicSezSez>  CARicSezSez
		{
			get{return this.GetTable<CARicSezSez>(); }
		}
		public Table<CARicSezVda>  CARicSezVda
		{
			get{return this.GetTable<CARicSezVda>(); }
		}
		public Table<CARig>  CARig
		{
			get{return this.GetTable<CARig>(); }
		}
		public Table<CATes>  CATes
		{
			get{return this.GetTable<CATes>(); }
		}
		public Table<CATipo>  CATipo
		{
			get{return this.GetTable<CATipo>(); }
		}
		public Table<CAVda>  CAVda
		{
			get{return this.GetTable<CAVda>(); }
		}
		public Table<CAVdaGruppo>  CAVdaGruppo
		{
			get{return this.GetTable<CAVdaGruppo>(); }
		}
		/// <summary>
		/// The CF-prefixed tables run from CF to CFZona. As with all tables here, DeleteOnSubmit on
		/// a tracked entity marks it for removal, and SubmitChanges applies all pending inserts,
		/// updates and deletes of this context together.
		/// </summary>
		public Table<CF>  CF
		{
			get{return this.GetTable<CF>(); }
		}
		public Table<CFClasse1>  CFClasse1
		{
			get{return this.GetTable<CFClasse1>(); }
		}
		public Table<CFClasse2>  CFClasse2
		{
			get{return this.GetTable<CFClasse2>(); }
		}
		public Table<CFClasse3>  CFClasse3
		{
			get{return this.GetTable<CFClasse3>(); }
		}
		public Table<CFCli>  CFCli
		{
			get{return this.GetTable<CFCli>(); }
		}
		public Table<CFDest>  CFDest
		{
			get{return this.GetTable<CFDest>(); }
		}
		public Table<CFEsenzione>  CFEsenzione
		{
			get{return this.GetTable<CFEsenzione>(); }
		}
		public Table<CFFor>  CFFor
		{
			get{return this.GetTable<CFFor>(); }
		}
		public Table<CFGruppo1>  CFGruppo1
		{
			get{return this.GetTable<CFGruppo1>(); }
		}
		public Table<CFGruppo2>  CFGruppo2
		{
			get{return this.GetTable<CFGruppo2>(); }
		}
		public Table<CFGruppo3>  CFGruppo3
		{
			get{return this.GetTable<CFGruppo3>(); }
		}
		public Table<CFPeriodoEscluso>  CFPeriodoEscluso
		{
			get{return this.GetTable<CFPeriodoEscluso>(); }
		}
		public Table<CFSede>  CFSede
		{
			get{return this.GetTable<CFSede>(); }
		}
		public Table<CFSettore>  CFSettore
		{
			get{return this.GetTable<CFSettore>(); }
		}
		public Table<CFStato>  CFStato
		{
			get{return this.GetTable<CFStato>(); }
		}
		public Table<CFTer>  CFTer
		{
			get{return this.GetTable<CFTer>(); }
		}
		public Table<CFZona>  CFZona
		{
			get{return this.GetTable<CFZona>(); }
		}
		/// <summary>
		/// The CG-prefixed tables run from CGBil to CGRicVoceConto. Changes staged across several
		/// of them, such as rows added to CGMovT and CGMovR, are sent by the same SubmitChanges
		/// call because they share this context's change set.
		/// </summary>
		public Table<CGBil>  CGBil
		{
			get{return this.GetTable<CGBil>(); }
		}
		public Table<CGBilPeriodo>  CGBilPeriodo
		{
			get{return this.GetTable<CGBilPeriodo>(); }
		}
		public Table<CGBilSaldoConto>  CGBilSaldoConto
		{
			get{return this.GetTable<CGBilSaldoConto>(); }
		}
		public Table<CGCausale>  CGCausale
		{
			get{return this.GetTable<CGCausale>(); }
		}
		public Table<CGCausaleAuto>  CGCausaleAuto
		{
			get{return this.GetTable<CGCausaleAuto>(); }
		}
		public Table<CGConto>  CGConto
		{
			get{return this.GetTable<CGConto>(); }
		}
		public Table<CGElenchiRettifica>  CGElenchiRettifica
		{
			get{return this.GetTable<CGElenchiRettifica>(); }
		}
		public Table<CGEsercizio>  CGEsercizio
		{
			get{return this.GetTable<CGEsercizio>(); }
		}
		public Table<CGLiq>  CGLiq
		{
			get{return this.GetTable<CGLiq>(); }
		}
		public Table<CGLiqCTAnno>  CGLiqCTAnno
		{
			get{return this.GetTable<CGLiqCTAnno>(); }
		}
		public Table<CGLiqCTPeriodo>  CGLiqCTPeriodo
		{
			get{return this.GetTable<CGLiqCTPeriodo>(); }
		}
		public Table<CGLiqIva>  CGLiqIva
		{
			get{return this.GetTable<CGLiqIva>(); }
		}
		public Table<CGLiqIva02>  CGLiqIva02
		{
			get{return this.GetTable<CGLiqIva02>(); }
		}
		public Table<CGLiqPlafond>  CGLiqPlafond
		{
			get{return this.GetTable<CGLiqPlafond>(); }
		}
		public Table<CGLiqPlafondS>  CGLiqPlafondS
		{
			get{return this.GetTable<CGLiqPlafondS>(); }
		}
		public Table<CGLiqRighe>  CGLiqRighe
		{
			get{return this.GetTable<CGLiqRighe>(); }
		}
		public Table<CGLiqTotale>  CGLiqTotale
		{
			get{return this.GetTable<CGLiqTotale>(); }
		}
		public Table<CGMastro1>  CGMastro1
		{
			get{return this.GetTable<CGMastro1>(); }
		}
		public Table<CGMastro2>  CGMastro2
		{
			get{return this.GetTable<CGMastro2>(); }
		}
		public Table<CGMastro3>  CGMastro3
		{
			get{return this.GetTable<CGMastro3>(); }
		}
		public Table<CGMastro4>  CGMastro4
		{
			get{return this.GetTable<CGMastro4>(); }
		}
		public Table<CGMovR>  CGMovR
		{
			get{return this.GetTable<CGMovR>(); }
		}
		public Table<CGMovT>  CGMovT
		{
			get{return this.GetTable<CGMovT>(); }
		}
		public Table<CGRegistro>  CGRegistro
		{
			get{return this.GetTable<CGRegistro>(); }
		}
		public Table<CGRic>  CGRic
		{
			get{return this.GetTable<CGRic>(); }
		}
		public Table<CGRicVoce>  CGRicVoce
		{
			get{return this.GetTable<CGRicVoce>(); }
		}
		public Table<CGRicVoceConto>  CGRicVoceConto
		{
			get{return this.GetTable<CGRicVoceConto>(); }
		}
		/// <summary>
		/// CN, Contribuente and the CS-prefixed tables continue the list. The property names match
		/// their entity type names, and C# resolves each use by context. Inside this class a bare
		/// name such as CS can still mean the type in a type position.
		/// </summary>
		public Table<CN>  CN
		{
			get{return this.GetTable<CN>(); }
		}
		public Table<Contribuente>  Contribuente
		{
			get{return this.GetTable<Contribuente>(); }
		}
		public Table<CS>  CS
		{
			get{return this.GetTable<CS>(); }
		}
		public Table<CSCausale>  CSCausale
		{
			get{return this.GetTable<CSCausale>(); }
		}
		public Table<CSGruppo>  CSGruppo
		{
			get{return this.GetTable<CSGruppo>(); }
		}
		public Table<CSMov>  CSMov
		{
			get{return this.GetTable<CSMov>(); }
		}
		public Table<CSMovimento>  CSMovimento
		{
			get{return this.GetTable<CSMovimento>(); }
		}
		public Table<CSUbicazione>  CSUbicazione
		{
			get{return this.GetTable<CSUbicazione>(); }
		}
		/// <summary>
		/// The property named DB returns the table of the entity type DB. It has nothing to do with
		/// the dranotraDB parameter the constructor passes to the base class, which only supplies
		/// the connection.
		/// </summary>
		public Table<DB>  DB
		{
			get{return this.GetTable<DB>(); }
		}
		public Table<DBCiclo>  DBCiclo
		{
			get{return this.GetTable<DBCiclo>(); }
		}
		public Table<DBFase>  DBFase
		{
			get{return this.GetTable<DBFase>(); }
		}
		public Table<DBFaseMateriale>  DBFaseMateriale
		{
			get{return this.GetTable<DBFaseMateriale>(); }
		}
		public Table<DBMateriale>  DBMateriale
		{
			get{return this.GetTable<DBMateriale>(); }
		}
		public Table<DBVariante>  DBVariante
		{
			get{return this.GetTable<DBVariante>(); }
		}
		public Table<Ditta>  Ditta
		{
			get{return this.GetTable<Ditta>(); }
		}
		/// <summary>
		/// The DO-prefixed tables run from DO through DOVettore. Entities read from them remain
		/// bound to this context. Once the context is disposed, touching an association that has
		/// not yet been loaded can no longer reach the database.
		/// </summary>
		public Table<DO>  DO
		{
			get{return this.GetTable<DO>(); }
		}
		public Table<DOAspBene>  DOAspBene
		{
			get{return this.GetTable<DOAspBene>(); }
		}
		public Table<DOCommessa>  DOCommessa
		{
			get{return this.GetTable<DOCommessa>(); }
		}
		public Table<DOCommessaStato>  DOCommessaStato
		{
			get{return this.GetTable<DOCommessaStato>(); }
		}
		public Table<DODB>  DODB
		{
			get{return this.GetTable<DODB>(); }
		}
		public Table<DODBAttivita>  DODBAttivita
		{
			get{return this.GetTable<DODBAttivita>(); }
		}
		public Table<DODBMateriale>  DODBMateriale
		{
			get{return this.GetTable<DODBMateriale>(); }
		}
		public Table<DODOPrel>  DODOPrel
		{
			get{return this.GetTable<DODOPrel>(); }
		}
		public Table<DOIva>  DOIva
		{
			get{return this.GetTable<DOIva>(); }
		}
		public Table<DOPorto>  DOPorto
		{
			get{return this.GetTable<DOPorto>(); }
		}
		public Table<DOReport>  DOReport
		{
			get{return this.GetTable<DOReport>(); }
		}
		/// <summary>
		/// DORig and its companion tables are independent Table instances. Deleting a DOTes entity
		/// through DeleteOnSubmit does not by itself remove rows in DORig. Any cascade depends on
		/// the database or on the entity mapping, not on this class.
		/// </summary>
		public Table<DORig>  DORig
		{
			get{return this.GetTable<DORig>(); }
		}
		public Table<DORigPackList>  DORigPackList
		{
			get{return this.GetTable<DORigPackList>(); }
		}
		public Table<DORigSpesa>  DORigSpesa
		{
			get{return this.GetTable<DORigSpesa>(); }
		}
		public Table<DOSdTAnag>  DOSdTAnag
		{
			get{return this.GetTable<DOSdTAnag>(); }
		}
		public Table<DOSottoCommessa>  DOSottoCommessa
		{
			get{return this.GetTable<DOSottoCommessa>(); }
		}
		public Table<DOSped>  DOSped
		{
			get{return this.GetTable<DOSped>(); }
		}
		public Table<DOSpesa>  DOSpesa
		{
			get{return this.GetTable<DOSpesa>(); }
		}
		public Table<DOTes>  DOTes
		{
			get{return this.GetTable<DOTes>(); }
		}
		public Table<DOTotali>  DOTotali
		{
			get{return this.GetTable<DOTotali>(); }
		}
		public Table<DOTrasporto>  DOTrasporto
		{
			get{return this.GetTable<DOTrasporto>(); }
		}
		public Table<DOVettore>  DOVettore
		{
			get{return this.GetTable<DOVettore>(); }
		}
		/// <summary>
		/// Filiale, Impostazione and the Intra-prefixed tables are exposed the same way. Reading a
		/// property costs only a lookup, so it can be used freely inside query expressions.
		/// </summary>
		public Table<Filiale>  Filiale
		{
			get{return this.GetTable<Filiale>(); }
		}
		public Table<Impostazione>  Impostazione
		{
			get{return this.GetTable<Impostazione>(); }
		}
		public Table<Intra>  Intra
		{
			get{return this.GetTable<Intra>(); }
		}
		public Table<IntraConsegna>  IntraConsegna
		{
			get{return this.GetTable<IntraConsegna>(); }
		}
		public Table<IntraTransazione>  IntraTransazione
		{
			get{return this.GetTable<IntraTransazione>(); }
		}
		public Table<IntraTrasporto>  IntraTrasporto
		{
			get{return this.GetTable<IntraTrasporto>(); }
		}
		/// <summary>
		/// The lang-prefixed properties start with a lowercase letter because their entity types
		/// do. Renaming a property without renaming its type, or the reverse, would break callers
		/// that reach the table by the property name.
		/// </summary>
		public Table<langAR>  langAR
		{
			get{return this.GetTable<langAR>(); }
		}
		public Table<langARCategoria>  langARCategoria
		{
			get{return this.GetTable<langARCategoria>(); }
		}
		public Table<langARCategoriaEx>  langARCategoriaEx
		{
			get{return this.GetTable<langARCategoriaEx>(); }
		}
		public Table<Lingua>  Lingua
		{
			get{return this.GetTable<Lingua>(); }
		}
		/// <summary>
		/// The LS-prefixed tables run through LSSCCFGruppoARGruppo. A query that combines several
		/// of them is only translated into SQL when enumerated. Using a local method that LINQ to
		/// SQL cannot translate inside the query makes it throw at that point, not when the query
		/// is written.
		/// </summary>
		public Table<LS>  LS
		{
			get{return this.GetTable<LS>(); }
		}
		public Table<LSArticolo>  LSArticolo
		{
			get{return this.GetTable<LSArticolo>(); }
		}
		public Table<LSRevisione>  LSRevisione
		{
			get{return this.GetTable<LSRevisione>(); }
		}
		public Table<LSSCAgenteARGruppo>  LSSCAgenteARGruppo
		{
			get{return this.GetTable<LSSCAgenteARGruppo>(); }
		}
		public Table<LSScaglione>  LSScaglione
		{
			get{return this.GetTable<LSScaglione>(); }
		}
		public Table<LSSCARCFGruppo>  LSSCARCFGruppo
		{
			get{return this.GetTable<LSSCARCFGruppo>(); }
		}
		public Table<LSSCCFARGruppo>  LSSCCFARGruppo
		{
			get{return this.GetTable<LSSCCFARGruppo>(); }
		}
		public Table<LSSCCFGruppoARGruppo>  LSSCCFGruppoARGruppo
		{
			get{return this.GetTable<LSSCCFGruppoARGruppo>(); }
		}
		public Table<Menu>  Menu
		{
			get{return this.GetTable<Menu>(); }
		}
		/// <summary>
		/// The MG-prefixed tables and the MP-prefixed tables that follow are read like all others.
		/// Large reads should be filtered in the query before enumeration, because tracking keeps
		/// every returned entity cached for the life of the context.
		/// </summary>
		public Table<MG>  MG
		{
			get{return this.GetTable<MG>(); }
		}
		public Table<MGCausale>  MGCausale
		{
			get{return this.GetTable<MGCausale>(); }
		}
		public Table<MGEsercizio>  MGEsercizio
		{
			get{return this.GetTable<MGEsercizio>(); }
		}
		public Table<MGMov>  MGMov
		{
			get{return this.GetTable<MGMov>(); }
		}
		public Table<MGMovDes>  MGMovDes
		{
			get{return this.GetTable<MGMovDes>(); }
		}
		public Table<MGMovInt>  MGMovInt
		{
			get{return this.GetTable<MGMovInt>(); }
		}
		public Table<MGOrdImp>  MGOrdImp
		{
			get{return this.GetTable<MGOrdImp>(); }
		}
		public Table<MGUbicazione>  MGUbicazione
		{
			get{return this.GetTable<MGUbicazione>(); }
		}
		public Table<MP>  MP
		{
			get{return this.GetTable<MP>(); }
		}
		public Table<MPData>  MPData
		{
			get{return this.GetTable<MPData>(); }
		}
		public Table<MPSnap>  MPSnap
		{
			get{return this.GetTable<MPSnap>(); }
		}
		public Table<Nazione>  Nazione
		{
			get{return this.GetTable<Nazione>(); }
		}
		public Table<Nota>  Nota
		{
			get{return this.GetTable<Nota>(); }
		}
		public Table<Operatore>  Operatore
		{
			get{return this.GetTable<Operatore>(); }
		}
		public Table<OperatoreRuolo>  OperatoreRuolo
		{
			get{return this.GetTable<OperatoreRuolo>(); }
		}
		public Table<OperatoriRilevazione>  OperatoriRilevazione
		{
			get{return this.GetTable<OperatoriRilevazione>(); }
		}
		public Table<PassportLog>  PassportLog
		{
			get{return this.GetTable<PassportLog>(); }
		}
		/// <summary>
		/// Pegging, PeriodoEscluso and the PG-prefixed tables follow. PeriodoEscluso and
		/// CFPeriodoEscluso are separate entity types with separate tables, so a query on one never
		/// returns rows from the other.
		/// </summary>
		public Table<Pegging>  Pegging
		{
			get{return this.GetTable<Pegging>(); }
		}
		public Table<PeriodoEscluso>  PeriodoEscluso
		{
			get{return this.GetTable<PeriodoEscluso>(); }
		}
		public Table<PG>  PG
		{
			get{return this.GetTable<PG>(); }
		}
		public Table<PGRata>  PGRata
		{
			get{return this.GetTable<PGRata>(); }
		}
		/// <summary>
		/// The PR-prefixed tables run from PRAttivita through PRVRScarto, and several come in pairs
		/// with an Ex-suffixed type. Each of the pair is its own table, so data held in both needs
		/// one query per table or an explicit join between the two properties.
		/// </summary>
		public Table<PRAttivita>  PRAttivita
		{
			get{return this.GetTable<PRAttivita>(); }
		}
		public Table<PRAttivitaRisorsa>  PRAttivitaRisorsa
		{
			get{return this.GetTable<PRAttivitaRisorsa>(); }
		}
		public Table<PRBL>  PRBL
		{
			get{return this.GetTable<PRBL>(); }
		}
		public Table<PRBLAttivita>  PRBLAttivita
		{
			get{return this.GetTable<PRBLAttivita>(); }
		}
		public Table<PRBLAttivitaEx>  PRBLAttivitaEx
		{
			get{return this.GetTable<PRBLAttivitaEx>(); }
		}
		public Table<PRBLEx>  PRBLEx
		{
			get{return this.GetTable<PRBLEx>(); }
		}
		public Table<PRBLMateriale>  PRBLMateriale
		{
			get{return this.GetTable<PRBLMateriale>(); }
		}
		public Table<PRBLMaterialeEx>  PRBLMaterialeEx
		{
			get{return this.GetTable<PRBLMaterialeEx>(); }
		}
		public Table<PRCal>  PRCal
		{
			get{return this.GetTable<PRCal>(); }
		}
		public Table<PRCalDayType>  PRCalDayType
		{
			get{return this.GetTable<PRCalDayType>(); }
		}
		public Table<PRCalSpecDate>  PRCalSpecDate
		{
			get{return this.GetTable<PRCalSpecDate>(); }
		}
		public Table<PRCausale>  PRCausale
		{
			get{return this.GetTable<PRCausale>(); }
		}
		public Table<PRCausaleFermo>  PRCausaleFermo
		{
			get{return this.GetTable<PRCausaleFermo>(); }
		}
		public Table<PRCausaleScarto>  PRCausaleScarto
		{
			get{return this.GetTable<PRCausaleScarto>(); }
		}
		public Table<PRConfigurazione>  PRConfigurazione
		{
			get{return this.GetTable<PRConfigurazione>(); }
		}
		/// <summary>
		/// Preferenza is listed among the PR-prefixed tables, but it is an ordinary table like the
		/// rest. The order of properties in this class has no effect on queries or on the order in
		/// which SubmitChanges writes rows.
		/// </summary>
		public Table<Preferenza>  Preferenza
		{
			get{return this.GetTable<Preferenza>(); }
		}
		public Table<PROL>  PROL
		{
			get{return this.GetTable<PROL>(); }
		}
		public Table<PROLAttivita>  PROLAttivita
		{
			get{return this.GetTable<PROLAttivita>(); }
		}
		public Table<PROLAttivitaEx>  PROLAttivitaEx
		{
			get{return this.GetTable<PROLAttivitaEx>(); }
		}
		public Table<PROLDORig>  PROLDORig
		{
			get{return this.GetTable<PROLDORig>(); }
		}
		public Table<PROLEx>  PROLEx
		{
			get{return this.GetTable<PROLEx>(); }
		}
		public Table<PROLMateriale>  PROLMateriale
		{
			get{return this.GetTable<PROLMateriale>(); }
		}
		public Table<PROLMaterialeEx>  PROLMaterialeEx
		{
			get{return this.GetTable<PROLMaterialeEx>(); }
		}
		/// <summary>
		/// Provincia and Provvigione are followed by the remaining PR-prefixed resource and
		/// activity tables. An entity added with InsertOnSubmit to one of them gets any
		/// database-generated key only after SubmitChanges has run.
		/// </summary>
		public Table<Provincia>  Provincia
		{
			get{return this.GetTable<Provincia>(); }
		}
		public Table<Provvigione>  Provvigione
		{
			get{return this.GetTable<Provvigione>(); }
		}
		public Table<PRRisorsa>  PRRisorsa
		{
			get{return this.GetTable<PRRisorsa>(); }
		}
		public Table<PRRisorsaCal>  PRRisorsaCal
		{
			get{return this.GetTable<PRRisorsaCal>(); }
		}
		public Table<PRRisorsaLink>  PRRisorsaLink
		{
			get{return this.GetTable<PRRisorsaLink>(); }
		}
		public Table<PRRLAttivita>  PRRLAttivita
		{
			get{return this.GetTable<PRRLAttivita>(); }
		}
		public Table<PRTRAttivita>  PRTRAttivita
		{
			get{return this.GetTable<PRTRAttivita>(); }
		}
		public Table<PRTRAttivitaEx>  PRTRAttivitaEx
		{
			get{return this.GetTable<PRTRAttivitaEx>(); }
		}
		public Table<PRTRMateriale>  PRTRMateriale
		{
			get{return this.GetTable<PRTRMateriale>(); }
		}
		public Table<PRTRMaterialeEx>  PRTRMaterialeEx
		{
			get{return this.GetTable<PRTRMaterialeEx>(); }
		}
		public Table<PRVRAttivita>  PRVRAttivita
		{
			get{return this.GetTable<PRVRAttivita>(); }
		}
		public Table<PRVRAttivitaEx>  PRVRAttivitaEx
		{
			get{return this.GetTable<PRVRAttivitaEx>(); }
		}
		public Table<PRVRMateriale>  PRVRMateriale
		{
			get{return this.GetTable<PRVRMateriale>(); }
		}
		public Table<PRVRMaterialeEx>  PRVRMaterialeEx
		{
			get{return this.GetTable<PRVRMaterialeEx>(); }
		}
		public Table<PRVRScarto>  PRVRScarto
		{
			get{return this.GetTable<PRVRScarto>(); }
		}
		/// <summary>
		/// The RA-prefixed tables include RAMovT and RAMovR, which are two tables, each queried and
		/// updated on its own through this context. As with CGMovT and CGMovR, changes to both go
		/// out in one SubmitChanges.
		/// </summary>
		public Table<RAAnagrafe>  RAAnagrafe
		{
			get{return this.GetTable<RAAnagrafe>(); }
		}
		public Table<RAEnasarco>  RAEnasarco
		{
			get{return this.GetTable<RAEnasarco>(); }
		}
		public Table<RAMovR>  RAMovR
		{
			get{return this.GetTable<RAMovR>(); }
		}
		public Table<RAMovT>  RAMovT
		{
			get{return this.GetTable<RAMovT>(); }
		}
		/// <summary>
		/// Regione, the RR-prefixed tables and Ruolo continue the list. If SubmitChanges fails on
		/// any row, it raises an exception and the changes stay pending in this context. They are
		/// not silently dropped.
		/// </summary>
		public Table<Regione>  Regione
		{
			get{return this.GetTable<Regione>(); }
		}
		public Table<RRConfig>  RRConfig
		{
			get{return this.GetTable<RRConfig>(); }
		}
		public Table<RRRig>  RRRig
		{
			get{return this.GetTable<RRRig>(); }
		}
		public Table<RRTes>  RRTes
		{
			get{return this.GetTable<RRTes>(); }
		}
		public Table<Ruolo>  Ruolo
		{
			get{return this.GetTable<Ruolo>(); }
		}
		/// <summary>
		/// The SC-prefixed tables run from SC to SCPrevista. SCEX is a type distinct from SC, so a
		/// query on SC never returns SCEX rows, even though the names share a prefix.
		/// </summary>
		public Table<SC>  SC
		{
			get{return this.GetTable<SC>(); }
		}
		public Table<SCDistinta>  SCDistinta
		{
			get{return this.GetTable<SCDistinta>(); }
		}
		public Table<SCEX>  SCEX
		{
			get{return this.GetTable<SCEX>(); }
		}
		public Table<SCGruppo>  SCGruppo
		{
			get{return this.GetTable<SCGruppo>(); }
		}
		public Table<SCPrevista>  SCPrevista
		{
			get{return this.GetTable<SCPrevista>(); }
		}
		/// <summary>
		/// Simulazione, SL, SLTesto and the tax-related tables TipoIva, TipoReddito and Tributo are
		/// exposed by the same pattern, each through its own typed table.
		/// </summary>
		public Table<Simulazione>  Simulazione
		{
			get{return this.GetTable<Simulazione>(); }
		}
		public Table<SL>  SL
		{
			get{return this.GetTable<SL>(); }
		}
		public Table<SLTesto>  SLTesto
		{
			get{return this.GetTable<SLTesto>(); }
		}
		public Table<TipoIva>  TipoIva
		{
			get{return this.GetTable<TipoIva>(); }
		}
		public Table<TipoReddito>  TipoReddito
		{
			get{return this.GetTable<TipoReddito>(); }
		}
		public Table<Tributo>  Tributo
		{
			get{return this.GetTable<Tributo>(); }
		}
		/// <summary>
		/// The VB-prefixed tables run from VBCassa through VBSconT. Every VB-prefixed entity added
		/// or changed in this context is written by the same SubmitChanges as changes to any other
		/// table here.
		/// </summary>
		public Table<VBCassa>  VBCassa
		{
			get{return this.GetTable<VBCassa>(); }
		}
		public Table<VBCassaAC>  VBCassaAC
		{
			get{return this.GetTable<VBCassaAC>(); }
		}
		public Table<VBCassaMV>  VBCassaMV
		{
			get{return this.GetTable<VBCassaMV>(); }
		}
		public Table<VBCausale>  VBCausale
		{
			get{return this.GetTable<VBCausale>(); }
		}
		public Table<VBCausaMV>  VBCausaMV
		{
			get{return this.GetTable<VBCausaMV>(); }
		}
		public Table<VBCliente>  VBCliente
		{
			get{return this.GetTable<VBCliente>(); }
		}
		public Table<VBConfigurazione>  VBConfigurazione
		{
			get{return this.GetTable<VBConfigurazione>(); }
		}
		public Table<VBReparto>  VBReparto
		{
			get{return this.GetTable<VBReparto>(); }
		}
		public Table<VBSconP>  VBSconP
		{
			get{return this.GetTable<VBSconP>(); }
		}
		public Table<VBSconR>  VBSconR
		{
			get{return this.GetTable<VBSconR>(); }
		}
		public Table<VBSconT>  VBSconT
		{
			get{return this.GetTable<VBSconT>(); }
		}
		/// <summary>
		/// VL and VLFixing close the list. Adding a mapped entity type to the model also needs a
		/// matching property here before callers can query it by name; until then, GetTable of that
		/// type can still be called directly on this context.
		/// </summary>
		public Table<VL>  VL
		{
			get{return this.GetTable<VL>(); }
		}
		public Table<VLFixing>  VLFixing
		{
			get{return this.GetTable<VLFixing>(); }
		}
	}
}
