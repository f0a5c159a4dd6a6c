/*
 * Maps rows of the dbo.DODB table to a LINQ to SQL entity that tracks its own changes, keeps the
 * Ref_AR reference and the Cd_AR key in step, and owns five child collections whose items point
 * back through Ref_DODB. The static FindByPK overloads build a primary-key query on the dc
 * context, optionally narrowed by a dynamic-LINQ filter string and reshaped by a projection, and
 * all funnel into the int-key version. The nested PK class turns ids, object arrays and resource
 * ids into filters and back. Before saving, AttachToContext must be called on a context with
 * deferred loading turned off; it attaches the entity and, unless it is a pending insert, the
 * children in its sets.
 */
namespace Tornenix.ERP.DBM
{
    using System;
    using Tornenix.DBM;
    using Tornenix.DBM.Attributes;
    using Tornenix.Extensions;
    using Tornenix.Linq.Dynamic;
    using Newtonsoft.Json;
    using System.Collections.Generic;
    using System.Data;
    using System.Data.Linq;
    using System.Data.Linq.Mapping;
    using System.Data.SqlClient;
    using System.Diagnostics;
    using System.Linq;
    using System.Linq.Expressions;

    /// <summary>
    /// dbo.DODB.<br/>
    /// .Id_DODB: [int identity, not null, PK].<br/>
    /// .AssemblyToOrder: [bit, not null].<br/>
    /// .Cd_AR<sub>.dbo.DODB.FK_DoDB_AR</sub>: [varchar(20), not null, FK].<br/>
    /// .NoteDODB: [varchar(max), null].<br/>
    /// .PrezzoUnitarioV: [numeric(18,6), not null].<br/>
    /// </summary>
	[global::System.Data.Linq.Mapping.Table(Name = "dbo.DODB")]
	[Tornenix.DBM.Attributes.DbTableAttribute(Name = "dbo.DODB", PrimaryKeys = "Id_DODB")]
	[Serializable]
    [DebuggerStepThrough]
    [DebuggerDisplay("DODB [{Id_DODB}] (ChangeAction: {ChangeTracker.ChangeAction}) ")]
    public class DODB: Tornenix.DBM.DbmEntity, ISqlIdentity
    {
        #region Object model...
        /// <summary>
        /// Clone and the Ref_AR setter write these backing fields directly, so those paths skip the
        /// property setters, their comparisons and their change notifications.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private int _Id_DODB;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private bool _AssemblyToOrder;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _Cd_AR;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private string _NoteDODB;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private decimal _PrezzoUnitarioV;
        /// <summary>
        /// Row version value, refreshed by LINQ to SQL through the Ts column mapping below.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private Binary _Ts;
        /// <summary>
        /// Its HasLoadedOrAssignedValue flag decides whether Cd_AR may still be changed through its
        /// own setter.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntityRef<AR> _Ref_AR;
        /// <summary>
        /// Child sets are built once in the constructor with attach and detach callbacks; the
        /// public setters replace their contents rather than the set objects.
        /// </summary>
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DODBAttivita> _Set_DODBAttivita;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<DORig> _Set_DORig;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<MGMov> _Set_MGMov;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<MGOrdImp> _Set_MGOrdImp;
        [DebuggerBrowsable(DebuggerBrowsableState.Never)]
        private EntitySet<PROL> _Set_PROL;
        #endregion Object model...

        #region Constructors...
        public DODB()
        {
            // The tracker is created first so it already exists when the setters below raise their
            // change notifications.
            this.ChangeTracker = new ChangeTracker();
            // AssemblyToOrder starts true, matching DefaultTS on its column, and Cd_AR starts
            // empty so the not-null column has a value.
            this.AssemblyToOrder = true;
            this.Cd_AR = string.Empty;
            // Ts starts as eight bytes, the length in its ColumnEx attribute; the column is
            // IsDbGenerated with AutoSync.Always, so the database value replaces it after a save.
            this.Ts = new Binary(new Byte[8]);
            _Ref_AR = default(EntityRef<AR>);
            // LINQ to SQL calls the first callback when an item is added to the set and the second
            // when one is removed, so each child's Ref_DODB follows its membership.
            _Set_DODBAttivita = new EntitySet<DODBAttivita>(this.attach_DODBAttivita, this.detach_DODBAttivita);
            _Set_DORig = new EntitySet<DORig>(this.attach_DORig, this.detach_DORig);
            _Set_MGMov = new EntitySet<MGMov>(this.attach_MGMov, this.detach_MGMov);
            _Set_MGOrdImp = new EntitySet<MGOrdImp>(this.attach_MGOrdImp, this.detach_MGOrdImp);
            _Set_PROL = new EntitySet<PROL>(this.attach_PROL, this.detach_PROL);
        }

