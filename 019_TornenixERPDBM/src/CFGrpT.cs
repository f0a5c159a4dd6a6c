/*
 * Maps rows of the dbo.CFGrpT table to a change-tracked entity whose key is the database-generated
 * integer Id_CFGrpT, with a set of CFGrpR child rows linked through that same key. The static
 * FindByPK and FindByPK1 overloads all narrow through findByPK to a single-key query. They then
 * optionally add a dynamic text filter and a projection, and either materialize the first row or
 * return a reader. The nested PK type holds the key value and turns it into a lambda filter, a
 * dynamic-LINQ filter string or a resource id; ResourceId and object-array inputs are turned into
 * a PK first. Property setters raise changing and changed notifications only when the value really
 * differs.
 */
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System;
using System.Collections.Generic;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using T = System.Data.Linq;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Raggruppamenti delle Risorse.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CFGrpT")]
    [DbTable(Name = "dbo.CFGrpT", PrimaryKeys = "Id_CFGrpT")]
    [Serializable]
    [DebuggerStepThrough]
    [DebuggerDisplay("CFGrpT [{Id_CFGrpT}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    public class CFGrpT : DbmEntity, ISqlIdentity
    {
        /// <summary>
        /// Backing fields are written directly by Clone, which bypasses the property setters and
        /// their change notifications.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32      _Id_CFGrpT;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String     _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String                    _Note;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private T.Binary   _Ts;

        /// <summary>
        /// Created once in the constructor and kept for the entity's lifetime, because the
        /// Set_CFGrpR setter assigns into it instead of replacing it.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CFGrpR>  _Set_CFGrpR;

        public CFGrpT()
        {
            this.ChangeTracker = new ChangeTracker();
            // Starts as an empty string rather than null, matching the Not Null column.
            this.Descrizione = string.Empty;
            // The attach and detach callbacks keep each child's Ref_CFGrpT pointing at this entity
            // as rows are added to or removed from the set.
            this._Set_CFGrpR = new EntitySet<CFGrpR>(attach_CFGrpR, detach_CFGrpR);
        }

        public CFGrpT(int id_CFGrpT)
            : this()
        {
            // Runs after the parameterless constructor has set up the tracker and child set, and
            // goes through the property setter so the change is notified.
            this.Id_CFGrpT = id_CFGrpT;
        }

        [JsonIgnore]
        public override IPK IPK
        {
            // Each call builds a new PK from the current Id_CFGrpT, so PK objects returned earlier
            // do not follow later key changes.
            get { return new PK(this.Id_CFGrpT); }
        }

        [JsonIgnore()]
        public CFGrpT.PK PK1
        {
            get { return new PK(this.Id_CFGrpT); }
        }
       
        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
                // One element because the table has one key column; PK(object[]) reads the same
                // position, element 0.
                return new object[] {
    this.Id_CFGrpT,
};
            }
        }
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                return new[] {
    this.Id_CFGrpT.ToSqlLiteral(),
};
            }
        }

        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            // Decodes the resource id into a PK and builds dynamic-LINQ filter text, combined with
            // extraFilter when that is not blank.
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        public static System.Linq.Expressions.Expression<Func<CFGrpT, bool>> PkToWhere(object[] pks)
        {
            // Only pks[0] is used, converted to int; the returned expression reads the key field
            // of the PK built here.
            return new PK(pks).ToWhere();
        }
        
        static IQueryable<CFGrpT> findByPK(DC dc, int Id_CFGrpT)
        {
             // Shared base query for every FindByPK and FindByPK1 overload; it is deferred, so
             // nothing runs until a caller materializes it.
             return dc.CFGrpT.Where(e => e.Id_CFGrpT == Id_CFGrpT);
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static CFGrpT FindByPK(DC dc, int Id_CFGrpT, string extraWhere = null)
        {
            // extraWhere is dynamic-LINQ text added as a further Where, so both conditions must
            // hold; FirstOrDefault gives null when no row passes.
            var query = findByPK(dc, Id_CFGrpT);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }

        public static CFGrpT FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_CFGrpT, extraWhere);
        }

        public static CFGrpT FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // The first array element is converted to the int key, so { 7L } or { "7" } both look
            // up key 7.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        public static object FindByPK(DC dc, string projection, int Id_CFGrpT, string extraWhere = null)
        {
            // extraWhere is applied before the projection, when one is given, so extraWhere is
            // evaluated against the entity's columns.
            IQueryable query = findByPK(dc, Id_CFGrpT);
            if (extraWhere != null)
                query = query.Where(extraWhere);
            // projection is a member list placed inside a dynamic new(...) selector, so
            // "Id_CFGrpT, Descrizione" yields objects with just those two members; with null the
            // entity itself is returned.
            if (projection != null)
                query = query.Select("new(" + projection + ")");
            // ToList runs the query before the first item is taken; because the filter is on the
            // primary key, at most one row comes back.
            return query.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_CFGrpT, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_CFGrpT, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Id_CFGrpT);
            if (extraWhere != null)
                query = query.Where(extraWhere);
            if (projection != null)
                query = query.Select("new(" + projection + ")");
            // The same query is turned into a SQL command and executed, returning a live
            // SqlDataReader instead of materialized objects.
            return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_CFGrpT, extraWhere);
        }

        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Saving needs deferred loading off; the check comes first, so a rejected context is
            // left without this entity attached.
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            // Children are attached recursively only when this entity is not marked for insert.
            if (attachChildren && (this.ChangeTracker.ChangeAction != ChangeAction.Insert))
            {
                foreach (var entity in this.Set_CFGrpR)
                    entity.AttachToContext(dc, true);
            }
        }
        public CFGrpT Clone(Dictionary<string, object> changes = null)
        {
            // The constructor gives the copy its own new tracker and an empty child set, so
            // children are not carried over.
            var newEntity = new CFGrpT();
            if (changes == null)
            {
                newEntity._Id_CFGrpT = this._Id_CFGrpT;
                newEntity._Descrizione = this._Descrizione;
                newEntity._Note = this._Note;
                newEntity._Ts = this._Ts;
            }
            else
            {
                // Each column takes its value from changes when the property name is present,
                // otherwise the current one. For example { "Descrizione": "X" } keeps Id_CFGrpT,
                // Note and Ts and replaces only Descrizione. Text values pass through AdjustValue
                // with the same flags the setters use.
                newEntity._Id_CFGrpT = changes.GetValueOrDefault("Id_CFGrpT", this._Id_CFGrpT);
                newEntity._Descrizione = base.AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
                newEntity._Note = base.AdjustValue(changes.GetValueOrDefault("Note", this._Note), true);
                newEntity._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            return newEntity;
        }

        public override object CloneBase(Dictionary<string, object> changes)
        {
            // Untyped entry point reached through the base type; it returns the typed clone.
            return Clone(changes);
        }

        public CFGrpT GetOriginalEntity()
        {
            return base.GetOriginalEntity<CFGrpT>();
        }
        /// <summary>
        /// Typed wrapper over the base method, so callers name the member with a lambda such as e
        /// =&gt; e.Note.
        /// </summary>
        public T GetMemberOriginalValue<T>(System.Linq.Expressions.Expression<Func<CFGrpT, T>> lamdba)
        {
            return base.GetMemberOriginalValue<CFGrpT, T>(lamdba);
        }

        public bool IsMemberModified<T>(System.Linq.Expressions.Expression<Func<CFGrpT, T>> lamdba)
        {
            return base.IsMemberModified<CFGrpT, T>(lamdba);
        }

        public override string ToString()
        {
            return string.Format("CFGrpT(Id_CFGrpT: {0})", this.Id_CFGrpT);
        }

        #region Children

        #region Set_CFGrpR
        /// <summary>
        /// Links children whose CFGrpR.Id_CFGrpT equals this entity's Id_CFGrpT; LINQ to SQL writes
        /// through the _Set_CFGrpR storage field.
        /// </summary>
        [Association(Storage = "_Set_CFGrpR", OtherKey = nameof(CFGrpR.Id_CFGrpT), Name = "FK_CFGrpR_CFGrpT", ThisKey = nameof(CFGrpT.Id_CFGrpT))]
        public EntitySet<CFGrpR> Set_CFGrpR
        {
            get { return this._Set_CFGrpR; }
            // Assign loads the given items into the existing set instead of swapping the instance,
            // so the attach and detach callbacks run for them.
            set { this._Set_CFGrpR.Assign(value); }
        }

        private void attach_CFGrpR(CFGrpR entity)
        {
            // A change notification is raised before the child's parent reference is relinked.
            this.SendPropertyChanging(nameof(CFGrpR.Ref_CFGrpT));
            entity.Ref_CFGrpT = this;
        }

        private void detach_CFGrpR(CFGrpR entity)
        {
            this.SendPropertyChanging(nameof(CFGrpR.Ref_CFGrpT));
            entity.Ref_CFGrpT = null;
        }

        #endregion Set_CFGrpR
        #endregion Children

        #region Columns

        /// <summary>
        /// Id del record. Contatore id in automatico.
        /// </summary>
        [Column(Storage = "_" + nameof(Id_CFGrpT), DbType = "int Indentity(1,1) Not Null", CanBeNull = false, AutoSync = AutoSync.OnInsert, IsPrimaryKey = true, IsDbGenerated = true, UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId =56)]
        public Int32 Id_CFGrpT
        {
            // The database generates this value and it is refreshed after insert
            // (AutoSync.OnInsert); until then a new entity holds zero unless it is set.
            get { return _Id_CFGrpT; }
            set
            {
                // Assigning the current value is a no-op with no notifications.
                if (_Id_CFGrpT != value)
                {
                    this.SendPropertyChanging(nameof(this.Id_CFGrpT), _Id_CFGrpT, value);
                    _Id_CFGrpT = value;
                    this.SendPropertyChanged(nameof(this.Id_CFGrpT));
                }
            }
        }

        [Column(DbType = "varchar(100) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = 100, SqlUserTypeId =167)]
        public String Descrizione
        {
            // Getter and setter both pass the value through AdjustValue with false. The setter
            // compares the adjusted value, so an assignment that adjusts to the current one raises
            // nothing.
            get { return base.AdjustValue(_Descrizione, false); }
            set
            {
                value = base.AdjustValue(value, false);
                if ((_Descrizione != value))
                {
                    this.SendPropertyChanging(nameof(this.Descrizione), _Descrizione, value);
                    _Descrizione = value;
                    this.SendPropertyChanged(nameof(this.Descrizione));
                }
            }
        }


        /// <summary>
        /// Note
        /// </summary>
        [Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length=-1, SqlUserTypeId = 167)]
        public String Note
        {
            // Same pattern as Descrizione, but AdjustValue is called with true; this column is
            // nullable.
            get { return base.AdjustValue(_Note, true); }
            set
            {
                value = base.AdjustValue(value, true);
                if ((_Note != value))
                {
                    this.SendPropertyChanging(nameof(this.Note), _Note, value);
                    _Note = value;
                    this.SendPropertyChanged(nameof(this.Note));
                }
            }
        }

        /// <summary>
        /// Row version generated by the database and refreshed after every insert and update
        /// (AutoSync.Always); IsVersion makes LINQ to SQL use it for optimistic concurrency checks.
        /// </summary>
        [Column(Storage = "_" + nameof(Ts), DbType = "timestamp Null", AutoSync = AutoSync.Always, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = 8, SqlUserTypeId =189)]
        public T.Binary Ts
        {
            get { return this._Ts; }
            set
            {
                if (_Ts != value)
                {
                    this.SendPropertyChanging(nameof(this.Ts), _Ts, value);
                    _Ts = value;
                    this.SendPropertyChanged(nameof(this.Ts));
                }
            }
        }

        #endregion Columns


        public override bool ValidateChecks_All(List<string> messages = null)
        {
            // Always reports valid and adds no messages.
            return true;
        }

        #region ISqlIdentity

        public int SqlIdentityProperty
        {
            // Exposes the identity key through ISqlIdentity; the setter goes through Id_CFGrpT, so
            // notifications still fire.
            get { return this.Id_CFGrpT; }
            set { this.Id_CFGrpT = value; }
        }

        #endregion ISqlIdentity

        #region PK

        public class PK : IPK, IResourceId
        {
            /// <summary>
            /// Every key of this type reports the ERP domain.
            /// </summary>
            public Domain Domain { get { return Domain.ERP; } } 

            public Int32 Id_CFGrpT;

            void initialize(int Id_CFGrpT)
            {
                this.Id_CFGrpT = Id_CFGrpT;
            }

            public PK(int Id_CFGrpT)
            {
                initialize(Id_CFGrpT);
            }

            public PK(object[] pk, DC dc = null)
            {
                // Only element 0 is read, through Convert.ToInt32: an empty array throws
                // IndexOutOfRangeException, and a null element gives key 0.
                initialize(Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// DecodeKey is given one int type, matching the single key column, and its result is
            /// cast to object[] for the constructor above.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(new Type[] { typeof(int) }), dc) { }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // For key 5 the filter is "Id_CFGrpT = " followed by 5 as formatted by ToDLinq;
                // with extraFilter "Note != null" the result becomes "(filter) && (Note != null)".
                var filter = ("Id_CFGrpT = " + Id_CFGrpT.ToDLinq());
                return (extraFilter.IsNullOrWhiteSpace()) ? filter : "({0}) && ({1})".Merge(filter, extraFilter);
            }

            public System.Linq.Expressions.Expression<Func<CFGrpT, bool>> ToWhere()
            {
                // The lambda reads this PK's field when it is evaluated, so a later change to
                // Id_CFGrpT on the same PK changes what it matches.
                return e => e.Id_CFGrpT == Id_CFGrpT;
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes the single int key into a resource id string.
                return ResourceId.Encode(Id_CFGrpT);
            }

            public override string ToString()
            {
                return Id_CFGrpT.ToString();
            }
        }
        #endregion PK
    }
}
