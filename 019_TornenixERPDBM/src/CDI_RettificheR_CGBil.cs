/*
 * Maps one row of the table dbo.CDI_RettificheR_CGBil to an entity that LINQ to SQL and the
 * DbmEntity base can track. Each column property compares the new value with the stored one and,
 * only when they differ, calls SendPropertyChanging, stores it and calls SendPropertyChanged. The
 * key is a single database-generated int, wrapped by the nested PK class, which turns it into a
 * dynamic-LINQ filter string, an expression or a resource id. The static FindByPK overloads funnel
 * into one query builder on DC, while Ref_CDI_RettificheR keeps the foreign key and the parent's
 * Set_CDI_RettificheR_CGBil collection in step.
 */
using System;
using System.Collections.Generic;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Linq;
using System.Linq.Expressions;
using System.Xml.Linq;
using System.Diagnostics;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;

namespace Tornenix.ERP.DBM
{
    /// <summary>
    /// Both the LINQ to SQL Table attribute and DbTable name the same table, and DbTable also names
    /// the key column. DebuggerStepThrough makes the debugger step over every member of this class.
    /// </summary>
    [Serializable]
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.CDI_RettificheR_CGBil")]
    [DbTable(Name = "dbo.CDI_RettificheR_CGBil", PrimaryKeys = "Id_CDI_RettificheR_CGBil")]
    [DebuggerDisplay("CDI_RettificheR_CGBil [{Id_CDI_RettificheR_CGBil}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [DebuggerStepThrough]
    public class CDI_RettificheR_CGBil : DbmEntity, ISqlIdentity
    {
        /// <summary>
        /// Backing fields hold the raw column values. Clone writes them directly, bypassing the
        /// property setters and their change notifications.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _Id_CDI_RettificheR_CGBil;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Cd_CGBil_A;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Cd_CGBil_D;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Descrizione_CGBil_A;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        string _Descrizione_CGBil_D;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _Id_CDI_RettificheR;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _Id_CGBilTassonomia_A;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        int _Id_CGBilTassonomia_D;
        /// <summary>
        /// A default EntityRef holds no entity, and its HasLoadedOrAssignedValue stays false until
        /// a parent is loaded or assigned. The Id_CDI_RettificheR setter depends on that flag.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<CDI_RettificheR> _Ref_CDI_RettificheR;

        public CDI_RettificheR_CGBil()
        {
            // The tracker is created before the string setters below run, since those setters call
            // SendPropertyChanging.
            ChangeTracker = new ChangeTracker();

            // The four string columns are Not Null, so a new entity starts with empty strings
            // rather than nulls.
            Cd_CGBil_A = string.Empty;
            Cd_CGBil_D = string.Empty;
            Descrizione_CGBil_A = string.Empty;
            Descrizione_CGBil_D = string.Empty;
            _Ref_CDI_RettificheR = default(EntityRef<CDI_RettificheR>);
        }

        public CDI_RettificheR_CGBil(int id_CDI_RettificheR_CGBil) : this()
        {
            // Runs after this(), so the key is set through its property on an already initialized
            // instance.
            Id_CDI_RettificheR_CGBil = id_CDI_RettificheR_CGBil;
        }

        /// <summary>
        /// Each read builds a new PK object. PK does not override Equals, so two reads are not
        /// equal when compared with ==.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK
        {
            get
            {
                return new PK(Id_CDI_RettificheR_CGBil);
            }
        }

        /// <summary>
        /// Same value as IPK, but typed as the nested PK, so callers reach Id_CDI_RettificheR_CGBil
        /// without a cast.
        /// </summary>
        [JsonIgnore]
        public PK PK1
        {
            get
            {
                return new PK(Id_CDI_RettificheR_CGBil);
            }
        }

        /// <summary>
        /// A one-element array, because the primary key has a single column.
        /// </summary>
        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
                return new object[] { Id_CDI_RettificheR_CGBil };
            }
        }

        /// <summary>
        /// ToSqlLiteral formats the int key as a SQL literal, so the result can be placed in SQL
        /// text.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                return new string[] { Id_CDI_RettificheR_CGBil.ToSqlLiteral() };
            }
        }

        /// <summary>
        /// The resource id is decoded as an int through the PK(ResourceId) constructor, and the key
        /// filter is then combined with extraFilter by PK.ToDLinqWhere.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Only pks[0] is read, through Convert.ToInt32, so { "7" } yields a filter on key 7. An
        /// empty array throws IndexOutOfRangeException.
        /// </summary>
        public static Expression<Func<CDI_RettificheR_CGBil, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks).ToWhere();
        }

        /// <summary>
        /// The filter is on the primary key, so this query matches at most one row.
        /// </summary>
        private static IQueryable<CDI_RettificheR_CGBil> findByPK(DC dc, int Id_CDI_RettificheR_CGBil)
        {
            return dc.CDI_RettificheR_CGBil.Where(e => e.Id_CDI_RettificheR_CGBil == Id_CDI_RettificheR_CGBil);
        }

        public static CDI_RettificheR_CGBil FindByPK(DC dc, int Id_CDI_RettificheR_CGBil, string extraWhere = null)
        {
            // Passing a null projection makes the shared overload return the whole entity, which
            // is then cast back. The result is null when no row matches.
            return (CDI_RettificheR_CGBil)FindByPK(dc, null, Id_CDI_RettificheR_CGBil, extraWhere);
        }
        public static CDI_RettificheR_CGBil FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            // A null pk throws NullReferenceException when its field is read.
            return FindByPK(dc, pk.Id_CDI_RettificheR_CGBil, extraWhere);
        }
        public static CDI_RettificheR_CGBil FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Shared worker for every FindByPK overload. It starts from the key query, narrows it with
        /// the dynamic-LINQ string extraWhere, and can replace the entity with a projected
        /// anonymous object.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_CDI_RettificheR_CGBil, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_CDI_RettificheR_CGBil);

            if (extraWhere != null)
            {
                q = q.Where(extraWhere);
            }

            // extraWhere is applied before the projection, so when both are given, extraWhere can
            // use any of the entity's columns, projected or not.
            if (projection != null)
            {
                // For a projection of "Cd_CGBil_A, Descrizione_CGBil_A", the select becomes
                // "new(Cd_CGBil_A, Descrizione_CGBil_A)", and the result is an anonymous object
                // rather than an entity.
                q = q.Select("new(" + projection + ")");
            }

            // ToList runs the query, and FirstOrDefault returns null when the key or extraWhere
            // matches nothing.
            return q.ToList<object>().FirstOrDefault();
        }
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Id_CDI_RettificheR_CGBil, extraWhere);
        }
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same query as FindByPK but runs it as a SQL command from DC and returns the
        /// open SqlDataReader, which the caller must close.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, int Id_CDI_RettificheR_CGBil, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Id_CDI_RettificheR_CGBil);

            if (extraWhere != null)
            {
                q = q.Where(extraWhere);
            }

            if (projection != null)
            {
                q = q.Select("new(" + projection + ")");
            }

            return dc.GetSqlCommand(q).ExecReader();
        }
        public static System.Data.SqlClient.SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Id_CDI_RettificheR_CGBil, extraWhere);
        }
        /// <summary>
        /// Converts the object array through the PK constructor, which reads only its first
        /// element, and then calls the PK overload of FindByPK1.
        /// </summary>
        public static System.Data.SqlClient.SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        #region Timestamped methods (AttachToContext, Clone)
        /// <summary>
        /// The deferred-loading check comes before base.AttachToContext, so a context that fails
        /// the check is left untouched.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            if (dc.DeferredLoadingEnabled)
            {
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            }

            base.AttachToContext(dc);

            if (attachChildren)
            {
                var ca = ChangeTracker.ChangeAction;
            }
        }

        /// <summary>
        /// The copy is built from the backing fields, so the clone raises no change notifications
        /// and gets no Ref_CDI_RettificheR entity, only the foreign key value.
        /// </summary>
        public CDI_RettificheR_CGBil Clone(Dictionary<string, object> changes = null)
        {
            var cl = new CDI_RettificheR_CGBil();

            if (changes == null)
            {
                // With no changes, every column field is copied as stored, without AdjustValue.
                cl._Id_CDI_RettificheR_CGBil = _Id_CDI_RettificheR_CGBil;
                cl._Cd_CGBil_A = _Cd_CGBil_A;
                cl._Cd_CGBil_D = _Cd_CGBil_D;
                cl._Descrizione_CGBil_A = _Descrizione_CGBil_A;
                cl._Descrizione_CGBil_D = _Descrizione_CGBil_D;
                cl._Id_CDI_RettificheR = _Id_CDI_RettificheR;
                cl._Id_CGBilTassonomia_A = _Id_CGBilTassonomia_A;
                cl._Id_CGBilTassonomia_D = _Id_CGBilTassonomia_D;
            }
            else
            {
                // Keys are property names, and each lookup passes this instance's value as the
                // default. For example, { "Cd_CGBil_A": "X" } gives a clone whose Cd_CGBil_A is
                // AdjustValue("X"), with all other columns copied.
                cl._Id_CDI_RettificheR_CGBil = changes.GetValueOrDefault("Id_CDI_RettificheR_CGBil", _Id_CDI_RettificheR_CGBil);
                cl._Cd_CGBil_A = AdjustValue(changes.GetValueOrDefault("Cd_CGBil_A", _Cd_CGBil_A));
                cl._Cd_CGBil_D = AdjustValue(changes.GetValueOrDefault("Cd_CGBil_D", _Cd_CGBil_D));
                cl._Descrizione_CGBil_A = AdjustValue(changes.GetValueOrDefault("Descrizione_CGBil_A", _Descrizione_CGBil_A));
                cl._Descrizione_CGBil_D = AdjustValue(changes.GetValueOrDefault("Descrizione_CGBil_D", _Descrizione_CGBil_D));
                cl._Id_CDI_RettificheR = changes.GetValueOrDefault("Id_CDI_RettificheR", _Id_CDI_RettificheR);
                cl._Id_CGBilTassonomia_A = changes.GetValueOrDefault("Id_CGBilTassonomia_A", _Id_CGBilTassonomia_A);
                cl._Id_CGBilTassonomia_D = changes.GetValueOrDefault("Id_CGBilTassonomia_D", _Id_CGBilTassonomia_D);
            }

            return cl;
        }
        /// <summary>
        /// Lets code that knows only the base type clone this entity. A null changes takes the
        /// plain-copy branch.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {
            return Clone(changes);
        }

        /// <summary>
        /// Returns the entity as the base reconstructs it from its original values, typed as this
        /// class.
        /// </summary>
        public CDI_RettificheR_CGBil GetOriginalEntity()
        {
            return GetOriginalEntity<CDI_RettificheR_CGBil>();
        }

        /// <summary>
        /// The lambda selects the member, for example e =&gt; e.Cd_CGBil_A, and the base returns
        /// the value it holds as original for that member.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<CDI_RettificheR_CGBil, T>> lamdba)
        {
            return base.GetMemberOriginalValue<CDI_RettificheR_CGBil, T>(lamdba);
        }

        /// <summary>
        /// Same member-selecting lambda as GetMemberOriginalValue, answered by the base as a
        /// modified or unmodified flag.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<CDI_RettificheR_CGBil, T>> lamdba)
        {
            return base.IsMemberModified<CDI_RettificheR_CGBil, T>(lamdba);
        }

        public override string ToString()
        {
            // Shows only the key, so two entities with the same key print the same text.
            return $"CDI_RettificheR_CGBil(Id_CDI_RettificheR_CGBil: {Id_CDI_RettificheR_CGBil})";
        }

        #endregion

        /// <summary>
        /// Identity column: IsDbGenerated together with AutoSync.OnInsert makes LINQ to SQL read
        /// the generated key back after an insert, so any value set before then is replaced.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [Column(Storage = "_Id_CDI_RettificheR_CGBil", DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, AutoSync = AutoSync.OnInsert, UpdateCheck = UpdateCheck.WhenChanged)]
        public int Id_CDI_RettificheR_CGBil
        {
            get
            {
                return _Id_CDI_RettificheR_CGBil;
            }
            set
            {
                if (_Id_CDI_RettificheR_CGBil != value)
                {
                    SendPropertyChanging("Id_CDI_RettificheR_CGBil", _Id_CDI_RettificheR_CGBil, value);
                    _Id_CDI_RettificheR_CGBil = value;
                    SendPropertyChanged("Id_CDI_RettificheR_CGBil");
                }
            }
        }

        /// <summary>
        /// The getter and the setter both apply AdjustValue, and the comparison is made after
        /// adjusting, so a value that adjusts to the current one raises no notification. The column
        /// holds 20 characters.
        /// </summary>
        [ColumnEx(Length = 20, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CGBil_A
        {
            get
            {
                return AdjustValue(_Cd_CGBil_A);
            }
            set
            {
                value = AdjustValue(value);

                if (_Cd_CGBil_A != value)
                {
                    SendPropertyChanging("Cd_CGBil_A", _Cd_CGBil_A, value);
                    _Cd_CGBil_A = value;
                    SendPropertyChanged("Cd_CGBil_A");
                }
            }
        }

        /// <summary>
        /// Follows the same AdjustValue and notification pattern as Cd_CGBil_A, on its own
        /// 20-character column.
        /// </summary>
        [ColumnEx(Length = 20, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_CGBil_D
        {
            get
            {
                return AdjustValue(_Cd_CGBil_D);
            }
            set
            {
                value = AdjustValue(value);

                if (_Cd_CGBil_D != value)
                {
                    SendPropertyChanging("Cd_CGBil_D", _Cd_CGBil_D, value);
                    _Cd_CGBil_D = value;
                    SendPropertyChanged("Cd_CGBil_D");
                }
            }
        }

        /// <summary>
        /// Same pattern as the code columns, on a 100-character Not Null column.
        /// </summary>
        [ColumnEx(Length = 100, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(100) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione_CGBil_A
        {
            get
            {
                return AdjustValue(_Descrizione_CGBil_A);
            }
            set
            {
                value = AdjustValue(value);

                if (_Descrizione_CGBil_A != value)
                {
                    SendPropertyChanging("Descrizione_CGBil_A", _Descrizione_CGBil_A, value);
                    _Descrizione_CGBil_A = value;
                    SendPropertyChanged("Descrizione_CGBil_A");
                }
            }
        }

        /// <summary>
        /// Same pattern as Descrizione_CGBil_A, on its own 100-character column.
        /// </summary>
        [ColumnEx(Length = 100, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(100) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Descrizione_CGBil_D
        {
            get
            {
                return AdjustValue(_Descrizione_CGBil_D);
            }
            set
            {
                value = AdjustValue(value);

                if (_Descrizione_CGBil_D != value)
                {
                    SendPropertyChanging("Descrizione_CGBil_D", _Descrizione_CGBil_D, value);
                    _Descrizione_CGBil_D = value;
                    SendPropertyChanged("Descrizione_CGBil_D");
                }
            }
        }

        /// <summary>
        /// Foreign key to CDI_RettificheR, kept in step with Ref_CDI_RettificheR below.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, VEName= "CDI_RettificheR")]
        [Column(Storage = "_Id_CDI_RettificheR", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public int Id_CDI_RettificheR
        {
            get
            {
                return _Id_CDI_RettificheR;
            }
            set
            {
                if (_Id_CDI_RettificheR != value)
                {
                    // Once a parent entity is loaded or assigned, the key can no longer change
                    // here. Assign Ref_CDI_RettificheR instead, which writes the field directly.
                    if (_Ref_CDI_RettificheR.HasLoadedOrAssignedValue)
                    {
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    }

                    SendPropertyChanging("Id_CDI_RettificheR", _Id_CDI_RettificheR, value);
                    _Id_CDI_RettificheR = value;
                    SendPropertyChanged("Id_CDI_RettificheR");
                }
            }
        }

        /// <summary>
        /// A plain int column with no association mapped in this class.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [Column(Storage = "_Id_CGBilTassonomia_A", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public int Id_CGBilTassonomia_A
        {
            get
            {
                return _Id_CGBilTassonomia_A;
            }
            set
            {
                if (_Id_CGBilTassonomia_A != value)
                {
                    SendPropertyChanging("Id_CGBilTassonomia_A", _Id_CGBilTassonomia_A, value);
                    _Id_CGBilTassonomia_A = value;
                    SendPropertyChanged("Id_CGBilTassonomia_A");
                }
            }
        }

        /// <summary>
        /// A plain int column, handled the same way as Id_CGBilTassonomia_A.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [Column(Storage = "_Id_CGBilTassonomia_D", DbType = "int Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public int Id_CGBilTassonomia_D
        {
            get
            {
                return _Id_CGBilTassonomia_D;
            }
            set
            {
                if (_Id_CGBilTassonomia_D != value)
                {
                    SendPropertyChanging("Id_CGBilTassonomia_D", _Id_CGBilTassonomia_D, value);
                    _Id_CGBilTassonomia_D = value;
                    SendPropertyChanged("Id_CGBilTassonomia_D");
                }
            }
        }

        /// <summary>
        /// JsonIgnore keeps the parent out of serialized output. The Association attribute joins
        /// Id_CDI_RettificheR on both sides.
        /// </summary>
        [JsonIgnore]
        [AssociationEx(IsNullable = false)]
        [Association(Name = "FK_CDI_RettificheR_CGBil_CDI_RettificheR", Storage = "_Ref_CDI_RettificheR", ThisKey = "Id_CDI_RettificheR", OtherKey = "Id_CDI_RettificheR", IsForeignKey = true)]
        public CDI_RettificheR Ref_CDI_RettificheR
        {
            get
            {
                return _Ref_CDI_RettificheR.Entity;
            }
            set
            {
                var previousValue = _Ref_CDI_RettificheR.Entity;

                // The setter also runs when the same value is assigned but nothing has been loaded
                // yet, so the first assignment always links both sides.
                if ((previousValue != value) || (_Ref_CDI_RettificheR.HasLoadedOrAssignedValue == false))
                {
                    SendPropertyChanging("Ref_CDI_RettificheR");

                    // Detaches from the old parent's collection. Moving a child from parent 3 to
                    // parent 8 removes it from 3's set and adds it to 8's.
                    if (previousValue != null)
                    {
                        _Ref_CDI_RettificheR.Entity = null;
                        previousValue.Set_CDI_RettificheR_CGBil.Remove(this);
                    }

                    _Ref_CDI_RettificheR.Entity = value;

                    if (value != null)
                    {
                        value.Set_CDI_RettificheR_CGBil.Add(this);
                        // Written to the field, not the property, because the property setter
                        // would throw now that the reference holds a value.
                        _Id_CDI_RettificheR = value.Id_CDI_RettificheR;
                    }
                    else
                    {
                        // Clearing the parent resets the foreign key to 0.
                        _Id_CDI_RettificheR = default(int);
                    }

                    SendPropertyChanged("Ref_CDI_RettificheR");
                }
            }
        }

        /// <summary>
        /// No checks are defined: the method reports valid and leaves messages untouched.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            return true;
        }

        /// <summary>
        /// Exposes the identity through ISqlIdentity. The setter goes through the Id property, so
        /// its notifications fire.
        /// </summary>
        public int SqlIdentityProperty
        {
            get { return Id_CDI_RettificheR_CGBil; }
            set { Id_CDI_RettificheR_CGBil = value; }
        }

        /// <summary>Classe che definisce la chiave primaria di una tabella.</summary>
        public class PK : IPK, IResourceId
        {
            /// <summary>
            /// A public mutable field, which ToWhere reads through a closure.
            /// </summary>
            public int Id_CDI_RettificheR_CGBil;

            public Domain Domain
            {
                // Constant for every key of this table.
                get { return Domain.ERP; }
            }

            private void initialize(int Id_CDI_RettificheR_CGBil)
            {
                this.Id_CDI_RettificheR_CGBil = Id_CDI_RettificheR_CGBil;
            }

            public PK(int Id_CDI_RettificheR_CGBil)
            {
                initialize(Id_CDI_RettificheR_CGBil);
            }

            public PK(object[] pk, DC dc = null)
            {
                // Only pk[0] is read. Convert.ToInt32 turns a null element into 0 and throws on
                // text that is not numeric.
                initialize(Convert.ToInt32(pk[0]));
            }

            /// <summary>
            /// The resource id is decoded as an int, wrapped by DecodeKey, and then read by the
            /// object-array constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null)
                : this(resourceId.DecodeKey(typeof(int)), dc)
            { }

            /// <summary>
            /// Genera una stringa come "Id_CDI_RettificheR_CGBil = 123456", formattando il valore in base al tipo di dato, 
            /// per poter essere passata a un DynamicQueryable.Where()
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                var f = $"Id_CDI_RettificheR_CGBil = {Id_CDI_RettificheR_CGBil.ToDLinq()}";
                // A null or whitespace extraFilter is ignored. Otherwise both parts are wrapped in
                // parentheses, so an extraFilter containing || cannot bind to the key test.
                if (extraFilter.IsNullOrWhiteSpace())
                    return f;
                else
                    return "({0}) && ({1})".Merge(f, extraFilter);
            }

            public Expression<Func<CDI_RettificheR_CGBil, bool>> ToWhere()
            {
                // The lambda reads this PK's field when the query is translated, so changing the
                // field before the query runs changes the filter.
                return (e => e.Id_CDI_RettificheR_CGBil == Id_CDI_RettificheR_CGBil);
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // Encodes only the integer key into a resource id string.
                return ResourceId.Encode(Id_CDI_RettificheR_CGBil);
            }

            public override string ToString()
            {
                // Plain key number, so a key of 42 becomes "42".
                return Id_CDI_RettificheR_CGBil.ToString();
            }
        }
    }
}