        /// <summary>
        /// Assigns through the property, so the change notification runs against the tracker built
        /// by the chained constructor.
        /// </summary>
        public DODB(int id_DODB): this()
        {
            this.Id_DODB = id_DODB;
        }
        #endregion Constructors...

        #region Custom Base methods...
        /// <summary>
        /// All four members expose the single key column; PK1 builds a new PK on every read, so
        /// editing the returned object does not change this entity.
        /// </summary>
        [JsonIgnore]
        public override IPK IPK => this.PK1;
        [JsonIgnore]
        public PK PK1 => new PK(this.Id_DODB);
        [JsonIgnore]
        public override object[] PKAsObjectArray => new object[] { this.Id_DODB };
        [JsonIgnore]
        public override string[] PKAsSqlLiteralArray => new string[] { this.Id_DODB.ToSqlLiteral() };
        #endregion Custom Base methods...

        #region D-Linq methods...
        /// <summary>
        /// Decodes the resource id into a PK and returns its dynamic-LINQ filter text, joined with
        /// extraFilter when that is not blank.
        /// </summary>
        public static string ToDLinqWhere(ResourceId resourceId, string extraFilter = null) => new PK(resourceId).ToDLinqWhere(extraFilter);
        /// <summary>
        /// The array goes through PK(object[]), so only its first element is used.
        /// </summary>
        public static Expression<Func<DODB, bool>> PkToWhere (object[] pks) => new PK(pks).ToWhere();
        /// <summary>
        /// The query is deferred; nothing runs until FirstOrDefault or ToList enumerates it.
        /// </summary>
        private static IQueryable<DODB> findByPK(DC dc, int Id_DODB) => from e in dc.DODB where e.Id_DODB == Id_DODB select e;
        /// <summary>
        /// extraWhere is a dynamic-LINQ string applied as a second Where on top of the key filter;
        /// the result is null when no row meets both.
        /// </summary>
        public static DODB FindByPK(DC dc, int Id_DODB, string extraWhere = null) => (extraWhere == null ? findByPK(dc, Id_DODB) : findByPK(dc, Id_DODB).Where(extraWhere)).FirstOrDefault();
        public static DODB FindByPK(DC dc, PK pk, string extraWhere = null) => DODB.FindByPK(dc, pk.Id_DODB, extraWhere);
        /// <summary>
        /// Only pks[0] is used, converted with Convert.ToInt32; an empty array throws
        /// IndexOutOfRangeException.
        /// </summary>
        public static DODB FindByPK(DC dc, object[] pks, string extraWhere = null) => DODB.FindByPK(dc, new PK(pks, dc), extraWhere);
        /// <summary>
        /// With a null projection the entity itself comes back; otherwise the select text wraps it,
        /// so "Id_DODB, NoteDODB" becomes "new(Id_DODB, NoteDODB)" and the result is the object
        /// that selection builds.
        /// </summary>
        public static object FindByPK(DC dc, string projection, int Id_DODB, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Id_DODB);
            if (extraWhere != null)
                query = query.Where(extraWhere);
            if (projection != null)
                query = query.Select("new(" + projection + ")");
            // ToList materialises every matching row before the first is taken; the key filter
            // keeps that to at most one row.
            return query.ToList<object>().FirstOrDefault();
        }
        public static object FindByPK(DC dc, string projection, PK pk, string extraWhere = null) => DODB.FindByPK(dc, projection, pk.Id_DODB, extraWhere);
        public static object FindByPK(DC dc, string projection, object[] pks, string extraWhere = null) => DODB.FindByPK(dc, projection, new PK(pks, dc), extraWhere);
        /// <summary>
        /// Builds the same query but runs its SQL command through dc and returns the open
        /// SqlDataReader; the caller must read and dispose it, and CommandBehavior.Default leaves
        /// the connection open when the reader closes.
        /// </summary>
        public static SqlDataReader FindByPK1(DC dc, string projection, int Id_DODB, string extraWhere = null)
        {
            IQueryable query = findByPK(dc, Id_DODB);
            if (extraWhere != null)
                query = query.Where(extraWhere);
            if (projection != null)
                query = query.Select("new(" + projection + ")");
            return dc.GetSqlCommand(query).ExecReader(CommandBehavior.Default);
        }
        public static SqlDataReader FindByPK1(DC dc, string projection, PK pk, string extraWhere = null) => DODB.FindByPK1(dc, projection, pk.Id_DODB, extraWhere);
        /// <summary>
        /// Object-array variant of FindByPK1; only the first element of pks is used.
        /// </summary>
        public static SqlDataReader FindByPK1a(DC dc, string projection, object[] pks, string extraWhere = null) => DODB.FindByPK1(dc, projection, new PK(pks, dc), extraWhere);
        #endregion D-Linq methods...

