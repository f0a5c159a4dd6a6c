/*
 * Maps rows of the dbo.ARGruppo1 table to LINQ to SQL entities. Each row has a three-character
 * key, nullable foreign-key codes to Aliquota, CAVda, CGConto and VBReparto rows, text columns, a
 * timestamp version and seven child collections that point back through the key. Every column
 * setter runs the value through AdjustValue with the column's nullability and length, skips equal
 * values, and raises changing and changed notices around the write. Once a foreign-key code's Ref_
 * reference is loaded or assigned, the code can change only by assigning that reference, which
 * rewrites the code field itself. The static FindByPK family and the nested PK class turn a key,
 * given as a string, an object array or a ResourceId, into a query. AttachToContext needs a
 * context with deferred loading off, Clone copies columns with optional overrides, and
 * ValidateChecks_All runs the three check constraints in C#.
 */
namespace Tornenix.ERP.DBM {
    using System;
    using System.Linq;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using System.Collections.Generic;
    using Newtonsoft.Json;
    using Tornenix.Linq.Dynamic;
    using Tornenix.Extensions;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Data;
    using System.Data.Linq;
    using LinqExpression = System.Linq.Expressions.Expression;

    /// <summary>
    /// Una classe DbmEntity che viene originata da una tabella SQL e contiene i dati della tabella 'dbo.ARGruppo1'.
    /// Eredita la classe base <see cref="DbmEntity"/>.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.ARGruppo1")]
    [DbTable(Name = "dbo.ARGruppo1", PrimaryKeys = "Cd_ARGruppo1")]
    [Serializable]
    [System.Diagnostics.DebuggerDisplay("ARGruppo1 [{Cd_ARGruppo1}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [System.Diagnostics.DebuggerStepThrough()]
    public class ARGruppo1 : DbmEntity {

        #region ===== [FIELD] =====

        /// <summary>
        /// Storage for the key column. Setters write it only after AdjustValue with length 3, while
        /// Clone copies it straight across and raises no notifications.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_ARGruppo1;

        /// <summary>
        /// Foreign-key code matched against Aliquota.Cd_Aliquota. The Ref_Aliquota_A setter writes
        /// this field directly, bypassing AdjustValue and the loaded-reference guard in the
        /// Cd_Aliquota_A setter.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_Aliquota_A;

        /// <summary>
        /// Sales-side counterpart of _Cd_Aliquota_A. It is also matched against
        /// Aliquota.Cd_Aliquota and kept in step by Ref_Aliquota_V.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_Aliquota_V;

        /// <summary>
        /// The four CAVda codes share one layout: twelve characters, nullable, matched against
        /// CAVda.Cd_CAVda. Each one is rewritten directly by the Ref_ setter with the same suffix.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CAVda_AE;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CAVda_AI;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CAVda_VE;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CAVda_VI;

        /// <summary>
        /// The four CGConto codes follow the CAVda pattern with CGConto.Cd_CGConto as the target
        /// key. The AE, AI, VE and VI suffixes must match their Ref_ properties.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CGConto_AE;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CGConto_AI;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CGConto_VE;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_CGConto_VI;

        /// <summary>
        /// Two-character nullable code matched against VBReparto.Cd_VBReparto and kept in step by
        /// Ref_VBReparto.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Cd_VBReparto;

        /// <summary>
        /// Backing fields for the four NOT NULL varchar columns. The constructor starts them empty,
        /// and the setters normalize them with the nullable flag false.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Descrizione;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Provvigione;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Ricarica;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private string _Sconto;

        /// <summary>
        /// Row version stored as Binary. It is never passed through AdjustValue.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;

        /// <summary>
        /// Each EntityRef holds the related entity once it is loaded or assigned. Its
        /// HasLoadedOrAssignedValue flag decides whether the matching Cd_ setter may still change
        /// the code.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<Aliquota> _Ref_Aliquota_A;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<Aliquota> _Ref_Aliquota_V;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CAVda> _Ref_CAVda_AE;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CAVda> _Ref_CAVda_AI;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CAVda> _Ref_CAVda_VE;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CAVda> _Ref_CAVda_VI;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto_AE;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto_AI;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto_VE;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto_VI;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntityRef<VBReparto> _Ref_VBReparto;

        /// <summary>
        /// Child collections keyed by Cd_ARGruppo1. The constructor creates them with attach and
        /// detach callbacks that keep each child's Ref_ARGruppo1 pointing at its parent.
        /// </summary>
        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<AR> _Set_AR;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<ARGruppo2> _Set_ARGruppo2;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<ARGruppo3> _Set_ARGruppo3;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<AROther> _Set_AROther;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<LSScAgenteARGruppo> _Set_LSScAgenteARGruppo;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<LSSCCFARGruppo> _Set_LSSCCFARGruppo;

        [System.Diagnostics.DebuggerBrowsable(System.Diagnostics.DebuggerBrowsableState.Never)]
        private EntitySet<LSSCCFGruppoARGruppo> _Set_LSSCCFGruppoARGruppo;

        #endregion

        #region ===== [CONSTRUCTOR/INIT] =====

        /// <summary>
        /// Crea un <see cref="ARGruppo1"/> con dei valori di default ('{ (Not Null) DefaultTS: ''', '', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL }').
        /// </summary>
        public ARGruppo1() {
            // The tracker is created before any property is set, so it exists when the setters
            // below raise their notices. Every new entity, including each Clone result, gets its
            // own tracker.
            this.ChangeTracker = new ChangeTracker();
            // The key starts as three spaces, matching the column's SQL default. A value like this
            // trims to nothing, so ValidateCheck_CK_ARGruppo1_Cd_ARGruppo1 fails until a real code
            // is assigned.
            Cd_ARGruppo1 = "   ";
            // The NOT NULL text columns start empty rather than null, matching their SQL defaults.
            // The nullable codes and Ts are left null.
            Descrizione = string.Empty;
            this.Provvigione = string.Empty;
            Ricarica = string.Empty;
            Sconto = string.Empty;
            // Resetting each EntityRef to its default leaves it with no loaded or assigned entity.
            // Until a Ref_ property is set or loaded, the Cd_ setters can therefore change
            // foreign-key codes without throwing.
            _Ref_Aliquota_A = default(EntityRef<Aliquota>);
            _Ref_Aliquota_V = default(EntityRef<Aliquota>);
            _Ref_CAVda_AE = default(EntityRef<CAVda>);
            _Ref_CAVda_AI = default(EntityRef<CAVda>);
            _Ref_CAVda_VE = default(EntityRef<CAVda>);
            _Ref_CAVda_VI = default(EntityRef<CAVda>);
            _Ref_CGConto_AE = default(EntityRef<CGConto>);
            _Ref_CGConto_AI = default(EntityRef<CGConto>);
            _Ref_CGConto_VE = default(EntityRef<CGConto>);
            _Ref_CGConto_VI = default(EntityRef<CGConto>);
            _Ref_VBReparto = default(EntityRef<VBReparto>);
            // Each EntitySet receives this entity's attach and detach callbacks. Adding a child
            // points the child's Ref_ARGruppo1 here, and removing one clears that reference.
            _Set_AR = new EntitySet<AR>(new Action<AR>(this.attach_AR), new Action<AR>(this.detach_AR));
            _Set_ARGruppo2 = new EntitySet<ARGruppo2>(new Action<ARGruppo2>(this.attach_ARGruppo2), new Action<ARGruppo2>(this.detach_ARGruppo2));
            _Set_ARGruppo3 = new EntitySet<ARGruppo3>(new Action<ARGruppo3>(this.attach_ARGruppo3), new Action<ARGruppo3>(this.detach_ARGruppo3));
            _Set_AROther = new EntitySet<AROther>(new Action<AROther>(this.attach_AROther), new Action<AROther>(this.detach_AROther));
            _Set_LSScAgenteARGruppo = new EntitySet<LSScAgenteARGruppo>(new Action<LSScAgenteARGruppo>(this.attach_LSScAgenteARGruppo), new Action<LSScAgenteARGruppo>(this.detach_LSScAgenteARGruppo));
            _Set_LSSCCFARGruppo = new EntitySet<LSSCCFARGruppo>(new Action<LSSCCFARGruppo>(this.attach_LSSCCFARGruppo), new Action<LSSCCFARGruppo>(this.detach_LSSCCFARGruppo));
            _Set_LSSCCFGruppoARGruppo = new EntitySet<LSSCCFGruppoARGruppo>(new Action<LSSCCFGruppoARGruppo>(this.attach_LSSCCFGruppoARGruppo), new Action<LSSCCFGruppoARGruppo>(this.detach_LSSCCFGruppoARGruppo));
        }

        /// <summary>
        /// Crea un <see cref="ARGruppo1"/> dando un valore alla chiave primaria e altri di default ('{ (Not Null) DefaultTS: ''', '', NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL, NULL }').
        /// </summary>
        public ARGruppo1(string cd_ARGruppo1) : this() {
            // Runs after the default constructor, so the three-space default key is replaced
            // through the setter. The setter normalizes the value and raises the change notices.
            this.Cd_ARGruppo1 = cd_ARGruppo1;
        }

        #endregion

        #region ===== [PK] =====

        /// <summary>
        /// Chiave primaria.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK => new PK(this.Cd_ARGruppo1);

        /// <summary>
        /// Chiave primaria.
        /// </summary>
        [JsonIgnore]
        public PK PK1 => new PK(this.Cd_ARGruppo1);

        /// <summary>
        /// Chiave primaria come oggetto.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray => new object[] {this.Cd_ARGruppo1};

        /// <summary>
        /// Chiave primaria come literal SQL.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray => new string[] {Cd_ARGruppo1.ToSqlLiteral()};

        /// <summary>
        /// Where Dynamic Linq di una chiave primaria.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
            // The ResourceId is decoded into a key through the PK constructor and rendered as a
            // Dynamic LINQ where string. For example, a key of ABC with extraFilter X gives the
            // key clause and X joined as (key) && (X).
            PK pk = new PK(resourceId);
            return pk.ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Restituisce un'espressione where tramite chiave primaria.
        /// </summary>       
        public static System.Linq.Expressions.Expression<Func<ARGruppo1, bool>> PkToWhere(object[] pks) {
            // Only pks[0] is used, converted with Convert.ToString. The returned expression
            // compares Cd_ARGruppo1 with that string and can be passed to Where on an IQueryable
            // of ARGruppo1.
            PK pk = new PK(pks);
            return pk.ToWhere();
        }

        /// <summary>
        /// Builds the key query but does not run it. Every FindByPK and FindByPK1 overload starts
        /// from it, so the key comparison is always the first filter and any extra filter or
        /// projection is composed on top.
        /// </summary>
        private static IQueryable<ARGruppo1> findByPK(DC dc, string Cd_ARGruppo1) {
            return dc.ARGruppo1.Where(e => (e.Cd_ARGruppo1 == Cd_ARGruppo1));
        }

        /// <summary>
        /// Trova un ARGruppo1 utilizzando la chiave primaria.
        /// </summary>
        public static ARGruppo1 FindByPK(DC dc, string Cd_ARGruppo1, string extraWhere = null) {
            // The extraWhere parameter is applied as a Dynamic LINQ filter on top of the key.
            var q = findByPK(dc,Cd_ARGruppo1);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            // Runs the query and returns null when no row has that key or when extraWhere rejects
            // the row that does.
            return q.FirstOrDefault();
        }

        /// <summary>
        /// Trova un ARGruppo1 utilizzando la chiave primaria.
        /// </summary>
        public static ARGruppo1 FindByPK(DC dc, PK pk, string extraWhere = null) {
            // Passes on only the key field of the PK. A null pk throws NullReferenceException
            // here, before any query is built.
            return FindByPK(dc, pk.Cd_ARGruppo1, extraWhere);
        }

        /// <summary>
        /// Trova un ARGruppo1 utilizzando la chiave primaria sotto forma di array di oggetti ordinati come sulla struttura ( [0]=Cd_ARGruppo1).
        /// </summary>
        public static ARGruppo1 FindByPK(DC dc, object[] pks, string extraWhere = null) {
            // pks must hold at least one element. Only the first is read and converted to a
            // string, so new object[] { "ABC" } looks up key ABC and any further elements are
            // ignored.
            return FindByPK(dc, new PK(pks,dc), extraWhere);
        }

        /// <summary>
        /// Trova un ARGruppo1 utilizzando la chiave primaria.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_ARGruppo1, string extraWhere = null) {
            // Typed as the non-generic IQueryable because the string-based Where and Select work
            // on it, and the projected row type is known only at run time.
            IQueryable q = findByPK(dc,Cd_ARGruppo1);
            // The extra filter is applied before the projection, so it can use any member name of the
            // entity, projected or not.
            if (extraWhere != null)
                q = q.Where(extraWhere);
            // The projection text is wrapped in new(...). For example, Cd_ARGruppo1, Descrizione
            // becomes new(Cd_ARGruppo1, Descrizione), and each result is a runtime-built object
            // with just those members. A null projection returns whole ARGruppo1 entities.
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // ToList runs the query and materializes the matching rows as objects. FirstOrDefault
            // then takes the first one, or null when nothing matched.
            return q.ToList<object>().FirstOrDefault();
        }

        /// <summary>
        /// Trova un ARGruppo1 utilizzando la chiave primaria.
        /// </summary>
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            // Passes on only the key field, so a null pk throws NullReferenceException before any
            // query is built.
            return FindByPK(dc, projection, pk.Cd_ARGruppo1, extraWhere);
        }

        /// <summary>
        /// Trova un ARGruppo1 utilizzando la chiave primaria sotto forma di array di oggetti ordinati come sulla struttura ( [0]=Cd_ARGruppo1).
        /// </summary>
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            // The PK constructor reads pks[0] only. An empty array throws there and never reaches
            // the database.
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Trova un ARGruppo1 utilizzando la chiave primaria.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_ARGruppo1, string extraWhere = null) {
            // Builds the same key, filter and projection query as the object-returning overload.
            // Instead of materializing it, it turns the query into a SQL command on dc and
            // executes it as a data reader.
            IQueryable q = findByPK(dc,Cd_ARGruppo1);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // The reader is returned without being closed or disposed here, so the caller owns it
            // and must dispose it. Its columns follow the projection text when one is given.
            return dc.GetSqlCommand(q).ExecReader();
        }

