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

namespace Tornenix.ERP.DBM
{
    #region CGLiqCTPeriodo
    /// <summary>
    /// no desc.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CGLiqCTPeriodo")]
    [DbTable(Name = "dbo.CGLiqCTPeriodo", PrimaryKeys = "Id_CGLiqCtAnno,Periodo")]
    [DebuggerStepThrough, DebuggerDisplay("CGLiqCTPeriodo [{Id_CGLiqCtAnno},{Periodo}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [Serializable]
    public class CGLiqCTPeriodo : DbmEntity
    {
        #region Class PK 
        public class PK : IPK, IResourceId
        {
            public Domain Domain { get { return Domain.ERP; } }
            public Int32 Id_CGLiqCtAnno;
            public Byte Periodo;

            private void initialize(
                Int32 Id_CGLiqCtAnno, 
                Byte Periodo 
                )
            {
                this.Id_CGLiqCtAnno = Id_CGLiqCtAnno;
                this.Periodo = Periodo;
            }

            public PK(
                Int32 Id_CGLiqCtAnno, 
                Byte Periodo 
                )
            {
                initialize(Id_CGLiqCtAnno, Periodo);
            }

            /// <summary>
            /// Values must follow key order: index 0 is Id_CGLiqCtAnno and index 1 is Periodo. An
            /// array shorter than two throws IndexOutOfRangeException. Convert.ToByte throws
            /// OverflowException for a period outside 0..255.
            /// </summary>
            public PK(
                object[] pk,
                DC dc = null
                )
            {
                initialize(
                    Convert.ToInt32(pk[0]), 
                    Convert.ToByte(pk[1])
                    );
            }

            /// <summary>
            /// The decoded types are listed in key order, Int32 then Byte, to match the order
            /// ToResourceId encodes them.
            /// </summary>
            public PK(
                ResourceId resourceId,
                DC dc = null
                ) :
                this(resourceId.DecodeKey(new Type[] {
                    typeof(Int32), 
                    typeof(Byte)
                    }), dc)
            {
            }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // This builds a Dynamic LINQ predicate on the two key columns, for example
                // "Id_CGLiqCtAnno = 12 && Periodo = 3".
                string filterPk = String.Concat(
                    "Id_CGLiqCtAnno = ", Id_CGLiqCtAnno.ToDLinq() ," && ",
                    "Periodo = ", Periodo.ToDLinq()
                    );

                // A null, empty or whitespace-only filter returns the key predicate on its own.
                if (StringIsNnnnExtensions.IsNullOrWhiteSpace(extraFilter))
                    return filterPk;

                // Both sides are put in parentheses, so an extra filter that contains "||" cannot
                // widen the match beyond this key.
                return String_Extensions.Merge("({0}) && ({1})", filterPk, extraFilter);
            }

            public Expression<Func<CGLiqCTPeriodo, bool>> ToWhere()
            {
                return e =>
                    e.Id_CGLiqCtAnno == Id_CGLiqCtAnno && 
                    e.Periodo == Periodo;
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // The key is encoded in declared key order, so the PK(ResourceId) constructor can
                // decode it back.
                return ResourceId.Encode(
                    this.Id_CGLiqCtAnno, 
                    this.Periodo
                    );
            }

            public override string ToString()
            {
                // The key is rendered as "Id-Periodo", for example 12 and 3 give "12-3".
                return string.Concat(
                    Id_CGLiqCtAnno.ToString(), "-", 
                    Periodo.ToString()
                    );
            }
        }
        #endregion

        #region Constructors and Initializer
        public CGLiqCTPeriodo()
        {
            ChangeTracker = new ChangeTracker();
            #region Initializing
            // This matches the column default of 0 in DefaultTS. A new row therefore has an amount
            // of 0 until one is set.
            Importo = 0M;
            _Ref_CGLiqCTAnno = default(EntityRef<CGLiqCTAnno>);
            _Ref_CGLiqIva = default(EntityRef<CGLiqIva>);
            #endregion
        }

        /// <summary>
        /// The key fields go through their property setters. No reference is assigned yet, so the
        /// foreign-key guard does not trigger.
        /// </summary>
        public CGLiqCTPeriodo(
            Int32 id_CGLiqCtAnno,
            Byte periodo
            ) : this()
        {
            #region Initializing
            Id_CGLiqCtAnno = id_CGLiqCtAnno;
            Periodo = periodo;
            #endregion
        }        

        #endregion

        #region CustomPK
       
        /// <summary>
        /// A JSON serializable complex object representing the Primary Key of this instance
        /// </summary>
        [JsonIgnore]
        public override IPK IPK
        {
            get
            {
                // A new PK object is built on every read, so changing the returned PK does not
                // change the entity.
                return new PK(
                    Id_CGLiqCtAnno,
                    Periodo
                    );
            }
        }
        

        /// <summary>
        /// a JSON-serializable complex object representing the Primary Key of this instance,
        /// this is the same as this.IPK, where there are more than one permissible Primary Key Type
        /// other schemes are used, for example, we may want to pass the Id of a column to an external
        /// system, but also need to use some kind of secondary DBM dbEntity specific PK construct.
        /// </summary>
        [JsonIgnore]
        public PK PK1
        {
            get
            {
                return new PK(
                    Id_CGLiqCtAnno,
                    Periodo
                    );
            }
        }
        

        /// <summary>
        /// A Primary Key expressed as an array of objects ordered by PK fields, this is used primarily for reflection based access
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
                // Elements are in primary-key order, the same order the PK(object[]) constructor
                // expects.
                return new object[] {
                    Id_CGLiqCtAnno, Periodo };
            }
        }   