        #region Custom methods..
        /// <summary>
        /// Must run before saving an entity graph; with deferred loading enabled on dc it throws
        /// before anything is attached.
        /// </summary>
        public void AttachToContext(DC dc, bool attachChildren = true)
        {
            if (dc.DeferredLoadingEnabled)
                throw new Exception("Per salvare il Model si deve utilizzare un DataContext con .DeferredLoadingEnabled=false.");
            base.AttachToContext(dc);
            // Children are skipped for a pending insert; otherwise every set is walked in the
            // order shown and each child attaches itself through its own AttachToContext, which
            // can recurse further.
            if (attachChildren && this.ChangeTracker.ChangeAction != global::System.Data.Linq.ChangeAction.Insert)
            {
                foreach (var child in this.Set_DODBAttivita)
                    child.AttachToContext(dc);
                foreach (var child in this.Set_DORig)
                    child.AttachToContext(dc);
                foreach (var child in this.Set_MGMov)
                    child.AttachToContext(dc);
                foreach (var child in this.Set_MGOrdImp)
                    child.AttachToContext(dc);
                foreach (var child in this.Set_PROL)
                    child.AttachToContext(dc);
            }
        }

        /// <summary>
        /// Copies the scalar columns only; the clone gets a new tracker, empty child sets and an
        /// unset Ref_AR from the parameterless constructor.
        /// </summary>
        public DODB Clone(Dictionary<string, object> changes = null)
        {
            var clone = new DODB();
            // Without changes the fields are copied directly, bypassing setters and notifications,
            // and the Ts Binary instance is shared with the source.
            if (changes == null)
            {
                clone._Id_DODB = this._Id_DODB;
                clone._AssemblyToOrder = this._AssemblyToOrder;
                clone._Cd_AR = this._Cd_AR;
                clone._NoteDODB = this._NoteDODB;
                clone._PrezzoUnitarioV = this._PrezzoUnitarioV;
                clone._Ts = this._Ts;
            }
            else
            {
                // Each column is looked up by its property name with the current value as
                // fallback; changes holding only PrezzoUnitarioV = 12.5m give a clone equal to the
                // source except for that price.
                clone._Id_DODB = changes.GetValueOrDefault<int>(nameof(this.Id_DODB), this._Id_DODB);
                clone._AssemblyToOrder = changes.GetValueOrDefault<bool>(nameof(this.AssemblyToOrder), this._AssemblyToOrder);
                // Cd_AR and NoteDODB pass through AdjustValue with the same flags their setters
                // use, so cloned strings match what a setter would store.
                clone._Cd_AR = base.AdjustValue(changes.GetValueOrDefault<string>(nameof(this.Cd_AR), this._Cd_AR), false);
                clone._NoteDODB = base.AdjustValue(changes.GetValueOrDefault<string>(nameof(this.NoteDODB), this._NoteDODB), true);
                clone._PrezzoUnitarioV = changes.GetValueOrDefault<decimal>(nameof(this.PrezzoUnitarioV), this._PrezzoUnitarioV);
                clone._Ts = changes.GetValueOrDefault<Binary>(nameof(this.Ts), this._Ts);
            }
            return clone;
        }

