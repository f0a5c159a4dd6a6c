/*
 * Maps the dbo.TipoReddito table (a char(2) key plus a varchar(500) description) to a LINQ to SQL
 * entity, with three child collections (ParcR, RAAnagrafe, RAMovT) joined on Cd_TipoReddito.
 * Setters normalize values through AdjustValue and raise change notifications only when the
 * normalized value differs. The nested PK class wraps the key and turns it into a dynamic-LINQ
 * filter string, an expression tree or a resource id. Every FindByPK overload ends in the private
 * findByPK query, optionally adds a dynamic filter and a projection, then returns either the first
 * row or an open SqlDataReader.
 */
using System;
using System.Collections.Generic;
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

namespace Tornenix.ERP.DBM {
    [Serializable, DebuggerStepThrough, DebuggerDisplay("TipoReddito [{Cd_TipoReddito}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.TipoReddito")]
    [DbTable(Name = "dbo.TipoReddito", PrimaryKeys = "Cd_TipoReddito")]
    public class TipoReddito : DbmEntity {
        /// <summary>
        /// The ChangeTracker is created before any property is set, because the setters report
        /// changes through it. The key starts as two spaces until a caller assigns a real one.
        /// </summary>
        public TipoReddito() {
            ChangeTracker = new ChangeTracker();

            // Inizializzazioni di default dei campi ...ed EntitySet
            Cd_TipoReddito = "  ";
            // Each set is given attach and detach callbacks, so adding a child to a set points
            // that child's Ref_TipoReddito at this entity, and removing it clears that reference.
            _Set_ParcR = new EntitySet<ParcR>(attach_ParcR, detach_ParcR);
            _Set_RAAnagrafe = new EntitySet<RAAnagrafe>(attach_RAAnagrafe, detach_RAAnagrafe);
            _Set_RAMovT = new EntitySet<RAMovT>(attach_RAMovT, detach_RAMovT);
        }

        /// <summary>
        /// The key is assigned through the property, so it is normalized and change notifications
        /// are raised as with any other assignment.
        /// </summary>
        public TipoReddito(string cd_TipoReddito) : this() {
            Cd_TipoReddito = cd_TipoReddito;
        }

        #region Proprietà

