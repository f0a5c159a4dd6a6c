/*
 * Maps one row of dbo.OperatoreCF, keyed by an int Id_Operatore and a seven-character Cd_CF, the
 * two columns that also back Ref_Operatore and Ref_CF. The nested PK stores the key values and
 * renders them as a string filter, an expression tree, a resource id or text. The static lookups
 * all begin from the private findByPK query, add an optional dynamic-LINQ filter and projection,
 * and return an entity, an object or a SqlDataReader. The key setters refuse to change a key whose
 * reference is already loaded or assigned, while the reference setters write the key fields
 * themselves and update the back-collections on both sides. Ts is the row version LINQ to SQL
 * checks on update and delete.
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
    /// The mapping names dbo.OperatoreCF, and the DbTableAttribute lists the key columns in the
    /// order Id_Operatore, Cd_CF. The debugger steps over every member because of
    /// DebuggerStepThrough.
    /// </summary>
    [Serializable]
    [DebuggerStepThrough]
    [DebuggerDisplay("OperatoreCF [{Id_Operatore},{Cd_CF}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.OperatoreCF")]
    [DbTableAttribute(Name = "dbo.OperatoreCF", PrimaryKeys = "Id_Operatore,Cd_CF")]
    public class OperatoreCF : DbmEntity
    {

        /// <summary>
        /// IPK and PK1 return a separate PK on every access, so edits to the returned PK leave this
        /// entity unchanged.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK
        { get { return new PK(this.Id_Operatore, this.Cd_CF); } }

        [JsonIgnore]
        public PK PK1
        { get { return new PK(this.Id_Operatore, this.Cd_CF); } }

        /// <summary>
        /// The element order matches what PK(object[]) expects, so this array feeds FindByPK(dc,
        /// object[]), FindByPK1a and PkToWhere directly.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray
        { get { return new object[] { this.Id_Operatore, this.Cd_CF }; } }

        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        { get { return new string[] { this.Id_Operatore.ToSqlLiteral(), this.Cd_CF.ToSqlLiteral() }; } }


        /// <summary>
        /// A detached key with public mutable fields, usable without an entity or a context.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            public int Id_Operatore;
            public string Cd_CF;
            public Domain Domain
            {
                get
                {
                    return Domain.ERP;
                }
            }

            private void initialize(int Id_Operatore, string Cd_CF)
            {
                this.Id_Operatore = Id_Operatore;
                this.Cd_CF = Cd_CF;
            }

            public PK(int Id_Operatore, string Cd_CF)
            {
                initialize(Id_Operatore, Cd_CF);
            }

            /// <summary>
            /// {"3", "C000001"} yields Id_Operatore 3 and Cd_CF "C000001" after Convert.ToInt32 and
            /// Convert.ToString. A null first item converts to 0, a null second item to an empty
            /// string, and fewer than two items throw IndexOutOfRangeException.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                initialize(
                    Convert.ToInt32(pk[0]),
                    Convert.ToString(pk[1]));

            }
            /// <summary>
            /// The resource id is decoded as int then string, and the resulting array goes to the
            /// constructor above.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this((object[])resourceId.DecodeKey(typeof(int), typeof(string)), dc)
            {
            }

            /// <summary>
            /// The parentheses added around both parts keep operator precedence intact: with
            /// extraFilter "X || Y" the text is "(key tests) &amp;&amp; (X || Y)". When extraFilter
            /// is null or blank, only the key tests are returned, without parentheses.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string regularFilter =
                     "Id_Operatore = " + Id_Operatore.ToDLinq()
                    + " && "
                    + "Cd_CF = " + Cd_CF.ToDLinq()
                    ;
                if (extraFilter.IsNullOrWhiteSpace())
                    return regularFilter;
                else
                    return "(" + regularFilter + ")"
                        + " && "
                        + "(" + extraFilter + ")";
            }

            /// <summary>
            /// The expression refers to this PK object rather than copies of its fields, so later
            /// changes to Id_Operatore or Cd_CF are seen whenever the expression is evaluated.
            /// </summary>
            public Expression<Func<OperatoreCF, bool>> ToWhere()
            {
                return v => v.Id_Operatore == this.Id_Operatore && v.Cd_CF == this.Cd_CF;
            }

            public string ToResourceId(bool skipTenant = false)
            {
                return ResourceId.Encode(Id_Operatore, Cd_CF);
            }

            /// <summary>
            /// For Id_Operatore 3 and Cd_CF "C000001" this gives "3-C000001".
            /// </summary>
            public override string ToString()
            {
                return Id_Operatore.ToString()
                    + "-" + Cd_CF.ToString()
                    ;
            }
        }






        #region Construction/Initialization

        /// <summary>
        /// The tracker is in place before the Cd_CF and Ts setters call SendPropertyChanging. Cd_CF
        /// starts as seven spaces, matching its char(7) column. _Ref_CF has not been loaded or
        /// assigned, so the Cd_CF setter's guard passes.
        /// </summary>
        public OperatoreCF()
        {
            this.ChangeTracker = new ChangeTracker();
            Cd_CF = "       ";

            Ts = new byte[8];
            _Ref_CF = default(EntityRef<CF>);
            _Ref_Operatore = default(EntityRef<Operatore>);
        }

        /// <summary>
        /// Defaults come from the parameterless constructor first, and then both key values go
        /// through their setters without tripping a guard, since no reference is set.
        /// </summary>
        public OperatoreCF(int id_Operatore, string cd_CF)
            : this()
        {
            this.Id_Operatore = id_Operatore;
            this.Cd_CF = cd_CF;
        }

        /// <summary>
        /// Builds the PK from a resource id and returns PK.ToDLinqWhere, including any extraFilter.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            var pk = new PK(resourceId);
            return pk.ToDLinqWhere(extraFilter);
        }

        public static Expression<Func<OperatoreCF, bool>> PkToWhere(object[] pks)
        {
            var pk = new PK(pks);
            return pk.ToWhere();
        }

        /// <summary>
        /// Shared starting query for all lookups below. The full composite key is tested, so at
        /// most one row can match.
        /// </summary>
        private static IQueryable<OperatoreCF> findByPK(DC dc,
                                int Id_Operatore, string Cd_CF)
        {
            return dc.OperatoreCF.Where(e =>
                   e.Id_Operatore == Id_Operatore && e.Cd_CF == Cd_CF
);
        }

        /// <summary>
        /// extraWhere is added only when it is not null. The result is null both when no row has
        /// the key and when the row fails extraWhere.
        /// </summary>
        public static OperatoreCF FindByPK(DC dc,
                                int Id_Operatore, string Cd_CF,
                                string extraWhere = null)
        {
            var query = findByPK(dc,
                               Id_Operatore, Cd_CF
);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query.FirstOrDefault();
        }
        public static OperatoreCF FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc,
                               pk.Id_Operatore, pk.Cd_CF, extraWhere: extraWhere
);
        }
        /// <summary>
        /// Array keys in PKAsObjectArray order are converted by PK(object[]).
        /// </summary>
        public static OperatoreCF FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere: extraWhere);
        }

        /// <summary>
        /// extraWhere is applied before the projection, so it can refer to any member of the entity.
        /// Returns null when there is no match.
        /// </summary>
        public static object FindByPK(DC dc, string projection,
                         int Id_Operatore, string Cd_CF,
                         string extraWhere = null)
        {
            // The string Select changes the element type, which is why the query is held as a
            // non-generic IQueryable. For example, projection "Cd_CF" becomes "new(Cd_CF)".
            // Without a projection the entity itself is returned.
            IQueryable query = findByPK(dc,
                                    Id_Operatore, Cd_CF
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
                               pk.Id_Operatore, pk.Cd_CF, extraWhere
);
        }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same query as the object-returning overload, but the command produced from it
        /// is executed and its SqlDataReader is handed back open, so the caller must close it.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection,
                                int Id_Operatore, string Cd_CF,
                                string extraWhere = null)
        {
            IQueryable query = findByPK(dc,
                                    Id_Operatore, Cd_CF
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
                               pk.Id_Operatore, pk.Cd_CF, extraWhere
            );
        }
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }
        #endregion Construction/Initialization

        #region Db Fields

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_CF;
        /// <summary>
        /// LINQ to SQL uses this property itself, since no Storage is given, so values read from
        /// the database also pass through AdjustValue with length 7. Only an adjusted value that
        /// differs is stored and reported. When Ref_CF already has a loaded or assigned value, a
        /// different key throws ForeignKeyReferenceAlreadyHasValueException, so the key must then
        /// change through Ref_CF.
        /// </summary>
        [ColumnEx(Length = 7, VEName = "CF", SqlUserTypeId = 175)]
        [Column(DbType = "char(7) Not Null", IsPrimaryKey = true, CanBeNull = false, UpdateCheck = UpdateCheck.Never)]
        public string Cd_CF
        {
            get
            {
                return AdjustValue(this._Cd_CF, false, 7);
            }
            set
            {
                value = AdjustValue(value, false, 7);
                if (this._Cd_CF != value)
                {
                    if (this._Ref_CF.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Cd_CF", this._Cd_CF, value);
                    this._Cd_CF = value;
                    this.SendPropertyChanged("Cd_CF");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_Operatore;
        /// <summary>
        /// Rows load straight into _Id_Operatore through Storage, skipping this setter. Setting a
        /// different value while Ref_Operatore is loaded or assigned throws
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
        /// As the version column, generated by the database, this timestamp is what LINQ to SQL
        /// compares for concurrency, and it is refreshed after each update because of
        /// AutoSync.OnUpdate.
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
        private EntityRef<CF> _Ref_CF;
        /// <summary>
        /// DeleteOnNull makes LINQ to SQL delete this row on submit once Ref_CF is set to null.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = false)]
        [Association(Name = "FK_OperatoreCF_CF", Storage = "_Ref_CF", ThisKey = "Cd_CF", OtherKey = "Cd_CF", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        public CF Ref_CF
        {
            get
            {
                return this._Ref_CF.Entity;
            }
            // Runs on a different value, or on the first assignment before anything is loaded, so
            // even null clears _Cd_CF then. The old CF's Set_OperatoreCF drops this row and the
            // new one adds it. The key goes into _Cd_CF directly because, with the reference set,
            // the Cd_CF setter would throw. For example, a CF whose Cd_CF is "C000001" gives this
            // row that key.
            set
            {
                CF previousValue = this._Ref_CF.Entity;
                if (((previousValue != value) || (this._Ref_CF.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CF");
                    if ((previousValue != null))
                    {
                        this._Ref_CF.Entity = null;
                        previousValue.Set_OperatoreCF.Remove(this);
                    }
                    this._Ref_CF.Entity = value;
                    if ((value != null))
                    {
                        value.Set_OperatoreCF.Add(this);
                        this._Cd_CF = value.Cd_CF;
                    }
                    else
                    {
                        this._Cd_CF = default(string);
                    }
                    this.SendPropertyChanged("Ref_CF");
                }
            }
        }

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<Operatore> _Ref_Operatore;
        [JsonIgnore]
        [AssociationEx(IsNullable = false)]
        [Association(Name = "FK_OperatoreCF_Operatore", Storage = "_Ref_Operatore", ThisKey = "Id_Operatore", OtherKey = "Id_Operatore", IsForeignKey = true, DeleteRule = "CASCADE", DeleteOnNull = true)]
        public Operatore Ref_Operatore
        {
            get
            {
                return this._Ref_Operatore.Entity;
            }
            // Follows the same steps as the Ref_CF setter for the Operatore side: it swaps
            // Set_OperatoreCF membership and copies Id_Operatore, or 0 when the reference is null.
            set
            {
                Operatore previousValue = this._Ref_Operatore.Entity;
                if (((previousValue != value) || (this._Ref_Operatore.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_Operatore");
                    if ((previousValue != null))
                    {
                        this._Ref_Operatore.Entity = null;
                        previousValue.Set_OperatoreCF.Remove(this);
                    }
                    this._Ref_Operatore.Entity = value;
                    if ((value != null))
                    {
                        value.Set_OperatoreCF.Add(this);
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
        /// Only a context with deferred loading turned off is accepted; any other context throws
        /// before the base attach runs.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
        }

        /// <summary>
        /// The parameterless constructor gives the copy a new ChangeTracker and empty references.
        /// Fields are assigned directly, so nothing is tracked or guarded. With a dictionary, each
        /// value is taken through GetValueOrDefault keyed by the column name, falling back to this
        /// entity's field, and Cd_CF is passed through AdjustValue with length 7.
        /// </summary>
        public OperatoreCF Clone(Dictionary<string, object> changes = null)
        {
            var clone = new OperatoreCF();
            if (changes == null)
            {
                clone._Cd_CF = this._Cd_CF;
                clone._Id_Operatore = this._Id_Operatore;
                clone._Ts = this._Ts;
            }
            else
            {
                clone._Cd_CF = AdjustValue(changes.GetValueOrDefault("Cd_CF", _Cd_CF), false, 7);
                clone._Id_Operatore = changes.GetValueOrDefault("Id_Operatore", this._Id_Operatore);
                clone._Ts = changes.GetValueOrDefault("Ts", this._Ts);
            }
            return clone;
        }
        /// <summary>
        /// Untyped form of Clone for callers that hold the base type.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return this.Clone(changes);
        }

        public OperatoreCF GetOriginalEntity()
        {
            return base.GetOriginalEntity<OperatoreCF>();
        }
        /// <summary>
        /// The lambda names the member to inspect, for example x =&gt; x.Id_Operatore, and the base
        /// class does the lookup for OperatoreCF.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<OperatoreCF, T>> lamdba)
        {
            return base.GetMemberOriginalValue<OperatoreCF, T>(lamdba);
        }
        public bool IsMemberModified<T>(Expression<Func<OperatoreCF, T>> lamdba)
        {
            return base.IsMemberModified<OperatoreCF, T>(lamdba);
        }


        public override string ToString()
        {
            return String.Format(@"OperatoreCF(Id_Operatore: {0},Cd_CF: {1})", Id_Operatore, Cd_CF);
        }

        #region Constraints
        /// <summary>
        /// The table defines no check constraints, so this always returns true and leaves messages
        /// unchanged.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            return true;
        }

        #endregion Constraints

    }

} // ** namespace Tornenix.ERP.DBM
