/*
 * Maps one row of dbo.ARMisura for LINQ to SQL. Each row has a two-character key code, a boolean
 * default flag, a description and a database row-version stamp. Static FindByPK overloads build a
 * keyed query on a DC context, optionally narrowed by a dynamic LINQ filter string and projected,
 * and return an entity, a dynamic row or an open DbDataReader. Fourteen EntitySets hold the child
 * rows that point at this code, and their attach/detach callbacks keep each child's back reference
 * in step. Setters normalise values and raise PropertyChanging before and PropertyChanged after
 * each real change, which is how LINQ to SQL change tracking sees edits.
 */
namespace Tornenix.Sme.QDM.ADB {
    using System;
    using Tornenix.Sme.Core;
    using Tornenix.Sme.Core.Extensions;
    using Tornenix.Sme.Core.DataModels;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Collections.Generic;
    using System.ComponentModel;
    using System.Data.Common;
    using System.Linq;
    using Tornenix.Linq.Dynamic;
    using System.Linq.Expressions;
    using System.Runtime.Serialization;
    using Newtonsoft.Json;

    /// <summary>
    /// The mapping attributes bind the class to dbo.ARMisura with Cd_ARMisura as its only primary
    /// key. The DebuggerDisplay reads _ChangeTracker.ChangeAction, so that property must stay
    /// non-null for the debugger view to work.
    /// </summary>
    [Serializable]
    [TableEx(Description="dbo.ARMisura", IsView=false, PrimaryKeys="Cd_ARMisura")]
    [Table(Name="dbo.ARMisura")]
    [System.Diagnostics.DebuggerDisplay("ARMisura [{Cd_ARMisura}] (ChangeAction: {_ChangeTracker.ChangeAction}) ")]
    public class ARMisura : IEntity<ARMisura>, INotifyPropertyChanging, INotifyPropertyChanged {
        // Keys Properties
        public class PK : IPK {
            /// <summary>
            /// Key column names. The same list object is shared by every PK and returned by
            /// Columns, PKList1 and PKList2, so a caller that adds to or removes from it changes
            /// the key description for the whole type.
            /// </summary>
            static List<string> columns = new List<string> {
                    "Cd_ARMisura"
                };
            public static List<string> Columns { get { return columns; } }
            // FK with PK columns, to be used from FK with the same columns
            public string Cd_ARMisura;
            /// <summary>
            /// Key value object. The field is public and is copied in at construction, so a PK
            /// taken from an entity does not follow later changes to that entity's code.
            /// </summary>
            public PK(string Cd_ARMisura) {
                this.Cd_ARMisura = Cd_ARMisura;
            }

            // Used for models data-binding (creation)
            public PK(object[] pk) {
                // Data-binding constructor. It needs at least one element, and the first must be a
                // string or null. Any other type fails the cast with InvalidCastException, and an
                // empty array throws IndexOutOfRangeException.
                Cd_ARMisura = (string)pk[0];
            }
            
            /// <summary>
            /// Builds a dynamic LINQ predicate string for this key. When IsNullOrWhiteSpace reports
            /// the extra filter blank, only the key comparison is returned. Otherwise both parts
            /// are parenthesised and joined with &amp;&amp;, e.g. extraFilter "DefaultARMisura"
            /// gives "(Cd_ARMisura = &lt;literal&gt;) &amp;&amp; (DefaultARMisura)", where the
            /// literal is whatever ToDLinq makes of the code.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                string where = "Cd_ARMisura = " + Cd_ARMisura.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) {
                    return where;
                } else {
                    return "({0}) && ({1})".Merge(where, extraFilter);
                }
            }

