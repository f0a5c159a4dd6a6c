/*
 * Maps one row of the dbo.OperatoreGPArea link table, keyed by the pair Id_Operatore and
 * Id_GPArea, each of which is also a foreign key to a parent entity. The nested PK class turns
 * that pair into a dynamic-LINQ where string, a typed predicate, a resource id and dash-joined
 * text. The static FindByPK overloads all funnel into one private key query, optionally narrowed
 * by a dynamic where and shaped by a dynamic projection. Key columns and the two Ref_ associations
 * keep each other consistent: assigning a parent copies its key, and a loaded parent blocks direct
 * key edits.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Data;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Linq;
using System.Linq.Expressions;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using Data = System.Data.Linq;

namespace Tornenix.ERP.DBM {
    /// <summary>
    /// LINQ-to-SQL model for table: OperatoreGPArea
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.OperatoreGPArea")]
    [DbTable(Name = "dbo.OperatoreGPArea", PrimaryKeys = "Id_Operatore,Id_GPArea")]
    [Serializable()]
    [DebuggerStepThrough]
    [DebuggerDisplay("OperatoreGPArea [{Id_Operatore},{Id_GPArea}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    public class OperatoreGPArea : DbmEntity {
        /// <summary>
        /// Holds the key values in key order, Id_Operatore then Id_GPArea; every constructor goes
        /// through initialize, so the object[] and ResourceId forms must supply values in that same
        /// order.
        /// </summary>
        public class PK : IPK, IResourceId {
            public int Id_Operatore;
            public int Id_GPArea;

            /// <summary>
            /// Every key of this entity reports the ERP domain, whatever its values.
            /// </summary>
            public Domain Domain => Domain.ERP;

            private void initialize(int Id_Operatore, int Id_GPArea)
            {
            this.Id_Operatore = Id_Operatore;
            this.Id_GPArea = Id_GPArea;
            }

            public PK(int Id_Operatore, int Id_GPArea) {
                initialize(Id_Operatore, Id_GPArea);
            }

            /// <summary>
            /// Each element goes through Convert.ToInt32, so boxed numbers and numeric strings are
            /// accepted and a null element becomes 0; an array with fewer than two elements throws
            /// IndexOutOfRangeException, and an unconvertible value throws from Convert.
            /// </summary>
            public PK(object[] pk, DC dc = null) {
                initialize(Convert.ToInt32(pk[0]), Convert.ToInt32(pk[1]));
            }

            /// <summary>
            /// Decodes the resource id with the types int, int in key order, casts the result to
            /// object[] and hands it to the array constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(int), typeof(int)), dc) { }

            /// <summary>
            /// Produce la clausola where: Id_Operatore = {Id_Operatore} && Id_GPArea = {Id_GPArea}
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null) {
                // ToDLinq turns each int into a literal that the dynamic-LINQ parser reads back.
                var wherePK = $"Id_Operatore = {Id_Operatore.ToDLinq()} && Id_GPArea = {Id_GPArea.ToDLinq()}";
                // A null, empty or whitespace filter yields the key clause alone; otherwise both
                // sides are parenthesized, so a filter such as "A || B" gives (key clause) && (A
                // || B) and cannot widen the match beyond this key.
                return (extraFilter.IsNullOrWhiteSpace()) ? wherePK : "({0}) && ({1})".Merge(wherePK, extraFilter);
            }
            public Expression<Func<OperatoreGPArea, bool>> ToWhere() {
                // The lambda captures this PK instance, so the field values it compares are the
                // ones current when the expression is evaluated, not when ToWhere was called.
                return (e => e.Id_Operatore == Id_Operatore && e.Id_GPArea == Id_GPArea);
            }
            public string ToResourceId(bool skipTenant = false) {
                return ResourceId.Encode(Id_Operatore, Id_GPArea);
            }
            public override string ToString()
            {
                // Operator 5 with area 12 gives "5-12".
                return
                    Id_Operatore + "-" +
                    Id_GPArea + "";
            }
        }
        /// <summary>
        /// Each read builds a new PK from the current column values, so a PK held by a caller does
        /// not follow later key changes; the same holds for PK1 below.
        /// </summary>
        [JsonIgnore()]
        public override IPK IPK => new PK(Id_Operatore, Id_GPArea);
        [JsonIgnore()]
        public PK PK1 => new PK(Id_Operatore, Id_GPArea);
        /// <summary>
        /// Same order the object[] PK constructor reads, so this array can be passed back to
        /// PkToWhere or FindByPK.
        /// </summary>
        [JsonIgnore()]
        public override object[] PKAsObjectArray => new object[] {
            Id_Operatore, Id_GPArea
        };
        /// <summary>
        /// Values rendered by ToSqlLiteral for composing raw SQL text, in the same key order.
        /// </summary>
        [JsonIgnore()]
        public override string[] PKAsSqlLiteralArray => new string[] {
            Id_Operatore.ToSqlLiteral(), Id_GPArea.ToSqlLiteral()
        };
        /// <summary>
        /// Decodes the resource id into a PK and builds its where string, adding extraFilter with
        /// the parenthesized &amp;&amp; rule of PK.ToDLinqWhere.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }
        public static Expression<Func<OperatoreGPArea, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }
        #region FindByPK

            /// <summary>
            /// Shared base of every FindByPK and FindByPK1 overload: a typed filter on both key
            /// columns, not yet executed.
            /// </summary>
            private static IQueryable<OperatoreGPArea> findByPK(DC dc, int Id_Operatore, int Id_GPArea)
            {
                return dc.OperatoreGPArea.Where(e => e.Id_Operatore == Id_Operatore && e.Id_GPArea == Id_GPArea );
            }

            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static OperatoreGPArea FindByPK(DC dc, int Id_Operatore, int Id_GPArea, string extraWhere = null) {
                var query = findByPK(dc, Id_Operatore, Id_GPArea);
                // extraWhere is a dynamic-LINQ string parsed against OperatoreGPArea members; only
                // null skips it, so an empty string is still passed to Where.
                if (extraWhere != null) query = query.Where(extraWhere);
                // The two columns form the primary key, so at most one row matches; the result is
                // null when none does or when extraWhere excludes it.
                return query.FirstOrDefault();
            }
            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static OperatoreGPArea FindByPK(DC dc, PK pk, string extraWhere = null) {
                return FindByPK(dc, pk.Id_Operatore, pk.Id_GPArea, extraWhere);
            }

            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static OperatoreGPArea FindByPK(DC dc, object[] pks, string extraWhere = null) {
                // The array goes through the PK constructor, so its ordering and Convert rules
                // apply here too.
                return FindByPK(dc, new PK(pks, dc), extraWhere);
            }

            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static Object FindByPK(DC dc, string projection, int Id_Operatore, int Id_GPArea, string extraWhere = null) {
                // Held as non-generic IQueryable because the dynamic Select below replaces the
                // element type with a class built at runtime.
                IQueryable query = findByPK(dc, Id_Operatore, Id_GPArea);
                if (extraWhere != null) query = query.Where(extraWhere);
                // extraWhere is applied before the projection, so the filter can use any entity
                // column, projected or not.
                if (projection != null) query = query.Select("new(" + projection + ")");
                // ToList<object> runs the query and boxes each row; with the key filter the list
                // holds at most one element, so FirstOrDefault returns it or null.
                return query.ToList<object>().FirstOrDefault();
            }
            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static Object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) {
                return FindByPK(dc, projection, pk.Id_Operatore, pk.Id_GPArea, extraWhere);
            }
            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static Object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) {
                return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
            }

            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static SqlDataReader FindByPK1(DC dc, string projection, int Id_Operatore, int Id_GPArea, string extraWhere = null) {
                IQueryable query = findByPK(dc, Id_Operatore, Id_GPArea);
                if (extraWhere != null) query = query.Where(extraWhere);
                if (projection != null) query = query.Select("new(" + projection + ")");
                // The same query is turned into a SqlCommand rather than materialized, so the
                // caller gets raw columns instead of entities.
                var command = dc.GetSqlCommand(query);
                // The SqlDataReader is handed to the caller, who must dispose it, since nothing
                // here does.
                return command.ExecReader();
            }
            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) {
                return FindByPK1(dc, projection, pk.Id_Operatore, pk.Id_GPArea, extraWhere);
            }
            /// <summary>
            /// Ricerca tramite primary key
            /// </summary>
            public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) {
                // Converts the array through PK before delegating, like the other object[]
                // overloads.
                return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
            }

        #endregion

        /// <summary>
        /// Backing fields are written directly by the Ref_ setters and by Clone, which bypasses
        /// both the property guards and the change notifications.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_GPArea;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Id_Operatore;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;

        #region Columns

            /// <summary>
            /// An unchanged value does nothing. Otherwise the setter refuses while Ref_GPArea is
            /// loaded or assigned, because the key would then disagree with the referenced GPArea;
            /// change the reference instead. The changing notification, carrying old and new value,
            /// precedes the write and the changed one follows it.
            /// </summary>
            [Column(Storage = "_Id_GPArea", DbType = "int Not Null", CanBeNull = false, IsPrimaryKey = true)]
            [ColumnEx(Precision = 10, Length = 4, SqlUserTypeId = 56, VEName = "GPArea")]
            public int Id_GPArea {
                get { return this._Id_GPArea; }
                set {
                    if (this._Id_GPArea != value) {
                        if (_Ref_GPArea.HasLoadedOrAssignedValue) {
                            throw new ForeignKeyReferenceAlreadyHasValueException();
                        }
                        SendPropertyChanging("Id_GPArea", this._Id_GPArea, value);
                        this._Id_GPArea = value;
                        SendPropertyChanged("Id_GPArea");
                    }
                }
            }
              
            /// <summary>
            /// Same guard and notification order as Id_GPArea, tied to Ref_Operatore.
            /// </summary>
            [Column(Storage = "_Id_Operatore", DbType = "int Not Null", CanBeNull = false, IsPrimaryKey = true)]
            [ColumnEx(Precision = 10, Length = 4, SqlUserTypeId = 56, VEName = "Operatore")]
            public int Id_Operatore {
                get { return this._Id_Operatore; }
                set {
                    if (this._Id_Operatore != value) {
                        if (_Ref_Operatore.HasLoadedOrAssignedValue) {
                            throw new ForeignKeyReferenceAlreadyHasValueException();
                        }
                        SendPropertyChanging("Id_Operatore", this._Id_Operatore, value);
                        this._Id_Operatore = value;
                        SendPropertyChanged("Id_Operatore");
                    }
                }
            }
              
            /// <summary>
            /// Row version used for optimistic concurrency: generated by the database, so it is not
            /// written on insert, and with AutoSync.Always read back after each insert and update.
            /// </summary>
            [Column(Storage = "_Ts", DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, IsVersion = true, AutoSync = AutoSync.Always, UpdateCheck = UpdateCheck.WhenChanged)]
            [ColumnEx(Length = 8, SqlUserTypeId = 189)]
            public Binary Ts {
                get { return this._Ts; }
                set {
                    if (this._Ts != value) {
                        SendPropertyChanging("Ts", this._Ts, value);
                        this._Ts = value;
                        SendPropertyChanged("Ts");
                    }
                }
            }
            

        #endregion


        #region Child and Parent (Associations)

            /// <summary>
            /// A default EntityRef holds no entity and reports no loaded or assigned value, which
            /// is what lets the key setters run.
            /// </summary>
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<GPArea> _Ref_GPArea;

            /// <summary>
            /// With DeleteOnNull, setting this reference to null makes LINQ to SQL delete the row
            /// on submit instead of saving a zero key.
            /// </summary>
            [JsonIgnore()]
            [Association(Name="FK_OperatoreGPArea_GPArea"
            , Storage="_Ref_GPArea"
            , IsForeignKey=true
            , ThisKey="Id_GPArea"
            , OtherKey="Id_GPArea"
            , DeleteOnNull = true
            , DeleteRule = "CASCADE"
            )]
            [AssociationEx(IsNullable = false)]
            public GPArea Ref_GPArea {
                get {
                    return this._Ref_GPArea.Entity;
                }
                set {
                    GPArea previousValue = this._Ref_GPArea.Entity;
                    // Runs when the parent changes, or when the reference was never loaded or
                    // assigned, so a first assignment always takes effect even if it equals the
                    // current null.
                    if (previousValue != value || this._Ref_GPArea.HasLoadedOrAssignedValue == false) {
                        SendPropertyChanging("Ref_GPArea");
                        if(previousValue != null) {
                            this._Ref_GPArea.Entity = null;
                            // Keeps the old parent's Set_OperatoreGPArea in step, so the row is
                            // listed under one GPArea only.
                            previousValue.Set_OperatoreGPArea.Remove(this);
                        }
                        this._Ref_GPArea.Entity = value;
                        if (value != null) {
                            value.Set_OperatoreGPArea.Add(this);
                            // Writes the backing field because the Id_GPArea setter would now
                            // throw; no separate Id_GPArea notification is raised, only
                            // Ref_GPArea.
                            _Id_GPArea = value.Id_GPArea;
                        }
                        else {
                            // Clearing the parent resets the key to 0.
                            _Id_GPArea = default(int);
                        }
                        SendPropertyChanged("Ref_GPArea");
                   }
                }
            }
              
            [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<Operatore> _Ref_Operatore;

            /// <summary>
            /// Mirrors Ref_GPArea: same DeleteOnNull behavior, bookkeeping on
            /// Operatore.Set_OperatoreGPArea, and a direct copy of Id_Operatore into its backing
            /// field.
            /// </summary>
            [JsonIgnore()]
            [Association(Name="FK_OperatoreGPArea_Operatore"
            , Storage="_Ref_Operatore"
            , IsForeignKey=true
            , ThisKey="Id_Operatore"
            , OtherKey="Id_Operatore"
            , DeleteOnNull = true
            , DeleteRule = "CASCADE"
            )]
            [AssociationEx(IsNullable = false)]
            public Operatore Ref_Operatore {
                get {
                    return this._Ref_Operatore.Entity;
                }
                set {
                    Operatore previousValue = this._Ref_Operatore.Entity;
                    if (previousValue != value || this._Ref_Operatore.HasLoadedOrAssignedValue == false) {
                        SendPropertyChanging("Ref_Operatore");
                        if(previousValue != null) {
                            this._Ref_Operatore.Entity = null;
                            previousValue.Set_OperatoreGPArea.Remove(this);
                        }
                        this._Ref_Operatore.Entity = value;
                        if (value != null) {
                            value.Set_OperatoreGPArea.Add(this);
                            _Id_Operatore = value.Id_Operatore;
                        }
                        else {
                            _Id_Operatore = default(int);
                        }
                        SendPropertyChanged("Ref_Operatore");
                   }
                }
            }
              
        #endregion

        /// <summary>
        /// Attach the object to the datacontext. The object is inserted when the datacontext is submitted.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true) {
            // Saving needs a context with deferred loading off; otherwise this throws before
            // anything is attached.
            if (dc.DeferredLoadingEnabled) {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }

            base.AttachToContext(dc);
        }

        public OperatoreGPArea() {
            // The tracker is created before any property is set; Ts then gets a non-null
            // eight-byte value matching the column length.
            ChangeTracker = new ChangeTracker();
        
            Ts = new Binary(new byte[8]);
            // Empty references report no loaded value, so the key setters in the two-argument
            // constructor do not throw.
            _Ref_GPArea = default(EntityRef<GPArea>);
            _Ref_Operatore = default(EntityRef<Operatore>);
        }
        public OperatoreGPArea(int id_Operatore,int id_GPArea) : this() {
            // Keys are set through the properties, so change notifications are raised.
            this.Id_Operatore = id_Operatore;
            this.Id_GPArea = id_GPArea;
        }


        /// <summary>
        /// Copies backing fields only: no notifications, associations stay empty, and the copy gets
        /// its own ChangeTracker from the constructor. With changes, each column takes the entry
        /// named after it, falling back to this entity's value; e.g. {"Id_GPArea": 9} keeps
        /// Id_Operatore and Ts and sets Id_GPArea to 9.
        /// </summary>
        public OperatoreGPArea Clone(Dictionary<string, object> changes = null) {
            OperatoreGPArea model = new OperatoreGPArea();
            if (changes == null) {
                model._Id_GPArea = this._Id_GPArea;
                model._Id_Operatore = this._Id_Operatore;
                model._Ts = this._Ts;
            }
            else {
                model._Id_GPArea = changes.GetValueOrDefault("Id_GPArea", this._Id_GPArea);
                model._Id_Operatore = changes.GetValueOrDefault("Id_Operatore", this._Id_Operatore);
                model._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            return model;
        }

        /// <summary>
        /// Untyped entry for base-class callers; returns the typed Clone with the same changes.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) {
            return this.Clone(changes);
        }

        /// <summary>
        /// Typed wrappers over the base helpers, fixing the entity type to OperatoreGPArea.
        /// </summary>
        public OperatoreGPArea GetOriginalEntity() {
            return base.GetOriginalEntity<OperatoreGPArea>();
        }

        public T GetMemberOriginalValue<T>(Expression<Func<OperatoreGPArea, T>> lamdba) {
            return base.GetMemberOriginalValue<OperatoreGPArea, T>(lamdba);
        }

        public bool IsMemberModified<T>(Expression<Func<OperatoreGPArea, T>> lamdba) {
            return base.IsMemberModified<OperatoreGPArea, T>(lamdba);
        }

        public override string ToString() {
            // Operator 5 with area 12 gives "OperatoreGPArea(Id_Operatore: 5,Id_GPArea: 12)".
            return string.Format("OperatoreGPArea(Id_Operatore: {0},Id_GPArea: {1})", Id_Operatore, Id_GPArea);
        }

        /// <summary>
        /// No column checks are defined: the result is true and messages is left untouched.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null) {
            bool valid = true;

            return valid;
        }
    }
}
