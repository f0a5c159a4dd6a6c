/*
 * Defines how an AR row of dbo.AR, keyed by the single string column Cd_AR, is created, looked up
 * and bound to a data context. The parameterless constructor sets column defaults, derives
 * dependent values from them and builds one EntitySet per child table with attach and detach
 * callbacks; the string overload chains to it and then sets the key. Key properties and the
 * FindByPK family all go through PK or the private findByPK query, which filters dc.AR on Cd_AR
 * and can be narrowed by a dynamic extraWhere and shaped by a dynamic projection. AttachToContext
 * binds the entity and then, unless it is marked for update, walks the linked DB entity and every
 * child set.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using Newtonsoft.Json;

    /// <summary> AR </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.AR")]
    [Tornenix.DBM.Attributes.DbTable(Name = "dbo.AR", PrimaryKeys = "Cd_AR")]
    [DebuggerDisplay("AR [{Cd_AR}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [DebuggerStepThrough()]
    [Serializable()]
    public partial class AR : Tornenix.DBM.DbmEntity
    {
        /// <summary>
        /// Builds a detached AR whose columns hold their defaults. Derived values are computed only
        /// after the plain columns are set, and the relation holders come last.
        /// </summary>
        public AR()
            : base()
        {
            // Each instance gets its own ChangeTracker, so new entities never share tracking
            // state; AttachToContext later reads its ChangeAction to decide whether children are
            // attached too.
            ChangeTracker = new Tornenix.DBM.ChangeTracker();
            // The key starts as an empty string rather than null, so PK, PKAsObjectArray and
            // ToSqlLiteral always receive a string even when no key was passed.
            Cd_AR = string.Empty;
            Altezza = 0.0m;
            AmsManaged = false;
            ClasseAbc = string.Empty;
            CostoStandard = 0m;
            DBFantasma = false;
            DBKit = false;
            Descrizione = string.Empty;
            DescrizioneBreve = string.Empty;
            // DimensioniFattore and PesoFattore start at 1.0 because they multiply the raw sizes
            // and weights below; a 0 here would make every derived Mks value 0.
            DimensioniFattore = 1.0m;
            Fittizio = false;
            IntraTipo = "B";
            Larghezza = 0.0m;
            LottoMinimo = 0m;
            LottoRiordino = 0m;
            Lunghezza = 0.0m;
            MG_GiacenzaNonNegativa = false;
            MG_LottoObbligatorio = false;
            MG_MatricolaObbligatoria = false;
            Modello = string.Empty;
            MrpAggiornaCostoDistinta = false;
            MRPConsideraDaAcquistare = false;
            MrpForzaExpDistinta = false;
            MrpGiorniCopertura = 30;
            MrpGiorniRiordino = 0;
            MrpIgnoraDistinta = false;
            MrpIncludi = true;
            MrpLottoMinimo = true;
            MrpLottoRiordino = true;
            MrpProduzioneMassima = 0;
            MrpPuntoRiordino = 2;
            MrpResa = 100;
            NoGiornale = false;
            NoInventario = false;
            Obsoleto = false;
            PesoFattore = 1.0m;
            PesoLordo = 0.0m;
            PesoNetto = 0.0m;
            Provvigione = string.Empty;
            Ricarica = string.Empty;
            Sconto = string.Empty;
            ScortaMassima = 0m;
            ScortaMinima = 0m;
            TipoGestComm = 0;
            TipoValorizzazione = 1;
            WebB2BPubblica = true;
            WebB2CPubblica = false;
            WebDescrizione = string.Empty;
            WebGiacenza = 0m;
            WebInfoLink = string.Empty;
            
            // At construction this is 1.0 × 0.0 = 0.0. The same factor-times-value rule gives
            // LarghezzaMks and LunghezzaMks, and PesoFattore gives the two weight values.
            AltezzaMks = DimensioniFattore * Altezza;
            // These codes are joined by +, but Cd_ARClasse1/2/3 and Cd_ARGruppo1/2/3 are not
            // assigned in this constructor, so the result depends on whatever those members hold
            // before this point.
            Cd_ARClasse12 = Cd_ARClasse1 + Cd_ARClasse2;
            Cd_ARClasse123 = Cd_ARClasse1 + Cd_ARClasse2 + Cd_ARClasse3;
            Cd_ARGruppo12 = Cd_ARGruppo1 + Cd_ARGruppo2;
            Cd_ARGruppo123 = Cd_ARGruppo1 + Cd_ARGruppo2 + Cd_ARGruppo3;
            LarghezzaMks = DimensioniFattore * Larghezza;
            LunghezzaMks = DimensioniFattore * Lunghezza;
            PesoLordoMks = PesoFattore * PesoLordo;
            PesoNettoMks = PesoFattore * PesoNetto;
            // VolumeMks is set straight to 0 rather than derived from the three dimensions.
            VolumeMks = 0m;

            // A default EntityRef holds no related entity, so each reference starts empty until it
            // is assigned or loaded.
            _Ref_Aliquota_A = default(EntityRef<Aliquota>);
            _Ref_Aliquota_V = default(EntityRef<Aliquota>);
            _Ref_ARCategoria = default(EntityRef<ARCategoria>);
            _Ref_ARClasse1 = default(EntityRef<ARClasse1>);
            _Ref_ARClasse2 = default(EntityRef<ARClasse2>);
            _Ref_ARClasse3 = default(EntityRef<ARClasse3>);
            _Ref_ARGruppo1 = default(EntityRef<ARGruppo1>);
            _Ref_ARGruppo2 = default(EntityRef<ARGruppo2>);
            _Ref_ARGruppo3 = default(EntityRef<ARGruppo3>);
            _Ref_ARMarca = default(EntityRef<ARMarca>);
            _Ref_ARMisura = default(EntityRef<ARMisura>);
            _Ref_ARPrdClasse = default(EntityRef<ARPrdClasse>);
            _Ref_ARStato = default(EntityRef<ARStato>);
            _Ref_CAVda_AE = default(EntityRef<CAVda>);
            _Ref_CAVda_AI = default(EntityRef<CAVda>);
            _Ref_CAVda_VE = default(EntityRef<CAVda>);
            _Ref_CAVda_VI = default(EntityRef<CAVda>);
            _Ref_CGConto_AE = default(EntityRef<CGConto>);
            _Ref_CGConto_AI = default(EntityRef<CGConto>);
            _Ref_CGConto_VE = default(EntityRef<CGConto>);
            _Ref_CGConto_VI = default(EntityRef<CGConto>);
            _Ref_Nazione_Origine = default(EntityRef<Nazione>);
            _Ref_Provincia_Origine = default(EntityRef<Provincia>);
            _Ref_VBReparto = default(EntityRef<VBReparto>);
            // Ext_DB is held as a single reference like the lookups above, yet AttachToContext
            // treats it as a child and attaches it along with the sets.
            _Ext_DB = default(EntityRef<DB>);
            // LINQ to SQL calls the first callback when an item is added to the set and the second
            // when one is removed. The attach_ and detach_ methods passed here are what each set
            // uses, one pair per child type.
            _Set_ARAlias = new EntitySet<ARAlias>(new Action<ARAlias>(attach_ARAlias), new Action<ARAlias>(detach_ARAlias));
            _Set_ARARMisura = new EntitySet<ARARMisura>(new Action<ARARMisura>(attach_ARARMisura), new Action<ARARMisura>(detach_ARARMisura));
            _Set_ARCodCF = new EntitySet<ARCodCF>(new Action<ARCodCF>(attach_ARCodCF), new Action<ARCodCF>(detach_ARCodCF));
            _Set_ARCodFE = new EntitySet<ARCodFE>(new Action<ARCodFE>(attach_ARCodFE), new Action<ARCodFE>(detach_ARCodFE));
            _Set_ARCostoDbItem = new EntitySet<ARCostoDbItem>(new Action<ARCostoDbItem>(attach_ARCostoDbItem), new Action<ARCostoDbItem>(detach_ARCostoDbItem));
            _Set_ARCostoItem = new EntitySet<ARCostoItem>(new Action<ARCostoItem>(attach_ARCostoItem), new Action<ARCostoItem>(detach_ARCostoItem));
            _Set_ARImg = new EntitySet<ARImg>(new Action<ARImg>(attach_ARImg), new Action<ARImg>(detach_ARImg));
            _Set_ARImgWeb = new EntitySet<ARImgWeb>(new Action<ARImgWeb>(attach_ARImgWeb), new Action<ARImgWeb>(detach_ARImgWeb));
            _Set_ARLingua = new EntitySet<ARLingua>(new Action<ARLingua>(attach_ARLingua), new Action<ARLingua>(detach_ARLingua));
            _Set_ARLotto = new EntitySet<ARLotto>(new Action<ARLotto>(attach_ARLotto), new Action<ARLotto>(detach_ARLotto));
            _Set_ARMatricola = new EntitySet<ARMatricola>(new Action<ARMatricola>(attach_ARMatricola), new Action<ARMatricola>(detach_ARMatricola));
            _Set_ARMGUbicazione = new EntitySet<ARMGUbicazione>(new Action<ARMGUbicazione>(attach_ARMGUbicazione), new Action<ARMGUbicazione>(detach_ARMGUbicazione));
            _Set_DBFase = new EntitySet<DBFase>(new Action<DBFase>(attach_DBFase), new Action<DBFase>(detach_DBFase));
            _Set_DBMateriale = new EntitySet<DBMateriale>(new Action<DBMateriale>(attach_DBMateriale), new Action<DBMateriale>(detach_DBMateriale));
            _Set_DBVariante = new EntitySet<DBVariante>(new Action<DBVariante>(attach_DBVariante), new Action<DBVariante>(detach_DBVariante));
            _Set_DODB = new EntitySet<DODB>(new Action<DODB>(attach_DODB), new Action<DODB>(detach_DODB));
            _Set_DODBAttivita = new EntitySet<DODBAttivita>(new Action<DODBAttivita>(attach_DODBAttivita), new Action<DODBAttivita>(detach_DODBAttivita));
            _Set_DODBMateriale = new EntitySet<DODBMateriale>(new Action<DODBMateriale>(attach_DODBMateriale), new Action<DODBMateriale>(detach_DODBMateriale));
            _Set_DORig = new EntitySet<DORig>(new Action<DORig>(attach_DORig), new Action<DORig>(detach_DORig));
            _Set_LSArticolo = new EntitySet<LSArticolo>(new Action<LSArticolo>(attach_LSArticolo), new Action<LSArticolo>(detach_LSArticolo));
            _Set_LSSCARCFGruppo = new EntitySet<LSSCARCFGruppo>(new Action<LSSCARCFGruppo>(attach_LSSCARCFGruppo), new Action<LSSCARCFGruppo>(detach_LSSCARCFGruppo));
            _Set_MGMov = new EntitySet<MGMov>(new Action<MGMov>(attach_MGMov), new Action<MGMov>(detach_MGMov));
            _Set_MGOrdImp = new EntitySet<MGOrdImp>(new Action<MGOrdImp>(attach_MGOrdImp), new Action<MGOrdImp>(detach_MGOrdImp));
            _Set_PRBLAttivita = new EntitySet<PRBLAttivita>(new Action<PRBLAttivita>(attach_PRBLAttivita), new Action<PRBLAttivita>(detach_PRBLAttivita));
            _Set_PRBLMateriale = new EntitySet<PRBLMateriale>(new Action<PRBLMateriale>(attach_PRBLMateriale), new Action<PRBLMateriale>(detach_PRBLMateriale));
            _Set_PROL = new EntitySet<PROL>(new Action<PROL>(attach_PROL), new Action<PROL>(detach_PROL));
            _Set_PRTRMateriale = new EntitySet<PRTRMateriale>(new Action<PRTRMateriale>(attach_PRTRMateriale), new Action<PRTRMateriale>(detach_PRTRMateriale));
            _Set_PRVRAttivita = new EntitySet<PRVRAttivita>(new Action<PRVRAttivita>(attach_PRVRAttivita), new Action<PRVRAttivita>(detach_PRVRAttivita));
            _Set_PRVRMateriale = new EntitySet<PRVRMateriale>(new Action<PRVRMateriale>(attach_PRVRMateriale), new Action<PRVRMateriale>(detach_PRVRMateriale));
            _Set_VBSconR = new EntitySet<VBSconR>(new Action<VBSconR>(attach_VBSconR), new Action<VBSconR>(detach_VBSconR));
        }

        /// <summary>
        /// Chaining to this() applies every default first, so only the key differs from a blank AR;
        /// passing null here replaces the empty-string key with null.
        /// </summary>
        public AR(string cd_AR)
            : this()
        {
            Cd_AR = cd_AR;
        }

        #region Chiave primaria
        #region Proprietà

        /// <summary>
        /// JsonIgnore keeps these derived key views out of serialized JSON, so only the Cd_AR
        /// column itself carries the key.
        /// </summary>
        [JsonIgnore()]
        public override Tornenix.DBM.IPK IPK => new PK(Cd_AR);

        [JsonIgnore()]
        public PK PK1 => new PK(Cd_AR);

        /// <summary>
        /// One element only, because PrimaryKeys names just Cd_AR.
        /// </summary>
        [JsonIgnore()]
        public override object[] PKAsObjectArray => new object[] { Cd_AR };

        /// <summary>
        /// The key is converted with ToSqlLiteral, one literal per key column.
        /// </summary>
        [JsonIgnore()]
        public override string[] PKAsSqlLiteralArray => new string[] { Cd_AR.ToSqlLiteral() };

        #endregion

        /// <summary> Restituisce il predicato usato in LinqToSql per selezionare la riga da aggiornare tramite la PrimaryKey. </summary>
        public static new string ToDLinqWhere(Tornenix.DBM.ResourceId resourceId, string extraFilter = null) => new PK(resourceId, (DC)null).ToDLinqWhere(extraFilter);

        /// <summary>
        /// The key values are handed to PK with a null DC, and the predicate comes from PK.ToWhere,
        /// so no query is run here.
        /// </summary>
        public static Expression<Func<AR, bool>> PkToWhere(object[] pks) => new PK(pks, (DC)null).ToWhere();

        /// <summary>
        /// The parameter shares the column's name: inside the lambda e.Cd_AR is the row's column
        /// and Cd_AR is the argument. The result is a deferred query and nothing runs until it is
        /// enumerated.
        /// </summary>
        private static IQueryable<AR> findByPK(DC dc, string Cd_AR) => dc.AR.Where(e => e.Cd_AR == Cd_AR);

        #region FindByPK
        /// <summary> Restituisce il Model che corrisponde alla chiave. </summary>
        public static AR FindByPK(DC dc, string Cd_AR, string extraWhere = null) => extraWhere == null ? findByPK(dc, Cd_AR).FirstOrDefault() : ((IQueryable<AR>)findByPK(dc, Cd_AR).Where(extraWhere)).FirstOrDefault();
        /// <summary> Restituisce il Model che corrisponde alla chiave. </summary>
        public static AR FindByPK(DC dc, PK pk, string extraWhere = null) => FindByPK(dc, pk.Cd_AR, extraWhere);
        /// <summary> Restituisce il Model che corrisponde alla chiave. </summary>
        public static AR FindByPK(DC dc, object[] pks, string extraWhere = null) => FindByPK(dc, new PK(pks, dc), extraWhere);
        /// <summary> Restituisce la projection indicata (come new anonymous object) che corrisponde alla chiave. </summary>
        public static object FindByPK(DC dc, string projection, string Cd_AR, string extraWhere = null)
        {
            // extraWhere is applied before the projection, so the filter text uses member names of AR,
            // projected or not.
            IQueryable q = findByPK(dc, Cd_AR);
            // extraWhere is dynamic LINQ text and is combined with the key filter, so a row that
            // matches the key but fails this text gives null.
            if (extraWhere != null) q = q.Where(extraWhere);
            // With a null projection the query keeps returning whole AR entities; otherwise the
            // text becomes the member list of a new(...) expression, e.g. "Cd_AR, Descrizione"
            // gives new(Cd_AR, Descrizione).
            if (projection != null) q = q.Select("new(" + projection + ")");
            // The key filter yields at most one row for a unique key, and FirstOrDefault returns
            // null when nothing matched.
            return q.ToList<object>().FirstOrDefault();
        }
        /// <summary> Restituisce la projection indicata (come new anonymous object) che corrisponde alla chiave. </summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK(dc, projection, pk.Cd_AR, extraWhere);
        /// <summary> Restituisce la projection indicata (come new anonymous object) che corrisponde alla chiave. </summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK(dc, projection, new PK(pks, dc), extraWhere);

        /// <summary> Restituisce SqlDataReader della riga di tabella che corrisponde alla chiave e della projection indicate. </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_AR, string extraWhere = null)
        {
            // Builds the same filtered and projected query as the object-returning FindByPK, but
            // runs it as a raw SQL command instead of materializing objects.
            IQueryable q = findByPK(dc, Cd_AR);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            // The caller owns the returned reader and must close it; CommandBehavior.Default does
            // not ask for the connection to be closed together with the reader.
            return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
        }
        /// <summary> Restituisce SqlDataReader della riga di tabella che corrisponde alla chiave e della projection indicate. </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) => FindByPK1(dc, projection, pk.Cd_AR, extraWhere);
        /// <summary> Restituisce SqlDataReader della riga di tabella che corrisponde alla chiave e della projection indicate. </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) => FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        #endregion

        /// <summary> Associa al campo Model.ChangeTracker.The DataContext l'istanza di DataContext. </summary>
        /// <param name="dc">Istanza di DataContext da associare.Viene da questa richiesta ma può essere anche nullo (rimuove dal change tracking). </param>
        /// <param name="attachChildren">Se true associa al campo Model.ChangeTracker.The DataContext anche nello stesso modo tutte le sue entità figlie.Predefinito è false. Importante: vedere commento nel metodo Model.AttachToContext() </param>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Attaching is refused when deferred loading is on, before any state is touched, so a
            // failed call leaves the entity and its children unchanged.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            // The entity itself is bound first; the condition below reads
            // ChangeTracker.ChangeAction only after this call.
            base.AttachToContext(dc);
            // Children are walked only when attachChildren is true and the entity is not marked
            // Update. An entity marked for update is attached alone, and its child sets are left
            // as they are.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Update)
            {
                // The DB entity is attached only when one is present, and with attachChildren true
                // so its own children follow recursively.
                if (Ext_DB != null) Ext_DB.AttachToContext(dc, true);
                // Every child is attached with attachChildren true, so the walk continues down
                // through each child's own sets. An empty set is simply skipped.
                foreach (ARAlias objModel in Set_ARAlias) objModel.AttachToContext(dc, true);
                foreach (ARARMisura objModel in Set_ARARMisura) objModel.AttachToContext(dc, true);
                foreach (ARCodCF objModel in Set_ARCodCF) objModel.AttachToContext(dc, true);
                foreach (ARCodFE objModel in Set_ARCodFE) objModel.AttachToContext(dc, true);
                foreach (ARCostoDbItem objModel in Set_ARCostoDbItem) objModel.AttachToContext(dc, true);
                foreach (ARCostoItem objModel in Set_ARCostoItem) objModel.AttachToContext(dc, true);
                foreach (ARImg objModel in Set_ARImg) objModel.AttachToContext(dc, true);
                foreach (ARImgWeb objModel in Set_ARImgWeb) objModel.AttachToContext(dc, true);
                foreach (ARLingua objModel in Set_ARLingua) objModel.AttachToContext(dc, true);
                foreach (ARLotto objModel in Set_ARLotto) objModel.AttachToContext(dc, true);
                foreach (ARMatricola objModel in Set_ARMatricola) objModel.AttachToContext(dc, true);
                foreach (ARMGUbicazione objModel in Set_ARMGUbicazione) objModel.AttachToContext(dc, true);
                foreach (DBFase objModel in Set_DBFase) objModel.AttachToContext(dc, true);
                foreach (DBMateriale objModel in Set_DBMateriale) objModel.AttachToContext(dc, true);
                foreach (DBVariante objModel in Set_DBVariante) objModel.AttachToContext(dc, true);
                foreach (DODB objModel in Set_DODB) objModel.AttachToContext(dc, true);
                foreach (DODBAttivita objModel in Set_DODBAttivita) objModel.AttachToContext(dc, true);
                foreach (DODBMateriale objModel in Set_DODBMateriale) objModel.AttachToContext(dc, true);
                foreach (DORig objModel in Set_DORig) objModel.AttachToContext(dc, true);
                foreach (LSArticolo objModel in Set_LSArticolo) objModel.AttachToContext(dc, true);
                foreach (LSSCARCFGruppo objModel in Set_LSSCARCFGruppo) objModel.AttachToContext(dc, true);
                foreach (MGMov objModel in Set_MGMov) objModel.AttachToContext(dc, true);
                foreach (MGOrdImp objModel in Set_MGOrdImp) objModel.AttachToContext(dc, true);
                foreach (PRBLAttivita objModel in Set_PRBLAttivita) objModel.AttachToContext(dc, true);
                foreach (PRBLMateriale objModel in Set_PRBLMateriale) objModel.AttachToContext(dc, true);
                foreach (PROL objModel in Set_PROL) objModel.AttachToContext(dc, true);
                foreach (PRTRMateriale objModel in Set_PRTRMateriale) objModel.AttachToContext(dc, true);
                foreach (PRVRAttivita objModel in Set_PRVRAttivita) objModel.AttachToContext(dc, true);
                foreach (PRVRMateriale objModel in Set_PRVRMateriale) objModel.AttachToContext(dc, true);
                foreach (VBSconR objModel in Set_VBSconR) objModel.AttachToContext(dc, true);
            }
        }
        #endregion
    }
}
