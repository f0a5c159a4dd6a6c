/*
 * Maps the dbo.CRInca table as a LINQ to SQL entity and adds key handling, lookups and validation
 * around it. The nested PK type carries the single integer key. It turns that key into a dynamic
 * LINQ filter string, an expression tree or an encoded resource id. Every FindByPK and FindByPK1
 * overload funnels into one private keyed query, which can then be narrowed, projected,
 * materialized or read through a SqlDataReader. The code column links each row to one CGConto
 * parent and to CRImpI and CRRegiInca children, and the association setters and EntitySet
 * callbacks keep both ends of each link in step. ValidateChecks_All runs C# versions of the
 * table's check constraints.
 */
using System;
using System.ComponentModel;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using System.Collections.Generic;
using System.Diagnostics;
using System.Diagnostics.CodeAnalysis;
using System.Security.Cryptography;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Data.Linq;
using Tornenix.Linq.Dynamic;
using Tornenix.Extensions;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// The DbTable attribute names Id_CRInca as the only key, matching PK and PKAsObjectArray,
    /// which each carry just that one value.
    /// </summary>
    [Serializable()]
    [DebuggerDisplay("CRInca [{Id_CRInca}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [DebuggerStepThrough]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CRInca")]
    [Tornenix.DBM.Attributes.DbTable(Name = "dbo.CRInca", PrimaryKeys = "Id_CRInca")]
    public class CRInca : DbmEntity, ISqlIdentity
    {
        /// <summary>
        /// Seeds each string and timestamp column so the new entity meets its Not Null
        /// declarations: blanks sized to the char(10) and char(12) columns, an empty description,
        /// the TipoInca default "C" that DefaultTS also records, and eight zero bytes, the size of
        /// a SQL timestamp. The two EntitySets are wired to the attach and detach callbacks, so
        /// adding or removing a child updates that child's Ref_CRInca.
        /// </summary>
        public CRInca()
        {
            ChangeTracker = new ChangeTracker();
            this.Cd_CRInca = "          ";
            this.Cd_CGConto = "            ";
            this.Descrizione = String.Empty;
            this.TipoInca = "C";
            this.Ts = new byte[8];
            _Ref_CGConto = default(EntityRef<CGConto>);
            _Set_CRImpI = new EntitySet<CRImpI>(new Action<CRImpI>(attach_CRImpI), new Action<CRImpI>(detach_CRImpI));
            _Set_CRRegiInca = new EntitySet<CRRegiInca>(new Action<CRRegiInca>(attach_CRRegiInca), new Action<CRRegiInca>(detach_CRRegiInca));
        }

        /// <summary>
        /// Runs the parameterless constructor first through this(), so only the key differs from a
        /// default entity.
        /// </summary>
        public CRInca(int id_CRInca) : this()
        {
            this.Id_CRInca = id_CRInca;
        }

        #region Properties
        /// <summary>
        /// Holds its own copy of the integer. A PK taken from IPK or PK1 therefore keeps the old
        /// number if Id_CRInca changes later, for example when AutoSync fills in the identity after
        /// an insert.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public Int32 Id_CRInca;

            #region Constructors
            public Domain Domain
            {
                get
                {
                    return Domain.ERP;
                }
            }

            void initialize(Int32 Id_CRInca)
            {
                this.Id_CRInca = Id_CRInca;
            }

            public PK(Int32 Id_CRInca)
            {
                initialize(Id_CRInca);
            }

            /// <summary>
            /// Reads only pk[0] and converts it with Convert.ToInt32. A boxed long 42 or the string
            /// "42" both give key 42, and a null element gives 0. An empty array throws
            /// IndexOutOfRangeException, and a value out of Int32 range throws OverflowException.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// Decodes the resource id as exactly one Int32 and then reuses the object-array
            /// constructor, so the same conversion rules apply.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) :
                        this(resourceId.DecodeKey(new Type[] {typeof(Int32)}), dc)
            {
            }
            #endregion Constructors

            #region Methods
            /// <summary>
            /// Builds a text predicate for callers that compose dynamic LINQ filters as strings. A
            /// null or whitespace extraFilter returns the key clause alone. Otherwise both parts
            /// are parenthesised and joined with &amp;&amp;, so an extra filter containing || can
            /// only narrow the key match, never widen it.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string w = "Id_CRInca = " + Id_CRInca.ToDLinq();

                if(extraFilter.IsNullOrWhiteSpace())
                {
                    return w;
                }
                else
                {
                    return "({0}) && ({1})".Merge(w, extraFilter);
                }
            }

            /// <summary>
            /// The lambda captures this PK instance, so the field is read when the expression is
            /// evaluated or translated, not when ToWhere is called.
            /// </summary>
            public Expression<Func<CRInca, bool>> ToWhere()
            {
                return e => e.Id_CRInca == Id_CRInca;
            }

            public string ToResourceId(bool skipTenant = false)
            {
                return Tornenix.DBM.ResourceId.Encode((Object)Id_CRInca);
            }

            public override string ToString()
            {
                return Id_CRInca.ToString();
            }
            #endregion Methods
        }

        /// <summary>
        /// Each read builds a fresh PK from the current Id_CRInca, so keep the result only while
        /// the key cannot change.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK
        {
            get
            {
                return new PK(Id_CRInca);
            }
        }

        [JsonIgnore]
        public PK PK1
        {
            get
            {
                return new PK(Id_CRInca);
            }
        }

        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
                return new object[]
                {
                    Id_CRInca
                };
            }
        }

        /// <summary>
        /// Holds one entry per key column, in the same order as PKAsObjectArray, which here means
        /// just Id_CRInca passed through ToSqlLiteral.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                return new string[]
                {
                    Id_CRInca.ToSqlLiteral()
                };
            }
        }

        /// <summary>
        /// Crea le and condition per filtrare la entity corrispondente a resourceId
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Only pks[0] is used, exactly as in the PK object-array constructor.
        /// </summary>
        public static Expression<Func<CRInca, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }
        #endregion Properties

        #region FindByPK
        /// <summary>
        /// Serves as the base query for every FindByPK and FindByPK1 overload. It stays an
        /// unexecuted IQueryable, so the filters and projections that callers add become part of
        /// the same query.
        /// </summary>
        static IQueryable<CRInca> findByPK(DC dc, Int32 Id_CRInca)
        {
            return dc.CRInca.Where(e => e.Id_CRInca == Id_CRInca);
        }

        /// <summary>
        /// extraWhere, when given, is applied on top of the key filter.
        /// </summary>
        public static CRInca FindByPK(DC dc, Int32 Id_CRInca, string extraWhere = null)
        {
            var query = findByPK(dc, Id_CRInca);
            // extraWhere is a dynamic LINQ string parsed against CRInca members. For example,
            // "TipoInca == \"E\"" keeps the keyed row only if its TipoInca is E.
            if (extraWhere != null) query = query.Where(extraWhere);
            // Returns null when the key is missing or when extraWhere rejects the row, so callers
            // must handle null.
            return query.FirstOrDefault();
        }

        public static CRInca FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Id_CRInca, extraWhere);
        }

        public static CRInca FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // Routes raw key values through PK, so only the first element is read.
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        public static object FindByPK
        (
              DC dc
            , string projection
            , Int32 Id_CRInca
            , string extraWhere = null
        )
        {
            // Filtering by key comes first, so extraWhere can only narrow the single keyed row
            // further, and it runs before the projection, so its names can refer to any member of
            // the entity.
            IQueryable q = findByPK(dc, Id_CRInca);
            if(extraWhere != null)
            {
                q = q.Where(extraWhere);
            }
            if(projection != null)
            {
                // The projection is a comma-separated member list turned into a dynamic anonymous
                // type: "Cd_CRInca, Descrizione" becomes Select("new(Cd_CRInca, Descrizione)").
                // With a null projection the whole CRInca entity comes back, typed as object.
                q = q.Select("new(" + projection + ")");
            }

            // ToList<object> runs the query and boxes each row. FirstOrDefault then returns the
            // single keyed row, or null when nothing matched.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK
        (
              DC dc
            , string projection
            , PK pk
            , string extraWhere = null
        )
        {
            return FindByPK(dc, projection, pk.Id_CRInca, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same query shape as the object-returning FindByPK but does not materialize
        /// entities. It turns the query into a command and executes it as a reader, so the caller
        /// reads columns directly and is responsible for disposing the returned reader.
        /// </summary>
        public static SqlDataReader FindByPK1
        (
              DC dc
            , string projection
            , Int32 Id_CRInca
            , string extraWhere = null
        )
        {
            IQueryable q = findByPK(dc, Id_CRInca);
            if(extraWhere != null)
            {
                q = q.Where(extraWhere);
            }
            if(projection != null)
            {
                q = q.Select("new(" + projection + ")");
            }

            return dc.GetSqlCommand(q).ExecReader(CommandBehavior.Default);
        }

        public static SqlDataReader FindByPK1
        (
              DC dc
            , string projection
            , PK pk
            , string extraWhere = null
        )
        {
            return FindByPK1(dc, projection, pk.Id_CRInca, extraWhere);
        }

        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        #endregion

        /// <summary>
        /// Hooks this entity, and optionally its children, into dc for saving. The guard throws
        /// before anything is attached if deferred loading is on, which the exception message
        /// forbids when saving the model.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            if(dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }
            base.AttachToContext(dc);

            // Children are walked only when attachChildren is true and this entity is not marked
            // Insert. An entity marked Insert is therefore attached alone.
            if(attachChildren && this.ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach(var child in this.Set_CRImpI)
                {
                    child.AttachToContext(dc);
                }
                foreach(var child in this.Set_CRRegiInca)
                {
                    child.AttachToContext(dc);
                }
            }
        }

        /// <summary>
        /// Copies the six column fields straight into a new entity, bypassing the setters.
        /// Associations are not copied, so the clone starts with its own empty child sets, an
        /// unassigned CGConto reference and a new ChangeTracker. With changes, each key naming a
        /// column replaces that column's value, and strings go through AdjustValue with their
        /// column length. For example, {"TipoInca": "E"} yields a copy that differs only in
        /// TipoInca.
        /// </summary>
        public CRInca Clone(Dictionary<string, object> changes = null)
        {
            var o = new CRInca();

            if(changes == null)
            {
                o._Id_CRInca = this._Id_CRInca;
                o._Cd_CRInca = this._Cd_CRInca;
                o._Cd_CGConto = this._Cd_CGConto;
                o._Descrizione = this._Descrizione;
                o._TipoInca = this._TipoInca;
                o._Ts = this._Ts;
            }
            else
            {
                // Id_CRInca is copied as well, so a clone carries this row's key unless changes
                // supplies a different Id_CRInca.
                o._Id_CRInca = changes.GetValueOrDefault("Id_CRInca", this._Id_CRInca);
                o._Cd_CRInca = AdjustValue(changes.GetValueOrDefault("Cd_CRInca", this._Cd_CRInca), false, 10);
                o._Cd_CGConto = AdjustValue(changes.GetValueOrDefault("Cd_CGConto", this._Cd_CGConto), false, 12);
                o._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", this._Descrizione), false);
                o._TipoInca = AdjustValue(changes.GetValueOrDefault("TipoInca", this._TipoInca), false, 1);
                o._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }

            return o;
        }

        /// <summary>
        /// Overrides the untyped base hook and forwards it to the typed Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        /// <summary>
        /// These three methods wrap the base helpers and fix the entity type to CRInca, so callers
        /// pass a member lambda such as e =&gt; e.TipoInca.
        /// </summary>
        public CRInca GetOriginalEntity()
        {
            return this.GetOriginalEntity<CRInca>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<CRInca, T>> lamdba)
        {
            return this.GetMemberOriginalValue<CRInca, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<CRInca, T>> lamdba)
        {
            return this.IsMemberModified<CRInca, T>(lamdba);
        }

        public override string ToString()
        {
            return String.Format("CRInca(" + "Id_CRInca: {0}" + ")", Id_CRInca);
        }

        /// <summary>
        /// These are the column backing fields. Clone and the Ref_CGConto setter write them
        /// directly to skip the property logic, while the constructor assigns columns through the
        /// properties.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _Id_CRInca;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Cd_CRInca;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Cd_CGConto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _Descrizione;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private String _TipoInca;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGConto> _Ref_CGConto;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CRImpI> _Set_CRImpI;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<CRRegiInca> _Set_CRRegiInca;

        /// <summary>
        /// SQL Server generates this identity column, so an insert ignores any value set
        /// beforehand. AutoSync.OnInsert then reads the generated number back into this property
        /// after the insert.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [Column(Storage = "_Id_CRInca", AutoSync = AutoSync.OnInsert, DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public Int32 Id_CRInca
        {
            get
            {
                return _Id_CRInca;
            }
            set
            {
                // Notifications fire only on a real change, so assigning the current value raises
                // nothing.
                if((_Id_CRInca != value))
                {
                    this.SendPropertyChanging("Id_CRInca", _Id_CRInca, value);
                    _Id_CRInca = value;
                    this.SendPropertyChanged("Id_CRInca");
                }
            }
        }

        /// <summary>
        /// Reads and writes both pass through AdjustValue with length 10, matching char(10). The
        /// setter compares the adjusted value with the stored one, so two inputs that adjust to the
        /// same text count as no change.
        /// </summary>
        [ColumnEx(Length = 10, SqlUserTypeId = 175, ChkName = "CK_CRInca_Cd_CRInca", ChkExpr = "([Cd_CRInca]<>'')")]
        [Column(DbType = "char(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public String Cd_CRInca
        {
            get
            {
                return AdjustValue(_Cd_CRInca, false, 10);
            }
            set
            {
                value = AdjustValue(value, false, 10);
                if((_Cd_CRInca != value))
                {
                    this.SendPropertyChanging("Cd_CRInca", _Cd_CRInca, value);
                    _Cd_CRInca = value;
                    this.SendPropertyChanged("Cd_CRInca");
                }
            }
        }

        [ColumnEx(Length = 12, SqlUserTypeId = 175, Description = "Conto Incasso", VEName = "CGConto")]
        [Column(DbType = "char(12) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public String Cd_CGConto
        {
            get
            {
                return AdjustValue(_Cd_CGConto, false, 12);
            }
            set
            {
                value = AdjustValue(value, false, 12);
                if((_Cd_CGConto != value))
                {
                    // Once the CGConto reference is loaded or assigned, the code may change only
                    // through Ref_CGConto. Writing it here could make the key disagree with the
                    // referenced object, so this throws LINQ to SQL's
                    // ForeignKeyReferenceAlreadyHasValueException instead.
                    if(_Ref_CGConto.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CGConto", _Cd_CGConto, value);
                    _Cd_CGConto = value;
                    this.SendPropertyChanged("Cd_CGConto");
                }
            }
        }

        /// <summary>
        /// Keeps both ends of the link in step: the entity leaves the old parent's Set_CRInca,
        /// joins the new parent's set, and copies the new parent's code. The second half of the
        /// condition lets a first assignment of an equal value, including null, through when
        /// nothing has been loaded yet, so the reference becomes marked as assigned.
        /// </summary>
        [AssociationEx(IsNullable = false)]
        [Association(Name = "FK_CRInca_CGConto", Storage = "_Ref_CGConto", OtherKey = "Cd_CGConto", ThisKey = "Cd_CGConto", IsForeignKey = true)]
        [JsonIgnore]
        public CGConto Ref_CGConto
        {
            get
            {
                return _Ref_CGConto.Entity;
            }
            set
            {
                CGConto previousValue = _Ref_CGConto.Entity;
                if(((previousValue != value) || (_Ref_CGConto.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGConto");
                    if((previousValue != null))
                    {
                        // Clearing the reference before Remove means that, if Remove leads back
                        // into this setter, it sees no previous parent and leaves the link alone.
                        _Ref_CGConto.Entity = null;
                        previousValue.Set_CRInca.Remove(this);
                    }
                    _Ref_CGConto.Entity = value;
                    if((value != null))
                    {
                        value.Set_CRInca.Add(this);
                        // Writes the backing field rather than Cd_CGConto, because that setter
                        // would throw now that the reference holds a value.
                        _Cd_CGConto = value.Cd_CGConto;
                    }
                    else
                    {
                        // Clearing the parent leaves the code null, which the Not Null char(12)
                        // column will not accept on save until a new parent or code is set.
                        _Cd_CGConto = default(string);
                    }
                    this.SendPropertyChanged("Ref_CGConto");
                }
            }
        }

        [ColumnEx(Length = 50, SqlUserTypeId = 167, Description = "Descrizione")]
        [Column(DbType = "varchar(50) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public String Descrizione
        {
            get
            {
                return AdjustValue(_Descrizione, false);
            }
            set
            {
                value = AdjustValue(value, false);
                if((_Descrizione != value))
                {
                    this.SendPropertyChanging("Descrizione", _Descrizione, value);
                    _Descrizione = value;
                    this.SendPropertyChanged("Descrizione");
                }
            }
        }

        /// <summary>
        /// Holds a single-letter code whose allowed letters are those listed in ChkExpr.
        /// ValidateCheck_CK_CRInca_TipoInca enforces the rule in C#, and CK_CRInca_TipoInca
        /// enforces it in SQL.
        /// </summary>
        [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"C\"", Description = "Tipo Incasso: C - Contanti, E - Elettronico, T - Ticket  ", ChkName = "CK_CRInca_TipoInca", ChkExpr = "([TipoInca]='A' OR [TipoInca]='R' OR [TipoInca]='Q' OR [TipoInca]='S' OR [TipoInca]='N' OR [TipoInca]='T' OR [TipoInca]='E' OR [TipoInca]='C')")]
        [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public String TipoInca
        {
            get
            {
                return AdjustValue(_TipoInca, false, 1);
            }
            set
            {
                value = AdjustValue(value, false, 1);
                if((_TipoInca != value))
                {
                    this.SendPropertyChanging("TipoInca", _TipoInca, value);
                    _TipoInca = value;
                    this.SendPropertyChanged("TipoInca");
                }
            }
        }

        /// <summary>
        /// This is the row-version column. IsVersion makes LINQ to SQL compare it when updating or
        /// deleting, for optimistic concurrency, and AutoSync.Always refreshes it after each insert
        /// and update. The constructor's zero bytes are replaced by the value read back after the
        /// first insert.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", AutoSync = AutoSync.Always, DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, IsVersion = true, UpdateCheck = UpdateCheck.WhenChanged)]
        public Binary Ts
        {
            get
            {
                return _Ts;
            }
            set
            {
                if((_Ts != value))
                {
                    this.SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }
        /// <summary>
        /// Children are matched on Cd_CRInca, not Id_CRInca. Assign replaces the set's contents,
        /// and each child added or removed passes through attach_CRImpI or detach_CRImpI.
        /// </summary>
        [Association(Name = "FK_CRImpI_CRInca", Storage = "_Set_CRImpI", OtherKey = "Cd_CRInca", ThisKey = "Cd_CRInca")]
        public EntitySet<CRImpI> Set_CRImpI
        {
            get
            {
                return _Set_CRImpI;
            }
            set
            {
                _Set_CRImpI.Assign(value);
            }
        }

        /// <summary>
        /// EntitySet invokes this callback for each child added to Set_CRImpI. It points the
        /// child's Ref_CRInca at this entity so both ends agree.
        /// </summary>
        private void attach_CRImpI(CRImpI entity)
        {
            this.SendPropertyChanging("Ref_CRInca");
            entity.Ref_CRInca = this;
        }

        /// <summary>
        /// EntitySet invokes this callback for each child removed from Set_CRImpI. It clears the
        /// child's back reference.
        /// </summary>
        private void detach_CRImpI(CRImpI entity)
        {
            this.SendPropertyChanging("Ref_CRInca");
            entity.Ref_CRInca = null;
        }
        /// <summary>
        /// Children are matched on Cd_CRInca, and Assign routes each change through
        /// attach_CRRegiInca or detach_CRRegiInca.
        /// </summary>
        [Association(Name = "FK_CRRegiInca_CRInca", Storage = "_Set_CRRegiInca", OtherKey = "Cd_CRInca", ThisKey = "Cd_CRInca")]
        public EntitySet<CRRegiInca> Set_CRRegiInca
        {
            get
            {
                return _Set_CRRegiInca;
            }
            set
            {
                _Set_CRRegiInca.Assign(value);
            }
        }

        /// <summary>
        /// Sets the back reference of each CRRegiInca added to the set.
        /// </summary>
        private void attach_CRRegiInca(CRRegiInca entity)
        {
            this.SendPropertyChanging("Ref_CRInca");
            entity.Ref_CRInca = this;
        }

        /// <summary>
        /// Clears the back reference of each CRRegiInca removed from the set.
        /// </summary>
        private void detach_CRRegiInca(CRRegiInca entity)
        {
            this.SendPropertyChanging("Ref_CRInca");
            entity.Ref_CRInca = null;
        }



        /// <summary>
        /// Runs every check instead of stopping at the first failure, so messages collects the name
        /// of each failing constraint. With a null list the names go into a local list the caller
        /// never sees, and only the boolean reaches the caller. For example, a blank Cd_CRInca adds
        /// "CK_CRInca_Cd_CRInca" and returns false even when TipoInca passes.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();
            bool valid_All = true;

            if(!ValidateCheck_CK_CRInca_Cd_CRInca(messages))
            {
                valid_All = false;
            }
            if(!ValidateCheck_CK_CRInca_TipoInca(messages))
            {
                valid_All = false;
            }
            return valid_All;
        }

        /// <summary>
        /// The attribute records the same rule in three source forms, but only the method body runs
        /// here.
        /// </summary>
        [CheckMethod(Name = "CK_CRInca_Cd_CRInca"
            , Columns = "Cd_CRInca"
            , SourceCS = "Cd_CRInca.TrimEnd() != String.Empty"
            , SourceTS = "sydenor.IsNotFalse(sydenor.NE({0}.Cd_CRInca, \"\"))"
            , SourceSQL = "([Cd_CRInca]<>'')"
        )]
        public bool ValidateCheck_CK_CRInca_Cd_CRInca(List<string> messages)
        {
            // Trailing blanks are trimmed before comparing, so a code made only of spaces becomes
            // empty and fails. This matches the SQL check, where trailing spaces are ignored in <>
            // comparisons.
            if(Cd_CRInca.TrimEnd() != String.Empty)
            {
                return true;
            }

            // The constraint name, not a readable sentence, is what gets added to messages.
            messages.Add("CK_CRInca_Cd_CRInca");
            return false;
        }

        [CheckMethod(Name = "CK_CRInca_TipoInca"
            , Columns = "TipoInca"
            , SourceCS = "sydenor.NnIn(TipoInca, \"A\", \"R\", \"Q\", \"S\", \"N\", \"T\", \"E\", \"C\")"
            , SourceTS = "sydenor.IsNotFalse(({0}.TipoInca === \"A\" || {0}.TipoInca === \"R\" || {0}.TipoInca === \"Q\" || {0}.TipoInca === \"S\" || {0}.TipoInca === \"N\" || {0}.TipoInca === \"T\" || {0}.TipoInca === \"E\" || {0}.TipoInca === \"C\"))"
            , SourceSQL = "([TipoInca]='A' OR [TipoInca]='R' OR [TipoInca]='Q' OR [TipoInca]='S' OR [TipoInca]='N' OR [TipoInca]='T' OR [TipoInca]='E' OR [TipoInca]='C')"
        )]
        public bool ValidateCheck_CK_CRInca_TipoInca(List<string> messages)
        {
            // Passes only when sf.NnIn returns true for TipoInca and the listed letters, which are
            // the same letters the SQL constraint allows.
            if(sf.NnIn(TipoInca, "A", "R", "Q", "S", "N", "T", "E", "C"))
            {
                return true;
            }

            messages.Add("CK_CRInca_TipoInca");
            return false;
        }

        #region ISQLIdentity Members
        /// <summary>
        /// Exposes the key through ISqlIdentity. The setter goes through Id_CRInca, so writing it
        /// raises the same change notifications.
        /// </summary>
        public int SqlIdentityProperty
        {
            get
            {
                return this.Id_CRInca;
            }
            set
            {
                this.Id_CRInca = value;
            }
        }
        #endregion
    }
}
