/*
 * Maps one row of the dbo.RRConfig table to a LINQ to SQL entity, keyed by the single fixed-width
 * column Cd_RRConfig and linked to the CGConto, CGCausale and DO tables. Static FindByPK helpers
 * build a key-filtered query, which can take an extra Dynamic LINQ filter and projection, and
 * return an entity, a projected object or an open SqlDataReader. Property setters normalize values
 * with AdjustValue and raise change notifications only when the normalized value differs. The
 * relationship members keep both ends of each association in step. Clone, the check-constraint
 * validators and the nested PK class round out copying, validation and key handling.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Linq;
using Tornenix.DBM;
using Tornenix.DBM.Attributes;
using Tornenix.Extensions;
using Tornenix.Linq.Dynamic;
using Newtonsoft.Json;
using System.Linq.Expressions;
using System.Data.Linq;
using System.Data.Linq.Mapping;
using System.Data.SqlClient;
using System.Data;
using Tornenix.ERP;

namespace Tornenix.ERP.DBM
{
    #region Entity Class

    /// <summary>
    /// The two table attributes name the same table: one is read by LINQ to SQL, the other by the
    /// DbmEntity layer, which also takes the primary-key list from it.
    /// </summary>
    [global::System.Data.Linq.Mapping.Table(Name = "dbo.RRConfig")]
    [DbTable(Name = "dbo.RRConfig", PrimaryKeys = nameof(Cd_RRConfig))]
    [Serializable, DebuggerDisplay("RRConfig [{" + nameof(Cd_RRConfig) + "}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    [DebuggerStepThrough]
    public class RRConfig : DbmEntity
    {
        #region Fields

        /// <summary>
        /// Backing fields hold the raw stored values; the string properties pass them through
        /// AdjustValue on read and on write, so code in this class that reads these fields directly
        /// sees them without that step.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_RRConfig;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Cd_CGConto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Descrizione;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Ofs_Fine;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _Ofs_Fine_Full;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Ofs_Fine_Tipo;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private int _Ofs_Inizio;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private bool _Ofs_Inizio_Full;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private string _Ofs_Inizio_Tipo;
        /// <summary>
        /// Row-version value written by the database; it is never set by the constructor.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private Binary _Ts;

        /// <summary>
        /// EntityRef is a struct, so its default value has no entity and reports
        /// HasLoadedOrAssignedValue as false until Ref_CGConto is assigned or loaded.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntityRef<CGConto> _Ref_CGConto;

        /// <summary>
        /// Child collections for the three tables that point back at this row; they are created in
        /// the constructor with attach/detach callbacks.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CGCausale> _Set_CGCausale;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<CGConto> _Set_CGConto;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)] private EntitySet<DO> _Set_DO;

        #endregion

        #region CTor

        /// <summary>
        /// The parameterless constructor sets every column default, so a new entity already
        /// satisfies both check constraints.
        /// </summary>
        public RRConfig()
        {
            // Created before the property assignments below, because those run through the setters
            // and their change notifications.
            ChangeTracker = new ChangeTracker();

            // Ten spaces match the char(10) width of the key column, so an unset key has full
            // column length rather than being null.
            Cd_RRConfig = "          ";
            Ofs_Fine = 0;
            Ofs_Fine_Full = false;
            // "M" is one of the two values the CK_RRConfig_Ofs_Fine_Tipo constraint accepts; the
            // same holds for Ofs_Inizio_Tipo below.
            Ofs_Fine_Tipo = "M";
            Ofs_Inizio = 0;
            Ofs_Inizio_Full = false;
            Ofs_Inizio_Tipo = "M";

            _Ref_CGConto = default(EntityRef<CGConto>);

            // EntitySet calls the first delegate on every Add and the second on every Remove,
            // which is how children get their Ref_RRConfig set or cleared.
            _Set_CGCausale = new EntitySet<CGCausale>(attach_CGCausale, detach_CGCausale);
            _Set_CGConto = new EntitySet<CGConto>(attach_CGConto, detach_CGConto);
            _Set_DO = new EntitySet<DO>(attach_DO, detach_DO);
        }

        /// <summary>
        /// Runs all the defaults of the parameterless constructor first, then replaces only the
        /// key.
        /// </summary>
        public RRConfig(string cd_RRConfig) : this()
        {
            Cd_RRConfig = cd_RRConfig;
        }

        #endregion

        #region IPK

        /// <summary>
        /// Each read builds a new PK from the current key value, so a PK taken earlier does not
        /// follow later key changes.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK { get { return new PK(Cd_RRConfig); } }

        [JsonIgnore]
        public PK PK1
        {
            get { return new PK(Cd_RRConfig); }
        }

        [JsonIgnore]
        public override object[] PKAsObjectArray
        {
            get
            {
                return new object[]
                {
                    Cd_RRConfig,

                };
            }
        }

        /// <summary>
        /// Each key value is turned into SQL literal text with ToSqlLiteral, for callers that
        /// compose SQL strings rather than parameters.
        /// </summary>
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray
        {
            get
            {
                return new string[]
                {
                    Cd_RRConfig.ToSqlLiteral(),

                };
            }
        }

        #endregion

        #region Static Methods

        /// <summary>
        /// Decodes the key from the ResourceId and returns a Dynamic LINQ filter string, joined
        /// with extraFilter when one is given.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null)
        {
            return new PK(resourceId, null).ToDLinqWhere(extraFilter);
        }

        /// <summary>
        /// Only pks[0] is used, through the PK(object[]) constructor.
        /// </summary>
        public static Expression<Func<RRConfig, bool>> PkToWhere(object[] pks)
        {
            return new PK(pks, null).ToWhere();
        }

        /// <summary>
        /// Returns an unexecuted query; the callers below add filters or a projection before
        /// anything runs against the database.
        /// </summary>
        private static IQueryable<RRConfig> findByPK(DC dc, string Cd_RRConfig)
        {
            return dc.RRConfig.Where(e => e.Cd_RRConfig == Cd_RRConfig);
        }

        public static RRConfig FindByPK(DC dc, string Cd_RRConfig, string extraWhere = null)
        {
            // extraWhere, when given, is applied on top of the key filter. Only the key filters the
            // query.
            var q = findByPK(dc, Cd_RRConfig);
            if (extraWhere != null) q = q.Where(extraWhere);
            return q.FirstOrDefault();
        }

        /// <summary>
        /// Delegates with the key string held in pk; a null pk throws here.
        /// </summary>
        public static RRConfig FindByPK(DC dc, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, pk.Cd_RRConfig, extraWhere);
        }

        public static RRConfig FindByPK(DC dc, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// The projection and extraWhere strings are parsed as Dynamic LINQ. The filter is applied
        /// before the projection, so extraWhere can name any field of the entity.
        /// </summary>
        public static object FindByPK(DC dc, string projection, string Cd_RRConfig, string extraWhere = null)
        {
            // Typed as non-generic IQueryable so that the Dynamic LINQ Select can later change the
            // element type to an anonymous projection.
            IQueryable q = findByPK(dc, Cd_RRConfig);
            if (extraWhere != null) q = q.Where(extraWhere);
            // The projection is wrapped in new(...), so "Cd_RRConfig, Descrizione" becomes
            // new(Cd_RRConfig, Descrizione); with a null projection whole RRConfig entities are
            // returned.
            if (projection != null) q = q.Select("new(" + projection + ")");
            // Filtering on the primary key gives at most one row, so the list holds zero or one
            // item and FirstOrDefault returns null when nothing matches.
            return q.ToList<object>().FirstOrDefault();
        }

        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK(dc, projection, pk.Cd_RRConfig, extraWhere);
        }

        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        }

        /// <summary>
        /// Builds the same query as the projected FindByPK but executes it as a raw command; the
        /// caller owns the returned reader and must dispose it.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, string Cd_RRConfig, string extraWhere = null)
        {
            IQueryable q = findByPK(dc, Cd_RRConfig);
            if (extraWhere != null) q = q.Where(extraWhere);
            if (projection != null) q = q.Select("new(" + projection + ")");
            var cmd = dc.GetSqlCommand(q);
            // CommandBehavior.Default leaves the connection open when the reader closes, so the
            // connection stays under the control of dc.
            return cmd.ExecReader(CommandBehavior.Default);
        }

        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null)
        {
            return FindByPK1(dc, projection, pk.Cd_RRConfig, extraWhere);
        }

        /// <summary>
        /// Converts the object array to a PK and forwards to the PK overload of FindByPK1.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null)
        {
            return FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        }

        #endregion

        #region AttachToContext

        /// <summary>
        /// Attaches this entity to dc and, unless the entity is pending insert or attachChildren is
        /// false, attaches each child already held in the three child sets.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            // With deferred loading off, enumerating the child sets below touches only entities
            // already in memory and issues no queries.
            if (dc.DeferredLoadingEnabled) throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");

            base.AttachToContext(dc);

            // Children are skipped for an entity marked Insert; for any other change action each
            // child already held in the three sets is attached as well.
            if (attachChildren && ChangeTracker.ChangeAction != ChangeAction.Insert)
            {
                foreach (var e in Set_CGCausale) e.AttachToContext(dc);
                foreach (var e in Set_CGConto) e.AttachToContext(dc);
                foreach (var e in Set_DO) e.AttachToContext(dc);
            }
        }

        #endregion

        #region Clone
        
        /// <summary>
        /// Creates a detached copy of the column values only; relationships are not copied, so the
        /// copy gets the empty child sets made by its constructor.
        /// </summary>
        public RRConfig Clone(Dictionary<string, object> changes = null)
        {
            var o = new RRConfig();

            // Without changes the backing fields are copied directly, bypassing the setters, so no
            // change notifications are raised on the copy.
            if (changes == null)
            {
                o._Cd_RRConfig = _Cd_RRConfig;
                o._Cd_CGConto = _Cd_CGConto;
                o._Descrizione = _Descrizione;
                o._Ofs_Fine = _Ofs_Fine;
                o._Ofs_Fine_Full = _Ofs_Fine_Full;
                o._Ofs_Fine_Tipo = _Ofs_Fine_Tipo;
                o._Ofs_Inizio = _Ofs_Inizio;
                o._Ofs_Inizio_Full = _Ofs_Inizio_Full;
                o._Ofs_Inizio_Tipo = _Ofs_Inizio_Tipo;
                o._Ts = _Ts;
            }
            else
            {
                // Each key must match the property name as written here; a missing key keeps the
                // source value. String values go through AdjustValue with the same nullability and
                // length as their setters, e.g. Cd_CGConto uses nullable and 12.
                o._Cd_RRConfig = AdjustValue(changes.GetValueOrDefault("Cd_RRConfig", _Cd_RRConfig), false, 10);
                o._Cd_CGConto = AdjustValue(changes.GetValueOrDefault("Cd_CGConto", _Cd_CGConto), true, 12);
                o._Descrizione = AdjustValue(changes.GetValueOrDefault("Descrizione", _Descrizione), true);
                // Non-string columns are taken from the dictionary as given, with no AdjustValue
                // step.
                o._Ofs_Fine = changes.GetValueOrDefault("Ofs_Fine", _Ofs_Fine);
                o._Ofs_Fine_Full = changes.GetValueOrDefault("Ofs_Fine_Full", _Ofs_Fine_Full);
                o._Ofs_Fine_Tipo = AdjustValue(changes.GetValueOrDefault("Ofs_Fine_Tipo", _Ofs_Fine_Tipo), false, 1);
                o._Ofs_Inizio = changes.GetValueOrDefault("Ofs_Inizio", _Ofs_Inizio);
                o._Ofs_Inizio_Full = changes.GetValueOrDefault("Ofs_Inizio_Full", _Ofs_Inizio_Full);
                o._Ofs_Inizio_Tipo = AdjustValue(changes.GetValueOrDefault("Ofs_Inizio_Tipo", _Ofs_Inizio_Tipo), false, 1);
                // Ts is copied as well, so the copy carries the source row version unless changes
                // supplies another one.
                o._Ts = changes.GetValueOrDefault("Ts", _Ts);
            }

            return o;
        }

        /// <summary>
        /// Lets base-class code clone without knowing the concrete type; it forwards to the typed
        /// Clone.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes)
        {          
            return Clone(changes);
        }

        #endregion

        #region Get ... of entity

        /// <summary>
        /// Get the original value of the specified entity.
        /// </summary>
        public RRConfig GetOriginalEntity()
        {
            // These three helpers fill in RRConfig as the type argument for the generic base-class
            // methods.
            return GetOriginalEntity<RRConfig>();
        }

        /// <summary>
        /// Get the original value of the specified member/properties of the entity.
        /// </summary>
        public T GetMemberOriginalValue<T>(Expression<Func<RRConfig, T>> lamdba)
        {
            return GetMemberOriginalValue<RRConfig, T>(lamdba);
        }

        /// <summary>
        /// Indicates whether the specified member/property of the entity has been changed.
        /// </summary>
        public bool IsMemberModified<T>(Expression<Func<RRConfig, T>> lamdba)
        {
            return IsMemberModified<RRConfig, T>(lamdba);
        }

        #endregion

        #region ToString

        public override string ToString()
        {
            return string.Format("RRConfig(Cd_RRConfig: {0})", Cd_RRConfig);
        }

        #endregion

        #region DB Mapped Properties

        /// <summary>
        /// Primary key, char(10) and not null; AdjustValue runs with nullable false and length 10
        /// on both read and write.
        /// </summary>
        [Column(DbType = "char(10) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged, IsPrimaryKey = true)]
        [ColumnEx(Length = 10, SqlUserTypeId = 175)]
        public string Cd_RRConfig
        {
            get { return AdjustValue(_Cd_RRConfig, false, 10); }
            set
            {
                value = AdjustValue(value, false, 10);
                // The comparison uses the normalized value, so assigning a value that normalizes
                // to the current one raises no change notifications.
                if (_Cd_RRConfig != value)
                {
                    SendPropertyChanging(nameof(Cd_RRConfig), _Cd_RRConfig, value);
                    _Cd_RRConfig = value;
                    SendPropertyChanged(nameof(Cd_RRConfig));
                }
            }
        }

        /// <summary>
        /// Foreign key to CGConto, char(12) and nullable.
        /// </summary>
        [Column(DbType = "char(12) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 12, SqlUserTypeId = 175, VEName = "CGConto")]
        public string Cd_CGConto
        {
            get { return AdjustValue(_Cd_CGConto, true, 12); }
            set
            {
                value = AdjustValue(value, true, 12);
                if (_Cd_CGConto != value)
                {
                    // Once Ref_CGConto has been assigned or loaded, the key can change only
                    // through Ref_CGConto; setting it here then throws
                    // ForeignKeyReferenceAlreadyHasValueException.
                    if (_Ref_CGConto.HasLoadedOrAssignedValue) throw new ForeignKeyReferenceAlreadyHasValueException();
                    SendPropertyChanging(nameof(Cd_CGConto), _Cd_CGConto, value);
                    _Cd_CGConto = value;
                    SendPropertyChanged(nameof(Cd_CGConto));
                }
            }
        }

        /// <summary>
        /// AdjustValue is called with no length here, unlike the char columns, for this varchar(50)
        /// column.
        /// </summary>
        [Column(DbType = "varchar(50) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 50, SqlUserTypeId = 167)]
        public string Descrizione
        {
            get { return AdjustValue(_Descrizione, true); }
            set
            {
                value = AdjustValue(value, true);
                if (_Descrizione != value)
                {
                    SendPropertyChanging(nameof(Descrizione), _Descrizione, value);
                    _Descrizione = value;
                    SendPropertyChanged(nameof(Descrizione));
                }
            }
        }

        /// <summary>
        /// The int and bit columns use UpdateCheck.Never and have no AdjustValue step; their
        /// setters only compare and notify.
        /// </summary>
        [Column(Name = "Ofs_Fine", Storage = "_Ofs_Fine", DbType = "int Not Null", UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0")]
        public int Ofs_Fine
        {
            get { return _Ofs_Fine; }
            set
            {
                if (_Ofs_Fine != value)
                {
                    SendPropertyChanging(nameof(Ofs_Fine), _Ofs_Fine, value);
                    _Ofs_Fine = value;
                    SendPropertyChanged(nameof(Ofs_Fine));
                }
            }
        }

        [Column(Name = "Ofs_Fine_Full", Storage = "_Ofs_Fine_Full", DbType = "bit Not Null", UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        public bool Ofs_Fine_Full
        {
            get { return _Ofs_Fine_Full; }
            set
            {
                if (_Ofs_Fine_Full != value)
                {
                    SendPropertyChanging(nameof(Ofs_Fine_Full), _Ofs_Fine_Full, value);
                    _Ofs_Fine_Full = value;
                    SendPropertyChanged(nameof(Ofs_Fine_Full));
                }
            }
        }

        /// <summary>
        /// Allowed values are set by the check constraint in ChkExpr;
        /// ValidateCheck_CK_RRConfig_Ofs_Fine_Tipo tests the same rule on the client.
        /// </summary>
        [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"M\"", ChkName = "CK_RRConfig_Ofs_Fine_Tipo", ChkExpr = "([Ofs_Fine_Tipo] = 'M' or [Ofs_Fine_Tipo] = 'G')")]
        public string Ofs_Fine_Tipo
        {
            get { return AdjustValue(_Ofs_Fine_Tipo, false, 1); }
            set
            {
                value = AdjustValue(value, false, 1);
                if (_Ofs_Fine_Tipo != value)
                {
                    SendPropertyChanging(nameof(Ofs_Fine_Tipo), _Ofs_Fine_Tipo, value);
                    _Ofs_Fine_Tipo = value;
                    SendPropertyChanged(nameof(Ofs_Fine_Tipo));
                }
            }
        }

        [Column(Name = "Ofs_Inizio", Storage = "_Ofs_Inizio", DbType = "int Not Null", UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56, DefaultTS = "0")]
        public int Ofs_Inizio
        {
            get { return _Ofs_Inizio; }
            set
            {
                if (_Ofs_Inizio != value)
                {
                    SendPropertyChanging(nameof(Ofs_Inizio), _Ofs_Inizio, value);
                    _Ofs_Inizio = value;
                    SendPropertyChanged(nameof(Ofs_Inizio));
                }
            }
        }

        [Column(Name = "Ofs_Inizio_Full", Storage = "_Ofs_Inizio_Full", DbType = "bit Not Null", UpdateCheck = UpdateCheck.Never)]
        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "false")]
        public bool Ofs_Inizio_Full
        {
            get { return _Ofs_Inizio_Full; }
            set
            {
                if (_Ofs_Inizio_Full != value)
                {
                    SendPropertyChanging(nameof(Ofs_Inizio_Full), _Ofs_Inizio_Full, value);
                    _Ofs_Inizio_Full = value;
                    SendPropertyChanged(nameof(Ofs_Inizio_Full));
                }
            }
        }

        [Column(DbType = "char(1) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        [ColumnEx(Length = 1, SqlUserTypeId = 175, DefaultTS = "\"M\"", ChkName = "CK_RRConfig_Ofs_Inizio_Tipo", ChkExpr = "([Ofs_Inizio_Tipo] = 'M' or [Ofs_Inizio_Tipo] = 'G')")]
        public string Ofs_Inizio_Tipo
        {
            get { return AdjustValue(_Ofs_Inizio_Tipo, false, 1); }
            set
            {
                value = AdjustValue(value, false, 1);
                if (_Ofs_Inizio_Tipo != value)
                {
                    SendPropertyChanging(nameof(Ofs_Inizio_Tipo), _Ofs_Inizio_Tipo, value);
                    _Ofs_Inizio_Tipo = value;
                    SendPropertyChanged(nameof(Ofs_Inizio_Tipo));
                }
            }
        }

        /// <summary>
        /// Because IsVersion is set, LINQ to SQL uses this column for optimistic concurrency
        /// checks; AutoSync.Always reloads it from the database after each insert and update.
        /// </summary>
        [Column(Storage = "_Ts", DbType = "timestamp Null", IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.Always, IsVersion = true)]
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        public Binary Ts
        {
            get { return _Ts; }
            set
            {
                if (_Ts != value)
                {
                    SendPropertyChanging(nameof(Ts), _Ts, value);
                    _Ts = value;
                    SendPropertyChanged(nameof(Ts));
                }
            }
        }

        #endregion

        #region DB Mapped Relationships

        /// <summary>
        /// Get the reference of the 'Cd_CGConto' relationship CGConto. 
        /// </summary>
        [JsonIgnore]
        [Association(Name = "FK_RRConfig_Cd_CGConto", Storage = "_Ref_CGConto", ThisKey = "Cd_CGConto", OtherKey = "Cd_CGConto", IsForeignKey = true)]
        [AssociationEx(IsNullable = true)]
        public CGConto Ref_CGConto
        {
            get { return _Ref_CGConto.Entity; }
            set
            {
                // A change is made when the entity differs or when nothing has been loaded or
                // assigned yet; the second condition lets a first assignment of null still run and
                // mark the reference as assigned.
                var previousValue = _Ref_CGConto.Entity;
                if (previousValue != value || !_Ref_CGConto.HasLoadedOrAssignedValue)
                {
                    SendPropertyChanging(nameof(Ref_CGConto));
                    // The old parent loses this entity from its Set_RRConfig before the new parent
                    // is set, so this entity is never left in two parents' collections.
                    if (previousValue != null)
                    {
                        _Ref_CGConto.Entity = null;
                        previousValue.Set_RRConfig.Remove(this);
                    }
                    _Ref_CGConto.Entity = value;
                    if (value != null)
                    {
                        value.Set_RRConfig.Add(this);
                        // The key field is written directly rather than through Cd_CGConto, whose
                        // setter would throw because the reference now has a value.
                        _Cd_CGConto = value.Cd_CGConto;
                    }
                    else
                        _Cd_CGConto = null;
                    SendPropertyChanged(nameof(Ref_CGConto));
                }
            }
        }

        /// <summary>
        /// Get the referring entities of the 'Cd_RRConfig' relationship CGCausale.
        /// </summary>
        [Association(Name = "FK_CGCausale_RRConfig", Storage = "_Set_CGCausale", ThisKey = "Cd_RRConfig", OtherKey = "Cd_RRConfig")]
        public EntitySet<CGCausale> Set_CGCausale
        {
            get { return _Set_CGCausale; }
            // Assign replaces the set's contents with those of value, which fires the attach and
            // detach callbacks, instead of swapping the collection object.
            set { _Set_CGCausale.Assign(value); }
        }

        /// <summary>
        /// Called by the EntitySet when a CGCausale is added, so adding to Set_CGCausale also
        /// points the child's Ref_RRConfig at this entity; the other attach/detach pairs below work
        /// the same way for their tables.
        /// </summary>
        private void attach_CGCausale(CGCausale entity)
        {
            SendPropertyChanging("Ref_RRConfig");
            entity.Ref_RRConfig = this;
        }

        private void detach_CGCausale(CGCausale entity)
        {
            SendPropertyChanging("Ref_RRConfig");
            entity.Ref_RRConfig = null;
        }

        /// <summary>
        /// Get the referring entities of the 'Cd_RRConfig' relationship CGConto.
        /// </summary>
        [Association(Name = "FK_CGConto_RRConfig", Storage = "_Set_CGConto", ThisKey = "Cd_RRConfig", OtherKey = "Cd_RRConfig")]
        public EntitySet<CGConto> Set_CGConto
        {
            get { return _Set_CGConto; }
            set { _Set_CGConto.Assign(value); }
        }

        private void attach_CGConto(CGConto entity)
        {
            SendPropertyChanging("Ref_RRConfig");
            entity.Ref_RRConfig = this;
        }

        private void detach_CGConto(CGConto entity)
        {
            SendPropertyChanging("Ref_RRConfig");
            entity.Ref_RRConfig = null;
        }

        /// <summary>
        /// Get the referring entities of the 'Cd_RRConfig' relationship DO.
        /// </summary>
        [Association(Name = "FK_Do_RRConfig", Storage = "_Set_DO", ThisKey = "Cd_RRConfig", OtherKey = "Cd_RRConfig")]
        public EntitySet<DO> Set_DO
        {
            get { return _Set_DO; }
            set { _Set_DO.Assign(value); }
        }

        private void attach_DO(DO entity)
        {
            SendPropertyChanging("Ref_RRConfig");
            entity.Ref_RRConfig = this;
        }

        private void detach_DO(DO entity)
        {
            SendPropertyChanging("Ref_RRConfig");
            entity.Ref_RRConfig = null;
        }

        #endregion
     
        #region Validated check constraint
        
        /// <summary>
        /// Runs every check without stopping at the first failure, so messages gets the name of
        /// each failed constraint. Example: Ofs_Fine_Tipo "X" and Ofs_Inizio_Tipo "M" give messages
        /// ["CK_RRConfig_Ofs_Fine_Tipo"] and a result of false.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();
            var errored = false;
   
            if (!ValidateCheck_CK_RRConfig_Ofs_Fine_Tipo(messages)) errored = true;
            if (!ValidateCheck_CK_RRConfig_Ofs_Inizio_Tipo(messages)) errored = true;

            return !errored;
        }

        /// <summary>
        /// The attribute carries the same rule in C#, TypeScript and SQL form; the method body runs
        /// the C# form and, on failure, adds the constraint name to messages.
        /// </summary>
        [CheckMethod(Name = "CK_RRConfig_Ofs_Fine_Tipo", SourceCS = "sf.NnIn(Ofs_Fine_Tipo, \"M\", \"G\")", SourceTS = "sf.IsNotFalse(({0}.Ofs_Fine_Tipo === \"M\" || {0}.Ofs_Fine_Tipo === \"G\"))", Columns = "Ofs_Fine_Tipo", SourceSQL = "([Ofs_Fine_Tipo] = 'M' or [Ofs_Fine_Tipo] = 'G')")]
        public bool ValidateCheck_CK_RRConfig_Ofs_Fine_Tipo(List<string> messages)
        {
            if (sf.NnIn(Ofs_Fine_Tipo, "M", "G")) return true;
            messages.Add("CK_RRConfig_Ofs_Fine_Tipo");
            return false;
        }

        [CheckMethod(Name = "CK_RRConfig_Ofs_Inizio_Tipo", SourceCS = "sf.NnIn(Ofs_Inizio_Tipo, \"M\", \"G\")", SourceTS = "sf.IsNotFalse(({0}.Ofs_Inizio_Tipo === \"M\" || {0}.Ofs_Inizio_Tipo === \"G\"))", Columns = "Ofs_Inizio_Tipo", SourceSQL = "([Ofs_Inizio_Tipo] = 'M' or [Ofs_Inizio_Tipo] = 'G')")]
        public bool ValidateCheck_CK_RRConfig_Ofs_Inizio_Tipo(List<string> messages)
        {
            if (sf.NnIn(Ofs_Inizio_Tipo, "M", "G")) return true;
            messages.Add("CK_RRConfig_Ofs_Inizio_Tipo");
            return false;
        }

        #endregion
       
        #region Nested Classes

        /// <summary>
        /// Value holder for the key of one RRConfig row, used to build filters and resource ids.
        /// </summary>
        public class PK : IPK, IResourceId
        {
            /// <summary>
            /// A public mutable field: expressions from ToWhere read it when the query runs, so
            /// changing it afterwards changes what those expressions match.
            /// </summary>
            public string Cd_RRConfig;

            public Domain Domain { get { return Domain.ERP; } }

            private void initialize(string Cd_RRConfig)
            {
                this.Cd_RRConfig = Cd_RRConfig;
            }

            public PK(string Cd_RRConfig)
            {
                this.initialize(Cd_RRConfig);
            }

            /// <summary>
            /// Only pk[0] is read and converted with Convert.ToString.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                this.initialize(Convert.ToString(pk[0]));
            }

            /// <summary>
            /// Decodes the resource id as string key values, then goes through the object[]
            /// constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null) : this((object[])resourceId.DecodeKey(typeof(string)), dc)
            {
            }

            public string ToDLinqWhere(string extraFilter = null)
            {
                // Produces Dynamic LINQ text such as Cd_RRConfig = <literal>, with the key turned
                // into a literal by ToDLinq.
                string id1 = nameof(Cd_RRConfig) + " = " + Cd_RRConfig.ToDLinq();
                if (extraFilter.IsNullOrWhiteSpace()) return id1;
                // With a filter the result has the form (Cd_RRConfig = <literal>) &&
                // (extraFilter); each part is parenthesized so an || inside extraFilter cannot
                // widen the key match.
                return "({0}) && ({1})".Merge(id1, extraFilter);
            }

            /// <summary>
            /// Convert into an Expression for usage in a LinqToSql .Where(expr)
            /// </summary>
            public Expression<Func<RRConfig, bool>> ToWhere()
            {
                // The lambda captures this PK, not a copy of the key, so LINQ to SQL reads
                // Cd_RRConfig when the query is translated.
                return e => (e.Cd_RRConfig == this.Cd_RRConfig);
            }

            public string ToResourceId(bool skipTenant = false)
            {
                // skipTenant is not used; the resource id is built from the key value only.
                return ResourceId.Encode(Cd_RRConfig);
            }

            public override string ToString()
            {
                return Cd_RRConfig.ToString();
            }
        }

        #endregion
    }

    #endregion
}
