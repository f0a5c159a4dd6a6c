/*
 * Maps rows of the dbo.F24Regione table to LINQ to SQL entities keyed by a two-character code,
 * with a description, a row-version timestamp and two child collections. Static lookups build a
 * query from the code through the nested PK class, optionally narrow it with a dynamic-LINQ filter
 * string and a projection, and return an entity, a projected object or an open SqlDataReader. The
 * string column setters normalize values through AdjustValue and raise changing/changed
 * notifications on the DbmEntity base, whose ChangeTracker the constructor creates before any
 * default is assigned. AttachToContext, Clone, the original-value helpers and the check validation
 * let a caller prepare, copy, compare and verify an entity before saving it.
 */
using System;
using System.Diagnostics;
using System.Collections.Generic;
using System.Data.Linq.Mapping;
using System.Data.Linq;
using System.Data;
using System.Data.SqlTypes;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Linq.Dynamic;
using Tornenix.Data.Linq;
using Tornenix.ERP.DBM;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    #region TABLE Dbo.F24Regione (PK1 Cd_F24Regione)
    /// <summary>
    /// There are no comments for Tornenix.ERP.DBM.F24Regione in the schema.
    /// </summary>
    [Serializable]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.F24Regione")]
    [DbTable(Name = "dbo.F24Regione", PrimaryKeys = "Cd_F24Regione")]
    [DebuggerStepThrough]
    [DebuggerDisplay("F24Regione [{Cd_F24Regione}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    public class F24Regione: DbmEntity
    {
        #region PRIVATE STORAGES
        //-------------------------------------------------------
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string                         _Cd_F24Regione;
        /// <summary>
        /// Description column; the constructor starts it as String.Empty, matching the varchar(50)
        /// Not Null column.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string                         _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary                         _Ts;
        /// <summary>
        /// Row version; the column attribute marks it IsVersion, IsDbGenerated and AutoSync.Always,
        /// so LINQ to SQL uses it for optimistic concurrency checks and reads it back after insert
        /// and update.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<F24DelegaErario>     _Set_F24DelegaErario;
        /// <summary>
        /// Child rows are held in a set created once in the constructor; the public setter assigns
        /// into this same instance rather than replacing it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<F24DelegaRegione>    _Set_F24DelegaRegione;
        #endregion


        #region CONSTRUCTORS
        //-------------------------------------------------------
        public F24Regione()
        {
            // The tracker is created first, ahead of the default assignments below, which run
            // through the property setters and their change notifications.
            ChangeTracker                   = new ChangeTracker();
            //
            //-- DEFAULT VALUES (#VV) -------------------------------
            //
            Cd_F24Regione                   = "  ";
            Descrizione                     = String.Empty;
            // Eight-byte placeholder for the timestamp; as a database-generated version column its
            // real value comes from the database.
            Ts                              = new byte[] { 0, 0, 0, 0, 0, 0, 0, 0 };
            //
            //--- SET (1:m) PROPERTIES ---------------------------
            //
            _Set_F24DelegaErario            = new EntitySet<F24DelegaErario>(attach_F24DelegaErario, detach_F24DelegaErario);
            _Set_F24DelegaRegione           = new EntitySet<F24DelegaRegione>(attach_F24DelegaRegione, detach_F24DelegaRegione);
        }

        /// <summary>
        /// Runs the default constructor first, so every other member keeps its default and the code
        /// still passes through the normalizing setter.
        /// </summary>
        public F24Regione(string cd_F24Regione)
            : this()
        {
            Cd_F24Regione                   = cd_F24Regione;
        }
        #endregion


        #region GENERATED PROPERTY (#VV)
        //-------------------------------------------------------
        #region IPK member
        [JsonIgnore]
        public override IPK              IPK { get { return new  PK(Cd_F24Regione); } }
        #endregion

        #region PK member
        /// <summary>
        /// Oggetto con le chiavi primarie.
        /// </summary>
        [JsonIgnore]
        public PK                        PK1 { get { return new  PK(Cd_F24Regione); } }
        #endregion

        #region PK Value member
        /// <summary>
        /// Oggetto object[] con le chiavi primarie.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray { get { return new object[] { Cd_F24Regione }; } }
        #endregion

        #region PK Sql member
        /// <summary>
        /// Lista delle chiavi primarie sotto forma di lista di literal SQL.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray { get { return new string[] { Cd_F24Regione.ToSqlLiteral() }; } }
        #endregion

        #endregion


        #region SINGLETON
        //-------------------------------------------------------
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            // Decodes the resource id into a PK and renders it as a dynamic-LINQ filter string,
            // combined with extraFilter when that is not blank.
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Builds a strongly typed predicate from a raw key array; only pks[0] is read.
        /// </summary>
        public static Expression<Func<F24Regione, bool>> PkToWhere(Object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        /// <summary>
        /// Base query shared by every lookup below; it stays deferred, so extra filters and
        /// projections compose into the same SQL statement.
        /// </summary>
        private static IQueryable<F24Regione>  findByPK(Tornenix.ERP.DBM.DC dc, string Cd_F24Regione)
        {
            return dc.F24Regione.Where(e => e.Cd_F24Regione == Cd_F24Regione);
        }

        public static F24Regione FindByPK(Tornenix.ERP.DBM.DC dc, string Cd_F24Regione
            , string extraWhere = null)
        {
            var query = findByPK(dc, Cd_F24Regione);
            // extraWhere is a dynamic-LINQ condition evaluated against F24Regione; only null skips
            // it.
            if (extraWhere != null) query = query.Where(extraWhere);
            // The code is the primary key, so at most one row matches; FirstOrDefault returns null
            // when the code is absent or the extra filter excludes the row.
            return query
                .FirstOrDefault();
        }

        public static F24Regione FindByPK(Tornenix.ERP.DBM.DC dc, PK pk
            , string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_F24Regione, extraWhere);
        }
        public static F24Regione FindByPK(Tornenix.ERP.DBM.DC dc, object[] pks
            , string extraWhere = null)
        {
            // The key array goes through PK, which reads only the first element with
            // Convert.ToString, so a null element becomes an empty code.
            return FindByPK(dc, new PK(pks), extraWhere);
        }

        /// 
        /// Projection: "Prpr1, Prpr2, Prpr3,..." (without "new(...)")
        /// 
        public static object FindByPK(Tornenix.ERP.DBM.DC dc, string projection, string Cd_F24Regione
            , string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_F24Regione);
            // The filter is applied before the projection, so extraWhere may name any member of the
            // entity, projected or not.
            if (extraWhere != null)
                q = q.Where(extraWhere);
            // A null projection leaves the query on whole entities, so the result is an
            // F24Regione; otherwise the listed members are wrapped in new(...), e.g. "Descrizione,
            // Ts" becomes new(Descrizione, Ts) and the result is a dynamic object with just those
            // two members.
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // The untyped IQueryable is materialized through ToList<object> before the first
            // element is taken; the result is null when no row matches.
            return q.ToList<object>()
                .FirstOrDefault();
        }

        /// 
        /// Projection: "Prpr1, Prpr2, Prpr3,..." (without "new(...)")
        /// 
        public static object FindByPK(Tornenix.ERP.DBM.DC dc, string projection, PK pk
            , string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_F24Regione, extraWhere);
        }
        public static object FindByPK(Tornenix.ERP.DBM.DC dc, string projection, object[] pks
            , string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        /// 
        /// Projection: "Prpr1, Prpr2, Prpr3,..." (without "new(...)")
        /// 
        public static SqlDataReader FindByPK1(Tornenix.ERP.DBM.DC dc, string projection, string Cd_F24Regione
            , string extraWhere = null)
        {
            // Composes the same query as the object overload but executes it as a raw command
            // instead of materializing objects.
            IQueryable q = findByPK(dc, Cd_F24Regione);
            if (extraWhere != null)
                q = q.Where(extraWhere);
            if (projection != null)
                q = q.Select("new(" + projection + ")");
            // The SQL text and parameters come from translating the composed query through the
            // context.
            var command     = dc.GetSqlCommand(q);
            // The reader is returned open; the caller reads the projected columns from it and
            // disposes it.
            return command.ExecReader();
        }

        /// 
        /// Projection: "Prpr1, Prpr2, Prpr3,..." (without "new(...)")
        /// 
        public static SqlDataReader FindByPK1(Tornenix.ERP.DBM.DC dc, string projection, PK pk
            , string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_F24Regione, extraWhere);
        }

        /// 
        /// Projection: "Prpr1, Prpr2, Prpr3,..." (without "new(...)")
        /// 
        public static SqlDataReader FindByPK1a(Tornenix.ERP.DBM.DC dc, string projection, object[] pks
            , string extraWhere = null)
        {
            // Converts the key array to a PK and delegates to the PK overload of FindByPK1.
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        #endregion


        #region AttachToContext
        //-------------------------------------------------------
        /// <summary>
        /// Collega l'entità e opzionalmente i figli dell'entità.
        /// </summary>
        /// <param name="dc">DataContext</param>
        /// <param name="attachChildren">True se si vuole collegare anche le entità collegate tramite associazione.</param>
        public void AttachToContext(Tornenix.ERP.DBM.DC dc, bool attachChildren = true)
        {
            // Attaching requires a context with deferred loading disabled; otherwise the method
            // throws before attaching anything.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            // The parent is attached first; its children follow only when attachChildren is true
            // and the entity is not marked for insert, and each child is asked to attach its own
            // children too.
            base.AttachToContext((DataContext)dc);
            //
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                //
                //--- SET (1:m) ---------------------------
                //
                foreach (F24DelegaErario entity in Set_F24DelegaErario)
                    entity.AttachToContext(dc, true);
                //
                foreach (F24DelegaRegione entity in Set_F24DelegaRegione)
                    entity.AttachToContext(dc, true);
            }
        }
        #endregion


        #region CLONE
        //-------------------------------------------------------
        public F24Regione Clone(Dictionary<string, object> changes = null)
        {
            // The copy starts from constructor defaults, including fresh empty child sets, so
            // children are not copied.
            var item = new F24Regione();
            var c = changes;
            //
            if (c == null)
            {
                // Without changes the raw fields are copied as they are, bypassing the setters, so
                // no change notifications fire and both entities hold the same Binary instance.
                item._Cd_F24Regione              = _Cd_F24Regione;
                item._Descrizione                = _Descrizione;
                item._Ts                         = _Ts;
            }
            else
            {
                // With a changes dictionary each member takes the value supplied under its name or
                // falls back to its current value, and the strings go through AdjustValue as in
                // the setters; e.g. { "Descrizione": "Nord" } changes only the description and
                // keeps code and timestamp.
                item._Cd_F24Regione              = AdjustValue(c.GetValueOrDefault("Cd_F24Regione", _Cd_F24Regione), false, 2);
                item._Descrizione                = AdjustValue(c.GetValueOrDefault("Descrizione", _Descrizione), false);
                // The timestamp is taken from the dictionary or the current field without
                // adjustment.
                item._Ts                         = c.GetValueOrDefault("Ts", _Ts);
            }
            //
            return item;
        }

        /// <summary>
        /// Untyped entry point for the base class, delegating to the typed Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }
        #endregion


        #region GetOriginalEntity, Getter and Setter of Original Values
        //-------------------------------------------------------
        public F24Regione GetOriginalEntity()
        {
            return base.GetOriginalEntity<F24Regione>();
        }

        /// <summary>
        /// The lambda selects the member, e.g. e =&gt; e.Descrizione, whose original value the base
        /// class looks up.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<F24Regione, T>> lamdba)
        {
            return base.GetMemberOriginalValue<F24Regione, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<F24Regione, T>> lamdba)
        {
            return base.IsMemberModified<F24Regione, T>(lamdba);
        }
        #endregion


        #region ToString
        //-------------------------------------------------------
        public override string ToString()
        {
            return String.Format("F24Regione(Cd_F24Regione: {0})", Cd_F24Regione);
        }
        #endregion


        #region GENERATED COLUMN PROPERTIES (#VV)
        //-------------------------------------------------------
        /// <summary>
        /// Regione -- Length: 2, NotNull
        /// </summary>
        [ColumnEx(Length = 2, SqlUserTypeId = 175, ChkName = "CK_F24Regione_Cd_F24Regione", ChkExpr = "([Cd_F24Regione]<>'')")]
        [ColumnAttribute(DbType = "char(2) Not Null", CanBeNull = false, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public string                           Cd_F24Regione
        {
            // The getter normalizes too, with the same AdjustValue call and length 2 as the
            // setter, so a value placed in the field directly, as Clone does, is read back in the
            // same form.
            get { return AdjustValue(_Cd_F24Regione, false, 2); }
            set { value = AdjustValue(value, false, 2);
                // Notifications fire only when the normalized value differs from the stored one,
                // so reassigning an equal code does nothing; the changing notification receives
                // old and new values before the field is written.
                if (_Cd_F24Regione != value) { this.SendPropertyChanging("Cd_F24Regione", _Cd_F24Regione, value); 
                    _Cd_F24Regione = value; this.SendPropertyChanged("Cd_F24Regione"); } }
        }

        /// <summary>
        /// Descrizione -- Length: 50, NotNull
        /// </summary>
        [ColumnEx(Length = 50, SqlUserTypeId = 167, DefaultTS = "\"\"")]
        [ColumnAttribute(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string                           Descrizione
        {
            // Normalized with AdjustValue and no length argument, then compared before notifying,
            // as for the key.
            get { return AdjustValue(_Descrizione, false); }
            set { value = AdjustValue(value, false);
                if (_Descrizione != value) { this.SendPropertyChanging("Descrizione", _Descrizione, value); 
                    _Descrizione = value; this.SendPropertyChanged("Descrizione"); } }
        }

        /// <summary>
        /// TS -- Length: 8, NotNull
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [ColumnAttribute(DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always, Storage = "_Ts")]
        public Binary                           Ts
        {
            // Not normalized; the stored Binary is returned as is.
            get { return _Ts;}
            set { if (_Ts != value) { this.SendPropertyChanging("Ts", _Ts, value); 
                    _Ts = value; this.SendPropertyChanged("Ts"); } }
        }
        #endregion

        #region GENERATED 1:m PROPERTIES (#VV)
        //-------------------------------------------------------
        [Association(Storage = "_Set_F24DelegaErario", ThisKey = "Cd_F24Regione", OtherKey = "Cd_F24Regione", Name = "FK_F24DelegaErario_F24Regione")]
        public EntitySet<F24DelegaErario>        Set_F24DelegaErario
        {
            get { return _Set_F24DelegaErario; }
            // Assign replaces the contents of the existing set, which keeps the attach/detach
            // callbacks wired to the instance created in the constructor.
            set { _Set_F24DelegaErario.Assign(value); }
        }

        //- EntitySet's attach/detach methods --------------------
        //
        private void attach_F24DelegaErario(F24DelegaErario entity)
        {
            // Invoked by the EntitySet when a child is added; the notification is raised on this
            // entity before the child's back reference is set.
            this.SendPropertyChanging("Ref_F24Regione");
            entity.Ref_F24Regione = this;
        }

        private void detach_F24DelegaErario(F24DelegaErario entity)
        {
            // Invoked when a child leaves the set; clearing the back reference unlinks the child
            // from this entity.
            this.SendPropertyChanging("Ref_F24Regione");
            entity.Ref_F24Regione = null;
        }
        #endregion

        #region GENERATED 1:m PROPERTIES (#VV)
        //-------------------------------------------------------
        [Association(Storage = "_Set_F24DelegaRegione", ThisKey = "Cd_F24Regione", OtherKey = "Cd_F24Regione", Name = "FK_F24DelegaRegione_F24Regione")]
        public EntitySet<F24DelegaRegione>       Set_F24DelegaRegione
        {
            get { return _Set_F24DelegaRegione; }
            set { _Set_F24DelegaRegione.Assign(value); }
        }

        //- EntitySet's attach/detach methods --------------------
        //
        private void attach_F24DelegaRegione(F24DelegaRegione entity)
        {
            // Same linkage as for F24DelegaErario: a child added to this set gets its
            // Ref_F24Regione set to this entity.
            this.SendPropertyChanging("Ref_F24Regione");
            entity.Ref_F24Regione = this;
        }

        private void detach_F24DelegaRegione(F24DelegaRegione entity)
        {
            // A child removed from the set has its Ref_F24Regione cleared.
            this.SendPropertyChanging("Ref_F24Regione");
            entity.Ref_F24Regione = null;
        }
        #endregion


        #region GENERATED CHECK VALIDATION (#VV)
        //-------------------------------------------------------
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // A null list is replaced by a new one so the checks always have somewhere to record
            // names, though the caller then cannot read them.
            messages                        = messages ?? new List<string>();
            bool result                     = true;
            //
            if (!ValidateCheck_CK_F24Regione_Cd_F24Regione(messages))   result = false;
            // result becomes false if any check fails; checks are not short-circuited, so each
            // failing check adds its name.
            return result;
        }

        [CheckMethod(Name = "CK_F24Regione_Cd_F24Regione",
                SourceCS = "Cd_F24Regione.TrimEnd() != String.Empty",
                SourceTS = "sf.IsNotFalse(sf.NE({0}.Cd_F24Regione, \"\"))",
                Columns = "Cd_F24Regione", SourceSQL = "([Cd_F24Regione]<>'')")]
        public bool                         ValidateCheck_CK_F24Regione_Cd_F24Regione(List<string> messages)
        {
            // Worked example: "  " trims to an empty string, fails and adds the check name; "A "
            // trims to "A" and passes.
            if (Cd_F24Regione.TrimEnd() != String.Empty)
                return true;
            messages.Add("CK_F24Regione_Cd_F24Regione");
            return false;
        }
        #endregion


        #region PK Class
        //-------------------------------------------------------
        ///
        /// Genositor -- Describes the PK object
        /// 
        public class PK: IPK, IResourceId
        {
            /// <summary>
            /// Public key field; ToDLinqWhere, ToWhere and ToResourceId read it when they are
            /// called.
            /// </summary>
            public string Cd_F24Regione;

            /// <summary>
            /// Always reports the ERP domain.
            /// </summary>
            public Domain Domain {
                get { return Domain.ERP; }
            }

            private void initialize(string Cd_F24Regione)
            {
                this.Cd_F24Regione      = Cd_F24Regione;
            }

            public PK(string Cd_F24Regione)
            {
                initialize(Cd_F24Regione);
            }

            public PK(object[] pk, DC dc = null)
            {
                // Only pk[0] is read, converted with Convert.ToString, so a key held as another
                // object type becomes its string form.
                initialize(Convert.ToString(pk[0]));
            }

            /// <summary>
            /// The resource id is decoded as a string key into an object array and handed to the
            /// array constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[]) resourceId.DecodeKey(typeof(string)), dc)
            {
            }

            /// <summary>
            /// Where -> "Cd_F24Regione = XXX"
            /// </summary>
            /// <param name="extraFilter"></param>
            /// <returns></returns>
            public string ToDLinqWhere(string extraFilter = null)
            {
                // ToDLinq renders the code as a literal for the dynamic-LINQ filter string.
                var s = "Cd_F24Regione = " + Cd_F24Regione.ToDLinq();
                // Null, empty or whitespace filters return the key condition alone.
                if (extraFilter.IsNullOrWhiteSpace())
                    return s;
                // Both conditions are parenthesized so operators inside extraFilter cannot change
                // how the AND binds.
                return String_Extensions.Merge("({0}) && ({1})", new object[] { s, extraFilter });
            }

            /// <summary>
            /// Where -> "e => e.Cd_F24Regione == XXX"
            /// </summary>
            /// <returns></returns>
            public Expression<Func<F24Regione, bool>> ToWhere()
            {
                // The lambda captures this PK, so the comparison uses the field's value when the
                // expression is evaluated, not when it is built.
                return e => (e.Cd_F24Regione == Cd_F24Regione);
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes the single key value as a one-element array.
                return ResourceId.Encode(new object[] { Cd_F24Regione });
            }

            public override string ToString()
            {
                return Cd_F24Regione.ToString();
            }
        }
        #endregion
    }
    #endregion
}