        /// <summary>
        /// Trova un ARGruppo1 utilizzando la chiave primaria.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            // Passes on only the key field of the PK, so the query text is identical to the string
            // overload.
            return FindByPK1(dc, projection, pk.Cd_ARGruppo1, extraWhere);
        }

        /// <summary>
        /// Trova un ARGruppo1 utilizzando la chiave primaria sotto forma di array di oggetti ordinati come sulla struttura ( [0]=Cd_ARGruppo1).
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            // Builds a PK from pks[0] and reuses the PK overload, so extra array elements are
            // ignored.
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        #endregion

        #region ===== [METHODS] =====

        /// <summary>
        /// Collega l'entità al DataContext. Per essere modificata e quindi salvata su database l'entità deve essere collegata ad un DataContext.
        /// </summary>
        /// <param name="dc">DataContext a cui collegare l'entità.</param>
        /// <param name="attachChildren">Indica se devono essere collegate anche le collezioni di Child.</param>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            // A context with DeferredLoadingEnabled true is rejected with a plain Exception before
            // anything is attached. A failed call therefore leaves this entity and its children
            // unattached.
            if (dc.DeferredLoadingEnabled) throw (new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false."));
            base.AttachToContext(dc);
            // Children are attached only when attachChildren is true and this entity is not marked
            // for insert. Each child is attached with attachChildren true, so the call walks down
            // the whole graph held in the sets.
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert) {
                foreach(AR child in this.Set_AR)
                    child.AttachToContext(dc,true);
                foreach(ARGruppo2 child in this.Set_ARGruppo2)
                    child.AttachToContext(dc,true);
                foreach(ARGruppo3 child in this.Set_ARGruppo3)
                    child.AttachToContext(dc,true);
                foreach(AROther child in this.Set_AROther)
                    child.AttachToContext(dc,true);
                foreach(LSScAgenteARGruppo child in this.Set_LSScAgenteARGruppo)
                    child.AttachToContext(dc,true);
                foreach(LSSCCFARGruppo child in this.Set_LSSCCFARGruppo)
                    child.AttachToContext(dc,true);
                foreach(LSSCCFGruppoARGruppo child in this.Set_LSSCCFGruppoARGruppo)
                    child.AttachToContext(dc,true);
            }
        }

        /// <summary>
        /// Clona un'entità.
        /// </summary>
        public ARGruppo1 Clone(Dictionary<string, object> changes = null) {
            // The clone is a fresh entity with its own ChangeTracker and empty child sets. No Ref_
            // reference is copied, so it carries only column values.
            ARGruppo1 clone = new ARGruppo1();
            if (changes == null) {
                // Without changes, every backing field is copied directly, skipping the setters.
                // No change notices are raised, the foreign-key guards are not run, and the clone
                // shares the same Binary instance for Ts.
                clone._Cd_ARGruppo1 = this._Cd_ARGruppo1;
                clone._Cd_Aliquota_A = this._Cd_Aliquota_A;
                clone._Cd_Aliquota_V = this._Cd_Aliquota_V;
                clone._Cd_CAVda_AE = this._Cd_CAVda_AE;
                clone._Cd_CAVda_AI = this._Cd_CAVda_AI;
                clone._Cd_CAVda_VE = this._Cd_CAVda_VE;
                clone._Cd_CAVda_VI = this._Cd_CAVda_VI;
                clone._Cd_CGConto_AE = this._Cd_CGConto_AE;
                clone._Cd_CGConto_AI = this._Cd_CGConto_AI;
                clone._Cd_CGConto_VE = this._Cd_CGConto_VE;
                clone._Cd_CGConto_VI = this._Cd_CGConto_VI;
                clone._Cd_VBReparto = this._Cd_VBReparto;
                clone._Descrizione = this._Descrizione;
                clone._Provvigione = this._Provvigione;
                clone._Ricarica = this._Ricarica;
                clone._Sconto = this._Sconto;
                clone._Ts = this._Ts;
            }
            else {
                // With changes, each column takes the dictionary value under its property name if
                // present, otherwise the current value. It is then normalized by AdjustValue with
                // the same nullability and length as its property. For example, changes holding
                // Descrizione = "Nuovo" give a clone that differs only in Descrizione. Dictionary
                // keys that match no column are ignored.
                clone._Cd_ARGruppo1 = base.AdjustValue(changes.GetValueOrDefault("Cd_ARGruppo1", this._Cd_ARGruppo1),false,3);
                clone._Cd_Aliquota_A = base.AdjustValue(changes.GetValueOrDefault("Cd_Aliquota_A", this._Cd_Aliquota_A),true,3);
                clone._Cd_Aliquota_V = base.AdjustValue(changes.GetValueOrDefault("Cd_Aliquota_V", this._Cd_Aliquota_V),true,3);
                clone._Cd_CAVda_AE = base.AdjustValue(changes.GetValueOrDefault("Cd_CAVda_AE", this._Cd_CAVda_AE),true,12);
                clone._Cd_CAVda_AI = base.AdjustValue(changes.GetValueOrDefault("Cd_CAVda_AI", this._Cd_CAVda_AI),true,12);
                clone._Cd_CAVda_VE = base.AdjustValue(changes.GetValueOrDefault("Cd_CAVda_VE", this._Cd_CAVda_VE),true,12);
                clone._Cd_CAVda_VI = base.AdjustValue(changes.GetValueOrDefault("Cd_CAVda_VI", this._Cd_CAVda_VI),true,12);
                clone._Cd_CGConto_AE = base.AdjustValue(changes.GetValueOrDefault("Cd_CGConto_AE", this._Cd_CGConto_AE),true,12);
                clone._Cd_CGConto_AI = base.AdjustValue(changes.GetValueOrDefault("Cd_CGConto_AI", this._Cd_CGConto_AI),true,12);
                clone._Cd_CGConto_VE = base.AdjustValue(changes.GetValueOrDefault("Cd_CGConto_VE", this._Cd_CGConto_VE),true,12);
                clone._Cd_CGConto_VI = base.AdjustValue(changes.GetValueOrDefault("Cd_CGConto_VI", this._Cd_CGConto_VI),true,12);
                // VBReparto uses length 2 here, the same as its property, so overriding values are
                // normalized just as the setter would normalize them.
                clone._Cd_VBReparto = base.AdjustValue(changes.GetValueOrDefault("Cd_VBReparto", this._Cd_VBReparto),true,2);
                // The four text columns are normalized with only the nullable flag false, as in
                // their setters.
                clone._Descrizione = base.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione),false);
                clone._Provvigione = base.AdjustValue(changes.GetValueOrDefault("Provvigione", this._Provvigione),false);
                clone._Ricarica = base.AdjustValue(changes.GetValueOrDefault("Ricarica", this._Ricarica),false);
                clone._Sconto = base.AdjustValue(changes.GetValueOrDefault("Sconto", this._Sconto),false);
                // Ts is taken from changes or copied as it stands, without AdjustValue.
                clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            // The clone is not attached to any context. Its change state is whatever its fresh
            // tracker starts with.
            return clone;
        }
            
        /// <summary>
        /// Lets base-class code clone without knowing the concrete type. It forwards to Clone, so a
        /// null dictionary gives a plain field copy.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) {
            return this.Clone(changes);
        }

        /// <summary>
        /// Restituisce una copia originale dell'entità tramite ChangeTracker.
        /// </summary>
        public ARGruppo1 GetOriginalEntity() {
            // Rebuilds the entity as the ChangeTracker recorded it, through the base helper typed
            // to ARGruppo1.
            return base.GetOriginalEntity<ARGruppo1>();
        }

        /// <summary>
        /// Restituisce il valore originale di un member tramite ChangeTracker.
        /// </summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<ARGruppo1, T>> lamdba) {
            // The lambda names the member to read, such as e => e.Descrizione. The base helper
            // returns the value the tracker recorded for it.
            return base.GetMemberOriginalValue(lamdba);
        }

        /// <summary>
        /// Restituisce true se un member è stato modificato.
        /// </summary>
        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<ARGruppo1, T>> lamdba) {
            // Uses the same lambda form as GetMemberOriginalValue. The base helper decides from
            // the tracker whether that member has changed.
            return base.IsMemberModified(lamdba);
        }

        /// <summary>
        /// Restituisce la stringa che identifica l'entità.
        /// </summary>
        public override string ToString() {
            // For key ABC this gives ARGruppo1(Cd_ARGruppo1: ABC). The key passes through the
            // getter's AdjustValue first.
            return $"ARGruppo1(Cd_ARGruppo1: {Cd_ARGruppo1})";
        }

        #endregion

        #region ===== [PROPERTIES] =====

        /// <summary>
        /// Codice gruppoi articolo di primo livello. '{"pk":1, "identity":0, "nullable":0, "unique":0, "defaultTS":"'   '", "chkName":"CK_ARGruppo1_Cd_ARGruppo1", "chkEpr":"([Cd_ARGruppo1]<>'')", "sqlTypeId":175, "syncType":"", "description":"Codice gruppoi articolo di primo livello.", "VEName":""}'
        /// </summary>
        [Column(DbType = "char(3) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = @"Codice gruppoi articolo di primo livello.", ChkName = @"CK_ARGruppo1_Cd_ARGruppo1", ChkExpr = @"([Cd_ARGruppo1]<>'')")]
        public string Cd_ARGruppo1 {
            // Reads also pass through AdjustValue, so even a value Clone writes straight into the
            // field comes back normalized for a non-nullable column of length 3.
            get {
                return base.AdjustValue(this._Cd_ARGruppo1,false,3);
            }
            set {
				// The value is normalized before the comparison, so assigning text that normalizes
				// to the stored key changes nothing and raises no notices. The changing notice
				// carries the old and new values before the field is written, and the changed
				// notice follows the write.
				value = base.AdjustValue(value,false,3);
                if (this._Cd_ARGruppo1 != value) {
                    this.SendPropertyChanging("Cd_ARGruppo1", _Cd_ARGruppo1, value);
                    this._Cd_ARGruppo1 = value;
                    this.SendPropertyChanged("Cd_ARGruppo1");
                }
            }
        }

        /// <summary>
        /// Codice IVA acquisti. '{"pk":0, "identity":0, "nullable":1, "unique":0, "defaultTS":null, "chkName":null, "chkEpr":null, "sqlTypeId":175, "syncType":"", "description":"Codice IVA acquisti", "VEName":"Aliquota"}'
        /// </summary>
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = @"Codice IVA acquisti",VEName = @"Aliquota")]
        public string Cd_Aliquota_A {
            get {
                return base.AdjustValue(this._Cd_Aliquota_A,true,3);
            }
            set {
				// Nullable column of length 3, so AdjustValue gets true as its nullable flag,
				// unlike the key.
				value = base.AdjustValue(value,true,3);
                if (this._Cd_Aliquota_A != value) {
                    // Once Ref_Aliquota_A has been loaded or assigned, the code cannot be changed
                    // on its own, because it would no longer agree with the referenced Aliquota.
                    // The throw comes before any notice, leaving the entity unchanged. Assign
                    // Ref_Aliquota_A instead, which rewrites this code itself.
                    if (this._Ref_Aliquota_A.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_Aliquota_A", _Cd_Aliquota_A, value);
                    this._Cd_Aliquota_A = value;
                    this.SendPropertyChanged("Cd_Aliquota_A");
                }
            }
        }

        /// <summary>
        /// Codice IVA vendite. '{"pk":0, "identity":0, "nullable":1, "unique":0, "defaultTS":null, "chkName":null, "chkEpr":null, "sqlTypeId":175, "syncType":"", "description":"Codice IVA vendite", "VEName":"Aliquota"}'
        /// </summary>
        [Column(DbType = "char(3) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 3, SqlUserTypeId = 175, Description = @"Codice IVA vendite",VEName = @"Aliquota")]
        public string Cd_Aliquota_V {
            get {
                return base.AdjustValue(this._Cd_Aliquota_V,true,3);
            }
            set {
				// Same normalization as the purchase code: nullable, length 3.
				value = base.AdjustValue(value,true,3);
                if (this._Cd_Aliquota_V != value) {
                    // Same guard for the sales code. Change it through Ref_Aliquota_V once that
                    // reference holds an entity.
                    if (this._Ref_Aliquota_V.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_Aliquota_V", _Cd_Aliquota_V, value);
                    this._Cd_Aliquota_V = value;
                    this.SendPropertyChanged("Cd_Aliquota_V");
                }
            }
        }

        /// <summary>
        /// '{"pk":0, "identity":0, "nullable":1, "unique":0, "defaultTS":null, "chkName":null, "chkEpr":null, "sqlTypeId":175, "syncType":"", "description":"", "VEName":"CAVda"}'
        /// </summary>
        [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 12, SqlUserTypeId = 175,VEName = @"CAVda")]
        public string Cd_CAVda_AE {
            get {
                return base.AdjustValue(this._Cd_CAVda_AE,true,12);
            }
            set {
				// Twelve-character nullable code compared after normalization, so values that
				// normalize alike raise no notices.
				value = base.AdjustValue(value,true,12);
                if (this._Cd_CAVda_AE != value) {
                    // Throws before any notice once Ref_CAVda_AE is loaded or assigned. Assigning
                    // Ref_CAVda_AE rewrites this code instead.
                    if (this._Ref_CAVda_AE.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_CAVda_AE", _Cd_CAVda_AE, value);
                    this._Cd_CAVda_AE = value;
                    this.SendPropertyChanged("Cd_CAVda_AE");
                }
            }
        }

        /// <summary>
        /// '{"pk":0, "identity":0, "nullable":1, "unique":0, "defaultTS":null, "chkName":null, "chkEpr":null, "sqlTypeId":175, "syncType":"", "description":"", "VEName":"CAVda"}'
        /// </summary>
        [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 12, SqlUserTypeId = 175,VEName = @"CAVda")]
        public string Cd_CAVda_AI {
            get {
                return base.AdjustValue(this._Cd_CAVda_AI,true,12);
            }
            set {
				value = base.AdjustValue(value,true,12);
                if (this._Cd_CAVda_AI != value) {
                    // Same guard, tied to Ref_CAVda_AI.
                    if (this._Ref_CAVda_AI.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_CAVda_AI", _Cd_CAVda_AI, value);
                    this._Cd_CAVda_AI = value;
                    this.SendPropertyChanged("Cd_CAVda_AI");
                }
            }
        }

        /// <summary>
        /// '{"pk":0, "identity":0, "nullable":1, "unique":0, "defaultTS":null, "chkName":null, "chkEpr":null, "sqlTypeId":175, "syncType":"", "description":"", "VEName":"CAVda"}'
        /// </summary>
        [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 12, SqlUserTypeId = 175,VEName = @"CAVda")]
        public string Cd_CAVda_VE {
            get {
                return base.AdjustValue(this._Cd_CAVda_VE,true,12);
            }
            set {
				value = base.AdjustValue(value,true,12);
                if (this._Cd_CAVda_VE != value) {
                    // Same guard, tied to Ref_CAVda_VE.
                    if (this._Ref_CAVda_VE.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_CAVda_VE", _Cd_CAVda_VE, value);
                    this._Cd_CAVda_VE = value;
                    this.SendPropertyChanged("Cd_CAVda_VE");
                }
            }
        }

        /// <summary>
        /// '{"pk":0, "identity":0, "nullable":1, "unique":0, "defaultTS":null, "chkName":null, "chkEpr":null, "sqlTypeId":175, "syncType":"", "description":"", "VEName":"CAVda"}'
        /// </summary>
        [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 12, SqlUserTypeId = 175,VEName = @"CAVda")]
        public string Cd_CAVda_VI {
            get {
                return base.AdjustValue(this._Cd_CAVda_VI,true,12);
            }
            set {
				value = base.AdjustValue(value,true,12);
                if (this._Cd_CAVda_VI != value) {
                    // Same guard, tied to Ref_CAVda_VI.
                    if (this._Ref_CAVda_VI.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_CAVda_VI", _Cd_CAVda_VI, value);
                    this._Cd_CAVda_VI = value;
                    this.SendPropertyChanged("Cd_CAVda_VI");
                }
            }
        }

        /// <summary>
        /// Codice conto Acquisto Estero. '{"pk":0, "identity":0, "nullable":1, "unique":0, "defaultTS":null, "chkName":null, "chkEpr":null, "sqlTypeId":175, "syncType":"", "description":"Codice conto Acquisto Estero", "VEName":"CGConto"}'
        /// </summary>
        [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 12, SqlUserTypeId = 175, Description = @"Codice conto Acquisto Estero",VEName = @"CGConto")]
        public string Cd_CGConto_AE {
            get {
                return base.AdjustValue(this._Cd_CGConto_AE,true,12);
            }
            set {
				// Twelve-character nullable code matched against CGConto.Cd_CGConto.
				value = base.AdjustValue(value,true,12);
                if (this._Cd_CGConto_AE != value) {
                    // Throws before any notice once Ref_CGConto_AE is loaded or assigned. Change
                    // the code through that reference instead.
                    if (this._Ref_CGConto_AE.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_CGConto_AE", _Cd_CGConto_AE, value);
                    this._Cd_CGConto_AE = value;
                    this.SendPropertyChanged("Cd_CGConto_AE");
                }
            }
        }

        /// <summary>
        /// Codice conto Acquisto Italia. '{"pk":0, "identity":0, "nullable":1, "unique":0, "defaultTS":null, "chkName":null, "chkEpr":null, "sqlTypeId":175, "syncType":"", "description":"Codice conto Acquisto Italia", "VEName":"CGConto"}'
        /// </summary>
        [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 12, SqlUserTypeId = 175, Description = @"Codice conto Acquisto Italia",VEName = @"CGConto")]
        public string Cd_CGConto_AI {
            get {
                return base.AdjustValue(this._Cd_CGConto_AI,true,12);
            }
            set {
				value = base.AdjustValue(value,true,12);
                if (this._Cd_CGConto_AI != value) {
                    // Same guard, tied to Ref_CGConto_AI.
                    if (this._Ref_CGConto_AI.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_CGConto_AI", _Cd_CGConto_AI, value);
                    this._Cd_CGConto_AI = value;
                    this.SendPropertyChanged("Cd_CGConto_AI");
                }
            }
        }

        /// <summary>
        /// Codice conto Vendite Estero. '{"pk":0, "identity":0, "nullable":1, "unique":0, "defaultTS":null, "chkName":null, "chkEpr":null, "sqlTypeId":175, "syncType":"", "description":"Codice conto Vendite Estero", "VEName":"CGConto"}'
        /// </summary>
        [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 12, SqlUserTypeId = 175, Description = @"Codice conto Vendite Estero",VEName = @"CGConto")]
        public string Cd_CGConto_VE {
            get {
                return base.AdjustValue(this._Cd_CGConto_VE,true,12);
            }
            set {
				value = base.AdjustValue(value,true,12);
                if (this._Cd_CGConto_VE != value) {
                    // Same guard, tied to Ref_CGConto_VE.
                    if (this._Ref_CGConto_VE.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_CGConto_VE", _Cd_CGConto_VE, value);
                    this._Cd_CGConto_VE = value;
                    this.SendPropertyChanged("Cd_CGConto_VE");
                }
            }
        }

        /// <summary>
        /// Codice conto Vendite Italia. '{"pk":0, "identity":0, "nullable":1, "unique":0, "defaultTS":null, "chkName":null, "chkEpr":null, "sqlTypeId":175, "syncType":"", "description":"Codice conto Vendite Italia", "VEName":"CGConto"}'
        /// </summary>
        [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 12, SqlUserTypeId = 175, Description = @"Codice conto Vendite Italia",VEName = @"CGConto")]
        public string Cd_CGConto_VI {
            get {
                return base.AdjustValue(this._Cd_CGConto_VI,true,12);
            }
            set {
				value = base.AdjustValue(value,true,12);
                if (this._Cd_CGConto_VI != value) {
                    // Same guard, tied to Ref_CGConto_VI.
                    if (this._Ref_CGConto_VI.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_CGConto_VI", _Cd_CGConto_VI, value);
                    this._Cd_CGConto_VI = value;
                    this.SendPropertyChanged("Cd_CGConto_VI");
                }
            }
        }

        /// <summary>
        /// '{"pk":0, "identity":0, "nullable":1, "unique":0, "defaultTS":null, "chkName":null, "chkEpr":null, "sqlTypeId":175, "syncType":"", "description":"", "VEName":"VBReparto"}'
        /// </summary>
        [Column(DbType = "char(2) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 2, SqlUserTypeId = 175,VEName = @"VBReparto")]
        public string Cd_VBReparto {
            get {
                return base.AdjustValue(this._Cd_VBReparto,true,2);
            }
            set {
				// Two characters, the only length-2 foreign key in this entity. Both setter and
				// getter use that length.
				value = base.AdjustValue(value,true,2);
                if (this._Cd_VBReparto != value) {
                    // Throws before any notice once Ref_VBReparto is loaded or assigned. Assigning
                    // Ref_VBReparto updates the code instead.
                    if (this._Ref_VBReparto.HasLoadedOrAssignedValue) throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_VBReparto", _Cd_VBReparto, value);
                    this._Cd_VBReparto = value;
                    this.SendPropertyChanged("Cd_VBReparto");
                }
            }
        }

        /// <summary>
        /// Descrizione gruppo articolo primo articolo. '{"pk":0, "identity":0, "nullable":0, "unique":0, "defaultTS":"''''", "chkName":null, "chkEpr":null, "sqlTypeId":167, "syncType":"", "description":"Descrizione gruppo articolo primo articolo.", "VEName":""}'
        /// </summary>
        [Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 50, SqlUserTypeId = 167,DefaultTS = @"""""", Description = @"Descrizione gruppo articolo primo articolo.")]
        public string Descrizione {
            get {
                return base.AdjustValue(this._Descrizione,false);
            }
            set {
				// AdjustValue receives only the nullable flag false for this NOT NULL varchar
				// column.
				value = base.AdjustValue(value,false);
                if (this._Descrizione != value) {
                    this.SendPropertyChanging("Descrizione", _Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2). '{"pk":0, "identity":0, "nullable":0, "unique":0, "defaultTS":"''''", "chkName":"CK_ARGruppo1_Provvigione", "chkEpr":"([dbo].[afn_PercStrValid]([Provvigione])=(1))", "sqlTypeId":167, "syncType":"", "description":"Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)", "VEName":""}'
        /// </summary>
        [Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 10, SqlUserTypeId = 167,DefaultTS = @"""""", Description = @"Espressione per la % di Provvigione (Es: 10 o 10+4 o 10+4-2)", ChkName = @"CK_ARGruppo1_Provvigione", ChkExpr = @"([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        public string Provvigione {
            get {
                return base.AdjustValue(this._Provvigione,false);
            }
            set {
				// The setter accepts any text after normalization. Whether the text is a valid
				// percentage expression is tested only by ValidateCheck_CK_ARGruppo1_Provvigione.
				value = base.AdjustValue(value,false);
                if (this._Provvigione != value) {
                    this.SendPropertyChanging("Provvigione", _Provvigione, value);
                    this._Provvigione = value;
                    this.SendPropertyChanged("Provvigione");
                }
            }
        }

        /// <summary>
        /// . '{"pk":0, "identity":0, "nullable":0, "unique":0, "defaultTS":"''''", "chkName":null, "chkEpr":null, "sqlTypeId":167, "syncType":"", "description":"", "VEName":""}'
        /// </summary>
        [Column(DbType = "varchar(15) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 15, SqlUserTypeId = 167,DefaultTS = @"""""")]
        public string Ricarica {
            get {
                return base.AdjustValue(this._Ricarica,false);
            }
            set {
				// Ricarica has no check method, so ValidateChecks_All never looks at it.
				value = base.AdjustValue(value,false);
                if (this._Ricarica != value) {
                    this.SendPropertyChanging("Ricarica", _Ricarica, value);
                    this._Ricarica = value;
                    this.SendPropertyChanged("Ricarica");
                }
            }
        }

        /// <summary>
        /// Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)    . '{"pk":0, "identity":0, "nullable":0, "unique":0, "defaultTS":"''''", "chkName":"CK_ARGruppo1_Sconto", "chkEpr":"([dbo].[afn_PercStrValid]([Sconto])=(1))", "sqlTypeId":167, "syncType":"", "description":"Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)    ", "VEName":""}'
        /// </summary>
        [Column(DbType = "varchar(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 10, SqlUserTypeId = 167,DefaultTS = @"""""", Description = @"Espressione per la % di sconto (Es: 10 o 10+4 o 10+4-2)    ", ChkName = @"CK_ARGruppo1_Sconto", ChkExpr = @"([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        public string Sconto {
            get {
                return base.AdjustValue(this._Sconto,false);
            }
            set {
				// Validity is tested separately by ValidateCheck_CK_ARGruppo1_Sconto, not here.
				value = base.AdjustValue(value,false);
                if (this._Sconto != value) {
                    this.SendPropertyChanging("Sconto", _Sconto, value);
                    this._Sconto = value;
                    this.SendPropertyChanged("Sconto");
                }
            }
        }

        /// <summary>
        /// . '{"pk":0, "identity":0, "nullable":1, "unique":0, "defaultTS":null, "chkName":null, "chkEpr":null, "sqlTypeId":189, "syncType":"", "description":"", "VEName":""}'
        /// </summary>
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = System.Data.Linq.Mapping.AutoSync.Always)]
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        public System.Data.Linq.Binary Ts {
            get {
                // Ts is a database-generated row version. The mapping marks it IsVersion with
                // AutoSync Always, so LINQ to SQL refreshes it after each insert or update and
                // uses it to detect concurrent changes.
                return this._Ts;
            }
            set {
                // Compared with Binary's equality operator, so a value with the same bytes raises
                // no notices.
                if (this._Ts != value) {
                    this.SendPropertyChanging("Ts", _Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        #endregion

        #region ===== [PROPERTIES RELATIONS] =====

        /// <summary>
        /// Navigates to the Aliquota whose Cd_Aliquota equals Cd_Aliquota_A. JsonIgnore keeps it
        /// out of JSON output, so serialized entities carry only the code.
        /// </summary>
        [JsonIgnore]
        [Association(Name = "FK_ARGruppo1_Aliquota_A", Storage = "_Ref_Aliquota_A", ThisKey = "Cd_Aliquota_A", OtherKey = "Cd_Aliquota", IsForeignKey = true)]
        [AssociationEx(IsNullable = true)]
        public Aliquota Ref_Aliquota_A {
            get {
                return this._Ref_Aliquota_A.Entity;
            }
            set {
                // The current entity is captured before anything changes, so it can be unlinked
                // below.
                Aliquota entity = ((Aliquota)(this._Ref_Aliquota_A.Entity));
                // Runs when the reference changes or has never been loaded or assigned, so even a
                // first assignment of null marks it assigned and clears the code. If the Add below
                // calls back here with the same value, this test skips the repeat.
                if (((object)(entity) != ((object)(value))) 
                            || (this._Ref_Aliquota_A.HasLoadedOrAssignedValue == false)) {
                    this.SendPropertyChanging("Ref_Aliquota_A");
                    // The old Aliquota is unlinked first: the reference is cleared, then this
                    // entity leaves that Aliquota's Set_ARGruppo1_A, so neither side still points
                    // at the other.
                    if (((object)(entity) != null)) {
                        this._Ref_Aliquota_A.Entity = null;
                        entity.Set_ARGruppo1_A.Remove(this);
                    }
                    // After the new entity is stored, this entity joins its Set_ARGruppo1_A. The
                    // code is then written straight to the field, bypassing the Cd_Aliquota_A
                    // setter, whose guard would throw now that the reference is assigned. For
                    // example, an Aliquota with code 22 makes Cd_Aliquota_A 22.
                    this._Ref_Aliquota_A.Entity = value;
                    if ((value != null)) {
                        value.Set_ARGruppo1_A.Add(this);
                        this._Cd_Aliquota_A = value.Cd_Aliquota;
                    }
                    else {
                        // A null reference sets the code to null, so the row's foreign key is
                        // stored as NULL.
                        this._Cd_Aliquota_A = default(string);
                    }
                    this.SendPropertyChanged("Ref_Aliquota_A");
                }
            }
        }

        /// <summary>
        /// Same pattern as Ref_Aliquota_A for the sales code. It keeps Cd_Aliquota_V and the
        /// Aliquota's Set_ARGruppo1_V in step.
        /// </summary>
        [JsonIgnore]
        [Association(Name = "FK_ARGruppo1_Aliquota_V", Storage = "_Ref_Aliquota_V", ThisKey = "Cd_Aliquota_V", OtherKey = "Cd_Aliquota", IsForeignKey = true)]
        [AssociationEx(IsNullable = true)]
        public Aliquota Ref_Aliquota_V {
            get {
                return this._Ref_Aliquota_V.Entity;
            }
            set {
                Aliquota entity = ((Aliquota)(this._Ref_Aliquota_V.Entity));
                if (((object)(entity) != ((object)(value))) 
                            || (this._Ref_Aliquota_V.HasLoadedOrAssignedValue == false)) {
                    this.SendPropertyChanging("Ref_Aliquota_V");
                    if (((object)(entity) != null)) {
                        this._Ref_Aliquota_V.Entity = null;
                        entity.Set_ARGruppo1_V.Remove(this);
                    }
                    // After the swap, Cd_Aliquota_V is written directly, taking the new Aliquota's
                    // Cd_Aliquota, or null when the reference is cleared.
                    this._Ref_Aliquota_V.Entity = value;
                    if ((value != null)) {
                        value.Set_ARGruppo1_V.Add(this);
                        this._Cd_Aliquota_V = value.Cd_Aliquota;
                    }
                    else {
                        this._Cd_Aliquota_V = default(string);
                    }
                    this.SendPropertyChanged("Ref_Aliquota_V");
                }
            }
        }

        /// <summary>
        /// CAVda exposes four back collections with the suffixes AE, AI, VE and VI. This property
        /// pairs with Set_ARGruppo1_AE and Cd_CAVda_AE.
        /// </summary>
        [JsonIgnore]
        [Association(Name = "FK_ARGruppo1_CAVda_AE", Storage = "_Ref_CAVda_AE", ThisKey = "Cd_CAVda_AE", OtherKey = "Cd_CAVda", IsForeignKey = true)]
        [AssociationEx(IsNullable = true)]
        public CAVda Ref_CAVda_AE {
            get {
                return this._Ref_CAVda_AE.Entity;
            }
            set {
                CAVda entity = ((CAVda)(this._Ref_CAVda_AE.Entity));
                if (((object)(entity) != ((object)(value))) 
                            || (this._Ref_CAVda_AE.HasLoadedOrAssignedValue == false)) {
                    this.SendPropertyChanging("Ref_CAVda_AE");
                    if (((object)(entity) != null)) {
                        this._Ref_CAVda_AE.Entity = null;
                        entity.Set_ARGruppo1_AE.Remove(this);
                    }
                    this._Ref_CAVda_AE.Entity = value;
                    if ((value != null)) {
                        value.Set_ARGruppo1_AE.Add(this);
                        // Writes the field directly, so Cd_CAVda_AE takes the CAVda's key without
                        // passing through AdjustValue or the guard.
                        this._Cd_CAVda_AE = value.Cd_CAVda;
                    }
                    else {
                        this._Cd_CAVda_AE = default(string);
                    }
                    this.SendPropertyChanged("Ref_CAVda_AE");
                }
            }
        }

        /// <summary>
        /// Pairs with Set_ARGruppo1_AI on CAVda and with Cd_CAVda_AI.
        /// </summary>
        [JsonIgnore]
        [Association(Name = "FK_ARGruppo1_CAVda_AI", Storage = "_Ref_CAVda_AI", ThisKey = "Cd_CAVda_AI", OtherKey = "Cd_CAVda", IsForeignKey = true)]
        [AssociationEx(IsNullable = true)]
        public CAVda Ref_CAVda_AI {
            get {
                return this._Ref_CAVda_AI.Entity;
            }
            set {
                CAVda entity = ((CAVda)(this._Ref_CAVda_AI.Entity));
                if (((object)(entity) != ((object)(value))) 
                            || (this._Ref_CAVda_AI.HasLoadedOrAssignedValue == false)) {
                    this.SendPropertyChanging("Ref_CAVda_AI");
                    if (((object)(entity) != null)) {
                        this._Ref_CAVda_AI.Entity = null;
                        entity.Set_ARGruppo1_AI.Remove(this);
                    }
                    this._Ref_CAVda_AI.Entity = value;
                    if ((value != null)) {
                        value.Set_ARGruppo1_AI.Add(this);
                        this._Cd_CAVda_AI = value.Cd_CAVda;
                    }
                    else {
                        this._Cd_CAVda_AI = default(string);
                    }
                    this.SendPropertyChanged("Ref_CAVda_AI");
                }
            }
        }

        /// <summary>
        /// Pairs with Set_ARGruppo1_VE on CAVda and with Cd_CAVda_VE.
        /// </summary>
        [JsonIgnore]
        [Association(Name = "FK_ARGruppo1_CAVda_VE", Storage = "_Ref_CAVda_VE", ThisKey = "Cd_CAVda_VE", OtherKey = "Cd_CAVda", IsForeignKey = true)]
        [AssociationEx(IsNullable = true)]
        public CAVda Ref_CAVda_VE {
            get {
                return this._Ref_CAVda_VE.Entity;
            }
            set {
                CAVda entity = ((CAVda)(this._Ref_CAVda_VE.Entity));
                if (((object)(entity) != ((object)(value))) 
                            || (this._Ref_CAVda_VE.HasLoadedOrAssignedValue == false)) {
                    this.SendPropertyChanging("Ref_CAVda_VE");
                    if (((object)(entity) != null)) {
                        this._Ref_CAVda_VE.Entity = null;
                        entity.Set_ARGruppo1_VE.Remove(this);
                    }
                    this._Ref_CAVda_VE.Entity = value;
                    if ((value != null)) {
                        value.Set_ARGruppo1_VE.Add(this);
                        this._Cd_CAVda_VE = value.Cd_CAVda;
                    }
                    else {
                        this._Cd_CAVda_VE = default(string);
                    }
                    this.SendPropertyChanged("Ref_CAVda_VE");
                }
            }
        }

        /// <summary>
        /// Pairs with Set_ARGruppo1_VI on CAVda and with Cd_CAVda_VI.
        /// </summary>
        [JsonIgnore]
        [Association(Name = "FK_ARGruppo1_CAVda_VI", Storage = "_Ref_CAVda_VI", ThisKey = "Cd_CAVda_VI", OtherKey = "Cd_CAVda", IsForeignKey = true)]
        [AssociationEx(IsNullable = true)]
        public CAVda Ref_CAVda_VI {
            get {
                return this._Ref_CAVda_VI.Entity;
            }
            set {
                CAVda entity = ((CAVda)(this._Ref_CAVda_VI.Entity));
                if (((object)(entity) != ((object)(value))) 
                            || (this._Ref_CAVda_VI.HasLoadedOrAssignedValue == false)) {
                    this.SendPropertyChanging("Ref_CAVda_VI");
                    if (((object)(entity) != null)) {
                        this._Ref_CAVda_VI.Entity = null;
                        entity.Set_ARGruppo1_VI.Remove(this);
                    }
                    this._Ref_CAVda_VI.Entity = value;
                    if ((value != null)) {
                        value.Set_ARGruppo1_VI.Add(this);
                        this._Cd_CAVda_VI = value.Cd_CAVda;
                    }
                    else {
                        this._Cd_CAVda_VI = default(string);
                    }
                    this.SendPropertyChanged("Ref_CAVda_VI");
                }
            }
        }

        /// <summary>
        /// CGConto also has AE, AI, VE and VI back collections. This property pairs with
        /// Set_ARGruppo1_AE and Cd_CGConto_AE.
        /// </summary>
        [JsonIgnore]
        [Association(Name = "FK_ARGruppo1_CGConto_AE", Storage = "_Ref_CGConto_AE", ThisKey = "Cd_CGConto_AE", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        [AssociationEx(IsNullable = true)]
        public CGConto Ref_CGConto_AE {
            get {
                return this._Ref_CGConto_AE.Entity;
            }
            set {
                CGConto entity = ((CGConto)(this._Ref_CGConto_AE.Entity));
                if (((object)(entity) != ((object)(value))) 
                            || (this._Ref_CGConto_AE.HasLoadedOrAssignedValue == false)) {
                    this.SendPropertyChanging("Ref_CGConto_AE");
                    if (((object)(entity) != null)) {
                        this._Ref_CGConto_AE.Entity = null;
                        entity.Set_ARGruppo1_AE.Remove(this);
                    }
                    this._Ref_CGConto_AE.Entity = value;
                    if ((value != null)) {
                        value.Set_ARGruppo1_AE.Add(this);
                        // The account key is copied directly, so Cd_CGConto_AE always equals the
                        // referenced CGConto's Cd_CGConto after this setter runs.
                        this._Cd_CGConto_AE = value.Cd_CGConto;
                    }
                    else {
                        this._Cd_CGConto_AE = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGConto_AE");
                }
            }
        }

        /// <summary>
        /// Pairs with Set_ARGruppo1_AI on CGConto and with Cd_CGConto_AI.
        /// </summary>
        [JsonIgnore]
        [Association(Name = "FK_ARGruppo1_CGConto_AI", Storage = "_Ref_CGConto_AI", ThisKey = "Cd_CGConto_AI", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        [AssociationEx(IsNullable = true)]
        public CGConto Ref_CGConto_AI {
            get {
                return this._Ref_CGConto_AI.Entity;
            }
            set {
                CGConto entity = ((CGConto)(this._Ref_CGConto_AI.Entity));
                if (((object)(entity) != ((object)(value))) 
                            || (this._Ref_CGConto_AI.HasLoadedOrAssignedValue == false)) {
                    this.SendPropertyChanging("Ref_CGConto_AI");
                    if (((object)(entity) != null)) {
                        this._Ref_CGConto_AI.Entity = null;
                        entity.Set_ARGruppo1_AI.Remove(this);
                    }
                    this._Ref_CGConto_AI.Entity = value;
                    if ((value != null)) {
                        value.Set_ARGruppo1_AI.Add(this);
                        this._Cd_CGConto_AI = value.Cd_CGConto;
                    }
                    else {
                        this._Cd_CGConto_AI = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGConto_AI");
                }
            }
        }

        /// <summary>
        /// Pairs with Set_ARGruppo1_VE on CGConto and with Cd_CGConto_VE.
        /// </summary>
        [JsonIgnore]
        [Association(Name = "FK_ARGruppo1_CGConto_VE", Storage = "_Ref_CGConto_VE", ThisKey = "Cd_CGConto_VE", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        [AssociationEx(IsNullable = true)]
        public CGConto Ref_CGConto_VE {
            get {
                return this._Ref_CGConto_VE.Entity;
            }
            set {
                CGConto entity = ((CGConto)(this._Ref_CGConto_VE.Entity));
                if (((object)(entity) != ((object)(value))) 
                            || (this._Ref_CGConto_VE.HasLoadedOrAssignedValue == false)) {
                    this.SendPropertyChanging("Ref_CGConto_VE");
                    if (((object)(entity) != null)) {
                        this._Ref_CGConto_VE.Entity = null;
                        entity.Set_ARGruppo1_VE.Remove(this);
                    }
                    this._Ref_CGConto_VE.Entity = value;
                    if ((value != null)) {
                        value.Set_ARGruppo1_VE.Add(this);
                        this._Cd_CGConto_VE = value.Cd_CGConto;
                    }
                    else {
                        this._Cd_CGConto_VE = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGConto_VE");
                }
            }
        }

        /// <summary>
        /// Pairs with Set_ARGruppo1_VI on CGConto and with Cd_CGConto_VI.
        /// </summary>
        [JsonIgnore]
        [Association(Name = "FK_ARGruppo1_CGConto_VI", Storage = "_Ref_CGConto_VI", ThisKey = "Cd_CGConto_VI", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        [AssociationEx(IsNullable = true)]
        public CGConto Ref_CGConto_VI {
            get {
                return this._Ref_CGConto_VI.Entity;
            }
            set {
                CGConto entity = ((CGConto)(this._Ref_CGConto_VI.Entity));
                if (((object)(entity) != ((object)(value))) 
                            || (this._Ref_CGConto_VI.HasLoadedOrAssignedValue == false)) {
                    this.SendPropertyChanging("Ref_CGConto_VI");
                    if (((object)(entity) != null)) {
                        this._Ref_CGConto_VI.Entity = null;
                        entity.Set_ARGruppo1_VI.Remove(this);
                    }
                    this._Ref_CGConto_VI.Entity = value;
                    if ((value != null)) {
                        value.Set_ARGruppo1_VI.Add(this);
                        this._Cd_CGConto_VI = value.Cd_CGConto;
                    }
                    else {
                        this._Cd_CGConto_VI = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGConto_VI");
                }
            }
        }

        /// <summary>
        /// VBReparto has a single back collection, Set_ARGruppo1, so there is no suffix to match.
        /// </summary>
        [JsonIgnore]
        [Association(Name = "FK_ARGruppo1_VbReparto", Storage = "_Ref_VBReparto", ThisKey = "Cd_VBReparto", OtherKey = "Cd_VBReparto", IsForeignKey = true)]
        [AssociationEx(IsNullable = true)]
        public VBReparto Ref_VBReparto {
            get {
                return this._Ref_VBReparto.Entity;
            }
            set {
                VBReparto entity = ((VBReparto)(this._Ref_VBReparto.Entity));
                if (((object)(entity) != ((object)(value))) 
                            || (this._Ref_VBReparto.HasLoadedOrAssignedValue == false)) {
                    this.SendPropertyChanging("Ref_VBReparto");
                    if (((object)(entity) != null)) {
                        this._Ref_VBReparto.Entity = null;
                        entity.Set_ARGruppo1.Remove(this);
                    }
                    this._Ref_VBReparto.Entity = value;
                    if ((value != null)) {
                        value.Set_ARGruppo1.Add(this);
                        // Cd_VBReparto is written directly from the reparto's key, bypassing the
                        // two-character AdjustValue in its setter.
                        this._Cd_VBReparto = value.Cd_VBReparto;
                    }
                    else {
                        this._Cd_VBReparto = default(string);
                    }
                    this.SendPropertyChanged("Ref_VBReparto");
                }
            }
        }

        /// <summary>
        /// Holds the AR rows whose Cd_ARGruppo1 equals this key. The setter keeps the same
        /// EntitySet and calls Assign to swap its contents, which fires detach for removed items
        /// and attach for added ones.
        /// </summary>
        [Association(Name = "FK_AR_ARGruppo1", Storage = "_Set_AR", ThisKey = "Cd_ARGruppo1", OtherKey = "Cd_ARGruppo1")]
        public EntitySet<AR> Set_AR {
            get {
                return this._Set_AR;
            }
            set {
                this._Set_AR.Assign(value);
            }
        }
            
        /// <summary>
        /// Invoked by the EntitySet when an AR is added. A changing notice is raised on this
        /// entity, then the child's Ref_ARGruppo1 is pointed here so both sides agree.
        /// </summary>
        private void attach_AR(AR entity) {
            this.SendPropertyChanging("Ref_ARGruppo1");
            entity.Ref_ARGruppo1 = this;
        }

        /// <summary>
        /// Invoked when an AR is removed. Clearing the child's Ref_ARGruppo1 unlinks it from this
        /// group.
        /// </summary>
        private void detach_AR(AR entity) {
            this.SendPropertyChanging("Ref_ARGruppo1");
            entity.Ref_ARGruppo1 = null;
        }

        /// <summary>
        /// ARGruppo2 rows pointing at this key. Assign swaps the contents through the attach and
        /// detach callbacks below.
        /// </summary>
        [Association(Name = "FK_ARGruppo2_ARGruppo1", Storage = "_Set_ARGruppo2", ThisKey = "Cd_ARGruppo1", OtherKey = "Cd_ARGruppo1")]
        public EntitySet<ARGruppo2> Set_ARGruppo2 {
            get {
                return this._Set_ARGruppo2;
            }
            set {
                this._Set_ARGruppo2.Assign(value);
            }
        }
            
        /// <summary>
        /// Points the added ARGruppo2 back at this group after raising a changing notice here.
        /// </summary>
        private void attach_ARGruppo2(ARGruppo2 entity) {
            this.SendPropertyChanging("Ref_ARGruppo1");
            entity.Ref_ARGruppo1 = this;
        }

        /// <summary>
        /// Clears the removed ARGruppo2's back reference.
        /// </summary>
        private void detach_ARGruppo2(ARGruppo2 entity) {
            this.SendPropertyChanging("Ref_ARGruppo1");
            entity.Ref_ARGruppo1 = null;
        }

        /// <summary>
        /// ARGruppo3 rows pointing at this key, managed like Set_ARGruppo2.
        /// </summary>
        [Association(Name = "FK_ARGruppo3_ARGruppo1", Storage = "_Set_ARGruppo3", ThisKey = "Cd_ARGruppo1", OtherKey = "Cd_ARGruppo1")]
        public EntitySet<ARGruppo3> Set_ARGruppo3 {
            get {
                return this._Set_ARGruppo3;
            }
            set {
                this._Set_ARGruppo3.Assign(value);
            }
        }
            
        /// <summary>
        /// Points the added ARGruppo3 back at this group.
        /// </summary>
        private void attach_ARGruppo3(ARGruppo3 entity) {
            this.SendPropertyChanging("Ref_ARGruppo1");
            entity.Ref_ARGruppo1 = this;
        }

        /// <summary>
        /// Clears the removed ARGruppo3's back reference.
        /// </summary>
        private void detach_ARGruppo3(ARGruppo3 entity) {
            this.SendPropertyChanging("Ref_ARGruppo1");
            entity.Ref_ARGruppo1 = null;
        }

        /// <summary>
        /// AROther rows pointing at this key, with the same attach and detach wiring.
        /// </summary>
        [Association(Name = "FK_AROther_ARGruppo1", Storage = "_Set_AROther", ThisKey = "Cd_ARGruppo1", OtherKey = "Cd_ARGruppo1")]
        public EntitySet<AROther> Set_AROther {
            get {
                return this._Set_AROther;
            }
            set {
                this._Set_AROther.Assign(value);
            }
        }
            
        /// <summary>
        /// Points the added AROther back at this group.
        /// </summary>
        private void attach_AROther(AROther entity) {
            this.SendPropertyChanging("Ref_ARGruppo1");
            entity.Ref_ARGruppo1 = this;
        }

        /// <summary>
        /// Clears the removed AROther's back reference.
        /// </summary>
        private void detach_AROther(AROther entity) {
            this.SendPropertyChanging("Ref_ARGruppo1");
            entity.Ref_ARGruppo1 = null;
        }

        /// <summary>
        /// LSScAgenteARGruppo rows pointing at this key.
        /// </summary>
        [Association(Name = "FK_LSScAgenteARGruppo_ARGruppo1", Storage = "_Set_LSScAgenteARGruppo", ThisKey = "Cd_ARGruppo1", OtherKey = "Cd_ARGruppo1")]
        public EntitySet<LSScAgenteARGruppo> Set_LSScAgenteARGruppo {
            get {
                return this._Set_LSScAgenteARGruppo;
            }
            set {
                this._Set_LSScAgenteARGruppo.Assign(value);
            }
        }
            
        /// <summary>
        /// Points the added LSScAgenteARGruppo back at this group.
        /// </summary>
        private void attach_LSScAgenteARGruppo(LSScAgenteARGruppo entity) {
            this.SendPropertyChanging("Ref_ARGruppo1");
            entity.Ref_ARGruppo1 = this;
        }

        /// <summary>
        /// Clears the removed LSScAgenteARGruppo's back reference.
        /// </summary>
        private void detach_LSScAgenteARGruppo(LSScAgenteARGruppo entity) {
            this.SendPropertyChanging("Ref_ARGruppo1");
            entity.Ref_ARGruppo1 = null;
        }

        /// <summary>
        /// LSSCCFARGruppo rows pointing at this key.
        /// </summary>
        [Association(Name = "FK_LSScCFARGruppo_ARGruppo1", Storage = "_Set_LSSCCFARGruppo", ThisKey = "Cd_ARGruppo1", OtherKey = "Cd_ARGruppo1")]
        public EntitySet<LSSCCFARGruppo> Set_LSSCCFARGruppo {
            get {
                return this._Set_LSSCCFARGruppo;
            }
            set {
                this._Set_LSSCCFARGruppo.Assign(value);
            }
        }
            
        /// <summary>
        /// Points the added LSSCCFARGruppo back at this group.
        /// </summary>
        private void attach_LSSCCFARGruppo(LSSCCFARGruppo entity) {
            this.SendPropertyChanging("Ref_ARGruppo1");
            entity.Ref_ARGruppo1 = this;
        }

        /// <summary>
        /// Clears the removed LSSCCFARGruppo's back reference.
        /// </summary>
        private void detach_LSSCCFARGruppo(LSSCCFARGruppo entity) {
            this.SendPropertyChanging("Ref_ARGruppo1");
            entity.Ref_ARGruppo1 = null;
        }

        /// <summary>
        /// LSSCCFGruppoARGruppo rows pointing at this key, the last of the seven child sets that
        /// AttachToContext walks.
        /// </summary>
        [Association(Name = "FK_LSScCFGruppoARGruppo_ARGruppo1", Storage = "_Set_LSSCCFGruppoARGruppo", ThisKey = "Cd_ARGruppo1", OtherKey = "Cd_ARGruppo1")]
        public EntitySet<LSSCCFGruppoARGruppo> Set_LSSCCFGruppoARGruppo {
            get {
                return this._Set_LSSCCFGruppoARGruppo;
            }
            set {
                this._Set_LSSCCFGruppoARGruppo.Assign(value);
            }
        }
            
        /// <summary>
        /// Points the added LSSCCFGruppoARGruppo back at this group.
        /// </summary>
        private void attach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity) {
            this.SendPropertyChanging("Ref_ARGruppo1");
            entity.Ref_ARGruppo1 = this;
        }

        /// <summary>
        /// Clears the removed LSSCCFGruppoARGruppo's back reference.
        /// </summary>
        private void detach_LSSCCFGruppoARGruppo(LSSCCFGruppoARGruppo entity) {
            this.SendPropertyChanging("Ref_ARGruppo1");
            entity.Ref_ARGruppo1 = null;
        }

        #endregion

        #region ===== [CHECK] =====

        /// <summary>
        /// Esegue la validazione di tutti i Checks (CK_).
        /// </summary>
        /// <param name="messages">Se non null, per ogni CK che non è rispettato viene aggiunto alla lista il nome della CK.</param>
        public override bool ValidateChecks_All(List<string> messages = null) {
            // A null list is replaced so each check can add its name. A caller that passed null
            // still gets the result but not the names.
            messages = messages ?? new List<string>();
            bool ret = true;
            // The checks run one after another without stopping, so every failing constraint is
            // reported. For example, a valid key with Provvigione and Sconto both failing returns
            // false and adds CK_ARGruppo1_Provvigione, then CK_ARGruppo1_Sconto.
            if (!ValidateCheck_CK_ARGruppo1_Cd_ARGruppo1(messages)) {
                ret = false;
            }
            if (!ValidateCheck_CK_ARGruppo1_Provvigione(messages)) {
                ret = false;
            }
            if (!ValidateCheck_CK_ARGruppo1_Sconto(messages)) {
                ret = false;
            }
            return ret;
        }

        /// <summary>
        /// CHECK Name: CK_ARGruppo1_Cd_ARGruppo1
        /// </summary>
        [CheckMethod(Name = "CK_ARGruppo1_Cd_ARGruppo1", SourceCS = @"Cd_ARGruppo1.TrimEnd() != String.Empty", SourceTS = @"sf.IsNotFalse(sf.NE({0}.Cd_ARGruppo1, """"))", Columns = "Cd_ARGruppo1", SourceSQL = @"([Cd_ARGruppo1]<>'')")]
        public bool ValidateCheck_CK_ARGruppo1_Cd_ARGruppo1(List<string> messages) {
            // C# form of the SQL rule [Cd_ARGruppo1]<>''. A key made only of trailing spaces, like
            // the constructor's default, fails. messages must not be null when this method is
            // called directly.
            if (Cd_ARGruppo1.TrimEnd() != String.Empty) return true;
            messages.Add("CK_ARGruppo1_Cd_ARGruppo1");
            return false;
        }

        /// <summary>
        /// CHECK Name: CK_ARGruppo1_Provvigione
        /// </summary>
        [CheckMethod(Name = "CK_ARGruppo1_Provvigione", SourceCS = @"(sf.EQ(sf.PercStrValid(Provvigione), true)).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Provvigione)), true))", Columns = "Provvigione", SourceSQL = @"([dbo].[afn_PercStrValid]([Provvigione])=(1))")]
        public bool ValidateCheck_CK_ARGruppo1_Provvigione(List<string> messages) {
            // Matches the SourceCS text in the attribute. It passes only when IsNotFalse returns
            // true for the comparison result; otherwise the constraint name is added and false
            // returned.
            if ((sf.EQ(sf.PercStrValid(this.Provvigione), true)).IsNotFalse()) return true;
            messages.Add("CK_ARGruppo1_Provvigione");
            return false;
        }

        /// <summary>
        /// CHECK Name: CK_ARGruppo1_Sconto
        /// </summary>
        [CheckMethod(Name = "CK_ARGruppo1_Sconto", SourceCS = @"(sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()", SourceTS = @"sf.IsNotFalse(sf.EQ(sf.percStrValid(sf.trimEnd({0}.Sconto)), true))", Columns = "Sconto", SourceSQL = @"([dbo].[afn_PercStrValid]([Sconto])=(1))")]
        public bool ValidateCheck_CK_ARGruppo1_Sconto(List<string> messages) {
            // Same form as the Provvigione check, applied to Sconto. On failure it adds
            // CK_ARGruppo1_Sconto.
            if ((sf.EQ(sf.PercStrValid(Sconto), true)).IsNotFalse()) return true;
            messages.Add("CK_ARGruppo1_Sconto");
            return false;
        }

        #endregion

        #region ===== [NESTED CLASSES] =====

        /// <summary>
        /// Chiave primaria della tabella 'dbo.ARGruppo1.'.
        /// </summary>
        public class PK : IPK, IResourceId {
            
            /// <summary>
            /// Public field holding the key exactly as passed in. Unlike the entity property, it
            /// does not go through AdjustValue.
            /// </summary>
            public string Cd_ARGruppo1;
            
			/// <summary>
			/// Every key of this type reports the ERP domain.
			/// </summary>
			public Domain Domain => Domain.ERP;

			/// <summary>
			/// Shared by all constructors, so each one ends by setting the same single field.
			/// </summary>
			private void initialize(string Cd_ARGruppo1) {
                this.Cd_ARGruppo1 = Cd_ARGruppo1;
            }
        
            /// <summary>
            /// Wraps a key string as given. null is stored as null.
            /// </summary>
            public PK(string Cd_ARGruppo1) {
                this.initialize(Cd_ARGruppo1);
            }
        
            /// <summary>
            /// Only pk[0] is read, through Convert.ToString. An empty array throws
            /// IndexOutOfRangeException.
            /// </summary>
            public PK(object[] pk, DC dc = null) {
                this.initialize(Convert.ToString(pk[0]));
            }

			/// <summary>
			/// Decodes the ResourceId into string key parts and passes the array to the
			/// object-array constructor, so the first decoded part becomes the key.
			/// </summary>
			public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(System.String)), dc) {}

			/// <summary>
			/// Where filter compatibile con System.Dynamic.Linq.
			/// </summary>
			/// <remarks>Genera solo la where partendo dalla chiave primaria: [Cd_ARGruppo1] = 'value'.</remarks>
			public string ToDLinqWhere(string extraFilter = null) {
			    // ToDLinq renders the key as a Dynamic LINQ literal. The clause names the member
			    // Cd_ARGruppo1, so it applies to queries over ARGruppo1.
			    string where = $"Cd_ARGruppo1 = {Cd_ARGruppo1.ToDLinq()}";
			    // A blank extraFilter returns the key clause alone. Otherwise both parts are
			    // parenthesized and joined with &&, so an extra filter containing || cannot widen
			    // the match beyond the key.
			    return extraFilter.IsNullOrWhiteSpace() ? where : "({0}) && ({1})".Merge(where, extraFilter);
			}

			/// <summary>
			/// Genera una coonsizione Where partendo dalla chiave primaria.
			/// </summary>
			public System.Linq.Expressions.Expression<Func <ARGruppo1,bool>> ToWhere() {
				// The lambda captures this PK instance, so the field is read when the expression
				// is evaluated or translated. Changing Cd_ARGruppo1 on the same PK afterwards
				// changes what the expression matches.
				return e => e.Cd_ARGruppo1 == this.Cd_ARGruppo1;
			}

            /// <summary>
            /// To resource Id.
            /// </summary>
            public string ToResourceId(bool skipTenant = false) {
				// Encodes a one-element array holding the key, mirroring the single-part array the
				// ResourceId constructor decodes.
				return ResourceId.Encode(new object[] {Cd_ARGruppo1});
	        }
            
            public override string ToString() {
                // String.ToString returns the same string, so the output is the raw key. A null
                // key throws NullReferenceException here.
                return Cd_ARGruppo1.ToString();
            }
        }
     
        #endregion
    }
}