            public override string ToString() {
                return Cd_ARMisura.ToString();
            }
        }


        /// <summary>
        /// Both properties return the shared PK.Columns list itself, not a copy.
        /// </summary>
        public static List<String> PKList1 { get { return ARMisura.PK.Columns; } }
        public List<String> PKList2 { get { return ARMisura.PK.Columns; } }

        /// <summary>
        /// PK0, PK1 and PK2 build a new key from the current code on every read, so each is a
        /// snapshot. PK2 is the object[] form accepted by PK(object[]) and by the object[] FindByPK
        /// overloads.
        /// </summary>
        public object PK0 { get { return new PK(Cd_ARMisura); } }
        public PK PK1 { get { return new PK(Cd_ARMisura); } }
        public object[] PK2 { get { return new object[] { Cd_ARMisura }; } }

        // Change Tracker
        [JsonProperty(PropertyName = "$ChangeTracker")]
        public ChangeTracker<ARMisura> _ChangeTracker { get; set; }

        // Data Context
        DC context = null;
        /// <summary>
        /// Resolves the context through GetDataContext on first read and caches it in the field.
        /// Later reads return the cached one; AttachToContext does not update this cache.
        /// </summary>
        public DC Context {
            get {
                if (this.context == null) {
                    this.context = this.GetDataContext<ARMisura, DC>();
                }
                return this.context;
            }
        }

        // Storage fields
        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Cd_ARMisura;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private Boolean _DefaultARMisura;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private String _Descrizione;
        [EditorBrowsable(EditorBrowsableState.Never)]
        private System.Data.Linq.Binary _Ts;
        /// <summary>
        /// One set per foreign key that points at this code. DBFase and DODBAttivita each appear
        /// twice because they reference this table through two columns, Cd_ARMisura and
        /// Cd_ARMisura_Fatt.
        /// </summary>
        private EntitySet<ARARMisura> _Set_ARARMisura;
        private EntitySet<AROther> _Set_AROther;
        private EntitySet<DBFase> _Set_DBFase;
        private EntitySet<DBFase> _Set_DBFase_Fatt;
        private EntitySet<DBMateriale> _Set_DBMateriale;
        private EntitySet<DBVariante> _Set_DBVariante;
        private EntitySet<DODBAttivita> _Set_DODBAttivita;
        private EntitySet<DODBAttivita> _Set_DODBAttivita_Fatt;
        private EntitySet<DODBMateriale> _Set_DODBMateriale;
        private EntitySet<DORig> _Set_DORig;
        private EntitySet<MGMovInt> _Set_MGMovInt;
        private EntitySet<PRBLMateriale> _Set_PRBLMateriale;
        private EntitySet<PRTRMateriale> _Set_PRTRMateriale;
        private EntitySet<PRVRMateriale> _Set_PRVRMateriale;

        // INotifyPropertyChanging, INotifyPropertyChanged
        private static readonly PropertyChangingEventArgs emptyChangingEventArgs = new PropertyChangingEventArgs(String.Empty);
        public event PropertyChangingEventHandler PropertyChanging;
        /// <summary>
        /// Raised before a field is written, so subscribers can still read the old value. It reuses
        /// one shared args object whose property name is empty, so listeners learn that something
        /// will change but not which property.
        /// </summary>
        protected virtual void SendPropertyChanging() {
            if ((this.PropertyChanging != null)) {
                this.PropertyChanging(this, emptyChangingEventArgs);
            }
        }

        public event PropertyChangedEventHandler PropertyChanged;
        /// <summary>
        /// Unlike the changing event, this one names the property and allocates new args on each
        /// call. Both helpers do nothing when no handler is subscribed.
        /// </summary>
        protected virtual void SendPropertyChanged(String propertyName) {
            if ((this.PropertyChanged != null)) {
                this.PropertyChanged(this, new PropertyChangedEventArgs(propertyName));
            }
        }

        /// <summary>
        /// Puts every column in a state the not-null mappings accept, whether the entity is created
        /// by code, deserialisation or data binding. The code starts empty, the flag false and the
        /// description at the placeholder; Ts stays null until the database generates it.
        /// </summary>
        public ARMisura() {
            // ChangeTracker Properties initialization
            this._ChangeTracker = new ChangeTracker<ARMisura>();

            // EntitySet Properties initialization, in case it has been deseralized of created from a databnding
            this._Cd_ARMisura = String.Empty;
            this._DefaultARMisura = false;
            this._Descrizione = @"<Descrizione Mancante>";
            // Each set gets this entity's attach and detach callbacks: adding a child points it
            // back at this parent, and removing it clears that reference. The sets must exist here
            // because the Set_ getters return the fields directly and the setters call Assign on
            // them.
            this._Set_ARARMisura = new EntitySet<ARARMisura>(this.attach_ARARMisura, this.detach_ARARMisura);
            this._Set_AROther = new EntitySet<AROther>(this.attach_AROther, this.detach_AROther);
            this._Set_DBFase = new EntitySet<DBFase>(this.attach_DBFase, this.detach_DBFase);
            this._Set_DBFase_Fatt = new EntitySet<DBFase>(this.attach_DBFase_Fatt, this.detach_DBFase_Fatt);
            this._Set_DBMateriale = new EntitySet<DBMateriale>(this.attach_DBMateriale, this.detach_DBMateriale);
            this._Set_DBVariante = new EntitySet<DBVariante>(this.attach_DBVariante, this.detach_DBVariante);
            this._Set_DODBAttivita = new EntitySet<DODBAttivita>(this.attach_DODBAttivita, this.detach_DODBAttivita);
            this._Set_DODBAttivita_Fatt = new EntitySet<DODBAttivita>(this.attach_DODBAttivita_Fatt, this.detach_DODBAttivita_Fatt);
            this._Set_DODBMateriale = new EntitySet<DODBMateriale>(this.attach_DODBMateriale, this.detach_DODBMateriale);
            this._Set_DORig = new EntitySet<DORig>(this.attach_DORig, this.detach_DORig);
            this._Set_MGMovInt = new EntitySet<MGMovInt>(this.attach_MGMovInt, this.detach_MGMovInt);
            this._Set_PRBLMateriale = new EntitySet<PRBLMateriale>(this.attach_PRBLMateriale, this.detach_PRBLMateriale);
            this._Set_PRTRMateriale = new EntitySet<PRTRMateriale>(this.attach_PRTRMateriale, this.detach_PRTRMateriale);
            this._Set_PRVRMateriale = new EntitySet<PRVRMateriale>(this.attach_PRVRMateriale, this.detach_PRVRMateriale);
        }

        /// <summary>
        /// Runs before serialisation, since Json.NET honours these callback attributes, and it
        /// changes the live entity, not just the output. Trailing blanks are cut from the
        /// description, any null result of that trim becomes an empty string, and a null Ts becomes
        /// an eight-byte value. The serialised form therefore never carries null for these two
        /// columns.
        /// </summary>
        [OnSerializing]
        public void OnJsonSerializing(StreamingContext context) {
            this._Descrizione = this._Descrizione.NullSafeTrimEnd() ?? String.Empty;
            this._Ts = this._Ts ?? new System.Data.Linq.Binary(new byte [8]);
        }
        [OnSerialized]
        public void OnJsonSerialized(StreamingContext context) {
        }
        [OnDeserializing]
        public void OnJsonDeserializing(StreamingContext context) {
        }
        [OnDeserialized]
        public void OnJsonDeserialized(StreamingContext context) {
            this._Descrizione = this._Descrizione.NullSafeTrimEnd();
        }

        // Find by PK
        static IQueryable<ARMisura> findByPK(DC dc, String Cd_ARMisura) {
            // Deferred LINQ to SQL query on the context's ARMisura table. Nothing runs until it is
            // enumerated, so the FindByPK variants can still append filters and projections.
            return from e in dc.ARMisura
                   where
                        e.Cd_ARMisura == Cd_ARMisura
                   select e;
        }
        // Basic fetch for class ARMisura
        public static ARMisura FindByPK(DC dc, String Cd_ARMisura, string extraWhere = null) {
            // Returns the first match, or null when no row has the code or extraWhere excludes it.
            // extraWhere is a dynamic LINQ expression string such as "DefaultARMisura == true".
            var query = findByPK(dc, Cd_ARMisura);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        // Basic fetch for class ARMisura
        public static ARMisura FindByPK(DC dc, PK pk, string extraWhere = null) {
            // Unwraps pk.Cd_ARMisura and delegates, so pk must be non-null.
            return ARMisura.FindByPK(
                        dc,
                        pk.Cd_ARMisura, 
                        extraWhere);
        }
        // Basic fetch for class ARMisura
        public static ARMisura FindByPK(DC dc, object[] pk, string extraWhere = null) {
            // Goes through the PK(object[]) constructor, so the same array length and element-type
            // rules apply.
            return ARMisura.FindByPK(dc, new PK(pk), extraWhere);
        }

        // Basic fetch for projected class ARMisura
        public static object FindByPK(DC dc, string projection, String Cd_ARMisura, string extraWhere = null) {
            // extraWhere is applied before the projection, so it can name any entity column,
            // projected or not. With a null projection the query still yields whole ARMisura
            // rows, returned as dynamic. Returns the first row, or null when nothing matches.
            IQueryable q = ARMisura.findByPK(dc, Cd_ARMisura);
            if (extraWhere != null) {
                q = q.Where(extraWhere);
            }
            if (projection != null) {
                // The projection is spliced into "new(...)": "Cd_ARMisura, Descrizione" becomes
                // new(Cd_ARMisura, Descrizione), a dynamic type with just those two members.
                q = q.Select("new(" + projection + ")");
            }
            // The result is materialised into a list before the first element is taken. Filtering
            // on the primary key means at most one row.
            List<dynamic> l = ((IEnumerable<dynamic>)q).ToList();
            return l.Count == 0 ? null : l[0];
        }
        // Basic fetch for projected class ARMisura
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return ARMisura.FindByPK(
                        dc,
                        projection, 
                        pk.Cd_ARMisura,
                        extraWhere);
        }
        // Basic fetch for projected class ARMisura
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            // Converts the array through PK(object[]) and ends in the string-key overload above.
            return ARMisura.FindByPK(
                        dc,
                        projection, 
                        new PK(pks),
                        extraWhere);
        }

        // Basic fetch for projected class ARMisura, for high performance not ORMapped results
        public static DbDataReader FindByPK1(DC dc, string projection, String Cd_ARMisura, string extraWhere = null) {
            // Builds the query exactly as the projected FindByPK does, but converts it to a SQL
            // command instead of materialising it.
            IQueryable q = ARMisura.findByPK(dc, Cd_ARMisura);
            if (extraWhere != null) {
                q = q.Where(extraWhere);
            }
            // Without a projection, the command selects every mapped column of the entity.
            if (projection != null) {
                q = q.Select("new(" + projection + ")");
            }
            // Runs the same query as the projected FindByPK but hands back the open reader, which
            // the caller owns and must dispose. extraWhere again can name any entity column.
            return dc.GetCommand(q).ExecuteReader();
        }
        // Basic fetch for projected class ARMisura, for high performance not ORMapped results
        public static DbDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return ARMisura.FindByPK1(
                        dc,
                        projection,
                        pk.Cd_ARMisura,
                        extraWhere);
        }
        // Basic fetch (not projected) for projected class ARMisura, for high performance not ORMapped results
        public static DbDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            // FindByPK1a is the object[] entry point; it converts through PK(object[]) and ends in
            // the string overload of FindByPK1.
            return ARMisura.FindByPK1(
                        dc, 
                        projection, 
                        new PK(pks),
                        extraWhere);
        }

        /// <summary>
        /// Attaches this entity, and for a new entity its child graph, to dc. Precondition:
        /// dc.DeferredLoadingEnabled must be false, otherwise a plain Exception is thrown before
        /// anything is attached.
        /// </summary>
        public void AttachToContext(DC dc) {
            if (dc.DeferredLoadingEnabled) {
                throw new Exception("Per salvare il ViewModel si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            dc.AttachEntity(this);
            // Children are walked only when this entity's tracker says Insert. For any other
            // change action the child sets are not attached here.
            if (this._ChangeTracker.ChangeAction == ChangeAction.Insert) {
                this.Set_ARARMisura.ForEach((ARARMisura e) => { e.AttachToContext(dc); });
                this.Set_AROther.ForEach((AROther e) => { e.AttachToContext(dc); });
                this.Set_DBFase.ForEach((DBFase e) => { e.AttachToContext(dc); });
                this.Set_DBFase_Fatt.ForEach((DBFase e) => { e.AttachToContext(dc); });
                this.Set_DBMateriale.ForEach((DBMateriale e) => { e.AttachToContext(dc); });
                this.Set_DBVariante.ForEach((DBVariante e) => { e.AttachToContext(dc); });
                this.Set_DODBAttivita.ForEach((DODBAttivita e) => { e.AttachToContext(dc); });
                this.Set_DODBAttivita_Fatt.ForEach((DODBAttivita e) => { e.AttachToContext(dc); });
                this.Set_DODBMateriale.ForEach((DODBMateriale e) => { e.AttachToContext(dc); });
                this.Set_DORig.ForEach((DORig e) => { e.AttachToContext(dc); });
                this.Set_MGMovInt.ForEach((MGMovInt e) => { e.AttachToContext(dc); });
                this.Set_PRBLMateriale.ForEach((PRBLMateriale e) => { e.AttachToContext(dc); });
                this.Set_PRTRMateriale.ForEach((PRTRMateriale e) => { e.AttachToContext(dc); });
                this.Set_PRVRMateriale.ForEach((PRVRMateriale e) => { e.AttachToContext(dc); });
            }
        }

        // Clone
        public ARMisura Clone() {
            // Copies only the four column values, Ts included, so the copy has the same version
            // stamp. It gets a fresh change tracker, empty child sets and no cached context from
            // the constructor. The initialiser writes the storage fields directly, so no change
            // events fire.
            return new ARMisura {
                _Cd_ARMisura = this._Cd_ARMisura,
                _DefaultARMisura = this._DefaultARMisura,
                _Descrizione = this._Descrizione,
                _Ts = this._Ts
            };
        }

        public override String ToString() {
            return "ARMisura(Cd_ARMisura: " + this._Cd_ARMisura + ")";
        }

        /// <summary>
        /// Primary key column, char(2) not null, with a database check that it is not empty. The
        /// getter never returns null and the setter turns null into an empty string, so an unset
        /// code reads as "" and fails ValidateCheck_CK_ARMisura_Cd_ARMisura instead of throwing.
        /// </summary>
        [Column(Storage="_Cd_ARMisura", DbType="char(2) Not Null", CanBeNull=false, IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=2, Description=@"Codice dell'unità di misura.", CheckName="CK_ARMisura_Cd_ARMisura", CheckExpr=@"([Cd_ARMisura]<>'')")]
        public String Cd_ARMisura {
            get {
                return this._Cd_ARMisura ?? String.Empty;
            }
            set {
                value = value ?? String.Empty;
                // Events fire only on a real change. Assigning the current value, or null while
                // the code is already empty, raises nothing.
                if ((this._Cd_ARMisura != value)) {
                    this.SendPropertyChanging();
                    this._Cd_ARMisura = value;
                    this.SendPropertyChanged("Cd_ARMisura");
                }
            }
        }

        /// <summary>
        /// Not-null bit column. With a plain bool there is no null case, and re-assigning the same
        /// value raises no events.
        /// </summary>
        [Column(Storage="_DefaultARMisura", DbType="bit Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS="false", Length=1, Precision=1)]
        public Boolean DefaultARMisura {
            get {
                return this._DefaultARMisura;
            }
            set {
                if ((this._DefaultARMisura != value)) {
                    this.SendPropertyChanging();
                    this._DefaultARMisura = value;
                    this.SendPropertyChanged("DefaultARMisura");
                }
            }
        }

        /// <summary>
        /// Not-null varchar(50) description. The setter turns null into the placeholder
        /// "&lt;Descrizione Mancante&gt;" and then strips trailing whitespace, so "Box  " is stored
        /// as "Box" and a later assignment of "Box " raises no events.
        /// </summary>
        [Column(Storage="_Descrizione", DbType="varchar(50) Not Null", CanBeNull=false, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(DefaultTS="\"<Descrizione Mancante>\"", Length=50, Description=@"Descrizione dell'unità di misura.")]
        public String Descrizione {
            get {
                return this._Descrizione ?? @"<Descrizione Mancante>";
            }
            set {
                value = value ?? @"<Descrizione Mancante>";                value = value.TrimEnd();
                if ((this._Descrizione != value)) {
                    this.SendPropertyChanging();
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// Row-version column. LINQ to SQL treats it as database-generated, uses it for optimistic
        /// concurrency and, with AutoSync.Always, reads it back after each insert and update.
        /// </summary>
        [Column(Storage="_Ts", DbType="timestamp Null", IsDbGenerated=true, UpdateCheck=UpdateCheck.WhenChanged, IsVersion=true, AutoSync=AutoSync.Always)]
        [ColumnEx(Length=8)]
        public System.Data.Linq.Binary Ts {
            get {
                return this._Ts;
            }
            set {
                if ((this._Ts != value)) {
                    this.SendPropertyChanging();
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        /// <summary>
        /// Links this code to ARARMisura.Cd_ARMisura. The setter replaces the contents of the
        /// existing set through Assign, not the set object, so the attach/detach callbacks still
        /// run for added and removed items.
        /// </summary>
        [Association(Name="FK_ARARMisura_ARMisura", Storage="_Set_ARARMisura", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
        public EntitySet<ARARMisura> Set_ARARMisura {
            get {
                return this._Set_ARARMisura;
            }
            set {
                this._Set_ARARMisura.Assign(value);
            }
        }

        /// <summary>
        /// Raises PropertyChanging on the parent first, then sets the child's reference. Every
        /// child set below repeats this pattern.
        /// </summary>
        void attach_ARARMisura(ARARMisura entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = this;
        }

        void detach_ARARMisura(ARARMisura entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = null;
        }

        [Association(Name="FK_AROther_ARMisura", Storage="_Set_AROther", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
        public EntitySet<AROther> Set_AROther {
            get {
                return this._Set_AROther;
            }
            set {
                this._Set_AROther.Assign(value);
            }
        }

        void attach_AROther(AROther entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = this;
        }

        void detach_AROther(AROther entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = null;
        }

        [Association(Name="FK_DBFase_ARMisura", Storage="_Set_DBFase", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
        public EntitySet<DBFase> Set_DBFase {
            get {
                return this._Set_DBFase;
            }
            set {
                this._Set_DBFase.Assign(value);
            }
        }

        void attach_DBFase(DBFase entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = this;
        }

        void detach_DBFase(DBFase entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = null;
        }

        /// <summary>
        /// Second link to DBFase, joined on the child's Cd_ARMisura_Fatt column, so its callbacks
        /// set Ref_ARMisura_Fatt, not Ref_ARMisura. One DBFase can therefore sit in Set_DBFase and
        /// Set_DBFase_Fatt independently.
        /// </summary>
        [Association(Name="FK_DBFase_ARMisura_Fatt", Storage="_Set_DBFase_Fatt", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura_Fatt")]
        public EntitySet<DBFase> Set_DBFase_Fatt {
            get {
                return this._Set_DBFase_Fatt;
            }
            set {
                this._Set_DBFase_Fatt.Assign(value);
            }
        }

        void attach_DBFase_Fatt(DBFase entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura_Fatt = this;
        }

        void detach_DBFase_Fatt(DBFase entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura_Fatt = null;
        }

        [Association(Name="FK_DBMateriale_ARMisura", Storage="_Set_DBMateriale", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
        public EntitySet<DBMateriale> Set_DBMateriale {
            get {
                return this._Set_DBMateriale;
            }
            set {
                this._Set_DBMateriale.Assign(value);
            }
        }

        void attach_DBMateriale(DBMateriale entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = this;
        }

        void detach_DBMateriale(DBMateriale entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = null;
        }

        [Association(Name="FK_DBVariante_ARMisura", Storage="_Set_DBVariante", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
        public EntitySet<DBVariante> Set_DBVariante {
            get {
                return this._Set_DBVariante;
            }
            set {
                this._Set_DBVariante.Assign(value);
            }
        }

        void attach_DBVariante(DBVariante entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = this;
        }

        void detach_DBVariante(DBVariante entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = null;
        }

        [Association(Name="FK_DoDBAttivita_ARMisura", Storage="_Set_DODBAttivita", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
        public EntitySet<DODBAttivita> Set_DODBAttivita {
            get {
                return this._Set_DODBAttivita;
            }
            set {
                this._Set_DODBAttivita.Assign(value);
            }
        }

        void attach_DODBAttivita(DODBAttivita entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = this;
        }

        void detach_DODBAttivita(DODBAttivita entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = null;
        }

        /// <summary>
        /// Second link to DODBAttivita, joined on Cd_ARMisura_Fatt and maintaining
        /// Ref_ARMisura_Fatt, separate from Set_DODBAttivita.
        /// </summary>
        [Association(Name="FK_DoDBAttivita_ARMisura_Fatt", Storage="_Set_DODBAttivita_Fatt", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura_Fatt")]
        public EntitySet<DODBAttivita> Set_DODBAttivita_Fatt {
            get {
                return this._Set_DODBAttivita_Fatt;
            }
            set {
                this._Set_DODBAttivita_Fatt.Assign(value);
            }
        }

        void attach_DODBAttivita_Fatt(DODBAttivita entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura_Fatt = this;
        }

        void detach_DODBAttivita_Fatt(DODBAttivita entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura_Fatt = null;
        }

        [Association(Name="FK_DoDBMateriale_ARMisura", Storage="_Set_DODBMateriale", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
        public EntitySet<DODBMateriale> Set_DODBMateriale {
            get {
                return this._Set_DODBMateriale;
            }
            set {
                this._Set_DODBMateriale.Assign(value);
            }
        }

        void attach_DODBMateriale(DODBMateriale entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = this;
        }

        void detach_DODBMateriale(DODBMateriale entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = null;
        }

        [Association(Name="FK_DORig_ARMisura", Storage="_Set_DORig", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
        public EntitySet<DORig> Set_DORig {
            get {
                return this._Set_DORig;
            }
            set {
                this._Set_DORig.Assign(value);
            }
        }

        void attach_DORig(DORig entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = this;
        }

        void detach_DORig(DORig entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = null;
        }

        /// <summary>
        /// Same pattern for MGMovInt: attach sets Ref_ARMisura to this entity and detach clears it.
        /// </summary>
        [Association(Name="FK_MgMovInt_ARMisura", Storage="_Set_MGMovInt", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
        public EntitySet<MGMovInt> Set_MGMovInt {
            get {
                return this._Set_MGMovInt;
            }
            set {
                this._Set_MGMovInt.Assign(value);
            }
        }

        void attach_MGMovInt(MGMovInt entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = this;
        }

        void detach_MGMovInt(MGMovInt entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = null;
        }

        [Association(Name="FK_PrBLMateriale_ARMisura", Storage="_Set_PRBLMateriale", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
        public EntitySet<PRBLMateriale> Set_PRBLMateriale {
            get {
                return this._Set_PRBLMateriale;
            }
            set {
                this._Set_PRBLMateriale.Assign(value);
            }
        }

        void attach_PRBLMateriale(PRBLMateriale entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = this;
        }

        void detach_PRBLMateriale(PRBLMateriale entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = null;
        }

        [Association(Name="FK_PrTRMateriale_ARMisura", Storage="_Set_PRTRMateriale", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
        public EntitySet<PRTRMateriale> Set_PRTRMateriale {
            get {
                return this._Set_PRTRMateriale;
            }
            set {
                this._Set_PRTRMateriale.Assign(value);
            }
        }

        void attach_PRTRMateriale(PRTRMateriale entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = this;
        }

        void detach_PRTRMateriale(PRTRMateriale entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = null;
        }

        /// <summary>
        /// Last child set, following the same attach/detach pattern.
        /// </summary>
        [Association(Name="FK_PrVRMateriale_ARMisura", Storage="_Set_PRVRMateriale", ThisKey="Cd_ARMisura", OtherKey="Cd_ARMisura")]
        public EntitySet<PRVRMateriale> Set_PRVRMateriale {
            get {
                return this._Set_PRVRMateriale;
            }
            set {
                this._Set_PRVRMateriale.Assign(value);
            }
        }

        void attach_PRVRMateriale(PRVRMateriale entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = this;
        }

        void detach_PRVRMateriale(PRVRMateriale entity) {
            this.SendPropertyChanging();
            entity.Ref_ARMisura = null;
        }

        // ValidateChecks_All: verifica tutti i Checks
        public Boolean ValidateChecks_All(List<String> messages = null) {
            // If no list is passed, a private one is created and the failure names are discarded,
            // leaving only the return value. With a list, each failed check appends its name.
            // There is one check, so the result equals that check's result.
            messages = messages ?? new List<String>();
            // ValidateChecks
            Boolean isValid = true;
            if (!this.ValidateCheck_CK_ARMisura_Cd_ARMisura(messages)) {
                isValid = false;
            }
            return isValid;
        }

        /// <summary>
        /// Mirrors the database check: the code must not be empty once trailing blanks are removed.
        /// "KG" passes; "  " trims to "" and fails, appending "CK_ARMisura_Cd_ARMisura". Called
        /// directly, it needs a non-null messages list.
        /// </summary>
        [CheckInfo(Name="CK_ARMisura_Cd_ARMisura", SourceTS=@"!!{0}.Cd_ARMisura.trimEnd()", Message="", Columns="Cd_ARMisura")]
        public Boolean ValidateCheck_CK_ARMisura_Cd_ARMisura(List<String> messages) {
            // The Cd_ARMisura getter never returns null, so TrimEnd here cannot fail on a missing
            // value.
            if (this.Cd_ARMisura.TrimEnd() != String.Empty) {
                return true;
            }
            messages.Add("CK_ARMisura_Cd_ARMisura");
            return false;
        }
    }
}
