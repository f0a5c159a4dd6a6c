/*
 * Maps one row of dbo.OperatoreAgente, whose composite primary key pairs an int Id_Operatore with
 * a three-character Cd_Agente, and each key column is also the foreign key behind Ref_Operatore
 * and Ref_Agente. The nested PK holds the key values apart from any entity and turns them into a
 * dynamic-LINQ filter string, an expression tree, a resource id or display text. Every static
 * FindByPK and FindByPK1 overload ends in the private findByPK query and adds an optional string
 * filter, then returns an entity, a projected object or an open data reader. The key setters and
 * reference setters keep each key field in step with its EntityRef: once a reference holds a value
 * its key can only change by assigning the reference. Every change goes through
 * SendPropertyChanging and SendPropertyChanged, and Ts serves LINQ to SQL as the row version.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Diagnostics;
using System.Linq;
using System.Linq.Expressions;
using Newtonsoft.Json;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Data.Linq;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// The Table attribute maps the class for LINQ to SQL, and DbTableAttribute records the
    /// composite key in the order Id_Operatore, Cd_Agente. DebuggerStepThrough makes the debugger
    /// step over all of its members.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DebuggerDisplay("OperatoreAgente [{Id_Operatore},{Cd_Agente}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.OperatoreAgente")]
    [DbTableAttribute(Name = "dbo.OperatoreAgente", PrimaryKeys = "Id_Operatore,Cd_Agente")]
    public class OperatoreAgente : DbmEntity
    {

        /// <summary>
        /// Each read builds a new PK, so changing the fields of the returned object does not alter
        /// this entity's key.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK
        { get { return new PK(this.Id_Operatore, this.Cd_Agente); } }

        [JsonIgnore]
        public PK PK1
        { get { return new PK(this.Id_Operatore, this.Cd_Agente); } }

        /// <summary>
        /// The order is Id_Operatore then Cd_Agente, the same order PK(object[]) reads, so this
        /// array can be passed back to FindByPK(dc, object[]) or PkToWhere.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray
        { get { return new object[] { this.Id_Operatore, this.Cd_Agente }; } }

        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        { get { return new string[] { this.Id_Operatore.ToSqlLiteral(), this.Cd_Agente.ToSqlLiteral() }; } }


        /// <summary>
        /// Carries both key values with public, writable fields and no link to an entity or
        /// context.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public int Id_Operatore;
            public string Cd_Agente;
            public Domain Domain
            {
                get
                {
                    return Domain.ERP;
                }
            }

            private void initialize(int Id_Operatore, string Cd_Agente)
            {
                this.Id_Operatore = Id_Operatore;
                this.Cd_Agente = Cd_Agente;
            }

            public PK(int Id_Operatore, string Cd_Agente)
            {
                initialize(Id_Operatore, Cd_Agente);
            }

            /// <summary>
            /// pk[0] goes through Convert.ToInt32 and pk[1] through Convert.ToString, so {"12",
            /// "A01"} gives Id_Operatore 12 and Cd_Agente "A01". A null pk[0] becomes 0, and an
            /// array with fewer than two items throws IndexOutOfRangeException.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(
                    Convert.ToInt32(pk[0]),
                    Convert.ToString(pk[1]));

            }
            /// <summary>
            /// Decodes the resource id as an int followed by a string and passes the resulting
            /// array to the array constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(int), typeof(string)), dc)
            {
            }

            /// <summary>
            /// Both key tests are joined with &amp;&amp;. A non-blank extraFilter is wrapped in
            /// parentheses so that an || inside it cannot bind to the key tests: an extra filter "A
            /// || B" yields "(key tests) &amp;&amp; (A || B)". A null, empty or whitespace-only
            /// extraFilter returns the key tests alone.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string regularFilter =
                     "Id_Operatore = " + Id_Operatore.ToDLinq()
                    + " && "
                    + "Cd_Agente = " + Cd_Agente.ToDLinq()
                    ;
                if (extraFilter.IsNullOrWhiteSpace())
                    return regularFilter;
                else
                    return "(" + regularFilter + ")"
                        + " && "
                        + "(" + extraFilter + ")";
            }

            /// <summary>
            /// The lambda captures this PK instance. Its fields are read when the expression is
            /// evaluated, not when ToWhere is called, so changing them afterwards changes the
            /// filter.
            /// </summary>
            public Expression<Func<OperatoreAgente, bool>> ToWhere()
            {
                return v => v.Id_Operatore == this.Id_Operatore && v.Cd_Agente == this.Cd_Agente;
            }

            public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(Id_Operatore, Cd_Agente);
            }

            /// <summary>
            /// Id_Operatore 7 and Cd_Agente "A01" give "7-A01".
            /// </summary>
            public override string ToString()
            {
                return Id_Operatore.ToString()
                    + "-" + Cd_Agente.ToString()
                    ;
            }
        }






        #region Construction/Initialization

        /// <summary>
        /// The ChangeTracker is assigned before the Cd_Agente and Ts setters below, which raise
        /// SendPropertyChanging. Cd_Agente starts as three spaces, the width of its char(3) column.
        /// Its foreign-key guard does not fire here because _Ref_Agente has nothing loaded or
        /// assigned yet.
        /// </summary>
        public OperatoreAgente()
        {
            this.ChangeTracker = new ChangeTracker();
            Cd_Agente = "   ";

            Ts = new byte[8];
            _Ref_Agente = default(EntityRef<Agente>);
            _Ref_Operatore = default(EntityRef<Operatore>);
        }

        /// <summary>
        /// Chains to the parameterless constructor for the defaults and then sets the key through
        /// the setters. Neither reference is assigned yet, so neither guard throws.
        /// </summary>
        public OperatoreAgente(int id_Operatore, string cd_Agente)
            : this()
        {
            this.Id_Operatore = id_Operatore;
            this.Cd_Agente = cd_Agente;
        }

        /// <summary>
        /// Rebuilds the key from a resource id and returns its text filter, with extraFilter
        /// combined in the same way as PK.ToDLinqWhere.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            var pk = new PK(resourceId);
            return pk.ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// pks must follow the PKAsObjectArray layout, Id_Operatore first.
        /// </summary>
        public static Expression<Func<OperatoreAgente, bool>> PkToWhere(object[] pks)
        {
            var pk = new PK(pks);
            return pk.ToWhere();
        }

        /// <summary>
        /// This is the base query for every FindByPK and FindByPK1 overload. It tests both columns
        /// of the composite primary key, so it matches at most one row.
        /// </summary>
        private static IQueryable<OperatoreAgente> findByPK(DC dc,
                                int Id_Operatore, string Cd_Agente)
        {
            return dc.OperatoreAgente.Where(e =>
                   e.Id_Operatore == Id_Operatore && e.Cd_Agente == Cd_Agente
);
        }

        /// <summary>
        /// A non-null extraWhere is applied as a dynamic-LINQ string filter on top of the key
        /// match. FirstOrDefault returns null when the key is absent or when the extra filter
        /// excludes the row.
        /// </summary>
        public static OperatoreAgente FindByPK(DC dc,
                                int Id_Operatore, string Cd_Agente,
                                string extraWhere = null)
        {
            var query = findByPK(dc,
                               Id_Operatore, Cd_Agente
);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }
        public static OperatoreAgente FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc,
                               pk.Id_Operatore, pk.Cd_Agente, extraWhere: extraWhere
);
        }
        public static OperatoreAgente FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere: extraWhere);
        }

        /// <summary>
        /// extraWhere is applied before the projection, so the filter is evaluated against the
        /// entity. It may name any of its members, projected or not. The result list
        /// is materialized and then the first item is taken, which gives null when nothing matches.
        /// </summary>
        public static object FindByPK(DC dc, string projection,
                         int Id_Operatore, string Cd_Agente,
                         string extraWhere = null)
        {
            // The query is held as a non-generic IQueryable so that the string Select can change
            // the element type. A projection of "Id_Operatore, Cd_Agente" becomes
            // "new(Id_Operatore, Cd_Agente)". A null projection leaves the entity itself as the
            // result.
            IQueryable query = findByPK(dc,
                                    Id_Operatore, Cd_Agente
);
            if (extraWhere != null)
                query = query.Where(extraWhere);
            if (projection != null)
                query = query.Select("new(" + projection + ")");

            return query.ToList<object>().FirstOrDefault();
        }
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection,
                               pk.Id_Operatore, pk.Cd_Agente, extraWhere
);
        }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Applies the same filter and projection steps as the object-returning FindByPK, but
        /// instead of materializing a list it turns the query into a command, executes it and
        /// returns the open SqlDataReader. Closing the reader is left to the caller.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection,
                                int Id_Operatore, string Cd_Agente,
                                string extraWhere = null)
        {
            IQueryable query = findByPK(dc,
                                    Id_Operatore, Cd_Agente
                                    );
            if (extraWhere != null)
                query = query.Where(extraWhere);
            if (projection != null)
                query = query.Select("new(" + projection + ")");

            return dc.GetSqlCommand(query).ExecReader();
        }
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection,
                               pk.Id_Operatore, pk.Cd_Agente, extraWhere
            );
        }
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        #endregion Construction/Initialization

        #region Db Fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_Agente;
        /// <summary>
        /// No Storage is named here, so LINQ to SQL reads and writes through this property, and
        /// loaded values also pass through AdjustValue with length 3. The setter compares the
        /// adjusted value, so an equal value raises no notification. Once _Ref_Agente has a loaded
        /// or assigned value, a different key throws ForeignKeyReferenceAlreadyHasValueException.
        /// To change the key in that state, assign Ref_Agente instead.
        /// </summary>
        [ColumnEx(Length = 3, VEName = "Agente", SqlUserTypeId = 175)]
        [Column(DbType = "char(3) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Cd_Agente
        {
            get
            {
                return AdjustValue(this._Cd_Agente, false, 3);
            }
            set
            {
                value = AdjustValue(value, false, 3);
                if (this._Cd_Agente != value)
                {
                    if (this._Ref_Agente.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_Agente", this._Cd_Agente, value);
                    this._Cd_Agente = value;
                    this.SendPropertyChanged("Cd_Agente");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_Operatore;
        /// <summary>
        /// Storage points LINQ to SQL at _Id_Operatore, so loading bypasses this setter. Only a
        /// changed value is recorded, and changing it while Ref_Operatore holds a value throws
        /// ForeignKeyReferenceAlreadyHasValueException.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, VEName = "Operatore", SqlUserTypeId = 56)]
        [Column(Storage = "_Id_Operatore", DbType = "int Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public int Id_Operatore
        {
            get
            {
                return this._Id_Operatore;
            }
            set
            {
                if (this._Id_Operatore != value)
                {
                    if (this._Ref_Operatore.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_Operatore", this._Id_Operatore, value);
                    this._Id_Operatore = value;
                    this.SendPropertyChanged("Id_Operatore");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;
        /// <summary>
        /// IsVersion and IsDbGenerated make LINQ to SQL use this timestamp for the optimistic
        /// concurrency check on update and delete, which is why the other columns use
        /// UpdateCheck.Never. AutoSync.OnUpdate reloads it after each update.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = "_Ts", DbType = "timestamp Not Null", IsDbGenerated = true, CanBeNull = false, UpdateCheck = UpdateCheck.Never, IsVersion = true, AutoSync = AutoSync.OnUpdate)]
        public Binary Ts
        {
            get
            {
                return this._Ts;
            }
            set
            {
                if (this._Ts != value)
                {
                    this.SendPropertyChanging("Ts", this._Ts, value);
                    this._Ts = value;
                    this.SendPropertyChanged("Ts");
                }
            }
        }


        #endregion Db Fields

        #region Db References
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Agente> _Ref_Agente;
        /// <summary>
        /// With DeleteOnNull set, LINQ to SQL deletes this row on submit when the reference is set
        /// to null. The cascade rule describes the database constraint.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = false)]
        [Association(Name = "FK_OperatoreAgente_Agente", Storage = "_Ref_Agente", ThisKey = "Cd_Agente", OtherKey = "Cd_Agente", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        public Agente Ref_Agente
        {
            get
            {
                return this._Ref_Agente.Entity;
            }
            // The body runs when the value differs, or when nothing has been loaded or assigned
            // yet, so assigning null to an unloaded reference still clears the key. The previous
            // Agente's Set_OperatoreAgente loses this row and the new one gains it. _Cd_Agente is
            // written directly because the reference now holds a value and the Cd_Agente setter
            // would throw. For example, an Agente whose Cd_Agente is "A01" sets this row's key to
            // "A01".
            set
            {
                Agente previousValue = this._Ref_Agente.Entity;
                if (((previousValue != value) || (this._Ref_Agente.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_Agente");
                    if ((previousValue != null))
                    {
                        this._Ref_Agente.Entity = null;
                        previousValue.Set_OperatoreAgente.Remove(this);
                    }
                    this._Ref_Agente.Entity = value;
                    if ((value != null))
                    {
                        value.Set_OperatoreAgente.Add(this);
                        this._Cd_Agente = value.Cd_Agente;
                    }
                    else
                    {
                        this._Cd_Agente = default(string);
                    }
                    this.SendPropertyChanged("Ref_Agente");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Operatore> _Ref_Operatore;
        [JsonIgnore]
        [AssociationEx(IsNullable = false)]
        [Association(Name = "FK_OperatoreAgente_Operatore", Storage = "_Ref_Operatore", ThisKey = "Id_Operatore", OtherKey = "Id_Operatore", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        public Operatore Ref_Operatore
        {
            get
            {
                return this._Ref_Operatore.Entity;
            }
            // Works like the Ref_Agente setter: it moves this row between the two Operatore rows'
            // Set_OperatoreAgente collections and copies Id_Operatore into the backing field, or 0
            // when the reference is set to null.
            set
            {
                Operatore previousValue = this._Ref_Operatore.Entity;
                if (((previousValue != value) || (this._Ref_Operatore.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_Operatore");
                    if ((previousValue != null))
                    {
                        this._Ref_Operatore.Entity = null;
                        previousValue.Set_OperatoreAgente.Remove(this);
                    }
                    this._Ref_Operatore.Entity = value;
                    if ((value != null))
                    {
                        value.Set_OperatoreAgente.Add(this);
                        this._Id_Operatore = value.Id_Operatore;
                    }
                    else
                    {
                        this._Id_Operatore = default(int);
                    }
                    this.SendPropertyChanged("Ref_Operatore");
                }
            }
        }


        #endregion Db References
        /// <summary>
        /// Refuses a context that has deferred loading enabled before delegating to the base
        /// attach.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
        }

        /// <summary>
        /// The clone comes from the parameterless constructor, so it gets its own ChangeTracker and
        /// no loaded or assigned references. Only the three column fields are set, directly on the
        /// backing fields, so no notifications or foreign-key guards run. With a dictionary, each
        /// column is looked up by name through GetValueOrDefault with the current value as the
        /// fallback, and Cd_Agente goes through AdjustValue with length 3, as in its setter.
        /// </summary>
        public OperatoreAgente Clone(Dictionary<string, object> changes = null)
        {
            var clone = new OperatoreAgente();
            if (changes == null)
            {
                clone._Cd_Agente = this._Cd_Agente;
                clone._Id_Operatore = this._Id_Operatore;
                clone._Ts = this._Ts;
            }
            else
            {
                clone._Cd_Agente = AdjustValue(changes.GetValueOrDefault("Cd_Agente", _Cd_Agente), false, 3);
                clone._Id_Operatore = changes.GetValueOrDefault("Id_Operatore", this._Id_Operatore);
                clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            return clone;
        }
        /// <summary>
        /// Entry point from the base type, typed as object.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return this.Clone(changes);
        }

        public OperatoreAgente GetOriginalEntity()
        {
            return base.GetOriginalEntity<OperatoreAgente>();
        }
        /// <summary>
        /// These wrappers fix the entity type, so a caller passes a member selector such as x =&gt;
        /// x.Cd_Agente.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<OperatoreAgente, T>> lamdba)
        {
            return base.GetMemberOriginalValue<OperatoreAgente, T>(lamdba);
        }
        public bool IsMemberModified<T>(Expression<Func<OperatoreAgente, T>> lamdba)
        {
            return base.IsMemberModified<OperatoreAgente, T>(lamdba);
        }


        public override string ToString()
        {
            return String.Format(@"OperatoreAgente(Id_Operatore: {0},Cd_Agente: {1})", Id_Operatore, Cd_Agente);
        }

        #region Constraints
        /// <summary>
        /// No check constraints are defined, so validation returns true and adds nothing to
        /// messages.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            return true;
        }

        #endregion Constraints

    }

} // ** namespace Tornenix.ERP.DBM