        /// <summary>
        /// Lets code holding only the base type clone with changes.
        /// </summary>
        public override object CloneBase(Dictionary<string, object> changes) => Clone(changes);

        /// <summary>
        /// These wrappers fix the entity type parameter to DODB for the generic base helpers;
        /// lamdba selects the member to inspect.
        /// </summary>
        public DODB GetOriginalEntity() => this.GetOriginalEntity<DODB>();
        
        public T GetMemberOriginalValue<T>(Expression<Func<DODB, T>> lamdba) => this.GetMemberOriginalValue<DODB, T>(lamdba);
        
        public bool IsMemberModified<T>(Expression<Func<DODB, T>> lamdba) => this.IsMemberModified<DODB, T>(lamdba);
        
        public override string ToString() => $"DODB({nameof(Id_DODB)}: {this.Id_DODB})";
        #endregion Custom methods...

        #region Public properties, original names...
        /// <summary>
        /// IsDbGenerated with AutoSync.OnInsert makes LINQ to SQL read the identity back after an
        /// insert, replacing whatever value was set beforehand.
        /// </summary>
        [ColumnEx(Length = 4, Precision = 10, SqlUserTypeId = 56)]
        [Column(Storage = nameof(_Id_DODB), DbType = "int Indentity(1,1) Not Null", CanBeNull = false, IsDbGenerated = true, IsPrimaryKey = true, UpdateCheck = UpdateCheck.WhenChanged, AutoSync = AutoSync.OnInsert)]
        public int Id_DODB
        {
            get => this._Id_DODB;
            set
            {
                // Each setter compares first and only on a real change sends SendPropertyChanging
                // with the old and new value, stores, then sends SendPropertyChanged; assigning
                // the current value leaves the entity unmodified.
                if (this._Id_DODB != value)
                {
                    this.SendPropertyChanging("Id_DODB", this._Id_DODB, value);
                    this._Id_DODB = value;
                    this.SendPropertyChanged("Id_DODB");
                }
            }
        }