        [ColumnEx(Length = 2, SqlUserTypeId = 175)]
        [Column(DbType = "char(2) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_TipoReddito {
            // The getter applies AdjustValue with the same arguments as the setter, so a field
            // written directly (as Clone does) still reads back normalized.
            get => AdjustValue(_Cd_TipoReddito, false, 2);
            set {
                value = AdjustValue(value, false, 2);
                // The comparison runs after normalization. Assigning a value that normalizes to
                // the current one raises no events and records no change.
                if ((_Cd_TipoReddito != value)) {
                    // The changing notification carries both the old and the new value, and it is
                    // sent before the field is overwritten.
                    SendPropertyChanging(nameof(Cd_TipoReddito), _Cd_TipoReddito, value);
                    _Cd_TipoReddito = value;
                    SendPropertyChanged(nameof(Cd_TipoReddito));
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_TipoReddito;

        [ColumnEx(Length = 500, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(500)", UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione {
            // The description goes through AdjustValue with the true flag and no length, unlike
            // the key, which is given false and length 2.
            get => AdjustValue(_Descrizione, true);
            set {
                value = AdjustValue(value, true);
                if ((_Descrizione != value)) {
                    SendPropertyChanging(nameof(Descrizione), _Descrizione, value);
                    _Descrizione = value;
                    SendPropertyChanged(nameof(Descrizione));
                }
            }
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Descrizione;

        #endregion
        #region Associazioni

        [Association(Name = "FK_ParcR_CD_TipoReddito", Storage = "_Set_ParcR", ThisKey = "Cd_TipoReddito", OtherKey = "Cd_TipoReddito")]
        public EntitySet<ParcR> Set_ParcR {
            get => _Set_ParcR;
            // Assign replaces the contents of the existing set rather than the set object itself,
            // so the attach and detach callbacks still fire for each item.
            set => _Set_ParcR.Assign(value);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<ParcR> _Set_ParcR;

        /// <summary>
        /// Raises a changing notification for Ref_TipoReddito on this entity, then sets the child's
        /// back-reference to this parent.
        /// </summary>
        private void attach_ParcR(ParcR entity) {
            SendPropertyChanging("Ref_TipoReddito");
            entity.Ref_TipoReddito = this;
        }

        /// <summary>
        /// On removal, the child's back-reference is set to null.
        /// </summary>
        private void detach_ParcR(ParcR entity) {
            SendPropertyChanging("Ref_TipoReddito");
            entity.Ref_TipoReddito = null;
        }

        [Association(Name = "FK_RAAnagrafe_TipoReddito", Storage = "_Set_RAAnagrafe", ThisKey = "Cd_TipoReddito", OtherKey = "Cd_TipoReddito")]
        public EntitySet<RAAnagrafe> Set_RAAnagrafe {
            get => _Set_RAAnagrafe;
            set => _Set_RAAnagrafe.Assign(value);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<RAAnagrafe> _Set_RAAnagrafe;

        private void attach_RAAnagrafe(RAAnagrafe entity) {
            SendPropertyChanging("Ref_TipoReddito");
            entity.Ref_TipoReddito = this;
        }

        private void detach_RAAnagrafe(RAAnagrafe entity) {
            SendPropertyChanging("Ref_TipoReddito");
            entity.Ref_TipoReddito = null;
        }

        [Association(Name = "FK_RAMovT_TipoReddito", Storage = "_Set_RAMovT", ThisKey = "Cd_TipoReddito", OtherKey = "Cd_TipoReddito")]
        public EntitySet<RAMovT> Set_RAMovT {
            get => _Set_RAMovT;
            set => _Set_RAMovT.Assign(value);
        }
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<RAMovT> _Set_RAMovT;

        private void attach_RAMovT(RAMovT entity) {
            SendPropertyChanging("Ref_TipoReddito");
            entity.Ref_TipoReddito = this;
        }

        private void detach_RAMovT(RAMovT entity) {
            SendPropertyChanging("Ref_TipoReddito");
            entity.Ref_TipoReddito = null;
        }


        #endregion

        #region Checks

        /// <summary>
        /// Validazione delle proprietà della table: TipoReddito.
        /// </summary>
        /// <param name="messages">Eventuali messaggi di errore.</param>
        public override bool ValidateChecks_All(List<string> messages = null) { return true; }
        #endregion

        #region PK/IPK

        [JsonIgnore]
        public override Tornenix.DBM.IPK IPK {
            // Each read builds a new PK from the current key value, so a PK obtained earlier does
            // not follow later key changes.
            get => new PK(this.Cd_TipoReddito);
        }
        [JsonIgnore]
        public PK PK1 {
            get => new PK(this.Cd_TipoReddito);
        }

        [JsonIgnore]
        public override object[] PKAsObjectArray { get => new object[] { this.Cd_TipoReddito }; }

        /// <summary>
        /// The key is rendered with ToSqlLiteral, for callers that build raw SQL text.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray { get => new string[] { this.Cd_TipoReddito.ToSqlLiteral() }; }

        /// <summary>
        /// Decodes the resource id into a PK, then builds the dynamic-LINQ filter string for that
        /// key.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Builds a PK from a key array and returns its expression-tree filter.
        /// </summary>
        public static Expression<Func<TipoReddito, bool>> PkToWhere(object[] pks) {
            return new PK(pks).ToWhere();
        }

        public class PK : Tornenix.DBM.IPK, IResourceId {
            public string Cd_TipoReddito;

            public Domain Domain {
                // The key belongs to the ERP domain.
                get => Domain.ERP;
            }

            private void initialize(string Cd_TipoReddito) {
                this.Cd_TipoReddito = Cd_TipoReddito;
            }

            public PK(string Cd_TipoReddito) {
                initialize(Cd_TipoReddito);
            }

            /// <summary>
            /// Only pk[0] is read, and it is converted to a string. The dc argument is not used
            /// here.
            /// </summary>
            public PK(object[] pk, DC dc = null) {
                initialize(Convert.ToString(pk[0]));
            }

            /// <summary>
            /// DecodeKey is told the key has a single string part. Its result is cast to object[]
            /// and passed to the array constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(string) }), dc) {
            }

            public string ToDLinqWhere(string extraFilter = null) {
                var where = "Cd_TipoReddito = " + Cd_TipoReddito.ToDLinq();
                // With no extra filter, or a whitespace-only one, the bare key comparison is
                // returned.
                if (extraFilter.IsNullOrWhiteSpace()) {
                    return where;
                }
                // Wraps both parts in parentheses before joining them with &&, so an extra filter
                // such as "a || b" cannot widen the key match.
                return "({0}) && ({1})".Merge(where, extraFilter);
            }

            public Expression<Func<TipoReddito, bool>> ToWhere() {
                // The lambda captures this PK instance, so its Cd_TipoReddito field is read when
                // the query is translated, not when the lambda is created.
                return e => e.Cd_TipoReddito == Cd_TipoReddito;
            }

            public string ToResourceId(bool skipTenant = false) {
                // Only the key value is encoded. skipTenant does not change the result.
                return ResourceId.Encode(new object[] { Cd_TipoReddito });
            }

            public override string ToString() {
                return Cd_TipoReddito.ToString();
            }
        }

        #endregion

        #region FindByPK
        /// <summary>
        /// This is the base query that every FindByPK and FindByPK1 overload builds on: an equality
        /// filter on the key against the context's TipoReddito table.
        /// </summary>
        private static IQueryable<TipoReddito> findByPK(DC dc, string Cd_TipoReddito) {
            return dc.TipoReddito.Where(e => e.Cd_TipoReddito == Cd_TipoReddito);
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static TipoReddito FindByPK(DC dc, string Cd_TipoReddito, string extraWhere = null) {
            var query = findByPK(dc, Cd_TipoReddito);
            // extraWhere is a dynamic-LINQ string filter added on top of the key filter.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when no row matches.
            return query.FirstOrDefault();
        }
        public static TipoReddito FindByPK(DC dc, PK pk, string extraWhere = null) {
            return FindByPK(dc, pk.Cd_TipoReddito, extraWhere);
        }
        public static TipoReddito FindByPK(DC dc, object[] pks, string extraWhere = null) {
            // The key array goes through PK, which reads only its first element, and then into the
            // string overload.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, string Cd_TipoReddito, string extraWhere = null) {
            IQueryable query = findByPK(dc, Cd_TipoReddito);

            // The extra filter is applied before the projection, so it can refer to any of the entity
            // columns, projected or not.
            if ((extraWhere != null)) {
                query = query.Where(extraWhere);
            }

            if ((projection != null)) {
                // A projection such as "Cd_TipoReddito, Descrizione" becomes "new(Cd_TipoReddito,
                // Descrizione)", so the result is a dynamic object with those two members instead
                // of a TipoReddito.
                var projectionString = "new(" + projection + ")";
                query = query.Select(projectionString);
            }

            // The query is non-generic after the dynamic Select, so rows are materialized as
            // object. The method returns null when no row matches.
            return query.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK(dc, projection, pk.Cd_TipoReddito, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_TipoReddito, string extraWhere = null) {
            IQueryable query = findByPK(dc, Cd_TipoReddito);

            if ((extraWhere != null)) {
                query = query.Where(extraWhere);
            }

            if ((projection != null)) {
                var projectionString = "new(" + projection + ")";
                query = query.Select(projectionString);
            }

            // The query is translated into a SqlCommand and executed as a reader instead of being
            // materialized. The caller receives the open reader and must close it.
            return dc.GetSqlCommand(query).ExecReader();
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
            return FindByPK1(dc, projection, pk.Cd_TipoReddito, extraWhere);
        }

        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        public void AttachToContext(DC dc, bool attachChildren = true) {
            // A context with deferred loading enabled is rejected with an exception before
            // anything is attached.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);

            // Children are attached only when asked and only when this entity is not pending an
            // insert.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert) {

            // Each child attaches itself to the same context.
            foreach (var item in this.Set_ParcR)   item.AttachToContext(dc);
            foreach (var item in this.Set_RAAnagrafe)   item.AttachToContext(dc);
            foreach (var item in this.Set_RAMovT)   item.AttachToContext(dc);
            }
        }

        #endregion

        #region Overrides/Metodi comuni
        /// <summary>
        /// The copy is a new entity with its own ChangeTracker and empty child sets. Only the two
        /// column fields are copied, so children are not cloned.
        /// </summary>
        public TipoReddito Clone(Dictionary<string, object> changes = null) {
            var obj = new TipoReddito();
            
            if (changes == null) {
                obj._Cd_TipoReddito = this._Cd_TipoReddito;   
                obj._Descrizione = this._Descrizione;   
            }
            else {
                // Values in changes are looked up by column name and normalized, and missing names
                // keep the current value. For example, {"Descrizione": "x"} keeps the key and
                // replaces only the description.
                obj._Cd_TipoReddito = this.AdjustValue(changes.GetValueOrDefault("Cd_TipoReddito", this._Cd_TipoReddito), false, 2);
                obj._Descrizione = this.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), true);
            }

            return obj;
        }

        /// <summary>
        /// Gives the base class a way to clone through the typed Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) {
            return this.Clone(changes);
        }

        /// <summary>
        /// Typed wrapper over the base class's GetOriginalEntity.
        /// </summary>
        public TipoReddito GetOriginalEntity() { return this.GetOriginalEntity<TipoReddito>(); }

        /// <summary>
        /// Typed wrapper that lets a caller name a member with a lambda such as e =&gt;
        /// e.Descrizione and get its original value from the base class.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<TipoReddito, T>> lamdba) { return base.GetMemberOriginalValue(lamdba); }

        /// <summary>
        /// Typed wrapper that asks the base class whether the member named by the lambda has been
        /// modified.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<TipoReddito, T>> lamdba) { return base.IsMemberModified(lamdba); } 

        public override string ToString() {
            // Uses the normalized key from the getter, so a key that is still the two-space
            // default shows as blanks inside the text.
            return string.Format("TipoReddito(Cd_TipoReddito: {0})", this.Cd_TipoReddito);
        }

        #endregion

    }
}
