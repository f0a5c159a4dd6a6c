/*
 * Maps rows of the dbo.Simulazione table to a LINQ to SQL entity keyed on the char(10) code
 * Cd_Simulazione, with a CDI flag, a description, a rowversion and five one-to-many child sets.
 * Static helpers find a row by key given as a string, a PK or an object array, and return either
 * the entity, a Dynamic LINQ projection or an open SqlDataReader. Property setters normalise
 * values and raise change notifications, so the base entity can track edits, clone with overrides
 * and attach the graph to a DataContext. The nested PK converts the key between raw values,
 * resource ids and where clauses, and one check method mirrors the table's code/CDI constraint in
 * C#.
 */
namespace Tornenix.ERP.DBM {
    using System;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using Newtonsoft.Json;

    /// <summary>
    /// Entity for one simulation code; every column setter routes through SendPropertyChanging and
    /// SendPropertyChanged so the tracker created in the constructor sees each real change.
    /// </summary>
    [DebuggerStepThrough]
    [DebuggerDisplay("Simulazione [{Cd_Simulazione}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.Simulazione")]
    [DbTable(Name = "dbo.Simulazione", PrimaryKeys = "Cd_Simulazione")]
    [Serializable]
    public class Simulazione: DbmEntity {
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Simulazione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _CDI;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<CGMovT> _Set_CGMovT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<Intra> _Set_Intra;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<RAMovT> _Set_RAMovT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<RRInfra> _Set_RRInfra;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private System.Data.Linq.EntitySet<SC> _Set_SC;

        public Simulazione() {
            // Created before the setters below run, since each of them raises change
            // notifications.
            this.ChangeTracker = new ChangeTracker();
            // The default code is ten blanks, so TrimEnd gives an empty string and
            // ValidateCheck_CK_Simulazione_Cd_Simulazione fails until a real code is assigned.
            this.Cd_Simulazione = "          ";
            this.CDI = false;
            this.Descrizione = String.Empty;

            // The callbacks passed here run whenever a child is added to or removed from the set,
            // including through the Assign calls in the set properties.
            _Set_CGMovT = new System.Data.Linq.EntitySet<CGMovT>(attach_CGMovT, detach_CGMovT);
            _Set_Intra = new System.Data.Linq.EntitySet<Intra>(attach_Intra, detach_Intra);
            _Set_RAMovT = new System.Data.Linq.EntitySet<RAMovT>(attach_RAMovT, detach_RAMovT);
            _Set_RRInfra = new System.Data.Linq.EntitySet<RRInfra>(attach_RRInfra, detach_RRInfra);
            _Set_SC = new System.Data.Linq.EntitySet<SC>(attach_SC, detach_SC);
        }

        /// <summary>
        /// Runs the parameterless constructor first, so the tracker and child sets exist before the
        /// key setter fires.
        /// </summary>
        public Simulazione(string cd_Simulazione): this() {
            this.Cd_Simulazione = cd_Simulazione;
        }

        /// <summary>
        /// Each read builds a fresh PK from the current code, so a later change to Cd_Simulazione
        /// does not affect a PK taken earlier.
        /// </summary>
        [JsonIgnore()]
        public override IPK IPK {
            get {
                return new PK(this.Cd_Simulazione);
            }
        }

        [JsonIgnore()]
        public PK PK1 {
            get {
                return new PK(this.Cd_Simulazione);
            }
        }

        [JsonIgnore()]
        public override object[] PKAsObjectArray {
            get {
                return new object[] {
                        this.Cd_Simulazione};
            }
        }

        /// <summary>
        /// The code is passed through ToSqlLiteral so it can be spliced into SQL text rather than
        /// bound as a parameter.
        /// </summary>
        [JsonIgnore()]
        public override string[] PKAsSqlLiteralArray {
            get {
                return new string[] {
                        this.Cd_Simulazione.ToSqlLiteral()};
            }
        }