        [ColumnEx(Length = 1, Precision = 1, SqlUserTypeId = 104, DefaultTS = "true")]
        [Column(Storage = nameof(_AssemblyToOrder), DbType = "bit Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public bool AssemblyToOrder
        {
            get => this._AssemblyToOrder;
            set
            {
                if (this._AssemblyToOrder != value)
                {
                    this.SendPropertyChanging("AssemblyToOrder", this._AssemblyToOrder, value);
                    this._AssemblyToOrder = value;
                    this.SendPropertyChanged("AssemblyToOrder");
                }
            }
        }

        /// <summary>
        /// ChkExpr requires Cd_AR to equal its upper-case form under a case-sensitive collation;
        /// ValidateCheck_CK_DODB_Cd_AR holds the C# side of the same rule.
        /// </summary>
        [ColumnEx(Length = 20, SqlUserTypeId = 167, VEName = "AR", ChkName = "CK_DODB_Cd_AR", ChkExpr = "([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
        [Column(DbType = "varchar(20) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public string Cd_AR
        {
            // Getter and setter both pass through AdjustValue with false, so the setter's
            // comparison uses the adjusted value.
            get => base.AdjustValue(this._Cd_AR, false);
            set
            {
                value = base.AdjustValue(value, false);
                if (this._Cd_AR != value)
                {
                    // Once Ref_AR has been loaded or assigned, a direct key change throws
                    // ForeignKeyReferenceAlreadyHasValueException; change the key by assigning
                    // Ref_AR instead.
                    if (this._Ref_AR.HasLoadedOrAssignedValue)
                        throw new ForeignKeyReferenceAlreadyHasValueException();
                    this.SendPropertyChanging("Cd_AR", this._Cd_AR, value);
                    this._Cd_AR = value;
                    this.SendPropertyChanged("Cd_AR");
                }
            }
        }

        [ColumnEx(Length = -1, SqlUserTypeId = 167)]
        [Column(DbType = "varchar(max) Null", UpdateCheck = UpdateCheck.WhenChanged)]
        public string NoteDODB
        {
            // Same pattern as Cd_AR, but AdjustValue is called with true.
            get => base.AdjustValue(this._NoteDODB, true);
            set
            {
                value = base.AdjustValue(value, true);
                if (this._NoteDODB != value)
                {
                    this.SendPropertyChanging("NoteDODB", this._NoteDODB, value);
                    this._NoteDODB = value;
                    this.SendPropertyChanged("NoteDODB");
                }
            }
        }

        [ColumnEx(Length = 9, Precision = 18, Scale = 6, SqlUserTypeId = 108)]
        [Column(Storage = nameof(_PrezzoUnitarioV), DbType = "numeric(18,6) Not Null", CanBeNull = false, UpdateCheck = UpdateCheck.WhenChanged)]
        public decimal PrezzoUnitarioV
        {
            get => this._PrezzoUnitarioV;
            set
            {
                if (this._PrezzoUnitarioV != value)
                {
                    this.SendPropertyChanging("PrezzoUnitarioV", this._PrezzoUnitarioV, value);
                    this._PrezzoUnitarioV = value;
                    this.SendPropertyChanged("PrezzoUnitarioV");
                }
            }
        }
        
        /// <summary>
        /// IsVersion makes LINQ to SQL include Ts in the WHERE clause of updates and deletes for
        /// optimistic concurrency, and AutoSync.Always refreshes it after each insert and update.
        /// </summary>
        [ColumnEx(Length = 8, SqlUserTypeId = 189)]
        [Column(Storage = nameof(_Ts), DbType = "timestamp Not Null", CanBeNull = false, IsDbGenerated = true, UpdateCheck = UpdateCheck.WhenChanged, IsVersion = true, AutoSync = AutoSync.Always)]
        public Binary Ts
        {
            get => this._Ts;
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
        #endregion Public properties, original names...

        #region Foreign Keys...
        [JsonIgnore]
        [AssociationEx(IsNullable = false)]
        [Association(Name = "FK_DoDB_AR", Storage = nameof(_Ref_AR), ThisKey = nameof(Cd_AR), OtherKey = nameof(AR.Cd_AR), IsForeignKey = true)]
        public AR Ref_AR
        {
            get => this._Ref_AR.Entity;
            set
            {
                AR previousValue = this._Ref_AR.Entity;
                // Also runs when the same value is assigned before the reference was ever loaded,
                // so the first assignment always records the reference.
                if (previousValue != value || this._Ref_AR.HasLoadedOrAssignedValue == false)
                {
                    this.SendPropertyChanging("Ref_AR");
                    // The old parent is unlinked in two steps: the reference is cleared, then this
                    // entity is removed from that parent's Set_DODB.
                    if (previousValue != null)
                    {
                        this._Ref_AR.Entity = null;
                        previousValue.Set_DODB.Remove(this);
                    }
                    this._Ref_AR.Entity = value;
                    if (value != null)
                    {
                        value.Set_DODB.Add(this);
                        // The key is written to the field directly because the Cd_AR setter would
                        // throw now that the reference has an assigned value; assigning null
                        // stores a null key.
                        this._Cd_AR = value.Cd_AR;
                    }
                    else
                        this._Cd_AR = null;
                    this.SendPropertyChanged("Ref_AR");
                }
            }
        }
        #endregion Foreign Keys...

        #region Escluso Foreign Keys supportate da collections...

        #region Child: FK_DoDBAttivita_DoDB
        /// <summary>
        /// Children are joined by their Id_DODB to this Id_DODB; the setter copies contents with
        /// Assign, so the set and its callbacks stay in place.
        /// </summary>
        [Association(Name = "FK_DoDBAttivita_DoDB", Storage = nameof(_Set_DODBAttivita), ThisKey = nameof(Id_DODB), OtherKey = nameof(DODBAttivita.Id_DODB))]
        public EntitySet<DODBAttivita> Set_DODBAttivita { get => _Set_DODBAttivita; set => _Set_DODBAttivita.Assign(value); }
        
        /// <summary>
        /// Raises SendPropertyChanging for "Ref_DODB" on this entity, then points the added child
        /// back at this one.
        /// </summary>
        private void attach_DODBAttivita(DODBAttivita entity)
        {
            this.SendPropertyChanging("Ref_DODB");
            entity.Ref_DODB = this;
        }
        
        /// <summary>
        /// Clears the removed child's back reference after the same notification.
        /// </summary>
        private void detach_DODBAttivita(DODBAttivita entity)
        {
            this.SendPropertyChanging("Ref_DODB");
            entity.Ref_DODB = null;
        }
        #endregion Child: FK_DoDBAttivita_DoDB

        #region Child: FK_DORig_DoDB
        /// <summary>
        /// Same wiring as Set_DODBAttivita, for DORig rows.
        /// </summary>
        [Association(Name = "FK_DORig_DoDB", Storage = nameof(_Set_DORig), ThisKey = nameof(Id_DODB), OtherKey = nameof(DORig.Id_DODB))]
        public EntitySet<DORig> Set_DORig { get => _Set_DORig; set => _Set_DORig.Assign(value); }
        
        private void attach_DORig(DORig entity)
        {
            this.SendPropertyChanging("Ref_DODB");
            entity.Ref_DODB = this;
        }
        
        private void detach_DORig(DORig entity)
        {
            this.SendPropertyChanging("Ref_DODB");
            entity.Ref_DODB = null;
        }
        #endregion Child: FK_DORig_DoDB

        #region Child: FK_MGMov_DoDB
        /// <summary>
        /// Same wiring as Set_DODBAttivita, for MGMov rows.
        /// </summary>
        [Association(Name = "FK_MGMov_DoDB", Storage = nameof(_Set_MGMov), ThisKey = nameof(Id_DODB), OtherKey = nameof(MGMov.Id_DODB))]
        public EntitySet<MGMov> Set_MGMov { get => _Set_MGMov; set => _Set_MGMov.Assign(value); }
        
        private void attach_MGMov(MGMov entity)
        {
            this.SendPropertyChanging("Ref_DODB");
            entity.Ref_DODB = this;
        }
        
        private void detach_MGMov(MGMov entity)
        {
            this.SendPropertyChanging("Ref_DODB");
            entity.Ref_DODB = null;
        }
        #endregion Child: FK_MGMov_DoDB

        #region Child: FK_MGOrdImp_DoDB
        /// <summary>
        /// Same wiring as Set_DODBAttivita, for MGOrdImp rows.
        /// </summary>
        [Association(Name = "FK_MGOrdImp_DoDB", Storage = nameof(_Set_MGOrdImp), ThisKey = nameof(Id_DODB), OtherKey = nameof(MGOrdImp.Id_DODB))]
        public EntitySet<MGOrdImp> Set_MGOrdImp { get => _Set_MGOrdImp; set => _Set_MGOrdImp.Assign(value); }
        
        private void attach_MGOrdImp(MGOrdImp entity)
        {
            this.SendPropertyChanging("Ref_DODB");
            entity.Ref_DODB = this;
        }
        
        private void detach_MGOrdImp(MGOrdImp entity)
        {
            this.SendPropertyChanging("Ref_DODB");
            entity.Ref_DODB = null;
        }
        #endregion Child: FK_MGOrdImp_DoDB

        #region Child: FK_PrOL_DoDB
        /// <summary>
        /// Same wiring as Set_DODBAttivita, for PROL rows.
        /// </summary>
        [Association(Name = "FK_PrOL_DoDB", Storage = nameof(_Set_PROL), ThisKey = nameof(Id_DODB), OtherKey = nameof(PROL.Id_DODB))]
        public EntitySet<PROL> Set_PROL { get => _Set_PROL; set => _Set_PROL.Assign(value); }
        
        private void attach_PROL(PROL entity)
        {
            this.SendPropertyChanging("Ref_DODB");
            entity.Ref_DODB = this;
        }
        
        private void detach_PROL(PROL entity)
        {
            this.SendPropertyChanging("Ref_DODB");
            entity.Ref_DODB = null;
        }
        #endregion Child: FK_PrOL_DoDB

        #endregion Escluso Foreign Keys supportate da collections...

        #region Validate 
        /// <summary>
        /// Runs every check and collects the names of failed ones in messages; a null list is
        /// replaced by a local one so callers can ask for the boolean only. The result is false if
        /// any check fails, and CK_DODB_Cd_AR is the only check here.
        /// </summary>
        public override bool ValidateChecks_All(List<string> messages = null)
        {
            messages = messages ?? new List<string>();
            bool result = true;
            if (!this.ValidateCheck_CK_DODB_Cd_AR(messages))
                result = false;
            return result;
        }

        /// <summary>
        /// On failure the check name is appended; messages must not be null when this is called
        /// directly.
        /// </summary>
        [CheckMethod(Name = "CK_DODB_Cd_AR", SourceCS = "sf.NnIsUpper(Cd_AR)", SourceTS = "sf.IsNotFalse(sf.isUpperCase(sf.trimEnd({0}.Cd_AR)))", Columns = @"Cd_AR", SourceSQL = @"([Cd_AR]=upper([Cd_AR]) collate Latin1_General_CS_AS)")]
        public bool ValidateCheck_CK_DODB_Cd_AR(List<string> messages)
        {
            if (sf.NnIsUpper(this.Cd_AR))
                return true;
            messages.Add("CK_DODB_Cd_AR");
            return false;
        }
        #endregion Validate 

        #region Sql identity...
        /// <summary>
        /// Exposes Id_DODB for ISqlIdentity; the setter goes through Id_DODB, so its notifications
        /// fire.
        /// </summary>
        public int SqlIdentityProperty
        {
            get => this.Id_DODB;
            set => this.Id_DODB = value;
        }
        #endregion Sql identity...

        #region Primary key...
        /// <summary>
        /// Key holder with a public field; Domain is always ERP.
        /// </summary>
        public class PK: IPK, IResourceId
        {
            public int Id_DODB;
            public Domain Domain => Domain.ERP;
            private void initialize(int Id_DODB)
            {
                this.Id_DODB = Id_DODB;
            }

            public PK(int Id_DODB)
            {
                this.initialize(Id_DODB);
            }

            /// <summary>
            /// Only pk[0] is read, through Convert.ToInt32, so the string "7" and the long 7 both
            /// give 7; an empty array throws IndexOutOfRangeException.
            /// </summary>
            public PK(object[] pk, DC dc = null)
            {
                this.initialize(Convert.ToInt32(pk[0]));
            }
                
            /// <summary>
            /// Decodes the resource id as a key of one int and passes the resulting array to the
            /// object[] constructor.
            /// </summary>
            public PK(ResourceId resourceId, DC dc = null): this((object[])resourceId.DecodeKey(typeof(int)), dc) { }
            /// <summary>
            /// For Id_DODB 42 the base clause is "Id_DODB = " followed by 42 as rendered by
            /// ToDLinq; a null or whitespace filter returns it alone, otherwise both parts are
            /// merged into the "({0}) &amp;&amp; ({1})" template.
            /// </summary>
            public string ToDLinqWhere(string extraFilter = null)
            {
                string result = "Id_DODB = " + this.Id_DODB.ToDLinq();
                if (string.IsNullOrWhiteSpace(extraFilter))
                    return result;
                return "({0}) && ({1})".Merge(result, extraFilter);
            }
            /// <summary>
            /// The lambda captures this PK instance, so changing its Id_DODB field later changes
            /// what the expression matches.
            /// </summary>
            public Expression<Func<DODB, bool>> ToWhere() => e => e.Id_DODB == this.Id_DODB;
            /// <summary>
            /// Encodes the key as a one-element array.
            /// </summary>
            public string ToResourceId(bool skipTenant = false) => ResourceId.Encode(new object[] { this.Id_DODB });
            public override string ToString() => this.Id_DODB.ToString();
        }
        #endregion Primary key...
    }
}