        /// <summary>
        /// Like PKAsObjectArray but the values, in each element of the array, are encoded as SQL literal expressions.
        /// Suitable for composing SQL dynamic queries and populating error  messages.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get 
            {
                // Each key value is rendered as a SQL literal in the same order as
                // PKAsObjectArray.
                return new string[] {
                    Id_CGLiqCtAnno.ToSqlLiteral(), Periodo.ToSqlLiteral()
                };
            }
        }        
        #endregion        
        #region Find
        #pragma warning disable IDE0060 // Remove unused parameter
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        public static Expression<Func<CGLiqCTPeriodo, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }
        #pragma warning restore IDE0060 // Restore messaggio livello di avviso
        private static IQueryable<CGLiqCTPeriodo> findByPK(DC dc, Int32 Id_CGLiqCtAnno, Byte Periodo)
        {
            // The lambda compiles to an SQL WHERE clause on the composite key, so the database
            // returns zero or one row.
            return dc.CGLiqCTPeriodo.Where(e =>
            e.Id_CGLiqCtAnno == Id_CGLiqCtAnno &&
            e.Periodo == Periodo
            );
        }

        public static CGLiqCTPeriodo FindByPK(DC dc, Int32 Id_CGLiqCtAnno, Byte Periodo, string extraWhere = null)
        {
            var query = findByPK(dc, Id_CGLiqCtAnno, Periodo);
            if (extraWhere != null) query = query.Where(extraWhere);
            return query
                    .FirstOrDefault();
        }

        public static CGLiqCTPeriodo FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc,
                pk.Id_CGLiqCtAnno,
                pk.Periodo,
                extraWhere
                );
        }

        public static CGLiqCTPeriodo FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            // The array is converted through PK, so the same rules on order, length and the byte
            // range apply.
            return FindByPK(dc, new PK(pks), extraWhere);
        }

        /// <summary>
        /// Returns only selected properties (string is a projection list in which property names are separated by commas)
        /// Useful when we don't need to waste processing time to fetch and instantiate all properties.
        /// return type is a .Net open type, i.e. the projection returned by Linq Select statement.
        /// Please acknowledge that is solution does not take advantage of L2SQL deferred loading,
        /// bu instead should useful with a sort of "WebApi like" architecture, that gets a projection object
        /// and transform that into a smaller customized DTO to be sent to the client on a REST call.
        /// </summary>
        public static object FindByPK(DC dc, string projection,
                                      Int32 Id_CGLiqCtAnno, Byte Periodo, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, 
                Id_CGLiqCtAnno, Periodo);
            if (extraWhere != null) q = q.Where(extraWhere);
            // extraWhere is applied before the projection. The extra filter therefore runs against
            // the entity, and it can name any of its properties, projected or not.
            if (projection != null) q = q.Select("new(" + projection + ")");
            // The query is materialized as a list, and then the first element or null is taken.
            // The key is unique, so at most one item is returned.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection,
                pk.Id_CGLiqCtAnno,
                pk.Periodo,
                extraWhere
                );
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks), extraWhere);
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, 
                                      Int32 Id_CGLiqCtAnno, Byte Periodo, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, 
                Id_CGLiqCtAnno, Periodo);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            // The caller owns the returned reader and must dispose it. The query runs as plain SQL
            // through the context's command rather than materializing entities.
            return dc.GetSqlCommand(q).ExecReader();
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, 
                pk.Id_CGLiqCtAnno,
                pk.Periodo,
                extraWhere);
        }

        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            // The array is converted through PK, so the same rules on order, length and the byte
            // range apply.
            return FindByPK1(dc, projection, new PK(pks), extraWhere);
        }
        #endregion
        #region GetOriginalEntity
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // Saving requires a context with deferred loading turned off. Otherwise touching a
            // reference while attaching could start a lazy load.
            if (dc.DeferredLoadingEnabled) 
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);

            if (attachChildren)
            {
                var x = ChangeTracker.ChangeAction;
            }
        }

        /// <summary>
        /// cloning
        /// </summary>
        public CGLiqCTPeriodo Clone(Dictionary<string, object> changes = null)
        {
            // The new instance comes from the default constructor, so it gets a fresh
            // ChangeTracker and unloaded references. Only the five column values are carried over;
            // the related entities are not.
            var o = new CGLiqCTPeriodo();
            if (changes == null)
            {
                o._Id_CGLiqCtAnno = _Id_CGLiqCtAnno;
                o._Periodo = _Periodo;
                o._Id_CGLiqIva = _Id_CGLiqIva;
                o._Importo = _Importo;
                o._Ts = _Ts;
            }
            else
            {
                // Each key in changes overrides the matching column by property name, and any
                // column not named keeps the source value. For example, passing { "Periodo":
                // (byte)2 } clones the row with only the period changed. A value whose type does
                // not fit the field will fail in GetValueOrDefault.
                o._Id_CGLiqCtAnno = changes.GetValueOrDefault("Id_CGLiqCtAnno",
                    _Id_CGLiqCtAnno);
                o._Periodo = changes.GetValueOrDefault("Periodo",
                    _Periodo);
                o._Id_CGLiqIva = changes.GetValueOrDefault("Id_CGLiqIva",
                    _Id_CGLiqIva);
                o._Importo = changes.GetValueOrDefault("Importo",
                    _Importo);
                o._Ts = changes.GetValueOrDefault("Ts",
                    _Ts);
            }

            return o;
        }

        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        /// <summary>
        /// Returns a reference to the "original" entity record for which a 
        /// database update operation failed due to OCC optimistic concurrency 
        /// conflict, this is assigned by L2SQL to the relevant
        /// ChangeConflicException.OriginalEntity property, normally a user
        /// will use this to get a new updated entity suitable for a
        /// new CRUD operation whan an OCC condition is detected. 
        /// </summary>
        public CGLiqCTPeriodo GetOriginalEntity() 
        {
            return GetOriginalEntity<CGLiqCTPeriodo>();
        }

        /// <summary>
        /// Returns the original value of a member after this entity is changed
        /// makes more sense for non-primitive types, when you already have a local reference 
        /// do not want to query the database again.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CGLiqCTPeriodo, T>> lamdba)
        {
            return GetMemberOriginalValue<CGLiqCTPeriodo,T>(lamdba);
        }

        /// <summary>
        /// determines whether a member is modified.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<CGLiqCTPeriodo, T>> lamdba)
        {
            return IsMemberModified<CGLiqCTPeriodo, T>(lamdba);
        }
        #endregion
        #region ToString()
        /// <summary>
        /// string representation of instance
        /// </summary>
        public override string ToString()
        {
            return string.Format("CGLiqCTPeriodo(Id_CGLiqCtAnno: {0},Periodo: {1})",Id_CGLiqCtAnno,Periodo);
        }
        #endregion
        #region Properties
        /// <summary>
        /// First half of the composite key; it must equal the Id_CGLiqCtAnno of the linked
        /// CGLiqCTAnno row, which the Ref_CGLiqCTAnno setter keeps in step.
        /// </summary>
        [Column(DbType="int Not Null", 
            Storage="_Id_CGLiqCtAnno", CanBeNull=false, 
            IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision = 10, Scale=0, 
            SqlUserTypeId=56, 
            VEName="CGLiqCTAnno"    
           ) 
        ]
        public Int32 Id_CGLiqCtAnno
        {
            get
            { 
                return _Id_CGLiqCtAnno;
            }
            set
            {
                if ((_Id_CGLiqCtAnno != value))
                {
                    // NOTE: This property is part of a foreign key relation to CGLiqCTAnno, and should only be changed
                    // via the dedicated navigation property, trying to assign another value is not permitted.
                    //    Normally to change the relation we should null out the reference property first, and then
                    //    assign it to another row or row set as needed.
                    if (this._Ref_CGLiqCTAnno.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_CGLiqCtAnno", _Id_CGLiqCtAnno, value);
                    _Id_CGLiqCtAnno = value;
                    this.SendPropertyChanged("Id_CGLiqCtAnno");
                }
            }
        }

        /// <summary>
        /// Periodo is stored as tinyint, so a period must fit in 0..255. Together with
        /// Id_CGLiqCtAnno it forms the key.
        /// </summary>
        [Column(DbType="tinyint Not Null", 
            Storage="_Periodo", CanBeNull=false, 
            IsPrimaryKey=true, UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=1, Precision = 3, Scale=0, 
            SqlUserTypeId=48
           ) 
        ]
        public Byte Periodo
        {
            get
            { 
                return _Periodo;
            }
            set
            {
                if ((_Periodo != value))
                {
                    this.SendPropertyChanging("Periodo", _Periodo, value);
                    _Periodo = value;
                    this.SendPropertyChanged("Periodo");
                }
            }
        }

        [Column(DbType="int Not Null", 
            Storage="_Id_CGLiqIva", CanBeNull=false, 
            UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=4, Precision = 10, Scale=0, 
            SqlUserTypeId=56, 
            VEName="CGLiqIva"    
           ) 
        ]
        public Int32 Id_CGLiqIva
        {
            get
            { 
                return _Id_CGLiqIva;
            }
            set
            {
                if ((_Id_CGLiqIva != value))
                {
                    // NOTE: This property is part of a foreign key relation to CGLiqIva, and should only be changed
                    // via the dedicated navigation property, trying to assign another value is not permitted.
                    //    Normally to change the relation we should null out the reference property first, and then
                    //    assign it to another row or row set as needed.
                    if (this._Ref_CGLiqIva.HasLoadedOrAssignedValue)
                    {
                        throw new System.Data.Linq.ForeignKeyReferenceAlreadyHasValueException();
                    }
                    this.SendPropertyChanging("Id_CGLiqIva", _Id_CGLiqIva, value);
                    _Id_CGLiqIva = value;
                    this.SendPropertyChanged("Id_CGLiqIva");
                }
            }
        }

        /// <summary>
        /// numeric(18,2) keeps two decimal places. Extra decimals in the Decimal value are rounded
        /// by SQL Server when the row is saved.
        /// </summary>
        [Column(DbType="numeric(18,2) Not Null", 
            Storage="_Importo", CanBeNull=false, 
            UpdateCheck=UpdateCheck.WhenChanged)]
        [ColumnEx(Length=9, Precision = 18, Scale=2, 
            SqlUserTypeId=108, 
            DefaultTS="0"    
           ) 
        ]
        public Decimal Importo
        {
            get
            { 
                return _Importo;
            }
            set
            {
                if ((_Importo != value))
                {
                    this.SendPropertyChanging("Importo", _Importo, value);
                    _Importo = value;
                    this.SendPropertyChanged("Importo");
                }
            }
        }

        /// <summary>
        /// This is the row version used for optimistic concurrency. The database generates it, and
        /// AutoSync.Always reads it back after every insert and update, so a save can fail with a
        /// change conflict if the stored value differs.
        /// </summary>
        [Column(DbType="timestamp Null", IsDbGenerated=true, 
            Storage="_Ts",  
            UpdateCheck=UpdateCheck.WhenChanged, 
            IsVersion=true, AutoSync=AutoSync.Always)]
        [ColumnEx(Length=8, Precision = 0, Scale=0, 
            SqlUserTypeId=189
           ) 
        ]
        public Binary Ts
        {
            get
            { 
                return this._Ts;
            }
            set
            {
                if (_Ts != value)
                {
                    SendPropertyChanging("Ts", _Ts, value);
                    _Ts = value;
                    SendPropertyChanged("Ts");
                }
            }
        }

        /// <summary>
        /// JsonIgnore stops serialization from following the parent link and its collection back to
        /// this row.
        /// </summary>
        [JsonIgnore]
        [Association(Name="FK_CGLiqCTPeriodo_CGLiqCTAnno", Storage="_Ref_CGLiqCTAnno", ThisKey="Id_CGLiqCtAnno", OtherKey="Id_CGLiqCtAnno", IsForeignKey=true)]
        [AssociationEx(
            IsNullable=false
           ) 
        ]
        public CGLiqCTAnno Ref_CGLiqCTAnno
        {
            get
            {
                return this._Ref_CGLiqCTAnno.Entity;
            }
            set
            {
                // The order matters. The old parent is detached and removed from its
                // Set_CGLiqCTPeriodo before the new one is attached, so the row never sits in two
                // parent collections at once.
                var previousValue = this._Ref_CGLiqCTAnno.Entity;
                // The setter also runs when the value is unchanged but the reference was never
                // loaded or assigned. The first assignment therefore always marks it as assigned
                // and syncs the key.
                if (((previousValue != value) 
                    || (this._Ref_CGLiqCTAnno.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGLiqCTAnno"); 
                    if ((previousValue != null))
                    {
                        this._Ref_CGLiqCTAnno.Entity = null;
                        previousValue.Set_CGLiqCTPeriodo.Remove(this);
                    }
                    this._Ref_CGLiqCTAnno.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGLiqCTPeriodo.Add(this);
                        // The backing field is written directly. Going through the Id_CGLiqCtAnno
                        // setter would throw here, because the reference now has an assigned
                        // value.
                        this._Id_CGLiqCtAnno = value.Id_CGLiqCtAnno;
                    }
                    else
                    {
                        // Clearing the parent resets the key to 0, which is not a valid parent id
                        // for a Not Null foreign key column.
                        this._Id_CGLiqCtAnno = default(Int32);
                    }
                    this.SendPropertyChanged("Ref_CGLiqCTAnno");
                }
            }
        }

        /// <summary>
        /// With DeleteOnNull set, LINQ to SQL marks this row for deletion on submit when
        /// Ref_CGLiqIva is set to null, instead of trying to save it without a parent.
        /// </summary>
        [JsonIgnore]
        [Association(Name="FK_CGLiqCTPeriodo_CGLiqIva", Storage="_Ref_CGLiqIva", ThisKey="Id_CGLiqIva", OtherKey="Id_CGLiqIva", IsForeignKey=true, DeleteRule="CASCADE", DeleteOnNull=true)]
        [AssociationEx(
            IsNullable=false
           ) 
        ]
        public CGLiqIva Ref_CGLiqIva
        {
            get
            {
                return this._Ref_CGLiqIva.Entity;
            }
            set
            {
                var previousValue = this._Ref_CGLiqIva.Entity;
                if (((previousValue != value) 
                    || (this._Ref_CGLiqIva.HasLoadedOrAssignedValue == false)))
                {
                    this.SendPropertyChanging("Ref_CGLiqIva"); 
                    if ((previousValue != null))
                    {
                        this._Ref_CGLiqIva.Entity = null;
                        previousValue.Set_CGLiqCTPeriodo.Remove(this);
                    }
                    this._Ref_CGLiqIva.Entity = value;
                    if ((value != null))
                    {
                        value.Set_CGLiqCTPeriodo.Add(this);
                        // Written directly for the same reason as _Id_CGLiqCtAnno above, to avoid
                        // the foreign-key guard in the Id_CGLiqIva setter.
                        this._Id_CGLiqIva = value.Id_CGLiqIva;
                    }
                    else
                    {
                        this._Id_CGLiqIva = default(Int32);
                    }
                    this.SendPropertyChanged("Ref_CGLiqIva");
                }
            }
        }
        #endregion
        #region ValidateChecks
        public override Boolean ValidateChecks_All(List<String> messages = null)
        {
            return true;
        }        
        #endregion

        #region Fields
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _Id_CGLiqCtAnno;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Byte _Periodo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Int32 _Id_CGLiqIva;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Decimal _Importo;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGLiqCTAnno> _Ref_CGLiqCTAnno;

        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CGLiqIva> _Ref_CGLiqIva;
        #endregion           
 
    }
    #endregion

}