        /// <summary>
        /// Turns a resource id into a Dynamic LINQ where string by decoding it into a PK first.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        public static Expression<Func<Simulazione, bool>> PkToWhere(object[] pks) {
            return new PK(pks).ToWhere();
        }

        /// <summary>
        /// Only composes the query; nothing runs until a caller enumerates it.
        /// </summary>
        private static IQueryable<Simulazione> findByPK(DC dc, string Cd_Simulazione) {
            return dc.Simulazione.Where(e => e.Cd_Simulazione == Cd_Simulazione);
        }

        public static Simulazione FindByPK(DC dc, string Cd_Simulazione, string extraWhere = null) {
            var query = findByPK(dc, Cd_Simulazione);
            // extraWhere is a Dynamic LINQ string, so it can narrow the key match with conditions
            // on any entity member; when it excludes the row the result is null.
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static Simulazione FindByPK(DC dc, PK pk, string extraWhere = null) {
            return FindByPK(dc, pk.Cd_Simulazione, extraWhere);
        }

        /// <summary>
        /// Only the first array element is read, via the PK(object[]) constructor.
        /// </summary>
        public static Simulazione FindByPK(DC dc, object[] pks, string extraWhere = null) {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// extraWhere is applied before the projection. That means extraWhere can name any member
        /// of the entity, projected or not.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_Simulazione, string extraWhere = null) {
            IQueryable query = findByPK(dc, Cd_Simulazione);
            if (extraWhere != null) {
                query = query.Where(extraWhere);
            }
            if (projection != null) {
                // The projection text goes inside new(...), so it must be a Dynamic LINQ member
                // list such as "Cd_Simulazione, Descrizione"; the result is an anonymous object,
                // not a Simulazione.
                query = query.Select("new(" + projection + ")");
            }
            // The key matches at most one row, so ToList materialises zero or one item and
            // FirstOrDefault yields null when the code is absent.
            return query.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK(dc, projection, pk.Cd_Simulazione, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Same filtering and projection as the object-returning overload, but the query is
        /// translated to a SqlCommand and executed directly; the caller owns the returned reader
        /// and must close it.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_Simulazione, string extraWhere = null) {
            IQueryable query = findByPK(dc, Cd_Simulazione);
            if (extraWhere != null) {
                query = query.Where(extraWhere);
            }
            if (projection != null) {
                query = query.Select("new(" + projection + ")");
            }
            // With CommandBehavior.Default, closing the reader does not close the connection.
            return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk
                , string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Cd_Simulazione, extraWhere);
        }

        /// <summary>
        /// Accepts the key as an object array and converts it to a PK before delegating.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks
                , string extraWhere = null) {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Attaches this entity and, unless it is a pending insert, every loaded child recursively,
        /// so a detached graph can be saved through one DataContext.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            // With deferred loading on, enumerating the child sets below would trigger database
            // loads instead of walking only the children already in memory.
            if (dc.DeferredLoadingEnabled) {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            base.AttachToContext(dc);
            // A child set of an entity marked for insert is not walked here, so such children are
            // not attached by this call.
            if (attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert) {
                foreach (var child in Set_CGMovT) {
                    child.AttachToContext(dc, true);
                }
                foreach (var child in Set_Intra) {
                    child.AttachToContext(dc, true);
                }
                foreach (var child in Set_RAMovT) {
                    child.AttachToContext(dc, true);
                }
                foreach (var child in Set_RRInfra) {
                    child.AttachToContext(dc, true);
                }
                foreach (var child in Set_SC) {
                    child.AttachToContext(dc, true);
                }
            }
        }

        /// <summary>
        /// Produces a detached copy that has its own fresh tracker and empty child sets; the fields
        /// are written directly, so no change notifications are raised.
        /// </summary>
        public Simulazione Clone(Dictionary<string, object> changes = null) {
            Simulazione n = new Simulazione();
            // Without changes the raw field values are copied as they are, with no normalisation.
            if (changes == null) {
                n._Cd_Simulazione = this._Cd_Simulazione;
                n._CDI = this._CDI;
                n._Descrizione = this._Descrizione;
                n._Ts = this._Ts;
            }
            else {
                // Each value comes from the dictionary when its key is present and from this
                // instance otherwise; strings are normalised as the setters would, e.g. {"CDI":
                // true} keeps this code and description and sets only the flag.
                n._Cd_Simulazione = AdjustValue(changes.GetValueOrDefault("Cd_Simulazione", this._Cd_Simulazione), false, 10);
                n._CDI = changes.GetValueOrDefault("CDI", this._CDI);
                n._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
                n._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            return n;
        }

        /// <summary>
        /// Untyped entry point that lets base-class code clone without knowing the entity type.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) {
            return Clone(changes);
        }

        public Simulazione GetOriginalEntity() {
            return base.GetOriginalEntity<Simulazione>();
        }

        /// <summary>
        /// Typed wrappers over the base change-tracking helpers, so callers can name a member with
        /// a lambda such as e =&gt; e.Descrizione.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<Simulazione, T>> lamdba) {
            return base.GetMemberOriginalValue(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<Simulazione, T>> lamdba) {
            return base.IsMemberModified(lamdba);
        }

        public override string ToString() {
            return $"Simulazione(Cd_Simulazione: {this.Cd_Simulazione})";
        }

        /// <summary>
        /// Codice simulazione usato per Crisi d'Impresa
        /// </summary>
        [ColumnEx(Length = 10, SqlUserTypeId = 175, Description = "Codice Simulazione usato per Crisi d'Impresa")]
        [Column(DbType = "char(10) Not Null", IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public string Cd_Simulazione {
            // The getter normalises as well, so fields written directly, as Clone does, still read
            // back in the normalised form.
            get {
                return AdjustValue(_Cd_Simulazione, false, 10);
            }
            set {
                // The incoming value is normalised before comparison, so assigning a value that
                // normalises to the stored one raises no notification.
                value = AdjustValue(value, false, 10);
                if ((_Cd_Simulazione != value)) {
                    // Both the old and new values go to SendPropertyChanging ahead of the write.
                    this.SendPropertyChanging("Cd_Simulazione", _Cd_Simulazione, value);
                    this._Cd_Simulazione = value;
                    this.SendPropertyChanged("Cd_Simulazione");
                }
            }
        }

        /// <summary>
        /// Codice simulazione usato per Crisi d'Impresa
        /// </summary>
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false", Description = "Codice Simulazione usato per Crisi d'Impresa")]
        [Column(DbType = "bit Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public bool CDI {
            get {
                return this._CDI;
            }
            set {
                if ((this._CDI != value)) {
                    this.SendPropertyChanging("CDI", this._CDI, value);
                    this._CDI = value;
                    this.SendPropertyChanged("CDI");
                }
            }
        }

        [ColumnEx(Length = 100, SqlUserTypeId = 167, DefaultTS = "\"\"")]
        [Column(DbType = "varchar(100) Not Null", UpdateCheck = UpdateCheck.WhenChanged, CanBeNull = false)]
        public string Descrizione {
            get {
                return AdjustValue(_Descrizione, false);
            }
            set {
                // Normalised the same way as the code but without the length argument the code
                // uses.
                value = AdjustValue(value, false);
                if ((_Descrizione != value)) {
                    this.SendPropertyChanging("Descrizione", _Descrizione, value);
                    this._Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// Row version filled in by the database; IsVersion makes LINQ to SQL use it for optimistic
        /// concurrency on update, and AutoSync.Always reloads it after each insert and update.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", CanBeNull = true, DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true
                , AutoSync = AutoSync.Always)]
        public Binary Ts {
            get {
                return this._Ts;
            }
            set {
                if ((this._Ts != value)) {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }

        /// <summary>
        /// Children are matched by equal Cd_Simulazione values; the setter replaces the set's
        /// contents through Assign rather than the set instance, so the attach and detach callbacks
        /// still fire.
        /// </summary>
        [Association(Name = "FK_CGMovT_Simulazione", Storage = "_Set_CGMovT", ThisKey = "Cd_Simulazione", OtherKey = "Cd_Simulazione")]
        public EntitySet<CGMovT> Set_CGMovT {
            get {
                return this._Set_CGMovT;
            }
            set {
                this._Set_CGMovT.Assign(value);
            }
        }

        /// <summary>
        /// Sets the child's back reference to this entity when it joins the set, keeping both sides
        /// of the relation consistent.
        /// </summary>
        private void attach_CGMovT(CGMovT entity) {
            this.SendPropertyChanging("Ref_Simulazione");
            entity.Ref_Simulazione = this;
        }

        /// <summary>
        /// Clears the child's back reference when it leaves the set.
        /// </summary>
        private void detach_CGMovT(CGMovT entity) {
            this.SendPropertyChanging("Ref_Simulazione");
            entity.Ref_Simulazione = null;
        }

        [Association(Name = "FK_INTRA_Simulazione", Storage = "_Set_Intra", ThisKey = "Cd_Simulazione", OtherKey = "Cd_Simulazione")]
        public EntitySet<Intra> Set_Intra {
            get {
                return this._Set_Intra;
            }
            set {
                this._Set_Intra.Assign(value);
            }
        }

        private void attach_Intra(Intra entity) {
            this.SendPropertyChanging("Ref_Simulazione");
            entity.Ref_Simulazione = this;
        }

        private void detach_Intra(Intra entity) {
            this.SendPropertyChanging("Ref_Simulazione");
            entity.Ref_Simulazione = null;
        }

        [Association(Name = "FK_RAMovT_Simulazione", Storage = "_Set_RAMovT", ThisKey = "Cd_Simulazione", OtherKey = "Cd_Simulazione")]
        public EntitySet<RAMovT> Set_RAMovT {
            get {
                return this._Set_RAMovT;
            }
            set {
                this._Set_RAMovT.Assign(value);
            }
        }

        private void attach_RAMovT(RAMovT entity) {
            this.SendPropertyChanging("Ref_Simulazione");
            entity.Ref_Simulazione = this;
        }

        private void detach_RAMovT(RAMovT entity) {
            this.SendPropertyChanging("Ref_Simulazione");
            entity.Ref_Simulazione = null;
        }

        [Association(Name = "FK_RRInfra_Simulazione", Storage = "_Set_RRInfra", ThisKey = "Cd_Simulazione", OtherKey = "Cd_Simulazione")]
        public EntitySet<RRInfra> Set_RRInfra {
            get {
                return this._Set_RRInfra;
            }
            set {
                this._Set_RRInfra.Assign(value);
            }
        }

        private void attach_RRInfra(RRInfra entity) {
            this.SendPropertyChanging("Ref_Simulazione");
            entity.Ref_Simulazione = this;
        }

        private void detach_RRInfra(RRInfra entity) {
            this.SendPropertyChanging("Ref_Simulazione");
            entity.Ref_Simulazione = null;
        }

        [Association(Name = "FK_SC_Simulazione", Storage = "_Set_SC", ThisKey = "Cd_Simulazione", OtherKey = "Cd_Simulazione")]
        public EntitySet<SC> Set_SC {
            get {
                return this._Set_SC;
            }
            set {
                this._Set_SC.Assign(value);
            }
        }

        private void attach_SC(SC entity) {
            this.SendPropertyChanging("Ref_Simulazione");
            entity.Ref_Simulazione = this;
        }

        private void detach_SC(SC entity) {
            this.SendPropertyChanging("Ref_Simulazione");
            entity.Ref_Simulazione = null;
        }

        /// <summary>
        /// Runs every C# check and collects the names of the failed ones; a null list is replaced
        /// by a local one, so the caller then gets only the boolean.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
            // This list is what the check method below appends failure names to.
            messages = messages ?? new List<string>();
            bool result = true;
            if (!ValidateCheck_CK_Simulazione_Cd_Simulazione(messages)) {
                result = false;
            }
            return result;
        }

        [CheckMethod(Name = "CK_Simulazione_Cd_Simulazione", Columns = "Cd_Simulazione,CDI", 
                SourceCS = "(sf.AND(Cd_Simulazione.TrimEnd() != String.Empty, (sf.OR(sf.AND(sf.LE(sf.Len(Cd_Simulazione), 3), CDI == false), sf.AND(sf.GE(sf.Len(Cd_Simulazione), 9), CDI == true))))).IsNotFalse()", 
                SourceSQL = "([Cd_Simulazione]<>'' AND (len([Cd_Simulazione])<=(3) AND [CDI]=(0) OR len([Cd_Simulazione])>=(9) AND [CDI]=(1)))", 
                SourceTS = "sf.IsNotFalse(sf.AND(sf.NE({0}.Cd_Simulazione, \"\"), (sf.OR(sf.AND(sf.LE(sf.length({0}.Cd_Simulazione), 3), sf.EQ({0}.CDI, false)), sf.AND(sf.GE(sf.length({0}.Cd_Simulazione), 9), sf.EQ({0}.CDI, true))))))")]
        public bool ValidateCheck_CK_Simulazione_Cd_Simulazione(List<string> messages) {
            // Mirrors the database CHECK: the code must be non-blank and either short with CDI off
            // or long with CDI on. Per the SQL form, 'ABC' with CDI=0 passes, 'ABCDEFGHI' with
            // CDI=1 passes, and any code of four to eight characters fails whatever CDI is.
            if (sf.AND(Cd_Simulazione.TrimEnd() != String.Empty, (sf.OR(sf.AND(sf.LE(sf.Len(Cd_Simulazione), 3), this.CDI == false), sf.AND(sf.GE(sf.Len(Cd_Simulazione), 9), this.CDI == true)))).IsNotFalse()) {
                return true;
            }
            else {
                // Reports the constraint's name rather than a text message, so callers can map it
                // to the matching database rule.
                messages.Add("CK_Simulazione_Cd_Simulazione");
                return false;
            }
        }

        /// <summary>
        /// Key value for this entity; it also serves as a resource id in the ERP domain.
        /// </summary>
        public class PK: IPK, IResourceId {
            public string Cd_Simulazione;
            public Domain Domain {
                get {
                    return Domain.ERP;
                }
            }

            private void initialize(string Cd_Simulazione) {
                this.Cd_Simulazione = Cd_Simulazione;
            }

            public PK(string Cd_Simulazione) {
                initialize(Cd_Simulazione);
            }

            /// <summary>
            /// Reads only pk[0], converting it with Convert.ToString, so extra elements are ignored
            /// and an empty array throws.
            /// </summary>
            public PK(object[] pk, DC dc = null) {
                initialize(Convert.ToString(pk[0]));
            }

            /// <summary>
            /// The resource id is decoded as a string key and then fed through the object-array
            /// constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null): this(resourceId.DecodeKey(typeof(string)), dc) {
            }

            /// <summary>
            /// Yields "Cd_Simulazione = " plus the literal from ToDLinq; with a non-blank
            /// extraFilter both parts are parenthesised and joined with &amp;&amp;, e.g.
            /// extraFilter "CDI == true" gives "(Cd_Simulazione = …) &amp;&amp; (CDI == true)".
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                string result = "Cd_Simulazione = " + this.Cd_Simulazione.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) {
                    return result;
                }
                else {
                    return "({0}) && ({1})".Merge(result, extraFilter);
                }
            }

            /// <summary>
            /// The lambda captures this PK instance, so its Cd_Simulazione field is read when the
            /// expression is evaluated, not when it is built.
            /// </summary>
            public Expression<Func<Simulazione, bool>> ToWhere() {
                return e => e.Cd_Simulazione == Cd_Simulazione;
            }

            /// <summary>
            /// Encodes only the code, the inverse of the ResourceId constructor.
            /// </summary>
            public string ToResourceId(bool skipTenant = false) {
                return ResourceId.Encode(Cd_Simulazione);
            }

            public override string ToString() {
                return Cd_Simulazione.ToString();
            }
        }
    }
}
